/*
 * Exposes a COM-visible EDI driver that exchanges cEMI telegrams with a KNXnet/IP routing
 * connection and delivers them to COM sinks through a built-in connection point. Open and OpenRaw
 * call EstablishConnection, which builds the connection on the first open, subscribes
 * OnRoutingIndication and starts a sink thread. Later opens only raise a count, which Close lowers
 * until CloseConnection tears everything down. Every message for clients passes through
 * SendMessageToClient, which queues it for the sink thread and keeps a bounded diagnostic history.
 * IEdicEmi.Write sends client data requests as routing indications and answers some property
 * requests locally, and an instance lock guards connection state.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Threading;

using EIBA.Interop.Falcon;
using Cyteza.EibnetIp.Types;
using Cyteza.cEMI;
using Cyteza.EibnetIp.RoutingImpl;
using System.Diagnostics;
using Microsoft.Win32;
using System.Net;

namespace FalconEibnetEdi
{
    /// <summary>
    /// ClassInterfaceType.None exposes no generated class interface, so COM clients reach this
    /// object only through the interfaces it implements; the GUID fixes its CLSID.
    /// </summary>
    [ComVisible(true),
    ClassInterface(ClassInterfaceType.None),
    GuidAttribute("9F4B62C4-5D0D-433d-B93F-C6C9E5D5E25B")
    ]	
    public class EibnetRoutingConnector : IEdi, IEdiCustom2, IEdiCustom, IEdiInfo,
        IConnectionPointContainer, IConnectionPoint, IEdicEmiDiagnostic,
        IEdiConnector, IEdiConfig, IEdicEmi
    {
        /// <summary>
        /// Serves as the local individual address until GetIAFromRegistry or a property write in
        /// IEdicEmi.Write replaces it; read as a KNX individual address, 0xFF01 is 15.15.1.
        /// </summary>
        private const int DefaultIA = 0xFF01; // individual address of tool
        /// <summary>
        /// DWORD value under the current user's Falcon key that stores the local individual
        /// address; GetIAFromRegistry reads or seeds it, and a property write in IEdicEmi.Write
        /// updates it.
        /// </summary>
        private const string IARegValueName = "IAforRoutingEDI"; // registry value name
        /// <summary>
        /// Size of every cData buffer built here; CreateFalconMessage2FromcEmiTelegram copies a
        /// telegram into such a buffer byte by byte, so a telegram must not be longer than this.
        /// </summary>
        private const int MaxcEmiTelegramLength = 512; // used for data telegram arrays
        /// <summary>
        /// HRESULTs raised through ThrowHResult. They are declared as UInt32 so that failure codes
        /// with the top bit set can be written as hex literals; ThrowHResult reinterprets them as
        /// int.
        /// </summary>
        public const UInt32 FALCON_E_OPEN_IN_DIFFERENT_LAYER = 0xC0042A41;
        public const UInt32 FALCON_E_NOCONNECTION = 0xC0042A10;
        public const UInt32 FALCON_E_HOST_NOT_FOUND = 0xC0042A4C;
        public const UInt32 FALCON_E_BUSMONMODE_NOT_SUPPORTED_BY_EDI = 0xC0042A4B;
        public const UInt32 FALCON_E_INVALIDOPENPARAMS = 0xC0042A28;
        public const UInt32 FALCON_E_LINKLAYERMODE_NOT_SUPPORTED_BY_EDI = 0xC0042A50;
        public const UInt32 E_INVALIDARG = 0x80070057;

        // for DiagQueue
        const int nDefaultDiagQueueSize = 50; 

        // private vars

        // routing specific
        CRoutingConnection _routingCon = null;
        TunnelingCytezaLayer _routingLayer = TunnelingCytezaLayer.Link; // it doesnt really matter ... but the stack want's it
        //routing layer is only relevant for routing indication telegrams because we have to fake them.
        // So we set it to link because we need to validate addresses

        // General
        bool _bRawMode = false;
        /// <summary>
        /// Number of successful Open/OpenRaw calls not yet matched by Close. The connection and
        /// sink thread are built when it goes from 0 to 1 and torn down when CloseConnection brings
        /// it back to 0; UsageCount exposes it.
        /// </summary>
        int _nOpenedCount = 0;
        /// <summary>
        /// Used as the source address of outgoing L_Data_Req frames and as the address
        /// OnRoutingIndication filters individually addressed telegrams on; it is set from the
        /// registry or by a property write.
        /// </summary>
        int _lLocalIndividualAddress = DefaultIA;
        StaticLog _log = new StaticLog();
        /// <summary>
        /// Copy of the last L_Data_Req passed to IEdicEmi.Write, taken before its source address
        /// and service are rewritten.
        /// </summary>
        cEmiTelegram _cemiTelSent = null;
        /// <summary>
        /// Last parameter string given to Open or OpenRaw. IEdicEmi.Write parses it again and
        /// OpenParameters returns it; CloseConnection does not clear it.
        /// </summary>
        string _sOpenParameters;
        /// <summary>
        /// Auto-reset event that wakes ClientEventSinkThread after SendMessageToClient queues a
        /// message. One wake-up drains everything queued, so several Set calls made before the
        /// thread runs still lead to every message being delivered.
        /// </summary>
        private AutoResetEvent evClientSink = new AutoResetEvent(false);
        /// <summary>
        /// Messages waiting for delivery to advised sinks. Producers append through the
        /// synchronized wrapper, and the sink thread takes entries from index 0, so delivery
        /// follows arrival order.
        /// </summary>
        private ArrayList lstTelegramsToEvent = ArrayList.Synchronized(new ArrayList());
        /// <summary>
        /// Created by the first successful EstablishConnection; CloseConnection aborts it and sets
        /// it back to null.
        /// </summary>
        private Thread threadClientSink = null;

        // used for building routing indication
        byte busmonSeqCounter = 0;

        // used for ConfigInterface->GetState()
        int _driverOpenCount = 0;

        // used for diag				
        private ArrayList lstDiagTelegrams = ArrayList.Synchronized(new ArrayList(nDefaultDiagQueueSize));
        /// <summary>
        /// Created lazily by WriteTelegramToInfoLog the first time info logging is on.
        /// </summary>
        private SynchronizedTelegramLogWriter _telegramWriter;

        // used for send timeout conditions

        // delay time in MS between last request to send or receive and next request to send
        const uint _delayInMsBetweenSend = 20;
        /// <summary>
        /// Environment.TickCount in milliseconds, reinterpreted as uint so that differences taken
        /// with unsigned subtraction stay correct when the counter wraps. For example, a last tick
        /// of 0xFFFFFFF0 and a current tick of 0x00000004 give a difference of 20.
        /// </summary>
        static uint GetTickCount() { return (uint)Environment.TickCount; }
        /// <summary>
        /// Tick of the previous routing write. Because it starts at construction time, a write
        /// within the first 20 ms after construction is also delayed.
        /// </summary>
        uint _lastTickCount = GetTickCount();



        #region Delegates
        /// <summary>
        /// Signature shared by the NewMessage event and CustomMessageEventHelper.NewMessage.
        /// </summary>
        public delegate void NewMessageDelegate(FalconMessage2 msg);
        #endregion


        #region Events
        /// <summary>
        /// Raised on the sink thread for every queued message. Advise adds one handler per COM
        /// sink, and Unadvise and UnadviseAll cast each handler's Target to
        /// CustomMessageEventHelper.
        /// </summary>
        public event NewMessageDelegate NewMessage;
        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Does no work; the routing connection, registry read and sink thread are set up by the
        /// first EstablishConnection.
        /// </summary>
        public EibnetRoutingConnector()
        {
		
        }

		
        #endregion

        #region Connection Point Thread

        /// <summary>
        /// Runs on threadClientSink. Each signal of evClientSink drains lstTelegramsToEvent oldest
        /// first and passes every message to the current NewMessage handlers. WaitOne without a
        /// timeout only returns true, so the loops end only when CloseConnection aborts the thread
        /// or when another exception is logged, which also ends the thread.
        /// </summary>
        private void ClientEventSinkThread()
        {
            StaticLog log = new StaticLog();
            try
            {
                while (true)
                {
                    while (evClientSink.WaitOne() != false)
                    {
                        while (lstTelegramsToEvent.Count > 0)
                        {
                            // get the first saved event and fire event
                            FalconMessage2 msgFalcon = (FalconMessage2)lstTelegramsToEvent[0];

                            // we are the only (single) thread accessing this list so we do not have to lock
                            // in order to remove the entry
                            lstTelegramsToEvent.RemoveAt(0);

                            // Copying the event into a local keeps the null check and the call on
                            // the same handler list, even if Advise or Unadvise changes NewMessage
                            // in the meantime.
                            NewMessageDelegate d = NewMessage;
                            if (d != null)
                            {
                                // Casts the first data byte to EibService only for the log line;
                                // delivery itself does not depend on it.
                                EibService s = (EibService)msgFalcon.rMessage.cData[0];
                                log.LogInfo( "NewMessage: " + msgFalcon.eService + "; Data[0] = " + s );
                                d(msgFalcon);
                            }
                        }
                    }
                }
            }
            catch(ThreadAbortException)
            {
                log.LogInfo("ClientEventSinkThread aborted");
            }
            catch (Exception exc)
            {
                log.LogError(exc);
            }	
        }

        #endregion
        		
        #region Conversion Helper
        /// <summary>
        /// Wraps a cEMI telegram in a FalconMessage2. cMessageLength is set to the marshaled struct
        /// size, which IEdicEmi.Write checks to recognise this format. wLength is the telegram
        /// length, and the first Length bytes of a fresh 512-byte buffer hold the frame. The time
        /// stamp is left for SendMessageToClient to fill.
        /// </summary>
        private static FalconMessage2 CreateFalconMessage2FromcEmiTelegram(cEmiTelegram Telegram)
        {
            FalconMessage2 msgFalcon = new FalconMessage2();

            msgFalcon.cMessageLength = Convert.ToUInt16(Marshal.SizeOf(new FalconMessage2()));
            msgFalcon.eService = FalconService.dwcEmiMessageService;
            msgFalcon.rMessage.wLength = Convert.ToUInt16(Telegram.Length);
            msgFalcon.rMessage.cData = new byte[MaxcEmiTelegramLength];
            for (int i = 0; i < Telegram.Length; i++)
                msgFalcon.rMessage.cData[i] = Telegram.Data[i];
            return msgFalcon;
        }

        #endregion

        #region Message Handling
        /// <summary>
        /// Called from the routing stack if a routing indication is received
        /// </summary>
        private void OnRoutingIndication(IPEndPoint Source, cEmiTelegram Telegram)
        {
            // Handler registered on _routingCon.OnRoutingInd. In Link layer it forwards a telegram
            // unless that telegram is individually addressed and neither DA nor SA is the local
            // address. In any other layer it rewrites the telegram into an L_Busmon_Ind with a
            // timestamp, sequence info and an appended check byte. The result goes to
            // SendMessageToClient flagged as received. Exceptions are logged and swallowed, so the
            // routing stack never sees them.
            try
            {
                if (_routingLayer == TunnelingCytezaLayer.Link)
                {
                    // Example with local address 0xFF01: an individually addressed telegram from
                    // 0x1101 to 0x1102 is dropped, one sent to 0xFF01 passes, and any
                    // group-addressed telegram passes whatever its addresses are.
                    if (Telegram.Ctrl2.AddressType == cEmiTelegram.CControlField2.eAddressType.Individual && //Group Address indicates broadcast
                        !(Telegram.DA == _lLocalIndividualAddress || Telegram.SA == _lLocalIndividualAddress)) //filter
                        return;	//telegram isnt for or from us
                }
                else
                {
                    // Only reached when the layer is not Link, such as Busmonitor; the incoming
                    // frame is relabelled in place rather than copied.
                    Telegram.Service = cEmiTelegram.cEmiService.L_Busmon_Ind;
                    Telegram.AddWordToAdditionalInfo(AdditionalInformation.ID.RelativeTimestamp, (ushort)DateTime.Now.Ticks); // useless timestamp but required by spec
                    // The post-increment writes the current value, and the modulo on the next line
                    // then wraps 7 back to 0.
                    Telegram.AddByteToAdditionalInfo(AdditionalInformation.ID.BusMonitoringInfo, busmonSeqCounter++);
                    busmonSeqCounter %= 7;

                    //calc BCC
                    byte[] newbuf = new byte[Telegram.Data.Length + 1];
                    // Grows Data by one zero byte to hold the check byte; the old contents are
                    // copied across before the new buffer is swapped in.
                    Telegram.Data.CopyTo(newbuf, 0);
                    Telegram.Data = newbuf;
                    // The check byte starts at 0xFF and is XORed with each byte from
                    // ServiceInformationStart up to, but not including, index Length - 1. For two
                    // service bytes 0x10 and 0x20 it is 0xFF ^ 0x10 ^ 0x20 = 0xCF.
                    byte BCC = 0xFF;
		
                    for (int i = Telegram.ServiceInformationStart; i < Telegram.Length - 1; i++)
                        BCC ^= Telegram[i];
                
                    // newbuf is now Telegram.Data, so the telegram itself carries the check byte.
                    newbuf[newbuf.Length - 1] = BCC;
                }
                FalconMessage2 msgFalcon = CreateFalconMessage2FromcEmiTelegram(Telegram);
                // Passing true marks the message as received in the diagnostic queue.
                this.SendMessageToClient(msgFalcon, true);
                // BUSMON IND Telegram has also to be sent
                if (_routingLayer == TunnelingCytezaLayer.Busmonitor)
                {
                    // Create a new telegram from the telegram we received
                    cEmiTelegram Busmon = new cEmiTelegram(3);
                    // Builds a separate three-byte bus-monitor indication, with byte 1 set to
                    // zero, byte 2 set to 0xCC, and the same kind of additional information as
                    // above. In Busmonitor layer each received telegram therefore produces two
                    // client messages, which share the sequence counter.
                    Busmon.Service = cEmiTelegram.cEmiService.L_Busmon_Ind;
                    Busmon[1] = 0x00;
                    Busmon[2] = 0xCC; // set reserved bits
                    Busmon.AddWordToAdditionalInfo(AdditionalInformation.ID.RelativeTimestamp, (ushort)DateTime.Now.Ticks); // useless timestamp but required by spec
                    Busmon.AddByteToAdditionalInfo(AdditionalInformation.ID.BusMonitoringInfo, busmonSeqCounter++);
                    busmonSeqCounter %= 7;
		
                    msgFalcon = CreateFalconMessage2FromcEmiTelegram(Busmon);
                    this.SendMessageToClient(msgFalcon, true);
                }
            }
            catch(Exception excpt)
            {
                _log.LogError(excpt);
                //ignore everything.. what could we do?;	
            }
        }
                
        /// <summary>
        /// Common exit for every message sent to COM clients. It stamps rTime with the current
        /// local time as a FILETIME and writes an info-log line when logging is enabled. It then
        /// queues the message and signals the sink thread, and for cEMI service messages it also
        /// records a diagnostic copy carrying bReceived. Errors are logged, so callers never see
        /// them.
        /// </summary>
        private void SendMessageToClient(FalconMessage2 msgFalcon, bool bReceived)
        {
            try
            {
                DateTime dtTime;
                dtTime = DateTime.Now;
                long time = dtTime.ToFileTime();
                // The 64-bit ToFileTime value is split into its high and low 32-bit halves.
                msgFalcon.rTime.dwHighDateTime = (uint)(time >> 32);
                msgFalcon.rTime.dwLowDateTime = (uint)(time);

                if(_log.InfoLogOn)
                    this.WriteTelegramToInfoLog(msgFalcon);
            
                // The message is queued before Set so that the sink thread finds it when it wakes.
                lstTelegramsToEvent.Add(msgFalcon);
                this.evClientSink.Set();
            
                // Lifetime messages reach the sinks but are kept out of the diagnostic queue.
                if(msgFalcon.eService == FalconService.dwcEmiMessageService)
                    this.AddToDiagQueue(msgFalcon, bReceived);
            }
            catch(Exception e)
            {
                _log.LogError(e);
            }
        }
        
        /// <summary>
        /// Builds a lifetime message for clients: dwcLifeTimeService with a 512-byte buffer whose
        /// third byte is EdiLifeTimeInfo.Init when bConnected is true and Exception otherwise; the
        /// other bytes set here are 0. It is sent with bReceived false and, being a lifetime
        /// message, stays out of the diagnostic queue. Errors are logged.
        /// </summary>
        private void SendLifeTimeInfo(bool bConnected)
        {		
            try
            {
                FalconMessage2 msgFalcon = new FalconMessage2();
			

                msgFalcon.cMessageLength = Convert.ToUInt16(Marshal.SizeOf(new FalconMessage2()));
                msgFalcon.eService = FalconService.dwcLifeTimeService;
                msgFalcon.rMessage.cData = new byte[MaxcEmiTelegramLength];
                msgFalcon.rMessage.wLength = Convert.ToByte(InternalMessageType.dwcLifeTimeMessage);
                msgFalcon.rMessage.cData[0] = 0; // internal/external life time
                msgFalcon.rMessage.cData[1] = 0; // not used
                if (bConnected)
                    msgFalcon.rMessage.cData[2] = Convert.ToByte(EdiLifeTimeInfo.Init); //info and event sensitive
                else
                    msgFalcon.rMessage.cData[2] = Convert.ToByte(EdiLifeTimeInfo.Exception);
                msgFalcon.rMessage.cData[3] = 0; // not used
                msgFalcon.rMessage.cData[4] = 0; // not used
                msgFalcon.rMessage.cData[5] = 0; // reserved, must be set to 0

                SendMessageToClient(msgFalcon, false);
            }
            catch(Exception excpt)
            {
                StaticLog log = new StaticLog();
                log.LogError(excpt);
            }
        }

        #endregion

        #region Connection Handling
        /// <summary>
        /// Opens or reuses the routing connection under the instance lock. On a first open it
        /// rejects a non-raw open after a raw one, creates the connection (bound to the NIC's
        /// address when one resolves) and subscribes OnRoutingIndication. It then records the
        /// layer, enables the connection, loads the address and sends a connected lifetime message.
        /// Finally it starts the sink thread, counts the open and stores the raw flag. Later opens
        /// only increase _nOpenedCount, and only when the layer matches. Every failure leaves this
        /// method as an HRESULT exception.
        /// </summary>
        private void EstablishConnection(CIpv4Hpai hpai, TunnelingCytezaLayer Layer, bool OpenRaw, string Nic)
        {
            lock(this)
            {
                try
                {
                    _log.LogInfo("EibnetConnector::EstablishConnection() Address=" + hpai.IpAddress.ToString() + " Port=" + hpai.PortNumber + 
                        " OpenRaw=" + OpenRaw + " NIC = " + Nic);
				
                    _log.LogInfo("EibnetConnector::EstablishConnection Layer = " + Layer.ToString() + ", _nOpenedCount = " + _nOpenedCount.ToString()); 
			
                    // Layer Undefined is only logged. The open still connects and counts like any
                    // other.
                    bool bOnlyDriverOpen = Layer == TunnelingCytezaLayer.Undefined ? true : false;
				
                    if(bOnlyDriverOpen)
                    {
                        _log.LogInfo("EibnetConnector::EstablishConnection: opening driver only, because tunneling layer is undefined.");
                    }
				
                    // A driver opened in raw mode refuses a later non-raw open. A raw open on an
                    // already open driver is counted but leaves _bRawMode as it was.
                    if(OpenRaw == false && _bRawMode == true)
                    {
                        _log.LogError("EibnetConnector::EstablishConnection Driver is open in RAW mode, therefore it cannot be opened in non-RAW mode!");
                        ThrowHResult(FALCON_E_OPEN_IN_DIFFERENT_LAYER);
                    }
            
                    // if called twice with openRaw==false and opened non-raw before
                    // ignore the parameter siliently
                    // connection to server will be established just once in all cases
                    if( _nOpenedCount > 0)
                    {
                        _log.LogInfo("EibnetConnector::EstablishConnection Driver is already open (_nOpenedCount=" + _nOpenedCount.ToString() + ").");
                        if(Layer != _routingLayer)
                        {
                            _log.LogError("EibnetConnector::EstablishConnection Current layer is " + _routingLayer + ", which is incompatible to new layer: " + Layer + "!");
                            ThrowHResult(FALCON_E_OPEN_IN_DIFFERENT_LAYER);
                        } 
                        _log.LogInfo("EibnetConnector::EstablishConnection Incrementing _nOpenedCount (" + _nOpenedCount.ToString() + "+1)");
                        _nOpenedCount++;
                        return;
                    }
				
                    if(this._routingCon == null)
                    {
                        _log.LogInfo("EibnetConnector::EstablishConnection Creating new connection");
                        IPAddress localAddress = null;
                        // An empty NIC name skips the lookup. If the name does not resolve to a
                        // local address, the connection is created without one.
                        if(Nic.Length > 0)
                            localAddress = CommonEibnetConnector.GetLocalIpAddressFromNicName(Nic);
                        
                        if(localAddress != null)
					        _routingCon = new CRoutingConnection(hpai.IpAddress, localAddress);
                        else
                            _routingCon = new CRoutingConnection(hpai.IpAddress);

                        // register handlers for our own interfaces
                        _routingCon.OnRoutingInd += new CRoutingConnection.cEmiDataHandler(OnRoutingIndication);
					
                        _log.LogInfo("EibnetConnector::EstablishConnection Setting Layer to " + Layer);
                        // The layer is stored before Enable so that OnRoutingIndication already
                        // filters or rewrites telegrams for the requested layer.
                        _routingLayer = Layer;

                        // connect 
                        // note: this will catch exceptions which will be propagated according to EDI spec
                        try
                        {				
                            _log.LogInfo("EibnetConnector::EstablishConnection Connecting...");
                            // Only ApplicationException is handled here and converted to
                            // FALCON_E_NOCONNECTION. Other exception types from Enable or from the
                            // registry read go straight to the outer catch.
                            this._routingCon.Enable();

                             // get local IA from registry
                            GetIAFromRegistry();

                            // Now send lifetime info to client that we just connected
                            _log.LogInfo("EibnetConnector::EstablishConnection Sending lifetime info");
                            // Clients receive the Init lifetime message only on the open that
                            // creates the connection.
                            SendLifeTimeInfo(true);
                        }
                        catch(System.ApplicationException e)
                        {
                            _log.LogError("EibnetConnector::EstablishConnection Caught application exception on disconnect: " + e.ToString());
                            // remove event handler again to make sure we dont get any more calls			
                            _routingCon.OnRoutingInd -= new CRoutingConnection.cEmiDataHandler(OnRoutingIndication);

                            _log.LogError(e);
                            ThrowHResult(FALCON_E_NOCONNECTION);
                        }
                    }				

                    // The thread is started once and runs until CloseConnection aborts it when the
                    // count drops to zero.
                    if(threadClientSink == null)
                    {
                        // create and start our client event sink thread
                        _log.LogInfo("EibnetConnector::EstablishConnection --> creating ClientEventSink thread");
                        threadClientSink = new Thread(new System.Threading.ThreadStart(ClientEventSinkThread));
                        threadClientSink.Start();
                    }

                    _log.LogInfo("EibnetConnector::EstablishConnection Incrementing _nOpenedCount, because bOnlyDriverOpen==false");
                    _nOpenedCount++;
                    // Only this path sets _bRawMode, so it reflects the mode of the open that
                    // established the connection.
                    _bRawMode = OpenRaw;
                        
                    // done
                        
				
                }
                catch(Exception exc)
                {
                    // An exception whose exact type is COMException keeps its HRESULT; any other
                    // type is reported as FALCON_E_NOCONNECTION. Every code except
                    // FALCON_E_OPEN_IN_DIFFERENT_LAYER drops the connection reference and resets
                    // _nOpenedCount to 0, so a layer or mode mismatch leaves an existing open
                    // intact.
                    _log.LogError(exc);

                    // now check what happend and purge connection if needed				

                    bool bTotalFailure = false; // assume no real connection failure

                    uint ec = FALCON_E_NOCONNECTION;
                    if(exc.GetType() == typeof(COMException))
                    {
                        _log.LogInfo("Caught COM exception, rethrowing...");
                        ec = (UInt32)((COMException)exc).ErrorCode;

                        // dont abort total connection for this 
                        if(ec != FALCON_E_OPEN_IN_DIFFERENT_LAYER)
                            bTotalFailure = true;
                    }
                    else
                        bTotalFailure = true; // abort!

                    if(bTotalFailure == true)
                    {
                        _log.LogInfo("Connection is purged (_gateway=null, nDriverOpenendCount=0)!");
                        // The handler is detached before the reference is dropped, so the
                        // connection no longer calls back into this object.
                        if(_routingCon != null)
                            _routingCon.OnRoutingInd -= new CRoutingConnection.cEmiDataHandler(OnRoutingIndication);

                        _routingCon = null;
                        _nOpenedCount = 0;
                    }
				
                    // now rethrow proper exception
                    ThrowHResult(ec);
                }
            }
        }

        /// <summary>
        /// Loads the local individual address from the Falcon key under the current user's software
        /// hive, keeping the current value when the registry value is absent. If that key does not
        /// exist but its parent does, it creates the Falcon subkey and writes the current address
        /// as a DWORD, so later calls find it. If neither key exists, nothing changes.
        /// </summary>
        void GetIAFromRegistry()
        {
            RegistryKey rkFalconReadOnly = Registry.CurrentUser.OpenSubKey ( @"SOFTWARE\EIBA s.c.\Falcon" );
            if (rkFalconReadOnly != null)
                _lLocalIndividualAddress = (int)rkFalconReadOnly.GetValue(IARegValueName, _lLocalIndividualAddress);
            else
            {
                RegistryKey rkEiba = Registry.CurrentUser.OpenSubKey ( @"SOFTWARE\EIBA s.c.", true );
                if (rkEiba != null)
                {
                    RegistryKey rkFalcon = rkEiba.OpenSubKey ( @"Falcon", true );
                    if (rkFalcon == null)
                        rkFalcon = rkEiba.CreateSubKey ("Falcon");
                    if (rkFalcon != null)
                        rkFalcon.SetValue (IARegValueName, _lLocalIndividualAddress, RegistryValueKind.DWord);
                }
            }
        }

        /// <summary>
        /// Undoes one open. Closing with no opens raises FALCON_E_OPEN_IN_DIFFERENT_LAYER
        /// internally, but the outer catch logs every exception, so Close never throws. When the
        /// count reaches zero it detaches the handler and disables the connection. Even if Disable
        /// fails, it still drops the connection, stops the sink thread, empties the event queue and
        /// clears raw mode. The diagnostic queue is kept.
        /// </summary>
        void CloseConnection()
        {
            try
            {
                _log.LogInfo("EibnetConnector::CloseConnection() with OpenedCount=" + _nOpenedCount.ToString());

                lock(this)
                {
                    if(_nOpenedCount == 0)
                        ThrowHResult(FALCON_E_OPEN_IN_DIFFERENT_LAYER); // close twice?

                    _log.LogInfo("EibnetConnector::CloseConnection Decrementing _nOpenedCount (" + _nOpenedCount + "-1)");
                    if(--_nOpenedCount == 0)
                    {
                        // remove event handler again to make sure we dont get any more calls			
                        _routingCon.OnRoutingInd -= new CRoutingConnection.cEmiDataHandler(OnRoutingIndication);
					
                        try
                        {
                            // disconnect
                            _routingCon.Disable();
                            _log.LogInfo("ConGateway disconnected");
                        }
                        finally
                        {
                            _routingCon = null;
						
                            // close down client event sink thread
                            _log.LogInfo("EibnetConnector::CloseConnection() terminating ClientEventSink thread");
                            // Abort raises ThreadAbortException in ClientEventSinkThread, which
                            // logs it and returns. Join waits at most 5 seconds, and the assertion
                            // only fires in debug builds.
                            this.threadClientSink.Abort();
                            this.threadClientSink.Join(5000);
                            Debug.Assert(this.threadClientSink.ThreadState == System.Threading.ThreadState.Stopped , "Thread not stopped");
                
                            _log.LogInfo("EibnetConnector::CloseConnection() ClientEventSink thread terminated (" + 
                                threadClientSink.ThreadState.ToString() + ")");
						
                            threadClientSink = null;
						
                            // Reset and Clear drop any pending signal and any undelivered
                            // messages, so a later open starts with an empty queue.
                            this.evClientSink.Reset();
                            this.lstTelegramsToEvent.Clear();

                            // clear flags
                            _bRawMode = false;
                            
                        }
                    }
                }
            }
            catch(Exception exc)
            {
                _log.LogError(exc);
            }
        }
        
        #endregion        
        
        #region IEdi Methods

        #region DriverOpen/Close
        /// <summary>
        /// This function opens the routing connection.  
        /// </summary>
        public DeviceOpenError Open(EIBA.Interop.Falcon.Layer eLayer, object Parameters) 
        {
            try
            {
                // Parameters must be a string, or the cast throws. CheckOpenParams supplies the
                // remote HPAI and GetNicFromConnectionString the NIC name, and the connection is
                // opened in non-raw mode. Exceptions are logged and rethrown unchanged.
                _sOpenParameters = (string)Parameters;
                _log.LogInfo("EibnetConnector::Open() for layer=" + eLayer.ToString() + 
                    " and parameters=" + _sOpenParameters);
                
                bool UseNat = false;
                int testMode = 0;
                CIpv4Hpai hpai = CommonEibnetConnector.CheckOpenParams((string)Parameters, ref UseNat, ref testMode);
                string Nic = CommonEibnetConnector.GetNicFromConnectionString( (string)Parameters);

                EstablishConnection(hpai, CommonEibnetConnector.ConvertLayer(eLayer), false, Nic);

                return DeviceOpenError.dwcNoError;
            }
            catch(Exception e)
            {
                _log.LogError(e);
                throw;
            }
        }

        /// <summary>
        /// This function opens the routing connection in RAW mode
        /// </summary>
        public DeviceOpenError OpenRaw(EIBA.Interop.Falcon.Layer eLayer, object Parameters)
        {
            try
            {
                // Same as Open, except that the connection is opened in raw mode. In raw mode
                // IEdicEmi.Write does not echo client requests back to the sinks.
                _sOpenParameters = (string)Parameters;
                _log.LogInfo("EibnetConnector::OpenRaw() for layer=" + eLayer + 
                    " and parameters=" + _sOpenParameters);

                bool UseNat = false;
                int testMode = 0;
                CIpv4Hpai hpai = CommonEibnetConnector.CheckOpenParams((string)Parameters, ref UseNat, ref testMode);
                string Nic = CommonEibnetConnector.GetNicFromConnectionString((string)Parameters);

                EstablishConnection(hpai, CommonEibnetConnector.ConvertLayer (eLayer), true, Nic );

                return DeviceOpenError.dwcNoError;
            }
            catch(Exception e)
            {
                _log.LogError(e);
                throw;
            }
        }
        
        /// <summary>
        /// This function closes the routing connection.
        /// </summary>
        public void Close()
        {
            // Delegates to CloseConnection, which logs rather than throws on errors, including
            // when Close is called more often than Open.
            _log.LogInfo("EibnetConnector::Close()");
            CloseConnection();
        }
        
        /// <summary>
        /// Counts a driver open for State. The address is reloaded from the registry only when
        /// there is no enabled connection, so an address in use is not replaced while connected.
        /// eError is left unchanged.
        /// </summary>
        public void OpenDriver(object Parameters, ref DeviceOpenError eError)
        {
            lock(this)
            {
                _driverOpenCount++;
                // does a connection currently exist?
                // if not get local ia from registry
                if(!(_routingCon != null && _routingCon.Enabled))
                {
                    GetIAFromRegistry();
                }
            }
        }
        
        /// <summary>
        /// Unmatched calls drive the count below zero; State treats any value of zero or less as
        /// not connected.
        /// </summary>
        public void CloseDriver()
        {
            lock(this)
            {
                _driverOpenCount--;
            }
        }
        
        /// <summary>
        /// Reports Layer_Network only while a connection object exists and the routing layer is
        /// Busmonitor. In every other case, including when there is no connection, it reports
        /// Layer_DataLink.
        /// </summary>
        public Layer Layer
        {
            get
            {
                if(_routingCon != null)
                {
                    if(_routingLayer == TunnelingCytezaLayer.Busmonitor)
                        return Layer.Layer_Network;
                    else
                        return Layer.Layer_DataLink;
                }
                else
                    return Layer.Layer_DataLink;
            }
        }

        #endregion

        #region Write Variant
        /// <summary>
        /// Always throws NotSupportedException; cEMI frames are written through IEdicEmi.Write.
        /// </summary>
        public DeviceWriteError VariantWrite(object var)
        {
            throw new NotSupportedException("VariantWrite not supported by Eibnet EDI!");
        }

        #endregion
        
        /// <summary>
        /// Returns null; this driver exposes no configuration object.
        /// </summary>
        public object ConfigInterface
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Current source address, which can change after open through a property write in
        /// IEdicEmi.Write.
        /// </summary>
        public int LocalIndividualAddress
        {
            get
            {
                return _lLocalIndividualAddress;
            }
        }
        #endregion

        /// <summary>
        /// EMI2-format writes always throw NotImplementedException; only the FalconMessage2
        /// overload on IEdicEmi is handled.
        /// </summary>
        public DeviceWriteError Write(FalconMessage msgFalcon)
        {
            // this is for our EMI2 interface - not supported
            throw new NotImplementedException("Write with EMI2 format not supported");
        }
        
        #region Info Logging
        /// <summary>
        /// Appends one line per message to the telegram log, creating the writer on first use.
        /// Failures are logged and swallowed, so message delivery continues.
        /// </summary>
        private void WriteTelegramToInfoLog(FalconMessage2 msgFalcon)
        {
            try
            {
                if ( _telegramWriter == null )
                {
                    _telegramWriter = new SynchronizedTelegramLogWriter( this );
                }

                _telegramWriter.Append ( TelegramToLogString( msgFalcon ) );
            }
            catch(Exception e)
            {
                _log.LogError(e);
            }
        }
        #endregion

        /// <summary>
        /// Builds a log line from a local timestamp formatted as yyyy-MM-dd HH:mm:ss.fff, a tab,
        /// and each of the first wLength data bytes as two-digit hex followed by a space. For
        /// example, bytes 0x29, 0x00 and 0xBC append "0x29 0x00 0xBC " after the tab.
        /// </summary>
        string TelegramToLogString( FalconMessage2 msgFalcon )
        {
            DateTime now = DateTime.Now;
            string s = String.Format (
                "{0}-{1}-{2} {3}:{4}:{5}.{6}\t",
                now.Year.ToString("d4"), now.Month.ToString("d2"), now.Day.ToString("d2"), 
                now.Hour.ToString("d2"), now.Minute.ToString("d2"), now.Second.ToString("d2"),now.Millisecond.ToString("d3")  
                );
            byte[] cdata = msgFalcon.rMessage.cData;
            int len = msgFalcon.rMessage.wLength;
            for (int i = 0; i < len; ++i)
            {
                s += "0x" + cdata[i].ToString("X2") + " ";
            }
            return s;
        }

        /// <summary>
        /// A connection object takes precedence: if one exists, its Enabled flag alone decides the
        /// state. Only when there is no connection does the OpenDriver count matter.
        /// </summary>
        public ConnectionState State
        {
            get
            {
                if(this._routingCon != null)
                {
                    if(this._routingCon.Enabled)
                        return ConnectionState.dwcConnecting;
                    else
                        return ConnectionState.dwcNotConnected;
                }
                else
                {
                    if(this._driverOpenCount > 0)
                        return ConnectionState.dwcConnecting;
                    else
                        return ConnectionState.dwcNotConnected;
                }
            }
        }

        public void RequestAsyncLifeTimeInfo()
        {
            // Reports a broken connection when no connection exists.
            CRoutingConnection routingCon = this._routingCon;
            // Reading the field once keeps the null check and the Enabled read on the same object,
            // even if another thread closes the connection meanwhile.
            this.SendLifeTimeInfo(routingCon != null && routingCon.Enabled);
        }

        #region IEdiConnector
        /// <summary>
        /// Reports the link state without changing this object's connection. With a connection it
        /// returns 0 when the connection is enabled and dwcCommunicationFailure otherwise. Without
        /// one, it parses Parameters, enables and then disables a throwaway connection to the
        /// remote address on the default interface, and returns 0 on success or
        /// dwcCommunicationPassive on any exception. The field is read under the lock, but the
        /// checks run outside it.
        /// </summary>
        public CommunicationFlags CheckCommunication(object Parameters)
        {
            CRoutingConnection routingCon = null;
            _log.LogInfo( "EibnetConnector::CheckCommunication" );

            lock( this )
            {
                // first check if there is a connection we can use
                routingCon = this._routingCon;
            }
            if(routingCon != null) // yes connection
            {
                _log.LogInfo( "EibnetConnector::CheckCommunication: found connection with state = " + routingCon.Enabled );
                // check state
                if(routingCon.Enabled)
                    return 0;
                else
                    return CommunicationFlags.dwcCommunicationFailure;
            }
            else // now new connection
            {
                _log.LogInfo( "EibnetConnector::CheckCommunication: no connection found, create temp connection" );

                // there is no connection up
                // create temp 
                bool Nat = false;
                Int32 testMode = 0;
                // This parse is outside the try block, so parameter errors reach the caller.
                CIpv4Hpai remoteAddr = CommonEibnetConnector.CheckOpenParams((string)Parameters, ref Nat, ref testMode);

                // no local ip address
                routingCon = new CRoutingConnection(remoteAddr.IpAddress);
                try
                {
                    routingCon.Enable();
                    // connection could be established, clean up
                    routingCon.Disable();
                    _log.LogInfo("EibnetConnector::CheckCommunication: Communication OK");
                    return 0;
                }
                catch(Exception e)
                {
                    _log.LogError(e);
                    return CommunicationFlags.dwcCommunicationPassive;
                }
            }
        }

        /// <summary>
        /// Returns null, and ReleaseConnector does nothing; no separate connector object is handed
        /// out.
        /// </summary>
        public IEdiConnector GetConnector(object Parameters)
        {
            return null;
        }
        
        public void ReleaseConnector()
        {
        }
        #endregion

        #region IEdiInfo Members

        /// <summary>
        /// Fixed values describing this driver; both CLSID properties return empty strings.
        /// </summary>
        public string Description
        {
            get
            {
                return "KNXnet/IP Routing";
            }
        }

        public EdiUsageType UsageType
        {
            get
            {
                return EdiUsageType.dwcFreeEdiUsage;
            }
        }

        public string ConfigObjectClsid
        {
            get
            {
                return "";
            }
        }

        public string ConfigPageClsid
        {
            get
            {
                return "";
            }
        }

        public EdiType Type
        {
            get
            {
                return EdiType.dwcSoftwareEdi;
            }
        }
        #endregion

        #region IConnctionPointContainer members

        #region IConnectionPointContainer Members

        /// <summary>
        /// Enumeration is not offered; the single connection point is reached through
        /// FindConnectionPoint.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            ppEnum = null;
            throw new NotSupportedException("EibnetEdi does not support CPC->EnumCPs");
        }

        /// <summary>
        /// Only the ICustomcEmiMessageEvent IID is served. The connection point handed out is this
        /// object itself, passed through GetComInterfaceForObject and GetObjectForIUnknown. Any
        /// other IID raises ArgumentException.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = null;
            if(riid == typeof(ICustomcEmiMessageEvent).GUID)
                ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(
                    Marshal.GetComInterfaceForObject(this, typeof(IConnectionPoint)));
            else
                throw new ArgumentException ("unsupport IID for CP");
        }

        #endregion

        #region IConnectionPoint Members

        /// <summary>
        /// Wraps the sink in a CustomMessageEventHelper, subscribes the helper's NewMessage to the
        /// event and returns the helper's cookie. The sink must implement ICustomcEmiMessageEvent;
        /// a failed cast or any other error is logged and reported as E_INVALIDARG, with the cookie
        /// left at 0.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = 0;
            try 
            {				
                lock(this)
                {				
                    CustomMessageEventHelper cceh = new CustomMessageEventHelper((ICustomcEmiMessageEvent)pUnkSink);
                    NewMessage += new NewMessageDelegate (cceh.NewMessage);
                    pdwCookie = cceh.GetCookie();
                    // Count of handlers after adding this one, used only for the log line.
                    int count = NewMessage.GetInvocationList().GetLength(0);
                    _log.LogInfo(  "EibnetConnector::Advise() --> Cookie=" + cceh.GetCookie() + " AdvisedCount=" + count);
			
                }
            }
            catch(Exception exc)
            {
                _log.LogError(exc);
                ThrowHResult(E_INVALIDARG);
            }
            
        }

        /// <summary>
        /// Detaches every handler, releasing each helper's COM references first. Iterating over a
        /// copy of the invocation list lets handlers be removed inside the loop. An exception, such
        /// as a handler whose Target is not a CustomMessageEventHelper, is logged and ends the
        /// loop, leaving the remaining handlers attached.
        /// </summary>
        public void UnadviseAll()
        {
            try
            {
                lock(this)
                {
                    _log.LogInfo("EibnetConnector::UnadviseAll()");

                    if(NewMessage != null)
                    {
                        Delegate []inv_list = this.NewMessage.GetInvocationList();
                        foreach(Delegate d in inv_list)
                        {
                            _log.LogInfo("EibnetConnector::UnadviseAll() --> unadvise client (Cookie=" +
                                ((CustomMessageEventHelper)d.Target).GetCookie() + ")");
                            ((CustomMessageEventHelper)d.Target).Clear();
                            NewMessage -= (NewMessageDelegate)d;
                        }
                    }
                }
            }
            catch(Exception exc)
            {
                _log.LogError(exc);
            }
        }

        /// <summary>
        /// Removes the first handler whose helper has the given cookie and releases its COM
        /// references; an unknown cookie does nothing. Cookies come from a counter shared by all
        /// helpers, so each cookie belongs to one helper. Errors are logged, not thrown.
        /// </summary>
        public void Unadvise(int dwCookie)
        {
            try
            {
                lock(this)
                {
                    if(NewMessage != null)
                    {
                        Delegate []inv_list = this.NewMessage.GetInvocationList();
                        foreach(Delegate d in inv_list)
                        {
                            CustomMessageEventHelper cceh = (CustomMessageEventHelper)d.Target;
                            if(dwCookie == cceh.GetCookie())
                            {
                                // Handler count before removal, decremented only for the log line.
                                int nAdvised = NewMessage.GetInvocationList().GetLength(0);
                                NewMessage -= (NewMessageDelegate)d;
                                nAdvised--;

                                _log.LogInfo("EibnetConnector::Unadvise() Cookie=" + cceh.GetCookie() +
                                    " AdvisedCount=" + nAdvised);

                                cceh.Clear();
                                break;
                            }
                        }
                    }
                }
            }
            catch(Exception exc)
            {
                _log.LogError(exc);
            }
        }

        /// <summary>
        /// Names ICustomcEmiMessageEvent as the outgoing interface: the same IID that
        /// FindConnectionPoint accepts and that Advise casts sinks to.
        /// </summary>
        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(ICustomcEmiMessageEvent).GUID;
        }

        /// <summary>
        /// Not supported; throws after clearing the out parameter.
        /// </summary>
        public void EnumConnections(out IEnumConnections ppEnum)
        {
            ppEnum = null;
            throw new NotSupportedException("EibnetEdi does not support CP->EnumConnections");
        }

        /// <summary>
        /// Hands back this object as its own container, the counterpart of FindConnectionPoint
        /// returning this object as the connection point.
        /// </summary>
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = (IConnectionPointContainer)Marshal.GetObjectForIUnknown(
                Marshal.GetComInterfaceForObject(this, typeof(IConnectionPointContainer)));
        }

        #endregion


        /// <summary>
        /// Intermediate class needed to reflect marshaled COM objects in connection points
        /// </summary>
        private class CustomMessageEventHelper : ICustomcEmiMessageEvent
        {
            private ICustomcEmiMessageEvent _iExternal; // this is the shadow copy of the actual external object
            // We need this in case unadvise is called twice and second call tries marshal from an already released interface.
            private IntPtr _ptrComObj; 
            /// <summary>
            /// A static counter shared by all helpers and incremented atomically, so helpers get
            /// cookies 1, 2, 3 and so on in creation order.
            /// </summary>
            private int _cookie = Interlocked.Increment(ref _lastCookie);
            private static int _lastCookie;
            private StaticLog _log = new StaticLog();
            /// <summary>
            /// Keeps the sink together with an interface pointer from GetComInterfaceForObject;
            /// that pointer holds an extra COM reference, which Clear releases.
            /// </summary>
            public CustomMessageEventHelper(ICustomcEmiMessageEvent iExt)
            {
                _iExternal = iExt;
                _ptrComObj = Marshal.GetComInterfaceForObject(iExt, typeof(ICustomcEmiMessageEvent));
            }
            /// <summary>
            /// Forwards one message to the sink. The reference is read under the lock but called
            /// outside it, so Clear does not wait for a slow sink, and after Clear the null check
            /// skips delivery. Exceptions from the sink are logged, so the sink thread keeps
            /// running.
            /// </summary>
            public void NewMessage(FalconMessage2 newVal)
            {
                // capture COM exceptions and ignore them, because there is no feasible way to tell the server
                try
                {
                    ICustomcEmiMessageEvent iExt = null;
                    lock(this)
                    {
                        iExt = _iExternal;
                    }
                    if(iExt != null)
                        iExt.NewMessage(newVal);
                }
                catch(Exception exc)
                {
                    _log.LogError(exc);
                }
            }
            /// <summary>
            /// Releases both references and sets them to null under the lock; from then on
            /// NewMessage skips this helper.
            /// </summary>
            public void Clear()
            {
                lock(this)
                {
                    Marshal.Release(_ptrComObj);
                    _ptrComObj = IntPtr.Zero;
                    Marshal.ReleaseComObject(_iExternal);
                    _iExternal = null;
                }
            }
            public int GetCookie()
            {
                // A number drawn at Advise; a COM interface pointer does not fit the int cookie in
                // a 64-bit process.
                return _cookie;
            }
        }
        #endregion

        #region Helper functions

        /// <summary>
        /// Marshal.ThrowExceptionForHR raises the exception that matches a failure HRESULT;
        /// E_INVALIDARG, for instance, surfaces as ArgumentException. The uint-to-int cast keeps
        /// the bit pattern, so 0x80070057 becomes -2147024809.
        /// </summary>
        public static void ThrowHResult(uint hr)
        {
            Marshal.ThrowExceptionForHR((int)hr);
        }
		
        #endregion

        #region DiagQueue

        /// <summary>
        /// Appends a diagnostic entry holding the message time, a VARIANT_BOOL received flag (-1
        /// for true, 0 for false) and a cloned data buffer, so later changes to the message do not
        /// alter the history. The list acts as a bounded FIFO: when Count equals Capacity the
        /// oldest entry is removed first, so with capacity 50 the 51st message drops the first.
        /// </summary>
        private void AddToDiagQueue(FalconMessage2 msg, bool bReceived)
        {
            EdiDiagnosticcEmiTelegram dim;

            dim = new EdiDiagnosticcEmiTelegram();
            dim.ft = msg.rTime;
            if(bReceived == true)
                dim.vbReceived = unchecked((short)0xFFFF);
            else
                dim.vbReceived = unchecked((short)0);

            dim.msg.wLength = msg.rMessage.wLength;
            dim.msg.cData = (byte[])msg.rMessage.cData.Clone();
            lock(lstDiagTelegrams)
            {
                if(this.lstDiagTelegrams.Count ==
                    this.lstDiagTelegrams.Capacity)
                    this.lstDiagTelegrams.RemoveAt(0);

                this.lstDiagTelegrams.Add(dim);
            }
        }

        /// <summary>
        /// Capacity of the diagnostic list, which AddToDiagQueue uses as its bound. ArrayList
        /// rejects a value below the current Count, and raising the value keeps existing entries.
        /// </summary>
        public int BufferSize
        {
            set { this.lstDiagTelegrams.Capacity = value; }
            get { return lstDiagTelegrams.Capacity; }
        }

        /// <summary>
        /// Null until the first Open or OpenRaw; the value is kept after Close.
        /// </summary>
        public object OpenParameters
        {
            get { return this._sOpenParameters; }
        }


        /// <summary>
        /// Copies up to lMaxMessages of the newest diagnostic entries into a CoTaskMem block,
        /// oldest first, and writes the block's address to ppMsgs; the block is not freed here.
        /// Entries stay in the queue. Example: with 5 entries and lMaxMessages of 3, n is 3 and
        /// entries 2, 3 and 4 land in slots 0, 1 and 2.
        /// </summary>
        public void GetMessages(int lMaxMessages, out int plMessages, IntPtr ppMsgs)
        {
            plMessages = 0;
            try
            {
                lock(lstDiagTelegrams)
                {
                    int n = lMaxMessages;
                    if(n > this.lstDiagTelegrams.Count)
                        n = this.lstDiagTelegrams.Count;

                    int structSize = System.Runtime.InteropServices.Marshal.SizeOf(new EdiDiagnosticcEmiTelegram());
                    IntPtr resptr = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(structSize * n);

                    System.Runtime.InteropServices.Marshal.WriteIntPtr(ppMsgs, resptr);

                    plMessages = n;

                    //copy to array
                    for(
                        int r = lstDiagTelegrams.Count - 1,                        
                        i = n - 1; i >= 0; r--,i--)
                    {
                        // r walks back from the newest entry while i fills the block from its end,
                        // so the copied run keeps queue order.
                        System.Runtime.InteropServices.Marshal.StructureToPtr(
                            (EdiDiagnosticcEmiTelegram)lstDiagTelegrams[r],
                            new IntPtr(resptr.ToInt64() + (i * structSize)),
                            false);
                    }
                }
            }
            catch(Exception excpt)
            {
                _log.LogError(excpt);
            }
        }

        /// <summary>
        /// Empties the history but leaves Capacity unchanged, so the bound stays as it was.
        /// </summary>
        public void ClearMessages()
        {
            lstDiagTelegrams.Clear();
        }

        #endregion

        /// <summary>
        /// Counts Open and OpenRaw calls only; OpenDriver calls are tracked separately.
        /// </summary>
        public int UsageCount
        {
            get { return this._nOpenedCount; }
        }

        #region IEdiConfig
        /// <summary>
        /// Settings in this region have no effect: getters return fixed zero or false values, and
        /// setters discard what they receive.
        /// </summary>
        public int ValidMessageReceiveTimeout
        {
            get
            {
                return 0;
            }
            set
            {

            }
        }

        public int ReadIrpTimeout
        {
            get
            {
                return 0;
            }
            set
            {

            }
        }

        public bool RestoreLocalBCU
        {
            get
            {
                return false;
            }
            set
            {
                
            }
        }

        public EIBA.Interop.Falcon.OperatingSystem OperatingSystem
        {
            get { return 0; }
        }

        public bool AlwaysNegativeConfirm
        {
            get
            {
                return false;
            }
            set
            {

            }
        }

        public int WriteIrpTimeout
        {
            get
            {
                return 0;
            }
            set
            {

            }
        }
        public bool SendDummyMessages
        {
            get
            {
                return false;
            }
            set
            {

            }
        }
        #endregion

        public string GatewayInfo
        {
            get {
                return null;
            }
        }

        #region IEdiCustom2

        /// <summary>
        /// As with IEdiConfig, these custom settings are fixed at zero or empty, and their setters
        /// ignore the values they are given.
        /// </summary>
        public int TelegramTimeout
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public EIBA.Interop.Falcon.ProtectParam ProtectPcSetGetValue
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public void TestMethod()
        {
            
        }

        public LifeTimeCheck LifeTimeCheck
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public CloseParam ResetBcuDuringClose
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public ControlParam FlowControl
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public int BcuAnswerTimeout
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        #endregion



        #region Log Events

        /// <summary>
        /// Pass-through handlers that hand messages to _log at info and error level.
        /// </summary>
        private void Log_OnInfoLog(string sInfoLog)
        {
            _log.LogInfo(sInfoLog);
        }

        private void Log_OnErrorLog(string sErrorLog)
        {
            _log.LogError(sErrorLog);

        }

        #endregion

        /// <summary>
        /// Fixed value, reported regardless of connection state.
        /// </summary>
        public short MaxAPDULengthSupported
        {
            get
            {
                return 55;
            }
        }
        
		#region IEdicEmi Members
		/// <summary>
		/// Handles a cEMI frame from a client under the instance lock. Property read and write
		/// requests are echoed to the sinks unless the driver is in raw mode, and two patterns are
		/// answered locally. L_Data_Req frames are sent as routing indications and confirmed with a
		/// locally built L_Data_Con. Any other service returns TargetBusy, and a parse or send
		/// failure is logged and rethrown as E_INVALIDARG.
		/// </summary>
		DeviceWriteError IEdicEmi.Write(FalconMessage2 msgFalcon)
		{
			// cMessageLength must equal the marshaled FalconMessage2 size, the value
			// CreateFalconMessage2FromcEmiTelegram writes; anything else is rejected before the
			// lock is taken.
			if(msgFalcon.cMessageLength != Convert.ToUInt16(Marshal.SizeOf(new FalconMessage2())) )
				throw new ArgumentException("FalconMessage not of type FalconMessage2 in cEmiEdi->Write()");

			lock(this)
			{
				try
				{
                    cEmiTelegram tel = new cEmiTelegram();
                    tel.InitializeFromcEmiFrame(msgFalcon.rMessage.wLength, msgFalcon.rMessage.cData);

                    // protocol services are all in M_PropWrite_Req
                    if(tel.Service == cEmiTelegram.cEmiService.M_PropWrite_Req ||
                        tel.Service == cEmiTelegram.cEmiService.M_PropRead_Req
                        )
                    {
                        // send to client
                        if(_bRawMode == false)
                            this.SendMessageToClient(msgFalcon, false);

                        // A request whose first three service-information bytes are 0x02, 0x00 and
                        // 0x4E gets a local M_PropRead_Con with two added bytes, 0x09 and 0x1A,
                        // sent as received. Because its second byte is 0x00, such a frame then
                        // fails the next check and is also logged as ignored.
                        if(tel[tel.ServiceInformationStart] == 0x02 
                            && tel[tel.ServiceInformationStart + 1] == 0x00
                            && tel[tel.ServiceInformationStart + 2] == 0x4E    
                            )
                        {
                            // yes, now we change it.. and send a new one to the client
                            tel.Resize(tel.Length + 2); // make room for 2 service info byte
                            tel.Service = cEmiTelegram.cEmiService.M_PropRead_Con;
                            tel[tel.ServiceInformationStart + 3] = 0x09;
                            tel[tel.ServiceInformationStart + 4] = 0x1A;

                            this.SendMessageToClient(CreateFalconMessage2FromcEmiTelegram(tel), true);
                        }
                        if(tel[tel.ServiceInformationStart] == 0x02			// interface object Type
                            && tel[tel.ServiceInformationStart + 1] == 0x01	// PID_SERVICE_CONTROL
                            && tel[tel.ServiceInformationStart + 2] == 0x17		// Start byte lin. Transf. of EMI2
                            )
                        {
                            CIpv4Hpai hpai;

                            bool Nat = false;
                            int testMode = 0;
                            hpai = CommonEibnetConnector.CheckOpenParams(_sOpenParameters, ref Nat, ref testMode);

                            // trick: this is is a work around and no solution.. because we should actually
                            // close the connection an establish it again according to the spec..
                            // however there is no way of doing this at the moment without changing the EDI interface
                            try
                            {
                                // The two data bytes form the address, high byte first: 0x11 and
                                // 0x05 give 0x1105. The value is also saved to the registry, but
                                // only if the Falcon key already exists.
                                if(tel.Service == cEmiTelegram.cEmiService.M_PropWrite_Req) // writing PID
                                {
                                    _lLocalIndividualAddress = (tel[tel.ServiceInformationStart + 3] << 8) + (tel[tel.ServiceInformationStart + 4]);
                                    RegistryKey rk = Registry.CurrentUser.OpenSubKey ( @"SOFTWARE\EIBA s.c.\Falcon", true );
                                    if (rk != null)
                                        rk.SetValue ( IARegValueName, _lLocalIndividualAddress, RegistryValueKind.DWord );
                                }
                                else
                                {   // reading PID
                                    // For a read, two bytes are appended and filled with the
                                    // current address (0xFF01 gives 0xFF then 0x01), and the frame
                                    // goes back to the client as an M_PropRead_Con.
                                    tel.Resize(tel.Length + 2); // make room for 2 service info byte
                                    tel.Service = cEmiTelegram.cEmiService.M_PropRead_Con;
                                    tel[tel.ServiceInformationStart + 3] = (byte)(_lLocalIndividualAddress >> 8);
                                    tel[tel.ServiceInformationStart + 4] = (byte)(_lLocalIndividualAddress);
                                    this.SendMessageToClient(CreateFalconMessage2FromcEmiTelegram(tel), true);
                                }
                            }
                            catch(Exception excpt)
                            {
                                _log.LogError(excpt);
                            }
                        }
                        else
                        {
                            _log.LogInfo("telegram ignored");
                        }
                    }
                    else if(tel.Service == cEmiTelegram.cEmiService.L_Data_Req)
                    {
                        // save
                        _cemiTelSent = (cEmiTelegram)tel.Clone();

                        // In non-raw mode the original request is echoed to the sinks as sent,
                        // before it is modified.
                        if(_bRawMode == false)
                            this.SendMessageToClient(msgFalcon, false);

                        // overwrite remote IA with local one (just in case)
                        tel.SA = (ushort)_lLocalIndividualAddress;

                        // reset repeater flag in control field as is set with EMI services other than routing data request
                        cEmiTelegram.CControlField1 cf1 = tel.Ctrl1;
                        cf1.RepeatFlag = false;
                        tel.Ctrl1 = cf1;

                        // trying to send a routing indication
                        tel.Service = cEmiTelegram.cEmiService.LDataInd;

                        // The frame goes out as an indication through the throttled writer. The
                        // confirmation below is built only after the write returns, so a failing
                        // write produces no L_Data_Con and ends in E_INVALIDARG.
                        this.WriteToCytezaIpStack(tel);

                        // send an confirmatison to client
                        tel.Service = cEmiTelegram.cEmiService.L_Data_Con;
                        // The confirmation carries the rewritten source address and the cleared
                        // repeat flag, and it is flagged as received for the diagnostic queue.
                        this.SendMessageToClient(CreateFalconMessage2FromcEmiTelegram(tel), true);
                    }
                    else
                    {
                        // not supported
                        return DeviceWriteError.TargetBusy;
                    }
				
                    return DeviceWriteError.dwcWriteSuccessful;
                }
                catch(Exception exc)
                {
                    _log.LogError(exc);
                    ThrowHResult(E_INVALIDARG); // according to EDI spec data telegram is wrong!
                }
                return DeviceWriteError.dwcWriteEmiError;
            }
			
		}
        #endregion

        /// <summary>
        /// Keeps writes at least 20 ms apart by sleeping for the remainder. Example: a previous
        /// write at tick 1000 and a current tick of 1008 give a difference of 8, so the method
        /// sleeps 12 ms. _lastTickCount takes the tick read before sleeping. IEdicEmi.Write calls
        /// this while holding the instance lock, which serialises the timing check.
        /// </summary>
        private void WriteToCytezaIpStack(cEmiTelegram tel)
        {
            uint newtick = GetTickCount();
            if (newtick - _lastTickCount < _delayInMsBetweenSend)
            {
                Thread.Sleep((int)(_delayInMsBetweenSend - (newtick - _lastTickCount)));
            }
            _lastTickCount = newtick;

            // With no open connection _routingCon is null and this call throws; IEdicEmi.Write
            // reports that as E_INVALIDARG.
            _routingCon.Write(tel);
        }
    }
}
