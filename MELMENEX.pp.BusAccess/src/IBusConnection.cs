using System;
using System.Runtime.InteropServices;
using MELMENEX.pp.Utilities;

namespace MELMENEX.pp.BusAccess
{
	/// <summary>
	/// State of a bus connection
	/// </summary>
	public enum ConnectionState
	{
		/// <summary>
		/// The connection is closed
		/// </summary>
		Closed = 0,

		/// <summary>
		/// The connection is open and working
		/// </summary>
		OpenOk = 1,

		/// <summary>
		/// The connection is open but broken
		/// </summary>
		OpenBroken = 2
	}

	/// <summary>
	/// Interface to be implemented by the bus connection provider
	/// </summary>
	[GuidAttribute("5b04c887-bb46-3646-adb9-0466d6449496")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IBusConnection
	{
		//--------------------------- Object Methods ------------------------

		/// <summary>
		/// Opens the bus connection
		/// </summary>
		/// <param name="Connection">Bus connection parameter</param>
		/// <param name="Callback">Callback interface for progress and error reporting</param>
		/// <exception cref="BusAccessException">Errors during opening the connection</exception>
		/// <exception cref="ArgumentException">The specified connection parameter is invalid or not supported by this bus connection provider</exception>
		void Open(string Connection, IOperationCallback Callback);

		/// <summary>
		/// Closes the bus connection
		/// </summary>
		void Close();

		/// <summary>
		/// Opens a device management connection via a local IP interface
		/// </summary>
		/// <param name="Callback">Callback interface for progress and error reporting</param>
		/// <returns>The device connection object</returns>
		/// <exception cref="BusAccessException">Errors during opening the connection</exception>
		IDeviceConnection OpenLocalDeviceConnection(IOperationCallback Callback);

		/// <summary>
		/// Opens a device management connection via the bus
		/// </summary>
		/// <param name="physAddr">The physical address of the target device</param>
		/// <param name="Callback">Callback interface for progress and error reporting</param>
		/// <returns>The device connection object</returns>
		/// <exception cref="BusAccessException">Errors during opening the connection</exception>
		IDeviceConnection OpenRemoteDeviceConnection(int physAddr, IOperationCallback Callback);

		/// <summary>
		/// The network management object
		/// </summary>
		INetworkManagement NetworkManagement
		{
			get;
		}

		/// <summary>
		/// The group communication object
		/// </summary>
		IGroupCommunication GroupCommunication
		{
			get;
		}

		/// <summary>
		/// The state of the connection
		/// </summary>
		ConnectionState State { get; }

		/// <summary>
		/// The estimated bus load measured in bytes sent per second
		/// </summary>
		int BusLoad { get; }

		/// <summary>
		/// This is network management reached through the local interface rather than over the bus.
		/// </summary>
		INetworkManagement LocalNetworkManagement { get; }
	}
}
