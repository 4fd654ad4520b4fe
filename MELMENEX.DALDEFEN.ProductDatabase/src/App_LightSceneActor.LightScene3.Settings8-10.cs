/*
 * Defines, inside light scene 3's column, one Parameter subclass for each pairing of actor index
 * (8, 9 or 10) with an actor group type, each with a static CanCreate test and a static Create
 * factory. CanCreate returns true only when the global object count reaches the actor index and
 * that actor's Par_ActorGroupTypeN entry holds the type's code: 0 OnOff, 1 Percent, 2 _0_255, 3
 * _2Byte, 4 _Lichtszenenummer. One entry holds one value, so at most one class per actor index
 * passes at a time. Create never checks the condition, so callers who need it must consult
 * CanCreate first.
 */
namespace MELMENEX.DALDEFEN.ProductDatabase {
	using System;

	using MELMENEX.pp.PDBEnums;
	using MELMENEX.pp.ProductData;

	public partial class App_LightSceneActor {
		public partial class Matrix_LightScene {
			public partial class Col_LightScene3 {
				/// <summary>
				/// Actor 9 with group type 0; Create labels it with the shared
				/// Text_AktorVoreinstellung resource and binds it to Var_ActorSettingsOnOff.
				/// </summary>
				[Serializable]
				[Parameter("C89BBEE4-B9CB-4453-AD34-84289737143F", Conditional = true)]
				public class Par_ActorSettings9OnOff : Parameter {
					/// <summary>
					/// Private, so code outside the class cannot call new; Create is the shown way
					/// to get an initialized instance.
					/// </summary>
					private Par_ActorSettings9OnOff() {}
					
					public static bool CanCreate() {
						// Example: NumberOfObjects 9 and ActorGroupType9 0 give true;
						// NumberOfObjects 8 gives false whatever the group type, since 8 >= 9
						// fails.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9L && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0L)
							return true;
						else
							return false;
					}
					
					public static Par_ActorSettings9OnOff Create() {
						Par_ActorSettings9OnOff obj = new Par_ActorSettings9OnOff();
						// The first argument is 444 for every actor-9 class, 439 for actor 8 and
						// 449 for actor 10, so it steps by 5 per index, the same as the 5u third
						// argument; the Guid repeats the one in the class's Parameter attribute.
						obj.Initialize(444u, AddrAttribute.Par_Channel, 5u, 1099511627775UL, (byte) 0, 1099511627775L, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
						               "Var_ActorSettingsOnOff", 9, 0u, true, new Guid("C89BBEE4-B9CB-4453-AD34-84289737143F"));
						return obj;
					}
				}
				
				/// <summary>
				/// Same first argument 444 as Par_ActorSettings9OnOff, but chosen when
				/// ActorGroupType9 is 1.
				/// </summary>
				[Serializable]
				[Parameter("8C845E6C-ABC6-42DD-B8EE-79B1048BE25B", Conditional = true)]
				public class Par_ActorSettings9Percent : Parameter {
					private Par_ActorSettings9Percent() {}
					
					public static bool CanCreate() {
						// Differs from the OnOff test only in the compared code, 1 instead of 0.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9L && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1L)
							return true;
						else
							return false;
					}
					
					public static Par_ActorSettings9Percent Create() {
						Par_ActorSettings9Percent obj = new Par_ActorSettings9Percent();
						// Only the variable name Var_ActorSettingsPercent and the Guid differ from
						// the OnOff variant; every numeric argument is identical.
						obj.Initialize(444u, AddrAttribute.Par_Channel, 5u, 1099511627775UL, (byte) 0, 1099511627775L, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
						               "Var_ActorSettingsPercent", 9, 0u, true, new Guid("8C845E6C-ABC6-42DD-B8EE-79B1048BE25B"));
						return obj;
					}
				}
				
				/// <summary>
				/// Actor 9 with group type 2, bound to Var_Float_0_255 while keeping ParamType.Enum
				/// like its siblings.
				/// </summary>
				[Serializable]
				[Parameter("4232EADA-7526-453D-BEE9-E8CF00ED0447", Conditional = true)]
				public class Par_ActorSettings9_0_255 : Parameter {
					private Par_ActorSettings9_0_255() {}
					
					public static bool CanCreate() {
						// Example: NumberOfObjects 12 and ActorGroupType9 2 give true; the same
						// count with ActorGroupType9 3 selects Par_ActorSettings9_2Byte instead.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9L && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2L)
							return true;
						else
							return false;
					}
					
					public static Par_ActorSettings9_0_255 Create() {
						Par_ActorSettings9_0_255 obj = new Par_ActorSettings9_0_255();
						obj.Initialize(444u, AddrAttribute.Par_Channel, 5u, 1099511627775UL, (byte) 0, 1099511627775L, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
						               "Var_Float_0_255", 9, 0u, true, new Guid("4232EADA-7526-453D-BEE9-E8CF00ED0447"));
						return obj;
					}
				}
				
				/// <summary>
				/// Actor 9 with group type 4; the classes are not declared in code order, so this
				/// one compares against 4 while the 2Byte class below compares against 3.
				/// </summary>
				[Serializable]
				[Parameter("83E5AC27-665F-4074-B1C5-832A90187DF0", Conditional = true)]
				public class Par_ActorSettings9_Lichtszenenummer : Parameter {
					private Par_ActorSettings9_Lichtszenenummer() {}
					
					public static bool CanCreate() {
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9L && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4L)
							return true;
						else
							return false;
					}
					
					public static Par_ActorSettings9_Lichtszenenummer Create() {
						Par_ActorSettings9_Lichtszenenummer obj = new Par_ActorSettings9_Lichtszenenummer();
						// Bound to Var_FloatValue_1_32; the other Initialize arguments match the
						// rest of the actor-9 classes.
						obj.Initialize(444u, AddrAttribute.Par_Channel, 5u, 1099511627775UL, (byte) 0, 1099511627775L, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
						               "Var_FloatValue_1_32", 9, 0u, true, new Guid("83E5AC27-665F-4074-B1C5-832A90187DF0"));
						return obj;
					}
				}
				
				/// <summary>
				/// Actor 9 with group type 3, bound to Var_Float20_100.
				/// </summary>
				[Serializable]
				[Parameter("56140D3A-4552-4D73-B0D3-734A90369011", Conditional = true)]
				public class Par_ActorSettings9_2Byte : Parameter {
					private Par_ActorSettings9_2Byte() {}
					
					public static bool CanCreate() {
						// If ActorGroupType9 holds a value other than 0 to 4, none of the five
						// actor-9 classes passes.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9L && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3L)
							return true;
						else
							return false;
					}
					
					public static Par_ActorSettings9_2Byte Create() {
						Par_ActorSettings9_2Byte obj = new Par_ActorSettings9_2Byte();
						// Shares the first argument 444 with the four other actor-9 classes; they
						// differ only in the bound variable and the Guid.
						obj.Initialize(444u, AddrAttribute.Par_Channel, 5u, 1099511627775UL, (byte) 0, 1099511627775L, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
						               "Var_Float20_100", 9, 0u, true, new Guid("56140D3A-4552-4D73-B0D3-734A90369011"));
						return obj;
					}
				}
				
				/// <summary>
				/// Actor-10 counterpart of Par_ActorSettings9OnOff: the threshold and the group
				/// type key move to 10, the first argument to 449.
				/// </summary>
				[Serializable]
				[Parameter("A5BDD9DD-8EE6-416C-A1D7-632CD39F83D1", Conditional = true)]
				public class Par_ActorSettings10OnOff : Parameter {
					private Par_ActorSettings10OnOff() {}
					
					public static bool CanCreate() {
						// Needs at least 10 objects; with exactly 9, every actor-10 class fails
						// even though the actor-9 classes can pass.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10L && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0L)
							return true;
						else
							return false;
					}
					
					public static Par_ActorSettings10OnOff Create() {
						Par_ActorSettings10OnOff obj = new Par_ActorSettings10OnOff();
						// 449 is 444 + 5, one step past the actor-9 value; the index argument 10
						// follows the variable name.
						obj.Initialize(449u, AddrAttribute.Par_Channel, 5u, 1099511627775UL, (byte) 0, 1099511627775L, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
						               "Var_ActorSettingsOnOff", 10, 0u, true, new Guid("A5BDD9DD-8EE6-416C-A1D7-632CD39F83D1"));
						return obj;
					}
				}
				
				/// <summary>
				/// Actor 10 with group type 1, bound to Var_ActorSettingsPercent.
				/// </summary>
				[Serializable]
				[Parameter("8ECC57A7-7653-4CFD-A567-4D3E3EFB4E5D", Conditional = true)]
				public class Par_ActorSettings10Percent : Parameter {
					private Par_ActorSettings10Percent() {}
					
					public static bool CanCreate() {
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10L && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1L)
							return true;
						else
							return false;
					}
					
					public static Par_ActorSettings10Percent Create() {
						Par_ActorSettings10Percent obj = new Par_ActorSettings10Percent();
						obj.Initialize(449u, AddrAttribute.Par_Channel, 5u, 1099511627775UL, (byte) 0, 1099511627775L, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
						               "Var_ActorSettingsPercent", 10, 0u, true, new Guid("8ECC57A7-7653-4CFD-A567-4D3E3EFB4E5D"));
						return obj;
					}
				}
				
				/// <summary>
				/// Actor 10 with group type 2, bound to Var_Float_0_255.
				/// </summary>
				[Serializable]
				[Parameter("FD053D9D-2FEE-4278-928F-42AD3B0C2797", Conditional = true)]
				public class Par_ActorSettings10_0_255 : Parameter {
					private Par_ActorSettings10_0_255() {}
					
					public static bool CanCreate() {
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10L && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2L)
							return true;
						else
							return false;
					}
					
					public static Par_ActorSettings10_0_255 Create() {
						Par_ActorSettings10_0_255 obj = new Par_ActorSettings10_0_255();
						obj.Initialize(449u, AddrAttribute.Par_Channel, 5u, 1099511627775UL, (byte) 0, 1099511627775L, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
						               "Var_Float_0_255", 10, 0u, true, new Guid("FD053D9D-2FEE-4278-928F-42AD3B0C2797"));
						return obj;
					}
				}
				
				/// <summary>
				/// Actor 10 with group type 4, bound to Var_FloatValue_1_32.
				/// </summary>
				[Serializable]
				[Parameter("1B3E111E-F398-4E38-B735-135DE864283B", Conditional = true)]
				public class Par_ActorSettings10_Lichtszenenummer : Parameter {
					private Par_ActorSettings10_Lichtszenenummer() {}
					
					public static bool CanCreate() {
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10L && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4L)
							return true;
						else
							return false;
					}
					
					public static Par_ActorSettings10_Lichtszenenummer Create() {
						Par_ActorSettings10_Lichtszenenummer obj = new Par_ActorSettings10_Lichtszenenummer();
						obj.Initialize(449u, AddrAttribute.Par_Channel, 5u, 1099511627775UL, (byte) 0, 1099511627775L, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
						               "Var_FloatValue_1_32", 10, 0u, true, new Guid("1B3E111E-F398-4E38-B735-135DE864283B"));
						return obj;
					}
				}
				
				/// <summary>
				/// Actor 10 with group type 3, bound to Var_Float20_100.
				/// </summary>
				[Serializable]
				[Parameter("831A0956-FE1D-44F3-952E-7C59316C34FC", Conditional = true)]
				public class Par_ActorSettings10_2Byte : Parameter {
					private Par_ActorSettings10_2Byte() {}
					
					public static bool CanCreate() {
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10L && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3L)
							return true;
						else
							return false;
					}
					
					public static Par_ActorSettings10_2Byte Create() {
						Par_ActorSettings10_2Byte obj = new Par_ActorSettings10_2Byte();
						obj.Initialize(449u, AddrAttribute.Par_Channel, 5u, 1099511627775UL, (byte) 0, 1099511627775L, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
						               "Var_Float20_100", 10, 0u, true, new Guid("831A0956-FE1D-44F3-952E-7C59316C34FC"));
						return obj;
					}
				}
				
				/// <summary>
				/// The actor-8 classes, for group types 3, 2 and 4, follow the actor-10 block; they
				/// use threshold 8, key Par_ActorGroupType8 and first argument 439.
				/// </summary>
				[Serializable]
				[Parameter("88C4DF36-B4DB-4563-8EF8-AA000ACFA527", Conditional = true)]
				public class Par_ActorSettings8_2Byte : Parameter {
					private Par_ActorSettings8_2Byte() {}
					
					public static bool CanCreate() {
						// Example: NumberOfObjects 8 and ActorGroupType8 3 give true;
						// NumberOfObjects 7 gives false.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8L && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3L)
							return true;
						else
							return false;
					}
					
					public static Par_ActorSettings8_2Byte Create() {
						Par_ActorSettings8_2Byte obj = new Par_ActorSettings8_2Byte();
						// 439 is 444 - 5, one step before actor 9.
						obj.Initialize(439u, AddrAttribute.Par_Channel, 5u, 1099511627775UL, (byte) 0, 1099511627775L, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
						               "Var_Float20_100", 8, 0u, true, new Guid("88C4DF36-B4DB-4563-8EF8-AA000ACFA527"));
						return obj;
					}
				}
				
				/// <summary>
				/// Actor 8 with group type 2, bound to Var_Float_0_255.
				/// </summary>
				[Serializable]
				[Parameter("DB55B631-97DC-4C55-A49D-BF8EA5104CC6", Conditional = true)]
				public class Par_ActorSettings8_0_255 : Parameter {
					private Par_ActorSettings8_0_255() {}
					
					public static bool CanCreate() {
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8L && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 2L)
							return true;
						else
							return false;
					}
					
					public static Par_ActorSettings8_0_255 Create() {
						Par_ActorSettings8_0_255 obj = new Par_ActorSettings8_0_255();
						obj.Initialize(439u, AddrAttribute.Par_Channel, 5u, 1099511627775UL, (byte) 0, 1099511627775L, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
						               "Var_Float_0_255", 8, 0u, true, new Guid("DB55B631-97DC-4C55-A49D-BF8EA5104CC6"));
						return obj;
					}
				}
				
				/// <summary>
				/// Actor 8 with group type 4, bound to Var_FloatValue_1_32.
				/// </summary>
				[Serializable]
				[Parameter("C6DC6964-A799-4E7F-B40F-EC51F3B54142", Conditional = true)]
				public class Par_ActorSettings8_Lichtszenenummer : Parameter {
					private Par_ActorSettings8_Lichtszenenummer() {}
					
					public static bool CanCreate() {
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8L && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 4L)
							return true;
						else
							return false;
					}
					
					public static Par_ActorSettings8_Lichtszenenummer Create() {
						Par_ActorSettings8_Lichtszenenummer obj = new Par_ActorSettings8_Lichtszenenummer();
						// Like the other two actor-8 Create methods, this passes index 8 and the
						// same numeric arguments, differing only in the variable name and the
						// Guid.
						obj.Initialize(439u, AddrAttribute.Par_Channel, 5u, 1099511627775UL, (byte) 0, 1099511627775L, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
						               "Var_FloatValue_1_32", 8, 0u, true, new Guid("C6DC6964-A799-4E7F-B40F-EC51F3B54142"));
						return obj;
					}
				}
				
			}
			
		}
	}
	
}
