using System.Collections.Generic;
using System.Drawing;
using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	/// <summary>
	/// Die globalen Symbole der Bedienelemente in drei Größen. Jeder Symbolstil (1 blau, 2 hell,
	/// 3 schwarz) hat Count Symbole; Offset(Stil) ist der Index seines ersten Symbols, die Variablen
	/// Var_SymbolLight* lesen 94 bis 187, Var_SymbolBlack* 188 bis 281. Die Bilder sind leere
	/// Platzhalter.
	/// </summary>
	public class GlobalSymbolList : GlobalMDSSymbolList
	{
		const int SymbolsPerStyle = 94;
		const int Styles = 3;

		Dictionary<int, Image> images;

		public GlobalSymbolList(ImageSizeType type) : base(type)
		{
		}

		/// <summary>
		/// Wird von der ProductFactory beim Laden der Produktdatenbank aufgerufen.
		/// </summary>
		public static void Create()
		{
			SmallSymbols = new GlobalSymbolList(ImageSizeType.Small);
			BigSymbols = new GlobalSymbolList(ImageSizeType.Big);
			PreviewSymbols = new GlobalSymbolList(ImageSizeType.Preview);
		}

		public override int Count
		{
			get { return SymbolsPerStyle; }
		}

		protected override Dictionary<int, Image> GetImageList()
		{
			if (images == null)
			{
				int size = ImageType == ImageSizeType.Small ? 16 : ImageType == ImageSizeType.Big ? 48 : 32;
				images = new Dictionary<int, Image>();
				for (int i = 0; i < SymbolsPerStyle * Styles; i++)
					images[i] = new Bitmap(size, size);
			}
			return images;
		}
	}
}
