/*
 * Represents a KNXnet/IP connect request as a header and a typed body, both stored in fields of
 * the base message. It can be built empty, parsed from raw bytes, or converted from a generic
 * message whose body reports the connect request service type. Serialization, parsing and sizing
 * are left to the base class. Header and Body cast the shared fields back to their concrete types.
 */
using System;
using System.Collections;

namespace Cyteza.EibnetIp.Types
{
	/// <summary>
	/// This class implements the KNXnet/IP connect request message.
	/// </summary>
	public class CConnectRequest : CEibnetIpMsg
	{
		#region Constructors

		public CConnectRequest()
		{
			m_MsgHeader = new CEibnetIpMsgHeader10();
			m_MsgBody = new CConnectRequestBody();
			// The header copies its service type from the body, so the body must be assigned
			// before this line.
			this.Header.ServiceType = this.Body.ServiceType;
		}
		public CConnectRequest(byte [] abyPacket)
		{
			this.Initialize(abyPacket);
		}
		public CConnectRequest(CEibnetIpMsg GenericMsg)
		{
			if (GenericMsg.Body.ServiceType == SvcType.ServiceTypeConnectRequest)
			{
				// Re-parses the generic message's wire form rather than taking over its header and
				// body objects.
				this.Initialize(GenericMsg.ToProtocolRep());
			}
			else
			{
				throw new System.ApplicationException("CConnectRequest cannot be instantiated by generic message that is no connect request");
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
				// An explicit cast, so a header of another type in m_MsgHeader throws
				// InvalidCastException here.
				return (CEibnetIpMsgHeader10)m_MsgHeader;
			}
		}

		public CConnectRequestBody Body
		{
			set
			{
				m_MsgBody = value;
			}
			get
			{
				return (CConnectRequestBody)m_MsgBody;
			}
		}
		#endregion
	}
}
