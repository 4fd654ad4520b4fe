/*
 * Defines the configuration parameters for actor settings 8 to 10 of light scene 5 and for light
 * scene 6 with its actor settings 1 and 2. The types are nested inside the light-scene matrix
 * parameter. Each setting class pairs a static CanCreate test with a static Create factory behind
 * a private constructor. CanCreate reads two lookups: the global
 * "Page_General+Par_NumberOfObjects" value and the actor group type chosen for the same actor
 * index. For each actor index there are several variants that differ only in format string and
 * Guid and share one register argument. Because each variant tests for a different group-type
 * value, the chosen type decides which variant applies.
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
        #region Matrix_LightScene
        public partial class Matrix_LightScene : Parameter
        {
            #region Col_LightScene5
            public partial class Col_LightScene5 : Parameter
            {
                public partial class Par_ActorSettings8_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// Builds the scene-number variant for actor 8 of scene 5. It passes 839 with
                    /// AddrAttribute.RegisterAddr, the same first argument as the 2-byte variant
                    /// for actor 8 below, so the two are alternatives for one slot. The format name
                    /// "Var_FloatValue_1_32" is what sets it apart.
                    /// </summary>
                    public static Par_ActorSettings8_Lichtszenenummer Create()
                    {
                        var result = new Par_ActorSettings8_Lichtszenenummer();
                        result.Initialize(839, AddrAttribute.RegisterAddr, 5, 1099511627775, 0, 1099511627775, ParamType.Array, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 8, 0, true, new Guid("66677B46-8A80-4B4E-912E-E728D9DCB8E4"));
                        return result;
                    }
                }

                /// <summary>
                /// The Guid in this attribute repeats the Guid passed to Initialize in Create. Keep
                /// the two identical when editing, or the attribute and the created instance will
                /// carry different identifiers. Conditional = true goes with the CanCreate method
                /// declared below.
                /// </summary>
                [Parameter("CC4D80A3-F81C-440F-BD21-C5AB8E26D189", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings8_2Byte : Parameter
                {
                    /// <summary>
                    /// A private constructor means instances can only come from the static Create
                    /// inside the class.
                    /// </summary>
                    private Par_ActorSettings8_2Byte() { }
                    /// <summary>
                    /// Returns true only when at least 8 objects are configured and actor group
                    /// type 8 equals 3. For example, NumberOfObjects 8 with type 3 gives true,
                    /// while NumberOfObjects 7 gives false whatever the type is. Create does not
                    /// call this check itself, so the decision rests with whoever calls CanCreate.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3) return true;
                        return false;
                    }
                    public static Par_ActorSettings8_2Byte Create()
                    {
                        var result = new Par_ActorSettings8_2Byte();
                        // Same arguments as the actor 8 scene-number variant except the format
                        // "Var_Float20_100" and its own Guid. The 8 in the tenth position is the
                        // actor index that appears in every setting's name.
                        result.Initialize(839, AddrAttribute.RegisterAddr, 5, 1099511627775, 0, 1099511627775, ParamType.Array, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 8, 0, true, new Guid("CC4D80A3-F81C-440F-BD21-C5AB8E26D189"));
                        return result;
                    }
                }

                [Parameter("733C7FA8-E3AB-4E8D-8D00-F2C456246156", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings9OnOff : Parameter
                {
                    private Par_ActorSettings9OnOff() { }
                    /// <summary>
                    /// Group type 0 selects this on/off variant for actor 9. The other actor 9
                    /// variants test for 1, 2, 3 and 4, so for one type value at most one of the
                    /// five returns true. A type outside 0 to 4 makes all five return false.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0) return true;
                        return false;
                    }
                    public static Par_ActorSettings9OnOff Create()
                    {
                        var result = new Par_ActorSettings9OnOff();
                        // The first argument for actor 9 is 844, five more than the 839 used for
                        // actor 8. This matches the 5 passed third. Every actor 9 variant uses
                        // 844.
                        result.Initialize(844, AddrAttribute.RegisterAddr, 5, 1099511627775, 0, 1099511627775, ParamType.Array, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 9, 0, true, new Guid("733C7FA8-E3AB-4E8D-8D00-F2C456246156"));
                        return result;
                    }
                }

                [Parameter("C99CC97C-405E-456C-8F10-539B25E179A3", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings9Percent : Parameter
                {
                    private Par_ActorSettings9Percent() { }
                    /// <summary>
                    /// Group type 1 selects the percent variant. At least 9 objects are still
                    /// required, so a scene with 8 objects never gets an actor 9 setting.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1) return true;
                        return false;
                    }
                    public static Par_ActorSettings9Percent Create()
                    {
                        var result = new Par_ActorSettings9Percent();
                        // Only "Var_ActorSettingsPercent" and the Guid differ from the on/off
                        // variant of actor 9.
                        result.Initialize(844, AddrAttribute.RegisterAddr, 5, 1099511627775, 0, 1099511627775, ParamType.Array, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 9, 0, true, new Guid("C99CC97C-405E-456C-8F10-539B25E179A3"));
                        return result;
                    }
                }

                [Parameter("4FAD3143-5C41-4A66-BB93-A81D83E0533D", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings9_0_255 : Parameter
                {
                    private Par_ActorSettings9_0_255() { }
                    /// <summary>
                    /// Group type 2 selects the 0–255 variant for actor 9.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2) return true;
                        return false;
                    }
                    public static Par_ActorSettings9_0_255 Create()
                    {
                        var result = new Par_ActorSettings9_0_255();
                        // Uses the "Var_Float_0_255" format on the shared 844 slot.
                        result.Initialize(844, AddrAttribute.RegisterAddr, 5, 1099511627775, 0, 1099511627775, ParamType.Array, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 9, 0, true, new Guid("4FAD3143-5C41-4A66-BB93-A81D83E0533D"));
                        return result;
                    }
                }

                [Parameter("E6024583-7438-4CAB-A8A9-3A3CFA9AE8E7", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings9_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings9_Lichtszenenummer() { }
                    /// <summary>
                    /// Group type 4 selects the scene-number variant. Note that the type-to-variant
                    /// order is 0 on/off, 1 percent, 2 0–255, 3 2-byte, 4 scene number, not the
                    /// order the classes are declared in.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4) return true;
                        return false;
                    }
                    public static Par_ActorSettings9_Lichtszenenummer Create()
                    {
                        var result = new Par_ActorSettings9_Lichtszenenummer();
                        // Uses the same "Var_FloatValue_1_32" format as the actor 8 scene-number
                        // variant, with index 9 and slot 844.
                        result.Initialize(844, AddrAttribute.RegisterAddr, 5, 1099511627775, 0, 1099511627775, ParamType.Array, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 9, 0, true, new Guid("E6024583-7438-4CAB-A8A9-3A3CFA9AE8E7"));
                        return result;
                    }
                }

                [Parameter("132C3562-AA74-48E0-BA2A-C98F33AE2336", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings9_2Byte : Parameter
                {
                    private Par_ActorSettings9_2Byte() { }
                    /// <summary>
                    /// Group type 3 selects the 2-byte variant for actor 9.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3) return true;
                        return false;
                    }
                    public static Par_ActorSettings9_2Byte Create()
                    {
                        var result = new Par_ActorSettings9_2Byte();
                        // The "Var_Float20_100" format pairs with group type 3 here, as it does
                        // for actors 8 and 10.
                        result.Initialize(844, AddrAttribute.RegisterAddr, 5, 1099511627775, 0, 1099511627775, ParamType.Array, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 9, 0, true, new Guid("132C3562-AA74-48E0-BA2A-C98F33AE2336"));
                        return result;
                    }
                }

                [Parameter("C938FFEA-A6A3-419A-AACB-BB902BE4B810", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings10OnOff : Parameter
                {
                    private Par_ActorSettings10OnOff() { }
                    /// <summary>
                    /// Actor 10 needs NumberOfObjects of at least 10 and reads
                    /// "Par_ActorGroupType10". For example, 12 objects with type 0 returns true,
                    /// but 9 objects returns false.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0) return true;
                        return false;
                    }
                    public static Par_ActorSettings10OnOff Create()
                    {
                        var result = new Par_ActorSettings10OnOff();
                        // The slot steps again by 5, to 849 (839, 844, 849 for actors 8, 9, 10).
                        // All five actor 10 variants share it.
                        result.Initialize(849, AddrAttribute.RegisterAddr, 5, 1099511627775, 0, 1099511627775, ParamType.Array, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 10, 0, true, new Guid("C938FFEA-A6A3-419A-AACB-BB902BE4B810"));
                        return result;
                    }
                }

                [Parameter("3C3C7C9A-4657-49AD-BDAC-F8CBA39EF8E3", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings10Percent : Parameter
                {
                    private Par_ActorSettings10Percent() { }
                    /// <summary>
                    /// Group type 1 selects the percent variant for actor 10.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1) return true;
                        return false;
                    }
                    public static Par_ActorSettings10Percent Create()
                    {
                        var result = new Par_ActorSettings10Percent();
                        // Same as the actor 10 on/off call except the "Var_ActorSettingsPercent"
                        // format and the Guid.
                        result.Initialize(849, AddrAttribute.RegisterAddr, 5, 1099511627775, 0, 1099511627775, ParamType.Array, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 10, 0, true, new Guid("3C3C7C9A-4657-49AD-BDAC-F8CBA39EF8E3"));
                        return result;
                    }
                }

                [Parameter("363C047E-85AB-47DB-8BE2-04D5573E2750", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings10_0_255 : Parameter
                {
                    private Par_ActorSettings10_0_255() { }
                    /// <summary>
                    /// Group type 2 selects the 0–255 variant for actor 10.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2) return true;
                        return false;
                    }
                    public static Par_ActorSettings10_0_255 Create()
                    {
                        var result = new Par_ActorSettings10_0_255();
                        // Shares slot 849 and index 10 with the other actor 10 variants.
                        result.Initialize(849, AddrAttribute.RegisterAddr, 5, 1099511627775, 0, 1099511627775, ParamType.Array, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 10, 0, true, new Guid("363C047E-85AB-47DB-8BE2-04D5573E2750"));
                        return result;
                    }
                }

                [Parameter("9C5AA2C3-99AC-4074-95A3-538FE90A860B", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings10_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings10_Lichtszenenummer() { }
                    /// <summary>
                    /// Group type 4 selects the scene-number variant for actor 10.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4) return true;
                        return false;
                    }
                    public static Par_ActorSettings10_Lichtszenenummer Create()
                    {
                        var result = new Par_ActorSettings10_Lichtszenenummer();
                        // Uses the "Var_FloatValue_1_32" format at slot 849.
                        result.Initialize(849, AddrAttribute.RegisterAddr, 5, 1099511627775, 0, 1099511627775, ParamType.Array, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 10, 0, true, new Guid("9C5AA2C3-99AC-4074-95A3-538FE90A860B"));
                        return result;
                    }
                }

                [Parameter("CBAEC270-140D-4C91-B5C7-BAB9D6CF4D56", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings10_2Byte : Parameter
                {
                    private Par_ActorSettings10_2Byte() { }
                    /// <summary>
                    /// Group type 3 selects the 2-byte variant for actor 10. It completes the five
                    /// mutually exclusive tests on "Par_ActorGroupType10".
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3) return true;
                        return false;
                    }
                    public static Par_ActorSettings10_2Byte Create()
                    {
                        var result = new Par_ActorSettings10_2Byte();
                        // Uses the "Var_Float20_100" format at slot 849 with its own Guid.
                        result.Initialize(849, AddrAttribute.RegisterAddr, 5, 1099511627775, 0, 1099511627775, ParamType.Array, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 10, 0, true, new Guid("CBAEC270-140D-4C91-B5C7-BAB9D6CF4D56"));
                        return result;
                    }
                }
            }
            #endregion

            #region Col_LightScene6
            [Parameter("863DECCA-FD78-491F-8051-8EBBA46336DF", Conditional = true)]
            [Serializable]
            public partial class Col_LightScene6 : Parameter
            {
                /// <summary>
                /// The private constructor leaves Create as the only way this class builds a scene
                /// 6 column.
                /// </summary>
                private Col_LightScene6() { }
                /// <summary>
                /// Scene 6 depends only on the global "Page_General+Par_NumberOfLightScenes" value,
                /// not on any actor setting. For example, 6 or more scenes returns true, while 5
                /// returns false.
                /// </summary>
                public static bool CanCreate()
                {
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 6) return true;
                    return false;
                }
                public static Col_LightScene6 Create()
                {
                    var result = new Col_LightScene6();
                    // Unlike the actor settings, this call uses AddrAttribute.VirtualAddr with 0
                    // as its first argument and ParamType.String with the "Var_String40" format.
                    // It passes 118 where the settings pass 5, and 6 where they pass the actor
                    // index.
                    result.Initialize(0, AddrAttribute.VirtualAddr, 118, 0, 0, 0, ParamType.String, ResourceFactory.RManager.GetString("Text_Szene6"), "Var_String40", 6, 0, true, new Guid("863DECCA-FD78-491F-8051-8EBBA46336DF"));
                    // Assigned after Initialize, so this is the last value written in Create. The
                    // starting text is the same resource string used as the caption, so a new
                    // scene 6 shows its caption as its name.
                    result.StringValue = ResourceFactory.RManager.GetString("Text_Szene6");
                    return result;
                }

                [Parameter("08CE983F-34D6-490D-9D47-6B447BD1360B", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings1OnOff : Parameter
                {
                    /// <summary>
                    /// Nested inside the scene 6 column, but its own test reads only the object
                    /// count and group type, not the scene count.
                    /// </summary>
                    private Par_ActorSettings1OnOff() { }
                    /// <summary>
                    /// Actor 1 needs only one configured object. NumberOfObjects 0 makes this and
                    /// the other actor 1 variants return false, and type 0 selects this on/off
                    /// variant.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0) return true;
                        return false;
                    }
                    public static Par_ActorSettings1OnOff Create()
                    {
                        var result = new Par_ActorSettings1OnOff();
                        // Scene 6 actor settings start at slot 1004 and use the same 5 in third
                        // position as scene 5.
                        result.Initialize(1004, AddrAttribute.RegisterAddr, 5, 1099511627775, 0, 1099511627775, ParamType.Array, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 1, 0, true, new Guid("08CE983F-34D6-490D-9D47-6B447BD1360B"));
                        return result;
                    }
                }

                [Parameter("162E6769-6418-46C5-A6DD-9C7CE5F9FDB0", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings1Percent : Parameter
                {
                    private Par_ActorSettings1Percent() { }
                    /// <summary>
                    /// Group type 1 selects the percent variant for actor 1 of scene 6.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1) return true;
                        return false;
                    }
                    public static Par_ActorSettings1Percent Create()
                    {
                        var result = new Par_ActorSettings1Percent();
                        // Shares slot 1004 and index 1 with the other actor 1 variants.
                        result.Initialize(1004, AddrAttribute.RegisterAddr, 5, 1099511627775, 0, 1099511627775, ParamType.Array, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 1, 0, true, new Guid("162E6769-6418-46C5-A6DD-9C7CE5F9FDB0"));
                        return result;
                    }
                }

                [Parameter("600C31A5-F027-403D-9F25-19EF4A9AD7AA", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings1_0_255 : Parameter
                {
                    private Par_ActorSettings1_0_255() { }
                    /// <summary>
                    /// Group type 2 selects the 0–255 variant.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2) return true;
                        return false;
                    }
                    public static Par_ActorSettings1_0_255 Create()
                    {
                        var result = new Par_ActorSettings1_0_255();
                        // Uses the "Var_Float_0_255" format at slot 1004.
                        result.Initialize(1004, AddrAttribute.RegisterAddr, 5, 1099511627775, 0, 1099511627775, ParamType.Array, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 1, 0, true, new Guid("600C31A5-F027-403D-9F25-19EF4A9AD7AA"));
                        return result;
                    }
                }

                [Parameter("18476114-88D0-45C1-B229-C3522A624034", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings1_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings1_Lichtszenenummer() { }
                    /// <summary>
                    /// Group type 4 selects the scene-number variant for actor 1.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4) return true;
                        return false;
                    }
                    public static Par_ActorSettings1_Lichtszenenummer Create()
                    {
                        var result = new Par_ActorSettings1_Lichtszenenummer();
                        // Uses the "Var_FloatValue_1_32" format at slot 1004.
                        result.Initialize(1004, AddrAttribute.RegisterAddr, 5, 1099511627775, 0, 1099511627775, ParamType.Array, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 1, 0, true, new Guid("18476114-88D0-45C1-B229-C3522A624034"));
                        return result;
                    }
                }

                [Parameter("E951D70A-7EED-4BA2-9E92-4FDB98101431", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings1_2Byte : Parameter
                {
                    private Par_ActorSettings1_2Byte() { }
                    /// <summary>
                    /// Group type 3 selects the 2-byte variant. Together with the four tests above,
                    /// each type from 0 to 4 maps to exactly one actor 1 variant.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3) return true;
                        return false;
                    }
                    public static Par_ActorSettings1_2Byte Create()
                    {
                        var result = new Par_ActorSettings1_2Byte();
                        // Uses the "Var_Float20_100" format at slot 1004.
                        result.Initialize(1004, AddrAttribute.RegisterAddr, 5, 1099511627775, 0, 1099511627775, ParamType.Array, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 1, 0, true, new Guid("E951D70A-7EED-4BA2-9E92-4FDB98101431"));
                        return result;
                    }
                }

                [Parameter("850B3C51-35FA-4003-8606-B3DB88DFE7BA", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings2OnOff : Parameter
                {
                    private Par_ActorSettings2OnOff() { }
                    /// <summary>
                    /// Actor 2 requires at least 2 objects. For example, NumberOfObjects 1 with
                    /// type 0 returns false.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0) return true;
                        return false;
                    }
                    public static Par_ActorSettings2OnOff Create()
                    {
                        var result = new Par_ActorSettings2OnOff();
                        // Slot 1009 is five past the 1004 used for actor 1, following the same
                        // step as scene 5.
                        result.Initialize(1009, AddrAttribute.RegisterAddr, 5, 1099511627775, 0, 1099511627775, ParamType.Array, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 2, 0, true, new Guid("850B3C51-35FA-4003-8606-B3DB88DFE7BA"));
                        return result;
                    }
                }

                [Parameter("B459F27E-3053-446E-9849-EBCDCE65938C", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings2Percent : Parameter
                {
                    private Par_ActorSettings2Percent() { }
                    /// <summary>
                    /// Group type 1 selects the percent variant for actor 2.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1) return true;
                        return false;
                    }
                    public static Par_ActorSettings2Percent Create()
                    {
                        var result = new Par_ActorSettings2Percent();
                        // Same slot 1009 and index 2 as the on/off variant, with the percent
                        // format.
                        result.Initialize(1009, AddrAttribute.RegisterAddr, 5, 1099511627775, 0, 1099511627775, ParamType.Array, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 2, 0, true, new Guid("B459F27E-3053-446E-9849-EBCDCE65938C"));
                        return result;
                    }
                }

                [Parameter("A7ABBB48-3944-42EA-990F-FC6F2554A303", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings2_0_255 : Parameter
                {
                    private Par_ActorSettings2_0_255() { }
                    /// <summary>
                    /// Group type 2 selects the 0–255 variant for actor 2.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2) return true;
                        return false;
                    }
                    public static Par_ActorSettings2_0_255 Create()
                    {
                        var result = new Par_ActorSettings2_0_255();
                        // Uses the "Var_Float_0_255" format at slot 1009.
                        result.Initialize(1009, AddrAttribute.RegisterAddr, 5, 1099511627775, 0, 1099511627775, ParamType.Array, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 2, 0, true, new Guid("A7ABBB48-3944-42EA-990F-FC6F2554A303"));
                        return result;
                    }
                }

                [Parameter("7DF497DC-7B55-49B5-B3E6-0E7BE14B65CC", Conditional = true)]
                [Serializable]
                public partial class Par_ActorSettings2_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// The private constructor keeps this partial class from being instantiated
                    /// with new outside its own members.
                    /// </summary>
                    private Par_ActorSettings2_Lichtszenenummer() { }
                }
            }
            #endregion
        }
        #endregion
    }
}
