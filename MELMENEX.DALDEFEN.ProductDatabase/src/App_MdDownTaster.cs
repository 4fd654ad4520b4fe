/*
 * Builds one product-database application and the parameters and communication objects that hang
 * off it. Each nested type has a private constructor and a static Create that calls Initialize
 * with fixed arguments and the same GUID as its attribute. Types marked Conditional = true add a
 * static CanCreate that reads current values from ParameterValueList.List. Par_ObjectType (1, 2 or
 * 3) picks the 1-bit, *_0_255 or *_0_100 family, Par_NumberOfObjects (1 or 2) adds the
 * second-object variants, and the two Verhalten parameters gate their own nested classes.
 * CompileImage, per channel, lays out parameter memory, creates communication objects, then writes
 * channel number and object index into a function-table entry.
 */
namespace MELMENEX.DALDEFEN.ProductDatabase
{
    using System;
    using System.Resources;
    using MELMENEX.pp.PDBEnums;
    using MELMENEX.pp.ProductData;

    /// <summary>
    /// The attribute GUID is the same one Create passes to Initialize. Every nested type below
    /// keeps that same pairing, so a GUID changed in one place has to be changed in the other.
    /// </summary>
    [Serializable, Application("14D8FE4A-74BD-4313-A28E-597814EAE21A", Conditional=false)]
    public class App_MdDownTaster : Application
    {
        /// <summary>
        /// Private so that instances come only from Create, which also runs Initialize; a bare
        /// instance would skip that setup.
        /// </summary>
        private App_MdDownTaster()
        {
        }

        public static App_MdDownTaster Create()
        {
            App_MdDownTaster taster = new App_MdDownTaster();
            
            // Name comes from resource key Text_CtrlTaster; Status.NEW, AppType.FUNCTION and the
            // GUID are passed with the remaining numeric and boolean arguments unchanged.
            taster.Initialize(ResourceFactory.RManager.GetString("Text_CtrlTaster"), 0, 0, Status.NEW, AppType.FUNCTION, 0x17b0, 0, false, false, new Guid("14D8FE4A-74BD-4313-A28E-597814EAE21A"));
            
            return taster;
        }

        #region Property Overrides

        /// <summary>
        /// Lists exactly the keys that the CanCreate methods and the Obj_Rueckmeldung.Type getter
        /// in this class read from ParameterValueList.List. Keep it in step whenever a condition
        /// starts or stops reading a parameter.
        /// </summary>
        public override string[] ParametersUsedInConditions
        {
            get
            {
                // A new array is built on every get, so a caller that alters the returned array
                // does not affect later reads.
                string[] parmsUsedInConditions = {
                                                    "Par_NumberOfObjects",
                                                    "Par_ObjectType",
                                                    "Par_2_1Bit_Obj_Verhalten",
                                                    "Par_2_1Byte_Obj_Verhalten",
                                                    "Par_EnableObjectState",
                                                };

                return parmsUsedInConditions;
            }
        }

        #endregion Property Overrides

        #region Object Methods

        /// <summary>
        /// Fills the image for one channel in a fixed order: parameter memory, then communication
        /// objects, then a function-table entry. The order matters inside this method because the
        /// offset returned by CreateStdParameters is both the table entry's argument and the base
        /// address for the two word writes at the end.
        /// </summary>
        public override void CompileImage(CreateImageContext ctxt, CreateImageData data, ushort channelNumber, ChangeHint changeHint)
        {
            // channelNumber is only an index into data.Channels; the value written into the
            // parameter block later is the channel's own ChannelNumber field.
            CreateImageData.ChannelData cData = data.Channels[channelNumber];
            uint parameterSize;

            // Total size is taken over the channel's parameter data and then narrowed to ushort on
            // the next line, so it must fit in 16 bits.
            parameterSize = CreateImageContext.GetTotalParameterSize(ref cData.ParameterData);
            // The returned offset marks the start of this channel's parameter block; the words at
            // offset and offset + 2 are filled in below.
            uint parameterOffset = ctxt.CreateStdParameters((ushort)parameterSize, ref cData.ParameterData, changeHint);

            // create communication object data
            uint comObjectIndex = ctxt.CreateDaldefenCommunicationObjects(ref cData.CommunicationObjectData, ref data, changeHint);

            // increment index
            comObjectIndex++;

            // create parameter block
            uint funcTableEntry = ctxt.CreateStdFunctionTabEntry(parameterOffset, (byte)0x80, changeHint);
            // The channel's ChannelNumber goes into the first word of the block, cast to 16 bits.
            ctxt.ApplyWordParameter(parameterOffset, (ushort)cData.ChannelNumber, true);
            // The incremented communication object index goes two bytes later. For example, if
            // CreateDaldefenCommunicationObjects returned 5, the word at parameterOffset + 2 holds
            // 6. This +2 matches the ObjectIndexParameterOffset of 2 set on the table entry next,
            // so moving this write means changing that value too.
            ctxt.ApplyWordParameter(parameterOffset + 2, (ushort)comObjectIndex, true);

            // Einbinden der Objektnummer im OBA -> dringend erforderlich für die CYTEZA/EIB Nutzung
            ctxt.FunctionTable[funcTableEntry].ObjectIndexParameterOffset = 2;
        }

        #endregion Object Methods

        /// <summary>
        /// Unconditional parameter whose value drives most CanCreate checks: 1 selects the 1-bit
        /// types, 2 the *_0_255 and *_Type_255 types, 3 the *_0_100 and *_Type_Procent types. Any
        /// other value satisfies none of the CanCreate checks that test it.
        /// </summary>
        [Serializable, Parameter("47B1F1A0-0E14-447E-A0DB-B9F03F537198", Conditional = false)]
        public class Par_ObjectType : Parameter
        {
            private Par_ObjectType()
            {
            }
            public static Par_ObjectType Create()
            {
                Par_ObjectType par = new Par_ObjectType();

                // Uses AddrAttribute.NONE, unlike the MEMORY parameters. Like every parameter here
                // that passes true as twelfth argument, it supplies both a localized label and a
                // value-list name.
                par.Initialize(0, AddrAttribute.NONE, 1, 0xff, 0, 1, ParamType.DOUBLEBYTE, ResourceFactory.RManager.GetString("Text_ObjectType"), "Var_MediaTasterObjectType",
                    4, 0, true, new Guid("47B1F1A0-0E14-447E-A0DB-B9F03F537198"));
                return par;
            }
        }

        #region Parameter Visibility Conditions
        /// <summary>
        /// Exists only when Par_ObjectType is 1, while Par_ObjectType_1Byte covers 2 and 3. At most
        /// one of the pair is present, and both pass 0x7 as first Initialize argument.
        /// </summary>
        [Serializable, Parameter("EF21DD42-4C55-4069-8FDA-892EE3A81B97", Conditional = true)]
        public class Par_ObjectType_1Bit : Parameter
        {
            private Par_ObjectType_1Bit()
            {
            }

            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 1)
                    return true;

                return false;
            }

            public static Par_ObjectType_1Bit Create()
            {
                Par_ObjectType_1Bit par = new Par_ObjectType_1Bit();
                
                // No label and no value list, with false as twelfth argument, as with the other
                // hidden parameters. The sixth argument 0 is the only difference from
                // Par_ObjectType_1Byte.
                par.Initialize(0x7, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x1, 0x3, 0, 0, 
                    ParamType.DOUBLEBYTE, null, null, 0, 0, false, new Guid("EF21DD42-4C55-4069-8FDA-892EE3A81B97"));
                return par;
            }
        }

        [Serializable, Parameter("ADB1B0A6-8D9B-4C18-855B-6AD385FAA97E", Conditional = true)]
        public class Par_ObjectType_1Byte : Parameter
        {
            private Par_ObjectType_1Byte()
            {
            }

            public static bool CanCreate()
            {
                // Either 2 or 3 qualifies; value 1 goes to Par_ObjectType_1Bit instead.
                if (ParameterValueList.List["Par_ObjectType"] == 2 ||
                    ParameterValueList.List["Par_ObjectType"] == 3)
                        return true;

                return false;
            }

            public static Par_ObjectType_1Byte Create()
            {
                Par_ObjectType_1Byte par = new Par_ObjectType_1Byte();
               
                par.Initialize(0x7, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x1, 0x3, 0, 1, 
                    ParamType.DOUBLEBYTE, null, null, 0, 0, false, new Guid("ADB1B0A6-8D9B-4C18-855B-6AD385FAA97E"));
                return par;
            }
        }
        #endregion Parameter Visibility Conditions

        /// <summary>
        /// Unconditional, label-less MEMORY parameter with no CanCreate of its own. It shares first
        /// argument 0x5 with Par_EnableTouch and the four Verhalten parameters.
        /// </summary>
        [Serializable, Parameter("FCCFF59E-8B94-4036-87F6-5737E53085E0", Conditional = false)]
        public class Par_KindOfButton : Parameter
        {
            private Par_KindOfButton()
            {
            }

            public static Par_KindOfButton Create()
            {
                Par_KindOfButton par = new Par_KindOfButton();
                
                par.Initialize(0x5, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x1, 0x1, 0x0, 1, 
                    ParamType.DOUBLEBYTE, null, null, 0, 0, false, new Guid("FCCFF59E-8B94-4036-87F6-5737E53085E0"));
                return par;
            }
        }

        [Serializable, Parameter("961FC286-7251-4254-8CCB-F52BE721D7D6", Conditional = false)]
        public class Par_EnableTouch : Parameter
        {
            private Par_EnableTouch()
            {
            }

            public static Par_EnableTouch Create()
            {
                Par_EnableTouch par = new Par_EnableTouch();

                // Fourth and fifth arguments 0x4 and 0x2 are the same as those of
                // Par_1Byte_Type_Procent and Par_1Byte_Type_255.
                par.Initialize(0x5, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x1, 0x4, 0x2, 4, 
                    ParamType.DOUBLEBYTE, null, null, 0, 0, false, new Guid("961FC286-7251-4254-8CCB-F52BE721D7D6"));
                return par;
            }
        }

        /// <summary>
        /// Its value is compared with 1 and 2 in the checks below. 2 adds Obj_Schalten2 or
        /// Obj_Wert2, the matching Wert2 parameter and a Par_2_* behaviour parameter. 1 selects
        /// Par_1_1Bit_Obj_Verhalten or Par_1Byte_Obj_Verhalten. Any other value enables none of the
        /// types that test it.
        /// </summary>
        [Serializable, Parameter("64F9E480-AEBE-4F42-B7AB-E3D2EAEB2A71", Conditional = false)]
        public class Par_NumberOfObjects : Parameter
        {
            private Par_NumberOfObjects()
            {
            }

            public static Par_NumberOfObjects Create()
            {
                Par_NumberOfObjects par = new Par_NumberOfObjects();
                
                par.Initialize(0, AddrAttribute.NONE, 1, 0xff, 0, 1, ParamType.DOUBLEBYTE, ResourceFactory.RManager.GetString("Text_NumberOfObjects"), "Var_Value_1_2",
                    2, 0, true, new Guid("64F9E480-AEBE-4F42-B7AB-E3D2EAEB2A71"));
                return par;
            }
        }

        /// <summary>
        /// Like Par_ButtonBitmap, it names a value list, Var_ButtonType, while passing no label and
        /// false as twelfth argument.
        /// </summary>
        [Serializable, Parameter("5D3E3616-8E3E-4B3C-86A8-1BFA6E8FE26B", Conditional = false)]
        public class Par_ButtonType : Parameter
        {
            private Par_ButtonType() { }

            public static Par_ButtonType Create()
            {
                Par_ButtonType par = new Par_ButtonType();
                
                par.Initialize(0x4, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x1, 0x7, 0x0, 4, 
                    ParamType.DOUBLEBYTE, null, "Var_ButtonType", 0, 0, false, new Guid("5D3E3616-8E3E-4B3C-86A8-1BFA6E8FE26B"));
                return par;
            }
        }

        [Serializable, Parameter("E8461CAD-CA6A-45CC-9896-71FC1E6A59ED", Conditional = false)]
        public class Par_ButtonBitmap : Parameter
        {
            private Par_ButtonBitmap(){}

            public static Par_ButtonBitmap Create()
            {
                Par_ButtonBitmap par = new Par_ButtonBitmap();

                // The only parameter in this class typed ParamType.SYMBOL; every other one passes
                // DOUBLEBYTE.
                par.Initialize(0x7e, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x1, 0xff, 0x0, 0x42, 
                    (ParamType.SYMBOL), null, "Var_SymbolMedia", 0, 0, false, new Guid("E8461CAD-CA6A-45CC-9896-71FC1E6A59ED"));
                return par;
            }
        }

        /// <summary>
        /// Present only for Par_ObjectType 1, whatever Par_NumberOfObjects is. It passes first
        /// argument 0xd6, as Par_Wert2_0_255 and Par_Wert2_0_100 do, but those need type 2 or 3, so
        /// it never exists alongside them.
        /// </summary>
        [Serializable, Parameter("324AA7C0-E525-4C2C-85B0-5F34F6C6EE30", Conditional = true)]
        public class Par_Wert_1Bit : Parameter
        {
            private Par_Wert_1Bit()
            {
            }

            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 1)
                    return true;

                return false;
            }

            public static Par_Wert_1Bit Create()
            {
                Par_Wert_1Bit par = new Par_Wert_1Bit();

                // The sixth argument 0x1000000 distinguishes it from the 0xff000000 that the Wert2
                // parameters pass with the same first argument.
                par.Initialize(0xd6, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x4, 0xffffffff, 0x0, 0x1000000,
                    ParamType.DOUBLEBYTE, null, null, 0, 0, false, new Guid("324AA7C0-E525-4C2C-85B0-5F34F6C6EE30"));
                return par;
            }
        }

        /// <summary>
        /// Type 2 only. It pairs with Par_Wert1_0_100 for type 3: both pass 0xd2 and a label from
        /// Text_Wert1 and differ in value list.
        /// </summary>
        [Serializable, Parameter("91EC7590-50BB-4BB6-9DC6-6270D0117034", Conditional = true)]
        public class Par_Wert1_0_255 : Parameter
        {
            private Par_Wert1_0_255()
            {
            }

            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 2)
                    return true;

                return false;
            }

            public static Par_Wert1_0_255 Create()
            {
                Par_Wert1_0_255 par = new Par_Wert1_0_255();
                
                par.Initialize(0xd2, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x4, 0xffffffff, 0x0, 0x0, 
                    ParamType.DOUBLEBYTE, ResourceFactory.RManager.GetString("Text_Wert1"), "Var_Taster_Float_0_255", 
                    6, 0, true, new Guid("91EC7590-50BB-4BB6-9DC6-6270D0117034"));
                return par;
            }
        }

        /// <summary>
        /// Needs type 2 and two objects. For example, type 2 with one object yields Par_Wert1_0_255
        /// and Obj_Wert1 but neither this nor Obj_Wert2.
        /// </summary>
        [Serializable, Parameter("C33503C6-871F-4D52-81CB-C3128BEE199A", Conditional = true)]
        public class Par_Wert2_0_255 : Parameter
        {
            private Par_Wert2_0_255()
            {
            }

            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 2 && ParameterValueList.List["Par_NumberOfObjects"] == 2)
                    return true;

                return false;
            }

            public static Par_Wert2_0_255 Create()
            {
                Par_Wert2_0_255 par = new Par_Wert2_0_255();

                par.Initialize(0xd6, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x4, 0xffffffff, 0x0, 0xff000000, 
                    ParamType.DOUBLEBYTE, ResourceFactory.RManager.GetString("Text_Wert2"), "Var_Taster_Float_0_255", 
                    8, 0, true, new Guid("C33503C6-871F-4D52-81CB-C3128BEE199A"));
                return par;
            }
        }

        /// <summary>
        /// Type 3 counterpart of Par_Wert1_0_255, using value list Var_Taster_Float_Percent.
        /// </summary>
        [Serializable, Parameter("E1CDFF89-5BDD-4E68-B42E-84BA4A8EB992", Conditional = true)]
        public class Par_Wert1_0_100 : Parameter
        {
            private Par_Wert1_0_100()
            {
            }

            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 3)
                    return true;

                return false;
            }

            public static Par_Wert1_0_100 Create()
            {
                Par_Wert1_0_100 par = new Par_Wert1_0_100();

                par.Initialize(0xd2, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x4, 0xffffffff, 0x0, 0x0, 
                    ParamType.DOUBLEBYTE, ResourceFactory.RManager.GetString("Text_Wert1"), "Var_Taster_Float_Percent", 
                    6, 0, true, new Guid("E1CDFF89-5BDD-4E68-B42E-84BA4A8EB992"));
                return par;
            }
        }

        /// <summary>
        /// Needs type 3 and two objects, so it appears exactly when Obj_Wert2 does for type 3.
        /// </summary>
        [Serializable, Parameter("A1036EC9-3C77-4DEE-BD85-B5412CA9E8F4", Conditional = true)]
        public class Par_Wert2_0_100 : Parameter
        {
            private Par_Wert2_0_100()
            {
            }

            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 3 && ParameterValueList.List["Par_NumberOfObjects"] == 2)
                    return true;

                return false;
            }

            public static Par_Wert2_0_100 Create()
            {
                Par_Wert2_0_100 par = new Par_Wert2_0_100();

                par.Initialize(0xd6, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x4, 0xffffffff, 0x0, 0xff000000, 
                    ParamType.DOUBLEBYTE, ResourceFactory.RManager.GetString("Text_Wert2"), "Var_Taster_Float_Percent", 
                    8, 0, true, new Guid("A1036EC9-3C77-4DEE-BD85-B5412CA9E8F4"));
                return par;
            }
        }

        /// <summary>
        /// Single-object behaviour for types 2 and 3. When the type is 2 or 3 and the count is 1 or
        /// 2, exactly one of this and Par_2_1Byte_Obj_Verhalten exists.
        /// </summary>
        [Serializable, Parameter("D8DDA9DF-9195-456D-B51C-AAA503A1AD52", Conditional = true)]
        public class Par_1Byte_Obj_Verhalten : Parameter
        {
            private Par_1Byte_Obj_Verhalten()
            {
            }

            public static bool CanCreate()
            {
                if((ParameterValueList.List["Par_ObjectType"] == 2 ||
                    ParameterValueList.List["Par_ObjectType"] == 3) &&
                    ParameterValueList.List["Par_NumberOfObjects"] == 1)
                    return true;

                return false;
            }

            public static Par_1Byte_Obj_Verhalten Create()
            {
                Par_1Byte_Obj_Verhalten par = new Par_1Byte_Obj_Verhalten();

                // Numeric arguments are identical to Par_2_1Byte_Obj_Verhalten's; only the
                // value-list name differs.
                par.Initialize(0x5, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x1, 0xF8, 0x0, 8,
                    ParamType.DOUBLEBYTE, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_1Byte_Obj_Verhalten", 
                    10, 0, true, new Guid("D8DDA9DF-9195-456D-B51C-AAA503A1AD52"));
                return par;
            }
        }

        /// <summary>
        /// Its own value gates the two nested classes: 8 enables Par_1Byte_Obj2_FallendeVerhalten
        /// and 16 enables Par_1Byte_Obj2_SteigendeVerhalten. Any other value enables neither, which
        /// is why its name appears in ParametersUsedInConditions.
        /// </summary>
        [Serializable, Parameter("BE060F4C-5C0A-4CF0-A7C2-19359B5135D8", Conditional = true)]
        public class Par_2_1Byte_Obj_Verhalten : Parameter
        {
            private Par_2_1Byte_Obj_Verhalten()
            {
            }

            public static bool CanCreate()
            {
                if ((ParameterValueList.List["Par_ObjectType"] == 2 ||
                    ParameterValueList.List["Par_ObjectType"] == 3) &&
                    ParameterValueList.List["Par_NumberOfObjects"] == 2)
                    return true;

                return false;
            }

            public static Par_2_1Byte_Obj_Verhalten Create()
            {
                Par_2_1Byte_Obj_Verhalten par = new Par_2_1Byte_Obj_Verhalten();

                par.Initialize(0x5, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x1, 0xF8, 0x0, 8, 
                    ParamType.DOUBLEBYTE, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_2_1Byte_Obj_Verhalten", 
                    10, 0, true, new Guid("BE060F4C-5C0A-4CF0-A7C2-19359B5135D8"));
                return par;
            }

            #region OA-Objekt1
            /// <summary>
            /// Its CanCreate tests only Par_2_1Byte_Obj_Verhalten and leaves Par_ObjectType and
            /// Par_NumberOfObjects unchecked.
            /// </summary>
            [Serializable, Parameter("70488657-554F-49A5-A4FF-2253AE64D3BD", Conditional = true)]
            public class Par_1Byte_Obj2_FallendeVerhalten : Parameter
            {

                private Par_1Byte_Obj2_FallendeVerhalten()
                {
                }

                public static bool CanCreate()
                {
                    if (ParameterValueList.List["Par_2_1Byte_Obj_Verhalten"] == 8)
                        return true;

                    return false;
                }

                public static Par_1Byte_Obj2_FallendeVerhalten Create()
                {
                    Par_1Byte_Obj2_FallendeVerhalten par = new Par_1Byte_Obj2_FallendeVerhalten();

                    // Sixth argument 48 equals that of Par_1Bit_Obj2_FallendeFlankeEin, which is
                    // gated on the same value 8 of the 1-bit behaviour parameter.
                    par.Initialize(0x6, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x1, 0xF8, 0x0, 48, 
                        ParamType.DOUBLEBYTE, null, null, 0, 0, false, new Guid("70488657-554F-49A5-A4FF-2253AE64D3BD"));
                    return par;
                }
            }

            /// <summary>
            /// Gated on value 16 of Par_2_1Byte_Obj_Verhalten, and passes 72 as sixth argument.
            /// </summary>
            [Serializable, Parameter("BA594D5B-D70C-4A78-9568-15B399326CF0", Conditional = true)]
            public class Par_1Byte_Obj2_SteigendeVerhalten : Parameter
            {
                private Par_1Byte_Obj2_SteigendeVerhalten()
                {
                }

                public static bool CanCreate()
                {
                    if (ParameterValueList.List["Par_2_1Byte_Obj_Verhalten"] == 16)
                        return true;

                    return false;
                }

                public static Par_1Byte_Obj2_SteigendeVerhalten Create()
                {
                    Par_1Byte_Obj2_SteigendeVerhalten par = new Par_1Byte_Obj2_SteigendeVerhalten();

                    par.Initialize(0x6, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x1, 0xF8, 0x0, 72, 
                        ParamType.DOUBLEBYTE, null, null, 0, 0, false, new Guid("BA594D5B-D70C-4A78-9568-15B399326CF0"));
                    return par;
                }
            }
            #endregion

        }

        /// <summary>
        /// Single-object counterpart of Par_2_1Bit_Obj_Verhalten. For type 1, a count of 1 selects
        /// this one and a count of 2 selects the other.
        /// </summary>
        [Serializable, Parameter("40A2F028-3957-45D5-A9D2-0D82561FF1AF", Conditional = true)]
        public class Par_1_1Bit_Obj_Verhalten : Parameter
        {
            private Par_1_1Bit_Obj_Verhalten()
            {
            }

            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 1 &&
                    ParameterValueList.List["Par_NumberOfObjects"] == 1)
                    return true;

                return false;
            }

            public static Par_1_1Bit_Obj_Verhalten Create()
            {
                Par_1_1Bit_Obj_Verhalten par = new Par_1_1Bit_Obj_Verhalten();

                // Sixth argument 72 here, where both 1-byte behaviour parameters pass 8.
                par.Initialize(0x5, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x1, 0xF8, 0x0, 72, 
                    ParamType.DOUBLEBYTE, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_1Bit_Obj_Varhalten", 
                    10, 0, true, new Guid("40A2F028-3957-45D5-A9D2-0D82561FF1AF"));
                return par;
            }
        }

        /// <summary>
        /// Its value selects at most one of the four nested classes: 120 gives BeidenFlankeEin, 56
        /// BeidenFlankeAus, 72 FallendeFlankeAus and 8 FallendeFlankeEin. Other values select none.
        /// </summary>
        [Serializable, Parameter("5EEF03E9-41E8-4C0A-BC2C-7BDF8A7D3979", Conditional = true)]
        public class Par_2_1Bit_Obj_Verhalten : Parameter
        {
            private Par_2_1Bit_Obj_Verhalten()
            {
            }

            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 1 &&
                    ParameterValueList.List["Par_NumberOfObjects"] == 2)
                    return true;

                return false;
            }

            public static Par_2_1Bit_Obj_Verhalten Create()
            {
                Par_2_1Bit_Obj_Verhalten par = new Par_2_1Bit_Obj_Verhalten();

                par.Initialize(0x5, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x1, 0xF8, 0x0, 72, 
                    ParamType.DOUBLEBYTE, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_2_1Bit_Verhalten", 
                    10, 0, true, new Guid("5EEF03E9-41E8-4C0A-BC2C-7BDF8A7D3979"));
                return par;
            }

            #region OA_Objekt2
            /// <summary>
            /// Tested value and sixth argument are both 120 here. The other three nested classes
            /// pass a sixth argument that differs from the value they test: 56 passes 24, 72 passes
            /// 16 and 8 passes 48.
            /// </summary>
            [Serializable, Parameter("AD0E8F9D-5948-4C6D-BD3A-6C2809AB8E8C", Conditional = true)]
            public class Par_1Bit_Obj2_BeidenFlankeEin : Parameter
            {

                private Par_1Bit_Obj2_BeidenFlankeEin()
                {
                }

                public static bool CanCreate()
                {
                    if (ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 120)
                        return true;

                    return false;
                }

                public static Par_1Bit_Obj2_BeidenFlankeEin Create()
                {
                    Par_1Bit_Obj2_BeidenFlankeEin par = new Par_1Bit_Obj2_BeidenFlankeEin();

                    par.Initialize(0x6, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x1, 0xF8, 0x0, 120, 
                        ParamType.DOUBLEBYTE, null, null, 0, 0, false, new Guid("AD0E8F9D-5948-4C6D-BD3A-6C2809AB8E8C"));
                    return par;
                }
            }
            /// <summary>
            /// Enabled only when Par_2_1Bit_Obj_Verhalten is 56.
            /// </summary>
            [Serializable, Parameter("D55BEDCD-872E-440E-AC2F-1201946DC8B6", Conditional = true)]
            public class Par_1Bit_Obj2_BeidenFlankeAus : Parameter
            {

                private Par_1Bit_Obj2_BeidenFlankeAus()
                {
                }

                public static bool CanCreate()
                {
                    if (ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 56)
                        return true;

                    return false;
                }

                public static Par_1Bit_Obj2_BeidenFlankeAus Create()
                {
                    Par_1Bit_Obj2_BeidenFlankeAus par = new Par_1Bit_Obj2_BeidenFlankeAus();

                    par.Initialize(0x6, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x1, 0xF8, 0x0, 24,
                        ParamType.DOUBLEBYTE, null, null, 0, 0, false, new Guid("D55BEDCD-872E-440E-AC2F-1201946DC8B6"));
                    return par;
                }
            }

            /// <summary>
            /// Enabled only when Par_2_1Bit_Obj_Verhalten is 72.
            /// </summary>
            [Serializable, Parameter("051354CF-8B21-4E39-9300-A826630F94FB", Conditional = true)]
            public class Par_1Bit_Obj2_FallendeFlankeAus : Parameter
            {

                private Par_1Bit_Obj2_FallendeFlankeAus()
                {
                }

                public static bool CanCreate()
                {
                    if (ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 72)
                        return true;

                    return false;
                }

                public static Par_1Bit_Obj2_FallendeFlankeAus Create()
                {
                    Par_1Bit_Obj2_FallendeFlankeAus par = new Par_1Bit_Obj2_FallendeFlankeAus();

                    par.Initialize(0x6, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x1, 0xF8, 0x0, 16,
                        ParamType.DOUBLEBYTE, null, null, 0, 0, false, new Guid("051354CF-8B21-4E39-9300-A826630F94FB"));
                    return par;
                }
            }

            /// <summary>
            /// Enabled only when Par_2_1Bit_Obj_Verhalten is 8; no other nested class here tests
            /// that value.
            /// </summary>
            [Serializable, Parameter("64ED84AB-6E07-491E-8C0B-AAEEE0F4205A", Conditional = true)]
            public class Par_1Bit_Obj2_FallendeFlankeEin : Parameter
            {

                private Par_1Bit_Obj2_FallendeFlankeEin()
                {
                }

                public static bool CanCreate()
                {
                    if (ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 8)
                        return true;

                    return false;
                }

                public static Par_1Bit_Obj2_FallendeFlankeEin Create()
                {
                    Par_1Bit_Obj2_FallendeFlankeEin par = new Par_1Bit_Obj2_FallendeFlankeEin();

                    par.Initialize(0x6, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x1, 0xF8, 0x0, 48, 
                        ParamType.DOUBLEBYTE, null, null, 0, 0, false, new Guid("64ED84AB-6E07-491E-8C0B-AAEEE0F4205A"));
                    return par;
                }
            }
            #endregion
        }

        #region Rückmeldbjekt
        /// <summary>
        /// Type 3 only. Par_1Byte_Type_255 is its type-2 counterpart, and the two differ only in
        /// the sixth argument, 0 versus 4.
        /// </summary>
        [Serializable, Parameter("F2A650A3-8D0A-46DD-84D1-A8609D1C0F56", Conditional = true)]
        public class Par_1Byte_Type_Procent : Parameter
        {
            private Par_1Byte_Type_Procent()
            {
            }
            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 3)
                    return true;

                return false;
            }
            public static Par_1Byte_Type_Procent Create()
            {
                Par_1Byte_Type_Procent par = new Par_1Byte_Type_Procent();

                par.Initialize(0x6, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x1, 0x4, 0x2, 0, 
                    ParamType.DOUBLEBYTE, null, null, 0, 0, false, new Guid("F2A650A3-8D0A-46DD-84D1-A8609D1C0F56"));
                return par;
            }
        }

        /// <summary>
        /// Type 2 only, so it never coexists with Par_1Byte_Type_Procent.
        /// </summary>
        [Serializable, Parameter("E4399FDC-2FCD-482C-B500-9965FE5A80C6", Conditional = true)]
        public class Par_1Byte_Type_255 : Parameter
        {
            private Par_1Byte_Type_255()
            {
            }
            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 2)
                    return true;

                return false;
            }
            public static Par_1Byte_Type_255 Create()
            {
                Par_1Byte_Type_255 par = new Par_1Byte_Type_255();

                par.Initialize(0x6, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x1, 0x4, 0x2, 4, 
                    ParamType.DOUBLEBYTE, null, null, 0, 0, false, new Guid("E4399FDC-2FCD-482C-B500-9965FE5A80C6"));
                return par;
            }
        }

        /// <summary>
        /// Unconditional, with value list Var_YesNo. Obj_Rueckmeldung exists only when this value
        /// is 16, the same number as the 0x10 passed here as fourth argument.
        /// </summary>
        [Serializable, Parameter("77ABE3B3-34FC-4249-8502-C20808E8FC53", Conditional = false)]
        public class Par_EnableObjectState : Parameter
        {
            private Par_EnableObjectState()
            {
            }
            public static Par_EnableObjectState Create()
            {
                Par_EnableObjectState par = new Par_EnableObjectState();

                par.Initialize(0x7, MELMENEX.pp.PDBEnums.AddrAttribute.MEMORY, 0x1, 0x10, 0x4, 0, 
                    ParamType.DOUBLEBYTE, ResourceFactory.RManager.GetString("Text_ZustandsanzeigeRueckmeldung"), "Var_YesNo", 
                    22, 0, true, new Guid("77ABE3B3-34FC-4249-8502-C20808E8FC53"));
                return par;
            }
        }

        /// <summary>
        /// First object for type 1, created whatever Par_NumberOfObjects is. Obj_Wert1 covers types
        /// 2 and 3, so for any type from 1 to 3 exactly one of them exists.
        /// </summary>
        [Serializable, ObjectAttribute("4025A1C5-6E0B-4B86-A2E3-E3FF7D096E47", Conditional = true)]
        public class Obj_Schalten1 : ProdObject
        {
            private Obj_Schalten1()
            {
            }

            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 1)
                    return true;

                return false;
            }

            public static Obj_Schalten1 Create()
            {
                Obj_Schalten1 obj = new Obj_Schalten1();

                // Passes 0 in the second and ninth positions. Obj_Schalten2 and Obj_Wert2 pass 1
                // and Obj_Rueckmeldung passes 2 in the same places.
                obj.Initialize(ResourceFactory.RManager.GetString("Text_Schalten1"), 0, 0, ObjectMemoryLocation.ByBoth, true, true, true, false, 0, 
                    ObjectType.BOOLEAN, new Guid("4025A1C5-6E0B-4B86-A2E3-E3FF7D096E47"));
                return obj;
            }
        }

        [Serializable, ObjectAttribute("7EBA606D-AE2F-40D4-97C6-C079ACF0010D", Conditional = true)]
        public class Obj_Wert1 : ProdObject
        {
            private Obj_Wert1()
            {
            }

            public static bool CanCreate()
            {
                // Mirrors Obj_Schalten1's condition for the 1-byte types. For example, with type 3
                // and one object, this exists and Obj_Schalten1 does not.
                if (ParameterValueList.List["Par_ObjectType"] == 2 || ParameterValueList.List["Par_ObjectType"] == 3)
                    return true;

                return false;
            }

            public static Obj_Wert1 Create()
            {
                Obj_Wert1 obj = new Obj_Wert1();
                
                obj.Initialize(ResourceFactory.RManager.GetString("Text_Wert1"), 0, 0, ObjectMemoryLocation.ByBoth, true, true, true, false, 0, 
                    ObjectType.UNSIGNED_VALUE_1_BYTE, new Guid("7EBA606D-AE2F-40D4-97C6-C079ACF0010D"));
                return obj;
            }
        }

        /// <summary>
        /// Needs type 1 and two objects, the same test as Par_2_1Bit_Obj_Verhalten.
        /// </summary>
        [Serializable, ObjectAttribute("18033B7E-72DF-44C4-A9D3-53B7A63D72AE", Conditional = true)]
        public class Obj_Schalten2 : ProdObject
        {
            private Obj_Schalten2()
            {
            }

            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 1 && ParameterValueList.List["Par_NumberOfObjects"] == 2)
                    return true;

                return false;
            }

            public static Obj_Schalten2 Create()
            {
                Obj_Schalten2 obj = new Obj_Schalten2();

                obj.Initialize(ResourceFactory.RManager.GetString("Text_Schalten2"), 1, 0, ObjectMemoryLocation.ByBoth, true, true, true, false, 1, 
                    ObjectType.BOOLEAN, new Guid("18033B7E-72DF-44C4-A9D3-53B7A63D72AE"));
                return obj;
            }
        }

        [Serializable, ObjectAttribute("F51E40C5-ACFB-47E2-A3F9-40344B894B33", Conditional = true)]
        public class Obj_Wert2 : ProdObject
        {
            private Obj_Wert2()
            {
            }
            
            /// <summary>
            /// The nested test is equivalent to the combined one in Par_2_1Byte_Obj_Verhalten: type
            /// 2 or 3 and a count of 2.
            /// </summary>
            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 2 ||
                    ParameterValueList.List["Par_ObjectType"] == 3)
                {
                    if(ParameterValueList.List["Par_NumberOfObjects"] == 2)
                    return true;
                }
                return false;
            }

            public static Obj_Wert2 Create()
            {
                Obj_Wert2 obj = new Obj_Wert2();

                obj.Initialize(ResourceFactory.RManager.GetString("Text_Wert2"), 1, 0, ObjectMemoryLocation.ByBoth, true, true, true, false, 1, 
                    ObjectType.UNSIGNED_VALUE_1_BYTE, new Guid("F51E40C5-ACFB-47E2-A3F9-40344B894B33"));
                return obj;
            }
        }

        /// <summary>
        /// Depends only on Par_EnableObjectState, independent of object type and count.
        /// </summary>
        [Serializable, ObjectAttribute("9C7C4E03-3032-48F0-BC28-ADD785B5B2A6", Conditional = true)]
        public class Obj_Rueckmeldung : ProdObject
        {
            private Obj_Rueckmeldung()
            {
            }

            public static bool CanCreate()
            {
                if(ParameterValueList.List["Par_EnableObjectState"] == 16)
                    return true;

                return false;
            }

            /// <summary>
            /// Chooses the type when it is read: BOOLEAN only when Par_ObjectType is 1, otherwise
            /// UNSIGNED_VALUE_1_BYTE, including for values outside 1–3. For types 2 and 3 it does
            /// not return the BOOLEAN that Create passes to Initialize.
            /// </summary>
            public override ObjectType Type
            {
                get
                {
                    if(ParameterValueList.List["Par_ObjectType"] == 1)
                        return ObjectType.BOOLEAN;
                    else 
                        return ObjectType.UNSIGNED_VALUE_1_BYTE;
                }
            }

            public static Obj_Rueckmeldung Create()
            {
                Obj_Rueckmeldung obj = new Obj_Rueckmeldung();

                // The sixth argument is false here, where the other three objects pass true.
                obj.Initialize(ResourceFactory.RManager.GetString("Text_Rueckmeldung"), 2, 0, ObjectMemoryLocation.ByBoth, true, false, true, false, 2, 
                    ObjectType.BOOLEAN, new Guid("9C7C4E03-3032-48F0-BC28-ADD785B5B2A6"));
                return obj;
            }
        }
        #endregion
 
    }
}
