/*
 * Declares the parameter classes for actor slots 8 to 10 of light-scene column 26, and for the
 * light-scene-27 column with its slots 1 and 2, all nested inside
 * App_LightSceneActor.Matrix_LightScene. Instances are built through static Create methods. Each
 * Create makes a new object and passes fixed arguments to a single Initialize call, including a
 * GUID that matches the class's ParameterAttribute where one is present. Most classes also have a
 * static CanCreate that reads two shared lookups: ParameterValueList.GlobalList for the object and
 * scene counts, and ParameterValueList.List for a slot's actor group type. For a given slot, the
 * OnOff, Percent, _0_255, _2Byte and Lichtszenenummer variants each require a different group-type
 * code, so at most one of them passes for a given configuration.
 */
using MELMENEX.pp.ProductData;
using System;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
		public partial class App_LightSceneActor : MELMENEX.pp.ProductData.Application
		{

			public partial class Matrix_LightScene : MELMENEX.pp.ProductData.Parameter
			{
				public partial class Col_LightScene26 : MELMENEX.pp.ProductData.Parameter
				{
					public partial class Par_ActorSettings8_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
					{
						/// <summary>
						/// Builds the slot-8 Lichtszenenummer parameter of column 26. It passes
						/// 5039 as the first Initialize argument, the same value the slot-8 _2Byte
						/// variant passes. Like every Lichtszenenummer variant here, it uses the
						/// value-type name "Var_FloatValue_1_32".
						/// </summary>
						public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings8_Lichtszenenummer Create()
						{
							MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings8_Lichtszenenummer p = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings8_Lichtszenenummer();
							// Only four arguments vary between the actor-setting parameters of
							// this file: the first argument, the value-type name, the slot number
							// (8 here) and the GUID. The rest are the same in all of them:
							// attribute 1, 5, 1099511627775, 0, 1099511627775, type 8, the
							// Text_AktorVoreinstellung label, 0 and true.
							p.Initialize(5039, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 8, 0, true, new System.Guid("06205E51-2013-446F-A539-8BA505812A49"));
							return p;
						}
					}
					/// <summary>
					/// Slot-8 variant selected by group-type code 3. The GUID in the attribute is
					/// repeated verbatim in the Initialize call in Create, so a change to one must
					/// be made to the other.
					/// </summary>
					[Serializable]
					[MELMENEX.pp.ProductData.ParameterAttribute("9BEBD9B2-2B43-4381-B0C3-26DC3A032A5D", Conditional = true)]
					public class Par_ActorSettings8_2Byte : MELMENEX.pp.ProductData.Parameter
					{
						/// <summary>
						/// Private so that instances come only from Create, which also runs
						/// Initialize; an instance built any other way would skip that set-up.
						/// </summary>
						private Par_ActorSettings8_2Byte() { }
						public static bool CanCreate()
						{
							// Example: NumberOfObjects 8 with ActorGroupType8 equal to 3 gives
							// true. With NumberOfObjects 7 the result is false, and because &&
							// short-circuits, ActorGroupType8 is not read at all.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3)
								return true; else return false;
						}
						public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings8_2Byte Create()
						{
							MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings8_2Byte p = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings8_2Byte();
							// Same first argument as the slot-8 Lichtszenenummer parameter; only
							// the value-type name Var_Float20_100 and the GUID distinguish this
							// call.
							p.Initialize(5039, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 8, 0, true, new System.Guid("9BEBD9B2-2B43-4381-B0C3-26DC3A032A5D"));
							return p;
						}
					}
					/// <summary>
					/// First of five slot-9 variants in column 26. They differ only in the
					/// group-type code CanCreate expects (0, 1, 2, 4 and 3 in declaration order)
					/// and in the value-type name handed to Initialize.
					/// </summary>
					[Serializable]
					[MELMENEX.pp.ProductData.ParameterAttribute("8C82EE09-981E-41BA-8B24-AE836EA0F745", Conditional = true)]
					public class Par_ActorSettings9OnOff : MELMENEX.pp.ProductData.Parameter
					{
						private Par_ActorSettings9OnOff() { }
						public static bool CanCreate()
						{
							// The object-count threshold equals the slot number 9. Example:
							// NumberOfObjects 12 with ActorGroupType9 equal to 0 returns true,
							// while ActorGroupType9 equal to 1 returns false here and passes
							// Par_ActorSettings9Percent instead.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0)
								return true; else return false;
						}
						public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings9OnOff Create()
						{
							MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings9OnOff p = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings9OnOff();
							// 5044 is 5 above the slot-8 value 5039 and 5 below the slot-10 value
							// 5049. Every slot-9 variant passes this same 5044.
							p.Initialize(5044, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 9, 0, true, new System.Guid("8C82EE09-981E-41BA-8B24-AE836EA0F745"));
							return p;
						}
					}
					/// <summary>
					/// Selected when ActorGroupType9 is 1. Apart from that code, the
					/// Var_ActorSettingsPercent name and the GUID, it mirrors
					/// Par_ActorSettings9OnOff.
					/// </summary>
					[Serializable]
					[MELMENEX.pp.ProductData.ParameterAttribute("B8AAAB3D-B5D6-4A0A-9EBF-A1BA5F5C8C39", Conditional = true)]
					public class Par_ActorSettings9Percent : MELMENEX.pp.ProductData.Parameter
					{
						private Par_ActorSettings9Percent() { }
						public static bool CanCreate()
						{
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1)
								return true; else return false;
						}
						public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings9Percent Create()
						{
							MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings9Percent p = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings9Percent();
							p.Initialize(5044, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 9, 0, true, new System.Guid("B8AAAB3D-B5D6-4A0A-9EBF-A1BA5F5C8C39"));
							return p;
						}
					}
					/// <summary>
					/// Group-type code 2 selects this slot-9 variant, which Initialize receives
					/// with the value-type name Var_Float_0_255.
					/// </summary>
					[Serializable]
					[MELMENEX.pp.ProductData.ParameterAttribute("3A45EE33-3B2F-4659-808C-EB824C03AC34", Conditional = true)]
					public class Par_ActorSettings9_0_255 : MELMENEX.pp.ProductData.Parameter
					{
						private Par_ActorSettings9_0_255() { }
						public static bool CanCreate()
						{
							// Example: NumberOfObjects 9 with ActorGroupType9 equal to 2 passes.
							// NumberOfObjects 8 fails whatever the group type is, because 8 is
							// below the threshold of 9.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2)
								return true; else return false;
						}
						public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings9_0_255 Create()
						{
							MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings9_0_255 p = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings9_0_255();
							p.Initialize(5044, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 9, 0, true, new System.Guid("3A45EE33-3B2F-4659-808C-EB824C03AC34"));
							return p;
						}
					}
					/// <summary>
					/// Code 4, not 3, selects this variant. The codes do not follow the order in
					/// which the classes are declared, so match a code to a class by reading its
					/// CanCreate, not by position.
					/// </summary>
					[Serializable]
					[MELMENEX.pp.ProductData.ParameterAttribute("640A2D38-B424-4539-B1F3-3899DE75D3C3", Conditional = true)]
					public class Par_ActorSettings9_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
					{
						private Par_ActorSettings9_Lichtszenenummer() { }
						public static bool CanCreate()
						{
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4)
								return true; else return false;
						}
						public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings9_Lichtszenenummer Create()
						{
							MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings9_Lichtszenenummer p = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings9_Lichtszenenummer();
							p.Initialize(5044, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 9, 0, true, new System.Guid("640A2D38-B424-4539-B1F3-3899DE75D3C3"));
							return p;
						}
					}
					/// <summary>
					/// Selected by code 3. Together with codes 0, 1, 2 and 4 above, each code from
					/// 0 to 4 maps to exactly one slot-9 variant; any other ActorGroupType9 value
					/// makes all five CanCreate methods return false.
					/// </summary>
					[Serializable]
					[MELMENEX.pp.ProductData.ParameterAttribute("0BAC90D3-4959-4C0D-9BC9-E4DBAB1F19E5", Conditional = true)]
					public class Par_ActorSettings9_2Byte : MELMENEX.pp.ProductData.Parameter
					{
						private Par_ActorSettings9_2Byte() { }
						public static bool CanCreate()
						{
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3)
								return true; else return false;
						}
						public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings9_2Byte Create()
						{
							MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings9_2Byte p = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings9_2Byte();
							// The 2Byte variants of slots 8, 9, 10 and 1 all pass Var_Float20_100
							// as the value-type name.
							p.Initialize(5044, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 9, 0, true, new System.Guid("0BAC90D3-4959-4C0D-9BC9-E4DBAB1F19E5"));
							return p;
						}
					}
					/// <summary>
					/// The slot-10 variants follow the slot-9 pattern, with threshold 10, lookup
					/// key Par_ActorGroupType10 and first Initialize argument 5049.
					/// </summary>
					[Serializable]
					[MELMENEX.pp.ProductData.ParameterAttribute("4A40BAEA-7656-4225-8FE7-220E271D9AB8", Conditional = true)]
					public class Par_ActorSettings10OnOff : MELMENEX.pp.ProductData.Parameter
					{
						private Par_ActorSettings10OnOff() { }
						public static bool CanCreate()
						{
							// Example: NumberOfObjects 9 returns false whatever ActorGroupType10
							// holds, because 9 >= 10 fails and the && stops before the lookup.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0)
								return true; else return false;
						}
						public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings10OnOff Create()
						{
							MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings10OnOff p = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings10OnOff();
							// The slot number 10 appears here, in the CanCreate threshold and in
							// the lookup key. A block copied for another slot must change all
							// three, plus the GUIDs and the first argument.
							p.Initialize(5049, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 10, 0, true, new System.Guid("4A40BAEA-7656-4225-8FE7-220E271D9AB8"));
							return p;
						}
					}
					/// <summary>
					/// Selected when ActorGroupType10 is 1, with value-type name
					/// Var_ActorSettingsPercent.
					/// </summary>
					[Serializable]
					[MELMENEX.pp.ProductData.ParameterAttribute("0FAE7238-1281-4DC9-B55C-3DF32DF7AC92", Conditional = true)]
					public class Par_ActorSettings10Percent : MELMENEX.pp.ProductData.Parameter
					{
						private Par_ActorSettings10Percent() { }
						public static bool CanCreate()
						{
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1)
								return true; else return false;
						}
						public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings10Percent Create()
						{
							MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings10Percent p = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings10Percent();
							p.Initialize(5049, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 10, 0, true, new System.Guid("0FAE7238-1281-4DC9-B55C-3DF32DF7AC92"));
							return p;
						}
					}
					/// <summary>
					/// Selected when ActorGroupType10 is 2, with value-type name Var_Float_0_255.
					/// </summary>
					[Serializable]
					[MELMENEX.pp.ProductData.ParameterAttribute("68232C65-E067-489E-8F83-77350D9D9A6E", Conditional = true)]
					public class Par_ActorSettings10_0_255 : MELMENEX.pp.ProductData.Parameter
					{
						private Par_ActorSettings10_0_255() { }
						public static bool CanCreate()
						{
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2)
								return true; else return false;
						}
						public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings10_0_255 Create()
						{
							MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings10_0_255 p = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings10_0_255();
							p.Initialize(5049, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 10, 0, true, new System.Guid("68232C65-E067-489E-8F83-77350D9D9A6E"));
							return p;
						}
					}
					/// <summary>
					/// Selected when ActorGroupType10 is 4, like the other Lichtszenenummer
					/// variants.
					/// </summary>
					[Serializable]
					[MELMENEX.pp.ProductData.ParameterAttribute("6B4C57CC-DC8F-4B1A-805D-1A2355AD97F7", Conditional = true)]
					public class Par_ActorSettings10_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
					{
						private Par_ActorSettings10_Lichtszenenummer() { }
						public static bool CanCreate()
						{
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4)
								return true; else return false;
						}
						public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings10_Lichtszenenummer Create()
						{
							MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings10_Lichtszenenummer p = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings10_Lichtszenenummer();
							p.Initialize(5049, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 10, 0, true, new System.Guid("6B4C57CC-DC8F-4B1A-805D-1A2355AD97F7"));
							return p;
						}
					}
					/// <summary>
					/// Selected when ActorGroupType10 is 3. With the four classes above, codes 0 to
					/// 4 each map to exactly one slot-10 variant.
					/// </summary>
					[Serializable]
					[MELMENEX.pp.ProductData.ParameterAttribute("D72515E0-9D5B-4E41-97F2-790783FAFD23", Conditional = true)]
					public class Par_ActorSettings10_2Byte : MELMENEX.pp.ProductData.Parameter
					{
						private Par_ActorSettings10_2Byte() { }
						public static bool CanCreate()
						{
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3)
								return true; else return false;
						}
						public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings10_2Byte Create()
						{
							MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings10_2Byte p = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings10_2Byte();
							p.Initialize(5049, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 10, 0, true, new System.Guid("D72515E0-9D5B-4E41-97F2-790783FAFD23"));
							return p;
						}
					}
				}
				[Serializable]
				[MELMENEX.pp.ProductData.ParameterAttribute("CBF58077-F65C-4881-8AF2-2DF5A8A94EA0", Conditional = true)]
				public partial class Col_LightScene27 : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Col_LightScene27 is a parameter in its own right and also encloses the slot
					/// parameters of column 27. Its constructor is private, so it is built only
					/// through Create.
					/// </summary>
					private Col_LightScene27() { }
					public static bool CanCreate()
					{
						// Unlike the slot checks, this one depends only on the global scene count:
						// NumberOfLightScenes of 27 or more gives true, 26 gives false, and no
						// per-list value is read.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 27)
							return true; else return false;
					}
					public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27 Create()
					{
						MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27 p = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27();
						// This Initialize call differs from the slot parameters: it passes 0 as
						// the first argument, attribute 2, 118, unsigned zero literals (0u), type
						// 25, the value-type name Var_String40, index 27, and the Text_Szene27
						// resource as its label.
						p.Initialize(0, (MELMENEX.pp.PDBEnums.AddrAttribute)2, 118, 0u, 0, 0u, (MELMENEX.pp.PDBEnums.ParamType)25, ResourceFactory.RManager.GetString("Text_Szene27"), "Var_String40", 27, 0, true, new System.Guid("CBF58077-F65C-4881-8AF2-2DF5A8A94EA0"));
						// StringValue is assigned after Initialize, so the new column starts with
						// a text value equal to its localized label. The resource is looked up
						// twice, once for the label and once for the value.
						p.StringValue = ResourceFactory.RManager.GetString("Text_Szene27");
						return p;
					}
					/// <summary>
					/// Slot numbering restarts at 1 in column 27. These CanCreate checks look only
					/// at the object count and the group type, not at the scene count tested by
					/// Col_LightScene27.CanCreate.
					/// </summary>
					[Serializable]
					[MELMENEX.pp.ProductData.ParameterAttribute("46B3BDAA-8FDF-471B-BC4C-7BA1EC920BC3", Conditional = true)]
					public class Par_ActorSettings1OnOff : MELMENEX.pp.ProductData.Parameter
					{
						private Par_ActorSettings1OnOff() { }
						public static bool CanCreate()
						{
							// A threshold of 1 means any NumberOfObjects of at least 1 passes the
							// first test. With 0 objects the check fails before ActorGroupType1 is
							// read.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0)
								return true; else return false;
						}
						public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings1OnOff Create()
						{
							MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings1OnOff p = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings1OnOff();
							// All slot-1 variants of column 27 pass 5204. Within this column the
							// value rises by 5 per slot, to 5209 for slot 2, as in column 26.
							p.Initialize(5204, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 1, 0, true, new System.Guid("46B3BDAA-8FDF-471B-BC4C-7BA1EC920BC3"));
							return p;
						}
					}
					/// <summary>
					/// Selected when ActorGroupType1 is 1, with value-type name
					/// Var_ActorSettingsPercent.
					/// </summary>
					[Serializable]
					[MELMENEX.pp.ProductData.ParameterAttribute("CA962402-22A3-4D50-BF82-2568E5469C10", Conditional = true)]
					public class Par_ActorSettings1Percent : MELMENEX.pp.ProductData.Parameter
					{
						private Par_ActorSettings1Percent() { }
						public static bool CanCreate()
						{
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1)
								return true; else return false;
						}
						public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings1Percent Create()
						{
							MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings1Percent p = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings1Percent();
							p.Initialize(5204, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 1, 0, true, new System.Guid("CA962402-22A3-4D50-BF82-2568E5469C10"));
							return p;
						}
					}
					/// <summary>
					/// Selected when ActorGroupType1 is 2, with value-type name Var_Float_0_255.
					/// </summary>
					[Serializable]
					[MELMENEX.pp.ProductData.ParameterAttribute("50EE9644-44F8-40A5-B41E-1DE782447BBC", Conditional = true)]
					public class Par_ActorSettings1_0_255 : MELMENEX.pp.ProductData.Parameter
					{
						private Par_ActorSettings1_0_255() { }
						public static bool CanCreate()
						{
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2)
								return true; else return false;
						}
						public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings1_0_255 Create()
						{
							MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings1_0_255 p = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings1_0_255();
							p.Initialize(5204, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 1, 0, true, new System.Guid("50EE9644-44F8-40A5-B41E-1DE782447BBC"));
							return p;
						}
					}
					/// <summary>
					/// Selected when ActorGroupType1 is 4, with value-type name
					/// Var_FloatValue_1_32.
					/// </summary>
					[Serializable]
					[MELMENEX.pp.ProductData.ParameterAttribute("DD02C195-1B76-4184-9D5B-BD93E577A49B", Conditional = true)]
					public class Par_ActorSettings1_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
					{
						private Par_ActorSettings1_Lichtszenenummer() { }
						public static bool CanCreate()
						{
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4)
								return true; else return false;
						}
						public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings1_Lichtszenenummer Create()
						{
							MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings1_Lichtszenenummer p = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings1_Lichtszenenummer();
							p.Initialize(5204, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 1, 0, true, new System.Guid("DD02C195-1B76-4184-9D5B-BD93E577A49B"));
							return p;
						}
					}
					/// <summary>
					/// Selected when ActorGroupType1 is 3, completing the mapping of codes 0 to 4
					/// onto the five slot-1 variants.
					/// </summary>
					[Serializable]
					[MELMENEX.pp.ProductData.ParameterAttribute("2B373BA8-DABF-46BA-B2EE-9B6178AE36E9", Conditional = true)]
					public class Par_ActorSettings1_2Byte : MELMENEX.pp.ProductData.Parameter
					{
						private Par_ActorSettings1_2Byte() { }
						public static bool CanCreate()
						{
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3)
								return true; else return false;
						}
						public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings1_2Byte Create()
						{
							MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings1_2Byte p = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings1_2Byte();
							p.Initialize(5204, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 1, 0, true, new System.Guid("2B373BA8-DABF-46BA-B2EE-9B6178AE36E9"));
							return p;
						}
					}
					/// <summary>
					/// First slot-2 variant of column 27, selected by code 0 in the same way as the
					/// slot-1 classes.
					/// </summary>
					[Serializable]
					[MELMENEX.pp.ProductData.ParameterAttribute("DA100E2D-2435-490A-86E5-1F8A1B27076A", Conditional = true)]
					public class Par_ActorSettings2OnOff : MELMENEX.pp.ProductData.Parameter
					{
						private Par_ActorSettings2OnOff() { }
						public static bool CanCreate()
						{
							// Example: NumberOfObjects 2 with ActorGroupType2 equal to 0 gives
							// true. NumberOfObjects 1 gives false without reading ActorGroupType2.
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0)
								return true; else return false;
						}
						public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings2OnOff Create()
						{
							MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings2OnOff p = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings2OnOff();
							// 5209 is 5 above the slot-1 value 5204 and is shared by the slot-2
							// variants of this column.
							p.Initialize(5209, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 2, 0, true, new System.Guid("DA100E2D-2435-490A-86E5-1F8A1B27076A"));
							return p;
						}
					}
					/// <summary>
					/// Selected when ActorGroupType2 is 1, with value-type name
					/// Var_ActorSettingsPercent.
					/// </summary>
					[Serializable]
					[MELMENEX.pp.ProductData.ParameterAttribute("C2BD1779-C482-465D-BA5D-2B96F021D746", Conditional = true)]
					public class Par_ActorSettings2Percent : MELMENEX.pp.ProductData.Parameter
					{
						private Par_ActorSettings2Percent() { }
						public static bool CanCreate()
						{
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1)
								return true; else return false;
						}
						public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings2Percent Create()
						{
							MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings2Percent p = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings2Percent();
							p.Initialize(5209, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 2, 0, true, new System.Guid("C2BD1779-C482-465D-BA5D-2B96F021D746"));
							return p;
						}
					}
					/// <summary>
					/// Selected when ActorGroupType2 is 2, with value-type name Var_Float_0_255.
					/// </summary>
					[Serializable]
					[MELMENEX.pp.ProductData.ParameterAttribute("134D2002-12C0-4EBF-9706-5A551BA0D052", Conditional = true)]
					public class Par_ActorSettings2_0_255 : MELMENEX.pp.ProductData.Parameter
					{
						private Par_ActorSettings2_0_255() { }
						public static bool CanCreate()
						{
							if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2)
								return true; else return false;
						}
						public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings2_0_255 Create()
						{
							MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings2_0_255 p = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings2_0_255();
							p.Initialize(5209, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 2, 0, true, new System.Guid("134D2002-12C0-4EBF-9706-5A551BA0D052"));
							return p;
						}
					}
					[Serializable]
					[MELMENEX.pp.ProductData.ParameterAttribute("9D29B0E9-82CD-4C35-B393-EB56510B1B2B", Conditional = true)]
					public partial class Par_ActorSettings2_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
					{
						/// <summary>
						/// The class is partial and its constructor is private, so instances have
						/// to come from a factory member of the same class, as with its siblings.
						/// </summary>
						private Par_ActorSettings2_Lichtszenenummer() { }
					}
				}
			}
		}
}
