using System;
using System.Collections;
using System.Net;

namespace Cyteza.EibnetIp.Types
{
	/// <summary>
	/// Sequence counter of a connection header. It is a reference type, so a connection can
	/// hand its own counter to the header of each request it sends.
	/// </summary>
	public class CSequenceCounter
	{
		protected byte m_byValue = 0;

		/// <summary>
		/// Advances the counter; 255 is followed by 0.
		/// </summary>
		public void Inc()
		{
			m_byValue = unchecked((byte)(m_byValue + 1));
		}

		public void Reset()
		{
			m_byValue = 0;
		}

		public byte Value
		{
			get { return m_byValue; }
			set { m_byValue = value; }
		}
	}

	/// <summary>
	/// Connection header of tunneling and device configuration services: structure length 4,
	/// communication channel id, sequence counter and a last byte that is reserved in requests
	/// and holds the status in acknowledgements.
	/// </summary>
	public class CConnectionHeader : CMandatoryConversionMethods
	{
		private const int m_ConstStructureLength = 4;
		protected byte m_byCommunicationChannelId = 0;
		protected CSequenceCounter m_SequenceCounter = new CSequenceCounter();
		protected byte m_byStatus = 0;

		public override CoreResult ToProtocolRep(ref ArrayList Packet)
		{
			Packet.Add((byte)m_ConstStructureLength);
			Packet.Add(m_byCommunicationChannelId);
			Packet.Add(m_SequenceCounter.Value);
			Packet.Add(m_byStatus);
			return CoreResult.CoreResultNoError;
		}

		public override CoreResult Initialize(ref ArrayList Packet)
		{
			CProtocolRep.GetByte(ref Packet); // structure length
			m_byCommunicationChannelId = CProtocolRep.GetByte(ref Packet);
			m_SequenceCounter = new CSequenceCounter();
			m_SequenceCounter.Value = CProtocolRep.GetByte(ref Packet);
			m_byStatus = CProtocolRep.GetByte(ref Packet);
			return CoreResult.CoreResultNoError;
		}

		public override int GetSize(int nDerivedTotalSize)
		{
			return nDerivedTotalSize + m_ConstStructureLength;
		}

		public byte CommunicationChannelId
		{
			get { return m_byCommunicationChannelId; }
			set { m_byCommunicationChannelId = value; }
		}

		public CSequenceCounter SequenceCounter
		{
			get { return m_SequenceCounter; }
			set { m_SequenceCounter = value; }
		}

		public byte Status
		{
			get { return m_byStatus; }
			set { m_byStatus = value; }
		}
	}

	#region Core bodies

	/// <summary>
	/// Search request body: the discovery endpoint the answers go to.
	/// </summary>
	public class CSearchRequestBody : CEibnetIpMsgBody
	{
		protected CIpv4Hpai m_DiscoveryEndpoint = new CIpv4Hpai();

		public CSearchRequestBody()
		{
			m_eServiceType = SvcType.ServiceTypeSearchRequest;
		}

		public override CoreResult ToProtocolRep(ref ArrayList Packet)
		{
			return m_DiscoveryEndpoint.ToProtocolRep(ref Packet);
		}

		public override CoreResult Initialize(ref ArrayList Packet)
		{
			return m_DiscoveryEndpoint.Initialize(ref Packet);
		}

		public override int GetSize(int nDerivedTotalSize)
		{
			return m_DiscoveryEndpoint.GetSize(nDerivedTotalSize);
		}

		public CIpv4Hpai DiscoveryEndpoint
		{
			get { return m_DiscoveryEndpoint; }
			set { m_DiscoveryEndpoint = value; }
		}
	}

	/// <summary>
	/// Search response body: control endpoint, device information DIB and supported service
	/// families DIB.
	/// </summary>
	public class CSearchResponseBody : CEibnetIpMsgBody
	{
		protected CIpv4Hpai m_ControlEndpoint = new CIpv4Hpai();
		protected CDeviceInformationDib m_DeviceHardware = new CDeviceInformationDib();
		protected CSuppSvcFamiliesDib m_SupportedServiceFamilies = new CSuppSvcFamiliesDib();

		public CSearchResponseBody()
		{
			m_eServiceType = SvcType.ServiceTypeSearchResponse;
		}

		public override CoreResult ToProtocolRep(ref ArrayList Packet)
		{
			m_ControlEndpoint.ToProtocolRep(ref Packet);
			m_DeviceHardware.ToProtocolRep(ref Packet);
			return m_SupportedServiceFamilies.ToProtocolRep(ref Packet);
		}

		public override CoreResult Initialize(ref ArrayList Packet)
		{
			m_ControlEndpoint.Initialize(ref Packet);
			m_DeviceHardware.Initialize(ref Packet);
			return m_SupportedServiceFamilies.Initialize(ref Packet);
		}

		public override int GetSize(int nDerivedTotalSize)
		{
			return nDerivedTotalSize + m_ControlEndpoint.GetSize(0) + m_DeviceHardware.GetSize(0) + m_SupportedServiceFamilies.GetSize(0);
		}

		public CIpv4Hpai ControlEndpoint
		{
			get { return m_ControlEndpoint; }
			set { m_ControlEndpoint = value; }
		}

		public CDeviceInformationDib DeviceHardware
		{
			get { return m_DeviceHardware; }
			set { m_DeviceHardware = value; }
		}

		public CSuppSvcFamiliesDib SupportedServiceFamilies
		{
			get { return m_SupportedServiceFamilies; }
		}
	}

	/// <summary>
	/// Description request body: the control endpoint of the client.
	/// </summary>
	public class CDescriptionRequestBody : CEibnetIpMsgBody
	{
		protected CIpv4Hpai m_ControlEndpoint = new CIpv4Hpai();

		public CDescriptionRequestBody()
		{
			m_eServiceType = SvcType.ServiceTypeDescriptionRequest;
		}

		public override CoreResult ToProtocolRep(ref ArrayList Packet)
		{
			return m_ControlEndpoint.ToProtocolRep(ref Packet);
		}

		public override CoreResult Initialize(ref ArrayList Packet)
		{
			return m_ControlEndpoint.Initialize(ref Packet);
		}

		public override int GetSize(int nDerivedTotalSize)
		{
			return m_ControlEndpoint.GetSize(nDerivedTotalSize);
		}

		public CIpv4Hpai ControlEndpoint
		{
			get { return m_ControlEndpoint; }
			set { m_ControlEndpoint = value; }
		}
	}

	/// <summary>
	/// Description response body: device information DIB and supported service families DIB.
	/// Further optional DIBs (manufacturer data) are left unread, so a reply parsed from a
	/// zero-padded receive buffer ends cleanly.
	/// </summary>
	public class CDescriptionResponseBody : CEibnetIpMsgBody
	{
		protected CDeviceInformationDib m_DeviceHardware = new CDeviceInformationDib();
		protected CSuppSvcFamiliesDib m_SupportedServiceFamilies = new CSuppSvcFamiliesDib();

		public CDescriptionResponseBody()
		{
			m_eServiceType = SvcType.ServiceTypeDescriptionResponse;
		}

		public override CoreResult ToProtocolRep(ref ArrayList Packet)
		{
			m_DeviceHardware.ToProtocolRep(ref Packet);
			return m_SupportedServiceFamilies.ToProtocolRep(ref Packet);
		}

		public override CoreResult Initialize(ref ArrayList Packet)
		{
			m_DeviceHardware.Initialize(ref Packet);
			return m_SupportedServiceFamilies.Initialize(ref Packet);
		}

		public override int GetSize(int nDerivedTotalSize)
		{
			return nDerivedTotalSize + m_DeviceHardware.GetSize(0) + m_SupportedServiceFamilies.GetSize(0);
		}

		public CDeviceInformationDib DeviceHardware
		{
			get { return m_DeviceHardware; }
			set { m_DeviceHardware = value; }
		}

		public CSuppSvcFamiliesDib SupportedServiceFamilies
		{
			get { return m_SupportedServiceFamilies; }
		}
	}

	/// <summary>
	/// Connect request body: control endpoint, data endpoint and the connection request
	/// information (a CTunnelingCri or a CDeviceManagementCri).
	/// </summary>
	public class CConnectRequestBody : CEibnetIpMsgBody
	{
		protected CIpv4Hpai m_ControlEndpoint = new CIpv4Hpai();
		protected CIpv4Hpai m_DataEndpoint = new CIpv4Hpai();
		protected CCri m_Cri = new CCri();

		public CConnectRequestBody()
		{
			m_eServiceType = SvcType.ServiceTypeConnectRequest;
		}

		public override CoreResult ToProtocolRep(ref ArrayList Packet)
		{
			m_ControlEndpoint.ToProtocolRep(ref Packet);
			m_DataEndpoint.ToProtocolRep(ref Packet);
			return m_Cri.ToProtocolRep(ref Packet);
		}

		public override CoreResult Initialize(ref ArrayList Packet)
		{
			m_ControlEndpoint.Initialize(ref Packet);
			m_DataEndpoint.Initialize(ref Packet);
			// The connection type (second CRI byte) decides which CRI follows.
			switch ((ConnType)(byte)Packet[1])
			{
				case ConnType.ConnTypeTunnelConnection:
					m_Cri = new CTunnelingCri(); break;
				case ConnType.ConnTypeDeviceMgmtConnection:
					m_Cri = new CDeviceManagementCri(); break;
				default:
					m_Cri = new CCri(); break;
			}
			return m_Cri.Initialize(ref Packet);
		}

		public override int GetSize(int nDerivedTotalSize)
		{
			return nDerivedTotalSize + m_ControlEndpoint.GetSize(0) + m_DataEndpoint.GetSize(0) + m_Cri.GetSize(0);
		}

		public CIpv4Hpai ControlEndpoint
		{
			get { return m_ControlEndpoint; }
			set { m_ControlEndpoint = value; }
		}

		public CIpv4Hpai DataEndpoint
		{
			get { return m_DataEndpoint; }
			set { m_DataEndpoint = value; }
		}

		public CCri ConnectRequestInformation
		{
			get { return m_Cri; }
			set { m_Cri = value; }
		}
	}

	/// <summary>
	/// Connect response body: channel id, status, data endpoint and the connection response
	/// data (a CTunnelingCrd for tunneling connections). A refused connect may end after the
	/// status byte.
	/// </summary>
	public class CConnectResponseBody : CEibnetIpMsgBody
	{
		protected byte m_byChannelId = 0;
		protected byte m_byStatus = 0;
		protected CIpv4Hpai m_DataEndpoint = new CIpv4Hpai();
		protected CCrd m_Crd = new CCrd();

		public CConnectResponseBody()
		{
			m_eServiceType = SvcType.ServiceTypeConnectResponse;
		}

		public override CoreResult ToProtocolRep(ref ArrayList Packet)
		{
			Packet.Add(m_byChannelId);
			Packet.Add(m_byStatus);
			m_DataEndpoint.ToProtocolRep(ref Packet);
			return m_Crd.ToProtocolRep(ref Packet);
		}

		public override CoreResult Initialize(ref ArrayList Packet)
		{
			m_byChannelId = CProtocolRep.GetByte(ref Packet);
			m_byStatus = CProtocolRep.GetByte(ref Packet);
			if (Packet.Count > 0)
			{
				m_DataEndpoint.Initialize(ref Packet);
				if ((ConnType)(byte)Packet[1] == ConnType.ConnTypeTunnelConnection)
					m_Crd = new CTunnelingCrd();
				else
					m_Crd = new CCrd();
				m_Crd.Initialize(ref Packet);
			}
			return CoreResult.CoreResultNoError;
		}

		public override int GetSize(int nDerivedTotalSize)
		{
			return nDerivedTotalSize + 2 + m_DataEndpoint.GetSize(0) + m_Crd.GetSize(0);
		}

		public byte ChannelId
		{
			get { return m_byChannelId; }
			set { m_byChannelId = value; }
		}

		public byte Status
		{
			get { return m_byStatus; }
			set { m_byStatus = value; }
		}

		public CIpv4Hpai DataEndpoint
		{
			get { return m_DataEndpoint; }
			set { m_DataEndpoint = value; }
		}

		public CCrd ResponseData
		{
			get { return m_Crd; }
			set { m_Crd = value; }
		}
	}

	/// <summary>
	/// Channel id, a reserved byte and the control endpoint: the body of the connection state and
	/// disconnect requests.
	/// </summary>
	public abstract class CChannelEndpointBody : CEibnetIpMsgBody
	{
		protected byte m_byChannelId = 0;
		protected CIpv4Hpai m_ControlEndpoint = new CIpv4Hpai();

		public override CoreResult ToProtocolRep(ref ArrayList Packet)
		{
			Packet.Add(m_byChannelId);
			Packet.Add((byte)0);
			return m_ControlEndpoint.ToProtocolRep(ref Packet);
		}

		public override CoreResult Initialize(ref ArrayList Packet)
		{
			m_byChannelId = CProtocolRep.GetByte(ref Packet);
			CProtocolRep.GetByte(ref Packet); // reserved
			return m_ControlEndpoint.Initialize(ref Packet);
		}

		public override int GetSize(int nDerivedTotalSize)
		{
			return m_ControlEndpoint.GetSize(nDerivedTotalSize + 2);
		}

		public byte ChannelId
		{
			get { return m_byChannelId; }
			set { m_byChannelId = value; }
		}

		public CIpv4Hpai ControlEndpoint
		{
			get { return m_ControlEndpoint; }
			set { m_ControlEndpoint = value; }
		}
	}

	public class CConnectionStateRequestBody : CChannelEndpointBody
	{
		public CConnectionStateRequestBody()
		{
			m_eServiceType = SvcType.ServiceTypeConnectionStateRequest;
		}

		/// <summary>
		/// The channel id under the name the heartbeat of the connection (Cyteza.EibnetIp) uses.
		/// </summary>
		public byte CommunicationChannelId
		{
			get { return m_byChannelId; }
			set { m_byChannelId = value; }
		}
	}

	/// <summary>
	/// Channel id and status: the body of the connection state and disconnect responses.
	/// </summary>
	public abstract class CChannelStatusBody : CEibnetIpMsgBody
	{
		protected byte m_byChannelId = 0;
		protected byte m_byStatus = 0;

		public override CoreResult ToProtocolRep(ref ArrayList Packet)
		{
			Packet.Add(m_byChannelId);
			Packet.Add(m_byStatus);
			return CoreResult.CoreResultNoError;
		}

		public override CoreResult Initialize(ref ArrayList Packet)
		{
			m_byChannelId = CProtocolRep.GetByte(ref Packet);
			m_byStatus = CProtocolRep.GetByte(ref Packet);
			return CoreResult.CoreResultNoError;
		}

		public override int GetSize(int nDerivedTotalSize)
		{
			return nDerivedTotalSize + 2;
		}

		public byte ChannelId
		{
			get { return m_byChannelId; }
			set { m_byChannelId = value; }
		}

		public byte Status
		{
			get { return m_byStatus; }
			set { m_byStatus = value; }
		}
	}

	public class CConnectionStateResponseBody : CChannelStatusBody
	{
		public CConnectionStateResponseBody()
		{
			m_eServiceType = SvcType.ServiceTypeConnectionStateResponse;
		}
	}

	public class CDisconnectRequestBody : CChannelEndpointBody
	{
		public CDisconnectRequestBody()
		{
			m_eServiceType = SvcType.ServiceTypeDisconnectRequest;
		}
	}

	public class CDisconnectResponseBody : CChannelStatusBody
	{
		public CDisconnectResponseBody()
		{
			m_eServiceType = SvcType.ServiceTypeDisconnectResponse;
		}
	}

	#endregion

	#region Connection header bodies (tunneling, device management)

	/// <summary>
	/// Connection header followed by a cEMI frame that takes the rest of the telegram: the body
	/// of the tunneling and device configuration requests.
	/// </summary>
	public abstract class CConnectionHeaderCemiBody : CEibnetIpMsgBody
	{
		protected CConnectionHeader m_ConnectionHeader = new CConnectionHeader();
		protected cEmiData m_cEmiData = new cEmiData();

		public override CoreResult ToProtocolRep(ref ArrayList Packet)
		{
			m_ConnectionHeader.ToProtocolRep(ref Packet);
			return m_cEmiData.ToProtocolRep(ref Packet);
		}

		public override CoreResult Initialize(ref ArrayList Packet)
		{
			m_ConnectionHeader.Initialize(ref Packet);
			return m_cEmiData.Initialize(ref Packet);
		}

		public override int GetSize(int nDerivedTotalSize)
		{
			return nDerivedTotalSize + m_ConnectionHeader.GetSize(0) + m_cEmiData.GetSize(0);
		}

		public CConnectionHeader ConnectionHeader
		{
			get { return m_ConnectionHeader; }
			set { m_ConnectionHeader = value; }
		}

		public cEmiData cEmiData
		{
			get { return m_cEmiData; }
		}
	}

	/// <summary>
	/// Connection header only: the body of the tunneling and device configuration
	/// acknowledgements, whose last header byte is the status.
	/// </summary>
	public abstract class CConnectionHeaderBody : CEibnetIpMsgBody
	{
		protected CConnectionHeader m_ConnectionHeader = new CConnectionHeader();

		public override CoreResult ToProtocolRep(ref ArrayList Packet)
		{
			return m_ConnectionHeader.ToProtocolRep(ref Packet);
		}

		public override CoreResult Initialize(ref ArrayList Packet)
		{
			return m_ConnectionHeader.Initialize(ref Packet);
		}

		public override int GetSize(int nDerivedTotalSize)
		{
			return m_ConnectionHeader.GetSize(nDerivedTotalSize);
		}

		public CConnectionHeader ConnectionHeader
		{
			get { return m_ConnectionHeader; }
			set { m_ConnectionHeader = value; }
		}
	}

	public class CTunnelingRequestBody : CConnectionHeaderCemiBody
	{
		public CTunnelingRequestBody()
		{
			m_eServiceType = SvcType.ServiceTypeTunnelingRequest;
		}
	}

	public class CTunnelingAckBody : CConnectionHeaderBody
	{
		public CTunnelingAckBody()
		{
			m_eServiceType = SvcType.ServiceTypeTunnelingAck;
		}
	}

	public class CDeviceConfigurationRequestBody : CConnectionHeaderCemiBody
	{
		public CDeviceConfigurationRequestBody()
		{
			m_eServiceType = SvcType.ServiceTypeDeviceConfigurationRequest;
		}
	}

	public class CDeviceConfigurationAckBody : CConnectionHeaderBody
	{
		public CDeviceConfigurationAckBody()
		{
			m_eServiceType = SvcType.ServiceTypeDeviceConfigurationAck;
		}
	}

	#endregion

	#region Routing bodies

	/// <summary>
	/// Routing indication body: the cEMI frame alone.
	/// </summary>
	public class CRoutingIndicationBody : CEibnetIpMsgBody
	{
		protected cEmiData m_cEmiData = new cEmiData();

		public CRoutingIndicationBody()
		{
			m_eServiceType = SvcType.ServiceTypeRoutingIndication;
		}

		public override CoreResult ToProtocolRep(ref ArrayList Packet)
		{
			return m_cEmiData.ToProtocolRep(ref Packet);
		}

		public override CoreResult Initialize(ref ArrayList Packet)
		{
			return m_cEmiData.Initialize(ref Packet);
		}

		public override int GetSize(int nDerivedTotalSize)
		{
			return nDerivedTotalSize + m_cEmiData.GetSize(0);
		}

		public cEmiData cEMIData
		{
			get { return m_cEmiData; }
		}
	}

	/// <summary>
	/// Routing lost message body: the lost message information (length 4, device state, count).
	/// </summary>
	public class CRoutingLostMessageBody : CEibnetIpMsgBody
	{
		protected CLostMessageInfo m_LostMessageInfo = new CLostMessageInfo();

		public CRoutingLostMessageBody()
		{
			m_eServiceType = SvcType.ServiceTypeRoutingLostMessage;
			m_LostMessageInfo.StructureLength = (byte)m_LostMessageInfo.GetSize(0);
		}

		public override CoreResult ToProtocolRep(ref ArrayList Packet)
		{
			return m_LostMessageInfo.ToProtocolRep(ref Packet);
		}

		public override CoreResult Initialize(ref ArrayList Packet)
		{
			return m_LostMessageInfo.Initialize(ref Packet);
		}

		public override int GetSize(int nDerivedTotalSize)
		{
			return nDerivedTotalSize + m_LostMessageInfo.GetSize(0);
		}

		public CLostMessageInfo LostMessageInfo
		{
			get { return m_LostMessageInfo; }
			set { m_LostMessageInfo = value; }
		}
	}

	#endregion
}
