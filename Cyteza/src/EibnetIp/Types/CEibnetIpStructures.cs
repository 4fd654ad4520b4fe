using System;
using System.Collections;

namespace Cyteza.EibnetIp.Types 
{
    /// <summary>
    /// LostMessage information structure as described in Eibnet/IP core, section 3.7:
    /// Routing lost message service.
    /// </summary>
    public class CLostMessageInfo : CMandatoryConversionMethods
    {
        private const int m_ConstStructureLength = 4;
        /// <summary>
        /// Structure length field.
        /// </summary>
        protected byte m_byStructureLength;
        /// <summary>
        /// Device state field.
        /// </summary>
        protected byte m_byDeviceState;
        /// <summary>
        /// Number of lost messages field.
        /// </summary>
        protected int m_nNumberOfLostMessages;
        /// <summary>
        /// Default constructor not initializing data.
        /// </summary>
        public 	CLostMessageInfo () {}

        /// <summary>
        /// Converts class into byte stream as described in the specifications.
        /// </summary>
        /// <param name="Packet">Byte array to append object to.</param>
        /// <returns>0 if successfull.</returns>
        public override CoreResult ToProtocolRep( ref ArrayList Packet )
        {
          CoreResult nResult = CoreResult.CoreResultNoError;
          Packet.Add( m_byStructureLength );
          Packet.Add( m_byDeviceState );
          // The count goes out as two bytes; values above 0xFFFF are truncated and negative ones
          // are clamped to 0xFFFF.
          CProtocolRep.Add( ref Packet, m_nNumberOfLostMessages, 2 );
          return ( nResult );
        }

        /// <summary>
        /// Converts a byte stream into object as described in the specifications.
        /// </summary>
        /// <param name="Packet">Byte array to initialize object from.</param>
        /// <returns>0 if no error occured.</returns>
        public override CoreResult Initialize( ref ArrayList Packet ) 
        {
          CoreResult nResult = CoreResult.CoreResultNoError;
          m_byStructureLength = CProtocolRep.GetByte( ref Packet );
          m_byDeviceState = CProtocolRep.GetByte( ref Packet );
          // The stored length byte is read without checks, and exactly four bytes are consumed
          // whatever it says.
          m_nNumberOfLostMessages = CProtocolRep.GetInt( ref Packet, 2 );
          return ( nResult );
        }

        /// <summary>
        /// Returns the size of the object as described in the specifications.
        /// </summary>
        /// <param name="nDerivedTotalSize">Total size of all derived classes.</param>
        /// <returns>Size of object.</returns>
        public override int GetSize( int nDerivedTotalSize ) 
        {
          int nResult = 0;
          // The argument is ignored, and the size is always the fixed four bytes.
          nResult = m_ConstStructureLength;
          return (nResult);
        }
        /// <summary>
        /// Property handling structure length.
        /// </summary>
        public byte StructureLength { get { return m_byStructureLength; } 
          set { m_byStructureLength = value; } }
        /// <summary>
        /// Property handling device state.
        /// </summary>
        public byte DeviceState { get { return m_byDeviceState; } 
          set { m_byDeviceState = value; } }
        /// <summary>
        /// Property handling count of lost messages.
        /// </summary>
        public int LostMessageCount { get { return m_nNumberOfLostMessages; } 
          set { m_nNumberOfLostMessages = value; } }
    }

    /// <summary>
    /// Host protocol information (HPAI) as described in Eibnet/IP core, section 3.5:
    /// Connection handling service.
    /// </summary>
	public class CHpai : CMandatoryConversionMethods
	{
    private const int m_ConstStructureLength = 2;
    /// <summary>
    /// Structure length field.
    /// </summary>
    protected int m_nStructureLength;
    /// <summary>
    /// Host protocol code field.
    /// </summary>
    protected HostProtocol m_eHostProtocolCode;
    /// <summary>
    /// Default constructor setting the structure length and an undefined host protocol.
    /// </summary>
    public CHpai() 
    {
      m_nStructureLength = m_ConstStructureLength;
      m_eHostProtocolCode = HostProtocol.HostProtocolUndefined;
    }

    /// <summary>
    /// Converts class into byte stream as described in the specifications.
    /// </summary>
    /// <param name="Packet">Byte array to append object to.</param>
    /// <returns>0 if successfull.</returns>
    public override CoreResult ToProtocolRep( ref ArrayList Packet ) 
    {
      CoreResult nResult = CoreResult.CoreResultNoError;
      // Goes through AddSize, so a length of 252 or more turns into the three-byte form.
      CProtocolRep.AddSize( ref Packet, m_nStructureLength );
      CProtocolRep.Add( ref Packet, (int)m_eHostProtocolCode, 1 );
      return ( nResult );
    }

    /// <summary>
    /// Converts a byte stream into object as described in the specifications.
    /// </summary>
    /// <param name="Packet">Byte array to initialize object from.</param>
    /// <returns>0 if no error occured.</returns>
    public override CoreResult Initialize( ref ArrayList Packet ) 
    {
      CoreResult nResult = CoreResult.CoreResultNoError;
      // The length is read with the size rule, so the marker form consumes three bytes before the
      // protocol code.
      m_nStructureLength = CProtocolRep.GetSize( ref Packet );
      int nValue = CProtocolRep.GetInt( ref Packet, 1 ); // read Enum HostProtocol without type checking
      // Unknown codes, and the -1 marker, raise EnumOutOfRangeException with the value that was
      // read.
      if ( !Enum.IsDefined( typeof(HostProtocol), nValue ) || nValue == -1 )
        throw( new EnumOutOfRangeException( "(enum HostProtocol)CHpai::m_nHostProtocolCode", nValue ) );
      m_eHostProtocolCode = (HostProtocol)nValue;
      return ( nResult );
    }

    /// <summary>
    /// Returns the size of the object as described in the specifications.
    /// </summary>
    /// <param name="nDerivedTotalSize">Total size of all derived classes.</param>
    /// <returns>Size of object.</returns>
    public override int GetSize( int nDerivedTotalSize ) 
    {
      int nResult = nDerivedTotalSize;
      // Past 0xFC the length needs the extended form, so the structure length is added twice.
      if ( nDerivedTotalSize <= 0xFC )
        nResult += m_ConstStructureLength;
      else
        nResult += 2 * m_ConstStructureLength;
      return (nResult);
    }
    /// <summary>
    /// Property handling structure length.
    /// </summary>
    public int StructureLength { get { return m_nStructureLength; } 
      set { m_nStructureLength = value; } }
    /// <summary>
    /// Property handling host protocol code.
    /// </summary>
    public HostProtocol HostProtocolCode { get { return m_eHostProtocolCode; } 
      set { m_eHostProtocolCode = value; } }
  }
}
