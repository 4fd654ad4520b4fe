/*
 * Pins names and numbers of the PDBEnums members so that aliases stay equal and casts from
 * integers land on the named member the other parts expect. Each fact covers one group: parameter
 * types, address attributes, object types with memory locations, object size names, and assorted
 * other enums. Assert.Equal on two enum values compares their underlying numbers, so two names
 * pass whenever they share one value.
 */
using MELMENEX.pp.PDBEnums;
using Xunit;

// The names the parts use keep the values the image compiler, Persistence, BLogic and ImExport
// compare, cast and store.
public class EnumMappingTests
{
	[Fact]
	public void GeneratedParameterTypesShareTheAccessTheImageWrites()
	{
		// The generated classes cast 8, 20 and 25; the image writes only Access_* types.
		Assert.Equal(ParamType.Access_BCU_Byte, (ParamType)8);
		Assert.Equal(ParamType.Access_Abs_Byte, (ParamType)20);
		Assert.Equal(ParamType.V_ColString, (ParamType)25);
		// Each pair from here on is two names for one number; renumbering either name makes the
		// pair unequal and fails the test.
		Assert.Equal(ParamType.Access_BCU_Byte, ParamType.UINT8);
		Assert.Equal(ParamType.Access_BCU_Word, ParamType.DOUBLEBYTE);
		Assert.Equal(ParamType.Access_Abs_Word, ParamType.Signed);
		Assert.Equal(ParamType.Access_BCU_VarBit, ParamType.UserBitmap);
		// Persistence hands the image a string for String, Date and BCD12 and a float for Float.
		Assert.Equal(ParamType.Access_BCU_String, ParamType.UTF8_STRING);
		Assert.Equal(ParamType.Access_Abs_ASCII, ParamType.Date);
		Assert.Equal(ParamType.Access_BCU_C_String, ParamType.BCD12);
		Assert.Equal(ParamType.Access_BCU_Float, ParamType.Float);
		Assert.Equal(ParamType.Access_BCU_UserTimerDelayTime, ParamType.V_USERTIMER);
		Assert.Equal(20, (int)ParamType.V_BITMAP);
		// Access_Abs_Bit is pinned by number, 27, rather than against another name.
		Assert.Equal(27, (int)ParamType.Access_Abs_Bit);
	}

	[Fact]
	public void GeneratedAddressKindsAreAbsoluteRelativeOrNoneAsCast()
	{
		// Value 1 is Relative, with Addr1Byte and AbsoluteStart as further names for it; value 2
		// is No, with Addr2Byte and StyPosAddress.
		Assert.Equal(AddrAttribute.Relative, (AddrAttribute)1);
		Assert.Equal(AddrAttribute.Relative, AddrAttribute.Addr1Byte);
		Assert.Equal(AddrAttribute.Relative, AddrAttribute.AbsoluteStart);
		Assert.Equal(AddrAttribute.No, (AddrAttribute)2);
		Assert.Equal(AddrAttribute.No, AddrAttribute.Addr2Byte);
		Assert.Equal(AddrAttribute.No, AddrAttribute.StyPosAddress);
		Assert.Equal(AddrAttribute.Absolute, AddrAttribute.Par_Absolute);
	}

	[Fact]
	public void ObjectTypesKeepTheirPositionsAndImExportCodes()
	{
		// Enum.Parse throws ArgumentException for a name that does not exist, so a missing Type0
		// to Type30 fails the test as surely as a wrong position does.
		for (int i = 0; i <= 30; i++)
			Assert.Equal((ObjectType)i, System.Enum.Parse(typeof(ObjectType), "Type" + i));
		// ImExport: UINT1 1, UINT4 2, UINT2 5, UINT8 24, UINT16 25, BYTE3 26, BYTE4 27, BYTE14 30.
		Assert.Equal(ObjectType.OnOff, (ObjectType)1);
		Assert.Equal(ObjectType.Dimming, (ObjectType)2);
		Assert.Equal(ObjectType._2BitController, (ObjectType)5);
		Assert.Equal(ObjectType.DPT_Byte, (ObjectType)24);
		Assert.Equal(ObjectType.u2Byte, (ObjectType)25);
		Assert.Equal(ObjectType._14ByteString, (ObjectType)30);
		Assert.Equal(ObjectType.DimmenValue, (ObjectType)12);
		// WindowDoor and TextStat lie above 30, outside the Type0 to Type30 range checked above.
		Assert.True((int)ObjectType.WindowDoor > 30 && (int)ObjectType.TextStat > 30);
		Assert.Equal(ObjectMemoryLocation.OBJ_UpperRam, (ObjectMemoryLocation)1);
		Assert.Equal(ObjectMemoryLocation.IN_AUTILITY_CELL, ObjectMemoryLocation.RAM);
		Assert.Equal(ObjectMemoryLocation.IN_APPLICATION_ROM, ObjectMemoryLocation.EEPROM);
	}

	[Fact]
	public void ObjectSizesNameThemselvesAsImExportMatchesThem()
	{
		// ImExport compares these names, upper-cased, with its size types UINT1 ... BYTE14.
		Assert.Equal("UINT1", ObjectSize.UINT1.ToString());
		Assert.Equal("UINT2", ObjectSize.UINT2.ToString());
		Assert.Equal("UINT4", ObjectSize.UINT4.ToString());
		Assert.Equal("UINT8", ObjectSize.UINT8.ToString());
		Assert.Equal("UINT16", ObjectSize.UINT16.ToString());
		Assert.Equal("Byte3", ObjectSize.Byte3.ToString());
		Assert.Equal("Byte4", ObjectSize.Byte4.ToString());
		Assert.Equal("Byte14", ObjectSize.Byte14.ToString());
		// UINT16 has the underlying value 8, not the 16 in its name, so code that casts the size
		// to a number gets 8.
		Assert.Equal(8u, (uint)ObjectSize.UINT16);
	}

	[Fact]
	public void OtherNamesKeepTheValuesTheCodeComparesAndStores()
	{
		Assert.Equal(SortOrder.ASC, SortOrder.Ascending);
		// Default equals ASC, so a sort given Default sorts ascending.
		Assert.Equal(SortOrder.ASC, SortOrder.Default);
		Assert.Equal(SortOrder.DESC, SortOrder.eDESCENDING);
		Assert.Equal(BCUType.BCU1, BCUType.BCU_1);
		Assert.Equal(BCUType.BIMM112, BCUType.MEDIACOUPLER);
		Assert.Equal(ProductType.REPEATER, ProductType.Device_Repeater);
		// COUPLER only has to share at least one bit with LinkCouplerOrRepeater, because the check
		// is a bitwise AND against zero.
		Assert.True((ProductType.LinkCouplerOrRepeater & ProductType.COUPLER) != 0);
		Assert.Equal(0x80, (int)ProductType.BusPower);
		// A new project stores this setting under the name Setting gives code 1.
		Assert.Equal("DBVersionTemplate", SettingType.DBVersionCreated.ToString());
		Assert.Equal(ReturnValues.FoundDefectDevices, ReturnValues.FOUND_DEFECTDATA);
		Assert.Equal(TimeStep.ACTUAL, TimeStep.NONE);
		Assert.Equal(AppType.BUTTON, AppType.Taster);
		Assert.Equal(Status.OK, Status.Released);
		Assert.Equal(ParameterSubType.ManufacturerBitmap, ParameterSubType.MANUFACTURER_SYMBOL);
		Assert.Equal(Options.Low, Options.RecursiveCopyForActualization);
		Assert.Equal(AssignmetOption.KeepAssignments, AssignmetOption.complete);
		Assert.Equal(DropAction.Copy, DropAction.DragCopy);
	}
}
