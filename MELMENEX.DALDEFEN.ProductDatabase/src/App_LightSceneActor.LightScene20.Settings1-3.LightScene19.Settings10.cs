/*
 * Describes a conditional light-scene column and the actor-preset parameters nested under it as
 * factory classes, each with a static CanCreate test and a static Create builder. CanCreate reads
 * shared ParameterValueList lookups: global counts of light scenes or objects, plus the per-actor
 * group type. Those values must be set before the tests run. Actors 1, 2, 3 and 10 each get five
 * variant classes, told apart by group type 0 to 4, so for a given actor at most one variant
 * passes its test. Create builds the parameter through a private constructor and Initialize,
 * taking its label from ResourceFactory.RManager.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	public partial class App_LightSceneActor : Application
	{
			public partial class Matrix_LightScene : Parameter
			{
				[Serializable, Parameter("789830E9-A7C6-4DD9-9C94-1EF838835CA0", Conditional = true)]
				public partial class Col_LightScene20 : Parameter
				{
					/// <summary>
					/// The private constructor leaves Create as the only way to get an instance
					/// from outside the class, so every such instance goes through Initialize.
					/// </summary>
					private Col_LightScene20() {}
					/// <summary>
					/// Scene 20 is offered only when the global light-scene count reaches 20: a
					/// count of 19 gives false, and 20 or more gives true. This test reads only
					/// GlobalList, unlike the actor tests below, which also read the per-matrix
					/// List.
					/// </summary>
					public static bool CanCreate()
					{
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 20) {
							return true;
						}
						return false;
					}

					/// <summary>
					/// Create does not call CanCreate, so a caller that wants the column to stay
					/// conditional must check the condition first.
					/// </summary>
					public static Col_LightScene20 Create()
					{
						Col_LightScene20 par = new Col_LightScene20();
						// Address 0 with AddrAttribute.Continuous and DL_String sets this column
						// apart from the actor presets, which all use a nonzero address with
						// AddrAttribute.Discret and DL_ParString. The Guid here must match the one
						// in the Parameter attribute above; they are written out separately, so
						// changing one means changing the other. The tenth argument, 20, matches
						// the number in the class name, just as the actor classes pass their actor
						// number in that slot.
						par.Initialize(0, AddrAttribute.Continuous, 118, 0, 0, (long)0, ParamType.DL_String, ResourceFactory.RManager.GetString("Text_Szene20"), "Var_String40", 20, 0, true, new Guid("789830E9-A7C6-4DD9-9C94-1EF838835CA0"));
						// The string value starts out equal to the label, because both are read
						// with the same resource key. A fresh column therefore shows its default
						// scene name; the resource lookup runs twice, once for Initialize and once
						// here.
						par.StringValue = ResourceFactory.RManager.GetString("Text_Szene20");
						return par;
					}

					/// <summary>
					/// Five sibling classes for actor 1 follow. They share address 0x00000edc and
					/// differ only in the group-type value they accept, the type name string passed
					/// to Initialize, and their Guid.
					/// </summary>
					[Serializable, Parameter("1217CA95-C0D6-49DA-83AF-627409556806", Conditional = true)]
					public class Par_ActorSettings1OnOff : Parameter
					{
						private Par_ActorSettings1OnOff() {}
						/// <summary>
						/// True only when at least one object is configured and actor group type 1
						/// equals 0. For example, with NumberOfObjects 3 and group type 1 set to 1,
						/// this returns false while Par_ActorSettings1Percent returns true.
						/// </summary>
						public static bool CanCreate()
						{
							// Two lookups are used here: the object count comes from GlobalList,
							// and the group type comes from List, keyed by the actor-type column
							// of the same matrix. Both keys are plain strings, so a misspelled key
							// is not caught at compile time.
							if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0) {
								return true;
							}
							return false;
						}

						/// <summary>
						/// Like the column's Create, this skips CanCreate and always returns a new,
						/// initialized instance.
						/// </summary>
						public static Par_ActorSettings1OnOff Create()
						{
							Par_ActorSettings1OnOff par = new Par_ActorSettings1OnOff();
							// The value 0x000000ffffffffff appears as both the fourth and sixth
							// argument in every actor preset in this file, and the third argument
							// is 5 throughout. Between presets only the address, type name, actor
							// number and Guid change.
							par.Initialize(0x00000edc, AddrAttribute.Discret, 5, 0x000000ffffffffff, 0, (long)0x000000ffffffffff, ParamType.DL_ParString, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 1, 0, true, new Guid("1217CA95-C0D6-49DA-83AF-627409556806"));
							return par;
						}
					}

					/// <summary>
					/// Percent variant for actor 1, chosen when group type 1 is 1. It uses the same
					/// address as the on/off variant; the group-type tests are mutually exclusive,
					/// so both cannot pass for the same actor at once.
					/// </summary>
					[Serializable, Parameter("62D9791D-C106-4625-8E9B-8C72E548389D", Conditional = true)]
					public class Par_ActorSettings1Percent : Parameter
					{
						private Par_ActorSettings1Percent() {}
						public static bool CanCreate()
						{
							// Across all actors here, group type maps to variant as follows: 0
							// on/off, 1 percent, 2 the _0_255 variant, 3 the _2Byte variant, 4 the
							// _Lichtszenenummer variant. Any other value, such as 5, makes all
							// five tests false for that actor.
							if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1) {
								return true;
							}
							return false;
						}

						public static Par_ActorSettings1Percent Create()
						{
							Par_ActorSettings1Percent par = new Par_ActorSettings1Percent();
							par.Initialize(0x00000edc, AddrAttribute.Discret, 5, 0x000000ffffffffff, 0, (long)0x000000ffffffffff, ParamType.DL_ParString, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 1, 0, true, new Guid("62D9791D-C106-4625-8E9B-8C72E548389D"));
							return par;
						}
					}

					/// <summary>
					/// Variant for group type 2, initialized with the type name "Var_Float_0_255".
					/// </summary>
					[Serializable, Parameter("16A20492-5CBB-46AF-9E30-5545738C0878", Conditional = true)]
					public class Par_ActorSettings1_0_255 : Parameter
					{
						private Par_ActorSettings1_0_255() {}
						public static bool CanCreate()
						{
							// Same object-count threshold as the other actor 1 variants; only the
							// compared group-type value, 2, differs.
							if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2) {
								return true;
							}
							return false;
						}

						public static Par_ActorSettings1_0_255 Create()
						{
							Par_ActorSettings1_0_255 par = new Par_ActorSettings1_0_255();
							par.Initialize(0x00000edc, AddrAttribute.Discret, 5, 0x000000ffffffffff, 0, (long)0x000000ffffffffff, ParamType.DL_ParString, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 1, 0, true, new Guid("16A20492-5CBB-46AF-9E30-5545738C0878"));
							return par;
						}
					}

					/// <summary>
					/// Variant for group type 4, initialized with the type name
					/// "Var_FloatValue_1_32".
					/// </summary>
					[Serializable, Parameter("273B38CE-ECDE-4D5A-8A4A-C41476289B80", Conditional = true)]
					public class Par_ActorSettings1_Lichtszenenummer : Parameter
					{
						private Par_ActorSettings1_Lichtszenenummer() {}
						public static bool CanCreate()
						{
							// This test uses 4 and the _2Byte test below uses 3, so class order in
							// the file does not follow group-type order. Match a variant to its
							// group type by the number in CanCreate, not by its position.
							if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4) {
								return true;
							}
							return false;
						}

						public static Par_ActorSettings1_Lichtszenenummer Create()
						{
							Par_ActorSettings1_Lichtszenenummer par = new Par_ActorSettings1_Lichtszenenummer();
							par.Initialize(0x00000edc, AddrAttribute.Discret, 5, 0x000000ffffffffff, 0, (long)0x000000ffffffffff, ParamType.DL_ParString, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 1, 0, true, new Guid("273B38CE-ECDE-4D5A-8A4A-C41476289B80"));
							return par;
						}
					}

					/// <summary>
					/// Variant for group type 3, initialized with the type name "Var_Float20_100".
					/// </summary>
					[Serializable, Parameter("794CB3D6-FA5D-4B53-BFB7-42DEC6B48750", Conditional = true)]
					public class Par_ActorSettings1_2Byte : Parameter
					{
						private Par_ActorSettings1_2Byte() {}
						public static bool CanCreate()
						{
							// Group type 3 selects this class even though it is declared last
							// among the actor 1 variants.
							if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3) {
								return true;
							}
							return false;
						}

						public static Par_ActorSettings1_2Byte Create()
						{
							Par_ActorSettings1_2Byte par = new Par_ActorSettings1_2Byte();
							par.Initialize(0x00000edc, AddrAttribute.Discret, 5, 0x000000ffffffffff, 0, (long)0x000000ffffffffff, ParamType.DL_ParString, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 1, 0, true, new Guid("794CB3D6-FA5D-4B53-BFB7-42DEC6B48750"));
							return par;
						}
					}

					/// <summary>
					/// Actor 2 repeats the actor 1 pattern with a threshold of 2, group-type key
					/// Par_ActorGroupType2 and address 0x00000ee1.
					/// </summary>
					[Serializable, Parameter("EB67DE7A-82D3-4EDD-9E71-797243C88DCC", Conditional = true)]
					public class Par_ActorSettings2OnOff : Parameter
					{
						private Par_ActorSettings2OnOff() {}
						public static bool CanCreate()
						{
							// Needs at least two objects, so with NumberOfObjects 1 every actor 2
							// variant returns false, whatever group type 2 holds.
							if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0) {
								return true;
							}
							return false;
						}

						public static Par_ActorSettings2OnOff Create()
						{
							Par_ActorSettings2OnOff par = new Par_ActorSettings2OnOff();
							// The addresses of actors 1, 2 and 3 rise by 5 each (0x00000edc,
							// 0x00000ee1, 0x00000ee6), the same number passed as the third
							// argument. The tenth argument carries actor number 2.
							par.Initialize(0x00000ee1, AddrAttribute.Discret, 5, 0x000000ffffffffff, 0, (long)0x000000ffffffffff, ParamType.DL_ParString, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 2, 0, true, new Guid("EB67DE7A-82D3-4EDD-9E71-797243C88DCC"));
							return par;
						}
					}

					/// <summary>
					/// Percent variant for actor 2, selected when group type 2 is 1.
					/// </summary>
					[Serializable, Parameter("158D7896-A7CB-4842-A464-F45FEFF342A2", Conditional = true)]
					public class Par_ActorSettings2Percent : Parameter
					{
						private Par_ActorSettings2Percent() {}
						public static bool CanCreate()
						{
							if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1) {
								return true;
							}
							return false;
						}

						public static Par_ActorSettings2Percent Create()
						{
							Par_ActorSettings2Percent par = new Par_ActorSettings2Percent();
							par.Initialize(0x00000ee1, AddrAttribute.Discret, 5, 0x000000ffffffffff, 0, (long)0x000000ffffffffff, ParamType.DL_ParString, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 2, 0, true, new Guid("158D7896-A7CB-4842-A464-F45FEFF342A2"));
							return par;
						}
					}

					/// <summary>
					/// Variant for actor 2 with group type 2, type name "Var_Float_0_255".
					/// </summary>
					[Serializable, Parameter("29E11053-32DC-42F9-9B6A-6919EA9C38DE", Conditional = true)]
					public class Par_ActorSettings2_0_255 : Parameter
					{
						private Par_ActorSettings2_0_255() {}
						public static bool CanCreate()
						{
							if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2) {
								return true;
							}
							return false;
						}

						public static Par_ActorSettings2_0_255 Create()
						{
							Par_ActorSettings2_0_255 par = new Par_ActorSettings2_0_255();
							par.Initialize(0x00000ee1, AddrAttribute.Discret, 5, 0x000000ffffffffff, 0, (long)0x000000ffffffffff, ParamType.DL_ParString, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 2, 0, true, new Guid("29E11053-32DC-42F9-9B6A-6919EA9C38DE"));
							return par;
						}
					}

					/// <summary>
					/// Variant for actor 2 with group type 4, type name "Var_FloatValue_1_32".
					/// </summary>
					[Serializable, Parameter("F1E15651-96A2-4FA2-A208-DBCB5B40EBAF", Conditional = true)]
					public class Par_ActorSettings2_Lichtszenenummer : Parameter
					{
						private Par_ActorSettings2_Lichtszenenummer() {}
						public static bool CanCreate()
						{
							if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 4) {
								return true;
							}
							return false;
						}

						public static Par_ActorSettings2_Lichtszenenummer Create()
						{
							Par_ActorSettings2_Lichtszenenummer par = new Par_ActorSettings2_Lichtszenenummer();
							par.Initialize(0x00000ee1, AddrAttribute.Discret, 5, 0x000000ffffffffff, 0, (long)0x000000ffffffffff, ParamType.DL_ParString, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 2, 0, true, new Guid("F1E15651-96A2-4FA2-A208-DBCB5B40EBAF"));
							return par;
						}
					}

					/// <summary>
					/// Variant for actor 2 with group type 3, type name "Var_Float20_100".
					/// </summary>
					[Serializable, Parameter("D3E69E71-84DA-4318-AE19-E56DA2395F6B", Conditional = true)]
					public class Par_ActorSettings2_2Byte : Parameter
					{
						private Par_ActorSettings2_2Byte() {}
						public static bool CanCreate()
						{
							if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3) {
								return true;
							}
							return false;
						}

						public static Par_ActorSettings2_2Byte Create()
						{
							Par_ActorSettings2_2Byte par = new Par_ActorSettings2_2Byte();
							par.Initialize(0x00000ee1, AddrAttribute.Discret, 5, 0x000000ffffffffff, 0, (long)0x000000ffffffffff, ParamType.DL_ParString, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 2, 0, true, new Guid("D3E69E71-84DA-4318-AE19-E56DA2395F6B"));
							return par;
						}
					}

					/// <summary>
					/// Actor 3 uses a threshold of 3, group-type key Par_ActorGroupType3 and
					/// address 0x00000ee6, five above actor 2.
					/// </summary>
					[Serializable, Parameter("9492C263-7F36-46C1-B845-A807DEACCFEF", Conditional = true)]
					public class Par_ActorSettings3OnOff : Parameter
					{
						private Par_ActorSettings3OnOff() {}
						public static bool CanCreate()
						{
							// Example: NumberOfObjects 3 with group type 3 equal to 0 makes this
							// true. Lowering the count to 2 makes every actor 3 variant false.
							if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0) {
								return true;
							}
							return false;
						}

						public static Par_ActorSettings3OnOff Create()
						{
							Par_ActorSettings3OnOff par = new Par_ActorSettings3OnOff();
							par.Initialize(0x00000ee6, AddrAttribute.Discret, 5, 0x000000ffffffffff, 0, (long)0x000000ffffffffff, ParamType.DL_ParString, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 3, 0, true, new Guid("9492C263-7F36-46C1-B845-A807DEACCFEF"));
							return par;
						}
					}

					/// <summary>
					/// Percent variant for actor 3, selected when group type 3 is 1.
					/// </summary>
					[Serializable, Parameter("8FCC74F8-1440-4053-B0DE-B799E73269B3", Conditional = true)]
					public class Par_ActorSettings3Percent : Parameter
					{
						private Par_ActorSettings3Percent() {}
						public static bool CanCreate()
						{
							if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1) {
								return true;
							}
							return false;
						}

						public static Par_ActorSettings3Percent Create()
						{
							Par_ActorSettings3Percent par = new Par_ActorSettings3Percent();
							par.Initialize(0x00000ee6, AddrAttribute.Discret, 5, 0x000000ffffffffff, 0, (long)0x000000ffffffffff, ParamType.DL_ParString, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 3, 0, true, new Guid("8FCC74F8-1440-4053-B0DE-B799E73269B3"));
							return par;
						}
					}

					/// <summary>
					/// Variant for actor 3 with group type 2, type name "Var_Float_0_255".
					/// </summary>
					[Serializable, Parameter("E35D4550-9F8D-4B52-94C3-40D16A5260A2", Conditional = true)]
					public class Par_ActorSettings3_0_255 : Parameter
					{
						private Par_ActorSettings3_0_255() {}
						public static bool CanCreate()
						{
							if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 2) {
								return true;
							}
							return false;
						}

						public static Par_ActorSettings3_0_255 Create()
						{
							Par_ActorSettings3_0_255 par = new Par_ActorSettings3_0_255();
							par.Initialize(0x00000ee6, AddrAttribute.Discret, 5, 0x000000ffffffffff, 0, (long)0x000000ffffffffff, ParamType.DL_ParString, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 3, 0, true, new Guid("E35D4550-9F8D-4B52-94C3-40D16A5260A2"));
							return par;
						}
					}

					/// <summary>
					/// Variant for actor 3 with group type 4, type name "Var_FloatValue_1_32".
					/// </summary>
					[Serializable, Parameter("9E22A27A-E634-4D63-A39A-8DB9EE9F6B11", Conditional = true)]
					public class Par_ActorSettings3_Lichtszenenummer : Parameter
					{
						private Par_ActorSettings3_Lichtszenenummer() {}
						public static bool CanCreate()
						{
							if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 4) {
								return true;
							}
							return false;
						}

						public static Par_ActorSettings3_Lichtszenenummer Create()
						{
							Par_ActorSettings3_Lichtszenenummer par = new Par_ActorSettings3_Lichtszenenummer();
							par.Initialize(0x00000ee6, AddrAttribute.Discret, 5, 0x000000ffffffffff, 0, (long)0x000000ffffffffff, ParamType.DL_ParString, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 3, 0, true, new Guid("9E22A27A-E634-4D63-A39A-8DB9EE9F6B11"));
							return par;
						}
					}

					/// <summary>
					/// Last actor 3 variant, selected when group type 3 is 3, with type name
					/// "Var_Float20_100".
					/// </summary>
					[Serializable, Parameter("560ABD82-E65C-4A44-ABC6-8CABBFE46B1E", Conditional = true)]
					public class Par_ActorSettings3_2Byte : Parameter
					{
						private Par_ActorSettings3_2Byte() {}
						public static bool CanCreate()
						{
							if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3) {
								return true;
							}
							return false;
						}

						public static Par_ActorSettings3_2Byte Create()
						{
							Par_ActorSettings3_2Byte par = new Par_ActorSettings3_2Byte();
							// Shares address 0x00000ee6 and actor number 3 with the other four
							// actor 3 variants, so changing the address here without changing them
							// would split one actor's preset across two locations.
							par.Initialize(0x00000ee6, AddrAttribute.Discret, 5, 0x000000ffffffffff, 0, (long)0x000000ffffffffff, ParamType.DL_ParString, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 3, 0, true, new Guid("560ABD82-E65C-4A44-ABC6-8CABBFE46B1E"));
							return par;
						}
					}

				}

				public partial class Col_LightScene19 : Parameter
				{
					public partial class Par_ActorSettings10OnOff : Parameter
					{
						/// <summary>
						/// Actor 10 variants sit under the scene 19 column and follow the same
						/// rules, with a threshold of 10 and group-type key Par_ActorGroupType10.
						/// </summary>
						public static bool CanCreate()
						{
							// True only for ten or more objects with group type 10 equal to 0.
							// With nine objects, every actor 10 variant returns false.
							if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0) {
								return true;
							}
							return false;
						}

						/// <summary>
						/// Builds the on/off preset for actor 10 without checking CanCreate, like
						/// every other Create here.
						/// </summary>
						public static Par_ActorSettings10OnOff Create()
						{
							Par_ActorSettings10OnOff par = new Par_ActorSettings10OnOff();
							// Actor 10 in scene 19 uses address 0x00000e41, which is lower than
							// the 0x00000edc used by actor 1 in scene 20. The tenth argument
							// carries actor number 10.
							par.Initialize(0x00000e41, AddrAttribute.Discret, 5, 0x000000ffffffffff, 0, (long)0x000000ffffffffff, ParamType.DL_ParString, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 10, 0, true, new Guid("619806FD-9D6E-4ED9-A733-F9265CAB6019"));
							return par;
						}
					}

					/// <summary>
					/// Percent variant for actor 10, selected when group type 10 is 1, at the same
					/// address as the on/off variant.
					/// </summary>
					[Serializable, Parameter("AA0453E2-91DF-430A-8417-BB68C7C231D1", Conditional = true)]
					public class Par_ActorSettings10Percent : Parameter
					{
						private Par_ActorSettings10Percent() {}
						public static bool CanCreate()
						{
							if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1) {
								return true;
							}
							return false;
						}

						public static Par_ActorSettings10Percent Create()
						{
							Par_ActorSettings10Percent par = new Par_ActorSettings10Percent();
							par.Initialize(0x00000e41, AddrAttribute.Discret, 5, 0x000000ffffffffff, 0, (long)0x000000ffffffffff, ParamType.DL_ParString, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 10, 0, true, new Guid("AA0453E2-91DF-430A-8417-BB68C7C231D1"));
							return par;
						}
					}

					/// <summary>
					/// Variant for actor 10 with group type 2, type name "Var_Float_0_255".
					/// </summary>
					[Serializable, Parameter("7EC2D27D-2480-4649-B1EA-47C78A95CF34", Conditional = true)]
					public class Par_ActorSettings10_0_255 : Parameter
					{
						private Par_ActorSettings10_0_255() {}
						public static bool CanCreate()
						{
							if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2) {
								return true;
							}
							return false;
						}

						public static Par_ActorSettings10_0_255 Create()
						{
							Par_ActorSettings10_0_255 par = new Par_ActorSettings10_0_255();
							par.Initialize(0x00000e41, AddrAttribute.Discret, 5, 0x000000ffffffffff, 0, (long)0x000000ffffffffff, ParamType.DL_ParString, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 10, 0, true, new Guid("7EC2D27D-2480-4649-B1EA-47C78A95CF34"));
							return par;
						}
					}

					/// <summary>
					/// Variant for actor 10 with group type 4, type name "Var_FloatValue_1_32".
					/// </summary>
					[Serializable, Parameter("F9ED635F-3469-48C3-8B89-FF44554812E4", Conditional = true)]
					public class Par_ActorSettings10_Lichtszenenummer : Parameter
					{
						private Par_ActorSettings10_Lichtszenenummer() {}
						public static bool CanCreate()
						{
							if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4) {
								return true;
							}
							return false;
						}

						public static Par_ActorSettings10_Lichtszenenummer Create()
						{
							Par_ActorSettings10_Lichtszenenummer par = new Par_ActorSettings10_Lichtszenenummer();
							par.Initialize(0x00000e41, AddrAttribute.Discret, 5, 0x000000ffffffffff, 0, (long)0x000000ffffffffff, ParamType.DL_ParString, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 10, 0, true, new Guid("F9ED635F-3469-48C3-8B89-FF44554812E4"));
							return par;
						}
					}

					/// <summary>
					/// Variant for actor 10 with group type 3; together with the four classes above
					/// it, this covers values 0 to 4 exactly once.
					/// </summary>
					[Serializable, Parameter("F5E43AA8-C90F-4B0F-8E21-E981218111F3", Conditional = true)]
					public class Par_ActorSettings10_2Byte : Parameter
					{
						private Par_ActorSettings10_2Byte() {}
						public static bool CanCreate()
						{
							if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3) {
								return true;
							}
							return false;
						}

						public static Par_ActorSettings10_2Byte Create()
						{
							Par_ActorSettings10_2Byte par = new Par_ActorSettings10_2Byte();
							// Same address, label and actor number as the other actor 10 variants;
							// only the type name "Var_Float20_100" and the Guid distinguish it.
							par.Initialize(0x00000e41, AddrAttribute.Discret, 5, 0x000000ffffffffff, 0, (long)0x000000ffffffffff, ParamType.DL_ParString, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 10, 0, true, new Guid("F5E43AA8-C90F-4B0F-8E21-E981218111F3"));
							return par;
						}
					}

				}

			}

	}
}
