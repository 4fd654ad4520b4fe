/*
 * Defines one input application channel as a set of nested object and parameter classes, and
 * builds that channel's part of the device image. Each nested type has a private constructor and a
 * static Create factory that calls Initialize with the same Guid as its attribute. Types marked
 * Conditional=true also expose a static CanCreate that reads current values from
 * ParameterValueList.List; types marked false have no CanCreate. Par_ObjectType (1, 2 or 3) and
 * Par_NumberOfObjects (1 or 2) decide which objects and value or behaviour parameters exist.
 * Par_EnableObjectState gates the object created by Obj_Rueckmeldung, and the two-object behaviour
 * parameters gate their own nested sub-parameters.
 */
namespace MELMENEX.DALDEFEN.ProductDatabase
{
    using System;
    using MELMENEX.pp.PDBEnums;
    using MELMENEX.pp.ProductData;

    /// <summary>
    /// The Guid in this attribute is the same one passed to Initialize in Create. Every nested type
    /// in this class keeps that pairing between attribute and factory, so changing one Guid means
    /// changing the other.
    /// </summary>
    [Application("4657330C-6F3D-497F-B426-051AA46C0A4D", Conditional=false), Serializable]
    public class App_MdLautstaerkerTaster : Application
    {
        /// <summary>
        /// Returns the five keys that the CanCreate methods in this class read from
        /// ParameterValueList.List. No CanCreate here reads any other key, so a new condition on a
        /// different parameter should add its key to this list.
        /// </summary>
        public override string[] ParametersUsedInConditions
        {
            get
            {
                // A new array is built on each get, so a caller that modifies the returned array
                // does not affect later calls.
                return new string[] { "Par_NumberOfObjects", "Par_ObjectType", "Par_2_1Bit_Obj_Verhalten", "Par_2_1Byte_Obj_Verhalten", "Par_EnableObjectState" };
            }
        }

        /// <summary>
        /// Private, so code outside this class can only get an instance through Create, which also
        /// runs Initialize; every nested type below follows the same pattern.
        /// </summary>
        private App_MdLautstaerkerTaster()
        {
        }

        public static App_MdLautstaerkerTaster Create()
        {
            App_MdLautstaerkerTaster taster = new App_MdLautstaerkerTaster();
            // Initialized with the display text from resource key Text_CtrlTaster, as a released
            // input application, and with the same Guid as the Application attribute.
            taster.Initialize(ResourceFactory.RManager.GetString("Text_CtrlTaster"), 0, 0, Status.Released, AppType.Input, 0x17b0, 0, false, false, new Guid("4657330C-6F3D-497F-B426-051AA46C0A4D"));
            return taster;
        }

        /// <summary>
        /// Works in an order forced by data dependencies: the parameter block must be reserved
        /// before words can be written into it, and the communication objects must be created
        /// before their start value is known. The function-table entry must exist before its
        /// object-index offset can be set.
        /// </summary>
        public override void CompileImage(CreateImageContext ctxt, CreateImageData data, ushort channelNumber, ChangeHint changeHint)
        {
            // Looked up by channelNumber; the word written at paramStart comes from
            // channelData.ChannelNumber, not from this argument.
            CreateImageData.ChannelData channelData = data.Channels[channelNumber];
            uint length = CreateImageContext.GetTotalParameterSize(ref channelData.ParameterData);
            // Reserves the standard parameter block for this channel's parameter data, passing
            // 218, and returns its start address; every write below is relative to that address.
            uint paramStart = ctxt.CreateStdParameters(218, ref channelData.ParameterData, changeHint);
            // Creates this channel's communication objects; the returned value is used only as the
            // base for the second word written below.
            uint comObjectStart = ctxt.CreateDaldefenCommunicationObjects(ref channelData.CommunicationObjectData, ref data, changeHint);
            // The value written into the image is one more than the value returned by
            // CreateDaldefenCommunicationObjects.
            comObjectStart += 1;
            // Registers a function-table entry pointing at the parameter block start; the returned
            // index is used below to patch that same entry.
            uint functionTableIndex = ctxt.CreateStdFunctionTabEntry(paramStart, 0x80, changeHint);
            // Writes the channel number as a 16-bit word at the block start; the cast keeps only
            // the low 16 bits.
            ctxt.ApplyWordParameter(paramStart, (ushort) channelData.ChannelNumber, true);
            // The adjusted communication-object value goes in the next word, two bytes after the
            // channel number. Example: with paramStart 100 and a returned value of 5, the channel
            // number is written at 100 and 6 at 102.
            ctxt.ApplyWordParameter(paramStart + 2, (ushort) comObjectStart, true);
            // The offset 2 matches the paramStart + 2 write above, so the entry refers to the word
            // that holds the communication-object value. Moving that write means changing this
            // offset too.
            ctxt.FunctionTable[functionTableIndex].ObjectIndexParameterOffset = 2;

        }

        /// <summary>
        /// First one-bit object; it exists whenever Par_ObjectType is 1, whatever
        /// Par_NumberOfObjects holds.
        /// </summary>
        [Serializable, Object("7846B57F-A0CD-4C6B-9265-56C51B25A786", Conditional=true)]
        public class Obj_Schalten1 : ProdObject
        {
            private Obj_Schalten1()
            {
            }

            /// <summary>
            /// True only for Par_ObjectType 1. For 2 or 3, Obj_Wert1 is created instead, so the two
            /// objects never coexist; for any other value, neither is created.
            /// </summary>
            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 1L)
                {
                    return true;
                }
                return false;
            }

            public static Obj_Schalten1 Create()
            {
                Obj_Schalten1 schalten = new Obj_Schalten1();
                // Passes 0 in the second and ninth positions. Obj_Schalten2 passes 1 and
                // Obj_Rueckmeldung passes 2 in the same places, and the one-byte objects repeat
                // the 0 and 1 pattern.
                schalten.Initialize(ResourceFactory.RManager.GetString("Text_Schalten1"), 0, 0, ObjectMemoryLocation.nvRam, true, true, true, false, 0, ObjectType.OneBit, new Guid("7846B57F-A0CD-4C6B-9265-56C51B25A786"));
                return schalten;
            }
        }

        /// <summary>
        /// Second one-bit object, present only when Par_ObjectType is 1 and Par_NumberOfObjects is
        /// 2. With a count of 1, only Obj_Schalten1 exists.
        /// </summary>
        [Object("AAF89831-BD14-4551-B10C-E061C5B6270F", Conditional=true), Serializable]
        public class Obj_Schalten2 : ProdObject
        {
            private Obj_Schalten2()
            {
            }

            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 1L && ParameterValueList.List["Par_NumberOfObjects"] == 2L)
                {
                    return true;
                }
                return false;
            }

            public static Obj_Schalten2 Create()
            {
                Obj_Schalten2 schalten = new Obj_Schalten2();
                schalten.Initialize(ResourceFactory.RManager.GetString("Text_Schalten2"), 1, 0, ObjectMemoryLocation.nvRam, true, true, true, false, 1, ObjectType.OneBit, new Guid("AAF89831-BD14-4551-B10C-E061C5B6270F"));
                return schalten;
            }
        }

        /// <summary>
        /// One-byte unsigned object shared by object types 2 and 3; the value-range parameters
        /// differ between those types, but this object does not.
        /// </summary>
        [Serializable, Object("A7D53A8C-3F7A-4829-A088-8343AA89335C", Conditional=true)]
        public class Obj_Wert1 : ProdObject
        {
            private Obj_Wert1()
            {
            }

            /// <summary>
            /// Type 2 or 3 qualifies; this can never hold together with Obj_Schalten1's test for 1.
            /// </summary>
            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 2L || ParameterValueList.List["Par_ObjectType"] == 3L)
                {
                    return true;
                }
                return false;
            }

            public static Obj_Wert1 Create()
            {
                Obj_Wert1 wert = new Obj_Wert1();
                wert.Initialize(ResourceFactory.RManager.GetString("Text_Wert1"), 0, 0, ObjectMemoryLocation.nvRam, true, true, true, false, 0, ObjectType.OneByteUnsig, new Guid("A7D53A8C-3F7A-4829-A088-8343AA89335C"));
                return wert;
            }
        }

        /// <summary>
        /// Second one-byte object; it needs the same type test as Obj_Wert1 plus a count of 2.
        /// Example: type 3 with count 2 creates both Obj_Wert1 and Obj_Wert2, while type 3 with
        /// count 1 creates only Obj_Wert1.
        /// </summary>
        [Serializable, Object("FBFF2DD5-BE37-429B-B68A-5A3684E662B1", Conditional=true)]
        public class Obj_Wert2 : ProdObject
        {
            private Obj_Wert2()
            {
            }

            /// <summary>
            /// The parentheses make the count test apply to both type values; without them, type 2
            /// alone would satisfy the condition.
            /// </summary>
            public static bool CanCreate()
            {
                if ((ParameterValueList.List["Par_ObjectType"] == 2L || ParameterValueList.List["Par_ObjectType"] == 3L) && ParameterValueList.List["Par_NumberOfObjects"] == 2L)
                {
                    return true;
                }
                return false;
            }

            public static Obj_Wert2 Create()
            {
                Obj_Wert2 wert = new Obj_Wert2();
                wert.Initialize(ResourceFactory.RManager.GetString("Text_Wert2"), 1, 0, ObjectMemoryLocation.nvRam, true, true, true, false, 1, ObjectType.OneByteUnsig, new Guid("FBFF2DD5-BE37-429B-B68A-5A3684E662B1"));
                return wert;
            }
        }

        /// <summary>
        /// Its presence depends only on Par_EnableObjectState, while the type it reports follows
        /// Par_ObjectType.
        /// </summary>
        [Object("84087660-470D-4F00-93F5-807CDDBA9342", Conditional=true), Serializable]
        public class Obj_Rueckmeldung : ProdObject
        {
            private Obj_Rueckmeldung()
            {
            }

            public static bool CanCreate()
            {
                // Only the exact value 0x10 enables it; 0 or any other value leaves it out. 0x10
                // is also the fourth argument of Par_EnableObjectState.Initialize.
                if (ParameterValueList.List["Par_EnableObjectState"] == 0x10L)
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Reads Par_ObjectType on every access instead of storing a type, so the result tracks
            /// the current configuration.
            /// </summary>
            public override ObjectType Type
            {
                get
                {
                    // 1 gives OneBit; any other value, including 2 or 3, falls through to
                    // OneByteUnsig.
                    if (ParameterValueList.List["Par_ObjectType"] == 1L)
                    {
                        return ObjectType.OneBit;
                    }
                    return ObjectType.OneByteUnsig;
                }
            }

            public static Obj_Rueckmeldung Create()
            {
                Obj_Rueckmeldung rueckmeldung = new Obj_Rueckmeldung();
                // Initialize receives OneBit even though the Type override above can report
                // OneByteUnsig. The sixth argument is false here, where the other objects pass
                // true.
                rueckmeldung.Initialize(ResourceFactory.RManager.GetString("Text_Rueckmeldung"), 2, 0, ObjectMemoryLocation.nvRam, true, false, true, false, 2, ObjectType.OneBit, new Guid("84087660-470D-4F00-93F5-807CDDBA9342"));
                return rueckmeldung;
            }
        }

        /// <summary>
        /// Unconditional parameter whose value Obj_Rueckmeldung.CanCreate compares with 0x10.
        /// </summary>
        [Serializable, Parameter("2A9CB2AC-29B7-4FA9-92F3-9FAEEAABBD2A", Conditional=false)]
        public class Par_EnableObjectState : Parameter
        {
            private Par_EnableObjectState()
            {
            }

            public static Par_EnableObjectState Create()
            {
                Par_EnableObjectState state = new Par_EnableObjectState();
                // Uses resource text Text_ZustandsanzeigeRueckmeldung and value list Var_YesNo,
                // and passes 0L in the sixth position.
                state.Initialize(7, AddrAttribute.Obj, 1, 0x10, 4, 0L, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_ZustandsanzeigeRueckmeldung"), "Var_YesNo", 0x16, 0, true, new Guid("2A9CB2AC-29B7-4FA9-92F3-9FAEEAABBD2A"));
                return state;
            }

        }

        /// <summary>
        /// Unconditional parameter compared with 1 and 2. Its value decides whether the second
        /// objects and second value parameters exist, and which behaviour parameter is used. Any
        /// value other than 1 or 2 leaves all four behaviour parameters out.
        /// </summary>
        [Parameter("FBEB9B12-045C-440D-B903-EE4B9EB75CF7", Conditional=false), Serializable]
        public class Par_NumberOfObjects : Parameter
        {
            private Par_NumberOfObjects()
            {
            }

            public static Par_NumberOfObjects Create()
            {
                Par_NumberOfObjects objects = new Par_NumberOfObjects();
                objects.Initialize(0, AddrAttribute.Cfg, 1, 0xff, 0, 1L, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_NumberOfObjects"), "Var_Value_1_2", 2, 0, true, new Guid("FBEB9B12-045C-440D-B903-EE4B9EB75CF7"));
                return objects;
            }
        }

        /// <summary>
        /// Unconditional parameter compared with 1, 2 and 3. For any other value, every CanCreate
        /// that reads it returns false.
        /// </summary>
        [Parameter("D6E9097C-13B9-4C89-8835-410067570A99", Conditional=false), Serializable]
        public class Par_ObjectType : Parameter
        {
            private Par_ObjectType()
            {
            }

            public static Par_ObjectType Create()
            {
                Par_ObjectType type = new Par_ObjectType();
                type.Initialize(0, AddrAttribute.Cfg, 1, 0xff, 0, 1L, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_ObjectType"), "Var_MediaTasterObjectType", 4, 0, true, new Guid("D6E9097C-13B9-4C89-8835-410067570A99"));
                return type;
            }
        }

        /// <summary>
        /// Created with null text and a null value list, for Par_ObjectType 1. It and
        /// Par_ObjectType_1Byte both pass 7 first and 3 fourth, and their conditions exclude each
        /// other, so at most one of them exists.
        /// </summary>
        [Parameter("BDA4B118-EB20-48D6-9262-B0B9D7CC3D43", Conditional=true), Serializable]
        public class Par_ObjectType_1Bit : Parameter
        {
            private Par_ObjectType_1Bit()
            {
            }

            public static bool CanCreate()
            {
                // Same test as Obj_Schalten1.CanCreate, so this parameter exists exactly when that
                // object does.
                if (ParameterValueList.List["Par_ObjectType"] == 1L)
                {
                    return true;
                }
                return false;
            }

            public static Par_ObjectType_1Bit Create()
            {
                Par_ObjectType_1Bit bit = new Par_ObjectType_1Bit();
                // The sixth argument is 0L here and 1L in Par_ObjectType_1Byte; the two calls
                // differ in nothing else apart from the Guid.
                bit.Initialize(7, AddrAttribute.Obj, 1, 3, 0, 0L, ParamType.UINT8, null, null, 0, 0, false, new Guid("BDA4B118-EB20-48D6-9262-B0B9D7CC3D43"));
                return bit;
            }
        }

        [Serializable, Parameter("45D7752E-E0E5-4220-9649-A28346942041", Conditional=true)]
        public class Par_ObjectType_1Byte : Parameter
        {
            private Par_ObjectType_1Byte()
            {
            }

            public static bool CanCreate()
            {
                // Same test as Obj_Wert1.CanCreate, so this parameter exists exactly when that
                // object does.
                if (ParameterValueList.List["Par_ObjectType"] == 2L || ParameterValueList.List["Par_ObjectType"] == 3L)
                {
                    return true;
                }
                return false;
            }

            public static Par_ObjectType_1Byte Create()
            {
                Par_ObjectType_1Byte byte1 = new Par_ObjectType_1Byte();
                byte1.Initialize(7, AddrAttribute.Obj, 1, 3, 0, 1L, ParamType.UINT8, null, null, 0, 0, false, new Guid("45D7752E-E0E5-4220-9649-A28346942041"));
                return byte1;
            }
        }

        /// <summary>
        /// Unconditional. Like every parameter here that passes false as the twelfth argument, it
        /// has no text.
        /// </summary>
        [Serializable, Parameter("F1CEA9F6-9C15-4CBF-B5C6-2E5292F13482", Conditional=false)]
        public class Par_EnableTouch : Parameter
        {
            private Par_EnableTouch()
            {
            }

            public static Par_EnableTouch Create()
            {
                Par_EnableTouch touch = new Par_EnableTouch();
                // Passes 4, 2 and 4L in the fourth to sixth positions. Par_1Byte_Type_255 passes
                // the same three, and Par_1Byte_Type_Procent differs only in passing 0L.
                touch.Initialize(5, AddrAttribute.Obj, 1, 4, 2, 4L, ParamType.UINT8, null, null, 0, 0, false, new Guid("F1CEA9F6-9C15-4CBF-B5C6-2E5292F13482"));
                return touch;
            }
        }

        [Serializable, Parameter("3EC88A58-2321-492D-9916-46648C826D52", Conditional=false)]
        public class Par_KindOfButton : Parameter
        {
            private Par_KindOfButton()
            {
            }

            public static Par_KindOfButton Create()
            {
                Par_KindOfButton button = new Par_KindOfButton();
                // Unconditional, passing 1 as both the fourth argument and the sixth.
                button.Initialize(5, AddrAttribute.Obj, 1, 1, 0, 1L, ParamType.UINT8, null, null, 0, 0, false, new Guid("3EC88A58-2321-492D-9916-46648C826D52"));
                return button;
            }
        }

        /// <summary>
        /// Present only for Par_ObjectType 1. It passes 0xd6 first, as Par_Wert2_0_255 and
        /// Par_Wert2_0_100 do, and those two require type 2 or 3, so at most one of the three
        /// exists.
        /// </summary>
        [Serializable, Parameter("8DA0AFE5-149A-4473-8584-E604DC9F1F1F", Conditional=true)]
        public class Par_Wert_1Bit : Parameter
        {
            private Par_Wert_1Bit()
            {
            }

            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 1L)
                {
                    return true;
                }
                return false;
            }

            public static Par_Wert_1Bit Create()
            {
                Par_Wert_1Bit bit = new Par_Wert_1Bit();
                // 0xd6 is 214, four above the 210 passed by the Par_Wert1_* parameters, and all of
                // them pass 4 as the third argument.
                bit.Initialize(0xd6, AddrAttribute.Obj, 4, uint.MaxValue, 0, 0x1000000L, ParamType.UINT8, null, null, 0, 0, false, new Guid("8DA0AFE5-149A-4473-8584-E604DC9F1F1F"));
                return bit;
            }
        }

        /// <summary>
        /// Value parameter for the first one-byte object when Par_ObjectType is 2. Par_Wert1_0_100
        /// passes the same first argument, 210, for type 3, so exactly one of the pair exists for
        /// types 2 and 3, and neither exists for type 1.
        /// </summary>
        [Parameter("8F7477E9-8BE1-47C8-B7B6-CED6B063751F", Conditional=true), Serializable]
        public class Par_Wert1_0_255 : Parameter
        {
            private Par_Wert1_0_255()
            {
            }

            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 2L)
                {
                    return true;
                }
                return false;
            }

            public static Par_Wert1_0_255 Create()
            {
                Par_Wert1_0_255 bit = new Par_Wert1_0_255();
                // Uses value list Var_Taster_Float_0_255 with resource text Text_Wert1, the same
                // key Obj_Wert1 uses for its display text.
                bit.Initialize(210, AddrAttribute.Obj, 4, uint.MaxValue, 0, 0L, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_Wert1"), "Var_Taster_Float_0_255", 6, 0, true, new Guid("8F7477E9-8BE1-47C8-B7B6-CED6B063751F"));
                return bit;
            }
        }

        /// <summary>
        /// Needs type 2 and a count of 2. Its sixth argument is 0xff000000, where Par_Wert1_0_255
        /// passes 0.
        /// </summary>
        [Parameter("50D28CCA-A75C-4EA0-AC2E-D2B7A88ABC48", Conditional=true), Serializable]
        public class Par_Wert2_0_255 : Parameter
        {
            private Par_Wert2_0_255()
            {
            }

            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 2L && ParameterValueList.List["Par_NumberOfObjects"] == 2L)
                {
                    return true;
                }
                return false;
            }

            public static Par_Wert2_0_255 Create()
            {
                Par_Wert2_0_255 bit = new Par_Wert2_0_255();
                bit.Initialize(0xd6, AddrAttribute.Obj, 4, uint.MaxValue, 0, 0xff000000L, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_Wert2"), "Var_Taster_Float_0_255", 8, 0, true, new Guid("50D28CCA-A75C-4EA0-AC2E-D2B7A88ABC48"));
                return bit;
            }
        }

        /// <summary>
        /// Type-3 counterpart of Par_Wert1_0_255; the Initialize calls differ only in the value
        /// list, Var_Taster_Float_Percent, and the Guid.
        /// </summary>
        [Parameter("4E300CD0-C5C0-41B8-9798-08F0C56F60C6", Conditional=true), Serializable]
        public class Par_Wert1_0_100 : Parameter
        {
            private Par_Wert1_0_100()
            {
            }

            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 3L)
                {
                    return true;
                }
                return false;
            }

            public static Par_Wert1_0_100 Create()
            {
                Par_Wert1_0_100 bit = new Par_Wert1_0_100();
                bit.Initialize(210, AddrAttribute.Obj, 4, uint.MaxValue, 0, 0L, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_Wert1"), "Var_Taster_Float_Percent", 6, 0, true, new Guid("4E300CD0-C5C0-41B8-9798-08F0C56F60C6"));
                return bit;
            }
        }

        /// <summary>
        /// Type-3 counterpart of Par_Wert2_0_255; the Initialize calls differ only in the value
        /// list and the Guid.
        /// </summary>
        [Parameter("F66A9C25-C382-4F7F-A2D4-048FD1733A5F", Conditional=true), Serializable]
        public class Par_Wert2_0_100 : Parameter
        {
            private Par_Wert2_0_100()
            {
            }

            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 3L && ParameterValueList.List["Par_NumberOfObjects"] == 2L)
                {
                    return true;
                }
                return false;
            }

            public static Par_Wert2_0_100 Create()
            {
                Par_Wert2_0_100 bit = new Par_Wert2_0_100();
                bit.Initialize(0xd6, AddrAttribute.Obj, 4, uint.MaxValue, 0, 0xff000000L, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_Wert2"), "Var_Taster_Float_Percent", 8, 0, true, new Guid("F66A9C25-C382-4F7F-A2D4-048FD1733A5F"));
                return bit;
            }
        }

        /// <summary>
        /// Behaviour parameter for the single one-bit case: type 1 with count 1. The four behaviour
        /// parameters cover type 1 or type 2/3 combined with count 1 or 2. All pass 5 first, and
        /// their conditions are disjoint, so at most one exists at a time.
        /// </summary>
        [Serializable, Parameter("001AA53B-AF31-4CB0-BFBF-9D32394DC9FB", Conditional=true)]
        public class Par_1_1Bit_Obj_Verhalten : Parameter
        {
            private Par_1_1Bit_Obj_Verhalten()
            {
            }

            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 1L && ParameterValueList.List["Par_NumberOfObjects"] == 1L)
                {
                    return true;
                }
                return false;
            }

            public static Par_1_1Bit_Obj_Verhalten Create()
            {
                Par_1_1Bit_Obj_Verhalten bit = new Par_1_1Bit_Obj_Verhalten();
                bit.Initialize(5, AddrAttribute.Obj, 1, 0xf8, 0, 0x48L, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_1Bit_Obj_Varhalten", 10, 0, true, new Guid("001AA53B-AF31-4CB0-BFBF-9D32394DC9FB"));
                return bit;
            }
        }

        /// <summary>
        /// Behaviour parameter for two one-bit objects. Its value drives the four nested parameters
        /// below, each gated on a different constant (0x48, 8, 0x78 and 0x38), so at most one of
        /// them exists.
        /// </summary>
        [Serializable, Parameter("7045062F-69D9-4D89-9139-049F27387461", Conditional=true)]
        public class Par_2_1Bit_Obj_Verhalten : Parameter
        {
            private Par_2_1Bit_Obj_Verhalten()
            {
            }

            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 1L && ParameterValueList.List["Par_NumberOfObjects"] == 2L)
                {
                    return true;
                }
                return false;
            }

            public static Par_2_1Bit_Obj_Verhalten Create()
            {
                Par_2_1Bit_Obj_Verhalten bit = new Par_2_1Bit_Obj_Verhalten();
                // Passes 0x48 in the sixth position, the same constant that gates
                // Par_1Bit_Obj2_FallendeFlankeAus.
                bit.Initialize(5, AddrAttribute.Obj, 1, 0xf8, 0, 0x48L, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_2_1Bit_Verhalten", 10, 0, true, new Guid("7045062F-69D9-4D89-9139-049F27387461"));
                return bit;
            }

            /// <summary>
            /// Its CanCreate reads only Par_2_1Bit_Obj_Verhalten, not Par_ObjectType or
            /// Par_NumberOfObjects.
            /// </summary>
            [Serializable, Parameter("B5DA0933-F736-4171-853E-9D997627937B", Conditional=true)]
            public class Par_1Bit_Obj2_FallendeFlankeAus : Parameter
            {
                private Par_1Bit_Obj2_FallendeFlankeAus()
                {
                }

                public static bool CanCreate()
                {
                    if (ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 0x48L)
                    {
                        return true;
                    }
                    return false;
                }

                public static Par_1Bit_Obj2_FallendeFlankeAus Create()
                {
                    Par_1Bit_Obj2_FallendeFlankeAus eaus = new Par_1Bit_Obj2_FallendeFlankeAus();
                    // Passes 0x10 in the sixth position while gated on 0x48. FallendeFlankeEin
                    // pairs its gate 8 with 0x30, BeidenFlankeEin pairs 0x78 with 120, and
                    // BeidenFlankeAus pairs 0x38 with 0x18.
                    eaus.Initialize(6, AddrAttribute.Obj, 1, 0xf8, 0, 0x10L, ParamType.UINT8, null, null, 0, 0, false, new Guid("B5DA0933-F736-4171-853E-9D997627937B"));
                    return eaus;
                }
            }

            [Parameter("6610D094-1414-4DD9-9F89-F5BA73FF03F1", Conditional=true), Serializable]
            public class Par_1Bit_Obj2_FallendeFlankeEin : Parameter
            {
                private Par_1Bit_Obj2_FallendeFlankeEin()
                {
                }

                public static bool CanCreate()
                {
                    // Gated on 8, a value distinct from the other three nested gates.
                    if (ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 8L)
                    {
                        return true;
                    }
                    return false;
                }

                public static Par_1Bit_Obj2_FallendeFlankeEin Create()
                {
                    Par_1Bit_Obj2_FallendeFlankeEin ein = new Par_1Bit_Obj2_FallendeFlankeEin();
                    ein.Initialize(6, AddrAttribute.Obj, 1, 0xf8, 0, 0x30L, ParamType.UINT8, null, null, 0, 0, false, new Guid("6610D094-1414-4DD9-9F89-F5BA73FF03F1"));
                    return ein;
                }
            }

            [Serializable, Parameter("A5296A16-20A5-430E-8CFD-8B5854D225C8", Conditional=true)]
            public class Par_1Bit_Obj2_BeidenFlankeEin : Parameter
            {
                private Par_1Bit_Obj2_BeidenFlankeEin()
                {
                }

                public static bool CanCreate()
                {
                    if (ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 0x78L)
                    {
                        return true;
                    }
                    return false;
                }

                public static Par_1Bit_Obj2_BeidenFlankeEin Create()
                {
                    Par_1Bit_Obj2_BeidenFlankeEin ein = new Par_1Bit_Obj2_BeidenFlankeEin();
                    // 120L is 0x78, the same number that gates this class, written in decimal.
                    ein.Initialize(6, AddrAttribute.Obj, 1, 0xf8, 0, 120L, ParamType.UINT8, null, null, 0, 0, false, new Guid("A5296A16-20A5-430E-8CFD-8B5854D225C8"));
                    return ein;
                }
            }

            [Parameter("B0C89C9E-BD2E-4F80-9541-CB1B2C773A0A", Conditional=true), Serializable]
            public class Par_1Bit_Obj2_BeidenFlankeAus : Parameter
            {
                private Par_1Bit_Obj2_BeidenFlankeAus()
                {
                }

                public static bool CanCreate()
                {
                    // Gated on 0x38; its Initialize passes 0x18 in the sixth position.
                    if (ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 0x38L)
                    {
                        return true;
                    }
                    return false;
                }

                public static Par_1Bit_Obj2_BeidenFlankeAus Create()
                {
                    Par_1Bit_Obj2_BeidenFlankeAus aus = new Par_1Bit_Obj2_BeidenFlankeAus();
                    aus.Initialize(6, AddrAttribute.Obj, 1, 0xf8, 0, 0x18L, ParamType.UINT8, null, null, 0, 0, false, new Guid("B0C89C9E-BD2E-4F80-9541-CB1B2C773A0A"));
                    return aus;
                }
            }
        }

        /// <summary>
        /// Behaviour parameter for one one-byte object: type 2 or 3 with count 1. Example: type 3
        /// with count 1 gives true, and type 2 with count 2 gives false.
        /// </summary>
        [Serializable, Parameter("0F579338-EDD5-4A01-949F-44FF1FDE44AA", Conditional=true)]
        public class Par_1Byte_Obj_Verhalten : Parameter
        {
            private Par_1Byte_Obj_Verhalten()
            {
            }

            public static bool CanCreate()
            {
                if ((ParameterValueList.List["Par_ObjectType"] == 2L || ParameterValueList.List["Par_ObjectType"] == 3L) && ParameterValueList.List["Par_NumberOfObjects"] == 1L)
                {
                    return true;
                }
                return false;
            }

            public static Par_1Byte_Obj_Verhalten Create()
            {
                Par_1Byte_Obj_Verhalten verhalten = new Par_1Byte_Obj_Verhalten();
                verhalten.Initialize(5, AddrAttribute.Obj, 1, 0xf8, 0, 8L, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_1Byte_Obj_Verhalten", 10, 0, true, new Guid("0F579338-EDD5-4A01-949F-44FF1FDE44AA"));
                return verhalten;
            }
        }

        /// <summary>
        /// Behaviour parameter for two one-byte objects. Its value gates the two nested parameters:
        /// 0x10 for Par_1Byte_Obj2_SteigendeVerhalten and 8 for Par_1Byte_Obj2_FallendeVerhalten.
        /// </summary>
        [Serializable, Parameter("E9C3BFC2-95E0-43B0-87D2-329A1457C33B", Conditional=true)]
        public class Par_2_1Byte_Obj_Verhalten : Parameter
        {
            private Par_2_1Byte_Obj_Verhalten()
            {
            }

            public static bool CanCreate()
            {
                if ((ParameterValueList.List["Par_ObjectType"] == 2L || ParameterValueList.List["Par_ObjectType"] == 3L) && ParameterValueList.List["Par_NumberOfObjects"] == 2L)
                {
                    return true;
                }
                return false;
            }

            public static Par_2_1Byte_Obj_Verhalten Create()
            {
                Par_2_1Byte_Obj_Verhalten verhalten = new Par_2_1Byte_Obj_Verhalten();
                // Passes 8L in the sixth position, the constant that gates
                // Par_1Byte_Obj2_FallendeVerhalten.
                verhalten.Initialize(5, AddrAttribute.Obj, 1, 0xf8, 0, 8L, ParamType.UINT8, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_2_1Byte_Obj_Verhalten", 10, 0, true, new Guid("E9C3BFC2-95E0-43B0-87D2-329A1457C33B"));
                return verhalten;
            }

            [Serializable, Parameter("379A56C4-49BC-48B4-BC3B-EA5AE57597D5", Conditional=true)]
            public class Par_1Byte_Obj2_SteigendeVerhalten : Parameter
            {
                private Par_1Byte_Obj2_SteigendeVerhalten()
                {
                }

                /// <summary>
                /// Reads only Par_2_1Byte_Obj_Verhalten. Because it compares with 0x10 and its
                /// sibling compares with 8, the two nested parameters never coexist.
                /// </summary>
                public static bool CanCreate()
                {
                    if (ParameterValueList.List["Par_2_1Byte_Obj_Verhalten"] == 0x10L)
                    {
                        return true;
                    }
                    return false;
                }

                public static Par_1Byte_Obj2_SteigendeVerhalten Create()
                {
                    Par_1Byte_Obj2_SteigendeVerhalten verhalten = new Par_1Byte_Obj2_SteigendeVerhalten();
                    verhalten.Initialize(6, AddrAttribute.Obj, 1, 0xf8, 0, 0x48L, ParamType.UINT8, null, null, 0, 0, false, new Guid("379A56C4-49BC-48B4-BC3B-EA5AE57597D5"));
                    return verhalten;
                }
            }

            [Parameter("1A8EE78C-996E-483C-8394-CBC1A678BD91", Conditional=true), Serializable]
            public class Par_1Byte_Obj2_FallendeVerhalten : Parameter
            {
                private Par_1Byte_Obj2_FallendeVerhalten()
                {
                }

                public static bool CanCreate()
                {
                    if (ParameterValueList.List["Par_2_1Byte_Obj_Verhalten"] == 8L)
                    {
                        return true;
                    }
                    return false;
                }

                public static Par_1Byte_Obj2_FallendeVerhalten Create()
                {
                    Par_1Byte_Obj2_FallendeVerhalten verhalten = new Par_1Byte_Obj2_FallendeVerhalten();
                    // Gated on 8 while passing 0x30, the same sixth argument as
                    // Par_1Bit_Obj2_FallendeFlankeEin, which is gated on the same constant.
                    verhalten.Initialize(6, AddrAttribute.Obj, 1, 0xf8, 0, 0x30L, ParamType.UINT8, null, null, 0, 0, false, new Guid("1A8EE78C-996E-483C-8394-CBC1A678BD91"));
                    return verhalten;
                }
            }
        }

        [Serializable, Parameter("CE276838-6BD8-477E-8FE5-FD00B0DA925F", Conditional=false)]
        public class Par_ButtonType : Parameter
        {
            private Par_ButtonType()
            {
            }

            public static Par_ButtonType Create()
            {
                Par_ButtonType type = new Par_ButtonType();
                // Unconditional, with 7 as the fourth argument and 6L as the sixth. It has value
                // list Var_ButtonType but no text.
                type.Initialize(4, AddrAttribute.Obj, 1, 7, 0, 6L, ParamType.UINT8, null, "Var_ButtonType", 0, 0, false, new Guid("CE276838-6BD8-477E-8FE5-FD00B0DA925F"));
                return type;
            }
        }

        [Serializable, Parameter("CCF1AF5D-A724-43E6-8F6B-2C3DA41E12E3", Conditional=false)]
        public class Par_ButtonBitmap : Parameter
        {
            private Par_ButtonBitmap()
            {
            }

            public static Par_ButtonBitmap Create()
            {
                Par_ButtonBitmap bitmap = new Par_ButtonBitmap();
                // The only parameter in this class created with ParamType.SEGMENT rather than
                // UINT8; it passes 0x7e first and uses value list Var_SymbolMedia.
                bitmap.Initialize(0x7e, AddrAttribute.Obj, 1, 0xff, 0, 0x3aL, ParamType.SEGMENT, null, "Var_SymbolMedia", 0, 0, false, new Guid("CCF1AF5D-A724-43E6-8F6B-2C3DA41E12E3"));
                return bitmap;
            }
        }

        /// <summary>
        /// Present only for type 3. Par_1Byte_Type_255 passes the same first argument, 6, for type
        /// 2, so at most one of the pair exists.
        /// </summary>
        [Parameter("813D71F5-2033-4B40-9936-D775C3965F9E", Conditional=true), Serializable]
        public class Par_1Byte_Type_Procent : Parameter
        {
            private Par_1Byte_Type_Procent()
            {
            }

            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 3L)
                {
                    return true;
                }
                return false;
            }

            public static Par_1Byte_Type_Procent Create()
            {
                Par_1Byte_Type_Procent procent = new Par_1Byte_Type_Procent();
                procent.Initialize(6, AddrAttribute.Obj, 1, 4, 2, 0L, ParamType.UINT8, null, null, 0, 0, false, new Guid("813D71F5-2033-4B40-9936-D775C3965F9E"));
                return procent;
            }
        }

        [Serializable, Parameter("74BF0259-4B08-4D99-97FF-47099FBBD55D", Conditional=true)]
        public class Par_1Byte_Type_255 : Parameter
        {
            private Par_1Byte_Type_255()
            {
            }

            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 2L)
                {
                    return true;
                }
                return false;
            }

            public static Par_1Byte_Type_255 Create()
            {
                Par_1Byte_Type_255 _255 = new Par_1Byte_Type_255();
                // Differs from Par_1Byte_Type_Procent only in the sixth argument, 4L instead of
                // 0L, and in its Guid.
                _255.Initialize(6, AddrAttribute.Obj, 1, 4, 2, 4L, ParamType.UINT8, null, null, 0, 0, false, new Guid("74BF0259-4B08-4D99-97FF-47099FBBD55D"));
                return _255;
            }
        }
    }
}
