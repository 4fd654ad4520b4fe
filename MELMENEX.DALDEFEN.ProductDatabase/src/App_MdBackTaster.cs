using System;
using System.Drawing;

using MELMENEX.pp.ProductData;

using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	[Application("CB94A765-3EFE-4D15-A238-B3A9F0D58642", Conditional=false)]
	[Serializable]
	public class App_MdBackTaster : Application
	{
		/// <summary>
		/// Gets all parameters used in conditions.
		/// </summary>
		public override string[] ParametersUsedInConditions
		{
			get
			{
				// These are the parameters whose values drive the CanCreate checks of the
				// conditional objects and parameters below; a parameter tested in a CanCreate but
				// left out here may not trigger re-evaluation when it changes.
				string[] s = {  
								  "Par_NumberOfObjects", 
								  "Par_ObjectType", 
								  "Par_2_1Bit_Obj_Verhalten",
								  "Par_2_1Byte_Obj_Verhalten",
								  "Par_EnableObjectState"
							  };

				return s;
			}
		}

		private App_MdBackTaster()
			: base()
		{
		}

		public static App_MdBackTaster Create()
		{
			App_MdBackTaster app = new App_MdBackTaster();
			// The Guid passed here must match the one in the Application attribute above, since
			// both identify the same application.
			app.Initialize( 
				ResourceFactory.RManager.GetString( "Text_CtrlTaster" ),
				/*ID*/ 0,
				/*ApplicationModulType*/ 0,
				Status.Standard, 
				AppType.ApplDefined,
				/*ModuleType*/ 0x1790,
				/*Version*/ 0x00,
				/*MultipleInstances*/ false,
				/*MultipleReferences*/ false,
				new Guid( "CB94A765-3EFE-4D15-A238-B3A9F0D58642" ) );

			return app;
		}

		/// <summary>
		/// Builds this channel's share of the device memory image: standard parameters,
		/// communication objects, one extra object for the function tab, then the function-table
		/// entry that points at them.
		/// </summary>
		public override void CompileImage(CreateImageContext ctxt, CreateImageData data, ushort channelNumber, ChangeHint changeHint)
		{	
			// The channel's parameter and object data are taken by index; channelNumber must be a
			// valid index into data.Channels.
			CreateImageData.ChannelData channelData = data.Channels[channelNumber];

			//
			// Key input image parameters
			//
			uint parameterLength = CreateImageContext.GetTotalParameterSize(ref channelData.ParameterData);
			// Standard parameters are laid out first so the returned offset is the start of this
			// channel's block, which the word writes and the function-table entry both use.
			uint parameterOffset = ctxt.CreateStdParameters( 0xDA, ref channelData.ParameterData, changeHint );

			//
			// Output parameters
			//
			uint comObjOffset = ctxt.CreateDaldefenCommunicationObjects( ref channelData.CommunicationObjectData, ref data, changeHint );			

			//
			// Key channel parameter
			//	
			comObjOffset++;			// we need an additional object for the function tab

			// The function-table entry is created only after the object offset has been bumped, so
			// the entry and the word written at parameterOffset + 2 both see the extra object
			// reserved for the function tab.
			uint functionIndex = ctxt.CreateStdFunctionTabEntry( (ushort)parameterOffset, (byte)0x80, changeHint );			

			// The channel number occupies the first word of the channel's parameter block; the
			// object index follows at offset 2.
			ctxt.ApplyWordParameter( parameterOffset, (ushort)channelData.ChannelNumber, true );
			// Stored two bytes past the channel number, so it lands at the offset that
			// ObjectIndexParameterOffset = 2 names below; both values must move together.
			ctxt.ApplyWordParameter( parameterOffset + 2, (ushort)comObjOffset, true );

			// Tells the function table that the object index lives 2 bytes into this channel's
			// parameter block, matching the word written just above.
			ctxt.FunctionTable[functionIndex].ObjectIndexParameterOffset = 2;		
		}


		///
		/// required:
		///			Par_NumberOfObjects	== 2 -> Obj_Schalten1, Obj_Schalten2
		///			Par_NumberOfObjects == 1 -> Obj_Schalten1
		///
		///			Par_ObjectType == 1		-> Obj_Schalten1, Obj_Schalten2
		///
		///	notes:	ObjectIndex does not depend on Par_ObjectType
		///
		/// objects:	1x 1Bit
		///
		[Object("B9A79996-90AB-4816-AD22-208E4778C76A", Conditional=true)]
		[Serializable]
		public class Obj_Schalten1 : ProdObject
		{
			private Obj_Schalten1()
				: base()
			{
			}

			public static bool CanCreate()
			{
				// Only Par_ObjectType is checked, so this first switching object exists for one or
				// two objects alike; the count only gates Obj_Schalten2.
				if ( ParameterValueList.List["Par_ObjectType"] == 1 )
					return true;

				return false;
			}

			public static Obj_Schalten1 Create()
			{
				Obj_Schalten1 obj = new Obj_Schalten1();
				
				obj.Initialize(	ResourceFactory.RManager.GetString( "Text_Schalten1" ),	/*ID*/					0,
					/*Size*/				0,	
					/*MemoryLocation*/		ObjectMemoryLocation.MemoryWithInfo,	
					/*ReadFlag*/			true,	
					/*WriteFlag*/			true,	
					/*CommunicationFlag*/	true, 
					/*TransmitFlag*/		false,
					/*Priority*/			0, 
					/*Type*/				ObjectType.DPT_Switch, 
					new Guid( "B9A79996-90AB-4816-AD22-208E4778C76A" ) );
							
				return obj;
			}
		}

		///
		/// required:
		///			Par_NumberOfObjects	== 2 -> Obj_Schalten2
		///
		/// objects:	1x 1Bit
		///
		[Object("26BBC556-DCAC-401E-929C-2BFFE6C148D7", Conditional=true)]
		[Serializable]
		public class Obj_Schalten2 : ProdObject
		{
			private Obj_Schalten2()
				: base()
			{
			}

			public static bool CanCreate()
			{
				// Both the switch type and a count of 2 are needed; with one object only
				// Obj_Schalten1 exists.
				if ( ParameterValueList.List["Par_ObjectType"] == 1 && ParameterValueList.List["Par_NumberOfObjects"] == 2 )
					return true;

				return false;
			}

			public static Obj_Schalten2 Create()
			{
				Obj_Schalten2 obj = new Obj_Schalten2();

				// ID 1 places this object after Obj_Schalten1 (ID 0); the value objects reuse the
				// same IDs, which works because the type selects only one pair.
				obj.Initialize( ResourceFactory.RManager.GetString( "Text_Schalten2" ),		/*ID*/					1,	
					/*Size*/				0,	
					/*MemoryLocation*/		ObjectMemoryLocation.MemoryWithInfo,	
					/*ReadFlag*/			true,	
					/*WriteFlag*/			true,	
					/*CommunicationFlag*/	true, 
					/*TransmitFlag*/		false,
					/*Priority*/			1, 
					/*Type*/				ObjectType.DPT_Switch,
					new Guid( "26BBC556-DCAC-401E-929C-2BFFE6C148D7" ) );

				return obj;
			}
		}

		///
		/// required:
		///			Par_ObjectType == 2 -> Obj_Wert1
		///			Par_ObjectType == 3 -> Obj_Wert1
		///
		///	note:	ObjectIndex does not depend on Par_ObjectType
		///
		/// objects:	1x 1Byte
		///
		[Object("E91805AA-DB8E-4BB7-9A3A-3D14C4DC4F80", Conditional=true)]
		[Serializable]
		public class Obj_Wert1 : ProdObject
		{
			private Obj_Wert1()
				: base()
			{
			}

			public static bool CanCreate()
			{
				// Types 2 and 3 share this object; they differ only in the value range parameters
				// chosen below.
				if ( ParameterValueList.List["Par_ObjectType"] == 2 || ParameterValueList.List["Par_ObjectType"] == 3 )
					return true;

				return false;
			}

			public static Obj_Wert1 Create()
			{
				Obj_Wert1 obj = new Obj_Wert1();

				obj.Initialize( ResourceFactory.RManager.GetString( "Text_Wert1" ),		/*ID*/					0,	
					/*Size*/				0,	
					/*MemoryLocation*/		ObjectMemoryLocation.MemoryWithInfo,	
					/*ReadFlag*/			true,	
					/*WriteFlag*/			true,	
					/*CommunicationFlag*/	true, 
					/*TransmitFlag*/		false,
					/*Priority*/			0, 
					/*Type*/				ObjectType.DPT_Byte,
					new Guid( "E91805AA-DB8E-4BB7-9A3A-3D14C4DC4F80" ) );
				
				return obj;
			}
		}

		///
		/// required:
		///			Par_ObjectType == 2			-> Obj_Wert2
		///			Par_ObjectType == 3			-> Obj_Wert2
		///			Par_NumberOfObjects == 2
		///
		/// note:	ObjectIndex does not depend on Par_ObjectType
		///			
		/// objects:	1x 1Byte
		///
		[Object("E1796A13-E76A-434A-BA43-EB792C46BC28", Conditional=true)]
		[Serializable]
		public class Obj_Wert2 : ProdObject
		{
			private Obj_Wert2()
				: base()
			{
			}

			public static bool CanCreate()
			{
				// Value type plus a count of 2; the parentheses keep the OR from binding to the
				// count test.
				if ( ( ParameterValueList.List["Par_ObjectType"] == 2 || ParameterValueList.List["Par_ObjectType"] == 3 ) && ParameterValueList.List["Par_NumberOfObjects"] == 2 )
					return true;

				return false;
			}

			public static Obj_Wert2 Create()
			{
				Obj_Wert2 obj = new Obj_Wert2();

				obj.Initialize( ResourceFactory.RManager.GetString( "Text_Wert2" ),		/*ID*/					1,	
					/*Size*/				0,	
					/*MemoryLocation*/		ObjectMemoryLocation.MemoryWithInfo,	
					/*ReadFlag*/			true,	
					/*WriteFlag*/			true,	
					/*CommunicationFlag*/	true, 
					/*TransmitFlag*/		false,
					/*Priority*/			1, 
					/*Type*/				ObjectType.DPT_Byte,
					new Guid( "E1796A13-E76A-434A-BA43-EB792C46BC28" ) );

				return obj;
			}
		}

		///
		/// required:
		///			Par_EnableObjectState == 16
		///
		/// objects:	1Bit
		///
		[Object("D7520DBB-F18A-45E5-A7AF-985CF9F962F8", Conditional=true)]
		[Serializable]
		public class Obj_Rueckmeldung : ProdObject
		{
			public override ObjectType Type
			{
				get
				{
					// The state object follows the chosen object type: switch type 1 gives a
					// single bit, value types 2 and 3 give one byte.
					if ( ParameterValueList.List["Par_ObjectType"] == 1 )
						return ObjectType.DPT_Switch;	// single bit
					else										
						return ObjectType.DPT_Byte;		// 1 - 254%
				}
			}

			private Obj_Rueckmeldung()
				: base()
			{
			}

			public static bool CanCreate()
			{
				// 1 << 4 is 16, matching the 0x10 mask with shift 4 of Par_EnableObjectState; the
				// object exists only when that bit is set.
				if ( ParameterValueList.List["Par_EnableObjectState"] == 1 << 4 )
					return true;

				return false;
			}

			public static Obj_Rueckmeldung Create()
			{
				Obj_Rueckmeldung obj = new Obj_Rueckmeldung();

				// The Type passed here is overridden by the Type property above, so the DPT_Switch
				// given at creation is not what callers read.
				obj.Initialize( ResourceFactory.RManager.GetString( "Text_Rueckmeldung" ),		/*ID*/					2,	
					/*Size*/				0,	
					/*MemoryLocation*/		ObjectMemoryLocation.MemoryWithInfo,	
					/*ReadFlag*/			true,	
					/*WriteFlag*/			false,	
					/*CommunicationFlag*/	true, 
					/*TransmitFlag*/		false,
					/*Priority*/			2, 
					/*Type*/				ObjectType.DPT_Switch,
					new Guid( "D7520DBB-F18A-45E5-A7AF-985CF9F962F8" ) );

				return obj;
			}
		}

		/// notes: byte, each bit can vary individually (see par 6)
		/// 
		/// IDLE state does not depend on activations (not only BIT 3 of paramter 7 == 0)
		/// 
		/// param ptr == 7
		/// size == 1bit
		/// range: values & mask
		/// mask: 0x10
		/// Shift == 4
		/// offset == 0
		/// affects = 1
		[Parameter("A83BC1CF-E24E-4D8A-B68B-9AD8591C0D60", Conditional=false)]
		[Serializable]
		public class Par_EnableObjectState : Parameter
		{
			private Par_EnableObjectState()
				: base()
			{
			}

			public static Par_EnableObjectState Create()
			{
				Par_EnableObjectState obj = new Par_EnableObjectState();

				obj.Initialize( /*Value*/				0x07,
					/*ParamType*/			AddrAttribute.Addr1Byte,
					/*Size*/				1,
					/*HexMask*/				0x10,
					/*Shift*/				4,
					/*Offset*/				0x00,
					/*RangeType*/			ParamType.BYTE,
					ResourceFactory.RManager.GetString( "Text_ZustandsanzeigeRueckmeldung" ),				
					/*Range*/				"Var_YesNo",
					22,
					0,
					true,
					new Guid( "A83BC1CF-E24E-4D8A-B68B-9AD8591C0D60" ) );
				
				return obj;
			}
		}

		///
		/// type == none - short
		///	ptr == 2
		///	mask == 0xff
		///	affects == none
		///	shift == 0
		///	offset == 1
		///	size == 1byte
		[Parameter("A78FED47-32CE-4E27-AC69-D29835E0F9E5", Conditional=false)]
		[Serializable]
		public class Par_NumberOfObjects : Parameter
		{
			private Par_NumberOfObjects()
				: base()
			{
			}

			public static Par_NumberOfObjects Create()
			{
				Par_NumberOfObjects obj = new Par_NumberOfObjects();

				obj.Initialize( /*Value*/				0x00,	
					/*ParamType*/			AddrAttribute.Addr2Byte, 
					/*Size*/				1,	
					/*HexMask*/				255,	
					/*Shift*/				0, 
					/*Offset*/				1, 
					/*RangeType*/			ParamType.BYTE, 
					ResourceFactory.RManager.GetString( "Text_NumberOfObjects" ),				
					/*Range*/				"Var_Value_1_2",
					2,
					0,
					true,				
					new Guid( "A78FED47-32CE-4E27-AC69-D29835E0F9E5" ) );
				
				return obj;
			}
		}

		///
		/// type == none - short
		///	ptr == 2
		///	mask == 255
		///	affects == none
		///	shift == 0
		///	offset == 1
		///	size == 1byte
		[Parameter("9B0CF7E7-1E23-4E1B-908F-8085A7C51375", Conditional=false)]
		[Serializable]
		public class Par_ObjectType : Parameter
		{
			private Par_ObjectType()
				: base()
			{
			}

			public static Par_ObjectType Create()
			{
				Par_ObjectType obj = new Par_ObjectType();

				obj.Initialize( /*Value*/				0x00,	
					/*ParamType*/			AddrAttribute.Addr2Byte, 
					/*Size*/				1,	
					/*HexMask*/				255,	
					/*Shift*/				0, 
					/*Offset*/				1, 
					/*RangeType*/			ParamType.BYTE, 
					ResourceFactory.RManager.GetString( "Text_ObjectType" ),				
					/*Range*/				"Var_MediaTasterObjectType",
					4,
					0,
					true,				
					new Guid( "9B0CF7E7-1E23-4E1B-908F-8085A7C51375" ) );
				
				return obj;
			}
		}

		///
		/// required:
		///			Par_ObjectType == 1 -> only Obj_Schalten1, Obj_Schalten2
		///
		///	note:	there is no signed or float parameter in order to have only 1 type of parameters
		///			for count == 1 or count == 2 because we can not refer with a range to
		///			signed or float.
		///			
		/// type == signed
		///	ptr == 7
		///	mask == 3
		///	affects == none
		///	shift == 0
		///	offset == 0
		///	size == 1bit
		[Parameter("C35F29C3-58B7-4667-A7D0-6463A53DF83C", Conditional=true)]
		[Serializable]
		public class Par_ObjectType_1Bit : Parameter
		{
			private Par_ObjectType_1Bit()
				: base()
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
				Par_ObjectType_1Bit obj = new Par_ObjectType_1Bit();

				obj.Initialize( /*Value*/				7,	
					/*ParamType*/			AddrAttribute.Addr1Byte, 
					/*Size*/				1,	
					/*HexMask*/				3,	
					/*Shift*/				0, 
					/*Offset*/				0, 
					/*RangeType*/			ParamType.BYTE, 
					/*Range*/				null,
					null,
					0,
					0,
					false,
					new Guid( "C35F29C3-58B7-4667-A7D0-6463A53DF83C" ) );

				return obj;
			}
		}

		/// required:
		///			Par_ObjectType == 2	-> Par_ObjectType_1Byte
		///			Par_ObjectType == 3 -> Par_ObjectType_1Byte
		///
		///	notes:	there is no signed or float parameter in order to have only 1 type of parameters
		///			for count == 1 or count == 2 because we can not refer with a range to
		///			signed or float.
		///			
		/// type == signed
		///	ptr == 7
		///	mask == 3
		///	affects == 1
		///	shift == 0
		///	offset == 1
		///	size == 1bit
		[Parameter("37CB573E-805A-4E4A-9A01-FAFD428AF52D", Conditional=true)]
		[Serializable]
		public class Par_ObjectType_1Byte : Parameter
		{
			private Par_ObjectType_1Byte()
				: base()
			{
			}

			public static bool CanCreate()
			{
				if (ParameterValueList.List["Par_ObjectType"] == 2 || ParameterValueList.List["Par_ObjectType"] == 3)
					return true;

				return false;
			}

			public static Par_ObjectType_1Byte Create()
			{
				Par_ObjectType_1Byte obj = new Par_ObjectType_1Byte();

				obj.Initialize( /*Value*/				7,	
					/*ParamType*/			AddrAttribute.Addr1Byte, 
					/*Size*/				1,	
					/*HexMask*/				3,	
					/*Shift*/				0, 
					/*Offset*/				1, 
					/*RangeType*/			ParamType.BYTE, 
					/*Range*/				null,
					null,
					0, 
					0,
					false,
					new Guid( "37CB573E-805A-4E4A-9A01-FAFD428AF52D" ) );

				return obj;
			}
		}


		///
		/// using of .addr == 5 AND .mask == 4 AND .value == 1
		///
		/// type == _Schalter
		///	ptr == 5
		///	mask == 4
		///	affects == none
		///	shift == 2
		///	offset == 4
		///	size == 1bit
		[Parameter("2CF61039-5B0B-49B6-8203-3ADE92A96B77", Conditional=false)]
		[Serializable]
		public class Par_EnableTouch : Parameter
		{
			private Par_EnableTouch()
				: base()
			{
			}

			public static Par_EnableTouch Create()
			{
				Par_EnableTouch obj = new Par_EnableTouch();

				obj.Initialize( /*Value*/				0x05,	
					/*ParamType*/			AddrAttribute.Addr1Byte, 
					/*Size*/				1,	
					/*HexMask*/				4,	
					/*Shift*/				2, 
					/*Offset*/				4, 
					/*RangeType*/			ParamType.BYTE, 
					/*Range*/				null,
					null,
					0,
					0,
					false,
					new Guid( "2CF61039-5B0B-49B6-8203-3ADE92A96B77" ) );

				return obj;
			}
		}


		///
		/// using of .addr == 5 AND .mask == 1 AND .value == 1
		///
		///	note:	this might be a wrong naming because you have to read
		///			IF ( KindOfRocker == 1 )
		///			{ obj1, 1bit -> 0, obj2, 1bit == 1 } ELSE { obj1, 1bit == 0 }
		///
		/// type == none - short
		///	ptr == 5
		///	mask == 1
		///	affects == none
		///	shift == 0
		///	offset == 1
		///	size == 1bit
		[Parameter("7DC00D77-DA09-44C1-9875-F0743DD09FAC", Conditional=false)]
		[Serializable]
		public class Par_KindOfButton : Parameter
		{
			private Par_KindOfButton()
				: base()
			{
			}

			public static Par_KindOfButton Create()
			{
				Par_KindOfButton obj = new Par_KindOfButton();

				obj.Initialize( /*Value*/				0x05,	
					/*ParamType*/			AddrAttribute.Addr1Byte, 
					/*Size*/				1,	
					/*HexMask*/				1,	
					/*Shift*/				0, 
					/*Offset*/				1, 
					/*RangeType*/			ParamType.BYTE, 
					/*Range*/				null,
					null,
					0,
					0,
					false,
					new Guid( "7DC00D77-DA09-44C1-9875-F0743DD09FAC" ) );

				return obj;
			}
		}

		/// required:
		///			Par_ObjectType == 1
		/// type == numeric
		///	ptr == 214
		///	mask == 0xffffffff
		///	affects == none
		///	shift == 0
		///	offset == 0x1000000
		///	size == 4bit (32)
		[Parameter("4AFD06D4-2350-4B73-9757-7DA4B39C2F8A", Conditional=true)]
		[Serializable]
		public class Par_Wert_1Bit : Parameter
		{
			private Par_Wert_1Bit()
				: base()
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
				Par_Wert_1Bit obj = new Par_Wert_1Bit();

				// Four-byte value with full mask; shares pointer 0xD6 with the second-value
				// parameters, which are never created at the same time as this one.
				obj.Initialize( /*Value*/				0xD6,	
					/*ParamType*/			AddrAttribute.Addr1Byte, 
					/*Size*/				4,	
					/*HexMask*/				0xFFFFFFFF,	
					/*Shift*/				0x00, 
					/*Offset*/				0x1000000, 
					/*RangeType*/			ParamType.BYTE, 
					/*Range*/				null,
					null,
					0, 
					0,
					false,
					new Guid( "4AFD06D4-2350-4B73-9757-7DA4B39C2F8A" ) );

				return obj;
			}
		}


		/// required:
		///			Par_ObjectType == 2
		///
		/// type == numeric
		///	ptr == 210
		///	mask == 0xffffffff
		///	affects == none
		///	shift == 0
		///	offset == 0
		///	size == 4bit (32)
		[Parameter("D98AFB07-6D45-4D7D-9A4D-6FDD38791B30", Conditional=true)]
		[Serializable]
		public class Par_Wert1_0_255 : Parameter
		{
			private Par_Wert1_0_255()
				: base()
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
				Par_Wert1_0_255 obj = new Par_Wert1_0_255();

				obj.Initialize( /*Value*/				0xD2,	
					/*ParamType*/			AddrAttribute.Addr1Byte, 
					/*Size*/				4,	
					/*HexMask*/				0xFFFFFFFF,	
					/*Shift*/				0x00, 
					/*Offset*/				0, 
					/*RangeType*/			ParamType.BYTE, 
					ResourceFactory.RManager.GetString( "Text_Wert1" ),
					"Var_Taster_Float_0_255",
					6, 
					0,
					true,
					new Guid( "D98AFB07-6D45-4D7D-9A4D-6FDD38791B30" ) );

				return obj;
			}
		}


		/// required:
		///			Par_ObjectType		== 2
		///			Par_NumberOfObjects	== 2
		///
		/// type == numeric
		///	ptr == 214
		///	mask == 0xffffffff
		///	affects == none
		///	shift == 0
		///	offset == 0xff000000
		///	size == 4bit (32)
		[Parameter("3D547CCD-FA72-4AA0-BEA4-C37846ECEAA3", Conditional=true)]
		[Serializable]
		public class Par_Wert2_0_255 : Parameter
		{
			private Par_Wert2_0_255()
				: base()
			{
			}

			public static bool CanCreate()
			{
				// Count of 2 is required because this sets the second value; the single-object
				// case has only Par_Wert1_0_255.
				if (ParameterValueList.List["Par_ObjectType"] == 2 && ParameterValueList.List["Par_NumberOfObjects"] == 2)
					return true;

				return false;
			}

			public static Par_Wert2_0_255 Create()
			{
				Par_Wert2_0_255 obj = new Par_Wert2_0_255();

				obj.Initialize( /*Value*/				0xD6,
					/*ParamType*/			AddrAttribute.Addr1Byte, 
					/*Size*/				4,	
					/*HexMask*/				0xFFFFFFFF,	
					/*Shift*/				0x00, 
					/*Offset*/				0xFF000000, 
					/*RangeType*/			ParamType.BYTE, 
					ResourceFactory.RManager.GetString( "Text_Wert2" ),
					"Var_Taster_Float_0_255",
					8,
					0, 
					true,
					new Guid( "3D547CCD-FA72-4AA0-BEA4-C37846ECEAA3" ) );

				return obj;
			}
		}


		/// required:
		///			Par_ObjectType == 3
		///
		/// type == numeric
		///	ptr == 210
		///	mask == 0xffffffff
		///	affects == none
		///	shift == 0
		///	offset == 0
		///	size == 4bit (32)
		[Parameter("66C704D1-BB4E-4F4C-9418-9AD383AFCF8D", Conditional=true)]
		[Serializable]
		public class Par_Wert1_0_100 : Parameter
		{
			private Par_Wert1_0_100()
				: base()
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
				Par_Wert1_0_100 obj = new Par_Wert1_0_100();

				obj.Initialize( /*Value*/				0xD2,	
					/*ParamType*/			AddrAttribute.Addr1Byte, 
					/*Size*/				4,	
					/*HexMask*/				0xFFFFFFFF,	
					/*Shift*/				0x00, 
					/*Offset*/				0, 
					/*RangeType*/			ParamType.BYTE, 
					ResourceFactory.RManager.GetString( "Text_Wert1" ),
					"Var_Taster_Float_Percent",
					6, 
					0,
					true,
					new Guid( "66C704D1-BB4E-4F4C-9418-9AD383AFCF8D" ) );

				return obj;
			}
		}


		///	required:
		///			Par_ObjectType		== 3
		///			Par_NumberOfObjects	== 2
		///
		/// type == numeric
		///	ptr == 214
		///	mask == 0xffffffff
		///	affects == none
		///	shift == 0
		///	offset == 0xff000000
		///	size == 4bit (32)
		[Parameter("782A999F-05E1-48AC-ACD1-5E7303AB2996", Conditional=true)]
		[Serializable]
		public class Par_Wert2_0_100 : Parameter
		{
			private Par_Wert2_0_100()
				: base()
			{
			}

			public static bool CanCreate()
			{
			// Percent variant of the second value; applies only with type 3 and two objects.
			if (ParameterValueList.List["Par_ObjectType"] == 3 && ParameterValueList.List["Par_NumberOfObjects"] == 2)
					return true;

				return false;
			}

			public static Par_Wert2_0_100 Create()
			{
				Par_Wert2_0_100 obj = new Par_Wert2_0_100();

				obj.Initialize( /*Value*/				0xD6,
					/*ParamType*/			AddrAttribute.Addr1Byte, 
					/*Size*/				4,	
					/*HexMask*/				0xFFFFFFFF,	
					/*Shift*/				0x00, 
					/*Offset*/				0xFF000000, 
					/*RangeType*/			ParamType.BYTE, 
					ResourceFactory.RManager.GetString( "Text_Wert2" ),
					"Var_Taster_Float_Percent",
					8, 
					0,
					true,
					new Guid( "782A999F-05E1-48AC-ACD1-5E7303AB2996" ) );

				return obj;
			}
		}


		///
		/// use this parameter if:
		///
		///  Par_ObjectType == 1 AND Par_NumberOfObjects == 1
		///
		/// type == none - short
		///	ptr == 5
		///	mask == 0xf8
		///	affects == 1
		///	shift == 0
		///	offset == 72
		///	size == 1byte
		[Parameter("356033BE-6687-41EB-8674-B88FEFDFFF22", Conditional=true)]
		[Serializable]
		public class Par_1_1Bit_Obj_Verhalten : Parameter
		{
			private Par_1_1Bit_Obj_Verhalten()
				: base()
			{
			}

			public static bool CanCreate()
			{
				// Switch type with a single object; the two-object case uses
				// Par_2_1Bit_Obj_Verhalten instead, so exactly one of them applies.
				if (ParameterValueList.List["Par_ObjectType"] == 1 && ParameterValueList.List["Par_NumberOfObjects"] == 1)
					return true;

				return false;
			}

			public static Par_1_1Bit_Obj_Verhalten Create()
			{
				Par_1_1Bit_Obj_Verhalten obj = new Par_1_1Bit_Obj_Verhalten();

				obj.Initialize( /*Value*/				0x05,
					/*ParamType*/			AddrAttribute.Addr1Byte, 
					/*Size*/				1,	
					/*HexMask*/				0xF8,	
					/*Shift*/				0, 
					/*Offset*/				72, 
					/*RangeType*/			ParamType.BYTE, 
					ResourceFactory.RManager.GetString( "Text_Verhalten" ),
					"Var_1Bit_Obj_Varhalten",
					10, 
					0,
					true,
					new Guid( "356033BE-6687-41EB-8674-B88FEFDFFF22" ) );

				return obj;
			}
		}


		/// use this parameter if:
		///
		///  Par_ObjectType == 1 AND Par_NumberOfObjects == 2
		///
		/// type == none - short
		///	ptr == 5
		///	mask == 0xf8
		///	affects == 3
		///	shift == 0
		///	offset == 8, 16, 24, 48, 56, 72, 120
		///	size == 1byte
		[Parameter("8B2FABAF-8141-42C2-AA89-0AE45049530F", Conditional=true)]
		[Serializable]
		public class Par_2_1Bit_Obj_Verhalten : Parameter
		{
			private Par_2_1Bit_Obj_Verhalten()
				: base()
			{
			}

			public static bool CanCreate()
			{
				if (ParameterValueList.List["Par_ObjectType"] == 1 && ParameterValueList.List["Par_NumberOfObjects"] == 2)
					return true;

				return false;
			}

			public static Par_2_1Bit_Obj_Verhalten Create()
			{
				Par_2_1Bit_Obj_Verhalten obj = new Par_2_1Bit_Obj_Verhalten();

				obj.Initialize( /*Value*/				0x05,	
					/*ParamType*/			AddrAttribute.Addr1Byte, 
					/*Size*/				1,	
					/*HexMask*/				0xF8,	
					/*Shift*/				0, 
					/*Offset*/				72, 
					/*RangeType*/			ParamType.BYTE, 
					ResourceFactory.RManager.GetString( "Text_Verhalten" ),
					"Var_2_1Bit_Verhalten",
					10, 
					0,
					true,
					new Guid( "8B2FABAF-8141-42C2-AA89-0AE45049530F" ) );

				return obj;
			}

			///
			/// required:
			///
			///  Par_ObjectType == 1
			///  Par_NumberOfObjects == 2
			///  Par_2_1Bit_Obj_Verhalten == 120
			///
			/// type == none - short
			///	ptr == 6
			///	mask == 0xf8
			///	affects == none
			///	shift == 0
			///	offset == 120
			///	size == 1byte
			[Parameter("952BCE71-FC38-47DE-8DE6-2EFE3C8AE070", Conditional=true)]
			[Serializable]
			public class Par_1Bit_Obj2_BeidenFlankeEin : Parameter
			{
				private Par_1Bit_Obj2_BeidenFlankeEin()
					: base()
				{
				}

				public static bool CanCreate()
				{
					// Checks only the parent's value 120; the parent itself exists only for switch
					// type with two objects, so that condition holds whenever this can apply.
					if (ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 120)
						return true;

					return false;
				}

				public static Par_1Bit_Obj2_BeidenFlankeEin Create()
				{
					Par_1Bit_Obj2_BeidenFlankeEin obj = new Par_1Bit_Obj2_BeidenFlankeEin();

					obj.Initialize( /*Value*/				0x06,	
						/*ParamType*/			AddrAttribute.Addr1Byte, 
						/*Size*/				1,	
						/*HexMask*/				0xF8,	
						/*Shift*/				0, 
						/*Offset*/				120, 
						/*RangeType*/			ParamType.BYTE, 
						/*Range*/				null,
						null,
						0,
						0,
						false,
						new Guid( "952BCE71-FC38-47DE-8DE6-2EFE3C8AE070" ) );
				
					return obj;
				}
			}

			///
			/// required:
			///
			///  Par_ObjectType == 1
			///  Par_NumberOfObjects == 2
			///  Par_2_1Bit_Obj_Verhalten == 56
			///
			/// type == none - short
			///	ptr == 6
			///	mask == 0xf8
			///	affects == none
			///	shift == 0
			///	offset == 24
			///	size == 1byte
			[Parameter("3982434F-0F84-4AB8-8865-B57BAED2D0F0", Conditional=true)]
			[Serializable]
			public class Par_1Bit_Obj2_BeidenFlankeAus : Parameter
			{
				private Par_1Bit_Obj2_BeidenFlankeAus()
					: base()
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
					Par_1Bit_Obj2_BeidenFlankeAus obj = new Par_1Bit_Obj2_BeidenFlankeAus();

					obj.Initialize( /*Value*/				0x06,	
						/*ParamType*/			AddrAttribute.Addr1Byte, 
						/*Size*/				1,	
						/*HexMask*/				0xF8,	
						/*Shift*/				0, 
						/*Offset*/				24, 
						/*RangeType*/			ParamType.BYTE, 
						/*Range*/				null,
						null,
						0,
						0,
						false,
						new Guid( "3982434F-0F84-4AB8-8865-B57BAED2D0F0" ) );
				
					return obj;
				}
			}

			///
			/// required:
			///
			///  Par_ObjectType == 1
			///  Par_NumberOfObjects == 2
			///  Par_2_1Bit_Obj_Verhalten == 72
			///
			/// type == none - short
			///	ptr == 6
			///	mask == 0xf8
			///	affects == none
			///	shift == 0
			///	offset == 16
			///	size == 1byte
			[Parameter("5A0A3469-36B2-4BD5-BE1B-F758DE0C14C5", Conditional=true)]
			[Serializable]
			public class Par_1Bit_Obj2_FallendeFlankeAus : Parameter
			{
				private Par_1Bit_Obj2_FallendeFlankeAus()
					: base()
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
					Par_1Bit_Obj2_FallendeFlankeAus obj = new Par_1Bit_Obj2_FallendeFlankeAus();

					obj.Initialize( /*Value*/				0x06,	
						/*ParamType*/			AddrAttribute.Addr1Byte, 
						/*Size*/				1,	
						/*HexMask*/				0xF8,	
						/*Shift*/				0, 
						/*Offset*/				16, 
						/*RangeType*/			ParamType.BYTE, 
						/*Range*/				null,
						null,
						0,
						0,
						false,
						new Guid( "5A0A3469-36B2-4BD5-BE1B-F758DE0C14C5" ) );
				
					return obj;
				}
			}

			///
			/// required:
			///
			///  Par_ObjectType == 1
			///  Par_NumberOfObjects == 2
			///  Par_2_1Bit_Obj_Verhalten == 8
			///
			/// type == none - short
			///	ptr == 6
			///	mask == 0xf8
			///	affects == none
			///	shift == 0
			///	offset == 48
			///	size == 1byte
			[Parameter("D689DAA5-BB20-441A-A8D7-98EBB54084FF", Conditional=true)]
			[Serializable]
			public class Par_1Bit_Obj2_FallendeFlankeEin : Parameter
			{
				private Par_1Bit_Obj2_FallendeFlankeEin()
					: base()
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
					Par_1Bit_Obj2_FallendeFlankeEin obj = new Par_1Bit_Obj2_FallendeFlankeEin();

					obj.Initialize( /*Value*/				0x06,	
						/*ParamType*/			AddrAttribute.Addr1Byte, 
						/*Size*/				1,	
						/*HexMask*/				0xF8,	
						/*Shift*/				0, 
						/*Offset*/				48, 
						/*RangeType*/			ParamType.BYTE, 
						/*Range*/				null,
						null,
						0,
						0,
						false,
						new Guid( "D689DAA5-BB20-441A-A8D7-98EBB54084FF" ) );

		return obj;
				}
			}
		}


		///
		/// use this parameter if:
		///
		///  Par_ObjectType .IN. (2,3) AND Par_NumberOfObjects == 1
		///
		/// objectType 2, 3
		///
		/// type == none - short
		///	ptr == 5
		///	mask == 248
		///	affects == none
		///	shift == 0
		///	offset == 8
		///	size == 1byte
		[Parameter("4F743B50-9FBD-494D-AD12-92B4D50F3B24", Conditional=true)]
		[Serializable]
		public class Par_1Byte_Obj_Verhalten : Parameter
		{
			private Par_1Byte_Obj_Verhalten()
				: base()
			{
			}

			public static bool CanCreate()
			{
				// Value type with a single object; the two-object case uses
				// Par_2_1Byte_Obj_Verhalten, so the two are mutually exclusive.
				if ((ParameterValueList.List["Par_ObjectType"] == 2 || ParameterValueList.List["Par_ObjectType"] == 3) && ParameterValueList.List["Par_NumberOfObjects"] == 1)
					return true;

				return false;
			}

			public static Par_1Byte_Obj_Verhalten Create()
			{
				Par_1Byte_Obj_Verhalten obj = new Par_1Byte_Obj_Verhalten();

				obj.Initialize( /*Value*/				0x05,	
					/*ParamType*/			AddrAttribute.Addr1Byte, 
					/*Size*/				1,	
					/*HexMask*/				248,	
					/*Shift*/				0, 
					/*Offset*/				8, 
					/*RangeType*/			ParamType.BYTE, 
					ResourceFactory.RManager.GetString( "Text_Verhalten" ),
					"Var_1Byte_Obj_Verhalten",
					10, 
					0,
					true,
					new Guid( "4F743B50-9FBD-494D-AD12-92B4D50F3B24" ) );

				return obj;
			}
		}


		///
		/// use this parameter if:
		///
		///  Par_ObjectType .IN. (2,3) AND Par_NumberOfObjects == 2
		///
		/// type == none - short
		///	ptr == 5
		///	mask == 248
		///	affects == none
		///	shift == 0
		///	offset == 8
		///	size == 1byte
		[Parameter("16E36688-4B5C-4D9F-BB55-7DDC54D89E28", Conditional=true)]
		[Serializable]
		public class Par_2_1Byte_Obj_Verhalten : Parameter
		{
			private Par_2_1Byte_Obj_Verhalten()
				: base()
			{
			}

			public static bool CanCreate()
			{
				if ((ParameterValueList.List["Par_ObjectType"] == 2 || ParameterValueList.List["Par_ObjectType"] == 3) && ParameterValueList.List["Par_NumberOfObjects"] == 2)
					return true;

				return false;
			}

			public static Par_2_1Byte_Obj_Verhalten Create()
			{
				Par_2_1Byte_Obj_Verhalten obj = new Par_2_1Byte_Obj_Verhalten();

				obj.Initialize( /*Value*/				0x05,	
					/*ParamType*/			AddrAttribute.Addr1Byte, 
					/*Size*/				1,	
					/*HexMask*/				248,	
					/*Shift*/				0, 
					/*Offset*/				8, 
					/*RangeType*/			ParamType.BYTE, 
					ResourceFactory.RManager.GetString( "Text_Verhalten" ),
					"Var_2_1Byte_Obj_Verhalten",
					10, 
					0,
					true,
					new Guid( "16E36688-4B5C-4D9F-BB55-7DDC54D89E28" ) );

				return obj;
			}

			///
			/// use this parameter if:
			///
			///  Par_ObjectType .IN. (2,3) AND Par_NumberOfObjects == 2
			///  Par_2_1Byte_Obj_Verhalten == 8
			///
			/// type == none - short
			///	ptr == 6
			///	mask == 248
			///	affects == none
			///	shift == 0
			///	offset == 48
			///	size == 1byte
			[Parameter("88B3DF42-6FE5-4AC9-9164-6E1D20903110", Conditional=true)]
			[Serializable]
			public class Par_1Byte_Obj2_FallendeVerhalten : Parameter
			{
				private Par_1Byte_Obj2_FallendeVerhalten()
					: base()
				{
				}

				public static bool CanCreate()
				{
					// Checks only the parent's value 8; the parent exists only for value types
					// with two objects, so that condition is implied.
					if (ParameterValueList.List["Par_2_1Byte_Obj_Verhalten"] == 8)
						return true;

					return false;
				}

				public static Par_1Byte_Obj2_FallendeVerhalten Create()
				{
					Par_1Byte_Obj2_FallendeVerhalten obj = new Par_1Byte_Obj2_FallendeVerhalten();

					obj.Initialize( /*Value*/				0x06,	
						/*ParamType*/			AddrAttribute.Addr1Byte, 
						/*Size*/				1,	
						/*HexMask*/				248,	
						/*Shift*/				0, 
						/*Offset*/				48, 
						/*RangeType*/			ParamType.BYTE, 
						/*Range*/				null,
						null,
						0,
						0,
						false,
						new Guid( "88B3DF42-6FE5-4AC9-9164-6E1D20903110" ) );

					return obj;
				}
			}

			///
			/// use this parameter if:
			///
			///  Par_ObjectType .IN. (2,3) AND Par_NumberOfObjects == 2 AND
			///  Par_2_1Byte_Obj_Verhalten == 16
			///
			/// type == none - short
			///	ptr == 6
			///	mask == 248
			///	affects == none
			///	shift == 0
			///	offset == 72
			///	size == 1byte
			[Parameter("9C9F41D4-38C0-488D-86C2-0205442B8E01", Conditional=true)]
			[Serializable] 
			public class Par_1Byte_Obj2_SteigendeVerhalten : Parameter
			{
				private Par_1Byte_Obj2_SteigendeVerhalten()
					: base()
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
					Par_1Byte_Obj2_SteigendeVerhalten obj = new Par_1Byte_Obj2_SteigendeVerhalten();

					obj.Initialize( /*Value*/				0x06,	
						/*ParamType*/			AddrAttribute.Addr1Byte, 
						/*Size*/				1,	
						/*HexMask*/				248,	
						/*Shift*/				0, 
						/*Offset*/				72, 
						/*RangeType*/			ParamType.BYTE, 
						/*Range*/				null,
						null,
						0,
						0,
						false,
						new Guid( "9C9F41D4-38C0-488D-86C2-0205442B8E01" ) );

					return obj;
				}
			}
		}

		///
		/// type == none - short
		///	ptr == 4
		///	mask == 7
		///	affects == none
		///	shift == 0
		///	offset == 4
		///	size == 1bit
		[Parameter("5A6B893E-6671-43A1-92D2-8024135C8972", Conditional=false)]
		[Serializable]
		public class Par_ButtonType : Parameter
		{
			private Par_ButtonType()
				: base()
			{
			}

			public static Par_ButtonType Create()
			{
				Par_ButtonType obj = new Par_ButtonType();

				obj.Initialize( /*Value*/				0x04,
					/*ParamType*/			AddrAttribute.Addr1Byte, 
					/*Size*/				1,	
					/*HexMask*/				7,	
					/*Shift*/				0, 
					/*Offset*/				4, 
					/*RangeType*/			ParamType.BYTE, 
					null,
					"Var_ButtonType",
					0,
					0,
					false,
					new Guid( "5A6B893E-6671-43A1-92D2-8024135C8972" ) );

				return obj;
			}
		}


		///
		/// no assingment note: Bitmap-reference of Media-Taster-types (Button-types)
		///
		/// type == none - short
		///	ptr == 68
		///	mask == 0xff
		///	affects == none
		///	shift == 0
		///	offset == 68
		///	size == 1byte
		[Parameter("1A2BEF9D-D9CA-497F-9DAB-4DEE2A9C1D42", Conditional=false)]
		[Serializable]
		public class Par_ButtonBitmap : Parameter
		{
			private Par_ButtonBitmap()
				: base()
			{
			}

			public static Par_ButtonBitmap Create()
			{
				Par_ButtonBitmap obj = new Par_ButtonBitmap();

				obj.Initialize( /*Value*/				0x7e,	
					/*ParamType*/			AddrAttribute.Addr1Byte, 
					/*Size*/				1,	
					/*HexMask*/				0xff,	
					/*Shift*/				0, 
					/*Offset*/				68, 
					/*RangeType*/			ParamType.LIST, 
					null,
					"Var_SymbolMedia",
					0,
					0,
					false,
					new Guid( "1A2BEF9D-D9CA-497F-9DAB-4DEE2A9C1D42" ) );

				return obj;
			}
		}

		/// required:
		///			Par_ObjectType == 3						-> Par_1Byte_Type_Procent
		///
		/// note:	1 - 254% = 0 - 29 = percent (for internal calculations)
		///
		/// type == none - short
		///	ptr == 6
		///	mask == 4
		///	affects == none
		///	shift == 2
		///	offset == 0
		///	size == 1bit
		[Parameter("D69D0E1C-BF28-49D9-8642-1781587B5ED8", Conditional=true)]
		[Serializable]
		public class Par_1Byte_Type_Procent : Parameter
		{
			private Par_1Byte_Type_Procent()
				: base()
			{
			}

			public static bool CanCreate()
			{
				// Type 3 and type 2 pick different fixed offsets (0 and 4) for the same bit of
				// pointer 6, so only one of these two type parameters applies at a time.
				if (ParameterValueList.List["Par_ObjectType"] == 3)
					return true;

				return false;
			}

			public static Par_1Byte_Type_Procent Create()
			{
				Par_1Byte_Type_Procent obj = new Par_1Byte_Type_Procent();

				obj.Initialize( /*Value*/				0x06,	
					/*ParamType*/			AddrAttribute.Addr1Byte, 
					/*Size*/				1,	
					/*HexMask*/				4,	
					/*Shift*/				2, 
					/*Offset*/				0, 
					/*RangeType*/			ParamType.BYTE, 
					/*Range*/				null,
					null,
					0,
					0,
					false,
					new Guid( "D69D0E1C-BF28-49D9-8642-1781587B5ED8" ) );

		return obj;
			}
		}

		///
		/// required:
		///			Par_ObjectType == 2						-> Par_1Byte_Type_255
		///
		/// note:	1 - 254% = 0 - 29 = percent (for internal calculations)
		///
		/// type == none - short
		///	ptr == 6
		///	mask == 4
		///	affects == none
		///	shift == 2
		///	offset == 4
		///	size == 1bit
		[Parameter("E3713851-851C-4D68-8B93-EFBB59A8032A", Conditional=true)]
		[Serializable]
		public class Par_1Byte_Type_255 : Parameter
		{
			private Par_1Byte_Type_255()
				: base()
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
				Par_1Byte_Type_255 obj = new Par_1Byte_Type_255();

				obj.Initialize( /*Value*/				0x06,	
					/*ParamType*/			AddrAttribute.Addr1Byte, 
					/*Size*/				1,	
					/*HexMask*/				4,	
					/*Shift*/				2, 
					/*Offset*/				4, 
					/*RangeType*/			ParamType.BYTE, 
					/*Range*/				null,
					null,
					0,
					0,
					false,
					new Guid( "E3713851-851C-4D68-8B93-EFBB59A8032A" ) );

		return obj;
			}
		}
	}
}
