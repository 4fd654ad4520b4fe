/*
 * Nested in Col_LightScene29, these are parameter classes for actor groups 2 to 6, one class per
 * actor group type. Each class uses CanCreate to decide whether it applies and Create to build
 * itself. CanCreate reads two settings from ParameterValueList: the global number of objects,
 * which must be at least the group's number, and that group's actor type, which must equal the
 * class's code (0 OnOff, 1 Percent, 2 0_255, 3 2Byte, 4 Lichtszenenummer). A type value equals at
 * most one code, so at most one class per group passes. Create does no check of its own, so the
 * condition only holds if CanCreate is asked first.
 */
using System;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;
namespace MELMENEX.DALDEFEN.ProductDatabase
{
	public partial class App_LightSceneActor
	{
		public partial class Matrix_LightScene
		{
			public partial class Col_LightScene29
			{
				public partial class Par_ActorSettings2_2Byte : Parameter
				{
					/// <summary>
					/// True only when at least two objects are configured and group 2's actor type
					/// is 3. For example, with 1 object it returns false whatever the type is. With
					/// 2 objects and type 3 it returns true.
					/// </summary>
					public static bool CanCreate()
					{
						// The && short-circuits, so the per-group actor type is only read when the
						// global object count already reaches 2.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2)
						&& (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3))
						{
							return true;
						}
						// Any other type value, including codes with no class here, falls through
						// to false, so no 2Byte parameter is produced for group 2.
						return false;
					}
					/// <summary>
					/// Builds a new instance and hands it to Initialize; nothing is checked here,
					/// so calling this while CanCreate is false still yields a parameter.
					/// </summary>
					public static Col_LightScene29.Par_ActorSettings2_2Byte Create()
					{
						Col_LightScene29.Par_ActorSettings2_2Byte result = new Col_LightScene29.Par_ActorSettings2_2Byte();
						// The group-2 call: identifier 5609, value list Var_Float20_100 and group
						// index 2. The identifier steps by 5 for each later group (5614, 5619,
						// 5624, 5629), so group N uses 5609 + 5 × (N − 2); group 4, for example,
						// gives 5609 + 10 = 5619.
						result.Initialize(5609, AddrAttribute.NVM_ADDR, (byte)5, 1099511627775, (byte)0, 1099511627775, ParamType.Bild_COMBO, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 2, 0,  true, new Guid("13940E7C-D245-4AFD-BBC8-9EAD6951FCD9"));
						// The instance is returned already initialized, so the caller needs no
						// further setup call.
						return result;
					}
				}
				/// <summary>
				/// The Guid string in ParameterAttribute is the same one Create passes to
				/// Initialize. The two literals have to be changed together, as they are in each
				/// class below that carries both.
				/// </summary>
				[Serializable]
				[ParameterAttribute("E48CF5B2-B05B-4D18-AA23-554F5752C8BA", Conditional = true)]
				public class Par_ActorSettings3OnOff : Parameter
				{
					/// <summary>
					/// The private constructor means instances only come from Create, which always
					/// runs Initialize on them.
					/// </summary>
					private Par_ActorSettings3OnOff()
					{
					}
					/// <summary>
					/// Matches group 3 when at least three objects exist and the group's type is 0.
					/// For example, with 3 objects and type 0 it returns true; with 2 objects it
					/// returns false even if the type is 0.
					/// </summary>
					public static bool CanCreate()
					{
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3)
						&& (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0))
						{
							return true;
						}
						// Each other type value (1 to 4) is picked up by a sibling class for group
						// 3, so exactly one of the five passes when the count condition holds and
						// the type is 0–4.
						return false;
					}
					public static Col_LightScene29.Par_ActorSettings3OnOff Create()
					{
						Col_LightScene29.Par_ActorSettings3OnOff result = new Col_LightScene29.Par_ActorSettings3OnOff();
						// All five group-3 classes pass identifier 5614 and index 3. They can
						// share these because their CanCreate conditions exclude each other, so at
						// most one of them is built for a given configuration.
						result.Initialize(5614, AddrAttribute.NVM_ADDR, (byte)5, 1099511627775, (byte)0, 1099511627775, ParamType.Bild_COMBO, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 3, 0,  true, new Guid("E48CF5B2-B05B-4D18-AA23-554F5752C8BA"));
						return result;
					}
				}
				[Serializable]
				[ParameterAttribute("9C80E1F7-E4D1-4878-AC8F-594CCEBE9615", Conditional = true)]
				public class Par_ActorSettings3Percent : Parameter
				{
					/// <summary>
					/// Only Create can construct this class, for the same reason as the OnOff class
					/// above.
					/// </summary>
					private Par_ActorSettings3Percent()
					{
					}
					/// <summary>
					/// Type code 1 selects this class for group 3; the object-count threshold is
					/// the same 3 as for the other group-3 classes.
					/// </summary>
					public static bool CanCreate()
					{
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3)
						&& (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1))
						{
							return true;
						}
						return false;
					}
					public static Col_LightScene29.Par_ActorSettings3Percent Create()
					{
						Col_LightScene29.Par_ActorSettings3Percent result = new Col_LightScene29.Par_ActorSettings3Percent();
						// The only differences from the OnOff call are the value-list name
						// Var_ActorSettingsPercent and the Guid; every numeric argument is
						// identical.
						result.Initialize(5614, AddrAttribute.NVM_ADDR, (byte)5, 1099511627775, (byte)0, 1099511627775, ParamType.Bild_COMBO, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 3, 0,  true, new Guid("9C80E1F7-E4D1-4878-AC8F-594CCEBE9615"));
						return result;
					}
				}
				[Serializable]
				[ParameterAttribute("FBF0849C-1238-4CC1-A231-3B2E481A49CC", Conditional = true)]
				public class Par_ActorSettings3_0_255 : Parameter
				{
					private Par_ActorSettings3_0_255()
					{
					}
					/// <summary>
					/// Type code 2 selects the 0_255 class. With 5 objects and group 3 type 2 this
					/// returns true, and the OnOff and Percent checks for group 3 return false.
					/// </summary>
					public static bool CanCreate()
					{
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3)
						&& (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 2))
						{
							return true;
						}
						return false;
					}
					public static Col_LightScene29.Par_ActorSettings3_0_255 Create()
					{
						Col_LightScene29.Par_ActorSettings3_0_255 result = new Col_LightScene29.Par_ActorSettings3_0_255();
						// Uses value list Var_Float_0_255, which the 0_255 classes of groups 4 to
						// 6 pass as well.
						result.Initialize(5614, AddrAttribute.NVM_ADDR, (byte)5, 1099511627775, (byte)0, 1099511627775, ParamType.Bild_COMBO, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 3, 0,  true, new Guid("FBF0849C-1238-4CC1-A231-3B2E481A49CC"));
						return result;
					}
				}
				[Serializable]
				[ParameterAttribute("F48D3A06-A768-4151-AD93-8F9CD72EC9CA", Conditional = true)]
				public class Par_ActorSettings3_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings3_Lichtszenenummer()
					{
					}
					/// <summary>
					/// Type code 4, not 3, selects Lichtszenenummer. The classes follow the order
					/// OnOff, Percent, 0_255, Lichtszenenummer, 2Byte, so their order here does not
					/// follow the numeric codes.
					/// </summary>
					public static bool CanCreate()
					{
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3)
						&& (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 4))
						{
							return true;
						}
						return false;
					}
					public static Col_LightScene29.Par_ActorSettings3_Lichtszenenummer Create()
					{
						Col_LightScene29.Par_ActorSettings3_Lichtszenenummer result = new Col_LightScene29.Par_ActorSettings3_Lichtszenenummer();
						// Uses value list Var_FloatValue_1_32; every Lichtszenenummer class passes
						// this same list name.
						result.Initialize(5614, AddrAttribute.NVM_ADDR, (byte)5, 1099511627775, (byte)0, 1099511627775, ParamType.Bild_COMBO, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 3, 0,  true, new Guid("F48D3A06-A768-4151-AD93-8F9CD72EC9CA"));
						return result;
					}
				}
				[Serializable]
				[ParameterAttribute("CCC25D9D-96BD-4223-A9A2-A802067D9288", Conditional = true)]
				public class Par_ActorSettings3_2Byte : Parameter
				{
					private Par_ActorSettings3_2Byte()
					{
					}
					/// <summary>
					/// Type code 3 selects the 2Byte class, matching the group-2 2Byte class above,
					/// which also tests for 3.
					/// </summary>
					public static bool CanCreate()
					{
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3)
						&& (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3))
						{
							return true;
						}
						return false;
					}
					public static Col_LightScene29.Par_ActorSettings3_2Byte Create()
					{
						Col_LightScene29.Par_ActorSettings3_2Byte result = new Col_LightScene29.Par_ActorSettings3_2Byte();
						// Same value list, Var_Float20_100, as the group-2 2Byte class. Only the
						// identifier (5614 instead of 5609), the index and the Guid differ.
						result.Initialize(5614, AddrAttribute.NVM_ADDR, (byte)5, 1099511627775, (byte)0, 1099511627775, ParamType.Bild_COMBO, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 3, 0,  true, new Guid("CCC25D9D-96BD-4223-A9A2-A802067D9288"));
						return result;
					}
				}
				[Serializable]
				[ParameterAttribute("BD1DDC3F-C4F4-4A40-86A4-52D33D76B555", Conditional = true)]
				public class Par_ActorSettings4OnOff : Parameter
				{
					private Par_ActorSettings4OnOff()
					{
					}
					/// <summary>
					/// The group-4 checks require at least four objects. With exactly 3 objects, no
					/// group-4 class is created, whatever Par_ActorGroupType4 holds.
					/// </summary>
					public static bool CanCreate()
					{
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4)
						&& (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0))
						{
							return true;
						}
						return false;
					}
					public static Col_LightScene29.Par_ActorSettings4OnOff Create()
					{
						Col_LightScene29.Par_ActorSettings4OnOff result = new Col_LightScene29.Par_ActorSettings4OnOff();
						// Identifier 5619 and index 4 are shared by all five group-4 classes; the
						// value-list name and Guid follow the same pattern as group 3.
						result.Initialize(5619, AddrAttribute.NVM_ADDR, (byte)5, 1099511627775, (byte)0, 1099511627775, ParamType.Bild_COMBO, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 4, 0,  true, new Guid("BD1DDC3F-C4F4-4A40-86A4-52D33D76B555"));
						return result;
					}
				}
				[Serializable]
				[ParameterAttribute("910E1748-49A2-4D83-B4BF-BC920EF07E97", Conditional = true)]
				public class Par_ActorSettings4Percent : Parameter
				{
					private Par_ActorSettings4Percent()
					{
					}
					/// <summary>
					/// Type code 1 on Par_ActorGroupType4 selects this class, and the global count
					/// must still be at least 4.
					/// </summary>
					public static bool CanCreate()
					{
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4)
						&& (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 1))
						{
							return true;
						}
						return false;
					}
					public static Col_LightScene29.Par_ActorSettings4Percent Create()
					{
						Col_LightScene29.Par_ActorSettings4Percent result = new Col_LightScene29.Par_ActorSettings4Percent();
						result.Initialize(5619, AddrAttribute.NVM_ADDR, (byte)5, 1099511627775, (byte)0, 1099511627775, ParamType.Bild_COMBO, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 4, 0,  true, new Guid("910E1748-49A2-4D83-B4BF-BC920EF07E97"));
						return result;
					}
				}
				[Serializable]
				[ParameterAttribute("E430D38D-303C-4B9C-88E0-BC08EDDFE8C6", Conditional = true)]
				public class Par_ActorSettings4_0_255 : Parameter
				{
					private Par_ActorSettings4_0_255()
					{
					}
					/// <summary>
					/// Type code 2 selects this class. The same global object count is compared
					/// against a larger threshold for each higher group.
					/// </summary>
					public static bool CanCreate()
					{
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4)
						&& (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 2))
						{
							return true;
						}
						return false;
					}
					public static Col_LightScene29.Par_ActorSettings4_0_255 Create()
					{
						Col_LightScene29.Par_ActorSettings4_0_255 result = new Col_LightScene29.Par_ActorSettings4_0_255();
						result.Initialize(5619, AddrAttribute.NVM_ADDR, (byte)5, 1099511627775, (byte)0, 1099511627775, ParamType.Bild_COMBO, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 4, 0,  true, new Guid("E430D38D-303C-4B9C-88E0-BC08EDDFE8C6"));
						return result;
					}
				}
				[Serializable]
				[ParameterAttribute("879A0DD9-8D15-4294-AAF1-F6BA9D066128", Conditional = true)]
				public class Par_ActorSettings4_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings4_Lichtszenenummer()
					{
					}
					/// <summary>
					/// Type code 4 on Par_ActorGroupType4 selects the Lichtszenenummer class for
					/// group 4.
					/// </summary>
					public static bool CanCreate()
					{
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4)
						&& (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 4))
						{
							return true;
						}
						return false;
					}
					public static Col_LightScene29.Par_ActorSettings4_Lichtszenenummer Create()
					{
						Col_LightScene29.Par_ActorSettings4_Lichtszenenummer result = new Col_LightScene29.Par_ActorSettings4_Lichtszenenummer();
						result.Initialize(5619, AddrAttribute.NVM_ADDR, (byte)5, 1099511627775, (byte)0, 1099511627775, ParamType.Bild_COMBO, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 4, 0,  true, new Guid("879A0DD9-8D15-4294-AAF1-F6BA9D066128"));
						return result;
					}
				}
				[Serializable]
				[ParameterAttribute("18997B83-70EA-4823-9EA1-CD00ACCDF92A", Conditional = true)]
				public class Par_ActorSettings4_2Byte : Parameter
				{
					private Par_ActorSettings4_2Byte()
					{
					}
					/// <summary>
					/// Type code 3 selects the 2Byte class for group 4; a type value above 4
					/// matches none of the five group-4 classes.
					/// </summary>
					public static bool CanCreate()
					{
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4)
						&& (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 3))
						{
							return true;
						}
						return false;
					}
					public static Col_LightScene29.Par_ActorSettings4_2Byte Create()
					{
						Col_LightScene29.Par_ActorSettings4_2Byte result = new Col_LightScene29.Par_ActorSettings4_2Byte();
						result.Initialize(5619, AddrAttribute.NVM_ADDR, (byte)5, 1099511627775, (byte)0, 1099511627775, ParamType.Bild_COMBO, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 4, 0,  true, new Guid("18997B83-70EA-4823-9EA1-CD00ACCDF92A"));
						return result;
					}
				}
				[Serializable]
				[ParameterAttribute("DE878AD8-5A2A-4A83-BD6A-245FAC0A7260", Conditional = true)]
				public class Par_ActorSettings5OnOff : Parameter
				{
					private Par_ActorSettings5OnOff()
					{
					}
					/// <summary>
					/// Group 5 requires at least five objects. With 6 objects, groups 2 to 6 are
					/// all eligible, and each one's type then picks its class.
					/// </summary>
					public static bool CanCreate()
					{
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5)
						&& (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0))
						{
							return true;
						}
						return false;
					}
					public static Col_LightScene29.Par_ActorSettings5OnOff Create()
					{
						Col_LightScene29.Par_ActorSettings5OnOff result = new Col_LightScene29.Par_ActorSettings5OnOff();
						// Identifier 5624 and index 5 follow the step-of-5 pattern from 5609 for
						// group 2.
						result.Initialize(5624, AddrAttribute.NVM_ADDR, (byte)5, 1099511627775, (byte)0, 1099511627775, ParamType.Bild_COMBO, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 5, 0,  true, new Guid("DE878AD8-5A2A-4A83-BD6A-245FAC0A7260"));
						return result;
					}
				}
				[Serializable]
				[ParameterAttribute("31DAFD5C-8D05-4C99-93C2-2C1238A0A258", Conditional = true)]
				public class Par_ActorSettings5Percent : Parameter
				{
					private Par_ActorSettings5Percent()
					{
					}
					/// <summary>
					/// Type code 1 on Par_ActorGroupType5 selects the Percent class for group 5.
					/// </summary>
					public static bool CanCreate()
					{
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5)
						&& (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 1))
						{
							return true;
						}
						return false;
					}
					public static Col_LightScene29.Par_ActorSettings5Percent Create()
					{
						Col_LightScene29.Par_ActorSettings5Percent result = new Col_LightScene29.Par_ActorSettings5Percent();
						result.Initialize(5624, AddrAttribute.NVM_ADDR, (byte)5, 1099511627775, (byte)0, 1099511627775, ParamType.Bild_COMBO, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 5, 0,  true, new Guid("31DAFD5C-8D05-4C99-93C2-2C1238A0A258"));
						return result;
					}
				}
				[Serializable]
				[ParameterAttribute("BB5E6A3D-33AB-442B-B645-8AA26A15B4C7", Conditional = true)]
				public class Par_ActorSettings5_0_255 : Parameter
				{
					private Par_ActorSettings5_0_255()
					{
					}
					/// <summary>
					/// Type code 2 selects the 0_255 class for group 5.
					/// </summary>
					public static bool CanCreate()
					{
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5)
						&& (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 2))
						{
							return true;
						}
						return false;
					}
					public static Col_LightScene29.Par_ActorSettings5_0_255 Create()
					{
						Col_LightScene29.Par_ActorSettings5_0_255 result = new Col_LightScene29.Par_ActorSettings5_0_255();
						result.Initialize(5624, AddrAttribute.NVM_ADDR, (byte)5, 1099511627775, (byte)0, 1099511627775, ParamType.Bild_COMBO, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 5, 0,  true, new Guid("BB5E6A3D-33AB-442B-B645-8AA26A15B4C7"));
						return result;
					}
				}
				[Serializable]
				[ParameterAttribute("579CB197-5640-4DFA-B56A-9F4D6BD5221A", Conditional = true)]
				public class Par_ActorSettings5_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings5_Lichtszenenummer()
					{
					}
					/// <summary>
					/// Type code 4 selects the Lichtszenenummer class for group 5.
					/// </summary>
					public static bool CanCreate()
					{
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5)
						&& (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 4))
						{
							return true;
						}
						return false;
					}
					public static Col_LightScene29.Par_ActorSettings5_Lichtszenenummer Create()
					{
						Col_LightScene29.Par_ActorSettings5_Lichtszenenummer result = new Col_LightScene29.Par_ActorSettings5_Lichtszenenummer();
						result.Initialize(5624, AddrAttribute.NVM_ADDR, (byte)5, 1099511627775, (byte)0, 1099511627775, ParamType.Bild_COMBO, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 5, 0,  true, new Guid("579CB197-5640-4DFA-B56A-9F4D6BD5221A"));
						return result;
					}
				}
				[Serializable]
				[ParameterAttribute("AB411D12-EFB0-423C-BD0E-992E29C7006A", Conditional = true)]
				public class Par_ActorSettings5_2Byte : Parameter
				{
					private Par_ActorSettings5_2Byte()
					{
					}
					/// <summary>
					/// Type code 3 selects the 2Byte class for group 5.
					/// </summary>
					public static bool CanCreate()
					{
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5)
						&& (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 3))
						{
							return true;
						}
						return false;
					}
					public static Col_LightScene29.Par_ActorSettings5_2Byte Create()
					{
						Col_LightScene29.Par_ActorSettings5_2Byte result = new Col_LightScene29.Par_ActorSettings5_2Byte();
						result.Initialize(5624, AddrAttribute.NVM_ADDR, (byte)5, 1099511627775, (byte)0, 1099511627775, ParamType.Bild_COMBO, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 5, 0,  true, new Guid("AB411D12-EFB0-423C-BD0E-992E29C7006A"));
						return result;
					}
				}
				[Serializable]
				[ParameterAttribute("042AF853-2E9F-4D9A-9802-3D6A3DE94782", Conditional = true)]
				public class Par_ActorSettings6OnOff : Parameter
				{
					private Par_ActorSettings6OnOff()
					{
					}
					/// <summary>
					/// Group 6 has the highest threshold here: it needs six or more objects, so
					/// with 5 objects none of its classes is created.
					/// </summary>
					public static bool CanCreate()
					{
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6)
						&& (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0))
						{
							return true;
						}
						return false;
					}
					public static Col_LightScene29.Par_ActorSettings6OnOff Create()
					{
						Col_LightScene29.Par_ActorSettings6OnOff result = new Col_LightScene29.Par_ActorSettings6OnOff();
						// Identifier 5629 and index 6 are shared by all group-6 classes: 5609 + 5
						// × 4 = 5629.
						result.Initialize(5629, AddrAttribute.NVM_ADDR, (byte)5, 1099511627775, (byte)0, 1099511627775, ParamType.Bild_COMBO, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 6, 0,  true, new Guid("042AF853-2E9F-4D9A-9802-3D6A3DE94782"));
						return result;
					}
				}
				[Serializable]
				[ParameterAttribute("F96E5218-77A0-491E-83E2-47A6E497C69B", Conditional = true)]
				public class Par_ActorSettings6Percent : Parameter
				{
					private Par_ActorSettings6Percent()
					{
					}
					/// <summary>
					/// Type code 1 on Par_ActorGroupType6 selects the Percent class for group 6.
					/// </summary>
					public static bool CanCreate()
					{
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6)
						&& (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 1))
						{
							return true;
						}
						return false;
					}
					public static Col_LightScene29.Par_ActorSettings6Percent Create()
					{
						Col_LightScene29.Par_ActorSettings6Percent result = new Col_LightScene29.Par_ActorSettings6Percent();
						result.Initialize(5629, AddrAttribute.NVM_ADDR, (byte)5, 1099511627775, (byte)0, 1099511627775, ParamType.Bild_COMBO, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 6, 0,  true, new Guid("F96E5218-77A0-491E-83E2-47A6E497C69B"));
						return result;
					}
				}
				[Serializable]
				[ParameterAttribute("5695155E-13C4-47A9-A85A-BD4F7CF3B0F4", Conditional = true)]
				public class Par_ActorSettings6_0_255 : Parameter
				{
					private Par_ActorSettings6_0_255()
					{
					}
					/// <summary>
					/// Type code 2 selects the 0_255 class for group 6.
					/// </summary>
					public static bool CanCreate()
					{
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6)
						&& (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 2))
						{
							return true;
						}
						return false;
					}
					public static Col_LightScene29.Par_ActorSettings6_0_255 Create()
					{
						Col_LightScene29.Par_ActorSettings6_0_255 result = new Col_LightScene29.Par_ActorSettings6_0_255();
						result.Initialize(5629, AddrAttribute.NVM_ADDR, (byte)5, 1099511627775, (byte)0, 1099511627775, ParamType.Bild_COMBO, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 6, 0,  true, new Guid("5695155E-13C4-47A9-A85A-BD4F7CF3B0F4"));
						return result;
					}
				}
				[Serializable]
				[ParameterAttribute("B65D0083-6DF1-4A0C-812E-491151C4AD32", Conditional = true)]
				public class Par_ActorSettings6_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings6_Lichtszenenummer()
					{
					}
					/// <summary>
					/// Type code 4 selects the Lichtszenenummer class for group 6.
					/// </summary>
					public static bool CanCreate()
					{
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6)
						&& (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 4))
						{
							return true;
						}
						return false;
					}
					public static Col_LightScene29.Par_ActorSettings6_Lichtszenenummer Create()
					{
						Col_LightScene29.Par_ActorSettings6_Lichtszenenummer result = new Col_LightScene29.Par_ActorSettings6_Lichtszenenummer();
						result.Initialize(5629, AddrAttribute.NVM_ADDR, (byte)5, 1099511627775, (byte)0, 1099511627775, ParamType.Bild_COMBO, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 6, 0,  true, new Guid("B65D0083-6DF1-4A0C-812E-491151C4AD32"));
						return result;
					}
				}
				[Serializable]
				[ParameterAttribute("E0512370-4453-418A-907E-A5EB7987C783", Conditional = true)]
				public partial class Par_ActorSettings6_2Byte : Parameter
				{
					private Par_ActorSettings6_2Byte()
					{
					}
					/// <summary>
					/// Type code 3 selects the 2Byte class for group 6. With this class, all five
					/// codes 0 to 4 have a class for this group, so any type in that range picks
					/// exactly one once six objects exist.
					/// </summary>
					public static bool CanCreate()
					{
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6)
						&& (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 3))
						{
							return true;
						}
						return false;
					}
				}
			}
		}
	}
}
