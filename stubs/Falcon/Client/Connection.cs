// Stand-in for EIBA Falcon's connection object (IConnection, IConnectionInternal,
// LicensedConnectionObjectClass): a connection to the simulated bus of SimulatedBus.cs.
using System;
using System.Runtime.InteropServices;
using System.Threading;
using EIBA.Falcon.Simulator;

namespace EIBA.Falcon.Interop
{
	public interface IConnection
	{
		ConnectionMode Mode { get; set; }
		int TargetAddress { get; set; }
		int AccessKey { get; set; }
		ConnectionState State { get; }
		DeviceOpenError Open2(string ediGuid, string ediParameters);
	}

	public interface IConnectionInternal
	{
		void GetLicenseInfo(out LicenseMode mode, out bool demoMode, out int timeLimit);
		int UnknownAddress { get; }
	}

	public class LicensedConnectionObjectClass : IConnection, IConnectionInternal
	{
		static int c_lastId;

		private ConnectionMode mode = ConnectionMode.Closed;
		private ConnectionState state = ConnectionState.Closed;
		private int id = Interlocked.Increment(ref c_lastId);

		public static void SetLicenseKey(string key)
		{
		}

		/// <summary>
		/// Setting Closed closes the connection.
		/// </summary>
		public ConnectionMode Mode
		{
			get { return mode; }
			set
			{
				mode = value;
				if (value == ConnectionMode.Closed)
					state = ConnectionState.Closed;
			}
		}

		public int TargetAddress { get; set; }

		public int AccessKey { get; set; }

		public ConnectionState State
		{
			get { return state; }
		}

		/// <summary>
		/// Only the simulator's EDI is known; a connection-oriented connection needs a device
		/// at TargetAddress.
		/// </summary>
		public DeviceOpenError Open2(string ediGuid, string ediParameters)
		{
			if (new Guid(ediGuid) != SimulatedBus.EdiGuid)
				return DeviceOpenError.UnknownEdi;
			if (mode == ConnectionMode.RemoteConnectionOriented && SimulatedBus.Find(TargetAddress) == null)
				return DeviceOpenError.DeviceNotFound;
			state = ConnectionState.Open;
			return DeviceOpenError.Ok;
		}

		/// <summary>
		/// Answers as a driver without a licence, whatever key is set.
		/// </summary>
		public void GetLicenseInfo(out LicenseMode mode, out bool demoMode, out int timeLimit)
		{
			mode = LicenseMode.None;
			demoMode = false;
			timeLimit = 0;
		}

		public int UnknownAddress
		{
			get { return id; }
		}

		/// <summary>
		/// The device this connection reaches: the local interface, or the device at TargetAddress.
		/// </summary>
		internal SimDevice Device
		{
			get
			{
				CheckOpen();
				if (mode == ConnectionMode.Local)
					return SimulatedBus.Local;
				SimDevice dev = SimulatedBus.Find(TargetAddress);
				if (dev == null)
					throw SimulatedBus.Error(SimulatedBus.E_NoResponse, "The device does not respond");
				return dev;
			}
		}

		internal void CheckOpen()
		{
			if (state != ConnectionState.Open)
				throw SimulatedBus.Error(SimulatedBus.E_NotOpen, "The connection is not open");
		}
	}

	/// <summary>
	/// Common part of the management objects: each works on the connection it is given.
	/// </summary>
	public abstract class ManagementObject
	{
		public IConnection Connection { get; set; }

		internal SimDevice Device
		{
			get { return ((LicensedConnectionObjectClass)Connection).Device; }
		}

		internal void CheckOpen()
		{
			((LicensedConnectionObjectClass)Connection).CheckOpen();
		}
	}
}
