using System;

using Cyteza.EibnetIp.Types;
using System.Net;

namespace Cyteza.EibnetIp.CoreImpl
{
	/// <summary>
	/// eibnetip implementation
	/// </summary>
	public class CTunnelingConnection : CEibnetIpConnection
	{
		/// <summary>
		/// empty constructor for huge and fast connection manager control point
		/// use SetIpAddr for setting the remote endpoint.
		/// </summary>
		public CTunnelingConnection() 
		{
			// The remote endpoint stays unset here, so callers must supply it before the
			// connection is used; ToString reads the endpoint and fails while it is unset and no
			// device info is given.
			Initialize();
		}
		/// <summary>
		/// Connection to the target device described by its control endpoint
		/// </summary>
		/// <param name="LocalInterfaceAddressParam">Description of the first parameter.</param>
		/// <param name="remoteConfigEP">Description of the first parameter.</param>
		public CTunnelingConnection(IPAddress LocalInterfaceAddressParam, CIpv4Hpai remoteConfigEP) 
		{
			m_remoteConfigEP = remoteConfigEP;
			LocalInterfaceAddress = LocalInterfaceAddressParam;
			Initialize();
		}
		/// <summary>
		/// Connection to the target device given by its EiBnet IP device info struct
		/// </summary>
		/// <param name="LocalInterfaceAddressParam">Description of the first parameter.</param>
		/// <param name="remoteDeviceInfo">Description of the first parameter.</param>
		public CTunnelingConnection(IPAddress LocalInterfaceAddressParam, DeviceInfo remoteDeviceInfo) 
		{
			m_DeviceInfo = remoteDeviceInfo;
			// The endpoint is taken from the device info at construction time, so a null device
			// info throws here rather than later.
			m_remoteConfigEP = m_DeviceInfo.RemoteConfigEP;
			LocalInterfaceAddress = LocalInterfaceAddressParam;
			Initialize();
		}
		/// <summary>
		/// Connection to the target device given by its IP adress and port number
		/// </summary>
		public CTunnelingConnection(IPAddress LocalInterfaceAddressParam, uint nIpAddress, ushort nPortNumber) 
		{
			m_remoteConfigEP = new CIpv4Hpai(nIpAddress, nPortNumber);
			LocalInterfaceAddress = LocalInterfaceAddressParam;
			Initialize();
		}
		/// <summary>
		/// Connection to the target device described by its control endpoint
		/// </summary>
		/// <param name="remoteConfigEP">Description of the first parameter.</param>
		public CTunnelingConnection(CIpv4Hpai remoteConfigEP) 
		{
			m_remoteConfigEP = remoteConfigEP;
			// Without an explicit interface the default local address is used, which on
			// multi-homed hosts may not be the adapter that reaches the device.
			LocalInterfaceAddress = GetDefaultLocalIpAddress();
			Initialize();
		}
		public CTunnelingConnection(CIpv4Hpai remoteConfigEP, bool natMode) 
		{
			NatMode = natMode;
			m_remoteConfigEP = remoteConfigEP;
			LocalInterfaceAddress = GetDefaultLocalIpAddress();
			Initialize();
		}
		/// <summary>
		/// Connection to the target device given by its EiBnet IP device info struct
		/// </summary>
		/// <param name="remoteDeviceInfo">Description of the first parameter.</param>
		public CTunnelingConnection(DeviceInfo remoteDeviceInfo, bool natMode) 
		{
			NatMode = natMode;
			m_DeviceInfo = remoteDeviceInfo;
			m_remoteConfigEP = m_DeviceInfo.RemoteConfigEP;
			LocalInterfaceAddress = GetDefaultLocalIpAddress();
			Initialize();
		}
		/// <summary>
		/// Connection to the target device given by its IP adress and port number
		/// </summary>
        public CTunnelingConnection(uint nIpAddress, ushort nPortNumber)
        {
            m_remoteConfigEP = new CIpv4Hpai(nIpAddress, nPortNumber);
            LocalInterfaceAddress = GetDefaultLocalIpAddress();
            Initialize();
        }

        /// <summary>
        /// Every constructor ends here, so the request information is always a tunneling one and
        /// the TunnelingLayer cast below holds.
        /// </summary>
        void Initialize()
        {
            m_cri = new CTunnelingCri();
        }

        /// <summary>
        /// String description method
        /// </summary>
        public override string ToString()
        {
            // Device info, when present, gives a richer text than the bare endpoint.
            if (null != m_DeviceInfo)
            {
                return "Tunneling Connection to " + m_DeviceInfo.ToString();
            }
            else
            {
                return "Tunneling Connection to " + m_remoteConfigEP.ToString();
            }
        }

        #region properties

        /// <summary>
        /// The layer lives in the tunneling request information, which Initialize creates, so it
        /// can be set before connecting.
        /// </summary>
        public TunnelingCytezaLayer TunnelingLayer
        {
            get
            {
                return ((CTunnelingCri)m_cri).TunnelingLayer;
            }
            set
            {
                ((CTunnelingCri)m_cri).TunnelingLayer = value;
            }
        }
		#endregion properties
    }
}
