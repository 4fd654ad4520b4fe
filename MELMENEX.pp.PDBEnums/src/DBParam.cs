namespace MELMENEX.pp.PDBEnums {
	/// <summary>
	/// The manufacturer (style-dependent) symbols are ManufacturerBitmap, the super-global parameter
	/// SuperGlobalSymbolOffset, a symbol that follows it UsesSuperGlobalParameter. Names that only
	/// mark an editor (DUMMY, hidden, combo boxes) are None; GROUP_OR_DGROUP is new.
	/// </summary>
	public enum ParameterSubType {
		None,
		SuperGlobalSymbolOffset,
		ManufacturerBitmap,
		UsesSuperGlobalParameter,
		GROUP_OR_DGROUP,
		Manufacturer = ManufacturerBitmap, MANUFACTURER_SYMBOL = ManufacturerBitmap, Picture = ManufacturerBitmap,
		Stueck = ManufacturerBitmap, SUPER_GLOBAL = SuperGlobalSymbolOffset, GLOBAL_SYMBOL = UsesSuperGlobalParameter,
		DUMMY = None, Versteckt = None, Bitcombo = None, ComboBox = None, DropDown = None, VarChooser = None
	}

	/// <summary>
	/// Members are numbered by position from 0, so inserting or reordering one changes every later
	/// stored value.
	/// ProdObject.GetPDSize names them Type0 to Type30 by position. Every other name is the member of
	/// the size and meaning it says (a name that says neither takes what the generated code casts for
	/// the same object: 1 for switching, 12 for values); names no member means (the service, datapoint
	/// and status types, and the action types with no EIS twin) are new members from 31, which
	/// product objects never carry.
	/// </summary>
	public enum ObjectType {
		NoSymbol,
		EIS1_switch,
		EIS2_dimming_control,
		EIS7_drive_move,
		EIS7_drive_step,
		EIS8_priority_control,
		EIS3_time,
		EIS4_date,
		EIS5_value_temp,
		EIS5_value_temd,
		EIS5_value_temg,
		EIS6_scaling_lux,
		EIS6_scaling_val,
		EIS6_scaling_wet,
		EIS6_scaling_wdr,
		EIS6_scaling_kelvin,
		EIS14_counter_signed,
		EIS14_counter_unsigned,
		EIS10_counter_signed,
		EIS10_counter_unsigned,
		EIS5_value_float,
		EIS5_value_lux,
		EIS5_value_speed_km,
		EIS5_value_speed_ms,
		NoSymbol_1Octet,
		NoSymbol_2Octets,
		NoSymbol_3Octets,
		NoSymbol_4Octets,
		EIS14,
		EIS9_float_value,
		NoSymbol_14Octets,
		Type0 = NoSymbol, Type1, Type2, Type3, Type4, Type5, Type6, Type7, Type8, Type9, Type10, Type11, Type12, Type13,
		Type14, Type15, Type16, Type17, Type18, Type19, Type20, Type21, Type22, Type23, Type24, Type25, Type26,
		Type27, Type28, Type29, Type30,
		WindowDoor, Disable, Message, _2BitAlarm, FancoilMode, _1ByteEnum, _1ByteSigned, _1ByteHex,
		_4ByteAccess, _14ByteLocalString, _4ByteColour, CharacterSet, _3BitControl, _8BitControl,
		CT_SERVICE, CT_SERVICE_1, CT_SERVICE_2, CT_SERVICE_3, CT_SERVICE_4, T_Datapoint, T_UnsignedByte,
		T_SignedByte, T_DatapointMultistate, T_ByteArray, RwwStatus, UIntegerVariableValueStat,
		SIntegerVariableValueStat, HourVariableValueStat, DateVariableValueStat, TextStat,
		None = NoSymbol, OnOff = EIS1_switch, DimmenCommand = EIS2_dimming_control, Shutter = EIS7_drive_move,
		_2BitController = EIS8_priority_control, _3ByteTime = EIS3_time, _3ByteDate = EIS4_date,
		TemperatureValue = EIS5_value_temp, DimmenValue = EIS6_scaling_val, _1ByteValue = NoSymbol_1Octet,
		_2ByteValue = NoSymbol_2Octets, _4ByteValue = NoSymbol_4Octets, _14ByteString = NoSymbol_14Octets,
		_2ByteFloat = EIS5_value_float, _4ByteFloat = EIS9_float_value, _2ByteSigned = EIS10_counter_signed,
		_4ByteSigned = EIS14_counter_signed,
		DPT_Switch = EIS1_switch, Switch = EIS1_switch, Switching = EIS1_switch, OneBit = EIS1_switch,
		BOOLEAN = EIS1_switch, OBJECT_TYPE_BOOL = EIS1_switch, Bit_1 = EIS1_switch, CTRL_1Bit = EIS1_switch,
		Status1Bit = EIS1_switch, Bool1 = EIS1_switch, BinaryInformation = EIS1_switch, T_switch = EIS1_switch,
		ObjectType_1Bit = EIS1_switch, _1BIT_UNSIGNED_ = EIS1_switch, SwitchingMessage = EIS1_switch,
		Char = NoSymbol_1Octet, Byte_1 = NoSymbol_1Octet, CTRL_1Byte = NoSymbol_1Octet, DPT_Byte = NoSymbol_1Octet,
		OneByteUnsig = NoSymbol_1Octet, UNSIGNED_VALUE_1_BYTE = NoSymbol_1Octet, Unsigned1Byte = NoSymbol_1Octet,
		Value1Byte = NoSymbol_1Octet, _8BIT_UNSIGNED_ = NoSymbol_1Octet, EightBit = NoSymbol_1Octet,
		Count8 = NoSymbol_1Octet, T_counter_pulses_unsigned = NoSymbol_1Octet,
		Percentage = EIS6_scaling_val, DPT_ScaleValue = EIS6_scaling_val, DimmingMasterDataTypes = EIS6_scaling_val,
		Value1_OpenLoopController = EIS6_scaling_val, ValueStatus = EIS6_scaling_val,
		OBJECT_TYPE_FLOAT = EIS5_value_float, ObjectType_14 = EIS6_scaling_wdr, Dimming = EIS2_dimming_control,
		u2Byte = NoSymbol_2Octets, s2Byte = EIS10_counter_signed
	}

	/// <summary>
	/// NONE (no step) is the actual value.
	/// </summary>
	public enum TimeStep {
		PREVIOUS,
		ACTUAL,
		NEXT,
		NONE = ACTUAL
	}
}
