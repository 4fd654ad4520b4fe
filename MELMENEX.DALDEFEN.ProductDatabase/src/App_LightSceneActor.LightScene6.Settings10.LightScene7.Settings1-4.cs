/*
 * Declares conditional parameter types for a light-scene actor application: the column for light
 * scene 7, the actor settings for objects 1 to 4 of that scene, and the two-byte setting for
 * object 10 of scene 6. Each type pairs a static CanCreate gate with a static Create factory. The
 * gate reads current values from the shared static ParameterValueList.GlobalList and
 * ParameterValueList.List by '+'-joined path keys. The factory builds the instance through a
 * private constructor and fills it with one Initialize call. Create never consults CanCreate, so
 * callers must evaluate the gate themselves, after the values it reads have been set. For each
 * object number N, the five setting variants compare the same ActorGroupTypeN value against the
 * distinct constants 0 to 4, so at most one of them passes at a time.
 */
using System;
using System.Text;
using System.Collections.Generic;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;
//------------------------------------------------------------------------------
//     Dieser Code wurde von einem Tool generiert.
//     Runtime-Version:2.0.50727.1433
//
//     Änderungen an dieser Datei können falsches Verhalten verursachen und gehen verloren, wenn
//     der Code erneut generiert wird.
//------------------------------------------------------------------------------
namespace MELMENEX.DALDEFEN.ProductDatabase
{
    /// <summary>
    ///Applicationsobjekt
    ///ProjektID=PDB_6136_30M_102Bezeichnung=LightSceneActorVersion=1.0.1.0Erstdatum=25.06.2015 02:07:16Änderungsdatum=12.08.2016 00:09:37PDB_DLL_VERSION=3.0.0.6
    ///</summary>
    public partial class App_LightSceneActor : MELMENEX.pp.ProductData.Application
    {
        /// <summary>
        ///Parametersatz
        ///ProjektID=PDB_6136_30M_102Bezeichnung=Matrix_LightSceneVersion=1.0.1.0Erstdatum=25.06.2015 02:07:16Änderungsdatum=23.07.2015 01:12:06PDB_DLL_VERSION=3.0.0.6
        ///</summary>
        public partial class Matrix_LightScene : MELMENEX.pp.ProductData.Parameter
        {
            /// <summary>
            ///Parametersatz
            ///ProjektID=PDB_6136_30M_102Bezeichnung=Col_LightScene6Version=1.0.1.0Erstdatum=25.06.2015 02:07:16Änderungsdatum=14.07.2015 01:17:35PDB_DLL_VERSION=3.0.0.6
            ///</summary>
            public partial class Col_LightScene6 : MELMENEX.pp.ProductData.Parameter
            {
                /// <summary>
                ///ProjektID=PDB_6136_30M_102Bezeichnung=Par_ActorSettings10_2Byte Version=1.0.1.0Erstdatum=25.06.2015 02:07:16Änderungsdatum=14.07.2015 02:09:34PDB_DLL_VERSION=3.0.0.6
                ///</summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("9EE19781-3785-48E0-BF4E-A8323B0B380E", Conditional=true)]
                [SerializableAttribute()]
                public class Par_ActorSettings10_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private, so outside this class the static Create below is the only shown way
                    /// to get an instance, and it always applies the Initialize values.
                    /// </summary>
                    private Par_ActorSettings10_2Byte()
                    {
                    }
                    /// <summary>
                    /// Static and declared with new, so it hides rather than overrides the base
                    /// member. Which version runs is fixed by the type named at the call site, not
                    /// by any instance.
                    /// </summary>
                    public static new bool CanCreate()
                    {
                        // Passes only when at least ten objects are configured globally and object
                        // 10's group type equals 3. The && short-circuits, so with fewer than ten
                        // objects the ActorGroupType10 key is never looked up. Example:
                        // NumberOfObjects 12 with ActorGroupType10 3 gives true, and
                        // ActorGroupType10 2 gives false. The key names Col_ActorType, not
                        // Col_LightScene6, so the group type is not read per scene.
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3)))
                        {
                            return true;
                        }
                        // Reached when either test fails, for instance NumberOfObjects 9, whatever
                        // the group type holds.
                        return false;
                    }
                    /// <summary>
                    /// Builds a fresh instance on every call without checking CanCreate; deciding
                    /// whether the condition applies is left to the caller.
                    /// </summary>
                    public static Par_ActorSettings10_2Byte Create()
                    {
                        Par_ActorSettings10_2Byte parameter = new Par_ActorSettings10_2Byte();
                        // Arguments in order: 1049, AddrAttribute 1, 5, the same large value twice
                        // with 0 between, ParamType 8, the localized Text_AktorVoreinstellung
                        // label, the value type name Var_Float20_100, 10 (matching the object
                        // number in the class name), then 0, true, and the GUID from the
                        // ParameterAttribute above. Changing that GUID in one place but not the
                        // other makes the attribute and the instance disagree.
                        parameter.Initialize(1049, ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), 5, 1099511627775, 0, 1099511627775, ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 10, 0, true, new System.Guid("9EE19781-3785-48E0-BF4E-A8323B0B380E"));
                        return parameter;
                    }
                }
            }
            /// <summary>
            ///Parametersatz
            ///ProjektID=PDB_6136_30M_102Bezeichnung=Col_LightScene7Version=1.0.1.0Erstdatum=25.06.2015 02:07:16Änderungsdatum=14.07.2015 04:08:03PDB_DLL_VERSION=3.0.0.6
            ///</summary>
            [MELMENEX.pp.ProductData.ParameterAttribute("6C53EAC1-64C8-4CAD-9BA6-39300D21EE13", Conditional=true)]
            [SerializableAttribute()]
            public partial class Col_LightScene7 : MELMENEX.pp.ProductData.Parameter
            {
                /// <summary>
                /// Private constructor; Create assigns StringValue after Initialize, so instances
                /// obtained any other way would lack that default text.
                /// </summary>
                private Col_LightScene7()
                {
                }
                /// <summary>
                /// Gate for the whole scene 7 column. Unlike the actor settings, it reads only the
                /// global light-scene count and no per-object group type.
                /// </summary>
                public static new bool CanCreate()
                {
                    // True for seven or more light scenes. Example: NumberOfLightScenes 7 gives
                    // true and 6 gives false. The nested actor settings below never test this
                    // value, so their own CanCreate can pass even when this one fails.
                    if ((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 7))
                    {
                        return true;
                    }
                    // Covers every count below 7, including 0.
                    return false;
                }
                /// <summary>
                /// Besides Initialize, this factory also sets a default string, which none of the
                /// nested setting factories do.
                /// </summary>
                public static Col_LightScene7 Create()
                {
                    Col_LightScene7 parameter = new Col_LightScene7();
                    // Differs from the actor settings: first argument 0, AddrAttribute 2, 118
                    // where they pass 5, zeros instead of the large value, ParamType 25, and the
                    // value type name Var_String40. The 7 matches the scene number, and the GUID
                    // repeats the one in the attribute above.
                    parameter.Initialize(0, ((MELMENEX.pp.PDBEnums.AddrAttribute)(2)), 118, 0, 0, 0, ((MELMENEX.pp.PDBEnums.ParamType)(25)), ResourceFactory.RManager.GetString("Text_Szene7"), "Var_String40", 7, 0, true, new System.Guid("6C53EAC1-64C8-4CAD-9BA6-39300D21EE13"));
                    // Runs after Initialize, so this assignment is the last word on StringValue at
                    // creation. It performs a second lookup of the same resource key passed as the
                    // label, so the default text equals the label text read here.
                    parameter.StringValue = ResourceFactory.RManager.GetString("Text_Szene7");
                    return parameter;
                }
                /// <summary>
                ///ProjektID=PDB_6136_30M_102Bezeichnung=Par_ActorSettings1OnOffVersion=1.0.1.0Erstdatum=25.06.2015 02:07:17Änderungsdatum=23.07.2015 04:07:21PDB_DLL_VERSION=3.0.0.6
                ///</summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("536376B7-E5AA-452E-9184-E7B6978D2508", Conditional=true)]
                [SerializableAttribute()]
                public class Par_ActorSettings1OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Empty body; all setup happens in the Initialize call in Create. The
                    /// Serializable attribute lets binary serialization restore instances without
                    /// calling this constructor.
                    /// </summary>
                    private Par_ActorSettings1OnOff()
                    {
                    }
                    public static new bool CanCreate()
                    {
                        // First of the five object-1 variants: at least one object, and
                        // ActorGroupType1 equal to 0. Example: NumberOfObjects 0 fails at the
                        // first test and the group type is not read; NumberOfObjects 3 with
                        // ActorGroupType1 0 passes.
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0)))
                        {
                            return true;
                        }
                        return false;
                    }
                    /// <summary>
                    /// Returns a new instance per call; nothing is cached, so two calls yield two
                    /// distinct objects with the same settings.
                    /// </summary>
                    public static Par_ActorSettings1OnOff Create()
                    {
                        Par_ActorSettings1OnOff parameter = new Par_ActorSettings1OnOff();
                        // All five object-1 variants pass 1204 first and differ only in the value
                        // type name (here Var_ActorSettingsOnOff) and their GUID. The 1 after the
                        // type name is the object number.
                        parameter.Initialize(1204, ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), 5, 1099511627775, 0, 1099511627775, ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 1, 0, true, new System.Guid("536376B7-E5AA-452E-9184-E7B6978D2508"));
                        return parameter;
                    }
                }
                /// <summary>
                ///ProjektID=Bezeichnung=Par_ActorSettings1Percent Version=1.0.1.0Erstdatum=25.06.2015 02:07:17Änderungsdatum=23.07.2015 04:07:58PDB_DLL_VERSION=3.0.0.6
                ///</summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("C38E5328-2007-4D66-A37E-8BAE764C5C75", Conditional=true)]
                [SerializableAttribute()]
                public class Par_ActorSettings1Percent : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings1Percent()
                    {
                    }
                    public static new bool CanCreate()
                    {
                        // Group type 1 selects this variant. Because ActorGroupType1 holds one
                        // value at a time, whenever this passes, the OnOff, 0_255,
                        // Lichtszenenummer and 2Byte gates for object 1 all fail.
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1)))
                        {
                            return true;
                        }
                        return false;
                    }
                    public static Par_ActorSettings1Percent Create()
                    {
                        Par_ActorSettings1Percent parameter = new Par_ActorSettings1Percent();
                        // Same 1204 as the OnOff variant, so only the value type name
                        // Var_ActorSettingsPercent and the GUID set the two apart.
                        parameter.Initialize(1204, ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), 5, 1099511627775, 0, 1099511627775, ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 1, 0, true, new System.Guid("C38E5328-2007-4D66-A37E-8BAE764C5C75"));
                        return parameter;
                    }
                }
                /// <summary>
                ///ProjektID=Bezeichnung=Par_ActorSettings1_0_255 Version=1.0.1.0Erstdatum=25.06.2015 02:07:17Änderungsdatum=23.07.2015 04:08:35PDB_DLL_VERSION=3.0.0.6
                ///</summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("13DAE55A-659A-46A0-A94C-5E86B3029A43", Conditional=true)]
                [SerializableAttribute()]
                public class Par_ActorSettings1_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings1_0_255()
                    {
                    }
                    public static new bool CanCreate()
                    {
                        // Group type 2 for object 1. Example: NumberOfObjects 1 with
                        // ActorGroupType1 2 gives true, while the same group type with
                        // NumberOfObjects 0 gives false.
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2)))
                        {
                            return true;
                        }
                        return false;
                    }
                    public static Par_ActorSettings1_0_255 Create()
                    {
                        Par_ActorSettings1_0_255 parameter = new Par_ActorSettings1_0_255();
                        // Value type name Var_Float_0_255; every other argument except the GUID
                        // repeats the other object-1 variants.
                        parameter.Initialize(1204, ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), 5, 1099511627775, 0, 1099511627775, ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 1, 0, true, new System.Guid("13DAE55A-659A-46A0-A94C-5E86B3029A43"));
                        return parameter;
                    }
                }
                /// <summary>
                ///ProjektID=Bezeichnung=Par_ActorSettings1_Lichtszenenummer Version=1.0.1.0Erstdatum=14.07.2015 01:41:34Änderungsdatum=23.07.2015 04:09:19PDB_DLL_VERSION=3.0.0.6
                ///</summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("0D2EDDB8-4292-42AE-8D32-BB3E265D49D3", Conditional=true)]
                [SerializableAttribute()]
                public class Par_ActorSettings1_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings1_Lichtszenenummer()
                    {
                    }
                    public static new bool CanCreate()
                    {
                        // Selected by group type 4, not 3. The constants do not follow the order
                        // of the classes in this column, since the 2Byte variant below uses 3.
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4)))
                        {
                            return true;
                        }
                        return false;
                    }
                    public static Par_ActorSettings1_Lichtszenenummer Create()
                    {
                        Par_ActorSettings1_Lichtszenenummer parameter = new Par_ActorSettings1_Lichtszenenummer();
                        // Value type name Var_FloatValue_1_32 under the shared first argument
                        // 1204.
                        parameter.Initialize(1204, ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), 5, 1099511627775, 0, 1099511627775, ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 1, 0, true, new System.Guid("0D2EDDB8-4292-42AE-8D32-BB3E265D49D3"));
                        return parameter;
                    }
                }
                /// <summary>
                ///ProjektID=Bezeichnung=Par_ActorSettings1_2Byte Version=1.0.1.0Erstdatum=25.06.2015 02:07:17Änderungsdatum=23.07.2015 04:08:19PDB_DLL_VERSION=3.0.0.6
                ///</summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("5E8AC8E9-032A-46FA-8953-88323C4FA89D", Conditional=true)]
                [SerializableAttribute()]
                public class Par_ActorSettings1_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings1_2Byte()
                    {
                    }
                    public static new bool CanCreate()
                    {
                        // Group type 3 for object 1, the same constant Par_ActorSettings10_2Byte
                        // tests in Col_LightScene6, so the 2Byte variants share that value across
                        // both scenes shown.
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3)))
                        {
                            return true;
                        }
                        return false;
                    }
                    public static Par_ActorSettings1_2Byte Create()
                    {
                        Par_ActorSettings1_2Byte parameter = new Par_ActorSettings1_2Byte();
                        // Same value type name Var_Float20_100 as Par_ActorSettings10_2Byte, but
                        // with 1204 instead of 1049 and object number 1 instead of 10.
                        parameter.Initialize(1204, ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), 5, 1099511627775, 0, 1099511627775, ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 1, 0, true, new System.Guid("5E8AC8E9-032A-46FA-8953-88323C4FA89D"));
                        return parameter;
                    }
                }
                /// <summary>
                ///ProjektID=Bezeichnung=Par_ActorSettings2OnOff Version=1.0.1.0Erstdatum=25.06.2015 02:07:17Änderungsdatum=23.07.2015 04:07:25PDB_DLL_VERSION=3.0.0.6
                ///</summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("4394A3B8-E8B0-4B39-B0BD-20575CEF614D", Conditional=true)]
                [SerializableAttribute()]
                public class Par_ActorSettings2OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private, like the object-1 constructors; the object-2 block repeats the same
                    /// five variants with its own key, threshold and first argument.
                    /// </summary>
                    private Par_ActorSettings2OnOff()
                    {
                    }
                    public static new bool CanCreate()
                    {
                        // The threshold rises to 2 and the key to ActorGroupType2. Example:
                        // NumberOfObjects 1 fails even when ActorGroupType2 is 0, because the
                        // short-circuit skips that lookup.
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0)))
                        {
                            return true;
                        }
                        return false;
                    }
                    public static Par_ActorSettings2OnOff Create()
                    {
                        Par_ActorSettings2OnOff parameter = new Par_ActorSettings2OnOff();
                        // 1209 is five above object 1's 1204. The pattern 1204 + 5 × (N − 1) holds
                        // for objects 1 to 4 here, and 5 is also the third argument. The 2 after
                        // the value type name is the object number.
                        parameter.Initialize(1209, ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), 5, 1099511627775, 0, 1099511627775, ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 2, 0, true, new System.Guid("4394A3B8-E8B0-4B39-B0BD-20575CEF614D"));
                        return parameter;
                    }
                }
                /// <summary>
                ///ProjektID=Bezeichnung=Par_ActorSettings2Percent Version=1.0.1.0Erstdatum=25.06.2015 02:07:17Änderungsdatum=23.07.2015 04:08:05PDB_DLL_VERSION=3.0.0.6
                ///</summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("87EF98D3-B259-4432-9B49-409378BD65C3", Conditional=true)]
                [SerializableAttribute()]
                public class Par_ActorSettings2Percent : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings2Percent()
                    {
                    }
                    public static new bool CanCreate()
                    {
                        // Percent variant for object 2, chosen by group type 1. Example:
                        // NumberOfObjects 5 with ActorGroupType2 1 passes.
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1)))
                        {
                            return true;
                        }
                        return false;
                    }
                    /// <summary>
                    /// Like the other factories, it trusts the caller to have checked the gate;
                    /// calling it while CanCreate is false still returns a fully initialized
                    /// instance.
                    /// </summary>
                    public static Par_ActorSettings2Percent Create()
                    {
                        Par_ActorSettings2Percent parameter = new Par_ActorSettings2Percent();
                        // 1209 and object number 2, as in every object-2 variant; only
                        // Var_ActorSettingsPercent and the GUID differ from OnOff.
                        parameter.Initialize(1209, ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), 5, 1099511627775, 0, 1099511627775, ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 2, 0, true, new System.Guid("87EF98D3-B259-4432-9B49-409378BD65C3"));
                        return parameter;
                    }
                }
                /// <summary>
                ///ProjektID=Bezeichnung=Par_ActorSettings2_0_255 Version=1.0.1.0Erstdatum=25.06.2015 02:07:17Änderungsdatum=23.07.2015 04:09:03PDB_DLL_VERSION=3.0.0.6
                ///</summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("40E87610-D446-4DFB-B6AB-FAC865A28BAE", Conditional=true)]
                [SerializableAttribute()]
                public class Par_ActorSettings2_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings2_0_255()
                    {
                    }
                    public static new bool CanCreate()
                    {
                        // Group type 2 for object 2. Example: ActorGroupType2 2 with two objects
                        // passes, and the same with one object does not.
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2)))
                        {
                            return true;
                        }
                        return false;
                    }
                    public static Par_ActorSettings2_0_255 Create()
                    {
                        Par_ActorSettings2_0_255 parameter = new Par_ActorSettings2_0_255();
                        // Var_Float_0_255 under 1209; the GUID must stay equal to the one in this
                        // class's attribute.
                        parameter.Initialize(1209, ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), 5, 1099511627775, 0, 1099511627775, ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 2, 0, true, new System.Guid("40E87610-D446-4DFB-B6AB-FAC865A28BAE"));
                        return parameter;
                    }
                }
                /// <summary>
                ///ProjektID=Bezeichnung=Par_ActorSettings2_Lichtszenenummer Version=1.0.1.0Erstdatum=14.07.2015 01:41:36Änderungsdatum=23.07.2015 04:09:24PDB_DLL_VERSION=3.0.0.6
                ///</summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("188811F0-1889-4310-85FC-A29E996CF4D6", Conditional=true)]
                [SerializableAttribute()]
                public class Par_ActorSettings2_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings2_Lichtszenenummer()
                    {
                    }
                    public static new bool CanCreate()
                    {
                        // Group type 4 again selects the Lichtszenenummer variant, matching object
                        // 1's numbering.
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 4)))
                        {
                            return true;
                        }
                        return false;
                    }
                    public static Par_ActorSettings2_Lichtszenenummer Create()
                    {
                        Par_ActorSettings2_Lichtszenenummer parameter = new Par_ActorSettings2_Lichtszenenummer();
                        // Value type name Var_FloatValue_1_32, first argument 1209, object number
                        // 2.
                        parameter.Initialize(1209, ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), 5, 1099511627775, 0, 1099511627775, ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 2, 0, true, new System.Guid("188811F0-1889-4310-85FC-A29E996CF4D6"));
                        return parameter;
                    }
                }
                /// <summary>
                ///ProjektID=Bezeichnung=Par_ActorSettings2_2Byte Version=1.0.1.0Erstdatum=25.06.2015 02:07:17Änderungsdatum=23.07.2015 04:09:50PDB_DLL_VERSION=3.0.0.6
                ///</summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("5308180A-EE02-48C5-891E-1C3C4AD7D9ED", Conditional=true)]
                [SerializableAttribute()]
                public class Par_ActorSettings2_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings2_2Byte()
                    {
                    }
                    public static new bool CanCreate()
                    {
                        // Group type 3 for object 2; with ActorGroupType2 3, this is the only
                        // object-2 gate that can pass.
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3)))
                        {
                            return true;
                        }
                        return false;
                    }
                    public static Par_ActorSettings2_2Byte Create()
                    {
                        Par_ActorSettings2_2Byte parameter = new Par_ActorSettings2_2Byte();
                        // Var_Float20_100 under 1209, the two-byte value type name used for every
                        // 2Byte variant shown.
                        parameter.Initialize(1209, ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), 5, 1099511627775, 0, 1099511627775, ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 2, 0, true, new System.Guid("5308180A-EE02-48C5-891E-1C3C4AD7D9ED"));
                        return parameter;
                    }
                }
                /// <summary>
                ///ProjektID=Bezeichnung=Par_ActorSettings3OnOff Version=1.0.1.0Erstdatum=25.06.2015 02:07:17Änderungsdatum=23.07.2015 04:08:12PDB_DLL_VERSION=3.0.0.6
                ///</summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("385957DF-E6CA-4AB8-AAA0-BAAFB064F671", Conditional=true)]
                [SerializableAttribute()]
                public class Par_ActorSettings3OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Empty body; Create supplies everything through Initialize.
                    /// </summary>
                    private Par_ActorSettings3OnOff()
                    {
                    }
                    public static new bool CanCreate()
                    {
                        // Object 3 needs at least three objects. Example: NumberOfObjects 3 with
                        // ActorGroupType3 0 passes, and NumberOfObjects 2 fails without reading
                        // ActorGroupType3.
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0)))
                        {
                            return true;
                        }
                        return false;
                    }
                    public static Par_ActorSettings3OnOff Create()
                    {
                        Par_ActorSettings3OnOff parameter = new Par_ActorSettings3OnOff();
                        // 1214 = 1204 + 5 × 2 for object 3; the 3 after the value type name is the
                        // object number.
                        parameter.Initialize(1214, ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), 5, 1099511627775, 0, 1099511627775, ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 3, 0, true, new System.Guid("385957DF-E6CA-4AB8-AAA0-BAAFB064F671"));
                        return parameter;
                    }
                }
                /// <summary>
                ///ProjektID=Bezeichnung=Par_ActorSettings3Percent Version=1.0.1.0Erstdatum=25.06.2015 02:07:17Änderungsdatum=23.07.2015 04:07:13PDB_DLL_VERSION=3.0.0.6
                ///</summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("1AE3DFD4-4752-45E0-9AF4-0E3C9D08B4F9", Conditional=true)]
                [SerializableAttribute()]
                public class Par_ActorSettings3Percent : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings3Percent()
                    {
                    }
                    public static new bool CanCreate()
                    {
                        // Percent variant for object 3, group type 1. Example: four objects with
                        // ActorGroupType3 1 give true.
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1)))
                        {
                            return true;
                        }
                        return false;
                    }
                    /// <summary>
                    /// Returns the instance right after Initialize; no StringValue default is set,
                    /// unlike Col_LightScene7.
                    /// </summary>
                    public static Par_ActorSettings3Percent Create()
                    {
                        Par_ActorSettings3Percent parameter = new Par_ActorSettings3Percent();
                        // Var_ActorSettingsPercent under 1214, as in the other object-3 variants.
                        parameter.Initialize(1214, ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), 5, 1099511627775, 0, 1099511627775, ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 3, 0, true, new System.Guid("1AE3DFD4-4752-45E0-9AF4-0E3C9D08B4F9"));
                        return parameter;
                    }
                }
                /// <summary>
                ///ProjektID=Bezeichnung=Par_ActorSettings3_0_255 Version=1.0.1.0Erstdatum=25.06.2015 02:07:17Änderungsdatum=23.07.2015 04:07:04PDB_DLL_VERSION=3.0.0.6
                ///</summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("CAA54096-A27A-40C6-A744-141A2471C79C", Conditional=true)]
                [SerializableAttribute()]
                public class Par_ActorSettings3_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings3_0_255()
                    {
                    }
                    public static new bool CanCreate()
                    {
                        // Group type 2 for object 3. Example: ActorGroupType3 2 with
                        // NumberOfObjects 3 gives true, and with 2 objects false.
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 2)))
                        {
                            return true;
                        }
                        return false;
                    }
                    public static Par_ActorSettings3_0_255 Create()
                    {
                        Par_ActorSettings3_0_255 parameter = new Par_ActorSettings3_0_255();
                        // Var_Float_0_255 under 1214; apart from the GUID, this call equals
                        // Par_ActorSettings1_0_255's except for 1214 and the object number.
                        parameter.Initialize(1214, ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), 5, 1099511627775, 0, 1099511627775, ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 3, 0, true, new System.Guid("CAA54096-A27A-40C6-A744-141A2471C79C"));
                        return parameter;
                    }
                }
                /// <summary>
                ///ProjektID=Bezeichnung=Par_ActorSettings3_Lichtszenenummer Version=1.0.1.0Erstdatum=14.07.2015 01:41:39Änderungsdatum=23.07.2015 04:10:01PDB_DLL_VERSION=3.0.0.6
                ///</summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("21625F73-64F5-4DBF-B628-C226C045D66F", Conditional=true)]
                [SerializableAttribute()]
                public class Par_ActorSettings3_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings3_Lichtszenenummer()
                    {
                    }
                    public static new bool CanCreate()
                    {
                        // Group type 4 for object 3, requiring at least three objects.
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 4)))
                        {
                            return true;
                        }
                        return false;
                    }
                    public static Par_ActorSettings3_Lichtszenenummer Create()
                    {
                        Par_ActorSettings3_Lichtszenenummer parameter = new Par_ActorSettings3_Lichtszenenummer();
                        // Value type name Var_FloatValue_1_32, first argument 1214, object number
                        // 3.
                        parameter.Initialize(1214, ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), 5, 1099511627775, 0, 1099511627775, ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 3, 0, true, new System.Guid("21625F73-64F5-4DBF-B628-C226C045D66F"));
                        return parameter;
                    }
                }
                /// <summary>
                ///ProjektID=Bezeichnung=Par_ActorSettings3_2Byte Version=1.0.1.0Erstdatum=25.06.2015 02:07:17Änderungsdatum=23.07.2015 04:09:32PDB_DLL_VERSION=3.0.0.6
                ///</summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("33B6E412-5543-4DFE-97EC-DA7C6580D3F0", Conditional=true)]
                [SerializableAttribute()]
                public class Par_ActorSettings3_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings3_2Byte()
                    {
                    }
                    public static new bool CanCreate()
                    {
                        // Group type 3 for object 3; fails whenever ActorGroupType3 is 0, 1, 2 or
                        // 4, since those select the other four variants.
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3)))
                        {
                            return true;
                        }
                        return false;
                    }
                    public static Par_ActorSettings3_2Byte Create()
                    {
                        Par_ActorSettings3_2Byte parameter = new Par_ActorSettings3_2Byte();
                        // Var_Float20_100 under 1214 and object number 3.
                        parameter.Initialize(1214, ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), 5, 1099511627775, 0, 1099511627775, ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 3, 0, true, new System.Guid("33B6E412-5543-4DFE-97EC-DA7C6580D3F0"));
                        return parameter;
                    }
                }
                /// <summary>
                ///ProjektID=Bezeichnung=Par_ActorSettings4OnOff Version=1.0.1.0Erstdatum=25.06.2015 02:07:18Änderungsdatum=23.07.2015 04:07:16PDB_DLL_VERSION=3.0.0.6
                ///</summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("75B606CE-3914-4960-824F-56ED03C5D637", Conditional=true)]
                [SerializableAttribute()]
                public class Par_ActorSettings4OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private constructor of the first object-4 variant; object 4 is the last
                    /// object number in this column.
                    /// </summary>
                    private Par_ActorSettings4OnOff()
                    {
                    }
                    public static new bool CanCreate()
                    {
                        // Needs four or more objects and ActorGroupType4 equal to 0. With
                        // NumberOfObjects 10, objects 1 to 4 here each pass whichever single
                        // variant their own group type selects.
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0)))
                        {
                            return true;
                        }
                        return false;
                    }
                    public static Par_ActorSettings4OnOff Create()
                    {
                        Par_ActorSettings4OnOff parameter = new Par_ActorSettings4OnOff();
                        // 1219 = 1204 + 5 × 3 for object 4; the 4 after Var_ActorSettingsOnOff is
                        // the object number.
                        parameter.Initialize(1219, ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), 5, 1099511627775, 0, 1099511627775, ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 4, 0, true, new System.Guid("75B606CE-3914-4960-824F-56ED03C5D637"));
                        return parameter;
                    }
                }
                /// <summary>
                ///ProjektID=Bezeichnung=Par_ActorSettings4Percent Version=1.0.1.0Erstdatum=25.06.2015 02:07:18Änderungsdatum=23.07.2015 04:07:36PDB_DLL_VERSION=3.0.0.6
                ///</summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("3B073C26-AC12-4EB4-8860-F4C57E1DD4BC", Conditional=true)]
                [SerializableAttribute()]
                public class Par_ActorSettings4Percent : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings4Percent()
                    {
                    }
                    public static new bool CanCreate()
                    {
                        // Group type 1 for object 4. Example: NumberOfObjects 3 fails regardless
                        // of ActorGroupType4.
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 1)))
                        {
                            return true;
                        }
                        return false;
                    }
                    /// <summary>
                    /// Builds a separate instance each call, with no link to other instances beyond
                    /// the shared argument values.
                    /// </summary>
                    public static Par_ActorSettings4Percent Create()
                    {
                        Par_ActorSettings4Percent parameter = new Par_ActorSettings4Percent();
                        // Var_ActorSettingsPercent under 1219, object number 4.
                        parameter.Initialize(1219, ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), 5, 1099511627775, 0, 1099511627775, ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 4, 0, true, new System.Guid("3B073C26-AC12-4EB4-8860-F4C57E1DD4BC"));
                        return parameter;
                    }
                }
                /// <summary>
                ///ProjektID=Bezeichnung=Par_ActorSettings4_0_255 Version=1.0.1.0Erstdatum=25.06.2015 02:07:18Änderungsdatum=23.07.2015 04:09:12PDB_DLL_VERSION=3.0.0.6
                ///</summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("1C5846F9-78C4-47DE-8EEB-0D1A04478FE8", Conditional=true)]
                [SerializableAttribute()]
                public class Par_ActorSettings4_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings4_0_255()
                    {
                    }
                    public static new bool CanCreate()
                    {
                        // Group type 2 for object 4. Example: NumberOfObjects 4 with
                        // ActorGroupType4 2 gives true.
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 2)))
                        {
                            return true;
                        }
                        return false;
                    }
                    public static Par_ActorSettings4_0_255 Create()
                    {
                        Par_ActorSettings4_0_255 parameter = new Par_ActorSettings4_0_255();
                        // Var_Float_0_255 under 1219, object number 4.
                        parameter.Initialize(1219, ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), 5, 1099511627775, 0, 1099511627775, ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 4, 0, true, new System.Guid("1C5846F9-78C4-47DE-8EEB-0D1A04478FE8"));
                        return parameter;
                    }
                }
                /// <summary>
                ///ProjektID=Bezeichnung=Par_ActorSettings4_Lichtszenenummer Version=1.0.1.0Erstdatum=14.07.2015 01:41:41Änderungsdatum=23.07.2015 04:10:05PDB_DLL_VERSION=3.0.0.6
                ///</summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("F3CEA70E-50A0-4577-85BF-441C4F9BD3B7", Conditional=true)]
                [SerializableAttribute()]
                public class Par_ActorSettings4_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings4_Lichtszenenummer()
                    {
                    }
                    public static new bool CanCreate()
                    {
                        // Group type 4 for object 4, so both tests compare against 4:
                        // NumberOfObjects at least 4 and ActorGroupType4 exactly 4.
                        if (((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4) && (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 4)))
                        {
                            return true;
                        }
                        return false;
                    }
                    public static Par_ActorSettings4_Lichtszenenummer Create()
                    {
                        Par_ActorSettings4_Lichtszenenummer parameter = new Par_ActorSettings4_Lichtszenenummer();
                        // Var_FloatValue_1_32 under 1219, object number 4, and the GUID from this
                        // class's attribute.
                        parameter.Initialize(1219, ((MELMENEX.pp.PDBEnums.AddrAttribute)(1)), 5, 1099511627775, 0, 1099511627775, ((MELMENEX.pp.PDBEnums.ParamType)(8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 4, 0, true, new System.Guid("F3CEA70E-50A0-4577-85BF-441C4F9BD3B7"));
                        return parameter;
                    }
                }
            }
        }
    }
}
