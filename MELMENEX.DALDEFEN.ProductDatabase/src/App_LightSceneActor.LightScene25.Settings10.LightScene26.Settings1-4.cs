/*
 * Builds conditional parameters for a light-scene matrix: the scene-26 column itself and the actor
 * presets for objects 1 to 4 under it, plus two object-10 presets under scene column 25. Every
 * class pairs a static CanCreate guard with a static Create factory, and its private constructor
 * makes Create the only way to get an instance. Create does not call CanCreate, so the caller is
 * expected to check the guard first. The guards read two shared tables: GlobalList for the object
 * or scene count, and List for one object's actor group type. For each object number, the group
 * type value selects at most one of the variants here, and those variants pass the same leading
 * number to Initialize.
 */
using System;
using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
  public partial class App_LightSceneActor : MELMENEX.pp.ProductData.Application
  {

    public partial class Matrix_LightScene : MELMENEX.pp.ProductData.Parameter
    {

      public partial class Col_LightScene25 : MELMENEX.pp.ProductData.Parameter
      {

        /// <summary>
        /// Preset for object 10 under scene column 25, chosen when that object's group type is 4.
        /// It passes the same leading number, 0x12F1, as Par_ActorSettings10_2Byte below, and the
        /// two are told apart only by the group type value their guards require.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute(
          "12A953F8-B50A-49B6-8736-A6C94E10EAA8", Conditional = true)]
        public class Par_ActorSettings10_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
        {
          /// <summary>
          /// Private, so an instance exists only through Create, which runs Initialize on it before
          /// handing it out.
          /// </summary>
          private Par_ActorSettings10_Lichtszenenummer()
          {
          }

          public static bool CanCreate()
          {
            // Both tests must hold, and && skips the List lookup when the count test fails. With
            // NumberOfObjects at 9, object 10 does not exist and the result is false even if its
            // group type is 4. At 10 or more, only group type 4 gives true.
            if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10)
              && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4))
              return true;
            return false;
          }

          public static Matrix_LightScene.Col_LightScene25.Par_ActorSettings10_Lichtszenenummer
            Create()
          {
            Matrix_LightScene.Col_LightScene25.Par_ActorSettings10_Lichtszenenummer x = new Matrix_LightScene.Col_LightScene25.Par_ActorSettings10_Lichtszenenummer();
            // Arguments are positional: leading number 0x12F1, address attribute 1, 5, the value
            // 0xFFFFFFFFFF given once as is and once cast to long, type code 8, the resource
            // label, value type Var_FloatValue_1_32 and object number 10. The closing GUID repeats
            // the attribute's string.
            x.Initialize(0x12F1, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 0xFFFFFFFFFF, 0, (long)(Int64)(0xFFFFFFFFFFL) , (MELMENEX.pp.PDBEnums.ParamType)8, 
              ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 10, 0, true, new Guid("12A953F8-B50A-49B6-8736-A6C94E10EAA8"));
            return x;
          }
        }

        /// <summary>
        /// Second object-10 preset in column 25, chosen when the group type is 3 instead of 4. The
        /// guard key, the leading number and the other arguments match the class above; only the
        /// value type name and the GUID differ.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute(
          "D6B1F1B6-6C5B-46D3-BD4A-2E0879A7F27B", Conditional = true)]
        public class Par_ActorSettings10_2Byte : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings10_2Byte()
          {
          }

          public static bool CanCreate()
          {
            // Worked case: NumberOfObjects 12 with group type 10 equal to 3 gives true here and
            // false in the Lichtszenenummer guard above, so only this preset qualifies.
            if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10)
              && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3))
              return true;
            return false;
          }

          public static Matrix_LightScene.Col_LightScene25.Par_ActorSettings10_2Byte
            Create()
          {
            Matrix_LightScene.Col_LightScene25.Par_ActorSettings10_2Byte x = new Matrix_LightScene.Col_LightScene25.Par_ActorSettings10_2Byte();
            // Binds the value type Var_Float20_100, where the group-type-4 variant uses
            // Var_FloatValue_1_32. The GUID argument must stay equal to the attribute string
            // above, as it is in every class here.
            x.Initialize(0x12F1, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 0xFFFFFFFFFF, 0, (long)(Int64)(0xFFFFFFFFFFL) , (MELMENEX.pp.PDBEnums.ParamType)8, 
              ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 10, 0, true, new Guid("D6B1F1B6-6C5B-46D3-BD4A-2E0879A7F27B"));
            return x;
          }
        }
      }

      [Serializable]
      [MELMENEX.pp.ProductData.ParameterAttribute(
        "A859675D-47E0-4EC7-A105-C48E916E7D84", Conditional = true)]
      public partial class Col_LightScene26 : MELMENEX.pp.ProductData.Parameter
      {
        /// <summary>
        /// Scene column 26 is itself a conditional parameter and also encloses the actor presets
        /// that follow. Its private constructor, like theirs, leaves Create as the only entry
        /// point.
        /// </summary>
        private Col_LightScene26()
        {
        }

        public static bool CanCreate()
        {
          // Depends only on the global scene count, with no per-object lookup. A count of 25
          // leaves the column out, and 26 or more lets it be created.
          if (ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 26)
            return true;
          return false;
        }

        public static Matrix_LightScene.Col_LightScene26
          Create()
        {
          Matrix_LightScene.Col_LightScene26 x = new Matrix_LightScene.Col_LightScene26();
          // Differs from the presets throughout: leading number 0, address attribute 2, 118 where
          // presets pass 5, 0 and 0L where they pass 0xFFFFFFFFFF, type code 25 and value type
          // Var_String40. The 26 sits in the slot the presets use for their object number.
          x.Initialize(0, (MELMENEX.pp.PDBEnums.AddrAttribute)2, 118, 0, 0, 0L, (MELMENEX.pp.PDBEnums.ParamType)25, 
            ResourceFactory.RManager.GetString("Text_Szene26"), "Var_String40", 26, 0, true, new Guid("A859675D-47E0-4EC7-A105-C48E916E7D84"));
          // Seeds the string value with the same resource text used as the label, so a new column
          // starts with that text as its value. The resource is looked up a second time rather
          // than reusing the string passed to Initialize.
          x.StringValue = ResourceFactory.RManager.GetString("Text_Szene26");
          return x;
        }

        /// <summary>
        /// Preset for object 1 in scene 26 when its group type is 0, bound to
        /// Var_ActorSettingsOnOff. The four other object-1 classes below test the same List entry
        /// against 1, 2, 4 and 3.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute(
          "72ECFA9F-7360-4218-AEDD-451DDF3F43D2", Conditional = true)]
        public class Par_ActorSettings1OnOff : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings1OnOff()
          {
          }

          public static bool CanCreate()
          {
            // A NumberOfObjects of 0 makes every object-1 guard false whatever the group type.
            // From 1 upward, only the == 0 test decides.
            if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1)
              && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0))
              return true;
            return false;
          }

          public static Matrix_LightScene.Col_LightScene26.Par_ActorSettings1OnOff
            Create()
          {
            Matrix_LightScene.Col_LightScene26.Par_ActorSettings1OnOff x = new Matrix_LightScene.Col_LightScene26.Par_ActorSettings1OnOff();
            // 0x138C is shared by all five object-1 variants. Their guards require different
            // values of one List entry, so no two of them pass for the same table state.
            x.Initialize(0x138C, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 0xFFFFFFFFFF, 0, (long)(Int64)(0xFFFFFFFFFFL) , (MELMENEX.pp.PDBEnums.ParamType)8, 
              ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 1, 0, true, new Guid("72ECFA9F-7360-4218-AEDD-451DDF3F43D2"));
            return x;
          }
        }

        /// <summary>
        /// Object-1 preset for group type 1, bound to Var_ActorSettingsPercent.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute(
          "EB470F04-A7D2-448E-94CC-5FB97D5A7E23", Conditional = true)]
        public class Par_ActorSettings1Percent : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings1Percent()
          {
          }

          public static bool CanCreate()
          {
            // Worked case: NumberOfObjects 3 with group type 1 equal to 1 gives true here. The
            // OnOff, 0_255, 2Byte and Lichtszenenummer guards for object 1 all return false for
            // the same values.
            if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1)
              && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1))
              return true;
            return false;
          }

          public static Matrix_LightScene.Col_LightScene26.Par_ActorSettings1Percent
            Create()
          {
            Matrix_LightScene.Col_LightScene26.Par_ActorSettings1Percent x = new Matrix_LightScene.Col_LightScene26.Par_ActorSettings1Percent();
            // Matches the OnOff call except for the value type and the GUID, so a change to a
            // shared argument has to be repeated in every variant.
            x.Initialize(0x138C, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 0xFFFFFFFFFF, 0, (long)(Int64)(0xFFFFFFFFFFL) , (MELMENEX.pp.PDBEnums.ParamType)8, 
              ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 1, 0, true, new Guid("EB470F04-A7D2-448E-94CC-5FB97D5A7E23"));
            return x;
          }
        }

        /// <summary>
        /// Object-1 preset for group type 2, bound to value type Var_Float_0_255.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute(
          "F15B3AB4-EA67-4B96-8031-A4ADBC04294C", Conditional = true)]
        public class Par_ActorSettings1_0_255 : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings1_0_255()
          {
          }

          public static bool CanCreate()
          {
            // True only for group type 2. A value outside 0 to 4 matches none of the five object-1
            // guards, so no preset is made for that object.
            if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1)
              && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2))
              return true;
            return false;
          }

          public static Matrix_LightScene.Col_LightScene26.Par_ActorSettings1_0_255 
            Create()
          {
            Matrix_LightScene.Col_LightScene26.Par_ActorSettings1_0_255 x = new Matrix_LightScene.Col_LightScene26.Par_ActorSettings1_0_255();
            // Keeps leading number 0x138C, attribute 1, 5 and type code 8 unchanged; only the
            // value type name and the GUID set this variant apart.
            x.Initialize(0x138C, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 0xFFFFFFFFFF, 0, (long)(Int64)(0xFFFFFFFFFFL) , (MELMENEX.pp.PDBEnums.ParamType)8, 
              ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 1, 0, true, new Guid("F15B3AB4-EA67-4B96-8031-A4ADBC04294C"));
            return x;
          }
        }

        /// <summary>
        /// Object-1 preset for group type 4, using the same value type, Var_FloatValue_1_32, as the
        /// object-10 preset in column 25.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute(
          "97E6554D-5B4F-4224-AA42-6AB7B593F13D", Conditional = true)]
        public class Par_ActorSettings1_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings1_Lichtszenenummer()
          {
          }

          public static bool CanCreate()
          {
            // Group type 4 here pairs with value type Var_FloatValue_1_32, and the same pairing
            // holds for objects 2 and 3 and for object 10.
            if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1)
              && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4))
              return true;
            return false;
          }

          public static Matrix_LightScene.Col_LightScene26.Par_ActorSettings1_Lichtszenenummer
            Create()
          {
            Matrix_LightScene.Col_LightScene26.Par_ActorSettings1_Lichtszenenummer x = new Matrix_LightScene.Col_LightScene26.Par_ActorSettings1_Lichtszenenummer();
            // Object number 1 sits in the slot just before the trailing 0 and true. Each preset
            // passes the object number its guard checks, so the slot and the guard must change
            // together.
            x.Initialize(0x138C, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 0xFFFFFFFFFF, 0, (long)(Int64)(0xFFFFFFFFFFL) , (MELMENEX.pp.PDBEnums.ParamType)8, 
              ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 1, 0, true, new Guid("97E6554D-5B4F-4224-AA42-6AB7B593F13D"));
            return x;
          }
        }

        /// <summary>
        /// Object-1 preset for group type 3, bound to Var_Float20_100 like the object-10 2Byte
        /// preset in column 25.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute(
          "A9FDE0F1-9BAF-421F-8BE5-AFEBA851785A", Conditional = true)]
        public class Par_ActorSettings1_2Byte : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings1_2Byte()
          {
          }

          public static bool CanCreate()
          {
            // The value 3 selects this 2Byte class, not the value 4 that follows it in the class
            // order, so group type numbers do not follow the order of declaration.
            if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1)
              && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3))
              return true;
            return false;
          }

          public static Matrix_LightScene.Col_LightScene26.Par_ActorSettings1_2Byte
            Create()
          {
            Matrix_LightScene.Col_LightScene26.Par_ActorSettings1_2Byte x = new Matrix_LightScene.Col_LightScene26.Par_ActorSettings1_2Byte();
            // Same value type as the object-10 2Byte preset, but with leading number 0x138C and
            // object number 1 in place of 0x12F1 and 10.
            x.Initialize(0x138C, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 0xFFFFFFFFFF, 0, (long)(Int64)(0xFFFFFFFFFFL) , (MELMENEX.pp.PDBEnums.ParamType)8, 
              ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 1, 0, true, new Guid("A9FDE0F1-9BAF-421F-8BE5-AFEBA851785A"));
            return x;
          }
        }

        /// <summary>
        /// The object-2 presets mirror the object-1 set. The count threshold rises to 2, the List
        /// key ends in Par_ActorGroupType2 and the leading number moves on by 5.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute(
          "6665D422-11F0-436F-BA6D-935A97C53DDF", Conditional = true)]
        public class Par_ActorSettings2OnOff : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings2OnOff()
          {
          }

          public static bool CanCreate()
          {
            // Worked case: NumberOfObjects 1 gives false here even if group type 2 is 0, because
            // object 2 does not exist yet. At 2, the group type decides.
            if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2)
              && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0))
              return true;
            return false;
          }

          public static Matrix_LightScene.Col_LightScene26.Par_ActorSettings2OnOff
            Create()
          {
            Matrix_LightScene.Col_LightScene26.Par_ActorSettings2OnOff x = new Matrix_LightScene.Col_LightScene26.Par_ActorSettings2OnOff();
            // 0x1391 is 0x138C + 5, that is 5009 against 5004. Objects 3 and 4 continue the step
            // at 0x1396 (5014) and 0x139B (5019), and each object's five variants share its
            // number.
            x.Initialize(0x1391, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 0xFFFFFFFFFF, 0, (long)(Int64)(0xFFFFFFFFFFL) , (MELMENEX.pp.PDBEnums.ParamType)8, 
              ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 2, 0, true, new Guid("6665D422-11F0-436F-BA6D-935A97C53DDF"));
            return x;
          }
        }

        /// <summary>
        /// Object-2 preset for group type 1, bound to Var_ActorSettingsPercent.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute(
          "A45880A0-2592-4354-8C25-BCF3F52CAF85", Conditional = true)]
        public class Par_ActorSettings2Percent : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings2Percent()
          {
          }

          public static bool CanCreate()
          {
            // Reads the Par_ActorGroupType2 entry, so object 1's setting has no effect on which
            // object-2 preset is chosen.
            if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2)
              && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1))
              return true;
            return false;
          }

          public static Matrix_LightScene.Col_LightScene26.Par_ActorSettings2Percent
            Create()
          {
            Matrix_LightScene.Col_LightScene26.Par_ActorSettings2Percent x = new Matrix_LightScene.Col_LightScene26.Par_ActorSettings2Percent();
            // Object number 2 and leading number 0x1391 have to stay in step with the guard's
            // threshold of 2 and its List key.
            x.Initialize(0x1391, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 0xFFFFFFFFFF, 0, (long)(Int64)(0xFFFFFFFFFFL) , (MELMENEX.pp.PDBEnums.ParamType)8, 
              ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 2, 0, true, new Guid("A45880A0-2592-4354-8C25-BCF3F52CAF85"));
            return x;
          }
        }

        /// <summary>
        /// Object-2 preset for group type 2, bound to Var_Float_0_255.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute(
          "61CF3CC3-7D03-405B-AE5E-184B1256E5F0", Conditional = true)]
        public class Par_ActorSettings2_0_255 : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings2_0_255()
          {
          }

          public static bool CanCreate()
          {
            // Needs at least two objects and group type 2 equal to 2.
            if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2)
              && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2))
              return true;
            return false;
          }

          public static Matrix_LightScene.Col_LightScene26.Par_ActorSettings2_0_255
            Create()
          {
            Matrix_LightScene.Col_LightScene26.Par_ActorSettings2_0_255 x = new Matrix_LightScene.Col_LightScene26.Par_ActorSettings2_0_255();
            // Same argument pattern as the object-1 0_255 variant, moved to 0x1391 and object
            // number 2.
            x.Initialize(0x1391, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 0xFFFFFFFFFF, 0, (long)(Int64)(0xFFFFFFFFFFL) , (MELMENEX.pp.PDBEnums.ParamType)8, 
              ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 2, 0, true, new Guid("61CF3CC3-7D03-405B-AE5E-184B1256E5F0"));
            return x;
          }
        }

        /// <summary>
        /// Object-2 preset for group type 4, bound to Var_FloatValue_1_32.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute(
          "24C92124-290B-4C19-BAD8-70069F385343", Conditional = true)]
        public class Par_ActorSettings2_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings2_Lichtszenenummer()
          {
          }

          public static bool CanCreate()
          {
            // Group type 4 for object 2 selects this class and no other object-2 class.
            if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2)
              && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 4))
              return true;
            return false;
          }

          public static Matrix_LightScene.Col_LightScene26.Par_ActorSettings2_Lichtszenenummer
            Create()
          {
            Matrix_LightScene.Col_LightScene26.Par_ActorSettings2_Lichtszenenummer x = new Matrix_LightScene.Col_LightScene26.Par_ActorSettings2_Lichtszenenummer();
            // Passes 0x1391, the leading number shared with the other object-2 variants, with
            // object number 2.
            x.Initialize(0x1391, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 0xFFFFFFFFFF, 0, (long)(Int64)(0xFFFFFFFFFFL) , (MELMENEX.pp.PDBEnums.ParamType)8, 
              ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 2, 0, true, new Guid("24C92124-290B-4C19-BAD8-70069F385343"));
            return x;
          }
        }

        /// <summary>
        /// Object-2 preset for group type 3, bound to Var_Float20_100.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute(
          "9B361821-18EF-4666-A18B-1565AB1A9B59", Conditional = true)]
        public class Par_ActorSettings2_2Byte : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings2_2Byte()
          {
          }

          public static bool CanCreate()
          {
            // Worked case: NumberOfObjects 5 with group type 2 equal to 3 gives true here, and
            // false in the four other object-2 guards.
            if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2)
              && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3))
              return true;
            return false;
          }

          public static Matrix_LightScene.Col_LightScene26.Par_ActorSettings2_2Byte
            Create()
          {
            Matrix_LightScene.Col_LightScene26.Par_ActorSettings2_2Byte x = new Matrix_LightScene.Col_LightScene26.Par_ActorSettings2_2Byte();
            // Ends the object-2 set. Its GUID, like every GUID here, is used once in the attribute
            // and once in Create.
            x.Initialize(0x1391, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 0xFFFFFFFFFF, 0, (long)(Int64)(0xFFFFFFFFFFL) , (MELMENEX.pp.PDBEnums.ParamType)8, 
              ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 2, 0, true, new Guid("9B361821-18EF-4666-A18B-1565AB1A9B59"));
            return x;
          }
        }

        /// <summary>
        /// The object-3 presets repeat the pattern with threshold 3, List key Par_ActorGroupType3
        /// and leading number 0x1396.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute(
          "EB3A276C-24AC-42E1-ADFA-68B800750F71", Conditional = true)]
        public class Par_ActorSettings3OnOff : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings3OnOff()
          {
          }

          public static bool CanCreate()
          {
            // NumberOfObjects 2 leaves out every object-3 preset, whatever Par_ActorGroupType3
            // holds.
            if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3)
              && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0))
              return true;
            return false;
          }

          public static Matrix_LightScene.Col_LightScene26.Par_ActorSettings3OnOff
            Create()
          {
            Matrix_LightScene.Col_LightScene26.Par_ActorSettings3OnOff x = new Matrix_LightScene.Col_LightScene26.Par_ActorSettings3OnOff();
            // 0x1396 is 0x1391 + 5, and object number 3 fills the object slot.
            x.Initialize(0x1396, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 0xFFFFFFFFFF, 0, (long)(Int64)(0xFFFFFFFFFFL) , (MELMENEX.pp.PDBEnums.ParamType)8, 
              ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 3, 0, true, new Guid("EB3A276C-24AC-42E1-ADFA-68B800750F71"));
            return x;
          }
        }

        /// <summary>
        /// Object-3 preset for group type 1, bound to Var_ActorSettingsPercent.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute(
          "43F81916-C89A-429E-937F-1E3273D4CE54", Conditional = true)]
        public class Par_ActorSettings3Percent : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings3Percent()
          {
          }

          public static bool CanCreate()
          {
            // Only group type 1 passes, with at least three objects configured.
            if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3)
              && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1))
              return true;
            return false;
          }

          public static Matrix_LightScene.Col_LightScene26.Par_ActorSettings3Percent
            Create()
          {
            Matrix_LightScene.Col_LightScene26.Par_ActorSettings3Percent x = new Matrix_LightScene.Col_LightScene26.Par_ActorSettings3Percent();
            // Differs from the object-3 OnOff call only in the value type name and the GUID.
            x.Initialize(0x1396, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 0xFFFFFFFFFF, 0, (long)(Int64)(0xFFFFFFFFFFL) , (MELMENEX.pp.PDBEnums.ParamType)8, 
              ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 3, 0, true, new Guid("43F81916-C89A-429E-937F-1E3273D4CE54"));
            return x;
          }
        }

        /// <summary>
        /// Object-3 preset for group type 2, bound to Var_Float_0_255.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute(
          "6BEB23F5-4C40-4A94-906C-087E034C5499", Conditional = true)]
        public class Par_ActorSettings3_0_255 : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings3_0_255()
          {
          }

          public static bool CanCreate()
          {
            // Requires NumberOfObjects of 3 or more and group type 3 equal to 2.
            if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3)
              && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 2))
              return true;
            return false;
          }

          public static Matrix_LightScene.Col_LightScene26.Par_ActorSettings3_0_255
            Create()
          {
            Matrix_LightScene.Col_LightScene26.Par_ActorSettings3_0_255 x = new Matrix_LightScene.Col_LightScene26.Par_ActorSettings3_0_255();
            // Leading number 0x1396 and object number 3, like the rest of the object-3 set.
            x.Initialize(0x1396, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 0xFFFFFFFFFF, 0, (long)(Int64)(0xFFFFFFFFFFL) , (MELMENEX.pp.PDBEnums.ParamType)8, 
              ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 3, 0, true, new Guid("6BEB23F5-4C40-4A94-906C-087E034C5499"));
            return x;
          }
        }

        /// <summary>
        /// Object-3 preset for group type 4, bound to Var_FloatValue_1_32.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute(
          "D67B0220-3857-4E9E-9826-6C6388867C20", Conditional = true)]
        public class Par_ActorSettings3_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings3_Lichtszenenummer()
          {
          }

          public static bool CanCreate()
          {
            // Group type 4 for object 3 selects this class among the object-3 variants.
            if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3)
              && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 4))
              return true;
            return false;
          }

          public static Matrix_LightScene.Col_LightScene26.Par_ActorSettings3_Lichtszenenummer
            Create()
          {
            Matrix_LightScene.Col_LightScene26.Par_ActorSettings3_Lichtszenenummer x = new Matrix_LightScene.Col_LightScene26.Par_ActorSettings3_Lichtszenenummer();
            // Same arguments as the object-3 OnOff call apart from the value type and the GUID.
            x.Initialize(0x1396, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 0xFFFFFFFFFF, 0, (long)(Int64)(0xFFFFFFFFFFL) , (MELMENEX.pp.PDBEnums.ParamType)8, 
              ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 3, 0, true, new Guid("D67B0220-3857-4E9E-9826-6C6388867C20"));
            return x;
          }
        }

        /// <summary>
        /// Object-3 preset for group type 3, bound to Var_Float20_100.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute(
          "6FCF01C5-30F6-4762-BC36-A14EA12CFD8A", Conditional = true)]
        public class Par_ActorSettings3_2Byte : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings3_2Byte()
          {
          }

          public static bool CanCreate()
          {
            // Worked case: NumberOfObjects 3 with group type 3 equal to 3 gives true, since 3 >= 3
            // meets the threshold exactly.
            if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3)
              && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3))
              return true;
            return false;
          }

          public static Matrix_LightScene.Col_LightScene26.Par_ActorSettings3_2Byte
            Create()
          {
            Matrix_LightScene.Col_LightScene26.Par_ActorSettings3_2Byte x = new Matrix_LightScene.Col_LightScene26.Par_ActorSettings3_2Byte();
            // Completes the object-3 set at 0x1396, with object number 3.
            x.Initialize(0x1396, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 0xFFFFFFFFFF, 0, (long)(Int64)(0xFFFFFFFFFFL) , (MELMENEX.pp.PDBEnums.ParamType)8, 
              ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 3, 0, true, new Guid("6FCF01C5-30F6-4762-BC36-A14EA12CFD8A"));
            return x;
          }
        }

        /// <summary>
        /// Object-4 presets use threshold 4, List key Par_ActorGroupType4 and leading number
        /// 0x139B. Here they cover group types 0, 1 and 2.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute(
          "6131A503-C5FA-489A-9FB7-4BA42CB80DA2", Conditional = true)]
        public class Par_ActorSettings4OnOff : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings4OnOff()
          {
          }

          public static bool CanCreate()
          {
            // With NumberOfObjects 4 and group type 4 equal to 0, this guard is true and the
            // object-4 Percent and 0_255 guards are false.
            if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4)
              && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0))
              return true;
            return false;
          }

          public static Matrix_LightScene.Col_LightScene26.Par_ActorSettings4OnOff
            Create()
          {
            Matrix_LightScene.Col_LightScene26.Par_ActorSettings4OnOff x = new Matrix_LightScene.Col_LightScene26.Par_ActorSettings4OnOff();
            // 0x139B is 0x1396 + 5, continuing the step of 5 per object number.
            x.Initialize(0x139B, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 0xFFFFFFFFFF, 0, (long)(Int64)(0xFFFFFFFFFFL) , (MELMENEX.pp.PDBEnums.ParamType)8, 
              ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 4, 0, true, new Guid("6131A503-C5FA-489A-9FB7-4BA42CB80DA2"));
            return x;
          }
        }

        /// <summary>
        /// Object-4 preset for group type 1, bound to Var_ActorSettingsPercent.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute(
          "7973423B-5502-4525-A11E-CB240725FD01", Conditional = true)]
        public class Par_ActorSettings4Percent : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings4Percent()
          {
          }

          public static bool CanCreate()
          {
            // Needs at least four objects and group type 4 equal to 1.
            if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4)
              && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 1))
              return true;
            return false;
          }

          public static Matrix_LightScene.Col_LightScene26.Par_ActorSettings4Percent
            Create()
          {
            Matrix_LightScene.Col_LightScene26.Par_ActorSettings4Percent x = new Matrix_LightScene.Col_LightScene26.Par_ActorSettings4Percent();
            // Object number 4 and leading number 0x139B, matching the OnOff variant for the same
            // object.
            x.Initialize(0x139B, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 0xFFFFFFFFFF, 0, (long)(Int64)(0xFFFFFFFFFFL) , (MELMENEX.pp.PDBEnums.ParamType)8, 
              ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 4, 0, true, new Guid("7973423B-5502-4525-A11E-CB240725FD01"));
            return x;
          }
        }

        /// <summary>
        /// Object-4 preset for group type 2, bound to Var_Float_0_255.
        /// </summary>
        [Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute(
          "87474F0F-0DC2-48DE-A2D5-8273AD524599", Conditional = true)]
        public class Par_ActorSettings4_0_255 : MELMENEX.pp.ProductData.Parameter
        {
          private Par_ActorSettings4_0_255()
          {
          }

          public static bool CanCreate()
          {
            // For object 4, a group type of 3 or 4 makes all three object-4 guards here return
            // false.
            if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4)
              && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 2))
              return true;
            return false;
          }

          public static Matrix_LightScene.Col_LightScene26.Par_ActorSettings4_0_255
            Create()
          {
            Matrix_LightScene.Col_LightScene26.Par_ActorSettings4_0_255 x = new Matrix_LightScene.Col_LightScene26.Par_ActorSettings4_0_255();
            // Same pattern as the other 0_255 variants, at 0x139B with object number 4 and its own
            // GUID.
            x.Initialize(0x139B, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 5, 0xFFFFFFFFFF, 0, (long)(Int64)(0xFFFFFFFFFFL) , (MELMENEX.pp.PDBEnums.ParamType)8, 
              ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 4, 0, true, new Guid("87474F0F-0DC2-48DE-A2D5-8273AD524599"));
            return x;
          }
        }
      }
    }
  }
}
