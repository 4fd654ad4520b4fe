/*
 * Builds the ActorSettings parameters for actor numbers 6 to 10 of the Col_LightScene25 column, as
 * classes nested under App_LightSceneActor and Matrix_LightScene. Each class with a CanCreate
 * method pairs it with a static Create. CanCreate reads the "Page_General+Par_NumberOfObjects"
 * count from ParameterValueList.GlobalList and that actor's group type from
 * ParameterValueList.List. Create builds an instance through a private constructor and fills it
 * with one Initialize call. For one actor number, the variants differ only in the accepted group
 * type, the value-type string and the Guid. Create never calls CanCreate, so the guard has to be
 * checked separately before a variant is built.
 */
namespace MELMENEX.DALDEFEN.ProductDatabase {
    using System;
    using MELMENEX.pp.ProductData;
    using MELMENEX.pp.PDBEnums;


    public partial class App_LightSceneActor : MELMENEX.pp.ProductData.Application {
        
        public partial class Matrix_LightScene : MELMENEX.pp.ProductData.Parameter {
            
            public partial class Col_LightScene25 : MELMENEX.pp.ProductData.Parameter {
                
                public partial class Par_ActorSettings6_0_255 : MELMENEX.pp.ProductData.Parameter {
                    
                    /// <summary>
                    /// Returns a new, initialized instance on every call. Its arguments match those
                    /// of Par_ActorSettings7_0_255.Create except for three: 4829 instead of 4834,
                    /// actor number 6 instead of 7, and its own Guid.
                    /// </summary>
                    public static Par_ActorSettings6_0_255 Create() {
                        // Calling the constructor from inside the nested class keeps construction
                        // and Initialize together, so no caller receives an instance that has not
                        // been initialized.
                        Par_ActorSettings6_0_255 newParam = new Par_ActorSettings6_0_255();
                        // Initialize takes positional arguments whose order must be kept. The
                        // resource key "Text_AktorVoreinstellung" supplies the display text,
                        // "Var_Float_0_255" is the value-type string used by every _0_255 class
                        // here, and 6 matches the digit in the class name. The trailing Guid
                        // identifies this parameter. All other literals are the same in every
                        // Create call in this file.
                        newParam.Initialize(((uint)(4829)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", ((int)(6)), ((uint)(0)), true, new System.Guid("A339C6A5-0A4D-4E68-86A5-19C29EE47A96"));
                        // The caller receives the instance directly; nothing here stores or
                        // registers it.
                        return newParam;
                    }
                }
                
                /// <summary>
                /// The Guid string in ParameterAttribute is repeated as the last Initialize
                /// argument in Create. Change both together, or the attribute and the created
                /// instance will carry different identifiers. Conditional=true appears on every
                /// class here that defines CanCreate.
                /// </summary>
                [System.Serializable(), ParameterAttribute("2B6A9DF9-8EC7-4B7B-B4DA-6F8AB360D6AC", Conditional=true)]
                public class Par_ActorSettings6_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter {
                    
                    /// <summary>
                    /// Private, so instances can only come from Create, which always runs
                    /// Initialize before returning them.
                    /// </summary>
                    private Par_ActorSettings6_Lichtszenenummer() {}
                    
                    
                    /// <summary>
                    /// Both conditions must hold: the global object count is at least 6, and the
                    /// actor 6 group type in List equals 4. Par_ActorSettings6_2Byte tests the same
                    /// key for 3, so for any single value at most one of the two reports true.
                    /// </summary>
                    public static bool CanCreate() {
                        // Example: with a count of 5 the first comparison fails and &&
                        // short-circuits, so the List entry for actor 6 is never read. With a
                        // count of 6 and group type 4, the method returns true.
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) 
                                    && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 4))) {
                            return true;
                        }
                        // Any other group type, for example 3 or 0, falls through to false even
                        // when enough objects exist.
                        return false;
                    }
                    
                    /// <summary>
                    /// Builds the Lichtszenenummer variant for actor 6. It does not re-check
                    /// CanCreate.
                    /// </summary>
                    public static Par_ActorSettings6_Lichtszenenummer Create() {
                        Par_ActorSettings6_Lichtszenenummer newParam = new Par_ActorSettings6_Lichtszenenummer();
                        // Uses the same 4829 and actor number 6 as the other actor 6 classes. Only
                        // "Var_FloatValue_1_32" and the Guid set this variant apart. Every
                        // Lichtszenenummer class here uses that same value-type string.
                        newParam.Initialize(((uint)(4829)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", ((int)(6)), ((uint)(0)), true, new System.Guid("2B6A9DF9-8EC7-4B7B-B4DA-6F8AB360D6AC"));
                        return newParam;
                    }
                }
                
                /// <summary>
                /// Guid shared with the Initialize call in Create below.
                /// </summary>
                [System.Serializable(), ParameterAttribute("A5B648EE-EEA4-44D6-9464-2D99572D699D", Conditional=true)]
                public class Par_ActorSettings6_2Byte : MELMENEX.pp.ProductData.Parameter {
                    
                    /// <summary>
                    /// Private constructor, so Create is the only way to get an instance.
                    /// </summary>
                    private Par_ActorSettings6_2Byte() {}
                    
                    
                    /// <summary>
                    /// Same guard as the actor 6 Lichtszenenummer class except that it accepts
                    /// group type 3. Example: a count of 8 with group type 3 gives true here and
                    /// false there.
                    /// </summary>
                    public static bool CanCreate() {
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) 
                                    && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 3))) {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings6_2Byte Create() {
                        Par_ActorSettings6_2Byte newParam = new Par_ActorSettings6_2Byte();
                        // "Var_Float20_100" is the value-type string that every 2Byte class here
                        // passes. The remaining arguments equal those of the other actor 6 classes
                        // apart from the Guid.
                        newParam.Initialize(((uint)(4829)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", ((int)(6)), ((uint)(0)), true, new System.Guid("A5B648EE-EEA4-44D6-9464-2D99572D699D"));
                        return newParam;
                    }
                }
                
                /// <summary>
                /// The attribute Guid matches the last Initialize argument in Create.
                /// </summary>
                [System.Serializable(), ParameterAttribute("CEA8732E-E46B-462B-9BB3-2ED3A45560D8", Conditional=true)]
                public class Par_ActorSettings7OnOff : MELMENEX.pp.ProductData.Parameter {
                    
                    /// <summary>
                    /// Private constructor, so instances come only from Create.
                    /// </summary>
                    private Par_ActorSettings7OnOff() {}
                    
                    
                    /// <summary>
                    /// Group type 0 selects this variant. The threshold rises to 7 for every actor
                    /// 7 class, so a count of 6 can enable actor 6 classes but no actor 7 one.
                    /// </summary>
                    public static bool CanCreate() {
                        // The five actor 7 guards test this key for 0, 1, 2, 3 and 4 respectively.
                        // A value outside 0 to 4 therefore makes all five return false.
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) 
                                    && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0))) {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings7OnOff Create() {
                        Par_ActorSettings7OnOff newParam = new Par_ActorSettings7OnOff();
                        // The first argument 4834 is 5 higher than the actor 6 value 4829. The
                        // same step of 5 continues with 4839, 4844 and 4849 for actors 8, 9 and
                        // 10. "Var_ActorSettingsOnOff" is the value-type string of every OnOff
                        // class.
                        newParam.Initialize(((uint)(4834)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", ((int)(7)), ((uint)(0)), true, new System.Guid("CEA8732E-E46B-462B-9BB3-2ED3A45560D8"));
                        return newParam;
                    }
                }
                
                /// <summary>
                /// Percent variant of actor 7; its Guid appears again in Create.
                /// </summary>
                [System.Serializable(), ParameterAttribute("66D57CBE-9233-47F4-A97B-86A2BA3270A6", Conditional=true)]
                public class Par_ActorSettings7Percent : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings7Percent() {}
                    
                    
                    /// <summary>
                    /// Accepts group type 1 once at least 7 objects exist. Example: a count of 10
                    /// with group type 1 is true, and a count of 6 is false whatever the group
                    /// type.
                    /// </summary>
                    public static bool CanCreate() {
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) 
                                    && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 1))) {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings7Percent Create() {
                        Par_ActorSettings7Percent newParam = new Par_ActorSettings7Percent();
                        // Differs from the actor 7 OnOff call only in "Var_ActorSettingsPercent"
                        // and the Guid. The value-type string is shared by every Percent class.
                        newParam.Initialize(((uint)(4834)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", ((int)(7)), ((uint)(0)), true, new System.Guid("66D57CBE-9233-47F4-A97B-86A2BA3270A6"));
                        return newParam;
                    }
                }
                
                /// <summary>
                /// Attribute Guid and the last Initialize argument must stay equal.
                /// </summary>
                [System.Serializable(), ParameterAttribute("4C0C3400-8D8D-4849-93EE-515DD8A2E103", Conditional=true)]
                public class Par_ActorSettings7_0_255 : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings7_0_255() {}
                    
                    
                    /// <summary>
                    /// Group type 2 selects this actor 7 variant; 0, 1, 3 and 4 belong to the other
                    /// four actor 7 classes.
                    /// </summary>
                    public static bool CanCreate() {
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) 
                                    && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 2))) {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings7_0_255 Create() {
                        Par_ActorSettings7_0_255 newParam = new Par_ActorSettings7_0_255();
                        // Same value-type string "Var_Float_0_255" as the actor 6 class of this
                        // kind, with 4834 and actor number 7 in place of 4829 and 6.
                        newParam.Initialize(((uint)(4834)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", ((int)(7)), ((uint)(0)), true, new System.Guid("4C0C3400-8D8D-4849-93EE-515DD8A2E103"));
                        return newParam;
                    }
                }
                
                /// <summary>
                /// Lichtszenenummer variant of actor 7, identified by the Guid repeated in Create.
                /// </summary>
                [System.Serializable(), ParameterAttribute("3E2BFC6F-3068-48D0-ADF0-12DA365BA7F3", Conditional=true)]
                public class Par_ActorSettings7_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings7_Lichtszenenummer() {}
                    
                    
                    /// <summary>
                    /// Needs a count of at least 7 and group type 4. Example: a count of 7 with
                    /// group type 4 is true, while a count of 7 with group type 3 enables the 2Byte
                    /// class instead.
                    /// </summary>
                    public static bool CanCreate() {
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) 
                                    && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 4))) {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings7_Lichtszenenummer Create() {
                        Par_ActorSettings7_Lichtszenenummer newParam = new Par_ActorSettings7_Lichtszenenummer();
                        // Reuses "Var_FloatValue_1_32" and 4834. Only the Guid separates this
                        // instance from the other actor 7 variants besides the value-type string.
                        newParam.Initialize(((uint)(4834)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", ((int)(7)), ((uint)(0)), true, new System.Guid("3E2BFC6F-3068-48D0-ADF0-12DA365BA7F3"));
                        return newParam;
                    }
                }
                
                /// <summary>
                /// 2Byte variant of actor 7; keep this Guid in step with Create.
                /// </summary>
                [System.Serializable(), ParameterAttribute("03648E18-4A84-4957-8FFC-F183211211BA", Conditional=true)]
                public class Par_ActorSettings7_2Byte : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings7_2Byte() {}
                    
                    
                    /// <summary>
                    /// Group type 3 with at least 7 objects. Lower counts return false before the
                    /// group type is read.
                    /// </summary>
                    public static bool CanCreate() {
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) 
                                    && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 3))) {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings7_2Byte Create() {
                        Par_ActorSettings7_2Byte newParam = new Par_ActorSettings7_2Byte();
                        // Passes "Var_Float20_100", 4834 and actor number 7, like every 2Byte
                        // class apart from its own first value, actor number and Guid.
                        newParam.Initialize(((uint)(4834)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", ((int)(7)), ((uint)(0)), true, new System.Guid("03648E18-4A84-4957-8FFC-F183211211BA"));
                        return newParam;
                    }
                }
                
                /// <summary>
                /// OnOff variant of actor 8; the Guid is passed again to Initialize.
                /// </summary>
                [System.Serializable(), ParameterAttribute("F25F004F-51CB-4CC4-8290-2885528F576E", Conditional=true)]
                public class Par_ActorSettings8OnOff : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings8OnOff() {}
                    
                    
                    /// <summary>
                    /// Requires a count of at least 8. Example: a count of 7 enables the actor 6
                    /// and actor 7 classes but returns false here before List is consulted.
                    /// </summary>
                    public static bool CanCreate() {
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) 
                                    && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 0))) {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings8OnOff Create() {
                        Par_ActorSettings8OnOff newParam = new Par_ActorSettings8OnOff();
                        // 4839 is 4834 plus 5, following the step seen from actor 6 to actor 7.
                        // Actor number 8 and "Var_ActorSettingsOnOff" complete the distinguishing
                        // arguments.
                        newParam.Initialize(((uint)(4839)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", ((int)(8)), ((uint)(0)), true, new System.Guid("F25F004F-51CB-4CC4-8290-2885528F576E"));
                        return newParam;
                    }
                }
                
                /// <summary>
                /// Percent variant of actor 8, tied to Create by its Guid.
                /// </summary>
                [System.Serializable(), ParameterAttribute("9301E5D4-DCCA-4340-82F8-5317CE1DA4E8", Conditional=true)]
                public class Par_ActorSettings8Percent : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings8Percent() {}
                    
                    
                    /// <summary>
                    /// Group type 1 with at least 8 objects; the five actor 8 guards again cover
                    /// the values 0 to 4 exactly once each.
                    /// </summary>
                    public static bool CanCreate() {
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) 
                                    && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 1))) {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings8Percent Create() {
                        Par_ActorSettings8Percent newParam = new Par_ActorSettings8Percent();
                        // Same shape as the actor 8 OnOff call, with "Var_ActorSettingsPercent"
                        // and a different Guid.
                        newParam.Initialize(((uint)(4839)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", ((int)(8)), ((uint)(0)), true, new System.Guid("9301E5D4-DCCA-4340-82F8-5317CE1DA4E8"));
                        return newParam;
                    }
                }
                
                /// <summary>
                /// 0_255 variant of actor 8; attribute and Initialize share this Guid.
                /// </summary>
                [System.Serializable(), ParameterAttribute("EC860A57-B9E5-4001-BB38-5C8F89AA8615", Conditional=true)]
                public class Par_ActorSettings8_0_255 : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings8_0_255() {}
                    
                    
                    /// <summary>
                    /// Accepts group type 2 when the count is 8 or more.
                    /// </summary>
                    public static bool CanCreate() {
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) 
                                    && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 2))) {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings8_0_255 Create() {
                        Par_ActorSettings8_0_255 newParam = new Par_ActorSettings8_0_255();
                        // Uses 4839, "Var_Float_0_255" and actor number 8, matching every other
                        // actor 8 class except in value type and Guid.
                        newParam.Initialize(((uint)(4839)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", ((int)(8)), ((uint)(0)), true, new System.Guid("EC860A57-B9E5-4001-BB38-5C8F89AA8615"));
                        return newParam;
                    }
                }
                
                /// <summary>
                /// Lichtszenenummer variant of actor 8.
                /// </summary>
                [System.Serializable(), ParameterAttribute("12FF91C5-F740-462A-8A78-9E40294776A7", Conditional=true)]
                public class Par_ActorSettings8_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings8_Lichtszenenummer() {}
                    
                    
                    /// <summary>
                    /// Group type 4 with at least 8 objects. Example: a count of 12 with group type
                    /// 4 returns true, and group type 5 returns false here and in every other actor
                    /// 8 guard.
                    /// </summary>
                    public static bool CanCreate() {
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) 
                                    && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 4))) {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings8_Lichtszenenummer Create() {
                        Par_ActorSettings8_Lichtszenenummer newParam = new Par_ActorSettings8_Lichtszenenummer();
                        // Reuses "Var_FloatValue_1_32"; only 4839, actor number 8 and the Guid
                        // differ from the actor 7 version.
                        newParam.Initialize(((uint)(4839)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", ((int)(8)), ((uint)(0)), true, new System.Guid("12FF91C5-F740-462A-8A78-9E40294776A7"));
                        return newParam;
                    }
                }
                
                /// <summary>
                /// 2Byte variant of actor 8; its Guid must match the one in Create.
                /// </summary>
                [System.Serializable(), ParameterAttribute("64DABC9C-49C0-4DD8-BD86-69999BF6DB77", Conditional=true)]
                public class Par_ActorSettings8_2Byte : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings8_2Byte() {}
                    
                    
                    /// <summary>
                    /// Group type 3 with a count of at least 8.
                    /// </summary>
                    public static bool CanCreate() {
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) 
                                    && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3))) {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings8_2Byte Create() {
                        Par_ActorSettings8_2Byte newParam = new Par_ActorSettings8_2Byte();
                        // "Var_Float20_100" with 4839 and actor number 8; the other literals equal
                        // those of every Create call here.
                        newParam.Initialize(((uint)(4839)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", ((int)(8)), ((uint)(0)), true, new System.Guid("64DABC9C-49C0-4DD8-BD86-69999BF6DB77"));
                        return newParam;
                    }
                }
                
                /// <summary>
                /// OnOff variant of actor 9, with its Guid repeated in Create.
                /// </summary>
                [System.Serializable(), ParameterAttribute("5DB41774-474A-4220-A4CB-ACA272C18CCA", Conditional=true)]
                public class Par_ActorSettings9OnOff : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings9OnOff() {}
                    
                    
                    /// <summary>
                    /// The threshold becomes 9. Example: a count of 8 enables actors 6 to 8 but
                    /// returns false for every actor 9 class.
                    /// </summary>
                    public static bool CanCreate() {
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) 
                                    && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0))) {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings9OnOff Create() {
                        Par_ActorSettings9OnOff newParam = new Par_ActorSettings9OnOff();
                        // 4844 continues the step of 5 from 4839. Actor number 9 and
                        // "Var_ActorSettingsOnOff" mark this variant.
                        newParam.Initialize(((uint)(4844)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", ((int)(9)), ((uint)(0)), true, new System.Guid("5DB41774-474A-4220-A4CB-ACA272C18CCA"));
                        return newParam;
                    }
                }
                
                /// <summary>
                /// Percent variant of actor 9.
                /// </summary>
                [System.Serializable(), ParameterAttribute("EB8ABF31-A380-4D1F-AD3A-C6B00F49C4FC", Conditional=true)]
                public class Par_ActorSettings9Percent : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings9Percent() {}
                    
                    
                    /// <summary>
                    /// Group type 1 with at least 9 objects. Group type 0 would enable the OnOff
                    /// class instead, never both.
                    /// </summary>
                    public static bool CanCreate() {
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) 
                                    && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1))) {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings9Percent Create() {
                        Par_ActorSettings9Percent newParam = new Par_ActorSettings9Percent();
                        // Same arguments as the actor 9 OnOff call except the value-type string
                        // and the Guid.
                        newParam.Initialize(((uint)(4844)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", ((int)(9)), ((uint)(0)), true, new System.Guid("EB8ABF31-A380-4D1F-AD3A-C6B00F49C4FC"));
                        return newParam;
                    }
                }
                
                /// <summary>
                /// 0_255 variant of actor 9; keep attribute and Initialize Guids identical.
                /// </summary>
                [System.Serializable(), ParameterAttribute("024562F5-3613-40B2-AB7D-49C1F830AB62", Conditional=true)]
                public class Par_ActorSettings9_0_255 : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings9_0_255() {}
                    
                    
                    /// <summary>
                    /// Accepts group type 2 when the count is at least 9.
                    /// </summary>
                    public static bool CanCreate() {
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) 
                                    && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2))) {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings9_0_255 Create() {
                        Par_ActorSettings9_0_255 newParam = new Par_ActorSettings9_0_255();
                        // Passes 4844, "Var_Float_0_255" and actor number 9.
                        newParam.Initialize(((uint)(4844)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", ((int)(9)), ((uint)(0)), true, new System.Guid("024562F5-3613-40B2-AB7D-49C1F830AB62"));
                        return newParam;
                    }
                }
                
                /// <summary>
                /// Lichtszenenummer variant of actor 9.
                /// </summary>
                [System.Serializable(), ParameterAttribute("F35FFA93-92DB-41D1-8270-FDE89DCC01FE", Conditional=true)]
                public class Par_ActorSettings9_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings9_Lichtszenenummer() {}
                    
                    
                    /// <summary>
                    /// Group type 4 with a count of at least 9. Like every guard here, the second
                    /// lookup runs only if the first comparison succeeds.
                    /// </summary>
                    public static bool CanCreate() {
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) 
                                    && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4))) {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings9_Lichtszenenummer Create() {
                        Par_ActorSettings9_Lichtszenenummer newParam = new Par_ActorSettings9_Lichtszenenummer();
                        // Uses "Var_FloatValue_1_32" with 4844 and actor number 9.
                        newParam.Initialize(((uint)(4844)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", ((int)(9)), ((uint)(0)), true, new System.Guid("F35FFA93-92DB-41D1-8270-FDE89DCC01FE"));
                        return newParam;
                    }
                }
                
                /// <summary>
                /// 2Byte variant of actor 9; this Guid is repeated in Create.
                /// </summary>
                [System.Serializable(), ParameterAttribute("1C9E9931-6B7F-451F-AB3E-3B66C65CF904", Conditional=true)]
                public class Par_ActorSettings9_2Byte : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings9_2Byte() {}
                    
                    
                    /// <summary>
                    /// Group type 3 with at least 9 objects completes the actor 9 set covering 0 to
                    /// 4.
                    /// </summary>
                    public static bool CanCreate() {
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) 
                                    && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3))) {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings9_2Byte Create() {
                        Par_ActorSettings9_2Byte newParam = new Par_ActorSettings9_2Byte();
                        // "Var_Float20_100" with 4844 and actor number 9; otherwise identical to
                        // the other actor 9 calls.
                        newParam.Initialize(((uint)(4844)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", ((int)(9)), ((uint)(0)), true, new System.Guid("1C9E9931-6B7F-451F-AB3E-3B66C65CF904"));
                        return newParam;
                    }
                }
                
                /// <summary>
                /// OnOff variant of actor 10; the attribute Guid reappears in Initialize.
                /// </summary>
                [System.Serializable(), ParameterAttribute("0F27F843-4E4B-4E19-8050-DD2033DE0CDD", Conditional=true)]
                public class Par_ActorSettings10OnOff : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings10OnOff() {}
                    
                    
                    /// <summary>
                    /// Needs a count of at least 10 and group type 0. The actor 10 guards here
                    /// accept only 0, 1 and 2, so a group type of 3 or 4 makes every one of them
                    /// return false.
                    /// </summary>
                    public static bool CanCreate() {
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) 
                                    && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0))) {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings10OnOff Create() {
                        Par_ActorSettings10OnOff newParam = new Par_ActorSettings10OnOff();
                        // 4849 is the last step of 5 in the sequence from 4829. Actor number 10
                        // and "Var_ActorSettingsOnOff" complete the call.
                        newParam.Initialize(((uint)(4849)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", ((int)(10)), ((uint)(0)), true, new System.Guid("0F27F843-4E4B-4E19-8050-DD2033DE0CDD"));
                        return newParam;
                    }
                }
                
                /// <summary>
                /// Percent variant of actor 10.
                /// </summary>
                [System.Serializable(), ParameterAttribute("B4CB5E5A-2681-45E7-992F-1A539CFE30B3", Conditional=true)]
                public class Par_ActorSettings10Percent : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings10Percent() {}
                    
                    
                    /// <summary>
                    /// Group type 1 with a count of 10 or more. Example: a count of 9 fails before
                    /// List is read.
                    /// </summary>
                    public static bool CanCreate() {
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) 
                                    && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1))) {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings10Percent Create() {
                        Par_ActorSettings10Percent newParam = new Par_ActorSettings10Percent();
                        // Mirrors the actor 10 OnOff call, using "Var_ActorSettingsPercent" and
                        // its own Guid.
                        newParam.Initialize(((uint)(4849)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", ((int)(10)), ((uint)(0)), true, new System.Guid("B4CB5E5A-2681-45E7-992F-1A539CFE30B3"));
                        return newParam;
                    }
                }
                
                /// <summary>
                /// 0_255 variant of actor 10; the Guid here and in Create must agree.
                /// </summary>
                [System.Serializable(), ParameterAttribute("811A0DDF-7BE3-4319-9E83-6C65A6960482", Conditional=true)]
                public class Par_ActorSettings10_0_255 : MELMENEX.pp.ProductData.Parameter {
                    
                    private Par_ActorSettings10_0_255() {}
                    
                    
                    /// <summary>
                    /// Accepts group type 2 once at least 10 objects exist.
                    /// </summary>
                    public static bool CanCreate() {
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) 
                                    && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2))) {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings10_0_255 Create() {
                        Par_ActorSettings10_0_255 newParam = new Par_ActorSettings10_0_255();
                        // Passes 4849, "Var_Float_0_255" and actor number 10, together with the
                        // literals shared by every Create call in this file.
                        newParam.Initialize(((uint)(4849)), ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)(8)), MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", ((int)(10)), ((uint)(0)), true, new System.Guid("811A0DDF-7BE3-4319-9E83-6C65A6960482"));
                        return newParam;
                    }
                }
            }
        }
    }
}
