/*
 * Defines Col_LightScene30 and twenty condition-gated parameter classes nested in it for objects 1
 * to 4, plus the constructor of an on/off class for object 5. Each class pairs a static CanCreate
 * test, which reads values already held in ParameterValueList, with a static Create factory that
 * builds an instance through a private constructor and fills it with one Initialize call. For
 * object n, a class's CanCreate needs Page_General+Par_NumberOfObjects to be at least n and
 * Matrix_LightScene+Col_ActorType+Par_ActorGroupTypen to equal one code from 0 to 4. At most one
 * of an object's five classes passes at a time, and Create checks nothing itself, so CanCreate has
 * to be consulted first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;
namespace MELMENEX.DALDEFEN.ProductDatabase
{
public partial class App_LightSceneActor : Application
{
    public partial class Matrix_LightScene : Parameter
    {
        public partial class Col_LightScene30 : Parameter
        {
            /// <summary>
            /// Returns true only when the global Page_General+Par_NumberOfLightScenes value is 30
            /// or more. With 30 or 31 it passes; with 29 it returns false. The nested classes below
            /// make their own checks and do not call this one.
            /// </summary>
            public static bool CanCreate()
            {
                if (ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 30) { return true; }
                return false;
            }
            /// <summary>
            /// Builds the column without any condition check, so it relies on CanCreate having
            /// returned true first.
            /// </summary>
            public static Col_LightScene30 Create()
            {
                Col_LightScene30 param = new Col_LightScene30();
                // Unlike the nested parameters, it passes 0 as the first argument,
                // AddrAttribute.Virtual and ParamType.Info. It also puts 30 in the slot where the
                // nested classes put their object number, and the Text_Szene30 resource serves as
                // its label.
                param.Initialize(0, AddrAttribute.Virtual, 118, 0, 0, 0, ParamType.Info, (ResourceFactory.RManager.GetString("Text_Szene30")), "Var_String40", 30, 0, true, new Guid("723954C5-5B5B-4333-96DB-E94ED3B0C4C1"));
                // Runs after Initialize, so the column's string value ends up as the localized
                // Text_Szene30 text, the same text used as the label.
                param.StringValue = ResourceFactory.RManager.GetString("Text_Szene30");
                return param;
            }
            /// <summary>
            /// The attribute's GUID string matches the Guid passed to Initialize in Create, and the
            /// same holds for every class here. When one of them changes, the other has to change
            /// with it. Conditional = true goes with the CanCreate gate.
            /// </summary>
            [Serializable]
            [ParameterAttribute("D91769AC-8500-4178-8639-D186A6F9EA2B", Conditional = true)]
            public class Par_ActorSettings1OnOff : Parameter
            {
                /// <summary>
                /// Private, so code outside the class cannot construct it with new. Instances
                /// therefore come from Create, which always runs Initialize.
                /// </summary>
                private Par_ActorSettings1OnOff() { }
                public static bool CanCreate()
                {
                    // Needs at least one object, and actor group type 1 equal to code 0. The
                    // object count comes from GlobalList but the group type from List. With 3
                    // objects and type 0 it returns true; with 0 objects it returns false whatever
                    // the type.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0) { return true; }
                    return false;
                }
                public static Par_ActorSettings1OnOff Create()
                {
                    Par_ActorSettings1OnOff param = new Par_ActorSettings1OnOff();
                    // All five classes for object 1 share 5804, the object number 1 in the tenth
                    // argument, the label resource and the numeric arguments. Only the type
                    // string, here Var_ActorSettingsOnOff, and the Guid differ.
                    param.Initialize(5804, AddrAttribute.Cyteza, 5, 1099511627775, 0, 1099511627775, ParamType.R_uint8_Value_Lamps, (ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")), "Var_ActorSettingsOnOff", 1, 0, true, new Guid("D91769AC-8500-4178-8639-D186A6F9EA2B"));
                    return param;
                }
            }
            [Serializable]
            [ParameterAttribute("7AB812D6-D1D5-48C9-9F48-938E777ED7BE", Conditional = true)]
            public class Par_ActorSettings1Percent : Parameter
            {
                /// <summary>
                /// Private for the same reason as the other constructors here: outside code must go
                /// through Create.
                /// </summary>
                private Par_ActorSettings1Percent() { }
                public static bool CanCreate()
                {
                    // Code 1 selects this class for object 1. Because the same List entry cannot
                    // equal 0 and 1 at once, this class and the OnOff class never both pass.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1) { return true; }
                    return false;
                }
                public static Par_ActorSettings1Percent Create()
                {
                    Par_ActorSettings1Percent param = new Par_ActorSettings1Percent();
                    // Same arguments as the OnOff class of object 1, except for the type string
                    // Var_ActorSettingsPercent and its own Guid.
                    param.Initialize(5804, AddrAttribute.Cyteza, 5, 1099511627775, 0, 1099511627775, ParamType.R_uint8_Value_Lamps, (ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")), "Var_ActorSettingsPercent", 1, 0, true, new Guid("7AB812D6-D1D5-48C9-9F48-938E777ED7BE"));
                    return param;
                }
            }
            [Serializable]
            [ParameterAttribute("85547371-A41D-4E21-94CE-487D2ED5F211", Conditional = true)]
            public class Par_ActorSettings1_0_255 : Parameter
            {
                /// <summary>
                /// Only Create constructs it.
                /// </summary>
                private Par_ActorSettings1_0_255() { }
                public static bool CanCreate()
                {
                    // Code 2 selects this class. With 1 object and group type 2, only this class
                    // of object 1's five returns true.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2) { return true; }
                    return false;
                }
                public static Par_ActorSettings1_0_255 Create()
                {
                    Par_ActorSettings1_0_255 param = new Par_ActorSettings1_0_255();
                    // Uses the type string Var_Float_0_255, with 5804 and object number 1 as for
                    // its siblings.
                    param.Initialize(5804, AddrAttribute.Cyteza, 5, 1099511627775, 0, 1099511627775, ParamType.R_uint8_Value_Lamps, (ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")), "Var_Float_0_255", 1, 0, true, new Guid("85547371-A41D-4E21-94CE-487D2ED5F211"));
                    return param;
                }
            }
            [Serializable]
            [ParameterAttribute("9C36B62A-587B-4594-9903-174D41ED6C36", Conditional = true)]
            public class Par_ActorSettings1_Lichtszenenummer : Parameter
            {
                /// <summary>
                /// Only Create constructs it.
                /// </summary>
                private Par_ActorSettings1_Lichtszenenummer() { }
                public static bool CanCreate()
                {
                    // This class checks for code 4, not 3. The 2Byte class declared after it takes
                    // code 3, so declaration order does not follow code order. A group type of 5
                    // or more, or a negative one, matches none of the five classes.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4) { return true; }
                    return false;
                }
                public static Par_ActorSettings1_Lichtszenenummer Create()
                {
                    Par_ActorSettings1_Lichtszenenummer param = new Par_ActorSettings1_Lichtszenenummer();
                    // Uses the type string Var_FloatValue_1_32. Every other argument except the
                    // Guid is the same as for the other object 1 classes.
                    param.Initialize(5804, AddrAttribute.Cyteza, 5, 1099511627775, 0, 1099511627775, ParamType.R_uint8_Value_Lamps, (ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")), "Var_FloatValue_1_32", 1, 0, true, new Guid("9C36B62A-587B-4594-9903-174D41ED6C36"));
                    return param;
                }
            }
            [Serializable]
            [ParameterAttribute("3626378F-7994-474F-BF99-5C47776C3A23", Conditional = true)]
            public class Par_ActorSettings1_2Byte : Parameter
            {
                /// <summary>
                /// Only Create constructs it.
                /// </summary>
                private Par_ActorSettings1_2Byte() { }
                public static bool CanCreate()
                {
                    // Code 3 selects this class for object 1, with at least one object required as
                    // for its siblings.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3) { return true; }
                    return false;
                }
                public static Par_ActorSettings1_2Byte Create()
                {
                    Par_ActorSettings1_2Byte param = new Par_ActorSettings1_2Byte();
                    // Uses the type string Var_Float20_100, still under 5804 and object number 1.
                    param.Initialize(5804, AddrAttribute.Cyteza, 5, 1099511627775, 0, 1099511627775, ParamType.R_uint8_Value_Lamps, (ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")), "Var_Float20_100", 1, 0, true, new Guid("3626378F-7994-474F-BF99-5C47776C3A23"));
                    return param;
                }
            }
            [Serializable]
            [ParameterAttribute("ADE1FBB8-4B63-4AD6-B9F0-CF44C06F99C6", Conditional = true)]
            public class Par_ActorSettings2OnOff : Parameter
            {
                /// <summary>
                /// Only Create constructs it.
                /// </summary>
                private Par_ActorSettings2OnOff() { }
                public static bool CanCreate()
                {
                    // The object 2 classes need at least 2 objects and read Par_ActorGroupType2.
                    // With exactly 1 object, none of them passes, whatever that entry holds.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0) { return true; }
                    return false;
                }
                public static Par_ActorSettings2OnOff Create()
                {
                    Par_ActorSettings2OnOff param = new Par_ActorSettings2OnOff();
                    // Object 2's first argument is 5809, which is 5 more than object 1's 5804, and
                    // the tenth argument is 2. Object n uses 5804 + 5 × (n − 1), so object 2 gets
                    // 5804 + 5 = 5809.
                    param.Initialize(5809, AddrAttribute.Cyteza, 5, 1099511627775, 0, 1099511627775, ParamType.R_uint8_Value_Lamps, (ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")), "Var_ActorSettingsOnOff", 2, 0, true, new Guid("ADE1FBB8-4B63-4AD6-B9F0-CF44C06F99C6"));
                    return param;
                }
            }
            [Serializable]
            [ParameterAttribute("5A5DB247-6ACF-4725-A037-415FB3FCAA24", Conditional = true)]
            public class Par_ActorSettings2Percent : Parameter
            {
                /// <summary>
                /// Only Create constructs it.
                /// </summary>
                private Par_ActorSettings2Percent() { }
                public static bool CanCreate()
                {
                    // Code 1 in Par_ActorGroupType2 selects this class. Its result does not depend
                    // on object 1's group type.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1) { return true; }
                    return false;
                }
                public static Par_ActorSettings2Percent Create()
                {
                    Par_ActorSettings2Percent param = new Par_ActorSettings2Percent();
                    // Shares 5809 and object number 2 with the other object 2 classes, and differs
                    // only by type string and Guid.
                    param.Initialize(5809, AddrAttribute.Cyteza, 5, 1099511627775, 0, 1099511627775, ParamType.R_uint8_Value_Lamps, (ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")), "Var_ActorSettingsPercent", 2, 0, true, new Guid("5A5DB247-6ACF-4725-A037-415FB3FCAA24"));
                    return param;
                }
            }
            [Serializable]
            [ParameterAttribute("7DE79942-5265-4DC8-B0AA-19DB0F4D149F", Conditional = true)]
            public class Par_ActorSettings2_0_255 : Parameter
            {
                /// <summary>
                /// Only Create constructs it.
                /// </summary>
                private Par_ActorSettings2_0_255() { }
                public static bool CanCreate()
                {
                    // Code 2 selects this class for object 2.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2) { return true; }
                    return false;
                }
                public static Par_ActorSettings2_0_255 Create()
                {
                    Par_ActorSettings2_0_255 param = new Par_ActorSettings2_0_255();
                    // Uses Var_Float_0_255 under 5809. A change to the numeric arguments would
                    // have to be repeated in each of the five object 2 classes.
                    param.Initialize(5809, AddrAttribute.Cyteza, 5, 1099511627775, 0, 1099511627775, ParamType.R_uint8_Value_Lamps, (ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")), "Var_Float_0_255", 2, 0, true, new Guid("7DE79942-5265-4DC8-B0AA-19DB0F4D149F"));
                    return param;
                }
            }
            [Serializable]
            [ParameterAttribute("C348DA69-8D75-476B-9CDA-D54DAF0730DA", Conditional = true)]
            public class Par_ActorSettings2_Lichtszenenummer : Parameter
            {
                /// <summary>
                /// Only Create constructs it.
                /// </summary>
                private Par_ActorSettings2_Lichtszenenummer() { }
                public static bool CanCreate()
                {
                    // Code 4 selects this class for object 2, following the same code-to-class
                    // mapping as object 1.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 4) { return true; }
                    return false;
                }
                public static Par_ActorSettings2_Lichtszenenummer Create()
                {
                    Par_ActorSettings2_Lichtszenenummer param = new Par_ActorSettings2_Lichtszenenummer();
                    // Uses Var_FloatValue_1_32 with 5809 and object number 2.
                    param.Initialize(5809, AddrAttribute.Cyteza, 5, 1099511627775, 0, 1099511627775, ParamType.R_uint8_Value_Lamps, (ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")), "Var_FloatValue_1_32", 2, 0, true, new Guid("C348DA69-8D75-476B-9CDA-D54DAF0730DA"));
                    return param;
                }
            }
            [Serializable]
            [ParameterAttribute("1DDA5339-3D34-4534-BEE7-F7B41C01404C", Conditional = true)]
            public class Par_ActorSettings2_2Byte : Parameter
            {
                /// <summary>
                /// Only Create constructs it.
                /// </summary>
                private Par_ActorSettings2_2Byte() { }
                public static bool CanCreate()
                {
                    // Code 3 selects this class for object 2.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3) { return true; }
                    return false;
                }
                public static Par_ActorSettings2_2Byte Create()
                {
                    Par_ActorSettings2_2Byte param = new Par_ActorSettings2_2Byte();
                    // Uses Var_Float20_100 under 5809, completing object 2's five variants.
                    param.Initialize(5809, AddrAttribute.Cyteza, 5, 1099511627775, 0, 1099511627775, ParamType.R_uint8_Value_Lamps, (ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")), "Var_Float20_100", 2, 0, true, new Guid("1DDA5339-3D34-4534-BEE7-F7B41C01404C"));
                    return param;
                }
            }
            [Serializable]
            [ParameterAttribute("BF3B02F4-E354-451C-9D83-61F477910463", Conditional = true)]
            public class Par_ActorSettings3OnOff : Parameter
            {
                /// <summary>
                /// Only Create constructs it.
                /// </summary>
                private Par_ActorSettings3OnOff() { }
                public static bool CanCreate()
                {
                    // The object 3 classes need at least 3 objects and read Par_ActorGroupType3.
                    // With 4 objects and type 0 this returns true; with 2 objects it returns
                    // false.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0) { return true; }
                    return false;
                }
                public static Par_ActorSettings3OnOff Create()
                {
                    Par_ActorSettings3OnOff param = new Par_ActorSettings3OnOff();
                    // Object 3 uses 5814, from 5804 + 5 × 2, and passes 3 as the tenth argument.
                    param.Initialize(5814, AddrAttribute.Cyteza, 5, 1099511627775, 0, 1099511627775, ParamType.R_uint8_Value_Lamps, (ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")), "Var_ActorSettingsOnOff", 3, 0, true, new Guid("BF3B02F4-E354-451C-9D83-61F477910463"));
                    return param;
                }
            }
            [Serializable]
            [ParameterAttribute("FB7C1DB1-40D2-44E2-8F78-E0FC4DF2E114", Conditional = true)]
            public class Par_ActorSettings3Percent : Parameter
            {
                /// <summary>
                /// Only Create constructs it.
                /// </summary>
                private Par_ActorSettings3Percent() { }
                public static bool CanCreate()
                {
                    // Code 1 selects this class for object 3.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1) { return true; }
                    return false;
                }
                public static Par_ActorSettings3Percent Create()
                {
                    Par_ActorSettings3Percent param = new Par_ActorSettings3Percent();
                    // Uses Var_ActorSettingsPercent under 5814.
                    param.Initialize(5814, AddrAttribute.Cyteza, 5, 1099511627775, 0, 1099511627775, ParamType.R_uint8_Value_Lamps, (ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")), "Var_ActorSettingsPercent", 3, 0, true, new Guid("FB7C1DB1-40D2-44E2-8F78-E0FC4DF2E114"));
                    return param;
                }
            }
            [Serializable]
            [ParameterAttribute("CA28AFE9-479A-4AC8-9EFD-E586A97B93C6", Conditional = true)]
            public class Par_ActorSettings3_0_255 : Parameter
            {
                /// <summary>
                /// Only Create constructs it.
                /// </summary>
                private Par_ActorSettings3_0_255() { }
                public static bool CanCreate()
                {
                    // Code 2 selects this class for object 3.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 2) { return true; }
                    return false;
                }
                public static Par_ActorSettings3_0_255 Create()
                {
                    Par_ActorSettings3_0_255 param = new Par_ActorSettings3_0_255();
                    // Uses Var_Float_0_255 under 5814.
                    param.Initialize(5814, AddrAttribute.Cyteza, 5, 1099511627775, 0, 1099511627775, ParamType.R_uint8_Value_Lamps, (ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")), "Var_Float_0_255", 3, 0, true, new Guid("CA28AFE9-479A-4AC8-9EFD-E586A97B93C6"));
                    return param;
                }
            }
            [Serializable]
            [ParameterAttribute("FF5E1DFE-6A57-47AE-87C2-23D12FAA79DF", Conditional = true)]
            public class Par_ActorSettings3_Lichtszenenummer : Parameter
            {
                /// <summary>
                /// Only Create constructs it.
                /// </summary>
                private Par_ActorSettings3_Lichtszenenummer() { }
                public static bool CanCreate()
                {
                    // Code 4 selects this class for object 3.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 4) { return true; }
                    return false;
                }
                public static Par_ActorSettings3_Lichtszenenummer Create()
                {
                    Par_ActorSettings3_Lichtszenenummer param = new Par_ActorSettings3_Lichtszenenummer();
                    // Uses Var_FloatValue_1_32 under 5814.
                    param.Initialize(5814, AddrAttribute.Cyteza, 5, 1099511627775, 0, 1099511627775, ParamType.R_uint8_Value_Lamps, (ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")), "Var_FloatValue_1_32", 3, 0, true, new Guid("FF5E1DFE-6A57-47AE-87C2-23D12FAA79DF"));
                    return param;
                }
            }
            [Serializable]
            [ParameterAttribute("E04903EC-BDBF-4BBD-BF9E-D5F61A37CF3F", Conditional = true)]
            public class Par_ActorSettings3_2Byte : Parameter
            {
                /// <summary>
                /// Only Create constructs it.
                /// </summary>
                private Par_ActorSettings3_2Byte() { }
                public static bool CanCreate()
                {
                    // Code 3 selects this class for object 3.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3) { return true; }
                    return false;
                }
                public static Par_ActorSettings3_2Byte Create()
                {
                    Par_ActorSettings3_2Byte param = new Par_ActorSettings3_2Byte();
                    // Uses Var_Float20_100 under 5814.
                    param.Initialize(5814, AddrAttribute.Cyteza, 5, 1099511627775, 0, 1099511627775, ParamType.R_uint8_Value_Lamps, (ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")), "Var_Float20_100", 3, 0, true, new Guid("E04903EC-BDBF-4BBD-BF9E-D5F61A37CF3F"));
                    return param;
                }
            }
            [Serializable]
            [ParameterAttribute("AD21F27D-9617-4CD3-9061-664193EFFB84", Conditional = true)]
            public class Par_ActorSettings4OnOff : Parameter
            {
                /// <summary>
                /// Only Create constructs it.
                /// </summary>
                private Par_ActorSettings4OnOff() { }
                public static bool CanCreate()
                {
                    // The object 4 classes need at least 4 objects and read Par_ActorGroupType4.
                    // With exactly 3 objects, all five return false.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0) { return true; }
                    return false;
                }
                public static Par_ActorSettings4OnOff Create()
                {
                    Par_ActorSettings4OnOff param = new Par_ActorSettings4OnOff();
                    // Object 4 uses 5819, from 5804 + 5 × 3, and passes 4 as the tenth argument.
                    param.Initialize(5819, AddrAttribute.Cyteza, 5, 1099511627775, 0, 1099511627775, ParamType.R_uint8_Value_Lamps, (ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")), "Var_ActorSettingsOnOff", 4, 0, true, new Guid("AD21F27D-9617-4CD3-9061-664193EFFB84"));
                    return param;
                }
            }
            [Serializable]
            [ParameterAttribute("410ED11F-6855-42C0-993B-FFDB6F2409DC", Conditional = true)]
            public class Par_ActorSettings4Percent : Parameter
            {
                /// <summary>
                /// Only Create constructs it.
                /// </summary>
                private Par_ActorSettings4Percent() { }
                public static bool CanCreate()
                {
                    // Code 1 selects this class for object 4.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 1) { return true; }
                    return false;
                }
                public static Par_ActorSettings4Percent Create()
                {
                    Par_ActorSettings4Percent param = new Par_ActorSettings4Percent();
                    // Uses Var_ActorSettingsPercent under 5819.
                    param.Initialize(5819, AddrAttribute.Cyteza, 5, 1099511627775, 0, 1099511627775, ParamType.R_uint8_Value_Lamps, (ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")), "Var_ActorSettingsPercent", 4, 0, true, new Guid("410ED11F-6855-42C0-993B-FFDB6F2409DC"));
                    return param;
                }
            }
            [Serializable]
            [ParameterAttribute("54712E7F-062D-4D4F-8B70-D09B339928CE", Conditional = true)]
            public class Par_ActorSettings4_0_255 : Parameter
            {
                /// <summary>
                /// Only Create constructs it.
                /// </summary>
                private Par_ActorSettings4_0_255() { }
                public static bool CanCreate()
                {
                    // Code 2 selects this class for object 4.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 2) { return true; }
                    return false;
                }
                public static Par_ActorSettings4_0_255 Create()
                {
                    Par_ActorSettings4_0_255 param = new Par_ActorSettings4_0_255();
                    // Uses Var_Float_0_255 under 5819.
                    param.Initialize(5819, AddrAttribute.Cyteza, 5, 1099511627775, 0, 1099511627775, ParamType.R_uint8_Value_Lamps, (ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")), "Var_Float_0_255", 4, 0, true, new Guid("54712E7F-062D-4D4F-8B70-D09B339928CE"));
                    return param;
                }
            }
            [Serializable]
            [ParameterAttribute("B19E770A-054E-4B90-964B-3035CE4ACAE9", Conditional = true)]
            public class Par_ActorSettings4_Lichtszenenummer : Parameter
            {
                /// <summary>
                /// Only Create constructs it.
                /// </summary>
                private Par_ActorSettings4_Lichtszenenummer() { }
                public static bool CanCreate()
                {
                    // Code 4 selects this class for object 4.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 4) { return true; }
                    return false;
                }
                public static Par_ActorSettings4_Lichtszenenummer Create()
                {
                    Par_ActorSettings4_Lichtszenenummer param = new Par_ActorSettings4_Lichtszenenummer();
                    // Uses Var_FloatValue_1_32 under 5819.
                    param.Initialize(5819, AddrAttribute.Cyteza, 5, 1099511627775, 0, 1099511627775, ParamType.R_uint8_Value_Lamps, (ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")), "Var_FloatValue_1_32", 4, 0, true, new Guid("B19E770A-054E-4B90-964B-3035CE4ACAE9"));
                    return param;
                }
            }
            [Serializable]
            [ParameterAttribute("0C8E7BCE-A6C3-47E4-B5C5-21992D9B46A5", Conditional = true)]
            public class Par_ActorSettings4_2Byte : Parameter
            {
                /// <summary>
                /// Only Create constructs it.
                /// </summary>
                private Par_ActorSettings4_2Byte() { }
                public static bool CanCreate()
                {
                    // Code 3 selects this class for object 4.
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 3) { return true; }
                    return false;
                }
                public static Par_ActorSettings4_2Byte Create()
                {
                    Par_ActorSettings4_2Byte param = new Par_ActorSettings4_2Byte();
                    // Uses Var_Float20_100 under 5819, the last of object 4's five variants.
                    param.Initialize(5819, AddrAttribute.Cyteza, 5, 1099511627775, 0, 1099511627775, ParamType.R_uint8_Value_Lamps, (ResourceFactory.RManager.GetString("Text_AktorVoreinstellung")), "Var_Float20_100", 4, 0, true, new Guid("0C8E7BCE-A6C3-47E4-B5C5-21992D9B46A5"));
                    return param;
                }
            }
            [Serializable]
            [ParameterAttribute("403D80B9-AC5C-4B7C-8221-0893EF054860", Conditional = true)]
            public partial class Par_ActorSettings5OnOff : Parameter
            {
                /// <summary>
                /// Private like its siblings' constructors, so code outside the class cannot
                /// construct it with new. This part of the partial class declares only the
                /// constructor.
                /// </summary>
                private Par_ActorSettings5OnOff() { }
            }
        }
    }
}
}
