/*
 * Implements device management for devices whose mask version has upper bits 0x1900. Programming
 * mode is read and toggled through one control byte at EE address 0x0060. Download first checks
 * the product's required mask version against the device's. It then reuses the device's projected
 * image or builds a complete one, loads it into a CreateImageContext, writes only the RfmProtocol
 * memory resource under its mask, and restarts the device. A connection must be supplied, by
 * constructor or property, before any member that talks to the device is used.
 */
using System;
using System.Diagnostics;
using System.IO;
using MELMENEX.pp.BusAccess;

using MELMENEX.pp.DeviceImage;
using MELMENEX.pp.Persistence;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.Utilities;

// This class implements IDeviceManagement.
using System.Runtime.InteropServices;

namespace MELMENEX.pp.DeviceManagement
{
	[Guid("1530A001-28DE-4f0c-9DEE-7145C6E0DF6D")]
	[ClassInterface(ClassInterfaceType.None)]
	public class DeviceManagementMediaCoupler : IDeviceManagement
	{
		private IDeviceConnection m_connection = null;

		public DeviceManagementMediaCoupler(IDeviceConnection Connection)
		{
			m_connection = Connection;
			// The assert reads the mask version over the connection just stored, so it must come
			// after the assignment.
			Trace.Assert((((IDeviceManagement)this).MaskVersion & 0xFFF0) == 0x1900);
		}

		/// <summary>
		/// This constructor leaves the connection null, so Connection must be assigned before any
		/// device access.
		/// </summary>
		public DeviceManagementMediaCoupler():base()
		{
		}

		// connection to the interface used for the administration
		IDeviceConnection IDeviceManagement.Connection
		{
			get { return m_connection; }

			set
			{
				m_connection = value;

				// ensure the the device is a MediaCoupler
				Trace.Assert((((IDeviceManagement)this).MaskVersion & 0xFFF0) == 0x1900);
			}
		}

		// IDeviceManagement.ProgMode
		bool IDeviceManagement.ProgMode
		{
			get
			{
				// Bit 0 of the control byte is the programming-mode flag.
				return ((m_connection.ReadMemory(MemoryType.EE, 0x0060, 1, null)[0] & 0x01) != 0);
			}
			set
			{
				byte control = m_connection.ReadMemory(MemoryType.EE, 0x0060, 1, null)[0];

				// Convert.ToByte gives 1 for true and 0 for false, matching bit 0, so the byte is
				// written only when the state actually changes.
				if ((control & 0x01) != (Convert.ToByte(value)))
				{
					// XOR with 0x81 flips bits 0 and 7 together, for example 0x00 becomes 0x81 and
					// 0x81 becomes 0x00.
					control ^= 0x81;
					m_connection.WriteMemory(MemoryType.EE, 0x0060, new byte[] {control}, WriteOptions.woHardWrite, null);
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
			get { return 0x00; /* irrelevant */ }
		}

		// IDeviceManagement.Unload
		void IDeviceManagement.Unload(IOperationCallback Callback)
		{
			// not applicable
		}

		// IDeviceManagement.Download
		void IDeviceManagement.Download(Device device, int DownloadFlags, IOperationCallback Callback)
		{
			OperationProgressGear gear = new OperationProgressGear(Callback);

			ushort maskVersionDev = ((IDeviceManagement) this).MaskVersion;
			byte maskReleaseDev = ((IDeviceManagement) this).MaskRelease;

			ushort maskVersionApp = ((IDevice)device).Product.BCUMaskVersion;
			ushort maskReleaseApp = ((IDevice)device).Product.BCUMaskRevision;

			// The product must have the same family bits, must not need a newer version, and at an
			// equal version must not need a higher release. For example, product 0x1901 on device
			// 0x1900 is rejected. MaskRelease is always 0 here, so any nonzero product revision at
			// an equal version is also rejected.
			if ((maskVersionDev & 0xFFF0) != (maskVersionApp & 0xFFF0) ||
				(maskVersionDev < maskVersionApp) || 
				(maskVersionDev == maskVersionApp && maskReleaseDev < maskReleaseApp))
			{
				string err = string.Format("Incompatible MaskVersion (Product: {0:X4}.{1:X1}, Device: {2:X4}.{3:X1})", maskVersionApp, maskReleaseApp, maskVersionDev, maskReleaseDev);
				Trace.WriteLine(err);
				// The message carries a fixed marker prefix ahead of the readable text.
				throw new ApplicationException("##BE905026-54F8-4688-874D-81D9AD6379CD##" + err);
			}

			// create a compilation of the complete device data
			// ------------------------------------------------
			DeviceImage.DeviceImage deviceImage = new DeviceImage.DeviceImage();
			CreateImageContext context = (CreateImageContext) Device.PrepareCreateImageContext();

			// If no projected image exists, a complete one is built and the property is read
			// again.
			byte[] image = ((IDevice)device).ProjectedImage;
			if (image == null)
			{
				ChangeHint hint = ChangeHint.Complete();
				deviceImage.CreateImage(device, hint);
				image = ((IDevice)device).ProjectedImage;
			}

			using (MemoryStream stream = new MemoryStream(image))
				deviceImage.LoadImage(null, context, null, stream);

			// Only the RfmProtocol resource is written; other compiled resources in the context
			// are ignored.
			CreateImageContext.MemoryResource vdRes = context.MemResources[(int) CreateImageContext.MemoryResourceIndex.RfmProtocol];
			Trace.Assert(vdRes != null);

			// Progress runs from 0 to 92 for the masked write and from 92 to 100 for the restart.
			gear.SetRange(0, 92);
			m_connection.WriteMemoryWithMask(MemoryType.EE, (int)vdRes.BaseAddr, vdRes.CompiledData, vdRes.CompiledMask, WriteOptions.woHardWrite, gear);

			// Restart device
			gear.SetRange(92, 100);
			// LoadedImage is set only after the restart, so a failure during the write or the
			// restart leaves it unchanged.
			m_connection.Restart(gear);

			((IDevice)device).LoadedImage = image;
		}

		// IDeviceManagement.DeviceInfo
		string[] IDeviceManagement.DeviceInfo(IOperationCallback Callback)
		{
			return null;
		}

		// IDeviceManagement.ReadApplicationData
		byte[] IDeviceManagement.ReadApplicationData(IOperationCallback Callback)
		{
			return null;
		}
	}
}
