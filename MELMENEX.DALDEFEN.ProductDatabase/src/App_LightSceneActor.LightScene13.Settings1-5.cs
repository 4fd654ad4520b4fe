/*
 * Decides which actor-settings parameters exist in the LightScene13 column of the light-scene
 * matrix, and builds them. Each nested class is one parameter for one actor group (1 to 5) and one
 * value kind. Its static CanCreate reads two values: the global "Page_General+Par_NumberOfObjects"
 * count, and the "Matrix_LightScene+Col_ActorType+Par_ActorGroupTypeN" selector for its own group.
 * Its static Create makes an instance and fills it through the base Initialize call. Within one
 * group, each class here tests a different selector value, so at most one of them answers true.
 * Create does not run CanCreate itself, so the caller is expected to check first.
 */
using System;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
    public partial class  App_LightSceneActor: Application 
    {
		#region Paramater

	
		#region Matrix_LightScene

        public partial class Matrix_LightScene: Parameter
        {
        
        #region Col_LightScene13

        public partial class Col_LightScene13: Parameter
        {

        #region Par_ActorSettings1Percent

        public partial class  Par_ActorSettings1Percent: Parameter
        {
            /// <summary>
            /// True only when at least one object is configured and group 1's actor type selector
            /// equals 1, the value tied to the percent variant.
            /// </summary>
            public static bool CanCreate()
            {
                // The global count gates the group number. For example, a count of 0 rejects this
                // class whatever the selector holds, and a count of 3 admits it once the selector
                // is 1.
                if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1
                  && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1)
                {
                    return true;
                }
                // Reached when either test fails, including a selector value matching another
                // variant, so no parameter of this kind is made.
                return false;
            }

            /// <summary>
            /// Builds the instance without checking CanCreate. Calling it when CanCreate is false
            /// still returns a configured parameter.
            /// </summary>
            public static Par_ActorSettings1Percent Create()
            {
                    
                Par_ActorSettings1Percent var = new Par_ActorSettings1Percent();
                // Across the group-1 classes only the value-type string and the Guid change. This
                // Guid is built from its integer and byte parts rather than parsed from a string,
                // and the fourth argument from the end is the group index 1.
                var.Initialize(2404, AddrAttribute.A, 5, 1099511627775, 0, 1099511627775, ParamType.ActorSettings,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsPercent", 1, 0, true, new Guid(0x8a2633f8,0xfad,0x462d,0xa3,0xdf,0xdf,0xfe,0xfa,0x25,0x3d,0xfc));
                return var;
            }
        }


        #endregion Par_ActorSettings1Percent

        #region Par_ActorSettings1_0_255

        /// <summary>
        /// The attribute's identifier is the same Guid that Create parses below. Guid parsing
        /// ignores letter case, so the upper-case and lower-case forms give the same value.
        /// </summary>
        [Serializable]
        [ParameterAttribute("7341DD90-6A8C-4F95-AB54-7E93A2330706", Conditional=true)]
        public class  Par_ActorSettings1_0_255: Parameter
        {
            #region Constructor

            /// <summary>
            /// Private, so outside code cannot call it directly and goes through Create. An object
            /// built here has not had Initialize applied.
            /// </summary>
            Par_ActorSettings1_0_255()
            {
            }

            #endregion Constructor
            /// <summary>
            /// Selector value 2 belongs to the 0_255 variant for group 1. It is also gated by a
            /// count of at least 1 object.
            /// </summary>
            public static bool CanCreate()
            {
                // The count is read from GlobalList, but the selector is read from List under a
                // path naming the ActorType column, not LightScene13.
                if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1
                  && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2)
                {
                    return true;
                }
                return false;
            }

            public static Par_ActorSettings1_0_255 Create()
            {
                    
                Par_ActorSettings1_0_255 var = new Par_ActorSettings1_0_255();
                // Same arguments as the group-1 percent parameter, except that "Var_Float_0_255"
                // names the value type and the Guid is parsed from a string.
                var.Initialize(2404, AddrAttribute.A, 5, 1099511627775, 0, 1099511627775, ParamType.ActorSettings,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float_0_255", 1, 0, true, new Guid("7341dd90-6a8c-4f95-ab54-7e93a2330706"));
                return var;
            }
        }


        #endregion Par_ActorSettings1_0_255

        #region Par_ActorSettings1_Lichtszenenummer

        /// <summary>
        /// The attribute Guid matches the string Create passes to Initialize. Keep the two in step
        /// when either changes.
        /// </summary>
        [Serializable]
        [ParameterAttribute("B2F6D700-8410-467E-A0FE-246E48755A20", Conditional=true)]
        public class  Par_ActorSettings1_Lichtszenenummer: Parameter
        {
            #region Constructor

            /// <summary>
            /// Private like the other constructors, so Create is the normal way to get an
            /// initialized instance.
            /// </summary>
            Par_ActorSettings1_Lichtszenenummer()
            {
            }

            #endregion Constructor
            /// <summary>
            /// This variant is chosen by selector value 4, even though it appears before the 2Byte
            /// variant, which uses 3.
            /// </summary>
            public static bool CanCreate()
            {
                // Example: a count of 2 with ActorGroupType1 set to 4 returns true here, and every
                // other group-1 variant in this file returns false.
                if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1
                  && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4)
                {
                    return true;
                }
                return false;
            }

            public static Par_ActorSettings1_Lichtszenenummer Create()
            {
                    
                Par_ActorSettings1_Lichtszenenummer var = new Par_ActorSettings1_Lichtszenenummer();
                // "Var_FloatValue_1_32" selects the value type. Every other argument is the same
                // as in the rest of the group-1 parameters.
                var.Initialize(2404, AddrAttribute.A, 5, 1099511627775, 0, 1099511627775, ParamType.ActorSettings,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_FloatValue_1_32", 1, 0, true, new Guid("b2f6d700-8410-467e-a0fe-246e48755a20"));
                return var;
            }
        }


        #endregion Par_ActorSettings1_Lichtszenenummer

        #region Par_ActorSettings1_2Byte

        /// <summary>
        /// Attribute Guid and Create's Guid string are the same value, written in different case.
        /// </summary>
        [Serializable]
        [ParameterAttribute("9F693D7A-26A0-45F0-BD2D-947EFC37E79E", Conditional=true)]
        public class  Par_ActorSettings1_2Byte: Parameter
        {
            #region Constructor

            Par_ActorSettings1_2Byte()
            {
            }

            #endregion Constructor
            /// <summary>
            /// Selector value 3 picks this 2Byte variant for group 1. No group-1 class in this file
            /// tests value 0.
            /// </summary>
            public static bool CanCreate()
            {
                // Any selector outside 1 to 4 makes every group-1 class here return false, so
                // group 1 gets no settings parameter from this file.
                if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1
                  && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3)
                {
                    return true;
                }
                return false;
            }

            public static Par_ActorSettings1_2Byte Create()
            {
                    
                Par_ActorSettings1_2Byte var = new Par_ActorSettings1_2Byte();
                // The value type passed here is "Var_Float20_100". The first argument 2404 is
                // shared by all group-1 variants.
                var.Initialize(2404, AddrAttribute.A, 5, 1099511627775, 0, 1099511627775, ParamType.ActorSettings,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float20_100", 1, 0, true, new Guid("9f693d7a-26a0-45f0-bd2d-947efc37e79e"));
                return var;
            }
        }


        #endregion Par_ActorSettings1_2Byte

        #region Par_ActorSettings2OnOff

        /// <summary>
        /// Group-2 block. Each group repeats the same variants, with the first Initialize argument
        /// moved up by 5 and the group index raised by 1.
        /// </summary>
        [Serializable]
        [ParameterAttribute("93F57E3C-34DF-488A-8D19-0DB7B09B986D", Conditional=true)]
        public class  Par_ActorSettings2OnOff: Parameter
        {
            #region Constructor

            /// <summary>
            /// Private constructor. Create is the intended entry point.
            /// </summary>
            Par_ActorSettings2OnOff()
            {
            }

            #endregion Constructor
            /// <summary>
            /// Group 2 needs at least 2 objects, and selector value 0 picks this OnOff variant.
            /// </summary>
            public static bool CanCreate()
            {
                // Example: a count of 1 fails here even if ActorGroupType2 is 0, because the group
                // number must not exceed the object count.
                if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2
                  && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0)
                {
                    return true;
                }
                return false;
            }

            public static Par_ActorSettings2OnOff Create()
            {
                    
                Par_ActorSettings2OnOff var = new Par_ActorSettings2OnOff();
                // 2409 is 2404 + 5 for the second group, and the group index argument is 2. The
                // value type is "Var_ActorSettingsOnOff".
                var.Initialize(2409, AddrAttribute.A, 5, 1099511627775, 0, 1099511627775, ParamType.ActorSettings,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsOnOff", 2, 0, true, new Guid("93f57e3c-34df-488a-8d19-0db7b09b986d"));
                return var;
            }
        }


        #endregion Par_ActorSettings2OnOff

        #region Par_ActorSettings2Percent

        [Serializable]
        [ParameterAttribute("B74D3389-E59A-4B07-9027-B00D5C9878F6", Conditional=true)]
        public class  Par_ActorSettings2Percent: Parameter
        {
            #region Constructor

            Par_ActorSettings2Percent()
            {
            }

            #endregion Constructor
            /// <summary>
            /// Group 2 percent: a count of at least 2 and ActorGroupType2 equal to 1.
            /// </summary>
            public static bool CanCreate()
            {
                if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2
                  && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1)
                {
                    return true;
                }
                return false;
            }

            public static Par_ActorSettings2Percent Create()
            {
                    
                Par_ActorSettings2Percent var = new Par_ActorSettings2Percent();
                // Uses the same value type string as the group-1 percent parameter, with the
                // group-2 first argument and group index.
                var.Initialize(2409, AddrAttribute.A, 5, 1099511627775, 0, 1099511627775, ParamType.ActorSettings,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsPercent", 2, 0, true, new Guid("b74d3389-e59a-4b07-9027-b00d5c9878f6"));
                return var;
            }
        }


        #endregion Par_ActorSettings2Percent

        #region Par_ActorSettings2_0_255

        [Serializable]
        [ParameterAttribute("544A07F0-6921-4875-9249-256B04F8FC58", Conditional=true)]
        public class  Par_ActorSettings2_0_255: Parameter
        {
            #region Constructor

            Par_ActorSettings2_0_255()
            {
            }

            #endregion Constructor
            /// <summary>
            /// Group 2 0_255 variant, picked by selector value 2.
            /// </summary>
            public static bool CanCreate()
            {
                if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2
                  && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2)
                {
                    return true;
                }
                return false;
            }

            public static Par_ActorSettings2_0_255 Create()
            {
                    
                Par_ActorSettings2_0_255 var = new Par_ActorSettings2_0_255();
                // Shares 2409 and index 2 with the other group-2 classes. Only the value type and
                // Guid differ.
                var.Initialize(2409, AddrAttribute.A, 5, 1099511627775, 0, 1099511627775, ParamType.ActorSettings,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float_0_255", 2, 0, true, new Guid("544a07f0-6921-4875-9249-256b04f8fc58"));
                return var;
            }
        }


        #endregion Par_ActorSettings2_0_255

        #region Par_ActorSettings2_Lichtszenenummer

        [Serializable]
        [ParameterAttribute("0D2E1EFF-F86F-4ABC-A4CE-DA1C5E7EAC29", Conditional=true)]
        public class  Par_ActorSettings2_Lichtszenenummer: Parameter
        {
            #region Constructor

            Par_ActorSettings2_Lichtszenenummer()
            {
            }

            #endregion Constructor
            /// <summary>
            /// Group 2 again maps selector value 4 to the Lichtszenenummer variant.
            /// </summary>
            public static bool CanCreate()
            {
                if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2
                  && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 4)
                {
                    return true;
                }
                return false;
            }

            public static Par_ActorSettings2_Lichtszenenummer Create()
            {
                    
                Par_ActorSettings2_Lichtszenenummer var = new Par_ActorSettings2_Lichtszenenummer();
                // Value type "Var_FloatValue_1_32" for group 2.
                var.Initialize(2409, AddrAttribute.A, 5, 1099511627775, 0, 1099511627775, ParamType.ActorSettings,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_FloatValue_1_32", 2, 0, true, new Guid("0d2e1eff-f86f-4abc-a4ce-da1c5e7eac29"));
                return var;
            }
        }


        #endregion Par_ActorSettings2_Lichtszenenummer

        #region Par_ActorSettings2_2Byte

        [Serializable]
        [ParameterAttribute("ED6C058E-5B75-4F58-8FA2-97D4EF23E571", Conditional=true)]
        public class  Par_ActorSettings2_2Byte: Parameter
        {
            #region Constructor

            Par_ActorSettings2_2Byte()
            {
            }

            #endregion Constructor
            /// <summary>
            /// Selector value 3 picks the 2Byte variant for group 2.
            /// </summary>
            public static bool CanCreate()
            {
                if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2
                  && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3)
                {
                    return true;
                }
                return false;
            }

            public static Par_ActorSettings2_2Byte Create()
            {
                    
                Par_ActorSettings2_2Byte var = new Par_ActorSettings2_2Byte();
                // Value type "Var_Float20_100", with first argument 2409 and index 2.
                var.Initialize(2409, AddrAttribute.A, 5, 1099511627775, 0, 1099511627775, ParamType.ActorSettings,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float20_100", 2, 0, true, new Guid("ed6c058e-5b75-4f58-8fa2-97d4ef23e571"));
                return var;
            }
        }


        #endregion Par_ActorSettings2_2Byte

        #region Par_ActorSettings3OnOff

        /// <summary>
        /// Group-3 block: threshold 3, first Initialize argument 2414, group index 3.
        /// </summary>
        [Serializable]
        [ParameterAttribute("387FD40C-9A17-44CC-BA09-ABE5EA3E9A98", Conditional=true)]
        public class  Par_ActorSettings3OnOff: Parameter
        {
            #region Constructor

            Par_ActorSettings3OnOff()
            {
            }

            #endregion Constructor
            /// <summary>
            /// Example: a count of 3 with ActorGroupType3 equal to 0 returns true. A count of 2
            /// rejects every group-3 class.
            /// </summary>
            public static bool CanCreate()
            {
                if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3
                  && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0)
                {
                    return true;
                }
                return false;
            }

            public static Par_ActorSettings3OnOff Create()
            {
                    
                Par_ActorSettings3OnOff var = new Par_ActorSettings3OnOff();
                // 2414 is 2404 + 2×5.
                var.Initialize(2414, AddrAttribute.A, 5, 1099511627775, 0, 1099511627775, ParamType.ActorSettings,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsOnOff", 3, 0, true, new Guid("387fd40c-9a17-44cc-ba09-abe5ea3e9a98"));
                return var;
            }
        }


        #endregion Par_ActorSettings3OnOff

        #region Par_ActorSettings3Percent

        [Serializable]
        [ParameterAttribute("29D420FF-5029-4C05-B36D-1EDC49E635F8", Conditional=true)]
        public class  Par_ActorSettings3Percent: Parameter
        {
            #region Constructor

            Par_ActorSettings3Percent()
            {
            }

            #endregion Constructor
            /// <summary>
            /// Group 3 percent, selector value 1.
            /// </summary>
            public static bool CanCreate()
            {
                if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3
                  && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1)
                {
                    return true;
                }
                return false;
            }

            public static Par_ActorSettings3Percent Create()
            {
                    
                Par_ActorSettings3Percent var = new Par_ActorSettings3Percent();
                var.Initialize(2414, AddrAttribute.A, 5, 1099511627775, 0, 1099511627775, ParamType.ActorSettings,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsPercent", 3, 0, true, new Guid("29d420ff-5029-4c05-b36d-1edc49e635f8"));
                return var;
            }
        }


        #endregion Par_ActorSettings3Percent

        #region Par_ActorSettings3_0_255

        [Serializable]
        [ParameterAttribute("45229D0F-E64D-4C22-A049-E56813949360", Conditional=true)]
        public class  Par_ActorSettings3_0_255: Parameter
        {
            #region Constructor

            Par_ActorSettings3_0_255()
            {
            }

            #endregion Constructor
            /// <summary>
            /// Group 3 0_255, selector value 2.
            /// </summary>
            public static bool CanCreate()
            {
                if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3
                  && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 2)
                {
                    return true;
                }
                return false;
            }

            public static Par_ActorSettings3_0_255 Create()
            {
                    
                Par_ActorSettings3_0_255 var = new Par_ActorSettings3_0_255();
                var.Initialize(2414, AddrAttribute.A, 5, 1099511627775, 0, 1099511627775, ParamType.ActorSettings,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float_0_255", 3, 0, true, new Guid("45229d0f-e64d-4c22-a049-e56813949360"));
                return var;
            }
        }


        #endregion Par_ActorSettings3_0_255

        #region Par_ActorSettings3_Lichtszenenummer

        [Serializable]
        [ParameterAttribute("D8849DFF-FFC1-4EB2-BACF-B0EC6106E706", Conditional=true)]
        public class  Par_ActorSettings3_Lichtszenenummer: Parameter
        {
            #region Constructor

            Par_ActorSettings3_Lichtszenenummer()
            {
            }

            #endregion Constructor
            /// <summary>
            /// Group 3 Lichtszenenummer, selector value 4.
            /// </summary>
            public static bool CanCreate()
            {
                if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3
                  && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 4)
                {
                    return true;
                }
                return false;
            }

            public static Par_ActorSettings3_Lichtszenenummer Create()
            {
                    
                Par_ActorSettings3_Lichtszenenummer var = new Par_ActorSettings3_Lichtszenenummer();
                var.Initialize(2414, AddrAttribute.A, 5, 1099511627775, 0, 1099511627775, ParamType.ActorSettings,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_FloatValue_1_32", 3, 0, true, new Guid("d8849dff-ffc1-4eb2-bacf-b0ec6106e706"));
                return var;
            }
        }


        #endregion Par_ActorSettings3_Lichtszenenummer

        #region Par_ActorSettings3_2Byte

        [Serializable]
        [ParameterAttribute("2412712B-8FF3-45A2-91FA-FE0CDF920AEE", Conditional=true)]
        public class  Par_ActorSettings3_2Byte: Parameter
        {
            #region Constructor

            Par_ActorSettings3_2Byte()
            {
            }

            #endregion Constructor
            /// <summary>
            /// Group 3 2Byte, selector value 3.
            /// </summary>
            public static bool CanCreate()
            {
                if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3
                  && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3)
                {
                    return true;
                }
                return false;
            }

            public static Par_ActorSettings3_2Byte Create()
            {
                    
                Par_ActorSettings3_2Byte var = new Par_ActorSettings3_2Byte();
                // Value type "Var_Float20_100" with the group-3 arguments.
                var.Initialize(2414, AddrAttribute.A, 5, 1099511627775, 0, 1099511627775, ParamType.ActorSettings,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float20_100", 3, 0, true, new Guid("2412712b-8ff3-45a2-91fa-fe0cdf920aee"));
                return var;
            }
        }


        #endregion Par_ActorSettings3_2Byte

        #region Par_ActorSettings4OnOff

        /// <summary>
        /// Group-4 block: threshold 4, first Initialize argument 2419, group index 4.
        /// </summary>
        [Serializable]
        [ParameterAttribute("0AE56F24-09AB-4DE4-BC41-92CD189046CF", Conditional=true)]
        public class  Par_ActorSettings4OnOff: Parameter
        {
            #region Constructor

            Par_ActorSettings4OnOff()
            {
            }

            #endregion Constructor
            /// <summary>
            /// With 4 or more objects and ActorGroupType4 equal to 0, only this group-4 class
            /// returns true.
            /// </summary>
            public static bool CanCreate()
            {
                if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4
                  && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0)
                {
                    return true;
                }
                return false;
            }

            public static Par_ActorSettings4OnOff Create()
            {
                    
                Par_ActorSettings4OnOff var = new Par_ActorSettings4OnOff();
                // 2419 is 2404 + 3×5.
                var.Initialize(2419, AddrAttribute.A, 5, 1099511627775, 0, 1099511627775, ParamType.ActorSettings,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsOnOff", 4, 0, true, new Guid("0ae56f24-09ab-4de4-bc41-92cd189046cf"));
                return var;
            }
        }


        #endregion Par_ActorSettings4OnOff

        #region Par_ActorSettings4Percent

        [Serializable]
        [ParameterAttribute("017587DF-97EB-458D-A595-26D80F12D14C", Conditional=true)]
        public class  Par_ActorSettings4Percent: Parameter
        {
            #region Constructor

            Par_ActorSettings4Percent()
            {
            }

            #endregion Constructor
            /// <summary>
            /// Group 4 percent, selector value 1.
            /// </summary>
            public static bool CanCreate()
            {
                if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4
                  && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 1)
                {
                    return true;
                }
                return false;
            }

            public static Par_ActorSettings4Percent Create()
            {
                    
                Par_ActorSettings4Percent var = new Par_ActorSettings4Percent();
                var.Initialize(2419, AddrAttribute.A, 5, 1099511627775, 0, 1099511627775, ParamType.ActorSettings,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsPercent", 4, 0, true, new Guid("017587df-97eb-458d-a595-26d80f12d14c"));
                return var;
            }
        }


        #endregion Par_ActorSettings4Percent

        #region Par_ActorSettings4_0_255

        [Serializable]
        [ParameterAttribute("36EABFF6-9FD6-4F42-9F5B-45D5360C3B97", Conditional=true)]
        public class  Par_ActorSettings4_0_255: Parameter
        {
            #region Constructor

            Par_ActorSettings4_0_255()
            {
            }

            #endregion Constructor
            /// <summary>
            /// Group 4 0_255, selector value 2.
            /// </summary>
            public static bool CanCreate()
            {
                if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4
                  && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 2)
                {
                    return true;
                }
                return false;
            }

            public static Par_ActorSettings4_0_255 Create()
            {
                    
                Par_ActorSettings4_0_255 var = new Par_ActorSettings4_0_255();
                var.Initialize(2419, AddrAttribute.A, 5, 1099511627775, 0, 1099511627775, ParamType.ActorSettings,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float_0_255", 4, 0, true, new Guid("36eabff6-9fd6-4f42-9f5b-45d5360c3b97"));
                return var;
            }
        }


        #endregion Par_ActorSettings4_0_255

        #region Par_ActorSettings4_Lichtszenenummer

        [Serializable]
        [ParameterAttribute("B2848BC9-F1C8-4FF7-A712-E4634450260B", Conditional=true)]
        public class  Par_ActorSettings4_Lichtszenenummer: Parameter
        {
            #region Constructor

            Par_ActorSettings4_Lichtszenenummer()
            {
            }

            #endregion Constructor
            /// <summary>
            /// Group 4 Lichtszenenummer, selector value 4.
            /// </summary>
            public static bool CanCreate()
            {
                if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4
                  && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 4)
                {
                    return true;
                }
                return false;
            }

            public static Par_ActorSettings4_Lichtszenenummer Create()
            {
                    
                Par_ActorSettings4_Lichtszenenummer var = new Par_ActorSettings4_Lichtszenenummer();
                var.Initialize(2419, AddrAttribute.A, 5, 1099511627775, 0, 1099511627775, ParamType.ActorSettings,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_FloatValue_1_32", 4, 0, true, new Guid("b2848bc9-f1c8-4ff7-a712-e4634450260b"));
                return var;
            }
        }


        #endregion Par_ActorSettings4_Lichtszenenummer

        #region Par_ActorSettings4_2Byte

        [Serializable]
        [ParameterAttribute("66C64757-01D6-455D-99A5-E850FD1DB43C", Conditional=true)]
        public class  Par_ActorSettings4_2Byte: Parameter
        {
            #region Constructor

            Par_ActorSettings4_2Byte()
            {
            }

            #endregion Constructor
            /// <summary>
            /// Group 4 2Byte, selector value 3.
            /// </summary>
            public static bool CanCreate()
            {
                if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4
                  && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 3)
                {
                    return true;
                }
                return false;
            }

            public static Par_ActorSettings4_2Byte Create()
            {
                    
                Par_ActorSettings4_2Byte var = new Par_ActorSettings4_2Byte();
                // Value type "Var_Float20_100" with 2419 and index 4.
                var.Initialize(2419, AddrAttribute.A, 5, 1099511627775, 0, 1099511627775, ParamType.ActorSettings,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float20_100", 4, 0, true, new Guid("66c64757-01d6-455d-99a5-e850fd1db43c"));
                return var;
            }
        }


        #endregion Par_ActorSettings4_2Byte

        #region Par_ActorSettings5OnOff

        /// <summary>
        /// Group-5 block: a count of at least 5 objects, first Initialize argument 2424, group
        /// index 5.
        /// </summary>
        [Serializable]
        [ParameterAttribute("31F61B9A-AC2D-4158-8F9E-79738DAEBDAE", Conditional=true)]
        public class  Par_ActorSettings5OnOff: Parameter
        {
            #region Constructor

            Par_ActorSettings5OnOff()
            {
            }

            #endregion Constructor
            /// <summary>
            /// Example: a count of 4 rejects this class whatever ActorGroupType5 holds. A count of
            /// 5 with the selector at 0 accepts it.
            /// </summary>
            public static bool CanCreate()
            {
                if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5
                  && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0)
                {
                    return true;
                }
                return false;
            }

            public static Par_ActorSettings5OnOff Create()
            {
                    
                Par_ActorSettings5OnOff var = new Par_ActorSettings5OnOff();
                // 2424 is 2404 + 4×5, the last step of the per-group sequence in this file.
                var.Initialize(2424, AddrAttribute.A, 5, 1099511627775, 0, 1099511627775, ParamType.ActorSettings,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsOnOff", 5, 0, true, new Guid("31f61b9a-ac2d-4158-8f9e-79738daebdae"));
                return var;
            }
        }


        #endregion Par_ActorSettings5OnOff

        #region Par_ActorSettings5Percent

        [Serializable]
        [ParameterAttribute("D0D7C4E3-B240-4397-903F-DC85B1D32F64", Conditional=true)]
        public partial class  Par_ActorSettings5Percent: Parameter
        {
            #region Constructor

            /// <summary>
            /// Private constructor of a partial class, so instances come only from code inside the
            /// class.
            /// </summary>
            Par_ActorSettings5Percent()
            {
            }

            #endregion Constructor
            /// <summary>
            /// Group 5 percent variant. Like its siblings, it needs at least 5 objects and selector
            /// value 1.
            /// </summary>
            public static bool CanCreate()
            {
                if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5
                  && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 1)
                {
                    return true;
                }
                return false;
            }
        }


        #endregion Par_ActorSettings5Percent

        }

        #endregion Col_LightScene13

        }

        #endregion Matrix_LightScene

        #endregion Paramater
	}
}
