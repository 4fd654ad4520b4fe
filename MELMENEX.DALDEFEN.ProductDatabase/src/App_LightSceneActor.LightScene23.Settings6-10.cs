/*
 * Declares the actor preset parameters of light scene column Col_LightScene23 for actor groups 6
 * to 10, with one Parameter subclass for each group and value kind. Each class pairs a static
 * CanCreate gate with a static Create factory. CanCreate reads the shared ParameterValueList: the
 * global object count must reach the group number, and the group's ActorGroupType entry must equal
 * one code from 0 to 4. Create builds the instance and fills it through Initialize. Within a
 * group, classes differ only in the type code they accept and in the value-type name and GUID they
 * pass, so at most one of them qualifies for a given set of values.
 */
namespace MELMENEX.DALDEFEN.ProductDatabase
{
  using MELMENEX.pp.PDBEnums;
  using System.Collections.Generic;
  using System;
  using MELMENEX.pp.ProductData;

  public partial class App_LightSceneActor : MELMENEX.pp.ProductData.Application
  {
    public partial class Matrix_LightScene : MELMENEX.pp.ProductData.Parameter
    {
      public partial class Col_LightScene23 : MELMENEX.pp.ProductData.Parameter
      {
        public partial class Par_ActorSettings6Percent : MELMENEX.pp.ProductData.Parameter
        {
          /// <summary>
          /// Returns a new group-6 preset that uses the value type Var_ActorSettingsPercent. The
          /// Initialize arguments follow the same layout as every other Create in this scope, with
          /// 4429 shared by all group-6 classes.
          /// </summary>
          public static App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings6Percent Create()
          {
            // The private constructor leaves the object bare, and it carries no settings until
            // Initialize runs on the next line, so the instance is only handed out after that
            // call.
            App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings6Percent par_ActorSettings6Percent_ = new App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings6Percent();
            // Argument layout, the same in every Create here: the group's base number (4429 for
            // group 6), AddrAttribute.AddrSPPP, 5, the value 1099511627775 as ulong, 0, the same
            // value as long, PT_EDIT, the resource caption, the value-type name, the group number,
            // 0, true, and the GUID. The caption key Text_AktorVoreinstellung is identical for all
            // classes, so only the value-type name, group number, base number and GUID vary.
            par_ActorSettings6Percent_.Initialize(4429, AddrAttribute.AddrSPPP, 5, 1099511627775ul, 0, 1099511627775L, ParamType.PT_EDIT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 6, 0, true, new System.Guid("52B17FC4-3E6A-4BA6-8549-E65F000DA988"));
            // The caller receives a fully initialized parameter, and nothing is cached, so each
            // Create call yields a separate object.
            return par_ActorSettings6Percent_;
          }
        }

        /// <summary>
        /// Group-6 preset for actor type code 2, value type Var_Float_0_255. The ParameterAttribute
        /// GUID is the same string that Create passes to Initialize, so changing one without the
        /// other leaves them out of step. Conditional=true is set on every class here that also
        /// declares CanCreate.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("F31B5615-8842-467C-BB4A-2F0872529926", Conditional=true)]
        public class Par_ActorSettings6_0_255 : MELMENEX.pp.ProductData.Parameter
        {
          /// <summary>
          /// Private, so code outside the class obtains instances through Create, which runs
          /// Initialize before returning.
          /// </summary>
          private Par_ActorSettings6_0_255()
          {
          }

          /// <summary>
          /// Decides whether this preset applies. Worked example: with NumberOfObjects 6 and
          /// ActorGroupType6 equal to 2 it returns true. With NumberOfObjects 5 it returns false
          /// whatever the group-6 type is.
          /// </summary>
          public static bool CanCreate()
          {
            {
              // The && short-circuits, so when fewer than 6 objects are configured the group-6
              // type entry in List is never read. The count comes from GlobalList and the type
              // from List, two separate lookups keyed by '+'-joined names.
              if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 2)
              {
                // Both conditions hold, so the caller may go on to Create.
                return true;
              }
            }

            // Reached when either test fails, including a group-6 type code of 3 or 4, which
            // belongs to a sibling class instead.
            return false;
          }

          /// <summary>
          /// Builds the group-6 preset for type code 2.
          /// </summary>
          public static App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings6_0_255 Create()
          {
            App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings6_0_255 par_ActorSettings6_0_255_ = new App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings6_0_255();
            // Identical to the group-6 percent call except for the value-type name Var_Float_0_255
            // and the GUID. 4429 and group number 6 are shared by all group-6 classes.
            par_ActorSettings6_0_255_.Initialize(4429, AddrAttribute.AddrSPPP, 5, 1099511627775ul, 0, 1099511627775L, ParamType.PT_EDIT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 6, 0, true, new System.Guid("F31B5615-8842-467C-BB4A-2F0872529926"));
            return par_ActorSettings6_0_255_;
          }
        }

        /// <summary>
        /// Group-6 preset for type code 4, value type Var_FloatValue_1_32, with its attribute GUID
        /// repeated in Create.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("90B7BB02-5B3D-4516-8E1B-5CF3BD25E60A", Conditional=true)]
        public class Par_ActorSettings6_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings6_Lichtszenenummer()
          {
          }

          /// <summary>
          /// Worked example: NumberOfObjects 10 with ActorGroupType6 equal to 4 gives true. With
          /// ActorGroupType6 equal to 3 it gives false here, while Par_ActorSettings6_2Byte returns
          /// true.
          /// </summary>
          public static bool CanCreate()
          {
            {
              // Checking the count first means a group beyond the configured object count never
              // qualifies, whatever its type entry holds.
              if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 4)
              {
                return true;
              }
            }

            return false;
          }

          public static App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings6_Lichtszenenummer Create()
          {
            App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings6_Lichtszenenummer par_ActorSettings6_Lichtszenenummer_ = new App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings6_Lichtszenenummer();
            // Only the value-type name Var_FloatValue_1_32 and the GUID set this apart from the
            // other group-6 presets.
            par_ActorSettings6_Lichtszenenummer_.Initialize(4429, AddrAttribute.AddrSPPP, 5, 1099511627775ul, 0, 1099511627775L, ParamType.PT_EDIT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 6, 0, true, new System.Guid("90B7BB02-5B3D-4516-8E1B-5CF3BD25E60A"));
            return par_ActorSettings6_Lichtszenenummer_;
          }
        }

        /// <summary>
        /// Group-6 preset for type code 3, value type Var_Float20_100. It is declared after the
        /// code-4 class, so declaration order does not follow type-code order, and the CanCreate
        /// comparison is what links a class to its code.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("3A416E0C-9210-428F-82F0-6ECFDA342541", Conditional=true)]
        public class Par_ActorSettings6_2Byte : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings6_2Byte()
          {
          }

          public static bool CanCreate()
          {
            {
              // Accepts only code 3, so this and the code-2 and code-4 classes above can never all
              // be true together for group 6.
              if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 3)
              {
                return true;
              }
            }

            return false;
          }

          public static App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings6_2Byte Create()
          {
            App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings6_2Byte par_ActorSettings6_2Byte_ = new App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings6_2Byte();
            // Var_Float20_100 is the value-type name used by every code-3 class in this scope.
            par_ActorSettings6_2Byte_.Initialize(4429, AddrAttribute.AddrSPPP, 5, 1099511627775ul, 0, 1099511627775L, ParamType.PT_EDIT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 6, 0, true, new System.Guid("3A416E0C-9210-428F-82F0-6ECFDA342541"));
            return par_ActorSettings6_2Byte_;
          }
        }

        /// <summary>
        /// First group-7 class, for type code 0. Groups 7, 8 and 9 each appear here with one class
        /// per code from 0 to 4, so exactly one of the five qualifies when the count reaches the
        /// group number.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("330AC226-61D4-4457-BBCC-58CC82C89233", Conditional=true)]
        public class Par_ActorSettings7OnOff : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings7OnOff()
          {
          }

          /// <summary>
          /// Worked example: NumberOfObjects 7 and ActorGroupType7 equal to 0 give true.
          /// NumberOfObjects 6 gives false, and ActorGroupType7 is then not read.
          /// </summary>
          public static bool CanCreate()
          {
            {
              if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0)
              {
                return true;
              }
            }

            return false;
          }

          public static App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings7OnOff Create()
          {
            App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings7OnOff par_ActorSettings7OnOff_ = new App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings7OnOff();
            // The group-7 base number 4434 is 4429 plus 5. Every later group adds another 5: 4439,
            // 4444 and 4449.
            par_ActorSettings7OnOff_.Initialize(4434, AddrAttribute.AddrSPPP, 5, 1099511627775ul, 0, 1099511627775L, ParamType.PT_EDIT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 7, 0, true, new System.Guid("330AC226-61D4-4457-BBCC-58CC82C89233"));
            return par_ActorSettings7OnOff_;
          }
        }

        /// <summary>
        /// Group-7 preset for type code 1, using value type Var_ActorSettingsPercent like the other
        /// code-1 classes.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("5BB31EC1-EA41-44DC-BB5F-3F3370918028", Conditional=true)]
        public class Par_ActorSettings7Percent : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings7Percent()
          {
          }

          public static bool CanCreate()
          {
            {
              // True only for ActorGroupType7 equal to 1 with at least 7 objects. For example, a
              // count of 8 with type 1 still qualifies, because the test is >= and not ==.
              if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 1)
              {
                return true;
              }
            }

            return false;
          }

          public static App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings7Percent Create()
          {
            App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings7Percent par_ActorSettings7Percent_ = new App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings7Percent();
            // Same base number and group number as every group-7 class. Only the value-type name
            // and GUID change.
            par_ActorSettings7Percent_.Initialize(4434, AddrAttribute.AddrSPPP, 5, 1099511627775ul, 0, 1099511627775L, ParamType.PT_EDIT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 7, 0, true, new System.Guid("5BB31EC1-EA41-44DC-BB5F-3F3370918028"));
            return par_ActorSettings7Percent_;
          }
        }

        /// <summary>
        /// Group-7 preset for type code 2, value type Var_Float_0_255.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("3C5A97C1-BC02-4D19-9F3A-2AF2625030B2", Conditional=true)]
        public class Par_ActorSettings7_0_255 : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings7_0_255()
          {
          }

          public static bool CanCreate()
          {
            {
              // Example: NumberOfObjects 9 with ActorGroupType7 equal to 2 gives true. With the
              // type at 0 this returns false and Par_ActorSettings7OnOff returns true instead.
              if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 2)
              {
                return true;
              }
            }

            return false;
          }

          public static App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings7_0_255 Create()
          {
            App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings7_0_255 par_ActorSettings7_0_255_ = new App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings7_0_255();
            // The value-type name Var_Float_0_255 matches the code-2 classes of every other group.
            par_ActorSettings7_0_255_.Initialize(4434, AddrAttribute.AddrSPPP, 5, 1099511627775ul, 0, 1099511627775L, ParamType.PT_EDIT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 7, 0, true, new System.Guid("3C5A97C1-BC02-4D19-9F3A-2AF2625030B2"));
            return par_ActorSettings7_0_255_;
          }
        }

        /// <summary>
        /// Group-7 preset for type code 4, value type Var_FloatValue_1_32. The attribute GUID and
        /// the Create GUID are the same string.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("6712F4A2-AA99-4898-BD3B-9BB4DA71E661", Conditional=true)]
        public class Par_ActorSettings7_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings7_Lichtszenenummer()
          {
          }

          public static bool CanCreate()
          {
            {
              // Code 4 here and code 3 in the next class again keep the two classes exclusive for
              // group 7.
              if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 4)
              {
                return true;
              }
            }

            return false;
          }

          public static App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings7_Lichtszenenummer Create()
          {
            App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings7_Lichtszenenummer par_ActorSettings7_Lichtszenenummer_ = new App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings7_Lichtszenenummer();
            // Passes 7 as the group number, which matches the >= 7 test and the ActorGroupType7
            // key in CanCreate. Copying a class to another group means changing all three together
            // with the base number.
            par_ActorSettings7_Lichtszenenummer_.Initialize(4434, AddrAttribute.AddrSPPP, 5, 1099511627775ul, 0, 1099511627775L, ParamType.PT_EDIT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 7, 0, true, new System.Guid("6712F4A2-AA99-4898-BD3B-9BB4DA71E661"));
            return par_ActorSettings7_Lichtszenenummer_;
          }
        }

        /// <summary>
        /// Group-7 preset for type code 3, value type Var_Float20_100.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("55AA193C-63AE-41DE-8201-05C3A9455008", Conditional=true)]
        public class Par_ActorSettings7_2Byte : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings7_2Byte()
          {
          }

          public static bool CanCreate()
          {
            {
              // Example: NumberOfObjects 7 and ActorGroupType7 equal to 3 give true. Every group-8
              // to group-10 class returns false at the same count, since 7 < 8.
              if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 3)
              {
                return true;
              }
            }

            return false;
          }

          public static App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings7_2Byte Create()
          {
            App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings7_2Byte par_ActorSettings7_2Byte_ = new App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings7_2Byte();
            // Base number 4434 and group number 7, as in the other group-7 calls.
            par_ActorSettings7_2Byte_.Initialize(4434, AddrAttribute.AddrSPPP, 5, 1099511627775ul, 0, 1099511627775L, ParamType.PT_EDIT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 7, 0, true, new System.Guid("55AA193C-63AE-41DE-8201-05C3A9455008"));
            return par_ActorSettings7_2Byte_;
          }
        }

        /// <summary>
        /// First group-8 class, for type code 0, value type Var_ActorSettingsOnOff.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("F635BCF4-8873-4FBD-B018-3630ED27A912", Conditional=true)]
        public class Par_ActorSettings8OnOff : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings8OnOff()
          {
          }

          /// <summary>
          /// Worked example: NumberOfObjects 8 with ActorGroupType8 equal to 0 gives true.
          /// NumberOfObjects 7 gives false for all group-8 classes.
          /// </summary>
          public static bool CanCreate()
          {
            {
              if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 0)
              {
                return true;
              }
            }

            return false;
          }

          public static App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings8OnOff Create()
          {
            App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings8OnOff par_ActorSettings8OnOff_ = new App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings8OnOff();
            // Base number 4439 is 4434 plus 5. Group number 8 follows the value-type name.
            par_ActorSettings8OnOff_.Initialize(4439, AddrAttribute.AddrSPPP, 5, 1099511627775ul, 0, 1099511627775L, ParamType.PT_EDIT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 8, 0, true, new System.Guid("F635BCF4-8873-4FBD-B018-3630ED27A912"));
            return par_ActorSettings8OnOff_;
          }
        }

        /// <summary>
        /// Group-8 preset for type code 1.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("1DD59520-6B17-440D-8219-6AF3BA93E4CF", Conditional=true)]
        public class Par_ActorSettings8Percent : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings8Percent()
          {
          }

          public static bool CanCreate()
          {
            {
              // Requires at least 8 objects and ActorGroupType8 equal to 1. Any other code falls
              // through to false.
              if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 1)
              {
                return true;
              }
            }

            return false;
          }

          public static App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings8Percent Create()
          {
            App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings8Percent par_ActorSettings8Percent_ = new App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings8Percent();
            // Differs from the group-8 on/off call only in the value-type name and GUID.
            par_ActorSettings8Percent_.Initialize(4439, AddrAttribute.AddrSPPP, 5, 1099511627775ul, 0, 1099511627775L, ParamType.PT_EDIT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 8, 0, true, new System.Guid("1DD59520-6B17-440D-8219-6AF3BA93E4CF"));
            return par_ActorSettings8Percent_;
          }
        }

        /// <summary>
        /// Group-8 preset for type code 2, value type Var_Float_0_255.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("9ED7D9F1-C631-4779-9E0E-3C08D1ED9042", Conditional=true)]
        public class Par_ActorSettings8_0_255 : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings8_0_255()
          {
          }

          public static bool CanCreate()
          {
            {
              // Example: a count of 10 and ActorGroupType8 equal to 2 give true. A type of 4 sends
              // the match to Par_ActorSettings8_Lichtszenenummer instead.
              if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 2)
              {
                return true;
              }
            }

            return false;
          }

          public static App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings8_0_255 Create()
          {
            App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings8_0_255 par_ActorSettings8_0_255_ = new App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings8_0_255();
            // Keeps group-8 base number 4439 and group number 8.
            par_ActorSettings8_0_255_.Initialize(4439, AddrAttribute.AddrSPPP, 5, 1099511627775ul, 0, 1099511627775L, ParamType.PT_EDIT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 8, 0, true, new System.Guid("9ED7D9F1-C631-4779-9E0E-3C08D1ED9042"));
            return par_ActorSettings8_0_255_;
          }
        }

        /// <summary>
        /// Group-8 preset for type code 4, value type Var_FloatValue_1_32.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("F1B5922B-8776-4C95-96C7-CB9D59DB27AD", Conditional=true)]
        public class Par_ActorSettings8_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings8_Lichtszenenummer()
          {
          }

          public static bool CanCreate()
          {
            {
              // The count test comes first, so ActorGroupType8 is consulted only once 8 or more
              // objects are configured.
              if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 4)
              {
                return true;
              }
            }

            return false;
          }

          public static App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings8_Lichtszenenummer Create()
          {
            App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings8_Lichtszenenummer par_ActorSettings8_Lichtszenenummer_ = new App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings8_Lichtszenenummer();
            // Same layout as the other code-4 classes, with this class's own GUID as the last
            // argument.
            par_ActorSettings8_Lichtszenenummer_.Initialize(4439, AddrAttribute.AddrSPPP, 5, 1099511627775ul, 0, 1099511627775L, ParamType.PT_EDIT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 8, 0, true, new System.Guid("F1B5922B-8776-4C95-96C7-CB9D59DB27AD"));
            return par_ActorSettings8_Lichtszenenummer_;
          }
        }

        /// <summary>
        /// Group-8 preset for type code 3, value type Var_Float20_100.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("702565A3-C9AF-4AC5-B13D-4C8F314963F6", Conditional=true)]
        public class Par_ActorSettings8_2Byte : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings8_2Byte()
          {
          }

          public static bool CanCreate()
          {
            {
              // True only for ActorGroupType8 equal to 3 with at least 8 objects.
              if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3)
              {
                return true;
              }
            }

            return false;
          }

          public static App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings8_2Byte Create()
          {
            App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings8_2Byte par_ActorSettings8_2Byte_ = new App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings8_2Byte();
            // Group-8 arguments; the GUID matches this class's ParameterAttribute.
            par_ActorSettings8_2Byte_.Initialize(4439, AddrAttribute.AddrSPPP, 5, 1099511627775ul, 0, 1099511627775L, ParamType.PT_EDIT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 8, 0, true, new System.Guid("702565A3-C9AF-4AC5-B13D-4C8F314963F6"));
            return par_ActorSettings8_2Byte_;
          }
        }

        /// <summary>
        /// First group-9 class, for type code 0.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("76A48AC5-8D98-4011-A658-FF2DFDB6A9E0", Conditional=true)]
        public class Par_ActorSettings9OnOff : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings9OnOff()
          {
          }

          public static bool CanCreate()
          {
            {
              // Worked example: NumberOfObjects 9 and ActorGroupType9 equal to 0 give true. A
              // count of 8 gives false without reading the group-9 entry.
              if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0)
              {
                return true;
              }
            }

            return false;
          }

          public static App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings9OnOff Create()
          {
            App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings9OnOff par_ActorSettings9OnOff_ = new App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings9OnOff();
            // Base number 4444 is 4439 plus 5, and the group number is 9.
            par_ActorSettings9OnOff_.Initialize(4444, AddrAttribute.AddrSPPP, 5, 1099511627775ul, 0, 1099511627775L, ParamType.PT_EDIT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 9, 0, true, new System.Guid("76A48AC5-8D98-4011-A658-FF2DFDB6A9E0"));
            return par_ActorSettings9OnOff_;
          }
        }

        /// <summary>
        /// Group-9 preset for type code 1, value type Var_ActorSettingsPercent.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("099582B2-D138-46B4-90D9-9ACC4508D35F", Conditional=true)]
        public class Par_ActorSettings9Percent : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings9Percent()
          {
          }

          public static bool CanCreate()
          {
            {
              // Needs at least 9 objects and ActorGroupType9 equal to 1.
              if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1)
              {
                return true;
              }
            }

            return false;
          }

          public static App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings9Percent Create()
          {
            App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings9Percent par_ActorSettings9Percent_ = new App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings9Percent();
            // Same as the group-9 on/off call apart from the value-type name and GUID.
            par_ActorSettings9Percent_.Initialize(4444, AddrAttribute.AddrSPPP, 5, 1099511627775ul, 0, 1099511627775L, ParamType.PT_EDIT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 9, 0, true, new System.Guid("099582B2-D138-46B4-90D9-9ACC4508D35F"));
            return par_ActorSettings9Percent_;
          }
        }

        /// <summary>
        /// Group-9 preset for type code 2, value type Var_Float_0_255.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("61EB119D-3B5A-45D7-84D5-8817053B6DF2", Conditional=true)]
        public class Par_ActorSettings9_0_255 : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings9_0_255()
          {
          }

          public static bool CanCreate()
          {
            {
              // Example: NumberOfObjects 10 and ActorGroupType9 equal to 2 give true, while the
              // group-9 code-0, 1, 3 and 4 classes all return false.
              if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2)
              {
                return true;
              }
            }

            return false;
          }

          public static App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings9_0_255 Create()
          {
            App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings9_0_255 par_ActorSettings9_0_255_ = new App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings9_0_255();
            // Group-9 base number 4444 and group number 9.
            par_ActorSettings9_0_255_.Initialize(4444, AddrAttribute.AddrSPPP, 5, 1099511627775ul, 0, 1099511627775L, ParamType.PT_EDIT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 9, 0, true, new System.Guid("61EB119D-3B5A-45D7-84D5-8817053B6DF2"));
            return par_ActorSettings9_0_255_;
          }
        }

        /// <summary>
        /// Group-9 preset for type code 4, value type Var_FloatValue_1_32.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("D643A05F-57F1-4923-921D-69605DE3EE7F", Conditional=true)]
        public class Par_ActorSettings9_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings9_Lichtszenenummer()
          {
          }

          public static bool CanCreate()
          {
            {
              // True only for ActorGroupType9 equal to 4 once 9 or more objects exist.
              if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4)
              {
                return true;
              }
            }

            return false;
          }

          public static App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings9_Lichtszenenummer Create()
          {
            App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings9_Lichtszenenummer par_ActorSettings9_Lichtszenenummer_ = new App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings9_Lichtszenenummer();
            // The GUID repeats the ParameterAttribute string of this class.
            par_ActorSettings9_Lichtszenenummer_.Initialize(4444, AddrAttribute.AddrSPPP, 5, 1099511627775ul, 0, 1099511627775L, ParamType.PT_EDIT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 9, 0, true, new System.Guid("D643A05F-57F1-4923-921D-69605DE3EE7F"));
            return par_ActorSettings9_Lichtszenenummer_;
          }
        }

        /// <summary>
        /// Group-9 preset for type code 3, value type Var_Float20_100.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("3C283A74-592A-4AA8-AE48-81599986A751", Conditional=true)]
        public class Par_ActorSettings9_2Byte : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings9_2Byte()
          {
          }

          public static bool CanCreate()
          {
            {
              // Requires at least 9 objects and ActorGroupType9 equal to 3.
              if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3)
              {
                return true;
              }
            }

            return false;
          }

          public static App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings9_2Byte Create()
          {
            App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings9_2Byte par_ActorSettings9_2Byte_ = new App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings9_2Byte();
            // Last group-9 call. Base number 4444 and group number 9 stay fixed across the group.
            par_ActorSettings9_2Byte_.Initialize(4444, AddrAttribute.AddrSPPP, 5, 1099511627775ul, 0, 1099511627775L, ParamType.PT_EDIT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 9, 0, true, new System.Guid("3C283A74-592A-4AA8-AE48-81599986A751"));
            return par_ActorSettings9_2Byte_;
          }
        }

        /// <summary>
        /// First group-10 class, for type code 0. Group 10 needs the largest object count tested
        /// here.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("B75A9604-9218-4AC7-A850-2CB3F1E98176", Conditional=true)]
        public class Par_ActorSettings10OnOff : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings10OnOff()
          {
          }

          public static bool CanCreate()
          {
            {
              // Worked example: only NumberOfObjects 10 or more with ActorGroupType10 equal to 0
              // gives true. A count of 9 gives false, and the group-10 entry is not read.
              if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0)
              {
                return true;
              }
            }

            return false;
          }

          public static App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings10OnOff Create()
          {
            App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings10OnOff par_ActorSettings10OnOff_ = new App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings10OnOff();
            // Base number 4449 is 4444 plus 5, and the group number is 10.
            par_ActorSettings10OnOff_.Initialize(4449, AddrAttribute.AddrSPPP, 5, 1099511627775ul, 0, 1099511627775L, ParamType.PT_EDIT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 10, 0, true, new System.Guid("B75A9604-9218-4AC7-A850-2CB3F1E98176"));
            return par_ActorSettings10OnOff_;
          }
        }

        /// <summary>
        /// Group-10 preset for type code 1, value type Var_ActorSettingsPercent.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("6267A7CA-A16B-420B-8546-13B0A69BD853", Conditional=true)]
        public class Par_ActorSettings10Percent : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings10Percent()
          {
          }

          public static bool CanCreate()
          {
            {
              // True for at least 10 objects with ActorGroupType10 equal to 1.
              if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1)
              {
                return true;
              }
            }

            return false;
          }

          public static App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings10Percent Create()
          {
            App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings10Percent par_ActorSettings10Percent_ = new App_LightSceneActor.Matrix_LightScene.Col_LightScene23.Par_ActorSettings10Percent();
            // Same group-10 base and group number as the on/off class. Only the value-type name
            // and GUID differ.
            par_ActorSettings10Percent_.Initialize(4449, AddrAttribute.AddrSPPP, 5, 1099511627775ul, 0, 1099511627775L, ParamType.PT_EDIT, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 10, 0, true, new System.Guid("6267A7CA-A16B-420B-8546-13B0A69BD853"));
            return par_ActorSettings10Percent_;
          }
        }

        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("51FA9417-B8C9-40A3-AF90-DC9525ADFE64", Conditional=true)]
        public partial class Par_ActorSettings10_0_255 : MELMENEX.pp.ProductData.Parameter
        {
          /// <summary>
          /// Private like every constructor here, so only members of this class can create
          /// instances, and its attribute GUID identifies it as the group-10 code-2 preset.
          /// </summary>
          private Par_ActorSettings10_0_255()
          {
          }
        }
      }
    }
  }
}
