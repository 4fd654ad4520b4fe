using System;
using System.Diagnostics;
using System.Threading;
using MELMENEX.pp.Utilities;
using EIBA.Falcon.Interop;

namespace MELMENEX.pp.BusAccess
{
	/// <summary>
	/// Opening and closing the bus connection
	/// </summary>
	public partial class BusConnection
	{
		/// <summary>
		/// Connection is the GUID of the EDI, optionally followed by ';' and the EDI's parameters,
		/// e.g. "{96f8d245-072e-4718-920e-60fcafebdd42};IpAddr='127.0.0.1'".
		/// Starts the engine, opens the Falcon connection, counts the group traffic for BusLoad
		/// and makes this the process-wide Instance.
		/// </summary>
		void IBusConnection.Open(string Connection, IOperationCallback Callback)
		{
			int sep = Connection.IndexOf(';');
			try
			{
				ediGuid = new Guid(sep < 0 ? Connection : Connection.Substring(0, sep));
			}
			catch (FormatException e)
			{
				throw new ArgumentException(string.Format("Invalid bus connection \"{0}\"", Connection), "Connection", e);
			}
			ediParameters = (sep < 0) ? "" : Connection.Substring(sep + 1).Trim();

			m_engine = new BusAccessEngine(this);
			m_engineThread = new Thread(new ThreadStart(m_engine.Run));
			m_engineThread.IsBackground = true;
			m_engineThread.SetApartmentState(ApartmentState.STA);
			m_engineThread.Start();
			Instance = this;
			try
			{
				connection = CreateFalconConnection(ConnectionMode.RemoteConnectionless, -1, -1, Callback);
				gdc = CreateMgmtObjectGroup(connection);
				gdc.OnGroupData += OnGroupDataIndication;
			}
			catch
			{
				((IBusConnection)this).Close();
				throw;
			}
			Trace.WriteLine(string.Format("Opened bus connection {0}", Connection));
		}

		/// <summary>
		/// Closes the device connections still open, the Falcon connection and the engine.
		/// </summary>
		void IBusConnection.Close()
		{
			if (gdc != null)
			{
				gdc.OnGroupData -= OnGroupDataIndication;
				ReleaseFalconMgmtObject(ref gdc);
			}
			ReleaseFalconConnection(ref connection);
			if (m_connections != null)
			{
				foreach (IConnection c in m_connections.ToArray())
				{
					IConnection conn = c;
					ReleaseFalconConnection(ref conn);
				}
			}
			if (m_engine != null)
			{
				m_engine.Stop();
				m_engineThread.Join();
				m_engine = null;
				m_engineThread = null;
			}
			if (Instance == this)
				Instance = null;
		}

		/// <summary>
		/// The connection that network management tasks broadcast on
		/// </summary>
		internal IConnection FalconConnection
		{
			get { return connection; }
		}
	}
}
