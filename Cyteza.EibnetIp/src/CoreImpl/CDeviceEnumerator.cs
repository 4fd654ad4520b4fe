using System;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Collections;
using System.Runtime.InteropServices;

using Cyteza.EibnetIp.Types;

namespace Cyteza.EibnetIp.CoreImpl
{
	/// <summary>
	/// Enumerate EiBnet Ip devices in the system
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("C374EE88-849E-4dcb-8D0E-9D874B403957")]
	public class CDeviceEnumerator : IEnumerable, IEnumerator
	{
		/// <summary>
		/// delegate for communication trace
		/// raw data occuring before a datagram is sent out
		/// </summary>
		/// <param name="abyData">raw data</param>
		public delegate void PreTransmitConfigRawDataHandler(ref byte[] abyData);
		/// <summary>
		/// delegate for communication trace C#
		/// raw data received
		/// </summary>
		/// <param name="abyData">raw data</param>
		public delegate void ReceiveConfigRawDataHandler(IPEndPoint ep, byte[] abyData);

		private PreTransmitConfigRawDataHandler m_PreTransmitConfigRawData;
		private ReceiveConfigRawDataHandler m_ReceiveConfigRawData;

		/// <summary>
		/// delegate for communication trace C#
		/// raw data occuring before a datagram is sent out
		/// </summary>
		/// <param name="abyData">raw data</param>
		public event PreTransmitConfigRawDataHandler OnPreTransmitConfigRawData
		{
			add
			{
				m_PreTransmitConfigRawData += value;
			}
			remove
			{
				m_PreTransmitConfigRawData -= value;
			}
		}

		/// <summary>
		/// delegate for communication trace C#
		/// raw data received
		/// </summary>
		/// <param name="abyData">raw data</param>
		public event ReceiveConfigRawDataHandler OnReceiveConfigRawData
		{
			add
			{
				m_ReceiveConfigRawData += value;
			}
			remove
			{
				m_ReceiveConfigRawData -= value;
			}
		}

		/// <summary>
		/// Logger object
		/// </summary>
		public Cyteza.Auxiliary.CytezaLogHelper Log = new Cyteza.Auxiliary.CytezaLogHelper();

		/// <summary>
		/// search for devices offering this service family
		/// </summary>
		protected SvcFamily m_eRequiredServiceFamily;
		/// <summary>
		/// local ip address from what to search for cyteza enabled devices
		/// </summary>
		protected IPAddress m_localIpAddressToSearchFrom = IPAddress.Parse("0.0.0.0");
		/// <summary>
		/// device list used for response evaluation
		/// </summary>
		protected ArrayList m_DeviceList;
		/// <summary>
		/// search timeout
		/// </summary>
		protected int m_nSearchTimeout;
		/// <summary>
		/// local ip address from what to search for cyteza enabled devices, default to local ip address
		/// </summary>
		protected IPAddress m_LocalInterfaceAddress = CEibnetIpConnection.GetDefaultLocalIpAddress();
		/// <summary>
		/// mc socket communication object
		/// </summary>
        protected Socket m_sockMc;
		/// <summary>
		/// mutex synchronization
		/// </summary>
		protected Mutex m_AddressListAccess = new Mutex();
		/// <summary>
		/// list of local ip addresses to search from
		/// </summary>
		protected ArrayList m_AddressList = new ArrayList();
		/// <summary>
		/// Threads and sockets are recorded per search so EnumerateDevices can abort and close them
		/// once the wait ends.
		/// </summary>
		protected ArrayList m_ThreadList = new ArrayList();
		protected ArrayList m_SocketList = new ArrayList();

		// set to desired ip address for local NIC deviceselection 
		protected IPAddress m_SpecificDevice = null;
		/// <summary>
		/// When set, the search stops at the first device with this MAC; GetEndPoint(byte[]) clears
		/// it afterwards.
		/// </summary>
		protected byte[] m_SpecificMacAddress = null;
		protected AutoResetEvent m_SpecificDeviceFound = new AutoResetEvent(false);
		
		/// <summary>
		/// logging support
		/// </summary>
		protected CytezaLogWriter _log = new CytezaLogWriter("EibnetEnumDevices");
		
		/// <summary>
		/// constructor 
		/// </summary>
		public CDeviceEnumerator()
		{
			m_eRequiredServiceFamily = SvcFamily.Undefined;
			Initialize();
		}
		/// <summary>
		/// constructor 
		/// </summary>
		/// <param name="eRequiredServiceFamily">service family required to accep connecting</param>
		public CDeviceEnumerator(SvcFamily eRequiredServiceFamily)
		{
			m_eRequiredServiceFamily = eRequiredServiceFamily;
			Initialize();
		}
		/// <summary>
		/// constructor 
		/// </summary>
		/// <param name="InterfaceIpAddress">use this local ip interface or pair of limiting ip addresses</param>
		public CDeviceEnumerator(IPAddress InterfaceIpAddress)
		{
			m_eRequiredServiceFamily = SvcFamily.Undefined;
			Initialize();
			// Initialize resets the interface to the default, so the given address must be
			// assigned after it.
			m_LocalInterfaceAddress = InterfaceIpAddress;
		}
		/// <summary>
		/// constructor 
		/// </summary>
		/// <param name="InterfaceIpAddress">use this local ip interface or pair of limiting ip addresses</param>
		/// <param name="eRequiredServiceFamily">service family required to accep connecting</param>
		public CDeviceEnumerator(IPAddress InterfaceIpAddress, SvcFamily eRequiredServiceFamily)
		{
			m_eRequiredServiceFamily = eRequiredServiceFamily;
			Initialize();
			m_LocalInterfaceAddress = InterfaceIpAddress;
		}
		
		private void Initialize()
		{
			m_DeviceList = new ArrayList();
			// Default wait in seconds for a general search; a targeted search uses a fixed 2
			// seconds instead.
			m_nSearchTimeout = 2;
			m_LocalInterfaceAddress = CEibnetIpConnection.GetDefaultLocalIpAddress();
		}

		/// <summary>
		/// execute enumeration
		/// </summary>
		public void Enumerate()
		{
			// Clearing both targets makes the search collect every answering device for the full
			// timeout.
			m_SpecificDevice = null;
			m_SpecificMacAddress = null;
			
			EnumerateDevices();
		}

		public CIpv4Hpai GetEndPoint(IPAddress ipaddr)
		{
			m_SpecificDevice = ipaddr;
			m_SpecificMacAddress = null;

			// return object
			CIpv4Hpai ep = null;

			int n = EnumerateDevices();
			if (n > 0)
			{
				// A matching thread leaves only its device in the list, so index 0 is the match; a
				// general match with no hit may still return another device.
				ep = this.GetDeviceInfo(0).RemoteConfigEP;
			}		
			return ep;
		}
		
		public CIpv4Hpai GetEndPoint(byte[] MacAddress)
		{
			m_SpecificDevice = null;
			m_SpecificMacAddress = MacAddress;

			// return object
			CIpv4Hpai ep = null;

			int n = EnumerateDevices();
			if (n > 0)
			{
				ep = this.GetDeviceInfo(0).RemoteConfigEP;
			}		
			m_SpecificMacAddress = null;
			return ep;
		}
		
		/// <summary>
		/// execute m-cast enumeration
		/// </summary>
		/// <returns>device count</returns>
		protected int EnumerateDevices()
		{
			bool bThreadsKilledByMethod = false;

			// Results and the found signal are reset so a previous search cannot leak into this
			// one.
			m_DeviceList.Clear();
            m_SpecificDeviceFound.Reset();

			// is run from all local adapter cards, so build address list
			// on Win95/98/NT4.0
			m_AddressList.Clear();
			m_ThreadList.Clear();
			m_SocketList.Clear();

			Thread t = null;
			// Get host adresses
			// local ip address from what to search for cyteza enabled devices
            if (m_localIpAddressToSearchFrom.Equals(IPAddress.Parse("0.0.0.0")))
			{
				if (Cyteza.Auxiliary.CytezaAux.Is95NT())
				{
					// running on Win95/98/NT4.0
					IPHostEntry IPHostEntry = Dns.Resolve("");
					IPAddress [] addresses = IPHostEntry.AddressList;

                    for (int nIpAddr = 0; nIpAddr < addresses.Length; nIpAddr++)
					{
						m_AddressList.Add( addresses[nIpAddr].ToString() );
					}
				}
				else
				{
                    // running on Win2000/XP and higher: the IPv4 addresses of the network adapters
                    foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
					{
                        foreach (UnicastIPAddressInformation ua in ni.GetIPProperties().UnicastAddresses)
                        {
                            if (ua.Address.AddressFamily != AddressFamily.InterNetwork) continue;
                            _log.LogInfo("adapter addr = " + ua.Address + ", name = " + ni.Name);
                            m_AddressList.Add(ua.Address.ToString());
						}
					}
				}
			}
			else
			{
                m_AddressList.Add( m_localIpAddressToSearchFrom.ToString() );
			}
			
			#region execute_multicast_threads
			// multicast search is done from any local machines ip address
			int max = m_AddressList.Count;
            // One thread per address; each takes the next address from the shared list, so thread
            // order and address order need not match.
            for (int nIpAddr = 0; nIpAddr < max; nIpAddr++)
			{
				t = new Thread(new ThreadStart(EnumDevices));
				t.Start();
				m_ThreadList.Add(t);
			}
			
			// A general search always sleeps the full timeout; a targeted one wakes as soon as a
			// thread signals a match.
			if ((m_SpecificDevice == null) && (m_SpecificMacAddress == null))
			{
				// give devices a second to answer to mc request
				Thread.Sleep(m_nSearchTimeout * 1000);
			}
			else
			{
				try 
				{
					if (m_SpecificDevice != null)
					{
                        bThreadsKilledByMethod = m_SpecificDeviceFound.WaitOne(2000, true);
					}
					else
					{
                        bThreadsKilledByMethod = m_SpecificDeviceFound.WaitOne(2000, true);
					}
				}
				catch
				{
					// m_SpecificDeviceFound.WaitOne has thrown another exception
                    bThreadsKilledByMethod = false;
				}
			}// timeout from specific device or timeout from the thread

			// input search response or wait period time over, kill enumeration
			for (int nIpAddr = 0; nIpAddr < max; nIpAddr++)
			{
				t = (Thread) m_ThreadList[nIpAddr];
				// Threads still in the receive loop are aborted and joined so none keeps adding to
				// the device list after the count is taken.
				if (t.ThreadState == System.Threading.ThreadState.Running) 
				{
					t.Abort();
					t.Join();
				}
			}
			#endregion

			#region kill_sockets
			for (int nIpAddr = 0; nIpAddr < max; nIpAddr++)
			{
				// Threads that skipped socket creation add nothing, so the socket list can be
				// shorter than the address list.
				if (nIpAddr < m_SocketList.Count)
				{
					Socket tmpSocket = (Socket) m_SocketList[nIpAddr];
					if (null != tmpSocket)
					{
						try {
							// Shutdown throws on a socket that was never connected (these are only bound).
							if (tmpSocket.Connected) tmpSocket.Shutdown(SocketShutdown.Both);
							tmpSocket.Close();
						} catch (System.ObjectDisposedException) { ; }
					}
				}
			}// closing OS sockets
			#endregion

			return Count;
		} // EnumerateDevices

		// workaround for .net 2.0 beta1 that resets variables passed byref after call
        private static void WorkaroundDotNet20BlockingProblem(ref Socket sck)
        {
            sck.Blocking = true;
        }

		/// <summary>
		/// execute the enumeration
		/// </summary>
		protected void EnumDevices()
		{
			Socket s = null;
            string strLocalAddress = "0.0.0.0";
            IPAddress LocalAddr = new IPAddress(0);

			// The mutex makes each thread take a distinct address; with none left the thread keeps
			// 0.0.0.0.
			m_AddressListAccess.WaitOne();
			if (m_AddressList.Count > 0)
			{
                strLocalAddress = (string)m_AddressList[0];
				m_AddressList.RemoveAt(0);
                LocalAddr = System.Net.IPAddress.Parse(strLocalAddress);
			}
			m_AddressListAccess.ReleaseMutex();

            IPAddress LocalInterfaceAddr = null;
			try
			{
				// prepare endpoint for UDP Request datagram
                IPEndPoint ep = new IPEndPoint(Constants.EibnetMCAddr, Constants.EibnetMCPort);
				
				// get local interface IP address
				try
				{
                    LocalInterfaceAddr = CEibnetIpConnection.GetDefaultLocalIpAddress();
				}
                catch (Exception exc)
                {
                    throw new CytezaIpException("CEibnetIpConnection.GetDefaultLocalIpAddress() failed", exc);
                }

                // If the local IP address has been specified, use it
                if (!LocalAddr.Equals(IPAddress.Parse("127.0.0.1")))
                {
                    LocalInterfaceAddr = LocalAddr;
                }

                // Loopback and unspecified addresses cannot join the multicast group on an
                // adapter, so no search runs for them.
                if (!LocalInterfaceAddr.Equals(IPAddress.Parse("127.0.0.1"))
                    && !LocalInterfaceAddr.Equals(IPAddress.Parse("0.0.0.0")))
				{

					// open UDP socket for sending and receiving to emit IP address 
					s = new Socket( AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp );
					WorkaroundDotNet20BlockingProblem(ref s);
			        // Binding to the multicast port on the adapter address lets replies sent to
			        // that port reach this socket.
			        s.Bind(new IPEndPoint(LocalInterfaceAddr, Constants.EibnetMCPort));
					m_SocketList.Add(s);

					// set options of multicast socket
					MulticastOption mcastOption = new MulticastOption(Constants.EibnetMCAddr, LocalInterfaceAddr);
					try
					{
						// A search pointed at a unicast address (Constants) joins no group.
						if (IpFam.IsMulticast(Constants.EibnetMCAddr))
							s.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, mcastOption);
					}
					catch (System.Exception e)
					{
						System.Diagnostics.Debug.WriteLine("? SetSocketOption(AddMembership) failed: " + e);
						throw;
					}
					try
					{
						// A time-to-live of 4 lets the search cross a few routers rather than only
						// the local subnet.
						s.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, 4);
					}
					catch (System.Exception e)
					{
						System.Diagnostics.Debug.WriteLine("? SetSocketOption(MulticastTimeToLive) failed: " + e);
						throw;
					}

					// prepare and send multicast discovery endpoint request datagram
					s.Blocking = false;
					// The request tells devices to answer to this adapter address and the bound
					// port.
					CSearchRequest SearchReq = new CSearchRequest(LocalInterfaceAddr, ((IPEndPoint) s.LocalEndPoint).Port);

                    byte[] abyData = SearchReq.ToProtocolRep();

					// The trace callback may replace the buffer, and the changed bytes are what
					// gets sent.
					if (m_PreTransmitConfigRawData != null) m_PreTransmitConfigRawData(ref abyData); // if user installed a callback

					s.SendTo(abyData, ep);

					// receive answers from all eibnetip devices on the local subnet
					#region wait_device_responses
					// set up datagram storage area and sender
					byte[] abyReceiveBuffer = new byte[1024];
					int nRespFrmLen = 0;
					EndPoint SenderEp = new IPEndPoint(0,0);

					// Receive datagram
					while (true)
					{
						try 
						{
							if (s != null)
							{
								// The socket is non-blocking, so an empty queue raises
								// SocketException, handled as no datagram.
								nRespFrmLen = s.ReceiveFrom(abyReceiveBuffer, ref SenderEp);
								if (m_ReceiveConfigRawData != null)  // if user installed a callback
								{
									// Only the received bytes are copied, so the callback never
									// sees stale data from the reused buffer.
									byte[] abyTmp = new byte[nRespFrmLen];
									for (int i=0; i<nRespFrmLen; i++)
									{
										abyTmp[i] = abyReceiveBuffer[i];
									}
									m_ReceiveConfigRawData((IPEndPoint) SenderEp, abyTmp);
								}
							}
							else
							{
								nRespFrmLen = 0;
								Thread.Sleep(10);
							}
						} catch (System.Net.Sockets.SocketException)
						{
							nRespFrmLen = 0;
						}

						// Continue only if a datagramm has arrived
						// and it is found to be not from the local interface, some OS send back what is sent
						if ((nRespFrmLen > 0) && (!((IPEndPoint) SenderEp).Address.Equals(m_LocalInterfaceAddress)))
						{
							CEibnetIpMsg EibnetIpMsg = null;
							CSearchResponse SearchResp = null;

							//
							// Parse datagram
							//
							#region frame_and_svc_type_checking_decoding
							// Get from header which IP frame we can expect
							EibnetIpMsg = new CEibnetIpMsg(abyReceiveBuffer);
							if (EibnetIpMsg.Body.ServiceType == SvcType.ServiceTypeSearchResponse)
							{
								// Receiving a search response service type
								// Try to convert with concrete body representation
								SearchResp = new CSearchResponse(EibnetIpMsg);
#endregion
                                
                                // Devices lacking the required service family are ignored;
                                // Undefined accepts every device.
                                if ( m_eRequiredServiceFamily != SvcFamily.Undefined && 
                                 !SearchResp.Body.SupportedServiceFamilies.IsSvcFamilySupported( m_eRequiredServiceFamily ) )
								{ 
									// looking for tunneling device, this one has ignored us
								}
                                else 
								{ 
									// looking for devices in general (IP address filled) or
									// looking for tunneling device and it is us (both IP address known and IP stack type match)
									if (m_SpecificDevice != null)
									{
										// The all-zero address keeps the search general, so every
										// answer is added below.
										if (m_SpecificDevice.Equals(new IPAddress(0)))
										{
											// all devices possibility
										}
										else if (m_SpecificDevice.Equals(SearchResp.Body.ControlEndpoint.IpAddress))
										{
											// found IP addr
											lock (m_DeviceList.SyncRoot)
											{
												m_DeviceList.Clear();
												m_DeviceList.Add(SearchResp);
											}
											m_SpecificDeviceFound.Set();
											break; // out of while true
										}
									}
									if (m_SpecificMacAddress != null)
									{
										// just in case CMacAddr behaves like a hashtable object
										if (SearchResp.Body.DeviceHardware.MacAddress.CompareTo(m_SpecificMacAddress))
										{
											// found Mac addr
											lock (m_DeviceList.SyncRoot)
											{
												m_DeviceList.Clear();
												m_DeviceList.Add(SearchResp);
											}
											m_SpecificDeviceFound.Set();
											break; // out of while true
										}
									}
									// regular xml config usage
									if (m_SpecificMacAddress == null && (m_SpecificDevice == null || m_SpecificDevice.Equals(new IPAddress(0))))
									{
										lock (m_DeviceList.SyncRoot)
										{
											m_DeviceList.Add(SearchResp);
										}
									}
								}// required service family is supported
							}// body svc type is search response
						}// datagram is big enough or not from myself
						else
						{
							// Short sleep keeps the polling loop from spinning at full CPU.
							Thread.Sleep(10);
						}
					} // receive datagram forever
#endregion
				}// if localaddress != "127.0.0.1"
			}
			catch( Exception e )
			{
                // Abort is the normal end of a thread's search, so it is only logged.
                if (!(e is ThreadAbortException))
                {
                    if (e is ObjectDisposedException)
                    {
                        // Multicast replies lead sometimes to this misleading exception
                        System.Diagnostics.Debug.WriteLine("EnumDevices: object disposed exception: " + e.ToString());
                    }
                    else
                    {
                        if (s != null)
                        {
                            if (s.Connected) s.Shutdown(SocketShutdown.Both);
                            s.Close();
                            s = null;
                        }
						_log.LogError("Unexpected exception while enumerating devices on " + LocalInterfaceAddr + ": " + e);
                    }
                }
                else
                {
                    Log.InfoLog("EnumDevices: thread aborted: " + e.ToString());
                    System.Diagnostics.Debug.WriteLine("EnumDevices: thread aborted: " + e.ToString());
                }
			} // outermost try block, so clean up
			finally 
			{ 
				// server enumerating task is finished
			}
		}

        /// <summary>
        /// provide device description by device enumerator CSearchResponse.RemoteConfigEP address
        /// </summary>
        /// <param name="DeviceAddress">device address</param>
        /// <returns>device description block</returns>
        public CDescriptionResponseBody GetDeviceDescription(IPAddress DeviceAddress)
        {
            if (m_DeviceList.Count == 0)
            {
                throw new System.ApplicationException("Device list not initialized.");
            }
            foreach (CSearchResponse srespitem in m_DeviceList)
            {
                if (srespitem.Body.ControlEndpoint.IpAddress.Equals(DeviceAddress))
                {
                    // The port found by the search is used, so the list must come from a prior
                    // enumeration.
                    return GetDeviceDescription(m_LocalInterfaceAddress, DeviceAddress, Convert.ToInt32(srespitem.Body.ControlEndpoint.PortNumber));
                }
            }
            return null;
        }

        // provide device description by device mac address
        /// <summary>
        /// provide device description by device enumerator mac addrress
        /// </summary>
        /// <param name="MacAddress">device mac address</param>
        /// <returns>device description block</returns>
        public CDescriptionResponseBody GetDeviceDescription(byte[] MacAddress)
        {
            CMacAddr MA = new CMacAddr(MacAddress);
            if (m_DeviceList.Count == 0)
            {
                throw new System.ApplicationException("Device list not initialized.");
            }
            foreach (CSearchResponse srespitem in m_DeviceList)
            {
                if (MA.CompareTo(srespitem.Body.DeviceHardware.MacAddress.Address))
                {
                    return GetDeviceDescription(m_LocalInterfaceAddress, srespitem.Body.ControlEndpoint.IpAddress, Convert.ToInt32(srespitem.Body.ControlEndpoint.PortNumber));
                }
            }
            return null;
        }

        // return the device description 
        /// <summary>
        /// return the device description 
        /// </summary>
        /// <param name="LocalInterfaceAddress">interface address of the local device</param>
        /// <param name="DeviceAddress">ip_address of the remote device</param>
        /// <param name="nPortNumber">port number of the remote device</param>
        /// <returns>device description</returns>
        public static CDescriptionResponseBody GetDeviceDescription(IPAddress LocalInterfaceAddress, IPAddress DeviceAddress, int nPortNumber)
        {
            CIpv4Hpai ConfigEndpoint = new CIpv4Hpai(DeviceAddress, nPortNumber);
            return GetDeviceDescription(LocalInterfaceAddress, ConfigEndpoint);
        }
        // return the device description 

        /// <summary>
        /// return the device description 
        /// </summary>
        /// <param name="LocalInterfaceAddress">interface address of the local device</param>
        /// <param name="ConfigEndpoint">config endpoint of the remote device</param>
        /// <returns>device description</returns>
        public static CDescriptionResponseBody GetDeviceDescription(IPAddress LocalInterfaceAddress, CIpv4Hpai ConfigEndpoint)
        {
            Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            try
            {
            WorkaroundDotNet20BlockingProblem(ref s);
            // it is a point to point only to one eibnetip devices, so connect
            s.Connect(new IPEndPoint(ConfigEndpoint.IpAddress, Convert.ToInt32(ConfigEndpoint.PortNumber)));
            // Receive timeout is the connection state request timeout in milliseconds plus half a
            // second.
            s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, Timeouts.CONNECTIONSTATE_REQUEST_TIMEOUT * 1000 + 500);
            // specify local udp socket sockendpoint in the connection request
            CIpv4Hpai LocalUdpEndpoint = new CIpv4Hpai(LocalInterfaceAddress, ((IPEndPoint)s.LocalEndPoint).Port);

            IPEndPoint ep = new IPEndPoint(ConfigEndpoint.IpAddress, Convert.ToInt32(ConfigEndpoint.PortNumber));

            CDescriptionRequest DescriptionReq = new CDescriptionRequest();
            DescriptionReq.Body.ControlEndpoint = LocalUdpEndpoint;

            CDescriptionResponse DescriptionResp = null;

            byte[] abyData = DescriptionReq.ToProtocolRep();
            s.SendTo(abyData, ep);
			
            // receive answer from eibnetip device
            byte[] abyReceiveBuffer = new byte[1024];
			EndPoint SenderEp = new IPEndPoint(0, 0);
			int nRespFrmLen = 0;
			try
			{
                nRespFrmLen = s.ReceiveFrom(abyReceiveBuffer, ref SenderEp);
			} 
			catch (System.Exception)
			{
				nRespFrmLen = 0;
			}

			// Only a reply from the exact address and port asked is parsed; anything else counts
			// as no answer.
			if ((nRespFrmLen > 0) && ep.Address.Equals(((IPEndPoint) SenderEp).Address) && (ep.Port==((IPEndPoint) SenderEp).Port))
			{
				try 
				{
					DescriptionResp = new CDescriptionResponse(abyReceiveBuffer);
				} 
				catch (System.Exception)
				{
					DescriptionResp = null;
				}
			}

            if (DescriptionResp != null)
            {
				return DescriptionResp.Body; // everything went ok, return device description
            }
            else
            {
                // A timeout, a foreign sender or an unparsable reply all give null.
                return null; // timeout
            }
            }
            finally
            {
                s.Close();
            }
        }

        public DeviceInfo GetDeviceInfo(int Index)
        {
            // An empty list makes every index invalid; the message then shows the range as 0..-1.
            if (Index>Count-1 || Index<0)
            {
                int max = Count-1;
                throw new IndexOutOfRangeException("Index=" + Index.ToString() + ", Range=0.." + max.ToString());
            }
            CSearchResponse resp = (CSearchResponse) m_DeviceList[Index];
            DeviceInfo devinf = new DeviceInfo(resp);

            return devinf;
        }

		#region properties
		// Filter discovered EiBnet IP devices
		public SvcFamily RequiredServiceFamily
		{
			get 
			{
				return m_eRequiredServiceFamily;
			}
			set 
			{
				m_eRequiredServiceFamily = value;
			}
		}
		// use all local interface from localhost
		public string LocalIpAddressToSearchFrom
		{
			get
			{
                return m_localIpAddressToSearchFrom.ToString();
			}
			set
			{
                m_localIpAddressToSearchFrom = IPAddress.Parse( value );
			}
		}
		/// <summary>
		/// override default get enumerator method
		/// </summary>
		/// <returns>enumerator</returns>
		public IEnumerator GetEnumerator()
		{
			// The enumerator is this object, so position is shared and Reset is needed before
			// enumerating again.
			return this;
		}

		int position = -1;
        /// <summary>
        /// move to next enumerator object
        /// </summary>
        /// <returns>moved successfully</returns>
		public bool MoveNext()
		{
			position++;
			return (position < Count);
		}

        /// <summary>
        /// reset enumerator position
        /// </summary>
		public void Reset()
		{
			position = -1;
		}

        /// <summary>
        /// current enumerator object property overwrite
        /// </summary>
		public object Current
		{
			get
			{
				return GetDeviceInfo(position);
			}
		}

		/// <summary>
		///  Search result count
		/// </summary>
		public int Count
		{
			get
			{
				return(m_DeviceList.Count);
			}
		}
		/// <summary>
		///  Search time.
		/// </summary>
		public int SearchTimeout
		{
			get
			{
				return(m_nSearchTimeout);
			}
			set
			{
				// Capped at 600 seconds, as the sleep multiplies by 1000; no lower bound is
				// enforced.
				m_nSearchTimeout = Math.Min(value, 600);
			}
		}
		#endregion properties
	}
}
