/*
 * Defines parameter types for light scene column 19 that hold the actor preset values of actors 5
 * to 10, going by the index each one passes. For actors 6 to 9 there are five variants each, and a
 * static CanCreate on each variant reads two shared value lists to decide whether it applies: the
 * global object count must be at least the actor index, and that actor's group-type entry must
 * equal the variant's code. When CanCreate returns true, Create can be called; it builds the
 * object through the private constructor and fills it with one Initialize call. The five variants
 * of one actor differ only in class, value-type string and Guid. The first Initialize number rises
 * by 5 from one actor to the next.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
    public partial class App_LightSceneActor : MELMENEX.pp.ProductData.Application
    {
        #region Lightscene
        public partial class Matrix_LightScene : MELMENEX.pp.ProductData.Parameter
        {
            public partial class Col_LightScene19 : MELMENEX.pp.ProductData.Parameter
            {
                #region ActorValues
                
                #region ParameterValueType = 5
                public partial class Par_ActorSettings5_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Builds the actor 5 preset with value type Var_Float20_100 and index 5. It
                    /// passes 3624, which is 5 below the 3629 used by every actor 6 variant, so it
                    /// follows the same step as actors 6 to 9.
                    /// </summary>
                    public static Par_ActorSettings5_2Byte Create()
                    {
                        // Initialize runs in the same statement as construction, so the object is
                        // never returned unfilled. Every argument is passed by position, so a
                        // value placed in the wrong slot still compiles but lands in another
                        // setting.
                        Par_ActorSettings5_2Byte p = new Par_ActorSettings5_2Byte(); p.Initialize(
                        3624, 
                        
                        MELMENEX.pp.PDBEnums.AddrAttribute.N, 
                        5, 
                        1099511627775, 
                        0, 1099511627775, 
                        MELMENEX.pp.PDBEnums.ParamType.Actor, 
                        
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                        "Var_Float20_100", 
                        5, 
                        0, 
                        true, 
                        new System.Guid("08553E64-98D8-4D42-9135-DFEEB0820424"));
                        // Each call constructs a new object, so two calls never return the same
                        // instance.
                        return p;
                    }
                }
                #endregion
                #region ParameterValueType = 1
                /// <summary>
                /// Actor 6 in on/off form, chosen when actor group type 6 holds 0. The Guid in this
                /// attribute is the same one Create passes to Initialize, so changing one means
                /// changing the other.
                /// </summary>
                [ParameterAttribute("1E4AC734-9470-43B4-83EF-0A859D944D72", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings6OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private, so code outside the class can get an instance only through Create,
                    /// which always initializes it.
                    /// </summary>
                    private Par_ActorSettings6OnOff() { }
                    /// <summary>
                    /// Decides whether this variant applies. It reads the object count from
                    /// GlobalList and the group type of actor 6 from List, and both lookups run
                    /// again on every call.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Both tests must hold, and && short-circuits. With 5 objects the first
                        // test fails and the group type is never read. With 6 objects and group
                        // type 0 the result is true.
                        if (ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 6 
                            && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0)
                            return true;
                        // Reached for every other combination. For example, 8 objects with group
                        // type 2 end here, and that state selects the actor 6 0_255 variant
                        // instead.
                        return false;
                    }
                    /// <summary>
                    /// Create tests nothing itself, so it builds the on/off object even in a state
                    /// where CanCreate would return false.
                    /// </summary>
                    public static Par_ActorSettings6OnOff Create()
                    {
                        // 3629 is shared by all five actor 6 variants. Var_ActorSettingsOnOff and
                        // the Guid are what set this one apart from its siblings.
                        Par_ActorSettings6OnOff p = new Par_ActorSettings6OnOff(); p.Initialize(
                        3629, 
                        
                        MELMENEX.pp.PDBEnums.AddrAttribute.N, 
                        5, 
                        1099511627775, 
                        0, 1099511627775, 
                        MELMENEX.pp.PDBEnums.ParamType.Actor, 
                        
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                        "Var_ActorSettingsOnOff", 
                        6, 
                        0, 
                        true, 
                        new System.Guid("1E4AC734-9470-43B4-83EF-0A859D944D72"));
                        // Returns the filled on/off instance to the caller.
                        return p;
                    }
                }
                #endregion
                #region ParameterValueType = 2
                /// <summary>
                /// Actor 6 in percent form, selected when group type 6 holds 1, with value type
                /// Var_ActorSettingsPercent.
                /// </summary>
                [ParameterAttribute("A1B3ECCA-2313-474F-B569-28C2032AE373", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings6Percent : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Blocks outside construction, so each instance passes through Initialize
                    /// inside Create.
                    /// </summary>
                    private Par_ActorSettings6Percent() { }
                    /// <summary>
                    /// The five actor 6 variants compare the same key against 0, 1, 2, 3 and 4.
                    /// Because these codes are distinct, at most one of the five returns true for a
                    /// given state.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: NumberOfObjects 10 and ActorGroupType6 1 make this test true.
                        // The on/off check for actor 6 compares 1 with 0 and returns false.
                        if (ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 6 
                            && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 1)
                            return true;
                        // A group type outside 0 to 4 sends all five actor 6 checks here, so no
                        // actor 6 variant applies in that state.
                        return false;
                    }
                    /// <summary>
                    /// Builds the percent variant. Apart from the class, the value-type string and
                    /// the Guid, its arguments equal those of the actor 6 on/off variant.
                    /// </summary>
                    public static Par_ActorSettings6Percent Create()
                    {
                        // The display text comes from the resource manager under
                        // Text_AktorVoreinstellung. The lookup runs on each Create call, because
                        // this class keeps no cached copy.
                        Par_ActorSettings6Percent p = new Par_ActorSettings6Percent(); p.Initialize(
                        3629, 
                        
                        MELMENEX.pp.PDBEnums.AddrAttribute.N, 
                        5, 
                        1099511627775, 
                        0, 1099511627775, 
                        MELMENEX.pp.PDBEnums.ParamType.Actor, 
                        
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                        "Var_ActorSettingsPercent", 
                        6, 
                        0, 
                        true, 
                        new System.Guid("A1B3ECCA-2313-474F-B569-28C2032AE373"));
                        // Returns the initialized percent instance.
                        return p;
                    }
                }
                #endregion
                #region ParameterValueType = 3
                /// <summary>
                /// Actor 6 in 0_255 form, selected by group type 2, with value type
                /// Var_Float_0_255.
                /// </summary>
                [ParameterAttribute("D9FF0EF1-CB2A-4C7F-A4EB-032CDF7A9D77", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings6_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// With only this private constructor declared, new Par_ActorSettings6_0_255()
                    /// compiles only inside this class.
                    /// </summary>
                    private Par_ActorSettings6_0_255() { }
                    /// <summary>
                    /// Keeps no state between calls, so its answer follows any change to the count
                    /// or the group type made since the previous call.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: count 6 and group type 2 give 6 >= 6 true and 2 == 2 true, so
                        // this variant applies. The count bound is inclusive.
                        if (ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 6 
                            && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 2)
                            return true;
                        // Returned when the count is below 6 or the group type is anything but 2.
                        return false;
                    }
                    /// <summary>
                    /// Builds the 0_255 variant with the same 3629 and index 6 as its actor 6
                    /// siblings.
                    /// </summary>
                    public static Par_ActorSettings6_0_255 Create()
                    {
                        // AddrAttribute.N, ParamType.Actor, the 0 and the true are identical for
                        // every class in this file. Only the first number, the value-type string,
                        // the index and the Guid vary.
                        Par_ActorSettings6_0_255 p = new Par_ActorSettings6_0_255(); p.Initialize(
                        3629, 
                        
                        MELMENEX.pp.PDBEnums.AddrAttribute.N, 
                        5, 
                        1099511627775, 
                        0, 1099511627775, 
                        MELMENEX.pp.PDBEnums.ParamType.Actor, 
                        
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                        "Var_Float_0_255", 
                        6, 
                        0, 
                        true, 
                        new System.Guid("D9FF0EF1-CB2A-4C7F-A4EB-032CDF7A9D77"));
                        // Returns the initialized 0_255 instance.
                        return p;
                    }
                }
                #endregion
                #region ParameterValueType = 4
                /// <summary>
                /// Actor 6 in Lichtszenenummer form, selected by group type 4, with value type
                /// Var_FloatValue_1_32.
                /// </summary>
                [ParameterAttribute("7E2B0A5F-D667-4001-B0DF-61ACF35CD483", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings6_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private, like every other constructor in this file, so Create is the only
                    /// route to an instance from outside.
                    /// </summary>
                    private Par_ActorSettings6_Lichtszenenummer() { }
                    /// <summary>
                    /// This class comes fourth but matches code 4, while the 2Byte class after it
                    /// matches 3. Adding a new variant therefore cannot take its code from the
                    /// class order.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: 7 objects with group type 4 return true here and false from
                        // every other actor 6 check.
                        if (ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 6 
                            && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 4)
                            return true;
                        // Returned when the group type is 0 to 3 or outside the known codes, or
                        // when there are fewer than 6 objects.
                        return false;
                    }
                    /// <summary>
                    /// Create passes the Guid as text to the System.Guid constructor, which parses
                    /// it again on every call.
                    /// </summary>
                    public static Par_ActorSettings6_Lichtszenenummer Create()
                    {
                        // The 6 after the value-type string is the actor index. It matches the 6
                        // in the count test and in the group-type key, and all three must change
                        // together.
                        Par_ActorSettings6_Lichtszenenummer p = new Par_ActorSettings6_Lichtszenenummer(); p.Initialize(
                        3629, 
                        
                        MELMENEX.pp.PDBEnums.AddrAttribute.N, 
                        5, 
                        1099511627775, 
                        0, 1099511627775, 
                        MELMENEX.pp.PDBEnums.ParamType.Actor, 
                        
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                        "Var_FloatValue_1_32", 
                        6, 
                        0, 
                        true, 
                        new System.Guid("7E2B0A5F-D667-4001-B0DF-61ACF35CD483"));
                        // Returns the initialized Lichtszenenummer instance.
                        return p;
                    }
                }
                #endregion
                #region ParameterValueType = 5
                /// <summary>
                /// Actor 6 in 2Byte form, selected by group type 3. Its value type Var_Float20_100
                /// is the one the actor 5 preset also uses.
                /// </summary>
                [ParameterAttribute("244E6D64-AF4B-4DAC-B519-2F70CDDAA383", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings6_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private constructor, so the only outside way in is Create.
                    /// </summary>
                    private Par_ActorSettings6_2Byte() { }
                    /// <summary>
                    /// Completes the actor 6 set: codes 0, 1, 2, 3 and 4 are now each claimed by
                    /// exactly one class.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: count 12 with group type 3 gives true. Count 12 with group type
                        // 4 gives false here and true in the Lichtszenenummer check.
                        if (ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 6 
                            && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 3)
                            return true;
                        // Returned whenever either condition fails, including fewer than 6 objects
                        // with group type 3.
                        return false;
                    }
                    /// <summary>
                    /// Builds the 2Byte variant of actor 6, sharing 3629 and index 6 with the other
                    /// four.
                    /// </summary>
                    public static Par_ActorSettings6_2Byte Create()
                    {
                        // Only the Guid distinguishes this Initialize call from the actor 5 one
                        // besides 3629 and index 6, since both use Var_Float20_100.
                        Par_ActorSettings6_2Byte p = new Par_ActorSettings6_2Byte(); p.Initialize(
                        3629, 
                        
                        MELMENEX.pp.PDBEnums.AddrAttribute.N, 
                        5, 
                        1099511627775, 
                        0, 1099511627775, 
                        MELMENEX.pp.PDBEnums.ParamType.Actor, 
                        
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                        "Var_Float20_100", 
                        6, 
                        0, 
                        true, 
                        new System.Guid("244E6D64-AF4B-4DAC-B519-2F70CDDAA383"));
                        // Returns the initialized 2Byte instance.
                        return p;
                    }
                }
                #endregion
                #region ParameterValueType = 1
                /// <summary>
                /// Actor 7 on/off, selected by group type 0. The actor 7 set repeats the actor 6
                /// set with 7 in the count bound, the key and the index, and with 3634 as the first
                /// number.
                /// </summary>
                [ParameterAttribute("C13E39A1-A6E0-4A6A-A7DB-00DC0F867521", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings7OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private, so instances come only from Create.
                    /// </summary>
                    private Par_ActorSettings7OnOff() { }
                    /// <summary>
                    /// Reads ActorGroupType7, so changing the actor 6 group type has no effect on
                    /// any actor 7 check.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects 6 the first test fails for every actor 7 variant,
                        // so none of them applies whatever the actor 7 group type holds.
                        if (ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 7 
                            && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0)
                            return true;
                        // Returned for a count below 7 or a group type other than 0.
                        return false;
                    }
                    /// <summary>
                    /// Builds the actor 7 on/off object without checking CanCreate.
                    /// </summary>
                    public static Par_ActorSettings7OnOff Create()
                    {
                        // 3634 is 3629 plus 5, following the step between consecutive actors. It
                        // is shared by all five actor 7 variants.
                        Par_ActorSettings7OnOff p = new Par_ActorSettings7OnOff(); p.Initialize(
                        3634, 
                        
                        MELMENEX.pp.PDBEnums.AddrAttribute.N, 
                        5, 
                        1099511627775, 
                        0, 1099511627775, 
                        MELMENEX.pp.PDBEnums.ParamType.Actor, 
                        
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                        "Var_ActorSettingsOnOff", 
                        7, 
                        0, 
                        true, 
                        new System.Guid("C13E39A1-A6E0-4A6A-A7DB-00DC0F867521"));
                        // Returns the initialized actor 7 on/off instance.
                        return p;
                    }
                }
                #endregion
                #region ParameterValueType = 2
                /// <summary>
                /// Actor 7 percent, selected by group type 1, with value type
                /// Var_ActorSettingsPercent.
                /// </summary>
                [ParameterAttribute("79E155B5-B953-46B8-923F-B11095EE2969", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings7Percent : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings7Percent() { }
                    /// <summary>
                    /// Matches code 1 on the actor 7 key, the same code the actor 6 percent variant
                    /// uses on its own key.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: count 7 and group type 1 give true. At count 7 every actor 8
                        // and actor 9 check still fails on its count test.
                        if (ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 7 
                            && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 1)
                            return true;
                        return false;
                    }
                    /// <summary>
                    /// Builds the actor 7 percent object with index 7.
                    /// </summary>
                    public static Par_ActorSettings7Percent Create()
                    {
                        Par_ActorSettings7Percent p = new Par_ActorSettings7Percent(); p.Initialize(
                        3634, 
                        
                        MELMENEX.pp.PDBEnums.AddrAttribute.N, 
                        5, 
                        1099511627775, 
                        0, 1099511627775, 
                        MELMENEX.pp.PDBEnums.ParamType.Actor, 
                        
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                        "Var_ActorSettingsPercent", 
                        7, 
                        0, 
                        true, 
                        new System.Guid("79E155B5-B953-46B8-923F-B11095EE2969"));
                        // Returns the initialized actor 7 percent instance.
                        return p;
                    }
                }
                #endregion
                #region ParameterValueType = 3
                /// <summary>
                /// Actor 7 in 0_255 form, selected by group type 2.
                /// </summary>
                [ParameterAttribute("BC9BE7C0-14F9-4B73-9A62-6F7BC5F66958", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings7_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings7_0_255() { }
                    /// <summary>
                    /// Returns true for a count of at least 7 together with group type 2.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: count 9 and group type 2 give true. Count 9 and group type 3 go
                        // to the actor 7 2Byte variant instead.
                        if (ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 7 
                            && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 2)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings7_0_255 Create()
                    {
                        // Passes Var_Float_0_255, the same value type as the actor 6 0_255
                        // variant, with index 7.
                        Par_ActorSettings7_0_255 p = new Par_ActorSettings7_0_255(); p.Initialize(
                        3634, 
                        
                        MELMENEX.pp.PDBEnums.AddrAttribute.N, 
                        5, 
                        1099511627775, 
                        0, 1099511627775, 
                        MELMENEX.pp.PDBEnums.ParamType.Actor, 
                        
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                        "Var_Float_0_255", 
                        7, 
                        0, 
                        true, 
                        new System.Guid("BC9BE7C0-14F9-4B73-9A62-6F7BC5F66958"));
                        // Returns the initialized actor 7 0_255 instance.
                        return p;
                    }
                }
                #endregion
                #region ParameterValueType = 4
                /// <summary>
                /// Actor 7 in Lichtszenenummer form, selected by group type 4, with value type
                /// Var_FloatValue_1_32.
                /// </summary>
                [ParameterAttribute("A257EA07-77C3-481B-8594-02957576E96B", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings7_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings7_Lichtszenenummer() { }
                    /// <summary>
                    /// Compares with 4, not with its position among the actor 7 classes.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: count 8 and group type 4 give true here. Every other actor 7
                        // check returns false for that state.
                        if (ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 7 
                            && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 4)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings7_Lichtszenenummer Create()
                    {
                        // Only the Guid differs from the actor 6 Lichtszenenummer call, apart from
                        // 3634 and index 7.
                        Par_ActorSettings7_Lichtszenenummer p = new Par_ActorSettings7_Lichtszenenummer(); p.Initialize(
                        3634, 
                        
                        MELMENEX.pp.PDBEnums.AddrAttribute.N, 
                        5, 
                        1099511627775, 
                        0, 1099511627775, 
                        MELMENEX.pp.PDBEnums.ParamType.Actor, 
                        
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                        "Var_FloatValue_1_32", 
                        7, 
                        0, 
                        true, 
                        new System.Guid("A257EA07-77C3-481B-8594-02957576E96B"));
                        // Returns the initialized actor 7 Lichtszenenummer instance.
                        return p;
                    }
                }
                #endregion
                #region ParameterValueType = 5
                /// <summary>
                /// Actor 7 in 2Byte form, selected by group type 3, with value type
                /// Var_Float20_100.
                /// </summary>
                [ParameterAttribute("8CFE0463-6C4A-473F-AF39-F813AABD930C", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings7_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings7_2Byte() { }
                    /// <summary>
                    /// Last of the five actor 7 checks. Together they cover codes 0 to 4 once each.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Example: count 7 with group type 3 gives true. Count 6 with group type 3
                        // gives false, because 6 >= 7 fails first.
                        if (ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 7 
                            && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 3)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings7_2Byte Create()
                    {
                        // Same argument list as the other actor 7 variants except Var_Float20_100
                        // and the Guid.
                        Par_ActorSettings7_2Byte p = new Par_ActorSettings7_2Byte(); p.Initialize(
                        3634, 
                        
                        MELMENEX.pp.PDBEnums.AddrAttribute.N, 
                        5, 
                        1099511627775, 
                        0, 1099511627775, 
                        MELMENEX.pp.PDBEnums.ParamType.Actor, 
                        
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                        "Var_Float20_100", 
                        7, 
                        0, 
                        true, 
                        new System.Guid("8CFE0463-6C4A-473F-AF39-F813AABD930C"));
                        // Returns the initialized actor 7 2Byte instance.
                        return p;
                    }
                }
                #endregion
                #region ParameterValueType = 1
                /// <summary>
                /// Actor 8 on/off, selected by group type 0. The actor 8 set uses 8 in the count
                /// bound, the key and the index, and 3639 as the first number.
                /// </summary>
                [ParameterAttribute("A5130339-59E7-49F1-B050-70136614ACF5", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings8OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings8OnOff() { }
                    public static bool CanCreate()
                    {
                        // Example: count 8 and ActorGroupType8 0 give true. With count 7 no actor
                        // 8 variant applies.
                        if (ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 8 
                            && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 0)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings8OnOff Create()
                    {
                        // 3639 is 3634 plus 5, and all five actor 8 variants pass it.
                        Par_ActorSettings8OnOff p = new Par_ActorSettings8OnOff(); p.Initialize(
                        3639, 
                        
                        MELMENEX.pp.PDBEnums.AddrAttribute.N, 
                        5, 
                        1099511627775, 
                        0, 1099511627775, 
                        MELMENEX.pp.PDBEnums.ParamType.Actor, 
                        
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                        "Var_ActorSettingsOnOff", 
                        8, 
                        0, 
                        true, 
                        new System.Guid("A5130339-59E7-49F1-B050-70136614ACF5"));
                        // Returns the initialized actor 8 on/off instance.
                        return p;
                    }
                }
                #endregion
                #region ParameterValueType = 2
                /// <summary>
                /// Actor 8 percent, selected by group type 1.
                /// </summary>
                [ParameterAttribute("3A18ACE6-1984-4B55-9AC6-4E784A5DD5C6", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings8Percent : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings8Percent() { }
                    public static bool CanCreate()
                    {
                        // True only when at least 8 objects exist and the actor 8 group type is 1.
                        if (ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 8 
                            && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 1)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings8Percent Create()
                    {
                        // Passes Var_ActorSettingsPercent with index 8.
                        Par_ActorSettings8Percent p = new Par_ActorSettings8Percent(); p.Initialize(
                        3639, 
                        
                        MELMENEX.pp.PDBEnums.AddrAttribute.N, 
                        5, 
                        1099511627775, 
                        0, 1099511627775, 
                        MELMENEX.pp.PDBEnums.ParamType.Actor, 
                        
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                        "Var_ActorSettingsPercent", 
                        8, 
                        0, 
                        true, 
                        new System.Guid("3A18ACE6-1984-4B55-9AC6-4E784A5DD5C6"));
                        return p;
                    }
                }
                #endregion
                #region ParameterValueType = 3
                /// <summary>
                /// Actor 8 in 0_255 form, selected by group type 2.
                /// </summary>
                [ParameterAttribute("98199816-4305-4A43-8506-C014253F6D1F", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings8_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings8_0_255() { }
                    public static bool CanCreate()
                    {
                        // Example: count 11 and group type 2 give true. Group type 5 would give
                        // false here and in all four sibling checks.
                        if (ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 8 
                            && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 2)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings8_0_255 Create()
                    {
                        // Passes Var_Float_0_255 with index 8 and its own Guid.
                        Par_ActorSettings8_0_255 p = new Par_ActorSettings8_0_255(); p.Initialize(
                        3639, 
                        
                        MELMENEX.pp.PDBEnums.AddrAttribute.N, 
                        5, 
                        1099511627775, 
                        0, 1099511627775, 
                        MELMENEX.pp.PDBEnums.ParamType.Actor, 
                        
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                        "Var_Float_0_255", 
                        8, 
                        0, 
                        true, 
                        new System.Guid("98199816-4305-4A43-8506-C014253F6D1F"));
                        return p;
                    }
                }
                #endregion
                #region ParameterValueType = 4
                /// <summary>
                /// Actor 8 in Lichtszenenummer form, selected by group type 4.
                /// </summary>
                [ParameterAttribute("85B5350A-3543-4718-9FB2-AA4F468F6159", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings8_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings8_Lichtszenenummer() { }
                    public static bool CanCreate()
                    {
                        // Example: count 8 and group type 4 give true, since the bound of 8 is
                        // inclusive.
                        if (ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 8 
                            && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 4)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings8_Lichtszenenummer Create()
                    {
                        // Passes Var_FloatValue_1_32 with index 8.
                        Par_ActorSettings8_Lichtszenenummer p = new Par_ActorSettings8_Lichtszenenummer(); p.Initialize(
                        3639, 
                        
                        MELMENEX.pp.PDBEnums.AddrAttribute.N, 
                        5, 
                        1099511627775, 
                        0, 1099511627775, 
                        MELMENEX.pp.PDBEnums.ParamType.Actor, 
                        
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                        "Var_FloatValue_1_32", 
                        8, 
                        0, 
                        true, 
                        new System.Guid("85B5350A-3543-4718-9FB2-AA4F468F6159"));
                        return p;
                    }
                }
                #endregion
                #region ParameterValueType = 5
                /// <summary>
                /// Actor 8 in 2Byte form, selected by group type 3.
                /// </summary>
                [ParameterAttribute("386B6D07-2697-45A6-9146-8DBD82C12015", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings8_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings8_2Byte() { }
                    public static bool CanCreate()
                    {
                        // Returns true for at least 8 objects with group type 3, and false
                        // otherwise.
                        if (ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 8 
                            && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings8_2Byte Create()
                    {
                        // Passes Var_Float20_100 with index 8 and the shared 3639.
                        Par_ActorSettings8_2Byte p = new Par_ActorSettings8_2Byte(); p.Initialize(
                        3639, 
                        
                        MELMENEX.pp.PDBEnums.AddrAttribute.N, 
                        5, 
                        1099511627775, 
                        0, 1099511627775, 
                        MELMENEX.pp.PDBEnums.ParamType.Actor, 
                        
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                        "Var_Float20_100", 
                        8, 
                        0, 
                        true, 
                        new System.Guid("386B6D07-2697-45A6-9146-8DBD82C12015"));
                        return p;
                    }
                }
                #endregion
                #region ParameterValueType = 1
                /// <summary>
                /// Actor 9 on/off, selected by group type 0. The actor 9 set uses 9 throughout and
                /// 3644 as the first number.
                /// </summary>
                [ParameterAttribute("1B284516-DE86-4A9D-86A3-8F025A4CF5DB", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings9OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings9OnOff() { }
                    public static bool CanCreate()
                    {
                        // Example: count 9 and ActorGroupType9 0 give true. Count 8 rejects every
                        // actor 9 variant at the first test.
                        if (ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 9 
                            && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings9OnOff Create()
                    {
                        // 3644 is 3639 plus 5, shared by all five actor 9 variants.
                        Par_ActorSettings9OnOff p = new Par_ActorSettings9OnOff(); p.Initialize(
                        3644, 
                        
                        MELMENEX.pp.PDBEnums.AddrAttribute.N, 
                        5, 
                        1099511627775, 
                        0, 1099511627775, 
                        MELMENEX.pp.PDBEnums.ParamType.Actor, 
                        
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                        "Var_ActorSettingsOnOff", 
                        9, 
                        0, 
                        true, 
                        new System.Guid("1B284516-DE86-4A9D-86A3-8F025A4CF5DB"));
                        return p;
                    }
                }
                #endregion
                #region ParameterValueType = 2
                /// <summary>
                /// Actor 9 percent, selected by group type 1.
                /// </summary>
                [ParameterAttribute("9A24FFC9-2099-4B0B-A3B1-26D1CE1D725D", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings9Percent : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings9Percent() { }
                    public static bool CanCreate()
                    {
                        // True only for at least 9 objects together with group type 1 on the actor
                        // 9 key.
                        if (ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 9 
                            && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings9Percent Create()
                    {
                        // Passes Var_ActorSettingsPercent with index 9.
                        Par_ActorSettings9Percent p = new Par_ActorSettings9Percent(); p.Initialize(
                        3644, 
                        
                        MELMENEX.pp.PDBEnums.AddrAttribute.N, 
                        5, 
                        1099511627775, 
                        0, 1099511627775, 
                        MELMENEX.pp.PDBEnums.ParamType.Actor, 
                        
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                        "Var_ActorSettingsPercent", 
                        9, 
                        0, 
                        true, 
                        new System.Guid("9A24FFC9-2099-4B0B-A3B1-26D1CE1D725D"));
                        return p;
                    }
                }
                #endregion
                #region ParameterValueType = 3
                /// <summary>
                /// Actor 9 in 0_255 form, selected by group type 2.
                /// </summary>
                [ParameterAttribute("20999ABF-38BD-4FAC-8509-AF953B9EA665", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings9_0_255 : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings9_0_255() { }
                    public static bool CanCreate()
                    {
                        // Example: count 9 with group type 2 gives true. The same state makes the
                        // actor 9 percent check return false.
                        if (ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 9 
                            && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings9_0_255 Create()
                    {
                        // Passes Var_Float_0_255 with index 9.
                        Par_ActorSettings9_0_255 p = new Par_ActorSettings9_0_255(); p.Initialize(
                        3644, 
                        
                        MELMENEX.pp.PDBEnums.AddrAttribute.N, 
                        5, 
                        1099511627775, 
                        0, 1099511627775, 
                        MELMENEX.pp.PDBEnums.ParamType.Actor, 
                        
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                        "Var_Float_0_255", 
                        9, 
                        0, 
                        true, 
                        new System.Guid("20999ABF-38BD-4FAC-8509-AF953B9EA665"));
                        return p;
                    }
                }
                #endregion
                #region ParameterValueType = 4
                /// <summary>
                /// Actor 9 in Lichtszenenummer form, selected by group type 4.
                /// </summary>
                [ParameterAttribute("D1629C42-C52F-49F2-BF02-7EF45621D436", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings9_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings9_Lichtszenenummer() { }
                    public static bool CanCreate()
                    {
                        // Matches 4 on the actor 9 key. Codes 0 to 3 belong to the other four
                        // actor 9 variants.
                        if (ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 9 
                            && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings9_Lichtszenenummer Create()
                    {
                        // Passes Var_FloatValue_1_32 with index 9.
                        Par_ActorSettings9_Lichtszenenummer p = new Par_ActorSettings9_Lichtszenenummer(); p.Initialize(
                        3644, 
                        
                        MELMENEX.pp.PDBEnums.AddrAttribute.N, 
                        5, 
                        1099511627775, 
                        0, 1099511627775, 
                        MELMENEX.pp.PDBEnums.ParamType.Actor, 
                        
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                        "Var_FloatValue_1_32", 
                        9, 
                        0, 
                        true, 
                        new System.Guid("D1629C42-C52F-49F2-BF02-7EF45621D436"));
                        return p;
                    }
                }
                #endregion
                #region ParameterValueType = 5
                /// <summary>
                /// Actor 9 in 2Byte form, selected by group type 3.
                /// </summary>
                [ParameterAttribute("C4A4309A-93DA-4FF3-BC32-05F15C60BE1B", Conditional = true)]
                [Serializable]
                public class Par_ActorSettings9_2Byte : MELMENEX.pp.ProductData.Parameter
                {
                    private Par_ActorSettings9_2Byte() { }
                    public static bool CanCreate()
                    {
                        // Example: count 10 with group type 3 gives true here, and the actor 9
                        // 0_255 check returns false.
                        if (ParameterValueList.GlobalList[@"Page_General+Par_NumberOfObjects"] >= 9 
                            && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings9_2Byte Create()
                    {
                        // Passes Var_Float20_100 with index 9 and the shared 3644.
                        Par_ActorSettings9_2Byte p = new Par_ActorSettings9_2Byte(); p.Initialize(
                        3644, 
                        
                        MELMENEX.pp.PDBEnums.AddrAttribute.N, 
                        5, 
                        1099511627775, 
                        0, 1099511627775, 
                        MELMENEX.pp.PDBEnums.ParamType.Actor, 
                        
                        ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                        "Var_Float20_100", 
                        9, 
                        0, 
                        true, 
                        new System.Guid("C4A4309A-93DA-4FF3-BC32-05F15C60BE1B"));
                        // Returns the initialized actor 9 2Byte instance.
                        return p;
                    }
                }
                #endregion
                #region ParameterValueType = 1
                [ParameterAttribute("619806FD-9D6E-4ED9-A733-F9265CAB6019", Conditional = true)]
                [Serializable]
                public partial class Par_ActorSettings10OnOff : MELMENEX.pp.ProductData.Parameter
                {
                    /// <summary>
                    /// Private, so only code inside Par_ActorSettings10OnOff can construct it. Its
                    /// attribute carries Guid 619806FD-9D6E-4ED9-A733-F9265CAB6019 and Conditional
                    /// = true, like the actor 6 to 9 classes.
                    /// </summary>
                    private Par_ActorSettings10OnOff() { }
                }
                #endregion

                #endregion
            }
        }
        #endregion
    }
}
