namespace MELMENEX.pp.PDBEnums {
	/// <summary>
	/// Explicit values 0 to 2 fix the stored codes.
	/// BCU_1 is BCU1; the media coupler (its image is the BIM M112 one) is BIMM112.
	/// </summary>
	public enum BCUType {
		BCU1 = 0,
		BCU7 = 1,
		BIMM112 = 2,
		BCU_1 = BCU1, MEDIACOUPLER = BIMM112
	}
}
