namespace MELMENEX.pp.PDBEnums {
	/// <summary>
	/// Numbering starts at 1, so 0 matches no setting.
	/// </summary>
	public enum SettingType {
		DBVersionTemplate = 1,
		DBVersionActual,
		PPVersionCreated,
		PPVersionCurrent
	}
}
