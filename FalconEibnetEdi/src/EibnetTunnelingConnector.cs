using System;
using System.Collections;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Diagnostics;
using System.Threading;
using Cyteza.Auxiliary;
using Cyteza.cEMI;
using Cyteza.EibnetIp.CoreImpl;
using Cyteza.EibnetIp.DeviceManagementImpl;
using Cyteza.EibnetIp.Types;

using EIBA.Interop.Falcon;
using EIBA.Interop.EibaLog;


// EibnetTunnelingConnector *************************************************
// Implements all incoming and outgoing messages for an EIBnet/IP connection.
// For different services, the appropriate client connections are called:
// - Communication with the bus is done with CTunnelingConnection, using the tunneling protocol.
// - Management commands are sent and received with the CDeviceManagementConnection, using the
//   Device Management protocol.
// **************************************************************************
namespace FalconEibnetEdi
{
	// Implements the EDI interface
	// This class communicates with the network stack driver, 
	// using its services (see Cyteza.EibnetIp.CoreImpl.CEibnetIpConnection).
	#region Class: EibnetTunnelingConnector
	[Guid("F6C129DC-E494-422c-9793-41E28DE4F8FB")]
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	[ComVisible(false)]
	public class EibnetTunnelingConnector
		: 
		EIBA.Interop.Falcon.IEdi, 
		EIBA.Interop.Falcon.IEdiCustom2,
		EIBA.Interop.Falcon.IEdiCustom,
		EIBA.Interop.Falcon.IEdiInfo,	// This required for falcon Version 1.1
		IConnectionPointContainer,
		IConnectionPoint,
		EIBA.Interop.Falcon.IEdicEmiDiagnostic,
		EIBA.Interop.Falcon.IEdiConnector,
		EIBA.Interop.Falcon.IEdiConfig,
		EIBA.Interop.Falcon.IEdicEmi
	{
		#region Nestes Classen

		public delegate void NewMessageDelegate(EIBA.Interop.Falcon.FalconMessage2 msg);

		// Wraps the COM callback interface as C# delegate. It is used to invoke
		// the NewMessage event while obeying the lifetime rules of Com interfaces and RCWs (Runtime-Callable Wrappers).
		// A reference to the (managed) COM client will be kept as long as the Advise connection exists.
		private class CustomMessageEventHelper : EIBA.Interop.Falcon.ICustomcEmiMessageEvent
		{
			private EIBA.Interop.Falcon.ICustomcEmiMessageEvent iExternal;
			private IntPtr ptrComObj;
			private int cookie = Interlocked.Increment(ref lastCookie);
			private static int lastCookie;
			private StaticLog _log = new StaticLog();

			public CustomMessageEventHelper(EIBA.Interop.Falcon.ICustomcEmiMessageEvent iExt)
			{
				iExternal = iExt;
				ptrComObj = Marshal.GetComInterfaceForObject(iExt, typeof(EIBA.Interop.Falcon.ICustomcEmiMessageEvent));
			}

			public void NewMessage(EIBA.Interop.Falcon.FalconMessage2 newVal)
			{
				try
				{
					EIBA.Interop.Falcon.ICustomcEmiMessageEvent helper = null;

					// The reference is taken under lock and the call is made outside it, so Clear
					// is not blocked by a slow client.
					lock(this)
					{
						helper = iExternal;
					}

					if(helper != null)
						helper.NewMessage(newVal);
				}
				catch (Exception ex)
				{
					_log.LogError(ex);
				}
			}

			public void Clear()
			{
				lock(this)
				{
					// This releases the reference added by GetComInterfaceForObject in the
					// constructor. NewMessage after Clear does nothing.
					Marshal.Release(ptrComObj);
					ptrComObj = IntPtr.Zero;
					Marshal.ReleaseComObject(iExternal);
					iExternal = null;
				}
			}

			public int GetCookie()
			{
				// The cookie is a number drawn at Advise, distinct for each sink; a COM interface
				// pointer does not fit the int cookie in a 64-bit process.
				return cookie;
			}
		}
		#endregion


		#region Field members
		///<summary>Max supported length of cemi frame length</summary>
		private const int MaxcEmiTelegramLength = 512;

		/// <summary>
		/// Returned by <see cref="Open()"/> etc. to indicate that device instance is open on requested layer
		/// but in DIFFERENT layer.
		/// </summary>
		public const uint FALCON_E_OPEN_IN_DIFFERENT_LAYER = 0xC0042A41;

		public const uint FALCON_E_NOCONNECTION = 0xC0042A10;			// Gateway not found (timeout waiting for searchresponse)
		public const uint FALCON_E_HOST_NOT_FOUND			= 0xC0042A4C;		// No gateway has answered to our searchrequest
		public const uint FALCON_E_BUSMONMODE_NOT_SUPPORTED_BY_EDI = 0xC0042A4B;	// Busmonitor is not supported by EIBnet EDI
		public const uint FALCON_E_INVALIDOPENPARAMS		= 0xC0042A28;		// Parameters to Open() are invalid
		public const uint FALCON_E_MAX_CONNECTIONS_REACHED		= 0xC0042A4F;		// returned from Open if no connections can be made to EIBnet gateway 
		public const uint FALCON_E_REQUESTEDLAYER_NOT_SUPPORTED_BY_EDI	= 0xC0042A50;	// returned from Open if wrong CYTEZA layer was selected

		private const int nDefaultDiagQueueSize = 50;

		// combine the Params as originally included in open as property
		private string _sOpenParameters;

		#region Connection point members
		private NewMessageDelegate _newMessageHandlers;			// holds a sink of IEdiEvents Connections
		#endregion


		#region Private member variables
		private CTunnelingConnection _gatewayCon = null;
		private bool _bRawMode = false;		// Specifies whether cemi frame are sent to client.
		private bool _bNatMode = false;
		private int _nOpenedCount = 0;
		private int _nDriverOpenedCount = 0;			// number of instances the device is (OnlyDriver)opend
		private int _lLocalIndividualAddress = 0;
		private StaticLog _log = new StaticLog();

		private AutoResetEvent _evConfirm = new AutoResetEvent(false);
		private Thread threadClientSink = null;			// Thread to send cemi frames asynchronously to the client
		private cEmiTelegram _cemiTelSent = null;		// buffer to check if confirm has been received
		private AutoResetEvent evClientSink		= new AutoResetEvent(false);
		private SynchronizedTelegramLogWriter _telegramWriter;

		// telegrams to the client are queued in the ArrayList:
		private ArrayList lstTelegramsToEvent = ArrayList.Synchronized(new ArrayList());
		#endregion
		#endregion


		public EibnetTunnelingConnector()
		{
		}

		#region IEdi implementation
		public event NewMessageDelegate	NewMessage
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { _newMessageHandlers += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { _newMessageHandlers -= value; }
		}

		// This thread waits until a telegram is received and copies it as RcvCompleteMessage
		// struct to the client.
		private void ClientEventSinkThread()
		{
			StaticLog log = new StaticLog();

			try
			{
				while(true)
				{
					evClientSink.WaitOne();

					while(lstTelegramsToEvent.Count > 0)
					{
						// The ArrayList is synchronized per call, not across Count, index and
						// RemoveAt. The queue is safe only while this thread is the sole remover.
						EIBA.Interop.Falcon.FalconMessage2 msgFalcon = (EIBA.Interop.Falcon.FalconMessage2)
							lstTelegramsToEvent[0];
						lstTelegramsToEvent.RemoveAt(0);

						// The delegate is copied locally so that a concurrent Advise or Unadvise
						// cannot change it during the call.
						NewMessageDelegate caller = _newMessageHandlers;
						if(caller != null)
						{
							EIBA.Interop.Falcon.EibService eibSvc = (EIBA.Interop.Falcon.EibService)msgFalcon.rMessage.cData[0];
							log.LogInfo(" NewMessage: " + msgFalcon.eService.ToString() + "; Svc = " + eibSvc.ToString());
							caller(msgFalcon);
						}
					}
				}
			}
			catch (ThreadAbortException)
			{
				log.LogInfo("ClientEventSinkThread aborted");
			}
			catch (Exception ex)
			{
				log.LogError(ex);
			}
		}


		private EIBA.Interop.Falcon.FalconMessage2 CreateFalconMessage2FromcEmiTelegram(cEmiTelegram Telegram)
		{
			EIBA.Interop.Falcon.FalconMessage2 msgFalcon = new EIBA.Interop.Falcon.FalconMessage2();
			msgFalcon.cMessageLength = Convert.ToUInt16(Marshal.SizeOf(
				typeof(EIBA.Interop.Falcon.FalconMessage2)));
			// cData is always a full 512-byte buffer, with wLength giving the used part.
			msgFalcon.eService = EIBA.Interop.Falcon.FalconService.dwcEmiMessageService;
			msgFalcon.rMessage.wLength = Convert.ToUInt16(Telegram.Length);
			msgFalcon.rMessage.cData = new Byte[MaxcEmiTelegramLength];
			// A telegram longer than MaxcEmiTelegramLength would overflow cData here.
			for (int i = 0; i < Telegram.Length; i++)
				msgFalcon.rMessage.cData[i] = Telegram.Data[i];

			return msgFalcon;
		}

		private void OnGwReceiveData(CEibnetIpConnection Source, cEmiTelegram Telegram)
		{
			try
			{
				EIBA.Interop.Falcon.FalconMessage2 msgFalcon = CreateFalconMessage2FromcEmiTelegram(Telegram);

				if (!_bRawMode)
				{
					// check if ack is in received message)
					CheckIfConfirm(Telegram);
					// workaround for a bug in the cemi test tool
					CheckThatBusmonIndHasTwoControlBytes(ref msgFalcon);
				}

				SendMessageToClient(msgFalcon, true);
			}
			catch (Exception ex)
			{
				_log.LogError(ex);
			}
		}

		/// <summary>
		/// Inserts a second control byte into standard-frame busmonitor indications that carry only
		/// one.
		/// </summary>
		private void CheckThatBusmonIndHasTwoControlBytes(ref EIBA.Interop.Falcon.FalconMessage2 msg)
		{
			cEmiTelegram tel = new cEmiTelegram(msg.rMessage.cData);
			if (tel.Service == cEmiTelegram.cEmiService.L_Busmon_Ind  &&
				tel.Ctrl1.FrameType == cEmiTelegram.CControlField1.eFrameType.Standard)
			{
				// telegram to fix 
				// BUT: telegram may be too large already
				if (msg.rMessage.wLength - 2 - tel.AddIL > 5)
				{
					msg.rMessage.wLength ++;
					int serviceInformationStart = 2 + tel.AddIL;
					byte ctrl2 = msg.rMessage.cData[serviceInformationStart + 5];
					// shift all accompaning bytes one byte to the right
					for (int i = msg.rMessage.wLength; i > serviceInformationStart + 1; i--)
						msg.rMessage.cData[i] = msg.rMessage.cData[i - 1];
					// The upper nibble of the original byte goes to the second position, and the
					// lower nibble stays at offset 6 after the shift.
					msg.rMessage.cData[serviceInformationStart + 1] = (byte)(ctrl2 & 0xF0);
					msg.rMessage.cData[serviceInformationStart + 6] = (byte)(ctrl2 & 0xF);
				}
			}
		}

		private void CheckIfConfirm(cEmiTelegram cemiTel)
		{
			// Reads the field once into a local, because Write may replace it on another thread.
			cEmiTelegram cemiTelReq = _cemiTelSent;
			if (cemiTelReq == null)
				return;
			cEmiTelegram.cEmiService newService = cemiTel.Service;
			cEmiTelegram.cEmiService clientService = cemiTelReq.Service;
			// Only L_Data_Con answers L_Data_Req, and only M_PropWrite_Con answers
			// M_PropWrite_Req. Any other pair leaves the pending request waiting.
			if (newService == cEmiTelegram.cEmiService.L_Data_Con ||
				newService == cEmiTelegram.cEmiService.M_PropWrite_Con)
			{
				if ((clientService == cEmiTelegram.cEmiService.L_Data_Req &&
					newService == cEmiTelegram.cEmiService.L_Data_Con) ||
					(clientService == cEmiTelegram.cEmiService.M_PropWrite_Req &&
					newService == cEmiTelegram.cEmiService.M_PropWrite_Con))
				{
					// Cleared before Set, so a second matching confirm cannot wake a later Write.
					_cemiTelSent = null;		//consume confirm
					_evConfirm.Set();
				}
			}
		}

		private void OnGwDisconnect(
			CEibnetIpConnection Source,
			CEibnetIpConnection.ConnectionState ConnState)
		{
			_log.LogError("OnGwDisconnect: source = " + Source.ToString() + ", state = " + ConnState.ToString());
			// Only heartbeat and sequence failures (both ErrHeartbeat, the stack's AutoDisconnected)
			// trigger a single reconnect attempt. A successful reconnect sends no lifetime message
			// to the client.
			if (ConnState == CEibnetIpConnection.ConnectionState.ErrHeartbeat)
			{
				//Try to reconnect:
				try
				{
					_log.LogInfo("Connection broke down because heartbeat failed or sequence counter out of sync, trying to reconnect...");
					Source.Connect();
				}
				catch (EibnetIpConnectException ex)
				{
					_log.LogError("Reconnect failed! (errcode=" + ex.ErrorCode.ToString() + ")");
				}
				catch (System.Exception ex)
				{
					_log.LogError("Reconnect failed! (unexpected error type: " + ex.ToString() + ")");
				}

				//Reconnect succeeded?
				if (Source.State == CEibnetIpConnection.ConnectionState.Valid)
				{
					_log.LogInfo("Reconnect succeeded!");
					return;
				}
			}

			// Every other outcome reports the current state to the client as a lifetime message.
			if (Source.State == CEibnetIpConnection.ConnectionState.Valid)
			{
				//connection has been reestablished:
				_log.LogInfo("Informing client of valid connection (calling SendLifeTimeInfo(true))");
				SendLifeTimeInfo(true);
			}
			else
			{
				_log.LogInfo("Informing client of broken connection (calling SendLifeTimeInfo(false))");
				SendLifeTimeInfo(false);
			}
		}

		private void SendMessageToClient(EIBA.Interop.Falcon.FalconMessage2 msgFalcon, bool bReceived)
		{
			try
			{
				// construct time values and add to telegram
				DateTime time = DateTime.Now;
				// FILETIME is split into high and low 32-bit halves, as the interop struct
				// requires.
				long timeVal = time.ToFileTime();
				msgFalcon.rTime.dwHighDateTime = (uint)(timeVal >> 32);
				msgFalcon.rTime.dwLowDateTime = (uint)(timeVal);
				//log all telegrams if infolog is on
				if(_log.InfoLogOn)
					WriteTelegramToInfoLog(msgFalcon);

				// queue telegram
				lstTelegramsToEvent.Add(msgFalcon);
				// The sink thread drains the whole queue on each signal, so several Set calls
				// before it wakes are coalesced.
				evClientSink.Set();					// Set event for thread only for successfull placement

				// Only cEMI messages enter the diagnostic history; lifetime messages do not.
				if (msgFalcon.eService == EIBA.Interop.Falcon.FalconService.dwcEmiMessageService)
					AddToDiagQueue(msgFalcon, bReceived);
			}
			catch (Exception ex)
			{
				_log.LogError(ex);
			}
		}

		private void SendLifeTimeInfo(bool bConnected)
		{
			try
			{
				EIBA.Interop.Falcon.FalconMessage2 msgFalcon = new EIBA.Interop.Falcon.FalconMessage2();
				msgFalcon.cMessageLength = Convert.ToUInt16(Marshal.SizeOf(
					typeof(EIBA.Interop.Falcon.FalconMessage2)));
				msgFalcon.eService = EIBA.Interop.Falcon.FalconService.dwcLifeTimeService;
				msgFalcon.rMessage.cData = new Byte[MaxcEmiTelegramLength];
				// The length is set to the numeric value of the lifetime message type enum, not to
				// a byte count.
				msgFalcon.rMessage.wLength = Convert.ToByte(EIBA.Interop.Falcon.InternalMessageType.dwcLifeTimeMessage);
				msgFalcon.rMessage.cData[0] = 0;	//Reserve
				msgFalcon.rMessage.cData[1] = 0;	//Reserve
				if (bConnected)
					msgFalcon.rMessage.cData[2] = Convert.ToByte(EIBA.Interop.Falcon.EdiLifeTimeInfo.Init);	//Reconnected
				else
					msgFalcon.rMessage.cData[2] = Convert.ToByte(EIBA.Interop.Falcon.EdiLifeTimeInfo.Exception);	//connection broken
				msgFalcon.rMessage.cData[3] = 0;	//Reserve
				msgFalcon.rMessage.cData[4] = 0;	//Reserve
				msgFalcon.rMessage.cData[5] = 0;	//Reserve

				SendMessageToClient(msgFalcon, false);
			}
			catch (Exception ex)
			{
				StaticLog log = new StaticLog();
				log.LogError(ex);
			}

		}

		private void EstablishTunnelingConnection(
			CIpv4Hpai hpai, TunnelingCytezaLayer Layer, bool OpenRaw, bool NatMode)
		{
			lock(this)
			{
				try
				{
					_log.LogInfo("EibnetConnector::EstablishConnection() Address="
						+ hpai.IpAddress + " Port=" + hpai.PortNumber
						+ " OpenRaw=" + OpenRaw + " NAT mode= " + NatMode);
					_log.LogInfo("EibnetConnector::EstablishConnection Layer = " + Layer.ToString()
						+ ", nDriverOpenendCount = " + _nDriverOpenedCount.ToString()
						+ ", _nOpenedCount = " + _nOpenedCount.ToString());

					bool bOnlyDriverOpen = (Layer == TunnelingCytezaLayer.Undefined);

					if (bOnlyDriverOpen)
					{
						_log.LogInfo("EibnetConnector::EstablishConnection: opening driver only, because tunneling layer is undefined.");
					}

					//No new instance may be opened in another protocol's settings
					if (OpenRaw == true && _nDriverOpenedCount > 0 && _bRawMode == false)
					{
						_log.LogError("EibnetConnector::EstablishConnection Driver is open but not in RAW mode, therefore it cannot be openend in RAW mode!");
						ThrowHResult(FALCON_E_OPEN_IN_DIFFERENT_LAYER);
					}

					if (_bRawMode && OpenRaw == false)
					{
						_log.LogError("EibnetConnector::EstablishConnection Driver is open in RAW mode, therefore it cannot be opened in non-RAW mode!");
						ThrowHResult(FALCON_E_OPEN_IN_DIFFERENT_LAYER);
					}

					// A second layer open must match the existing layer and NAT mode. A
					// driver-only open is accepted regardless.
					if (_nOpenedCount > 0)
					{
						_log.LogInfo("EibnetConnector::EstablishConnection Driver is already open (_nOpenedCount=" + _nOpenedCount + ").");
						// Cannot change layer/NAT when opened more than once
						if (!bOnlyDriverOpen && (Layer != _gatewayCon.TunnelingLayer || _bNatMode != NatMode))
						{
							_log.LogError("EibnetConnector::EstablishConnection Current layer is " + _gatewayCon.TunnelingLayer
								+ "/NAT=" + _bNatMode + ", which is incompatible to new layer: " + Layer.ToString() + "!");
							ThrowHResult(FALCON_E_OPEN_IN_DIFFERENT_LAYER);
						}
						//Just increment the number of open instances:
						_log.LogInfo("EibnetConnector::EstablishConnection Incrementing nDriverOpenendCount (" + _nDriverOpenedCount + "+1)");
						_nDriverOpenedCount++;
						if (!bOnlyDriverOpen)
						{
							_log.LogInfo("EibnetConnector::EstablishConnection Incrementing _nOpenedCount (" + _nOpenedCount + "+1)");
							_nOpenedCount++;
						}
						//Done!
						return;
					}
					if (_nDriverOpenedCount > 0 && bOnlyDriverOpen)
					{
						//Just increment number of "driver open" instances:
						_log.LogInfo("EibnetConnector::EstablishConnection Already in 'driver open' mode, making another driver open; incrementing _nDriverOpenedCount (" + _nDriverOpenedCount + "+1)");
						_nDriverOpenedCount++;
						return;
					}

					//0 = Instance is not opened at all, connect:
					if (_nDriverOpenedCount > 0 && _gatewayCon.TunnelingLayer != Layer)
					{
						_log.LogInfo("EibnetConnector::EstablishConnection Closing old connection");
						//Close connection:
						_gatewayCon.OnDisconnect -= new CEibnetIpConnection.DisconnectHandler(this.OnGwDisconnect);
						_gatewayCon.OnReceiveData -= new CEibnetIpConnection.ReceiveDataHandler(this.OnGwReceiveData);

						_gatewayCon.Disconnect();

						//Unhook logging callbacks
						_gatewayCon.Log.OnInfoLog -= new CytezaLogHelper.InfoLogHandler(Log_OnInfoLog);
						_gatewayCon.Log.OnErrorLog -= new CytezaLogHelper.ErrorLogHandler(Log_OnErrorLog);

						_gatewayCon = null;
					}
					if (_gatewayCon == null)
					{
						_log.LogInfo("EibnetConnector::EstablishConnection Creating new connection");
						DeviceInfo devInfo = new DeviceInfo("", hpai);
						_gatewayCon = new CTunnelingConnection(devInfo, NatMode);
						_gatewayCon.OnDisconnect	+= new CEibnetIpConnection.DisconnectHandler(this.OnGwDisconnect);
						_gatewayCon.OnReceiveData	+= new CEibnetIpConnection.ReceiveDataHandler(this.OnGwReceiveData);

						//Hook up logging callbacks
						_gatewayCon.Log.sSourceDescription = "[TunnelingConnectionObj]";
						_gatewayCon.Log.OnInfoLog += new CytezaLogHelper.InfoLogHandler(Log_OnInfoLog);
						_gatewayCon.Log.OnErrorLog += new CytezaLogHelper.ErrorLogHandler(Log_OnErrorLog);

						//Test mode as given by the open parameters:
						switch (_testMode)
						{
							case 1:
								_gatewayCon.TestMode = CEibnetIpConnection.TestModeTypes.SendRealIpHpaiAlsoIfNatEnabled;
								break;
							case 2:
								_gatewayCon.TestMode = CEibnetIpConnection.TestModeTypes.SendNullHpaiAlsoIfNatNotEnabled;
								break;
						}

						if (Layer != TunnelingCytezaLayer.Undefined)
						{
							_log.LogInfo("EibnetConnector::EstablishConnection Setting Layer to " + Layer.ToString());
							_gatewayCon.TunnelingLayer = Layer;
						}
						else
						{
							_log.LogInfo("EibnetConnector::EstablishConnection Setting Layer to TunnelingLinkLayer");
							// A driver-only open still connects, using link layer.
							_gatewayCon.TunnelingLayer = TunnelingCytezaLayer.TunnelingLinkLayer;
						}
						//And finally connect to gateway:
						try
						{
							_log.LogInfo("EibnetConnector::EstablishConnection Connecting...");
							_gatewayCon.Connect();
							_lLocalIndividualAddress = Convert.ToInt32(_gatewayCon.IndividualAddress);

							_log.LogInfo("EibnetConnector::EstablishConnection Sending lifetime info");
							SendLifeTimeInfo(true);
						}
						catch (ApplicationException ex)
						{
							_log.LogError("EibnetConnector::EstablishConnection Caught application exception on disconnect: " + ex.ToString());
							_gatewayCon.OnDisconnect -= new CEibnetIpConnection.DisconnectHandler(this.OnGwDisconnect);
							_gatewayCon.OnReceiveData -= new CEibnetIpConnection.ReceiveDataHandler(this.OnGwReceiveData);
							//Unhook logging callbacks
							_gatewayCon.Log.OnInfoLog -= new CytezaLogHelper.InfoLogHandler(Log_OnInfoLog);
							_gatewayCon.Log.OnErrorLog -= new CytezaLogHelper.ErrorLogHandler(Log_OnErrorLog);

							_log.LogError(ex);
							uint hresult = FALCON_E_NOCONNECTION;
							if (ex is EibnetIpConnectException)
							{
								// A gateway status code with no mapping returns 0 and keeps
								// FALCON_E_NOCONNECTION.
								uint result = GetHResultForConnectionErrorCode(((EibnetIpConnectException)ex).ErrorCode);
								if (result != 0)
								{
									hresult = result;
								}
							}
							ThrowHResult(hresult);
						}
					}
					if (threadClientSink == null)
					{
						//If I have no sink-thread, create it now:
						_log.LogInfo("EibnetConnector::EstablishConnection --> creating ClientEventSink thread");
						// A single sink thread serves all opens. It is started on the first open
						// and aborted when the last driver open closes.
						threadClientSink = new Thread(new ThreadStart(this.ClientEventSinkThread));
						threadClientSink.Start();
					}

					_log.LogInfo("Incrementing _nDriverOpenedCount (" + _nDriverOpenedCount + "+1)");
					_nDriverOpenedCount++;
					if (!bOnlyDriverOpen)
					{
						_log.LogInfo("EibnetConnector::EstablishConnection Incrementing _nOpenedCount, because bOnlyDriverOpen==false");
						_nOpenedCount++;
					}

					// RAW and NAT modes are recorded only after a successful open, so the checks
					// above compare against the previous state.
					_bRawMode = OpenRaw;
					_bNatMode = NatMode;
				}
				catch (Exception ex)
				{
					_log.LogError(ex);
					bool bPurgeConnection = false;
					uint hr = FALCON_E_NOCONNECTION;
					// A layer mismatch keeps the existing connection intact. Any other failure
					// drops the connection and resets the driver count to zero, but leaves
					// _nOpenedCount unchanged.
					if (ex.GetType() == typeof(System.Runtime.InteropServices.COMException))
					{
						_log.LogInfo("Caught COM exception, rethrowing...");
						hr = unchecked((uint)((System.Runtime.InteropServices.COMException)(ex)).ErrorCode);
						if (hr != FALCON_E_OPEN_IN_DIFFERENT_LAYER)
							bPurgeConnection = true;
					}
					else
						bPurgeConnection = true;

					if (bPurgeConnection)
					{
						_log.LogInfo("Connection is purged (_gateway=null, nDriverOpenendCount=0)!");
						_gatewayCon = null;
						_nDriverOpenedCount = 0;
					}
					ThrowHResult(hr);
				}
			}
		}

		private void CloseConnection(bool OnlyDriverOpen)
		{
			try
			{
				_log.LogInfo("EibnetConnector::CloseConnection() with OnlyDriverOpen=" + OnlyDriverOpen + " DriverOpenCount=" + _nDriverOpenedCount + " OpenedCount=" + _nOpenedCount);

				lock(this)
				{
					// Closing more than was opened raises an HRESULT, but the catch below logs it
					// and the call returns normally.
					if (_nDriverOpenedCount == 0 || (!OnlyDriverOpen && _nOpenedCount == 0))
						ThrowHResult(FALCON_E_OPEN_IN_DIFFERENT_LAYER);

					if (!OnlyDriverOpen)
					{
						_log.LogInfo("EibnetConnector::CloseConnection Decrementing _nOpenedCount ("	+ _nOpenedCount + "-1)");
						_nOpenedCount--;
					}

					_log.LogInfo("Decrementing _nDriverOpenedCount (" + _nDriverOpenedCount + "-1)");
					// The gateway disconnect happens only when the last driver-level open is
					// released.
					if (--_nDriverOpenedCount == 0)
					{
						_gatewayCon.OnDisconnect    -= new CEibnetIpConnection.DisconnectHandler(this.OnGwDisconnect);
						_gatewayCon.OnReceiveData   -= new CEibnetIpConnection.ReceiveDataHandler(this.OnGwReceiveData);

						//Unhook logging callbacks
						_gatewayCon.Log.OnInfoLog -= new CytezaLogHelper.InfoLogHandler(Log_OnInfoLog);
						_gatewayCon.Log.OnErrorLog -= new CytezaLogHelper.ErrorLogHandler(Log_OnErrorLog);

						try
						{
							_gatewayCon.Disconnect();
							// ok
							Debug.Assert(_gatewayCon.State == CEibnetIpConnection.ConnectionState.Disconnected);

							_log.LogInfo("ConGateway disconnected (" + _gatewayCon.State + ")");
						}
						finally  // to always remove the connection, if possible (even if _gateway.Disconnect() fails)
						{
							_gatewayCon = null;

							_log.LogInfo("EibnetConnector::CloseConnection() terminating ClientEventSink thread");
							// The thread is aborted so that it leaves its blocking wait. Telegrams
							// still queued are dropped.
							threadClientSink.Abort();
							threadClientSink.Join(5000);
							Debug.Assert(threadClientSink.ThreadState == System.Threading.ThreadState.Stopped, "Thread not stopped");
							_log.LogInfo("EibnetConnector::CloseConnection() ClientEventSink thread terminated ("
								+ threadClientSink.ThreadState + ")");

							threadClientSink = null;
							evClientSink.Reset();
							lstTelegramsToEvent.Clear();

							_bRawMode = false;
						}
					}
				}
			}
			catch (System.Exception ex2)
			{
				_log.LogError(ex2);
			}
		}
		#endregion


		#region IEDI Members
		public EIBA.Interop.Falcon.DeviceOpenError Open(EIBA.Interop.Falcon.Layer eLayer, object Parameters)
		{
			try
			{
				_sOpenParameters = (string) Parameters;

				_log.LogInfo("EibnetConnector::Open() for layer=" + eLayer.ToString()
					+ " and parameters=" + _sOpenParameters);

				bool bNatMode = false;
				CIpv4Hpai hpai = CommonEibnetConnector.CheckOpenParams((string)Parameters, ref bNatMode, ref _testMode);

				// raw and busmon mode not possible through Open()
				EstablishTunnelingConnection(hpai,
					CommonEibnetConnector.ConvertLayer(eLayer), false, bNatMode);
				return EIBA.Interop.Falcon.DeviceOpenError.dwcNoError;
			}
			catch (Exception ex)
			{
				_log.LogError(ex);
				throw;
			}
		}

		public EIBA.Interop.Falcon.DeviceOpenError OpenRaw(
			EIBA.Interop.Falcon.Layer eLayer, object Parameters)
		{
			try
			{
				_sOpenParameters = (string) Parameters;

				_log.LogInfo("EibnetConnector::OpenRaw() for layer=" + eLayer.ToString()
					+ " and parameters=" + _sOpenParameters);

				bool bNatMode = false;
				CIpv4Hpai hpai = CommonEibnetConnector.CheckOpenParams((string)Parameters, ref bNatMode, ref _testMode);

				EstablishTunnelingConnection(hpai,
					CommonEibnetConnector.ConvertLayer(eLayer), true, bNatMode);
				return EIBA.Interop.Falcon.DeviceOpenError.dwcNoError;
			}
			catch (Exception ex)
			{
				_log.LogError(ex);
				throw;
			}
		}

		public void Close()
		{
			_log.LogInfo("EibnetConnector::Close()");
			CloseConnection(false);
		}

		public void OpenDriver(object Parameters, ref EIBA.Interop.Falcon.DeviceOpenError eError)
		{
			try
			{
				_sOpenParameters = (string) Parameters;

				_log.LogInfo("EibnetConnector::OpenDriver() with parameters=" + _sOpenParameters);

				bool bNatMode = false;
				CIpv4Hpai hpai = CommonEibnetConnector.CheckOpenParams(_sOpenParameters, ref bNatMode, ref _testMode);

				EstablishTunnelingConnection(hpai,
					TunnelingCytezaLayer.Undefined, false, bNatMode);
				eError = EIBA.Interop.Falcon.DeviceOpenError.dwcNoError;
			}
			catch (Exception ex)
			{
				_log.LogError(ex);
				eError = EIBA.Interop.Falcon.DeviceOpenError.dwcTimeoutError;
				throw;
			}
		}

		public void CloseDriver()
		{
			_log.LogInfo("EibnetConnector::CloseDriver()");
			CloseConnection(true);
		}

		public EIBA.Interop.Falcon.Layer Layer
		{
			get
			{
				if (_gatewayCon != null)
					if (_gatewayCon.TunnelingLayer == TunnelingCytezaLayer.Busmonitor)
						return EIBA.Interop.Falcon.Layer.Layer_Network;
					else
						return EIBA.Interop.Falcon.Layer.Layer_DataLink;

				return EIBA.Interop.Falcon.Layer.Layer_DataLink;
			}
		}
		public EIBA.Interop.Falcon.DeviceWriteError VariantWrite(object var)
		{
			throw new NotSupportedException("VariantWrite not supported by Eibnet EDI!");
		}

		public object ConfigInterface
		{
			get {return null;}
		}

		public int LocalIndividualAddress
		{
			get {return _lLocalIndividualAddress;}
		}
		public EIBA.Interop.Falcon.DeviceWriteError Write(
			EIBA.Interop.Falcon.FalconMessage msgFalcon)
		{
			throw new NotSupportedException("Write with EMI2 format not supported");
		}

		private void WriteTelegramToInfoLog(EIBA.Interop.Falcon.FalconMessage2 msgFalcon)
		{
			try
			{
				if (_telegramWriter == null)
					_telegramWriter = new SynchronizedTelegramLogWriter(this);

				_telegramWriter.Append(TelegramToLogString(msgFalcon));
			}
			catch (Exception ex)
			{
				_log.LogError(ex);
			}
		}

		private string TelegramToLogString(EIBA.Interop.Falcon.FalconMessage2 msgFalcon)
		{
			DateTime dtPresent;
			dtPresent = System.DateTime.Now;

			//construct time format
			string stringHexMessage = String.Format("{0}-{1}-{2} {3}:{4}:{5}.{6}\t",
				dtPresent.Year.ToString("d4"), dtPresent.Month.ToString("d2"), dtPresent.Day.ToString("d2"),
				dtPresent.Hour.ToString("d2"), dtPresent.Minute.ToString("d2"), dtPresent.Second.ToString("d2"),
				dtPresent.Millisecond.ToString("d3"));

			byte[] vbyteData = msgFalcon.rMessage.cData;
			for (int index = 0; index < msgFalcon.rMessage.wLength; index++)
				stringHexMessage += "0x" + vbyteData[index].ToString("X2") + " ";

			return stringHexMessage;
		}


		public EIBA.Interop.Falcon.ConnectionState State
		{
			get
			{
				if (_gatewayCon != null)
				{
					// A valid connection is reported as dwcConnecting, and an open driver without
					// a connection object is reported the same way.
					if (_gatewayCon.State == CEibnetIpConnection.ConnectionState.Valid)
						return EIBA.Interop.Falcon.ConnectionState.dwcConnecting;

					return EIBA.Interop.Falcon.ConnectionState.dwcNotConnected;
				}

				// no connection handle ==> check our own logic if we are open
				if (_nDriverOpenedCount > 0)
					return EIBA.Interop.Falcon.ConnectionState.dwcConnecting;

				return EIBA.Interop.Falcon.ConnectionState.dwcNotConnected;
			}
		}

		public void RequestAsyncLifeTimeInfo()
		{
			// Reports a broken connection when no connection is open.
			CTunnelingConnection gatewayCon = _gatewayCon;
			SendLifeTimeInfo(gatewayCon != null && gatewayCon.State == CEibnetIpConnection.ConnectionState.Valid);
		}

		public EIBA.Interop.Falcon.CommunicationFlags CheckCommunication(object Parameters)
		{
			CTunnelingConnection gatewayCon = null;
			_log.LogInfo("EibnetConnector::CheckCommunication");

			lock(this)
			{
				//use current conn in global gateway, if any
				gatewayCon = _gatewayCon;
			}

			// An existing but broken connection is probed by connecting and then disconnecting it,
			// which leaves it Disconnected afterwards.
			if (gatewayCon != null)
			{
				_log.LogInfo("EibnetConnector::CheckCommunication: found connection with state = "
					+ gatewayCon.State.ToString());
				// ok, use existing connection
				switch (gatewayCon.State)
				{
					case CEibnetIpConnection.ConnectionState.Disconnected:
					case CEibnetIpConnection.ConnectionState.ErrHeartbeat:	// also a lost sequence
					{
						// Try to connect and disconnect
						try
						{
							gatewayCon.Connect();
							gatewayCon.Disconnect();
							_log.LogInfo("EibnetConnector::CheckCommunication: Communication OK");
							return EIBA.Interop.Falcon.CommunicationFlags.dwcCommunicationActive;
						}
						catch (Exception ex)
						{
							_log.LogError(ex);
							_log.LogError("EibnetConnector::CheckCommunication: Driver open failed");
							return EIBA.Interop.Falcon.CommunicationFlags.dwcCommunicationFailure;
						}
					}
					case CEibnetIpConnection.ConnectionState.Valid:
					{
						return EIBA.Interop.Falcon.CommunicationFlags.dwcCommunicationActive;
					}
					default:
					{
						return EIBA.Interop.Falcon.CommunicationFlags.dwcCommunicationPassive;
					}
				}
			}
			else
			{
				_log.LogInfo("EibnetConnector::CheckCommunication: no connection found, create temp connection");
				bool natMode = false;
				CIpv4Hpai hpai = CommonEibnetConnector.CheckOpenParams((string)Parameters, ref natMode, ref _testMode);
				DeviceInfo devInfo = new DeviceInfo("", hpai);
				gatewayCon = new CTunnelingConnection(devInfo, natMode);
				gatewayCon.TunnelingLayer = TunnelingCytezaLayer.TunnelingLinkLayer;
				try
				{
					gatewayCon.Connect();
					gatewayCon.Disconnect();
					_log.LogInfo("EibnetConnector::CheckCommunication: Communication OK");
					return EIBA.Interop.Falcon.CommunicationFlags.dwcCommunicationActive;
				}
				catch(EibnetIpConnectException ex)
				{
					// Mapped gateway refusals surface as HRESULTs, and other connect errors report
					// passive.
					uint hresult = GetHResultForConnectionErrorCode(ex.ErrorCode);
					if (hresult != 0)
						ThrowHResult(hresult);

					_log.LogError(ex);
					_log.LogError("EibnetConnector::CheckCommunication: Driver open failed");
					return EIBA.Interop.Falcon.CommunicationFlags.dwcCommunicationPassive;
				}
				catch (Exception ex)
				{
					_log.LogError(ex);
					return EIBA.Interop.Falcon.CommunicationFlags.dwcCommunicationFailure;
				}
			}
		}

		// ACKnowledge code to ErrorCode mapping. Used by several methods in this class.
		//   global ACKcodes:
		//     D_ACK_N_OK   = 0x41;	// Xref 2.8_03 dsm 51
		//     D_ACK_NEGATIV= 0x42;	// Xref 2.8_03 dsm 51 
		//     D_ACK_N_SERVICE = 0x43
		//   specific CONNECT RESPONSE ERROR CODES
		//     byErrCode_NoMoreConnections = 0x24;
		//     byErrCode_WrongLayer = 0x22;
		// (directly returned from the GatewayConection for now)
		private static uint GetHResultForConnectionErrorCode(byte connectStatus)
		{
			// 0x22 and 0x23 both map to the layer error, 0x24 to the connection limit, and any
			// other code to 0.
			switch (connectStatus)
			{
				case (byte)CConnectResponse.StatusCode.E_NO_MORE_CONNECTIONS: return FALCON_E_MAX_CONNECTIONS_REACHED;
				case (byte)CConnectResponse.StatusCode.E_CONNECTION_TYPE: case (byte)CConnectResponse.StatusCode.E_CONNECTION_OPTION: return FALCON_E_REQUESTEDLAYER_NOT_SUPPORTED_BY_EDI;
			}
			return 0;
		}
		#endregion


		#region IEdiConnector Members

		public EIBA.Interop.Falcon.IEdiConnector GetConnector(object Parameters)
		{
			return null;
		}

		public void ReleaseConnector()
		{
		}

		#endregion


		#region IEdiInfo Members
		public string Description
		{
			get { return "KNXnet/IP"; }
		}

		public EIBA.Interop.Falcon.EdiUsageType UsageType
		{
			get { return EIBA.Interop.Falcon.EdiUsageType.dwcFreeEdiUsage; }
		}
		#endregion

		#region IEdiConfig Members


		public string ConfigObjectClsid
		{
			get { return ""; }
		}

		public string ConfigPageClsid
		{
			get { return ""; }
		}

		public EIBA.Interop.Falcon.EdiType Type
		{
			get { return EIBA.Interop.Falcon.EdiType.dwcSoftwareEdi; }
		}

		#endregion


		#region IConnectionPointContainer Members
		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			ppEnum = null;
			// UNUSED
			throw new NotSupportedException("EibnetEdi does not support CPC->EnumCPs");
		}

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			ppCP = null;
			// IID_ICustomcEmiMessageEvent is the only one the client should ask,
			// IEventSource is a deprecated event mechanism
			if (riid == typeof(EIBA.Interop.Falcon.ICustomcEmiMessageEvent).GUID)
				ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(
					Marshal.GetComInterfaceForObject(this, typeof(IConnectionPoint)));
			else
				throw new ArgumentException("unsupport IID for CP");
		}
		#endregion


		#region IConnectionPoint
		public void Advise(object pUnkSink, out int pdwCookie)
		{
			pdwCookie = 0;
			try
			{
				lock(this)
				{
					CustomMessageEventHelper helper = new CustomMessageEventHelper((EIBA.Interop.Falcon.ICustomcEmiMessageEvent)pUnkSink);

					_newMessageHandlers += new NewMessageDelegate(helper.NewMessage);

					pdwCookie = helper.GetCookie();
					// This count includes the delegate just added.
					int cntAdvised = _newMessageHandlers.GetInvocationList().GetLength(0);
					_log.LogInfo("EibnetConnector::Advise() --> Cookie="+helper.GetCookie() +" AdvisedCount=" + cntAdvised);
				}
			}
			catch (Exception ex)
			{
				_log.LogError(ex);
			}
		}
		// Unadvises (disconnects) all the clients connected to the source.
		public void UnadviseAll()
		{
			try
			{
				lock(this)
				{
					_log.LogInfo("EibnetConnector::UnadviseAll()");
					if (_newMessageHandlers != null)
					{
						foreach (Delegate d in _newMessageHandlers.GetInvocationList())
						{
							_log.LogInfo("EibnetConnector::UnadviseAll() --> unadvise client (Cookie=" 
								+ ((CustomMessageEventHelper)d.Target).GetCookie() + ")");
							((CustomMessageEventHelper)d.Target).Clear();
							// Iterating over the invocation list snapshot makes removal during the
							// loop safe.
							_newMessageHandlers = (NewMessageDelegate)Delegate.Remove(_newMessageHandlers, d);
						}
					}
				}
			}
			catch (Exception ex)
			{
				_log.LogError(ex);
			}
		}

		public void Unadvise(int dwCookie)
		{
			try
			{
				lock(this)
				{
					if (_newMessageHandlers != null)
					{
						//Find delegated method(s) that matches the client's cookie:
						foreach (Delegate d in _newMessageHandlers.GetInvocationList())
						{
							CustomMessageEventHelper helper = (CustomMessageEventHelper) d.Target;

							if (dwCookie == helper.GetCookie())
							{
								int cntAdvised = _newMessageHandlers.GetInvocationList().GetLength(0);
								_newMessageHandlers -= (NewMessageDelegate)d;
								cntAdvised--;
								_log.LogInfo("EibnetConnector::Unadvise() Cookie=" + helper.GetCookie() + " AdvisedCount=" + cntAdvised);
								helper.Clear();
								break;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				_log.LogError(ex);
			}
		}

		public void GetConnectionInterface(out Guid pIID)
		{
			pIID = typeof(EIBA.Interop.Falcon.ICustomcEmiMessageEvent).GUID;
		}
		public void EnumConnections(out IEnumConnections ppEnum)
		{
			ppEnum = null;
			// UNUSED
			throw new NotSupportedException("EibnetEdi does not support CP->EnumConnections");
		}

		// NOT USED BY CLIENT, ONLY BY CP
		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
		{
			ppCPC = (IConnectionPointContainer)Marshal.GetObjectForIUnknown(
				Marshal.GetComInterfaceForObject(this, typeof(IConnectionPointContainer)));
		}
		#endregion


		public static void ThrowHResult(uint hr)
		{
			Marshal.ThrowExceptionForHR(unchecked((int)hr));
		}


		/// <summary>
		/// This field is static, so the test mode parsed by one instance applies to connections
		/// created by every instance.
		/// </summary>
		private static int _testMode = 0;
		#region IEdiCustom2 Members

		public int BufferSize
		{
			get
			{
				return lstDiagTelegrams.Capacity;
			}
			set
			{
				lstDiagTelegrams.Capacity = value;
			}
		}

		public object OpenParameters
		{
			get
			{
				return _sOpenParameters;
			}
		}


		private ArrayList	lstDiagTelegrams = ArrayList.Synchronized(new ArrayList(nDefaultDiagQueueSize));

		private void AddToDiagQueue(
			EIBA.Interop.Falcon.FalconMessage2 msg, bool bReceived)
		{
			EIBA.Interop.Falcon.EdiDiagnosticcEmiTelegram edt = 
				new EIBA.Interop.Falcon.EdiDiagnosticcEmiTelegram();
			edt.ft = msg.rTime;
			// COM VARIANT_BOOL: true is -1 (0xFFFF), false is 0.
			edt.vbReceived = unchecked((short)(bReceived ? 0xFFFF : 0));
			edt.msg.wLength = msg.rMessage.wLength;
			edt.msg.cData = (Byte[])msg.rMessage.cData.Clone();

			lock(lstDiagTelegrams.SyncRoot)
			{
				// discard oldest one if already max elements
				if (lstDiagTelegrams.Count == lstDiagTelegrams.Capacity)
					lstDiagTelegrams.RemoveAt(0);
				lstDiagTelegrams.Add(edt);
			}
		}

		public void GetMessages(int lMaxMessages, out int plMessages, IntPtr ppMsgs)
		{
			plMessages = 0;	// currently number of messages copied
			try
			{
				lock(lstDiagTelegrams.SyncRoot)
				{
					// The newest nToCopy entries are copied in chronological order. For example,
					// with 50 stored and 10 requested, entries 40 to 49 go to slots 0 to 9.
					int nToCopy = lMaxMessages;
					if (nToCopy > lstDiagTelegrams.Count)
						nToCopy = lstDiagTelegrams.Count;

					// The COM signature is ppMsgs EDIDiagnosticcEMITelegram **
					// so client EDI must declare it as ppMsgs **EDIDiagnosticcEMITelegram
					// and pass the address of a pinned array.
					// The main this is that ppMsgs is a handle to a handle to
					// a continuus array of EDIDiagnosticcEMITelegram structs.
					//
					// The handle to a handle and the difficulty to deal with pinned memeory
					// can be avoided with SafeArray argument to COM, but the C# definitions
					// from Utilities.dll are fixed thus.
					//


					// calculate the memory size as (number of structs x sizeof(one struct) )
					int structSize = Marshal.SizeOf(typeof(EIBA.Interop.Falcon.EdiDiagnosticcEmiTelegram));
					// The caller owns this CoTaskMem block and must free it.
					IntPtr arrayBase = Marshal.AllocCoTaskMem(structSize * nToCopy);

					Marshal.WriteIntPtr(ppMsgs, arrayBase);
					plMessages = nToCopy;		// tell client the number of copied messages

					// Copy from Index = Count - nToCopy to Count
					for (int i = lstDiagTelegrams.Count - 1, j = nToCopy - 1;
						j >= 0; i--, j--)
					{
						// copy one EDIDiagCEmi struct from buffer to unmanaged memory
						Marshal.StructureToPtr(
							(EIBA.Interop.Falcon.EdiDiagnosticcEmiTelegram)lstDiagTelegrams[i],
							(IntPtr) (arrayBase.ToInt64() + j*structSize), false);
					}
				}
			}
			catch (Exception ex)
			{
				_log.LogError(ex);
			}
		}

		public void ClearMessages()
		{
			lstDiagTelegrams.Clear();
		}

		public int UsageCount
		{
			get { return _nDriverOpenedCount; }
		}

		// rest not supported:
		public int ValidMessageReceiveTimeout
		{
			get { return 0; }
			set {}
		}

		public int ReadIrpTimeout
		{
			get { return 0; }
			set {}
		}

		public bool RestoreLocalBCU
		{
			get { return false; }
			set {}
		}

		public EIBA.Interop.Falcon.OperatingSystem OperatingSystem
		{
			get { return EIBA.Interop.Falcon.OperatingSystem.dwcOS_None; }
		}

		public bool AlwaysNegativeConfirm
		{
			get { return false; }
			set {}
		}

		public int WriteIrpTimeout
		{
			get { return 0; }
			set {}
		}

		public bool SendDummyMessages
		{
			get { return false; }
			set {}
		}

		public string GatewayInfo
		{
			get { return null; }
		}

		public int TelegramTimeout
		{
			get { return 0; }
			set {}
		}

		public EIBA.Interop.Falcon.ProtectParam ProtectPcSetGetValue
		{
			get { return EIBA.Interop.Falcon.ProtectParam.dwcProtectParamNoProtection; }
			set {}
		}

		public void TestMethod()
		{
		}

		public EIBA.Interop.Falcon.LifeTimeCheck LifeTimeCheck
		{
			get { return EIBA.Interop.Falcon.LifeTimeCheck.dwcLifeTimeNone; }
			set {}
		}

		public EIBA.Interop.Falcon.CloseParam ResetBcuDuringClose
		{
			get { return EIBA.Interop.Falcon.CloseParam.dwcCloseNoReset; }
			set {}
		}

		public EIBA.Interop.Falcon.ControlParam FlowControl
		{
			get { return EIBA.Interop.Falcon.ControlParam.dwcLinkParam; }
			set {}
		}

		public int BcuAnswerTimeout
		{
			get { return 0; }
			set {}
		}

		#endregion

		#region Callback log handlers
		private void Log_OnInfoLog(string sInfoLog)
		{
			this._log.LogInfo(sInfoLog);
		}

		private void Log_OnErrorLog(string sErrorLog)
		{
			this._log.LogError(sErrorLog);
		}
		#endregion

		public short MaxAPDULengthSupported
		{
			get
			{
				bool natMode = false;
				// open a local(!) device management connection
				CIpv4Hpai hpai = CommonEibnetConnector.CheckOpenParams(_sOpenParameters, ref natMode, ref _testMode);
				CDeviceManagementConnection conn = new CDeviceManagementConnection(hpai, natMode);
				// default value in Falcon definitions of TPDU sizes
				const short MAXTPDU40 = 14;
				short val = MAXTPDU40;

				try
				{	conn.Connect();
					try
					{
						// The result is taken from byte 7, or from bytes 7 and 8 as a big-endian
						// value. Any other length, or a failure, keeps the default of 14.
						byte[] res = conn.ReadProperty(0, 56 /* PID_MAX_APDULENGTH */, 1, 1);
						// PID currently 1 byte, but should not be used for any amounts larger
						// than one byte, since APDU convey at most 255 byte and are TPDU based
						if (res.Length == 8 || res.Length == 9)
						{
							val = res[7];
							if (res.Length == 9)
								val = (System.Int16)((val << 8) + res[8]);
						}
						else
							_log.LogError("unexpected response reading max APDU len, returning fix 40");
					}
					finally
					{
						conn.Disconnect();
					}
				}
				catch(Exception e)
				{
					_log.LogError(e);
				}
				return val;
			}
		}	// -- MaxAPDULengthSupported

		#region IEdicEmi Members

		EIBA.Interop.Falcon.DeviceWriteError EIBA.Interop.Falcon.IEdicEmi.Write(EIBA.Interop.Falcon.FalconMessage2 msgFalcon)
		{
			// The caller must fill cMessageLength with the size of FalconMessage2, the same value
			// CreateFalconMessage2FromcEmiTelegram writes. Otherwise the message is taken to be
			// another format.
			if (msgFalcon.cMessageLength !=
				Convert.ToUInt16(Marshal.SizeOf(typeof(EIBA.Interop.Falcon.FalconMessage2))))
			{
				throw new ArgumentException(
					"FalconMessage not of type FalconMessage2 in cEmiEdi->Write()");
			}

			//avoid two threads trying simultans to send cemi telegrams
			//could race because _cemiTelSent is set here and evaluated in OnGwReceiveData
			lock(this)
			{
				cEmiTelegram cemiTel = new cEmiTelegram();
				try
				{
					cemiTel.InitializeFromcEmiFrame(msgFalcon.rMessage.wLength, msgFalcon.rMessage.cData);
					// in raw mode, we don't get an own confirmation for sending requests.
					// However, the local device management mode requires confirmation by writing,
					// therefore we send it now.
					if (cemiTel.Service == cEmiTelegram.cEmiService.M_PropRead_Req ||
						cemiTel.Service == cEmiTelegram.cEmiService.M_FuncPropCommand_Req)
					{
						if (!_bRawMode)
						{
							//_bRawMode is required here because write requests are not forwarded to
							//the client in raw mode, because we make our confirmation part of
							//the PropWrite_Req for local device management functions; this allows
							//the client to assign IAs without creating an extra connection
							//first; Falcon assumes that clients don't use the write service to
							//configure BCUs.
							SendMessageToClient(msgFalcon, false);
						}
						// Recognised by the first three service-information bytes; the request is
						// answered locally with two bytes appended and the service switched to
						// M_PropRead_Con, and nothing reaches the gateway.
						if (cemiTel[cemiTel.ServiceInformationStart] == 0x02 
							&& cemiTel[cemiTel.ServiceInformationStart + 1] == 0x00 
							&& cemiTel[cemiTel.ServiceInformationStart + 2] == 0x4E)
						{
							//If property and object type equal 2 and PID is 78, add the two bytes 0x09 0x1A
							cemiTel.Resize(cemiTel.Length+2);
							cemiTel.Service = cEmiTelegram.cEmiService.M_PropRead_Con;
							cemiTel[cemiTel.ServiceInformationStart+3] = 0x09;
							cemiTel[cemiTel.ServiceInformationStart+4] = 0x1A;
							SendMessageToClient(CreateFalconMessage2FromcEmiTelegram(cemiTel), true);
						}
						// Requests whose first three service-information bytes match this pattern
						// read or change the local individual address. They run over a separate
						// device management connection, so they work even when the tunnel is open
						// in raw mode.
						if (cemiTel[cemiTel.ServiceInformationStart] == 0x02 
							&& cemiTel[cemiTel.ServiceInformationStart + 1] == 0x01 
							&& cemiTel[cemiTel.ServiceInformationStart + 2] == 0x17)
						{
							// EDI-internal command to change the own local group address:
							// get a new connection with RAW modus OFF 
							// This special code is required because we need FC frames i.e.
							// connection oriented communication even if
							// the main communication channel may be open in raw mode.
							bool natMode = false;
							// open a local(!) device management connection
							CIpv4Hpai hpai = CommonEibnetConnector.CheckOpenParams(_sOpenParameters, ref natMode, ref _testMode);
							CDeviceManagementConnection devMgmt =  new CDeviceManagementConnection(hpai, natMode);
							try
							{
								if (cemiTel.Service == cEmiTelegram.cEmiService.M_FuncPropCommand_Req)
								{
									// The new address is big-endian in the two bytes after the
									// three header bytes. For example 0x11 0x05 gives 0x1105.
									ushort addr =(ushort)((cemiTel[cemiTel.ServiceInformationStart + 3] << 8)
										+ cemiTel[cemiTel.ServiceInformationStart + 4]);	//the new individual group address
									devMgmt.Connect();
									//compare with our current address
									ushort iaFromDevice = 
										GetUnsignedShortFromByteArray(devMgmt.ReadPropertyValues(
											(ushort)CytezaInterfaceObjectType.EibnetIpParameterObject, 
											(byte)CytezaPropertyId.PID_CYTEZA_INDIVIDUAL_ADDRESS, 1, 1));
								
									// The new address is written to the slot that holds the
									// current local address, either the main one or one of the
									// additional ones. If the current address is in no slot, an
									// ArgumentException is raised, logged by the catch below, and
									// no confirmation is sent.
									if (iaFromDevice == _lLocalIndividualAddress)		
									{
										//writing from device is accepted, perform write and change internal addr
										devMgmt.WriteProperty(
											(byte)CytezaPropertyId.PID_CYTEZA_INDIVIDUAL_ADDRESS, 1, 1, addr);
										//write succeeded

										//update own variable
										_lLocalIndividualAddress = addr;
									}
									else
									{	//we must actually pretend to write something wrong to device
										//which is the Device Management behaviour for non-existing objects
										//i.e. writing to a PA not belonging to us.
										//However, we do have to check the cEMI telegram index as well.

										ushort iaCountFromDevice = 
											GetUnsignedShortFromByteArray(devMgmt.ReadPropertyValues(
											(ushort)CytezaInterfaceObjectType.EibnetIpParameterObject, 
											(byte)CytezaPropertyId.PID_ADDITIONAL_INDIVIDUAL_ADDRESSES, 1, 0));
										bool success = false;
										for (int i = 0; i < iaCountFromDevice; i++)
										{
											//maybe we're requested to change to one of the extra IAs?
											iaFromDevice = 
												GetUnsignedShortFromByteArray(devMgmt.ReadPropertyValues(
												(ushort)CytezaInterfaceObjectType.EibnetIpParameterObject, 
												(byte)CytezaPropertyId.PID_ADDITIONAL_INDIVIDUAL_ADDRESSES, 1, 1 + i));
											if (iaFromDevice == _lLocalIndividualAddress)
											{
												//writing from device is accepted, perform write and change internal addr
												devMgmt.WriteProperty(
													(byte)CytezaPropertyId.PID_ADDITIONAL_INDIVIDUAL_ADDRESSES, 1, 1 + i, addr);
												//write succeeded

												//update own variable
												_lLocalIndividualAddress = addr;
												success = true;
												break;
											}
										}
										if (!success)
										{
											throw new ArgumentException(
												"new IA " + addr + " could not be set as the currentIA "
												+ _lLocalIndividualAddress + "could not be found");
										}
									}
								}
								else
								{
									// M_PropRead_Req is answered with the current local
									// address appended big-endian, as a PropRead confirmation. For
									// example 0x1105 becomes 0x11 0x05.
									cemiTel.Resize(cemiTel.Length+2);
									cemiTel.Service = cEmiTelegram.cEmiService.M_PropRead_Con;
									cemiTel[cemiTel.ServiceInformationStart + 3] = (byte) (_lLocalIndividualAddress >> 8);
									cemiTel[cemiTel.ServiceInformationStart + 4] = (byte) _lLocalIndividualAddress;
									SendMessageToClient(CreateFalconMessage2FromcEmiTelegram(cemiTel), true);
								}
							}
							catch(Exception ex)
							{
								_log.LogError(ex);
							}
							finally
							{
								devMgmt.Disconnect();
							}
						}
						else	// the telegram is ignored
						{
							_log.LogInfo("telegram ignored");
							return EIBA.Interop.Falcon.DeviceWriteError.dwcWriteSuccessful;
						}
					}
					else
					{
						// Only one request waits for a confirm at a time. The field is assigned
						// twice, and CheckIfConfirm matches against the second clone.
						_cemiTelSent =
							(cEmiTelegram)cemiTel.Clone();	// need clone, since _cemiTelSent might be modified after exit of block
                      
						// Create cEmiData from the telegram
						cEmiData cemiData = new cEmiData();
						cemiData.cEmiTel = cemiTel;

						// Reset before the write, so that a stale signal from an earlier confirm
						// cannot satisfy the wait below.
						_evConfirm.Reset();

						// set _cemiTelSent to an equivalent CEmiTelegram value. We need a deep copy, since
                		// this internal variable might be changed by further operations before the telegram is actually sent
						_cemiTelSent = (cEmiTelegram) cemiTel.Clone();

						if (!_bRawMode)
						{
							// In non-raw mode, the client's request is written to the client BEFORE
							// the was sent on the bus.
							SendMessageToClient(msgFalcon, false);
						}
					
						// ---- important part: send data to eibnet/ip gateway ----
						_gatewayCon.Write(cemiData);

						if (!_bRawMode)
						{
							// require confirm after out application code has done its request.
							// Will be checked in OnGwReceiveData, later if it is the confirm we have sent.
							// Limites send/confirmation paring to one request at a time for now (see _cemiTelSent).
							bool bGot = _evConfirm.WaitOne(1000, true);
							if (!bGot)
							{
								_log.LogError("no confirm received!");
								SendNegativeConfirmToClient(cemiTel);
							}
						}
					}
					return EIBA.Interop.Falcon.DeviceWriteError.dwcWriteSuccessful;
				}
				catch (Exception ex)
				{
					_log.LogError(ex);
				}
				// Reached only when an exception occurred. The client gets a negative L_Data_Con
				// built from the telegram as parsed so far.
				SendNegativeConfirmToClient(cemiTel);	// send negEDI confirm
			}
			// Returned after any exception, even when a negative confirm was already queued.
			return EIBA.Interop.Falcon.DeviceWriteError.dwcWriteEmiError;      
		}	// -- Write()

		private static ushort GetUnsignedShortFromByteArray(byte[] byteArray)
		{
			//reads a property value from a byte array, kept here to keep the
			//device management part independant.
			if (byteArray.Length != 0x02)
			{
				throw new System.IO.InvalidDataException("IA byte array has unexpected length:" + byteArray.Length);
			}
			else
			{
				// Big-endian: for example 0x11 0x05 gives 0x1105.
				return (ushort)((byteArray[1]) + (byteArray[0] << 8));
			}
		}	// -- GetUnsignedShortFromByteArray()

		private void SendNegativeConfirmToClient(cEmiTelegram telegram)
		{
			cEmiTelegram negEdiCon = (cEmiTelegram) telegram.Clone();
			negEdiCon.Service = cEmiTelegram.cEmiService.L_Data_Con;
			cEmiTelegram.CControlField1 ctrl1 = negEdiCon.Ctrl1;
			ctrl1.ConfirmFlag = true;
			negEdiCon.Ctrl1 = ctrl1;
			SendMessageToClient(CreateFalconMessage2FromcEmiTelegram(negEdiCon), true);
		}	// --	SendNegativeConfirmToClient

		#endregion
	}	// -- class EibnetTunnelingConnector
	#endregion

}	// -- namespace FalconEibnetEdi
