/*
 * Eibnetip 1.1.3.0c
 * Device Management Implementation
 *  CDeviceManagement, CDeviceManagementConnection ...
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Runtime.InteropServices;

using Cyteza.cEMI;
using Cyteza.EibnetIp.CoreImpl;
using Cyteza.EibnetIp.Types;

namespace Cyteza.EibnetIp.DeviceManagementImpl
{
	/// <summary>
	/// DevicePropertyData class
	/// for device management properties
	/// </summary>
	public class PropertyData {
		/// <summary>
		/// Raw property value as received or as last set. The typed properties below are different
		/// views of this one array, and each typed setter replaces it with a new array of its own
		/// size.
		/// </summary>
		protected DevicePropertyInfo	m_DPI;
		protected byte[]				m_abyData = null;
		
		public PropertyData() {
		}
		/// <summary>
		/// The static description of the property: its object type, id, data type, device class and
		/// access mode. Neither the getter nor the setter checks it against the bytes held in the
		/// data array.
		/// </summary>
		public DevicePropertyInfo Info {
			get {return m_DPI;}
			set {m_DPI = value;}
		}
		/// <summary>
		/// PT_UNSIGNED_INT
		/// Unsigned int, 2 Bytes, Unit None, Little Endian
		/// </summary>
		public int _PT_UNSIGNED_INT {
			// Reads byte 0 as the high byte and byte 1 as the low byte. For example, {0x12, 0x34}
			// gives 0x1234 = 4660. Bytes after the second are ignored, and a missing or shorter
			// array gives 0.
			get {
				if (m_abyData != null) {
					if (m_abyData.Length >= 2) {
						int nResult = 0;
						nResult	=	Convert.ToInt32(m_abyData[0])*256 + 
									Convert.ToInt32(m_abyData[1]);
						return nResult;
					}
				}
				return 0;
			}
			set {
				// Keeps only the low 16 bits of the value. For example, 0x11234 is stored as
				// {0x12, 0x34}.
				m_abyData = new byte[2];
				m_abyData[0]	=	Convert.ToByte((value & 0xFF00) >> 8);
				m_abyData[1]	=	Convert.ToByte(value & 0xFF);
			}
		}
		/// <summary>
		/// PT_UNSIGNED_LONG
		/// Unsigned long, 4 Bytes, Unit None, Little Endian
		/// </summary>
		public long _PT_UNSIGNED_LONG {
			get {
				if (m_abyData != null) {
					if (m_abyData.Length >= 4) {
						long nResult = 0;
						// Combines four bytes with the high byte first. For example, {0xC0, 0xA8,
						// 0x01, 0x02} gives 3232235778. The result is never negative, because each
						// byte is widened before it is multiplied.
						nResult	=	Convert.ToInt64(m_abyData[0]) * 16777216 + 
									Convert.ToInt64(m_abyData[1]) * 65536 + 
									Convert.ToInt64(m_abyData[2]) * 256 + 
									Convert.ToInt64(m_abyData[3])
									;
						return nResult;
					}
				}
				return 0;
			}
			set {
				// Keeps the low 32 bits of the value, with the high byte first, in a new four-byte
				// array.
				m_abyData	=	new byte[4];
				m_abyData[0]	=	Convert.ToByte((value & 0xFF000000) >> 24);
				m_abyData[1]	=	Convert.ToByte((value & 0xFF0000) >> 16);
				m_abyData[2]	=	Convert.ToByte((value & 0xFF00) >> 8);
				m_abyData[3]	=	Convert.ToByte(value & 0xFF);
			}
		}
		/// <summary>
		/// PT_UNSIGNED_CHAR
		/// Unsigned char, 1 Byte, Unit None
		/// </summary>
		public int _PT_UNSIGNED_CHAR {
			get {
				if (m_abyData != null) {
					if (m_abyData.Length >= 1) {
						int nResult = 0;
						// Only byte 0 is used. A longer array, such as one left by another typed
						// setter, still reads as its first byte.
						nResult	=	Convert.ToInt32(m_abyData[0]);
						return nResult;
					}
				}
				return 0;
			}
			set {
				// Stores the low 8 bits of the value. For example, 0x1FF becomes 0xFF.
				m_abyData = new byte[1];
				m_abyData[0]	=	Convert.ToByte(value & 0xFF);
			}
		}
		/// <summary>
		/// PT_GENERIC_06
		/// Array of unsigned char, size 6
		/// </summary>
		public byte[] _PT_GENERIC_06 {
			get {
				if (m_abyData != null) {
					// Returns the held array itself, so changes the caller makes to it change this
					// object. An array longer than six bytes is returned whole and is not cut
					// down.
					if (m_abyData.Length >= 6) {
						return m_abyData;
					}
				}
				return null;
			}
			set {
				// A six-byte array is kept by reference and is not copied. Any other length is
				// copied into a new six-byte array. A shorter input is padded with zeros at the
				// end, and a longer input has its bytes after the sixth dropped.
				if (value.Length == 6) {
					m_abyData	=	value;
				}
				else {
					m_abyData	=	new byte[6];
					int nLen = 6;
					if (value.Length < 6) nLen = value.Length;
					for (int i=0; i<nLen; i++) {
						m_abyData[i]	= value[i];
					}
				}
			}
		}
		/// <summary>
		/// Gives direct access to the raw bytes. The reader and writer classes below fill it with
		/// the value bytes taken from a reply.
		/// </summary>
		public byte[] Data {
			get {return m_abyData;}
			set {m_abyData = value;}
		}
	}
	/// <summary>
	/// DevicePropertyInfo class
	/// hold the devices properties identified by the interface object type and the property id
	/// class stores the associated property data type and limits the use for all device class 
	/// and the access mode.
	/// </summary>
	/// 
	public class DevicePropertyInfo {
		/// <summary>
		/// A plain holder filled only by its constructor. Instances are shared through the static
		/// property table, so changing a field here changes it for every later lookup.
		/// </summary>
		public CytezaInterfaceObjectType 			IOT;
		public CytezaPropertyId					PID;
		public PropertyDataType					PDT;
		public EibnetIpDeviceClass				MandatoryForClass;
		public AccessMode						Access;

		public DevicePropertyInfo(	CytezaInterfaceObjectType	Iot, 
									CytezaPropertyId			Pid, 
									PropertyDataType		Pdt,
									EibnetIpDeviceClass		MandatoryClass,
									AccessMode				AllowedAccess
								 ) {
			IOT					=	Iot;
			PID					=	Pid;
			PDT					=	Pdt;
			MandatoryForClass	=	MandatoryClass;
			Access				=	AllowedAccess;
		}
	}
	/// <summary>
	/// PT_Converter
	/// </summary>
	/// 
	public class PT_Converter : TypeConverter	{
		public override bool CanConvertFrom(	ITypeDescriptorContext	context, 
												Type					sourceType)	
                                               {
			// Accepts uint as a source type. Every other type is left to the TypeConverter base
			// class.
			if (sourceType == typeof(uint)) {
				// uint is convertible !
				return true;
			}
			return base.CanConvertFrom(context, sourceType);
		}
		public override object ConvertFrom(	ITypeDescriptorContext	context,	
											System.Globalization.CultureInfo culture,	
											object					value)
                     {
			if (value is uint) {
			
			}
			return base.ConvertFrom(context, culture, value);
		}
		public override object ConvertTo(ITypeDescriptorContext	context,	 
										 System.Globalization.CultureInfo culture,	
										 object					value,	
										 Type					destinationType)	
                                         {
			// When uint is the target type, the incoming object is returned as it is, without
			// conversion or a type check.
			if (destinationType == typeof(uint)) {
				return value;
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}

#region CDeviceManagementConnection
    // ***************************************************************************************
	//
	// Eibnetip DeviceManagementConnection
	// encapsulates EibnetIp.CEibnetIpConnection
	//
	// ***************************************************************************************

	/// <summary>
	/// Summary description for CDeviceManagementConnection.
	/// </summary>
	/// 
	[Guid("9345E0AA-C993-3f74-840A-6052E9BA067F")]
	public class CDeviceManagementConnection : CEibnetIpConnection
	{
		/// <summary>
		/// Set by the device-configuration handler to the telegram that arrived most recently. The
		/// request methods read it after their wait is signalled, so it belongs to whichever
		/// request is waiting at that moment.
		/// </summary>
		public	cEmiTelegram		m_LastTelegram;
		/// <summary>
		/// An auto-reset event that is signalled once for each incoming device-configuration
		/// telegram. A request resets it before sending, waits on it, and a successful wait clears
		/// it again.
		/// </summary>
		public	AutoResetEvent		m_EvDeviceConfiguration = new AutoResetEvent(false);

		// Constructors	for DeviceManagementConnection
		// using EibnetIpCon.LocalAndRemoteConstructors

		// Constructors	using externally managed HPAIs
		// for Configuration endpoints
		// using IP address of present device

		public	CDeviceManagementConnection(IPAddress LocalInterfaceAddressParam, DeviceInfo remoteDeviceInfo)
		{
			// The remote configuration endpoint is taken from the device info. A null device info
			// therefore fails here, before Initialize runs.
			m_DeviceInfo			=	remoteDeviceInfo;
			m_remoteConfigEP		=	m_DeviceInfo.RemoteConfigEP;
			LocalInterfaceAddress	=	LocalInterfaceAddressParam;
			Initialize();
		}
	
		public	CDeviceManagementConnection(IPAddress LocalInterfaceAddressParam, CIpv4Hpai configEndpoint)
		{
			m_DeviceInfo			=	null;
			m_remoteConfigEP		=	configEndpoint;
			LocalInterfaceAddress	=	LocalInterfaceAddressParam;	
			Initialize();
		}

		public	CDeviceManagementConnection(IPAddress LocalInterfaceAddressParam, uint nIpAddress, ushort nPortNumber)
		{
			m_DeviceInfo			=	null;
			m_remoteConfigEP		=	new CIpv4Hpai(nIpAddress, nPortNumber);
			LocalInterfaceAddress	=	LocalInterfaceAddressParam;
			Initialize();
		}

		public	CDeviceManagementConnection(DeviceInfo remoteDeviceInfo)
		{
			m_DeviceInfo			=	remoteDeviceInfo;
			m_remoteConfigEP		=	m_DeviceInfo.RemoteConfigEP;	
			// The local address comes from the base class's default-address lookup instead of from
			// the caller.
			LocalInterfaceAddress	=	CEibnetIpConnection.GetDefaultLocalIpAddress();		
			Initialize();
		}

		public	CDeviceManagementConnection(CIpv4Hpai configEndpoint, bool natMode)
		{
            // NAT mode is set only by this constructor. The others leave it at whatever the base
            // class sets.
            NatMode					=	natMode;
			m_DeviceInfo			=	null;
			m_remoteConfigEP		=	configEndpoint;
			LocalInterfaceAddress	=	CEibnetIpConnection.GetDefaultLocalIpAddress();	
			Initialize();
		}

		public	CDeviceManagementConnection(uint nIpAddress, ushort nPortNumber)
		{
			m_DeviceInfo			=	null;
			m_remoteConfigEP		=	new CIpv4Hpai(nIpAddress, nPortNumber);
			LocalInterfaceAddress	=	CEibnetIpConnection.GetDefaultLocalIpAddress();		
			Initialize();
		}

		// Constructor for Routing Connection
		// no connection established
		public	CDeviceManagementConnection()
		{
			// No remote configuration endpoint is set here. ToString then depends on whatever the
			// base class has left in that field.
			Initialize();
		}

		public	CDeviceManagementConnection(IPAddress LocalInterfaceAddressParam)
		{
			LocalInterfaceAddress	=	LocalInterfaceAddressParam;
			Initialize();
		}

		// ***************************************************************************************
		//
		// connection oriented methods
		//
		// ***************************************************************************************
		/// <summary>
		/// public method ReadProperty with entire parameter set
		/// result in cEmiData field
		/// </summary>
		/// <param name="byPropertyId">PropertyId</param>
		/// <param name="nNumberOfElements">NoE Number of Elements to be read</param>
		/// <param name="nStartIndex">SIx Startindex</param>
		/// <returns></returns>
		public	byte[] ReadProperty(byte byPropertyId, int nNumberOfElements, int nStartIndex) {
			// Sends the request to the EIBnet/IP parameter object and returns the raw reply bytes,
			// or null when the wait times out.
			return ReadProperty(	(ushort) CytezaInterfaceObjectType.EibnetIpParameterObject, 
									byPropertyId, 
									nNumberOfElements, 
									nStartIndex);
		}
		/// <summary>
		/// public method ReadPropertyData with entire parameter set
		/// returns PropertyData of cEMI Request Message
		/// </summary>
		/// <param name="byPropertyId">PropertyId</param>
		/// <param name="nNumberOfElements">NoE Number of Elements to be read</param>
		/// <param name="nStartIndex">SIx Startindex</param>
		/// <returns>PropertyData cEmiTelegram</returns>
		public	byte[] ReadPropertyData(byte byPropertyId, int nNumberOfElements, int nStartIndex) {
			try {
				// Parses the raw reply as a cEmiTelegram. This overload always addresses the
				// EIBnet/IP parameter object.
				cEmiTelegram Tl	=	new cEmiTelegram(ReadProperty(	(ushort) CytezaInterfaceObjectType.EibnetIpParameterObject, 
																	byPropertyId, 
																	nNumberOfElements, 
																	nStartIndex));
				// A refusal (number of elements 0) carries an error code, not a value.
				return Tl.NoE == 0 ? null : Tl.PropertyData;
			}
			catch (Exception e) {
				// Any failure while reading or parsing, including a null reply handed to the
				// telegram parser, is written to the debug output and reported as null.
				Debug.WriteLine("CDeviceManagementConnection::ReadPropertyData failed: " + e.ToString());
				return	null;
			}
		}
		//  BaseClass implementation
		public byte[] ReadProperty(ushort usObjectId, byte byPropertyId, int nNumberOfElements, int nStartIndex) {
			// Builds a seven-byte property-read request with object instance 1. Convert throws an
			// OverflowException when the element count is outside 0..255 or the start index is
			// outside 0..65535.
			cEmiTelegram Tl		= new cEmiTelegram(7);
			Tl.Service			= cEmiTelegram.cEmiService.MPropReadReq;
			Tl.IOT				= usObjectId;
			Tl.OI				= 0x01;
			Tl.PID				= byPropertyId;
			Tl.NoE				= Convert.ToByte(nNumberOfElements);
			Tl.SIx				= Convert.ToUInt16(nStartIndex);
			bool	bResult		= false;
			// The event is reset before the request is sent. Without this, a signal left over from
			// an earlier telegram would end the wait at once and return stale data.
			m_EvDeviceConfiguration.Reset();
			Write(Tl.Data);
			// The timeout constant is in seconds and is multiplied into milliseconds. Nothing
			// checks that the telegram stored by the handler answers this particular request.
			bResult	= m_EvDeviceConfiguration.WaitOne(Timeouts.DEVICE_CONFIGURATION_REQUEST_TIMEOUT*1000, true);
			if (bResult) {  // BusmonData ARRIVED !
				return m_LastTelegram.Data;
			}
			// Null means no device-configuration telegram arrived before the timeout.
			return null;
		}
        /// <summary>
        /// Returns only the value bytes of the reply, in a new array, or null on timeout, on a
        /// refusal, or on a reply shorter than seven bytes.
        /// </summary>
        public	byte[] ReadPropertyValues(ushort usObjectId, byte byPropertyId, int nNumberOfElements, int nStartIndex) {
            byte[] abyData      = ReadProperty(usObjectId, byPropertyId, nNumberOfElements, nStartIndex);
            if (abyData != null) {
                // A refusal (number of elements 0) carries an error code, not a value.
                if (abyData.Length < 7 || (abyData[5] >> 4) == 0) {
                    return null;
                }
                // The value starts after the seven fixed bytes of an M_PropRead.con (no additional
                // info): an 11-byte reply gives four value bytes. An offset equal to the length
                // gives an empty array.
                int nDataOffset         =   7;
                int nProperyDataLength  =   abyData.Length - nDataOffset;
                byte[] abyPropertyData  =   new byte[nProperyDataLength];
                for (int i=0, j=nDataOffset; i < abyPropertyData.Length; i++, j++) {
                    // Copies byte by byte from offset 7, so the returned array does not share
                    // storage with the reply.
                    abyPropertyData[i]  =   abyData[j];
                }
                return  abyPropertyData;
            }
            return null;
        }
		//
		public void ReadProperty(ref byte byData, byte byPropertyId, int nNumberOfElements, int nStartIndex) {
			// Takes the property data of the reply. byData is left unchanged unless it is exactly
			// one byte long.
			byte[] abyData = ReadPropertyData(byPropertyId, nNumberOfElements, nStartIndex);
			if (abyData != null && abyData.Length == 1) {
				byData	=	abyData[0];
			}
		}
		/// <summary>
		/// WriteProperty parameterized as
		///  public BaseClass
		///  caller is responsible for configuring arguments correctly
		/// </summary>
		/// <param name="usObjectId"></param>
		/// <param name="byPropertyId"></param>
		/// <param name="nNumberOfElements"></param>
		/// <param name="nStartIndex"></param>
		/// <param name="aData"></param>
		public	cEmiTelegram WriteProperty(
							ushort		usObjectId, 
							byte		byPropertyId, 
							int			nNumberOfElements, 
							int			nStartIndex,
							byte[]		aData)
		{
			// The general write: every typed overload ends here with its value already turned into
			// bytes, high byte first.
			bool		bResult	= false;
			cEmiTelegram resultTl = null;

			// Reset before the send, for the same reason as in ReadProperty, so that an earlier
			// signal cannot be taken for this write's confirmation.
			m_EvDeviceConfiguration.Reset();

			// The frame is the seven header bytes followed by the value bytes. A null value array
			// throws here, before anything is sent.
			byte[] abyData		= new byte[7 + aData.Length];
			abyData[0]			= Convert.ToByte(cEmiTelegram.cEmiService.MPropWriteReq);  
			// The object type goes into bytes 1 and 2 with the high byte first. For example,
			// object type 11 gives 0x00, 0x0B.
			abyData[1]			= Convert.ToByte(usObjectId/256);
			abyData[2]			= Convert.ToByte(usObjectId%256);
			abyData[3]			= 0x01;
			abyData[4]			= byPropertyId;
			// The element count goes in the high four bits and bits 8..11 of the start index in
			// the low four bits. For example, one element at index 300 gives byte 5 = 0x11 and
			// byte 6 = 0x2C. An element count of 16 or more throws an OverflowException. A start
			// index of 4096 or more spills into the count bits or throws.
			abyData[5]			= Convert.ToByte(Convert.ToByte(nNumberOfElements << 4) + Convert.ToByte(nStartIndex/256));
			abyData[6]			= Convert.ToByte(nStartIndex%256);			
			for (int i=0; i < aData.Length; i++) {
				abyData[7+i]	= aData[i];
			}
			Write(abyData);

			// wait for response
			bResult	= m_EvDeviceConfiguration.WaitOne(cEmiTelegram.Timeouts.REQUEST_TO_CONFIRM*1000, true);
			if (bResult) {  // BusmonData ARRIVED !
				// The stored telegram is copied into a new telegram of the same length. Null is
				// returned when the wait times out.
				resultTl = new cEmiTelegram(m_LastTelegram.Length);
				for (int i=0; i < m_LastTelegram.Length; i++) {
					resultTl.Data[i] = m_LastTelegram.Data[i];
				}
			}
			return resultTl;
		}
		public	cEmiTelegram WriteProperty(
							ushort		usObjectId, 
							byte		byPropertyId, 
							int			nNumberOfElements, 
							int			nStartIndex,
							byte		nData)
		{
			return WriteProperty(	usObjectId, 
									byPropertyId, 
									nNumberOfElements, 
									nStartIndex,
									new byte[] {nData});
		}
		public	cEmiTelegram WriteProperty(
							ushort		usObjectId, 
							byte		byPropertyId, 
							int			nNumberOfElements, 
							int			nStartIndex,
							ushort		nData)
		{
			// Splits the 16-bit value into two bytes, high byte first. For example, 0x1234 becomes
			// {0x12, 0x34}.
			return WriteProperty(	usObjectId, 
									byPropertyId, 
									nNumberOfElements, 
									nStartIndex,
									new byte[] {Convert.ToByte((nData >> 8) & 0xFF), Convert.ToByte(nData & 0xFF)});
		}
		public	cEmiTelegram WriteProperty(
							ushort		usObjectId, 
							byte		byPropertyId, 
							int			nNumberOfElements, 
							int			nStartIndex,
							ulong		nData)
		{
			// Sends only the low 32 bits, high byte first. For example, 0xC0A80102 becomes {0xC0,
			// 0xA8, 0x01, 0x02}. Bits above 31 are dropped.
			return WriteProperty(	usObjectId, 
									byPropertyId, 
									nNumberOfElements, 
									nStartIndex,
									new byte[]	{ Convert.ToByte((nData >> 24) & 0xFF), 
												  Convert.ToByte((nData >> 16) & 0xFF), 
												  Convert.ToByte((nData >> 8) & 0xFF), 
												  Convert.ToByte((nData) & 0xFF)});
		}
		public	cEmiTelegram WriteProperty(
							byte		byPropertyId, 
							int			nNumberOfElements, 
							int			nStartIndex,
							byte[]		aData)
		{
			// The overloads that take a byte property id all address the EIBnet/IP parameter
			// object and then hand over to the matching typed overload.
			return WriteProperty(	(ushort)CytezaInterfaceObjectType.EibnetIpParameterObject, 
									byPropertyId, 
									nNumberOfElements, 
									nStartIndex,
									aData);
		}
		public	cEmiTelegram WriteProperty(
							byte		byPropertyId, 
							int			nNumberOfElements, 
							int			nStartIndex,
							byte		nData)
		{
			return WriteProperty(	(ushort)CytezaInterfaceObjectType.EibnetIpParameterObject, 
									byPropertyId, 
									nNumberOfElements, 
									nStartIndex,
									nData);
		}
		public	cEmiTelegram WriteProperty(
							byte		byPropertyId, 
							int			nNumberOfElements, 
							int			nStartIndex,
							ushort		nData)
		{
			return WriteProperty(	(ushort)CytezaInterfaceObjectType.EibnetIpParameterObject, 
									byPropertyId, 
									nNumberOfElements, 
									nStartIndex,
									nData);
		}
		public	cEmiTelegram WriteProperty(
							byte		byPropertyId, 
							int			nNumberOfElements, 
							int			nStartIndex,
							ulong		nData)
		{
			return WriteProperty(	(ushort)CytezaInterfaceObjectType.EibnetIpParameterObject, 
									byPropertyId, 
									nNumberOfElements, 
									nStartIndex,
									nData);
		}
		// ************************************************
		// DeviceManagement specific connection oriented methods
		// ************************************************
		//  Request a conmplete reset
		public	void ResetDevice() {
			// A one-byte reset request. The event is neither reset nor awaited, so a telegram sent
			// back after the reset stays signalled until the next request resets the event.
			byte[]		abyData	=	new byte[] {Convert.ToByte(cEmiTelegram.cEmiService.MResetReq)};
			Write(abyData);
			// NO RESPONSE
		}

		// ***************************************************************************************
		//
		// Connection oriented specific overrides
		//
		// ***************************************************************************************
		private void Initialize() {
			// Create Management Connection Information Structure with NULL pointer
			m_cri			= new CDeviceManagementCri();

			// Every constructor calls Initialize exactly once, so each instance subscribes its
			// handler once and receives each device-configuration telegram once.
			OnDeviceConfiguration	+=	new DeviceConfigurationHandler(CDeviceManagementConnection_OnDeviceConfiguration);
		}
		private void CDeviceManagementConnection_OnDeviceConfiguration(CEibnetIpConnection Source, cEmiTelegram Telegram)
		{
			// The telegram is stored before the event is set. The waiting request thread reads
			// m_LastTelegram as soon as it wakes, so setting the event first could hand it the
			// previous telegram.
			m_LastTelegram	= Telegram;
			m_EvDeviceConfiguration.Set();
		}
		public override String ToString() {
			// Describes the device info when there is one, and otherwise the configuration
			// endpoint set by the constructor.
			if (m_DeviceInfo != null) {
				return ("DeviceMgmt Connection to " + m_DeviceInfo.ToString());
			}
			else {
				return ("DeviceMgmt Connection to " + m_remoteConfigEP.ToString());
			}
		}
	}
#endregion
#region CDeviceManagement
	/// <summary>
	/// public class CDeviceManagement
	/// </summary>
	public class CDeviceManagement
	{
		//
		// class implementation
		//
		private		CDeviceManagementConnection		m_conn;
		/// <summary>
		/// The lookup table of known properties. Every entry belongs to the EIBnet/IP parameter
		/// object, so a lookup for any other object type finds nothing. The data type here chooses
		/// which PropertyData accessor suits a value.
		/// </summary>
		public		static DevicePropertyInfo[]				DeviceProperties =	
			// InterfaceObjectType, PropertyId, PropertyDataType, ForClass, Access
			//
			// INTERFACE OBJECT PROPERTIES
			// InterfaceObjectType = 0x000B 
			new DevicePropertyInfo[] {
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_CYTEZA_INDIVIDUAL_ADDRESS,				
										PropertyDataType.PT_UNSIGNED_INT,			
										EibnetIpDeviceClass.CoreClassDevice,		
										AccessMode.ReadWrite),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_ADDITIONAL_INDIVIDUAL_ADDRESSES,		
										PropertyDataType.PT_UNSIGNED_INT_ARRAY,		
										EibnetIpDeviceClass.RoutingDevice,			
										AccessMode.ReadWrite),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_CURRENT_IP_ASSIGNMENT_METHOD,	
										PropertyDataType.PT_UNSIGNED_CHAR,			
										EibnetIpDeviceClass.OptionalDevice,			
										AccessMode.Read),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_IP_ASSIGNMENT_METHOD,					
										PropertyDataType.PT_UNSIGNED_CHAR,			
										EibnetIpDeviceClass.CoreClassDevice,		
										AccessMode.ReadWrite),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_IP_CAPABILITIES,						
										PropertyDataType.PT_UNSIGNED_CHAR,			
										EibnetIpDeviceClass.OptionalDevice,			
										AccessMode.Read),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_CURRENT_IP_ADDRESS,					
										PropertyDataType.PT_UNSIGNED_LONG,			
										EibnetIpDeviceClass.CoreClassDevice,		
										AccessMode.Read),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_CURRENT_SUBNET_MASK,					
										PropertyDataType.PT_UNSIGNED_LONG,			
										EibnetIpDeviceClass.CoreClassDevice,		
										AccessMode.Read),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_CURRENT_DEFAULT_GATEWAY,				
										PropertyDataType.PT_UNSIGNED_LONG,			
										EibnetIpDeviceClass.CoreClassDevice,		
										AccessMode.Read),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_IP_ADDRESS,							
										PropertyDataType.PT_UNSIGNED_LONG,			
										EibnetIpDeviceClass.CoreClassDevice,		
										AccessMode.Read),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_SUBNET_MASK,							
										PropertyDataType.PT_UNSIGNED_LONG,			
										EibnetIpDeviceClass.CoreClassDevice,		
										AccessMode.ReadWrite),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_DEFAULT_GATEWAY,						
										PropertyDataType.PT_UNSIGNED_LONG,			
										EibnetIpDeviceClass.CoreClassDevice,		
										AccessMode.ReadWrite),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_DHCP_BOOTP_SERVER,					
										PropertyDataType.PT_UNSIGNED_LONG,			
										EibnetIpDeviceClass.OptionalDevice,			
										AccessMode.Read),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_MAC_ADDRESS,							
										PropertyDataType.PT_GENERIC_06,				
										EibnetIpDeviceClass.CoreClassDevice,		
										AccessMode.Read),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_SYSTEM_SETUP_MULTICAST_ADDRESS,		
										PropertyDataType.PT_UNSIGNED_LONG,			
										EibnetIpDeviceClass.CoreClassDevice,		
										AccessMode.Read),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_ROUTING_MULTICAST_ADDRESS,			
										PropertyDataType.PT_UNSIGNED_LONG,			
										EibnetIpDeviceClass.RoutingDevice,			
										AccessMode.ReadWrite),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_TTL,									
										PropertyDataType.PT_UNSIGNED_CHAR,			
										EibnetIpDeviceClass.RoutingDevice,			
										AccessMode.ReadWrite),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_EIBNETIP_DEVICE_CAPABILITIES,			
										PropertyDataType.PT_UNSIGNED_CHAR,			
										EibnetIpDeviceClass.CoreClassDevice,		
										AccessMode.Read),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_EIBNETIP_DEVICE_STATE,				
										PropertyDataType.PT_UNSIGNED_CHAR,			
										EibnetIpDeviceClass.CoreClassDevice,		
										AccessMode.Read),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_EIBNETIP_ROUTING_CAPABILITES,			
										PropertyDataType.PT_UNSIGNED_CHAR,			
										EibnetIpDeviceClass.RoutingDevice,			
										AccessMode.Read),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_PRIORITY_FIFO_ENABLED,				
										PropertyDataType.PT_UNSIGNED_CHAR,			
										EibnetIpDeviceClass.RoutingDevice,			
										AccessMode.Read),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_QUEUE_OVERFLOW_TO_IP,					
										PropertyDataType.PT_UNSIGNED_INT,			
										EibnetIpDeviceClass.RoutingDevice,			
										AccessMode.Read),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_QUEUE_OVERFLOW_TO_CYTEZA,				
										PropertyDataType.PT_UNSIGNED_INT,			
										EibnetIpDeviceClass.RoutingDevice,			
										AccessMode.Read),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_MSG_TRANSMIT_TO_IP,					
										PropertyDataType.PT_UNSIGNED_INT,			
										EibnetIpDeviceClass.RoutingDevice,			
										AccessMode.Read),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_MSG_TRANSMIT_TO_CYTEZA,					
										PropertyDataType.PT_UNSIGNED_INT,			
										EibnetIpDeviceClass.RoutingDevice,			
										AccessMode.Read),
				new DevicePropertyInfo(	CytezaInterfaceObjectType.EibnetIpParameterObject, 
										CytezaPropertyId.PID_FRIENDLY_NAME,						
										PropertyDataType.PT_UNSIGNED_CHAR_ARRAY30,	
										EibnetIpDeviceClass.CoreClassDevice,		
										AccessMode.ReadWrite)
			};
		/// <summary>
		/// base class for hosting static property info methods
		/// </summary>
		public abstract class DevicePropertyInfoProvider {
			/// <summary>
			/// A linear search over the shared table that returns the first entry whose object type
			/// and property id both match, or null when none does.
			/// </summary>
			public static DevicePropertyInfo GetInfo(	CytezaInterfaceObjectType	InterfaceObjType,
														CytezaPropertyId			PropId
													) {	
				// get static info for the specified property id
				// search whole array for requested item
				foreach (DevicePropertyInfo dpi in CDeviceManagement.DeviceProperties) {
					if ((dpi.IOT	==	InterfaceObjType)
						&&
					    (dpi.PID	==	PropId)) {
						return dpi;
					}
				}
				return null;
			}
		}
		/// <summary>
		/// CDeviceManagement
		/// base methods for Device Management
		/// </summary>
		/// 
		public CDeviceManagement(DeviceInfo DevInfo)
		{
			// the connection uses the default IP to connect to the device
			m_conn		=	new CDeviceManagementConnection(DevInfo);
		}

		/// <summary>
		/// The connection is created with NAT mode off and uses the default local address.
		/// </summary>
		public CDeviceManagement(CIpv4Hpai configEndpoint)
		{
			// the connection uses the default IP to connect to the device
			m_conn		=	new CDeviceManagementConnection(configEndpoint, false);
		}

		// ***************************************************************************************
		//
		// Methods
		//
		// ***************************************************************************************

		// constructor with localInterface
		public CDeviceManagement(IPAddress LocalInterfaceAddressParam, DeviceInfo DevInfo)
		{
			// the connection uses the the local IP Address to connect to the device
			m_conn		=	new CDeviceManagementConnection(LocalInterfaceAddressParam, DevInfo);
		}

		// constructor with localInterface
		public CDeviceManagement(IPAddress LocalInterfaceAddressParam, CIpv4Hpai configEndpoint)
		{
			// the connection uses the the local IP Address to connect to the device
			m_conn		=	new CDeviceManagementConnection(LocalInterfaceAddressParam, configEndpoint);
		}

        /// <summary>
        /// Opens the management connection through the base class. The read and write methods below
        /// send through this connection, so they are meant to be called between Open and Close.
        /// </summary>
        public void Open()
        {
            m_conn.Connect();
        }

		/// <summary>
		/// The false argument is passed straight to the base class Disconnect.
		/// </summary>
		public void Close() {
			m_conn.Disconnect(false);
		}
        /// <summary>
        /// Returns one entry per additional individual address, read one element per request. It is
        /// the only reader here that first checks the connection state.
        /// </summary>
        public	IndivAddr[] GetAdditionalIndividualAddresses()
        {
            IndivAddr[] aResult             =   null;
            // check if connection is connected
            if (m_conn.State != CEibnetIpConnection.ConnectionState.Connected) {
                // Thrown before any request is sent when the connection is not in the Connected
                // state.
                throw new CytezaIpException("Connection not established.");
            }
            CytezaInterfaceObjectType	Iot		=	CytezaInterfaceObjectType.EibnetIpParameterObject; // 0x0B;
            CytezaPropertyId			Pid		=	CytezaPropertyId.PID_ADDITIONAL_INDIVIDUAL_ADDRESSES;
            DevicePropertyInfo		dpi		=	DevicePropertyInfoProvider.GetInfo(Iot, Pid);
            PropertyData            pd      =   new PropertyData();
            pd.Info                         =   dpi;
            if (dpi != null) {  // request IAs
                // Element index 0 of this property holds the number of entries, with the high byte
                // first. When the property is not in the table or this read times out, the result
                // is null; an address whose own read times out stays null in the result.
                byte[]              abyData =   Connection.ReadProperty((ushort) Iot, (byte) Pid, 1, 0);
                if (abyData != null) {
                    cEmiTelegram    tlData  =   new cEmiTelegram(abyData.Length);
                    tlData.Data             =   abyData;
                    // Reads the entry count high byte first. For example, the value bytes {0x00,
                    // 0x03} give three entries, which are then read at start indices 1, 2 and 3.
                    int             nCount  =   Convert.ToInt32(tlData.PropertyData[0])*256 + Convert.ToInt32(tlData.PropertyData[1]);
                    aResult                 =   new IndivAddr[nCount];
                    for (int i=0; i < nCount; i++) {
                        byte[]      ad      =   Connection.ReadProperty((ushort) Iot, (byte) Pid, 1, i+1);
                        if (ad == null) continue;
                        cEmiTelegram adata  =   new cEmiTelegram(ad.Length);
                        adata.Data          =   ad;
                        aResult[i]          =   new IndivAddr();
                        // Each address is built from two value bytes, high byte first. For
                        // example, {0x11, 0x05} gives 0x1105.
                        aResult[i].Address  =   Convert.ToUInt16(Convert.ToUInt16(adata.PropertyData[0])*256 + Convert.ToUInt16(adata.PropertyData[1]));
                    }
                    pd.Data                 =   abyData;
                }
            }
            return aResult;
        }
		/// <summary>
		/// A shortcut that reads from the EIBnet/IP parameter object.
		/// </summary>
		public PropertyData ReadEibnetIpProperty(CytezaPropertyId PropId) {
			return ReadProperty(CytezaInterfaceObjectType.EibnetIpParameterObject, PropId);
		}
		public PropertyData ReadProperty(CytezaInterfaceObjectType InterfaceObjType, CytezaPropertyId PropId) {
			// Values outside the two enums are rejected with an InvalidEnumArgumentException
			// before the table is searched.
			if (Enum.IsDefined(typeof(CytezaInterfaceObjectType), InterfaceObjType) == false) {
				throw new InvalidEnumArgumentException("InterfaceObjType", (int)InterfaceObjType, typeof(CytezaInterfaceObjectType));
			}
			if (Enum.IsDefined(typeof(CytezaPropertyId), PropId) == false) {
				throw new InvalidEnumArgumentException("PropId", (int)PropId, typeof(CytezaPropertyId));
			}
			// A property that is missing from the table still gives a PropertyData object, with a
			// null Info and null Data, and no request is sent.
			DevicePropertyInfo		dpi		=	DevicePropertyInfoProvider.GetInfo(InterfaceObjType, PropId);
			PropertyData			resultPd=	new PropertyData();
			resultPd.Info					=	dpi;
			if (dpi != null) {
				// Always reads one element at start index 1. On timeout or a refusal Data stays
				// null, so the typed getters return 0 or null.
				byte[] abyData				=	Connection.ReadPropertyValues(Convert.ToUInt16(InterfaceObjType), 
																			Convert.ToByte(PropId), 
																			1,
																			1);
				if (abyData != null) {
					// Data receives the property value of the reply.
					resultPd.Data			=	abyData;
				}
			}
			return resultPd;
		}

        /// <summary>
        /// WriteEibnetIpProperty
        /// Calls the corresponding WriteProperty method
        /// </summary>
        /// <param name="PropId">Property Id</param>
        /// <param name="byData">value</param>
        public void	WriteEibnetIpProperty(CytezaPropertyId PropId, char byData) {
            // The cast keeps only the low 8 bits of the character code. For example, 'A' becomes
            // 0x41.
            byte[]  tmpData = {(byte)byData};
            WriteEibnetIpProperty(PropId, tmpData);
        }
        /// <summary>
        /// Overloaded for additional address array values
        /// Calls the corresponding WriteProperty method
        /// </summary>
        /// <param name="PropId">PropertyId</param>
        /// <param name="nStartIndex">index of the element</param>
        /// <param name="usData">value</param>
        public void WriteEibnetIpProperty(CytezaPropertyId PropId, int nStartIndex, ushort usData) {
            // Writes one element at the given index, high byte first. For example, 0x1105 becomes
            // {0x11, 0x05}.
            byte[]  tmpData = {Convert.ToByte(usData/256), Convert.ToByte(usData%256)};
            WriteProperty(CytezaInterfaceObjectType.EibnetIpParameterObject, PropId, 1, nStartIndex, tmpData);
        }
        /// <summary>
        /// WriteProperty
        /// BaseClass overload for additional property types
        /// </summary>
        /// <param name="PropId">Property Id</param>
        /// <param name="abyData">new value</param>
        public	void	WriteEibnetIpProperty(CytezaPropertyId PropId, byte[] abyData) {
            // Always writes one element at start index 1, matching the index that ReadProperty
            // reads.
            WriteProperty(CytezaInterfaceObjectType.EibnetIpParameterObject, PropId, 1, 1, abyData);
        }
		/// <summary>
		/// WriteProperty
		/// BaseClass overload for additional property types
		/// </summary>
		/// <param name="InterfaceObjType">Interface Object Type</param>
		/// <param name="PropId">Property Id</param>
        /// <param name="abyData">new value</param>
        public	void	WriteProperty(CytezaInterfaceObjectType InterfaceObjType, CytezaPropertyId PropId, int nNumberOfElements, int nStartIndex, byte[] abyData) {
			// The confirmation telegram returned by the connection is dropped, so a write that
			// times out does not show up here.
			Connection.WriteProperty(Convert.ToUInt16(InterfaceObjType),
									 Convert.ToByte(PropId),
									 nNumberOfElements,
									 nStartIndex,
									 abyData);
		}
		// ***************************************************************************************
		//
		// Accessors
		//
		// ***************************************************************************************
		public	DeviceInfo		DevInfo {
			get {
				// Passed through from the connection. When the connection was built from a
				// configuration endpoint instead of a device info, this may be null.
				return Connection.DevInfo;
			}
		}
		public	CIpv4Hpai		ConfigEndpoint {
			get {
				return Connection.ConfigEP;
			}
		}
		public	CDeviceManagementConnection		Connection {
			get {
				return m_conn;
			}
			// Replacing the connection does not close the old one, and later calls use the new
			// connection as it is.
			set {m_conn = value;}
		}
	}
#endregion
}
