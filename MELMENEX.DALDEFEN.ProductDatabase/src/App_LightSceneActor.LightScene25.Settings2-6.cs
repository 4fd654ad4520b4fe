/*
 * Defines, for actor groups 2 through 6, a set of matrix-cell parameter types, each pairing a
 * static CanCreate test with a static Create factory. CanCreate reads the object count from
 * ParameterValueList.GlobalList and the group's actor-type selector from ParameterValueList.List.
 * A type applies only when the count is at least its group number and the selector equals the
 * type's own code: 0 OnOff, 1 Percent, 2 0_255, 3 2Byte, 4 Lichtszenenummer. Create does not call
 * CanCreate, so the caller must run the test first. The types of one group test different codes,
 * so at most one of them passes for a given configuration.
 */
using System;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{

    // Application definitions

    #region Generic parameters

    #region GenericSceneActors

    /// <summary>
    /// Specific generic scene settings
    /// </summary>
    public partial class App_LightSceneActor : Application
    {
        #region Matrix "Lighting scene" constraint

        /// <summary>
        /// Matrix with lighting scene settings; all device types
        /// </summary>
        public partial class Matrix_LightScene : Parameter
        {
            #region Columns "Lighting scene"
            #region Lighting scene 2|LightScene

            /// <summary>
            /// Lichtszene 25
            /// </summary>
            public partial class Col_LightScene25 : Parameter
            {
                #region Par "LightScene/ActorSettings"

                #region Actor settings (Actor type Sequential moved to line 1 RTS STSKIP)

                /// <summary>
                /// Actor settings; 0...255
                /// 
                /// [STSKIP]STAF_HST; Axis: Sequential;[END STSKIP]
                /// </summary>
                public partial class Par_ActorSettings2_0_255 : Parameter
                {
                    /// <summary>
                    /// The new modifier hides the base Parameter.CanCreate. Static members are not
                    /// virtual, so this test runs only when the call names this class directly; a
                    /// call made through Parameter reaches the base version instead.
                    /// </summary>
                    new public static bool CanCreate()
                    {
                        // Group 2 needs a count of at least 2 and selector code 2. Because &&
                        // short-circuits, a count of 1 returns false without ever looking up the
                        // ActorGroupType2 key. Example: count 3 with selector 2 gives true. Count
                        // 3 with selector 3 gives false here, but true in
                        // Par_ActorSettings2_2Byte.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) &&
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2))
                            return true;

                        // An unmatched selector code or a count that is too low both end here.
                        // Nothing in this method throws for an unexpected code; it simply returns
                        // false.
                        return false;
                    }

                    /// <summary>
                    /// Each call returns a new, separately initialized instance. There is no
                    /// caching, and the gate in CanCreate is not repeated here.
                    /// </summary>
                    new public static Par_ActorSettings2_0_255 Create()
                    {
                        Par_ActorSettings2_0_255 lParameter = new Par_ActorSettings2_0_255();
                        // Every group-2 type passes the same first argument 0x12C9 and group
                        // number 2 as the ninth argument. Within the group, only the value-type
                        // key Var_Float_0_255 and the final Guid set this type apart. The label
                        // comes from the shared resource key Text_AktorVoreinstellung, so the
                        // displayed text does not tell the group-2 types apart.
                        lParameter.Initialize(0x12C9, AddrAttribute.NONVOLATILE, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.MatrixCell, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 2, 0, true, new Guid("AB9F3670-F5C8-46E6-B0BE-5E806AD77F63"));
                        return lParameter;
                    }
                }

                /// <summary>
                /// Actor settings; Lightscene number
                /// 
                /// [STSKIP]STAF_HST; Axis: Sequential;[END STSKIP]
                /// </summary>
                [Parameter("0F3AD404-9289-429F-8B91-B490250D1034", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings2_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// The constructor is private, so code outside the class can get an instance
                    /// only through Create. That keeps construction and the Initialize call
                    /// together in one place.
                    /// </summary>
                    private Par_ActorSettings2_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// Test if Creation of parameter with ID 0F3AD404-9289-429F-8B91-B490250D1034 is valid
                    /// </summary>
                    /// <returns>Is valid</returns>
                    new public static bool CanCreate()
                    {
                        // This is the same group-2 gate as in the 0_255 variant, but it expects
                        // selector code 4. Example: count 2 with selector 4 gives true. Count 1
                        // with selector 4 gives false, and the selector is never read.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) &&
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 4))
                            return true;

                        // Any selector value other than 4 lands here, including the codes that the
                        // sibling group-2 types accept.
                        return false;
                    }

                    /// <summary>
                    /// Creates Parameter with ID 0F3AD404-9289-429F-8B91-B490250D1034
                    /// </summary>
                    /// <returns>Instance of Parameter</returns>
                    new public static Par_ActorSettings2_Lichtszenenummer Create()
                    {
                        Par_ActorSettings2_Lichtszenenummer lParameter = new Par_ActorSettings2_Lichtszenenummer();
                        // The first argument 0x12C9 and group number 2 are the same as in the
                        // other group-2 types. Because their CanCreate codes differ, only one of
                        // these cells is created for a given selector value. The Guid matches this
                        // class's Parameter attribute, so the two must be changed together.
                        lParameter.Initialize(0x12C9, AddrAttribute.NONVOLATILE, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.MatrixCell, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 2, 0, true, new Guid("0F3AD404-9289-429F-8B91-B490250D1034"));
                        return lParameter;
                    }
                }

                /// <summary>
                /// Actor settings; 2 byte
                /// 
                /// [STSKIP]STAF_HST; Axis: Sequential;[END STSKIP]
                /// </summary>
                [Parameter("500BAFD4-4E16-44AF-9AE0-3D3AAC7679B2", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings2_2Byte : Parameter
                {
                    /// <summary>
                    /// The constructor is private for the same reason as in the other types:
                    /// instances come only from Create.
                    /// </summary>
                    private Par_ActorSettings2_2Byte()
                    {
                    }

                    /// <summary>
                    /// Test if Creation of parameter with ID 500BAFD4-4E16-44AF-9AE0-3D3AAC7679B2 is valid
                    /// </summary>
                    /// <returns>Is valid</returns>
                    new public static bool CanCreate()
                    {
                        // Selector code 3 picks this type for group 2. Together with codes 2 and 4
                        // above, each selector value maps to at most one of the group-2 types
                        // shown here.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) &&
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3))
                            return true;

                        // This is also the result whenever fewer than two objects are configured,
                        // whatever the selector holds.
                        return false;
                    }

                    /// <summary>
                    /// Creates Parameter with ID 500BAFD4-4E16-44AF-9AE0-3D3AAC7679B2
                    /// </summary>
                    /// <returns>Instance of Parameter</returns>
                    new public static Par_ActorSettings2_2Byte Create()
                    {
                        Par_ActorSettings2_2Byte lParameter = new Par_ActorSettings2_2Byte();
                        // Only the value-type key Var_Float20_100 and the Guid differ from the
                        // other group-2 Create calls. Every other argument is identical, including
                        // the fixed 5, 0xffffffffff and 0 values.
                        lParameter.Initialize(0x12C9, AddrAttribute.NONVOLATILE, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.MatrixCell, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 2, 0, true, new Guid("500BAFD4-4E16-44AF-9AE0-3D3AAC7679B2"));
                        return lParameter;
                    }
                }

                /// <summary>
                /// Actor settings; on/off	
                ///
                /// [STSKIP]STAF_HST; Axis: Sequential;[END STSKIP]
                /// </summary>
                [Parameter("4188F673-2FDD-4519-A0AA-40FC68200A81", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings3OnOff : Parameter
                {
                    /// <summary>
                    /// The constructor is private, so the only way to build this type is through
                    /// Create below.
                    /// </summary>
                    private Par_ActorSettings3OnOff()
                    {
                    }

                    /// <summary>
                    /// Test if Creation of parameter with ID 4188F673-2FDD-4519-A0AA-40FC68200A81 is valid
                    /// </summary>
                    /// <returns>Is valid</returns>
                    new public static bool CanCreate()
                    {
                        // Group 3 starts here. Its gate needs a count of at least 3 and reads the
                        // ActorGroupType3 key instead of ActorGroupType2. Example: count 3 with
                        // ActorGroupType3 at 0 gives true. Count 2 gives false even when the
                        // selector is 0.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3) &&
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0))
                            return true;

                        // This return covers both a count below 3 and any nonzero selector value
                        // for group 3.
                        return false;
                    }

                    /// <summary>
                    /// Creates Parameter with ID 4188F673-2FDD-4519-A0AA-40FC68200A81
                    /// </summary>
                    /// <returns>Instance of Parameter</returns>
                    new public static Par_ActorSettings3OnOff Create()
                    {
                        Par_ActorSettings3OnOff lParameter = new Par_ActorSettings3OnOff();
                        // Group 3 uses first argument 0x12CE, which is 0x12C9 + 5, and group
                        // number 3. Each later group adds another 5 (0x12D3, 0x12D8, 0x12DD), the
                        // same value as the third argument. The value-type key
                        // Var_ActorSettingsOnOff is what matches selector code 0.
                        lParameter.Initialize(0x12CE, AddrAttribute.NONVOLATILE, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.MatrixCell, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 3, 0, true, new Guid("4188F673-2FDD-4519-A0AA-40FC68200A81"));
                        return lParameter;
                    }
                }

                /// <summary>
                /// Actor settings; % (84 RTS)
                ///
                /// [STSKIP]STAF_HST; Axis: Sequential;[END STSKIP]
                /// </summary>
                [Parameter("C211F9D5-F733-4A03-BD51-530107803DA1", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings3Percent : Parameter
                {
                    /// <summary>
                    /// The private constructor routes all construction of this type through Create.
                    /// </summary>
                    private Par_ActorSettings3Percent()
                    {
                    }

                    /// <summary>
                    /// Test if Creation of parameter with ID C211F9D5-F733-4A03-BD51-530107803DA1 is valid
                    /// </summary>
                    /// <returns>Is valid</returns>
                    new public static bool CanCreate()
                    {
                        // Selector code 1 for group 3. Example: count 5 with ActorGroupType3 at 1
                        // gives true here. Par_ActorSettings3OnOff returns false for the same
                        // state because it needs 0.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3) &&
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1))
                            return true;

                        return false;
                    }

                    /// <summary>
                    /// Creates Parameter with ID C211F9D5-F733-4A03-BD51-530107803DA1
                    /// </summary>
                    /// <returns>Instance of Parameter</returns>
                    new public static Par_ActorSettings3Percent Create()
                    {
                        Par_ActorSettings3Percent lParameter = new Par_ActorSettings3Percent();
                        // This call shares 0x12CE and group number 3 with the other group-3 types.
                        // It uses the value-type key Var_ActorSettingsPercent, which corresponds
                        // to selector code 1.
                        lParameter.Initialize(0x12CE, AddrAttribute.NONVOLATILE, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.MatrixCell, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 3, 0, true, new Guid("C211F9D5-F733-4A03-BD51-530107803DA1"));
                        return lParameter;
                    }
                }

                /// <summary>
                /// Actor settings; 0...255
                /// 
                /// [STSKIP]STAF_HST; Axis: Sequential;[END STSKIP]
                /// </summary>
                [Parameter("B889E1C8-AFE2-4CCF-AB3E-4B92CA0B2A33", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings3_0_255 : Parameter
                {
                    /// <summary>
                    /// The constructor is private, so instances exist only by way of Create.
                    /// </summary>
                    private Par_ActorSettings3_0_255()
                    {
                    }

                    /// <summary>
                    /// Test if Creation of parameter with ID B889E1C8-AFE2-4CCF-AB3E-4B92CA0B2A33 is valid
                    /// </summary>
                    /// <returns>Is valid</returns>
                    new public static bool CanCreate()
                    {
                        // Selector code 2 for group 3 is the same value that the group-2 0_255
                        // type tests, but it is read from the ActorGroupType3 key. The two groups
                        // are therefore independent.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3) &&
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 2))
                            return true;

                        return false;
                    }

                    /// <summary>
                    /// Creates Parameter with ID B889E1C8-AFE2-4CCF-AB3E-4B92CA0B2A33
                    /// </summary>
                    /// <returns>Instance of Parameter</returns>
                    new public static Par_ActorSettings3_0_255 Create()
                    {
                        Par_ActorSettings3_0_255 lParameter = new Par_ActorSettings3_0_255();
                        // This is the same value-type key, Var_Float_0_255, as the group-2 0_255
                        // type. Only the first argument 0x12CE, the group number 3 and the Guid
                        // differ.
                        lParameter.Initialize(0x12CE, AddrAttribute.NONVOLATILE, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.MatrixCell, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 3, 0, true, new Guid("B889E1C8-AFE2-4CCF-AB3E-4B92CA0B2A33"));
                        return lParameter;
                    }
                }

                /// <summary>
                /// Actor settings; Lightscene number
                /// 
                /// [STSKIP]STAF_HST; Axis: Sequential;[END STSKIP]
                /// </summary>
                [Parameter("CBD2A56E-CA2D-4B44-BCFF-73204DE3A012", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings3_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// A private constructor, as in every type here; Create is the entry point.
                    /// </summary>
                    private Par_ActorSettings3_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// Test if Creation of parameter with ID CBD2A56E-CA2D-4B44-BCFF-73204DE3A012 is valid
                    /// </summary>
                    /// <returns>Is valid</returns>
                    new public static bool CanCreate()
                    {
                        // Code 4 on ActorGroupType3 with a count of at least 3. Example: count 6
                        // with selector 4 gives true. Count 6 with selector 5 gives false, and no
                        // type in this group accepts 5.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3) &&
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 4))
                            return true;

                        // Selector values outside the codes used in this group, such as 5, fall
                        // through here as they do in every group-3 type.
                        return false;
                    }

                    /// <summary>
                    /// Creates Parameter with ID CBD2A56E-CA2D-4B44-BCFF-73204DE3A012
                    /// </summary>
                    /// <returns>Instance of Parameter</returns>
                    new public static Par_ActorSettings3_Lichtszenenummer Create()
                    {
                        Par_ActorSettings3_Lichtszenenummer lParameter = new Par_ActorSettings3_Lichtszenenummer();
                        // This is the group-3 counterpart of the group-2 Lichtszenenummer Create.
                        // The key Var_FloatValue_1_32 is the same; the first argument is 0x12CE
                        // and the group number is 3.
                        lParameter.Initialize(0x12CE, AddrAttribute.NONVOLATILE, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.MatrixCell, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 3, 0, true, new Guid("CBD2A56E-CA2D-4B44-BCFF-73204DE3A012"));
                        return lParameter;
                    }
                }

                /// <summary>
                /// Actor settings; 2 byte
                /// 
                /// [STSKIP]STAF_HST; Axis: Sequential;[END STSKIP]
                /// </summary>
                [Parameter("7A2D2CEA-FAA7-41A0-B650-377588B942DF", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings3_2Byte : Parameter
                {
                    /// <summary>
                    /// The private constructor keeps instance creation inside Create.
                    /// </summary>
                    private Par_ActorSettings3_2Byte()
                    {
                    }

                    /// <summary>
                    /// Test if Creation of parameter with ID 7A2D2CEA-FAA7-41A0-B650-377588B942DF is valid
                    /// </summary>
                    /// <returns>Is valid</returns>
                    new public static bool CanCreate()
                    {
                        // Selector code 3 on ActorGroupType3. This is the last of the five
                        // distinct codes 0 to 4 tested by the group-3 types, so each code selects
                        // exactly one of them.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3) &&
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3))
                            return true;

                        return false;
                    }

                    /// <summary>
                    /// Creates Parameter with ID 7A2D2CEA-FAA7-41A0-B650-377588B942DF
                    /// </summary>
                    /// <returns>Instance of Parameter</returns>
                    new public static Par_ActorSettings3_2Byte Create()
                    {
                        Par_ActorSettings3_2Byte lParameter = new Par_ActorSettings3_2Byte();
                        // This passes Var_Float20_100 with 0x12CE and group number 3. All five
                        // group-3 Create calls agree on every argument except the value-type key
                        // and the Guid.
                        lParameter.Initialize(0x12CE, AddrAttribute.NONVOLATILE, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.MatrixCell, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 3, 0, true, new Guid("7A2D2CEA-FAA7-41A0-B650-377588B942DF"));
                        return lParameter;
                    }
                }
                /// <summary>
                /// Actor settings; on/off	
                ///
                /// [STSKIP]STAF_HST; Axis: Sequential;[END STSKIP]
                /// </summary>
                [Parameter("EA17BFB2-9DAC-4AC0-858F-EA83DE456968", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings4OnOff : Parameter
                {
                    /// <summary>
                    /// The constructor is private; Create below is the only way to get an instance.
                    /// </summary>
                    private Par_ActorSettings4OnOff()
                    {
                    }

                    /// <summary>
                    /// Test if Creation of parameter with ID EA17BFB2-9DAC-4AC0-858F-EA83DE456968 is valid
                    /// </summary>
                    /// <returns>Is valid</returns>
                    new public static bool CanCreate()
                    {
                        // Group 4 gate: the count must be at least 4 and ActorGroupType4 must be
                        // 0. Example: count 3 returns false at once, because the first operand
                        // fails and the List lookup is skipped.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4) &&
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0))
                            return true;

                        // A false result here covers configurations with three or fewer objects,
                        // as well as any group-4 selector value other than 0.
                        return false;
                    }

                    /// <summary>
                    /// Creates Parameter with ID EA17BFB2-9DAC-4AC0-858F-EA83DE456968
                    /// </summary>
                    /// <returns>Instance of Parameter</returns>
                    new public static Par_ActorSettings4OnOff Create()
                    {
                        Par_ActorSettings4OnOff lParameter = new Par_ActorSettings4OnOff();
                        // Group 4 uses first argument 0x12D3, which is 0x12CE + 5, and group
                        // number 4. Var_ActorSettingsOnOff matches selector code 0.
                        lParameter.Initialize(0x12D3, AddrAttribute.NONVOLATILE, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.MatrixCell, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 4, 0, true, new Guid("EA17BFB2-9DAC-4AC0-858F-EA83DE456968"));
                        return lParameter;
                    }
                }

                /// <summary>
                /// Actor settings; % (84 RTS)
                ///
                /// [STSKIP]STAF_HST; Axis: Sequential;[END STSKIP]
                /// </summary>
                [Parameter("19CEA071-003B-40B7-8B24-B1AFC4862781", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings4Percent : Parameter
                {
                    /// <summary>
                    /// The private constructor confines creation to Create.
                    /// </summary>
                    private Par_ActorSettings4Percent()
                    {
                    }

                    /// <summary>
                    /// Test if Creation of parameter with ID 19CEA071-003B-40B7-8B24-B1AFC4862781 is valid
                    /// </summary>
                    /// <returns>Is valid</returns>
                    new public static bool CanCreate()
                    {
                        // Selector code 1 on ActorGroupType4. Example: count 4 with selector 1
                        // gives true, because the threshold comparison is inclusive with >=.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4) &&
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 1))
                            return true;

                        return false;
                    }

                    /// <summary>
                    /// Creates Parameter with ID 19CEA071-003B-40B7-8B24-B1AFC4862781
                    /// </summary>
                    /// <returns>Instance of Parameter</returns>
                    new public static Par_ActorSettings4Percent Create()
                    {
                        Par_ActorSettings4Percent lParameter = new Par_ActorSettings4Percent();
                        // This passes Var_ActorSettingsPercent with 0x12D3 and group number 4.
                        // Apart from these, the arguments match the percent types of groups 3, 5
                        // and 6.
                        lParameter.Initialize(0x12D3, AddrAttribute.NONVOLATILE, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.MatrixCell, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 4, 0, true, new Guid("19CEA071-003B-40B7-8B24-B1AFC4862781"));
                        return lParameter;
                    }
                }

                /// <summary>
                /// Actor settings; 0...255
                /// 
                /// [STSKIP]STAF_HST; Axis: Sequential;[END STSKIP]
                /// </summary>
                [Parameter("3F666A70-C947-4ABF-B4B2-A177D386B842", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings4_0_255 : Parameter
                {
                    /// <summary>
                    /// The constructor is private, so all instances come from Create.
                    /// </summary>
                    private Par_ActorSettings4_0_255()
                    {
                    }

                    /// <summary>
                    /// Test if Creation of parameter with ID 3F666A70-C947-4ABF-B4B2-A177D386B842 is valid
                    /// </summary>
                    /// <returns>Is valid</returns>
                    new public static bool CanCreate()
                    {
                        // Selector code 2 on ActorGroupType4. The threshold rises with the group
                        // number, so a count of 4 enables groups 2 to 4 but not 5 or 6.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4) &&
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 2))
                            return true;

                        return false;
                    }

                    /// <summary>
                    /// Creates Parameter with ID 3F666A70-C947-4ABF-B4B2-A177D386B842
                    /// </summary>
                    /// <returns>Instance of Parameter</returns>
                    new public static Par_ActorSettings4_0_255 Create()
                    {
                        Par_ActorSettings4_0_255 lParameter = new Par_ActorSettings4_0_255();
                        // This passes Var_Float_0_255 with first argument 0x12D3 and group number
                        // 4. The Guid is unique to this type and repeats its Parameter attribute.
                        lParameter.Initialize(0x12D3, AddrAttribute.NONVOLATILE, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.MatrixCell, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 4, 0, true, new Guid("3F666A70-C947-4ABF-B4B2-A177D386B842"));
                        return lParameter;
                    }
                }

                /// <summary>
                /// Actor settings; Lightscene number
                /// 
                /// [STSKIP]STAF_HST; Axis: Sequential;[END STSKIP]
                /// </summary>
                [Parameter("8DA9F8DB-E972-45AD-AE0E-B240709A7C99", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings4_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// The private constructor means Create is the only entry point.
                    /// </summary>
                    private Par_ActorSettings4_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// Test if Creation of parameter with ID 8DA9F8DB-E972-45AD-AE0E-B240709A7C99 is valid
                    /// </summary>
                    /// <returns>Is valid</returns>
                    new public static bool CanCreate()
                    {
                        // Code 4 on ActorGroupType4 with a count of at least 4. For groups 2 to 6
                        // alike, code 4 selects the Lichtszenenummer type.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4) &&
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 4))
                            return true;

                        return false;
                    }

                    /// <summary>
                    /// Creates Parameter with ID 8DA9F8DB-E972-45AD-AE0E-B240709A7C99
                    /// </summary>
                    /// <returns>Instance of Parameter</returns>
                    new public static Par_ActorSettings4_Lichtszenenummer Create()
                    {
                        Par_ActorSettings4_Lichtszenenummer lParameter = new Par_ActorSettings4_Lichtszenenummer();
                        // This passes Var_FloatValue_1_32 with 0x12D3 and group number 4. Editing
                        // only the value-type key would change which kind of value this cell
                        // holds; CanCreate would still accept the same selector code.
                        lParameter.Initialize(0x12D3, AddrAttribute.NONVOLATILE, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.MatrixCell, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 4, 0, true, new Guid("8DA9F8DB-E972-45AD-AE0E-B240709A7C99"));
                        return lParameter;
                    }
                }

                /// <summary>
                /// Actor settings; 2 byte
                /// 
                /// [STSKIP]STAF_HST; Axis: Sequential;[END STSKIP]
                /// </summary>
                [Parameter("8172A121-5C61-4B03-9389-16FB463F437E", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings4_2Byte : Parameter
                {
                    /// <summary>
                    /// The private constructor routes construction through Create.
                    /// </summary>
                    private Par_ActorSettings4_2Byte()
                    {
                    }

                    /// <summary>
                    /// Test if Creation of parameter with ID 8172A121-5C61-4B03-9389-16FB463F437E is valid
                    /// </summary>
                    /// <returns>Is valid</returns>
                    new public static bool CanCreate()
                    {
                        // Selector code 3 on ActorGroupType4. Example: count 4 with selector 3
                        // gives true. With count 10 the result is still true, because any count of
                        // 4 or more passes.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4) &&
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 3))
                            return true;

                        return false;
                    }

                    /// <summary>
                    /// Creates Parameter with ID 8172A121-5C61-4B03-9389-16FB463F437E
                    /// </summary>
                    /// <returns>Instance of Parameter</returns>
                    new public static Par_ActorSettings4_2Byte Create()
                    {
                        Par_ActorSettings4_2Byte lParameter = new Par_ActorSettings4_2Byte();
                        // This passes Var_Float20_100 with 0x12D3 and group number 4. It closes
                        // the set of five group-4 types, which share everything except the
                        // value-type key and the Guid.
                        lParameter.Initialize(0x12D3, AddrAttribute.NONVOLATILE, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.MatrixCell, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 4, 0, true, new Guid("8172A121-5C61-4B03-9389-16FB463F437E"));
                        return lParameter;
                    }
                }
                /// <summary>
                /// Actor settings; on/off	
                ///
                /// [STSKIP]STAF_HST; Axis: Sequential;[END STSKIP]
                /// </summary>
                [Parameter("68BC9FDC-A4B1-467E-ABD2-CA1212F5617D", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings5OnOff : Parameter
                {
                    /// <summary>
                    /// The constructor is private; instances come from Create.
                    /// </summary>
                    private Par_ActorSettings5OnOff()
                    {
                    }

                    /// <summary>
                    /// Test if Creation of parameter with ID 68BC9FDC-A4B1-467E-ABD2-CA1212F5617D is valid
                    /// </summary>
                    /// <returns>Is valid</returns>
                    new public static bool CanCreate()
                    {
                        // Group 5 gate: the count must be at least 5 and ActorGroupType5 must be
                        // 0. Example: count 5 with selector 0 gives true. Count 4 gives false, and
                        // the selector is not read.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) &&
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0))
                            return true;

                        return false;
                    }

                    /// <summary>
                    /// Creates Parameter with ID 68BC9FDC-A4B1-467E-ABD2-CA1212F5617D
                    /// </summary>
                    /// <returns>Instance of Parameter</returns>
                    new public static Par_ActorSettings5OnOff Create()
                    {
                        Par_ActorSettings5OnOff lParameter = new Par_ActorSettings5OnOff();
                        // Group 5 uses first argument 0x12D8, which is 0x12D3 + 5, and group
                        // number 5, with Var_ActorSettingsOnOff for selector code 0.
                        lParameter.Initialize(0x12D8, AddrAttribute.NONVOLATILE, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.MatrixCell, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 5, 0, true, new Guid("68BC9FDC-A4B1-467E-ABD2-CA1212F5617D"));
                        return lParameter;
                    }
                }

                /// <summary>
                /// Actor settings; % (84 RTS)
                ///
                /// [STSKIP]STAF_HST; Axis: Sequential;[END STSKIP]
                /// </summary>
                [Parameter("C00A2B3B-5C7B-4813-B4EA-8B03EEFDB7B0", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings5Percent : Parameter
                {
                    /// <summary>
                    /// The private constructor keeps construction inside Create.
                    /// </summary>
                    private Par_ActorSettings5Percent()
                    {
                    }

                    /// <summary>
                    /// Test if Creation of parameter with ID C00A2B3B-5C7B-4813-B4EA-8B03EEFDB7B0 is valid
                    /// </summary>
                    /// <returns>Is valid</returns>
                    new public static bool CanCreate()
                    {
                        // Selector code 1 on ActorGroupType5. Each group reads its own selector
                        // key, so group 5 can be Percent while group 4 is OnOff.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) &&
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 1))
                            return true;

                        return false;
                    }

                    /// <summary>
                    /// Creates Parameter with ID C00A2B3B-5C7B-4813-B4EA-8B03EEFDB7B0
                    /// </summary>
                    /// <returns>Instance of Parameter</returns>
                    new public static Par_ActorSettings5Percent Create()
                    {
                        Par_ActorSettings5Percent lParameter = new Par_ActorSettings5Percent();
                        // This passes Var_ActorSettingsPercent with 0x12D8 and group number 5. The
                        // label resource is looked up again on every Create call.
                        lParameter.Initialize(0x12D8, AddrAttribute.NONVOLATILE, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.MatrixCell, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 5, 0, true, new Guid("C00A2B3B-5C7B-4813-B4EA-8B03EEFDB7B0"));
                        return lParameter;
                    }
                }

                /// <summary>
                /// Actor settings; 0...255
                /// 
                /// [STSKIP]STAF_HST; Axis: Sequential;[END STSKIP]
                /// </summary>
                [Parameter("D03C94C8-ED32-4E84-B1AC-4EB5751DBEA2", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings5_0_255 : Parameter
                {
                    /// <summary>
                    /// The constructor is private, so only Create constructs this type.
                    /// </summary>
                    private Par_ActorSettings5_0_255()
                    {
                    }

                    /// <summary>
                    /// Test if Creation of parameter with ID D03C94C8-ED32-4E84-B1AC-4EB5751DBEA2 is valid
                    /// </summary>
                    /// <returns>Is valid</returns>
                    new public static bool CanCreate()
                    {
                        // Selector code 2 on ActorGroupType5 with a count of at least 5.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) &&
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 2))
                            return true;

                        return false;
                    }

                    /// <summary>
                    /// Creates Parameter with ID D03C94C8-ED32-4E84-B1AC-4EB5751DBEA2
                    /// </summary>
                    /// <returns>Instance of Parameter</returns>
                    new public static Par_ActorSettings5_0_255 Create()
                    {
                        Par_ActorSettings5_0_255 lParameter = new Par_ActorSettings5_0_255();
                        // This passes Var_Float_0_255 with 0x12D8 and group number 5. The Guid
                        // matches the Parameter attribute on this class.
                        lParameter.Initialize(0x12D8, AddrAttribute.NONVOLATILE, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.MatrixCell, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 5, 0, true, new Guid("D03C94C8-ED32-4E84-B1AC-4EB5751DBEA2"));
                        return lParameter;
                    }
                }

                /// <summary>
                /// Actor settings; Lightscene number
                /// 
                /// [STSKIP]STAF_HST; Axis: Sequential;[END STSKIP]
                /// </summary>
                [Parameter("16D9C04F-6EC9-4528-8156-FD909830B40F", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings5_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// A private constructor; Create is the single way in.
                    /// </summary>
                    private Par_ActorSettings5_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// Test if Creation of parameter with ID 16D9C04F-6EC9-4528-8156-FD909830B40F is valid
                    /// </summary>
                    /// <returns>Is valid</returns>
                    new public static bool CanCreate()
                    {
                        // Code 4 on ActorGroupType5. Example: count 5 with selector 4 gives true.
                        // Selector 4 with a count of 4 gives false.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) &&
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 4))
                            return true;

                        return false;
                    }

                    /// <summary>
                    /// Creates Parameter with ID 16D9C04F-6EC9-4528-8156-FD909830B40F
                    /// </summary>
                    /// <returns>Instance of Parameter</returns>
                    new public static Par_ActorSettings5_Lichtszenenummer Create()
                    {
                        Par_ActorSettings5_Lichtszenenummer lParameter = new Par_ActorSettings5_Lichtszenenummer();
                        // This passes Var_FloatValue_1_32 with 0x12D8 and group number 5,
                        // alongside the other group-5 types that share that first argument.
                        lParameter.Initialize(0x12D8, AddrAttribute.NONVOLATILE, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.MatrixCell, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 5, 0, true, new Guid("16D9C04F-6EC9-4528-8156-FD909830B40F"));
                        return lParameter;
                    }
                }

                /// <summary>
                /// Actor settings; 2 byte
                /// 
                /// [STSKIP]STAF_HST; Axis: Sequential;[END STSKIP]
                /// </summary>
                [Parameter("BACB7670-C8FF-408B-9866-9FC79A38E258", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings5_2Byte : Parameter
                {
                    /// <summary>
                    /// The private constructor limits instantiation to Create.
                    /// </summary>
                    private Par_ActorSettings5_2Byte()
                    {
                    }

                    /// <summary>
                    /// Test if Creation of parameter with ID BACB7670-C8FF-408B-9866-9FC79A38E258 is valid
                    /// </summary>
                    /// <returns>Is valid</returns>
                    new public static bool CanCreate()
                    {
                        // Selector code 3 on ActorGroupType5 completes the five distinct codes for
                        // group 5, so each selector value from 0 to 4 maps to one group-5 type.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) &&
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 3))
                            return true;

                        return false;
                    }

                    /// <summary>
                    /// Creates Parameter with ID BACB7670-C8FF-408B-9866-9FC79A38E258
                    /// </summary>
                    /// <returns>Instance of Parameter</returns>
                    new public static Par_ActorSettings5_2Byte Create()
                    {
                        Par_ActorSettings5_2Byte lParameter = new Par_ActorSettings5_2Byte();
                        // This passes Var_Float20_100 with 0x12D8 and group number 5. All other
                        // arguments are the same as in the group-5 siblings.
                        lParameter.Initialize(0x12D8, AddrAttribute.NONVOLATILE, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.MatrixCell, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 5, 0, true, new Guid("BACB7670-C8FF-408B-9866-9FC79A38E258"));
                        return lParameter;
                    }
                }
                /// <summary>
                /// Actor settings; on/off	
                ///
                /// [STSKIP]STAF_HST; Axis: Sequential;[END STSKIP]
                /// </summary>
                [Parameter("331CF831-AC28-420D-9906-A99C04F86C34", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings6OnOff : Parameter
                {
                    /// <summary>
                    /// The constructor is private; instances come only from Create.
                    /// </summary>
                    private Par_ActorSettings6OnOff()
                    {
                    }

                    /// <summary>
                    /// Test if Creation of parameter with ID 331CF831-AC28-420D-9906-A99C04F86C34 is valid
                    /// </summary>
                    /// <returns>Is valid</returns>
                    new public static bool CanCreate()
                    {
                        // Group 6 gate: this is the highest threshold in the set, needing a count
                        // of at least 6 and ActorGroupType6 equal to 0. Example: count 6 with
                        // selector 0 gives true; count 5 gives false.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) &&
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0))
                            return true;

                        return false;
                    }

                    /// <summary>
                    /// Creates Parameter with ID 331CF831-AC28-420D-9906-A99C04F86C34
                    /// </summary>
                    /// <returns>Instance of Parameter</returns>
                    new public static Par_ActorSettings6OnOff Create()
                    {
                        Par_ActorSettings6OnOff lParameter = new Par_ActorSettings6OnOff();
                        // Group 6 uses first argument 0x12DD, which is 0x12D8 + 5, and group
                        // number 6, with Var_ActorSettingsOnOff for selector code 0.
                        lParameter.Initialize(0x12DD, AddrAttribute.NONVOLATILE, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.MatrixCell, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 6, 0, true, new Guid("331CF831-AC28-420D-9906-A99C04F86C34"));
                        return lParameter;
                    }
                }

                /// <summary>
                /// Actor settings; % (84 RTS)
                ///
                /// [STSKIP]STAF_HST; Axis: Sequential;[END STSKIP]
                /// </summary>
                [Parameter("14FB1F02-42F1-4EA4-9634-A008EA59AC2D", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings6Percent : Parameter
                {
                    /// <summary>
                    /// The private constructor keeps creation inside Create.
                    /// </summary>
                    private Par_ActorSettings6Percent()
                    {
                    }

                    /// <summary>
                    /// Test if Creation of parameter with ID 14FB1F02-42F1-4EA4-9634-A008EA59AC2D is valid
                    /// </summary>
                    /// <returns>Is valid</returns>
                    new public static bool CanCreate()
                    {
                        // Selector code 1 on ActorGroupType6 with a count of at least 6.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) &&
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 1))
                            return true;

                        return false;
                    }

                    /// <summary>
                    /// Creates Parameter with ID 14FB1F02-42F1-4EA4-9634-A008EA59AC2D
                    /// </summary>
                    /// <returns>Instance of Parameter</returns>
                    new public static Par_ActorSettings6Percent Create()
                    {
                        Par_ActorSettings6Percent lParameter = new Par_ActorSettings6Percent();
                        // This passes Var_ActorSettingsPercent with 0x12DD and group number 6.
                        // Only the group-dependent arguments differ from the percent types of
                        // earlier groups.
                        lParameter.Initialize(0x12DD, AddrAttribute.NONVOLATILE, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.MatrixCell, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 6, 0, true, new Guid("14FB1F02-42F1-4EA4-9634-A008EA59AC2D"));
                        return lParameter;
                    }
                }

                /// <summary>
                /// Actor settings; 0...255
                /// 
                /// [STSKIP]STAF_HST; Axis: Sequential;[END STSKIP]
                /// </summary>
                [Parameter("A339C6A5-0A4D-4E68-86A5-19C29EE47A96", Conditional=true)]
                [Serializable]
                public partial class Par_ActorSettings6_0_255 : Parameter
                {
                    /// <summary>
                    /// The constructor is private, as in its sibling types, so construction stays
                    /// inside the class.
                    /// </summary>
                    private Par_ActorSettings6_0_255()
                    {
                    }

                    /// <summary>
                    /// Test if Creation of parameter with ID A339C6A5-0A4D-4E68-86A5-19C29EE47A96 is valid
                    /// </summary>
                    /// <returns>Is valid</returns>
                    new public static bool CanCreate()
                    {
                        // Selector code 2 on ActorGroupType6. The count is checked first, so
                        // configurations with five or fewer objects never look up the group-6
                        // selector.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) &&
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 2))
                            return true;

                        // This is reached for a count below 6 or any ActorGroupType6 value other
                        // than 2.
                        return false;
                    }
                }

                #endregion

                #endregion
            }
            #endregion
        }
        #endregion

        #endregion
    }

    #endregion

    #endregion
}
