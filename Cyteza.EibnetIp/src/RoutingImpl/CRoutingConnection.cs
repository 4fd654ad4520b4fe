using System;
using System.Runtime.CompilerServices;

namespace Cyteza.EibnetIp.RoutingImpl
{
	using System;
	using System.Diagnostics;
	using System.Threading;
	using System.Net;
	using System.Net.Sockets;

	using Cyteza.EibnetIp.Types;
	using Cyteza.cEMI;
	using Cyteza.EibnetIp.CoreImpl;


	/// <summary>
	/// Routing connection to KNXnet/IP devices.
	/// </summary>
	public class CRoutingConnection
	{
		public delegate void RoutingLostMessageHandler(IPEndPoint SourceIPEP, byte DeviceState, int NumberOfLostMessages);
		public delegate void cEmiDataHandler(IPEndPoint SourceIPEP, cEmiTelegram Telegram);

		public event cEmiDataHandler OnRoutingInd;
		public event RoutingLostMessageHandler OnRoutingLostMessageInd;

		protected Thread m_ReceiveThread = null;
		protected System.Net.Sockets.Socket m_RoutingSocket = null;
		protected IPEndPoint m_groupEP = null;
		protected IPAddress m_LocalInterfaceAddress = CEibnetIpConnection.GetDefaultLocalIpAddress();
		protected bool m_bOpen = false;
		protected IPAddress m_RoutingMulticastAddress = Constants.EibnetMCAddr;

		//
		// public methodes
		//
		public CRoutingConnection()
		{
		}

		public CRoutingConnection(IPAddress RoutingMulticastAddress)
		{
			m_RoutingMulticastAddress = RoutingMulticastAddress;
		}

		public CRoutingConnection(IPAddress RoutingMulticastAddress, IPAddress LocalInterfaceAddressParam)
		{
			m_RoutingMulticastAddress = RoutingMulticastAddress;
			LocalInterfaceAddress = LocalInterfaceAddressParam;
		}

		public void Enable()
		{
			m_groupEP = new IPEndPoint(m_RoutingMulticastAddress,Constants.EibnetMCPort);

			IPAddress localIPAddress = m_LocalInterfaceAddress;

			// Only the literal loopback address is rejected; any other address, including one not
			// on this host, reaches Bind and may throw there.
			if (localIPAddress.Equals(IPAddress.Parse("127.0.0.1")))
				throw new ApplicationException("Local IP address is localhost, maybe computer is not connected to a network.");

			// create routing socket
			m_RoutingSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

			// A group that is a unicast address (Constants, for runs on this machine) is sent to
			// and received from like a peer, without joining.
			bool bMulticast = IpFam.IsMulticast(m_RoutingMulticastAddress);

			// bind to a local UDP port; a socket bound to a unicast address receives no multicast
			// on Linux, so a group is received on the any-address and sent from the interface
			m_RoutingSocket.Bind(new IPEndPoint(bMulticast ? IPAddress.Any : m_LocalInterfaceAddress, Constants.EibnetMCPort));

			// set multicast options
			if (bMulticast)
			{
				m_RoutingSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership,
					new MulticastOption(m_RoutingMulticastAddress, localIPAddress));
				m_RoutingSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastInterface,
					localIPAddress.GetAddressBytes());
			}

			// set the TTL of the packets to 4, so the packets aren't forwarded too far if there
			// are more than one network interface, e.g. LAN and WLAN
			m_RoutingSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, 4);

			// start receiving thread
			m_ReceiveThread = new Thread(new ThreadStart(ReceiveThread));
			// The receive thread starts before m_bOpen is set, so Enabled and Write report closed
			// until Enable returns.
			m_ReceiveThread.Start();

			m_bOpen = true;
		}

		public void Disable()
		{
			if (m_bOpen == true)
			{
				m_bOpen = false;

				// Abort is the only way out of the receive loop, which never checks m_bOpen; the
				// flag is cleared first so Write fails fast during shutdown.
				m_ReceiveThread.Abort();
				m_ReceiveThread = null;

				// The routing socket is only bound; Shutdown throws on an unconnected socket.
				if (m_RoutingSocket.Connected)
					m_RoutingSocket.Shutdown(SocketShutdown.Both);
				m_RoutingSocket.Close();
				m_RoutingSocket = null;
			}
		}

		public void Write(cEmiTelegram Telegram)
		{
			// Only the cEMI bytes are sent; Write(byte[]) wraps them in a routing indication.
			Write(Telegram.Data);
		}

		public void Write(byte[] abyData)
		{
			if (m_bOpen == true)
			{
				CRoutingIndication ri = new CRoutingIndication();

				// encode telegram
				ri.Body.cEMIData.Data = abyData;

				m_RoutingSocket.SendTo(ri.ToProtocolRep(), m_groupEP);
			}
			else
				throw new ApplicationException("Routing not enabled!");
		}

		//
		// protected methodes
		//
		protected void ReceiveThread()
		{
			EndPoint remoteEP = new IPEndPoint(0, 0);

			// receive loop
			while (true)
			{
				int bytesReceived = 0;
				// A fresh 1024-byte buffer per datagram; longer datagrams fail ReceiveFrom with a
				// SocketException and are dropped by the catch below.
				byte[] abyLocalBuffer = new byte[1024];

				try
				{
					// wait (blocking) for data
					bytesReceived = m_RoutingSocket.ReceiveFrom(abyLocalBuffer, ref remoteEP);
				}
				catch (SocketException se)
				{
					se.ToString();
					bytesReceived = 0;
					// The short sleep keeps a socket that fails on every call from spinning the
					// CPU at full speed.
					Thread.Sleep(1);
				}

				// Telegrams sent from our own interface address are looped back by multicast and
				// are skipped here, so a sender never sees its own writes.
				if((bytesReceived > 0)&&(!((IPEndPoint)remoteEP).Address.Equals(m_LocalInterfaceAddress)))
				{
					// Copies exactly the received bytes so the parsers see the datagram length,
					// not the full buffer.
					byte[] abyLocalBuffer2 = new byte[bytesReceived];
					for (int i = 0; i < bytesReceived; i++)
						abyLocalBuffer2[i] = abyLocalBuffer[i];

					// parse received message
					try
					{
						CEibnetIpMsg eipm = new CEibnetIpMsg(abyLocalBuffer2);

						// just here to check if it is a 1.0 message, otherwise an exception is thrown
						CEibnetIpMsgHeader10 eipm10 = null;
						switch (eipm.Header.MsgHeaderVersion)
						{
							case EibnetIpMsgHeaderVersion.EibnetIpMsgHeaderS06V10:
								eipm10 = (CEibnetIpMsgHeader10) eipm.Header;
								break;
						}

						// Only a 1.0 header sets eipm10; for any other version the null
						// dereference below throws and the inner catch drops the message.
						try
						{
							Debug.WriteLine("Received routing message: " + (eipm10.ServiceType).ToString());
							switch (eipm10.ServiceType)
							{
								case SvcType.ServiceTypeRoutingIndication:
									CRoutingIndication ri = new CRoutingIndication(abyLocalBuffer2);
									if (OnRoutingInd != null)
										OnRoutingInd((IPEndPoint)remoteEP, ri.Body.cEMIData.cEmiTel);
									break;
								case SvcType.ServiceTypeRoutingLostMessage:
									CRoutingLostMessage rlm = new CRoutingLostMessage(abyLocalBuffer2);
									if (OnRoutingLostMessageInd != null)
										OnRoutingLostMessageInd((IPEndPoint)remoteEP, rlm.Body.LostMessageInfo.DeviceState, rlm.Body.LostMessageInfo.LostMessageCount);
									break;
							}
						}
						catch(Exception)
						{
						}
					}
					catch(Exception)
					{
					}
				}
			} // receive loop
		}

		//
		// properties
		//
		public bool Enabled
		{
			get
			{
				return m_bOpen;
			}
		}

		public IPAddress RoutingMulticastAddress
		{
			get
			{
				return m_RoutingMulticastAddress;
			}

			set
			{
				// Changing the address while enabled rebuilds the socket and thread so the new
				// group membership takes effect; an equal value changes nothing.
				if (m_RoutingMulticastAddress.Equals(value) == false)
				{
					if (Enabled == true)
					{
						Disable();
						m_RoutingMulticastAddress = value;
						Enable();
					}
					else
						m_RoutingMulticastAddress = value;
				}
			}
		}

		public IPAddress LocalInterfaceAddress
		{
			get
			{
				return m_LocalInterfaceAddress;
			}

			set
			{
				// Unlike RoutingMulticastAddress, this takes effect only at the next Enable; a
				// live socket stays bound to the old interface.
				m_LocalInterfaceAddress = value;
			}
		}
	}
}
