/*
 * Declares conditional actor-setting parameters for the light-scene matrix: the nested column
 * named for scene 31 holds variants for actors 7 to 10, and the scene 32 column class starts with
 * its own rule, factory and first actor setting. Each actor has up to five variants, one per actor
 * group type. A static CanCreate reads two shared value lists, GlobalList for the page-wide object
 * count and List for the actor's group type in the matrix, and answers whether that variant
 * applies. A static Create builds the instance and fills it with one Initialize call. Create never
 * calls CanCreate itself, so callers are expected to ask CanCreate first and call Create only on
 * true. Both lists are only read here.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
    //************ LICHTSZENEN online switching *************//
    #region LightSceneActor
    public partial class App_LightSceneActor : Application
    {

        #region Col_LightscenActor

        public partial class Matrix_LightScene : Parameter
        {
            /// <summary>
            /// Lichtszene 31 mit den Aktoreinstellungen
            /// </summary>
            public partial class Col_LightScene31 : Parameter
            {
                /// <summary>
                /// Die Parameter sind zwar konditional aber auf verschiedene Parameter.
                /// In jeder Spalte sollen dann einfach nie alle 31 Objekte angezeigt werden, das ist ja 
                /// wegen der Tabellenanzahl egal.
                /// </summary>
                #region Aktor_1.......Aktor_10 - Auswahlbasis

                #region Aktor_1_7 mit OnOff

                public partial class Par_ActorSettings7OnOff : Parameter
                {

                    /// <summary>
                    /// Builds the on/off variant for actor 7. `static new` hides the base class's
                    /// static Create. Static members are not virtual, so a call made through the
                    /// Parameter type reaches the base member, not this one. The caller must name
                    /// this class to get this version.
                    /// </summary>
                    public static new Par_ActorSettings7OnOff Create()
                    {
                        // The object is created and returned without being registered anywhere in
                        // this method, so the caller decides where it goes.
                        Par_ActorSettings7OnOff item = new Par_ActorSettings7OnOff();

                        // Every actor Create in this file passes arguments in the same order.
                        // First comes a number shared by all variants of one actor (6034 for actor
                        // 7, stepping by 5 per actor), then the address attribute, 5, two
                        // 0xFFFFFFFFFF values around 0x00, the type, the localised label, a
                        // variable name, the actor index, 0, true and the GUID.
                        item.Initialize(6034,
                                      AddrAttribute.S_DELIVERY,
                                      5,
                                      0xFFFFFFFFFF,
                                      0x00,
                                      0xFFFFFFFFFF,
                                      ParamType.Boolean,
                                      ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                      "Var_ActorSettingsOnOff",
                                      7,
                                      0,
                                      true, new Guid("BAE33A43-D4A5-492C-A1A7-1F725F59D0F3"));

                        // Nothing else is set after Initialize. The scene 32 column differs here:
                        // it also assigns StringValue.
                        return item;

                    }
                }

                #endregion

                #region Aktor_1_7 mit Percent

                /// <summary>
                /// Serializable allows .NET serialization of instances. The GUID in
                /// ParameterAttribute is the same one passed to Initialize in Create, and the code
                /// keeps the two identical in every class, so change both together. Conditional is
                /// set to true, paired with the CanCreate rule below.
                /// </summary>
                [Serializable]
                [ParameterAttribute("101992EA-7053-4C18-877B-42B741BAF3E8", Conditional = true)]
                public class Par_ActorSettings7Percent : Parameter
                {
                    /// <summary>
                    /// Code outside the class cannot call this constructor. Other types can
                    /// therefore only obtain an instance through Create, which always runs
                    /// Initialize.
                    /// </summary>
                    private Par_ActorSettings7Percent()
                    {

                    }

                    /// <summary>
                    /// Returns true only when the global object count is at least 7 and actor 7's
                    /// group type in the matrix equals 1. For example, count 7 and type 1 give
                    /// true, while count 6 gives false whatever the type.
                    /// </summary>
                    public static new bool CanCreate()
                    {
                        // && short-circuits, so actor 7's matrix entry is read only after the
                        // object-count test has passed. The count comes from GlobalList and the
                        // group type from List, two separate lists keyed by "Page+Parameter"
                        // strings.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 &&
                            ParameterValueList.List[
                            "Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"]
                            == 1)

                            return true;
                        // Group-type values 2, 3 and 4 fall through to false here and are matched
                        // by the 0-255, 2-byte and scene-number siblings instead.
                        return false;
                    }



                    /// <summary>
                    /// Same build as the actor 7 on/off variant. Apart from the class, only the
                    /// variable name and the GUID differ.
                    /// </summary>
                    public static new Par_ActorSettings7Percent Create()
                    {
                        // The private constructor is reachable here because Create is a member of
                        // the same class.
                        Par_ActorSettings7Percent item = new Par_ActorSettings7Percent();

                        // "Var_ActorSettingsPercent" replaces "Var_ActorSettingsOnOff". The number
                        // 6034, index 7 and the remaining arguments match the other actor 7
                        // variants, including ParamType.Boolean.
                        item.Initialize(6034,
                                      AddrAttribute.S_DELIVERY,
                                      5,
                                      0xFFFFFFFFFF,
                                      0x00,
                                      0xFFFFFFFFFF,
                                      ParamType.Boolean,
                                      ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                      "Var_ActorSettingsPercent",
                                      7,
                                      0,
                                      true, new Guid("101992EA-7053-4C18-877B-42B741BAF3E8"));

                        // Returns the initialised instance to the caller, which owns it from here.
                        return item;

                    }
                }

                #endregion

                #region Aktor_1_7 mit 0_255

                /// <summary>
                /// The attribute GUID here matches the one passed to Initialize in Create below.
                /// </summary>
                [Serializable]
                [ParameterAttribute("891CC879-EC7B-41BF-B1CC-AB202B00EA5C", Conditional = true)]
                public class Par_ActorSettings7_0_255 : Parameter
                {
                    /// <summary>
                    /// Private, as in the sibling variants, so Create is the only route in from
                    /// other types.
                    /// </summary>
                    private Par_ActorSettings7_0_255()
                    {

                    }

                    /// <summary>
                    /// Selects this variant when actor 7's group type is 2. For example, with count
                    /// 12 and type 2 the result is true; with count 12 and type 3 it is false and
                    /// the 2-byte variant applies instead.
                    /// </summary>
                    public static new bool CanCreate()
                    {
                        // The object-count threshold is the actor number itself, so any count of 7
                        // or more lets actor 7's variants be considered.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 &&
                            ParameterValueList.List[
                            "Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"]
                            == 2)

                            return true;
                        // Falls through to false for every other type value and for counts below
                        // 7.
                        return false;
                    }


                    /// <summary>
                    /// Builds the actor 7 variant that carries the "Var_Float_0_255" variable name.
                    /// </summary>
                    public static new Par_ActorSettings7_0_255 Create()
                    {
                        // A fresh instance each call: repeated calls produce separate objects
                        // rather than sharing one.
                        Par_ActorSettings7_0_255 item = new Par_ActorSettings7_0_255();

                        // The arguments are identical to the percent variant except for
                        // "Var_Float_0_255" and the GUID.
                        item.Initialize(6034,
                                      AddrAttribute.S_DELIVERY,
                                      5,
                                      0xFFFFFFFFFF,
                                      0x00,
                                      0xFFFFFFFFFF,
                                      ParamType.Boolean,
                                      ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                      "Var_Float_0_255",
                                      7,
                                      0,
                                      true, new Guid("891CC879-EC7B-41BF-B1CC-AB202B00EA5C"));

                        // Returns the initialised instance.
                        return item;

                    }
                }

                #endregion

                #region Aktor_1_7 mit Lichtszenenummer

                /// <summary>
                /// The attribute GUID matches the one passed to Initialize in this class's Create.
                /// </summary>
                [Serializable]
                [ParameterAttribute("C3F9D5D9-1752-4ECB-B3F8-1AA9E17F56BB", Conditional = true)]
                public class Par_ActorSettings7_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// Private constructor, so other types must go through Create.
                    /// </summary>
                    private Par_ActorSettings7_Lichtszenenummer()
                    {

                    }

                    /// <summary>
                    /// Matches group type 4. The scene-number variant takes code 4 and the 2-byte
                    /// variant takes code 3, so the region order in this file does not follow the
                    /// code order.
                    /// </summary>
                    public static new bool CanCreate()
                    {
                        // Example: count 8 with actor 7's type set to 4 returns true; any count
                        // below 7 returns false first without reading the matrix.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 &&
                            ParameterValueList.List[
                            "Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"]
                            == 4)

                            return true;
                        // Any type other than 4 leaves this variant out.
                        return false;
                    }

                    /// <summary>
                    /// Builds the actor 7 variant with the "Var_FloatValue_1_32" variable name.
                    /// </summary>
                    public static new Par_ActorSettings7_Lichtszenenummer Create()
                    {
                        Par_ActorSettings7_Lichtszenenummer item = new Par_ActorSettings7_Lichtszenenummer();

                        // Shares 6034, index 7, label and the other arguments with its siblings.
                        // Only the variable name and GUID set it apart.
                        item.Initialize(6034,
                                      AddrAttribute.S_DELIVERY,
                                      5,
                                      0xFFFFFFFFFF,
                                      0x00,
                                      0xFFFFFFFFFF,
                                      ParamType.Boolean,
                                      ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                      "Var_FloatValue_1_32",
                                      7,
                                      0,
                                      true, new Guid("C3F9D5D9-1752-4ECB-B3F8-1AA9E17F56BB"));

                        // Returns the instance without further setup.
                        return item;

                    }
                }

                #endregion

                #region Aktor_1_7 mit 2-Byte

                /// <summary>
                /// The GUID here must stay equal to the one in Create, as in the other classes.
                /// </summary>
                [Serializable]
                [ParameterAttribute("A2E1AABA-46DF-4CD3-BD7D-64F4F07D1B4F", Conditional = true)]
                public class Par_ActorSettings7_2Byte : Parameter
                {
                    /// <summary>
                    /// Private constructor; instances come only from Create.
                    /// </summary>
                    private Par_ActorSettings7_2Byte()
                    {

                    }

                    /// <summary>
                    /// Matches group type 3 for actor 7. Across the four actor 7 variants with a
                    /// CanCreate here, codes 1 to 4 each belong to exactly one variant, so at most
                    /// one of them is true at once.
                    /// </summary>
                    public static new bool CanCreate()
                    {

                        // Reads the global count first; with count 0 every actor 7 variant is
                        // false.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 &&
                            ParameterValueList.List[
                            "Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"]
                            == 3)

                            return true;
                        // Returns false for counts below 7 and for type values other than 3.
                        return false;
                    }


                    /// <summary>
                    /// Builds the actor 7 variant carrying "Var_Float20_100".
                    /// </summary>
                    public static new Par_ActorSettings7_2Byte Create()
                    {
                        Par_ActorSettings7_2Byte item = new Par_ActorSettings7_2Byte();

                        // Same argument pattern as the other actor 7 variants, with
                        // "Var_Float20_100" as the variable name.
                        item.Initialize(6034,
                                      AddrAttribute.S_DELIVERY,
                                      5,
                                      0xFFFFFFFFFF,
                                      0x00,
                                      0xFFFFFFFFFF,
                                      ParamType.Boolean,
                                      ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                      "Var_Float20_100",
                                      7,
                                      0,
                                      true, new Guid("A2E1AABA-46DF-4CD3-BD7D-64F4F07D1B4F"));

                        // Returns the instance to the caller.
                        return item;

                    }
                }

                #endregion

                #region Aktor_8_Ok

                #region Aktor_8 mit OnOff
                /// <summary>
                /// Actor 8 repeats actor 7's pattern. The threshold is 8, the matrix key ends in
                /// Type8, the first Initialize argument is 6039 and the index is 8.
                /// </summary>
                [Serializable]
                [ParameterAttribute("C7DA219A-1B8C-4578-BE0B-564CB2F624EE", Conditional = true)]
                public class Par_ActorSettings8OnOff : Parameter
                {
                    /// <summary>
                    /// Private constructor; other types obtain instances via Create.
                    /// </summary>
                    private Par_ActorSettings8OnOff()
                    {

                    }

                    /// <summary>
                    /// Matches group type 0 for actor 8. All five actor 8 variants are shown,
                    /// matching 0, 1, 2, 3 and 4, so for one stored value at most one of them is
                    /// true. A value outside 0 to 4 selects none.
                    /// </summary>
                    public static new bool CanCreate()
                    {

                        // Example: with a count of 7, every actor 8 variant returns false even if
                        // actor 8's type is 0, because actor 8 lies beyond the configured count.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&
                            ParameterValueList.List[
                            "Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"]
                            == 0)

                            return true;
                        // Any type other than 0, or a count below 8, ends here.
                        return false;
                    }

                    /// <summary>
                    /// Builds actor 8's on/off variant.
                    /// </summary>
                    public static new Par_ActorSettings8OnOff Create()
                    {
                        Par_ActorSettings8OnOff item = new Par_ActorSettings8OnOff();

                        // 6039 is actor 7's 6034 plus 5, and the index argument is 8. Both values
                        // are shared by all five actor 8 variants.
                        item.Initialize(6039,
                                      AddrAttribute.S_DELIVERY,
                                      5,
                                      0xFFFFFFFFFF,
                                      0x00,
                                      0xFFFFFFFFFF,
                                      ParamType.Boolean,
                                      ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                      "Var_ActorSettingsOnOff",
                                      8,
                                      0,
                                      true, new Guid("C7DA219A-1B8C-4578-BE0B-564CB2F624EE"));

                        // Returns the initialised instance.
                        return item;

                    }
                }
                #endregion

                #region Aktor_8 mit Percent

                /// <summary>
                /// The attribute GUID equals the one passed to Initialize below.
                /// </summary>
                [Serializable]
                [ParameterAttribute("FC5B7572-7E62-48E7-BEB3-AE78D1E0357A", Conditional = true)]
                public class Par_ActorSettings8Percent : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings8Percent()
                    {

                    }

                    /// <summary>
                    /// Matches group type 1 for actor 8: for example, count 8 and type 1 give true,
                    /// while count 8 and type 0 give false.
                    /// </summary>
                    public static new bool CanCreate()
                    {
                        // The right side of && is skipped when the count is below 8.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&
                            ParameterValueList.List[
                            "Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"]
                            == 1)

                            return true;
                        return false;
                    }
                    /// <summary>
                    /// Builds actor 8's percent variant.
                    /// </summary>
                    public static new Par_ActorSettings8Percent Create()
                    {
                        Par_ActorSettings8Percent item = new Par_ActorSettings8Percent();

                        // The variable name is "Var_ActorSettingsPercent"; the other arguments
                        // match the actor 8 on/off variant except for the GUID.
                        item.Initialize(6039,
                                      AddrAttribute.S_DELIVERY,
                                      5,
                                      0xFFFFFFFFFF,
                                      0x00,
                                      0xFFFFFFFFFF,
                                      ParamType.Boolean,
                                      ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                      "Var_ActorSettingsPercent",
                                      8,
                                      0,
                                      true, new Guid("FC5B7572-7E62-48E7-BEB3-AE78D1E0357A"));

                        // Returns the instance.
                        return item;

                    }
                }

                #endregion

                #region Aktor_8 mit 0-255

                /// <summary>
                /// The GUID is kept identical in the attribute and in Initialize.
                /// </summary>
                [Serializable]
                [ParameterAttribute("80B0ECC8-308D-464B-971B-E9C0881DD020", Conditional = true)]
                public class Par_ActorSettings8_0_255 : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings8_0_255()
                    {

                    }

                    /// <summary>
                    /// Matches group type 2 for actor 8.
                    /// </summary>
                    public static new bool CanCreate()
                    {
                        // Requires at least 8 objects before actor 8's group type is consulted.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&
                            ParameterValueList.List[
                            "Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"]
                            == 2)

                            return true;
                        return false;
                    }

                    /// <summary>
                    /// Builds actor 8's 0-255 variant.
                    /// </summary>
                    public static new Par_ActorSettings8_0_255 Create()
                    {
                        Par_ActorSettings8_0_255 item = new Par_ActorSettings8_0_255();

                        // Uses "Var_Float_0_255" with 6039 and index 8.
                        item.Initialize(6039,
                                      AddrAttribute.S_DELIVERY,
                                      5,
                                      0xFFFFFFFFFF,
                                      0x00,
                                      0xFFFFFFFFFF,
                                      ParamType.Boolean,
                                      ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                      "Var_Float_0_255",
                                      8,
                                      0,
                                      true, new Guid("80B0ECC8-308D-464B-971B-E9C0881DD020"));

                        // Returns the instance.
                        return item;

                    }
                }

                #endregion

                #region Aktor_8 mit Lichtszenenummer
                /// <summary>
                /// The GUID in the attribute matches the one in Create.
                /// </summary>
                [Serializable]
                [ParameterAttribute("69A219FE-769F-40FC-BD8E-CEE5DEA63799", Conditional = true)]
                public class Par_ActorSettings8_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings8_Lichtszenenummer()
                    {

                    }

                    /// <summary>
                    /// Matches group type 4 for actor 8, the same code that the scene-number
                    /// variant of actor 7 uses.
                    /// </summary>
                    public static new bool CanCreate()
                    {
                        // Count below 8 returns false without reading the matrix.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&
                            ParameterValueList.List[
                            "Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"]
                            == 4)

                            return true;
                        return false;
                    }

                    /// <summary>
                    /// Builds actor 8's scene-number variant.
                    /// </summary>
                    public static new Par_ActorSettings8_Lichtszenenummer Create()
                    {
                        Par_ActorSettings8_Lichtszenenummer item = new Par_ActorSettings8_Lichtszenenummer();

                        // Uses "Var_FloatValue_1_32", 6039 and index 8.
                        item.Initialize(6039,
                                      AddrAttribute.S_DELIVERY,
                                      5,
                                      0xFFFFFFFFFF,
                                      0x00,
                                      0xFFFFFFFFFF,
                                      ParamType.Boolean,
                                      ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                      "Var_FloatValue_1_32",
                                      8,
                                      0,
                                      true, new Guid("69A219FE-769F-40FC-BD8E-CEE5DEA63799"));

                        // Returns the instance.
                        return item;

                    }
                }
                #endregion

                #region Aktor_8 mit 2-Byte

                /// <summary>
                /// The attribute GUID pairs with the one passed in Create.
                /// </summary>
                [Serializable]
                [ParameterAttribute("CD8126AF-2B9D-40E5-AC46-591609B58FFE", Conditional = true)]
                public class Par_ActorSettings8_2Byte : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings8_2Byte()
                    {

                    }

                    /// <summary>
                    /// Matches group type 3 for actor 8.
                    /// </summary>
                    public static new bool CanCreate()
                    {
                        // Example: count 10 and actor 8's type 3 give true; the same count with
                        // type 4 gives false.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&
                            ParameterValueList.List[
                            "Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"]
                            == 3)

                            return true;
                        return false;
                    }

                    /// <summary>
                    /// Builds actor 8's 2-byte variant.
                    /// </summary>
                    public static new Par_ActorSettings8_2Byte Create()
                    {
                        Par_ActorSettings8_2Byte item = new Par_ActorSettings8_2Byte();

                        // Uses "Var_Float20_100", 6039 and index 8.
                        item.Initialize(6039,
                                      AddrAttribute.S_DELIVERY,
                                      5,
                                      0xFFFFFFFFFF,
                                      0x00,
                                      0xFFFFFFFFFF,
                                      ParamType.Boolean,
                                      ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                      "Var_Float20_100",
                                      8,
                                      0,
                                      true, new Guid("CD8126AF-2B9D-40E5-AC46-591609B58FFE"));

                        // Returns the instance.
                        return item;

                    }
                }

                #endregion Aktor_8 mit 2-Byte

                #endregion Aktor_8_Ok

                #region Aktor_9_Ok

                #region Aktor_9 mit OnOff
                /// <summary>
                /// Actor 9 follows the same layout. The threshold is 9, the key ends in Type9, the
                /// first argument is 6044 and the index is 9.
                /// </summary>
                [Serializable]
                [ParameterAttribute("E36552E4-3BF8-4726-9890-899F6B1DA838", Conditional = true)]
                public class Par_ActorSettings9OnOff : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings9OnOff()
                    {

                    }

                    /// <summary>
                    /// Matches group type 0 for actor 9. As with actor 8, the five variants split
                    /// codes 0 to 4 between them.
                    /// </summary>
                    public static new bool CanCreate()
                    {

                        // Example: a count of 8 excludes every actor 9 variant, while 9 or more
                        // leaves the choice to actor 9's stored type.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 &&
                            ParameterValueList.List[
                            "Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"]
                            == 0)

                            return true;
                        return false;
                    }

                    public static new Par_ActorSettings9OnOff Create()
                    {
                        Par_ActorSettings9OnOff item = new Par_ActorSettings9OnOff();

                        // 6044 is 6039 plus 5, keeping the step of 5 between consecutive actors.
                        item.Initialize(6044,
                                      AddrAttribute.S_DELIVERY,
                                      5,
                                      0xFFFFFFFFFF,
                                      0x00,
                                      0xFFFFFFFFFF,
                                      ParamType.Boolean,
                                      ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                      "Var_ActorSettingsOnOff",
                                      9,
                                      0,
                                      true, new Guid("E36552E4-3BF8-4726-9890-899F6B1DA838"));

                        // Returns the instance.
                        return item;

                    }
                }
                #endregion

                #region Aktor_9 mit Percent

                /// <summary>
                /// The attribute GUID is identical to the one in Initialize.
                /// </summary>
                [Serializable]
                [ParameterAttribute("9A3C63BC-1CD9-4170-87FF-B39D0848FEE5", Conditional = true)]
                public class Par_ActorSettings9Percent : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings9Percent()
                    {

                    }

                    /// <summary>
                    /// Matches group type 1 for actor 9.
                    /// </summary>
                    public static new bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 &&
                            ParameterValueList.List[
                            "Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"]
                            == 1)

                            return true;
                        return false;
                    }
                    /// <summary>
                    /// Builds actor 9's percent variant.
                    /// </summary>
                    public static new Par_ActorSettings9Percent Create()
                    {
                        Par_ActorSettings9Percent item = new Par_ActorSettings9Percent();

                        // Uses "Var_ActorSettingsPercent", 6044 and index 9.
                        item.Initialize(6044,
                                      AddrAttribute.S_DELIVERY,
                                      5,
                                      0xFFFFFFFFFF,
                                      0x00,
                                      0xFFFFFFFFFF,
                                      ParamType.Boolean,
                                      ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                      "Var_ActorSettingsPercent",
                                      9,
                                      0,
                                      true, new Guid("9A3C63BC-1CD9-4170-87FF-B39D0848FEE5"));

                        // Returns the instance.
                        return item;

                    }
                }

                #endregion

                #region Aktor_9 mit 0_255

                /// <summary>
                /// The GUID is kept in step with Create.
                /// </summary>
                [Serializable]
                [ParameterAttribute("7A8DDC0F-DBED-45B1-9723-BA549E0E0B83", Conditional = true)]
                public class Par_ActorSettings9_0_255 : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings9_0_255()
                    {

                    }

                    /// <summary>
                    /// Matches group type 2 for actor 9.
                    /// </summary>
                    public static new bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 &&
                            ParameterValueList.List[
                            "Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"]
                            == 2)

                            return true;
                        return false;
                    }

                    /// <summary>
                    /// Builds actor 9's 0-255 variant.
                    /// </summary>
                    public static new Par_ActorSettings9_0_255 Create()
                    {
                        Par_ActorSettings9_0_255 item = new Par_ActorSettings9_0_255();

                        // Uses "Var_Float_0_255", 6044 and index 9.
                        item.Initialize(6044,
                                      AddrAttribute.S_DELIVERY,
                                      5,
                                      0xFFFFFFFFFF,
                                      0x00,
                                      0xFFFFFFFFFF,
                                      ParamType.Boolean,
                                      ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                      "Var_Float_0_255",
                                      9,
                                      0,
                                      true, new Guid("7A8DDC0F-DBED-45B1-9723-BA549E0E0B83"));

                        // Returns the instance.
                        return item;

                    }
                }

                #endregion

                #region Aktor_9 mit Lichtszenenummer
                /// <summary>
                /// The attribute GUID matches the one in Create.
                /// </summary>
                [Serializable]
                [ParameterAttribute("E69A6577-9FF4-4E78-8820-935C47D3C6D9", Conditional = true)]
                public class Par_ActorSettings9_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings9_Lichtszenenummer()
                    {

                    }

                    /// <summary>
                    /// Matches group type 4 for actor 9.
                    /// </summary>
                    public static new bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 &&
                            ParameterValueList.List[
                            "Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"]
                            == 4)

                            return true;
                        return false;
                    }

                    /// <summary>
                    /// Builds actor 9's scene-number variant.
                    /// </summary>
                    public static new Par_ActorSettings9_Lichtszenenummer Create()
                    {
                        Par_ActorSettings9_Lichtszenenummer item = new Par_ActorSettings9_Lichtszenenummer();

                        // Uses "Var_FloatValue_1_32", 6044 and index 9.
                        item.Initialize(6044,
                                      AddrAttribute.S_DELIVERY,
                                      5,
                                      0xFFFFFFFFFF,
                                      0x00,
                                      0xFFFFFFFFFF,
                                      ParamType.Boolean,
                                      ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                      "Var_FloatValue_1_32",
                                      9,
                                      0,
                                      true, new Guid("E69A6577-9FF4-4E78-8820-935C47D3C6D9"));

                        // Returns the instance.
                        return item;

                    }
                }
                #endregion

                #region Aktor_9 mit 2-Byte

                /// <summary>
                /// The GUID is identical in the attribute and in Initialize.
                /// </summary>
                [Serializable]
                [ParameterAttribute("BD0E417D-7848-481F-A40D-D6DCF3ACC12B", Conditional = true)]
                public class Par_ActorSettings9_2Byte : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings9_2Byte()
                    {

                    }

                    /// <summary>
                    /// Matches group type 3 for actor 9.
                    /// </summary>
                    public static new bool CanCreate()
                    {

                        // The count check is evaluated first; only with 9 or more objects is actor
                        // 9's type read.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 &&
                            ParameterValueList.List[
                            "Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"]
                            == 3)

                            return true;
                        return false;
                    }


                    /// <summary>
                    /// Builds actor 9's 2-byte variant.
                    /// </summary>
                    public static new Par_ActorSettings9_2Byte Create()
                    {
                        Par_ActorSettings9_2Byte item = new Par_ActorSettings9_2Byte();

                        // Uses "Var_Float20_100", 6044 and index 9.
                        item.Initialize(6044,
                                      AddrAttribute.S_DELIVERY,
                                      5,
                                      0xFFFFFFFFFF,
                                      0x00,
                                      0xFFFFFFFFFF,
                                      ParamType.Boolean,
                                      ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                      "Var_Float20_100",
                                      9,
                                      0,
                                      true, new Guid("BD0E417D-7848-481F-A40D-D6DCF3ACC12B"));

                        // Returns the instance.
                        return item;

                    }
                }

                #endregion Aktor_9 mit 2-Byte

                #endregion Aktor_9_Ok

                #region Aktor_10_Ok

                #region Aktor_10 mit OnOff
                /// <summary>
                /// Actor 10 follows the same layout. The threshold is 10, the key ends in Type10,
                /// the first argument is 6049 and the index is 10.
                /// </summary>
                [Serializable]
                [ParameterAttribute("F0726120-7220-4370-A032-5DB23BDE96A1", Conditional = true)]
                public class Par_ActorSettings10OnOff : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings10OnOff()
                    {

                    }

                    /// <summary>
                    /// Matches group type 0 for actor 10.
                    /// </summary>
                    public static new bool CanCreate()
                    {

                        // Example: counts 7 to 9 exclude actor 10 entirely, while 10 or more leave
                        // the choice to actor 10's stored type.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 &&
                            ParameterValueList.List[
                            "Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"]
                            == 0)

                            return true;
                        return false;
                    }

                    public static new Par_ActorSettings10OnOff Create()
                    {
                        Par_ActorSettings10OnOff item = new Par_ActorSettings10OnOff();

                        // 6049 continues the step of 5 from 6044, and index 10 names the actor.
                        item.Initialize(6049,
                                      AddrAttribute.S_DELIVERY,
                                      5,
                                      0xFFFFFFFFFF,
                                      0x00,
                                      0xFFFFFFFFFF,
                                      ParamType.Boolean,
                                      ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                      "Var_ActorSettingsOnOff",
                                      10,
                                      0,
                                      true, new Guid("F0726120-7220-4370-A032-5DB23BDE96A1"));

                        // Returns the instance.
                        return item;

                    }
                }
                #endregion

                #region Aktor_10 mit Percent

                /// <summary>
                /// The attribute GUID equals the one passed in Create.
                /// </summary>
                [Serializable]
                [ParameterAttribute("526803DA-CA4F-4F48-82C3-E494AD1D85A7", Conditional = true)]
                public class Par_ActorSettings10Percent : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings10Percent()
                    {

                    }

                    /// <summary>
                    /// Matches group type 1 for actor 10.
                    /// </summary>
                    public static new bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 &&
                            ParameterValueList.List[
                            "Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"]
                            == 1)

                            return true;
                        return false;
                    }
                    /// <summary>
                    /// Builds actor 10's percent variant.
                    /// </summary>
                    public static new Par_ActorSettings10Percent Create()
                    {
                        Par_ActorSettings10Percent item = new Par_ActorSettings10Percent();

                        // Uses "Var_ActorSettingsPercent", 6049 and index 10.
                        item.Initialize(6049,
                                      AddrAttribute.S_DELIVERY,
                                      5,
                                      0xFFFFFFFFFF,
                                      0x00,
                                      0xFFFFFFFFFF,
                                      ParamType.Boolean,
                                      ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                      "Var_ActorSettingsPercent",
                                      10,
                                      0,
                                      true, new Guid("526803DA-CA4F-4F48-82C3-E494AD1D85A7"));

                        // Returns the instance.
                        return item;

                    }
                }

                #endregion

                #region Aktor_10 mit 0_255

                /// <summary>
                /// The GUID is kept in step between the attribute and Create.
                /// </summary>
                [Serializable]
                [ParameterAttribute("96CF4544-9ACD-429F-967F-B84A34432F76", Conditional = true)]
                public class Par_ActorSettings10_0_255 : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings10_0_255()
                    {

                    }

                    /// <summary>
                    /// Matches group type 2 for actor 10.
                    /// </summary>
                    public static new bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 &&
                            ParameterValueList.List[
                            "Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"]
                            == 2)

                            return true;
                        return false;
                    }

                    /// <summary>
                    /// Builds actor 10's 0-255 variant.
                    /// </summary>
                    public static new Par_ActorSettings10_0_255 Create()
                    {
                        Par_ActorSettings10_0_255 item = new Par_ActorSettings10_0_255();

                        // Uses "Var_Float_0_255", 6049 and index 10.
                        item.Initialize(6049,
                                      AddrAttribute.S_DELIVERY,
                                      5,
                                      0xFFFFFFFFFF,
                                      0x00,
                                      0xFFFFFFFFFF,
                                      ParamType.Boolean,
                                      ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                      "Var_Float_0_255",
                                      10,
                                      0,
                                      true, new Guid("96CF4544-9ACD-429F-967F-B84A34432F76"));

                        // Returns the instance.
                        return item;

                    }
                }

                #endregion

                #region Aktor_10 mit Lichtszenenummer
                /// <summary>
                /// The attribute GUID matches the one in Initialize.
                /// </summary>
                [Serializable]
                [ParameterAttribute("9DCD1E2C-5290-46F0-B4F2-5F11DB8326CE", Conditional = true)]
                public class Par_ActorSettings10_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings10_Lichtszenenummer()
                    {

                    }

                    /// <summary>
                    /// Matches group type 4 for actor 10.
                    /// </summary>
                    public static new bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 &&
                            ParameterValueList.List[
                            "Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"]
                            == 4)

                            return true;
                        return false;
                    }

                    /// <summary>
                    /// Builds actor 10's scene-number variant.
                    /// </summary>
                    public static new Par_ActorSettings10_Lichtszenenummer Create()
                    {
                        Par_ActorSettings10_Lichtszenenummer item = new Par_ActorSettings10_Lichtszenenummer();

                        // Uses "Var_FloatValue_1_32", 6049 and index 10.
                        item.Initialize(6049,
                                      AddrAttribute.S_DELIVERY,
                                      5,
                                      0xFFFFFFFFFF,
                                      0x00,
                                      0xFFFFFFFFFF,
                                      ParamType.Boolean,
                                      ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                      "Var_FloatValue_1_32",
                                      10,
                                      0,
                                      true, new Guid("9DCD1E2C-5290-46F0-B4F2-5F11DB8326CE"));

                        // Returns the instance.
                        return item;

                    }
                }
                #endregion

                #region Aktor_10 mit 2-Byte

                /// <summary>
                /// The attribute GUID pairs with the one passed to Initialize in Create.
                /// </summary>
                [Serializable]
                [ParameterAttribute("20489358-B932-43F9-856D-521EE66682B7", Conditional = true)]
                public class Par_ActorSettings10_2Byte : Parameter
                {
                    /// <summary>
                    /// Private constructor.
                    /// </summary>
                    private Par_ActorSettings10_2Byte()
                    {

                    }

                    /// <summary>
                    /// Matches group type 3 for actor 10.
                    /// </summary>
                    public static new bool CanCreate()
                    {
                        // Both conditions must hold: at least 10 objects, and actor 10's type
                        // equal to 3.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 &&
                            ParameterValueList.List[
                            "Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"]
                            == 3)

                            return true;
                        return false;
                    }

                    /// <summary>
                    /// Builds actor 10's 2-byte variant.
                    /// </summary>
                    public static new Par_ActorSettings10_2Byte Create()
                    {
                        Par_ActorSettings10_2Byte item = new Par_ActorSettings10_2Byte();

                        // Uses "Var_Float20_100", 6049 and index 10.
                        item.Initialize(6049,
                                      AddrAttribute.S_DELIVERY,
                                      5,
                                      0xFFFFFFFFFF,
                                      0x00,
                                      0xFFFFFFFFFF,
                                      ParamType.Boolean,
                                      ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                      "Var_Float20_100",
                                      10,
                                      0,
                                      true, new Guid("20489358-B932-43F9-856D-521EE66682B7"));

                        // Returns the last of actor 10's five variants, completing the 20 classes
                        // for actors 8 to 10 plus the actor 7 group above.
                        return item;

                    }
                }

                #endregion Aktor_10 mit 2-Byte

                #endregion Aktor_10_Ok

                #endregion

            }
            #endregion
            /// <summary>
            /// Lichtszene 32 mit den Aktoreinstellungen
            /// </summary>
            [Serializable]
            [ParameterAttribute("87A52E78-CBE8-4F04-AC03-934C3FC8E6F3", Conditional = true)]
            public partial class Col_LightScene32 : Parameter
            {
                /// <summary>
                /// Private constructor for the scene 32 column; other types obtain it only through
                /// Create.
                /// </summary>
                private Col_LightScene32()
                {

                }

                #region Can_Create

                /// <summary>
                /// Decides whether the scene 32 column exists at all, using the global light-scene
                /// count instead of the object count. No matrix entry is read.
                /// </summary>
                public static new bool CanCreate()
                {

                    // Example: with 32 or more light scenes configured the column is created; with
                    // 31 it returns false.
                    if (ParameterValueList.GlobalList[
                        "Page_General+Par_NumberOfLightScenes"]
                        >= 32)

                        return true;
                    return false;
                }
                #endregion

                /// <summary>
                /// Builds the scene 32 column. Unlike the actor variants, it also assigns a value
                /// after Initialize.
                /// </summary>
                public static new Col_LightScene32 Create()
                {
                    Col_LightScene32 item = new Col_LightScene32();

                    // This call differs from the actor settings. It passes 0 as the first
                    // argument, S_RETURN instead of S_DELIVERY, 118, 0x000, 0x00 and 0 for the
                    // middle values, ParamType.String, the "Text_Szene32" label, "Var_String40"
                    // and index 32.
                    item.Initialize(0,
                                  AddrAttribute.S_RETURN,
                                  118,
                                  0x000,
                                  0x00,
                                  0,
                                  ParamType.String,
                                  ResourceFactory.RManager.GetString("Text_Szene32"),
                                  "Var_String40",
                                  32,
                                  0,
                                  true, new Guid("87A52E78-CBE8-4F04-AC03-934C3FC8E6F3"));

                    // Sets the column's string value to the same resource text used as its label,
                    // so a new column starts with its label as its value. The text is looked up a
                    // second time rather than reused from the Initialize argument.
                    item.StringValue = ResourceFactory.RManager.GetString("Text_Szene32");

                    // Returns the initialised column with its starting string value in place.
                    return item;

                }

                #region Aktor_Settings


                /// <summary>
                /// Die Parameter sind zwar konditional aber auf verschiedene Parameter.
                /// In jeder Spalte sollen dann einfach nie alle 31 Objekte angezeigt werden, das ist ja 
                /// wegen der Tabellenanzahl egal.
                /// </summary>
                #region Aktor_1 - Auswahlbasis

                #region Aktor_1 mit OnOff

                [Serializable]
                [ParameterAttribute("97CAE807-EC79-49B9-97D4-8813EB9482BA", Conditional = true)]
                public partial class Par_ActorSettings1OnOff : Parameter
                {
                    /// <summary>
                    /// Private constructor for actor 1's on/off setting nested under the scene 32
                    /// column. As with the other private constructors, only code inside this class
                    /// can create instances.
                    /// </summary>
                    private Par_ActorSettings1OnOff()
                    {

                    }
                }
            }
        }

        #endregion
        #endregion
    }
    #endregion
    #endregion
}
