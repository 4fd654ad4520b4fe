using System;
using System.Net;

using Cyteza.EibnetIp.Types;

namespace Cyteza.EibnetIp.CoreImpl
{
	/// <summary>
	/// Eibnet IP device info struct
	/// </summary>
	public class DeviceInfo
	{
		/// <summary>
		/// display type selection for ToString method
		/// </summary>
		public enum DispType : int { Name, IpAddress, NameAndIpAddress, MacAddress, NameAndMacAddress, NameAndMacAddressAndIpAddress };

		/// <summary>
		/// ToString display type selection
		/// </summary>
		protected DispType m_DisplayType;
		/// <summary>
		/// target device hardware
		/// </summary>
		protected CSearchResponse m_sresp;

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="sresp">search response structure</param>
		public DeviceInfo(CSearchResponse sresp)
		{
			// The response is kept by reference; every property reads through it, so later changes
			// to it show here.
			m_sresp = sresp;
			m_DisplayType = DispType.NameAndIpAddress;
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="Name">name of the device</param>
		/// <param name="remoteControlEP">control endpoint of the device</param>
		public DeviceInfo(string Name, CIpv4Hpai remoteControlEP)
		{
			// Builds a minimal response holding only endpoint and name, so service families and
			// other fields stay at their defaults.
			m_sresp = new CSearchResponse();
			m_sresp.Body.ControlEndpoint = remoteControlEP;
			m_sresp.Body.DeviceHardware = new CDeviceInformationDib();
			m_sresp.Body.DeviceHardware.DeviceFriendlyName = Name;
			m_DisplayType = DispType.NameAndIpAddress;
		}

		/// <summary>
		/// default ToString implementation
		/// </summary>
		/// <returns>device description as string</returns>
		public override string ToString()
		{
			string str="";
			switch (DisplayType)
			{
				case DispType.Name:
					if (m_sresp.Body.DeviceHardware != null)
					{
						str = m_sresp.Body.DeviceHardware.DeviceFriendlyName;
					}
					break;
				
				case DispType.IpAddress:
					if (m_sresp.Body.ControlEndpoint != null)
					{
						// Returns directly, so an address is never followed by the fallback text
						// below.
						return m_sresp.Body.ControlEndpoint.IpAddress.ToString();
					}
					break;
				
				case DispType.NameAndIpAddress:
					if (m_sresp.Body.DeviceHardware != null)
					{
						str = m_sresp.Body.DeviceHardware.DeviceFriendlyName;
					}
					if (m_sresp.Body.ControlEndpoint != null)
					{
						str = str + " (" + m_sresp.Body.ControlEndpoint.IpAddress.ToString() + ")";
					}
					break;
				
				case DispType.MacAddress:
					if (m_sresp.Body.DeviceHardware != null)
					{
						// The hardware block being present does not mean the MAC address inside it
						// is, and a missing one throws here.
						str = m_sresp.Body.DeviceHardware.MacAddress.ToString();
					}
					break;
				
				case DispType.NameAndMacAddress:
					if (m_sresp.Body.DeviceHardware != null)
					{
						str = m_sresp.Body.DeviceHardware.DeviceFriendlyName
							+ " (" + m_sresp.Body.DeviceHardware.MacAddress.ToString() + ")";
					}
					break;

				case DispType.NameAndMacAddressAndIpAddress:
					if (m_sresp.Body.DeviceHardware != null)
					{
						str = m_sresp.Body.DeviceHardware.DeviceFriendlyName;
						str = str + " (" + m_sresp.Body.DeviceHardware.MacAddress.ToString();
					}
					if (m_sresp.Body.ControlEndpoint != null)
					{
						str += ((str == "") ? "(" : ", ") +
							m_sresp.Body.ControlEndpoint.IpAddress.ToString() + ":" +
							m_sresp.Body.ControlEndpoint.PortNumber.ToString();
					}
					// Closes the bracket opened by either branch above; nothing was opened when
					// the text is still empty.
					if (str != "")
					{
						str += ")";
					}
					break;
				default:
					str = "undefined viewtype";
					break;
			} // switch

			// An empty result from any display type becomes this marker, so callers never receive
			// an empty string.
			if (str == "")
			{
				str = "object values null";
			}
			return str;
		}

		#region properties
		/// <summary>
		/// ToString display type selection
		/// </summary>
		public DispType DisplayType
		{
			get
			{
				return m_DisplayType;
			}
			set
			{
				m_DisplayType = value;
			}
		}
		/// <summary>
		/// control endpoint
		/// </summary>
		public CIpv4Hpai RemoteConfigEP
		{
			get 
			{
				return m_sresp.Body.ControlEndpoint;
			}
		}
		/// <summary>
		/// control endpoint IP address
		/// </summary>
		public IPAddress IpAddress
		{
			get
			{
				return m_sresp.Body.ControlEndpoint.IpAddress;
			}
		}
		/// <summary>
		/// control endpoint IP address value
		/// </summary>
		public uint IpAddressValue
		{
			get
			{
        // Reads the control endpoint address as an unsigned value; a device built without an
        // endpoint throws here.
        return Convert.ToUInt32(IpFam.v4( m_sresp.Body.ControlEndpoint.IpAddress ) );
			}
		}
		/// <summary>
		/// control endpoint port number
		/// </summary>
		public ushort PortNumber
		{
			get
			{
				return m_sresp.Body.ControlEndpoint.PortNumber;
			}
		}
		/// <summary>
		/// mac address
		/// </summary>
		public byte[] MacAddress
		{
			get
			{
				return m_sresp.Body.DeviceHardware.MacAddress.Address;
			}
		}
		/// <summary>
		/// device hardware information block
		/// </summary>
		public CDeviceInformationDib DeviceInformation
		{
			get
			{
				return m_sresp.Body.DeviceHardware;
			}
		}
		/// <summary>
		/// device friendly name
		/// </summary>
		public string DeviceFriendlyName
		{
			get 
			{
				return m_sresp.Body.DeviceHardware.DeviceFriendlyName;
			}
		}
		/// <summary>
		/// device supported service families
		/// </summary>
		public CSuppSvcFamiliesDib ServiceFamilies
		{
			get
			{
				return m_sresp.Body.SupportedServiceFamilies;
			}
		}
		/// <summary>
		/// device status
		/// </summary>
		public byte Status
		{
			get
			{
				return m_sresp.Body.DeviceHardware.DeviceStatus;
			}
		}
		#endregion properties
	}
}
