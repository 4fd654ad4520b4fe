using System;
using System.Diagnostics;
using EIBA.Falcon.Interop;

namespace MELMENEX.pp.BusAccess
{
	/// <summary>
	/// Opening and closing the group communication
	/// </summary>
	public partial class GroupCommunication
	{
		/// <summary>
		/// Opens a Falcon connection of its own on the bus and receives the group indications on it.
		/// </summary>
		internal GroupCommunication(BusConnection BusConn)
		{
			busConn = BusConn;
			connection = busConn.CreateFalconConnection(ConnectionMode.RemoteConnectionless, -1, -1, null);
			gc = BusConnection.CreateMgmtObjectGroup(connection);
			gc.OnGroupWrite += OnGroupDataIndicationWrite;
			gc.OnGroupRead += OnGroupDataIndicationRead;
			gc.OnGroupResponse += OnGroupDataIndicationResponse;
		}

		void IGroupCommunication.Close()
		{
			if (gc != null)
			{
				Trace.WriteLine(string.Format("Closed {0}", ToString()));
				gc.OnGroupWrite -= OnGroupDataIndicationWrite;
				gc.OnGroupRead -= OnGroupDataIndicationRead;
				gc.OnGroupResponse -= OnGroupDataIndicationResponse;
				BusConnection.ReleaseFalconMgmtObject(ref gc);
			}
			BusConnection.ReleaseFalconConnection(ref connection);
			busConn = null;
		}
	}
}
