/*
 * Defines conditional parameters for actor groups 4 to 8 of a light-scene column, with one nested
 * class for each pair of group index and value kind. Each class pairs a static CanCreate gate with
 * a static Create factory. CanCreate reads the global object count and the group's actor-type code
 * from ParameterValueList. Create builds the instance through a private constructor and
 * Initialize. The five kinds map to codes 0 OnOff, 1 Percent, 2 _0_255, 3 _2Byte and 4
 * _Lichtszenenummer, so for one group at most one class here passes. Initialize's first argument
 * rises by 5 per group, from 4619 for group 4 to 4639 for group 8.
 */
using System;
using System.Collections.Generic;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
    #region Application:LightSceneActor
    public partial class App_LightSceneActor : Application
    {
        #region Values

        public partial class Matrix_LightScene : MELMENEX.pp.ProductData.Parameter
        {
            #region  structure: 
            public partial class Col_LightScene24 : MELMENEX.pp.ProductData.Parameter
            {
                #region unique value: Par_ActorSettings4_0_255
                /// <summary>
                /// Group 4 parameter chosen when that group's actor-type code is 2. The GUID in the
                /// attribute is the same string that Create passes to Initialize. Serializable lets
                /// instances pass through .NET runtime serialization.
                /// </summary>
                [Serializable]
                [Parameter("27B661BF-90F6-4431-949B-25CF9CAE2F04", Conditional = true)]
                public class Par_ActorSettings4_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// The constructor is private, so code outside this class can get an instance
                    /// only from Create, and Create always runs Initialize before returning it.
                    /// </summary>
                    private Par_ActorSettings4_0_255()
                    {
                    }

                    /// <summary>
                    /// Gate for this parameter: it is true only when at least 4 objects are
                    /// configured and group 4's actor type is 2. Create does not call this method,
                    /// so the check holds only if callers use it first.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // The && short-circuits, so with NumberOfObjects 3 the ActorGroupType4
                        // entry in List is never read and the result is false. With 4 objects and
                        // code 2 it returns true. With code 4, the Lichtszenenummer class below
                        // matches instead.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 4) && 
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"]  == 2))
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Construction and initialization happen in one call. If Initialize or the
                    /// resource lookup throws, the caller gets no instance at all, never a
                    /// half-filled one.
                    /// </summary>
                    public static Par_ActorSettings4_0_255 Create()
                    {
                        Par_ActorSettings4_0_255 tmpParameter;
                        tmpParameter = new Par_ActorSettings4_0_255();
                        // Besides the GUID, only the value-list name differs among the group-4
                        // classes, here Var_Float_0_255. They all share 4619 as the first argument
                        // and 4 as the group index. The label is fetched from the resource key
                        // Text_AktorVoreinstellung each time Create runs.
                        tmpParameter.Initialize(4619, AddrAttribute.Readonly, 5, 0x0000FFFFFFFFFFUL, (byte)0, 0x0000FFFFFFFFFFL, ParamType.Var,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 4, 0, true, new Guid("27B661BF-90F6-4431-949B-25CF9CAE2F04"));
                        return tmpParameter;
                    }
                }
                #endregion

                #region unique value: Par_ActorSettings4_Lichtszenenummer
                /// <summary>
                /// Group 4 parameter for actor-type code 4. It shares its address arguments with
                /// the other group-4 classes and differs from them in value list and GUID.
                /// </summary>
                [Serializable]
                [Parameter("6ECB2CF7-52EC-4A2E-853A-62FFEF136ECE", Conditional = true)]
                public class Par_ActorSettings4_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private so that Create is the only way in and Initialize cannot be skipped.
                    /// </summary>
                    private Par_ActorSettings4_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// True when there are at least 4 objects and group 4's type is 4. Because the
                    /// test uses == on a single code, this gate and the _0_255 and _2Byte gates of
                    /// group 4 never pass together.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: with NumberOfObjects 6 and ActorGroupType4 4, both tests hold
                        // and the method returns true. With ActorGroupType4 3, the result is false
                        // here and the _2Byte class passes instead.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 4) && 
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"]  == 4))
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Returns a new, already initialized instance and never a cached one. Each
                    /// call allocates again.
                    /// </summary>
                    public static Par_ActorSettings4_Lichtszenenummer Create()
                    {
                        Par_ActorSettings4_Lichtszenenummer tmpParameter;
                        tmpParameter = new Par_ActorSettings4_Lichtszenenummer();
                        // The arguments are identical to the group-4 _0_255 class except for the
                        // value-list name Var_FloatValue_1_32 and the GUID.
                        tmpParameter.Initialize(4619, AddrAttribute.Readonly, 5, 0x0000FFFFFFFFFFUL, (byte)0, 0x0000FFFFFFFFFFL, ParamType.Var,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 4, 0, true, new Guid("6ECB2CF7-52EC-4A2E-853A-62FFEF136ECE"));
                        return tmpParameter;
                    }
                }
                #endregion

                #region unique value: Par_ActorSettings4_2Byte
                /// <summary>
                /// Group 4 parameter for actor-type code 3, using the Var_Float20_100 value list.
                /// </summary>
                [Serializable]
                [Parameter("A8D0B6D5-960B-4FAA-891E-06379E0A4110", Conditional = true)]
                public class Par_ActorSettings4_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private to route every creation through Create.
                    /// </summary>
                    private Par_ActorSettings4_2Byte()
                    {
                    }

                    /// <summary>
                    /// Needs at least 4 objects and group 4 type 3. Code 3 belongs to this class
                    /// alone among the group-4 classes shown.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects 4 and type 3 pass, giving true. NumberOfObjects
                        // 4 and type 2 fail here and select Par_ActorSettings4_0_255 instead.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 4) && 
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"]  == 3))
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Same creation pattern as the other group-4 factories. Only the value-list
                    /// name and GUID given to Initialize differ.
                    /// </summary>
                    public static Par_ActorSettings4_2Byte Create()
                    {
                        Par_ActorSettings4_2Byte tmpParameter;
                        tmpParameter = new Par_ActorSettings4_2Byte();
                        // The first argument 4619 and group index 4 match the other group-4
                        // classes. The list name Var_Float20_100 is what sets this variant apart.
                        tmpParameter.Initialize(4619, AddrAttribute.Readonly, 5, 0x0000FFFFFFFFFFUL, (byte)0, 0x0000FFFFFFFFFFL, ParamType.Var,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 4, 0, true, new Guid("A8D0B6D5-960B-4FAA-891E-06379E0A4110"));
                        return tmpParameter;
                    }
                }
                #endregion

                #region unique value: Par_ActorSettings5OnOff
                /// <summary>
                /// First group-5 class, chosen for actor-type code 0 with the
                /// Var_ActorSettingsOnOff value list.
                /// </summary>
                [Serializable]
                [Parameter("4B06FC81-521C-4341-9DCA-A4D7E06A813B", Conditional = true)]
                public class Par_ActorSettings5OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private so that instances exist only after Initialize has run in Create.
                    /// </summary>
                    private Par_ActorSettings5OnOff()
                    {
                    }

                    /// <summary>
                    /// The threshold rises to 5 because this concerns the fifth group. With only 4
                    /// objects, every group-5 gate here is false, whatever ActorGroupType5 holds.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects 5 and ActorGroupType5 0 return true. If the
                        // count is 4, the ActorGroupType5 lookup is skipped by short-circuiting.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 5) && 
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]  == 0))
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Builds and initializes a group-5 OnOff instance in one step.
                    /// </summary>
                    public static Par_ActorSettings5OnOff Create()
                    {
                        Par_ActorSettings5OnOff tmpParameter;
                        tmpParameter = new Par_ActorSettings5OnOff();
                        // The first argument is 4624, which is 4619 + 5 for the next group. The
                        // group index passed is 5. All other fixed arguments equal those of group
                        // 4.
                        tmpParameter.Initialize(4624, AddrAttribute.Readonly, 5, 0x0000FFFFFFFFFFUL, (byte)0, 0x0000FFFFFFFFFFL, ParamType.Var,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 5, 0, true, new Guid("4B06FC81-521C-4341-9DCA-A4D7E06A813B"));
                        return tmpParameter;
                    }
                }
                #endregion

                #region unique value: Par_ActorSettings5Percent
                /// <summary>
                /// Group 5 parameter for actor-type code 1, using Var_ActorSettingsPercent.
                /// </summary>
                [Serializable]
                [Parameter("ABA19E51-15B2-48E4-92A0-A6459524DC26", Conditional = true)]
                public class Par_ActorSettings5Percent : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private so that Create controls initialization.
                    /// </summary>
                    private Par_ActorSettings5Percent()
                    {
                    }

                    /// <summary>
                    /// True for at least 5 objects and group 5 type 1. Only one of the five group-5
                    /// gates can be true for a given type code.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects 8 and type 1 return true. Type 0 fails here and
                        // selects Par_ActorSettings5OnOff.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 5) && 
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]  == 1))
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Factory for the group-5 Percent variant. It does not consult CanCreate.
                    /// </summary>
                    public static Par_ActorSettings5Percent Create()
                    {
                        Par_ActorSettings5Percent tmpParameter;
                        tmpParameter = new Par_ActorSettings5Percent();
                        // Same 4624 and group index 5 as the other group-5 classes. Only the list
                        // name and GUID differ.
                        tmpParameter.Initialize(4624, AddrAttribute.Readonly, 5, 0x0000FFFFFFFFFFUL, (byte)0, 0x0000FFFFFFFFFFL, ParamType.Var,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 5, 0, true, new Guid("ABA19E51-15B2-48E4-92A0-A6459524DC26"));
                        return tmpParameter;
                    }
                }
                #endregion

                #region unique value: Par_ActorSettings5_0_255
                /// <summary>
                /// Group 5 parameter for actor-type code 2, using Var_Float_0_255 as group 4's
                /// code-2 class does.
                /// </summary>
                [Serializable]
                [Parameter("2DD17A07-492F-41B4-B6B3-B4886F173118", Conditional = true)]
                public class Par_ActorSettings5_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private to force construction through Create.
                    /// </summary>
                    private Par_ActorSettings5_0_255()
                    {
                    }

                    /// <summary>
                    /// Requires at least 5 objects and group 5 type 2.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects 5 and type 2 give true. NumberOfObjects 5 and
                        // type 4 give false here and true for the Lichtszenenummer class below.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 5) && 
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]  == 2))
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Returns a freshly initialized group-5 _0_255 instance.
                    /// </summary>
                    public static Par_ActorSettings5_0_255 Create()
                    {
                        Par_ActorSettings5_0_255 tmpParameter;
                        tmpParameter = new Par_ActorSettings5_0_255();
                        // Only the first argument 4624 and group index 5 differ from
                        // Par_ActorSettings4_0_255, apart from the GUID.
                        tmpParameter.Initialize(4624, AddrAttribute.Readonly, 5, 0x0000FFFFFFFFFFUL, (byte)0, 0x0000FFFFFFFFFFL, ParamType.Var,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 5, 0, true, new Guid("2DD17A07-492F-41B4-B6B3-B4886F173118"));
                        return tmpParameter;
                    }
                }
                #endregion

                #region unique value: Par_ActorSettings5_Lichtszenenummer
                /// <summary>
                /// Group 5 parameter for actor-type code 4, using Var_FloatValue_1_32.
                /// </summary>
                [Serializable]
                [Parameter("0D6269BE-775C-4672-BDAE-71CADD3CE2AE", Conditional = true)]
                public class Par_ActorSettings5_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private so that every instance is initialized by Create.
                    /// </summary>
                    private Par_ActorSettings5_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// True only for at least 5 objects and group 5 type 4.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects 7 and type 4 return true. Type 3 returns false
                        // and selects the _2Byte class below.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 5) && 
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]  == 4))
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Builds the group-5 Lichtszenenummer instance.
                    /// </summary>
                    public static Par_ActorSettings5_Lichtszenenummer Create()
                    {
                        Par_ActorSettings5_Lichtszenenummer tmpParameter;
                        tmpParameter = new Par_ActorSettings5_Lichtszenenummer();
                        // Shares 4624 and group index 5 with the rest of group 5.
                        tmpParameter.Initialize(4624, AddrAttribute.Readonly, 5, 0x0000FFFFFFFFFFUL, (byte)0, 0x0000FFFFFFFFFFL, ParamType.Var,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 5, 0, true, new Guid("0D6269BE-775C-4672-BDAE-71CADD3CE2AE"));
                        return tmpParameter;
                    }
                }
                #endregion

                #region unique value: Par_ActorSettings5_2Byte
                /// <summary>
                /// Group 5 parameter for actor-type code 3, using Var_Float20_100.
                /// </summary>
                [Serializable]
                [Parameter("365AE94C-CB68-4E90-9051-3CD54F7A9102", Conditional = true)]
                public class Par_ActorSettings5_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private so that Create is the only constructor path.
                    /// </summary>
                    private Par_ActorSettings5_2Byte()
                    {
                    }

                    /// <summary>
                    /// Needs at least 5 objects and group 5 type 3.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects 5 and type 3 return true.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 5) && 
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]  == 3))
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Returns a new, initialized group-5 _2Byte instance.
                    /// </summary>
                    public static Par_ActorSettings5_2Byte Create()
                    {
                        Par_ActorSettings5_2Byte tmpParameter;
                        tmpParameter = new Par_ActorSettings5_2Byte();
                        // This is the last group-5 class with 4624 and index 5. Group 6 below
                        // starts at 4629.
                        tmpParameter.Initialize(4624, AddrAttribute.Readonly, 5, 0x0000FFFFFFFFFFUL, (byte)0, 0x0000FFFFFFFFFFL, ParamType.Var,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 5, 0, true, new Guid("365AE94C-CB68-4E90-9051-3CD54F7A9102"));
                        return tmpParameter;
                    }
                }
                #endregion

                #region unique value: Par_ActorSettings6OnOff
                /// <summary>
                /// First group-6 class, selected for actor-type code 0 with Var_ActorSettingsOnOff.
                /// </summary>
                [Serializable]
                [Parameter("4DCFB0F4-2E34-4944-BC95-E2954E14C2D9", Conditional = true)]
                public class Par_ActorSettings6OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private so that instances only come from Create.
                    /// </summary>
                    private Par_ActorSettings6OnOff()
                    {
                    }

                    /// <summary>
                    /// The object threshold is 6 here. A count of 5 makes every group-6 gate false.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects 6 and ActorGroupType6 0 return true.
                        // NumberOfObjects 5 returns false without reading ActorGroupType6.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 6) && 
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"]  == 0))
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Factory for the group-6 OnOff variant.
                    /// </summary>
                    public static Par_ActorSettings6OnOff Create()
                    {
                        Par_ActorSettings6OnOff tmpParameter;
                        tmpParameter = new Par_ActorSettings6OnOff();
                        // The first argument is 4629, which is 4624 + 5, and the group index is 6.
                        tmpParameter.Initialize(4629, AddrAttribute.Readonly, 5, 0x0000FFFFFFFFFFUL, (byte)0, 0x0000FFFFFFFFFFL, ParamType.Var,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 6, 0, true, new Guid("4DCFB0F4-2E34-4944-BC95-E2954E14C2D9"));
                        return tmpParameter;
                    }
                }
                #endregion

                #region unique value: Par_ActorSettings6Percent
                /// <summary>
                /// Group 6 parameter for actor-type code 1, using Var_ActorSettingsPercent.
                /// </summary>
                [Serializable]
                [Parameter("117AEFD5-FA33-4957-A4E7-02E2D0464EE9", Conditional = true)]
                public class Par_ActorSettings6Percent : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private so that construction goes through Create.
                    /// </summary>
                    private Par_ActorSettings6Percent()
                    {
                    }

                    /// <summary>
                    /// True for at least 6 objects and group 6 type 1.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects 6 and type 1 give true. Type 2 gives false here
                        // and true for Par_ActorSettings6_0_255.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 6) && 
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"]  == 1))
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Returns an initialized group-6 Percent instance.
                    /// </summary>
                    public static Par_ActorSettings6Percent Create()
                    {
                        Par_ActorSettings6Percent tmpParameter;
                        tmpParameter = new Par_ActorSettings6Percent();
                        // Same 4629 and index 6 as the other group-6 classes.
                        tmpParameter.Initialize(4629, AddrAttribute.Readonly, 5, 0x0000FFFFFFFFFFUL, (byte)0, 0x0000FFFFFFFFFFL, ParamType.Var,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 6, 0, true, new Guid("117AEFD5-FA33-4957-A4E7-02E2D0464EE9"));
                        return tmpParameter;
                    }
                }
                #endregion

                #region unique value: Par_ActorSettings6_0_255
                /// <summary>
                /// Group 6 parameter for actor-type code 2, using Var_Float_0_255.
                /// </summary>
                [Serializable]
                [Parameter("068A5558-81B6-4C84-B528-CCED4CB6EF9A", Conditional = true)]
                public class Par_ActorSettings6_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private to keep Initialize from being skipped.
                    /// </summary>
                    private Par_ActorSettings6_0_255()
                    {
                    }

                    /// <summary>
                    /// Requires at least 6 objects and group 6 type 2.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects 8 and type 2 return true.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 6) && 
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"]  == 2))
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Builds the group-6 _0_255 instance.
                    /// </summary>
                    public static Par_ActorSettings6_0_255 Create()
                    {
                        Par_ActorSettings6_0_255 tmpParameter;
                        tmpParameter = new Par_ActorSettings6_0_255();
                        // Uses 4629 and group index 6, with only the list name and GUID differing
                        // from its group-6 siblings.
                        tmpParameter.Initialize(4629, AddrAttribute.Readonly, 5, 0x0000FFFFFFFFFFUL, (byte)0, 0x0000FFFFFFFFFFL, ParamType.Var,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 6, 0, true, new Guid("068A5558-81B6-4C84-B528-CCED4CB6EF9A"));
                        return tmpParameter;
                    }
                }
                #endregion

                #region unique value: Par_ActorSettings6_Lichtszenenummer
                /// <summary>
                /// Group 6 parameter for actor-type code 4, using Var_FloatValue_1_32.
                /// </summary>
                [Serializable]
                [Parameter("79FA9292-A91A-4D08-8B04-A34AC5AADC5A", Conditional = true)]
                public class Par_ActorSettings6_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private so that Create is the only entry point.
                    /// </summary>
                    private Par_ActorSettings6_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// True for at least 6 objects and group 6 type 4.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects 6 and type 4 return true. Type 3 selects the
                        // _2Byte class below instead.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 6) && 
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"]  == 4))
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Returns an initialized group-6 Lichtszenenummer instance.
                    /// </summary>
                    public static Par_ActorSettings6_Lichtszenenummer Create()
                    {
                        Par_ActorSettings6_Lichtszenenummer tmpParameter;
                        tmpParameter = new Par_ActorSettings6_Lichtszenenummer();
                        // 4629 and index 6, as for the rest of group 6.
                        tmpParameter.Initialize(4629, AddrAttribute.Readonly, 5, 0x0000FFFFFFFFFFUL, (byte)0, 0x0000FFFFFFFFFFL, ParamType.Var,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 6, 0, true, new Guid("79FA9292-A91A-4D08-8B04-A34AC5AADC5A"));
                        return tmpParameter;
                    }
                }
                #endregion

                #region unique value: Par_ActorSettings6_2Byte
                /// <summary>
                /// Group 6 parameter for actor-type code 3, using Var_Float20_100.
                /// </summary>
                [Serializable]
                [Parameter("571F64A5-23C6-472C-AD77-121A1B7E7277", Conditional = true)]
                public class Par_ActorSettings6_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private so that all instances pass through Initialize.
                    /// </summary>
                    private Par_ActorSettings6_2Byte()
                    {
                    }

                    /// <summary>
                    /// Needs at least 6 objects and group 6 type 3.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects 6 and type 3 return true.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 6) && 
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"]  == 3))
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Factory for the group-6 _2Byte variant.
                    /// </summary>
                    public static Par_ActorSettings6_2Byte Create()
                    {
                        Par_ActorSettings6_2Byte tmpParameter;
                        tmpParameter = new Par_ActorSettings6_2Byte();
                        // This is the last group-6 class. Group 7 below moves the first argument
                        // to 4634.
                        tmpParameter.Initialize(4629, AddrAttribute.Readonly, 5, 0x0000FFFFFFFFFFUL, (byte)0, 0x0000FFFFFFFFFFL, ParamType.Var,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 6, 0, true, new Guid("571F64A5-23C6-472C-AD77-121A1B7E7277"));
                        return tmpParameter;
                    }
                }
                #endregion

                #region unique value: Par_ActorSettings7OnOff
                /// <summary>
                /// First group-7 class, chosen for actor-type code 0 with Var_ActorSettingsOnOff.
                /// </summary>
                [Serializable]
                [Parameter("F4249BEA-8B35-4D77-A10B-07A6D293F296", Conditional = true)]
                public class Par_ActorSettings7OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private so that Create alone constructs instances.
                    /// </summary>
                    private Par_ActorSettings7OnOff()
                    {
                    }

                    /// <summary>
                    /// The threshold is 7 objects. With 6, every group-7 gate is false.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects 7 and ActorGroupType7 0 return true.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 7) && 
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"]  == 0))
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Builds the group-7 OnOff instance.
                    /// </summary>
                    public static Par_ActorSettings7OnOff Create()
                    {
                        Par_ActorSettings7OnOff tmpParameter;
                        tmpParameter = new Par_ActorSettings7OnOff();
                        // The first argument is 4634, which is 4629 + 5, and the group index is 7.
                        tmpParameter.Initialize(4634, AddrAttribute.Readonly, 5, 0x0000FFFFFFFFFFUL, (byte)0, 0x0000FFFFFFFFFFL, ParamType.Var,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 7, 0, true, new Guid("F4249BEA-8B35-4D77-A10B-07A6D293F296"));
                        return tmpParameter;
                    }
                }
                #endregion

                #region unique value: Par_ActorSettings7Percent
                /// <summary>
                /// Group 7 parameter for actor-type code 1, using Var_ActorSettingsPercent.
                /// </summary>
                [Serializable]
                [Parameter("F2C7E5E6-EDBF-4351-81EE-7145755FD57A", Conditional = true)]
                public class Par_ActorSettings7Percent : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private so that instances are always initialized by Create.
                    /// </summary>
                    private Par_ActorSettings7Percent()
                    {
                    }

                    /// <summary>
                    /// True for at least 7 objects and group 7 type 1.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects 7 and type 1 give true. Type 0 selects
                        // Par_ActorSettings7OnOff instead.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 7) && 
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"]  == 1))
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Returns an initialized group-7 Percent instance.
                    /// </summary>
                    public static Par_ActorSettings7Percent Create()
                    {
                        Par_ActorSettings7Percent tmpParameter;
                        tmpParameter = new Par_ActorSettings7Percent();
                        // Same 4634 and index 7 as the other group-7 classes.
                        tmpParameter.Initialize(4634, AddrAttribute.Readonly, 5, 0x0000FFFFFFFFFFUL, (byte)0, 0x0000FFFFFFFFFFL, ParamType.Var,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 7, 0, true, new Guid("F2C7E5E6-EDBF-4351-81EE-7145755FD57A"));
                        return tmpParameter;
                    }
                }
                #endregion

                #region unique value: Par_ActorSettings7_0_255
                /// <summary>
                /// Group 7 parameter for actor-type code 2, using Var_Float_0_255.
                /// </summary>
                [Serializable]
                [Parameter("41285C31-D545-4C33-A0B1-F6DFB3D3273A", Conditional = true)]
                public class Par_ActorSettings7_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private to route construction through Create.
                    /// </summary>
                    private Par_ActorSettings7_0_255()
                    {
                    }

                    /// <summary>
                    /// Requires at least 7 objects and group 7 type 2.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects 8 and type 2 return true.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 7) && 
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"]  == 2))
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Builds the group-7 _0_255 instance.
                    /// </summary>
                    public static Par_ActorSettings7_0_255 Create()
                    {
                        Par_ActorSettings7_0_255 tmpParameter;
                        tmpParameter = new Par_ActorSettings7_0_255();
                        // Uses 4634 and group index 7.
                        tmpParameter.Initialize(4634, AddrAttribute.Readonly, 5, 0x0000FFFFFFFFFFUL, (byte)0, 0x0000FFFFFFFFFFL, ParamType.Var,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 7, 0, true, new Guid("41285C31-D545-4C33-A0B1-F6DFB3D3273A"));
                        return tmpParameter;
                    }
                }
                #endregion

                #region unique value: Par_ActorSettings7_Lichtszenenummer
                /// <summary>
                /// Group 7 parameter for actor-type code 4, using Var_FloatValue_1_32.
                /// </summary>
                [Serializable]
                [Parameter("4551393A-48CD-4AA0-BB70-54BF78BACC81", Conditional = true)]
                public class Par_ActorSettings7_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private so that Create is the only way to get an instance.
                    /// </summary>
                    private Par_ActorSettings7_Lichtszenenummer()
                    {
                    }

                    /// <summary>
                    /// True for at least 7 objects and group 7 type 4.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects 7 and type 4 return true.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 7) && 
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"]  == 4))
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Returns an initialized group-7 Lichtszenenummer instance.
                    /// </summary>
                    public static Par_ActorSettings7_Lichtszenenummer Create()
                    {
                        Par_ActorSettings7_Lichtszenenummer tmpParameter;
                        tmpParameter = new Par_ActorSettings7_Lichtszenenummer();
                        // 4634 and index 7, matching the rest of group 7.
                        tmpParameter.Initialize(4634, AddrAttribute.Readonly, 5, 0x0000FFFFFFFFFFUL, (byte)0, 0x0000FFFFFFFFFFL, ParamType.Var,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 7, 0, true, new Guid("4551393A-48CD-4AA0-BB70-54BF78BACC81"));
                        return tmpParameter;
                    }
                }
                #endregion

                #region unique value: Par_ActorSettings7_2Byte
                /// <summary>
                /// Group 7 parameter for actor-type code 3, using Var_Float20_100.
                /// </summary>
                [Serializable]
                [Parameter("47DF189A-2F8B-4B5C-B731-FFDBE19CDF02", Conditional = true)]
                public class Par_ActorSettings7_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private so that Initialize cannot be bypassed.
                    /// </summary>
                    private Par_ActorSettings7_2Byte()
                    {
                    }

                    /// <summary>
                    /// Needs at least 7 objects and group 7 type 3.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects 7 and type 3 return true.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 7) && 
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"]  == 3))
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Factory for the group-7 _2Byte variant.
                    /// </summary>
                    public static Par_ActorSettings7_2Byte Create()
                    {
                        Par_ActorSettings7_2Byte tmpParameter;
                        tmpParameter = new Par_ActorSettings7_2Byte();
                        // This is the last group-7 class. Group 8 below uses 4639.
                        tmpParameter.Initialize(4634, AddrAttribute.Readonly, 5, 0x0000FFFFFFFFFFUL, (byte)0, 0x0000FFFFFFFFFFL, ParamType.Var,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 7, 0, true, new Guid("47DF189A-2F8B-4B5C-B731-FFDBE19CDF02"));
                        return tmpParameter;
                    }
                }
                #endregion

                #region unique value: Par_ActorSettings8OnOff
                /// <summary>
                /// First group-8 class, selected for actor-type code 0 with Var_ActorSettingsOnOff.
                /// </summary>
                [Serializable]
                [Parameter("37BE0260-8A3D-4EC6-97F7-4AAFC065DD4B", Conditional = true)]
                public class Par_ActorSettings8OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private so that instances come only from Create.
                    /// </summary>
                    private Par_ActorSettings8OnOff()
                    {
                    }

                    /// <summary>
                    /// The threshold is 8 objects. With 7, no group-8 gate here passes.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects 8 and ActorGroupType8 0 return true.
                        // NumberOfObjects 7 returns false without reading ActorGroupType8.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 8) && 
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"]  == 0))
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Builds the group-8 OnOff instance.
                    /// </summary>
                    public static Par_ActorSettings8OnOff Create()
                    {
                        Par_ActorSettings8OnOff tmpParameter;
                        tmpParameter = new Par_ActorSettings8OnOff();
                        // The first argument is 4639, which is 4634 + 5, and the group index is 8.
                        tmpParameter.Initialize(4639, AddrAttribute.Readonly, 5, 0x0000FFFFFFFFFFUL, (byte)0, 0x0000FFFFFFFFFFL, ParamType.Var,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 8, 0, true, new Guid("37BE0260-8A3D-4EC6-97F7-4AAFC065DD4B"));
                        return tmpParameter;
                    }
                }
                #endregion

                #region unique value: Par_ActorSettings8Percent
                /// <summary>
                /// Group 8 parameter for actor-type code 1, using Var_ActorSettingsPercent.
                /// </summary>
                [Serializable]
                [Parameter("F75010E8-0AF9-46DB-9FF4-AADF25A5F898", Conditional = true)]
                public class Par_ActorSettings8Percent : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private so that Create controls initialization.
                    /// </summary>
                    private Par_ActorSettings8Percent()
                    {
                    }

                    /// <summary>
                    /// True for at least 8 objects and group 8 type 1.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects 8 and type 1 give true. Type 2 gives false here
                        // and passes Par_ActorSettings8_0_255 below.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 8) && 
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"]  == 1))
                        {
                            return true;
                        }
                        return false;
                    }

                    /// <summary>
                    /// Returns an initialized group-8 Percent instance.
                    /// </summary>
                    public static Par_ActorSettings8Percent Create()
                    {
                        Par_ActorSettings8Percent tmpParameter;
                        tmpParameter = new Par_ActorSettings8Percent();
                        // Same 4639 and index 8 as the group-8 OnOff class.
                        tmpParameter.Initialize(4639, AddrAttribute.Readonly, 5, 0x0000FFFFFFFFFFUL, (byte)0, 0x0000FFFFFFFFFFL, ParamType.Var,
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 8, 0, true, new Guid("F75010E8-0AF9-46DB-9FF4-AADF25A5F898"));
                        return tmpParameter;
                    }
                }
                #endregion

                #region unique value: Par_ActorSettings8_0_255
                [Serializable]
                [Parameter("E0D8A52F-50E2-4B3D-911A-CFD4A57E1568", Conditional = true)]
                public partial class Par_ActorSettings8_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private, as in every class here, so that outside code cannot create an
                    /// instance directly.
                    /// </summary>
                    private Par_ActorSettings8_0_255()
                    {
                    }

                    /// <summary>
                    /// Gate for group 8 with actor-type code 2. It requires at least 8 objects.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects 8 and ActorGroupType8 2 return true. Type 0 or
                        // 1 selects the OnOff or Percent class above instead.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 8) && 
                            (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"]  == 2))
                        {
                            return true;
                        }
                        return false;
                    }
                }
                #endregion

            }
            #endregion
        }
        #endregion
    }
    #endregion
}
