/*
 * Describes one application entry together with its four communication objects, its parameters and
 * their option lists. Each type is built through a private constructor and a static Create method,
 * which passes fixed addresses, bit masks, defaults and GUIDs to Initialize. Conditional
 * parameters decide in static CanCreate methods, which read other parameters' values from
 * ParameterValueList.List and, for manufacturer symbols, Helper.IconStyleValue;
 * ParametersUsedInConditions names exactly those parameters. Par_Verhalten selects the Links or
 * Rechts variants, the label and state selectors choose text, symbol, user symbol or manufacturer
 * symbol, and Par_RueckmeldungObjectType chooses the state selector and the visible feedback
 * object. CompileImage then writes one channel's standard parameter block, its communication
 * objects and a function table entry, in that order.
 */
using System;
using System.Resources;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	/// <summary>
	/// The application entry itself: the constants below hold the selector values that every
	/// CanCreate and Visible check compares against, and the nested classes hold the objects,
	/// parameters and option lists that belong to this entry.
	/// </summary>
	[Application("91F3135B-F5AA-4D93-BCE2-70F69FAD6067", Conditional=false)]
	[Serializable]	public class App_CtrlSDimmerSlider : Application {
		// values of Par_Verhalten
		private const long VerhaltenLinksHeller=0;
		/// <summary>
		/// Together with VerhaltenLinksHeller, these are the indices 0 to 3 shifted left by
		/// Par_Verhalten's bit offset 4, so each fits its mask 0x30; for example 48 is 3&lt;&lt;4 =
		/// 0x30. Every CanCreate below treats 0 and 32 as one group (the Links variants) and 16 and
		/// 48 as the other (the Rechts variants). A value added outside both pairs would make every
		/// label and state CanCreate return false.
		/// </summary>
		private const long VerhaltenRechtsHeller=16;
		private const long VerhaltenLinksHellerUm=32;
		private const long VerhaltenRechtsHellerUm=48;
		// values of Par_SchaltflaechenBeschriftung and Par_Schaltzustandsanzeige
		private const long BeschriftungText=0;
		/// <summary>
		/// With BeschriftungText, these four values fill the 0x03 mask at bit offset 0, so they are
		/// compared unshifted. CanCreate checks test Par_SchaltflaechenBeschriftung against them
		/// for button labels and Par_Schaltzustandsanzeige for the state display; both selectors
		/// name Var_ButtonTypeBitmap as their value list, so one set of constants serves both.
		/// </summary>
		private const long BeschriftungSymbol=1;
		private const long BeschriftungUserSymbol=2;
		private const long BeschriftungHerstellerSymbol=3;
		// values of Par_RueckmeldungObjectType
		private const long RueckmeldungKeine=0;
		/// <summary>
		/// With RueckmeldungKeine, these are the indices 0 to 3 shifted left by 6, the bit offset
		/// of Par_RueckmeldungObjectType, so they fill its mask 0xC0; 192 is 3&lt;&lt;6 = 0xC0.
		/// Keine and 1Bit lead to Par_Schaltzustandsanzeige and Obj_Rueckmeldung, while the two
		/// 1-byte values lead to a _1Byte selector and Obj_WertRueckmeldung.
		/// </summary>
		private const long Rueckmeldung1Bit=64;
		private const long Rueckmeldung1BytePercent=128;
		private const long Rueckmeldung1Byte=192;
		// values of Helper.IconStyleValue
		private const long IconStyleStandard=0;
		/// <summary>
		/// Compared only with Helper.IconStyleValue, never with a parameter value.
		/// IconStyleStandard alone splits 1-byte feedback between Par_Schaltzustandsanzeige_1Byte
		/// (style equal to it) and Par_Schaltzustandsanzeige_1ByteMDS (style different). Blue,
		/// Light and Black each select one of the _Blue, _Light or _Black symbol parameters.
		/// </summary>
		private const long IconStyleBlue=1;
		private const long IconStyleLight=2;
		private const long IconStyleBlack=3;
		// values of Par_Schaltzustandsanzeige_1Byte and Par_Schaltzustandsanzeige_1ByteMDS
		private const long Anzeige1ByteSymbol=0;
		/// <summary>
		/// With Anzeige1ByteSymbol, these are compared unshifted with the _1Byte and _1ByteMDS
		/// selectors, whose mask is the whole byte 0xFF at offset 0. The _1Byte selector defaults
		/// to Anzeige1ByteSymbol and the MDS selector to Anzeige1ByteHerstellerSymbol, so the two
		/// start on different branches of their children's CanCreate checks.
		/// </summary>
		private const long Anzeige1ByteUserSymbol=1;
		private const long Anzeige1ByteWert=2;
		private const long Anzeige1ByteHerstellerSymbol=3;

		/// <summary>
		/// Returns the six parameter names whose values the Visible and CanCreate members of this
		/// class read through ParameterValueList.List. Helper.IconStyleValue is read as well but is
		/// not a parameter, so it is not listed. A new condition on any other parameter also needs
		/// that parameter's name here, or this list no longer matches the set of keys read.
		/// </summary>
		public override string[] ParametersUsedInConditions {
			get {
				// A new array is built on every get, so a caller that changes the returned array
				// does not affect later calls.
				string[] PList=new string[] {
												"Par_Verhalten",
												"Par_RueckmeldungObjectType",
												"Par_SchaltflaechenBeschriftung",
												"Par_Schaltzustandsanzeige",
												"Par_Schaltzustandsanzeige_1Byte",
												"Par_Schaltzustandsanzeige_1ByteMDS",
											};
				return PList;
			}
		}

		/// <summary>
		/// Private, so instances come only from Create, which also runs Initialize. The nested
		/// classes follow the same pattern; their constructors have no modifier and are therefore
		/// private too.
		/// </summary>
		private App_CtrlSDimmerSlider() { }

		/// <summary>
		/// Builds the entry and initializes it in one step, so no instance exists without its name,
		/// status, type and GUID set. The numeric arguments are passed through unchanged, and
		/// nothing in this class reads them back.
		/// </summary>
		public static App_CtrlSDimmerSlider Create() {
			App_CtrlSDimmerSlider myInstance =
				new App_CtrlSDimmerSlider();
			// The display name is looked up in ResourceFactory.RManager each time Create runs. The
			// GUID repeats the one in the class attribute.
			myInstance.Initialize(
				ResourceFactory.RManager.GetString("Text_CtrlDimmerSlider"),
				0, 0, Status._Planned, AppType.IPhysical,
				6064,
				0x00,
				false, false,
				new System.Guid("91F3135B-F5AA-4D93-BCE2-70F69FAD6067"));

			return myInstance;
		}

		/// <summary>
		/// Writes one channel's image in a fixed order. The parameter size is totalled, the
		/// standard parameters return the block offset, and the communication objects return the
		/// object table offset. A function table entry is then created for the block, and the
		/// block's first two words are filled. The block offset from CreateStdParameters feeds the
		/// function table entry and both word writes, so it must be obtained before them.
		/// </summary>
		public override void CompileImage(CreateImageContext ctxt, CreateImageData data, ushort channelNumber, ChangeHint changeHint) {
			// The channel is looked up by the channelNumber argument, but the value written into
			// word 0 below comes from channelData.ChannelNumber.
			CreateImageData.ChannelData channelData = data.Channels[channelNumber];
			CreateImageContext.GetTotalParameterSize(ref channelData.ParameterData);

			//create the standard parameters : PeiType (2 byte) and ParamBlockOffset (2 byte)
			uint paramBlockOffset=ctxt.CreateStdParameters(247, ref channelData.ParameterData, changeHint);
			// The channel's object data and the whole image data are passed by reference. The
			// returned object table offset ends up, after the increment below, in the block's
			// second word.
			uint objectTableOffset=ctxt.CreateDaldefenCommunicationObjects(
				ref channelData.CommunicationObjectData,
				ref data, changeHint);						
			// The offset is stored one higher than CreateDaldefenCommunicationObjects returned. The
			// value written below depends on this increment.
			objectTableOffset+=1;
			// Registers the block at paramBlockOffset in the function table. The returned index is
			// used at the end to set that entry's object index offset.
			uint table_index= ctxt.CreateStdFunctionTabEntry(paramBlockOffset, 0x81, changeHint);
			// Word 0 of the block holds the channel number. The (ushort) cast keeps only the low
			// 16 bits of the value.
			ctxt.ApplyWordParameter(paramBlockOffset, (ushort)channelData.ChannelNumber, true);
			// The word at offset 2 holds the incremented object table offset; for example, a
			// return of 9 from CreateDaldefenCommunicationObjects is written as 10.
			// ObjectIndexParameterOffset below is set to the same 2, so moving this write also
			// means changing that value.
			ctxt.ApplyWordParameter(paramBlockOffset+2, (ushort)objectTableOffset, true);

			// Add 2 to find the ObjectTable Entry within the function
			ctxt.FunctionTable[table_index].ObjectIndexParameterOffset=2;
		}

		/// <summary>
		/// Feedback object at owner index 0, typed DPT_ScaleValue. It is the only one of the four
		/// objects initialized with Communication set to true.
		/// </summary>
		[ObjectAttribute("557E8D75-0D4F-4FEB-8CC5-4BC65D691C2D", Conditional=false)]
		[Serializable]		public class Obj_WertRueckmeldung : ProdObject {
			Obj_WertRueckmeldung() {}
			public override bool Visible {
				get{
					// Shown when Par_RueckmeldungObjectType is 128 or 192 and hidden for 0 and 64.
					// Obj_Rueckmeldung is shown only for 64, so at most one of the two feedback
					// objects is visible for any value, and neither is visible for
					// RueckmeldungKeine.
					if(ParameterValueList.List["Par_RueckmeldungObjectType"]==Rueckmeldung1BytePercent||
					   ParameterValueList.List["Par_RueckmeldungObjectType"]==Rueckmeldung1Byte)
						return true;
					else
						return false;
				}
			}
			public static Obj_WertRueckmeldung Create() {
				Obj_WertRueckmeldung myInstance=new Obj_WertRueckmeldung();
				// Owner index and search order are both 0, and PropRead is false, as for
				// Obj_Rueckmeldung. The two feedback objects share the Text_Rueckmeldung name and
				// differ in type: DPT_ScaleValue here, DPT_Switch there.
				myInstance.Initialize(
					ResourceFactory.RManager.GetString("Text_Rueckmeldung"),
					0,							// Index to Owner
					0,							// Ref to ProductObjects list
					ObjectMemoryLocation.Ram,
					true, false, true,			// DisplayInTestTool, PropRead, PropWrite
					true, 					// Communication
					0,							// SearchOrder Tunneling Server
					ObjectType.DPT_ScaleValue,
					new System.Guid("557E8D75-0D4F-4FEB-8CC5-4BC65D691C2D"));
				return myInstance;
			}
		}
		/// <summary>
		/// Object at owner index 1 with type DPT_Switch. Unlike the two feedback objects, it does
		/// not override Visible, so no parameter value in this class affects its visibility.
		/// </summary>
		[ObjectAttribute("6AE1345F-2E4F-42E7-B805-F173B8D313C0", Conditional=false)]
		[Serializable]		public class Obj_Schalten : ProdObject {
			Obj_Schalten() {}
			public static Obj_Schalten Create() {
				Obj_Schalten myInstance=new Obj_Schalten();
				// Test-tool display, read and write are all enabled, and owner index and search
				// order are both 1. Obj_Dimmen repeats these flags at index 2.
				myInstance.Initialize(
					ResourceFactory.RManager.GetString("Text_Schalten"),
					1,							// Index to Owner
					0,							// Ref to ProductObjects list
					ObjectMemoryLocation.Ram,
					true, true, true,			// DisplayInTestTool, PropRead, PropWrite
					false, 					// Communication
					1,							// SearchOrder Tunneling Server
					ObjectType.DPT_Switch,
					new System.Guid("6AE1345F-2E4F-42E7-B805-F173B8D313C0"));
				return myInstance;
			}
		}
		/// <summary>
		/// Object at owner index 2, typed DPT_ScaleValue and named Text_Wert. Like Obj_Schalten, it
		/// is readable and writable and does not override Visible.
		/// </summary>
		[ObjectAttribute("F876B8E9-303A-4C34-974B-3FE1120E0BE3", Conditional=false)]
		[Serializable]		public class Obj_Dimmen : ProdObject {
			Obj_Dimmen() {}
			public static Obj_Dimmen Create() {
				Obj_Dimmen myInstance=new Obj_Dimmen();
				myInstance.Initialize(
					ResourceFactory.RManager.GetString("Text_Wert"),
					2,							// Index to Owner
					0,							// Ref to ProductObjects list
					ObjectMemoryLocation.Ram,
					true, true, true,			// DisplayInTestTool, PropRead, PropWrite
					false, 					// Communication
					2,							// SearchOrder Tunneling Server
					ObjectType.DPT_ScaleValue,
					new System.Guid("F876B8E9-303A-4C34-974B-3FE1120E0BE3"));
				return myInstance;
			}
		}
		/// <summary>
		/// Feedback object at owner index 3 with type DPT_Switch. It is visible only for
		/// Rueckmeldung1Bit (64), the value for which Obj_WertRueckmeldung is hidden.
		/// </summary>
		[ObjectAttribute("0C0C1EE6-3DDF-4032-8663-DE7A182D0909", Conditional=false)]
		[Serializable]		public class Obj_Rueckmeldung : ProdObject {
			Obj_Rueckmeldung() {}
			public override bool Visible {
				get{
					if(ParameterValueList.List["Par_RueckmeldungObjectType"]==Rueckmeldung1Bit)
						return true;
					else
						return false;
				}
			}
			public static Obj_Rueckmeldung Create() {
				Obj_Rueckmeldung myInstance=new Obj_Rueckmeldung();
				// Index 3 completes the run 0 to 3 across the four objects, and each object uses
				// the same number for owner index and search order.
				myInstance.Initialize(
					ResourceFactory.RManager.GetString("Text_Rueckmeldung"),
					3,							// Index to Owner
					0,							// Ref to ProductObjects list
					ObjectMemoryLocation.Ram,
					true, false, true,			// DisplayInTestTool, PropRead, PropWrite
					false, 					// Communication
					3,							// SearchOrder Tunneling Server
					ObjectType.DPT_Switch,
					new System.Guid("0C0C1EE6-3DDF-4032-8663-DE7A182D0909"));

				// Among the four objects, only this one sets DALDEFEN flags: transmit on, read request,
				// send request and intelligent read response off.
				myInstance.InitializeDALDEFENFlags(true, false, false, false);	// Transmit, ReadRequest, SendReq, IntelligentReadResponse

				return myInstance;
			}
		}
		/// <summary>
		/// Single flag in byte 5 with mask 0x04 at bit offset 2. Its default 4 equals the mask, so
		/// the bit starts set. It has no label or value list and shares byte 5 with
		/// Par_SignedUnsigned, which uses bit 1.
		/// </summary>
		[ParameterAttribute("B31B4307-5969-4861-B344-7C6FD25A9214", Conditional=false)]
		[Serializable]		public class Par_DimmerSlider : Parameter {
			Par_DimmerSlider() {}
			public static Par_DimmerSlider Create() {
				Par_DimmerSlider myInstance=new Par_DimmerSlider();
				myInstance.Initialize(
					5,										// address (byte)
					db_sa.sa_04,
					1,
					0x04,									// bit mask
					2,										// bit offset
					4,										// default value
					ParamType.COMenumParameter,
					null,
					null,
					0,
					(uint)0,								// property values are not needed for COM parameter flags
					false,									// ExpertModeVisible
					new System.Guid("B31B4307-5969-4861-B344-7C6FD25A9214"));
				return myInstance;
			}
		}
		/// <summary>
		/// Single flag at bit 1 of byte 5 (mask 0x02). Its default 2 equals the mask, so the bit
		/// starts set. Its mask does not overlap the 0x04 of Par_DimmerSlider in the same byte.
		/// </summary>
		[ParameterAttribute("F4F2FF1D-57F2-491B-924F-DF147C5EA3B1", Conditional=false)]
		[Serializable]		public class Par_SignedUnsigned : Parameter {
			Par_SignedUnsigned() {}
			public static Par_SignedUnsigned Create() {
				Par_SignedUnsigned myInstance=new Par_SignedUnsigned();
				myInstance.Initialize(
					5,										// address (byte)
					db_sa.sa_04,
					1,
					0x02,									// bit mask
					1,										// bit offset
					2,										// default value
					ParamType.COMenumParameter,
					null,
					null,
					0,
					(uint)0,								// property values are not needed for COM parameter flags
					false,									// ExpertModeVisible
					new System.Guid("F4F2FF1D-57F2-491B-924F-DF147C5EA3B1"));
				return myInstance;
			}
		}
		/// <summary>
		/// Text parameter of 118 bytes starting at byte 6, so it spans bytes 6 to 123 and ends just
		/// before the button labels at 124. Its initial text is set after Initialize, which
		/// receives 0 as the default.
		/// </summary>
		[ParameterAttribute("7995C769-87AD-4B47-91AC-97A0AEF3E7C6", Conditional=false)]
		[Serializable]		public class Par_CtrlButtonName : Parameter {
			Par_CtrlButtonName() {}
			public static Par_CtrlButtonName Create() {
				Par_CtrlButtonName myInstance=new Par_CtrlButtonName();
				myInstance.Initialize(
					6,										// address (byte)
					db_sa.sa_04,
					118,
					0x00,									// value isn't used by PString
					0,										// bit offset of zero
					0,
					ParamType.PString,								
					ResourceFactory.RManager.GetString("Text_ButtonName"),
					"Var_String40",
					1,
					(uint)0,								// property values are not needed for Pstring.
					true,									// ExpertModeVisible
					new System.Guid("7995C769-87AD-4B47-91AC-97A0AEF3E7C6"));
				// The initial text comes from the Text_TextInBrackets resource. The text labels
				// and Par_Percent set StringValue the same way after Initialize.
				myInstance.StringValue=ResourceFactory.RManager.GetString("Text_TextInBrackets");
				return myInstance;
			}
		}
		/// <summary>
		/// Three bits 4 to 6 of byte 4 (mask 0x70, offset 4), defaulting to 48 = 3&lt;&lt;4.
		/// Var_DialogButtonType fills only option 3, which is 48 shifted right by 4. The low nibble
		/// of byte 4 belongs to the Par_ButtonType_03 and Par_ButtonType_08 parameters further
		/// down.
		/// </summary>
		[ParameterAttribute("E9BBCA7F-93EF-4C90-9B4B-1BF6F30D468E", Conditional=false)]
		[Serializable]		public class Par_Bedienung : Parameter {
			Par_Bedienung() {}
			public static Par_Bedienung Create() {
				Par_Bedienung myInstance=new Par_Bedienung();
				myInstance.Initialize(
					4,										// address (byte)
					db_sa.sa_04,
					1,
					0x70,									// bit mask
					4,										// bit offset
					48,										// default value
					ParamType.COMenumParameter,
					ResourceFactory.RManager.GetString("Text_Bedienung"),
					"Var_DialogButtonType",
					2,										// default variable valuelist wizard column location
					(uint)0,								// property values are not needed for COM parameter flags
					false,									// ExpertModeVisible
					new System.Guid("E9BBCA7F-93EF-4C90-9B4B-1BF6F30D468E"));
				return myInstance;
			}
		}
		/// <summary>
		/// Flag at bit 2 of byte 246 (mask 0x04); its default 4 leaves the bit set. Byte 246 is
		/// shared bit by bit: bit 0 Par_ButtonTypeText or Par_ButtonTypeBitmap, bit 1 the StateType
		/// or ButtonTypeBitmap children, bit 2 this flag, bit 3 Par_DoubleFold, bits 4 and 5
		/// Par_Verhalten, bits 6 and 7 Par_RueckmeldungObjectType.
		/// </summary>
		[ParameterAttribute("193B0ED5-D08F-462B-936C-D825B905FC99", Conditional=false)]
		[Serializable]		public class Par_EnableTouch : Parameter {
			Par_EnableTouch() {}
			public static Par_EnableTouch Create() {
				Par_EnableTouch myInstance=new Par_EnableTouch();
				myInstance.Initialize(
					246,									// address (byte)
					db_sa.sa_04,
					1,
					0x04,									// bit mask
					2,										// bit offset
					4,										// default value
					ParamType.COMenumParameter,				
					null,
					null,
					0,										// no value list is generated
					(uint)0,								// property values are not needed for COM parameter flags
					false,									// ExpertModeVisible
					new System.Guid("193B0ED5-D08F-462B-936C-D825B905FC99"));
				return myInstance;
			}
		}	
		/// <summary>
		/// Flag at bit 3 of byte 246 (mask 0x08); its default 8 leaves the bit set. No other
		/// parameter in this class uses mask 0x08 on that byte.
		/// </summary>
		[ParameterAttribute("E18F142F-7F24-419B-9C11-85B36FA67DEA", Conditional=false)]
		[Serializable]		public class Par_DoubleFold : Parameter {
			Par_DoubleFold() {}
			public static Par_DoubleFold Create() {
				Par_DoubleFold myInstance=new Par_DoubleFold();
				myInstance.Initialize(
					246,									// address (byte)
					db_sa.sa_04,
					1,
					0x08,									// bit mask
					3,										// bit offset
					8,										// default value
					ParamType.COMenumParameter,
					null,
					null,
					0,										// no value list is generated
					(uint)0,								// property values are not needed for COM parameter flags
					false,									// ExpertModeVisible
					new System.Guid("E18F142F-7F24-419B-9C11-85B36FA67DEA"));
				return myInstance;
			}
		}
		/// <summary>
		/// Four-byte unsigned value at bytes 156 to 159 with the full mask and default 0. It
		/// follows the Rechts label range that ends at 155, and Par_Wert_0_100Max starts directly
		/// at 160.
		/// </summary>
		[ParameterAttribute("F6669436-FAED-48E6-B917-E495789AB00C", Conditional=false)]
		[Serializable]		public class Par_Wert_0_100Min : Parameter {
			Par_Wert_0_100Min() {}
			public static Par_Wert_0_100Min Create() {
				Par_Wert_0_100Min myInstance=new Par_Wert_0_100Min();
				myInstance.Initialize(
					156,									// address (byte)
					db_sa.sa_04,
					4,										// 4xByte (Wert)
					0xFFFFFFFF,								// bit mask
					0,										// bit offset
					0,										// default value
					ParamType.UnsignedInt32Parameter,								
					null,
					"Var_UnsignedByte",
					0,										// not needed by number types since value list generation isn't dependent on wizard column ordering
					(uint)0,								// property values are not needed for UnsignedInt32.
					false,									// ExpertModeVisible
					new System.Guid("F6669436-FAED-48E6-B917-E495789AB00C"));
				return myInstance;
			}
		}
		/// <summary>
		/// Four-byte value at bytes 160 to 163 with default 100, paired with the minimum at 156
		/// whose default is 0. Par_Percent starts right after it, at 164.
		/// </summary>
		[ParameterAttribute("EA1F7E7D-2ACF-407A-92E7-277E5A7BC120", Conditional=false)]
		[Serializable]		public class Par_Wert_0_100Max : Parameter {
			Par_Wert_0_100Max() {}
			public static Par_Wert_0_100Max Create() {
				Par_Wert_0_100Max myInstance=new Par_Wert_0_100Max();
				myInstance.Initialize(
					160,									// address (byte)
					db_sa.sa_04,
					4,										// 4xByte (Wert)
					0xFFFFFFFF,								// bit mask
					0,										// bit offset
					100,									// default value
					ParamType.UnsignedInt32Parameter,								
					null,
					"Var_UnsignedByte",
					0,										// not needed by number types since value list generation isn't dependent on wizard column ordering
					(uint)0,								// property values are not needed for UnsignedInt32.
					false,									// ExpertModeVisible
					new System.Guid("EA1F7E7D-2ACF-407A-92E7-277E5A7BC120"));
				return myInstance;
			}
		}
		/// <summary>
		/// Four-byte value at bytes 181 to 184 with default 0. It sits between the one-byte
		/// Par_Schrittweite_0_100 at 180 and Par_Wert_0_100ObjMax at 185.
		/// </summary>
		[ParameterAttribute("34C560AA-CCE1-4B17-A450-2AB0203B5C86", Conditional=false)]
		[Serializable]		public class Par_Wert_0_100ObjMin : Parameter {
			Par_Wert_0_100ObjMin() {}
			public static Par_Wert_0_100ObjMin Create() {
				Par_Wert_0_100ObjMin myInstance=new Par_Wert_0_100ObjMin();
				myInstance.Initialize(
					181,									// address (byte)
					db_sa.sa_04,
					4,										// 4xByte (Wert)
					0xFFFFFFFF,								// bit mask
					0,										// bit offset
					0,										// default value
					ParamType.UnsignedInt32Parameter,								
					null,
					"Var_UnsignedByte",
					0,										// not needed by number types since value list generation isn't dependent on wizard column ordering
					(uint)0,								// property values are not needed for UnsignedInt32.
					false,									// ExpertModeVisible
					new System.Guid("34C560AA-CCE1-4B17-A450-2AB0203B5C86"));
				return myInstance;
			}
		}
		/// <summary>
		/// Four-byte value at bytes 185 to 188 with default 255, where Par_Wert_0_100Max defaults
		/// to 100. The next address used is 190, so byte 189 is not assigned by any parameter in
		/// this class.
		/// </summary>
		[ParameterAttribute("EB93C7E4-815E-4DD8-A3F2-1716CEE09C3A", Conditional=false)]
		[Serializable]		public class Par_Wert_0_100ObjMax : Parameter {
			Par_Wert_0_100ObjMax() {}
			public static Par_Wert_0_100ObjMax Create() {
				Par_Wert_0_100ObjMax myInstance=new Par_Wert_0_100ObjMax();
				myInstance.Initialize(
					185,									// address (byte)
					db_sa.sa_04,
					4,										// 4xByte (Wert)
					0xFFFFFFFF,								// bit mask
					0,										// bit offset
					255,									// default value
					ParamType.UnsignedInt32Parameter,								
					null,
					"Var_UnsignedByte",
					0,										// not needed by number types since value list generation isn't dependent on wizard column ordering
					(uint)0,								// property values are not needed for UnsignedInt32.
					false,									// ExpertModeVisible
					new System.Guid("EB93C7E4-815E-4DD8-A3F2-1716CEE09C3A"));
				return myInstance;
			}
		}
		/// <summary>
		/// 16-byte text at bytes 164 to 179, between the 4-byte maximum that ends at 163 and
		/// Par_Schrittweite_0_100 at 180.
		/// </summary>
		[ParameterAttribute("E1F2D995-2064-4870-B84A-0C62612D10C0", Conditional=false)]
		[Serializable]		public class Par_Percent : Parameter {
			Par_Percent() {}
			public static Par_Percent Create() {
				Par_Percent myInstance=new Par_Percent();
				myInstance.Initialize(
					164,									// address (byte)
					db_sa.sa_04,
					16,
					0x00,									// value isn't used by PString
					0,										// bit offset of zero
					0,
					ParamType.PString,								
					null,
					"Var_String5",
					0,
					(uint)0,								// property values are not needed for Pstring.
					false,									// ExpertModeVisible
					new System.Guid("E1F2D995-2064-4870-B84A-0C62612D10C0"));
				// The initial text comes from the Text_% resource; Initialize itself received 0 as
				// the default.
				myInstance.StringValue=ResourceFactory.RManager.GetString("Text_%");
				return myInstance;
			}
		}
		/// <summary>
		/// Uses the whole byte 180 (mask 0xFF) with default 255 and passes null as the variable
		/// name. 255 is an option key of Var_Schrittweite_0_255 but not of Var_Schrittweite_0_100.
		/// </summary>
		[ParameterAttribute("36773276-7A03-46A4-8A1D-410C7347A07C", Conditional=false)]
		[Serializable]		public class Par_Schrittweite_0_100 : Parameter {
			Par_Schrittweite_0_100() {}
			public static Par_Schrittweite_0_100 Create() {
				Par_Schrittweite_0_100 myInstance=new Par_Schrittweite_0_100();
				myInstance.Initialize(
					180,									// address (byte)
					db_sa.sa_04,
					1,
					0xFF,									// bit mask
					0,										// bit offset 
					255,									// default value
					ParamType.COMenumParameter,
					ResourceFactory.RManager.GetString("Text_Schrittweite"),
					null,
					11,
					(uint)0,								// property values are not needed for COM parameter flags
					false,									// ExpertModeVisible
					new System.Guid("36773276-7A03-46A4-8A1D-410C7347A07C"));
				return myInstance;
			}
		}		
		/// <summary>
		/// Two bits 4 and 5 of byte 246 (mask 0x30), defaulting to VerhaltenLinksHellerUm (32). The
		/// label and state CanCreate checks test it first. 0 or 32 creates the Links...HellerEin
		/// and Rechts...DunklerAus variants; 16 or 48 creates the Rechts...HellerEin and
		/// Links...DunklerAus variants.
		/// </summary>
		[ParameterAttribute("BE838BC1-5457-445B-8475-226142CEAAD0", Conditional=false)]
		[Serializable]		public class Par_Verhalten : Parameter {
			Par_Verhalten() {}
			public static Par_Verhalten Create() {
				Par_Verhalten myInstance=new Par_Verhalten();
				myInstance.Initialize(
					246,									// address (byte)
					db_sa.sa_04,
					1,
					0x30,									// bit mask
					4,										// bit offset
					VerhaltenLinksHellerUm,					// default value
					ParamType.COMenumParameter,
					ResourceFactory.RManager.GetString("Text_Verhalten"),
					"Var_Verhalten",
					3,										// default variable valuelist wizard column location
					(uint)0,								// property values are not needed for COM parameter flags
					true,									// ExpertModeVisible
					new System.Guid("BE838BC1-5457-445B-8475-226142CEAAD0"));
				return myInstance;
			}
		}

		/// <summary>
		/// Label selector at address 0 of db_sa.sa_05 (mask 0x03), defaulting to BeschriftungText.
		/// It is not conditional, and its value, read by its nested classes' CanCreate methods,
		/// decides whether text, symbol, user symbol or manufacturer symbol labels are created. Its
		/// nested labels use byte 124 for the Links side and 140 for the Rechts side in every label
		/// form.
		/// </summary>
		[ParameterAttribute("EBE99698-EE3E-42FA-A4F3-407945F3DB48", Conditional=false)]
		[Serializable]		public class Par_SchaltflaechenBeschriftung : Parameter {
			Par_SchaltflaechenBeschriftung() {}
			public static Par_SchaltflaechenBeschriftung Create() {
				Par_SchaltflaechenBeschriftung myInstance=new Par_SchaltflaechenBeschriftung();
				myInstance.Initialize(
					0,										// address (byte)
					db_sa.sa_05,
					1,
					0x03,									// bit mask
					0,										// bit offset 
					BeschriftungText,						// default value
					ParamType.COMenumParameter,
					ResourceFactory.RManager.GetString("Text_SchaltflaechenBeschriftung"),
					"Var_ButtonTypeBitmap",
					4,										// default variable valuelist wizard column location
					(uint)0,								// property values are not needed for COM parameter flags
					true,									// ExpertModeVisible
					new System.Guid("EBE99698-EE3E-42FA-A4F3-407945F3DB48"));
				// SubType DUMMY is set on all four selectors at address 0 of db_sa.sa_05: this
				// one, Par_Schaltzustandsanzeige and the two _1Byte selectors.
				myInstance.SubType=ParameterSubType.DUMMY;
				return myInstance;
			}
			/// <summary>
			/// Writes 0 into bit 0 of byte 246 when labels are text, while Par_ButtonTypeBitmap
			/// writes 1 into the same bit otherwise. Their CanCreate tests are exact opposites (==
			/// against !=), so exactly one of the two is created for any label choice.
			/// </summary>
			[ParameterAttribute("9776EC87-1D9C-4562-9B95-C5A198A5A16C", Conditional=true)]
			[Serializable]		public class Par_ButtonTypeText : Parameter {
				Par_ButtonTypeText() {}
				public static Par_ButtonTypeText Create() {
					Par_ButtonTypeText myInstance=new Par_ButtonTypeText();
					myInstance.Initialize(
						246,								// address (byte)
						db_sa.sa_04,
						1,
						0x01,								// bit mask
						0,									// bit offset 
						0,									// default value
						ParamType.COMenumParameter,
						null,
						null,
						0,									// no value list is generated
						(uint)0,							// property values are not needed for COM parameter flags
						false,								// ExpertModeVisible
						new System.Guid("9776EC87-1D9C-4562-9B95-C5A198A5A16C"));
					return myInstance;
				}
				/// <summary>
				/// True only for BeschriftungText (0); values 1 to 3 go to Par_ButtonTypeBitmap
				/// instead.
				/// </summary>
				public static bool CanCreate() {
					if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungText)
						return true;
					else
						return false;
				}	
			}	
			/// <summary>
			/// Same bit as Par_ButtonTypeText, but with default 1; it is created for symbol, user
			/// symbol and manufacturer symbol labels.
			/// </summary>
			[ParameterAttribute("56824E09-3CE4-4758-8F81-25A2070B4681", Conditional=true)]
			[Serializable]		public class Par_ButtonTypeBitmap : Parameter {
				Par_ButtonTypeBitmap() {}
				public static Par_ButtonTypeBitmap Create() {
					Par_ButtonTypeBitmap myInstance=new Par_ButtonTypeBitmap();
					myInstance.Initialize(
						246,								// address (byte)
						db_sa.sa_04,
						1,
						0x01,								// bit mask
						0,									// bit offset 
						1,									// default value
						ParamType.COMenumParameter,
						null,
						null,
						0,									// no value list is generated
						(uint)0,							// property values are not needed for COM parameter flags
						false,								// ExpertModeVisible
						new System.Guid("56824E09-3CE4-4758-8F81-25A2070B4681"));
					return myInstance;
				}
				/// <summary>
				/// Any value other than 0, including one outside 0 to 3, passes here, so bit 0
				/// becomes 1 for every label choice that is not text.
				/// </summary>
				public static bool CanCreate() {
					if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"]!=BeschriftungText)
						return true;
					else
						return false;
				}	
			}
			/// <summary>
			/// 16-byte text label at bytes 124 to 139, created for Par_Verhalten 0 or 32 with text
			/// labels. Par_BeschriftungTextLinksDunklerAus uses the same bytes for 16 or 48, so for
			/// any of the four Verhalten values exactly one of the two fills this range when labels
			/// are text.
			/// </summary>
			[ParameterAttribute("CA0057BF-901B-4AE1-AC49-F627552F4E2D", Conditional=true)]
			[Serializable]		public class Par_BeschriftungTextLinksHellerEin : Parameter {
				Par_BeschriftungTextLinksHellerEin() {}
				public static Par_BeschriftungTextLinksHellerEin Create() {
					Par_BeschriftungTextLinksHellerEin myInstance=new Par_BeschriftungTextLinksHellerEin();
					myInstance.Initialize(
						124,								// address (byte)
						db_sa.sa_04,
						16,
						0x00,								// value isn't used by PString
						0,									// bit offset of zero
						0,
						ParamType.PString,								
						ResourceFactory.RManager.GetString("Text_BeschriftungTextEinHeller"),
						"Var_String5",
						5,
						(uint)0,							// property values are not needed for Pstring.
						true,								// ExpertModeVisible
						new System.Guid("CA0057BF-901B-4AE1-AC49-F627552F4E2D"));
					// The DunklerAus labels get Text_Aus here instead; the address is chosen by
					// side and the text by role.
					myInstance.StringValue=ResourceFactory.RManager.GetString("Text_Ein");
					return myInstance;
				}
				/// <summary>
				/// Both tests must hold: Par_Verhalten in {0, 32} and the selector equal to
				/// BeschriftungText. For example, Par_Verhalten 16 with text labels fails the first
				/// test, so the DunklerAus label takes byte 124 instead.
				/// </summary>
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungText)
						return true;
					else
						return false;
				}					
			}	
			/// <summary>
			/// Rechts-side counterpart at bytes 140 to 155, created for Par_Verhalten 16 or 48 with
			/// text labels. For 0 or 32, the same bytes hold Par_BeschriftungTextRectsDunklerAus.
			/// </summary>
			[ParameterAttribute("74D2E382-8830-405C-9412-9FA1C801F9F7", Conditional=true)]
			[Serializable]		public class Par_BeschriftungTextRectsHellerEin : Parameter {
				Par_BeschriftungTextRectsHellerEin() {}
				public static Par_BeschriftungTextRectsHellerEin Create() {
					Par_BeschriftungTextRectsHellerEin myInstance=new Par_BeschriftungTextRectsHellerEin();
					myInstance.Initialize(
						140,								// address (byte)
						db_sa.sa_04,
						16,
						0x00,								// value isn't used by PString
						0,									// bit offset of zero
						0,
						ParamType.PString,								
						ResourceFactory.RManager.GetString("Text_BeschriftungTextEinHeller"),
						"Var_String5",
						5,
						(uint)0,							// property values are not needed for Pstring.
						true,								// ExpertModeVisible
						new System.Guid("74D2E382-8830-405C-9412-9FA1C801F9F7"));
					myInstance.StringValue=ResourceFactory.RManager.GetString("Text_Ein");
					return myInstance;
				}
				/// <summary>
				/// Mirrors the test of Par_BeschriftungTextLinksHellerEin, using the pair {16, 48}.
				/// </summary>
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungText)
						return true;
					else
						return false;
				}			
			}	
			/// <summary>
			/// Links-side label at byte 124, created for the Rechts group {16, 48}, together with
			/// Par_BeschriftungTextRectsHellerEin at 140. Its wizard column 6 differs from the
			/// HellerEin labels' column 5: the column follows the role while the address follows
			/// the side.
			/// </summary>
			[ParameterAttribute("F881CE7A-9F77-4C19-AEBD-FDB7019845CB", Conditional=true)]
			[Serializable]		public class Par_BeschriftungTextLinksDunklerAus : Parameter {
				Par_BeschriftungTextLinksDunklerAus() {}
				public static Par_BeschriftungTextLinksDunklerAus Create() {
					Par_BeschriftungTextLinksDunklerAus myInstance=new Par_BeschriftungTextLinksDunklerAus();
					myInstance.Initialize(
						124,								// address (byte)
						db_sa.sa_04,
						16,
						0x00,								// value isn't used by PString
						0,									// bit offset of zero
						0,
						ParamType.PString,								
						ResourceFactory.RManager.GetString("Text_BeschriftungTextAusDunkler"),
						"Var_String5",
						6,
						(uint)0,							// property values are not needed for Pstring.
						true,								// ExpertModeVisible
						new System.Guid("F881CE7A-9F77-4C19-AEBD-FDB7019845CB"));
					myInstance.StringValue=ResourceFactory.RManager.GetString("Text_Aus");
					return myInstance;
				}
				/// <summary>
				/// Example: Par_Verhalten 48 with BeschriftungText makes this true and the Links
				/// HellerEin test false, so byte 124 gets this label with its Text_Aus default.
				/// </summary>
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungText)
						return true;
					else
						return false;
				}					
			}	
			/// <summary>
			/// Rechts-side label at byte 140, created for the Links group {0, 32}; together with
			/// Par_BeschriftungTextLinksHellerEin at 124 it completes the pair for that group.
			/// </summary>
			[ParameterAttribute("CB2B2AF2-8E79-41AE-BE53-FAAEA0FC048B", Conditional=true)]
			[Serializable]		public class Par_BeschriftungTextRectsDunklerAus : Parameter {
				Par_BeschriftungTextRectsDunklerAus() {}
				public static Par_BeschriftungTextRectsDunklerAus Create() {
					Par_BeschriftungTextRectsDunklerAus myInstance=new Par_BeschriftungTextRectsDunklerAus();
					myInstance.Initialize(
						140,								// address (byte)
						db_sa.sa_04,
						16,
						0x00,								// value isn't used by PString
						0,									// bit offset of zero
						0,
						ParamType.PString,								
						ResourceFactory.RManager.GetString("Text_BeschriftungTextAusDunkler"),
						"Var_String5",
						6,
						(uint)0,							// property values are not needed for Pstring.
						true,								// ExpertModeVisible
						new System.Guid("CB2B2AF2-8E79-41AE-BE53-FAAEA0FC048B"));
					myInstance.StringValue=ResourceFactory.RManager.GetString("Text_Aus");
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungText)
						return true;
					else
						return false;
				}			
			}	
			/// <summary>
			/// One-byte bitmap choice at byte 124 from the standard symbol list. It takes the place
			/// of the 16-byte text label when the selector is BeschriftungSymbol. Its CanCreate has
			/// no icon style test, unlike the _Blue, _Light and _Black variants, which require
			/// BeschriftungHerstellerSymbol.
			/// </summary>
			[ParameterAttribute("84E5F4AA-6B3E-4391-A58D-6E0157E1C25F", Conditional=true)]
			[Serializable]		public class Par_BeschriftungSymbolLinksHellerEin : Parameter {
				Par_BeschriftungSymbolLinksHellerEin() {}
				public static Par_BeschriftungSymbolLinksHellerEin Create() {
					Par_BeschriftungSymbolLinksHellerEin myInstance=new Par_BeschriftungSymbolLinksHellerEin();
					myInstance.Initialize(
						124,								// address (byte)			
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						28,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin"),
						"Var_SymbolDimmer",
						7,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("84E5F4AA-6B3E-4391-A58D-6E0157E1C25F"));
					return myInstance;
				}
				/// <summary>
				/// True for Par_Verhalten 0 or 32 with BeschriftungSymbol (1). The list named in
				/// Create, Var_SymbolDimmer, is shared by all four standard label symbols.
				/// </summary>
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungSymbol)
						return true;
					else
						return false;
				}			
			}	
			/// <summary>
			/// Manufacturer symbol at byte 124, created only when the selector is
			/// BeschriftungHerstellerSymbol (3), Par_Verhalten is in the Links group and the icon
			/// style is IconStyleBlue. The _Light and _Black siblings differ only in the style they
			/// test, their default and their list, so at most one of the three is created.
			/// </summary>
			[ParameterAttribute("F57D1BB0-FB4D-4064-BF34-B0C4D2AEDD19", Conditional=true)]
			[Serializable]		public class Par_BeschriftungSymbolLinksHellerEin_Blue : Parameter {
				Par_BeschriftungSymbolLinksHellerEin_Blue() {}
				public static Par_BeschriftungSymbolLinksHellerEin_Blue Create() {
					Par_BeschriftungSymbolLinksHellerEin_Blue myInstance=new Par_BeschriftungSymbolLinksHellerEin_Blue();
					myInstance.Initialize(
						124,								// address (byte)			
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						74,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin_Manufacturer"),
						"Var_SymbolBlueSwitch",
						7,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("F57D1BB0-FB4D-4064-BF34-B0C4D2AEDD19"));
					// SubType Manufacturer is set on each _Blue, _Light and _Black parameter in
					// this class and on none of the standard or user symbol parameters.
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				/// <summary>
				/// Three tests in one &amp;&amp; chain: the Links group, manufacturer symbol labels
				/// and the Blue style. Because Helper.IconStyleValue is not a parameter, it is not
				/// named in ParametersUsedInConditions.
				/// </summary>
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleBlue)
						return true;
					else
						return false;
				}			
			}
			/// <summary>
			/// Same slot, group and label test as the _Blue variant, but only for IconStyleLight,
			/// with Var_SymbolLightSwitch as its list.
			/// </summary>
			[ParameterAttribute("6C7CF95E-C114-426A-A92F-7C1D54A16E03", Conditional=true)]
			[Serializable]		public class Par_BeschriftungSymbolLinksHellerEin_Light : Parameter {
				Par_BeschriftungSymbolLinksHellerEin_Light() {}
				public static Par_BeschriftungSymbolLinksHellerEin_Light Create() {
					Par_BeschriftungSymbolLinksHellerEin_Light myInstance=new Par_BeschriftungSymbolLinksHellerEin_Light();
					myInstance.Initialize(
						124,								// address (byte)			
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						168,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin_Manufacturer"),
						"Var_SymbolLightSwitch",
						7,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("6C7CF95E-C114-426A-A92F-7C1D54A16E03"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleLight)
						return true;
					else
						return false;
				}			
			}
			/// <summary>
			/// Black-style variant of the same slot. With _Blue and _Light it covers styles 1 to 3;
			/// IconStyleStandard (0) matches none of the three tests.
			/// </summary>
			[ParameterAttribute("E50BCD33-21ED-4E72-B182-CC95A6F1B5C2", Conditional=true)]
			[Serializable]		public class Par_BeschriftungSymbolLinksHellerEin_Black : Parameter {
				Par_BeschriftungSymbolLinksHellerEin_Black() {}
				public static Par_BeschriftungSymbolLinksHellerEin_Black Create() {
					Par_BeschriftungSymbolLinksHellerEin_Black myInstance=new Par_BeschriftungSymbolLinksHellerEin_Black();
					myInstance.Initialize(
						124,								// address (byte)			
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						262,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin_Manufacturer"),
						"Var_SymbolBlackSwitch",
						7,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("E50BCD33-21ED-4E72-B182-CC95A6F1B5C2"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleBlack)
						return true;
					else
						return false;
				}			
			}	
			/// <summary>
			/// Standard symbol for the Rechts side at byte 140, created for Par_Verhalten 16 or 48
			/// with BeschriftungSymbol. It has the same default, list and column as the Links
			/// HellerEin symbol at 124.
			/// </summary>
			[ParameterAttribute("CB52A30D-C3AA-4731-9C77-47112DC1256E", Conditional=true)]
			[Serializable]		public class Par_BeschriftungSymbolRechtsHellerEin : Parameter {
				Par_BeschriftungSymbolRechtsHellerEin() {}
				public static Par_BeschriftungSymbolRechtsHellerEin Create() {
					Par_BeschriftungSymbolRechtsHellerEin myInstance=new Par_BeschriftungSymbolRechtsHellerEin();
					myInstance.Initialize(
						140,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						28,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin"),
						"Var_SymbolDimmer",								
						7,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("CB52A30D-C3AA-4731-9C77-47112DC1256E"));
					return myInstance;
				}
				/// <summary>
				/// Tests the Rechts group {16, 48}. For the Links group, byte 140 goes to
				/// Par_BeschriftungSymbolRechtsDunklerAus instead.
				/// </summary>
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungSymbol)
						return true;
					else
						return false;
				}			
			}	
			/// <summary>
			/// Blue manufacturer symbol at byte 140 for the Rechts group; its default and list
			/// match the Links _Blue symbol at 124.
			/// </summary>
			[ParameterAttribute("762C0897-9358-40D6-9664-24EC5F468AB3", Conditional=true)]
			[Serializable]		public class Par_BeschriftungSymbolRechtsHellerEin_Blue : Parameter {
				Par_BeschriftungSymbolRechtsHellerEin_Blue() {}
				public static Par_BeschriftungSymbolRechtsHellerEin_Blue Create() {
					Par_BeschriftungSymbolRechtsHellerEin_Blue myInstance=new Par_BeschriftungSymbolRechtsHellerEin_Blue();
					myInstance.Initialize(
						140,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						74,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin_Manufacturer"),
						"Var_SymbolBlueSwitch",
						7,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("762C0897-9358-40D6-9664-24EC5F468AB3"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleBlue)
						return true;
					else
						return false;
				}
			}
			/// <summary>
			/// Light-style counterpart at byte 140, created only for IconStyleLight in the Rechts
			/// group with manufacturer symbol labels.
			/// </summary>
			[ParameterAttribute("114D5A5F-59EF-40E6-ACB5-7DE8A93DA1A8", Conditional=true)]
			[Serializable]		public class Par_BeschriftungSymbolRechtsHellerEin_Light : Parameter {
				Par_BeschriftungSymbolRechtsHellerEin_Light() {}
				public static Par_BeschriftungSymbolRechtsHellerEin_Light Create() {
					Par_BeschriftungSymbolRechtsHellerEin_Light myInstance=new Par_BeschriftungSymbolRechtsHellerEin_Light();
					myInstance.Initialize(
						140,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						168,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin_Manufacturer"),
						"Var_SymbolLightSwitch",
						7,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("114D5A5F-59EF-40E6-ACB5-7DE8A93DA1A8"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleLight)
						return true;
					else
						return false;
				}
			}	
			/// <summary>
			/// Black-style counterpart at byte 140; the style test keeps it exclusive with the
			/// _Blue and _Light versions.
			/// </summary>
			[ParameterAttribute("B31D1A35-1641-47E3-853B-EA9FBF2E42D0", Conditional=true)]
			[Serializable]		public class Par_BeschriftungSymbolRechtsHellerEin_Black : Parameter {
				Par_BeschriftungSymbolRechtsHellerEin_Black() {}
				public static Par_BeschriftungSymbolRechtsHellerEin_Black Create() {
					Par_BeschriftungSymbolRechtsHellerEin_Black myInstance=new Par_BeschriftungSymbolRechtsHellerEin_Black();
					myInstance.Initialize(
						140,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						262,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolHellerEin_Manufacturer"),
						"Var_SymbolBlackSwitch",
						7,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("B31D1A35-1641-47E3-853B-EA9FBF2E42D0"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleBlack)
						return true;
					else
						return false;
				}
			}
			/// <summary>
			/// Standard symbol for the DunklerAus role at byte 124, so it is created for the Rechts
			/// group {16, 48}. Its wizard column 8 and default 16 differ from the HellerEin
			/// symbols' column 7 and default 28.
			/// </summary>
			[ParameterAttribute("A401F913-4351-47B5-ABE9-1F9B7A764C7D", Conditional=true)]
			[Serializable]		public class Par_BeschriftungSymbolLinksDunklerAus : Parameter {
				Par_BeschriftungSymbolLinksDunklerAus() {}
				public static Par_BeschriftungSymbolLinksDunklerAus Create() {
					Par_BeschriftungSymbolLinksDunklerAus myInstance=new Par_BeschriftungSymbolLinksDunklerAus();
					myInstance.Initialize(
						124,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						16,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus"),
						"Var_SymbolDimmer",
						8,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("A401F913-4351-47B5-ABE9-1F9B7A764C7D"));
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungSymbol)
						return true;
					else
						return false;
				}			
			}	
			/// <summary>
			/// Blue manufacturer symbol for the DunklerAus role at byte 124, created for the Rechts
			/// group. It uses the DunklerAus manufacturer label text and column 8.
			/// </summary>
			[ParameterAttribute("35C6D361-F0FB-4647-A201-F8ED0D021F1A", Conditional=true)]
			[Serializable]		public class Par_BeschriftungSymbolLinksDunklerAus_Blue : Parameter {
				Par_BeschriftungSymbolLinksDunklerAus_Blue() {}
				public static Par_BeschriftungSymbolLinksDunklerAus_Blue Create() {
					Par_BeschriftungSymbolLinksDunklerAus_Blue myInstance=new Par_BeschriftungSymbolLinksDunklerAus_Blue();
					myInstance.Initialize(
						124,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						61,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus_Manufacturer"),
						"Var_SymbolBlueSwitch",
						8,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("35C6D361-F0FB-4647-A201-F8ED0D021F1A"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleBlue)
						return true;
					else
						return false;
				}
			}
			/// <summary>
			/// Light-style DunklerAus symbol at byte 124 for the Rechts group; the icon style test
			/// makes it exclusive with _Blue and _Black.
			/// </summary>
			[ParameterAttribute("2AAD4DF9-CECE-4A2E-BDC0-1CF815714853", Conditional=true)]
			[Serializable]		public class Par_BeschriftungSymbolLinksDunklerAus_Light : Parameter {
				Par_BeschriftungSymbolLinksDunklerAus_Light() {}
				public static Par_BeschriftungSymbolLinksDunklerAus_Light Create() {
					Par_BeschriftungSymbolLinksDunklerAus_Light myInstance=new Par_BeschriftungSymbolLinksDunklerAus_Light();
					myInstance.Initialize(
						124,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						155,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus_Manufacturer"),
						"Var_SymbolLightSwitch",
						8,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("2AAD4DF9-CECE-4A2E-BDC0-1CF815714853"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleLight)
						return true;
					else
						return false;
				}
			}	
			/// <summary>
			/// Black-style DunklerAus symbol at byte 124 for the Rechts group.
			/// </summary>
			[ParameterAttribute("AFE18FCC-CADE-48B5-846B-42B2F3CDC41D", Conditional=true)]
			[Serializable]		public class Par_BeschriftungSymbolLinksDunklerAus_Black : Parameter {
				Par_BeschriftungSymbolLinksDunklerAus_Black() {}
				public static Par_BeschriftungSymbolLinksDunklerAus_Black Create() {
					Par_BeschriftungSymbolLinksDunklerAus_Black myInstance=new Par_BeschriftungSymbolLinksDunklerAus_Black();
					myInstance.Initialize(
						124,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						249,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus_Manufacturer"),
						"Var_SymbolBlackSwitch",
						8,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("AFE18FCC-CADE-48B5-846B-42B2F3CDC41D"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleBlack)
						return true;
					else
						return false;
				}
			}		
			/// <summary>
			/// Standard DunklerAus symbol at byte 140, created for the Links group {0, 32}. For
			/// example, Par_Verhalten 0 with BeschriftungSymbol creates
			/// Par_BeschriftungSymbolLinksHellerEin at 124 and this one at 140.
			/// </summary>
			[ParameterAttribute("091D41CE-F8B0-42EC-AD97-C1094001FC36", Conditional=true)]
			[Serializable]		public class Par_BeschriftungSymbolRechtsDunklerAus : Parameter {
				Par_BeschriftungSymbolRechtsDunklerAus() {}
				public static Par_BeschriftungSymbolRechtsDunklerAus Create() {
					Par_BeschriftungSymbolRechtsDunklerAus myInstance=new Par_BeschriftungSymbolRechtsDunklerAus();
					myInstance.Initialize(
						140,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						16,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus"),
						"Var_SymbolDimmer",
						8,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("091D41CE-F8B0-42EC-AD97-C1094001FC36"));
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungSymbol)
						return true;
					else
						return false;
				}			
			}		
			/// <summary>
			/// Blue DunklerAus symbol at byte 140 for the Links group; with the Links _Blue
			/// HellerEin symbol at 124 it completes that group's pair.
			/// </summary>
			[ParameterAttribute("C202649F-11D3-4C45-97B7-D15C4BBB485B", Conditional=true)]
			[Serializable]		public class Par_BeschriftungSymbolRechtsDunklerAus_Blue : Parameter {
				Par_BeschriftungSymbolRechtsDunklerAus_Blue() {}
				public static Par_BeschriftungSymbolRechtsDunklerAus_Blue Create() {
					Par_BeschriftungSymbolRechtsDunklerAus_Blue myInstance=new Par_BeschriftungSymbolRechtsDunklerAus_Blue();
					myInstance.Initialize(
						140,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						61,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus_Manufacturer"),
						"Var_SymbolBlueSwitch",
						8,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("C202649F-11D3-4C45-97B7-D15C4BBB485B"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleBlue)
						return true;
					else
						return false;
				}
			}
			/// <summary>
			/// Light DunklerAus symbol at byte 140 for the Links group with the Light icon style.
			/// </summary>
			[ParameterAttribute("36D7F5D5-44CC-4DF8-841E-A4E1271DF364", Conditional=true)]
			[Serializable]		public class Par_BeschriftungSymbolRechtsDunklerAus_Light : Parameter {
				Par_BeschriftungSymbolRechtsDunklerAus_Light() {}
				public static Par_BeschriftungSymbolRechtsDunklerAus_Light Create() {
					Par_BeschriftungSymbolRechtsDunklerAus_Light myInstance=new Par_BeschriftungSymbolRechtsDunklerAus_Light();
					myInstance.Initialize(
						140,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						155,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus_Manufacturer"),
						"Var_SymbolLightSwitch",
						8,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("36D7F5D5-44CC-4DF8-841E-A4E1271DF364"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleLight)
						return true;
					else
						return false;
				}
			}	
			/// <summary>
			/// Black DunklerAus symbol at byte 140 for the Links group, the last of the label
			/// symbol variants in this selector.
			/// </summary>
			[ParameterAttribute("17B5C350-7FC7-447D-9D37-66D67FD83063", Conditional=true)]
			[Serializable]		public class Par_BeschriftungSymbolRechtsDunklerAus_Black : Parameter {
				Par_BeschriftungSymbolRechtsDunklerAus_Black() {}
				public static Par_BeschriftungSymbolRechtsDunklerAus_Black Create() {
					Par_BeschriftungSymbolRechtsDunklerAus_Black myInstance=new Par_BeschriftungSymbolRechtsDunklerAus_Black();
					myInstance.Initialize(
						140,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						249,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_BeschriftungSymbolDunklerAus_Manufacturer"),
						"Var_SymbolBlackSwitch",
						8,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("17B5C350-7FC7-447D-9D37-66D67FD83063"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleBlack)
						return true;
					else
						return false;
				}
			}		
			/// <summary>
			/// User-downloaded bitmap at byte 124, of type BitmapUserDownloadParameter with default
			/// 128, created for BeschriftungUserSymbol (2) and the Links group. Unlike the
			/// manufacturer symbols, it has no icon style test and no Manufacturer subtype.
			/// </summary>
			[ParameterAttribute("3411485C-1818-42D7-9769-569A387F89C1", Conditional=true)]
			[Serializable]		public class Par_BeschriftungUserSymbolLinksHellerEin : Parameter {
				Par_BeschriftungUserSymbolLinksHellerEin() {}
				public static Par_BeschriftungUserSymbolLinksHellerEin Create() {
					Par_BeschriftungUserSymbolLinksHellerEin myInstance=new Par_BeschriftungUserSymbolLinksHellerEin();
					myInstance.Initialize(
						124,								// address (byte)		
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						128,								// default value
						ParamType.BitmapUserDownloadParameter,								
						ResourceFactory.RManager.GetString("Text_UserSymbolHellerEin"),
						"Var_UserBitmapUnsigned",
						9,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("3411485C-1818-42D7-9769-569A387F89C1"));
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungUserSymbol)
						return true;
					else
						return false;
				}			
			}		
			/// <summary>
			/// User bitmap at byte 140 for the Rechts group; it shares its label text and column 9
			/// with the Links HellerEin user bitmap.
			/// </summary>
			[ParameterAttribute("B7EC5905-10F2-4D82-A08E-621DA04D96EF", Conditional=true)]
			[Serializable]		public class Par_BeschriftungUserSymbolRechtsHellerEin : Parameter {
				Par_BeschriftungUserSymbolRechtsHellerEin() {}
				public static Par_BeschriftungUserSymbolRechtsHellerEin Create() {
					Par_BeschriftungUserSymbolRechtsHellerEin myInstance=new Par_BeschriftungUserSymbolRechtsHellerEin();
					myInstance.Initialize(
						140,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						128,								// default value
						ParamType.BitmapUserDownloadParameter,								
						ResourceFactory.RManager.GetString("Text_UserSymbolHellerEin"),
						"Var_UserBitmapUnsigned",
						9,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("B7EC5905-10F2-4D82-A08E-621DA04D96EF"));
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungUserSymbol)
						return true;
					else
						return false;
				}			
			}		
			/// <summary>
			/// User bitmap for the DunklerAus role at byte 124, created for the Rechts group.
			/// Column 10 separates it from the HellerEin user bitmaps at column 9.
			/// </summary>
			[ParameterAttribute("44C93001-70DA-4004-8CAA-C65B4BBFC003", Conditional=true)]
			[Serializable]		public class Par_BeschriftungUserSymbolLinksDunklerAus : Parameter {
				Par_BeschriftungUserSymbolLinksDunklerAus() {}
				public static Par_BeschriftungUserSymbolLinksDunklerAus Create() {
					Par_BeschriftungUserSymbolLinksDunklerAus myInstance=new Par_BeschriftungUserSymbolLinksDunklerAus();
					myInstance.Initialize(
						124,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						128,								// default value
						ParamType.BitmapUserDownloadParameter,								
						ResourceFactory.RManager.GetString("Text_UserSymbolDunklerAus"),
						"Var_UserBitmapUnsigned",
						10,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("44C93001-70DA-4004-8CAA-C65B4BBFC003"));
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungUserSymbol)
						return true;
					else
						return false;
				}			
			}	
			/// <summary>
			/// User bitmap for the DunklerAus role at byte 140, created for the Links group. With
			/// the three above, each of the Verhalten values 0, 16, 32 and 48 creates one user
			/// bitmap at 124 and one at 140 when labels are BeschriftungUserSymbol.
			/// </summary>
			[ParameterAttribute("C5EC5D11-3E0A-42A8-BBC3-287C825463AD", Conditional=true)]
			[Serializable]		public class Par_BeschriftungUserSymbolRechtsDunklerAus : Parameter {
				Par_BeschriftungUserSymbolRechtsDunklerAus() {}			
				public static Par_BeschriftungUserSymbolRechtsDunklerAus Create() {
					Par_BeschriftungUserSymbolRechtsDunklerAus myInstance=new Par_BeschriftungUserSymbolRechtsDunklerAus();
					myInstance.Initialize(
						140,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						128,								// default value
						ParamType.BitmapUserDownloadParameter,								
						ResourceFactory.RManager.GetString("Text_UserSymbolDunklerAus"),
						"Var_UserBitmapUnsigned",
						10,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("C5EC5D11-3E0A-42A8-BBC3-287C825463AD"));
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_SchaltflaechenBeschriftung"]==BeschriftungUserSymbol)
						return true;
					else
						return false;
				}		
			}
		}		
		/// <summary>
		/// Bits 6 and 7 of byte 246 (mask 0xC0), defaulting to RueckmeldungKeine. It is not
		/// conditional. Its value selects the visible feedback object and which of the three state
		/// selectors can be created.
		/// </summary>
		[ParameterAttribute("79C9F747-08BB-4C37-8A1E-A482A88EBD6E", Conditional=false)]
		[Serializable]		public class Par_RueckmeldungObjectType : Parameter {
			Par_RueckmeldungObjectType() {}
			public static Par_RueckmeldungObjectType Create() {
				Par_RueckmeldungObjectType myInstance=new Par_RueckmeldungObjectType();
				myInstance.Initialize(
					246,									// address (byte)				
					db_sa.sa_04,
					1,
					0xC0,									// bit mask
					6,										// bit offset
					RueckmeldungKeine,						// default value
					ParamType.COMenumParameter,
					ResourceFactory.RManager.GetString("Text_ZustandsanzeigeRueckmeldung"),
					"Var_RueckmeldungObjectType",
					16,										// default variable valuelist wizard column location
					(uint)0,								// property values are not needed for COM parameter flags
					true,									// ExpertModeVisible
					new System.Guid("79C9F747-08BB-4C37-8A1E-A482A88EBD6E"));
				return myInstance;
			}
		}
		/// <summary>
		/// State display selector for no feedback or 1-bit feedback, with the same sa_05 address,
		/// mask and value list as Par_SchaltflaechenBeschriftung. Its nested parameters mirror the
		/// label group, but they put every HellerEin entry at byte 190 and every DunklerAus entry
		/// at byte 218 instead of splitting by side.
		/// </summary>
		[ParameterAttribute("7E3ECEDF-41AD-4E82-ADB6-B756631AB723", Conditional=true)]
		[Serializable]		public class Par_Schaltzustandsanzeige : Parameter {
			Par_Schaltzustandsanzeige() {}
			/// <summary>
			/// True for feedback 0 or 64. Par_Schaltzustandsanzeige_1Byte takes 128 or 192 with
			/// IconStyleStandard, and Par_Schaltzustandsanzeige_1ByteMDS takes 128 or 192 with any
			/// other style. So for each of the four feedback values, exactly one of the three
			/// selectors passes.
			/// </summary>
			public static bool CanCreate() {
				if(ParameterValueList.List["Par_RueckmeldungObjectType"]==RueckmeldungKeine||
					ParameterValueList.List["Par_RueckmeldungObjectType"]==Rueckmeldung1Bit)
					return true;
				else
					return false;
			}
			public static Par_Schaltzustandsanzeige Create() {
				Par_Schaltzustandsanzeige myInstance=new Par_Schaltzustandsanzeige();
				myInstance.Initialize(
					0,										// address (byte)	
					db_sa.sa_05,
					1,
					0x03,									// bit mask
					0,										// bit offset 
					BeschriftungText,						// default value
					ParamType.COMenumParameter,
					ResourceFactory.RManager.GetString("Text_Schaltzustandsanzeige"),
					"Var_ButtonTypeBitmap",
					17,										// default variable valuelist wizard column location
					(uint)0,								// property values are not needed for COM parameter flags
					true,									// ExpertModeVisible
					new System.Guid("7E3ECEDF-41AD-4E82-ADB6-B756631AB723"));
				myInstance.SubType=ParameterSubType.DUMMY;
				return myInstance;
			}
			/// <summary>
			/// Writes 0 into bit 1 of byte 246 when the state display is text, while
			/// Par_StateTypeBitmap writes 2 into the same bit otherwise. The == and != tests make
			/// the two exclusive.
			/// </summary>
			[ParameterAttribute("9428AEAF-D82E-4661-849F-7D8A89945EB9", Conditional=true)]
			[Serializable]		public class Par_StateTypeText : Parameter {
				Par_StateTypeText() {}
				public static Par_StateTypeText Create() {
					Par_StateTypeText myInstance=new Par_StateTypeText();
					myInstance.Initialize(
						246,								// address (byte)
						db_sa.sa_04,
						1,
						0x02,								// bit mask
						1,									// bit offset 
						0,									// default value
						ParamType.COMenumParameter,
						null,
						null,
						0,									// no value list is generated
						(uint)0,							// property values are not needed for COM parameter flags
						false,								// ExpertModeVisible
						new System.Guid("9428AEAF-D82E-4661-849F-7D8A89945EB9"));
					return myInstance;
				}
				public static bool CanCreate() {
					if(ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungText)
						return true;
					else
						return false;
				}	
			}		
			/// <summary>
			/// Sets bit 1 of byte 246 to 2 for any state display choice except BeschriftungText.
			/// The two 1-byte selectors have their own Par_ButtonTypeBitmap children that write the
			/// same bit.
			/// </summary>
			[ParameterAttribute("08892B50-0C0E-4CB4-993A-270B24E160AD", Conditional=true)]
			[Serializable]		public class Par_StateTypeBitmap : Parameter {
				Par_StateTypeBitmap() {}
				public static Par_StateTypeBitmap Create() {
					Par_StateTypeBitmap myInstance=new Par_StateTypeBitmap();
					myInstance.Initialize(
						246,								// address (byte)
						db_sa.sa_04,
						1,
						0x02,								// bit mask
						1,									// bit offset 
						2,									// default value
						ParamType.COMenumParameter,
						null,
						null,
						0,									// no value list is generated
						(uint)0,							// property values are not needed for COM parameter flags
						false,								// ExpertModeVisible
						new System.Guid("08892B50-0C0E-4CB4-993A-270B24E160AD"));
					return myInstance;
				}
				public static bool CanCreate() {
					if(ParameterValueList.List["Par_Schaltzustandsanzeige"]!=BeschriftungText)
						return true;
					else
						return false;
				}	
			}		
			/// <summary>
			/// Low nibble of byte 4 (mask 0x0F) set to 3. In this group it has no CanCreate and is
			/// not conditional, whereas the _1Byte and _1ByteMDS groups choose between 3 and 8 for
			/// the same nibble.
			/// </summary>
			[ParameterAttribute("83044B09-7FAA-48C5-A117-351807D278A0", Conditional=false)]
			[Serializable]		public class Par_ButtonType_03 : Parameter {
				Par_ButtonType_03() {}
				public static Par_ButtonType_03 Create() {
					Par_ButtonType_03 myInstance=new Par_ButtonType_03();
					myInstance.Initialize(
						4,									// address (byte)	
						db_sa.sa_04,
						1,
						0x0F,								// bit mask
						0,									// bit offset 
						3,									// default value
						ParamType.COMenumParameter,
						null,
						null,
						0,									// no value list is generated
						(uint)0,							// property values are not needed for COM parameter flags
						false,								// ExpertModeVisible
						new System.Guid("83044B09-7FAA-48C5-A117-351807D278A0"));
					return myInstance;
				}
			}
			/// <summary>
			/// 28-byte text at bytes 190 to 217 for the HellerEin state, created for the Links
			/// group with text display. Par_ZustandsanzeigeTextRechtsHellerEin uses the same bytes
			/// for the Rechts group, so in this selector the address depends on the role, not the
			/// side.
			/// </summary>
			[ParameterAttribute("7916C733-EE60-4129-A1BD-9C300807DF06", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeTextLinksHellerEin : Parameter {
				Par_ZustandsanzeigeTextLinksHellerEin() {}
				public static Par_ZustandsanzeigeTextLinksHellerEin Create() {
					Par_ZustandsanzeigeTextLinksHellerEin myInstance=new Par_ZustandsanzeigeTextLinksHellerEin();
					myInstance.Initialize(
						190,								// address (byte)	
						db_sa.sa_04,
						28,
						0x00,								// value isn't used by PString
						0,									// bit offset of zero
						0,
						ParamType.PString,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeTextHellerEin"),
						"Var_String10",
						18,
						(uint)0,							// property values are not needed for Pstring.
						true,								// ExpertModeVisible
						new System.Guid("7916C733-EE60-4129-A1BD-9C300807DF06"));
					myInstance.StringValue=ResourceFactory.RManager.GetString("Text_Ein");
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungText)
						return true;
					else
						return false;
				}
			}		
			/// <summary>
			/// HellerEin state text for the Rechts group, at the same bytes 190 to 217 and column
			/// 18 as the Links version.
			/// </summary>
			[ParameterAttribute("BD71535D-7B97-420A-93F8-CD18A89622C3", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeTextRechtsHellerEin : Parameter {
				Par_ZustandsanzeigeTextRechtsHellerEin() {}
				public static Par_ZustandsanzeigeTextRechtsHellerEin Create() {
					Par_ZustandsanzeigeTextRechtsHellerEin myInstance=new Par_ZustandsanzeigeTextRechtsHellerEin();
					myInstance.Initialize(
						190,								// address (byte)	
						db_sa.sa_04,
						28,
						0x00,								// value isn't used by PString
						0,									// bit offset of zero
						0,
						ParamType.PString,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeTextHellerEin"),
						"Var_String10",
						18,
						(uint)0,							// property values are not needed for Pstring.
						true,								// ExpertModeVisible
						new System.Guid("BD71535D-7B97-420A-93F8-CD18A89622C3"));
					myInstance.StringValue=ResourceFactory.RManager.GetString("Text_Ein");
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungText)
						return true;
					else
						return false;
				}
			}		
			/// <summary>
			/// 28-byte DunklerAus state text at bytes 218 to 245, ending just before the flag byte
			/// 246; created for the Rechts group.
			/// </summary>
			[ParameterAttribute("ADF5710F-E9B6-4DD7-93CD-33F0F3BE14E8", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeTextLinksDunklerAus : Parameter {
				Par_ZustandsanzeigeTextLinksDunklerAus() {}
				public static Par_ZustandsanzeigeTextLinksDunklerAus Create() {
					Par_ZustandsanzeigeTextLinksDunklerAus myInstance=new Par_ZustandsanzeigeTextLinksDunklerAus();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						28,
						0x00,								// value isn't used by PString
						0,									// bit offset of zero
						0,
						ParamType.PString,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeTextDunklerAus"),
						"Var_String10",
						19,
						(uint)0,							// property values are not needed for Pstring.
						true,								// ExpertModeVisible
						new System.Guid("ADF5710F-E9B6-4DD7-93CD-33F0F3BE14E8"));
					myInstance.StringValue=ResourceFactory.RManager.GetString("Text_Aus");
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungText)
						return true;
					else
						return false;
				}
			}		
			/// <summary>
			/// DunklerAus state text at byte 218 for the Links group. For example, Par_Verhalten 32
			/// with text display creates Par_ZustandsanzeigeTextLinksHellerEin at 190 and this one
			/// at 218.
			/// </summary>
			[ParameterAttribute("8E38DBEF-A9AE-4AB3-B74C-A8197C4DF22E", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeTextRechtsDunklerAus : Parameter {
				Par_ZustandsanzeigeTextRechtsDunklerAus() {}
				public static Par_ZustandsanzeigeTextRechtsDunklerAus Create() {
					Par_ZustandsanzeigeTextRechtsDunklerAus myInstance=new Par_ZustandsanzeigeTextRechtsDunklerAus();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						28,
						0x00,								// value isn't used by PString
						0,									// bit offset of zero
						0,
						ParamType.PString,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeTextDunklerAus"),
						"Var_String10",
						19,
						(uint)0,							// property values are not needed for Pstring.
						true,								// ExpertModeVisible
						new System.Guid("8E38DBEF-A9AE-4AB3-B74C-A8197C4DF22E"));
					myInstance.StringValue=ResourceFactory.RManager.GetString("Text_Aus");
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungText)
						return true;
					else
						return false;
				}
			}		
			/// <summary>
			/// Standard state symbol that takes the place of the HellerEin text at byte 190, with
			/// Var_SymbolDimmerState as its list and column 20. It is created for the Links group
			/// when the state selector is BeschriftungSymbol.
			/// </summary>
			[ParameterAttribute("2574F0F2-AD41-464D-AEB7-794B2D2963F3", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolLinksHellerEin : Parameter {
				Par_ZustandsanzeigeSymbolLinksHellerEin() {}
				public static Par_ZustandsanzeigeSymbolLinksHellerEin Create() {
					Par_ZustandsanzeigeSymbolLinksHellerEin myInstance=new Par_ZustandsanzeigeSymbolLinksHellerEin();
					myInstance.Initialize(
						190,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						3,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin"),
						"Var_SymbolDimmerState",
						20,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("2574F0F2-AD41-464D-AEB7-794B2D2963F3"));
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungSymbol)
						return true;
					else
						return false;
				}			
			}	
			/// <summary>
			/// Blue manufacturer state symbol at byte 190 for the Links group. It requires
			/// BeschriftungHerstellerSymbol on the state selector and the Blue icon style.
			/// </summary>
			[ParameterAttribute("66BC0FAC-6346-44FD-8363-12655D24055A", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolLinksHellerEin_Blue : Parameter {
				Par_ZustandsanzeigeSymbolLinksHellerEin_Blue() {}
				public static Par_ZustandsanzeigeSymbolLinksHellerEin_Blue Create() {
					Par_ZustandsanzeigeSymbolLinksHellerEin_Blue myInstance=new Par_ZustandsanzeigeSymbolLinksHellerEin_Blue();
					myInstance.Initialize(
						190,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						8,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"),
						"Var_SymbolBlueSwitch",
						20,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("66BC0FAC-6346-44FD-8363-12655D24055A"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleBlue)
						return true;
					else
						return false;
				}		
			}		
			/// <summary>
			/// Light state symbol at byte 190 for the Links group; the icon style test makes it
			/// exclusive with _Blue and _Black.
			/// </summary>
			[ParameterAttribute("5F633584-9EFD-4490-B98B-A74AD705CCCF", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolLinksHellerEin_Light : Parameter {
				Par_ZustandsanzeigeSymbolLinksHellerEin_Light() {}
				public static Par_ZustandsanzeigeSymbolLinksHellerEin_Light Create() {
					Par_ZustandsanzeigeSymbolLinksHellerEin_Light myInstance=new Par_ZustandsanzeigeSymbolLinksHellerEin_Light();
					myInstance.Initialize(
						190,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						102,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"),
						"Var_SymbolLightSwitch",
						20,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("5F633584-9EFD-4490-B98B-A74AD705CCCF"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleLight)
						return true;
					else
						return false;
				}		
			}
			/// <summary>
			/// Black state symbol at byte 190 for the Links group.
			/// </summary>
			[ParameterAttribute("8D29C40E-EBB4-4F04-8364-CAD0CF8B8229", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolLinksHellerEin_Black : Parameter {
				Par_ZustandsanzeigeSymbolLinksHellerEin_Black() {}
				public static Par_ZustandsanzeigeSymbolLinksHellerEin_Black Create() {
					Par_ZustandsanzeigeSymbolLinksHellerEin_Black myInstance=new Par_ZustandsanzeigeSymbolLinksHellerEin_Black();
					myInstance.Initialize(
						190,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						196,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"),
						"Var_SymbolBlackSwitch",
						20,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("8D29C40E-EBB4-4F04-8364-CAD0CF8B8229"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleBlack)
						return true;
					else
						return false;
				}			
			}		
			/// <summary>
			/// Standard state symbol at byte 190 for the Rechts group. It has the same default and
			/// list as the Links version, since both fill the HellerEin slot.
			/// </summary>
			[ParameterAttribute("D0BD79AF-E297-4E53-8257-EB17AFE45E98", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolRechtsHellerEin : Parameter {
				Par_ZustandsanzeigeSymbolRechtsHellerEin() {}
				public static Par_ZustandsanzeigeSymbolRechtsHellerEin Create() {
					Par_ZustandsanzeigeSymbolRechtsHellerEin myInstance=new Par_ZustandsanzeigeSymbolRechtsHellerEin();
					myInstance.Initialize(
						190,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						3,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin"),
						"Var_SymbolDimmerState",
						20,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("D0BD79AF-E297-4E53-8257-EB17AFE45E98"));
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungSymbol)
						return true;
					else
						return false;
				}				
			}		
			/// <summary>
			/// Blue state symbol at byte 190 for the Rechts group with manufacturer symbols.
			/// </summary>
			[ParameterAttribute("E0337814-8BCD-4C7C-A22C-3775AB1FDE75", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolRechtsHellerEin_Blue : Parameter {
				Par_ZustandsanzeigeSymbolRechtsHellerEin_Blue() {}
				public static Par_ZustandsanzeigeSymbolRechtsHellerEin_Blue Create() {
					Par_ZustandsanzeigeSymbolRechtsHellerEin_Blue myInstance=new Par_ZustandsanzeigeSymbolRechtsHellerEin_Blue();
					myInstance.Initialize(
						190,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						8,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"),
						"Var_SymbolBlueSwitch",
						20,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("E0337814-8BCD-4C7C-A22C-3775AB1FDE75"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleBlue)
						return true;
					else
						return false;
				}
			}		
			/// <summary>
			/// Light state symbol at byte 190 for the Rechts group.
			/// </summary>
			[ParameterAttribute("30F86532-554F-4580-98CE-76DACDF807A5", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolRechtsHellerEin_Light : Parameter {
				Par_ZustandsanzeigeSymbolRechtsHellerEin_Light() {}
				public static Par_ZustandsanzeigeSymbolRechtsHellerEin_Light Create() {
					Par_ZustandsanzeigeSymbolRechtsHellerEin_Light myInstance=new Par_ZustandsanzeigeSymbolRechtsHellerEin_Light();
					myInstance.Initialize(
						190,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						102,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"),
						"Var_SymbolLightSwitch",
						20,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("30F86532-554F-4580-98CE-76DACDF807A5"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleLight)
						return true;
					else
						return false;
				}
			}		
			/// <summary>
			/// Black state symbol at byte 190 for the Rechts group.
			/// </summary>
			[ParameterAttribute("BE43D254-6E13-4C3C-BF32-C7E30A9D88F0", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolRechtsHellerEin_Black : Parameter {
				Par_ZustandsanzeigeSymbolRechtsHellerEin_Black() {}
				public static Par_ZustandsanzeigeSymbolRechtsHellerEin_Black Create() {
					Par_ZustandsanzeigeSymbolRechtsHellerEin_Black myInstance=new Par_ZustandsanzeigeSymbolRechtsHellerEin_Black();
					myInstance.Initialize(
						190,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						196,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"),
						"Var_SymbolBlackSwitch",
						20,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("BE43D254-6E13-4C3C-BF32-C7E30A9D88F0"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleBlack)
						return true;
					else
						return false;
				}			
			}		
			/// <summary>
			/// Standard DunklerAus state symbol at byte 218 with column 32, created for the Rechts
			/// group.
			/// </summary>
			[ParameterAttribute("61202757-3073-48FC-AB4E-4FC57EE632FB", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolLinksDunklerAus : Parameter {
				Par_ZustandsanzeigeSymbolLinksDunklerAus() {}
				public static Par_ZustandsanzeigeSymbolLinksDunklerAus Create() {
					Par_ZustandsanzeigeSymbolLinksDunklerAus myInstance=new Par_ZustandsanzeigeSymbolLinksDunklerAus();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						5,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus"),
						"Var_SymbolDimmerState",
						32,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("61202757-3073-48FC-AB4E-4FC57EE632FB"));
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungSymbol)
						return true;
					else
						return false;
				}				
			}	
			/// <summary>
			/// Blue DunklerAus state symbol at byte 218 for the Rechts group.
			/// </summary>
			[ParameterAttribute("B3FF9DC2-07F1-4ED4-98C4-E5EDEBB8A6A3", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolLinksDunklerAus_Blue : Parameter {
				Par_ZustandsanzeigeSymbolLinksDunklerAus_Blue() {}
				public static Par_ZustandsanzeigeSymbolLinksDunklerAus_Blue Create() {
					Par_ZustandsanzeigeSymbolLinksDunklerAus_Blue myInstance=new Par_ZustandsanzeigeSymbolLinksDunklerAus_Blue();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						10,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"),
						"Var_SymbolBlueSwitch",
						32,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("B3FF9DC2-07F1-4ED4-98C4-E5EDEBB8A6A3"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleBlue)
						return true;
					else
						return false;
				}		
			}		
			/// <summary>
			/// Light DunklerAus state symbol at byte 218 for the Rechts group.
			/// </summary>
			[ParameterAttribute("55740156-780B-4BEE-BD48-ECEFCFAC163F", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolLinksDunklerAus_Light : Parameter {
				Par_ZustandsanzeigeSymbolLinksDunklerAus_Light() {}
				public static Par_ZustandsanzeigeSymbolLinksDunklerAus_Light Create() {
					Par_ZustandsanzeigeSymbolLinksDunklerAus_Light myInstance=new Par_ZustandsanzeigeSymbolLinksDunklerAus_Light();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						104,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"),
						"Var_SymbolLightSwitch",
						32,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("55740156-780B-4BEE-BD48-ECEFCFAC163F"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleLight)
						return true;
					else
						return false;
				}		
			}	
			/// <summary>
			/// Black DunklerAus state symbol at byte 218 for the Rechts group.
			/// </summary>
			[ParameterAttribute("02A6AFA0-A121-4DD1-99FF-EE239C2D657C", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolLinksDunklerAus_Black : Parameter {
				Par_ZustandsanzeigeSymbolLinksDunklerAus_Black() {}
				public static Par_ZustandsanzeigeSymbolLinksDunklerAus_Black Create() {
					Par_ZustandsanzeigeSymbolLinksDunklerAus_Black myInstance=new Par_ZustandsanzeigeSymbolLinksDunklerAus_Black();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						198,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"),
						"Var_SymbolBlackSwitch",
						32,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("02A6AFA0-A121-4DD1-99FF-EE239C2D657C"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleBlack)
						return true;
					else
						return false;
				}			
			}		
			/// <summary>
			/// Standard DunklerAus state symbol at byte 218 for the Links group, paired with the
			/// Links HellerEin symbol at 190.
			/// </summary>
			[ParameterAttribute("41E400A8-C4F2-471F-AAF9-72C8B122B5B3", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolRechtsDunklerAus : Parameter {
				Par_ZustandsanzeigeSymbolRechtsDunklerAus() {}
				public static Par_ZustandsanzeigeSymbolRechtsDunklerAus Create() {
					Par_ZustandsanzeigeSymbolRechtsDunklerAus myInstance=new Par_ZustandsanzeigeSymbolRechtsDunklerAus();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						5,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus"),
						"Var_SymbolDimmerState",
						32,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("41E400A8-C4F2-471F-AAF9-72C8B122B5B3"));
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungSymbol)
						return true;
					else
						return false;
				}			
			}		
			/// <summary>
			/// Blue DunklerAus state symbol at byte 218 for the Links group.
			/// </summary>
			[ParameterAttribute("484E0365-9207-4C52-9C90-E1984EE707D1", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue : Parameter {
				Par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue() {}
				public static Par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue Create() {
					Par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue myInstance=new Par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						10,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"),
						"Var_SymbolBlueSwitch",
						32,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("484E0365-9207-4C52-9C90-E1984EE707D1"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleBlue)
						return true;
					else
						return false;
				}
			}
			/// <summary>
			/// Light DunklerAus state symbol at byte 218 for the Links group.
			/// </summary>
			[ParameterAttribute("C079DFFD-993B-443F-A99E-CA20EE6B86A0", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolRechtsDunklerAus_Light : Parameter {
				Par_ZustandsanzeigeSymbolRechtsDunklerAus_Light() {}
				public static Par_ZustandsanzeigeSymbolRechtsDunklerAus_Light Create() {
					Par_ZustandsanzeigeSymbolRechtsDunklerAus_Light myInstance=new Par_ZustandsanzeigeSymbolRechtsDunklerAus_Light();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						104,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"),
						"Var_SymbolLightSwitch",
						32,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("C079DFFD-993B-443F-A99E-CA20EE6B86A0"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleLight)
						return true;
					else
						return false;
				}
			}		
			/// <summary>
			/// Black DunklerAus state symbol at byte 218 for the Links group.
			/// </summary>
			[ParameterAttribute("EED5DB23-8BA8-4E7E-B810-923D3D1F91F4", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolRechtsDunklerAus_Black : Parameter {
				Par_ZustandsanzeigeSymbolRechtsDunklerAus_Black() {}
				public static Par_ZustandsanzeigeSymbolRechtsDunklerAus_Black Create() {
					Par_ZustandsanzeigeSymbolRechtsDunklerAus_Black myInstance=new Par_ZustandsanzeigeSymbolRechtsDunklerAus_Black();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						198,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"),
						"Var_SymbolBlackSwitch",
						32,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("EED5DB23-8BA8-4E7E-B810-923D3D1F91F4"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungHerstellerSymbol&&
						Helper.IconStyleValue==IconStyleBlack)
						return true;
					else
						return false;
				}
			}		
			/// <summary>
			/// User state bitmap for the HellerEin slot at byte 190, with default 128 and column
			/// 33, created for the Links group with BeschriftungUserSymbol.
			/// </summary>
			[ParameterAttribute("98CA5702-8963-4F40-BE90-98EDE879E9B9", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeUserSymbolLinksHellerEin : Parameter {
				Par_ZustandsanzeigeUserSymbolLinksHellerEin() {}
				public static Par_ZustandsanzeigeUserSymbolLinksHellerEin Create() {
					Par_ZustandsanzeigeUserSymbolLinksHellerEin myInstance=new Par_ZustandsanzeigeUserSymbolLinksHellerEin();
					myInstance.Initialize(
						190,								// address (byte)		
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						128,								// default value
						ParamType.BitmapUserDownloadParameter,								
						ResourceFactory.RManager.GetString("Text_UserSymbolHellerEin"),
						"Var_UserBitmapUnsigned",
						33,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("98CA5702-8963-4F40-BE90-98EDE879E9B9"));
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungUserSymbol)
						return true;
					else
						return false;
				}			
			}		
			/// <summary>
			/// User HellerEin state bitmap at byte 190 for the Rechts group.
			/// </summary>
			[ParameterAttribute("F63EF22A-B674-41CD-B1A6-C760771753A2", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeUserSymbolRechtsHellerEin : Parameter {
				Par_ZustandsanzeigeUserSymbolRechtsHellerEin() {}
				public static Par_ZustandsanzeigeUserSymbolRechtsHellerEin Create() {
					Par_ZustandsanzeigeUserSymbolRechtsHellerEin myInstance=new Par_ZustandsanzeigeUserSymbolRechtsHellerEin();
					myInstance.Initialize(
						190,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						128,								// default value
						ParamType.BitmapUserDownloadParameter,								
						ResourceFactory.RManager.GetString("Text_UserSymbolHellerEin"),
						"Var_UserBitmapUnsigned",
						33,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("F63EF22A-B674-41CD-B1A6-C760771753A2"));
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungUserSymbol)
						return true;
					else
						return false;
				}			
			}		
			/// <summary>
			/// User DunklerAus state bitmap at byte 218 with column 34, for the Rechts group.
			/// </summary>
			[ParameterAttribute("399A73B1-B451-4E24-B0FC-571034297BCC", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeUserSymbolLinksDunklerAus : Parameter {
				Par_ZustandsanzeigeUserSymbolLinksDunklerAus() {}
				public static Par_ZustandsanzeigeUserSymbolLinksDunklerAus Create() {
					Par_ZustandsanzeigeUserSymbolLinksDunklerAus myInstance=new Par_ZustandsanzeigeUserSymbolLinksDunklerAus();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						128,								// default value
						ParamType.BitmapUserDownloadParameter,								
						ResourceFactory.RManager.GetString("Text_UserSymbolDunklerAus"),
						"Var_UserBitmapUnsigned",							
						34,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("399A73B1-B451-4E24-B0FC-571034297BCC"));
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungUserSymbol)
						return true;
					else
						return false;
				}			
			}		
			/// <summary>
			/// User DunklerAus state bitmap at byte 218 for the Links group.
			/// </summary>
			[ParameterAttribute("9F8CCD8B-BC81-4DC3-97F4-2FCE96392F29", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeUserSymbolRechtsDunklerAus : Parameter {
				Par_ZustandsanzeigeUserSymbolRechtsDunklerAus() {}
				public static Par_ZustandsanzeigeUserSymbolRechtsDunklerAus Create() {
					Par_ZustandsanzeigeUserSymbolRechtsDunklerAus myInstance=new Par_ZustandsanzeigeUserSymbolRechtsDunklerAus();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						128,								// default value
						ParamType.BitmapUserDownloadParameter,								
						ResourceFactory.RManager.GetString("Text_UserSymbolDunklerAus"),
						"Var_UserBitmapUnsigned",							
						34,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("9F8CCD8B-BC81-4DC3-97F4-2FCE96392F29"));
					return myInstance;
				}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige"]==BeschriftungUserSymbol)
						return true;
					else
						return false;
				}			
			}
		}
		/// <summary>
		/// State selector for 1-byte feedback with the standard icon style. It uses the whole byte
		/// at address 0 of db_sa.sa_05 and the Var_SymbolDirektAnzeigenDimmer list, and defaults to
		/// Anzeige1ByteSymbol. Its nested classes reuse names from the Par_Schaltzustandsanzeige
		/// group, which is allowed because each is nested in a different class, but their CanCreate
		/// tests read this selector's value.
		/// </summary>
		[ParameterAttribute("B3A4DFB2-52DD-49F8-9E83-0D317AC1A6F7", Conditional=true)]
		[Serializable]		public class Par_Schaltzustandsanzeige_1Byte : Parameter {
			Par_Schaltzustandsanzeige_1Byte() {}
			/// <summary>
			/// The icon style is checked first: any non-standard style returns false before the
			/// feedback type is read. For example, style 0 with feedback 192 returns true here,
			/// while style 2 with 192 returns false here and true in
			/// Par_Schaltzustandsanzeige_1ByteMDS.
			/// </summary>
			public static bool CanCreate() {
				if(Helper.IconStyleValue!=IconStyleStandard)
					return false;
				else if(ParameterValueList.List["Par_RueckmeldungObjectType"]==Rueckmeldung1BytePercent||
					    ParameterValueList.List["Par_RueckmeldungObjectType"]==Rueckmeldung1Byte)
					return true;
				else
					return false;
			}			
			public static Par_Schaltzustandsanzeige_1Byte Create() {
				Par_Schaltzustandsanzeige_1Byte myInstance=new Par_Schaltzustandsanzeige_1Byte();
				// Unlike the 0x03 mask of the 1-bit selector, this mask covers the whole byte, so
				// the Anzeige1Byte values are stored unshifted.
				myInstance.Initialize(
					0,										// address (byte)	
					db_sa.sa_05,
					1,
					0xFF,									// bit mask
					0,										// bit offset 
					Anzeige1ByteSymbol,						// default value
					ParamType.COMenumParameter,
					ResourceFactory.RManager.GetString("Text_Schaltzustandsanzeige"),
					"Var_SymbolDirektAnzeigenDimmer",
					17,										// default variable valuelist wizard column location
					(uint)0,								// property values are not needed for COM parameter flags
					true,									// ExpertModeVisible
					new System.Guid("B3A4DFB2-52DD-49F8-9E83-0D317AC1A6F7"));
				myInstance.SubType=ParameterSubType.DUMMY;
				return myInstance;
			}
			/// <summary>
			/// Writes 2 into bit 1 of byte 246 for Anzeige1ByteSymbol or Anzeige1ByteUserSymbol,
			/// the same bit and default as Par_StateTypeBitmap in the 1-bit group.
			/// </summary>
			[ParameterAttribute("028B9EB1-82FA-4EC0-9D35-37C76B71CF06", Conditional=true)]
			[Serializable]		public class Par_ButtonTypeBitmap : Parameter {
				Par_ButtonTypeBitmap() {}
				public static bool CanCreate() {
					if(ParameterValueList.List["Par_Schaltzustandsanzeige_1Byte"]==Anzeige1ByteSymbol||
						ParameterValueList.List["Par_Schaltzustandsanzeige_1Byte"]==Anzeige1ByteUserSymbol)
						return true;
					else
						return false;
				}
				public static Par_ButtonTypeBitmap Create() {
					Par_ButtonTypeBitmap myInstance=new Par_ButtonTypeBitmap();
					myInstance.Initialize(
						246,								// address (byte)
						db_sa.sa_04,
						1,
						0x02,								// bit mask
						1,									// bit offset 
						2,									// default value
						ParamType.COMenumParameter,
						null,
						null,
						0,									// no value list is generated
						(uint)0,							// property values are not needed for COM parameter flags
						false,								// ExpertModeVisible
						new System.Guid("028B9EB1-82FA-4EC0-9D35-37C76B71CF06"));
					return myInstance;
				}
			}	
			/// <summary>
			/// Writes 3 into the low nibble of byte 4 for Anzeige1ByteWert (2). Par_ButtonType_08
			/// here tests only 0 and 1, so the two never both pass.
			/// </summary>
			[ParameterAttribute("F1C7B067-0ABA-4559-B20D-C11385B5A1A2", Conditional=true)]
			[Serializable]		public class Par_ButtonType_03 : Parameter {
				Par_ButtonType_03() {}
				public static bool CanCreate() {
					if(ParameterValueList.List["Par_Schaltzustandsanzeige_1Byte"]==Anzeige1ByteWert)
						return true;
					else
						return false;
				}
				public static Par_ButtonType_03 Create() {
					Par_ButtonType_03 myInstance=new Par_ButtonType_03();
					myInstance.Initialize(
						4,									// address (byte)	
						db_sa.sa_04,
						1,
						0x0F,								// bit mask
						0,									// bit offset 
						3,									// default value
						ParamType.COMenumParameter,
						null,
						null,
						0,									// no value list is generated
						(uint)0,							// property values are not needed for COM parameter flags
						false,								// ExpertModeVisible
						new System.Guid("F1C7B067-0ABA-4559-B20D-C11385B5A1A2"));
					return myInstance;
				}
			}
			/// <summary>
			/// Writes 8 into the low nibble of byte 4 for values 0 and 1, the same values that
			/// create Par_ButtonTypeBitmap in this group, so the two are created together.
			/// </summary>
			[ParameterAttribute("4CCE3537-9F04-44F3-A584-DD7085E80950", Conditional=true)]
			[Serializable]		public class Par_ButtonType_08 : Parameter {
				Par_ButtonType_08() {}
				public static bool CanCreate() {
					if(ParameterValueList.List["Par_Schaltzustandsanzeige_1Byte"]==Anzeige1ByteSymbol||
						ParameterValueList.List["Par_Schaltzustandsanzeige_1Byte"]==Anzeige1ByteUserSymbol)
						return true;
					else
						return false;
				}
				public static Par_ButtonType_08 Create() {
					Par_ButtonType_08 myInstance=new Par_ButtonType_08();
					myInstance.Initialize(
						4,									// address (byte)	
						db_sa.sa_04,
						1,
						0x0F,								// bit mask
						0,									// bit offset 
						8,									// default value
						ParamType.COMenumParameter,
						null,
						null,
						0,									// no value list is generated
						(uint)0,							// property values are not needed for COM parameter flags
						false,								// ExpertModeVisible
						new System.Guid("4CCE3537-9F04-44F3-A584-DD7085E80950"));
					return myInstance;
				}
			}
			/// <summary>
			/// Standard HellerEin state symbol at byte 190 for the Links group. It is tested
			/// against Anzeige1ByteSymbol (0) of this selector rather than BeschriftungSymbol, and
			/// keeps the same default, list and column as the 1-bit version.
			/// </summary>
			[ParameterAttribute("FA82EF11-6541-4CEF-A104-B0C3B8D0F2B9", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolLinksHellerEin : Parameter {
				Par_ZustandsanzeigeSymbolLinksHellerEin() {}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1Byte"]==Anzeige1ByteSymbol)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeSymbolLinksHellerEin Create() {
					Par_ZustandsanzeigeSymbolLinksHellerEin myInstance=new Par_ZustandsanzeigeSymbolLinksHellerEin();
					myInstance.Initialize(
						190,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						3,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin"),
						"Var_SymbolDimmerState",
						20,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("FA82EF11-6541-4CEF-A104-B0C3B8D0F2B9"));
					return myInstance;
				}
			}	
			/// <summary>
			/// Standard HellerEin state symbol at byte 190 for the Rechts group.
			/// </summary>
			[ParameterAttribute("B9A7ED50-F327-4ACA-9A9A-456A0926CE59", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolRechtsHellerEin : Parameter {
				Par_ZustandsanzeigeSymbolRechtsHellerEin() {}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1Byte"]==Anzeige1ByteSymbol)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeSymbolRechtsHellerEin Create() {
					Par_ZustandsanzeigeSymbolRechtsHellerEin myInstance=new Par_ZustandsanzeigeSymbolRechtsHellerEin();
					myInstance.Initialize(
						190,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						3,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin"),
						"Var_SymbolDimmerState",
						20,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("B9A7ED50-F327-4ACA-9A9A-456A0926CE59"));
					return myInstance;
				}
			}	
			/// <summary>
			/// Standard DunklerAus state symbol at byte 218 for the Rechts group.
			/// </summary>
			[ParameterAttribute("9EA26308-C2FF-48CE-8EE9-402A74B1DE16", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolLinksDunklerAus : Parameter {
				Par_ZustandsanzeigeSymbolLinksDunklerAus() {}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1Byte"]==Anzeige1ByteSymbol)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeSymbolLinksDunklerAus Create() {
					Par_ZustandsanzeigeSymbolLinksDunklerAus myInstance=new Par_ZustandsanzeigeSymbolLinksDunklerAus();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						5,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus"),
						"Var_SymbolDimmerState",
						32,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("9EA26308-C2FF-48CE-8EE9-402A74B1DE16"));
					return myInstance;
				}
			}	
			/// <summary>
			/// Standard DunklerAus state symbol at byte 218 for the Links group.
			/// </summary>
			[ParameterAttribute("B849FDA3-3B2F-4FF0-9928-431049644341", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolRechtsDunklerAus : Parameter {
				Par_ZustandsanzeigeSymbolRechtsDunklerAus() {}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1Byte"]==Anzeige1ByteSymbol)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeSymbolRechtsDunklerAus Create() {
					Par_ZustandsanzeigeSymbolRechtsDunklerAus myInstance=new Par_ZustandsanzeigeSymbolRechtsDunklerAus();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						5,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus"),
						"Var_SymbolDimmerState",
						32,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("B849FDA3-3B2F-4FF0-9928-431049644341"));
					return myInstance;
				}
			}		
			/// <summary>
			/// User HellerEin bitmap at byte 190 for the Links group, tested against
			/// Anzeige1ByteUserSymbol (1). That value also creates Par_ButtonTypeBitmap and
			/// Par_ButtonType_08 in this group.
			/// </summary>
			[ParameterAttribute("1378D465-0983-45EE-9BA1-A7C52FAB1F5C", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeUserSymbolLinksHellerEin : Parameter {
				Par_ZustandsanzeigeUserSymbolLinksHellerEin() {}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1Byte"]==Anzeige1ByteUserSymbol)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeUserSymbolLinksHellerEin Create() {
					Par_ZustandsanzeigeUserSymbolLinksHellerEin myInstance=new Par_ZustandsanzeigeUserSymbolLinksHellerEin();
					myInstance.Initialize(
						190,								// address (byte)		
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						128,								// default value
						ParamType.BitmapUserDownloadParameter,								
						ResourceFactory.RManager.GetString("Text_UserSymbolHellerEin"),
						"Var_UserBitmapUnsigned",
						33,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("1378D465-0983-45EE-9BA1-A7C52FAB1F5C"));
					return myInstance;
				}
			}	
			/// <summary>
			/// User HellerEin bitmap at byte 190 for the Rechts group.
			/// </summary>
			[ParameterAttribute("52A0795D-96F1-45F9-8AB1-580BEE285651", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeUserSymbolRechtsHellerEin : Parameter {
				Par_ZustandsanzeigeUserSymbolRechtsHellerEin() {}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1Byte"]==Anzeige1ByteUserSymbol)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeUserSymbolRechtsHellerEin Create() {
					Par_ZustandsanzeigeUserSymbolRechtsHellerEin myInstance=new Par_ZustandsanzeigeUserSymbolRechtsHellerEin();
					myInstance.Initialize(
						190,								// address (byte)		
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						128,								// default value
						ParamType.BitmapUserDownloadParameter,								
						ResourceFactory.RManager.GetString("Text_UserSymbolHellerEin"),
						"Var_UserBitmapUnsigned",
						33,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("52A0795D-96F1-45F9-8AB1-580BEE285651"));
					return myInstance;
				}
			}	
			/// <summary>
			/// User DunklerAus bitmap at byte 218 for the Rechts group.
			/// </summary>
			[ParameterAttribute("75125C62-387E-44D8-A067-F542FBF9FB1B", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeUserSymbolLinksDunklerAus : Parameter {
				Par_ZustandsanzeigeUserSymbolLinksDunklerAus() {}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1Byte"]==Anzeige1ByteUserSymbol)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeUserSymbolLinksDunklerAus Create() {
					Par_ZustandsanzeigeUserSymbolLinksDunklerAus myInstance=new Par_ZustandsanzeigeUserSymbolLinksDunklerAus();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						128,								// default value
						ParamType.BitmapUserDownloadParameter,								
						ResourceFactory.RManager.GetString("Text_UserSymbolDunklerAus"),
						"Var_UserBitmapUnsigned",							
						34,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("75125C62-387E-44D8-A067-F542FBF9FB1B"));
					return myInstance;
				}
			}	
			/// <summary>
			/// User DunklerAus bitmap at byte 218 for the Links group.
			/// </summary>
			[ParameterAttribute("ABDEE135-8356-495F-8F2F-C68174993311", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeUserSymbolRechtsDunklerAus : Parameter {
				Par_ZustandsanzeigeUserSymbolRechtsDunklerAus() {}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1Byte"]==Anzeige1ByteUserSymbol)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeUserSymbolRechtsDunklerAus Create() {
					Par_ZustandsanzeigeUserSymbolRechtsDunklerAus myInstance=new Par_ZustandsanzeigeUserSymbolRechtsDunklerAus();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						128,								// default value
						ParamType.BitmapUserDownloadParameter,								
						ResourceFactory.RManager.GetString("Text_UserSymbolDunklerAus"),
						"Var_UserBitmapUnsigned",							
						34,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("ABDEE135-8356-495F-8F2F-C68174993311"));
					return myInstance;
				}
			}					
		}		
		/// <summary>
		/// State selector for 1-byte feedback with any icon style except IconStyleStandard,
		/// defaulting to Anzeige1ByteHerstellerSymbol (3). Its children use the manufacturer _Blue,
		/// _Light and _Black symbols where the _1Byte group uses the standard ones.
		/// </summary>
		[ParameterAttribute("12F5AEEC-1EF3-4BC1-A38E-B05FAB858F8E", Conditional=true)]
		[Serializable]		public class Par_Schaltzustandsanzeige_1ByteMDS : Parameter {
			Par_Schaltzustandsanzeige_1ByteMDS() {}
			/// <summary>
			/// Mirrors Par_Schaltzustandsanzeige_1Byte.CanCreate with the style test inverted. So
			/// for feedback 128 or 192 exactly one of the two is created, chosen by
			/// Helper.IconStyleValue alone.
			/// </summary>
			public static bool CanCreate() {
				if(Helper.IconStyleValue==IconStyleStandard)
					return false;
				else if(ParameterValueList.List["Par_RueckmeldungObjectType"]==Rueckmeldung1BytePercent||
					    ParameterValueList.List["Par_RueckmeldungObjectType"]==Rueckmeldung1Byte)
					return true;
				else
					return false;
			}			
			public static Par_Schaltzustandsanzeige_1ByteMDS Create() {
				Par_Schaltzustandsanzeige_1ByteMDS myInstance=new Par_Schaltzustandsanzeige_1ByteMDS();
				myInstance.Initialize(
					0,										// address (byte)	
					db_sa.sa_05,
					1,
					0xFF,									// bit mask
					0,										// bit offset 
					Anzeige1ByteHerstellerSymbol,			// default value
					ParamType.COMenumParameter,
					ResourceFactory.RManager.GetString("Text_Schaltzustandsanzeige"),
					"Var_SymbolDirektAnzeigenDimmer",
					17,										// default variable valuelist wizard column location
					(uint)0,								// property values are not needed for COM parameter flags
					true,									// ExpertModeVisible
					new System.Guid("12F5AEEC-1EF3-4BC1-A38E-B05FAB858F8E"));
				myInstance.SubType=ParameterSubType.DUMMY;
				return myInstance;
			}
			/// <summary>
			/// Writes 2 into bit 1 of byte 246. The values tested here are 3 and 1, where the
			/// _1Byte group tests 0 and 1.
			/// </summary>
			[ParameterAttribute("0C3E8D50-9FB9-4137-8ABB-B3B82FC007DF", Conditional=true)]
			[Serializable]		public class Par_ButtonTypeBitmap : Parameter {
				Par_ButtonTypeBitmap() {}
				public static bool CanCreate() {
					if(ParameterValueList.List["Par_Schaltzustandsanzeige_1ByteMDS"]==Anzeige1ByteHerstellerSymbol||
					   ParameterValueList.List["Par_Schaltzustandsanzeige_1ByteMDS"]==Anzeige1ByteUserSymbol)
						return true;
					else
						return false;
				}
				public static Par_ButtonTypeBitmap Create() {
					Par_ButtonTypeBitmap myInstance=new Par_ButtonTypeBitmap();
					myInstance.Initialize(
						246,								// address (byte)
						db_sa.sa_04,
						1,
						0x02,								// bit mask
						1,									// bit offset 
						2,									// default value
						ParamType.COMenumParameter,
						null,
						null,
						0,									// no value list is generated
						(uint)0,							// property values are not needed for COM parameter flags
						false,								// ExpertModeVisible
						new System.Guid("0C3E8D50-9FB9-4137-8ABB-B3B82FC007DF"));
					return myInstance;
				}
			}	
			/// <summary>
			/// Writes 3 into the low nibble of byte 4 for Anzeige1ByteWert (2); it never passes
			/// together with Par_ButtonType_08 of this group.
			/// </summary>
			[ParameterAttribute("7A869DF1-D8DF-4AE5-A064-A19DB44B4BEA", Conditional=true)]
			[Serializable]		public class Par_ButtonType_03 : Parameter {
				Par_ButtonType_03() {}
				public static bool CanCreate() {
					if(ParameterValueList.List["Par_Schaltzustandsanzeige_1ByteMDS"]==Anzeige1ByteWert)
						return true;
					else
						return false;
				}
				public static Par_ButtonType_03 Create() {
					Par_ButtonType_03 myInstance=new Par_ButtonType_03();
					myInstance.Initialize(
						4,									// address (byte)	
						db_sa.sa_04,
						1,
						0x0F,								// bit mask
						0,									// bit offset 
						3,									// default value
						ParamType.COMenumParameter,
						null,
						null,
						0,									// no value list is generated
						(uint)0,							// property values are not needed for COM parameter flags
						false,								// ExpertModeVisible
						new System.Guid("7A869DF1-D8DF-4AE5-A064-A19DB44B4BEA"));
					return myInstance;
				}
			}
			/// <summary>
			/// Writes 8 into the low nibble for values 3 or 1, the same values that create
			/// Par_ButtonTypeBitmap in this group.
			/// </summary>
			[ParameterAttribute("8B0861A0-4583-4220-B4DE-37F22DD06122", Conditional=true)]
			[Serializable]		public class Par_ButtonType_08 : Parameter {
				Par_ButtonType_08() {}
				public static bool CanCreate() {
					if(ParameterValueList.List["Par_Schaltzustandsanzeige_1ByteMDS"]==Anzeige1ByteHerstellerSymbol||
					   ParameterValueList.List["Par_Schaltzustandsanzeige_1ByteMDS"]==Anzeige1ByteUserSymbol)
						return true;
					else
						return false;
				}
				public static Par_ButtonType_08 Create() {
					Par_ButtonType_08 myInstance=new Par_ButtonType_08();
					myInstance.Initialize(
						4,									// address (byte)	
						db_sa.sa_04,
						1,
						0x0F,								// bit mask
						0,									// bit offset 
						8,									// default value
						ParamType.COMenumParameter,
						null,
						null,
						0,									// no value list is generated
						(uint)0,							// property values are not needed for COM parameter flags
						false,								// ExpertModeVisible
						new System.Guid("8B0861A0-4583-4220-B4DE-37F22DD06122"));
					return myInstance;
				}
			}
			/// <summary>
			/// Blue HellerEin state symbol at byte 190 for the Links group. It requires the MDS
			/// selector at Anzeige1ByteHerstellerSymbol and IconStyleBlue; Blue differs from
			/// IconStyleStandard, which agrees with the parent's own style test.
			/// </summary>
			[ParameterAttribute("7D0070C5-39E4-4497-84D0-4ECB809CC6B7", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolLinksHellerEin_Blue : Parameter {
				Par_ZustandsanzeigeSymbolLinksHellerEin_Blue() {}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1ByteMDS"]==Anzeige1ByteHerstellerSymbol&&
					   	Helper.IconStyleValue==IconStyleBlue)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeSymbolLinksHellerEin_Blue Create() {
					Par_ZustandsanzeigeSymbolLinksHellerEin_Blue myInstance=new Par_ZustandsanzeigeSymbolLinksHellerEin_Blue();
					myInstance.Initialize(
						190,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						8,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"),
						"Var_SymbolBlueSwitch",
						20,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("7D0070C5-39E4-4497-84D0-4ECB809CC6B7"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
			}				
			/// <summary>
			/// Light HellerEin state symbol at byte 190 for the Links group; the style test keeps
			/// it exclusive with _Blue and _Black.
			/// </summary>
			[ParameterAttribute("80B7709A-62BD-416F-A863-9F0875CD12ED", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolLinksHellerEin_Light : Parameter {
				Par_ZustandsanzeigeSymbolLinksHellerEin_Light() {}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1ByteMDS"]==Anzeige1ByteHerstellerSymbol&&
					   	Helper.IconStyleValue==IconStyleLight)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeSymbolLinksHellerEin_Light Create() {
					Par_ZustandsanzeigeSymbolLinksHellerEin_Light myInstance=new Par_ZustandsanzeigeSymbolLinksHellerEin_Light();
					myInstance.Initialize(
						190,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						102,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"),
						"Var_SymbolLightSwitch",
						20,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("80B7709A-62BD-416F-A863-9F0875CD12ED"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
			}	
			/// <summary>
			/// Black HellerEin state symbol at byte 190 for the Links group.
			/// </summary>
			[ParameterAttribute("B0DA531A-DF4E-456B-AE27-689778F532FA", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolLinksHellerEin_Black : Parameter {
				Par_ZustandsanzeigeSymbolLinksHellerEin_Black() {}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1ByteMDS"]==Anzeige1ByteHerstellerSymbol&&
					   	Helper.IconStyleValue==IconStyleBlack)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeSymbolLinksHellerEin_Black Create() {
					Par_ZustandsanzeigeSymbolLinksHellerEin_Black myInstance=new Par_ZustandsanzeigeSymbolLinksHellerEin_Black();
					myInstance.Initialize(
						190,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						196,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"),
						"Var_SymbolBlackSwitch",
						20,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("B0DA531A-DF4E-456B-AE27-689778F532FA"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
			}
			/// <summary>
			/// Blue HellerEin state symbol at byte 190 for the Rechts group.
			/// </summary>
			[ParameterAttribute("6C27E2DF-E3AB-47ED-99A1-B720D2282102", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolRechtsHellerEin_Blue : Parameter {
				Par_ZustandsanzeigeSymbolRechtsHellerEin_Blue() {}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1ByteMDS"]==Anzeige1ByteHerstellerSymbol&&
					   	Helper.IconStyleValue==IconStyleBlue)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeSymbolRechtsHellerEin_Blue Create() {
					Par_ZustandsanzeigeSymbolRechtsHellerEin_Blue myInstance=new Par_ZustandsanzeigeSymbolRechtsHellerEin_Blue();
					myInstance.Initialize(
						190,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						8,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"),
						"Var_SymbolBlueSwitch",
						20,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("6C27E2DF-E3AB-47ED-99A1-B720D2282102"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
			}	
			/// <summary>
			/// Light HellerEin state symbol at byte 190 for the Rechts group.
			/// </summary>
			[ParameterAttribute("06D5E15B-75F8-4803-BA40-B7F0E9FF54B7", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolRechtsHellerEin_Light : Parameter {
				Par_ZustandsanzeigeSymbolRechtsHellerEin_Light() {}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1ByteMDS"]==Anzeige1ByteHerstellerSymbol&&
					   	Helper.IconStyleValue==IconStyleLight)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeSymbolRechtsHellerEin_Light Create() {
					Par_ZustandsanzeigeSymbolRechtsHellerEin_Light myInstance=new Par_ZustandsanzeigeSymbolRechtsHellerEin_Light();
					myInstance.Initialize(
						190,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						102,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"),
						"Var_SymbolLightSwitch",
						20,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("06D5E15B-75F8-4803-BA40-B7F0E9FF54B7"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
			}	
			/// <summary>
			/// Black HellerEin state symbol at byte 190 for the Rechts group.
			/// </summary>
			[ParameterAttribute("3DC8D00C-F4CE-48A0-B187-225317D88052", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolRechtsHellerEin_Black : Parameter {
				Par_ZustandsanzeigeSymbolRechtsHellerEin_Black() {}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1ByteMDS"]==Anzeige1ByteHerstellerSymbol&&
					   	Helper.IconStyleValue==IconStyleBlack)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeSymbolRechtsHellerEin_Black Create() {
					Par_ZustandsanzeigeSymbolRechtsHellerEin_Black myInstance=new Par_ZustandsanzeigeSymbolRechtsHellerEin_Black();
					myInstance.Initialize(
						190,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						196,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolHellerEin_Manufacturer"),
						"Var_SymbolBlackSwitch",
						20,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("3DC8D00C-F4CE-48A0-B187-225317D88052"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
			}				
			/// <summary>
			/// Blue DunklerAus state symbol at byte 218, created for the Rechts group, since the
			/// DunklerAus role sits on the side opposite the HellerEin one.
			/// </summary>
			[ParameterAttribute("9A0EB9C2-F921-49CB-B520-52B42B02083C", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolLinksDunklerAus_Blue : Parameter {
				Par_ZustandsanzeigeSymbolLinksDunklerAus_Blue() {}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1ByteMDS"]==Anzeige1ByteHerstellerSymbol&&
					   	Helper.IconStyleValue==IconStyleBlue)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeSymbolLinksDunklerAus_Blue Create() {
					Par_ZustandsanzeigeSymbolLinksDunklerAus_Blue myInstance=new Par_ZustandsanzeigeSymbolLinksDunklerAus_Blue();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						10,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"),
						"Var_SymbolBlueSwitch",
						32,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("9A0EB9C2-F921-49CB-B520-52B42B02083C"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
			}							
			/// <summary>
			/// Light DunklerAus state symbol at byte 218 for the Rechts group.
			/// </summary>
			[ParameterAttribute("CC97AFFF-22C9-4C7D-BEB1-F1EF2B285836", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolLinksDunklerAus_Light : Parameter {
				Par_ZustandsanzeigeSymbolLinksDunklerAus_Light() {}			
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1ByteMDS"]==Anzeige1ByteHerstellerSymbol&&
					   	Helper.IconStyleValue==IconStyleLight)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeSymbolLinksDunklerAus_Light Create() {
					Par_ZustandsanzeigeSymbolLinksDunklerAus_Light myInstance=new Par_ZustandsanzeigeSymbolLinksDunklerAus_Light();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						104,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"),
						"Var_SymbolLightSwitch",
						32,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("CC97AFFF-22C9-4C7D-BEB1-F1EF2B285836"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
			}		
			/// <summary>
			/// Black DunklerAus state symbol at byte 218 for the Rechts group.
			/// </summary>
			[ParameterAttribute("DCF655A6-FAE0-4D3E-89C2-D0A50FB73D65", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolLinksDunklerAus_Black : Parameter {
				Par_ZustandsanzeigeSymbolLinksDunklerAus_Black() {}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1ByteMDS"]==Anzeige1ByteHerstellerSymbol&&
					   	Helper.IconStyleValue==IconStyleBlack)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeSymbolLinksDunklerAus_Black Create() {
					Par_ZustandsanzeigeSymbolLinksDunklerAus_Black myInstance=new Par_ZustandsanzeigeSymbolLinksDunklerAus_Black();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						198,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"),
						"Var_SymbolBlackSwitch",
						32,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("DCF655A6-FAE0-4D3E-89C2-D0A50FB73D65"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
			}					
			/// <summary>
			/// Blue DunklerAus state symbol at byte 218 for the Links group, paired with the Links
			/// _Blue HellerEin symbol at 190.
			/// </summary>
			[ParameterAttribute("D044B9D7-1B8C-42A0-A9C1-F616F3929DB4", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue : Parameter {
				Par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue() {}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1ByteMDS"]==Anzeige1ByteHerstellerSymbol&&
					   	Helper.IconStyleValue==IconStyleBlue)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue Create() {
					Par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue myInstance=new Par_ZustandsanzeigeSymbolRechtsDunklerAus_Blue();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						10,									// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"),
						"Var_SymbolBlueSwitch",
						32,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("D044B9D7-1B8C-42A0-A9C1-F616F3929DB4"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
			}		
			/// <summary>
			/// Light DunklerAus state symbol at byte 218 for the Links group.
			/// </summary>
			[ParameterAttribute("6D4BDEDF-366F-4B6B-84B3-EBDFE1F860A2", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolRechtsDunklerAus_Light : Parameter {
				Par_ZustandsanzeigeSymbolRechtsDunklerAus_Light() {}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1ByteMDS"]==Anzeige1ByteHerstellerSymbol&&
					   	Helper.IconStyleValue==IconStyleLight)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeSymbolRechtsDunklerAus_Light Create() {
					Par_ZustandsanzeigeSymbolRechtsDunklerAus_Light myInstance=new Par_ZustandsanzeigeSymbolRechtsDunklerAus_Light();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						104,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"),
						"Var_SymbolLightSwitch",
						32,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("6D4BDEDF-366F-4B6B-84B3-EBDFE1F860A2"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
			}		
			/// <summary>
			/// Black DunklerAus state symbol at byte 218 for the Links group.
			/// </summary>
			[ParameterAttribute("39DF8949-4B73-4547-B56A-8333AF89FC32", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeSymbolRechtsDunklerAus_Black : Parameter {
				Par_ZustandsanzeigeSymbolRechtsDunklerAus_Black() {}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1ByteMDS"]==Anzeige1ByteHerstellerSymbol&&
					   	Helper.IconStyleValue==IconStyleBlack)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeSymbolRechtsDunklerAus_Black Create() {
					Par_ZustandsanzeigeSymbolRechtsDunklerAus_Black myInstance=new Par_ZustandsanzeigeSymbolRechtsDunklerAus_Black();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						198,								// default value
						ParamType.BitmapParameter,								
						ResourceFactory.RManager.GetString("Text_ZustandsanzeigeSymbolDunklerAus_Manufacturer"),
						"Var_SymbolBlackSwitch",
						32,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("39DF8949-4B73-4547-B56A-8333AF89FC32"));
					myInstance.SubType=ParameterSubType.Manufacturer;
					return myInstance;
				}
			}					
			/// <summary>
			/// User HellerEin bitmap at byte 190 for the Links group, selected by
			/// Anzeige1ByteUserSymbol (1) with no icon style test, so it applies to any
			/// non-standard style.
			/// </summary>
			[ParameterAttribute("D7EDF3B8-99E9-4436-934E-925FBAA2FAFE", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeUserSymbolLinksHellerEin : Parameter {
				Par_ZustandsanzeigeUserSymbolLinksHellerEin() {}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1ByteMDS"]==Anzeige1ByteUserSymbol)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeUserSymbolLinksHellerEin Create() {
					Par_ZustandsanzeigeUserSymbolLinksHellerEin myInstance=new Par_ZustandsanzeigeUserSymbolLinksHellerEin();
					myInstance.Initialize(
						190,								// address (byte)		
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						128,								// default value
						ParamType.BitmapUserDownloadParameter,								
						ResourceFactory.RManager.GetString("Text_UserSymbolHellerEin"),
						"Var_UserBitmapUnsigned",
						33,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("D7EDF3B8-99E9-4436-934E-925FBAA2FAFE"));
					return myInstance;
				}
			}						
			/// <summary>
			/// User HellerEin bitmap at byte 190 for the Rechts group.
			/// </summary>
			[ParameterAttribute("0B74E6F0-2960-44D6-A7C7-1B6B7ECE567A", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeUserSymbolRechtsHellerEin : Parameter {
				Par_ZustandsanzeigeUserSymbolRechtsHellerEin() {}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1ByteMDS"]==Anzeige1ByteUserSymbol)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeUserSymbolRechtsHellerEin Create() {
					Par_ZustandsanzeigeUserSymbolRechtsHellerEin myInstance=new Par_ZustandsanzeigeUserSymbolRechtsHellerEin();
					myInstance.Initialize(
						190,								// address (byte)		
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						128,								// default value
						ParamType.BitmapUserDownloadParameter,								
						ResourceFactory.RManager.GetString("Text_UserSymbolHellerEin"),
						"Var_UserBitmapUnsigned",
						33,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("0B74E6F0-2960-44D6-A7C7-1B6B7ECE567A"));
					return myInstance;
				}
			}				
			/// <summary>
			/// User DunklerAus bitmap at byte 218 for the Rechts group.
			/// </summary>
			[ParameterAttribute("69D9DA0B-BD0F-41F7-8EC2-42CD7E163073", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeUserSymbolLinksDunklerAus : Parameter {
				Par_ZustandsanzeigeUserSymbolLinksDunklerAus() {}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenRechtsHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1ByteMDS"]==Anzeige1ByteUserSymbol)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeUserSymbolLinksDunklerAus Create() {
					Par_ZustandsanzeigeUserSymbolLinksDunklerAus myInstance=new Par_ZustandsanzeigeUserSymbolLinksDunklerAus();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						128,								// default value
						ParamType.BitmapUserDownloadParameter,								
						ResourceFactory.RManager.GetString("Text_UserSymbolDunklerAus"),
						"Var_UserBitmapUnsigned",							
						34,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("69D9DA0B-BD0F-41F7-8EC2-42CD7E163073"));
					return myInstance;
				}
			}				
			/// <summary>
			/// User DunklerAus bitmap at byte 218 for the Links group; with the three above, each
			/// Verhalten value creates one user bitmap at 190 and one at 218.
			/// </summary>
			[ParameterAttribute("E1BF8CF0-649F-4E98-AB7E-E9AF2D675A48", Conditional=true)]
			[Serializable]		public class Par_ZustandsanzeigeUserSymbolRechtsDunklerAus : Parameter {
				Par_ZustandsanzeigeUserSymbolRechtsDunklerAus() {}
				public static bool CanCreate() {
					if((ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHeller||
						ParameterValueList.List["Par_Verhalten"]==VerhaltenLinksHellerUm)&&
						ParameterValueList.List["Par_Schaltzustandsanzeige_1ByteMDS"]==Anzeige1ByteUserSymbol)
						return true;
					else
						return false;
				}
				public static Par_ZustandsanzeigeUserSymbolRechtsDunklerAus Create() {
					Par_ZustandsanzeigeUserSymbolRechtsDunklerAus myInstance=new Par_ZustandsanzeigeUserSymbolRechtsDunklerAus();
					myInstance.Initialize(
						218,								// address (byte)	
						db_sa.sa_04,
						1,									// 1xByte
						0xFF,								// bit mask
						0,									// bit offset of zero
						128,								// default value
						ParamType.BitmapUserDownloadParameter,								
						ResourceFactory.RManager.GetString("Text_UserSymbolDunklerAus"),
						"Var_UserBitmapUnsigned",							
						34,
						(uint)0,
						true,								// ExpertModeVisible
						new System.Guid("E1BF8CF0-649F-4E98-AB7E-E9AF2D675A48"));
					return myInstance;
				}
			}					
		}		
		/// <summary>
		/// Option list for Par_Verhalten with only options 2 and 3 filled. These are 32 and 48
		/// shifted right by Par_Verhalten's bit offset 4, that is VerhaltenLinksHellerUm and
		/// VerhaltenRechtsHellerUm; the default 32 is one of them.
		/// </summary>
		[VariableAttribute("19E0F284-02D8-4FDD-9688-57A2B1DABDF1")]
		[Serializable]		public class Var_Verhalten : Variable_Enum {
			Var_Verhalten() {}			
			public static Var_Verhalten Create() {
				Var_Verhalten myInstance=new Var_Verhalten();
				OptionStruct OptionList=new OptionStruct();
				OptionList[2]=
					ResourceFactory.RManager.GetString("Text_LinksHellerUmRechtsDunklerUm");
				OptionList[3]=
					ResourceFactory.RManager.GetString("Text_LinksDunklerUmRechtsHellerUm");
				myInstance.Initialize(
					OptionList,
					new System.Guid("19E0F284-02D8-4FDD-9688-57A2B1DABDF1"));
				return myInstance;
			}
		}		
		/// <summary>
		/// Option list for Par_Bedienung with only option 3 filled, which is Par_Bedienung's
		/// default 48 shifted right by its bit offset 4.
		/// </summary>
		[VariableAttribute("DDE11737-020A-4A1F-92E6-BE0D617D8E7B")]
		[Serializable]		public class Var_DialogButtonType : Variable_Enum {
			Var_DialogButtonType() {}
			public static Var_DialogButtonType Create() {
				Var_DialogButtonType myInstance=new Var_DialogButtonType();
				OptionStruct OptionList=new OptionStruct();
				OptionList[3]=
					ResourceFactory.RManager.GetString("Text_Popup_with_Slider");
				myInstance.Initialize(
					OptionList,
					new System.Guid("DDE11737-020A-4A1F-92E6-BE0D617D8E7B"));
				return myInstance;
			}		
		}
		
		/// <summary>
		/// Option list for Par_RueckmeldungObjectType with options 0 to 3, one per feedback
		/// constant. Each constant is its option index shifted left by 6; for example, option 2
		/// gives Rueckmeldung1BytePercent = 2&lt;&lt;6 = 128.
		/// </summary>
		[VariableAttribute("F01CCFD3-A36F-4770-AA2F-D28DA79EF15A")]
		[Serializable]		public class Var_RueckmeldungObjectType : Variable_Enum {
			Var_RueckmeldungObjectType() {}
			public static Var_RueckmeldungObjectType Create() {
				Var_RueckmeldungObjectType myInstance=new Var_RueckmeldungObjectType();
				OptionStruct OptionList=new OptionStruct();
				OptionList[0]=
					ResourceFactory.RManager.GetString("Text_No");
				OptionList[1]=
					ResourceFactory.RManager.GetString("Text_1Bit");
				OptionList[2]=
					ResourceFactory.RManager.GetString("Text_1Byte_0_100_Percent");
				OptionList[3]=
					ResourceFactory.RManager.GetString("Text_1Byte_0_255");
				myInstance.Initialize(
					OptionList,
					new System.Guid("F01CCFD3-A36F-4770-AA2F-D28DA79EF15A"));
				return myInstance;
			}
		}
		/// <summary>
		/// Each key times the number in its resource name gives 100: 100×1, 20×5, 10×10 and 5×20.
		/// </summary>
		[VariableAttribute("8527838E-33C1-48E6-A9D2-A778185D14FC")]
		[Serializable]		public class Var_Schrittweite_0_100 : Variable_Enum {
			Var_Schrittweite_0_100() {}
			public static Var_Schrittweite_0_100 Create() {
				Var_Schrittweite_0_100 myInstance=new Var_Schrittweite_0_100();
				OptionStruct OptionList=new OptionStruct();
				OptionList[100]=
					ResourceFactory.RManager.GetString("Text_1");
				OptionList[20]=
					ResourceFactory.RManager.GetString("Text_5");
				OptionList[10]=
					ResourceFactory.RManager.GetString("Text_10");
				OptionList[5]=
					ResourceFactory.RManager.GetString("Text_20");
				myInstance.Initialize(
					OptionList,
					new System.Guid("8527838E-33C1-48E6-A9D2-A778185D14FC"));
				return myInstance;
			}
		}
		/// <summary>
		/// Each key is 255 divided by the number in its resource name, rounded to the nearest whole
		/// number: 255/1 = 255, 255/5 = 51, 255/10 = 25.5 → 26, 255/20 = 12.75 → 13.
		/// Par_Schrittweite_0_100's default 255 is a key of this list only.
		/// </summary>
		[VariableAttribute("F6095526-CACF-40A8-98A2-EC09AB82FFD4")]
		[Serializable]		public class Var_Schrittweite_0_255 : Variable_Enum {
			Var_Schrittweite_0_255() {}
			public static Var_Schrittweite_0_255 Create() {
				Var_Schrittweite_0_255 myInstance=new Var_Schrittweite_0_255();
				OptionStruct OptionList=new OptionStruct();
				OptionList[255]=
					ResourceFactory.RManager.GetString("Text_1");
				OptionList[51]=
					ResourceFactory.RManager.GetString("Text_5");
				OptionList[26]=
					ResourceFactory.RManager.GetString("Text_10");
				OptionList[13]=
					ResourceFactory.RManager.GetString("Text_20");
				myInstance.Initialize(
					OptionList,
					new System.Guid("F6095526-CACF-40A8-98A2-EC09AB82FFD4"));
				return myInstance;
			}
		}
	}
}	
