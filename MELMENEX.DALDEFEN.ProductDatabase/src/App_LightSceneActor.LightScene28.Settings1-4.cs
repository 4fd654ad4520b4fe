/*
 * Describes light scene 28 as a string-type column plus twenty conditional setting parameters,
 * five for each of actors 1 to 4. Each type has a private constructor, a static CanCreate that
 * reads the shared ParameterValueList values, and a static Create that builds an instance and
 * fills it through Initialize. The column's CanCreate needs at least 28 light scenes. A setting's
 * CanCreate needs at least as many objects as its actor number and a group type matching its
 * variant: 0 OnOff, 1 Percent, 2 0_255, 3 2Byte, 4 Lichtszenenummer.
 */
using System;
using System.Collections.Generic;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;


namespace MELMENEX.DALDEFEN.ProductDatabase {
    public partial class App_LightSceneActor : Application {
        public partial class Matrix_LightScene : Parameter {
            [Serializable, Parameter("283C5933-E4C9-4E23-8442-FF74E91ADB79", Conditional = true)]
            public partial class Col_LightScene28 : Parameter {
                /// <summary>
                /// Private, so code outside the class gets instances only from Create, which runs
                /// Initialize before returning.
                /// </summary>
                private Col_LightScene28() { }
                /// <summary>
                /// Reads the global scene count and returns false for 27 or fewer scenes and true
                /// for 28 or more.
                /// </summary>
                public static bool CanCreate() {
                    if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 28)
                        return true;
                    return false;
                }
                public static Col_LightScene28 Create() {
                    Col_LightScene28 d = new Col_LightScene28();
                    // Unlike the settings below, the column passes 0 as the first argument,
                    // NoAddress, the String parameter type, the Var_String40 variable type and 28
                    // as its index. Its Guid equals the one in the class attribute.
                    d.Initialize(0u, AddrAttribute.NoAddress, 118u, 0ul, (byte)0, 0L, ParamType.String, ResourceFactory.RManager.GetString("Text_Szene28"), "Var_String40", 28, 0u, true, new Guid("283C5933-E4C9-4E23-8442-FF74E91ADB79"));
                    // Sets the initial string value to the same resource text passed to
                    // Initialize, so a new column starts out holding the scene's text.
                    d.StringValue = ResourceFactory.RManager.GetString("Text_Szene28");
                    return d;
                }
                /// <summary>
                /// Actor 1 setting used when its group type is 0. The five variants of an actor
                /// share one first Initialize argument and differ in the variable type string and
                /// the Guid.
                /// </summary>
                [Serializable, Parameter("2627dc16-fcf5-484f-8010-403cf686f98b", Conditional = true)]
                public class Par_ActorSettings1OnOff : Parameter {
                    /// <summary>
                    /// Private constructor: the only way to get an instance from outside is Create,
                    /// which runs Initialize first.
                    /// </summary>
                    private Par_ActorSettings1OnOff() { }
                    /// <summary>
                    /// Two conditions: at least 1 object, and group type 1 equal to 0. The
                    /// &amp;&amp; stops before the group-type lookup when the object count fails,
                    /// so an actor beyond the object count never has its group type read.
                    /// </summary>
                    public static bool CanCreate() {
                        if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings1OnOff Create() {
                        Par_ActorSettings1OnOff d = new Par_ActorSettings1OnOff();
                        // 5404 is the value shared by all five actor 1 variants, and it grows by 5
                        // for each following actor; for example, actor 3 gets 5404 + 2 × 5 = 5414.
                        // The Guid string is the attribute's Guid in upper case, and since Guid
                        // parsing ignores case, both name the same value.
                        d.Initialize(5404u, AddrAttribute.Address, 5u, 1099511627775ul, (byte)0, 1099511627775L, ParamType.Variable, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 1, 0u, true, new Guid("2627DC16-FCF5-484F-8010-403CF686F98B"));
                        return d;
                    }
                }
                /// <summary>
                /// Actor 1 setting for group type 1. It is built like the OnOff variant except for
                /// the Var_ActorSettingsPercent variable type and its own Guid.
                /// </summary>
                [Serializable, Parameter("b083be44-b83b-4494-8e2e-44eb7f3fe6c0", Conditional = true)]
                public class Par_ActorSettings1Percent : Parameter {
                    private Par_ActorSettings1Percent() { }
                    /// <summary>
                    /// The five variants test group type 1 against distinct constants, so for any
                    /// one group type value at most one of them returns true. A value outside 0 to
                    /// 4 leaves actor 1 with none.
                    /// </summary>
                    public static bool CanCreate() {
                        if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings1Percent Create() {
                        Par_ActorSettings1Percent d = new Par_ActorSettings1Percent();
                        d.Initialize(5404u, AddrAttribute.Address, 5u, 1099511627775ul, (byte)0, 1099511627775L, ParamType.Variable, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 1, 0u, true, new Guid("B083BE44-B83B-4494-8E2E-44EB7F3FE6C0"));
                        return d;
                    }
                }
                /// <summary>
                /// Actor 1 setting for group type 2, whose variable type is Var_Float_0_255.
                /// </summary>
                [Serializable, Parameter("d288c222-c3f5-4635-88fd-0fd8a3431b5d", Conditional = true)]
                public class Par_ActorSettings1_0_255 : Parameter {
                    private Par_ActorSettings1_0_255() { }
                    /// <summary>
                    /// Example: with 1 object and group type 1 set to 2, this returns true, while
                    /// the OnOff, Percent, 2Byte and Lichtszenenummer checks for actor 1 return
                    /// false.
                    /// </summary>
                    public static bool CanCreate() {
                        if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings1_0_255 Create() {
                        Par_ActorSettings1_0_255 d = new Par_ActorSettings1_0_255();
                        d.Initialize(5404u, AddrAttribute.Address, 5u, 1099511627775ul, (byte)0, 1099511627775L, ParamType.Variable, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 1, 0u, true, new Guid("D288C222-C3F5-4635-88FD-0FD8A3431B5D"));
                        return d;
                    }
                }
                /// <summary>
                /// Actor 1 setting for group type 4, built with Var_FloatValue_1_32. Group type 4
                /// selects this variant, while 3 belongs to the 2Byte variant below.
                /// </summary>
                [Serializable, Parameter("9FA13DEE-3912-43ED-9F92-CC02134F8961", Conditional = true)]
                public class Par_ActorSettings1_Lichtszenenummer : Parameter {
                    private Par_ActorSettings1_Lichtszenenummer() { }
                    public static bool CanCreate() {
                        if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings1_Lichtszenenummer Create() {
                        Par_ActorSettings1_Lichtszenenummer d = new Par_ActorSettings1_Lichtszenenummer();
                        // Only the variable type string and the Guid differ from the other actor 1
                        // variants. The text resource Text_AktorVoreinstellung and the trailing 0u
                        // and true arguments are the same for all twenty settings here.
                        d.Initialize(5404u, AddrAttribute.Address, 5u, 1099511627775ul, (byte)0, 1099511627775L, ParamType.Variable, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 1, 0u, true, new Guid("9FA13DEE-3912-43ED-9F92-CC02134F8961"));
                        return d;
                    }
                }
                /// <summary>
                /// Actor 1 setting for group type 3, using Var_Float20_100, the same variable type
                /// as the actor 10 setting in light scene 27.
                /// </summary>
                [Serializable, Parameter("CD34B54E-F699-46BB-AA9D-BBFDC90364C3", Conditional = true)]
                public class Par_ActorSettings1_2Byte : Parameter {
                    private Par_ActorSettings1_2Byte() { }
                    /// <summary>
                    /// Returns true only for group type 3; values 0, 1, 2 and 4 select the other
                    /// actor 1 variants.
                    /// </summary>
                    public static bool CanCreate() {
                        if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings1_2Byte Create() {
                        Par_ActorSettings1_2Byte d = new Par_ActorSettings1_2Byte();
                        d.Initialize(5404u, AddrAttribute.Address, 5u, 1099511627775ul, (byte)0, 1099511627775L, ParamType.Variable, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 1, 0u, true, new Guid("CD34B54E-F699-46BB-AA9D-BBFDC90364C3"));
                        return d;
                    }
                }
                /// <summary>
                /// Actor 2 settings repeat the actor 1 pattern with 2 as the required object count,
                /// Par_ActorGroupType2 as the key, 5409 as the first Initialize argument and 2 as
                /// the index argument.
                /// </summary>
                [Serializable, Parameter("88a5b7a6-4551-4222-9f77-18e56a98b544", Conditional = true)]
                public class Par_ActorSettings2OnOff : Parameter {
                    private Par_ActorSettings2OnOff() { }
                    /// <summary>
                    /// With only 1 object set, the first test fails and all five actor 2 variants
                    /// return false whatever group type 2 holds.
                    /// </summary>
                    public static bool CanCreate() {
                        if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings2OnOff Create() {
                        Par_ActorSettings2OnOff d = new Par_ActorSettings2OnOff();
                        // 5409 is 5404 + 5, one step past actor 1, and every actor 2 variant
                        // passes this same value.
                        d.Initialize(5409u, AddrAttribute.Address, 5u, 1099511627775ul, (byte)0, 1099511627775L, ParamType.Variable, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 2, 0u, true, new Guid("88A5B7A6-4551-4222-9F77-18E56A98B544"));
                        return d;
                    }
                }
                /// <summary>
                /// Actor 2 setting for group type 1, with the Var_ActorSettingsPercent variable
                /// type.
                /// </summary>
                [Serializable, Parameter("a29525b0-7d62-417a-9566-31d02e4ed8c9", Conditional = true)]
                public class Par_ActorSettings2Percent : Parameter {
                    private Par_ActorSettings2Percent() { }
                    public static bool CanCreate() {
                        // Example: 5 objects with group type 2 at 1 give true; 5 objects with
                        // group type 2 at 0 select the OnOff variant instead.
                        if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings2Percent Create() {
                        Par_ActorSettings2Percent d = new Par_ActorSettings2Percent();
                        // Apart from Var_ActorSettingsPercent and the Guid, the arguments equal
                        // those of the actor 2 OnOff variant.
                        d.Initialize(5409u, AddrAttribute.Address, 5u, 1099511627775ul, (byte)0, 1099511627775L, ParamType.Variable, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 2, 0u, true, new Guid("A29525B0-7D62-417A-9566-31D02E4ED8C9"));
                        return d;
                    }
                }
                /// <summary>
                /// Actor 2 setting for group type 2, using Var_Float_0_255.
                /// </summary>
                [Serializable, Parameter("63dfa959-cc57-45f6-b940-bb8c930219e0", Conditional = true)]
                public class Par_ActorSettings2_0_255 : Parameter {
                    private Par_ActorSettings2_0_255() { }
                    public static bool CanCreate() {
                        if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings2_0_255 Create() {
                        Par_ActorSettings2_0_255 d = new Par_ActorSettings2_0_255();
                        // Same arguments as the other actor 2 variants apart from the variable
                        // type and the Guid, which matches the attribute.
                        d.Initialize(5409u, AddrAttribute.Address, 5u, 1099511627775ul, (byte)0, 1099511627775L, ParamType.Variable, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 2, 0u, true, new Guid("63DFA959-CC57-45F6-B940-BB8C930219E0"));
                        return d;
                    }
                }
                /// <summary>
                /// Actor 2 setting for group type 4, with Var_FloatValue_1_32.
                /// </summary>
                [Serializable, Parameter("3C506D06-888D-432C-9C61-91EBB87B869F", Conditional = true)]
                public class Par_ActorSettings2_Lichtszenenummer : Parameter {
                    private Par_ActorSettings2_Lichtszenenummer() { }
                    /// <summary>
                    /// Keyed on Par_ActorGroupType2, not the actor 1 entry; each actor's variants
                    /// read only their own group type key.
                    /// </summary>
                    public static bool CanCreate() {
                        if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 4)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings2_Lichtszenenummer Create() {
                        Par_ActorSettings2_Lichtszenenummer d = new Par_ActorSettings2_Lichtszenenummer();
                        d.Initialize(5409u, AddrAttribute.Address, 5u, 1099511627775ul, (byte)0, 1099511627775L, ParamType.Variable, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 2, 0u, true, new Guid("3C506D06-888D-432C-9C61-91EBB87B869F"));
                        return d;
                    }
                }
                /// <summary>
                /// Actor 2 setting for group type 3, using Var_Float20_100.
                /// </summary>
                [Serializable, Parameter("7438a505-5c92-436f-9949-555eaa0345a5", Conditional = true)]
                public class Par_ActorSettings2_2Byte : Parameter {
                    private Par_ActorSettings2_2Byte() { }
                    public static bool CanCreate() {
                        if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings2_2Byte Create() {
                        Par_ActorSettings2_2Byte d = new Par_ActorSettings2_2Byte();
                        // Passes 2 as the index argument, matching the actor number in the class
                        // name and in the object-count test.
                        d.Initialize(5409u, AddrAttribute.Address, 5u, 1099511627775ul, (byte)0, 1099511627775L, ParamType.Variable, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 2, 0u, true, new Guid("7438A505-5C92-436F-9949-555EAA0345A5"));
                        return d;
                    }
                }
                /// <summary>
                /// Actor 3 settings follow the same scheme with at least 3 objects,
                /// Par_ActorGroupType3, and 5414 as the shared first Initialize argument.
                /// </summary>
                [Serializable, Parameter("036386e8-4dec-45fb-97c9-287a2ed7e9e1", Conditional = true)]
                public class Par_ActorSettings3OnOff : Parameter {
                    private Par_ActorSettings3OnOff() { }
                    /// <summary>
                    /// Example: 3 objects with group type 3 at 0 give true; with 2 objects this
                    /// returns false without reading group type 3.
                    /// </summary>
                    public static bool CanCreate() {
                        if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings3OnOff Create() {
                        Par_ActorSettings3OnOff d = new Par_ActorSettings3OnOff();
                        // 5414 = 5404 + 2 × 5, the third actor's value in the step-of-5 sequence.
                        d.Initialize(5414u, AddrAttribute.Address, 5u, 1099511627775ul, (byte)0, 1099511627775L, ParamType.Variable, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 3, 0u, true, new Guid("036386E8-4DEC-45FB-97C9-287A2ED7E9E1"));
                        return d;
                    }
                }
                /// <summary>
                /// Actor 3 setting for group type 1, with Var_ActorSettingsPercent.
                /// </summary>
                [Serializable, Parameter("e1410f93-a811-44ac-b5cb-ffe4ba9f4755", Conditional = true)]
                public class Par_ActorSettings3Percent : Parameter {
                    private Par_ActorSettings3Percent() { }
                    public static bool CanCreate() {
                        if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings3Percent Create() {
                        Par_ActorSettings3Percent d = new Par_ActorSettings3Percent();
                        // Same 5414 and index 3 as the OnOff variant; only the variable type and
                        // the Guid differ.
                        d.Initialize(5414u, AddrAttribute.Address, 5u, 1099511627775ul, (byte)0, 1099511627775L, ParamType.Variable, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 3, 0u, true, new Guid("E1410F93-A811-44AC-B5CB-FFE4BA9F4755"));
                        return d;
                    }
                }
                /// <summary>
                /// Actor 3 setting for group type 2, with Var_Float_0_255.
                /// </summary>
                [Serializable, Parameter("4a71df91-93e3-42b5-9fbf-f7495e6e3a5b", Conditional = true)]
                public class Par_ActorSettings3_0_255 : Parameter {
                    private Par_ActorSettings3_0_255() { }
                    public static bool CanCreate() {
                        if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 2)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings3_0_255 Create() {
                        Par_ActorSettings3_0_255 d = new Par_ActorSettings3_0_255();
                        // The Guid passed here equals the attribute's Guid, written in upper case.
                        d.Initialize(5414u, AddrAttribute.Address, 5u, 1099511627775ul, (byte)0, 1099511627775L, ParamType.Variable, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 3, 0u, true, new Guid("4A71DF91-93E3-42B5-9FBF-F7495E6E3A5B"));
                        return d;
                    }
                }
                /// <summary>
                /// Actor 3 setting for group type 4, with Var_FloatValue_1_32.
                /// </summary>
                [Serializable, Parameter("40d42026-cdb4-4a49-8569-6a61cff759e5", Conditional = true)]
                public class Par_ActorSettings3_Lichtszenenummer : Parameter {
                    private Par_ActorSettings3_Lichtszenenummer() { }
                    public static bool CanCreate() {
                        if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 4)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings3_Lichtszenenummer Create() {
                        Par_ActorSettings3_Lichtszenenummer d = new Par_ActorSettings3_Lichtszenenummer();
                        // The index argument 3 and the first argument 5414 are the same across all
                        // actor 3 variants; only the variable type and the Guid change.
                        d.Initialize(5414u, AddrAttribute.Address, 5u, 1099511627775ul, (byte)0, 1099511627775L, ParamType.Variable, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 3, 0u, true, new Guid("40D42026-CDB4-4A49-8569-6A61CFF759E5"));
                        return d;
                    }
                }
                /// <summary>
                /// Actor 3 setting for group type 3, with Var_Float20_100.
                /// </summary>
                [Serializable, Parameter("C3AE5DAD-6C27-4744-A753-D8D4FE638972", Conditional = true)]
                public class Par_ActorSettings3_2Byte : Parameter {
                    private Par_ActorSettings3_2Byte() { }
                    public static bool CanCreate() {
                        if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings3_2Byte Create() {
                        Par_ActorSettings3_2Byte d = new Par_ActorSettings3_2Byte();
                        d.Initialize(5414u, AddrAttribute.Address, 5u, 1099511627775ul, (byte)0, 1099511627775L, ParamType.Variable, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 3, 0u, true, new Guid("C3AE5DAD-6C27-4744-A753-D8D4FE638972"));
                        return d;
                    }
                }
                /// <summary>
                /// Actor 4 settings need at least 4 objects, read Par_ActorGroupType4, and share
                /// 5419 as the first Initialize argument.
                /// </summary>
                [Serializable, Parameter("30bfc4cd-1f0a-42cc-bac8-633e0b4a0a6c", Conditional = true)]
                public class Par_ActorSettings4OnOff : Parameter {
                    private Par_ActorSettings4OnOff() { }
                    /// <summary>
                    /// The object count is compared with &gt;=, so 4 objects and any larger count
                    /// both pass the first test; group type 4 at 0 then selects this variant.
                    /// </summary>
                    public static bool CanCreate() {
                        if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings4OnOff Create() {
                        Par_ActorSettings4OnOff d = new Par_ActorSettings4OnOff();
                        // 5419 = 5404 + 3 × 5, the last step of the sequence in this file.
                        d.Initialize(5419u, AddrAttribute.Address, 5u, 1099511627775ul, (byte)0, 1099511627775L, ParamType.Variable, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 4, 0u, true, new Guid("30BFC4CD-1F0A-42CC-BAC8-633E0B4A0A6C"));
                        return d;
                    }
                }
                /// <summary>
                /// Actor 4 setting for group type 1, with Var_ActorSettingsPercent.
                /// </summary>
                [Serializable, Parameter("b5cad7c9-d9d2-4801-bdf9-da000e49e81c", Conditional = true)]
                public class Par_ActorSettings4Percent : Parameter {
                    private Par_ActorSettings4Percent() { }
                    public static bool CanCreate() {
                        if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 1)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings4Percent Create() {
                        Par_ActorSettings4Percent d = new Par_ActorSettings4Percent();
                        // Same 5419 and index 4 as the other actor 4 variants, with the Percent
                        // variable type and its own Guid.
                        d.Initialize(5419u, AddrAttribute.Address, 5u, 1099511627775ul, (byte)0, 1099511627775L, ParamType.Variable, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 4, 0u, true, new Guid("B5CAD7C9-D9D2-4801-BDF9-DA000E49E81C"));
                        return d;
                    }
                }
                /// <summary>
                /// Actor 4 setting for group type 2, with Var_Float_0_255.
                /// </summary>
                [Serializable, Parameter("fe4d7f03-f5da-4f33-8aa8-cf2ba876277f", Conditional = true)]
                public class Par_ActorSettings4_0_255 : Parameter {
                    private Par_ActorSettings4_0_255() { }
                    public static bool CanCreate() {
                        if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 2)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings4_0_255 Create() {
                        Par_ActorSettings4_0_255 d = new Par_ActorSettings4_0_255();
                        // Example: with 6 objects and group type 4 at 2, this is the only actor 4
                        // variant whose CanCreate returns true.
                        d.Initialize(5419u, AddrAttribute.Address, 5u, 1099511627775ul, (byte)0, 1099511627775L, ParamType.Variable, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 4, 0u, true, new Guid("FE4D7F03-F5DA-4F33-8AA8-CF2BA876277F"));
                        return d;
                    }
                }
                /// <summary>
                /// Actor 4 setting for group type 4, with Var_FloatValue_1_32.
                /// </summary>
                [Serializable, Parameter("bd61cb49-065c-4164-aa1f-a01bfc06cef4", Conditional = true)]
                public class Par_ActorSettings4_Lichtszenenummer : Parameter {
                    private Par_ActorSettings4_Lichtszenenummer() { }
                    public static bool CanCreate() {
                        if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 4)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings4_Lichtszenenummer Create() {
                        Par_ActorSettings4_Lichtszenenummer d = new Par_ActorSettings4_Lichtszenenummer();
                        d.Initialize(5419u, AddrAttribute.Address, 5u, 1099511627775ul, (byte)0, 1099511627775L, ParamType.Variable, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 4, 0u, true, new Guid("BD61CB49-065C-4164-AA1F-A01BFC06CEF4"));
                        return d;
                    }
                }
                /// <summary>
                /// Actor 4 setting for group type 3, with Var_Float20_100. Like every setting's
                /// Create here, it returns the instance right after Initialize without setting
                /// further values.
                /// </summary>
                [Serializable, Parameter("7A3976FF-9FF2-4728-83B5-1D4929142A0A", Conditional = true)]
                public class Par_ActorSettings4_2Byte : Parameter {
                    private Par_ActorSettings4_2Byte() { }
                    public static bool CanCreate() {
                        if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 3)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings4_2Byte Create() {
                        Par_ActorSettings4_2Byte d = new Par_ActorSettings4_2Byte();
                        // The Guid passed here equals the attribute's Guid, differing only in
                        // letter case.
                        d.Initialize(5419u, AddrAttribute.Address, 5u, 1099511627775ul, (byte)0, 1099511627775L, ParamType.Variable, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 4, 0u, true, new Guid("7A3976FF-9FF2-4728-83B5-1D4929142A0A"));
                        return d;
                    }
                }
            }
        }
    }
}
