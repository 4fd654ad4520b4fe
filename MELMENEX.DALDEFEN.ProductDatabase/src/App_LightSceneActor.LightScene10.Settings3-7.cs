/*
 * Defines the conditional actor-preset parameters of light scene 10 for actor slots 3 to 7, one
 * nested class per slot and value kind. Every class has a static CanCreate test that reads two
 * values: the object count from ParameterValueList.GlobalList, and the slot's actor group type
 * from ParameterValueList.List. It returns true only when the count reaches the slot number and
 * the type equals the class's code: 0 OnOff, 1 Percent, 2 _0_255, 3 _2Byte, 4 _Lichtszenenummer.
 * The slot 3 to 6 classes also have a static Create that builds the instance and calls Initialize
 * with a fixed argument list. Create does not repeat the CanCreate test. Because the five codes of
 * a slot are distinct, at most one variant per slot can pass CanCreate at a time.
 */
using System;
using System.CodeDom.Compiler;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	#region ApplicationDef

	public partial class App_LightSceneActor: MELMENEX.pp.ProductData.Application
	{
		#region App_LightSceneActor.Matrix_LightScene

		public partial class Matrix_LightScene : MELMENEX.pp.ProductData.Parameter
		{
			#region App_LightSceneActor.Matrix_LightScene.Col_LightScene10

			public partial class Col_LightScene10 : MELMENEX.pp.ProductData.Parameter
			{

				#region App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings3OnOff
				public partial class Par_ActorSettings3OnOff : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Returns true only for an object count of at least 3 together with group type
					/// 0 for slot 3. For example, count 3 and type 0 give true. Count 2 and type 0
					/// give false, because slot 3 lies beyond the count. Count 5 and type 1 also
					/// give false, and that case belongs to Par_ActorSettings3Percent instead.
					/// </summary>
					public static bool CanCreate()
					{
						// Both lookups use literal key strings, so renaming either source
						// parameter also means editing this key and the matching key in every
						// sibling class below. The count is read from GlobalList, while the type
						// is read from List.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0)
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					/// <summary>
					/// Builds the slot 3 OnOff variant without consulting CanCreate. Calling
					/// CanCreate first is therefore up to the caller, and the object comes back
					/// already initialized.
					/// </summary>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings3OnOff Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings3OnOff my = new Col_LightScene10.Par_ActorSettings3OnOff();
						// Apart from the value-type name and the GUID, these arguments are
						// identical in all five slot 3 variants. The shared values include 1814
						// and slot number 3. Switching slot 3's group type therefore swaps only
						// the value-type name and the GUID, while the numeric arguments stay the
						// same.
						my.Initialize(1814, AddrAttribute.AkDyn,  5, 0xffffffffff , 0x00  , 0xffffffffff, ParamType.Control, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")  , "Var_ActorSettingsOnOff"  , 3, 0 , true, new Guid("0F7C3F58-E3D2-462A-B3B7-2D2597DAB6A6"));
						return my;
					}
				}
				#endregion

				#region App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings3Percent
				/// <summary>
				/// The GUID in this attribute is the same one that Create passes to Initialize. If
				/// one is changed, the other must change with it, or the class and its instances
				/// carry different identifiers.
				/// </summary>
				[Serializable]
				[MELMENEX.pp.ProductData.Parameter("64E1EAB1-87D5-4EBB-9873-A893F7DC37CE", Conditional = true)]
				public class Par_ActorSettings3Percent : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// A private constructor means instances come only from Create, so none exists
					/// without Initialize having run.
					/// </summary>
					private Par_ActorSettings3Percent()
					{
					}

					/// <summary>
					/// Passes for an object count of at least 3 with slot 3's group type equal to
					/// 1. With count 4 and type 1 it returns true. With count 4 and type 2 it
					/// returns false, and Par_ActorSettings3_0_255 passes instead.
					/// </summary>
					public static bool CanCreate()
					{
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1)
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings3Percent Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings3Percent my = new Col_LightScene10.Par_ActorSettings3Percent();
						// The only differences from the slot 3 OnOff call are the value-type name
						// "Var_ActorSettingsPercent" and the GUID. The number 1814, the label key
						// and slot 3 are unchanged.
						my.Initialize(1814, AddrAttribute.AkDyn,  5, 0xffffffffff , 0x00  , 0xffffffffff, ParamType.Control, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")  , "Var_ActorSettingsPercent"  , 3, 0 , true, new Guid("64E1EAB1-87D5-4EBB-9873-A893F7DC37CE"));
						return my;
					}
				}
				#endregion

				#region App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings3_0_255
				/// <summary>
				/// As with the other variants, this attribute GUID equals the one passed to
				/// Initialize in Create below.
				/// </summary>
				[Serializable]
				[MELMENEX.pp.ProductData.Parameter("E360291F-BE19-428C-90B5-7BDC1DA133C7", Conditional = true)]
				public class Par_ActorSettings3_0_255 : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Keeps construction inside Create so that Initialize always follows.
					/// </summary>
					private Par_ActorSettings3_0_255()
					{
					}

					/// <summary>
					/// Uses group type code 2. For example, count 3 and type 2 give true, while
					/// count 3 and type 3 give false and leave slot 3 to Par_ActorSettings3_2Byte.
					/// </summary>
					public static bool CanCreate()
					{
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 2)
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings3_0_255 Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings3_0_255 my = new Col_LightScene10.Par_ActorSettings3_0_255();
						// "Var_Float_0_255" is the same value-type name that the _0_255 variants
						// of slots 4, 5 and 6 use. Editing it here does not affect those slots,
						// because each call passes its own literal.
						my.Initialize(1814, AddrAttribute.AkDyn,  5, 0xffffffffff , 0x00  , 0xffffffffff, ParamType.Control, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")  , "Var_Float_0_255"  , 3, 0 , true, new Guid("E360291F-BE19-428C-90B5-7BDC1DA133C7"));
						return my;
					}
				}
				#endregion

				#region App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings3_Lichtszenenummer
				[Serializable]
				[MELMENEX.pp.ProductData.Parameter("AB94D0AC-2AA6-4123-96A8-E8E9138E558D", Conditional = true)]
				public class Par_ActorSettings3_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private, so Create is the only entry point.
					/// </summary>
					private Par_ActorSettings3_Lichtszenenummer()
					{
					}

					/// <summary>
					/// Uses code 4, not 3, even though this class is declared before the _2Byte
					/// class. Declaration order does not follow code order, so match classes to
					/// types by the literal in the test. A type value outside 0 to 4, such as 5,
					/// lets none of the five slot 3 classes pass.
					/// </summary>
					public static bool CanCreate()
					{
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 4)
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings3_Lichtszenenummer Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings3_Lichtszenenummer my = new Col_LightScene10.Par_ActorSettings3_Lichtszenenummer();
						// The value-type name is "Var_FloatValue_1_32"; everything else apart from
						// the GUID matches the other slot 3 calls.
						my.Initialize(1814, AddrAttribute.AkDyn,  5, 0xffffffffff , 0x00  , 0xffffffffff, ParamType.Control, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")  , "Var_FloatValue_1_32"  , 3, 0 , true, new Guid("AB94D0AC-2AA6-4123-96A8-E8E9138E558D"));
						return my;
					}
				}
				#endregion

				#region App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings3_2Byte
				[Serializable]
				[MELMENEX.pp.ProductData.Parameter("36609F0E-C73E-4BB9-AEEA-A58ADA31FDE7", Conditional = true)]
				public class Par_ActorSettings3_2Byte : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Instances are only obtainable through Create.
					/// </summary>
					private Par_ActorSettings3_2Byte()
					{
					}

					/// <summary>
					/// Code 3 selects this class. With count 3 and slot 3 type 3 it is the only
					/// slot 3 variant whose test is true.
					/// </summary>
					public static bool CanCreate()
					{
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3)
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings3_2Byte Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings3_2Byte my = new Col_LightScene10.Par_ActorSettings3_2Byte();
						// The _2Byte variants pass "Var_Float20_100" as their value-type name.
						// That name is repeated unchanged in slots 4, 5 and 6.
						my.Initialize(1814, AddrAttribute.AkDyn,  5, 0xffffffffff , 0x00  , 0xffffffffff, ParamType.Control, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")  , "Var_Float20_100"  , 3, 0 , true, new Guid("36609F0E-C73E-4BB9-AEEA-A58ADA31FDE7"));
						return my;
					}
				}
				#endregion

				#region App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings4OnOff
				[Serializable]
				[MELMENEX.pp.ProductData.Parameter("793C4339-31C9-49A5-82F6-F9AB5F7C9170", Conditional = true)]
				public class Par_ActorSettings4OnOff : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private constructor; Create is the way to obtain an instance.
					/// </summary>
					private Par_ActorSettings4OnOff()
					{
					}

					/// <summary>
					/// Slot 4 needs an object count of at least 4. The test looks only at slot 4's
					/// own group type. With count 4, slot 3 type 0 and slot 4 type 0, both
					/// Par_ActorSettings3OnOff and this class pass. With count 3, no slot 4 class
					/// passes, whatever its type.
					/// </summary>
					public static bool CanCreate()
					{
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0)
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings4OnOff Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings4OnOff my = new Col_LightScene10.Par_ActorSettings4OnOff();
						// The first argument, 1819, is 5 more than slot 3's 1814, and the slot
						// number argument is now 4. The other arguments repeat the slot 3 OnOff
						// call except the GUID.
						my.Initialize(1819, AddrAttribute.AkDyn,  5, 0xffffffffff , 0x00  , 0xffffffffff, ParamType.Control, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")  , "Var_ActorSettingsOnOff"  , 4, 0 , true, new Guid("793C4339-31C9-49A5-82F6-F9AB5F7C9170"));
						return my;
					}
				}
				#endregion

				#region App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings4Percent
				[Serializable]
				[MELMENEX.pp.ProductData.Parameter("F5623547-536F-42EF-8306-BC772F791C86", Conditional = true)]
				public class Par_ActorSettings4Percent : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Construction goes through Create only.
					/// </summary>
					private Par_ActorSettings4Percent()
					{
					}

					/// <summary>
					/// Count of at least 4 and slot 4 type 1. With count 7 and type 1 it still
					/// returns true, since the comparison is at-least rather than equal.
					/// </summary>
					public static bool CanCreate()
					{
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 1)
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings4Percent Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings4Percent my = new Col_LightScene10.Par_ActorSettings4Percent();
						// Same as the slot 4 OnOff call except for "Var_ActorSettingsPercent" and
						// the GUID.
						my.Initialize(1819, AddrAttribute.AkDyn,  5, 0xffffffffff , 0x00  , 0xffffffffff, ParamType.Control, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")  , "Var_ActorSettingsPercent"  , 4, 0 , true, new Guid("F5623547-536F-42EF-8306-BC772F791C86"));
						return my;
					}
				}
				#endregion

				#region App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings4_0_255
				[Serializable]
				[MELMENEX.pp.ProductData.Parameter("DBC779DC-E25D-4F01-8FAB-C027A9FED701", Conditional = true)]
				public class Par_ActorSettings4_0_255 : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private; only Create constructs this class.
					/// </summary>
					private Par_ActorSettings4_0_255()
					{
					}

					/// <summary>
					/// Code 2 for slot 4. With count 4 and type 2 this variant passes, while the
					/// other four slot 4 classes return false.
					/// </summary>
					public static bool CanCreate()
					{
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 2)
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings4_0_255 Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings4_0_255 my = new Col_LightScene10.Par_ActorSettings4_0_255();
						// Shares 1819 and slot 4 with the other slot 4 variants; only the
						// value-type name and the GUID differ.
						my.Initialize(1819, AddrAttribute.AkDyn,  5, 0xffffffffff , 0x00  , 0xffffffffff, ParamType.Control, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")  , "Var_Float_0_255"  , 4, 0 , true, new Guid("DBC779DC-E25D-4F01-8FAB-C027A9FED701"));
						return my;
					}
				}
				#endregion

				#region App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings4_Lichtszenenummer
				[Serializable]
				[MELMENEX.pp.ProductData.Parameter("0A46F437-B2BB-4FE1-A203-A5CB0CE069AA", Conditional = true)]
				public class Par_ActorSettings4_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Instances come only from Create.
					/// </summary>
					private Par_ActorSettings4_Lichtszenenummer()
					{
					}

					/// <summary>
					/// Code 4 for slot 4, mirroring the slot 3 _Lichtszenenummer class with the
					/// threshold raised to 4.
					/// </summary>
					public static bool CanCreate()
					{
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 4)
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings4_Lichtszenenummer Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings4_Lichtszenenummer my = new Col_LightScene10.Par_ActorSettings4_Lichtszenenummer();
						// Uses "Var_FloatValue_1_32" like the other _Lichtszenenummer variants,
						// with slot 4's 1819 and slot number 4.
						my.Initialize(1819, AddrAttribute.AkDyn,  5, 0xffffffffff , 0x00  , 0xffffffffff, ParamType.Control, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")  , "Var_FloatValue_1_32"  , 4, 0 , true, new Guid("0A46F437-B2BB-4FE1-A203-A5CB0CE069AA"));
						return my;
					}
				}
				#endregion

				#region App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings4_2Byte
				[Serializable]
				[MELMENEX.pp.ProductData.Parameter("8AD1D718-E937-4620-9CD3-14BC129EC9CC", Conditional = true)]
				public class Par_ActorSettings4_2Byte : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private constructor; use Create.
					/// </summary>
					private Par_ActorSettings4_2Byte()
					{
					}

					/// <summary>
					/// Code 3 for slot 4. With count 6 and slot 4 type 3 it returns true, whatever
					/// types slots 5 and 6 hold.
					/// </summary>
					public static bool CanCreate()
					{
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 3)
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings4_2Byte Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings4_2Byte my = new Col_LightScene10.Par_ActorSettings4_2Byte();
						// Same slot 4 values as its siblings, with "Var_Float20_100" and this
						// class's GUID.
						my.Initialize(1819, AddrAttribute.AkDyn,  5, 0xffffffffff , 0x00  , 0xffffffffff, ParamType.Control, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")  , "Var_Float20_100"  , 4, 0 , true, new Guid("8AD1D718-E937-4620-9CD3-14BC129EC9CC"));
						return my;
					}
				}
				#endregion

				#region App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings5OnOff
				[Serializable]
				[MELMENEX.pp.ProductData.Parameter("841974E0-7905-43E8-8D6E-8D62D5E1BB8F", Conditional = true)]
				public class Par_ActorSettings5OnOff : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Construction is restricted to Create.
					/// </summary>
					private Par_ActorSettings5OnOff()
					{
					}

					/// <summary>
					/// Slot 5 needs a count of at least 5. Since every threshold is an at-least
					/// test, count 5 can enable one variant in each of slots 3, 4 and 5 at once,
					/// depending on each slot's type.
					/// </summary>
					public static bool CanCreate()
					{
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0)
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings5OnOff Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings5OnOff my = new Col_LightScene10.Par_ActorSettings5OnOff();
						// The first argument steps again by 5, to 1824, and the slot number is 5.
						// The label key and the remaining numeric arguments are unchanged from
						// slots 3 and 4.
						my.Initialize(1824, AddrAttribute.AkDyn,  5, 0xffffffffff , 0x00  , 0xffffffffff, ParamType.Control, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")  , "Var_ActorSettingsOnOff"  , 5, 0 , true, new Guid("841974E0-7905-43E8-8D6E-8D62D5E1BB8F"));
						return my;
					}
				}
				#endregion

				#region App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings5Percent
				[Serializable]
				[MELMENEX.pp.ProductData.Parameter("4963DA44-5850-4187-8DBA-3AA2B8EB22F9", Conditional = true)]
				public class Par_ActorSettings5Percent : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private; Create is the factory.
					/// </summary>
					private Par_ActorSettings5Percent()
					{
					}

					/// <summary>
					/// Count of at least 5 with slot 5 type 1. Count 4 with type 1 gives false,
					/// because slot 5 is beyond the count.
					/// </summary>
					public static bool CanCreate()
					{
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 1)
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings5Percent Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings5Percent my = new Col_LightScene10.Par_ActorSettings5Percent();
						// Matches the slot 5 OnOff call except for the value-type name and the
						// GUID.
						my.Initialize(1824, AddrAttribute.AkDyn,  5, 0xffffffffff , 0x00  , 0xffffffffff, ParamType.Control, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")  , "Var_ActorSettingsPercent"  , 5, 0 , true, new Guid("4963DA44-5850-4187-8DBA-3AA2B8EB22F9"));
						return my;
					}
				}
				#endregion

				#region App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings5_0_255
				[Serializable]
				[MELMENEX.pp.ProductData.Parameter("6C17DB09-665A-49E0-AF67-592CC55367C6", Conditional = true)]
				public class Par_ActorSettings5_0_255 : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Only Create constructs this class.
					/// </summary>
					private Par_ActorSettings5_0_255()
					{
					}

					/// <summary>
					/// Code 2 for slot 5; the other four slot 5 tests return false when this one
					/// passes.
					/// </summary>
					public static bool CanCreate()
					{
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 2)
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings5_0_255 Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings5_0_255 my = new Col_LightScene10.Par_ActorSettings5_0_255();
						// Same arguments as the other slot 5 variants except "Var_Float_0_255" and
						// the GUID.
						my.Initialize(1824, AddrAttribute.AkDyn,  5, 0xffffffffff , 0x00  , 0xffffffffff, ParamType.Control, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")  , "Var_Float_0_255"  , 5, 0 , true, new Guid("6C17DB09-665A-49E0-AF67-592CC55367C6"));
						return my;
					}
				}
				#endregion

				#region App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings5_Lichtszenenummer
				[Serializable]
				[MELMENEX.pp.ProductData.Parameter("51877B7B-534D-47D4-8DDE-C25A277B1409", Conditional = true)]
				public class Par_ActorSettings5_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private constructor; instances come from Create.
					/// </summary>
					private Par_ActorSettings5_Lichtszenenummer()
					{
					}

					/// <summary>
					/// Code 4 for slot 5. As in slots 3 and 4, this is the highest code, even
					/// though the class comes before the code 3 class.
					/// </summary>
					public static bool CanCreate()
					{
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 4)
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings5_Lichtszenenummer Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings5_Lichtszenenummer my = new Col_LightScene10.Par_ActorSettings5_Lichtszenenummer();
						// Uses 1824 and slot 5, with the _Lichtszenenummer value-type name.
						my.Initialize(1824, AddrAttribute.AkDyn,  5, 0xffffffffff , 0x00  , 0xffffffffff, ParamType.Control, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")  , "Var_FloatValue_1_32"  , 5, 0 , true, new Guid("51877B7B-534D-47D4-8DDE-C25A277B1409"));
						return my;
					}
				}
				#endregion

				#region App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings5_2Byte
				[Serializable]
				[MELMENEX.pp.ProductData.Parameter("BD37F170-1FD7-443A-9203-DF745F31D09F", Conditional = true)]
				public class Par_ActorSettings5_2Byte : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Construction is limited to Create.
					/// </summary>
					private Par_ActorSettings5_2Byte()
					{
					}

					/// <summary>
					/// Code 3 for slot 5. A count of exactly 5 is enough, because the test is
					/// at-least.
					/// </summary>
					public static bool CanCreate()
					{
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 3)
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings5_2Byte Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings5_2Byte my = new Col_LightScene10.Par_ActorSettings5_2Byte();
						// Slot 5 values with "Var_Float20_100" and this class's GUID.
						my.Initialize(1824, AddrAttribute.AkDyn,  5, 0xffffffffff , 0x00  , 0xffffffffff, ParamType.Control, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")  , "Var_Float20_100"  , 5, 0 , true, new Guid("BD37F170-1FD7-443A-9203-DF745F31D09F"));
						return my;
					}
				}
				#endregion

				#region App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings6OnOff
				[Serializable]
				[MELMENEX.pp.ProductData.Parameter("88AFA84E-EB81-4619-80F8-D9404DE37CFA", Conditional = true)]
				public class Par_ActorSettings6OnOff : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private; Create provides instances.
					/// </summary>
					private Par_ActorSettings6OnOff()
					{
					}

					/// <summary>
					/// Slot 6 needs a count of at least 6. With count 6 and all four slot types set
					/// to 0, the OnOff class of each slot 3 to 6 passes.
					/// </summary>
					public static bool CanCreate()
					{
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0)
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings6OnOff Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings6OnOff my = new Col_LightScene10.Par_ActorSettings6OnOff();
						// The first argument is now 1829, continuing the step of 5 from 1824, and
						// the slot number is 6.
						my.Initialize(1829, AddrAttribute.AkDyn,  5, 0xffffffffff , 0x00  , 0xffffffffff, ParamType.Control, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")  , "Var_ActorSettingsOnOff"  , 6, 0 , true, new Guid("88AFA84E-EB81-4619-80F8-D9404DE37CFA"));
						return my;
					}
				}
				#endregion

				#region App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings6Percent
				[Serializable]
				[MELMENEX.pp.ProductData.Parameter("6144DDD6-AD2B-44FA-9E5A-7773461BF149", Conditional = true)]
				public class Par_ActorSettings6Percent : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Only Create builds this class.
					/// </summary>
					private Par_ActorSettings6Percent()
					{
					}

					/// <summary>
					/// Code 1 for slot 6. Count 5 with type 1 returns false.
					/// </summary>
					public static bool CanCreate()
					{
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 1)
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings6Percent Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings6Percent my = new Col_LightScene10.Par_ActorSettings6Percent();
						// Identical to the slot 6 OnOff call except "Var_ActorSettingsPercent" and
						// the GUID.
						my.Initialize(1829, AddrAttribute.AkDyn,  5, 0xffffffffff , 0x00  , 0xffffffffff, ParamType.Control, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")  , "Var_ActorSettingsPercent"  , 6, 0 , true, new Guid("6144DDD6-AD2B-44FA-9E5A-7773461BF149"));
						return my;
					}
				}
				#endregion

				#region App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings6_0_255
				[Serializable]
				[MELMENEX.pp.ProductData.Parameter("53D57C9B-032B-474A-ADB6-40E2026E2E2B", Conditional = true)]
				public class Par_ActorSettings6_0_255 : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private constructor; use Create.
					/// </summary>
					private Par_ActorSettings6_0_255()
					{
					}

					/// <summary>
					/// Code 2 for slot 6.
					/// </summary>
					public static bool CanCreate()
					{
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 2)
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings6_0_255 Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings6_0_255 my = new Col_LightScene10.Par_ActorSettings6_0_255();
						// Slot 6 values with the 0_255 value-type name.
						my.Initialize(1829, AddrAttribute.AkDyn,  5, 0xffffffffff , 0x00  , 0xffffffffff, ParamType.Control, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")  , "Var_Float_0_255"  , 6, 0 , true, new Guid("53D57C9B-032B-474A-ADB6-40E2026E2E2B"));
						return my;
					}
				}
				#endregion

				#region App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings6_Lichtszenenummer
				[Serializable]
				[MELMENEX.pp.ProductData.Parameter("F53D7CA6-21C5-4A44-B671-FDDBFBCAC311", Conditional = true)]
				public class Par_ActorSettings6_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Instances are only created through Create.
					/// </summary>
					private Par_ActorSettings6_Lichtszenenummer()
					{
					}

					/// <summary>
					/// Code 4 for slot 6. A type value of 5 or more matches none of the slot 6
					/// classes.
					/// </summary>
					public static bool CanCreate()
					{
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 4)
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings6_Lichtszenenummer Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings6_Lichtszenenummer my = new Col_LightScene10.Par_ActorSettings6_Lichtszenenummer();
						// Uses 1829 and slot 6 with "Var_FloatValue_1_32".
						my.Initialize(1829, AddrAttribute.AkDyn,  5, 0xffffffffff , 0x00  , 0xffffffffff, ParamType.Control, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")  , "Var_FloatValue_1_32"  , 6, 0 , true, new Guid("F53D7CA6-21C5-4A44-B671-FDDBFBCAC311"));
						return my;
					}
				}
				#endregion

				#region App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings6_2Byte
				[Serializable]
				[MELMENEX.pp.ProductData.Parameter("4F67DC76-8DB0-4DC2-B280-6175A593882D", Conditional = true)]
				public class Par_ActorSettings6_2Byte : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Construction goes through Create only.
					/// </summary>
					private Par_ActorSettings6_2Byte()
					{
					}

					/// <summary>
					/// Code 3 for slot 6, with the same threshold of at least 6 as its siblings.
					/// </summary>
					public static bool CanCreate()
					{
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 3)
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings6_2Byte Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings6_2Byte my = new Col_LightScene10.Par_ActorSettings6_2Byte();
						// Slot 6 values with "Var_Float20_100" and this class's GUID.
						my.Initialize(1829, AddrAttribute.AkDyn,  5, 0xffffffffff , 0x00  , 0xffffffffff, ParamType.Control, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")  , "Var_Float20_100"  , 6, 0 , true, new Guid("4F67DC76-8DB0-4DC2-B280-6175A593882D"));
						return my;
					}
				}
				#endregion

				#region App_LightSceneActor.Matrix_LightScene.Col_LightScene10.Par_ActorSettings7OnOff
				[Serializable]
				[MELMENEX.pp.ProductData.Parameter("A923BBD9-9CEC-4F8D-B5F8-B45F27E00F51", Conditional = true)]
				public partial class Par_ActorSettings7OnOff : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// The constructor is private, so instances must be built from inside the
					/// class.
					/// </summary>
					private Par_ActorSettings7OnOff()
					{
					}

					/// <summary>
					/// Slot 7 needs an object count of at least 7 and slot 7 type 0. With count 6
					/// it returns false for any type, and with count 7 and type 0 it returns true.
					/// </summary>
					public static bool CanCreate()
					{
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				}
				#endregion
			}
			#endregion
		}
		#endregion
	}
	#endregion
}
