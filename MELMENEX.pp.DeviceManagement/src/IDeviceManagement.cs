using System;
using MELMENEX.pp.BusAccess;
using MELMENEX.pp.Persistence;
using MELMENEX.pp.Utilities;
using System.Runtime.InteropServices;

namespace MELMENEX.pp.DeviceManagement
{
	/// <summary>
	/// COM interface with a fixed GUID and IUnknown layout; member order defines the vtable, so
	/// reordering breaks COM clients.
	/// </summary>
	[Guid("8AADA0B4-BE71-4c13-8197-50D0FF60A6EE")]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDeviceManagement
	{
		/// <summary>
		/// the current connection, must be set to Device before calling to any the methods.
		/// </summary>
		IDeviceConnection Connection {
			// Every other member goes through this connection, so it must be set first.
			get; set;}

		/// <summary>
		/// Read the state of device.
		/// </summary>
		bool ProgMode {get; set;}
		
		/// <summary>
		/// Read the device's MaskVersion.
		/// </summary>
		ushort MaskVersion {get;}

		/// <summary>
		/// Read the device's MaskRelease.
		/// </summary>
		byte MaskRelease {get;}		
		
		void Unload(IOperationCallback Callback);

		/// <summary>
		/// DownloadFlags takes DevProgOptions values as an int.
		/// </summary>
		void Download(Device Device, int DownloadFlags, IOperationCallback Callback);
		
		string[] DeviceInfo(IOperationCallback Callback);
	
		byte[] ReadApplicationData(IOperationCallback Callback);
	}
}
