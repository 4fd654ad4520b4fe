/*
 * Holds the numeric codes for the EIBnet/IP layer: header version, service types, connection
 * types, tunneling layers, description types, service families, error and result codes, host
 * protocols, media and device classes. Several enums add alias members that share a value with an
 * earlier member so other callers can use their own names. For shared values Enum.ToString and
 * Enum.GetName may return either name, while comparisons by value are unaffected. Each Undefined
 * member uses -1, below every other value in its enum.
 */
using System;

namespace Cyteza.EibnetIp.Types
{
    /************************************************************** 
     *
     *	ENUMERATIONS
     *
     **************************************************************/		
    //===========================================================
    // Eibnetip msg header version
    //===========================================================
    public enum EibnetIpMsgHeaderVersion
    {
	    EibnetIpMsgHeaderUndefined	= -1,	// Undefined
	    /// <summary>
	    /// Because &lt;&lt; binds tighter than |, this evaluates to 0x0610: 0x06 in the high byte
	    /// and 0x10 in the low byte.
	    /// </summary>
	    EibnetIpMsgHeaderS06V10	    = 0x06 << 8 | 0x10  // Version 1.0 of section 1 of EIBnet/IP Specification
    };


    //===========================================================
    // Services type
    //===========================================================
    public enum SvcType
    {
        ServiceTypeUndefined				            = -1,
        /// <summary>
        /// The high byte of each service type matches an SvcFamily value: 0x02xx pairs with
        /// ServiceFamilyCore, 0x03xx with ServiceFamilyDeviceMgmt, 0x04xx with
        /// ServiceFamilyTunneling and 0x05xx with ServiceFamilyRouting.
        /// </summary>
        ServiceTypeSearchRequest			            = 0x0201,
        ServiceTypeSearchResponse			            = 0x0202,
        ServiceTypeDescriptionRequest		            = 0x0203,
        ServiceTypeDescriptionResponse		            = 0x0204,
        ServiceTypeConnectRequest			            = 0x0205,
        ServiceTypeConnectResponse			            = 0x0206,
        ServiceTypeConnectionStateRequest	            = 0x0207,
        ServiceTypeConnectionStateResponse	            = 0x0208,
        ServiceTypeDisconnectRequest		            = 0x0209,
        ServiceTypeDisconnectResponse		            = 0x020A,
        ServiceTypeDeviceConfigurationRequest           	= 0x0310,
        ServiceTypeDeviceConfigurationAck           	= 0x0311,
        ServiceTypeTunnelingRequest			            = 0x0420,
        ServiceTypeTunnelingAck				            = 0x0421,
        ServiceTypeRoutingIndication = 0x0530,
        ServiceTypeRoutingLostMessage = 0x0531,
        // Names used by the connection receive threads (Cyteza.EibnetIp)
        ConnectResponse = ServiceTypeConnectResponse,
        ConnectionstateResponse = ServiceTypeConnectionStateResponse,
        DisconnectRequest = ServiceTypeDisconnectRequest,
        DisconnectResponse = ServiceTypeDisconnectResponse,
    }; 


    //===========================================================
    // Conection type
    //===========================================================
    public enum ConnType
    {
        ConnTypeUndefined				= -1,
        ConnTypeDeviceMgmtConnection	= 0x00000003, // 3
        /// <summary>
        /// Values are derived from ConnTypeDeviceMgmtConnection, so changing that base shifts every
        /// derived member; no member has the value 5.
        /// </summary>
        ConnTypeTunnelConnection		= ConnTypeDeviceMgmtConnection+1, // 4
        ConnTypeRemlogConnection		= ConnTypeDeviceMgmtConnection+3, // 6
        ConnTypeRemconfConnection		= ConnTypeDeviceMgmtConnection+4, // 7
        ConnTypeObjsvrConnection			= ConnTypeDeviceMgmtConnection+5, // 8
        TunnelingConnection			= ConnTypeTunnelConnection
    };


    //===========================================================
    // Tunneling Layer
    //===========================================================
    public enum TunnelingCytezaLayer
    {
        TunnelUndefined	= -1,
        TunnelLinkLayer	= 0x02,
        TunnelRaw		= 0x04,
        TunnelBusmon	= 0x80,
        // Names used by the EDI connectors (FalconEibnetEdi)
        Undefined		= TunnelUndefined,
        Link			= TunnelLinkLayer,
        TunnelingLinkLayer	= TunnelLinkLayer,
        Busmonitor		= TunnelBusmon
    };


    //===========================================================
    // Descriptions types
    //===========================================================
    public enum DescType
    {
        DescTypeUndefined		= -1,
        DescTypeDeviceInfo		= 0x01,
        DescTypeSuppSvcFamilies	= 0x02,
        DescTypeMfrData			= 0xFE
    };


    //===========================================================
    // Supported service family
    //===========================================================
    public enum SvcFamily
    {
        ServiceFamilyUndefined			= -1,
        ServiceFamilyCore				= 0x02,
        ServiceFamilyDeviceMgmt			= 0x03,
        ServiceFamilyTunneling			= 0x04,
        ServiceFamilyRouting			= 0x05,
        ServiceFamilyRemoteLogging		= 0x06,
        ServiceFamilyRemoteConfiguration	= 0x07,
        ServiceFamilyObjectServer		= 0x08,
        Undefined				= ServiceFamilyUndefined
    };


    //===========================================================
    // Core errors codes
    //===========================================================
    public enum CoreErrorCodes
    {
        E_NO_ERROR			= 0x00,
        E_HOST_PROTOCOL_TYPE	= 0x01,
        E_VERSION_NOT_SUPPORTED	= 0x02,
        E_SEQUENCE_NUMBER 		= 0x04
    };


    //===========================================================
    // Core error
    //===========================================================
    public enum CoreResult
    {
        /// <summary>
        /// CoreResult and CoreErrorCodes both use 0x00 for success but are distinct types with no
        /// implicit conversion between them.
        /// </summary>
        CoreResultNoError			= 0x00,
        CoreResultInsufficientMemory	= 0x01,
        CoreResultInsufficientData	= 0x02
    }


    //===========================================================
    // Host protocol
    //===========================================================
    public enum HostProtocol
    {
        HostProtocolUndefined	= -1,
        HostProtocolIpv4Udp		= 0x01,
        HostProtocolIpv4Tcp		= 0x02
    };


    //===========================================================
    // CYTEZA MEDIUM
    //===========================================================
    public enum CytezaMediumCode
    {
        CytezaMediumCodeUndefined	= -1,
        /// <summary>
        /// Each medium code is a distinct single bit, so codes ORed together stay distinguishable.
        /// </summary>
        CytezaMediumCodeTP0		= 0x01,
        CytezaMediumCodeTP1		= 0x02,
        CytezaMediumCodePL110		= 0x04,
        CytezaMediumCodePL132		= 0x08,
        CytezaMediumCodeRF			= 0x10
    };


    //===========================================================
    // Device display Type
    //===========================================================
    public enum DeviceDisplayType
    {
        Name			= 0x00,
        IpAddress		= 0x01,
        NameAndIpAddress	= 0x02
    };


    //===========================================================
    // Eibnet ip device class
    //===========================================================
    public enum EibnetIpDeviceClass
    {
        Undefined	= 0x00,
        A		= 0x01,
        B		= 0x02,
        C		= 0x03,
        // Classes of the device management property table (Cyteza.EibnetIp)
        CoreClassDevice,
        RoutingDevice,
        OptionalDevice
    };  
}//end namespace
