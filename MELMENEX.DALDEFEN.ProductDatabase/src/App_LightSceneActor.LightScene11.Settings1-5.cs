/*
 * Builds the actor preset parameters of the Col_LightScene11 column. Each actor group n from 1 to
 * 4 has five variants, and group 5 has its OnOff variant's check. For a variant, CanCreate is true
 * when the global object count is at least n and group n's ActorGroupType entry equals that
 * variant's code: 0 OnOff, 1 Percent, 2 0_255, 3 2Byte, 4 Lichtszenenummer. Because one entry
 * holds one value, at most one variant per group passes at a time. Create does not consult
 * CanCreate, so callers check it first. Create then calls Initialize with a per-group first value
 * (2004, stepping by 5 per group), a per-variant variable name and that variant's Guid.
 */
namespace MELMENEX.DALDEFEN.ProductDatabase
{
    /// <summary>
    /// Sub application for LightSceneActor
    /// </summary>
    public partial class App_LightSceneActor : MELMENEX.pp.ProductData.Application
    {
        #region 0124A41A-84F1-469E-8C09-E6644AB69F1C

        /// <summary>
        /// Main parameter matrix for configuring LightScene settings.
        /// </summary>
        public partial class Matrix_LightScene : MELMENEX.pp.ProductData.Parameter
        {
            #region 0124A41A-84F1-469E-8C09-E6644AB69F1C

            public partial class Col_LightScene11 : MELMENEX.pp.ProductData.Parameter
            {
                #region 4D423125-4F3B-47E2-94B0-BA446834D36F

                /// <summary>
                /// Parameter for LightScene actor settings (OnOff mode).
                /// </summary>
                public partial class Par_ActorSettings1OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// True only when the global object count is at least 1 and group 1's type code
                    /// is 0. With a count of 0 the &amp;&amp; stops early and the group-type entry
                    /// is never read.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // The count is read from ParameterValueList.GlobalList and the group type
                        // from ParameterValueList.List, keyed by its '+'-joined
                        // Matrix_LightScene+Col_ActorType path. Example: a count of 2 with type 0
                        // returns true. A count of 2 with type 1 returns false here and true in
                        // Par_ActorSettings1Percent instead.
                        return
                        MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 &&
                        MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0;
                    }

                    /// <summary>
                    /// Builds the group 1 OnOff parameter without checking CanCreate, so a call
                    /// made while CanCreate is false still returns an initialized instance.
                    /// </summary>
                    public static Col_LightScene11.Par_ActorSettings1OnOff Create()
                    {
                        Col_LightScene11.Par_ActorSettings1OnOff result = new Col_LightScene11.Par_ActorSettings1OnOff();
                        // The first value, 2004, is shared by all five group-1 variants, so the
                        // value stays the same whichever variant is chosen. 0xFFFFFFFFFFul and
                        // 1099511627775 are the same number, 2^40 − 1, written once as a ulong hex
                        // literal and once in decimal. The label is looked up under
                        // Text_AktorVoreinstellung on every call. The group index 1 matches the
                        // digit in the class name and the count threshold in CanCreate.
                        result.Initialize(2004, MELMENEX.pp.PDBEnums.AddrAttribute.View, 5, 0xFFFFFFFFFFul,
                               0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Short, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 1, 0, true, new System.Guid("4D423125-4F3B-47E2-94B0-BA446834D36F"));
                        // Each call returns a new instance; nothing is cached between calls.
                        return result;
                    }
                }

                #endregion

                #region BB303463-9FF0-4F73-B6E2-2C821322A5ED

                /// <summary>
                /// Parameter for LightScene actor settings (percent mode).
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("BB303463-9FF0-4F73-B6E2-2C821322A5ED", Conditional = true)]
                public class Par_ActorSettings1Percent : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Keeping the constructor private means code outside the class gets an
                    /// instance only through Create, which always runs Initialize before returning
                    /// it.
                    /// </summary>
                    private Par_ActorSettings1Percent()
                    {
                    }

                    /// <summary>
                    /// Uses the same group-1 count test as the OnOff variant but requires type code
                    /// 1. Since the entry cannot be 0 and 1 at once, this and
                    /// Par_ActorSettings1OnOff never pass together.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: a count of 1 with ActorGroupType1 equal to 1 gives true. A
                        // count of 0 gives false without touching ActorGroupType1.
                        return
                        MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 &&
                        MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1;
                    }

                    /// <summary>
                    /// Follows the same pattern as the group 1 OnOff Create and likewise skips the
                    /// CanCreate check.
                    /// </summary>
                    public static Col_LightScene11.Par_ActorSettings1Percent Create()
                    {
                        Col_LightScene11.Par_ActorSettings1Percent result = new Col_LightScene11.Par_ActorSettings1Percent();
                        // Differs from the group 1 OnOff call only in the variable name
                        // "Var_ActorSettingsPercent" and the Guid. The first value 2004 and group
                        // index 1 are unchanged.
                        result.Initialize(2004, MELMENEX.pp.PDBEnums.AddrAttribute.View, 5, 0xFFFFFFFFFFul,
                               0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Short, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 1, 0, true, new System.Guid("BB303463-9FF0-4F73-B6E2-2C821322A5ED"));
                        // Hands back the freshly initialized Percent variant.
                        return result;
                    }
                }

                #endregion

                #region 8667C526-DBA2-49CC-9F71-C6F57E7E63C3

                /// <summary>
                /// Parameter for LightScene actor settings (value 0-255 mode).
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("8667C526-DBA2-49CC-9F71-C6F57E7E63C3", Conditional = true)]
                public class Par_ActorSettings1_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private for the same reason as the other variants: Create is the only
                    /// construction path, and it always initializes.
                    /// </summary>
                    private Par_ActorSettings1_0_255()
                    {
                    }

                    /// <summary>
                    /// Group 1 with type code 2. Example: a count of 5 with ActorGroupType1 equal
                    /// to 2 returns true here, and false in the other four group-1 variants.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // A larger object count does not change the outcome once it is at least 1;
                        // only the type code decides which group-1 variant passes.
                        return
                        MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 &&
                        MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2;
                    }

                    /// <summary>
                    /// Builds the 0_255 variant of group 1 whether or not its CanCreate condition
                    /// currently holds.
                    /// </summary>
                    public static Col_LightScene11.Par_ActorSettings1_0_255 Create()
                    {
                        Col_LightScene11.Par_ActorSettings1_0_255 result = new Col_LightScene11.Par_ActorSettings1_0_255();
                        // Uses the variable name "Var_Float_0_255". All other arguments equal the
                        // other group-1 variants, apart from the Guid, which is unique to this
                        // class.
                        result.Initialize(2004, MELMENEX.pp.PDBEnums.AddrAttribute.View, 5, 0xFFFFFFFFFFul,
                               0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Short, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 1, 0, true, new System.Guid("8667C526-DBA2-49CC-9F71-C6F57E7E63C3"));
                        // Returns the initialized group 1 0_255 instance.
                        return result;
                    }
                }

                #endregion

                #region AC2C35D5-3ED5-44FD-9950-38A4A48A559B

                /// <summary>
                /// Parameter for LightScene actor settings (light scene number mode).
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("AC2C35D5-3ED5-44FD-9950-38A4A48A559B", Conditional = true)]
                public class Par_ActorSettings1_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Only Create can call this constructor, so no uninitialized instance leaves
                    /// the class.
                    /// </summary>
                    private Par_ActorSettings1_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// Requires type code 4, not 3. Code 3 belongs to Par_ActorSettings1_2Byte
                    /// below, so the order of classes in the file does not follow the code order.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Any type code outside 0 to 4 makes all five group-1 checks false, so no
                        // group-1 preset is created.
                        return
                        MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 &&
                        MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4;
                    }

                    /// <summary>
                    /// Builds the group 1 Lichtszenenummer variant without checking CanCreate.
                    /// </summary>
                    public static Col_LightScene11.Par_ActorSettings1_Lichtszenenummer Create()
                    {
                        Col_LightScene11.Par_ActorSettings1_Lichtszenenummer result = new Col_LightScene11.Par_ActorSettings1_Lichtszenenummer();
                        // Uses the variable name "Var_FloatValue_1_32". The first value 2004 and
                        // group index 1 match the other group-1 variants.
                        result.Initialize(2004, MELMENEX.pp.PDBEnums.AddrAttribute.View, 5, 0xFFFFFFFFFFul,
                               0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Short, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 1, 0, true, new System.Guid("AC2C35D5-3ED5-44FD-9950-38A4A48A559B"));
                        // Returns the initialized group 1 Lichtszenenummer instance.
                        return result;
                    }
                }

                #endregion

                #region 2E1C45E6-EE76-4B31-982D-086C595A9D89

                /// <summary>
                /// Parameter for LightScene actor settings (2-byte mode, range 20-100).
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("2E1C45E6-EE76-4B31-982D-086C595A9D89", Conditional = true)]
                public class Par_ActorSettings1_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private constructor; instances come only from Create.
                    /// </summary>
                    private Par_ActorSettings1_2Byte()
                    {
                    }

                    /// <summary>
                    /// The last group-1 variant, gated on type code 3. Together with codes 0, 1, 2
                    /// and 4 above, each code from 0 to 4 maps to exactly one group-1 class.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: a count of 1 with ActorGroupType1 equal to 3 gives true.
                        // Changing the count to 0 gives false whatever the type code is.
                        return
                        MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 &&
                        MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3;
                    }

                    /// <summary>
                    /// Builds the group 1 2Byte variant; the caller is responsible for having
                    /// checked CanCreate.
                    /// </summary>
                    public static Col_LightScene11.Par_ActorSettings1_2Byte Create()
                    {
                        Col_LightScene11.Par_ActorSettings1_2Byte result = new Col_LightScene11.Par_ActorSettings1_2Byte();
                        // Uses the variable name "Var_Float20_100". As with every group-1 variant,
                        // it passes 2004 and group index 1.
                        result.Initialize(2004, MELMENEX.pp.PDBEnums.AddrAttribute.View, 5, 0xFFFFFFFFFFul,
                               0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Short, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 1, 0, true, new System.Guid("2E1C45E6-EE76-4B31-982D-086C595A9D89"));
                        // Returns the initialized group 1 2Byte instance.
                        return result;
                    }
                }

                #endregion

                #region D6A8A58C-DD50-4E9E-B83F-F975D5A06E33

                /// <summary>
                /// Parameter for LightScene actor settings (OnOff mode).
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("D6A8A58C-DD50-4E9E-B83F-F975D5A06E33", Conditional = true)]
                public class Par_ActorSettings2OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private, so group-2 presets are only obtainable through Create.
                    /// </summary>
                    private Par_ActorSettings2OnOff()
                    {
                    }

                    /// <summary>
                    /// Group 2 needs a count of at least 2. With a count of 1, all five group-2
                    /// checks are false regardless of ActorGroupType2, while group 1 can still
                    /// pass.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // The type code is read from the group-2 entry, so group 2's choice is
                        // independent of group 1's. Example: ActorGroupType1 = 1 and
                        // ActorGroupType2 = 0 with a count of 2 yields Par_ActorSettings1Percent
                        // and this class.
                        return
                        MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 &&
                        MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0;
                    }

                    /// <summary>
                    /// Builds the group 2 OnOff parameter without checking CanCreate.
                    /// </summary>
                    public static Col_LightScene11.Par_ActorSettings2OnOff Create()
                    {
                        Col_LightScene11.Par_ActorSettings2OnOff result = new Col_LightScene11.Par_ActorSettings2OnOff();
                        // The first value 2009 is group 1's 2004 plus 5, and the group index is 2.
                        // Otherwise it matches the group 1 OnOff call, apart from the Guid.
                        result.Initialize(2009, MELMENEX.pp.PDBEnums.AddrAttribute.View, 5, 0xFFFFFFFFFFul,
                               0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Short, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 2, 0, true, new System.Guid("D6A8A58C-DD50-4E9E-B83F-F975D5A06E33"));
                        // Returns the initialized group 2 OnOff instance.
                        return result;
                    }
                }

                #endregion

                #region 03B594C8-237B-4D06-BDE3-AC8B41BB101B

                /// <summary>
                /// Parameter for LightScene actor settings (percent mode).
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("03B594C8-237B-4D06-BDE3-AC8B41BB101B", Conditional = true)]
                public class Par_ActorSettings2Percent : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private constructor; Create is the only entry point.
                    /// </summary>
                    private Par_ActorSettings2Percent()
                    {
                    }

                    /// <summary>
                    /// Group 2 with type code 1. Example: a count of 3 with ActorGroupType2 equal
                    /// to 1 gives true.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // The && evaluates the count first, so ActorGroupType2 is only read once
                        // at least two objects are configured.
                        return
                        MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 &&
                        MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1;
                    }

                    /// <summary>
                    /// Builds the group 2 Percent variant, again with no CanCreate check inside.
                    /// </summary>
                    public static Col_LightScene11.Par_ActorSettings2Percent Create()
                    {
                        Col_LightScene11.Par_ActorSettings2Percent result = new Col_LightScene11.Par_ActorSettings2Percent();
                        // Passes 2009 and group index 2, like every group-2 variant, with the
                        // variable name "Var_ActorSettingsPercent".
                        result.Initialize(2009, MELMENEX.pp.PDBEnums.AddrAttribute.View, 5, 0xFFFFFFFFFFul,
                               0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Short, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 2, 0, true, new System.Guid("03B594C8-237B-4D06-BDE3-AC8B41BB101B"));
                        // Returns the initialized group 2 Percent instance.
                        return result;
                    }
                }

                #endregion

                #region 9FCC2CBD-7CDD-4C68-B4FB-881981F14112

                /// <summary>
                /// Parameter for LightScene actor settings (value 0-255 mode).
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("9FCC2CBD-7CDD-4C68-B4FB-881981F14112", Conditional = true)]
                public class Par_ActorSettings2_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private; construction goes through Create.
                    /// </summary>
                    private Par_ActorSettings2_0_255()
                    {
                    }

                    /// <summary>
                    /// Group 2 with type code 2. It excludes the other group-2 classes because
                    /// their codes are 0, 1, 3 and 4.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: a count of 2 with ActorGroupType2 equal to 2 gives true. A
                        // count of 1 gives false.
                        return
                        MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 &&
                        MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2;
                    }

                    /// <summary>
                    /// Builds the group 2 0_255 variant.
                    /// </summary>
                    public static Col_LightScene11.Par_ActorSettings2_0_255 Create()
                    {
                        Col_LightScene11.Par_ActorSettings2_0_255 result = new Col_LightScene11.Par_ActorSettings2_0_255();
                        // Uses "Var_Float_0_255" with the group-2 value 2009 and index 2.
                        result.Initialize(2009, MELMENEX.pp.PDBEnums.AddrAttribute.View, 5, 0xFFFFFFFFFFul,
                               0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Short, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 2, 0, true, new System.Guid("9FCC2CBD-7CDD-4C68-B4FB-881981F14112"));
                        // Returns the initialized group 2 0_255 instance.
                        return result;
                    }
                }

                #endregion

                #region 8430288D-1D65-4A04-B502-9B725BF72B3A

                /// <summary>
                /// Parameter for LightScene actor settings (light scene number mode).
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("8430288D-1D65-4A04-B502-9B725BF72B3A", Conditional = true)]
                public class Par_ActorSettings2_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private constructor; only Create builds this class.
                    /// </summary>
                    private Par_ActorSettings2_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// Group 2 with type code 4, keeping the same code-to-variant mapping as group
                    /// 1.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: a count of 4 with ActorGroupType2 equal to 4 gives true. The
                        // same count with ActorGroupType2 equal to 3 selects
                        // Par_ActorSettings2_2Byte instead.
                        return
                        MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 &&
                        MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 4;
                    }

                    /// <summary>
                    /// Builds the group 2 Lichtszenenummer variant without checking CanCreate.
                    /// </summary>
                    public static Col_LightScene11.Par_ActorSettings2_Lichtszenenummer Create()
                    {
                        Col_LightScene11.Par_ActorSettings2_Lichtszenenummer result = new Col_LightScene11.Par_ActorSettings2_Lichtszenenummer();
                        // Uses "Var_FloatValue_1_32" with first value 2009 and group index 2.
                        result.Initialize(2009, MELMENEX.pp.PDBEnums.AddrAttribute.View, 5, 0xFFFFFFFFFFul,
                               0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Short, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 2, 0, true, new System.Guid("8430288D-1D65-4A04-B502-9B725BF72B3A"));
                        // Returns the initialized group 2 Lichtszenenummer instance.
                        return result;
                    }
                }

                #endregion

                #region 687A526F-25A7-40FE-9864-52352902B1C8

                /// <summary>
                /// Parameter for LightScene actor settings (2-byte mode, range 20-100).
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("687A526F-25A7-40FE-9864-52352902B1C8", Conditional = true)]
                public class Par_ActorSettings2_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private constructor; instances come only from Create.
                    /// </summary>
                    private Par_ActorSettings2_2Byte()
                    {
                    }

                    /// <summary>
                    /// Group 2 with type code 3. This is the last group-2 variant; any code outside
                    /// 0 to 4 leaves group 2 with no preset.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: a count of 2 with ActorGroupType2 equal to 3 gives true.
                        return
                        MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 &&
                        MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3;
                    }

                    /// <summary>
                    /// Builds the group 2 2Byte variant.
                    /// </summary>
                    public static Col_LightScene11.Par_ActorSettings2_2Byte Create()
                    {
                        Col_LightScene11.Par_ActorSettings2_2Byte result = new Col_LightScene11.Par_ActorSettings2_2Byte();
                        // Uses "Var_Float20_100", 2009 and group index 2.
                        result.Initialize(2009, MELMENEX.pp.PDBEnums.AddrAttribute.View, 5, 0xFFFFFFFFFFul,
                               0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Short, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 2, 0, true, new System.Guid("687A526F-25A7-40FE-9864-52352902B1C8"));
                        // Returns the initialized group 2 2Byte instance.
                        return result;
                    }
                }

                #endregion

                #region D8284238-2704-48DF-9A36-1E0860C73839

                /// <summary>
                /// Parameter for LightScene actor settings (OnOff mode).
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("D8284238-2704-48DF-9A36-1E0860C73839", Conditional = true)]
                public class Par_ActorSettings3OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private; construction only through Create.
                    /// </summary>
                    private Par_ActorSettings3OnOff()
                    {
                    }

                    /// <summary>
                    /// Group 3 needs a count of at least 3 and ActorGroupType3 equal to 0. Example:
                    /// a count of 3 enables groups 1 to 3 and leaves every group-4 check false.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // ActorGroupType3 is only read when the count test passes, because &&
                        // short-circuits.
                        return
                        MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 &&
                        MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0;
                    }

                    /// <summary>
                    /// Builds the group 3 OnOff parameter without checking CanCreate.
                    /// </summary>
                    public static Col_LightScene11.Par_ActorSettings3OnOff Create()
                    {
                        Col_LightScene11.Par_ActorSettings3OnOff result = new Col_LightScene11.Par_ActorSettings3OnOff();
                        // The first value 2014 is 2004 plus 2 × 5, following 2004 + 5 × (n − 1)
                        // for group n = 3. The group index is 3.
                        result.Initialize(2014, MELMENEX.pp.PDBEnums.AddrAttribute.View, 5, 0xFFFFFFFFFFul,
                               0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Short, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 3, 0, true, new System.Guid("D8284238-2704-48DF-9A36-1E0860C73839"));
                        // Returns the initialized group 3 OnOff instance.
                        return result;
                    }
                }

                #endregion

                #region C5E69134-4D9C-46A5-B061-B58F2EA9E2FB

                /// <summary>
                /// Parameter for LightScene actor settings (percent mode).
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("C5E69134-4D9C-46A5-B061-B58F2EA9E2FB", Conditional = true)]
                public class Par_ActorSettings3Percent : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private constructor; only Create builds this class.
                    /// </summary>
                    private Par_ActorSettings3Percent()
                    {
                    }

                    /// <summary>
                    /// Group 3 with type code 1.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: a count of 3 with ActorGroupType3 equal to 1 gives true. A
                        // count of 2 gives false.
                        return
                        MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 &&
                        MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1;
                    }

                    /// <summary>
                    /// Builds the group 3 Percent variant.
                    /// </summary>
                    public static Col_LightScene11.Par_ActorSettings3Percent Create()
                    {
                        Col_LightScene11.Par_ActorSettings3Percent result = new Col_LightScene11.Par_ActorSettings3Percent();
                        // Uses "Var_ActorSettingsPercent" with 2014 and group index 3.
                        result.Initialize(2014, MELMENEX.pp.PDBEnums.AddrAttribute.View, 5, 0xFFFFFFFFFFul,
                               0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Short, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 3, 0, true, new System.Guid("C5E69134-4D9C-46A5-B061-B58F2EA9E2FB"));
                        // Returns the initialized group 3 Percent instance.
                        return result;
                    }
                }

                #endregion

                #region 1D8328A6-1708-49BE-A3D0-C4AF33599CBD

                /// <summary>
                /// Parameter for LightScene actor settings (value 0-255 mode).
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("1D8328A6-1708-49BE-A3D0-C4AF33599CBD", Conditional = true)]
                public class Par_ActorSettings3_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private; Create is the only construction route.
                    /// </summary>
                    private Par_ActorSettings3_0_255()
                    {
                    }

                    /// <summary>
                    /// Group 3 with type code 2.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: a count of 4 with ActorGroupType3 equal to 2 gives true.
                        return
                        MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 &&
                        MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 2;
                    }

                    /// <summary>
                    /// Builds the group 3 0_255 variant.
                    /// </summary>
                    public static Col_LightScene11.Par_ActorSettings3_0_255 Create()
                    {
                        Col_LightScene11.Par_ActorSettings3_0_255 result = new Col_LightScene11.Par_ActorSettings3_0_255();
                        // Uses "Var_Float_0_255" with 2014 and group index 3.
                        result.Initialize(2014, MELMENEX.pp.PDBEnums.AddrAttribute.View, 5, 0xFFFFFFFFFFul,
                               0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Short, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 3, 0, true, new System.Guid("1D8328A6-1708-49BE-A3D0-C4AF33599CBD"));
                        // Returns the initialized group 3 0_255 instance.
                        return result;
                    }
                }

                #endregion

                #region 661A12C0-07CD-4EE4-8CFB-373D4EAFA348

                /// <summary>
                /// Parameter for LightScene actor settings (light scene number mode).
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("661A12C0-07CD-4EE4-8CFB-373D4EAFA348", Conditional = true)]
                public class Par_ActorSettings3_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private constructor; only Create produces instances.
                    /// </summary>
                    private Par_ActorSettings3_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// Group 3 with type code 4.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: a count of 3 with ActorGroupType3 equal to 4 gives true.
                        return
                        MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 &&
                        MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 4;
                    }

                    /// <summary>
                    /// Builds the group 3 Lichtszenenummer variant.
                    /// </summary>
                    public static Col_LightScene11.Par_ActorSettings3_Lichtszenenummer Create()
                    {
                        Col_LightScene11.Par_ActorSettings3_Lichtszenenummer result = new Col_LightScene11.Par_ActorSettings3_Lichtszenenummer();
                        // Uses "Var_FloatValue_1_32" with 2014 and group index 3.
                        result.Initialize(2014, MELMENEX.pp.PDBEnums.AddrAttribute.View, 5, 0xFFFFFFFFFFul,
                               0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Short, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 3, 0, true, new System.Guid("661A12C0-07CD-4EE4-8CFB-373D4EAFA348"));
                        // Returns the initialized group 3 Lichtszenenummer instance.
                        return result;
                    }
                }

                #endregion

                #region FF2E4F7A-2A39-4860-BAB0-7AFC5F446524

                /// <summary>
                /// Parameter for LightScene actor settings (2-byte mode, range 20-100).
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("FF2E4F7A-2A39-4860-BAB0-7AFC5F446524", Conditional = true)]
                public class Par_ActorSettings3_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private; built only through Create.
                    /// </summary>
                    private Par_ActorSettings3_2Byte()
                    {
                    }

                    /// <summary>
                    /// Group 3 with type code 3, completing the five group-3 codes.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: a count of 3 with ActorGroupType3 equal to 3 gives true.
                        return
                        MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 &&
                        MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3;
                    }

                    /// <summary>
                    /// Builds the group 3 2Byte variant.
                    /// </summary>
                    public static Col_LightScene11.Par_ActorSettings3_2Byte Create()
                    {
                        Col_LightScene11.Par_ActorSettings3_2Byte result = new Col_LightScene11.Par_ActorSettings3_2Byte();
                        // Uses "Var_Float20_100" with 2014 and group index 3.
                        result.Initialize(2014, MELMENEX.pp.PDBEnums.AddrAttribute.View, 5, 0xFFFFFFFFFFul,
                               0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Short, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 3, 0, true, new System.Guid("FF2E4F7A-2A39-4860-BAB0-7AFC5F446524"));
                        // Returns the initialized group 3 2Byte instance.
                        return result;
                    }
                }

                #endregion

                #region 3AE77DDA-469E-4F9D-B5F2-E2B074DA5A6B

                /// <summary>
                /// Parameter for LightScene actor settings (OnOff mode).
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("3AE77DDA-469E-4F9D-B5F2-E2B074DA5A6B", Conditional = true)]
                public class Par_ActorSettings4OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private constructor; instances come only from Create.
                    /// </summary>
                    private Par_ActorSettings4OnOff()
                    {
                    }

                    /// <summary>
                    /// Group 4 needs a count of at least 4 and ActorGroupType4 equal to 0. A count
                    /// of 3 or less makes every group-4 check false.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: a count of 4 with ActorGroupType4 equal to 0 gives true.
                        return
                        MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
                        MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0;
                    }

                    /// <summary>
                    /// Builds the group 4 OnOff parameter without checking CanCreate.
                    /// </summary>
                    public static Col_LightScene11.Par_ActorSettings4OnOff Create()
                    {
                        Col_LightScene11.Par_ActorSettings4OnOff result = new Col_LightScene11.Par_ActorSettings4OnOff();
                        // The first value 2019 is 2004 plus 3 × 5 for group 4, and the group index
                        // is 4.
                        result.Initialize(2019, MELMENEX.pp.PDBEnums.AddrAttribute.View, 5, 0xFFFFFFFFFFul,
                               0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Short, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 4, 0, true, new System.Guid("3AE77DDA-469E-4F9D-B5F2-E2B074DA5A6B"));
                        // Returns the initialized group 4 OnOff instance.
                        return result;
                    }
                }

                #endregion

                #region E7D258AE-09BE-4B0C-AF1A-DF588A0E01F3

                /// <summary>
                /// Parameter for LightScene actor settings (percent mode).
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("E7D258AE-09BE-4B0C-AF1A-DF588A0E01F3", Conditional = true)]
                public class Par_ActorSettings4Percent : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private; Create is the only way in.
                    /// </summary>
                    private Par_ActorSettings4Percent()
                    {
                    }

                    /// <summary>
                    /// Group 4 with type code 1.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: a count of 5 with ActorGroupType4 equal to 1 gives true.
                        return
                        MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
                        MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 1;
                    }

                    /// <summary>
                    /// Builds the group 4 Percent variant.
                    /// </summary>
                    public static Col_LightScene11.Par_ActorSettings4Percent Create()
                    {
                        Col_LightScene11.Par_ActorSettings4Percent result = new Col_LightScene11.Par_ActorSettings4Percent();
                        // Uses "Var_ActorSettingsPercent" with 2019 and group index 4.
                        result.Initialize(2019, MELMENEX.pp.PDBEnums.AddrAttribute.View, 5, 0xFFFFFFFFFFul,
                               0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Short, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 4, 0, true, new System.Guid("E7D258AE-09BE-4B0C-AF1A-DF588A0E01F3"));
                        // Returns the initialized group 4 Percent instance.
                        return result;
                    }
                }

                #endregion

                #region FC4D5AC3-935F-4D92-B91A-1E181698CB68

                /// <summary>
                /// Parameter for LightScene actor settings (value 0-255 mode).
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("FC4D5AC3-935F-4D92-B91A-1E181698CB68", Conditional = true)]
                public class Par_ActorSettings4_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private constructor; only Create builds this class.
                    /// </summary>
                    private Par_ActorSettings4_0_255()
                    {
                    }

                    /// <summary>
                    /// Group 4 with type code 2.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: a count of 4 with ActorGroupType4 equal to 2 gives true.
                        return
                        MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
                        MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 2;
                    }

                    /// <summary>
                    /// Builds the group 4 0_255 variant.
                    /// </summary>
                    public static Col_LightScene11.Par_ActorSettings4_0_255 Create()
                    {
                        Col_LightScene11.Par_ActorSettings4_0_255 result = new Col_LightScene11.Par_ActorSettings4_0_255();
                        // Uses "Var_Float_0_255" with 2019 and group index 4.
                        result.Initialize(2019, MELMENEX.pp.PDBEnums.AddrAttribute.View, 5, 0xFFFFFFFFFFul,
                               0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Short, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 4, 0, true, new System.Guid("FC4D5AC3-935F-4D92-B91A-1E181698CB68"));
                        // Returns the initialized group 4 0_255 instance.
                        return result;
                    }
                }

                #endregion

                #region 0C3AC66C-6850-4395-83EF-18FE83390BB4

                /// <summary>
                /// Parameter for LightScene actor settings (light scene number mode).
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("0C3AC66C-6850-4395-83EF-18FE83390BB4", Conditional = true)]
                public class Par_ActorSettings4_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private; construction only through Create.
                    /// </summary>
                    private Par_ActorSettings4_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// Group 4 with type code 4.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: a count of 4 with ActorGroupType4 equal to 4 gives true.
                        return
                        MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
                        MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 4;
                    }

                    /// <summary>
                    /// Builds the group 4 Lichtszenenummer variant.
                    /// </summary>
                    public static Col_LightScene11.Par_ActorSettings4_Lichtszenenummer Create()
                    {
                        Col_LightScene11.Par_ActorSettings4_Lichtszenenummer result = new Col_LightScene11.Par_ActorSettings4_Lichtszenenummer();
                        // Uses "Var_FloatValue_1_32" with 2019 and group index 4.
                        result.Initialize(2019, MELMENEX.pp.PDBEnums.AddrAttribute.View, 5, 0xFFFFFFFFFFul,
                               0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Short, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 4, 0, true, new System.Guid("0C3AC66C-6850-4395-83EF-18FE83390BB4"));
                        // Returns the initialized group 4 Lichtszenenummer instance.
                        return result;
                    }
                }

                #endregion

                #region BC0D34D6-81A9-497E-90AA-19037FC2FEF4

                /// <summary>
                /// Parameter for LightScene actor settings (2-byte mode, range 20-100).
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("BC0D34D6-81A9-497E-90AA-19037FC2FEF4", Conditional = true)]
                public class Par_ActorSettings4_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private constructor; instances come only from Create.
                    /// </summary>
                    private Par_ActorSettings4_2Byte()
                    {
                    }

                    /// <summary>
                    /// Group 4 with type code 3, the last of the group-4 codes.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: a count of 4 with ActorGroupType4 equal to 3 gives true.
                        return
                        MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
                        MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 3;
                    }

                    /// <summary>
                    /// Builds the group 4 2Byte variant.
                    /// </summary>
                    public static Col_LightScene11.Par_ActorSettings4_2Byte Create()
                    {
                        Col_LightScene11.Par_ActorSettings4_2Byte result = new Col_LightScene11.Par_ActorSettings4_2Byte();
                        // Uses "Var_Float20_100" with 2019 and group index 4.
                        result.Initialize(2019, MELMENEX.pp.PDBEnums.AddrAttribute.View, 5, 0xFFFFFFFFFFul,
                               0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Short, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 4, 0, true, new System.Guid("BC0D34D6-81A9-497E-90AA-19037FC2FEF4"));
                        // Returns the initialized group 4 2Byte instance.
                        return result;
                    }
                }

                #endregion

                #region D1B12D5A-04E2-4DC5-81F4-CCDE8114A3DE

                /// <summary>
                /// Parameter for LightScene actor settings (OnOff mode).
                /// </summary>
                [System.Serializable()]
                [MELMENEX.pp.ProductData.ParameterAttribute("D1B12D5A-04E2-4DC5-81F4-CCDE8114A3DE", Conditional = true)]
                public partial class Par_ActorSettings5OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private, so no code outside this class can construct the group 5 OnOff
                    /// parameter with new.
                    /// </summary>
                    private Par_ActorSettings5OnOff()
                    {
                    }

                    /// <summary>
                    /// Group 5 needs a count of at least 5 and ActorGroupType5 equal to 0. A count
                    /// of 4 or less makes it false.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: a count of 5 with ActorGroupType5 equal to 0 gives true. The
                        // same count with ActorGroupType5 equal to 1 gives false here.
                        return
                        MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 &&
                        MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0;
                    }
                }

                #endregion
            }

            #endregion
        }

        #endregion

    }
}
