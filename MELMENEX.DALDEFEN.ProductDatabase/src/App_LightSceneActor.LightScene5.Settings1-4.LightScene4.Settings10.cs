namespace MELMENEX.DALDEFEN.ProductDatabase
{
  using System;
  using MELMENEX.pp.ProductData;
  using MELMENEX.pp.PDBEnums;

  /// <summary>
  /// Summary Klasse Applikation "LightSceneActor"
  /// </summary>
  public partial class App_LightSceneActor : Application
  {
    #region Subklasse Tabelle "Matrix_LightScene"
    /// <summary>
    /// Summary Klasse Tabelle "Matrix_LightScene"
    /// </summary>
    public partial class Matrix_LightScene : Parameter
    {

    #region Subklasse Spalte "5 Szene"
      /// <summary>
      /// Summary Klasse Spalte "Col_LightScene5"
      /// </summary>
      [Parameter("981EA187-3B94-469F-97A4-65F2881A5A20", Conditional=true)]
      [Serializable]
      public partial class Col_LightScene5 : Parameter
      {
        /// <summary>
        /// Summary Konstruktor
        /// </summary>
        private Col_LightScene5()
        {
        }

        /// <summary>
        /// Summary Methode CanCreate, prüft immer die Bedingungen auf eine Änderung der Konformität dieses Konstruktes
        /// </summary>
        public new static bool CanCreate()
        {
          // prüfe die Parameterbedingungen
          if (
            (ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 5)
          )
          {
            // The column for scene five exists only when at least five light scenes are
            // configured. With four or fewer it is not created, and neither are the presets nested
            // inside it.
            return true;
          }
          // Any count below five, including zero, ends here. The column is then left out entirely.
          return false;
        }

        /// <summary>
        /// Summary Methode Erzeugt diese Instanz für die Verwendung durch den Anwender
        /// </summary>
        public static Col_LightScene5 Create()
        {
          // The constructor is private, so Create is the only way to get an instance. Callers are
          // expected to check CanCreate first.
          Col_LightScene5 param = new Col_LightScene5();
          // The display name and the initial StringValue below both come from the resource key
          // "Text_Szene5". A renamed key therefore changes both the caption and the default text
          // together. The Guid passed here must match the one in the Parameter attribute on this
          // class, because both identify the same column.
          param.Initialize(0, AddrAttribute.NoAddress, 118, 0, 0, 0, ParamType.String, ResourceFactory.RManager.GetString("Text_Szene5"), "Var_String40", 5, 0, true, new Guid("981EA187-3B94-469F-97A4-65F2881A5A20"));
          // Sets the default content after Initialize, so the column starts out showing its own
          // scene caption rather than an empty value.
          param.StringValue = ResourceFactory.RManager.GetString("Text_Szene5");
          return param;
        }

        #region Subklasse Spalte "1 On/Off"

        /// <summary>
        /// Summary Klasse Spalte "Par_ActorSettings1OnOff"
        /// </summary>
        [Parameter("02419522-EB56-42D8-B3B9-95B04FD05C5C", Conditional=true)]
        [Serializable]
        public class Par_ActorSettings1OnOff : Parameter
        {
          /// <summary>
          /// Summary Konstruktor
          /// </summary>
          private Par_ActorSettings1OnOff()
          {
          }

          /// <summary>
          /// Summary Methode CanCreate, prüft immer die Bedingungen auf eine Änderung der Konformität dieses Konstruktes
          /// </summary>
          public new static bool CanCreate()
          {
            // prüfe die Parameterbedingungen
            if (
              (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1)&&
              (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0)
            )
            {
              // Output 1 gets an On/Off preset only when at least one output exists and its group
              // type is 0. Each output has five preset classes, keyed by type: 0 On/Off, 1
              // Percent, 2 0..255, 3 2 Byte, 4 scene number. Their conditions exclude each other,
              // so at most one preset per output is created.
              return true;
            }
            // Any other group type for output 1, or an output count of zero, ends here.
            return false;
          }

          /// <summary>
          /// Summary Methode Erzeugt diese Instanz für die Verwendung durch den Anwender
          /// </summary>
          public static Par_ActorSettings1OnOff Create()
          {
            // The constructor is private, so Create is the only way to get an instance.
            Par_ActorSettings1OnOff param = new Par_ActorSettings1OnOff();
            // All five presets for output 1 pass the same first value, 804, and the same index 1.
            // They differ only in their value-range name and Guid. Since at most one of them
            // exists at a time, sharing these values does not clash.
            param.Initialize(804, AddrAttribute.None, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.Byte, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 1, 0, true, new Guid("02419522-EB56-42D8-B3B9-95B04FD05C5C"));
            return param;
          }
        }
        #endregion
        #region Subklasse Spalte "1 Percent"

        /// <summary>
        /// Summary Klasse Spalte "Par_ActorSettings1Percent"
        /// </summary>
        [Parameter("3DFF4EB2-E767-415D-8FC3-A24084C4C19F", Conditional=true)]
        [Serializable]
        public class Par_ActorSettings1Percent : Parameter
        {
          /// <summary>
          /// Summary Konstruktor
          /// </summary>
          private Par_ActorSettings1Percent()
          {
          }

          /// <summary>
          /// Summary Methode CanCreate, prüft immer die Bedingungen auf eine Änderung der Konformität dieses Konstruktes
          /// </summary>
          public new static bool CanCreate()
          {
            // prüfe die Parameterbedingungen
            if (
              (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1)&&
              (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1)
            )
            {
              // Group type 1 selects the Percent preset for output 1.
              return true;
            }
            return false;
          }

          /// <summary>
          /// Summary Methode Erzeugt diese Instanz für die Verwendung durch den Anwender
          /// </summary>
          public static Par_ActorSettings1Percent Create()
          {
            Par_ActorSettings1Percent param = new Par_ActorSettings1Percent();
            // Uses the same 804 and index 1 as the other output-1 presets. Only the range name
            // "Var_ActorSettingsPercent" and the Guid set it apart.
            param.Initialize(804, AddrAttribute.None, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.Byte, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 1, 0, true, new Guid("3DFF4EB2-E767-415D-8FC3-A24084C4C19F"));
            return param;
          }
        }
        #endregion
        #region Subklasse Spalte "1 0..255"

        /// <summary>
        /// Summary Klasse Spalte "Par_ActorSettings1_0_255"
        /// </summary>
        [Parameter("E752D9B1-8651-47B6-95F9-7709D2D09860", Conditional=true)]
        [Serializable]
        public class Par_ActorSettings1_0_255 : Parameter
        {
          /// <summary>
          /// Summary Konstruktor
          /// </summary>
          private Par_ActorSettings1_0_255()
          {
          }

          /// <summary>
          /// Summary Methode CanCreate, prüft immer die Bedingungen auf eine Änderung der Konformität dieses Konstruktes
          /// </summary>
          public new static bool CanCreate()
          {
            // prüfe die Parameterbedingungen
            if (
              (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1)&&
              (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2)
            )
            {
              // Group type 2 selects the 0..255 preset for output 1.
              return true;
            }
            return false;
          }

          /// <summary>
          /// Summary Methode Erzeugt diese Instanz für die Verwendung durch den Anwender
          /// </summary>
          public static Par_ActorSettings1_0_255 Create()
          {
            Par_ActorSettings1_0_255 param = new Par_ActorSettings1_0_255();
            // The range "Var_Float_0_255" is what distinguishes this preset from its siblings for
            // output 1.
            param.Initialize(804, AddrAttribute.None, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.Byte, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 1, 0, true, new Guid("E752D9B1-8651-47B6-95F9-7709D2D09860"));
            return param;
          }
        }
        #endregion
        #region Subklasse Spalte "1 Lichtszenenummer"

        /// <summary>
        /// Summary Klasse Spalte "Par_ActorSettings1_Lichtszenenummer"
        /// </summary>
        [Parameter("A34FA54F-B580-4424-B105-08B394823702", Conditional=true)]
        [Serializable]
        public class Par_ActorSettings1_Lichtszenenummer : Parameter
        {
          /// <summary>
          /// Summary Konstruktor
          /// </summary>
          private Par_ActorSettings1_Lichtszenenummer()
          {
          }

          /// <summary>
          /// Summary Methode CanCreate, prüft immer die Bedingungen auf eine Änderung der Konformität dieses Konstruktes
          /// </summary>
          public new static bool CanCreate()
          {
            // prüfe die Parameterbedingungen
            if (
              (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1)&&
              (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4)
            )
            {
              // Group type 4, not 3, selects the scene-number preset. The type codes do not follow
              // the order in which the classes are declared.
              return true;
            }
            return false;
          }

          /// <summary>
          /// Summary Methode Erzeugt diese Instanz für die Verwendung durch den Anwender
          /// </summary>
          public static Par_ActorSettings1_Lichtszenenummer Create()
          {
            Par_ActorSettings1_Lichtszenenummer param = new Par_ActorSettings1_Lichtszenenummer();
            // The range "Var_FloatValue_1_32" is shared by every scene-number preset in this file.
            param.Initialize(804, AddrAttribute.None, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.Byte, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 1, 0, true, new Guid("A34FA54F-B580-4424-B105-08B394823702"));
            return param;
          }
        }
        #endregion
        #region Subklasse Spalte "1 2 Byte"

        /// <summary>
        /// Summary Klasse Spalte "Par_ActorSettings1_2Byte"
        /// </summary>
        [Parameter("4CBB7A01-526B-43A9-8A0A-C2B4EA4AC369", Conditional=true)]
        [Serializable]
        public class Par_ActorSettings1_2Byte : Parameter
        {
          /// <summary>
          /// Summary Konstruktor
          /// </summary>
          private Par_ActorSettings1_2Byte()
          {
          }

          /// <summary>
          /// Summary Methode CanCreate, prüft immer die Bedingungen auf eine Änderung der Konformität dieses Konstruktes
          /// </summary>
          public new static bool CanCreate()
          {
            // prüfe die Parameterbedingungen
            if (
              (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1)&&
              (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3)
            )
            {
              // Group type 3 selects the 2 Byte preset. When adding a type, keep each code unique
              // per output, or two presets would be created for one output.
              return true;
            }
            return false;
          }

          /// <summary>
          /// Summary Methode Erzeugt diese Instanz für die Verwendung durch den Anwender
          /// </summary>
          public static Par_ActorSettings1_2Byte Create()
          {
            Par_ActorSettings1_2Byte param = new Par_ActorSettings1_2Byte();
            // The 2 Byte preset uses the range "Var_Float20_100", and the same name appears for
            // every output. Changing it here without changing the other outputs would make them
            // behave differently.
            param.Initialize(804, AddrAttribute.None, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.Byte, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 1, 0, true, new Guid("4CBB7A01-526B-43A9-8A0A-C2B4EA4AC369"));
            return param;
          }
        }
        #endregion
        #region Subklasse Spalte "2 On/Off"

        /// <summary>
        /// Summary Klasse Spalte "Par_ActorSettings2OnOff"
        /// </summary>
        [Parameter("6ADE6335-CEC1-4BE2-B290-434B6BE15689", Conditional=true)]
        [Serializable]
        public class Par_ActorSettings2OnOff : Parameter
        {
          /// <summary>
          /// Summary Konstruktor
          /// </summary>
          private Par_ActorSettings2OnOff()
          {
          }

          /// <summary>
          /// Summary Methode CanCreate, prüft immer die Bedingungen auf eine Änderung der Konformität dieses Konstruktes
          /// </summary>
          public new static bool CanCreate()
          {
            // prüfe die Parameterbedingungen
            if (
              (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2)&&
              (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0)
            )
            {
              // From output 2 onward, the first value and the index step up per output. Output 2
              // uses 809 and index 2, five more than output 1. The same step applies to the
              // output-count threshold, which is now 2.
              return true;
            }
            // With fewer than two outputs, or any type other than 0 for output 2, this preset is
            // not created.
            return false;
          }

          /// <summary>
          /// Summary Methode Erzeugt diese Instanz für die Verwendung durch den Anwender
          /// </summary>
          public static Par_ActorSettings2OnOff Create()
          {
            Par_ActorSettings2OnOff param = new Par_ActorSettings2OnOff();
            // Here the first value is 809, which is 804 + 5 × (2 − 1). The index 2 matches the
            // output number.
            param.Initialize(809, AddrAttribute.None, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.Byte, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 2, 0, true, new Guid("6ADE6335-CEC1-4BE2-B290-434B6BE15689"));
            return param;
          }
        }
        #endregion
        #region Subklasse Spalte "2 Percent"

        /// <summary>
        /// Summary Klasse Spalte "Par_ActorSettings2Percent"
        /// </summary>
        [Parameter("7BC9D95D-3A11-4DB0-BC08-95DD3489CC65", Conditional=true)]
        [Serializable]
        public class Par_ActorSettings2Percent : Parameter
        {
          /// <summary>
          /// Summary Konstruktor
          /// </summary>
          private Par_ActorSettings2Percent()
          {
          }

          /// <summary>
          /// Summary Methode CanCreate, prüft immer die Bedingungen auf eine Änderung der Konformität dieses Konstruktes
          /// </summary>
          public new static bool CanCreate()
          {
            // prüfe die Parameterbedingungen
            if (
              (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2)&&
              (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1)
            )
            {
              // Group type 1 selects the Percent preset for output 2.
              return true;
            }
            return false;
          }

          /// <summary>
          /// Summary Methode Erzeugt diese Instanz für die Verwendung durch den Anwender
          /// </summary>
          public static Par_ActorSettings2Percent Create()
          {
            Par_ActorSettings2Percent param = new Par_ActorSettings2Percent();
            // Keep 809 and index 2 in step with the other output-2 presets.
            param.Initialize(809, AddrAttribute.None, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.Byte, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 2, 0, true, new Guid("7BC9D95D-3A11-4DB0-BC08-95DD3489CC65"));
            return param;
          }
        }
        #endregion
        #region Subklasse Spalte "2 0..255"

        /// <summary>
        /// Summary Klasse Spalte "Par_ActorSettings2_0_255"
        /// </summary>
        [Parameter("1FF86064-E477-46D7-8C26-C0A2383CE302", Conditional=true)]
        [Serializable]
        public class Par_ActorSettings2_0_255 : Parameter
        {
          /// <summary>
          /// Summary Konstruktor
          /// </summary>
          private Par_ActorSettings2_0_255()
          {
          }

          /// <summary>
          /// Summary Methode CanCreate, prüft immer die Bedingungen auf eine Änderung der Konformität dieses Konstruktes
          /// </summary>
          public new static bool CanCreate()
          {
            // prüfe die Parameterbedingungen
            if (
              (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2)&&
              (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2)
            )
            {
              // Group type 2 selects the 0..255 preset for output 2.
              return true;
            }
            return false;
          }

          /// <summary>
          /// Summary Methode Erzeugt diese Instanz für die Verwendung durch den Anwender
          /// </summary>
          public static Par_ActorSettings2_0_255 Create()
          {
            Par_ActorSettings2_0_255 param = new Par_ActorSettings2_0_255();
            // Keep 809 and index 2 in step with the other output-2 presets.
            param.Initialize(809, AddrAttribute.None, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.Byte, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 2, 0, true, new Guid("1FF86064-E477-46D7-8C26-C0A2383CE302"));
            return param;
          }
        }
        #endregion
        #region Subklasse Spalte "2 Lichtszenenummer"

        /// <summary>
        /// Summary Klasse Spalte "Par_ActorSettings2_Lichtszenenummer"
        /// </summary>
        [Parameter("AAE9E392-2258-4A1C-B76F-4941771F2172", Conditional=true)]
        [Serializable]
        public class Par_ActorSettings2_Lichtszenenummer : Parameter
        {
          /// <summary>
          /// Summary Konstruktor
          /// </summary>
          private Par_ActorSettings2_Lichtszenenummer()
          {
          }

          /// <summary>
          /// Summary Methode CanCreate, prüft immer die Bedingungen auf eine Änderung der Konformität dieses Konstruktes
          /// </summary>
          public new static bool CanCreate()
          {
            // prüfe die Parameterbedingungen
            if (
              (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2)&&
              (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 4)
            )
            {
              // Group type 4 selects the scene-number preset for output 2.
              return true;
            }
            return false;
          }

          /// <summary>
          /// Summary Methode Erzeugt diese Instanz für die Verwendung durch den Anwender
          /// </summary>
          public static Par_ActorSettings2_Lichtszenenummer Create()
          {
            Par_ActorSettings2_Lichtszenenummer param = new Par_ActorSettings2_Lichtszenenummer();
            // Keep 809 and index 2 in step with the other output-2 presets.
            param.Initialize(809, AddrAttribute.None, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.Byte, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 2, 0, true, new Guid("AAE9E392-2258-4A1C-B76F-4941771F2172"));
            return param;
          }
        }
        #endregion
        #region Subklasse Spalte "2 2 Byte"

        /// <summary>
        /// Summary Klasse Spalte "Par_ActorSettings2_2Byte"
        /// </summary>
        [Parameter("4729E5AB-CDD1-4173-B6F7-DFA2AA670348", Conditional=true)]
        [Serializable]
        public class Par_ActorSettings2_2Byte : Parameter
        {
          /// <summary>
          /// Summary Konstruktor
          /// </summary>
          private Par_ActorSettings2_2Byte()
          {
          }

          /// <summary>
          /// Summary Methode CanCreate, prüft immer die Bedingungen auf eine Änderung der Konformität dieses Konstruktes
          /// </summary>
          public new static bool CanCreate()
          {
            // prüfe die Parameterbedingungen
            if (
              (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2)&&
              (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3)
            )
            {
              // Group type 3 selects the 2 Byte preset for output 2.
              return true;
            }
            return false;
          }

          /// <summary>
          /// Summary Methode Erzeugt diese Instanz für die Verwendung durch den Anwender
          /// </summary>
          public static Par_ActorSettings2_2Byte Create()
          {
            Par_ActorSettings2_2Byte param = new Par_ActorSettings2_2Byte();
            // Keep 809 and index 2 in step with the other output-2 presets.
            param.Initialize(809, AddrAttribute.None, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.Byte, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 2, 0, true, new Guid("4729E5AB-CDD1-4173-B6F7-DFA2AA670348"));
            return param;
          }
        }
        #endregion
        #region Subklasse Spalte "3 On/Off"

        /// <summary>
        /// Summary Klasse Spalte "Par_ActorSettings3OnOff"
        /// </summary>
        [Parameter("B78082D3-F97D-4BE5-869B-32E9AEC44B7D", Conditional=true)]
        [Serializable]
        public class Par_ActorSettings3OnOff : Parameter
        {
          /// <summary>
          /// Summary Konstruktor
          /// </summary>
          private Par_ActorSettings3OnOff()
          {
          }

          /// <summary>
          /// Summary Methode CanCreate, prüft immer die Bedingungen auf eine Änderung der Konformität dieses Konstruktes
          /// </summary>
          public new static bool CanCreate()
          {
            // prüfe die Parameterbedingungen
            if (
              (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3)&&
              (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0)
            )
            {
              // Output 3 needs at least three outputs. The type is read from
              // "Par_ActorGroupType3".
              return true;
            }
            return false;
          }

          /// <summary>
          /// Summary Methode Erzeugt diese Instanz für die Verwendung durch den Anwender
          /// </summary>
          public static Par_ActorSettings3OnOff Create()
          {
            Par_ActorSettings3OnOff param = new Par_ActorSettings3OnOff();
            // Here the value is 814, which is 804 + 5 × 2, and the index is 3.
            param.Initialize(814, AddrAttribute.None, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.Byte, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 3, 0, true, new Guid("B78082D3-F97D-4BE5-869B-32E9AEC44B7D"));
            return param;
          }
        }
        #endregion
        #region Subklasse Spalte "3 Percent"

        /// <summary>
        /// Summary Klasse Spalte "Par_ActorSettings3Percent"
        /// </summary>
        [Parameter("3F2E2C01-F87F-4EAB-A56E-87CF8A7398ED", Conditional=true)]
        [Serializable]
        public class Par_ActorSettings3Percent : Parameter
        {
          /// <summary>
          /// Summary Konstruktor
          /// </summary>
          private Par_ActorSettings3Percent()
          {
          }

          /// <summary>
          /// Summary Methode CanCreate, prüft immer die Bedingungen auf eine Änderung der Konformität dieses Konstruktes
          /// </summary>
          public new static bool CanCreate()
          {
            // prüfe die Parameterbedingungen
            if (
              (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3)&&
              (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1)
            )
            {
              // Group type 1 selects the Percent preset for output 3.
              return true;
            }
            return false;
          }

          /// <summary>
          /// Summary Methode Erzeugt diese Instanz für die Verwendung durch den Anwender
          /// </summary>
          public static Par_ActorSettings3Percent Create()
          {
            Par_ActorSettings3Percent param = new Par_ActorSettings3Percent();
            // Keep 814 and index 3 in step with the other output-3 presets.
            param.Initialize(814, AddrAttribute.None, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.Byte, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 3, 0, true, new Guid("3F2E2C01-F87F-4EAB-A56E-87CF8A7398ED"));
            return param;
          }
        }
        #endregion
        #region Subklasse Spalte "3 0..255"

        /// <summary>
        /// Summary Klasse Spalte "Par_ActorSettings3_0_255"
        /// </summary>
        [Parameter("51B5FF90-D4A6-4D8E-8C32-9DA3E0722510", Conditional=true)]
        [Serializable]
        public class Par_ActorSettings3_0_255 : Parameter
        {
          /// <summary>
          /// Summary Konstruktor
          /// </summary>
          private Par_ActorSettings3_0_255()
          {
          }

          /// <summary>
          /// Summary Methode CanCreate, prüft immer die Bedingungen auf eine Änderung der Konformität dieses Konstruktes
          /// </summary>
          public new static bool CanCreate()
          {
            // prüfe die Parameterbedingungen
            if (
              (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3)&&
              (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 2)
            )
            {
              // Group type 2 selects the 0..255 preset for output 3.
              return true;
            }
            return false;
          }

          /// <summary>
          /// Summary Methode Erzeugt diese Instanz für die Verwendung durch den Anwender
          /// </summary>
          public static Par_ActorSettings3_0_255 Create()
          {
            Par_ActorSettings3_0_255 param = new Par_ActorSettings3_0_255();
            // Keep 814 and index 3 in step with the other output-3 presets.
            param.Initialize(814, AddrAttribute.None, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.Byte, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 3, 0, true, new Guid("51B5FF90-D4A6-4D8E-8C32-9DA3E0722510"));
            return param;
          }
        }
        #endregion
        #region Subklasse Spalte "3 Lichtszenenummer"

        /// <summary>
        /// Summary Klasse Spalte "Par_ActorSettings3_Lichtszenenummer"
        /// </summary>
        [Parameter("6A591CFB-2293-4745-ABA5-F8778DEFCC2F", Conditional=true)]
        [Serializable]
        public class Par_ActorSettings3_Lichtszenenummer : Parameter
        {
          /// <summary>
          /// Summary Konstruktor
          /// </summary>
          private Par_ActorSettings3_Lichtszenenummer()
          {
          }

          /// <summary>
          /// Summary Methode CanCreate, prüft immer die Bedingungen auf eine Änderung der Konformität dieses Konstruktes
          /// </summary>
          public new static bool CanCreate()
          {
            // prüfe die Parameterbedingungen
            if (
              (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3)&&
              (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 4)
            )
            {
              // Group type 4 selects the scene-number preset for output 3.
              return true;
            }
            return false;
          }

          /// <summary>
          /// Summary Methode Erzeugt diese Instanz für die Verwendung durch den Anwender
          /// </summary>
          public static Par_ActorSettings3_Lichtszenenummer Create()
          {
            Par_ActorSettings3_Lichtszenenummer param = new Par_ActorSettings3_Lichtszenenummer();
            // Keep 814 and index 3 in step with the other output-3 presets.
            param.Initialize(814, AddrAttribute.None, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.Byte, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 3, 0, true, new Guid("6A591CFB-2293-4745-ABA5-F8778DEFCC2F"));
            return param;
          }
        }
        #endregion
        #region Subklasse Spalte "3 2 Byte"

        /// <summary>
        /// Summary Klasse Spalte "Par_ActorSettings3_2Byte"
        /// </summary>
        [Parameter("4383E3C3-4688-4DEF-AE82-2A061ADF7D7D", Conditional=true)]
        [Serializable]
        public class Par_ActorSettings3_2Byte : Parameter
        {
          /// <summary>
          /// Summary Konstruktor
          /// </summary>
          private Par_ActorSettings3_2Byte()
          {
          }

          /// <summary>
          /// Summary Methode CanCreate, prüft immer die Bedingungen auf eine Änderung der Konformität dieses Konstruktes
          /// </summary>
          public new static bool CanCreate()
          {
            // prüfe die Parameterbedingungen
            if (
              (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3)&&
              (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3)
            )
            {
              // Group type 3 selects the 2 Byte preset for output 3.
              return true;
            }
            return false;
          }

          /// <summary>
          /// Summary Methode Erzeugt diese Instanz für die Verwendung durch den Anwender
          /// </summary>
          public static Par_ActorSettings3_2Byte Create()
          {
            Par_ActorSettings3_2Byte param = new Par_ActorSettings3_2Byte();
            // Keep 814 and index 3 in step with the other output-3 presets.
            param.Initialize(814, AddrAttribute.None, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.Byte, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 3, 0, true, new Guid("4383E3C3-4688-4DEF-AE82-2A061ADF7D7D"));
            return param;
          }
        }
        #endregion
        #region Subklasse Spalte "4 On/Off"

        /// <summary>
        /// Summary Klasse Spalte "Par_ActorSettings4OnOff"
        /// </summary>
        [Parameter("124E5180-889B-4832-BACD-E51E833A7515", Conditional=true)]
        [Serializable]
        public class Par_ActorSettings4OnOff : Parameter
        {
          /// <summary>
          /// Summary Konstruktor
          /// </summary>
          private Par_ActorSettings4OnOff()
          {
          }

          /// <summary>
          /// Summary Methode CanCreate, prüft immer die Bedingungen auf eine Änderung der Konformität dieses Konstruktes
          /// </summary>
          public new static bool CanCreate()
          {
            // prüfe die Parameterbedingungen
            if (
              (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4)&&
              (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0)
            )
            {
              // Output 4 needs at least four outputs. The type is read from "Par_ActorGroupType4".
              return true;
            }
            return false;
          }

          /// <summary>
          /// Summary Methode Erzeugt diese Instanz für die Verwendung durch den Anwender
          /// </summary>
          public static Par_ActorSettings4OnOff Create()
          {
            Par_ActorSettings4OnOff param = new Par_ActorSettings4OnOff();
            // Here the value is 819, which is 804 + 5 × 3, and the index is 4.
            param.Initialize(819, AddrAttribute.None, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.Byte, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 4, 0, true, new Guid("124E5180-889B-4832-BACD-E51E833A7515"));
            return param;
          }
        }
        #endregion
        #region Subklasse Spalte "4 Percent"

        /// <summary>
        /// Summary Klasse Spalte "Par_ActorSettings4Percent"
        /// </summary>
        [Parameter("83BCB986-8E2F-42BF-866F-0753608C6F09", Conditional=true)]
        [Serializable]
        public class Par_ActorSettings4Percent : Parameter
        {
          /// <summary>
          /// Summary Konstruktor
          /// </summary>
          private Par_ActorSettings4Percent()
          {
          }

          /// <summary>
          /// Summary Methode CanCreate, prüft immer die Bedingungen auf eine Änderung der Konformität dieses Konstruktes
          /// </summary>
          public new static bool CanCreate()
          {
            // prüfe die Parameterbedingungen
            if (
              (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4)&&
              (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 1)
            )
            {
              // Group type 1 selects the Percent preset for output 4.
              return true;
            }
            return false;
          }

          /// <summary>
          /// Summary Methode Erzeugt diese Instanz für die Verwendung durch den Anwender
          /// </summary>
          public static Par_ActorSettings4Percent Create()
          {
            Par_ActorSettings4Percent param = new Par_ActorSettings4Percent();
            // Keep 819 and index 4 in step with the other output-4 presets.
            param.Initialize(819, AddrAttribute.None, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.Byte, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 4, 0, true, new Guid("83BCB986-8E2F-42BF-866F-0753608C6F09"));
            return param;
          }
        }
        #endregion
        #region Subklasse Spalte "4 0..255"

        /// <summary>
        /// Summary Klasse Spalte "Par_ActorSettings4_0_255"
        /// </summary>
        [Parameter("82C134D7-7BEB-4107-AF49-B9E579EAA883", Conditional=true)]
        [Serializable]
        public class Par_ActorSettings4_0_255 : Parameter
        {
          /// <summary>
          /// Summary Konstruktor
          /// </summary>
          private Par_ActorSettings4_0_255()
          {
          }

          /// <summary>
          /// Summary Methode CanCreate, prüft immer die Bedingungen auf eine Änderung der Konformität dieses Konstruktes
          /// </summary>
          public new static bool CanCreate()
          {
            // prüfe die Parameterbedingungen
            if (
              (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4)&&
              (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 2)
            )
            {
              // Group type 2 selects the 0..255 preset for output 4.
              return true;
            }
            return false;
          }

          /// <summary>
          /// Summary Methode Erzeugt diese Instanz für die Verwendung durch den Anwender
          /// </summary>
          public static Par_ActorSettings4_0_255 Create()
          {
            Par_ActorSettings4_0_255 param = new Par_ActorSettings4_0_255();
            // Keep 819 and index 4 in step with the other output-4 presets.
            param.Initialize(819, AddrAttribute.None, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.Byte, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 4, 0, true, new Guid("82C134D7-7BEB-4107-AF49-B9E579EAA883"));
            return param;
          }
        }
        #endregion
      }
      #endregion
      #region Subklasse Spalte "4 Lichtszenen"

      /// <summary>
      /// Summary Klasse Spalte "Col_LightScene4"
      /// </summary>
      public partial class Col_LightScene4 : Parameter
      {
        #region Subklasse Spalte "10 Lichtszenenummer"

        /// <summary>
        /// Summary Klasse Spalte "Par_ActorSettings10_Lichtszenenummer"
        /// </summary>
        public partial class Par_ActorSettings10_Lichtszenenummer : Parameter
        {

          /// <summary>
          /// Summary Methode CanCreate, prüft immer die Bedingungen auf eine Änderung der Konformität dieses Konstruktes
          /// </summary>
          public new static bool CanCreate()
          {
            // prüfe die Parameterbedingungen
            if (
              (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10)&&
              (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4)
            )
            {
              // Output 10 in the scene-four column needs at least ten outputs, and group type 4
              // selects the scene-number preset. The output count is read from GlobalList, while
              // the group type is read from List, the same split as in the scene-five column.
              return true;
            }
            // With fewer than ten outputs, or any other group type for output 10, this preset is
            // not created.
            return false;
          }

          /// <summary>
          /// Summary Methode Erzeugt diese Instanz für die Verwendung durch den Anwender
          /// </summary>
          public static Par_ActorSettings10_Lichtszenenummer Create()
          {
            // Create does not check CanCreate, so callers must test it first.
            Par_ActorSettings10_Lichtszenenummer param = new Par_ActorSettings10_Lichtszenenummer();
            // Within the scene-four column, output 10 uses 649 with index 10. This Guid has to
            // stay unique across every preset in the matrix.
            param.Initialize(649, AddrAttribute.None, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.Byte, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 10, 0, true, new Guid("BA343089-12CF-4A00-9E00-F88B27A93F3E"));
            return param;
          }
        }
        #endregion
        #region Subklasse Spalte "10 2 Byte"

        /// <summary>
        /// Summary Klasse Spalte "Par_ActorSettings10_2Byte"
        /// </summary>
        [Parameter("068F87B2-782A-4F7E-913A-6C622636BAC8", Conditional=true)]
        [Serializable]
        public class Par_ActorSettings10_2Byte : Parameter
        {
          /// <summary>
          /// Summary Konstruktor
          /// </summary>
          private Par_ActorSettings10_2Byte()
          {
          }

          /// <summary>
          /// Summary Methode CanCreate, prüft immer die Bedingungen auf eine Änderung der Konformität dieses Konstruktes
          /// </summary>
          public new static bool CanCreate()
          {
            // prüfe die Parameterbedingungen
            if (
              (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10)&&
              (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3)
            )
            {
              // Group type 3 selects the 2 Byte preset for output 10.
              return true;
            }
            // Any other type, or fewer than ten outputs, ends here.
            return false;
          }

          /// <summary>
          /// Summary Methode Erzeugt diese Instanz für die Verwendung durch den Anwender
          /// </summary>
          public static Par_ActorSettings10_2Byte Create()
          {
            Par_ActorSettings10_2Byte param = new Par_ActorSettings10_2Byte();
            // Shares 649 and index 10 with the scene-number preset for output 10. Only one of the
            // two can exist at a time, because their type codes differ.
            param.Initialize(649, AddrAttribute.None, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.Byte, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 10, 0, true, new Guid("068F87B2-782A-4F7E-913A-6C622636BAC8"));
            return param;
          }
        }
        #endregion
      }
    #endregion
    }
    #endregion
  }
}
