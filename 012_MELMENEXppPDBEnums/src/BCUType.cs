namespace MELMENEX.pp.PDBEnums {
	/// <summary>
	/// Explicit values 0 to 2 fix the stored codes.
	/// </summary>
	public enum BCUType {
		BCU1 = 0,
		BCU7 = 1,
		BIMM112 = 2
	}
}
