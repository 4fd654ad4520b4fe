/*
 * Defines the product-database entry for a dimmer slider control: one application class with
 * nested communication objects, parameters and option lists. Every type has a private constructor
 * and a static Create that builds the instance and passes fixed numbers, resource texts and a Guid
 * to Initialize. Parameters marked Conditional = true expose a static CanCreate, and two objects
 * override Visible. Each of these reads one or two values from ParameterValueList.List, and the
 * manufacturer-symbol conditions also read Helper.IconStyleValue. CompileImage writes the
 * channel's standard parameters and communication objects into a CreateImageContext, then adds one
 * function-table entry.
 */
using System;
using System.Drawing;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase {
	///<summary>
	///Erzeugt eine Applikation fuer ControlADimmerSlider.
	///Die Version 100 beschreibt V 1.0.0 der Applikation.
	///</summary>
	[Serializable]
	[MELMENEX.pp.ProductData.ApplicationAttribute("7ED2FF11-E4D7-4649-9475-9A1F224FDAFF", Conditional = false)]
	public class App_CtrlADimmerSlider : MELMENEX.pp.ProductData.Application {
		/// <summary>
		/// Names each parameter whose value the Visible getters and CanCreate methods in this class
		/// look up. The four strings are exactly the keys those members read from
		/// ParameterValueList.List. Helper.IconStyleValue is also read by the manufacturer-symbol
		/// conditions, but it is not a parameter and does not appear here.
		/// </summary>
		public override string[] ParametersUsedInConditions {
			get {
				// A fresh array is built on every get, so a caller that edits the returned array
				// does not change what later callers receive.
				string[] list = {
					"Par_Verhalten",
					"Par_RueckmeldungObjectType",
					"Par_SchaltflaechenBeschriftung",
					"Par_Schaltzustandsanzeige",
				};
				return list;
			}
		}

		/// <summary>
		/// Private, so an instance can only come from Create, which calls Initialize before handing
		/// it out. Every nested object, parameter and variable type below follows the same pattern.
		/// </summary>
		private App_CtrlADimmerSlider() {}

		/// <summary>
		/// Builds the application and initializes it with its display text from the resource
		/// manager, Status.Production, AppType.BusControlUnitSpecialApp and the same Guid string
		/// that the ApplicationAttribute above carries.
		/// </summary>
		public static App_CtrlADimmerSlider Create() {
			App_CtrlADimmerSlider app = new App_CtrlADimmerSlider();
			app.Initialize(ResourceFactory.RManager.GetString("Text_CtrlDimmerSlider"),
				0x0,
				0x0,
				Status.Production,
				AppType.BusControlUnitSpecialApp,		/*0x20*/
				0x17B0,
				0,
				false,
				false,
				new Guid("7ED2FF11-E4D7-4649-9475-9A1F224FDAFF"));
			return app;
		}

		///<summary>
		///Erzeugt Tabellen-Eintraege und Kom-Objekte.
		///</summary>
		public override void CompileImage(
			CreateImageContext ctxt,
			CreateImageData data,
			ushort			   channelNumber,
			ChangeHint changeHint) {
			// Lokale Sicht auf die Applikations Daten erzeugen (Lesezugriff)
			CreateImageData.ChannelData channelData = data.Channels[channelNumber];
			// Groesse der Parameter holen
			CreateImageContext.GetTotalParameterSize(ref channelData.ParameterData);
			// Standard Parameter erstellen
			uint stdParametersBaseAddress = ctxt.CreateStdParameters(0xF7, ref channelData.ParameterData, changeHint);
			// Written into ObjectIndexParameterOffset of the new function-table entry as the last
			// step of the method. The value 2 equals the object number and ObjectStartIndex that
			// Obj_Dimmen.Create passes; Obj_Schalten passes 1 for both.
			const int switchingObjectIndex = 2;											// Kom-Objekte werden generiert
			// Takes the channel's communication-object data by ref together with the whole image
			// data and the change hint. The uint it returns is raised by one and later narrowed to
			// a 16-bit word.
			uint daldefenCommunicationObjectsBaseAddress =
				ctxt.CreateDaldefenCommunicationObjects(
					ref channelData.CommunicationObjectData,
					ref data,
					changeHint);
			// The base address from CreateDaldefenCommunicationObjects is moved on by one before it is
			// written into the parameters. The stored word therefore points one past the returned
			// address.
			daldefenCommunicationObjectsBaseAddress++;
			// Die Ausloese-Ereignisse werden eingetragen
			uint functionIndex = ctxt.CreateStdFunctionTabEntry(stdParametersBaseAddress, 0x81, changeHint);
			// Two words go into the standard-parameter block returned by CreateStdParameters: the
			// channel number at its base address and the object address two bytes further on. A
			// word is two bytes, so the +0 and +2 writes sit side by side without overlapping.
			ctxt.ApplyWordParameter(stdParametersBaseAddress, (ushort)channelData.ChannelNumber, true);
			// Both casts to ushort run in C#'s default unchecked context, so only the low 16 bits
			// are kept. For example, an address of 0x12345 would be stored as 0x2345, and a
			// channel number of 0x10001 as 1.
			ctxt.ApplyWordParameter(stdParametersBaseAddress + 2, (ushort)daldefenCommunicationObjectsBaseAddress, true);
			// This must follow the CreateStdFunctionTabEntry call, because functionIndex indexes
			// the entry that call made.
			ctxt.FunctionTable[functionIndex].ObjectIndexParameterOffset = switchingObjectIndex;
		}

		/// <summary>
		/// Eight-bit feedback object, number 0: readable, not writable, transmitting, with update
		/// set. It shares the Text_Rueckmeldung display text with Obj_Rueckmeldung, but the two
		/// Visible getters accept different values of Par_RueckmeldungObjectType, so for any one
		/// value at most one of them is visible.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.ObjectAttribute("FD9B527E-29E3-4D80-AFE9-72BE14008EC8", Conditional = false)]
		public class Obj_WertRueckmeldung : ProdObject {
			private Obj_WertRueckmeldung() {}

			/// <summary>
			/// Returns true only when Par_RueckmeldungObjectType is 128 (0x80) or 192 (0xC0), the
			/// same two values for which Par_DirektAnzeigen.CanCreate returns true. At 0 this
			/// object is hidden, and at 0x40 it is hidden while Obj_Rueckmeldung becomes visible.
			/// </summary>
			public override bool Visible {
				get {
					if ((ParameterValueList.List["Par_RueckmeldungObjectType"] == 128L) ||
					   (ParameterValueList.List["Par_RueckmeldungObjectType"] == 192L)) {
						return true;
					} else {
						return false;
					}
				}
			}

			/// <summary>
			/// Object number and ObjectStartIndex are both 0 here. In all four objects of this
			/// class the two values are the same: 0, 1, 2 and 3.
			/// </summary>
			public static Obj_WertRueckmeldung Create() {
				Obj_WertRueckmeldung obj = new Obj_WertRueckmeldung();
				obj.Initialize(ResourceFactory.RManager.GetString("Text_Rueckmeldung"),
					0,
					0,
					ObjectMemoryLocation.DontCare,
					true,		// read
					false,		// enable Write
					true,		// transmit
					true,		// update
					0,			// ObjectStartIndex
					ObjectType.EightBit,
					new Guid("FD9B527E-29E3-4D80-AFE9-72BE14008EC8"));
				return obj;
			}
		}

		/// <summary>
		/// Switching object, number 1, readable, writable and transmitting with update off. No
		/// Visible override is declared here, unlike the two feedback objects.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.ObjectAttribute("6C6D28A3-23ED-4548-8914-AEBDD6FB2CB4", Conditional = false)]
		public class Obj_Schalten : ProdObject {
			private Obj_Schalten() {}

			public static Obj_Schalten Create() {
				Obj_Schalten obj = new Obj_Schalten();
				obj.Initialize(ResourceFactory.RManager.GetString("Text_Schalten"),
					1,
					0,
					ObjectMemoryLocation.DontCare,
					true,		// read
					true,		// enable Write
					true,		// transmit
					false,		// update
					1,			// ObjectStartIndex
					ObjectType.Switching,
					new Guid("6C6D28A3-23ED-4548-8914-AEBDD6FB2CB4"));
				return obj;
			}
		}

		/// <summary>
		/// Eight-bit value object, number 2, readable, writable and transmitting with update off.
		/// Its number is the value CompileImage stores through switchingObjectIndex.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.ObjectAttribute("9CEEA328-1D2D-48AA-909D-A2C20602D542", Conditional = false)]
		public class Obj_Dimmen : ProdObject {
			private Obj_Dimmen() {}

			public static Obj_Dimmen Create() {
				Obj_Dimmen obj = new Obj_Dimmen();
				obj.Initialize(ResourceFactory.RManager.GetString("Text_Wert"),
					2,
					0,
					ObjectMemoryLocation.DontCare,
					true,		// read
					true,		// enable Write
					true,		// transmit
					false,		// update
					2,			// ObjectStartIndex
					ObjectType.EightBit,
					new Guid("9CEEA328-1D2D-48AA-909D-A2C20602D542"));
				return obj;
			}
		}

		/// <summary>
		/// One-bit switching counterpart of Obj_WertRueckmeldung, using the same Text_Rueckmeldung
		/// display text but object number 3.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.ObjectAttribute("A57A928A-E086-47C1-AFB7-C3FD78F6B2F4", Conditional = false)]
		public class Obj_Rueckmeldung : ProdObject {
			private Obj_Rueckmeldung() {}

			/// <summary>
			/// Returns true only for Par_RueckmeldungObjectType 0x40. That is one of the two
			/// values, 0 and 0x40, for which Par_Schaltzustandsanzeige is created. At 0 neither
			/// feedback object is visible.
			/// </summary>
			public override bool Visible {
				get {
					if (ParameterValueList.List["Par_RueckmeldungObjectType"] == 0x40L) {
						return true;
					}
					return false;
				}
			}

			/// <summary>
			/// Object number 3, one bit, read and transmit only. It alone sets DALDEFEN flags.
			/// </summary>
			public static Obj_Rueckmeldung Create() {
				Obj_Rueckmeldung obj = new Obj_Rueckmeldung();
				obj.Initialize(ResourceFactory.RManager.GetString("Text_Rueckmeldung"),
					3,
					0,
					ObjectMemoryLocation.DontCare,
					true,		// read
					false,		// enable Write
					true,		// transmit
					false,		// update
					3,			// ObjectStartIndex
					ObjectType.Switching,
					new Guid("A57A928A-E086-47C1-AFB7-C3FD78F6B2F4"));

				// Called on the object after Initialize has run, with the first of the four flags
				// true and the other three false.
				obj.InitializeDALDEFENFlags(true, false, false, false);
				return obj;
			}
		}

		/// <summary>
		/// Fixed bit-field parameter with no label, no variable and no ninth-argument number. It
		/// passes 5 first, like Par_SignedUnsigned, with fourth argument 0x04 and fifth argument 2.
		/// Since 0x04 is bit 2, the fifth argument is that bit's position, and the default 0x04
		/// sets it.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.ParameterAttribute("F7BD8666-3306-4B46-A6E1-551D678AE76A", Conditional = false)]
		public class Par_DimmerSlider : Parameter {
			private Par_DimmerSlider() {}

			public static Par_DimmerSlider Create() {
				Par_DimmerSlider par = new Par_DimmerSlider();
				par.Initialize(5,
					AddrAttribute.Var, // In Variables are
					1, // Real Address length
					0x00000004,
					(byte)(2),
					0x00000004,
					ParamType.BitField8,
					null,
					null,
					0,
					0,
					false, // has string
					new Guid("F7BD8666-3306-4B46-A6E1-551D678AE76A"));
				return par;
			}
		}

		/// <summary>
		/// Shares first argument 5 with Par_DimmerSlider but uses fourth argument 0x02, which is
		/// bit 1, so the two fourth arguments have no bit in common. The fifth argument 1 is that
		/// bit's position, and the default 2 sets it.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.ParameterAttribute("34A54515-7911-4883-BAC1-E558B7358B2A", Conditional = false)]
		public class Par_SignedUnsigned : Parameter {
			private Par_SignedUnsigned() {}

			public static Par_SignedUnsigned Create() {
				Par_SignedUnsigned par = new Par_SignedUnsigned();
				par.Initialize(5,
					AddrAttribute.Var,	// In Variables are,
					1,
					0x00000002,
					(byte)(1),
					2,
					ParamType.BitField8,
					null,
					null,
					0,
					0,
					false,				// has string
					new Guid("34A54515-7911-4883-BAC1-E558B7358B2A"));
				return par;
			}
		}

		/// <summary>
		/// String parameter bound to Var_String40 with ninth argument 1 and the Text_ButtonName
		/// label. Its first argument plus length runs end to end into the next block: 6 + 0x76 =
		/// 0x7C, the first argument of the Links label parameters nested under
		/// Par_SchaltflaechenBeschriftung.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.ParameterAttribute("51AEB545-8EEC-4BD9-ABFD-1426D73DB048", Conditional = false)]
		public class Par_CtrlButtonName : Parameter {
			private Par_CtrlButtonName() {}

			public static Par_CtrlButtonName Create() {
				Par_CtrlButtonName par = new Par_CtrlButtonName();
				par.Initialize(6,
					AddrAttribute.Var, // In Variables are,
					0x76, // Real Address length
					0x00000000, 
					(byte)(0),
					(0x000000),
					ParamType.String,
					ResourceFactory.RManager.GetString("Text_ButtonName"),
					"Var_String40",
					1,
					0x00,
					true,				// has string
					new Guid("51AEB545-8EEC-4BD9-ABFD-1426D73DB048"));
				// The initial text is assigned once Initialize has returned, from the
				// Text_TextInBrackets resource.
				par.StringValue = ResourceFactory.RManager.GetString("Text_TextInBrackets");
				return par;
			}
		}

		/// <summary>
		/// Option parameter bound to Var_DialogButtonType with ninth argument 2. Its default 0x31
		/// is 49, the only key Var_DialogButtonType defines, so the default is a listed option.
		/// First argument 4 plus length 1 gives 5, where Par_DimmerSlider and Par_SignedUnsigned
		/// begin.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.ParameterAttribute("226F298E-8DE6-46D6-AC23-D5D1E83DDCCC", Conditional = false)]
		public class Par_Bedienung : Parameter {
			private Par_Bedienung() {}

			public static Par_Bedienung Create() {
				Par_Bedienung par = new Par_Bedienung();
				par.Initialize(4,
					AddrAttribute.Var, // In Variables are,
					1, // Real Address length
					0x77,
					(byte)(0),
					(0x00000031),
					ParamType.BitField8,
					ResourceFactory.RManager.GetString("Text_Bedienung"),
					"Var_DialogButtonType",
					2,
					0x00,
					false,			  // has string
					new Guid("226F298E-8DE6-46D6-AC23-D5D1E83DDCCC"));
				return par;
			}
		}

		/// <summary>
		/// One of the bit-field parameters that pass 0xF6 first. Across that group the fourth
		/// arguments 0x01, 0x02, 0x04, 0x08, 0x30 and 0xC0 share no bit and together make 0xFF. In
		/// each case the fifth argument is the position of the lowest set bit; here 0x08 gives 3,
		/// and the default 8 sets that bit.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.ParameterAttribute("2C19DAB9-B312-4BF4-B064-62E07E92FA43", Conditional = false)]
		public class Par_DoubleFold : Parameter {
			private Par_DoubleFold() {}

			public static Par_DoubleFold Create() {
				Par_DoubleFold par = new Par_DoubleFold();
				par.Initialize(0xF6,
					AddrAttribute.Var, // In Variables are,
					1, // Real Address length
					0x00000008,
					(byte)(3),
					(0x000000008),
					ParamType.BitField8,
					null,
					null,
					0,
					0,
					false,				// has string
					new Guid("2C19DAB9-B312-4BF4-B064-62E07E92FA43"));
				return par;
			}
		}

		/// <summary>
		/// Member of the 0xF6 group on bit 2: fourth argument 0x04, fifth argument 2, default 4, so
		/// the bit starts set. Par_DimmerSlider uses the same three numbers under first argument 5.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.ParameterAttribute("0FE5A310-CFEA-4894-B830-CB0B3F6BFAB7", Conditional = false)]
		public class Par_EnableTouch : Parameter {
			private Par_EnableTouch() {}

			public static Par_EnableTouch Create() {
				Par_EnableTouch par = new Par_EnableTouch();
				par.Initialize(0xF6,
					AddrAttribute.Var, // In Variables are,
					1, // Real Address length
					0x00000004,
					(byte)(2),
					(0x000000004),
					ParamType.BitField8,
					null,
					null,
					0,
					0,
					false,				// has string
					new Guid("0FE5A310-CFEA-4894-B830-CB0B3F6BFAB7"));
				return par;
			}
		}

		/// <summary>
		/// Four-byte Number32 parameter on Var_UnsignedByte with fourth argument 0xFFFFFFFF and
		/// default 0. The Wert parameters start at 0x9C, 0xA0, 0xB5 and 0xB9, and each runs four
		/// bytes: 0x9C + 4 = 0xA0, and 0xA0 + 4 = 0xA4, where Par_Percent begins. The label texts
		/// end where this begins, since 0x8C + 0x10 = 0x9C.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.ParameterAttribute("05DE6E4E-76DC-43F5-9853-235E01C7CD48", Conditional = false)]
		public class Par_Wert_0_100Min : Parameter {
			private Par_Wert_0_100Min() {}

			public static Par_Wert_0_100Min Create() {
				Par_Wert_0_100Min par = new Par_Wert_0_100Min();
				par.Initialize(0x9C,
					AddrAttribute.Var, // In Variables are,
					4, // Real Address length
					0xFFFFFFFF,
					(byte)(0),
					0x00000000,
					ParamType.Number32,			// Datatype
					null,
					"Var_UnsignedByte",
					0,
					0,
					false,						// has string
					new Guid("05DE6E4E-76DC-43F5-9853-235E01C7CD48"));
				return par;
			}
		}

		/// <summary>
		/// Same shape as Par_Wert_0_100Min, four bytes further on, with default 0x64, which is 100,
		/// against the minimum's 0.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.ParameterAttribute("8FB91A28-1DE4-4EDD-BCC5-D296483EA8BE", Conditional = false)]
		public class Par_Wert_0_100Max : Parameter {
			private Par_Wert_0_100Max() {}

			public static Par_Wert_0_100Max Create() {
				Par_Wert_0_100Max par = new Par_Wert_0_100Max();
				par.Initialize(0xA0,
					AddrAttribute.Var, // In Variables are,
					4, // Real Address length
					0xFFFFFFFF,
					(byte)(0),
					0x64,
					ParamType.Number32,			// Datatype
					null,
					"Var_UnsignedByte",
					0,
					0,
					false,						// has string
					new Guid("8FB91A28-1DE4-4EDD-BCC5-D296483EA8BE"));
				return par;
			}
		}

		/// <summary>
		/// Starts at 0xB5, right after Par_Schrittweite_0_100 (0xB4 with length 1). Its default 0
		/// mirrors Par_Wert_0_100Min.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.ParameterAttribute("A2D85825-2947-4817-8A91-27C6FC688CAC", Conditional = false)]
		public class Par_Wert_0_100ObjMin : Parameter {
			private Par_Wert_0_100ObjMin() {}

			public static Par_Wert_0_100ObjMin Create() {
				Par_Wert_0_100ObjMin par = new Par_Wert_0_100ObjMin();
				par.Initialize(0xB5,
					AddrAttribute.Var, // In Variables are,
					4, // Real Address length
					0xFFFFFFFF,
					(byte)(0),
					0x00000000,
					ParamType.Number32,			// Datatype
					null,
					"Var_UnsignedByte",
					0,
					0,
					false,						// has string
					new Guid("A2D85825-2947-4817-8A91-27C6FC688CAC"));
				return par;
			}
		}

		/// <summary>
		/// Four bytes after Par_Wert_0_100ObjMin (0xB5 + 4 = 0xB9), with default 0xFF, which is
		/// 255, where Par_Wert_0_100Max uses 0x64.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.ParameterAttribute("2D7987A9-9D4F-4871-AAE0-A2D108FDBB61", Conditional = false)]
		public class Par_Wert_0_100ObjMax : Parameter {
			private Par_Wert_0_100ObjMax() {}

			public static Par_Wert_0_100ObjMax Create() {
				Par_Wert_0_100ObjMax par = new Par_Wert_0_100ObjMax();
				par.Initialize(0xB9,
					AddrAttribute.Var, // In Variables are,
					4, // Real Address length
					0xFFFFFFFF,
					(byte)(0),
					0xFF,
					ParamType.Number32,			// Datatype
					null,
					"Var_UnsignedByte",
					0,
					0,
					false,						// has string
					new Guid("2D7987A9-9D4F-4871-AAE0-A2D108FDBB61"));
				return par;
			}
		}

		/// <summary>
		/// String parameter on Var_String5, 0x10 long from 0xA4, so it ends at 0xA4 + 0x10 = 0xB4,
		/// the first argument of Par_Schrittweite_0_100. It has no label argument, and its text is
		/// set from the Text_% resource once Initialize has returned.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.ParameterAttribute("451C45CF-5551-4AA1-8717-4F1FCAED565D", Conditional = false)]
		public class Par_Percent : Parameter {
			private Par_Percent() {}

			public static Par_Percent Create() {
				Par_Percent par = new Par_Percent();
				par.Initialize(0xA4,
					AddrAttribute.Var, // In Variables are,
					0x10, // Real Address length
					0x00000000,
					(byte)(0),
					0x00000000,
					ParamType.String,			// Datatype
					null,
					"Var_String5",
					0,
					0,
					false,						// has string
					new Guid("451C45CF-5551-4AA1-8717-4F1FCAED565D"));
				par.StringValue = ResourceFactory.RManager.GetString("Text_%");
				return par;
			}
		}

		/// <summary>
		/// Single-byte option parameter with the Text_Schrittweite label and ninth argument 11. It
		/// passes null as the variable name, and its fourth argument and default are both 0xFF.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.ParameterAttribute("694B64F3-095F-4575-ADA0-5FE99873483D", Conditional = false)]
		public class Par_Schrittweite_0_100 : Parameter {
			private Par_Schrittweite_0_100() {}

			public static Par_Schrittweite_0_100 Create() {
				Par_Schrittweite_0_100 par = new Par_Schrittweite_0_100();
				par.Initialize(0xB4,
					AddrAttribute.Var, // In Variables are,
					1, // Real Address length
					0xFF,
					(byte)(0),
					0xFF,
					ParamType.BitField8,			// Datatype
					ResourceFactory.RManager.GetString("Text_Schrittweite"),
					null,
					11,
					0,
					false,						// has string
					new Guid("694B64F3-095F-4575-ADA0-5FE99873483D"));
				return par;
			}
		}

		/// <summary>
		/// Member of the 0xF6 group with fourth argument 0x30, fifth argument 4 and default 0x20.
		/// The conditions below compare it to 0, 0x10, 0x20 and 0x30, the four combinations of the
		/// two bits in 0x30. They split these into {0, 0x20} and {0x10, 0x30}, that is, by whether
		/// bit 0x10 is clear or set. Any other value passes neither test.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.ParameterAttribute("B5CFFE94-7CDF-4818-A8DD-96296805A507", Conditional = false)]
		public class Par_Verhalten : Parameter {
			private Par_Verhalten() {}

			public static Par_Verhalten Create() {
				Par_Verhalten par = new Par_Verhalten();
				par.Initialize(0xF6,
					AddrAttribute.Var, // In Variables are,
					1, // Real Address length
					0x30,
					(byte)(4),
					0x20,
					ParamType.BitField8,			// Datatype
					ResourceFactory.RManager.GetString("Text_Verhalten"),
					"Var_Verhalten",
					3,
					0,
					true,						// has string
					new Guid("B5CFFE94-7CDF-4818-A8DD-96296805A507"));
				return par;
			}
		}

		/// <summary>
		/// Selector for the nested label parameters: value 0 enables the Text classes, 1 the dimmer
		/// Symbol classes, 2 the UserSymbol classes, and 3 the _Blue, _Light and _Black classes
		/// picked by Helper.IconStyleValue. It passes AddrAttribute.RAM and first argument 0
		/// instead of Var, with variable Var_ButtonTypeBitmap and ninth argument 4.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.ParameterAttribute("79CAEC57-D63B-4BE1-B204-091DE402F3E8", Conditional = false)]
		public class Par_SchaltflaechenBeschriftung : Parameter {
			private Par_SchaltflaechenBeschriftung() {}

			public static Par_SchaltflaechenBeschriftung Create() {
				Par_SchaltflaechenBeschriftung par = new Par_SchaltflaechenBeschriftung();
				par.Initialize(0x00,
					AddrAttribute.RAM, // In Variables are,
					1, // Real Address length
					0x03,
					(byte)(0),
					0x000,
					ParamType.BitField8,			// Datatype
					ResourceFactory.RManager.GetString("Text_SchaltflaechenBeschriftung"),
					"Var_ButtonTypeBitmap",
					4,
					0,
					true,						// has string
					new Guid("79CAEC57-D63B-4BE1-B204-091DE402F3E8"));
				// The Bitcombo subtype is assigned once Initialize has returned, as
				// Par_Schaltzustandsanzeige also does.
				par.SubType = ParameterSubType.Bitcombo;

				return par;
			}

			/// <summary>
			/// Created only when the selector is 0, which is exactly the case Par_ButtonTypeBitmap
			/// rejects, so for any selector value exactly one of the two CanCreate methods returns
			/// true. Both pass 0xF6 with fourth argument 0x1; this one has default 0, the other
			/// 0x1.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("3E03B12E-CD4D-46F2-8475-859156F5AA6E",
				Conditional = true)]
			public class Par_ButtonTypeText : Parameter {
				private Par_ButtonTypeText() {}

				public static bool CanCreate() {
					if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0) {
						return true;
					}
					return false;
				}

				public static Par_ButtonTypeText Create() {
					Par_ButtonTypeText par = new Par_ButtonTypeText();
					par.Initialize(0x00F6,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x1,
						(byte)(0),
						0x0,
						ParamType.BitField8,
						null,
						null,
						0,
						0,
						false,						// has string
						new Guid("3E03B12E-CD4D-46F2-8475-859156F5AA6E"));
					return par;
				}
			}

			/// <summary>
			/// Any non-zero selector value (1, 2, 3 or another) creates this one, with default 0x1
			/// in the 0x1 bit of the 0xF6 group.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("CA9BCFE2-2E93-41B9-99E0-A79C982E7A50",
				Conditional = true)]
			public class Par_ButtonTypeBitmap : Parameter {
				private Par_ButtonTypeBitmap() {}

				public static bool CanCreate() {
					if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] != 0) {
						return true;
					}
					return false;
				}

				public static Par_ButtonTypeBitmap Create() {
					Par_ButtonTypeBitmap par = new Par_ButtonTypeBitmap();
					par.Initialize(0x00F6,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
					0x1,
						(byte)(0),
						0x1,
						ParamType.BitField8,
						null,
						null,
						0,
						0,
						false,						// has string
						new Guid("CA9BCFE2-2E93-41B9-99E0-A79C982E7A50"));
					return par;
				}
			}

			/// <summary>
			/// Label texts are split by side. Links variants pass 0x7C and Rechts variants 0x8C,
			/// each 0x10 long, so 0x7C + 0x10 = 0x8C. For Verhalten 0 or 0x20 with selector 0, this
			/// HellerEin text takes 0x7C and the Rechts DunklerAus text takes 0x8C. For 0x10 or
			/// 0x30 the roles swap, so each first argument gets exactly one text parameter.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("1EB548C2-97A4-41E4-9C2E-54B466F77F6C",
				Conditional = true)]
			public class Par_BeschriftungTextLinksHellerEin : Parameter {
				private Par_BeschriftungTextLinksHellerEin() {}

				/// <summary>
				/// Both tests must pass. Verhalten 0x20 with selector 0 returns true, while
				/// Verhalten 0x20 with selector 1 or Verhalten 0x10 with selector 0 fall through to
				/// false.
				/// </summary>
				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0L) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungTextLinksHellerEin Create() {
					Par_BeschriftungTextLinksHellerEin par = new Par_BeschriftungTextLinksHellerEin();
					par.Initialize(0x7C,
						AddrAttribute.Var, // In Variables are,
						0x10, // Real Address length
						0x00000000,
						(byte)(0),
						0x00000000,
						ParamType.String,
						ResourceFactory.RManager.GetString("Text_BeschriftungTextEinHeller"),
						"Var_String5",
						5,
						0x00,
						true,				// has string
						new Guid("1EB548C2-97A4-41E4-9C2E-54B466F77F6C"));
					// The HellerEin texts default to the Text_Ein resource and the DunklerAus
					// texts to Text_Aus.
					par.StringValue = ResourceFactory.RManager.GetString("Text_Ein");
					return par;
				}
			}

			/// <summary>
			/// Rechts HellerEin text at 0x8C for Verhalten 0x10 or 0x30. It uses the same label
			/// resource, Var_String5, length and ninth argument 5 as the Links version, so the two
			/// differ only in first argument, condition and Guid.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("94C0793B-B86D-47CA-A7B1-A489EC4B8A5E",
				Conditional = true)]
			public class Par_BeschriftungTextRectsHellerEin : Parameter {
				private Par_BeschriftungTextRectsHellerEin() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0L) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungTextRectsHellerEin Create() {
					Par_BeschriftungTextRectsHellerEin par = new Par_BeschriftungTextRectsHellerEin();
					par.Initialize(0x8C,
						AddrAttribute.Var, // In Variables are,
						0x10, // Real Address length
						0x00000000,
						(byte)(0),
						0x00000000,
						ParamType.String,
						ResourceFactory.RManager.GetString("Text_BeschriftungTextEinHeller"),
						"Var_String5",
						5,
						0x00,
						true,				// has string
						new Guid("94C0793B-B86D-47CA-A7B1-A489EC4B8A5E"));
					par.StringValue = ResourceFactory.RManager.GetString("Text_Ein");
					return par;
				}
			}

			/// <summary>
			/// DunklerAus text at 0x7C for Verhalten 0x10 or 0x30, with ninth argument 6. In that
			/// case the HellerEin text sits at 0x8C. Example: Verhalten 0x30 with selector 0
			/// creates this and Par_BeschriftungTextRectsHellerEin.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("0EC037C3-29CA-4013-8168-2C91EDC44872",
				Conditional = true)]
			public class Par_BeschriftungTestLinksDunklerAus : Parameter {
				private Par_BeschriftungTestLinksDunklerAus() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0L) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungTestLinksDunklerAus Create() {
					Par_BeschriftungTestLinksDunklerAus par = new Par_BeschriftungTestLinksDunklerAus();
					par.Initialize(0x7C,
						AddrAttribute.Var, // In Variables are,
						0x10, // Real Address length
						0x00000000,
						(byte)(0),
						0x00000000,
						ParamType.String,
						ResourceFactory.RManager.GetString("Text_BeschriftungTextAusDunkler"),
						"Var_String5",
						6,
						0x00,
						true,				// has string
						new Guid("0EC037C3-29CA-4013-8168-2C91EDC44872"));
					par.StringValue = ResourceFactory.RManager.GetString("Text_Aus");
					return par;
				}
			}

			/// <summary>
			/// DunklerAus text at 0x8C for Verhalten 0 or 0x20, pairing with
			/// Par_BeschriftungTextLinksHellerEin at 0x7C.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("EA61E35E-4A25-413C-9114-97544A4F5DDF",
				Conditional = true)]
			public class Par_BeschriftungTextRectsDunklerAus : Parameter {
				private Par_BeschriftungTextRectsDunklerAus() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0L) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungTextRectsDunklerAus Create() {
					Par_BeschriftungTextRectsDunklerAus par = new Par_BeschriftungTextRectsDunklerAus();
					par.Initialize(0x8C,
						AddrAttribute.Var, // In Variables are,
						0x10, // Real Address length
						0x00000000,
						(byte)(0),
						0x00000000,
						ParamType.String,
						ResourceFactory.RManager.GetString("Text_BeschriftungTextAusDunkler"),
						"Var_String5",
						6,
						0x00,
						true,				// has string
						new Guid("EA61E35E-4A25-413C-9114-97544A4F5DDF"));
					par.StringValue = ResourceFactory.RManager.GetString("Text_Aus");
					return par;
				}
			}

			/// <summary>
			/// Selector 1 creates the dimmer-symbol labels: ParamType.Bitmap, length 1, fourth
			/// argument 0xFF and Var_SymbolDimmer. HellerEin versions default to 0x1C with ninth
			/// argument 7, and DunklerAus versions to 0x10 with ninth argument 8. The Links/Rechts
			/// split by Verhalten is the same as for the text labels.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("1E90E362-402C-4035-BF92-B22D78FC3D91",
				Conditional = true)]
			public class Par_BeschriftungSymbolLinksHellerEin : Parameter {
				private Par_BeschriftungSymbolLinksHellerEin() {}

				/// <summary>
				/// Selector 2 or 3 makes this false even when Verhalten matches; those values are
				/// handled by the UserSymbol and manufacturer classes.
				/// </summary>
				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 1L) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungSymbolLinksHellerEin Create() {
					Par_BeschriftungSymbolLinksHellerEin par =
                        new Par_BeschriftungSymbolLinksHellerEin();
					par.Initialize(0x7C,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x1C,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin"),
						"Var_SymbolDimmer",
						7,
						0x00,
						true,				// has string
						new Guid("1E90E362-402C-4035-BF92-B22D78FC3D91"));
					return par;
				}
			}

			/// <summary>
			/// Selector 3 picks one of three manufacturer families by Helper.IconStyleValue: 1 for
			/// _Blue, 2 for _Light, 3 for _Black. With selector 3 and any other IconStyleValue,
			/// none of the manufacturer label parameters is created. These classes set SubType to
			/// Manufacturer and use their own variable; here it is Var_SymbolBlueSwitch with
			/// default 0x4A.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("3AA84F10-1FD7-4C36-B038-190F604E6FFD",
				Conditional = true)]
			public class Par_BeschriftungSymbolLinksHellerEin_Blue : Parameter {
				private Par_BeschriftungSymbolLinksHellerEin_Blue() {}

				/// <summary>
				/// Three conditions must hold: Verhalten is 0 or 0x20, the selector is 3, and
				/// IconStyleValue is 1. Example: Verhalten 0, selector 3, IconStyleValue 2 is false
				/// here and true for the _Light class.
				/// </summary>
				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if ((ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 3) &&
							(Helper.IconStyleValue == 1)) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungSymbolLinksHellerEin_Blue Create() {
					Par_BeschriftungSymbolLinksHellerEin_Blue par =
						new Par_BeschriftungSymbolLinksHellerEin_Blue();
					par.Initialize(0x7C,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x4A,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin_Manufacturer"),
						"Var_SymbolBlueSwitch",
						7,
						0x00,
						true,				// has string
						new Guid("3AA84F10-1FD7-4C36-B038-190F604E6FFD"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// IconStyleValue 2 family: Var_SymbolLightSwitch, HellerEin default 0xA8, same first
			/// argument, ninth argument and condition on Verhalten as the _Blue class.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("F586718B-4912-47AE-AA57-DE2FB2B491E3",
				Conditional = true)]
			public class Par_BeschriftungSymbolLinksHellerEin_Light : Parameter {
				private Par_BeschriftungSymbolLinksHellerEin_Light() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if ((ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 3) &&
							(Helper.IconStyleValue == 2)) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungSymbolLinksHellerEin_Light Create() {
					Par_BeschriftungSymbolLinksHellerEin_Light par =
						new Par_BeschriftungSymbolLinksHellerEin_Light();
					par.Initialize(0x7C,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0xA8,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin_Manufacturer"),
						"Var_SymbolLightSwitch",
						7,
						0x00,
						true,				// has string
						new Guid("F586718B-4912-47AE-AA57-DE2FB2B491E3"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// IconStyleValue 3 family: Var_SymbolBlackSwitch with HellerEin default 0x106.
			/// Otherwise it matches the _Blue and _Light Links HellerEin classes.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("347E89CF-B471-4715-95B9-0809E26934AB",
				Conditional = true)]
			public class Par_BeschriftungSymbolLinksHellerEin_Black : Parameter {
				private Par_BeschriftungSymbolLinksHellerEin_Black() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if ((ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 3) &&
							(Helper.IconStyleValue == 3)) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungSymbolLinksHellerEin_Black Create() {
					Par_BeschriftungSymbolLinksHellerEin_Black par =
						new Par_BeschriftungSymbolLinksHellerEin_Black();
					par.Initialize(0x7C,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
					    0x106,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin_Manufacturer"),
						"Var_SymbolBlackSwitch",
						7,
						0x00,
						true,				// has string
						new Guid("347E89CF-B471-4715-95B9-0809E26934AB"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// Rechts HellerEin dimmer symbol at 0x8C for Verhalten 0x10 or 0x30 with selector 1.
			/// Its label, variable, default 0x1C and ninth argument 7 are the same as the Links
			/// version.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("81C726E8-2D2F-489C-8192-86BAF983A4B7",
				Conditional = true)]
			public class Par_BeschriftungSymbolRechtsHellerEin : Parameter {
				private Par_BeschriftungSymbolRechtsHellerEin() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 1L) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungSymbolRechtsHellerEin Create() {
					Par_BeschriftungSymbolRechtsHellerEin par = new Par_BeschriftungSymbolRechtsHellerEin();
					par.Initialize(0x8C,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x1C,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin"),
						"Var_SymbolDimmer",
						7,
						0x00,
						true,				// has string
						new Guid("81C726E8-2D2F-489C-8192-86BAF983A4B7"));
					return par;
				}
			}

			/// <summary>
			/// Manufacturer _Blue Rechts HellerEin at 0x8C for Verhalten 0x10 or 0x30, selector 3
			/// and IconStyleValue 1, default 0x4A.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("642B91D9-72EF-432A-8A37-C0811C345CB4",
				Conditional = true)]
			public class Par_BeschriftungSymbolRechtsHellerEin_Blue : Parameter {
				private Par_BeschriftungSymbolRechtsHellerEin_Blue() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if ((ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 3) &&
							(Helper.IconStyleValue == 1)) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungSymbolRechtsHellerEin_Blue Create() {
					Par_BeschriftungSymbolRechtsHellerEin_Blue par =
						new Par_BeschriftungSymbolRechtsHellerEin_Blue();
					par.Initialize(0x8C,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x4A,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin_Manufacturer"),
					  "Var_SymbolBlueSwitch",
						7,
						0x00,
						true,				// has string
						new Guid("642B91D9-72EF-432A-8A37-C0811C345CB4"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// _Light Rechts HellerEin at 0x8C, IconStyleValue 2, default 0xA8.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("82A53A61-0098-41A3-A644-5CD16F255C63",
				Conditional = true)]
			public class Par_BeschriftungSymbolRechtsHellerEin_Light : Parameter {
				private Par_BeschriftungSymbolRechtsHellerEin_Light() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if ((ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 3) &&
							(Helper.IconStyleValue == 2)) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungSymbolRechtsHellerEin_Light Create() {
					Par_BeschriftungSymbolRechtsHellerEin_Light par =
						new Par_BeschriftungSymbolRechtsHellerEin_Light();
					par.Initialize(0x8C,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0xA8,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin_Manufacturer"),
						"Var_SymbolLightSwitch",
						7,
						0x00,
						true,				// has string
						new Guid("82A53A61-0098-41A3-A644-5CD16F255C63"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// _Black Rechts HellerEin at 0x8C, IconStyleValue 3, default 0x106.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("5FB4D910-883F-4347-A427-7C20021A9534",
				Conditional = true)]
			public class Par_BeschriftungSymbolRechtsHellerEin_Black : Parameter {
				private Par_BeschriftungSymbolRechtsHellerEin_Black() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if ((ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 3) &&
							(Helper.IconStyleValue == 3)) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungSymbolRechtsHellerEin_Black Create() {
					Par_BeschriftungSymbolRechtsHellerEin_Black par =
						new Par_BeschriftungSymbolRechtsHellerEin_Black();
					par.Initialize(0x8C,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
					    0x106,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin_Manufacturer"),
						"Var_SymbolBlackSwitch",
						7,
						0x00,
						true,				// has string
						new Guid("5FB4D910-883F-4347-A427-7C20021A9534"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// DunklerAus dimmer symbol at 0x7C for Verhalten 0x10 or 0x30 with selector 1, default
			/// 0x10 and ninth argument 8. It pairs with Par_BeschriftungSymbolRechtsHellerEin at
			/// 0x8C.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("023484C7-1524-46D3-BBA5-01F323823E1A",
				Conditional = true)]
			public class Par_BeschriftungSymbolLinksDunklerAus : Parameter {
				private Par_BeschriftungSymbolLinksDunklerAus() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 1L) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungSymbolLinksDunklerAus Create() {
					Par_BeschriftungSymbolLinksDunklerAus par = new Par_BeschriftungSymbolLinksDunklerAus();
					par.Initialize(0x7C,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x10,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus"),
						"Var_SymbolDimmer",
						8,
						0x00,
						true,				// has string
						new Guid("023484C7-1524-46D3-BBA5-01F323823E1A"));
					return par;
				}
			}

			/// <summary>
			/// _Blue Links DunklerAus at 0x7C for Verhalten 0x10 or 0x30, selector 3 and
			/// IconStyleValue 1. It uses the Text_BeschriftungSymbolDunklerAus_Manufacturer label
			/// and default 0x3D.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("6E51EA75-F027-48F0-A2BA-61CAFA93CE6F",
				Conditional = true)]
			public class Par_BeschriftungSymbolLinksDunklerAus_Blue : Parameter {
				private Par_BeschriftungSymbolLinksDunklerAus_Blue() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if ((ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 3) &&
							(Helper.IconStyleValue == 1)) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungSymbolLinksDunklerAus_Blue Create() {
					Par_BeschriftungSymbolLinksDunklerAus_Blue par =
						new Par_BeschriftungSymbolLinksDunklerAus_Blue();
					par.Initialize(0x7C,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
					    0x3D,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus_Manufacturer"),
						"Var_SymbolBlueSwitch",
						8,
						0x00,
						true,				// has string
						new Guid("6E51EA75-F027-48F0-A2BA-61CAFA93CE6F"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// _Light Links DunklerAus at 0x7C, IconStyleValue 2, default 0x9B.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("B4701FC3-0A9B-4235-9CA1-B16B5C431764",
				Conditional = true)]
			public class Par_BeschriftungSymbolLinksDunklerAus_Light : Parameter {
				private Par_BeschriftungSymbolLinksDunklerAus_Light() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if ((ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 3) &&
							(Helper.IconStyleValue == 2)) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungSymbolLinksDunklerAus_Light Create() {
					Par_BeschriftungSymbolLinksDunklerAus_Light par =
						new Par_BeschriftungSymbolLinksDunklerAus_Light();
					par.Initialize(0x7C,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x9B,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus_Manufacturer"),
						"Var_SymbolLightSwitch",
						8,
						0x00,
						true,				// has string
						new Guid("B4701FC3-0A9B-4235-9CA1-B16B5C431764"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// _Black Links DunklerAus at 0x7C, IconStyleValue 3, default 0xF9.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("09A29BEF-4D2E-4F5F-8493-8342896D17EA",
				Conditional = true)]
			public class Par_BeschriftungSymbolLinksDunklerAus_Black : Parameter {
				private Par_BeschriftungSymbolLinksDunklerAus_Black() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if ((ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 3) &&
							(Helper.IconStyleValue == 3)) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungSymbolLinksDunklerAus_Black Create() {
					Par_BeschriftungSymbolLinksDunklerAus_Black par =
						new Par_BeschriftungSymbolLinksDunklerAus_Black();
					par.Initialize(0x7C,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
					    0xF9,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus_Manufacturer"),
						"Var_SymbolBlackSwitch",
						8,
						0x00,
						true,				// has string
						new Guid("09A29BEF-4D2E-4F5F-8493-8342896D17EA"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// DunklerAus dimmer symbol at 0x8C for Verhalten 0 or 0x20 with selector 1. It pairs
			/// with Par_BeschriftungSymbolLinksHellerEin at 0x7C.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("62675B31-F924-4688-80B1-E4C4C0DDDA09",
				Conditional = true)]
			public class Par_BeschriftungSymbolRechtsDunklerAus : Parameter {
				private Par_BeschriftungSymbolRechtsDunklerAus() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 1L) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungSymbolRechtsDunklerAus Create() {
					Par_BeschriftungSymbolRechtsDunklerAus par = new Par_BeschriftungSymbolRechtsDunklerAus();
					par.Initialize(0x8C,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x10,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus"),
						"Var_SymbolDimmer",
						8,
						0x00,
						true,				// has string
						new Guid("62675B31-F924-4688-80B1-E4C4C0DDDA09"));
					return par;
				}
			}

			/// <summary>
			/// _Blue Rechts DunklerAus at 0x8C for Verhalten 0 or 0x20, selector 3 and
			/// IconStyleValue 1, default 0x3D.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("5823BFF6-BAB8-440F-906F-8BADA1272343",
				Conditional = true)]
			public class Par_BeschriftungSymbolRechtsDunklerAus_Blue : Parameter {
				private Par_BeschriftungSymbolRechtsDunklerAus_Blue() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if ((ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 3) &&
							(Helper.IconStyleValue == 1)) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungSymbolRechtsDunklerAus_Blue Create() {
					Par_BeschriftungSymbolRechtsDunklerAus_Blue par =
						new Par_BeschriftungSymbolRechtsDunklerAus_Blue();
					par.Initialize(0x8C,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
					    0x3D,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus_Manufacturer"),
					  "Var_SymbolBlueSwitch",
						8,
						0x00,
						true,				// has string
					  new Guid("5823BFF6-BAB8-440F-906F-8BADA1272343"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// _Light Rechts DunklerAus at 0x8C, IconStyleValue 2, default 0x9B.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("09807A2D-D8E8-45AF-BF45-594A00EEE988",
				Conditional = true)]
			public class Par_BeschriftungSymbolRechtsDunklerAus_Light : Parameter {
				private Par_BeschriftungSymbolRechtsDunklerAus_Light() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if ((ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 3) &&
							(Helper.IconStyleValue == 2)) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungSymbolRechtsDunklerAus_Light Create() {
					Par_BeschriftungSymbolRechtsDunklerAus_Light par =
						new Par_BeschriftungSymbolRechtsDunklerAus_Light();
					par.Initialize(0x8C,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x9B,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus_Manufacturer"),
						"Var_SymbolLightSwitch",
						8,
						0x00,
						true,				// has string
					  new Guid("09807A2D-D8E8-45AF-BF45-594A00EEE988"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// _Black Rechts DunklerAus at 0x8C, IconStyleValue 3, default 0xF9.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("BF2E754C-B85D-4AA6-8014-C267CD22A075",
				Conditional = true)]
			public class Par_BeschriftungSymbolRechtsDunklerAus_Black : Parameter {
				private Par_BeschriftungSymbolRechtsDunklerAus_Black() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if ((ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 3) &&
							(Helper.IconStyleValue == 3)) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungSymbolRechtsDunklerAus_Black Create() {
					Par_BeschriftungSymbolRechtsDunklerAus_Black par =
						new Par_BeschriftungSymbolRechtsDunklerAus_Black();
					par.Initialize(0x8C,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
					    0xF9,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus_Manufacturer"),
						"Var_SymbolBlackSwitch",
						8,
						0x00,
						true,				// has string
						new Guid("BF2E754C-B85D-4AA6-8014-C267CD22A075"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// Selector 2 creates the UserBitmap labels. All four share Var_UserBitmapUnsigned,
			/// length 1, fourth argument 0xFF and default 0x80. They differ only in label resource,
			/// ninth argument (9 for HellerEin, 10 for DunklerAus), first argument, condition and
			/// Guid.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("2FC6ED3F-6FCB-48B5-A6C3-F315A6DE1774",
				Conditional = true)]
			public class Par_BeschriftungUserSymbolLinksHellerEin : Parameter {
				private Par_BeschriftungUserSymbolLinksHellerEin() {}

				/// <summary>
				/// Writes Verhalten 0 as 0x0L; it is the same comparison as the 0L used elsewhere.
				/// </summary>
				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x0L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 2L) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungUserSymbolLinksHellerEin Create() {
					Par_BeschriftungUserSymbolLinksHellerEin par = new Par_BeschriftungUserSymbolLinksHellerEin();
					par.Initialize(0x7C,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x80,
						ParamType.UserBitmap,
						ResourceFactory.RManager.GetString("Text_UserSymbolHellerEin"),
						"Var_UserBitmapUnsigned",
						9,
						0x00,
						true,				// has string
					  new Guid("2FC6ED3F-6FCB-48B5-A6C3-F315A6DE1774"));
					return par;
				}
			}

			/// <summary>
			/// User HellerEin at 0x8C for Verhalten 0x10 or 0x30 with selector 2.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("1C8F4312-7D6E-4C0F-A207-221B9DE550D9",
				Conditional = true)]
			public class Par_BeschriftungUserSymbolRechtsHellerEin : Parameter {
				private Par_BeschriftungUserSymbolRechtsHellerEin() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 2L) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungUserSymbolRechtsHellerEin Create() {
					Par_BeschriftungUserSymbolRechtsHellerEin par = new Par_BeschriftungUserSymbolRechtsHellerEin();
					par.Initialize(0x8C,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x80,
						ParamType.UserBitmap,
						ResourceFactory.RManager.GetString("Text_UserSymbolHellerEin"),
						"Var_UserBitmapUnsigned",
						9,
						0x00,
						true,				// has string
					  new Guid("1C8F4312-7D6E-4C0F-A207-221B9DE550D9"));
					return par;
				}
			}

			/// <summary>
			/// User DunklerAus at 0x7C for Verhalten 0x10 or 0x30 with selector 2, ninth argument
			/// 10.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("5ADA112B-07FB-4019-B742-EF00053036F2",
				Conditional = true)]
			public class Par_BeschriftungUserSymbolLinksDunklerAus : Parameter {
				private Par_BeschriftungUserSymbolLinksDunklerAus() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 2L) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungUserSymbolLinksDunklerAus Create() {
					Par_BeschriftungUserSymbolLinksDunklerAus par =
						new Par_BeschriftungUserSymbolLinksDunklerAus();
					par.Initialize(0x7C,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x80,
						ParamType.UserBitmap,
						ResourceFactory.RManager.GetString("Text_UserSymbolDunklerAus"),
						"Var_UserBitmapUnsigned",
						10,
						0x00,
						true,				// has string
					  new Guid("5ADA112B-07FB-4019-B742-EF00053036F2"));
					return par;
				}
			}

			/// <summary>
			/// User DunklerAus at 0x8C for Verhalten 0 or 0x20 with selector 2, completing the pair
			/// with the Links HellerEin user symbol.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("40895B1F-CD72-4BEE-BC5D-A83FBC8D9B0E",
				Conditional = true)]
			public class Par_BeschriftungUserSymbolRechtsDunklerAus : Parameter {
				private Par_BeschriftungUserSymbolRechtsDunklerAus() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x0L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 2L) {
							return true;
						}
					}
					return false;
				}

				public static Par_BeschriftungUserSymbolRechtsDunklerAus Create() {
					Par_BeschriftungUserSymbolRechtsDunklerAus par =
						new Par_BeschriftungUserSymbolRechtsDunklerAus();
					par.Initialize(0x8C,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x80,
						ParamType.UserBitmap,
						ResourceFactory.RManager.GetString("Text_UserSymbolDunklerAus"),
						"Var_UserBitmapUnsigned",
						10,
						0x00,
						true,				// has string
					  new Guid("40895B1F-CD72-4BEE-BC5D-A83FBC8D9B0E"));
					return par;
				}
			}
		}

		/// <summary>
		/// Member of the 0xF6 group with fourth argument 0xC0, fifth argument 6 and default 0. The
		/// conditions compare it with 0, 0x40, 0x80 and 0xC0, the four combinations of the bits in
		/// 0xC0. 0 or 0x40 create Par_Schaltzustandsanzeige, 0x40 shows Obj_Rueckmeldung, and 0x80
		/// or 0xC0 create Par_DirektAnzeigen and show Obj_WertRueckmeldung. Shifted right by 6,
		/// these values give 0 to 3, the keys of Var_RueckmeldungObjectType.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.ParameterAttribute("14E371FC-6560-4259-B7B4-D68C2FB28A12", Conditional = false)]
		public class Par_RueckmeldungObjectType : Parameter {
			private Par_RueckmeldungObjectType() {}

			public static Par_RueckmeldungObjectType Create() {
				Par_RueckmeldungObjectType par = new Par_RueckmeldungObjectType();
				par.Initialize(0xF6,
					AddrAttribute.Var, // In Variables are,
					1, // Real Address length
					0xC0,
					(byte)(6),
					0x00,
					ParamType.BitField8,			// Datatype
					ResourceFactory.RManager.GetString("Text_ZustandsanzeigeRueckmeldung"), // Known to ets
					"Var_RueckmeldungObjectType",
					16,
					0,
					true,						// has string
					new Guid("14E371FC-6560-4259-B7B4-D68C2FB28A12"));
				return par;
			}
		}

		/// <summary>
		/// Second selector, built like Par_SchaltflaechenBeschriftung: RAM, first argument 0,
		/// Var_ButtonTypeBitmap, Bitcombo subtype. Its nested state-display parameters test its
		/// value 0 to 3 the same way the label parameters test theirs, and they use the same
		/// Links/Rechts conditions on Par_Verhalten.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.ParameterAttribute("7540BE96-B0EC-4776-8DB9-DD9B1B0CE6B6",
			Conditional = true)]
		public class Par_Schaltzustandsanzeige : Parameter {
			private Par_Schaltzustandsanzeige() {}

			/// <summary>
			/// True for feedback type 0 or 0x40 only. For 0x80 and 0xC0 Par_DirektAnzeigen is
			/// created instead. Both pass ninth argument 17 and the Text_Schaltzustandsanzeige
			/// label, and their conditions never hold together.
			/// </summary>
			public static bool CanCreate() {
				if ((ParameterValueList.List["Par_RueckmeldungObjectType"] == 0L) ||
					(ParameterValueList.List["Par_RueckmeldungObjectType"] == 0x40L)) {
					return true;
				}
				return false;
			}

			public static Par_Schaltzustandsanzeige Create() {
				Par_Schaltzustandsanzeige par = new Par_Schaltzustandsanzeige();
				par.Initialize(0x00,
					AddrAttribute.RAM, // In Variables are,
					1, // Real Address length
					0x03,
					(byte)(0),
					0x00,
					ParamType.BitField8,			// Datatype
					ResourceFactory.RManager.GetString("Text_Schaltzustandsanzeige"), // Known to ets
					"Var_ButtonTypeBitmap",
					17,
					0,
					true,						// has string
					new Guid("7540BE96-B0EC-4776-8DB9-DD9B1B0CE6B6"));
				par.SubType = ParameterSubType.Bitcombo;

				return par;
			}

			/// <summary>
			/// Counterpart of Par_ButtonTypeText on bit 0x02 of the 0xF6 group, with fifth argument
			/// 1. Selector 0 creates this one with default 0, and any other value creates
			/// Par_StateTypeBitmap with default 0x2.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("43328548-EF82-4EE2-BE2C-93D8729A0D9A",
				Conditional = true)]
			public class Par_StateTypeText : Parameter {
				private Par_StateTypeText() {}

				public static bool CanCreate() {
					if (ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0) {
						return true;
					}
					return false;
				}

				public static Par_StateTypeText Create() {
					Par_StateTypeText par = new Par_StateTypeText();
					par.Initialize(0xF6,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x02,
						(byte)(1),
						0x00,
						ParamType.BitField8,
						null,
						null,
						0,
						0,
						false,						// has string
						new Guid("43328548-EF82-4EE2-BE2C-93D8729A0D9A"));
					return par;
				}
			}

			/// <summary>
			/// Created for every non-zero state selector; the condition mirrors Par_StateTypeText,
			/// so one of the two CanCreate methods returns true for each value.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("F1803E3E-8F03-4290-851D-7E007557D908",
				Conditional = true)]
			public class Par_StateTypeBitmap : Parameter {
				private Par_StateTypeBitmap() {}

				public static bool CanCreate() {
					if (ParameterValueList.List["Par_Schaltzustandsanzeige"] != 0) {
						return true;
					}
					return false;
				}

				public static Par_StateTypeBitmap Create() {
					Par_StateTypeBitmap par = new Par_StateTypeBitmap();
					par.Initialize(0xF6,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x02,
						(byte)(1),
					0x2,
						ParamType.BitField8,
						null,
						null,
						0,
						0,
						false,						// has string
						new Guid("F1803E3E-8F03-4290-851D-7E007557D908"));
					return par;
				}
			}

			/// <summary>
			/// State texts split by brightness, not by side. Both HellerEin variants pass 0xBE and
			/// both DunklerAus variants 0xDA, each 0x1C long: 0xBE + 0x1C = 0xDA, and 0xDA + 0x1C =
			/// 0xF6, the bit-field group. For Verhalten 0 or 0x20 the Links HellerEin and Rechts
			/// DunklerAus are created, and for 0x10 or 0x30 the other two.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("0454B63F-7FFD-454E-9FFB-2A044FC65040",
				Conditional = true)]
			public class Par_ZustandsanzeigeTextLinksHellerEin : Parameter {
				private Par_ZustandsanzeigeTextLinksHellerEin() {}

				/// <summary>
				/// Example: Verhalten 0x20 with state selector 0 returns true here and in
				/// Par_ZustandsanzeigeTextRechtsDunklerAus, while the two remaining text classes
				/// return false.
				/// </summary>
				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0L) ||
					   (ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if (ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0L) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeTextLinksHellerEin Create() {
					Par_ZustandsanzeigeTextLinksHellerEin par =
						new Par_ZustandsanzeigeTextLinksHellerEin();
					par.Initialize(0xBE,
						AddrAttribute.Var, // In Variables are,
						0x1C, // Real Address length
						0x00000000,
						(byte)(0),
						0x00000000,
						ParamType.String,
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeTextHellerEin"),
						"Var_String10",
						18,
						0x00,
						true,				// has string
						new Guid("0454B63F-7FFD-454E-9FFB-2A044FC65040"));
					par.StringValue = ResourceFactory.RManager.GetString("Text_Ein");
					return par;
				}
			}

			/// <summary>
			/// Rechts HellerEin state text, also at 0xBE, for Verhalten 0x10 or 0x30. It has the
			/// same label, Var_String10, ninth argument 18 and Text_Ein default as the Links
			/// version.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("0B2349C2-F3DF-46B7-B06C-BDD452B2B131",
				Conditional = true)]
			public class Par_ZustandsanzeigeTextRechtsHellerEin : Parameter {
				private Par_ZustandsanzeigeTextRechtsHellerEin() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if (ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0L) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeTextRechtsHellerEin Create() {
					Par_ZustandsanzeigeTextRechtsHellerEin par =
						new Par_ZustandsanzeigeTextRechtsHellerEin();
					par.Initialize(0xBE,
						AddrAttribute.Var, // In Variables are,
						0x1C, // Real Address length
						0x00000000,
						(byte)(0),
						0x00000000,
						ParamType.String,
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeTextHellerEin"),
						"Var_String10",
						18,
						0x00,
						true,				// has string
						new Guid("0B2349C2-F3DF-46B7-B06C-BDD452B2B131"));
					par.StringValue = ResourceFactory.RManager.GetString("Text_Ein");
					return par;
				}
			}

			/// <summary>
			/// Links DunklerAus state text at 0xDA for Verhalten 0x10 or 0x30, with ninth argument
			/// 19 and default text Text_Aus.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("B6ECB237-C05E-4BE1-82DA-6A9E4D11E047",
				Conditional = true)]
			public class Par_ZustandsanzeigeTextLinksDunklerAus : Parameter {
				private Par_ZustandsanzeigeTextLinksDunklerAus() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if (ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0L) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeTextLinksDunklerAus Create() {
					Par_ZustandsanzeigeTextLinksDunklerAus par = new Par_ZustandsanzeigeTextLinksDunklerAus();
					par.Initialize(0xDA,
						AddrAttribute.Var, // In Variables are,
						0x1C, // Real Address length
						0x00000000,
						(byte)(0),
						0x00000000,
						ParamType.String,
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeTextDunklerAus"),
						"Var_String10",
						19,
						0x00,
						true,				// has string
						new Guid("B6ECB237-C05E-4BE1-82DA-6A9E4D11E047"));
					par.StringValue = ResourceFactory.RManager.GetString("Text_Aus");
					return par;
				}
			}

			/// <summary>
			/// Rechts DunklerAus state text at 0xDA for Verhalten 0 or 0x20, pairing with the Links
			/// HellerEin text at 0xBE.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("D2C74590-B65E-497E-A933-4380603AA3BE",
				Conditional = true)]
			public class Par_ZustandsanzeigeTextRechtsDunklerAus : Parameter {
				private Par_ZustandsanzeigeTextRechtsDunklerAus() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if (ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0L) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeTextRechtsDunklerAus Create() {
					Par_ZustandsanzeigeTextRechtsDunklerAus par = new Par_ZustandsanzeigeTextRechtsDunklerAus();
					par.Initialize(0xDA,
						AddrAttribute.Var, // In Variables are,
						0x1C, // Real Address length
						0x00000000,
						(byte)(0),
						0x00000000,
						ParamType.String,
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeTextDunklerAus"),
						"Var_String10",
						19,
						0x00,
						true,				// has string
						new Guid("D2C74590-B65E-497E-A933-4380603AA3BE"));
					par.StringValue = ResourceFactory.RManager.GetString("Text_Aus");
					return par;
				}
			}

			/// <summary>
			/// State selector 1 creates the dimmer state symbols on Var_SymbolDimmerState.
			/// HellerEin versions sit at 0xBE with default 0x03 and ninth argument 20, and
			/// DunklerAus versions at 0xDA with default 0x05 and ninth argument 32.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("407D5D07-C165-4CB9-B8DD-94F25956F73C",
				Conditional = true)]
			public class Par_ZustandsanzeigeSymbolLinksHellerEin : Parameter {
				private Par_ZustandsanzeigeSymbolLinksHellerEin() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if (ParameterValueList.List["Par_Schaltzustandsanzeige"] == 1L) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeSymbolLinksHellerEin Create() {
					Par_ZustandsanzeigeSymbolLinksHellerEin par =
						new Par_ZustandsanzeigeSymbolLinksHellerEin();
					par.Initialize(0xBE,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x03,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin"),
						"Var_SymbolDimmerState",
						20,
						0x00,
						true,				// has string
						new Guid("407D5D07-C165-4CB9-B8DD-94F25956F73C"));
					return par;
				}
			}

			/// <summary>
			/// State selector 3 with IconStyleValue 1: Var_SymbolBlueSwitch, HellerEin default
			/// 0x08, Manufacturer subtype. With selector 3 and an IconStyleValue outside 1 to 3, no
			/// manufacturer state symbol is created.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("D703A1B2-BA34-4D29-B38A-713EED38BA78",
				Conditional = true)]
			public class Par_ZustandsanzeigeSymbolLinksHellerEin_Blue : Parameter {
				private Par_ZustandsanzeigeSymbolLinksHellerEin_Blue() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if ((ParameterValueList.List["Par_Schaltzustandsanzeige"] == 3) &&
							(Helper.IconStyleValue == 1)) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeSymbolLinksHellerEin_Blue Create() {
					Par_ZustandsanzeigeSymbolLinksHellerEin_Blue par =
						new Par_ZustandsanzeigeSymbolLinksHellerEin_Blue();
					par.Initialize(0xBE,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x08,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"),
						"Var_SymbolBlueSwitch",
						20,
						0x00,
						true,				// has string
						new Guid("D703A1B2-BA34-4D29-B38A-713EED38BA78"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// IconStyleValue 2 family for the Links HellerEin state symbol: Var_SymbolLightSwitch,
			/// default 0x66.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("40537726-FA19-4FD9-BEB2-AA76CDADA034",
				Conditional = true)]
			public class Par_ZustandsanzeigeSymbolLinksHellerEin_Light : Parameter {
				private Par_ZustandsanzeigeSymbolLinksHellerEin_Light() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if ((ParameterValueList.List["Par_Schaltzustandsanzeige"] == 3) &&
							(Helper.IconStyleValue == 2)) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeSymbolLinksHellerEin_Light Create() {
					Par_ZustandsanzeigeSymbolLinksHellerEin_Light par =
						new Par_ZustandsanzeigeSymbolLinksHellerEin_Light();
					par.Initialize(0xBE,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x66,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"),
						"Var_SymbolLightSwitch",
						20,
						0x00,
						true,				// has string
						new Guid("40537726-FA19-4FD9-BEB2-AA76CDADA034"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// IconStyleValue 3 family for the Links HellerEin state symbol: Var_SymbolBlackSwitch,
			/// default 0xC4.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("73AED6C1-357D-4CED-8408-C6EF10E43669",
				Conditional = true)]
			public class Par_ZustandsanzeigeSymbolLinksHellerEin_Black : Parameter {
				private Par_ZustandsanzeigeSymbolLinksHellerEin_Black() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if ((ParameterValueList.List["Par_Schaltzustandsanzeige"] == 3) &&
							(Helper.IconStyleValue == 3)) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeSymbolLinksHellerEin_Black Create() {
					Par_ZustandsanzeigeSymbolLinksHellerEin_Black par =
						new Par_ZustandsanzeigeSymbolLinksHellerEin_Black();
					par.Initialize(0xBE,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
					    0xC4,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"),
						"Var_SymbolBlackSwitch",
						20,
						0x00,
						true,				// has string
						new Guid("73AED6C1-357D-4CED-8408-C6EF10E43669"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// Rechts HellerEin dimmer state symbol at 0xBE for Verhalten 0x10 or 0x30; otherwise
			/// it matches the Links version.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("3D252B37-C37E-406E-8BB8-2235ED83FAF7",
				Conditional = true)]
			public class Par_ZustandsanzeigeSymbolRechtsHellerEin : Parameter {
				private Par_ZustandsanzeigeSymbolRechtsHellerEin() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if (ParameterValueList.List["Par_Schaltzustandsanzeige"] == 1L) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeSymbolRechtsHellerEin Create() {
					Par_ZustandsanzeigeSymbolRechtsHellerEin par =
						new Par_ZustandsanzeigeSymbolRechtsHellerEin();
					par.Initialize(0xBE,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x03,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin"),
						"Var_SymbolDimmerState",
						20,
						0x00,
						true,				// has string
						new Guid("3D252B37-C37E-406E-8BB8-2235ED83FAF7"));
					return par;
				}
			}

			/// <summary>
			/// _Blue Rechts HellerEin state symbol at 0xBE, Verhalten 0x10 or 0x30, default 0x08.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("A9853659-CE30-4F3B-A0D1-687C57C9E0B6",
				Conditional = true)]
			public class Par_ZustandsanzeigeSymbolRechtsHellerEin_Blue : Parameter {
				private Par_ZustandsanzeigeSymbolRechtsHellerEin_Blue() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if ((ParameterValueList.List["Par_Schaltzustandsanzeige"] == 3) &&
							(Helper.IconStyleValue == 1)) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeSymbolRechtsHellerEin_Blue Create() {
					Par_ZustandsanzeigeSymbolRechtsHellerEin_Blue par =
						new Par_ZustandsanzeigeSymbolRechtsHellerEin_Blue();
					par.Initialize(0xBE,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x08,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"),
					  "Var_SymbolBlueSwitch",
						20,
						0x00,
						true,				// has string
						new Guid("A9853659-CE30-4F3B-A0D1-687C57C9E0B6"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// _Light Rechts HellerEin state symbol at 0xBE, default 0x66.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("9AE1051D-5266-418D-B18C-037868681EAD",
				Conditional = true)]
			public class Par_ZustandsanzeigeSymbolRechtsHellerEin_Light : Parameter {
				private Par_ZustandsanzeigeSymbolRechtsHellerEin_Light() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if ((ParameterValueList.List["Par_Schaltzustandsanzeige"] == 3) &&
							(Helper.IconStyleValue == 2)) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeSymbolRechtsHellerEin_Light Create() {
					Par_ZustandsanzeigeSymbolRechtsHellerEin_Light par =
						new Par_ZustandsanzeigeSymbolRechtsHellerEin_Light();
					par.Initialize(0xBE,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x66,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"),
						"Var_SymbolLightSwitch",
						20,
						0x00,
						true,				// has string
						new Guid("9AE1051D-5266-418D-B18C-037868681EAD"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// _Black Rechts HellerEin state symbol at 0xBE, default 0xC4.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("F2D12CD1-C210-4CFA-835F-085E85E907BF",
				Conditional = true)]
			public class Par_ZustandsanzeigeSymbolRechtsHellerEin_Black : Parameter {
				private Par_ZustandsanzeigeSymbolRechtsHellerEin_Black() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if ((ParameterValueList.List["Par_Schaltzustandsanzeige"] == 3) &&
							(Helper.IconStyleValue == 3)) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeSymbolRechtsHellerEin_Black Create() {
					Par_ZustandsanzeigeSymbolRechtsHellerEin_Black par =
						new Par_ZustandsanzeigeSymbolRechtsHellerEin_Black();
					par.Initialize(0xBE,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
					    0xC4,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"),
					  "Var_SymbolBlackSwitch",
						20,
						0x00,
						true,				// has string
						new Guid("F2D12CD1-C210-4CFA-835F-085E85E907BF"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// Links DunklerAus dimmer state symbol at 0xDA for Verhalten 0x10 or 0x30 with state
			/// selector 1, default 0x05.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("7BC73820-01EB-4F36-A96C-7DF4F9C4D273",
				Conditional = true)]
			public class Par_ZustandsanzeigeSymbolLinksDunklerAus : Parameter {
				private Par_ZustandsanzeigeSymbolLinksDunklerAus() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if (ParameterValueList.List["Par_Schaltzustandsanzeige"] == 1L) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeSymbolLinksDunklerAus Create() {
					Par_ZustandsanzeigeSymbolLinksDunklerAus par =
						new Par_ZustandsanzeigeSymbolLinksDunklerAus();
					par.Initialize(0xDA,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x05,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus"),
						"Var_SymbolDimmerState",
						32,
						0x00,
						true,				// has string
						new Guid("7BC73820-01EB-4F36-A96C-7DF4F9C4D273"));
					return par;
				}
			}

			/// <summary>
			/// _Blue Links DunklerAus state symbol at 0xDA, IconStyleValue 1, default 0x0A.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("7A59157D-F6E5-4745-A95A-D63521622E8C",
				Conditional = true)]
			public class Par_ZustandsanzeigeSymbolLinksDunklerAus_Blue : Parameter {
				private Par_ZustandsanzeigeSymbolLinksDunklerAus_Blue() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if ((ParameterValueList.List["Par_Schaltzustandsanzeige"] == 3) &&
							(Helper.IconStyleValue == 1)) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeSymbolLinksDunklerAus_Blue Create() {
					Par_ZustandsanzeigeSymbolLinksDunklerAus_Blue par =
						new Par_ZustandsanzeigeSymbolLinksDunklerAus_Blue();
					par.Initialize(0xDA,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x0A,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"),
					  "Var_SymbolBlueSwitch",
						32,
						0x00,
						true,				// has string
					  new Guid("7A59157D-F6E5-4745-A95A-D63521622E8C"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// _Light Links DunklerAus state symbol at 0xDA, IconStyleValue 2, default 0x68.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("4C3EBE63-DF3F-4C9E-A543-9DB54DF45C81",
				Conditional = true)]
			public class Par_ZustandsanzeigeSymbolLinksDunklerAus_Light : Parameter {
				private Par_ZustandsanzeigeSymbolLinksDunklerAus_Light() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if ((ParameterValueList.List["Par_Schaltzustandsanzeige"] == 3) &&
							(Helper.IconStyleValue == 2)) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeSymbolLinksDunklerAus_Light Create() {
					Par_ZustandsanzeigeSymbolLinksDunklerAus_Light par =
						new Par_ZustandsanzeigeSymbolLinksDunklerAus_Light();
					par.Initialize(0xDA,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x68,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"),
						"Var_SymbolLightSwitch",
						32,
						0x00,
						true,				// has string
					  new Guid("4C3EBE63-DF3F-4C9E-A543-9DB54DF45C81"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// _Black Links DunklerAus state symbol at 0xDA, IconStyleValue 3, default 0xC6.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("9A4E6ACE-817C-4AC9-9B3B-A51CCA1AD688",
				Conditional = true)]
			public class Par_ZustandsanzeigeSymbolLinksDunklerAus_Black : Parameter {
				private Par_ZustandsanzeigeSymbolLinksDunklerAus_Black() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if ((ParameterValueList.List["Par_Schaltzustandsanzeige"] == 3) &&
							(Helper.IconStyleValue == 3)) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeSymbolLinksDunklerAus_Black Create() {
					Par_ZustandsanzeigeSymbolLinksDunklerAus_Black par =
						new Par_ZustandsanzeigeSymbolLinksDunklerAus_Black();
					par.Initialize(0xDA,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
					    0xC6,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"),
						"Var_SymbolBlackSwitch",
						32,
						0x00,
						true,				// has string
					  new Guid("9A4E6ACE-817C-4AC9-9B3B-A51CCA1AD688"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// Rechts DunklerAus dimmer state symbol at 0xDA for Verhalten 0 or 0x20, pairing with
			/// the Links HellerEin state symbol at 0xBE.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("12B1FF57-60E8-40D9-BC6C-1E5D78FD02DE",
				Conditional = true)]
			public class Par_ZustandsanzeigeSymbolRechtsDunklerAus : Parameter {
				private Par_ZustandsanzeigeSymbolRechtsDunklerAus() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if (ParameterValueList.List["Par_Schaltzustandsanzeige"] == 1L) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeSymbolRechtsDunklerAus Create() {
					Par_ZustandsanzeigeSymbolRechtsDunklerAus par =
						new Par_ZustandsanzeigeSymbolRechtsDunklerAus();
					par.Initialize(0xDA,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x05,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus"),
						"Var_SymbolDimmerState",
						32,
						0x00,
						true,				// has string
					  new Guid("12B1FF57-60E8-40D9-BC6C-1E5D78FD02DE"));
					return par;
				}
			}

			/// <summary>
			/// _Blue Rechts DunklerAus state symbol at 0xDA for Verhalten 0 or 0x20, default 0x0A.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("15E22F89-7422-430C-A537-1102A101D29E",
				Conditional = true)]
			public class Par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue : Parameter {
				private Par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if ((ParameterValueList.List["Par_Schaltzustandsanzeige"] == 3) &&
							(Helper.IconStyleValue == 1)) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue Create() {
					Par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue par =
						new Par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue();
					par.Initialize(0xDA,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x0A,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"),
						"Var_SymbolBlueSwitch",
						32,
						0x00,
						true,				// has string
					  new Guid("15E22F89-7422-430C-A537-1102A101D29E"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// _Light Rechts DunklerAus state symbol at 0xDA, default 0x68.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("4B59D2D3-E5EF-4499-9CF6-A8BB1A9E1C89",
				Conditional = true)]
			public class Par_ZustandsanzeigeSymbolRechtsDunklerAus_Light : Parameter {
				private Par_ZustandsanzeigeSymbolRechtsDunklerAus_Light() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if ((ParameterValueList.List["Par_Schaltzustandsanzeige"] == 3) &&
							(Helper.IconStyleValue == 2)) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeSymbolRechtsDunklerAus_Light Create() {
					Par_ZustandsanzeigeSymbolRechtsDunklerAus_Light par =
						new Par_ZustandsanzeigeSymbolRechtsDunklerAus_Light();
					par.Initialize(0xDA,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x68,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"),
						"Var_SymbolLightSwitch",
						32,
						0x00,
						true,				// has string
					  new Guid("4B59D2D3-E5EF-4499-9CF6-A8BB1A9E1C89"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// _Black Rechts DunklerAus state symbol at 0xDA, default 0xC6.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("D147F597-D58B-409D-BDD2-976C92B31EF7",
				Conditional = true)]
			public class Par_ZustandsanzeigeSymbolRechtsDunklerAus_Black : Parameter {
				private Par_ZustandsanzeigeSymbolRechtsDunklerAus_Black() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if ((ParameterValueList.List["Par_Schaltzustandsanzeige"] == 3) &&
							(Helper.IconStyleValue == 3)) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeSymbolRechtsDunklerAus_Black Create() {
					Par_ZustandsanzeigeSymbolRechtsDunklerAus_Black par =
						new Par_ZustandsanzeigeSymbolRechtsDunklerAus_Black();
					par.Initialize(0xDA,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
					    0xC6,
						ParamType.Bitmap,
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"),
						"Var_SymbolBlackSwitch",
						32,
						0x00,
						true,				// has string
					  new Guid("D147F597-D58B-409D-BDD2-976C92B31EF7"));
					par.SubType = ParameterSubType.Manufacturer;
					return par;
				}
			}

			/// <summary>
			/// State selector 2 creates the UserBitmap state symbols. All four use
			/// Var_UserBitmapUnsigned and default 0x80, with ninth argument 33 for HellerEin at
			/// 0xBE and 34 for DunklerAus at 0xDA.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("6120A3B7-9FF5-47CA-BC0A-09D6B6D7C17B",
				Conditional = true)]
			public class Par_ZustandsanzeigeUserSymbolLinksHellerEin : Parameter {
				private Par_ZustandsanzeigeUserSymbolLinksHellerEin() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x0L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if (ParameterValueList.List["Par_Schaltzustandsanzeige"] == 2L) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeUserSymbolLinksHellerEin Create() {
					Par_ZustandsanzeigeUserSymbolLinksHellerEin par =
						new Par_ZustandsanzeigeUserSymbolLinksHellerEin();
					par.Initialize(0xBE,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x80,
						ParamType.UserBitmap,
						ResourceFactory.RManager.GetString("Text_UserSymbolHellerEin"),
						"Var_UserBitmapUnsigned",
						33,
						0x00,
						true,				// has string
					  new Guid("6120A3B7-9FF5-47CA-BC0A-09D6B6D7C17B"));
					return par;
				}
			}

			/// <summary>
			/// User HellerEin state symbol at 0xBE for Verhalten 0x10 or 0x30.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("8AA301C8-DF45-483B-B520-DA64F2AADCDD",
				Conditional = true)]
			public class Par_ZustandsanzeigeUserSymbolRechtsHellerEin : Parameter {
				private Par_ZustandsanzeigeUserSymbolRechtsHellerEin() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if (ParameterValueList.List["Par_Schaltzustandsanzeige"] == 2L) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeUserSymbolRechtsHellerEin Create() {
					Par_ZustandsanzeigeUserSymbolRechtsHellerEin par =
						new Par_ZustandsanzeigeUserSymbolRechtsHellerEin();
					par.Initialize(0xBE,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x80,
						ParamType.UserBitmap,
						ResourceFactory.RManager.GetString("Text_UserSymbolHellerEin"),
						"Var_UserBitmapUnsigned",
						33,
						0x00,
						true,				// has string
					  new Guid("8AA301C8-DF45-483B-B520-DA64F2AADCDD"));
					return par;
				}
			}

			/// <summary>
			/// User DunklerAus state symbol at 0xDA for Verhalten 0x10 or 0x30.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("2EE89919-91DF-4DB8-BF1A-A08A65440516",
				Conditional = true)]
			public class Par_ZustandsanzeigeUserSymbolLinksDunklerAus : Parameter {
				private Par_ZustandsanzeigeUserSymbolLinksDunklerAus() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x10L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x30L)) {
						if (ParameterValueList.List["Par_Schaltzustandsanzeige"] == 2L) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeUserSymbolLinksDunklerAus Create() {
					Par_ZustandsanzeigeUserSymbolLinksDunklerAus par =
						new Par_ZustandsanzeigeUserSymbolLinksDunklerAus();
					par.Initialize(0xDA,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x80,
						ParamType.UserBitmap,
						ResourceFactory.RManager.GetString("Text_UserSymbolDunklerAus"),
						"Var_UserBitmapUnsigned",
						34,
						0x00,
						true,				// has string
					  new Guid("2EE89919-91DF-4DB8-BF1A-A08A65440516"));
					return par;
				}
			}

			/// <summary>
			/// User DunklerAus state symbol at 0xDA for Verhalten 0 or 0x20, pairing with the Links
			/// HellerEin user state symbol.
			/// </summary>
			[Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("88D2C887-4B17-4FB4-8F15-F1697D79775F",
				Conditional = true)]
			public class Par_ZustandsanzeigeUserSymbolRechtsDunklerAus : Parameter {
				private Par_ZustandsanzeigeUserSymbolRechtsDunklerAus() {}

				public static bool CanCreate() {
					if ((ParameterValueList.List["Par_Verhalten"] == 0x0L) ||
						(ParameterValueList.List["Par_Verhalten"] == 0x20L)) {
						if (ParameterValueList.List["Par_Schaltzustandsanzeige"] == 2L) {
							return true;
						}
					}
					return false;
				}

				public static Par_ZustandsanzeigeUserSymbolRechtsDunklerAus Create() {
					Par_ZustandsanzeigeUserSymbolRechtsDunklerAus par =
						new Par_ZustandsanzeigeUserSymbolRechtsDunklerAus();
					par.Initialize(0xDA,
						AddrAttribute.Var, // In Variables are,
						1, // Real Address length
						0x000000FF,
						(byte)(0),
						0x80,
						ParamType.UserBitmap,
						ResourceFactory.RManager.GetString("Text_UserSymbolDunklerAus"),
						"Var_UserBitmapUnsigned",
						34,
						0x00,
						true,				// has string
					  new Guid("88D2C887-4B17-4FB4-8F15-F1697D79775F"));
					return par;
				}
			}
		}

		/// <summary>
		/// Created only for feedback type 0x80 or 0xC0, the values at which
		/// Par_Schaltzustandsanzeige is not created. It reuses that parameter's label and ninth
		/// argument 17, with RAM, first argument 0, fourth argument 0x1 and Var_DirektAnzeigen. Its
		/// default 0 is the only key of Var_DirektAnzeigen.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.ParameterAttribute("FBF9F799-B6AB-4BBF-89B4-7ADD0DD85626",
			Conditional = true)]
		public class Par_DirektAnzeigen : Parameter {
			private Par_DirektAnzeigen() {}

			public static bool CanCreate() {
				if ((ParameterValueList.List["Par_RueckmeldungObjectType"] == 0x80L) ||
					(ParameterValueList.List["Par_RueckmeldungObjectType"] == 0xC0L)) {
					return true;
				}
				return false;
			}

			public static Par_DirektAnzeigen Create() {
				Par_DirektAnzeigen par = new Par_DirektAnzeigen();
				par.Initialize(0x00,
					AddrAttribute.RAM, // In Variables are,
					1, // Real Address length
					0x1,
					(byte)(0),
					0x00,
					ParamType.BitField8,			// Datatype
					ResourceFactory.RManager.GetString("Text_Schaltzustandsanzeige"), // Known to ets
					"Var_DirektAnzeigen",
					17,
					0,
					true,						// has string
					new Guid("FBF9F799-B6AB-4BBF-89B4-7ADD0DD85626"));
				return par;
			}
		}

		/// <summary>
		/// Option list referenced by name from Par_Verhalten, with keys 2 and 3 only. The values
		/// the conditions test, 0x20 and 0x30, shifted right by 4 (Par_Verhalten's fifth argument)
		/// give these keys. The default 0x20 gives 2.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.VariableAttribute("443FCFA7-FAAE-4F0A-92FD-D0E79DA4BDEA")]
		public class Var_Verhalten : Variable_Enum {
			private Var_Verhalten() {}

			public static Var_Verhalten Create() {
				Var_Verhalten var = new Var_Verhalten();
				OptionStruct ol = new OptionStruct();
				ol[(long)2] = ResourceFactory.RManager.GetString("Text_LinksHellerUmRechtsDunklerUm");
				ol[(long)3] = ResourceFactory.RManager.GetString("Text_LinksDunklerUmRechtsHellerUm");

				var.Initialize(ol,
					new Guid("443FCFA7-FAAE-4F0A-92FD-D0E79DA4BDEA"));
				return var;
			}
		}

		/// <summary>
		/// Single option, key 0, which is also the default of Par_DirektAnzeigen.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.VariableAttribute("96D52E1B-1481-429D-82B7-6F5F8F7CC7CC")]
		public class Var_DirektAnzeigen : Variable_Enum {
			private Var_DirektAnzeigen() {}

			public static Var_DirektAnzeigen Create() {
				Var_DirektAnzeigen var = new Var_DirektAnzeigen();
				OptionStruct ol = new OptionStruct();
				ol[(long)0] = ResourceFactory.RManager.GetString("Text_DirekteWertanzeige");

				var.Initialize(ol,
					new Guid("96D52E1B-1481-429D-82B7-6F5F8F7CC7CC"));
				return var;
			}
		}

		/// <summary>
		/// Single option with key 49, which is 0x31, the default passed by Par_Bedienung.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.VariableAttribute("F43D334A-63D7-41CD-9C4E-BBAF921DD7F5")]
		public class Var_DialogButtonType : Variable_Enum {
			private Var_DialogButtonType() {}

			public static Var_DialogButtonType Create() {
				Var_DialogButtonType var = new Var_DialogButtonType();
				OptionStruct ol = new OptionStruct();
				ol[(long)49] = ResourceFactory.RManager.GetString("Text_Popup_with_Slider");

				var.Initialize(ol,
					new Guid("F43D334A-63D7-41CD-9C4E-BBAF921DD7F5"));
				return var;
			}
		}

		/// <summary>
		/// Four options with keys 0 to 3. These equal the values 0, 0x40, 0x80 and 0xC0 tested on
		/// Par_RueckmeldungObjectType, shifted right by 6.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.VariableAttribute("94DA4588-DD1E-490D-96BE-EB721F05E029")]
		public class Var_RueckmeldungObjectType : Variable_Enum {
			private Var_RueckmeldungObjectType() {}

			public static Var_RueckmeldungObjectType Create() {
				Var_RueckmeldungObjectType var = new Var_RueckmeldungObjectType();
				OptionStruct ol = new OptionStruct();
				ol[(long)0] = ResourceFactory.RManager.GetString("Text_No");
				ol[(long)1] = ResourceFactory.RManager.GetString("Text_1Bit");
				ol[(long)2] = ResourceFactory.RManager.GetString("Text_1Byte_0_100_Percent");
				ol[(long)3] = ResourceFactory.RManager.GetString("Text_1Byte_0_255");
				var.Initialize(ol,
					new Guid("94DA4588-DD1E-490D-96BE-EB721F05E029"));
				return var;
			}
		}

		/// <summary>
		/// Each key multiplied by the number in its label's resource name gives 100: 100 × 1, 20 ×
		/// 5, 10 × 10 and 5 × 20.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.VariableAttribute("20539677-E0FC-4A1B-ACF0-A33A7AECAEF6")]
		public class Var_Schrittweite_0_100 : Variable_Enum {
			private Var_Schrittweite_0_100() {}

			public static Var_Schrittweite_0_100 Create() {
				Var_Schrittweite_0_100 var = new Var_Schrittweite_0_100();
				OptionStruct ol = new OptionStruct();
				ol[(long)100] = ResourceFactory.RManager.GetString("Text_1");
				ol[(long)20] = ResourceFactory.RManager.GetString("Text_5");
				ol[(long)10] = ResourceFactory.RManager.GetString("Text_10");
				ol[(long)5] = ResourceFactory.RManager.GetString("Text_20");
				var.Initialize(ol,
					new Guid("20539677-E0FC-4A1B-ACF0-A33A7AECAEF6"));
				return var;
			}
		}

		/// <summary>
		/// Each key is 255 divided by the number in its label's resource name, rounded to the
		/// nearest whole number: 255 / 1 = 255, 255 / 5 = 51, 255 / 10 = 25.5 gives 26, and 255 /
		/// 20 = 12.75 gives 13.
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.VariableAttribute("D137138C-6D38-4D7E-9D3B-BBFAFB8E6BA1")]
		public class Var_Schrittweite_0_255 : Variable_Enum {
			private Var_Schrittweite_0_255() {}

			public static Var_Schrittweite_0_255 Create() {
				Var_Schrittweite_0_255 var = new Var_Schrittweite_0_255();
				OptionStruct ol = new OptionStruct();
				ol[(long)0xFF] = ResourceFactory.RManager.GetString("Text_1");
				ol[(long)51] = ResourceFactory.RManager.GetString("Text_5");
				ol[(long)26] = ResourceFactory.RManager.GetString("Text_10");
				ol[(long)13] = ResourceFactory.RManager.GetString("Text_20");
				var.Initialize(ol,
					new Guid("D137138C-6D38-4D7E-9D3B-BBFAFB8E6BA1"));
				return var;
			}
		}
	}
}
