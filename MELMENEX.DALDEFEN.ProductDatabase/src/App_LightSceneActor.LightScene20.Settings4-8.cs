/*
 * Declares conditional light-scene actor-setting parameters for actors four to eight, one class
 * per actor and value kind. Each class pairs a static CanCreate test with a static Create factory.
 * CanCreate reads the global object count from GlobalList and that actor's group type from List.
 * Create builds the instance through the private constructor and passes a fixed argument set to
 * the inherited Initialize. For one actor, the group-type codes 0 to 4 select OnOff, Percent,
 * 0-255, 2Byte and scene number, so at most one of that actor's classes qualifies at a time.
 * Actors four to seven have all five variants, and the actor-eight OnOff class here declares its
 * constructor and test.
 */
using System;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;
using System.Collections.Generic;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
    public partial class App_LightSceneActor : Application
    {
        public partial class Matrix_LightScene : Parameter
        {
            public partial class Col_LightScene20 : Parameter
            {
                ////////////////////////////////////////////////////////////////////
                //
                //  Matrix_LightScene Col_LightScene20* Changed >= V2.1.0 03.03.06
                //  Matrix_LightScene neue Items
                //
                ////////////////////////////////////////////////////////////////////
                #region >= V2.1.0.03.03.06
                /// <summary>
                /// Actor04 OnOff *
                /// </summary>
                [Serializable]
                [Parameter("6E446AA2-B087-4955-A624-3A4CBBA80F85", Conditional = true)]
                public class Par_ActorSettings4OnOff : Parameter
                {
                    /// <summary>
                    /// The constructor is private, so in this code an instance can only come from
                    /// Create, which always calls Initialize right after construction.
                    /// </summary>
                    private Par_ActorSettings4OnOff() : base () { }

                    /// <summary>
                    /// Returns true only when at least four objects are configured and actor four's
                    /// group type is 0. For example, a count of 3 gives false whatever the type,
                    /// and a count of 6 with type 1 also gives false, because that case belongs to
                    /// Par_ActorSettings4Percent.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // The && short-circuits, so when the global count is below four, actor
                        // four's type entry is never read. The count and the type come from two
                        // different collections, GlobalList and List.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && 
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0) //Par_ActorGroupType4 = OnOff
                        {
                            // Both conditions hold: actor four is within the configured count and
                            // its group type is the on/off code.
                            return true;
                        }
                        // Reached for a count below four or any group type other than 0, including
                        // codes above 4 that no class in this file accepts.
                        return false;
                    }

                    /// <summary>
                    /// Create does not call CanCreate, so it still returns an instance when the
                    /// conditions are false. The Guid passed to Initialize below equals the one in
                    /// this class's Parameter attribute, and every class in this file keeps that
                    /// pairing.
                    /// </summary>
                    public static Par_ActorSettings4OnOff Create()
                    {
                        // The Initialize call that follows carries the actor index 4 and the
                        // variable name Var_ActorSettingsOnOff. Its other arguments are the same
                        // for all five actor-four variants.
                        Par_ActorSettings4OnOff d = new Par_ActorSettings4OnOff();

                        //FC1765:R[0,0]DPT[1,1]
                        d.Initialize(3819, AddrAttribute.Direct, 0x000005, 0x00FFFFFFFFFF, 0,
                            0x00FFFFFFFFFF, ParamType.LS_ACTOR_SETTINGS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_ActorSettingsOnOff", 4, 0, true, new Guid("6E446AA2-B087-4955-A624-3A4CBBA80F85"));

                        // Create has no failure path of its own, so any exception here comes from
                        // Initialize or from the resource lookup for the label text.
                        return d;
                    }
                }

                /// <summary>
                /// Actor04 Percent *
                /// </summary>
                [Serializable]
                [Parameter("E980F310-66DA-4430-B289-F6A8BF1566ED", Conditional = true)]
                public class Par_ActorSettings4Percent : Parameter
                {
                    /// <summary>
                    /// Private for the same reason as in the on/off class: construction goes
                    /// through Create and Initialize.
                    /// </summary>
                    private Par_ActorSettings4Percent() : base() { }

                    /// <summary>
                    /// Uses the same count threshold as the on/off class but accepts group type 1
                    /// only, so for actor four this class and Par_ActorSettings4OnOff can never
                    /// both return true.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // With a count of 4 and type 1 this gives true. With a count of 4 and type
                        // 0 it gives false, and the on/off class qualifies instead.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && 
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 1) //Par_ActorGroupType4 = Pecent
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Differs from the on/off Create only in the variable name
                    /// Var_ActorSettingsPercent and the Guid. The first Initialize value 3819 and
                    /// the actor index 4 are shared by every actor-four variant.
                    /// </summary>
                    public static Par_ActorSettings4Percent Create()
                    {
                        Par_ActorSettings4Percent d = new Par_ActorSettings4Percent();

                        //FC1765:R[0,0]DPT[1,1]
                        d.Initialize(3819, AddrAttribute.Direct, 0x000005, 0x00FFFFFFFFFF, 0,
                            0x00FFFFFFFFFF, ParamType.LS_ACTOR_SETTINGS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_ActorSettingsPercent", 4, 0, true, new Guid("E980F310-66DA-4430-B289-F6A8BF1566ED"));

                        // Returns the initialized instance to the caller, which decides whether it
                        // is used.
                        return d;
                    }
                }

                /// <summary>
                /// Actor04 0-255 *
                /// </summary>
                [Serializable]
                [Parameter("BD1F7EEA-C639-4F99-9361-FB3D8DA1FC0B", Conditional = true)]
                public class Par_ActorSettings4_0_255 : Parameter
                {
                    /// <summary>
                    /// Only Create builds this type in the code shown.
                    /// </summary>
                    private Par_ActorSettings4_0_255() : base() { }

                    /// <summary>
                    /// Accepts group type 2 for actor four, again only when at least four objects
                    /// exist.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Example: a count of 8 with type 2 gives true. A count of 8 with type 3
                        // gives false here and true in Par_ActorSettings4_2Byte.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && 
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 2) //Par_ActorGroupType4 = 0-255
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Passes Var_Float_0_255 as the variable name. The remaining arguments match
                    /// the other actor-four variants, so only the name and the Guid change the
                    /// result.
                    /// </summary>
                    public static Par_ActorSettings4_0_255 Create()
                    {
                        Par_ActorSettings4_0_255 d = new Par_ActorSettings4_0_255();

                        //FC1765:R[0,0]DPT[1,1]
                        d.Initialize(3819, AddrAttribute.Direct, 0x000005, 0x00FFFFFFFFFF, 0,
                            0x00FFFFFFFFFF, ParamType.LS_ACTOR_SETTINGS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_Float_0_255", 4, 0, true, new Guid("BD1F7EEA-C639-4F99-9361-FB3D8DA1FC0B"));

                        // The returned object is fully set up; no further call is made on it here.
                        return d;
                    }
                }

                /// <summary>
                /// Actor04 Szenenummer *
                /// </summary>
                [Serializable]
                [Parameter("32294FF9-EE46-4E44-A3D5-76382EDF2528", Conditional = true)]
                public class Par_ActorSettings4_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// Private constructor, used only by Create below.
                    /// </summary>
                    private Par_ActorSettings4_Lichtszenenummer() : base() { }

                    /// <summary>
                    /// Tests code 4, not 3. The file declares this class before the 2Byte one, but
                    /// the codes do not follow declaration order, so the code-to-class mapping must
                    /// be read from each comparison, not from position.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Type 4 with a count of at least four is the only case that gives true
                        // here.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && 
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 4) //Par_ActorGroupType4 = Szenenummer
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Uses Var_FloatValue_1_32 as the variable name. Otherwise Initialize gets the
                    /// same values as the other actor-four classes.
                    /// </summary>
                    public static Par_ActorSettings4_Lichtszenenummer Create()
                    {
                        Par_ActorSettings4_Lichtszenenummer d = new Par_ActorSettings4_Lichtszenenummer();

                        //FC1765:R[0,0]DPT[1,1]
                        d.Initialize(3819, AddrAttribute.Direct, 0x000005, 0x00FFFFFFFFFF, 0,
                            0x00FFFFFFFFFF, ParamType.LS_ACTOR_SETTINGS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_FloatValue_1_32", 4, 0, true, new Guid("32294FF9-EE46-4E44-A3D5-76382EDF2528"));

                        // Returns the scene-number variant for actor four.
                        return d;
                    }
                }

                /// <summary>
                /// Actor04 2Byte *
                /// </summary>
                [Serializable]
                [Parameter("8FDD6621-EB56-427E-BCAF-4D932E575F4C", Conditional = true)]
                public class Par_ActorSettings4_2Byte : Parameter
                {
                    /// <summary>
                    /// The private constructor keeps construction inside Create.
                    /// </summary>
                    private Par_ActorSettings4_2Byte() : base() { }

                    /// <summary>
                    /// Accepts code 3, which completes codes 0 to 4 for actor four. A type of 5 or
                    /// any other value makes all five actor-four CanCreate methods return false, so
                    /// no actor-four setting is created.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // A count of 4 with type 3 gives true. A count of 3 gives false before the
                        // type is looked up.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && 
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 3) //Par_ActorGroupType4 = 2 Byte
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Passes Var_Float20_100. That name does not follow the class name, so the
                    /// variable string has to be taken from this call when adding a variant.
                    /// </summary>
                    public static Par_ActorSettings4_2Byte Create()
                    {
                        Par_ActorSettings4_2Byte d = new Par_ActorSettings4_2Byte();

                        //FC1765:R[0,0]DPT[1,1]
                        d.Initialize(3819, AddrAttribute.Direct, 0x000005, 0x00FFFFFFFFFF, 0,
                            0x00FFFFFFFFFF, ParamType.LS_ACTOR_SETTINGS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_Float20_100", 4, 0, true, new Guid("8FDD6621-EB56-427E-BCAF-4D932E575F4C"));

                        // Returns the 2Byte variant for actor four.
                        return d;
                    }
                }

                /// <summary>
                /// Actor05 OnOff *
                /// </summary>
                [Serializable]
                [Parameter("15E62F5E-8597-49D1-85A5-B2CDC03E1299", Conditional = true)]
                public class Par_ActorSettings5OnOff : Parameter
                {
                    /// <summary>
                    /// As for actor four, instances are made only through Create.
                    /// </summary>
                    private Par_ActorSettings5OnOff() : base () { }

                    /// <summary>
                    /// The threshold rises to five: actor five's settings qualify only once the
                    /// global count reaches 5. For example, a count of 4 with type 0 gives false.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Reads Par_ActorGroupType5. Because of the short-circuit, it is not read
                        // while the count is below five.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && 
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0) //Par_ActorGroupType5 = OnOff
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Initialize's first value becomes 3824, five above actor four's 3819, and the
                    /// actor index becomes 5. All five actor-five variants share both values.
                    /// </summary>
                    public static Par_ActorSettings5OnOff Create()
                    {
                        Par_ActorSettings5OnOff d = new Par_ActorSettings5OnOff();

                        //FC1768:R[0,0]DPT[1,1]
                        d.Initialize(3824, AddrAttribute.Direct, 0x000005, 0x00FFFFFFFFFF, 0,
                            0x00FFFFFFFFFF, ParamType.LS_ACTOR_SETTINGS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_ActorSettingsOnOff", 5, 0, true, new Guid("15E62F5E-8597-49D1-85A5-B2CDC03E1299"));

                        // Returns the actor-five on/off parameter.
                        return d;
                    }
                }

                /// <summary>
                /// Actor05 Percent *
                /// </summary>
                [Serializable]
                [Parameter("401BB568-87FE-4644-90A4-052088B03EDB", Conditional = true)]
                public class Par_ActorSettings5Percent : Parameter
                {
                    /// <summary>
                    /// Private constructor, so Create is the entry point.
                    /// </summary>
                    private Par_ActorSettings5Percent() : base() { }

                    /// <summary>
                    /// Code 1 for actor five, with a count of at least five.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // A count of 5 with type 1 gives true. A count of 7 with type 0 gives
                        // false here but true in the actor-five on/off class.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && 
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 1) //Par_ActorGroupType5 = Pecent
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Uses the same actor-five values (3824, index 5) with
                    /// Var_ActorSettingsPercent.
                    /// </summary>
                    public static Par_ActorSettings5Percent Create()
                    {
                        Par_ActorSettings5Percent d = new Par_ActorSettings5Percent();

                        //FC1768:R[0,0]DPT[1,1]
                        d.Initialize(3824, AddrAttribute.Direct, 0x000005, 0x00FFFFFFFFFF, 0,
                            0x00FFFFFFFFFF, ParamType.LS_ACTOR_SETTINGS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_ActorSettingsPercent", 5, 0, true, new Guid("401BB568-87FE-4644-90A4-052088B03EDB"));

                        // Returns the actor-five percent parameter.
                        return d;
                    }
                }

                /// <summary>
                /// Actor05 0-255 *
                /// </summary>
                [Serializable]
                [Parameter("6644FEFC-BFE9-4C4B-BBC2-288FB1856200", Conditional = true)]
                public class Par_ActorSettings5_0_255 : Parameter
                {
                    /// <summary>
                    /// Built only by Create.
                    /// </summary>
                    private Par_ActorSettings5_0_255() : base() { }

                    /// <summary>
                    /// Code 2 for actor five.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Gives true only for type 2 with a count of five or more.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && 
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 2) //Par_ActorGroupType5 = 0-255
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Same actor-five arguments, with the variable name Var_Float_0_255.
                    /// </summary>
                    public static Par_ActorSettings5_0_255 Create()
                    {
                        Par_ActorSettings5_0_255 d = new Par_ActorSettings5_0_255();

                        //FC1768:R[0,0]DPT[1,1]
                        d.Initialize(3824, AddrAttribute.Direct, 0x000005, 0x00FFFFFFFFFF, 0,
                            0x00FFFFFFFFFF, ParamType.LS_ACTOR_SETTINGS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_Float_0_255", 5, 0, true, new Guid("6644FEFC-BFE9-4C4B-BBC2-288FB1856200"));

                        // Returns the 0-255 variant for actor five.
                        return d;
                    }
                }

                /// <summary>
                /// Actor05 Szenenummer *
                /// </summary>
                [Serializable]
                [Parameter("58EB5FF6-0DE6-4EA2-8F12-AEAFB5AD1D90", Conditional = true)]
                public class Par_ActorSettings5_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// Private; only Create constructs this type in the code shown.
                    /// </summary>
                    private Par_ActorSettings5_Lichtszenenummer() : base() { }

                    /// <summary>
                    /// Code 4 selects the scene-number variant for actor five, as it does for actor
                    /// four.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // A count of 6 with type 4 gives true. Type 3 goes to
                        // Par_ActorSettings5_2Byte instead.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && 
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 4) //Par_ActorGroupType5 = Szenenummer
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Passes Var_FloatValue_1_32 with the shared actor-five values.
                    /// </summary>
                    public static Par_ActorSettings5_Lichtszenenummer Create()
                    {
                        Par_ActorSettings5_Lichtszenenummer d = new Par_ActorSettings5_Lichtszenenummer();

                        //FC1768:R[0,0]DPT[1,1]
                        d.Initialize(3824, AddrAttribute.Direct, 0x000005, 0x00FFFFFFFFFF, 0,
                            0x00FFFFFFFFFF, ParamType.LS_ACTOR_SETTINGS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_FloatValue_1_32", 5, 0, true, new Guid("58EB5FF6-0DE6-4EA2-8F12-AEAFB5AD1D90"));

                        // Returns the scene-number variant for actor five.
                        return d;
                    }
                }

                /// <summary>
                /// Actor05 2Byte *
                /// </summary>
                [Serializable]
                [Parameter("061A536D-9B74-42AE-9512-B39416F2EF1F", Conditional = true)]
                public class Par_ActorSettings5_2Byte : Parameter
                {
                    /// <summary>
                    /// Construction happens only inside Create.
                    /// </summary>
                    private Par_ActorSettings5_2Byte() : base() { }

                    /// <summary>
                    /// Code 3 for actor five. Together with the four classes above, each code from
                    /// 0 to 4 maps to exactly one actor-five class.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // True only for a count of at least five and type 3.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && 
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 3) //Par_ActorGroupType5 = 2 Byte
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Passes Var_Float20_100 with the actor-five values.
                    /// </summary>
                    public static Par_ActorSettings5_2Byte Create()
                    {
                        Par_ActorSettings5_2Byte d = new Par_ActorSettings5_2Byte();

                        //FC1768:R[0,0]DPT[1,1]
                        d.Initialize(3824, AddrAttribute.Direct, 0x000005, 0x00FFFFFFFFFF, 0,
                            0x00FFFFFFFFFF, ParamType.LS_ACTOR_SETTINGS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_Float20_100", 5, 0, true, new Guid("061A536D-9B74-42AE-9512-B39416F2EF1F"));

                        // Returns the 2Byte variant for actor five.
                        return d;
                    }
                }

                /// <summary>
                /// Actor06 OnOff *
                /// </summary>
                [Serializable]
                [Parameter("04F59F99-B034-4D8F-A375-DF829829B424", Conditional = true)]
                public class Par_ActorSettings6OnOff : Parameter
                {
                    /// <summary>
                    /// Private constructor; instances come from Create.
                    /// </summary>
                    private Par_ActorSettings6OnOff() : base () { }

                    /// <summary>
                    /// Actor six needs a global count of at least six. A count of 5 gives false for
                    /// all actor-six classes whatever Par_ActorGroupType6 holds.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Checks the count first, then actor six's type against the on/off code 0.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && 
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0) //Par_ActorGroupType6 = OnOff
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// For actor six, Initialize starts with 3829 and gets the actor index 6. Only
                    /// the variable name and the Guid vary between the actor-six classes.
                    /// </summary>
                    public static Par_ActorSettings6OnOff Create()
                    {
                        Par_ActorSettings6OnOff d = new Par_ActorSettings6OnOff();

                        //FC1771:R[0,0]DPT[1,1]
                        d.Initialize(3829, AddrAttribute.Direct, 0x000005, 0x00FFFFFFFFFF, 0,
                            0x00FFFFFFFFFF, ParamType.LS_ACTOR_SETTINGS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_ActorSettingsOnOff", 6, 0, true, new Guid("04F59F99-B034-4D8F-A375-DF829829B424"));

                        // Returns the actor-six on/off parameter.
                        return d;
                    }
                }

                /// <summary>
                /// Actor06 Percent *
                /// </summary>
                [Serializable]
                [Parameter("C55242F7-6435-43D5-96EE-D8B3E01E4AEA", Conditional = true)]
                public class Par_ActorSettings6Percent : Parameter
                {
                    /// <summary>
                    /// Only Create builds this type.
                    /// </summary>
                    private Par_ActorSettings6Percent() : base() { }

                    /// <summary>
                    /// Code 1 for actor six.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // A count of 6 with type 1 gives true. A count of 6 with type 2 gives
                        // false here and true in Par_ActorSettings6_0_255.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && 
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 1) //Par_ActorGroupType6 = Pecent
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Same actor-six values, with Var_ActorSettingsPercent.
                    /// </summary>
                    public static Par_ActorSettings6Percent Create()
                    {
                        Par_ActorSettings6Percent d = new Par_ActorSettings6Percent();

                        //FC1771:R[0,0]DPT[1,1]
                        d.Initialize(3829, AddrAttribute.Direct, 0x000005, 0x00FFFFFFFFFF, 0,
                            0x00FFFFFFFFFF, ParamType.LS_ACTOR_SETTINGS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_ActorSettingsPercent", 6, 0, true, new Guid("C55242F7-6435-43D5-96EE-D8B3E01E4AEA"));

                        // Returns the actor-six percent parameter.
                        return d;
                    }
                }

                /// <summary>
                /// Actor06 0-255 *
                /// </summary>
                [Serializable]
                [Parameter("A665DA56-3D52-4820-9093-07E699F7F013", Conditional = true)]
                public class Par_ActorSettings6_0_255 : Parameter
                {
                    /// <summary>
                    /// Private constructor, reached only through Create.
                    /// </summary>
                    private Par_ActorSettings6_0_255() : base() { }

                    /// <summary>
                    /// Code 2 for actor six.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Needs both a count of at least six and type 2.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && 
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 2) //Par_ActorGroupType6 = 0-255
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Passes Var_Float_0_255 with the actor-six values 3829 and 6.
                    /// </summary>
                    public static Par_ActorSettings6_0_255 Create()
                    {
                        Par_ActorSettings6_0_255 d = new Par_ActorSettings6_0_255();

                        //FC1771:R[0,0]DPT[1,1]
                        d.Initialize(3829, AddrAttribute.Direct, 0x000005, 0x00FFFFFFFFFF, 0,
                            0x00FFFFFFFFFF, ParamType.LS_ACTOR_SETTINGS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_Float_0_255", 6, 0, true, new Guid("A665DA56-3D52-4820-9093-07E699F7F013"));

                        // Returns the 0-255 variant for actor six.
                        return d;
                    }
                }

                /// <summary>
                /// Actor06 Szenenummer *
                /// </summary>
                [Serializable]
                [Parameter("8AF7AD43-E215-488C-ACE3-76E01AECED37", Conditional = true)]
                public class Par_ActorSettings6_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// Construction stays inside Create.
                    /// </summary>
                    private Par_ActorSettings6_Lichtszenenummer() : base() { }

                    /// <summary>
                    /// Code 4 for actor six, following the same mapping as actors four and five.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // A count of 8 with type 4 gives true.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && 
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 4) //Par_ActorGroupType6 = Szenenummer
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Uses Var_FloatValue_1_32 with the actor-six arguments.
                    /// </summary>
                    public static Par_ActorSettings6_Lichtszenenummer Create()
                    {
                        Par_ActorSettings6_Lichtszenenummer d = new Par_ActorSettings6_Lichtszenenummer();

                        //FC1771:R[0,0]DPT[1,1]
                        d.Initialize(3829, AddrAttribute.Direct, 0x000005, 0x00FFFFFFFFFF, 0,
                            0x00FFFFFFFFFF, ParamType.LS_ACTOR_SETTINGS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_FloatValue_1_32", 6, 0, true, new Guid("8AF7AD43-E215-488C-ACE3-76E01AECED37"));

                        // Returns the scene-number variant for actor six.
                        return d;
                    }
                }

                /// <summary>
                /// Actor06 2Byte *
                /// </summary>
                [Serializable]
                [Parameter("1CB67724-8B49-437D-85E3-B6D59E433101", Conditional = true)]
                public class Par_ActorSettings6_2Byte : Parameter
                {
                    /// <summary>
                    /// Only Create constructs this type.
                    /// </summary>
                    private Par_ActorSettings6_2Byte() : base() { }

                    /// <summary>
                    /// Code 3 for actor six. With the other four classes, each valid code yields
                    /// exactly one actor-six parameter.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // True only when the count is six or more and the type is 3.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && 
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 3) //Par_ActorGroupType6 = 2 Byte
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Passes Var_Float20_100 with the actor-six values.
                    /// </summary>
                    public static Par_ActorSettings6_2Byte Create()
                    {
                        Par_ActorSettings6_2Byte d = new Par_ActorSettings6_2Byte();

                        //FC1771:R[0,0]DPT[1,1]
                        d.Initialize(3829, AddrAttribute.Direct, 0x000005, 0x00FFFFFFFFFF, 0,
                            0x00FFFFFFFFFF, ParamType.LS_ACTOR_SETTINGS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_Float20_100", 6, 0, true, new Guid("1CB67724-8B49-437D-85E3-B6D59E433101"));

                        // Returns the 2Byte variant for actor six.
                        return d;
                    }
                }

                /// <summary>
                /// Actor07 OnOff *
                /// </summary>
                [Serializable]
                [Parameter("006ABC3F-DE6C-4890-BA3A-DE402165E330", Conditional = true)]
                public class Par_ActorSettings7OnOff : Parameter
                {
                    /// <summary>
                    /// Private constructor; Create is the only builder here.
                    /// </summary>
                    private Par_ActorSettings7OnOff() : base () { }

                    /// <summary>
                    /// Actor seven needs a count of at least seven, so a count of 6 leaves every
                    /// actor-seven class out.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Compares actor seven's group type with the on/off code 0, but only after
                        // the count test passes.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && 
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0) //Par_ActorGroupType7 = OnOff
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// For actor seven the first Initialize value is 3834 and the actor index is 7.
                    /// This continues the step of five per actor seen for actors four to six.
                    /// </summary>
                    public static Par_ActorSettings7OnOff Create()
                    {
                        Par_ActorSettings7OnOff d = new Par_ActorSettings7OnOff();

                        //FC1774:R[0,0]DPT[1,1]
                        d.Initialize(3834, AddrAttribute.Direct, 0x000005, 0x00FFFFFFFFFF, 0,
                            0x00FFFFFFFFFF, ParamType.LS_ACTOR_SETTINGS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_ActorSettingsOnOff", 7, 0, true, new Guid("006ABC3F-DE6C-4890-BA3A-DE402165E330"));

                        // Returns the actor-seven on/off parameter.
                        return d;
                    }
                }

                /// <summary>
                /// Actor07 Percent *
                /// </summary>
                [Serializable]
                [Parameter("CAD2A1E8-67C8-49FF-8C08-0ABD9A7980D9", Conditional = true)]
                public class Par_ActorSettings7Percent : Parameter
                {
                    /// <summary>
                    /// Built only through Create.
                    /// </summary>
                    private Par_ActorSettings7Percent() : base() { }

                    /// <summary>
                    /// Code 1 for actor seven.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // A count of 7 with type 1 gives true. A count of 8 with type 4 gives
                        // false here.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && 
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 1) //Par_ActorGroupType7 = Percent
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Same actor-seven values, with Var_ActorSettingsPercent.
                    /// </summary>
                    public static Par_ActorSettings7Percent Create()
                    {
                        Par_ActorSettings7Percent d = new Par_ActorSettings7Percent();

                        //FC1774:R[0,0]DPT[1,1]
                        d.Initialize(3834, AddrAttribute.Direct, 0x000005, 0x00FFFFFFFFFF, 0,
                            0x00FFFFFFFFFF, ParamType.LS_ACTOR_SETTINGS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_ActorSettingsPercent", 7, 0, true, new Guid("CAD2A1E8-67C8-49FF-8C08-0ABD9A7980D9"));

                        // Returns the actor-seven percent parameter.
                        return d;
                    }
                }

                /// <summary>
                /// Actor07 0-255 *
                /// </summary>
                [Serializable]
                [Parameter("8C0F8217-5B9C-46B7-95A6-7620595432EC", Conditional = true)]
                public class Par_ActorSettings7_0_255 : Parameter
                {
                    /// <summary>
                    /// Private; only Create uses it.
                    /// </summary>
                    private Par_ActorSettings7_0_255() : base() { }

                    /// <summary>
                    /// Code 2 for actor seven.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // Needs a count of at least seven and type 2.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && 
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 2) //Par_ActorGroupType7 = 0-255
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Passes Var_Float_0_255 with the actor-seven arguments.
                    /// </summary>
                    public static Par_ActorSettings7_0_255 Create()
                    {
                        Par_ActorSettings7_0_255 d = new Par_ActorSettings7_0_255();

                        //FC1774:R[0,0]DPT[1,1]
                        d.Initialize(3834, AddrAttribute.Direct, 0x000005, 0x00FFFFFFFFFF, 0,
                            0x00FFFFFFFFFF, ParamType.LS_ACTOR_SETTINGS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_Float_0_255", 7, 0, true, new Guid("8C0F8217-5B9C-46B7-95A6-7620595432EC"));

                        // Returns the 0-255 variant for actor seven.
                        return d;
                    }
                }

                /// <summary>
                /// Actor07 Szenenummer *
                /// </summary>
                [Serializable]
                [Parameter("3615AA2C-3429-48DE-A474-37D77C01C402", Conditional = true)]
                public class Par_ActorSettings7_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// Construction stays inside Create.
                    /// </summary>
                    private Par_ActorSettings7_Lichtszenenummer() : base() { }

                    /// <summary>
                    /// Code 4 for actor seven.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // True only for type 4 with a count of seven or more.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && 
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 4) //Par_ActorGroupType7 = Szenenummer
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Uses Var_FloatValue_1_32 with the values 3834 and 7.
                    /// </summary>
                    public static Par_ActorSettings7_Lichtszenenummer Create()
                    {
                        Par_ActorSettings7_Lichtszenenummer d = new Par_ActorSettings7_Lichtszenenummer();

                        //FC1774:R[0,0]DPT[1,1]
                        d.Initialize(3834, AddrAttribute.Direct, 0x000005, 0x00FFFFFFFFFF, 0,
                            0x00FFFFFFFFFF, ParamType.LS_ACTOR_SETTINGS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_FloatValue_1_32", 7, 0, true, new Guid("3615AA2C-3429-48DE-A474-37D77C01C402"));

                        // Returns the scene-number variant for actor seven.
                        return d;
                    }
                }

                /// <summary>
                /// Actor07 2Byte *
                /// </summary>
                [Serializable]
                [Parameter("363F436A-7DFA-43F1-B909-17A015DFC97E", Conditional = true)]
                public class Par_ActorSettings7_2Byte : Parameter
                {
                    /// <summary>
                    /// Only Create builds this type.
                    /// </summary>
                    private Par_ActorSettings7_2Byte() : base() { }

                    /// <summary>
                    /// Code 3 for actor seven, completing its five mutually exclusive variants.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // A count of 7 with type 3 gives true. Any type outside 0 to 4 leaves
                        // actor seven with no settings parameter.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && 
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 3) //Par_ActorGroupType7 = 2 Byte
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Passes Var_Float20_100 with the actor-seven values.
                    /// </summary>
                    public static Par_ActorSettings7_2Byte Create()
                    {
                        Par_ActorSettings7_2Byte d = new Par_ActorSettings7_2Byte();

                        //FC1774:R[0,0]DPT[1,1]
                        d.Initialize(3834, AddrAttribute.Direct, 0x000005, 0x00FFFFFFFFFF, 0,
                            0x00FFFFFFFFFF, ParamType.LS_ACTOR_SETTINGS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                            "Var_Float20_100", 7, 0, true, new Guid("363F436A-7DFA-43F1-B909-17A015DFC97E"));

                        // Returns the 2Byte variant for actor seven.
                        return d;
                    }
                }

                /// <summary>
                /// Actor08 OnOff *
                /// </summary>
                [Serializable]
                [Parameter("BA370810-6234-4C3D-9862-91CAED6F06E4", Conditional = true)]
                public partial class Par_ActorSettings8OnOff : Parameter
                {
                    /// <summary>
                    /// This class is declared partial, unlike the others in this file, so further
                    /// members can be supplied in other parts of the same type. Its constructor is
                    /// still private.
                    /// </summary>
                    private Par_ActorSettings8OnOff() : base () { }

                    /// <summary>
                    /// Actor eight's on/off test needs the global count to reach eight, the highest
                    /// threshold in this file.
                    /// </summary>
                    public static Boolean CanCreate()
                    {
                        // A count of 8 with type 0 gives true. A count of 7 gives false before
                        // Par_ActorGroupType8 is read.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 0) //Par_ActorGroupType8 = OnOff
                        {
                            // Actor eight exists and is set to the on/off code.
                            return true;
                        }
                        // Returned for a count below eight or for any group type other than 0.
                        return false;
                    }
#endregion
                }


            }
        }
    }
}
