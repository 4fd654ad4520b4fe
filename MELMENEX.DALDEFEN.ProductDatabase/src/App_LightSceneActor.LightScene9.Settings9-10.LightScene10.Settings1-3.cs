/*
 * Defines nested parameter classes for the per-actor settings of light scenes 9 and 10, plus the
 * scene-10 column itself. Each parameter class pairs a static CanCreate guard with a static Create
 * factory. CanCreate reads shared values from ParameterValueList: the global object and
 * light-scene counts, and the per-actor ActorGroupType chosen in the actor-type column. Create
 * builds the instance through a private constructor and fills it with one Initialize call. The
 * variants of one actor share a memory offset and differ only in type-name string, Guid and the
 * ActorGroupType value that enables them. Create checks nothing itself, so the guard only takes
 * effect where CanCreate is consulted first.
 */
using System;
using System.Collections.Generic;
using System.Text;

using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
    public partial class App_LightSceneActor: Application
    {

        public partial class Matrix_LightScene: Parameter
        {

            public partial class Col_LightScene9: Parameter
            {

                public partial class Par_ActorSettings9OnOff: Parameter
                {

                    /// <summary>
                    /// Builds the on/off variant for actor 9 of scene 9. Its Initialize call
                    /// matches the four actor-9 classes below except for the type-name string and
                    /// Guid, so all of them use offset 1644. Those four choose among themselves by
                    /// distinct ActorGroupType9 values in CanCreate.
                    /// </summary>
                    public static Par_ActorSettings9OnOff Create()
                    {
                        Par_ActorSettings9OnOff par = new Par_ActorSettings9OnOff();
                        // Arguments in order: offset 1644, product memory, 5, the same large value
                        // twice with 0 between them, the 8-bit unsigned data type, the localized
                        // label, the type-name string, actor index 9, 0, true and this class's
                        // Guid. Editing a shared argument here without the sibling actor-9 calls
                        // makes variants of one actor disagree at the same offset.
                        par.Initialize(1644, AddrAttribute.ProductMemory, 5, 1099511627775, 0, 1099511627775, ParamType.Data_UInt8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 9, 0, true, new Guid("1F9954A8-7035-4AC0-8D14-9378A0289CFB"));
                        return par;
                    }
                }

                /// <summary>
                /// Conditional parameter for actor 9 in percent form. The Guid in the attribute is
                /// the same one Create passes to Initialize. If either is changed the other must
                /// follow, or the attribute and the built instance carry different identities.
                /// </summary>
                [Serializable()]
                [ParameterAttribute("4150868F-54AE-4058-A9DA-B28E72912F03",Conditional = true)]
                public class Par_ActorSettings9Percent: Parameter
                {

                    /// <summary>
                    /// Private, so instances come only from Create, and every instance is set up
                    /// with the fixed Initialize arguments below.
                    /// </summary>
                    private Par_ActorSettings9Percent(){}
                    public static bool CanCreate()
                    {
                        // True only when at least 9 objects are configured globally and actor 9's
                        // group type is 1. For example, NumberOfObjects 12 with ActorGroupType9 1
                        // gives true, while NumberOfObjects 8 gives false whatever the group type,
                        // because the && needs both. The object count is read from GlobalList and
                        // the group type from List.
                        if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1)   )
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Creates the instance unconditionally; calling it while CanCreate is false
                    /// still yields a parameter at offset 1644.
                    /// </summary>
                    public static Par_ActorSettings9Percent Create()
                    {
                        Par_ActorSettings9Percent par = new Par_ActorSettings9Percent();
                        // Same arguments as the other actor-9 variants; only the type-name string
                        // Var_ActorSettingsPercent and the Guid differ.
                        par.Initialize(1644, AddrAttribute.ProductMemory, 5, 1099511627775, 0, 1099511627775, ParamType.Data_UInt8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 9, 0, true, new Guid("4150868F-54AE-4058-A9DA-B28E72912F03"));
                        return par;
                    }
                }

                /// <summary>
                /// Variant for actor 9 when its group type is 2; its type-name string is
                /// Var_Float_0_255.
                /// </summary>
                [Serializable()]
                [ParameterAttribute("1C06B2D0-EE2F-4BF8-837D-225C19D151C7",Conditional = true)]
                public class Par_ActorSettings9_0_255: Parameter
                {

                    private Par_ActorSettings9_0_255(){}
                    public static bool CanCreate()
                    {
                        // Example: with NumberOfObjects 9 and ActorGroupType9 2, this returns
                        // true. The Percent (1), 2Byte (3) and Lichtszenenummer (4) checks return
                        // false, so exactly one of these four actor-9 variants qualifies.
                        if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2)   )
                            return true;
                        else
                            return false;
                    }

                    public static Par_ActorSettings9_0_255 Create()
                    {
                        Par_ActorSettings9_0_255 par = new Par_ActorSettings9_0_255();
                        // Offset, data type and actor index 9 match the sibling variants, so this
                        // value occupies the same slot as the percent form.
                        par.Initialize(1644, AddrAttribute.ProductMemory, 5, 1099511627775, 0, 1099511627775, ParamType.Data_UInt8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 9, 0, true, new Guid("1C06B2D0-EE2F-4BF8-837D-225C19D151C7"));
                        return par;
                    }
                }

                /// <summary>
                /// Variant for actor 9 when its group type is 4, not 3. Class order here is not
                /// value order, since the 2Byte class below takes 3.
                /// </summary>
                [Serializable()]
                [ParameterAttribute("C128B3EA-4FCF-4634-9969-A41923313315",Conditional = true)]
                public class Par_ActorSettings9_Lichtszenenummer: Parameter
                {

                    private Par_ActorSettings9_Lichtszenenummer(){}
                    public static bool CanCreate()
                    {
                        // Same object-count guard as the other actor-9 variants; only the compared
                        // group-type value, 4, differs.
                        if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4)   )
                            return true;
                        else
                            return false;
                    }

                    public static Par_ActorSettings9_Lichtszenenummer Create()
                    {
                        Par_ActorSettings9_Lichtszenenummer par = new Par_ActorSettings9_Lichtszenenummer();
                        // Type-name string Var_FloatValue_1_32; offset 1644, the data type and
                        // index 9 match the other actor-9 variants.
                        par.Initialize(1644, AddrAttribute.ProductMemory, 5, 1099511627775, 0, 1099511627775, ParamType.Data_UInt8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 9, 0, true, new Guid("C128B3EA-4FCF-4634-9969-A41923313315"));
                        return par;
                    }
                }

                /// <summary>
                /// Variant for actor 9 when its group type is 3; it is the last actor-9 class in
                /// this column.
                /// </summary>
                [Serializable()]
                [ParameterAttribute("B65946FF-1B5C-4C48-8EC0-A27B3006C85A",Conditional = true)]
                public class Par_ActorSettings9_2Byte: Parameter
                {

                    private Par_ActorSettings9_2Byte(){}
                    public static bool CanCreate()
                    {
                        // A group-type value other than 1, 2, 3 or 4 makes the Percent, 0_255,
                        // Lichtszenenummer and 2Byte checks for actor 9 all false, so none of
                        // those four is created.
                        if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3)   )
                            return true;
                        else
                            return false;
                    }

                    public static Par_ActorSettings9_2Byte Create()
                    {
                        Par_ActorSettings9_2Byte par = new Par_ActorSettings9_2Byte();
                        // Type-name string Var_Float20_100, still declared as Data_UInt8 at offset
                        // 1644 like its siblings.
                        par.Initialize(1644, AddrAttribute.ProductMemory, 5, 1099511627775, 0, 1099511627775, ParamType.Data_UInt8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 9, 0, true, new Guid("B65946FF-1B5C-4C48-8EC0-A27B3006C85A"));
                        return par;
                    }
                }

                /// <summary>
                /// Starts the actor-10 block of scene 9: the same five variants as actor 9, each
                /// gated on ActorGroupType10 and on at least 10 objects. This one is selected by
                /// group type 0.
                /// </summary>
                [Serializable()]
                [ParameterAttribute("32519294-6D2E-4D6D-8059-4739C5A837CA",Conditional = true)]
                public class Par_ActorSettings10OnOff: Parameter
                {

                    private Par_ActorSettings10OnOff(){}
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects 9 makes this false even when ActorGroupType10
                        // is 0. With nine objects, none of this column's actor-10 parameters
                        // qualify.
                        if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0)   )
                            return true;
                        else
                            return false;
                    }

                    public static Par_ActorSettings10OnOff Create()
                    {
                        Par_ActorSettings10OnOff par = new Par_ActorSettings10OnOff();
                        // Offset 1649 is 1644 plus 5, the step between consecutive actors in this
                        // file; scene 10 goes from 1804 to 1809 in the same way. The actor index
                        // argument is 10.
                        par.Initialize(1649, AddrAttribute.ProductMemory, 5, 1099511627775, 0, 1099511627775, ParamType.Data_UInt8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 10, 0, true, new Guid("32519294-6D2E-4D6D-8059-4739C5A837CA"));
                        return par;
                    }
                }

                [Serializable()]
                [ParameterAttribute("7735C9E9-EF85-49DB-B19D-27F7BFEC6848",Conditional = true)]
                public class Par_ActorSettings10Percent: Parameter
                {

                    private Par_ActorSettings10Percent(){}
                    /// <summary>
                    /// Percent form for actor 10, enabled by group type 1 and at least 10 objects.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1)   )
                            return true;
                        else
                            return false;
                    }

                    public static Par_ActorSettings10Percent Create()
                    {
                        Par_ActorSettings10Percent par = new Par_ActorSettings10Percent();
                        // Same call as the actor-9 percent form, with offset 1649 and index 10 in
                        // place of 1644 and 9.
                        par.Initialize(1649, AddrAttribute.ProductMemory, 5, 1099511627775, 0, 1099511627775, ParamType.Data_UInt8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 10, 0, true, new Guid("7735C9E9-EF85-49DB-B19D-27F7BFEC6848"));
                        return par;
                    }
                }

                [Serializable()]
                [ParameterAttribute("22A9B186-2D24-426C-B781-ABE50DA00EE5",Conditional = true)]
                public class Par_ActorSettings10_0_255: Parameter
                {

                    private Par_ActorSettings10_0_255(){}
                    public static bool CanCreate()
                    {
                        // Enabled by ActorGroupType10 equal to 2, with the same object threshold
                        // of 10.
                        if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2)   )
                            return true;
                        else
                            return false;
                    }

                    public static Par_ActorSettings10_0_255 Create()
                    {
                        Par_ActorSettings10_0_255 par = new Par_ActorSettings10_0_255();
                        // Offset 1649 and index 10 with type-name string Var_Float_0_255.
                        par.Initialize(1649, AddrAttribute.ProductMemory, 5, 1099511627775, 0, 1099511627775, ParamType.Data_UInt8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 10, 0, true, new Guid("22A9B186-2D24-426C-B781-ABE50DA00EE5"));
                        return par;
                    }
                }

                [Serializable()]
                [ParameterAttribute("AF9E0703-6973-4EDF-A258-2B010EABC07C",Conditional = true)]
                public class Par_ActorSettings10_Lichtszenenummer: Parameter
                {

                    private Par_ActorSettings10_Lichtszenenummer(){}
                    public static bool CanCreate()
                    {
                        // Enabled by ActorGroupType10 equal to 4, mirroring the actor-9
                        // Lichtszenenummer check.
                        if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4)   )
                            return true;
                        else
                            return false;
                    }

                    public static Par_ActorSettings10_Lichtszenenummer Create()
                    {
                        Par_ActorSettings10_Lichtszenenummer par = new Par_ActorSettings10_Lichtszenenummer();
                        // Offset 1649, index 10, type-name string Var_FloatValue_1_32.
                        par.Initialize(1649, AddrAttribute.ProductMemory, 5, 1099511627775, 0, 1099511627775, ParamType.Data_UInt8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 10, 0, true, new Guid("AF9E0703-6973-4EDF-A258-2B010EABC07C"));
                        return par;
                    }
                }

                [Serializable()]
                [ParameterAttribute("B8F08512-A89D-47CC-86CA-F5AA86E667C0",Conditional = true)]
                public class Par_ActorSettings10_2Byte: Parameter
                {

                    private Par_ActorSettings10_2Byte(){}
                    public static bool CanCreate()
                    {
                        // Enabled by ActorGroupType10 equal to 3, mirroring the actor-9 2Byte
                        // check.
                        if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3)   )
                            return true;
                        else
                            return false;
                    }

                    public static Par_ActorSettings10_2Byte Create()
                    {
                        Par_ActorSettings10_2Byte par = new Par_ActorSettings10_2Byte();
                        // Last actor-10 variant of scene 9; it shares offset 1649 with the four
                        // above.
                        par.Initialize(1649, AddrAttribute.ProductMemory, 5, 1099511627775, 0, 1099511627775, ParamType.Data_UInt8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 10, 0, true, new Guid("B8F08512-A89D-47CC-86CA-F5AA86E667C0"));
                        return par;
                    }
                }
            }

            [Serializable()]
            [ParameterAttribute("8A3CDA6D-9349-4D02-A13B-31FADDEB7DA0", Conditional = true)]
            public partial class Col_LightScene10 : Parameter
            {

                /// <summary>
                /// Private; Create is the only path to an instance of the scene column.
                /// </summary>
                private Col_LightScene10() {; }

                /// <summary>
                /// Scene column 10 qualifies only when the configured number of light scenes is at
                /// least 10. The actor classes nested in it check the object count and group type,
                /// not the scene count.
                /// </summary>
                public static bool CanCreate()
                {
                    // Example: NumberOfLightScenes 9 gives false; 10 or more gives true.
                    if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 10))
                        return true;
                    else
                        return false;
                }

                public static Col_LightScene10 Create()
                {
                    Col_LightScene10 par = new Col_LightScene10();
                    // Unlike the actor parameters, the column uses application memory at offset 0
                    // and the ASCII data type. It passes 118 as the third argument and zeros where
                    // the actors pass the large value and 0. Its type-name string is Var_String40,
                    // and index 10 is the scene number.
                    par.Initialize(0, AddrAttribute.AppMemory, 118, 0, 0, 0, ParamType.Data_ASCII, ResourceFactory.RManager.GetString("Text_Szene10"), "Var_String40", 10, 0, true, new Guid("8A3CDA6D-9349-4D02-A13B-31FADDEB7DA0"));
                    // Gives the column a starting text equal to the localized scene title, the
                    // same resource string Initialize received as the label. It runs after
                    // Initialize, on the already initialized instance.
                    par.StringValue = ResourceFactory.RManager.GetString("Text_Szene10");
                    return par;
                }

                /// <summary>
                /// First actor of scene 10, on/off form for group type 0. Actor numbering restarts
                /// at 1 inside this column, while the offset continues from 1804.
                /// </summary>
                [Serializable()]
                [ParameterAttribute("3FD84482-6240-485D-8A12-E37E73043E23", Conditional = true)]
                public class Par_ActorSettings1OnOff : Parameter
                {

                    private Par_ActorSettings1OnOff() {; }

                    public static bool CanCreate()
                    {
                        // Threshold 1 means any object count of one or more passes, so once an
                        // object exists, the group type alone selects among actor 1's variants.
                        // Example: NumberOfObjects 1 and ActorGroupType1 0 gives true.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0))
                            return true;
                        else
                            return false;
                    }

                    public static Par_ActorSettings1OnOff Create()
                    {
                        Par_ActorSettings1OnOff par = new Par_ActorSettings1OnOff();
                        // Offset 1804 and index 1; the five actor-1 variants of this column all
                        // share this offset.
                        par.Initialize(1804, AddrAttribute.ProductMemory, 5, 1099511627775, 0, 1099511627775, ParamType.Data_UInt8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 1, 0, true, new Guid("3FD84482-6240-485D-8A12-E37E73043E23"));
                        return par;
                    }
                }

                [Serializable()]
                [ParameterAttribute("D7FD4CF0-152B-4580-9680-2A0F4A78397F", Conditional = true)]
                public class Par_ActorSettings1Percent : Parameter
                {

                    private Par_ActorSettings1Percent() {; }

                    public static bool CanCreate()
                    {
                        // Enabled by group type 1. Example: 5 objects and ActorGroupType1 1 gives
                        // true, while ActorGroupType1 0 gives false here and true for the on/off
                        // form above.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1))
                            return true;
                        else
                            return false;
                    }

                    public static Par_ActorSettings1Percent Create()
                    {
                        Par_ActorSettings1Percent par = new Par_ActorSettings1Percent();
                        // Same call as the on/off form except the type-name string
                        // Var_ActorSettingsPercent and the Guid.
                        par.Initialize(1804, AddrAttribute.ProductMemory, 5, 1099511627775, 0, 1099511627775, ParamType.Data_UInt8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 1, 0, true, new Guid("D7FD4CF0-152B-4580-9680-2A0F4A78397F"));
                        return par;
                    }
                }

                [Serializable()]
                [ParameterAttribute("DF2F5169-B55D-459C-8A05-F454DF4736D5", Conditional = true)]
                public class Par_ActorSettings1_0_255 : Parameter
                {

                    private Par_ActorSettings1_0_255() {; }

                    public static bool CanCreate()
                    {
                        // Enabled by ActorGroupType1 equal to 2.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2))
                            return true;
                        else
                            return false;
                    }

                    public static Par_ActorSettings1_0_255 Create()
                    {
                        Par_ActorSettings1_0_255 par = new Par_ActorSettings1_0_255();
                        // Offset 1804, index 1, type-name string Var_Float_0_255.
                        par.Initialize(1804, AddrAttribute.ProductMemory, 5, 1099511627775, 0, 1099511627775, ParamType.Data_UInt8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 1, 0, true, new Guid("DF2F5169-B55D-459C-8A05-F454DF4736D5"));
                        return par;
                    }
                }

                [Serializable()]
                [ParameterAttribute("E783C223-1F83-4E0E-B7F4-8E236E6AAD29", Conditional = true)]
                public class Par_ActorSettings1_Lichtszenenummer : Parameter
                {

                    private Par_ActorSettings1_Lichtszenenummer() {; }

                    public static bool CanCreate()
                    {
                        // Enabled by ActorGroupType1 equal to 4, the Lichtszenenummer form.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4))
                            return true;
                        else
                            return false;
                    }

                    public static Par_ActorSettings1_Lichtszenenummer Create()
                    {
                        Par_ActorSettings1_Lichtszenenummer par = new Par_ActorSettings1_Lichtszenenummer();
                        // Offset 1804, index 1, type-name string Var_FloatValue_1_32.
                        par.Initialize(1804, AddrAttribute.ProductMemory, 5, 1099511627775, 0, 1099511627775, ParamType.Data_UInt8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 1, 0, true, new Guid("E783C223-1F83-4E0E-B7F4-8E236E6AAD29"));
                        return par;
                    }
                }

                [Serializable()]
                [ParameterAttribute("E45B9166-F0E1-4D49-B412-B0DAE78FEEAE", Conditional = true)]
                public class Par_ActorSettings1_2Byte : Parameter
                {

                    private Par_ActorSettings1_2Byte() {; }

                    public static bool CanCreate()
                    {
                        // Enabled by ActorGroupType1 equal to 3, the 2Byte form.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3))
                            return true;
                        else
                            return false;
                    }

                    public static Par_ActorSettings1_2Byte Create()
                    {
                        Par_ActorSettings1_2Byte par = new Par_ActorSettings1_2Byte();
                        // Offset 1804, index 1, type-name string Var_Float20_100; last actor-1
                        // variant of this column.
                        par.Initialize(1804, AddrAttribute.ProductMemory, 5, 1099511627775, 0, 1099511627775, ParamType.Data_UInt8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 1, 0, true, new Guid("E45B9166-F0E1-4D49-B412-B0DAE78FEEAE"));
                        return par;
                    }
                }

                /// <summary>
                /// Actor 2 of scene 10. Its variants move to offset 1809 and require at least 2
                /// objects.
                /// </summary>
                [Serializable()]
                [ParameterAttribute("DC6522D3-D8EB-4383-927D-33F397340067", Conditional = true)]
                public class Par_ActorSettings2OnOff : Parameter
                {

                    private Par_ActorSettings2OnOff() {; }

                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects 1 makes this and every other actor-2 check
                        // false, whatever ActorGroupType2 holds.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0))
                            return true;
                        else
                            return false;
                    }

                    public static Par_ActorSettings2OnOff Create()
                    {
                        Par_ActorSettings2OnOff par = new Par_ActorSettings2OnOff();
                        // 1809 is 1804 plus 5, and the index argument is 2.
                        par.Initialize(1809, AddrAttribute.ProductMemory, 5, 1099511627775, 0, 1099511627775, ParamType.Data_UInt8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 2, 0, true, new Guid("DC6522D3-D8EB-4383-927D-33F397340067"));
                        return par;
                    }
                }

                [Serializable()]
                [ParameterAttribute("8B34F2F4-F282-4626-86C9-4135BB9D4C0F", Conditional = true)]
                public class Par_ActorSettings2Percent : Parameter
                {

                    private Par_ActorSettings2Percent() {; }

                    public static bool CanCreate()
                    {
                        // Enabled by ActorGroupType2 equal to 1.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1))
                            return true;
                        else
                            return false;
                    }

                    public static Par_ActorSettings2Percent Create()
                    {
                        Par_ActorSettings2Percent par = new Par_ActorSettings2Percent();
                        // Offset 1809, index 2, type-name string Var_ActorSettingsPercent.
                        par.Initialize(1809, AddrAttribute.ProductMemory, 5, 1099511627775, 0, 1099511627775, ParamType.Data_UInt8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 2, 0, true, new Guid("8B34F2F4-F282-4626-86C9-4135BB9D4C0F"));
                        return par;
                    }
                }

                [Serializable()]
                [ParameterAttribute("77B6F212-C273-49A2-BA3E-66C9B54833BE", Conditional = true)]
                public class Par_ActorSettings2_0_255 : Parameter
                {

                    private Par_ActorSettings2_0_255() {; }

                    public static bool CanCreate()
                    {
                        // Enabled by ActorGroupType2 equal to 2.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2))
                            return true;
                        else
                            return false;
                    }

                    public static Par_ActorSettings2_0_255 Create()
                    {
                        Par_ActorSettings2_0_255 par = new Par_ActorSettings2_0_255();
                        // Offset 1809, index 2, type-name string Var_Float_0_255.
                        par.Initialize(1809, AddrAttribute.ProductMemory, 5, 1099511627775, 0, 1099511627775, ParamType.Data_UInt8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 2, 0, true, new Guid("77B6F212-C273-49A2-BA3E-66C9B54833BE"));
                        return par;
                    }
                }

                [Serializable()]
                [ParameterAttribute("37320D76-3E7F-4738-9B96-4037EE553F68", Conditional = true)]
                public class Par_ActorSettings2_Lichtszenenummer : Parameter
                {

                    private Par_ActorSettings2_Lichtszenenummer() {; }

                    public static bool CanCreate()
                    {
                        // Enabled by ActorGroupType2 equal to 4.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 4))
                            return true;
                        else
                            return false;
                    }

                    public static Par_ActorSettings2_Lichtszenenummer Create()
                    {
                        Par_ActorSettings2_Lichtszenenummer par = new Par_ActorSettings2_Lichtszenenummer();
                        // Offset 1809, index 2, type-name string Var_FloatValue_1_32.
                        par.Initialize(1809, AddrAttribute.ProductMemory, 5, 1099511627775, 0, 1099511627775, ParamType.Data_UInt8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 2, 0, true, new Guid("37320D76-3E7F-4738-9B96-4037EE553F68"));
                        return par;
                    }
                }

                [Serializable()]
                [ParameterAttribute("E4607CC6-6F04-4D7E-A0EC-E73CDD9E9BD7", Conditional = true)]
                public class Par_ActorSettings2_2Byte : Parameter
                {

                    private Par_ActorSettings2_2Byte() {; }

                    public static bool CanCreate()
                    {
                        // Enabled by ActorGroupType2 equal to 3.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3))
                            return true;
                        else
                            return false;
                    }

                    public static Par_ActorSettings2_2Byte Create()
                    {
                        Par_ActorSettings2_2Byte par = new Par_ActorSettings2_2Byte();
                        // Offset 1809, index 2, type-name string Var_Float20_100; last actor-2
                        // variant.
                        par.Initialize(1809, AddrAttribute.ProductMemory, 5, 1099511627775, 0, 1099511627775, ParamType.Data_UInt8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 2, 0, true, new Guid("E4607CC6-6F04-4D7E-A0EC-E73CDD9E9BD7"));
                        return par;
                    }
                }

                [Serializable()]
                [ParameterAttribute("0F7C3F58-E3D2-462A-B3B7-2D2597DAB6A6", Conditional = true)]
                public partial class Par_ActorSettings3OnOff : Parameter
                {

                    /// <summary>
                    /// Private constructor for actor 3's on/off variant, which again leaves
                    /// construction to code inside the class.
                    /// </summary>
                    private Par_ActorSettings3OnOff() {; }
                }
            }

        }
    }
}
