/*
 * Declares the conditional setting parameters for actors 7 to 10 in light-scene column 29 of the
 * light-scene matrix, plus the factory for the actor-6 two-byte entry. Each actor index n has five
 * variants. Each variant's CanCreate returns true only when the global
 * Page_General+Par_NumberOfObjects count is at least n and the list entry Par_ActorGroupType n
 * equals that variant's code: 0 OnOff, 1 Percent, 2 0_255, 3 2Byte, 4 Lichtszenenummer. Since the
 * five codes differ, at most one variant per actor passes, so the variants are alternatives for
 * one setting. Create passes Initialize an actor-wide first argument that rises by 5 per actor, a
 * variant-specific value key, the actor index, and the class's own Guid.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
    public partial class App_LightSceneActor : Application
    {
        public partial class Matrix_LightScene : Parameter
        {
            public partial class Col_LightScene29 : Parameter
            {
                public partial class Par_ActorSettings6_2Byte : Parameter
                {
                    
                    /// <summary>
                    /// Builds the actor-6 two-byte entry with the same argument layout as the 2Byte
                    /// variants below. Its first argument is 5629, exactly 5 below the actor-7
                    /// value 5634, and its actor index is 6.
                    /// </summary>
                    public static Par_ActorSettings6_2Byte Create()
                    {
                        Par_ActorSettings6_2Byte par = new Par_ActorSettings6_2Byte();
                        // "Var_Float20_100" is the value key that every 2Byte variant in this file
                        // passes. The trailing Guid is the identity handed to the base. In each
                        // class below it equals that class's ParameterAttribute Guid, so a copied
                        // Create must change both together.
                        par.Initialize(5629, AddrAttribute.SERIAL, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.ALL, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 6, 0, true, new Guid("E0512370-4453-418A-907E-A5EB7987C783"));
                        return par;
                    }
                }
                /// <summary>
                /// The Guid in this attribute is repeated in Create's Initialize call. Every
                /// variant in this file sets Conditional = true and pairs it with a static
                /// CanCreate gate.
                /// </summary>
                [Serializable]
                [ParameterAttribute("99FC547A-C589-4BCF-98D0-019A33E2463B", Conditional = true)]
                public class Par_ActorSettings7OnOff : Parameter
                {
                    /// <summary>
                    /// Being private, this constructor can only be called from inside the class.
                    /// Instances therefore come from Create, which always runs Initialize before
                    /// handing the object out.
                    /// </summary>
                    private Par_ActorSettings7OnOff() : base()
                    {
                    }
                    /// <summary>
                    /// Example: with NumberOfObjects 7 and ActorGroupType7 at 0 this returns true.
                    /// With NumberOfObjects 6 it returns false for any type value, because actor 7
                    /// then exceeds the object count.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // The count comes from GlobalList while the type comes from List. && stops
                        // before the type lookup when the count is below 7, so that entry is only
                        // read for a configured actor.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0)
                            return true;
                        return false;
                    }
                    /// <summary>
                    /// Create does not consult CanCreate, so it builds the parameter regardless of
                    /// the current count or type values.
                    /// </summary>
                    public static Par_ActorSettings7OnOff Create()
                    {
                        Par_ActorSettings7OnOff par = new Par_ActorSettings7OnOff();
                        // 5634 is shared by all five actor-7 variants, so switching variant leaves
                        // this argument unchanged. Only the value key and the Guid differ between
                        // them. "Var_ActorSettingsOnOff" is the OnOff key, and 7 is the actor
                        // index.
                        par.Initialize(5634, AddrAttribute.SERIAL, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.ALL, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 7, 0, true, new Guid("99FC547A-C589-4BCF-98D0-019A33E2463B"));
                        return par;
                    }
                }
                [Serializable]
                [ParameterAttribute("8C013D43-C658-427B-931C-2E04E5FCCC92", Conditional = true)]
                public class Par_ActorSettings7Percent : Parameter
                {
                    private Par_ActorSettings7Percent() : base()
                    {
                    }
                    /// <summary>
                    /// Passes only for code 1. Example: count 12 and ActorGroupType7 1 gives true,
                    /// while ActorGroupType7 0 sends actor 7 to the OnOff variant instead.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 1)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings7Percent Create()
                    {
                        Par_ActorSettings7Percent par = new Par_ActorSettings7Percent();
                        // Same first argument and index as the other actor-7 variants, with
                        // "Var_ActorSettingsPercent" as the value key.
                        par.Initialize(5634, AddrAttribute.SERIAL, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.ALL, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 7, 0, true, new Guid("8C013D43-C658-427B-931C-2E04E5FCCC92"));
                        return par;
                    }
                }
                [Serializable]
                [ParameterAttribute("F6BA628C-1FAA-4B8A-9F4E-87812A0BC514", Conditional = true)]
                public class Par_ActorSettings7_0_255 : Parameter
                {
                    private Par_ActorSettings7_0_255() : base()
                    {
                    }
                    /// <summary>
                    /// Passes only for code 2. A type value outside 0 to 4 matches none of the five
                    /// actor-7 gates, so no actor-7 setting is admitted.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 2)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings7_0_255 Create()
                    {
                        Par_ActorSettings7_0_255 par = new Par_ActorSettings7_0_255();
                        // "Var_Float_0_255" is the value key shared by every 0_255 variant in this
                        // file.
                        par.Initialize(5634, AddrAttribute.SERIAL, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.ALL, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 7, 0, true, new Guid("F6BA628C-1FAA-4B8A-9F4E-87812A0BC514"));
                        return par;
                    }
                }
                [Serializable]
                [ParameterAttribute("C6A85BC8-E9D7-488A-A270-19382A5BCC14", Conditional = true)]
                public class Par_ActorSettings7_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings7_Lichtszenenummer() : base()
                    {
                    }
                    /// <summary>
                    /// Tests code 4, not 3. The declaration order here is OnOff, Percent, 0_255,
                    /// Lichtszenenummer, 2Byte, so the numeric codes do not follow the order of the
                    /// classes.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 4)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings7_Lichtszenenummer Create()
                    {
                        Par_ActorSettings7_Lichtszenenummer par = new Par_ActorSettings7_Lichtszenenummer();
                        // Every Lichtszenenummer variant passes "Var_FloatValue_1_32" as its value
                        // key.
                        par.Initialize(5634, AddrAttribute.SERIAL, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.ALL, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 7, 0, true, new Guid("C6A85BC8-E9D7-488A-A270-19382A5BCC14"));
                        return par;
                    }
                }
                [Serializable]
                [ParameterAttribute("37FA7424-F12C-4C49-AFFC-E000FB2947C2", Conditional = true)]
                public class Par_ActorSettings7_2Byte : Parameter
                {
                    private Par_ActorSettings7_2Byte() : base()
                    {
                    }
                    /// <summary>
                    /// Tests code 3. Example: count 9 with ActorGroupType7 3 gives true here, and
                    /// the Lichtszenenummer gate above gives false for the same values.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 3)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings7_2Byte Create()
                    {
                        Par_ActorSettings7_2Byte par = new Par_ActorSettings7_2Byte();
                        // Uses the same "Var_Float20_100" key as the actor-6 two-byte entry at the
                        // top of the file.
                        par.Initialize(5634, AddrAttribute.SERIAL, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.ALL, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 7, 0, true, new Guid("37FA7424-F12C-4C49-AFFC-E000FB2947C2"));
                        return par;
                    }
                }
                [Serializable]
                [ParameterAttribute("8E5FBF4F-A8D2-45DB-8B33-A77E4C0E0151", Conditional = true)]
                public class Par_ActorSettings8OnOff : Parameter
                {
                    private Par_ActorSettings8OnOff() : base()
                    {
                    }
                    /// <summary>
                    /// Actor 8 gates raise the count threshold to 8. NumberOfObjects 7 therefore
                    /// admits actor-7 variants but no actor-8 variant.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Reads ActorGroupType8. Each actor index has its own type entry, so
                        // actors 7 and 8 can use different variants at the same time.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 0)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings8OnOff Create()
                    {
                        Par_ActorSettings8OnOff par = new Par_ActorSettings8OnOff();
                        // 5639 is 5634 plus 5, and all five actor-8 variants pass it.
                        par.Initialize(5639, AddrAttribute.SERIAL, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.ALL, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 8, 0, true, new Guid("8E5FBF4F-A8D2-45DB-8B33-A77E4C0E0151"));
                        return par;
                    }
                }
                [Serializable]
                [ParameterAttribute("7134689B-C4F4-48E0-B416-A83765371A99", Conditional = true)]
                public class Par_ActorSettings8Percent : Parameter
                {
                    private Par_ActorSettings8Percent() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Code 1 selects Percent for actor 8, mirroring the actor-7 Percent gate
                        // with 8 in both the threshold and the key.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 1)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings8Percent Create()
                    {
                        Par_ActorSettings8Percent par = new Par_ActorSettings8Percent();
                        par.Initialize(5639, AddrAttribute.SERIAL, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.ALL, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 8, 0, true, new Guid("7134689B-C4F4-48E0-B416-A83765371A99"));
                        return par;
                    }
                }
                [Serializable]
                [ParameterAttribute("FC63EFCB-24ED-4113-A3A9-04DC90C3B04F", Conditional = true)]
                public class Par_ActorSettings8_0_255 : Parameter
                {
                    private Par_ActorSettings8_0_255() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Code 2 selects the 0_255 variant for actor 8.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 2)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings8_0_255 Create()
                    {
                        Par_ActorSettings8_0_255 par = new Par_ActorSettings8_0_255();
                        par.Initialize(5639, AddrAttribute.SERIAL, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.ALL, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 8, 0, true, new Guid("FC63EFCB-24ED-4113-A3A9-04DC90C3B04F"));
                        return par;
                    }
                }
                [Serializable]
                [ParameterAttribute("1ECD8F77-4086-4BE5-9EA8-582E9163F100", Conditional = true)]
                public class Par_ActorSettings8_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings8_Lichtszenenummer() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Code 4, as for actor 7, belongs to the Lichtszenenummer variant.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 4)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings8_Lichtszenenummer Create()
                    {
                        Par_ActorSettings8_Lichtszenenummer par = new Par_ActorSettings8_Lichtszenenummer();
                        par.Initialize(5639, AddrAttribute.SERIAL, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.ALL, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 8, 0, true, new Guid("1ECD8F77-4086-4BE5-9EA8-582E9163F100"));
                        return par;
                    }
                }
                [Serializable]
                [ParameterAttribute("5B730893-9486-4A6C-AFCD-B886D6BB659B", Conditional = true)]
                public class Par_ActorSettings8_2Byte : Parameter
                {
                    private Par_ActorSettings8_2Byte() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Code 3 belongs to the 2Byte variant. Example: count 8 and
                        // ActorGroupType8 3 admits this class only.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings8_2Byte Create()
                    {
                        Par_ActorSettings8_2Byte par = new Par_ActorSettings8_2Byte();
                        // First argument 5639 and index 8 again, with the two-byte value key.
                        par.Initialize(5639, AddrAttribute.SERIAL, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.ALL, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 8, 0, true, new Guid("5B730893-9486-4A6C-AFCD-B886D6BB659B"));
                        return par;
                    }
                }
                [Serializable]
                [ParameterAttribute("DA1957B2-AC1A-44CB-A735-FB4E2C00B893", Conditional = true)]
                public class Par_ActorSettings9OnOff : Parameter
                {
                    private Par_ActorSettings9OnOff() : base()
                    {
                    }
                    /// <summary>
                    /// Actor 9 needs at least 9 objects. A count of exactly 9 admits actor 9 but
                    /// none of the actor-10 gates.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings9OnOff Create()
                    {
                        Par_ActorSettings9OnOff par = new Par_ActorSettings9OnOff();
                        // 5644 equals 5639 plus 5. An actor-11 variant following the same pattern
                        // would take 5654 and index 11.
                        par.Initialize(5644, AddrAttribute.SERIAL, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.ALL, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 9, 0, true, new Guid("DA1957B2-AC1A-44CB-A735-FB4E2C00B893"));
                        return par;
                    }
                }
                [Serializable]
                [ParameterAttribute("D78D4DF3-C92D-42AF-894D-91A763C01AA3", Conditional = true)]
                public class Par_ActorSettings9Percent : Parameter
                {
                    private Par_ActorSettings9Percent() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Code 1 for actor 9, read from ActorGroupType9.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings9Percent Create()
                    {
                        Par_ActorSettings9Percent par = new Par_ActorSettings9Percent();
                        // Percent value key with index 9. Only the Guid separates this call from
                        // the other actor-9 Percent-style calls.
                        par.Initialize(5644, AddrAttribute.SERIAL, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.ALL, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 9, 0, true, new Guid("D78D4DF3-C92D-42AF-894D-91A763C01AA3"));
                        return par;
                    }
                }
                [Serializable]
                [ParameterAttribute("86477025-936D-463D-9CE9-9F7DE0D16132", Conditional = true)]
                public class Par_ActorSettings9_0_255 : Parameter
                {
                    private Par_ActorSettings9_0_255() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Code 2 for actor 9.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings9_0_255 Create()
                    {
                        Par_ActorSettings9_0_255 par = new Par_ActorSettings9_0_255();
                        par.Initialize(5644, AddrAttribute.SERIAL, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.ALL, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 9, 0, true, new Guid("86477025-936D-463D-9CE9-9F7DE0D16132"));
                        return par;
                    }
                }
                [Serializable]
                [ParameterAttribute("E8EF000E-0BEB-4700-A1CB-232B5B43FE7C", Conditional = true)]
                public class Par_ActorSettings9_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings9_Lichtszenenummer() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Code 4 for actor 9.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings9_Lichtszenenummer Create()
                    {
                        Par_ActorSettings9_Lichtszenenummer par = new Par_ActorSettings9_Lichtszenenummer();
                        par.Initialize(5644, AddrAttribute.SERIAL, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.ALL, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 9, 0, true, new Guid("E8EF000E-0BEB-4700-A1CB-232B5B43FE7C"));
                        return par;
                    }
                }
                [Serializable]
                [ParameterAttribute("473BE43B-8428-4763-A088-498EFC9E377F", Conditional = true)]
                public class Par_ActorSettings9_2Byte : Parameter
                {
                    private Par_ActorSettings9_2Byte() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Code 3 for actor 9.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings9_2Byte Create()
                    {
                        Par_ActorSettings9_2Byte par = new Par_ActorSettings9_2Byte();
                        // Same two-byte key as the other 2Byte variants, with 5644 and index 9.
                        par.Initialize(5644, AddrAttribute.SERIAL, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.ALL, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 9, 0, true, new Guid("473BE43B-8428-4763-A088-498EFC9E377F"));
                        return par;
                    }
                }
                [Serializable]
                [ParameterAttribute("E7BE548B-8591-44C1-A5A0-9D5668A54947", Conditional = true)]
                public class Par_ActorSettings10OnOff : Parameter
                {
                    private Par_ActorSettings10OnOff() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Actor 10 is the highest index handled by this column, so every actor-10
                        // gate requires NumberOfObjects of at least 10.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings10OnOff Create()
                    {
                        Par_ActorSettings10OnOff par = new Par_ActorSettings10OnOff();
                        // 5649 is the fourth step of 5 from 5629: 5629, 5634, 5639, 5644, 5649 for
                        // actors 6 to 10.
                        par.Initialize(5649, AddrAttribute.SERIAL, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.ALL, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 10, 0, true, new Guid("E7BE548B-8591-44C1-A5A0-9D5668A54947"));
                        return par;
                    }
                }
                [Serializable]
                [ParameterAttribute("5B04C240-5C38-431F-8300-AB48A28C3C30", Conditional = true)]
                public class Par_ActorSettings10Percent : Parameter
                {
                    private Par_ActorSettings10Percent() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Code 1 for actor 10.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings10Percent Create()
                    {
                        Par_ActorSettings10Percent par = new Par_ActorSettings10Percent();
                        par.Initialize(5649, AddrAttribute.SERIAL, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.ALL, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 10, 0, true, new Guid("5B04C240-5C38-431F-8300-AB48A28C3C30"));
                        return par;
                    }
                }
                [Serializable]
                [ParameterAttribute("06613790-99A1-4230-BEF2-045819AE67ED", Conditional = true)]
                public class Par_ActorSettings10_0_255 : Parameter
                {
                    private Par_ActorSettings10_0_255() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Code 2 for actor 10.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings10_0_255 Create()
                    {
                        Par_ActorSettings10_0_255 par = new Par_ActorSettings10_0_255();
                        par.Initialize(5649, AddrAttribute.SERIAL, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.ALL, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 10, 0, true, new Guid("06613790-99A1-4230-BEF2-045819AE67ED"));
                        return par;
                    }
                }
                [Serializable]
                [ParameterAttribute("294D2744-D4BD-43A4-84AE-5225DEC75D31", Conditional = true)]
                public class Par_ActorSettings10_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings10_Lichtszenenummer() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Code 4 for actor 10. Like each Lichtszenenummer gate here, it is the
                        // only one of the five that accepts that code.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings10_Lichtszenenummer Create()
                    {
                        Par_ActorSettings10_Lichtszenenummer par = new Par_ActorSettings10_Lichtszenenummer();
                        par.Initialize(5649, AddrAttribute.SERIAL, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.ALL, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 10, 0, true, new Guid("294D2744-D4BD-43A4-84AE-5225DEC75D31"));
                        return par;
                    }
                }
                [Serializable]
                [ParameterAttribute("6362F72E-D02D-4C92-9010-A3E6E27F7031", Conditional = true)]
                public class Par_ActorSettings10_2Byte : Parameter
                {
                    private Par_ActorSettings10_2Byte() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Code 3 for actor 10. Example: count 10 and ActorGroupType10 3 admits
                        // this class only.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings10_2Byte Create()
                    {
                        Par_ActorSettings10_2Byte par = new Par_ActorSettings10_2Byte();
                        // Final two-byte variant: 5649, index 10, and its own Guid matching the
                        // attribute above it.
                        par.Initialize(5649, AddrAttribute.SERIAL, 5, 0xffffffffff, 0, 0xffffffffff, ParamType.ALL, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 10, 0, true, new Guid("6362F72E-D02D-4C92-9010-A3E6E27F7031"));
                        return par;
                    }
                }
            }

            [Serializable]
            [ParameterAttribute("723954C5-5B5B-4333-96DB-E94ED3B0C4C1", Conditional = true)]
            public partial class Col_LightScene30 : Parameter
            {
                /// <summary>
                /// Col_LightScene30 sits beside Col_LightScene29 inside Matrix_LightScene. Like the
                /// parameter classes above, it has a private constructor, so only code inside the
                /// class can instantiate it.
                /// </summary>
                private Col_LightScene30() : base()
                {

                }
                
            }
        }

    }
}
