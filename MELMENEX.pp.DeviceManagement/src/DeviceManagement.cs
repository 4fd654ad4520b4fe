/*
 * Selects the device-management implementation for a connected device by reading its mask version
 * and matching the upper 12 bits against the known families. The returned object wraps the same
 * connection. Unknown mask versions give null.
 */
using System.Diagnostics;
using MELMENEX.pp.BusAccess;
using MELMENEX.pp.Utilities;
using MELMENEX.pp.Persistence;
using System.Runtime.InteropServices;

namespace MELMENEX.pp.DeviceManagement
{
	//========================== DevProgOptions ==========================//
	internal enum DevProgOptions
	{
		dpoRepeater = 0x0020,	// download the application FLASH memory to the devices repeater Flash
		dpoComplete = 0x0100,	// download complete data (mask & application & vendor-data)
		dpoDifferential = 0x0200,	// download differential data (changes only)
	}
	[ComVisible(false)]
	public sealed class DeviceManagement
	{
		public static IDeviceManagement GetDeviceManagement(IDeviceConnection devConn)
		{
			int maskVersion = devConn.ReadMaskVersion(); 
			// Masking with 0xFFF0 drops the low nibble, so 0x0012 and 0x001F both match 0x0010 and
			// get the BCU1 implementation.
			switch (maskVersion & 0xFFF0)
			{
				case 0x0010:
				case 0x1010:
					return new DeviceManagementBCU1(devConn);
				case 0x7B0:
				case 0x17B0:
					return new DeviceManagementBCU7(devConn);
				case 0x1900:
					return new DeviceManagementMediaCoupler(devConn);
				default:
					Trace.WriteLine(
								string.Format(
									"No device management defined for mask version ${0:X4}",
									maskVersion));
					break;
			}
			// Only unmatched mask versions reach this line, after being traced, so callers must
			// handle a null result.
			return null;
		}

		/// <summary>
		/// The private constructor leaves the static factory method as the only way to use this
		/// class.
		/// </summary>
		private DeviceManagement()
		{
		}
	}
}
