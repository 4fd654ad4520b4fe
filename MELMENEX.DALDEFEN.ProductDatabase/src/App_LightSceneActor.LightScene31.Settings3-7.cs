/*
 * Declares the per-actor setting parameters for actors 3 to 7 of the light scene 31 column, in
 * five value shapes: on/off, percent, 0 to 255, light scene number and 2-byte. Each class pairs a
 * static CanCreate, which reads the global object count and the actor's group type from
 * ParameterValueList, with a static Create that builds the instance through a private constructor
 * and one Initialize call. For a given actor, the five classes test different group type values (0
 * to 4), so at most one of them can report true at a time. The classes share no state of their
 * own; every decision comes from the two value lists.
 */
using System;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	public partial class App_LightSceneActor : Application
	{
		public partial class Matrix_LightScene : Parameter
		{
			public partial class Col_LightScene31 : Parameter
			{
				public partial class Par_ActorSettings3OnOff : Parameter
				{
					/// <summary>
					/// Two tests must both pass: the global object count must be at least 3, so
					/// actor 3 exists, and actor 3's group type must be 0, which selects the on/off
					/// shape. For example, with 5 objects and group type 0 this returns true; with
					/// 2 objects it returns false whatever the group type holds.
					/// </summary>
					public static bool CanCreate()
					{
						// are all visible conditions true?
						if(ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0) return true;
						// Reached whenever either test fails, including a group type outside 0 to
						// 4, which matches none of actor 3's five classes.
						return false;
					}

					/// <summary>
					/// Builds the instance itself and hands it back already initialized, so a
					/// caller gets a usable parameter from this single call.
					/// </summary>
					public static Par_ActorSettings3OnOff Create()
					{
						Par_ActorSettings3OnOff par = new Par_ActorSettings3OnOff();

						// Across the classes in this file, only three arguments change. The first
						// number steps by 5 per actor (6014, 6019, 6024, 6029 for actors 3 to 6),
						// the variable name follows the value shape, and the number before 0
						// matches the actor index. The address attribute, the two 1099511627775
						// values, ParamType.Switch and the shared "Text_AktorVoreinstellung" label
						// are the same everywhere. The Guid is the one given in this class's
						// ParameterAttribute in the other classes.
						par.Initialize(6014, AddrAttribute.IF1_KOUT, 5, 1099511627775ul, 0, 1099511627775L, ParamType.Switch, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 3, 0, true, new Guid("4878FBF3-5AF7-41A3-838A-25880F0C19E9"));
						return par;
					}
				}

				/// <summary>
				/// Percent shape for actor 3, chosen when actor 3's group type is 1.
				/// </summary>
				[ParameterAttribute("A39ABEB9-32AD-4182-ADF9-AA356492DF3F", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings3Percent : Parameter
				{
					/// <summary>
					/// The private constructor leaves Create as the only way to get an instance, so
					/// no instance can skip Initialize.
					/// </summary>
					private Par_ActorSettings3Percent()
					{
					}

					/// <summary>
					/// Has the same object-count test as the on/off class, but expects group type
					/// 1. Because the group type can hold only one value, this class and the on/off
					/// class never both return true.
					/// </summary>
					public static bool CanCreate()
					{
						// are all visible conditions true?
						if(ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1) return true;
						return false;
					}

					public static Par_ActorSettings3Percent Create()
					{
						Par_ActorSettings3Percent par = new Par_ActorSettings3Percent();

						// Same arguments as the on/off variant for actor 3, including 6014 and
						// index 3. Only the variable name "Var_ActorSettingsPercent" and the Guid
						// differ.
						par.Initialize(6014, AddrAttribute.IF1_KOUT, 5, 1099511627775ul, 0, 1099511627775L, ParamType.Switch, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 3, 0, true, new Guid("A39ABEB9-32AD-4182-ADF9-AA356492DF3F"));
						return par;
					}
				}

				/// <summary>
				/// 0 to 255 shape for actor 3, selected by group type 2.
				/// </summary>
				[ParameterAttribute("614BD586-7567-4441-B1BB-CDF18F4372D6", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings3_0_255 : Parameter
				{
					private Par_ActorSettings3_0_255()
					{
					}

					/// <summary>
					/// Example: with 3 objects and actor 3 group type 2, this is the only actor 3
					/// class whose CanCreate returns true.
					/// </summary>
					public static bool CanCreate()
					{
						// are all visible conditions true?
						if(ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 2) return true;
						return false;
					}

					public static Par_ActorSettings3_0_255 Create()
					{
						Par_ActorSettings3_0_255 par = new Par_ActorSettings3_0_255();

						// The variable name "Var_Float_0_255" is shared with the 0 to 255 classes
						// of actors 4, 5 and 6.
						par.Initialize(6014, AddrAttribute.IF1_KOUT, 5, 1099511627775ul, 0, 1099511627775L, ParamType.Switch, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 3, 0, true, new Guid("614BD586-7567-4441-B1BB-CDF18F4372D6"));
						return par;
					}
				}

				/// <summary>
				/// Light scene number shape for actor 3. It is selected by group type 4, not 3,
				/// even though it is declared before the 2-byte class.
				/// </summary>
				[ParameterAttribute("E7BD7B32-6049-4A74-894E-D8E4B76C4BD8", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings3_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings3_Lichtszenenummer()
					{
					}

					/// <summary>
					/// Compares against 4. Anyone adding or reordering shapes must keep each group
					/// type value unique within an actor's five classes, or two of them could be
					/// created together.
					/// </summary>
					public static bool CanCreate()
					{
						// are all visible conditions true?
						if(ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 4) return true;
						return false;
					}

					public static Par_ActorSettings3_Lichtszenenummer Create()
					{
						Par_ActorSettings3_Lichtszenenummer par = new Par_ActorSettings3_Lichtszenenummer();

						// Uses the variable name "Var_FloatValue_1_32". The other arguments match
						// the rest of actor 3's classes.
						par.Initialize(6014, AddrAttribute.IF1_KOUT, 5, 1099511627775ul, 0, 1099511627775L, ParamType.Switch, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 3, 0, true, new Guid("E7BD7B32-6049-4A74-894E-D8E4B76C4BD8"));
						return par;
					}
				}

				/// <summary>
				/// 2-byte shape for actor 3, selected by group type 3.
				/// </summary>
				[ParameterAttribute("349080E1-1F57-45E4-89F1-C321AEDEFDDD", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings3_2Byte : Parameter
				{
					private Par_ActorSettings3_2Byte()
					{
					}

					/// <summary>
					/// With 3 or more objects and group type 3, this returns true, and the on/off,
					/// percent, 0 to 255 and scene number classes for actor 3 all return false.
					/// </summary>
					public static bool CanCreate()
					{
						// are all visible conditions true?
						if(ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3) return true;
						return false;
					}

					public static Par_ActorSettings3_2Byte Create()
					{
						Par_ActorSettings3_2Byte par = new Par_ActorSettings3_2Byte();

						// Passes the variable name "Var_Float20_100", the same one the 2-byte
						// classes of actors 4 to 6 use.
						par.Initialize(6014, AddrAttribute.IF1_KOUT, 5, 1099511627775ul, 0, 1099511627775L, ParamType.Switch, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 3, 0, true, new Guid("349080E1-1F57-45E4-89F1-C321AEDEFDDD"));
						return par;
					}
				}

				/// <summary>
				/// Starts actor 4's five classes. They follow the actor 3 pattern with the
				/// threshold raised to 4, the key switched to "Par_ActorGroupType4", the first
				/// Initialize number set to 6019 and the index argument set to 4.
				/// </summary>
				[ParameterAttribute("4FFA22ED-EEC8-4404-BE28-52E4525F3B3D", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings4OnOff : Parameter
				{
					private Par_ActorSettings4OnOff()
					{
					}

					/// <summary>
					/// Example: with 4 objects and actor 4 group type 0, this returns true. With 3
					/// objects it returns false, because actor 4 is not in use.
					/// </summary>
					public static bool CanCreate()
					{
						// are all visible conditions true?
						if(ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0) return true;
						return false;
					}

					public static Par_ActorSettings4OnOff Create()
					{
						Par_ActorSettings4OnOff par = new Par_ActorSettings4OnOff();

						// 6019 is the actor 3 value 6014 plus 5, the step repeated for each later
						// actor.
						par.Initialize(6019, AddrAttribute.IF1_KOUT, 5, 1099511627775ul, 0, 1099511627775L, ParamType.Switch, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 4, 0, true, new Guid("4FFA22ED-EEC8-4404-BE28-52E4525F3B3D"));
						return par;
					}
				}

				[ParameterAttribute("972FE294-07A0-4D49-86B4-80337559D897", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings4Percent : Parameter
				{
					private Par_ActorSettings4Percent()
					{
					}

					/// <summary>
					/// Group type 1 selects percent for actor 4, as it does for actor 3.
					/// </summary>
					public static bool CanCreate()
					{
						// are all visible conditions true?
						if(ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 1) return true;
						return false;
					}

					public static Par_ActorSettings4Percent Create()
					{
						Par_ActorSettings4Percent par = new Par_ActorSettings4Percent();

						par.Initialize(6019, AddrAttribute.IF1_KOUT, 5, 1099511627775ul, 0, 1099511627775L, ParamType.Switch, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 4, 0, true, new Guid("972FE294-07A0-4D49-86B4-80337559D897"));
						return par;
					}
				}

				[ParameterAttribute("F4BFBF9D-1A26-4B40-A17D-08D2C33AB7B7", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings4_0_255 : Parameter
				{
					private Par_ActorSettings4_0_255()
					{
					}

					/// <summary>
					/// Group type 2 selects the 0 to 255 shape for actor 4.
					/// </summary>
					public static bool CanCreate()
					{
						// are all visible conditions true?
						if(ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 2) return true;
						return false;
					}

					public static Par_ActorSettings4_0_255 Create()
					{
						Par_ActorSettings4_0_255 par = new Par_ActorSettings4_0_255();

						par.Initialize(6019, AddrAttribute.IF1_KOUT, 5, 1099511627775ul, 0, 1099511627775L, ParamType.Switch, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 4, 0, true, new Guid("F4BFBF9D-1A26-4B40-A17D-08D2C33AB7B7"));
						return par;
					}
				}

				[ParameterAttribute("4AC6B88F-6E97-4BDB-AD01-3D6611BC55BE", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings4_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings4_Lichtszenenummer()
					{
					}

					/// <summary>
					/// Group type 4 selects the light scene number shape for actor 4, matching the
					/// mapping used for actor 3.
					/// </summary>
					public static bool CanCreate()
					{
						// are all visible conditions true?
						if(ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 4) return true;
						return false;
					}

					public static Par_ActorSettings4_Lichtszenenummer Create()
					{
						Par_ActorSettings4_Lichtszenenummer par = new Par_ActorSettings4_Lichtszenenummer();

						par.Initialize(6019, AddrAttribute.IF1_KOUT, 5, 1099511627775ul, 0, 1099511627775L, ParamType.Switch, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 4, 0, true, new Guid("4AC6B88F-6E97-4BDB-AD01-3D6611BC55BE"));
						return par;
					}
				}

				[ParameterAttribute("B63564C1-3A99-4A1E-B8CF-3C7527D869E5", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings4_2Byte : Parameter
				{
					private Par_ActorSettings4_2Byte()
					{
					}

					/// <summary>
					/// Group type 3 selects the 2-byte shape for actor 4.
					/// </summary>
					public static bool CanCreate()
					{
						// are all visible conditions true?
						if(ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 3) return true;
						return false;
					}

					public static Par_ActorSettings4_2Byte Create()
					{
						Par_ActorSettings4_2Byte par = new Par_ActorSettings4_2Byte();

						par.Initialize(6019, AddrAttribute.IF1_KOUT, 5, 1099511627775ul, 0, 1099511627775L, ParamType.Switch, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 4, 0, true, new Guid("B63564C1-3A99-4A1E-B8CF-3C7527D869E5"));
						return par;
					}
				}

				/// <summary>
				/// Starts actor 5's classes, which use threshold 5, the key "Par_ActorGroupType5",
				/// first Initialize number 6024 and index 5.
				/// </summary>
				[ParameterAttribute("5654E9DD-165F-4435-A899-F98C655C9D28", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings5OnOff : Parameter
				{
					private Par_ActorSettings5OnOff()
					{
					}

					/// <summary>
					/// With 4 objects this returns false even if actor 5's group type is 0. The
					/// object count is checked first, and &amp;&amp; stops there without evaluating
					/// the group type lookup.
					/// </summary>
					public static bool CanCreate()
					{
						// are all visible conditions true?
						if(ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0) return true;
						return false;
					}

					public static Par_ActorSettings5OnOff Create()
					{
						Par_ActorSettings5OnOff par = new Par_ActorSettings5OnOff();

						// 6024 = 6019 + 5, which keeps the per-actor step of 5.
						par.Initialize(6024, AddrAttribute.IF1_KOUT, 5, 1099511627775ul, 0, 1099511627775L, ParamType.Switch, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 5, 0, true, new Guid("5654E9DD-165F-4435-A899-F98C655C9D28"));
						return par;
					}
				}

				[ParameterAttribute("9516C912-2399-47ED-AB35-A30066554369", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings5Percent : Parameter
				{
					private Par_ActorSettings5Percent()
					{
					}

					/// <summary>
					/// Returns true only for group type 1 with at least 5 objects.
					/// </summary>
					public static bool CanCreate()
					{
						// are all visible conditions true?
						if(ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 1) return true;
						return false;
					}

					public static Par_ActorSettings5Percent Create()
					{
						Par_ActorSettings5Percent par = new Par_ActorSettings5Percent();

						par.Initialize(6024, AddrAttribute.IF1_KOUT, 5, 1099511627775ul, 0, 1099511627775L, ParamType.Switch, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 5, 0, true, new Guid("9516C912-2399-47ED-AB35-A30066554369"));
						return par;
					}
				}

				[ParameterAttribute("4FF24283-52EF-4183-8177-A0B6BD815B29", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings5_0_255 : Parameter
				{
					private Par_ActorSettings5_0_255()
					{
					}

					/// <summary>
					/// Returns true only for group type 2 with at least 5 objects.
					/// </summary>
					public static bool CanCreate()
					{
						// are all visible conditions true?
						if(ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 2) return true;
						return false;
					}

					public static Par_ActorSettings5_0_255 Create()
					{
						Par_ActorSettings5_0_255 par = new Par_ActorSettings5_0_255();

						par.Initialize(6024, AddrAttribute.IF1_KOUT, 5, 1099511627775ul, 0, 1099511627775L, ParamType.Switch, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 5, 0, true, new Guid("4FF24283-52EF-4183-8177-A0B6BD815B29"));
						return par;
					}
				}

				[ParameterAttribute("7F9B00C3-8E76-4182-90BF-88A380A5D5C7", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings5_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings5_Lichtszenenummer()
					{
					}

					/// <summary>
					/// Returns true only for group type 4 with at least 5 objects.
					/// </summary>
					public static bool CanCreate()
					{
						// are all visible conditions true?
						if(ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 4) return true;
						return false;
					}

					public static Par_ActorSettings5_Lichtszenenummer Create()
					{
						Par_ActorSettings5_Lichtszenenummer par = new Par_ActorSettings5_Lichtszenenummer();

						par.Initialize(6024, AddrAttribute.IF1_KOUT, 5, 1099511627775ul, 0, 1099511627775L, ParamType.Switch, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 5, 0, true, new Guid("7F9B00C3-8E76-4182-90BF-88A380A5D5C7"));
						return par;
					}
				}

				[ParameterAttribute("11F32DCB-6CAE-4F40-BA02-1F7EB3A0DC35", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings5_2Byte : Parameter
				{
					private Par_ActorSettings5_2Byte()
					{
					}

					/// <summary>
					/// Returns true only for group type 3 with at least 5 objects.
					/// </summary>
					public static bool CanCreate()
					{
						// are all visible conditions true?
						if(ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 3) return true;
						return false;
					}

					public static Par_ActorSettings5_2Byte Create()
					{
						Par_ActorSettings5_2Byte par = new Par_ActorSettings5_2Byte();

						par.Initialize(6024, AddrAttribute.IF1_KOUT, 5, 1099511627775ul, 0, 1099511627775L, ParamType.Switch, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 5, 0, true, new Guid("11F32DCB-6CAE-4F40-BA02-1F7EB3A0DC35"));
						return par;
					}
				}

				/// <summary>
				/// Starts actor 6's classes, which use threshold 6, the key "Par_ActorGroupType6",
				/// first Initialize number 6029 and index 6.
				/// </summary>
				[ParameterAttribute("356C83D3-B5CF-48FD-9B63-149980B74833", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings6OnOff : Parameter
				{
					private Par_ActorSettings6OnOff()
					{
					}

					/// <summary>
					/// Example: with 6 objects and actor 6 group type 0, this returns true. With 7
					/// objects it is still true, because the test is at least, not equal.
					/// </summary>
					public static bool CanCreate()
					{
						// are all visible conditions true?
						if(ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0) return true;
						return false;
					}

					public static Par_ActorSettings6OnOff Create()
					{
						Par_ActorSettings6OnOff par = new Par_ActorSettings6OnOff();

						// 6029 = 6024 + 5, following the per-actor step.
						par.Initialize(6029, AddrAttribute.IF1_KOUT, 5, 1099511627775ul, 0, 1099511627775L, ParamType.Switch, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 6, 0, true, new Guid("356C83D3-B5CF-48FD-9B63-149980B74833"));
						return par;
					}
				}

				[ParameterAttribute("6C9C8FCC-B4B2-424B-ACD9-A48F10F721E1", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings6Percent : Parameter
				{
					private Par_ActorSettings6Percent()
					{
					}

					/// <summary>
					/// Returns true only for group type 1 with at least 6 objects.
					/// </summary>
					public static bool CanCreate()
					{
						// are all visible conditions true?
						if(ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 1) return true;
						return false;
					}

					public static Par_ActorSettings6Percent Create()
					{
						Par_ActorSettings6Percent par = new Par_ActorSettings6Percent();

						par.Initialize(6029, AddrAttribute.IF1_KOUT, 5, 1099511627775ul, 0, 1099511627775L, ParamType.Switch, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 6, 0, true, new Guid("6C9C8FCC-B4B2-424B-ACD9-A48F10F721E1"));
						return par;
					}
				}

				[ParameterAttribute("3C072068-D1B6-48E7-85AE-E281D1E65354", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings6_0_255 : Parameter
				{
					private Par_ActorSettings6_0_255()
					{
					}

					/// <summary>
					/// Returns true only for group type 2 with at least 6 objects.
					/// </summary>
					public static bool CanCreate()
					{
						// are all visible conditions true?
						if(ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 2) return true;
						return false;
					}

					public static Par_ActorSettings6_0_255 Create()
					{
						Par_ActorSettings6_0_255 par = new Par_ActorSettings6_0_255();

						par.Initialize(6029, AddrAttribute.IF1_KOUT, 5, 1099511627775ul, 0, 1099511627775L, ParamType.Switch, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 6, 0, true, new Guid("3C072068-D1B6-48E7-85AE-E281D1E65354"));
						return par;
					}
				}

				[ParameterAttribute("26236856-3F73-45CD-A7DC-5A4F6DBFF036", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings6_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings6_Lichtszenenummer()
					{
					}

					/// <summary>
					/// Returns true only for group type 4 with at least 6 objects.
					/// </summary>
					public static bool CanCreate()
					{
						// are all visible conditions true?
						if(ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 4) return true;
						return false;
					}

					public static Par_ActorSettings6_Lichtszenenummer Create()
					{
						Par_ActorSettings6_Lichtszenenummer par = new Par_ActorSettings6_Lichtszenenummer();

						par.Initialize(6029, AddrAttribute.IF1_KOUT, 5, 1099511627775ul, 0, 1099511627775L, ParamType.Switch, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 6, 0, true, new Guid("26236856-3F73-45CD-A7DC-5A4F6DBFF036"));
						return par;
					}
				}

				[ParameterAttribute("6F910687-45A8-4EF1-8BC7-FC26A0CDF827", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings6_2Byte : Parameter
				{
					private Par_ActorSettings6_2Byte()
					{
					}

					/// <summary>
					/// Returns true only for group type 3 with at least 6 objects.
					/// </summary>
					public static bool CanCreate()
					{
						// are all visible conditions true?
						if(ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 3) return true;
						return false;
					}

					public static Par_ActorSettings6_2Byte Create()
					{
						Par_ActorSettings6_2Byte par = new Par_ActorSettings6_2Byte();

						par.Initialize(6029, AddrAttribute.IF1_KOUT, 5, 1099511627775ul, 0, 1099511627775L, ParamType.Switch, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 6, 0, true, new Guid("6F910687-45A8-4EF1-8BC7-FC26A0CDF827"));
						return par;
					}
				}

				[ParameterAttribute("BAE33A43-D4A5-492C-A1A7-1F725F59D0F3", Conditional=true)]
				[Serializable]
				public partial class Par_ActorSettings7OnOff : Parameter
				{
					/// <summary>
					/// The private constructor keeps construction inside the class, as in the other
					/// parameter classes here.
					/// </summary>
					private Par_ActorSettings7OnOff()
					{
					}

					/// <summary>
					/// Actor 7's on/off condition needs at least 7 objects and
					/// "Par_ActorGroupType7" equal to 0, following the same pattern as actors 3 to
					/// 6.
					/// </summary>
					public static bool CanCreate()
					{
						// are all visible conditions true?
						if(ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0) return true;
						// Returns false when fewer than 7 objects are configured or actor 7's
						// group type is not 0.
						return false;
					}
				}
			}
		}
	}
}
