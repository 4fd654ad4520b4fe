namespace MELMENEX.pp.PDBEnums {
	public enum ObjectSize : uint {
		UINT1 = 0,
		UINT2,
		UINT3,
		UINT4,
		UINT5,
		UINT6,
		UINT7,
		UINT8,
		UINT16,
		Byte3,
		Byte4,
		Byte6,
		Byte8,
		Byte10,
		Byte14,
		/// <summary>
		/// NOSIZE is uint.MaxValue, well clear of the sequential sizes 0 to 14.
		/// </summary>
		NOSIZE = 0xffffffff
	}
}
