// Stand-in for EIBA Falcon's group data object (IGroupDataTransfer, GroupDataClass) and its
// indications: group telegrams on the simulated bus of SimulatedBus.cs.
using EIBA.Falcon.Simulator;

namespace EIBA.Falcon.Interop
{
	public delegate void GroupDataIndicationHandler(int GroupAddress, int RoutingCnt, Priority Prio, object Data);

	/// <summary>
	/// Sends group telegrams from its connection; the telegrams of the other connections arrive
	/// as indications (OnGroupData for every kind, then the one of its kind).
	/// </summary>
	public interface IGroupDataTransfer
	{
		IConnection Connection { set; }
		void Read(object groupAddress, Priority prio, int routingCnt);
		void Write(object groupAddress, Priority prio, int routingCnt, bool shortData, object data);
		void SendReadResponse(object groupAddress, Priority prio, int routingCnt, bool shortData, object data);
		/// <summary>Sends a read and returns the value that answers it (byte[]), or null.</summary>
		object ReadSync(object groupAddress, Priority prio, int routingCnt);

		event GroupDataIndicationHandler OnGroupData;
		event GroupDataIndicationHandler OnGroupWrite;
		event GroupDataIndicationHandler OnGroupRead;
		event GroupDataIndicationHandler OnGroupResponse;
	}

	public class GroupDataClass : ManagementObject, IGroupDataTransfer
	{
		public GroupDataClass()
		{
			SimulatedBus.Attach(this);
		}

		public event GroupDataIndicationHandler OnGroupData;
		public event GroupDataIndicationHandler OnGroupWrite;
		public event GroupDataIndicationHandler OnGroupRead;
		public event GroupDataIndicationHandler OnGroupResponse;

		public void Read(object groupAddress, Priority prio, int routingCnt)
		{
			CheckOpen();
			SimulatedBus.SendGroup(this, GroupTelegram.Read, (int)groupAddress, prio, routingCnt, new byte[0]);
		}

		public void Write(object groupAddress, Priority prio, int routingCnt, bool shortData, object data)
		{
			CheckOpen();
			SimulatedBus.SendGroup(this, GroupTelegram.Write, (int)groupAddress, prio, routingCnt, (byte[])data);
		}

		public void SendReadResponse(object groupAddress, Priority prio, int routingCnt, bool shortData, object data)
		{
			CheckOpen();
			SimulatedBus.SendGroup(this, GroupTelegram.Response, (int)groupAddress, prio, routingCnt, (byte[])data);
		}

		public object ReadSync(object groupAddress, Priority prio, int routingCnt)
		{
			Read(groupAddress, prio, routingCnt);
			return SimulatedBus.GroupValue((int)groupAddress);
		}

		internal bool IsOpen
		{
			get { return Connection != null && Connection.State == ConnectionState.Open; }
		}

		internal void Indicate(GroupTelegram kind, int groupAddress, Priority prio, int routingCnt, byte[] data)
		{
			GroupDataIndicationHandler handler = (kind == GroupTelegram.Write) ? OnGroupWrite : (kind == GroupTelegram.Read) ? OnGroupRead : OnGroupResponse;
			if (OnGroupData != null)
				OnGroupData(groupAddress, routingCnt, prio, data);
			if (handler != null)
				handler(groupAddress, routingCnt, prio, data);
		}
	}
}
