/*
 * Represents a KNXnet/IP connect response as a header and a typed body held in the base message's
 * fields. Instances can be created empty, from raw bytes, or from a generic message that carries
 * the connect response service type. Conversion to and from bytes, and size calculation, are
 * handled by the base class. The StatusCode enum names the response codes the code recognises.
 */
using System;
using System.Collections;

namespace Cyteza.EibnetIp.Types
{
	/// <summary>
	/// This class implements the KNXnet/IP connect response message.
	/// </summary>
	public class CConnectResponse : CEibnetIpMsg
	{
		/// <summary>
		/// Only the values listed here have names; any other status byte cast to this enum is still
		/// valid but has no member name.
		/// </summary>
		public enum StatusCode
		{
			E_NO_ERROR				= 0x00,
			E_CONNECTION_TYPE		= 0x22,
			E_CONNECTION_OPTION		= 0x23,
			E_NO_MORE_CONNECTIONS	= 0x24
		}
		#region Constructors

		public CConnectResponse()
		{
			m_MsgHeader = new CEibnetIpMsgHeader10();
			m_MsgBody = new CConnectResponseBody();
			// Setting the header's service type from the freshly created body keeps the two in
			// agreement for the outgoing packet.
			this.Header.ServiceType = this.Body.ServiceType;
		}
		public CConnectResponse(byte [] abyPacket)
		{
			this.Initialize(abyPacket);
		}
		public CConnectResponse(CEibnetIpMsg GenericMsg)
		{
			if (GenericMsg.Body.ServiceType == SvcType.ServiceTypeConnectResponse)
			{
				// The generic message is serialized and then parsed again into this instance.
				this.Initialize(GenericMsg.ToProtocolRep());
			}
			else
			{
				// Thrown whenever the generic body carries a different service type, so callers
				// must check the type before converting.
				throw new System.ApplicationException("CConnectResponse cannot be instantiated by generic message that is no connect response");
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

		public CConnectResponseBody Body
		{
			set
			{
				m_MsgBody = value;
			}
			get
			{
				return (CConnectResponseBody)m_MsgBody;
			}
		}
		#endregion
	}
}
