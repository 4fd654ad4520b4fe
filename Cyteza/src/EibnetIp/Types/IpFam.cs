using System;
using System.Net;

namespace Cyteza.EibnetIp.Types {
    /// <summary>
    /// Ip address handling methods missing in the framework
    /// </summary>
    public abstract class IpFam {
      /// <summary>
      /// tests an IPv4 address
      /// </summary>
      /// <param name="addr">the address to test</param>
      /// <returns>true if address is an IPv4 one</returns>
      public static bool IsV4( IPAddress addr ) {
        byte[] bytes = addr.GetAddressBytes();
        // IPv4 addresses always give four bytes from GetAddressBytes.
        if ( bytes.Length == 4 ) 
          return true;
        else
          return false;
      }
      /// <summary>
      /// tests an IPv6 address
      /// </summary>
      /// <param name="addr">the address to test</param>
      /// <returns>true if address is an IPv6 one</returns>
      public static bool IsV6( IPAddress addr ) {
        byte[] bytes = addr.GetAddressBytes();
        if ( bytes.Length == 16 ) 
          return true;
        else
          return false;
      }
      /// <summary>
      /// tests for an IPv4 multicast (class D) address
      /// </summary>
      /// <param name="addr">the address to test</param>
      /// <returns>true if address is in 224.0.0.0/4</returns>
      public static bool IsMulticast( IPAddress addr ) {
        byte[] bytes = addr.GetAddressBytes();
        return ( bytes.Length == 4 && ( bytes[0] & 0xF0 ) == 0xE0 );
      }
      /// <summary>
      /// Converts the last four bytes of the address to a long value. Zero is returned if 
      /// the address holds fewer than four bytes.
      /// </summary>
      /// <param name="addr">Address in IPv4 or IPv6 format</param>
      /// <returns>IPv4 tail of address, or zero if the address holds fewer than four bytes.</returns>
      public static long v4( IPAddress addr ) {
        byte[] bytes = addr.GetAddressBytes();
        long address = 0;
        if ( bytes.Length >= 4 ) {
          // Takes the last four bytes, so for an IPv6 address the trailing 32 bits are used.
          int i = bytes.Length-4;
          // Builds a big-endian value: bytes 192,168,1,2 give 0xC0A80102.
          address = Convert.ToInt64( bytes[i] ) * 0x1000000 + 
            Convert.ToInt64( bytes[i+1] ) * 0x10000 +
            Convert.ToInt64( bytes[i+2] ) * 0x100 +
            Convert.ToInt64( bytes[i+3] );
        }
        return address;
      }
    } // end of class IpFam
}
