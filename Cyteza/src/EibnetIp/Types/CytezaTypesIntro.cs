using System;

namespace Cyteza.EibnetIp.Types
{
  /// <summary>
  /// Class <c>ProjInstId</c> resembles an EIBnet/IP project installation id, an object of type <c>ProjInstId</c>.
  /// It represents a unique identifier 
  /// of project and installation where a CytezaIp device and its media 
  /// component have been assigned to.
  /// By convention the most significant twelve bits represent the project number, 
  /// the least significant four bits identify the installation number.
  /// </summary>
	public class ProjInstId 
	{
		#region Constructors and destructors
		/// <summary>
		/// Default constructor creates an ProjInstId with value zero for both properties ProjectNumber and InstallationNumber
		/// </summary>
		public ProjInstId() 
    {
      m_nProjectNumber = 0;
      m_nInstallationNumber = 0;
    }
		#endregion
		#region Overridden methods
		/// <summary>
		/// Returns a <c>string</c> of the current project installation id.
		/// </summary>
		/// <returns>The current project installation id, hexadecimally and formatted {0:X4}.</returns>
		public override string ToString() 
		{
			// Formats the packed 16 bit id as four hex digits, e.g. project 0x123 with
			// installation 0x4 gives "0x1234".
			return "0x" + ProjectInstallationId.ToString("X4");
		}
		#endregion
		#region Public properties
		/// <summary>
		/// Gets or sets project number
		/// </summary>
    public uint ProjectNumber {
      get { return m_nProjectNumber; }
      // Masked to 12 bits so that the shift by four in ProjectInstallationId still fits 16 bits;
      // higher bits are silently dropped.
      set { m_nProjectNumber = value & 0xFFF; }
    }
		/// <summary>
		/// Gets or sets installation number
		/// </summary>
    public uint InstallationNumber {
      get { return m_nInstallationNumber; }
      // Only the low four bits are kept, because the installation number takes the lowest nibble
      // of the id.
      set { m_nInstallationNumber = value & 0xF; }
    }
    /// <summary>
    /// Gets or sets project installation id 
    /// </summary>
    public ushort ProjectInstallationId {
      // Project goes in the upper 12 bits and installation in the low nibble; the masks in the
      // setters keep the sum at or below 0xFFFF, so the conversion cannot overflow.
      get { return Convert.ToUInt16( ( m_nProjectNumber << 4) + m_nInstallationNumber ); }
      // Dividing by 16 and taking the remainder undoes the packing: 0x1234 gives project 0x123 and
      // installation 0x4.
      set { m_nProjectNumber = Convert.ToUInt32( value ) / 16;
            m_nInstallationNumber = Convert.ToUInt32( value ) % 16;
      }
    }
    #endregion Properties

    #region Private variables
    private uint m_nProjectNumber = 0;
    private uint m_nInstallationNumber = 0;
		#endregion Variables
	}

  /// <summary>
  /// Class <c>IndivAddr</c> resembles a CytezaIp individual address for a CytezaIp device.
  /// </summary>
  public class IndivAddr : IComparable
  {
    #region Constructors and destructors
    /// <summary>
    /// Default constructor creates an individual address with value zero, an undefined individual address.
    /// </summary>
    public IndivAddr()
    {
      m_nAddress = 0;
    }
    /// <summary>
    /// Constructor creates an individual address with a value <c>nAddress</c>. 
    /// </summary>
    /// <param name="nAddress">Desired value. It depends on the size of the specific protocol which bits
    ///                        of <c>nAddress</c> will be used.</param>
    public IndivAddr( ushort nAddress )
    {
      m_nAddress = nAddress;
    }
    /// <summary>
    /// Constructor creates an individual address with a value <c>nAddress</c>. 
    /// </summary>
    /// <param name="nAddress">Desired value. It depends on the size of the specific protocol which bits
    ///                        of <c>nAddress</c> will be used.</param>
    public IndivAddr( int nAddress )
    {
      // Convert.ToUInt16 throws OverflowException for values below zero or above 65535 instead of
      // truncating them.
      m_nAddress = Convert.ToUInt16( nAddress );
    }

    /// <summary>
    /// Constructor creates an individual address with a value <c>nAddress</c>. 
    /// </summary>
    /// <param name="nAddress">Desired value. It depends on the size of the specific protocol which bits
    ///                        of <c>nAddress</c> will be used.</param>
    public IndivAddr( uint nAddress )
    {
      m_nAddress = Convert.ToUInt16( nAddress );
    }
    #endregion
    #region Overridden methods
    /// <summary>
    /// Returns a <c>string</c> of the current device address.
    /// </summary>
    /// <returns>The current CytezaIp individual address, hexadecimally and prefixed with 0x, e.g. 0x1101.</returns>
    public override string ToString() {
      // Uses lowercase hex without leading zeros, e.g. 0x1101, and 0x5 for a small address.
      return "0x" + System.Convert.ToString( m_nAddress, 16 );
    }
    #endregion
    #region Public properties
    /// <summary>
    /// Gets or sets <c>ushort</c> address of the individuad address.
    /// </summary>
    public ushort Address {
      get { return m_nAddress; }
      set { m_nAddress = Convert.ToUInt16( value ); }
    }
    #endregion
    #region Private variables
    private ushort m_nAddress = 0;
    #endregion
    #region IComparable implementation
    /// <summary>
    /// Method required for implementation of IComparable interface.
    /// </summary>
    /// <param name="obj">Object to compare.</param>
    public int CompareTo( Object obj ) {
      IndivAddr OtherObj = (IndivAddr) obj; //cast to correct type
      // Both addresses fit in 16 bits, so the int difference cannot overflow; a null or
      // non-IndivAddr argument throws at the cast.
      int nResult = Convert.ToInt32( Address ) - Convert.ToInt32( OtherObj.Address );
      return nResult;
    }
    #endregion
  } //end of class IndivAddr
}
