namespace MELMENEX.pp.PDBEnums {
	/// <summary>
	/// Every name the parts use says one of the two directions: the ascending names are ASC, the
	/// descending ones DESC. Default and Lokal (the calls that sort by display order) are ASC.
	/// </summary>
	public enum SortOrder {
		ASC, DESC,
		Ascending = ASC, eASCENDING = ASC, Default = ASC, Lokal = ASC,
		Descending = DESC, eDESCENDING = DESC
	}

	/// <summary>
	/// Short-backed values 0, 1 and 2. They are distinct codes, not flags.
	/// Absolute is an address in device memory, Offset one relative to the channel's parameter
	/// block (the image compiler calls it Relative), Virtual no place in device memory (Persistence calls
	/// it No and leaves such parameters out of the image). The generated classes cast 1 and 2;
	/// each other name they use takes the member cast for the same parameter in a sibling class
	/// (Virtual for the object-count choices and the scene texts, Offset for all others), unless
	/// it is Relative, Par_Absolute or says no address (None, NA, NoAddress, VirtualAddr).
	/// AbsoluteStart and RelativeToStartOfPreviousParameter follow their siblings.
	/// </summary>
	public enum AddrAttribute : short {
		Absolute = 0x00,
		Offset = 0x01,
		Virtual = 0x02,
		Relative = Offset, Par_Absolute = Absolute,
		No = Virtual, None = Virtual, NONE = Virtual, none = Virtual, NA = Virtual, NoAddress = Virtual,
		VirtualAddr = Virtual, Addr2Byte = Virtual, Display = Virtual, Global = Virtual, Automatic = Virtual,
		Word = Virtual, WordAddr = Virtual, Channel = Virtual, Cfg = Virtual, Parameter = Virtual,
		ParamAccess = Virtual, RelativeToStartOfPreviousParameter = Virtual, ADDR_AUTOSCHREIBZUGRIFF = Virtual,
		AddrAttr1000100010010010 = Virtual, AppInfoAddr = Virtual, AppMemory = Virtual, CPT_70_1 = Virtual,
		Config = Virtual, Continuous = Virtual, Datum_Zeiger = Virtual, EEprom14 = Virtual, IMPORTED = Virtual,
		LOCAL = Virtual, NPA = Virtual, OverlappingAreaElement = Virtual, S_RETURN = Virtual,
		StyPosAddress = Virtual, VALUE_APP = Virtual,
		AbsoluteStart = Offset, Eis5 = Offset, Var = Offset, Both = Offset, Bit = Offset, Byte = Offset,
		App = Offset, MEMORY = Offset, Para = Offset, Obj = Offset, BuildType = Offset, Update = Offset,
		ExplicitInfo = Offset, NonVolatileForDevice = Offset, BitAddr = Offset, Addr1Byte = Offset,
		RAM = Offset, AddrSPPP = Offset, GroupID = Offset, Direct = Offset, GroupAddress = Offset,
		Matrix_RCD_ID = Offset, Address = Offset, _8 = Offset, UserUnique = Offset, AUTOMATIC = Offset,
		N = Offset, SERIAL = Offset, Discret = Offset, Addr_5_2_1 = Offset, HazA = Offset, Off = Offset,
		IF1_KOUT = Offset, Par_Channel = Offset, AddrAttr10010 = Offset, S_DELIVERY = Offset,
		WriteNeed = Offset, Object = Offset, Index_3_Digits = Offset, IO = Offset, Indirect = Offset,
		AddrESF = Offset, table = Offset, VALUE_EEPROM = Offset, Normal = Offset, Local_Addressable = Offset,
		ProductMemory = Offset, DynamicElement = Offset, IndexedPar = Offset, AS_FLASH = Offset,
		AdditionalInformationAddr = Offset, Cyteza = Offset, ADDR_MANUELLESCHREIBZUGRIFF = Offset,
		DDP = Offset, Solid = Offset, DMX512 = Offset, Numerisch = Offset, A = Offset,
		Addr_NonVolatile = Offset, OneByte = Offset, EEprom = Offset, Dali2SingleObjectCommand = Offset,
		ObjAddress = Offset, KeyindependentAddressing = Offset, GroupS = Offset, Konventionell = Offset,
		AddrAttrConfig = Offset, AkDyn = Offset, View = Offset, IsParameter = Offset, ALG_BA = Offset,
		Long = Offset, Readonly = Offset, NONVOLATILE = Offset, NVM_ADDR = Offset, ADDRESSED = Offset,
		RegisterAddr = Offset, Holding = Offset, LinearMemory = Offset
	}

	/// <summary>
	/// The address attributes the dimmer slider (App_CtrlSDimmerSlider) passes: both are Offset.
	/// </summary>
	public static class db_sa {
		public const AddrAttribute sa_04 = AddrAttribute.Offset, sa_05 = AddrAttribute.Offset;
	}

	public enum IconID {
		GlobalDeviceIcon,
		Repeater,
		Controller,
		Domain,
		LCD_Device,
		RoomPanel,
		DataInterface
	}

	/// <summary>
	/// Single-bit values that can be combined. 0x40 is not assigned.
	/// The applications of the product database are buttons on a panel: every AppType name they
	/// pass is BUTTON (0x20, the value one of them notes beside its name).
	/// </summary>
	public enum AppType {
		NONE = 0x00,
		SINGLE = 0x01,
		DOUBLE = 0x02,
		HIDDEN = 0x04,
		DALDEFENScene = 0x08,
		DALDEFENTimeSwitch = 0x10,
		BUTTON = 0x20,
		Button5 = 0x0080,
		Button10 = 0x100,
		Symbol8 = 0x200,
		CD = 0x400,
		DVD = 0x800,
		TV = 0x1000,
		Tuner	= 0x2000,
		Video = 0x4000,
		PauseTaster = BUTTON, FUNCTION = BUTTON, APP_TYPE_PARA = BUTTON, Input = BUTTON, IPhysical = BUTTON,
		CYTEZA = BUTTON, ValueSender = BUTTON, Button = BUTTON, AppTypeStd = BUTTON, Taster = BUTTON,
		BusControlUnitSpecialApp = BUTTON, StdTouchSensor = BUTTON, ApplicatonModuleExtended5 = BUTTON,
		StandardApp = BUTTON, GMRecTC4 = BUTTON, Control = BUTTON, ApplDefined = BUTTON
	}

	/// <summary>
	/// The image compiler's IN_INTERNAL_RAM, IN_AUTILITY_CELL and IN_APPLICATION_ROM are the three
	/// members in order. A generated name that says non-volatile memory (EEPROM, nvRam,
	/// Application) is OBJ_EEProm; all others take OBJ_UpperRam, which the generated code casts (1)
	/// for the same objects.
	/// </summary>
	public enum ObjectMemoryLocation : byte {
		OBJ_LowerRam,
		OBJ_UpperRam,
		OBJ_EEProm,
		IN_INTERNAL_RAM = OBJ_LowerRam, IN_AUTILITY_CELL = OBJ_UpperRam, IN_APPLICATION_ROM = OBJ_EEProm,
		EEPROM = OBJ_EEProm, _Eeprom = OBJ_EEProm, nvRam = OBJ_EEProm, Application = OBJ_EEProm,
		RAM = OBJ_UpperRam, Ram = OBJ_UpperRam, ramflags = OBJ_UpperRam, ByBoth = OBJ_UpperRam,
		Image = OBJ_UpperRam, CreateReadableAndWritableWithDefault = OBJ_UpperRam, Off = OBJ_UpperRam,
		StandardAndInterface = OBJ_UpperRam, MemoryWithInfo = OBJ_UpperRam, DontCare = OBJ_UpperRam
	}

	/// <summary>
	/// Members up to V_ChannelEnum keep their values; they are the kinds the generated classes cast
	/// (8 = V_ENUM for values, 20 = V_BITMAP for symbols, 25 = V_ColString for scene texts).
	/// The image compiler (ProductData CreateImageContext) writes a parameter only when its Type is an
	/// Access_* member, so each kind it must write shares its value with one access: V_ENUM,
	/// V_SIGNED, V_UNSIGNED, V_BITMAP and V_UserBitmap the integer accesses (all written alike:
	/// Size bytes, one byte under its Mask), V_STRING (= String) Access_BCU_String, V_FLOAT
	/// (= Float) Access_BCU_Float, V_USERTIMER and V_SYSTEMTIMER the two timer accesses. Persistence
	/// hands the image a string only for String, Date and BCD12, so these are the three string
	/// accesses; Text, PDS, Action and the references are not written. Other accesses and names
	/// follow from 27. A generated name that says how its value is held (byte, word, signed, bit,
	/// string, array, bitmap, ...) takes that member; one that says nothing takes what the generated
	/// code casts for the same parameter, or the kind of its value where nothing is cast.
	/// </summary>
	public enum ParamType : int {
		CHANNEL,
		OBJECT,
		SYSTEMTIMER,
		USERTIMER,
		UPPERRAM,
		LOWERRAM,
		V_LINE ,
		V_PAGE ,
		V_ENUM ,
		V_SIGNED ,
		V_UNSIGNED,
		V_STRING,
		V_USERTIMER ,
		V_SYSTEMTIMER ,
		V_FREETIMER ,
		V_MATRIX ,
		V_COL ,
		V_TIME ,
		V_FLOAT ,
		/// <summary>
		/// Pinned at 20 after V_FLOAT (18), so 19 has no name and the following members continue
		/// from 22.
		/// </summary>
		V_BITMAP = 20,
		V_UserBitmap = 21,
		V_PinCode,
		V_AppType,
		V_ChannelName,
		V_ColString,
		V_ChannelEnum,
		Access_BCU_Byte = V_ENUM, Access_Abs_Word = V_SIGNED, Access_BCU_Word = V_UNSIGNED,
		Access_Abs_Byte = V_BITMAP, Access_BCU_VarBit = V_UserBitmap, Access_BCU_String = V_STRING,
		Access_BCU_Float = V_FLOAT, Access_BCU_UserTimerDelayTime = V_USERTIMER,
		Access_BCU_Bit = V_SYSTEMTIMER, Access_Abs_Bit = 27, Access_BitSet, Access_Abs_ASCII,
		Access_BCU_C_String, Access_BCU_Array_UWord, Access_BCU_Array_Word, Access_BCU_Array_ArrayOfByte,
		Access_BCU_Array_Float, Text, PDS, Action, LRef, PhAddrRef,
		String = V_STRING, Float = V_FLOAT, Date = Access_Abs_ASCII, BCD12 = Access_BCU_C_String,
		APP_TYPE = V_AppType, INT = V_SIGNED, UINT = V_UNSIGNED, TIMER = V_USERTIMER,
		SWTIMER = V_SYSTEMTIMER, SWTIMER_ROLLWIDTH = V_FREETIMER, Line = V_LINE, Matrix = V_MATRIX,
		TYPE_8 = V_ENUM, Enum = V_ENUM, EnumValue = V_ENUM, PT_enum = V_ENUM, ReferenceToEnumeration = V_ENUM,
		COMenumParameter = V_ENUM, Combobox = V_ENUM, COMBO = V_ENUM, LIST = V_ENUM, ListParameter = V_ENUM,
		ParamTypeList = V_ENUM, OPTION = V_ENUM, ActorSettings = V_ENUM, Var_ActorSettings = V_ENUM,
		LS_ACTOR_SETTINGS = V_ENUM, Combinational = V_ENUM, ugz0 = V_ENUM, Normal = V_ENUM,
		ExternParam = V_ENUM, DaldefenAddr = V_ENUM, RAM = V_ENUM, Variable = V_ENUM, Variation = V_ENUM,
		LightScene = V_ENUM, VALUE = V_ENUM, PlainValue = V_ENUM, Actor = V_ENUM, ALL = V_ENUM,
		PT_EDIT = V_ENUM, TEE = V_ENUM, par = V_ENUM, ptParameter = V_ENUM, NO_PPS = V_ENUM,
		ProfibusAddress = V_ENUM, Peripheral = V_ENUM, Application = V_ENUM, Undefined = V_ENUM,
		TPASchie = V_ENUM, Flash = V_ENUM, ExternVar = V_ENUM, Control = V_ENUM, Var = V_ENUM,
		MatrixCell = V_ENUM, FIX = V_ENUM, NoDataType = V_ENUM,
		UINT8 = Access_BCU_Byte, BYTE = Access_BCU_Byte, Byte = Access_BCU_Byte, UnsignedChar = Access_BCU_Byte,
		Data_UInt8 = Access_BCU_Byte, UInt8 = Access_BCU_Byte, UnsignedByte = Access_BCU_Byte,
		R_uint8_Value_Lamps = Access_BCU_Byte, byte_Int = Access_BCU_Byte, XByte = Access_BCU_Byte,
		XXByte = Access_BCU_Byte, DOUBLEBYTE = Access_BCU_Word, Uint16 = Access_BCU_Word,
		PT_ACTORSETTING_2BYTE = Access_BCU_Word, Var_VarOrVals_2Byte = Access_BCU_Word,
		UnsignedInt = V_UNSIGNED, _UINT = V_UNSIGNED, UInt32Type = V_UNSIGNED, UnsignedInt32Parameter = V_UNSIGNED,
		UInt32TextBox = V_UNSIGNED, NUMBER = V_UNSIGNED, NUMERIC = V_UNSIGNED, Number32 = V_UNSIGNED,
		Signed = V_SIGNED, INTEGER = V_SIGNED, Int32TextBox = V_SIGNED, Short = V_SIGNED,
		Boolean = Access_Abs_Bit, Switch = Access_Abs_Bit, ONOFF = Access_Abs_Bit, BitField8 = Access_Abs_Bit,
		TabMatrixBinary = Access_Abs_Bit, Array = Access_BCU_Array_ArrayOfByte,
		HexByteArray = Access_BCU_Array_ArrayOfByte, dpst_FloatValue = Float,
		BitmapParameter = V_BITMAP, Bitmap = V_BITMAP, BitMap12Bits = V_BITMAP, Symbol = V_BITMAP,
		SYMBOL = V_BITMAP, SymbolCombobox = V_BITMAP, Picture = V_BITMAP, ReferenceToBitmap = V_BITMAP,
		DaldefenBitmap = V_BITMAP, Bild_COMBO = V_BITMAP, ObjectReference = V_BITMAP, SEGMENT = V_BITMAP,
		ugz3 = V_BITMAP, UserBitmap = V_UserBitmap, BitmapUserDownloadParameter = V_UserBitmap,
		UserSymbol = V_UserBitmap, UnsignedIntUser = V_UserBitmap, ugz21 = V_UserBitmap,
		STRING = String, PString = String, UCharTextBox = String, FixedString = String, ugz4 = String,
		CharArrayType = String, CHAR_ARRAY = String, var_String = String, _STRING_16 = String,
		Data_ASCII = String, TextBox = String, TabString = String, String20 = String, UTF8_STRING = String,
		DL_String = String, DL_ParString = String, Std = V_ColString, Info = V_ColString
	}

	/// <summary>
	/// Flags. Every repeater name is REPEATER, every coupler or router COUPLER, a link coupler or
	/// repeater both; the room controller RcFocus is CONTROLLER. BusPower takes the free bit 0x80.
	/// BCU_DALDEFEN (a device without an image of its own, DeviceImage skips it) has no bit left:
	/// no product type is one, the controller (CONTROLLER) has its image built.
	/// </summary>
	public enum ProductType : byte {
		SENSOR = 0x01,
		AKTOR = 0x02,
		KOMBI = 0x04,
		REPEATER = 0x08,
		CONTROLLER = 0x10,
		COUPLER = 0x20,
		BUTTON = 0x40,
		BusPower = 0x80,
		Device_Repeater = REPEATER, PT_Repeater = REPEATER, Device_Coupler = COUPLER, LineCoupler = COUPLER,
		Router = COUPLER, IPRouter = COUPLER, LinkCouplerOrRepeater = COUPLER | REPEATER, RcFocus = CONTROLLER,
		BCU_DALDEFEN = 0
	}

	/// <summary>
	/// SQL_NO_ERRORS is OK, FOUND_DEFECTDATA is FoundDefectDevices.
	/// </summary>
	public enum ReturnValues : int {
		OK,
		ActionsRemoved,
		FoundDefectDevices,
		SQL_NO_ERRORS = OK, FOUND_DEFECTDATA = FoundDefectDevices
	}

	/// <summary>
	/// A flat copy (the record alone) is Flat, a recursive copy (with its subordinate objects) Low.
	/// </summary>
	public enum Options : int {
		Flat = 1,
		Low = 2,
		FlatCopyForActualization = Flat, RecursiveCopyForActualization = Low
	}

	/// <summary>
	/// The generated applications cast 0 (OK); a name that says discontinued is OUTOFORDER, one that
	/// says planned or pre-series TEST, every other OK.
	/// </summary>
	public enum Status : int {
		OK = 0,
		OLD = 1,
		OUTOFORDER = 2,
		TEST = 3,
		Released = OK, RELEASED = OK, _RELEASE_ = OK, Production = OK, available = OK, Live = OK,
		Completed = OK, Standard = OK, NEW = OK, Discontinued = OUTOFORDER, deactivated = OUTOFORDER,
		_Planned = TEST, PreSerial = TEST
	}
	
	/// <summary>
	/// Says what a copy does with the original's assignments: keeps them (complete, Position: the
	/// same actions), shifts them (associations, GroupAddressAndPosition: a new group address) or
	/// goes without them (none, GroupAddress: the associations are dropped).
	/// </summary>
	public enum AssignmetOption : int {
		ShiftAssignments = 0, KeepAssignments = 1, WithOutAssignments = 2,
		complete = KeepAssignments, Position = KeepAssignments, associations = ShiftAssignments,
		GroupAddressAndPosition = ShiftAssignments, none = WithOutAssignments, GroupAddress = WithOutAssignments
	}

	/// <summary>
	/// The numbers run Standard 1 through Panel 5, then daldefenLichtszenen 15 and DataInterface 6. Keep
	/// the explicit values when adding members.
	/// </summary>
	public enum DialogID { Standard = 1, Repeater, Controller, Display, Panel, daldefenLichtszenen = 15, DataInterface = 6 }

	/// <summary>
	/// The copying drops (DragCopy, CopyAction) are Copy, the moving ones (DragMove, DragAction)
	/// Move; Copy, Move and the other drops are new members from 4.
	/// </summary>
	public enum DropAction { Association = 1, Insert, Assign,
		Copy, Move, MoveAssociation, DeleteAndDrop, ShowConflicts, DropData,
		DragCopy = Copy, CopyAction = Copy, DragMove = Move, DragAction = Move
	}

}
