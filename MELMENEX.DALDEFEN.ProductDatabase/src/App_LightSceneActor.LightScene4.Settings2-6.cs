/*
 * Defines conditional parameter classes for actor groups 2 to 6 of the fourth light-scene column,
 * one class for each pair of group number and group-type code. Each class pairs a static CanCreate
 * guard with a static Create factory. CanCreate reads the global object count and that group's
 * type code from ParameterValueList. Create builds the instance through the private constructor
 * and configures it with Parameter.Initialize. Create does not call CanCreate, so the guard only
 * applies if the caller checks it first. Variants of one group share an address and differ only in
 * value-type string and Guid, so at most one of them qualifies at a time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;
using MELMENEX.DALDEFEN.ProductDatabase;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
    #region "Application"

    public partial class App_LightSceneActor : Application
    {
        #region "Vector"

        #region "Matrix_LightScene"

        public partial class Matrix_LightScene : Parameter
        {
            #region "Vector"

            #region "Col_LightScene4"

                public partial class Col_LightScene4 : Parameter
                {
                    #region "Einstellung ohne Darstellung auf Keypad"

                    /// <summary>
                    /// Group-2 variant chosen when Par_ActorGroupType2 holds code 2, configured
                    /// with the "Var_Float_0_255" value type; it shares address 609 with the other
                    /// group-2 classes below.
                    /// </summary>
                    [Serializable]
                    [ParameterAttribute("9935971C-FE01-4965-B41C-C35A85EA645D", Conditional = true)]
                    public class Par_ActorSettings2_0_255 : Parameter
                    {
                        /// <summary>
                        /// Private, so instances come only from the static Create below, which
                        /// keeps every instance configured by Initialize.
                        /// </summary>
                        private Par_ActorSettings2_0_255() { }

                        /// <summary>
                        /// Returns true only when both conditions hold, for example NumberOfObjects
                        /// 2 and ActorGroupType2 2; with NumberOfObjects 1 the &amp;&amp;
                        /// short-circuits and the type code is not read.
                        /// </summary>
                        public static bool CanCreate()
                        {
                            // GlobalList is keyed by a page-level setting while List is keyed by a
                            // column of the light-scene matrix, so the guard combines a
                            // device-wide count with a per-group choice.
                            if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 &&
                                ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2)
                                return true;
                            // Reached when fewer than two objects exist or group 2 holds any code
                            // other than 2.
                            return false;
                        }

                        /// <summary>
                        /// Builds a fresh instance on every call; nothing is cached, so two calls
                        /// give two separate objects with identical settings.
                        /// </summary>
                        public static Matrix_LightScene.Col_LightScene4.Par_ActorSettings2_0_255 Create()
                        {
                            Matrix_LightScene.Col_LightScene4.Par_ActorSettings2_0_255 Item = new Matrix_LightScene.Col_LightScene4.Par_ActorSettings2_0_255();
                            // The arguments are: 609 is the address shared by all group-2
                            // variants, 5 is passed in every class here, 1099511627775 appears
                            // twice, and Convert.ToByte((UInt64)0) supplies byte 0. Next come the
                            // caption from the resource key "Text_AktorVoreinstellung", the
                            // value-type string, the group number 2, 0, true, and the same Guid as
                            // the ParameterAttribute.
                            Item.Initialize(609, AddrAttribute.Addr_NonVolatile, 5, 1099511627775, Convert.ToByte((UInt64)0), 1099511627775, ParamType.Var_ActorSettings, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 2, 0, true, new Guid("9935971C-FE01-4965-B41C-C35A85EA645D"));
                            // The object is returned already initialized; callers do not need to
                            // call Initialize again.
                            return Item;
                        }
                    }

                    /// <summary>
                    /// Group-2 variant for type code 4, using the "Var_FloatValue_1_32" value type
                    /// at the same address 609.
                    /// </summary>
                    [Serializable]
                    [ParameterAttribute("A17724F1-37F3-4A70-9C23-18A5A3BBD3C8", Conditional = true)]
                    public class Par_ActorSettings2_Lichtszenenummer : Parameter
                    {
                        /// <summary>
                        /// Private so that Create is the only way to obtain a configured instance.
                        /// </summary>
                        private Par_ActorSettings2_Lichtszenenummer() { }

                        /// <summary>
                        /// Same object-count threshold as the other group-2 classes; only the
                        /// compared code differs, which keeps the group-2 checks mutually
                        /// exclusive.
                        /// </summary>
                        public static bool CanCreate()
                        {
                            // Example: NumberOfObjects 4 and ActorGroupType2 4 gives true, while
                            // ActorGroupType2 2 fails here and passes Par_ActorSettings2_0_255
                            // instead.
                            if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 &&
                                ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 4)
                                return true;
                            // False for every group-2 code except 4, or when fewer than two
                            // objects exist.
                            return false;
                        }

                        /// <summary>
                        /// Factory paired with the CanCreate check above; it does not repeat that
                        /// check.
                        /// </summary>
                        public static Matrix_LightScene.Col_LightScene4.Par_ActorSettings2_Lichtszenenummer Create()
                        {
                            Matrix_LightScene.Col_LightScene4.Par_ActorSettings2_Lichtszenenummer Item = new Matrix_LightScene.Col_LightScene4.Par_ActorSettings2_Lichtszenenummer();
                            // Differs from the 0_255 variant only in the value-type string and the
                            // Guid; address, group number and caption key are identical.
                            Item.Initialize(609, AddrAttribute.Addr_NonVolatile, 5, 1099511627775, Convert.ToByte((UInt64)0), 1099511627775, ParamType.Var_ActorSettings, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 2, 0, true, new Guid("A17724F1-37F3-4A70-9C23-18A5A3BBD3C8"));
                            return Item;
                        }
                    }

                    /// <summary>
                    /// Group-2 variant for type code 3, using the "Var_Float20_100" value type. The
                    /// classes are declared in the order 2, 4, 3 of their codes, so the declaration
                    /// order does not follow the code order.
                    /// </summary>
                    [Serializable]
                    [ParameterAttribute("4AB3B584-EB2C-4025-95A5-743408289AB6", Conditional = true)]
                    public class Par_ActorSettings2_2Byte : Parameter
                    {
                        /// <summary>
                        /// Private; use Create.
                        /// </summary>
                        private Par_ActorSettings2_2Byte() { }

                        /// <summary>
                        /// Matches code 3, which no other group-2 class here compares against.
                        /// </summary>
                        public static bool CanCreate()
                        {
                            // Example: NumberOfObjects 2 and ActorGroupType2 3 gives true;
                            // NumberOfObjects 2 and ActorGroupType2 0 gives false for all three
                            // group-2 classes.
                            if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 &&
                                ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3)
                                return true;
                            // False otherwise, including when group 2 holds code 0 or 1.
                            return false;
                        }

                        /// <summary>
                        /// Returns a newly constructed and initialized instance.
                        /// </summary>
                        public static Matrix_LightScene.Col_LightScene4.Par_ActorSettings2_2Byte Create()
                        {
                            Matrix_LightScene.Col_LightScene4.Par_ActorSettings2_2Byte Item = new Matrix_LightScene.Col_LightScene4.Par_ActorSettings2_2Byte();
                            // Same address 609 and group number 2 as the other group-2 variants;
                            // only "Var_Float20_100" and the Guid change.
                            Item.Initialize(609, AddrAttribute.Addr_NonVolatile, 5, 1099511627775, Convert.ToByte((UInt64)0), 1099511627775, ParamType.Var_ActorSettings, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 2, 0, true, new Guid("4AB3B584-EB2C-4025-95A5-743408289AB6"));
                            return Item;
                        }
                    }


                    #endregion

                    #region "Einstellung mit Darstellung auf Keypad"

                    /// <summary>
                    /// Group-3 variant for type code 0, with the "Var_ActorSettingsOnOff" value
                    /// type. Group 3 uses address 614, which is 5 above group 2's 609.
                    /// </summary>
                    [Serializable]
                    [ParameterAttribute("F6BF3982-18C0-4768-BB7C-1D3B2C7586EA", Conditional = true)]
                    public class Par_ActorSettings3OnOff : Parameter
                    {
                        /// <summary>
                        /// Private; instances come only from Create.
                        /// </summary>
                        private Par_ActorSettings3OnOff() { }

                        /// <summary>
                        /// Needs at least three objects, so group 3 stays absent when only one or
                        /// two objects are configured.
                        /// </summary>
                        public static bool CanCreate()
                        {
                            // Example: NumberOfObjects 2 fails regardless of ActorGroupType3,
                            // while NumberOfObjects 3 with ActorGroupType3 0 gives true.
                            if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 &&
                                ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0)
                                return true;
                            // Reached when the count is below 3 or group 3 holds a code other than
                            // 0.
                            return false;
                        }

                        /// <summary>
                        /// Does not check CanCreate; the caller decides whether this variant should
                        /// exist.
                        /// </summary>
                        public static Matrix_LightScene.Col_LightScene4.Par_ActorSettings3OnOff Create()
                        {
                            Matrix_LightScene.Col_LightScene4.Par_ActorSettings3OnOff Item = new Matrix_LightScene.Col_LightScene4.Par_ActorSettings3OnOff();
                            // Group number 3 and address 614 replace group 2's 2 and 609; the
                            // other fixed arguments are unchanged.
                            Item.Initialize(614, AddrAttribute.Addr_NonVolatile, 5, 1099511627775, Convert.ToByte((UInt64)0), 1099511627775, ParamType.Var_ActorSettings, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 3, 0, true, new Guid("F6BF3982-18C0-4768-BB7C-1D3B2C7586EA"));
                            return Item;
                        }
                    }

                    /// <summary>
                    /// Group-3 variant for type code 1, with the "Var_ActorSettingsPercent" value
                    /// type at address 614.
                    /// </summary>
                    [Serializable]
                    [ParameterAttribute("062ACD0F-CB29-4469-8D3D-4DC6975D4FCA", Conditional = true)]
                    public class Par_ActorSettings3Percent : Parameter
                    {
                        /// <summary>
                        /// Private; use Create.
                        /// </summary>
                        private Par_ActorSettings3Percent() { }

                        /// <summary>
                        /// Mirrors the OnOff check but compares against 1.
                        /// </summary>
                        public static bool CanCreate()
                        {
                            // Example: NumberOfObjects 5 and ActorGroupType3 1 gives true, because
                            // a count above 3 also satisfies >= 3.
                            if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 &&
                                ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1)
                                return true;
                            // False for any other group-3 code or for fewer than three objects.
                            return false;
                        }

                        /// <summary>
                        /// Factory for the Percent variant of group 3.
                        /// </summary>
                        public static Matrix_LightScene.Col_LightScene4.Par_ActorSettings3Percent Create()
                        {
                            Matrix_LightScene.Col_LightScene4.Par_ActorSettings3Percent Item = new Matrix_LightScene.Col_LightScene4.Par_ActorSettings3Percent();
                            // Only the value-type string and Guid differ from the group-3 OnOff
                            // variant.
                            Item.Initialize(614, AddrAttribute.Addr_NonVolatile, 5, 1099511627775, Convert.ToByte((UInt64)0), 1099511627775, ParamType.Var_ActorSettings, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 3, 0, true, new Guid("062ACD0F-CB29-4469-8D3D-4DC6975D4FCA"));
                            return Item;
                        }
                    }

                    /// <summary>
                    /// Group-3 variant for type code 2, with the "Var_Float_0_255" value type, the
                    /// same type string used for group 2's code 2.
                    /// </summary>
                    [Serializable]
                    [ParameterAttribute("97105D01-1ABC-4DFD-BC62-C6AA18E09100", Conditional = true)]
                    public class Par_ActorSettings3_0_255 : Parameter
                    {
                        /// <summary>
                        /// Private; use Create.
                        /// </summary>
                        private Par_ActorSettings3_0_255() { }

                        /// <summary>
                        /// Threshold 3 and code 2.
                        /// </summary>
                        public static bool CanCreate()
                        {
                            // Example: NumberOfObjects 3 and ActorGroupType3 2 gives true.
                            if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 &&
                                ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 2)
                                return true;
                            // False otherwise.
                            return false;
                        }

                        /// <summary>
                        /// Builds the group-3 0_255 variant.
                        /// </summary>
                        public static Matrix_LightScene.Col_LightScene4.Par_ActorSettings3_0_255 Create()
                        {
                            Matrix_LightScene.Col_LightScene4.Par_ActorSettings3_0_255 Item = new Matrix_LightScene.Col_LightScene4.Par_ActorSettings3_0_255();
                            // Same value type as Par_ActorSettings2_0_255 but with group 3 and
                            // address 614.
                            Item.Initialize(614, AddrAttribute.Addr_NonVolatile, 5, 1099511627775, Convert.ToByte((UInt64)0), 1099511627775, ParamType.Var_ActorSettings, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 3, 0, true, new Guid("97105D01-1ABC-4DFD-BC62-C6AA18E09100"));
                            return Item;
                        }
                    }

                    /// <summary>
                    /// Group-3 variant for type code 4, with the "Var_FloatValue_1_32" value type.
                    /// </summary>
                    [Serializable]
                    [ParameterAttribute("D0087FDF-F7AB-4819-AEE2-B3BE2EB3CAF3", Conditional = true)]
                    public class Par_ActorSettings3_Lichtszenenummer : Parameter
                    {
                        /// <summary>
                        /// Private; use Create.
                        /// </summary>
                        private Par_ActorSettings3_Lichtszenenummer() { }

                        /// <summary>
                        /// Threshold 3 and code 4.
                        /// </summary>
                        public static bool CanCreate()
                        {
                            // Example: NumberOfObjects 6 and ActorGroupType3 4 gives true;
                            // ActorGroupType3 3 instead selects Par_ActorSettings3_2Byte.
                            if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 &&
                                ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 4)
                                return true;
                            // False otherwise.
                            return false;
                        }

                        /// <summary>
                        /// Builds the group-3 Lichtszenenummer variant.
                        /// </summary>
                        public static Matrix_LightScene.Col_LightScene4.Par_ActorSettings3_Lichtszenenummer Create()
                        {
                            Matrix_LightScene.Col_LightScene4.Par_ActorSettings3_Lichtszenenummer Item = new Matrix_LightScene.Col_LightScene4.Par_ActorSettings3_Lichtszenenummer();
                            // Address 614 and group 3, with the "Var_FloatValue_1_32" type string.
                            Item.Initialize(614, AddrAttribute.Addr_NonVolatile, 5, 1099511627775, Convert.ToByte((UInt64)0), 1099511627775, ParamType.Var_ActorSettings, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 3, 0, true, new Guid("D0087FDF-F7AB-4819-AEE2-B3BE2EB3CAF3"));
                            return Item;
                        }
                    }

                    /// <summary>
                    /// Group-3 variant for type code 3, with the "Var_Float20_100" value type.
                    /// </summary>
                    [Serializable]
                    [ParameterAttribute("4C9D19DA-B5A0-4347-B74D-564D11B08B49", Conditional = true)]
                    public class Par_ActorSettings3_2Byte : Parameter
                    {
                        /// <summary>
                        /// Private; use Create.
                        /// </summary>
                        private Par_ActorSettings3_2Byte() { }

                        /// <summary>
                        /// Threshold 3 and code 3; together with the four classes above, codes 0 to
                        /// 4 each map to exactly one group-3 class.
                        /// </summary>
                        public static bool CanCreate()
                        {
                            // Example: NumberOfObjects 3 and ActorGroupType3 3 gives true.
                            if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 &&
                                ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3)
                                return true;
                            // False otherwise, including any code outside 0 to 4, which leaves
                            // group 3 with no eligible variant.
                            return false;
                        }

                        /// <summary>
                        /// Builds the group-3 2Byte variant.
                        /// </summary>
                        public static Matrix_LightScene.Col_LightScene4.Par_ActorSettings3_2Byte Create()
                        {
                            Matrix_LightScene.Col_LightScene4.Par_ActorSettings3_2Byte Item = new Matrix_LightScene.Col_LightScene4.Par_ActorSettings3_2Byte();
                            // Same fixed arguments as the other group-3 variants apart from the
                            // value-type string and Guid.
                            Item.Initialize(614, AddrAttribute.Addr_NonVolatile, 5, 1099511627775, Convert.ToByte((UInt64)0), 1099511627775, ParamType.Var_ActorSettings, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 3, 0, true, new Guid("4C9D19DA-B5A0-4347-B74D-564D11B08B49"));
                            return Item;
                        }
                    }
                    #endregion

                    #region "Einstellung mit Darstellung auf Keypad"

                    /// <summary>
                    /// Group-4 variant for type code 0, with the "Var_ActorSettingsOnOff" value
                    /// type at address 619, 5 above group 3.
                    /// </summary>
                    [Serializable]
                    [ParameterAttribute("E8975865-350E-490A-B4FB-E668B9320803", Conditional = true)]
                    public class Par_ActorSettings4OnOff : Parameter
                    {
                        /// <summary>
                        /// Private; use Create.
                        /// </summary>
                        private Par_ActorSettings4OnOff() { }

                        /// <summary>
                        /// Needs at least four objects.
                        /// </summary>
                        public static bool CanCreate()
                        {
                            // Example: NumberOfObjects 3 fails even when ActorGroupType4 is 0;
                            // NumberOfObjects 4 with ActorGroupType4 0 gives true.
                            if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
                                ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0)
                                return true;
                            // False otherwise.
                            return false;
                        }

                        /// <summary>
                        /// Builds the group-4 OnOff variant.
                        /// </summary>
                        public static Matrix_LightScene.Col_LightScene4.Par_ActorSettings4OnOff Create()
                        {
                            Matrix_LightScene.Col_LightScene4.Par_ActorSettings4OnOff Item = new Matrix_LightScene.Col_LightScene4.Par_ActorSettings4OnOff();
                            // Group number 4 and address 619; the other fixed arguments match the
                            // earlier groups.
                            Item.Initialize(619, AddrAttribute.Addr_NonVolatile, 5, 1099511627775, Convert.ToByte((UInt64)0), 1099511627775, ParamType.Var_ActorSettings, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 4, 0, true, new Guid("E8975865-350E-490A-B4FB-E668B9320803"));
                            return Item;
                        }
                    }

                    /// <summary>
                    /// Group-4 variant for type code 1, with the "Var_ActorSettingsPercent" value
                    /// type.
                    /// </summary>
                    [Serializable]
                    [ParameterAttribute("0FBC498F-4AC9-48FF-8AA8-DC4CF293661C", Conditional = true)]
                    public class Par_ActorSettings4Percent : Parameter
                    {
                        /// <summary>
                        /// Private; use Create.
                        /// </summary>
                        private Par_ActorSettings4Percent() { }

                        /// <summary>
                        /// Threshold 4 and code 1.
                        /// </summary>
                        public static bool CanCreate()
                        {
                            // Example: NumberOfObjects 4 and ActorGroupType4 1 gives true.
                            if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
                                ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 1)
                                return true;
                            // False otherwise.
                            return false;
                        }

                        /// <summary>
                        /// Builds the group-4 Percent variant.
                        /// </summary>
                        public static Matrix_LightScene.Col_LightScene4.Par_ActorSettings4Percent Create()
                        {
                            Matrix_LightScene.Col_LightScene4.Par_ActorSettings4Percent Item = new Matrix_LightScene.Col_LightScene4.Par_ActorSettings4Percent();
                            // Address 619 and group 4, with the "Var_ActorSettingsPercent" type
                            // string.
                            Item.Initialize(619, AddrAttribute.Addr_NonVolatile, 5, 1099511627775, Convert.ToByte((UInt64)0), 1099511627775, ParamType.Var_ActorSettings, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 4, 0, true, new Guid("0FBC498F-4AC9-48FF-8AA8-DC4CF293661C"));
                            return Item;
                        }
                    }

                    /// <summary>
                    /// Group-4 variant for type code 2, with the "Var_Float_0_255" value type.
                    /// </summary>
                    [Serializable]
                    [ParameterAttribute("EFB3B8C6-F1D3-411A-B8AF-70729668F2B5", Conditional = true)]
                    public class Par_ActorSettings4_0_255 : Parameter
                    {
                        /// <summary>
                        /// Private; use Create.
                        /// </summary>
                        private Par_ActorSettings4_0_255() { }

                        /// <summary>
                        /// Threshold 4 and code 2.
                        /// </summary>
                        public static bool CanCreate()
                        {
                            // Example: NumberOfObjects 4 and ActorGroupType4 2 gives true.
                            if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
                                ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 2)
                                return true;
                            // False otherwise.
                            return false;
                        }

                        /// <summary>
                        /// Builds the group-4 0_255 variant.
                        /// </summary>
                        public static Matrix_LightScene.Col_LightScene4.Par_ActorSettings4_0_255 Create()
                        {
                            Matrix_LightScene.Col_LightScene4.Par_ActorSettings4_0_255 Item = new Matrix_LightScene.Col_LightScene4.Par_ActorSettings4_0_255();
                            // Address 619 and group 4, with the "Var_Float_0_255" type string.
                            Item.Initialize(619, AddrAttribute.Addr_NonVolatile, 5, 1099511627775, Convert.ToByte((UInt64)0), 1099511627775, ParamType.Var_ActorSettings, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 4, 0, true, new Guid("EFB3B8C6-F1D3-411A-B8AF-70729668F2B5"));
                            return Item;
                        }
                    }

                    /// <summary>
                    /// Group-4 variant for type code 4, with the "Var_FloatValue_1_32" value type.
                    /// </summary>
                    [Serializable]
                    [ParameterAttribute("2C72E748-140F-4B7C-BF7C-3373C74EEBE6", Conditional = true)]
                    public class Par_ActorSettings4_Lichtszenenummer : Parameter
                    {
                        /// <summary>
                        /// Private; use Create.
                        /// </summary>
                        private Par_ActorSettings4_Lichtszenenummer() { }

                        /// <summary>
                        /// Threshold 4 and code 4.
                        /// </summary>
                        public static bool CanCreate()
                        {
                            // Example: NumberOfObjects 4 and ActorGroupType4 4 gives true.
                            if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
                                ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 4)
                                return true;
                            // False otherwise.
                            return false;
                        }

                        /// <summary>
                        /// Builds the group-4 Lichtszenenummer variant.
                        /// </summary>
                        public static Matrix_LightScene.Col_LightScene4.Par_ActorSettings4_Lichtszenenummer Create()
                        {
                            Matrix_LightScene.Col_LightScene4.Par_ActorSettings4_Lichtszenenummer Item = new Matrix_LightScene.Col_LightScene4.Par_ActorSettings4_Lichtszenenummer();
                            // Address 619 and group 4, with the "Var_FloatValue_1_32" type string.
                            Item.Initialize(619, AddrAttribute.Addr_NonVolatile, 5, 1099511627775, Convert.ToByte((UInt64)0), 1099511627775, ParamType.Var_ActorSettings, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 4, 0, true, new Guid("2C72E748-140F-4B7C-BF7C-3373C74EEBE6"));
                            return Item;
                        }
                    }

                    /// <summary>
                    /// Group-4 variant for type code 3, with the "Var_Float20_100" value type.
                    /// </summary>
                    [Serializable]
                    [ParameterAttribute("B62DAF9A-D6FC-4100-9536-577841D5D916", Conditional = true)]
                    public class Par_ActorSettings4_2Byte : Parameter
                    {
                        /// <summary>
                        /// Private; use Create.
                        /// </summary>
                        private Par_ActorSettings4_2Byte() { }

                        /// <summary>
                        /// Threshold 4 and code 3.
                        /// </summary>
                        public static bool CanCreate()
                        {
                            // Example: NumberOfObjects 4 and ActorGroupType4 3 gives true.
                            if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
                                ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 3)
                                return true;
                            // False otherwise.
                            return false;
                        }

                        /// <summary>
                        /// Builds the group-4 2Byte variant.
                        /// </summary>
                        public static Matrix_LightScene.Col_LightScene4.Par_ActorSettings4_2Byte Create()
                        {
                            Matrix_LightScene.Col_LightScene4.Par_ActorSettings4_2Byte Item = new Matrix_LightScene.Col_LightScene4.Par_ActorSettings4_2Byte();
                            // Address 619 and group 4, with the "Var_Float20_100" type string.
                            Item.Initialize(619, AddrAttribute.Addr_NonVolatile, 5, 1099511627775, Convert.ToByte((UInt64)0), 1099511627775, ParamType.Var_ActorSettings, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 4, 0, true, new Guid("B62DAF9A-D6FC-4100-9536-577841D5D916"));
                            return Item;
                        }
                    }
                    #endregion

                    #region "Einstellung mit Darstellung auf Keypad"

                    /// <summary>
                    /// Group-5 variant for type code 0 at address 624, continuing the step of 5
                    /// from 619.
                    /// </summary>
                    [Serializable]
                    [ParameterAttribute("CD539D8D-887B-4DD7-B9DD-E59335252B32", Conditional = true)]
                    public class Par_ActorSettings5OnOff : Parameter
                    {
                        /// <summary>
                        /// Private; use Create.
                        /// </summary>
                        private Par_ActorSettings5OnOff() { }

                        /// <summary>
                        /// Needs at least five objects.
                        /// </summary>
                        public static bool CanCreate()
                        {
                            // Example: NumberOfObjects 5 and ActorGroupType5 0 gives true, while
                            // NumberOfObjects 4 makes every group-5 check false.
                            if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 &&
                                ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0)
                                return true;
                            // False otherwise.
                            return false;
                        }

                        /// <summary>
                        /// Builds the group-5 OnOff variant.
                        /// </summary>
                        public static Matrix_LightScene.Col_LightScene4.Par_ActorSettings5OnOff Create()
                        {
                            Matrix_LightScene.Col_LightScene4.Par_ActorSettings5OnOff Item = new Matrix_LightScene.Col_LightScene4.Par_ActorSettings5OnOff();
                            // Group number 5 and address 624, with the "Var_ActorSettingsOnOff"
                            // type string.
                            Item.Initialize(624, AddrAttribute.Addr_NonVolatile, 5, 1099511627775, Convert.ToByte((UInt64)0), 1099511627775, ParamType.Var_ActorSettings, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 5, 0, true, new Guid("CD539D8D-887B-4DD7-B9DD-E59335252B32"));
                            return Item;
                        }
                    }

                    /// <summary>
                    /// Group-5 variant for type code 1, with the "Var_ActorSettingsPercent" value
                    /// type.
                    /// </summary>
                    [Serializable]
                    [ParameterAttribute("F2CED665-3F9F-4EF1-B796-D55B1966528D", Conditional = true)]
                    public class Par_ActorSettings5Percent : Parameter
                    {
                        /// <summary>
                        /// Private; use Create.
                        /// </summary>
                        private Par_ActorSettings5Percent() { }

                        /// <summary>
                        /// Threshold 5 and code 1.
                        /// </summary>
                        public static bool CanCreate()
                        {
                            // Example: NumberOfObjects 6 and ActorGroupType5 1 gives true.
                            if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 &&
                                ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 1)
                                return true;
                            // False otherwise.
                            return false;
                        }

                        /// <summary>
                        /// Builds the group-5 Percent variant.
                        /// </summary>
                        public static Matrix_LightScene.Col_LightScene4.Par_ActorSettings5Percent Create()
                        {
                            Matrix_LightScene.Col_LightScene4.Par_ActorSettings5Percent Item = new Matrix_LightScene.Col_LightScene4.Par_ActorSettings5Percent();
                            // Address 624 and group 5, with the "Var_ActorSettingsPercent" type
                            // string.
                            Item.Initialize(624, AddrAttribute.Addr_NonVolatile, 5, 1099511627775, Convert.ToByte((UInt64)0), 1099511627775, ParamType.Var_ActorSettings, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 5, 0, true, new Guid("F2CED665-3F9F-4EF1-B796-D55B1966528D"));
                            return Item;
                        }
                    }

                    /// <summary>
                    /// Group-5 variant for type code 2, with the "Var_Float_0_255" value type.
                    /// </summary>
                    [Serializable]
                    [ParameterAttribute("4410A4E5-AC23-4EB3-98FD-E2A4849D2230", Conditional = true)]
                    public class Par_ActorSettings5_0_255 : Parameter
                    {
                        /// <summary>
                        /// Private; use Create.
                        /// </summary>
                        private Par_ActorSettings5_0_255() { }

                        /// <summary>
                        /// Threshold 5 and code 2.
                        /// </summary>
                        public static bool CanCreate()
                        {
                            // Example: NumberOfObjects 5 and ActorGroupType5 2 gives true.
                            if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 &&
                                ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 2)
                                return true;
                            // False otherwise.
                            return false;
                        }

                        /// <summary>
                        /// Builds the group-5 0_255 variant.
                        /// </summary>
                        public static Matrix_LightScene.Col_LightScene4.Par_ActorSettings5_0_255 Create()
                        {
                            Matrix_LightScene.Col_LightScene4.Par_ActorSettings5_0_255 Item = new Matrix_LightScene.Col_LightScene4.Par_ActorSettings5_0_255();
                            // Address 624 and group 5, with the "Var_Float_0_255" type string.
                            Item.Initialize(624, AddrAttribute.Addr_NonVolatile, 5, 1099511627775, Convert.ToByte((UInt64)0), 1099511627775, ParamType.Var_ActorSettings, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 5, 0, true, new Guid("4410A4E5-AC23-4EB3-98FD-E2A4849D2230"));
                            return Item;
                        }
                    }

                    /// <summary>
                    /// Group-5 variant for type code 4, with the "Var_FloatValue_1_32" value type.
                    /// </summary>
                    [Serializable]
                    [ParameterAttribute("28EFFBED-82A2-42F4-9C83-4F51CC6A8506", Conditional = true)]
                    public class Par_ActorSettings5_Lichtszenenummer : Parameter
                    {
                        /// <summary>
                        /// Private; use Create.
                        /// </summary>
                        private Par_ActorSettings5_Lichtszenenummer() { }

                        /// <summary>
                        /// Threshold 5 and code 4.
                        /// </summary>
                        public static bool CanCreate()
                        {
                            // Example: NumberOfObjects 5 and ActorGroupType5 4 gives true.
                            if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 &&
                                ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 4)
                                return true;
                            // False otherwise.
                            return false;
                        }

                        /// <summary>
                        /// Builds the group-5 Lichtszenenummer variant.
                        /// </summary>
                        public static Matrix_LightScene.Col_LightScene4.Par_ActorSettings5_Lichtszenenummer Create()
                        {
                            Matrix_LightScene.Col_LightScene4.Par_ActorSettings5_Lichtszenenummer Item = new Matrix_LightScene.Col_LightScene4.Par_ActorSettings5_Lichtszenenummer();
                            // Address 624 and group 5, with the "Var_FloatValue_1_32" type string.
                            Item.Initialize(624, AddrAttribute.Addr_NonVolatile, 5, 1099511627775, Convert.ToByte((UInt64)0), 1099511627775, ParamType.Var_ActorSettings, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 5, 0, true, new Guid("28EFFBED-82A2-42F4-9C83-4F51CC6A8506"));
                            return Item;
                        }
                    }

                    /// <summary>
                    /// Group-5 variant for type code 3, with the "Var_Float20_100" value type.
                    /// </summary>
                    [Serializable]
                    [ParameterAttribute("8185578F-5D01-4D86-BC02-019D9B436D8B", Conditional = true)]
                    public class Par_ActorSettings5_2Byte : Parameter
                    {
                        /// <summary>
                        /// Private; use Create.
                        /// </summary>
                        private Par_ActorSettings5_2Byte() { }

                        /// <summary>
                        /// Threshold 5 and code 3.
                        /// </summary>
                        public static bool CanCreate()
                        {
                            // Example: NumberOfObjects 5 and ActorGroupType5 3 gives true.
                            if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 &&
                                ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 3)
                                return true;
                            // False otherwise.
                            return false;
                        }

                        /// <summary>
                        /// Builds the group-5 2Byte variant.
                        /// </summary>
                        public static Matrix_LightScene.Col_LightScene4.Par_ActorSettings5_2Byte Create()
                        {
                            Matrix_LightScene.Col_LightScene4.Par_ActorSettings5_2Byte Item = new Matrix_LightScene.Col_LightScene4.Par_ActorSettings5_2Byte();
                            // Address 624 and group 5, with the "Var_Float20_100" type string.
                            Item.Initialize(624, AddrAttribute.Addr_NonVolatile, 5, 1099511627775, Convert.ToByte((UInt64)0), 1099511627775, ParamType.Var_ActorSettings, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 5, 0, true, new Guid("8185578F-5D01-4D86-BC02-019D9B436D8B"));
                            return Item;
                        }
                    }
                    #endregion

                    #region "Einstellung mit Darstellung auf Keypad"

                    /// <summary>
                    /// Group-6 variant for type code 0 at address 629, the highest address used
                    /// here.
                    /// </summary>
                    [Serializable]
                    [ParameterAttribute("6A172F91-F5E1-4C39-8132-DF080950DC5F", Conditional = true)]
                    public class Par_ActorSettings6OnOff : Parameter
                    {
                        /// <summary>
                        /// Private; use Create.
                        /// </summary>
                        private Par_ActorSettings6OnOff() { }

                        /// <summary>
                        /// Needs at least six objects, the largest threshold in this class.
                        /// </summary>
                        public static bool CanCreate()
                        {
                            // Example: NumberOfObjects 6 and ActorGroupType6 0 gives true;
                            // NumberOfObjects 5 makes it false.
                            if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 &&
                                ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0)
                                return true;
                            // False otherwise.
                            return false;
                        }

                        /// <summary>
                        /// Builds the group-6 OnOff variant.
                        /// </summary>
                        public static Matrix_LightScene.Col_LightScene4.Par_ActorSettings6OnOff Create()
                        {
                            Matrix_LightScene.Col_LightScene4.Par_ActorSettings6OnOff Item = new Matrix_LightScene.Col_LightScene4.Par_ActorSettings6OnOff();
                            // Group number 6 and address 629, with the "Var_ActorSettingsOnOff"
                            // type string.
                            Item.Initialize(629, AddrAttribute.Addr_NonVolatile, 5, 1099511627775, Convert.ToByte((UInt64)0), 1099511627775, ParamType.Var_ActorSettings, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 6, 0, true, new Guid("6A172F91-F5E1-4C39-8132-DF080950DC5F"));
                            return Item;
                        }
                    }

                    /// <summary>
                    /// Group-6 variant for type code 1, with the "Var_ActorSettingsPercent" value
                    /// type.
                    /// </summary>
                    [Serializable]
                    [ParameterAttribute("B407C6CC-948F-4F6D-9B12-BEB3EB51BAA7", Conditional = true)]
                    public class Par_ActorSettings6Percent : Parameter
                    {
                        /// <summary>
                        /// Private; use Create.
                        /// </summary>
                        private Par_ActorSettings6Percent() { }

                        /// <summary>
                        /// Threshold 6 and code 1.
                        /// </summary>
                        public static bool CanCreate()
                        {
                            // Example: NumberOfObjects 6 and ActorGroupType6 1 gives true.
                            if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 &&
                                ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 1)
                                return true;
                            // False otherwise.
                            return false;
                        }

                        /// <summary>
                        /// Builds the group-6 Percent variant.
                        /// </summary>
                        public static Matrix_LightScene.Col_LightScene4.Par_ActorSettings6Percent Create()
                        {
                            Matrix_LightScene.Col_LightScene4.Par_ActorSettings6Percent Item = new Matrix_LightScene.Col_LightScene4.Par_ActorSettings6Percent();
                            // Address 629 and group 6, with the "Var_ActorSettingsPercent" type
                            // string.
                            Item.Initialize(629, AddrAttribute.Addr_NonVolatile, 5, 1099511627775, Convert.ToByte((UInt64)0), 1099511627775, ParamType.Var_ActorSettings, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 6, 0, true, new Guid("B407C6CC-948F-4F6D-9B12-BEB3EB51BAA7"));
                            return Item;
                        }
                    }

                    [Serializable]
                    [ParameterAttribute("7B5E3DF2-0F2B-4153-BF9A-F21D70718C87", Conditional = true)]
                    public partial class Par_ActorSettings6_0_255 : Parameter
                    {
                        /// <summary>
                        /// Private constructor of the group-6 code-2 variant; unlike the other
                        /// classes here, this one is declared partial.
                        /// </summary>
                        private Par_ActorSettings6_0_255() { }

                        /// <summary>
                        /// Same pattern as the other group-6 guards: threshold 6 and code 2.
                        /// </summary>
                        public static bool CanCreate()
                        {
                            // Example: NumberOfObjects 6 and ActorGroupType6 2 gives true;
                            // ActorGroupType6 0 instead selects Par_ActorSettings6OnOff.
                            if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 &&
                                ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 2)
                                return true;
                            // False when fewer than six objects exist or group 6 holds any code
                            // other than 2.
                            return false;
                        }

                    }
                    #endregion


                }
            #endregion

            #endregion
        }
        #endregion

        #endregion
    }
    #endregion
}
