using System;
using System.Net;

namespace Cyteza.Auxiliary
{
	/// <summary>
	/// This class implements knxnet/ip auxiliary tools.
	/// </summary>
	public class CytezaAux
	{
		#region Constructors

		public CytezaAux()
		{
		}
		#endregion

		#region Methods
		/// <summary>
		/// This enumerator defines the windows versions which can be returned by the method GetWindowsVersion() 
		/// </summary>
		public enum WindowsVersion
		{
			WindowsUnk		= -1,		// This enumerator defines an unknown version
			Windows95		= 0,		// This enumerator defines Windows 95
			Windows98		= 1,		// This enumerator defines Windows 98
			Windows98SE		= 2,		// This enumerator defines Windows 98 SE
			WindowsME		= 3,		// This enumerator defines Windows ME
			WindowsNT3		= 4,		// This enumerator defines Windows NT 3
			WindowsNT4		= 5,		// This enumerator defines Windows NT 4.0
			Windows2000		= 6,		// This enumerator defines Windows 2000
			WindowsXP		= 7			// This enumerator defines Windows XP
		}
		/// <summary>
		/// Maps Environment.OSVersion to the enum; any platform or version number not listed stays
		/// WindowsUnk, including NT major versions above 5.
		/// </summary>
		public static WindowsVersion GetWindowsVersion()
		{
			WindowsVersion ret = WindowsVersion.WindowsUnk;
			System.OperatingSystem osversion = System.Environment.OSVersion;

			switch(osversion.Platform)
			{
				case PlatformID.Win32Windows:
					// On the Win32Windows platform only the minor version tells the releases
					// apart: 0, 10 and 90.
					switch(osversion.Version.Minor)
					{
						case 0:
							ret = WindowsVersion.Windows95;
							break;
						case 10:
							int rev = osversion.Version.Revision;
							// An int converted to text holds only digits, so this comparison never
							// matches and Windows98 is returned here.
							if (rev.ToString() == "2222A")
							{
								ret = WindowsVersion.Windows98SE;
							}
							else
							{
								ret = WindowsVersion.Windows98;
							}
							break;
						case 90:
							ret = WindowsVersion.WindowsME;
							break;
					}
					break;
				case PlatformID.Win32NT:
					switch(osversion.Version.Major)
					{
						case 3:
							ret = WindowsVersion.WindowsNT3;
							break;
						case 4:
							ret = WindowsVersion.WindowsNT4;
							break;
						case 5:
							// Major version 5 with minor 0 is Windows 2000; any other minor counts
							// as XP.
							if (osversion.Version.Minor == 0)
								ret =  WindowsVersion.Windows2000;
							else
								ret =  WindowsVersion.WindowsXP;
							break;
					}
					break;
			}
			return ret;
		}

		/// <summary>
		/// True only for Windows 95, NT 3 and NT 4; unknown versions yield false.
		/// </summary>
		public static bool Is95NT()
		{
			bool b = false;

			switch (GetWindowsVersion())
			{
				case WindowsVersion.Windows95:
				case WindowsVersion.WindowsNT3:
				case WindowsVersion.WindowsNT4:
					b = true;
					break;
				default:
					break;
			}

			return b;
		}
		

		public static string GetEndpointString(IPEndPoint endpoint)
		{
			return endpoint.Address.ToString() + ":" + endpoint.Port.ToString();
		}
		#endregion
	}
}
