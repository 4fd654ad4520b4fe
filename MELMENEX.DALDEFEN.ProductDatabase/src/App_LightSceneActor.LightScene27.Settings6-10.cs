/*
 * Defines twenty-one nested parameter classes for actor settings 6 to 10 of this light scene
 * column. Twenty of them pair a static CanCreate test with a static Create factory. CanCreate
 * reads two shared values: the global object count under "Page_General+Par_NumberOfObjects", and
 * the group type under "Matrix_LightScene+Col_ActorType+Par_ActorGroupTypeN". It is true only when
 * the count is at least N and the group type equals the class's code (0 OnOff, 1 Percent, 2 0_255,
 * 3 2Byte, 4 Lichtszenenummer). Create builds the instance and passes Initialize a base number
 * that steps by five per actor index, the index, a value type name and a GUID.
 */
namespace MELMENEX.DALDEFEN.ProductDatabase
{
    using System;

    public partial class App_LightSceneActor : MELMENEX.pp.ProductData.Application
    {
        public partial class Matrix_LightScene : MELMENEX.pp.ProductData.Parameter
        {
            public partial class Col_LightScene27 : MELMENEX.pp.ProductData.Parameter
            {
                /// <summary>
                /// The GUID in this attribute is the same one that Create passes to Initialize as
                /// its last argument. Every attributed class here keeps the two strings equal, so
                /// editing one without the other would make them disagree.
                /// </summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("A27FE46D-A92F-4FC3-9BB3-FA8107E10D22", Conditional=true), Serializable()]
                public class Par_ActorSettings7_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private, so only code inside this class can construct it, and outside
                    /// callers must go through the static Create method.
                    /// </summary>
                    private Par_ActorSettings7_2Byte()
                    {
                    }
                    
                    /// <summary>
                    /// Returns true only when at least seven objects are configured and actor 7's
                    /// group type is 3. Code 3 is the value every 2Byte class in this file tests
                    /// for.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // The && short-circuits, so actor 7's group-type entry is looked up only
                        // after the global count has reached 7. With a count of 6, for example,
                        // that key is never read and the method returns false.
                        if (((((long) MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= ((long) 7)) && (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"])
                                    == ((long) 3))))
                        {
                            return true;
                        }
                        // Reached for a count below 7 or for any group type other than 3. Codes 0,
                        // 1, 2 and 4 each enable one of the other four actor 7 classes instead.
                        return false;
                    }
                    
                    /// <summary>
                    /// Builds the parameter without consulting CanCreate, so nothing in this method
                    /// enforces the count or group-type condition.
                    /// </summary>
                    public static Par_ActorSettings7_2Byte Create()
                    {
                        Par_ActorSettings7_2Byte result = new Par_ActorSettings7_2Byte();
                        // 5234 is actor 7's base number; base numbers grow by five per index, so
                        // 5229 + 5 × (7 − 6) = 5234. "Var_Float20_100" is the value type used by
                        // every 2Byte class, and the 7 after it repeats the actor index. The
                        // caption comes from the resource key "Text_AktorVoreinstellung", which is
                        // the same in all twenty-one Create methods.
                        result.Initialize(5234, MELMENEX.pp.PDBEnums.AddrAttribute.UserUnique, 5, 1099511627775L, 0, 1099511627775L, MELMENEX.pp.PDBEnums.ParamType.LightScene, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 7, 0u, true, new System.Guid("A27FE46D-A92F-4FC3-9BB3-FA8107E10D22"));
                        return result;
                    }
                }
                
                /// <summary>
                /// Attribute GUID matches the one given to Initialize below, like the other
                /// attributed classes.
                /// </summary>
                [MELMENEX.pp.ProductData.ParameterAttribute("403A5CA6-02AA-4490-A315-C058BA945E3F", Conditional=true), Serializable()]
                public class Par_ActorSettings7_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings7_Lichtszenenummer()
                    {
                    }
                    
                    /// <summary>
                    /// True only for a count of at least 7 together with group type 4 on actor 7.
                    /// Code 4 is the value every Lichtszenenummer class tests.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Both values are fetched from the shared lists on every call, and nothing
                        // is cached in this class, so the result follows whatever the lists hold
                        // at call time.
                        if (((((long) MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= ((long) 7)) && (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"])
                                    == ((long) 4))))
                        {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings7_Lichtszenenummer Create()
                    {
                        Par_ActorSettings7_Lichtszenenummer result = new Par_ActorSettings7_Lichtszenenummer();
                        // Takes the same base number 5234 and index 7 as the actor 7 2Byte class.
                        // Only the value type "Var_FloatValue_1_32" and the GUID differ, which is
                        // the pattern among all classes sharing an actor index.
                        result.Initialize(5234, MELMENEX.pp.PDBEnums.AddrAttribute.UserUnique, 5, 1099511627775L, 0, 1099511627775L, MELMENEX.pp.PDBEnums.ParamType.LightScene, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 7, 0u, true, new System.Guid("403A5CA6-02AA-4490-A315-C058BA945E3F"));
                        return result;
                    }
                }
                
                [MELMENEX.pp.ProductData.ParameterAttribute("7FBD7596-AF2B-4FFC-96C0-432C2E571CD6", Conditional=true), Serializable()]
                public class Par_ActorSettings7OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings7OnOff()
                    {
                    }
                    
                    /// <summary>
                    /// Group type 0 selects the OnOff variant. The five actor 7 classes test codes
                    /// 0 through 4, so a group type in that range enables exactly one of them, and
                    /// any other value enables none.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Worked case: a count of 9 with group type 0 on actor 7 passes both tests
                        // and returns true. A count of 9 with group type 1 fails the second test
                        // and falls through to false.
                        if (((((long) MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= ((long) 7)) && (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"])
                                    == ((long) 0))))
                        {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings7OnOff Create()
                    {
                        Par_ActorSettings7OnOff result = new Par_ActorSettings7OnOff();
                        // "Var_ActorSettingsOnOff" is the value type shared by every OnOff class,
                        // whatever its actor index.
                        result.Initialize(5234, MELMENEX.pp.PDBEnums.AddrAttribute.UserUnique, 5, 1099511627775L, 0, 1099511627775L, MELMENEX.pp.PDBEnums.ParamType.LightScene, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 7, 0u, true, new System.Guid("7FBD7596-AF2B-4FFC-96C0-432C2E571CD6"));
                        return result;
                    }
                }
                
                [MELMENEX.pp.ProductData.ParameterAttribute("5D1BDF3C-7712-477C-B979-97979B1F2AF1", Conditional=true), Serializable()]
                public class Par_ActorSettings7Percent : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings7Percent()
                    {
                    }
                    
                    /// <summary>
                    /// Group type 1 selects the Percent variant for actor 7.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // The count test uses >=, so actor 7 stays available for every count from
                        // 7 upward, for example 7, 8 or 10.
                        if (((((long) MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= ((long) 7)) && (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"])
                                    == ((long) 1))))
                        {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings7Percent Create()
                    {
                        Par_ActorSettings7Percent result = new Par_ActorSettings7Percent();
                        // "Var_ActorSettingsPercent" is common to all Percent classes. The
                        // arguments from UserUnique through the LightScene type, plus 0u and true,
                        // are the same constants in every Create method here.
                        result.Initialize(5234, MELMENEX.pp.PDBEnums.AddrAttribute.UserUnique, 5, 1099511627775L, 0, 1099511627775L, MELMENEX.pp.PDBEnums.ParamType.LightScene, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 7, 0u, true, new System.Guid("5D1BDF3C-7712-477C-B979-97979B1F2AF1"));
                        return result;
                    }
                }
                
                [MELMENEX.pp.ProductData.ParameterAttribute("75DB76E7-B26E-495C-8043-41583531A579", Conditional=true), Serializable()]
                public class Par_ActorSettings7_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings7_0_255()
                    {
                    }
                    
                    /// <summary>
                    /// Group type 2 selects the 0_255 variant for actor 7.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // A count of exactly 7 is the boundary: 7 >= 7 passes, while 6 fails
                        // before the group type is read.
                        if (((((long) MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= ((long) 7)) && (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"])
                                    == ((long) 2))))
                        {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings7_0_255 Create()
                    {
                        Par_ActorSettings7_0_255 result = new Par_ActorSettings7_0_255();
                        // "Var_Float_0_255" is the value type shared by all 0_255 classes. The 7
                        // is the same index used in the CanCreate threshold and in the group-type
                        // key suffix.
                        result.Initialize(5234, MELMENEX.pp.PDBEnums.AddrAttribute.UserUnique, 5, 1099511627775L, 0, 1099511627775L, MELMENEX.pp.PDBEnums.ParamType.LightScene, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 7, 0u, true, new System.Guid("75DB76E7-B26E-495C-8043-41583531A579"));
                        return result;
                    }
                }
                
                [MELMENEX.pp.ProductData.ParameterAttribute("B3422A7B-079F-4E39-A1A8-D298D84DCE96", Conditional=true), Serializable()]
                public class Par_ActorSettings6_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings6_2Byte()
                    {
                    }
                    
                    /// <summary>
                    /// Actor 6 needs a count of at least 6 and group type 3 under its own key,
                    /// Par_ActorGroupType6, which is independent of the keys for actors 7 to 10.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: a count of 6 with group type 3 on actor 6 returns true. That
                        // same count leaves every actor 7 to 10 class false, since their
                        // thresholds start at 7.
                        if (((((long) MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= ((long) 6)) && (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"])
                                    == ((long) 3))))
                        {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings6_2Byte Create()
                    {
                        Par_ActorSettings6_2Byte result = new Par_ActorSettings6_2Byte();
                        // 5229 is the lowest base number in this file. Every other index's number
                        // is 5229 plus five times its distance from 6.
                        result.Initialize(5229, MELMENEX.pp.PDBEnums.AddrAttribute.UserUnique, 5, 1099511627775L, 0, 1099511627775L, MELMENEX.pp.PDBEnums.ParamType.LightScene, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 6, 0u, true, new System.Guid("B3422A7B-079F-4E39-A1A8-D298D84DCE96"));
                        return result;
                    }
                }
                
                public partial class Par_ActorSettings6_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Built with new like the other classes, with base number 5229 and index 6
                    /// shared with the actor 6 2Byte class. Its value type is
                    /// "Var_FloatValue_1_32", the one all Lichtszenenummer classes use, and its
                    /// GUID is the literal passed to Initialize.
                    /// </summary>
                    public static Par_ActorSettings6_Lichtszenenummer Create()
                    {
                        Par_ActorSettings6_Lichtszenenummer result = new Par_ActorSettings6_Lichtszenenummer();
                        result.Initialize(5229, MELMENEX.pp.PDBEnums.AddrAttribute.UserUnique, 5, 1099511627775L, 0, 1099511627775L, MELMENEX.pp.PDBEnums.ParamType.LightScene, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 6, 0u, true, new System.Guid("AF51A886-BB78-4AF4-AF4B-739B4DB710B0"));
                        return result;
                    }
                }
                
                [MELMENEX.pp.ProductData.ParameterAttribute("E8BF1986-83C2-4698-BE13-E8344A563EB5", Conditional=true), Serializable()]
                public class Par_ActorSettings8OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings8OnOff()
                    {
                    }
                    
                    /// <summary>
                    /// Actor 8 classes need a count of at least 8. A count of 8 therefore enables
                    /// actors 6, 7 and 8, while every actor 9 and 10 class stays false.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Group type 0 on actor 8's key picks OnOff. Codes 1 to 4 on the same key
                        // pick the other four actor 8 classes.
                        if (((((long) MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= ((long) 8)) && (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"])
                                    == ((long) 0))))
                        {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings8OnOff Create()
                    {
                        Par_ActorSettings8OnOff result = new Par_ActorSettings8OnOff();
                        // Base number 5239 = 5229 + 5 × (8 − 6). Index 8 matches the CanCreate
                        // threshold and the key digit.
                        result.Initialize(5239, MELMENEX.pp.PDBEnums.AddrAttribute.UserUnique, 5, 1099511627775L, 0, 1099511627775L, MELMENEX.pp.PDBEnums.ParamType.LightScene, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 8, 0u, true, new System.Guid("E8BF1986-83C2-4698-BE13-E8344A563EB5"));
                        return result;
                    }
                }
                
                [MELMENEX.pp.ProductData.ParameterAttribute("889B52A7-2D1E-4EC5-9D46-94A08451021C", Conditional=true), Serializable()]
                public class Par_ActorSettings8Percent : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings8Percent()
                    {
                    }
                    
                    /// <summary>
                    /// Group type 1 on actor 8 selects Percent; the count test is the same as in
                    /// the other actor 8 classes.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (((((long) MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= ((long) 8)) && (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"])
                                    == ((long) 1))))
                        {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings8Percent Create()
                    {
                        Par_ActorSettings8Percent result = new Par_ActorSettings8Percent();
                        // The index passed here equals the CanCreate threshold and the digit in
                        // the group-type key, as in every class with a CanCreate. All three change
                        // together if the actor index is reassigned.
                        result.Initialize(5239, MELMENEX.pp.PDBEnums.AddrAttribute.UserUnique, 5, 1099511627775L, 0, 1099511627775L, MELMENEX.pp.PDBEnums.ParamType.LightScene, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 8, 0u, true, new System.Guid("889B52A7-2D1E-4EC5-9D46-94A08451021C"));
                        return result;
                    }
                }
                
                [MELMENEX.pp.ProductData.ParameterAttribute("CFD9618E-CB65-4DBC-8A87-4661B58FE7D2", Conditional=true), Serializable()]
                public class Par_ActorSettings8_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings8_0_255()
                    {
                    }
                    
                    public static bool CanCreate()
                    {
                        // Only the code 2 distinguishes this test from the other actor 8 classes,
                        // which check the same two entries.
                        if (((((long) MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= ((long) 8)) && (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"])
                                    == ((long) 2))))
                        {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings8_0_255 Create()
                    {
                        Par_ActorSettings8_0_255 result = new Par_ActorSettings8_0_255();
                        // Same base number 5239 and index 8 as its siblings; the 0_255 value type
                        // "Var_Float_0_255" sets it apart.
                        result.Initialize(5239, MELMENEX.pp.PDBEnums.AddrAttribute.UserUnique, 5, 1099511627775L, 0, 1099511627775L, MELMENEX.pp.PDBEnums.ParamType.LightScene, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 8, 0u, true, new System.Guid("CFD9618E-CB65-4DBC-8A87-4661B58FE7D2"));
                        return result;
                    }
                }
                
                [MELMENEX.pp.ProductData.ParameterAttribute("99AC3A91-0D7D-4C39-B080-F8AAD4E5FA78", Conditional=true), Serializable()]
                public class Par_ActorSettings8_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings8_Lichtszenenummer()
                    {
                    }
                    
                    public static bool CanCreate()
                    {
                        // Group type 4 on actor 8 selects the Lichtszenenummer variant. A count of
                        // 7 fails the first test whatever the group type is.
                        if (((((long) MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= ((long) 8)) && (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"])
                                    == ((long) 4))))
                        {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings8_Lichtszenenummer Create()
                    {
                        Par_ActorSettings8_Lichtszenenummer result = new Par_ActorSettings8_Lichtszenenummer();
                        // "Var_FloatValue_1_32" with base number 5239 and index 8.
                        result.Initialize(5239, MELMENEX.pp.PDBEnums.AddrAttribute.UserUnique, 5, 1099511627775L, 0, 1099511627775L, MELMENEX.pp.PDBEnums.ParamType.LightScene, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 8, 0u, true, new System.Guid("99AC3A91-0D7D-4C39-B080-F8AAD4E5FA78"));
                        return result;
                    }
                }
                
                [MELMENEX.pp.ProductData.ParameterAttribute("49089C60-92BA-404A-A5ED-B99DF858E588", Conditional=true), Serializable()]
                public class Par_ActorSettings8_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings8_2Byte()
                    {
                    }
                    
                    public static bool CanCreate()
                    {
                        // Group type 3 on actor 8 selects 2Byte. Because codes 0 to 4 are each
                        // claimed once, exactly one actor 8 class is creatable for a count of at
                        // least 8 and a group type in that range.
                        if (((((long) MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= ((long) 8)) && (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"])
                                    == ((long) 3))))
                        {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings8_2Byte Create()
                    {
                        Par_ActorSettings8_2Byte result = new Par_ActorSettings8_2Byte();
                        // "Var_Float20_100" matches the other 2Byte classes; 5239 and 8 place it
                        // at actor 8.
                        result.Initialize(5239, MELMENEX.pp.PDBEnums.AddrAttribute.UserUnique, 5, 1099511627775L, 0, 1099511627775L, MELMENEX.pp.PDBEnums.ParamType.LightScene, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 8, 0u, true, new System.Guid("49089C60-92BA-404A-A5ED-B99DF858E588"));
                        return result;
                    }
                }
                
                [MELMENEX.pp.ProductData.ParameterAttribute("32CD981D-3D81-49BB-97C1-75B59C50AED3", Conditional=true), Serializable()]
                public class Par_ActorSettings9OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings9OnOff()
                    {
                    }
                    
                    /// <summary>
                    /// Actor 9 requires a count of at least 9. A count of 9 enables actors 6
                    /// through 9, but no actor 10 class.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Group type 0 on Par_ActorGroupType9 selects OnOff; the entries for other
                        // actors do not affect this result.
                        if (((((long) MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= ((long) 9)) && (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"])
                                    == ((long) 0))))
                        {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings9OnOff Create()
                    {
                        Par_ActorSettings9OnOff result = new Par_ActorSettings9OnOff();
                        // 5244 = 5229 + 5 × (9 − 6).
                        result.Initialize(5244, MELMENEX.pp.PDBEnums.AddrAttribute.UserUnique, 5, 1099511627775L, 0, 1099511627775L, MELMENEX.pp.PDBEnums.ParamType.LightScene, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 9, 0u, true, new System.Guid("32CD981D-3D81-49BB-97C1-75B59C50AED3"));
                        return result;
                    }
                }
                
                [MELMENEX.pp.ProductData.ParameterAttribute("65C0D9F7-7D3E-4442-861A-540A30330280", Conditional=true), Serializable()]
                public class Par_ActorSettings9Percent : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings9Percent()
                    {
                    }
                    
                    /// <summary>
                    /// Group type 1 on actor 9 selects Percent; otherwise identical to the OnOff
                    /// test above.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (((((long) MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= ((long) 9)) && (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"])
                                    == ((long) 1))))
                        {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings9Percent Create()
                    {
                        Par_ActorSettings9Percent result = new Par_ActorSettings9Percent();
                        // Same constants as every Percent class, apart from base number 5244,
                        // index 9 and the GUID.
                        result.Initialize(5244, MELMENEX.pp.PDBEnums.AddrAttribute.UserUnique, 5, 1099511627775L, 0, 1099511627775L, MELMENEX.pp.PDBEnums.ParamType.LightScene, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 9, 0u, true, new System.Guid("65C0D9F7-7D3E-4442-861A-540A30330280"));
                        return result;
                    }
                }
                
                [MELMENEX.pp.ProductData.ParameterAttribute("24E88D8C-E69E-43DD-8675-B6A6EFA5F2DA", Conditional=true), Serializable()]
                public class Par_ActorSettings9_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings9_0_255()
                    {
                    }
                    
                    /// <summary>
                    /// Group type 2 on actor 9 selects the 0_255 variant.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (((((long) MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= ((long) 9)) && (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"])
                                    == ((long) 2))))
                        {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings9_0_255 Create()
                    {
                        Par_ActorSettings9_0_255 result = new Par_ActorSettings9_0_255();
                        // "Var_Float_0_255" at actor 9, with base number 5244.
                        result.Initialize(5244, MELMENEX.pp.PDBEnums.AddrAttribute.UserUnique, 5, 1099511627775L, 0, 1099511627775L, MELMENEX.pp.PDBEnums.ParamType.LightScene, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 9, 0u, true, new System.Guid("24E88D8C-E69E-43DD-8675-B6A6EFA5F2DA"));
                        return result;
                    }
                }
                
                [MELMENEX.pp.ProductData.ParameterAttribute("8BFB238A-7080-4230-9045-4406D471C48E", Conditional=true), Serializable()]
                public class Par_ActorSettings9_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings9_Lichtszenenummer()
                    {
                    }
                    
                    /// <summary>
                    /// Group type 4 on actor 9 selects Lichtszenenummer.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Worked case: a count of 10 with group type 4 on actor 9 returns true; a
                        // count of 8 returns false even with group type 4.
                        if (((((long) MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= ((long) 9)) && (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"])
                                    == ((long) 4))))
                        {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings9_Lichtszenenummer Create()
                    {
                        Par_ActorSettings9_Lichtszenenummer result = new Par_ActorSettings9_Lichtszenenummer();
                        // Lichtszenenummer value type at actor 9, base number 5244.
                        result.Initialize(5244, MELMENEX.pp.PDBEnums.AddrAttribute.UserUnique, 5, 1099511627775L, 0, 1099511627775L, MELMENEX.pp.PDBEnums.ParamType.LightScene, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 9, 0u, true, new System.Guid("8BFB238A-7080-4230-9045-4406D471C48E"));
                        return result;
                    }
                }
                
                [MELMENEX.pp.ProductData.ParameterAttribute("ADCEAF82-AA74-4144-8105-700FC77F95CC", Conditional=true), Serializable()]
                public class Par_ActorSettings9_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings9_2Byte()
                    {
                    }
                    
                    /// <summary>
                    /// Group type 3 on actor 9 selects 2Byte. This completes codes 0 to 4 for actor
                    /// 9, so at most one actor 9 class returns true at a time.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (((((long) MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= ((long) 9)) && (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"])
                                    == ((long) 3))))
                        {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings9_2Byte Create()
                    {
                        Par_ActorSettings9_2Byte result = new Par_ActorSettings9_2Byte();
                        // "Var_Float20_100" at actor 9 with base number 5244.
                        result.Initialize(5244, MELMENEX.pp.PDBEnums.AddrAttribute.UserUnique, 5, 1099511627775L, 0, 1099511627775L, MELMENEX.pp.PDBEnums.ParamType.LightScene, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 9, 0u, true, new System.Guid("ADCEAF82-AA74-4144-8105-700FC77F95CC"));
                        return result;
                    }
                }
                
                [MELMENEX.pp.ProductData.ParameterAttribute("666EEF99-980C-43A7-A77F-3061E171894A", Conditional=true), Serializable()]
                public class Par_ActorSettings10OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings10OnOff()
                    {
                    }
                    
                    /// <summary>
                    /// Actor 10 requires a count of at least 10, the highest threshold in this
                    /// file, so only a count of 10 or more can enable any actor 10 class.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Group type 0 on Par_ActorGroupType10 selects OnOff for actor 10.
                        if (((((long) MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= ((long) 10)) && (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"])
                                    == ((long) 0))))
                        {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings10OnOff Create()
                    {
                        Par_ActorSettings10OnOff result = new Par_ActorSettings10OnOff();
                        // 5249 = 5229 + 5 × (10 − 6), the highest base number in this file.
                        result.Initialize(5249, MELMENEX.pp.PDBEnums.AddrAttribute.UserUnique, 5, 1099511627775L, 0, 1099511627775L, MELMENEX.pp.PDBEnums.ParamType.LightScene, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 10, 0u, true, new System.Guid("666EEF99-980C-43A7-A77F-3061E171894A"));
                        return result;
                    }
                }
                
                [MELMENEX.pp.ProductData.ParameterAttribute("150938AB-D1CA-4550-821F-971306E53EA7", Conditional=true), Serializable()]
                public class Par_ActorSettings10Percent : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings10Percent()
                    {
                    }
                    
                    /// <summary>
                    /// Group type 1 on actor 10 selects Percent.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (((((long) MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= ((long) 10)) && (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"])
                                    == ((long) 1))))
                        {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings10Percent Create()
                    {
                        Par_ActorSettings10Percent result = new Par_ActorSettings10Percent();
                        // Percent value type at actor 10, base number 5249.
                        result.Initialize(5249, MELMENEX.pp.PDBEnums.AddrAttribute.UserUnique, 5, 1099511627775L, 0, 1099511627775L, MELMENEX.pp.PDBEnums.ParamType.LightScene, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 10, 0u, true, new System.Guid("150938AB-D1CA-4550-821F-971306E53EA7"));
                        return result;
                    }
                }
                
                [MELMENEX.pp.ProductData.ParameterAttribute("18C5C4A1-319F-43D2-8F42-096EF47E8A61", Conditional=true), Serializable()]
                public class Par_ActorSettings10_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings10_0_255()
                    {
                    }
                    
                    /// <summary>
                    /// Group type 2 on actor 10 selects the 0_255 variant.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: a count of 12 with group type 2 on actor 10 passes, since 12 >=
                        // 10. A count of 9 fails before actor 10's group type is looked up.
                        if (((((long) MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= ((long) 10)) && (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"])
                                    == ((long) 2))))
                        {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings10_0_255 Create()
                    {
                        Par_ActorSettings10_0_255 result = new Par_ActorSettings10_0_255();
                        // "Var_Float_0_255" at actor 10 with base number 5249.
                        result.Initialize(5249, MELMENEX.pp.PDBEnums.AddrAttribute.UserUnique, 5, 1099511627775L, 0, 1099511627775L, MELMENEX.pp.PDBEnums.ParamType.LightScene, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 10, 0u, true, new System.Guid("18C5C4A1-319F-43D2-8F42-096EF47E8A61"));
                        return result;
                    }
                }
                
                [MELMENEX.pp.ProductData.ParameterAttribute("0976F318-02C7-4763-A9E2-F91F6BE16CAC", Conditional=true), Serializable()]
                public class Par_ActorSettings10_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings10_Lichtszenenummer()
                    {
                    }
                    
                    /// <summary>
                    /// Group type 4 on actor 10 selects Lichtszenenummer. Group types 0, 1, 2 and 4
                    /// each enable one actor 10 class in this file.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        if (((((long) MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= ((long) 10)) && (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"])
                                    == ((long) 4))))
                        {
                            return true;
                        }
                        return false;
                    }
                    
                    public static Par_ActorSettings10_Lichtszenenummer Create()
                    {
                        Par_ActorSettings10_Lichtszenenummer result = new Par_ActorSettings10_Lichtszenenummer();
                        // Lichtszenenummer value type at actor 10, base number 5249, with the GUID
                        // from this class's attribute.
                        result.Initialize(5249, MELMENEX.pp.PDBEnums.AddrAttribute.UserUnique, 5, 1099511627775L, 0, 1099511627775L, MELMENEX.pp.PDBEnums.ParamType.LightScene, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 10, 0u, true, new System.Guid("0976F318-02C7-4763-A9E2-F91F6BE16CAC"));
                        return result;
                    }
                }
            }
        }
    }
}
