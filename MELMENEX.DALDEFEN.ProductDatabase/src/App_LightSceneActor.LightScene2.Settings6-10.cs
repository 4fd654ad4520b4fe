/*
 * Defines parameter types for actor positions 6 to 10 of the light scene column. There are five
 * types per position, and they differ by the key string passed to Initialize. Each type with a
 * CanCreate method checks two stored values: the global object count must reach the actor's
 * position, and that actor's group type in the list must equal the one code the type handles.
 * Create then calls the inherited Initialize. Across types, the arguments differ only in the
 * leading number, the key string, the position and the Guid. The leading number rises by 5 per
 * position, and each Guid repeats the one in the type's Parameter attribute.
 */
using System.Collections.Generic;
using System;
using System.Text;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
    public partial class App_LightSceneActor : Application
    {
        #region ~class Matrix_LightScene
        public partial class Matrix_LightScene : Parameter
        {
            #region ~class Col_LightScene2
            public partial class Col_LightScene2 : Parameter
            {
                #region ~class Par_ActorSettings6OnOff
                public partial class Par_ActorSettings6OnOff : Parameter
                {
                    /// <summary>
                    /// Builds the actor-6 parameter that uses the same key string as every OnOff
                    /// type in this file, with leading number 229 and actor position 6.
                    /// </summary>
                    public static Par_ActorSettings6OnOff Create()
                    {
                        Par_ActorSettings6OnOff newPar = new Par_ActorSettings6OnOff();
                        // The arguments other than the leading number, key string, position and
                        // Guid are identical in every Create in this file, so editing one type
                        // alone would make it the only one that differs.
                        newPar.Initialize(229, AddrAttribute.Matrix_RCD_ID, 5, 1099511627775L, 0, 1099511627775L, ParamType.EnumValue, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 6, 0, true, new System.Guid("B952B371-B93A-406D-A8FA-F3C843280CB5"));
                        return newPar;
                    }
                }
                #endregion

                #region ~class Par_ActorSettings6Percent
                /// <summary>
                /// Actor-6 type for group type 1. The Guid literal in the attribute is the same one
                /// passed to Initialize in Create, so the type and its instances carry one
                /// identifier.
                /// </summary>
                [Serializable]
                [Parameter("01887150-BCD6-4F38-8C34-C991E293AD54", Conditional = true)]
                public class Par_ActorSettings6Percent : Parameter
                {
                    /// <summary>
                    /// Private, so instances come only from Create, which runs Initialize on each
                    /// new object before returning it.
                    /// </summary>
                    private Par_ActorSettings6Percent()
                    { }

                    /// <summary>
                    /// Returns true only when both stored values match. Because of &amp;&amp;, the
                    /// actor-6 group type is never looked up when the global object count is below
                    /// 6.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Trace: object count 6 and group type 1 gives true; count 8 and group
                        // type 1 also gives true, since the test is >= and not ==; count 5 gives
                        // false whatever the group type.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 1)
                        {
                            return true;
                        }
                        // Reached for any group type other than 1, including codes outside 0 to 4,
                        // and for any object count below 6.
                        return false;
                    }

                    /// <summary>
                    /// Uses the same leading number 229 as every actor-6 type. Only the key string
                    /// and Guid separate it from the on/off Create above.
                    /// </summary>
                    public static Par_ActorSettings6Percent Create()
                    {
                        Par_ActorSettings6Percent newPar = new Par_ActorSettings6Percent();
                        newPar.Initialize(229, AddrAttribute.Matrix_RCD_ID, 5, 1099511627775L, 0, 1099511627775L, ParamType.EnumValue, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 6, 0, true, new System.Guid("01887150-BCD6-4F38-8C34-C991E293AD54"));
                        return newPar;
                    }
                }
                #endregion

                #region  ~class Par_ActorSettings6_0_255
                /// <summary>
                /// Actor-6 type for group type 2. Its key string is also used by the 0_255 types of
                /// positions 7 to 10.
                /// </summary>
                [Serializable]
                [Parameter("FF8F57A9-1539-4958-8D20-ADC43F028A19", Conditional = true)]
                public class Par_ActorSettings6_0_255 : Parameter
                {
                    /// <summary>
                    /// Private constructor, so code outside the class cannot bypass Create and
                    /// receive an instance without Initialize having run.
                    /// </summary>
                    private Par_ActorSettings6_0_255()
                    { }

                    /// <summary>
                    /// Trace: object count 7 and group type 2 for actor 6 gives true; the same
                    /// count with group type 1 gives false here but true in the Percent type above.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 2)
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings6_0_255 Create()
                    {
                        Par_ActorSettings6_0_255 newPar = new Par_ActorSettings6_0_255();
                        // The position argument 6 matches the count threshold tested in CanCreate.
                        newPar.Initialize(229, AddrAttribute.Matrix_RCD_ID, 5, 1099511627775L, 0, 1099511627775L, ParamType.EnumValue, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 6, 0, true, new System.Guid("FF8F57A9-1539-4958-8D20-ADC43F028A19"));
                        return newPar;
                    }
                }
                #endregion

                #region ~class Par_ActorSettings6_Lichtszenenummer
                /// <summary>
                /// Actor-6 type for group type 4. This is the highest code tested among the five
                /// group-type checks per position.
                /// </summary>
                [Serializable]
                [Parameter("588B716F-3030-4CF3-AEB4-235D36084DF2", Conditional = true)]
                public class Par_ActorSettings6_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// Private, so instances are made only by Create.
                    /// </summary>
                    private Par_ActorSettings6_Lichtszenenummer()
                    { }

                    /// <summary>
                    /// Compares with 4, not 3. In this file the group type codes are not in the
                    /// same order as the type declarations: 2Byte, declared after this type, checks
                    /// 3.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 4)
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings6_Lichtszenenummer Create()
                    {
                        Par_ActorSettings6_Lichtszenenummer newPar = new Par_ActorSettings6_Lichtszenenummer();
                        // Passes the key string shared by all Lichtszenenummer types. The leading
                        // number and position are still those of actor 6.
                        newPar.Initialize(229, AddrAttribute.Matrix_RCD_ID, 5, 1099511627775L, 0, 1099511627775L, ParamType.EnumValue, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 6, 0, true, new System.Guid("588B716F-3030-4CF3-AEB4-235D36084DF2"));
                        return newPar;
                    }
                }
                #endregion

                #region ~class Par_ActorSettings6_2Byte
                /// <summary>
                /// Actor-6 type for group type 3, the last of the actor-6 types here.
                /// </summary>
                [Serializable]
                [Parameter("19911651-0F97-403D-99AC-7817320526D7", Conditional = true)]
                public class Par_ActorSettings6_2Byte : Parameter
                {
                    /// <summary>
                    /// Private, so instances come only from Create below.
                    /// </summary>
                    private Par_ActorSettings6_2Byte()
                    { }

                    /// <summary>
                    /// Across the actor-6 types with a CanCreate, the compared group types are 1,
                    /// 2, 4 and 3. Since each code differs, at most one of them returns true for a
                    /// given stored value.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 3)
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings6_2Byte Create()
                    {
                        Par_ActorSettings6_2Byte newPar = new Par_ActorSettings6_2Byte();
                        // Uses the key string shared by all 2Byte types. The leading number stays
                        // 229, as for every actor-6 type.
                        newPar.Initialize(229, AddrAttribute.Matrix_RCD_ID, 5, 1099511627775L, 0, 1099511627775L, ParamType.EnumValue, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 6, 0, true, new System.Guid("19911651-0F97-403D-99AC-7817320526D7"));
                        return newPar;
                    }
                }
                #endregion

                #region ~class Par_ActorSettings7OnOff
                /// <summary>
                /// First actor-7 type, selected by group type 0. From here on, each position has
                /// all five types with a CanCreate, comparing the codes 0 to 4.
                /// </summary>
                [Serializable]
                [Parameter("BF1D4694-FC3E-4F93-89CB-24869A791782", Conditional = true)]
                public class Par_ActorSettings7OnOff : Parameter
                {
                    /// <summary>
                    /// Private, so Create is the only way to obtain an instance.
                    /// </summary>
                    private Par_ActorSettings7OnOff()
                    { }

                    /// <summary>
                    /// Needs at least 7 objects. With a count of 6, every actor-7 type returns
                    /// false here, while the actor-6 types can still return true.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0)
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings7OnOff Create()
                    {
                        Par_ActorSettings7OnOff newPar = new Par_ActorSettings7OnOff();
                        // The leading number 234 is 229 + 5 for the next actor position. Position
                        // 7 matches the threshold in CanCreate.
                        newPar.Initialize(234, AddrAttribute.Matrix_RCD_ID, 5, 1099511627775L, 0, 1099511627775L, ParamType.EnumValue, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 7, 0, true, new System.Guid("BF1D4694-FC3E-4F93-89CB-24869A791782"));
                        return newPar;
                    }
                }
                #endregion

                #region ~ class Par_ActorSettings7Percent
                /// <summary>
                /// Actor-7 type for group type 1. It mirrors the actor-6 Percent type, with the
                /// position and leading number raised.
                /// </summary>
                [Serializable]
                [Parameter("ED21002E-7AC2-43E4-8F48-35A03B03818A", Conditional = true)]
                public class Par_ActorSettings7Percent : Parameter
                {
                    /// <summary>
                    /// Private, so instances are created only through Create.
                    /// </summary>
                    private Par_ActorSettings7Percent()
                    { }

                    /// <summary>
                    /// Reads the actor-7 group type, not actor 6's. Each position has its own entry
                    /// in the list, so the positions are chosen independently.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 1)
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings7Percent Create()
                    {
                        Par_ActorSettings7Percent newPar = new Par_ActorSettings7Percent();
                        // Leading number 234, the same as every other actor-7 Create.
                        newPar.Initialize(234, AddrAttribute.Matrix_RCD_ID, 5, 1099511627775L, 0, 1099511627775L, ParamType.EnumValue, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 7, 0, true, new System.Guid("ED21002E-7AC2-43E4-8F48-35A03B03818A"));
                        return newPar;
                    }
                }
                #endregion

                #region ~class Par_ActorSettings7_0_255
                /// <summary>
                /// Actor-7 type for group type 2.
                /// </summary>
                [Serializable]
                [Parameter("CA8BAAF9-87D0-45E3-B279-270587EB541D", Conditional = true)]
                public class Par_ActorSettings7_0_255 : Parameter
                {
                    /// <summary>
                    /// Private, so instances come only from Create.
                    /// </summary>
                    private Par_ActorSettings7_0_255()
                    { }

                    /// <summary>
                    /// Trace: object count 9 and actor-7 group type 2 gives true. Since 9 &gt;= 7,
                    /// a larger object count still admits lower positions.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 2)
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings7_0_255 Create()
                    {
                        Par_ActorSettings7_0_255 newPar = new Par_ActorSettings7_0_255();
                        // The key string, position 7 and leading number 234 are the values this
                        // type does not share with its actor-6 counterpart.
                        newPar.Initialize(234, AddrAttribute.Matrix_RCD_ID, 5, 1099511627775L, 0, 1099511627775L, ParamType.EnumValue, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 7, 0, true, new System.Guid("CA8BAAF9-87D0-45E3-B279-270587EB541D"));
                        return newPar;
                    }
                }
                #endregion

                #region ~class Par_ActorSettings7_Lichtszenenummer
                /// <summary>
                /// Actor-7 type for group type 4.
                /// </summary>
                [Serializable]
                [Parameter("23BB184B-552B-4732-B7AB-681EE85FF252", Conditional = true)]
                public class Par_ActorSettings7_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// Private, so instances are made only by Create.
                    /// </summary>
                    private Par_ActorSettings7_Lichtszenenummer()
                    { }

                    /// <summary>
                    /// Returns false for group types 0 to 3, which the other four actor-7 types
                    /// handle.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 4)
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings7_Lichtszenenummer Create()
                    {
                        Par_ActorSettings7_Lichtszenenummer newPar = new Par_ActorSettings7_Lichtszenenummer();
                        // Leading number 234 and position 7, with the key string shared by the
                        // Lichtszenenummer types.
                        newPar.Initialize(234, AddrAttribute.Matrix_RCD_ID, 5, 1099511627775L, 0, 1099511627775L, ParamType.EnumValue, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 7, 0, true, new System.Guid("23BB184B-552B-4732-B7AB-681EE85FF252"));
                        return newPar;
                    }
                }
                #endregion

                #region ~class Par_ActorSettings7_2Byte
                /// <summary>
                /// Actor-7 type for group type 3.
                /// </summary>
                [Serializable]
                [Parameter("1606E9D5-1888-420B-A571-9A2602C969C0", Conditional = true)]
                public class Par_ActorSettings7_2Byte : Parameter
                {
                    /// <summary>
                    /// Private, so instances come only from Create.
                    /// </summary>
                    private Par_ActorSettings7_2Byte()
                    { }

                    /// <summary>
                    /// Trace: object count 7 and group type 3 gives true; count 7 and group type 5
                    /// gives false here and in every other actor-7 check, since no type compares
                    /// with 5.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 3)
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings7_2Byte Create()
                    {
                        Par_ActorSettings7_2Byte newPar = new Par_ActorSettings7_2Byte();
                        // Last actor-7 Create, again with leading number 234.
                        newPar.Initialize(234, AddrAttribute.Matrix_RCD_ID, 5, 1099511627775L, 0, 1099511627775L, ParamType.EnumValue, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 7, 0, true, new System.Guid("1606E9D5-1888-420B-A571-9A2602C969C0"));
                        return newPar;
                    }
                }
                #endregion

                #region ~class Par_ActorSettings8OnOff
                /// <summary>
                /// First actor-8 type, selected by group type 0.
                /// </summary>
                [Serializable]
                [Parameter("4E50D97C-CF83-4EE6-92E8-2F9DC49C1E21", Conditional = true)]
                public class Par_ActorSettings8OnOff : Parameter
                {
                    /// <summary>
                    /// Private, so instances come only through Create.
                    /// </summary>
                    private Par_ActorSettings8OnOff()
                    { }

                    /// <summary>
                    /// The threshold rises to 8, so any object count from 0 to 7 makes every
                    /// actor-8 type return false.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 0)
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings8OnOff Create()
                    {
                        Par_ActorSettings8OnOff newPar = new Par_ActorSettings8OnOff();
                        // 239 = 229 + 5 × (8 − 6), continuing the series by actor position.
                        newPar.Initialize(239, AddrAttribute.Matrix_RCD_ID, 5, 1099511627775L, 0, 1099511627775L, ParamType.EnumValue, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 8, 0, true, new System.Guid("4E50D97C-CF83-4EE6-92E8-2F9DC49C1E21"));
                        return newPar;
                    }
                }
                #endregion

                #region ~class Par_ActorSettings8Percent
                /// <summary>
                /// Actor-8 type for group type 1.
                /// </summary>
                [Serializable]
                [Parameter("7913583D-5046-48BD-A3C8-5693D3335F40", Conditional = true)]
                public class Par_ActorSettings8Percent : Parameter
                {
                    /// <summary>
                    /// Private, so instances are made only by Create.
                    /// </summary>
                    private Par_ActorSettings8Percent()
                    { }

                    /// <summary>
                    /// Reads the actor-8 entry from the list. The key string names the column and
                    /// parameter joined by '+'.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 1)
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings8Percent Create()
                    {
                        Par_ActorSettings8Percent newPar = new Par_ActorSettings8Percent();
                        // Leading number 239 and position 8, the same as the other actor-8 types.
                        newPar.Initialize(239, AddrAttribute.Matrix_RCD_ID, 5, 1099511627775L, 0, 1099511627775L, ParamType.EnumValue, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 8, 0, true, new System.Guid("7913583D-5046-48BD-A3C8-5693D3335F40"));
                        return newPar;
                    }
                }
                #endregion

                #region ~class Par_ActorSettings8_0_255
                /// <summary>
                /// Actor-8 type for group type 2.
                /// </summary>
                [Serializable]
                [Parameter("F201B6D3-47FD-4C84-BA59-95E9502EB757", Conditional = true)]
                public class Par_ActorSettings8_0_255 : Parameter
                {
                    /// <summary>
                    /// Private, so instances come only from Create.
                    /// </summary>
                    private Par_ActorSettings8_0_255()
                    { }

                    /// <summary>
                    /// Trace: object count 8 and actor-8 group type 2 gives true; count 7 gives
                    /// false without reading the group type.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 2)
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings8_0_255 Create()
                    {
                        Par_ActorSettings8_0_255 newPar = new Par_ActorSettings8_0_255();
                        // Shares the key string with the other 0_255 types; only the leading
                        // number, position and Guid set it apart.
                        newPar.Initialize(239, AddrAttribute.Matrix_RCD_ID, 5, 1099511627775L, 0, 1099511627775L, ParamType.EnumValue, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 8, 0, true, new System.Guid("F201B6D3-47FD-4C84-BA59-95E9502EB757"));
                        return newPar;
                    }
                }
                #endregion

                #region ~class Par_ActorSettings8_Lichtszenenummer
                /// <summary>
                /// Actor-8 type for group type 4.
                /// </summary>
                [Serializable]
                [Parameter("14D16BE6-DECC-40CB-A36E-D17913214B90", Conditional = true)]
                public class Par_ActorSettings8_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// Private, so instances are created only through Create.
                    /// </summary>
                    private Par_ActorSettings8_Lichtszenenummer()
                    { }

                    /// <summary>
                    /// True only for group type 4, with at least 8 objects.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 4)
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings8_Lichtszenenummer Create()
                    {
                        Par_ActorSettings8_Lichtszenenummer newPar = new Par_ActorSettings8_Lichtszenenummer();
                        // Leading number 239 and position 8.
                        newPar.Initialize(239, AddrAttribute.Matrix_RCD_ID, 5, 1099511627775L, 0, 1099511627775L, ParamType.EnumValue, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 8, 0, true, new System.Guid("14D16BE6-DECC-40CB-A36E-D17913214B90"));
                        return newPar;
                    }
                }
                #endregion

                #region ~class Par_ActorSettings8_2Byte
                /// <summary>
                /// Actor-8 type for group type 3.
                /// </summary>
                [Serializable]
                [Parameter("098F9B1F-14A3-4F0B-8DFC-849EA71C23CB", Conditional = true)]
                public class Par_ActorSettings8_2Byte : Parameter
                {
                    /// <summary>
                    /// Private, so instances come only from Create.
                    /// </summary>
                    private Par_ActorSettings8_2Byte()
                    { }

                    /// <summary>
                    /// Compares with 3, matching the 2Byte types at the other positions.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3)
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings8_2Byte Create()
                    {
                        Par_ActorSettings8_2Byte newPar = new Par_ActorSettings8_2Byte();
                        // Last actor-8 Create; its Guid repeats the attribute above.
                        newPar.Initialize(239, AddrAttribute.Matrix_RCD_ID, 5, 1099511627775L, 0, 1099511627775L, ParamType.EnumValue, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 8, 0, true, new System.Guid("098F9B1F-14A3-4F0B-8DFC-849EA71C23CB"));
                        return newPar;
                    }
                }
                #endregion

                #region ~class Par_ActorSettings9OnOff
                /// <summary>
                /// First actor-9 type, selected by group type 0.
                /// </summary>
                [Serializable]
                [Parameter("420658EA-3C4E-4562-93CD-ADFD0F9F7767", Conditional = true)]
                public class Par_ActorSettings9OnOff : Parameter
                {
                    /// <summary>
                    /// Private, so instances are made only by Create.
                    /// </summary>
                    private Par_ActorSettings9OnOff()
                    { }

                    /// <summary>
                    /// Needs at least 9 objects; with 9, this and the actor-6 to actor-8 checks can
                    /// all return true, each for its own position.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0)
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings9OnOff Create()
                    {
                        Par_ActorSettings9OnOff newPar = new Par_ActorSettings9OnOff();
                        // 244 = 229 + 5 × (9 − 6).
                        newPar.Initialize(244, AddrAttribute.Matrix_RCD_ID, 5, 1099511627775L, 0, 1099511627775L, ParamType.EnumValue, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 9, 0, true, new System.Guid("420658EA-3C4E-4562-93CD-ADFD0F9F7767"));
                        return newPar;
                    }
                }
                #endregion

                #region ~class Par_ActorSettings9Percent
                /// <summary>
                /// Actor-9 type for group type 1.
                /// </summary>
                [Serializable]
                [Parameter("6A24F414-9629-42F8-9BE9-9D85B5C544FA", Conditional = true)]
                public class Par_ActorSettings9Percent : Parameter
                {
                    /// <summary>
                    /// Private, so instances come only from Create.
                    /// </summary>
                    private Par_ActorSettings9Percent()
                    { }

                    /// <summary>
                    /// Trace: object count 10 and actor-9 group type 1 gives true; group type 0
                    /// gives false here but true in the OnOff type above.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1)
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings9Percent Create()
                    {
                        Par_ActorSettings9Percent newPar = new Par_ActorSettings9Percent();
                        // Leading number 244 and position 9.
                        newPar.Initialize(244, AddrAttribute.Matrix_RCD_ID, 5, 1099511627775L, 0, 1099511627775L, ParamType.EnumValue, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 9, 0, true, new System.Guid("6A24F414-9629-42F8-9BE9-9D85B5C544FA"));
                        return newPar;
                    }
                }
                #endregion

                #region ~class Par_ActorSettings9_0_255
                /// <summary>
                /// Actor-9 type for group type 2.
                /// </summary>
                [Serializable]
                [Parameter("E4763A41-3D82-489C-8659-E7BB85BA0D1F", Conditional = true)]
                public class Par_ActorSettings9_0_255 : Parameter
                {
                    /// <summary>
                    /// Private, so instances come only from Create.
                    /// </summary>
                    private Par_ActorSettings9_0_255()
                    { }

                    /// <summary>
                    /// True only when the count is at least 9 and the actor-9 group type equals 2.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2)
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings9_0_255 Create()
                    {
                        Par_ActorSettings9_0_255 newPar = new Par_ActorSettings9_0_255();
                        // Uses the 0_255 key string, with leading number 244.
                        newPar.Initialize(244, AddrAttribute.Matrix_RCD_ID, 5, 1099511627775L, 0, 1099511627775L, ParamType.EnumValue, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 9, 0, true, new System.Guid("E4763A41-3D82-489C-8659-E7BB85BA0D1F"));
                        return newPar;
                    }
                }
                #endregion

                #region ~class Par_ActorSettings9_Lichtszenenummer
                /// <summary>
                /// Actor-9 type for group type 4.
                /// </summary>
                [Serializable]
                [Parameter("4557FC9F-2171-4311-84C0-CC9533387A05", Conditional = true)]
                public class Par_ActorSettings9_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// Private, so instances are made only by Create.
                    /// </summary>
                    private Par_ActorSettings9_Lichtszenenummer()
                    { }

                    /// <summary>
                    /// Returns false for every code other than 4, and for counts below 9.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4)
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings9_Lichtszenenummer Create()
                    {
                        Par_ActorSettings9_Lichtszenenummer newPar = new Par_ActorSettings9_Lichtszenenummer();
                        // Leading number 244 and position 9, with the Lichtszenenummer key string.
                        newPar.Initialize(244, AddrAttribute.Matrix_RCD_ID, 5, 1099511627775L, 0, 1099511627775L, ParamType.EnumValue, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 9, 0, true, new System.Guid("4557FC9F-2171-4311-84C0-CC9533387A05"));
                        return newPar;
                    }
                }
                #endregion

                #region ~class Par_ActorSettings9_2Byte
                /// <summary>
                /// Actor-9 type for group type 3.
                /// </summary>
                [Serializable]
                [Parameter("BF66F469-2524-4B1D-9AB0-E151DBC109B8", Conditional = true)]
                public class Par_ActorSettings9_2Byte : Parameter
                {
                    /// <summary>
                    /// Private, so instances come only through Create.
                    /// </summary>
                    private Par_ActorSettings9_2Byte()
                    { }

                    /// <summary>
                    /// Trace: object count 9 and group type 3 gives true; count 8 gives false
                    /// without reading the group type.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3)
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings9_2Byte Create()
                    {
                        Par_ActorSettings9_2Byte newPar = new Par_ActorSettings9_2Byte();
                        // Last actor-9 Create, with leading number 244.
                        newPar.Initialize(244, AddrAttribute.Matrix_RCD_ID, 5, 1099511627775L, 0, 1099511627775L, ParamType.EnumValue, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 9, 0, true, new System.Guid("BF66F469-2524-4B1D-9AB0-E151DBC109B8"));
                        return newPar;
                    }
                }
                #endregion

                #region ~class Par_ActorSettings10OnOff
                /// <summary>
                /// Actor-10 type for group type 0, at the highest position in this file.
                /// </summary>
                [Serializable]
                [Parameter("49AFA58C-84A8-44A6-A993-A2188904C31C", Conditional = true)]
                public class Par_ActorSettings10OnOff : Parameter
                {
                    /// <summary>
                    /// Private, so instances come only from Create.
                    /// </summary>
                    private Par_ActorSettings10OnOff()
                    { }

                    /// <summary>
                    /// Needs at least 10 objects, the largest threshold tested here.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Trace: count 10 and actor-10 group type 0 gives true; count 9 gives
                        // false without reading the group type.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0)
                        {
                            return true;
                        }
                        return false;
                    }

                    public static Par_ActorSettings10OnOff Create()
                    {
                        Par_ActorSettings10OnOff newPar = new Par_ActorSettings10OnOff();
                        // 249 = 229 + 5 × (10 − 6), the last value of the series; the position
                        // argument is 10.
                        newPar.Initialize(249, AddrAttribute.Matrix_RCD_ID, 5, 1099511627775L, 0, 1099511627775L, ParamType.EnumValue, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 10, 0, true, new System.Guid("49AFA58C-84A8-44A6-A993-A2188904C31C"));
                        return newPar;
                    }
                }
                #endregion

                #region ~class Par_ActorSettings10Percent
                [Serializable]
                [Parameter("6AAAB51B-7D7F-4F72-8660-F4C30A81FA4D", Conditional = true)]
                public partial class Par_ActorSettings10Percent : Parameter
                {
                    /// <summary>
                    /// Private, so code outside the class cannot construct this actor-10 type with
                    /// new.
                    /// </summary>
                    private Par_ActorSettings10Percent()
                    {}
                }
                #endregion
            }
            #endregion
        }
        #endregion
    }
}
