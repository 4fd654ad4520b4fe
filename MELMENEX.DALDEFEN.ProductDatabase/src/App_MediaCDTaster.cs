/*
 * Defines one application for a product database. It supplies a Create factory for the application
 * and a CompileImage step that writes the channel's parameters and function table entry. Nested
 * inside are communication-object, parameter and enum-variable classes, and private constructors
 * leave each one's static Create as the way to build it from outside. Conditional types add a
 * static CanCreate that reads the shared ParameterValueList.List by parameter name, so which
 * objects and parameters exist follows from the current values of six selector parameters, the
 * same six that ParametersUsedInConditions returns. Each Create passes Initialize the same GUID
 * its class attribute declares, and Conditional = true appears on exactly the classes that declare
 * CanCreate.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
    /// <summary>
    /// The application itself, the outer type that holds every nested object, parameter and
    /// variable class below. It declares no CanCreate, which matches the Conditional = false on its
    /// attribute, and the GUID in that attribute is the one Create passes to Initialize.
    /// </summary>
    [System.Serializable]
    [MELMENEX.pp.ProductData.ApplicationAttribute("9F117C3D-07D9-4F87-92FE-CE6D4A0015E1", Conditional = false)]
    public class App_MediaCDTaster : MELMENEX.pp.ProductData.Application
    {
        /// <summary>
        /// Returns the parameter keys that conditions in this class depend on. The CanCreate
        /// methods below and the Type getter of Obj_Rueckmeldung read exactly these six keys and no
        /// others. A new condition that reads some other parameter would read a key missing from
        /// this list unless it is added here as well.
        /// </summary>
        public override string[] ParametersUsedInConditions
        {
            get
            {
                // A new array is built on every get, so a caller that changes the returned array
                // does not affect what the next get returns.
                string[] ret = 
                    {
						"Par_NumberOfObjects",
						"Par_ObjectType",
						"Par_2_1Bit_Obj_Verhalten",
						"Par_2_1Byte_Obj_Verhalten",
						"Par_EnableObjectState",
						"Par_SchaltflaechenBeschriftung"
                    };
                return ret;
            }
        }
        /// <summary>
        /// Private, so code outside the class can only get an instance through Create, which also
        /// runs Initialize on it; every nested class below follows the same pattern.
        /// </summary>
        private App_MediaCDTaster()
        {
        }

        /// <summary>
        /// Builds the application and hands Initialize its fixed settings: the resource text
        /// Text_CtrlTaster, the literal numeric arguments, the two false flags and, last, the GUID
        /// from the ApplicationAttribute on this class.
        /// </summary>
        public static App_MediaCDTaster Create()
        {
            App_MediaCDTaster returnObject = new App_MediaCDTaster();
            // The arguments are positional, and only Address and Configuration carry inline
            // labels, so their order has to match Initialize's parameter list exactly.
            returnObject.Initialize
            (
                ResourceFactory.RManager.GetString("Text_CtrlTaster"),
                /*Address*/(uint)0,
                (UInt32)(0),
                (Status)(0),
                (AppType)32,
                (UInt16)(6064),
                /*Configuration*/(byte)0,
                false,
                false,
                new Guid("9F117C3D-07D9-4F87-92FE-CE6D4A0015E1")
            );
            return returnObject;
        }

		/// <summary>
		/// Builds this channel's part of the image in a fixed order. The standard parameters come
		/// first because their start address anchors every later step. Next come the shared
		/// communication objects, whose returned number is advanced by one, then a function table
		/// entry tied to that start address, and last the two words written at the start address
		/// and at start + 2. For example, a start address of 100 puts the channel number at 100 and
		/// the object number at 102.
		/// </summary>
		public override void CompileImage(CreateImageContext ctxt, CreateImageData data, ushort channelNumber, ChangeHint changeHint)
		{
			// Selects the channel by the channelNumber argument. Later steps pass fields of this
			// local by ref, and the first word written below is its ChannelNumber field, not the
			// argument itself.
			CreateImageData.ChannelData channel = data.Channels[channelNumber];
			uint parametersSize = CreateImageContext.GetTotalParameterSize(ref channel.ParameterData);

			// create DALDEFEN standard parameters, in-use flag, channel type, ...
			uint parameterStartAddress = ctxt.CreateStdParameters(218 /* Taster */, ref channel.ParameterData, changeHint);

			// create DALDEFEN communication objects, common for all applications
			uint objectNumberToSetup = ctxt.CreateDaldefenCommunicationObjects(ref channel.CommunicationObjectData, ref data, changeHint);
			
			// create ctrl-related communication objects

			objectNumberToSetup++;

			
			// create standard function table entry and apply channel/object parameters
			uint functionTableEntry = ctxt.CreateStdFunctionTabEntry(parameterStartAddress, (byte)0x80, changeHint);
			// Writes the channel number as the first word at the start address returned by
			// CreateStdParameters. The UInt16 cast keeps only the low 16 bits in an unchecked
			// context, so a ChannelNumber of 65537 would be stored as 1. CreateStdFunctionTabEntry
			// has already received this same start address before either word is written.
			ctxt.ApplyWordParameter(parameterStartAddress, (UInt16)channel.ChannelNumber, true);
			// The second word, two bytes further on, holds the object number. Because of the
			// increment above, this is one past the value that CreateDaldefenCommunicationObjects
			// returned. For example, a return of 5 stores 6 here.
			ctxt.ApplyWordParameter(parameterStartAddress + 2, (UInt16)objectNumberToSetup, true);
			// Records 2 as the offset of the object index within the entry's parameters, matching
			// the parameterStartAddress + 2 used for the object-number word just written. If one
			// of the two values changed without the other, the entry would name a word that no
			// longer holds the object number.
			ctxt.FunctionTable[functionTableEntry].ObjectIndexParameterOffset = 2;
		}

        // Communication Objects
        [System.Serializable]
        [MELMENEX.pp.ProductData.ObjectAttribute("06F2DC2F-863A-43A8-99D9-5326DC501217", Conditional = true)]
        public class Obj_Schalten1 : MELMENEX.pp.ProductData.ProdObject
        {
            /// <summary>
            /// First switching object: number 0, receive index 0, 1-bit type, created only for
            /// Par_ObjectType 1. Obj_Wert1 also uses number 0 but needs type 2 or 3, so for any
            /// type value at most one of the two exists.
            /// </summary>
            private Obj_Schalten1()
            {
            }

            /// <summary>
            /// Reads the current Par_ObjectType from the shared list and returns true only for 1.
            /// Par_ObjectType.Create defaults to 1, so with default settings this object is
            /// created.
            /// </summary>
            public static bool CanCreate()
            {
                if (ParameterValueList.List["Par_ObjectType"] == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Passes number 0 and receive index 0, with transmit and update enabled, read disabled
            /// and the 1-bit type. Obj_Schalten2 differs only in name, number, receive index and
            /// GUID.
            /// </summary>
            public static Obj_Schalten1 Create()
            {
                Obj_Schalten1 returnObject = new Obj_Schalten1();
                returnObject.Initialize
                    (
                        ResourceFactory.RManager.GetString("Text_Schalten1"),
                        /*Number*/0,
                        /*BaseOffset*/0,
                        /*StorageLocation*/ObjectMemoryLocation.Off,
                        /*Enabled*/true,
                        /*TransmitEnabled*/true,
                        /*UpdateEnabled*/true,
                        /*ReadEnabled*/false,
                        /*receiveObjectIndex*/0,
						/*ObjectType*/ObjectType.CTRL_1Bit,
                            new Guid("06F2DC2F-863A-43A8-99D9-5326DC501217")
                    );
                return returnObject;
            }
        }
        /// <summary>
        /// Second 1-bit switching object, which needs both the 1-bit object type and a count of two
        /// objects.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ObjectAttribute("9F999370-98FA-4D25-AFA3-13EC26E9DCD8", Conditional = true)]
        public class Obj_Schalten2 : MELMENEX.pp.ProductData.ProdObject
        {
            private Obj_Schalten2()
            {
            }

            public static bool CanCreate()
            {

                // Both keys must match: Par_ObjectType 1 and Par_NumberOfObjects 2. With the
                // defaults (type 1, count 1) this returns false, so only Obj_Schalten1 exists
                // until the count is set to 2.
                if (ParameterValueList.List["Par_ObjectType"] == (Int64)1 && ParameterValueList.List["Par_NumberOfObjects"] == (Int64)2)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            public static Obj_Schalten2 Create()
            {
                Obj_Schalten2 returnObject = new Obj_Schalten2();
                // Number 1 and receive index 1 continue from Obj_Schalten1's 0. Obj_Wert2 reuses
                // both, but its type condition excludes this object.
                returnObject.Initialize
                    (
                        ResourceFactory.RManager.GetString("Text_Schalten2"),
                        /*Number*/1,
                        /*BaseOffset*/0,
                        /*StorageLocation*/ObjectMemoryLocation.Off,
                        /*Enabled*/true,
                        /*TransmitEnabled*/true,
                        /*UpdateEnabled*/true,
                        /*ReadEnabled*/false,
                        /*receiveObjectIndex*/1,
						/*ObjectType*/ObjectType.CTRL_1Bit,
                            new Guid("9F999370-98FA-4D25-AFA3-13EC26E9DCD8")
                    );
                return returnObject;
            }
        }
        /// <summary>
        /// Value object that pairs with Obj_Schalten1 but has the 1-byte type. It is created for
        /// Par_ObjectType 2 and 3 alike, so one object class serves both the 0_255 and the 0_100
        /// value parameters further down.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ObjectAttribute("5CD5CA9F-D514-4509-BC04-ADF1F1ED9F28", Conditional = true)]
        public class Obj_Wert1 : MELMENEX.pp.ProductData.ProdObject
        {
            private Obj_Wert1()
            {
            }

            public static bool CanCreate()
            {
                // True only for 2 or 3. A type of 1, or any value outside 1 to 3, gives false;
                // with 0 or 4, for example, neither this object nor Obj_Schalten1 is created.
                if ((ParameterValueList.List["Par_ObjectType"] == (Int64)2) || (ParameterValueList.List["Par_ObjectType"] == (Int64)3))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            public static Obj_Wert1 Create()
            {
                Obj_Wert1 returnObject = new Obj_Wert1();
                // Same number, receive index and flags as Obj_Schalten1; only the name, the 1-byte
                // object type and the GUID differ.
                returnObject.Initialize
                    (
                        ResourceFactory.RManager.GetString("Text_Wert1"),
                        /*Number*/0,
                        /*BaseOffset*/0,
                        /*StorageLocation*/ObjectMemoryLocation.Off,
                        /*Enabled*/true,
                        /*TransmitEnabled*/true,
                        /*UpdateEnabled*/true,
                        /*ReadEnabled*/false,
                        /*receiveObjectIndex*/0,
						/*ObjectType*/ObjectType.CTRL_1Byte,
                            new Guid("5CD5CA9F-D514-4509-BC04-ADF1F1ED9F28")
                    );
                return returnObject;
            }
        }
        /// <summary>
        /// Second value object, created only for a value type together with two objects.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ObjectAttribute("312477E6-D21A-4D00-B039-B295E0CA31E4", Conditional = true)]
        public class Obj_Wert2 : MELMENEX.pp.ProductData.ProdObject
        {
            private Obj_Wert2()
            {
            }

            public static bool CanCreate()
            {
                // Uses a nested check instead of a single condition but needs the same pair: type
                // 2 or 3 first, then count 2. Every other combination falls through to the false
                // at the end.
                if ((ParameterValueList.List["Par_ObjectType"] == (Int64)2) || (ParameterValueList.List["Par_ObjectType"] == (Int64)3))
                {
                    if (ParameterValueList.List["Par_NumberOfObjects"] == (Int64)2)
                    {
                        return true;
                    }
                }
                return false;
            }

            public static Obj_Wert2 Create()
            {
                Obj_Wert2 returnObject = new Obj_Wert2();
                // Number 1 and receive index 1, shared with Obj_Schalten2, which is excluded by
                // its type condition.
                returnObject.Initialize
                    (
                        ResourceFactory.RManager.GetString("Text_Wert2"),
                        /*Number*/1,
                        /*BaseOffset*/0,
                        /*StorageLocation*/ObjectMemoryLocation.Off,
                        /*Enabled*/true,
                        /*TransmitEnabled*/true,
                        /*UpdateEnabled*/true,
                        /*ReadEnabled*/false,
                        /*receiveObjectIndex*/1,
						/*ObjectType*/ObjectType.CTRL_1Byte,
                            new Guid("312477E6-D21A-4D00-B039-B295E0CA31E4")
                    );
                return returnObject;
            }
        }
        /// <summary>
        /// Feedback object with number 2, the only object here with transmit disabled. It is gated
        /// by the state-display parameter, not by the object type or the count, so it can exist
        /// next to either one or two switching or value objects.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ObjectAttribute("7A9024D6-285D-417B-9687-93968D1E31E8", Conditional = true)]
        public class Obj_Rueckmeldung : MELMENEX.pp.ProductData.ProdObject
        {
            private Obj_Rueckmeldung()
            {
            }

            public static bool CanCreate()
            {
                // Par_EnableObjectState declares mask 16 at BitOffset 4 (16 is 1 shifted left by
                // 4), and this test compares with that same 16. That parameter defaults to 0, so
                // this object is left out until the value becomes 16.
                if (ParameterValueList.List["Par_EnableObjectState"] == (Int64)16)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Computes the object type from Par_ObjectType on every read instead of returning the
            /// CTRL_1Bit passed in Create. A type of 1 gives CTRL_1Bit, and every other value,
            /// whether 2, 3 or one outside that range, gives CTRL_1Byte. For types 1 to 3 this
            /// matches the width of the switching or value objects selected above.
            /// </summary>
            public override ObjectType Type
            {
                get
                {
                    if (ParameterValueList.List["Par_ObjectType"] == (Int64)1)
                    {
                        return ObjectType.CTRL_1Bit;
                    }
                    else
                    {
                        return ObjectType.CTRL_1Byte;
                    }
                }
            }

            public static Obj_Rueckmeldung Create()
            {
                Obj_Rueckmeldung returnObject = new Obj_Rueckmeldung();
                // Transmit is disabled while update stays enabled. CTRL_1Bit is the type argument
                // Initialize receives, but reading the Type property returns the getter's result
                // above.
                returnObject.Initialize
                    (
                        ResourceFactory.RManager.GetString("Text_Rueckmeldung"),
                        /*Number*/2,
                        /*BaseOffset*/0,
                        /*StorageLocation*/ObjectMemoryLocation.Off,
                        /*Enabled*/true,
                        /*TransmitEnabled*/false,
                        /*UpdateEnabled*/true,
                        /*ReadEnabled*/false,
                        /*receiveObjectIndex*/2,
						/*ObjectType*/ObjectType.CTRL_1Bit,
                            new Guid("7A9024D6-285D-417B-9687-93968D1E31E8")
                    );
                return returnObject;
            }
        }

        // Parameters
        [System.Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("3625C331-3582-4C74-A6E2-BF76A1E02E82", Conditional = false)]
        public class Par_EnableObjectState : MELMENEX.pp.ProductData.Parameter
        {
            /// <summary>
            /// Unconditional parameter in bit 4 of App offset 7 (mask 16). The same offset also
            /// holds Par_ObjectType_1Bit or Par_ObjectType_1Byte in mask 0x03, and those bits do
            /// not overlap bit 4.
            /// </summary>
            private Par_EnableObjectState()
            {
            }

            /// <summary>
            /// The default of 0 keeps Obj_Rueckmeldung out. The parameter carries a display string
            /// and the owner values Var_YesNo, and only the value 16 makes that object's CanCreate
            /// return true.
            /// </summary>
            public static Par_EnableObjectState Create()
            {
                Par_EnableObjectState returnObject = new Par_EnableObjectState();
                returnObject.Initialize
                    (
                        /*CompilerOffset*/ 7,
                        /*AddressAttribute*/ AddrAttribute.App,
                        /*minCount*/ 1,
                        /*DefaultCompareMask*/            16,
						/*BitOffset*/						4,
                        /*DefaultValue*/ 0,
						/*ParameterType*/ ParamType.ugz0,
						/*DisplayString*/   ResourceFactory.RManager.GetString("Text_ZustandsanzeigeRueckmeldung"),
                        /*ownerValues*/     "Var_YesNo",
                        /*DependencyLevel*/ 22,
						/*shiftBits*/ 0,
                        /*It is not possible to decrease minCount here*/ (Boolean)true,
                        new Guid("3625C331-3582-4C74-A6E2-BF76A1E02E82")
                    );
                return returnObject;
            }
        }
        /// <summary>
        /// Unconditional selector in the low two bits (mask 0x03) of Channel offset 0, whose value
        /// decides which label parameters exist. A value of 0 creates Par_ButtonTypeText and
        /// Par_BeschriftungTextEin, 1 creates Par_ButtonTypeBitmap and Par_BeschriftungSymbol, and
        /// 2 creates Par_ButtonTypeBitmap and Par_BeschriftungUserSymbol.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("ABF0C5E4-4FA0-4E88-806C-22540647E197",Conditional = false)]
        public class Par_SchaltflaechenBeschriftung : MELMENEX.pp.ProductData.Parameter
		{
			private Par_SchaltflaechenBeschriftung()
			{
			}

            public static Par_SchaltflaechenBeschriftung Create()
            {
                Par_SchaltflaechenBeschriftung returnObject = new Par_SchaltflaechenBeschriftung();
                // The default of 0 selects the text branch, so with default settings the text
                // label parameter at offset 126 is the one that exists.
                returnObject.Initialize
                    (
                        /*CompilerOffset*/ 0,
						/*AddressAttribute*/ AddrAttribute.Channel,
                        /*minCount*/ 1,
                        /*DefaultCompareMask*/            0x03,
                        /*BitOffset*/   0,
                        /*DefaultValue*/                  0,
                        /*ParameterType*/ ParamType.ugz0,
                        /*DisplayString*/   ResourceFactory.RManager.GetString("Text_SchaltflaechenBeschriftung"),
						/*ownerValues*/     "Var_ButtonTypeBitmap",
                        /*DependencyLevel*/ 2,
						/*shiftBits*/ 0,
                        /*It is not possible to decrease minCount here*/ (Boolean)true,
                        new Guid("ABF0C5E4-4FA0-4E88-806C-22540647E197")
                    );
					// SubType is assigned after Initialize returns, and this is the only parameter
					// in the class that sets it. Its choices come from Var_ButtonTypeBitmap, named
					// as ownerValues above.
					returnObject.SubType = ParameterSubType.VarChooser;

                return returnObject;
            }

			/// <summary>
			/// Hidden parameter (no display string) in bit 0 of App offset 5. It and
			/// Par_ButtonTypeBitmap test opposite conditions, == 0 and != 0, so for any selector
			/// value exactly one of the two is created.
			/// </summary>
			[System.Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("A32A4D3D-A7FA-40DC-84B7-DF44F8D7F6CC",Conditional = true)]
			public class Par_ButtonTypeText : MELMENEX.pp.ProductData.Parameter
			{
				private Par_ButtonTypeText()
				{
				}

				/// <summary>
				/// True only when the selector is 0, the same test used by Par_BeschriftungTextEin,
				/// so both appear and disappear together.
				/// </summary>
				public static bool CanCreate()
                {
                    if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == (Int64)(0))
                    {
                        return true;
                    }
                    return false;
                }

                public static Par_ButtonTypeText Create()
                {
                    Par_ButtonTypeText returnObject = new Par_ButtonTypeText();
                    // Default 0 under mask 0x01 leaves bit 0 at offset 5 clear for text labels.
                    // Par_ButtonTypeBitmap writes 1 into the same bit.
                    returnObject.Initialize
                        (
                            /*CompilerOffset*/ 5,
							/*AddressAttribute*/ AddrAttribute.App,
                            /*minCount*/ 1,
                            /*DefaultCompareMask*/            0x01,
                            /*BitOffset*/   0,
                            /*DefaultValue*/                  0,
							/*ParameterType*/ ParamType.ugz0,
							/*DisplayString*/   null,
							/*ownerValues*/     null,
                            /*DependencyLevel*/ 0,
							/*shiftBits*/ 0,
                            /*It is not possible to decrease minCount here*/ (Boolean)false,
                            new Guid("A32A4D3D-A7FA-40DC-84B7-DF44F8D7F6CC")
                        );
                    return returnObject;
                }
			}
			/// <summary>
			/// Created for every nonzero selector value. That includes 3, which mask 0x03 can hold,
			/// yet 3 matches none of the three label parameters at offset 126.
			/// </summary>
			[System.Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("F77BE25A-73DA-407B-83A7-5A9557449629",Conditional = true)]
			public class Par_ButtonTypeBitmap : MELMENEX.pp.ProductData.Parameter
			{
				private Par_ButtonTypeBitmap()
				{
				}

				public static bool CanCreate()
                {
                    // Uses != rather than a list of values, so any selector value other than 0
                    // counts, not just 1 and 2.
                    if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] != (Int64)(0))
                    {
                        return true;
                    }
                    return false;
                }

                public static Par_ButtonTypeBitmap Create()
                {
                    Par_ButtonTypeBitmap returnObject = new Par_ButtonTypeBitmap();
                    // Default 1 sets bit 0 at offset 5. Unlike the other parameters in this class
                    // that have no display string, it declares DependencyLevel 2, the same level
                    // as its enclosing selector.
                    returnObject.Initialize
                        (
                            /*CompilerOffset*/ 5,
							/*AddressAttribute*/ AddrAttribute.App,
                            /*minCount*/ 1,
                            /*DefaultCompareMask*/            0x01,
                            /*BitOffset*/   0,
                            /*DefaultValue*/                  1,
							/*ParameterType*/ ParamType.ugz0,
							/*DisplayString*/   null,
							/*ownerValues*/     null,
                            /*DependencyLevel*/ 2,
							/*shiftBits*/ 0,
                            /*It is not possible to decrease minCount here*/ (Boolean)false,
                            new Guid("F77BE25A-73DA-407B-83A7-5A9557449629")
                        );
                    return returnObject;
                }
			}
		}
        /// <summary>
        /// Text label at App offset 126, present only for selector value 0. Par_BeschriftungSymbol
        /// (value 1) and Par_BeschriftungUserSymbol (value 2) use the same offset, and the three
        /// conditions exclude one another, so at most one of them occupies offset 126 at a time.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("96611EEF-B1B4-4AD1-AE2A-42D702E731D6",Conditional = true)]
        public class Par_BeschriftungTextEin : MELMENEX.pp.ProductData.Parameter
        {
            private Par_BeschriftungTextEin()
            {
            }
            public static bool CanCreate()
            {
                // Same test as Par_ButtonTypeText.CanCreate: selector value 0 only.
                if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == (Int64)(0))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            public static Par_BeschriftungTextEin Create()
            {
                Par_BeschriftungTextEin returnObject = new Par_BeschriftungTextEin();
                // Declares minCount 28 with type ugz4, while the two symbol parameters at the same
                // offset declare minCount 1. Its owner values come from Var_String10.
                returnObject.Initialize
                    (
                        /*CompilerOffset*/ 126,
						/*AddressAttribute*/ AddrAttribute.App,
                        /*minCount*/ 28,
                        /*DefaultCompareMask*/            0x00,
                        /*BitOffset*/   0,
                        /*DefaultValue*/                  0,
						/*ParameterType*/ ParamType.ugz4,
						/*DisplayString*/   ResourceFactory.RManager.GetString("Text_Text"),
						/*ownerValues*/     "Var_String10",
                        /*DependencyLevel*/ 4,
						/*shiftBits*/ 0,
						/*It is not possible to decrease minCount here*/ (Boolean)true,
                            new Guid("96611EEF-B1B4-4AD1-AE2A-42D702E731D6")
                    );

				// Assigned after Initialize returns, so the returned parameter carries the
				// resource text Text_CD as its string value.
				returnObject.StringValue	= ResourceFactory.RManager.GetString("Text_CD");
                return returnObject;
            }
        }
        /// <summary>
        /// Symbol label for selector value 1, with the full byte mask 0xFF at offset 126, type ugz3
        /// and owner values Var_SymbolMedia.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("1AF31B83-8F87-457F-A01E-DDBA0A81EBEB",Conditional = true)]
        public class Par_BeschriftungSymbol : MELMENEX.pp.ProductData.Parameter
        {
            private Par_BeschriftungSymbol()
            {
            }
            public static bool CanCreate()
            {
                // Exact match on 1, so a selector value of 3 creates none of the three offset-126
                // parameters, even though Par_ButtonTypeBitmap still appears.
                if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == (Int64)(1))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            public static Par_BeschriftungSymbol Create()
            {
                Par_BeschriftungSymbol returnObject = new Par_BeschriftungSymbol();
                // Default 57 under mask 0xFF; DependencyLevel 4 is the same as the other two
                // parameters at this offset.
                returnObject.Initialize
                    (
                        /*CompilerOffset*/ 126,
						/*AddressAttribute*/ AddrAttribute.App,
                        /*minCount*/ 1,
                        /*DefaultCompareMask*/            0xFF,
                        /*BitOffset*/   0,
                        /*DefaultValue*/                  57,
						/*ParameterType*/ ParamType.ugz3,
						/*DisplayString*/   ResourceFactory.RManager.GetString("Text_Symbol"),
						/*ownerValues*/     "Var_SymbolMedia",
                        /*DependencyLevel*/ 4,
						/*shiftBits*/ 0,
						/*It is not possible to decrease minCount here*/ (Boolean)true,
                            new Guid("1AF31B83-8F87-457F-A01E-DDBA0A81EBEB")
                    );
                return returnObject;
            }
        }
        /// <summary>
        /// User-symbol label for selector value 2, at the same offset 126 with mask 0xFF, type
        /// ugz21 and owner values Var_UserBitmapUnsigned.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("C67055F5-C178-4722-A80C-A5AF1C11C215",Conditional = true)]
        public class Par_BeschriftungUserSymbol : MELMENEX.pp.ProductData.Parameter
        {
            private Par_BeschriftungUserSymbol()
            {
            }
            public static bool CanCreate()
            {
                // Exact match on 2, which excludes this parameter whenever the text or symbol
                // label exists.
                if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == (Int64)(2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            public static Par_BeschriftungUserSymbol Create()
            {
                Par_BeschriftungUserSymbol returnObject = new Par_BeschriftungUserSymbol();
                // Default 128 under mask 0xFF; apart from the type, owner values, display text and
                // default, the arguments match Par_BeschriftungSymbol.
                returnObject.Initialize
                    (
                        /*CompilerOffset*/ 126,
						/*AddressAttribute*/ AddrAttribute.App,
                        /*minCount*/ 1,
                        /*DefaultCompareMask*/            0xFF,
                        /*BitOffset*/   0,
                        /*DefaultValue*/                  128,
						/*ParameterType*/ ParamType.ugz21,
						/*DisplayString*/   ResourceFactory.RManager.GetString("Text_UserSymbol"),
						/*ownerValues*/     "Var_UserBitmapUnsigned",
                        /*DependencyLevel*/ 4,
						/*shiftBits*/ 0,
						/*It is not possible to decrease minCount here*/ (Boolean)true,
                            new Guid("C67055F5-C178-4722-A80C-A5AF1C11C215")
                    );
                return returnObject;
            }
        }
        /// <summary>
        /// Unconditional object count in Channel offset 0. Its owner values come from Var_Value_1_2
        /// at the end of this class, which lists 1 and 2. Conditions throughout compare the count
        /// with exactly those two values.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("EFAF20A3-B1D7-453C-B7C4-26A4BA724F91",Conditional = false)]
        public class Par_NumberOfObjects :MELMENEX.pp.ProductData.Parameter
		{
			private Par_NumberOfObjects()
			{
			}

			public static Par_NumberOfObjects Create()
			{
				Par_NumberOfObjects returnObject = new Par_NumberOfObjects();
				// Default 1, so every object or parameter that requires a count of 2 stays out
				// until it is changed. DependencyLevel 6 is below the 8 of Par_ObjectType and the
				// 10 to 14 of the parameters that test both.
				returnObject.Initialize
				    (
					    /*CompilerOffset*/ 0,
					    /*AddressAttribute*/ AddrAttribute.Channel,
					    /*minCount*/ 1,
					    /*DefaultCompareMask*/	        0xFF,
					    /*BitOffset*/   0,
					    /*DefaultValue*/				  1,
					    /*ParameterType*/ ParamType.ugz0,
					    /*DisplayString*/   ResourceFactory.RManager.GetString("Text_NumberOfObjects"),
					    /*ownerValues*/     "Var_Value_1_2",
					    /*DependencyLevel*/ 6,
					    /*shiftBits*/ 0,
					    /*It is not possible to decrease minCount here*/ (Boolean)true,
					    new Guid("EFAF20A3-B1D7-453C-B7C4-26A4BA724F91")
				    );
				return returnObject;
			}
		}
        /// <summary>
        /// Unconditional object-type selector that most conditions here read. 1 selects the 1-bit
        /// objects and parameters. 2 selects the 1-byte objects with Par_Wert1_0_255 and
        /// Par_Wert2_0_255, and 3 the same objects with Par_Wert1_0_100 and Par_Wert2_0_100.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("9051ABE2-2EF8-4714-9452-1B1928F33E95",Conditional = false)]
        public class Par_ObjectType :MELMENEX.pp.ProductData.Parameter
		{
			private Par_ObjectType()
			{
			}

			public static Par_ObjectType Create()
			{
				Par_ObjectType returnObject = new Par_ObjectType();
				// Default 1 keeps the 1-bit branch active until changed; the choices come from
				// Var_MediaTasterObjectType.
				returnObject.Initialize
                    (
                        /*CompilerOffset*/ 0,
						/*AddressAttribute*/ AddrAttribute.Channel,
                        /*minCount*/ 1,
                        /*DefaultCompareMask*/            0xFF,
                        /*BitOffset*/                      0,
                        /*DefaultValue*/                  1,
						/*ParameterType*/ ParamType.ugz0,
						/*DisplayString*/   ResourceFactory.RManager.GetString("Text_ObjectType"),
						/*ownerValues*/     "Var_MediaTasterObjectType",
                        /*DependencyLevel*/ 8,
						/*shiftBits*/ 0,
						/*It is not possible to decrease minCount here*/ (Boolean)true,
                        new Guid("9051ABE2-2EF8-4714-9452-1B1928F33E95")
                    );
				return returnObject;
			}
		}
        /// <summary>
        /// Hidden companion of the type selector that writes into the low two bits (mask 0x03) of
        /// App offset 7 when the type is 1. Par_ObjectType_1Byte writes to the same bits for types
        /// 2 and 3, and no type outside 1 to 3 creates either one.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("369A465F-D917-4DAD-B282-B81402EE5564",Conditional = true)]
        public class Par_ObjectType_1Bit : MELMENEX.pp.ProductData.Parameter
        {
            private Par_ObjectType_1Bit()
            {
            }

            public static bool CanCreate()
            {
                // Same test as Obj_Schalten1.CanCreate, so this parameter exists exactly when that
                // object does.
                if (ParameterValueList.List["Par_ObjectType"] == (Int64)(1))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            public static Par_ObjectType_1Bit Create()
            {
                Par_ObjectType_1Bit returnObject = new Par_ObjectType_1Bit();
                // Default 0 in mask 0x03 marks the 1-bit case at offset 7.
                returnObject.Initialize
                    (
                        /*CompilerOffset*/ 7,
						/*AddressAttribute*/ AddrAttribute.App,
                        /*minCount*/ 1,
                        /*DefaultCompareMask*/            0x03,
                        /*BitOffset*/   0,
                        /*DefaultValue*/                  0,
						/*ParameterType*/ ParamType.ugz0,
						/*DisplayString*/   null,
						/*ownerValues*/     null,
                        /*DependencyLevel*/ 0,
						/*shiftBits*/ 0,
                        /*It is not possible to decrease minCount here*/ (Boolean)false,
                        new Guid("369A465F-D917-4DAD-B282-B81402EE5564")
                    );
                return returnObject;
            }
        }
        /// <summary>
        /// Companion for the two value types; both 2 and 3 map to this single parameter.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("81E0761D-BA0A-430E-A6F4-EED0CB177C26", Conditional = true)]
        public class Par_ObjectType_1Byte : MELMENEX.pp.ProductData.Parameter
        {
            private Par_ObjectType_1Byte()
            {
            }

            public static bool CanCreate()
            {
                // Same test as Obj_Wert1.CanCreate, so this parameter exists exactly when that
                // object does.
                if ((ParameterValueList.List["Par_ObjectType"] == (Int64)(2)) || (ParameterValueList.List["Par_ObjectType"] == (Int64)(3)))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            public static Par_ObjectType_1Byte Create()
            {
                Par_ObjectType_1Byte returnObject = new Par_ObjectType_1Byte();
                // Default 1 in mask 0x03 at offset 7, against the 0 of Par_ObjectType_1Bit, so
                // these two bits separate the 1-bit type from the two 1-byte types.
                returnObject.Initialize
                    (
                        /*CompilerOffset*/ 7,
						/*AddressAttribute*/ AddrAttribute.App,
                        /*minCount*/ 1,
                        /*DefaultCompareMask*/            0x03,
                        /*BitOffset*/   0,
                        /*DefaultValue*/                  1,
						/*ParameterType*/ ParamType.ugz0,
						/*DisplayString*/   null,
						/*ownerValues*/     null,
                        /*DependencyLevel*/ 0,
						/*shiftBits*/ 0,
                        /*It is not possible to decrease minCount here*/ (Boolean)false,
                        new Guid("81E0761D-BA0A-430E-A6F4-EED0CB177C26")
                    );
                return returnObject;
            }
        }
        /// <summary>
        /// Unconditional hidden parameter in bits 0 to 2 (mask 0x07) of App offset 4, default 4. It
        /// names owner values Var_ButtonType but passes no display string.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("A2EE29B5-CA8E-4AD8-8037-3F8A67366E51",Conditional = false)]
        public class Par_ButtonType :MELMENEX.pp.ProductData.Parameter
		{
			private Par_ButtonType()
			{
			}

			public static Par_ButtonType Create()
			{
				Par_ButtonType returnObject = new Par_ButtonType();
				returnObject.Initialize
                    (
                        /*CompilerOffset*/ 4,
						/*AddressAttribute*/ AddrAttribute.App,
                        /*minCount*/ 1,
                        /*DefaultCompareMask*/            0x07,
                        /*BitOffset*/   0,
                        /*DefaultValue*/                  4,
						/*ParameterType*/ ParamType.ugz0,
						/*DisplayString*/   null,
						/*ownerValues*/     "Var_ButtonType",
                        /*DependencyLevel*/ 0,
						/*shiftBits*/ 0,
                        /*It is not possible to decrease minCount here*/ (Boolean)false,
                        new Guid("A2EE29B5-CA8E-4AD8-8037-3F8A67366E51")
                    );
				return returnObject;
			}
		}
		/// <summary>
		/// Unconditional parameter in bit 2 of App offset 5: mask 4 with BitOffset 2, since 4 is 1
		/// shifted left by 2. Offset 5 also holds bit 0 from Par_ButtonTypeText or
		/// Par_ButtonTypeBitmap and bits 3 to 7 (0xF8) from one behavior parameter, and none of
		/// these masks overlap.
		/// </summary>
		[System.Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("CA797B2F-CD4E-493C-B4A9-CBFCA79669BA",Conditional = false)]
        public class Par_EnableTouch :MELMENEX.pp.ProductData.Parameter
		{
			private Par_EnableTouch()
			{
			}

			public static Par_EnableTouch Create()
			{
				Par_EnableTouch returnObject = new Par_EnableTouch();
				// Default 4 sets bit 2, the only bit its mask covers.
				returnObject.Initialize
                    (
                        /*CompilerOffset*/ 5,
						/*AddressAttribute*/ AddrAttribute.App,
                        /*minCount*/ 1,
                        /*DefaultCompareMask*/            4,
                        /*BitOffset*/   2,
                        /*DefaultValue*/					4,
						/*ParameterType*/ ParamType.ugz0,
						/*DisplayString*/   null,
						/*ownerValues*/     null,
                        /*DependencyLevel*/ 0,
						/*shiftBits*/ 0,
                        /*It is not possible to decrease minCount here*/ (Boolean)false,
                        new Guid("CA797B2F-CD4E-493C-B4A9-CBFCA79669BA")
                    );
				return returnObject;
			}
		}
        /// <summary>
        /// Hidden four-count value at App offset 214 for type 1, with a full 32-bit mask. Offset
        /// 214 is also used by Par_Wert2_0_255 (type 2) and Par_Wert2_0_100 (type 3), so only one
        /// of the three exists for a given type.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("B252F5BB-196F-4B8C-8873-FDED542F5459",Conditional = true)]
        public class Par_Wert_1Bit : MELMENEX.pp.ProductData.Parameter
        {
            private Par_Wert_1Bit()
            {
            }

            public static bool CanCreate()
            {
                // Type 1 only. Unlike the second 1-bit objects, this does not test the count, so
                // the value exists with one 1-bit object as well as with two.
                if (ParameterValueList.List["Par_ObjectType"] == (Int64)(1))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            public static Par_Wert_1Bit Create()
            {
                Par_Wert_1Bit returnObject = new Par_Wert_1Bit();
                // Default 16777216 is 0x01000000 in hex, meaning only the top byte holds a nonzero
                // value, 1.
                returnObject.Initialize
                    (
                        /*CompilerOffset*/ 214,
						/*AddressAttribute*/ AddrAttribute.App,
                        /*minCount*/ 4,
                        /*DefaultCompareMask*/            0xFFFFFFFF,
                        /*BitOffset*/   0,
                        /*DefaultValue*/                  16777216,
						/*ParameterType*/ ParamType.ugz0,
						/*DisplayString*/   null,
						/*ownerValues*/     null,
                        /*DependencyLevel*/ 0,
						/*shiftBits*/ 0,
                        /*It is not possible to decrease minCount here*/ (Boolean)false,
                        new Guid("B252F5BB-196F-4B8C-8873-FDED542F5459")
                    );
                return returnObject;
            }
        }
        /// <summary>
        /// First value for type 2 at App offset 210, with minCount 4 and a full 32-bit mask.
        /// Par_Wert1_0_100 uses the same offset for type 3. Offset 214, where the second values
        /// sit, is 210 plus this minCount of 4.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("2F74BFD7-ACB8-4722-9E4F-93CE59C270C0",Conditional = true)]
        public class Par_Wert1_0_255 : MELMENEX.pp.ProductData.Parameter
        {
            private Par_Wert1_0_255()
            {
            }
            public static bool CanCreate()
            {
                // Type 2 only, with no count test, so this first value is present whenever
                // Obj_Wert1 exists for type 2.
                if (ParameterValueList.List["Par_ObjectType"] == (Int64)(2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            public static Par_Wert1_0_255 Create()
            {
                Par_Wert1_0_255 returnObject = new Par_Wert1_0_255();
                // Default 0, with choices from Var_Taster_Float_0_255; DependencyLevel 10 sits
                // below the 12 of Par_Wert2_0_255.
                returnObject.Initialize
                    (
                        /*CompilerOffset*/ 210,
						/*AddressAttribute*/ AddrAttribute.App,
                        /*minCount*/ 4,
                        /*DefaultCompareMask*/            0xFFFFFFFF,
                        /*BitOffset*/   0,
                        /*DefaultValue*/                  0,
						/*ParameterType*/ ParamType.ugz0,
						/*DisplayString*/   ResourceFactory.RManager.GetString("Text_Wert1"),
						/*ownerValues*/     "Var_Taster_Float_0_255",
                        /*DependencyLevel*/ 10,
						/*shiftBits*/ 0,
						/*It is not possible to decrease minCount here*/ (Boolean)true,
                        new Guid("2F74BFD7-ACB8-4722-9E4F-93CE59C270C0")
                    );
                return returnObject;
            }
        }
        /// <summary>
        /// Second value for type 2, created only with two objects. With one object, nothing of type
        /// 2 occupies offset 214.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("8CD12DCA-E1E0-4B4F-815D-2044040F066A",Conditional = true)]
        public class Par_Wert2_0_255 : MELMENEX.pp.ProductData.Parameter
        {
            private Par_Wert2_0_255()
            {
            }

            public static bool CanCreate()
            {
                // Needs type 2 and count 2, the same pair that, together with type 3, creates
                // Obj_Wert2.
                if ((ParameterValueList.List["Par_ObjectType"] == (Int64)(2)) && (ParameterValueList.List["Par_NumberOfObjects"] == (Int64)(2)))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            public static Par_Wert2_0_255 Create()
            {
                Par_Wert2_0_255 returnObject = new Par_Wert2_0_255();
                // Default 4278190080 is 0xFF000000 in hex, so only the top byte of the 32-bit
                // value is set; Par_Wert2_0_100 uses the same default.
                returnObject.Initialize
                    (
                        /*CompilerOffset*/ 214,
						/*AddressAttribute*/ AddrAttribute.App,
                        /*minCount*/ 4,
                        /*DefaultCompareMask*/            0xFFFFFFFF,
                        /*BitOffset*/   0,
                        /*DefaultValue*/                  4278190080,
						/*ParameterType*/ ParamType.ugz0,
						/*DisplayString*/   ResourceFactory.RManager.GetString("Text_Wert2"),
						/*ownerValues*/     "Var_Taster_Float_0_255",
                        /*DependencyLevel*/ 12,
						/*shiftBits*/ 0,
                        /*It is not possible to decrease minCount here*/ (Boolean)true,
                        new Guid("8CD12DCA-E1E0-4B4F-815D-2044040F066A")
                    );
                return returnObject;
            }
        }
        /// <summary>
        /// Type 3 version of Par_Wert1_0_255, with the same offset, count, mask, default and
        /// dependency level. It differs in its owner values, Var_Taster_Float_Percent.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("B6F840BB-8B04-4668-874C-4302E14E52DE", Conditional = true)]
        public class Par_Wert1_0_100 : MELMENEX.pp.ProductData.Parameter
        {
            private Par_Wert1_0_100()
            {
            }

            public static bool CanCreate()
            {
                // Type 3 only, with no count test.
                if (ParameterValueList.List["Par_ObjectType"] == (Int64)(3))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            public static Par_Wert1_0_100 Create()
            {
                Par_Wert1_0_100 returnObject = new Par_Wert1_0_100();
                // Sits at offset 210 like Par_Wert1_0_255; their type conditions, 3 and 2, never
                // hold together.
                returnObject.Initialize
                    (
                        /*CompilerOffset*/ 210,
						/*AddressAttribute*/ AddrAttribute.App,
                        /*minCount*/ 4,
                        /*DefaultCompareMask*/            0xFFFFFFFF,
                        /*BitOffset*/   0,
                        /*DefaultValue*/                  0,
						/*ParameterType*/ ParamType.ugz0,
						/*DisplayString*/   ResourceFactory.RManager.GetString("Text_Wert1"),
						/*ownerValues*/     "Var_Taster_Float_Percent",
                        /*DependencyLevel*/ 10,
						/*shiftBits*/ 0,
                        /*It is not possible to decrease minCount here*/ (Boolean)true,
                        new Guid("B6F840BB-8B04-4668-874C-4302E14E52DE")
                    );
                return returnObject;
            }
        }
        /// <summary>
        /// Type 3 version of Par_Wert2_0_255, at offset 214 with the same default 0xFF000000 and
        /// percent owner values.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("5EEA20D5-5585-43B0-8497-9A76E754F473", Conditional = true)]
        public class Par_Wert2_0_100 : MELMENEX.pp.ProductData.Parameter
        {
            private Par_Wert2_0_100()
            {
            }

            public static bool CanCreate()
            {
                // Needs type 3 and count 2; type 2 with count 2 creates Par_Wert2_0_255 at this
                // offset instead.
                if ((ParameterValueList.List["Par_ObjectType"] == (Int64)(3)) && (ParameterValueList.List["Par_NumberOfObjects"] == (Int64)(2)))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            public static Par_Wert2_0_100 Create()
            {
                Par_Wert2_0_100 returnObject = new Par_Wert2_0_100();
                returnObject.Initialize
                    (
                        /*CompilerOffset*/ 214,
						/*AddressAttribute*/ AddrAttribute.App,
                        /*minCount*/ 4,
                        /*DefaultCompareMask*/            0xFFFFFFFF,
                        /*BitOffset*/   0,
                        /*DefaultValue*/                  4278190080,
						/*ParameterType*/ ParamType.ugz0,
						/*DisplayString*/   ResourceFactory.RManager.GetString("Text_Wert2"),
						/*ownerValues*/     "Var_Taster_Float_Percent",
                        /*DependencyLevel*/ 12,
						/*shiftBits*/ 0,
                        /*It is not possible to decrease minCount here*/ (Boolean)true,
                        new Guid("5EEA20D5-5585-43B0-8497-9A76E754F473")
                    );
                return returnObject;
            }
        }
        /// <summary>
        /// Behavior for a single 1-bit object, in bits 3 to 7 (mask 0xF8) of App offset 5.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("7897418A-3E1F-4AF6-ABB1-89847E154444",Conditional = true)]
        public class Par_1_1Bit_Obj_Verhalten : MELMENEX.pp.ProductData.Parameter
        {
            private Par_1_1Bit_Obj_Verhalten()
            {
            }

            /// <summary>
            /// The four behavior parameters at offset 5 split the cases. This one is for type 1
            /// with count 1, Par_2_1Bit_Obj_Verhalten for type 1 with count 2,
            /// Par_1Byte_Obj_Verhalten for type 2 or 3 with count 1, and Par_2_1Byte_Obj_Verhalten
            /// for type 2 or 3 with count 2. Each pair differs in type or count, so at most one
            /// writes mask 0xF8 there.
            /// </summary>
            public static bool CanCreate()
            {
                if ((ParameterValueList.List["Par_ObjectType"] == (Int64)(1)) && (ParameterValueList.List["Par_NumberOfObjects"] == (Int64)(1)))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            public static Par_1_1Bit_Obj_Verhalten Create()
            {
                Par_1_1Bit_Obj_Verhalten returnObject = new Par_1_1Bit_Obj_Verhalten();
                // Default 72 is 0x48; its low three bits are clear, so it fits mask 0xF8 without
                // touching bit 0 or bit 2, which other parameters hold at offset 5.
                returnObject.Initialize
                    (
                        /*CompilerOffset*/ 5,
						/*AddressAttribute*/ AddrAttribute.App,
                        /*minCount*/ 1,
                        /*DefaultCompareMask*/            0xF8,
                        /*BitOffset*/   0,
                        /*DefaultValue*/                  72,
						/*ParameterType*/ ParamType.ugz0,
						/*DisplayString*/   ResourceFactory.RManager.GetString("Text_Verhalten"),
						/*ownerValues*/     "Var_1Bit_Obj_Varhalten",
                        /*DependencyLevel*/ 10,
						/*shiftBits*/ 0,
                        /*It is not possible to decrease minCount here*/ (Boolean)true,
                        new Guid("7897418A-3E1F-4AF6-ABB1-89847E154444")
                    );
                return returnObject;
            }
        }
        /// <summary>
        /// Behavior for two 1-bit objects. Unlike Par_1_1Bit_Obj_Verhalten, it appears in
        /// ParametersUsedInConditions, because the four nested parameters below read its value.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("F24C1192-5C20-4A56-BC56-ED4CE31073AA",Conditional = true)]
        public class Par_2_1Bit_Obj_Verhalten : MELMENEX.pp.ProductData.Parameter
        {
            private Par_2_1Bit_Obj_Verhalten()
            {
            }

            public static bool CanCreate()
            {
                // Type 1 with count 2, the same pair that creates Obj_Schalten2.
                if ((ParameterValueList.List["Par_ObjectType"] == (Int64)(1)) && (ParameterValueList.List["Par_NumberOfObjects"] == (Int64)(2)))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            public static Par_2_1Bit_Obj_Verhalten Create()
            {
                Par_2_1Bit_Obj_Verhalten returnObject = new Par_2_1Bit_Obj_Verhalten();
                // Default 72 creates Par_1Bit_Obj2_FallendeFlankeAus below, with that parameter's
                // default of 16 at offset 6. The choices come from Var_2_1Bit_Verhalten.
                returnObject.Initialize
                    (
                        /*CompilerOffset*/ 5,
						/*AddressAttribute*/ AddrAttribute.App,
                        /*minCount*/ 1,
                        /*DefaultCompareMask*/            0xF8,
                        /*BitOffset*/   0,
                        /*DefaultValue*/                  72,
						/*ParameterType*/ ParamType.ugz0,
						/*DisplayString*/   ResourceFactory.RManager.GetString("Text_Verhalten"),
						/*ownerValues*/     "Var_2_1Bit_Verhalten",
                        /*DependencyLevel*/ 14,
						/*shiftBits*/ 0,
                        /*It is not possible to decrease minCount here*/ (Boolean)true,
                        new Guid("F24C1192-5C20-4A56-BC56-ED4CE31073AA")
                    );
                return returnObject;
            }

            /// <summary>
            /// The four nested parameters share bits 3 to 7 (mask 0xF8) of App offset 6. They
            /// differ only in which value of Par_2_1Bit_Obj_Verhalten creates them and what they
            /// store: 120 stores 120, 56 stores 24, 72 stores 16, and 8 stores 48. Any other value
            /// of the enclosing parameter creates none of them.
            /// </summary>
            [System.Serializable]
            [MELMENEX.pp.ProductData.ParameterAttribute("8A3B1E61-4802-4318-B3FF-22F8EAFF6980", Conditional = true)]
            public class Par_1Bit_Obj2_BeidenFlankeEin : MELMENEX.pp.ProductData.Parameter
            {
                private Par_1Bit_Obj2_BeidenFlankeEin()
                {
                }

                public static bool CanCreate()
                {
                    // Matches only 120, which is 0x78.
                    if (ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == (Int64)(120))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                public static Par_1Bit_Obj2_BeidenFlankeEin Create()
                {
                    Par_1Bit_Obj2_BeidenFlankeEin returnObject = new Par_1Bit_Obj2_BeidenFlankeEin();
                    // Default 120 equals the enclosing value that creates it; it fits mask 0xF8
                    // because 120 is a multiple of 8.
                    returnObject.Initialize
                        (
                            /*CompilerOffset*/ 6,
							/*AddressAttribute*/ AddrAttribute.App,
                            /*minCount*/ 1,
                            /*DefaultCompareMask*/            0xF8,
                            /*BitOffset*/   0,
                            /*DefaultValue*/                  120,
							/*ParameterType*/ ParamType.ugz0,
							/*DisplayString*/   null,
							/*ownerValues*/     null,
                            /*DependencyLevel*/ 0,
							/*shiftBits*/ 0,
                            /*It is not possible to decrease minCount here*/ (Boolean)false,
                            new Guid("8A3B1E61-4802-4318-B3FF-22F8EAFF6980")
                        );
                    return returnObject;
                }
            }
            /// <summary>
            /// Created when the enclosing parameter is 56. The value it stores, 24 (0x18), differs
            /// from the value that selects it.
            /// </summary>
            [System.Serializable]
            [MELMENEX.pp.ProductData.ParameterAttribute("7A0A7CFF-49E8-4467-8671-5E4F5D8E2A48", Conditional = true)]
            public class Par_1Bit_Obj2_BeidenFlankeAus : MELMENEX.pp.ProductData.Parameter
            {
                private Par_1Bit_Obj2_BeidenFlankeAus()
                {
                }

                public static bool CanCreate()
                {
                    // Exact match on 56; values that are close to it do not qualify.
                    if (ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == (Int64)(56))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                public static Par_1Bit_Obj2_BeidenFlankeAus Create()
                {
                    Par_1Bit_Obj2_BeidenFlankeAus returnObject = new Par_1Bit_Obj2_BeidenFlankeAus();
                    // Default 24 has its low three bits clear, so it stays within mask 0xF8.
                    returnObject.Initialize
                        (
                            /*CompilerOffset*/ 6,
							/*AddressAttribute*/ AddrAttribute.App,
                            /*minCount*/ 1,
                            /*DefaultCompareMask*/            0xF8,
                            /*BitOffset*/   0,
                            /*DefaultValue*/                  24,
							/*ParameterType*/ ParamType.ugz0,
							/*DisplayString*/   null,
							/*ownerValues*/     null,
                            /*DependencyLevel*/ 0,
							/*shiftBits*/ 0,
                            /*It is not possible to decrease minCount here*/ (Boolean)false,
                            new Guid("7A0A7CFF-49E8-4467-8671-5E4F5D8E2A48")
                        );
                    return returnObject;
                }
            }
            /// <summary>
            /// Created for 72, the default of the enclosing parameter, so this is the nested
            /// parameter present with default settings.
            /// </summary>
            [System.Serializable]
            [MELMENEX.pp.ProductData.ParameterAttribute("EFB59E9A-84B2-49BD-820C-141AF58CB634", Conditional = true)]
            public class Par_1Bit_Obj2_FallendeFlankeAus : MELMENEX.pp.ProductData.Parameter
            {
                private Par_1Bit_Obj2_FallendeFlankeAus()
                {
                }

                public static bool CanCreate()
                {
                    // Exact match on 72, which is 0x48.
                    if (ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == (Int64)(72))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                public static Par_1Bit_Obj2_FallendeFlankeAus Create()
                {
                    Par_1Bit_Obj2_FallendeFlankeAus returnObject = new Par_1Bit_Obj2_FallendeFlankeAus();
                    // Default 16 is 0x10, within mask 0xF8.
                    returnObject.Initialize
                        (
                            /*CompilerOffset*/ 6,
							/*AddressAttribute*/ AddrAttribute.App,
                            /*minCount*/ 1,
                            /*DefaultCompareMask*/            0xF8,
                            /*BitOffset*/   0,
                            /*DefaultValue*/                  16,
							/*ParameterType*/ ParamType.ugz0,
							/*DisplayString*/   null,
							/*ownerValues*/     null,
                            /*DependencyLevel*/ 0,
							/*shiftBits*/ 0,
                            /*It is not possible to decrease minCount here*/ (Boolean)false,
                            new Guid("EFB59E9A-84B2-49BD-820C-141AF58CB634")
                        );
                    return returnObject;
                }
            }
            /// <summary>
            /// Created when the enclosing parameter is 8.
            /// </summary>
            [System.Serializable]
            [MELMENEX.pp.ProductData.ParameterAttribute("D38C093C-244A-43F0-A5C8-961160012E90", Conditional = true)]
            public class Par_1Bit_Obj2_FallendeFlankeEin : MELMENEX.pp.ProductData.Parameter
            {
                private Par_1Bit_Obj2_FallendeFlankeEin()
                {
                }

                public static bool CanCreate()
                {
                    // Exact match on 8, the lowest value that mask 0xF8 can hold other than 0.
                    if (ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == (Int64)(8))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                public static Par_1Bit_Obj2_FallendeFlankeEin Create()
                {
                    Par_1Bit_Obj2_FallendeFlankeEin returnObject = new Par_1Bit_Obj2_FallendeFlankeEin();
                    // Default 48 is 0x30, within mask 0xF8; 48 is also what
                    // Par_1Byte_Obj2_FallendeVerhalten stores for its own enclosing value of 8.
                    returnObject.Initialize
                        (
                            /*CompilerOffset*/ 6,
							/*AddressAttribute*/ AddrAttribute.App,
                            /*minCount*/ 1,
                            /*DefaultCompareMask*/            0xF8,
                            /*BitOffset*/   0,
                            /*DefaultValue*/                  48,
							/*ParameterType*/ ParamType.ugz0,
							/*DisplayString*/   null,
							/*ownerValues*/     null,
                            /*DependencyLevel*/ 0,
							/*shiftBits*/ 0,
                            /*It is not possible to decrease minCount here*/ (Boolean)false,
                            new Guid("D38C093C-244A-43F0-A5C8-961160012E90")
                        );
                    return returnObject;
                }
            }
        }
        /// <summary>
        /// Behavior for one value object, types 2 or 3 with count 1, in mask 0xF8 at offset 5.
        /// Unlike Par_2_1Byte_Obj_Verhalten, it is not in ParametersUsedInConditions, because no
        /// condition reads it.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("91805A80-0006-4F9F-BE64-15C83245C22A",Conditional = true)]
        public class Par_1Byte_Obj_Verhalten : MELMENEX.pp.ProductData.Parameter
        {
            private Par_1Byte_Obj_Verhalten()
            {
            }

            public static bool CanCreate()
            {
                // Nested check: type 2 or 3 first, then count 1; every other case reaches the
                // false at the end.
                if ((ParameterValueList.List["Par_ObjectType"] == (Int64)(2)) || (ParameterValueList.List["Par_ObjectType"] == (Int64)(3)))
                {
                    if (ParameterValueList.List["Par_NumberOfObjects"] == (Int64)(1))
                    {
                        return true;
                    }
                }
                return false;
            }
            public static Par_1Byte_Obj_Verhalten Create()
            {
                Par_1Byte_Obj_Verhalten returnObject = new Par_1Byte_Obj_Verhalten();
                // Default 8 is 0x08, the lowest nonzero value mask 0xF8 allows; the choices come
                // from Var_1Byte_Obj_Verhalten.
                returnObject.Initialize
                    (
                        /*CompilerOffset*/ 5,
						/*AddressAttribute*/ AddrAttribute.App,
                        /*minCount*/ 1,
                        /*DefaultCompareMask*/            0xF8,
                        /*BitOffset*/   0,
                        /*DefaultValue*/                  8,
						/*ParameterType*/ ParamType.ugz0,
						/*DisplayString*/   ResourceFactory.RManager.GetString("Text_Verhalten"),
						/*ownerValues*/     "Var_1Byte_Obj_Verhalten",
                        /*DependencyLevel*/ 14,
						/*shiftBits*/ 0,
                        /*It is not possible to decrease minCount here*/ (Boolean)true,
                        new Guid("91805A80-0006-4F9F-BE64-15C83245C22A")
                    );
                return returnObject;
            }
        }
        /// <summary>
        /// Behavior for two value objects, at offset 5 with mask 0xF8. Its value drives the two
        /// nested parameters below.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("3028BCAF-7F8E-4625-A316-955959309A21", Conditional = true)]
        public class Par_2_1Byte_Obj_Verhalten : MELMENEX.pp.ProductData.Parameter
        {
            private Par_2_1Byte_Obj_Verhalten()
            {
            }

            public static bool CanCreate()
            {
                // Type 2 or 3 with count 2, the same pair that creates Obj_Wert2.
                if ((ParameterValueList.List["Par_ObjectType"] == (Int64)(2)) || (ParameterValueList.List["Par_ObjectType"] == (Int64)(3)))
                {
                    if (ParameterValueList.List["Par_NumberOfObjects"] == (Int64)(2))
                    {
                        return true;
                    }
                }
                return false;
            }
            public static Par_2_1Byte_Obj_Verhalten Create()
            {
                Par_2_1Byte_Obj_Verhalten returnObject = new Par_2_1Byte_Obj_Verhalten();
                // Default 8 creates Par_1Byte_Obj2_FallendeVerhalten below, with that parameter's
                // default of 48 at offset 6.
                returnObject.Initialize
                    (
                        /*CompilerOffset*/ 5,
						/*AddressAttribute*/ AddrAttribute.App,
                        /*minCount*/ 1,
                        /*DefaultCompareMask*/            0xF8,
                        /*BitOffset*/   0,
                        /*DefaultValue*/                  8,
						/*ParameterType*/ ParamType.ugz0,
						/*DisplayString*/   ResourceFactory.RManager.GetString("Text_Verhalten"),
						/*ownerValues*/     "Var_2_1Byte_Obj_Verhalten",
                        /*DependencyLevel*/ 14,
						/*shiftBits*/ 0,
                        /*It is not possible to decrease minCount here*/ (Boolean)true,
                        new Guid("3028BCAF-7F8E-4625-A316-955959309A21")
                    );
                return returnObject;
            }

            /// <summary>
            /// The nested pair shares App offset 6, mask 0xF8. An enclosing value of 8 creates this
            /// one with 48 (0x30), 16 creates Par_1Byte_Obj2_SteigendeVerhalten with 72 (0x48), and
            /// any other value creates neither.
            /// </summary>
            [System.Serializable]
            [MELMENEX.pp.ProductData.ParameterAttribute("24BA294B-A7F5-4AB5-AB55-9D157F66B45D", Conditional = true)]
            public class Par_1Byte_Obj2_FallendeVerhalten : MELMENEX.pp.ProductData.Parameter
            {
                private Par_1Byte_Obj2_FallendeVerhalten()
                {
                }

                public static bool CanCreate()
                {
                    // Exact match on 8, the default of the enclosing parameter.
                    if (ParameterValueList.List["Par_2_1Byte_Obj_Verhalten"] == (Int64)(8))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                public static Par_1Byte_Obj2_FallendeVerhalten Create()
                {
                    Par_1Byte_Obj2_FallendeVerhalten returnObject = new Par_1Byte_Obj2_FallendeVerhalten();
                    returnObject.Initialize
                        (
                            /*CompilerOffset*/ 6,
							/*AddressAttribute*/ AddrAttribute.App,
                            /*minCount*/ 1,
                            /*DefaultCompareMask*/            0xF8,
                            /*BitOffset*/   0,
                            /*DefaultValue*/                  48,
							/*ParameterType*/ ParamType.ugz0,
							/*DisplayString*/   null,
							/*ownerValues*/     null,
                            /*DependencyLevel*/ 0,
							/*shiftBits*/ 0,
                            /*It is not possible to decrease minCount here*/ (Boolean)false,
                            new Guid("24BA294B-A7F5-4AB5-AB55-9D157F66B45D")
                        );
                    return returnObject;
                }
            }
            /// <summary>
            /// Created when the enclosing parameter is 16, and stores 72 at offset 6.
            /// </summary>
            [System.Serializable]
            [MELMENEX.pp.ProductData.ParameterAttribute("99D2A021-9001-43AF-A364-EE9E12E1AD65", Conditional = true)]
            public class Par_1Byte_Obj2_SteigendeVerhalten : MELMENEX.pp.ProductData.Parameter
            {
                private Par_1Byte_Obj2_SteigendeVerhalten()
                {
                }

                public static bool CanCreate()
                {
                    // Exact match on 16, which is 0x10.
                    if (ParameterValueList.List["Par_2_1Byte_Obj_Verhalten"] == (Int64)(16))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                public static Par_1Byte_Obj2_SteigendeVerhalten Create()
                {
                    Par_1Byte_Obj2_SteigendeVerhalten returnObject = new Par_1Byte_Obj2_SteigendeVerhalten();
                    returnObject.Initialize
                        (
                            /*CompilerOffset*/ 6,
							/*AddressAttribute*/ AddrAttribute.App,
                            /*minCount*/ 1,
                            /*DefaultCompareMask*/            0xF8,
                            /*BitOffset*/   0,
                            /*DefaultValue*/                  72,
							/*ParameterType*/ ParamType.ugz0,
							/*DisplayString*/   null,
							/*ownerValues*/     null,
                            /*DependencyLevel*/ 0,
							/*shiftBits*/ 0,
                            /*It is not possible to decrease minCount here*/ (Boolean)false,
                            new Guid("99D2A021-9001-43AF-A364-EE9E12E1AD65")
                        );
                    return returnObject;
                }
            }
        }
        /// <summary>
        /// Bit 2 of App offset 6 (mask 0x04, BitOffset 2) for type 3, with value 0.
        /// Par_1Byte_Type_255 writes 4, the same bit set, for type 2. The bit therefore separates
        /// the two value types, and neither parameter exists for type 1. It does not overlap the
        /// 0xF8 bits used by the nested behavior parameters at the same offset.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("1670E0B8-571D-4648-A216-3507B10FD0B6",Conditional = true)]
        public class Par_1Byte_Type_Procent : MELMENEX.pp.ProductData.Parameter
        {
            private Par_1Byte_Type_Procent()
            {
            }

            public static bool CanCreate()
            {
                // Type 3 only, with no count test.
                if (ParameterValueList.List["Par_ObjectType"] == (Int64)(3))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            public static Par_1Byte_Type_Procent Create()
            {
                Par_1Byte_Type_Procent returnObject = new Par_1Byte_Type_Procent();
                returnObject.Initialize
                    (
                        /*CompilerOffset*/ 6,
						/*AddressAttribute*/ AddrAttribute.App,
                        /*minCount*/ 1,
                        /*DefaultCompareMask*/            0x04,
                        /*BitOffset*/   2,
                        /*DefaultValue*/                  0,
						/*ParameterType*/ ParamType.ugz0,
						/*DisplayString*/   null,
						/*ownerValues*/     null,
                        /*DependencyLevel*/ 0,
						/*shiftBits*/ 0,
                        /*It is not possible to decrease minCount here*/ (Boolean)false,
                        new Guid("1670E0B8-571D-4648-A216-3507B10FD0B6")
                    );
                return returnObject;
            }
        }
        /// <summary>
        /// Type 2 version of Par_1Byte_Type_Procent, at the same offset and mask.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.ParameterAttribute("E14B0418-477D-4B9A-8875-27E58D947F9F", Conditional = true)]
        public class Par_1Byte_Type_255 : MELMENEX.pp.ProductData.Parameter
        {
            private Par_1Byte_Type_255()
            {
            }
            public static bool CanCreate()
            {
                // Type 2 only; together with Par_1Byte_Type_Procent it covers both value types,
                // never both at once.
                if (ParameterValueList.List["Par_ObjectType"] == (Int64)(2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            public static Par_1Byte_Type_255 Create()
            {
                Par_1Byte_Type_255 returnObject = new Par_1Byte_Type_255();
                // Default 4 sets bit 2, against the 0 of Par_1Byte_Type_Procent.
                returnObject.Initialize
                    (
                        /*CompilerOffset*/ 6,
						/*AddressAttribute*/ AddrAttribute.App,
                        /*minCount*/ 1,
                        /*DefaultCompareMask*/            0x04,
                        /*BitOffset*/   2,
                        /*DefaultValue*/                  4,
						/*ParameterType*/ ParamType.ugz0,
						/*DisplayString*/   null,
						/*ownerValues*/     null,
                        /*DependencyLevel*/ 0,
						/*shiftBits*/ 0,
                        /*It is not possible to decrease minCount here*/ (Boolean)false,
                        new Guid("E14B0418-477D-4B9A-8875-27E58D947F9F")
                    );
                return returnObject;
            }
        }
        /// <summary>
        /// Enum variable listing the choices 1 and 2. Par_NumberOfObjects names it as its owner
        /// values, and those are the two counts the conditions in this class compare against.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.VariableAttribute("15E65EE5-3FE5-41ED-B1EE-12C910135E8F")]
        public class Var_Value_1_2 : MELMENEX.pp.ProductData.Variable_Enum
        {
            private Var_Value_1_2()
            {
            }

            public static Var_Value_1_2 Create()
            {
                Var_Value_1_2 returnObject = new Var_Value_1_2();
                // Options are keyed by the values 1 and 2, the counts the conditions test, with
                // resource texts Text_1 and Text_2. No key 0 is added, and Par_NumberOfObjects
                // defaults to 1, a listed key.
                OptionStruct options = new OptionStruct();
                options[1] = ResourceFactory.RManager.GetString("Text_1");
                options[2] = ResourceFactory.RManager.GetString("Text_2");
                // Passes the filled options together with the same GUID as this class's
                // VariableAttribute, as every Create here does.
                returnObject.Initialize
                    (
                        options,
                        new Guid("15E65EE5-3FE5-41ED-B1EE-12C910135E8F")
                    );
                return returnObject;
            }
        }
    }
}
