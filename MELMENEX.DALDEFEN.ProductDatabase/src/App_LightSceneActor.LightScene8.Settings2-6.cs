/*
 * Defines the conditional actor-setting parameters of the light-scene column for actor groups two
 * to six, one class for each pair of group and actor-type value. Each class has a static CanCreate
 * test. Most also have a static Create factory that builds the instance through its private
 * constructor and passes every setting to the inherited Initialize in one call. CanCreate reads
 * the object count from ParameterValueList.GlobalList and the group's actor type from
 * ParameterValueList.List, so its answer depends on what those lists hold at the moment of the
 * call. Create does not repeat that test, so it is up to the caller to check CanCreate first.
 */
namespace MELMENEX.DALDEFEN.ProductDatabase
{
	using System;
	using MELMENEX.pp.PDBEnums;
	using MELMENEX.pp.ProductData;
	
	///// <summary>
	///// Applikation: Eine Lichtszene mit Aktoren
	///// </summary>
	public partial class App_LightSceneActor : Application
	{
		///// <summary>
		///// Parameter: Eine Lichtszene mit Aktoren
		///// </summary>
		public partial class Matrix_LightScene : Parameter
		{
			///// <summary>
			///// Parameter: Eine Lichtszene
			///// </summary>
			public partial class Col_LightScene8 : Parameter
			{
				///// <summary>
				///// Parameter: Aktorsettings
				///// </summary>
				/////
				///// <remarks>Bedingung: Page_General+Par_NumberOfObjects &gt;= 2 AND Matrix_LightScene+Col_ActorType+Par_ActorGroupType2 == 3</remarks>
				public partial class Par_ActorSettings2_2Byte : Parameter
				{
					/////
					///// returns true if the instance can be created
					/////
					public static bool CanCreate()
					{
						// Both conditions must hold. Because && short-circuits, the group-two
						// actor-type entry is not read at all when the global object count is
						// below 2. With a count of 1, the method returns false without touching
						// ParameterValueList.List.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) && 
							(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3))
						{
							// Reached, for example, with an object count of 2 and a group-two type
							// of 3: 2 >= 2 and 3 == 3.
							return true;
						}
						// A count of 0 or 1, or any group-two type other than 3, ends here.
						return false;
					}
					
					/////
					///// factory method
					/////
					public static Par_ActorSettings2_2Byte Create()
					{
						// Create does not consult CanCreate, so it builds the object whatever the
						// current list values are.
						Par_ActorSettings2_2Byte par = new Par_ActorSettings2_2Byte();
						// The number 1409 and the group index 2 are the group-two values; the
						// group-three classes pass 1414 and 3 instead. Var_Float20_100 is the
						// value-type name that goes with type value 3. The caption is looked up
						// under the resource key Text_AktorVoreinstellung each time Create runs.
						// The Guid string matches the one used for this class elsewhere.
						par.Initialize(1409, AddrAttribute.AddrAttrConfig, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.TYPE_8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 2, 0, true, new System.Guid("D4E6FC55-8028-4C87-9D23-3F93DA94992D"));
						// The returned instance has already been through Initialize, and nothing
						// else in this class changes it afterwards.
						return par;
					}
				}

				///// <summary>
				///// Parameter: Aktorsettings
				///// </summary>
				/////
				///// <remarks>Bedingung: Page_General+Par_NumberOfObjects &gt;= 3 AND Matrix_LightScene+Col_ActorType+Par_ActorGroupType3 == 0</remarks>
				[Serializable]
				[ParameterAttribute("C78908C7-CDEA-4CF9-A3FD-59FC475E7D3E", Conditional=true)]
				public class Par_ActorSettings3OnOff : Parameter
				{
					/// <summary>
					/// No access modifier is written, so the constructor is private and only code
					/// in this class can call it. Other code therefore gets instances through
					/// Create.
					/// </summary>
					Par_ActorSettings3OnOff()
					{
					}

					/////
					///// returns true if the instance can be created
					/////
					public static bool CanCreate()
					{
						// Group three exists only when at least three objects are configured. The
						// second test selects the on/off variant, which is actor type 0.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3) && 
							(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0))
						{
							// For example, a count of 5 and a group-three type of 0 give true.
							return true;
						}
						// A group-three type of 1, 2, 3 or 4 falls through here, and one of the
						// sibling classes below answers true instead.
						return false;
					}
					
					/////
					///// factory method
					/////
					public static Par_ActorSettings3OnOff Create()
					{
						// Creation goes through the private constructor above.
						Par_ActorSettings3OnOff par = new Par_ActorSettings3OnOff();
						// All five group-three classes pass the same number 1414, group index 3
						// and caption. They differ only in the value-type name, here
						// Var_ActorSettingsOnOff, and in the Guid, which is the same as the one in
						// this class's ParameterAttribute.
						par.Initialize(1414, AddrAttribute.AddrAttrConfig, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.TYPE_8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 3, 0, true, new System.Guid("C78908C7-CDEA-4CF9-A3FD-59FC475E7D3E"));
						// The caller receives a configured instance, and no check against the
						// lists has been made.
						return par;
					}
				}

				///// <summary>
				///// Parameter: Aktorsettings
				///// </summary>
				/////
				///// <remarks>Bedingung: Page_General+Par_NumberOfObjects &gt;= 3 AND Matrix_LightScene+Col_ActorType+Par_ActorGroupType3 == 1</remarks>
				[Serializable]
				[ParameterAttribute("2B0D1872-6C33-4A3C-A524-D5151D1194F7", Conditional=true)]
				public class Par_ActorSettings3Percent : Parameter
				{
					/// <summary>
					/// Private for the same reason as the other constructors: Create is the
					/// intended entry point.
					/// </summary>
					Par_ActorSettings3Percent()
					{
					}

					/////
					///// returns true if the instance can be created
					/////
					public static bool CanCreate()
					{
						// Trace: with a count of 3 and a group-three type of 1, the count test
						// gives 3 >= 3, which is true. The type test gives 1 == 1, which is true.
						// The result is true.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3) && 
							(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1))
						{
							// Only type value 1 reaches this return for group three.
							return true;
						}
						// With a count of 2, this is reached without the group-three entry being
						// read.
						return false;
					}
					
					/////
					///// factory method
					/////
					public static Par_ActorSettings3Percent Create()
					{
						// The instance is built even if CanCreate would currently return false.
						Par_ActorSettings3Percent par = new Par_ActorSettings3Percent();
						// Var_ActorSettingsPercent is the value-type name that pairs with type
						// value 1. The other arguments match the group-three on/off variant apart
						// from the Guid.
						par.Initialize(1414, AddrAttribute.AddrAttrConfig, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.TYPE_8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 3, 0, true, new System.Guid("2B0D1872-6C33-4A3C-A524-D5151D1194F7"));
						// The same object that Initialize configured is returned.
						return par;
					}
				}

				///// <summary>
				///// Parameter: Aktorsettings
				///// </summary>
				/////
				///// <remarks>Bedingung: Page_General+Par_NumberOfObjects &gt;= 3 AND Matrix_LightScene+Col_ActorType+Par_ActorGroupType3 == 2</remarks>
				[Serializable]
				[ParameterAttribute("0E692AA5-51A4-497F-A378-2FDCCFA7A02A", Conditional=true)]
				public class Par_ActorSettings3_0_255 : Parameter
				{
					/// <summary>
					/// Private, so instances come from Create.
					/// </summary>
					Par_ActorSettings3_0_255()
					{
					}

					/////
					///// returns true if the instance can be created
					/////
					public static bool CanCreate()
					{
						// Type value 2 selects the 0 to 255 variant for group three.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3) && 
							(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 2))
						{
							// For example, a count of 4 and a group-three type of 2 give true.
							return true;
						}
						// Any group-three type other than 2, or a count below 3, returns false.
						return false;
					}
					
					/////
					///// factory method
					/////
					public static Par_ActorSettings3_0_255 Create()
					{
						// A new instance is made on each call. Nothing here caches or reuses one.
						Par_ActorSettings3_0_255 par = new Par_ActorSettings3_0_255();
						// The value-type name Var_Float_0_255 is the only argument, apart from the
						// Guid, that separates this call from the other group-three factories.
						par.Initialize(1414, AddrAttribute.AddrAttrConfig, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.TYPE_8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 3, 0, true, new System.Guid("0E692AA5-51A4-497F-A378-2FDCCFA7A02A"));
						// The initialized object goes back to the caller.
						return par;
					}
				}

				///// <summary>
				///// Parameter: Aktorsettings
				///// </summary>
				/////
				///// <remarks>Bedingung: Page_General+Par_NumberOfObjects &gt;= 3 AND Matrix_LightScene+Col_ActorType+Par_ActorGroupType3 == 4</remarks>
				[Serializable]
				[ParameterAttribute("1189097F-2144-4A0C-BF18-6EE5A081CFF6", Conditional=true)]
				public class Par_ActorSettings3_Lichtszenenummer : Parameter
				{
					/// <summary>
					/// Private, so only Create in this class constructs it.
					/// </summary>
					Par_ActorSettings3_Lichtszenenummer()
					{
					}

					/////
					///// returns true if the instance can be created
					/////
					public static bool CanCreate()
					{
						// Type values are not tested in numeric order across the classes. This
						// class takes 4 and the 2Byte class below takes 3.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3) && 
							(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 4))
						{
							// For example, a count of 3 and a group-three type of 4 give true.
							return true;
						}
						// Returning false here means the scene-number variant is not offered for
						// group three.
						return false;
					}
					
					/////
					///// factory method
					/////
					public static Par_ActorSettings3_Lichtszenenummer Create()
					{
						// The instance is built unconditionally.
						Par_ActorSettings3_Lichtszenenummer par = new Par_ActorSettings3_Lichtszenenummer();
						// Var_FloatValue_1_32 is the value-type name tied to type value 4. Group
						// index 3 and number 1414 stay the same as in the other group-three
						// factories.
						par.Initialize(1414, AddrAttribute.AddrAttrConfig, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.TYPE_8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 3, 0, true, new System.Guid("1189097F-2144-4A0C-BF18-6EE5A081CFF6"));
						// The fully initialized parameter is returned.
						return par;
					}
				}

				///// <summary>
				///// Parameter: Aktorsettings
				///// </summary>
				/////
				///// <remarks>Bedingung: Page_General+Par_NumberOfObjects &gt;= 3 AND Matrix_LightScene+Col_ActorType+Par_ActorGroupType3 == 3</remarks>
				[Serializable]
				[ParameterAttribute("842782FD-0254-4E92-BFAC-3E4672BF401B", Conditional=true)]
				public class Par_ActorSettings3_2Byte : Parameter
				{
					/// <summary>
					/// Private, reachable only from inside this class.
					/// </summary>
					Par_ActorSettings3_2Byte()
					{
					}

					/////
					///// returns true if the instance can be created
					/////
					public static bool CanCreate()
					{
						// Type value 3 selects the 2Byte variant, matching the group-two 2Byte
						// class above, which tests the same value for its own group.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3) && 
							(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3))
						{
							// For example, a count of 3 and a group-three type of 3 give true.
							return true;
						}
						// Because types 0 to 4 are split across five classes, a value outside that
						// range makes every group-three class return false.
						return false;
					}
					
					/////
					///// factory method
					/////
					public static Par_ActorSettings3_2Byte Create()
					{
						// Construction again bypasses CanCreate.
						Par_ActorSettings3_2Byte par = new Par_ActorSettings3_2Byte();
						// Var_Float20_100 is the same value-type name the group-two 2Byte class
						// uses. The group-specific parts of the call are 1414 and index 3.
						par.Initialize(1414, AddrAttribute.AddrAttrConfig, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.TYPE_8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 3, 0, true, new System.Guid("842782FD-0254-4E92-BFAC-3E4672BF401B"));
						// The caller gets the configured instance.
						return par;
					}
				}

				///// <summary>
				///// Parameter: Aktorsettings
				///// </summary>
				/////
				///// <remarks>Bedingung: Page_General+Par_NumberOfObjects &gt;= 4 AND Matrix_LightScene+Col_ActorType+Par_ActorGroupType4 == 0</remarks>
				[Serializable]
				[ParameterAttribute("1CD4FA09-3C0C-46C7-BD29-3060408DF1A5", Conditional=true)]
				public class Par_ActorSettings4OnOff : Parameter
				{
					/// <summary>
					/// Private constructor. Create is the way in.
					/// </summary>
					Par_ActorSettings4OnOff()
					{
					}

					/////
					///// returns true if the instance can be created
					/////
					public static bool CanCreate()
					{
						// Group four needs a count of at least 4. With a count of 3, the first
						// test fails, so no group-four class can be created even if its type entry
						// is set.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4) && 
							(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0))
						{
							// For example, a count of 4 and a group-four type of 0 give true.
							return true;
						}
						// Every other group-four type value, or a count below 4, returns false.
						return false;
					}
					
					/////
					///// factory method
					/////
					public static Par_ActorSettings4OnOff Create()
					{
						// A fresh instance is created on each call.
						Par_ActorSettings4OnOff par = new Par_ActorSettings4OnOff();
						// 1419 is five above the group-three number 1414. The same step of five
						// separates every neighbouring group in this file: 1409, 1414, 1419, 1424,
						// 1429.
						par.Initialize(1419, AddrAttribute.AddrAttrConfig, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.TYPE_8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 4, 0, true, new System.Guid("1CD4FA09-3C0C-46C7-BD29-3060408DF1A5"));
						// The initialized on/off parameter is returned.
						return par;
					}
				}

				///// <summary>
				///// Parameter: Aktorsettings
				///// </summary>
				/////
				///// <remarks>Bedingung: Page_General+Par_NumberOfObjects &gt;= 4 AND Matrix_LightScene+Col_ActorType+Par_ActorGroupType4 == 1</remarks>
				[Serializable]
				[ParameterAttribute("4C35F346-9573-41F6-8E0F-A4C6F5F9673B", Conditional=true)]
				public class Par_ActorSettings4Percent : Parameter
				{
					/// <summary>
					/// Private, so it is used only by Create.
					/// </summary>
					Par_ActorSettings4Percent()
					{
					}

					/////
					///// returns true if the instance can be created
					/////
					public static bool CanCreate()
					{
						// Type value 1 selects the percent variant for group four.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4) && 
							(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 1))
						{
							// For example, a count of 6 and a group-four type of 1 give true.
							return true;
						}
						// A group-four type other than 1 returns false here.
						return false;
					}
					
					/////
					///// factory method
					/////
					public static Par_ActorSettings4Percent Create()
					{
						// Create builds the object without checking the lists.
						Par_ActorSettings4Percent par = new Par_ActorSettings4Percent();
						// The value-type name Var_ActorSettingsPercent and index 4 pair this class
						// with type 1 of group four.
						par.Initialize(1419, AddrAttribute.AddrAttrConfig, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.TYPE_8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 4, 0, true, new System.Guid("4C35F346-9573-41F6-8E0F-A4C6F5F9673B"));
						// The configured instance goes back to the caller.
						return par;
					}
				}

				///// <summary>
				///// Parameter: Aktorsettings
				///// </summary>
				/////
				///// <remarks>Bedingung: Page_General+Par_NumberOfObjects &gt;= 4 AND Matrix_LightScene+Col_ActorType+Par_ActorGroupType4 == 2</remarks>
				[Serializable]
				[ParameterAttribute("BC7B09FA-4B02-4F46-A041-A79E77DE4A5A", Conditional=true)]
				public class Par_ActorSettings4_0_255 : Parameter
				{
					/// <summary>
					/// Private constructor, reached through Create.
					/// </summary>
					Par_ActorSettings4_0_255()
					{
					}

					/////
					///// returns true if the instance can be created
					/////
					public static bool CanCreate()
					{
						// Type value 2 selects the 0 to 255 variant for group four.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4) && 
							(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 2))
						{
							// For example, a count of 4 and a group-four type of 2 give true.
							return true;
						}
						// A count of 3 returns false without reading the group-four entry.
						return false;
					}
					
					/////
					///// factory method
					/////
					public static Par_ActorSettings4_0_255 Create()
					{
						// No precondition is checked before construction.
						Par_ActorSettings4_0_255 par = new Par_ActorSettings4_0_255();
						// Var_Float_0_255 with index 4 and number 1419 makes up the group-four 0
						// to 255 setting.
						par.Initialize(1419, AddrAttribute.AddrAttrConfig, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.TYPE_8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 4, 0, true, new System.Guid("BC7B09FA-4B02-4F46-A041-A79E77DE4A5A"));
						// The configured parameter is handed back.
						return par;
					}
				}

				///// <summary>
				///// Parameter: Aktorsettings
				///// </summary>
				/////
				///// <remarks>Bedingung: Page_General+Par_NumberOfObjects &gt;= 4 AND Matrix_LightScene+Col_ActorType+Par_ActorGroupType4 == 4</remarks>
				[Serializable]
				[ParameterAttribute("C817E090-0807-4C0B-ADF2-E0D9E9C17E6F", Conditional=true)]
				public class Par_ActorSettings4_Lichtszenenummer : Parameter
				{
					/// <summary>
					/// Private, so instances come only from Create.
					/// </summary>
					Par_ActorSettings4_Lichtszenenummer()
					{
					}

					/////
					///// returns true if the instance can be created
					/////
					public static bool CanCreate()
					{
						// Type value 4 selects the scene-number variant for group four.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4) && 
							(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 4))
						{
							// For example, a count of 5 and a group-four type of 4 give true.
							return true;
						}
						// Any other group-four type value returns false.
						return false;
					}
					
					/////
					///// factory method
					/////
					public static Par_ActorSettings4_Lichtszenenummer Create()
					{
						// Construction is unconditional.
						Par_ActorSettings4_Lichtszenenummer par = new Par_ActorSettings4_Lichtszenenummer();
						// Var_FloatValue_1_32 is passed with index 4. The rest matches the other
						// group-four factories apart from the Guid.
						par.Initialize(1419, AddrAttribute.AddrAttrConfig, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.TYPE_8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 4, 0, true, new System.Guid("C817E090-0807-4C0B-ADF2-E0D9E9C17E6F"));
						// The initialized instance is returned.
						return par;
					}
				}

				///// <summary>
				///// Parameter: Aktorsettings
				///// </summary>
				/////
				///// <remarks>Bedingung: Page_General+Par_NumberOfObjects &gt;= 4 AND Matrix_LightScene+Col_ActorType+Par_ActorGroupType4 == 3</remarks>
				[Serializable]
				[ParameterAttribute("71C41987-7C87-462E-BF2E-2A724AAE42D5", Conditional=true)]
				public class Par_ActorSettings4_2Byte : Parameter
				{
					/// <summary>
					/// Private constructor, used by Create.
					/// </summary>
					Par_ActorSettings4_2Byte()
					{
					}

					/////
					///// returns true if the instance can be created
					/////
					public static bool CanCreate()
					{
						// Type value 3 selects the 2Byte variant for group four.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4) && 
							(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 3))
						{
							// For example, a count of 4 and a group-four type of 3 give true.
							return true;
						}
						// Any group-four type other than 3 returns false.
						return false;
					}
					
					/////
					///// factory method
					/////
					public static Par_ActorSettings4_2Byte Create()
					{
						// The object is made whether or not CanCreate holds.
						Par_ActorSettings4_2Byte par = new Par_ActorSettings4_2Byte();
						// Var_Float20_100 with index 4 and number 1419 makes up the group-four
						// 2Byte setting.
						par.Initialize(1419, AddrAttribute.AddrAttrConfig, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.TYPE_8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 4, 0, true, new System.Guid("71C41987-7C87-462E-BF2E-2A724AAE42D5"));
						// The caller receives the configured parameter.
						return par;
					}
				}

				///// <summary>
				///// Parameter: Aktorsettings
				///// </summary>
				/////
				///// <remarks>Bedingung: Page_General+Par_NumberOfObjects &gt;= 5 AND Matrix_LightScene+Col_ActorType+Par_ActorGroupType5 == 0</remarks>
				[Serializable]
				[ParameterAttribute("E8C4A97F-7CE7-4350-99AD-659D2A9D5191", Conditional=true)]
				public class Par_ActorSettings5OnOff : Parameter
				{
					/// <summary>
					/// Private, so Create is the entry point.
					/// </summary>
					Par_ActorSettings5OnOff()
					{
					}

					/////
					///// returns true if the instance can be created
					/////
					public static bool CanCreate()
					{
						// Group five needs a count of at least 5. A count of exactly 5 passes,
						// because the test is >=.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) && 
							(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0))
						{
							// For example, a count of 5 and a group-five type of 0 give true.
							return true;
						}
						// A count of 4 returns false before the group-five entry is read.
						return false;
					}
					
					/////
					///// factory method
					/////
					public static Par_ActorSettings5OnOff Create()
					{
						// A new instance is made per call.
						Par_ActorSettings5OnOff par = new Par_ActorSettings5OnOff();
						// Group five uses number 1424 and index 5. The value-type name
						// Var_ActorSettingsOnOff matches the on/off classes of the other groups.
						par.Initialize(1424, AddrAttribute.AddrAttrConfig, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.TYPE_8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 5, 0, true, new System.Guid("E8C4A97F-7CE7-4350-99AD-659D2A9D5191"));
						// The initialized on/off parameter for group five is returned.
						return par;
					}
				}

				///// <summary>
				///// Parameter: Aktorsettings
				///// </summary>
				/////
				///// <remarks>Bedingung: Page_General+Par_NumberOfObjects &gt;= 5 AND Matrix_LightScene+Col_ActorType+Par_ActorGroupType5 == 1</remarks>
				[Serializable]
				[ParameterAttribute("A7C499B2-C21A-4021-9353-8F5E4E60A9E0", Conditional=true)]
				public class Par_ActorSettings5Percent : Parameter
				{
					/// <summary>
					/// Private constructor, reached through Create.
					/// </summary>
					Par_ActorSettings5Percent()
					{
					}

					/////
					///// returns true if the instance can be created
					/////
					public static bool CanCreate()
					{
						// Type value 1 selects the percent variant for group five.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) && 
							(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 1))
						{
							// For example, a count of 6 and a group-five type of 1 give true.
							return true;
						}
						// A group-five type other than 1 returns false.
						return false;
					}
					
					/////
					///// factory method
					/////
					public static Par_ActorSettings5Percent Create()
					{
						// Create skips the CanCreate test.
						Par_ActorSettings5Percent par = new Par_ActorSettings5Percent();
						// Var_ActorSettingsPercent with index 5 and number 1424.
						par.Initialize(1424, AddrAttribute.AddrAttrConfig, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.TYPE_8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 5, 0, true, new System.Guid("A7C499B2-C21A-4021-9353-8F5E4E60A9E0"));
						// The configured instance is returned.
						return par;
					}
				}

				///// <summary>
				///// Parameter: Aktorsettings
				///// </summary>
				/////
				///// <remarks>Bedingung: Page_General+Par_NumberOfObjects &gt;= 5 AND Matrix_LightScene+Col_ActorType+Par_ActorGroupType5 == 2</remarks>
				[Serializable]
				[ParameterAttribute("ABC1237F-C708-4725-8AE9-C94F90F4A913", Conditional=true)]
				public class Par_ActorSettings5_0_255 : Parameter
				{
					/// <summary>
					/// Private, so only Create constructs it.
					/// </summary>
					Par_ActorSettings5_0_255()
					{
					}

					/////
					///// returns true if the instance can be created
					/////
					public static bool CanCreate()
					{
						// Type value 2 selects the 0 to 255 variant for group five.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) && 
							(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 2))
						{
							// For example, a count of 5 and a group-five type of 2 give true.
							return true;
						}
						// Any other group-five type, or a count below 5, returns false.
						return false;
					}
					
					/////
					///// factory method
					/////
					public static Par_ActorSettings5_0_255 Create()
					{
						// Built unconditionally.
						Par_ActorSettings5_0_255 par = new Par_ActorSettings5_0_255();
						// Var_Float_0_255 with index 5. The Guid is the one from this class's
						// attribute.
						par.Initialize(1424, AddrAttribute.AddrAttrConfig, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.TYPE_8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 5, 0, true, new System.Guid("ABC1237F-C708-4725-8AE9-C94F90F4A913"));
						// The configured parameter is returned.
						return par;
					}
				}

				///// <summary>
				///// Parameter: Aktorsettings
				///// </summary>
				/////
				///// <remarks>Bedingung: Page_General+Par_NumberOfObjects &gt;= 5 AND Matrix_LightScene+Col_ActorType+Par_ActorGroupType5 == 4</remarks>
				[Serializable]
				[ParameterAttribute("AFD35CE1-A1B9-4657-BFA8-B34B27BC2FBE", Conditional=true)]
				public class Par_ActorSettings5_Lichtszenenummer : Parameter
				{
					/// <summary>
					/// Private constructor, used by Create.
					/// </summary>
					Par_ActorSettings5_Lichtszenenummer()
					{
					}

					/////
					///// returns true if the instance can be created
					/////
					public static bool CanCreate()
					{
						// Type value 4 selects the scene-number variant for group five.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) && 
							(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 4))
						{
							// For example, a count of 5 and a group-five type of 4 give true.
							return true;
						}
						// A group-five type of 3 lands here and selects the 2Byte class below
						// instead.
						return false;
					}
					
					/////
					///// factory method
					/////
					public static Par_ActorSettings5_Lichtszenenummer Create()
					{
						// The instance is built without consulting the lists.
						Par_ActorSettings5_Lichtszenenummer par = new Par_ActorSettings5_Lichtszenenummer();
						// Var_FloatValue_1_32 with index 5 and number 1424.
						par.Initialize(1424, AddrAttribute.AddrAttrConfig, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.TYPE_8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 5, 0, true, new System.Guid("AFD35CE1-A1B9-4657-BFA8-B34B27BC2FBE"));
						// The initialized instance goes back to the caller.
						return par;
					}
				}

				///// <summary>
				///// Parameter: Aktorsettings
				///// </summary>
				/////
				///// <remarks>Bedingung: Page_General+Par_NumberOfObjects &gt;= 5 AND Matrix_LightScene+Col_ActorType+Par_ActorGroupType5 == 3</remarks>
				[Serializable]
				[ParameterAttribute("C9EB89FC-CAE1-489F-AFD2-22A061548A5F", Conditional=true)]
				public class Par_ActorSettings5_2Byte : Parameter
				{
					/// <summary>
					/// Private, so Create is the way to obtain one.
					/// </summary>
					Par_ActorSettings5_2Byte()
					{
					}

					/////
					///// returns true if the instance can be created
					/////
					public static bool CanCreate()
					{
						// Type value 3 selects the 2Byte variant for group five.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) && 
							(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 3))
						{
							// For example, a count of 7 and a group-five type of 3 give true.
							return true;
						}
						// Any group-five type other than 3 returns false.
						return false;
					}
					
					/////
					///// factory method
					/////
					public static Par_ActorSettings5_2Byte Create()
					{
						// Construction does not depend on CanCreate.
						Par_ActorSettings5_2Byte par = new Par_ActorSettings5_2Byte();
						// Var_Float20_100 with index 5 and number 1424.
						par.Initialize(1424, AddrAttribute.AddrAttrConfig, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.TYPE_8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 5, 0, true, new System.Guid("C9EB89FC-CAE1-489F-AFD2-22A061548A5F"));
						// The configured 2Byte parameter is returned.
						return par;
					}
				}

				///// <summary>
				///// Parameter: Aktorsettings
				///// </summary>
				/////
				///// <remarks>Bedingung: Page_General+Par_NumberOfObjects &gt;= 6 AND Matrix_LightScene+Col_ActorType+Par_ActorGroupType6 == 0</remarks>
				[Serializable]
				[ParameterAttribute("B709B2C1-D276-4199-A397-E89D173AC2B7", Conditional=true)]
				public class Par_ActorSettings6OnOff : Parameter
				{
					/// <summary>
					/// Private constructor, used through Create.
					/// </summary>
					Par_ActorSettings6OnOff()
					{
					}

					/////
					///// returns true if the instance can be created
					/////
					public static bool CanCreate()
					{
						// Group six needs a count of at least 6. Type value 0 selects on/off.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) && 
							(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0))
						{
							// For example, a count of 6 and a group-six type of 0 give true.
							return true;
						}
						// A count of 5 returns false without reading the group-six entry.
						return false;
					}
					
					/////
					///// factory method
					/////
					public static Par_ActorSettings6OnOff Create()
					{
						// A fresh instance is made on each call.
						Par_ActorSettings6OnOff par = new Par_ActorSettings6OnOff();
						// Group six uses number 1429, the last step of five in this file, and
						// index 6.
						par.Initialize(1429, AddrAttribute.AddrAttrConfig, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.TYPE_8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 6, 0, true, new System.Guid("B709B2C1-D276-4199-A397-E89D173AC2B7"));
						// The initialized on/off parameter for group six is returned.
						return par;
					}
				}

				///// <summary>
				///// Parameter: Aktorsettings
				///// </summary>
				/////
				///// <remarks>Bedingung: Page_General+Par_NumberOfObjects &gt;= 6 AND Matrix_LightScene+Col_ActorType+Par_ActorGroupType6 == 1</remarks>
				[Serializable]
				[ParameterAttribute("9768D7D7-FA2F-424B-867C-BE0B5984EBDD", Conditional=true)]
				public class Par_ActorSettings6Percent : Parameter
				{
					/// <summary>
					/// Private, so only Create constructs it.
					/// </summary>
					Par_ActorSettings6Percent()
					{
					}

					/////
					///// returns true if the instance can be created
					/////
					public static bool CanCreate()
					{
						// Type value 1 selects the percent variant for group six.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) && 
							(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 1))
						{
							// For example, a count of 8 and a group-six type of 1 give true.
							return true;
						}
						// A group-six type other than 1 returns false.
						return false;
					}
					
					/////
					///// factory method
					/////
					public static Par_ActorSettings6Percent Create()
					{
						// Built regardless of the list contents.
						Par_ActorSettings6Percent par = new Par_ActorSettings6Percent();
						// Var_ActorSettingsPercent with index 6 and number 1429.
						par.Initialize(1429, AddrAttribute.AddrAttrConfig, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.TYPE_8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 6, 0, true, new System.Guid("9768D7D7-FA2F-424B-867C-BE0B5984EBDD"));
						// The configured instance is returned.
						return par;
					}
				}

				///// <summary>
				///// Parameter: Aktorsettings
				///// </summary>
				/////
				///// <remarks>Bedingung: Page_General+Par_NumberOfObjects &gt;= 6 AND Matrix_LightScene+Col_ActorType+Par_ActorGroupType6 == 2</remarks>
				[Serializable]
				[ParameterAttribute("C1174318-1FEB-400C-ABAB-0226CE02823D", Conditional=true)]
				public class Par_ActorSettings6_0_255 : Parameter
				{
					/// <summary>
					/// Private constructor, reached through Create.
					/// </summary>
					Par_ActorSettings6_0_255()
					{
					}

					/////
					///// returns true if the instance can be created
					/////
					public static bool CanCreate()
					{
						// Type value 2 selects the 0 to 255 variant for group six.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) && 
							(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 2))
						{
							// For example, a count of 6 and a group-six type of 2 give true.
							return true;
						}
						// Any other group-six type value returns false.
						return false;
					}
					
					/////
					///// factory method
					/////
					public static Par_ActorSettings6_0_255 Create()
					{
						// The object is created without any check.
						Par_ActorSettings6_0_255 par = new Par_ActorSettings6_0_255();
						// Var_Float_0_255 with index 6 and number 1429.
						par.Initialize(1429, AddrAttribute.AddrAttrConfig, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.TYPE_8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 6, 0, true, new System.Guid("C1174318-1FEB-400C-ABAB-0226CE02823D"));
						// The initialized parameter goes back to the caller.
						return par;
					}
				}

				///// <summary>
				///// Parameter: Aktorsettings
				///// </summary>
				/////
				///// <remarks>Bedingung: Page_General+Par_NumberOfObjects &gt;= 6 AND Matrix_LightScene+Col_ActorType+Par_ActorGroupType6 == 4</remarks>
				[Serializable]
				[ParameterAttribute("151F0C8E-0D54-42F9-A9D3-42747DC80A44", Conditional=true)]
				public class Par_ActorSettings6_Lichtszenenummer : Parameter
				{
					/// <summary>
					/// Private, so instances come from Create.
					/// </summary>
					Par_ActorSettings6_Lichtszenenummer()
					{
					}

					/////
					///// returns true if the instance can be created
					/////
					public static bool CanCreate()
					{
						// Type value 4 selects the scene-number variant for group six.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) && 
							(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 4))
						{
							// For example, a count of 6 and a group-six type of 4 give true.
							return true;
						}
						// A group-six type other than 4 returns false.
						return false;
					}
					
					/////
					///// factory method
					/////
					public static Par_ActorSettings6_Lichtszenenummer Create()
					{
						// Construction is unconditional.
						Par_ActorSettings6_Lichtszenenummer par = new Par_ActorSettings6_Lichtszenenummer();
						// Var_FloatValue_1_32 with index 6 and number 1429.
						par.Initialize(1429, AddrAttribute.AddrAttrConfig, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.TYPE_8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 6, 0, true, new System.Guid("151F0C8E-0D54-42F9-A9D3-42747DC80A44"));
						// The configured scene-number parameter is returned.
						return par;
					}
				}

				///// <summary>
				///// Parameter: Aktorsettings
				///// </summary>
				/////
				///// <remarks>Bedingung: Page_General+Par_NumberOfObjects &gt;= 6 AND Matrix_LightScene+Col_ActorType+Par_ActorGroupType6 == 3</remarks>
				[Serializable]
				[ParameterAttribute("3233CC1C-2B41-4775-8B8C-7C4179AB32DE", Conditional=true)]
				public partial class Par_ActorSettings6_2Byte : Parameter
				{
					/// <summary>
					/// Private, so only code inside this class can create instances.
					/// </summary>
					Par_ActorSettings6_2Byte()
					{
					}

					/////
					///// returns true if the instance can be created
					/////
					public static bool CanCreate()
					{
						// Type value 3 selects the 2Byte variant for group six. Together with the
						// four classes above, this covers group-six types 0 to 4 with one class
						// each.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) && 
							(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 3))
						{
							// For example, a count of 6 and a group-six type of 3 give true.
							return true;
						}
						// A count below 6, or a group-six type other than 3, returns false.
						return false;
					}
				}
			}
		}
	}
}
