/*
 * Declares, inside nested partial classes, the parameter definitions for a light-scene matrix.
 * These cover the per-object settings of column LightScene16 for objects 7 to 10, the column
 * LightScene17 itself, and the first per-object settings under it. Each type pairs a static
 * CanCreate with a static Create. CanCreate reads shared values from ParameterValueList.GlobalList
 * and ParameterValueList.List. Create builds the instance through a private constructor and
 * configures it with a single Initialize call. Create never calls CanCreate, so the gate only
 * takes effect if the caller checks CanCreate first.
 */
namespace MELMENEX.DALDEFEN.ProductDatabase {
    
    
    public partial class App_LightSceneActor : MELMENEX.pp.ProductData.Application {
        
        public partial class Matrix_LightScene : MELMENEX.pp.ProductData.Parameter {
            
            public partial class Col_LightScene16 : MELMENEX.pp.ProductData.Parameter {
                
                public partial class Par_ActorSettings7_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter {
                    
                    /// <summary>
                    /// Builds the scene-number variant of the object-7 setting, with
                    /// ActorGroupType7 value 4. It passes 3034 as the first Initialize argument,
                    /// which is also what Par_ActorSettings7_2Byte passes, and the value-variable
                    /// name "Var_FloatValue_1_32". The Guid here must stay equal to the one in the
                    /// class's ParameterAttribute, as it does for every parameter in this file.
                    /// </summary>
                    public static Matrix_LightScene.Col_LightScene16.Par_ActorSettings7_Lichtszenenummer Create() {
                        Matrix_LightScene.Col_LightScene16.Par_ActorSettings7_Lichtszenenummer p = new Matrix_LightScene.Col_LightScene16.Par_ActorSettings7_Lichtszenenummer();
                        p.Initialize(3034, MELMENEX.pp.PDBEnums.AddrAttribute.VALUE_EEPROM, ((uint)(5)), 1099511627775, ((byte)(0)), 1099511627775, MELMENEX.pp.PDBEnums.ParamType._UINT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", ((int)(7)), ((uint)(0)), true, new System.Guid("43033100-5618-4CA5-ABD5-14616EC85BFD"));
                        return p;
                    }
                }
                
                /// <summary>
                /// Object-7 variant for ActorGroupType7 value 3. The attribute Guid and the Guid
                /// passed to Initialize are the same literal, and Conditional=true pairs with the
                /// static CanCreate gate below.
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("F6CCF2BC-DA63-4620-B390-6D3DEECBA7FA", Conditional=true)]
                public class Par_ActorSettings7_2Byte : MELMENEX.pp.ProductData.Parameter {
                    
                    /// <summary>
                    /// Private, so new instances can only come from the static Create of this same
                    /// class.
                    /// </summary>
                    private Par_ActorSettings7_2Byte() {
                    }
                    
                    /// <summary>
                    /// True only when the global object count is at least 7 and ActorGroupType7 in
                    /// the list is exactly 3. With a count of 6, the first test fails whatever the
                    /// group type is. With a count of 7 and a group type of 4, the scene-number
                    /// variant is chosen instead of this one.
                    /// </summary>
                    public static bool CanCreate() {
                        // The && evaluates left to right, so the List lookup for ActorGroupType7
                        // only runs once the object count already reaches 7.
                        if ((((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= ((long)(7)))) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == ((long)(3))))) {
                            return true;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Creates the object-7 instance without checking CanCreate. The caller decides
                    /// whether the object-7, type-3 condition holds.
                    /// </summary>
                    public static Matrix_LightScene.Col_LightScene16.Par_ActorSettings7_2Byte Create() {
                        Matrix_LightScene.Col_LightScene16.Par_ActorSettings7_2Byte p = new Matrix_LightScene.Col_LightScene16.Par_ActorSettings7_2Byte();
                        // The arguments match the scene-number variant for object 7 except for
                        // "Var_Float20_100" and the Guid. Because the two variants need different
                        // ActorGroupType7 values, they are not both created at once.
                        p.Initialize(3034, MELMENEX.pp.PDBEnums.AddrAttribute.VALUE_EEPROM, ((uint)(5)), 1099511627775, ((byte)(0)), 1099511627775, MELMENEX.pp.PDBEnums.ParamType._UINT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", ((int)(7)), ((uint)(0)), true, new System.Guid("F6CCF2BC-DA63-4620-B390-6D3DEECBA7FA"));
                        return p;
                    }
                }
                
                /// <summary>
                /// First of the five object-8 variants, for ActorGroupType8 value 0. Its siblings
                /// cover values 1 (Percent), 2 (0_255), 4 (scene number) and 3 (2Byte). A value
                /// outside 0 to 4 leaves none of the five creatable.
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("89C3B295-A7C5-4B77-96D1-CBD84717FD0D", Conditional=true)]
                public class Par_ActorSettings8OnOff : MELMENEX.pp.ProductData.Parameter {
                    
                    /// <summary>
                    /// Keeps construction inside Create, so every instance goes through the
                    /// Initialize call there.
                    /// </summary>
                    private Par_ActorSettings8OnOff() {
                    }
                    
                    /// <summary>
                    /// Requires the global object count to be at least 8, since a count of 8 or
                    /// more is needed before an eighth object's settings appear. It also requires
                    /// ActorGroupType8 in the list to equal 0.
                    /// </summary>
                    public static bool CanCreate() {
                        if ((((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= ((long)(8)))) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == ((long)(0))))) {
                            return true;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Initializes with first argument 3039, which is 5 above the 3034 used for
                    /// object 7. The same step of 5 continues to 3044 for object 9 and 3049 for
                    /// object 10, and 5 is also the third Initialize argument.
                    /// </summary>
                    public static Matrix_LightScene.Col_LightScene16.Par_ActorSettings8OnOff Create() {
                        Matrix_LightScene.Col_LightScene16.Par_ActorSettings8OnOff p = new Matrix_LightScene.Col_LightScene16.Par_ActorSettings8OnOff();
                        // The int argument 8 is the object number, repeated in every object-8
                        // variant. The caption resource key "Text_AktorVoreinstellung" is shared
                        // by all the per-object settings in this file.
                        p.Initialize(3039, MELMENEX.pp.PDBEnums.AddrAttribute.VALUE_EEPROM, ((uint)(5)), 1099511627775, ((byte)(0)), 1099511627775, MELMENEX.pp.PDBEnums.ParamType._UINT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", ((int)(8)), ((uint)(0)), true, new System.Guid("89C3B295-A7C5-4B77-96D1-CBD84717FD0D"));
                        return p;
                    }
                }
                
                /// <summary>
                /// Object-8 variant chosen when ActorGroupType8 is 1.
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("608F1543-92E4-4FEC-B603-2DEDBD51D769", Conditional=true)]
                public class Par_ActorSettings8Percent : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings8Percent() {
                    }
                    
                    /// <summary>
                    /// Same object-count threshold of 8 as its siblings. Only the compared
                    /// group-type constant, 1, sets it apart from the On/Off variant's 0.
                    /// </summary>
                    public static bool CanCreate() {
                        if ((((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= ((long)(8)))) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == ((long)(1))))) {
                            return true;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Uses the same first argument, 3039, as the other object-8 variants and
                    /// differs only in "Var_ActorSettingsPercent" and its Guid. Changing 3039 in
                    /// one variant without the others would make them disagree.
                    /// </summary>
                    public static Matrix_LightScene.Col_LightScene16.Par_ActorSettings8Percent Create() {
                        Matrix_LightScene.Col_LightScene16.Par_ActorSettings8Percent p = new Matrix_LightScene.Col_LightScene16.Par_ActorSettings8Percent();
                        p.Initialize(3039, MELMENEX.pp.PDBEnums.AddrAttribute.VALUE_EEPROM, ((uint)(5)), 1099511627775, ((byte)(0)), 1099511627775, MELMENEX.pp.PDBEnums.ParamType._UINT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", ((int)(8)), ((uint)(0)), true, new System.Guid("608F1543-92E4-4FEC-B603-2DEDBD51D769"));
                        return p;
                    }
                }
                
                /// <summary>
                /// Object-8 variant chosen when ActorGroupType8 is 2.
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("2B51333E-47C4-46D8-92CA-128ECC43BFE9", Conditional=true)]
                public class Par_ActorSettings8_0_255 : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings8_0_255() {
                    }
                    
                    /// <summary>
                    /// For example, a count of 10 and a type of 2 returns true, while a count of 10
                    /// and a type of 1 returns false here but true for the Percent variant.
                    /// </summary>
                    public static bool CanCreate() {
                        if ((((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= ((long)(8)))) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == ((long)(2))))) {
                            return true;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Configures with the value-variable name "Var_Float_0_255". The other
                    /// arguments keep the object-8 pattern: 3039, EEPROM, 5, the two large limits
                    /// and object number 8.
                    /// </summary>
                    public static Matrix_LightScene.Col_LightScene16.Par_ActorSettings8_0_255 Create() {
                        Matrix_LightScene.Col_LightScene16.Par_ActorSettings8_0_255 p = new Matrix_LightScene.Col_LightScene16.Par_ActorSettings8_0_255();
                        p.Initialize(3039, MELMENEX.pp.PDBEnums.AddrAttribute.VALUE_EEPROM, ((uint)(5)), 1099511627775, ((byte)(0)), 1099511627775, MELMENEX.pp.PDBEnums.ParamType._UINT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", ((int)(8)), ((uint)(0)), true, new System.Guid("2B51333E-47C4-46D8-92CA-128ECC43BFE9"));
                        return p;
                    }
                }
                
                /// <summary>
                /// Object-8 scene-number variant, chosen when ActorGroupType8 is 4.
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("4F8C12BB-8487-46F1-BA6F-8E797BF309FE", Conditional=true)]
                public class Par_ActorSettings8_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings8_Lichtszenenummer() {
                    }
                    
                    /// <summary>
                    /// Tests the same two list entries as its siblings. The ordering of group-type
                    /// constants differs from the class order: 4 belongs here and 3 to the 2Byte
                    /// variant below.
                    /// </summary>
                    public static bool CanCreate() {
                        if ((((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= ((long)(8)))) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == ((long)(4))))) {
                            return true;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Uses "Var_FloatValue_1_32", the same value-variable name as the scene-number
                    /// variants of objects 7, 9 and 10.
                    /// </summary>
                    public static Matrix_LightScene.Col_LightScene16.Par_ActorSettings8_Lichtszenenummer Create() {
                        Matrix_LightScene.Col_LightScene16.Par_ActorSettings8_Lichtszenenummer p = new Matrix_LightScene.Col_LightScene16.Par_ActorSettings8_Lichtszenenummer();
                        p.Initialize(3039, MELMENEX.pp.PDBEnums.AddrAttribute.VALUE_EEPROM, ((uint)(5)), 1099511627775, ((byte)(0)), 1099511627775, MELMENEX.pp.PDBEnums.ParamType._UINT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", ((int)(8)), ((uint)(0)), true, new System.Guid("4F8C12BB-8487-46F1-BA6F-8E797BF309FE"));
                        return p;
                    }
                }
                
                /// <summary>
                /// Object-8 variant chosen when ActorGroupType8 is 3.
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("B3A3E516-551D-4C09-A653-B1934D3A0094", Conditional=true)]
                public class Par_ActorSettings8_2Byte : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings8_2Byte() {
                    }
                    
                    /// <summary>
                    /// True only for an object count of at least 8 together with ActorGroupType8
                    /// equal to 3. Either list returning a different value gives false.
                    /// </summary>
                    public static bool CanCreate() {
                        if ((((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= ((long)(8)))) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == ((long)(3))))) {
                            return true;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Builds the instance with "Var_Float20_100" at offset 3039. This is the last
                    /// of the five object-8 variants that share that offset.
                    /// </summary>
                    public static Matrix_LightScene.Col_LightScene16.Par_ActorSettings8_2Byte Create() {
                        Matrix_LightScene.Col_LightScene16.Par_ActorSettings8_2Byte p = new Matrix_LightScene.Col_LightScene16.Par_ActorSettings8_2Byte();
                        p.Initialize(3039, MELMENEX.pp.PDBEnums.AddrAttribute.VALUE_EEPROM, ((uint)(5)), 1099511627775, ((byte)(0)), 1099511627775, MELMENEX.pp.PDBEnums.ParamType._UINT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", ((int)(8)), ((uint)(0)), true, new System.Guid("B3A3E516-551D-4C09-A653-B1934D3A0094"));
                        return p;
                    }
                }
                
                /// <summary>
                /// Start of the object-9 group. The same five-way split on ActorGroupType9 (0
                /// On/Off, 1 Percent, 2 0_255, 4 scene number, 3 2Byte) applies, with object count
                /// threshold 9.
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("8A1D1039-B7EF-496D-A6BD-63D5EB144CA4", Conditional=true)]
                public class Par_ActorSettings9OnOff : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings9OnOff() {
                    }
                    
                    /// <summary>
                    /// Requires at least 9 objects globally and ActorGroupType9 equal to 0. For
                    /// instance, a count of 8 keeps every object-9 variant uncreatable.
                    /// </summary>
                    public static bool CanCreate() {
                        if ((((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= ((long)(9)))) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == ((long)(0))))) {
                            return true;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Creates the On/Off setting for object 9 with no gating of its own.
                    /// </summary>
                    public static Matrix_LightScene.Col_LightScene16.Par_ActorSettings9OnOff Create() {
                        Matrix_LightScene.Col_LightScene16.Par_ActorSettings9OnOff p = new Matrix_LightScene.Col_LightScene16.Par_ActorSettings9OnOff();
                        // First argument 3044 is 3039 + 5, one step past object 8. Object number 9
                        // is passed as the int argument.
                        p.Initialize(3044, MELMENEX.pp.PDBEnums.AddrAttribute.VALUE_EEPROM, ((uint)(5)), 1099511627775, ((byte)(0)), 1099511627775, MELMENEX.pp.PDBEnums.ParamType._UINT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", ((int)(9)), ((uint)(0)), true, new System.Guid("8A1D1039-B7EF-496D-A6BD-63D5EB144CA4"));
                        return p;
                    }
                }
                
                /// <summary>
                /// Object-9 variant for ActorGroupType9 value 1.
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("25117838-3ABF-4CBF-87DD-CC230988047E", Conditional=true)]
                public class Par_ActorSettings9Percent : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings9Percent() {
                    }
                    
                    /// <summary>
                    /// Compares ActorGroupType9 with 1 after confirming a global count of at least
                    /// 9.
                    /// </summary>
                    public static bool CanCreate() {
                        if ((((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= ((long)(9)))) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == ((long)(1))))) {
                            return true;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Shares offset 3044 and object number 9 with the other object-9 variants.
                    /// Only the value-variable name and the Guid differ.
                    /// </summary>
                    public static Matrix_LightScene.Col_LightScene16.Par_ActorSettings9Percent Create() {
                        Matrix_LightScene.Col_LightScene16.Par_ActorSettings9Percent p = new Matrix_LightScene.Col_LightScene16.Par_ActorSettings9Percent();
                        p.Initialize(3044, MELMENEX.pp.PDBEnums.AddrAttribute.VALUE_EEPROM, ((uint)(5)), 1099511627775, ((byte)(0)), 1099511627775, MELMENEX.pp.PDBEnums.ParamType._UINT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", ((int)(9)), ((uint)(0)), true, new System.Guid("25117838-3ABF-4CBF-87DD-CC230988047E"));
                        return p;
                    }
                }
                
                /// <summary>
                /// Object-9 variant for ActorGroupType9 value 2.
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("042B61CB-ED7B-4CCD-B4C7-AE675FDF02C3", Conditional=true)]
                public class Par_ActorSettings9_0_255 : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings9_0_255() {
                    }
                    
                    /// <summary>
                    /// Reads the count from GlobalList but the group type from List. A value moved
                    /// from one list to the other would no longer be found by this check.
                    /// </summary>
                    public static bool CanCreate() {
                        if ((((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= ((long)(9)))) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == ((long)(2))))) {
                            return true;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Builds the 0_255 variant for object 9 with "Var_Float_0_255".
                    /// </summary>
                    public static Matrix_LightScene.Col_LightScene16.Par_ActorSettings9_0_255 Create() {
                        Matrix_LightScene.Col_LightScene16.Par_ActorSettings9_0_255 p = new Matrix_LightScene.Col_LightScene16.Par_ActorSettings9_0_255();
                        p.Initialize(3044, MELMENEX.pp.PDBEnums.AddrAttribute.VALUE_EEPROM, ((uint)(5)), 1099511627775, ((byte)(0)), 1099511627775, MELMENEX.pp.PDBEnums.ParamType._UINT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", ((int)(9)), ((uint)(0)), true, new System.Guid("042B61CB-ED7B-4CCD-B4C7-AE675FDF02C3"));
                        return p;
                    }
                }
                
                /// <summary>
                /// Object-9 scene-number variant for ActorGroupType9 value 4.
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("DC52B28D-704C-455F-AD19-81834FAE6255", Conditional=true)]
                public class Par_ActorSettings9_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings9_Lichtszenenummer() {
                    }
                    
                    /// <summary>
                    /// Passes only when the count is at least 9 and the group type is 4. A type of
                    /// 3 goes to the 2Byte variant instead.
                    /// </summary>
                    public static bool CanCreate() {
                        if ((((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= ((long)(9)))) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == ((long)(4))))) {
                            return true;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Uses the scene-number value-variable name at offset 3044.
                    /// </summary>
                    public static Matrix_LightScene.Col_LightScene16.Par_ActorSettings9_Lichtszenenummer Create() {
                        Matrix_LightScene.Col_LightScene16.Par_ActorSettings9_Lichtszenenummer p = new Matrix_LightScene.Col_LightScene16.Par_ActorSettings9_Lichtszenenummer();
                        p.Initialize(3044, MELMENEX.pp.PDBEnums.AddrAttribute.VALUE_EEPROM, ((uint)(5)), 1099511627775, ((byte)(0)), 1099511627775, MELMENEX.pp.PDBEnums.ParamType._UINT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", ((int)(9)), ((uint)(0)), true, new System.Guid("DC52B28D-704C-455F-AD19-81834FAE6255"));
                        return p;
                    }
                }
                
                /// <summary>
                /// Object-9 variant for ActorGroupType9 value 3.
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("7825A7F7-355B-4ED9-814A-86F7065610FB", Conditional=true)]
                public class Par_ActorSettings9_2Byte : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings9_2Byte() {
                    }
                    
                    /// <summary>
                    /// Same threshold of 9, compared here against type 3.
                    /// </summary>
                    public static bool CanCreate() {
                        if ((((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= ((long)(9)))) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == ((long)(3))))) {
                            return true;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Last object-9 variant. Like the others, it does not check CanCreate before
                    /// constructing.
                    /// </summary>
                    public static Matrix_LightScene.Col_LightScene16.Par_ActorSettings9_2Byte Create() {
                        Matrix_LightScene.Col_LightScene16.Par_ActorSettings9_2Byte p = new Matrix_LightScene.Col_LightScene16.Par_ActorSettings9_2Byte();
                        p.Initialize(3044, MELMENEX.pp.PDBEnums.AddrAttribute.VALUE_EEPROM, ((uint)(5)), 1099511627775, ((byte)(0)), 1099511627775, MELMENEX.pp.PDBEnums.ParamType._UINT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", ((int)(9)), ((uint)(0)), true, new System.Guid("7825A7F7-355B-4ED9-814A-86F7065610FB"));
                        return p;
                    }
                }
                
                /// <summary>
                /// Start of the object-10 group, gated on a global count of at least 10 and on
                /// ActorGroupType10.
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("4FE45347-170C-4DAF-9C19-5B70B6ADFD95", Conditional=true)]
                public class Par_ActorSettings10OnOff : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings10OnOff() {
                    }
                    
                    /// <summary>
                    /// Requires ActorGroupType10 equal to 0 in addition to the count test. A count
                    /// of 9 excludes all five object-10 variants.
                    /// </summary>
                    public static bool CanCreate() {
                        if ((((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= ((long)(10)))) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == ((long)(0))))) {
                            return true;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Creates the object-10 On/Off setting.
                    /// </summary>
                    public static Matrix_LightScene.Col_LightScene16.Par_ActorSettings10OnOff Create() {
                        Matrix_LightScene.Col_LightScene16.Par_ActorSettings10OnOff p = new Matrix_LightScene.Col_LightScene16.Par_ActorSettings10OnOff();
                        // Offset 3049 follows 3044 by the same step of 5, and object number 10 is
                        // passed as the int argument.
                        p.Initialize(3049, MELMENEX.pp.PDBEnums.AddrAttribute.VALUE_EEPROM, ((uint)(5)), 1099511627775, ((byte)(0)), 1099511627775, MELMENEX.pp.PDBEnums.ParamType._UINT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", ((int)(10)), ((uint)(0)), true, new System.Guid("4FE45347-170C-4DAF-9C19-5B70B6ADFD95"));
                        return p;
                    }
                }
                
                /// <summary>
                /// Object-10 variant for ActorGroupType10 value 1.
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("9114F7FD-97C0-4374-85EC-B7CC0A2D25C8", Conditional=true)]
                public class Par_ActorSettings10Percent : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings10Percent() {
                    }
                    
                    /// <summary>
                    /// Count threshold 10, group-type constant 1.
                    /// </summary>
                    public static bool CanCreate() {
                        if ((((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= ((long)(10)))) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == ((long)(1))))) {
                            return true;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Shares offset 3049 with its object-10 siblings. Only one of them passes its
                    /// CanCreate for any single ActorGroupType10 value.
                    /// </summary>
                    public static Matrix_LightScene.Col_LightScene16.Par_ActorSettings10Percent Create() {
                        Matrix_LightScene.Col_LightScene16.Par_ActorSettings10Percent p = new Matrix_LightScene.Col_LightScene16.Par_ActorSettings10Percent();
                        p.Initialize(3049, MELMENEX.pp.PDBEnums.AddrAttribute.VALUE_EEPROM, ((uint)(5)), 1099511627775, ((byte)(0)), 1099511627775, MELMENEX.pp.PDBEnums.ParamType._UINT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", ((int)(10)), ((uint)(0)), true, new System.Guid("9114F7FD-97C0-4374-85EC-B7CC0A2D25C8"));
                        return p;
                    }
                }
                
                /// <summary>
                /// Object-10 variant for ActorGroupType10 value 2.
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("50C8D615-2750-4C47-A668-E0514A84984B", Conditional=true)]
                public class Par_ActorSettings10_0_255 : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings10_0_255() {
                    }
                    
                    /// <summary>
                    /// True for a count of at least 10 and a group type of exactly 2.
                    /// </summary>
                    public static bool CanCreate() {
                        if ((((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= ((long)(10)))) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == ((long)(2))))) {
                            return true;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Configures the object-10 0_255 setting with "Var_Float_0_255".
                    /// </summary>
                    public static Matrix_LightScene.Col_LightScene16.Par_ActorSettings10_0_255 Create() {
                        Matrix_LightScene.Col_LightScene16.Par_ActorSettings10_0_255 p = new Matrix_LightScene.Col_LightScene16.Par_ActorSettings10_0_255();
                        p.Initialize(3049, MELMENEX.pp.PDBEnums.AddrAttribute.VALUE_EEPROM, ((uint)(5)), 1099511627775, ((byte)(0)), 1099511627775, MELMENEX.pp.PDBEnums.ParamType._UINT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", ((int)(10)), ((uint)(0)), true, new System.Guid("50C8D615-2750-4C47-A668-E0514A84984B"));
                        return p;
                    }
                }
                
                /// <summary>
                /// Object-10 scene-number variant for ActorGroupType10 value 4.
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("52077884-5C33-417C-A3FC-B6358EBEBBE6", Conditional=true)]
                public class Par_ActorSettings10_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings10_Lichtszenenummer() {
                    }
                    
                    /// <summary>
                    /// Checks the count against 10 and the group type against 4.
                    /// </summary>
                    public static bool CanCreate() {
                        if ((((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= ((long)(10)))) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == ((long)(4))))) {
                            return true;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Scene-number setting for object 10 at offset 3049.
                    /// </summary>
                    public static Matrix_LightScene.Col_LightScene16.Par_ActorSettings10_Lichtszenenummer Create() {
                        Matrix_LightScene.Col_LightScene16.Par_ActorSettings10_Lichtszenenummer p = new Matrix_LightScene.Col_LightScene16.Par_ActorSettings10_Lichtszenenummer();
                        p.Initialize(3049, MELMENEX.pp.PDBEnums.AddrAttribute.VALUE_EEPROM, ((uint)(5)), 1099511627775, ((byte)(0)), 1099511627775, MELMENEX.pp.PDBEnums.ParamType._UINT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", ((int)(10)), ((uint)(0)), true, new System.Guid("52077884-5C33-417C-A3FC-B6358EBEBBE6"));
                        return p;
                    }
                }
                
                /// <summary>
                /// Object-10 variant for ActorGroupType10 value 3, the last row of column
                /// LightScene16 in this file.
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("36A09156-D30A-495E-9708-357585B886C1", Conditional=true)]
                public class Par_ActorSettings10_2Byte : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings10_2Byte() {
                    }
                    
                    /// <summary>
                    /// Count threshold 10, group-type constant 3.
                    /// </summary>
                    public static bool CanCreate() {
                        if ((((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= ((long)(10)))) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == ((long)(3))))) {
                            return true;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Creates the object-10 2Byte setting.
                    /// </summary>
                    public static Matrix_LightScene.Col_LightScene16.Par_ActorSettings10_2Byte Create() {
                        Matrix_LightScene.Col_LightScene16.Par_ActorSettings10_2Byte p = new Matrix_LightScene.Col_LightScene16.Par_ActorSettings10_2Byte();
                        // Uses "Var_Float20_100", the same value-variable name as the 2Byte
                        // variants of objects 7 to 9.
                        p.Initialize(3049, MELMENEX.pp.PDBEnums.AddrAttribute.VALUE_EEPROM, ((uint)(5)), 1099511627775, ((byte)(0)), 1099511627775, MELMENEX.pp.PDBEnums.ParamType._UINT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", ((int)(10)), ((uint)(0)), true, new System.Guid("36A09156-D30A-495E-9708-357585B886C1"));
                        return p;
                    }
                }
            }
            
            [System.Serializable()]
            [MELMENEX.pp.ProductData.ParameterAttribute("94786741-4CE3-486E-8A94-B3D56CAD3AE9", Conditional=true)]
            public partial class Col_LightScene17 : MELMENEX.pp.ProductData.Parameter {
                
                /// <summary>
                /// Private constructor for the column type, so the column is only built through its
                /// Create.
                /// </summary>
                private Col_LightScene17() {
                }
                
                /// <summary>
                /// The column's gate depends only on the global number of light scenes, with 17 as
                /// the threshold. A value of 16 leaves this column uncreatable. The nested
                /// per-object types do not repeat this test, so their own CanCreate can return true
                /// while this one returns false.
                /// </summary>
                public static bool CanCreate() {
                    // Only GlobalList is read here, unlike the per-object checks, which also read
                    // List.
                    if ((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= ((long)(17)))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Builds the column header parameter. Unlike the per-object settings, it uses
                /// VALUE_APP with first argument 0, the third argument 118, zeros for both large
                /// limits, string type _STRING_16 and the value-variable name "Var_String40".
                /// </summary>
                public static Matrix_LightScene.Col_LightScene17 Create() {
                    Matrix_LightScene.Col_LightScene17 p = new Matrix_LightScene.Col_LightScene17();
                    // The int argument 17 is the column number, matching the threshold tested in
                    // CanCreate.
                    p.Initialize(0, MELMENEX.pp.PDBEnums.AddrAttribute.VALUE_APP, ((uint)(118)), 0, ((byte)(0)), 0, MELMENEX.pp.PDBEnums.ParamType._STRING_16, ResourceFactory.RManager.GetString("Text_Szene17"), "Var_String40", ((int)(17)), ((uint)(0)), true, new System.Guid("94786741-4CE3-486E-8A94-B3D56CAD3AE9"));
                    // Reads "Text_Szene17" a second time, after Initialize, as the default string
                    // value. The caption and the initial value therefore come from the same
                    // resource key.
                    p.StringValue = ResourceFactory.RManager.GetString("Text_Szene17");
                    return p;
                }
                
                /// <summary>
                /// Object-1 setting under column 17 for ActorGroupType1 value 0. Its siblings below
                /// are Percent (1) and 0_255 (2).
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("2FC955FF-27F5-4769-9AFD-822A4559BE31", Conditional=true)]
                public class Par_ActorSettings1OnOff : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings1OnOff() {
                    }
                    
                    /// <summary>
                    /// With a threshold of 1, the count test passes whenever at least one object is
                    /// configured. The group-type test then picks the variant.
                    /// </summary>
                    public static bool CanCreate() {
                        // Unlike column 17's own gate, this reads the object count, not the scene
                        // count.
                        if ((((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= ((long)(1)))) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == ((long)(0))))) {
                            return true;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Creates the object-1 On/Off setting for scene 17.
                    /// </summary>
                    public static Matrix_LightScene.Col_LightScene17.Par_ActorSettings1OnOff Create() {
                        Matrix_LightScene.Col_LightScene17.Par_ActorSettings1OnOff p = new Matrix_LightScene.Col_LightScene17.Par_ActorSettings1OnOff();
                        // First argument 3204, compared with 3034 to 3049 for objects 7 to 10
                        // under column 16. Object number 1 is passed as the int argument.
                        p.Initialize(3204, MELMENEX.pp.PDBEnums.AddrAttribute.VALUE_EEPROM, ((uint)(5)), 1099511627775, ((byte)(0)), 1099511627775, MELMENEX.pp.PDBEnums.ParamType._UINT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", ((int)(1)), ((uint)(0)), true, new System.Guid("2FC955FF-27F5-4769-9AFD-822A4559BE31"));
                        return p;
                    }
                }
                
                /// <summary>
                /// Object-1 variant under column 17 for ActorGroupType1 value 1.
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("00825050-FB6E-460E-9874-D6E25731396D", Conditional=true)]
                public class Par_ActorSettings1Percent : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings1Percent() {
                    }
                    
                    /// <summary>
                    /// True when at least one object exists and ActorGroupType1 equals 1.
                    /// </summary>
                    public static bool CanCreate() {
                        if ((((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= ((long)(1)))) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == ((long)(1))))) {
                            return true;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Shares offset 3204 with the other object-1 variants of this column.
                    /// </summary>
                    public static Matrix_LightScene.Col_LightScene17.Par_ActorSettings1Percent Create() {
                        Matrix_LightScene.Col_LightScene17.Par_ActorSettings1Percent p = new Matrix_LightScene.Col_LightScene17.Par_ActorSettings1Percent();
                        p.Initialize(3204, MELMENEX.pp.PDBEnums.AddrAttribute.VALUE_EEPROM, ((uint)(5)), 1099511627775, ((byte)(0)), 1099511627775, MELMENEX.pp.PDBEnums.ParamType._UINT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", ((int)(1)), ((uint)(0)), true, new System.Guid("00825050-FB6E-460E-9874-D6E25731396D"));
                        return p;
                    }
                }
                
                /// <summary>
                /// Object-1 variant under column 17 for ActorGroupType1 value 2.
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("159272EC-B3C8-41AF-BD29-86D1B08A275A", Conditional=true)]
                public class Par_ActorSettings1_0_255 : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings1_0_255() {
                    }
                    
                    /// <summary>
                    /// Count of at least 1 and group type exactly 2.
                    /// </summary>
                    public static bool CanCreate() {
                        if ((((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= ((long)(1)))) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == ((long)(2))))) {
                            return true;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Configures the object-1 0_255 setting with "Var_Float_0_255" at 3204.
                    /// </summary>
                    public static Matrix_LightScene.Col_LightScene17.Par_ActorSettings1_0_255 Create() {
                        Matrix_LightScene.Col_LightScene17.Par_ActorSettings1_0_255 p = new Matrix_LightScene.Col_LightScene17.Par_ActorSettings1_0_255();
                        p.Initialize(3204, MELMENEX.pp.PDBEnums.AddrAttribute.VALUE_EEPROM, ((uint)(5)), 1099511627775, ((byte)(0)), 1099511627775, MELMENEX.pp.PDBEnums.ParamType._UINT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", ((int)(1)), ((uint)(0)), true, new System.Guid("159272EC-B3C8-41AF-BD29-86D1B08A275A"));
                        return p;
                    }
                }
                
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("2F6FDEC7-1599-4992-B2F4-0E9123B98329", Conditional=true)]
                public partial class Par_ActorSettings1_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter {
                    
                    /// <summary>
                    /// Private constructor of the object-1 scene-number variant of column 17. Its
                    /// attribute Guid follows the same rule as the other types: it must match
                    /// whatever Guid its Create passes to Initialize.
                    /// </summary>
                    private Par_ActorSettings1_Lichtszenenummer() {
                    }
                }
            }
        }
    }
}
