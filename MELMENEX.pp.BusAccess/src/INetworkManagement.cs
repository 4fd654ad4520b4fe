/*
 * Declares the network management operations: reading physical and domain addresses, writing them
 * directly or by serial number, and scanning a domain address. Every operation except Close takes
 * an IOperationCallback for progress reporting.
 */
using System.Runtime.InteropServices;
using MELMENEX.pp.BusAccess;
using MELMENEX.pp.Utilities;

namespace MELMENEX.pp.BusAccess
{
	/// <summary>
	/// Interface for Network Management
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetworkManagement
	{
		//--------------------------- Member functions ------------------------

		void Close();

		int[] ReadPhysicalAddress(IOperationCallback Callback);

		int[] ReadDomainAddress(IOperationCallback Callback);

		void WritePhysicalAddress(int PhysAddr, IOperationCallback Callback);

		void WritePhysAndDomainAddress(int DomainAddr, int PhysAddr, IOperationCallback Callback);

		bool ScanDomainAddress(int DomainAddr, IOperationCallback Callback);
		void WritePhysicalAddressBySerNo(byte[] serno, int PhysAddr, IOperationCallback Callback);
	}
}
