/*
 * Defines one discontinued value-sending application for a product database: its communication
 * objects, its configurable parameters placed inside a 247-byte per-channel parameter block, and
 * the option lists its drop-downs offer. Every nested type has a private constructor and is built
 * through its static Create, which calls Initialize with positional settings and repeats the GUID
 * from its attribute. Conditional parameters expose a static CanCreate that reads current
 * selections from the shared ParameterValueList.List, so choices such as Par_Wert, Par_Anzeigetyp
 * and Par_ZahlSchaltflaechenBeschriftung decide which sibling parameters exist. CompileImage runs
 * per channel: it reserves the block, creates objects and a function table entry, then writes the
 * header bytes.
 */
using System;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	/// <summary>
	/// Summary description for App_CtrlAZaehler2Byte.
	/// </summary>
	[Serializable]
	   [ApplicationAttribute("96032048-4814-48A1-B792-31440BAD824B", Conditional = false)]
	public class App_CtrlAZaehler2Byte: Application
	{
		/// <summary>
		/// Names every key that the CanCreate methods and Obj_Zaehlerwert.Type read from
		/// ParameterValueList.List. Helper.IconStyleValue is also tested in conditions, but it is
		/// read from Helper rather than from the list, so it is not named here. A new array is
		/// built on each get, so a caller can keep or change the result without affecting later
		/// calls.
		/// </summary>
		public override string[] ParametersUsedInConditions
		{
			get
			{
				return new string[] { "Par_Anzeigetyp", "Par_Wert", "Par_ZahlSchaltflaechenBeschriftung" };
			}
		}

		/// <summary>
		/// Private, so instances come only from Create, which runs Initialize before handing the
		/// object out.
		/// </summary>
		private App_CtrlAZaehler2Byte() {}

		/// <summary>
		/// Builds the application as a discontinued value sender whose name comes from a resource.
		/// The arguments are positional in the order labelled beside each one, and the GUID equals
		/// the one in the ApplicationAttribute.
		/// </summary>
		public static App_CtrlAZaehler2Byte Create()
		{
			App_CtrlAZaehler2Byte a = new App_CtrlAZaehler2Byte();
			a.Initialize(
				ResourceFactory.RManager.GetString("Text_CtrlZaehler2Byte"),
				0,									// EtsAssignment
				0,									// EtsVersionNumber
				Status.Discontinued,				// DiscontinueStatus
				AppType.ValueSender,				// AppType
				6064,								// EtsAppType
				0,									// StandardHelpFileNumber
				false,								// Conditional
				false,								// StandardLengthPolling
				new System.Guid("96032048-4814-48A1-B792-31440BAD824B"));  //Guid
			return a;

		}


		// Compiler methode for this application
		public override void CompileImage(
			CreateImageContext ctxt,
			CreateImageData data,
			ushort channelNumber,
			ChangeHint changeHint)
		{
			// Picks this channel's data by number. Its ParameterData and CommunicationObjectData
			// fields are passed by ref below so that the context calls can update them.
			CreateImageData.ChannelData cd = data.Channels[channelNumber];
			CreateImageContext.GetTotalParameterSize(ref cd.ParameterData);
			uint parameterOffset, objectIndex, functionIndex;

			// Reserves this channel's 247-byte block, offsets 0 to 246, and returns where it
			// starts. The header writes below add 0, 2 and 5 to that start. The Par_ offsets in
			// this class stay inside the same range: the last byte, 246, is the one shared by
			// several bitfield parameters.
			parameterOffset = ctxt.CreateStdParameters(
				247,											// TotalSize
				ref cd.ParameterData,
				changeHint);
			// Returns the object index that, after the increment on the next line, becomes the
			// word written at offset 2.
			objectIndex = ctxt.CreateDaldefenCommunicationObjects(
				ref cd.CommunicationObjectData,
				ref data,										// application data
				changeHint);									// change hint
			// The increment comes before the write at offset 2, so the stored word is one more
			// than the returned value: a returned 4 is written as 5.
			objectIndex += 1; //Pro Kanal ein VirtualObjekt zusätzlich als 0xff
		   
			// functionIndex indexes the function table entry whose ObjectIndexParameterOffset is set
			// below. parameterOffset is passed so the entry refers to this channel's parameter block.
			functionIndex = ctxt.CreateStdFunctionTabEntry(
				parameterOffset,
				0x80,
				changeHint);

			// Header layout of the block: a word at 0 with the channel number, a word at 2 with
			// the object index, byte 4 owned by Par_No_Dialog or Par_Dialog, byte 5 shared by the
			// call below and Par_Anzeigetyp, and text from byte 6 onward.
			ctxt.ApplyWordParameter(parameterOffset, (ushort)cd.ChannelNumber, true);
			// Bytes 2 and 3 hold the object count including the virtual one. The
			// ObjectIndexParameterOffset set below relies on this offset staying 2.
			ctxt.ApplyWordParameter(parameterOffset+2, (ushort)objectIndex, true);
			// It must stay equal to the offset written just above, or the object index points at
			// the wrong word.
			ctxt.FunctionTable[functionIndex].ObjectIndexParameterOffset = 2; //Zeigt auf Objektindex im ETS
			// Byte 5 is also where Par_Anzeigetyp keeps its bit under mask 0x02. A change to
			// either this call or that parameter has to account for the other's bits in the same
			// byte.
			ctxt.ApplyByteParameter(parameterOffset+5, 16, 48);
		}	// function CompileImage

		/// <summary>
		/// Main value object: readable, writable and communicating. Its data type is computed by
		/// Type on each read, not taken from the argument given to Initialize. All four objects
		/// here pass Number 0 and RAM, and their VisiblityDescription and UpdateFlag both run 0 to
		/// 3 in declaration order.
		/// </summary>
		[Serializable]
		[ObjectAttribute("7605FC43-6E4E-441F-BDB1-F2AE42FDF181", Conditional = false)]
		public class Obj_Zaehlerwert: ProdObject
		{
			private Obj_Zaehlerwert() {}
			/// <summary>
			/// Reads Par_Anzeigetyp on every access. A value of 0 gives a signed 2-byte type and
			/// any other value gives unsigned. With the parameter's default 0x02 the result is
			/// u2Byte, the same type passed to Initialize, so only the selection 0 changes what
			/// callers see.
			/// </summary>
			public override MELMENEX.pp.PDBEnums.ObjectType Type
			{
				get
				{
					if (MELMENEX.pp.ProductData.ParameterValueList.List["Par_Anzeigetyp"] == 0)
						return MELMENEX.pp.PDBEnums.ObjectType.s2Byte;
					else
						return MELMENEX.pp.PDBEnums.ObjectType.u2Byte;
				}
			}
			/// <summary>
			/// Passes u2Byte as the starting type. The Type override above is what reads of this
			/// object return.
			/// </summary>
			public static Obj_Zaehlerwert Create()
			{
				Obj_Zaehlerwert o = new Obj_Zaehlerwert();
				o.Initialize(
					ResourceFactory.RManager.GetString("Text_Zaehlerwert"),			// ParameterName
					0,								// VisiblityDescription
					0,											// Number
					ObjectMemoryLocation.RAM,					// MemoryLocation
					true,										// ReadFlag
					true,										// WriteFlag
					true,										// CommFlag
					false,										// TransFlag
					0,											// UpdateFlag
					MELMENEX.pp.PDBEnums.ObjectType.u2Byte,			// Type
					new System.Guid("7605FC43-6E4E-441F-BDB1-F2AE42FDF181")); // Guid
				return o;
			}
		}

		/// <summary>
		/// Switch object that is writable and communicating but not readable. It differs from
		/// Obj_State only in its write flag, its visibility number and its update number.
		/// </summary>
		[Serializable]
		[ObjectAttribute("1D027729-A43D-4D9A-A710-F3E3912BE178", Conditional = false)]
		public class Obj_Schalten : ProdObject
		{
			private Obj_Schalten() {}
			public static Obj_Schalten Create()
			{
				Obj_Schalten o = new Obj_Schalten();
				o.Initialize(
					ResourceFactory.RManager.GetString("Text_Schalten"),		// ParameterName
					1,								// VisiblityDescription
					0,										// Number
					ObjectMemoryLocation.RAM,					// MemoryLocation
					false,										// ReadFlag
					true,										// WriteFlag
					true,										// CommFlag
					false,										// TransFlag
					1,											// UpdateFlag
					MELMENEX.pp.PDBEnums.ObjectType.Switch,			// Type
					new System.Guid("1D027729-A43D-4D9A-A710-F3E3912BE178"));	// Guid
				return o;
			}
		}

		/// <summary>
		/// Only object in this class with TransFlag set and CommFlag cleared. Its Dimming type is
		/// fixed, unlike the computed type of Obj_Zaehlerwert.
		/// </summary>
		[Serializable]
		[ObjectAttribute("334399A9-577D-4E7F-8508-C663114BE805", Conditional = false)]
		public class Obj_Dimmen : ProdObject
		{
			private Obj_Dimmen() {}
			public static Obj_Dimmen Create()
			{
				Obj_Dimmen o = new Obj_Dimmen();
				o.Initialize(
					ResourceFactory.RManager.GetString("Text_Dimmen"),		// ParameterName
					2,								// VisiblityDescription
					0,										// Number
					ObjectMemoryLocation.RAM,					// MemoryLocation
					false,										// ReadFlag
					true,										// WriteFlag
					false,										// CommFlag
					true,										// TransFlag
					2,											// UpdateFlag
					MELMENEX.pp.PDBEnums.ObjectType.Dimming,			// Type
					new System.Guid("334399A9-577D-4E7F-8508-C663114BE805"));	// Guid
				return o;
			}
		}

		/// <summary>
		/// Switch object that is neither readable nor writable, only communicating. It is labelled
		/// with the Text_Rueckmeldung resource.
		/// </summary>
		[Serializable]
		[ObjectAttribute("06A5785A-1173-4C2C-A58B-8CC27D2CF52A", Conditional = false)]
		public class Obj_State : ProdObject
		{
			private Obj_State() {}
			public static Obj_State Create()
			{
				Obj_State o = new Obj_State();
				o.Initialize(
					ResourceFactory.RManager.GetString("Text_Rueckmeldung"),		// ParameterName
					3,								// VisiblityDescription
					0,										// Number
					ObjectMemoryLocation.RAM,					// MemoryLocation
					false,										// ReadFlag
					false,										// WriteFlag
					true,										// CommFlag
					false,										// TransFlag
					3,											// UpdateFlag
					MELMENEX.pp.PDBEnums.ObjectType.Switch,			// Type
					new System.Guid("06A5785A-1173-4C2C-A58B-8CC27D2CF52A"));	// Guid
				return o;
			}
		}

		/// <summary>
		/// Hidden fixed parameter, with no resource text or variable, for the top two bits of byte
		/// 246: mask 0xC0, shift 6, Value 0xC0, so both bits start set. This mask does not overlap
		/// the masks 0x06, 0x04 and 0x01 that the other parameters use at byte 246.
		/// </summary>
		[Serializable]
		[ParameterAttribute("6CA7854A-21C2-484C-A565-96AF8F140356", Conditional = false)]
		public class Par_ShowState_Wert: Parameter
		{
			private Par_ShowState_Wert () {}
			public static Par_ShowState_Wert Create ()
			{
				Par_ShowState_Wert p = new Par_ShowState_Wert ();
				p.Initialize(
					246,												// Offset
					AddrAttribute.Both,						// AdrAttribut
					1,													// AdrLength
					0xC0,												// AdrBitMask
					6,											// AdrShiftCount
					0xC0,												// Value
					ParamType.UInt8,							// Type
					null,										// ResourceId
					null,									// VariableReference
					0,										// VisibilityDescription
					0,												// SortNumber
					false,											// StandardLengthPolling
					new System.Guid("6CA7854A-21C2-484C-A565-96AF8F140356")); // Guid
				return p;
			}
		}

		/// <summary>
		/// Editable text covering bytes 6 to 123 (offset 6, length 118). It ends right where the
		/// 16-byte field at 124 begins, and Var_String40 is the variable it references.
		/// </summary>
		[Serializable]
		[ParameterAttribute("4CCBE56F-1058-4215-8D9E-80BAD1D660ED", Conditional = false)]
		public class Par_CtrlButtonName: Parameter
		{
			private Par_CtrlButtonName () {}
			public static Par_CtrlButtonName Create ()
			{
				Par_CtrlButtonName p = new Par_CtrlButtonName ();
				p.Initialize(
					6,												// Offset
					AddrAttribute.Both,					// AdrAttribut
					118,											// AdrLength
					0,											// AdrBitMask
					0,											// AdrShiftCount
					0,											// Value
					ParamType.UCharTextBox,							// Type
					ResourceFactory.RManager.GetString("Text_ButtonName"),	// ResourceId
					"Var_String40",										// VariableReference
					1,											// VisibilityDescription
					0,												// SortNumber
					true,											// StandardLengthPolling
					new System.Guid("4CCBE56F-1058-4215-8D9E-80BAD1D660ED")); // Guid
				
				// The starting text is a resource string assigned once Initialize has configured
				// the parameter.
				p.StringValue = ResourceFactory.RManager.GetString("Text_TextInBrackets");
				
				return p;
			}
		}

		/// <summary>
		/// Single bit under mask 0x02 with shift 1 in byte 5. The conditions in this class compare
		/// it with 0 and 2, the in-byte form of that bit. The default 0x02 means that, until the
		/// user picks otherwise, the unsigned limit parameters are created and Obj_Zaehlerwert
		/// reports u2Byte.
		/// </summary>
		[Serializable]
		[ParameterAttribute("88766463-6E00-439C-AE24-6F97AC011E74", Conditional = false)]
		public class Par_Anzeigetyp: Parameter
		{
			private Par_Anzeigetyp () {}
			public static Par_Anzeigetyp Create ()
			{
				Par_Anzeigetyp p = new Par_Anzeigetyp ();
				p.Initialize(
					5,												// Offset
					AddrAttribute.Both,						// AdrAttribut
					1,													// AdrLength
					0x02,												// AdrBitMask
					1,											// AdrShiftCount
					0x02,												// Value
					ParamType.UInt8,							// Type
					ResourceFactory.RManager.GetString("Text_Anzeigetyp"),	// ResourceId
					"Var_Anzeigetyp",											// VariableReference
					2,											// VisibilityDescription
					0,												// SortNumber
					true,											// StandardLengthPolling
					new System.Guid("88766463-6E00-439C-AE24-6F97AC011E74")); // Guid
				return p;
			}
		}

		/// <summary>
		/// Hidden whole-byte write of 0x01 to byte 4, made only when Par_Wert is 0. Par_Dialog
		/// writes 0x31 to the same byte under the other Par_Wert options, so at most one of the two
		/// exists.
		/// </summary>
		[Serializable]
		[ParameterAttribute("A6F64461-E420-49EB-A17C-B759CD03723F", Conditional = true)]
		public class Par_No_Dialog: Parameter
		{
			private Par_No_Dialog () {}
			/// <summary>
			/// For Par_Wert's three options 0, 4 and 6, this must answer the opposite of
			/// Par_Dialog.CanCreate, or byte 4 would have two owners or none.
			/// </summary>
			public static new bool CanCreate ()
			{
				if ((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_Wert"] == 0)
					return true;
				else
					return false;
			}

			public static Par_No_Dialog Create ()
			{
				Par_No_Dialog p = new Par_No_Dialog ();
				// Mask 0xFF with shift 0 gives this parameter the whole of byte 4.
				p.Initialize(
					4,												// Offset
					AddrAttribute.Both,						// AdrAttribut
					1,													// AdrLength
					0xFF,												// AdrBitMask
					0,											// AdrShiftCount
					0x01,												// Value
					ParamType.UInt8,							// Type
					null,									// ResourceId
					null,									// VariableReference
					0,										// VisibilityDescription
					0,												// SortNumber
					false,											// StandardLengthPolling
					new System.Guid("A6F64461-E420-49EB-A17C-B759CD03723F")); // Guid
				return p;
			}
		}

		/// <summary>
		/// Counterpart of Par_No_Dialog for Par_Wert 4 or 6. Par_TouchEnabled and
		/// Par_ZahlSchaltflaechenBeschriftung are gated by the same test.
		/// </summary>
		[Serializable]
		[ParameterAttribute("DE457C85-99BB-4E3E-B358-860AE0B9517A", Conditional = true)]
		public class Par_Dialog: Parameter
		{
			private Par_Dialog () {}
			/// <summary>
			/// The values 4 and 6 are the option keys of Var_AnzeigenSenden other than 0, so every
			/// selectable option except 0 makes this return true.
			/// </summary>
			public static new bool CanCreate ()
			{
				if (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_Wert"] == 4) ||
				    ((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_Wert"] == 6)) 
					return true;
				else
					return false;
			}

			public static Par_Dialog Create ()
			{
				Par_Dialog p = new Par_Dialog ();
				p.Initialize(
					4,												// Offset
					AddrAttribute.Both,						// AdrAttribut
					1,													// AdrLength
					0xFF,												// AdrBitMask
					0,											// AdrShiftCount
					0x31,												// Value
					ParamType.UInt8,							// Type
					null,									// ResourceId
					null,									// VariableReference
					0,										// VisibilityDescription
					0,												// SortNumber
					false,											// StandardLengthPolling
					new System.Guid("DE457C85-99BB-4E3E-B358-860AE0B9517A")); // Guid
				return p;
			}
		}

		/// <summary>
		/// Visible drop-down bound to Var_Schaltzustandsanzeige, whose only option key is 0. It
		/// uses AddrAttribute.Parameter with offset 0 and mask 0;
		/// Par_ZahlSchaltflaechenBeschriftung uses the same attribute and offset, but mask 0x03.
		/// </summary>
		[Serializable]
		[ParameterAttribute("749BCEC6-9369-4A0A-BD92-3767BAAE23D3", Conditional = false)]
		public class Par_Schaltzustandsanzeige: Parameter
		{
			private Par_Schaltzustandsanzeige () {}
			public static Par_Schaltzustandsanzeige Create ()
			{
				Par_Schaltzustandsanzeige p = new Par_Schaltzustandsanzeige ();
				p.Initialize(
					0,												// Offset
					AddrAttribute.Parameter,					// AdrAttribut
					1,													// AdrLength
					0,											// AdrBitMask
					0,											// AdrShiftCount
					0,											// Value
					ParamType.UInt8,							// Type
					ResourceFactory.RManager.GetString("Text_Schaltzustandsanzeige"),	// ResourceId
					"Var_Schaltzustandsanzeige",							// VariableReference
					3,											// VisibilityDescription
					0,												// SortNumber
					true,											// StandardLengthPolling
					new System.Guid("749BCEC6-9369-4A0A-BD92-3767BAAE23D3")); // Guid
				return p;
			}
		}

		/// <summary>
		/// Unsigned lower display limit in the 4-byte field at 156 to 159, default 0, created only
		/// while Par_Anzeigetyp is 2. Par_MinimumWertSigned uses the same offset and visibility 16
		/// under the value 0, so the two never exist together.
		/// </summary>
		[Serializable]
		[ParameterAttribute("791AC49B-6D53-4C03-993C-A8E31101F457", Conditional = true)]
		public class Par_MinimumWert: Parameter
		{
			private Par_MinimumWert () {}
			public static new bool CanCreate ()
			{
				// Checks for exactly 2. The Signed twin checks for exactly 0, so any other stored
				// value creates neither.
				if ((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_Anzeigetyp"] == 2)
					return true;
				else
					return false;
			}

			public static Par_MinimumWert Create ()
			{
				Par_MinimumWert p = new Par_MinimumWert ();
				p.Initialize(
					156,												// Offset
					AddrAttribute.Both,						// AdrAttribut
					4,													// AdrLength
					0xFFFFFFFF,												// AdrBitMask
					0,											// AdrShiftCount
					0,												// Value
					ParamType.UInt32TextBox,							// Type
					ResourceFactory.RManager.GetString("Text_KleinsterAnzeigewert"),	// ResourceId
					"Var_Unsigned2Byte",									// VariableReference
					16,											// VisibilityDescription
					0,												// SortNumber
					true,											// StandardLengthPolling
					new System.Guid("791AC49B-6D53-4C03-993C-A8E31101F457")); // Guid
				return p;
			}
		}

		/// <summary>
		/// Unsigned upper display limit at 160 to 163. Its default 0xFFFF (65535) is the largest
		/// unsigned 2-byte value, although the field and the UInt32TextBox type span four bytes.
		/// </summary>
		[Serializable]
		[ParameterAttribute("58CCA63F-D748-477D-A775-40CDD4CADFB0", Conditional = true)]
		public class Par_MaximalWert: Parameter
		{
			private Par_MaximalWert () {}
			public static new bool CanCreate ()
			{
				if ((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_Anzeigetyp"] == 2)
					return true;
				else
					return false;
			}

			public static Par_MaximalWert Create ()
			{
				Par_MaximalWert p = new Par_MaximalWert ();
				p.Initialize(
					160,												// Offset
					AddrAttribute.Both,						// AdrAttribut
					4,													// AdrLength
					0xFFFFFFFF,												// AdrBitMask
					0,											// AdrShiftCount
					0xFFFF,											// Value
					ParamType.UInt32TextBox,							// Type
					ResourceFactory.RManager.GetString("Text_GroessterAnzeigewert"),	// ResourceId
					"Var_Unsigned2Byte",									// VariableReference
					17,											// VisibilityDescription
					0,												// SortNumber
					true,											// StandardLengthPolling
					new System.Guid("58CCA63F-D748-477D-A775-40CDD4CADFB0")); // Guid
				return p;
			}
		}

		/// <summary>
		/// Unsigned lower object-value limit at 181 to 184, default 0. It starts directly after
		/// byte 180, which Par_Schrittweite_Defaut fills.
		/// </summary>
		[Serializable]
		[ParameterAttribute("87F868C3-901D-4F2A-81C7-25B42CAC0F21", Conditional = true)]
		public class Par_MinimumObjektwert: Parameter
		{
			private Par_MinimumObjektwert () {}
			public static new bool CanCreate ()
			{
				if ((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_Anzeigetyp"] == 2)
					return true;
				else
					return false;
			}

			public static Par_MinimumObjektwert Create ()
			{
				Par_MinimumObjektwert p = new Par_MinimumObjektwert ();
				p.Initialize(
					181,												// Offset
					AddrAttribute.Both,						// AdrAttribut
					4,													// AdrLength
					0xFFFFFFFF,												// AdrBitMask
					0,											// AdrShiftCount
					0,												// Value
					ParamType.UInt32TextBox,							// Type
					ResourceFactory.RManager.GetString("Text_MinimumObjektwert"),		// ResourceId
					"Var_Unsigned2Byte",									// VariableReference
					18,											// VisibilityDescription
					0,												// SortNumber
					true,											// StandardLengthPolling
					new System.Guid("87F868C3-901D-4F2A-81C7-25B42CAC0F21")); // Guid
				return p;
			}
		}

		/// <summary>
		/// Unsigned upper object-value limit at 185 to 188, default 65535. Together with
		/// Par_MinimumObjektwert it brackets the full unsigned 2-byte range, 0 to 65535.
		/// </summary>
		[Serializable]
		[ParameterAttribute("F2581D22-2890-41DA-9395-C1E0178AC59D", Conditional = true)]
		public class Par_MaximumObjektwert: Parameter
		{
			private Par_MaximumObjektwert () {}
			public static new bool CanCreate ()
			{
				if ((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_Anzeigetyp"] == 2)
					return true;
				else
					return false;
			}

			public static Par_MaximumObjektwert Create ()
			{
				Par_MaximumObjektwert p = new Par_MaximumObjektwert ();
				p.Initialize(
					185,												// Offset
					AddrAttribute.Both,						// AdrAttribut
					4,													// AdrLength
					0xFFFFFFFF,												// AdrBitMask
					0,											// AdrShiftCount
					0xFFFF,											// Value
					ParamType.UInt32TextBox,							// Type
					ResourceFactory.RManager.GetString("Text_MaximumObjektwert"),		// ResourceId
					"Var_Unsigned2Byte",									// VariableReference
					19,											// VisibilityDescription
					0,												// SortNumber
					true,											// StandardLengthPolling
					new System.Guid("F2581D22-2890-41DA-9395-C1E0178AC59D")); // Guid
				return p;
			}
		}

		/// <summary>
		/// Signed twin of Par_MinimumWert at offset 156, created when Par_Anzeigetyp is 0. Its
		/// default short.MinValue is -32768, widened to long for Initialize, and it references
		/// Var_Signed2Byte instead of Var_Unsigned2Byte.
		/// </summary>
		[Serializable]
		[ParameterAttribute("6A780A25-BCEA-4EDC-AF8A-BE9B3C3C6819", Conditional = true)]
		public class Par_MinimumWertSigned: Parameter
		{
			private Par_MinimumWertSigned () {}
			public static new bool CanCreate ()
			{
				if ((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_Anzeigetyp"] == 0)
					return true;
				else
					return false;
			}

			public static Par_MinimumWertSigned Create ()
			{
				Par_MinimumWertSigned p = new Par_MinimumWertSigned ();
				p.Initialize(
					156,												// Offset
					AddrAttribute.Both,						// AdrAttribut
					4,													// AdrLength
					0xFFFFFFFF,												// AdrBitMask
					0,											// AdrShiftCount
					(long)short.MinValue,											// Value
					ParamType.Int32TextBox,							// Type
					ResourceFactory.RManager.GetString("Text_KleinsterAnzeigewert"),	// ResourceId
					"Var_Signed2Byte",								// VariableReference
					16,											// VisibilityDescription
					0,												// SortNumber
					true,											// StandardLengthPolling
					new System.Guid("6A780A25-BCEA-4EDC-AF8A-BE9B3C3C6819")); // Guid
				return p;
			}
		}

		/// <summary>
		/// Signed upper display limit at 160, default short.MaxValue, which is 32767. With
		/// Par_MinimumWertSigned it spans -32768 to 32767, the s2Byte range that Obj_Zaehlerwert
		/// reports when Par_Anzeigetyp is 0.
		/// </summary>
		[Serializable]
		[ParameterAttribute("19C867E8-AA6B-4DD2-B174-15D9F5445AAE", Conditional = true)]
		public class Par_MaximalWertSigned : Parameter
		{
			private Par_MaximalWertSigned () {}
			public static new bool CanCreate ()
			{
				if ((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_Anzeigetyp"] == 0)
					return true;
				else
					return false;
			}

			public static Par_MaximalWertSigned Create ()
			{
				Par_MaximalWertSigned p = new Par_MaximalWertSigned ();
				p.Initialize(
					160,												// Offset
					AddrAttribute.Both,						// AdrAttribut
					4,													// AdrLength
					0xFFFFFFFF,												// AdrBitMask
					0,											// AdrShiftCount
					(long)short.MaxValue,										// Value
					ParamType.Int32TextBox,							// Type
					ResourceFactory.RManager.GetString("Text_GroessterAnzeigewert"),	// ResourceId
					"Var_Signed2Byte",									// VariableReference
					17,											// VisibilityDescription
					0,												// SortNumber
					true,											// StandardLengthPolling
					new System.Guid("19C867E8-AA6B-4DD2-B174-15D9F5445AAE")); // Guid
				return p;
			}
		}

		/// <summary>
		/// Signed lower object-value limit at 181, default -32768. It takes the place of
		/// Par_MinimumObjektwert when Par_Anzeigetyp is 0, and both have visibility 18.
		/// </summary>
		[Serializable]
		[ParameterAttribute("BD6F1885-9D81-4005-8275-7F632CA9BA36", Conditional = true)]
		public class Par_MinimumObjektwertSigned: Parameter
		{
			private Par_MinimumObjektwertSigned () {}
			public static new bool CanCreate ()
			{
				if ((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_Anzeigetyp"] == 0)
					return true;
				else
					return false;
			}

			public static Par_MinimumObjektwertSigned Create ()
			{
				Par_MinimumObjektwertSigned p = new Par_MinimumObjektwertSigned ();
				p.Initialize(
					181,												// Offset
					AddrAttribute.Both,						// AdrAttribut
					4,													// AdrLength
					0xFFFFFFFF,												// AdrBitMask
					0,											// AdrShiftCount
					(long)short.MinValue,												// Value
					ParamType.Int32TextBox,							// Type
					ResourceFactory.RManager.GetString("Text_MinimumObjektwert"),		// ResourceId
					"Var_Signed2Byte",									// VariableReference
					18,											// VisibilityDescription
					0,												// SortNumber
					true,											// StandardLengthPolling
					new System.Guid("BD6F1885-9D81-4005-8275-7F632CA9BA36")); // Guid
				return p;
			}
		}

		/// <summary>
		/// Signed upper object-value limit at 185, default 32767. Like the other seven limit
		/// classes, it tests Par_Anzeigetyp for exactly 0 or exactly 2, so a stored value other
		/// than these leaves both variants absent.
		/// </summary>
		[Serializable]
		[ParameterAttribute("FBF457EF-0235-433E-80AD-EFA722287351", Conditional = true)]
		public class Par_MaximumObjektwertSigned: Parameter
		{
			private Par_MaximumObjektwertSigned () {}
			public static new bool CanCreate ()
			{
				if ((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_Anzeigetyp"] == 0)
					return true;
				else
					return false;
			}

			public static Par_MaximumObjektwertSigned Create ()
			{
				Par_MaximumObjektwertSigned p = new Par_MaximumObjektwertSigned ();
				p.Initialize(
					185,												// Offset
					AddrAttribute.Both,						// AdrAttribut
					4,													// AdrLength
					0xFFFFFFFF,												// AdrBitMask
					0,											// AdrShiftCount
					(long)short.MaxValue,										// Value
					ParamType.Int32TextBox,							// Type
					ResourceFactory.RManager.GetString("Text_MaximumObjektwert"),		// ResourceId
					"Var_Signed2Byte",									// VariableReference
					19,											// VisibilityDescription
					0,												// SortNumber
					true,											// StandardLengthPolling
					new System.Guid("FBF457EF-0235-433E-80AD-EFA722287351")); // Guid
				return p;
			}
		}

		/// <summary>
		/// Visible choice among Var_AnzeigenSenden's keys 0, 4 and 6, stored under mask 0x06 of
		/// byte 246 with no shift, default 0. This value is the key that most conditions read. 0
		/// enables Par_No_Dialog and Par_TouchDisabled, while 4 or 6 enable Par_Dialog,
		/// Par_TouchEnabled and Par_ZahlSchaltflaechenBeschriftung.
		/// </summary>
		[Serializable]
		[ParameterAttribute("27F75DDC-3896-4340-A023-BF307936F405", Conditional = false)]
		public class Par_Wert: Parameter
		{
			private Par_Wert () {}
			public static Par_Wert Create ()
			{
				Par_Wert p = new Par_Wert ();
				p.Initialize(
					246,												// Offset
					AddrAttribute.Both,						// AdrAttribut
					1,													// AdrLength
					0x06,												// AdrBitMask
					0,											// AdrShiftCount
					0,												// Value
					ParamType.UInt8,							// Type
					ResourceFactory.RManager.GetString("Text_Wert"),	// ResourceId
					"Var_AnzeigenSenden",													// VariableReference
					32,											// VisibilityDescription
					0,												// SortNumber
					true,											// StandardLengthPolling
					new System.Guid("27F75DDC-3896-4340-A023-BF307936F405")); // Guid
				return p;
			}
		}

		/// <summary>
		/// Hidden write of Value 4 to bit 0x04 of byte 246 when Par_Wert is 4 or 6. That bit also
		/// lies inside Par_Wert's own mask 0x06, and both 4 (binary 100) and 6 (binary 110) already
		/// have it set, so the two writes agree.
		/// </summary>
		[Serializable]
		[ParameterAttribute("7C17B120-1E42-49F3-926E-5411932FF3B4", Conditional = true)]
		public class Par_TouchEnabled: Parameter
		{
			private Par_TouchEnabled () {}
			public static new bool CanCreate ()
			{
				if (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_Wert"] == 4) ||
				    ((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_Wert"] == 6)) 
					return true;
				else
					return false;
			}

			public static Par_TouchEnabled Create ()
			{
				Par_TouchEnabled p = new Par_TouchEnabled ();
				p.Initialize(
					246,												// Offset
					AddrAttribute.Both,						// AdrAttribut
					1,													// AdrLength
					0x04,												// AdrBitMask
					2,											// AdrShiftCount
					4,												// Value
					ParamType.UInt8,							// Type
					null,									// ResourceId
					null,									// VariableReference
					0,										// VisibilityDescription
					0,												// SortNumber
					false,											// StandardLengthPolling
					new System.Guid("7C17B120-1E42-49F3-926E-5411932FF3B4")); // Guid
				return p;
			}
		}

		/// <summary>
		/// Same offset, mask and shift as Par_TouchEnabled, but Value 0 and gated on Par_Wert 0.
		/// The value 0 has bit 0x04 clear as well, and for the three options only one of the pair
		/// is created.
		/// </summary>
		[Serializable]
		[ParameterAttribute("78B1C77C-CF77-4504-9428-A33E9E3AC1DF", Conditional = true)]
		public class Par_TouchDisabled: Parameter
		{
			private Par_TouchDisabled () {}
			public static new bool CanCreate ()
			{
				if ((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_Wert"] == 0)
					return true;
				else
					return false;
			}

			public static Par_TouchDisabled Create ()
			{
				Par_TouchDisabled p = new Par_TouchDisabled ();
				p.Initialize(
					246,												// Offset
					AddrAttribute.Both,						// AdrAttribut
					1,													// AdrLength
					0x04,												// AdrBitMask
					2,											// AdrShiftCount
					0,												// Value
					ParamType.UInt8,							// Type
					null,									// ResourceId
					null,									// VariableReference
					0,										// VisibilityDescription
					0,												// SortNumber
					false,											// StandardLengthPolling
					new System.Guid("78B1C77C-CF77-4504-9428-A33E9E3AC1DF")); // Guid
				return p;
			}
		}

		/// <summary>
		/// Drop-down under mask 0x03, created only when Par_Wert is 4 or 6. Its value decides which
		/// nested label parameters exist: 0 gives the text fields, 1 the symbols, 2 the user
		/// symbols, and 3 the symbols chosen by Helper.IconStyleValue. Each choice fills either the
		/// 16-byte text fields or the one-byte slots at 124 and 140.
		/// </summary>
		[Serializable]
		[ParameterAttribute("318C3CE9-EBD3-4462-BF65-4241E4598100", Conditional = true)]
		public class Par_ZahlSchaltflaechenBeschriftung: Parameter
		{
			#region Subklassen
			/// <summary>
			/// Clears bit 0x01 of byte 246 when the drop-down is 0. Par_ButtonTypeBitmap sets that
			/// bit for every other value, so exactly one of the pair is chosen for any drop-down
			/// value.
			/// </summary>
			[Serializable]
			[ParameterAttribute("33AA9A92-006B-4132-9F29-42017F3268F3", Conditional = true)]
			public class Par_ButtonTypeText: Parameter
			{
				private Par_ButtonTypeText () {}
				public static new bool CanCreate ()
				{
					if ((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_ZahlSchaltflaechenBeschriftung"] == 0)
						return true;
					else
						return false;
				}

				public static Par_ButtonTypeText Create ()
				{
					Par_ButtonTypeText p = new Par_ButtonTypeText ();
					p.Initialize(
						246,												// Offset
						AddrAttribute.Both,						// AdrAttribut
						1,													// AdrLength
						0x01,												// AdrBitMask
						0,											// AdrShiftCount
						0,												// Value
						ParamType.UInt8,							// Type
						null,									// ResourceId
						null,									// VariableReference
						0,										// VisibilityDescription
						0,												// SortNumber
						false,											// StandardLengthPolling
						new System.Guid("33AA9A92-006B-4132-9F29-42017F3268F3")); // Guid
					return p;
				}
			}

			[Serializable]
			[ParameterAttribute("B7ED4C47-9468-47E9-A94B-308D956D56A7", Conditional = true)]
			public class Par_ButtonTypeBitmap: Parameter
			{
				private Par_ButtonTypeBitmap () {}
				/// <summary>
				/// Inverted test: returns true for 1, 2 and 3, meaning any non-zero selection.
				/// </summary>
				public static new bool CanCreate ()
				{
					if ((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_ZahlSchaltflaechenBeschriftung"] == 0)
						return false;
					else
						return true;
				}

				public static Par_ButtonTypeBitmap Create ()
				{
					Par_ButtonTypeBitmap p = new Par_ButtonTypeBitmap ();
					p.Initialize(
						246,												// Offset
						AddrAttribute.Both,						// AdrAttribut
						1,													// AdrLength
						0x01,												// AdrBitMask
						0,											// AdrShiftCount
						1,												// Value
						ParamType.UInt8,							// Type
						null,									// ResourceId
						null,									// VariableReference
						0,										// VisibilityDescription
						0,												// SortNumber
						false,											// StandardLengthPolling
						new System.Guid("B7ED4C47-9468-47E9-A94B-308D956D56A7")); // Guid
					return p;
				}
			}

			/// <summary>
			/// 16-byte text at 140 to 155 for drop-down value 0, defaulting to the Text_On
			/// resource. Its range ends just before the 4-byte limit field at 156.
			/// </summary>
			[Serializable]
			[ParameterAttribute("48D0326A-1478-4F5A-BCF5-40F9E0C845E3", Conditional = true)]
			public class Par_ZahlBeschriftungTextErhoehrt: Parameter
			{
				private Par_ZahlBeschriftungTextErhoehrt () {}
				public static new bool CanCreate ()
				{
					if ((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_ZahlSchaltflaechenBeschriftung"] == 0)
						return true;
					else
						return false;
				}

				public static Par_ZahlBeschriftungTextErhoehrt Create ()
				{
					Par_ZahlBeschriftungTextErhoehrt p = new Par_ZahlBeschriftungTextErhoehrt ();
					p.Initialize(
						140,												// Offset
						AddrAttribute.Both,						// AdrAttribut
						16,													// AdrLength
						0x00,												// AdrBitMask
						0,											// AdrShiftCount
						0,												// Value
						ParamType.UCharTextBox,							// Type
						ResourceFactory.RManager.GetString("Text_BeschriftungTextErhoehrt"),	// ResourceId
						"Var_String5",									// VariableReference
						49,											// VisibilityDescription
						0,												// SortNumber
						true,											// StandardLengthPolling
						new System.Guid("48D0326A-1478-4F5A-BCF5-40F9E0C845E3")); // Guid
				
					p.StringValue = ResourceFactory.RManager.GetString("Text_On");

					return p;
				}
			}

			/// <summary>
			/// 16-byte text at 124 to 139 for drop-down value 0, defaulting to Text_Off. It fills
			/// the gap between the end of Par_CtrlButtonName at 123 and the field at 140.
			/// </summary>
			[Serializable]
			[ParameterAttribute("E12032C8-C7AF-4034-96B9-47402A225E18", Conditional = true)]
			public class Par_ZahlBeschriftungTextReduzieren: Parameter
			{
				private Par_ZahlBeschriftungTextReduzieren () {}
				public static new bool CanCreate ()
				{
					if ((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_ZahlSchaltflaechenBeschriftung"] == 0)
						return true;
					else
						return false;
				}

				public static Par_ZahlBeschriftungTextReduzieren Create ()
				{
					Par_ZahlBeschriftungTextReduzieren p = new Par_ZahlBeschriftungTextReduzieren ();
					p.Initialize(
						124,												// Offset
						AddrAttribute.Both,						// AdrAttribut
						16,													// AdrLength
						0x00,												// AdrBitMask
						0,											// AdrShiftCount
						0,												// Value
						ParamType.UCharTextBox,							// Type
						ResourceFactory.RManager.GetString("Text_BeschriftungTextReduzieren"),	// ResourceId
						"Var_String5",									// VariableReference
						50,											// VisibilityDescription
						0,												// SortNumber
						true,											// StandardLengthPolling
						new System.Guid("E12032C8-C7AF-4034-96B9-47402A225E18")); // Guid

					p.StringValue = ResourceFactory.RManager.GetString("Text_Off");

					return p;
				}
			}

			/// <summary>
			/// For drop-down value 1, a one-byte symbol at 140 with default 28. It overlays the
			/// first byte of the text field used for value 0, which is never created at the same
			/// time.
			/// </summary>
			[Serializable]
			[ParameterAttribute("00585770-EF48-4EDF-A0FC-47D9FA20D220", Conditional = true)]
			public class Par_ZahlBeschriftungSymbolErhoehrt: Parameter
			{
				private Par_ZahlBeschriftungSymbolErhoehrt () {}
				public static new bool CanCreate ()
				{
					if ((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_ZahlSchaltflaechenBeschriftung"] == 1)
						return true;
					else
						return false;
				}

				public static Par_ZahlBeschriftungSymbolErhoehrt Create ()
				{
					Par_ZahlBeschriftungSymbolErhoehrt p = new Par_ZahlBeschriftungSymbolErhoehrt ();
					p.Initialize(
						140,												// Offset
						AddrAttribute.Both,						// AdrAttribut
						1,													// AdrLength
						0xFF,												// AdrBitMask
						0,											// AdrShiftCount
						28,												// Value
						ParamType.Symbol,						// Type
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolErhoehrt"),	// ResourceId
						"Var_SymbolFloat",							// VariableReference
						51,											// VisibilityDescription
						0,												// SortNumber
						true,											// StandardLengthPolling
						new System.Guid("00585770-EF48-4EDF-A0FC-47D9FA20D220")); // Guid
					return p;
				}
			}

			/// <summary>
			/// Variant for drop-down value 3 with Helper.IconStyleValue 1, default 74, with the
			/// Picture subtype. The _Light and _Black classes differ only in style value, default
			/// and variable. If IconStyleValue is none of 1 to 3, no parameter at 140 is created
			/// for drop-down value 3.
			/// </summary>
			[Serializable]
			[ParameterAttribute("5463FFE3-58DA-42D5-9140-F096367A2183", Conditional = true)]
			public class Par_ZahlBeschriftungSymbolErhoehrt_Blue: Parameter
			{
				private Par_ZahlBeschriftungSymbolErhoehrt_Blue () {}
				public static new bool CanCreate ()
				{
					// Both tests must hold. IconStyleValue comes straight from Helper, not from
					// the list, which is why it does not appear in ParametersUsedInConditions.
					if (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_ZahlSchaltflaechenBeschriftung"] == 3) &&
						(Helper.IconStyleValue == 1))
						return true;
					else
						return false;
				}

				public static Par_ZahlBeschriftungSymbolErhoehrt_Blue Create ()
				{
					Par_ZahlBeschriftungSymbolErhoehrt_Blue p = new Par_ZahlBeschriftungSymbolErhoehrt_Blue ();
					p.Initialize(
						140,												// Offset
						AddrAttribute.Both,						// AdrAttribut
						1,													// AdrLength
						0xFF,												// AdrBitMask
						0,											// AdrShiftCount
						74,												// Value
						ParamType.Symbol,						// Type
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolErhoehrt_Manufacturer"),	// ResourceId
						"Var_SymbolBlueFloat",							// VariableReference
						51,											// VisibilityDescription
						0,												// SortNumber
						true,											// StandardLengthPolling
						new System.Guid("5463FFE3-58DA-42D5-9140-F096367A2183")); // Guid
					// SubType is not among the Initialize arguments, so it is assigned afterwards.
					p.SubType = ParameterSubType.Picture;
					return p;
				}
			}
			/// <summary>
			/// Style 2 variant at 140, default 168. It shares visibility 51 with the other three
			/// symbol classes at 140, whose conditions never hold together.
			/// </summary>
			[Serializable]
			[ParameterAttribute("C8F39268-A821-4E6A-B468-44106BB9F738", Conditional = true)]
			public class Par_ZahlBeschriftungSymbolErhoehrt_Light: Parameter
			{
				private Par_ZahlBeschriftungSymbolErhoehrt_Light () {}
				public static new bool CanCreate ()
				{
					if (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_ZahlSchaltflaechenBeschriftung"] == 3) &&
						(Helper.IconStyleValue == 2))
						return true;
					else
						return false;
				}

				public static Par_ZahlBeschriftungSymbolErhoehrt_Light Create ()
				{
					Par_ZahlBeschriftungSymbolErhoehrt_Light p = new Par_ZahlBeschriftungSymbolErhoehrt_Light ();
					p.Initialize(
						140,												// Offset
						AddrAttribute.Both,						// AdrAttribut
						1,													// AdrLength
						0xFF,												// AdrBitMask
						0,											// AdrShiftCount
						168,												// Value
						ParamType.Symbol,						// Type
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolErhoehrt_Manufacturer"),	// ResourceId
						"Var_SymbolLightFloat",							// VariableReference
						51,											// VisibilityDescription
						0,												// SortNumber
						true,											// StandardLengthPolling
						new System.Guid("C8F39268-A821-4E6A-B468-44106BB9F738")); // Guid
					p.SubType = ParameterSubType.Picture;
					return p;
				}
			}
			/// <summary>
			/// Style 3 variant at 140, created when IconStyleValue is 3, with default 262 and
			/// Var_SymbolBlackFloat.
			/// </summary>
			[Serializable]
			[ParameterAttribute("A7EF9610-F3EB-4325-A5A8-D3FB7EE87C21", Conditional = true)]
			public class Par_ZahlBeschriftungSymbolErhoehrt_Black: Parameter
			{
				private Par_ZahlBeschriftungSymbolErhoehrt_Black () {}
				public static new bool CanCreate ()
				{
					if (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_ZahlSchaltflaechenBeschriftung"] == 3) &&
						(Helper.IconStyleValue == 3))
						return true;
					else
						return false;
				}

				public static Par_ZahlBeschriftungSymbolErhoehrt_Black Create ()
				{
					Par_ZahlBeschriftungSymbolErhoehrt_Black p = new Par_ZahlBeschriftungSymbolErhoehrt_Black ();
					p.Initialize(
						140,												// Offset
						AddrAttribute.Both,						// AdrAttribut
						1,													// AdrLength
						0xFF,												// AdrBitMask
						0,											// AdrShiftCount
						262,												// Value
						ParamType.Symbol,						// Type
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolErhoehrt_Manufacturer"),	// ResourceId
						"Var_SymbolBlackFloat",							// VariableReference
						51,											// VisibilityDescription
						0,												// SortNumber
						true,											// StandardLengthPolling
						new System.Guid("A7EF9610-F3EB-4325-A5A8-D3FB7EE87C21")); // Guid
					p.SubType = ParameterSubType.Picture;
					return p;
				}
			}
			/// <summary>
			/// Counterpart for drop-down value 1 at slot 124, with default 16 and visibility 52. It
			/// is created under the same condition as Par_ZahlBeschriftungSymbolErhoehrt, so the
			/// two slots are filled together.
			/// </summary>
			[Serializable]
			[ParameterAttribute("C2850180-4C16-4890-850E-013FB4B19037", Conditional = true)]
			public class Par_ZahlBeschriftungSymbolReduzieren: Parameter
			{
				private Par_ZahlBeschriftungSymbolReduzieren ()	{}
				public static new bool CanCreate ()
				{
					if ((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_ZahlSchaltflaechenBeschriftung"] == 1)
						return true;
					else
						return false;
				}

				public static Par_ZahlBeschriftungSymbolReduzieren Create ()
				{
					Par_ZahlBeschriftungSymbolReduzieren p = new Par_ZahlBeschriftungSymbolReduzieren ();
					p.Initialize(
						124,												// Offset
						AddrAttribute.Both,						// AdrAttribut
						1,													// AdrLength
						0xFF,												// AdrBitMask
						0,											// AdrShiftCount
						16,												// Value
						ParamType.Symbol,						// Type
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolReduzieren"),	// ResourceId
						"Var_SymbolFloat",							// VariableReference
						52,											// VisibilityDescription
						0,												// SortNumber
						true,											// StandardLengthPolling
						new System.Guid("C2850180-4C16-4890-850E-013FB4B19037")); // Guid
					return p;
				}
			}
			/// <summary>
			/// Style 1 symbol at 124, default 61. Each style pairs a slot-124 class with the
			/// slot-140 class that has the identical condition.
			/// </summary>
			[Serializable]
			[ParameterAttribute("02642DEF-6B49-4AB1-97EC-6D71A02AFE52", Conditional = true)]
			public class Par_ZahlBeschriftungSymbolReduzieren_Blue: Parameter
			{
				private Par_ZahlBeschriftungSymbolReduzieren_Blue () {}
				public static new bool CanCreate ()
				{
					if (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_ZahlSchaltflaechenBeschriftung"] == 3) &&
						(Helper.IconStyleValue == 1))
						return true;
					else
						return false;
				}

				public static Par_ZahlBeschriftungSymbolReduzieren_Blue Create ()
				{
					Par_ZahlBeschriftungSymbolReduzieren_Blue p = new Par_ZahlBeschriftungSymbolReduzieren_Blue ();
					p.Initialize(
						124,												// Offset
						AddrAttribute.Both,						// AdrAttribut
						1,													// AdrLength
						0xFF,												// AdrBitMask
						0,											// AdrShiftCount
						61,												// Value
						ParamType.Symbol,						// Type
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolReduzieren_Manufacturer"),	// ResourceId
						"Var_SymbolBlueFloat",							// VariableReference
						52,											// VisibilityDescription
						0,												// SortNumber
						true,											// StandardLengthPolling
						new System.Guid("02642DEF-6B49-4AB1-97EC-6D71A02AFE52")); // Guid
					p.SubType = ParameterSubType.Picture;
					return p;
				}
			}
			/// <summary>
			/// Style 2 symbol at 124, default 155, paired with the _Light class at 140.
			/// </summary>
			[Serializable]
			[ParameterAttribute("A34AFF5F-346A-411D-9EF5-91D7E0055791", Conditional = true)]
			public class Par_ZahlBeschriftungSymbolReduzieren_Light: Parameter
			{
				private Par_ZahlBeschriftungSymbolReduzieren_Light () {}
				public static new bool CanCreate ()
				{
					if (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_ZahlSchaltflaechenBeschriftung"] == 3) &&
						(Helper.IconStyleValue == 2))
						return true;
					else
						return false;
				}

				public static Par_ZahlBeschriftungSymbolReduzieren_Light Create ()
				{
					Par_ZahlBeschriftungSymbolReduzieren_Light p = new Par_ZahlBeschriftungSymbolReduzieren_Light ();
					p.Initialize(
						124,												// Offset
						AddrAttribute.Both,						// AdrAttribut
						1,													// AdrLength
						0xFF,												// AdrBitMask
						0,											// AdrShiftCount
						155,												// Value
						ParamType.Symbol,						// Type
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolReduzieren_Manufacturer"),	// ResourceId
						"Var_SymbolLightFloat",							// VariableReference
						52,											// VisibilityDescription
						0,												// SortNumber
						true,											// StandardLengthPolling
						new System.Guid("A34AFF5F-346A-411D-9EF5-91D7E0055791")); // Guid
					p.SubType = ParameterSubType.Picture;
					return p;
				}
			}
			/// <summary>
			/// Style 3 symbol at 124, default 249, paired with the _Black class at 140.
			/// </summary>
			[Serializable]
			[ParameterAttribute("47781F22-CE39-4783-B561-6B908D22F3D0", Conditional = true)]
			public class Par_ZahlBeschriftungSymbolReduzieren_Black: Parameter
			{
				private Par_ZahlBeschriftungSymbolReduzieren_Black () {}
				public static new bool CanCreate ()
				{
					if (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_ZahlSchaltflaechenBeschriftung"] == 3) &&
						(Helper.IconStyleValue == 3))
						return true;
					else
						return false;
				}

				public static Par_ZahlBeschriftungSymbolReduzieren_Black Create ()
				{
					Par_ZahlBeschriftungSymbolReduzieren_Black p = new Par_ZahlBeschriftungSymbolReduzieren_Black ();
					p.Initialize(
						124,												// Offset
						AddrAttribute.Both,						// AdrAttribut
						1,													// AdrLength
						0xFF,												// AdrBitMask
						0,											// AdrShiftCount
						249,												// Value
						ParamType.Symbol,						// Type
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolReduzieren_Manufacturer"),	// ResourceId
						"Var_SymbolBlackFloat",							// VariableReference
						52,											// VisibilityDescription
						0,												// SortNumber
						true,											// StandardLengthPolling
						new System.Guid("47781F22-CE39-4783-B561-6B908D22F3D0")); // Guid
					p.SubType = ParameterSubType.Picture;
					return p;
				}
			}

			/// <summary>
			/// For drop-down value 2, a user symbol at 140 with default 128. Its type is UserSymbol
			/// rather than Symbol, and it references Var_UserBitmapUnsigned.
			/// </summary>
			[Serializable]
			[ParameterAttribute("B5D4CB01-CD19-42BD-97A6-60838E79A75C", Conditional = true)]
			public class Par_ZahlBeschriftungUserSymbolErhoehrt: Parameter
			{
				private Par_ZahlBeschriftungUserSymbolErhoehrt () {}

				public static new bool CanCreate ()
				{
					if ((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_ZahlSchaltflaechenBeschriftung"] == 2)
						return true;
					else
						return false;
				}

				public static Par_ZahlBeschriftungUserSymbolErhoehrt Create ()
				{
					Par_ZahlBeschriftungUserSymbolErhoehrt p = new Par_ZahlBeschriftungUserSymbolErhoehrt ();
					p.Initialize(
						140,												// Offset
						AddrAttribute.Both,							// AdrAttribut
						1,									// AdrLength
						0xFF,										// AdrBitMask
						0,											// AdrShiftCount
						128,											// Value
						ParamType.UserSymbol,						// Type
						ResourceFactory.RManager.GetString("Text_BeschriftungUserSymbolErhoehrt"), // ResourceId
						"Var_UserBitmapUnsigned",									// VariableReference
						53,											// VisibilityDescription
						0,											// SortNumber
						true,										// StandardLengthPolling
						new System.Guid("B5D4CB01-CD19-42BD-97A6-60838E79A75C")); // Guid
					return p;
				}
			}
			/// <summary>
			/// Slot-124 partner of the user symbol at 140, with the same default 128 and condition
			/// and with visibility 54.
			/// </summary>
			[Serializable]
			[ParameterAttribute("022DCAB9-F0E9-4504-87F4-42A5634DEA52", Conditional = true)]
			public class Par_ZahlBeschriftungUserSymbolReduzieren: Parameter
			{
				private Par_ZahlBeschriftungUserSymbolReduzieren () {}

				public static new bool CanCreate ()
				{
					if ((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_ZahlSchaltflaechenBeschriftung"] == 2)
						return true;
					else
						return false;
				}

				public static Par_ZahlBeschriftungUserSymbolReduzieren Create ()
				{
					Par_ZahlBeschriftungUserSymbolReduzieren p = new Par_ZahlBeschriftungUserSymbolReduzieren ();
					p.Initialize(
						124,										// Offset
						AddrAttribute.Both,							// AdrAttribut
						1,											// AdrLength
						0xFF,										// AdrBitMask
						0,											// AdrShiftCount
						128,										// Value
						ParamType.UserSymbol,						// Type
						ResourceFactory.RManager.GetString("Text_BeschriftungUserSymbolReduzieren"), // ResourceId
						"Var_UserBitmapUnsigned",										// VariableReference
						54,										// VisibilityDescription
						0,											// SortNumber
						true,										// StandardLengthPolling
						new System.Guid("022DCAB9-F0E9-4504-87F4-42A5634DEA52")); // Guid
					return p;
				}
			}
			#endregion

			#region SubParent
			private Par_ZahlSchaltflaechenBeschriftung ()
			{
			}

			/// <summary>
			/// Same Par_Wert 4-or-6 test as Par_Dialog and Par_TouchEnabled, so these three
			/// parameters appear and disappear together.
			/// </summary>
			public static new bool CanCreate ()
			{
				if (((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_Wert"] == 4) ||
				    ((long) MELMENEX.pp.ProductData.ParameterValueList.List["Par_Wert"] == 6)) 
					return true;
				else
					return false;
			}

			/// <summary>
			/// The default 0 selects text. With fresh values, the nested parameters whose
			/// conditions hold are Par_ButtonTypeText and the two 16-byte text parameters.
			/// </summary>
			public static Par_ZahlSchaltflaechenBeschriftung Create ()
			{
				Par_ZahlSchaltflaechenBeschriftung p = new Par_ZahlSchaltflaechenBeschriftung ();
				p.Initialize(
					0,												// Offset
					AddrAttribute.Parameter,					// AdrAttribut
					1,													// AdrLength
					0x03,												// AdrBitMask
					0,											// AdrShiftCount
					0,												// Value
					ParamType.UInt8,							// Type
					ResourceFactory.RManager.GetString("Text_ButtonType"),	// ResourceId
					"Var_ButtonTypeBitmap",													// VariableReference
					48,											// VisibilityDescription
					0,												// SortNumber
					true,											// StandardLengthPolling
					new System.Guid("318C3CE9-EBD3-4462-BF65-4241E4598100")); // Guid
				// DropDown is applied after Initialize, in the same way as the Picture subtype on
				// the style symbols.
				p.SubType = ParameterSubType.DropDown;
				return p;
			}
			#endregion

		}

		/// <summary>
		/// Hidden, unconditional whole-byte write of 0xFF to byte 180, between the display limits
		/// that end at 163 and the object limits that start at 181.
		/// </summary>
		[Serializable]
		[ParameterAttribute("B238656F-44C0-40E7-994D-1CEC0FD9B209", Conditional = false)]
		public class Par_Schrittweite_Defaut: Parameter
		{
			private Par_Schrittweite_Defaut () {}
			public static Par_Schrittweite_Defaut Create ()
			{
				Par_Schrittweite_Defaut p = new Par_Schrittweite_Defaut ();
				p.Initialize(
					180,												// Offset
					AddrAttribute.Both,						// AdrAttribut
					1,													// AdrLength
					0xFF,												// AdrBitMask
					0,											// AdrShiftCount
					0xFF,												// Value
					ParamType.UInt8,							// Type
					null,									// ResourceId
					null,									// VariableReference
					0,										// VisibilityDescription
					0,												// SortNumber
					false,											// StandardLengthPolling
					new System.Guid("B238656F-44C0-40E7-994D-1CEC0FD9B209")); // Guid
				return p;
			}
		}

		/// <summary>
		/// Options for Par_Wert. Keys 0, 4 and 6 are the exact values its conditions test, and no
		/// other keys are assigned.
		/// </summary>
		[Serializable]
		[VariableAttribute("85C7F133-4BC4-4C26-9C35-9FBE72F41480")]
		public class Var_AnzeigenSenden: Variable_Enum
		{
			private Var_AnzeigenSenden () {}
			public static Var_AnzeigenSenden Create ()
			{

				Var_AnzeigenSenden v = new Var_AnzeigenSenden();
				OptionStruct o = new OptionStruct();
				// Each key is paired with a resource string, so the keys stay fixed while the
				// shown text depends on the resources.
				o[0] = ResourceFactory.RManager.GetString("Text_NurAnzeigen");
				o[4] = ResourceFactory.RManager.GetString("Text_AnzeigenUndSenden");
				o[6] = ResourceFactory.RManager.GetString("Text_NurSenden");


				v.Initialize(
					o, // Options
					new System.Guid("85C7F133-4BC4-4C26-9C35-9FBE72F41480")); // Guid
				return v;
			}
		}

		/// <summary>
		/// Offers keys 0 and 1 for Par_Anzeigetyp, whose bit sits under mask 0x02 with shift 1 in
		/// byte 5.
		/// </summary>
		[Serializable]
		[VariableAttribute("6A96EDDE-CD1A-46FA-A238-29878694904E")]
		public class Var_Anzeigetyp: Variable_Enum
		{
			private Var_Anzeigetyp () {}
			public static Var_Anzeigetyp Create ()
			{

				Var_Anzeigetyp v = new Var_Anzeigetyp();
				OptionStruct o = new OptionStruct();
				o[0] = ResourceFactory.RManager.GetString("Text_MitVorzeichen");
				o[1] = ResourceFactory.RManager.GetString("Text_OhneVorzeichen");

				v.Initialize(
					o, // Options
					new System.Guid("6A96EDDE-CD1A-46FA-A238-29878694904E")); // Guid
				return v;
			}
		}

		/// <summary>
		/// Single option, key 0, reusing the Text_Zaehlerwert resource that also names
		/// Obj_Zaehlerwert. Par_Schaltzustandsanzeige's default 0 refers to it.
		/// </summary>
		[Serializable]
		[VariableAttribute("A9EEDD45-5E76-4623-9463-BE81F0B103A6")]
		public class Var_Schaltzustandsanzeige: Variable_Enum
		{
			private Var_Schaltzustandsanzeige () {}
			public static Var_Schaltzustandsanzeige Create ()
			{

				Var_Schaltzustandsanzeige v = new Var_Schaltzustandsanzeige();
				OptionStruct o = new OptionStruct();
				o[0] = ResourceFactory.RManager.GetString("Text_Zaehlerwert");

				v.Initialize(
					o, // Options
					new System.Guid("A9EEDD45-5E76-4623-9463-BE81F0B103A6")); // Guid
				return v;
			}
		}

	}
}
