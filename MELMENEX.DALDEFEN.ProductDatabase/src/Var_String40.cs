using System;

using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	// Die Textvariable, die Text-Parameter der Applikationen (z. B. die Szenennamen des
	// Lichtszenenaktors) mit ihrem Namen "Var_String40" nennen: bis zu 40 Zeichen, leer vorbelegt.
	/// <summary>
	/// Variablenklasse für einen Text mit 40 Zeichen
	/// </summary>
	[Serializable]
	[VariableAttribute("9C44E832-8B9E-43FA-B951-F189FD29EE39")]
	public class Var_String40 : Variable_String
	{
		private Var_String40()
		{
		}

		public static Var_String40 Create()
		{
			Var_String40 instance = new Var_String40();
			instance.Initialize("", 40, new Guid("9C44E832-8B9E-43FA-B951-F189FD29EE39"));
			return instance;
		}
	}
}
