/*
 * Defines the preset-value parameters for actors 2 to 6 of the light-scene matrix, with one class
 * per actor and value format. Each class has a static CanCreate gate, and most also have a static
 * Create factory. CanCreate reads two shared lookups. The global object count must reach the
 * actor's number, and that actor's group-type entry in the local list must equal the variant's
 * code: 0 on/off, 1 percent, 2 for 0..255, 3 two-byte, 4 light scene number. Because each actor's
 * variants test different codes, at most one of them passes for a given state of the lists. Create
 * does not repeat the gate, so it only holds if CanCreate is consulted first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
    public partial class App_LightSceneActor
    {
        /// <summary>
        /// Matrix LightScene
        /// </summary>
        public partial class Matrix_LightScene
        {
            /// <summary>
            /// Spalte LightScene2..3
            /// </summary>
            public partial class Col_LightScene23
            {
                /// <summary>
                ///  Aktor2 Voreinstellung % 
                /// </summary>
                public partial class Par_ActorSettings2Percent
                {
                    /// <summary>
                    /// Gate for actor 2's percent variant. It returns true only when at least two
                    /// objects are configured globally and actor 2's group type holds 1. It only
                    /// reads the lookups, so repeated calls agree until those lists change.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // The && short-circuits, so with NumberOfObjects at 1 the group-type entry
                        // is never read. With NumberOfObjects 3 and ActorGroupType2 at 1, both
                        // parts hold and the result is true. ActorGroupType2 at 2 makes this false
                        // and makes the 0..255 variant true instead.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) &&
                                ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1)))
                            return true;
                        else
                            return false;
                    }

                   /// <summary>
                   /// Builds actor 2's percent parameter without re-checking CanCreate. A caller
                   /// that skips the gate still gets an instance when actor 2's group type is not
                   /// 1.
                   /// </summary>
                   public static Par_ActorSettings2Percent Create()
                   {
                       // The new object carries no settings yet. The Initialize call that follows
                       // supplies all of them, so it must run before the instance is returned.
                       Par_ActorSettings2Percent result = new Par_ActorSettings2Percent();
                       /*
                        * Page_General.Par_ActorSettings
                        * 
                        * Aktor2 Voreinstellung %
                        * Var_ActorSettingsPercent
                        * 2
                        * 
                         */
                        result.Initialize(4409, AddrAttribute.GroupS, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Flash, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 2, 0, true, new Guid("D8BE65C7-4276-4369-8A80-96AFCF67E8AB"));
                       // Each call returns a new, separately initialized object. Nothing is cached
                       // or shared between calls.
                       return result;
                   }

                }

                /// <summary>
                ///  Aktor2 Voreinstellung 0..255 
                /// </summary>
                [Serializable]
                [Parameter("3218DFF9-79CA-4841-A5BE-16DD5D54FC9A", Conditional = true)]
                public class Par_ActorSettings2_0_255 : Parameter
                {
                    /*---------------------------------------------------------------------
                     * Dies ist nur hier, um eine Konstruktor-Sichtbarkeit von "private" 
                     * zu erzwingen.  Es stellt den generierten Konstruktor durch die 
                     * unerreichbare Deklaration von "sealed" in Frage.
                     *---------------------------------------------------------------------*/
                    Par_ActorSettings2_0_255() {
                    }

                    /// <summary>
                    /// Same two-part gate as the percent variant, but it matches group-type code 2.
                    /// With two or more objects and ActorGroupType2 equal to 2, this is the only
                    /// actor 2 class here whose gate returns true.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects exactly 2, the >= 2 threshold is met, so the
                        // outcome rests only on ActorGroupType2. A value of 4 there makes this
                        // false and the light-scene-number variant true.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) &&
                                ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2)))
                            return true;
                        else
                            return false;
                    }

                   /// <summary>
                   /// Factory for actor 2's 0..255 variant. Its Initialize arguments match the
                   /// percent variant's except for the value-type name and the Guid. Both pass 4409
                   /// first and 2 as the actor index.
                   /// </summary>
                   public static Par_ActorSettings2_0_255 Create()
                   {
                       // The parameterless constructor has no access modifier and is therefore
                       // private. Only code inside this class, such as this factory, can create an
                       // instance.
                       Par_ActorSettings2_0_255 result = new Par_ActorSettings2_0_255();
                       /*
                        * Page_General.Par_ActorSettings
                        * 
                        * Aktor2 Voreinstellung 0..255
                        * Var_Float_0_255
                        * 2
                        * 
                         */
                        result.Initialize(4409, AddrAttribute.GroupS, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Flash, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 2, 0, true, new Guid("3218DFF9-79CA-4841-A5BE-16DD5D54FC9A"));
                       // The Guid passed to Initialize equals the one in this class's Parameter
                       // attribute. If either is edited alone, the two no longer match.
                       return result;
                   }

                }

                /// <summary>
                ///  Aktor2 Voreinstellung Lichtszenenummer 
                /// </summary>
                [Serializable]
                [Parameter("67B362D7-930A-42E9-8539-70AA1F25E394", Conditional = true)]
                public class Par_ActorSettings2_Lichtszenenummer : Parameter
                {
                    /*---------------------------------------------------------------------
                     * Dies ist nur hier, um eine Konstruktor-Sichtbarkeit von "private" 
                     * zu erzwingen.  Es stellt den generierten Konstruktor durch die 
                     * unerreichbare Deklaration von "sealed" in Frage.
                     *---------------------------------------------------------------------*/
                    Par_ActorSettings2_Lichtszenenummer() {
                    }

                    /// <summary>
                    /// Gate for actor 2's light-scene-number variant, keyed to group-type code 4.
                    /// The codes do not follow declaration order: this class uses 4 while the
                    /// two-byte class declared after it uses 3.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Both lookups are keyed by '+'-joined path strings. Any change to either
                        // key string changes which entry is read, so the keys must match those
                        // under which the object count and actor 2's group type are stored.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) &&
                                ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 4)))
                            return true;
                        else
                            return false;
                    }

                   /// <summary>
                   /// Produces actor 2's light-scene-number parameter with the same first argument
                   /// 4409 and actor index 2 as the other actor 2 variants. Only the value-type
                   /// name and the Guid set it apart.
                   /// </summary>
                   public static Par_ActorSettings2_Lichtszenenummer Create()
                   {
                       // The private constructor body is empty, so the object's state comes
                       // entirely from the Initialize call below.
                       Par_ActorSettings2_Lichtszenenummer result = new Par_ActorSettings2_Lichtszenenummer();
                       /*
                        * Page_General.Par_ActorSettings
                        * 
                        * Aktor2 Voreinstellung Lichtszenenummer
                        * Var_FloatValue_1_32
                        * 2
                        * 
                         */
                        result.Initialize(4409, AddrAttribute.GroupS, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Flash, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 2, 0, true, new Guid("67B362D7-930A-42E9-8539-70AA1F25E394"));
                       return result;
                   }

                }

                /// <summary>
                ///  Aktor2 Voreinstellung 2 Byte(s) 
                /// </summary>
                [Serializable]
                [Parameter("69816279-FCD0-442B-B6F0-0901B1E78DB7", Conditional = true)]
                public class Par_ActorSettings2_2Byte : Parameter
                {
                    /*---------------------------------------------------------------------
                     * Dies ist nur hier, um eine Konstruktor-Sichtbarkeit von "private" 
                     * zu erzwingen.  Es stellt den generierten Konstruktor durch die 
                     * unerreichbare Deklaration von "sealed" in Frage.
                     *---------------------------------------------------------------------*/
                    Par_ActorSettings2_2Byte() {
                    }

                    /// <summary>
                    /// Gate for actor 2's two-byte variant, matching group-type code 3, although
                    /// this class is declared after the code 4 variant.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects 5 and ActorGroupType2 at 3, this returns true. With
                        // NumberOfObjects 1 it returns false whatever the group type, because the
                        // second test is skipped.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) &&
                                ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3)))
                            return true;
                        else
                            return false;
                    }

                   /// <summary>
                   /// Builds actor 2's two-byte variant. Like its siblings, it passes
                   /// AddrAttribute.GroupS, 5, ParamType.Flash and the same large limit value
                   /// twice, once as ulong and once as long.
                   /// </summary>
                   public static Par_ActorSettings2_2Byte Create()
                   {
                       Par_ActorSettings2_2Byte result = new Par_ActorSettings2_2Byte();
                       /*
                        * Page_General.Par_ActorSettings
                        * 
                        * Aktor2 Voreinstellung 2 Byte(s)
                        * Var_Float20_100
                        * 2
                        * 
                         */
                        result.Initialize(4409, AddrAttribute.GroupS, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Flash, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 2, 0, true, new Guid("69816279-FCD0-442B-B6F0-0901B1E78DB7"));
                       // Returns a new instance each call, so two calls produce two distinct
                       // parameter objects with identical settings.
                       return result;
                   }

                }

                /// <summary>
                ///  Aktor3 Voreinstellung On/Off 
                /// </summary>
                [Serializable]
                [Parameter("07817F5A-B144-4EDF-A562-F626B5476A37", Conditional = true)]
                public class Par_ActorSettings3OnOff : Parameter
                {
                    /*---------------------------------------------------------------------
                     * Dies ist nur hier, um eine Konstruktor-Sichtbarkeit von "private" 
                     * zu erzwingen.  Es stellt den generierten Konstruktor durch die 
                     * unerreichbare Deklaration von "sealed" in Frage.
                     *---------------------------------------------------------------------*/
                    Par_ActorSettings3OnOff() {
                    }

                    /// <summary>
                    /// Gate for actor 3's on/off variant. The threshold rises to 3 and the lookup
                    /// moves to ActorGroupType3, so actor 3's variants all report false once the
                    /// object count drops below 3, whatever their group type says.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects 3 and ActorGroupType3 at 0, this returns true. With
                        // NumberOfObjects 2 and the same group type, it returns false, and
                        // ActorGroupType3 is not read at all.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3) &&
                                ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0)))
                            return true;
                        else
                            return false;
                    }

                   /// <summary>
                   /// Factory for actor 3's on/off variant. Actor 3's variants pass 4414 as the
                   /// first argument, 5 more than actor 2's 4409, and 3 as the actor index, which
                   /// matches the CanCreate threshold.
                   /// </summary>
                   public static Par_ActorSettings3OnOff Create()
                   {
                       Par_ActorSettings3OnOff result = new Par_ActorSettings3OnOff();
                       /*
                        * Page_General.Par_ActorSettings
                        * 
                        * Aktor3 Voreinstellung On/Off
                        * Var_ActorSettingsOnOff
                        * 3
                        * 
                         */
                        result.Initialize(4414, AddrAttribute.GroupS, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Flash, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 3, 0, true, new Guid("07817F5A-B144-4EDF-A562-F626B5476A37"));
                       // The returned object is new and already initialized. No reference to it is
                       // kept here.
                       return result;
                   }

                }

                /// <summary>
                ///  Aktor3 Voreinstellung % 
                /// </summary>
                [Serializable]
                [Parameter("19E83C91-CA45-4255-9FCC-CBE585F9ED58", Conditional = true)]
                public class Par_ActorSettings3Percent : Parameter
                {
                    /*---------------------------------------------------------------------
                     * Dies ist nur hier, um eine Konstruktor-Sichtbarkeit von "private" 
                     * zu erzwingen.  Es stellt den generierten Konstruktor durch die 
                     * unerreichbare Deklaration von "sealed" in Frage.
                     *---------------------------------------------------------------------*/
                    Par_ActorSettings3Percent() {
                    }

                    /// <summary>
                    /// Gate for actor 3's percent variant, matching code 1. It differs from actor
                    /// 2's percent gate only in the threshold 3 and the key ending in GroupType3.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects 4 and ActorGroupType3 at 1, this returns true. The
                        // count check uses >=, so any count above 3 also passes the first test.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3) &&
                                ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1)))
                            return true;
                        else
                            return false;
                    }

                   /// <summary>
                   /// Builds actor 3's percent parameter with first argument 4414 and index 3.
                   /// Apart from those two values, the value-type name and the Guid, the arguments
                   /// are the same as actor 2's percent variant.
                   /// </summary>
                   public static Par_ActorSettings3Percent Create()
                   {
                       Par_ActorSettings3Percent result = new Par_ActorSettings3Percent();
                       /*
                        * Page_General.Par_ActorSettings
                        * 
                        * Aktor3 Voreinstellung %
                        * Var_ActorSettingsPercent
                        * 3
                        * 
                         */
                        result.Initialize(4414, AddrAttribute.GroupS, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Flash, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 3, 0, true, new Guid("19E83C91-CA45-4255-9FCC-CBE585F9ED58"));
                       // Returns the new instance. Create is static and stores nothing, so callers
                       // own the result.
                       return result;
                   }

                }

                /// <summary>
                ///  Aktor3 Voreinstellung 0..255 
                /// </summary>
                [Serializable]
                [Parameter("A498F4E9-F4D4-45E9-9EB1-348A4729E481", Conditional = true)]
                public class Par_ActorSettings3_0_255 : Parameter
                {
                    /*---------------------------------------------------------------------
                     * Dies ist nur hier, um eine Konstruktor-Sichtbarkeit von "private" 
                     * zu erzwingen.  Es stellt den generierten Konstruktor durch die 
                     * unerreichbare Deklaration von "sealed" in Frage.
                     *---------------------------------------------------------------------*/
                    Par_ActorSettings3_0_255() {
                    }

                    /// <summary>
                    /// Gate for actor 3's 0..255 variant, code 2. Since actor 3's gates test codes
                    /// 0 to 4, a group type outside that range makes all of them return false.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects 3 and ActorGroupType3 at 2, this returns true.
                        // Changing the group type to 3 moves the match to the two-byte class.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3) &&
                                ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 2)))
                            return true;
                        else
                            return false;
                    }

                   /// <summary>
                   /// Factory for actor 3's 0..255 variant, with first argument 4414 and index 3,
                   /// like the other actor 3 factories.
                   /// </summary>
                   public static Par_ActorSettings3_0_255 Create()
                   {
                       // The constructor is private and empty, so this line only allocates.
                       // Initialize must follow for the object to carry any settings.
                       Par_ActorSettings3_0_255 result = new Par_ActorSettings3_0_255();
                       /*
                        * Page_General.Par_ActorSettings
                        * 
                        * Aktor3 Voreinstellung 0..255
                        * Var_Float_0_255
                        * 3
                        * 
                         */
                        result.Initialize(4414, AddrAttribute.GroupS, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Flash, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 3, 0, true, new Guid("A498F4E9-F4D4-45E9-9EB1-348A4729E481"));
                       return result;
                   }

                }

                /// <summary>
                ///  Aktor3 Voreinstellung Lichtszenenummer  
                /// </summary>
                [Serializable]
                [Parameter("B5091DE4-3341-4FBB-BF81-67B270E15A53", Conditional = true)]
                public class Par_ActorSettings3_Lichtszenenummer : Parameter
                {
                    /*---------------------------------------------------------------------
                     * Dies ist nur hier, um eine Konstruktor-Sichtbarkeit von "private" 
                     * zu erzwingen.  Es stellt den generierten Konstruktor durch die 
                     * unerreichbare Deklaration von "sealed" in Frage.
                     *---------------------------------------------------------------------*/
                    Par_ActorSettings3_Lichtszenenummer() {
                    }

                    /// <summary>
                    /// Gate for actor 3's light-scene-number variant, code 4, again out of
                    /// declaration order with the two-byte code 3.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects 6 and ActorGroupType3 at 4, this returns true,
                        // because the threshold of 3 is exceeded and the code matches.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3) &&
                                ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 4)))
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds actor 3's light-scene-number parameter with the shared actor 3 values
                    /// 4414 and 3. Its value-type name matches actor 2's light-scene-number
                    /// variant.
                    /// </summary>
                    public static Par_ActorSettings3_Lichtszenenummer Create()
                    {
                        Par_ActorSettings3_Lichtszenenummer result = new Par_ActorSettings3_Lichtszenenummer();
                        /*
                         * Page_General.Par_ActorSettings
                         * 
                         * Aktor3 Voreinstellung Lichtszenenummer
                         * Var_FloatValue_1_32
                         * 3
                         * 
                          */
                        result.Initialize(4414, AddrAttribute.GroupS, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Flash, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 3, 0, true, new Guid("B5091DE4-3341-4FBB-BF81-67B270E15A53"));
                        // Returns the initialized instance to the caller.
                        return result;
                    
                    }
                }

                /// <summary>
                ///  Aktor3 Voreinstellung 2 Byte(s) 
                /// </summary>
                [Serializable]
                [Parameter("A9305486-AA9E-443A-94C5-AF5BAEBCE7D0", Conditional = true)]
                public class Par_ActorSettings3_2Byte : Parameter
                {
                    /*---------------------------------------------------------------------
                     * Dies ist nur hier, um eine Konstruktor-Sichtbarkeit von "private" 
                     * zu erzwingen.  Es stellt den generierten Konstruktor durch die 
                     * unerreichbare Deklaration von "sealed" in Frage.
                     *---------------------------------------------------------------------*/
                    Par_ActorSettings3_2Byte() {
                    }

                    /// <summary>
                    /// Gate for actor 3's two-byte variant, code 3. Like every gate here, it
                    /// returns a plain bool and has no side effects.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects 3 and ActorGroupType3 at 3, both tests pass and
                        // this returns true.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3) &&
                                ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3)))
                            return true;
                        else
                            return false;
                    }

                   /// <summary>
                   /// Factory for actor 3's two-byte variant. It passes 4414 and 3, plus the same
                   /// fixed arguments used by every factory in this file.
                   /// </summary>
                   public static Par_ActorSettings3_2Byte Create()
                   {
                       Par_ActorSettings3_2Byte result = new Par_ActorSettings3_2Byte();
                       /*
                        * Page_General.Par_ActorSettings
                        * 
                        * Aktor3 Voreinstellung 2 Byte(s)
                        * Var_Float20_100
                        * 3
                        * 
                         */
                        result.Initialize(4414, AddrAttribute.GroupS, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Flash, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 3, 0, true, new Guid("A9305486-AA9E-443A-94C5-AF5BAEBCE7D0"));
                       // Each call returns a separate object, even though every one built here has
                       // identical settings.
                       return result;
                   }

                }

                /// <summary>
                ///  Aktor4 Voreinstellung On/Off 
                /// </summary>
                [Serializable]
                [Parameter("85A025E2-5DB7-4FB9-B2B1-02C883B729A4", Conditional = true)]
                public class Par_ActorSettings4OnOff : Parameter
                {
                    /*---------------------------------------------------------------------
                     * Dies ist nur hier, um eine Konstruktor-Sichtbarkeit von "private" 
                     * zu erzwingen.  Es stellt den generierten Konstruktor durch die 
                     * unerreichbare Deklaration von "sealed" in Frage.
                     *---------------------------------------------------------------------*/
                    Par_ActorSettings4OnOff() {
                    }

                    /// <summary>
                    /// Gate for actor 4's on/off variant. The threshold is 4 and the key ends in
                    /// GroupType4, so actor 4's classes need at least four configured objects.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects 3, the first test fails and ActorGroupType4 is not
                        // read. With 4 objects and ActorGroupType4 at 0, this returns true.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4) &&
                                ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0)))
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Factory for actor 4's on/off variant. It passes 4419 as the first argument,
                    /// which continues the step of 5 per actor (4409, 4414, 4419), and 4 as the
                    /// actor index.
                    /// </summary>
                    public static Par_ActorSettings4OnOff Create()
                    {
                        Par_ActorSettings4OnOff result = new Par_ActorSettings4OnOff();
                        /*
                         * Page_General.Par_ActorSettings
                         * 
                         * Aktor4 Voreinstellung On/Off
                         * Var_ActorSettingsOnOff
                         * 4
                         * 
                          */
                        result.Initialize(4419, AddrAttribute.GroupS, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Flash, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 4, 0, true, new Guid("85A025E2-5DB7-4FB9-B2B1-02C883B729A4"));
                        // Returns the new instance. Nothing in this method checks the gate, so the
                        // result does not prove the parameter applies.
                        return result;
                    
                    }
                }

                /// <summary>
                ///  Aktor4 Voreinstellung % 
                /// </summary>
                [Serializable]
                [Parameter("C053F2B8-F5FA-4A3C-AAB2-7AED688A5132", Conditional = true)]
                public class Par_ActorSettings4Percent : Parameter
                {
                    /*---------------------------------------------------------------------
                     * Dies ist nur hier, um eine Konstruktor-Sichtbarkeit von "private" 
                     * zu erzwingen.  Es stellt den generierten Konstruktor durch die 
                     * unerreichbare Deklaration von "sealed" in Frage.
                     *---------------------------------------------------------------------*/
                    Par_ActorSettings4Percent() {
                    }

                    /// <summary>
                    /// Gate for actor 4's percent variant, matching code 1 in ActorGroupType4.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects 4 and ActorGroupType4 at 1, this returns true. With
                        // ActorGroupType4 at 0, the on/off class matches instead.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4) &&
                                ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 1)))
                            return true;
                        else
                            return false;
                    }

                   /// <summary>
                   /// Builds actor 4's percent parameter with first argument 4419 and index 4.
                   /// </summary>
                   public static Par_ActorSettings4Percent Create()
                   {
                       Par_ActorSettings4Percent result = new Par_ActorSettings4Percent();
                       /*
                        * Page_General.Par_ActorSettings
                        * 
                        * Aktor4 Voreinstellung %
                        * Var_ActorSettingsPercent
                        * 4
                        * 
                         */
                        result.Initialize(4419, AddrAttribute.GroupS, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Flash, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 4, 0, true, new Guid("C053F2B8-F5FA-4A3C-AAB2-7AED688A5132"));
                       // Returns the initialized object.
                       return result;
                   }

                }

                /// <summary>
                ///  Aktor4 Voreinstellung 0..255 
                /// </summary>
                [Serializable]
                [Parameter("EB70546B-3E51-4D71-89EA-D5E462713C1B", Conditional = true)]
                public class Par_ActorSettings4_0_255 : Parameter
                {
                    /*---------------------------------------------------------------------
                     * Dies ist nur hier, um eine Konstruktor-Sichtbarkeit von "private" 
                     * zu erzwingen.  Es stellt den generierten Konstruktor durch die 
                     * unerreichbare Deklaration von "sealed" in Frage.
                     *---------------------------------------------------------------------*/
                    Par_ActorSettings4_0_255() {
                    }

                    /// <summary>
                    /// Gate for actor 4's 0..255 variant, matching code 2. It shares the threshold
                    /// of 4 with every actor 4 gate.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects 5 and ActorGroupType4 at 2, this returns true. With
                        // NumberOfObjects 4 and ActorGroupType4 at 4, it returns false and the
                        // light-scene-number class returns true.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4) &&
                                ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 2)))
                            return true;
                        else
                            return false;
                    }

                   /// <summary>
                   /// Factory for actor 4's 0..255 variant, passing 4419 and 4 like the other actor
                   /// 4 factories.
                   /// </summary>
                   public static Par_ActorSettings4_0_255 Create()
                   {
                       Par_ActorSettings4_0_255 result = new Par_ActorSettings4_0_255();
                       /*
                        * Page_General.Par_ActorSettings
                        * 
                        * Aktor4 Voreinstellung 0..255
                        * Var_Float_0_255
                        * 4
                        * 
                         */
                        result.Initialize(4419, AddrAttribute.GroupS, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Flash, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 4, 0, true, new Guid("EB70546B-3E51-4D71-89EA-D5E462713C1B"));
                       // Returns the new instance. The Guid given to Initialize equals the Guid in
                       // this class's attribute.
                       return result;
                   }

                }

                /// <summary>
                ///  Aktor4 Voreinstellung Lichtszenenummer 
                /// </summary>
                [Serializable]
                [Parameter("A3A05A86-12EA-4C4B-A643-3D16C293399B", Conditional = true)]
                public class Par_ActorSettings4_Lichtszenenummer : Parameter
                {
                    /*---------------------------------------------------------------------
                     * Dies ist nur hier, um eine Konstruktor-Sichtbarkeit von "private" 
                     * zu erzwingen.  Es stellt den generierten Konstruktor durch die 
                     * unerreichbare Deklaration von "sealed" in Frage.
                     *---------------------------------------------------------------------*/
                    Par_ActorSettings4_Lichtszenenummer() {
                    }

                    /// <summary>
                    /// Gate for actor 4's light-scene-number variant, code 4. Here the code happens
                    /// to equal the actor number, but that is a coincidence of these values, not a
                    /// rule.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects 4 and ActorGroupType4 at 4, this returns true. With
                        // NumberOfObjects 2, it returns false without reading the group type.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4) &&
                                ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 4)))
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds actor 4's light-scene-number parameter with 4419 and index 4.
                    /// </summary>
                    public static Par_ActorSettings4_Lichtszenenummer Create()
                    {
                        Par_ActorSettings4_Lichtszenenummer result = new Par_ActorSettings4_Lichtszenenummer();
                        /*
                         * Page_General.Par_ActorSettings
                         * 
                         * Aktor4 Voreinstellung Lichtszenenummer
                         * Var_FloatValue_1_32
                         * 4
                         * 
                          */
                        result.Initialize(4419, AddrAttribute.GroupS, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Flash, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 4, 0, true, new Guid("A3A05A86-12EA-4C4B-A643-3D16C293399B"));
                        // Returns the initialized object to the caller.
                        return result;
                    
                    }
                }

                /// <summary>
                ///  Aktor4 Voreinstellung 2 Byte(s) 
                /// </summary>
                [Serializable]
                [Parameter("2731E848-A73B-48DA-948B-E6877C6005C5", Conditional = true)]
                public class Par_ActorSettings4_2Byte : Parameter
                {
                    /*---------------------------------------------------------------------
                     * Dies ist nur hier, um eine Konstruktor-Sichtbarkeit von "private" 
                     * zu erzwingen.  Es stellt den generierten Konstruktor durch die 
                     * unerreichbare Deklaration von "sealed" in Frage.
                     *---------------------------------------------------------------------*/
                    Par_ActorSettings4_2Byte() {
                    }

                    /// <summary>
                    /// Gate for actor 4's two-byte variant, code 3.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects 4 and ActorGroupType4 at 3, this returns true, and
                        // no other actor 4 gate does for that state.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4) &&
                                ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 3)))
                            return true;
                        else
                            return false;
                    }

                   /// <summary>
                   /// Factory for actor 4's two-byte variant, with first argument 4419 and index 4.
                   /// </summary>
                   public static Par_ActorSettings4_2Byte Create()
                   {
                       Par_ActorSettings4_2Byte result = new Par_ActorSettings4_2Byte();
                       /*
                        * Page_General.Par_ActorSettings
                        * 
                        * Aktor4 Voreinstellung 2 Byte(s)
                        * Var_Float20_100
                        * 4
                        * 
                         */
                        result.Initialize(4419, AddrAttribute.GroupS, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Flash, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 4, 0, true, new Guid("2731E848-A73B-48DA-948B-E6877C6005C5"));
                       // Returns the new instance.
                       return result;
                   }

                }

                /// <summary>
                ///  Aktor5 Voreinstellung On/Off 
                /// </summary>
                [Serializable]
                [Parameter("35089044-A2AD-41F8-9DD6-F413CB1D6A18", Conditional = true)]
                public class Par_ActorSettings5OnOff : Parameter
                {
                    /*---------------------------------------------------------------------
                     * Dies ist nur hier, um eine Konstruktor-Sichtbarkeit von "private" 
                     * zu erzwingen.  Es stellt den generierten Konstruktor durch die 
                     * unerreichbare Deklaration von "sealed" in Frage.
                     *---------------------------------------------------------------------*/
                    Par_ActorSettings5OnOff() {
                    }

                    /// <summary>
                    /// Gate for actor 5's on/off variant. It needs at least five configured objects
                    /// and ActorGroupType5 at 0.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects 5 and ActorGroupType5 at 0, this returns true. With
                        // NumberOfObjects 4, the first test fails, so no actor 5 gate passes.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) &&
                                ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0)))
                            return true;
                        else
                            return false;
                    }

                   /// <summary>
                   /// Factory for actor 5's on/off variant. It passes 4424 (4419 + 5) as the first
                   /// argument and 5 as the actor index.
                   /// </summary>
                   public static Par_ActorSettings5OnOff Create()
                   {
                       Par_ActorSettings5OnOff result = new Par_ActorSettings5OnOff();
                       /*
                        * Page_General.Par_ActorSettings
                        * 
                        * Aktor5 Voreinstellung On/Off
                        * Var_ActorSettingsOnOff
                        * 5
                        * 
                         */
                        result.Initialize(4424, AddrAttribute.GroupS, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Flash, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 5, 0, true, new Guid("35089044-A2AD-41F8-9DD6-F413CB1D6A18"));
                       // Returns the initialized object.
                       return result;
                   }

                }

                /// <summary>
                ///  Aktor5 Voreinstellung % 
                /// </summary>
                [Serializable]
                [Parameter("08AB3BA1-D23B-4078-BA7E-665064A1DA55", Conditional = true)]
                public class Par_ActorSettings5Percent : Parameter
                {
                    /*---------------------------------------------------------------------
                     * Dies ist nur hier, um eine Konstruktor-Sichtbarkeit von "private" 
                     * zu erzwingen.  Es stellt den generierten Konstruktor durch die 
                     * unerreichbare Deklaration von "sealed" in Frage.
                     *---------------------------------------------------------------------*/
                    Par_ActorSettings5Percent() {
                    }

                    /// <summary>
                    /// Gate for actor 5's percent variant, code 1.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects 6 and ActorGroupType5 at 1, this returns true,
                        // because 6 meets the >= 5 test.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) &&
                                ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 1)))
                            return true;
                        else
                            return false;
                    }

                   /// <summary>
                   /// Builds actor 5's percent parameter with 4424 and index 5. The third argument
                   /// is also 5 here, but in every factory in this file that argument stays 5
                   /// whatever the actor.
                   /// </summary>
                   public static Par_ActorSettings5Percent Create()
                   {
                       Par_ActorSettings5Percent result = new Par_ActorSettings5Percent();
                       /*
                        * Page_General.Par_ActorSettings
                        * 
                        * Aktor5 Voreinstellung %
                        * Var_ActorSettingsPercent
                        * 5
                        * 
                         */
                        result.Initialize(4424, AddrAttribute.GroupS, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Flash, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 5, 0, true, new Guid("08AB3BA1-D23B-4078-BA7E-665064A1DA55"));
                       // Returns the new instance.
                       return result;
                   }

                }

                /// <summary>
                ///  Aktor5 Voreinstellung 0..255 
                /// </summary>
                [Serializable]
                [Parameter("AD6CD03E-A32F-4C34-9E4E-6D8320004B90", Conditional = true)]
                public class Par_ActorSettings5_0_255 : Parameter
                {
                    /*---------------------------------------------------------------------
                     * Dies ist nur hier, um eine Konstruktor-Sichtbarkeit von "private" 
                     * zu erzwingen.  Es stellt den generierten Konstruktor durch die 
                     * unerreichbare Deklaration von "sealed" in Frage.
                     *---------------------------------------------------------------------*/
                    Par_ActorSettings5_0_255() {
                    }

                    /// <summary>
                    /// Gate for actor 5's 0..255 variant, code 2.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects 5 and ActorGroupType5 at 2, this returns true. With
                        // ActorGroupType5 at 1, the percent class matches instead.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) &&
                                ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 2)))
                            return true;
                        else
                            return false;
                    }

                   /// <summary>
                   /// Factory for actor 5's 0..255 variant, passing 4424 and 5.
                   /// </summary>
                   public static Par_ActorSettings5_0_255 Create()
                   {
                       Par_ActorSettings5_0_255 result = new Par_ActorSettings5_0_255();
                       /*
                        * Page_General.Par_ActorSettings
                        * 
                        * Aktor5 Voreinstellung 0..255
                        * Var_Float_0_255
                        * 5
                        * 
                         */
                        result.Initialize(4424, AddrAttribute.GroupS, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Flash, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 5, 0, true, new Guid("AD6CD03E-A32F-4C34-9E4E-6D8320004B90"));
                       // Returns the initialized instance.
                       return result;
                   }

                }

                /// <summary>
                ///  Aktor5 Voreinstellung Lichtszenenummer 
                /// </summary>
                [Serializable]
                [Parameter("E80BEFE1-5968-429D-8C05-1C867C27AFC4", Conditional = true)]
                public class Par_ActorSettings5_Lichtszenenummer : Parameter
                {
                    /*---------------------------------------------------------------------
                     * Dies ist nur hier, um eine Konstruktor-Sichtbarkeit von "private" 
                     * zu erzwingen.  Es stellt den generierten Konstruktor durch die 
                     * unerreichbare Deklaration von "sealed" in Frage.
                     *---------------------------------------------------------------------*/
                    Par_ActorSettings5_Lichtszenenummer() {
                    }

                    /// <summary>
                    /// Gate for actor 5's light-scene-number variant, code 4.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects 5 and ActorGroupType5 at 4, this returns true. With
                        // a group type of 5, no actor 5 gate matches, because the codes stop at 4.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) &&
                                ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 4)))
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds actor 5's light-scene-number parameter with 4424 and index 5.
                    /// </summary>
                    public static Par_ActorSettings5_Lichtszenenummer Create()
                    {
                        Par_ActorSettings5_Lichtszenenummer result = new Par_ActorSettings5_Lichtszenenummer();
                        /*
                         * Page_General.Par_ActorSettings
                         * 
                         * Aktor5 Voreinstellung Lichtszenenummer
                         * Var_FloatValue_1_32
                         * 5
                         * 
                          */
                        result.Initialize(4424, AddrAttribute.GroupS, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Flash, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 5, 0, true, new Guid("E80BEFE1-5968-429D-8C05-1C867C27AFC4"));
                        // Returns the new instance.
                        return result;
                    
                    }
                }

                /// <summary>
                ///  Aktor5 Voreinstellung 2 Byte(s) 
                /// </summary>
                [Serializable]
                [Parameter("A18B60A6-A07D-4C48-A7B7-C9421BF4B454", Conditional = true)]
                public class Par_ActorSettings5_2Byte : Parameter
                {
                    /*---------------------------------------------------------------------
                     * Dies ist nur hier, um eine Konstruktor-Sichtbarkeit von "private" 
                     * zu erzwingen.  Es stellt den generierten Konstruktor durch die 
                     * unerreichbare Deklaration von "sealed" in Frage.
                     *---------------------------------------------------------------------*/
                    Par_ActorSettings5_2Byte() {
                    }

                    /// <summary>
                    /// Gate for actor 5's two-byte variant, code 3.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects 5 and ActorGroupType5 at 3, this returns true.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) &&
                                ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 3)))
                            return true;
                        else
                            return false;
                    }

                   /// <summary>
                   /// Factory for actor 5's two-byte variant, passing 4424 and 5 with the shared
                   /// fixed arguments.
                   /// </summary>
                   public static Par_ActorSettings5_2Byte Create()
                   {
                       Par_ActorSettings5_2Byte result = new Par_ActorSettings5_2Byte();
                       /*
                        * Page_General.Par_ActorSettings
                        * 
                        * Aktor5 Voreinstellung 2 Byte(s)
                        * Var_Float20_100
                        * 5
                        * 
                         */
                        result.Initialize(4424, AddrAttribute.GroupS, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Flash, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 5, 0, true, new Guid("A18B60A6-A07D-4C48-A7B7-C9421BF4B454"));
                       // Returns the initialized object.
                       return result;
                   }

                }

                /// <summary>
                ///  Aktor6 Voreinstellung On/Off 
                /// </summary>
                [Serializable]
                [Parameter("3F21BBA1-B641-4B61-9882-B31400329741", Conditional = true)]
                public class Par_ActorSettings6OnOff : Parameter
                {
                    /*---------------------------------------------------------------------
                     * Dies ist nur hier, um eine Konstruktor-Sichtbarkeit von "private" 
                     * zu erzwingen.  Es stellt den generierten Konstruktor durch die 
                     * unerreichbare Deklaration von "sealed" in Frage.
                     *---------------------------------------------------------------------*/
                    Par_ActorSettings6OnOff() {
                    }

                    /// <summary>
                    /// Gate for actor 6's on/off variant. It requires at least six configured
                    /// objects, the highest threshold in this file, and ActorGroupType6 at 0.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects 6 and ActorGroupType6 at 0, this returns true. With
                        // 5 objects it returns false, and ActorGroupType6 is not read.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) &&
                                ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0)))
                            return true;
                        else
                            return false;
                    }

                   /// <summary>
                   /// Factory for actor 6's on/off variant. It passes 4429 (4424 + 5) as the first
                   /// argument and 6 as the actor index.
                   /// </summary>
                   public static Par_ActorSettings6OnOff Create()
                   {
                       Par_ActorSettings6OnOff result = new Par_ActorSettings6OnOff();
                       /*
                        * Page_General.Par_ActorSettings
                        * 
                        * Aktor6 Voreinstellung On/Off
                        * Var_ActorSettingsOnOff
                        * 6
                        * 
                         */
                        result.Initialize(4429, AddrAttribute.GroupS, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Flash, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 6, 0, true, new Guid("3F21BBA1-B641-4B61-9882-B31400329741"));
                       // Returns the new instance.
                       return result;
                   }

                }

                /// <summary>
                ///  Aktor6 Voreinstellung % 
                /// </summary>
                [Serializable]
                [Parameter("52B17FC4-3E6A-4BA6-8549-E65F000DA988", Conditional = true)]
                public partial class Par_ActorSettings6Percent : Parameter
                {
                    /*---------------------------------------------------------------------
                     * Dies ist nur hier, um eine Konstruktor-Sichtbarkeit von "private" 
                     * zu erzwingen.  Es stellt den generierten Konstruktor durch die 
                     * unerreichbare Deklaration von "sealed" in Frage.
                     *---------------------------------------------------------------------*/
                    Par_ActorSettings6Percent() {
                    }

                    /// <summary>
                    /// Gate for actor 6's percent variant, matching code 1 in ActorGroupType6 once
                    /// at least six objects are configured. Like the other gates, it only reads the
                    /// two lookups.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // With NumberOfObjects 6 and ActorGroupType6 at 1, this returns true. With
                        // ActorGroupType6 at 0, the on/off class matches instead.
                        if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) &&
                                ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 1)))
                            return true;
                        else
                            return false;
                    }

                }
            }
        }

    }
}
