using System;
using System.Collections;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using Cyteza.Auxiliary;
using Cyteza.EibnetIp.Types;
using Cyteza.cEMI;

namespace Cyteza.EibnetIp.CoreImpl
{
	/// <summary>
	/// This class implements the EIBnet/IP ist03 core protocol passively,
	/// i.e. it is not a server although it is providing a server protocol.
	/// The connection can be used in a blocking way via Connect/Read/Write
	/// or non-blocking wai events (OnReceiveData).
	/// </summary>
	public class CEibnetIpConnection
	{
		[System.Runtime.InteropServices.DllImport("IPAddressLookup.dll",PreserveSig=false)]
		private static extern void Load();

		[System.Runtime.InteropServices.DllImport("IPAddressLookup.dll",CharSet=System.Runtime.InteropServices.CharSet.Unicode,PreserveSig=false)]
		private static extern void FindNext([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]out string address,[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]out string name,out bool nextOneFound);

		/// <summary>
		/// States of an individual connection
		/// </summary>
		public enum ConnectionState {Undefined, Disconnected, AutoDisconnected, ServerDisconnected, Connected,
			Valid = Connected, ErrHeartbeat = AutoDisconnected};	// names used by the EDI connector (FalconEibnetEdi)

		/// <summary>
		/// Default socket type for raw data event information (normally used for logging)
		/// </summary>
		public enum ReceiveSocketType {socketConfig, socketData};

		/// <summary>
		/// Test mode for sending optional HPAIs even if NAT mode is true
		/// or for not sending optional HPAIs even if NAT mode is not true
		/// </summary>
		public enum TestModeTypes {NoTestModeActive, SendRealIpHpaiAlsoIfNatEnabled, SendNullHpaiAlsoIfNatNotEnabled};
		private TestModeTypes _testMode = TestModeTypes.NoTestModeActive;

		/// <summary>
		/// Default heartbeat time in seconds
		/// </summary>
		private const int m_nDefaultHeartbeatTime = 60;

		/// <summary>
		/// This class handles logging with Log4Net. It has to be initialized in the first place.
		/// </summary>
		public CytezaLogHelper Log = new CytezaLogHelper();

		protected System.Net.IPAddress m_LocalInterfaceAddress = new IPAddress(0L);

        /// <summary>
        /// HPAI object containing the IPv4 address of the local config end point.
        /// </summary>
        protected CIpv4Hpai m_localConfigEP;

        /// <summary>
        /// HPAI object containing the IPv4 address of the local data end point.
        /// </summary>
        protected CIpv4Hpai m_localDataEP;

        /// <summary>
        /// HPAI object containing the IPv4 address of the remote config end point.
        /// </summary>
        protected CIpv4Hpai m_remoteConfigEP;

        /// <summary>
        /// HPAI object containing the IPv4 address of the remote data end point.
        /// </summary>
        protected CIpv4Hpai m_remoteDataEP;

        /// <summary>
        /// IPEndPoint object containing the IPv4 address of the remote config end point.
        /// </summary>
        protected IPEndPoint m_remoteConfigIPEP;

        /// <summary>
        /// IPEndPoint object containing the IPv4 address of the remote data end point.
        /// </summary>
        protected IPEndPoint m_remoteDataIPEP;

		/// <summary>
		/// The last received connect response body (if connected)
		/// </summary>
		protected CConnectResponseBody m_LastConnectResponseBody = null;

		/// <summary>
		/// The last received disconnect response body (if disconnected)
		/// </summary>
		protected CDisconnectResponseBody m_LastDisconnectResponseBody = null;

		/// <summary>
		/// The last received connection state response
		/// </summary>
		protected CConnectionStateResponseBody m_LastConnectionStateResponseBody = null;

		/// <summary>
		/// Internal flag for connection validity
		/// </summary>
		protected bool m_bConnected;

		/// <summary>
		/// The status in the last connect response (if no error = 0;
		/// </summary>
		protected byte m_nConnectResponseStatus;

		/// <summary>
		/// State of this individual connection
		/// </summary>
		protected ConnectionState m_ConnectionState;

        /// <summary>
        /// Out sequence counter for the connection. Incremented for each sent sequence count response.
        /// </summary>
        protected CSequenceCounter m_SequenceCounterOut;

        /// <summary>
        /// Expected sequence counter value for the next received sequence count response.
        /// </summary>
        protected CSequenceCounter m_SequenceCounterIn;

		/// <summary>
		/// The communication channel id for this individual connection
		/// </summary>
		protected byte m_byCommunicationChannelId;

		/// <summary>
		/// The individual address, set only for tunneling connections, else == 0.
		/// </summary>
		protected ushort m_IndivAddr;

		/// <summary>
		/// The last transmitted tunneling request object
		/// </summary>
		protected CTunnelingRequest m_LastTunnelingRequest;

		/// <summary>
		/// The last transmitted device configuration request object
		/// </summary>
		protected CDeviceConfigurationRequest m_LastDeviceConfigurationRequest;

		/// <summary>
		/// The connection / heartbeat time
		/// </summary>
		protected int m_nHeartbeatTime = m_nDefaultHeartbeatTime;

		/// <summary>
		/// CRI for this connection
		/// </summary>
		protected CCri m_cri;

        /// <summary>
        /// Queue (FIFO, fist in, first out) for the data received over the connection
        /// </summary>
        protected ArrayList m_ReceivedData;

        /// <summary>
        /// Mutex for protecting the data received over the connection
        /// </summary>
        protected Mutex m_ReceivedDataMutex;

        /// <summary>
        /// Mutex for protecting the data transmission
        /// </summary>
        protected Mutex m_SendDataMutex;

        /// <summary>
        /// Receiver thread for control & configuration data (config socket)
        /// </summary>
        protected Thread m_ConfigReceiveThread;

        /// <summary>
        /// Heartbeat thread
        /// </summary>
        protected Thread m_HeartbeatThread;

        /// <summary>
        /// The thread waiting for data (data socket)
        /// </summary>
        protected Thread m_DataReceiveThread;

        /// <summary>
        /// auto-disconnect thread
        /// </summary>
        protected Thread m_AutoDisconnectThread;

        /// <summary>
        /// Thread waiting for a disconnect.
        /// </summary>
        protected Thread m_ServerDisconnectThread;

        /// <summary>
        /// Control&config socket representing this connection.
        /// </summary>
        protected Socket m_localConfigSocket;

        /// <summary>
        /// Data socket representing this connection
        /// </summary>
        protected Socket m_localDataSocket;

		/// <summary>
		/// Event signaled when a connect response is received
		/// </summary>
		protected AutoResetEvent m_ConnectResponseEvent;

        /// <summary>
        /// Event signaled when we are connected
        /// </summary>
        protected AutoResetEvent m_ConnectedEvent;

        /// <summary>
        /// Event signaled when a connection state response is received.
        /// </summary>
        protected AutoResetEvent m_ConnectionstateResponseEvent;

        /// <summary>
        /// Event signaled when a disconnect response is received.
        /// </summary>
        protected AutoResetEvent m_DisconnectResponseEvent;

        /// <summary>
        /// Event signaled when we are disconnected
        /// </summary>
        protected AutoResetEvent m_DisconnectedEvent;

        /// <summary>
        /// Event signaled when a tunneling ACK or Device config ACK is received.
        /// </summary>
        protected AutoResetEvent m_ServiceAckEvent;

        /// <summary>
        /// Event signaled when a heartbeat (connection state) response is received
        /// </summary>
        protected AutoResetEvent m_HeartbeatResponseEvent;

        /// <summary>
        /// Event signaled when we shall send a heartbeat request immediately
        /// e.g. after telegram ACK is missing
        /// </summary>
        protected AutoResetEvent m_HeartbeatRequestTriggerEvent;

        /// <summary>
        /// Device information of this connection's server
        /// </summary>
        protected DeviceInfo m_DeviceInfo;

        /// <summary>
        /// For test purposes only: it allow to receive telegrams without sending back ACKs.
        /// This should then lead to retransmits see EIBnet/IP ist03 Annex C testcase 2.5.3.3.2
        /// </summary>
        public bool m_bDontAck = false;

		/// <summary>
		/// Flag indicating to use a NAT translator (no port auto search then)
		/// </summary>
		private bool m_bNatMode = false;

        /// <summary>
        /// Gets the local IP address to be used. Either taken from the binding or from Dns.Resolve()
        /// </summary>
        /// <returns></returns>
		public IPAddress GetLocalIpAddress()
		{
			// Use destination address if inited, if not use IP address from bind and insert it into hpai.
			if(LocalInterfaceAddress!=null && !LocalInterfaceAddress.Equals(IPAddress.Any))
				return LocalInterfaceAddress;
			else
				return GetDefaultLocalIpAddress();
		}

		/// <summary>
		/// Returns default local IP address.
		/// </summary>
		/// <returns>Default local IP address.</returns>
        public static IPAddress GetDefaultLocalIpAddress()
        {
			bool bIs95NT = CytezaAux.Is95NT();

			if(!bIs95NT)
			{
				IPHostEntry localhost;
				localhost = Dns.Resolve("");
				IPAddress[] addr = localhost.AddressList;

				for(int i=0;i<addr.Length;i++)
				{
					if((!addr[i].Equals(IPAddress.Parse("0.0.0.0")))
						&& (!addr[i].Equals(IPAddress.Parse("127.0.0.1"))))
						return addr[i];
				}
			}
			else	// dotNET 1.1 because of Win98/ME usually has QoS enabled, QoS IP addr is unfortunately in hpie
			{
				// This branch enumerates addresses through the native library instead of DNS.
				Load();

				bool nextOneFound = true;
				string strAddress,strName;
				FindNext(out strAddress,out strName,out nextOneFound);

				// The loop stops when the library reports no further address. The address in that
				// last call is not examined.
				while(nextOneFound)
				{
					IPAddress a = IPAddress.Parse(strAddress);
					if((!a.Equals(IPAddress.Parse("0.0.0.0")))
						&& (!a.Equals(IPAddress.Parse("127.0.0.1"))))
						return IPAddress.Parse(strAddress);
					FindNext(out strAddress,out strName,out nextOneFound);
				}
			}

			// With no usable address, loopback is returned.
			return IPAddress.Parse("127.0.0.1");
        }

		/// <summary>
		/// Destructor: disconnects this connection if it is still connected.
		/// </summary>
		~CEibnetIpConnection()
		{
			// The finalizer disconnects a connection that is still open. The disconnect uses the
			// sockets and threads of this object.
			if(this.State==ConnectionState.Connected)
				Disconnect();
		}
		/// <summary>
		/// Sets/Returns test mode for sending optional HPAIs even if NAT mode is true
		/// or for not sending optional HPAIs even if NAT mode is not true.
		/// </summary>
		public TestModeTypes TestMode
		{
			get{return _testMode;}
			set{_testMode = value;}
		}

		/// <summary>
		/// Sets/Returns the flag indicating to use a NAT translator (no port auto search then).
		/// Must be set before the connection is connected.
		/// </summary>
		public bool NatMode
		{
			get{return m_bNatMode;}
			set
			{
				// Changing NAT mode while connected would break which sockets exist and are used,
				// so it is refused.
				if(!m_bConnected)
					m_bNatMode = value;
				else
					throw new System.Exception("NAT mode can not be changed while connected.");
			}
		}

		/// <summary>
		/// Default constructor, initializes local endpoints
		/// </summary>
		public CEibnetIpConnection()
		{
			Initialize();
            m_DeviceInfo = null;

            m_remoteConfigEP = new CIpv4Hpai();
            m_remoteDataEP = new CIpv4Hpai();
		}

		/// <summary>
		/// Performs a blocking-mode workaround which is needed for .NET 2.0
		/// on desktop OS based client machines, but not on Windows smartphones.
		/// .NET 2.0 poorly performing Socket.BeginReceive was replaced by
		/// Socket.Blocking = false and Socket.Blocking = true
		/// </summary>
		/// <param name="sck">Socket handle</param>
		private static void WorkaroundDotNet20BlockingProblem(ref Socket sck)
		{
			// Turning blocking off and on again is what the workaround relies on. Both assignments
			// are needed.
			sck.Blocking = false;
			sck.Blocking = true;
		}

		/// <summary>
		/// Initializes/deinitializes the socket connections and the thread
		/// </summary>
		private void Initialize()
		{
			m_nHeartbeatTime = m_nDefaultHeartbeatTime;
			
			m_localConfigSocket = new Socket(AddressFamily.InterNetwork,SocketType.Dgram,ProtocolType.Udp);
			WorkaroundDotNet20BlockingProblem(ref m_localConfigSocket);

			// In NAT mode only the config socket is created.
			if(!m_bNatMode)
			{
				m_localDataSocket = new Socket(AddressFamily.InterNetwork,SocketType.Dgram,ProtocolType.Udp);
				WorkaroundDotNet20BlockingProblem(ref m_localDataSocket);
			}
			else
				m_localDataSocket = null;

			m_ConnectResponseEvent = new AutoResetEvent(false);
			m_ConnectedEvent = new AutoResetEvent(false);
			m_ConnectionstateResponseEvent = new AutoResetEvent(false);
			m_DisconnectResponseEvent = new AutoResetEvent(false);
			m_DisconnectedEvent = new AutoResetEvent(false);
			m_ServiceAckEvent = new AutoResetEvent(false);
			m_HeartbeatResponseEvent = new AutoResetEvent(false);
			m_HeartbeatRequestTriggerEvent = new AutoResetEvent(false);

			m_SequenceCounterOut = new CSequenceCounter();
			m_SequenceCounterIn = new CSequenceCounter();

			m_ReceivedData = new ArrayList();
			m_ReceivedDataMutex = new Mutex();
			m_SendDataMutex = new Mutex();

			m_bConnected = false;
			m_byCommunicationChannelId = 0;
			m_ConnectionState = ConnectionState.Disconnected;	// Set initial state: Connection was not established yet.
		}

        private void AutoDisconnect()
        {
            try
            {
                Log.InfoLog("(AutoDisconnect) Disconnecting...");
                // Disconnect, NOT calling server's disconnect message
                // Received disconnect response will not be confirmed in a disconnect response message
                Disconnect(false, true);
            }
            catch (ThreadAbortException)
            {
            }
        }

        private void ServerDisconnect()
        {
            Log.InfoLog("(ServerDisconnect) Server disconnected");

            // Server disconnects, so new calling server's disconnect message
            Disconnect(true);

            // Set state: Disconnected by server
            m_ConnectionState = ConnectionState.ServerDisconnected;
        }

        /// <summary>
        /// Connects to peer via udp sockets (blocking-mode connection set up).
        /// </summary>
        public void Connect()
        {
            Log.InfoLog("(Connect)");
            
            bool bConnectSucceeded = false;

            if (!m_bConnected)
            {
                try
                {
                    // New events and mutexes for every connect mean a signal left over from an
                    // earlier session cannot satisfy a wait.
                    m_LastConnectResponseBody = null;
                    m_LastDisconnectResponseBody = null;
                    m_SequenceCounterOut.Reset();
                    m_SequenceCounterIn.Reset();
                    m_byCommunicationChannelId = 0;
                    m_ReceivedData = new ArrayList();
                    m_ConnectResponseEvent = new AutoResetEvent(false);
                    m_ConnectedEvent = new AutoResetEvent(false);
                    m_ConnectionstateResponseEvent = new AutoResetEvent(false);
                    m_DisconnectResponseEvent = new AutoResetEvent(false);
                    m_DisconnectedEvent = new AutoResetEvent(false);
                    m_ServiceAckEvent = new AutoResetEvent(false);
                    m_HeartbeatResponseEvent = new AutoResetEvent(false);
                    m_HeartbeatRequestTriggerEvent = new AutoResetEvent(false);
                    m_ReceivedDataMutex = new Mutex();
                    m_SendDataMutex = new Mutex();

                    if (m_remoteConfigEP != null)
                        Log.InfoLog("(Connect) remoteConfigEP " + m_remoteConfigEP.IpAddress.ToString() + ":" + m_remoteConfigEP.PortNumber.ToString());
                    else
                        Log.ErrorLog("(Connect) remoteConfigEP is null!");

                    if (m_localConfigSocket == null)
                        m_localConfigSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                    if ((m_localDataSocket == null) && (m_bNatMode == false))
                        m_localDataSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                    // The data socket is first connected to the config endpoint too. A connect
                    // response with its own data endpoint connects it again.
                    m_remoteConfigIPEP = new IPEndPoint(m_remoteConfigEP.IpAddress, m_remoteConfigEP.PortNumber);
                    m_localConfigSocket.Connect(m_remoteConfigIPEP);

                    if (m_bNatMode == false)
                        m_localDataSocket.Connect(m_remoteConfigIPEP);

                    // Work-around for .NET 2.0 poorly performing BeginReceive problem
                    WorkaroundDotNet20BlockingProblem(ref m_localConfigSocket);
                    if (m_bNatMode == false)
                        WorkaroundDotNet20BlockingProblem(ref m_localDataSocket);

                    // The config receive thread must run before the request is sent, or the
                    // connect response could arrive unread.
                    m_ConfigReceiveThread = new Thread(new ThreadStart(ConfigReceiveThread));
                    m_ConfigReceiveThread.Start();

                    // Create connection request body
                    CConnectRequest req = new CConnectRequest();

                    // Because == binds tighter than && and && binds tighter than ||, this reads
                    // as: NAT mode and the test mode is not SendRealIpHpaiAlsoIfNatEnabled, or no
                    // NAT mode and the test mode is SendNullHpaiAlsoIfNatNotEnabled. In those
                    // cases the request carries all-zero HPAIs.
                    if ((m_bNatMode == true) && (_testMode == TestModeTypes.SendRealIpHpaiAlsoIfNatEnabled == false)
                        || (m_bNatMode == false) && (_testMode == TestModeTypes.SendNullHpaiAlsoIfNatNotEnabled == true))
                    {
                        // Both local endpoints refer to the same HPAI object, so changing one
                        // changes the other.
                        m_localConfigEP = m_localDataEP = new CIpv4Hpai();    // Will be 0.0.0.0 automatically
                    }
                    else
                    {
                        m_localConfigEP = new CIpv4Hpai(((IPEndPoint)m_localConfigSocket.LocalEndPoint).Address, ((IPEndPoint)m_localConfigSocket.LocalEndPoint).Port);    // Use auto port selected by OS
                        if (m_bNatMode == false)
                            m_localDataEP = new CIpv4Hpai(((IPEndPoint)m_localDataSocket.LocalEndPoint).Address, ((IPEndPoint)m_localDataSocket.LocalEndPoint).Port);    // Use auto port selected by OS
                        if (m_localConfigEP.IpAddress.Equals(IPAddress.Parse("0.0.0.0")))
                            m_localConfigEP.IpAddress = GetDefaultLocalIpAddress();

                        if (m_bNatMode == false)
                        {
                            if (m_localDataEP.IpAddress.Equals(IPAddress.Parse("0.0.0.0")))
                                m_localDataEP.IpAddress = GetDefaultLocalIpAddress();
                        }
                        else
                        {
                            // In NAT mode there is no data socket, so the data HPAI is the same
                            // object as the control HPAI.
                            m_localDataEP = m_localConfigEP;
                        }
                    }

                    req.Body.ConnectRequestInformation = m_cri;
                    
                    // Give IP of local endpoint
                    req.Body.ControlEndpoint = m_localConfigEP;
                    req.Body.DataEndpoint = m_localDataEP;

                    // The hook can replace the whole request, including the HPAIs set above.
                    if (OnPreConnectRequest != null)
                        OnPreConnectRequest(this, ref req);

                    // Transmit connection request
                    //
                    byte[] abyData = req.ToProtocolRep();

                    if (OnPreTransmitConfigRawData != null)
                        OnPreTransmitConfigRawData(this, ref abyData);


                    Log.InfoLog("(Connect) Local endpoint: " + m_localConfigEP.IpAddress.ToString() + ":" + m_localConfigEP.PortNumber.ToString());
                    Log.InfoLog("(Connect) Connecting to " + m_remoteConfigEP.IpAddress.ToString() + ":" + m_remoteConfigEP.PortNumber.ToString());

                    m_localConfigSocket.Send(abyData);

                    // Success is decided by m_bConnected and not by the wait's result. The config
                    // thread sets the event for refused responses too, with m_bConnected left
                    // false. The timeout is in seconds, so it is multiplied by 1000.
                    bConnectSucceeded = m_ConnectedEvent.WaitOne(Timeouts.CONNECT_REQUEST_TIMEOUT * 1000, true);
                    if (m_bConnected == false)
                    {
                        try
                        {
                            // The socket is closed before the abort, so a ReceiveFrom that is
                            // blocking on it returns and the Join can finish.
                            m_localConfigSocket.Shutdown(SocketShutdown.Both);
                            m_localConfigSocket.Close();
                            m_localConfigSocket = null;

                            m_ConfigReceiveThread.Abort();
                            m_ConfigReceiveThread.Join();

                            CloseSockets();
                        }
                        catch(Exception ex)
                        {
                            Log.InfoLog("(Connect) Aborting: " + ex.ToString());
                        }

                        throw new EibnetIpConnectException("Connect) Connect failed, aborting config receiver thread and closing sockets", m_nConnectResponseStatus);
                    }

                    Log.InfoLog("(Connect) Connect succeeded, starting heartbeat thread (" + m_nHeartbeatTime.ToString() + "s cycle)");

                    // Start heartbeat thread
                    m_HeartbeatThread = new Thread(new ThreadStart(HeartbeatThread));
                    // Heartbeats start only after a successful connect.
                    m_HeartbeatThread.Start();

                    // Start data reception thread
                    if (m_bNatMode == false)
                    {
                        Log.InfoLog("(Connect) Starting data receive thread");
                        m_DataReceiveThread = new Thread(new ThreadStart(DataReceiveThread));
                        m_DataReceiveThread.Start();
                    }

                    // Set state to connected
                    Log.InfoLog("(Connect) Setting state to: " + ConnectionState.Connected.ToString());
                    m_ConnectionState = ConnectionState.Connected;

                    if (m_bConnected == false)
                    {
                        // This is best-effort: response may be invalid at this time but we can only wait as long as
                        // we sent our own connection state request (retries!)...
                        if (m_LastConnectResponseBody != null)
                        {
                            Log.ErrorLog("(Connect) Could not connect to target, last response error code: " + m_LastConnectResponseBody.Status.ToString());
                            throw new EibnetIpConnectException("Could not connect to target.", m_LastConnectResponseBody.Status);
                        }
                        else	// No response whatsoever...
                        {
                            Log.ErrorLog("(Connect) Could not connect to target; target did not respond");
                            throw new EibnetIpConnectException("Could not connect to target.");
                        }
                    }
                }
                catch(EibnetIpConnectException ex)
                {
                    Log.ErrorLog("(Connect) EIBnet/IP Error: " + ex.ToString());
                    System.Diagnostics.Debug.WriteLine(ex.ToString());
                    throw ex;
                }
                catch(Exception ex)
                {
                    Log.ErrorLog("(Connect) Error: " + ex.ToString());
                    System.Diagnostics.Debug.WriteLine(ex.ToString());
                    throw ex;
                }
            }
            else
            {
                Log.ErrorLog("(Connect) Cannot connect because connection is already established");
                throw new EibnetIpConnectException("Cannot connect because connection is already established");
            }
        }

        /// <summary>
        /// Disconnects this connection.
        /// </summary>
        public void Disconnect()
        {
            Disconnect(false);
        }

        /// <summary>
        /// Calls the other Disconnect method setting bAutoDisconnect to false.
        /// </summary>
        public void Disconnect(bool bServerDisconnect)
        {
            Disconnect(bServerDisconnect, false);
        }

		/// <summary>
		/// Calls the other Disconnect method setting bDisconnectAlways to true.
		/// </summary>
		public void Disconnect(bool bServerDisconnect, bool bAutoDisconnect)
		{
			Disconnect(bServerDisconnect, bAutoDisconnect, true);
		}

        /// <summary>
        /// Terminates connection and all receive threads.
        /// bServerDisconnect indicates whether we were disconnected from server.
        /// bAutoDisconnect indicates whether we were internally disconnected by an exception/error.
		/// bDisconnectAlways indicates whether any disconnect message shall be sent in a disconnect request.
        /// </summary>
        public void Disconnect(bool bServerDisconnect, bool bAutoDisconnect, bool bDisconnectAlways)
        {
			bool bDisconnectRequestSentOk = false;
			bool bDisconnectResponseWaitSucceeded = false;

			Log.InfoLog("(Disconnect) Trying to disconnect");

			if(m_bConnected)	// Don't try to disconnect if we're not connected
			{
				// Stop thread (abort) that is checking if heartbeat signal is received
				Log.InfoLog("(Disconnect) Stopping heartbeat check");
				if (m_HeartbeatThread != null)
				{
					// The heartbeat thread is stopped first, so it cannot start an auto-disconnect
					// while this one is tearing the connection down.
					m_HeartbeatThread.Abort();
					m_HeartbeatThread.Join();
				}

				// If we don't disconnect because we received a disconnect request from server
				// and will answer with a disconnect response (acknowledging) then
				// we don't need to send a disconnect response.
				if(bServerDisconnect == false)
				{
					// Create disconnect request
					CDisconnectRequest req = new CDisconnectRequest();

					req.Body.ChannelId = m_byCommunicationChannelId;
					req.Body.ControlEndpoint = m_localConfigEP;

					try
					{
						if(OnPreDisconnectRequest != null)
							OnPreDisconnectRequest(this, ref req);

						// Transmit disconnect request
						byte[] abyData = req.ToProtocolRep();
						
						if(OnPreTransmitConfigRawData != null)
							OnPreTransmitConfigRawData(this, ref abyData);

						if(Log.IsInfoLogEnabled())
							Log.InfoLog("(Disconnect) Transmitting disconnect request: " + CBufferConvert.ToString(abyData));
						
						m_localConfigSocket.Send(abyData);

						// With bDisconnectAlways the flag is cleared right after sending. The
						// teardown below then runs even if the server never answers.
						if(bDisconnectAlways == true)
							m_bConnected = false;
					}
					catch(SocketException exSock)
					{
						Log.ErrorLog("(Disconnect) Socket exception trying to transmit disconnect request: " + exSock.ToString());
						if(bDisconnectAlways == true)
							m_bConnected = false;
						// After a socket error this flag is set, which skips the wait for a
						// response.
						bDisconnectRequestSentOk = true;
					}

					if(!bDisconnectRequestSentOk)
					{
						// Wait for response
						try
						{
							// The wait lasts up to 2000 ms. m_DisconnectedEvent is set only by a
							// NoError response for this channel.
							bDisconnectResponseWaitSucceeded = m_DisconnectedEvent.WaitOne(2000, true);
						}
						catch (Exception)
						{
							bDisconnectRequestSentOk = false;
						}

						bDisconnectRequestSentOk = true;
					}
				}
				else
					bDisconnectRequestSentOk = true;

				if (!bDisconnectResponseWaitSucceeded)
				{
					if (m_LastDisconnectResponseBody != null)
						Log.ErrorLog("(Disconnect) Disconnect failed with error code." + m_LastDisconnectResponseBody.Status.ToString());
					else
						Log.ErrorLog("(Disconnect) Disconnect failed, no response from server");
				}
			}
			else
			{
				Log.ErrorLog("(Disconnect) Cannot disconnect: connection not established");
			}

			// A server-initiated disconnect always tears down the local side.
			if(bServerDisconnect == true)
				m_bConnected = false;

			// If the flag is still set, the request was sent without bDisconnectAlways and no good
			// response arrived. The sockets and threads are then left running.
			if (!m_bConnected)
			{
				// Next, kill receiver thread such no more responses are waited for
				if (m_ConfigReceiveThread != null)
				{
					Log.InfoLog("(Disconnect) Aborting config receiver thread");
					// The socket is closed before the thread is aborted, so a blocking ReceiveFrom
					// returns and the Join can finish.
					if (m_localConfigSocket != null)
					{
						m_localConfigSocket.Shutdown(SocketShutdown.Both);
						m_localConfigSocket.Close();
						m_localConfigSocket = null;
					}

					m_ConfigReceiveThread.Abort();
					m_ConfigReceiveThread.Join();
				}

				if (m_DataReceiveThread != null)
				{
					Log.InfoLog("(Disconnect) Aborting data receiver thread");
					if (m_localDataSocket != null)
					{
						m_localDataSocket.Shutdown(SocketShutdown.Both);
						m_localDataSocket.Close();
						m_localDataSocket = null;
					}

					m_DataReceiveThread.Abort();
					m_DataReceiveThread.Join();
				}

				// Finally close sockets
				Log.InfoLog("(Disconnect) Closing sockets");
				CloseSockets();

                // Overall set connected flag to false. Stays that way until blocking Connect() is called.
                m_bConnected = false;
                m_byCommunicationChannelId = 0;

				if (bServerDisconnect == true)
				{
					// Set state: Disconnected by server
					Log.InfoLog("(Disconnect) Setting state to \"" + ConnectionState.ServerDisconnected.ToString() + "\"");
					m_ConnectionState = ConnectionState.ServerDisconnected;
				}
				else
				{
					if (bAutoDisconnect == true)
					{
						Log.InfoLog("(Disconnect) Setting state to \"" + ConnectionState.AutoDisconnected.ToString() + "\"");
						m_ConnectionState = ConnectionState.AutoDisconnected;
					}
					else
					{
						Log.InfoLog("(Disconnect) Setting state to \"" + ConnectionState.Disconnected.ToString() + "\"");
						m_ConnectionState = ConnectionState.Disconnected;
					}
				}

				// OnDisconnect runs after the state is set, so the handler sees Disconnected,
				// AutoDisconnected or ServerDisconnected.
				if (OnDisconnect != null)
				{
					Log.InfoLog("(Disconnect) Calling client OnDisconnect handler");
					OnDisconnect(this, this.State);
				}
			}
		}

		/// <summary>
		/// Closes control and data channel sockets
		/// </summary>
		private void CloseSockets()
		{
			if(m_localConfigSocket != null)
			{
                m_localConfigSocket.Shutdown(SocketShutdown.Both);
                m_localConfigSocket.Close();
                m_localConfigSocket = null;
			}
			if(m_localDataSocket != null)
			{
                // In NAT mode the data socket made by the constructor is never connected, and
                // Shutdown throws on an unconnected socket.
                if (m_localDataSocket.Connected)
                    m_localDataSocket.Shutdown(SocketShutdown.Both);
                m_localDataSocket.Close();
                m_localDataSocket = null;
			}
		}

        /// <summary>
        /// Receive control & config messages via the main EIBnet/IP socket
        /// </summary>
        private void ConfigReceiveThread()
        {
            byte[] recvBuffer = new byte[1024];
            int nReceived = 0;
            EndPoint ep = new IPEndPoint(0L, 0);

            while (true)
            {
                try
                {
                    // If server has already disconnected and this client tears down all resources, there is nothing to do in here. So die silent.
                    if (m_localConfigSocket.IsBound == false)
                    {
                        Log.InfoLog("ConfigReceiveThread: socket unbound, returning");
                        return;
                    }

                    // Get data
                    nReceived = m_localConfigSocket.ReceiveFrom(recvBuffer, ref ep);

                    // If we received data (and are no longer connected...), process it.
                    if (nReceived > 0)
                    {

                        // For debugging: tell rest of world what we received
                        System.Diagnostics.Debug.WriteLine("ConfigReceiveThread: received " + nReceived + " bytes of data");

                        if (OnReceiveRawData != null)
                        {
                            byte[] abyRawDataReceived = new byte[nReceived];
                            for (int i = 0; i < nReceived; i++)
                                abyRawDataReceived[i] = recvBuffer[i];

                            OnReceiveRawData(this, (IPEndPoint)ep, abyRawDataReceived, ReceiveSocketType.socketConfig);
                        }

                        // Check if we received an EIBnet message, process it...
                        SvcType serviceTypeReceived = SvcType.ServiceTypeUndefined;
                        // A telegram that cannot be parsed gives null. When info or error logging
                        // is on, it is also logged.
                        CEibnetIpMsg msg = GetEibnetIpMsgFromRawDataAndCheckHeader(nReceived, recvBuffer, ref serviceTypeReceived);

                        // The msg was created from data in our thread buffer, so we create a copy for further inter-thread safe processing
                        if (msg != null)
                        {
                            // Connection-management services go to the config handler. Everything
                            // else arriving on the config socket is treated as data, which is the
                            // only path in NAT mode.
                            switch (serviceTypeReceived)
                            {
                                case SvcType.ConnectResponse:
                                case SvcType.ConnectionstateResponse:
                                case SvcType.DisconnectRequest:
                                case SvcType.DisconnectResponse:
                                    ProcessReceivedDataOfTypeConfig(nReceived, recvBuffer, ep, msg);
                                    break;
                                default:
                                    ProcessReceivedDataOfTypeData(nReceived, recvBuffer, ep, msg);
                                    break;
                            }
                        }
                        else
                            Log.ErrorLog("ConfigReceiveThread: error creating EibnetIpMsg from rawbuffer");
                    }
                }
                catch (SocketException ex)
                {
                    Log.InfoLog("ConfigReceiveThread aborted: socket error " + ex.ErrorCode);
                    // 10035 is WSAEWOULDBLOCK. The socket is switched back to blocking and the
                    // loop receives again.
                    if (ex.ErrorCode == (int)SocketError.WouldBlock) // WSAEWOULDBLOCK in non-blocking mode:
                        m_localConfigSocket.Blocking = true;
                    continue; // Just process the next call to ReceiveFrom().
                }
                catch (ThreadAbortException)
                {
                    Log.InfoLog("ConfigReceiveThread aborted");
                    break;
                }
                catch (ObjectDisposedException)
                {
                    Log.InfoLog("ConfigReceiveThread aborted: socket was closed");
                    break;
                }
                catch (Exception ex)
                {
                    Log.ErrorLog("ConfigReceiveThread aborted: " + ex.ToString());
                    break;
                }
            }
        }

        /// <summary>
        /// Process received configuration/connection-type messages
        /// </summary>
        /// <param name="nReceived"></param>
        /// <param name="rawbuffer"></param>
        /// <param name="msg"></param>
        private void ProcessReceivedDataOfTypeConfig(int nReceived, byte[] rawbuffer, EndPoint ep, CEibnetIpMsg msg)
        {
            // Only the sender's IP address is compared, not its port.
            if (((IPEndPoint)ep).Address.Equals(m_remoteConfigIPEP.Address))
            {
                // For debugging: tell rest of world what we received
                System.Diagnostics.Debug.WriteLine("ConfigReceiveThread: received " + nReceived + " bytes of data");

                CEibnetIpMsgHeader10 hdr10 = (CEibnetIpMsgHeader10)msg.Header;

                switch (hdr10.ServiceType)
                {
                    // Connect response received: Check for error, if none signal connection is established
                    case SvcType.ConnectResponse:
                        {
                            try
                            {
                                CConnectResponseBody body = null;
                                body = (CConnectResponseBody)msg.Body;
                                if (OnConnectResponse != null)
                                {
                                    CConnectResponse connectResponse = new CConnectResponse(msg.ToProtocolRep());
                                    OnConnectResponse(this, (IPEndPoint)ep, connectResponse);
                                }

                                m_LastConnectResponseBody = body;
                                m_nConnectResponseStatus = body.Status; // Save Status
                                // Success needs status 0 and a connection type matching this
                                // connection's CRI. Any other response still sets the event, so
                                // Connect() fails at once instead of waiting for its timeout.
                                if ((body.Status == 0)
                                    && (body.ResponseData.ConnectionType == this.ConnectionType))
                                {
                                    bool bUseRemoteAddressForData = false;

                                    if (body.DataEndpoint.IpAddress.Equals(IPAddress.Parse("0.0.0.0")))
                                    {
                                        // Remote server data communication channel endpoint is zeros, this means server uses same as config enndpoint
                                        bUseRemoteAddressForData = true;
                                        m_remoteDataEP = new CIpv4Hpai(((IPEndPoint)ep).Address, ((IPEndPoint)ep).Port);
                                    }
                                    else
                                    {
                                        // Remote server data communictions channel endpoint is same as received from server
                                        m_remoteDataEP = new CIpv4Hpai(body.DataEndpoint.IpAddress, body.DataEndpoint.PortNumber);
                                    }

                                    m_byCommunicationChannelId = body.ChannelId;    // Save channel ID

                                    if (ConnectionType == ConnType.TunnelingConnection)
                                        m_IndivAddr = ((CTunnelingCrd)body.ResponseData).IndAddress;			// Save tunnel address

                                    if (!bUseRemoteAddressForData)
                                    {
                                        m_remoteDataIPEP = new IPEndPoint(m_remoteDataEP.IpAddress, m_remoteDataEP.PortNumber);
                                        // The data socket is connected again so that later Send
                                        // calls go to the server's separate data endpoint.
                                        if (m_localDataSocket != null)
                                            m_localDataSocket.Connect(m_remoteDataIPEP);
                                    }
                                    else
                                        m_remoteDataIPEP = m_remoteConfigIPEP;

                                    // m_bConnected is set before the event is signalled, because
                                    // Connect() reads the flag right after its wait returns.
                                    m_bConnected = true;
                                    m_ConnectedEvent.Set(); // Signal blocking Connect() that response has arrived
                                }
                                else	// Still must signal connected event
                                {
                                    m_bConnected = false;	//	Connection attempt has failed.
                                    m_ConnectedEvent.Set();
                                }
                            }
                            catch (ThreadAbortException)
                            {
                                return;
                            }
                            catch (Exception exAll)
                            {
                                throw new ApplicationException("Error in connection response handling.", exAll);
                            }
                        }
                        break;

                    // Check for connection state response
                    case SvcType.ConnectionstateResponse:
                        {
                            CConnectionStateResponseBody body = (CConnectionStateResponseBody)msg.Body;
                            m_LastConnectionStateResponseBody = body;
                            if (OnConnectionstateResponse != null)
                            {
                                CConnectionStateResponse connectionstateResponse = new CConnectionStateResponse(msg.ToProtocolRep());
                                OnConnectionstateResponse(this, (IPEndPoint)ep, connectionstateResponse);
                            }

                            // The heartbeat event is set for both good and bad responses.
                            // HeartbeatCheck reads the status from
                            // m_LastConnectionStateResponseBody and decides for itself.
                            if ((body.ChannelId == m_byCommunicationChannelId)
                                 && (body.Status == Convert.ToByte(CConnectionStateResponse.StatusCode.NoError)))
                            {
                                Log.InfoLog("(ConfigReceiveThread) Received heartbeat response on channel " + body.ChannelId.ToString() + ", no error");
                                m_HeartbeatResponseEvent.Set();   // Signal Connectionstate response to the heartbeat; resume with waiting for a datagram

                                if (OnHeartbeat != null)
                                    OnHeartbeat(this, true);
                            }
                            else
                            {
                                if (body.ChannelId != m_byCommunicationChannelId)
                                {
                                    Log.ErrorLog("(ConfigReceiveThread) Received connstate resp with wrong channel id: " + body.ChannelId.ToString() + " instead of " + m_byCommunicationChannelId.ToString());
                                }
                                if (body.Status != Convert.ToByte(CConnectionStateResponse.StatusCode.NoError))
                                {
                                    switch ((CConnectionStateResponse.StatusCode)body.Status)
                                    {
                                        case CConnectionStateResponse.StatusCode.ConnectionIdError:
                                            Log.ErrorLog("(ConfigReceiveThread) Wrong connection ID, closing connection.");
                                            break;
                                        default:
                                            Log.ErrorLog("(ConfigReceiveThread) Connectionstate not OK: " + body.Status.ToString());
                                            break;
                                    }
                                }

                                m_HeartbeatResponseEvent.Set();  // Signal Connection state response to the heartbeat; resume with waiting for a datagram
                                if (OnHeartbeat != null)
                                    OnHeartbeat(this, false);
                            }
                        }
                        break;

                    // Check for disconnect response
                    case SvcType.DisconnectResponse:
                        {
                            CDisconnectResponseBody body = (CDisconnectResponseBody)msg.Body;
                            CDisconnectResponse dresp = new CDisconnectResponse(msg.ToProtocolRep());

                            if (OnDisconnectResponse != null)
                                OnDisconnectResponse(this, dresp);

                            m_LastDisconnectResponseBody = body;
                            // The response event is set for every disconnect response.
                            // m_DisconnectedEvent, which Disconnect waits on, is set only for this
                            // channel with NoError.
                            m_DisconnectResponseEvent.Set();   // Signal that a disconnect response was received

                            try
                            {
                                if ((body.ChannelId == m_byCommunicationChannelId) && (body.Status == Convert.ToByte(CDisconnectResponse.StatusCode.E_NO_ERROR)))
                                {
                                    m_bConnected = false;
                                    m_DisconnectedEvent.Set();
                                }
                            }
                            catch (ThreadAbortException)
                            {
                                return;
                            }
                            catch (Exception exAll)
                            {
                                throw new ApplicationException("Unexpected exception", exAll);
                            }

                        }
                        break;

                    // Server disconnect request
                    case SvcType.DisconnectRequest:
                        // The server's disconnect request is handled on a new thread. Disconnect
                        // aborts and joins this receive thread, which it could not do from inside
                        // it.
                        m_ServerDisconnectThread = new Thread(new ThreadStart(ServerDisconnect));
                        m_ServerDisconnectThread.Start();

                        break;
                }
            }
            else
            {
                Log.ErrorLog("(ConfigReceiveThread) Received from unconnected endpoint: " + CytezaAux.GetEndpointString((IPEndPoint)ep));
            }
        }

        /// <summary>
        /// Creates a new Eibnet/IP message from a raw data buffer of nReceived bytes width, checks the protocol version,
        /// log telegrams (if Debug is chosen as log level)
        /// svctype is set to the received service type.
        /// </summary>
        /// <param name="nReceived"></param>
        /// <param name="rawbuffer"></param>
        /// <param name="svctype"></param>
        /// <returns></returns>
        private CEibnetIpMsg GetEibnetIpMsgFromRawDataAndCheckHeader(int nReceived, byte[] rawbuffer, ref SvcType svctype)
        {
            // The bytes are copied out because the receive buffer is reused by the next
            // ReceiveFrom.
            byte[] abyData = new byte[nReceived];
            for (int i = 0; i < nReceived; i++)
                abyData[i] = rawbuffer[i];

            CEibnetIpMsg msg = null;

            if (Log.IsInfoLogEnabled() || Log.IsErrorLogEnabled())
            {
                try
                {
                    msg = new CEibnetIpMsg(abyData);
                    byte[] abyProtocolData = msg.ToProtocolRep();
                    Log.InfoLog("(GetEibnetIpMsgFromRawData) Received telegram: " + CBufferConvert.ToString(abyProtocolData));
                }
                catch (Exception exAll)
                {
                    Log.ErrorLog("(GetEibnetIpMsgFromRawData) Received NON CONVERTIBLE telegram: " + CBufferConvert.ToString(abyData) + ", error = " + exAll.ToString());
                }
            }
            else
            {
                try
                {
                    msg = new CEibnetIpMsg(abyData);
                }
                catch (Exception)
                {
                    msg = null;
                }
            }

            if(msg != null)
            {
                // Only header version 0x0610 is accepted. Any other version is logged and the
                // message is dropped.
                if(msg.Header.MsgHeaderVersion == EibnetIpMsgHeaderVersion.EibnetIpMsgHeaderS06V10)
                {
                    CEibnetIpMsgHeader10 hdr10 = (CEibnetIpMsgHeader10 )msg.Header;
                    svctype = hdr10.ServiceType;
                }
                else
                {
                    Log.ErrorLog("(GetEibnetIpMsgFromRawData) Received unexpected header version: " + msg.Header.MsgHeaderVersion);
                    msg = null;
                }
            }

            return msg;
        }

        /// <summary>
        /// Receive payload data via the UDP data socket
        /// </summary>
        private void DataReceiveThread()
        {
            byte[] recvBuffer = new byte[1024];
            int nReceived = 0;
            EndPoint ep = new IPEndPoint(0L, 0);

            while (true)
            {
                try
                {
                    if (m_localDataSocket.IsBound == false)
                    {
                        Log.InfoLog("DataReceiveThread: socket unbound, returning");
                        return;
                    }

                    // Get data
                    nReceived = m_localDataSocket.ReceiveFrom(recvBuffer, ref ep);

                    // If we received data, process it.
                    if (nReceived > 0)
                    {
                        if (OnReceiveRawData != null)
                        {
                            byte[] abyRawDataReceived = new byte[nReceived];
                            for (int i = 0; i < nReceived; i++)
                                abyRawDataReceived[i] = recvBuffer[i];

                            OnReceiveRawData(this, (IPEndPoint)ep, abyRawDataReceived, ReceiveSocketType.socketData);
                        }

                        // Check if we received an EIBnet message, process it...
                        SvcType serviceTypeReceived = SvcType.ServiceTypeUndefined;
                        CEibnetIpMsg msg = GetEibnetIpMsgFromRawDataAndCheckHeader(nReceived, recvBuffer, ref serviceTypeReceived);

                        // The msg was created from data in our thread buffer, so we create a copy for further inter-thread safe processing
                        if (msg != null)
                            ProcessReceivedDataOfTypeData(nReceived, recvBuffer, ep, msg);
                        else
                            Log.ErrorLog("DataReceiveThread: error creating EibnetIpMsg from rawbuffer");
                    }
                }
                catch (ThreadAbortException)
                {
                    Log.InfoLog("DataReceiveThread aborted");
					return;
                }
				catch (SocketException ex)
				{
					Log.InfoLog("DataReceiveThread aborted: socket error " + ex.ErrorCode);
					if (ex.ErrorCode == (int)SocketError.WouldBlock) // WSAEWOULDBLOCK in non-blocking mode:
						m_localDataSocket.Blocking = true;
					continue; // Just process the next call to ReceiveFrom().
				}
				catch (ObjectDisposedException)
				{
					Log.InfoLog("DataReceiveThread aborted: socket was closed");
					break;
				}
                catch (Exception ex)
                {
                    Log.ErrorLog("DataReceiveThread aborted: " + ex.ToString());
                    break;
                }
            }
        }
    
        /// <summary>
        /// Process received data/cEMI messages
        /// </summary>
        /// <param name="nReceived"></param>
        /// <param name="rawbuffer"></param>
        /// <param name="msg"></param>
        private void ProcessReceivedDataOfTypeData(int nReceived, byte[] rawbuffer, EndPoint ep, CEibnetIpMsg msg)
        {
            // Data from any address other than the remote data endpoint's is dropped without a log
            // entry.
            if (((IPEndPoint)ep).Address.Equals(m_remoteDataIPEP.Address))
            {
                CEibnetIpMsgHeader10 hdr10 = (CEibnetIpMsgHeader10)msg.Header;

                // For debugging: tell rest of world what we received
                System.Diagnostics.Debug.WriteLine("Received IP message: " + hdr10.ServiceType);

                switch (hdr10.ServiceType)
                {
                    // Tunneling request
                    case SvcType.ServiceTypeTunnelingRequest:
                        {
                            Log.InfoLog("(DataReceiveThread) Received tunneling request");

							bool bSendAckAndAddToBuffer = false;
							bool bAddToBufferOnly = false;

							CTunnelingRequestBody treqb = (CTunnelingRequestBody)msg.Body;
							Log.InfoLog("(DataReceiveThread) Reference sequence counter = " + m_SequenceCounterIn.Value + ", received sequence counter = " + treqb.ConnectionHeader.SequenceCounter.Value);

                            // The mutex stays held through the ACK send and the OnReceiveData
                            // callback. Read() on other threads blocks until the handler returns.
                            m_ReceivedDataMutex.WaitOne();
							try
							{

							// In the no-ACK test mode the counter still advances on an in-order
							// telegram, but nothing is ACKed. Every repeat from the server is put
							// in the buffer or passed to the handler again, even one with an old
							// counter.
							if(m_bDontAck == true)	// WARNING: special test case here!
							{
								Log.InfoLog("(DataReceiveThread) WARNING: special \"no ACK\" test mode active");
								bAddToBufferOnly = true;

								if (treqb.ConnectionHeader.SequenceCounter.Value == m_SequenceCounterIn.Value)
									m_SequenceCounterIn.Inc();
							}
							else
							{
								if (treqb.ConnectionHeader.SequenceCounter.Value == m_SequenceCounterIn.Value)
								{
									Log.InfoLog("(DataReceiveThread) Telegram is ACKed and added to receive buffer");
									bSendAckAndAddToBuffer = true;
									bAddToBufferOnly = true;

									// Next received sequence count must be improved by 1, or server's repetition must have same count (deliberate lost frame)
									m_SequenceCounterIn.Inc();
								}
								else
								{
									// A telegram one below the expected counter is a repeat whose
									// ACK the server missed. It is ACKed again but not delivered a
									// second time. With the expected counter at 5, a telegram
									// numbered 4 is ACKed and dropped; one numbered 5 is ACKed and
									// delivered, and the expected counter becomes 6.
									if (treqb.ConnectionHeader.SequenceCounter.Value == (byte)(m_SequenceCounterIn.Value - 1))
									{
										Log.ErrorLog("(DataReceiveThread) Telegram is ACKed and discarded, as sequence counter is too small by 1");
										bSendAckAndAddToBuffer = true;
									}
									else
									{
										Log.ErrorLog("(DataReceiveThread) Telegram is NOT ACKed and discarded, as sequence counter is off the mark. Connection is closed!");
										// An out-of-order counter that is neither the expected
										// value nor one below it gets no ACK and ends the
										// connection. Disconnect aborts and joins the receive
										// threads, and this code runs on one of them. Calling it
										// here would make the thread wait for itself, so the
										// teardown runs on its own thread and this one returns at
										// once.
										m_AutoDisconnectThread = new Thread(new ThreadStart(AutoDisconnect));
										m_AutoDisconnectThread.Start();	// Do not block here for an indefinite amount of time!
										bSendAckAndAddToBuffer = false;
									}
								}
							}

							int nSent = 0;

							// Generate and send optional tunneling response
							if(bSendAckAndAddToBuffer == true)
							{
								CTunnelingRequest treq = new CTunnelingRequest();

								// The ACK is built from the received header and body, so it
								// repeats the channel id and sequence counter of the telegram it
								// confirms.
								treq.Header = (CEibnetIpMsgHeader10)msg.Header;
								treq.Body = (CTunnelingRequestBody)msg.Body;

								CTunnelingAck tack = new CTunnelingAck(treq);

                                try
                                {
                                    byte[] abyData = tack.ToProtocolRep();

                                    if (Log.IsInfoLogEnabled())
                                        Log.InfoLog("(DataReceiveThread) Transmitting ACK: " + CBufferConvert.ToString(abyData));

                                    if (OnPreTransmitRawData != null)
                                        OnPreTransmitRawData(this, ref abyData);

                                    // In NAT mode everything goes through the config socket,
                                    // because no data socket exists.
                                    if (m_bNatMode == false)
                                        nSent = m_localDataSocket.Send(abyData);
                                    else
                                        nSent = m_localConfigSocket.Send(abyData);

                                    if (nSent != abyData.Length)
                                        Log.ErrorLog("(DataReceiveThread) Could not transmit all data: " + nSent + "/" + abyData.Length);
                                }
								catch (ThreadAbortException)
								{
									return;
								}
                                catch (Exception exAll)
                                {
                                    Log.ErrorLog("(DataReceiveThread) Unexpected exception: " + exAll.ToString());
                                    throw new ApplicationException("Unexpected exception", exAll);
                                }
							}
							
							// Add received telegram also to internal receive buffer
							if(bAddToBufferOnly == true)
							{
								// Call optional event for receiving, if not assigned fill buffer
								if(OnReceiveData != null)
								{
									// When a handler is attached, the telegram goes only to the
									// handler and Read() never sees it.
									OnReceiveData(this, treqb.cEmiData.GetcEmiTelegram());
								}
								else
								{
									Log.InfoLog("(DataReceiveThread) Adding telegram to buffer");
									m_ReceivedData.Add(treqb.cEmiData);
								}
							}

							}
							finally
							{
								m_ReceivedDataMutex.ReleaseMutex();
							}
						}
                        break;

                    // Received tunneling ACK
                    case SvcType.ServiceTypeTunnelingAck:
                        {
                            CTunnelingAckBody tack = (CTunnelingAckBody)msg.Body;

							Log.InfoLog("(DataReceiveThread) Received tunneling ACK, sequence " + tack.ConnectionHeader.SequenceCounter.Value + ", expecting " + (m_LastTunnelingRequest != null ? m_LastTunnelingRequest.Body.ConnectionHeader.SequenceCounter.Value.ToString() : "none"));

							if(OnReceiveTunnelingAck != null)
							{
								OnReceiveTunnelingAck(this, new CTunnelingAck(msg));
							}
                           
							// An ACK is matched only while a Write is waiting, because Write
							// clears m_LastTunnelingRequest after its wait. A late ACK is then
							// logged and ignored.
							if(m_LastTunnelingRequest != null)
							{
								// Check if ACK sequence is same as outgoing sequence - then process
								// the ACK - else this respond was for a different request
								if(m_LastTunnelingRequest.Body.ConnectionHeader.SequenceCounter.Value == tack.ConnectionHeader.SequenceCounter.Value)
								{
									Log.InfoLog("(DataReceiveThread) Recveived correct ACK sequence, signaling ACK to writing thread");

									// Signal ACK reception
									m_ServiceAckEvent.Set();	//  resume write thread to obtain correct acknowledge
								}
								else
								{
									Log.ErrorLog("(DataReceiveThread) Received incorrect ACK sequence, ignoring ACK");
								}
							}
                        }
                        break;

                    // Device configuration request
                    case SvcType.ServiceTypeDeviceConfigurationRequest:
                        {
                            Log.InfoLog("(DataReceiveThread) Received device configuration request");

							bool bSendAckAndAddToBuffer = false;
							bool bAddToBufferOnly = false;

							CDeviceConfigurationRequestBody body = (CDeviceConfigurationRequestBody)msg.Body;

                            m_ReceivedDataMutex.WaitOne();
							try
							{

							if(m_bDontAck == true)
							{
								System.Diagnostics.Debug.WriteLine("Received packet #" + body.ConnectionHeader.SequenceCounter.Value);
								bAddToBufferOnly = true;

								if (body.ConnectionHeader.SequenceCounter.Value == m_SequenceCounterIn.Value)
									m_SequenceCounterIn.Inc();
							}
							else
							{
								if (body.ConnectionHeader.SequenceCounter.Value == m_SequenceCounterIn.Value)
								{
									bSendAckAndAddToBuffer = true;
									bAddToBufferOnly = true;

									// Next received sequence count must be improved by 1, or server's repetition must have same count (deliberate lost frame)
									m_SequenceCounterIn.Inc();
								}
								else
								{
									// For device configuration, a counter off by more than one is
									// dropped without an ACK, and unlike tunneling the connection
									// stays up.
									if (body.ConnectionHeader.SequenceCounter.Value == (byte)(m_SequenceCounterIn.Value - 1))
									{
										bSendAckAndAddToBuffer = true;
									}
								}
							}

							int nSent = 0;

							// Generate and send optional tunneling response
							if(bSendAckAndAddToBuffer == true)
							{
								CDeviceConfigurationRequest devreq = new CDeviceConfigurationRequest();

								devreq.Header = (CEibnetIpMsgHeader10)msg.Header;
								devreq.Body = (CDeviceConfigurationRequestBody)msg.Body;

								CDeviceConfigurationAck devack = new CDeviceConfigurationAck(devreq);

                                try
                                {
                                    if (m_bNatMode == false)
                                        nSent = m_localDataSocket.Send(devack.ToProtocolRep());
                                    else
                                        nSent = m_localConfigSocket.Send(devack.ToProtocolRep());
                                }
                                catch (Exception exAll)
                                {
                                    throw new ApplicationException("Unexpected exception", exAll);
                                }
							}
							
							// Add received telegram also to internal receive buffer
							if(bAddToBufferOnly == true)
							{
								// Call optional event for receiving, if not assigned fill buffer
								if(OnReceiveData != null)
								{
									OnReceiveData(this, body.cEmiData.GetcEmiTelegram());
								}
								else
								{
									m_ReceivedData.Add(body.cEmiData);
								}

								// Call optional device configuration receive event handler (ureceived device configuration asynchronously)
								if(OnDeviceConfiguration != null)
								{
									// OnDeviceConfiguration fires in addition to either the
									// OnReceiveData handler or the buffer.
									OnDeviceConfiguration(this, body.cEmiData.GetcEmiTelegram());
								}
							}

							}
							finally
							{
								m_ReceivedDataMutex.ReleaseMutex();
							}
						}
                        break;

                    // Device configuration ACK
                    case SvcType.ServiceTypeDeviceConfigurationAck:
                        {
                            Log.InfoLog("(DataReceiveThread) Received device configuration ACK");
                            // A device configuration ACK releases the writer without any sequence
                            // check.
                            m_ServiceAckEvent.Set();	// resume write thread to obtain correct acknowledge
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Reads a received Telegram from the internal buffer.
        /// Returns null in case no data are waiting in buffer.
        /// However, call of a non-blocking precessing thread is highly recommended!
        /// </summary>
        /// <returns>Received telegram.</returns>
        public cEmiData Read()
        {
            cEmiData cEmiTelRead = null;

            m_ReceivedDataMutex.WaitOne();
            if(m_ReceivedData != null)
            {
                if(m_ReceivedData.Count > 0)
                {
                    cEmiTelRead = (cEmiData)m_ReceivedData[0];
                    // Telegrams are removed from the front, so Read() returns them in the order
                    // they arrived. It returns null when the buffer is empty.
                    m_ReceivedData.RemoveAt(0);
                }
            }
            m_ReceivedDataMutex.ReleaseMutex();

            return cEmiTelRead;
        }

		public void Write(cEmiTelegram Telegram)
		{
			Write(Telegram.Data);
		}

		public void Write(cEmiData Telegram)
		{
			Write(Telegram.Data);
		}

		/// <summary>
		/// Writes a cEMI telegram to the open connection.
		/// Waits until ACK is received. Retransmits if ACK is not received in time.
		/// </summary>
		/// <param name="abyData">Telegram to be sent and acknowledged</param>
		public void Write(byte[] abyData)
		{
			if(m_bConnected)
			{
				try
				{
                    // Only one telegram is outstanding at a time. The next Write waits here until
                    // the current one is ACKed or given up.
                    m_SendDataMutex.WaitOne();  // Protect send - whole loops must not be disturbed
                    try
                    {

                    Socket actualSocket = m_localDataSocket;
                    if (m_bNatMode)
                        actualSocket = m_localConfigSocket;

                    switch (ConnectionType)
                    {
                        case ConnType.TunnelingConnection:
                            {
                                CTunnelingRequest treq = new CTunnelingRequest();
                                treq.Body.ConnectionHeader.CommunicationChannelId = m_byCommunicationChannelId;
                                // The header holds this connection's counter object, which Inc()
                                // advances after the ACK.
                                treq.Body.ConnectionHeader.SequenceCounter = m_SequenceCounterOut;
                                treq.Body.cEmiData.Data = abyData;

                                if (Log.IsInfoLogEnabled())
                                    Log.InfoLog("(Write) Writing to channel " + m_byCommunicationChannelId.ToString() + ", sequence " + m_SequenceCounterOut.Value.ToString() + ", Data = " + CBufferConvert.ToString(abyData));

                                if (OnPreTransmitTunnelingRequest != null)
                                    OnPreTransmitTunnelingRequest(this, ref treq);

                                if (OnPreTransmitConfigData != null)
                                {
                                    // The cEMI hook works on a local copy, which is then written
                                    // back into the request.
                                    cEmiTelegram cEmiTel = treq.Body.cEmiData.cEmiTel;
                                    OnPreTransmitConfigData(this, ref cEmiTel);
                                    treq.Body.cEmiData.cEmiTel = cEmiTel;
                                }

                                // This is set before the send, so an ACK that arrives very quickly
                                // can already be matched by the data receive thread.
                                m_LastTunnelingRequest = treq;

                                byte[] abyReqData = treq.ToProtocolRep();

                                if (Log.IsInfoLogEnabled())
                                    Log.InfoLog("(Write) Transmitting telegram to " + ((IPEndPoint)actualSocket.RemoteEndPoint).Address.ToString() + ":" + ((IPEndPoint)actualSocket.RemoteEndPoint).Port.ToString() + ", telegram data = " + CBufferConvert.ToString(abyReqData));

                                int nBytesSent = actualSocket.Send(abyReqData);

                                if (nBytesSent != abyReqData.Length)
                                    Log.ErrorLog("(Write) Could not transmit all data: " + nBytesSent + "/" + abyReqData.Length);

                                // A tunneling telegram is sent at most twice, each time with a
                                // TUNNELING_REQUEST_TIMEOUT-second wait for the ACK.
                                bool bAckSucceeded = m_ServiceAckEvent.WaitOne(Timeouts.TUNNELING_REQUEST_TIMEOUT * 1000, true);

                                if (!bAckSucceeded)
                                {
                                    Log.ErrorLog("(Write) No ACK received, retransmitting telegram");

                                    actualSocket.Send(abyReqData);

                                    bAckSucceeded = m_ServiceAckEvent.WaitOne(Timeouts.TUNNELING_REQUEST_TIMEOUT * 1000, true);
                                }

                                m_LastTunnelingRequest = null;

                                // The out counter advances only on an ACK. After a failure the
                                // next Write reuses the same sequence number.
                                if (bAckSucceeded)
                                {
                                    Log.InfoLog("(Write) ACK received, incrementing sequence counter");
                                    m_SequenceCounterOut.Inc();
                                }
                                else
                                {
                                    Log.ErrorLog("(Write) No ACK received, giving up writing & trigger heartbeat");
                                    // A missing ACK wakes the heartbeat thread at once, so a dead
                                    // link is found without waiting for the full heartbeat period.
                                    m_HeartbeatRequestTriggerEvent.Set();
                                }
                            }
                            break;

                        case ConnType.ConnTypeDeviceMgmtConnection:
                            {
                                CDeviceConfigurationRequest devreq = new CDeviceConfigurationRequest();
                                devreq.Body.ConnectionHeader.CommunicationChannelId = m_byCommunicationChannelId;
                                devreq.Body.ConnectionHeader.SequenceCounter = m_SequenceCounterOut;
                                devreq.Body.cEmiData.Data = abyData;

                                bool bAckSucceeded = false;
                                int iRetransmitCounter = 1;

                                // Device configuration requests are sent up to 4 times. Each try
                                // is serialised again, so OnPreTransmitConfigRawData runs on every
                                // try. Giving up does not trigger a heartbeat.
                                while (iRetransmitCounter <= 4)
                                {
                                    byte[] abyReqData = devreq.ToProtocolRep();

                                    if (OnPreTransmitConfigRawData != null)
                                        OnPreTransmitConfigRawData(this, ref abyReqData);

                                    actualSocket.Send(abyReqData);
                                   
                                    bAckSucceeded = m_ServiceAckEvent.WaitOne(Timeouts.DEVICE_CONFIGURATION_REQUEST_TIMEOUT * 1000, true);
                                    if (bAckSucceeded)
                                        break;
                                    iRetransmitCounter++;
                                }
                                if (bAckSucceeded)
                                {
                                    m_SequenceCounterOut.Inc();
                                }
                            }
                            break;
                    }

                    }
                    finally
                    {
                        m_SendDataMutex.ReleaseMutex();	// end of protected section
                    }
				}
				catch(Exception exAll)
				{
					Log.ErrorLog("(Write) Unexpected exception: " + exAll.ToString());
                    throw new ApplicationException("Error writing on EIBnet/IP data channel", exAll);
				}
			}
			else
			{
				Log.ErrorLog("(Write) Trying write on unconnected connection object");
				throw new EibnetIpConnectException("Trying to write to unconnected connection", (byte)0);
			}
		}

        /// <summary>
        /// See EIBnet/IP ist03, 2.4.3.4. Maintaining a connection,  Note 3: Heartbeats are in intervals of 60s minimum
		/// This simulates small or large load and allows for lost frames in both directions:
		/// Other side looses frame, we get message late, other side must start new anyway - or vice versa. See 2.4.3.4
        /// </summary>
        private void HeartbeatThread()
        {
            try
            {
                while (true)
                {
                    // Wait for heartbeat timeout; ack must have already arrived within that timeout
                    m_HeartbeatRequestTriggerEvent.WaitOne(m_nHeartbeatTime * 1000, true);

                    if (HeartbeatCheck() == false)
                    {
                        // Disconnect and close sockets next to ourselves
                        m_AutoDisconnectThread = new Thread(new ThreadStart(AutoDisconnect));
                        m_AutoDisconnectThread.Start();	// Do not block here for an indefinite amount of time!
                        break;
                    }
                }
            }
            catch (ThreadAbortException)
            {
            }
        }

		private bool HeartbeatCheck()
		{
			bool retval = false;
			int nHeartbeatTries = 0;

			if(m_bConnected)
			{
				CConnectionStateRequest req = new CConnectionStateRequest();

				req.Body.CommunicationChannelId = m_byCommunicationChannelId;
				req.Body.ControlEndpoint = m_localConfigEP;

				// The loop sends up to ConnectionstateRequestRetries + 1 requests, because the
				// test is <=. With 3 retries, at most 4 requests are sent.
				do
				{
					try
					{
						byte[] abyData = req.ToProtocolRep();

						if(OnPreTransmitHeartbeatRawData != null)
							OnPreTransmitHeartbeatRawData(this, ref abyData);

						if(abyData != null)
						{
							Log.InfoLog("(HeartbeatCheck) Transmitting heartbeat check on channel " + req.Body.CommunicationChannelId.ToString());

							if(m_localConfigSocket.Send(abyData) != abyData.Length)
								break;
						}
						else
						{
							// When the hook clears the data, nothing is sent. Setting the event
							// keeps the wait below from blocking for its full timeout.
							m_HeartbeatResponseEvent.Set();	// Trigger next loop without having sent something out - to prevent deadlock
						}
					}
					catch(Exception)
					{
						retval = false;
						break;
					}

					bool bEventFired = m_HeartbeatResponseEvent.WaitOne(Timeouts.CONNECTIONSTATE_REQUEST_TIMEOUT * 1000, true);
					if(bEventFired)
					{
						// The status comes from the last response the config receive thread
						// stored, not from this request.
						byte bConnStateResp = m_LastConnectionStateResponseBody.Status;

						Log.InfoLog("Received heartbeat response on channel " + m_LastConnectionStateResponseBody.ChannelId.ToString() + ", state = " + bConnStateResp.ToString());

						// A connection id error ends the checks at once, without more retries.
						if(bConnStateResp == Convert.ToByte(CConnectionStateResponse.StatusCode.ConnectionIdError))
						{
							Log.ErrorLog("Heartbeat response indicates a wrong connection ID. Set the current connection to \"not alive\".");

                            retval = false;
                            break;
						}
						else
						{
							// Connection is OK if neither no error, device busy nor key lost... no further errors may be ignored (as per EIBne/IP ist03, section 2.4.3.4. Maintaining a connection, Note 7)
							if(bConnStateResp == Convert.ToByte(CConnectionStateResponse.StatusCode.E_DATA_CONNECTION)
								|| bConnStateResp == Convert.ToByte(CConnectionStateResponse.StatusCode.E_CYTEZA_CONNECTION)
								|| bConnStateResp ==  Convert.ToByte(CConnectionStateResponse.StatusCode.NoError))
							{
								Log.InfoLog("Heartbeat response indicates no or no severe error concerning the connection. Keep connection alive.");
								retval = true;
							}
							else
							{
								Log.ErrorLog("Heartbeat response indicates an unknown error code. Set the current connection to \"not alive\".");
                                retval = false;
                                break;
							}
						}
					}

					nHeartbeatTries++;
				}
				while(!retval && nHeartbeatTries <= Constants.ConnectionstateRequestRetries);

				if(!retval)
				{
					if(OnHeartbeat != null)
						OnHeartbeat(this, false);
				}
			}

			return retval;
		}
    
        /// <summary>
        /// Sets/Returns the local interface to be used (IP address), "0.0.0.0" is per default
		/// taken from the NetworkCard.
        /// </summary>
        public IPAddress LocalInterfaceAddress
        {
            get{return m_LocalInterfaceAddress;}
            set{m_LocalInterfaceAddress = value;}
        }

        /// <summary>
        /// Returns established connection's remote config endpoint socket info as string
        /// </summary>
        public IPEndPoint ConfigIPEP
        {
            get { return m_remoteConfigIPEP; }
        }

        /// <summary>
        /// Returns the DeviceInfo capability of this connection's server.
        /// </summary>
        public DeviceInfo DevInfo
        {
            get{return m_DeviceInfo;}
        }
    
        /// <summary>
        /// Returns/Sets currently selected remote config endpoint object
        /// </summary>
        public CIpv4Hpai ConfigEP
        {
            get {return m_remoteConfigEP;}
            set{m_remoteConfigEP = value;}
        }

        /// <summary>
        /// Returns/Sets currently selected command config's remote IP address
        /// </summary>
        public long ConfigIpAddress
        {
            get{return IpFam.v4(m_remoteConfigEP.IpAddress);}
            // IPAddress(long) reads the value as an IPv4 address in network byte order.
            set{m_remoteConfigEP.IpAddress = new IPAddress(value);}
        }
    
        /// <summary>
        /// Returns/Sets currently selected remote config endpoint port number
        /// </summary>
        public ushort ConfigPortNumber
        {
            get{return m_remoteConfigEP.PortNumber;}
            set{m_remoteConfigEP.PortNumber = value;}
        }

        /// <summary>
        /// Returns/Sets currently selected remote data endpoint object
        /// </summary>
        public CIpv4Hpai DataEP
        {
            get {return m_remoteDataEP;}
            set{m_remoteDataEP = value;}
        }
        
        /// <summary>
        /// Returns/Sets currently selected remote data IP address
        /// </summary>
        public long DataIpAddress
        {
            get{return IpFam.v4(m_remoteDataEP.IpAddress);}
            set{m_remoteDataEP.IpAddress = new IPAddress(value);}
        }

        /// <summary>
        /// Returns/Sets currently selected remote data endpoint port number
        /// </summary>
        public ushort DataPortNumber
        {
            get{return m_remoteDataEP.PortNumber;}
            set{m_remoteDataEP.PortNumber = value;}
        }

        /// <summary>
        /// Returns currently established connection's individual address, always ==0 for multicast connections
        /// </summary>
        public ushort IndividualAddress
        {
            get{return m_IndivAddr;}
        }

        /// <summary>
        /// Returns/sets heartbeat time in seconds
        /// </summary>
        public int HeartbeatTime
        {
            get{return m_nHeartbeatTime;}
            set{m_nHeartbeatTime = value;}
        }

        /// <summary>
        /// Returns the status code
        /// </summary>
        public byte ConnectResponseStatus
        {
            get{return m_nConnectResponseStatus;}
        }

        /// <summary>
        /// Returns state of this individual connection
        /// </summary>
        public ConnectionState State
        {
            get{return m_ConnectionState;}
        }

        /// <summary>
        /// Returns type of this connection (must correspond to type of m_cri)
        /// </summary>
        public ConnType ConnectionType
        {
            get{return m_cri.ConnectionType;}
        }
        
        /// <summary>
        /// Returns the communication channel ID of this connection
        /// </summary>
        public byte CommunicationChannelId
        {
            get{return m_byCommunicationChannelId;}
        }

        /// <summary>
        /// Returns local config socket's connection point
        /// </summary>
        public CIpv4Hpai LocalConfigEP
        {
            get {return m_localConfigEP;}
        }

        /// <summary>
        /// Returns local data socket's connection point
        /// </summary>
        public CIpv4Hpai LocalDataEP
        {
            get { return m_localDataEP; }
        }

        /// <summary>
        /// Returns local config socket
        /// </summary>
        public Socket LocalConfigSocket
        {
            get { return m_localConfigSocket; }
        }

        /// <summary>
        /// Returns local data socket
        /// </summary>
        public Socket LocalDataSocket
        {
            get { return m_localDataSocket; }
        }
    
        /// <summary>
        /// Sets the local interface to be used (dotted IP address), "0.0.0.0" is per default
		/// taken from the NetworkCard. Also the remote port number of the needed peer
		/// is provided.
        /// </summary>
        /// <param name="sAddress">IP address in dotted notation</param>
        /// <param name="sPort">Port number</param>
        public void SetIPAddressAndPort(string sAddress, string sPort)
        {
            try
            {
                if(m_remoteConfigEP == null)
                    m_remoteConfigEP = new CIpv4Hpai();

                m_remoteConfigEP.IpAddress = IPAddress.Parse(sAddress);
                // On any parse error the exception is only written to debug output. The address
                // may already be updated while the port keeps its old value.
                m_remoteConfigEP.PortNumber = (ushort)Convert.ToDecimal(sPort);
            }
            catch(Exception exOuter)
            {
                System.Diagnostics.Debug.WriteLine(exOuter.ToString());
            }
        }

        /// <summary>
        /// Delegate for defining a new OnDisconnect event
        /// </summary>
        public delegate void DisconnectHandler(CEibnetIpConnection Source, ConnectionState ConnState);

        /// <summary>
        /// Event fired if a connection is dosconnected, e.g. server closes connection
        /// </summary>
        public event DisconnectHandler OnDisconnect;

        /// <summary>
        /// Delegate for defining a new ReceiveData event (used if no GroupMessageHandler was added)
        /// </summary>
        public delegate void ReceiveDataHandler(CEibnetIpConnection Source,cEmiTelegram Telegram);

        /// <summary>
        /// For receiving telegrams that were not delivered to a group message handler.
        /// In case it is not defined, the data is stored in an internal receive buffer,
        /// which then may be occupied via the Read() method.
        /// </summary>
        public event ReceiveDataHandler OnReceiveData;

        /// <summary>
        /// Delegate for defining a new Heartbeat event
        /// </summary>
        public delegate void HeartbeatHandler(CEibnetIpConnection Source, bool bConnectionOK);

        /// <summary>
        /// Called for each successful heartbeat response. If the heartbeat response
        /// contains an error, this error is interpreted (e.g. wrong connection id)
        /// and the OnHeartbeat event is triggered with FALSE.
        /// </summary>
        public event HeartbeatHandler OnHeartbeat;

        /// <summary>
        /// For receiving device configuration response telegrams. Overloads the OnReceiveData event: If the
        /// latter is defined, the data is also drawn to the Read() method's buffer.
        /// </summary>
        public delegate void DeviceConfigurationHandler(CEibnetIpConnection Source, cEmiTelegram Telegram);
        
        /// <summary>
        /// Called for receiving a device configuration response telegram - like "EIB domain address"
        /// response telegrams from the BCU.
        /// </summary>
        public event DeviceConfigurationHandler OnDeviceConfiguration;

        /// <summary>
        /// Delegate for defining a new OnConnectionstateResponse event
        /// </summary>
        public delegate void ReceiveConnectionstateResponseHandler(CEibnetIpConnection Source, IPEndPoint ep, CConnectionStateResponse cresp);
        
        /// <summary>
        /// Event called for receiving a connection state response telegrams, including the
        /// original envelopes of the messages.
        /// </summary>
        public event ReceiveConnectionstateResponseHandler OnConnectionstateResponse;

        /// <summary>
        /// Delegate for defining a new OnConnectResponse event
        /// </summary>
        public delegate void ReceiveConnectResponseHandler(CEibnetIpConnection Source, IPEndPoint ep, CConnectResponse cresp);
        
        /// <summary>
        /// Event called for receiving a connect response telegram, including the
        /// original envelopes of the messages.
        /// </summary>
        public event ReceiveConnectResponseHandler OnConnectResponse;

        /// <summary>
        /// Delegate for defining a new OnDisconnectResponse event
        /// </summary>
        public delegate void ReceiveDisconnectResponseHandler(CEibnetIpConnection Source, CDisconnectResponse dresp);

        /// <summary>
        /// Event called for receiving a disconnect response telegram, including the
        /// original envelopes of the messages.
        /// </summary>
        public event ReceiveDisconnectResponseHandler OnDisconnectResponse;

        /// <summary>
        /// Delegate for defining a new OnReceiveRawData event
        /// </summary>
        public delegate void ReceiveRawDataHandler(CEibnetIpConnection Source, IPEndPoint ep,
            byte[] abyData, ReceiveSocketType sockType);

        /// <summary>
        /// Event called for receiving any raw eibnet/ip telegram over config or data connection.
        /// Good place to log the telegrams.
        /// </summary>
        public event ReceiveRawDataHandler OnReceiveRawData;

        /// <summary>
        /// Delegate for defining a new OnReceiveTunnelingAck event
        /// </summary>
        public delegate void ReceiveTunnelingAckHandler(CEibnetIpConnection Source, CTunnelingAck tack);

        /// <summary>
        /// Event called for receiving ACK telegrams from the server.
        /// </summary>
        public event ReceiveTunnelingAckHandler OnReceiveTunnelingAck;

        /// <summary>
        /// Delegates for defining OnPreTransmitConfigDataHandler event
        /// </summary>
        public delegate void PreTransmitConfigDataHandler(CEibnetIpConnection Source, ref cEmiTelegram Telegram);

        /// <summary>
        /// Called for manipulation of a cEMI telegram before it is transmitted to the server
        /// </summary>
        public event PreTransmitConfigDataHandler OnPreTransmitConfigData;

        /// <summary>
        /// Defines delegates for defining OnPreTransmitConfigRawData event.
        /// Called after cEMI, Header and Packets have been stitched together,
        /// just before actual rawbuffer transmission.
        /// For loglevel Info this data shows the content by comparison
        /// with OnReceiveTunnelingAck/OnReceiveData (can only be done
        /// in test environment for security reasons).
        /// </summary>
        public delegate void PreTransmitConfigRawDataHandler(CEibnetIpConnection Source, ref byte[] abyData);

        /// <summary>
        /// See PreTransmitConfigRawDataHandler
        /// </summary>
        public event PreTransmitConfigRawDataHandler OnPreTransmitConfigRawData;

        /// <summary>
        /// Defines delegates for defining OnPreTransmitHeartbeatRawData event.
        /// Called before transmission of the last heartbeat request.
        /// Use only for special occasions, it's replaced typically anyway
        /// </summary>
        public delegate void PreTransmitHeartbeatRawDataHandler(CEibnetIpConnection Source, ref byte[] abyData);

        /// <summary>
        /// See PreTransmitHeartbeatRawDataHandler
        /// </summary>
        public event PreTransmitHeartbeatRawDataHandler OnPreTransmitHeartbeatRawData;

        /// <summary>
        /// Defines delegates for defining OnPreTransmitRawData event.
        /// Called before transmission of the last frame
        /// (including tunneling or device configuration request)
        /// </summary>
        public delegate void PreTransmitRawDataHandler(CEibnetIpConnection Source, ref byte[] abyData);

        /// <summary>
        /// Event called before transmission of the raw data, good place to log deliberate garbage
        /// </summary>
        public event PreTransmitRawDataHandler OnPreTransmitRawData;

        /// <summary>
        /// Defines delegates for defining OnPreTransmitTunnelingRequest event.
        /// Called before transmission of the last tunneling request, good place
        /// to alter the cEMI message and/or sequence number
        /// </summary>
        public delegate void PreTransmitTunnelingRequestHandler(CEibnetIpConnection Source, ref CTunnelingRequest treq);

        /// <summary>
        /// See PreTransmitTunnelingRequestHandler
        /// </summary>
        public event PreTransmitTunnelingRequestHandler OnPreTransmitTunnelingRequest;

        /// <summary>
        /// Defines delegates for defining OnPreConnectRequest event.
        /// Called before transmission of the last connection request.
        /// Good place to replace HPAIs or alter them.
        /// </summary>
        public delegate void PreConnectRequestHandler(CEibnetIpConnection Source, ref CConnectRequest creq);

        /// <summary>
        /// See PreConnectRequestHandler
        /// </summary>
        public event PreConnectRequestHandler OnPreConnectRequest;

        /// <summary>
        /// Defines delegates for defining OnPreDisconnectRequest event.
        /// Called before transmission of the last disconnect request.
        /// Good place to replace HPAIs or alter them.
        /// </summary>
        public delegate void PreDisconnectRequestHandler(CEibnetIpConnection Source, ref CDisconnectRequest dreq);

        /// <summary>
        /// See PreDisconnectRequestHandler
        /// </summary>
        public event PreDisconnectRequestHandler OnPreDisconnectRequest;
	}
}
