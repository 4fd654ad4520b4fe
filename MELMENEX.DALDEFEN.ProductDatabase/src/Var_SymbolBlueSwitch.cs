namespace MELMENEX.DALDEFEN.ProductDatabase
{
	using System;
	using System.Collections;

	using MELMENEX.pp.ProductData;

	/// <summary>
	///		Stellt die Schaltersymbole im blauen Symbolstil zur Verfügung: dieselben Symbole wie
	///		Var_SymbolLightSwitch (ab 94) und Var_SymbolBlackSwitch (ab 188), aus dem blauen Satz
	///		(ab 0) der globalen Symbolliste.
	/// </summary>
	[Serializable]
	[Variable("015C41F4-3770-4034-838E-B7FA9A27143E")]
	public class Var_SymbolBlueSwitch : Variable_Bitmap
	{
		private Var_SymbolBlueSwitch() : base () {}

		/// <summary>
		///		Liefert die Bitmap-Objekte.
		/// </summary>
		public override ArrayList ImageList
		{
			get
			{
				if (imageList != null) return imageList;

				int SpecialIndex = -1;
				imageList = new ArrayList();

				// Position k zeigt das globale Symbol IndexMap[k].
				foreach (int symbol in new int[] { 0, 4, 5, 6, 7, 8, 9, 10, 11, 12, 15, 16, 25, 26, 28, 29, 31, 61, 63, 64,
					66, 67, 68, 69, 70, 71, 72, 73, 74, 78, 79, 80, 81, 82, 83, 84, 87, 88, 89, 90 })
				{
					imageList.Add(GlobalMDSSymbolList.PreviewSymbols[symbol]);
					this.IndexMap.Add(++SpecialIndex, symbol);
				}

				return imageList;
			}
		}

		/// <summary>
		///		Bitmapliste erstellen.
		///	</summary>
		public static Var_SymbolBlueSwitch Create()
		{
			Var_SymbolBlueSwitch temp = new Var_SymbolBlueSwitch();
			// Var_SymbolBlueSwitch-Liste mit "Image-Pool" -Liste initialisieren
			temp.Initialize(temp.ImageList, new Guid("015C41F4-3770-4034-838E-B7FA9A27143E"));
			return temp;
		}
	}
}
