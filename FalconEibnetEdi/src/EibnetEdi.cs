using System;
using System.Diagnostics;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using EIBA.Interop.Falcon;
using IEdiConnector = EIBA.Interop.Falcon.IEdiConnector;

namespace FalconEibnetEdi
{
	/*
	 * *******************************************************************************
	 * *** EibnetEdi
	 * ***   EDI to EIBnet
	 * ***   This class wraps another EDI and always returns this one
	 * *******************************************************************************/
	[Guid("13BEC8E3-969D-4604-83F4-5EBF418E54F6")]
	public class EibnetEdi :
		IEdi,  
		IEdiCustom2,
		IEdiCustom,  
		IEdiInfo, 
		IConnectionPointContainer, 
		IConnectionPoint,
		IEdicEmiDiagnostic,  
		IEdiConnector, 
		IEdiConfig,
		IEdicEmi	
	{  

		/*
		 * *********
		 * singleton collection for already open connections not yet closed
		 * **********/
		static SortedList lstOpenConnectors= new SortedList(); 

		/*
		 * *********
		 * ref counter for currently open Edis (includes not closed ones)
		 * **********/
		static uint refs = 0;

		/*
		 * *********
		 * Hardware interface
		 * **********/
		IEdiCustom2 Connector;
		
		/*
		 * *********
		 * Debug Log
		 * **********/
		StaticLog _log = new StaticLog();
		
/**************************************************************/
	/*
	 * *********
	 * constructor
	 * **********/
		public EibnetEdi()
		{
			// Counts instances, not open connections; it is only read again in the finalizer to
			// check that every shared connector has been released.
			refs++;
		}

		/*
		 * *********
		 * destructor. 
		 * **********/
  		~EibnetEdi()
 		{
			// Runs on the finalizer thread without a lock, so the count can be off if instances
			// are created and collected at the same time.
			refs--;
			if( refs == 0 )
			{
				Trace.WriteLine("All Eibnet Refs removed");
				// By the time the last instance is collected, every Open, OpenDriver, GetConnector
				// and CheckCommunication must have been balanced by a release, or stale entries
				// remain here.
				Debug.Assert( lstOpenConnectors.Count == 0, "List of all connectors contains elements (Count="+lstOpenConnectors.Count+")" );
			}
			Connector = null;
			_log = null;
 		}

	/**************************************************************/
		
		/*
		 * *********
		 * just forward interface calls to the wrapped EDI
		 * **********/
		public EIBA.Interop.Falcon.ConnectionState State { get { return Connector.State; } }
		
		/*
		 * *********
		 * just forward interface calls to the wrapped EDI
		 * **********/
		public DeviceWriteError Write(FalconMessage rMessage) { return Connector.Write(rMessage); }
		
		/*
		 * *********
		 * just forward interface calls to the wrapped EDI
		 * **********/
		public DeviceWriteError VariantWrite(object var) { return Connector.VariantWrite(var); }
		
		/*
		 * *********
		 * Open
		 *   Trys to Open a wrapped EDI. 
		 *   At first tries to check if there is already a equal opened Edi in list of available EDIs
		 *   Gets an existing Edi from memberList, or adds new Edi to list
		 *   
		 * Parameters:
		 *   Layer eLayer
		 *   Parameter for CYTEZA-bus Layer (Falcon can support two Layers for one device. 
		 *      One is raw data the other EMI frame. Maybe good for debugging using the original 
		 *      Falcoh Trace application. 
		 *      Values TL_DataLink - Emi Frame, 
		 *      Values TL_Network - Raw Data
		 *      
		 *   object Parameters
		 *   ConnectString. 
		 *      E.g for EIBnet/IP 
		 *       "IpAddr='192.168.1.1' Port='3671' NIC='Slan001' NAT='On'
		 * Return
		 *   DeviceOpenError. 
		 * **********/
		public DeviceOpenError Open(Layer eLayer, object Parameters)
		{
			try
			{					
				// Every successful lookup adds one reference to the shared connector, so a later
				// Close or ReleaseConnector must balance it.
				Connector = GetConnectorForParameters((string)Parameters);				
				// Open on a connector already used by another caller is still forwarded; the
				// wrapped connector has to handle repeated opens itself.
				return Connector.Open(eLayer, Parameters);
			}
			catch(Exception ex) // release reference if open failed
			{
				// If the lookup itself threw, Connector still holds the value from any earlier
				// call, and that older reference is what gets released here.
				lock(this)
				{
					// Connector is cleared only when the last reference went away; otherwise it
					// keeps pointing to the connector still shared by others.
					if(Connector!=null)					
						if(ReleaseConnectorFromList(Connector))
							Connector = null;
					
					_log.LogError(ex);					
				}
				// The original exception is rethrown so the caller still sees the open failure
				// after the reference count is restored.
				throw;
			}
		}

		/*
		 * *********
		 * OpenRaw
		 *   Trys to Raw-Open a wrapped EDI. 
		 *   At first tries to check if there is already a equal opened Edi in list of available EDIs
		 *   Gets an existing Edi from memberList, or adds new Edi to list
		 *   
		 * Parameters:
		 *   Layer eLayer
		 *   Parameter for CYTEZA-bus Layer (Falcon can support two Layers for one device. 
		 *      One is raw data the other EMI frame. Maybe good for debugging using the original 
		 *      Falcoh Trace application. 
		 *      Values TL_DataLink - Emi Frame, 
		 *      Values TL_Network - Raw Data
		 *      
		 *   object Parameters
		 *   ConnectString. 
		 *      E.g for EIBnet/IP 
		 *       "IpAddr='192.168.1.1' Port='3671' NIC='Slan001' NAT='On'
		 * Return
		 *   DeviceOpenError. 
		 * **********/
		public DeviceOpenError OpenRaw(Layer eLayer, object Parameters)
		{
			try
			{
				// Same reference counting as Open: one reference per successful lookup.
				Connector = GetConnectorForParameters((string)Parameters);				
				return Connector.OpenRaw(eLayer, Parameters);
			}
			catch(Exception ex) // release reference if open failed
			{
				lock(this)
				{
					if(Connector!=null)
						if(ReleaseConnectorFromList(Connector))
							Connector = null;
					_log.LogError(ex);
				}
				throw;
			}
		}

	/******************************************/

		/*
		 * *********
		 * Close
		 *   Closes the wrapped EDI and releases its reference 
		 *   from the list of open connectors.
		 * **********/
		public void Close()
		{
			try
			{
				// Throws NullReferenceException if no open or lookup was done first; the finally
				// still runs and finds nothing to release.
				Connector.Close();
			}
			finally
			{
				// Runs even when Close throws, so a failing close still gives up this caller's
				// reference. The return value is ignored, so Connector keeps pointing to a
				// connector that may already be gone from the list.
				ReleaseConnectorFromList(Connector);
			}
		}

		/*
		 * *********
		 * OpenDriver
		 * ugly hack for being compatible to Cyteza.Falcon.Sdk, which expects an open driver befor performing some of the calls, 
		 * after this call error does not have to be read from errorcode, but error is propagated to main-client via exception
		 **********/
		public void OpenDriver(object Parameters, ref DeviceOpenError eError)
		{
			try
			{
				// Takes a reference like Open; after it, errors reach the caller as exceptions as
				// well as through eError.
				Connector = GetConnectorForParameters((string)Parameters);	
				Connector.OpenDriver(Parameters, ref eError);
			}
			catch(Exception ex) // release reference if failed
			{
				lock(this)
				{
					if(Connector!=null)
						if( ReleaseConnectorFromList(Connector) )
							Connector = null;
					_log.LogError(ex);
				}
				throw;
			}
		}

		/*
		 * *********
		 * CloseDriver
		 * ugly hack for being compatible to Cyteza.Falcon.Sdk, which expects an open driver befor performing some of the calls
		 **********/
		public void CloseDriver()
		{
			_log.LogInfo("EibnetEdi::CloseDriver");
			try
			{				
				Connector.CloseDriver();				
			}
			finally
			{
				// Releases the reference taken in OpenDriver even if CloseDriver throws.
				ReleaseConnectorFromList(Connector);
			}
		}

	/******************************************/

		/*
		 * *********
		 * GetConnectorForParameters
		 * searches among all Connectors with ref counter. 
		 * Connectors with the same IP-address and Port will be reused. 
		 * Parses the parameters for connect string.
		 * Parameters:
		 * string Parameters
		 *   Parameterstring. Is the connectstring e.g for EIBnet. 
		 *      "IpAddr='192.168.1.1' Port='3671' NIC='Slan001' NAT='On'
		 * Returns:
		 *   IEdiCustom2 of requested connector.
		 * **********/
		private static IEdiCustom2 GetConnectorForParameters(string Parameters)
		{						
			bool natMode = false;
			int testMode = 0;
			Cyteza.EibnetIp.Types.CIpv4Hpai gatewayAddress = CommonEibnetConnector.CheckOpenParams(Parameters, ref natMode, ref testMode);			
			IEdiCustom2 rEdiCustom=null;
			RefCountedConnector refConn=null;
			// The lookup and the count change happen under one lock so two callers for the same
			// gateway cannot both create a connector.
			lock (lstOpenConnectors )
			{
				// SortedList compares keys, so lookup by key only works if the address-and-port
				// key type is comparable; a missing key gives null.
				refConn = (RefCountedConnector)lstOpenConnectors[gatewayAddress];
				if(refConn == null)
				{
					// A new connector starts with RefCount 1, which stands for this caller.
					rEdiCustom = new EibnetTunnelingConnector();					
					lstOpenConnectors.Add(gatewayAddress, new RefCountedConnector( rEdiCustom) );
				}
				else
				{
					rEdiCustom = refConn.Connector;
					// Each reuse adds one; every such increment needs a matching
					// ReleaseConnectorFromList.
					refConn.RefCount++;
				}
			}			
			return rEdiCustom;
		}

	/******************************************/

		/*
		 * *********
		 * ReleaseConnectorFromList
		 * Manages a counter, each connection to a specific IP-adress and 
		 * port will increment the RefCount. If it is 0, the device will
		 * be really closed. 
		 * Parameters:
		 * IEdiCustom con
		 *   connector to be checked
		 * 
		 * Returns:
		 *   true, if connector was released, like connector->RefCount was 0
		 *   (like final close)
		 *   false, if there are still other instances using this EdiConnector 
		 *   object. Connection or whatever. Edi is kept open, but ref counter 
		 *   decremented.
		 * **********/
		private static bool ReleaseConnectorFromList(IEdiCustom con)
		{
			bool doRelease = false;
			
			lock (lstOpenConnectors )
			{
				// The search is by connector rather than by key, because callers hold only the
				// connector. An unknown or null connector changes nothing and returns false.
				for( int i = 0 ; i < lstOpenConnectors.Count ; i++ )
				{
					RefCountedConnector refConn = (RefCountedConnector)lstOpenConnectors.GetByIndex(i);
					// Throws if a null connector is passed, because Equals is called on the stored
					// entry with con as the argument.
					if( refConn.Connector.Equals( con ) )
					{						
						refConn.RefCount--;
						// RemoveAt followed by break keeps the index valid; the loop does not
						// continue after removing an entry.
						if( refConn.RefCount == 0 )
						{
							lstOpenConnectors.RemoveAt(i);
							doRelease = true;							
						}
						break;
					}
				}
			}
			return doRelease;
		}

	/******************************************/

		/* container class holding a connector and its reference count */
		private class RefCountedConnector{
			public IEdiCustom2 Connector;
			public int RefCount = 0;
			public RefCountedConnector(IEdiCustom2 con){
				Connector = con;
				// Starts at 1 because the creating caller already holds a reference.
				RefCount = 1;
			}
		}

		/*
		 * *********
		 * ReleaseConnector
		 * Falcon supports this method, an older debug gui calls this to
		 * close a specific connection within a reference list. 
		 **********/
		public void ReleaseConnector()
		{
			_log.LogInfo("EibnetEdi::ReleaseConnector()");
			
			// Gives up this caller's reference without closing the connector, so a later Close on
			// this instance will decrement the count again.
			ReleaseConnectorFromList(Connector);
		}	
				
		/*
		 * *********
		 * ConfigInterface
		 **********/
		public object ConfigInterface	{ get{ 
				return null;
			} 
		}

		/*
		 * *********
		 * CheckCommunication
		 *   Checks the communication using a connector for the given parameters. 
		 *   
		 * Parameters:
		 *   object Parameters
		 *   Must be a String with IP-address of bus-interface
		 * Return
		 *   bitmask as in table below:
		 *   Value    | Meaning
		 *   0                    The specified host can be reached on the network.
		 *   1                    The specified port on the specified host can be reached on the network.
		 *   2                    An example of the communication protocol is available. 
		 *   8                    The specified host cannot be reached on the network.
		 *   16                   The specified port on the specified host cannot be reached on the network.
		 *   32                   The IpName parameter is null or an empty string which does not permit net communication.
		 *   64                   No example of the communication protocol is available.
		 *   128                  A connection is not possible because the length of the physical address has to be greater than 0 but is less than 0.
		 *   131072               The port address that has compiled the parameter string does not correspond to a specified port address. EIBnet/IP uses the port address 3671.
		 *   262144               Protocol is correct, but the unit does not communicate in agreement with the protocol.
		 * **********/
		public CommunicationFlags CheckCommunication(object Parameters)
		{
			IEdiCustom con = null;
            var flags = CommunicationFlags.dwcCommunicationFailure;

            _log.LogInfo("EibnetEdi::CheckCommunication");

			try{
				// SortedList locks are re-entrant on the same thread, so the nested lock in
				// GetConnectorForParameters does not deadlock. This does keep every other lookup
				// waiting while the network check runs.
				lock(lstOpenConnectors)
				{
				_log.LogInfo("EibnetEdi::CheckCommunication get connection for parameters = "+(string)Parameters );
				{					
					// CheckCommunication takes a temporary reference of its own, independent of
					// this instance's Connector field. That way it can probe a gateway that is
					// already in use without closing it.
					con = GetConnectorForParameters( (string)Parameters );
					_log.LogInfo("EibnetEdi::CheckCommunication: got connector, checking communication");
					flags = con.CheckCommunication(Parameters);
					_log.LogInfo("EibnetEdi::CheckCommunication: flags = "+flags);
				}
				}
			}
			finally
			{
				if( con != null )
				{
					_log.LogInfo("EibnetEdi::CheckCommunication: release connector");
					// Drops only the temporary reference. If nobody else held the connector, it is
					// removed from the list without being closed.
					ReleaseConnectorFromList(con);
				}
				else _log.LogInfo("EibnetEdi::CheckCommunication: no connector!");
			}
			_log.LogInfo("EibnetEdi::CheckCommunication: flags = "+flags);
			return flags;
		}

	/******************************************/

		/*
		 * *********
		 * Layer
		 **********/
		public Layer Layer
		{
			get { return Connector.Layer; }
		}

		/*
		 * *********
		 * RequestAsyncLifeTimeInfo
		 *   just forward interface calls to the wrapped EDI
		 * **********/
		public void RequestAsyncLifeTimeInfo()
		{
			Connector.RequestAsyncLifeTimeInfo();
		}

		/*
		 * *********
		 * GetConnector
		 * call this before call to open
		 **********/
		public IEdiConnector GetConnector(object Parameters)
		{
			// Takes a reference that only Close, CloseDriver or ReleaseConnector gives back.
			Connector = GetConnectorForParameters((string) Parameters);
			return (IEdiConnector)Connector;
		}
	
		/*
		 * *********
		 * LocalIndividualAddress
		 **********/
		public int LocalIndividualAddress	{ get{ return Connector.LocalIndividualAddress; }}

		/*
		 * *********
		 * UsageType
		 *   Value, when the BCU detail information is requested via the user interface (BCU data, BCU finding).
		 * **********/
		public EdiUsageType UsageType {get {
				return EdiUsageType.dwcFreeEdiUsage;
			}}

		/*
		 * *********
		 * Description
		 **********/
		// this is the one showing up in some ETS comboboxes
		public string Description	{get {
				return "KNXnet/IP";
			}}

		/*
		 * *********
		 * Type
		 **********/
		public EdiType Type {get {
				return EdiType.dwcSoftwareEdi;
			}}

		/*
		 * *********
		 * ConfigPageClsid
		 * Old specification. ETS2 asks for this GUID to set up a propertie page. 
		 * Specific settings are handled by ConfigInterface
		 **********/
		public string ConfigPageClsid	{ get{ 
				return "";
			}}

		/*
		 * *********
		 * ConfigObjectClsid
		 **********/
		public string ConfigObjectClsid	{ get{
				return "";
			}}

		/*
		 * *********
		 * EnumConnectionPoints
		 **********/
		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			((IConnectionPointContainer) Connector).EnumConnectionPoints(out ppEnum);
		}

		/*
		 * *********
		 * FindConnectionPoint
		 **********/
		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			((IConnectionPointContainer) Connector).FindConnectionPoint(ref riid, out ppCP);
		}

		/*
		 * *********
		 * Advise
		 **********/
		public void Advise(object pUnkSink, out int pdwCookie)
		{
			((IConnectionPoint) Connector).Advise( pUnkSink, out pdwCookie);
		}

		/*
		 * *********
		 * Unadvise
		 **********/
		public void Unadvise(int dwCookie)
		{
			((IConnectionPoint) Connector).Unadvise(dwCookie);
		}

		/*
		 * *********
		 * GetConnectionInterface
		 **********/
		public void GetConnectionInterface(out Guid pIID)
		{
			((IConnectionPoint) Connector).GetConnectionInterface(out pIID);
		}

		/*
		 * *********
		 * EnumConnections
		 **********/
		public void EnumConnections(out IEnumConnections ppEnum)
		{
			((IConnectionPoint) Connector).EnumConnections(out ppEnum);
		}

		/*
		 * *********
		 * GetConnectionPointContainer
		 **********/
		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
		{
			((IConnectionPoint) Connector).GetConnectionPointContainer(out ppCPC);
		}

		/*
		 * *********
		 * BufferSize
		 **********/
		public int BufferSize
		{
			get { return ((IEdiDiagnostic)Connector).BufferSize; }
			set { ((IEdiDiagnostic)Connector).BufferSize = value; }
		}

		/*
		 * *********
		 * OpenParameters
		 **********/
		public object OpenParameters
		{
			get { return ((IEdiDiagnostic)Connector).OpenParameters; }
		}

		/*
		 * *********
		 * GetMessages
		 **********/
		public void GetMessages(int lMaxMessages, out int plMessages, IntPtr ppMsgs)
		{
			((IEdiDiagnostic)Connector).GetMessages(lMaxMessages, out plMessages, ppMsgs);
		}

		/*
		 * *********
		 * ClearMessages
		 **********/
		public void ClearMessages()
		{
			((IEdiDiagnostic)Connector).ClearMessages();
		}

		/*
		 * *********
		 * UsageCount
		 **********/
		public int UsageCount
		{
			get { return ((IEdiConnector) Connector).UsageCount; }
		}

		/*
		 * *********
		 * ValidMessageReceiveTimeout
		 **********/
		public int ValidMessageReceiveTimeout
		{
			// The timeout and tuning properties below are fixed values: setters discard input and
			// getters return constants.
			get { return 0; }
			set { ;	}
		}

		/*
		 * *********
		 * ReadIrpTimeout
		 **********/
		public int ReadIrpTimeout
		{
			get { return 0;	}
			set { ;	}
		}

		/*
		 * *********
		 * RestoreLocalBCU
		 **********/
		public bool RestoreLocalBCU
		{
			get { return false; }
			set { ;	}
		}

		/*
		 * *********
		 * OperatingSystem
		 **********/
		public EIBA.Interop.Falcon.OperatingSystem OperatingSystem
		{
			get { return EIBA.Interop.Falcon.OperatingSystem.dwcOS_None; }
		} 

		/*
		 * *********
		 * AlwaysNegativeConfirm
		 **********/
		public bool AlwaysNegativeConfirm
		{
			get { return false; }
			set { ; }
		}

		/*
		 * *********
		 * WriteIrpTimeout
		 **********/
		public int WriteIrpTimeout
		{
			get { return 0; }
			set { ; }
		}

		/*
		 * *********
		 * SendDummyMessages
		 **********/
		public bool SendDummyMessages
		{
			get { return false;	}
			set { ;	}
		}

		/*
		 * *********
		 * GatewayInfo
		 **********/
		public string GatewayInfo
		{
			get { return null; }
		}

		/*
		 * *********
		 * TelegramTimeout
		 **********/
		public int TelegramTimeout
		{
			get { return 0;	}
			set { ; }
		}

		/*
		 * *********
		 * ProtectPcSetGetValue
		 **********/
		public ProtectParam ProtectPcSetGetValue
		{
			get { return ProtectParam.dwcProtectParamNoProtection; }
			set { ;	}
		}

		/*
		 * *********
		 * TestMethod
		 **********/
		public void TestMethod()
		{
		}

		/*
		 * *********
		 * LifeTimeCheck
		 **********/
		public LifeTimeCheck LifeTimeCheck
		{
			get { return LifeTimeCheck.dwcLifeTimeNone; }
			set { ; }
		}

		/*
		 * *********
		 * ResetBcuDuringClose
		 **********/
		public CloseParam ResetBcuDuringClose
		{
			get { return CloseParam.dwcCloseNoReset; }
			set { ; }
		}

		/*
		 * *********
		 * FlowControl
		 **********/
		public ControlParam FlowControl
		{
			get { return ControlParam.dwcLinkParam; }
			set { ; }
		}

		/*
		 * *********
		 * BcuAnswerTimeout
		 **********/
		public int BcuAnswerTimeout
		{
			get { return 0; }
			set { ; }
		}

		/*
		 * *********
		 * MaxAPDULengthSupported
		 **********/
		public short MaxAPDULengthSupported
		{
			get { return ((IEdicEmi)Connector).MaxAPDULengthSupported; }
		}

		/*
		 * *********
		 * Write
		 **********/
		DeviceWriteError IEdicEmi.Write(FalconMessage2 rMessage)
		{
			return ((IEdicEmi)Connector).Write(rMessage);
		}
	}
}
