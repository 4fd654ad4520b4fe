using System;
using System.Collections;
using System.Diagnostics;
using MELMENEX.pp.BusAccess;

using MELMENEX.pp.Persistence;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.Utilities;

// This class implements IDeviceManagement.
using System.Runtime.InteropServices;

namespace MELMENEX.pp.DeviceManagement
{
	/// <summary>
	/// COM-visible handler for BCU7 devices, whose mask version masks to 0x07B0 or 0x17B0. Each
	/// resource of the image (ImageFormatterBcu7) is the memory of one interface object: 1 address
	/// table, 2 association table, 3 object table, 4 application with its parameters, 5 PEI program;
	/// object 0 is the device. The resources are relative: the device tells where a table lies
	/// (table reference), and each is loaded through the object's load state machine. The image's
	/// property values are written after the tables.
	/// </summary>
	[Guid("C67A4952-A955-4c02-8BDE-0581F1362261")]
	[ClassInterface(ClassInterfaceType.None)]
	public class DeviceManagementBCU7 : IDeviceManagement
	{
		private const int ProgModeAddress = 0x0060;		// bit 0 programming mode, bit 7 its parity

		// properties of the load objects
		private const int PID_LOAD_STATE_CONTROL = 5;
		private const int PID_TABLE_REFERENCE = 7;
		private const int PID_PROGRAM_VERSION = 13;
		private const int PDT_UNSIGNED_LONG = 0x09;

		// load events and the states the device answers them with
		private const byte LoadEventStart = 1, LoadEventComplete = 2, LoadEventUnload = 4;
		private const int LoadStateUnloaded = 0, LoadStateLoaded = 1, LoadStateLoading = 2;

		private const int ApplicationObject = 4;

		// the resource of each load object, in the order they are loaded
		private static readonly CreateImageContext.MemoryResourceIndex[] c_resources = {
			CreateImageContext.MemoryResourceIndex.PointerProtocol,
			CreateImageContext.MemoryResourceIndex.ShortProtocol,
			CreateImageContext.MemoryResourceIndex.PeiVectors,
			CreateImageContext.MemoryResourceIndex.UserRam,
			CreateImageContext.MemoryResourceIndex.ComRam };
		private static readonly int[] c_objects = { 1, 2, 3, 4, 5 };

		private IDeviceConnection m_connection = null;

		public DeviceManagementBCU7(IDeviceConnection Connection)
		{
			m_connection = Connection;
			Trace.Assert(IsBcu7(((IDeviceManagement)this).MaskVersion));
		}

		/// <summary>
		/// Parameterless constructor for COM activation; Connection must be set before any other
		/// member is used.
		/// </summary>
		public DeviceManagementBCU7():base()
		{
		}

		private static bool IsBcu7(ushort maskVersion)
		{
			return (maskVersion & 0xFFF0) == 0x07B0 || (maskVersion & 0xFFF0) == 0x17B0;
		}

		// connection to the interface used for the administration
		IDeviceConnection IDeviceManagement.Connection
		{
			get { return m_connection; }

			set
			{
				m_connection = value;

				// ensure the the device is a BCU7
				Trace.Assert(IsBcu7(((IDeviceManagement)this).MaskVersion));
			}
		}

		// IDeviceManagement.ProgMode
		bool IDeviceManagement.ProgMode
		{
			get
			{
				return ((m_connection.ReadMemory(MemoryType.EE, ProgModeAddress, 1, null)[0] & 0x01) != 0);
			}
			set
			{
				byte control = m_connection.ReadMemory(MemoryType.EE, ProgModeAddress, 1, null)[0];
				if ((control & 0x01) != (Convert.ToByte(value)))
				{
					// the flag and its parity bit change together
					control ^= 0x81;
					m_connection.WriteMemory(MemoryType.EE, ProgModeAddress, new byte[] {control}, WriteOptions.woHardWrite, null);
				}
			}
		}

		// IDeviceManagement.MaskVersion
		ushort IDeviceManagement.MaskVersion
		{
			get { return (ushort) m_connection.ReadMaskVersion();}
		}

		// IDeviceManagement.MaskRelease
		byte IDeviceManagement.MaskRelease
		{
			// the device reports no release
			get { return 0x00; }
		}

		/// <summary>
		/// Sends a load event to an object and checks the state the device answers with.
		/// </summary>
		private void LoadControl(int obj, byte loadEvent, int state, IOperationCallback Callback)
		{
			m_connection.WriteControlProperty(obj, PID_LOAD_STATE_CONTROL, new byte[] {loadEvent}, state, WriteOptions.Verify, Callback);
		}

		// IDeviceManagement.Unload
		void IDeviceManagement.Unload(IOperationCallback Callback)
		{
			OperationProgressGear gear = new OperationProgressGear(Callback);
			for (int k = c_objects.Length - 1; k >= 0; k--)
			{
				gear.SetRange(100 * (c_objects.Length - 1 - k) / c_objects.Length, 100 * (c_objects.Length - k) / c_objects.Length);
				LoadControl(c_objects[k], LoadEventUnload, LoadStateUnloaded, gear);
			}
		}

		// IDeviceManagement.Download
		void IDeviceManagement.Download(Device device, int DownloadFlags, IOperationCallback Callback)
		{
			OperationProgressGear gear = new OperationProgressGear(Callback);

			DeviceManagementBCU1.CheckMaskVersion(this, device);
			byte[] image = DeviceManagementBCU1.ProjectedImage(device);
			CreateImageContext context = DeviceManagementBCU1.LoadImage(image);
			CreateImageContext loaded = DeviceManagementBCU1.LoadedImage(device, DownloadFlags);

			// the tables: 0 to 80 percent
			for (int k = 0; k < c_objects.Length; k++)
			{
				int i = (int)c_resources[k];
				CreateImageContext.MemoryResource res = context.MemResources[i];
				if (res == null || res.CompiledData == null)
					continue;
				CreateImageContext.MemoryResource old = DeviceManagementBCU1.LoadedResource(loaded, i, res);
				bool changed = false;
				for (int b = 0; b < res.CompiledData.Length && !changed; b++)
					changed = DeviceManagementBCU1.IsChanged(res.CompiledData, res.CompiledMask, old, b);
				if (!changed)
					continue;

				int obj = c_objects[k];
				gear.SetRange(80 * k / c_objects.Length, 80 * (k + 1) / c_objects.Length);
				if (loaded == null)
				{
					LoadControl(obj, LoadEventUnload, LoadStateUnloaded, gear);
				}
				LoadControl(obj, LoadEventStart, LoadStateLoading, gear);
				byte[] reference = m_connection.ReadProperty(obj, PID_TABLE_REFERENCE, PDT_UNSIGNED_LONG, 1, 1, gear);
				int address = (reference[0] << 24) | (reference[1] << 16) | (reference[2] << 8) | reference[3];
				DeviceManagementBCU1.WriteResource(m_connection, address + (int)res.BaseAddr, res.CompiledData, res.CompiledMask, old, gear);
				LoadControl(obj, LoadEventComplete, LoadStateLoaded, gear);
			}

			// the property values: 80 to 95 percent
			gear.SetRange(80, 95);
			for (int i = 0; i < context.GetPropertyValueObjects(); i++)
			{
				Hashtable values = context.GetPropertyValues(i);
				if (values == null)
					continue;
				foreach (DictionaryEntry e in values)
				{
					byte[] value = (e.Value is byte) ? new byte[] {(byte)e.Value} : (byte[])e.Value;
					object oldValue = (loaded == null) ? null : loaded.GetPropertyValue(i, (int)e.Key);
					if (oldValue is byte[] && Convert.ToBase64String((byte[])oldValue) == Convert.ToBase64String(value))
						continue;
					int dataType, maxElements;
					if (!m_connection.ReadPropertyDescription(i, (int)e.Key, out dataType, out maxElements, gear))
					{
						Trace.WriteLine(string.Format("Property {0} of object {1} not in the device", e.Key, i));
						continue;
					}
					// one element, or a byte array of its elements
					int count = (maxElements == 1) ? 1 : value.Length;
					m_connection.WriteProperty(i, (int)e.Key, dataType, 1, count, value, WriteOptions.Verify, gear);
				}
			}

			// Restart device
			gear.SetRange(95, 100);
			m_connection.Restart(gear);

			((IDevice)device).LoadedImage = image;
		}

		/// <summary>
		/// The program version of the application: manufacturer, device type (two bytes each, high
		/// byte first) and version.
		/// </summary>
		private byte[] ReadProgramVersion(IOperationCallback Callback)
		{
			int dataType, maxElements;
			m_connection.ReadPropertyDescription(ApplicationObject, PID_PROGRAM_VERSION, out dataType, out maxElements, Callback);
			return m_connection.ReadProperty(ApplicationObject, PID_PROGRAM_VERSION, dataType, 1, 1, Callback);
		}

		// IDeviceManagement.DeviceInfo
		string[] IDeviceManagement.DeviceInfo(IOperationCallback Callback)
		{
			byte[] version = ReadProgramVersion(Callback);
			return new string[] {
				string.Format("MaskVersion:\t${0:X4}", ((IDeviceManagement)this).MaskVersion),
				string.Format("ManufacturerId:\t${0:X4}", (version[0] << 8) | version[1]),
				string.Format("DeviceType:\t${0:X4}", (version[2] << 8) | version[3]),
				string.Format("Version:\t${0:X2}", version[4])
			};
		}

		// IDeviceManagement.ReadApplicationData
		byte[] IDeviceManagement.ReadApplicationData(IOperationCallback Callback)
		{
			return ReadProgramVersion(Callback);
		}
	}
}
