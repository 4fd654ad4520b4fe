  /*
   * Declares, as nested partial classes, the per-object actor settings of light scene 30 for
   * objects 9 and 10, and the light scene 31 column with its settings for objects 1 to 3. Each
   * object index has up to five variants that differ only in value kind and variable name. Where
   * present, a static CanCreate reads two values through ParameterValueList: the global object
   * count and that object's actor group type. A static Create then builds the instance through the
   * inherited Initialize with fixed arguments. Within one object index the group-type tests use
   * distinct values, so one reading of the group type enables at most one variant.
   */
  using System;
  using System.Collections.Generic;
  using System.Text;
  using PDBEnums = MELMENEX.pp.PDBEnums;
  using MELMENEX.pp.ProductData;
  using System.Diagnostics;
  
  namespace MELMENEX.DALDEFEN.ProductDatabase
  {
    //------------------------------------------------
    // Application
    //
    public partial class App_LightSceneActor : Application
    {
      //--------------------------------------------------------------------        
      // Matrix
      //
      public partial class Matrix_LightScene : Parameter
      {
    //--------------------------------------------------------------------
    // Column - Column
    //
    public partial class Col_LightScene30 : Parameter
    {
      //--------------------------------------------------------------------
      // Par_ActorSettings9OnOff
      //
      public partial class Par_ActorSettings9OnOff : Parameter
      {
        /// <summary>
        /// Constructs the item and then calls Initialize before returning it, so a caller of Create
        /// never holds an instance whose base fields are still unset.
        /// </summary>
        public static Par_ActorSettings9OnOff Create()
        {
          Par_ActorSettings9OnOff item = new Par_ActorSettings9OnOff();
          // Integer literals with leading zeros are ordinary decimal in C#, so the first argument
          // is 5844 and the later 0009 is 9. That 9 matches the object number in the class name.
          // The first argument rises by 5 per object: 5844 here and 5849 for object 10.
          item.Initialize(00000000000005844, PDBEnums.AddrAttribute.Object, 005, 01099511627775, 0, 01099511627775, PDBEnums.ParamType.Uint16,
            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
            "Var_ActorSettingsOnOff", 0009, (ushort)0, true, new Guid("493FEBE5-4863-4DFA-8741-A59A636C191C"));

          return item;
        }
      }

      //--------------------------------------------------------------------
      // Par_ActorSettings9Percent
      // 
      //--------------------------------------------------------------------
      [Parameter("32FB24C1-6671-4545-8D7A-6AD743801909", Conditional = true)]
      [Serializable]
      public partial class Par_ActorSettings9Percent : Parameter
      {
        /// <summary>
        /// The constructor is private, so code outside the class can only obtain an instance
        /// through Create, which always runs Initialize first.
        /// </summary>
        private Par_ActorSettings9Percent() { }

        public static bool CanCreate()
        {
          // Both tests must hold: at least 9 objects in the global list, and object 9's group type
          // equal to 1. Example: 12 objects with group type 1 gives true. With 8 objects the
          // result is false whatever the group type, because && skips the second lookup.
          if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1))
            return true;
          return false;
        }

        public static Par_ActorSettings9Percent Create()
        {
          Par_ActorSettings9Percent item = new Par_ActorSettings9Percent();
          // The arguments are the same as the object-9 on/off variant except the variable name
          // "Var_ActorSettingsPercent" and the Guid. The variants of one object therefore share
          // 5844 and index 9 and differ only in value kind.
          item.Initialize(00000000000005844, PDBEnums.AddrAttribute.Object, 005, 01099511627775, 0, 01099511627775, PDBEnums.ParamType.Uint16,
             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
             "Var_ActorSettingsPercent", 0009, (ushort)0, true, new Guid("32FB24C1-6671-4545-8D7A-6AD743801909"));
          return item;
        }
      }

      //--------------------------------------------------------------------
      // Par_ActorSettings9_0_255
      // 
      //--------------------------------------------------------------------
      [Parameter("20A4854B-8563-45D5-9C0A-6869AF5D9789", Conditional = true)]
      [Serializable]
      public partial class Par_ActorSettings9_0_255 : Parameter
      {
        private Par_ActorSettings9_0_255() { }

        public static bool CanCreate()
        {
          // Selected when object 9's group type is 2. The sibling tests in this column use 1, 3
          // and 4, so a single group-type value turns on no more than one of these object-9
          // variants.
          if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2))
            return true;
          return false;
        }

        public static Par_ActorSettings9_0_255 Create()
        {
          Par_ActorSettings9_0_255 item = new Par_ActorSettings9_0_255();
          // The Guid passed here is the same string as the one in this class's [Parameter]
          // attribute. The same pairing holds for every attributed class in this file, and the two
          // copies have to be edited together.
          item.Initialize(00000000000005844, PDBEnums.AddrAttribute.Object, 005, 01099511627775, 0, 01099511627775, PDBEnums.ParamType.Uint16,
             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
             "Var_Float_0_255", 0009, (ushort)0, true, new Guid("20A4854B-8563-45D5-9C0A-6869AF5D9789"));
          return item;
        }
      }

      //--------------------------------------------------------------------
      // Par_ActorSettings9_Lichtszenenummer
			// 
      //--------------------------------------------------------------------
			[Parameter("76082E9A-02AB-4C85-9EBC-AC1E70AFFCD2", Conditional = true)]
			[Serializable]
			public partial class Par_ActorSettings9_Lichtszenenummer : Parameter
			{
        /// <summary>
        /// Private for the same reason as its siblings: Create is the only way in, so Initialize is
        /// never bypassed.
        /// </summary>
        private Par_ActorSettings9_Lichtszenenummer() { }

        public static bool CanCreate() 
        {
          // Group type 4 selects this variant, while the 2Byte class below tests 3. The order of
          // the classes in the file is not the order of the tested values.
          if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4))
						return true;
					return false;
				}

        public static Par_ActorSettings9_Lichtszenenummer Create()
        {
          Par_ActorSettings9_Lichtszenenummer item = new Par_ActorSettings9_Lichtszenenummer();
          // Only the variable name "Var_FloatValue_1_32" and the Guid set this variant apart; the
          // label text key is the same "Text_AktorVoreinstellung" used by every actor-setting
          // variant here.
          item.Initialize(00000000000005844, PDBEnums.AddrAttribute.Object, 005, 01099511627775, 0, 01099511627775, PDBEnums.ParamType.Uint16,
             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
             "Var_FloatValue_1_32", 0009, (ushort)0, true, new Guid("76082E9A-02AB-4C85-9EBC-AC1E70AFFCD2"));

          return item;
        }
      }

      //--------------------------------------------------------------------
      // Par_ActorSettings9_2Byte
			// 
      //--------------------------------------------------------------------
			[Parameter("38DD443B-3659-4FD1-808E-E9ED180A9828", Conditional = true)]
			[Serializable]
			public partial class Par_ActorSettings9_2Byte : Parameter
			{
        private Par_ActorSettings9_2Byte() { }

        public static bool CanCreate()
        {
          // Group type 3 selects this variant. With 9 or more objects and a group type outside 1
          // to 4, none of the object-9 variants that carry a CanCreate here returns true.
          if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3))
						return true;
					return false;
				}

        public static Par_ActorSettings9_2Byte Create()
        {
          Par_ActorSettings9_2Byte item = new Par_ActorSettings9_2Byte();
          // Uses "Var_Float20_100" as its variable name even though the class suffix is 2Byte; the
          // name string, not the class name, is what is passed to Initialize.
          item.Initialize(00000000000005844, PDBEnums.AddrAttribute.Object, 005, 01099511627775, 0, 01099511627775, PDBEnums.ParamType.Uint16,
             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
             "Var_Float20_100", 0009, (ushort)0, true, new Guid("38DD443B-3659-4FD1-808E-E9ED180A9828"));

          return item;
        }
      }

      //--------------------------------------------------------------------
      // Par_ActorSettings10OnOff
			// 
      //--------------------------------------------------------------------
			[Parameter("B3C06EE4-4631-42AC-A1FB-65C3CD7E42EC", Conditional = true)]
			[Serializable]
			public partial class Par_ActorSettings10OnOff : Parameter
			{
        /// <summary>
        /// Object 10 repeats the object-9 pattern with the threshold raised to 10 and the
        /// group-type key switched to Par_ActorGroupType10.
        /// </summary>
        private Par_ActorSettings10OnOff() { }

        public static bool CanCreate()
        {
          // The comparison is >=, so exactly 10 objects passes and 9 fails. Group type 0 is the
          // value that selects the on/off variant. Example: 10 objects with type 0 gives true; 10
          // objects with type 1 gives false here but true in the Percent class.
          if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0))
						return true;
					return false;
				}

        public static Par_ActorSettings10OnOff Create()
        {
          Par_ActorSettings10OnOff item = new Par_ActorSettings10OnOff();
          // The first argument is 5849, 5 above object 9's 5844, and the index argument is 0010.
          // The remaining arguments are copied from the object-9 calls.
          item.Initialize(00000000000005849, PDBEnums.AddrAttribute.Object, 005, 01099511627775, 0, 01099511627775, PDBEnums.ParamType.Uint16,
             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
             "Var_ActorSettingsOnOff", 0010, (ushort)0, true, new Guid("B3C06EE4-4631-42AC-A1FB-65C3CD7E42EC"));

          return item;
        }
      }

      //--------------------------------------------------------------------
      // Par_ActorSettings10Percent
			// 
      //--------------------------------------------------------------------
			[Parameter("53504DD7-EDAB-4D14-931E-6F54CE384223", Conditional = true)]
			[Serializable]
			public partial class Par_ActorSettings10Percent : Parameter
			{
        private Par_ActorSettings10Percent() { }

        public static bool CanCreate()
        {
          // Needs at least 10 objects and group type 1 for object 10.
          if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1))
						return true;
					return false;
				}

        public static Par_ActorSettings10Percent Create()
        {
          Par_ActorSettings10Percent item = new Par_ActorSettings10Percent();
          // Matches the object-10 on/off call except for "Var_ActorSettingsPercent" and the Guid.
          item.Initialize(00000000000005849, PDBEnums.AddrAttribute.Object, 005, 01099511627775, 0, 01099511627775, PDBEnums.ParamType.Uint16,
             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
             "Var_ActorSettingsPercent", 0010, (ushort)0, true, new Guid("53504DD7-EDAB-4D14-931E-6F54CE384223"));

          return item;
        }
      }

      //--------------------------------------------------------------------
      // Par_ActorSettings10_0_255
      // 
      //--------------------------------------------------------------------
      [Parameter("CC6D4015-2EC3-439D-BE22-73C55E4DEE71", Conditional = true)]
      [Serializable]
      public partial class Par_ActorSettings10_0_255 : Parameter
      {
        private Par_ActorSettings10_0_255() { }

        public static bool CanCreate()
        {
          // Group type 2 for object 10 enables this variant.
          if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2))
            return true;
          return false;
        }

        public static Par_ActorSettings10_0_255 Create()
        {
          Par_ActorSettings10_0_255 item = new Par_ActorSettings10_0_255();
          // Same shape as the object-9 0_255 variant, with 5849 and index 10 in place of 5844 and
          // 9.
          item.Initialize(00000000000005849, PDBEnums.AddrAttribute.Object, 005, 01099511627775, 0, 01099511627775, PDBEnums.ParamType.Uint16,
             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
             "Var_Float_0_255", 0010, (ushort)0, true, new Guid("CC6D4015-2EC3-439D-BE22-73C55E4DEE71"));
          return item;
        }
      }

      //--------------------------------------------------------------------
      // Par_ActorSettings10_Lichtszenenummer
			// 
      //--------------------------------------------------------------------
			[Parameter("9D2BBE54-3F1E-4A45-A051-49FA1FF5BDF2", Conditional = true)]
			[Serializable]
			public partial class Par_ActorSettings10_Lichtszenenummer : Parameter
			{
        private Par_ActorSettings10_Lichtszenenummer() { }

        public static bool CanCreate()
        {
          // Group type 4 for object 10 enables this variant; the lookup key ends in 10, so object
          // 9's group type has no effect here.
          if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4))
						return true;
					return false;
				}

        public static Par_ActorSettings10_Lichtszenenummer Create()
        {
          Par_ActorSettings10_Lichtszenenummer item = new Par_ActorSettings10_Lichtszenenummer();
          // Shares "Var_FloatValue_1_32" with the object-9 counterpart and differs only in the
          // object-specific first argument, index and Guid.
          item.Initialize(00000000000005849, PDBEnums.AddrAttribute.Object, 005, 01099511627775, 0, 01099511627775, PDBEnums.ParamType.Uint16,
             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
             "Var_FloatValue_1_32", 0010, (ushort)0, true, new Guid("9D2BBE54-3F1E-4A45-A051-49FA1FF5BDF2"));
          return item;
        }
      }

      //--------------------------------------------------------------------
      // Par_ActorSettings10_2Byte
			// 
      //--------------------------------------------------------------------
			[Parameter("010046C3-53A1-4FF1-A5D7-B10CA3F9219C", Conditional = true)]
			[Serializable]
			public partial class Par_ActorSettings10_2Byte : Parameter
			{
        private Par_ActorSettings10_2Byte() { }

        public static bool CanCreate()
        {
          // Group type 3 for object 10 enables this variant.
          if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3))
						return true;
					return false;
				}

        public static Par_ActorSettings10_2Byte Create()
        {
          Par_ActorSettings10_2Byte item = new Par_ActorSettings10_2Byte();
          // Last object-10 variant; its arguments differ from the 0_255 call only in
          // "Var_Float20_100" and the Guid.
          item.Initialize(00000000000005849, PDBEnums.AddrAttribute.Object, 005, 01099511627775, 0, 01099511627775, PDBEnums.ParamType.Uint16,
             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
             "Var_Float20_100", 0010, (ushort)0, true, new Guid("010046C3-53A1-4FF1-A5D7-B10CA3F9219C"));

          return item;
        }
      }
    }

    //--------------------------------------------------------------------
    // Column - Column
    //
    [Parameter("7D32A8EC-0C4A-4670-BC0E-8C9A35835D11", Conditional = true)]
    [Serializable]
    public partial class Col_LightScene31 : Parameter
    {
      /// <summary>
      /// The column itself is a Parameter with a private constructor, so it too is built only
      /// through its Create.
      /// </summary>
      private Col_LightScene31() { }

      public static bool CanCreate()
      {
        // The column depends only on the global light-scene count, not on any object setting.
        // Example: 31 or more gives true, 30 gives false.
        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 31)
          return true;
        return false;
      }

      public static Col_LightScene31 Create()
      {
        Col_LightScene31 item = new Col_LightScene31();
        // Unlike the actor settings, the column is initialized with AddrAttribute.Config and
        // ParamType.String. Its first and fourth through sixth numeric arguments are zero, its
        // third is 118 rather than 5, and its index 0031 matches the scene number. Its label comes
        // from "Text_Szene31".
        item.Initialize(00000000000000000, PDBEnums.AddrAttribute.Config, 000118, 00000000000, 0, 0, PDBEnums.ParamType.String,
          ResourceFactory.RManager.GetString("Text_Szene31"),
          "Var_String40", 0031, (ushort)0, true, new Guid("7D32A8EC-0C4A-4670-BC0E-8C9A35835D11"));
        // The string value is filled with the same localized text as the label, so the column
        // starts out holding its own label text. It is assigned after Initialize, so it is the
        // value the returned item carries.
        item.StringValue = ResourceFactory.RManager.GetString("Text_Szene31");
        return item;
      }

      //--------------------------------------------------------------------
      // Par_ActorSettings1OnOff
      //
      [Parameter("3C3DC984-E644-4FED-A8BC-8F57DEA082BC", Conditional = true)]
      [Serializable]
      public partial class Par_ActorSettings1OnOff : Parameter
      {
        private Par_ActorSettings1OnOff() { }

        public static bool CanCreate() {
          // With the threshold at 1, only an object count below 1 fails the first test. Object 1's
          // group type 0 then selects the on/off variant.
          if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0))
            return true;
          return false;
        }

        public static Par_ActorSettings1OnOff Create()
        {
          Par_ActorSettings1OnOff item = new Par_ActorSettings1OnOff();
          // Scene 31 restarts the object index at 0001. Its first argument, 6004, is 160 above
          // scene 30's object-9 value of 5844.
          item.Initialize(00000000000006004, PDBEnums.AddrAttribute.Object, 005, 01099511627775, 0, 01099511627775, PDBEnums.ParamType.Uint16,
            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
            "Var_ActorSettingsOnOff", 0001, (ushort)0, true, new Guid("3C3DC984-E644-4FED-A8BC-8F57DEA082BC"));

          return item;
        }
      }

      //--------------------------------------------------------------------
      // Par_ActorSettings1Percent
      // 
      //--------------------------------------------------------------------
      [Parameter("7F669878-AEF5-450F-98B0-362B9C548864", Conditional = true)]
      [Serializable]
      public partial class Par_ActorSettings1Percent : Parameter
      {
        private Par_ActorSettings1Percent() { }

        public static bool CanCreate()
        {
          // Object 1 with group type 1 enables the Percent variant.
          if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1))
            return true;
          return false;
        }

        public static Par_ActorSettings1Percent Create()
        {
          Par_ActorSettings1Percent item = new Par_ActorSettings1Percent();
          // Same as the object-1 on/off call apart from "Var_ActorSettingsPercent" and the Guid.
          item.Initialize(00000000000006004, PDBEnums.AddrAttribute.Object, 005, 01099511627775, 0, 01099511627775, PDBEnums.ParamType.Uint16,
             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
             "Var_ActorSettingsPercent", 0001, (ushort)0, true, new Guid("7F669878-AEF5-450F-98B0-362B9C548864"));
          return item;
        }
      }

      //--------------------------------------------------------------------
      // Par_ActorSettings1_0_255
      // 
      //--------------------------------------------------------------------
      [Parameter("8952704F-8DF1-4C01-A2F4-0AAAE014919D", Conditional = true)]
      [Serializable]
      public partial class Par_ActorSettings1_0_255 : Parameter
      {
        private Par_ActorSettings1_0_255() { }

        public static bool CanCreate()
        {
          // Object 1 with group type 2 enables this variant.
          if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2))
            return true;
          return false;
        }

        public static Par_ActorSettings1_0_255 Create()
        {
          Par_ActorSettings1_0_255 item = new Par_ActorSettings1_0_255();
          // Keeps 6004 and index 1; only the variable name "Var_Float_0_255" and the Guid change.
          item.Initialize(00000000000006004, PDBEnums.AddrAttribute.Object, 005, 01099511627775, 0, 01099511627775, PDBEnums.ParamType.Uint16,
             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
             "Var_Float_0_255", 0001, (ushort)0, true, new Guid("8952704F-8DF1-4C01-A2F4-0AAAE014919D"));
          return item;
        }
      }

      //--------------------------------------------------------------------
      // Par_ActorSettings1_Lichtszenenummer
			// 
      //--------------------------------------------------------------------
			[Parameter("02EE1713-1F69-434C-8DC9-FA3182614997", Conditional = true)]
			[Serializable]
			public partial class Par_ActorSettings1_Lichtszenenummer : Parameter
			{
        private Par_ActorSettings1_Lichtszenenummer() { }

        public static bool CanCreate()
        {
          // Object 1 with group type 4 enables this variant.
          if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4))
						return true;
					return false;
				}

        public static Par_ActorSettings1_Lichtszenenummer Create()
        {
          Par_ActorSettings1_Lichtszenenummer item = new Par_ActorSettings1_Lichtszenenummer();
          // Pairs "Var_FloatValue_1_32" with object 1's first argument 6004.
          item.Initialize(00000000000006004, PDBEnums.AddrAttribute.Object, 005, 01099511627775, 0, 01099511627775, PDBEnums.ParamType.Uint16,
             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
             "Var_FloatValue_1_32", 0001, (ushort)0, true, new Guid("02EE1713-1F69-434C-8DC9-FA3182614997"));

          return item;
        }
      }

      //--------------------------------------------------------------------
      // Par_ActorSettings1_2Byte
			// 
      //--------------------------------------------------------------------
			[Parameter("8F194FCD-F8E1-4924-B9A9-75911B34522C", Conditional = true)]
			[Serializable]
			public partial class Par_ActorSettings1_2Byte : Parameter
			{
        private Par_ActorSettings1_2Byte() { }

        public static bool CanCreate()
        {
          // Object 1 with group type 3 enables this variant.
          if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3))
						return true;
					return false;
				}

        public static Par_ActorSettings1_2Byte Create()
        {
          Par_ActorSettings1_2Byte item = new Par_ActorSettings1_2Byte();
          // Completes the five object-1 variants in scene 31. Each uses 6004 and index 1, so any
          // edit to those values has to be repeated in all of them.
          item.Initialize(00000000000006004, PDBEnums.AddrAttribute.Object, 005, 01099511627775, 0, 01099511627775, PDBEnums.ParamType.Uint16,
             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
             "Var_Float20_100", 0001, (ushort)0, true, new Guid("8F194FCD-F8E1-4924-B9A9-75911B34522C"));

          return item;
        }
      }

      //--------------------------------------------------------------------
      // Par_ActorSettings2OnOff
			// 
      //--------------------------------------------------------------------
			[Parameter("7DC94674-AA9F-437C-8B54-DAADA0E60569", Conditional = true)]
			[Serializable]
			public partial class Par_ActorSettings2OnOff : Parameter
			{
        private Par_ActorSettings2OnOff() { }

        public static bool CanCreate()
        {
          // Object 2 needs at least 2 objects and group type 0 for the on/off variant.
          if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0))
						return true;
					return false;
				}

        public static Par_ActorSettings2OnOff Create()
        {
          Par_ActorSettings2OnOff item = new Par_ActorSettings2OnOff();
          // The first argument is 6009, 5 above object 1's 6004, the same per-object step seen in
          // scene 30.
          item.Initialize(00000000000006009, PDBEnums.AddrAttribute.Object, 005, 01099511627775, 0, 01099511627775, PDBEnums.ParamType.Uint16,
             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
             "Var_ActorSettingsOnOff", 0002, (ushort)0, true, new Guid("7DC94674-AA9F-437C-8B54-DAADA0E60569"));

          return item;
        }
      }

      //--------------------------------------------------------------------
      // Par_ActorSettings2Percent
			// 
      //--------------------------------------------------------------------
			[Parameter("CF550241-4FAE-4634-B39A-77E2CD1EEA6F", Conditional = true)]
			[Serializable]
			public partial class Par_ActorSettings2Percent : Parameter
			{
        private Par_ActorSettings2Percent() { }

        public static bool CanCreate()
        {
          // Object 2 with group type 1 enables the Percent variant.
          if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1))
						return true;
					return false;
				}

        public static Par_ActorSettings2Percent Create()
        {
          Par_ActorSettings2Percent item = new Par_ActorSettings2Percent();
          // Same as the object-2 on/off call apart from the variable name and the Guid.
          item.Initialize(00000000000006009, PDBEnums.AddrAttribute.Object, 005, 01099511627775, 0, 01099511627775, PDBEnums.ParamType.Uint16,
             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
             "Var_ActorSettingsPercent", 0002, (ushort)0, true, new Guid("CF550241-4FAE-4634-B39A-77E2CD1EEA6F"));

          return item;
        }
      }

      //--------------------------------------------------------------------
      // Par_ActorSettings2_0_255
      // 
      //--------------------------------------------------------------------
      [Parameter("A6A61C7F-DE88-4A55-8EE2-987DAA81A83C", Conditional = true)]
      [Serializable]
      public partial class Par_ActorSettings2_0_255 : Parameter
      {
        private Par_ActorSettings2_0_255() { }

        public static bool CanCreate()
        {
          // Object 2 with group type 2 enables this variant.
          if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2))
            return true;
          return false;
        }

        public static Par_ActorSettings2_0_255 Create()
        {
          Par_ActorSettings2_0_255 item = new Par_ActorSettings2_0_255();
          // Uses 6009 and index 2 with "Var_Float_0_255".
          item.Initialize(00000000000006009, PDBEnums.AddrAttribute.Object, 005, 01099511627775, 0, 01099511627775, PDBEnums.ParamType.Uint16,
             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
             "Var_Float_0_255", 0002, (ushort)0, true, new Guid("A6A61C7F-DE88-4A55-8EE2-987DAA81A83C"));
          return item;
        }
      }

      //--------------------------------------------------------------------
      // Par_ActorSettings2_Lichtszenenummer
			// 
      //--------------------------------------------------------------------
			[Parameter("61228E14-AAB4-46BA-BE10-8580A68BCB7C", Conditional = true)]
			[Serializable]
			public partial class Par_ActorSettings2_Lichtszenenummer : Parameter
			{
        private Par_ActorSettings2_Lichtszenenummer() { }

        public static bool CanCreate()
        {
          // Object 2 with group type 4 enables this variant.
          if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 4))
						return true;
					return false;
				}

        public static Par_ActorSettings2_Lichtszenenummer Create()
        {
          Par_ActorSettings2_Lichtszenenummer item = new Par_ActorSettings2_Lichtszenenummer();
          // Uses 6009 and index 2 with "Var_FloatValue_1_32".
          item.Initialize(00000000000006009, PDBEnums.AddrAttribute.Object, 005, 01099511627775, 0, 01099511627775, PDBEnums.ParamType.Uint16,
             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
             "Var_FloatValue_1_32", 0002, (ushort)0, true, new Guid("61228E14-AAB4-46BA-BE10-8580A68BCB7C"));

          return item;
        }
      }

      //--------------------------------------------------------------------
      // Par_ActorSettings2_2Byte
			// 
      //--------------------------------------------------------------------
			[Parameter("7E424296-AC31-41D0-BFC2-830EC914E296", Conditional = true)]
			[Serializable]
			public partial class Par_ActorSettings2_2Byte : Parameter
			{
        private Par_ActorSettings2_2Byte() { }

        public static bool CanCreate()
        {
          // Object 2 with group type 3 enables this variant.
          if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3))
						return true;
					return false;
				}

        public static Par_ActorSettings2_2Byte Create()
        {
          Par_ActorSettings2_2Byte item = new Par_ActorSettings2_2Byte();
          // Uses 6009 and index 2 with "Var_Float20_100", closing the object-2 set.
          item.Initialize(00000000000006009, PDBEnums.AddrAttribute.Object, 005, 01099511627775, 0, 01099511627775, PDBEnums.ParamType.Uint16,
             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
             "Var_Float20_100", 0002, (ushort)0, true, new Guid("7E424296-AC31-41D0-BFC2-830EC914E296"));

          return item;
        }
      }

      //--------------------------------------------------------------------
      // Par_ActorSettings3OnOff
			// 
      //--------------------------------------------------------------------
			[Parameter("4878FBF3-5AF7-41A3-838A-25880F0C19E9", Conditional = true)]
			[Serializable]
			public partial class Par_ActorSettings3OnOff : Parameter
			{
        /// <summary>
        /// Object 3's on/off variant has only its private constructor here, so outside code cannot
        /// construct it directly.
        /// </summary>
        private Par_ActorSettings3OnOff() { }
      }
    }
      }
    }
  }
