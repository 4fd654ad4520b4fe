/*
 * Defines one application for the product database as a class with nested communication-object and
 * parameter classes. Each nested class has a private constructor and a static Create that calls
 * Initialize with fixed arguments. Classes with a CanCreate method are optional: CanCreate looks
 * up current values in ParameterValueList.List by parameter name. Par_ObjectType chooses between
 * the Obj_Schalten and Obj_Wert classes and their parameters, and Par_NumberOfObjects decides
 * whether the second one of a pair is added. CompileImage builds the image for one channel from
 * standard parameters, communication objects, one function-table entry and two word values written
 * into the parameter block.
 */
using System;
using System.Resources;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;



namespace MELMENEX.DALDEFEN.ProductDatabase
{
#pragma warning disable 1591
	/// <summary>
	/// Every class in this file that has a CanCreate method is marked Conditional = true, and every
	/// class without one, this one included, is marked Conditional = false. Each GUID in an
	/// attribute is the same GUID that the class's Create passes to Initialize, so the two must be
	/// changed together.
	/// </summary>
	[ApplicationAttribute("5A9B2E0C-453A-45ED-9A1A-56325E5402D4", Conditional = false)]
	[Serializable]public class App_MdMuteTaster : Application
	{
		//
		// Parameters used in conditions
		//
		public override string[] ParametersUsedInConditions
		{
			// A new array is built on every read. The five names are exactly the parameters that
			// the CanCreate methods below look up in ParameterValueList.List. A new CanCreate that
			// reads another parameter needs that name added here to keep the list in step.
			get
			{
				// Par_1_1Bit_Obj_Verhalten and Par_1Byte_Obj_Verhalten are absent because no
				// CanCreate reads them. Only their "_2_" counterparts are tested, by the
				// parameters nested inside those counterparts.
				return new string[]{
				"Par_NumberOfObjects",
				"Par_ObjectType",
				"Par_2_1Bit_Obj_Verhalten",
				"Par_2_1Byte_Obj_Verhalten",
				"Par_EnableObjectState",
				};
			}
		}
		//
		// Constructor (private)
		//
		private App_MdMuteTaster()
		{
		}
		//
		// Create-Method
		//
		public static App_MdMuteTaster Create()
		{
			// The constructor is private, so Create is the only way to get an instance. Every
			// nested class below follows the same steps: construct, call Initialize, return the
			// object.
			App_MdMuteTaster o = new App_MdMuteTaster();
			// The display name is fetched from the resource manager by key. The Guid argument
			// repeats the one in the class attribute.
			o.Initialize(                ResourceFactory.RManager.GetString("Text_CtrlTaster"), 			0, 			0, 			Status.PreSerial, 			AppType.StandardApp, 			6064, 			0, 			false,			false,			new Guid("5A9B2E0C-453A-45ED-9A1A-56325E5402D4"));
			return o;
		}
		//
		// CompileImage-Method
		//
		public override void CompileImage(CreateImageContext ctxt, CreateImageData data, ushort channelNumber, ChangeHint changeHint)
		{
			// The channel's data is selected by channelNumber from data.Channels. Every later call
			// in this method works on this channelData.
			CreateImageData.ChannelData channelData = data.Channels[channelNumber];
			CreateImageContext.GetTotalParameterSize(ref channelData.ParameterData); //calculate and store parameter size for later use
			// pidxPar is the base index for this channel's parameter list. The function-table
			// entry, both word writes and the offset set at the end all refer to it, so this call
			// has to come before them.
			uint pidxPar = ctxt.CreateStdParameters(218, ref channelData.ParameterData, changeHint); //generate parameter list and function table entry

			//Standard communication objects should be generated here...
			uint lastObjectOrgNr =  ctxt.CreateDaldefenCommunicationObjects (ref channelData.CommunicationObjectData, ref data, changeHint );
			// CreateDaldefenCommunicationObjects returns the number of the last object it created, so
			// one past it is the next free object number. For example, if it returns 2, the value
			// 3 is what gets written at pidxPar + 2.
			lastObjectOrgNr ++;
			// The entry is created from pidxPar, so it belongs to the parameter list built above.
			// pidxFt is its index in ctxt.FunctionTable and is used on the last line.
			uint pidxFt = ctxt.CreateStdFunctionTabEntry(pidxPar, (byte)0x80, changeHint); //just create one entry in functiontable
			// The channel number is cast to ushort, so only its low 16 bits are stored. It
			// occupies the first word at pidxPar.
			ctxt.ApplyWordParameter(pidxPar, (ushort)channelData.ChannelNumber, true); //write logical channel number to parameter address 0xFC1E+0 (parameter track 1)
			// Stores the next free object number directly after the channel-number word, at
			// pidxPar + 2. Like the channel number, it is cast to ushort and so truncated to 16
			// bits.
			ctxt.ApplyWordParameter(pidxPar + 2, (ushort)lastObjectOrgNr, true);     //write enable state object number to parameter address 0xFC1E+0x2 (parameter track 1)
			// This offset 2 must equal the "+ 2" in the write above. If one changes without the
			// other, the entry's object-number location no longer matches where the number was
			// written.
			ctxt.FunctionTable[pidxFt].ObjectIndexParameterOffset = 2; //tell device where the (relative) location of the object number is in the parameter space
		}

		#region Communication Object
		//
		// ProdObject Obj_Schalten1
		//
		[ObjectAttribute("2D3FF527-8EC6-469C-BB29-AA4F22D081DB", Conditional = true )]
		[Serializable]public class Obj_Schalten1 : ProdObject
		{
			private Obj_Schalten1 ()
			{
			}
			public static bool CanCreate ()
			{
				// Depends only on Par_ObjectType being 1; Par_NumberOfObjects plays no part. So
				// this object exists for both one and two objects, and Obj_Schalten2 is the only
				// one added for two.
				if(ParameterValueList.List["Par_ObjectType"] == 1) return true;
				return false;
			}
			//
			// Create-Method
			//
			public static Obj_Schalten1 Create()
			{
				Obj_Schalten1 o = new Obj_Schalten1();
				// The two numeric arguments that are 0 here become 1 in Obj_Schalten2 and
				// Obj_Wert2 and 2 in Obj_Rueckmeldung. Obj_Wert1 keeps 0 like this one.
				o.Initialize(                ResourceFactory.RManager.GetString("Text_Schalten1"), 			0, 			0, 			ObjectMemoryLocation._Eeprom, 			true, 			true, 			true, 			false, 			0, 			ObjectType.T_switch,			new Guid("2D3FF527-8EC6-469C-BB29-AA4F22D081DB"));
				return o;
			}
		}
		//
		// ProdObject Obj_Schalten2
		//
		[ObjectAttribute("A3519D75-417B-44D5-866E-68F76A2A51BE", Conditional = true )]
		[Serializable]public class Obj_Schalten2 : ProdObject
		{
			private Obj_Schalten2 ()
			{
			}
			public static bool CanCreate ()
			{
				// Needs Par_ObjectType 1 and Par_NumberOfObjects 2 together. With
				// Par_NumberOfObjects 1, or any value other than 2, only Obj_Schalten1 is created.
				if(ParameterValueList.List["Par_ObjectType"] == 1 && ParameterValueList.List["Par_NumberOfObjects"] == 2) return true;
				return false;
			}
			//
			// Create-Method
			//
			public static Obj_Schalten2 Create()
			{
				Obj_Schalten2 o = new Obj_Schalten2();
				o.Initialize(                ResourceFactory.RManager.GetString("Text_Schalten2"), 			1, 			0, 			ObjectMemoryLocation._Eeprom, 			true, 			true, 			true, 			false, 			1, 			ObjectType.T_switch,			new Guid("A3519D75-417B-44D5-866E-68F76A2A51BE"));
				return o;
			}
		}
		//
		// ProdObject Obj_Wert1
		//
		[ObjectAttribute("C6DD0D3B-1B3E-4EFF-9FB4-68494168C35C", Conditional = true )]
		[Serializable]public class Obj_Wert1 : ProdObject
		{
			private Obj_Wert1 ()
			{
			}
			public static bool CanCreate ()
			{
				// True for Par_ObjectType 2 and 3, so both settings share Obj_Wert1. They differ
				// only in the parameters created: for example Par_Wert1_0_255 and
				// Par_1Byte_Type_255 for 2, Par_Wert1_0_100 and Par_1Byte_Type_Procent for 3.
				if(ParameterValueList.List["Par_ObjectType"] == 2 || ParameterValueList.List["Par_ObjectType"] == 3) return true;
				return false;
			}
			//
			// Create-Method
			//
			public static Obj_Wert1 Create()
			{
				Obj_Wert1 o = new Obj_Wert1();
				// Same Initialize arguments as Obj_Schalten1 except the resource key, the GUID and
				// ObjectType.T_counter_pulses_unsigned in place of T_switch.
				o.Initialize(                ResourceFactory.RManager.GetString("Text_Wert1"), 			0, 			0, 			ObjectMemoryLocation._Eeprom, 			true, 			true, 			true, 			false, 			0, 			ObjectType.T_counter_pulses_unsigned,			new Guid("C6DD0D3B-1B3E-4EFF-9FB4-68494168C35C"));
				return o;
			}
		}
		//
		// ProdObject Obj_Wert2
		//
		[ObjectAttribute("822AC5D6-E704-431E-AC7A-BD324B7F553E", Conditional = true )]
		[Serializable]public class Obj_Wert2 : ProdObject
		{
			private Obj_Wert2 ()
			{
			}
			public static bool CanCreate ()
			{
				// The Obj_Wert1 test plus Par_NumberOfObjects == 2, written as nested ifs. For
				// example, Par_ObjectType 3 with Par_NumberOfObjects 2 returns true, while 3 with
				// 1 falls through to false.
				if(ParameterValueList.List["Par_ObjectType"] == 2 || ParameterValueList.List["Par_ObjectType"] == 3)
				{
					if(ParameterValueList.List["Par_NumberOfObjects"] == 2) return true;
				}
				return false;
			}
			//
			// Create-Method
			//
			public static Obj_Wert2 Create()
			{
				Obj_Wert2 o = new Obj_Wert2();
				o.Initialize(                ResourceFactory.RManager.GetString("Text_Wert2"), 			1, 			0, 			ObjectMemoryLocation._Eeprom, 			true, 			true, 			true, 			false, 			1, 			ObjectType.T_counter_pulses_unsigned,			new Guid("822AC5D6-E704-431E-AC7A-BD324B7F553E"));
				return o;
			}
		}
		//
		// ProdObject Obj_Rueckmeldung
		//
		[ObjectAttribute("DD4B0AC8-4333-4300-97E7-1879D5A43363", Conditional = true )]
		[Serializable]public class Obj_Rueckmeldung : ProdObject
		{
			/// <summary>
			/// The type is re-evaluated from Par_ObjectType on every read. A value of 1 gives
			/// T_switch, matching Obj_Schalten1. Any other value, including 2, 3 or one outside
			/// that range, gives T_counter_pulses_unsigned, matching Obj_Wert1. This getter never
			/// looks at the T_switch argument that Create passes.
			/// </summary>
			public override ObjectType Type
			{get
			{
				if(ParameterValueList.List["Par_ObjectType"] == 1) return ObjectType.T_switch;
				return ObjectType.T_counter_pulses_unsigned;
			}}
			private Obj_Rueckmeldung ()
			{
			}
			public static bool CanCreate ()
			{
				// Depends only on Par_EnableObjectState being 16, not on Par_ObjectType or
				// Par_NumberOfObjects. So this object can be added next to one or two other
				// objects, which is why CompileImage writes an object number after the last
				// created object.
				if(ParameterValueList.List["Par_EnableObjectState"] == 16) return true;
				return false;
			}
			//
			// Create-Method
			//
			public static Obj_Rueckmeldung Create()
			{
				Obj_Rueckmeldung o = new Obj_Rueckmeldung();
				// The fifth argument is false here but true in the other four objects.
				o.Initialize(                ResourceFactory.RManager.GetString("Text_Rueckmeldung"), 			2, 			0, 			ObjectMemoryLocation._Eeprom, 			true, 			false, 			true, 			false, 			2, 			ObjectType.T_switch,			new Guid("DD4B0AC8-4333-4300-97E7-1879D5A43363"));
				return o;
			}
		}
		#endregion
		#region Parameters

		//
		// ProdPar Par_EnableObjectState
		//
		[ParameterAttribute("1AD89A99-3AEC-4504-AFFE-824979894CCC", Conditional = false)]
		[Serializable]public class Par_EnableObjectState : Parameter
		{
			private Par_EnableObjectState ()
			{
			}
			//
			// Create-Method
			//
			public static Par_EnableObjectState Create()
			{
				Par_EnableObjectState o = new Par_EnableObjectState();
				// Has no CanCreate, so it is not gated by any other value. Its current value is
				// the one Obj_Rueckmeldung.CanCreate compares with 16.
				o.Initialize(                7, 			AddrAttribute.Absolute, 			1, 			16, 			4, 			0, 			ParamType.Combobox, 			ResourceFactory.RManager.GetString("Text_ZustandsanzeigeRueckmeldung"), 			"Var_YesNo", 			0x16, 			0, 			true,			new Guid("1AD89A99-3AEC-4504-AFFE-824979894CCC"));
				return o;
			}
		}
		//
		// ProdPar Par_NumberOfObjects
		//
		[ParameterAttribute("80243176-7500-4883-9625-0DAE4AB038C0", Conditional = false)]
		[Serializable]public class Par_NumberOfObjects : Parameter
		{
			private Par_NumberOfObjects ()
			{
			}
			//
			// Create-Method
			//
			public static Par_NumberOfObjects Create()
			{
				Par_NumberOfObjects o = new Par_NumberOfObjects();
				// The conditions in this file test only the values 1 and 2. Any other value leaves
				// out Obj_Schalten2, Obj_Wert2, the Par_Wert2 parameters and all four Verhalten
				// parameters.
				o.Initialize(                0, 			AddrAttribute.Relative, 			1, 			255, 			0, 			1, 			ParamType.Combobox, 			ResourceFactory.RManager.GetString("Text_NumberOfObjects"), 			"Var_Value_1_2", 			0x02, 			0, 			true,			new Guid("80243176-7500-4883-9625-0DAE4AB038C0"));
				return o;
			}
		}
		//
		// ProdPar Par_ObjectType
		//
		[ParameterAttribute("4796723D-4724-4FE0-9604-D3DC041BEEA6", Conditional = false)]
		[Serializable]public class Par_ObjectType : Parameter
		{
			private Par_ObjectType ()
			{
			}
			//
			// Create-Method
			//
			public static Par_ObjectType Create()
			{
				Par_ObjectType o = new Par_ObjectType();
				// Most conditions hang on this value. 1 selects the Obj_Schalten objects and the
				// 1Bit parameters. 2 and 3 select the Obj_Wert objects and the 1Byte parameters.
				// Within those, 2 adds the _0_255 parameters and Par_1Byte_Type_255, and 3 adds
				// the _0_100 parameters and Par_1Byte_Type_Procent. Any other value creates none
				// of these.
				o.Initialize(                0, 			AddrAttribute.Relative, 			1, 			255, 			0, 			1, 			ParamType.Combobox, 			ResourceFactory.RManager.GetString("Text_ObjectType"), 			"Var_MediaTasterObjectType", 			0x04, 			0, 			true,			new Guid("4796723D-4724-4FE0-9604-D3DC041BEEA6"));
				return o;
			}
		}
		//
		// ProdPar Par_ObjectType_1Bit
		//
		[ParameterAttribute("EB83E3D2-E875-4086-993B-5B87C9C82098", Conditional = true )]
		[Serializable]public class Par_ObjectType_1Bit : Parameter
		{
			private Par_ObjectType_1Bit ()
			{
			}
			public static bool CanCreate ()
			{
				// Excludes Par_ObjectType_1Byte, whose test is 2 or 3. The two pass identical
				// Initialize arguments except the sixth (0 here, 1 there) and the GUID, so at most
				// one of them exists.
				if(ParameterValueList.List["Par_ObjectType"] == 1) return true;
				return false;
			}
			//
			// Create-Method
			//
			public static Par_ObjectType_1Bit Create()
			{
				Par_ObjectType_1Bit o = new Par_ObjectType_1Bit();
				o.Initialize(                7, 			AddrAttribute.Absolute, 			1, 			3, 			0, 			0, 			ParamType.Combobox, 			null, 			null, 			0, 			0, 			false,			new Guid("EB83E3D2-E875-4086-993B-5B87C9C82098"));
				return o;
			}
		}
		//
		// ProdPar Par_ObjectType_1Byte
		//
		[ParameterAttribute("8B385B35-B350-4E78-80F4-8F0AB5D5B64A", Conditional = true )]
		[Serializable]public class Par_ObjectType_1Byte : Parameter
		{
			private Par_ObjectType_1Byte ()
			{
			}
			public static bool CanCreate ()
			{
				if(ParameterValueList.List["Par_ObjectType"] == 2 || ParameterValueList.List["Par_ObjectType"] == 3) return true;
				return false;
			}
			//
			// Create-Method
			//
			public static Par_ObjectType_1Byte Create()
			{
				Par_ObjectType_1Byte o = new Par_ObjectType_1Byte();
				o.Initialize(                7, 			AddrAttribute.Absolute, 			1, 			3, 			0, 			1, 			ParamType.Combobox, 			null, 			null, 			0, 			0, 			false,			new Guid("8B385B35-B350-4E78-80F4-8F0AB5D5B64A"));
				return o;
			}
		}

		//
		// ProdPar Par_EnableTouch
		//
		[ParameterAttribute("3F0024A8-4F83-4BF6-91A2-AF1DB7493A2F", Conditional = false)]
		[Serializable]public class Par_EnableTouch : Parameter
		{
			private Par_EnableTouch ()
			{
			}
			//
			// Create-Method
			//
			public static Par_EnableTouch Create()
			{
				Par_EnableTouch o = new Par_EnableTouch();
				// Has no CanCreate, and like the other unlabelled parameters it passes null for
				// both the resource text and the value-list name.
				o.Initialize(                5, 			AddrAttribute.Absolute, 			1, 			4, 			2, 			4, 			ParamType.Combobox, 			null, 			null, 			0, 			0, 			false,			new Guid("3F0024A8-4F83-4BF6-91A2-AF1DB7493A2F"));
				return o;
			}
		}
		//
		// ProdPar Par_KindOfButton
		//
		[ParameterAttribute("CEA36697-482C-4AE9-9811-79854536BE32", Conditional = false)]
		[Serializable]public class Par_KindOfButton : Parameter
		{
			private Par_KindOfButton ()
			{
			}
			//
			// Create-Method
			//
			public static Par_KindOfButton Create()
			{
				Par_KindOfButton o = new Par_KindOfButton();
				// Also ungated. It uses the same first argument, 5, with Absolute addressing as
				// Par_EnableTouch and the Verhalten parameters, but with different size and value
				// arguments.
				o.Initialize(                5, 			AddrAttribute.Absolute, 			1, 			1, 			0, 			1, 			ParamType.Combobox, 			null, 			null, 			0, 			0, 			false,			new Guid("CEA36697-482C-4AE9-9811-79854536BE32"));
				return o;
			}
		}
		//
		// ProdPar Par_Wert_1Bit
		//
		[ParameterAttribute("6B6DBF87-628D-47E0-9B6C-554C7388E6F8", Conditional = true )]
		[Serializable]public class Par_Wert_1Bit : Parameter
		{
			private Par_Wert_1Bit ()
			{
			}
			public static bool CanCreate ()
			{
				// Requires Par_ObjectType 1. So it never coexists with Par_Wert2_0_255 or
				// Par_Wert2_0_100, which need 2 or 3, even though all three pass 0xd6 as the first
				// Initialize argument.
				if(ParameterValueList.List["Par_ObjectType"] == 1) return true;
				return false;
			}
			//
			// Create-Method
			//
			public static Par_Wert_1Bit Create()
			{
				Par_Wert_1Bit o = new Par_Wert_1Bit();
				o.Initialize(                0xd6, 			AddrAttribute.Absolute, 			4, 			0xffffffff, 			0x00, 			0x01000000, 			ParamType.Combobox, 			null, 			null, 			0, 			0, 			false,			new Guid("6B6DBF87-628D-47E0-9B6C-554C7388E6F8"));
				return o;
			}
		}
		//
		// ProdPar Par_Wert1_0_255
		//
		[ParameterAttribute("6936B3E2-8812-4758-A2D3-D390751A2603", Conditional = true )]
		[Serializable]public class Par_Wert1_0_255 : Parameter
		{
			private Par_Wert1_0_255 ()
			{
			}
			public static bool CanCreate ()
			{
				// Excludes Par_Wert1_0_100, which tests for 3. Their Initialize arguments are
				// identical apart from the value-list name and GUID, both using 0xd2. So exactly
				// one of them exists when Par_ObjectType is 2 or 3, and neither otherwise.
				if(ParameterValueList.List["Par_ObjectType"] == 2) return true;
				return false;
			}
			//
			// Create-Method
			//
			public static Par_Wert1_0_255 Create()
			{
				Par_Wert1_0_255 o = new Par_Wert1_0_255();
				o.Initialize(                0xd2, 			AddrAttribute.Absolute, 			4, 			0xffffffff, 			0x00, 			0x000000, 			ParamType.Combobox, 			ResourceFactory.RManager.GetString("Text_Wert1"), 			"Var_Taster_Float_0_255", 			6, 			0, 			true,			new Guid("6936B3E2-8812-4758-A2D3-D390751A2603"));
				return o;
			}
		}
		//
		// ProdPar Par_Wert2_0_255
		//
		[ParameterAttribute("D84BE8E6-881A-4638-9A93-A1EA442A248A", Conditional = true )]
		[Serializable]public class Par_Wert2_0_255 : Parameter
		{
			private Par_Wert2_0_255 ()
			{
			}
			public static bool CanCreate ()
			{
				// The same split for the second value: this one needs Par_ObjectType 2 with
				// Par_NumberOfObjects 2, and Par_Wert2_0_100 needs 3 with 2. Both pass 0xd6 and
				// 0xff000000 and differ only in value-list name and GUID.
				if(ParameterValueList.List["Par_ObjectType"] == 2 && ParameterValueList.List["Par_NumberOfObjects"] == 2) return true;
				return false;
			}
			//
			// Create-Method
			//
			public static Par_Wert2_0_255 Create()
			{
				Par_Wert2_0_255 o = new Par_Wert2_0_255();
				o.Initialize(                0xd6, 			AddrAttribute.Absolute, 			4, 			0xffffffff, 			0x00, 			0xff000000, 			ParamType.Combobox, 			ResourceFactory.RManager.GetString("Text_Wert2"), 			"Var_Taster_Float_0_255", 			8, 			0, 			true,			new Guid("D84BE8E6-881A-4638-9A93-A1EA442A248A"));
				return o;
			}
		}
		//
		// ProdPar Par_Wert1_0_100
		//
		[ParameterAttribute("0C767B57-7C28-4785-84C0-02219D720422", Conditional = true )]
		[Serializable]public class Par_Wert1_0_100 : Parameter
		{
			private Par_Wert1_0_100 ()
			{
			}
			public static bool CanCreate ()
			{
				// True only for 3. Par_ObjectType 2 uses Par_Wert1_0_255 instead, and
				// Par_ObjectType 1 uses neither.
				if(ParameterValueList.List["Par_ObjectType"] == 3) return true;
				return false;
			}
			//
			// Create-Method
			//
			public static Par_Wert1_0_100 Create()
			{
				Par_Wert1_0_100 o = new Par_Wert1_0_100();
				o.Initialize(                0xd2, 			AddrAttribute.Absolute, 			4, 			0xffffffff, 			0x00, 			0x000000, 			ParamType.Combobox, 			ResourceFactory.RManager.GetString("Text_Wert1"), 			"Var_Taster_Float_Percent", 			6, 			0, 			true,			new Guid("0C767B57-7C28-4785-84C0-02219D720422"));
				return o;
			}
		}
		//
		// ProdPar Par_Wert2_0_100
		//
		[ParameterAttribute("17B3205B-94AF-486F-B9B3-866A0C5FB36C", Conditional = true )]
		[Serializable]public class Par_Wert2_0_100 : Parameter
		{
			private Par_Wert2_0_100 ()
			{
			}
			public static bool CanCreate ()
			{
				if(ParameterValueList.List["Par_ObjectType"] == 3 && ParameterValueList.List["Par_NumberOfObjects"] == 2) return true;
				return false;
			}
			//
			// Create-Method
			//
			public static Par_Wert2_0_100 Create()
			{
				Par_Wert2_0_100 o = new Par_Wert2_0_100();
				o.Initialize(                0xd6, 			AddrAttribute.Absolute, 			4, 			0xffffffff, 			0x00, 			0xff000000, 			ParamType.Combobox, 			ResourceFactory.RManager.GetString("Text_Wert2"), 			"Var_Taster_Float_Percent", 			8, 			0, 			true,			new Guid("17B3205B-94AF-486F-B9B3-866A0C5FB36C"));
				return o;
			}
		}

		//
		// ProdPar Par_1_1Bit_Obj_Verhalten
		//
		[ParameterAttribute("5F02691C-78A8-4EF5-9453-742A72E5FFFB", Conditional = true )]
		[Serializable]public class Par_1_1Bit_Obj_Verhalten : Parameter
		{
			private Par_1_1Bit_Obj_Verhalten ()
			{
			}
			public static bool CanCreate ()
			{
				// Splits with Par_2_1Bit_Obj_Verhalten on Par_NumberOfObjects 1 versus 2. The two
				// pass identical Initialize arguments apart from value-list name and GUID, so at
				// most one exists, and none for Par_ObjectType other than 1.
				if(ParameterValueList.List["Par_ObjectType"] == 1 && ParameterValueList.List["Par_NumberOfObjects"] == 1) return true;
				return false;
			}
			//
			// Create-Method
			//
			public static Par_1_1Bit_Obj_Verhalten Create()
			{
				Par_1_1Bit_Obj_Verhalten o = new Par_1_1Bit_Obj_Verhalten();
				o.Initialize(                5, 			AddrAttribute.Absolute, 			1, 			0xf8, 			0x00, 			0x48, 			ParamType.Combobox, 			ResourceFactory.RManager.GetString("Text_Verhalten"), 			"Var_1Bit_Obj_Varhalten", 			10, 			0, 			true,			new Guid("5F02691C-78A8-4EF5-9453-742A72E5FFFB"));
				return o;
			}
		}
		//
		// ProdPar Par_2_1Bit_Obj_Verhalten
		//
		[ParameterAttribute("97B841E5-D641-4C53-A157-12D09BD3575C", Conditional = true )]
		[Serializable]public class Par_2_1Bit_Obj_Verhalten : Parameter
		{
			private Par_2_1Bit_Obj_Verhalten ()
			{
			}
			public static bool CanCreate ()
			{
				// This parameter's value, unlike that of Par_1_1Bit_Obj_Verhalten, is listed in
				// ParametersUsedInConditions, because the four parameters nested in this class
				// test it.
				if(ParameterValueList.List["Par_ObjectType"] == 1 && ParameterValueList.List["Par_NumberOfObjects"] == 2) return true;
				return false;
			}
			//
			// Create-Method
			//
			public static Par_2_1Bit_Obj_Verhalten Create()
			{
				Par_2_1Bit_Obj_Verhalten o = new Par_2_1Bit_Obj_Verhalten();
				o.Initialize(                5, 			AddrAttribute.Absolute, 			1, 			0xf8, 			0x00, 			0x48, 			ParamType.Combobox, 			ResourceFactory.RManager.GetString("Text_Verhalten"), 			"Var_2_1Bit_Verhalten", 			10, 			0, 			true,			new Guid("97B841E5-D641-4C53-A157-12D09BD3575C"));
				return o;
			}
			//
			// ProdPar Par_1Bit_Obj2_BeidenFlankeEin
			//
			[ParameterAttribute("3EF054B0-FF9C-4B05-99C6-1EE1D8CCF2FD", Conditional = true )]
			[Serializable]public class Par_1Bit_Obj2_BeidenFlankeEin : Parameter
			{
				private Par_1Bit_Obj2_BeidenFlankeEin ()
				{
				}
				public static bool CanCreate ()
				{
					// The four nested parameters each test a different value of
					// Par_2_1Bit_Obj_Verhalten: 120, 56, 72 and 8. So at most one exists at a
					// time, and none when the value matches none of them.
					if(ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 120) return true;
					return false;
				}
				//
				// Create-Method
				//
				public static Par_1Bit_Obj2_BeidenFlankeEin Create()
				{
					Par_1Bit_Obj2_BeidenFlankeEin o = new Par_1Bit_Obj2_BeidenFlankeEin();
					// All four nested parameters pass the same Initialize arguments except the
					// sixth and the GUID. The sixth is 0x78 here, 0x18 in
					// Par_1Bit_Obj2_BeidenFlankeAus, 0x10 in Par_1Bit_Obj2_FallendeFlankeAus and
					// 0x30 in Par_1Bit_Obj2_FallendeFlankeEin.
					o.Initialize(                0x06, 			AddrAttribute.Absolute, 			1, 			0xf8, 			0x00, 			0x78, 			ParamType.Combobox, 			null, 			null, 			0, 			0, 			false,			new Guid("3EF054B0-FF9C-4B05-99C6-1EE1D8CCF2FD"));
					return o;
				}
			}
			//
			// ProdPar Par_1Bit_Obj2_BeidenFlankeAus
			//
			[ParameterAttribute("CA4BE6F9-4564-4A4C-A270-88EC7B347F3C", Conditional = true )]
			[Serializable]public class Par_1Bit_Obj2_BeidenFlankeAus : Parameter
			{
				private Par_1Bit_Obj2_BeidenFlankeAus ()
				{
				}
				public static bool CanCreate ()
				{
					if(ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 56) return true;
					return false;
				}
				//
				// Create-Method
				//
				public static Par_1Bit_Obj2_BeidenFlankeAus Create()
				{
					Par_1Bit_Obj2_BeidenFlankeAus o = new Par_1Bit_Obj2_BeidenFlankeAus();
					o.Initialize(                0x06, 			AddrAttribute.Absolute, 			1, 			0xf8, 			0x00, 			0x18, 			ParamType.Combobox, 			null, 			null, 			0, 			0, 			false,			new Guid("CA4BE6F9-4564-4A4C-A270-88EC7B347F3C"));
					return o;
				}
			}
			//
			// ProdPar Par_1Bit_Obj2_FallendeFlankeAus
			//
			[ParameterAttribute("47931034-D7BD-4947-80ED-AFB91E64DFEE", Conditional = true )]
			[Serializable]public class Par_1Bit_Obj2_FallendeFlankeAus : Parameter
			{
				private Par_1Bit_Obj2_FallendeFlankeAus ()
				{
				}
				public static bool CanCreate ()
				{
					// 72 is 0x48, the same number that Par_2_1Bit_Obj_Verhalten passes as its
					// sixth Initialize argument.
					if(ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 72) return true;
					return false;
				}
				//
				// Create-Method
				//
				public static Par_1Bit_Obj2_FallendeFlankeAus Create()
				{
					Par_1Bit_Obj2_FallendeFlankeAus o = new Par_1Bit_Obj2_FallendeFlankeAus();
					o.Initialize(                0x06, 			AddrAttribute.Absolute, 			1, 			0xf8, 			0x00, 			0x10, 			ParamType.Combobox, 			null, 			null, 			0, 			0, 			false,			new Guid("47931034-D7BD-4947-80ED-AFB91E64DFEE"));
					return o;
				}
			}
			//
			// ProdPar Par_1Bit_Obj2_FallendeFlankeEin
			//
			[ParameterAttribute("ED998A3C-51A5-4643-9F10-4D149BA5A824", Conditional = true )]
			[Serializable]public class Par_1Bit_Obj2_FallendeFlankeEin : Parameter
			{
				private Par_1Bit_Obj2_FallendeFlankeEin ()
				{
				}
				public static bool CanCreate ()
				{
					if(ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 8) return true;
					return false;
				}
				//
				// Create-Method
				//
				public static Par_1Bit_Obj2_FallendeFlankeEin Create()
				{
					Par_1Bit_Obj2_FallendeFlankeEin o = new Par_1Bit_Obj2_FallendeFlankeEin();
					o.Initialize(                0x06, 			AddrAttribute.Absolute, 			1, 			0xf8, 			0x00, 			0x30, 			ParamType.Combobox, 			null, 			null, 			0, 			0, 			false,			new Guid("ED998A3C-51A5-4643-9F10-4D149BA5A824"));
					return o;
				}
			}
		}

		//
		// ProdPar Par_1Byte_Obj_Verhalten
		//
		[ParameterAttribute("80640A4B-342E-44E9-A161-E16CD6F02858", Conditional = true )]
		[Serializable]public class Par_1Byte_Obj_Verhalten : Parameter
		{
			private Par_1Byte_Obj_Verhalten ()
			{
			}
			public static bool CanCreate ()
			{
				// Mirrors Par_2_1Byte_Obj_Verhalten with Par_NumberOfObjects 1 instead of 2. Both
				// pass identical Initialize arguments apart from value-list name and GUID, so for
				// Par_ObjectType 2 or 3 at most one of them is created.
				if(ParameterValueList.List["Par_ObjectType"] == 2 || ParameterValueList.List["Par_ObjectType"] == 3)
				{
					if(ParameterValueList.List["Par_NumberOfObjects"] == 1) return true;
				}
				return false;
			}
			//
			// Create-Method
			//
			public static Par_1Byte_Obj_Verhalten Create()
			{
				Par_1Byte_Obj_Verhalten o = new Par_1Byte_Obj_Verhalten();
				o.Initialize(                5, 			AddrAttribute.Absolute, 			1, 			0xf8, 			0x00, 			0x08, 			ParamType.Combobox, 			ResourceFactory.RManager.GetString("Text_Verhalten"), 			"Var_1Byte_Obj_Verhalten", 			10, 			0, 			true,			new Guid("80640A4B-342E-44E9-A161-E16CD6F02858"));
				return o;
			}
		}
		//
		// ProdPar Par_2_1Byte_Obj_Verhalten
		//
		[ParameterAttribute("04B1DB38-94C9-4690-8E3D-A2AC7A4509F0", Conditional = true )]
		[Serializable]public class Par_2_1Byte_Obj_Verhalten : Parameter
		{
			private Par_2_1Byte_Obj_Verhalten ()
			{
			}
			public static bool CanCreate ()
			{
				if(ParameterValueList.List["Par_ObjectType"] == 2 || ParameterValueList.List["Par_ObjectType"] == 3)
				{
					// Only this 1Byte Verhalten parameter holds nested parameters, and its value
					// is in ParametersUsedInConditions for that reason.
					if(ParameterValueList.List["Par_NumberOfObjects"] == 2) return true;
				}
				return false;
			}
			//
			// Create-Method
			//
			public static Par_2_1Byte_Obj_Verhalten Create()
			{
				Par_2_1Byte_Obj_Verhalten o = new Par_2_1Byte_Obj_Verhalten();
				o.Initialize(                5, 			AddrAttribute.Absolute, 			1, 			0xf8, 			0x00, 			0x08, 			ParamType.Combobox, 			ResourceFactory.RManager.GetString("Text_Verhalten"), 			"Var_2_1Byte_Obj_Verhalten", 			10, 			0, 			true,			new Guid("04B1DB38-94C9-4690-8E3D-A2AC7A4509F0"));
				return o;
			}
			//
			// ProdPar Par_1Byte_Obj2_FallendeVerhalten
			//
			[ParameterAttribute("080F5A5A-BCB8-4FE8-AC17-E4A83DFBDF35", Conditional = true )]
			[Serializable]public class Par_1Byte_Obj2_FallendeVerhalten : Parameter
			{
				private Par_1Byte_Obj2_FallendeVerhalten ()
				{
				}
				public static bool CanCreate ()
				{
					// The two nested parameters test 8 and 16, so at most one of them exists. Here
					// 8 equals 0x08, the sixth Initialize argument of Par_2_1Byte_Obj_Verhalten.
					if(ParameterValueList.List["Par_2_1Byte_Obj_Verhalten"] == 8) return true;
					return false;
				}
				//
				// Create-Method
				//
				public static Par_1Byte_Obj2_FallendeVerhalten Create()
				{
					Par_1Byte_Obj2_FallendeVerhalten o = new Par_1Byte_Obj2_FallendeVerhalten();
					o.Initialize(                0x06, 			AddrAttribute.Absolute, 			1, 			0xf8, 			0x00, 			0x30, 			ParamType.Combobox, 			null, 			null, 			0, 			0, 			false,			new Guid("080F5A5A-BCB8-4FE8-AC17-E4A83DFBDF35"));
					return o;
				}
			}
			//
			// ProdPar Par_1Byte_Obj2_SteigendeVerhalten
			//
			[ParameterAttribute("AF651977-6CE5-4DF6-B292-954F8733E0E4", Conditional = true )]
			[Serializable]public class Par_1Byte_Obj2_SteigendeVerhalten : Parameter
			{
				private Par_1Byte_Obj2_SteigendeVerhalten ()
				{
				}
				public static bool CanCreate ()
				{
					// Same Initialize arguments as Par_1Byte_Obj2_FallendeVerhalten except the
					// sixth (0x48 instead of 0x30) and the GUID.
					if(ParameterValueList.List["Par_2_1Byte_Obj_Verhalten"] == 16) return true;
					return false;
				}
				//
				// Create-Method
				//
				public static Par_1Byte_Obj2_SteigendeVerhalten Create()
				{
					Par_1Byte_Obj2_SteigendeVerhalten o = new Par_1Byte_Obj2_SteigendeVerhalten();
					o.Initialize(                0x06, 			AddrAttribute.Absolute, 			1, 			0xf8, 			0x00, 			0x48, 			ParamType.Combobox, 			null, 			null, 			0, 			0, 			false,			new Guid("AF651977-6CE5-4DF6-B292-954F8733E0E4"));
					return o;
				}
			}
		}

		//
		// ProdPar Par_ButtonType
		//
		[ParameterAttribute("82E2FCB2-4054-496C-8A01-116C3889A83C", Conditional = false)]
		[Serializable]public class Par_ButtonType : Parameter
		{
			private Par_ButtonType ()
			{
			}
			//
			// Create-Method
			//
			public static Par_ButtonType Create()
			{
				Par_ButtonType o = new Par_ButtonType();
				// Ungated. It has no resource text but does name a value list, "Var_ButtonType",
				// unlike the other unlabelled parameters.
				o.Initialize(                0x04, 			AddrAttribute.Absolute, 			1, 			0x07, 			0x00, 			0x04, 			ParamType.Combobox, 			null, 			"Var_ButtonType", 			0, 			0, 			false,			new Guid("82E2FCB2-4054-496C-8A01-116C3889A83C"));
				return o;
			}
		}
		//
		// ProdPar Par_ButtonBitmap
		//
		[ParameterAttribute("DD211980-7BCB-45D9-870E-B0EAC35729AB", Conditional = false)]
		[Serializable]public class Par_ButtonBitmap : Parameter
		{
			private Par_ButtonBitmap ()
			{
			}
			//
			// Create-Method
			//
			public static Par_ButtonBitmap Create()
			{
				Par_ButtonBitmap o = new Par_ButtonBitmap();
				// The only parameter in this file that uses ParamType.SymbolCombobox instead of
				// ParamType.Combobox.
				o.Initialize(                0x7e, 			AddrAttribute.Absolute, 			1, 			0xff, 			0x00, 			0x3b, 			ParamType.SymbolCombobox, 			null, 			"Var_SymbolMedia", 			0, 			0, 			false,			new Guid("DD211980-7BCB-45D9-870E-B0EAC35729AB"));
				return o;
			}
		}
		//
		// ProdPar Par_1Byte_Type_Procent
		//
		[ParameterAttribute("5E847EAA-DE79-4543-B26F-7E0B8607FD35", Conditional = true )]
		[Serializable]public class Par_1Byte_Type_Procent : Parameter
		{
			private Par_1Byte_Type_Procent ()
			{
			}
			public static bool CanCreate ()
			{
				// Excludes Par_1Byte_Type_255, which tests for 2. The two differ in Initialize
				// only in the sixth argument (0 here, 4 there) and the GUID.
				if(ParameterValueList.List["Par_ObjectType"] == 3) return true;
				return false;
			}
			//
			// Create-Method
			//
			public static Par_1Byte_Type_Procent Create()
			{
				Par_1Byte_Type_Procent o = new Par_1Byte_Type_Procent();
				o.Initialize(                6, 			AddrAttribute.Absolute, 			1, 			4, 			2, 			0, 			ParamType.Combobox, 			null, 			null, 			0, 			0, 			false,			new Guid("5E847EAA-DE79-4543-B26F-7E0B8607FD35"));
				return o;
			}
		}
		//
		// ProdPar Par_1Byte_Type_255
		//
		[ParameterAttribute("37575FF9-4868-427A-8B12-ACC84B197F25", Conditional = true )]
		[Serializable]public class Par_1Byte_Type_255 : Parameter
		{
			private Par_1Byte_Type_255 ()
			{
			}
			public static bool CanCreate ()
			{
				// With Par_ObjectType 1 neither Type parameter is created. With 2 this one is
				// added together with Par_Wert1_0_255 and, for two objects, Par_Wert2_0_255.
				if(ParameterValueList.List["Par_ObjectType"] == 2) return true;
				return false;
			}
			//
			// Create-Method
			//
			public static Par_1Byte_Type_255 Create()
			{
				Par_1Byte_Type_255 o = new Par_1Byte_Type_255();
				o.Initialize(                6, 			AddrAttribute.Absolute, 			1, 			4, 			2, 			4, 			ParamType.Combobox, 			null, 			null, 			0, 			0, 			false,			new Guid("37575FF9-4868-427A-8B12-ACC84B197F25"));
				return o;
			}
		}
		#endregion
	}
#pragma warning restore 1591
} // End of namespace
