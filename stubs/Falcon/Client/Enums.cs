// Stand-in for the enums of EIBA Falcon's client interop (EIBA.Falcon.Interop) that BusAccess uses.

namespace EIBA.Falcon.Interop
{
	/// <summary>
	/// How a connection reaches the bus: closed, connectionless on the bus (group data, network
	/// management), connection-oriented to one device, or the local interface itself.
	/// </summary>
	public enum ConnectionMode
	{
		Closed = 0,
		RemoteConnectionless = 1,
		RemoteConnectionOriented = 2,
		Local = 3
	}

	public enum ConnectionState
	{
		Closed = 0,
		Opening = 1,
		Open = 2,
		Broken = 3
	}

	public enum DeviceOpenError
	{
		Ok = 0,
		/// <summary>No EDI is known under the GUID given to Open2.</summary>
		UnknownEdi = 1,
		/// <summary>No device answers at the target address.</summary>
		DeviceNotFound = 2
	}

	public enum LicenseMode
	{
		None = 0
	}

	public enum Priority
	{
		System = 0,
		Normal = 1,
		Urgent = 2,
		Low = 3
	}
}
