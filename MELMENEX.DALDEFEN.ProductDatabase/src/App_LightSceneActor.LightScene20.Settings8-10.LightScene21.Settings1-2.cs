/*
 * Defines factories for the optional per-actor setting parameters of light scene 20 (actors 8 to
 * 10) and light scene 21 (the scene's name parameter, actor 1 and the start of actor 2), all
 * nested under App_LightSceneActor.Matrix_LightScene. Each nested parameter class pairs a static
 * CanCreate predicate with a static Create factory, and its private constructor leaves Create as
 * the only way outside code can build one. CanCreate reads the shared ParameterValueList: the
 * object count from GlobalList and the actor's group type from List. For one actor, five variants
 * test that group-type key for the distinct values 0 to 4, so at most one of them qualifies.
 * Create then calls Initialize with values fixed per actor and per variant.
 */
namespace MELMENEX.DALDEFEN.ProductDatabase
{
    using MELMENEX.pp.PDBEnums;
    using System;
    using System.Runtime.InteropServices;
    using MELMENEX.pp.ProductData;

    public partial class App_LightSceneActor : MELMENEX.pp.ProductData.Application
    {
        public partial class Matrix_LightScene : MELMENEX.pp.ProductData.Parameter
        {
            public partial class Col_LightScene20 : MELMENEX.pp.ProductData.Parameter
            {
                public partial class Par_ActorSettings8OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Builds the on/off variant for actor 8 of scene 20. It passes 0xeff as the
                    /// first argument, the value shared by every actor-8 variant in this column,
                    /// and 8 as the tenth argument, matching the actor index used in the group-type
                    /// key.
                    /// </summary>
                    public static App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings8OnOff Create()
                    {
                        App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings8OnOff settingsonoff = new App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings8OnOff();
                        // Besides the first argument, only the variable name string, the tenth
                        // argument and the GUID differ from the sibling variants. The label comes
                        // from the resource manager, so it follows the current resource culture.
                        settingsonoff.Initialize(0xeff, AddrAttribute.ALG_BA, 5, 0xffffffffffL, 0, 0xffffffffffL, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 8, 0, true, new Guid("BA370810-6234-4C3D-9862-91CAED6F06E4"));
                        return settingsonoff;
                    }
                }

                /// <summary>
                /// The GUID in this attribute matches the one passed to Initialize in Create below,
                /// and each class in this file pairs its attribute GUID with its Initialize GUID in
                /// the same way.
                /// </summary>
                [Serializable, MELMENEX.pp.ProductData.Parameter("163A467B-9EA7-4431-83C8-8C86236CEFFE", Conditional=true)]
                public class Par_ActorSettings8Percent : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// The empty private constructor stops outside code from using new, so
                    /// instances come from Create, where Initialize sets them up.
                    /// </summary>
                    private Par_ActorSettings8Percent()
                    {
                    }

                    /// <summary>
                    /// The value is true only when the global object count is at least 8 and actor
                    /// 8's group type is 1. For example, a count of 9 with group type 1 gives true;
                    /// a count of 7 gives false whatever the group type.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Because && short-circuits, the group-type key in List is read only when
                        // the object count is 8 or more. The trailing && true does not change the
                        // result.
                        return (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8L) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 1L)) && true);
                    }

                    /// <summary>
                    /// The arguments are those of the on/off variant above except for the variable
                    /// name "Var_ActorSettingsPercent" and this class's GUID, so the two variants
                    /// share the first, third and tenth arguments.
                    /// </summary>
                    public static App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings8Percent Create()
                    {
                        App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings8Percent settingspercent = new App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings8Percent();
                        // The first argument 0xeff (3839) ties this parameter to actor 8. In the
                        // next actor's variants it rises by 5 to 0xf04 (3844), a step equal to the
                        // third argument 5 passed here.
                        settingspercent.Initialize(0xeff, AddrAttribute.ALG_BA, 5, 0xffffffffffL, 0, 0xffffffffffL, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 8, 0, true, new Guid("163A467B-9EA7-4431-83C8-8C86236CEFFE"));
                        return settingspercent;
                    }
                }

                /// <summary>
                /// This variant is chosen by group-type value 2 for actor 8. Of the five actor-8
                /// variants it is the only one whose Create passes "Var_Float_0_255".
                /// </summary>
                [Serializable, MELMENEX.pp.ProductData.Parameter("601DBD3C-8A1B-48A8-9B9B-3A35F14E48D8", Conditional=true)]
                public class Par_ActorSettings8_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings8_0_255()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Worked case: with an object count of 12 and actor 8's group type 2, both
                        // tests hold and this returns true, while the Percent variant (value 1)
                        // and the 2Byte variant (value 3) return false for the same inputs.
                        return (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8L) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 2L)) && true);
                    }

                    public static App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings8_0_255 Create()
                    {
                        App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings8_0_255 settings0_255 = new App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings8_0_255();
                        // The tenth argument 8 repeats the actor index also encoded in the class
                        // name and in the group-type key read by CanCreate. Change all three
                        // together when copying this class for another actor.
                        settings0_255.Initialize(0xeff, AddrAttribute.ALG_BA, 5, 0xffffffffffL, 0, 0xffffffffffL, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 8, 0, true, new Guid("601DBD3C-8A1B-48A8-9B9B-3A35F14E48D8"));
                        return settings0_255;
                    }
                }

                /// <summary>
                /// This variant is chosen by group-type value 4, the highest code tested in this
                /// file. It is declared before the 2Byte variant, which uses value 3, so
                /// declaration order does not follow the code values.
                /// </summary>
                [Serializable, MELMENEX.pp.ProductData.Parameter("A5D6F25B-CA4B-4DF5-B638-996456439E02", Conditional=true)]
                public class Par_ActorSettings8_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings8_Lichtszenenummer()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // A group type outside 0 to 4 makes every actor-8 predicate false, because
                        // each compares for equality with a single literal. No setting parameter
                        // of actor 8 is then created in this column.
                        return (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8L) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 4L)) && true);
                    }

                    public static App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings8_Lichtszenenummer Create()
                    {
                        App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings8_Lichtszenenummer settingsscenenumber = new App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings8_Lichtszenenummer();
                        // The variable name "Var_FloatValue_1_32" is the only argument apart from
                        // the GUID that separates this call from the other actor-8 variants.
                        settingsscenenumber.Initialize(0xeff, AddrAttribute.ALG_BA, 5, 0xffffffffffL, 0, 0xffffffffffL, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 8, 0, true, new Guid("A5D6F25B-CA4B-4DF5-B638-996456439E02"));
                        return settingsscenenumber;
                    }
                }

                /// <summary>
                /// Group-type value 3 selects this variant. Together with OnOff (0), Percent (1),
                /// 0_255 (2) and Lichtszenenummer (4), it covers each value from 0 to 4 once per
                /// actor.
                /// </summary>
                [Serializable, MELMENEX.pp.ProductData.Parameter("77B71F0C-DC85-422B-9CB1-AF99C1EE3FEB", Conditional=true)]
                public class Par_ActorSettings8_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings8_2Byte()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // The object count is compared with >=, so the check still holds when the
                        // count is well above 8. For example, a count of 32 with group type 3
                        // returns true.
                        return (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8L) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3L)) && true);
                    }

                    public static App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings8_2Byte Create()
                    {
                        App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings8_2Byte settings2bytes = new App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings8_2Byte();
                        // The type is UINT8 here, as in every actor-setting variant in this file,
                        // while the variable name "Var_Float20_100" is the one that differs.
                        settings2bytes.Initialize(0xeff, AddrAttribute.ALG_BA, 5, 0xffffffffffL, 0, 0xffffffffffL, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 8, 0, true, new Guid("77B71F0C-DC85-422B-9CB1-AF99C1EE3FEB"));
                        return settings2bytes;
                    }
                }

                /// <summary>
                /// This class starts the actor-9 block of scene 20. It repeats the actor-8 pattern
                /// with 9 in the class name, the group-type key and the tenth argument, and 0xf04
                /// as the first argument.
                /// </summary>
                [Serializable, MELMENEX.pp.ProductData.Parameter("BD897576-5CD4-424C-B03C-E39FA476BD5A", Conditional=true)]
                public class Par_ActorSettings9OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings9OnOff()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Needs an object count of at least 9, one more than actor 8. A count of
                        // exactly 8 makes all actor-8 predicates able to pass but every actor-9
                        // predicate false.
                        return (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9L) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0L)) && true);
                    }

                    public static App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings9OnOff Create()
                    {
                        App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings9OnOff settingsonoff = new App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings9OnOff();
                        // The first argument 0xf04 (3844) is 0xeff (3839) plus 5. The actor-9
                        // variants below pass the same value, so the five variants of an actor
                        // share it.
                        settingsonoff.Initialize(0xf04, AddrAttribute.ALG_BA, 5, 0xffffffffffL, 0, 0xffffffffffL, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 9, 0, true, new Guid("BD897576-5CD4-424C-B03C-E39FA476BD5A"));
                        return settingsonoff;
                    }
                }

                /// <summary>
                /// Group-type value 1 for actor 9 selects this variant, in the same way that value
                /// 1 selects Percent for actor 8.
                /// </summary>
                [Serializable, MELMENEX.pp.ProductData.Parameter("B616FA7B-BF50-422E-9961-516B19921F6D", Conditional=true)]
                public class Par_ActorSettings9Percent : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings9Percent()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // The key ends in Par_ActorGroupType9, so each actor's variants depend
                        // only on that actor's own group-type entry. Changing actor 8's type
                        // leaves this result unchanged.
                        return (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9L) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1L)) && true);
                    }

                    public static App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings9Percent Create()
                    {
                        App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings9Percent settingspercent = new App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings9Percent();
                        // This call differs from the actor-9 on/off call only in the variable name
                        // and the GUID. The first argument 0xf04 and the tenth argument 9 stay the
                        // same.
                        settingspercent.Initialize(0xf04, AddrAttribute.ALG_BA, 5, 0xffffffffffL, 0, 0xffffffffffL, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 9, 0, true, new Guid("B616FA7B-BF50-422E-9961-516B19921F6D"));
                        return settingspercent;
                    }
                }

                /// <summary>
                /// This variant is chosen by group-type value 2 for actor 9.
                /// </summary>
                [Serializable, MELMENEX.pp.ProductData.Parameter("EFD439E9-F54D-4B68-856D-B9DE2FC8212F", Conditional=true)]
                public class Par_ActorSettings9_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings9_0_255()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Returns true only for an object count of at least 9 and group type 2.
                        // For example, a count of 9 with group type 2 gives true, and a count of 9
                        // with group type 0 selects the on/off variant instead.
                        return (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9L) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2L)) && true);
                    }

                    public static App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings9_0_255 Create()
                    {
                        App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings9_0_255 settings0_255 = new App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings9_0_255();
                        // It passes the same "Var_Float_0_255" variable name as the actor-8 0_255
                        // variant. Only the first argument, the tenth argument and the GUID
                        // separate the two.
                        settings0_255.Initialize(0xf04, AddrAttribute.ALG_BA, 5, 0xffffffffffL, 0, 0xffffffffffL, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 9, 0, true, new Guid("EFD439E9-F54D-4B68-856D-B9DE2FC8212F"));
                        return settings0_255;
                    }
                }

                /// <summary>
                /// This variant is chosen by group-type value 4 for actor 9.
                /// </summary>
                [Serializable, MELMENEX.pp.ProductData.Parameter("88197AFC-9C1A-489B-97A0-EACE630F5586", Conditional=true)]
                public class Par_ActorSettings9_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings9_Lichtszenenummer()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // With a group type of 4, only this predicate among the actor-9 variants
                        // can be true, since the others test 0, 1, 2 and 3.
                        return (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9L) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4L)) && true);
                    }

                    public static App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings9_Lichtszenenummer Create()
                    {
                        App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings9_Lichtszenenummer settingsscenenumber = new App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings9_Lichtszenenummer();
                        // The variable name and the label key match the actor-8 Lichtszenenummer
                        // call. The parameter is told apart by the first argument 0xf04, the tenth
                        // argument 9 and its own GUID.
                        settingsscenenumber.Initialize(0xf04, AddrAttribute.ALG_BA, 5, 0xffffffffffL, 0, 0xffffffffffL, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 9, 0, true, new Guid("88197AFC-9C1A-489B-97A0-EACE630F5586"));
                        return settingsscenenumber;
                    }
                }

                /// <summary>
                /// This variant is chosen by group-type value 3 for actor 9.
                /// </summary>
                [Serializable, MELMENEX.pp.ProductData.Parameter("E6BBA2C3-8D5E-4996-B730-D128FA66C1E9", Conditional=true)]
                public class Par_ActorSettings9_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings9_2Byte()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // If the group-type entry holds 3 but the object count is 8, the first
                        // test fails and the group-type key is never read, so the result is false.
                        return (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9L) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3L)) && true);
                    }

                    public static App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings9_2Byte Create()
                    {
                        App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings9_2Byte settings2bytes = new App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings9_2Byte();
                        // This is the last actor-9 call with first argument 0xf04. The actor-10
                        // block that follows moves up by 5 again.
                        settings2bytes.Initialize(0xf04, AddrAttribute.ALG_BA, 5, 0xffffffffffL, 0, 0xffffffffffL, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 9, 0, true, new Guid("E6BBA2C3-8D5E-4996-B730-D128FA66C1E9"));
                        return settings2bytes;
                    }
                }

                /// <summary>
                /// This class starts the actor-10 block of scene 20, which is the last actor shown
                /// for this column. It uses 10 in its keys and arguments and 0xf09 as the first
                /// argument.
                /// </summary>
                [Serializable, MELMENEX.pp.ProductData.Parameter("8555B418-6FBA-4AE9-95A5-1B4684CCF414", Conditional=true)]
                public class Par_ActorSettings10OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings10OnOff()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Needs an object count of at least 10 and actor 10's group type 0. For
                        // example, a count of 10 with type 0 returns true, and a count of 9
                        // returns false without reading the group-type key.
                        return (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10L) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0L)) && true);
                    }

                    public static App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings10OnOff Create()
                    {
                        App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings10OnOff settingsonoff = new App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings10OnOff();
                        // The first argument 0xf09 (3849) continues the step of 5 from 0xf04
                        // (3844), which itself follows 0xeff (3839).
                        settingsonoff.Initialize(0xf09, AddrAttribute.ALG_BA, 5, 0xffffffffffL, 0, 0xffffffffffL, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 10, 0, true, new Guid("8555B418-6FBA-4AE9-95A5-1B4684CCF414"));
                        return settingsonoff;
                    }
                }

                /// <summary>
                /// This variant is chosen by group-type value 1 for actor 10.
                /// </summary>
                [Serializable, MELMENEX.pp.ProductData.Parameter("901CD90E-DC36-4F3B-AF67-21C6A468AB41", Conditional=true)]
                public class Par_ActorSettings10Percent : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings10Percent()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // This is the same two-part test as the actor-10 on/off predicate, but it
                        // compares the group type with 1.
                        return (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10L) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1L)) && true);
                    }

                    public static App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings10Percent Create()
                    {
                        App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings10Percent settingspercent = new App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings10Percent();
                        // Apart from the GUID and the variable name, the arguments match the
                        // actor-10 on/off call.
                        settingspercent.Initialize(0xf09, AddrAttribute.ALG_BA, 5, 0xffffffffffL, 0, 0xffffffffffL, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 10, 0, true, new Guid("901CD90E-DC36-4F3B-AF67-21C6A468AB41"));
                        return settingspercent;
                    }
                }

                /// <summary>
                /// This variant is chosen by group-type value 2 for actor 10.
                /// </summary>
                [Serializable, MELMENEX.pp.ProductData.Parameter("32CB1431-334F-4055-AD88-5F9E1419C407", Conditional=true)]
                public class Par_ActorSettings10_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings10_0_255()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // With an object count of 10 or more and group type 2, this returns true,
                        // and the other four actor-10 predicates return false for the same list
                        // values.
                        return (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10L) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2L)) && true);
                    }

                    public static App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings10_0_255 Create()
                    {
                        App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings10_0_255 settings0_255 = new App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings10_0_255();
                        // It uses the "Var_Float_0_255" variable name shared by all 0_255
                        // variants, with the tenth argument set to 10.
                        settings0_255.Initialize(0xf09, AddrAttribute.ALG_BA, 5, 0xffffffffffL, 0, 0xffffffffffL, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 10, 0, true, new Guid("32CB1431-334F-4055-AD88-5F9E1419C407"));
                        return settings0_255;
                    }
                }

                /// <summary>
                /// This variant is chosen by group-type value 4 for actor 10.
                /// </summary>
                [Serializable, MELMENEX.pp.ProductData.Parameter("A93C220E-51A4-460F-8B8A-CF0A2863433B", Conditional=true)]
                public class Par_ActorSettings10_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings10_Lichtszenenummer()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Group type 4 selects this variant. As with every variant, a count below
                        // 10 disables it whatever the group type.
                        return (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10L) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4L)) && true);
                    }

                    public static App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings10_Lichtszenenummer Create()
                    {
                        App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings10_Lichtszenenummer settingsscenenumber = new App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings10_Lichtszenenummer();
                        // It passes first argument 0xf09 and tenth argument 10, as the other
                        // actor-10 variants do.
                        settingsscenenumber.Initialize(0xf09, AddrAttribute.ALG_BA, 5, 0xffffffffffL, 0, 0xffffffffffL, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 10, 0, true, new Guid("A93C220E-51A4-460F-8B8A-CF0A2863433B"));
                        return settingsscenenumber;
                    }
                }

                /// <summary>
                /// This variant is chosen by group-type value 3 for actor 10, and it is the last
                /// parameter class in the scene-20 column here.
                /// </summary>
                [Serializable, MELMENEX.pp.ProductData.Parameter("34B0C47A-CB93-4CCB-9B2D-01E37EE5D010", Conditional=true)]
                public class Par_ActorSettings10_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings10_2Byte()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Returns true for an object count of at least 10 and group type 3. The
                        // trailing && true does not change the result.
                        return (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10L) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3L)) && true);
                    }

                    public static App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings10_2Byte Create()
                    {
                        App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings10_2Byte settings2bytes = new App_LightSceneActor.Matrix_LightScene.Col_LightScene20.Par_ActorSettings10_2Byte();
                        // Scene 21's first actor, defined next, starts at first argument 0xfac
                        // (4012) rather than continuing from this 0xf09 (3849).
                        settings2bytes.Initialize(0xf09, AddrAttribute.ALG_BA, 5, 0xffffffffffL, 0, 0xffffffffffL, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 10, 0, true, new Guid("34B0C47A-CB93-4CCB-9B2D-01E37EE5D010"));
                        return settings2bytes;
                    }
                }

            }

            [Serializable, MELMENEX.pp.ProductData.Parameter("ADC3234B-3F04-4912-832A-F4F00772CFAB", Conditional=true)]
            public partial class Col_LightScene21 : MELMENEX.pp.ProductData.Parameter
            {
                /// <summary>
                /// As with the setting parameters, the private constructor leaves Create as the
                /// entry point for building the scene-21 column parameter from outside this class.
                /// </summary>
                private Col_LightScene21()
                {
                }

                /// <summary>
                /// Gates the whole scene-21 column on the global light-scene count. For example, a
                /// count of 20 returns false and a count of 21 or more returns true, since 0x15 is
                /// 21.
                /// </summary>
                public static bool CanCreate()
                {
                    return (ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 0x15L);
                }

                /// <summary>
                /// Creates the column parameter for scene 21 as an imported UTF-8 string. Unlike
                /// the actor settings, it passes 0 as the first argument and 0x76 as the third.
                /// </summary>
                public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21 Create()
                {
                    App_LightSceneActor.Matrix_LightScene.Col_LightScene21 name = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21();
                    // The tenth argument 0x15 (21) matches the scene number in the class name and
                    // in CanCreate's threshold. The same localized "Text_Szene21" string serves as
                    // the label here and as the stored value on the next line.
                    name.Initialize(0, AddrAttribute.IMPORTED, 0x76, 0L, 0, 0L, ParamType.UTF8_STRING, ResourceFactory.RManager.GetString("Text_Szene21"), "Var_String40", 0x15, 0, true, new Guid("ADC3234B-3F04-4912-832A-F4F00772CFAB"));
                    // Initialize receives no default text, so the value is set afterwards to the
                    // localized scene label. A new scene-21 parameter therefore starts with that
                    // label as its string content.
                    name.StringValue = ResourceFactory.RManager.GetString("Text_Szene21");
                    return name;
                }


                /// <summary>
                /// This class starts actor 1's settings for scene 21. It follows the same
                /// five-variant pattern as in scene 20, with 1 in the group-type key and the tenth
                /// argument, and 0xfac as the first argument.
                /// </summary>
                [Serializable, MELMENEX.pp.ProductData.Parameter("C8F2C7D1-9C50-4584-BBA4-43B1034CF469", Conditional=true)]
                public class Par_ActorSettings1OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings1OnOff()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Reads only the object count and actor 1's group type, so the scene count
                        // tested by Col_LightScene21.CanCreate plays no part in this result. A
                        // count of 1 or more with group type 0 returns true.
                        return (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1L) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0L)) && true);
                    }

                    public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings1OnOff Create()
                    {
                        App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings1OnOff settingsonoff = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings1OnOff();
                        // The first argument 0xfac (4012) is shared by all actor-1 variants of
                        // scene 21. The same label key and variable name as the scene-20 on/off
                        // variants are reused here.
                        settingsonoff.Initialize(0xfac, AddrAttribute.ALG_BA, 5, 0xffffffffffL, 0, 0xffffffffffL, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 1, 0, true, new Guid("C8F2C7D1-9C50-4584-BBA4-43B1034CF469"));
                        return settingsonoff;
                    }
                }

                /// <summary>
                /// This variant is chosen by group-type value 1 for actor 1 in scene 21.
                /// </summary>
                [Serializable, MELMENEX.pp.ProductData.Parameter("BD6547F6-BED7-40E9-9DEA-AEEE8737BF3A", Conditional=true)]
                public class Par_ActorSettings1Percent : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings1Percent()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Because the threshold is 1, any object count of 1 or more passes the
                        // first test. The result then depends only on whether actor 1's group type
                        // equals 1.
                        return (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1L) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1L)) && true);
                    }

                    public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings1Percent Create()
                    {
                        App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings1Percent settingspercent = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings1Percent();
                        settingspercent.Initialize(0xfac, AddrAttribute.ALG_BA, 5, 0xffffffffffL, 0, 0xffffffffffL, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 1, 0, true, new Guid("BD6547F6-BED7-40E9-9DEA-AEEE8737BF3A"));
                        return settingspercent;
                    }
                }

                /// <summary>
                /// This variant is chosen by group-type value 2 for actor 1 in scene 21.
                /// </summary>
                [Serializable, MELMENEX.pp.ProductData.Parameter("B8C290AB-4D5C-4D3A-9FC0-9E4EB1766A2B", Conditional=true)]
                public class Par_ActorSettings1_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings1_0_255()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // The key names the same Par_ActorGroupType1 entry for this scene as for
                        // any other scene that reads it, so one group-type choice selects the
                        // variant type in every scene that uses this entry.
                        return (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1L) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2L)) && true);
                    }

                    public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings1_0_255 Create()
                    {
                        App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings1_0_255 settings0_255 = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings1_0_255();
                        settings0_255.Initialize(0xfac, AddrAttribute.ALG_BA, 5, 0xffffffffffL, 0, 0xffffffffffL, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 1, 0, true, new Guid("B8C290AB-4D5C-4D3A-9FC0-9E4EB1766A2B"));
                        return settings0_255;
                    }
                }

                /// <summary>
                /// This variant is chosen by group-type value 4 for actor 1 in scene 21.
                /// </summary>
                [Serializable, MELMENEX.pp.ProductData.Parameter("25873EA4-BA32-4991-AD2A-8E8A2F7BE59D", Conditional=true)]
                public class Par_ActorSettings1_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings1_Lichtszenenummer()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // An object count of 0 makes this false, as it does for every actor-1
                        // variant, because 0 is below the threshold of 1.
                        return (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1L) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4L)) && true);
                    }

                    public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings1_Lichtszenenummer Create()
                    {
                        App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings1_Lichtszenenummer settingsscenenumber = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings1_Lichtszenenummer();
                        settingsscenenumber.Initialize(0xfac, AddrAttribute.ALG_BA, 5, 0xffffffffffL, 0, 0xffffffffffL, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 1, 0, true, new Guid("25873EA4-BA32-4991-AD2A-8E8A2F7BE59D"));
                        return settingsscenenumber;
                    }
                }

                /// <summary>
                /// This variant is chosen by group-type value 3 for actor 1 in scene 21, and it
                /// completes the five actor-1 variants for this scene.
                /// </summary>
                [Serializable, MELMENEX.pp.ProductData.Parameter("BCF043B8-4EFC-4E06-A7F0-E3C20FD349E9", Conditional=true)]
                public class Par_ActorSettings1_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings1_2Byte()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Returns true only when the count is at least 1 and group type 3 is set.
                        // With group type 3, the other four actor-1 predicates of scene 21 are
                        // false.
                        return (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1L) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3L)) && true);
                    }

                    public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings1_2Byte Create()
                    {
                        App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings1_2Byte settings2bytes = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings1_2Byte();
                        // It passes first argument 0xfac, as the other actor-1 variants in this
                        // scene do, and the tenth argument 1 that matches the actor index.
                        settings2bytes.Initialize(0xfac, AddrAttribute.ALG_BA, 5, 0xffffffffffL, 0, 0xffffffffffL, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 1, 0, true, new Guid("BCF043B8-4EFC-4E06-A7F0-E3C20FD349E9"));
                        return settings2bytes;
                    }
                }

                [Serializable, MELMENEX.pp.ProductData.Parameter("8D366F91-8A8E-4351-9B70-683FC91453A5", Conditional=true)]
                public partial class Par_ActorSettings2OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// For actor 2's on/off variant in scene 21, only the private constructor
                    /// appears here, so instances can be built from outside the class only through
                    /// members declared in its other partial parts.
                    /// </summary>
                    private Par_ActorSettings2OnOff()
                    {
                    }
                }
            }
        }
    }
}
