/*
 * Represents a KNXnet/IP disconnect response as a header and a typed body in the base message's
 * fields. It can be built empty, parsed from raw bytes, or converted from a generic message
 * carrying the disconnect response service type. Serialization, parsing and sizing are handled by
 * the base class. StatusCode names the single status value this code knows.
 */
using System;
using System.Collections;

namespace Cyteza.EibnetIp.Types
{
	/// <summary>
	/// This class implements the KNXnet/IP disconnect response message.
	/// </summary>
	public class CDisconnectResponse : CEibnetIpMsg
	{
		/// <summary>
		/// Only 0x00 has a name here; any other received status casts to an unnamed value.
		/// </summary>
		public enum StatusCode
		{
			E_NO_ERROR				= 0x00
		}
		#region Constructors

		public CDisconnectResponse()
		{
			m_MsgHeader = new CEibnetIpMsgHeader10();
			m_MsgBody = new CDisconnectResponseBody();
			// Copying the service type from the body keeps the header and body in agreement, so
			// the body must be assigned first.
			this.Header.ServiceType = this.Body.ServiceType;
		}
		public CDisconnectResponse(byte [] abyPacket)
		{
			this.Initialize(abyPacket);
		}
		public CDisconnectResponse(CEibnetIpMsg GenericMsg)
		{
			if (GenericMsg.Body.ServiceType == SvcType.ServiceTypeDisconnectResponse)
			{
				// Parses the generic message's serialized bytes again into this instance.
				this.Initialize(GenericMsg.ToProtocolRep());
			}
			else
			{
				throw new System.ApplicationException("CDisconnectResponse cannot be instantiated by generic message that is no disconnect response");
			}
		}
		#endregion

		#region Methods
		#region Overrides

		public override CoreResult ToProtocolRep(ref ArrayList Packet)
		{
			CoreResult ret = CoreResult.CoreResultNoError;

			base.ToProtocolRep(ref Packet);
			return ret;
		}

		public override CoreResult Initialize(ref ArrayList Packet)
		{
			CoreResult ret = CoreResult.CoreResultNoError;

			base.Initialize(ref Packet);

			return ret;
		}

		public override int GetSize(int nDerivedTotalSize)
		{
			// The argument is ignored and 0 is passed on, because this class adds nothing to the
			// base size.
			return base.GetSize(0);
		}
		#endregion
		#endregion

		#region Accessors
		public CEibnetIpMsgHeader10 Header
		{
			set
			{
				m_MsgHeader = value;
			}
			get
			{
				return (CEibnetIpMsgHeader10)m_MsgHeader;
			}
		}

		public CDisconnectResponseBody Body
		{
			set
			{
				m_MsgBody = value;
			}
			get
			{
				return (CDisconnectResponseBody)m_MsgBody;
			}
		}
		#endregion
	}
}
