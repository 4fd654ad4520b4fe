/*
 * Defines the preset parameters for light scene 15 of the actor-oriented light-scene matrix, with
 * one nested class for each pairing of actor slot (1 to 5) and value kind. Each class's static
 * CanCreate reads shared state from ParameterValueList: the global object count must reach the
 * slot number, and that slot's actor group type must equal the single value the class handles. The
 * OnOff classes handle 0, Percent 1, 0_255 2, 2Byte 3 and Lichtszenenummer 4. Create, where
 * present, builds the instance and passes fixed data to Initialize, including a per-slot number
 * that rises by 5 from slot to slot. Create checks nothing itself, so the condition only applies
 * where CanCreate is consulted first.
 */
using System;
using System.Resources;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;
using MELMENEX.DALDEFEN.ProductDatabase;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
    [Serializable, Application("A83F8226-8406-4D01-80F5-AE4CF7C12D8D", Conditional = false)]
    public partial class App_LightSceneActor : Application
    {
        /// <summary>Aktororientierte Lichtszenen</summary>
        [Serializable, Parameter("754E80C9-0B4B-484F-A451-4ED1E78E3F4F", Conditional = false)]
        public partial class Matrix_LightScene : Parameter
        {
            /// <summary>Lichtszene 15</summary>
            public partial class Col_LightScene15 : Parameter
            {
                /// <summary>Byte 0 - 255</summary>
                public partial class Par_ActorSettings1_0_255 : Parameter
                {
                    /// <summary>
                    /// Returns true only when at least one object is configured and actor group
                    /// type 1 equals 2. For example, 3 objects with type 2 gives true, while 0
                    /// objects, or type 4, gives false.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // The object count comes from GlobalList and the actor type from List,
                        // each looked up by a key that joins page or matrix, column and parameter
                        // names with '+'. Because && short-circuits, the actor type is not read
                        // when the count test fails.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2L)
                            return true;
                        // Reached for every other type value, including 0, 1, 3 and 4, which
                        // belong to the sibling classes of slot 1. Since a slot has one type
                        // value, at most one of its five classes can answer true.
                        return false;
                    }

                    /// <summary>
                    /// Produces a configured instance whether or not CanCreate would allow it. The
                    /// caller decides whether the parameter exists.
                    /// </summary>
                    public static Par_ActorSettings1_0_255 Create()
                    {
                        // The instance is unconfigured until the Initialize call on the next
                        // statement runs.
                        Par_ActorSettings1_0_255 param = new Par_ActorSettings1_0_255();
                        // Slot 1 passes 2804 as the first argument; slots 2 to 5 pass 2809, 2814,
                        // 2819 and 2824, i.e. 2804 + 5 × (slot − 1). The slot number 1 is passed
                        // again after the value-type name "Var_Float_0_255". The label text is
                        // fetched from the resource manager on every call.
                        param.Initialize(2804, AddrAttribute.Solid, 5, 1099511627775UL, 0, 1099511627775L, ParamType.PlainValue,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 1, 0, true,
                            new Guid("5CD95A0D-94AC-43F0-B739-83652AE3623E"));
                        // The Guid handed to Initialize is this class's own identifier, distinct
                        // from those of the other classes in the file.
                        return param;
                    }
                }

                /// <summary>1 - 32</summary>
                [Serializable, Parameter("DB6EFB09-DE19-4B51-8AF8-900E7DD2C5C1", Conditional = true)]
                public partial class Par_ActorSettings1_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// A private constructor means outside code can only get an instance through
                    /// Create, which always runs Initialize before returning it.
                    /// </summary>
                    private Par_ActorSettings1_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// Condition for the 1–32 variant of slot 1: at least one object, and actor
                    /// group type 1 equal to 4. With 1 object and type 4 it returns true; with type
                    /// 3 the 2Byte class of the same slot answers instead.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // The threshold 1 matches the slot number. Slot n requires NumberOfObjects
                        // ≥ n, so lowering the count hides the higher slots first.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4L)
                            return true;
                        // Any count below 1, or any type other than 4, ends here.
                        return false;
                    }

                    /// <summary>
                    /// Same construction path as the other slot-1 classes. Only the value-type name
                    /// and the Guid differ.
                    /// </summary>
                    public static Par_ActorSettings1_Lichtszenenummer Create()
                    {
                        Par_ActorSettings1_Lichtszenenummer param = new Par_ActorSettings1_Lichtszenenummer();
                        // "Var_FloatValue_1_32" selects the value type for this variant. The Guid
                        // repeats the one in this class's Parameter attribute, so both identify
                        // the same parameter.
                        param.Initialize(2804, AddrAttribute.Solid, 5, 1099511627775UL, 0, 1099511627775L, ParamType.PlainValue,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 1, 0, true,
                            new Guid("DB6EFB09-DE19-4B51-8AF8-900E7DD2C5C1"));
                        return param;
                    }
                }

                /// <summary>20 - 100</summary>
                [Serializable, Parameter("363628F7-A315-40A9-B462-4A208DC4AF8B", Conditional = true)]
                public partial class Par_ActorSettings1_2Byte : Parameter
                {
                    /// <summary>
                    /// Only Create can construct this class, so each instance leaves Create already
                    /// initialized.
                    /// </summary>
                    private Par_ActorSettings1_2Byte()
                    {
                    }

                    /// <summary>
                    /// True for slot 1 when at least one object exists and the actor group type is
                    /// 3, the value reserved for the 20–100 variant.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Uses the same two keys as the other slot-1 checks. Only the compared
                        // type value, 3L, sets this class apart.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3L)
                            return true;
                        return false;
                    }

                    /// <summary>
                    /// Builds the 20–100 variant of slot 1 without checking the matrix state.
                    /// </summary>
                    public static Par_ActorSettings1_2Byte Create()
                    {
                        Par_ActorSettings1_2Byte param = new Par_ActorSettings1_2Byte();
                        // Same slot number 2804 and slot index 1 as the other slot-1 classes.
                        // "Var_Float20_100" is what distinguishes the value range.
                        param.Initialize(2804, AddrAttribute.Solid, 5, 1099511627775UL, 0, 1099511627775L, ParamType.PlainValue,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 1, 0, true,
                            new Guid("363628F7-A315-40A9-B462-4A208DC4AF8B"));
                        return param;
                    }
                }

                /// <summary>On/Off</summary>
                [Serializable, Parameter("FD26EE85-8DB4-4AE1-AD58-55C6AECC4F4F", Conditional = true)]
                public partial class Par_ActorSettings2OnOff : Parameter
                {
                    /// <summary>
                    /// Private so that construction goes through Create only.
                    /// </summary>
                    private Par_ActorSettings2OnOff()
                    {
                    }

                    /// <summary>
                    /// First of the slot-2 checks. It needs a count of at least 2 and actor group
                    /// type 2 equal to 0. With a count of exactly 1, all slot-2 classes return
                    /// false whatever the type.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // From slot 2 onward, the key names the group-type parameter of the
                        // matching slot (Par_ActorGroupType2 here), so each slot reads its own
                        // type value.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0L)
                            return true;
                        return false;
                    }

                    /// <summary>
                    /// Creates the on/off preset for slot 2.
                    /// </summary>
                    public static Par_ActorSettings2OnOff Create()
                    {
                        Par_ActorSettings2OnOff param = new Par_ActorSettings2OnOff();
                        // The first argument steps from 2804 to 2809 for slot 2, and the slot
                        // index after the value-type name becomes 2. All other fixed arguments
                        // stay as in slot 1.
                        param.Initialize(2809, AddrAttribute.Solid, 5, 1099511627775UL, 0, 1099511627775L, ParamType.PlainValue,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 2, 0, true,
                            new Guid("FD26EE85-8DB4-4AE1-AD58-55C6AECC4F4F"));
                        return param;
                    }
                }

                /// <summary>Prozent</summary>
                [Serializable, Parameter("DAD790D1-4549-4E18-BA35-0E7DE6BB5E2A", Conditional = true)]
                public partial class Par_ActorSettings2Percent : Parameter
                {
                    private Par_ActorSettings2Percent()
                    {
                    }

                    /// <summary>
                    /// Requires a count of at least 2 and actor group type 2 equal to 1. A count of
                    /// 2 with type 1 returns true; a count of 2 with type 0 makes the OnOff sibling
                    /// true instead.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1L)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings2Percent Create()
                    {
                        Par_ActorSettings2Percent param = new Par_ActorSettings2Percent();
                        // "Var_ActorSettingsPercent" is the only value-type name that differs from
                        // the slot-2 on/off class. The numbers match every slot-2 parameter.
                        param.Initialize(2809, AddrAttribute.Solid, 5, 1099511627775UL, 0, 1099511627775L, ParamType.PlainValue,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 2, 0, true,
                            new Guid("DAD790D1-4549-4E18-BA35-0E7DE6BB5E2A"));
                        return param;
                    }
                }

                /// <summary>0 - 255</summary>
                [Serializable, Parameter("37BEFDA5-E865-4F74-BAE1-0EB53500AE9F", Conditional = true)]
                public partial class Par_ActorSettings2_0_255 : Parameter
                {
                    private Par_ActorSettings2_0_255()
                    {
                    }

                    /// <summary>
                    /// Slot-2 test for type value 2, the 0–255 variant, under the same count
                    /// threshold of 2.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2L)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings2_0_255 Create()
                    {
                        Par_ActorSettings2_0_255 param = new Par_ActorSettings2_0_255();
                        // Shares "Var_Float_0_255" with the slot-1 0–255 class but passes 2809 and
                        // slot index 2.
                        param.Initialize(2809, AddrAttribute.Solid, 5, 1099511627775UL, 0, 1099511627775L, ParamType.PlainValue,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 2, 0, true,
                            new Guid("37BEFDA5-E865-4F74-BAE1-0EB53500AE9F"));
                        return param;
                    }
                }

                /// <summary>1 - 32</summary>
                [Serializable, Parameter("649E2410-D199-42A4-B137-2036F2929AA4", Conditional = true)]
                public partial class Par_ActorSettings2_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings2_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// Slot-2 test for type value 4. Only this class of slot 2 can be created when
                    /// the type is 4.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 4L)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings2_Lichtszenenummer Create()
                    {
                        Par_ActorSettings2_Lichtszenenummer param = new Par_ActorSettings2_Lichtszenenummer();
                        // The 1–32 value type for slot 2, with slot number 2809 and index 2.
                        param.Initialize(2809, AddrAttribute.Solid, 5, 1099511627775UL, 0, 1099511627775L, ParamType.PlainValue,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 2, 0, true,
                            new Guid("649E2410-D199-42A4-B137-2036F2929AA4"));
                        return param;
                    }
                }

                /// <summary>20 - 100</summary>
                [Serializable, Parameter("7C4D86CD-DCDA-42F8-9C60-AF1AD281B0BE", Conditional = true)]
                public partial class Par_ActorSettings2_2Byte : Parameter
                {
                    private Par_ActorSettings2_2Byte()
                    {
                    }

                    /// <summary>
                    /// Slot-2 test for type value 3. Type values outside 0 to 4 make every slot-2
                    /// check false.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3L)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings2_2Byte Create()
                    {
                        Par_ActorSettings2_2Byte param = new Par_ActorSettings2_2Byte();
                        // Slot 2's 20–100 variant. Its arguments differ from the slot-1 version
                        // only in 2809, index 2 and the Guid.
                        param.Initialize(2809, AddrAttribute.Solid, 5, 1099511627775UL, 0, 1099511627775L, ParamType.PlainValue,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 2, 0, true,
                            new Guid("7C4D86CD-DCDA-42F8-9C60-AF1AD281B0BE"));
                        return param;
                    }
                }

                /// <summary>On/Off</summary>
                [Serializable, Parameter("765008A1-BD8A-4F40-B717-02630A3D0306", Conditional = true)]
                public partial class Par_ActorSettings3OnOff : Parameter
                {
                    private Par_ActorSettings3OnOff()
                    {
                    }

                    /// <summary>
                    /// Slot-3 checks need a count of at least 3. With a count of 2, none of the
                    /// slot-3 classes passes even if Par_ActorGroupType3 holds a matching value.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0L)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings3OnOff Create()
                    {
                        Par_ActorSettings3OnOff param = new Par_ActorSettings3OnOff();
                        // Slot 3 uses 2814 (2804 + 5 × 2) and slot index 3.
                        param.Initialize(2814, AddrAttribute.Solid, 5, 1099511627775UL, 0, 1099511627775L, ParamType.PlainValue,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 3, 0, true,
                            new Guid("765008A1-BD8A-4F40-B717-02630A3D0306"));
                        return param;
                    }
                }

                /// <summary>Prozent</summary>
                [Serializable, Parameter("5E603112-D627-468C-A3E7-00C31F024FC4", Conditional = true)]
                public partial class Par_ActorSettings3Percent : Parameter
                {
                    private Par_ActorSettings3Percent()
                    {
                    }

                    /// <summary>
                    /// True for slot 3 when its group type is 1.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1L)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings3Percent Create()
                    {
                        Par_ActorSettings3Percent param = new Par_ActorSettings3Percent();
                        // Percent preset for slot 3. It has the same fixed numbers as the other
                        // slot-3 classes.
                        param.Initialize(2814, AddrAttribute.Solid, 5, 1099511627775UL, 0, 1099511627775L, ParamType.PlainValue,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 3, 0, true,
                            new Guid("5E603112-D627-468C-A3E7-00C31F024FC4"));
                        return param;
                    }
                }

                /// <summary>0 - 255</summary>
                [Serializable, Parameter("67C9BB92-2936-4ECC-B7FC-D8BDF96A742E", Conditional = true)]
                public partial class Par_ActorSettings3_0_255 : Parameter
                {
                    private Par_ActorSettings3_0_255()
                    {
                    }

                    /// <summary>
                    /// True for slot 3 when its group type is 2.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 2L)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings3_0_255 Create()
                    {
                        Par_ActorSettings3_0_255 param = new Par_ActorSettings3_0_255();
                        // The 0–255 preset for slot 3, with arguments 2814 and 3.
                        param.Initialize(2814, AddrAttribute.Solid, 5, 1099511627775UL, 0, 1099511627775L, ParamType.PlainValue,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 3, 0, true,
                            new Guid("67C9BB92-2936-4ECC-B7FC-D8BDF96A742E"));
                        return param;
                    }
                }

                /// <summary>1 - 32</summary>
                [Serializable, Parameter("D03F1639-E311-49FD-BF15-D13A76525116", Conditional = true)]
                public partial class Par_ActorSettings3_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings3_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// True for slot 3 when its group type is 4.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 4L)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings3_Lichtszenenummer Create()
                    {
                        Par_ActorSettings3_Lichtszenenummer param = new Par_ActorSettings3_Lichtszenenummer();
                        // The 1–32 preset for slot 3.
                        param.Initialize(2814, AddrAttribute.Solid, 5, 1099511627775UL, 0, 1099511627775L, ParamType.PlainValue,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 3, 0, true,
                            new Guid("D03F1639-E311-49FD-BF15-D13A76525116"));
                        return param;
                    }
                }

                /// <summary>20 - 100</summary>
                [Serializable, Parameter("1089E6BA-665B-481C-9F03-45424473ECBA", Conditional = true)]
                public partial class Par_ActorSettings3_2Byte : Parameter
                {
                    private Par_ActorSettings3_2Byte()
                    {
                    }

                    /// <summary>
                    /// True for slot 3 when its group type is 3.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3L)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings3_2Byte Create()
                    {
                        Par_ActorSettings3_2Byte param = new Par_ActorSettings3_2Byte();
                        // The 20–100 preset for slot 3.
                        param.Initialize(2814, AddrAttribute.Solid, 5, 1099511627775UL, 0, 1099511627775L, ParamType.PlainValue,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 3, 0, true,
                            new Guid("1089E6BA-665B-481C-9F03-45424473ECBA"));
                        return param;
                    }
                }

                /// <summary>On/Off</summary>
                [Serializable, Parameter("815B4A0E-19D4-42A1-8C8B-9768961579C4", Conditional = true)]
                public partial class Par_ActorSettings4OnOff : Parameter
                {
                    private Par_ActorSettings4OnOff()
                    {
                    }

                    /// <summary>
                    /// Slot-4 checks need a count of at least 4. For example, a count of 4 with
                    /// Par_ActorGroupType4 at 0 makes this on/off class eligible.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0L)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings4OnOff Create()
                    {
                        Par_ActorSettings4OnOff param = new Par_ActorSettings4OnOff();
                        // Slot 4 uses 2819 (2804 + 5 × 3) and slot index 4.
                        param.Initialize(2819, AddrAttribute.Solid, 5, 1099511627775UL, 0, 1099511627775L, ParamType.PlainValue,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 4, 0, true,
                            new Guid("815B4A0E-19D4-42A1-8C8B-9768961579C4"));
                        return param;
                    }
                }

                /// <summary>Prozent</summary>
                [Serializable, Parameter("5EE2A085-E38F-4F40-A291-192C3DC3D925", Conditional = true)]
                public partial class Par_ActorSettings4Percent : Parameter
                {
                    private Par_ActorSettings4Percent()
                    {
                    }

                    /// <summary>
                    /// True for slot 4 when its group type is 1.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 1L)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings4Percent Create()
                    {
                        Par_ActorSettings4Percent param = new Par_ActorSettings4Percent();
                        // Percent preset for slot 4.
                        param.Initialize(2819, AddrAttribute.Solid, 5, 1099511627775UL, 0, 1099511627775L, ParamType.PlainValue,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 4, 0, true,
                            new Guid("5EE2A085-E38F-4F40-A291-192C3DC3D925"));
                        return param;
                    }
                }

                /// <summary>0 - 255</summary>
                [Serializable, Parameter("25666401-64CD-46C9-86B3-A755717352BE", Conditional = true)]
                public partial class Par_ActorSettings4_0_255 : Parameter
                {
                    private Par_ActorSettings4_0_255()
                    {
                    }

                    /// <summary>
                    /// True for slot 4 when its group type is 2.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 2L)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings4_0_255 Create()
                    {
                        Par_ActorSettings4_0_255 param = new Par_ActorSettings4_0_255();
                        // The 0–255 preset for slot 4.
                        param.Initialize(2819, AddrAttribute.Solid, 5, 1099511627775UL, 0, 1099511627775L, ParamType.PlainValue,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 4, 0, true,
                            new Guid("25666401-64CD-46C9-86B3-A755717352BE"));
                        return param;
                    }
                }

                /// <summary>1 - 32</summary>
                [Serializable, Parameter("D960DADD-CD52-4986-8A5C-FCABE93148E2", Conditional = true)]
                public partial class Par_ActorSettings4_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings4_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// True for slot 4 when its group type is 4.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 4L)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings4_Lichtszenenummer Create()
                    {
                        Par_ActorSettings4_Lichtszenenummer param = new Par_ActorSettings4_Lichtszenenummer();
                        // The 1–32 preset for slot 4.
                        param.Initialize(2819, AddrAttribute.Solid, 5, 1099511627775UL, 0, 1099511627775L, ParamType.PlainValue,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 4, 0, true,
                            new Guid("D960DADD-CD52-4986-8A5C-FCABE93148E2"));
                        return param;
                    }
                }

                /// <summary>20 - 100</summary>
                [Serializable, Parameter("6725BF15-C370-4AA2-B7BB-7F055B2AB890", Conditional = true)]
                public partial class Par_ActorSettings4_2Byte : Parameter
                {
                    private Par_ActorSettings4_2Byte()
                    {
                    }

                    /// <summary>
                    /// True for slot 4 when its group type is 3.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 3L)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings4_2Byte Create()
                    {
                        Par_ActorSettings4_2Byte param = new Par_ActorSettings4_2Byte();
                        // The 20–100 preset for slot 4, the last slot-4 variant.
                        param.Initialize(2819, AddrAttribute.Solid, 5, 1099511627775UL, 0, 1099511627775L, ParamType.PlainValue,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 4, 0, true,
                            new Guid("6725BF15-C370-4AA2-B7BB-7F055B2AB890"));
                        return param;
                    }
                }

                /// <summary>On/Off</summary>
                [Serializable, Parameter("E3F278E3-C7E3-4EED-B3C7-452F9592184E", Conditional = true)]
                public partial class Par_ActorSettings5OnOff : Parameter
                {
                    private Par_ActorSettings5OnOff()
                    {
                    }

                    /// <summary>
                    /// Slot-5 checks need a count of at least 5, so they pass only when every slot
                    /// from 1 to 5 is in use.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0L)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings5OnOff Create()
                    {
                        Par_ActorSettings5OnOff param = new Par_ActorSettings5OnOff();
                        // Slot 5 uses 2824 (2804 + 5 × 4) and slot index 5, the highest of the
                        // series.
                        param.Initialize(2824, AddrAttribute.Solid, 5, 1099511627775UL, 0, 1099511627775L, ParamType.PlainValue,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 5, 0, true,
                            new Guid("E3F278E3-C7E3-4EED-B3C7-452F9592184E"));
                        return param;
                    }
                }

                /// <summary>Prozent</summary>
                [Serializable, Parameter("50D2EA99-BBEE-4277-BB12-65D51B0A667E", Conditional = true)]
                public partial class Par_ActorSettings5Percent : Parameter
                {
                    private Par_ActorSettings5Percent()
                    {
                    }

                    /// <summary>
                    /// True for slot 5 when its group type is 1.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 1L)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings5Percent Create()
                    {
                        Par_ActorSettings5Percent param = new Par_ActorSettings5Percent();
                        // Percent preset for slot 5.
                        param.Initialize(2824, AddrAttribute.Solid, 5, 1099511627775UL, 0, 1099511627775L, ParamType.PlainValue,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 5, 0, true,
                            new Guid("50D2EA99-BBEE-4277-BB12-65D51B0A667E"));
                        return param;
                    }
                }

                /// <summary>0 - 255</summary>
                [Serializable, Parameter("1FA04D13-574F-4C86-BBA6-F1BA78BD4A4B", Conditional = true)]
                public partial class Par_ActorSettings5_0_255 : Parameter
                {
                    /// <summary>
                    /// Private, so no instance of this class can be made from outside it.
                    /// </summary>
                    private Par_ActorSettings5_0_255()
                    {
                    }

                    /// <summary>
                    /// True for slot 5 when its group type is 2, under the count threshold of 5.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 2L)
                            return true;
                        // Reached when fewer than five objects are configured or slot 5's type is
                        // not 2.
                        return false;
                    }
                }
            }
        }
    }
}
