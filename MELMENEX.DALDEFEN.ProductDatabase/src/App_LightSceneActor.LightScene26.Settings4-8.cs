/*
 * Defines conditional parameter classes nested in the Col_LightScene26 column of the light scene
 * matrix. Each class belongs to one actor group number from 4 to 8 and one type code from 0 to 4.
 * A static CanCreate reads two values from ParameterValueList and decides whether the parameter
 * applies. A static Create builds and initializes a fresh instance through the Parameter base
 * class. Within one group the type codes exclude each other, so for any given configuration at
 * most one class per group reports that it can be created.
 */
namespace MELMENEX.DALDEFEN.ProductDatabase
{
	using System;
	using MELMENEX.pp.PDBEnums;
	using MELMENEX.pp.ProductData;

	public partial class App_LightSceneActor
	{
		public partial class Matrix_LightScene
		{
			public partial class Col_LightScene26
			{
				/// <summary>
				/// The GUID in this attribute is the same one passed to Initialize in Create. Edit
				/// the two together so they stay identical.
				/// </summary>
				[Serializable]
				[Parameter("6EAD31AB-724B-4B2F-94F7-33AB045452C5", Conditional = true)]
				public class Par_ActorSettings4_Lichtszenenummer : Parameter
				{
					/// <summary>
					/// The empty private constructor keeps construction inside the class, where
					/// Create does it.
					/// </summary>
					private Par_ActorSettings4_Lichtszenenummer()
					{
					}

					/// <summary>
					/// Returns true only when NumberOfObjects in the global list is at least 4 and
					/// actor group 4 has type code 4. For example, a count of 3 fails whatever the
					/// group type is. A count of 5 with ActorGroupType4 equal to 4 passes.
					/// </summary>
					public static bool CanCreate()
					{
						// The && short-circuits, so when the global count is below 4 the lookup in
						// ParameterValueList.List is never evaluated. Both sides are compared as
						// long after the casts.
						if(((long) ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=
							(long) 4) && ((long) ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] ==
							(long) 4))
						{
							// The if/else returns exactly the truth value of the condition above,
							// with no other side effects.
							return(true);
						}
						else
						{
							return(false);
						}
					}

					/// <summary>
					/// Create does not call CanCreate. The caller must check applicability first if
					/// it needs that gate.
					/// </summary>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings4_Lichtszenenummer Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings4_Lichtszenenummer tmpParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings4_Lichtszenenummer();
						// Across this file the Initialize calls differ in only four arguments: the
						// first number, the value-variable name, the integer placed before 0 and
						// true, and the GUID. Here the first number is 5019 and the integer is 4.
						// Both are tied to group 4.
						tmpParameter.Initialize(
							(UInt32) 5019,
							(AddrAttribute) 1,
							(UInt32) 5,
							(UInt64) 1099511627775,
							(byte) 0,
							(long) 1099511627775,
							ParamType.ptParameter,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_FloatValue_1_32",
							4,
							0,
							true,
							new Guid("6EAD31AB-724B-4B2F-94F7-33AB045452C5"));
						// Every call returns a newly constructed instance; nothing is cached, so
						// two calls yield two distinct objects.
						return (tmpParameter);
					}
				}

				/// <summary>
				/// This second group-4 class differs from the previous one in its CanCreate only by
				/// the type code it expects, 3 instead of 4.
				/// </summary>
				[Serializable]
				[Parameter("91F3CB53-E8F4-4484-9A3A-474E34EAC6EF", Conditional = true)]
				public class Par_ActorSettings4_2Byte : Parameter
				{
					private Par_ActorSettings4_2Byte()
					{
					}

					/// <summary>
					/// Worked case: with NumberOfObjects 4 and ActorGroupType4 equal to 3, this
					/// returns true while Par_ActorSettings4_Lichtszenenummer returns false. With
					/// the type set to 4 the results swap.
					/// </summary>
					public static bool CanCreate()
					{
						if(((long) ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=
							(long) 4) && ((long) ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] ==
							(long) 3))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings4_2Byte Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings4_2Byte tmpParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings4_2Byte();
						// The first number is 5019, the same as the other group-4 class. Only
						// "Var_Float20_100" and the GUID set this parameter apart from it.
						tmpParameter.Initialize(
							(UInt32) 5019,
							(AddrAttribute) 1,
							(UInt32) 5,
							(UInt64) 1099511627775,
							(byte) 0,
							(long) 1099511627775,
							ParamType.ptParameter,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float20_100",
							4,
							0,
							true,
							new Guid("91F3CB53-E8F4-4484-9A3A-474E34EAC6EF"));
						return (tmpParameter);
					}
				}

				/// <summary>
				/// Groups 5, 6 and 7 each have one class per type code 0 to 4 in this file. This is
				/// the code 0 class for group 5.
				/// </summary>
				[Serializable]
				[Parameter("45BB96AB-2CD0-451D-AEE6-6BD536538F1A", Conditional = true)]
				public class Par_ActorSettings5OnOff : Parameter
				{
					private Par_ActorSettings5OnOff()
					{
					}

					/// <summary>
					/// True when NumberOfObjects is 5 or more and ActorGroupType5 is 0. Counts of
					/// 5, 6 or 8 with code 0 pass. A count of 4 fails before the group-5 type is
					/// read.
					/// </summary>
					public static bool CanCreate()
					{
						if(((long) ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=
							(long) 5) && ((long) ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] ==
							(long) 0))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings5OnOff Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings5OnOff tmpParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings5OnOff();
						// The first number is 5024, which is 5 above the group-4 value of 5019.
						// The integer before 0 and true becomes 5, matching the group.
						tmpParameter.Initialize(
							(UInt32) 5024,
							(AddrAttribute) 1,
							(UInt32) 5,
							(UInt64) 1099511627775,
							(byte) 0,
							(long) 1099511627775,
							ParamType.ptParameter,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsOnOff",
							5,
							0,
							true,
							new Guid("45BB96AB-2CD0-451D-AEE6-6BD536538F1A"));
						return (tmpParameter);
					}
				}

				/// <summary>
				/// This is the type code 1 class for group 5.
				/// </summary>
				[Serializable]
				[Parameter("AFD69B8E-0708-47A3-8E62-96DBC2FCE0B8", Conditional = true)]
				public class Par_ActorSettings5Percent : Parameter
				{
					private Par_ActorSettings5Percent()
					{
					}

					/// <summary>
					/// ActorGroupType5 can hold only one value at a time, so this check and the
					/// other group-5 checks never return true together.
					/// </summary>
					public static bool CanCreate()
					{
						if(((long) ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=
							(long) 5) && ((long) ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] ==
							(long) 1))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings5Percent Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings5Percent tmpParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings5Percent();
						// Apart from the GUID, "Var_ActorSettingsPercent" is the only argument
						// that differs from Par_ActorSettings5OnOff.
						tmpParameter.Initialize(
							(UInt32) 5024,
							(AddrAttribute) 1,
							(UInt32) 5,
							(UInt64) 1099511627775,
							(byte) 0,
							(long) 1099511627775,
							ParamType.ptParameter,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsPercent",
							5,
							0,
							true,
							new Guid("AFD69B8E-0708-47A3-8E62-96DBC2FCE0B8"));
						return (tmpParameter);
					}
				}

				/// <summary>
				/// This is the type code 2 class for group 5.
				/// </summary>
				[Serializable]
				[Parameter("09738F52-4F32-4B0D-A11B-F8E432B00B8D", Conditional = true)]
				public class Par_ActorSettings5_0_255 : Parameter
				{
					private Par_ActorSettings5_0_255()
					{
					}

					/// <summary>
					/// Trace: NumberOfObjects 7 with ActorGroupType5 equal to 2 gives true here and
					/// false in the other four group-5 classes.
					/// </summary>
					public static bool CanCreate()
					{
						if(((long) ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=
							(long) 5) && ((long) ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] ==
							(long) 2))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings5_0_255 Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings5_0_255 tmpParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings5_0_255();
						// This uses "Var_Float_0_255" with the group-5 first number 5024 and group
						// integer 5.
						tmpParameter.Initialize(
							(UInt32) 5024,
							(AddrAttribute) 1,
							(UInt32) 5,
							(UInt64) 1099511627775,
							(byte) 0,
							(long) 1099511627775,
							ParamType.ptParameter,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float_0_255",
							5,
							0,
							true,
							new Guid("09738F52-4F32-4B0D-A11B-F8E432B00B8D"));
						return (tmpParameter);
					}
				}

				/// <summary>
				/// This is the type code 4 class for group 5.
				/// </summary>
				[Serializable]
				[Parameter("CAE8D295-779C-48D3-9658-5CF8749CD8C6", Conditional = true)]
				public class Par_ActorSettings5_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings5_Lichtszenenummer()
					{
					}

					/// <summary>
					/// It is the same test as the group-4 code 4 class, but it reads
					/// ActorGroupType5 and needs a count of at least 5.
					/// </summary>
					public static bool CanCreate()
					{
						if(((long) ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=
							(long) 5) && ((long) ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] ==
							(long) 4))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings5_Lichtszenenummer Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings5_Lichtszenenummer tmpParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings5_Lichtszenenummer();
						// It shares "Var_FloatValue_1_32" with the group-4 class of the same type
						// code. The two differ in the first number (5024 vs 5019), the group
						// integer and the GUID.
						tmpParameter.Initialize(
							(UInt32) 5024,
							(AddrAttribute) 1,
							(UInt32) 5,
							(UInt64) 1099511627775,
							(byte) 0,
							(long) 1099511627775,
							ParamType.ptParameter,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_FloatValue_1_32",
							5,
							0,
							true,
							new Guid("CAE8D295-779C-48D3-9658-5CF8749CD8C6"));
						return (tmpParameter);
					}
				}

				/// <summary>
				/// This is the type code 3 class for group 5.
				/// </summary>
				[Serializable]
				[Parameter("B77BEC54-EAEA-48A4-8D9C-7E33B67EDEA9", Conditional = true)]
				public class Par_ActorSettings5_2Byte : Parameter
				{
					private Par_ActorSettings5_2Byte()
					{
					}

					/// <summary>
					/// Example: a count of 5 with ActorGroupType5 equal to 3 passes. A count of 5
					/// with type 4 fails here and passes in Par_ActorSettings5_Lichtszenenummer
					/// instead.
					/// </summary>
					public static bool CanCreate()
					{
						if(((long) ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=
							(long) 5) && ((long) ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] ==
							(long) 3))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings5_2Byte Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings5_2Byte tmpParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings5_2Byte();
						// It shares "Var_Float20_100" with Par_ActorSettings4_2Byte. The first
						// number is 5024 rather than 5019.
						tmpParameter.Initialize(
							(UInt32) 5024,
							(AddrAttribute) 1,
							(UInt32) 5,
							(UInt64) 1099511627775,
							(byte) 0,
							(long) 1099511627775,
							ParamType.ptParameter,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float20_100",
							5,
							0,
							true,
							new Guid("B77BEC54-EAEA-48A4-8D9C-7E33B67EDEA9"));
						return (tmpParameter);
					}
				}

				/// <summary>
				/// The group-6 classes raise the count threshold to 6 and read the key ending in
				/// Par_ActorGroupType6.
				/// </summary>
				[Serializable]
				[Parameter("976CDF58-0D90-451A-A030-E390308A16F0", Conditional = true)]
				public class Par_ActorSettings6OnOff : Parameter
				{
					private Par_ActorSettings6OnOff()
					{
					}

					/// <summary>
					/// Example: NumberOfObjects 6 and ActorGroupType6 equal to 0 returns true.
					/// NumberOfObjects 5 returns false without consulting the group-6 type.
					/// </summary>
					public static bool CanCreate()
					{
						if(((long) ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=
							(long) 6) && ((long) ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] ==
							(long) 0))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings6OnOff Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings6OnOff tmpParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings6OnOff();
						// The first number is 5029 for group 6, following the step of 5 per group:
						// 5019, 5024, 5029.
						tmpParameter.Initialize(
							(UInt32) 5029,
							(AddrAttribute) 1,
							(UInt32) 5,
							(UInt64) 1099511627775,
							(byte) 0,
							(long) 1099511627775,
							ParamType.ptParameter,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsOnOff",
							6,
							0,
							true,
							new Guid("976CDF58-0D90-451A-A030-E390308A16F0"));
						return (tmpParameter);
					}
				}

				/// <summary>
				/// This is the type code 1 class for group 6.
				/// </summary>
				[Serializable]
				[Parameter("3509CDB5-07E1-452C-8130-67BF42973ED6", Conditional = true)]
				public class Par_ActorSettings6Percent : Parameter
				{
					private Par_ActorSettings6Percent()
					{
					}

					/// <summary>
					/// A count of 8 still satisfies the threshold of 6, so only the type code
					/// decides once at least 6 objects are set.
					/// </summary>
					public static bool CanCreate()
					{
						if(((long) ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=
							(long) 6) && ((long) ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] ==
							(long) 1))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings6Percent Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings6Percent tmpParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings6Percent();
						// Only the value-variable name and the GUID differ from
						// Par_ActorSettings6OnOff.
						tmpParameter.Initialize(
							(UInt32) 5029,
							(AddrAttribute) 1,
							(UInt32) 5,
							(UInt64) 1099511627775,
							(byte) 0,
							(long) 1099511627775,
							ParamType.ptParameter,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsPercent",
							6,
							0,
							true,
							new Guid("3509CDB5-07E1-452C-8130-67BF42973ED6"));
						return (tmpParameter);
					}
				}

				/// <summary>
				/// This is the type code 2 class for group 6.
				/// </summary>
				[Serializable]
				[Parameter("5BE653CF-F1FD-450E-BA38-C8740ACA98BD", Conditional = true)]
				public class Par_ActorSettings6_0_255 : Parameter
				{
					private Par_ActorSettings6_0_255()
					{
					}

					/// <summary>
					/// Trace: NumberOfObjects 8 and ActorGroupType6 equal to 2 returns true. With
					/// ActorGroupType6 equal to 1 it returns false and Par_ActorSettings6Percent
					/// returns true.
					/// </summary>
					public static bool CanCreate()
					{
						if(((long) ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=
							(long) 6) && ((long) ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] ==
							(long) 2))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings6_0_255 Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings6_0_255 tmpParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings6_0_255();
						// The group-6 values are 5029 and integer 6, paired with
						// "Var_Float_0_255".
						tmpParameter.Initialize(
							(UInt32) 5029,
							(AddrAttribute) 1,
							(UInt32) 5,
							(UInt64) 1099511627775,
							(byte) 0,
							(long) 1099511627775,
							ParamType.ptParameter,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float_0_255",
							6,
							0,
							true,
							new Guid("5BE653CF-F1FD-450E-BA38-C8740ACA98BD"));
						return (tmpParameter);
					}
				}

				/// <summary>
				/// This is the type code 4 class for group 6.
				/// </summary>
				[Serializable]
				[Parameter("8AED53CB-4592-4FED-AFF8-C46FEAAF62DF", Conditional = true)]
				public class Par_ActorSettings6_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings6_Lichtszenenummer()
					{
					}

					/// <summary>
					/// Requires a count of at least 6 and ActorGroupType6 equal to 4.
					/// </summary>
					public static bool CanCreate()
					{
						if(((long) ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=
							(long) 6) && ((long) ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] ==
							(long) 4))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings6_Lichtszenenummer Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings6_Lichtszenenummer tmpParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings6_Lichtszenenummer();
						// It uses the same value-variable name as the code 4 classes of groups 4
						// and 5, with the group-6 number 5029.
						tmpParameter.Initialize(
							(UInt32) 5029,
							(AddrAttribute) 1,
							(UInt32) 5,
							(UInt64) 1099511627775,
							(byte) 0,
							(long) 1099511627775,
							ParamType.ptParameter,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_FloatValue_1_32",
							6,
							0,
							true,
							new Guid("8AED53CB-4592-4FED-AFF8-C46FEAAF62DF"));
						return (tmpParameter);
					}
				}

				/// <summary>
				/// This is the type code 3 class for group 6.
				/// </summary>
				[Serializable]
				[Parameter("F865E1D2-EC89-42E0-A9D2-6CC25476F1A8", Conditional = true)]
				public class Par_ActorSettings6_2Byte : Parameter
				{
					private Par_ActorSettings6_2Byte()
					{
					}

					/// <summary>
					/// Requires a count of at least 6 and ActorGroupType6 equal to 3. A count of 6
					/// with type 3 passes.
					/// </summary>
					public static bool CanCreate()
					{
						if(((long) ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=
							(long) 6) && ((long) ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] ==
							(long) 3))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings6_2Byte Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings6_2Byte tmpParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings6_2Byte();
						// Like every Create here, it passes ParamType.ptParameter and the
						// "Text_AktorVoreinstellung" resource string. Only the group-specific
						// arguments change.
						tmpParameter.Initialize(
							(UInt32) 5029,
							(AddrAttribute) 1,
							(UInt32) 5,
							(UInt64) 1099511627775,
							(byte) 0,
							(long) 1099511627775,
							ParamType.ptParameter,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float20_100",
							6,
							0,
							true,
							new Guid("F865E1D2-EC89-42E0-A9D2-6CC25476F1A8"));
						return (tmpParameter);
					}
				}

				/// <summary>
				/// The group-7 classes use a threshold of 7 and the key ending in
				/// Par_ActorGroupType7.
				/// </summary>
				[Serializable]
				[Parameter("C8BF48DE-CA3C-46CE-88FA-E664AFA0E9BF", Conditional = true)]
				public class Par_ActorSettings7OnOff : Parameter
				{
					private Par_ActorSettings7OnOff()
					{
					}

					/// <summary>
					/// Example: NumberOfObjects 7 with ActorGroupType7 equal to 0 is true.
					/// NumberOfObjects 6 is false even when ActorGroupType7 is 0, because that
					/// lookup is skipped.
					/// </summary>
					public static bool CanCreate()
					{
						if(((long) ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=
							(long) 7) && ((long) ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] ==
							(long) 0))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings7OnOff Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings7OnOff tmpParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings7OnOff();
						// The first number is 5034, one step of 5 above the group-6 value 5029,
						// and the group integer is 7.
						tmpParameter.Initialize(
							(UInt32) 5034,
							(AddrAttribute) 1,
							(UInt32) 5,
							(UInt64) 1099511627775,
							(byte) 0,
							(long) 1099511627775,
							ParamType.ptParameter,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsOnOff",
							7,
							0,
							true,
							new Guid("C8BF48DE-CA3C-46CE-88FA-E664AFA0E9BF"));
						return (tmpParameter);
					}
				}

				/// <summary>
				/// This is the type code 1 class for group 7.
				/// </summary>
				[Serializable]
				[Parameter("758C6A6C-F621-4EE0-BED9-9AD9EADDCDC1", Conditional = true)]
				public class Par_ActorSettings7Percent : Parameter
				{
					private Par_ActorSettings7Percent()
					{
					}

					/// <summary>
					/// Requires a count of at least 7 and ActorGroupType7 equal to 1.
					/// </summary>
					public static bool CanCreate()
					{
						if(((long) ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=
							(long) 7) && ((long) ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] ==
							(long) 1))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings7Percent Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings7Percent tmpParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings7Percent();
						// Only "Var_ActorSettingsPercent" and the GUID differ from the group-7
						// code 0 class.
						tmpParameter.Initialize(
							(UInt32) 5034,
							(AddrAttribute) 1,
							(UInt32) 5,
							(UInt64) 1099511627775,
							(byte) 0,
							(long) 1099511627775,
							ParamType.ptParameter,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsPercent",
							7,
							0,
							true,
							new Guid("758C6A6C-F621-4EE0-BED9-9AD9EADDCDC1"));
						return (tmpParameter);
					}
				}

				/// <summary>
				/// This is the type code 2 class for group 7.
				/// </summary>
				[Serializable]
				[Parameter("401890E9-A5E5-45D5-A34A-1BA28CEF56D4", Conditional = true)]
				public class Par_ActorSettings7_0_255 : Parameter
				{
					private Par_ActorSettings7_0_255()
					{
					}

					/// <summary>
					/// Trace: NumberOfObjects 8 with ActorGroupType7 equal to 2 returns true here
					/// and false in every other group-7 class.
					/// </summary>
					public static bool CanCreate()
					{
						if(((long) ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=
							(long) 7) && ((long) ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] ==
							(long) 2))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings7_0_255 Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings7_0_255 tmpParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings7_0_255();
						// The group-7 values 5034 and 7 are combined with "Var_Float_0_255".
						tmpParameter.Initialize(
							(UInt32) 5034,
							(AddrAttribute) 1,
							(UInt32) 5,
							(UInt64) 1099511627775,
							(byte) 0,
							(long) 1099511627775,
							ParamType.ptParameter,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float_0_255",
							7,
							0,
							true,
							new Guid("401890E9-A5E5-45D5-A34A-1BA28CEF56D4"));
						return (tmpParameter);
					}
				}

				/// <summary>
				/// This is the type code 4 class for group 7.
				/// </summary>
				[Serializable]
				[Parameter("D15FB449-7DA5-4BB5-AB28-CB2DF3410A86", Conditional = true)]
				public class Par_ActorSettings7_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings7_Lichtszenenummer()
					{
					}

					/// <summary>
					/// Requires a count of at least 7 and ActorGroupType7 equal to 4.
					/// </summary>
					public static bool CanCreate()
					{
						if(((long) ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=
							(long) 7) && ((long) ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] ==
							(long) 4))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings7_Lichtszenenummer Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings7_Lichtszenenummer tmpParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings7_Lichtszenenummer();
						// It uses the same value-variable name as the other code 4 classes, with
						// first number 5034.
						tmpParameter.Initialize(
							(UInt32) 5034,
							(AddrAttribute) 1,
							(UInt32) 5,
							(UInt64) 1099511627775,
							(byte) 0,
							(long) 1099511627775,
							ParamType.ptParameter,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_FloatValue_1_32",
							7,
							0,
							true,
							new Guid("D15FB449-7DA5-4BB5-AB28-CB2DF3410A86"));
						return (tmpParameter);
					}
				}

				/// <summary>
				/// This is the type code 3 class for group 7.
				/// </summary>
				[Serializable]
				[Parameter("D21B29F6-2438-4095-9A85-32AAA599E41F", Conditional = true)]
				public class Par_ActorSettings7_2Byte : Parameter
				{
					private Par_ActorSettings7_2Byte()
					{
					}

					/// <summary>
					/// Requires a count of at least 7 and ActorGroupType7 equal to 3. A count of 7
					/// with type 3 passes.
					/// </summary>
					public static bool CanCreate()
					{
						if(((long) ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=
							(long) 7) && ((long) ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] ==
							(long) 3))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings7_2Byte Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings7_2Byte tmpParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings7_2Byte();
						// It carries the group-7 first number 5034 and the "Var_Float20_100" name
						// shared by the code 3 classes.
						tmpParameter.Initialize(
							(UInt32) 5034,
							(AddrAttribute) 1,
							(UInt32) 5,
							(UInt64) 1099511627775,
							(byte) 0,
							(long) 1099511627775,
							ParamType.ptParameter,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float20_100",
							7,
							0,
							true,
							new Guid("D21B29F6-2438-4095-9A85-32AAA599E41F"));
						return (tmpParameter);
					}
				}

				/// <summary>
				/// The group-8 classes need NumberOfObjects of at least 8 and read the key ending
				/// in Par_ActorGroupType8.
				/// </summary>
				[Serializable]
				[Parameter("D8040D12-AE38-4347-A827-42BB8C26E3A1", Conditional = true)]
				public class Par_ActorSettings8OnOff : Parameter
				{
					private Par_ActorSettings8OnOff()
					{
					}

					/// <summary>
					/// Example: a count of 8 with ActorGroupType8 equal to 0 is true. Any count of
					/// 7 or less is false, whatever the group-8 type.
					/// </summary>
					public static bool CanCreate()
					{
						if(((long) ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=
							(long) 8) && ((long) ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] ==
							(long) 0))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings8OnOff Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings8OnOff tmpParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings8OnOff();
						// The first number is 5039, the last step of the 5019 + 5 per group
						// sequence, and the group integer is 8.
						tmpParameter.Initialize(
							(UInt32) 5039,
							(AddrAttribute) 1,
							(UInt32) 5,
							(UInt64) 1099511627775,
							(byte) 0,
							(long) 1099511627775,
							ParamType.ptParameter,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsOnOff",
							8,
							0,
							true,
							new Guid("D8040D12-AE38-4347-A827-42BB8C26E3A1"));
						return (tmpParameter);
					}
				}

				/// <summary>
				/// This is the type code 1 class for group 8.
				/// </summary>
				[Serializable]
				[Parameter("81B44381-7296-438E-860C-C7AC55ACBB3F", Conditional = true)]
				public class Par_ActorSettings8Percent : Parameter
				{
					private Par_ActorSettings8Percent()
					{
					}

					/// <summary>
					/// Requires a count of at least 8 and ActorGroupType8 equal to 1.
					/// </summary>
					public static bool CanCreate()
					{
						if(((long) ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=
							(long) 8) && ((long) ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] ==
							(long) 1))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings8Percent Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings8Percent tmpParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings8Percent();
						// Only the value-variable name and the GUID differ from
						// Par_ActorSettings8OnOff.
						tmpParameter.Initialize(
							(UInt32) 5039,
							(AddrAttribute) 1,
							(UInt32) 5,
							(UInt64) 1099511627775,
							(byte) 0,
							(long) 1099511627775,
							ParamType.ptParameter,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsPercent",
							8,
							0,
							true,
							new Guid("81B44381-7296-438E-860C-C7AC55ACBB3F"));
						return (tmpParameter);
					}
				}

				/// <summary>
				/// This is the type code 2 class for group 8.
				/// </summary>
				[Serializable]
				[Parameter("A5DA8F1B-E4B6-4F72-AB61-70F0989B3AA8", Conditional = true)]
				public class Par_ActorSettings8_0_255 : Parameter
				{
					private Par_ActorSettings8_0_255()
					{
					}

					/// <summary>
					/// Trace: NumberOfObjects 8 with ActorGroupType8 equal to 2 returns true. With
					/// the type equal to 4 this returns false and
					/// Par_ActorSettings8_Lichtszenenummer returns true.
					/// </summary>
					public static bool CanCreate()
					{
						if(((long) ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=
							(long) 8) && ((long) ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] ==
							(long) 2))
						{
							return(true);
						}
						else
						{
							return(false);
						}
					}

					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings8_0_255 Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings8_0_255 tmpParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene26.Par_ActorSettings8_0_255();
						// The group-8 values 5039 and 8 are combined with "Var_Float_0_255".
						tmpParameter.Initialize(
							(UInt32) 5039,
							(AddrAttribute) 1,
							(UInt32) 5,
							(UInt64) 1099511627775,
							(byte) 0,
							(long) 1099511627775,
							ParamType.ptParameter,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float_0_255",
							8,
							0,
							true,
							new Guid("A5DA8F1B-E4B6-4F72-AB61-70F0989B3AA8"));
						return (tmpParameter);
					}
				}

				[Serializable]
				[Parameter("06205E51-2013-446F-A539-8BA505812A49", Conditional = true)]
				public partial class Par_ActorSettings8_Lichtszenenummer : Parameter
				{
					/// <summary>
					/// The private constructor keeps construction within this class.
					/// </summary>
					private Par_ActorSettings8_Lichtszenenummer()
					{
					}

					/// <summary>
					/// This is the type code 4 check for group 8. It returns true only for a count
					/// of at least 8 and ActorGroupType8 equal to 4.
					/// </summary>
					public static bool CanCreate()
					{
						// As elsewhere, a count below 8 ends the test before
						// ParameterValueList.List is read.
						if(((long) ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >=
							(long) 8) && ((long) ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] ==
							(long) 4))
						{
							// This is reached only when both the count and the group-8 type match.
							return(true);
						}
						else
						{
							// This is reached when either test fails, including any count of 7 or
							// less.
							return(false);
						}
					}
				}
			}
		}
	}
}
