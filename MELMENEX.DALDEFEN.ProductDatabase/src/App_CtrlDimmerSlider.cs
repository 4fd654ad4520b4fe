/*
 * Defines one channel application for the product database: a button that opens a dimmer slider.
 * It consists of a registration factory, an image compiler, four communication objects, the
 * parameters laid out in the channel's parameter block, and the option lists those parameters use.
 * Every nested class is built through a private constructor and a static Create that calls
 * Initialize with fixed values. Classes marked Conditional=true also have a static CanCreate,
 * which reads selector values from ParameterValueList and sometimes Helper.IconStyleValue.
 * Variants that exclude each other share one position. CompileImage writes the channel number and
 * the first object index into the block's first four bytes.
 */
using System;
using System.Diagnostics;

using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	/// <summary>
	/// The channel application itself. Its constructor is private, so Create is the only way to get
	/// an instance. The GUID string in the Application attribute is the same one passed to
	/// Initialize in Create, so the two must be changed together. The nested object, parameter and
	/// variable classes below follow the same pattern: attribute GUID, parameterless private
	/// constructor, static Create.
	/// </summary>
	[Serializable()]
	[Application("5620146F-D7C5-45D5-8395-821F5E70762C", Conditional=false)]																// Neue Applikation
	public class App_CtrlDimmerSlider : Application
	{
	//------------------------------------------------------------------------------------------------------------------------------
		public override string[] ParametersUsedInConditions
		{
			// A new array is built on every read, so a caller that edits the returned array cannot
			// change what later reads see.
			get
			{
				// These four names are exactly the parameters that the CanCreate and Visible
				// members of this class look up through ParameterValueList. Helper.IconStyleValue
				// is also tested by some CanCreate methods, but it is not a parameter lookup and
				// is not listed. Keep this list in step whenever a condition starts reading
				// another parameter.
				return new string[] {	"Par_Verhalten",
										"Par_RueckmeldungObjectType",
										"Par_SchaltflaechenBeschriftung",
										"Par_Schaltzustandsanzeige" };
			}
		}

		#region Constructor

		/// <summary>
		/// Private, so instances come only from Create, which runs Initialize before the object is
		/// handed out.
		/// </summary>
		private App_CtrlDimmerSlider()
		{}

		/// <summary>
		/// Builds and initializes the application descriptor. The display name is looked up under
		/// the key Text_CtrlDimmerSlider when this runs, so it follows the resource culture active
		/// at that moment.
		/// </summary>
		public static App_CtrlDimmerSlider Create()
		{
			App_CtrlDimmerSlider app_CtrlDimmerSlider = new App_CtrlDimmerSlider();
			// Arguments passed: software version 0.0, release status, AppType.Button, the value
			// 6064, application-version byte 0, two false flags, and a Guid repeating the
			// attribute's GUID. Nothing else is set after this call, so the instance is complete
			// once it returns.
			app_CtrlDimmerSlider.Initialize(	ResourceFactory.RManager.GetString("Text_CtrlDimmerSlider"),		// [multilingual] Applikationstext
												(uint) 0,							// Softwareversion Major (0..255)
												(uint) 0,							// Softwareversion Minor (0..255)
												Status._RELEASE_,		// Status des Codes im Default-Handling
												AppType.Button,			// Applikations-Typ
												6064,												// ETS8-Applikationstyp im Binary-Image
												(byte) 0,											// Getrennte Applikationsversionen (0: alle verwenden 1 Version im Projekt + ConsistencyCheck)
												false,												// Applikation evtl. mit allen Hardwares kompatibel
												false,												// True == OEM-Applikation (wird vom Wizzard z.Zt. noch nicht ausgewertet)
												new Guid("5620146F-D7C5-45D5-8395-821F5E70762C")	// eindeutige Applikations-GUID
											);
			return app_CtrlDimmerSlider;
		}
		#endregion
	//------------------------------------------------------------------------------------------------------------------------------
		#region Compiler

		public override void CompileImage(CreateImageContext ctxt, CreateImageData data, ushort channelNumber, ChangeHint changeHint)
		{
			// Selects the data for the channel being compiled. Its ParameterData and
			// CommunicationObjectData fields are later passed by ref, so the context helpers can
			// assign to them directly.
			CreateImageData.ChannelData chData = data.Channels[channelNumber];
			// GetTotalParameterSize runs first on the same ParameterData that CreateStdParameters
			// receives next. CreateStdParameters is called with 247, one more than 246, the
			// highest single-byte position used by the parameter classes below, and returns the
			// block's image address. CreateDaldefenCommunicationObjects then returns the first
			// object index, which is raised by one before it is stored.
			CreateImageContext.GetTotalParameterSize(ref chData.ParameterData);

			// Std Parameter
			uint imgAddrStdParameters = ctxt.CreateStdParameters(247, ref chData.ParameterData, changeHint);

			// COs
			uint firstObjectIndex = ctxt.CreateDaldefenCommunicationObjects(ref chData.CommunicationObjectData, ref data, changeHint);

			// StdFunctionTable          
			firstObjectIndex += 0x00000001;
			// Creates the standard function table entry for the block just reserved. It passes the
			// byte 0x80 + 1, that is 0x81 or 129, and keeps the returned index so the same entry
			// can be adjusted below. It must run after CreateStdParameters because it needs that
			// address.
			uint imgFunctionTabEntry = ctxt.CreateStdFunctionTabEntry(imgAddrStdParameters, (byte) (0x80 + 1), changeHint);
			// Stores the channel number as a 16-bit word at the start of the block. C# casts are
			// unchecked by default, so if the value were above 65535 the ushort cast would keep
			// only its low 16 bits.
			ctxt.ApplyWordParameter(imgAddrStdParameters, (ushort)chData.ChannelNumber, true);
			// Stores the raised object index as the second word, at offset 2. Example: if
			// CreateDaldefenCommunicationObjects returned 9, this word holds 10. The same 16-bit
			// truncation applies. The first-argument positions of the parameter classes below
			// start at 4, so these two words and those parameters use different bytes.
			ctxt.ApplyWordParameter(imgAddrStdParameters + 2, (ushort) firstObjectIndex, true);
			// Sets the entry's object index offset to 2, the offset of the word written on the
			// line above. The two 2s must stay equal, or the entry would point at the channel
			// number word.
			ctxt.FunctionTable[imgFunctionTabEntry].ObjectIndexParameterOffset = 2;
		}
		#endregion

	//------------------------------------------------------------------------------------------------------------------------------
		#region Objekt-Klassen

		[Serializable()]
		[Object("3A073D39-E183-47FD-A495-8838CC2A8AB1", Conditional=false)]															// Neues Kommunikationsobjekt
		public class Obj_WertRueckmeldung : ProdObject
		{
			#region Konstruktor

			/// <summary>
			/// Feedback object carrying an 8-bit value, at array position 0. It shares the name
			/// resource Text_Rueckmeldung with Obj_Rueckmeldung. Their Visible tests never hold at
			/// the same time, so by these rules at most one of the two is shown.
			/// </summary>
			Obj_WertRueckmeldung()
			{}
			#endregion
			#region Public methods

			/// <summary>
			/// Visibility depends only on the current value of Par_RueckmeldungObjectType, read
			/// again on every access, so it follows that parameter as soon as the value list
			/// changes.
			/// </summary>
			public override bool Visible
			{
				get
				{
					// 0x80 and 0xC0 are option keys 2 and 3 of Var_RueckmeldungObjectType
					// (Text_1Byte_0_100_Percent and Text_1Byte_0_255) shifted left by 6, the
					// bittype-shift of Par_RueckmeldungObjectType, whose mask 192 is 0xC0.
					// Example: key 2 << 6 = 128 = 0x80. For 0x00 and 0x40 this returns false.
					if (	ParameterValueList.List["Par_RueckmeldungObjectType"] == 0x00000080 ||
							ParameterValueList.List["Par_RueckmeldungObjectType"] == 0x000000C0 )
						return true;
					else
						return false;
				}
			}
			
			
			/// <summary>
			/// Builds the 8-bit feedback object with its fixed settings.
			/// </summary>
			public static App_CtrlDimmerSlider.Obj_WertRueckmeldung Create()
			{
				App_CtrlDimmerSlider.Obj_WertRueckmeldung obj_WertRueckmeldung = new App_CtrlDimmerSlider.Obj_WertRueckmeldung();
				// Of the four objects, only this one is initialized as downloadable. Like
				// Obj_Rueckmeldung, it is not readable over the bus. Its EIS argument 0 equals its
				// array position, and the other three objects keep the same pairing.
				obj_WertRueckmeldung.Initialize(	ResourceFactory.RManager.GetString("Text_Rueckmeldung"),	// [Multilingual] Objekttext
													0,							// Objektnummer im Array
													0,							// Objektnummer für den DALDEFEN
													ObjectMemoryLocation.RAM,	// Objekt im EEPROM oder im RAM
													true,						// Spontane Übertragung
													false,						// Abfrage über Bus
													true,						// 1. Priorität niederwertig
													true,						// Downloadbar
													0,							// EIS-Parameter (z.Z. nur ComObject[0].FunkInformation[0])
													ObjectType._8BIT_UNSIGNED_,	// Objekttyp
													new Guid("3A073D39-E183-47FD-A495-8838CC2A8AB1")// eindeutige GUID
												);
				return obj_WertRueckmeldung;
			}
			#endregion
		}

		/// <summary>
		/// 1-bit switching object at array position 1. It does not override Visible, so, unlike the
		/// two feedback objects, no parameter value in this class hides it.
		/// </summary>
		[Serializable()]
		[Object("D0A837E8-251A-4032-96D2-D0E67C763254", Conditional=false)]															// Neues Kommunikationsobjekt
		public class Obj_Schalten : ProdObject
		{
			#region Konstruktor

			Obj_Schalten()
			{}
			#endregion
			#region Public methods
			
			/// <summary>
			/// Builds the switching object.
			/// </summary>
			public static App_CtrlDimmerSlider.Obj_Schalten Create()
			{
				App_CtrlDimmerSlider.Obj_Schalten obj_Schalten = new App_CtrlDimmerSlider.Obj_Schalten();
				// Uses the same RAM, spontaneous and priority settings as the other objects, but
				// is readable over the bus and not downloadable. The EIS argument 1 again matches
				// its array position.
				obj_Schalten.Initialize(	ResourceFactory.RManager.GetString("Text_Schalten"),		// [Multilingual] Objekttext
											1,							// Objektnummer im Array
											0,							// Objektnummer für den DALDEFEN
											ObjectMemoryLocation.RAM,	// Objekt im EEPROM oder im RAM
											true,						// Spontane Übertragung
											true,						// Abfrage über Bus
											true,						// 1. Priorität niederwertig
											false,						// Downloadbar
											1,							// EIS-Parameter (z.Z. nur ComObject[0].FunkInformation[0])
											ObjectType._1BIT_UNSIGNED_,	// Objekttyp
											new Guid("D0A837E8-251A-4032-96D2-D0E67C763254")	// eindeutige GUID
										);
				return obj_Schalten;
			}
			#endregion
		}

		/// <summary>
		/// 8-bit value object at array position 2, named from Text_Wert. Like Obj_Schalten, it has
		/// no Visible override and is readable over the bus.
		/// </summary>
		[Serializable()]
		[Object("9099019A-E408-4D00-9264-918DAA4F3074", Conditional=false)]															// Neues Kommunikationsobjekt
		public class Obj_Dimmen : ProdObject
		{
			#region Konstruktor
			Obj_Dimmen()
			{}
			#endregion
			#region Public methods
			
			/// <summary>
			/// Builds the value object.
			/// </summary>
			public static App_CtrlDimmerSlider.Obj_Dimmen Create()
			{
				App_CtrlDimmerSlider.Obj_Dimmen obj_Dimmen = new App_CtrlDimmerSlider.Obj_Dimmen();
				// Has the same 8-bit unsigned type as Obj_WertRueckmeldung. The two differ in
				// array position, bus reading and the download flag.
				obj_Dimmen.Initialize(	ResourceFactory.RManager.GetString("Text_Wert"),			// [Multilingual] Objekttext
										2,							// Objektnummer im Array
										0,							// Objektnummer für den DALDEFEN
										ObjectMemoryLocation.RAM,	// Objekt im EEPROM oder im RAM
										true,						// Spontane Übertragung
										true,						// Abfrage über Bus
										true,						// 1. Priorität niederwertig
										false,						// Downloadbar
										2,							// EIS-Parameter (z.Z. nur ComObject[0].FunkInformation[0])
										ObjectType._8BIT_UNSIGNED_,	// Objekttyp
										new Guid("9099019A-E408-4D00-9264-918DAA4F3074")	// eindeutige GUID
									);

				return obj_Dimmen;

			}
			#endregion
		}


		/// <summary>
		/// 1-bit feedback object at array position 3. It is the counterpart of Obj_WertRueckmeldung
		/// for the one-bit feedback choice and shares its name resource.
		/// </summary>
		[Serializable()]
		[Object("57850D96-CCE8-4454-B0EA-A8B7E131C16B", Conditional=false)]															// Neues Kommunikationsobjekt
		public class Obj_Rueckmeldung : ProdObject
		{
			#region Konstruktor

			Obj_Rueckmeldung()
			{}
			#endregion
			#region Public methods

			/// <summary>
			/// Read again on every access, like the other Visible override, so it follows the
			/// current feedback-type value.
			/// </summary>
			public override bool Visible
			{
				get
				{
					// 0x40 is option key 1 (Text_1Bit) of Var_RueckmeldungObjectType shifted left
					// by 6. Only that value shows this object. With 0x00 neither feedback object
					// is visible; with 0x80 or 0xC0 Obj_WertRueckmeldung is visible instead.
					if	(	ParameterValueList.List["Par_RueckmeldungObjectType"] == 0x00000040 )
						return true;
					else
						return false;
				}
			}
			
			
			/// <summary>
			/// Builds the 1-bit feedback object and then sets its extra flags.
			/// </summary>
			public static App_CtrlDimmerSlider.Obj_Rueckmeldung Create()
			{
				App_CtrlDimmerSlider.Obj_Rueckmeldung obj_Rueckmeldung = new App_CtrlDimmerSlider.Obj_Rueckmeldung();
				// The 1-bit type matches the one-bit feedback choice that makes it visible. It is
				// not readable over the bus and not downloadable.
				obj_Rueckmeldung.Initialize(ResourceFactory.RManager.GetString("Text_Rueckmeldung"),		// [Multilingual] Objekttext
											3,							// Objektnummer im Array
											0,							// Objektnummer für den DALDEFEN
											ObjectMemoryLocation.RAM,	// Objekt im EEPROM oder im RAM
											true,						// Spontane Übertragung
											false,						// Abfrage über Bus
											true,						// 1. Priorität niederwertig
											false,						// Downloadbar
											3,							// EIS-Parameter (z.Z. nur ComObject[0].FunkInformation[0])
											ObjectType._1BIT_UNSIGNED_,	// Objekttyp
											new Guid("57850D96-CCE8-4454-B0EA-A8B7E131C16B")	// eindeutige GUID
										);
				
				// Runs after Initialize on the finished object. It is the only object in this
				// class that calls InitializeDALDEFENFlags, passing true followed by three false
				// values.
				obj_Rueckmeldung.InitializeDALDEFENFlags(true, false, false, false);
				return obj_Rueckmeldung;
			}
			#endregion
		}

		#endregion
	//------------------------------------------------------------------------------------------------------------------------------
		#region Parameter-Klassen

	//------------------------------------------------------------------------------------------------------------------------------
		#region [channel]

		/// <summary>
		/// dummy
		/// </summary>
		[Serializable]
		[Parameter("408CA1B9-1FCD-4FFD-A410-A381EF563760", Conditional=false)]																			// Neuer Parameter
		public class Par_DimmerSlider : Parameter
		{
			#region Konstruktur

			/// <summary>
			/// Unnamed bit field in byte 5. In this class the first argument, labelled big endian,
			/// behaves as a byte position. Together with the occurrence counts, the positions line
			/// up without overlap: 6 + 118 = 124, 124 + 16 = 140, 190 + 28 = 218. Mask 4 with shift
			/// 2 is bit 2.
			/// </summary>
			Par_DimmerSlider()
			{}
			#endregion
			#region Public methods

			public static Par_DimmerSlider Create()
			{
				Par_DimmerSlider par_DimmerSlider = new Par_DimmerSlider();
				// The 4 in the imageAccessType slot equals 1 << 2, the one bit that mask 4 covers.
				// It has no name, condition variable or dynamic table offset.
				par_DimmerSlider.Initialize(	5,												// big endian
											   	AddrAttribute.Eis5,								// Data located in Parameter-Table	
											   	(uint) 1,										// Occurence
												(uint) 4,										// Bittype
												(byte) 2,										// bittype-shift
												(byte) 4,										// imageAccessType
												ParamType.UnsignedByte,						// globalType
												null,											// name
												null,											// conditionVariableName
												(byte) 0,										// dynTabOffset
												(uint) 0,										// size
												false,
												new Guid("408CA1B9-1FCD-4FFD-A410-A381EF563760")	// eindeutige GUID
											);
				return par_DimmerSlider;
			}
			#endregion
		}


		/// <summary>
		/// Typ: signed oder unsigned
		/// </summary>
		[Serializable]
		[Parameter("AEC0AB56-8A25-4A2A-B500-105FBD47DB04", Conditional=false)]																			// Neuer Parameter
		public class Par_SignedUnsigned : Parameter
		{
			#region Konstruktur

			/// <summary>
			/// Second unnamed bit field in byte 5: mask 2 with shift 1, which is bit 1. This mask
			/// and Par_DimmerSlider's mask 4 do not overlap, so both fit in the same byte.
			/// </summary>
			Par_SignedUnsigned()
			{}

			public static Par_SignedUnsigned Create()
			{
				Par_SignedUnsigned par_SignedUnsigned = new Par_SignedUnsigned();
				// The 2 in the imageAccessType slot is 1 << 1, the single bit that mask 2 covers.
				// Like Par_DimmerSlider, it carries no name, condition variable or dynamic table
				// offset.
				par_SignedUnsigned.Initialize(	5,												// big endian
											   	AddrAttribute.Eis5,								// Data located in Parameter-Table	
											   	(uint) 1,										// Occurence
												(uint) 2,										// Bittype
												(byte) 1,										// bittype-shift
												(byte) 2,										// imageAccessType
												ParamType.UnsignedByte,							// globalType
												null,											// name
												null,											// conditionVariableName
												(byte) 0,										// dynTabOffset
												(uint) 0,										// size
												false,
												new Guid("AEC0AB56-8A25-4A2A-B500-105FBD47DB04")	// eindeutige GUID
											);
				return par_SignedUnsigned;
			}
			#endregion
		}


		/// <summary>
		/// Editable button text at position 6 with occurrence 118, covering bytes 6 to 123. It ends
		/// exactly where the left label slot at 124 starts. It uses Var_String40 and dynamic table
		/// offset 1.
		/// </summary>
		[Serializable]
		[Parameter("2BA24BB9-7B86-4251-97F1-58245E0A5F68", Conditional=false)]																			// Neuer Parameter
		public class Par_CtrlButtonName : Parameter
		{
			#region Konstruktor
			Par_CtrlButtonName()
			{}
			#endregion
			#region Public methods

			/// <summary>
			/// Builds the text parameter and then gives it a preset string.
			/// </summary>
			public static Par_CtrlButtonName Create()
			{
				Par_CtrlButtonName par_CtrlButtonName = new Par_CtrlButtonName();
				par_CtrlButtonName.Initialize(	(uint) 6,												// big endian
												AddrAttribute.Eis5,										// Data located in Memory	
												118,													// Occurence
												(uint) 0,												// Bittype
												(byte) 0,												// bittype-shift
												(byte) 0,												// imageAccessType
												ParamType.Text,											// globalType
												ResourceFactory.RManager.GetString("Text_ButtonName"),	// name
												"Var_String40",											// conditionVariableName
												(byte) 1,												// dynTabOffset
												(uint) 0,												// size
												true,
												new Guid("2BA24BB9-7B86-4251-97F1-58245E0A5F68") 		// eindeutige GUID
											);
				// The preset text is looked up under Text_TextInBrackets when Create runs and
				// assigned after Initialize.
				par_CtrlButtonName.StringValue = ResourceFactory.RManager.GetString("Text_TextInBrackets");
				return par_CtrlButtonName;
			}
			#endregion
		}



		/// <summary>
		/// One named byte at position 4, with dynamic table offset 2 and Var_DialogButtonType as
		/// its condition variable.
		/// </summary>
		[Serializable]
		[Parameter("30452E5A-A12D-438A-A31D-09AF7ECF2BB0", Conditional=false)]																			// Neuer Parameter
		public class Par_Bedienung : Parameter
		{
			#region Konstruktor

			Par_Bedienung()
			{}
			#endregion
			#region Public methods

			public static Par_Bedienung Create()
			{
				Par_Bedienung par_Bedienung = new Par_Bedienung();
				// The 50 in the imageAccessType slot equals 0x32, the only key defined in
				// Var_DialogButtonType. So the value in that slot is the one option this variable
				// lists.
				par_Bedienung.Initialize(	(uint) 4,												// big endian
											AddrAttribute.Eis5,										// Data located in Memory	
											1,													// Occurence
											(uint) 119,												// Bittype
											(byte) 0,												// bittype-shift
											(byte) 50,												// imageAccessType
											ParamType.UnsignedByte,									// globalType
											ResourceFactory.RManager.GetString("Text_Bedienung"),	// name
											"Var_DialogButtonType",									// conditionVariableName
											(byte) 2,												// dynTabOffset
											(uint) 0,												// size
											false,
											new Guid("30452E5A-A12D-438A-A31D-09AF7ECF2BB0")		// eindeutige GUID
										);
				return par_Bedienung;
			}
			#endregion
		}





		/// <summary>
		/// Bit 2 of byte 246. That byte packs six fields: mask 1 (Par_ButtonTypeText/Bitmap), 2
		/// (Par_StateTypeText/Bitmap), 4 (this one), 8 (Par_DoubleFold), 48 (Par_Verhalten) and 192
		/// (Par_RueckmeldungObjectType). These add up to 255 with no overlap, so the byte has no
		/// free bit left.
		/// </summary>
		[Serializable]
		[Parameter("21689585-39FE-482E-A5E6-46E93554F0DB", Conditional=false)]																			// Neuer Parameter
		public class Par_EnableTouch : Parameter
		{
			#region Konstruktur

			Par_EnableTouch()
			{}
			public static Par_EnableTouch Create()
			{
				Par_EnableTouch par_EnableTouch = new Par_EnableTouch();
				// Mask 4 with shift 2 and 4 in the imageAccessType slot: the same bit-2 pattern
				// used in byte 5 by Par_DimmerSlider.
				par_EnableTouch.Initialize(	(uint) 246,													// big endian
											   	AddrAttribute.Eis5,										// Data located in Parameter-Table	
											   	(uint) 1,												// Occurence
												(uint) 4,												// Bittype
												(byte) 2,												// bittype-shift
												(byte) 4,												// imageAccessType
												ParamType.UnsignedByte,									// globalType
												null,													// name
												null,													// conditionVariableName
												(byte) 0,												// dynTabOffset
												(uint) 0,												// size
												false,
												new Guid("21689585-39FE-482E-A5E6-46E93554F0DB")		// eindeutige GUID
											);
				return par_EnableTouch;
			}
			#endregion
		}



		/// <summary>
		/// Bit 3 of byte 246: mask 8, shift 3. It is unnamed and has no condition variable.
		/// </summary>
		[Serializable]
		[Parameter("850DB136-620B-4ED7-8E73-5D16B4206E2C", Conditional=false)]																			// Neuer Parameter
		public class Par_DoubleFold : Parameter
		{
			#region Konstruktur

			Par_DoubleFold()
			{}
			public static Par_DoubleFold Create()
			{
				Par_DoubleFold par_DoubleFold = new Par_DoubleFold();
				// The 8 in the imageAccessType slot is 1 << 3, the one bit that mask 8 covers.
				par_DoubleFold.Initialize(	(uint) 246,													// big endian
											   	AddrAttribute.Eis5,										// Data located in Parameter-Table	
											   	(uint) 1,												// Occurence
												(uint) 8,												// Bittype
												(byte) 3,												// bittype-shift
												(byte) 8,												// imageAccessType
												ParamType.UnsignedByte,									// globalType
												null,													// name
												null,													// conditionVariableName
												(byte) 0,												// dynTabOffset
												(uint) 0,												// size
												false,
												new Guid("850DB136-620B-4ED7-8E73-5D16B4206E2C")		// eindeutige GUID
											);
				return par_DoubleFold;
			}
			#endregion
		}



		/// <summary>
		/// Named behaviour choice in bits 4 and 5 of byte 246 (mask 48 = 0x30, shift 4), with
		/// Var_Verhalten as its option list and dynamic table offset 3. Shifting keys 0..3 by 4
		/// gives 0x00, 0x10, 0x20 and 0x30, the values the CanCreate methods test.
		/// </summary>
		[Serializable]
		[Parameter("1770AA48-D327-4ED9-A3ED-E73095924B07", Conditional=false)]																			// Neuer Parameter
		public class Par_Verhalten : Parameter
		{
			#region Konstruktor

			Par_Verhalten()
			{}
			
			#endregion
			#region Public methods

			public static Par_Verhalten Create()
			{
				Par_Verhalten par_Verhalten = new Par_Verhalten();
				// The 16 in the imageAccessType slot is 0x10, which is key 1 shifted left by 4.
				// The label and state classes treat 0x00/0x20 as one group and 0x10/0x30 as the
				// other; within each group the values differ only in bit 0x20.
				par_Verhalten.Initialize(	(uint) 246,														// big endian
											AddrAttribute.Eis5,												// Data located in Parameter-Table	
											(uint) 1,														// Occurence
											(uint) 48,														// Bittype
											(byte) 4,														// bittype-shift
											(byte) 16,														// imageAccessType
											ParamType.UnsignedByte,											// globalType
											ResourceFactory.RManager.GetString("Text_Verhalten"),			// name
											"Var_Verhalten",												// conditionVariableName
											(byte) 3,														// dynTabOffset
											(uint) 0,														// size
											true,
											new Guid("1770AA48-D327-4ED9-A3ED-E73095924B07")				// eindeutige GUID
										);
				return par_Verhalten;
			}
			#endregion
		}
	//------------------------------------------------------------------------------------------------------------------------------
		#region Parameter für Dimmer und Jalousie

		[Serializable]
		[Parameter("30240CEF-2751-4C7D-8D4B-1765B5A7E37F", Conditional=false)]																			// Neuer Parameter
		public class Par_Wert_0_100Min : Parameter
		{
			#region Konstruktur
			/// <summary>
			/// Four XByte values at positions 156 to 159 with mask 4294967295, which is 0xFFFFFFFF
			/// and keeps all 32 bits. It is unnamed and uses Var_UnsignedByte. Par_Wert_0_100Max
			/// follows directly at 160.
			/// </summary>
			Par_Wert_0_100Min()
			{}
			#endregion
			#region Public methods

			public static Par_Wert_0_100Min Create()
			{
				Par_Wert_0_100Min par_Wert_0_100Min = new Par_Wert_0_100Min();
				// The imageAccessType slot holds 0 here, whereas the matching maximum parameter
				// holds 100.
				par_Wert_0_100Min.Initialize(	(uint) 156,													// big endian
												AddrAttribute.Eis5,											// Data located in Memory	
												4,															// Occurence
												(uint) 4294967295,											// Bittype
												(byte) 0,													// bittype-shift
												(byte) 0,													// imageAccessType
												ParamType.XByte,											// globalType
												null,														// name
												"Var_UnsignedByte",											// conditionVariableName
												(byte) 0,													// dynTabOffset
												(uint) 0,													// size
												false,
												new Guid("30240CEF-2751-4C7D-8D4B-1765B5A7E37F")			// eindeutige GUID
											);
				return par_Wert_0_100Min;
			}
			#endregion
		}

		/// <summary>
		/// Same shape as Par_Wert_0_100Min, one block further on at 160 to 163, ending where
		/// Par_Percent begins at 164.
		/// </summary>
		[Serializable]
		[Parameter("2FD16993-6D4C-4EAC-86DA-B81111E26242", Conditional=false)]																			// Neuer Parameter
		public class Par_Wert_0_100Max : Parameter
		{
			#region Konstruktur
			Par_Wert_0_100Max()
			{}
			#endregion
			#region Public methods

			public static Par_Wert_0_100Max Create()
			{
				Par_Wert_0_100Max par_Wert_0_100Max = new Par_Wert_0_100Max();
				// Differs from the minimum parameter only in its position, its GUID and the 100 in
				// the imageAccessType slot.
				par_Wert_0_100Max.Initialize(	(uint) 160,													// big endian
												AddrAttribute.Eis5,											// Data located in Memory	
												4,															// Occurence
												(uint) 4294967295,											// Bittype
												(byte) 0,													// bittype-shift
												(byte) 100,													// imageAccessType
												ParamType.XByte,											// globalType
												null,														// name
												"Var_UnsignedByte",											// conditionVariableName
												(byte) 0,													// dynTabOffset
												(uint) 0,													// size
												false,
												new Guid("2FD16993-6D4C-4EAC-86DA-B81111E26242")			// eindeutige GUID
											);
				return par_Wert_0_100Max;
			}
			#endregion
		}
		#endregion
		#region Parameter für Dimmer

		/// <summary>
		/// Four more XByte values, at 181 to 184, right after the one-byte step width at 180. The
		/// imageAccessType slot holds 0.
		/// </summary>
		[Serializable]
		[Parameter("5CD1E6E8-ECCC-40F3-8576-6A2EA5260987", Conditional=false)]																			// Neuer Parameter
		public class Par_Wert_0_100ObjMin : Parameter
		{
			#region Konstruktur
			Par_Wert_0_100ObjMin()
			{}
			#endregion
			#region Public methods

			public static Par_Wert_0_100ObjMin Create()
			{
				Par_Wert_0_100ObjMin par_Wert_0_100ObjMin = new Par_Wert_0_100ObjMin();
				par_Wert_0_100ObjMin.Initialize(	(uint) 181,													// big endian
													AddrAttribute.Eis5,											// Data located in Memory	
													4,															// Occurence
													(uint) 4294967295,											// Bittype
													(byte) 0,													// bittype-shift
													(byte) 0,													// imageAccessType
													ParamType.XByte,											// globalType
													null,														// name
													"Var_UnsignedByte",											// conditionVariableName
													(byte) 0,													// dynTabOffset
													(uint) 0,													// size
													false,
													new Guid("5CD1E6E8-ECCC-40F3-8576-6A2EA5260987")			// eindeutige GUID
												);
				return par_Wert_0_100ObjMin;
			}
			#endregion
		}

		/// <summary>
		/// Four XByte values at 185 to 188, before the state texts that start at 190. The
		/// imageAccessType slot holds 255.
		/// </summary>
		[Serializable]
		[Parameter("6A944A30-19D0-4C69-921B-C7EE60E2A411", Conditional=false)]																			// Neuer Parameter
		public class Par_Wert_0_100ObjMax : Parameter
		{
			#region Konstruktur
			Par_Wert_0_100ObjMax()
			{}
			#endregion
			#region Public methods
			public static Par_Wert_0_100ObjMax Create()
			{
				Par_Wert_0_100ObjMax par_Wert_0_100ObjMax = new Par_Wert_0_100ObjMax();
				par_Wert_0_100ObjMax.Initialize(	(uint) 185,													// big endian
													AddrAttribute.Eis5,											// Data located in Memory	
													4,															// Occurence
													(uint) 4294967295,											// Bittype
													(byte) 0,													// bittype-shift
													(byte) 255,													// imageAccessType
													ParamType.XByte,											// globalType
													null,														// name
													"Var_UnsignedByte",											// conditionVariableName
													(byte) 0,													// dynTabOffset
													(uint) 0,													// size
													false,
													new Guid("6A944A30-19D0-4C69-921B-C7EE60E2A411")			// eindeutige GUID
												);
				return par_Wert_0_100ObjMax;
			}
			#endregion
		}
		#endregion

		#region Par Percent

		/// <summary>
		/// Unnamed text at 164 with occurrence 16, covering 164 to 179, just before
		/// Par_Schrittweite_0_100 at 180. It uses Var_String5.
		/// </summary>
		[Serializable]
		[Parameter("13F6C0D9-C3B8-49FD-BFE2-3B37537FF976", Conditional=false)]																			// Neuer Parameter
		public class Par_Percent : Parameter
		{
			#region Konstruktor
			Par_Percent()
			{}
			#endregion
			#region Public methods
			public static Par_Percent Create()
			{
				Par_Percent par_Percent = new Par_Percent();
				par_Percent.Initialize(	(uint) 164,														// big endian
										AddrAttribute.Eis5,												// Data located in Memory	
										16,																// Occurence
										(uint) 0,														// Bittype
										(byte) 0,														// bittype-shift
										(byte) 0,														// imageAccessType
										ParamType.Text,													// globalType
										null,															// name
										"Var_String5",													// conditionVariableName
										(byte) 0,														// dynTabOffset
										(uint) 0,														// size
										false,
										new Guid("13F6C0D9-C3B8-49FD-BFE2-3B37537FF976")				// eindeutige GUID
									);
				// The preset string is looked up under Text_% and assigned after Initialize, as
				// with the other preset texts.
				par_Percent.StringValue = ResourceFactory.RManager.GetString("Text_%");
				return par_Percent;
			}
			#endregion
		}
		#endregion
		#region Par Schrittweite

		/// <summary>
		/// Named one-byte step width at 180, with mask 255 covering the whole byte,
		/// Var_Schrittweite_0_100 as its option list and dynamic table offset 11.
		/// </summary>
		[Serializable]
		[Parameter("58D6D62E-A09A-4094-A4F1-65684649985B", Conditional=false)]																			// Neuer Parameter
		public class Par_Schrittweite_0_100 : Parameter
		{
			#region Konstruktur
			Par_Schrittweite_0_100()
			{}
			#endregion
			#region Public methods
			public static Par_Schrittweite_0_100 Create()
			{
				Par_Schrittweite_0_100 par_Schrittweite_0_100 = new Par_Schrittweite_0_100();
				// The option keys of Var_Schrittweite_0_100 are 100, 20, 10 and 5. The 255 in the
				// imageAccessType slot is passed as given.
				par_Schrittweite_0_100.Initialize(	(uint) 180,														// big endian
													AddrAttribute.Eis5,												// Data located in Memory	
													1,																// Occurence
													(uint) 255,														// Bittype
													(byte) 0,														// bittype-shift
													(byte) 255,														// imageAccessType
													ParamType.UnsignedByte,											// globalType
													ResourceFactory.RManager.GetString("Text_Schrittweite"),		// name
													"Var_Schrittweite_0_100",										// conditionVariableName
													(byte) 11,														// dynTabOffset
													(uint) 0,														// size
													false,
													new Guid("58D6D62E-A09A-4094-A4F1-65684649985B")				// eindeutige GUID
												);
				return par_Schrittweite_0_100;
			}
			#endregion
		}
		#endregion
	//------------------------------------------------------------------------------------------------------------------------------
		#region Parameter für Statusanzeige

		[Serializable]
		[Parameter("2FDAA7CF-27D1-49D7-BC0F-60153B9CB1C9", Conditional=false)]																			// Neuer Parameter
		public class Par_SchaltflaechenBeschriftung : Parameter
		{
			#region Konstruktor
			/// <summary>
			/// Hidden selector for the button labels, read through ParamAccess at position 0. Mask
			/// 3 gives values 0 to 3, and the nested classes act on them: 0 selects the ...Text...
			/// classes, 1 the ...Symbol... classes, 2 the ...UserSymbol... classes, and 3 the
			/// _Blue, _Light and _Black variants, chosen further by Helper.IconStyleValue. It uses
			/// dynamic table offset 4.
			/// </summary>
			Par_SchaltflaechenBeschriftung()
			{}
			#endregion
			#region Public methods
			
			public static Par_SchaltflaechenBeschriftung Create()
			{
				Par_SchaltflaechenBeschriftung par_SchaltflaechenBeschriftung = new Par_SchaltflaechenBeschriftung();
				par_SchaltflaechenBeschriftung.Initialize(	(uint) 0,													// big endian
															AddrAttribute.ParamAccess,									// Data located in Memory	
															(uint) 1,													// Occurence
															(uint) 3,													// Bittype
															(byte) 0,													// bittype-shift
															(byte) 0,													// imageAccessType
															ParamType.UnsignedByte,										// globalType
															ResourceFactory.RManager.GetString("Text_SchaltflaechenBeschriftung"),		// name
															"Var_ButtonTypeBitmap",										// conditionVariableName
															(byte) 4,													// dynTabOffset
															(uint) 0,													// size
															true,
															new Guid("2FDAA7CF-27D1-49D7-BC0F-60153B9CB1C9")			// eindeutige GUID
															);
				// Marked Versteckt after Initialize. Par_Schaltzustandsanzeige does the same for
				// the state-display selector.
				par_SchaltflaechenBeschriftung.SubType = ParameterSubType.Versteckt;
				return par_SchaltflaechenBeschriftung;
			}

			/// <summary>
			/// Bit 0 of byte 246 (mask 1) with 0 in the imageAccessType slot, created when the
			/// label selector is 0. Like every class here marked Conditional=true, it carries a
			/// static CanCreate.
			/// </summary>
			[Serializable]
			[Parameter("DE69FA54-8393-487A-BEBB-8B9134B78596", Conditional=true)]																			// Neuer Parameter
			public class Par_ButtonTypeText : Parameter
			{
				#region Konstruktor
			
				Par_ButtonTypeText()
				{}
				#endregion
				#region Public methods
			
				/// <summary>
				/// True only when Par_SchaltflaechenBeschriftung is 0. Par_ButtonTypeBitmap tests
				/// the exact opposite, so for any selector value exactly one of the two passes.
				/// </summary>
				public static bool CanCreate()
				{
					if ( ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000000 )
						return true;
					else
						return false;
				}
				
				public static Par_ButtonTypeText Create()
				{
					Par_ButtonTypeText par_ButtonTypeText = new Par_ButtonTypeText();
					par_ButtonTypeText.Initialize(	(uint) 246,													// big endian
													AddrAttribute.Eis5,											// Data located in Memory	
													(uint) 1,													// Occurence
													(uint) 1,													// Bittype
													(byte) 0,													// bittype-shift
													(byte) 0,													// imageAccessType
													ParamType.UnsignedByte,										// globalType
													null,														// name
													null,														// conditionVariableName
													(byte) 0,													// dynTabOffset
													(uint) 0,													// size
													false,
													new Guid("DE69FA54-8393-487A-BEBB-8B9134B78596")			// eindeutige GUID
												);
					return par_ButtonTypeText;
				}
				#endregion
			}


			/// <summary>
			/// Same bit 0 of byte 246 as Par_ButtonTypeText, but with 1 in the imageAccessType
			/// slot, for selector values 1, 2 and 3.
			/// </summary>
			[Serializable]
			[Parameter("AAC8B1A1-5A70-4964-9774-C32F9FEA6ACD", Conditional=true)]																			// Neuer Parameter
			public class Par_ButtonTypeBitmap : Parameter
			{
				#region Konstruktor
			
				Par_ButtonTypeBitmap()
				{}
				#endregion
				#region Public methods
			
				/// <summary>
				/// Complement of Par_ButtonTypeText's test: any nonzero value passes, including
				/// values the label classes do not handle.
				/// </summary>
				public static bool CanCreate()
				{
					if ( ParameterValueList.List["Par_SchaltflaechenBeschriftung"] != 0x00000000 )
						return true;
					else
						return false;
				}
				
				public static Par_ButtonTypeBitmap Create()
				{
					Par_ButtonTypeBitmap par_ButtonTypeBitmap = new Par_ButtonTypeBitmap();
					par_ButtonTypeBitmap.Initialize(	(uint) 246,													// big endian
														AddrAttribute.Eis5,											// Data located in Memory	
														(uint) 1,													// Occurence
														(uint) 1,													// Bittype
														(byte) 0,													// bittype-shift
														(byte) 1,													// imageAccessType
														ParamType.UnsignedByte,										// globalType
														null,														// name
														null,														// conditionVariableName
														(byte) 0,													// dynTabOffset
														(uint) 0,													// size
														false,
														new Guid("AAC8B1A1-5A70-4964-9774-C32F9FEA6ACD")			// eindeutige GUID
													);
					return par_ButtonTypeBitmap;
				}
				#endregion
			}
			#region textLeft

			/// <summary>
			/// Text for the left label slot at 124 to 139 (occurrence 16, Var_String5), with
			/// dynamic table offset 5 and preset Text_Ein. Position 124 is shared by every
			/// left-label class below. For any pair of Par_Verhalten and selector values, their
			/// CanCreate tests let at most one of them through.
			/// </summary>
			[Serializable]
			[Parameter("29FDCE8C-AB40-47B8-86D7-146B0D38176F", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungTextLinksHellerEin : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungTextLinksHellerEin()
				{}
				#endregion
				#region Public methods
			
				/// <summary>
				/// 0x00 and 0x20 are Var_Verhalten keys 0 and 2 shifted left by 4; their option
				/// texts begin with Text_LinksHeller. The selector must also be 0.
				/// </summary>
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
								&&
								ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000000 
							)
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungTextLinksHellerEin Create()
				{
					Par_BeschriftungTextLinksHellerEin par_BeschriftungTextLinksHellerEin = new Par_BeschriftungTextLinksHellerEin();
					// 124 + 16 = 140, so this text ends exactly where the right label slot begins.
					par_BeschriftungTextLinksHellerEin.Initialize(	(uint) 124,													// big endian
																	AddrAttribute.Eis5,											// Data located in Memory	
																	(uint) 16,													// Occurence
																	(uint) 0,													// Bittype
																	(byte) 0,													// bittype-shift
																	(byte) 0,													// imageAccessType
																	ParamType.Text,												// globalType
																	ResourceFactory.RManager.GetString("Text_BeschriftungTextEinHeller"),	// name
																	"Var_String5",												// conditionVariableName
																	(byte) 5,													// dynTabOffset
																	(uint) 0,													// size
																	true,
																	new Guid("29FDCE8C-AB40-47B8-86D7-146B0D38176F")			// eindeutige GUID
																);
					par_BeschriftungTextLinksHellerEin.StringValue = ResourceFactory.RManager.GetString("Text_Ein");
					return par_BeschriftungTextLinksHellerEin;
				}
				#endregion
			}


			/// <summary>
			/// Right-slot counterpart at 140 to 155, for Par_Verhalten 0x10 or 0x30 (keys 1 and 3,
			/// whose texts begin with Text_LinksDunkler) and selector 0. It has the same dynamic
			/// table offset 5 and preset Text_Ein as the left class, which can never exist at the
			/// same time.
			/// </summary>
			[Serializable]
			[Parameter("7F226FA0-B396-47A2-B3B9-011600971325", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungTextRectsHellerEin : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungTextRectsHellerEin()
				{}
				#endregion
				#region Public methods
			
				/// <summary>
				/// Example: key 3 &lt;&lt; 4 = 0x30 passes, key 2 &lt;&lt; 4 = 0x20 does not, so
				/// behaviour 2 keeps this text on the left.
				/// </summary>
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
								&&
								ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000000 
							)
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungTextRectsHellerEin Create()
				{
					Par_BeschriftungTextRectsHellerEin par_BeschriftungTextRectsHellerEin = new Par_BeschriftungTextRectsHellerEin();
					par_BeschriftungTextRectsHellerEin.Initialize(	(uint) 140,													// big endian
																	AddrAttribute.Eis5,											// Data located in Memory	
																	(uint) 16,													// Occurence
																	(uint) 0,													// Bittype
																	(byte) 0,													// bittype-shift
																	(byte) 0,													// imageAccessType
																	ParamType.Text,												// globalType
																	ResourceFactory.RManager.GetString("Text_BeschriftungTextEinHeller"),	// name
																	"Var_String5",												// conditionVariableName
																	(byte) 5,													// dynTabOffset
																	(uint) 0,													// size
																	true,
																	new Guid("7F226FA0-B396-47A2-B3B9-011600971325")			// eindeutige GUID
																);
					par_BeschriftungTextRectsHellerEin.StringValue = ResourceFactory.RManager.GetString("Text_Ein");
					return par_BeschriftungTextRectsHellerEin;
				}
				#endregion
			}


			/// <summary>
			/// Fills the left slot at 124 with the DunklerAus text when Par_Verhalten is 0x10 or
			/// 0x30 and the selector is 0. That is exactly when the HellerEin text moves to the
			/// right slot. It uses dynamic table offset 6 and preset Text_Aus.
			/// </summary>
			[Serializable]
			[Parameter("D466BCBF-2AFB-441A-8E36-2E98AFCAC0F0", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungTestLinksDunklerAus : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungTestLinksDunklerAus()
				{}
				#endregion
				#region Public methods
			
				/// <summary>
				/// Same test as Par_BeschriftungTextRectsHellerEin, so these two are created
				/// together and fill both slots.
				/// </summary>
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
								&&
								ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000000
							)
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungTestLinksDunklerAus Create()
				{
					Par_BeschriftungTestLinksDunklerAus par_BeschriftungTestLinksDunklerAus = new Par_BeschriftungTestLinksDunklerAus();
					par_BeschriftungTestLinksDunklerAus.Initialize(	(uint) 124,													// big endian
																	AddrAttribute.Eis5,											// Data located in Memory	
																	(uint) 16,													// Occurence
																	(uint) 0,													// Bittype
																	(byte) 0,													// bittype-shift
																	(byte) 0,													// imageAccessType
																	ParamType.Text,												// globalType
																	ResourceFactory.RManager.GetString("Text_BeschriftungTextAusDunkler"),	// name
																	"Var_String5",												// conditionVariableName
																	(byte) 6,													// dynTabOffset
																	(uint) 0,													// size
																	true,
																	new Guid("D466BCBF-2AFB-441A-8E36-2E98AFCAC0F0")			// eindeutige GUID
																);
					par_BeschriftungTestLinksDunklerAus.StringValue = ResourceFactory.RManager.GetString("Text_Aus");
					return par_BeschriftungTestLinksDunklerAus;
				}
				#endregion
			}


			/// <summary>
			/// Right slot at 140 for Par_Verhalten 0x00 or 0x20 with selector 0, the mirror of
			/// Par_BeschriftungTestLinksDunklerAus. Together with
			/// Par_BeschriftungTextLinksHellerEin it fills both slots for those two behaviours.
			/// </summary>
			[Serializable]
			[Parameter("26D94ECA-5E86-4D78-8E3C-E4795D59D88F", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungTextRectsDunklerAus : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungTextRectsDunklerAus()
				{}
				#endregion
				#region Public methods
			
				/// <summary>
				/// Same test as Par_BeschriftungTextLinksHellerEin. The two therefore always appear
				/// as a pair, one at 124 and one at 140.
				/// </summary>
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
								&&
								ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000000
							)
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungTextRectsDunklerAus Create()
				{
					Par_BeschriftungTextRectsDunklerAus par_BeschriftungTextRectsDunklerAus = new Par_BeschriftungTextRectsDunklerAus();
					par_BeschriftungTextRectsDunklerAus.Initialize(	(uint) 140,													// big endian
																	AddrAttribute.Eis5,											// Data located in Memory	
																	(uint) 16,													// Occurence
																	(uint) 0,													// Bittype
																	(byte) 0,													// bittype-shift
																	(byte) 0,													// imageAccessType
																	ParamType.Text,												// globalType
																	ResourceFactory.RManager.GetString("Text_BeschriftungTextAusDunkler"),	// name
																	"Var_String5",												// conditionVariableName
																	(byte) 6,													// dynTabOffset
																	(uint) 0,													// size
																	true,
																	new Guid("26D94ECA-5E86-4D78-8E3C-E4795D59D88F")			// eindeutige GUID
																);
					par_BeschriftungTextRectsDunklerAus.StringValue = ResourceFactory.RManager.GetString("Text_Aus");
					return par_BeschriftungTextRectsDunklerAus;
				}
				#endregion
			}
			#endregion
			#region symbolLeft 

			/// <summary>
			/// Symbol for the left slot at 124, created when the selector is 1 and Par_Verhalten is
			/// 0x00 or 0x20. It is one BitMap12Bits value with mask 255, condition variable
			/// Var_SymbolDimmer, dynamic table offset 7 and 28 in the imageAccessType slot. It sets
			/// no SubType.
			/// </summary>
			[Serializable]
			[Parameter("46DEAB01-A918-4EF1-A13C-F876E497C62A", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungSymbolLinksHellerEin : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungSymbolLinksHellerEin()
				{}
				#endregion
				#region Public methods
			
				/// <summary>
				/// Same behaviour test as the left HellerEin text, but it requires selector 1, so
				/// the text and symbol never share position 124.
				/// </summary>
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
							&&
							ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000001
						)
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungSymbolLinksHellerEin Create()
				{
					Par_BeschriftungSymbolLinksHellerEin par_BeschriftungSymbolLinksHellerEin = new Par_BeschriftungSymbolLinksHellerEin();
					par_BeschriftungSymbolLinksHellerEin.Initialize(	(uint) 124,													// big endian
																		AddrAttribute.Eis5,											// Data located in Memory	
																		(uint) 1,													// Occurence
																		(uint) 255,													// Bittype
																		(byte) 0,													// bittype-shift
																		(byte) 28,													// imageAccessType
																		ParamType.BitMap12Bits,										// globalType
																		ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin"),	// name
																		"Var_SymbolDimmer",											// conditionVariableName
																		(byte) 7,													// dynTabOffset
																		(uint) 0,													// size
																		true,
																		new Guid("46DEAB01-A918-4EF1-A13C-F876E497C62A")			// eindeutige GUID
																	);
					return par_BeschriftungSymbolLinksHellerEin;
				}
				#endregion
			}

			/// <summary>
			/// Variant for selector 3 when Helper.IconStyleValue is 1. It uses the same slot 124
			/// and offset 7 as the selector-1 symbol, but the Var_SymbolBlueSwitch list, the
			/// _Manufacturer name resource, 74 in the imageAccessType slot and SubType Stueck.
			/// </summary>
			[Serializable]
			[Parameter("87BCF8F9-AD01-4CB0-9983-6AAA70134DD4", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungSymbolLinksHellerEin_Blue : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungSymbolLinksHellerEin_Blue()
				{}
				#endregion
				#region Public methods
			
				/// <summary>
				/// With selector 3, Helper.IconStyleValue picks one of the _Blue, _Light and _Black
				/// variants. For any other IconStyleValue, no class in this group passes CanCreate
				/// for the left HellerEin slot.
				/// </summary>
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
							&&
							ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000003 && 
							Helper.IconStyleValue == 0x00000001
						)
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungSymbolLinksHellerEin_Blue Create()
				{
					Par_BeschriftungSymbolLinksHellerEin_Blue par_BeschriftungSymbolLinksHellerEin_Blue = new Par_BeschriftungSymbolLinksHellerEin_Blue();
					par_BeschriftungSymbolLinksHellerEin_Blue.Initialize(	(uint) 124,													// big endian
																			AddrAttribute.Eis5,											// Data located in Memory	
																			(uint) 1,													// Occurence
																			(uint) 255,													// Bittype
																			(byte) 0,													// bittype-shift
																			(byte) 74,													// imageAccessType
																			ParamType.BitMap12Bits,										// globalType
																			ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin_Manufacturer"),	// name
																			"Var_SymbolBlueSwitch",										// conditionVariableName
																			(byte) 7,													// dynTabOffset
																			(uint) 0,													// size
																			true,
																			new Guid("87BCF8F9-AD01-4CB0-9983-6AAA70134DD4")			// eindeutige GUID
																		);
					// Stueck is set after Initialize, and only on the icon-set variants. The
					// selector-1 symbol classes keep their default SubType.
					par_BeschriftungSymbolLinksHellerEin_Blue.SubType = ParameterSubType.Stueck;
					return par_BeschriftungSymbolLinksHellerEin_Blue;
				}
				#endregion
			}

			/// <summary>
			/// IconStyleValue 2 variant with Var_SymbolLightSwitch and 168 in the imageAccessType
			/// slot. Position, offset, name resource and SubType match the blue variant.
			/// </summary>
			[Serializable]
			[Parameter("B08B6948-2115-4537-AB1B-EA13FD2670F6", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungSymbolLinksHellerEin_Light : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungSymbolLinksHellerEin_Light()
				{}
				#endregion
				#region Public methods
			
				/// <summary>
				/// Differs from the blue variant's test only in comparing Helper.IconStyleValue
				/// with 2.
				/// </summary>
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
							&&
							ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000003 && 
							Helper.IconStyleValue == 0x00000002
						)
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungSymbolLinksHellerEin_Light Create()
				{
					Par_BeschriftungSymbolLinksHellerEin_Light par_BeschriftungSymbolLinksHellerEin_Light = new Par_BeschriftungSymbolLinksHellerEin_Light();
					par_BeschriftungSymbolLinksHellerEin_Light.Initialize(	(uint) 124,													// big endian
																			AddrAttribute.Eis5,											// Data located in Memory	
																			(uint) 1,													// Occurence
																			(uint) 255,													// Bittype
																			(byte) 0,													// bittype-shift
																			(byte) 168,													// imageAccessType
																			ParamType.BitMap12Bits,										// globalType
																			ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin_Manufacturer"),	// name
																			"Var_SymbolLightSwitch",									// conditionVariableName
																			(byte) 7,													// dynTabOffset
																			(uint) 0,													// size
																			true,
																			new Guid("B08B6948-2115-4537-AB1B-EA13FD2670F6")			// eindeutige GUID
																		);
					par_BeschriftungSymbolLinksHellerEin_Light.SubType = ParameterSubType.Stueck;
					return par_BeschriftungSymbolLinksHellerEin_Light;
				}
				#endregion
			}

			/// <summary>
			/// IconStyleValue 3 variant with Var_SymbolBlackSwitch, again at position 124 with
			/// dynamic table offset 7.
			/// </summary>
			[Serializable]
			[Parameter("4C004E1F-A3CC-4304-A8C8-B8B1C3994B23", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungSymbolLinksHellerEin_Black : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungSymbolLinksHellerEin_Black()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
							&&
							ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000003 && 
							Helper.IconStyleValue == 0x00000003
						)
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungSymbolLinksHellerEin_Black Create()
				{
					Par_BeschriftungSymbolLinksHellerEin_Black par_BeschriftungSymbolLinksHellerEin_Black = new Par_BeschriftungSymbolLinksHellerEin_Black();
					// 262 is passed without a (byte) cast because it is above 255. A (byte) cast
					// on that constant would not compile, so the Initialize parameter in this
					// position must be wider than byte.
					par_BeschriftungSymbolLinksHellerEin_Black.Initialize(	(uint) 124,													// big endian
																			AddrAttribute.Eis5,											// Data located in Memory	
																			(uint) 1,													// Occurence
																			(uint) 255,													// Bittype
																			(byte) 0,													// bittype-shift
																			262,														// imageAccessType
																			ParamType.BitMap12Bits,										// globalType
																			ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin_Manufacturer"),	// name
																			"Var_SymbolBlackSwitch",									// conditionVariableName
																			(byte) 7,													// dynTabOffset
																			(uint) 0,													// size
																			true,
																			new Guid("4C004E1F-A3CC-4304-A8C8-B8B1C3994B23")			// eindeutige GUID
																		);
					par_BeschriftungSymbolLinksHellerEin_Black.SubType = ParameterSubType.Stueck;
					return par_BeschriftungSymbolLinksHellerEin_Black;
				}
				#endregion
			}
			#endregion
			#region symbolRight


			/// <summary>
			/// Right slot at 140 with the same symbol settings as the left selector-1 class
			/// (Var_SymbolDimmer, offset 7, value 28). It is created for Par_Verhalten 0x10 or 0x30
			/// with selector 1.
			/// </summary>
			[Serializable]
			[Parameter("2E20B533-27EB-45C8-BC00-5E652914693C", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungSymbolRechtsHellerEin : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungSymbolRechtsHellerEin()
				{}
				#endregion
				#region Public methods
			
				/// <summary>
				/// The behaviour pair 0x10/0x30 is the one that sends the HellerEin content to the
				/// right slot in this label group.
				/// </summary>
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
							&&
							ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000001
						)
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungSymbolRechtsHellerEin Create()
				{
					Par_BeschriftungSymbolRechtsHellerEin par_BeschriftungSymbolRechtsHellerEin = new Par_BeschriftungSymbolRechtsHellerEin();
					par_BeschriftungSymbolRechtsHellerEin.Initialize(	(uint) 140,													// big endian
																		AddrAttribute.Eis5,											// Data located in Memory	
																		(uint) 1,													// Occurence
																		(uint) 255,													// Bittype
																		(byte) 0,													// bittype-shift
																		(byte) 28,													// imageAccessType
																		ParamType.BitMap12Bits,										// globalType
																		ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin"),	// name
																		"Var_SymbolDimmer",											// conditionVariableName
																		(byte) 7,													// dynTabOffset
																		(uint) 0,													// size
																		true,
																		new Guid("2E20B533-27EB-45C8-BC00-5E652914693C")			// eindeutige GUID
																	);
					return par_BeschriftungSymbolRechtsHellerEin;
				}
				#endregion
			}

			/// <summary>
			/// Blue right-slot variant: position 140, value 74, Var_SymbolBlueSwitch, for
			/// Par_Verhalten 0x10/0x30, selector 3 and IconStyleValue 1.
			/// </summary>
			[Serializable]
			[Parameter("9CF3FCD9-E0AF-49D7-8A0B-3A11DED8F657", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungSymbolRechtsHellerEin_Blue : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungSymbolRechtsHellerEin_Blue()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
							&&
							ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000003 && 
							Helper.IconStyleValue == 0x00000001
						)
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungSymbolRechtsHellerEin_Blue Create()
				{
					Par_BeschriftungSymbolRechtsHellerEin_Blue par_BeschriftungSymbolRechtsHellerEin_Blue = new Par_BeschriftungSymbolRechtsHellerEin_Blue();
					par_BeschriftungSymbolRechtsHellerEin_Blue.Initialize(	(uint) 140,													// big endian
																			AddrAttribute.Eis5,											// Data located in Memory	
																			(uint) 1,													// Occurence
																			(uint) 255,													// Bittype
																			(byte) 0,													// bittype-shift
																			(byte) 74,													// imageAccessType
																			ParamType.BitMap12Bits,										// globalType
																			ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin_Manufacturer"),	// name
																			"Var_SymbolBlueSwitch",										// conditionVariableName
																			(byte) 7,													// dynTabOffset
																			(uint) 0,													// size
																			true,
																			new Guid("9CF3FCD9-E0AF-49D7-8A0B-3A11DED8F657")			// eindeutige GUID
																		);
					par_BeschriftungSymbolRechtsHellerEin_Blue.SubType = ParameterSubType.Stueck;
					return par_BeschriftungSymbolRechtsHellerEin_Blue;
				}
				#endregion
			}

			/// <summary>
			/// Light right-slot variant: position 140, value 168, Var_SymbolLightSwitch, for
			/// IconStyleValue 2.
			/// </summary>
			[Serializable]
			[Parameter("D9381FA1-4D3D-4E36-97E6-B3E57AA02C8E", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungSymbolRechtsHellerEin_Light : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungSymbolRechtsHellerEin_Light()
				{}
				#endregion
				#region Public methods
			
				/// <summary>
				/// As with the left variants, selector 3 combined with an IconStyleValue outside 1
				/// to 3 leaves position 140 without a HellerEin symbol class.
				/// </summary>
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
							&&
							ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000003 && 
							Helper.IconStyleValue == 0x00000002
						)
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungSymbolRechtsHellerEin_Light Create()
				{
					Par_BeschriftungSymbolRechtsHellerEin_Light par_BeschriftungSymbolRechtsHellerEin_Light = new Par_BeschriftungSymbolRechtsHellerEin_Light();
					par_BeschriftungSymbolRechtsHellerEin_Light.Initialize(	(uint) 140,													// big endian
																			AddrAttribute.Eis5,											// Data located in Memory	
																			(uint) 1,													// Occurence
																			(uint) 255,													// Bittype
																			(byte) 0,													// bittype-shift
																			(byte) 168,													// imageAccessType
																			ParamType.BitMap12Bits,										// globalType
																			ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin_Manufacturer"),	// name
																			"Var_SymbolLightSwitch",									// conditionVariableName
																			(byte) 7,													// dynTabOffset
																			(uint) 0,													// size
																			true,
																			new Guid("D9381FA1-4D3D-4E36-97E6-B3E57AA02C8E")			// eindeutige GUID
																		);
					par_BeschriftungSymbolRechtsHellerEin_Light.SubType = ParameterSubType.Stueck;
					return par_BeschriftungSymbolRechtsHellerEin_Light;
				}
				#endregion
			}

			/// <summary>
			/// Black right-slot variant: position 140, Var_SymbolBlackSwitch, for IconStyleValue 3.
			/// </summary>
			[Serializable]
			[Parameter("6D777500-36D7-4FFC-818F-893100C5D6B7", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungSymbolRechtsHellerEin_Black : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungSymbolRechtsHellerEin_Black()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
							&&
							ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000003 && 
							Helper.IconStyleValue == 0x00000003
						)
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungSymbolRechtsHellerEin_Black Create()
				{
					Par_BeschriftungSymbolRechtsHellerEin_Black par_BeschriftungSymbolRechtsHellerEin_Black = new Par_BeschriftungSymbolRechtsHellerEin_Black();
					// The same uncast 262 as the left black variant, for the same reason.
					par_BeschriftungSymbolRechtsHellerEin_Black.Initialize(	(uint) 140,													// big endian
																			AddrAttribute.Eis5,											// Data located in Memory	
																			(uint) 1,													// Occurence
																			(uint) 255,													// Bittype
																			(byte) 0,													// bittype-shift
																			262,														// imageAccessType
																			ParamType.BitMap12Bits,										// globalType
																			ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin_Manufacturer"),	// name
																			"Var_SymbolBlackSwitch",									// conditionVariableName
																			(byte) 7,													// dynTabOffset
																			(uint) 0,													// size
																			true,
																			new Guid("6D777500-36D7-4FFC-818F-893100C5D6B7")			// eindeutige GUID
																		);
					par_BeschriftungSymbolRechtsHellerEin_Black.SubType = ParameterSubType.Stueck;
					return par_BeschriftungSymbolRechtsHellerEin_Black;
				}
				#endregion
			}
			#endregion
			#region symbolLeft Dark

			/// <summary>
			/// DunklerAus symbol in the left slot at 124, created when Par_Verhalten is 0x10 or
			/// 0x30 and the selector is 1. Dynamic table offset 8 and 16 in the imageAccessType
			/// slot set it apart from the HellerEin symbol, which uses offset 7.
			/// </summary>
			[Serializable]
			[Parameter("FA3EA1B0-904B-4AA2-B774-C6FE05323309", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungSymbolLinksDunklerAus : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungSymbolLinksDunklerAus()
				{}
				#endregion
				#region Public methods
			
				/// <summary>
				/// Matches the test of Par_BeschriftungSymbolRechtsHellerEin, so the two are
				/// created together and fill positions 124 and 140.
				/// </summary>
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
							&&
							ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000001
						)
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungSymbolLinksDunklerAus Create()
				{
					Par_BeschriftungSymbolLinksDunklerAus par_BeschriftungSymbolLinksDunklerAus = new Par_BeschriftungSymbolLinksDunklerAus();
					par_BeschriftungSymbolLinksDunklerAus.Initialize(	(uint) 124,													// big endian
																		AddrAttribute.Eis5,											// Data located in Memory	
																		(uint) 1,													// Occurence
																		(uint) 255,													// Bittype
																		(byte) 0,													// bittype-shift
																		(byte) 16,													// imageAccessType
																		ParamType.BitMap12Bits,										// globalType
																		ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus"),	// name
																		"Var_SymbolDimmer",											// conditionVariableName
																		(byte) 8,													// dynTabOffset
																		(uint) 0,													// size
																		true,
																		new Guid("FA3EA1B0-904B-4AA2-B774-C6FE05323309")				// eindeutige GUID
																	);
					return par_BeschriftungSymbolLinksDunklerAus;
				}
				#endregion
			}

			/// <summary>
			/// Blue DunklerAus variant for the left slot: 61 in the imageAccessType slot,
			/// Var_SymbolBlueSwitch, offset 8, SubType Stueck.
			/// </summary>
			[Serializable]
			[Parameter("86330E5B-1A13-488B-A07A-DC18C88BA5A9", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungSymbolLinksDunklerAus_Blue : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungSymbolLinksDunklerAus_Blue()
				{}
				#endregion
				#region Public methods
			
				/// <summary>
				/// Requires selector 3 and IconStyleValue 1 together with Par_Verhalten 0x10 or
				/// 0x30.
				/// </summary>
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
							&&
							ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000003 && 
							Helper.IconStyleValue == 0x00000001
						)
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungSymbolLinksDunklerAus_Blue Create()
				{
					Par_BeschriftungSymbolLinksDunklerAus_Blue par_BeschriftungSymbolLinksDunklerAus_Blue = new Par_BeschriftungSymbolLinksDunklerAus_Blue();
					par_BeschriftungSymbolLinksDunklerAus_Blue.Initialize(	(uint) 124,													// big endian
																			AddrAttribute.Eis5,											// Data located in Memory	
																			(uint) 1,													// Occurence
																			(uint) 255,													// Bittype
																			(byte) 0,													// bittype-shift
																			(byte) 61,													// imageAccessType
																			ParamType.BitMap12Bits,										// globalType
																			ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus_Manufacturer"),	// name
																			"Var_SymbolBlueSwitch",										// conditionVariableName
																			(byte) 8,													// dynTabOffset
																			(uint) 0,													// size
																			true,
																			new Guid("86330E5B-1A13-488B-A07A-DC18C88BA5A9")				// eindeutige GUID
																		);
					par_BeschriftungSymbolLinksDunklerAus_Blue.SubType = ParameterSubType.Stueck;
					return par_BeschriftungSymbolLinksDunklerAus_Blue;
				}
				#endregion
			}


			/// <summary>
			/// Light DunklerAus variant for the left slot, with 155 in the imageAccessType slot and
			/// Var_SymbolLightSwitch.
			/// </summary>
			[Serializable]
			[Parameter("465B6314-6DD7-4325-9591-AC155930CCF9", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungSymbolLinksDunklerAus_Light : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungSymbolLinksDunklerAus_Light()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
							&&
							ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000003 && 
							Helper.IconStyleValue == 0x00000002
						)
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungSymbolLinksDunklerAus_Light Create()
				{
					Par_BeschriftungSymbolLinksDunklerAus_Light par_BeschriftungSymbolLinksDunklerAus_Light = new Par_BeschriftungSymbolLinksDunklerAus_Light();
					par_BeschriftungSymbolLinksDunklerAus_Light.Initialize(	(uint) 124,													// big endian
																			AddrAttribute.Eis5,											// Data located in Memory	
																			(uint) 1,													// Occurence
																			(uint) 255,													// Bittype
																			(byte) 0,													// bittype-shift
																			(byte) 155,													// imageAccessType
																			ParamType.BitMap12Bits,										// globalType
																			ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus_Manufacturer"),	// name
																			"Var_SymbolLightSwitch",									// conditionVariableName
																			(byte) 8,													// dynTabOffset
																			(uint) 0,													// size
																			true,
																			new Guid("465B6314-6DD7-4325-9591-AC155930CCF9")				// eindeutige GUID
																		);
					par_BeschriftungSymbolLinksDunklerAus_Light.SubType = ParameterSubType.Stueck;
					return par_BeschriftungSymbolLinksDunklerAus_Light;
				}
				#endregion
			}


			/// <summary>
			/// Black DunklerAus variant for the left slot. Its 249 fits in a byte, so unlike the
			/// HellerEin black value 262 it keeps the (byte) cast.
			/// </summary>
			[Serializable]
			[Parameter("6DB6CB39-E2DB-4183-B500-4FF6A4EF8560", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungSymbolLinksDunklerAus_Black : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungSymbolLinksDunklerAus_Black()
				{}
				#endregion
				#region Public methods
			
				/// <summary>
				/// Same test as the other black variants except for the behaviour pair, 0x10/0x30
				/// here.
				/// </summary>
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
							&&
							ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000003 && 
							Helper.IconStyleValue == 0x00000003
						)
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungSymbolLinksDunklerAus_Black Create()
				{
					Par_BeschriftungSymbolLinksDunklerAus_Black par_BeschriftungSymbolLinksDunklerAus_Black = new Par_BeschriftungSymbolLinksDunklerAus_Black();
					par_BeschriftungSymbolLinksDunklerAus_Black.Initialize(	(uint) 124,													// big endian
																			AddrAttribute.Eis5,											// Data located in Memory	
																			(uint) 1,													// Occurence
																			(uint) 255,													// Bittype
																			(byte) 0,													// bittype-shift
																			(byte) 249,													// imageAccessType
																			ParamType.BitMap12Bits,										// globalType
																			ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus_Manufacturer"),	// name
																			"Var_SymbolBlackSwitch",									// conditionVariableName
																			(byte) 8,													// dynTabOffset
																			(uint) 0,													// size
																			true,
																			new Guid("6DB6CB39-E2DB-4183-B500-4FF6A4EF8560")			// eindeutige GUID
																		);
					par_BeschriftungSymbolLinksDunklerAus_Black.SubType = ParameterSubType.Stueck;
					return par_BeschriftungSymbolLinksDunklerAus_Black;
				}
				#endregion
			}

			#endregion
			#region symbolRight Dark


			/// <summary>
			/// Right-slot DunklerAus symbol at 140 for Par_Verhalten 0x00 or 0x20 and selector 1,
			/// with value 16, Var_SymbolDimmer and offset 8.
			/// </summary>
			[Serializable]
			[Parameter("CBF374CC-38CF-443E-A12F-0FAC43EC4550", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungSymbolRechtsDunklerAus : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungSymbolRechtsDunklerAus()
				{}
				#endregion
				#region Public methods
			
				/// <summary>
				/// Same test as Par_BeschriftungSymbolLinksHellerEin, so for behaviours 0 and 2
				/// with selector 1 these two fill both slots.
				/// </summary>
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
							&&
							ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000001
						)
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungSymbolRechtsDunklerAus Create()
				{
					Par_BeschriftungSymbolRechtsDunklerAus par_BeschriftungSymbolRechtsDunklerAus = new Par_BeschriftungSymbolRechtsDunklerAus();
					par_BeschriftungSymbolRechtsDunklerAus.Initialize(	(uint) 140,													// big endian
																		AddrAttribute.Eis5,											// Data located in Memory	
																		(uint) 1,													// Occurence
																		(uint) 255,													// Bittype
																		(byte) 0,													// bittype-shift
																		(byte) 16,													// imageAccessType
																		ParamType.BitMap12Bits,										// globalType
																		ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus"),	// name
																		"Var_SymbolDimmer",											// conditionVariableName
																		(byte) 8,													// dynTabOffset
																		(uint) 0,													// size
																		true,
																		new Guid("CBF374CC-38CF-443E-A12F-0FAC43EC4550")			// eindeutige GUID
																	);
					return par_BeschriftungSymbolRechtsDunklerAus;
				}
				#endregion
			}

			/// <summary>
			/// Blue right-slot DunklerAus variant: 140, value 61, Var_SymbolBlueSwitch,
			/// IconStyleValue 1.
			/// </summary>
			[Serializable]
			[Parameter("D9FDE36A-60A4-480F-B58C-C7E644ACD08B", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungSymbolRechtsDunklerAus_Blue : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungSymbolRechtsDunklerAus_Blue()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
						&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000003 && 
						Helper.IconStyleValue == 0x00000001
						)
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungSymbolRechtsDunklerAus_Blue Create()
				{
					Par_BeschriftungSymbolRechtsDunklerAus_Blue par_BeschriftungSymbolRechtsDunklerAus_Blue = new Par_BeschriftungSymbolRechtsDunklerAus_Blue();
					par_BeschriftungSymbolRechtsDunklerAus_Blue.Initialize(	(uint) 140,													// big endian
																			AddrAttribute.Eis5,											// Data located in Memory	
																			(uint) 1,													// Occurence
																			(uint) 255,													// Bittype
																			(byte) 0,													// bittype-shift
																			(byte) 61,													// imageAccessType
																			ParamType.BitMap12Bits,										// globalType
																			ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus_Manufacturer"),	// name
																			"Var_SymbolBlueSwitch",										// conditionVariableName
																			(byte) 8,													// dynTabOffset
																			(uint) 0,													// size
																			true,
																			new Guid("D9FDE36A-60A4-480F-B58C-C7E644ACD08B")			// eindeutige GUID
																		);
					par_BeschriftungSymbolRechtsDunklerAus_Blue.SubType = ParameterSubType.Stueck;
					return par_BeschriftungSymbolRechtsDunklerAus_Blue;
				}
				#endregion
			}

			/// <summary>
			/// Light right-slot DunklerAus variant: 140, value 155, Var_SymbolLightSwitch,
			/// IconStyleValue 2.
			/// </summary>
			[Serializable]
			[Parameter("32D3ADDA-F61E-4787-86C5-4C0452356951", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungSymbolRechtsDunklerAus_Light : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungSymbolRechtsDunklerAus_Light()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
						&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000003 && 
						Helper.IconStyleValue == 0x00000002
						)
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungSymbolRechtsDunklerAus_Light Create()
				{
					Par_BeschriftungSymbolRechtsDunklerAus_Light par_BeschriftungSymbolRechtsDunklerAus_Light = new Par_BeschriftungSymbolRechtsDunklerAus_Light();
					par_BeschriftungSymbolRechtsDunklerAus_Light.Initialize(	(uint) 140,													// big endian
																				AddrAttribute.Eis5,											// Data located in Memory	
																				(uint) 1,													// Occurence
																				(uint) 255,													// Bittype
																				(byte) 0,													// bittype-shift
																				(byte) 155,													// imageAccessType
																				ParamType.BitMap12Bits,										// globalType
																				ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus_Manufacturer"),	// name
																				"Var_SymbolLightSwitch",									// conditionVariableName
																				(byte) 8,													// dynTabOffset
																				(uint) 0,													// size
																				true,
																				new Guid("32D3ADDA-F61E-4787-86C5-4C0452356951")			// eindeutige GUID
																			);
					par_BeschriftungSymbolRechtsDunklerAus_Light.SubType = ParameterSubType.Stueck;
					return par_BeschriftungSymbolRechtsDunklerAus_Light;
				}
				#endregion
			}

			/// <summary>
			/// Black right-slot DunklerAus variant: 140, value 249, Var_SymbolBlackSwitch,
			/// IconStyleValue 3.
			/// </summary>
			[Serializable]
			[Parameter("619A4D8D-A6DF-4AC1-8A0E-5A28B3DD3E57", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungSymbolRechtsDunklerAus_Black : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungSymbolRechtsDunklerAus_Black()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
						&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000003 && 
						Helper.IconStyleValue == 0x00000003
						)
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungSymbolRechtsDunklerAus_Black Create()
				{
					Par_BeschriftungSymbolRechtsDunklerAus_Black par_BeschriftungSymbolRechtsDunklerAus_Black = new Par_BeschriftungSymbolRechtsDunklerAus_Black();
					par_BeschriftungSymbolRechtsDunklerAus_Black.Initialize(	(uint) 140,													// big endian
																				AddrAttribute.Eis5,											// Data located in Memory	
																				(uint) 1,													// Occurence
																				(uint) 255,													// Bittype
																				(byte) 0,													// bittype-shift
																				(byte) 249,													// imageAccessType
																				ParamType.BitMap12Bits,										// globalType
																				ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus_Manufacturer"),	// name
																				"Var_SymbolBlackSwitch",									// conditionVariableName
																				(byte) 8,													// dynTabOffset
																				(uint) 0,													// size
																				true,
																				new Guid("619A4D8D-A6DF-4AC1-8A0E-5A28B3DD3E57")				// eindeutige GUID
																			);
					par_BeschriftungSymbolRechtsDunklerAus_Black.SubType = ParameterSubType.Stueck;
					return par_BeschriftungSymbolRechtsDunklerAus_Black;
				}
				#endregion
			}
			#endregion
			#region userSymbolLeft


			/// <summary>
			/// User symbol for the left slot at 124, chosen by selector 2 with Par_Verhalten 0x00
			/// or 0x20. It is an XXByte with mask 255, 128 in the imageAccessType slot,
			/// Var_UserBitmapUnsigned and dynamic table offset 9. Unlike the symbol groups, it has
			/// no icon-style variants.
			/// </summary>
			[Serializable]
			[Parameter("59AF3533-D631-4398-838E-6B61657042CE", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungUserSymbolLinksHellerEin : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungUserSymbolLinksHellerEin()
				{}
				#endregion
				#region Public methods
			
				/// <summary>
				/// Selector 2 is checked on its own here; Helper.IconStyleValue plays no part.
				/// </summary>
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
							&&
							ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000002
						)
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungUserSymbolLinksHellerEin Create()
				{
					Par_BeschriftungUserSymbolLinksHellerEin par_BeschriftungUserSymbolLinksHellerEin = new Par_BeschriftungUserSymbolLinksHellerEin();
					par_BeschriftungUserSymbolLinksHellerEin.Initialize(	(uint) 124,														// big endian
																			AddrAttribute.Eis5,												// Data located in Memory	
																			(uint) 1,														// Occurence
																			(uint) 255,														// Bittype
																			(byte) 0,														// bittype-shift
																			(byte) 128,														// imageAccessType
																			ParamType.XXByte,												// globalType
																			ResourceFactory.RManager.GetString("Text_UserSymbolHellerEin"),	// name
																			"Var_UserBitmapUnsigned",										// conditionVariableName
																			(byte) 9,														// dynTabOffset
																			(uint) 0,														// size
																			true,
																			new Guid("59AF3533-D631-4398-838E-6B61657042CE")				// eindeutige GUID
																		);
					return par_BeschriftungUserSymbolLinksHellerEin;
				}
				#endregion
			}


			/// <summary>
			/// Right-slot user symbol at 140 for Par_Verhalten 0x10 or 0x30 with selector 2. Value
			/// 128 and offset 9 match the left class.
			/// </summary>
			[Serializable]
			[Parameter("86493159-BB3A-4E4B-BA1D-58883CF1AA25", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungUserSymbolRechtsHellerEin : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungUserSymbolRechtsHellerEin()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
							&&
							ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000002
						)
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungUserSymbolRechtsHellerEin Create()
				{
					Par_BeschriftungUserSymbolRechtsHellerEin par_BeschriftungUserSymbolRechtsHellerEin = new Par_BeschriftungUserSymbolRechtsHellerEin();
					par_BeschriftungUserSymbolRechtsHellerEin.Initialize(	(uint) 140,														// big endian
																			AddrAttribute.Eis5,												// Data located in Memory	
																			(uint) 1,														// Occurence
																			(uint) 255,														// Bittype
																			(byte) 0,														// bittype-shift
																			(byte) 128,														// imageAccessType
																			ParamType.XXByte,												// globalType
																			ResourceFactory.RManager.GetString("Text_UserSymbolHellerEin"),	// name
																			"Var_UserBitmapUnsigned",										// conditionVariableName
																			(byte) 9,														// dynTabOffset
																			(uint) 0,														// size
																			true,
																			new Guid("86493159-BB3A-4E4B-BA1D-58883CF1AA25")				// eindeutige GUID
																			);
					return par_BeschriftungUserSymbolRechtsHellerEin;
				}
				#endregion
			}
			#endregion
			#region userSymbolDark
		
			/// <summary>
			/// DunklerAus user symbol in the left slot at 124 for Par_Verhalten 0x10 or 0x30, with
			/// dynamic table offset 10 and the name resource Text_UserSymbolDunklerAus.
			/// </summary>
			[Serializable]
			[Parameter("E0E10C1F-DF00-4577-A6ED-7F86460A6FB9", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungUserSymbolLinksDunklerAus : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungUserSymbolLinksDunklerAus()
				{}
				#endregion
				#region Public methods
			
				/// <summary>
				/// Created together with Par_BeschriftungUserSymbolRechtsHellerEin, since both test
				/// 0x10/0x30 with selector 2.
				/// </summary>
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
							&&
							ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000002
							
						)
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungUserSymbolLinksDunklerAus Create()
				{
					Par_BeschriftungUserSymbolLinksDunklerAus par_BeschriftungUserSymbolLinksDunklerAus = new Par_BeschriftungUserSymbolLinksDunklerAus();
					par_BeschriftungUserSymbolLinksDunklerAus.Initialize(	(uint) 124,															// big endian
																			AddrAttribute.Eis5,													// Data located in Memory	
																			(uint) 1,															// Occurence
																			(uint) 255,															// Bittype
																			(byte) 0,															// bittype-shift
																			(byte) 128,															// imageAccessType
																			ParamType.XXByte,													// globalType
																			ResourceFactory.RManager.GetString("Text_UserSymbolDunklerAus"),	// name
																			"Var_UserBitmapUnsigned",											// conditionVariableName
																			(byte) 10,															// dynTabOffset
																			(uint) 0,															// size
																			true,
																			new Guid("E0E10C1F-DF00-4577-A6ED-7F86460A6FB9")					// eindeutige GUID
																		);
					return par_BeschriftungUserSymbolLinksDunklerAus;
				}
				#endregion
			}


			/// <summary>
			/// DunklerAus user symbol in the right slot at 140 for Par_Verhalten 0x00 or 0x20,
			/// pairing with the left HellerEin user symbol.
			/// </summary>
			[Serializable]
			[Parameter("E8B44762-01E9-4173-97EE-5E932EA2053C", Conditional=true)]																			// Neuer Parameter
			public class Par_BeschriftungUserSymbolRechtsDunklerAus : Parameter
			{
				#region Konstruktor
			
				Par_BeschriftungUserSymbolRechtsDunklerAus()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
							&&
							ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0x00000002
							
						) 
						return true;
					else
						return false;
				}
				
				public static Par_BeschriftungUserSymbolRechtsDunklerAus Create()
				{
					Par_BeschriftungUserSymbolRechtsDunklerAus par_BeschriftungUserSymbolRechtsDunklerAus = new Par_BeschriftungUserSymbolRechtsDunklerAus();
					par_BeschriftungUserSymbolRechtsDunklerAus.Initialize(	(uint) 140,															// big endian
																			AddrAttribute.Eis5,													// Data located in Memory	
																			(uint) 1,															// Occurence
																			(uint) 255,															// Bittype
																			(byte) 0,															// bittype-shift
																			(byte) 128,															// imageAccessType
																			ParamType.XXByte,													// globalType
																			ResourceFactory.RManager.GetString("Text_UserSymbolDunklerAus"),	// name
																			"Var_UserBitmapUnsigned",											// conditionVariableName
																			(byte) 10,															// dynTabOffset
																			(uint) 0,															// size
																			true,
																			new Guid("E8B44762-01E9-4173-97EE-5E932EA2053C")					// eindeutige GUID
																		);
					return par_BeschriftungUserSymbolRechtsDunklerAus;
				}
				#endregion
			}
			#endregion
			#endregion
		}
		#endregion
		#endregion
	//------------------------------------------------------------------------------------------------------------------------------
		#region [general]
		
		[Serializable]
		[Parameter("63758019-EE78-4C71-B573-0FD37D8304C6", Conditional=false)]																			// Neuer Parameter
		public class Par_RueckmeldungObjectType : Parameter
		{
			#region Konstruktor

			/// <summary>
			/// Feedback-type selector in bits 6 and 7 of byte 246. Mask 192 is 0xC0, and shift 6
			/// turns Var_RueckmeldungObjectType keys 0 to 3 into 0x00, 0x40, 0x80 and 0xC0, the
			/// values the Visible and CanCreate tests compare. It uses dynamic table offset 16.
			/// </summary>
			Par_RueckmeldungObjectType()
			{}
			#endregion
			#region Public methods

			public static Par_RueckmeldungObjectType Create()
			{
				Par_RueckmeldungObjectType par_RueckmeldungObjectType = new Par_RueckmeldungObjectType();
				// The imageAccessType slot holds 0, the value that key 0 produces.
				par_RueckmeldungObjectType.Initialize(	(uint) 246,														// big endian
														AddrAttribute.Eis5,												// Data located in Memory	
														(uint) 1,														// Occurence
														(uint) 192,														// Bittype
														(byte) 6,														// bittype-shift
														(byte) 0,														// imageAccessType
														ParamType.UnsignedByte,											// globalType
														ResourceFactory.RManager.GetString("Text_ZustandsanzeigeRueckmeldung"),		// name
														"Var_RueckmeldungObjectType",									// conditionVariableName
														(byte) 16,														// dynTabOffset
														(uint) 0,														// size
														true,
														new Guid("63758019-EE78-4C71-B573-0FD37D8304C6")				// eindeutige GUID
													);
				return par_RueckmeldungObjectType;
			}
			#endregion
		}

		/// <summary>
		/// Hidden state-display selector read through ParamAccess at position 0. Its mask 3 gives
		/// values 0 to 3, which the nested state classes use the same way
		/// Par_SchaltflaechenBeschriftung's values are used for labels. It uses dynamic table
		/// offset 17.
		/// </summary>
		[Serializable]
		[Parameter("B046DA66-E37E-4B77-B19F-6000A12C582B", Conditional=true)]																			// Neuer Parameter
		public class Par_Schaltzustandsanzeige : Parameter
		{
			#region Konstruktor
			Par_Schaltzustandsanzeige()
			{}
			#endregion
			#region Public methods
			
			/// <summary>
			/// 0x00 and 0x40 are keys 0 and 1 of Var_RueckmeldungObjectType shifted by 6.
			/// Par_DirektAnzeigen tests 0x80 and 0xC0, so exactly one of the two passes for these
			/// four values, and both use dynamic table offset 17.
			/// </summary>
			public static bool CanCreate()
			{
				if (	ParameterValueList.List["Par_RueckmeldungObjectType"] == 0x00000000 ||
						ParameterValueList.List["Par_RueckmeldungObjectType"] == 0x00000040 )
					return true;
				else
					return false;
			}
			
			public static Par_Schaltzustandsanzeige Create()
			{
				Par_Schaltzustandsanzeige par_Schaltzustandsanzeige = new Par_Schaltzustandsanzeige();
				par_Schaltzustandsanzeige.Initialize(	(uint) 0,														// big endian
														AddrAttribute.ParamAccess,										// Data located in Memory	
														(uint) 1,														// Occurence
														(uint) 3,														// Bittype
														(byte) 0,														// bittype-shift
														(byte) 0,														// imageAccessType
														ParamType.UnsignedByte,											// globalType
														ResourceFactory.RManager.GetString("Text_Schaltzustandsanzeige"),	// name
														"Var_ButtonTypeBitmap",											// conditionVariableName
														(byte) 17,														// dynTabOffset
														(uint) 0,														// size
														true,
														new Guid("B046DA66-E37E-4B77-B19F-6000A12C582B")				// eindeutige GUID
													);
				// Marked Versteckt after Initialize, as with the label selector.
				par_Schaltzustandsanzeige.SubType = ParameterSubType.Versteckt;
				return par_Schaltzustandsanzeige;
			}

		
			/// <summary>
			/// Bit 1 of byte 246 (mask 2, shift 1), written as 0 when the state selector is 0.
			/// Par_StateTypeBitmap writes 2 into the same bit for any other value.
			/// </summary>
			[Serializable]
			[Parameter("094A545A-623F-4311-A98E-3CACDEC8E170", Conditional=true)]																			// Neuer Parameter
			public class Par_StateTypeText : Parameter
			{
				#region Konstruktor
			
				Par_StateTypeText()
				{}
				#endregion
				#region Public methods
			
				/// <summary>
				/// Exact complement of Par_StateTypeBitmap's test, so exactly one of the two
				/// passes.
				/// </summary>
				public static bool CanCreate()
				{
					if ( ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000000 )
						return true;
					else
						return false;
				}
				
				public static Par_StateTypeText Create()
				{
					Par_StateTypeText par_StateTypeText = new Par_StateTypeText();
					par_StateTypeText.Initialize(	(uint) 246,													// big endian
													AddrAttribute.Eis5,											// Data located in Memory	
													(uint) 1,													// Occurence
													(uint) 2,													// Bittype
													(byte) 1,													// bittype-shift
													(byte) 0,													// imageAccessType
													ParamType.UnsignedByte,										// globalType
													null,														// name
													null,														// conditionVariableName
													(byte) 0,													// dynTabOffset
													(uint) 0,													// size
													false,
													new Guid("094A545A-623F-4311-A98E-3CACDEC8E170")			// eindeutige GUID
													);
					return par_StateTypeText;
				}
				#endregion
			}


			/// <summary>
			/// Same bit 1 of byte 246 with 2, which is 1 &lt;&lt; 1, in the imageAccessType slot,
			/// for state selector values 1, 2 and 3.
			/// </summary>
			[Serializable]
			[Parameter("FB73E856-7DB2-4685-ABB3-1B5A508FB6CF", Conditional=true)]																			// Neuer Parameter
			public class Par_StateTypeBitmap : Parameter
			{
				#region Konstruktor
			
				Par_StateTypeBitmap()
				{}
				#endregion
				#region Public methods
			
				/// <summary>
				/// Any nonzero value passes.
				/// </summary>
				public static bool CanCreate()
				{
					if ( ParameterValueList.List["Par_Schaltzustandsanzeige"] != 0x00000000 )
						return true;
					else
						return false;
				}
				
				public static Par_StateTypeBitmap Create()
				{
					Par_StateTypeBitmap par_StateTypeBitmap = new Par_StateTypeBitmap();
					par_StateTypeBitmap.Initialize(	(uint) 246,														// big endian
													AddrAttribute.Eis5,												// Data located in Memory	
													(uint) 1, 														// Occurence
													(uint) 2,														// Bittype
													(byte) 1,														// bittype-shift
													(byte) 2,														// imageAccessType
													ParamType.UnsignedByte,											// globalType
													null,															// name
													null,															// conditionVariableName
													(byte) 0, 														// dynTabOffset
													(uint) 0,														// size
													false,
													new Guid("FB73E856-7DB2-4685-ABB3-1B5A508FB6CF")				// eindeutige GUID
												);
					return par_StateTypeBitmap;
				}
				#endregion
			}

			/// <summary>
			/// Unlike the label slots, the state-display slots are arranged by state rather than by
			/// side. Position 190 (occurrence 28, to 217) holds the HellerEin value and 218 (to
			/// 245) the DunklerAus value, whichever side the class name says. This class is created
			/// for Par_Verhalten 0x00/0x20 with state selector 0.
			/// </summary>
			[Serializable]
			[Parameter("E12B511B-2183-428B-B273-C784C3103C9F", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeTextLinksHellerEin : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeTextLinksHellerEin()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
								&&
								ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000000 
							)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeTextLinksHellerEin Create()
				{
					Par_ZustandsanzeigeTextLinksHellerEin par_ZustandsanzeigeTextLinksHellerEin = new Par_ZustandsanzeigeTextLinksHellerEin();
					// Uses Var_String10 and dynamic table offset 18. 190 + 28 = 218, where the
					// DunklerAus text begins.
					par_ZustandsanzeigeTextLinksHellerEin.Initialize(	(uint) 190,													// big endian
																		AddrAttribute.Eis5,											// Data located in Memory	
																		(uint) 28,													// Occurence
																		(uint) 0,													// Bittype
																		(byte) 0,													// bittype-shift
																		(byte) 0,													// imageAccessType
																		ParamType.Text,												// globalType
																		ResourceFactory.RManager.GetString("Text_ZustandsanzeigeTextHellerEin"),	// name
																		"Var_String10",												// conditionVariableName
																		(byte) 18,													// dynTabOffset
																		(uint) 0,													// size
																		true,
																		new Guid("E12B511B-2183-428B-B273-C784C3103C9F")			// eindeutige GUID
																	);
					par_ZustandsanzeigeTextLinksHellerEin.StringValue = ResourceFactory.RManager.GetString("Text_Ein");
					return par_ZustandsanzeigeTextLinksHellerEin;
				}
				#endregion
			}


			/// <summary>
			/// Same position 190, offset 18 and preset Text_Ein as the left class, but created for
			/// Par_Verhalten 0x10/0x30, so the two never exist together.
			/// </summary>
			[Serializable]
			[Parameter("A49B86C1-01D8-469A-9442-4C0433EF7B64", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeTextRechtsHellerEin : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeTextRechtsHellerEin()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
								&&
								ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000000 
							)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeTextRechtsHellerEin Create()
				{
					Par_ZustandsanzeigeTextRechtsHellerEin par_ZustandsanzeigeTextRechtsHellerEin = new Par_ZustandsanzeigeTextRechtsHellerEin();
					par_ZustandsanzeigeTextRechtsHellerEin.Initialize(	(uint) 190,													// big endian
																		AddrAttribute.Eis5,											// Data located in Memory	
																		(uint) 28,													// Occurence
																		(uint) 0,													// Bittype
																		(byte) 0,													// bittype-shift
																		(byte) 0,													// imageAccessType
																		ParamType.Text,												// globalType
																		ResourceFactory.RManager.GetString("Text_ZustandsanzeigeTextHellerEin"),	// name
																		"Var_String10",												// conditionVariableName
																		(byte) 18,													// dynTabOffset
																		(uint) 0,													// size
																		true,
																		new Guid("A49B86C1-01D8-469A-9442-4C0433EF7B64")			// eindeutige GUID
																	);
					par_ZustandsanzeigeTextRechtsHellerEin.StringValue = ResourceFactory.RManager.GetString("Text_Ein");
					return par_ZustandsanzeigeTextRechtsHellerEin;
				}
				#endregion
			}


			/// <summary>
			/// DunklerAus text at 218 to 245 for Par_Verhalten 0x10/0x30, with offset 19 and preset
			/// Text_Aus. 218 + 28 = 246, so it ends just before the flag byte.
			/// </summary>
			[Serializable]
			[Parameter("3C376314-679F-40D6-9AB3-957E00AC7061", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeTextLinksDunklerAus : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeTextLinksDunklerAus()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
								&&
								ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000000
							)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeTextLinksDunklerAus Create()
				{
					Par_ZustandsanzeigeTextLinksDunklerAus par_ZustandsanzeigeTextLinksDunklerAus = new Par_ZustandsanzeigeTextLinksDunklerAus();
					par_ZustandsanzeigeTextLinksDunklerAus.Initialize(	(uint) 218,													// big endian
																		AddrAttribute.Eis5,											// Data located in Memory	
																		(uint) 28,													// Occurence
																		(uint) 0,													// Bittype
																		(byte) 0,													// bittype-shift
																		(byte) 0,													// imageAccessType
																		ParamType.Text,												// globalType
																		ResourceFactory.RManager.GetString("Text_ZustandsanzeigeTextDunklerAus"),	// name
																		"Var_String10",												// conditionVariableName
																		(byte) 19,													// dynTabOffset
																		(uint) 0,													// size
																		true,
																		new Guid("3C376314-679F-40D6-9AB3-957E00AC7061")			// eindeutige GUID
																	);
					par_ZustandsanzeigeTextLinksDunklerAus.StringValue = ResourceFactory.RManager.GetString("Text_Aus");
					return par_ZustandsanzeigeTextLinksDunklerAus;
				}
				#endregion
			}


			/// <summary>
			/// Same position 218 and offset 19 for Par_Verhalten 0x00/0x20, pairing with
			/// Par_ZustandsanzeigeTextLinksHellerEin.
			/// </summary>
			[Serializable]
			[Parameter("CA7265C1-8282-43AC-80E1-40885F305C70", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeTextRechtsDunklerAus : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeTextRechtsDunklerAus()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
							&&
							ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000000
						)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeTextRechtsDunklerAus Create()
				{
					Par_ZustandsanzeigeTextRechtsDunklerAus par_ZustandsanzeigeTextRechtsDunklerAus = new Par_ZustandsanzeigeTextRechtsDunklerAus();
					par_ZustandsanzeigeTextRechtsDunklerAus.Initialize(	(uint) 218,													// big endian
																		AddrAttribute.Eis5,											// Data located in Memory	
																		(uint) 28,													// Occurence
																		(uint) 0,													// Bittype
																		(byte) 0,													// bittype-shift
																		(byte) 0,													// imageAccessType
																		ParamType.Text,												// globalType
																		ResourceFactory.RManager.GetString("Text_ZustandsanzeigeTextDunklerAus"),	// name
																		"Var_String10",												// conditionVariableName
																		(byte) 19,													// dynTabOffset
																		(uint) 0,													// size
																		true,
																		new Guid("CA7265C1-8282-43AC-80E1-40885F305C70")			// eindeutige GUID
																	);
					par_ZustandsanzeigeTextRechtsDunklerAus.StringValue = ResourceFactory.RManager.GetString("Text_Aus");
					return par_ZustandsanzeigeTextRechtsDunklerAus;
				}
				#endregion
			}
			#endregion
			#region SymbolLeft hell


			/// <summary>
			/// State symbol for the HellerEin value at 190, created when Par_Verhalten is 0x00/0x20
			/// and the state selector is 1. It uses Var_SymbolDimmerState, 3 in the imageAccessType
			/// slot and dynamic table offset 20.
			/// </summary>
			[Serializable]
			[Parameter("96B80BD1-E2F7-477C-B38A-55131D1B9717", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeSymbolLinksHellerEin : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeSymbolLinksHellerEin()
				{}
				#endregion
				#region Public methods
			
				/// <summary>
				/// Same structure as the label symbol tests, but reading Par_Schaltzustandsanzeige
				/// instead of Par_SchaltflaechenBeschriftung.
				/// </summary>
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
						&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000001
						)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeSymbolLinksHellerEin Create()
				{
					Par_ZustandsanzeigeSymbolLinksHellerEin par_ZustandsanzeigeSymbolLinksHellerEin = new Par_ZustandsanzeigeSymbolLinksHellerEin();
					par_ZustandsanzeigeSymbolLinksHellerEin.Initialize(	(uint) 190,													// big endian
																		AddrAttribute.Eis5,											// Data located in Memory	
																		(uint) 1,													// Occurence
																		(uint) 255,													// Bittype
																		(byte) 0,													// bittype-shift
																		(byte) 3,													// imageAccessType
																		ParamType.BitMap12Bits,										// globalType
																		ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin"),	// name
																		"Var_SymbolDimmerState",									// conditionVariableName
																		(byte) 20,													// dynTabOffset
																		(uint) 0,													// size
																		true,
																		new Guid("96B80BD1-E2F7-477C-B38A-55131D1B9717")			// eindeutige GUID
																	);
					return par_ZustandsanzeigeSymbolLinksHellerEin;
				}
				#endregion
			}

			/// <summary>
			/// Blue state variant for selector 3 and IconStyleValue 1: 190, value 8,
			/// Var_SymbolBlueSwitch, offset 20, SubType Stueck.
			/// </summary>
			[Serializable]
			[Parameter("4BF2F069-F6CD-4A59-99F7-328210DF717B", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeSymbolLinksHellerEin_Blue : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeSymbolLinksHellerEin_Blue()
				{}
				#endregion
				#region Public methods
			
				/// <summary>
				/// With state selector 3 and an IconStyleValue outside 1 to 3, no HellerEin state
				/// symbol class passes.
				/// </summary>
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
						&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000003 && 
						Helper.IconStyleValue == 0x00000001
						)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeSymbolLinksHellerEin_Blue Create()
				{
					Par_ZustandsanzeigeSymbolLinksHellerEin_Blue par_ZustandsanzeigeSymbolLinksHellerEin_Blue = new Par_ZustandsanzeigeSymbolLinksHellerEin_Blue();
					par_ZustandsanzeigeSymbolLinksHellerEin_Blue.Initialize(	(uint) 190,												// big endian
																				AddrAttribute.Eis5,											// Data located in Memory	
																				(uint) 1,													// Occurence
																				(uint) 255,													// Bittype
																				(byte) 0,													// bittype-shift
																				(byte) 8,													// imageAccessType
																				ParamType.BitMap12Bits,										// globalType
																				ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"), // name
																				"Var_SymbolBlueSwitch",										// conditionVariableName
																				(byte) 20,													// dynTabOffset
																				(uint) 0,													// size
																				true,
																				new Guid("4BF2F069-F6CD-4A59-99F7-328210DF717B")				// eindeutige GUID
																			);
					par_ZustandsanzeigeSymbolLinksHellerEin_Blue.SubType = ParameterSubType.Stueck;
					return par_ZustandsanzeigeSymbolLinksHellerEin_Blue;
				}
				#endregion
			}

			/// <summary>
			/// Light state variant: value 102, Var_SymbolLightSwitch, IconStyleValue 2.
			/// </summary>
			[Serializable]
			[Parameter("97DCEA6F-6A7D-4441-8639-517F1F0FBF1C", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeSymbolLinksHellerEin_Light : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeSymbolLinksHellerEin_Light()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
						&&
							ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000003 && 
							Helper.IconStyleValue == 0x00000002
						)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeSymbolLinksHellerEin_Light Create()
				{
					Par_ZustandsanzeigeSymbolLinksHellerEin_Light par_ZustandsanzeigeSymbolLinksHellerEin_Light = new Par_ZustandsanzeigeSymbolLinksHellerEin_Light();
					par_ZustandsanzeigeSymbolLinksHellerEin_Light.Initialize(	(uint) 190,													// big endian
																				AddrAttribute.Eis5,											// Data located in Memory	
																				(uint) 1,													// Occurence
																				(uint) 255,													// Bittype
																				(byte) 0,													// bittype-shift
																				(byte) 102,													// imageAccessType
																				ParamType.BitMap12Bits,										// globalType
																				ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"), // name
																				"Var_SymbolLightSwitch",									// conditionVariableName
																				(byte) 20,													// dynTabOffset
																				(uint) 0,													// size
																				true,
																				new Guid("97DCEA6F-6A7D-4441-8639-517F1F0FBF1C")				// eindeutige GUID
																			);
					par_ZustandsanzeigeSymbolLinksHellerEin_Light.SubType = ParameterSubType.Stueck;
					return par_ZustandsanzeigeSymbolLinksHellerEin_Light;
				}
				#endregion
			}

			/// <summary>
			/// Black state variant: value 196, Var_SymbolBlackSwitch, IconStyleValue 3. It fits in
			/// a byte and keeps its cast.
			/// </summary>
			[Serializable]
			[Parameter("2E34B1E4-00FF-46B8-863C-B8D71198D2F9", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeSymbolLinksHellerEin_Black : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeSymbolLinksHellerEin_Black()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
						&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000003 && 
						Helper.IconStyleValue == 0x00000003
						)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeSymbolLinksHellerEin_Black Create()
				{
					Par_ZustandsanzeigeSymbolLinksHellerEin_Black par_ZustandsanzeigeSymbolLinksHellerEin_Black = new Par_ZustandsanzeigeSymbolLinksHellerEin_Black();
					par_ZustandsanzeigeSymbolLinksHellerEin_Black.Initialize(	(uint) 190,													// big endian
																				AddrAttribute.Eis5,											// Data located in Memory	
																				(uint) 1,													// Occurence
																				(uint) 255,													// Bittype
																				(byte) 0,													// bittype-shift
																				(byte) 196,													// imageAccessType
																				ParamType.BitMap12Bits,										// globalType
																				ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"), // name
																				"Var_SymbolBlackSwitch",									// conditionVariableName
																				(byte) 20,													// dynTabOffset
																				(uint) 0,													// size
																				true,
																				new Guid("2E34B1E4-00FF-46B8-863C-B8D71198D2F9")				// eindeutige GUID
																			);
					par_ZustandsanzeigeSymbolLinksHellerEin_Black.SubType = ParameterSubType.Stueck;
					return par_ZustandsanzeigeSymbolLinksHellerEin_Black;
				}
				#endregion
			}
			#endregion
			#region SymbolRight Hell

			/// <summary>
			/// Same position 190 and value 3 as the left class, but dynamic table offset 21 instead
			/// of 20, for Par_Verhalten 0x10/0x30.
			/// </summary>
			[Serializable]
			[Parameter("796D4691-4556-4F1A-8364-7C96ADE1DE2F", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeSymbolRechtsHellerEin : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeSymbolRechtsHellerEin()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
						&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000001
						)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeSymbolRechtsHellerEin Create()
				{
					Par_ZustandsanzeigeSymbolRechtsHellerEin par_ZustandsanzeigeSymbolRechtsHellerEin = new Par_ZustandsanzeigeSymbolRechtsHellerEin();
					par_ZustandsanzeigeSymbolRechtsHellerEin.Initialize(	(uint) 190,													// big endian
																			AddrAttribute.Eis5,											// Data located in Memory	
																			(uint) 1,													// Occurence
																			(uint) 255,													// Bittype
																			(byte) 0,													// bittype-shift
																			(byte) 3,													// imageAccessType
																			ParamType.BitMap12Bits,										// globalType
																			ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin"),	// name
																			"Var_SymbolDimmerState",									// conditionVariableName
																			(byte) 21,													// dynTabOffset
																			(uint) 0,													// size
																			true,
																			new Guid("796D4691-4556-4F1A-8364-7C96ADE1DE2F")			// eindeutige GUID
																		);
					return par_ZustandsanzeigeSymbolRechtsHellerEin;
				}
				#endregion
			}

			/// <summary>
			/// Blue right HellerEin state variant at 190 with value 8 and offset 21.
			/// </summary>
			[Serializable]
			[Parameter("A8D7560B-CD8D-4CD5-A332-CD6B04BEE674", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeSymbolRechtsHellerEin_Blue : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeSymbolRechtsHellerEin_Blue()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
						&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000003 && 
						Helper.IconStyleValue == 0x00000001
						)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeSymbolRechtsHellerEin_Blue Create()
				{
					Par_ZustandsanzeigeSymbolRechtsHellerEin_Blue par_ZustandsanzeigeSymbolRechtsHellerEin_Blue = new Par_ZustandsanzeigeSymbolRechtsHellerEin_Blue();
					par_ZustandsanzeigeSymbolRechtsHellerEin_Blue.Initialize(	(uint) 190,												// big endian
																				AddrAttribute.Eis5,											// Data located in Memory	
																				(uint) 1,													// Occurence
																				(uint) 255,													// Bittype
																				(byte) 0,													// bittype-shift
																				(byte) 8,													// imageAccessType
																				ParamType.BitMap12Bits,										// globalType
																				ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"), // name
																				"Var_SymbolBlueSwitch",										// conditionVariableName
																				(byte) 21,													// dynTabOffset
																				(uint) 0,													// size
																				true,
																				new Guid("A8D7560B-CD8D-4CD5-A332-CD6B04BEE674")				// eindeutige GUID
																			);
					par_ZustandsanzeigeSymbolRechtsHellerEin_Blue.SubType = ParameterSubType.Stueck;
					return par_ZustandsanzeigeSymbolRechtsHellerEin_Blue;
				}
				#endregion
			}

			/// <summary>
			/// Light right HellerEin state variant at 190 with value 102 and offset 21.
			/// </summary>
			[Serializable]
			[Parameter("A36AF397-DD6C-491F-965C-81795D70936E", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeSymbolRechtsHellerEin_Light : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeSymbolRechtsHellerEin_Light()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
						&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000003 && 
						Helper.IconStyleValue == 0x00000002
						)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeSymbolRechtsHellerEin_Light Create()
				{
					Par_ZustandsanzeigeSymbolRechtsHellerEin_Light par_ZustandsanzeigeSymbolRechtsHellerEin_Light = new Par_ZustandsanzeigeSymbolRechtsHellerEin_Light();
					par_ZustandsanzeigeSymbolRechtsHellerEin_Light.Initialize(	(uint) 190,													// big endian
																				AddrAttribute.Eis5,											// Data located in Memory	
																				(uint) 1,													// Occurence
																				(uint) 255,													// Bittype
																				(byte) 0,													// bittype-shift
																				(byte) 102,													// imageAccessType
																				ParamType.BitMap12Bits,										// globalType
																				ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"), // name
																				"Var_SymbolLightSwitch",									// conditionVariableName
																				(byte) 21,													// dynTabOffset
																				(uint) 0,													// size
																				true,
																				new Guid("A36AF397-DD6C-491F-965C-81795D70936E")				// eindeutige GUID
																			);
					par_ZustandsanzeigeSymbolRechtsHellerEin_Light.SubType = ParameterSubType.Stueck;
					return par_ZustandsanzeigeSymbolRechtsHellerEin_Light;
				}
				#endregion
			}

			/// <summary>
			/// Black right HellerEin state variant at 190 with value 196 and offset 21.
			/// </summary>
			[Serializable]
			[Parameter("E50ABD76-B7CA-4F00-9DCE-CFCA064886B8", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeSymbolRechtsHellerEin_Black : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeSymbolRechtsHellerEin_Black()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
						&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000003 && 
						Helper.IconStyleValue == 0x00000003
						)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeSymbolRechtsHellerEin_Black Create()
				{
					Par_ZustandsanzeigeSymbolRechtsHellerEin_Black par_ZustandsanzeigeSymbolRechtsHellerEin_Black = new Par_ZustandsanzeigeSymbolRechtsHellerEin_Black();
					par_ZustandsanzeigeSymbolRechtsHellerEin_Black.Initialize(	(uint) 190,													// big endian
																				AddrAttribute.Eis5,											// Data located in Memory	
																				(uint) 1,													// Occurence
																				(uint) 255,													// Bittype
																				(byte) 0,													// bittype-shift
																				(byte) 196,													// imageAccessType
																				ParamType.BitMap12Bits,										// globalType
																				ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"), // name
																				"Var_SymbolBlackSwitch",									// conditionVariableName
																				(byte) 21,													// dynTabOffset
																				(uint) 0,													// size
																				true,
																				new Guid("E50ABD76-B7CA-4F00-9DCE-CFCA064886B8")			// eindeutige GUID
																			);
					par_ZustandsanzeigeSymbolRechtsHellerEin_Black.SubType = ParameterSubType.Stueck;
					return par_ZustandsanzeigeSymbolRechtsHellerEin_Black;
				}
				#endregion
			}
			#endregion
			#region SymbolLeft dunkel
	

			/// <summary>
			/// DunklerAus state symbol at 218 for Par_Verhalten 0x10/0x30 and state selector 1,
			/// with value 5, Var_SymbolDimmerState and dynamic table offset 32.
			/// </summary>
			[Serializable]
			[Parameter("3F5B33A9-C0B7-434F-9B0D-E64C88FEF7DE", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeSymbolLinksDunklerAus : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeSymbolLinksDunklerAus()
				{}
				#endregion
				#region Public methods
			
				/// <summary>
				/// Matches the test of Par_ZustandsanzeigeSymbolRechtsHellerEin, so the two fill
				/// 190 and 218 together.
				/// </summary>
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
						&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000001
						)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeSymbolLinksDunklerAus Create()
				{
					Par_ZustandsanzeigeSymbolLinksDunklerAus par_ZustandsanzeigeSymbolLinksDunklerAus = new Par_ZustandsanzeigeSymbolLinksDunklerAus();
					par_ZustandsanzeigeSymbolLinksDunklerAus.Initialize(	(uint) 218,													// big endian
																			AddrAttribute.Eis5,											// Data located in Memory	
																			(uint) 1,													// Occurence
																			(uint) 255,													// Bittype
																			(byte) 0,													// bittype-shift
																			(byte) 5,													// imageAccessType
																			ParamType.BitMap12Bits,										// globalType
																			ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus"),	// name
																			"Var_SymbolDimmerState",									// conditionVariableName
																			(byte) 32,													// dynTabOffset
																			(uint) 0,													// size
																			true,
																			new Guid("3F5B33A9-C0B7-434F-9B0D-E64C88FEF7DE")				// eindeutige GUID
																		);
					return par_ZustandsanzeigeSymbolLinksDunklerAus;
				}
				#endregion
			}

			/// <summary>
			/// Blue DunklerAus state variant at 218: value 10, Var_SymbolBlueSwitch, offset 32.
			/// </summary>
			[Serializable]
			[Parameter("56A38ABB-DF73-4D8F-8701-2A0171720702", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeSymbolLinksDunklerAus_Blue : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeSymbolLinksDunklerAus_Blue()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
						&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000003 && 
						Helper.IconStyleValue == 0x00000001
						)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeSymbolLinksDunklerAus_Blue Create()
				{
					Par_ZustandsanzeigeSymbolLinksDunklerAus_Blue par_ZustandsanzeigeSymbolLinksDunklerAus_Blue = new Par_ZustandsanzeigeSymbolLinksDunklerAus_Blue();
					par_ZustandsanzeigeSymbolLinksDunklerAus_Blue.Initialize(	(uint) 218,													// big endian
																				AddrAttribute.Eis5,											// Data located in Memory	
																				(uint) 1,													// Occurence
																				(uint) 255,													// Bittype
																				(byte) 0,													// bittype-shift
																				(byte) 10,													// imageAccessType
																				ParamType.BitMap12Bits,										// globalType
																				ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"),	// name
																				"Var_SymbolBlueSwitch",										// conditionVariableName
																				(byte) 32,													// dynTabOffset
																				(uint) 0,													// size
																				true,
																				new Guid("56A38ABB-DF73-4D8F-8701-2A0171720702")				// eindeutige GUID
																			);
					par_ZustandsanzeigeSymbolLinksDunklerAus_Blue.SubType = ParameterSubType.Stueck;
					return par_ZustandsanzeigeSymbolLinksDunklerAus_Blue;
				}
				#endregion
			}


			/// <summary>
			/// Light DunklerAus state variant at 218: value 104, Var_SymbolLightSwitch.
			/// </summary>
			[Serializable]
			[Parameter("7670E7CF-5ABE-4D1A-BA8A-9A081A4F3F0A", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeSymbolLinksDunklerAus_Light : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeSymbolLinksDunklerAus_Light()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
						&&
							ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000003 && 
							Helper.IconStyleValue == 0x00000002
						)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeSymbolLinksDunklerAus_Light Create()
				{
					Par_ZustandsanzeigeSymbolLinksDunklerAus_Light par_ZustandsanzeigeSymbolLinksDunklerAus_Light = new Par_ZustandsanzeigeSymbolLinksDunklerAus_Light();
					par_ZustandsanzeigeSymbolLinksDunklerAus_Light.Initialize(	(uint) 218,													// big endian
																				AddrAttribute.Eis5,											// Data located in Memory	
																				(uint) 1,													// Occurence
																				(uint) 255,													// Bittype
																				(byte) 0,													// bittype-shift
																				(byte) 104,													// imageAccessType
																				ParamType.BitMap12Bits,										// globalType
																				ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"), // name
																				"Var_SymbolLightSwitch",									// conditionVariableName
																				(byte) 32,													// dynTabOffset
																				(uint) 0,													// size
																				true,
																				new Guid("7670E7CF-5ABE-4D1A-BA8A-9A081A4F3F0A")				// eindeutige GUID
																			);
					par_ZustandsanzeigeSymbolLinksDunklerAus_Light.SubType = ParameterSubType.Stueck;
					return par_ZustandsanzeigeSymbolLinksDunklerAus_Light;
				}
				#endregion
			}

			/// <summary>
			/// Black DunklerAus state variant at 218: value 198, Var_SymbolBlackSwitch.
			/// </summary>
			[Serializable]
			[Parameter("F84AAA51-1A30-4B6E-847F-918FAA626488", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeSymbolLinksDunklerAus_Black : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeSymbolLinksDunklerAus_Black()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
						&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000003 && 
						Helper.IconStyleValue == 0x00000003
						)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeSymbolLinksDunklerAus_Black Create()
				{
					Par_ZustandsanzeigeSymbolLinksDunklerAus_Black par_ZustandsanzeigeSymbolLinksDunklerAus_Black = new Par_ZustandsanzeigeSymbolLinksDunklerAus_Black();
					par_ZustandsanzeigeSymbolLinksDunklerAus_Black.Initialize(	(uint) 218,													// big endian
																				AddrAttribute.Eis5,											// Data located in Memory	
																				(uint) 1,													// Occurence
																				(uint) 255,													// Bittype
																				(byte) 0,													// bittype-shift
																				(byte) 198,													// imageAccessType
																				ParamType.BitMap12Bits,										// globalType
																				ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"), // name
																				"Var_SymbolBlackSwitch",									// conditionVariableName
																				(byte) 32,													// dynTabOffset
																				(uint) 0,													// size
																				true,
																				new Guid("F84AAA51-1A30-4B6E-847F-918FAA626488")				// eindeutige GUID
																			);
					par_ZustandsanzeigeSymbolLinksDunklerAus_Black.SubType = ParameterSubType.Stueck;
					return par_ZustandsanzeigeSymbolLinksDunklerAus_Black;
				}
				#endregion
			}
			#endregion
			#region SymbolRight dunkel
			/// <summary>
			/// Same position 218, value 5 and offset 32 as the left DunklerAus class. Both sides
			/// share one offset here, whereas the HellerEin pair uses 20 and 21. Created for
			/// Par_Verhalten 0x00/0x20.
			/// </summary>
			[Serializable]
			[Parameter("D34DD245-F0E4-42F9-8960-AB1A72311D36", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeSymbolRechtsDunklerAus : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeSymbolRechtsDunklerAus()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
						&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000001
						)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeSymbolRechtsDunklerAus Create()
				{
					Par_ZustandsanzeigeSymbolRechtsDunklerAus par_ZustandsanzeigeSymbolRechtsDunklerAus = new Par_ZustandsanzeigeSymbolRechtsDunklerAus();
					par_ZustandsanzeigeSymbolRechtsDunklerAus.Initialize(	(uint) 218,													// big endian
																			AddrAttribute.Eis5,											// Data located in Memory	
																			(uint) 1,													// Occurence
																			(uint) 255,													// Bittype
																			(byte) 0,													// bittype-shift
																			(byte) 5,													// imageAccessType
																			ParamType.BitMap12Bits,										// globalType
																			ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus"),	// name
																			"Var_SymbolDimmerState",									// conditionVariableName
																			(byte) 32,													// dynTabOffset
																			(uint) 0,													// size
																			true,
																			new Guid("D34DD245-F0E4-42F9-8960-AB1A72311D36")			// eindeutige GUID
																		);
					return par_ZustandsanzeigeSymbolRechtsDunklerAus;
				}
				#endregion
			}

			/// <summary>
			/// Blue right DunklerAus state variant: 218, value 10, offset 32, IconStyleValue 1.
			/// </summary>
			[Serializable]
			[Parameter("5183E31F-5FD2-4D99-98A2-783924BCE8B7", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
						&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000003 && 
						Helper.IconStyleValue == 0x00000001
						)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue Create()
				{
					Par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue = new Par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue();
					par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue.Initialize(	(uint) 218,													// big endian
																				AddrAttribute.Eis5,											// Data located in Memory	
																				(uint) 1,													// Occurence
																				(uint) 255,													// Bittype
																				(byte) 0,													// bittype-shift
																				(byte) 10,													// imageAccessType
																				ParamType.BitMap12Bits,										// globalType
																				ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"),	// name
																				"Var_SymbolBlueSwitch",										// conditionVariableName
																				(byte) 32,													// dynTabOffset
																				(uint) 0,													// size
																				true,
																				new Guid("5183E31F-5FD2-4D99-98A2-783924BCE8B7")			// eindeutige GUID
																			);
					par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue.SubType = ParameterSubType.Stueck;
					return par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue;
				}
				#endregion
			}

			/// <summary>
			/// Light right DunklerAus state variant: 218, value 104, offset 32, IconStyleValue 2.
			/// </summary>
			[Serializable]
			[Parameter("61F2F120-93BD-4237-B997-8074073A525D", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeSymbolRechtsDunklerAus_Light : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeSymbolRechtsDunklerAus_Light()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
						&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000003 && 
						Helper.IconStyleValue == 0x00000002
						)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeSymbolRechtsDunklerAus_Light Create()
				{
					Par_ZustandsanzeigeSymbolRechtsDunklerAus_Light par_ZustandsanzeigeSymbolRechtsDunklerAus_Light = new Par_ZustandsanzeigeSymbolRechtsDunklerAus_Light();
					par_ZustandsanzeigeSymbolRechtsDunklerAus_Light.Initialize(	(uint) 218,													// big endian
																				AddrAttribute.Eis5,											// Data located in Memory	
																				(uint) 1,													// Occurence
																				(uint) 255,													// Bittype
																				(byte) 0,													// bittype-shift
																				(byte) 104,													// imageAccessType
																				ParamType.BitMap12Bits,										// globalType
																				ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"),	// name
																				"Var_SymbolLightSwitch",									// conditionVariableName
																				(byte) 32,													// dynTabOffset
																				(uint) 0,													// size
																				true,
																				new Guid("61F2F120-93BD-4237-B997-8074073A525D")			// eindeutige GUID
																			);
					par_ZustandsanzeigeSymbolRechtsDunklerAus_Light.SubType = ParameterSubType.Stueck;
					return par_ZustandsanzeigeSymbolRechtsDunklerAus_Light;
				}
				#endregion
			}

			/// <summary>
			/// Black right DunklerAus state variant: 218, value 198, offset 32, IconStyleValue 3.
			/// </summary>
			[Serializable]
			[Parameter("E27D6E28-C844-459C-A686-8C394B002107", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeSymbolRechtsDunklerAus_Black : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeSymbolRechtsDunklerAus_Black()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
						&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000003 && 
						Helper.IconStyleValue == 0x00000003
						)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeSymbolRechtsDunklerAus_Black Create()
				{
					Par_ZustandsanzeigeSymbolRechtsDunklerAus_Black par_ZustandsanzeigeSymbolRechtsDunklerAus_Black = new Par_ZustandsanzeigeSymbolRechtsDunklerAus_Black();
					par_ZustandsanzeigeSymbolRechtsDunklerAus_Black.Initialize(	(uint) 218,													// big endian
																				AddrAttribute.Eis5,											// Data located in Memory	
																				(uint) 1,													// Occurence
																				(uint) 255,													// Bittype
																				(byte) 0,													// bittype-shift
																				(byte) 198,													// imageAccessType
																				ParamType.BitMap12Bits,										// globalType
																				ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"),	// name
																				"Var_SymbolBlackSwitch",									// conditionVariableName
																				(byte) 32,													// dynTabOffset
																				(uint) 0,													// size
																				true,
																				new Guid("E27D6E28-C844-459C-A686-8C394B002107")				// eindeutige GUID
																			);
					par_ZustandsanzeigeSymbolRechtsDunklerAus_Black.SubType = ParameterSubType.Stueck;
					return par_ZustandsanzeigeSymbolRechtsDunklerAus_Black;
				}
				#endregion
			}
			#endregion
			#region Userbitmaps Hell



			/// <summary>
			/// User state symbol for the HellerEin value at 190, for Par_Verhalten 0x00/0x20 and
			/// state selector 2. It is an XXByte with 128 in the imageAccessType slot,
			/// Var_UserBitmapUnsigned and dynamic table offset 33.
			/// </summary>
			[Serializable]
			[Parameter("FB674C28-15E3-4E26-B061-FE8D6F008C7F", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeUserSymbolLinksHellerEin : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeUserSymbolLinksHellerEin()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
						&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000002
						)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeUserSymbolLinksHellerEin Create()
				{
					Par_ZustandsanzeigeUserSymbolLinksHellerEin par_ZustandsanzeigeUserSymbolLinksHellerEin = new Par_ZustandsanzeigeUserSymbolLinksHellerEin();
					par_ZustandsanzeigeUserSymbolLinksHellerEin.Initialize(	(uint) 190,															// big endian
																			AddrAttribute.Eis5,													// Data located in Memory	
																			(uint) 1,															// Occurence
																			(uint) 255,															// Bittype
																			(byte) 0,															// bittype-shift
																			(byte) 128,															// imageAccessType
																			ParamType.XXByte,													// globalType
																			ResourceFactory.RManager.GetString("Text_UserSymbolHellerEin"),		// name
																			"Var_UserBitmapUnsigned",											// conditionVariableName
																			(byte) 33,															// dynTabOffset
																			(uint) 0,															// size
																			true,
																			new Guid("FB674C28-15E3-4E26-B061-FE8D6F008C7F")					// eindeutige GUID
																		);
					return par_ZustandsanzeigeUserSymbolLinksHellerEin;
				}
				#endregion
			}

			/// <summary>
			/// Same position 190, value and offset 33 as the left user state symbol, for
			/// Par_Verhalten 0x10/0x30.
			/// </summary>
			[Serializable]
			[Parameter("0AAF29A2-C091-4B06-9728-2410D4B9D611", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeUserSymbolRechtsHellerEin : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeUserSymbolRechtsHellerEin()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
						&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000002
						)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeUserSymbolRechtsHellerEin Create()
				{
					Par_ZustandsanzeigeUserSymbolRechtsHellerEin par_ZustandsanzeigeUserSymbolRechtsHellerEin = new Par_ZustandsanzeigeUserSymbolRechtsHellerEin();
					par_ZustandsanzeigeUserSymbolRechtsHellerEin.Initialize(	(uint) 190,														// big endian
																				AddrAttribute.Eis5,												// Data located in Memory	
																				(uint) 1,														// Occurence
																				(uint) 255,														// Bittype
																				(byte) 0,														// bittype-shift
																				(byte) 128,														// imageAccessType
																				ParamType.XXByte,												// globalType
																				ResourceFactory.RManager.GetString("Text_UserSymbolHellerEin"),	// name
																				"Var_UserBitmapUnsigned",										// conditionVariableName
																				(byte) 33,														// dynTabOffset
																				(uint) 0,														// size
																				true,
																				new Guid("0AAF29A2-C091-4B06-9728-2410D4B9D611")				// eindeutige GUID
																			);
					return par_ZustandsanzeigeUserSymbolRechtsHellerEin;
				}
				#endregion
			}
			#endregion
			#region Userbitmaps dunkel

			/// <summary>
			/// DunklerAus user state symbol at 218 for Par_Verhalten 0x10/0x30, with dynamic table
			/// offset 34.
			/// </summary>
			[Serializable]
			[Parameter("1963F951-CD42-4BCB-B8AD-735DF0CA5773", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeUserSymbolLinksDunklerAus : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeUserSymbolLinksDunklerAus()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000010 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000030 )
								&&
								ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000002
							)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeUserSymbolLinksDunklerAus Create()
				{
					Par_ZustandsanzeigeUserSymbolLinksDunklerAus par_ZustandsanzeigeUserSymbolLinksDunklerAus = new Par_ZustandsanzeigeUserSymbolLinksDunklerAus();
					par_ZustandsanzeigeUserSymbolLinksDunklerAus.Initialize(	(uint) 218,															// big endian
																				AddrAttribute.Eis5,													// Data located in Memory	
																				(uint) 1,															// Occurence
																				(uint) 255,															// Bittype
																				(byte) 0,															// bittype-shift
																				(byte) 128,															// imageAccessType
																				ParamType.XXByte,													// globalType
																				ResourceFactory.RManager.GetString("Text_UserSymbolDunklerAus"),	// name
																				"Var_UserBitmapUnsigned",											// conditionVariableName
																				(byte) 34,															// dynTabOffset
																				(uint) 0,															// size
																				true,
																				new Guid("1963F951-CD42-4BCB-B8AD-735DF0CA5773")					// eindeutige GUID
																			);
					return par_ZustandsanzeigeUserSymbolLinksDunklerAus;
				}
				#endregion
			}

			/// <summary>
			/// DunklerAus user state symbol at 218 for Par_Verhalten 0x00/0x20, also offset 34.
			/// </summary>
			[Serializable]
			[Parameter("498DC5C8-63AB-41B3-9339-922A5BA68D58", Conditional=true)]																			// Neuer Parameter
			public class Par_ZustandsanzeigeUserSymbolRechtsDunklerAus : Parameter
			{
				#region Konstruktor
			
				Par_ZustandsanzeigeUserSymbolRechtsDunklerAus()
				{}
				#endregion
				#region Public methods
			
				public static bool CanCreate()
				{
					if (	( 	ParameterValueList.List["Par_Verhalten"] == 0x00000000 ||
								ParameterValueList.List["Par_Verhalten"] == 0x00000020 )
								&&
								ParameterValueList.List["Par_Schaltzustandsanzeige"] == 0x00000002
							)
						return true;
					else
						return false;
				}
				
				public static Par_ZustandsanzeigeUserSymbolRechtsDunklerAus Create()
				{
					Par_ZustandsanzeigeUserSymbolRechtsDunklerAus par_ZustandsanzeigeUserSymbolRechtsDunklerAus = new Par_ZustandsanzeigeUserSymbolRechtsDunklerAus();
					par_ZustandsanzeigeUserSymbolRechtsDunklerAus.Initialize(	(uint) 218,														// big endian
																				AddrAttribute.Eis5,												// Data located in Memory	
																				(uint) 1,														// Occurence
																				(uint) 255,														// Bittype
																				(byte) 0,														// bittype-shift
																				(byte) 128,														// imageAccessType
																				ParamType.XXByte,												// globalType
																				ResourceFactory.RManager.GetString("Text_UserSymbolDunklerAus"),// name
																				"Var_UserBitmapUnsigned",										// conditionVariableName
																				(byte) 34,														// dynTabOffset
																				(uint) 0,														// size
																				true,
																				new Guid("498DC5C8-63AB-41B3-9339-922A5BA68D58")				// eindeutige GUID
																			);
					return par_ZustandsanzeigeUserSymbolRechtsDunklerAus;
				}
				#endregion
			}
			#endregion
		}
		#endregion
	//------------------------------------------------------------------------------------------------------------------------------
		#region Param Statusanzeigen
		[Serializable]
		[Parameter("0A70F33F-AD38-4B3E-BA91-97916EBC0823", Conditional=true)]																			// Neuer Parameter
		public class Par_DirektAnzeigen : Parameter
		{
			#region Konstruktor
			/// <summary>
			/// Direct-display choice, created only for 8-bit feedback (0x80 or 0xC0), the opposite
			/// of Par_Schaltzustandsanzeige's 0x00 or 0x40. It is read through ParamAccess at
			/// position 0 with mask 1, and shares dynamic table offset 17 and the name resource
			/// Text_Schaltzustandsanzeige with that parameter. It is not marked Versteckt.
			/// </summary>
			Par_DirektAnzeigen()
			{}
			#endregion
			#region Public methods
			
			/// <summary>
			/// Same test as Obj_WertRueckmeldung.Visible, so this choice exists exactly while the
			/// 8-bit feedback object is visible.
			/// </summary>
			public static bool CanCreate()
			{
				if (	ParameterValueList.List["Par_RueckmeldungObjectType"] == 0x00000080 ||
						ParameterValueList.List["Par_RueckmeldungObjectType"] == 0x000000C0 )
					return true;
				else
					return false;
			}
			
			public static Par_DirektAnzeigen Create()
			{
				Par_DirektAnzeigen par_DirektAnzeigen = new Par_DirektAnzeigen();
				// Its condition variable Var_DirektAnzeigen lists the single key 0.
				par_DirektAnzeigen.Initialize(	(uint) 0,													// big endian
												AddrAttribute.ParamAccess,									// Data located in Memory	
												(uint) 1,													// Occurence
												(uint) 1,													// Bittype
												(byte) 0,													// bittype-shift
												(byte) 0,													// imageAccessType
												ParamType.UnsignedByte,										// globalType
												ResourceFactory.RManager.GetString("Text_Schaltzustandsanzeige"),	// name
												"Var_DirektAnzeigen",										// conditionVariableName
												(byte) 17,													// dynTabOffset
												(uint) 0,													// size
												true,
												new Guid("0A70F33F-AD38-4B3E-BA91-97916EBC0823")			// eindeutige GUID
											);
				return par_DirektAnzeigen;
			}
			#endregion
		}

		#endregion
	//------------------------------------------------------------------------------------------------------------------------------
		#endregion
	//------------------------------------------------------------------------------------------------------------------------------
		#region Variablen-Klassen
		
		[Serializable]
		[Variable("1D0B2281-E716-4787-889B-59D66BD03EA5")]																				// Neue Variable
		public class Var_Verhalten : Variable_Enum
		{
			#region Konstruktor
			/// <summary>
			/// Four behaviour options keyed 0 to 3, which Par_Verhalten stores with shift 4. Keys 0
			/// and 2 have texts beginning Text_LinksHeller, keys 1 and 3 Text_LinksDunkler.
			/// </summary>
			Var_Verhalten()
			{}
			#endregion
			#region Public methods
			public static Var_Verhalten Create()
			{
				Var_Verhalten var_Verhalten = new Var_Verhalten();
				OptionStruct options = new OptionStruct();

				// Example: key 2 << 4 = 0x20, which the left HellerEin label and state classes
				// accept; key 3 << 4 = 0x30 goes to the right-hand ones.
				options[0x00000000] = ResourceFactory.RManager.GetString("Text_LinksHellerEinRechtsDunklerAus");
				options[0x00000001] = ResourceFactory.RManager.GetString("Text_LinksDunklerAusRechtsHellerEin");
				options[0x00000002] = ResourceFactory.RManager.GetString("Text_LinksHellerUmRechtsDunklerUm");
				options[0x00000003] = ResourceFactory.RManager.GetString("Text_LinksDunklerUmRechtsHellerUm");

				var_Verhalten.Initialize(options, new Guid("1D0B2281-E716-4787-889B-59D66BD03EA5"));
				return var_Verhalten;
			}
			#endregion
		}

		/// <summary>
		/// Single-option list with key 0, used as the condition variable of Par_DirektAnzeigen.
		/// </summary>
		[Serializable]
		[Variable("C40A8075-0DDE-45AC-A254-FEB9FEF97BBB")]																				// Neue Variable
		public class Var_DirektAnzeigen : Variable_Enum
		{
			#region Konstruktor
			Var_DirektAnzeigen()
			{}
			#endregion
			#region Public methods

			public static Var_DirektAnzeigen Create()
			{
				Var_DirektAnzeigen var_DirektAnzeigen = new Var_DirektAnzeigen();
				OptionStruct options = new OptionStruct();

				options[0x00000000] = ResourceFactory.RManager.GetString("Text_DirekteWertanzeige");

				var_DirektAnzeigen.Initialize(options, new Guid("C40A8075-0DDE-45AC-A254-FEB9FEF97BBB"));
				return var_DirektAnzeigen;
			}
			#endregion
		}

		/// <summary>
		/// Single option keyed 0x32, which is 50, the same value Par_Bedienung carries in its
		/// imageAccessType slot.
		/// </summary>
		[Serializable]
		[Variable("5924BB84-F411-448D-A009-04169C0125E9")]																				// Neue Variable
		public class Var_DialogButtonType : Variable_Enum
		{
			#region Konstruktor
			Var_DialogButtonType()
			{}
			#endregion
			#region Public methods
			public static Var_DialogButtonType Create()
			{
				Var_DialogButtonType var_dialogButtonType = new Var_DialogButtonType();
				OptionStruct options = new OptionStruct();

				options[0x00000032] = ResourceFactory.RManager.GetString("Text_Popup_with_Slider");

				var_dialogButtonType.Initialize(options, new Guid("5924BB84-F411-448D-A009-04169C0125E9"));
				return var_dialogButtonType;
			}
			#endregion
		}

		/// <summary>
		/// Four feedback choices keyed 0 to 3. Stored with shift 6 in Par_RueckmeldungObjectType,
		/// they become 0x00, 0x40, 0x80 and 0xC0. Key 3 gives 192, which fills the whole mask.
		/// </summary>
		[Serializable]
		[Variable("F88CFEB1-51DB-4736-B69F-1C5C4B1CBDA1")]																				// Neue Variable
		public class Var_RueckmeldungObjectType : Variable_Enum
		{
			#region Konstruktor
			Var_RueckmeldungObjectType()
			{}
			#endregion
			#region Public methods
			public static Var_RueckmeldungObjectType Create()
			{
				Var_RueckmeldungObjectType var_RueckmeldungObjectType = new Var_RueckmeldungObjectType();
				OptionStruct options = new OptionStruct();

				// Key 0 gives 0x00: neither feedback object is visible, and
				// Par_Schaltzustandsanzeige is created.
				options[0x00000000] = ResourceFactory.RManager.GetString("Text_No");
				options[0x00000001] = ResourceFactory.RManager.GetString("Text_1Bit");
				options[0x00000002] = ResourceFactory.RManager.GetString("Text_1Byte_0_100_Percent");
				options[0x00000003] = ResourceFactory.RManager.GetString("Text_1Byte_0_255");

				var_RueckmeldungObjectType.Initialize(options, new Guid("F88CFEB1-51DB-4736-B69F-1C5C4B1CBDA1"));
				return var_RueckmeldungObjectType;
			}
			#endregion
		}




		/// <summary>
		/// Each key times the number in its resource name gives 100: 100 × 1, 20 × 5, 10 × 10, 5 ×
		/// 20. The local variable inside Create is named var_Schrittweite_0_255 but holds an
		/// instance of this class.
		/// </summary>
		[Serializable]
		[Variable("DEABAE5F-B8FA-4892-9A24-CA1070748A2D")]																				// Neue Variable
		public class Var_Schrittweite_0_100 : Variable_Enum
		{
			#region Konstruktor
			Var_Schrittweite_0_100()
			{}
			#endregion
			#region Public methods
			public static Var_Schrittweite_0_100 Create()
			{
				Var_Schrittweite_0_100 var_Schrittweite_0_255 = new Var_Schrittweite_0_100();
				OptionStruct options = new OptionStruct();
				options[100] = ResourceFactory.RManager.GetString("Text_1");
				options[20] = ResourceFactory.RManager.GetString("Text_5");
				options[10] = ResourceFactory.RManager.GetString("Text_10");
				options[5] = ResourceFactory.RManager.GetString("Text_20");

				var_Schrittweite_0_255.Initialize(options, new Guid("DEABAE5F-B8FA-4892-9A24-CA1070748A2D"));
				return var_Schrittweite_0_255;
			}
			#endregion
		}


		/// <summary>
		/// Same four labels over 255: 255 × 1 = 255 and 51 × 5 = 255. For the last two, 255 / 10 =
		/// 25.5 and 255 / 20 = 12.75, stored as 26 and 13.
		/// </summary>
		[Serializable]
		[Variable("2C2EE552-EA91-41CD-95B3-56370FE1528B")]																				// Neue Variable
		public class Var_Schrittweite_0_255 : Variable_Enum
		{
			#region Konstruktor
			Var_Schrittweite_0_255()
			{}
			#endregion
			#region Public methods
			public static Var_Schrittweite_0_255 Create()
			{
				Var_Schrittweite_0_255 var_Schrittweite_0_255 = new Var_Schrittweite_0_255();
				OptionStruct options = new OptionStruct();
				options[255] = ResourceFactory.RManager.GetString("Text_1");
				options[51] = ResourceFactory.RManager.GetString("Text_5");
				options[26] = ResourceFactory.RManager.GetString("Text_10");
				options[13] = ResourceFactory.RManager.GetString("Text_20");

				var_Schrittweite_0_255.Initialize(options, new Guid("2C2EE552-EA91-41CD-95B3-56370FE1528B"));
				return var_Schrittweite_0_255;
			}
			#endregion
		}
		#endregion
		
	}
}
