/*
 * Defines parameter types for a light scene actor application that can be created only when
 * conditions hold. They are nested as columns of a light scene matrix: scene 28 carries settings
 * for actors 8 to 10, and scene 29 carries settings for actors 1 and 2. Each type pairs a static
 * CanCreate, which reads the shared ParameterValueList tables, with a static Create that builds an
 * instance and passes fixed values to Initialize. For actor index n, CanCreate requires the global
 * object count to be at least n and actor n's group type to equal one value from 0 to 4. That
 * value picks the OnOff, Percent, 0_255, 2Byte or Lichtszenenummer variant. The scene 29 column
 * itself is gated only on the global light scene count, and no Create method checks its condition.
 */
namespace MELMENEX.DALDEFEN.ProductDatabase
{
    using MELMENEX.pp.PDBEnums;
    using MELMENEX.pp.ProductData;
    using MELMENEX.DALDEFEN.ProductDatabase;
    using System;

    public partial class App_LightSceneActor : Application
    {
        public partial class Matrix_LightScene : Parameter
        {
            public partial class Col_LightScene28 : Parameter
            {
                public partial class Par_ActorSettings8_2Byte : Parameter
                {
                    /// <summary>
                    /// Builds the 2-byte variant for actor 8 of scene 28 without testing any
                    /// condition. The index argument is 8, and the first argument 0x153f is 5 below
                    /// the 0x1544 that every actor 9 variant uses.
                    /// </summary>
                    public static Par_ActorSettings8_2Byte Create()
                    {
                        Par_ActorSettings8_2Byte twoByte = new Par_ActorSettings8_2Byte();
                        // Uses the same argument pattern as every actor setting in this file:
                        // ADDR_MANUELLESCHREIBZUGRIFF, 5u, INTEGER and the shared
                        // Text_AktorVoreinstellung label. Only the first argument, the value-list
                        // name, the index and the Guid change from one setting to the next.
                        twoByte.Initialize(0x153fu, AddrAttribute.ADDR_MANUELLESCHREIBZUGRIFF, 5u, 0xffffffffffL, 0, 0xffffffffffL, ParamType.INTEGER, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 8, 0u, true, new Guid("D7831A09-AD07-4BE6-A766-EC5A93A0CA76"));
                        return twoByte;
                    }
                }

                /// <summary>
                /// On/off variant for actor 9. The Guid in the attribute is the same one passed to
                /// Initialize in Create, so the two must be edited together.
                /// </summary>
                [Serializable, Parameter("734E3814-67F1-4786-A04A-F23D57E631BF", Conditional=true)]
                public class Par_ActorSettings9OnOff : Parameter
                {
                    /// <summary>
                    /// The constructor is private, so code outside the class can get an instance
                    /// only through Create, which sets its values through Initialize.
                    /// </summary>
                    private Par_ActorSettings9OnOff()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Both tests must pass. With Par_NumberOfObjects at 9 or more and actor
                        // group type 9 equal to 0, the result is true; 8 objects, or type 1, gives
                        // false. The object count is read from GlobalList, while the group type
                        // comes from List.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9L) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0L))
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings9OnOff Create()
                    {
                        // Create does not call CanCreate, so it builds the object whatever the
                        // current list values are.
                        Par_ActorSettings9OnOff onOff = new Par_ActorSettings9OnOff();
                        // The list name Var_ActorSettingsOnOff and index 9 tie this setting to
                        // actor 9. 0x1544 is shared with the other four actor 9 variants.
                        onOff.Initialize(0x1544u, AddrAttribute.ADDR_MANUELLESCHREIBZUGRIFF, 5u, 0xffffffffffL, 0, 0xffffffffffL, ParamType.INTEGER, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 9, 0u, true, new Guid("734E3814-67F1-4786-A04A-F23D57E631BF"));
                        return onOff;
                    }
                }

                /// <summary>
                /// Percent variant for actor 9, chosen when group type 9 equals 1.
                /// </summary>
                [Serializable, Parameter("E9D7AA1A-B216-48C8-BFB1-19F526A5E2E8", Conditional=true)]
                public class Par_ActorSettings9Percent : Parameter
                {
                    private Par_ActorSettings9Percent()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Differs from the on/off check only in the type value. For example, 10
                        // objects with type 1 returns true, and 10 objects with type 0 returns
                        // false.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9L) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1L))
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings9Percent Create()
                    {
                        Par_ActorSettings9Percent percent = new Par_ActorSettings9Percent();
                        // Uses the same arguments as the on/off variant except for the list name
                        // Var_ActorSettingsPercent and its own Guid.
                        percent.Initialize(0x1544u, AddrAttribute.ADDR_MANUELLESCHREIBZUGRIFF, 5u, 0xffffffffffL, 0, 0xffffffffffL, ParamType.INTEGER, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 9, 0u, true, new Guid("E9D7AA1A-B216-48C8-BFB1-19F526A5E2E8"));
                        return percent;
                    }
                }

                /// <summary>
                /// Actor 9 variant built on the Var_Float_0_255 list, chosen when group type 9
                /// equals 2.
                /// </summary>
                [Serializable, Parameter("F50DE1C3-1797-43FA-A2D1-7C3C9F28CF13", Conditional=true)]
                public class Par_ActorSettings9_0_255 : Parameter
                {
                    private Par_ActorSettings9_0_255()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // This check tests for 2, and the five actor 9 checks test for 0, 1, 2, 3
                        // and 4. So for any one group type value at most one of them returns true,
                        // and a value outside 0 to 4 makes all five false.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9L) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2L))
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings9_0_255 Create()
                    {
                        Par_ActorSettings9_0_255 parameter = new Par_ActorSettings9_0_255();
                        // Shares 0x1544 and index 9 with the other actor 9 variants; only the list
                        // name and the Guid set it apart.
                        parameter.Initialize(0x1544u, AddrAttribute.ADDR_MANUELLESCHREIBZUGRIFF, 5u, 0xffffffffffL, 0, 0xffffffffffL, ParamType.INTEGER, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 9, 0u, true, new Guid("F50DE1C3-1797-43FA-A2D1-7C3C9F28CF13"));
                        return parameter;
                    }
                }

                /// <summary>
                /// Actor 9 variant built on Var_FloatValue_1_32 and chosen by group type 4. The
                /// type values don't follow declaration order, because the 2-byte class below
                /// checks for 3.
                /// </summary>
                [Serializable, Parameter("CE28A3D4-161D-4D04-A78A-165659C7EF94", Conditional=true)]
                public class Par_ActorSettings9_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings9_Lichtszenenummer()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // True only for type 4. With Par_NumberOfObjects at 9 and type 4, this is
                        // the only actor 9 variant that qualifies.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9L) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4L))
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings9_Lichtszenenummer Create()
                    {
                        Par_ActorSettings9_Lichtszenenummer parameter = new Par_ActorSettings9_Lichtszenenummer();
                        // Identical to the other actor 9 calls apart from the Var_FloatValue_1_32
                        // list name and the Guid.
                        parameter.Initialize(0x1544u, AddrAttribute.ADDR_MANUELLESCHREIBZUGRIFF, 5u, 0xffffffffffL, 0, 0xffffffffffL, ParamType.INTEGER, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 9, 0u, true, new Guid("CE28A3D4-161D-4D04-A78A-165659C7EF94"));
                        return parameter;
                    }
                }

                /// <summary>
                /// 2-byte variant for actor 9, chosen by group type 3. It is built with the same
                /// Var_Float20_100 list as the actor 8 variant above.
                /// </summary>
                [Serializable, Parameter("35A18B36-C1C4-4D81-9798-E0DC7D6D5AE2", Conditional=true)]
                public class Par_ActorSettings9_2Byte : Parameter
                {
                    private Par_ActorSettings9_2Byte()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // A group type of 3 with fewer than 9 objects still returns false: the
                        // count test comes first, and && skips the List lookup once that test
                        // fails.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9L) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3L))
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings9_2Byte Create()
                    {
                        Par_ActorSettings9_2Byte twoByte = new Par_ActorSettings9_2Byte();
                        // Same list name as the actor 8 2-byte setting; only the first argument,
                        // the index and the Guid change.
                        twoByte.Initialize(0x1544u, AddrAttribute.ADDR_MANUELLESCHREIBZUGRIFF, 5u, 0xffffffffffL, 0, 0xffffffffffL, ParamType.INTEGER, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 9, 0u, true, new Guid("35A18B36-C1C4-4D81-9798-E0DC7D6D5AE2"));
                        return twoByte;
                    }
                }

                /// <summary>
                /// Start of the actor 10 block. It repeats the five variants, gated on an object
                /// count of at least 10 and on actor group type 10.
                /// </summary>
                [Serializable, Parameter("E945661A-E601-49C7-8932-4B80665AD5A0", Conditional=true)]
                public class Par_ActorSettings10OnOff : Parameter
                {
                    private Par_ActorSettings10OnOff()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // For example, 10 objects with type 0 gives true, while 9 objects gives
                        // false for every actor 10 variant whatever the type.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10L) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0L))
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings10OnOff Create()
                    {
                        Par_ActorSettings10OnOff onOff = new Par_ActorSettings10OnOff();
                        // The first argument becomes 0x1549, which is 5 above actor 9's 0x1544,
                        // and the index becomes 10.
                        onOff.Initialize(0x1549u, AddrAttribute.ADDR_MANUELLESCHREIBZUGRIFF, 5u, 0xffffffffffL, 0, 0xffffffffffL, ParamType.INTEGER, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 10, 0u, true, new Guid("E945661A-E601-49C7-8932-4B80665AD5A0"));
                        return onOff;
                    }
                }

                /// <summary>
                /// Percent variant for actor 10, chosen when group type 10 equals 1.
                /// </summary>
                [Serializable, Parameter("6882FD20-D80E-4DA8-86CD-E37EA57136BE", Conditional=true)]
                public class Par_ActorSettings10Percent : Parameter
                {
                    private Par_ActorSettings10Percent()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Same count threshold as the other actor 10 checks; only the expected
                        // type value of 1 differs.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10L) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1L))
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings10Percent Create()
                    {
                        Par_ActorSettings10Percent percent = new Par_ActorSettings10Percent();
                        // Uses Var_ActorSettingsPercent like the actor 9 percent variant, with
                        // 0x1549 and index 10 in place of actor 9's values.
                        percent.Initialize(0x1549u, AddrAttribute.ADDR_MANUELLESCHREIBZUGRIFF, 5u, 0xffffffffffL, 0, 0xffffffffffL, ParamType.INTEGER, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 10, 0u, true, new Guid("6882FD20-D80E-4DA8-86CD-E37EA57136BE"));
                        return percent;
                    }
                }

                /// <summary>
                /// Actor 10 variant built on Var_Float_0_255, chosen by group type 2.
                /// </summary>
                [Serializable, Parameter("7B81F9CA-B84F-4ACF-9519-7C705057AC6C", Conditional=true)]
                public class Par_ActorSettings10_0_255 : Parameter
                {
                    private Par_ActorSettings10_0_255()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Type value 2 is never claimed by another actor 10 check, so this result
                        // excludes the other four.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10L) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2L))
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings10_0_255 Create()
                    {
                        Par_ActorSettings10_0_255 parameter = new Par_ActorSettings10_0_255();
                        // Differs from the actor 9 0_255 setting only in 0x1549, index 10 and the
                        // Guid.
                        parameter.Initialize(0x1549u, AddrAttribute.ADDR_MANUELLESCHREIBZUGRIFF, 5u, 0xffffffffffL, 0, 0xffffffffffL, ParamType.INTEGER, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 10, 0u, true, new Guid("7B81F9CA-B84F-4ACF-9519-7C705057AC6C"));
                        return parameter;
                    }
                }

                /// <summary>
                /// Actor 10 variant built on Var_FloatValue_1_32, chosen by group type 4.
                /// </summary>
                [Serializable, Parameter("C7D35CFC-FF48-4C20-B101-B12545AF916D", Conditional=true)]
                public class Par_ActorSettings10_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings10_Lichtszenenummer()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Returns false both when there are fewer than 10 objects and when group
                        // type 10 holds any value other than 4.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10L) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4L))
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings10_Lichtszenenummer Create()
                    {
                        Par_ActorSettings10_Lichtszenenummer parameter = new Par_ActorSettings10_Lichtszenenummer();
                        // Like every Create here, it returns a new instance on each call and holds
                        // no state between calls.
                        parameter.Initialize(0x1549u, AddrAttribute.ADDR_MANUELLESCHREIBZUGRIFF, 5u, 0xffffffffffL, 0, 0xffffffffffL, ParamType.INTEGER, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 10, 0u, true, new Guid("C7D35CFC-FF48-4C20-B101-B12545AF916D"));
                        return parameter;
                    }
                }

                /// <summary>
                /// 2-byte variant for actor 10, chosen by group type 3; it is the last actor
                /// setting of scene 28.
                /// </summary>
                [Serializable, Parameter("22CE58B4-FFB4-4238-A4FB-7E903A42BEA1", Conditional=true)]
                public class Par_ActorSettings10_2Byte : Parameter
                {
                    private Par_ActorSettings10_2Byte()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Example: 12 objects with type 3 gives true, and 12 objects with type 4
                        // gives false here but true for the Lichtszenenummer variant above.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10L) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3L))
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings10_2Byte Create()
                    {
                        Par_ActorSettings10_2Byte twoByte = new Par_ActorSettings10_2Byte();
                        // Uses the Var_Float20_100 list shared by all 2-byte variants, with 0x1549
                        // and index 10.
                        twoByte.Initialize(0x1549u, AddrAttribute.ADDR_MANUELLESCHREIBZUGRIFF, 5u, 0xffffffffffL, 0, 0xffffffffffL, ParamType.INTEGER, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 10, 0u, true, new Guid("22CE58B4-FFB4-4238-A4FB-7E903A42BEA1"));
                        return twoByte;
                    }
                }
            }

            [Serializable, Parameter("E755A4F8-8D1C-44DD-A3DF-91258CDCAF9A", Conditional=true)]
            public partial class Col_LightScene29 : Parameter
            {
                /// <summary>
                /// Private constructor for the scene 29 column; code outside the class can build it
                /// only through Create.
                /// </summary>
                private Col_LightScene29()
                {
                }

                public static bool CanCreate()
                {
                    // The column exists only when Page_General+Par_NumberOfLightScenes is 29 or
                    // more, so 28 scenes gives false. Unlike the nested actor settings, this check
                    // reads neither the object count nor any actor type.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 29L)
                    {
                        return true;
                    }
                    return false;
                }

                public static Col_LightScene29 Create()
                {
                    Col_LightScene29 scene = new Col_LightScene29();
                    // Unlike the actor settings, the column is initialized as STRING with
                    // ADDR_AUTOSCHREIBZUGRIFF and zeros for the first and numeric arguments. It
                    // also gets 0x76u third, the Var_String40 list and index 29, which matches the
                    // scene number.
                    scene.Initialize(0u, AddrAttribute.ADDR_AUTOSCHREIBZUGRIFF, 0x76u, 0L, 0, 0L, ParamType.STRING, ResourceFactory.RManager.GetString("Text_Szene29"), "Var_String40", 29, 0u, true, new Guid("E755A4F8-8D1C-44DD-A3DF-91258CDCAF9A"));
                    // Set after Initialize, so a new scene starts with the same localized
                    // Text_Szene29 text that serves as its label. The resource is looked up a
                    // second time for this.
                    scene.StringValue = ResourceFactory.RManager.GetString("Text_Szene29");
                    return scene;
                }

                /// <summary>
                /// The actor settings of scene 29 start again at actor 1. Their CanCreate checks
                /// don't consult the light scene count that gates the column containing them.
                /// </summary>
                [Serializable, Parameter("6A3D7D50-5B5A-4A20-A0FD-0C0152C2D80F", Conditional=true)]
                public class Par_ActorSettings1OnOff : Parameter
                {
                    private Par_ActorSettings1OnOff()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Once there is at least one object, only the group type decides; an
                        // object count of 0 makes every actor 1 variant return false.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1L) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0L))
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings1OnOff Create()
                    {
                        Par_ActorSettings1OnOff onOff = new Par_ActorSettings1OnOff();
                        // The first argument 0x15e4 is shared by all five actor 1 variants of
                        // scene 29, and the index is 1.
                        onOff.Initialize(0x15e4u, AddrAttribute.ADDR_MANUELLESCHREIBZUGRIFF, 5u, 0xffffffffffL, 0, 0xffffffffffL, ParamType.INTEGER, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 1, 0u, true, new Guid("6A3D7D50-5B5A-4A20-A0FD-0C0152C2D80F"));
                        return onOff;
                    }
                }

                /// <summary>
                /// Percent variant for actor 1 of scene 29, chosen when group type 1 equals 1.
                /// </summary>
                [Serializable, Parameter("C9F5CA47-7331-4ED7-B851-0D474EEF44E6", Conditional=true)]
                public class Par_ActorSettings1Percent : Parameter
                {
                    private Par_ActorSettings1Percent()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Reads the same group type entry as the actor 1 on/off check, so the two
                        // can't both be true.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1L) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1L))
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings1Percent Create()
                    {
                        Par_ActorSettings1Percent percent = new Par_ActorSettings1Percent();
                        // Same arguments as the actor 1 on/off setting except for the
                        // Var_ActorSettingsPercent list and the Guid.
                        percent.Initialize(0x15e4u, AddrAttribute.ADDR_MANUELLESCHREIBZUGRIFF, 5u, 0xffffffffffL, 0, 0xffffffffffL, ParamType.INTEGER, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 1, 0u, true, new Guid("C9F5CA47-7331-4ED7-B851-0D474EEF44E6"));
                        return percent;
                    }
                }

                /// <summary>
                /// Actor 1 variant built on Var_Float_0_255, chosen by group type 2.
                /// </summary>
                [Serializable, Parameter("A460472A-0C91-4F6E-820A-3207C7FB64FB", Conditional=true)]
                public class Par_ActorSettings1_0_255 : Parameter
                {
                    private Par_ActorSettings1_0_255()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // For example, 3 objects with type 2 returns true, and 3 objects with type
                        // 3 returns false.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1L) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2L))
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings1_0_255 Create()
                    {
                        Par_ActorSettings1_0_255 parameter = new Par_ActorSettings1_0_255();
                        // Uses 0x15e4 and index 1 like the other actor 1 variants.
                        parameter.Initialize(0x15e4u, AddrAttribute.ADDR_MANUELLESCHREIBZUGRIFF, 5u, 0xffffffffffL, 0, 0xffffffffffL, ParamType.INTEGER, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 1, 0u, true, new Guid("A460472A-0C91-4F6E-820A-3207C7FB64FB"));
                        return parameter;
                    }
                }

                /// <summary>
                /// Actor 1 variant built on Var_FloatValue_1_32, chosen by group type 4.
                /// </summary>
                [Serializable, Parameter("59629FBD-973B-4230-988F-2F6CED0AC364", Conditional=true)]
                public class Par_ActorSettings1_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings1_Lichtszenenummer()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // True only when group type 1 is exactly 4 and at least one object is
                        // configured.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1L) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4L))
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings1_Lichtszenenummer Create()
                    {
                        Par_ActorSettings1_Lichtszenenummer parameter = new Par_ActorSettings1_Lichtszenenummer();
                        parameter.Initialize(0x15e4u, AddrAttribute.ADDR_MANUELLESCHREIBZUGRIFF, 5u, 0xffffffffffL, 0, 0xffffffffffL, ParamType.INTEGER, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 1, 0u, true, new Guid("59629FBD-973B-4230-988F-2F6CED0AC364"));
                        return parameter;
                    }
                }

                /// <summary>
                /// 2-byte variant for actor 1, chosen by group type 3; it uses the Var_Float20_100
                /// list shared by all 2-byte variants.
                /// </summary>
                [Serializable, Parameter("0D839CF1-49B4-4600-AA36-540BFCE6EFF8", Conditional=true)]
                public class Par_ActorSettings1_2Byte : Parameter
                {
                    private Par_ActorSettings1_2Byte()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // The five actor 1 checks test for 0, 1, 2, 3 and 4, so a group type
                        // outside that range leaves actor 1 with no setting.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1L) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3L))
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings1_2Byte Create()
                    {
                        Par_ActorSettings1_2Byte twoByte = new Par_ActorSettings1_2Byte();
                        // Differs from the other actor 1 calls only in the list name and the Guid.
                        twoByte.Initialize(0x15e4u, AddrAttribute.ADDR_MANUELLESCHREIBZUGRIFF, 5u, 0xffffffffffL, 0, 0xffffffffffL, ParamType.INTEGER, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 1, 0u, true, new Guid("0D839CF1-49B4-4600-AA36-540BFCE6EFF8"));
                        return twoByte;
                    }
                }

                /// <summary>
                /// Actor 2 variants of scene 29, gated on at least 2 objects and on actor group
                /// type 2.
                /// </summary>
                [Serializable, Parameter("5ED2D8B5-BC28-479E-8EC9-75E607B1518C", Conditional=true)]
                public class Par_ActorSettings2OnOff : Parameter
                {
                    private Par_ActorSettings2OnOff()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // For example, 1 object returns false here even when group type 2 is 0,
                        // although the actor 1 checks can still pass.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2L) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0L))
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings2OnOff Create()
                    {
                        Par_ActorSettings2OnOff onOff = new Par_ActorSettings2OnOff();
                        // 0x15e9 is 5 above actor 1's 0x15e4, the same step seen between actors 8,
                        // 9 and 10 of scene 28.
                        onOff.Initialize(0x15e9u, AddrAttribute.ADDR_MANUELLESCHREIBZUGRIFF, 5u, 0xffffffffffL, 0, 0xffffffffffL, ParamType.INTEGER, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 2, 0u, true, new Guid("5ED2D8B5-BC28-479E-8EC9-75E607B1518C"));
                        return onOff;
                    }
                }

                /// <summary>
                /// Percent variant for actor 2, chosen when group type 2 equals 1.
                /// </summary>
                [Serializable, Parameter("FD28ED78-12DC-4730-AA1A-B60462A15418", Conditional=true)]
                public class Par_ActorSettings2Percent : Parameter
                {
                    private Par_ActorSettings2Percent()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Reads group type 2 rather than group type 1, so actors 1 and 2 can use
                        // different variants in the same scene.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2L) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1L))
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings2Percent Create()
                    {
                        Par_ActorSettings2Percent percent = new Par_ActorSettings2Percent();
                        // Same arguments as the actor 2 on/off setting apart from
                        // Var_ActorSettingsPercent and the Guid.
                        percent.Initialize(0x15e9u, AddrAttribute.ADDR_MANUELLESCHREIBZUGRIFF, 5u, 0xffffffffffL, 0, 0xffffffffffL, ParamType.INTEGER, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 2, 0u, true, new Guid("FD28ED78-12DC-4730-AA1A-B60462A15418"));
                        return percent;
                    }
                }

                /// <summary>
                /// Actor 2 variant built on Var_Float_0_255, chosen by group type 2.
                /// </summary>
                [Serializable, Parameter("6708EA9F-942B-4553-A29E-B4533FA98095", Conditional=true)]
                public class Par_ActorSettings2_0_255 : Parameter
                {
                    private Par_ActorSettings2_0_255()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Example: 2 objects with type 2 gives true, and 2 objects with type 1
                        // gives false here but true for the percent variant.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2L) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2L))
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings2_0_255 Create()
                    {
                        Par_ActorSettings2_0_255 parameter = new Par_ActorSettings2_0_255();
                        // Shares 0x15e9 and index 2 with the other actor 2 variants.
                        parameter.Initialize(0x15e9u, AddrAttribute.ADDR_MANUELLESCHREIBZUGRIFF, 5u, 0xffffffffffL, 0, 0xffffffffffL, ParamType.INTEGER, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 2, 0u, true, new Guid("6708EA9F-942B-4553-A29E-B4533FA98095"));
                        return parameter;
                    }
                }

                /// <summary>
                /// Actor 2 variant built on Var_FloatValue_1_32, chosen by group type 4.
                /// </summary>
                [Serializable, Parameter("D8C7121D-E202-496F-9BDF-B883BEFB276F", Conditional=true)]
                public class Par_ActorSettings2_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings2_Lichtszenenummer()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Requires both at least 2 objects and group type 2 equal to 4; either
                        // test failing returns false.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2L) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 4L))
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings2_Lichtszenenummer Create()
                    {
                        Par_ActorSettings2_Lichtszenenummer parameter = new Par_ActorSettings2_Lichtszenenummer();
                        // Only the list name and the Guid separate this from the other actor 2
                        // settings.
                        parameter.Initialize(0x15e9u, AddrAttribute.ADDR_MANUELLESCHREIBZUGRIFF, 5u, 0xffffffffffL, 0, 0xffffffffffL, ParamType.INTEGER, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 2, 0u, true, new Guid("D8C7121D-E202-496F-9BDF-B883BEFB276F"));
                        return parameter;
                    }
                }

                [Serializable, Parameter("13940E7C-D245-4AFD-BBC8-9EAD6951FCD9", Conditional=true)]
                public partial class Par_ActorSettings2_2Byte : Parameter
                {
                    /// <summary>
                    /// Private constructor of the actor 2 two-byte variant, so it can be
                    /// constructed only by code inside the class.
                    /// </summary>
                    private Par_ActorSettings2_2Byte()
                    {
                    }
                }
            }
        }
    }
}
