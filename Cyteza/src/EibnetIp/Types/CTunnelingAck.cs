/*
 * Represents a KNXnet/IP tunneling ack as a header and a typed body held in the base message's
 * fields. It can be built empty, parsed from bytes, converted from a generic message with the
 * tunneling ack service type, or created in reply to a tunneling request. The base class handles
 * serialization, parsing and sizing. Header and Body cast the shared fields to their concrete
 * types.
 */
using System;
using System.Collections;

namespace Cyteza.EibnetIp.Types
{
	/// <summary>
	/// This class implements the KNXnet/IP tunneling Ack message.
	/// </summary>
	public class CTunnelingAck : CEibnetIpMsg
	{
		#region Constructors

		public CTunnelingAck()
		{
			m_MsgHeader = new CEibnetIpMsgHeader10();
			m_MsgBody = new CTunnelingAckBody();
			// The body has to exist first, because the header takes its service type from it.
			this.Header.ServiceType = this.Body.ServiceType;
		}
		public CTunnelingAck(byte [] abyPacket)
		{
			this.Initialize(abyPacket);
		}
		public CTunnelingAck(CEibnetIpMsg GenericMsg)
		{
			if (GenericMsg.Body.ServiceType == SvcType.ServiceTypeTunnelingAck)
			{
				// Serializes the generic message and parses the bytes again into this instance.
				this.Initialize(GenericMsg.ToProtocolRep());
			}
			else
			{
				throw new System.ApplicationException("CTunnelingAck cannot be instantiated by generic message that is no tunneling ACK");
			}
		}
		/// <summary>
		/// Builds the reply to a received request: a new header and body are created, and the
		/// request's connection header is taken over.
		/// </summary>
		public CTunnelingAck(CTunnelingRequest treq)
		{
			m_MsgHeader = new CEibnetIpMsgHeader10();
			m_MsgBody = new CTunnelingAckBody();
			this.Header.ServiceType = this.Body.ServiceType;
			// Assigns the request body's ConnectionHeader, so the ack echoes it as KNXnet/IP
			// acknowledgements require.
			this.Body.ConnectionHeader = treq.Body.ConnectionHeader;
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

		public CTunnelingAckBody Body
		{
			set
			{
				m_MsgBody = value;
			}
			get
			{
				return (CTunnelingAckBody)m_MsgBody;
			}
		}
		#endregion
	}
}
