/*
 * Builds the conditional parameters that hold the actor presets for light scene 7, for actors 4 to
 * 8, with one nested class per actor and value variant. Each class pairs a static CanCreate gate
 * with a static Create factory. CanCreate reads the object count from
 * ParameterValueList.GlobalList and the actor's group type from ParameterValueList.List, and it
 * passes only when the count reaches the actor number and the type equals the variant's value.
 * Create builds the instance through the private constructor and one Initialize call, and it does
 * not run CanCreate itself. For actors 5 to 8 the five variants test the type values 0 to 4, so at
 * most one variant per actor passes for a given state.
 */
namespace MELMENEX.DALDEFEN.ProductDatabase
{
    /// <summary>
    /// Application : 
    /// </summary>
    public partial class App_LightSceneActor : global::MELMENEX.pp.ProductData.Application
    {
        /// <summary>
        /// Parameter Matrix : 
        /// </summary>
        public partial class Matrix_LightScene : global::MELMENEX.pp.ProductData.Parameter
        {
            /// <summary>
            /// Parameter Column : Lichtszene 7
            /// </summary>
            public partial class Col_LightScene7 : global::MELMENEX.pp.ProductData.Parameter
            {
                /// <summary>
                /// Editor Parameter : Aktor 4 (2-Byte-Wert) [Wert:3]
                /// </summary>
                [global::MELMENEX.pp.ProductData.ParameterAttribute("219B31DC-1B08-481E-9CCE-5AD1279D792B", Conditional = true)]
                [global::System.SerializableAttribute()]
                public class Par_ActorSettings4_2Byte : global::MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private, so code outside the class can only get an instance through Create,
                    /// which always follows construction with the Initialize call that supplies the
                    /// parameter's settings.
                    /// </summary>
                    private Par_ActorSettings4_2Byte()
                    {
                    }

                    /// <summary>
                    /// Gate for actor 4's 2-byte variant. It returns true only when at least four
                    /// objects are configured and actor 4's group type in the matrix list is 3.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // The && short-circuits, so the group type is read from List only after
                        // the count test passes. For example, with NumberOfObjects 3 the result is
                        // false and Par_ActorGroupType4 is never looked up. With 4 objects and
                        // type 3 the result is true.
                        if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4) && 
							(global::MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 3))
                        {
                            return true;
                        }

                        // Reached when the object count is too small or the group type is any
                        // value other than 3.
                        return false;
                    }

                    /// <summary>
                    /// Factory for the parameter. It does not consult CanCreate, so it builds the
                    /// object whatever the current list values are. Callers that want the gate must
                    /// check CanCreate first.
                    /// </summary>
                    public static global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings4_2Byte Create()
                    {
                        global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings4_2Byte Param;

                        // Only code inside the class can reach the private constructor, so each
                        // instance is created here and then initialized.
                        Param = new global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings4_2Byte();
                        // The first argument is 1219 for actor 4. The same position holds 1224,
                        // 1229, 1234 and 1239 for actors 5 to 8, a step of 5 per actor. The
                        // argument after the value list name is the actor number, here 4. The GUID
                        // repeats the one in this class's ParameterAttribute, so a change to one
                        // must be made in both. The label text is fetched from
                        // ResourceFactory.RManager under the key Text_AktorVoreinstellung.
                        Param.Initialize(1219, global::MELMENEX.pp.PDBEnums.AddrAttribute.DMX512, 5, 1099511627775, 0, 1099511627775, global::MELMENEX.pp.PDBEnums.ParamType.PT_ACTORSETTING_2BYTE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 4, 0, true, new global::System.Guid("219B31DC-1B08-481E-9CCE-5AD1279D792B"));
                        // Returned already initialized, so callers never see the object between
                        // construction and Initialize.
                        return Param;
                    }
                }

                /// <summary>
                /// Editor Parameter : Aktor 5 (OnOff) [Wert:0]
                /// </summary>
                [global::MELMENEX.pp.ProductData.ParameterAttribute("24E4EA15-17D8-4435-952B-023487E1A3F7", Conditional = true)]
                [global::System.SerializableAttribute()]
                public class Par_ActorSettings5OnOff : global::MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private, so code outside the class can only create instances through Create
                    /// below.
                    /// </summary>
                    private Par_ActorSettings5OnOff()
                    {
                    }

                    /// <summary>
                    /// Gate for actor 5's on/off variant, keyed to group type 0. For example, with
                    /// NumberOfObjects 5 and Par_ActorGroupType5 equal to 0 it returns true. With
                    /// NumberOfObjects 4 it returns false whatever the type.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // The count test uses >= 5, so any configuration with five or more objects
                        // enables actor 5. The type test then picks exactly one of the five actor
                        // 5 variants, because they compare against 0, 1, 2, 3 and 4.
                        if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) && 
							(global::MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0))
                        {
                            return true;
                        }

                        // Group types 1 to 4 land here and leave actor 5 to the matching sibling
                        // class.
                        return false;
                    }

                    /// <summary>
                    /// Builds the on/off variant without rechecking CanCreate.
                    /// </summary>
                    public static global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings5OnOff Create()
                    {
                        global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings5OnOff Param;

                        Param = new global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings5OnOff();
                        // Initialized with 1224, the number shared by all five actor 5 variants,
                        // and with actor number 5. The value list name Var_ActorSettingsOnOff is
                        // the one that sets this variant apart. The other actor 5 variants differ
                        // from this call only in the value list name and the GUID.
                        Param.Initialize(1224, global::MELMENEX.pp.PDBEnums.AddrAttribute.DMX512, 5, 1099511627775, 0, 1099511627775, global::MELMENEX.pp.PDBEnums.ParamType.PT_ACTORSETTING_2BYTE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 5, 0, true, new global::System.Guid("24E4EA15-17D8-4435-952B-023487E1A3F7"));
                        // Hands back the initialized parameter.
                        return Param;
                    }
                }

                /// <summary>
                /// Editor Parameter : Aktor 5 (Prozent) [Wert:1]
                /// </summary>
                [global::MELMENEX.pp.ProductData.ParameterAttribute("BEE3AF42-D47B-42F9-8500-D39025AB198B", Conditional = true)]
                [global::System.SerializableAttribute()]
                public class Par_ActorSettings5Percent : global::MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private so that instances come only from Create.
                    /// </summary>
                    private Par_ActorSettings5Percent()
                    {
                    }

                    /// <summary>
                    /// Gate for actor 5's percent variant, keyed to group type 1. With five objects
                    /// and type 1 it returns true. With type 0 the on/off sibling passes instead
                    /// and this one returns false.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Same object count threshold as the other actor 5 variants. Only the
                        // compared group type, 1, differs.
                        if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) && 
							(global::MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 1))
                        {
                            return true;
                        }

                        // Any count below 5, or any group type other than 1, ends here.
                        return false;
                    }

                    /// <summary>
                    /// Factory that initializes the percent variant whether or not CanCreate
                    /// currently holds.
                    /// </summary>
                    public static global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings5Percent Create()
                    {
                        global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings5Percent Param;

                        Param = new global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings5Percent();
                        // Same arguments as the actor 5 on/off call except the value list name
                        // Var_ActorSettingsPercent and the GUID, which matches this class's
                        // attribute.
                        Param.Initialize(1224, global::MELMENEX.pp.PDBEnums.AddrAttribute.DMX512, 5, 1099511627775, 0, 1099511627775, global::MELMENEX.pp.PDBEnums.ParamType.PT_ACTORSETTING_2BYTE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 5, 0, true, new global::System.Guid("BEE3AF42-D47B-42F9-8500-D39025AB198B"));
                        // Returns the new, initialized instance.
                        return Param;
                    }
                }

                /// <summary>
                /// Editor Parameter : Aktor 5 (0..255) [Wert:2]
                /// </summary>
                [global::MELMENEX.pp.ProductData.ParameterAttribute("A76D59F0-0B3B-459A-B46D-86C347BD5ECE", Conditional = true)]
                [global::System.SerializableAttribute()]
                public class Par_ActorSettings5_0_255 : global::MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private constructor that keeps creation behind Create.
                    /// </summary>
                    private Par_ActorSettings5_0_255()
                    {
                    }

                    /// <summary>
                    /// Gate for actor 5's variant keyed to group type 2. For example,
                    /// NumberOfObjects 7 and Par_ActorGroupType5 equal to 2 give true.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // The count test comes first. Because of short-circuiting, a count below 5
                        // skips the List lookup entirely.
                        if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) && 
							(global::MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 2))
                        {
                            return true;
                        }

                        // False for every group type except 2, or when fewer than five objects
                        // exist.
                        return false;
                    }

                    /// <summary>
                    /// Creates the variant unconditionally. The CanCreate gate must be applied by
                    /// the caller.
                    /// </summary>
                    public static global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings5_0_255 Create()
                    {
                        global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings5_0_255 Param;

                        Param = new global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings5_0_255();
                        // Uses the value list name Var_Float_0_255, which the 0..255 variants of
                        // actors 6 to 8 use as well. The 1224 and actor number 5 tie it to actor
                        // 5.
                        Param.Initialize(1224, global::MELMENEX.pp.PDBEnums.AddrAttribute.DMX512, 5, 1099511627775, 0, 1099511627775, global::MELMENEX.pp.PDBEnums.ParamType.PT_ACTORSETTING_2BYTE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 5, 0, true, new global::System.Guid("A76D59F0-0B3B-459A-B46D-86C347BD5ECE"));
                        // Returns the initialized parameter.
                        return Param;
                    }
                }

                /// <summary>
                /// Editor Parameter : Aktor 5 (Lichtszenenummer) [Wert:4]
                /// </summary>
                [global::MELMENEX.pp.ProductData.ParameterAttribute("41243E22-3871-4F08-AB27-728438849FD4", Conditional = true)]
                [global::System.SerializableAttribute()]
                public class Par_ActorSettings5_Lichtszenenummer : global::MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private so that construction and initialization always happen together in
                    /// Create.
                    /// </summary>
                    private Par_ActorSettings5_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// Gate for actor 5's variant keyed to group type 4. Although it sits before
                    /// the 2-byte class, it tests 4 and the 2-byte class tests 3, so file order
                    /// does not follow the type value.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Requires at least five objects. For example, with 5 objects and type 4
                        // it returns true, and with type 3 the 2-byte sibling passes instead.
                        if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) && 
							(global::MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 4))
                        {
                            return true;
                        }

                        // Any other type, or too few objects, returns false.
                        return false;
                    }

                    /// <summary>
                    /// Initializes this variant without checking CanCreate.
                    /// </summary>
                    public static global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings5_Lichtszenenummer Create()
                    {
                        global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings5_Lichtszenenummer Param;

                        Param = new global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings5_Lichtszenenummer();
                        // Takes Var_FloatValue_1_32 as its value list name, the one all
                        // Lichtszenenummer variants use. Apart from that name and the GUID, the
                        // arguments match the other actor 5 calls.
                        Param.Initialize(1224, global::MELMENEX.pp.PDBEnums.AddrAttribute.DMX512, 5, 1099511627775, 0, 1099511627775, global::MELMENEX.pp.PDBEnums.ParamType.PT_ACTORSETTING_2BYTE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 5, 0, true, new global::System.Guid("41243E22-3871-4F08-AB27-728438849FD4"));
                        // Returns the ready parameter.
                        return Param;
                    }
                }

                /// <summary>
                /// Editor Parameter : Aktor 5 (2-Byte-Wert) [Wert:3]
                /// </summary>
                [global::MELMENEX.pp.ProductData.ParameterAttribute("F5DBE5B5-B2C7-43CE-B659-DEAD7148BD12", Conditional = true)]
                [global::System.SerializableAttribute()]
                public class Par_ActorSettings5_2Byte : global::MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private constructor. Only Create builds instances.
                    /// </summary>
                    private Par_ActorSettings5_2Byte()
                    {
                    }

                    /// <summary>
                    /// Gate for actor 5's 2-byte variant, keyed to group type 3, the same type
                    /// value that actor 4's 2-byte variant tests.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects 6 and Par_ActorGroupType5 equal to 3 this is true.
                        // With NumberOfObjects 4 it is false, even though actor 4's 2-byte gate
                        // would pass for a matching actor 4 type.
                        if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) && 
							(global::MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 3))
                        {
                            return true;
                        }

                        // False for types 0, 1, 2 and 4, or for counts below 5.
                        return false;
                    }

                    /// <summary>
                    /// Builds the 2-byte variant regardless of the gate.
                    /// </summary>
                    public static global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings5_2Byte Create()
                    {
                        global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings5_2Byte Param;

                        Param = new global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings5_2Byte();
                        // Shares the value list name Var_Float20_100 with the actor 4 2-byte call.
                        // It differs from that call in the first argument (1224 against 1219), the
                        // actor number (5 against 4) and the GUID.
                        Param.Initialize(1224, global::MELMENEX.pp.PDBEnums.AddrAttribute.DMX512, 5, 1099511627775, 0, 1099511627775, global::MELMENEX.pp.PDBEnums.ParamType.PT_ACTORSETTING_2BYTE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 5, 0, true, new global::System.Guid("F5DBE5B5-B2C7-43CE-B659-DEAD7148BD12"));
                        // Returns the initialized instance.
                        return Param;
                    }
                }

                /// <summary>
                /// Editor Parameter : Aktor 6 (OnOff) [Wert:0]
                /// </summary>
                [global::MELMENEX.pp.ProductData.ParameterAttribute("E4E98EDE-AC53-4543-A5DA-DDCB851A33A1", Conditional = true)]
                [global::System.SerializableAttribute()]
                public class Par_ActorSettings6OnOff : global::MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private, so callers go through Create.
                    /// </summary>
                    private Par_ActorSettings6OnOff()
                    {
                    }

                    /// <summary>
                    /// Gate for actor 6's on/off variant. It needs at least six objects and group
                    /// type 0 for actor 6.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Actor 6's own entry, Par_ActorGroupType6, is read, not actor 5's. For
                        // example, five objects with Par_ActorGroupType6 equal to 0 still give
                        // false, because the count test fails first.
                        if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) && 
							(global::MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0))
                        {
                            return true;
                        }

                        // Reached when the count is below 6 or the type is not 0.
                        return false;
                    }

                    /// <summary>
                    /// Factory that does not reapply CanCreate.
                    /// </summary>
                    public static global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings6OnOff Create()
                    {
                        global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings6OnOff Param;

                        Param = new global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings6OnOff();
                        // 1229 is the number shared by all actor 6 variants, 5 above actor 5's
                        // 1224, and 6 is the actor number. Var_ActorSettingsOnOff is the on/off
                        // value list.
                        Param.Initialize(1229, global::MELMENEX.pp.PDBEnums.AddrAttribute.DMX512, 5, 1099511627775, 0, 1099511627775, global::MELMENEX.pp.PDBEnums.ParamType.PT_ACTORSETTING_2BYTE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 6, 0, true, new global::System.Guid("E4E98EDE-AC53-4543-A5DA-DDCB851A33A1"));
                        // Returns the parameter after Initialize has run.
                        return Param;
                    }
                }

                /// <summary>
                /// Editor Parameter : Aktor 6 (Prozent) [Wert:1]
                /// </summary>
                [global::MELMENEX.pp.ProductData.ParameterAttribute("80A9DE33-61D2-4708-886A-402D296E3EA1", Conditional = true)]
                [global::System.SerializableAttribute()]
                public class Par_ActorSettings6Percent : global::MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private so that only Create can construct this class.
                    /// </summary>
                    private Par_ActorSettings6Percent()
                    {
                    }

                    /// <summary>
                    /// Gate for actor 6's percent variant, keyed to group type 1.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // At least six objects are needed. With six objects and type 1 it is true.
                        // With type 2 the 0..255 sibling passes instead.
                        if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) && 
							(global::MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 1))
                        {
                            return true;
                        }

                        // Any other combination gives false.
                        return false;
                    }

                    /// <summary>
                    /// Creates the percent variant whatever the list values are.
                    /// </summary>
                    public static global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings6Percent Create()
                    {
                        global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings6Percent Param;

                        Param = new global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings6Percent();
                        // Matches the actor 6 on/off call except for the value list name
                        // Var_ActorSettingsPercent and the GUID.
                        Param.Initialize(1229, global::MELMENEX.pp.PDBEnums.AddrAttribute.DMX512, 5, 1099511627775, 0, 1099511627775, global::MELMENEX.pp.PDBEnums.ParamType.PT_ACTORSETTING_2BYTE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 6, 0, true, new global::System.Guid("80A9DE33-61D2-4708-886A-402D296E3EA1"));
                        // Returns the new parameter.
                        return Param;
                    }
                }

                /// <summary>
                /// Editor Parameter : Aktor 6 (0..255) [Wert:2]
                /// </summary>
                [global::MELMENEX.pp.ProductData.ParameterAttribute("A289F937-6AAD-40D3-A807-3FAF9E767078", Conditional = true)]
                [global::System.SerializableAttribute()]
                public class Par_ActorSettings6_0_255 : global::MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private constructor that keeps instantiation in Create.
                    /// </summary>
                    private Par_ActorSettings6_0_255()
                    {
                    }

                    /// <summary>
                    /// Gate for actor 6's variant keyed to group type 2.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With eight objects and Par_ActorGroupType6 equal to 2 this is true,
                        // because a higher count still satisfies the >= 6 test.
                        if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) && 
							(global::MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 2))
                        {
                            return true;
                        }

                        // False for counts below 6 or types other than 2.
                        return false;
                    }

                    /// <summary>
                    /// Builds this variant without consulting the gate.
                    /// </summary>
                    public static global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings6_0_255 Create()
                    {
                        global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings6_0_255 Param;

                        Param = new global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings6_0_255();
                        // Uses Var_Float_0_255 with 1229 and actor number 6. The GUID must stay
                        // equal to the attribute's value.
                        Param.Initialize(1229, global::MELMENEX.pp.PDBEnums.AddrAttribute.DMX512, 5, 1099511627775, 0, 1099511627775, global::MELMENEX.pp.PDBEnums.ParamType.PT_ACTORSETTING_2BYTE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 6, 0, true, new global::System.Guid("A289F937-6AAD-40D3-A807-3FAF9E767078"));
                        // Returns the initialized parameter.
                        return Param;
                    }
                }

                /// <summary>
                /// Editor Parameter : Aktor 6 (Lichtszenenummer) [Wert:4]
                /// </summary>
                [global::MELMENEX.pp.ProductData.ParameterAttribute("29FF7F03-565F-4997-958E-11B771437121", Conditional = true)]
                [global::System.SerializableAttribute()]
                public class Par_ActorSettings6_Lichtszenenummer : global::MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private, so code outside the class can only get this variant from Create.
                    /// </summary>
                    private Par_ActorSettings6_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// Gate for actor 6's variant keyed to group type 4.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Six or more objects and type 4 give true. Type 3 selects the 2-byte
                        // sibling instead.
                        if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) && 
							(global::MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 4))
                        {
                            return true;
                        }

                        // Any other type, or fewer than six objects, returns false.
                        return false;
                    }

                    /// <summary>
                    /// Does not call CanCreate before building.
                    /// </summary>
                    public static global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings6_Lichtszenenummer Create()
                    {
                        global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings6_Lichtszenenummer Param;

                        Param = new global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings6_Lichtszenenummer();
                        // Uses Var_FloatValue_1_32, the same value list name as the other
                        // Lichtszenenummer variants, with 1229 and actor number 6.
                        Param.Initialize(1229, global::MELMENEX.pp.PDBEnums.AddrAttribute.DMX512, 5, 1099511627775, 0, 1099511627775, global::MELMENEX.pp.PDBEnums.ParamType.PT_ACTORSETTING_2BYTE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 6, 0, true, new global::System.Guid("29FF7F03-565F-4997-958E-11B771437121"));
                        // Returns the ready instance.
                        return Param;
                    }
                }

                /// <summary>
                /// Editor Parameter : Aktor 6 (2-Byte-Wert) [Wert:3]
                /// </summary>
                [global::MELMENEX.pp.ProductData.ParameterAttribute("BCC7B297-ABE0-4D97-BC5E-8A159653496C", Conditional = true)]
                [global::System.SerializableAttribute()]
                public class Par_ActorSettings6_2Byte : global::MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private constructor. Creation goes through Create only.
                    /// </summary>
                    private Par_ActorSettings6_2Byte()
                    {
                    }

                    /// <summary>
                    /// Gate for actor 6's 2-byte variant, keyed to group type 3.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // For example, NumberOfObjects 6 and Par_ActorGroupType6 equal to 3 give
                        // true, and NumberOfObjects 5 gives false before the type is read.
                        if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) && 
							(global::MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 3))
                        {
                            return true;
                        }

                        // Types 0, 1, 2 and 4, or counts under 6, end here.
                        return false;
                    }

                    /// <summary>
                    /// Initializes the 2-byte variant unconditionally.
                    /// </summary>
                    public static global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings6_2Byte Create()
                    {
                        global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings6_2Byte Param;

                        Param = new global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings6_2Byte();
                        // Var_Float20_100 with 1229 and actor number 6. The GUID ties this call to
                        // its class attribute.
                        Param.Initialize(1229, global::MELMENEX.pp.PDBEnums.AddrAttribute.DMX512, 5, 1099511627775, 0, 1099511627775, global::MELMENEX.pp.PDBEnums.ParamType.PT_ACTORSETTING_2BYTE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 6, 0, true, new global::System.Guid("BCC7B297-ABE0-4D97-BC5E-8A159653496C"));
                        // Returns the initialized parameter.
                        return Param;
                    }
                }

                /// <summary>
                /// Editor Parameter : Aktor 7 (OnOff) [Wert:0]
                /// </summary>
                [global::MELMENEX.pp.ProductData.ParameterAttribute("52888A96-8A2D-4ED9-B454-7EA8A2E61A08", Conditional = true)]
                [global::System.SerializableAttribute()]
                public class Par_ActorSettings7OnOff : global::MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private so that instances exist only through Create.
                    /// </summary>
                    private Par_ActorSettings7OnOff()
                    {
                    }

                    /// <summary>
                    /// Gate for actor 7's on/off variant. It requires at least seven objects and
                    /// type 0 in Par_ActorGroupType7.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects 7 and type 0 this is true. With NumberOfObjects 6
                        // every actor 7 variant returns false, whatever actor 7's type is.
                        if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && 
							(global::MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0))
                        {
                            return true;
                        }

                        // Reached for counts below 7 or types other than 0.
                        return false;
                    }

                    /// <summary>
                    /// Factory that builds the parameter without running the gate.
                    /// </summary>
                    public static global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings7OnOff Create()
                    {
                        global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings7OnOff Param;

                        Param = new global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings7OnOff();
                        // 1234 is shared by all actor 7 variants, 5 above actor 6's 1229, and 7 is
                        // the actor number. The on/off value list is passed by name.
                        Param.Initialize(1234, global::MELMENEX.pp.PDBEnums.AddrAttribute.DMX512, 5, 1099511627775, 0, 1099511627775, global::MELMENEX.pp.PDBEnums.ParamType.PT_ACTORSETTING_2BYTE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 7, 0, true, new global::System.Guid("52888A96-8A2D-4ED9-B454-7EA8A2E61A08"));
                        // Returns the initialized parameter.
                        return Param;
                    }
                }

                /// <summary>
                /// Editor Parameter : Aktor 7 (Prozent) [Wert:1]
                /// </summary>
                [global::MELMENEX.pp.ProductData.ParameterAttribute("45872C8E-8377-496B-A13E-58938DD3069F", Conditional = true)]
                [global::System.SerializableAttribute()]
                public class Par_ActorSettings7Percent : global::MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private constructor restricting creation to Create.
                    /// </summary>
                    private Par_ActorSettings7Percent()
                    {
                    }

                    /// <summary>
                    /// Gate for actor 7's percent variant, keyed to group type 1.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Needs at least seven objects. With seven objects and type 1 only this
                        // actor 7 variant passes, since the others test 0, 2, 3 and 4.
                        if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && 
							(global::MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 1))
                        {
                            return true;
                        }

                        // False in every other case.
                        return false;
                    }

                    /// <summary>
                    /// Builds the percent variant without checking CanCreate.
                    /// </summary>
                    public static global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings7Percent Create()
                    {
                        global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings7Percent Param;

                        Param = new global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings7Percent();
                        // Same as the actor 7 on/off call apart from Var_ActorSettingsPercent and
                        // the GUID.
                        Param.Initialize(1234, global::MELMENEX.pp.PDBEnums.AddrAttribute.DMX512, 5, 1099511627775, 0, 1099511627775, global::MELMENEX.pp.PDBEnums.ParamType.PT_ACTORSETTING_2BYTE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 7, 0, true, new global::System.Guid("45872C8E-8377-496B-A13E-58938DD3069F"));
                        // Returns the new parameter.
                        return Param;
                    }
                }

                /// <summary>
                /// Editor Parameter : Aktor 7 (0..255) [Wert:2]
                /// </summary>
                [global::MELMENEX.pp.ProductData.ParameterAttribute("A8AB726D-AB91-49A4-8D3B-A8BBFECEFCDC", Conditional = true)]
                [global::System.SerializableAttribute()]
                public class Par_ActorSettings7_0_255 : global::MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private, so code outside the class cannot skip Create.
                    /// </summary>
                    private Par_ActorSettings7_0_255()
                    {
                    }

                    /// <summary>
                    /// Gate for actor 7's variant keyed to group type 2.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Seven or more objects with type 2 give true. For example, a count of 8
                        // still passes the >= 7 test.
                        if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && 
							(global::MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 2))
                        {
                            return true;
                        }

                        // Reached when either condition fails.
                        return false;
                    }

                    /// <summary>
                    /// Initializes this variant unconditionally.
                    /// </summary>
                    public static global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings7_0_255 Create()
                    {
                        global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings7_0_255 Param;

                        Param = new global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings7_0_255();
                        // Var_Float_0_255 with 1234 and actor number 7. The GUID must match the
                        // attribute above.
                        Param.Initialize(1234, global::MELMENEX.pp.PDBEnums.AddrAttribute.DMX512, 5, 1099511627775, 0, 1099511627775, global::MELMENEX.pp.PDBEnums.ParamType.PT_ACTORSETTING_2BYTE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 7, 0, true, new global::System.Guid("A8AB726D-AB91-49A4-8D3B-A8BBFECEFCDC"));
                        // Returns the parameter.
                        return Param;
                    }
                }

                /// <summary>
                /// Editor Parameter : Aktor 7 (Lichtszenenummer) [Wert:4]
                /// </summary>
                [global::MELMENEX.pp.ProductData.ParameterAttribute("5C00FF9C-5FD1-47ED-BC34-D88EE286BE8F", Conditional = true)]
                [global::System.SerializableAttribute()]
                public class Par_ActorSettings7_Lichtszenenummer : global::MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private constructor. Only Create constructs it.
                    /// </summary>
                    private Par_ActorSettings7_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// Gate for actor 7's variant keyed to group type 4.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With seven objects and Par_ActorGroupType7 equal to 4 this is true. With
                        // type 3 the actor 7 2-byte class passes instead.
                        if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && 
							(global::MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 4))
                        {
                            return true;
                        }

                        // Any other type, or fewer than seven objects, returns false.
                        return false;
                    }

                    /// <summary>
                    /// Factory that does not recheck the gate.
                    /// </summary>
                    public static global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings7_Lichtszenenummer Create()
                    {
                        global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings7_Lichtszenenummer Param;

                        Param = new global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings7_Lichtszenenummer();
                        // Var_FloatValue_1_32 with 1234 and actor number 7, matching the pattern
                        // of the other Lichtszenenummer variants.
                        Param.Initialize(1234, global::MELMENEX.pp.PDBEnums.AddrAttribute.DMX512, 5, 1099511627775, 0, 1099511627775, global::MELMENEX.pp.PDBEnums.ParamType.PT_ACTORSETTING_2BYTE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 7, 0, true, new global::System.Guid("5C00FF9C-5FD1-47ED-BC34-D88EE286BE8F"));
                        // Returns the initialized instance.
                        return Param;
                    }
                }

                /// <summary>
                /// Editor Parameter : Aktor 7 (2-Byte-Wert) [Wert:3]
                /// </summary>
                [global::MELMENEX.pp.ProductData.ParameterAttribute("7671C0CB-51F5-46E9-A4DC-3EF727F8F9E9", Conditional = true)]
                [global::System.SerializableAttribute()]
                public class Par_ActorSettings7_2Byte : global::MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private so that construction stays inside Create.
                    /// </summary>
                    private Par_ActorSettings7_2Byte()
                    {
                    }

                    /// <summary>
                    /// Gate for actor 7's 2-byte variant, keyed to group type 3.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Seven or more objects and type 3 give true. A count of 6 fails before
                        // Par_ActorGroupType7 is read.
                        if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && 
							(global::MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 3))
                        {
                            return true;
                        }

                        // False for the other four type values or for too few objects.
                        return false;
                    }

                    /// <summary>
                    /// Builds the 2-byte variant regardless of CanCreate.
                    /// </summary>
                    public static global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings7_2Byte Create()
                    {
                        global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings7_2Byte Param;

                        Param = new global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings7_2Byte();
                        // Var_Float20_100 with 1234 and actor number 7. Only the GUID and these
                        // two numbers differ from the other 2-byte calls.
                        Param.Initialize(1234, global::MELMENEX.pp.PDBEnums.AddrAttribute.DMX512, 5, 1099511627775, 0, 1099511627775, global::MELMENEX.pp.PDBEnums.ParamType.PT_ACTORSETTING_2BYTE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 7, 0, true, new global::System.Guid("7671C0CB-51F5-46E9-A4DC-3EF727F8F9E9"));
                        // Returns the initialized parameter.
                        return Param;
                    }
                }

                /// <summary>
                /// Editor Parameter : Aktor 8 (OnOff) [Wert:0]
                /// </summary>
                [global::MELMENEX.pp.ProductData.ParameterAttribute("11DBBD75-CC95-4238-8530-E9AF0FA403CF", Conditional = true)]
                [global::System.SerializableAttribute()]
                public class Par_ActorSettings8OnOff : global::MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private constructor. Instances come from Create only.
                    /// </summary>
                    private Par_ActorSettings8OnOff()
                    {
                    }

                    /// <summary>
                    /// Gate for actor 8's on/off variant. It needs at least eight objects and type
                    /// 0 in Par_ActorGroupType8.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects 8 and type 0 this is true. With 7 objects all actor
                        // 8 variants return false.
                        if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && 
							(global::MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 0))
                        {
                            return true;
                        }

                        // Reached when the count is below 8 or the type is not 0.
                        return false;
                    }

                    /// <summary>
                    /// Factory that builds the parameter without consulting the gate.
                    /// </summary>
                    public static global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings8OnOff Create()
                    {
                        global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings8OnOff Param;

                        Param = new global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings8OnOff();
                        // 1239 is shared by the actor 8 variants, 5 above actor 7's 1234, and 8 is
                        // the actor number. The on/off value list is selected by name.
                        Param.Initialize(1239, global::MELMENEX.pp.PDBEnums.AddrAttribute.DMX512, 5, 1099511627775, 0, 1099511627775, global::MELMENEX.pp.PDBEnums.ParamType.PT_ACTORSETTING_2BYTE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 8, 0, true, new global::System.Guid("11DBBD75-CC95-4238-8530-E9AF0FA403CF"));
                        // Returns the initialized parameter.
                        return Param;
                    }
                }

                /// <summary>
                /// Editor Parameter : Aktor 8 (Prozent) [Wert:1]
                /// </summary>
                [global::MELMENEX.pp.ProductData.ParameterAttribute("B423B1C1-24F1-4094-9BE2-6A22AF8BBE80", Conditional = true)]
                [global::System.SerializableAttribute()]
                public class Par_ActorSettings8Percent : global::MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private so that only Create can instantiate this class.
                    /// </summary>
                    private Par_ActorSettings8Percent()
                    {
                    }

                    /// <summary>
                    /// Gate for actor 8's percent variant, keyed to group type 1.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Eight or more objects with type 1 give true. For example, type 1 with 8
                        // objects passes here and fails in every other actor 8 class.
                        if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && 
							(global::MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 1))
                        {
                            return true;
                        }

                        // False in all other cases.
                        return false;
                    }

                    /// <summary>
                    /// Creates the percent variant without checking CanCreate.
                    /// </summary>
                    public static global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings8Percent Create()
                    {
                        global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings8Percent Param;

                        Param = new global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings8Percent();
                        // Same as the actor 8 on/off call except for Var_ActorSettingsPercent and
                        // the GUID.
                        Param.Initialize(1239, global::MELMENEX.pp.PDBEnums.AddrAttribute.DMX512, 5, 1099511627775, 0, 1099511627775, global::MELMENEX.pp.PDBEnums.ParamType.PT_ACTORSETTING_2BYTE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 8, 0, true, new global::System.Guid("B423B1C1-24F1-4094-9BE2-6A22AF8BBE80"));
                        // Returns the new parameter.
                        return Param;
                    }
                }

                /// <summary>
                /// Editor Parameter : Aktor 8 (0..255) [Wert:2]
                /// </summary>
                [global::MELMENEX.pp.ProductData.ParameterAttribute("AAE7610F-303D-4433-988E-0E40AEC53319", Conditional = true)]
                [global::System.SerializableAttribute()]
                public class Par_ActorSettings8_0_255 : global::MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private constructor limiting creation to Create.
                    /// </summary>
                    private Par_ActorSettings8_0_255()
                    {
                    }

                    /// <summary>
                    /// Gate for actor 8's variant keyed to group type 2.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Requires at least eight objects. With eight objects and type 2 it is
                        // true.
                        if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && 
							(global::MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 2))
                        {
                            return true;
                        }

                        // Reached when either test fails.
                        return false;
                    }

                    /// <summary>
                    /// Initializes this variant unconditionally.
                    /// </summary>
                    public static global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings8_0_255 Create()
                    {
                        global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings8_0_255 Param;

                        Param = new global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings8_0_255();
                        // Var_Float_0_255 with 1239 and actor number 8. The GUID must equal the
                        // attribute's value.
                        Param.Initialize(1239, global::MELMENEX.pp.PDBEnums.AddrAttribute.DMX512, 5, 1099511627775, 0, 1099511627775, global::MELMENEX.pp.PDBEnums.ParamType.PT_ACTORSETTING_2BYTE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 8, 0, true, new global::System.Guid("AAE7610F-303D-4433-988E-0E40AEC53319"));
                        // Returns the initialized parameter.
                        return Param;
                    }
                }

                /// <summary>
                /// Editor Parameter : Aktor 8 (Lichtszenenummer) [Wert:4]
                /// </summary>
                [global::MELMENEX.pp.ProductData.ParameterAttribute("F2CD6B98-8E5D-4AFC-BF1C-4E1045E0B69A", Conditional = true)]
                [global::System.SerializableAttribute()]
                public class Par_ActorSettings8_Lichtszenenummer : global::MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private, so instances come only from Create.
                    /// </summary>
                    private Par_ActorSettings8_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// Gate for actor 8's variant keyed to group type 4.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Eight or more objects with type 4 give true. Type 3 selects the 2-byte
                        // class instead.
                        if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && 
							(global::MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 4))
                        {
                            return true;
                        }

                        // False for any other type or count.
                        return false;
                    }

                    /// <summary>
                    /// Builds the variant without running CanCreate.
                    /// </summary>
                    public static global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings8_Lichtszenenummer Create()
                    {
                        global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings8_Lichtszenenummer Param;

                        Param = new global::MELMENEX.DALDEFEN.ProductDatabase.App_LightSceneActor.Matrix_LightScene.Col_LightScene7.Par_ActorSettings8_Lichtszenenummer();
                        // Var_FloatValue_1_32 with 1239 and actor number 8, following the same
                        // argument pattern as the other actors.
                        Param.Initialize(1239, global::MELMENEX.pp.PDBEnums.AddrAttribute.DMX512, 5, 1099511627775, 0, 1099511627775, global::MELMENEX.pp.PDBEnums.ParamType.PT_ACTORSETTING_2BYTE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 8, 0, true, new global::System.Guid("F2CD6B98-8E5D-4AFC-BF1C-4E1045E0B69A"));
                        // Returns the ready instance.
                        return Param;
                    }
                }

                /// <summary>
                /// Editor Parameter : Aktor 8 (2-Byte-Wert) [Wert:3]
                /// </summary>
                [global::MELMENEX.pp.ProductData.ParameterAttribute("4787B305-8E17-4049-BEE9-A6643DA2D74A", Conditional = true)]
                [global::System.SerializableAttribute()]
                public partial class Par_ActorSettings8_2Byte : global::MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private constructor, so code outside the class cannot construct this variant
                    /// directly.
                    /// </summary>
                    private Par_ActorSettings8_2Byte()
                    {
                    }

                    /// <summary>
                    /// Gate for actor 8's 2-byte variant, keyed to group type 3. It completes the 0
                    /// to 4 set for actor 8.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects 8 and Par_ActorGroupType8 equal to 3 this is true.
                        // With 7 objects the count test fails and the type is not read.
                        if ((global::MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && 
							(global::MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3))
                        {
                            return true;
                        }

                        // Reached for counts below 8 or for types 0, 1, 2 and 4.
                        return false;
                    }
                }
            }
        }
    }
}
