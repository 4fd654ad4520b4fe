/*
 * Defines factory classes for actor-setting parameters of light scene 14 (actors 7 to 10) and
 * light scene 15 (actor 1), plus light scene 15's name column, nested inside Matrix_LightScene.
 * Each setting class has a private constructor, a static CanCreate and a static Create. CanCreate
 * reads two values: the global Page_General+Par_NumberOfObjects, and the actor's
 * Matrix_LightScene+Col_ActorType+Par_ActorGroupTypeN. Create builds the instance and passes its
 * address, value-type name, actor index and Guid to the inherited Initialize. For one actor, its
 * group-type value decides which of its variants passes CanCreate: 0 OnOff, 1 Percent, 2 _0_255, 3
 * _2Byte, 4 _Lichtszenenummer.
 */
using System;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
    public partial class App_LightSceneActor : Application
    {
        public partial class Matrix_LightScene : Parameter
        {
            public partial class Col_LightScene14 : Parameter
            {
                public partial class Par_ActorSettings7_0_255 : Parameter
                {
                    /// <summary>
                    /// Builds the _0_255 variant for actor 7. It uses the same address 2634 and
                    /// index 7 as the other actor-7 variants, so only the "Var_Float_0_255" value
                    /// type and the Guid set it apart.
                    /// </summary>
                    public static Par_ActorSettings7_0_255 Create()
                    {
                        Par_ActorSettings7_0_255 parameter = new Par_ActorSettings7_0_255();
                        // Arguments in order: address, addressing mode, 5, three wide limit
                        // values, peripheral type, the shared "Text_AktorVoreinstellung" label,
                        // value-type name, actor index, 0, true and the class Guid. Only the
                        // address, value type, index and Guid change between the setting classes
                        // in this file.
                        parameter.Initialize(2634, AddrAttribute.IndexedPar, 5, 1099511627775, 0, 1099511627775, ParamType.Peripheral, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                             "Var_Float_0_255", 7, 0, true, new Guid("33DC7EAD-012B-40F2-9180-E3D63F99DF6A"));
                        return parameter;
                    }
                    
                }

                /// <summary>
                /// The Guid in this attribute matches the one Create passes to Initialize. Each
                /// class here that shows both keeps them equal, so a copied class needs both
                /// changed together.
                /// </summary>
                [Serializable, Parameter("59084C56-20B2-48B3-8E35-05F4637F0362", true)]
                public class Par_ActorSettings7_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// The private constructor makes Create the only way to get an instance, so
                    /// Initialize is never skipped.
                    /// </summary>
                    private Par_ActorSettings7_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// Returns true only when at least 7 objects are configured and actor 7's group
                    /// type is 4. For example, NumberOfObjects 6 gives false for every actor-7
                    /// variant, whatever its type.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // The object count comes from GlobalList, while the actor type comes from
                        // List. The && evaluates the count first, so List is only read when the
                        // count is high enough.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 4)
                            return true;
                        return false;
                    }

                    /// <summary>
                    /// Create does not call CanCreate, so it builds the parameter even when its
                    /// conditions fail. Checking them is left to the caller.
                    /// </summary>
                    public static Par_ActorSettings7_Lichtszenenummer Create()
                    {
                        Par_ActorSettings7_Lichtszenenummer parameter = new Par_ActorSettings7_Lichtszenenummer();
                        // Shares address 2634 with the other actor-7 variants. The group-type
                        // conditions exclude one another, so no two of them pass CanCreate for the
                        // same actor.
                        parameter.Initialize(2634, AddrAttribute.IndexedPar, 5, 1099511627775, 0, 1099511627775, ParamType.Peripheral, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                             "Var_FloatValue_1_32", 7, 0, true, new Guid("59084C56-20B2-48B3-8E35-05F4637F0362"));
                        return parameter;
                    }
                }

                /// <summary>
                /// The _2Byte variant of actor 7, selected by group type 3, with value type
                /// "Var_Float20_100".
                /// </summary>
                [Serializable, Parameter("B1DBD364-9152-4F06-8E6F-A44B33E8000C", true)]
                public class Par_ActorSettings7_2Byte : Parameter
                {
                    private Par_ActorSettings7_2Byte()
                    {
                    }

                    /// <summary>
                    /// True when NumberOfObjects is at least 7 and actor 7's group type is 3. Group
                    /// type 2 instead selects the _0_255 variant.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // A group type outside 0 to 4 matches none of the comparisons in this
                        // file, so no setting parameter passes CanCreate for that actor.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 3)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings7_2Byte Create()
                    {
                        Par_ActorSettings7_2Byte parameter = new Par_ActorSettings7_2Byte();
                        // Uses the same address 2634 and index 7 as the other actor-7 variants.
                        // Only the value type "Var_Float20_100" and the Guid differ.
                        parameter.Initialize(2634, AddrAttribute.IndexedPar, 5, 1099511627775, 0, 1099511627775, ParamType.Peripheral, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                             "Var_Float20_100", 7, 0, true, new Guid("B1DBD364-9152-4F06-8E6F-A44B33E8000C"));
                        return parameter;
                    }
                }

                /// <summary>
                /// First of actor 8's five variants; it is selected by group type 0.
                /// </summary>
                [Serializable, Parameter("6647BA60-B7CE-46B1-A7DE-B381DB3CC33C", true)]
                public class Par_ActorSettings8OnOff : Parameter
                {
                    private Par_ActorSettings8OnOff()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Actor 8 needs NumberOfObjects of at least 8. For example, a count of 8
                        // with group type 0 makes this the only actor-8 variant whose CanCreate
                        // returns true.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 0)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings8OnOff Create()
                    {
                        Par_ActorSettings8OnOff parameter = new Par_ActorSettings8OnOff();
                        // Actor 8 uses address 2639, which is 5 above actor 7's 2634. Actors 9 and
                        // 10 keep the same step of 5, at 2644 and 2649.
                        parameter.Initialize(2639, AddrAttribute.IndexedPar, 5, 1099511627775, 0, 1099511627775, ParamType.Peripheral, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                             "Var_ActorSettingsOnOff", 8, 0, true, new Guid("6647BA60-B7CE-46B1-A7DE-B381DB3CC33C"));
                        return parameter;
                    }
                }

                /// <summary>
                /// Percent variant of actor 8, selected by group type 1 with value type
                /// "Var_ActorSettingsPercent".
                /// </summary>
                [Serializable, Parameter("F49FA381-CBFF-4942-943C-6B7DAD8518FD", true)]
                public class Par_ActorSettings8Percent : Parameter
                {
                    private Par_ActorSettings8Percent()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // For example, NumberOfObjects 12 and group type 1 return true here, while
                        // the OnOff, _0_255, _2Byte and _Lichtszenenummer checks for actor 8
                        // return false.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 1)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings8Percent Create()
                    {
                        Par_ActorSettings8Percent parameter = new Par_ActorSettings8Percent();
                        // Same address 2639 and index 8 as the other actor-8 variants.
                        parameter.Initialize(2639, AddrAttribute.IndexedPar, 5, 1099511627775, 0, 1099511627775, ParamType.Peripheral, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                             "Var_ActorSettingsPercent", 8, 0, true, new Guid("F49FA381-CBFF-4942-943C-6B7DAD8518FD"));
                        return parameter;
                    }
                }

                /// <summary>
                /// Actor 8's _0_255 variant, selected by group type 2.
                /// </summary>
                [Serializable, Parameter("67BCEEAB-5D6A-4975-98C8-E4136762605D", true)]
                public class Par_ActorSettings8_0_255 : Parameter
                {
                    private Par_ActorSettings8_0_255()
                    {
                    }

                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 2)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings8_0_255 Create()
                    {
                        Par_ActorSettings8_0_255 parameter = new Par_ActorSettings8_0_255();
                        // Address 2639 and index 8 again, with value type "Var_Float_0_255".
                        parameter.Initialize(2639, AddrAttribute.IndexedPar, 5, 1099511627775, 0, 1099511627775, ParamType.Peripheral, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                             "Var_Float_0_255", 8, 0, true, new Guid("67BCEEAB-5D6A-4975-98C8-E4136762605D"));
                        return parameter;
                    }
                }
                
                /// <summary>
                /// Actor 8's _Lichtszenenummer variant, selected by group type 4 with value type
                /// "Var_FloatValue_1_32".
                /// </summary>
                [Serializable, Parameter("C48332E4-69A4-4044-8E90-AE4196F5E9DA", true)]
                public class Par_ActorSettings8_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings8_Lichtszenenummer()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Returns true only for NumberOfObjects of at least 8 together with group
                        // type 4.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 4)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings8_Lichtszenenummer Create()
                    {
                        Par_ActorSettings8_Lichtszenenummer parameter = new Par_ActorSettings8_Lichtszenenummer();
                        parameter.Initialize(2639, AddrAttribute.IndexedPar, 5, 1099511627775, 0, 1099511627775, ParamType.Peripheral, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                             "Var_FloatValue_1_32", 8, 0, true, new Guid("C48332E4-69A4-4044-8E90-AE4196F5E9DA"));
                        return parameter;
                    }
                }
                
                /// <summary>
                /// Actor 8's _2Byte variant, selected by group type 3.
                /// </summary>
                [Serializable, Parameter("4C9058FB-34B1-410C-B6A0-6661E6A0CA41", true)]
                public class Par_ActorSettings8_2Byte : Parameter
                {
                    private Par_ActorSettings8_2Byte()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Returns true only when NumberOfObjects is at least 8 and actor 8's group
                        // type is 3.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings8_2Byte Create()
                    {
                        Par_ActorSettings8_2Byte parameter = new Par_ActorSettings8_2Byte();
                        parameter.Initialize(2639, AddrAttribute.IndexedPar, 5, 1099511627775, 0, 1099511627775, ParamType.Peripheral, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                             "Var_Float20_100", 8, 0, true, new Guid("4C9058FB-34B1-410C-B6A0-6661E6A0CA41"));
                        return parameter;
                    }
                }

                /// <summary>
                /// First of actor 9's five variants; it is selected by group type 0.
                /// </summary>
                [Serializable, Parameter("A6430D2E-54E2-42ED-9F15-1D7EEA16786A", true)]
                public class Par_ActorSettings9OnOff : Parameter
                {
                    private Par_ActorSettings9OnOff()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Actor 9 needs NumberOfObjects of at least 9, so a count of 8 hides all
                        // of actor 9's variants.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings9OnOff Create()
                    {
                        Par_ActorSettings9OnOff parameter = new Par_ActorSettings9OnOff();
                        // Actor 9 sits at address 2644, which is 2639 plus 5.
                        parameter.Initialize(2644, AddrAttribute.IndexedPar, 5, 1099511627775, 0, 1099511627775, ParamType.Peripheral, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                             "Var_ActorSettingsOnOff", 9, 0, true, new Guid("A6430D2E-54E2-42ED-9F15-1D7EEA16786A"));
                        return parameter;
                    }
                }

                /// <summary>
                /// Actor 9's Percent variant, selected by group type 1.
                /// </summary>
                [Serializable, Parameter("EFE2F1D9-2FE0-4192-92CF-B6866ED25FBE", true)]
                public class Par_ActorSettings9Percent : Parameter
                {
                    private Par_ActorSettings9Percent()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Returns true only when NumberOfObjects is at least 9 and actor 9's group
                        // type is 1.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings9Percent Create()
                    {
                        Par_ActorSettings9Percent parameter = new Par_ActorSettings9Percent();
                        parameter.Initialize(2644, AddrAttribute.IndexedPar, 5, 1099511627775, 0, 1099511627775, ParamType.Peripheral, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                             "Var_ActorSettingsPercent", 9, 0, true, new Guid("EFE2F1D9-2FE0-4192-92CF-B6866ED25FBE"));
                        return parameter;
                    }
                }

                /// <summary>
                /// Actor 9's _0_255 variant, selected by group type 2.
                /// </summary>
                [Serializable, Parameter("DDC0CC68-9CE8-4181-8E45-F543DC80CCD5", true)]
                public class Par_ActorSettings9_0_255 : Parameter
                {
                    private Par_ActorSettings9_0_255()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Returns true only when NumberOfObjects is at least 9 and actor 9's group
                        // type is 2.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings9_0_255 Create()
                    {
                        Par_ActorSettings9_0_255 parameter = new Par_ActorSettings9_0_255();
                        parameter.Initialize(2644, AddrAttribute.IndexedPar, 5, 1099511627775, 0, 1099511627775, ParamType.Peripheral, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                             "Var_Float_0_255", 9, 0, true, new Guid("DDC0CC68-9CE8-4181-8E45-F543DC80CCD5"));
                        return parameter;
                    }
                }

                /// <summary>
                /// Actor 9's _Lichtszenenummer variant, selected by group type 4.
                /// </summary>
                [Serializable, Parameter("BE4463ED-1799-436C-9372-10ADA66F2ECA", true)]
                public class Par_ActorSettings9_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings9_Lichtszenenummer()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Returns true only when NumberOfObjects is at least 9 and actor 9's group
                        // type is 4.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings9_Lichtszenenummer Create()
                    {
                        Par_ActorSettings9_Lichtszenenummer parameter = new Par_ActorSettings9_Lichtszenenummer();
                        parameter.Initialize(2644, AddrAttribute.IndexedPar, 5, 1099511627775, 0, 1099511627775, ParamType.Peripheral, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                             "Var_FloatValue_1_32", 9, 0, true, new Guid("BE4463ED-1799-436C-9372-10ADA66F2ECA"));
                        return parameter;
                    }
                }

                /// <summary>
                /// Actor 9's _2Byte variant, selected by group type 3.
                /// </summary>
                [Serializable, Parameter("0176647A-C152-4449-A0D2-476DD46478BB", true)]
                public class Par_ActorSettings9_2Byte : Parameter
                {
                    private Par_ActorSettings9_2Byte()
                    {
                    }

                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings9_2Byte Create()
                    {
                        Par_ActorSettings9_2Byte parameter = new Par_ActorSettings9_2Byte();
                        // Same address 2644 and index 9 as the other actor-9 variants, with value
                        // type "Var_Float20_100".
                        parameter.Initialize(2644, AddrAttribute.IndexedPar, 5, 1099511627775, 0, 1099511627775, ParamType.Peripheral, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                             "Var_Float20_100", 9, 0, true, new Guid("0176647A-C152-4449-A0D2-476DD46478BB"));
                        return parameter;
                    }
                }
                
                /// <summary>
                /// First of actor 10's five variants; it is selected by group type 0.
                /// </summary>
                [Serializable, Parameter("C46F8C17-88CD-4A8A-8E2B-FDA20F439434", true)]
                public class Par_ActorSettings10OnOff : Parameter
                {
                    private Par_ActorSettings10OnOff()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Actor 10 needs NumberOfObjects of at least 10.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings10OnOff Create()
                    {
                        Par_ActorSettings10OnOff parameter = new Par_ActorSettings10OnOff();
                        // Actor 10 sits at address 2649, which is 2644 plus 5.
                        parameter.Initialize(2649, AddrAttribute.IndexedPar, 5, 1099511627775, 0, 1099511627775, ParamType.Peripheral, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                             "Var_ActorSettingsOnOff", 10, 0, true, new Guid("C46F8C17-88CD-4A8A-8E2B-FDA20F439434"));
                        return parameter;
                    }
                }

                /// <summary>
                /// Actor 10's Percent variant, selected by group type 1.
                /// </summary>
                [Serializable, Parameter("E6038561-2470-43CE-9A4D-B4017A374F8B", true)]
                public class Par_ActorSettings10Percent : Parameter
                {
                    private Par_ActorSettings10Percent()
                    {
                    }

                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings10Percent Create()
                    {
                        Par_ActorSettings10Percent parameter = new Par_ActorSettings10Percent();
                        parameter.Initialize(2649, AddrAttribute.IndexedPar, 5, 1099511627775, 0, 1099511627775, ParamType.Peripheral, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                             "Var_ActorSettingsPercent", 10, 0, true, new Guid("E6038561-2470-43CE-9A4D-B4017A374F8B"));
                        return parameter;
                    }
                }

                /// <summary>
                /// Actor 10's _0_255 variant, selected by group type 2.
                /// </summary>
                [Serializable, Parameter("1B33731F-99CE-48E7-BE16-A798442715EF", true)]
                public class Par_ActorSettings10_0_255 : Parameter
                {
                    private Par_ActorSettings10_0_255()
                    {
                    }

                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings10_0_255 Create()
                    {
                        Par_ActorSettings10_0_255 parameter = new Par_ActorSettings10_0_255();
                        parameter.Initialize(2649, AddrAttribute.IndexedPar, 5, 1099511627775, 0, 1099511627775, ParamType.Peripheral, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                             "Var_Float_0_255", 10, 0, true, new Guid("1B33731F-99CE-48E7-BE16-A798442715EF"));
                        return parameter;
                    }
                }

                /// <summary>
                /// Actor 10's _Lichtszenenummer variant, selected by group type 4.
                /// </summary>
                [Serializable, Parameter("28DF603B-E5F3-43F4-BBCE-B94C923E633F", true)]
                public class Par_ActorSettings10_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings10_Lichtszenenummer()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Returns true only when NumberOfObjects is at least 10 and actor 10's
                        // group type is 4.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings10_Lichtszenenummer Create()
                    {
                        Par_ActorSettings10_Lichtszenenummer parameter = new Par_ActorSettings10_Lichtszenenummer();
                        parameter.Initialize(2649, AddrAttribute.IndexedPar, 5, 1099511627775, 0, 1099511627775, ParamType.Peripheral, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                             "Var_FloatValue_1_32", 10, 0, true, new Guid("28DF603B-E5F3-43F4-BBCE-B94C923E633F"));
                        return parameter;
                    }
                }

                /// <summary>
                /// Actor 10's _2Byte variant, selected by group type 3.
                /// </summary>
                [Serializable, Parameter("F65F34D9-8B0C-497B-9699-2B2CEBFC25BA", true)]
                public class Par_ActorSettings10_2Byte : Parameter
                {
                    private Par_ActorSettings10_2Byte()
                    {
                    }

                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings10_2Byte Create()
                    {
                        Par_ActorSettings10_2Byte parameter = new Par_ActorSettings10_2Byte();
                        // Same address 2649 and index 10 as the other actor-10 variants.
                        parameter.Initialize(2649, AddrAttribute.IndexedPar, 5, 1099511627775, 0, 1099511627775, ParamType.Peripheral, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                             "Var_Float20_100", 10, 0, true, new Guid("F65F34D9-8B0C-497B-9699-2B2CEBFC25BA"));
                        return parameter;
                    }
                }
            }

            [Serializable, Parameter("C1CAD9F3-8676-4A62-B5C6-7FE8B1B49A70", true)]
            public partial class Col_LightScene15 : Parameter
            {
                /// <summary>
                /// The private constructor keeps construction inside Create, which applies the name
                /// default.
                /// </summary>
                private Col_LightScene15()
                {
                }

                /// <summary>
                /// The scene column depends only on the light-scene count, not on any object count
                /// or actor type.
                /// </summary>
                public static bool CanCreate()
                {
                    // For example, NumberOfLightScenes 14 returns false, so this column is not
                    // offered, while 15 or more returns true.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 15)
                        return true;
                    return false;
                }

                /// <summary>
                /// Builds the text-box column that holds scene 15's name.
                /// </summary>
                public static Col_LightScene15 Create()
                {
                    Col_LightScene15 parameter = new Col_LightScene15();
                    // Unlike the actor settings, this uses address 0 with AddrAttribute.NPA and
                    // ParamType.TextBox, value type "Var_String40", and 118 where the settings
                    // pass 5. The index 15 is the scene number.
                    parameter.Initialize(0, AddrAttribute.NPA, 118, 0, 0, 0, ParamType.TextBox, ResourceFactory.RManager.GetString("Text_Szene15"), "Var_String40", 15, 0, true,
                                         new Guid("C1CAD9F3-8676-4A62-B5C6-7FE8B1B49A70"));
                    // Sets the initial value to the same "Text_Szene15" resource string used as
                    // the label, so a new scene 15 starts with its label text as its name.
                    parameter.StringValue = ResourceFactory.RManager.GetString("Text_Szene15");
                    return parameter;
                }
                
                /// <summary>
                /// First actor setting of light scene 15; it is selected when actor 1's group type
                /// is 0.
                /// </summary>
                [Serializable, Parameter("3FC8348D-CC1C-40AD-A24B-4C883B7BDF6C", true)]
                public class Par_ActorSettings1OnOff : Parameter
                {
                    private Par_ActorSettings1OnOff()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Actor 1 only needs NumberOfObjects of at least 1, so its group type is
                        // the deciding value in practice.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings1OnOff Create()
                    {
                        Par_ActorSettings1OnOff parameter = new Par_ActorSettings1OnOff();
                        // Actor 1 of scene 15 sits at address 2804, away from the 2634 to 2649
                        // range used by actors 7 to 10 of scene 14.
                        parameter.Initialize(2804, AddrAttribute.IndexedPar, 5, 1099511627775, 0, 1099511627775, ParamType.Peripheral, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                             "Var_ActorSettingsOnOff", 1, 0, true, new Guid("3FC8348D-CC1C-40AD-A24B-4C883B7BDF6C"));
                        return parameter;
                    }
                }

                /// <summary>
                /// Scene 15's Percent variant for actor 1, selected by group type 1.
                /// </summary>
                [Serializable, Parameter("1637613C-0D2D-428B-BB50-305B1B2A6F55", true)]
                public class Par_ActorSettings1Percent : Parameter
                {
                    private Par_ActorSettings1Percent()
                    {
                    }

                    public static bool CanCreate()
                    {
                        // Returns true only when NumberOfObjects is at least 1 and actor 1's group
                        // type is 1.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 &&
                            ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1)
                            return true;
                        return false;
                    }

                    public static Par_ActorSettings1Percent Create()
                    {
                        Par_ActorSettings1Percent parameter = new Par_ActorSettings1Percent();
                        // Same address 2804 and index 1 as the OnOff variant of actor 1. The
                        // group-type check keeps the two from passing CanCreate together.
                        parameter.Initialize(2804, AddrAttribute.IndexedPar, 5, 1099511627775, 0, 1099511627775, ParamType.Peripheral, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
                                             "Var_ActorSettingsPercent", 1, 0, true, new Guid("1637613C-0D2D-428B-BB50-305B1B2A6F55"));
                        return parameter;
                    }
                }

                [Serializable, Parameter("5CD95A0D-94AC-43F0-B739-83652AE3623E", true)]
                public partial class Par_ActorSettings1_0_255 : Parameter
                {
                    /// <summary>
                    /// The private constructor keeps outside code from creating this class with
                    /// new.
                    /// </summary>
                    private Par_ActorSettings1_0_255()
                    {
                    }
                }
            }
        }
    }
}
