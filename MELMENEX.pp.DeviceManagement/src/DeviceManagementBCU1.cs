using System;
using System.Diagnostics;
using System.IO;
using MELMENEX.pp.BusAccess;

using MELMENEX.pp.DeviceImage;
using MELMENEX.pp.Persistence;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.Utilities;

// This class implements IDeviceManagement and ILocalNetworkManagement.
using System.Runtime.InteropServices;

namespace MELMENEX.pp.DeviceManagement
{
	/// <summary>
	/// COM-visible handler for BCU1 devices, whose mask version masks to 0x0010 (twisted pair) or
	/// 0x1010 (powerline); it is also the network management of the local interface, a BCU1
	/// (callers cast it to ILocalNetworkManagement). The application lives in the EEPROM from 0x0100
	/// as ImageFormatterBcu1 lays it out: the header (powerline configuration 0x0101, domain address
	/// 0x0102, run error 0x010D), the address table at 0x0116 (its length, the individual address,
	/// the group addresses), then the association and object tables, parameters and code.
	/// </summary>
	[Guid("244D68F6-BDA8-476f-9C3A-5AA03769A47A")]
	[ClassInterface(ClassInterfaceType.None)]
	public class DeviceManagementBCU1 : IDeviceManagement, ILocalNetworkManagement
	{
		private const int ProgModeAddress = 0x0060;		// bit 0 programming mode, bit 7 its parity
		private const int ApplicationAddress = 0x0100;	// EEPROM 0x0100-0x01FF
		private const int ApplicationSize = 0x0100;
		private const int PlConfigAddress = 0x0101;		// repeater/coupler configuration of the powerline BCU
		private const int DomainAddress = 0x0102;		// high byte first
		private const int RunErrorAddress = 0x010D;		// 0 stops the application, the image holds 0xFF
		private const int AddrTabAddress = 0x0116;		// number of entries, 1 is the individual address alone
		private const int PhysAddress = 0x0117;			// high byte first

		private IDeviceConnection m_connection = null;

		public DeviceManagementBCU1(IDeviceConnection Connection)
		{
			m_connection = Connection;
			Trace.Assert(IsBcu1(((IDeviceManagement)this).MaskVersion));
		}

		/// <summary>
		/// Parameterless constructor for COM activation; Connection must be set before any other
		/// member is used.
		/// </summary>
		public DeviceManagementBCU1():base()
		{
		}

		private static bool IsBcu1(ushort maskVersion)
		{
			return (maskVersion & 0xFFF0) == 0x0010 || (maskVersion & 0xFFF0) == 0x1010;
		}

		// connection to the interface used for the administration
		IDeviceConnection IDeviceManagement.Connection
		{
			get { return m_connection; }

			set
			{
				m_connection = value;

				// ensure the the device is a BCU1
				Trace.Assert(IsBcu1(((IDeviceManagement)this).MaskVersion));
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
			// the BCU1 reports no release
			get { return 0x00; }
		}

		// IDeviceManagement.Unload
		void IDeviceManagement.Unload(IOperationCallback Callback)
		{
			OperationProgressGear gear = new OperationProgressGear(Callback);

			// stop the application, then leave the address table with the individual address alone
			gear.SetRange(0, 50);
			m_connection.WriteMemory(MemoryType.EE, RunErrorAddress, new byte[] {0x00}, WriteOptions.Verify, gear);
			gear.SetRange(50, 100);
			m_connection.WriteMemory(MemoryType.EE, AddrTabAddress, new byte[] {0x01}, WriteOptions.Verify, gear);
		}

		// IDeviceManagement.Download
		void IDeviceManagement.Download(Device device, int DownloadFlags, IOperationCallback Callback)
		{
			OperationProgressGear gear = new OperationProgressGear(Callback);

			CheckMaskVersion(this, device);
			byte[] image = ProjectedImage(device);
			CreateImageContext context = LoadImage(image);
			CreateImageContext loaded = LoadedImage(device, DownloadFlags);

			// The application is stopped while its memory is written: the run error byte of the
			// image is written last.
			CreateImageContext.MemoryResource app = context.MemResources[(int) CreateImageContext.MemoryResourceIndex.APP];
			int runError = RunErrorAddress - (int)app.BaseAddr;
			gear.SetRange(0, 5);
			m_connection.WriteMemory(MemoryType.EE, RunErrorAddress, new byte[] {0x00}, WriteOptions.woHardWrite, gear);

			int count = context.MemResources.Length;
			for (int i = 0; i < count; i++)
			{
				CreateImageContext.MemoryResource res = context.MemResources[i];
				if (res == null || res.CompiledData == null)
					continue;
				byte[] mask = res.CompiledMask;
				if (res == app)
				{
					mask = (byte[])mask.Clone();
					mask[runError] = 0;
				}
				gear.SetRange(5 + 85 * i / count, 5 + 85 * (i + 1) / count);
				WriteResource(m_connection, (int)res.BaseAddr, res.CompiledData, mask, LoadedResource(loaded, i, res), gear);
			}

			gear.SetRange(90, 95);
			m_connection.WriteMemory(MemoryType.EE, RunErrorAddress, new byte[] {app.CompiledData[runError]}, WriteOptions.woHardWrite, gear);

			// Restart device
			gear.SetRange(95, 100);
			m_connection.Restart(gear);

			((IDevice)device).LoadedImage = image;
		}

		// IDeviceManagement.DeviceInfo
		string[] IDeviceManagement.DeviceInfo(IOperationCallback Callback)
		{
			// the header fields as DeviceImage's listing names them
			byte[] header = m_connection.ReadMemory(MemoryType.EE, ApplicationAddress, PhysAddress + 2 - ApplicationAddress, Callback);
			return new string[] {
				string.Format("MaskVersion:\t${0:X4}", ((IDeviceManagement)this).MaskVersion),
				string.Format("ManufacturerId:\t${0:X2}", header[4]),
				string.Format("DeviceType:\t${0:X2}", (header[5] << 8) | header[6]),
				string.Format("Version:\t${0:X2}", header[7]),
				string.Format("RunError:\t${0:X2}", header[RunErrorAddress - ApplicationAddress]),
				string.Format("PhysAddr:\t${0:X4}", (header[PhysAddress - ApplicationAddress] << 8) | header[PhysAddress + 1 - ApplicationAddress])
			};
		}

		// IDeviceManagement.ReadApplicationData
		byte[] IDeviceManagement.ReadApplicationData(IOperationCallback Callback)
		{
			return m_connection.ReadMemory(MemoryType.EE, ApplicationAddress, ApplicationSize, Callback);
		}

		#region ILocalNetworkManagement

		int ILocalNetworkManagement.ReadPhysicalAddress(IOperationCallback Callback)
		{
			byte[] buffer = m_connection.ReadMemory(MemoryType.EE, PhysAddress, 2, Callback);
			return (buffer[0] << 8) | buffer[1];
		}

		void ILocalNetworkManagement.WritePhysicalAddress(int PhysAddr, IOperationCallback Callback)
		{
			m_connection.WriteMemory(MemoryType.EE, PhysAddress, new byte[] {(byte)(PhysAddr >> 8), (byte)PhysAddr}, WriteOptions.Verify, Callback);
		}

		int ILocalNetworkManagement.ReadDomainAddress(IOperationCallback Callback)
		{
			byte[] buffer = m_connection.ReadMemory(MemoryType.EE, DomainAddress, 2, Callback);
			return (buffer[0] << 8) | buffer[1];
		}

		void ILocalNetworkManagement.WriteDomainAddress(int DomainAddr, IOperationCallback Callback)
		{
			m_connection.WriteMemory(MemoryType.EE, DomainAddress, new byte[] {(byte)(DomainAddr >> 8), (byte)DomainAddr}, WriteOptions.Verify, Callback);
		}

		int ILocalNetworkManagement.ReadPlConfig(IOperationCallback Callback)
		{
			return m_connection.ReadMemory(MemoryType.EE, PlConfigAddress, 1, Callback)[0];
		}

		void ILocalNetworkManagement.WritePlConfig(int PlConfig, IOperationCallback Callback)
		{
			m_connection.WriteMemory(MemoryType.EE, PlConfigAddress, new byte[] {(byte)PlConfig}, WriteOptions.Verify, Callback);
		}

		#endregion

		#region shared with DeviceManagementBCU7

		/// <summary>
		/// Refuses a device of another mask family, an older mask, or the same mask with a lower
		/// release than the product needs.
		/// </summary>
		internal static void CheckMaskVersion(IDeviceManagement management, Device device)
		{
			ushort maskVersionDev = management.MaskVersion;
			byte maskReleaseDev = management.MaskRelease;
			ushort maskVersionApp = ((IDevice)device).Product.BCUMaskVersion;
			ushort maskReleaseApp = ((IDevice)device).Product.BCUMaskRevision;

			if ((maskVersionDev & 0xFFF0) != (maskVersionApp & 0xFFF0) ||
				(maskVersionDev < maskVersionApp) ||
				(maskVersionDev == maskVersionApp && maskReleaseDev < maskReleaseApp))
			{
				string err = string.Format("Incompatible MaskVersion (Product: {0:X4}.{1:X1}, Device: {2:X4}.{3:X1})", maskVersionApp, maskReleaseApp, maskVersionDev, maskReleaseDev);
				Trace.WriteLine(err);
				throw new ApplicationException("##BE905026-54F8-4688-874D-81D9AD6379CD##" + err);
			}
		}

		/// <summary>
		/// The device's projected image, built first if there is none yet.
		/// </summary>
		internal static byte[] ProjectedImage(Device device)
		{
			byte[] image = ((IDevice)device).ProjectedImage;
			if (image == null)
			{
				new DeviceImage.DeviceImage().CreateImage(device, ChangeHint.Complete());
				image = ((IDevice)device).ProjectedImage;
			}
			return image;
		}

		internal static CreateImageContext LoadImage(byte[] image)
		{
			CreateImageContext context = (CreateImageContext) Device.PrepareCreateImageContext();
			using (MemoryStream stream = new MemoryStream(image))
				new DeviceImage.DeviceImage().LoadImage(null, context, null, stream);
			return context;
		}

		/// <summary>
		/// The image in the device for a differential download; null for a complete one (also when
		/// nothing has been loaded yet).
		/// </summary>
		internal static CreateImageContext LoadedImage(Device device, int DownloadFlags)
		{
			byte[] loaded = ((IDevice)device).LoadedImage;
			if ((DownloadFlags & (int)DevProgOptions.dpoDifferential) == 0 || loaded == null)
				return null;
			return LoadImage(loaded);
		}

		/// <summary>
		/// The loaded image's resource i, if it lies where the new one does.
		/// </summary>
		internal static CreateImageContext.MemoryResource LoadedResource(CreateImageContext loaded, int i, CreateImageContext.MemoryResource res)
		{
			if (loaded == null || loaded.MemResources == null || i >= loaded.MemResources.Length)
				return null;
			CreateImageContext.MemoryResource old = loaded.MemResources[i];
			return (old != null && old.CompiledData != null && old.BaseAddr == res.BaseAddr) ? old : null;
		}

		/// <summary>
		/// A byte is written when its mask selects bits and, against the loaded resource, its mask
		/// or the selected bits differ.
		/// </summary>
		internal static bool IsChanged(byte[] data, byte[] mask, CreateImageContext.MemoryResource old, int i)
		{
			if (mask[i] == 0)
				return false;
			if (old == null || i >= old.CompiledData.Length)
				return true;
			return old.CompiledMask[i] != mask[i] || ((old.CompiledData[i] ^ data[i]) & mask[i]) != 0;
		}

		/// <summary>
		/// Writes the changed runs of a resource to the memory from address on, only the bits of
		/// its mask.
		/// </summary>
		internal static void WriteResource(IDeviceConnection connection, int address, byte[] data, byte[] mask, CreateImageContext.MemoryResource old, IOperationCallback Callback)
		{
			for (int i = 0; i < data.Length; )
			{
				if (!IsChanged(data, mask, old, i))
				{
					i++;
					continue;
				}
				int start = i;
				while (i < data.Length && IsChanged(data, mask, old, i))
					i++;
				byte[] runData = new byte[i - start];
				byte[] runMask = new byte[i - start];
				Array.Copy(data, start, runData, 0, runData.Length);
				Array.Copy(mask, start, runMask, 0, runMask.Length);
				connection.WriteMemoryWithMask(MemoryType.EE, address + start, runData, runMask, WriteOptions.woHardWrite, Callback);
			}
		}

		#endregion
	}
}
