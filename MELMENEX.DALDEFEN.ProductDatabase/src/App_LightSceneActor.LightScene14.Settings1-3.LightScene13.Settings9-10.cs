/*
 * Declares conditional parameter types for one column of a light-scene matrix: the scene-14 column
 * itself, plus actor-setting cells for groups 1 to 3 of scene 14 and groups 9 and 10 of scene 13.
 * Each type has a static CanCreate and a static Create. CanCreate reads current values from
 * ParameterValueList by '+'-joined path keys. Create builds the instance through the private
 * constructor and sets it up with a single Initialize call. Create never calls CanCreate, so the
 * gate only holds if the caller checks CanCreate first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;		// muss eingebunden sein für alle Enumerationen
using MELMENEX.DALDEFEN.ProductDatabase;
namespace MELMENEX.DALDEFEN.ProductDatabase
{
    using MELMENEX.pp.ProductData;
    using System.Xml.Serialization;
    using MELMENEX.pp.PDBEnums;	// muss eingebunden sein für alle Enumerationen
    
public partial class App_LightSceneActor : global::MELMENEX.pp.ProductData.Application {
    
    public partial class Matrix_LightScene : global::MELMENEX.pp.ProductData.Parameter {
        
        [global::MELMENEX.pp.ProductData.ParameterAttribute("629797C1-118D-4C15-9E6F-4E67B195959B", Conditional=true)]
        [global::System.SerializableAttribute()]
        public partial class Col_LightScene14 : global::MELMENEX.pp.ProductData.Parameter {
            
            /// <summary>
            /// Column parameter for light scene 14. The constructor is private, so code outside
            /// these types has to obtain instances through Create. The nested Par_ classes are this
            /// column's actor-setting cells.
            /// </summary>
            private Col_LightScene14() {
            }
            
            /// <summary>
            /// Returns true only when the configured number of light scenes reaches this column's
            /// index. For example, a value of 13 gives false, while 14 or 16 gives true.
            /// </summary>
            public static bool CanCreate() {
				// The key joins page and parameter names with '+'. It is read from GlobalList,
				// whereas the per-group actor type checks in the nested classes read from List.
				if (ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 14)
				{
					return true;
				}
				return false;
            }
            
            /// <summary>
            /// Builds and configures the column parameter. It does not check CanCreate, so calling
            /// it while fewer than 14 scenes are configured still returns an instance.
            /// </summary>
            public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14 Create() {
                MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14 param = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14();
                // The GUID must stay equal to the one in this class's ParameterAttribute, because
                // both identify the same parameter. The int 14 matches the scene number, and
                // "Var_String40" is the variable-type name this column is registered with.
                param.Initialize(((uint)(0U)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(2)), ((uint)(118U)), ((ulong)(0UL)), ((byte)(0)), ((long)(0L)), ((MELMENEX.pp.PDBEnums.ParamType)(25)), ResourceFactory.RManager.GetString("Text_Szene14"), "Var_String40", ((int)(14)), ((uint)(0U)), true, new System.Guid("629797C1-118D-4C15-9E6F-4E67B195959B"));
                // Sets the initial value to the same localized text passed to Initialize, looked
                // up a second time, so a new column starts with the scene's resource text as its
                // string value.
                param.StringValue = ResourceFactory.RManager.GetString("Text_Szene14");
                return param;
            }
            
            /// <summary>
            /// Actor-setting cell for group 1 in scene 14, selected when that group's type code is
            /// 0. Its siblings for group 1 test codes 1, 2, 3 and 4. Because each sibling compares
            /// the same value for equality with a different constant, at most one group-1 variant
            /// in this column passes CanCreate.
            /// </summary>
            [global::MELMENEX.pp.ProductData.ParameterAttribute("46ABEA19-8B5C-466C-A7B1-B5190BBE7600", Conditional=true)]
            [global::System.SerializableAttribute()]
            public class Par_ActorSettings1OnOff : global::MELMENEX.pp.ProductData.Parameter {
                
                /// <summary>
                /// Private, so the only way to get an instance is the static Create below.
                /// </summary>
                private Par_ActorSettings1OnOff() {
                }
                
                /// <summary>
                /// Two conditions must both hold: at least one object is configured, and actor
                /// group 1 has type code 0.
                /// </summary>
                public static bool CanCreate() {
					// The && operator short-circuits, so the List lookup runs only when the object
					// count is at least 1. For example, with 3 objects and ActorGroupType1 = 0 the
					// result is true; with ActorGroupType1 = 1 it is false and the Percent variant
					// applies instead.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0)
					{
						return true;
					}
					return false;
                }
                
                /// <summary>
                /// Builds the group-1 on/off cell. Like the other Create methods, it does not
                /// re-check the gating conditions.
                /// </summary>
                public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings1OnOff Create() {
                    MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings1OnOff param = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings1OnOff();
                    // All group-1 variants of scene 14 pass 2604 as the first argument and the
                    // same remaining numbers. They differ only in the variable-type string, here
                    // "Var_ActorSettingsOnOff", and the GUID. The int 1 equals the group number.
                    // The label comes from the shared resource key Text_AktorVoreinstellung.
                    param.Initialize(((uint)(2604U)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5U)), ((ulong)(1099511627775UL)), ((byte)(0)), ((long)(1099511627775L)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", ((int)(1)), ((uint)(0U)), true, new System.Guid("46ABEA19-8B5C-466C-A7B1-B5190BBE7600"));
                    return param;
                }
            }
            
            /// <summary>
            /// Group-1 cell in scene 14 for type code 1, paired with the "Var_ActorSettingsPercent"
            /// variable type.
            /// </summary>
            [global::MELMENEX.pp.ProductData.ParameterAttribute("4C29BE72-7EE0-4DB6-954D-BB08D57EBFA4", Conditional=true)]
            [global::System.SerializableAttribute()]
            public class Par_ActorSettings1Percent : global::MELMENEX.pp.ProductData.Parameter {
                
                private Par_ActorSettings1Percent() {
                }
                
                public static bool CanCreate() {
					// The count test is the same as in the on/off variant; only the code compared
					// against ActorGroupType1 changes, here 1.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1)
					{
						return true;
					}
					return false;
                }
                
                public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings1Percent Create() {
                    MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings1Percent param = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings1Percent();
                    // Identical to the on/off variant except for the variable-type string and the
                    // GUID, so both variants describe slot 2604 with the same numeric settings.
                    param.Initialize(((uint)(2604U)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5U)), ((ulong)(1099511627775UL)), ((byte)(0)), ((long)(1099511627775L)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", ((int)(1)), ((uint)(0U)), true, new System.Guid("4C29BE72-7EE0-4DB6-954D-BB08D57EBFA4"));
                    return param;
                }
            }
            
            /// <summary>
            /// Group-1 cell in scene 14 for type code 2, using the "Var_Float_0_255" variable type.
            /// </summary>
            [global::MELMENEX.pp.ProductData.ParameterAttribute("6CEE3158-154D-4E4A-984E-40F58B02336A", Conditional=true)]
            [global::System.SerializableAttribute()]
            public class Par_ActorSettings1_0_255 : global::MELMENEX.pp.ProductData.Parameter {
                
                private Par_ActorSettings1_0_255() {
                }
                
                public static bool CanCreate() {
					// Passes only when at least 1 object is configured and ActorGroupType1 equals
					// 2.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2)
					{
						return true;
					}
					return false;
                }
                
                public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings1_0_255 Create() {
                    MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings1_0_255 param = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings1_0_255();
                    // Shares 2604 and the other numeric arguments with the other group-1 variants;
                    // the GUID repeats the one in the attribute above.
                    param.Initialize(((uint)(2604U)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5U)), ((ulong)(1099511627775UL)), ((byte)(0)), ((long)(1099511627775L)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", ((int)(1)), ((uint)(0U)), true, new System.Guid("6CEE3158-154D-4E4A-984E-40F58B02336A"));
                    return param;
                }
            }
            
            /// <summary>
            /// Group-1 cell in scene 14 for type code 4, using "Var_FloatValue_1_32". The code
            /// order differs from the declaration order: this variant tests 4, and the 2Byte
            /// variant below tests 3.
            /// </summary>
            [global::MELMENEX.pp.ProductData.ParameterAttribute("9338C8B9-0733-4859-AD7D-5BE73BDDD497", Conditional=true)]
            [global::System.SerializableAttribute()]
            public class Par_ActorSettings1_Lichtszenenummer : global::MELMENEX.pp.ProductData.Parameter {
                
                private Par_ActorSettings1_Lichtszenenummer() {
                }
                
                public static bool CanCreate() {
					// Compares against 4. For example, 2 objects with ActorGroupType1 = 4 selects
					// this variant and no other group-1 variant.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4)
					{
						return true;
					}
					return false;
                }
                
                public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings1_Lichtszenenummer Create() {
                    MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings1_Lichtszenenummer param = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings1_Lichtszenenummer();
                    // Same slot number 2604 and group index 1 as its siblings; only the
                    // variable-type string and the GUID change.
                    param.Initialize(((uint)(2604U)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5U)), ((ulong)(1099511627775UL)), ((byte)(0)), ((long)(1099511627775L)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", ((int)(1)), ((uint)(0U)), true, new System.Guid("9338C8B9-0733-4859-AD7D-5BE73BDDD497"));
                    return param;
                }
            }
            
            /// <summary>
            /// Group-1 cell in scene 14 for type code 3. Despite the class name, it is initialized
            /// with the "Var_Float20_100" variable type.
            /// </summary>
            [global::MELMENEX.pp.ProductData.ParameterAttribute("B479BA5C-806C-40B7-923A-60509F011CD1", Conditional=true)]
            [global::System.SerializableAttribute()]
            public class Par_ActorSettings1_2Byte : global::MELMENEX.pp.ProductData.Parameter {
                
                private Par_ActorSettings1_2Byte() {
                }
                
                public static bool CanCreate() {
					// Passes when at least 1 object is configured and ActorGroupType1 equals 3.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3)
					{
						return true;
					}
					return false;
                }
                
                public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings1_2Byte Create() {
                    MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings1_2Byte param = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings1_2Byte();
                    // The last group-1 variant; it uses the same first argument, 2604, as the
                    // other four.
                    param.Initialize(((uint)(2604U)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5U)), ((ulong)(1099511627775UL)), ((byte)(0)), ((long)(1099511627775L)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", ((int)(1)), ((uint)(0U)), true, new System.Guid("B479BA5C-806C-40B7-923A-60509F011CD1"));
                    return param;
                }
            }
            
            /// <summary>
            /// Actor-setting cell for group 2 in scene 14, type code 0. The group-2 classes repeat
            /// the group-1 pattern with a higher object threshold and their own group-type key.
            /// </summary>
            [global::MELMENEX.pp.ProductData.ParameterAttribute("DF2B603C-AD76-43F1-819D-25047FE5A548", Conditional=true)]
            [global::System.SerializableAttribute()]
            public class Par_ActorSettings2OnOff : global::MELMENEX.pp.ProductData.Parameter {
                
                private Par_ActorSettings2OnOff() {
                }
                
                public static bool CanCreate() {
					// Requires at least 2 objects. With exactly 1 object, every group-2 variant
					// returns false, whatever ActorGroupType2 holds.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0)
					{
						return true;
					}
					return false;
                }
                
                public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings2OnOff Create() {
                    MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings2OnOff param = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings2OnOff();
                    // Group 2 uses 2609 as the first argument, 5 more than group 1's 2604. The int
                    // argument is 2, matching the group.
                    param.Initialize(((uint)(2609U)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5U)), ((ulong)(1099511627775UL)), ((byte)(0)), ((long)(1099511627775L)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", ((int)(2)), ((uint)(0U)), true, new System.Guid("DF2B603C-AD76-43F1-819D-25047FE5A548"));
                    return param;
                }
            }
            
            /// <summary>
            /// Group-2 cell in scene 14 for type code 1, using the percent variable type.
            /// </summary>
            [global::MELMENEX.pp.ProductData.ParameterAttribute("2A7237F9-96D7-41D5-B788-BF339542A9E8", Conditional=true)]
            [global::System.SerializableAttribute()]
            public class Par_ActorSettings2Percent : global::MELMENEX.pp.ProductData.Parameter {
                
                private Par_ActorSettings2Percent() {
                }
                
                public static bool CanCreate() {
					// Checks ActorGroupType2, not ActorGroupType1, so groups 1 and 2 can pick
					// different variants in the same scene.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1)
					{
						return true;
					}
					return false;
                }
                
                public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings2Percent Create() {
                    MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings2Percent param = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings2Percent();
                    param.Initialize(((uint)(2609U)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5U)), ((ulong)(1099511627775UL)), ((byte)(0)), ((long)(1099511627775L)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", ((int)(2)), ((uint)(0U)), true, new System.Guid("2A7237F9-96D7-41D5-B788-BF339542A9E8"));
                    return param;
                }
            }
            
            /// <summary>
            /// Group-2 cell in scene 14 for type code 2, using "Var_Float_0_255".
            /// </summary>
            [global::MELMENEX.pp.ProductData.ParameterAttribute("0F5360BD-2216-4231-B751-C952724C5395", Conditional=true)]
            [global::System.SerializableAttribute()]
            public class Par_ActorSettings2_0_255 : global::MELMENEX.pp.ProductData.Parameter {
                
                private Par_ActorSettings2_0_255() {
                }
                
                public static bool CanCreate() {
					// For example, 4 objects with ActorGroupType2 = 2 makes this return true,
					// while the group-2 on/off and percent variants return false.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2)
					{
						return true;
					}
					return false;
                }
                
                public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings2_0_255 Create() {
                    MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings2_0_255 param = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings2_0_255();
                    param.Initialize(((uint)(2609U)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5U)), ((ulong)(1099511627775UL)), ((byte)(0)), ((long)(1099511627775L)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", ((int)(2)), ((uint)(0U)), true, new System.Guid("0F5360BD-2216-4231-B751-C952724C5395"));
                    return param;
                }
            }
            
            /// <summary>
            /// Group-2 cell in scene 14 for type code 4, using "Var_FloatValue_1_32".
            /// </summary>
            [global::MELMENEX.pp.ProductData.ParameterAttribute("18C4261F-2E7B-47AB-993D-BF0DD8077A7E", Conditional=true)]
            [global::System.SerializableAttribute()]
            public class Par_ActorSettings2_Lichtszenenummer : global::MELMENEX.pp.ProductData.Parameter {
                
                private Par_ActorSettings2_Lichtszenenummer() {
                }
                
                public static bool CanCreate() {
					// Passes when at least 2 objects are configured and ActorGroupType2 equals 4.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 4)
					{
						return true;
					}
					return false;
                }
                
                public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings2_Lichtszenenummer Create() {
                    MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings2_Lichtszenenummer param = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings2_Lichtszenenummer();
                    param.Initialize(((uint)(2609U)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5U)), ((ulong)(1099511627775UL)), ((byte)(0)), ((long)(1099511627775L)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", ((int)(2)), ((uint)(0U)), true, new System.Guid("18C4261F-2E7B-47AB-993D-BF0DD8077A7E"));
                    return param;
                }
            }
            
            /// <summary>
            /// Group-2 cell in scene 14 for type code 3, using the "Var_Float20_100" variable type.
            /// </summary>
            [global::MELMENEX.pp.ProductData.ParameterAttribute("79C00396-87A8-4A6B-A0BE-5DDAED8D298A", Conditional=true)]
            [global::System.SerializableAttribute()]
            public class Par_ActorSettings2_2Byte : global::MELMENEX.pp.ProductData.Parameter {
                
                private Par_ActorSettings2_2Byte() {
                }
                
                public static bool CanCreate() {
					// Passes when at least 2 objects are configured and ActorGroupType2 equals 3.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3)
					{
						return true;
					}
					return false;
                }
                
                public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings2_2Byte Create() {
                    MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings2_2Byte param = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings2_2Byte();
                    // Same slot number 2609 as the other group-2 variants; the GUID matches this
                    // class's attribute.
                    param.Initialize(((uint)(2609U)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5U)), ((ulong)(1099511627775UL)), ((byte)(0)), ((long)(1099511627775L)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", ((int)(2)), ((uint)(0U)), true, new System.Guid("79C00396-87A8-4A6B-A0BE-5DDAED8D298A"));
                    return param;
                }
            }
            
            /// <summary>
            /// Actor-setting cell for group 3 in scene 14, type code 0.
            /// </summary>
            [global::MELMENEX.pp.ProductData.ParameterAttribute("48F39578-4650-48A2-B6C4-9315F7E97733", Conditional=true)]
            [global::System.SerializableAttribute()]
            public class Par_ActorSettings3OnOff : global::MELMENEX.pp.ProductData.Parameter {
                
                private Par_ActorSettings3OnOff() {
                }
                
                public static bool CanCreate() {
					// The threshold rises to 3. An object count of 2 leaves every group-3 cell
					// out, even if ActorGroupType3 is set.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0)
					{
						return true;
					}
					return false;
                }
                
                public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings3OnOff Create() {
                    MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings3OnOff param = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings3OnOff();
                    // Group 3 uses 2614, continuing the step of 5 per group (2604, 2609, 2614).
                    param.Initialize(((uint)(2614U)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5U)), ((ulong)(1099511627775UL)), ((byte)(0)), ((long)(1099511627775L)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", ((int)(3)), ((uint)(0U)), true, new System.Guid("48F39578-4650-48A2-B6C4-9315F7E97733"));
                    return param;
                }
            }
            
            /// <summary>
            /// Group-3 cell in scene 14 for type code 1, using the percent variable type.
            /// </summary>
            [global::MELMENEX.pp.ProductData.ParameterAttribute("C9B29E77-CFD7-4908-8D0F-7CF88ACE762D", Conditional=true)]
            [global::System.SerializableAttribute()]
            public class Par_ActorSettings3Percent : global::MELMENEX.pp.ProductData.Parameter {
                
                private Par_ActorSettings3Percent() {
                }
                
                public static bool CanCreate() {
					// Passes when at least 3 objects are configured and ActorGroupType3 equals 1.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1)
					{
						return true;
					}
					return false;
                }
                
                public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings3Percent Create() {
                    MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings3Percent param = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene14.Par_ActorSettings3Percent();
                    param.Initialize(((uint)(2614U)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5U)), ((ulong)(1099511627775UL)), ((byte)(0)), ((long)(1099511627775L)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", ((int)(3)), ((uint)(0U)), true, new System.Guid("C9B29E77-CFD7-4908-8D0F-7CF88ACE762D"));
                    return param;
                }
            }
        }
        
        public partial class Col_LightScene13 : global::MELMENEX.pp.ProductData.Parameter {
            
            public partial class Par_ActorSettings9_0_255 : global::MELMENEX.pp.ProductData.Parameter {
                
                /// <summary>
                /// Gate for the group-9 cell of scene 13 with type code 2. It passes only when at
                /// least 9 objects are configured and ActorGroupType9 equals 2. For example, 9
                /// objects with code 2 gives true, while 8 objects gives false regardless of the
                /// code.
                /// </summary>
                public static bool CanCreate() {
					// Uses the same path keys as the scene-14 checks. The group-type value is
					// keyed per group, not per scene, so scenes 13 and 14 select the same variant
					// for a given group.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2)
					{
						return true;
					}
					return false;
                }
                
                public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings9_0_255 Create() {
                    MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings9_0_255 param = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings9_0_255();
                    // Scene-13 group 9 uses 2444 as the first argument. The int argument 9 again
                    // equals the group number, and the other numeric arguments match the scene-14
                    // cells.
                    param.Initialize(((uint)(2444U)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5U)), ((ulong)(1099511627775UL)), ((byte)(0)), ((long)(1099511627775L)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", ((int)(9)), ((uint)(0U)), true, new System.Guid("BB683B19-426A-4DB4-B961-C71B0EB50860"));
                    return param;
                }
            }
            
            /// <summary>
            /// Group-9 cell in scene 13 for type code 4, using "Var_FloatValue_1_32".
            /// </summary>
            [global::MELMENEX.pp.ProductData.ParameterAttribute("85B11887-9F8B-497A-9B0C-50647301C7F6", Conditional=true)]
            [global::System.SerializableAttribute()]
            public class Par_ActorSettings9_Lichtszenenummer : global::MELMENEX.pp.ProductData.Parameter {
                
                private Par_ActorSettings9_Lichtszenenummer() {
                }
                
                public static bool CanCreate() {
					// Passes when at least 9 objects are configured and ActorGroupType9 equals 4.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4)
					{
						return true;
					}
					return false;
                }
                
                public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings9_Lichtszenenummer Create() {
                    MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings9_Lichtszenenummer param = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings9_Lichtszenenummer();
                    // Shares 2444 with the other group-9 variants; only the variable-type string
                    // and the GUID differ.
                    param.Initialize(((uint)(2444U)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5U)), ((ulong)(1099511627775UL)), ((byte)(0)), ((long)(1099511627775L)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", ((int)(9)), ((uint)(0U)), true, new System.Guid("85B11887-9F8B-497A-9B0C-50647301C7F6"));
                    return param;
                }
            }
            
            /// <summary>
            /// Group-9 cell in scene 13 for type code 3, using "Var_Float20_100".
            /// </summary>
            [global::MELMENEX.pp.ProductData.ParameterAttribute("BD01E2E5-D525-44B5-B82A-3A6C39888EBA", Conditional=true)]
            [global::System.SerializableAttribute()]
            public class Par_ActorSettings9_2Byte : global::MELMENEX.pp.ProductData.Parameter {
                
                private Par_ActorSettings9_2Byte() {
                }
                
                public static bool CanCreate() {
					// Passes when at least 9 objects are configured and ActorGroupType9 equals 3.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3)
					{
						return true;
					}
					return false;
                }
                
                public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings9_2Byte Create() {
                    MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings9_2Byte param = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings9_2Byte();
                    param.Initialize(((uint)(2444U)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5U)), ((ulong)(1099511627775UL)), ((byte)(0)), ((long)(1099511627775L)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", ((int)(9)), ((uint)(0U)), true, new System.Guid("BD01E2E5-D525-44B5-B82A-3A6C39888EBA"));
                    return param;
                }
            }
            
            /// <summary>
            /// Actor-setting cell for group 10 in scene 13, type code 0.
            /// </summary>
            [global::MELMENEX.pp.ProductData.ParameterAttribute("E220A648-B43D-4600-929E-C1ABBAE9007A", Conditional=true)]
            [global::System.SerializableAttribute()]
            public class Par_ActorSettings10OnOff : global::MELMENEX.pp.ProductData.Parameter {
                
                private Par_ActorSettings10OnOff() {
                }
                
                public static bool CanCreate() {
					// Requires at least 10 objects, one more than the group-9 threshold.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0)
					{
						return true;
					}
					return false;
                }
                
                public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings10OnOff Create() {
                    MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings10OnOff param = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings10OnOff();
                    // Group 10 uses 2449, 5 above group 9's 2444, with the int argument 10.
                    param.Initialize(((uint)(2449U)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5U)), ((ulong)(1099511627775UL)), ((byte)(0)), ((long)(1099511627775L)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", ((int)(10)), ((uint)(0U)), true, new System.Guid("E220A648-B43D-4600-929E-C1ABBAE9007A"));
                    return param;
                }
            }
            
            /// <summary>
            /// Group-10 cell in scene 13 for type code 1, using the percent variable type.
            /// </summary>
            [global::MELMENEX.pp.ProductData.ParameterAttribute("510A2D5C-B82A-42E6-B702-FC99612A1819", Conditional=true)]
            [global::System.SerializableAttribute()]
            public class Par_ActorSettings10Percent : global::MELMENEX.pp.ProductData.Parameter {
                
                private Par_ActorSettings10Percent() {
                }
                
                public static bool CanCreate() {
					// Passes when at least 10 objects are configured and ActorGroupType10 equals
					// 1.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1)
					{
						return true;
					}
					return false;
                }
                
                public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings10Percent Create() {
                    MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings10Percent param = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings10Percent();
                    param.Initialize(((uint)(2449U)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5U)), ((ulong)(1099511627775UL)), ((byte)(0)), ((long)(1099511627775L)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", ((int)(10)), ((uint)(0U)), true, new System.Guid("510A2D5C-B82A-42E6-B702-FC99612A1819"));
                    return param;
                }
            }
            
            /// <summary>
            /// Group-10 cell in scene 13 for type code 2, using "Var_Float_0_255".
            /// </summary>
            [global::MELMENEX.pp.ProductData.ParameterAttribute("A2097303-4764-4896-818A-6AACE5483749", Conditional=true)]
            [global::System.SerializableAttribute()]
            public class Par_ActorSettings10_0_255 : global::MELMENEX.pp.ProductData.Parameter {
                
                private Par_ActorSettings10_0_255() {
                }
                
                public static bool CanCreate() {
					// Passes when at least 10 objects are configured and ActorGroupType10 equals
					// 2.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2)
					{
						return true;
					}
					return false;
                }
                
                public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings10_0_255 Create() {
                    MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings10_0_255 param = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings10_0_255();
                    param.Initialize(((uint)(2449U)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5U)), ((ulong)(1099511627775UL)), ((byte)(0)), ((long)(1099511627775L)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", ((int)(10)), ((uint)(0U)), true, new System.Guid("A2097303-4764-4896-818A-6AACE5483749"));
                    return param;
                }
            }
            
            /// <summary>
            /// Group-10 cell in scene 13 for type code 4, using "Var_FloatValue_1_32".
            /// </summary>
            [global::MELMENEX.pp.ProductData.ParameterAttribute("9D4EEBED-6B74-4342-9D9B-F1C97226639F", Conditional=true)]
            [global::System.SerializableAttribute()]
            public class Par_ActorSettings10_Lichtszenenummer : global::MELMENEX.pp.ProductData.Parameter {
                
                private Par_ActorSettings10_Lichtszenenummer() {
                }
                
                public static bool CanCreate() {
					// Passes when at least 10 objects are configured and ActorGroupType10 equals
					// 4.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4)
					{
						return true;
					}
					return false;
                }
                
                public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings10_Lichtszenenummer Create() {
                    MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings10_Lichtszenenummer param = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings10_Lichtszenenummer();
                    param.Initialize(((uint)(2449U)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5U)), ((ulong)(1099511627775UL)), ((byte)(0)), ((long)(1099511627775L)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", ((int)(10)), ((uint)(0U)), true, new System.Guid("9D4EEBED-6B74-4342-9D9B-F1C97226639F"));
                    return param;
                }
            }
            
            /// <summary>
            /// Group-10 cell in scene 13 for type code 3, using "Var_Float20_100".
            /// </summary>
            [global::MELMENEX.pp.ProductData.ParameterAttribute("2265F543-7CA4-493E-9F0B-049BFA23C9B2", Conditional=true)]
            [global::System.SerializableAttribute()]
            public class Par_ActorSettings10_2Byte : global::MELMENEX.pp.ProductData.Parameter {
                
                private Par_ActorSettings10_2Byte() {
                }
                
                public static bool CanCreate() {
					// With 12 objects and ActorGroupType10 = 3, this returns true and the other
					// group-10 variants return false.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3)
					{
						return true;
					}
					return false;
                }
                
                public static MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings10_2Byte Create() {
                    MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings10_2Byte param = new MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene13.Par_ActorSettings10_2Byte();
                    // Same slot number 2449 as the other group-10 variants; the GUID repeats this
                    // class's attribute value.
                    param.Initialize(((uint)(2449U)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5U)), ((ulong)(1099511627775UL)), ((byte)(0)), ((long)(1099511627775L)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", ((int)(10)), ((uint)(0U)), true, new System.Guid("2265F543-7CA4-493E-9F0B-049BFA23C9B2"));
                    return param;
                }
            }
        }
    }
}
}
