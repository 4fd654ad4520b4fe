/*
 * Defines conditional parameter classes, nested in the light-scene column, one for each pairing of
 * actor group (3 to 7) and actor-type code found here. Each class has a static CanCreate gate that
 * reads the global object count and that group's actor-type value from ParameterValueList. Every
 * class except the group-7 scene-number one also has a static Create factory, which builds the
 * object through a private constructor and then calls Parameter.Initialize. Create does not test
 * the condition itself, so CanCreate has to be checked first. The classes of one group test
 * different type codes against a single stored value, so at most one of them passes for that group
 * at a time.
 */
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
    public partial class App_LightSceneActor : Application
	{
        public partial class Matrix_LightScene : Parameter
		{
            public partial class Col_LightScene16 : Parameter
			{				
				#region List<Parameter> Columns
				// ##ClassGenerator#
				// Par_ComObject Col "KO-Nr." "EA53373D-96DF-4397-B0CA-F8CDFDCD9DB0" Var_FloatValue_1_32 0 3000 "16 34 52 70 88 106 124 142 160 178 196 214 232 250 268 286 304" false
                [System.Serializable]
                [ParameterAttribute("EA53373D-96DF-4397-B0CA-F8CDFDCD9DB0", Conditional = true)]
                public class Par_ActorSettings3_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// The constructor is private, so the only way to get an instance is the static
                    /// Create in this class, which can still call it.
                    /// </summary>
                    private Par_ActorSettings3_Lichtszenenummer () {}

                    /// <summary>
                    /// This is the condition for showing this parameter. Create repeats none of
                    /// this test, so callers check CanCreate before calling Create.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Both tests must hold. For example, a global object count of 2 gives
                        // false whatever group 3's type is. A count of 3 with type 4 gives true. A
                        // count of 3 with type 3 gives false here and true for
                        // Par_ActorSettings3_2Byte instead.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 4)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Every call builds and initializes a new object. Nothing is cached, so two
                    /// calls return two separate instances.
                    /// </summary>
                    public static Par_ActorSettings3_Lichtszenenummer Create() 
                    {
                        // The fully qualified nested name points at this same class. It compiles
                        // because the private constructor is called from inside the class.
                        Par_ActorSettings3_Lichtszenenummer par = new App_LightSceneActor.Matrix_LightScene.Col_LightScene16.Par_ActorSettings3_Lichtszenenummer();
                        // Within group 3, both classes pass the same leading 3014, the same group
                        // index 3 and the same label. Only the value-type name and the GUID
                        // differ. The GUID here is the same one given in the ParameterAttribute
                        // above. The label is read from resources under Text_AktorVoreinstellung
                        // on each call.
                        par.Initialize(
                            3014, 
                            AddrAttribute.IsParameter, 
                            5,
                            0xFFFFFFFFFF, 
                            0x00, 
                            (long)0xFFFFFFFFFF, 
                            ParamType.dpst_FloatValue, 
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                            "Var_FloatValue_1_32", 
                            3, 
                            0, 
                            true,
                            new System.Guid("EA53373D-96DF-4397-B0CA-F8CDFDCD9DB0"));
                        // The object is handed back only after Initialize has run on it.
                        return par;
                    }
                } 
				// ##ClassGenerator#
				// Par_ComObject Col "Wert KO-Nr." "059EA709-7726-4C86-AF04-37ABBC4AF3FE" Var_Float20_100 0 3000 "16 34 52 70 88 106 124 142 160 178 196 214 232 250 268 286 304" false
                [System.Serializable]
                [ParameterAttribute("059EA709-7726-4C86-AF04-37ABBC4AF3FE", Conditional = true)]
                public class Par_ActorSettings3_2Byte : Parameter
                {
                    /// <summary>
                    /// Private like its siblings, so instances come only from Create below.
                    /// </summary>
                    private Par_ActorSettings3_2Byte () {}

                    /// <summary>
                    /// This is the group 3 check for type code 3, the code that selects the
                    /// Var_Float20_100 value type.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // For example, a count of 4 with group 3 at type 3 gives true. The same
                        // count with type 4 gives false here, and the scene-number class of group
                        // 3 qualifies instead.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// This factory does not call CanCreate. A call made while the condition is
                    /// false still returns an initialized object.
                    /// </summary>
                    public static Par_ActorSettings3_2Byte Create() 
                    {
                        // Creates the instance through the private constructor before any settings
                        // are applied.
                        Par_ActorSettings3_2Byte par = new App_LightSceneActor.Matrix_LightScene.Col_LightScene16.Par_ActorSettings3_2Byte();
                        // All arguments are the same as in the group 3 scene-number class except
                        // two: the value-type name Var_Float20_100 and this class's GUID, which
                        // matches its ParameterAttribute.
                        par.Initialize(
                            3014, 
                            AddrAttribute.IsParameter, 
                            5,
                            0xFFFFFFFFFF, 
                            0x00, 
                            (long)0xFFFFFFFFFF, 
                            ParamType.dpst_FloatValue, 
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                            "Var_Float20_100", 
                            3, 
                            0, 
                            true,
                            new System.Guid("059EA709-7726-4C86-AF04-37ABBC4AF3FE"));
                        // Returns the object with Initialize already applied.
                        return par;
                    }
                } 
				// ##ClassGenerator#
				// Par_ComObject Col "KO-Nr." "BE214644-21A6-492C-BF39-A0B4D635CAF6" Var_ActorSettingsOnOff 0 3005 "16 34 52 70 88 106 124 142 160 178 196 214 232 250 268 286 304" false
                [System.Serializable]
                [ParameterAttribute("BE214644-21A6-492C-BF39-A0B4D635CAF6", Conditional = true)]
                public class Par_ActorSettings4OnOff : Parameter
                {
                    /// <summary>
                    /// Only the static Create of this class can reach this constructor.
                    /// </summary>
                    private Par_ActorSettings4OnOff () {}

                    /// <summary>
                    /// Group 4 starts here. Every group-4 gate needs a global object count of at
                    /// least 4.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Type code 0 pairs with the Var_ActorSettingsOnOff value type. For
                        // example, a count of 3 fails even when group 4's type is 0, because the
                        // threshold follows the group number.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds a group 4 on/off parameter each time it is called. Nothing is shared
                    /// between calls.
                    /// </summary>
                    public static Par_ActorSettings4OnOff Create() 
                    {
                        // Makes the instance first, so Initialize below can set it up before it is
                        // returned.
                        Par_ActorSettings4OnOff par = new App_LightSceneActor.Matrix_LightScene.Col_LightScene16.Par_ActorSettings4OnOff();
                        // The leading number is 3019 for group 4, which is 5 more than group 3's
                        // 3014. The tenth argument moves to 4 along with it. The value type is
                        // Var_ActorSettingsOnOff, yet the parameter type passed is still
                        // ParamType.dpst_FloatValue, as in every class here.
                        par.Initialize(
                            3019, 
                            AddrAttribute.IsParameter, 
                            5,
                            0xFFFFFFFFFF, 
                            0x00, 
                            (long)0xFFFFFFFFFF, 
                            ParamType.dpst_FloatValue, 
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                            "Var_ActorSettingsOnOff", 
                            4, 
                            0, 
                            true,
                            new System.Guid("BE214644-21A6-492C-BF39-A0B4D635CAF6"));
                        // Gives back the initialized on/off parameter.
                        return par;
                    }
                } 
				// ##ClassGenerator#
				// Par_ComObject Col "KO-Nr." "B31F53FB-B1D9-4A5B-A163-32D7138FF739" Var_ActorSettingsPercent 0 3005 "16 34 52 70 88 106 124 142 160 178 196 214 232 250 268 286 304" false
                [System.Serializable]
                [ParameterAttribute("B31F53FB-B1D9-4A5B-A163-32D7138FF739", Conditional = true)]
                public class Par_ActorSettings4Percent : Parameter
                {
                    /// <summary>
                    /// Private, so Create below is the only way to build this class.
                    /// </summary>
                    private Par_ActorSettings4Percent () {}

                    /// <summary>
                    /// This is the group 4 gate for type code 1, which pairs with
                    /// Var_ActorSettingsPercent.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // For example, a count of 6 with group 4 at type 1 gives true. With type 0
                        // it gives false, and Par_ActorSettings4OnOff qualifies instead.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 1)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Returns a new percent parameter for group 4 on each call.
                    /// </summary>
                    public static Par_ActorSettings4Percent Create() 
                    {
                        // Creates the instance through the private constructor.
                        Par_ActorSettings4Percent par = new App_LightSceneActor.Matrix_LightScene.Col_LightScene16.Par_ActorSettings4Percent();
                        // Uses the same 3019 and group 4 as the other group 4 classes. Only the
                        // value-type name and the GUID in the last argument change.
                        par.Initialize(
                            3019, 
                            AddrAttribute.IsParameter, 
                            5,
                            0xFFFFFFFFFF, 
                            0x00, 
                            (long)0xFFFFFFFFFF, 
                            ParamType.dpst_FloatValue, 
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                            "Var_ActorSettingsPercent", 
                            4, 
                            0, 
                            true,
                            new System.Guid("B31F53FB-B1D9-4A5B-A163-32D7138FF739"));
                        // The caller receives the object after Initialize has filled it in.
                        return par;
                    }
                } 
				// ##ClassGenerator#
				// Par_ComObject Col "KO-Nr." "70976793-71C1-45CE-A759-ECFAF39F3DC6" Var_Float_0_255 0 3005 "16 34 52 70 88 106 124 142 160 178 196 214 232 250 268 286 304" false
                [System.Serializable]
                [ParameterAttribute("70976793-71C1-45CE-A759-ECFAF39F3DC6", Conditional = true)]
                public class Par_ActorSettings4_0_255 : Parameter
                {
                    /// <summary>
                    /// Instances can only be made by the static Create of this class.
                    /// </summary>
                    private Par_ActorSettings4_0_255 () {}

                    /// <summary>
                    /// This is the group 4 gate for type code 2, which pairs with Var_Float_0_255.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Both parts must be true. For example, a count of 4 with type 2 passes, a
                        // count of 4 with type 3 does not, and a count of 3 with type 2 does not
                        // either.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 2)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds the group 4 parameter for type code 2, without checking its gate.
                    /// </summary>
                    public static Par_ActorSettings4_0_255 Create() 
                    {
                        // Instantiates through the private constructor before initialization.
                        Par_ActorSettings4_0_255 par = new App_LightSceneActor.Matrix_LightScene.Col_LightScene16.Par_ActorSettings4_0_255();
                        // Same call shape as its group 4 siblings: 3019, group 4 and the shared
                        // label. The value type is Var_Float_0_255, and the GUID is the one in
                        // this class's attribute.
                        par.Initialize(
                            3019, 
                            AddrAttribute.IsParameter, 
                            5,
                            0xFFFFFFFFFF, 
                            0x00, 
                            (long)0xFFFFFFFFFF, 
                            ParamType.dpst_FloatValue, 
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                            "Var_Float_0_255", 
                            4, 
                            0, 
                            true,
                            new System.Guid("70976793-71C1-45CE-A759-ECFAF39F3DC6"));
                        // Returns the initialized instance.
                        return par;
                    }
                } 
				// ##ClassGenerator#
				// Par_ComObject Col "KO-Nr." "F3B6812D-701C-4B45-825C-93B96EF50B2B" Var_FloatValue_1_32 0 3005 "16 34 52 70 88 106 124 142 160 178 196 214 232 250 268 286 304" false
                [System.Serializable]
                [ParameterAttribute("F3B6812D-701C-4B45-825C-93B96EF50B2B", Conditional = true)]
                public class Par_ActorSettings4_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// Private, so construction goes only through Create.
                    /// </summary>
                    private Par_ActorSettings4_Lichtszenenummer () {}

                    /// <summary>
                    /// This is the group 4 gate for type code 4, which uses the Var_FloatValue_1_32
                    /// value type like the group 3 scene-number class.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // For example, a count of 5 with group 4 at type 4 gives true. Group 3's
                        // type value has no effect on this check, even when it is also 4.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 4)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Creates a group 4 scene-number parameter on each call.
                    /// </summary>
                    public static Par_ActorSettings4_Lichtszenenummer Create() 
                    {
                        // Builds the object before it is set up.
                        Par_ActorSettings4_Lichtszenenummer par = new App_LightSceneActor.Matrix_LightScene.Col_LightScene16.Par_ActorSettings4_Lichtszenenummer();
                        // Differs from the group 3 scene-number class only in three things: the
                        // leading number (3019 instead of 3014), the group index (4 instead of 3)
                        // and the GUID.
                        par.Initialize(
                            3019, 
                            AddrAttribute.IsParameter, 
                            5,
                            0xFFFFFFFFFF, 
                            0x00, 
                            (long)0xFFFFFFFFFF, 
                            ParamType.dpst_FloatValue, 
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                            "Var_FloatValue_1_32", 
                            4, 
                            0, 
                            true,
                            new System.Guid("F3B6812D-701C-4B45-825C-93B96EF50B2B"));
                        // Returns the object after Initialize.
                        return par;
                    }
                } 
				// ##ClassGenerator#
				// Par_ComObject Col "Wert KO-Nr." "212717FB-A62C-4A5C-8C26-1ADD8E0A0ACB" Var_Float20_100 0 3005 "16 34 52 70 88 106 124 142 160 178 196 214 232 250 268 286 304" false
                [System.Serializable]
                [ParameterAttribute("212717FB-A62C-4A5C-8C26-1ADD8E0A0ACB", Conditional = true)]
                public class Par_ActorSettings4_2Byte : Parameter
                {
                    /// <summary>
                    /// Only the static Create in this class can call this constructor.
                    /// </summary>
                    private Par_ActorSettings4_2Byte () {}

                    /// <summary>
                    /// This is the group 4 gate for type code 3, which pairs with Var_Float20_100.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // For example, a count of 4 with type 3 passes. Any other type value sends
                        // group 4 to the sibling class that tests that code, for the codes 0 to 4
                        // tested here.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 3)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds the group 4 parameter for type code 3 each time it is called.
                    /// </summary>
                    public static Par_ActorSettings4_2Byte Create() 
                    {
                        // Creates the instance through the private constructor.
                        Par_ActorSettings4_2Byte par = new App_LightSceneActor.Matrix_LightScene.Col_LightScene16.Par_ActorSettings4_2Byte();
                        // Again 3019 and group 4, with Var_Float20_100 as the value type and this
                        // class's own GUID last.
                        par.Initialize(
                            3019, 
                            AddrAttribute.IsParameter, 
                            5,
                            0xFFFFFFFFFF, 
                            0x00, 
                            (long)0xFFFFFFFFFF, 
                            ParamType.dpst_FloatValue, 
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                            "Var_Float20_100", 
                            4, 
                            0, 
                            true,
                            new System.Guid("212717FB-A62C-4A5C-8C26-1ADD8E0A0ACB"));
                        // Hands back the initialized parameter.
                        return par;
                    }
                } 
				// ##ClassGenerator#
				// Par_ComObject Col "KO-Nr." "704C6ED9-0F68-46DA-8252-5FA86279C35D" Var_ActorSettingsOnOff 0 3010 "16 34 52 70 88 106 124 142 160 178 196 214 232 250 268 286 304" false
                [System.Serializable]
                [ParameterAttribute("704C6ED9-0F68-46DA-8252-5FA86279C35D", Conditional = true)]
                public class Par_ActorSettings5OnOff : Parameter
                {
                    /// <summary>
                    /// Private, so Create is the only way to get an instance.
                    /// </summary>
                    private Par_ActorSettings5OnOff () {}

                    /// <summary>
                    /// Group 5 starts here. Its gates need a global object count of at least 5.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Type code 0, the on/off variant. For example, a count of 4 gives false
                        // even if group 5's type is 0. A count of 5 or more with type 0 gives
                        // true.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds a group 5 on/off parameter on each call.
                    /// </summary>
                    public static Par_ActorSettings5OnOff Create() 
                    {
                        // Creates the object first so it can be initialized.
                        Par_ActorSettings5OnOff par = new App_LightSceneActor.Matrix_LightScene.Col_LightScene16.Par_ActorSettings5OnOff();
                        // The leading number steps up by 5 again, from 3019 for group 4 to 3024
                        // for group 5, and the group index becomes 5. Everything else follows the
                        // on/off pattern of group 4.
                        par.Initialize(
                            3024, 
                            AddrAttribute.IsParameter, 
                            5,
                            0xFFFFFFFFFF, 
                            0x00, 
                            (long)0xFFFFFFFFFF, 
                            ParamType.dpst_FloatValue, 
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                            "Var_ActorSettingsOnOff", 
                            5, 
                            0, 
                            true,
                            new System.Guid("704C6ED9-0F68-46DA-8252-5FA86279C35D"));
                        // Returns the initialized group 5 on/off parameter.
                        return par;
                    }
                } 
				// ##ClassGenerator#
				// Par_ComObject Col "KO-Nr." "E09297E3-11CC-42AC-9967-39C110D39FE0" Var_ActorSettingsPercent 0 3010 "16 34 52 70 88 106 124 142 160 178 196 214 232 250 268 286 304" false
                [System.Serializable]
                [ParameterAttribute("E09297E3-11CC-42AC-9967-39C110D39FE0", Conditional = true)]
                public class Par_ActorSettings5Percent : Parameter
                {
                    /// <summary>
                    /// Only the static Create below can construct this class.
                    /// </summary>
                    private Par_ActorSettings5Percent () {}

                    /// <summary>
                    /// This is the group 5 gate for type code 1, the percent variant.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // For example, a count of 7 with group 5 at type 1 gives true. A count of
                        // 7 with type 2 gives false here and true for Par_ActorSettings5_0_255.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 1)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Returns a new percent parameter for group 5 on each call.
                    /// </summary>
                    public static Par_ActorSettings5Percent Create() 
                    {
                        // Instantiates through the private constructor.
                        Par_ActorSettings5Percent par = new App_LightSceneActor.Matrix_LightScene.Col_LightScene16.Par_ActorSettings5Percent();
                        // Uses 3024 and group 5, with Var_ActorSettingsPercent as the value type
                        // and the GUID that matches this class's attribute.
                        par.Initialize(
                            3024, 
                            AddrAttribute.IsParameter, 
                            5,
                            0xFFFFFFFFFF, 
                            0x00, 
                            (long)0xFFFFFFFFFF, 
                            ParamType.dpst_FloatValue, 
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                            "Var_ActorSettingsPercent", 
                            5, 
                            0, 
                            true,
                            new System.Guid("E09297E3-11CC-42AC-9967-39C110D39FE0"));
                        // The caller gets the object after Initialize.
                        return par;
                    }
                } 
				// ##ClassGenerator#
				// Par_ComObject Col "KO-Nr." "1C92E881-26D5-4E7E-8847-E103E9A75168" Var_Float_0_255 0 3010 "16 34 52 70 88 106 124 142 160 178 196 214 232 250 268 286 304" false
                [System.Serializable]
                [ParameterAttribute("1C92E881-26D5-4E7E-8847-E103E9A75168", Conditional = true)]
                public class Par_ActorSettings5_0_255 : Parameter
                {
                    /// <summary>
                    /// Private, so construction goes through Create only.
                    /// </summary>
                    private Par_ActorSettings5_0_255 () {}

                    /// <summary>
                    /// This is the group 5 gate for type code 2, which uses Var_Float_0_255.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Needs at least 5 objects and group 5 at type 2. A matching type with too
                        // few objects still gives false.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 2)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds the group 5 parameter for type code 2 and skips the gate check.
                    /// </summary>
                    public static Par_ActorSettings5_0_255 Create() 
                    {
                        // Creates the instance before initialization.
                        Par_ActorSettings5_0_255 par = new App_LightSceneActor.Matrix_LightScene.Col_LightScene16.Par_ActorSettings5_0_255();
                        // The arguments match the group 4 version of this class except 3024 for
                        // 3019, group index 5 for 4, and the GUID.
                        par.Initialize(
                            3024, 
                            AddrAttribute.IsParameter, 
                            5,
                            0xFFFFFFFFFF, 
                            0x00, 
                            (long)0xFFFFFFFFFF, 
                            ParamType.dpst_FloatValue, 
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                            "Var_Float_0_255", 
                            5, 
                            0, 
                            true,
                            new System.Guid("1C92E881-26D5-4E7E-8847-E103E9A75168"));
                        // Returns the initialized object.
                        return par;
                    }
                } 
				// ##ClassGenerator#
				// Par_ComObject Col "KO-Nr." "6CA4349C-2161-41DA-AF69-055EC5545C31" Var_FloatValue_1_32 0 3010 "16 34 52 70 88 106 124 142 160 178 196 214 232 250 268 286 304" false
                [System.Serializable]
                [ParameterAttribute("6CA4349C-2161-41DA-AF69-055EC5545C31", Conditional = true)]
                public class Par_ActorSettings5_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// The constructor is private, so Create below is the only way in.
                    /// </summary>
                    private Par_ActorSettings5_Lichtszenenummer () {}

                    /// <summary>
                    /// This is the group 5 gate for type code 4, which uses the Var_FloatValue_1_32
                    /// value type.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // For example, a count of 5 with group 5 at type 4 gives true. A count of
                        // 5 with type 3 gives false and qualifies Par_ActorSettings5_2Byte.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 4)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds a new group 5 scene-number parameter on each call.
                    /// </summary>
                    public static Par_ActorSettings5_Lichtszenenummer Create() 
                    {
                        // Creates the object first so Initialize can set it up.
                        Par_ActorSettings5_Lichtszenenummer par = new App_LightSceneActor.Matrix_LightScene.Col_LightScene16.Par_ActorSettings5_Lichtszenenummer();
                        // 3024 and group 5, with Var_FloatValue_1_32 as the value type. The GUID
                        // is the one repeated in this class's ParameterAttribute.
                        par.Initialize(
                            3024, 
                            AddrAttribute.IsParameter, 
                            5,
                            0xFFFFFFFFFF, 
                            0x00, 
                            (long)0xFFFFFFFFFF, 
                            ParamType.dpst_FloatValue, 
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                            "Var_FloatValue_1_32", 
                            5, 
                            0, 
                            true,
                            new System.Guid("6CA4349C-2161-41DA-AF69-055EC5545C31"));
                        // Returns the initialized instance.
                        return par;
                    }
                } 
				// ##ClassGenerator#
				// Par_ComObject Col "KO-Nr." "0B35A011-0B38-40EA-A7F7-F08298995F9A" Var_Float20_100 0 3010 "16 34 52 70 88 106 124 142 160 178 196 214 232 250 268 286 304" false
                [System.Serializable]
                [ParameterAttribute("0B35A011-0B38-40EA-A7F7-F08298995F9A", Conditional = true)]
                public class Par_ActorSettings5_2Byte : Parameter
                {
                    /// <summary>
                    /// Only Create in this class can call this constructor.
                    /// </summary>
                    private Par_ActorSettings5_2Byte () {}

                    /// <summary>
                    /// This is the group 5 gate for type code 3, which pairs with Var_Float20_100.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // True only for at least 5 objects with group 5 at type 3. For example, a
                        // count of 6 with type 3 passes.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 3)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds the group 5 parameter for type code 3 on each call.
                    /// </summary>
                    public static Par_ActorSettings5_2Byte Create() 
                    {
                        // Instantiates through the private constructor.
                        Par_ActorSettings5_2Byte par = new App_LightSceneActor.Matrix_LightScene.Col_LightScene16.Par_ActorSettings5_2Byte();
                        // Same shape as the other group 5 classes. Only the value-type name and
                        // the GUID differ.
                        par.Initialize(
                            3024, 
                            AddrAttribute.IsParameter, 
                            5,
                            0xFFFFFFFFFF, 
                            0x00, 
                            (long)0xFFFFFFFFFF, 
                            ParamType.dpst_FloatValue, 
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                            "Var_Float20_100", 
                            5, 
                            0, 
                            true,
                            new System.Guid("0B35A011-0B38-40EA-A7F7-F08298995F9A"));
                        // Hands back the initialized object.
                        return par;
                    }
                } 
				// ##ClassGenerator#
				// Par_ComObject Col "KO-Nr." "13210B90-4B9F-445E-9BBF-4BB7D9F1941F" Var_ActorSettingsOnOff 0 3015 "16 34 52 70 88 106 124 142 160 178 196 214 232 250 268 286 304" false
                [System.Serializable]
                [ParameterAttribute("13210B90-4B9F-445E-9BBF-4BB7D9F1941F", Conditional = true)]
                public class Par_ActorSettings6OnOff : Parameter
                {
                    /// <summary>
                    /// Private, so instances come only from Create.
                    /// </summary>
                    private Par_ActorSettings6OnOff () {}

                    /// <summary>
                    /// Group 6 starts here. Each of its gates needs a global object count of at
                    /// least 6.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Type code 0, the on/off variant. For example, a count of 5 fails
                        // whatever group 6's type is, and a count of 6 with type 0 passes.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds a group 6 on/off parameter each time it is called.
                    /// </summary>
                    public static Par_ActorSettings6OnOff Create() 
                    {
                        // Creates the instance before setting it up.
                        Par_ActorSettings6OnOff par = new App_LightSceneActor.Matrix_LightScene.Col_LightScene16.Par_ActorSettings6OnOff();
                        // The leading number is 3029, 5 above group 5's 3024, and the group index
                        // is 6. The value type and label follow the on/off pattern.
                        par.Initialize(
                            3029, 
                            AddrAttribute.IsParameter, 
                            5,
                            0xFFFFFFFFFF, 
                            0x00, 
                            (long)0xFFFFFFFFFF, 
                            ParamType.dpst_FloatValue, 
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                            "Var_ActorSettingsOnOff", 
                            6, 
                            0, 
                            true,
                            new System.Guid("13210B90-4B9F-445E-9BBF-4BB7D9F1941F"));
                        // Returns the initialized on/off parameter.
                        return par;
                    }
                } 
				// ##ClassGenerator#
				// Par_ComObject Col "KO-Nr." "13D90D84-D319-4061-AFC0-BEB1B7346FF3" Var_ActorSettingsPercent 0 3015 "16 34 52 70 88 106 124 142 160 178 196 214 232 250 268 286 304" false
                [System.Serializable]
                [ParameterAttribute("13D90D84-D319-4061-AFC0-BEB1B7346FF3", Conditional = true)]
                public class Par_ActorSettings6Percent : Parameter
                {
                    /// <summary>
                    /// Only the static Create below can build this class.
                    /// </summary>
                    private Par_ActorSettings6Percent () {}

                    /// <summary>
                    /// This is the group 6 gate for type code 1, the percent variant.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // For example, a count of 6 with group 6 at type 1 gives true. Type 0 with
                        // the same count selects Par_ActorSettings6OnOff instead.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 1)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Returns a new group 6 percent parameter on each call.
                    /// </summary>
                    public static Par_ActorSettings6Percent Create() 
                    {
                        // Instantiates through the private constructor.
                        Par_ActorSettings6Percent par = new App_LightSceneActor.Matrix_LightScene.Col_LightScene16.Par_ActorSettings6Percent();
                        // Uses 3029, group 6, Var_ActorSettingsPercent and this class's own GUID.
                        par.Initialize(
                            3029, 
                            AddrAttribute.IsParameter, 
                            5,
                            0xFFFFFFFFFF, 
                            0x00, 
                            (long)0xFFFFFFFFFF, 
                            ParamType.dpst_FloatValue, 
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                            "Var_ActorSettingsPercent", 
                            6, 
                            0, 
                            true,
                            new System.Guid("13D90D84-D319-4061-AFC0-BEB1B7346FF3"));
                        // The caller receives the object after Initialize.
                        return par;
                    }
                } 
				// ##ClassGenerator#
				// Par_ComObject Col "KO-Nr." "84297175-426C-4E0F-ADAC-B60EF1B62374" Var_Float_0_255 0 3015 "16 34 52 70 88 106 124 142 160 178 196 214 232 250 268 286 304" false
                [System.Serializable]
                [ParameterAttribute("84297175-426C-4E0F-ADAC-B60EF1B62374", Conditional = true)]
                public class Par_ActorSettings6_0_255 : Parameter
                {
                    /// <summary>
                    /// Private, so Create is the only route to an instance.
                    /// </summary>
                    private Par_ActorSettings6_0_255 () {}

                    /// <summary>
                    /// This is the group 6 gate for type code 2, which uses Var_Float_0_255.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Needs at least 6 objects and group 6 at type 2. For example, a count of
                        // 7 with type 2 passes.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 2)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds the group 6 parameter for type code 2 without consulting the gate.
                    /// </summary>
                    public static Par_ActorSettings6_0_255 Create() 
                    {
                        // Creates the object before it is initialized.
                        Par_ActorSettings6_0_255 par = new App_LightSceneActor.Matrix_LightScene.Col_LightScene16.Par_ActorSettings6_0_255();
                        // Matches the group 5 version of this class except 3029 for 3024, group
                        // index 6 for 5, and the GUID.
                        par.Initialize(
                            3029, 
                            AddrAttribute.IsParameter, 
                            5,
                            0xFFFFFFFFFF, 
                            0x00, 
                            (long)0xFFFFFFFFFF, 
                            ParamType.dpst_FloatValue, 
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                            "Var_Float_0_255", 
                            6, 
                            0, 
                            true,
                            new System.Guid("84297175-426C-4E0F-ADAC-B60EF1B62374"));
                        // Returns the initialized instance.
                        return par;
                    }
                } 
				// ##ClassGenerator#
				// Par_ComObject Col "KO-Nr." "0D73FE30-4515-4104-82F5-8911F69B2BEB" Var_FloatValue_1_32 0 3015 "16 34 52 70 88 106 124 142 160 178 196 214 232 250 268 286 304" false
                [System.Serializable]
                [ParameterAttribute("0D73FE30-4515-4104-82F5-8911F69B2BEB", Conditional = true)]
                public class Par_ActorSettings6_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// Only the static Create of this class can reach this constructor.
                    /// </summary>
                    private Par_ActorSettings6_Lichtszenenummer () {}

                    /// <summary>
                    /// This is the group 6 gate for type code 4, which uses the Var_FloatValue_1_32
                    /// value type.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // For example, a count of 6 with group 6 at type 4 gives true. A count of
                        // 6 with type 3 qualifies Par_ActorSettings6_2Byte instead.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 4)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds a new group 6 scene-number parameter on each call.
                    /// </summary>
                    public static Par_ActorSettings6_Lichtszenenummer Create() 
                    {
                        // Instantiates through the private constructor.
                        Par_ActorSettings6_Lichtszenenummer par = new App_LightSceneActor.Matrix_LightScene.Col_LightScene16.Par_ActorSettings6_Lichtszenenummer();
                        // 3029 and group 6, with Var_FloatValue_1_32 as the value type and the
                        // GUID from this class's attribute.
                        par.Initialize(
                            3029, 
                            AddrAttribute.IsParameter, 
                            5,
                            0xFFFFFFFFFF, 
                            0x00, 
                            (long)0xFFFFFFFFFF, 
                            ParamType.dpst_FloatValue, 
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                            "Var_FloatValue_1_32", 
                            6, 
                            0, 
                            true,
                            new System.Guid("0D73FE30-4515-4104-82F5-8911F69B2BEB"));
                        // Returns the object after Initialize.
                        return par;
                    }
                } 
				// ##ClassGenerator#
				// Par_ComObject Col "KO-Nr." "8E00C95C-8317-4753-A3CC-F7A7D84FE837" Var_Float20_100 0 3015 "16 34 52 70 88 106 124 142 160 178 196 214 232 250 268 286 304" false
                [System.Serializable]
                [ParameterAttribute("8E00C95C-8317-4753-A3CC-F7A7D84FE837", Conditional = true)]
                public class Par_ActorSettings6_2Byte : Parameter
                {
                    /// <summary>
                    /// Private, so construction happens only in Create.
                    /// </summary>
                    private Par_ActorSettings6_2Byte () {}

                    /// <summary>
                    /// This is the group 6 gate for type code 3, which pairs with Var_Float20_100.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // True only for at least 6 objects with group 6 at type 3.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 3)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds the group 6 parameter for type code 3 on each call.
                    /// </summary>
                    public static Par_ActorSettings6_2Byte Create() 
                    {
                        // Creates the instance first.
                        Par_ActorSettings6_2Byte par = new App_LightSceneActor.Matrix_LightScene.Col_LightScene16.Par_ActorSettings6_2Byte();
                        // Same as the other group 6 classes apart from the Var_Float20_100 value
                        // type and its own GUID.
                        par.Initialize(
                            3029, 
                            AddrAttribute.IsParameter, 
                            5,
                            0xFFFFFFFFFF, 
                            0x00, 
                            (long)0xFFFFFFFFFF, 
                            ParamType.dpst_FloatValue, 
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                            "Var_Float20_100", 
                            6, 
                            0, 
                            true,
                            new System.Guid("8E00C95C-8317-4753-A3CC-F7A7D84FE837"));
                        // Hands back the initialized parameter.
                        return par;
                    }
                } 
				// ##ClassGenerator#
				// Par_ComObject Col "KO-Nr." "2BAABACB-DC66-428C-B62C-3C45B5EF89DC" Var_ActorSettingsOnOff 0 3020 "16 34 52 70 88 106 124 142 160 178 196 214 232 250 268 286 304" false
                [System.Serializable]
                [ParameterAttribute("2BAABACB-DC66-428C-B62C-3C45B5EF89DC", Conditional = true)]
                public class Par_ActorSettings7OnOff : Parameter
                {
                    /// <summary>
                    /// Only the static Create below can construct this class.
                    /// </summary>
                    private Par_ActorSettings7OnOff () {}

                    /// <summary>
                    /// Group 7 starts here. Its gates need a global object count of at least 7.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Type code 0, the on/off variant. For example, a count of 6 fails even
                        // with group 7 at type 0, and a count of 7 with type 0 passes.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds a group 7 on/off parameter on each call.
                    /// </summary>
                    public static Par_ActorSettings7OnOff Create() 
                    {
                        // Creates the object so Initialize can set it up.
                        Par_ActorSettings7OnOff par = new App_LightSceneActor.Matrix_LightScene.Col_LightScene16.Par_ActorSettings7OnOff();
                        // 3034 continues the step of 5 (3014, 3019, 3024, 3029, 3034 for groups 3
                        // to 7), and the group index is 7.
                        par.Initialize(
                            3034, 
                            AddrAttribute.IsParameter, 
                            5,
                            0xFFFFFFFFFF, 
                            0x00, 
                            (long)0xFFFFFFFFFF, 
                            ParamType.dpst_FloatValue, 
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                            "Var_ActorSettingsOnOff", 
                            7, 
                            0, 
                            true,
                            new System.Guid("2BAABACB-DC66-428C-B62C-3C45B5EF89DC"));
                        // Returns the initialized on/off parameter.
                        return par;
                    }
                } 
				// ##ClassGenerator#
				// Par_ComObject Col "KO-Nr." "A0C32477-5A3B-479B-8626-9D1F92A4F03D" Var_ActorSettingsPercent 0 3020 "16 34 52 70 88 106 124 142 160 178 196 214 232 250 268 286 304" false
                [System.Serializable]
                [ParameterAttribute("A0C32477-5A3B-479B-8626-9D1F92A4F03D", Conditional = true)]
                public class Par_ActorSettings7Percent : Parameter
                {
                    /// <summary>
                    /// Private, so instances come only from Create.
                    /// </summary>
                    private Par_ActorSettings7Percent () {}

                    /// <summary>
                    /// This is the group 7 gate for type code 1, the percent variant.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // For example, a count of 7 with group 7 at type 1 gives true. Type 2 with
                        // the same count selects Par_ActorSettings7_0_255 instead.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 1)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Returns a new group 7 percent parameter on each call.
                    /// </summary>
                    public static Par_ActorSettings7Percent Create() 
                    {
                        // Instantiates through the private constructor.
                        Par_ActorSettings7Percent par = new App_LightSceneActor.Matrix_LightScene.Col_LightScene16.Par_ActorSettings7Percent();
                        // Uses 3034, group 7, Var_ActorSettingsPercent and this class's own GUID.
                        par.Initialize(
                            3034, 
                            AddrAttribute.IsParameter, 
                            5,
                            0xFFFFFFFFFF, 
                            0x00, 
                            (long)0xFFFFFFFFFF, 
                            ParamType.dpst_FloatValue, 
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                            "Var_ActorSettingsPercent", 
                            7, 
                            0, 
                            true,
                            new System.Guid("A0C32477-5A3B-479B-8626-9D1F92A4F03D"));
                        // The caller gets the object after Initialize.
                        return par;
                    }
                } 
				// ##ClassGenerator#
				// Par_ComObject Col "KO-Nr." "5897CE43-44CF-4A96-945E-6C4DE398DF40" Var_Float_0_255 0 3020 "16 34 52 70 88 106 124 142 160 178 196 214 232 250 268 286 304" false
                [System.Serializable]
                [ParameterAttribute("5897CE43-44CF-4A96-945E-6C4DE398DF40", Conditional = true)]
                public class Par_ActorSettings7_0_255 : Parameter
                {
                    /// <summary>
                    /// Only the static Create of this class can call this constructor.
                    /// </summary>
                    private Par_ActorSettings7_0_255 () {}

                    /// <summary>
                    /// This is the group 7 gate for type code 2, which uses Var_Float_0_255.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // Needs at least 7 objects and group 7 at type 2. A count of 6 gives false
                        // whatever the type.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 2)
                            return true;
                        else
                            return false;
                    }

                    /// <summary>
                    /// Builds the group 7 parameter for type code 2 without checking its gate.
                    /// </summary>
                    public static Par_ActorSettings7_0_255 Create() 
                    {
                        // Creates the instance before initialization.
                        Par_ActorSettings7_0_255 par = new App_LightSceneActor.Matrix_LightScene.Col_LightScene16.Par_ActorSettings7_0_255();
                        // Matches the group 6 version of this class except 3034 for 3029, group
                        // index 7 for 6, and the GUID.
                        par.Initialize(
                            3034, 
                            AddrAttribute.IsParameter, 
                            5,
                            0xFFFFFFFFFF, 
                            0x00, 
                            (long)0xFFFFFFFFFF, 
                            ParamType.dpst_FloatValue, 
                            ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), 
                            "Var_Float_0_255", 
                            7, 
                            0, 
                            true,
                            new System.Guid("5897CE43-44CF-4A96-945E-6C4DE398DF40"));
                        // Returns the initialized instance.
                        return par;
                    }
                } 
				// ##ClassGenerator#
				// Par_ComObject Col "KO-Nr." "43033100-5618-4CA5-ABD5-14616EC85BFD" Var_FloatValue_1_32 0 3020 "16 34 52 70 88 106 124 142 160 178 196 214 232 250 268 286 304" false
                [System.Serializable]
                [ParameterAttribute("43033100-5618-4CA5-ABD5-14616EC85BFD", Conditional = true)]
                public partial class Par_ActorSettings7_Lichtszenenummer : Parameter
                {
                    /// <summary>
                    /// The constructor is private, so only code inside this class can create
                    /// instances.
                    /// </summary>
                    private Par_ActorSettings7_Lichtszenenummer () {}

                    /// <summary>
                    /// This is the group 7 gate for type code 4, the scene-number variant that uses
                    /// Var_FloatValue_1_32.
                    /// </summary>
                    public static bool CanCreate()
                    {
                        // For example, a count of 7 with group 7 at type 4 gives true. A count of
                        // 8 with type 3 gives false, since no class tests code 3 for group 7 here.
                        if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 4)
                            return true;
                        else
                            return false;
                    }
                }
				#endregion
			}
		}
	}
}
