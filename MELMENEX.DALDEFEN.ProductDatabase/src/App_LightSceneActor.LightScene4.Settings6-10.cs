/*
 * Declares the conditional "actor preset" parameters of actors 6 to 10 in the Col_LightScene4
 * column, as one nested class per actor and actor group type. Most classes pair a static CanCreate
 * test with a static Create factory. CanCreate reads the object count from
 * ParameterValueList.GlobalList and the actor's group type from ParameterValueList.List. Create
 * builds a new instance and initializes it with fixed arguments. For one actor the tests compare
 * the same group type with different constants, so at most one passes for a given list state.
 * Variants of one actor differ only in value-type name and GUID; actors differ in the leading
 * number (629 to 649, step 5) and the actor index argument.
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
        public partial class Col_LightScene4 : Parameter
        {
            public partial class Par_ActorSettings6_0_255 : Parameter
            {
                /// <summary>
                /// Builds a new instance on every call and fills it through the inherited
                /// Initialize; nothing is cached, so two calls return two distinct objects. Its
                /// arguments match the actor-6 classes below except for the value-type name
                /// "Var_Float_0_255" and the GUID, while the leading 629 and the index 6 tie it to
                /// actor 6.
                /// </summary>
                public static Par_ActorSettings6_0_255 Create()
                {
                    Par_ActorSettings6_0_255 p = new Par_ActorSettings6_0_255();
                    // Every Create here passes its arguments in the same order: leading number,
                    // AddrAttribute._8, 5, a mask, 0, a second mask, ParamType.Variation, display
                    // text, value-type name, actor index, 0, the product-selection flag and the
                    // GUID. Several of these are plain ints side by side, so swapping two of them
                    // still compiles; keep the order when editing. The literal 0xffffffffff needs
                    // 40 bits, so C# types it as long, not int.
                    p.Initialize(
                        // UITxt:Aktor-Voreinstellung
                        629,
                        AddrAttribute._8, //Bereichsstart
                        5,
                        0xffffffffff, // AccTypeSet cdsa
                        0, // AccRules
                        0xffffffffff, // GrpSet
                        ParamType.Variation, 
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                        "Var_Float_0_255",
                        6,
                        0,
                        true, // für Produktauswahl
                        new Guid("{7B5E3DF2-0F2B-4153-BF9A-F21D70718C87}")
                        );
                    // The object is returned only after Initialize has run on it, so callers never
                    // receive an instance whose fields are still at their defaults.
                    return p;
                }
            }


            /// <summary>
            /// Actor-6 variant for group type 4, using value type "Var_FloatValue_1_32". The GUID
            /// in the attribute is repeated verbatim in Create; in every class here both copies are
            /// equal, so change them together.
            /// </summary>
            [Parameter("6B07CACB-5BED-4874-901E-0956067D0693", Conditional = true)]
            [Serializable]
            public class Par_ActorSettings6_Lichtszenenummer : Parameter
            {
                /// <summary>
                /// A private constructor means only code inside this class can call new on it, so
                /// outside code has to go through Create, which always runs Initialize before
                /// returning.
                /// </summary>
                private Par_ActorSettings6_Lichtszenenummer()
                {
                }

                public static bool CanCreate()
                {
                    // Both conditions must hold. The object count from GlobalList must be at least
                    // 6, so a count of 5 rules out every actor-6 variant. Actor 6's group type
                    // from List must then equal 4. Example: count 8 and type 4 give true, while
                    // count 8 and type 3 give false here and true in the 2Byte class below.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 4)
                        return true;
                    return false;
                }

                /// <summary>
                /// Identical to the other actor-6 factories except for the value-type name and this
                /// class's GUID, so a change to the shared arguments has to be repeated in each of
                /// them.
                /// </summary>
                public static Par_ActorSettings6_Lichtszenenummer Create()
                {
                    Par_ActorSettings6_Lichtszenenummer p = new Par_ActorSettings6_Lichtszenenummer();
                    p.Initialize(
                        // UITxt:Aktor-Voreinstellung
                        629,
                        AddrAttribute._8, //Bereichsstart
                        5,
                        0xffffffffff, // AccTypeSet cdsa
                        0, // AccRules
                        0xffffffffff, // GrpSet
                        ParamType.Variation,
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                        "Var_FloatValue_1_32",
                        6,
                        0,
                        true, // für Produktauswahl
                        new Guid("{6B07CACB-5BED-4874-901E-0956067D0693}")
                        );
                    return p;
                }
            }

            /// <summary>
            /// Actor-6 variant for group type 3. Despite the class name it is initialized with the
            /// value type "Var_Float20_100", the same name the 2Byte classes of actors 7 to 10 use.
            /// </summary>
            [Parameter("81A6A07F-0B7B-4A2F-97BD-768FB1F43D60", Conditional = true)]
            [Serializable]
            public class Par_ActorSettings6_2Byte : Parameter
            {
                /// <summary>
                /// Private, like every constructor here, so this class is reachable only through
                /// its static factory.
                /// </summary>
                private Par_ActorSettings6_2Byte()
                {
                }

                public static bool CanCreate()
                {
                    // Differs from the Lichtszenenummer test above only in the constant 3. Because
                    // the two read the same list entry and compare it with different constants,
                    // they can never both be true for one list state.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 3)
                        return true;
                    return false;
                }

                /// <summary>
                /// Shares the leading number 629 and the index 6 with the other actor-6 classes;
                /// within an actor only the value-type name and the GUID change.
                /// </summary>
                public static Par_ActorSettings6_2Byte Create()
                {
                    Par_ActorSettings6_2Byte p = new Par_ActorSettings6_2Byte();
                    p.Initialize(
                        // UITxt:Aktor-Voreinstellung
                        629,
                        AddrAttribute._8, //Bereichsstart
                        5,
                        0xffffffffff, // AccTypeSet cdsa
                        0, // AccRules
                        0xffffffffff, // GrpSet
                        ParamType.Variation, 
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                        "Var_Float20_100",
                        6,
                        0,
                        true, // für Produktauswahl
                        new Guid("{81A6A07F-0B7B-4A2F-97BD-768FB1F43D60}")
                        );
                    
                    // Returns the initialized object; the blank line before it holds no further
                    // setup.
                    return p;
                }
            }


            /// <summary>
            /// First of five actor-7 variants, one for each group type 0 to 4. This one answers
            /// type 0 and uses "Var_ActorSettingsOnOff". In this file the actor-7, actor-8 and
            /// actor-9 blocks list the types in the order 0, 1, 2, 4, 3, not in numeric order.
            /// </summary>
            [Parameter("FB17DBA4-75AE-477F-8791-5437851DC726", Conditional = true)]
            [Serializable]
            public class Par_ActorSettings7OnOff : Parameter
            {
                /// <summary>
                /// Private constructor keeps creation in Create, where Initialize is applied.
                /// </summary>
                private Par_ActorSettings7OnOff()
                {
                }

                public static bool CanCreate()
                {
                    // The threshold rises to 7 for actor 7. With an object count of 6 an actor-6
                    // variant can pass, but none of the actor-7 ones can, whatever actor 7's group
                    // type holds.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0)
                        return true;
                    return false;
                }

                /// <summary>
                /// The leading number is 634, which is 5 above actor 6's 629, and the index
                /// argument is 7. Both values belong to actor 7 and are shared by all five actor-7
                /// factories.
                /// </summary>
                public static Par_ActorSettings7OnOff Create()
                {
                    Par_ActorSettings7OnOff p = new Par_ActorSettings7OnOff();
                    p.Initialize(
                        // UITxt:Aktor-Voreinstellung
                        634,
                        AddrAttribute._8, //Bereichsstart
                        5,
                        0xffffffffff, // AccTypeSet cdsa
                        0, // AccRules
                        0xffffffffff, // GrpSet
                        ParamType.Variation, 
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                        "Var_ActorSettingsOnOff",
                        7,
                        0,
                        true, // für Produktauswahl
                        new Guid("{FB17DBA4-75AE-477F-8791-5437851DC726}")
                        );
                    return p;
                }
            }

            /// <summary>
            /// Actor-7 variant for group type 1, using value type "Var_ActorSettingsPercent".
            /// </summary>
            [Parameter("491FBA10-5DF4-4B47-B064-CB412BC36964", Conditional = true)]
            [Serializable]
            public class Par_ActorSettings7Percent : Parameter
            {
                /// <summary>
                /// Not callable from outside the class; Create is the only entry point.
                /// </summary>
                private Par_ActorSettings7Percent()
                {
                }

                public static bool CanCreate()
                {
                    // Passes only if the object count is at least 7 and actor 7's group type is
                    // exactly 1. Example: count 10 and type 1 give true; count 7 and type 0 give
                    // false here and true in the OnOff class above.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 1)
                        return true;
                    return false;
                }

                /// <summary>
                /// Same argument list as the actor-7 OnOff factory except for
                /// "Var_ActorSettingsPercent" and the GUID.
                /// </summary>
                public static Par_ActorSettings7Percent Create()
                {
                    Par_ActorSettings7Percent p = new Par_ActorSettings7Percent();
                    p.Initialize(
                        // UITxt:Aktor-Voreinstellung
                        634,
                        AddrAttribute._8, //Bereichsstart
                        5,
                        0xffffffffff, // AccTypeSet cdsa
                        0, // AccRules
                        0xffffffffff, // GrpSet
                        ParamType.Variation, 
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                        "Var_ActorSettingsPercent",
                        7,
                        0,
                        true, // für Produktauswahl
                        new Guid("{491FBA10-5DF4-4B47-B064-CB412BC36964}")
                        );
                    return p;
                }
            }

            /// <summary>
            /// Actor-7 variant for group type 2, using "Var_Float_0_255", the value type that actor
            /// 6's 0_255 class also uses.
            /// </summary>
            [Parameter("169139F1-6C95-44E0-986B-26D3044D0110", Conditional = true)]
            [Serializable]
            public class Par_ActorSettings7_0_255 : Parameter
            {
                private Par_ActorSettings7_0_255()
                {
                }

                public static bool CanCreate()
                {
                    // Type 2 is the middle of the five constants; the test still requires at least
                    // 7 objects first.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 2)
                        return true;
                    return false;
                }

                /// <summary>
                /// Leading number 634 and index 7 as in the other actor-7 factories; the value-type
                /// name and GUID are this variant's own.
                /// </summary>
                public static Par_ActorSettings7_0_255 Create()
                {
                    Par_ActorSettings7_0_255 p = new Par_ActorSettings7_0_255();
                    p.Initialize(
                        // UITxt:Aktor-Voreinstellung
                        634,
                        AddrAttribute._8, //Bereichsstart
                        5,
                        0xffffffffff, // AccTypeSet cdsa
                        0, // AccRules
                        0xffffffffff, // GrpSet
                        ParamType.Variation, 
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                        "Var_Float_0_255",
                        7,
                        0,
                        true, // für Produktauswahl
                        new Guid("{169139F1-6C95-44E0-986B-26D3044D0110}")
                        );
                    return p;
                }
            }


            /// <summary>
            /// Actor-7 variant for group type 4, using "Var_FloatValue_1_32". It is declared before
            /// the type-3 class, so file order does not follow the constant.
            /// </summary>
            [Parameter("D22272F7-FF77-4646-90A8-01B682F776D3", Conditional = true)]
            [Serializable]
            public class Par_ActorSettings7_Lichtszenenummer : Parameter
            {
                private Par_ActorSettings7_Lichtszenenummer()
                {
                }

                public static bool CanCreate()
                {
                    // Needs an object count of at least 7 and actor 7's group type equal to 4; the
                    // count is read from GlobalList and the group type from List, two separate
                    // collections.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 4)
                        return true;
                    return false;
                }

                /// <summary>
                /// Matches the actor-6 Lichtszenenummer factory except for the leading number (634
                /// instead of 629), the index (7 instead of 6) and the GUID.
                /// </summary>
                public static Par_ActorSettings7_Lichtszenenummer Create()
                {
                    Par_ActorSettings7_Lichtszenenummer p = new Par_ActorSettings7_Lichtszenenummer();
                    p.Initialize(
                        // UITxt:Aktor-Voreinstellung
                        634,
                        AddrAttribute._8, //Bereichsstart
                        5,
                        0xffffffffff, // AccTypeSet cdsa
                        0, // AccRules
                        0xffffffffff, // GrpSet
                        ParamType.Variation,
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                        "Var_FloatValue_1_32",
                        7,
                        0,
                        true, // für Produktauswahl
                        new Guid("{D22272F7-FF77-4646-90A8-01B682F776D3}")
                        );
                    return p;
                }
            }

            /// <summary>
            /// Actor-7 variant for group type 3, initialized with value type "Var_Float20_100".
            /// </summary>
            [Parameter("1E2B3292-E47D-41BD-A898-AB151329E27D", Conditional = true)]
            [Serializable]
            public class Par_ActorSettings7_2Byte : Parameter
            {
                private Par_ActorSettings7_2Byte()
                {
                }

                public static bool CanCreate()
                {
                    // Completes actor 7's five mutually exclusive tests (constants 0, 1, 2, 4 and
                    // 3). If the group type holds none of these values, no actor-7 class passes.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 3)
                        return true;
                    return false;
                }

                /// <summary>
                /// Last actor-7 factory. Its leading number 634 and index 7 stay equal to those of
                /// the other four actor-7 classes.
                /// </summary>
                public static Par_ActorSettings7_2Byte Create()
                {
                    Par_ActorSettings7_2Byte p = new Par_ActorSettings7_2Byte();
                    p.Initialize(
                        // UITxt:Aktor-Voreinstellung
                        634,
                        AddrAttribute._8, //Bereichsstart
                        5,
                        0xffffffffff, // AccTypeSet cdsa
                        0, // AccRules
                        0xffffffffff, // GrpSet
                        ParamType.Variation, 
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                        "Var_Float20_100",
                        7,
                        0,
                        true, // für Produktauswahl
                        new Guid("{1E2B3292-E47D-41BD-A898-AB151329E27D}")
                        );
                  
                    return p;
                }
            }



            /// <summary>
            /// First of five actor-8 variants; this one answers group type 0 with
            /// "Var_ActorSettingsOnOff".
            /// </summary>
            [Parameter("0C64044F-E7A1-4E1B-BFA2-F8D2FDD6B558", Conditional = true)]
            [Serializable]
            public class Par_ActorSettings8OnOff : Parameter
            {
                /// <summary>
                /// Private, so creation always passes through Create and Initialize.
                /// </summary>
                private Par_ActorSettings8OnOff()
                {
                }

                public static bool CanCreate()
                {
                    // The threshold is 8 and the key names Par_ActorGroupType8. Example: count 8
                    // and type 0 give true; count 7 gives false here whatever the group type.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 0)
                        return true;
                    return false;
                }

                /// <summary>
                /// The leading number is 639, one step of 5 above actor 7's 634, and the index is
                /// 8.
                /// </summary>
                public static Par_ActorSettings8OnOff Create()
                {
                    Par_ActorSettings8OnOff p = new Par_ActorSettings8OnOff();
                    p.Initialize(
                        // UITxt:Aktor-Voreinstellung
                        639,
                        AddrAttribute._8, //Bereichsstart
                        5,
                        0xffffffffff, // AccTypeSet cdsa
                        0, // AccRules
                        0xffffffffff, // GrpSet
                        ParamType.Variation, 
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                        "Var_ActorSettingsOnOff",
                        8,
                        0,
                        true, // für Produktauswahl
                        new Guid("{0C64044F-E7A1-4E1B-BFA2-F8D2FDD6B558}")
                        );
                    return p;
                }
            }

            /// <summary>
            /// Actor-8 variant for group type 1, using "Var_ActorSettingsPercent".
            /// </summary>
            [Parameter("2D6B3193-D4F4-47ED-B327-B39C7DE89B42", Conditional = true)]
            [Serializable]
            public class Par_ActorSettings8Percent : Parameter
            {
                private Par_ActorSettings8Percent()
                {
                }

                public static bool CanCreate()
                {
                    // True only for at least 8 objects and actor 8's group type equal to 1.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 1)
                        return true;
                    return false;
                }

                /// <summary>
                /// Same arguments as the actor-8 OnOff factory except for the value-type name and
                /// the GUID.
                /// </summary>
                public static Par_ActorSettings8Percent Create()
                {
                    Par_ActorSettings8Percent p = new Par_ActorSettings8Percent();
                    p.Initialize(
                        // UITxt:Aktor-Voreinstellung
                        639,
                        AddrAttribute._8, //Bereichsstart
                        5,
                        0xffffffffff, // AccTypeSet cdsa
                        0, // AccRules
                        0xffffffffff, // GrpSet
                        ParamType.Variation, 
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                        "Var_ActorSettingsPercent",
                        8,
                        0,
                        true, // für Produktauswahl
                        new Guid("{2D6B3193-D4F4-47ED-B327-B39C7DE89B42}")
                        );
                    return p;
                }
            }

            /// <summary>
            /// Actor-8 variant for group type 2, using "Var_Float_0_255".
            /// </summary>
            [Parameter("D8540C35-88F2-43B8-80A7-2697278827CB", Conditional = true)]
            [Serializable]
            public class Par_ActorSettings8_0_255 : Parameter
            {
                private Par_ActorSettings8_0_255()
                {
                }

                public static bool CanCreate()
                {
                    // Requires at least 8 objects and actor 8's group type equal to 2; any other
                    // type leaves this class out.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 2)
                        return true;
                    return false;
                }

                /// <summary>
                /// Leading number 639 and index 8, shared with every actor-8 factory in this file.
                /// </summary>
                public static Par_ActorSettings8_0_255 Create()
                {
                    Par_ActorSettings8_0_255 p = new Par_ActorSettings8_0_255();
                    p.Initialize(
                        // UITxt:Aktor-Voreinstellung
                        639,
                        AddrAttribute._8, //Bereichsstart
                        5,
                        0xffffffffff, // AccTypeSet cdsa
                        0, // AccRules
                        0xffffffffff, // GrpSet
                        ParamType.Variation, 
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                        "Var_Float_0_255",
                        8,
                        0,
                        true, // für Produktauswahl
                        new Guid("{D8540C35-88F2-43B8-80A7-2697278827CB}")
                        );
                    return p;
                }
            }



            /// <summary>
            /// Actor-8 variant for group type 4, using "Var_FloatValue_1_32".
            /// </summary>
            [Parameter("B653A0CA-92C4-48D6-A0F7-0D18BF27C6E4", Conditional = true)]
            [Serializable]
            public class Par_ActorSettings8_Lichtszenenummer : Parameter
            {
                private Par_ActorSettings8_Lichtszenenummer()
                {
                }

                public static bool CanCreate()
                {
                    // Same count threshold as the other actor-8 tests; only the compared constant,
                    // 4, differs.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 4)
                        return true;
                    return false;
                }

                /// <summary>
                /// Differs from the actor-7 Lichtszenenummer factory only in 639, 8 and the GUID.
                /// </summary>
                public static Par_ActorSettings8_Lichtszenenummer Create()
                {
                    Par_ActorSettings8_Lichtszenenummer p = new Par_ActorSettings8_Lichtszenenummer();
                    p.Initialize(
                        // UITxt:Aktor-Voreinstellung
                        639,
                        AddrAttribute._8, //Bereichsstart
                        5,
                        0xffffffffff, // AccTypeSet cdsa
                        0, // AccRules
                        0xffffffffff, // GrpSet
                        ParamType.Variation,
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                        "Var_FloatValue_1_32",
                        8,
                        0,
                        true, // für Produktauswahl
                        new Guid("{B653A0CA-92C4-48D6-A0F7-0D18BF27C6E4}")
                        );
                    return p;
                }
            }

            /// <summary>
            /// Actor-8 variant for group type 3, using "Var_Float20_100".
            /// </summary>
            [Parameter("24F98921-42B5-4FF0-8903-A00CB1BB3266", Conditional = true)]
            [Serializable]
            public class Par_ActorSettings8_2Byte : Parameter
            {
                private Par_ActorSettings8_2Byte()
                {
                }

                public static bool CanCreate()
                {
                    // With this test actor 8 has a class for each of the types 0 to 4, and at most
                    // one of them passes for a given group type.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3)
                        return true;
                    return false;
                }

                /// <summary>
                /// Last actor-8 factory; it keeps the actor-8 leading number 639 and index 8.
                /// </summary>
                public static Par_ActorSettings8_2Byte Create()
                {
                    Par_ActorSettings8_2Byte p = new Par_ActorSettings8_2Byte();
                    p.Initialize(
                        // UITxt:Aktor-Voreinstellung
                        639,
                        AddrAttribute._8, //Bereichsstart
                        5,
                        0xffffffffff, // AccTypeSet cdsa
                        0, // AccRules
                        0xffffffffff, // GrpSet
                        ParamType.Variation, 
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                        "Var_Float20_100",
                        8,
                        0,
                        true, // für Produktauswahl
                        new Guid("{24F98921-42B5-4FF0-8903-A00CB1BB3266}")
                        );
                
                    return p;
                }
            }




            /// <summary>
            /// First of five actor-9 variants; this one answers group type 0 with
            /// "Var_ActorSettingsOnOff".
            /// </summary>
            [Parameter("B5FFDBAE-B4A2-48C9-AE8D-54C48A8802A9", Conditional = true)]
            [Serializable]
            public class Par_ActorSettings9OnOff : Parameter
            {
                /// <summary>
                /// Private constructor; Create is the only way in.
                /// </summary>
                private Par_ActorSettings9OnOff()
                {
                }

                public static bool CanCreate()
                {
                    // Requires at least 9 objects. A count of 8 therefore allows actors 6 to 8 but
                    // no actor-9 or actor-10 class.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0)
                        return true;
                    return false;
                }

                /// <summary>
                /// The leading number is 644, 5 above actor 8's 639, and the index is 9.
                /// </summary>
                public static Par_ActorSettings9OnOff Create()
                {
                    Par_ActorSettings9OnOff p = new Par_ActorSettings9OnOff();
                    p.Initialize(
                        // UITxt:Aktor-Voreinstellung
                        644,
                        AddrAttribute._8, //Bereichsstart
                        5,
                        0xffffffffff, // AccTypeSet cdsa
                        0, // AccRules
                        0xffffffffff, // GrpSet
                        ParamType.Variation, 
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                        "Var_ActorSettingsOnOff",
                        9,
                        0,
                        true, // für Produktauswahl
                        new Guid("{B5FFDBAE-B4A2-48C9-AE8D-54C48A8802A9}")
                        );
                    return p;
                }
            }

            /// <summary>
            /// Actor-9 variant for group type 1, using "Var_ActorSettingsPercent".
            /// </summary>
            [Parameter("E4E76059-D0D1-4453-AD3D-C5F07610E11D", Conditional = true)]
            [Serializable]
            public class Par_ActorSettings9Percent : Parameter
            {
                private Par_ActorSettings9Percent()
                {
                }

                public static bool CanCreate()
                {
                    // Passes for at least 9 objects and actor 9's group type equal to 1.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1)
                        return true;
                    return false;
                }

                /// <summary>
                /// Same as the actor-9 OnOff factory apart from the value-type name and the GUID.
                /// </summary>
                public static Par_ActorSettings9Percent Create()
                {
                    Par_ActorSettings9Percent p = new Par_ActorSettings9Percent();
                    p.Initialize(
                        // UITxt:Aktor-Voreinstellung
                        644,
                        AddrAttribute._8, //Bereichsstart
                        5,
                        0xffffffffff, // AccTypeSet cdsa
                        0, // AccRules
                        0xffffffffff, // GrpSet
                        ParamType.Variation, 
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                        "Var_ActorSettingsPercent",
                        9,
                        0,
                        true, // für Produktauswahl
                        new Guid("{E4E76059-D0D1-4453-AD3D-C5F07610E11D}")
                        );
                    return p;
                }
            }

            /// <summary>
            /// Actor-9 variant for group type 2, using "Var_Float_0_255".
            /// </summary>
            [Parameter("07E17B73-F5C0-45CD-B46F-8AAE3C781132", Conditional = true)]
            [Serializable]
            public class Par_ActorSettings9_0_255 : Parameter
            {
                private Par_ActorSettings9_0_255()
                {
                }

                public static bool CanCreate()
                {
                    // Needs at least 9 objects and actor 9's group type equal to 2.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2)
                        return true;
                    return false;
                }

                /// <summary>
                /// Leading number 644 and index 9, as in the other actor-9 factories.
                /// </summary>
                public static Par_ActorSettings9_0_255 Create()
                {
                    Par_ActorSettings9_0_255 p = new Par_ActorSettings9_0_255();
                    p.Initialize(
                        // UITxt:Aktor-Voreinstellung
                        644,
                        AddrAttribute._8, //Bereichsstart
                        5,
                        0xffffffffff, // AccTypeSet cdsa
                        0, // AccRules
                        0xffffffffff, // GrpSet
                        ParamType.Variation, 
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                        "Var_Float_0_255",
                        9,
                        0,
                        true, // für Produktauswahl
                        new Guid("{07E17B73-F5C0-45CD-B46F-8AAE3C781132}")
                        );
                    return p;
                }
            }



            /// <summary>
            /// Actor-9 variant for group type 4, using "Var_FloatValue_1_32".
            /// </summary>
            [Parameter("EEF6EBA7-8FD0-46FE-A703-5BB3B654C3E4", Conditional = true)]
            [Serializable]
            public class Par_ActorSettings9_Lichtszenenummer : Parameter
            {
                private Par_ActorSettings9_Lichtszenenummer()
                {
                }

                public static bool CanCreate()
                {
                    // Same pattern as the other actor-9 tests, with the constant 4.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4)
                        return true;
                    return false;
                }

                /// <summary>
                /// Differs from the actor-8 Lichtszenenummer factory only in 644, 9 and the GUID.
                /// </summary>
                public static Par_ActorSettings9_Lichtszenenummer Create()
                {
                    Par_ActorSettings9_Lichtszenenummer p = new Par_ActorSettings9_Lichtszenenummer();
                    p.Initialize(
                        // UITxt:Aktor-Voreinstellung
                        644,
                        AddrAttribute._8, //Bereichsstart
                        5,
                        0xffffffffff, // AccTypeSet cdsa
                        0, // AccRules
                        0xffffffffff, // GrpSet
                        ParamType.Variation,
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                        "Var_FloatValue_1_32",
                        9,
                        0,
                        true, // für Produktauswahl
                        new Guid("{EEF6EBA7-8FD0-46FE-A703-5BB3B654C3E4}")
                        );
                    return p;
                }
            }

            /// <summary>
            /// Actor-9 variant for group type 3, using "Var_Float20_100".
            /// </summary>
            [Parameter("D33E25AF-40ED-49A9-954B-F87AD3CB1433", Conditional = true)]
            [Serializable]
            public class Par_ActorSettings9_2Byte : Parameter
            {
                private Par_ActorSettings9_2Byte()
                {
                }

                public static bool CanCreate()
                {
                    // Completes actor 9's set of tests for the constants 0 to 4.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3)
                        return true;
                    return false;
                }

                /// <summary>
                /// Last actor-9 factory; it keeps 644 and index 9 equal to the other actor-9
                /// classes.
                /// </summary>
                public static Par_ActorSettings9_2Byte Create()
                {
                    Par_ActorSettings9_2Byte p = new Par_ActorSettings9_2Byte();
                    p.Initialize(
                        // UITxt:Aktor-Voreinstellung
                        644,
                        AddrAttribute._8, //Bereichsstart
                        5,
                        0xffffffffff, // AccTypeSet cdsa
                        0, // AccRules
                        0xffffffffff, // GrpSet
                        ParamType.Variation, 
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                        "Var_Float20_100",
                        9,
                        0,
                        true, // für Produktauswahl
                        new Guid("{D33E25AF-40ED-49A9-954B-F87AD3CB1433}")
                        );
                    return p;
                }
            }




            /// <summary>
            /// Actor-10 variant for group type 0, using "Var_ActorSettingsOnOff".
            /// </summary>
            [Parameter("224DA462-B841-47CB-A0D7-7DAC635ED953", Conditional = true)]
            [Serializable]
            public class Par_ActorSettings10OnOff : Parameter
            {
                /// <summary>
                /// Private constructor, as in the other classes.
                /// </summary>
                private Par_ActorSettings10OnOff()
                {
                }

                public static bool CanCreate()
                {
                    // Requires at least 10 objects, the highest threshold here. Example: count 10
                    // and type 0 give true; count 9 gives false.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0)
                        return true;
                    return false;
                }

                /// <summary>
                /// The leading number is 649, 5 above actor 9's 644, ending the sequence 629, 634,
                /// 639, 644, 649 for actors 6 to 10; the index is 10.
                /// </summary>
                public static Par_ActorSettings10OnOff Create()
                {
                    Par_ActorSettings10OnOff p = new Par_ActorSettings10OnOff();
                    p.Initialize(
                        // UITxt:Aktor-Voreinstellung
                        649,
                        AddrAttribute._8, //Bereichsstart
                        5,
                        0xffffffffff, // AccTypeSet cdsa
                        0, // AccRules
                        0xffffffffff, // GrpSet
                        ParamType.Variation, 
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                        "Var_ActorSettingsOnOff",
                        10,
                        0,
                        true, // für Produktauswahl
                        new Guid("{224DA462-B841-47CB-A0D7-7DAC635ED953}")
                        );
                    return p;
                }
            }

            /// <summary>
            /// Actor-10 variant for group type 1, using "Var_ActorSettingsPercent".
            /// </summary>
            [Parameter("71102CE2-3677-42D3-A97F-7E2A6EFCCB6F", Conditional = true)]
            [Serializable]
            public class Par_ActorSettings10Percent : Parameter
            {
                private Par_ActorSettings10Percent()
                {
                }

                public static bool CanCreate()
                {
                    // Passes for at least 10 objects and actor 10's group type equal to 1.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1)
                        return true;
                    return false;
                }

                /// <summary>
                /// Same arguments as the actor-10 OnOff factory apart from the value-type name and
                /// the GUID.
                /// </summary>
                public static Par_ActorSettings10Percent Create()
                {
                    Par_ActorSettings10Percent p = new Par_ActorSettings10Percent();
                    p.Initialize(
                        // UITxt:Aktor-Voreinstellung
                        649,
                        AddrAttribute._8, //Bereichsstart
                        5,
                        0xffffffffff, // AccTypeSet cdsa
                        0, // AccRules
                        0xffffffffff, // GrpSet
                        ParamType.Variation, 
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                        "Var_ActorSettingsPercent",
                        10,
                        0,
                        true, // für Produktauswahl
                        new Guid("{71102CE2-3677-42D3-A97F-7E2A6EFCCB6F}")
                        );
                    return p;
                }
            }

            /// <summary>
            /// Actor-10 variant for group type 2, using "Var_Float_0_255".
            /// </summary>
            [Parameter("06A69BFC-E757-4B95-B421-9FFBD11EE7CE", Conditional = true)]
            [Serializable]
            public class Par_ActorSettings10_0_255 : Parameter
            {
                private Par_ActorSettings10_0_255()
                {
                }

                public static bool CanCreate()
                {
                    // Needs at least 10 objects and actor 10's group type equal to 2.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2)
                        return true;
                    return false;
                }

                /// <summary>
                /// Uses leading number 649 and index 10, like the other actor-10 factories.
                /// </summary>
                public static Par_ActorSettings10_0_255 Create()
                {
                    Par_ActorSettings10_0_255 p = new Par_ActorSettings10_0_255();
                    p.Initialize(
                        // UITxt:Aktor-Voreinstellung
                        649,
                        AddrAttribute._8, //Bereichsstart
                        5,
                        0xffffffffff, // AccTypeSet cdsa
                        0, // AccRules
                        0xffffffffff, // GrpSet
                        ParamType.Variation, 
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                        "Var_Float_0_255",
                        10,
                        0,
                        true, // für Produktauswahl
                        new Guid("{06A69BFC-E757-4B95-B421-9FFBD11EE7CE}")
                        );
                    return p;
                }
            }

            [Parameter("BA343089-12CF-4A00-9E00-F88B27A93F3E", Conditional = true)]
            [Serializable]
            public partial class Par_ActorSettings10_Lichtszenenummer : Parameter
            {
                /// <summary>
                /// Private constructor of the actor-10 type-4 class, so instances can only be made
                /// by code inside this class.
                /// </summary>
                private Par_ActorSettings10_Lichtszenenummer()
                {
                }
            }
        }
    }
}
}
