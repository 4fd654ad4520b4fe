namespace MELMENEX.pp.PDBEnums {
	public enum SortOrder {
		ASC, DESC
	}

	/// <summary>
	/// Short-backed values 0, 1 and 2. They are distinct codes, not flags.
	/// </summary>
	public enum AddrAttribute : short {
		Absolute = 0x00,
		Offset = 0x01,
		Virtual = 0x02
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
		Video = 0x4000

	}

	public enum ObjectMemoryLocation : byte {
		OBJ_LowerRam,
		OBJ_UpperRam,
		OBJ_EEProm
	}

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
		V_ChannelEnum
	}

	public enum ProductType : byte {
		SENSOR = 0x01,
		AKTOR = 0x02,
		KOMBI = 0x04,
		REPEATER = 0x08,
		CONTROLLER = 0x10,
		COUPLER = 0x20,
		BUTTON = 0x40
	}

	public enum ReturnValues : int {
		OK,
		ActionsRemoved,
		FoundDefectDevices
	}

	public enum Options : int {
		Flat = 1,
		Low = 2
	}

	public enum Status : int {
		OK = 0,
		OLD = 1,
		OUTOFORDER = 2,
		TEST = 3
	}
	
	public enum AssignmetOption : int {
		ShiftAssignments = 0, KeepAssignments = 1, WithOutAssignments = 2
	}

	/// <summary>
	/// The numbers run Standard 1 through Panel 5, then daldefenLichtszenen 15 and DataInterface 6. Keep
	/// the explicit values when adding members.
	/// </summary>
	public enum DialogID { Standard = 1, Repeater, Controller, Display, Panel, daldefenLichtszenen = 15, DataInterface = 6 }

	public enum DropAction { Association = 1, Insert, Assign }

}
