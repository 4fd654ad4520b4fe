namespace MELMENEX.DALDEFEN.ProductDatabase
{
  using System;
  using MELMENEX.pp.PDBEnums;
  using MELMENEX.pp.ProductData;

  /// <summary>
  /// Enthält alle Application - Parameter der Applikation "LightSceneActor".<br/>
  /// </summary>
  public partial class App_LightSceneActor : Application
  {
    /// <summary>
    /// Enthält alle Parameter der Matrix"Matrix_LightScene".<br/>
    /// </summary>
    public partial class Matrix_LightScene : Parameter
    {
      /// <summary>
      /// Enthält alle Parameter der Matrix Col "Col_LightScene9".<br/>
      /// </summary>
      public partial class Col_LightScene9 : Parameter
      {
        /// <summary>
        /// Returns true if the Parameter should be created with Create().<br/>
        /// </summary>
        public static bool CanCreate()
        {
          // True wenn der if-Block ausgeführt werden soll
          if(ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 9)
          {
            // The column for scene 9 exists only when at least nine light scenes are configured.
            // With eight or fewer, neither this column nor any of its nested presets is created.
            return true;
          }
          return false;
        }

        /// <summary>
        /// Erstellt ein Objekt vom Typ Col_LightScene9
        /// </summary>
        public static Col_LightScene9 Create()
        {
          // Konstruktor
          Col_LightScene9 param = new Col_LightScene9();
          // Parameter initialisieren
          param.Initialize(0, AddrAttribute.EEprom14, 118, 0, 0x00, 0, ParamType.Matrix,ResourceFactory.RManager.GetString("Text_Szene9"), "Var_String40", 9, 0, true, new System.Guid("609BABE5-CB3E-4E8A-B8DD-FAB537785BBA"));
          // Value überschreiben
          param.StringValue = ResourceFactory.RManager.GetString("Text_Szene9");
          // The value is overwritten with the localized scene name after Initialize, so the column
          // shows that text rather than whatever Initialize set.
          return param;
        }

        /// <summary>
        /// Enthält alle Parameter der Matrix Col "Col_LightScene9".<br/>
        /// </summary>
        [Serializable, Parameter("9DFAF3D1-485A-408A-8D4E-08DBB9117F08", Conditional = true)]
        public class Par_ActorSettings1OnOff : Parameter
        {
          /// <summary>
          /// The private constructor means instances come only from Create, after CanCreate has
          /// been checked.
          /// </summary>
          private Par_ActorSettings1OnOff()
          {
          }

          /// <summary>
          /// Returns true if the Parameter should be created with Create().<br/>
          /// </summary>
          public static bool CanCreate()
          {
            // Group 1's preset exists only when at least one object is configured and group 1's
            // type is 0. Types 0 to 4 select exactly one of the five group-1 classes, so at most
            // one of them is created at a time.
            if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=1&&ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"]==0)
            {
              return true;
            }
            return false;
          }

          /// <summary>
          /// Erstellt ein Objekt vom Typ Par_ActorSettings1OnOff
          /// </summary>
          public static Par_ActorSettings1OnOff Create()
          {
            // Konstruktor
            Par_ActorSettings1OnOff param = new Par_ActorSettings1OnOff();
            // Parameter initialisieren
            param.Initialize(1604, AddrAttribute.EEprom, 5, 1099511627775, 0x00, 1099511627775, ParamType.Array,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 1, 0, true, new System.Guid("9DFAF3D1-485A-408A-8D4E-08DBB9117F08"));
            // The Guid passed to Initialize is the same as the one in the Parameter attribute
            // above. Both must change together, or the created object no longer matches its
            // registration.
            return param;
          }
        }

        /// <summary>
        /// Enthält alle Parameter der Matrix Col "Col_LightScene9".<br/>
        /// </summary>
        [Serializable, Parameter("87618818-9CBA-447C-9A91-EFB0CC294403", Conditional = true)]
        public class Par_ActorSettings1Percent : Parameter
        {
          private Par_ActorSettings1Percent()
          {
          }

          /// <summary>
          /// Returns true if the Parameter should be created with Create().<br/>
          /// </summary>
          public static bool CanCreate()
          {
            // Group 1 with type 1 gets the percent preset. It shares address 1604 with the other
            // group-1 variants, so only one of them may exist at once. That holds because each
            // type value is tested by exactly one class.
            if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=1&&ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"]==1)
            {
              return true;
            }
            return false;
          }

          /// <summary>
          /// Erstellt ein Objekt vom Typ Par_ActorSettings1Percent
          /// </summary>
          public static Par_ActorSettings1Percent Create()
          {
            // Konstruktor
            Par_ActorSettings1Percent param = new Par_ActorSettings1Percent();
            // Parameter initialisieren
            param.Initialize(1604, AddrAttribute.EEprom, 5, 1099511627775, 0x00, 1099511627775, ParamType.Array,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 1, 0, true, new System.Guid("87618818-9CBA-447C-9A91-EFB0CC294403"));
            // The first argument, 1604, is group 1's address. The argument 1 after the value list
            // name is the group index, and all five group-1 variants pass the same pair.
            return param;
          }
        }

        /// <summary>
        /// Enthält alle Parameter der Matrix Col "Col_LightScene9".<br/>
        /// </summary>
        [Serializable, Parameter("1077DCCE-6CF7-491E-8EC4-24650EAA73C2", Conditional = true)]
        public class Par_ActorSettings1_0_255 : Parameter
        {
          private Par_ActorSettings1_0_255()
          {
          }

          /// <summary>
          /// Returns true if the Parameter should be created with Create().<br/>
          /// </summary>
          public static bool CanCreate()
          {
            // Group 1 with type 2 gets the 0–255 preset, stored at the same address 1604 as the
            // other group-1 variants.
            if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=1&&ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"]==2)
            {
              return true;
            }
            return false;
          }

          /// <summary>
          /// Erstellt ein Objekt vom Typ Par_ActorSettings1_0_255
          /// </summary>
          public static Par_ActorSettings1_0_255 Create()
          {
            // Konstruktor
            Par_ActorSettings1_0_255 param = new Par_ActorSettings1_0_255();
            // Parameter initialisieren
            param.Initialize(1604, AddrAttribute.EEprom, 5, 1099511627775, 0x00, 1099511627775, ParamType.Array,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 1, 0, true, new System.Guid("1077DCCE-6CF7-491E-8EC4-24650EAA73C2"));
            // Only the value list name differs between this class and the other group-1 variants.
            return param;
          }
        }

        /// <summary>
        /// Enthält alle Parameter der Matrix Col "Col_LightScene9".<br/>
        /// </summary>
        [Serializable, Parameter("5B13280B-6504-4E37-9F82-65D1E54FA3C2", Conditional = true)]
        public class Par_ActorSettings1_Lichtszenenummer : Parameter
        {
          private Par_ActorSettings1_Lichtszenenummer()
          {
          }

          /// <summary>
          /// Returns true if the Parameter should be created with Create().<br/>
          /// </summary>
          public static bool CanCreate()
          {
            // Type 4, not 3, selects the scene-number preset. The numbering here does not follow
            // the class order, so check the type value before reordering or adding a variant.
            if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=1&&ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"]==4)
            {
              return true;
            }
            return false;
          }

          /// <summary>
          /// Erstellt ein Objekt vom Typ Par_ActorSettings1_Lichtszenenummer
          /// </summary>
          public static Par_ActorSettings1_Lichtszenenummer Create()
          {
            // Konstruktor
            Par_ActorSettings1_Lichtszenenummer param = new Par_ActorSettings1_Lichtszenenummer();
            // Parameter initialisieren
            param.Initialize(1604, AddrAttribute.EEprom, 5, 1099511627775, 0x00, 1099511627775, ParamType.Array,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 1, 0, true, new System.Guid("5B13280B-6504-4E37-9F82-65D1E54FA3C2"));
            // The value list name "Var_FloatValue_1_32" is used for the scene-number preset of
            // every group.
            return param;
          }
        }

        /// <summary>
        /// Enthält alle Parameter der Matrix Col "Col_LightScene9".<br/>
        /// </summary>
        [Serializable, Parameter("E73CF794-7F84-4381-A06F-EC0E416BA7B5", Conditional = true)]
        public class Par_ActorSettings1_2Byte : Parameter
        {
          private Par_ActorSettings1_2Byte()
          {
          }

          /// <summary>
          /// Returns true if the Parameter should be created with Create().<br/>
          /// </summary>
          public static bool CanCreate()
          {
            // The 2-byte preset answers to type 3, even though it is declared after the type-4
            // class. Any type value outside 0 to 4 matches no group-1 class, so the scene then has
            // no group-1 preset.
            if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=1&&ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"]==3)
            {
              return true;
            }
            return false;
          }

          /// <summary>
          /// Erstellt ein Objekt vom Typ Par_ActorSettings1_2Byte
          /// </summary>
          public static Par_ActorSettings1_2Byte Create()
          {
            // Konstruktor
            Par_ActorSettings1_2Byte param = new Par_ActorSettings1_2Byte();
            // Parameter initialisieren
            param.Initialize(1604, AddrAttribute.EEprom, 5, 1099511627775, 0x00, 1099511627775, ParamType.Array,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 1, 0, true, new System.Guid("E73CF794-7F84-4381-A06F-EC0E416BA7B5"));
            // The value list name "Var_Float20_100" is used for the 2-byte preset of every group.
            return param;
          }
        }

        /// <summary>
        /// Enthält alle Parameter der Matrix Col "Col_LightScene9".<br/>
        /// </summary>
        [Serializable, Parameter("95FB0048-D089-4818-B721-B1D94A5420A7", Conditional = true)]
        public class Par_ActorSettings2OnOff : Parameter
        {
          private Par_ActorSettings2OnOff()
          {
          }

          /// <summary>
          /// Returns true if the Parameter should be created with Create().<br/>
          /// </summary>
          public static bool CanCreate()
          {
            // From group 2 on, the object-count threshold rises with the group number. With two
            // objects, groups 1 and 2 get presets and groups 3 and 4 do not. Each group reads its
            // own type parameter, here Par_ActorGroupType2.
            if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=2&&ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"]==0)
            {
              return true;
            }
            return false;
          }

          /// <summary>
          /// Erstellt ein Objekt vom Typ Par_ActorSettings2OnOff
          /// </summary>
          public static Par_ActorSettings2OnOff Create()
          {
            // Konstruktor
            Par_ActorSettings2OnOff param = new Par_ActorSettings2OnOff();
            // Parameter initialisieren
            param.Initialize(1609, AddrAttribute.EEprom, 5, 1099511627775, 0x00, 1099511627775, ParamType.Array,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 2, 0, true, new System.Guid("95FB0048-D089-4818-B721-B1D94A5420A7"));
            // Group 2 passes address 1609 and group index 2. Keep both in step if the group layout
            // changes.
            return param;
          }
        }

        /// <summary>
        /// Enthält alle Parameter der Matrix Col "Col_LightScene9".<br/>
        /// </summary>
        [Serializable, Parameter("74436682-3C68-4284-8265-D00C5098D32F", Conditional = true)]
        public class Par_ActorSettings2Percent : Parameter
        {
          private Par_ActorSettings2Percent()
          {
          }

          /// <summary>
          /// Returns true if the Parameter should be created with Create().<br/>
          /// </summary>
          public static bool CanCreate()
          {
            // Group 2 with type 1 gets the percent preset at address 1609. Each group's address is
            // 5 above the previous group's: 1604, 1609, 1614, 1619. This matches the size 5 passed
            // to Initialize.
            if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=2&&ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"]==1)
            {
              return true;
            }
            return false;
          }

          /// <summary>
          /// Erstellt ein Objekt vom Typ Par_ActorSettings2Percent
          /// </summary>
          public static Par_ActorSettings2Percent Create()
          {
            // Konstruktor
            Par_ActorSettings2Percent param = new Par_ActorSettings2Percent();
            // Parameter initialisieren
            param.Initialize(1609, AddrAttribute.EEprom, 5, 1099511627775, 0x00, 1099511627775, ParamType.Array,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 2, 0, true, new System.Guid("74436682-3C68-4284-8265-D00C5098D32F"));
            return param;
          }
        }

        /// <summary>
        /// Enthält alle Parameter der Matrix Col "Col_LightScene9".<br/>
        /// </summary>
        [Serializable, Parameter("6CD6D84A-0F02-49E8-885E-1145CB6192FD", Conditional = true)]
        public class Par_ActorSettings2_0_255 : Parameter
        {
          private Par_ActorSettings2_0_255()
          {
          }

          /// <summary>
          /// Returns true if the Parameter should be created with Create().<br/>
          /// </summary>
          public static bool CanCreate()
          {
            // Group 2 with type 2 gets the 0–255 preset. It uses the same value list name as group
            // 1's, so the two differ only in address, group index and Guid.
            if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=2&&ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"]==2)
            {
              return true;
            }
            return false;
          }

          /// <summary>
          /// Erstellt ein Objekt vom Typ Par_ActorSettings2_0_255
          /// </summary>
          public static Par_ActorSettings2_0_255 Create()
          {
            // Konstruktor
            Par_ActorSettings2_0_255 param = new Par_ActorSettings2_0_255();
            // Parameter initialisieren
            param.Initialize(1609, AddrAttribute.EEprom, 5, 1099511627775, 0x00, 1099511627775, ParamType.Array,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 2, 0, true, new System.Guid("6CD6D84A-0F02-49E8-885E-1145CB6192FD"));
            return param;
          }
        }

        /// <summary>
        /// Enthält alle Parameter der Matrix Col "Col_LightScene9".<br/>
        /// </summary>
        [Serializable, Parameter("86103571-D796-4519-8657-DD019FB88624", Conditional = true)]
        public class Par_ActorSettings2_Lichtszenenummer : Parameter
        {
          private Par_ActorSettings2_Lichtszenenummer()
          {
          }

          /// <summary>
          /// Returns true if the Parameter should be created with Create().<br/>
          /// </summary>
          public static bool CanCreate()
          {
            // Group 2's scene-number preset is again selected by type 4.
            if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=2&&ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"]==4)
            {
              return true;
            }
            return false;
          }

          /// <summary>
          /// Erstellt ein Objekt vom Typ Par_ActorSettings2_Lichtszenenummer
          /// </summary>
          public static Par_ActorSettings2_Lichtszenenummer Create()
          {
            // Konstruktor
            Par_ActorSettings2_Lichtszenenummer param = new Par_ActorSettings2_Lichtszenenummer();
            // Parameter initialisieren
            param.Initialize(1609, AddrAttribute.EEprom, 5, 1099511627775, 0x00, 1099511627775, ParamType.Array,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 2, 0, true, new System.Guid("86103571-D796-4519-8657-DD019FB88624"));
            return param;
          }
        }

        /// <summary>
        /// Enthält alle Parameter der Matrix Col "Col_LightScene9".<br/>
        /// </summary>
        [Serializable, Parameter("1A871099-63EB-41CC-B8AF-79369A8B6070", Conditional = true)]
        public class Par_ActorSettings2_2Byte : Parameter
        {
          private Par_ActorSettings2_2Byte()
          {
          }

          /// <summary>
          /// Returns true if the Parameter should be created with Create().<br/>
          /// </summary>
          public static bool CanCreate()
          {
            // Group 2's 2-byte preset is selected by type 3.
            if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=2&&ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"]==3)
            {
              return true;
            }
            return false;
          }

          /// <summary>
          /// Erstellt ein Objekt vom Typ Par_ActorSettings2_2Byte
          /// </summary>
          public static Par_ActorSettings2_2Byte Create()
          {
            // Konstruktor
            Par_ActorSettings2_2Byte param = new Par_ActorSettings2_2Byte();
            // Parameter initialisieren
            param.Initialize(1609, AddrAttribute.EEprom, 5, 1099511627775, 0x00, 1099511627775, ParamType.Array,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 2, 0, true, new System.Guid("1A871099-63EB-41CC-B8AF-79369A8B6070"));
            return param;
          }
        }

        /// <summary>
        /// Enthält alle Parameter der Matrix Col "Col_LightScene9".<br/>
        /// </summary>
        [Serializable, Parameter("71292967-969E-4F8B-B766-5FB36C30B834", Conditional = true)]
        public class Par_ActorSettings3OnOff : Parameter
        {
          private Par_ActorSettings3OnOff()
          {
          }

          /// <summary>
          /// Returns true if the Parameter should be created with Create().<br/>
          /// </summary>
          public static bool CanCreate()
          {
            // Group 3 needs at least three objects. Its type-0 preset sits at 1614, which is 1609
            // + 5.
            if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=3&&ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]==0)
            {
              return true;
            }
            return false;
          }

          /// <summary>
          /// Erstellt ein Objekt vom Typ Par_ActorSettings3OnOff
          /// </summary>
          public static Par_ActorSettings3OnOff Create()
          {
            // Konstruktor
            Par_ActorSettings3OnOff param = new Par_ActorSettings3OnOff();
            // Parameter initialisieren
            param.Initialize(1614, AddrAttribute.EEprom, 5, 1099511627775, 0x00, 1099511627775, ParamType.Array,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 3, 0, true, new System.Guid("71292967-969E-4F8B-B766-5FB36C30B834"));
            // Group 3 passes address 1614 and group index 3.
            return param;
          }
        }

        /// <summary>
        /// Enthält alle Parameter der Matrix Col "Col_LightScene9".<br/>
        /// </summary>
        [Serializable, Parameter("3EF443A8-D4AE-4268-A539-ACCD76CD1E68", Conditional = true)]
        public class Par_ActorSettings3Percent : Parameter
        {
          private Par_ActorSettings3Percent()
          {
          }

          /// <summary>
          /// Returns true if the Parameter should be created with Create().<br/>
          /// </summary>
          public static bool CanCreate()
          {
            // Group 3 with type 1 gets the percent preset.
            if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=3&&ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]==1)
            {
              return true;
            }
            return false;
          }

          /// <summary>
          /// Erstellt ein Objekt vom Typ Par_ActorSettings3Percent
          /// </summary>
          public static Par_ActorSettings3Percent Create()
          {
            // Konstruktor
            Par_ActorSettings3Percent param = new Par_ActorSettings3Percent();
            // Parameter initialisieren
            param.Initialize(1614, AddrAttribute.EEprom, 5, 1099511627775, 0x00, 1099511627775, ParamType.Array,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 3, 0, true, new System.Guid("3EF443A8-D4AE-4268-A539-ACCD76CD1E68"));
            return param;
          }
        }

        /// <summary>
        /// Enthält alle Parameter der Matrix Col "Col_LightScene9".<br/>
        /// </summary>
        [Serializable, Parameter("30D198FE-BF14-482A-9A3A-AA0385538A92", Conditional = true)]
        public class Par_ActorSettings3_0_255 : Parameter
        {
          private Par_ActorSettings3_0_255()
          {
          }

          /// <summary>
          /// Returns true if the Parameter should be created with Create().<br/>
          /// </summary>
          public static bool CanCreate()
          {
            // Group 3 with type 2 gets the 0–255 preset.
            if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=3&&ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]==2)
            {
              return true;
            }
            return false;
          }

          /// <summary>
          /// Erstellt ein Objekt vom Typ Par_ActorSettings3_0_255
          /// </summary>
          public static Par_ActorSettings3_0_255 Create()
          {
            // Konstruktor
            Par_ActorSettings3_0_255 param = new Par_ActorSettings3_0_255();
            // Parameter initialisieren
            param.Initialize(1614, AddrAttribute.EEprom, 5, 1099511627775, 0x00, 1099511627775, ParamType.Array,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 3, 0, true, new System.Guid("30D198FE-BF14-482A-9A3A-AA0385538A92"));
            return param;
          }
        }

        /// <summary>
        /// Enthält alle Parameter der Matrix Col "Col_LightScene9".<br/>
        /// </summary>
        [Serializable, Parameter("20B78D9A-4C9B-41B4-B176-A8E48A0EBF21", Conditional = true)]
        public class Par_ActorSettings3_Lichtszenenummer : Parameter
        {
          private Par_ActorSettings3_Lichtszenenummer()
          {
          }

          /// <summary>
          /// Returns true if the Parameter should be created with Create().<br/>
          /// </summary>
          public static bool CanCreate()
          {
            // Group 3's scene-number preset is selected by type 4.
            if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=3&&ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]==4)
            {
              return true;
            }
            return false;
          }

          /// <summary>
          /// Erstellt ein Objekt vom Typ Par_ActorSettings3_Lichtszenenummer
          /// </summary>
          public static Par_ActorSettings3_Lichtszenenummer Create()
          {
            // Konstruktor
            Par_ActorSettings3_Lichtszenenummer param = new Par_ActorSettings3_Lichtszenenummer();
            // Parameter initialisieren
            param.Initialize(1614, AddrAttribute.EEprom, 5, 1099511627775, 0x00, 1099511627775, ParamType.Array,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 3, 0, true, new System.Guid("20B78D9A-4C9B-41B4-B176-A8E48A0EBF21"));
            return param;
          }
        }

        /// <summary>
        /// Enthält alle Parameter der Matrix Col "Col_LightScene9".<br/>
        /// </summary>
        [Serializable, Parameter("FDB74908-4D81-451F-8CCF-713287C0B7F0", Conditional = true)]
        public class Par_ActorSettings3_2Byte : Parameter
        {
          private Par_ActorSettings3_2Byte()
          {
          }

          /// <summary>
          /// Returns true if the Parameter should be created with Create().<br/>
          /// </summary>
          public static bool CanCreate()
          {
            // Group 3's 2-byte preset is selected by type 3.
            if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=3&&ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]==3)
            {
              return true;
            }
            return false;
          }

          /// <summary>
          /// Erstellt ein Objekt vom Typ Par_ActorSettings3_2Byte
          /// </summary>
          public static Par_ActorSettings3_2Byte Create()
          {
            // Konstruktor
            Par_ActorSettings3_2Byte param = new Par_ActorSettings3_2Byte();
            // Parameter initialisieren
            param.Initialize(1614, AddrAttribute.EEprom, 5, 1099511627775, 0x00, 1099511627775, ParamType.Array,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 3, 0, true, new System.Guid("FDB74908-4D81-451F-8CCF-713287C0B7F0"));
            return param;
          }
        }

        /// <summary>
        /// Enthält alle Parameter der Matrix Col "Col_LightScene9".<br/>
        /// </summary>
        [Serializable, Parameter("9A86199D-45DF-47DA-87E3-6C6B5EF3530F", Conditional = true)]
        public class Par_ActorSettings4OnOff : Parameter
        {
          private Par_ActorSettings4OnOff()
          {
          }

          /// <summary>
          /// Returns true if the Parameter should be created with Create().<br/>
          /// </summary>
          public static bool CanCreate()
          {
            // Group 4 needs at least four objects. Its presets sit at 1619, which is 1614 + 5, so
            // its five bytes end just before 1624.
            if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=4&&ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"]==0)
            {
              return true;
            }
            return false;
          }

          /// <summary>
          /// Erstellt ein Objekt vom Typ Par_ActorSettings4OnOff
          /// </summary>
          public static Par_ActorSettings4OnOff Create()
          {
            // Konstruktor
            Par_ActorSettings4OnOff param = new Par_ActorSettings4OnOff();
            // Parameter initialisieren
            param.Initialize(1619, AddrAttribute.EEprom, 5, 1099511627775, 0x00, 1099511627775, ParamType.Array,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 4, 0, true, new System.Guid("9A86199D-45DF-47DA-87E3-6C6B5EF3530F"));
            // Group 4 passes address 1619 and group index 4.
            return param;
          }
        }

        /// <summary>
        /// Enthält alle Parameter der Matrix Col "Col_LightScene9".<br/>
        /// </summary>
        [Serializable, Parameter("95B6BCC6-6B8C-48EF-881C-C9E83C2F3AE9", Conditional = true)]
        public class Par_ActorSettings4Percent : Parameter
        {
          private Par_ActorSettings4Percent()
          {
          }

          /// <summary>
          /// Returns true if the Parameter should be created with Create().<br/>
          /// </summary>
          public static bool CanCreate()
          {
            // Group 4 with type 1 gets the percent preset.
            if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=4&&ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"]==1)
            {
              return true;
            }
            return false;
          }

          /// <summary>
          /// Erstellt ein Objekt vom Typ Par_ActorSettings4Percent
          /// </summary>
          public static Par_ActorSettings4Percent Create()
          {
            // Konstruktor
            Par_ActorSettings4Percent param = new Par_ActorSettings4Percent();
            // Parameter initialisieren
            param.Initialize(1619, AddrAttribute.EEprom, 5, 1099511627775, 0x00, 1099511627775, ParamType.Array,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 4, 0, true, new System.Guid("95B6BCC6-6B8C-48EF-881C-C9E83C2F3AE9"));
            return param;
          }
        }

        /// <summary>
        /// Enthält alle Parameter der Matrix Col "Col_LightScene9".<br/>
        /// </summary>
        [Serializable, Parameter("E10AC8DA-90BF-4CF3-8480-AE9D4829C282", Conditional = true)]
        public class Par_ActorSettings4_0_255 : Parameter
        {
          private Par_ActorSettings4_0_255()
          {
          }

          /// <summary>
          /// Returns true if the Parameter should be created with Create().<br/>
          /// </summary>
          public static bool CanCreate()
          {
            // Group 4 with type 2 gets the 0–255 preset.
            if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=4&&ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"]==2)
            {
              return true;
            }
            return false;
          }

          /// <summary>
          /// Erstellt ein Objekt vom Typ Par_ActorSettings4_0_255
          /// </summary>
          public static Par_ActorSettings4_0_255 Create()
          {
            // Konstruktor
            Par_ActorSettings4_0_255 param = new Par_ActorSettings4_0_255();
            // Parameter initialisieren
            param.Initialize(1619, AddrAttribute.EEprom, 5, 1099511627775, 0x00, 1099511627775, ParamType.Array,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 4, 0, true, new System.Guid("E10AC8DA-90BF-4CF3-8480-AE9D4829C282"));
            return param;
          }
        }

        /// <summary>
        /// Enthält alle Parameter der Matrix Col "Col_LightScene9".<br/>
        /// </summary>
        [Serializable, Parameter("6CCAF803-8170-403D-AFB9-44704E6D7D57", Conditional = true)]
        public class Par_ActorSettings4_Lichtszenenummer : Parameter
        {
          private Par_ActorSettings4_Lichtszenenummer()
          {
          }

          /// <summary>
          /// Returns true if the Parameter should be created with Create().<br/>
          /// </summary>
          public static bool CanCreate()
          {
            // Group 4's scene-number preset is selected by type 4.
            if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=4&&ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"]==4)
            {
              return true;
            }
            return false;
          }

          /// <summary>
          /// Erstellt ein Objekt vom Typ Par_ActorSettings4_Lichtszenenummer
          /// </summary>
          public static Par_ActorSettings4_Lichtszenenummer Create()
          {
            // Konstruktor
            Par_ActorSettings4_Lichtszenenummer param = new Par_ActorSettings4_Lichtszenenummer();
            // Parameter initialisieren
            param.Initialize(1619, AddrAttribute.EEprom, 5, 1099511627775, 0x00, 1099511627775, ParamType.Array,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 4, 0, true, new System.Guid("6CCAF803-8170-403D-AFB9-44704E6D7D57"));
            return param;
          }
        }

        /// <summary>
        /// Enthält alle Parameter der Matrix Col "Col_LightScene9".<br/>
        /// </summary>
        [Serializable, Parameter("2A49BA5F-7EC5-40D0-9B48-3CE7C7675AD6", Conditional = true)]
        public class Par_ActorSettings4_2Byte : Parameter
        {
          private Par_ActorSettings4_2Byte()
          {
          }

          /// <summary>
          /// Returns true if the Parameter should be created with Create().<br/>
          /// </summary>
          public static bool CanCreate()
          {
            // Group 4's 2-byte preset is selected by type 3.
            if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=4&&ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"]==3)
            {
              return true;
            }
            return false;
          }

          /// <summary>
          /// Erstellt ein Objekt vom Typ Par_ActorSettings4_2Byte
          /// </summary>
          public static Par_ActorSettings4_2Byte Create()
          {
            // Konstruktor
            Par_ActorSettings4_2Byte param = new Par_ActorSettings4_2Byte();
            // Parameter initialisieren
            param.Initialize(1619, AddrAttribute.EEprom, 5, 1099511627775, 0x00, 1099511627775, ParamType.Array,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 4, 0, true, new System.Guid("2A49BA5F-7EC5-40D0-9B48-3CE7C7675AD6"));
            return param;
          }
        }

        /// <summary>
        /// Enthält alle Parameter der Matrix Col "Col_LightScene9".<br/>
        /// </summary>
        [Serializable, Parameter("1FC293D2-00BE-4B1E-8CDD-D176D247B809", Conditional = true)]
        public partial class Par_ActorSettings5OnOff : Parameter
        {
          /// <summary>
          /// This class is partial, so its CanCreate and Create live in another part of the class.
          /// Its address and group index should continue the pattern of 5 bytes per group.
          /// </summary>
          private Par_ActorSettings5OnOff()
          {
          }
        }
      }
    }
  }
}
