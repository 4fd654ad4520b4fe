/*
 * Defines conditional setting parameters for actor groups 7 to 10 of the light-scene matrix, plus
 * the factory for group 6's two-byte setting and an empty column type that follows them. Each
 * group has five variant classes, and each variant's CanCreate reads two values from
 * ParameterValueList: a global object count that must reach the group number, and that group's
 * actor type code. The code picks one variant: 0 the OnOff class, 1 Percent, 2 _0_255, 3 _2Byte
 * and 4 _Lichtszenenummer. Because the five codes differ, at most one variant per group passes
 * CanCreate for any stored value. Create builds an instance through the private constructor and a
 * single Initialize call; Create does not call CanCreate itself, so callers must ask CanCreate
 * first.
 */
using MELMENEX.pp.ProductData;
using System;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
    public partial class App_LightSceneActor : Application
    {
        public partial class Matrix_LightScene : Parameter
        {
            public partial class Col_LightScene8 : Parameter
            {
                public partial class Par_ActorSettings6_2Byte : Parameter
                {
                    /// <summary>
                    /// Builds group 6's two-byte setting. Its first Initialize argument is 1429,
                    /// five below the 1434 used by group 7, and the step of five holds for every
                    /// later group. It also passes group number 6 and "Var_Float20_100", the
                    /// value-type name that each _2Byte variant in this file uses.
                    /// </summary>
                    public static Par_ActorSettings6_2Byte Create()
                    {
                        // The object is created bare and only gets its data from the Initialize
                        // call below, so it should not be returned or used before that call
                        // completes.
                        Par_ActorSettings6_2Byte parameterInstance = new Par_ActorSettings6_2Byte();
                        // Initialize takes thirteen positional arguments, so swapping two of the
                        // same type compiles silently. The label comes from the resource key
                        // "Text_AktorVoreinstellung", and the last argument is this type's GUID.
                        parameterInstance.Initialize(
                            1429u,
                            (MELMENEX.pp.PDBEnums.AddrAttribute)1,
                            5u,
                            1099511627775ul,
                            (byte)0,
                            1099511627775L,
                            (MELMENEX.pp.PDBEnums.ParamType)8,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_Float20_100",
                            6,
                            0u,
                            true,
                            new System.Guid("3233CC1C-2B41-4775-8B8C-7C4179AB32DE")
                        );
                        // Nothing else is set after Initialize; the caller receives the fully
                        // initialized instance.
                        return parameterInstance;
                    }
                }
                /// <summary>
                /// The GUID string in this attribute matches the one passed to Initialize in Create
                /// below. Keep the two the same when editing, since they are stored in two separate
                /// places. Conditional = true sits alongside the static CanCreate gate that this
                /// class defines.
                /// </summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("F7B580D9-AE72-4B4D-A0FB-6FCDDDBE4BCF", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings7OnOff : Parameter
                {
                    /// <summary>
                    /// Being private and empty, this constructor leaves Create as the only way to
                    /// obtain an instance, so every instance passes through Initialize.
                    /// </summary>
                    private Par_ActorSettings7OnOff()
                    {
                    }

                    /// <summary>
                    /// Decides whether the group 7 OnOff variant applies. It needs both conditions
                    /// below: the global object count must reach 7, and actor type code 0 must be
                    /// stored for group 7.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // With && the group-type lookup only runs when the count test passes.
                        // Example: a count of 6 returns false without reading Par_ActorGroupType7.
                        // A count of 7 with a type code of 0 returns true, while the same count
                        // with a code of 1 returns false here and true in the Percent variant.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0))
                            return true;
                        // Any code other than 0 lands here. A code outside 0 to 4, such as 5,
                        // makes all five group-7 variants return false, so none of them is
                        // offered.
                        return false;
                    }
                    /// <summary>
                    /// Each of the five group-7 variants passes 1434 as the first argument and 7 as
                    /// the group number. They differ only in the value-type name and the GUID.
                    /// </summary>
                    public static Par_ActorSettings7OnOff Create()
                    {
                        Par_ActorSettings7OnOff parameterInstance = new Par_ActorSettings7OnOff();
                        // "Var_ActorSettingsOnOff" is the value-type name passed for OnOff
                        // variants in every group; the other arguments match the rest of group 7.
                        parameterInstance.Initialize(
                            1434u,
                            (MELMENEX.pp.PDBEnums.AddrAttribute)1,
                            5u,
                            1099511627775ul,
                            (byte)0,
                            1099511627775L,
                            (MELMENEX.pp.PDBEnums.ParamType)8,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_ActorSettingsOnOff",
                            7,
                            0u,
                            true,
                            new System.Guid("F7B580D9-AE72-4B4D-A0FB-6FCDDDBE4BCF")
                        );
                        return parameterInstance;
                    }
                }
                /// <summary>
                /// Percent variant of group 7, selected by actor type code 1. Its GUID is repeated
                /// in Create and must stay in step with it.
                /// </summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("79CE5430-460F-4F86-A3A1-93F8451385BA", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings7Percent : Parameter
                {
                    /// <summary>
                    /// Private, so instances come only from Create.
                    /// </summary>
                    private Par_ActorSettings7Percent()
                    {
                    }

                    /// <summary>
                    /// Same count threshold as the other group-7 variants; only the compared code
                    /// differs.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Example: count 12 and type code 1 gives true here, while OnOff7, _0_255,
                        // _2Byte and _Lichtszenenummer all return false for the same values.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 1))
                            return true;
                        return false;
                    }
                    /// <summary>
                    /// Same arguments as OnOff7 except the value-type name
                    /// "Var_ActorSettingsPercent" and the GUID.
                    /// </summary>
                    public static Par_ActorSettings7Percent Create()
                    {
                        // Instance is filled in by Initialize before it is returned.
                        Par_ActorSettings7Percent parameterInstance = new Par_ActorSettings7Percent();
                        parameterInstance.Initialize(
                            1434u,
                            (MELMENEX.pp.PDBEnums.AddrAttribute)1,
                            5u,
                            1099511627775ul,
                            (byte)0,
                            1099511627775L,
                            (MELMENEX.pp.PDBEnums.ParamType)8,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_ActorSettingsPercent",
                            7,
                            0u,
                            true,
                            new System.Guid("79CE5430-460F-4F86-A3A1-93F8451385BA")
                        );
                        return parameterInstance;
                    }
                }
                /// <summary>
                /// Variant of group 7 chosen by actor type code 2.
                /// </summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("C674499C-CDDB-496E-8BFC-F8CA97D4D99D", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings7_0_255 : Parameter
                {
                    /// <summary>
                    /// Private constructor; Create is the entry point.
                    /// </summary>
                    private Par_ActorSettings7_0_255()
                    {
                    }

                    /// <summary>
                    /// Returns true only for a count of at least 7 together with code 2 in
                    /// Par_ActorGroupType7.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Example: count 9 and code 2 gives true. Count 9 and code 3 gives false
                        // here, and the _2Byte variant takes over.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 2))
                            return true;
                        return false;
                    }
                    /// <summary>
                    /// Passes "Var_Float_0_255" as the value-type name; the remaining arguments,
                    /// apart from the GUID, are the same as for the other group-7 variants.
                    /// </summary>
                    public static Par_ActorSettings7_0_255 Create()
                    {
                        Par_ActorSettings7_0_255 parameterInstance = new Par_ActorSettings7_0_255();
                        // First argument 1434 and group number 7 tie this instance to group 7,
                        // just as its siblings are tied to it.
                        parameterInstance.Initialize(
                            1434u,
                            (MELMENEX.pp.PDBEnums.AddrAttribute)1,
                            5u,
                            1099511627775ul,
                            (byte)0,
                            1099511627775L,
                            (MELMENEX.pp.PDBEnums.ParamType)8,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_Float_0_255",
                            7,
                            0u,
                            true,
                            new System.Guid("C674499C-CDDB-496E-8BFC-F8CA97D4D99D")
                        );
                        return parameterInstance;
                    }
                }
                /// <summary>
                /// Variant of group 7 for actor type code 4. It is declared before _2Byte even
                /// though its code is higher. Order does not matter because each CanCreate tests
                /// for equality on its own.
                /// </summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("CDD18A44-854D-44CA-A49A-3CECF3424900", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings7_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// Private constructor; instances are built by Create.
                    /// </summary>
                    private Par_ActorSettings7_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// Uses code 4, the highest of the five codes compared for this group.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Example: count 7 and code 4 gives true. A count of 6 with code 4 still
                        // gives false, because the count test fails first and the group lookup is
                        // skipped.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 4))
                            return true;
                        return false;
                    }
                    /// <summary>
                    /// Passes "Var_FloatValue_1_32" as the value-type name; the other arguments are
                    /// shared with the rest of group 7, apart from the GUID.
                    /// </summary>
                    public static Par_ActorSettings7_Lichtszenenummer Create()
                    {
                        Par_ActorSettings7_Lichtszenenummer parameterInstance = new Par_ActorSettings7_Lichtszenenummer();
                        // Same argument order as every other Initialize call in this file.
                        parameterInstance.Initialize(
                            1434u,
                            (MELMENEX.pp.PDBEnums.AddrAttribute)1,
                            5u,
                            1099511627775ul,
                            (byte)0,
                            1099511627775L,
                            (MELMENEX.pp.PDBEnums.ParamType)8,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_FloatValue_1_32",
                            7,
                            0u,
                            true,
                            new System.Guid("CDD18A44-854D-44CA-A49A-3CECF3424900")
                        );
                        return parameterInstance;
                    }
                }
                /// <summary>
                /// Two-byte variant of group 7, chosen by actor type code 3.
                /// </summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("3B58BA24-1076-49B1-99D3-36CF4E417EA7", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings7_2Byte : Parameter
                {
                    /// <summary>
                    /// Private, keeping Create as the only constructor path.
                    /// </summary>
                    private Par_ActorSettings7_2Byte()
                    {
                    }

                    /// <summary>
                    /// Checks code 3, which sits between the codes for _0_255 (2) and
                    /// _Lichtszenenummer (4).
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Example: count 8 and code 3 gives true here and false in the four
                        // sibling classes of group 7.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 3))
                            return true;
                        return false;
                    }
                    /// <summary>
                    /// Uses "Var_Float20_100", the same value-type name as group 6's two-byte
                    /// Create, with group 7's argument 1434 and group number 7.
                    /// </summary>
                    public static Par_ActorSettings7_2Byte Create()
                    {
                        Par_ActorSettings7_2Byte parameterInstance = new Par_ActorSettings7_2Byte();
                        // Only the GUID differs from an Initialize call for another group's _2Byte
                        // variant with the same group number pattern.
                        parameterInstance.Initialize(
                            1434u,
                            (MELMENEX.pp.PDBEnums.AddrAttribute)1,
                            5u,
                            1099511627775ul,
                            (byte)0,
                            1099511627775L,
                            (MELMENEX.pp.PDBEnums.ParamType)8,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_Float20_100",
                            7,
                            0u,
                            true,
                            new System.Guid("3B58BA24-1076-49B1-99D3-36CF4E417EA7")
                        );
                        return parameterInstance;
                    }
                }
                /// <summary>
                /// Group 8 starts here. It repeats the five-variant pattern with threshold 8, first
                /// argument 1439 and group number 8.
                /// </summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("BE825BF6-5758-47F9-A4E6-EB9B80EAB581", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings8OnOff : Parameter
                {
                    /// <summary>
                    /// Private constructor, as in every variant.
                    /// </summary>
                    private Par_ActorSettings8OnOff()
                    {
                    }

                    /// <summary>
                    /// OnOff variant of group 8, for actor type code 0.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Because the test is >= 8, a count of 8 or more enables group 8 while a
                        // count of 7 disables it. Example: count 7 and code 0 in
                        // Par_ActorGroupType8 gives false, since the stored code is not read at
                        // all.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 0))
                            return true;
                        return false;
                    }
                    /// <summary>
                    /// 1439 is five above group 7's 1434, following the step seen from group 6
                    /// onward.
                    /// </summary>
                    public static Par_ActorSettings8OnOff Create()
                    {
                        Par_ActorSettings8OnOff parameterInstance = new Par_ActorSettings8OnOff();
                        // Same value-type name as the other OnOff variants, with group number 8.
                        parameterInstance.Initialize(
                            1439u,
                            (MELMENEX.pp.PDBEnums.AddrAttribute)1,
                            5u,
                            1099511627775ul,
                            (byte)0,
                            1099511627775L,
                            (MELMENEX.pp.PDBEnums.ParamType)8,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_ActorSettingsOnOff",
                            8,
                            0u,
                            true,
                            new System.Guid("BE825BF6-5758-47F9-A4E6-EB9B80EAB581")
                        );
                        return parameterInstance;
                    }
                }
                /// <summary>
                /// Percent variant of group 8, for code 1.
                /// </summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("DE096D13-3440-4CD0-A186-84A686D60102", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings8Percent : Parameter
                {
                    /// <summary>
                    /// Instances come only from Create.
                    /// </summary>
                    private Par_ActorSettings8Percent()
                    {
                    }

                    /// <summary>
                    /// Reads the group-8 type entry, not group 7's. Copying this check for a new
                    /// group means changing both the threshold and the key suffix.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Example: count 10 and code 1 in Par_ActorGroupType8 gives true, whatever
                        // codes groups 7, 9 or 10 hold.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 1))
                            return true;
                        return false;
                    }
                    /// <summary>
                    /// Builds the group-8 percent setting with first argument 1439 and group number
                    /// 8.
                    /// </summary>
                    public static Par_ActorSettings8Percent Create()
                    {
                        Par_ActorSettings8Percent parameterInstance = new Par_ActorSettings8Percent();
                        // Only the value-type name and GUID set this call apart from the OnOff8
                        // call.
                        parameterInstance.Initialize(
                            1439u,
                            (MELMENEX.pp.PDBEnums.AddrAttribute)1,
                            5u,
                            1099511627775ul,
                            (byte)0,
                            1099511627775L,
                            (MELMENEX.pp.PDBEnums.ParamType)8,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_ActorSettingsPercent",
                            8,
                            0u,
                            true,
                            new System.Guid("DE096D13-3440-4CD0-A186-84A686D60102")
                        );
                        return parameterInstance;
                    }
                }
                /// <summary>
                /// Group-8 variant for code 2.
                /// </summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("69FEBD0F-AE90-467A-9262-3EEBE60C902A", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings8_0_255 : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings8_0_255()
                    {
                    }

                    /// <summary>
                    /// Needs a count of at least 8 and code 2.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Example: count 8 and code 2 gives true; count 8 and code 0 gives false
                        // here and true in OnOff8.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 2))
                            return true;
                        return false;
                    }
                    /// <summary>
                    /// Uses "Var_Float_0_255" with group 8's arguments.
                    /// </summary>
                    public static Par_ActorSettings8_0_255 Create()
                    {
                        Par_ActorSettings8_0_255 parameterInstance = new Par_ActorSettings8_0_255();
                        // The arguments follow the same positional layout as the group-7 calls.
                        parameterInstance.Initialize(
                            1439u,
                            (MELMENEX.pp.PDBEnums.AddrAttribute)1,
                            5u,
                            1099511627775ul,
                            (byte)0,
                            1099511627775L,
                            (MELMENEX.pp.PDBEnums.ParamType)8,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_Float_0_255",
                            8,
                            0u,
                            true,
                            new System.Guid("69FEBD0F-AE90-467A-9262-3EEBE60C902A")
                        );
                        return parameterInstance;
                    }
                }
                /// <summary>
                /// Group-8 variant for code 4, declared ahead of _2Byte as in group 7.
                /// </summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("426D5E97-4FA6-4999-8A12-D041D1CCEC23", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings8_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings8_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// Matches code 4 of Par_ActorGroupType8 only.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Example: count 9 and code 4 gives true; code 3 gives false here and
                        // passes in _2Byte8.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 4))
                            return true;
                        return false;
                    }
                    /// <summary>
                    /// Uses "Var_FloatValue_1_32" with first argument 1439 and group number 8.
                    /// </summary>
                    public static Par_ActorSettings8_Lichtszenenummer Create()
                    {
                        Par_ActorSettings8_Lichtszenenummer parameterInstance = new Par_ActorSettings8_Lichtszenenummer();
                        // The GUID is the only value unique to this call among the variants
                        // sharing that value-type name.
                        parameterInstance.Initialize(
                            1439u,
                            (MELMENEX.pp.PDBEnums.AddrAttribute)1,
                            5u,
                            1099511627775ul,
                            (byte)0,
                            1099511627775L,
                            (MELMENEX.pp.PDBEnums.ParamType)8,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_FloatValue_1_32",
                            8,
                            0u,
                            true,
                            new System.Guid("426D5E97-4FA6-4999-8A12-D041D1CCEC23")
                        );
                        return parameterInstance;
                    }
                }
                /// <summary>
                /// Group-8 two-byte variant, for code 3.
                /// </summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("23D879CC-2D3A-4AFA-A2F1-DD969F49584D", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings8_2Byte : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings8_2Byte()
                    {
                    }

                    /// <summary>
                    /// The last of the five group-8 checks; together they cover codes 0 to 4 once
                    /// each.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Example: count 8 and code 3 gives true; any code outside 0 to 4 leaves
                        // every group-8 variant false.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3))
                            return true;
                        return false;
                    }
                    /// <summary>
                    /// Passes "Var_Float20_100" with group 8's arguments.
                    /// </summary>
                    public static Par_ActorSettings8_2Byte Create()
                    {
                        Par_ActorSettings8_2Byte parameterInstance = new Par_ActorSettings8_2Byte();
                        // Group number 8 here must agree with the threshold and key in CanCreate
                        // above.
                        parameterInstance.Initialize(
                            1439u,
                            (MELMENEX.pp.PDBEnums.AddrAttribute)1,
                            5u,
                            1099511627775ul,
                            (byte)0,
                            1099511627775L,
                            (MELMENEX.pp.PDBEnums.ParamType)8,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_Float20_100",
                            8,
                            0u,
                            true,
                            new System.Guid("23D879CC-2D3A-4AFA-A2F1-DD969F49584D")
                        );
                        return parameterInstance;
                    }
                }
                /// <summary>
                /// Group 9 begins: threshold 9, first argument 1444, group number 9.
                /// </summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("2B3044E5-C07A-4926-A8A5-BD4062011DFC", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings9OnOff : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings9OnOff()
                    {
                    }

                    /// <summary>
                    /// OnOff variant of group 9, for code 0.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Example: count 8 hides all of group 9 even when Par_ActorGroupType9
                        // holds 0; count 9 and code 0 gives true.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0))
                            return true;
                        return false;
                    }
                    /// <summary>
                    /// 1444 continues the step of five from 1439.
                    /// </summary>
                    public static Par_ActorSettings9OnOff Create()
                    {
                        Par_ActorSettings9OnOff parameterInstance = new Par_ActorSettings9OnOff();
                        // Same OnOff value-type name, now with group number 9.
                        parameterInstance.Initialize(
                            1444u,
                            (MELMENEX.pp.PDBEnums.AddrAttribute)1,
                            5u,
                            1099511627775ul,
                            (byte)0,
                            1099511627775L,
                            (MELMENEX.pp.PDBEnums.ParamType)8,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_ActorSettingsOnOff",
                            9,
                            0u,
                            true,
                            new System.Guid("2B3044E5-C07A-4926-A8A5-BD4062011DFC")
                        );
                        return parameterInstance;
                    }
                }
                /// <summary>
                /// Percent variant of group 9, for code 1.
                /// </summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("0404EE0E-CDCE-4964-AEA8-2B8852971926", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings9Percent : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings9Percent()
                    {
                    }

                    /// <summary>
                    /// Needs a count of at least 9 and code 1.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Example: count 11 and code 1 gives true.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1))
                            return true;
                        return false;
                    }
                    /// <summary>
                    /// Builds the percent setting with first argument 1444.
                    /// </summary>
                    public static Par_ActorSettings9Percent Create()
                    {
                        Par_ActorSettings9Percent parameterInstance = new Par_ActorSettings9Percent();
                        // Differs from the OnOff9 call only in the value-type name and GUID.
                        parameterInstance.Initialize(
                            1444u,
                            (MELMENEX.pp.PDBEnums.AddrAttribute)1,
                            5u,
                            1099511627775ul,
                            (byte)0,
                            1099511627775L,
                            (MELMENEX.pp.PDBEnums.ParamType)8,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_ActorSettingsPercent",
                            9,
                            0u,
                            true,
                            new System.Guid("0404EE0E-CDCE-4964-AEA8-2B8852971926")
                        );
                        return parameterInstance;
                    }
                }
                /// <summary>
                /// Group-9 variant for code 2.
                /// </summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("E8B1509E-3942-45E9-B905-C13304EED880", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings9_0_255 : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings9_0_255()
                    {
                    }

                    /// <summary>
                    /// Needs a count of at least 9 and code 2 for group 9.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Example: count 9 and code 2 gives true; count 9 and code 1 moves the
                        // choice to Percent9.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2))
                            return true;
                        return false;
                    }
                    /// <summary>
                    /// Uses "Var_Float_0_255" with group 9's arguments.
                    /// </summary>
                    public static Par_ActorSettings9_0_255 Create()
                    {
                        Par_ActorSettings9_0_255 parameterInstance = new Par_ActorSettings9_0_255();
                        // Same positional layout as every other call.
                        parameterInstance.Initialize(
                            1444u,
                            (MELMENEX.pp.PDBEnums.AddrAttribute)1,
                            5u,
                            1099511627775ul,
                            (byte)0,
                            1099511627775L,
                            (MELMENEX.pp.PDBEnums.ParamType)8,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_Float_0_255",
                            9,
                            0u,
                            true,
                            new System.Guid("E8B1509E-3942-45E9-B905-C13304EED880")
                        );
                        return parameterInstance;
                    }
                }
                /// <summary>
                /// Group-9 variant for code 4.
                /// </summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("DBDE461B-6034-491F-BB5A-53CC2121E17D", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings9_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings9_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// Matches code 4 only.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Example: count 10 and code 4 gives true.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4))
                            return true;
                        return false;
                    }
                    /// <summary>
                    /// Uses "Var_FloatValue_1_32", first argument 1444 and group number 9.
                    /// </summary>
                    public static Par_ActorSettings9_Lichtszenenummer Create()
                    {
                        Par_ActorSettings9_Lichtszenenummer parameterInstance = new Par_ActorSettings9_Lichtszenenummer();
                        // The GUID matches this class's attribute.
                        parameterInstance.Initialize(
                            1444u,
                            (MELMENEX.pp.PDBEnums.AddrAttribute)1,
                            5u,
                            1099511627775ul,
                            (byte)0,
                            1099511627775L,
                            (MELMENEX.pp.PDBEnums.ParamType)8,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_FloatValue_1_32",
                            9,
                            0u,
                            true,
                            new System.Guid("DBDE461B-6034-491F-BB5A-53CC2121E17D")
                        );
                        return parameterInstance;
                    }
                }
                /// <summary>
                /// Group-9 two-byte variant, for code 3.
                /// </summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("810D6A11-93DA-4F96-B87F-F44141766841", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings9_2Byte : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings9_2Byte()
                    {
                    }

                    /// <summary>
                    /// Needs a count of at least 9 and code 3.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Example: count 9 and code 3 gives true; count 8 gives false before the
                        // code is read.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3))
                            return true;
                        return false;
                    }
                    /// <summary>
                    /// Passes "Var_Float20_100" with group 9's arguments.
                    /// </summary>
                    public static Par_ActorSettings9_2Byte Create()
                    {
                        Par_ActorSettings9_2Byte parameterInstance = new Par_ActorSettings9_2Byte();
                        // Group number 9 here must agree with the threshold and the
                        // Par_ActorGroupType9 key.
                        parameterInstance.Initialize(
                            1444u,
                            (MELMENEX.pp.PDBEnums.AddrAttribute)1,
                            5u,
                            1099511627775ul,
                            (byte)0,
                            1099511627775L,
                            (MELMENEX.pp.PDBEnums.ParamType)8,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_Float20_100",
                            9,
                            0u,
                            true,
                            new System.Guid("810D6A11-93DA-4F96-B87F-F44141766841")
                        );
                        return parameterInstance;
                    }
                }
                /// <summary>
                /// Group 10, the highest group defined here: threshold 10, first argument 1449,
                /// group number 10.
                /// </summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("F9C6F2EE-3680-4BD0-8703-C0AB9C96FE53", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings10OnOff : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings10OnOff()
                    {
                    }

                    /// <summary>
                    /// OnOff variant of group 10, for code 0.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Because the test is >=, an object count of exactly 10 is enough.
                        // Example: count 10 and code 0 gives true, while count 9 gives false for
                        // every group-10 variant.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0))
                            return true;
                        return false;
                    }
                    /// <summary>
                    /// 1449 is five above group 9's 1444.
                    /// </summary>
                    public static Par_ActorSettings10OnOff Create()
                    {
                        Par_ActorSettings10OnOff parameterInstance = new Par_ActorSettings10OnOff();
                        // OnOff value-type name with group number 10.
                        parameterInstance.Initialize(
                            1449u,
                            (MELMENEX.pp.PDBEnums.AddrAttribute)1,
                            5u,
                            1099511627775ul,
                            (byte)0,
                            1099511627775L,
                            (MELMENEX.pp.PDBEnums.ParamType)8,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_ActorSettingsOnOff",
                            10,
                            0u,
                            true,
                            new System.Guid("F9C6F2EE-3680-4BD0-8703-C0AB9C96FE53")
                        );
                        return parameterInstance;
                    }
                }
                /// <summary>
                /// Percent variant of group 10, for code 1.
                /// </summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("1EEBE3A2-1929-49B3-AC6D-11B126541A83", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings10Percent : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings10Percent()
                    {
                    }

                    /// <summary>
                    /// Needs a count of at least 10 and code 1.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Example: count 10 and code 1 gives true.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1))
                            return true;
                        return false;
                    }
                    /// <summary>
                    /// Builds the percent setting with first argument 1449.
                    /// </summary>
                    public static Par_ActorSettings10Percent Create()
                    {
                        Par_ActorSettings10Percent parameterInstance = new Par_ActorSettings10Percent();
                        // Only the value-type name and GUID differ from the OnOff10 call.
                        parameterInstance.Initialize(
                            1449u,
                            (MELMENEX.pp.PDBEnums.AddrAttribute)1,
                            5u,
                            1099511627775ul,
                            (byte)0,
                            1099511627775L,
                            (MELMENEX.pp.PDBEnums.ParamType)8,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_ActorSettingsPercent",
                            10,
                            0u,
                            true,
                            new System.Guid("1EEBE3A2-1929-49B3-AC6D-11B126541A83")
                        );
                        return parameterInstance;
                    }
                }
                /// <summary>
                /// Group-10 variant for code 2.
                /// </summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("C1255C9F-C2E3-41ED-AA77-94CACE46010B", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings10_0_255 : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings10_0_255()
                    {
                    }

                    /// <summary>
                    /// Needs a count of at least 10 and code 2.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Example: count 12 and code 2 gives true.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2))
                            return true;
                        return false;
                    }
                    /// <summary>
                    /// Uses "Var_Float_0_255" with group 10's arguments.
                    /// </summary>
                    public static Par_ActorSettings10_0_255 Create()
                    {
                        Par_ActorSettings10_0_255 parameterInstance = new Par_ActorSettings10_0_255();
                        // Same positional layout as the other calls.
                        parameterInstance.Initialize(
                            1449u,
                            (MELMENEX.pp.PDBEnums.AddrAttribute)1,
                            5u,
                            1099511627775ul,
                            (byte)0,
                            1099511627775L,
                            (MELMENEX.pp.PDBEnums.ParamType)8,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_Float_0_255",
                            10,
                            0u,
                            true,
                            new System.Guid("C1255C9F-C2E3-41ED-AA77-94CACE46010B")
                        );
                        return parameterInstance;
                    }
                }
                /// <summary>
                /// Group-10 variant for code 4.
                /// </summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("B02432A1-639D-4B81-8D87-8BDBCED8B73C", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings10_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings10_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// Matches code 4 of Par_ActorGroupType10 only.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Example: count 10 and code 4 gives true; code 2 moves the choice to
                        // _0_255 of group 10.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4))
                            return true;
                        return false;
                    }
                    /// <summary>
                    /// Uses "Var_FloatValue_1_32" with first argument 1449 and group number 10.
                    /// </summary>
                    public static Par_ActorSettings10_Lichtszenenummer Create()
                    {
                        Par_ActorSettings10_Lichtszenenummer parameterInstance = new Par_ActorSettings10_Lichtszenenummer();
                        // The GUID matches the attribute above.
                        parameterInstance.Initialize(
                            1449u,
                            (MELMENEX.pp.PDBEnums.AddrAttribute)1,
                            5u,
                            1099511627775ul,
                            (byte)0,
                            1099511627775L,
                            (MELMENEX.pp.PDBEnums.ParamType)8,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_FloatValue_1_32",
                            10,
                            0u,
                            true,
                            new System.Guid("B02432A1-639D-4B81-8D87-8BDBCED8B73C")
                        );
                        return parameterInstance;
                    }
                }
                /// <summary>
                /// Group-10 two-byte variant, for code 3, the last setting class in this column.
                /// </summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("A06598F7-64C8-4622-8C01-8E10B03498B3", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings10_2Byte : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings10_2Byte()
                    {
                    }

                    /// <summary>
                    /// Needs a count of at least 10 and code 3.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Example: count 10 and code 3 gives true; no code outside 0 to 4 selects
                        // any group-10 variant.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3))
                            return true;
                        return false;
                    }
                    /// <summary>
                    /// Passes "Var_Float20_100" with group 10's arguments.
                    /// </summary>
                    public static Par_ActorSettings10_2Byte Create()
                    {
                        Par_ActorSettings10_2Byte parameterInstance = new Par_ActorSettings10_2Byte();
                        // Group number 10 here must agree with the threshold and the key in
                        // CanCreate.
                        parameterInstance.Initialize(
                            1449u,
                            (MELMENEX.pp.PDBEnums.AddrAttribute)1,
                            5u,
                            1099511627775ul,
                            (byte)0,
                            1099511627775L,
                            (MELMENEX.pp.PDBEnums.ParamType)8,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_Float20_100",
                            10,
                            0u,
                            true,
                            new System.Guid("A06598F7-64C8-4622-8C01-8E10B03498B3")
                        );
                        return parameterInstance;
                    }
                }
            }
            [MELMENEX.pp.ProductData.ParameterAttribute("609BABE5-CB3E-4E8A-B8DD-FAB537785BBA", Conditional = true)]
            [Serializable]
            public partial class Col_LightScene9 : Parameter
            {
                /// <summary>
                /// Col_LightScene9 has no members in this file apart from this private, empty
                /// constructor, so new cannot create it from outside its own declarations. Like the
                /// setting variants, it carries a Conditional ParameterAttribute.
                /// </summary>
                private Col_LightScene9()
                {
                }
            }
        }
    }
}
