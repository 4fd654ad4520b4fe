using System;
using System.Collections;
using System.Net;

namespace Cyteza.EibnetIp.Types
{
	/// <summary>
	/// This class implements the KNXnet/IP search request message.
	/// </summary>
	public class CSearchRequest : CEibnetIpMsg
	{
		#region Constructors

		/// <summary>
		/// Creates an empty request with the header service type taken from the body.
		/// </summary>
		public CSearchRequest()
		{
			m_MsgHeader = new CEibnetIpMsgHeader10();
			m_MsgBody = new CSearchRequestBody();
			this.Header.ServiceType = this.Body.ServiceType;
		}
		/// <summary>
		/// Creates a request whose discovery endpoint is the given local interface and port.
		/// </summary>
		public CSearchRequest(IPAddress LocalInterfaceAddress, int nPortNumber) : this()
		{
			this.Body.DiscoveryEndpoint = new CIpv4Hpai(LocalInterfaceAddress, nPortNumber);
		}
		public CSearchRequest(byte [] abyPacket)
		{
			this.Initialize(abyPacket);
		}
		/// <summary>
		/// Accepts only a generic message whose body is a search request.
		/// </summary>
		public CSearchRequest(CEibnetIpMsg GenericMsg)
		{
			if (GenericMsg.Body.ServiceType == SvcType.ServiceTypeSearchRequest)
			{
				this.Initialize(GenericMsg.ToProtocolRep());
			}
			else
			{
				throw new System.ApplicationException("CSearchRequest cannot be instantiated by generic message that is no search request");
			}
		}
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

		public CSearchRequestBody Body
		{
			set
			{
				m_MsgBody = value;
			}
			get
			{
				return (CSearchRequestBody)m_MsgBody;
			}
		}
		#endregion
	}
}
