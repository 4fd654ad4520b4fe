/*
 * Builds the conditional parameter objects for actor presets 8 to 10 of Col_LightScene1, and for
 * Col_LightScene2 together with its actor 1 presets. Every class follows one pattern: a private
 * constructor, a static CanCreate that reads the shared ParameterValueList state, and a static
 * Create that builds an instance and passes a fixed argument set to Initialize. Each actor has
 * five variants, and CanCreate chooses among them by that actor's group-type value. Create never
 * checks the condition itself, so callers must ask CanCreate first. Col_LightScene2 is itself
 * gated by the configured light-scene count and gets its default text after Initialize.
 */
using System;
using System.Drawing.Design;
using System.Diagnostics;
using System.Resources;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	public partial class App_LightSceneActor : Application
	{
		public partial class Matrix_LightScene : Parameter
		{
			public partial class Col_LightScene1 : Parameter
			{
				/// <summary>
				/// First of the five actor-8 variants. The GUID in this attribute is repeated
				/// verbatim as the last Initialize argument in Create, so any change must be made
				/// in both places.
				/// </summary>
				[Serializable]
				[Parameter("101B118C-EB9F-4DF4-B075-BCE2B8CC9AEE",Conditional=true)]
				public class Par_ActorSettings8OnOff : Parameter
				{
					/// <summary>
					/// Private, so code outside this class can obtain an instance only through
					/// Create.
					/// </summary>
					private Par_ActorSettings8OnOff()
					{
					}

					/// <summary>
					/// Returns true only when at least 8 objects are configured and actor 8's group
					/// type is 0. For example, 10 objects with group type 0 gives true, while 7
					/// objects gives false whatever the group type is.
					/// </summary>
					public static bool CanCreate()
					{
						// The two lookups read different lists: the object count comes from
						// GlobalList and the group type from List. The group-type key names no
						// light scene, so it is independent of Col_LightScene1.
						if((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= (long) 8) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == (long) 0))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					/// <summary>
					/// Builds the instance unconditionally and does not consult CanCreate, so
					/// calling it when CanCreate is false still returns an object.
					/// </summary>
					public static Matrix_LightScene.Col_LightScene1.Par_ActorSettings8OnOff Create()
					{
						Matrix_LightScene.Col_LightScene1.Par_ActorSettings8OnOff param = new Matrix_LightScene.Col_LightScene1.Par_ActorSettings8OnOff();
						// Across all the actor-preset classes here, only four arguments differ:
						// the first argument, the variable-name string, the actor number and the
						// GUID. Every other argument is the same literal in each class.
						param.Initialize((uint) 39,
							AddrAttribute.Indirect,
							(uint) 0x00000005,
							(ulong) 0x000000FFFFFFFFFF,
							(byte) 0,
							(long) 0xffffffffff,
							((ParamType) (int) 0x00000008),
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsOnOff",
							8,
							(uint ) 0x00000000,
							true,
							new Guid("101B118C-EB9F-4DF4-B075-BCE2B8CC9AEE"));
						// Returns the new instance directly; nothing is registered or cached here.
						return(param);
					}
				}
				/// <summary>
				/// Percent variant for actor 8. It matches group type 1 on the same lookup that the
				/// OnOff class tests for 0, so for any one value at most one of them can pass.
				/// </summary>
				[Serializable]
				[Parameter("0E08A009-A2EB-400B-8BF1-461D83B4714F",Conditional=true)]
				public class Par_ActorSettings8Percent : Parameter
				{
					private Par_ActorSettings8Percent()
					{
					}

					/// <summary>
					/// For example, 8 objects with group type 1 gives true. With group type 0 the
					/// OnOff class passes instead, and this one returns false.
					/// </summary>
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= (long) 8) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == (long) 1))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static Matrix_LightScene.Col_LightScene1.Par_ActorSettings8Percent Create()
					{
						Matrix_LightScene.Col_LightScene1.Par_ActorSettings8Percent param = new Matrix_LightScene.Col_LightScene1.Par_ActorSettings8Percent();
						// Differs from the OnOff variant only in "Var_ActorSettingsPercent" and
						// the GUID. The first argument stays 39 because it follows the actor
						// number, not the variant.
						param.Initialize((uint) 39,
							AddrAttribute.Indirect,
							(uint) 0x00000005,
							(ulong) 0x000000FFFFFFFFFF,
							(byte) 0,
							(long) 0xffffffffff,
							((ParamType) (int) 0x00000008),
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsPercent",
							8,
							(uint ) 0x00000000,
							true,
							new Guid("0E08A009-A2EB-400B-8BF1-461D83B4714F"));
						return(param);
					}
				}
				/// <summary>
				/// Variant for group type 2 of actor 8.
				/// </summary>
				[Serializable]
				[Parameter("84D0438F-6EC5-40E9-BBC2-FFF0BBB1BC4B",Conditional=true)]
				public class Par_ActorSettings8_0_255 : Parameter
				{
					private Par_ActorSettings8_0_255()
					{
					}

					public static bool CanCreate()
					{
						// With group type 2 and at least 8 objects, this is the only actor-8 class
						// that passes. A group-type value outside 0 to 4 makes all five actor-8
						// classes return false, so no actor-8 preset exists at all.
						if((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= (long) 8) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == (long) 2))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static Matrix_LightScene.Col_LightScene1.Par_ActorSettings8_0_255 Create()
					{
						Matrix_LightScene.Col_LightScene1.Par_ActorSettings8_0_255 param = new Matrix_LightScene.Col_LightScene1.Par_ActorSettings8_0_255();
						// Apart from the GUID, "Var_Float_0_255" is the only argument that
						// separates this from the other actor-8 variants.
						param.Initialize((uint) 39,
							AddrAttribute.Indirect,
							(uint) 0x00000005,
							(ulong) 0x000000FFFFFFFFFF,
							(byte) 0,
							(long) 0xffffffffff,
							((ParamType) (int) 0x00000008),
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float_0_255",
							8,
							(uint ) 0x00000000,
							true,
							new Guid("84D0438F-6EC5-40E9-BBC2-FFF0BBB1BC4B"));
						return(param);
					}
				}
				/// <summary>
				/// Matches group type 4, not 3. The classes are not in value order; the 2Byte class
				/// that follows uses 3.
				/// </summary>
				[Serializable]
				[Parameter("90027616-7394-4065-9F8D-91343055DC76",Conditional=true)]
				public class Par_ActorSettings8_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings8_Lichtszenenummer()
					{
					}

					public static bool CanCreate()
					{
						// For example, 12 objects with group type 4 gives true. The same count
						// with group type 3 goes to the 2Byte class instead.
						if((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= (long) 8) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == (long) 4))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static Matrix_LightScene.Col_LightScene1.Par_ActorSettings8_Lichtszenenummer Create()
					{
						Matrix_LightScene.Col_LightScene1.Par_ActorSettings8_Lichtszenenummer param = new Matrix_LightScene.Col_LightScene1.Par_ActorSettings8_Lichtszenenummer();
						// Uses "Var_FloatValue_1_32" as its variable name; every other argument
						// except the GUID matches the other actor-8 classes.
						param.Initialize((uint) 39,
							AddrAttribute.Indirect,
							(uint) 0x00000005,
							(ulong) 0x000000FFFFFFFFFF,
							(byte) 0,
							(long) 0xffffffffff,
							((ParamType) (int) 0x00000008),
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_FloatValue_1_32",
							8,
							(uint ) 0x00000000,
							true,
							new Guid("90027616-7394-4065-9F8D-91343055DC76"));
						return(param);
					}
				}
				/// <summary>
				/// Last actor-8 variant, selected by group type 3. Together the five actor-8
				/// classes cover the values 0, 1, 2, 3 and 4 exactly once.
				/// </summary>
				[Serializable]
				[Parameter("3B044357-CB20-4390-BA83-6148D9B1D9C2",Conditional=true)]
				public class Par_ActorSettings8_2Byte : Parameter
				{
					private Par_ActorSettings8_2Byte()
					{
					}

					public static bool CanCreate()
					{
						// Same count threshold of 8 as its siblings, so all five actor-8 classes
						// fail together when fewer than 8 objects are configured.
						if((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= (long) 8) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == (long) 3))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static Matrix_LightScene.Col_LightScene1.Par_ActorSettings8_2Byte Create()
					{
						Matrix_LightScene.Col_LightScene1.Par_ActorSettings8_2Byte param = new Matrix_LightScene.Col_LightScene1.Par_ActorSettings8_2Byte();
						// Variable name "Var_Float20_100"; the rest mirrors the other actor-8
						// classes.
						param.Initialize((uint) 39,
							AddrAttribute.Indirect,
							(uint) 0x00000005,
							(ulong) 0x000000FFFFFFFFFF,
							(byte) 0,
							(long) 0xffffffffff,
							((ParamType) (int) 0x00000008),
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float20_100",
							8,
							(uint ) 0x00000000,
							true,
							new Guid("3B044357-CB20-4390-BA83-6148D9B1D9C2"));
						return(param);
					}
				}
				/// <summary>
				/// Start of the actor-9 set. It repeats the same five variants, with the count
				/// threshold raised to 9 and the group type read from the ActorGroupType9 key.
				/// </summary>
				[Serializable]
				[Parameter("AB1637BD-51F2-414C-9454-B3A47220EC20",Conditional=true)]
				public class Par_ActorSettings9OnOff : Parameter
				{
					private Par_ActorSettings9OnOff()
					{
					}

					public static bool CanCreate()
					{
						// For example, with 8 objects every actor-9 class returns false while the
						// actor-8 classes can still pass; with 9 objects and group type 0 this one
						// returns true.
						if((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= (long) 9) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == (long) 0))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static Matrix_LightScene.Col_LightScene1.Par_ActorSettings9OnOff Create()
					{
						Matrix_LightScene.Col_LightScene1.Par_ActorSettings9OnOff param = new Matrix_LightScene.Col_LightScene1.Par_ActorSettings9OnOff();
						// The first argument is 44, five more than the 39 used for actor 8. Actors
						// 8, 9 and 10 use 39, 44 and 49, and the actor number 9 is passed further
						// down.
						param.Initialize((uint) 44,
							AddrAttribute.Indirect,
							(uint) 0x00000005,
							(ulong) 0x000000FFFFFFFFFF,
							(byte) 0,
							(long) 0xffffffffff,
							((ParamType) (int) 0x00000008),
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsOnOff",
							9,
							(uint ) 0x00000000,
							true,
							new Guid("AB1637BD-51F2-414C-9454-B3A47220EC20"));
						return(param);
					}
				}
				/// <summary>
				/// Actor-9 variant for group type 1.
				/// </summary>
				[Serializable]
				[Parameter("3667959B-A5E6-435C-A29D-ACD4E0A5D3C8",Conditional=true)]
				public class Par_ActorSettings9Percent : Parameter
				{
					private Par_ActorSettings9Percent()
					{
					}

					public static bool CanCreate()
					{
						// True only for group type 1 together with at least 9 objects.
						if((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= (long) 9) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == (long) 1))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static Matrix_LightScene.Col_LightScene1.Par_ActorSettings9Percent Create()
					{
						Matrix_LightScene.Col_LightScene1.Par_ActorSettings9Percent param = new Matrix_LightScene.Col_LightScene1.Par_ActorSettings9Percent();
						// Same arguments as Par_ActorSettings9OnOff except
						// "Var_ActorSettingsPercent" and the GUID.
						param.Initialize((uint) 44,
							AddrAttribute.Indirect,
							(uint) 0x00000005,
							(ulong) 0x000000FFFFFFFFFF,
							(byte) 0,
							(long) 0xffffffffff,
							((ParamType) (int) 0x00000008),
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsPercent",
							9,
							(uint ) 0x00000000,
							true,
							new Guid("3667959B-A5E6-435C-A29D-ACD4E0A5D3C8"));
						return(param);
					}
				}
				/// <summary>
				/// Actor-9 variant for group type 2.
				/// </summary>
				[Serializable]
				[Parameter("F95D8B3E-1137-4EAE-9D82-FAF4DF1C8658",Conditional=true)]
				public class Par_ActorSettings9_0_255 : Parameter
				{
					private Par_ActorSettings9_0_255()
					{
					}

					public static bool CanCreate()
					{
						// For example, 11 objects with group type 2 gives true; the same count
						// with group type 1 selects the Percent class instead.
						if((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= (long) 9) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == (long) 2))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static Matrix_LightScene.Col_LightScene1.Par_ActorSettings9_0_255 Create()
					{
						Matrix_LightScene.Col_LightScene1.Par_ActorSettings9_0_255 param = new Matrix_LightScene.Col_LightScene1.Par_ActorSettings9_0_255();
						// Shares "Var_Float_0_255" with the actor-8 class of the same variant;
						// only the first argument, the actor number and the GUID differ.
						param.Initialize((uint) 44,
							AddrAttribute.Indirect,
							(uint) 0x00000005,
							(ulong) 0x000000FFFFFFFFFF,
							(byte) 0,
							(long) 0xffffffffff,
							((ParamType) (int) 0x00000008),
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float_0_255",
							9,
							(uint ) 0x00000000,
							true,
							new Guid("F95D8B3E-1137-4EAE-9D82-FAF4DF1C8658"));
						return(param);
					}
				}
				/// <summary>
				/// Actor-9 variant for group type 4, which, as with actor 8, comes before the
				/// group-type-3 class.
				/// </summary>
				[Serializable]
				[Parameter("52153D71-10B9-440F-81EF-3D66598D2089",Conditional=true)]
				public class Par_ActorSettings9_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings9_Lichtszenenummer()
					{
					}

					public static bool CanCreate()
					{
						// True only when the actor-9 group type is exactly 4 and at least 9
						// objects exist.
						if((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= (long) 9) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == (long) 4))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static Matrix_LightScene.Col_LightScene1.Par_ActorSettings9_Lichtszenenummer Create()
					{
						Matrix_LightScene.Col_LightScene1.Par_ActorSettings9_Lichtszenenummer param = new Matrix_LightScene.Col_LightScene1.Par_ActorSettings9_Lichtszenenummer();
						// Uses 44 and 9 like the other actor-9 classes, with variable name
						// "Var_FloatValue_1_32".
						param.Initialize((uint) 44,
							AddrAttribute.Indirect,
							(uint) 0x00000005,
							(ulong) 0x000000FFFFFFFFFF,
							(byte) 0,
							(long) 0xffffffffff,
							((ParamType) (int) 0x00000008),
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_FloatValue_1_32",
							9,
							(uint ) 0x00000000,
							true,
							new Guid("52153D71-10B9-440F-81EF-3D66598D2089"));
						return(param);
					}
				}
				/// <summary>
				/// Actor-9 variant for group type 3, completing the five values for this actor.
				/// </summary>
				[Serializable]
				[Parameter("789BCD2F-B4E0-4254-B8F3-AC7EFB902CAF",Conditional=true)]
				public class Par_ActorSettings9_2Byte : Parameter
				{
					private Par_ActorSettings9_2Byte()
					{
					}

					public static bool CanCreate()
					{
						// Fails for every group type once fewer than 9 objects are configured,
						// just like the other actor-9 classes.
						if((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= (long) 9) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == (long) 3))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static Matrix_LightScene.Col_LightScene1.Par_ActorSettings9_2Byte Create()
					{
						Matrix_LightScene.Col_LightScene1.Par_ActorSettings9_2Byte param = new Matrix_LightScene.Col_LightScene1.Par_ActorSettings9_2Byte();
						// Variable name "Var_Float20_100" with the actor-9 first argument of 44.
						param.Initialize((uint) 44,
							AddrAttribute.Indirect,
							(uint) 0x00000005,
							(ulong) 0x000000FFFFFFFFFF,
							(byte) 0,
							(long) 0xffffffffff,
							((ParamType) (int) 0x00000008),
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float20_100",
							9,
							(uint ) 0x00000000,
							true,
							new Guid("789BCD2F-B4E0-4254-B8F3-AC7EFB902CAF"));
						return(param);
					}
				}
				/// <summary>
				/// Start of the actor-10 set, with count threshold 10 and the ActorGroupType10 key.
				/// </summary>
				[Serializable]
				[Parameter("93E8E461-9A80-4876-A0CD-B8E4B5AF5337",Conditional=true)]
				public class Par_ActorSettings10OnOff : Parameter
				{
					private Par_ActorSettings10OnOff()
					{
					}

					public static bool CanCreate()
					{
						// For example, exactly 10 objects with group type 0 gives true; 9 objects
						// gives false for all actor-10 classes.
						if((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= (long) 10) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == (long) 0))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static Matrix_LightScene.Col_LightScene1.Par_ActorSettings10OnOff Create()
					{
						Matrix_LightScene.Col_LightScene1.Par_ActorSettings10OnOff param = new Matrix_LightScene.Col_LightScene1.Par_ActorSettings10OnOff();
						// The first argument 49 continues the step of 5 per actor (39, 44, 49),
						// and the actor number passed is 10.
						param.Initialize((uint) 49,
							AddrAttribute.Indirect,
							(uint) 0x00000005,
							(ulong) 0x000000FFFFFFFFFF,
							(byte) 0,
							(long) 0xffffffffff,
							((ParamType) (int) 0x00000008),
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsOnOff",
							10,
							(uint ) 0x00000000,
							true,
							new Guid("93E8E461-9A80-4876-A0CD-B8E4B5AF5337"));
						return(param);
					}
				}
				/// <summary>
				/// Actor-10 variant for group type 1.
				/// </summary>
				[Serializable]
				[Parameter("1E93D6D4-D8BE-4D31-B2CB-DF9238A84072",Conditional=true)]
				public class Par_ActorSettings10Percent : Parameter
				{
					private Par_ActorSettings10Percent()
					{
					}

					public static bool CanCreate()
					{
						// Needs both at least 10 objects and group type 1.
						if((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= (long) 10) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == (long) 1))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static Matrix_LightScene.Col_LightScene1.Par_ActorSettings10Percent Create()
					{
						Matrix_LightScene.Col_LightScene1.Par_ActorSettings10Percent param = new Matrix_LightScene.Col_LightScene1.Par_ActorSettings10Percent();
						// Same as the actor-10 OnOff class apart from "Var_ActorSettingsPercent"
						// and the GUID.
						param.Initialize((uint) 49,
							AddrAttribute.Indirect,
							(uint) 0x00000005,
							(ulong) 0x000000FFFFFFFFFF,
							(byte) 0,
							(long) 0xffffffffff,
							((ParamType) (int) 0x00000008),
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsPercent",
							10,
							(uint ) 0x00000000,
							true,
							new Guid("1E93D6D4-D8BE-4D31-B2CB-DF9238A84072"));
						return(param);
					}
				}
				/// <summary>
				/// Actor-10 variant for group type 2.
				/// </summary>
				[Serializable]
				[Parameter("7F5B1A40-8937-489B-B2C6-B924EE50ACFC",Conditional=true)]
				public class Par_ActorSettings10_0_255 : Parameter
				{
					private Par_ActorSettings10_0_255()
					{
					}

					public static bool CanCreate()
					{
						// For example, 16 objects with group type 2 gives true; the count only
						// needs to reach 10, and larger values do not change the result.
						if((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= (long) 10) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == (long) 2))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static Matrix_LightScene.Col_LightScene1.Par_ActorSettings10_0_255 Create()
					{
						Matrix_LightScene.Col_LightScene1.Par_ActorSettings10_0_255 param = new Matrix_LightScene.Col_LightScene1.Par_ActorSettings10_0_255();
						// Variable name "Var_Float_0_255" with the actor-10 values 49 and 10.
						param.Initialize((uint) 49,
							AddrAttribute.Indirect,
							(uint) 0x00000005,
							(ulong) 0x000000FFFFFFFFFF,
							(byte) 0,
							(long) 0xffffffffff,
							((ParamType) (int) 0x00000008),
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float_0_255",
							10,
							(uint ) 0x00000000,
							true,
							new Guid("7F5B1A40-8937-489B-B2C6-B924EE50ACFC"));
						return(param);
					}
				}
				/// <summary>
				/// Actor-10 variant for group type 4.
				/// </summary>
				[Serializable]
				[Parameter("A276A1A1-AD40-4F39-A091-0203ECDFC95B",Conditional=true)]
				public class Par_ActorSettings10_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings10_Lichtszenenummer()
					{
					}

					public static bool CanCreate()
					{
						// True only for group type 4 and at least 10 objects.
						if((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= (long) 10) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == (long) 4))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static Matrix_LightScene.Col_LightScene1.Par_ActorSettings10_Lichtszenenummer Create()
					{
						Matrix_LightScene.Col_LightScene1.Par_ActorSettings10_Lichtszenenummer param = new Matrix_LightScene.Col_LightScene1.Par_ActorSettings10_Lichtszenenummer();
						// Variable name "Var_FloatValue_1_32"; the rest matches the other actor-10
						// classes except the GUID.
						param.Initialize((uint) 49,
							AddrAttribute.Indirect,
							(uint) 0x00000005,
							(ulong) 0x000000FFFFFFFFFF,
							(byte) 0,
							(long) 0xffffffffff,
							((ParamType) (int) 0x00000008),
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_FloatValue_1_32",
							10,
							(uint ) 0x00000000,
							true,
							new Guid("A276A1A1-AD40-4F39-A091-0203ECDFC95B"));
						return(param);
					}
				}
				/// <summary>
				/// Last actor-10 variant, selected by group type 3.
				/// </summary>
				[Serializable]
				[Parameter("48297C6C-2A9D-4323-AD2B-F8D48ECD798C",Conditional=true)]
				public class Par_ActorSettings10_2Byte : Parameter
				{
					private Par_ActorSettings10_2Byte()
					{
					}

					public static bool CanCreate()
					{
						// Like its siblings, this returns false whenever the object count is below
						// 10, regardless of the group type.
						if((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= (long) 10) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == (long) 3))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static Matrix_LightScene.Col_LightScene1.Par_ActorSettings10_2Byte Create()
					{
						Matrix_LightScene.Col_LightScene1.Par_ActorSettings10_2Byte param = new Matrix_LightScene.Col_LightScene1.Par_ActorSettings10_2Byte();
						// Variable name "Var_Float20_100" with the actor-10 first argument of 49.
						param.Initialize((uint) 49,
							AddrAttribute.Indirect,
							(uint) 0x00000005,
							(ulong) 0x000000FFFFFFFFFF,
							(byte) 0,
							(long) 0xffffffffff,
							((ParamType) (int) 0x00000008),
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float20_100",
							10,
							(uint ) 0x00000000,
							true,
							new Guid("48297C6C-2A9D-4323-AD2B-F8D48ECD798C"));
						return(param);
					}
				}
			}
			public partial class Col_LightScene2 : Parameter
			{
				/// <summary>
				/// Private, so outside code gets a Col_LightScene2 only through Create.
				/// </summary>
				private Col_LightScene2()
				{
				}

				/// <summary>
				/// Checks a single global value, unlike the actor classes: 1 configured light scene
				/// gives false, while 2 or more gives true.
				/// </summary>
				public static bool CanCreate()
				{
					if(ParameterValueList.GlobalList[@"Page_General+Par_NumberOfLightScenes"] >= (long) 2)
					{
						return(true);
					}
					else
					{
						return(false);
					}
				}

				/// <summary>
				/// Builds the scene column itself; the nested actor classes below are created
				/// separately through their own Create methods.
				/// </summary>
				public static Matrix_LightScene.Col_LightScene2 Create()
				{
					Matrix_LightScene.Col_LightScene2 param = new Matrix_LightScene.Col_LightScene2();
					// Unlike the actor presets, this uses Direct addressing, 0 as the first
					// argument, ParamType 0x19 and zero mask and default values. The third
					// argument is computed rather than fixed at 5: 0 + 49 + 32 + 1 + 32 + 1 + 2 +
					// 1 = 118.
					param.Initialize((uint) 0,
						AddrAttribute.Direct,
						(uint) 0 + 49 + 32 + 1 + 32 + 1 + 2 + 1,
						(ulong) 0x0000000000000000,
						(byte) 0,
						(long) 0x0000000000000000,
						((ParamType) (int) 0x00000019),
						ResourceFactory.RManager.GetString("Text_Szene2"),
						"Var_String40",
						2,
						(uint ) 0x00000000,
						true,
						new Guid("1EDE9C7F-7ED5-4A5E-B8BE-7B10B4B82566"));
					// Assigned after Initialize, so the object is already set up when the text is
					// written. It uses the same "Text_Szene2" resource key as the label argument,
					// so both start out with the same text.
					param.StringValue = ResourceFactory.RManager.GetString("Text_Szene2");
					return(param);
				}
				/// <summary>
				/// Actor 1 preset for Col_LightScene2, using the same five-variant pattern as the
				/// Col_LightScene1 classes above.
				/// </summary>
				[Serializable]
				[Parameter("87821B0D-BA71-413A-9715-52975AA9786D",Conditional=true)]
				public class Par_ActorSettings1OnOff : Parameter
				{
					/// <summary>
					/// Private constructor; Create is the only way in from outside this class.
					/// </summary>
					private Par_ActorSettings1OnOff()
					{
					}

					/// <summary>
					/// True when at least one object exists and actor 1's group type is 0. For
					/// example, 1 object with group type 0 gives true, and 0 objects gives false.
					/// </summary>
					public static bool CanCreate()
					{
						// The group-type key contains no scene name, so this reads the same
						// ActorGroupType1 entry whichever scene column asks for it.
						if((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= (long) 1) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == (long) 0))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static Matrix_LightScene.Col_LightScene2.Par_ActorSettings1OnOff Create()
					{
						Matrix_LightScene.Col_LightScene2.Par_ActorSettings1OnOff param = new Matrix_LightScene.Col_LightScene2.Par_ActorSettings1OnOff();
						// The first argument is 204, while the actor number passed further down is
						// 1.
						param.Initialize((uint) 204,
							AddrAttribute.Indirect,
							(uint) 0x00000005,
							(ulong) 0x000000FFFFFFFFFF,
							(byte) 0,
							(long) 0xffffffffff,
							((ParamType) (int) 0x00000008),
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsOnOff",
							1,
							(uint ) 0x00000000,
							true,
							new Guid("87821B0D-BA71-413A-9715-52975AA9786D"));
						return(param);
					}
				}
				/// <summary>
				/// Actor-1 variant for group type 1 in scene 2.
				/// </summary>
				[Serializable]
				[Parameter("9DC01365-E33D-4825-9303-F99CF96D38A4",Conditional=true)]
				public class Par_ActorSettings1Percent : Parameter
				{
					private Par_ActorSettings1Percent()
					{
					}

					public static bool CanCreate()
					{
						// True only for group type 1 with at least one object.
						if((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= (long) 1) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == (long) 1))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static Matrix_LightScene.Col_LightScene2.Par_ActorSettings1Percent Create()
					{
						Matrix_LightScene.Col_LightScene2.Par_ActorSettings1Percent param = new Matrix_LightScene.Col_LightScene2.Par_ActorSettings1Percent();
						// Differs from the scene-2 OnOff class only in "Var_ActorSettingsPercent"
						// and the GUID.
						param.Initialize((uint) 204,
							AddrAttribute.Indirect,
							(uint) 0x00000005,
							(ulong) 0x000000FFFFFFFFFF,
							(byte) 0,
							(long) 0xffffffffff,
							((ParamType) (int) 0x00000008),
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsPercent",
							1,
							(uint ) 0x00000000,
							true,
							new Guid("9DC01365-E33D-4825-9303-F99CF96D38A4"));
						return(param);
					}
				}
				/// <summary>
				/// Actor-1 variant for group type 2 in scene 2.
				/// </summary>
				[Serializable]
				[Parameter("0B820F1D-D718-4EB6-89C6-CD7A3244572B",Conditional=true)]
				public class Par_ActorSettings1_0_255 : Parameter
				{
					private Par_ActorSettings1_0_255()
					{
					}

					public static bool CanCreate()
					{
						// For example, 3 objects with group type 2 gives true; with group type 5,
						// none of the scene-2 actor-1 classes pass.
						if((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= (long) 1) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == (long) 2))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static Matrix_LightScene.Col_LightScene2.Par_ActorSettings1_0_255 Create()
					{
						Matrix_LightScene.Col_LightScene2.Par_ActorSettings1_0_255 param = new Matrix_LightScene.Col_LightScene2.Par_ActorSettings1_0_255();
						// Variable name "Var_Float_0_255" with first argument 204 and actor number
						// 1.
						param.Initialize((uint) 204,
							AddrAttribute.Indirect,
							(uint) 0x00000005,
							(ulong) 0x000000FFFFFFFFFF,
							(byte) 0,
							(long) 0xffffffffff,
							((ParamType) (int) 0x00000008),
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float_0_255",
							1,
							(uint ) 0x00000000,
							true,
							new Guid("0B820F1D-D718-4EB6-89C6-CD7A3244572B"));
						return(param);
					}
				}
				/// <summary>
				/// Actor-1 variant for group type 4 in scene 2.
				/// </summary>
				[Serializable]
				[Parameter("5C1A4464-3C59-4E25-9132-03908F68B65A",Conditional=true)]
				public class Par_ActorSettings1_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings1_Lichtszenenummer()
					{
					}

					public static bool CanCreate()
					{
						// True only for group type 4 with at least one object.
						if((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= (long) 1) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == (long) 4))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static Matrix_LightScene.Col_LightScene2.Par_ActorSettings1_Lichtszenenummer Create()
					{
						Matrix_LightScene.Col_LightScene2.Par_ActorSettings1_Lichtszenenummer param = new Matrix_LightScene.Col_LightScene2.Par_ActorSettings1_Lichtszenenummer();
						// Variable name "Var_FloatValue_1_32"; the other arguments except the GUID
						// match the scene-2 actor-1 classes.
						param.Initialize((uint) 204,
							AddrAttribute.Indirect,
							(uint) 0x00000005,
							(ulong) 0x000000FFFFFFFFFF,
							(byte) 0,
							(long) 0xffffffffff,
							((ParamType) (int) 0x00000008),
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_FloatValue_1_32",
							1,
							(uint ) 0x00000000,
							true,
							new Guid("5C1A4464-3C59-4E25-9132-03908F68B65A"));
						return(param);
					}
				}
				/// <summary>
				/// Actor-1 variant for group type 3, the last of the five for this actor in scene
				/// 2.
				/// </summary>
				[Serializable]
				[Parameter("644691CC-8482-4093-BDB6-D11C994650B8",Conditional=true)]
				public class Par_ActorSettings1_2Byte : Parameter
				{
					private Par_ActorSettings1_2Byte()
					{
					}

					public static bool CanCreate()
					{
						// Returns false whenever no objects are configured, like every actor-1
						// class here.
						if((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= (long) 1) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == (long) 3))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static Matrix_LightScene.Col_LightScene2.Par_ActorSettings1_2Byte Create()
					{
						Matrix_LightScene.Col_LightScene2.Par_ActorSettings1_2Byte param = new Matrix_LightScene.Col_LightScene2.Par_ActorSettings1_2Byte();
						// Variable name "Var_Float20_100" with first argument 204.
						param.Initialize((uint) 204,
							AddrAttribute.Indirect,
							(uint) 0x00000005,
							(ulong) 0x000000FFFFFFFFFF,
							(byte) 0,
							(long) 0xffffffffff,
							((ParamType) (int) 0x00000008),
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float20_100",
							1,
							(uint ) 0x00000000,
							true,
							new Guid("644691CC-8482-4093-BDB6-D11C994650B8"));
						// Returns the instance without checking CanCreate, matching every other
						// Create method here.
						return(param);
					}
				}
			}
		}
	}
}
