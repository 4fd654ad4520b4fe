/*
 * Describes one button-type application channel. It declares the communication objects and
 * configuration parameters that exist for that channel, and how the channel is written into a
 * device image. Each conditional object or parameter has a static CanCreate that reads current
 * values from the shared ParameterValueList; the names those checks read are published through
 * ParametersUsedInConditions. Every nested type is built only through its static Create, which
 * calls Initialize with fixed arguments and a resource text looked up by key. CompileImage places
 * the standard parameter block and communication objects for one channel, then writes the channel
 * number and an object index into that block.
 */
namespace MELMENEX.DALDEFEN.ProductDatabase {
    using MELMENEX.pp.ProductData;
    using MELMENEX.pp.PDBEnums;
    
    /// <summary>
    /// The identifier in this attribute is the same one passed to Initialize in Create, so the two
    /// copies have to be changed together.
    /// </summary>
    [ApplicationAttribute(@"C8F9FE3C-681C-443F-A05B-A653B2A6AD95", Conditional=false)]
    [System.SerializableAttribute()]
    public class App_MdPlayTaster : Application {
        
        /// <summary>
        /// These five names are exactly the parameters read by the CanCreate checks and the Type
        /// property in this class. Par_1_1Bit_Obj_Verhalten and Par_1Byte_Obj_Verhalten are absent
        /// because no condition reads them. A condition that reads any other parameter would leave
        /// that name out of this list unless it is added here.
        /// </summary>
        public override string[] ParametersUsedInConditions {
            get {
                // A new array is built on every read, so callers that change it do not affect
                // later reads.
                return new string[] {
                        "Par_NumberOfObjects",
                        "Par_ObjectType",
                        "Par_2_1Bit_Obj_Verhalten",
                        "Par_2_1Byte_Obj_Verhalten",
                        "Par_EnableObjectState"};
            }
        }
        
        /// <summary>
        /// The constructor is private, so Create is the only way to get an instance with its
        /// Initialize step already done.
        /// </summary>
        private App_MdPlayTaster() {
        }
        
        /// <summary>
        /// Builds the application and initializes it in one step. The display name comes from the
        /// resource key Text_CtrlTaster, the type is AppType.Taster, and the identifier repeats the
        /// one in the class attribute.
        /// </summary>
        public static App_MdPlayTaster Create() {
            App_MdPlayTaster app = new App_MdPlayTaster();
            app.Initialize(ResourceFactory.RManager.GetString("Text_CtrlTaster"), ((uint)(0x0)), ((uint)(0x0)), ((MELMENEX.pp.PDBEnums.Status)(0)), AppType.Taster, ((ushort)(6064)), ((byte)(0)), false, false, new System.Guid("C8F9FE3C-681C-443F-A05B-A653B2A6AD95"));
            return app;
        }
        
        /// <summary>
        /// Lays out one channel of the image. The standard parameter block is reserved first, then
        /// the communication objects, then a function-table entry tied to the parameter block.
        /// Finally two 16-bit words are written at the start of that block: the channel number at
        /// offset 0 and an object index at offset 2.
        /// </summary>
        public override void CompileImage(CreateImageContext ctxt, CreateImageData data, ushort channelNumber, ChangeHint changeHint) {
            // The channel is looked up by channelNumber, so that index has to be valid for
            // data.Channels.
            CreateImageData.ChannelData channel = data.Channels[channelNumber];
            CreateImageContext.GetTotalParameterSize(ref channel.ParameterData);
            // The returned offset is the base used by the function-table entry and by both word
            // writes below.
            uint parameterOffset = ctxt.CreateStdParameters(218, ref channel.ParameterData, changeHint);
            // The data structures are passed by reference, so this call may update them while it
            // places the channel's objects.
            uint objectIndex = ctxt.CreateDaldefenCommunicationObjects(ref channel.CommunicationObjectData, ref data, changeHint);
            // The index returned above is moved on by one before it is stored. If the call returns
            // 5, then 6 is the value written at parameterOffset + 2.
            objectIndex++;
            // The entry is created against the same parameterOffset, which links the
            // function-table record to this channel's parameter block.
            uint functionIndex = ctxt.CreateStdFunctionTabEntry(parameterOffset, 128, changeHint);
            // The cast to ushort keeps only the low 16 bits in an unchecked context, so a channel
            // number above 65535 would wrap.
            ctxt.ApplyWordParameter(parameterOffset, ((ushort)(channel.ChannelNumber)), true);
            // The object index goes two bytes after the channel-number word. It is truncated to 16
            // bits the same way.
            ctxt.ApplyWordParameter(parameterOffset + 2, ((ushort)(objectIndex)), true);
            // The value 2 matches the +2 used in the write above. Moving either one without the
            // other would make the function entry point to the wrong word.
            ctxt.FunctionTable[functionIndex].ObjectIndexParameterOffset = 2;
        }
        
        /// <summary>
        /// The first switching object. It exists only when the object type is 1, and it is the
        /// object type that Par_Wert_1Bit and the 1-bit behaviour parameters also depend on.
        /// </summary>
        [ObjectAttribute(@"CD30F5C7-8DC1-469C-B86B-DABA0143CC51", Conditional=true)]
        [System.SerializableAttribute()]
        public class Obj_Schalten1 : ProdObject {
            
            private Obj_Schalten1() {
            }
            
            /// <summary>
            /// Returns true only for Par_ObjectType == 1. For example, a value of 2 or 3 returns
            /// false, and the value objects are created instead.
            /// </summary>
            public static bool CanCreate() {
                if ((ParameterValueList.List[@"Par_ObjectType"] == 1)) {
                    return true;
                }
                else {
                    return false;
                }
            }
            
            public static Obj_Schalten1 Create() {
                Obj_Schalten1 obj = new Obj_Schalten1();
                // Numbered 0 in both numeric slots and typed BinaryInformation. The second
                // switching object uses 1 in the same slots.
                obj.Initialize(ResourceFactory.RManager.GetString("Text_Schalten1"), 0, 0, MELMENEX.pp.PDBEnums.ObjectMemoryLocation.RAM, true, true, true, false, 0, ObjectType.BinaryInformation, new System.Guid("CD30F5C7-8DC1-469C-B86B-DABA0143CC51"));
                return obj;
            }
        }
        
        /// <summary>
        /// The second switching object. It needs object type 1 together with two objects, which is
        /// the same condition as Par_2_1Bit_Obj_Verhalten.
        /// </summary>
        [ObjectAttribute(@"E8367B61-1546-4E7F-8B5B-B3EF2E2900ED", Conditional=true)]
        [System.SerializableAttribute()]
        public class Obj_Schalten2 : ProdObject {
            
            private Obj_Schalten2() {
            }
            
            /// <summary>
            /// Both checks have to hold. For example, type 1 with Par_NumberOfObjects == 1 returns
            /// false, so only Obj_Schalten1 exists.
            /// </summary>
            public static bool CanCreate() {
                if (((ParameterValueList.List[@"Par_ObjectType"] == 1) 
                            && (ParameterValueList.List[@"Par_NumberOfObjects"] == 2))) {
                    return true;
                }
                else {
                    return false;
                }
            }
            
            public static Obj_Schalten2 Create() {
                Obj_Schalten2 obj = new Obj_Schalten2();
                // Differs from Obj_Schalten1 only in its text key, its identifier and the value 1
                // in both numeric slots.
                obj.Initialize(ResourceFactory.RManager.GetString("Text_Schalten2"), 1, 0, MELMENEX.pp.PDBEnums.ObjectMemoryLocation.RAM, true, true, true, false, 1, ObjectType.BinaryInformation, new System.Guid("E8367B61-1546-4E7F-8B5B-B3EF2E2900ED"));
                return obj;
            }
        }
        
        /// <summary>
        /// The first value object, shared by object types 2 and 3. The type is fixed to Percentage,
        /// whichever of the two ranges is chosen.
        /// </summary>
        [ObjectAttribute(@"E1D6B163-BE19-44D8-B3D5-3FDF12033EC5", Conditional=true)]
        [System.SerializableAttribute()]
        public class Obj_Wert1 : ProdObject {
            
            private Obj_Wert1() {
            }
            
            /// <summary>
            /// The nested else checks 3 only after 2 has failed. Any other value, including 1,
            /// returns false, so this object and Obj_Schalten1 never exist together.
            /// </summary>
            public static bool CanCreate() {
                if ((ParameterValueList.List[@"Par_ObjectType"] == 2)) {
                    return true;
                }
                else {
                    if ((ParameterValueList.List[@"Par_ObjectType"] == 3)) {
                        return true;
                    }
                    else {
                        return false;
                    }
                }
            }
            
            public static Obj_Wert1 Create() {
                Obj_Wert1 obj = new Obj_Wert1();
                obj.Initialize(ResourceFactory.RManager.GetString("Text_Wert1"), 0, 0, MELMENEX.pp.PDBEnums.ObjectMemoryLocation.RAM, true, true, true, false, 0, ObjectType.Percentage, new System.Guid("E1D6B163-BE19-44D8-B3D5-3FDF12033EC5"));
                return obj;
            }
        }
        
        /// <summary>
        /// The second value object, present for object type 2 or 3 when two objects are configured.
        /// </summary>
        [ObjectAttribute(@"9C9F0E7C-A59E-4516-A583-AAAAB3983BA6", Conditional=true)]
        [System.SerializableAttribute()]
        public class Obj_Wert2 : ProdObject {
            
            private Obj_Wert2() {
            }
            
            /// <summary>
            /// There is no else branch here. When the type matches but the count is not 2, control
            /// falls through to the final return false.
            /// </summary>
            public static bool CanCreate() {
                if (((ParameterValueList.List[@"Par_ObjectType"] == 2) 
                            || (ParameterValueList.List[@"Par_ObjectType"] == 3))) {
                    if ((ParameterValueList.List[@"Par_NumberOfObjects"] == 2)) {
                        return true;
                    }
                }
                return false;
            }
            
            public static Obj_Wert2 Create() {
                Obj_Wert2 obj = new Obj_Wert2();
                // Uses 1 in both numeric slots, the same as Obj_Schalten2. The two never coexist
                // because their type conditions exclude each other.
                obj.Initialize(ResourceFactory.RManager.GetString("Text_Wert2"), 1, 0, MELMENEX.pp.PDBEnums.ObjectMemoryLocation.RAM, true, true, true, false, 1, ObjectType.Percentage, new System.Guid("9C9F0E7C-A59E-4516-A583-AAAAB3983BA6"));
                return obj;
            }
        }
        
        /// <summary>
        /// The status feedback object. It is independent of the object type for its existence, but
        /// not for its data type.
        /// </summary>
        [ObjectAttribute(@"F98D5A29-D347-4F20-A277-806280B302AA", Conditional=true)]
        [System.SerializableAttribute()]
        public class Obj_Rueckmeldung : ProdObject {
            
            private Obj_Rueckmeldung() {
            }
            
            /// <summary>
            /// Enabled only by the exact value 16, which is also the fourth argument passed to
            /// Initialize in Par_EnableObjectState. Any other value, 0 included, suppresses the
            /// object.
            /// </summary>
            public static bool CanCreate() {
                if ((ParameterValueList.List["Par_EnableObjectState"] == 16)) {
                    return true;
                }
                else {
                    return false;
                }
            }
            
            /// <summary>
            /// Works out the type each time it is read, instead of using the type stored by
            /// Initialize. Par_ObjectType 1 gives BinaryInformation. Every other value, for example
            /// 2, 3 or 0, gives Percentage, so the feedback follows whichever value objects are
            /// active.
            /// </summary>
            public override ObjectType Type {
                get {
                    if ((ParameterValueList.List["Par_ObjectType"] == 1)) {
                        return ObjectType.BinaryInformation;
                    }
                    else {
                        return ObjectType.Percentage;
                    }
                }
            }
            
            public static Obj_Rueckmeldung Create() {
                Obj_Rueckmeldung obj = new Obj_Rueckmeldung();
                // Uses 2 in both numeric slots, after the 0 and 1 taken by the switching or value
                // objects. The fifth argument is false here, while every other object passes true.
                obj.Initialize(ResourceFactory.RManager.GetString("Text_Rueckmeldung"), 2, 0, MELMENEX.pp.PDBEnums.ObjectMemoryLocation.RAM, true, false, true, false, 2, ObjectType.BinaryInformation, new System.Guid("F98D5A29-D347-4F20-A277-806280B302AA"));
                return obj;
            }
        }
        
        /// <summary>
        /// Not conditional. Its value is what Obj_Rueckmeldung.CanCreate compares against 16.
        /// </summary>
        [ParameterAttribute(@"8D557821-D66B-4563-91BB-C915459D7E49", Conditional=false)]
        [System.SerializableAttribute()]
        public class Par_EnableObjectState : Parameter {
            
            private Par_EnableObjectState() {
            }
            
            public static Par_EnableObjectState Create() {
                Par_EnableObjectState par = new Par_EnableObjectState();
                // Shares the first argument 7 with Par_ObjectType_1Bit and Par_ObjectType_1Byte,
                // but passes 16 and 4 where those pass 3 and 0.
                par.Initialize(((uint)(7)), AddrAttribute.ExplicitInfo, ((uint)(1)), ((ulong)(16)), ((byte)(4)), 0, ParamType.Normal, ResourceFactory.RManager.GetString("Text_ZustandsanzeigeRueckmeldung"), "Var_YesNo", 22, ((uint)(0x0)), true, new System.Guid("8D557821-D66B-4563-91BB-C915459D7E49"));
                return par;
            }
        }
        
        /// <summary>
        /// Read by several conditions, which check only for 1 or 2. Any other value creates neither
        /// the one-object nor the two-object behaviour parameters, and no second object.
        /// </summary>
        [ParameterAttribute(@"18176BD9-D2AE-46C5-B1AB-322CF97173A4", Conditional=false)]
        [System.SerializableAttribute()]
        public class Par_NumberOfObjects : Parameter {
            
            private Par_NumberOfObjects() {
            }
            
            public static Par_NumberOfObjects Create() {
                Par_NumberOfObjects par = new Par_NumberOfObjects();
                par.Initialize(((uint)(0)), AddrAttribute.Automatic, ((uint)(1)), ((ulong)(255)), ((byte)(0)), 1, ParamType.Normal, ResourceFactory.RManager.GetString("Text_NumberOfObjects"), "Var_Value_1_2", 2, ((uint)(0x0)), true, new System.Guid("18176BD9-D2AE-46C5-B1AB-322CF97173A4"));
                return par;
            }
        }
        
        /// <summary>
        /// The main selector for this class: 1 picks the switching set, 2 the 0–255 value set, and
        /// 3 the percentage value set.
        /// </summary>
        [ParameterAttribute(@"319141C2-4F51-4B75-AE9D-E8321BBF8C5E", Conditional=false)]
        [System.SerializableAttribute()]
        public class Par_ObjectType : Parameter {
            
            private Par_ObjectType() {
            }
            
            public static Par_ObjectType Create() {
                Par_ObjectType par = new Par_ObjectType();
                par.Initialize(((uint)(0)), AddrAttribute.Automatic, ((uint)(1)), ((ulong)(255)), ((byte)(0)), 1, ParamType.Normal, ResourceFactory.RManager.GetString("Text_ObjectType"), "Var_MediaTasterObjectType", 4, ((uint)(0x0)), true, new System.Guid("319141C2-4F51-4B75-AE9D-E8321BBF8C5E"));
                return par;
            }
        }
        
        /// <summary>
        /// Present only for object type 1. It is created with a null text and list name and the
        /// visibility flag false.
        /// </summary>
        [ParameterAttribute(@"4E92EA3B-2D6B-48DD-8CB6-39AFA3E911B1", Conditional=true)]
        [System.SerializableAttribute()]
        public class Par_ObjectType_1Bit : Parameter {
            
            private Par_ObjectType_1Bit() {
            }
            
            public static bool CanCreate() {
                if ((ParameterValueList.List[@"Par_ObjectType"] == 1)) {
                    return true;
                }
                else {
                    return false;
                }
            }
            
            public static Par_ObjectType_1Bit Create() {
                Par_ObjectType_1Bit par = new Par_ObjectType_1Bit();
                // Mirrors Par_ObjectType_1Byte except for the sixth argument, 0 here and 1 there.
                // Their conditions never hold at the same time.
                par.Initialize(((uint)(7)), AddrAttribute.ExplicitInfo, ((uint)(1)), ((ulong)(3)), ((byte)(0)), 0, ParamType.Normal, null, null, 0, ((uint)(0x0)), false, new System.Guid("4E92EA3B-2D6B-48DD-8CB6-39AFA3E911B1"));
                return par;
            }
        }
        
        /// <summary>
        /// The byte-sized counterpart, present for object type 2 or 3. It uses the same nested-else
        /// test as Obj_Wert1.
        /// </summary>
        [ParameterAttribute(@"FAD1C219-8E06-46A8-ADE8-526471F41A96", Conditional=true)]
        [System.SerializableAttribute()]
        public class Par_ObjectType_1Byte : Parameter {
            
            private Par_ObjectType_1Byte() {
            }
            
            public static bool CanCreate() {
                if ((ParameterValueList.List[@"Par_ObjectType"] == 2)) {
                    return true;
                }
                else {
                    if ((ParameterValueList.List[@"Par_ObjectType"] == 3)) {
                        return true;
                    }
                    else {
                        return false;
                    }
                }
            }
            
            public static Par_ObjectType_1Byte Create() {
                Par_ObjectType_1Byte par = new Par_ObjectType_1Byte();
                par.Initialize(((uint)(7)), AddrAttribute.ExplicitInfo, ((uint)(1)), ((ulong)(3)), ((byte)(0)), 1, ParamType.Normal, null, null, 0, ((uint)(0x0)), false, new System.Guid("FAD1C219-8E06-46A8-ADE8-526471F41A96"));
                return par;
            }
        }
        
        /// <summary>
        /// Unconditional and has no text or list name. It shares the first argument 5 with the
        /// behaviour parameters and Par_KindOfButton.
        /// </summary>
        [ParameterAttribute(@"3072A8F4-8390-49A3-A8DB-7CB7C2D1C969", Conditional=false)]
        [System.SerializableAttribute()]
        public class Par_EnableTouch : Parameter {
            
            private Par_EnableTouch() {
            }
            
            public static Par_EnableTouch Create() {
                Par_EnableTouch par = new Par_EnableTouch();
                par.Initialize(((uint)(5)), AddrAttribute.ExplicitInfo, ((uint)(1)), ((ulong)(4)), ((byte)(2)), 4, ParamType.Normal, null, null, 0, ((uint)(0x0)), false, new System.Guid("3072A8F4-8390-49A3-A8DB-7CB7C2D1C969"));
                return par;
            }
        }
        
        /// <summary>
        /// Unconditional, with the value 1 in the mask and default positions and no display text.
        /// </summary>
        [ParameterAttribute(@"66008DD0-F0E0-4BD1-8F38-EAC38EC55635", Conditional=false)]
        [System.SerializableAttribute()]
        public class Par_KindOfButton : Parameter {
            
            private Par_KindOfButton() {
            }
            
            public static Par_KindOfButton Create() {
                Par_KindOfButton par = new Par_KindOfButton();
                par.Initialize(((uint)(5)), AddrAttribute.ExplicitInfo, ((uint)(1)), ((ulong)(1)), ((byte)(0)), 1, ParamType.Normal, null, null, 0, ((uint)(0x0)), false, new System.Guid("66008DD0-F0E0-4BD1-8F38-EAC38EC55635"));
                return par;
            }
        }
        
        /// <summary>
        /// Present only for object type 1. It shares the first argument 214 with the Wert2
        /// parameters, but the type conditions keep it apart from them.
        /// </summary>
        [ParameterAttribute(@"471F7308-B155-4A87-949A-6D23675A4E8C", Conditional=true)]
        [System.SerializableAttribute()]
        public class Par_Wert_1Bit : Parameter {
            
            private Par_Wert_1Bit() {
            }
            
            public static bool CanCreate() {
                if ((ParameterValueList.List[@"Par_ObjectType"] == 1)) {
                    return true;
                }
                else {
                    return false;
                }
            }
            
            public static Par_Wert_1Bit Create() {
                Par_Wert_1Bit par = new Par_Wert_1Bit();
                // Sixth argument 16777216 is 0x01000000, where the Wert2 parameters use 0xFF000000
                // at the same position.
                par.Initialize(((uint)(214)), AddrAttribute.ExplicitInfo, ((uint)(4)), ((ulong)(4294967295)), ((byte)(0)), 16777216, ParamType.Normal, null, null, 0, ((uint)(0x0)), false, new System.Guid("471F7308-B155-4A87-949A-6D23675A4E8C"));
                return par;
            }
        }
        
        /// <summary>
        /// Present only for object type 2. It pairs with Par_Wert1_0_100, which uses the same first
        /// argument 210 and order 6 but a different value list.
        /// </summary>
        [ParameterAttribute(@"3F5C7EBE-32C9-4930-9663-76B52BC8856C", Conditional=true)]
        [System.SerializableAttribute()]
        public class Par_Wert1_0_255 : Parameter {
            
            private Par_Wert1_0_255() {
            }
            
            public static bool CanCreate() {
                if ((ParameterValueList.List[@"Par_ObjectType"] == 2)) {
                    return true;
                }
                else {
                    return false;
                }
            }
            
            public static Par_Wert1_0_255 Create() {
                Par_Wert1_0_255 par = new Par_Wert1_0_255();
                par.Initialize(((uint)(210)), AddrAttribute.ExplicitInfo, ((uint)(4)), ((ulong)(4294967295)), ((byte)(0)), 0, ParamType.Normal, ResourceFactory.RManager.GetString("Text_Wert1"), "Var_Taster_Float_0_255", 6, ((uint)(0x0)), true, new System.Guid("3F5C7EBE-32C9-4930-9663-76B52BC8856C"));
                return par;
            }
        }
        
        /// <summary>
        /// Present for object type 2 with two objects, the same condition as the 0–255 half of
        /// Obj_Wert2.
        /// </summary>
        [ParameterAttribute(@"3AB2B185-311F-4D9A-BB8C-1EA1E903D21F", Conditional=true)]
        [System.SerializableAttribute()]
        public class Par_Wert2_0_255 : Parameter {
            
            private Par_Wert2_0_255() {
            }
            
            public static bool CanCreate() {
                if (((ParameterValueList.List[@"Par_ObjectType"] == 2) 
                            && (ParameterValueList.List[@"Par_NumberOfObjects"] == 2))) {
                    return true;
                }
                else {
                    return false;
                }
            }
            
            public static Par_Wert2_0_255 Create() {
                Par_Wert2_0_255 par = new Par_Wert2_0_255();
                // Uses first argument 214 and order 8, following Par_Wert1_0_255 at 210 and 6.
                par.Initialize(((uint)(214)), AddrAttribute.ExplicitInfo, ((uint)(4)), ((ulong)(4294967295)), ((byte)(0)), 4278190080, ParamType.Normal, ResourceFactory.RManager.GetString("Text_Wert2"), "Var_Taster_Float_0_255", 8, ((uint)(0x0)), true, new System.Guid("3AB2B185-311F-4D9A-BB8C-1EA1E903D21F"));
                return par;
            }
        }
        
        /// <summary>
        /// Present only for object type 3, so it replaces Par_Wert1_0_255 rather than joining it.
        /// </summary>
        [ParameterAttribute(@"09723B7A-8549-4D18-B6BD-0EEC1FB4B835", Conditional=true)]
        [System.SerializableAttribute()]
        public class Par_Wert1_0_100 : Parameter {
            
            private Par_Wert1_0_100() {
            }
            
            public static bool CanCreate() {
                if ((ParameterValueList.List[@"Par_ObjectType"] == 3)) {
                    return true;
                }
                else {
                    return false;
                }
            }
            
            public static Par_Wert1_0_100 Create() {
                Par_Wert1_0_100 par = new Par_Wert1_0_100();
                par.Initialize(((uint)(210)), AddrAttribute.ExplicitInfo, ((uint)(4)), ((ulong)(4294967295)), ((byte)(0)), 0, ParamType.Normal, ResourceFactory.RManager.GetString("Text_Wert1"), "Var_Taster_Float_Percent", 6, ((uint)(0x0)), true, new System.Guid("09723B7A-8549-4D18-B6BD-0EEC1FB4B835"));
                return par;
            }
        }
        
        /// <summary>
        /// Present for object type 3 with two objects. It is the percentage twin of Par_Wert2_0_255
        /// and uses the same 214 and 4278190080 arguments.
        /// </summary>
        [ParameterAttribute(@"5F427D69-67C3-4BF4-AA25-1E9B17BD6B71", Conditional=true)]
        [System.SerializableAttribute()]
        public class Par_Wert2_0_100 : Parameter {
            
            private Par_Wert2_0_100() {
            }
            
            public static bool CanCreate() {
                if (((ParameterValueList.List[@"Par_ObjectType"] == 3) 
                            && (ParameterValueList.List[@"Par_NumberOfObjects"] == 2))) {
                    return true;
                }
                else {
                    return false;
                }
            }
            
            public static Par_Wert2_0_100 Create() {
                Par_Wert2_0_100 par = new Par_Wert2_0_100();
                par.Initialize(((uint)(214)), AddrAttribute.ExplicitInfo, ((uint)(4)), ((ulong)(4294967295)), ((byte)(0)), 4278190080, ParamType.Normal, ResourceFactory.RManager.GetString("Text_Wert2"), "Var_Taster_Float_Percent", 8, ((uint)(0x0)), true, new System.Guid("5F427D69-67C3-4BF4-AA25-1E9B17BD6B71"));
                return par;
            }
        }
        
        /// <summary>
        /// Behaviour for the single switching object: type 1 with one object. It is not named in
        /// ParametersUsedInConditions because no condition reads it.
        /// </summary>
        [ParameterAttribute(@"7EE86866-6A55-47CF-9101-ADB57558AF92", Conditional=true)]
        [System.SerializableAttribute()]
        public class Par_1_1Bit_Obj_Verhalten : Parameter {
            
            private Par_1_1Bit_Obj_Verhalten() {
            }
            
            public static bool CanCreate() {
                if (((ParameterValueList.List[@"Par_ObjectType"] == 1) 
                            && (ParameterValueList.List[@"Par_NumberOfObjects"] == 1))) {
                    return true;
                }
                else {
                    return false;
                }
            }
            
            public static Par_1_1Bit_Obj_Verhalten Create() {
                Par_1_1Bit_Obj_Verhalten par = new Par_1_1Bit_Obj_Verhalten();
                // Same arguments as Par_2_1Bit_Obj_Verhalten apart from the resource list name, so
                // only one of the two is ever active.
                par.Initialize(((uint)(5)), AddrAttribute.ExplicitInfo, ((uint)(1)), ((ulong)(248)), ((byte)(0)), 72, ParamType.Normal, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_1Bit_Obj_Varhalten", 10, ((uint)(0x0)), true, new System.Guid("7EE86866-6A55-47CF-9101-ADB57558AF92"));
                return par;
            }
        }
        
        /// <summary>
        /// Behaviour for the two switching objects. Its value decides which one of the four nested
        /// Obj2 parameters exists.
        /// </summary>
        [ParameterAttribute(@"24700BD8-2918-4255-9E73-D081BE332171", Conditional=true)]
        [System.SerializableAttribute()]
        public class Par_2_1Bit_Obj_Verhalten : Parameter {
            
            private Par_2_1Bit_Obj_Verhalten() {
            }
            
            public static bool CanCreate() {
                if (((ParameterValueList.List[@"Par_ObjectType"] == 1) 
                            && (ParameterValueList.List[@"Par_NumberOfObjects"] == 2))) {
                    return true;
                }
                else {
                    return false;
                }
            }
            
            public static Par_2_1Bit_Obj_Verhalten Create() {
                Par_2_1Bit_Obj_Verhalten par = new Par_2_1Bit_Obj_Verhalten();
                // Mask 248 is 0xF8 and the sixth argument is 72. Each value tested by the nested
                // classes, namely 120, 56, 72 and 8, has bits only inside 248.
                par.Initialize(((uint)(5)), AddrAttribute.ExplicitInfo, ((uint)(1)), ((ulong)(248)), ((byte)(0)), 72, ParamType.Normal, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_2_1Bit_Verhalten", 10, ((uint)(0x0)), true, new System.Guid("24700BD8-2918-4255-9E73-D081BE332171"));
                return par;
            }
            
            /// <summary>
            /// Created when the enclosing behaviour value is 120. It then passes 120 as its own
            /// sixth argument.
            /// </summary>
            [ParameterAttribute(@"97341A17-D748-4C8F-AE39-37D16A97E827", Conditional=true)]
            [System.SerializableAttribute()]
            public class Par_1Bit_Obj2_BeidenFlankeEin : Parameter {
                
                /// <summary>
                /// The nested classes use first argument 6 where the enclosing parameter uses 5.
                /// The mask 248 is the same.
                /// </summary>
                private Par_1Bit_Obj2_BeidenFlankeEin() {
                }
                
                public static bool CanCreate() {
                    if ((ParameterValueList.List[@"Par_2_1Bit_Obj_Verhalten"] == 120)) {
                        return true;
                    }
                    else {
                        return false;
                    }
                }
                
                public static Par_1Bit_Obj2_BeidenFlankeEin Create() {
                    Par_1Bit_Obj2_BeidenFlankeEin par = new Par_1Bit_Obj2_BeidenFlankeEin();
                    par.Initialize(((uint)(6)), AddrAttribute.ExplicitInfo, ((uint)(1)), ((ulong)(248)), ((byte)(0)), 120, ParamType.Normal, null, null, 0, ((uint)(0x0)), false, new System.Guid("97341A17-D748-4C8F-AE39-37D16A97E827"));
                    return par;
                }
            }
            
            /// <summary>
            /// Created when the enclosing value is 56, and it passes 24 as its sixth argument.
            /// </summary>
            [ParameterAttribute(@"82CFB5C9-C5E1-4279-B2C3-925589D7F59E", Conditional=true)]
            [System.SerializableAttribute()]
            public class Par_1Bit_Obj2_BeidenFlankeAus : Parameter {
                
                private Par_1Bit_Obj2_BeidenFlankeAus() {
                }
                
                public static bool CanCreate() {
                    // Exact equality is used, so a value such as 48 matches none of the four
                    // siblings and none of them is created.
                    if ((ParameterValueList.List[@"Par_2_1Bit_Obj_Verhalten"] == 56)) {
                        return true;
                    }
                    else {
                        return false;
                    }
                }
                
                public static Par_1Bit_Obj2_BeidenFlankeAus Create() {
                    Par_1Bit_Obj2_BeidenFlankeAus par = new Par_1Bit_Obj2_BeidenFlankeAus();
                    par.Initialize(((uint)(6)), AddrAttribute.ExplicitInfo, ((uint)(1)), ((ulong)(248)), ((byte)(0)), 24, ParamType.Normal, null, null, 0, ((uint)(0x0)), false, new System.Guid("82CFB5C9-C5E1-4279-B2C3-925589D7F59E"));
                    return par;
                }
            }
            
            /// <summary>
            /// Created when the enclosing value is 72, which is also the sixth argument of the
            /// enclosing parameter. It passes 16.
            /// </summary>
            [ParameterAttribute(@"8B8F762A-8F62-4450-BAF7-10E31CECE762", Conditional=true)]
            [System.SerializableAttribute()]
            public class Par_1Bit_Obj2_FallendeFlankeAus : Parameter {
                
                private Par_1Bit_Obj2_FallendeFlankeAus() {
                }
                
                public static bool CanCreate() {
                    if ((ParameterValueList.List[@"Par_2_1Bit_Obj_Verhalten"] == 72)) {
                        return true;
                    }
                    else {
                        return false;
                    }
                }
                
                public static Par_1Bit_Obj2_FallendeFlankeAus Create() {
                    Par_1Bit_Obj2_FallendeFlankeAus par = new Par_1Bit_Obj2_FallendeFlankeAus();
                    par.Initialize(((uint)(6)), AddrAttribute.ExplicitInfo, ((uint)(1)), ((ulong)(248)), ((byte)(0)), 16, ParamType.Normal, null, null, 0, ((uint)(0x0)), false, new System.Guid("8B8F762A-8F62-4450-BAF7-10E31CECE762"));
                    return par;
                }
            }
            
            /// <summary>
            /// Created when the enclosing value is 8, and it passes 48. Because the four tested
            /// values differ, at most one sibling is active at a time.
            /// </summary>
            [ParameterAttribute(@"A173474A-8978-4FDB-A0F3-4CA5D24E37EA", Conditional=true)]
            [System.SerializableAttribute()]
            public class Par_1Bit_Obj2_FallendeFlankeEin : Parameter {
                
                private Par_1Bit_Obj2_FallendeFlankeEin() {
                }
                
                public static bool CanCreate() {
                    if ((ParameterValueList.List[@"Par_2_1Bit_Obj_Verhalten"] == 8)) {
                        return true;
                    }
                    else {
                        return false;
                    }
                }
                
                public static Par_1Bit_Obj2_FallendeFlankeEin Create() {
                    Par_1Bit_Obj2_FallendeFlankeEin par = new Par_1Bit_Obj2_FallendeFlankeEin();
                    par.Initialize(((uint)(6)), AddrAttribute.ExplicitInfo, ((uint)(1)), ((ulong)(248)), ((byte)(0)), 48, ParamType.Normal, null, null, 0, ((uint)(0x0)), false, new System.Guid("A173474A-8978-4FDB-A0F3-4CA5D24E37EA"));
                    return par;
                }
            }
        }
        
        /// <summary>
        /// Behaviour for a single value object, with object type 2 or 3 and one object. It mirrors
        /// Par_1_1Bit_Obj_Verhalten for the byte case.
        /// </summary>
        [ParameterAttribute(@"7AC14866-27A2-445A-A425-93AD219CCE4C", Conditional=true)]
        [System.SerializableAttribute()]
        public class Par_1Byte_Obj_Verhalten : Parameter {
            
            private Par_1Byte_Obj_Verhalten() {
            }
            
            /// <summary>
            /// The type test runs first and the count test is nested inside it. A count other than
            /// 1 falls through to return false.
            /// </summary>
            public static bool CanCreate() {
                if (((ParameterValueList.List[@"Par_ObjectType"] == 2) 
                            || (ParameterValueList.List[@"Par_ObjectType"] == 3))) {
                    if ((ParameterValueList.List[@"Par_NumberOfObjects"] == 1)) {
                        return true;
                    }
                }
                return false;
            }
            
            public static Par_1Byte_Obj_Verhalten Create() {
                Par_1Byte_Obj_Verhalten par = new Par_1Byte_Obj_Verhalten();
                par.Initialize(((uint)(5)), AddrAttribute.ExplicitInfo, ((uint)(1)), ((ulong)(248)), ((byte)(0)), 8, ParamType.Normal, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_1Byte_Obj_Verhalten", 10, ((uint)(0x0)), true, new System.Guid("7AC14866-27A2-445A-A425-93AD219CCE4C"));
                return par;
            }
        }
        
        /// <summary>
        /// Behaviour for two value objects. Its value selects between the two nested parameters
        /// below.
        /// </summary>
        [ParameterAttribute(@"5EFCC964-97BB-4865-8B94-9B0EB98D6202", Conditional=true)]
        [System.SerializableAttribute()]
        public class Par_2_1Byte_Obj_Verhalten : Parameter {
            
            private Par_2_1Byte_Obj_Verhalten() {
            }
            
            public static bool CanCreate() {
                if (((ParameterValueList.List[@"Par_ObjectType"] == 2) 
                            || (ParameterValueList.List[@"Par_ObjectType"] == 3))) {
                    if ((ParameterValueList.List[@"Par_NumberOfObjects"] == 2)) {
                        return true;
                    }
                }
                return false;
            }
            
            public static Par_2_1Byte_Obj_Verhalten Create() {
                Par_2_1Byte_Obj_Verhalten par = new Par_2_1Byte_Obj_Verhalten();
                // Same mask 248 and sixth argument 8 as Par_1Byte_Obj_Verhalten. Only the list
                // name and the two-object condition differ.
                par.Initialize(((uint)(5)), AddrAttribute.ExplicitInfo, ((uint)(1)), ((ulong)(248)), ((byte)(0)), 8, ParamType.Normal, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_2_1Byte_Obj_Verhalten", 10, ((uint)(0x0)), true, new System.Guid("5EFCC964-97BB-4865-8B94-9B0EB98D6202"));
                return par;
            }
            
            /// <summary>
            /// Created when the enclosing value is 8, which is also that parameter's sixth
            /// argument. It passes 48.
            /// </summary>
            [ParameterAttribute(@"99E2277E-C335-4130-9557-9EDF8F1E7BE9", Conditional=true)]
            [System.SerializableAttribute()]
            public class Par_1Byte_Obj2_FallendeVerhalten : Parameter {
                
                private Par_1Byte_Obj2_FallendeVerhalten() {
                }
                
                public static bool CanCreate() {
                    // Only 8 and 16 are checked among the nested classes. Any other value of
                    // Par_2_1Byte_Obj_Verhalten creates neither of them.
                    if ((ParameterValueList.List[@"Par_2_1Byte_Obj_Verhalten"] == 8)) {
                        return true;
                    }
                    else {
                        return false;
                    }
                }
                
                public static Par_1Byte_Obj2_FallendeVerhalten Create() {
                    Par_1Byte_Obj2_FallendeVerhalten par = new Par_1Byte_Obj2_FallendeVerhalten();
                    par.Initialize(((uint)(6)), AddrAttribute.ExplicitInfo, ((uint)(1)), ((ulong)(248)), ((byte)(0)), 48, ParamType.Normal, null, null, 0, ((uint)(0x0)), false, new System.Guid("99E2277E-C335-4130-9557-9EDF8F1E7BE9"));
                    return par;
                }
            }
            
            /// <summary>
            /// Created when the enclosing value is 16, and it passes 72 as its sixth argument.
            /// </summary>
            [ParameterAttribute(@"286E3E1C-AB5C-48ED-A8AC-FD98726B7785", Conditional=true)]
            [System.SerializableAttribute()]
            public class Par_1Byte_Obj2_SteigendeVerhalten : Parameter {
                
                private Par_1Byte_Obj2_SteigendeVerhalten() {
                }
                
                public static bool CanCreate() {
                    if ((ParameterValueList.List[@"Par_2_1Byte_Obj_Verhalten"] == 16)) {
                        return true;
                    }
                    else {
                        return false;
                    }
                }
                
                public static Par_1Byte_Obj2_SteigendeVerhalten Create() {
                    Par_1Byte_Obj2_SteigendeVerhalten par = new Par_1Byte_Obj2_SteigendeVerhalten();
                    par.Initialize(((uint)(6)), AddrAttribute.ExplicitInfo, ((uint)(1)), ((ulong)(248)), ((byte)(0)), 72, ParamType.Normal, null, null, 0, ((uint)(0x0)), false, new System.Guid("286E3E1C-AB5C-48ED-A8AC-FD98726B7785"));
                    return par;
                }
            }
        }
        
        /// <summary>
        /// Unconditional. It has a list name but a null text and the visibility flag false, with 7
        /// as both its mask and its default.
        /// </summary>
        [ParameterAttribute(@"45FBF383-DD04-4C84-B350-D9E4822960F6", Conditional=false)]
        [System.SerializableAttribute()]
        public class Par_ButtonType : Parameter {
            
            private Par_ButtonType() {
            }
            
            public static Par_ButtonType Create() {
                Par_ButtonType par = new Par_ButtonType();
                par.Initialize(((uint)(4)), AddrAttribute.ExplicitInfo, ((uint)(1)), ((ulong)(7)), ((byte)(0)), 7, ParamType.Normal, null, "Var_ButtonType", 0, ((uint)(0x0)), false, new System.Guid("45FBF383-DD04-4C84-B350-D9E4822960F6"));
                return par;
            }
        }
        
        /// <summary>
        /// The only parameter here created with ParamType.ObjectReference. It uses first argument
        /// 126, mask 255 and sixth argument 62.
        /// </summary>
        [ParameterAttribute(@"0D7DF750-7A5A-4ED4-8B4F-048021A50392", Conditional=false)]
        [System.SerializableAttribute()]
        public class Par_ButtonBitmap : Parameter {
            
            private Par_ButtonBitmap() {
            }
            
            public static Par_ButtonBitmap Create() {
                Par_ButtonBitmap par = new Par_ButtonBitmap();
                par.Initialize(((uint)(126)), AddrAttribute.ExplicitInfo, ((uint)(1)), ((ulong)(255)), ((byte)(0)), 62, ParamType.ObjectReference, null, "Var_SymbolMedia", 0, ((uint)(0x0)), false, new System.Guid("0D7DF750-7A5A-4ED4-8B4F-048021A50392"));
                return par;
            }
        }
        
        /// <summary>
        /// Present only for object type 3. It shares the first argument 6, mask 4 and 2 with
        /// Par_1Byte_Type_255, but passes 0 instead of 4.
        /// </summary>
        [ParameterAttribute(@"7143AD79-176D-4465-823C-91E2188225A7", Conditional=true)]
        [System.SerializableAttribute()]
        public class Par_1Byte_Type_Procent : Parameter {
            
            private Par_1Byte_Type_Procent() {
            }
            
            public static bool CanCreate() {
                if ((ParameterValueList.List[@"Par_ObjectType"] == 3)) {
                    return true;
                }
                else {
                    return false;
                }
            }
            
            public static Par_1Byte_Type_Procent Create() {
                Par_1Byte_Type_Procent par = new Par_1Byte_Type_Procent();
                par.Initialize(((uint)(6)), AddrAttribute.ExplicitInfo, ((uint)(1)), ((ulong)(4)), ((byte)(2)), 0, ParamType.Normal, null, null, 0, ((uint)(0x0)), false, new System.Guid("7143AD79-176D-4465-823C-91E2188225A7"));
                return par;
            }
        }
        
        /// <summary>
        /// Present only for object type 2, the 0–255 counterpart of Par_1Byte_Type_Procent. Its
        /// sixth argument is 4, equal to the mask.
        /// </summary>
        [ParameterAttribute(@"AC12E63E-1872-40E3-BB59-A0A6772DA9F7", Conditional=true)]
        [System.SerializableAttribute()]
        public class Par_1Byte_Type_255 : Parameter {
            
            private Par_1Byte_Type_255() {
            }
            
            public static bool CanCreate() {
                if ((ParameterValueList.List[@"Par_ObjectType"] == 2)) {
                    return true;
                }
                else {
                    return false;
                }
            }
            
            public static Par_1Byte_Type_255 Create() {
                Par_1Byte_Type_255 par = new Par_1Byte_Type_255();
                par.Initialize(((uint)(6)), AddrAttribute.ExplicitInfo, ((uint)(1)), ((ulong)(4)), ((byte)(2)), 4, ParamType.Normal, null, null, 0, ((uint)(0x0)), false, new System.Guid("AC12E63E-1872-40E3-BB59-A0A6772DA9F7"));
                return par;
            }
        }
    }
}
