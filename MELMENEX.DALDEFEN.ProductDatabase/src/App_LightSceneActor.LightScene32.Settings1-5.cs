/*
 * Defines the actor setting parameters for light scene 32, with one nested class for each pairing
 * of actor group (1 to 5) and actor type. Each class has a static CanCreate gate and a static
 * Create factory. CanCreate reads the object count from ParameterValueList.GlobalList and the
 * group's actor type code from ParameterValueList.List. Create builds the instance through
 * Initialize, using constants that are fixed for each group. Within a group, the type checks use
 * the distinct codes 0 to 4, so for any one type value at most one of that group's classes reports
 * that it can be created.
 */
using System;
using System.Collections.Generic;
using System.Text;

using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.ProductData;
namespace MELMENEX.DALDEFEN.ProductDatabase
{
    /// <summary>
    /// Aktor der Lichtszenen aufruft
    /// </summary>
    public partial class App_LightSceneActor : Application
    {
        public partial class Matrix_LightScene : Parameter
        {
            public partial class Col_LightScene32 : Parameter
            {
                public partial class Par_ActorSettings1OnOff : Parameter
                {
                    /// <summary>
                    /// Offers the group 1 on/off setting only when at least one object is
                    /// configured and actor group type 1 holds code 0. For example, a
                    /// NumberOfObjects of 0 gives false whatever the type code is.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // The keys name a parameter by joining page, column and parameter names
                        // with "+". Because && short-circuits, the List entry for the group type
                        // is not read when the object count is below 1.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 &&
                           ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds the group 1 on/off parameter. Every group 1 class here passes 6204 as
                    /// the first argument and 1 as the group index, so within the group only the
                    /// variable name and the GUID tell the classes apart.
                    /// </summary>
                    public static Par_ActorSettings1OnOff Create()
                    {
                        Par_ActorSettings1OnOff param = new Par_ActorSettings1OnOff();
                        // The localized label comes from the "Text_AktorVoreinstellung" resource,
                        // which every Create in this file uses. The trailing 0 and true are also
                        // the same in every call here.
                        param.Initialize(6204, AddrAttribute.Index_3_Digits, 5, 1099511627775, 0, 1099511627775, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 1, 0, true, new Guid("97CAE807-EC79-49B9-97D4-8813EB9482BA"));
                        return param;
                    }
                }

                /// <summary>
                /// This attribute's GUID string is the same one that Create passes to Initialize
                /// through new Guid(...). When editing, keep both identical so the attribute and
                /// the built parameter carry the same identity.
                /// </summary>
                [Parameter("30646543-35D4-4D6C-8653-3AEC3BD1D057", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings1Percent : Parameter
                {
                    /// <summary>
                    /// Because the constructor is private, code outside the class can only get an
                    /// instance through Create, which always runs Initialize before returning it.
                    /// </summary>
                    private Par_ActorSettings1Percent() { }

                    /// <summary>
                    /// Uses the same object-count threshold as the on/off class but checks type
                    /// code 1. Changing ActorGroupType1 from 0 to 1 therefore moves the group 1
                    /// setting from the on/off class to this one.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 &&
                           ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Differs from the group 1 on/off Create only in the variable name
                    /// "Var_ActorSettingsPercent" and the GUID.
                    /// </summary>
                    public static Par_ActorSettings1Percent Create()
                    {
                        Par_ActorSettings1Percent param = new Par_ActorSettings1Percent();
                        param.Initialize(6204, AddrAttribute.Index_3_Digits, 5, 1099511627775, 0, 1099511627775, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 1, 0, true, new Guid("30646543-35D4-4D6C-8653-3AEC3BD1D057"));
                        return param;
                    }
                }

                [Parameter("F537C6E7-F8BE-459E-AAD2-1FF78D0F11BD", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings1_0_255 : Parameter
                {
                    private Par_ActorSettings1_0_255() { }

                    /// <summary>
                    /// Checks type code 2. For example, with NumberOfObjects 2 and ActorGroupType1
                    /// 2, this returns true and the group 1 classes for codes 0, 1, 3 and 4 return
                    /// false.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 &&
                           ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// The numeric arguments after the address attribute (5, the large constant, 0,
                    /// the large constant) are the same in every Create in this file. Changes
                    /// between classes are limited to the first argument, the variable name, the
                    /// group index and the GUID.
                    /// </summary>
                    public static Par_ActorSettings1_0_255 Create()
                    {
                        Par_ActorSettings1_0_255 param = new Par_ActorSettings1_0_255();
                        param.Initialize(6204, AddrAttribute.Index_3_Digits, 5, 1099511627775, 0, 1099511627775, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 1, 0, true, new Guid("F537C6E7-F8BE-459E-AAD2-1FF78D0F11BD"));
                        return param;
                    }
                }

                /// <summary>
                /// The classes are not in code order. This class checks code 4, and the 2Byte class
                /// after it checks code 3, so go by the compared value and not by position.
                /// </summary>
                [Parameter("CF1B0DC7-F066-43A5-9E1C-C11B9ADFCC12", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings1_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings1_Lichtszenenummer() { }

                    public static bool CanCreate()
                    {
                        // Checks type code 4. A type value outside 0 to 4 matches none of the five
                        // group 1 checks, so no group 1 setting class can be created for it.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 &&
                           ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds the same group 1 parameter shape, here with variable name
                    /// "Var_FloatValue_1_32".
                    /// </summary>
                    public static Par_ActorSettings1_Lichtszenenummer Create()
                    {
                        Par_ActorSettings1_Lichtszenenummer param = new Par_ActorSettings1_Lichtszenenummer();
                        param.Initialize(6204, AddrAttribute.Index_3_Digits, 5, 1099511627775, 0, 1099511627775, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 1, 0, true, new Guid("CF1B0DC7-F066-43A5-9E1C-C11B9ADFCC12"));
                        return param;
                    }
                }

                [Parameter("372E598B-C508-4CD6-9F4A-89B5D558016C", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings1_2Byte : Parameter
                {
                    private Par_ActorSettings1_2Byte() { }

                    /// <summary>
                    /// Checks type code 3, even though this class comes after the code 4 class. The
                    /// five group 1 checks together cover codes 0 through 4, each exactly once.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 &&
                           ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds with variable name "Var_Float20_100". The first argument and group
                    /// index are again 6204 and 1, as in the other group 1 classes.
                    /// </summary>
                    public static Par_ActorSettings1_2Byte Create()
                    {
                        Par_ActorSettings1_2Byte param = new Par_ActorSettings1_2Byte();
                        param.Initialize(6204, AddrAttribute.Index_3_Digits, 5, 1099511627775, 0, 1099511627775, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 1, 0, true, new Guid("372E598B-C508-4CD6-9F4A-89B5D558016C"));
                        return param;
                    }
                }

                /// <summary>
                /// Starts the group 2 classes, which repeat the group 1 pattern with threshold 2,
                /// key Par_ActorGroupType2, first argument 6209 and group index 2.
                /// </summary>
                [Parameter("48B56AAA-7DCC-4159-ACB5-A93FC10F9FBF", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings2OnOff : Parameter
                {
                    private Par_ActorSettings2OnOff() { }

                    /// <summary>
                    /// Requires NumberOfObjects of at least 2. With exactly one object, the group 1
                    /// classes can still apply but every group 2 class returns false, whatever
                    /// ActorGroupType2 holds.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 &&
                           ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// The first argument for group 2 is 6209, which is 5 above group 1's 6204. The
                    /// same step of 5 gives 6214 for group 3 and 6219 for group 4, and the group
                    /// index argument matches the group number.
                    /// </summary>
                    public static Par_ActorSettings2OnOff Create()
                    {
                        Par_ActorSettings2OnOff param = new Par_ActorSettings2OnOff();
                        param.Initialize(6209, AddrAttribute.Index_3_Digits, 5, 1099511627775, 0, 1099511627775, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 2, 0, true, new Guid("48B56AAA-7DCC-4159-ACB5-A93FC10F9FBF"));
                        return param;
                    }
                }

                [Parameter("A1039B4B-0080-490C-8049-157C6E6A04D4", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings2Percent : Parameter
                {
                    private Par_ActorSettings2Percent() { }

                    /// <summary>
                    /// Checks type code 1 for group 2. It reads Par_ActorGroupType2, so group 1's
                    /// type code has no effect on it.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 &&
                           ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds with "Var_ActorSettingsPercent" plus the group 2 first argument and
                    /// index.
                    /// </summary>
                    public static Par_ActorSettings2Percent Create()
                    {
                        Par_ActorSettings2Percent param = new Par_ActorSettings2Percent();
                        param.Initialize(6209, AddrAttribute.Index_3_Digits, 5, 1099511627775, 0, 1099511627775, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 2, 0, true, new Guid("A1039B4B-0080-490C-8049-157C6E6A04D4"));
                        return param;
                    }
                }

                [Parameter("476D822C-946D-4B7D-AEF8-12EC29DC8FF0", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings2_0_255 : Parameter
                {
                    private Par_ActorSettings2_0_255() { }

                    /// <summary>
                    /// Checks type code 2 with the group 2 threshold. For example, a count of 5
                    /// with ActorGroupType2 set to 2 gives true.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 &&
                           ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds with "Var_Float_0_255", 6209 and group index 2.
                    /// </summary>
                    public static Par_ActorSettings2_0_255 Create()
                    {
                        Par_ActorSettings2_0_255 param = new Par_ActorSettings2_0_255();
                        param.Initialize(6209, AddrAttribute.Index_3_Digits, 5, 1099511627775, 0, 1099511627775, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 2, 0, true, new Guid("476D822C-946D-4B7D-AEF8-12EC29DC8FF0"));
                        return param;
                    }
                }

                [Parameter("CA1F48C8-1DD3-4742-8D08-598E27598ED9", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings2_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings2_Lichtszenenummer() { }

                    /// <summary>
                    /// Checks code 4, the code the Lichtszenenummer classes use in every group.
                    /// Placing it after the code 2 class follows the same layout as group 1.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 &&
                           ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 4)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds with "Var_FloatValue_1_32" for group 2.
                    /// </summary>
                    public static Par_ActorSettings2_Lichtszenenummer Create()
                    {
                        Par_ActorSettings2_Lichtszenenummer param = new Par_ActorSettings2_Lichtszenenummer();
                        param.Initialize(6209, AddrAttribute.Index_3_Digits, 5, 1099511627775, 0, 1099511627775, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 2, 0, true, new Guid("CA1F48C8-1DD3-4742-8D08-598E27598ED9"));
                        return param;
                    }
                }

                [Parameter("4D57AD18-FFE2-4C42-B9BE-E343567D8BEA", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings2_2Byte : Parameter
                {
                    private Par_ActorSettings2_2Byte() { }

                    /// <summary>
                    /// Checks code 3, the code the 2Byte classes use in every group.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 &&
                           ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds with "Var_Float20_100", 6209 and group index 2.
                    /// </summary>
                    public static Par_ActorSettings2_2Byte Create()
                    {
                        Par_ActorSettings2_2Byte param = new Par_ActorSettings2_2Byte();
                        param.Initialize(6209, AddrAttribute.Index_3_Digits, 5, 1099511627775, 0, 1099511627775, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 2, 0, true, new Guid("4D57AD18-FFE2-4C42-B9BE-E343567D8BEA"));
                        return param;
                    }
                }

                /// <summary>
                /// Starts the group 3 classes, which use threshold 3, key Par_ActorGroupType3,
                /// first argument 6214 and index 3.
                /// </summary>
                [Parameter("3DCB457F-C523-4211-9C6B-1D71B4244F79", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings3OnOff : Parameter
                {
                    private Par_ActorSettings3OnOff() { }

                    /// <summary>
                    /// True only with at least three objects and type code 0 for group 3. For
                    /// example, a count of 3 with ActorGroupType3 set to 0 gives true, while a
                    /// count of 2 gives false.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 &&
                           ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds the group 3 on/off parameter with 6214 and group index 3. The
                    /// variable name "Var_ActorSettingsOnOff" is shared with the on/off classes of
                    /// the other groups.
                    /// </summary>
                    public static Par_ActorSettings3OnOff Create()
                    {
                        Par_ActorSettings3OnOff param = new Par_ActorSettings3OnOff();
                        param.Initialize(6214, AddrAttribute.Index_3_Digits, 5, 1099511627775, 0, 1099511627775, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 3, 0, true, new Guid("3DCB457F-C523-4211-9C6B-1D71B4244F79"));
                        return param;
                    }
                }

                [Parameter("C179047A-C72D-43AF-8FFE-6236FCDE822C", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings3Percent : Parameter
                {
                    private Par_ActorSettings3Percent() { }

                    /// <summary>
                    /// Checks type code 1 for group 3, guarded by the same count threshold of 3.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 &&
                           ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds with "Var_ActorSettingsPercent", 6214 and group index 3.
                    /// </summary>
                    public static Par_ActorSettings3Percent Create()
                    {
                        Par_ActorSettings3Percent param = new Par_ActorSettings3Percent();
                        param.Initialize(6214, AddrAttribute.Index_3_Digits, 5, 1099511627775, 0, 1099511627775, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 3, 0, true, new Guid("C179047A-C72D-43AF-8FFE-6236FCDE822C"));
                        return param;
                    }
                }

                [Parameter("9973400B-D646-4F78-B14D-031F6C4AF3E5", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings3_0_255 : Parameter
                {
                    private Par_ActorSettings3_0_255() { }

                    /// <summary>
                    /// Checks type code 2 for group 3. As in every group, the count check comes
                    /// first and short-circuits the type lookup.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 &&
                           ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 2)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds with "Var_Float_0_255" for group 3.
                    /// </summary>
                    public static Par_ActorSettings3_0_255 Create()
                    {
                        Par_ActorSettings3_0_255 param = new Par_ActorSettings3_0_255();
                        param.Initialize(6214, AddrAttribute.Index_3_Digits, 5, 1099511627775, 0, 1099511627775, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 3, 0, true, new Guid("9973400B-D646-4F78-B14D-031F6C4AF3E5"));
                        return param;
                    }
                }

                [Parameter("FD3A8035-80A6-4B6E-9164-EC96B37CE9B0", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings3_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings3_Lichtszenenummer() { }

                    /// <summary>
                    /// Checks type code 4 for group 3. With a type value of 4, this is the only
                    /// group 3 class that returns true.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 &&
                           ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 4)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds with "Var_FloatValue_1_32", 6214 and group index 3.
                    /// </summary>
                    public static Par_ActorSettings3_Lichtszenenummer Create()
                    {
                        Par_ActorSettings3_Lichtszenenummer param = new Par_ActorSettings3_Lichtszenenummer();
                        param.Initialize(6214, AddrAttribute.Index_3_Digits, 5, 1099511627775, 0, 1099511627775, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 3, 0, true, new Guid("FD3A8035-80A6-4B6E-9164-EC96B37CE9B0"));
                        return param;
                    }
                }

                [Parameter("1A6DAA5D-C062-44B1-85FA-6CB2085270F6", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings3_2Byte : Parameter
                {
                    private Par_ActorSettings3_2Byte() { }

                    /// <summary>
                    /// Checks type code 3 for group 3.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 &&
                           ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds with "Var_Float20_100" for group 3.
                    /// </summary>
                    public static Par_ActorSettings3_2Byte Create()
                    {
                        Par_ActorSettings3_2Byte param = new Par_ActorSettings3_2Byte();
                        param.Initialize(6214, AddrAttribute.Index_3_Digits, 5, 1099511627775, 0, 1099511627775, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 3, 0, true, new Guid("1A6DAA5D-C062-44B1-85FA-6CB2085270F6"));
                        return param;
                    }
                }

                /// <summary>
                /// Starts the group 4 classes, which use threshold 4, key Par_ActorGroupType4,
                /// first argument 6219 and index 4.
                /// </summary>
                [Parameter("B89F377D-ECBD-4B73-AAA1-0FD509ABCEAD", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings4OnOff : Parameter
                {
                    private Par_ActorSettings4OnOff() { }

                    /// <summary>
                    /// Needs at least four objects and type code 0 for group 4. For example, a
                    /// count of 4 with ActorGroupType4 set to 0 gives true, while a count of 3
                    /// leaves every group 4 class false.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
                           ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds the group 4 on/off parameter with 6219, which is 6204 plus 3 times 5,
                    /// and group index 4.
                    /// </summary>
                    public static Par_ActorSettings4OnOff Create()
                    {
                        Par_ActorSettings4OnOff param = new Par_ActorSettings4OnOff();
                        param.Initialize(6219, AddrAttribute.Index_3_Digits, 5, 1099511627775, 0, 1099511627775, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 4, 0, true, new Guid("B89F377D-ECBD-4B73-AAA1-0FD509ABCEAD"));
                        return param;
                    }
                }

                [Parameter("69E7CEED-3611-489F-9E0F-BE8A4DC2E096", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings4Percent : Parameter
                {
                    private Par_ActorSettings4Percent() { }

                    /// <summary>
                    /// Checks type code 1 for group 4.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
                           ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 1)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds with "Var_ActorSettingsPercent", 6219 and group index 4.
                    /// </summary>
                    public static Par_ActorSettings4Percent Create()
                    {
                        Par_ActorSettings4Percent param = new Par_ActorSettings4Percent();
                        param.Initialize(6219, AddrAttribute.Index_3_Digits, 5, 1099511627775, 0, 1099511627775, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 4, 0, true, new Guid("69E7CEED-3611-489F-9E0F-BE8A4DC2E096"));
                        return param;
                    }
                }

                [Parameter("203B2BE4-D936-42B4-9C91-68696D9F8AA3", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings4_0_255 : Parameter
                {
                    private Par_ActorSettings4_0_255() { }

                    /// <summary>
                    /// Checks type code 2 for group 4, using the same count threshold of 4 as its
                    /// siblings.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
                           ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 2)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds with "Var_Float_0_255" for group 4.
                    /// </summary>
                    public static Par_ActorSettings4_0_255 Create()
                    {
                        Par_ActorSettings4_0_255 param = new Par_ActorSettings4_0_255();
                        param.Initialize(6219, AddrAttribute.Index_3_Digits, 5, 1099511627775, 0, 1099511627775, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 4, 0, true, new Guid("203B2BE4-D936-42B4-9C91-68696D9F8AA3"));
                        return param;
                    }
                }

                [Parameter("82819A25-0837-4B52-B830-339C735ABEA8", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings4_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings4_Lichtszenenummer() { }

                    /// <summary>
                    /// Checks type code 4 for group 4, which matches the Lichtszenenummer classes
                    /// of groups 1 to 3.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
                           ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 4)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds with "Var_FloatValue_1_32", 6219 and group index 4.
                    /// </summary>
                    public static Par_ActorSettings4_Lichtszenenummer Create()
                    {
                        Par_ActorSettings4_Lichtszenenummer param = new Par_ActorSettings4_Lichtszenenummer();
                        param.Initialize(6219, AddrAttribute.Index_3_Digits, 5, 1099511627775, 0, 1099511627775, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 4, 0, true, new Guid("82819A25-0837-4B52-B830-339C735ABEA8"));
                        return param;
                    }
                }

                [Parameter("F4819FCA-94AA-4577-9987-7BDB51032088", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings4_2Byte : Parameter
                {
                    private Par_ActorSettings4_2Byte() { }

                    /// <summary>
                    /// Checks type code 3 for group 4.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 &&
                           ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 3)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds with "Var_Float20_100" for group 4. This completes the set of five
                    /// variants for group 4.
                    /// </summary>
                    public static Par_ActorSettings4_2Byte Create()
                    {
                        Par_ActorSettings4_2Byte param = new Par_ActorSettings4_2Byte();
                        param.Initialize(6219, AddrAttribute.Index_3_Digits, 5, 1099511627775, 0, 1099511627775, ParamType.Enum, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 4, 0, true, new Guid("F4819FCA-94AA-4577-9987-7BDB51032088"));
                        return param;
                    }
                }

                [Parameter("AC52F81F-F6CF-4706-B3F2-3AEA075E256F", Conditional = true)]
                [Serializable]
                public partial class Par_ActorSettings5OnOff : Parameter
                {
                    /// <summary>
                    /// Because the constructor is private, outside code cannot create this class
                    /// directly.
                    /// </summary>
                    private Par_ActorSettings5OnOff() { }

                    /// <summary>
                    /// Needs at least five objects and type code 0 for group 5, read from key
                    /// Par_ActorGroupType5. For example, a count of 4 gives false no matter what
                    /// that key holds.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 &&
                           ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0)
                            return true;
                        else
                            return false;
                    }
                }
            }
        }

    }
}
