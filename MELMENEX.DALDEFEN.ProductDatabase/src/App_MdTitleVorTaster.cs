/*
 * Describes one product application as a set of nested classes: the application itself, its
 * communication objects and its parameters. Each class is built through a private constructor and
 * a static Create that calls Initialize with fixed values and the same Guid its attribute carries.
 * Classes marked Conditional=true add a static CanCreate that reads current values from
 * ParameterValueList.List by name. Through those checks, Par_ObjectType (1 versus 2 or 3),
 * Par_NumberOfObjects (1 versus 2), Par_EnableObjectState and the two Par_2_* behaviour parameters
 * decide which objects and parameters exist. ParametersUsedInConditions names those keys, and
 * CompileImage lays out the channel's parameter block, object table and function table entry.
 */
using System;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.ProductData;
using System.Resources;
using PDBEnums = MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	/// <summary>
	/// Application entry for the channel. It carries Conditional=false and, unlike the conditional
	/// nested classes, defines no CanCreate of its own.
	/// </summary>
	[Serializable()]
	[ApplicationAttribute("C67757C5-BD90-4F14-8A02-0D07E611F68E", Conditional=false)]
	public class App_MdTitleVorTaster : Application
	{

		/// <summary>
		/// Returns a new array on each get, holding exactly the five names that the CanCreate
		/// methods and Obj_Rueckmeldung.Type read from ParameterValueList.List. Lookups are by
		/// string, so any key added to a condition belongs here too, spelled identically.
		/// </summary>
		public override string[] ParametersUsedInConditions
		{
			get
			{			
					string[] s= { 
							"Par_NumberOfObjects",
							"Par_ObjectType",
						    "Par_2_1Bit_Obj_Verhalten",
							"Par_2_1Byte_Obj_Verhalten",
						    "Par_EnableObjectState"};
			return s;
			}
		}


		/// <summary>
		/// Private, so instances come only from Create, which performs the Initialize call; every
		/// nested object and parameter class below follows the same pattern.
		/// </summary>
		private App_MdTitleVorTaster()
		{
		}

		/// <summary>
		/// Builds the application with its display text from the resource key Text_CtrlTaster,
		/// status available and type StdTouchSensor. The Guid literal is the same one the class
		/// attribute carries, as in every class of this file.
		/// </summary>
		public static App_MdTitleVorTaster Create()
		{
			App_MdTitleVorTaster retValue=new App_MdTitleVorTaster();
			retValue.Initialize(ResourceFactory.RManager.GetString("Text_CtrlTaster"), 0, 0, 
				PDBEnums.Status.available, 
				PDBEnums.AppType.StdTouchSensor,
				6064,
				0,			// Number of F-Tags
				false, false, new Guid("C67757C5-BD90-4F14-8A02-0D07E611F68E"));
			return retValue;

		}

		#region CompileImage
	
		/// <summary>
		/// Builds this channel's image in a fixed order: parameter sizing, standard parameter
		/// container, communication objects, function table entry, then the two word writes. The
		/// function table entry and both writes need ParameterOffset, so CreateStdParameters has to
		/// run first. Example: with ParameterOffset 0x40 and an incremented object index offset of
		/// 5, the channel number is written at 0x40 and 5 at 0x42.
		/// </summary>
		public override void CompileImage(CreateImageContext ctxt, CreateImageData data, ushort channelNumber, ChangeHint changeHint)
		{
			// channelNumber only selects the entry in data.Channels; the channel number written
			// below comes from channelData.ChannelNumber, not from this argument.
			CreateImageData.ChannelData channelData=data.Channels[channelNumber];

			// Runs on the channel's ParameterData before the container is created; it takes the
			// field by ref, so whatever it sets there is what CreateStdParameters then receives.
			CreateImageContext.GetTotalParameterSize(ref channelData.ParameterData);

			// 1.1 Create the standard parameter container
			uint ParameterOffset=ctxt.CreateStdParameters(218, ref channelData.ParameterData, changeHint);

			// 1.2 Create the communication object container
			//     These are the standard com objects that have been defined in the
			//     product as well as the DALDEFEN specific com objects
			uint ObjectIndexOffset=ctxt.CreateDaldefenCommunicationObjects(ref channelData.CommunicationObjectData, ref data, changeHint);
			// The returned offset is moved up by one before it is stored in the parameter block,
			// so the block always holds one more than what CreateDaldefenCommunicationObjects returned.
			ObjectIndexOffset+=1;

			// 1.3 Create an entry in the function table
			//     Contains a reference to the parameter and object index tables
			uint FunctionTableHandle=ctxt.CreateStdFunctionTabEntry(ParameterOffset, 0x80, changeHint);

			// 2. Apply parameters
			ctxt.ApplyWordParameter(ParameterOffset+0, (ushort)channelData.ChannelNumber, true);
			// In the default unchecked context the (ushort) casts keep only the low 16 bits, so a
			// channel number or offset above 65535 is written wrapped; for example 65536 becomes
			// 0.
			ctxt.ApplyWordParameter(ParameterOffset+2, (ushort)ObjectIndexOffset, true); // Offset into the object index table
			
			// 0x02 matches the ParameterOffset+2 slot written just above; if the object index
			// offset moves within the block, this value has to move with it.
			ctxt.FunctionTable[FunctionTableHandle].ObjectIndexParameterOffset=0x02;     // Offset to the object index table in the function the parameter block

		}

		#endregion

		#region App_MdTitleVorTaster-Objects

		/// <summary>
		/// Created when Par_ObjectType is 1, whatever Par_NumberOfObjects holds, so one-object and
		/// two-object setups both get it. Obj_Wert1 uses the same 0x00 arguments, but it needs type
		/// 2 or 3, so the two never exist together.
		/// </summary>
		[Serializable]
		[ObjectAttribute("846AFACB-F416-4772-9699-472D27A07364", Conditional=true)]
		// Schalten
		public class Obj_Schalten1 : ProdObject
		{

			private Obj_Schalten1()
			{ }

			public static bool CanCreate()
			{
				if (ParameterValueList.List["Par_ObjectType"]==1)
					return true;
				else
					return false;
			}

			public static Obj_Schalten1 Create()
			{

				Obj_Schalten1 o=new Obj_Schalten1();
				o.Initialize(ResourceFactory.RManager.GetString("Text_Schalten1"), 0x00, 0x00, ObjectMemoryLocation.EEPROM, true,true,true, false,0x00,
					PDBEnums.ObjectType.Status1Bit, new Guid("846AFACB-F416-4772-9699-472D27A07364") );
				return o;

			}

		}

		/// <summary>
		/// Second status object, present only when the type is 1 and Par_NumberOfObjects is exactly
		/// 2. A count of 1, or any other value such as 3, leaves it out. Its 0x01 arguments sit
		/// between the first object's 0x00 and the feedback object's 0x02.
		/// </summary>
		[Serializable]
		[ObjectAttribute("3BF03558-CB59-4DA0-9985-9656ADC223DE", Conditional=true)]
		public class Obj_Schalten2 : ProdObject
		{

			private Obj_Schalten2()
			{ }

			public static bool CanCreate()
			{
				if (ParameterValueList.List["Par_ObjectType"]==1 && 
				    ParameterValueList.List["Par_NumberOfObjects"]==2 )
					return true;
				else
					return false;
			}

			public static Obj_Schalten2 Create()
			{
                Obj_Schalten2 o=new Obj_Schalten2();
				o.Initialize(ResourceFactory.RManager.GetString("Text_Schalten2"), 0x01, 0x00, ObjectMemoryLocation.EEPROM, true,true,true, false,0x01,
					PDBEnums.ObjectType.Status1Bit, new Guid("3BF03558-CB59-4DA0-9985-9656ADC223DE") );
				return o;

			}

		}


		/// <summary>
		/// Created for type 2 and type 3 alike as one Value1Byte object. The two types differ only
		/// in which value parameters (Par_Wert*_0_255 versus Par_Wert*_0_100) and which
		/// Par_1Byte_Type_* parameter appear alongside it.
		/// </summary>
		[Serializable]
		[ObjectAttribute("78A996A7-C9F0-4A77-BFEE-46551E02937B", Conditional=true)]
		public class Obj_Wert1 : ProdObject
		{

			private Obj_Wert1()
			{ }

			public static bool CanCreate()
			{
				if (ParameterValueList.List["Par_ObjectType"]==2 ||
					ParameterValueList.List["Par_ObjectType"]==3 )
					return true;
				else
					return false;
				
			}

			public static Obj_Wert1 Create()
			{
                Obj_Wert1 o=new Obj_Wert1();
				o.Initialize(ResourceFactory.RManager.GetString("Text_Wert1"), 0x00, 0x00, ObjectMemoryLocation.EEPROM, 
				    true, true, true, false,0x00, 
					PDBEnums.ObjectType.Value1Byte, new Guid("78A996A7-C9F0-4A77-BFEE-46551E02937B") );
				return o;

			}

		}

		/// <summary>
		/// Requires a byte type (2 or 3) and a count of exactly 2. The parentheses matter: without
		/// them &amp;&amp; binds tighter than ||, so type 2 would pass with any count.
		/// </summary>
		[Serializable]
		[ObjectAttribute("50E49923-1229-4D6E-9B6E-4A5C63C6B038", Conditional=true)]
		public class Obj_Wert2 : ProdObject
		{

			private Obj_Wert2()
			{ }

			public static bool CanCreate()
			{
				if ( (ParameterValueList.List["Par_ObjectType"]==2 ||
				      ParameterValueList.List["Par_ObjectType"]==3) && 
					  ParameterValueList.List["Par_NumberOfObjects"]==2 )
					return true;
					else
					return false;
			}

			public static Obj_Wert2 Create()
			{
				Obj_Wert2 o=new Obj_Wert2();
				o.Initialize(ResourceFactory.RManager.GetString("Text_Wert2"), 0x01, 0x00, ObjectMemoryLocation.EEPROM, 
				    true, true, true, false,0x01, 
					PDBEnums.ObjectType.Value1Byte, new Guid("50E49923-1229-4D6E-9B6E-4A5C63C6B038") );
				return o;

			}

		}
		

		/// <summary>
		/// Feedback object gated only by Par_EnableObjectState. Exactly 0x10 creates it; any other
		/// value, including 0, does not. The object type selection plays no part in whether it
		/// exists.
		/// </summary>
		[Serializable]
		[ObjectAttribute("1A32BCF3-EF6D-4179-A9D0-C7A3CF415CF8", Conditional=true)]
		public class Obj_Rueckmeldung : ProdObject
		{

			private Obj_Rueckmeldung()
			{ }

			public static bool CanCreate()
			{
				if (ParameterValueList.List["Par_EnableObjectState"]==0x10)
					return true;
				else
					return false;
			}

			public static Obj_Rueckmeldung Create()
			{
				Obj_Rueckmeldung o=new Obj_Rueckmeldung();
				o.Initialize(ResourceFactory.RManager.GetString("Text_Rueckmeldung"), 0x02, 0x00, 
					ObjectMemoryLocation.EEPROM, 
				    true, false, true, false, 0x02,
					PDBEnums.ObjectType.Status1Bit, new Guid("1A32BCF3-EF6D-4179-A9D0-C7A3CF415CF8") );
				return o;

			}

			/// <summary>
			/// Overrides the Status1Bit given to Initialize, recomputing the type from
			/// Par_ObjectType on each read. It returns Status1Bit for 1 and Value1Byte for every
			/// other value, including 2, 3 and values outside that range. The feedback object
			/// therefore matches the switching objects in a type-1 setup and the value objects
			/// otherwise.
			/// </summary>
			public override PDBEnums.ObjectType Type
			{
				get
				{
					return ParameterValueList.List["Par_ObjectType"]==1 ? 
						PDBEnums.ObjectType.Status1Bit :  PDBEnums.ObjectType.Value1Byte;
				}
			}



			
		}


		#endregion

		#region App_MdTitleVorTaster-Parameters

		/// <summary>
		/// Has no CanCreate. Its value is what Obj_Rueckmeldung.CanCreate compares with 0x10, which
		/// is why its name appears in ParametersUsedInConditions.
		/// </summary>
		[Serializable]
		[ParameterAttribute("DFA5A73B-69D1-49EF-BDCE-7B07CF130F8A", Conditional=false)]
		public class  Par_EnableObjectState : Parameter
		{
			private  Par_EnableObjectState()
			{ }

			public static Par_EnableObjectState Create()
			{
                Par_EnableObjectState o=new Par_EnableObjectState();
				o.Initialize(7, AddrAttribute.Byte, 1, 0x10, 4, (byte)0, ParamType.NUMBER, 
					ResourceFactory.RManager.GetString("Text_ZustandsanzeigeRueckmeldung"), "Var_YesNo", 22, 0x00, true, 
					new Guid("DFA5A73B-69D1-49EF-BDCE-7B07CF130F8A"));
				return o;

			}

		}


		/// <summary>
		/// Unconditional count parameter read by the conditions for the second objects and for the
		/// behaviour parameters. Only 1 and 2 are tested anywhere, so any other value yields
		/// neither behaviour parameter and no second object, while the first object is still
		/// created.
		/// </summary>
		[Serializable]
		[ParameterAttribute("E853F559-A003-4E25-9C26-4509A9672D73", Conditional=false)]
		public class  Par_NumberOfObjects : Parameter
		{
			private  Par_NumberOfObjects()
			{ }

			public static Par_NumberOfObjects Create()
			{
                Par_NumberOfObjects o=new Par_NumberOfObjects();
				o.Initialize(0, AddrAttribute.Word, 1, 0xFF, 0, (ushort)1, ParamType.NUMBER, 
					ResourceFactory.RManager.GetString("Text_NumberOfObjects"), "Var_Value_1_2", 2, 0x00, true, 
					new Guid("E853F559-A003-4E25-9C26-4509A9672D73"));
				return o;

			}

		}


		/// <summary>
		/// Main switch of the file. 1 selects the 1-bit branch: Obj_Schalten*, Par_ObjectType_1Bit,
		/// Par_Wert_1Bit and Par_*_1Bit_Obj_Verhalten. 2 and 3 select the byte branch, with 2
		/// adding the 0_255 parameters and Par_1Byte_Type_255, and 3 adding the 0_100 parameters
		/// and Par_1Byte_Type_Procent. Any other value creates none of these. Its Initialize
		/// arguments match Par_NumberOfObjects apart from the text, the list name and 4 in place of
		/// 2.
		/// </summary>
		[Serializable]
		[ParameterAttribute("00557DB1-A356-4090-846B-9B852954C1B7", Conditional=false)]
		public class  Par_ObjectType : Parameter
		{
			private  Par_ObjectType()
			{ }

			public static Par_ObjectType Create()
			{
                Par_ObjectType o=new Par_ObjectType();
				o.Initialize(0, AddrAttribute.Word, 1, 0xFF, 0, (ushort)1, ParamType.NUMBER, 
					ResourceFactory.RManager.GetString("Text_ObjectType"),  "Var_MediaTasterObjectType",4, 0x00, true, 
					new Guid("00557DB1-A356-4090-846B-9B852954C1B7"));
				return o;

			}

		}


		/// <summary>
		/// Pairs with Par_ObjectType_1Byte. Both start with 0x07 and differ in the sixth argument,
		/// 0 here and 1 there. Their conditions (type 1 versus type 2 or 3) never hold together, so
		/// at most one of them is created.
		/// </summary>
		[Serializable]
		[ParameterAttribute("AC2C1D53-8158-4D7F-B001-13517BA0FEFA", Conditional=true)]
		
		public class  Par_ObjectType_1Bit : Parameter
		{
			private  Par_ObjectType_1Bit()
			{ }

			public static bool CanCreate()
			{
				if (ParameterValueList.List["Par_ObjectType"]==1)
					return true;
				else
				    return false;

			}



			public static Par_ObjectType_1Bit Create()
			{


				Par_ObjectType_1Bit o=new Par_ObjectType_1Bit();
				o.Initialize( 0x07, AddrAttribute.Byte, 1, 0x03, 0, 0, ParamType.NUMBER, 
					null,null, 0, 0x00, false, new Guid("AC2C1D53-8158-4D7F-B001-13517BA0FEFA"));
				return o;

			}
		}

		[Serializable]
		[ParameterAttribute("C332D2F8-7ADF-4FD3-8DDF-F07133D097B5", Conditional=true)]
		
		public class  Par_ObjectType_1Byte : Parameter
		{
			private  Par_ObjectType_1Byte()
			{ }

			public static bool CanCreate()
			{
				if (ParameterValueList.List["Par_ObjectType"]==2 ||
					ParameterValueList.List["Par_ObjectType"]==3)
					return true;
				else
				    return false;

			}



			public static Par_ObjectType_1Byte Create()
			{


				Par_ObjectType_1Byte o=new Par_ObjectType_1Byte();
				o.Initialize( 0x07, AddrAttribute.Byte, 1, 0x03, 0,  1, ParamType.NUMBER, 
					null,null, 0, 0x00, false, new Guid("C332D2F8-7ADF-4FD3-8DDF-F07133D097B5"));
				return o;

			}
		}

		

		/// <summary>
		/// Unconditional and passes no text or list name, with false. The labelled parameters in
		/// this file instead pass a resource text, a list name and true.
		/// </summary>
		[Serializable]
		[ParameterAttribute("599FEB0C-EBAA-4A68-8A2A-34B279213DB4", Conditional=false)]
		public class  Par_EnableTouch : Parameter
		{
			private  Par_EnableTouch()
			{ }

			

			public static Par_EnableTouch Create()
			{
				Par_EnableTouch o=new Par_EnableTouch();
				o.Initialize( 0x05, AddrAttribute.Byte, 1, 0x04, 2, 4, ParamType.NUMBER, 
					null,null, 0, 0x00, false, new Guid("599FEB0C-EBAA-4A68-8A2A-34B279213DB4"));
				return o;

			}
		}

		[Serializable]
		[ParameterAttribute("0547F672-69F7-4FCA-8A28-EAFF1D456356", Conditional=false)]
		public class  Par_KindOfButton : Parameter
		{
			private  Par_KindOfButton()
			{ }

			

			public static Par_KindOfButton Create()
			{
				Par_KindOfButton o=new Par_KindOfButton();
				o.Initialize( 0x05, AddrAttribute.Byte, 1, 0x01, 0, 1, ParamType.NUMBER, 
					null,null, 0, 0x00, false, new Guid("0547F672-69F7-4FCA-8A28-EAFF1D456356"));
				return o;

			}
		}


		/// <summary>
		/// Shares the leading 0xd6, Byte, 4 arguments with Par_Wert2_0_255 and Par_Wert2_0_100.
		/// This works only because it needs type 1 while they need type 2 or 3. Its sixth argument
		/// 0x1000000 differs from their 0xff000000.
		/// </summary>
		[Serializable]
		[ParameterAttribute("8076862D-C999-496F-8420-A08C515F6FCB", Conditional=true)]
		public class  Par_Wert_1Bit : Parameter
		{
			private  Par_Wert_1Bit()
			{ }

			public static bool CanCreate()
			{
				if (ParameterValueList.List["Par_ObjectType"]==1)
					return true;
				else
					return false;

			}

			public static Par_Wert_1Bit Create()
			{
				Par_Wert_1Bit o=new Par_Wert_1Bit();
				o.Initialize( 0xd6, AddrAttribute.Byte, 4, 0xffffffff, 0, (uint)0x1000000, ParamType.NUMBER, 
					null,null, 0, 0x00, false, new Guid("8076862D-C999-496F-8420-A08C515F6FCB"));
				return o;

			}
		}

		/// <summary>
		/// Type-2 counterpart of Par_Wert1_0_100, with identical 0xd2 arguments and text. The two
		/// differ only in the list name, Var_Taster_Float_0_255 versus Var_Taster_Float_Percent. It
		/// is created whether the count is 1 or 2.
		/// </summary>
		[Serializable]
		[ParameterAttribute("4E1CA997-BE42-4725-BFF9-0E4F0573FEF3", Conditional=true)]
		public class  Par_Wert1_0_255 : Parameter
		{
			private  Par_Wert1_0_255()
			{ }

			public static bool CanCreate()
			{
				if (ParameterValueList.List["Par_ObjectType"]==2)
					return true;
				else
					return false;

			}

			public static Par_Wert1_0_255 Create()
			{
				Par_Wert1_0_255 o=new Par_Wert1_0_255();
				o.Initialize( 0xd2, AddrAttribute.Byte, 4, 0xffffffff, 0, (uint)0, ParamType.NUMBER, 
					ResourceFactory.RManager.GetString("Text_Wert1"), "Var_Taster_Float_0_255", 6, 0x00, true, 
					new Guid("4E1CA997-BE42-4725-BFF9-0E4F0573FEF3"));
				return o;

			}
		}

		/// <summary>
		/// Exists only for type 2 with a count of exactly 2. With a count of 1 it is absent even
		/// though type 2 is selected.
		/// </summary>
		[Serializable]
		[ParameterAttribute("D82C95BD-C4BB-4586-A024-6DAD7A31F4D8", Conditional=true)]
		public class  Par_Wert2_0_255 : Parameter
		{
			private  Par_Wert2_0_255()
			{ }

			public static bool CanCreate()
			{
				if (ParameterValueList.List["Par_ObjectType"]==2 &&
				    ParameterValueList.List["Par_NumberOfObjects"]==2)
					return true;
				else
					return false;

			}

			public static Par_Wert2_0_255 Create()
			{
                Par_Wert2_0_255 o=new Par_Wert2_0_255();
				o.Initialize( 0xd6, AddrAttribute.Byte, 4, 0xffffffff, 0, (uint)0xff000000, ParamType.NUMBER, 
					ResourceFactory.RManager.GetString("Text_Wert2"), "Var_Taster_Float_0_255", 8, 0x00, true, 
					new Guid("D82C95BD-C4BB-4586-A024-6DAD7A31F4D8"));
				return o;

			}
		}



		[Serializable]
		[ParameterAttribute("76F610DA-2F67-419A-99DD-D79115248B22", Conditional=true)]
		public class  Par_Wert1_0_100 : Parameter
		{
			private  Par_Wert1_0_100()
			{ }

			public static bool CanCreate()
			{
				if (ParameterValueList.List["Par_ObjectType"]==3)
					return true;
				else
					return false;

			}

			public static Par_Wert1_0_100 Create()
			{
                Par_Wert1_0_100 o=new Par_Wert1_0_100();
				o.Initialize( 0xd2, AddrAttribute.Byte, 4, 0xffffffff, 0, (uint)0, ParamType.NUMBER, 
					ResourceFactory.RManager.GetString("Text_Wert1"), "Var_Taster_Float_Percent", 6, 0x00, true, 
					new Guid("76F610DA-2F67-419A-99DD-D79115248B22"));
				return o;

			}
		}

		[Serializable]
		[ParameterAttribute("C621260C-75DD-42CC-9778-D197F1D00A48", Conditional=true)]
		public class  Par_Wert2_0_100 : Parameter
		{
			private  Par_Wert2_0_100()
			{ }

			public static bool CanCreate()
			{
				if (ParameterValueList.List["Par_ObjectType"]==3 &&
				    ParameterValueList.List["Par_NumberOfObjects"]==2)
					return true;
				else
					return false;

			}

			public static Par_Wert2_0_100 Create()
			{
                Par_Wert2_0_100 o=new Par_Wert2_0_100();
				o.Initialize( 0xd6, AddrAttribute.Byte, 4, 0xffffffff, 0, (uint)0xff000000, ParamType.NUMBER, 
					ResourceFactory.RManager.GetString("Text_Wert2"), "Var_Taster_Float_Percent", 8, 0x00, true, 
					new Guid("C621260C-75DD-42CC-9778-D197F1D00A48"));
				return o;

			}
		}

		
		/// <summary>
		/// Single-object behaviour parameter. It passes the same 5, Byte, 1, 248, 0, 72 arguments
		/// as Par_2_1Bit_Obj_Verhalten and differs only in its list name. The count test (1 versus
		/// 2) keeps the two from existing together. Only the two-object variant has nested
		/// parameters hanging off its value.
		/// </summary>
		[Serializable]
		[ParameterAttribute("9179B941-ECCE-4A5B-A08C-878388378F00", Conditional=true)]
		public class  Par_1_1Bit_Obj_Verhalten : Parameter
		{
			private  Par_1_1Bit_Obj_Verhalten()
			{ }

			public static bool CanCreate()
			{
				if (ParameterValueList.List["Par_ObjectType"]==1 && 
				    ParameterValueList.List["Par_NumberOfObjects"]==1)
					return true;
				else
					return false;

			}

			public static Par_1_1Bit_Obj_Verhalten Create()
			{
                Par_1_1Bit_Obj_Verhalten o=new Par_1_1Bit_Obj_Verhalten();
				o.Initialize( 5, AddrAttribute.Byte, 1, 248, 0, 72, ParamType.NUMBER, 
					ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_1Bit_Obj_Varhalten", 10, 0x00, true, 
					new Guid("9179B941-ECCE-4A5B-A08C-878388378F00"));
				return o;

			}
		}

		/// <summary>
		/// Its value, read by name, selects which of the four nested Par_1Bit_Obj2_* parameters is
		/// created: 0x78, 0x38, 0x48 or 0x08. Each value enables exactly one of them, and any other
		/// value enables none.
		/// </summary>
		[Serializable]
		[ParameterAttribute("2F14E1F6-3554-4598-846B-07E5A640158E", Conditional=true)]
		public class  Par_2_1Bit_Obj_Verhalten : Parameter
		{
			private  Par_2_1Bit_Obj_Verhalten()
			{ }

			public static bool CanCreate()
			{
				if (ParameterValueList.List["Par_ObjectType"]==1 && 
				    ParameterValueList.List["Par_NumberOfObjects"]==2)
					return true;
				else
					return false;

			}

			public static Par_2_1Bit_Obj_Verhalten Create()
			{
                Par_2_1Bit_Obj_Verhalten o=new Par_2_1Bit_Obj_Verhalten();
				o.Initialize( 5, AddrAttribute.Byte, 1, 248, 0, 72, ParamType.NUMBER, 
					ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_2_1Bit_Verhalten", 10, 0x00, true, 
					new Guid("2F14E1F6-3554-4598-846B-07E5A640158E"));
				return o;

			}

			/// <summary>
			/// Nested inside Par_2_1Bit_Obj_Verhalten, yet CanCreate looks that parameter up by its
			/// string name and checks neither Par_ObjectType nor Par_NumberOfObjects.
			/// </summary>
			[Serializable]
			[ParameterAttribute("D63533F7-B25E-4CB9-B705-6A9BF2EC857D", Conditional=true)]
			public class  Par_1Bit_Obj2_BeidenFlankeEin : Parameter
			{
				private  Par_1Bit_Obj2_BeidenFlankeEin()
				{ }

				public static bool CanCreate()
				{
					if (ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"]==0x78)
						return true;
					else
						return false;

				}

			    public static Par_1Bit_Obj2_BeidenFlankeEin Create()
				{
                    Par_1Bit_Obj2_BeidenFlankeEin o=new Par_1Bit_Obj2_BeidenFlankeEin();
					o.Initialize( 6, AddrAttribute.Byte, 1, 248, 0, 0x78, ParamType.NUMBER, 
					 null, null, 0, 0x00, false,
						new Guid("D63533F7-B25E-4CB9-B705-6A9BF2EC857D"));
					return o;

				}
			
			}

			/// <summary>
			/// The four nested conditions test distinct values of the same key, so at most one of
			/// these parameters holds for any given Par_2_1Bit_Obj_Verhalten value.
			/// </summary>
			[Serializable]
			[ParameterAttribute("59E1AE18-4BFF-437C-A82B-A7E14DCCE01F", Conditional=true)]
			public class  Par_1Bit_Obj2_BeidenFlankeAus : Parameter
			{
				private  Par_1Bit_Obj2_BeidenFlankeAus()
				{ }

				public static bool CanCreate()
				{
					if (ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"]==0x38)
						return true;
					else
						return false;

				}

			    public static Par_1Bit_Obj2_BeidenFlankeAus Create()
				{
                    Par_1Bit_Obj2_BeidenFlankeAus o=new Par_1Bit_Obj2_BeidenFlankeAus();
					o.Initialize( 6, AddrAttribute.Byte, 1, 248, 0, 0x18, ParamType.NUMBER, 
						null,null, 0, 0x00, false, new Guid("59E1AE18-4BFF-437C-A82B-A7E14DCCE01F") );
					return o;

				}
			
			}

			[Serializable]
			[ParameterAttribute("21105A97-684B-4B0C-8CB2-D7634E77BA3B", Conditional=true)]
			public class  Par_1Bit_Obj2_FallendeFlankeAus : Parameter
			{
				private  Par_1Bit_Obj2_FallendeFlankeAus()
				{ }

				public static bool CanCreate()
				{
					if (ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"]==0x48)
						return true;
					else
						return false;

				}

				public static Par_1Bit_Obj2_FallendeFlankeAus Create()
				{
                    Par_1Bit_Obj2_FallendeFlankeAus o=new Par_1Bit_Obj2_FallendeFlankeAus();
					o.Initialize( 6, AddrAttribute.Byte, 1, 248, 0, 0x10, ParamType.NUMBER, 
						null,null, 0, 0x00, false, 
						new Guid("21105A97-684B-4B0C-8CB2-D7634E77BA3B") );
					return o;

				}
			
			}

			[Serializable]
			[ParameterAttribute("61316F26-F81A-4094-B3A8-73E7445FFAED", Conditional=true)]
			public class  Par_1Bit_Obj2_FallendeFlankeEin : Parameter
			{
				private  Par_1Bit_Obj2_FallendeFlankeEin()
				{ }

				public static bool CanCreate()
				{
					if (ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"]==0x08)
						return true;
					else
						return false;

				}

				public static Par_1Bit_Obj2_FallendeFlankeEin Create()
				{
                    Par_1Bit_Obj2_FallendeFlankeEin o=new Par_1Bit_Obj2_FallendeFlankeEin();
					o.Initialize( 6, AddrAttribute.Byte, 1, 248, 0, 0x30, ParamType.NUMBER, 
					    null,null,  0, 0x00, false,
						new Guid("61316F26-F81A-4094-B3A8-73E7445FFAED") );
					return o;

				}
		
			}
		}

		/// <summary>
		/// Byte-branch single-object behaviour parameter. It uses the same arguments as
		/// Par_2_1Byte_Obj_Verhalten except for the list name, and a count of 1 versus 2 separates
		/// them. The parentheses group the type test before the count test.
		/// </summary>
		[Serializable]
		[ParameterAttribute("5BB40236-CA4D-4FB2-8286-2790DFB264DE", Conditional=true)]
		public class  Par_1Byte_Obj_Verhalten : Parameter
		{
			private  Par_1Byte_Obj_Verhalten()
			{ }

			public static bool CanCreate()
			{
				if ((ParameterValueList.List["Par_ObjectType"]==0x02 || 
				    ParameterValueList.List["Par_ObjectType"]==0x03) &&
				    ParameterValueList.List["Par_NumberOfObjects"]==0x01)
					return true;
				else
					return false;

			}

			   

			public static Par_1Byte_Obj_Verhalten Create()
			{
                Par_1Byte_Obj_Verhalten o=new Par_1Byte_Obj_Verhalten();
				o.Initialize( 5, AddrAttribute.Byte, 1, 248, 0, 8,ParamType.NUMBER, 
					ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_1Byte_Obj_Verhalten", 10, 0x00, true, 
					new Guid("5BB40236-CA4D-4FB2-8286-2790DFB264DE"));
				return o;

			}

		}

		/// <summary>
		/// Its value picks the nested parameter: 0x8 creates Par_1Byte_Obj2_FallendeVerhalten and
		/// 0x10 creates Par_1Byte_Obj2_SteigendeVerhalten. Any other value creates neither.
		/// </summary>
		[Serializable]
		[ParameterAttribute("D1416E35-2255-45BE-B27D-A13401907D2C", Conditional=true)]
		public class  Par_2_1Byte_Obj_Verhalten : Parameter
		{
			private  Par_2_1Byte_Obj_Verhalten()
			{ }

			public static bool CanCreate()
			{
				if ((ParameterValueList.List["Par_ObjectType"]==0x02 || 
				    ParameterValueList.List["Par_ObjectType"]==0x03) &&
				    ParameterValueList.List["Par_NumberOfObjects"]==0x02)
					return true;
				else
					return false;

			}

			
			public static Par_2_1Byte_Obj_Verhalten Create()
			{
                Par_2_1Byte_Obj_Verhalten o=new Par_2_1Byte_Obj_Verhalten();
				o.Initialize( 5, AddrAttribute.Byte, 1, 248, 0, 8, ParamType.NUMBER, 
					ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_2_1Byte_Obj_Verhalten", 10, 0x00, true, 
					new Guid("D1416E35-2255-45BE-B27D-A13401907D2C"));
				return o;

			}

			/// <summary>
			/// As with the 1-bit nested parameters, the condition checks only the outer parameter's
			/// value by name, not the type or the count.
			/// </summary>
			[Serializable]
			[ParameterAttribute("53337EF1-74B9-4B99-A57F-79C44118CA24", Conditional=true)]
			public class  Par_1Byte_Obj2_FallendeVerhalten : Parameter
			{
				private  Par_1Byte_Obj2_FallendeVerhalten()
				{ }

				public static bool CanCreate()
				{
					if (ParameterValueList.List["Par_2_1Byte_Obj_Verhalten"]==0x8)
						return true;
					else
						return false;

				}

				public static Par_1Byte_Obj2_FallendeVerhalten Create()
				{
                    Par_1Byte_Obj2_FallendeVerhalten o=new Par_1Byte_Obj2_FallendeVerhalten();
					o.Initialize( 6, AddrAttribute.Byte, 1, 248, 0, 0x30, ParamType.NUMBER, 
						null, null, 0, 0x00, false,
						new Guid("53337EF1-74B9-4B99-A57F-79C44118CA24") );
					return o;

				}
		
			}

			[Serializable]
			[ParameterAttribute("EF17F898-3A26-43B4-9A0E-2DD8047BC962", Conditional=true)]
			public class  Par_1Byte_Obj2_SteigendeVerhalten : Parameter
			{
				private  Par_1Byte_Obj2_SteigendeVerhalten()
				{ }

				public static bool CanCreate()
				{
					if (ParameterValueList.List["Par_2_1Byte_Obj_Verhalten"]==0x10)
						return true;
					else
						return false;

				}

				public static Par_1Byte_Obj2_SteigendeVerhalten Create()
				{
                    Par_1Byte_Obj2_SteigendeVerhalten o=new Par_1Byte_Obj2_SteigendeVerhalten();
					o.Initialize( 6, AddrAttribute.Byte, 1, 248, 0, 0x48,ParamType.NUMBER, 
						    null, null, 0, 0x00, false,
						    new Guid("EF17F898-3A26-43B4-9A0E-2DD8047BC962") );
					return o;

				}
		
			}
		}

		/// <summary>
		/// Unconditional. It passes the list name Var_ButtonType but no text, and false.
		/// </summary>
		[Serializable]
		[ParameterAttribute("E6068AB4-03C1-4EBF-BC3C-AA076835E9CE", Conditional=false)]
		public class  Par_ButtonType : Parameter
		{
			private  Par_ButtonType()
			{ }


			public static Par_ButtonType Create()
			{
				Par_ButtonType o=new Par_ButtonType();
				o.Initialize( 4, AddrAttribute.Byte, 1, 0x07, 0, 0x04, ParamType.NUMBER, 
					null, "Var_ButtonType", 0, 0x00, false, new Guid("E6068AB4-03C1-4EBF-BC3C-AA076835E9CE") );
				return o;

			}
		}

		/// <summary>
		/// The only parameter in this file created with ParamType.STRING; every other one uses
		/// ParamType.NUMBER.
		/// </summary>
		[Serializable]
		[ParameterAttribute("182D1453-BB09-43A8-8BAE-0D0BDB0FE6A9", Conditional=false)]
		public class  Par_ButtonBitmap : Parameter
		{
			private  Par_ButtonBitmap()
			{ }


			public static Par_ButtonBitmap Create()
			{
                Par_ButtonBitmap o=new Par_ButtonBitmap();
				o.Initialize( 0x7e, AddrAttribute.Byte, 1, 0xff, 0, 0x38, ParamType.STRING, 
					null, "Var_SymbolMedia", 0, 0x00, false, 
					new Guid("182D1453-BB09-43A8-8BAE-0D0BDB0FE6A9") );
				return o;

			}
		}



		/// <summary>
		/// Pairs with Par_1Byte_Type_255: both pass 0x06, 0x04 and 2, with a sixth argument of 0
		/// here for type 3 and 4 there for type 2. So exactly one of them exists when a byte type
		/// is chosen, and neither exists for type 1.
		/// </summary>
		[Serializable]
		[ParameterAttribute("E78B68A3-35B1-4F18-97F7-16AC5A0EED18", Conditional=true)]
		
		public class  Par_1Byte_Type_Procent : Parameter
		{
			private  Par_1Byte_Type_Procent()
			{ }

			public static bool CanCreate()
			{
				if (ParameterValueList.List["Par_ObjectType"]==3)
					return true;
				else
					return false;

			}

			public static Par_1Byte_Type_Procent Create()
			{
				Par_1Byte_Type_Procent o=new Par_1Byte_Type_Procent();
				o.Initialize( 0x06, AddrAttribute.Byte, 1, 0x04, 2, 0, ParamType.NUMBER, 
					null,null, 0, 0x00, false, new Guid("E78B68A3-35B1-4F18-97F7-16AC5A0EED18"));
				return o;

			}
		}


		[Serializable]
		[ParameterAttribute("8B19D3C8-FF4E-4332-94C4-0B1D43597DDA", Conditional=true)]
		
		public class  Par_1Byte_Type_255 : Parameter
		{
			private  Par_1Byte_Type_255()
			{ }

			public static bool CanCreate()
			{
				if (ParameterValueList.List["Par_ObjectType"]==2)
					return true;
				else
					return false;

			}

			public static Par_1Byte_Type_255 Create()
			{
				Par_1Byte_Type_255 o=new Par_1Byte_Type_255();
				o.Initialize( 0x06, AddrAttribute.Byte, 1, 0x04, 2, 4, ParamType.NUMBER, 
					null,null, 0, 0x00, false, new Guid("8B19D3C8-FF4E-4332-94C4-0B1D43597DDA"));
				return o;

			}
		}


		#endregion

	}
}
