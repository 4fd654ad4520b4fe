/*
 * Wraps the Falcon COM connection used to reach an EIB bus and hands out the objects that work
 * over it: local and remote device connections, network management, local network management and
 * group communication. Each of these is created fresh, and only while the private connection field
 * is set; otherwise a BusAccessException is thrown. CreateFalconConnection opens additional
 * licensed Falcon connections and records them in a list. The static ReleaseFalconConnection later
 * closes them and removes them from the list of the process-wide Instance, so creation and release
 * must go through the same instance. The static CreateMgmtObject helpers bind a Falcon management
 * object to a connection, and each has a matching ReleaseFalconMgmtObject overload that drops
 * every COM reference. Bus load is kept as an exponentially decaying byte count fed by group data
 * indications.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using MELMENEX.pp.BusAccess;
using MELMENEX.pp.Utilities;
using EIBA.Falcon.Interop;

namespace MELMENEX.pp.BusAccess
{
	/// <summary>
	/// Connection to an EIB bus
	/// </summary>
	[GuidAttribute("4ef01b33-8dc6-312a-89f9-c8b44b647919")]
	[ClassInterface(ClassInterfaceType.None)]
	public partial class BusConnection :  IBusConnection, IDisposable
	{
		/// <summary>
		/// Backing field of Instance. The static ReleaseFalconConnection reads it directly to find
		/// the list of tracked connections, so while it is null, released connections are not
		/// removed from any list.
		/// </summary>
		static BusConnection c_Instance;

		/// <summary>
		/// Device GUID passed, in braced "B" format, as the first argument to IConnection.Open2 in
		/// CreateFalconConnection.
		/// </summary>
		private Guid ediGuid;
		/// <summary>
		/// Parameter string passed with ediGuid to Open2 and written to the trace when opening
		/// fails.
		/// </summary>
		private string ediParameters;

		/// <summary>
		/// Falcon connection of this bus connection. Every accessor that creates a sub-object
		/// throws connectionNotOpen while it is null, and State reports Closed.
		/// </summary>
		private EIBA.Falcon.Interop.IConnection connection;
		private EIBA.Falcon.Interop.IGroupDataTransfer gdc;

		/// <summary>
		/// Decaying byte count behind BusLoad. It is increased by the payload length of each group
		/// data indication and scaled down by AgeBusLoad before every update or read.
		/// </summary>
		private double m_busLoad;
		/// <summary>
		/// Tick count of the last aging step. A value of 0 means no step has run yet, so the first
		/// AgeBusLoad call only records the time.
		/// </summary>
		private long m_lLastBusLoadUpdate;
		/// <summary>
		/// Decay time constant in DateTime ticks of 100 ns each, so the 50,000,000 set in the
		/// constructor equals 5 seconds.
		/// </summary>
		private long m_lBusLoadTimeConstant;

		/// <summary>
		/// Falcon connections created by CreateFalconConnection and not yet released. The list is
		/// created on first use and stays null until then.
		/// </summary>
		private ArrayList m_connections;

		/// <summary>
		/// This is a process-wide instance used by the static release helpers. It is set
		/// by Open and cleared by Close.
		/// </summary>
		public static BusConnection Instance
		{
			get
			{
				return c_Instance;
			}

			set
			{
				c_Instance = value;
			}
		}

		/// <summary>
		/// Leaves the connection field unset, so State reports Closed and the sub-object accessors
		/// throw until a connection is assigned.
		/// </summary>
		public BusConnection()
		{
			ediGuid = new Guid("{00000000-0000-0000-0000-000000000000}");
			ediParameters = "";
			m_lBusLoadTimeConstant = 50000000;
			m_lLastBusLoadUpdate = 0;
			m_busLoad = 0;

			// The license key is set statically before any LicensedConnectionObjectClass is
			// created in CreateFalconConnection.
			LicensedConnectionObjectClass.SetLicenseKey("YOUR-LICENSE-KEY");
		}

		/// <summary>
		/// Close is an explicit interface member, so it can only be reached through the cast to
		/// IBusConnection.
		/// </summary>
		void IDisposable.Dispose()
		{
			((IBusConnection)this).Close();
		}

		/// <summary>
		/// Opens a device management connection via a local IP interface
		/// </summary>
		/// <param name="Callback">Callback interface for progress and error reporting</param>
		/// <returns>The device connection object</returns>
		/// <exception cref="BusAccessException">Errors during opening the connection</exception>
		IDeviceConnection IBusConnection.OpenLocalDeviceConnection(IOperationCallback Callback)
		{
			// Only checks that this bus connection is open. The device connection then opens
			// through its own Open with the callback, and any failure there propagates to the
			// caller.
			if (connection == null)
				throw new BusAccessException(BusAccessException.ErrorCause.connectionNotOpen, "##8C3EEBB5-AE9C-4a0f-9FCE-92FE935F0635##Bus connection not open");

			LocalDeviceConnection conn = new LocalDeviceConnection(this);
			conn.Open(Callback);
			Trace.WriteLine(string.Format("Opened {0}", conn.ToString()));
			return conn;
		}

		/// <summary>
		/// Opens a device management connection via the bus
		/// </summary>
		/// <param name="physAddr">The physical address of the target device</param>
		/// <param name="Callback">Callback interface for progress and error reporting</param>
		/// <returns>The device connection object</returns>
		/// <exception cref="BusAccessException">Errors during opening the connection</exception>
		IDeviceConnection IBusConnection.OpenRemoteDeviceConnection(int physAddr, IOperationCallback Callback)
		{
			if (connection == null)
				throw new BusAccessException(BusAccessException.ErrorCause.connectionNotOpen, "##8C3EEBB5-AE9C-4a0f-9FCE-92FE935F0635##Bus connection not open");

			// A new DeviceConnection is made for every call and is not stored here, so the caller
			// owns it and is responsible for closing it.
			DeviceConnection conn = new DeviceConnection(this, physAddr, -1);
			conn.Open(Callback);
			Trace.WriteLine(string.Format("Opened {0}", conn.ToString()));
			return conn;
		}

		INetworkManagement IBusConnection.NetworkManagement
		{
			get
			{
				if (connection == null)
					throw new BusAccessException(BusAccessException.ErrorCause.connectionNotOpen, "##8C3EEBB5-AE9C-4a0f-9FCE-92FE935F0635##Bus connection not open");

				// A new NetworkManagement is created on every property read, so two reads return
				// two distinct objects that share this bus connection and its Engine.
				NetworkManagement nm = new NetworkManagement(this);
				Trace.WriteLine(string.Format("Opened {0}", nm.ToString()));
				return nm;
			}
		}

		INetworkManagement IBusConnection.LocalNetworkManagement
		{
			get
			{
				if (connection == null)
					throw new BusAccessException(BusAccessException.ErrorCause.connectionNotOpen, "##8C3EEBB5-AE9C-4a0f-9FCE-92FE935F0635##Bus connection not open");

				// Same pattern as NetworkManagement, but using the LocalNetworkManagement
				// implementation.
				LocalNetworkManagement nm = new LocalNetworkManagement(this);
				Trace.WriteLine(string.Format("Opened {0}", nm.ToString()));
				return nm;
			}
		}

		IGroupCommunication IBusConnection.GroupCommunication
		{
			get
			{
				if (connection == null)
					throw new BusAccessException(BusAccessException.ErrorCause.connectionNotOpen, "##8C3EEBB5-AE9C-4a0f-9FCE-92FE935F0635##Bus connection not open");

				// Each read yields a fresh GroupCommunication bound to this bus connection.
				GroupCommunication gc = new GroupCommunication(this);
				Trace.WriteLine(string.Format("Opened {0}", gc.ToString()));
				return gc;
			}
		}

		ConnectionState IBusConnection.State
		{
			get
			{
				if (connection == null)
					return ConnectionState.Closed;
				// Opening is reported as OpenOk and Broken as OpenBroken. Any value outside the
				// four known states is traced and treated as Closed.
				switch (connection.State)
				{
				case EIBA.Falcon.Interop.ConnectionState.Closed: return ConnectionState.Closed;
				case EIBA.Falcon.Interop.ConnectionState.Broken: return ConnectionState.OpenBroken;
				case EIBA.Falcon.Interop.ConnectionState.Open:
				case EIBA.Falcon.Interop.ConnectionState.Opening: return ConnectionState.OpenOk;
				default:
					Trace.WriteLine(string.Format("Unknown connection state {0}", (int)connection.State));
					return ConnectionState.Closed;
				}
			}
		}

		int IBusConnection.BusLoad
		{
			get
			{
				// Ages the load to the current time first, so an idle bus reads lower on each call
				// even when no new telegrams arrive.
				AgeBusLoad();
				// Rounds half up to an int; for example, 36.8 becomes 37.
				return (int)(m_busLoad + 0.5);
			}
		}

		/// <summary>
		/// Multiplies the load by exp(-elapsed / time constant). Example: a load of 100 read
		/// 50,000,000 ticks (5 s) after the last update becomes 100 × e^-1 ≈ 36.8.
		/// </summary>
		private void AgeBusLoad()
		{
			long now = DateTime.Now.Ticks;
			if (m_lLastBusLoadUpdate != 0)
			{
				try
				{
					m_busLoad *= Math.Exp(-(double)(now - m_lLastBusLoadUpdate) / (double)m_lBusLoadTimeConstant);
				}
				catch (Exception)
				{
					// Any exception during the decay resets the load to zero.
					m_busLoad = 0;
				}
			}

			// The timestamp is updated even on the first call, which starts the decay clock.
			m_lLastBusLoadUpdate = now;
		}

		/// <summary>
		/// Handler for incoming group data. It first ages the load to now, then adds the payload's
		/// byte count, so a 2-byte telegram raises the load by 2.
		/// </summary>
		private void OnGroupDataIndication(int GroupAddress, int RoutingCnt, EIBA.Falcon.Interop.Priority Prio, object Data)
		{
			AgeBusLoad();

			int dataLen = 0;
			try
			{
				// A null or non-byte[] payload throws here. The exception is only traced and
				// dataLen stays 0, so that telegram adds nothing.
				byte[] data = (byte[])Data;
				dataLen = data.Length;
			}
			catch (Exception e)
			{
				Trace.WriteLine(String.Format("Exception {0} in OnGroupDataIndication", e.Message));
			}

			m_busLoad += dataLen;
		}

		/// <summary>
		/// Creates, configures and opens a new licensed Falcon connection for the given mode,
		/// target address and access key. It registers the connection in m_connections and returns
		/// it; the caller then owns it and hands it back to ReleaseFalconConnection.
		/// </summary>
		internal IConnection CreateFalconConnection(EIBA.Falcon.Interop.ConnectionMode Mode, int PhysAddr, int AccessKey, IOperationCallback Callback)
		{
			IConnection conn = new LicensedConnectionObjectClass();
			conn.Mode = Mode;
			conn.TargetAddress = PhysAddr;
			conn.AccessKey = AccessKey;

			string strGuid = ediGuid.ToString("B");
			try
			{
				// A non-Ok result throws a BusAccessException inside this try. The general catch
				// below then logs it, releases the connection and rethrows it unchanged.
				EIBA.Falcon.Interop.DeviceOpenError err = conn.Open2(strGuid, ediParameters);
				if (err != EIBA.Falcon.Interop.DeviceOpenError.Ok)
					throw new BusAccessException(BusAccessException.ErrorCause.connectionOpenFailed, string.Format("##83C341A4-7122-4536-9D0A-8D4012BF0892##Failed to open bus connection: {0}", err.ToString()));

				EIBA.Falcon.Interop.LicenseMode mode;
				bool bDemoMode;
				int nTimelimit;
				((IConnectionInternal)conn).GetLicenseInfo(out mode, out bDemoMode, out nTimelimit);
				// License mode and demo mode are only asserted, not rejected: the connection is
				// still registered and returned.
				Trace.Assert(mode != EIBA.Falcon.Interop.LicenseMode.None);
				Trace.Assert(!bDemoMode);

				Trace.WriteLine(string.Format("CreateFalconConnection({0}, ${1:X4}) succeeded", Mode, PhysAddr));

				// The tracking list is created lazily by the first successful open.
				if (this.m_connections == null)
					this.m_connections = new ArrayList();
				this.m_connections.Add(conn);
			}
			catch (System.Runtime.InteropServices.COMException e)
			{
				// COM failures are traced with the GUID and parameters, the half-built connection
				// is released, and the COMException is wrapped in a BusAccessException.
				Trace.WriteLine(String.Format("IConnection.Open2(\"{0}\", \"{1}\") failed: {2}", strGuid, ediParameters, e.ToString()));
				if (Marshal.IsComObject(conn))
					Marshal.ReleaseComObject(conn);
				throw new BusAccessException(e);
			}
			catch (Exception e)
			{
				// Every other exception, including the BusAccessException for a non-Ok result,
				// gets the same cleanup and is rethrown as is.
				Trace.WriteLine(String.Format("IConnection.Open2(\"{0}\", \"{1}\") failed: {2}", strGuid, ediParameters, e.ToString()));
				if (Marshal.IsComObject(conn))
					Marshal.ReleaseComObject(conn);
				throw;
			}

			return conn;
		}

		/// <summary>
		/// Closes and fully releases a connection from CreateFalconConnection, removes it from the
		/// Instance's tracking list and nulls the caller's variable. A null argument does nothing.
		/// </summary>
		internal static void ReleaseFalconConnection(ref IConnection conn)
		{
			if (conn != null)
			{
				try
				{
					// Switching the mode to Closed is attempted first. Failures are ignored so
					// that the COM release below still runs.
					conn.Mode = ConnectionMode.Closed;
				}
				catch (Exception)
				{
				}

				Trace.WriteLine("ReleaseFalconConnection()");
				try
				{
					// ReleaseComObject returns the remaining reference count of the runtime
					// wrapper, and the loop repeats until it reaches 0. For non-COM objects the
					// count is taken as 0.
					int refCount = Marshal.IsComObject(conn) ? Marshal.ReleaseComObject(conn) : 0;
					Trace.Assert(refCount == 0);
					while (refCount > 0)
						refCount = Marshal.ReleaseComObject(conn);
				}
				catch (Exception e)
				{
					Trace.WriteLine(string.Format("Exception {0} during ReleaseComObject", e.ToString()));
				}

				// Removal relies on the static Instance, not on the object that created the
				// connection.
				if (c_Instance != null && c_Instance.m_connections != null)
				{
					Trace.Assert(c_Instance.m_connections.Contains(conn));
					c_Instance.m_connections.Remove(conn);
				}
				// Clearing the ref parameter leaves the caller without a reference to the released
				// wrapper.
				conn = null;
			}
		}

		/// <summary>
		/// Creates the memory access object for the given memory type (Standard, with its alias EE,
		/// or User) and attaches it to the connection. If attaching fails, the new object is
		/// released and the exception is rethrown.
		/// </summary>
		internal static IMemoryAccess2 CreateMgmtObjectMemory(IConnection conn, MemoryType type)
		{
			IMemoryAccess2 mgmt = null;
			switch (type) {
				case MemoryType.Standard:
					mgmt = new MemoryAccessClass();
					break;
				case MemoryType.User:
					mgmt = new UserMemoryAccessClass();
					break;
			}

			try
			{
				mgmt.Connection = conn;
			}
			catch (Exception e)
			{
				Trace.WriteLine(String.Format("IMemoryAccess2.Connection failed: {0}", e.ToString()));
				if (Marshal.IsComObject(mgmt))
					Marshal.ReleaseComObject(mgmt);
				throw;
			}

			return mgmt;
		}

		/// <summary>
		/// Releases every COM reference held through the wrapper and nulls the caller's variable; a
		/// null argument does nothing. The other ReleaseFalconMgmtObject overloads follow the same
		/// steps for their interface types.
		/// </summary>
		internal static void ReleaseFalconMgmtObject(ref IMemoryAccess2 mgmt)
		{
			if (mgmt != null)
			{
				Trace.WriteLine("ReleaseFalconMgmtObject(IMemoryAccess2)");
				int refCount = Marshal.IsComObject(mgmt) ? Marshal.ReleaseComObject(mgmt) : 0;
				while (refCount > 0)
					refCount = Marshal.ReleaseComObject(mgmt);
				mgmt = null;
			}
		}

		/// <summary>
		/// Same create-then-attach pattern as CreateMgmtObjectMemory, here for a property
		/// management object.
		/// </summary>
		internal static IPropertyManagement CreateMgmtObjectPropertyManagement(IConnection conn)
		{
			IPropertyManagement mgmt = new PropertyManagementClass();

			try
			{
				mgmt.Connection = conn;
			}
			catch (Exception e)
			{
				Trace.WriteLine(String.Format("IPropertyManagement.Connection failed: {0}", e.ToString()));
				if (Marshal.IsComObject(mgmt))
					Marshal.ReleaseComObject(mgmt);
				throw;
			}

			return mgmt;
		}

		internal static void ReleaseFalconMgmtObject(ref IPropertyManagement mgmt)
		{
			if (mgmt != null)
			{
				Trace.WriteLine("ReleaseFalconMgmtObject(IPropertyManagement)");
				int refCount = Marshal.IsComObject(mgmt) ? Marshal.ReleaseComObject(mgmt) : 0;
				while (refCount > 0)
					refCount = Marshal.ReleaseComObject(mgmt);
				mgmt = null;
			}
		}

		/// <summary>
		/// Property access counterpart of the create-then-attach helpers.
		/// </summary>
		internal static IPropertyAccess2 CreateMgmtObjectPropertyAccess(IConnection conn)
		{
			IPropertyAccess2 mgmt = new PropertyAccessClass();

			try
			{
				mgmt.Connection = conn;
			}
			catch (Exception e)
			{
				Trace.WriteLine(String.Format("IPropertyAccess2.Connection failed: {0}", e.ToString()));
				if (Marshal.IsComObject(mgmt))
					Marshal.ReleaseComObject(mgmt);
				throw;
			}

			return mgmt;
		}

		internal static void ReleaseFalconMgmtObject(ref IPropertyAccess2 mgmt)
		{
			if (mgmt != null)
			{
				Trace.WriteLine("ReleaseFalconMgmtObject(IPropertyAccess2)");
				int refCount = Marshal.IsComObject(mgmt) ? Marshal.ReleaseComObject(mgmt) : 0;
				while (refCount > 0)
					refCount = Marshal.ReleaseComObject(mgmt);
				mgmt = null;
			}
		}

		/// <summary>
		/// Device object counterpart; release the result with the IDevice overload of
		/// ReleaseFalconMgmtObject.
		/// </summary>
		internal static IDevice CreateMgmtObjectDevice(IConnection conn)
		{
			IDevice mgmt = new DeviceClass();

			try
			{
				mgmt.Connection = conn;
			}
			catch (Exception e)
			{
				Trace.WriteLine(String.Format("IDevice.Connection failed: {0}", e.ToString()));
				if (Marshal.IsComObject(mgmt))
					Marshal.ReleaseComObject(mgmt);
				throw;
			}

			return mgmt;
		}

		internal static void ReleaseFalconMgmtObject(ref IDevice mgmt)
		{
			if (mgmt != null)
			{
				Trace.WriteLine("ReleaseFalconMgmtObject(IDevice)");
				int refCount = Marshal.IsComObject(mgmt) ? Marshal.ReleaseComObject(mgmt) : 0;
				while (refCount > 0)
					refCount = Marshal.ReleaseComObject(mgmt);
				mgmt = null;
			}
		}

		/// <summary>
		/// Network management counterpart, returning INetworkManagement4.
		/// </summary>
		internal static INetworkManagement4 CreateMgmtObjectNetwork(IConnection conn)
		{
			INetworkManagement4 mgmt = new NetworkManagementClass();

			try
			{
				mgmt.Connection = conn;
			}
			catch (Exception e)
			{
				Trace.WriteLine(String.Format("INetworkManagement4.Connection failed: {0}", e.ToString()));
				if (Marshal.IsComObject(mgmt))
					Marshal.ReleaseComObject(mgmt);
				throw;
			}

			return mgmt;
		}

		internal static void ReleaseFalconMgmtObject(ref INetworkManagement4 mgmt)
		{
			if (mgmt != null)
			{
				Trace.WriteLine("ReleaseFalconMgmtObject(INetworkManagement4)");
				int refCount = Marshal.IsComObject(mgmt) ? Marshal.ReleaseComObject(mgmt) : 0;
				while (refCount > 0)
					refCount = Marshal.ReleaseComObject(mgmt);
				mgmt = null;
			}
		}

		/// <summary>
		/// Group data counterpart of the create-then-attach helpers.
		/// </summary>
		internal static IGroupDataTransfer CreateMgmtObjectGroup(IConnection conn)
		{
			IGroupDataTransfer mgmt = new GroupDataClass();

			try
			{
				mgmt.Connection = conn;
			}
			catch (Exception e)
			{
				Trace.WriteLine(String.Format("IGroupDataTransfer.Connection failed: {0}", e.ToString()));
				if (Marshal.IsComObject(mgmt))
					Marshal.ReleaseComObject(mgmt);
				throw;
			}

			return mgmt;
		}

		internal static void ReleaseFalconMgmtObject(ref IGroupDataTransfer mgmt)
		{
			if (mgmt != null)
			{
				// Unlike the other overloads, this trace line carries a time stamp in hh:mm.ss.fff
				// format.
				Trace.WriteLine(string.Format("{0} ReleaseFalconMgmtObject(IGroupDataTransfer)", DateTime.Now.ToString("hh:mm.ss.fff")));
				int refCount = Marshal.IsComObject(mgmt) ? Marshal.ReleaseComObject(mgmt) : 0;
				while (refCount > 0)
					refCount = Marshal.ReleaseComObject(mgmt);
				mgmt = null;
			}
		}

		/// <summary>
		/// Engine that runs the tasks started by NetworkManagement. The Engine property exposes it
		/// inside the assembly.
		/// </summary>
		private BusAccessEngine m_engine;

		private System.Threading.Thread m_engineThread;

		internal BusAccessEngine Engine
		{
			get
			{
				return m_engine;
			}
		}
	}
}
