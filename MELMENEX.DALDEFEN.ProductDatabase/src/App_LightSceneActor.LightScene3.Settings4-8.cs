/*
 * Defines nested parameter types, one for each pairing of an actor group (4 to 8) with an
 * actor-type code that appears here. Each type has a static CanCreate guard and a static Create
 * factory. CanCreate reads the shared ParameterValueList: the global object count must reach the
 * group number, and that group's type entry must equal the class's code (0 OnOff, 1 Percent, 2
 * _0_255, 3 _2Byte, 4 _Lichtszenenummer). Create builds the instance through a private constructor
 * and configures it in one Initialize call. Create does no check of its own, so the guard holds
 * only where a caller consults CanCreate first.
 */
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
		public partial class App_LightSceneActor : Application
		{
			public partial class Matrix_LightScene : Parameter
			{
				public partial class Col_LightScene3 : Parameter
				{
					/// <summary>
					/// Selected for group 4 when its type code is 1. The GUID in this attribute
					/// matches the one Create passes to Initialize, so a change must be made in
					/// both places.
					/// </summary>
					[System.Serializable, Parameter("94211141-3DCF-4742-9DFE-4C7408489965", Conditional=true)]
					public class Par_ActorSettings4Percent : Parameter
					{
						/// <summary>
						/// Private, so code outside this class can't construct it with new;
						/// instances come from Create, which also runs Initialize.
						/// </summary>
						private Par_ActorSettings4Percent()
						{
						}

						/// <summary>
						/// Both conditions must hold. With NumberOfObjects 3 the result is false
						/// whatever group 4's type is. With NumberOfObjects 4 and ActorGroupType4
						/// equal to 1 it is true. Because &amp;&amp; short-circuits, the group-type
						/// entry is not read while the count is below 4.
						/// </summary>
						public static bool CanCreate()
						{
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
								ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 1)
							{
								return true;
							}
							return false;
						}

						public static Par_ActorSettings4Percent Create()
						{
							Par_ActorSettings4Percent p = new Par_ActorSettings4Percent();
							// Some arguments are the same for every type in this file:
							// AddrAttribute.Absolute, the 5, both 0x000000FFFFFFFFFF values,
							// byte.MinValue, ParamTypeList, the Text_AktorVoreinstellung resource
							// text, 0 and true. What varies is the first argument (419 for group
							// 4), the variable name chosen by type code, the group number (4 here)
							// and the GUID. The label text is fetched from the resource manager on
							// each call.
							p.Initialize(419, AddrAttribute.Absolute, 5, 0x000000FFFFFFFFFF, byte.MinValue, 0x000000FFFFFFFFFF, ParamType.ParamTypeList, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_ActorSettingsPercent", 4, 0, true, new System.Guid("94211141-3DCF-4742-9DFE-4C7408489965"));
							return p;
						}
					}

					/// <summary>
					/// Group 4 with type code 2. It is configured like the Percent variant except
					/// for its variable name and GUID.
					/// </summary>
					[System.Serializable, Parameter("E0A43401-3D03-4447-8AD3-10E9C16BFE61", Conditional=true)]
					public class Par_ActorSettings4_0_255 : Parameter
					{
						private Par_ActorSettings4_0_255()
						{
						}

						public static bool CanCreate()
						{
							// Example: NumberOfObjects 6 and ActorGroupType4 equal to 2 gives
							// true. The same count with code 1 selects Par_ActorSettings4Percent
							// instead. The codes checked within a group are distinct, so for one
							// group value at most one of its classes passes.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
								ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 2)
							{
								return true;
							}
							return false;
						}

						public static Par_ActorSettings4_0_255 Create()
						{
							Par_ActorSettings4_0_255 p = new Par_ActorSettings4_0_255();
							// Uses the same first argument, 419, as the other group 4 types; only
							// Var_Float_0_255 and the GUID differ from the Percent variant.
							p.Initialize(419, AddrAttribute.Absolute, 5, 0x000000FFFFFFFFFF, byte.MinValue, 0x000000FFFFFFFFFF, ParamType.ParamTypeList, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_Float_0_255", 4, 0, true, new System.Guid("E0A43401-3D03-4447-8AD3-10E9C16BFE61"));
							return p;
						}
					}

					/// <summary>
					/// Group 4 with type code 4. Code 3 belongs to the _2Byte class below, so the
					/// order of classes in the file does not follow the order of the codes.
					/// </summary>
					[System.Serializable, Parameter("1B49A30A-D200-4653-9090-B1874F13B48E", Conditional=true)]
					public class Par_ActorSettings4_Lichtszenenummer : Parameter
					{
						private Par_ActorSettings4_Lichtszenenummer()
						{
						}

						public static bool CanCreate()
						{
							// True only for a NumberOfObjects of at least 4 together with
							// ActorGroupType4 exactly 4; a code of 0 or 5 returns false.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
								ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 4)
							{
								return true;
							}
							return false;
						}

						public static Par_ActorSettings4_Lichtszenenummer Create()
						{
							Par_ActorSettings4_Lichtszenenummer p = new Par_ActorSettings4_Lichtszenenummer();
							// Passes Var_FloatValue_1_32 as the variable name; every
							// _Lichtszenenummer class in this file uses that same name.
							p.Initialize(419, AddrAttribute.Absolute, 5, 0x000000FFFFFFFFFF, byte.MinValue, 0x000000FFFFFFFFFF, ParamType.ParamTypeList, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_FloatValue_1_32", 4, 0, true, new System.Guid("1B49A30A-D200-4653-9090-B1874F13B48E"));
							return p;
						}
					}

					/// <summary>
					/// Group 4 with type code 3. This is the last group 4 class in this file.
					/// </summary>
					[System.Serializable, Parameter("51898464-99E1-4C44-98D4-762774FE2E12", Conditional=true)]
					public class Par_ActorSettings4_2Byte : Parameter
					{
						private Par_ActorSettings4_2Byte()
						{
						}

						public static bool CanCreate()
						{
							// With NumberOfObjects 4 and ActorGroupType4 equal to 3 this returns
							// true. The comparison is >=, so any larger count also passes.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
								ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 3)
							{
								return true;
							}
							return false;
						}

						public static Par_ActorSettings4_2Byte Create()
						{
							Par_ActorSettings4_2Byte p = new Par_ActorSettings4_2Byte();
							// Passes Var_Float20_100; every _2Byte class in this file uses that
							// same variable name.
							p.Initialize(419, AddrAttribute.Absolute, 5, 0x000000FFFFFFFFFF, byte.MinValue, 0x000000FFFFFFFFFF, ParamType.ParamTypeList, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_Float20_100", 4, 0, true, new System.Guid("51898464-99E1-4C44-98D4-762774FE2E12"));
							return p;
						}
					}

					/// <summary>
					/// First group 5 type, selected by code 0. The group 5 classes repeat the group
					/// 4 pattern with the threshold, first argument and group number changed.
					/// </summary>
					[System.Serializable, Parameter("7A7C5C28-35E8-47E4-916A-7BF91D85CB37", Conditional=true)]
					public class Par_ActorSettings5OnOff : Parameter
					{
						private Par_ActorSettings5OnOff()
						{
						}

						public static bool CanCreate()
						{
							// The threshold is 5 here. With NumberOfObjects 4 this returns false
							// even when ActorGroupType5 is 0, so a configuration with four objects
							// yields no group 5 parameter.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 &&
								ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0)
							{
								return true;
							}
							return false;
						}

						public static Par_ActorSettings5OnOff Create()
						{
							Par_ActorSettings5OnOff p = new Par_ActorSettings5OnOff();
							// The first argument is 424, which is 5 more than the 419 used for
							// group 4, and the group number argument is 5. Every OnOff class
							// passes Var_ActorSettingsOnOff.
							p.Initialize(424, AddrAttribute.Absolute, 5, 0x000000FFFFFFFFFF, byte.MinValue, 0x000000FFFFFFFFFF, ParamType.ParamTypeList, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_ActorSettingsOnOff", 5, 0, true, new System.Guid("7A7C5C28-35E8-47E4-916A-7BF91D85CB37"));
							return p;
						}
					}

					/// <summary>
					/// Group 5 with type code 1; its GUID differs from the group 4 Percent class
					/// even though the variable name is shared.
					/// </summary>
					[System.Serializable, Parameter("B1451B46-3E56-4CAA-A762-1B85058203C3", Conditional=true)]
					public class Par_ActorSettings5Percent : Parameter
					{
						private Par_ActorSettings5Percent()
						{
						}

						public static bool CanCreate()
						{
							// Example: NumberOfObjects 8 and ActorGroupType5 equal to 1 gives
							// true; the group 4 entry plays no part in this check.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 &&
								ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 1)
							{
								return true;
							}
							return false;
						}

						public static Par_ActorSettings5Percent Create()
						{
							Par_ActorSettings5Percent p = new Par_ActorSettings5Percent();
							// Same arguments as Par_ActorSettings4Percent, apart from the first
							// argument 424, the group number 5 and the GUID.
							p.Initialize(424, AddrAttribute.Absolute, 5, 0x000000FFFFFFFFFF, byte.MinValue, 0x000000FFFFFFFFFF, ParamType.ParamTypeList, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_ActorSettingsPercent", 5, 0, true, new System.Guid("B1451B46-3E56-4CAA-A762-1B85058203C3"));
							return p;
						}
					}

					/// <summary>
					/// Group 5 with type code 2.
					/// </summary>
					[System.Serializable, Parameter("F09DABD1-43DB-4977-9975-AC3E5F3742E9", Conditional=true)]
					public class Par_ActorSettings5_0_255 : Parameter
					{
						private Par_ActorSettings5_0_255()
						{
						}

						public static bool CanCreate()
						{
							// Example: NumberOfObjects 5 and ActorGroupType5 equal to 2 gives
							// true, since 5 >= 5 meets the threshold exactly.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 &&
								ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 2)
							{
								return true;
							}
							return false;
						}

						public static Par_ActorSettings5_0_255 Create()
						{
							Par_ActorSettings5_0_255 p = new Par_ActorSettings5_0_255();
							p.Initialize(424, AddrAttribute.Absolute, 5, 0x000000FFFFFFFFFF, byte.MinValue, 0x000000FFFFFFFFFF, ParamType.ParamTypeList, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_Float_0_255", 5, 0, true, new System.Guid("F09DABD1-43DB-4977-9975-AC3E5F3742E9"));
							return p;
						}
					}

					/// <summary>
					/// Group 5 with type code 4.
					/// </summary>
					[System.Serializable, Parameter("1DE8D35E-C57C-4070-9D90-25F7444ED6C3", Conditional=true)]
					public class Par_ActorSettings5_Lichtszenenummer : Parameter
					{
						private Par_ActorSettings5_Lichtszenenummer()
						{
						}

						public static bool CanCreate()
						{
							// ActorGroupType5 must be exactly 4; with code 3 the _2Byte class
							// below matches instead.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 &&
								ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 4)
							{
								return true;
							}
							return false;
						}

						public static Par_ActorSettings5_Lichtszenenummer Create()
						{
							Par_ActorSettings5_Lichtszenenummer p = new Par_ActorSettings5_Lichtszenenummer();
							p.Initialize(424, AddrAttribute.Absolute, 5, 0x000000FFFFFFFFFF, byte.MinValue, 0x000000FFFFFFFFFF, ParamType.ParamTypeList, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_FloatValue_1_32", 5, 0, true, new System.Guid("1DE8D35E-C57C-4070-9D90-25F7444ED6C3"));
							return p;
						}
					}

					/// <summary>
					/// Group 5 with type code 3; the last group 5 type in this file.
					/// </summary>
					[System.Serializable, Parameter("C23BFCC1-6B79-402B-A9D7-44A56E1A9383", Conditional=true)]
					public class Par_ActorSettings5_2Byte : Parameter
					{
						private Par_ActorSettings5_2Byte()
						{
						}

						public static bool CanCreate()
						{
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 &&
								ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 3)
							{
								return true;
							}
							return false;
						}

						/// <summary>
						/// Uses 424, like the rest of group 5, with the group number 5 and its own
						/// GUID.
						/// </summary>
						public static Par_ActorSettings5_2Byte Create()
						{
							Par_ActorSettings5_2Byte p = new Par_ActorSettings5_2Byte();
							p.Initialize(424, AddrAttribute.Absolute, 5, 0x000000FFFFFFFFFF, byte.MinValue, 0x000000FFFFFFFFFF, ParamType.ParamTypeList, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_Float20_100", 5, 0, true, new System.Guid("C23BFCC1-6B79-402B-A9D7-44A56E1A9383"));
							return p;
						}
					}

					/// <summary>
					/// First group 6 type, selected by code 0; group 6 uses a threshold of 6 and a
					/// first argument of 429.
					/// </summary>
					[System.Serializable, Parameter("4EADF7D0-3DB9-439F-9761-5E0817054325", Conditional=true)]
					public class Par_ActorSettings6OnOff : Parameter
					{
						private Par_ActorSettings6OnOff()
						{
						}

						public static bool CanCreate()
						{
							// With NumberOfObjects 5 this returns false whatever ActorGroupType6
							// holds; with 6 and a code of 0 it returns true.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 &&
								ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0)
							{
								return true;
							}
							return false;
						}

						public static Par_ActorSettings6OnOff Create()
						{
							Par_ActorSettings6OnOff p = new Par_ActorSettings6OnOff();
							// The first argument steps again by 5: 419, 424, then 429 for group 6.
							p.Initialize(429, AddrAttribute.Absolute, 5, 0x000000FFFFFFFFFF, byte.MinValue, 0x000000FFFFFFFFFF, ParamType.ParamTypeList, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_ActorSettingsOnOff", 6, 0, true, new System.Guid("4EADF7D0-3DB9-439F-9761-5E0817054325"));
							return p;
						}
					}

					/// <summary>
					/// Group 6 with type code 1.
					/// </summary>
					[System.Serializable, Parameter("4523FA9F-53F1-4B12-9D2A-01A3E5E516AC", Conditional=true)]
					public class Par_ActorSettings6Percent : Parameter
					{
						private Par_ActorSettings6Percent()
						{
						}

						public static bool CanCreate()
						{
							// Example: NumberOfObjects 7 and ActorGroupType6 equal to 1 gives
							// true.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 &&
								ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 1)
							{
								return true;
							}
							return false;
						}

						public static Par_ActorSettings6Percent Create()
						{
							Par_ActorSettings6Percent p = new Par_ActorSettings6Percent();
							p.Initialize(429, AddrAttribute.Absolute, 5, 0x000000FFFFFFFFFF, byte.MinValue, 0x000000FFFFFFFFFF, ParamType.ParamTypeList, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_ActorSettingsPercent", 6, 0, true, new System.Guid("4523FA9F-53F1-4B12-9D2A-01A3E5E516AC"));
							return p;
						}
					}

					/// <summary>
					/// Group 6 with type code 2.
					/// </summary>
					[System.Serializable, Parameter("526F6DDD-F99A-44A4-9EDF-AB1A68BBE1DB", Conditional=true)]
					public class Par_ActorSettings6_0_255 : Parameter
					{
						private Par_ActorSettings6_0_255()
						{
						}

						public static bool CanCreate()
						{
							// Returns true only when the count is at least 6 and ActorGroupType6
							// equals 2.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 &&
								ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 2)
							{
								return true;
							}
							return false;
						}

						public static Par_ActorSettings6_0_255 Create()
						{
							Par_ActorSettings6_0_255 p = new Par_ActorSettings6_0_255();
							p.Initialize(429, AddrAttribute.Absolute, 5, 0x000000FFFFFFFFFF, byte.MinValue, 0x000000FFFFFFFFFF, ParamType.ParamTypeList, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_Float_0_255", 6, 0, true, new System.Guid("526F6DDD-F99A-44A4-9EDF-AB1A68BBE1DB"));
							return p;
						}
					}

					/// <summary>
					/// Group 6 with type code 4.
					/// </summary>
					[System.Serializable, Parameter("0E257AFA-399A-498D-BB9A-5A0A022E9B39", Conditional=true)]
					public class Par_ActorSettings6_Lichtszenenummer : Parameter
					{
						private Par_ActorSettings6_Lichtszenenummer()
						{
						}

						public static bool CanCreate()
						{
							// Example: NumberOfObjects 6 and ActorGroupType6 equal to 4 gives
							// true; with a count of 5 it is false.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 &&
								ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 4)
							{
								return true;
							}
							return false;
						}

						public static Par_ActorSettings6_Lichtszenenummer Create()
						{
							Par_ActorSettings6_Lichtszenenummer p = new Par_ActorSettings6_Lichtszenenummer();
							p.Initialize(429, AddrAttribute.Absolute, 5, 0x000000FFFFFFFFFF, byte.MinValue, 0x000000FFFFFFFFFF, ParamType.ParamTypeList, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_FloatValue_1_32", 6, 0, true, new System.Guid("0E257AFA-399A-498D-BB9A-5A0A022E9B39"));
							return p;
						}
					}

					/// <summary>
					/// Group 6 with type code 3; the last group 6 type in this file.
					/// </summary>
					[System.Serializable, Parameter("4268E163-E6D5-4CF2-8FE5-A9687832061A", Conditional=true)]
					public class Par_ActorSettings6_2Byte : Parameter
					{
						private Par_ActorSettings6_2Byte()
						{
						}

						public static bool CanCreate()
						{
							// ActorGroupType6 equal to 3 selects this class; no other group 6
							// class checks for code 3.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 &&
								ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 3)
							{
								return true;
							}
							return false;
						}

						public static Par_ActorSettings6_2Byte Create()
						{
							Par_ActorSettings6_2Byte p = new Par_ActorSettings6_2Byte();
							p.Initialize(429, AddrAttribute.Absolute, 5, 0x000000FFFFFFFFFF, byte.MinValue, 0x000000FFFFFFFFFF, ParamType.ParamTypeList, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_Float20_100", 6, 0, true, new System.Guid("4268E163-E6D5-4CF2-8FE5-A9687832061A"));
							return p;
						}
					}

					/// <summary>
					/// First group 7 type, selected by code 0; group 7 uses a threshold of 7 and a
					/// first argument of 434.
					/// </summary>
					[System.Serializable, Parameter("E3CE7A44-EFCC-4D33-961A-2B59F39F6F6E", Conditional=true)]
					public class Par_ActorSettings7OnOff : Parameter
					{
						private Par_ActorSettings7OnOff()
						{
						}

						public static bool CanCreate()
						{
							// With NumberOfObjects 6 this returns false; with 7 and
							// ActorGroupType7 equal to 0 it returns true.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 &&
								ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0)
							{
								return true;
							}
							return false;
						}

						public static Par_ActorSettings7OnOff Create()
						{
							Par_ActorSettings7OnOff p = new Par_ActorSettings7OnOff();
							// 434 continues the step of 5 from group 6's 429; the group number
							// argument is 7.
							p.Initialize(434, AddrAttribute.Absolute, 5, 0x000000FFFFFFFFFF, byte.MinValue, 0x000000FFFFFFFFFF, ParamType.ParamTypeList, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_ActorSettingsOnOff", 7, 0, true, new System.Guid("E3CE7A44-EFCC-4D33-961A-2B59F39F6F6E"));
							return p;
						}
					}

					/// <summary>
					/// Group 7 with type code 1.
					/// </summary>
					[System.Serializable, Parameter("70057459-EEA5-4986-92A1-90F88B01DECF", Conditional=true)]
					public class Par_ActorSettings7Percent : Parameter
					{
						private Par_ActorSettings7Percent()
						{
						}

						public static bool CanCreate()
						{
							// Example: NumberOfObjects 8 and ActorGroupType7 equal to 1 gives
							// true.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 &&
								ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 1)
							{
								return true;
							}
							return false;
						}

						public static Par_ActorSettings7Percent Create()
						{
							Par_ActorSettings7Percent p = new Par_ActorSettings7Percent();
							p.Initialize(434, AddrAttribute.Absolute, 5, 0x000000FFFFFFFFFF, byte.MinValue, 0x000000FFFFFFFFFF, ParamType.ParamTypeList, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_ActorSettingsPercent", 7, 0, true, new System.Guid("70057459-EEA5-4986-92A1-90F88B01DECF"));
							return p;
						}
					}

					/// <summary>
					/// Group 7 with type code 2.
					/// </summary>
					[System.Serializable, Parameter("039D6A65-C178-426C-8329-5528CE3D1C9E", Conditional=true)]
					public class Par_ActorSettings7_0_255 : Parameter
					{
						private Par_ActorSettings7_0_255()
						{
						}

						public static bool CanCreate()
						{
							// True only for a count of at least 7 together with ActorGroupType7
							// equal to 2.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 &&
								ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 2)
							{
								return true;
							}
							return false;
						}

						public static Par_ActorSettings7_0_255 Create()
						{
							Par_ActorSettings7_0_255 p = new Par_ActorSettings7_0_255();
							p.Initialize(434, AddrAttribute.Absolute, 5, 0x000000FFFFFFFFFF, byte.MinValue, 0x000000FFFFFFFFFF, ParamType.ParamTypeList, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_Float_0_255", 7, 0, true, new System.Guid("039D6A65-C178-426C-8329-5528CE3D1C9E"));
							return p;
						}
					}

					/// <summary>
					/// Group 7 with type code 4.
					/// </summary>
					[System.Serializable, Parameter("01C33DBB-F887-4301-9762-3517935FBA2D", Conditional=true)]
					public class Par_ActorSettings7_Lichtszenenummer : Parameter
					{
						private Par_ActorSettings7_Lichtszenenummer()
						{
						}

						public static bool CanCreate()
						{
							// Example: NumberOfObjects 7 and ActorGroupType7 equal to 4 gives
							// true; the same code with a count of 6 gives false.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 &&
								ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 4)
							{
								return true;
							}
							return false;
						}

						public static Par_ActorSettings7_Lichtszenenummer Create()
						{
							Par_ActorSettings7_Lichtszenenummer p = new Par_ActorSettings7_Lichtszenenummer();
							p.Initialize(434, AddrAttribute.Absolute, 5, 0x000000FFFFFFFFFF, byte.MinValue, 0x000000FFFFFFFFFF, ParamType.ParamTypeList, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_FloatValue_1_32", 7, 0, true, new System.Guid("01C33DBB-F887-4301-9762-3517935FBA2D"));
							return p;
						}
					}

					/// <summary>
					/// Group 7 with type code 3; the last group 7 type in this file.
					/// </summary>
					[System.Serializable, Parameter("F0DC0EA0-BC3F-4930-9CEC-B36AA3C4C6D4", Conditional=true)]
					public class Par_ActorSettings7_2Byte : Parameter
					{
						private Par_ActorSettings7_2Byte()
						{
						}

						public static bool CanCreate()
						{
							// ActorGroupType7 equal to 3 selects this class among the group 7
							// types.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 &&
								ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 3)
							{
								return true;
							}
							return false;
						}

						public static Par_ActorSettings7_2Byte Create()
						{
							Par_ActorSettings7_2Byte p = new Par_ActorSettings7_2Byte();
							p.Initialize(434, AddrAttribute.Absolute, 5, 0x000000FFFFFFFFFF, byte.MinValue, 0x000000FFFFFFFFFF, ParamType.ParamTypeList, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_Float20_100", 7, 0, true, new System.Guid("F0DC0EA0-BC3F-4930-9CEC-B36AA3C4C6D4"));
							return p;
						}
					}

					/// <summary>
					/// First group 8 type, selected by code 0; group 8 uses a threshold of 8 and a
					/// first argument of 439.
					/// </summary>
					[System.Serializable, Parameter("E43643B3-B94D-478E-ACF9-A360E7A872A4", Conditional=true)]
					public class Par_ActorSettings8OnOff : Parameter
					{
						private Par_ActorSettings8OnOff()
						{
						}

						public static bool CanCreate()
						{
							// Only a NumberOfObjects of 8 or more passes the first condition; any
							// lower count returns false before the group 8 entry is read.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&
								ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 0)
							{
								return true;
							}
							return false;
						}

						public static Par_ActorSettings8OnOff Create()
						{
							Par_ActorSettings8OnOff p = new Par_ActorSettings8OnOff();
							// 439 continues the step of 5 from group 7's 434; the group number
							// argument is 8.
							p.Initialize(439, AddrAttribute.Absolute, 5, 0x000000FFFFFFFFFF, byte.MinValue, 0x000000FFFFFFFFFF, ParamType.ParamTypeList, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_ActorSettingsOnOff", 8, 0, true, new System.Guid("E43643B3-B94D-478E-ACF9-A360E7A872A4"));
							return p;
						}
					}

					/// <summary>
					/// Group 8 with type code 1; the last class in this file.
					/// </summary>
					[System.Serializable, Parameter("075DC34A-6839-4032-9952-9124C2FD7EC5", Conditional=true)]
					public class Par_ActorSettings8Percent : Parameter
					{
						private Par_ActorSettings8Percent()
						{
						}

						public static bool CanCreate()
						{
							// Example: NumberOfObjects 8 and ActorGroupType8 equal to 1 gives
							// true; with code 0 the OnOff class above matches instead.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&
								ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 1)
							{
								return true;
							}
							return false;
						}

						public static Par_ActorSettings8Percent Create()
						{
							Par_ActorSettings8Percent p = new Par_ActorSettings8Percent();
							// Same arguments as the other Percent classes, apart from 439, the
							// group number 8 and this class's own GUID.
							p.Initialize(439, AddrAttribute.Absolute, 5, 0x000000FFFFFFFFFF, byte.MinValue, 0x000000FFFFFFFFFF, ParamType.ParamTypeList, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), @"Var_ActorSettingsPercent", 8, 0, true, new System.Guid("075DC34A-6839-4032-9952-9124C2FD7EC5"));
							return p;
						}
					}
				}
			}
		}
}
