using System;

using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	// Die Textvariable, die Text-Parameter der Bedienelemente des Controlpanels mit ihrem Namen
	// "Var_String5" nennen (Beschriftung der Schaltflächen): bis zu 5 Zeichen, leer vorbelegt.
	/// <summary>
	/// Variablenklasse für einen Text mit 5 Zeichen
	/// </summary>
	[Serializable]
	[VariableAttribute("CA25BFE3-5DC4-4A38-8921-D9CADAB5B8DC")]
	public class Var_String5 : Variable_String
	{
		private Var_String5()
		{
		}

		public static Var_String5 Create()
		{
			Var_String5 instance = new Var_String5();
			instance.Initialize("", 5, new Guid("CA25BFE3-5DC4-4A38-8921-D9CADAB5B8DC"));
			return instance;
		}
	}
}
