using System;

using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	// Die Textvariable, die Text-Parameter der Bedienelemente des Controlpanels mit ihrem Namen
	// "Var_String10" nennen (Zustandsanzeige und Tastentext): bis zu 10 Zeichen, leer vorbelegt.
	/// <summary>
	/// Variablenklasse für einen Text mit 10 Zeichen
	/// </summary>
	[Serializable]
	[VariableAttribute("5FF42EEA-772F-4D35-8FBA-41DB5FED5AF5")]
	public class Var_String10 : Variable_String
	{
		private Var_String10()
		{
		}

		public static Var_String10 Create()
		{
			Var_String10 instance = new Var_String10();
			instance.Initialize("", 10, new Guid("5FF42EEA-772F-4D35-8FBA-41DB5FED5AF5"));
			return instance;
		}
	}
}
