using System;
using System.Collections;

namespace Cyteza.EibnetIp.Types 
{
    /// <summary>
    /// This abstract class ensures that all convert methods are derived from base class.
    /// </summary>
    public abstract class CMandatoryConversionMethods
    {
        /// <summary>
        /// Method to convert object into protocol representation in an array list.
        /// </summary>
        /// <param name="Packet">Converted object is appended to this array list.</param>
        /// <returns>Always returns 0.</returns>
        public abstract CoreResult ToProtocolRep( ref ArrayList Packet);
        /// <summary>
        /// Method to initialize object using a byte array list.
        /// </summary>
        /// <param name="Packet">Array list to use for initialization data.</param>
        /// <returns>Always returns 0.</returns>
        public abstract CoreResult Initialize( ref ArrayList Packet );
        /// <summary>
        /// Method to get size of object on network after converting it into general protocol representation.
        /// </summary>
        /// <param name="nDerivedTotalSize"></param>
        /// <returns>Size of object after conversion in byte array list.</returns>
        public abstract int GetSize( int nDerivedTotalSize );

        /// <summary>
        /// Overridden ToProtocolRep to return an array of bytes instead of filling an 
        /// array list.
        /// </summary>
        /// <returns>Returns the object's data in an array of bytes.</returns>
        public byte[] ToProtocolRep() 
        {
          ArrayList Packet = new ArrayList();
          CoreResult nErrorCode = CoreResult.CoreResultNoError;
          try {
            // A failure code from the list overload is turned into an exception, so callers of
            // this overload only get bytes or an exception.
            nErrorCode = ToProtocolRep( ref Packet );
            if ( nErrorCode != CoreResult.CoreResultNoError ) {
              throw( new ApplicationException( "ToProtocolRep( ref Packet ) returned error code: " +
                nErrorCode.ToString() ) ); }
          } catch (Exception E) { throw( new ApplicationException("byte[] ToProtocolRep failed.", E) ); }
          byte[] abyPacket = new byte[ Packet.Count ];
          // Copying into the array needs every list element to be a boxed byte; any other element
          // type makes CopyTo throw.
          Packet.CopyTo( 0, abyPacket, 0, Packet.Count );
          Packet = null;
          return( abyPacket );
        }

        /// <summary>
        /// Overridden Initialize to allow initialization of the class with an array 
        /// of bytes.
        /// </summary>
        /// <param name="abyPacket">Array of bytes used to initialize this object.</param>
        public void Initialize( byte[] abyPacket ) 
        {
          ArrayList Packet = new ArrayList();
          // Each byte is boxed into the list so that the list-based readers can cast their
          // elements back to byte.
          Packet.AddRange( abyPacket );
          // The result code is discarded; failures show up only as exceptions.
          Initialize( ref Packet );
          Packet = null;
        }
    }

    /// <summary>
    /// Provides necessary conversion methods for Eibnet/IP protocol.
    /// </summary>
    public class CProtocolRep 
    {
        /// <summary>
        /// Append a big endian representation of a value to an array list.
        /// </summary>
        /// <param name="Packet">Array List to append value to.</param>
        /// <param name="nIntValue">Value to convert into network representation.</param>
        /// <param name="nSize">Size of object on network: -1: bits reflect byte order, 4: Add value with maximum size of 4 bytes, 
        /// 3: Add value with maximum size of 3 bytes, 2: add value with maximum size of 2 bytes, 
        /// 1: add value with maximum size of 1 byte.</param>
        public static void Add( ref ArrayList Packet, int nIntValue, int nSize ) 
        {
          if ( nIntValue < 0 ) {
            // Negative values are clamped to int.MaxValue rather than wrapped, so -1 is written as
            // 0xFF for a one-byte size, or 0xFFFF for two bytes.
            nIntValue = int.MaxValue;
          }
          Add( ref Packet, Convert.ToUInt32( nIntValue ), nSize );
        }
        /// <summary>
        /// Append a big endian representation of a value to an array list.
        /// </summary>
        /// <param name="Packet">Array List to append value to.</param>
        /// <param name="dwValue">Value to convert into network representation.</param>
        /// <param name="nSize">Size of object on network: -1: bits reflect byte order, 4: Add value with maximum size of 4 bytes, 
        /// 3: Add value with maximum size of 3 bytes, 2: add value with maximum size of 2 bytes, 
        /// 1: add value with maximum size of 1 byte.</param>
        public static void Add( ref ArrayList Packet, uint dwValue, int nSize ) 
        {
          // With size -1 all four bytes are written; otherwise the lowest nSize bytes are written
          // most significant first, e.g. 0x1234 with size 2 gives 0x12, 0x34. Higher bits beyond
          // nSize are dropped.
          if ( nSize == -1 ||
            nSize > 3 )
            Packet.Add( Convert.ToByte( ( dwValue & 0xFF000000 ) >> 24 ) );
          if ( nSize == -1 ||
            nSize > 2)
            Packet.Add( Convert.ToByte( ( dwValue & 0x00FF0000 ) >> 16 ) );
          if ( nSize == -1 ||
            nSize > 1)
            Packet.Add( Convert.ToByte( ( dwValue & 0x0000FF00 ) >> 8 ) );
          if ( nSize == -1 ||
            nSize > 0)
            Packet.Add( Convert.ToByte( dwValue & 0x000000FF  ) );
          return;
        }
        /// <summary>
        /// Append a big endian representation of a value to an array list.
        /// </summary>
        /// <param name="Packet">Array List to append value to.</param>
        /// <param name="nIntValue">Value to convert into network representation.</param>
        /// <param name="nSize">Size of object on network: -1: bits reflect byte order, 2: Add value with maximum size of 2 bytes, 
        /// 1: add value with maximum size of 1 byte.</param>
        public static void Add( ref ArrayList Packet, ushort nIntValue, int nSize ) 
        {
          // Same rule for 16 bit values: size 2 or -1 writes both bytes high first, size 1 writes
          // only the low byte.
          if ( nSize == -1 ||
            nSize > 1)
            Packet.Add( Convert.ToByte( ( nIntValue & 0xFF00 ) >> 8 ) );
          if ( nSize == -1 ||
            nSize > 0)
            Packet.Add( Convert.ToByte( ( nIntValue & 0x00FF )  ) );
          return;
        }
        /// <summary>
        /// Append a streamable int value to an array list. Size is adjusted
        /// according to application rules described in KNXnet/IP core, para. 1.2.2.
        /// </summary>
        /// <param name="Packet">Array List to append value to.</param>
        /// <param name="nSizeValue">Value to stream.</param>
        public static void AddSize( ref ArrayList Packet, int nSizeValue ) 
        {
          // Values under 252 take a single byte. Larger ones are written as a 0xFF marker followed
          // by two bytes big-endian, e.g. 300 gives FF 01 2C.
          if ( nSizeValue < 252 ) {
            Packet.Add( Convert.ToByte( nSizeValue & 0xFF ) );
          }
          else {
            Packet.Add( (byte)0xFF );
            // Values above 0xFFFF lose their high bytes here.
            Add( ref Packet, nSizeValue, 2 );
          }
        }

        /// <summary>
        ///  Get a value from an incoming array list. Size of value is always one byte.
        /// </summary>
        /// <param name="Packet">Array List to take value from.</param>
        /// <returns>Byte taken from Array List</returns>
        public static byte GetByte( ref ArrayList Packet ) 
        {
          byte byResult =0;
          try {
            // Always consumes from the front; an empty list or a non-byte element is turned into
            // ApplicationException.
            byResult = (byte)Packet[0];
            // Removing from the front of an ArrayList shifts every remaining element, so reading n
            // bytes costs quadratic time.
            Packet.RemoveAt(0); }
          catch ( Exception E ) { throw( new ApplicationException("GetByte conversion error", E) ); }
          return(byResult);
        }
        /// <summary>
        /// Get a value from an incoming array list. Size should reflect
        /// the size of the desired integer. This method checks the limits
        /// of the target data type.
        /// </summary>
        /// <param name="Packet">Array List to take value from.</param>
        /// <param name="nSize">Size of integer to return. Its value should be one of the 
        /// following values: -1: bits reflect byte order, 4: Get value with maximum size of 4 bytes, 
        /// 3: Get value with maximum size of 3 bytes, 2: Get value with maximum size of 2 bytes, 
        /// 1: Get value with maximum size of 1 byte.</param>
        /// <returns>Value with size indicated by nSize.</returns>
        public static int GetInt( ref ArrayList Packet, int nSize ) 
        {
          uint nValue = 0;
          // Values of 0x80000000 or more make Convert.ToInt32 throw OverflowException, which
          // matters only for four-byte reads.
          nValue = GetUint( ref Packet, nSize );
          return( Convert.ToInt32( nValue ) );
        }
        /// <summary>
        /// Get a value from an incoming array list. Size should reflect
        /// the size of the desired integer. This method checks the limits
        /// of the target data type.
        /// </summary>
        /// <param name="Packet">Array List to take value from.</param>
        /// <param name="nSize">Size of integer to return. Its value should be one of the 
        /// following values: -1: bits reflect byte order, 4: Get value with maximum size of 4 bytes, 
        /// 3: Get value with maximum size of 3 bytes, 2: Get value with maximum size of 2 bytes, 
        /// 1: Get value with maximum size of 1 byte.</param>
        /// <returns>Value with size indicated by nSize.</returns>
        public static uint GetUint( ref ArrayList Packet, int nSize ) 
        {
          byte byLSB  = 0;
          byte byLsbp = 0;
          byte byMsbp = 0;
          byte byMSB  = 0;
          try {
            // Reads the lowest nSize bytes most significant first, mirroring Add; e.g. bytes 0x12,
            // 0x34 with size 2 give 0x1234.
            if ( nSize == -1 ||
              nSize > 3 )
              byMSB = GetByte( ref Packet ); 
            if ( nSize == -1 ||
              nSize > 2)
              byMsbp = GetByte( ref Packet );
            if ( nSize == -1 ||
              nSize > 1)
              byLsbp = GetByte( ref Packet );
            if ( nSize == -1 ||
              nSize > 0)
              byLSB  = GetByte( ref Packet );
          } catch( Exception E ) { 
            throw( new ApplicationException( "CProtocolRep::Get conversion error", E ) ); }
          // Bytes that were not read stay zero, so smaller sizes give zero-extended results.
          return( Convert.ToUInt32( byLSB ) +
            0x100 * Convert.ToUInt32( byLsbp ) +
            0x10000 * Convert.ToUInt32( byMsbp ) +
            0x1000000 * Convert.ToUInt32( byMSB ) );
        }
        /// <summary>
        /// Get a value from an incoming array list using little endian byte order. Size should reflect
        /// the size of the desired integer. This method checks the limits
        /// of the target data type.
        /// </summary>
        /// <param name="Packet">Array List to take value from.</param>
        /// <param name="nSize">Size of integer to return. Its value should be one of the 
        /// following values: -1: bits reflect byte order, 4: Get value with maximum size of 4 bytes, 
        /// 3: Get value with maximum size of 3 bytes, 2: Get value with maximum size of 2 bytes, 
        /// 1: Get value with maximum size of 1 byte.</param>
        /// <returns>Value with size indicated by nSize.</returns>
        public static uint GetUintLE( ref ArrayList Packet, int nSize ) 
        {
          byte byLSB  = 0;
          byte byLsbp = 0;
          byte byMsbp = 0;
          byte byMSB  = 0;
          try {
            if ( nSize == -1 ||
              nSize > 3 )
              byMSB = GetByte( ref Packet ); 
            if ( nSize == -1 ||
              nSize > 2)
              byMsbp = GetByte( ref Packet );
            if ( nSize == -1 ||
              nSize > 1)
              byLsbp = GetByte( ref Packet );
            if ( nSize == -1 ||
              nSize > 0)
              byLSB  = GetByte( ref Packet );
          } catch( Exception E ) { 
            throw( new ApplicationException( "CProtocolRep::Get conversion error", E ) ); }
          // Same byte reads as GetUint, but the first byte read becomes the least significant.
          // With size 4, bytes 01 02 03 04 give 0x04030201.
          uint dwValue = Convert.ToUInt32( byMSB ) +
            0x100 * Convert.ToUInt32( byMsbp ) +
            0x10000 * Convert.ToUInt32( byLsbp ) +
            0x1000000 * Convert.ToUInt32( byLSB );
          // Smaller sizes leave the read bytes in the top positions, so move them down.
          if ( nSize > 0 && nSize < 4 )
            dwValue >>= 8 * ( 4 - nSize );
          return( dwValue );
        }

        /// <summary>
        /// Get a value from an incoming array list. Size should reflect
        /// the size of the desired integer. This method checks the limits
        /// of the target data type.
        /// </summary>
        /// <param name="Packet">Array List to take value from.</param>
        /// <param name="nSize">Size of integer to return. Its value should be one of the 
        /// following values: -1: bits reflect byte order, 2: Get value with maximum size of 2 bytes, 
        /// 1: Get value with maximum size of 1 byte.</param>
        /// <returns>Value with size indicated by nSize.</returns>
        public static ushort GetUshort( ref ArrayList Packet, int nSize ) 
        {
          byte byLSB = 0;
          byte byMSB = 0;
          try {
            if ( nSize == -1 ||
              nSize > 1)
              byMSB = GetByte( ref Packet );
            if ( nSize == -1 ||
              nSize > 0)
              byLSB = GetByte( ref Packet );
          } catch( Exception E ) { 
            throw( new ApplicationException( "CProtocolRep::Get conversion error", E ) ); }
          // Size 1 reads only the low byte, and the high byte stays zero.
          return( Convert.ToUInt16( Convert.ToUInt16( byLSB ) + 0x100 * Convert.ToUInt16( byMSB ) ) );
        }

        /// <summary>
        /// Get streamable int value from an incoming array list. Size is adjusted
        /// according to application rules described in KNXnet/IP core, para. 1.2.2.
        /// </summary>
        /// <param name="Packet">Array List to take value from.</param>
        /// <returns></returns>
        public static int GetSize( ref ArrayList Packet ) 
        {
          int nResult = 0;
          try {
            byte byLSB = GetByte( ref Packet );
            // Unlike AddSize, only 0xFF marks the long form. Single bytes 0xFC to 0xFE are read as
            // plain values, although AddSize never writes them.
            if ( byLSB < 0xFF ) {
              nResult = Convert.ToInt32( byLSB );
            }
            else {
              byte byMSB = GetByte( ref Packet );
              byLSB = GetByte( ref Packet );
              // The long form is read as big-endian, matching AddSize: FF 01 2C gives 300.
              nResult = Convert.ToInt32( byLSB ) + 0x100 * Convert.ToInt32( byMSB );
            }
          } catch ( Exception E ) { throw(new ApplicationException( "GetSize: Conversion error", E ) ); }
          return (nResult ); 
        }

        /// <summary>
        /// Add 0's to a packet.
        /// </summary>
        /// <param name="Packet">Packet to add 0's to.</param>
        /// <param name="nSize">Number of 0's to add.</param>
        public static void PatchZero( ref ArrayList Packet, int nSize ) 
        {
          for ( int i=0; i<nSize; i++ ) {
            Packet.Add((byte)0);
          }
          return;
        }
    }


    /// <summary>
    /// Base class for handling a major part of the Eibnet/IP message handling.
    /// </summary>
    public class CEibnetIpMsgHeader : CMandatoryConversionMethods 
    {
        /// <summary>
        /// Body size of the Eibnet/IP telegram.
        /// </summary>
        protected int m_nBodySize;
        /// <summary>
        /// Version of the Eibnet/IP message header.
        /// </summary>
        protected EibnetIpMsgHeaderVersion m_eMsgHeaderVersion;

        /// <summary>
        /// Default constructor. Initializes header data with undefined values.
        /// </summary>
        public CEibnetIpMsgHeader() 
        {
          m_eMsgHeaderVersion = EibnetIpMsgHeaderVersion.EibnetIpMsgHeaderUndefined;
          m_nBodySize = 0;
        }

        /// <summary>
        /// Calls method to convert from internal representation into network representation
        /// for a byte array.
        /// </summary>
        /// <param name="Packet">Byte array to store object in.</param>
        /// <returns>Zero if successfull, a UInt16 with a value diffent from zero otherwise.</returns>
        public override CoreResult ToProtocolRep( ref ArrayList Packet) {
          // The base header writes nothing; CEibnetIpMsgHeader10 supplies the real layout.
          CoreResult nResult = CoreResult.CoreResultNoError; ;
          return ( nResult );
        }
        /// <summary>
        /// Calls method to derive all internal representations from network 
        /// representation for a byte array.
        /// </summary>
        /// <param name="Packet">Byte array to take data of this object from.</param>
        /// <returns>Zero if successfull, a UInt16 with a value diffent from zero otherwise.</returns>
        public override CoreResult Initialize( ref ArrayList Packet ) {
          CoreResult nResult = CoreResult.CoreResultNoError;
          return( nResult );
        }
        /// <summary>
        /// Method to get size of Eibnet/IP header on network after 
        /// converting it into general protocol representation.
        /// Same as in CEibnetIpMsgHeader, just cut out for sake of completeness.
        /// </summary>
        /// <param name="nDerivedTotalSize"></param>
        /// <returns>Size of object after conversion in byte array list.</returns>
        public override int GetSize( int nDerivedTotalSize ) 
        {
          // The base size adds nothing; derived headers add their fixed length before calling
          // this.
          int nResult = nDerivedTotalSize;
          return ( nResult );
        }

        /// <summary>
        /// Body size of Eibnet/IP telegram. Its value maybe set by the user if needed.
        /// </summary>
        public int BodySize {
          get { return m_nBodySize; }
          set { m_nBodySize = value; }
        }
        /// <summary>
        /// Version of Eibnet/IP message header.
        /// </summary>
        public EibnetIpMsgHeaderVersion MsgHeaderVersion {
          get { return m_eMsgHeaderVersion; }
          set { m_eMsgHeaderVersion = value; }
        }
    }// End of class CEibnetIpMsgHeader

    /// <summary>
    /// Base class for handling a major part of the Eibnet/IP message handling.
    /// </summary>
    public class CEibnetIpMsgBody : CMandatoryConversionMethods 
    {
        /// <summary>
        /// Service type of the Eibnet/IP telegram.
        /// </summary>
        protected SvcType m_eServiceType;

        /// <summary>
        /// Default constructor. Inits service type with undefined value to make
        /// use of an invalid class possible.
        /// </summary>
        public CEibnetIpMsgBody() 
        {
          m_eServiceType = SvcType.ServiceTypeUndefined;
        }

        /// <summary>
        /// Calls method to convert from internal representation into network representation
        /// for a byte array.
        /// </summary>
        /// <param name="Packet">Byte array to store object in.</param>
        /// <returns>Zero if successfull, a UInt16 with a value diffent from zero otherwise.</returns>
        public override CoreResult ToProtocolRep( ref ArrayList Packet) {
          // The undefined base body writes no bytes, so a message built with it has an empty body.
          CoreResult nResult = CoreResult.CoreResultNoError; ;
          return ( nResult );
        }
        /// <summary>
        /// Calls method to derive all internal representations from network 
        /// representation for a byte array.
        /// </summary>
        /// <param name="Packet">Byte array to take data of this object from.</param>
        /// <returns>Zero if successfull, a UInt16 with a value diffent from zero otherwise.</returns>
        public override CoreResult Initialize( ref ArrayList Packet ) {
          CoreResult nResult = CoreResult.CoreResultNoError;
          return( nResult );
        }
        /// <summary>
        /// Method to get size of Eibnet/IP body on network after 
        /// converting it into general protocol representation.
        /// Just cut out for sake of completeness.
        /// </summary>
        /// <param name="nDerivedTotalSize"></param>
        /// <returns>Size of object after conversion in byte array list.</returns>
        public override int GetSize( int nDerivedTotalSize ) 
        {
          int nResult = nDerivedTotalSize;
          return ( nResult );
        }

        /// <summary>
        /// Service type as defined in Eibnet/IP core document.
        /// </summary>
        public SvcType ServiceType {
          get { return m_eServiceType; }
          set { m_eServiceType = value; }
        }
    }// End of class CEibnetIpMsgBody

  /// <summary>
  /// This class is the major class for handling Eibnet/IP telegrams. It handles header and body
  /// type as defined in the Eibnet/IP specifications.
  /// </summary>
  public class CEibnetIpMsg : CMandatoryConversionMethods 
    {
        /// <summary>
        /// Header part of the Eibnet/IP telegram.
        /// </summary>
        protected CEibnetIpMsgHeader m_MsgHeader;
        /// <summary>
        /// Body part of the Eibnet/IP telegram.
        /// </summary>
        protected CEibnetIpMsgBody m_MsgBody;

        /// <summary>
        /// Default constructor to initialize messages with undefined values. 
        /// Mainly used as base class.
        /// </summary>
        public CEibnetIpMsg() 
        {
          m_MsgHeader = new CEibnetIpMsgHeader();
          m_MsgBody = new CEibnetIpMsgBody();
        }
        /// <summary>
        /// New message will be constructed starting from header version Eibnet/IP version.
        /// </summary>
        /// <param name="EibnetIpVersion">Eibnet/IP header version.</param>
        /// <param name="ServiceType">Eibnet/IP service type.</param>
        public CEibnetIpMsg( EibnetIpMsgHeaderVersion EibnetIpVersion, SvcType ServiceType  ) 
        {
          Exception E;
          // The body is created before the header because CreateHeader copies the service type
          // from the body.
          try { CreateBody( ServiceType ); }
          catch ( Exception e ) { E = e;
            throw( new ApplicationException( "CEibnetIpMsg: Constructor failed in CreateBody.", E ) ); }
          try { CreateHeader( EibnetIpVersion ); }
          catch ( Exception e ) { E = e;
            throw( new ApplicationException( "CEibnetIpMsg: Constructor failed in CreateHeader.", E ) ); }
        }
        /// <summary>
        /// Create object starting from a byte array.
        /// </summary>
        /// <param name="abyPacket">Packet data to initialize the object with.</param>
        public CEibnetIpMsg( byte[] abyPacket ) 
        {
          Initialize( abyPacket );
        }

        /// <summary>
        /// Calls method to convert from internal representation into network representation
        /// for a byte array.
        /// </summary>
        /// <param name="Packet">Byte array to store object in.</param>
        /// <returns>Zero if successfull, a UInt16 with a value diffent from zero otherwise.</returns>
        public override CoreResult ToProtocolRep( ref ArrayList Packet) 
        {
          ArrayList BodyPacket = new ArrayList();
          // The body is serialized into a scratch list first because its length must go into the
          // header before the header is written.
          m_MsgBody.ToProtocolRep( ref BodyPacket ); // Write body first
          m_MsgHeader.BodySize = BodyPacket.Count;   // Then fill size field in header
          m_MsgHeader.ToProtocolRep( ref Packet );   // And then write header
          for ( int i=0; i<BodyPacket.Count; i++ ) { // And finally append body
            Packet.Add( BodyPacket[i] ); }
          return( CoreResult.CoreResultNoError );
        }
        /// <summary>
        /// Calls method to derive all internal representations from network 
        /// representation for a byte array.
        /// </summary>
        /// <param name="Packet">Byte array to take data of this object from.</param>
        /// <returns>Zero if successfull, a UInt16 with a value diffent from zero otherwise.</returns>
        public override CoreResult Initialize( ref ArrayList Packet ) 
        {
          CoreResult nResult = CoreResult.CoreResultNoError;
          byte Version10 = Convert.ToByte( 0x10 );
          CEibnetIpMsgHeader10 Hdr10;
          Exception E;

          // Byte 1 is the version field, peeked without consuming it; the header then reads it
          // again. A list shorter than two bytes throws here.
          if ( (byte)Packet[1] == Version10 ) {
            m_MsgHeader = new CEibnetIpMsgHeader10();
            try { m_MsgHeader.Initialize( ref Packet ); }
            catch ( Exception e ) { E = e;
              throw( new ApplicationException( "Error initializing header", E ) ); }
          }
          else {
            throw( new ApplicationException("Unsupported EibnetIp version in header: " + 
              Packet[1].ToString() ) );
          }
          // This test is always true for the header created above; it guards any future header
          // versions that lack the version-1.0 body table.
          if ( m_MsgHeader.MsgHeaderVersion ==
            EibnetIpMsgHeaderVersion.EibnetIpMsgHeaderS06V10) {
            SvcType ServiceType;
            Hdr10 = (CEibnetIpMsgHeader10)m_MsgHeader;
            // Only the listed service types can be decoded. Others, such as the request types of
            // connection state and description, throw here even though CreateBody supports them.
            switch ( ServiceType = Hdr10.ServiceType ) 
            {
            case SvcType.ServiceTypeSearchRequest:
              m_MsgBody = new CSearchRequestBody(); break;
            case SvcType.ServiceTypeSearchResponse:
              m_MsgBody = new CSearchResponseBody(); break;
            case SvcType.ServiceTypeDescriptionResponse:
              m_MsgBody = new CDescriptionResponseBody(); break;
            case SvcType.ServiceTypeConnectRequest:
              m_MsgBody = new CConnectRequestBody(); break;
            case SvcType.ServiceTypeConnectResponse:
              m_MsgBody = new CConnectResponseBody(); break;
            case SvcType.ServiceTypeConnectionStateResponse:
              m_MsgBody = new CConnectionStateResponseBody(); break;
            case SvcType.ServiceTypeDisconnectRequest:
              m_MsgBody = new CDisconnectRequestBody(); break;
            case SvcType.ServiceTypeDisconnectResponse:
              m_MsgBody = new CDisconnectResponseBody(); break;
            case SvcType.ServiceTypeDeviceConfigurationRequest:
              m_MsgBody = new CDeviceConfigurationRequestBody(); break;
            case SvcType.ServiceTypeDeviceConfigurationAck:
              m_MsgBody = new CDeviceConfigurationAckBody(); break;
            case SvcType.ServiceTypeTunnelingRequest:
              m_MsgBody = new CTunnelingRequestBody(); break;
            case SvcType.ServiceTypeTunnelingAck:
              m_MsgBody = new CTunnelingAckBody(); break;
            case SvcType.ServiceTypeRoutingIndication:
              m_MsgBody = new CRoutingIndicationBody(); break;
            case SvcType.ServiceTypeRoutingLostMessage:
              m_MsgBody = new CRoutingLostMessageBody(); break;
            default:
              throw( new ApplicationException("Unknown service type: " +
                Hdr10.ServiceType.ToString() ) ); }
            try { 
              if ( m_MsgBody != null ) {
                // By this point the header bytes have been consumed from the shared list, so the
                // body reads from the start of its own data.
                m_MsgBody.Initialize( ref Packet ); 
              }
            } // if ( m_MsgBody != null )
            catch ( Exception e ) { E = e;
              throw( new ApplicationException( "Error initializing body", E ) ); }
          } // if m_MsgHeader.MsgHeaderVersion ==
          return( nResult );
        }
        /// <summary>
        /// Method to get size of Eibnet/IP telegram on network after 
        /// converting it into general protocol representation.
        /// </summary>
        /// <param name="nDerivedTotalSize"></param>
        /// <returns>Size of object after conversion in byte array list.</returns>
        public override int GetSize( int nDerivedTotalSize ) 
        {
          int nResult = nDerivedTotalSize;
          // The argument passed in is added on top, so callers pass 0 for the size of the message
          // alone.
          nResult += m_MsgHeader.GetSize( 0 ) + m_MsgBody.GetSize( 0 );
          return ( nResult );
        }
        /// <summary>
        /// Attach header to this message.
        /// </summary>
        /// <param name="Header">Already constructed header to attach to this message.</param>
        public void AttachHeader( ref CEibnetIpMsgHeader Header ) 
        {
          m_MsgHeader = Header;
        }
        /// <summary>
        /// Attach body to this message.
        /// </summary>
        /// <param name="Body">Already constructed body to attach to this message.</param>
        public void AttachBody( ref CEibnetIpMsgBody Body ) 
        {
          m_MsgBody = Body;
        }

        /// <summary>
        /// Constructs header after body has been constructed.
        /// </summary>
        /// <param name="EibnetIpVersion">Eibnet/IP version to create message for.</param>
        protected void CreateHeader ( EibnetIpMsgHeaderVersion EibnetIpVersion )
        {
          // For unsupported versions the header is left as it was; after the two-argument
          // constructor it stays null, so later serialization fails.
          switch ( EibnetIpVersion ) {
          case EibnetIpMsgHeaderVersion.EibnetIpMsgHeaderS06V10:
            m_MsgHeader = new CEibnetIpMsgHeader10();
            ((CEibnetIpMsgHeader10)m_MsgHeader).ServiceType = m_MsgBody.ServiceType;
            break;
          default:
            break;
          }
        }
        /// <summary>
        /// Constructs message body for Eibnet/IP telegram.
        /// </summary>
        /// <param name="ServiceType">Eibnet/IP service type to construct body for.</param>
        protected void CreateBody( SvcType ServiceType ) {
          switch ( ServiceType ) {
          case SvcType.ServiceTypeConnectionStateRequest:
            m_MsgBody = new CConnectionStateRequestBody(); break;
          case SvcType.ServiceTypeConnectionStateResponse:
            m_MsgBody = new CConnectionStateResponseBody(); break;
          case SvcType.ServiceTypeConnectRequest:
            m_MsgBody = new CConnectRequestBody(); break;
          case SvcType.ServiceTypeConnectResponse:
            m_MsgBody = new CConnectResponseBody(); break;
          case SvcType.ServiceTypeDescriptionRequest:
            m_MsgBody = new CDescriptionRequestBody(); break;
          case SvcType.ServiceTypeDescriptionResponse:
            m_MsgBody = new CDescriptionResponseBody(); break;
          case SvcType.ServiceTypeDisconnectRequest:
            m_MsgBody = new CDisconnectRequestBody(); break;
          case SvcType.ServiceTypeDisconnectResponse:
            m_MsgBody = new CDisconnectResponseBody(); break;
          case SvcType.ServiceTypeSearchRequest:
            m_MsgBody = new CSearchRequestBody(); break;
          case SvcType.ServiceTypeSearchResponse:
            m_MsgBody = new CSearchResponseBody(); break;
          default:
            // Distinguishes an enum value without a builder from a value that is not defined at
            // all, or is the undefined marker.
            if ( Enum.IsDefined( typeof(SvcType), ServiceType ) &&
              ( ServiceType != SvcType.ServiceTypeUndefined ) )
              throw( new ApplicationException( "Service type not implemented: " + ServiceType.ToString() ) );
            else
              throw( new ApplicationException( "Service type not defined: " + ServiceType.ToString() ) );
          }
        }
        /// <summary>
        /// Header part of Eibnet/IP telegram
        /// </summary>
        public CEibnetIpMsgHeader Header {
          get { return m_MsgHeader; } set { m_MsgHeader = value; } }
        /// <summary>
        /// Body part of Eibnet/IP telegram
        /// </summary>
        public CEibnetIpMsgBody Body {
          get { return m_MsgBody; } set { m_MsgBody = value; } }
    }// End of class CEibnetIpMsg

    /// <summary>
    /// This class handles the major part of Eibnet/IP header type 1.0
    /// handling. It implements the byte representation conversion of
    /// all needed data.
    /// </summary>
    public class CEibnetIpMsgHeader10 : CEibnetIpMsgHeader 
    {
        private const int m_ConstStructureLength = 6;
        /// <summary>
        /// Header size field of the header.
        /// </summary>
        protected byte m_byHeaderSize;
        /// <summary>
        /// Eibnet/IP version field of the header.
        /// </summary>
        protected byte m_byEibnetIpVersion;
        /// <summary>
        /// Service type field of the header.
        /// </summary>
        protected SvcType m_eServiceType;
        /// <summary>
        /// Total length field of the header.
        /// </summary>
        protected int m_nTotalLength;
        /// <summary>
        /// Default constructor. Header size is set to constant value described
        /// in Eibnet/IP core document, page 12.
        /// </summary>
        public CEibnetIpMsgHeader10() 
        {
          m_eMsgHeaderVersion = EibnetIpMsgHeaderVersion.EibnetIpMsgHeaderS06V10;
          // Both fields start at the fixed six-byte header length; TotalLength is recomputed when
          // the header is serialized.
          m_byHeaderSize = (byte)GetSize( 0 );
          m_byEibnetIpVersion = 0x10;
          m_eServiceType = SvcType.ServiceTypeUndefined;
          m_nTotalLength = GetSize( 0 );
        }

        /// <summary>
        /// Calls method to convert from internal representation into network representation
        /// for a byte array.
        /// </summary>
        /// <param name="Packet">Byte array to store object in.</param>
        /// <returns>Zero if successfull, a UInt16 with a value diffent from zero otherwise.</returns>
        public override CoreResult ToProtocolRep( ref ArrayList Packet) {
          // Header size plus body size must fit 16 bits; Convert.ToUInt16 throws on overflow
          // instead of truncating.
          m_nTotalLength = Convert.ToUInt16( Convert.ToUInt16( m_byHeaderSize ) +
            Convert.ToUInt16( m_nBodySize ) );
          Packet.Add( m_byHeaderSize );
          Packet.Add( m_byEibnetIpVersion );
          // Fields are written in wire order: header size, version, service type in two bytes,
          // total length in two bytes.
          CProtocolRep.Add( ref Packet, (int)m_eServiceType, 2 );
          CProtocolRep.Add( ref Packet, m_nTotalLength, 2 );
          return ( CoreResult.CoreResultNoError );
        }
        /// <summary>
        /// Calls method to derive all internal representations from network 
        /// representation for a byte array.
        /// </summary>
        /// <param name="Packet">Byte array to take data of this object from.</param>
        /// <returns>Zero if successfull, a UInt16 with a value diffent from zero otherwise.</returns>
        public override CoreResult Initialize( ref ArrayList Packet ) {
          CoreResult nResult = CoreResult.CoreResultNoError;
          try {
            m_byHeaderSize = CProtocolRep.GetByte( ref Packet );
            m_byEibnetIpVersion = CProtocolRep.GetByte( ref Packet );
            int nValue = CProtocolRep.GetInt( ref Packet, 2 ); // read Enum SvcType without type checking
            // -1 is refused explicitly because the enum appears to define it as the undefined
            // marker; a decoded two-byte value can never be negative.
            if ( !Enum.IsDefined( typeof(SvcType), nValue ) || nValue == -1)
              throw( new EnumOutOfRangeException( "(SvcType)CEibnetIpMsgHeader10::m_eServiceType",nValue ) );
            m_eServiceType = (SvcType)nValue;
            // Total length is stored as read and is not checked against the size of the packet.
            m_nTotalLength = CProtocolRep.GetInt( ref Packet, 2 );
          } catch ( Exception E ) { throw( new ApplicationException( "CEibnetIpMsgHeader10: Could not initialize data structure", E ) ); }
          return( nResult );
        }
        /// <summary>
        /// Method to get size of Eibnet/IP Header type 1.0 on network after 
        /// converting it into general protocol representation.
        /// </summary>
        /// <param name="nDerivedTotalSize"></param>
        /// <returns>Size of object after conversion in byte array list.</returns>
        public override int GetSize( int nDerivedTotalSize ) 
        {
          int nResult = 0;
          // Adds the fixed six bytes, so GetSize(0) returns 6.
          nResult = base.GetSize( nDerivedTotalSize + m_ConstStructureLength );
          return ( nResult );
        }
        /// <summary>
        /// Property gets and sets Eibnet/IP header size value in Eibnet/IP header type 1.0
        /// </summary>
        public byte HeaderSize { get { return m_byHeaderSize; } set { m_byHeaderSize = value; } }
        /// <summary>
        /// Property gets and sets Eibnet/IP version in Eibnet/IP header type 1.0
        /// </summary>
        public byte EibnetIpVersion { get { return m_byEibnetIpVersion; } set { m_byEibnetIpVersion = value; } }
        /// <summary>
        /// Property gets and sets Eibnet/IP service type in Eibnet/IP header type 1.0
        /// </summary>
        public SvcType ServiceType { get { return m_eServiceType; } set { m_eServiceType = value; } }
        /// <summary>
        /// Property gets and sets Eibnet/IP total length value in Eibnet/IP header type 1.0
        /// </summary>
        public int TotalLength { get { return m_nTotalLength; } set { m_nTotalLength = value; } }
    }// End of class EibnetIpMsgHeader10
}
