/*
 * Defines the per-actor setting entries of two light-scene columns as nested Parameter subclasses:
 * actors 8 to 10 of scene 7, and actors 1 and 2 of scene 8, plus the scene-8 column itself. Each
 * entry pairs a static CanCreate gate with a static Create factory. CanCreate reads the global
 * object count and the actor's group type from ParameterValueList. Create builds the instance
 * through the private constructor and calls Initialize with fixed arguments. For one actor, the
 * variants differ only in the group-type code they accept (0 to 4), the value-type key and the
 * GUID they pass, so the group type selects which variant applies.
 */
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;
using System;
namespace MELMENEX.DALDEFEN.ProductDatabase
{
    public partial class App_LightSceneActor : Application
    {
        public partial class Matrix_LightScene : Parameter
        {
            public partial class Col_LightScene7 : Parameter
            {
                public partial class Par_ActorSettings8_2Byte : Parameter
                {
                    /// <summary>
                    /// Builds the 2Byte entry for actor 8 of scene 7. Its first Initialize
                    /// argument, 1239, is 5 below the 1244 used by every actor-9 variant and 10
                    /// below actor 10's 1249, which follows the step of 5 per actor seen across
                    /// this column. The ninth argument, 8, matches the actor number. The value-type
                    /// key Var_Float20_100 is the same one that every 2Byte variant in this
                    /// document passes.
                    /// </summary>
                    public static Matrix_LightScene.Col_LightScene7.Par_ActorSettings8_2Byte Create()
                    {
                        Matrix_LightScene.Col_LightScene7.Par_ActorSettings8_2Byte t = new Matrix_LightScene.Col_LightScene7.Par_ActorSettings8_2Byte();
                        t.Initialize(1239, AddrAttribute.Normal, 5, 1099511627775, 0, 1099511627775, ParamType.INT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 8, 0, true, new Guid("{4787B305-8E17-4049-BEE9-A6643DA2D74A}"));
                        return t;
                    }
                }
                /// <summary>
                /// Actor-9 on/off variant. The GUID string in this attribute is the same one that
                /// Create passes to Initialize, so the two must be changed together or the class
                /// and its instance will carry different identifiers.
                /// </summary>
                [ParameterAttribute("FF10B743-308E-4731-8DCF-DD67A0FFB4F6", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings9OnOff : Parameter
                {
                    /// <summary>
                    /// Private, so code outside this class can only get an instance from Create,
                    /// which runs Initialize before returning it.
                    /// </summary>
                    private Par_ActorSettings9OnOff() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Needs at least 9 objects and group type 0 for actor 9. Because &&
                        // short-circuits, with 8 objects the List entry for Par_ActorGroupType9 is
                        // never read. Example: 9 objects with type 0 gives true; 9 objects with
                        // type 1 gives false here but true in the Percent variant.
                        if ((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == (long)0))
                            return true;
                        return false;
                    }

                    public static Matrix_LightScene.Col_LightScene7.Par_ActorSettings9OnOff Create()
                    {
                        Matrix_LightScene.Col_LightScene7.Par_ActorSettings9OnOff t = new Matrix_LightScene.Col_LightScene7.Par_ActorSettings9OnOff();
                        // Shares first argument 1244 and ninth argument 9 with every other actor-9
                        // variant. Only the value-type key Var_ActorSettingsOnOff and the GUID set
                        // it apart from its siblings.
                        t.Initialize(1244, AddrAttribute.Normal, 5, 1099511627775, 0, 1099511627775, ParamType.INT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 9, 0, true, new Guid("{FF10B743-308E-4731-8DCF-DD67A0FFB4F6}"));
                        return t;
                    }
                }
                /// <summary>
                /// Actor-9 variant for group type 1. Its CanCreate differs from the on/off one only
                /// in the compared code, so for any one group-type value at most one of the two
                /// returns true.
                /// </summary>
                [ParameterAttribute("E0E5A97B-E30A-4C5A-A614-AD54C2BD1410", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings9Percent : Parameter
                {
                    private Par_ActorSettings9Percent() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Example: 12 objects with Par_ActorGroupType9 equal to 1 gives true. With
                        // only 5 objects the result is false, and the group type is not looked up
                        // at all.
                        if ((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == (long)1))
                            return true;
                        return false;
                    }

                    public static Matrix_LightScene.Col_LightScene7.Par_ActorSettings9Percent Create()
                    {
                        Matrix_LightScene.Col_LightScene7.Par_ActorSettings9Percent t = new Matrix_LightScene.Col_LightScene7.Par_ActorSettings9Percent();
                        // Same arguments as the other actor-9 entries except the key
                        // Var_ActorSettingsPercent and this class's GUID.
                        t.Initialize(1244, AddrAttribute.Normal, 5, 1099511627775, 0, 1099511627775, ParamType.INT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 9, 0, true, new Guid("{E0E5A97B-E30A-4C5A-A614-AD54C2BD1410}"));
                        return t;
                    }
                }
                /// <summary>
                /// Actor-9 variant selected by group type 2.
                /// </summary>
                [ParameterAttribute("4A546C92-A6F4-426F-8708-68D7DE15CFCF", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings9_0_255 : Parameter
                {
                    private Par_ActorSettings9_0_255() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // True only for 9 or more objects with group type 2. A count of exactly 9
                        // already passes, because the test is >= rather than >.
                        if ((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == (long)2))
                            return true;
                        return false;
                    }

                    public static Matrix_LightScene.Col_LightScene7.Par_ActorSettings9_0_255 Create()
                    {
                        Matrix_LightScene.Col_LightScene7.Par_ActorSettings9_0_255 t = new Matrix_LightScene.Col_LightScene7.Par_ActorSettings9_0_255();
                        // Passes value-type key Var_Float_0_255. The first and ninth arguments
                        // stay 1244 and 9, like the rest of actor 9.
                        t.Initialize(1244, AddrAttribute.Normal, 5, 1099511627775, 0, 1099511627775, ParamType.INT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 9, 0, true, new Guid("{4A546C92-A6F4-426F-8708-68D7DE15CFCF}"));
                        return t;
                    }
                }
                /// <summary>
                /// Actor-9 variant selected by group type 4, not 3. Code 3 belongs to the 2Byte
                /// class declared after it, so the declaration order does not follow the codes.
                /// </summary>
                [ParameterAttribute("E49D88F0-DD38-4D9C-B6CF-700AB2E82B75", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings9_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings9_Lichtszenenummer() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Compares against (long)4. Changing it to 3 would make this gate and the
                        // 2Byte gate true together for the same group type.
                        if ((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == (long)4))
                            return true;
                        return false;
                    }

                    public static Matrix_LightScene.Col_LightScene7.Par_ActorSettings9_Lichtszenenummer Create()
                    {
                        Matrix_LightScene.Col_LightScene7.Par_ActorSettings9_Lichtszenenummer t = new Matrix_LightScene.Col_LightScene7.Par_ActorSettings9_Lichtszenenummer();
                        // Uses value-type key Var_FloatValue_1_32. Otherwise it matches the other
                        // actor-9 Initialize calls.
                        t.Initialize(1244, AddrAttribute.Normal, 5, 1099511627775, 0, 1099511627775, ParamType.INT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 9, 0, true, new Guid("{E49D88F0-DD38-4D9C-B6CF-700AB2E82B75}"));
                        return t;
                    }
                }
                /// <summary>
                /// Actor-9 variant selected by group type 3. With it, codes 0 to 4 each map to
                /// exactly one of the five actor-9 classes.
                /// </summary>
                [ParameterAttribute("520026EA-C747-45D6-8B03-98CB17DA3A8F", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings9_2Byte : Parameter
                {
                    private Par_ActorSettings9_2Byte() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Because the five actor-9 gates test 0, 1, 2, 4 and 3, a group type
                        // outside 0 to 4 (for example 5) makes every one of them return false.
                        if ((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == (long)3))
                            return true;
                        return false;
                    }

                    public static Matrix_LightScene.Col_LightScene7.Par_ActorSettings9_2Byte Create()
                    {
                        Matrix_LightScene.Col_LightScene7.Par_ActorSettings9_2Byte t = new Matrix_LightScene.Col_LightScene7.Par_ActorSettings9_2Byte();
                        // Passes Var_Float20_100, the same key as the actor-8 2Byte entry, with
                        // actor-9 values 1244 and 9.
                        t.Initialize(1244, AddrAttribute.Normal, 5, 1099511627775, 0, 1099511627775, ParamType.INT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 9, 0, true, new Guid("{520026EA-C747-45D6-8B03-98CB17DA3A8F}"));
                        return t;
                    }
                }
                /// <summary>
                /// First of the actor-10 variants, selected by group type 0. All actor-10 gates
                /// require at least 10 objects.
                /// </summary>
                [ParameterAttribute("7661A303-1F95-456A-94E7-C6B26661CB84", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings10OnOff : Parameter
                {
                    private Par_ActorSettings10OnOff() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Example: with 9 objects this is false even when Par_ActorGroupType10 is
                        // 0. The && stops before that List entry is read.
                        if ((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == (long)0))
                            return true;
                        return false;
                    }

                    public static Matrix_LightScene.Col_LightScene7.Par_ActorSettings10OnOff Create()
                    {
                        Matrix_LightScene.Col_LightScene7.Par_ActorSettings10OnOff t = new Matrix_LightScene.Col_LightScene7.Par_ActorSettings10OnOff();
                        // First argument 1249, 5 above actor 9's 1244. Ninth argument 10 matches
                        // the actor number.
                        t.Initialize(1249, AddrAttribute.Normal, 5, 1099511627775, 0, 1099511627775, ParamType.INT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 10, 0, true, new Guid("{7661A303-1F95-456A-94E7-C6B26661CB84}"));
                        return t;
                    }
                }
                /// <summary>
                /// Actor-10 variant for group type 1.
                /// </summary>
                [ParameterAttribute("FDD1EC19-3C63-4015-84F1-C34DEADDFC9A", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings10Percent : Parameter
                {
                    private Par_ActorSettings10Percent() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // True for 10 or more objects with Par_ActorGroupType10 equal to 1.
                        // Example: 10 and 1 gives true; 10 and 0 gives false here and true in the
                        // on/off variant.
                        if ((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == (long)1))
                            return true;
                        return false;
                    }

                    public static Matrix_LightScene.Col_LightScene7.Par_ActorSettings10Percent Create()
                    {
                        Matrix_LightScene.Col_LightScene7.Par_ActorSettings10Percent t = new Matrix_LightScene.Col_LightScene7.Par_ActorSettings10Percent();
                        // Key Var_ActorSettingsPercent. The 1249 and 10 are shared by all actor-10
                        // entries.
                        t.Initialize(1249, AddrAttribute.Normal, 5, 1099511627775, 0, 1099511627775, ParamType.INT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 10, 0, true, new Guid("{FDD1EC19-3C63-4015-84F1-C34DEADDFC9A}"));
                        return t;
                    }
                }
                /// <summary>
                /// Actor-10 variant for group type 2.
                /// </summary>
                [ParameterAttribute("973DFADF-FDCF-4472-9FC6-DB782A6541E7", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings10_0_255 : Parameter
                {
                    private Par_ActorSettings10_0_255() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Reads the group type from List but the object count from GlobalList, so
                        // both lists must hold their keys whenever the count reaches 10.
                        if ((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == (long)2))
                            return true;
                        return false;
                    }

                    public static Matrix_LightScene.Col_LightScene7.Par_ActorSettings10_0_255 Create()
                    {
                        Matrix_LightScene.Col_LightScene7.Par_ActorSettings10_0_255 t = new Matrix_LightScene.Col_LightScene7.Par_ActorSettings10_0_255();
                        // Passes value-type key Var_Float_0_255 with the actor-10 values.
                        t.Initialize(1249, AddrAttribute.Normal, 5, 1099511627775, 0, 1099511627775, ParamType.INT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 10, 0, true, new Guid("{973DFADF-FDCF-4472-9FC6-DB782A6541E7}"));
                        return t;
                    }
                }
                /// <summary>
                /// Actor-10 variant for group type 4. As with actor 9, code 3 is left to the 2Byte
                /// class that follows.
                /// </summary>
                [ParameterAttribute("843A80A5-C144-42BB-9F38-696FACB26E2B", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings10_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings10_Lichtszenenummer() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Example: 15 objects with group type 4 gives true; group type 3 gives
                        // false here but true in the 2Byte gate.
                        if ((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == (long)4))
                            return true;
                        return false;
                    }

                    public static Matrix_LightScene.Col_LightScene7.Par_ActorSettings10_Lichtszenenummer Create()
                    {
                        Matrix_LightScene.Col_LightScene7.Par_ActorSettings10_Lichtszenenummer t = new Matrix_LightScene.Col_LightScene7.Par_ActorSettings10_Lichtszenenummer();
                        // Passes Var_FloatValue_1_32 with the first argument 1249 and ninth
                        // argument 10.
                        t.Initialize(1249, AddrAttribute.Normal, 5, 1099511627775, 0, 1099511627775, ParamType.INT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 10, 0, true, new Guid("{843A80A5-C144-42BB-9F38-696FACB26E2B}"));
                        return t;
                    }
                }
                /// <summary>
                /// Actor-10 variant for group type 3. It completes the mapping of codes 0 to 4 onto
                /// the five actor-10 classes.
                /// </summary>
                [ParameterAttribute("3E05F79B-5D7F-461E-8354-8BA2DBD13F35", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings10_2Byte : Parameter
                {
                    private Par_ActorSettings10_2Byte() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Any group type outside 0 to 4 leaves all five actor-10 gates false, just
                        // as for actor 9.
                        if ((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == (long)3))
                            return true;
                        return false;
                    }

                    public static Matrix_LightScene.Col_LightScene7.Par_ActorSettings10_2Byte Create()
                    {
                        Matrix_LightScene.Col_LightScene7.Par_ActorSettings10_2Byte t = new Matrix_LightScene.Col_LightScene7.Par_ActorSettings10_2Byte();
                        // Passes Var_Float20_100, matching the other 2Byte entries, with actor-10
                        // values 1249 and 10.
                        t.Initialize(1249, AddrAttribute.Normal, 5, 1099511627775, 0, 1099511627775, ParamType.INT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 10, 0, true, new Guid("{3E05F79B-5D7F-461E-8354-8BA2DBD13F35}"));
                        return t;
                    }
                }
            }
            [ParameterAttribute("49697D41-D848-44A3-A87B-BE483D410AC4", Conditional=true)]
            [Serializable]
            public partial class Col_LightScene8 : Parameter
            {
                /// <summary>
                /// Col_LightScene8 is a partial column class with its actor-setting classes nested
                /// inside it. The private constructor leaves Create as the only way to get an
                /// instance from outside.
                /// </summary>
                private Col_LightScene8() : base()
                {
                }
                public static bool CanCreate()
                {
                    // Gated on the number of light scenes rather than the object count. Example: 7
                    // scenes gives false, while 8 or 12 give true.
                    if (ParameterValueList.GlobalList[@"Page_General+Par_NumberOfLightScenes"] >= 8) 
                        return true;
                    return false;
                }

                public static Matrix_LightScene.Col_LightScene8 Create()
                {
                    Matrix_LightScene.Col_LightScene8 t = new Matrix_LightScene.Col_LightScene8();
                    // Unlike the actor entries, it initializes as ParamType.STRING with
                    // AddrAttribute.NA, a leading 0, and zeros where the actor entries pass
                    // 1099511627775, 0, 1099511627775. Its value-type key is Var_String40, and its
                    // ninth argument, 8, matches the scene number.
                    t.Initialize(0, AddrAttribute.NA, 118, 0, 0, 0, ParamType.STRING, ResourceFactory.RManager.GetString("Text_Szene8"), "Var_String40", 8, 0, true, new Guid("{49697D41-D848-44A3-A87B-BE483D410AC4}"));
                    // Looks up Text_Szene8 a second time, so the column starts with its own title
                    // as its string value. Renaming that resource key means changing both lookups.
                    t.StringValue = ResourceFactory.RManager.GetString("Text_Szene8");
                    return t;
                }
                /// <summary>
                /// Actor-1 on/off variant of scene 8, selected by group type 0.
                /// </summary>
                [ParameterAttribute("C28A7F34-C78F-42CA-8E39-DB7B9330AFC3", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings1OnOff : Parameter
                {
                    private Par_ActorSettings1OnOff() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // The threshold is 1, so any count of one or more objects passes. With 0
                        // objects the result is false, and Par_ActorGroupType1 is not read.
                        if ((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 1) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == (long)0))
                            return true;
                        return false;
                    }

                    public static Matrix_LightScene.Col_LightScene8.Par_ActorSettings1OnOff Create()
                    {
                        Matrix_LightScene.Col_LightScene8.Par_ActorSettings1OnOff t = new Matrix_LightScene.Col_LightScene8.Par_ActorSettings1OnOff();
                        // First argument 1404 and ninth argument 1 are shared by every actor-1
                        // variant of scene 8. Actor 2 uses 1409, the same step of 5 seen in scene
                        // 7.
                        t.Initialize(1404, AddrAttribute.Normal, 5, 1099511627775, 0, 1099511627775, ParamType.INT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 1, 0, true, new Guid("{C28A7F34-C78F-42CA-8E39-DB7B9330AFC3}"));
                        return t;
                    }
                }
                /// <summary>
                /// Actor-1 variant for group type 1.
                /// </summary>
                [ParameterAttribute("A5BAAFD4-8D7B-437B-8F13-CC5DDAE962A0", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings1Percent : Parameter
                {
                    private Par_ActorSettings1Percent() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Example: 3 objects with Par_ActorGroupType1 equal to 1 gives true; the
                        // same count with type 0 selects the on/off variant instead.
                        if ((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 1) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == (long)1))
                            return true;
                        return false;
                    }

                    public static Matrix_LightScene.Col_LightScene8.Par_ActorSettings1Percent Create()
                    {
                        Matrix_LightScene.Col_LightScene8.Par_ActorSettings1Percent t = new Matrix_LightScene.Col_LightScene8.Par_ActorSettings1Percent();
                        // Passes Var_ActorSettingsPercent with the actor-1 values 1404 and 1.
                        t.Initialize(1404, AddrAttribute.Normal, 5, 1099511627775, 0, 1099511627775, ParamType.INT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 1, 0, true, new Guid("{A5BAAFD4-8D7B-437B-8F13-CC5DDAE962A0}"));
                        return t;
                    }
                }
                /// <summary>
                /// Actor-1 variant for group type 2.
                /// </summary>
                [ParameterAttribute("B573BEEC-4D4D-46C6-BF90-7E81A05B78D5", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings1_0_255 : Parameter
                {
                    private Par_ActorSettings1_0_255() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // True for at least 1 object with group type 2. This is the same rule as
                        // actor 9's 0_255 gate, with threshold 1 instead of 9.
                        if ((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 1) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == (long)2))
                            return true;
                        return false;
                    }

                    public static Matrix_LightScene.Col_LightScene8.Par_ActorSettings1_0_255 Create()
                    {
                        Matrix_LightScene.Col_LightScene8.Par_ActorSettings1_0_255 t = new Matrix_LightScene.Col_LightScene8.Par_ActorSettings1_0_255();
                        // Passes value-type key Var_Float_0_255.
                        t.Initialize(1404, AddrAttribute.Normal, 5, 1099511627775, 0, 1099511627775, ParamType.INT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 1, 0, true, new Guid("{B573BEEC-4D4D-46C6-BF90-7E81A05B78D5}"));
                        return t;
                    }
                }
                /// <summary>
                /// Actor-1 variant for group type 4. Code 3 belongs to the 2Byte class that
                /// follows.
                /// </summary>
                [ParameterAttribute("423769BA-6A7F-4A77-AE11-DE45829B736B", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings1_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings1_Lichtszenenummer() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Compares with (long)4. The five actor-1 gates test 0, 1, 2, 4 and 3, so
                        // each group type in 0 to 4 selects exactly one of them.
                        if ((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 1) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == (long)4))
                            return true;
                        return false;
                    }

                    public static Matrix_LightScene.Col_LightScene8.Par_ActorSettings1_Lichtszenenummer Create()
                    {
                        Matrix_LightScene.Col_LightScene8.Par_ActorSettings1_Lichtszenenummer t = new Matrix_LightScene.Col_LightScene8.Par_ActorSettings1_Lichtszenenummer();
                        // Passes Var_FloatValue_1_32 with 1404 and 1.
                        t.Initialize(1404, AddrAttribute.Normal, 5, 1099511627775, 0, 1099511627775, ParamType.INT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 1, 0, true, new Guid("{423769BA-6A7F-4A77-AE11-DE45829B736B}"));
                        return t;
                    }
                }
                /// <summary>
                /// Actor-1 variant for group type 3.
                /// </summary>
                [ParameterAttribute("C9AE46CE-3A4E-49B3-842D-F5732FFD073D", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings1_2Byte : Parameter
                {
                    private Par_ActorSettings1_2Byte() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // A group type outside 0 to 4 makes this and the other four actor-1 gates
                        // all return false.
                        if ((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 1) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == (long)3))
                            return true;
                        return false;
                    }

                    public static Matrix_LightScene.Col_LightScene8.Par_ActorSettings1_2Byte Create()
                    {
                        Matrix_LightScene.Col_LightScene8.Par_ActorSettings1_2Byte t = new Matrix_LightScene.Col_LightScene8.Par_ActorSettings1_2Byte();
                        // Passes Var_Float20_100, as every 2Byte entry here does.
                        t.Initialize(1404, AddrAttribute.Normal, 5, 1099511627775, 0, 1099511627775, ParamType.INT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 1, 0, true, new Guid("{C9AE46CE-3A4E-49B3-842D-F5732FFD073D}"));
                        return t;
                    }
                }
                /// <summary>
                /// Actor-2 on/off variant of scene 8, selected by group type 0 once at least 2
                /// objects exist.
                /// </summary>
                [ParameterAttribute("0C85A2B5-18A7-4251-84AD-8380E702D388", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings2OnOff : Parameter
                {
                    private Par_ActorSettings2OnOff() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Example: 1 object gives false without reading Par_ActorGroupType2; 2
                        // objects with type 0 gives true.
                        if ((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 2) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == (long)0))
                            return true;
                        return false;
                    }

                    public static Matrix_LightScene.Col_LightScene8.Par_ActorSettings2OnOff Create()
                    {
                        Matrix_LightScene.Col_LightScene8.Par_ActorSettings2OnOff t = new Matrix_LightScene.Col_LightScene8.Par_ActorSettings2OnOff();
                        // First argument 1409, 5 above actor 1's 1404. Ninth argument 2 matches
                        // the actor number.
                        t.Initialize(1409, AddrAttribute.Normal, 5, 1099511627775, 0, 1099511627775, ParamType.INT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 2, 0, true, new Guid("{0C85A2B5-18A7-4251-84AD-8380E702D388}"));
                        return t;
                    }
                }
                /// <summary>
                /// Actor-2 variant for group type 1.
                /// </summary>
                [ParameterAttribute("05A087A8-9BF2-42ED-A280-C82EFDC321CA", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings2Percent : Parameter
                {
                    private Par_ActorSettings2Percent() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // True for 2 or more objects with Par_ActorGroupType2 equal to 1.
                        if ((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 2) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == (long)1))
                            return true;
                        return false;
                    }

                    public static Matrix_LightScene.Col_LightScene8.Par_ActorSettings2Percent Create()
                    {
                        Matrix_LightScene.Col_LightScene8.Par_ActorSettings2Percent t = new Matrix_LightScene.Col_LightScene8.Par_ActorSettings2Percent();
                        // Passes Var_ActorSettingsPercent with the actor-2 values.
                        t.Initialize(1409, AddrAttribute.Normal, 5, 1099511627775, 0, 1099511627775, ParamType.INT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 2, 0, true, new Guid("{05A087A8-9BF2-42ED-A280-C82EFDC321CA}"));
                        return t;
                    }
                }
                /// <summary>
                /// Actor-2 variant for group type 2.
                /// </summary>
                [ParameterAttribute("A21A91E0-2DA1-46CF-95F5-6F45CE8B8E6F", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings2_0_255 : Parameter
                {
                    private Par_ActorSettings2_0_255() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Example: 4 objects with group type 2 gives true; group type 1 gives
                        // false here and true in the Percent variant.
                        if ((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 2) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == (long)2))
                            return true;
                        return false;
                    }

                    public static Matrix_LightScene.Col_LightScene8.Par_ActorSettings2_0_255 Create()
                    {
                        Matrix_LightScene.Col_LightScene8.Par_ActorSettings2_0_255 t = new Matrix_LightScene.Col_LightScene8.Par_ActorSettings2_0_255();
                        // Passes Var_Float_0_255 with 1409 and 2.
                        t.Initialize(1409, AddrAttribute.Normal, 5, 1099511627775, 0, 1099511627775, ParamType.INT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 2, 0, true, new Guid("{A21A91E0-2DA1-46CF-95F5-6F45CE8B8E6F}"));
                        return t;
                    }
                }
                /// <summary>
                /// Actor-2 variant for group type 4.
                /// </summary>
                [ParameterAttribute("815006E2-D36C-4232-BAC4-450C514852F0", Conditional=true)]
                [Serializable]
                public class Par_ActorSettings2_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings2_Lichtszenenummer() : base()
                    {
                    }
                    public static bool CanCreate()
                    {
                        // Requires at least 2 objects and Par_ActorGroupType2 equal to 4. The &&
                        // skips the List lookup when the count is below 2.
                        if ((ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 2) && (ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == (long)4))
                            return true;
                        return false;
                    }

                    public static Matrix_LightScene.Col_LightScene8.Par_ActorSettings2_Lichtszenenummer Create()
                    {
                        Matrix_LightScene.Col_LightScene8.Par_ActorSettings2_Lichtszenenummer t = new Matrix_LightScene.Col_LightScene8.Par_ActorSettings2_Lichtszenenummer();
                        // Passes Var_FloatValue_1_32 with the actor-2 values 1409 and 2.
                        t.Initialize(1409, AddrAttribute.Normal, 5, 1099511627775, 0, 1099511627775, ParamType.INT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 2, 0, true, new Guid("{815006E2-D36C-4232-BAC4-450C514852F0}"));
                        return t;
                    }
                }
                [ParameterAttribute("D4E6FC55-8028-4C87-9D23-3F93DA94992D", Conditional=true)]
                [Serializable]
                public partial class Par_ActorSettings2_2Byte : Parameter
                {
                    /// <summary>
                    /// Private like the other entry constructors, so outside this partial class an
                    /// instance can only be obtained through a member of the class itself.
                    /// </summary>
                    private Par_ActorSettings2_2Byte() : base()
                    {
                    }
                }
            }
        }
    }
}
