using System;

namespace Cyteza.EibnetIp.CoreImpl
{
	/// <summary>
	/// byte buffer conversion helpers
	/// </summary>
	public class CBufferConvert
	{
		public CBufferConvert()
		{
		}
		/// <summary>
		/// convert a byte array to hexadecimal string presentation
		/// </summary>
		/// <param name="abyData">convert a byte array to hexadecimal string presentation</param>
		/// <returns>data string</returns>
		public static string ToString(byte[] abyData)
		{
			string strRes = "";
			try
			{
				foreach (byte byData in abyData)
				{
					// Digits are not padded, so 0x0A renders as "0xa" and 0xFF as "0xff", each
					// followed by a space.
					strRes = strRes + "0x" + Convert.ToString(byData, 16) + " ";
				}
			}
			catch (Exception e)
			{
				throw new ApplicationException("Could not convert byte array to string.", e);
			}
			return strRes;
		}
	}
}
