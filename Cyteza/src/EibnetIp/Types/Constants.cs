using System.Net;

namespace Cyteza.EibnetIp.Types 
{

	/// <summary>
	/// Provides global constants for the software.
	/// </summary>
	public class Constants 
	{
    #region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public Constants() {}
    #endregion
    #region Public constants
    /// <summary>
		/// Multicast IP address of EIBnet/IP. A setting: search and routing send here, so a
		/// unicast address of this machine (e.g. 127.0.0.1) keeps them on loopback.
		/// </summary>
		public static IPAddress EibnetMCAddr = IPAddress.Parse( "224.0.23.12" );
		/// <summary>
		/// Multicast port number of EIBnet/IP. A setting, like EibnetMCAddr.
		/// </summary>
		public static int EibnetMCPort = 3671;
    /// <summary>
    /// Max. number of connectionstate retransmit retries
    /// </summary>
    public static readonly int ConnectionstateRequestRetries = 0;
    #endregion
  }





  /// <summary>
	/// Contains timeout constants allowed during server - client communication.
	/// </summary>
	public class Timeouts 
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public Timeouts() { }
		#endregion

		#region Public constants
    /// <summary>
    /// Timeout for connect request, seconds
    /// </summary>
    public static readonly int CONNECT_REQUEST_TIMEOUT = 10;
    /// <summary>
    /// Timeout for connectionstate request, seconds
    /// </summary>
    public static readonly int CONNECTIONSTATE_REQUEST_TIMEOUT = 10;
		/// <summary>
		/// Timeout for device configuration request, seconds
		/// </summary>
		public static readonly int DEVICE_CONFIGURATION_REQUEST_TIMEOUT = 10;
		/// <summary>
		/// Timeout for tunneling request, seconds
		/// </summary>
		public static readonly int TUNNELING_REQUEST_TIMEOUT = 1;
		#endregion
	}
}
