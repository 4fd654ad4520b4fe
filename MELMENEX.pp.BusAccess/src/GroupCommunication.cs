/*
 * Sends group telegrams through a Falcon group data object and turns incoming ones into .NET
 * events, which are also exposed to COM clients through IGroupCommunicationEvents. Every send uses
 * Priority.System with 6 as the third argument. The three private indication handlers forward to
 * their event only when a subscriber exists, and they always pass ShortData as false. Subscriber
 * exceptions are traced and swallowed, so they never reach the code that raised the indication.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using MELMENEX.pp.BusAccess;
using EIBA.Falcon.Interop;
using MELMENEX.pp.Utilities;

namespace MELMENEX.pp.BusAccess
{
	/// <summary>
	/// Implementation of IGroupCommunication
	/// </summary>
	/// <remarks>
	/// No special care for group comms is taken in the BusAccessEngine.
	/// </remarks>
	[ComSourceInterfaces(typeof(IGroupCommunicationEvents))]
	public partial class GroupCommunication : IGroupCommunication, IDisposable
	{
		private BusConnection busConn;
		private IConnection connection;
		private IGroupDataTransfer gc;

		void IDisposable.Dispose()
		{
			((IGroupCommunication)this).Close();
		}

		/// <summary>
		/// Appends the connection's UnknownAddress as eight hex digits when a connection is set;
		/// for example, 0x1101 gives "GroupCommunication [00001101]".
		/// </summary>
		public override string ToString()
		{
			string res = "GroupCommunication";
			if (connection != null)
				res += string.Format(" [{0:X8}]", ((IConnectionInternal)connection).UnknownAddress);
			return res;
		}

		void IGroupCommunication.SendGroupValueRead(int GroupAddress)
		{
			gc.Read(GroupAddress, Priority.System, 6);
		}

		void IGroupCommunication.SendGroupValueWrite(int GroupAddress, byte[] Data, bool ShortData)
		{
			gc.Write(GroupAddress, Priority.System, 6, ShortData, Data);
		}

		void IGroupCommunication.SendGroupValueResponse(int GroupAddress, byte[] Data, bool ShortData)
		{
			gc.SendReadResponse(GroupAddress, Priority.System, 6, ShortData, Data);
		}

		/// <summary>
		/// Blocks in ReadSync and returns its bytes, or null when ReadSync returns null. A non-null
		/// result of any other type throws InvalidCastException.
		/// </summary>
		byte[] IGroupCommunication.GroupValueReadSync(int GroupAddress, IOperationCallback Callback)
		{
			byte[] Data = null;
			object obj = gc.ReadSync(GroupAddress, Priority.System, 6);
			if (obj != null)
				Data = (byte[])obj;

			return Data;
		}

		private void OnGroupDataIndicationWrite(int GroupAddress, int RoutingCnt, Priority Prio, object Data)
		{
			Trace.WriteLine("OnGroupDataIndicationWrite");
			if (this.OnGroupValueWrite != null)
			{
				try
				{
					// The raw Data object is cast to byte[]. A failing cast is caught below in the
					// same way as a subscriber exception.
					this.OnGroupValueWrite.Invoke(GroupAddress, (byte[])Data, false);
				}
				catch (Exception e)
				{
					Trace.WriteLine(string.Format("OnGroupValueWrite: exception {0}", e.ToString()));
				}
			}
		}

		private void OnGroupDataIndicationRead(int GroupAddress, int RoutingCnt, Priority Prio, object Data)
		{
			Trace.WriteLine("OnGroupDataIndicationRead");
			if (this.OnGroupValueRead != null)
			{
				try
				{
					// A read request carries no value, so only the group address is passed on.
					this.OnGroupValueRead.Invoke(GroupAddress);
				}
				catch (Exception e)
				{
					Trace.WriteLine(string.Format("OnGroupValueRead: exception {0}", e.ToString()));
				}
			}
		}

		private void OnGroupDataIndicationResponse(int GroupAddress, int RoutingCnt, Priority Prio, object Data)
		{
			Trace.WriteLine("OnGroupDataIndicationResponse");
			if (this.OnGroupValueResponse != null)
			{
				try
				{
					this.OnGroupValueResponse.Invoke(GroupAddress, (byte[])Data, false);
				}
				catch (Exception e)
				{
					Trace.WriteLine(string.Format("OnGroupValueResponse: exception {0}", e.ToString()));
				}
			}
		}

		/// <summary>
		/// Event handler that gets called on incoming group value read telegram
		/// </summary>
		public event GroupValueReadDelegate OnGroupValueRead;

		/// <summary>
		/// Event handler that gets called on incoming group value write telegram
		/// </summary>
		public event GroupValueWriteDelegate OnGroupValueWrite;

		/// <summary>
		/// Event handler that gets called on response to group value read
		/// </summary>
		public event GroupValueResponseDelegate OnGroupValueResponse;
	}
}
