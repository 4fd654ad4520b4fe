/*
 * Declares light scene 4's column as a Parameter in its own right, available only when the global
 * light scene count is at least 4, and nests inside it the settings for actors 1 and 2. The
 * column's Create builds a text parameter whose label and starting StringValue are both the
 * Text_Szene4 resource. Each nested class's CanCreate tests the object count against the actor
 * index and that actor's group type code (0 OnOff, 1 Percent, 2 _0_255, 3 _2Byte, 4
 * _Lichtszenenummer), and Create calls Initialize without rechecking.
 */
namespace MELMENEX.DALDEFEN.ProductDatabase {
	using System;

	using MELMENEX.pp.PDBEnums;
	using MELMENEX.pp.ProductData;

	public partial class App_LightSceneActor {
		public partial class Matrix_LightScene {
			[Serializable]
			[Parameter("4123CFC6-DDD3-4E46-82C3-6275A284B524", Conditional = true)]
			public partial class Col_LightScene4 : Parameter {
				/// <summary>
				/// Private constructor; instances come from Create.
				/// </summary>
				private Col_LightScene4() {}
				
				public static bool CanCreate() {
					// Example: NumberOfLightScenes 4 or more gives true, 3 gives false; unlike the
					// nested actor classes it reads no per-actor entry.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 4L)
						return true;
					else
						return false;
				}
				
				public static Col_LightScene4 Create() {
					Col_LightScene4 obj = new Col_LightScene4();
					// Unlike the actor settings, this uses AddrAttribute.Par_Absolute,
					// ParamType.Text and Var_String40, with zeros where the actor classes pass
					// 1099511627775; index 4 and the Guid from the class attribute follow.
					obj.Initialize(0u, AddrAttribute.Par_Absolute, 118u, 0UL, (byte) 0, 0L, ParamType.Text, ResourceFactory.RManager.GetString("Text_Szene4"),
					               "Var_String40", 4, 0u, true, new Guid("4123CFC6-DDD3-4E46-82C3-6275A284B524"));
					// Sets the initial value to the same resource string used as the label, so the
					// value starts equal to the label.
					obj.StringValue = ResourceFactory.RManager.GetString("Text_Szene4");
					return obj;
				}
				
				/// <summary>
				/// Actor 1 with group type 0, nested directly inside Col_LightScene4, which is
				/// itself a Parameter.
				/// </summary>
				[Serializable]
				[Parameter("5F37AF7F-6CEE-4B2F-B9D3-7733E3A4A46E", Conditional = true)]
				public class Par_ActorSettings1OnOff : Parameter {
					private Par_ActorSettings1OnOff() {}
					
					public static bool CanCreate() {
						// Threshold 1 means any NumberOfObjects of at least 1 passes; with 0
						// objects none of the actor-1 classes can be created.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1L && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0L)
							return true;
						else
							return false;
					}
					
					public static Par_ActorSettings1OnOff Create() {
						Par_ActorSettings1OnOff obj = new Par_ActorSettings1OnOff();
						// Actor 1 uses first argument 604 and actor 2 uses 609, a step of 5 that
						// matches the third argument.
						obj.Initialize(604u, AddrAttribute.Par_Channel, 5u, 1099511627775UL, (byte) 0, 1099511627775L, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
						               "Var_ActorSettingsOnOff", 1, 0u, true, new Guid("5F37AF7F-6CEE-4B2F-B9D3-7733E3A4A46E"));
						return obj;
					}
				}
				
				/// <summary>
				/// Actor 1 with group type 1, bound to Var_ActorSettingsPercent.
				/// </summary>
				[Serializable]
				[Parameter("CE2E6827-2FC7-4F3C-9FA2-758D3076D4A2", Conditional = true)]
				public class Par_ActorSettings1Percent : Parameter {
					private Par_ActorSettings1Percent() {}
					
					public static bool CanCreate() {
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1L && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1L)
							return true;
						else
							return false;
					}
					
					public static Par_ActorSettings1Percent Create() {
						Par_ActorSettings1Percent obj = new Par_ActorSettings1Percent();
						obj.Initialize(604u, AddrAttribute.Par_Channel, 5u, 1099511627775UL, (byte) 0, 1099511627775L, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
						               "Var_ActorSettingsPercent", 1, 0u, true, new Guid("CE2E6827-2FC7-4F3C-9FA2-758D3076D4A2"));
						return obj;
					}
				}
				
				/// <summary>
				/// Actor 1 with group type 2, bound to Var_Float_0_255.
				/// </summary>
				[Serializable]
				[Parameter("B90BD8F9-D8D8-403F-ABA6-BEACAADC30EC", Conditional = true)]
				public class Par_ActorSettings1_0_255 : Parameter {
					private Par_ActorSettings1_0_255() {}
					
					public static bool CanCreate() {
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1L && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2L)
							return true;
						else
							return false;
					}
					
					public static Par_ActorSettings1_0_255 Create() {
						Par_ActorSettings1_0_255 obj = new Par_ActorSettings1_0_255();
						obj.Initialize(604u, AddrAttribute.Par_Channel, 5u, 1099511627775UL, (byte) 0, 1099511627775L, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
						               "Var_Float_0_255", 1, 0u, true, new Guid("B90BD8F9-D8D8-403F-ABA6-BEACAADC30EC"));
						return obj;
					}
				}
				
				/// <summary>
				/// Actor 1 with group type 4, bound to Var_FloatValue_1_32; declared before the
				/// group type 3 class.
				/// </summary>
				[Serializable]
				[Parameter("AEA74221-30F6-4120-B3FE-49E8A4F60A9B", Conditional = true)]
				public class Par_ActorSettings1_Lichtszenenummer : Parameter {
					private Par_ActorSettings1_Lichtszenenummer() {}
					
					public static bool CanCreate() {
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1L && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4L)
							return true;
						else
							return false;
					}
					
					public static Par_ActorSettings1_Lichtszenenummer Create() {
						Par_ActorSettings1_Lichtszenenummer obj = new Par_ActorSettings1_Lichtszenenummer();
						obj.Initialize(604u, AddrAttribute.Par_Channel, 5u, 1099511627775UL, (byte) 0, 1099511627775L, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
						               "Var_FloatValue_1_32", 1, 0u, true, new Guid("AEA74221-30F6-4120-B3FE-49E8A4F60A9B"));
						return obj;
					}
				}
				
				/// <summary>
				/// Actor 1 with group type 3, bound to Var_Float20_100.
				/// </summary>
				[Serializable]
				[Parameter("DB5ECF12-17EF-45AA-9CBD-6E43DACDE45B", Conditional = true)]
				public class Par_ActorSettings1_2Byte : Parameter {
					private Par_ActorSettings1_2Byte() {}
					
					public static bool CanCreate() {
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1L && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3L)
							return true;
						else
							return false;
					}
					
					public static Par_ActorSettings1_2Byte Create() {
						Par_ActorSettings1_2Byte obj = new Par_ActorSettings1_2Byte();
						// All five actor-1 classes pass 604 and index 1 and differ only in the
						// variable name and the Guid, so once the count check passes,
						// ActorGroupType1 alone picks which one CanCreate allows; a value outside
						// 0 to 4 allows none.
						obj.Initialize(604u, AddrAttribute.Par_Channel, 5u, 1099511627775UL, (byte) 0, 1099511627775L, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
						               "Var_Float20_100", 1, 0u, true, new Guid("DB5ECF12-17EF-45AA-9CBD-6E43DACDE45B"));
						return obj;
					}
				}
				
				/// <summary>
				/// Actor 2 with group type 0; only the OnOff and Percent variants for actor 2 are
				/// declared here.
				/// </summary>
				[Serializable]
				[Parameter("D505E1E7-B205-46EB-B072-3197911F23AD", Conditional = true)]
				public class Par_ActorSettings2OnOff : Parameter {
					private Par_ActorSettings2OnOff() {}
					
					public static bool CanCreate() {
						// Example: NumberOfObjects 1 fails the >= 2 test, so this class is not
						// available even if ActorGroupType2 is 0.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2L && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0L)
							return true;
						else
							return false;
					}
					
					public static Par_ActorSettings2OnOff Create() {
						Par_ActorSettings2OnOff obj = new Par_ActorSettings2OnOff();
						obj.Initialize(609u, AddrAttribute.Par_Channel, 5u, 1099511627775UL, (byte) 0, 1099511627775L, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
						               "Var_ActorSettingsOnOff", 2, 0u, true, new Guid("D505E1E7-B205-46EB-B072-3197911F23AD"));
						return obj;
					}
				}
				
				/// <summary>
				/// Actor 2 with group type 1, with the same first argument 609 as the OnOff
				/// variant.
				/// </summary>
				[Serializable]
				[Parameter("FD1ED54E-CF84-4E80-95F6-75D7755FFDB2", Conditional = true)]
				public class Par_ActorSettings2Percent : Parameter {
					private Par_ActorSettings2Percent() {}
					
					public static bool CanCreate() {
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2L && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1L)
							return true;
						else
							return false;
					}
					
					public static Par_ActorSettings2Percent Create() {
						Par_ActorSettings2Percent obj = new Par_ActorSettings2Percent();
						// Passes index 2; the Guid again repeats the class's Parameter attribute.
						obj.Initialize(609u, AddrAttribute.Par_Channel, 5u, 1099511627775UL, (byte) 0, 1099511627775L, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
						               "Var_ActorSettingsPercent", 2, 0u, true, new Guid("FD1ED54E-CF84-4E80-95F6-75D7755FFDB2"));
						return obj;
					}
				}
				
			}
			
		}
	}
	
}
