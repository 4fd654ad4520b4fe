namespace Cyteza.EibnetIp.DeviceManagementImpl
{
	/// <summary>
	/// This enumeration holds the property data types
	/// </summary>
	public enum PropertyDataType
	{
		/// <summary>
		/// Members take implicit values from 0 in this order, so new types belong only at the end.
		/// </summary>
		PT_UNSIGNED_CHAR,			// byte
		PT_UNSIGNED_CHAR_ARRAY30,	// byte[30]
		PT_UNSIGNED_CHAR_ARRAY,		// byte[]
		PT_UNSIGNED_INT,			// uint16
		PT_UNSIGNED_INT_ARRAY,		// uint16[]
		PT_UNSIGNED_LONG,			// uint32
		PT_GENERIC_06,				// ushort
	}
}
