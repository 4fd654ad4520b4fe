/*
 * Declares, for actor groups 5 to 9 nested under Col_LightScene15, parameter classes that each
 * pair a static CanCreate test with a static Create factory. CanCreate reads two shared value
 * stores. From GlobalList it takes the object count, and from List it takes the actor-type code
 * stored for that group. It returns true only when the count is at least the group number and the
 * code equals the one fixed for the class. Create builds the instance and passes a fixed argument
 * set to the inherited Initialize. Within each group the codes tested are distinct, so at most one
 * of that group's classes here passes CanCreate for a given stored type value.
 */
namespace MELMENEX.DALDEFEN.ProductDatabase
{
	public partial class App_LightSceneActor : global::MELMENEX.pp.ProductData.Application
	{
		public partial class Matrix_LightScene : global::MELMENEX.pp.ProductData.Parameter
		{
			public partial class Col_LightScene15 : global::MELMENEX.pp.ProductData.Parameter
			{
				public partial class Par_ActorSettings5_0_255 : global::MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Creates the group-5 parameter bound to value type Var_Float_0_255. No Create
					/// here evaluates any condition itself, so deciding whether the parameter
					/// should exist at all is left to whoever calls it.
					/// </summary>
					public static Par_ActorSettings5_0_255 Create()
					{
						var _returnValue = new Par_ActorSettings5_0_255();
						// Across every Create here, only four arguments vary between calls: the
						// leading number, the value-type name, the group number and the Guid. The
						// address attribute, 5U, both masks, 0x00, Combinational, the text key, 0U
						// and true are the same everywhere. The leading number steps by 5 per
						// group, from 2824 for group 5 to 2844 for group 9. Moving a class to
						// another group therefore means changing both that number and the group
						// argument together.
						_returnValue.Initialize(2824U, global::MELMENEX.pp.PDBEnums.AddrAttribute.GroupAddress, 5U, 0x000000ffffffffffL, 0x00, 0x000000ffffffffffL, global::MELMENEX.pp.PDBEnums.ParamType.Combinational, global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 5, 0U, true, new global::System.Guid("1FA04D13-574F-4C86-BBA6-F1BA78BD4A4B"));
						return _returnValue;
					}
				}
				/// <summary>
				/// The Guid string in ParameterAttribute is identical to the Guid passed to
				/// Initialize in Create, and every attributed class here keeps that pairing, so
				/// edit both together. Conditional=true sits beside the static CanCreate test that
				/// each attributed class declares.
				/// </summary>
				[global::System.Serializable]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("0F05F8AD-79E3-4456-B8BF-CA6BC083DAA2", Conditional=true)]
				public class Par_ActorSettings5_Lichtszenenummer : global::MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private, so outside code can obtain an instance only through Create, which
					/// runs Initialize before returning it.
					/// </summary>
					private Par_ActorSettings5_Lichtszenenummer()
					{
					}
					public static bool CanCreate()
					{
						// The && short-circuits: if the global object count is below 5, the
						// group-5 actor type is never read. Example: count 5 with type 4 gives
						// true, and count 4 gives false whatever the type. Count 9 with type 3
						// gives false here but true in Par_ActorSettings5_2Byte. The count comes
						// from GlobalList and the type from List, so both stores must hold their
						// keys.
						if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 5) && (global::MELMENEX.pp.ProductData.ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 4))
						{
							return true;
						}
						return false;
					}
					/// <summary>
					/// Returns a new instance on every call. The caption is fetched from RManager
					/// under the key Text_AktorVoreinstellung each time rather than being stored in
					/// a field.
					/// </summary>
					public static Par_ActorSettings5_Lichtszenenummer Create()
					{
						var _returnValue = new Par_ActorSettings5_Lichtszenenummer();
						// Actor type code 4 pairs with value type Var_FloatValue_1_32 in each
						// Lichtszenenummer class here, which cover groups 5 to 8.
						_returnValue.Initialize(2824U, global::MELMENEX.pp.PDBEnums.AddrAttribute.GroupAddress, 5U, 0x000000ffffffffffL, 0x00, 0x000000ffffffffffL, global::MELMENEX.pp.PDBEnums.ParamType.Combinational, global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 5, 0U, true, new System.Guid("0F05F8AD-79E3-4456-B8BF-CA6BC083DAA2"));
						return _returnValue;
					}
				}
				[global::System.Serializable]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("A7764A1B-C50D-40E8-A1AA-F1C830DDEEB0", Conditional=true)]
				public class Par_ActorSettings5_2Byte : global::MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings5_2Byte()
					{
					}
					public static bool CanCreate()
					{
						// Same threshold as the class above but code 3 instead of 4, so the two
						// never both return true for one stored type value.
						if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 5) && (global::MELMENEX.pp.ProductData.ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 3))
						{
							return true;
						}
						return false;
					}
					public static Par_ActorSettings5_2Byte Create()
					{
						var _returnValue = new Par_ActorSettings5_2Byte();
						// Code 3 pairs with Var_Float20_100 in every 2Byte class here. Apart from
						// that string and the Guid, this call equals the group-5 Lichtszenenummer
						// one.
						_returnValue.Initialize(2824U, global::MELMENEX.pp.PDBEnums.AddrAttribute.GroupAddress, 5U, 0x000000ffffffffffL, 0x00, 0x000000ffffffffffL, global::MELMENEX.pp.PDBEnums.ParamType.Combinational, global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 5, 0U, true, new System.Guid("A7764A1B-C50D-40E8-A1AA-F1C830DDEEB0"));
						return _returnValue;
					}
				}
				/// <summary>
				/// Group 6 starts here: the threshold rises to 6 and the type key becomes
				/// Par_ActorGroupType6. Five classes follow, covering codes 0 to 4, one each.
				/// </summary>
				[global::System.Serializable]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("A2241369-A91D-455D-BB53-0776DC3D3026", Conditional=true)]
				public class Par_ActorSettings6OnOff : global::MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings6OnOff()
					{
					}
					public static bool CanCreate()
					{
						// Code 0 selects this OnOff variant. Example: with NumberOfObjects at 5,
						// every group-6 test fails at 5 >= 6, even when Par_ActorGroupType6 holds
						// 0.
						if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 6) && (global::MELMENEX.pp.ProductData.ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0))
						{
							return true;
						}
						return false;
					}
					public static Par_ActorSettings6OnOff Create()
					{
						var _returnValue = new Par_ActorSettings6OnOff();
						// 2829 is group 5's 2824 plus 5, matching the group argument 6. OnOff
						// classes pass Var_ActorSettingsOnOff as the value type.
						_returnValue.Initialize(2829U, global::MELMENEX.pp.PDBEnums.AddrAttribute.GroupAddress, 5U, 0x000000ffffffffffL, 0x00, 0x000000ffffffffffL, global::MELMENEX.pp.PDBEnums.ParamType.Combinational, global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 6, 0U, true, new System.Guid("A2241369-A91D-455D-BB53-0776DC3D3026"));
						return _returnValue;
					}
				}
				[global::System.Serializable]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("5B4970FE-14DA-42DC-ACF9-91818C3CE368", Conditional=true)]
				public class Par_ActorSettings6Percent : global::MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings6Percent()
					{
					}
					public static bool CanCreate()
					{
						// Code 1 selects the Percent variant. With count 6 and type 1 this returns
						// true, while the other four group-6 tests return false.
						if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 6) && (global::MELMENEX.pp.ProductData.ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 1))
						{
							return true;
						}
						return false;
					}
					public static Par_ActorSettings6Percent Create()
					{
						var _returnValue = new Par_ActorSettings6Percent();
						// Percent classes pass Var_ActorSettingsPercent. Apart from that string
						// and the Guid, the call equals the group-6 OnOff one.
						_returnValue.Initialize(2829U, global::MELMENEX.pp.PDBEnums.AddrAttribute.GroupAddress, 5U, 0x000000ffffffffffL, 0x00, 0x000000ffffffffffL, global::MELMENEX.pp.PDBEnums.ParamType.Combinational, global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 6, 0U, true, new System.Guid("5B4970FE-14DA-42DC-ACF9-91818C3CE368"));
						return _returnValue;
					}
				}
				[global::System.Serializable]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("E8C8FBFF-2A83-4FC4-A393-A9E4B77ADCB4", Conditional=true)]
				public class Par_ActorSettings6_0_255 : global::MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings6_0_255()
					{
					}
					public static bool CanCreate()
					{
						// Code 2 selects the 0_255 variant for group 6.
						if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 6) && (global::MELMENEX.pp.ProductData.ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 2))
						{
							return true;
						}
						return false;
					}
					public static Par_ActorSettings6_0_255 Create()
					{
						var _returnValue = new Par_ActorSettings6_0_255();
						// Var_Float_0_255 is the value type of every _0_255 class here, group 5's
						// included.
						_returnValue.Initialize(2829U, global::MELMENEX.pp.PDBEnums.AddrAttribute.GroupAddress, 5U, 0x000000ffffffffffL, 0x00, 0x000000ffffffffffL, global::MELMENEX.pp.PDBEnums.ParamType.Combinational, global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 6, 0U, true, new System.Guid("E8C8FBFF-2A83-4FC4-A393-A9E4B77ADCB4"));
						return _returnValue;
					}
				}
				[global::System.Serializable]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("AFB69DF2-52C4-4665-B093-4A1F083F9EEF", Conditional=true)]
				public class Par_ActorSettings6_Lichtszenenummer : global::MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings6_Lichtszenenummer()
					{
					}
					public static bool CanCreate()
					{
						// Code 4 selects the Lichtszenenummer variant for group 6.
						if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 6) && (global::MELMENEX.pp.ProductData.ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 4))
						{
							return true;
						}
						return false;
					}
					public static Par_ActorSettings6_Lichtszenenummer Create()
					{
						var _returnValue = new Par_ActorSettings6_Lichtszenenummer();
						// Same value type as the group-5 Lichtszenenummer class; only the leading
						// number, the group argument and the Guid differ.
						_returnValue.Initialize(2829U, global::MELMENEX.pp.PDBEnums.AddrAttribute.GroupAddress, 5U, 0x000000ffffffffffL, 0x00, 0x000000ffffffffffL, global::MELMENEX.pp.PDBEnums.ParamType.Combinational, global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 6, 0U, true, new System.Guid("AFB69DF2-52C4-4665-B093-4A1F083F9EEF"));
						return _returnValue;
					}
				}
				[global::System.Serializable]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("4C67F4FD-21AE-4033-BB48-9DFFF18BE4BB", Conditional=true)]
				public class Par_ActorSettings6_2Byte : global::MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings6_2Byte()
					{
					}
					public static bool CanCreate()
					{
						// Code 3 selects the 2Byte variant. With it, each code from 0 to 4 in
						// group 6 is claimed by exactly one class.
						if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 6) && (global::MELMENEX.pp.ProductData.ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 3))
						{
							return true;
						}
						return false;
					}
					public static Par_ActorSettings6_2Byte Create()
					{
						var _returnValue = new Par_ActorSettings6_2Byte();
						// Group argument 6 and leading number 2829 keep this in step with the
						// other group-6 classes above.
						_returnValue.Initialize(2829U, global::MELMENEX.pp.PDBEnums.AddrAttribute.GroupAddress, 5U, 0x000000ffffffffffL, 0x00, 0x000000ffffffffffL, global::MELMENEX.pp.PDBEnums.ParamType.Combinational, global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 6, 0U, true, new System.Guid("4C67F4FD-21AE-4033-BB48-9DFFF18BE4BB"));
						return _returnValue;
					}
				}
				/// <summary>
				/// Group 7 repeats the group-6 layout with threshold 7 and key Par_ActorGroupType7.
				/// </summary>
				[global::System.Serializable]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("1EFB79AE-B601-4261-9451-BFBFEE901A27", Conditional=true)]
				public class Par_ActorSettings7OnOff : global::MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings7OnOff()
					{
					}
					public static bool CanCreate()
					{
						// Example: NumberOfObjects 7 with Par_ActorGroupType7 at 0 gives true.
						// NumberOfObjects 12 with the same type also gives true, because the test
						// is at least, not equal.
						if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 7) && (global::MELMENEX.pp.ProductData.ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0))
						{
							return true;
						}
						return false;
					}
					public static Par_ActorSettings7OnOff Create()
					{
						var _returnValue = new Par_ActorSettings7OnOff();
						// Leading number 2834, five above group 6's 2829, with group argument 7.
						_returnValue.Initialize(2834U, global::MELMENEX.pp.PDBEnums.AddrAttribute.GroupAddress, 5U, 0x000000ffffffffffL, 0x00, 0x000000ffffffffffL, global::MELMENEX.pp.PDBEnums.ParamType.Combinational, global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 7, 0U, true, new System.Guid("1EFB79AE-B601-4261-9451-BFBFEE901A27"));
						return _returnValue;
					}
				}
				[global::System.Serializable]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("406091BF-7F21-45C7-8A7D-F33DA5C17D84", Conditional=true)]
				public class Par_ActorSettings7Percent : global::MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings7Percent()
					{
					}
					public static bool CanCreate()
					{
						// Code 1 selects the Percent variant for group 7.
						if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 7) && (global::MELMENEX.pp.ProductData.ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 1))
						{
							return true;
						}
						return false;
					}
					public static Par_ActorSettings7Percent Create()
					{
						var _returnValue = new Par_ActorSettings7Percent();
						_returnValue.Initialize(2834U, global::MELMENEX.pp.PDBEnums.AddrAttribute.GroupAddress, 5U, 0x000000ffffffffffL, 0x00, 0x000000ffffffffffL, global::MELMENEX.pp.PDBEnums.ParamType.Combinational, global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 7, 0U, true, new System.Guid("406091BF-7F21-45C7-8A7D-F33DA5C17D84"));
						return _returnValue;
					}
				}
				[global::System.Serializable]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("772426B6-AD02-4E19-B2EA-355287DA32AE", Conditional=true)]
				public class Par_ActorSettings7_0_255 : global::MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings7_0_255()
					{
					}
					public static bool CanCreate()
					{
						// Code 2 selects the 0_255 variant for group 7.
						if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 7) && (global::MELMENEX.pp.ProductData.ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 2))
						{
							return true;
						}
						return false;
					}
					public static Par_ActorSettings7_0_255 Create()
					{
						var _returnValue = new Par_ActorSettings7_0_255();
						_returnValue.Initialize(2834U, global::MELMENEX.pp.PDBEnums.AddrAttribute.GroupAddress, 5U, 0x000000ffffffffffL, 0x00, 0x000000ffffffffffL, global::MELMENEX.pp.PDBEnums.ParamType.Combinational, global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 7, 0U, true, new System.Guid("772426B6-AD02-4E19-B2EA-355287DA32AE"));
						return _returnValue;
					}
				}
				[global::System.Serializable]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("155B2F20-54B0-4F5A-9B65-5BFD960D3721", Conditional=true)]
				public class Par_ActorSettings7_Lichtszenenummer : global::MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings7_Lichtszenenummer()
					{
					}
					public static bool CanCreate()
					{
						// Code 4 selects the Lichtszenenummer variant for group 7.
						if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 7) && (global::MELMENEX.pp.ProductData.ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 4))
						{
							return true;
						}
						return false;
					}
					public static Par_ActorSettings7_Lichtszenenummer Create()
					{
						var _returnValue = new Par_ActorSettings7_Lichtszenenummer();
						// Value type Var_FloatValue_1_32, the same as the other Lichtszenenummer
						// classes, at leading number 2834.
						_returnValue.Initialize(2834U, global::MELMENEX.pp.PDBEnums.AddrAttribute.GroupAddress, 5U, 0x000000ffffffffffL, 0x00, 0x000000ffffffffffL, global::MELMENEX.pp.PDBEnums.ParamType.Combinational, global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 7, 0U, true, new System.Guid("155B2F20-54B0-4F5A-9B65-5BFD960D3721"));
						return _returnValue;
					}
				}
				[global::System.Serializable]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("0A019A3A-9BEC-4CF0-93FC-1E611052B31F", Conditional=true)]
				public class Par_ActorSettings7_2Byte : global::MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings7_2Byte()
					{
					}
					public static bool CanCreate()
					{
						// Code 3 selects the 2Byte variant for group 7.
						if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 7) && (global::MELMENEX.pp.ProductData.ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 3))
						{
							return true;
						}
						return false;
					}
					public static Par_ActorSettings7_2Byte Create()
					{
						var _returnValue = new Par_ActorSettings7_2Byte();
						_returnValue.Initialize(2834U, global::MELMENEX.pp.PDBEnums.AddrAttribute.GroupAddress, 5U, 0x000000ffffffffffL, 0x00, 0x000000ffffffffffL, global::MELMENEX.pp.PDBEnums.ParamType.Combinational, global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 7, 0U, true, new System.Guid("0A019A3A-9BEC-4CF0-93FC-1E611052B31F"));
						return _returnValue;
					}
				}
				/// <summary>
				/// Group 8 uses threshold 8, key Par_ActorGroupType8 and leading number 2839.
				/// </summary>
				[global::System.Serializable]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("D6023254-B21D-4389-A568-16F27E41CCD7", Conditional=true)]
				public class Par_ActorSettings8OnOff : global::MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings8OnOff()
					{
					}
					public static bool CanCreate()
					{
						// Example: NumberOfObjects 7 with Par_ActorGroupType8 at 0 gives false
						// because 7 >= 8 fails. The same count still lets the group-7 OnOff test
						// pass when its own type is 0.
						if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 8) && (global::MELMENEX.pp.ProductData.ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 0))
						{
							return true;
						}
						return false;
					}
					public static Par_ActorSettings8OnOff Create()
					{
						var _returnValue = new Par_ActorSettings8OnOff();
						// 2839 is 2834 plus 5, paired with group argument 8.
						_returnValue.Initialize(2839U, global::MELMENEX.pp.PDBEnums.AddrAttribute.GroupAddress, 5U, 0x000000ffffffffffL, 0x00, 0x000000ffffffffffL, global::MELMENEX.pp.PDBEnums.ParamType.Combinational, global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 8, 0U, true, new System.Guid("D6023254-B21D-4389-A568-16F27E41CCD7"));
						return _returnValue;
					}
				}
				[global::System.Serializable]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("EF36F2B1-B0CD-4309-B8AD-65BE66A9E67F", Conditional=true)]
				public class Par_ActorSettings8Percent : global::MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings8Percent()
					{
					}
					public static bool CanCreate()
					{
						// Code 1 selects the Percent variant for group 8.
						if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 8) && (global::MELMENEX.pp.ProductData.ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 1))
						{
							return true;
						}
						return false;
					}
					public static Par_ActorSettings8Percent Create()
					{
						var _returnValue = new Par_ActorSettings8Percent();
						_returnValue.Initialize(2839U, global::MELMENEX.pp.PDBEnums.AddrAttribute.GroupAddress, 5U, 0x000000ffffffffffL, 0x00, 0x000000ffffffffffL, global::MELMENEX.pp.PDBEnums.ParamType.Combinational, global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 8, 0U, true, new System.Guid("EF36F2B1-B0CD-4309-B8AD-65BE66A9E67F"));
						return _returnValue;
					}
				}
				[global::System.Serializable]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("90EDBC76-11FB-4911-B76A-8E9158F7600E", Conditional=true)]
				public class Par_ActorSettings8_0_255 : global::MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings8_0_255()
					{
					}
					public static bool CanCreate()
					{
						// Code 2 selects the 0_255 variant for group 8.
						if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 8) && (global::MELMENEX.pp.ProductData.ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 2))
						{
							return true;
						}
						return false;
					}
					public static Par_ActorSettings8_0_255 Create()
					{
						var _returnValue = new Par_ActorSettings8_0_255();
						_returnValue.Initialize(2839U, global::MELMENEX.pp.PDBEnums.AddrAttribute.GroupAddress, 5U, 0x000000ffffffffffL, 0x00, 0x000000ffffffffffL, global::MELMENEX.pp.PDBEnums.ParamType.Combinational, global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 8, 0U, true, new System.Guid("90EDBC76-11FB-4911-B76A-8E9158F7600E"));
						return _returnValue;
					}
				}
				[global::System.Serializable]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("6C1F6A84-3E97-4447-9D1E-85658193A5A4", Conditional=true)]
				public class Par_ActorSettings8_Lichtszenenummer : global::MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings8_Lichtszenenummer()
					{
					}
					public static bool CanCreate()
					{
						// Code 4 selects the Lichtszenenummer variant for group 8.
						if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 8) && (global::MELMENEX.pp.ProductData.ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 4))
						{
							return true;
						}
						return false;
					}
					public static Par_ActorSettings8_Lichtszenenummer Create()
					{
						var _returnValue = new Par_ActorSettings8_Lichtszenenummer();
						_returnValue.Initialize(2839U, global::MELMENEX.pp.PDBEnums.AddrAttribute.GroupAddress, 5U, 0x000000ffffffffffL, 0x00, 0x000000ffffffffffL, global::MELMENEX.pp.PDBEnums.ParamType.Combinational, global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 8, 0U, true, new System.Guid("6C1F6A84-3E97-4447-9D1E-85658193A5A4"));
						return _returnValue;
					}
				}
				[global::System.Serializable]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("24EA5DB2-E627-4C68-9A51-E40218F84F57", Conditional=true)]
				public class Par_ActorSettings8_2Byte : global::MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings8_2Byte()
					{
					}
					public static bool CanCreate()
					{
						// Code 3 selects the 2Byte variant for group 8; as in groups 6 and 7,
						// codes 0 to 4 are each taken once.
						if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 8) && (global::MELMENEX.pp.ProductData.ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3))
						{
							return true;
						}
						return false;
					}
					public static Par_ActorSettings8_2Byte Create()
					{
						var _returnValue = new Par_ActorSettings8_2Byte();
						// Var_Float20_100 again goes with code 3, here at leading number 2839.
						_returnValue.Initialize(2839U, global::MELMENEX.pp.PDBEnums.AddrAttribute.GroupAddress, 5U, 0x000000ffffffffffL, 0x00, 0x000000ffffffffffL, global::MELMENEX.pp.PDBEnums.ParamType.Combinational, global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 8, 0U, true, new System.Guid("24EA5DB2-E627-4C68-9A51-E40218F84F57"));
						return _returnValue;
					}
				}
				/// <summary>
				/// Group 9 uses threshold 9, key Par_ActorGroupType9 and leading number 2844, with
				/// classes for codes 0 to 2.
				/// </summary>
				[global::System.Serializable]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("CFA8EA73-F823-48CA-9B3D-B0A6CFD17512", Conditional=true)]
				public class Par_ActorSettings9OnOff : global::MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings9OnOff()
					{
					}
					public static bool CanCreate()
					{
						// This is the highest threshold here. NumberOfObjects 8 keeps every
						// group-9 class out, whatever Par_ActorGroupType9 holds.
						if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 9) && (global::MELMENEX.pp.ProductData.ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0))
						{
							return true;
						}
						return false;
					}
					public static Par_ActorSettings9OnOff Create()
					{
						var _returnValue = new Par_ActorSettings9OnOff();
						// 2844 is 2839 plus 5, paired with group argument 9 and
						// Var_ActorSettingsOnOff.
						_returnValue.Initialize(2844U, global::MELMENEX.pp.PDBEnums.AddrAttribute.GroupAddress, 5U, 0x000000ffffffffffL, 0x00, 0x000000ffffffffffL, global::MELMENEX.pp.PDBEnums.ParamType.Combinational, global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 9, 0U, true, new System.Guid("CFA8EA73-F823-48CA-9B3D-B0A6CFD17512"));
						return _returnValue;
					}
				}
				[global::System.Serializable]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("998D06F0-F93C-475F-8698-B913E893B220", Conditional=true)]
				public class Par_ActorSettings9Percent : global::MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings9Percent()
					{
					}
					public static bool CanCreate()
					{
						// Code 1 selects the Percent variant for group 9.
						if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 9) && (global::MELMENEX.pp.ProductData.ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1))
						{
							return true;
						}
						return false;
					}
					public static Par_ActorSettings9Percent Create()
					{
						var _returnValue = new Par_ActorSettings9Percent();
						// Same arguments as the group-9 OnOff call except the value-type string
						// Var_ActorSettingsPercent and the Guid.
						_returnValue.Initialize(2844U, global::MELMENEX.pp.PDBEnums.AddrAttribute.GroupAddress, 5U, 0x000000ffffffffffL, 0x00, 0x000000ffffffffffL, global::MELMENEX.pp.PDBEnums.ParamType.Combinational, global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 9, 0U, true, new System.Guid("998D06F0-F93C-475F-8698-B913E893B220"));
						return _returnValue;
					}
				}
				[global::System.Serializable]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("0319BD08-F9CD-4B8E-9651-ED699785D59B", Conditional=true)]
				public class Par_ActorSettings9_0_255 : global::MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings9_0_255()
					{
					}
					public static bool CanCreate()
					{
						// Code 2 selects the 0_255 variant for group 9. Example: count 10 with
						// type 2 gives true here, while the OnOff and Percent tests above give
						// false.
						if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 9) && (global::MELMENEX.pp.ProductData.ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2))
						{
							return true;
						}
						return false;
					}
					public static Par_ActorSettings9_0_255 Create()
					{
						var _returnValue = new Par_ActorSettings9_0_255();
						// Var_Float_0_255 with leading number 2844 and group argument 9; its Guid
						// matches the attribute above it.
						_returnValue.Initialize(2844U, global::MELMENEX.pp.PDBEnums.AddrAttribute.GroupAddress, 5U, 0x000000ffffffffffL, 0x00, 0x000000ffffffffffL, global::MELMENEX.pp.PDBEnums.ParamType.Combinational, global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 9, 0U, true, new System.Guid("0319BD08-F9CD-4B8E-9651-ED699785D59B"));
						return _returnValue;
					}
				}
			}
		}
	}
}
