namespace MELMENEX.DALDEFEN.ProductDatabase
{
	// Zustände der Symbolvariablen (Var_Symbol*): der Code, den ein Bild in IndexMap trägt.
	// Die Codes sind fortlaufend in der Reihenfolge, in der die Variablen ihre Bilder aufzählen.

	public enum Dimmerzustand
	{
		DM_nichts, DM_unbekannt, DM_Aus, DM_Standby, DM_EinAusToggle, DM_HellUp, DM_HellStopAuf,
		DM_DunkelStopZu, DM_DunkelDown, DM_HellStopZu, DM_HellDown, DM_DunkelStopAuf, DM_DunkelUp,
		DM_Minus, DM_Plus, DM_1_0Pro, DM_1_100Pro, DM_AufKontakt, DM_ZuKontakt, DM_2_Aus, DM_2_Ein
	}

	public enum Jalousiezustand
	{
		J_nichts, J_unbekannt, J_HellUp, J_HellStopAuf, J_DunkelStopZu, J_DunkelDown, J_HellStopZu,
		J_HellDown, J_DunkelStopAuf, J_DunkelUp, J_JalouUp, J_JalouDown, J_RolladUp, J_RolladDown,
		J_MarkiseUp, J_MarkiseDown, J_BehangDown, J_BehangUp, J_DachDown, J_DachUp
	}

	public enum LightSceneZustand
	{
		L_nichts, L_unbekannt, L_Aus, L_Standby, L_EinAus, L_Minus, L_Plus, L_Lesen, L_Konferenz,
		L_Praesentation, L_Reinigen, L_Licht_0Pro, L_Licht_50Pro, L_Licht_100Pro, L_Dia, L_Essen,
		L_Candlelight, L_Zurueck, L_Fernsehen
	}

	public enum Symbolzustand
	{
		f1_0Pro, f1_50Pro, f1_100Pro, f1_AufKontakt, f1_ZuKontakt, f1_kein, f1_unbekannt, f2_Aus, f2_Ein
	}
}
