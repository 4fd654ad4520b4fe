using System;

using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	// Die Auswahllisten, mit denen die Bedienelemente des Controlpanels die Art ihrer Beschriftung
	// und Zustandsanzeige wählen. Die Schlüssel sind die Werte, die die Bedingungen der Parameter
	// vergleichen (BeschriftungText..BeschriftungHerstellerSymbol, Anzeige1ByteSymbol..
	// Anzeige1ByteHerstellerSymbol im Dimmer-Schieberegler).

	/// <summary>
	/// Schaltflächenbeschriftung und Schaltzustandsanzeige: Text, Symbol, Benutzersymbol, Herstellersymbol.
	/// </summary>
	[Serializable]
	[VariableAttribute("C6E22035-98CD-42EA-9F97-7FB3A63BDF31")]
	public class Var_ButtonTypeBitmap : Variable_Enum
	{
		private Var_ButtonTypeBitmap()
		{
		}

		public static Var_ButtonTypeBitmap Create()
		{
			Var_ButtonTypeBitmap var = new Var_ButtonTypeBitmap();
			OptionStruct opt = new OptionStruct();
			opt[0] = ResourceFactory.RManager.GetString("Text_Text");
			opt[1] = ResourceFactory.RManager.GetString("Text_Symbol");
			opt[2] = ResourceFactory.RManager.GetString("Text_UserSymbol");
			opt[3] = ResourceFactory.RManager.GetString("Text_HerstellerSymbol");
			var.Initialize(opt, new Guid("C6E22035-98CD-42EA-9F97-7FB3A63BDF31"));
			return var;
		}
	}

	/// <summary>
	/// Zustandsanzeige eines 1-Byte-Werts: Symbol, Benutzersymbol, direkte Wertanzeige, Herstellersymbol.
	/// </summary>
	[Serializable]
	[VariableAttribute("E725CE4C-F645-4839-8CFB-07FF81F42FED")]
	public class Var_SymbolDirektAnzeigenDimmer : Variable_Enum
	{
		private Var_SymbolDirektAnzeigenDimmer()
		{
		}

		public static Var_SymbolDirektAnzeigenDimmer Create()
		{
			Var_SymbolDirektAnzeigenDimmer var = new Var_SymbolDirektAnzeigenDimmer();
			OptionStruct opt = new OptionStruct();
			opt[0] = ResourceFactory.RManager.GetString("Text_Symbol");
			opt[1] = ResourceFactory.RManager.GetString("Text_UserSymbol");
			opt[2] = ResourceFactory.RManager.GetString("Text_DirekteWertanzeige");
			opt[3] = ResourceFactory.RManager.GetString("Text_HerstellerSymbol");
			var.Initialize(opt, new Guid("E725CE4C-F645-4839-8CFB-07FF81F42FED"));
			return var;
		}
	}
}
