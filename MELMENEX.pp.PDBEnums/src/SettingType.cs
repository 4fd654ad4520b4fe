namespace MELMENEX.pp.PDBEnums {
	/// <summary>
	/// Numbering starts at 1, so 0 matches no setting.
	/// DBVersionCreated, the version a new project database is created with, is DBVersionTemplate.
	/// </summary>
	public enum SettingType {
		DBVersionTemplate = 1,
		DBVersionActual,
		PPVersionCreated,
		PPVersionCurrent,
		DBVersionCreated = DBVersionTemplate
	}
}
