namespace MELMENEX.pp.PDBEnums {
	/// <summary>
	/// The values are the EIBA object type codes 0 to 14 that the image writes. This enum takes no
	/// other names: ImExport matches objects by these names (ToString), which a second name for a
	/// value would make ambiguous. Callers name the size they mean: n bits UINTn, 1 byte UINT8,
	/// 2 bytes UINT16, more bytes ByteN, an indefinite size (None, INDEFINITE, 255 bits) NOSIZE.
	/// </summary>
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
