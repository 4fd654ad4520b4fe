using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;

using EIBA.Interop.Falcon;

using Cyteza.EibnetIp.Types;

namespace FalconEibnetEdi
{	
	public class CommonEibnetConnector
	{
		/// <summary>
		/// Falcon HRESULT raised when the host name in IpAddr cannot be resolved.
		/// </summary>
		public const uint FALCON_E_HOST_NOT_FOUND = 0xC0042A4C ;
		
		public static IPAddress GetLocalIpAddressFromNicName( string NicName )
		{
			// The network adapters are walked one at a time; the adapter's first IPv4 address is
			// returned.
			foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
			{
              foreach (UnicastIPAddressInformation address in nic.GetIPProperties().UnicastAddresses)
              {
                  // Matches on the exact, case-sensitive adapter name as given in NIC='...'.
                  // Returns null if no adapter matches.
                  if (nic.Name == NicName && address.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork) // here an ETS specialty, NIC name != Description...
                  {
                      return address.Address;
                  }
              }
            }
			
			return null;
		}
			
		/*
		 * *********
		 * CheckOpenParams
		 * 
		 * Parameters:
		 * sParams = Parameterstring.
		 * NatMode
		 * 
		 * Returns:
		 * IP address and port of the gateway.
		 * **********/		
		public static CIpv4Hpai CheckOpenParams(string sParams, ref bool natMode, ref int testMode)
		{			
			// natMode is reset first so a failed parse never leaves a value from an earlier call.
			// testMode has no such reset and keeps the caller's value on failure.
			natMode = false;
			
			// extract IP-address and port
			StaticLog _log = new StaticLog();
			
			_log.LogInfo("Parsing ParamString \""+sParams+"\"" );
			try{
				
				string sIpInfo = GetIpAddressFromConnectionString(sParams);
				_log.LogInfo("  IP address or host name: \""+sIpInfo+"\"");
				
				string sPortNumber = GetPortAsStringFromConnectionString(sParams);
				_log.LogInfo("  Port: \""+sPortNumber+"\"");				
				// Non-numeric ports, or ones outside 0..65535, throw FormatException or
				// OverflowException. These are caught at the end and reported as a generic
				// ArgumentException.
				ushort nPortNumber = Convert.ToUInt16(sPortNumber, 10);
				_log.LogInfo("  Port number: "+nPortNumber);				
				
				// get NAT mode from connect string
				natMode = GetNatActiveFromConnectionString(sParams);
				_log.LogInfo("NAT mode: " + (natMode ? " (on)" : " (off)"));
				
				testMode = GetTestModeFromConnectionString(sParams);
				
				IPAddress ipAddress;
				
				// A literal address is tried first so no DNS lookup happens for numeric addresses.
				try // is it an IP address?
				{
					ipAddress = IPAddress.Parse(sIpInfo);				
					_log.LogInfo("  IP address: "+ipAddress);	
					return new CIpv4Hpai(ipAddress, nPortNumber);
				}
				catch(Exception){}
				
				// try host name
				try 
				{
					_log.LogInfo("  host name: \""+sIpInfo+"\"");
					IPHostEntry hostInfo = System.Net.Dns.GetHostEntry(sIpInfo);
					// The first resolved IPv4 address is used. A list without one throws, which is
					// reported as host not found.
					ipAddress = null;
					foreach (IPAddress candidate in hostInfo.AddressList)
					{
						if (candidate.AddressFamily == AddressFamily.InterNetwork)
						{
							ipAddress = candidate;
							break;
						}
					}
					if (ipAddress == null)
						throw new ArgumentException("host \""+sIpInfo+"\" has no IPv4 address");
					_log.LogInfo("  IP address: " + ipAddress );
					return new CIpv4Hpai(ipAddress, nPortNumber);
				}
				catch(Exception e)
				{
					_log.LogError(e);
					// Raises a COMException for the HRESULT, which the outer catch logs and turns
					// into a plain ArgumentException.
					ThrowHResult(FALCON_E_HOST_NOT_FOUND);	
				}					
			}
			catch (ArgumentException e)
			{
				_log.LogError(e);
				// Missing IpAddr or Port errors keep their message, but "throw e" resets the stack
				// trace.
				throw e;
			}
			catch(Exception e)
			{
				_log.LogError(e);
			}
			_log.LogError("Illegal ParamString: \""+sParams+"\"");
			throw new ArgumentException();
		}
		
		/*
		 * *********
		 * GetPortAsStringFromConnectionString
		 *   
		 * Parameters:
		 * 
		 * ConnectString
		 * 
		 * Returns:
		 *   Port number as string
		 *   If port address is not specified, an ArgumentException is thrown.	 
		 * **********/
		private static string GetPortAsStringFromConnectionString( string sConnectionString )
		{
			string sPortStart = "Port='";
			// Plain substring search, so keys are case-sensitive, and the first occurrence wins
			// even when it is inside another value.
			int iPortPos = sConnectionString.IndexOf(sPortStart);
			if((iPortPos != -1))
			{
				iPortPos += sPortStart.Length;				
				int iPortEndPos = sConnectionString.IndexOf('\'',iPortPos);
				
				if(iPortEndPos != -1)
					return sConnectionString.Substring(iPortPos, iPortEndPos-iPortPos );
			}
			
			throw new ArgumentException("connection string \""+sConnectionString+"\" does not contain port information");
		}

		/*
		 * *********
		 * GetIpAddressFromConnectionString
		 *   
		 * Parameters:
		 * ConnectString
		 * 
		 * Returns:
		 *   IP-address as string
		 * **********/
		private static string GetIpAddressFromConnectionString( string sConnectionString )
		{
			string sIpStart = "IpAddr='";
			int iStartPos = sConnectionString.IndexOf(sIpStart);			
			if(iStartPos != -1)
			{
				iStartPos += sIpStart.Length;				
				int iEndPos = sConnectionString.IndexOf('\'',iStartPos);
				
				if(iEndPos != -1)
					return sConnectionString.Substring(iStartPos, iEndPos-iStartPos );
			}
			
			throw new ArgumentException("connection string \""+sConnectionString+"\" does not contain IP address information");
		}
		
		/*
		 * *********
		 * GetNicFromConnectionString
		 *   
		 * Parameters:
		 *   ConnectString
		 * 
		 * Returns:
		 *   NIC name as string
		 *   If NIC is not specified, an empty string is returned.	 
		 * **********/
		public static string GetNicFromConnectionString( string sConnectionString )
		{
			string sNicStart = "NIC='";
			int iStartPos = sConnectionString.IndexOf(sNicStart);			
			if (iStartPos != -1) 
			{
				iStartPos += sNicStart.Length;				
				int iEndPos = sConnectionString.IndexOf('\'',iStartPos);
				
				if(iEndPos != -1)
					return sConnectionString.Substring(iStartPos, iEndPos-iStartPos );
			}
			
			return "";
		}

		/*
		 * *********
		 * GetNatActiveFromConnectionString
		 *   
		 * Parameters:
		 * ConnectString
		 * 
		 * Returns:
		 *   if "NAT" set, returns the boolean value or false
		 * **********/
		private static bool GetNatActiveFromConnectionString( string sConnectionString )
		{
			string sNatStart = "NAT='";
			int iStartPos = sConnectionString.IndexOf(sNatStart);			
			if (iStartPos != -1) 
			{
				iStartPos += sNatStart.Length;				
				int iEndPos = sConnectionString.IndexOf('\'',iStartPos);
				
				if (iEndPos != -1) 
				{
					string natMode = sConnectionString.Substring(iStartPos, iEndPos-iStartPos );
					// Only "on", in any letter case, enables NAT; any other value means off.
					return natMode.ToLower() == "on";
				}
			}

			// no NatMode string -> return no NatMode
			return false;
		}
		

		/*
		 * *********
		 * GetTestModeFromConnectionString
		 *   
		 * Parameters:
		 * ConnectString
		 * 
		 * Returns:
		 *   if "TestMode" set, returns the integer value or 0
		 * **********/
		private static int GetTestModeFromConnectionString( string sConnectionString )
		{
			string sTestModeStart = "TestMode='";
			int iStartPos = sConnectionString.IndexOf(sTestModeStart);			
			if (iStartPos != -1) 
			{
				iStartPos += sTestModeStart.Length;				
				int iEndPos = sConnectionString.IndexOf('\'',iStartPos);
				
				if (iEndPos != -1) 
				{
					string sTestMode = sConnectionString.Substring(iStartPos, iEndPos-iStartPos );
					// The value must fit in Int16, for example -32768..32767; otherwise an
					// OverflowException occurs and the whole connection string is rejected.
					return Convert.ToInt16( sTestMode );
				}
			}

			// no TestMode string -> return 0
			return 0;
		}
		

		/*
		 * *********
		 * ConvertLayer
		 * 
		 * Parameters:
		 * FalconLayer
		 *   Falcon layer to convert
		 * 
		 * Returns:
		 *   the matching tunneling layer
		 * **********/
		public static TunnelingCytezaLayer ConvertLayer( Layer FalconLayer )
		{
			TunnelingCytezaLayer eCytezaLayer = TunnelingCytezaLayer.Link;
			
			switch( FalconLayer )
			{
				case Layer.Layer_DataLink:
					eCytezaLayer = TunnelingCytezaLayer.Link;
				break;

				case Layer.Layer_Network:
					// The Falcon network layer is mapped to bus monitor mode; any other layer is
					// rejected.
					eCytezaLayer = TunnelingCytezaLayer.Busmonitor;
				break;

				default: 
					throw new ArgumentException();
			}
			return eCytezaLayer;
		}

		public static void ThrowHResult( uint hr )
		{
			// The cast reinterprets the bits, so values above 0x7FFFFFFF become the negative
			// HRESULT that Marshal expects.
			Marshal.ThrowExceptionForHR((int)hr);
		}				
	}
}
