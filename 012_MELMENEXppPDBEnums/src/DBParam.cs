namespace MELMENEX.pp.PDBEnums {
	public enum ParameterSubType {
		None,
		SuperGlobalSymbolOffset,
		ManufacturerBitmap,
		UsesSuperGlobalParameter
	}

	/// <summary>
	/// Members are numbered by position from 0, so inserting or reordering one changes every later
	/// stored value.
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
		NoSymbol_14Octets
	}

	public enum TimeStep {
		PREVIOUS,
		ACTUAL,
		NEXT
	}
}
