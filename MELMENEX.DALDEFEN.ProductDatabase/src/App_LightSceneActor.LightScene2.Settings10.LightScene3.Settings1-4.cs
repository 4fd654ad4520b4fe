/*
 * Defines conditional parameter types for a light-scene matrix: the scene-2 column's settings for
 * actor group 10, the scene-3 column itself, and the scene-3 settings for actor groups 1 to 4.
 * Each type pairs a static CanCreate, which reads values from ParameterValueList, with a static
 * Create that builds a new instance and configures it through a single Initialize call. Create
 * does not consult CanCreate, so the gating depends on the caller checking CanCreate first. Labels
 * are looked up by key through ResourceFactory.RManager. Each class that carries a
 * ParameterAttribute in this file passes the same GUID to Initialize.
 */
using System;
using MELMENEX.pp.ProductData;
namespace MELMENEX.DALDEFEN.ProductDatabase 
{
    public partial class App_LightSceneActor : Application
    {
        public partial class Matrix_LightScene : Parameter
        {
            [Serializable]
            [ParameterAttribute("1EDE9C7F-7ED5-4A5E-B8BE-7B10B4B82566", Conditional = true)]
            public partial class Col_LightScene2 : Parameter
            {
                public partial class Par_ActorSettings10Percent : Parameter
                {
                    /// <summary>
                    /// Returns true only when the global object count is at least 10 and the
                    /// actor-type selector for group 10 is exactly 1. Because &amp;&amp;
                    /// short-circuits, the selector entry in ParameterValueList.List is not read at
                    /// all when the object count is below 10. Each group-10 variant in this column
                    /// tests a different selector value, so one selector value chooses at most one
                    /// of them.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: with NumberOfObjects = 12 and ActorGroupType10 = 1, both tests
                        // pass and this returns true. With ActorGroupType10 = 2, it returns false
                        // and Par_ActorSettings10_0_255 matches instead. With NumberOfObjects = 9,
                        // it returns false whatever the selector holds.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1)
                            return true;
                        return false;
                    }
                    public static Matrix_LightScene.Col_LightScene2.Par_ActorSettings10Percent Create()
                    {
                        // Each call allocates a fresh instance. Nothing is cached or shared
                        // between calls, and the conditions in CanCreate are not re-checked here.
                        Matrix_LightScene.Col_LightScene2.Par_ActorSettings10Percent param = new Matrix_LightScene.Col_LightScene2.Par_ActorSettings10Percent();
                        // The group-10 variants in this column pass the same arguments to
                        // Initialize, apart from the variable-type string and the GUID. These
                        // include first argument 249, ObjAddress addressing and tenth argument 10,
                        // which matches the group number used in CanCreate. The label comes from
                        // the resource key, so it follows the current resource culture.
                        param.Initialize(249, MELMENEX.pp.PDBEnums.AddrAttribute.ObjAddress, 5, 1099511627775, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Undefined, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 10, 0, true, new Guid("6AAAB51B-7D7F-4F72-8660-F4C30A81FA4D"));
                        return param;
                    }
                }
                /// <summary>
                /// The scene-2, group-10 variant chosen when the group-10 actor-type selector
                /// equals 2. The GUID in its ParameterAttribute is the one passed to Initialize in
                /// Create, so both must be changed together.
                /// </summary>
                [Serializable]
                [ParameterAttribute("F2529C1B-51E0-4BE5-B667-1B596A4BEAC8", Conditional = true)]
                public class Par_ActorSettings10_0_255 : Parameter
                {
                    /// <summary>
                    /// The private constructor stops code outside this class from calling new.
                    /// Instances come only from Create, which applies the Initialize settings.
                    /// </summary>
                    private Par_ActorSettings10_0_255()
                    {

                    }
                    public static bool CanCreate()
                    {
                        // Same object-count threshold as the other group-10 variants, but this one
                        // matches only selector value 2. With NumberOfObjects = 10 and
                        // ActorGroupType10 = 2, it returns true, because 10 >= 10.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2)
                            return true;
                        return false;
                    }
                    public static Matrix_LightScene.Col_LightScene2.Par_ActorSettings10_0_255 Create()
                    {
                        Matrix_LightScene.Col_LightScene2.Par_ActorSettings10_0_255 param = new Matrix_LightScene.Col_LightScene2.Par_ActorSettings10_0_255();
                        // Differs from the percent variant only in the variable-type string
                        // "Var_Float_0_255" and the GUID. Address argument 249, label and group
                        // number 10 are unchanged.
                        param.Initialize(249, MELMENEX.pp.PDBEnums.AddrAttribute.ObjAddress, 5, 1099511627775, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Undefined, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 10, 0, true, new Guid("F2529C1B-51E0-4BE5-B667-1B596A4BEAC8"));
                        return param;
                    }
                }
                /// <summary>
                /// The group-10 variant for selector value 4, even though it is declared before the
                /// 2Byte variant, which takes value 3. Declaration order does not reflect the
                /// selector values.
                /// </summary>
                [Serializable]
                [ParameterAttribute("9C491B14-E3B7-4BA9-8926-5A2200BD6F03", Conditional = true)]
                public class Par_ActorSettings10_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings10_Lichtszenenummer()
                    {

                    }
                    public static bool CanCreate()
                    {
                        // Matches only ActorGroupType10 == 4. A selector outside the values these
                        // variants test produces no group-10 setting in this column, because each
                        // CanCreate returns false.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4)
                            return true;
                        return false;
                    }
                    public static Matrix_LightScene.Col_LightScene2.Par_ActorSettings10_Lichtszenenummer Create()
                    {
                        Matrix_LightScene.Col_LightScene2.Par_ActorSettings10_Lichtszenenummer param = new Matrix_LightScene.Col_LightScene2.Par_ActorSettings10_Lichtszenenummer();
                        // Uses the variable-type string "Var_FloatValue_1_32". Every other
                        // argument except the GUID matches its sibling group-10 variants.
                        param.Initialize(249, MELMENEX.pp.PDBEnums.AddrAttribute.ObjAddress, 5, 1099511627775, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Undefined, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 10, 0, true, new Guid("9C491B14-E3B7-4BA9-8926-5A2200BD6F03"));
                        return param;
                    }
                }
                /// <summary>
                /// The group-10 variant for selector value 3, with its attribute GUID repeated in
                /// Create.
                /// </summary>
                [Serializable]
                [ParameterAttribute("F261B6E7-E427-43CB-AF29-F08C6333E14C", Conditional = true)]
                public class Par_ActorSettings10_2Byte : Parameter
                {
                    private Par_ActorSettings10_2Byte()
                    {

                    }
                    public static bool CanCreate()
                    {
                        // True only for NumberOfObjects >= 10 combined with ActorGroupType10 == 3.
                        // The object count is read from GlobalList, while the selector is read
                        // from List.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3)
                            return true;
                        return false;
                    }
                    public static Matrix_LightScene.Col_LightScene2.Par_ActorSettings10_2Byte Create()
                    {
                        Matrix_LightScene.Col_LightScene2.Par_ActorSettings10_2Byte param = new Matrix_LightScene.Col_LightScene2.Par_ActorSettings10_2Byte();
                        // Uses the variable-type string "Var_Float20_100". Address 249, ObjAddress
                        // and group number 10 are shared with the other group-10 variants of scene
                        // 2.
                        param.Initialize(249, MELMENEX.pp.PDBEnums.AddrAttribute.ObjAddress, 5, 1099511627775, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Undefined, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 10, 0, true, new Guid("F261B6E7-E427-43CB-AF29-F08C6333E14C"));
                        return param;
                    }
                }
            }
            [Serializable]
            [ParameterAttribute("E4019813-1357-44C0-925B-52C1BE194196", Conditional = true)]
            public partial class Col_LightScene3 : Parameter
            {
                /// <summary>
                /// The private constructor means the scene-3 column can only be built through
                /// Create.
                /// </summary>
                private Col_LightScene3()
                {

                }
                /// <summary>
                /// The column exists only when at least three light scenes are configured globally.
                /// For example, NumberOfLightScenes = 2 gives false and NumberOfLightScenes = 3
                /// gives true. The actor settings nested here have their own CanCreate checks,
                /// which look only at the object count and actor-type selectors, not at this count.
                /// </summary>
                public static bool CanCreate()
                {
                    if (ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 3)
                        return true;
                    return false;
                }
                public static Matrix_LightScene.Col_LightScene3 Create()
                {
                    // Builds the column parameter itself, not a per-actor setting.
                    Matrix_LightScene.Col_LightScene3 param = new Matrix_LightScene.Col_LightScene3();
                    // Unlike the nested actor settings, the column uses StyPosAddress addressing,
                    // 118 as the third argument, zeros for the first, fourth, fifth and sixth
                    // arguments, and ParamType.String20. Its tenth argument is 3, which matches
                    // the scene number in CanCreate.
                    param.Initialize(0, MELMENEX.pp.PDBEnums.AddrAttribute.StyPosAddress, 118, 0, 0, 0, MELMENEX.pp.PDBEnums.ParamType.String20, ResourceFactory.RManager.GetString("Text_Szene3"), "Var_String40", 3, 0, true, new Guid("E4019813-1357-44C0-925B-52C1BE194196"));
                    // Assigned after Initialize, so the returned column starts with the same
                    // resource text used as its label, looked up a second time from the same key.
                    param.StringValue = ResourceFactory.RManager.GetString("Text_Szene3");
                    return param;
                }
                /// <summary>
                /// The group-1 setting of scene 3 for actor-type selector value 0. Groups 1 to 3
                /// here each have five variants, covering selector values 0 to 4, so for those
                /// groups exactly one variant matches a selector in that range.
                /// </summary>
                [Serializable]
                [ParameterAttribute("16138BAC-DF75-434D-924B-B168AA052AB0", Conditional = true)]
                public class Par_ActorSettings1OnOff : Parameter
                {
                    private Par_ActorSettings1OnOff()
                    {

                    }
                    public static bool CanCreate()
                    {
                        // Example: with NumberOfObjects = 1 and ActorGroupType1 = 0, this returns
                        // true. Raising the selector to 1 moves the match to
                        // Par_ActorSettings1Percent.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0)
                            return true;
                        return false;
                    }
                    public static Matrix_LightScene.Col_LightScene3.Par_ActorSettings1OnOff Create()
                    {
                        Matrix_LightScene.Col_LightScene3.Par_ActorSettings1OnOff param = new Matrix_LightScene.Col_LightScene3.Par_ActorSettings1OnOff();
                        // The group-1 variants in scene 3 share first argument 404, shift 5 and
                        // tenth argument 1. Each variant differs only in its variable-type string
                        // and GUID.
                        param.Initialize(404, MELMENEX.pp.PDBEnums.AddrAttribute.ObjAddress, 5, 1099511627775, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Undefined, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 1, 0, true, new Guid("16138BAC-DF75-434D-924B-B168AA052AB0"));
                        return param;
                    }
                }
                /// <summary>
                /// Scene-3, group-1 variant for selector value 1, which uses the percent
                /// variable-type string.
                /// </summary>
                [Serializable]
                [ParameterAttribute("E0DD2A8D-9D6F-4554-9258-10E92C15FE7F", Conditional = true)]
                public class Par_ActorSettings1Percent : Parameter
                {
                    private Par_ActorSettings1Percent()
                    {

                    }
                    public static bool CanCreate()
                    {
                        // The object-count threshold is 1 for group 1, so a single configured
                        // object is enough. With NumberOfObjects = 0, this returns false without
                        // reading the selector.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1)
                            return true;
                        return false;
                    }
                    public static Matrix_LightScene.Col_LightScene3.Par_ActorSettings1Percent Create()
                    {
                        Matrix_LightScene.Col_LightScene3.Par_ActorSettings1Percent param = new Matrix_LightScene.Col_LightScene3.Par_ActorSettings1Percent();
                        // Same Initialize values as the group-1 OnOff variant, except
                        // "Var_ActorSettingsPercent" and the GUID.
                        param.Initialize(404, MELMENEX.pp.PDBEnums.AddrAttribute.ObjAddress, 5, 1099511627775, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Undefined, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 1, 0, true, new Guid("E0DD2A8D-9D6F-4554-9258-10E92C15FE7F"));
                        return param;
                    }
                }
                /// <summary>
                /// Scene-3, group-1 variant for selector value 2.
                /// </summary>
                [Serializable]
                [ParameterAttribute("7440D342-27DB-486B-B1F7-A8EFC8BD119D", Conditional = true)]
                public class Par_ActorSettings1_0_255 : Parameter
                {
                    private Par_ActorSettings1_0_255()
                    {

                    }
                    public static bool CanCreate()
                    {
                        // True only for ActorGroupType1 == 2 with at least one object.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2)
                            return true;
                        return false;
                    }
                    public static Matrix_LightScene.Col_LightScene3.Par_ActorSettings1_0_255 Create()
                    {
                        Matrix_LightScene.Col_LightScene3.Par_ActorSettings1_0_255 param = new Matrix_LightScene.Col_LightScene3.Par_ActorSettings1_0_255();
                        param.Initialize(404, MELMENEX.pp.PDBEnums.AddrAttribute.ObjAddress, 5, 1099511627775, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Undefined, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 1, 0, true, new Guid("7440D342-27DB-486B-B1F7-A8EFC8BD119D"));
                        return param;
                    }
                }
                /// <summary>
                /// Scene-3, group-1 variant for selector value 4.
                /// </summary>
                [Serializable]
                [ParameterAttribute("F66071AB-08D6-43FB-9EAF-D8A5C48BFCD0", Conditional = true)]
                public class Par_ActorSettings1_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings1_Lichtszenenummer()
                    {

                    }
                    public static bool CanCreate()
                    {
                        // Matches selector value 4. The 2Byte variant declared after it takes
                        // value 3.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4)
                            return true;
                        return false;
                    }
                    public static Matrix_LightScene.Col_LightScene3.Par_ActorSettings1_Lichtszenenummer Create()
                    {
                        Matrix_LightScene.Col_LightScene3.Par_ActorSettings1_Lichtszenenummer param = new Matrix_LightScene.Col_LightScene3.Par_ActorSettings1_Lichtszenenummer();
                        param.Initialize(404, MELMENEX.pp.PDBEnums.AddrAttribute.ObjAddress, 5, 1099511627775, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Undefined, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 1, 0, true, new Guid("F66071AB-08D6-43FB-9EAF-D8A5C48BFCD0"));
                        return param;
                    }
                }
                /// <summary>
                /// Scene-3, group-1 variant for selector value 3.
                /// </summary>
                [Serializable]
                [ParameterAttribute("17A1051D-76D0-4654-A127-7B62D7294AAB", Conditional = true)]
                public class Par_ActorSettings1_2Byte : Parameter
                {
                    private Par_ActorSettings1_2Byte()
                    {

                    }
                    public static bool CanCreate()
                    {
                        // True only for ActorGroupType1 == 3 with NumberOfObjects >= 1.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3)
                            return true;
                        return false;
                    }
                    public static Matrix_LightScene.Col_LightScene3.Par_ActorSettings1_2Byte Create()
                    {
                        Matrix_LightScene.Col_LightScene3.Par_ActorSettings1_2Byte param = new Matrix_LightScene.Col_LightScene3.Par_ActorSettings1_2Byte();
                        // Uses "Var_Float20_100". The remaining values match the other group-1
                        // variants.
                        param.Initialize(404, MELMENEX.pp.PDBEnums.AddrAttribute.ObjAddress, 5, 1099511627775, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Undefined, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 1, 0, true, new Guid("17A1051D-76D0-4654-A127-7B62D7294AAB"));
                        return param;
                    }
                }
                /// <summary>
                /// Group-2 settings start here. The object-count threshold rises to 2, and the
                /// group-2 selector key is read.
                /// </summary>
                [Serializable]
                [ParameterAttribute("2E42153D-E08D-47CC-BDA9-83D14D9DCB68", Conditional = true)]
                public class Par_ActorSettings2OnOff : Parameter
                {
                    private Par_ActorSettings2OnOff()
                    {

                    }
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects = 1 fails the first test, so this returns false
                        // even if ActorGroupType2 is 0. NumberOfObjects = 2 with ActorGroupType2 =
                        // 0 returns true.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0)
                            return true;
                        return false;
                    }
                    public static Matrix_LightScene.Col_LightScene3.Par_ActorSettings2OnOff Create()
                    {
                        Matrix_LightScene.Col_LightScene3.Par_ActorSettings2OnOff param = new Matrix_LightScene.Col_LightScene3.Par_ActorSettings2OnOff();
                        // Group-2 variants pass 409 as the first argument, 5 more than the 404
                        // used for group 1, and 2 as the tenth argument.
                        param.Initialize(409, MELMENEX.pp.PDBEnums.AddrAttribute.ObjAddress, 5, 1099511627775, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Undefined, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 2, 0, true, new Guid("2E42153D-E08D-47CC-BDA9-83D14D9DCB68"));
                        return param;
                    }
                }
                [Serializable]
                [ParameterAttribute("D2051B31-27BD-4860-8BE7-CFE4F2D08F5C", Conditional = true)]
                public class Par_ActorSettings2Percent : Parameter
                {
                    private Par_ActorSettings2Percent()
                    {

                    }
                    public static bool CanCreate()
                    {
                        // Selector value 1 with at least two objects.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1)
                            return true;
                        return false;
                    }
                    public static Matrix_LightScene.Col_LightScene3.Par_ActorSettings2Percent Create()
                    {
                        Matrix_LightScene.Col_LightScene3.Par_ActorSettings2Percent param = new Matrix_LightScene.Col_LightScene3.Par_ActorSettings2Percent();
                        param.Initialize(409, MELMENEX.pp.PDBEnums.AddrAttribute.ObjAddress, 5, 1099511627775, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Undefined, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 2, 0, true, new Guid("D2051B31-27BD-4860-8BE7-CFE4F2D08F5C"));
                        return param;
                    }
                }
                [Serializable]
                [ParameterAttribute("90FB7288-BAD1-4AF3-9AE9-7FF5A208E1EB", Conditional = true)]
                public class Par_ActorSettings2_0_255 : Parameter
                {
                    private Par_ActorSettings2_0_255()
                    {

                    }
                    public static bool CanCreate()
                    {
                        // Selector value 2 with at least two objects.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2)
                            return true;
                        return false;
                    }
                    public static Matrix_LightScene.Col_LightScene3.Par_ActorSettings2_0_255 Create()
                    {
                        Matrix_LightScene.Col_LightScene3.Par_ActorSettings2_0_255 param = new Matrix_LightScene.Col_LightScene3.Par_ActorSettings2_0_255();
                        param.Initialize(409, MELMENEX.pp.PDBEnums.AddrAttribute.ObjAddress, 5, 1099511627775, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Undefined, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 2, 0, true, new Guid("90FB7288-BAD1-4AF3-9AE9-7FF5A208E1EB"));
                        return param;
                    }
                }
                [Serializable]
                [ParameterAttribute("B7AAA1E4-3F81-4BDD-8312-97B17B4F0116", Conditional = true)]
                public class Par_ActorSettings2_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings2_Lichtszenenummer()
                    {

                    }
                    public static bool CanCreate()
                    {
                        // Selector value 4 with at least two objects.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 4)
                            return true;
                        return false;
                    }
                    public static Matrix_LightScene.Col_LightScene3.Par_ActorSettings2_Lichtszenenummer Create()
                    {
                        Matrix_LightScene.Col_LightScene3.Par_ActorSettings2_Lichtszenenummer param = new Matrix_LightScene.Col_LightScene3.Par_ActorSettings2_Lichtszenenummer();
                        param.Initialize(409, MELMENEX.pp.PDBEnums.AddrAttribute.ObjAddress, 5, 1099511627775, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Undefined, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 2, 0, true, new Guid("B7AAA1E4-3F81-4BDD-8312-97B17B4F0116"));
                        return param;
                    }
                }
                [Serializable]
                [ParameterAttribute("881AA437-978D-40F8-8253-025EF528BDA1", Conditional = true)]
                public class Par_ActorSettings2_2Byte : Parameter
                {
                    private Par_ActorSettings2_2Byte()
                    {

                    }
                    public static bool CanCreate()
                    {
                        // Selector value 3 with at least two objects.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3)
                            return true;
                        return false;
                    }
                    public static Matrix_LightScene.Col_LightScene3.Par_ActorSettings2_2Byte Create()
                    {
                        Matrix_LightScene.Col_LightScene3.Par_ActorSettings2_2Byte param = new Matrix_LightScene.Col_LightScene3.Par_ActorSettings2_2Byte();
                        // Shares 409 and group number 2 with the other group-2 variants. Only the
                        // variable-type string and the GUID change.
                        param.Initialize(409, MELMENEX.pp.PDBEnums.AddrAttribute.ObjAddress, 5, 1099511627775, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Undefined, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 2, 0, true, new Guid("881AA437-978D-40F8-8253-025EF528BDA1"));
                        return param;
                    }
                }
                /// <summary>
                /// Group-3 settings start here. The threshold is three objects, and the selector
                /// key is ActorGroupType3.
                /// </summary>
                [Serializable]
                [ParameterAttribute("7D40DAA5-9995-46B2-85B5-393F344E0F69", Conditional = true)]
                public class Par_ActorSettings3OnOff : Parameter
                {
                    private Par_ActorSettings3OnOff()
                    {

                    }
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects = 5 and ActorGroupType3 = 0 returns true.
                        // NumberOfObjects = 2 returns false before the group-3 selector is read.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0)
                            return true;
                        return false;
                    }
                    public static Matrix_LightScene.Col_LightScene3.Par_ActorSettings3OnOff Create()
                    {
                        Matrix_LightScene.Col_LightScene3.Par_ActorSettings3OnOff param = new Matrix_LightScene.Col_LightScene3.Par_ActorSettings3OnOff();
                        // Group-3 variants pass 414 as the first argument, again 5 above the
                        // previous group, and 3 as the tenth argument.
                        param.Initialize(414, MELMENEX.pp.PDBEnums.AddrAttribute.ObjAddress, 5, 1099511627775, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Undefined, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 3, 0, true, new Guid("7D40DAA5-9995-46B2-85B5-393F344E0F69"));
                        return param;
                    }
                }
                [Serializable]
                [ParameterAttribute("7D427CD5-03AD-4C4A-B497-357C1296DD94", Conditional = true)]
                public class Par_ActorSettings3Percent : Parameter
                {
                    private Par_ActorSettings3Percent()
                    {

                    }
                    public static bool CanCreate()
                    {
                        // Selector value 1 with at least three objects.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1)
                            return true;
                        return false;
                    }
                    public static Matrix_LightScene.Col_LightScene3.Par_ActorSettings3Percent Create()
                    {
                        Matrix_LightScene.Col_LightScene3.Par_ActorSettings3Percent param = new Matrix_LightScene.Col_LightScene3.Par_ActorSettings3Percent();
                        param.Initialize(414, MELMENEX.pp.PDBEnums.AddrAttribute.ObjAddress, 5, 1099511627775, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Undefined, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 3, 0, true, new Guid("7D427CD5-03AD-4C4A-B497-357C1296DD94"));
                        return param;
                    }
                }
                [Serializable]
                [ParameterAttribute("683D4942-C67A-41AF-AD7D-9033BF2A513A", Conditional = true)]
                public class Par_ActorSettings3_0_255 : Parameter
                {
                    private Par_ActorSettings3_0_255()
                    {

                    }
                    public static bool CanCreate()
                    {
                        // Selector value 2 with at least three objects.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 2)
                            return true;
                        return false;
                    }
                    public static Matrix_LightScene.Col_LightScene3.Par_ActorSettings3_0_255 Create()
                    {
                        Matrix_LightScene.Col_LightScene3.Par_ActorSettings3_0_255 param = new Matrix_LightScene.Col_LightScene3.Par_ActorSettings3_0_255();
                        param.Initialize(414, MELMENEX.pp.PDBEnums.AddrAttribute.ObjAddress, 5, 1099511627775, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Undefined, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 3, 0, true, new Guid("683D4942-C67A-41AF-AD7D-9033BF2A513A"));
                        return param;
                    }
                }
                [Serializable]
                [ParameterAttribute("AD8FC0EE-37E2-405B-923E-4CB75F296C8F", Conditional = true)]
                public class Par_ActorSettings3_Lichtszenenummer : Parameter
                {
                    private Par_ActorSettings3_Lichtszenenummer()
                    {

                    }
                    public static bool CanCreate()
                    {
                        // Selector value 4 with at least three objects.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 4)
                            return true;
                        return false;
                    }
                    public static Matrix_LightScene.Col_LightScene3.Par_ActorSettings3_Lichtszenenummer Create()
                    {
                        Matrix_LightScene.Col_LightScene3.Par_ActorSettings3_Lichtszenenummer param = new Matrix_LightScene.Col_LightScene3.Par_ActorSettings3_Lichtszenenummer();
                        param.Initialize(414, MELMENEX.pp.PDBEnums.AddrAttribute.ObjAddress, 5, 1099511627775, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Undefined, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 3, 0, true, new Guid("AD8FC0EE-37E2-405B-923E-4CB75F296C8F"));
                        return param;
                    }
                }
                [Serializable]
                [ParameterAttribute("BE0F6F89-8D25-4892-A952-0F09B3AA8F1D", Conditional = true)]
                public class Par_ActorSettings3_2Byte : Parameter
                {
                    private Par_ActorSettings3_2Byte()
                    {

                    }
                    public static bool CanCreate()
                    {
                        // Selector value 3 with at least three objects.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3)
                            return true;
                        return false;
                    }
                    public static Matrix_LightScene.Col_LightScene3.Par_ActorSettings3_2Byte Create()
                    {
                        Matrix_LightScene.Col_LightScene3.Par_ActorSettings3_2Byte param = new Matrix_LightScene.Col_LightScene3.Par_ActorSettings3_2Byte();
                        // Same 414 and group number 3 as the other group-3 variants. Only
                        // "Var_Float20_100" and the GUID differ.
                        param.Initialize(414, MELMENEX.pp.PDBEnums.AddrAttribute.ObjAddress, 5, 1099511627775, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Undefined, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 3, 0, true, new Guid("BE0F6F89-8D25-4892-A952-0F09B3AA8F1D"));
                        return param;
                    }
                }
                /// <summary>
                /// Group-4 setting for selector value 0, which needs at least four objects.
                /// </summary>
                [Serializable]
                [ParameterAttribute("620A76FC-6A6E-4943-93EE-F9557DD6C809", Conditional = true)]
                public class Par_ActorSettings4OnOff : Parameter
                {
                    private Par_ActorSettings4OnOff()
                    {

                    }
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects = 4 and ActorGroupType4 = 0 gives true.
                        // NumberOfObjects = 3 gives false without consulting
                        // ParameterValueList.List.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0)
                            return true;
                        return false;
                    }
                    public static Matrix_LightScene.Col_LightScene3.Par_ActorSettings4OnOff Create()
                    {
                        Matrix_LightScene.Col_LightScene3.Par_ActorSettings4OnOff param = new Matrix_LightScene.Col_LightScene3.Par_ActorSettings4OnOff();
                        // Continues the first-argument sequence 404, 409, 414 with 419 for group
                        // 4, and passes 4 as the tenth argument, matching the group number in
                        // CanCreate.
                        param.Initialize(419, MELMENEX.pp.PDBEnums.AddrAttribute.ObjAddress, 5, 1099511627775, 0, 1099511627775, MELMENEX.pp.PDBEnums.ParamType.Undefined, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 4, 0, true, new Guid("620A76FC-6A6E-4943-93EE-F9557DD6C809"));
                        return param;
                    }
                }
            }
        }
    }
}
