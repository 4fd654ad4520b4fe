/*
 * Represents a KNXnet/IP connection state response as a header and a typed body held in the base
 * message's fields. It can be built empty, parsed from bytes, or converted from a generic message
 * with the connection state response service type. Packet building, parsing and sizing are handled
 * by the base class. StatusCode lists the status values recognised by this code.
 */
using System;
using System.Collections;

namespace Cyteza.EibnetIp.Types
{
	/// <summary>
	/// This class implements the KNXnet/IP connection state response message.
	/// </summary>
	public class CConnectionStateResponse : CEibnetIpMsg
	{
		/// <summary>
		/// Some members share numeric values, so an equality check against either name matches the
		/// same status byte.
		/// </summary>
		public enum StatusCode
		{
			E_NO_ERROR				= 0x00,
			E_CONNECTION_ID			= 0x21,
			E_DATA_CONNECTION		= 0x26,
			E_CYTEZA_CONNECTION		= 0x27,
			/// <summary>
			/// These are aliases: NoError equals E_NO_ERROR (0x00) and ConnectionIdError equals
			/// E_CONNECTION_ID (0x21).
			/// </summary>
			NoError					= E_NO_ERROR,
			ConnectionIdError		= E_CONNECTION_ID
		}
		#region Constructors

		public CConnectionStateResponse()
		{
			m_MsgHeader = new CEibnetIpMsgHeader10();
			m_MsgBody = new CConnectionStateResponseBody();
			// The header's service type is copied from the body, so the body must be assigned
			// first.
			this.Header.ServiceType = this.Body.ServiceType;
		}
		public CConnectionStateResponse(byte [] abyPacket)
		{
			this.Initialize(abyPacket);
		}
		public CConnectionStateResponse(CEibnetIpMsg GenericMsg)
		{
			if (GenericMsg.Body.ServiceType == SvcType.ServiceTypeConnectionStateResponse)
			{
				// Parses the generic message's serialized bytes into this instance.
				this.Initialize(GenericMsg.ToProtocolRep());
			}
			else
			{
				throw new System.ApplicationException("CConnectionStateResponse cannot be instantiated by generic message that is no connection state response");
			}
		}
		#endregion

		#region Methods
		#region Overrides

		public override CoreResult ToProtocolRep(ref ArrayList Packet)
		{
			CoreResult ret = CoreResult.CoreResultNoError;

			base.ToProtocolRep(ref Packet);
			// Always reports CoreResultNoError; whatever result the base call returns is not
			// passed on.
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

		public CConnectionStateResponseBody Body
		{
			set
			{
				m_MsgBody = value;
			}
			get
			{
				return (CConnectionStateResponseBody)m_MsgBody;
			}
		}
		#endregion
	}
}
