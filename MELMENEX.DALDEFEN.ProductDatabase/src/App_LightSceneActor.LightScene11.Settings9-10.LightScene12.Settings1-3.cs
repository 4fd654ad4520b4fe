/*
 * Defines the actor preset parameters for light scenes 11 and 12 of the light-scene matrix, plus
 * the scene 12 column itself, each as a nested Parameter subclass with a private constructor, a
 * static CanCreate gate and a static Create factory. Each actor preset gate reads two shared
 * lookups: the global object count under "Page_General+Par_NumberOfObjects", and the per-actor
 * selector "Matrix_LightScene+Col_ActorType+Par_ActorGroupType" followed by the actor number. The
 * selector codes 0 to 4 stand for the OnOff, Percent, 0_255, 2Byte and Lichtszenenummer variants,
 * so at most one variant per actor passes. Create builds the instance and hands Initialize a fixed
 * argument set in which only the first number, the value-type name, the actor index and the GUID
 * change. The scene 12 column is gated by the light-scene count and is set up as a string option
 * that starts out holding its localized scene name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase {

  # region App_LightSceneActor
  public partial class App_LightSceneActor : MELMENEX.pp.ProductData.Application {
    # region MatrixLightScene
    public partial class Matrix_LightScene : Parameter {
      # region Col_LightScene
      public partial class Col_LightScene11 : Parameter {
        # region Params
        /// <summary>
        /// Percent preset for actor 9 in scene 11, chosen by group type 1. The 9 in the gate and
        /// the 9 passed to Initialize both refer to this actor. The GUID in this attribute appears
        /// again inside Create, so the two must be edited together.
        /// </summary>
        [Parameter("6FB74D25-25CD-4820-84DA-B7E5C96A5599", Conditional = true)]
        [Serializable]
        public class Par_ActorSettings9Percent : Parameter {
          /// <summary>
          /// Private, so instances exist only through Create, which always runs Initialize before
          /// returning the object.
          /// </summary>
          private Par_ActorSettings9Percent() {
          }
          /// <summary>
          /// Returns the two-part condition as a bool. Because &amp;&amp; short-circuits, the
          /// per-matrix List is not read at all when the global count is below 9. Example: count 9
          /// and type 1 give true; count 8 gives false whatever the type; count 9 and type 2 give
          /// false here but true for the 0_255 class.
          /// </summary>
          public static bool CanCreate() {
            if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1) {
              return true;
            }
            // Reached for any other group-type value, including codes outside 0 to 4, and for any
            // object count below 9.
            return false;
          }
          public static Par_ActorSettings9Percent Create() {
            Par_ActorSettings9Percent parameter = new Par_ActorSettings9Percent();
            // 2044 and index 9 tie this preset to actor 9. All four actor 9 variants pass 2044,
            // and the actor 10 variants pass 2049, a step of 5 per actor. The label is the
            // localized "Text_AktorVoreinstellung" resource, and "Var_ActorSettingsPercent" is the
            // value-type name for the percent variant.
            parameter.Initialize(2044, MELMENEX.pp.PDBEnums.AddrAttribute.IO, 5, 1099511627775ul, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.TEE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 9, 0, true, new Guid("{6FB74D25-25CD-4820-84DA-B7E5C96A5599}"));
            return parameter;
          }
        }
        /// <summary>
        /// 0_255 preset for actor 9, chosen by group type 2. It shares 2044 with the percent
        /// preset, but only one of them can pass CanCreate at a time, because the selector holds a
        /// single value.
        /// </summary>
        [Parameter("4DA4526E-18E1-4F3F-B7C2-5EE8FC07BCD5", Conditional = true)]
        [Serializable]
        public class Par_ActorSettings9_0_255 : Parameter {
          private Par_ActorSettings9_0_255() {
          }
          /// <summary>
          /// Differs from the percent gate only in the compared code: 2 instead of 1.
          /// </summary>
          public static bool CanCreate() {
            if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2) {
              return true;
            }
            return false;
          }
          public static Par_ActorSettings9_0_255 Create() {
            Par_ActorSettings9_0_255 parameter = new Par_ActorSettings9_0_255();
            // Same as the percent variant except for the value-type name "Var_Float_0_255" and the
            // GUID.
            parameter.Initialize(2044, MELMENEX.pp.PDBEnums.AddrAttribute.IO, 5, 1099511627775ul, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.TEE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 9, 0, true, new Guid("{4DA4526E-18E1-4F3F-B7C2-5EE8FC07BCD5}"));
            return parameter;
          }
        }
        /// <summary>
        /// Lichtszenenummer preset for actor 9, chosen by group type 4. The codes do not follow
        /// declaration order: the 2Byte class declared after this one uses 3.
        /// </summary>
        [Parameter("1BD4C3E2-922E-4504-A989-2B9D31FE464F", Conditional = true)]
        [Serializable]
        public class Par_ActorSettings9_Lichtszenenummer : Parameter {
          private Par_ActorSettings9_Lichtszenenummer() {
          }
          /// <summary>
          /// Needs at least 9 objects and code 4. With code 3 the 2Byte class passes instead.
          /// </summary>
          public static bool CanCreate() {
            if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4) {
              return true;
            }
            return false;
          }
          public static Par_ActorSettings9_Lichtszenenummer Create() {
            Par_ActorSettings9_Lichtszenenummer parameter = new Par_ActorSettings9_Lichtszenenummer();
            // Passes "Var_FloatValue_1_32" as the value-type name, together with the same 2044 and
            // index 9 as the other actor 9 presets.
            parameter.Initialize(2044, MELMENEX.pp.PDBEnums.AddrAttribute.IO, 5, 1099511627775ul, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.TEE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 9, 0, true, new Guid("{1BD4C3E2-922E-4504-A989-2B9D31FE464F}"));
            return parameter;
          }
        }
        /// <summary>
        /// 2Byte preset for actor 9, chosen by group type 3. Of the four actor 9 classes here, only
        /// codes 1 to 4 match, so code 0 enables none of them.
        /// </summary>
        [Parameter("0009C175-A2F6-4D72-92C8-BD00E6C50B80", Conditional = true)]
        [Serializable]
        public class Par_ActorSettings9_2Byte : Parameter {
          private Par_ActorSettings9_2Byte() {
          }
          /// <summary>
          /// Same object threshold as the other actor 9 gates. Only the comparison with 3 tells
          /// this gate apart from them.
          /// </summary>
          public static bool CanCreate() {
            if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3) {
              return true;
            }
            return false;
          }
          public static Par_ActorSettings9_2Byte Create() {
            Par_ActorSettings9_2Byte parameter = new Par_ActorSettings9_2Byte();
            // Uses "Var_Float20_100" as the value-type name; every other argument except the GUID
            // matches the actor 9 presets above.
            parameter.Initialize(2044, MELMENEX.pp.PDBEnums.AddrAttribute.IO, 5, 1099511627775ul, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.TEE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 9, 0, true, new Guid("{0009C175-A2F6-4D72-92C8-BD00E6C50B80}"));
            return parameter;
          }
        }
        /// <summary>
        /// OnOff preset for actor 10, chosen by group type 0. Its gate needs at least 10 objects,
        /// so a count of 9 can enable an actor 9 preset but none of actor 10's.
        /// </summary>
        [Parameter("2BEFB7A2-3089-423E-8EF5-75D739028B07", Conditional = true)]
        [Serializable]
        public class Par_ActorSettings10OnOff : Parameter {
          private Par_ActorSettings10OnOff() {
          }
          /// <summary>
          /// Reads Par_ActorGroupType10 rather than the actor 9 selector, so actors 9 and 10 choose
          /// their variants independently. Example: type 9 = 1 and type 10 = 0 with 10 objects
          /// create the actor 9 percent preset and this on/off preset together.
          /// </summary>
          public static bool CanCreate() {
            if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0) {
              return true;
            }
            return false;
          }
          public static Par_ActorSettings10OnOff Create() {
            Par_ActorSettings10OnOff parameter = new Par_ActorSettings10OnOff();
            // 2049 is 2044 + 5, one step past actor 9, and 10 is the actor index.
            // "Var_ActorSettingsOnOff" is the value-type name for the on/off variant.
            parameter.Initialize(2049, MELMENEX.pp.PDBEnums.AddrAttribute.IO, 5, 1099511627775ul, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.TEE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 10, 0, true, new Guid("{2BEFB7A2-3089-423E-8EF5-75D739028B07}"));
            return parameter;
          }
        }
        /// <summary>
        /// Percent preset for actor 10, chosen by group type 1. It shares 2049 and index 10 with
        /// the other actor 10 variants.
        /// </summary>
        [Parameter("3C4F29A7-6DD5-4610-A3A1-06E2BDB6F2DE", Conditional = true)]
        [Serializable]
        public class Par_ActorSettings10Percent : Parameter {
          private Par_ActorSettings10Percent() {
          }
          public static bool CanCreate() {
            // Example: count 12 and type 1 give true; count 12 and type 0 give false here but true
            // for the OnOff class above.
            if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1) {
              return true;
            }
            return false;
          }
          public static Par_ActorSettings10Percent Create() {
            Par_ActorSettings10Percent parameter = new Par_ActorSettings10Percent();
            // Matches the actor 9 percent call except for 2049, index 10 and the GUID.
            parameter.Initialize(2049, MELMENEX.pp.PDBEnums.AddrAttribute.IO, 5, 1099511627775ul, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.TEE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 10, 0, true, new Guid("{3C4F29A7-6DD5-4610-A3A1-06E2BDB6F2DE}"));
            return parameter;
          }
        }
        /// <summary>
        /// 0_255 preset for actor 10, chosen by group type 2.
        /// </summary>
        [Parameter("F4C2E97E-DF13-4DAE-8FFA-0EDEB00CEA6D", Conditional = true)]
        [Serializable]
        public class Par_ActorSettings10_0_255 : Parameter {
          private Par_ActorSettings10_0_255() {
          }
          public static bool CanCreate() {
            // True only when at least 10 objects exist and actor 10's selector holds 2.
            if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2) {
              return true;
            }
            return false;
          }
          public static Par_ActorSettings10_0_255 Create() {
            Par_ActorSettings10_0_255 parameter = new Par_ActorSettings10_0_255();
            // Value-type name "Var_Float_0_255", the same as in the actor 9 counterpart.
            parameter.Initialize(2049, MELMENEX.pp.PDBEnums.AddrAttribute.IO, 5, 1099511627775ul, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.TEE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 10, 0, true, new Guid("{F4C2E97E-DF13-4DAE-8FFA-0EDEB00CEA6D}"));
            return parameter;
          }
        }
        /// <summary>
        /// Lichtszenenummer preset for actor 10, chosen by group type 4, as for actor 9.
        /// </summary>
        [Parameter("8CAF40AB-1736-41A4-9198-CAF40A6577FF", Conditional = true)]
        [Serializable]
        public class Par_ActorSettings10_Lichtszenenummer : Parameter {
          private Par_ActorSettings10_Lichtszenenummer() {
          }
          public static bool CanCreate() {
            // Code 4 here mirrors the actor 9 Lichtszenenummer gate, with the threshold raised to
            // 10.
            if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4) {
              return true;
            }
            return false;
          }
          public static Par_ActorSettings10_Lichtszenenummer Create() {
            Par_ActorSettings10_Lichtszenenummer parameter = new Par_ActorSettings10_Lichtszenenummer();
            // Passes "Var_FloatValue_1_32" with 2049 and index 10.
            parameter.Initialize(2049, MELMENEX.pp.PDBEnums.AddrAttribute.IO, 5, 1099511627775ul, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.TEE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 10, 0, true, new Guid("{8CAF40AB-1736-41A4-9198-CAF40A6577FF}"));
            return parameter;
          }
        }
        /// <summary>
        /// 2Byte preset for actor 10, chosen by group type 3. With codes 0 to 4 all covered for
        /// actor 10, any one of those values enables exactly one actor 10 preset once at least 10
        /// objects exist.
        /// </summary>
        [Parameter("DDF9CD7B-14EC-42AA-87DD-C6CE2FFB6562", Conditional = true)]
        [Serializable]
        public class Par_ActorSettings10_2Byte : Parameter {
          private Par_ActorSettings10_2Byte() {
          }
          public static bool CanCreate() {
            // Code 3 again, as in the actor 9 2Byte gate.
            if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3) {
              return true;
            }
            return false;
          }
          public static Par_ActorSettings10_2Byte Create() {
            Par_ActorSettings10_2Byte parameter = new Par_ActorSettings10_2Byte();
            // Value-type name "Var_Float20_100" with 2049 and index 10.
            parameter.Initialize(2049, MELMENEX.pp.PDBEnums.AddrAttribute.IO, 5, 1099511627775ul, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.TEE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 10, 0, true, new Guid("{DDF9CD7B-14EC-42AA-87DD-C6CE2FFB6562}"));
            return parameter;
          }
        }
        # endregion
      }
      # endregion
      # region Col_LightScene
      [Parameter("A9920E9C-6F9B-4C5F-95F3-3212C7B3FE0A", Conditional = true)]
      [Serializable]
      public partial class Col_LightScene12 : Parameter {
        /// <summary>
        /// Private, so the scene 12 column is built only by Create below.
        /// </summary>
        private Col_LightScene12() {
        }
        /// <summary>
        /// Unlike the actor presets, this gate reads Par_NumberOfLightScenes rather than the object
        /// count, and it consults no per-actor selector. Example: 11 configured scenes give false;
        /// 12 or more give true.
        /// </summary>
        public static bool CanCreate() {
          if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 12) {
            return true;
          }
          return false;
        }
        public static Col_LightScene12 Create() {
          Col_LightScene12 parameter = new Col_LightScene12();
          // Set up as an OPTION with CPT_70_1 instead of IO, with 0 as the first argument and zero
          // range values. It takes the localized "Text_Szene12" as its label, "Var_String40" as
          // its value-type name and 12 as its index, and reuses the GUID from the class attribute.
          parameter.Initialize(0, MELMENEX.pp.PDBEnums.AddrAttribute.CPT_70_1, 118, 0UL, 0, 0, MELMENEX.pp.PDBEnums.ParamType.OPTION, ResourceFactory.RManager.GetString("Text_Szene12"), "Var_String40", 12, 0, true, new System.Guid("{A9920E9C-6F9B-4C5F-95F3-3212C7B3FE0A}"));
          // Assigned after Initialize, so the column's string value starts out equal to its own
          // localized label.
          parameter.StringValue = ResourceFactory.RManager.GetString("Text_Szene12");
          return parameter;
        }
        # region Params
        /// <summary>
        /// OnOff preset for actor 1 inside scene 12, chosen by group type 0. 2204 starts this
        /// scene's sequence, which grows by 5 per actor: 2204, 2209 and 2214 for actors 1 to 3.
        /// </summary>
        [Parameter("49269699-D8B2-450E-A08F-63762075EE03", Conditional = true)]
        [Serializable]
        public class Par_ActorSettings1OnOff : Parameter {
          private Par_ActorSettings1OnOff() {
          }
          public static bool CanCreate() {
            // The threshold of 1 only excludes counts below 1. The selector key names no scene, so
            // every preset that reads Par_ActorGroupType1 follows the same choice.
            if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0) {
              return true;
            }
            return false;
          }
          public static Par_ActorSettings1OnOff Create() {
            Par_ActorSettings1OnOff parameter = new Par_ActorSettings1OnOff();
            // "Var_ActorSettingsOnOff" matches the on/off preset of actor 10; only 2204, index 1
            // and the GUID differ.
            parameter.Initialize(2204, MELMENEX.pp.PDBEnums.AddrAttribute.IO, 5, 1099511627775ul, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.TEE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 1, 0, true, new Guid("{49269699-D8B2-450E-A08F-63762075EE03}"));
            return parameter;
          }
        }
        /// <summary>
        /// Percent preset for actor 1 in scene 12, chosen by group type 1, at 2204.
        /// </summary>
        [Parameter("8421EB5C-C902-40C5-9A85-AFAB5ECC8472", Conditional = true)]
        [Serializable]
        public class Par_ActorSettings1Percent : Parameter {
          private Par_ActorSettings1Percent() {
          }
          public static bool CanCreate() {
            // Example: count 1 and type 1 give true; count 0 gives false for every actor 1 preset.
            if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1) {
              return true;
            }
            return false;
          }
          public static Par_ActorSettings1Percent Create() {
            Par_ActorSettings1Percent parameter = new Par_ActorSettings1Percent();
            parameter.Initialize(2204, MELMENEX.pp.PDBEnums.AddrAttribute.IO, 5, 1099511627775ul, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.TEE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 1, 0, true, new Guid("{8421EB5C-C902-40C5-9A85-AFAB5ECC8472}"));
            return parameter;
          }
        }
        /// <summary>
        /// 0_255 preset for actor 1 in scene 12, chosen by group type 2.
        /// </summary>
        [Parameter("F67D9A44-90FF-40B6-BC3E-4EDD543C031B", Conditional = true)]
        [Serializable]
        public class Par_ActorSettings1_0_255 : Parameter {
          private Par_ActorSettings1_0_255() {
          }
          public static bool CanCreate() {
            // True only when at least 1 object exists and actor 1's selector holds 2.
            if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2) {
              return true;
            }
            return false;
          }
          public static Par_ActorSettings1_0_255 Create() {
            Par_ActorSettings1_0_255 parameter = new Par_ActorSettings1_0_255();
            parameter.Initialize(2204, MELMENEX.pp.PDBEnums.AddrAttribute.IO, 5, 1099511627775ul, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.TEE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 1, 0, true, new Guid("{F67D9A44-90FF-40B6-BC3E-4EDD543C031B}"));
            return parameter;
          }
        }
        /// <summary>
        /// Lichtszenenummer preset for actor 1 in scene 12, chosen by group type 4.
        /// </summary>
        [Parameter("D911EAEF-B56F-4EF2-9CA9-C7D37CBDA6B8", Conditional = true)]
        [Serializable]
        public class Par_ActorSettings1_Lichtszenenummer : Parameter {
          private Par_ActorSettings1_Lichtszenenummer() {
          }
          public static bool CanCreate() {
            if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4) {
              return true;
            }
            return false;
          }
          public static Par_ActorSettings1_Lichtszenenummer Create() {
            Par_ActorSettings1_Lichtszenenummer parameter = new Par_ActorSettings1_Lichtszenenummer();
            // Same "Var_FloatValue_1_32" name as the scene 11 Lichtszenenummer presets, here with
            // 2204 and index 1.
            parameter.Initialize(2204, MELMENEX.pp.PDBEnums.AddrAttribute.IO, 5, 1099511627775ul, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.TEE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 1, 0, true, new Guid("{D911EAEF-B56F-4EF2-9CA9-C7D37CBDA6B8}"));
            return parameter;
          }
        }
        /// <summary>
        /// 2Byte preset for actor 1 in scene 12, chosen by group type 3. Together with the four
        /// classes above, it covers codes 0 to 4 for actor 1.
        /// </summary>
        [Parameter("6F7F95AF-6103-40A7-B6FD-DC4A3E012BE1", Conditional = true)]
        [Serializable]
        public class Par_ActorSettings1_2Byte : Parameter {
          private Par_ActorSettings1_2Byte() {
          }
          public static bool CanCreate() {
            if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3) {
              return true;
            }
            return false;
          }
          public static Par_ActorSettings1_2Byte Create() {
            Par_ActorSettings1_2Byte parameter = new Par_ActorSettings1_2Byte();
            // Value-type name "Var_Float20_100" at 2204 with index 1.
            parameter.Initialize(2204, MELMENEX.pp.PDBEnums.AddrAttribute.IO, 5, 1099511627775ul, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.TEE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 1, 0, true, new Guid("{6F7F95AF-6103-40A7-B6FD-DC4A3E012BE1}"));
            return parameter;
          }
        }
        /// <summary>
        /// OnOff preset for actor 2 in scene 12, chosen by group type 0. It uses 2209, which is
        /// 2204 + 5.
        /// </summary>
        [Parameter("F122883C-4DDA-46C2-92F2-7CFC98EBD92C", Conditional = true)]
        [Serializable]
        public class Par_ActorSettings2OnOff : Parameter {
          private Par_ActorSettings2OnOff() {
          }
          public static bool CanCreate() {
            // Needs at least 2 objects and reads actor 2's own selector, so actor 1's choice has
            // no effect here.
            if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0) {
              return true;
            }
            return false;
          }
          public static Par_ActorSettings2OnOff Create() {
            Par_ActorSettings2OnOff parameter = new Par_ActorSettings2OnOff();
            parameter.Initialize(2209, MELMENEX.pp.PDBEnums.AddrAttribute.IO, 5, 1099511627775ul, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.TEE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 2, 0, true, new Guid("{F122883C-4DDA-46C2-92F2-7CFC98EBD92C}"));
            return parameter;
          }
        }
        /// <summary>
        /// Percent preset for actor 2 in scene 12, chosen by group type 1.
        /// </summary>
        [Parameter("4BD67951-6BC7-4546-8E47-BFAB6976C4B3", Conditional = true)]
        [Serializable]
        public class Par_ActorSettings2Percent : Parameter {
          private Par_ActorSettings2Percent() {
          }
          public static bool CanCreate() {
            // True only for at least 2 objects and code 1 on Par_ActorGroupType2.
            if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1) {
              return true;
            }
            return false;
          }
          public static Par_ActorSettings2Percent Create() {
            Par_ActorSettings2Percent parameter = new Par_ActorSettings2Percent();
            parameter.Initialize(2209, MELMENEX.pp.PDBEnums.AddrAttribute.IO, 5, 1099511627775ul, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.TEE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 2, 0, true, new Guid("{4BD67951-6BC7-4546-8E47-BFAB6976C4B3}"));
            return parameter;
          }
        }
        /// <summary>
        /// 0_255 preset for actor 2 in scene 12, chosen by group type 2.
        /// </summary>
        [Parameter("CFE11F6B-D492-488B-8193-C954EDB50586", Conditional = true)]
        [Serializable]
        public class Par_ActorSettings2_0_255 : Parameter {
          private Par_ActorSettings2_0_255() {
          }
          public static bool CanCreate() {
            if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2) {
              return true;
            }
            return false;
          }
          public static Par_ActorSettings2_0_255 Create() {
            Par_ActorSettings2_0_255 parameter = new Par_ActorSettings2_0_255();
            parameter.Initialize(2209, MELMENEX.pp.PDBEnums.AddrAttribute.IO, 5, 1099511627775ul, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.TEE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 2, 0, true, new Guid("{CFE11F6B-D492-488B-8193-C954EDB50586}"));
            return parameter;
          }
        }
        /// <summary>
        /// Lichtszenenummer preset for actor 2 in scene 12, chosen by group type 4.
        /// </summary>
        [Parameter("5346588A-DA1C-411E-A0EF-9DDF8AEF9529", Conditional = true)]
        [Serializable]
        public class Par_ActorSettings2_Lichtszenenummer : Parameter {
          private Par_ActorSettings2_Lichtszenenummer() {
          }
          public static bool CanCreate() {
            if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 4) {
              return true;
            }
            return false;
          }
          public static Par_ActorSettings2_Lichtszenenummer Create() {
            Par_ActorSettings2_Lichtszenenummer parameter = new Par_ActorSettings2_Lichtszenenummer();
            // Same argument pattern as the actor 1 Lichtszenenummer call, with 2209 and index 2.
            parameter.Initialize(2209, MELMENEX.pp.PDBEnums.AddrAttribute.IO, 5, 1099511627775ul, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.TEE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 2, 0, true, new Guid("{5346588A-DA1C-411E-A0EF-9DDF8AEF9529}"));
            return parameter;
          }
        }
        /// <summary>
        /// 2Byte preset for actor 2 in scene 12, chosen by group type 3.
        /// </summary>
        [Parameter("9954DD1E-67A1-457B-96E8-642B4013D6F4", Conditional = true)]
        [Serializable]
        public class Par_ActorSettings2_2Byte : Parameter {
          private Par_ActorSettings2_2Byte() {
          }
          public static bool CanCreate() {
            if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3) {
              return true;
            }
            return false;
          }
          public static Par_ActorSettings2_2Byte Create() {
            Par_ActorSettings2_2Byte parameter = new Par_ActorSettings2_2Byte();
            // Value-type name "Var_Float20_100" at 2209 with index 2.
            parameter.Initialize(2209, MELMENEX.pp.PDBEnums.AddrAttribute.IO, 5, 1099511627775ul, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.TEE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 2, 0, true, new Guid("{9954DD1E-67A1-457B-96E8-642B4013D6F4}"));
            return parameter;
          }
        }
        /// <summary>
        /// OnOff preset for actor 3 in scene 12, chosen by group type 0. It sits at 2214, which is
        /// 2204 + 2 × 5.
        /// </summary>
        [Parameter("74EB0801-87FA-4235-A66D-AF10E896EEE9", Conditional = true)]
        [Serializable]
        public class Par_ActorSettings3OnOff : Parameter {
          private Par_ActorSettings3OnOff() {
          }
          public static bool CanCreate() {
            // Needs at least 3 objects. Example: count 2 gives false even when Par_ActorGroupType3
            // holds 0.
            if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0) {
              return true;
            }
            return false;
          }
          public static Par_ActorSettings3OnOff Create() {
            Par_ActorSettings3OnOff parameter = new Par_ActorSettings3OnOff();
            // 2214 and index 3 follow the same per-actor step used for actors 1 and 2 of this
            // scene.
            parameter.Initialize(2214, MELMENEX.pp.PDBEnums.AddrAttribute.IO, 5, 1099511627775ul, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.TEE, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 3, 0, true, new Guid("{74EB0801-87FA-4235-A66D-AF10E896EEE9}"));
            return parameter;
          }
        }
        # endregion
      }
      # endregion
    }
    # endregion
  }
  # endregion
}
