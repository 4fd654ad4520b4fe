/*
 * Declares paired read and write operations for a device's physical address, domain address and PL
 * configuration. Each value is passed as an int, and each operation takes an IOperationCallback.
 */
using System;
using MELMENEX.pp.BusAccess;
using MELMENEX.pp.Utilities;
using System.Runtime.InteropServices;

namespace MELMENEX.pp.DeviceManagement
{
	[Guid("e1ecd231-7067-3d21-8085-627d427499fd")]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]

	public interface ILocalNetworkManagement
	{
		int ReadPhysicalAddress(IOperationCallback Callback);
		
		void WritePhysicalAddress(int PhysAddr, IOperationCallback Callback);

		int ReadDomainAddress(IOperationCallback Callback);

		void WriteDomainAddress(int DomainAddr, IOperationCallback Callback);

		int ReadPlConfig(IOperationCallback Callback);

		void WritePlConfig(int PlConfig, IOperationCallback Callback);
	}
}
