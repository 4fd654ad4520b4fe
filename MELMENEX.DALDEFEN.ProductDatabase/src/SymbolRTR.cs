namespace MELMENEX.DALDEFEN.ProductDatabase
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.Reflection;
	
	using MELMENEX.pp.ProductData;

	/// <summary>
	///		Stellt alle PreviewSymbole zur Verfügung.
	/// </summary>
	[Serializable]
	[Variable("3DA90D83-5733-4215-8652-43A3F7F17F06")]
	public class Var_SymbolRTR : Variable_Bitmap
	{
		/// <summary>
		/// The constructor is private, so instances come only from Create, which also registers the
		/// list.
		/// </summary>
		private Var_SymbolRTR() : base () {}

		/// <summary>
		///		Liefert die Bitmap-Objekte.
		/// </summary>
		public override ArrayList ImageList
		{
			get
			{
				// The list is built once and cached in imageList, so IndexMap is filled only on
				// the first read. Later reads return the same list and leave IndexMap unchanged.
				if (imageList != null) return imageList;
			
				imageList = new ArrayList();
				// SpecialIndex starts at -1 so the pre-increment gives key 0 for the first bitmap.
				// Each IndexMap key therefore equals the bitmap's position in imageList. For
				// example, position 1 (komfort) maps to global symbol 13.
				int SpecialIndex = -1;
				// Resource names are the assembly's default namespace plus the folder path, joined
				// with dots. A renamed or moved file makes GetManifestResourceStream return null,
				// and the Bitmap cannot be created from it.
				Assembly myasm = Assembly.GetExecutingAssembly();
				
				// Each Add must be followed directly by its IndexMap entry. Inserting, removing or
				// reordering one bitmap without its partner line shifts every later position
				// against its symbol number.
				imageList.Add ( new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.standby.bmp")) );
				// The second value is the global symbol number for this bitmap. The numbers need
				// not be ascending: here 31 comes first, then 13.
				this.IndexMap.Add(++SpecialIndex, 31);
				
				imageList.Add ( new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.komfort.bmp")) );
				this.IndexMap.Add(++SpecialIndex, 13);
				
				imageList.Add ( new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.nacht.bmp")) );
				this.IndexMap.Add(++SpecialIndex, 17);
				
				imageList.Add ( new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.party.bmp")) );
				this.IndexMap.Add(++SpecialIndex, 19);
				
				imageList.Add ( new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.frost.bmp")) );
				this.IndexMap.Add(++SpecialIndex, 8);

				return imageList;
			}
		}

		/// <summary>
		///		Bitmapliste erstellen.
		///		<para>
		///			Hinweis : diese Methode dient dazu, um die hier definierten
		///					  Bitmaps in die statische Liste der allgemeinen
		///					  Bitmaps (aller Projekte) aufzunehmen. Der Dialog
		///					  bekommt dann die gesamte Liste und kann dort auch
		///					  Bitmaps anderer Projekte anzeigen.
		///			</para>
		///	</summary>
		public static Var_SymbolRTR Create()
		{
			// Create reads ImageList before Initialize runs, so IndexMap is already filled when
			// the list is handed to the pool.
			Var_SymbolRTR temp = new Var_SymbolRTR();
			// Var_SymbolRTR-Liste mit "Image-Pool" -Liste initialisieren
			temp.Initialize(temp.ImageList, new Guid("3DA90D83-5733-4215-8652-43A3F7F17F06"));
			return temp;
		}
	}

	/// <summary>
	///		Stellt alle PreviewSymbole zur Verfügung.
	/// </summary>
	[Serializable]
	[Variable("A32E2796-8F1A-4C2D-A36C-3C078D8B9FA0")]
	public class Var_SymbolFloat : Variable_Bitmap
	{
		private Var_SymbolFloat() : base () {}

		/// <summary>
		///		Liefert die Bitmap-Objekte.
		/// </summary>
		public override ArrayList ImageList
		{
			get
			{
				// The list is cached after the first build, so the resource streams are read only
				// once per instance.
				if (imageList != null) return imageList;
			
				imageList = new ArrayList();
				// Keys start at 0 and follow the order of the Add calls. Global numbers such as
				// 18, 6 and 23 are assigned out of numeric order, so any new entry must be
				// appended with its own number.
				int SpecialIndex = -1;
				Assembly myasm = Assembly.GetExecutingAssembly();
				
				imageList.Add ( new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.null2.bmp")) );
				this.IndexMap.Add(++SpecialIndex, 18);
				
				imageList.Add ( new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.eins2.bmp")) );
				this.IndexMap.Add(++SpecialIndex, 6);
				
				imageList.Add ( new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilauf1.bmp")) );
				this.IndexMap.Add(++SpecialIndex, 23);
				
				imageList.Add ( new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilauf2.bmp")) );
				this.IndexMap.Add(++SpecialIndex, 21);
				
				imageList.Add( new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilzu4.bmp")) );
				this.IndexMap.Add(++SpecialIndex, 26);
				
				imageList.Add ( new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilzu2.bmp")) );
				this.IndexMap.Add(++SpecialIndex, 24);
				
				imageList.Add( new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilauf4.bmp")) );
				this.IndexMap.Add(++SpecialIndex, 22);
				
				imageList.Add( new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilauf3.bmp")) );
				this.IndexMap.Add(++SpecialIndex, 20);
				
				imageList.Add( new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilzu3.bmp")) );
				this.IndexMap.Add(++SpecialIndex, 25);
				
				imageList.Add( new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilzu1.bmp")) );
				this.IndexMap.Add(++SpecialIndex, 27);

				// Positions 10 to 13 (minus, plus, birne1, birne3) map to symbols 16, 28, 3 and 5.
				imageList.Add( new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.minus.bmp")) );
				this.IndexMap.Add(++SpecialIndex, 16);
				
				imageList.Add( new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.plus.bmp")) );
				this.IndexMap.Add(++SpecialIndex, 28);
				
				imageList.Add( new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.birne1.bmp")) );
				this.IndexMap.Add(++SpecialIndex, 3);

				imageList.Add( new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.birne3.bmp")) );
				this.IndexMap.Add(++SpecialIndex, 5);

				return imageList;
			}
		}

		/// <summary>
		///		Bitmapliste erstellen.
		///		<para>
		///			Hinweis : diese Methode dient dazu, um die hier definierten
		///					  Bitmaps in die statische Liste der allgemeinen
		///					  Bitmaps (aller Projekte) aufzunehmen. Der Dialog
		///					  bekommt dann die gesamte Liste und kann dort auch
		///					  Bitmaps anderer Projekte anzeigen.
		///			</para>
		///	</summary>
		public static Var_SymbolFloat Create()
		{
			// The Guid given here is the same one as in the Variable attribute on this class. The
			// two must stay identical for the set to be registered under its identifier.
			Var_SymbolFloat temp = new Var_SymbolFloat();
			// Var_SymbolFloat-Liste mit "Image-Pool" -Liste initialisieren
			temp.Initialize(temp.ImageList, new Guid("A32E2796-8F1A-4C2D-A36C-3C078D8B9FA0"));
			return temp;
		}
	}

	/// <summary>
	///		Stellt alle PreviewSymbole zur Verfügung.
	/// </summary>
	[Serializable]
	[Variable("5263F43F-49F0-4FF8-BEC7-D1600824F230")]
	public class Var_SymbolMedia : Variable_Bitmap
	{
		private Var_SymbolMedia() : base () {}

		/// <summary>
		///		Liefert die Bitmap-Objekte.
		/// </summary>
		public override ArrayList ImageList
		{
			get
			{
				// The list is cached after the first build, so IndexMap is filled only once.
				if (imageList != null) return imageList;
				
				imageList = new ArrayList();
				// Keys 0 to 12 map to the consecutive symbols 56 to 68. Position p stands for
				// symbol p + 56, but only as long as the order of the Add calls stays as it is.
				int SpecialIndex = -1;
				Assembly myasm = Assembly.GetExecutingAssembly();
				
				imageList.Add(new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.ff.bmp")));
				this.IndexMap.Add(++SpecialIndex, 56);

				imageList.Add(new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.fr.bmp")));
				this.IndexMap.Add(++SpecialIndex, 57);

				imageList.Add(new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.lautstaerke.bmp")));
				this.IndexMap.Add(++SpecialIndex, 58);

				imageList.Add(new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.mute.bmp")));
				this.IndexMap.Add(++SpecialIndex, 59);

				imageList.Add(new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.off2.bmp")));
				this.IndexMap.Add(++SpecialIndex, 60);

				imageList.Add(new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pause.bmp")));
				this.IndexMap.Add(++SpecialIndex, 61);

				imageList.Add(new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.play.bmp")));
				this.IndexMap.Add(++SpecialIndex, 62);

				imageList.Add(new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.skip.bmp")));
				this.IndexMap.Add(++SpecialIndex, 63);

				imageList.Add(new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.skip_back.bmp")));
				this.IndexMap.Add(++SpecialIndex, 64);

				imageList.Add(new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.stop.bmp")));
				this.IndexMap.Add(++SpecialIndex, 65);

				imageList.Add(new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.down.bmp")));
				this.IndexMap.Add(++SpecialIndex, 66);

				imageList.Add(new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.up.bmp")));
				this.IndexMap.Add(++SpecialIndex, 67);

				imageList.Add(new Bitmap(myasm.GetManifestResourceStream("MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.back.bmp")));
				this.IndexMap.Add(++SpecialIndex, 68);
		
				return imageList;
			}
		}

		/// <summary>
		///		Bitmapliste erstellen.
		///		<para>
		///			Hinweis : diese Methode dient dazu, um die hier definierten
		///					  Bitmaps in die statische Liste der allgemeinen
		///					  Bitmaps (aller Projekte) aufzunehmen. Der Dialog
		///					  bekommt dann die gesamte Liste und kann dort auch
		///					  Bitmaps anderer Projekte anzeigen.
		///			</para>
		///	</summary>
		public static Var_SymbolMedia Create()
		{
			// ImageList is read here before Initialize, so the bitmaps and IndexMap exist when the
			// set is registered.
			Var_SymbolMedia temp = new Var_SymbolMedia();
			// Var_SymbolMedia-Liste mit "Image-Pool" -Liste initialisieren
			temp.Initialize(temp.ImageList, new Guid("5263F43F-49F0-4FF8-BEC7-D1600824F230"));
			return temp;
		}
	}

	/// <summary>
	///		Stellt alle PreviewSymbole zur Verfügung.
	/// </summary>
	[Serializable]
	[Variable("14BAC7B1-C800-461C-B3DB-2C662A26159E")]
	public class Var_SymbolBlueFloat : Variable_Bitmap
	{
		private Var_SymbolBlueFloat() : base () {}

		/// <summary>
		///		Liefert die Bitmap-Objekte.
		/// </summary>
		public override ArrayList ImageList
		{
			get
			{
				// The list is cached after the first build, so IndexMap is filled only once.
				if (imageList != null) return imageList;
				
				// This set loads no resources. It reuses bitmaps from
				// GlobalMDSSymbolList.PreviewSymbols, indexed by global symbol number.
				int SpecialIndex = -1;
				imageList = new ArrayList();

				// Each pool index must equal the number stored in the IndexMap entry that follows
				// it, so that local position k shows symbol IndexMap[k]. Here position 3 holds
				// symbol 61, and position 13 holds symbol 87.
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[8]);
				this.IndexMap.Add(++SpecialIndex, 8);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[9]);
				this.IndexMap.Add(++SpecialIndex, 9);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[10]);
				this.IndexMap.Add(++SpecialIndex, 10);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[61]);
				this.IndexMap.Add(++SpecialIndex, 61);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[66]);
				this.IndexMap.Add(++SpecialIndex, 66);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[67]);
				this.IndexMap.Add(++SpecialIndex, 67);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[68]);
				this.IndexMap.Add(++SpecialIndex, 68);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[69]);
				this.IndexMap.Add(++SpecialIndex, 69);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[70]);
				this.IndexMap.Add(++SpecialIndex, 70);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[71]);
				this.IndexMap.Add(++SpecialIndex, 71);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[72]);
				this.IndexMap.Add(++SpecialIndex, 72);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[73]);
				this.IndexMap.Add(++SpecialIndex, 73);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[74]);
				this.IndexMap.Add(++SpecialIndex, 74);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[87]);
				this.IndexMap.Add(++SpecialIndex, 87);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[88]);
				this.IndexMap.Add(++SpecialIndex, 88);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[89]);
				this.IndexMap.Add(++SpecialIndex, 89);

				return imageList;
			}
		}

		/// <summary>
		///		Bitmapliste erstellen.
		///		<para>
		///			Hinweis : diese Methode dient dazu, um die hier definierten
		///					  Bitmaps in die statische Liste der allgemeinen
		///					  Bitmaps (aller Projekte) aufzunehmen. Der Dialog
		///					  bekommt dann die gesamte Liste und kann dort auch
		///					  Bitmaps anderer Projekte anzeigen.
		///			</para>
		///	</summary>
		public static Var_SymbolBlueFloat Create()
		{
			// The Guid is the same one as in this class's Variable attribute.
			Var_SymbolBlueFloat temp = new Var_SymbolBlueFloat();
			// Var_SymbolBlueFloat-Liste mit "Image-Pool" -Liste initialisieren
			temp.Initialize(temp.ImageList, new Guid("14BAC7B1-C800-461C-B3DB-2C662A26159E"));
			return temp;
		}
	}

	/// <summary>
	///		Stellt alle PreviewSymbole zur Verfügung.
	/// </summary>
	[Serializable]
	[Variable("C0EAA455-52CD-463B-B8C6-D7FF55106D95")]
	public class Var_SymbolBlueJalousie : Variable_Bitmap
	{
		private Var_SymbolBlueJalousie() : base () {}

		/// <summary>
		///		Liefert die Bitmap-Objekte.
		/// </summary>
		public override ArrayList ImageList
		{
			get
			{
				// The list is cached after the first build, so IndexMap is filled only once.
				if (imageList != null) return imageList;
				
				// The bitmaps come from the shared pool. Every index used below must exist in
				// PreviewSymbols when this getter first runs.
				int SpecialIndex = -1;

				imageList = new ArrayList();

				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[1]);
				this.IndexMap.Add(++SpecialIndex, 1);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[2]);
				this.IndexMap.Add(++SpecialIndex, 2);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[3]);
				this.IndexMap.Add(++SpecialIndex, 3);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[13]);
				this.IndexMap.Add(++SpecialIndex, 13);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[14]);
				this.IndexMap.Add(++SpecialIndex, 14);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[17]);
				this.IndexMap.Add(++SpecialIndex, 17);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[18]);
				this.IndexMap.Add(++SpecialIndex, 18);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[19]);
				this.IndexMap.Add(++SpecialIndex, 19);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[22]);
				this.IndexMap.Add(++SpecialIndex, 22);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[23]);
				this.IndexMap.Add(++SpecialIndex, 23);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[24]);
				this.IndexMap.Add(++SpecialIndex, 24);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[58]);
				this.IndexMap.Add(++SpecialIndex, 58);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[59]);
				this.IndexMap.Add(++SpecialIndex, 59);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[60]);
				this.IndexMap.Add(++SpecialIndex, 60);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[66]);
				this.IndexMap.Add(++SpecialIndex, 66);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[67]);
				this.IndexMap.Add(++SpecialIndex, 67);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[68]);
				this.IndexMap.Add(++SpecialIndex, 68);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[69]);
				this.IndexMap.Add(++SpecialIndex, 69);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[70]);
				this.IndexMap.Add(++SpecialIndex, 70);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[71]);
				this.IndexMap.Add(++SpecialIndex, 71);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[72]);
				this.IndexMap.Add(++SpecialIndex, 72);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[73]);
				this.IndexMap.Add(++SpecialIndex, 73);
				// Symbol 76 is added before 75, so position 22 holds symbol 76 and position 23
				// holds symbol 75. The keys follow insertion order, not symbol order.
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[76]);
				this.IndexMap.Add(++SpecialIndex, 76);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[75]);
				this.IndexMap.Add(++SpecialIndex, 75);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[77]);
				this.IndexMap.Add(++SpecialIndex, 77);
				// The last three entries take positions 25 to 27 and map to symbols 91 to 93.
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[91]);
				this.IndexMap.Add(++SpecialIndex, 91);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[92]);
				this.IndexMap.Add(++SpecialIndex, 92);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[93]);
				this.IndexMap.Add(++SpecialIndex, 93);

				return imageList;
			}
		}

		/// <summary>
		///		Bitmapliste erstellen.
		///		<para>
		///			Hinweis : diese Methode dient dazu, um die hier definierten
		///					  Bitmaps in die statische Liste der allgemeinen
		///					  Bitmaps (aller Projekte) aufzunehmen. Der Dialog
		///					  bekommt dann die gesamte Liste und kann dort auch
		///					  Bitmaps anderer Projekte anzeigen.
		///			</para>
		///	</summary>
		public static Var_SymbolBlueJalousie Create()
		{
			// The Guid is the same one as in this class's Variable attribute.
			Var_SymbolBlueJalousie temp = new Var_SymbolBlueJalousie();
			// Var_SymbolBlueJalousie-Liste mit "Image-Pool" -Liste initialisieren
			temp.Initialize(temp.ImageList, new Guid("C0EAA455-52CD-463B-B8C6-D7FF55106D95"));
			return temp;
		}
	}

	/// <summary>
	///		Stellt alle PreviewSymbole zur Verfügung.
	/// </summary>
	[Serializable]
	[Variable("D17788EF-B780-4AAC-AFE7-70020F9A6E95")]
	public class Var_SymbolBlueJalousieStateMiddle : Variable_Bitmap
	{
		private Var_SymbolBlueJalousieStateMiddle() : base () {}

		/// <summary>
		///		Liefert die Bitmap-Objekte.
		/// </summary>
		public override ArrayList ImageList
		{
			get
			{
				// The list is cached after the first build, so IndexMap is filled only once.
				if (imageList != null) return imageList;
				
				// This set takes five bitmaps from the pool, each of which also appears in the
				// Var_SymbolBlueJalousie set under a different local position. Symbol 18 is
				// position 1 here, but position 6 there. Local positions are therefore not
				// interchangeable between sets; only the global numbers are.
				int SpecialIndex = -1;
				
				imageList = new ArrayList();

				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[2]);
				this.IndexMap.Add(++SpecialIndex, 2);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[18]);
				this.IndexMap.Add(++SpecialIndex, 18);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[23]);
				this.IndexMap.Add(++SpecialIndex, 23);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[59]);
				this.IndexMap.Add(++SpecialIndex, 59);
				imageList.Add(GlobalMDSSymbolList.PreviewSymbols[76]);
				this.IndexMap.Add(++SpecialIndex, 76);

				return imageList;
			}
		}

		/// <summary>
		///		Bitmapliste erstellen.
		///		<para>
		///			Hinweis : diese Methode dient dazu, um die hier definierten
		///					  Bitmaps in die statische Liste der allgemeinen
		///					  Bitmaps (aller Projekte) aufzunehmen. Der Dialog
		///					  bekommt dann die gesamte Liste und kann dort auch
		///					  Bitmaps anderer Projekte anzeigen.
		///			</para>
		///	</summary>
		public static Var_SymbolBlueJalousieStateMiddle Create()
		{
			// The Guid is the same one as in this class's Variable attribute.
			Var_SymbolBlueJalousieStateMiddle temp = new Var_SymbolBlueJalousieStateMiddle();
			// Var_SymbolBlueJalousieStateMiddle-Liste mit "Image-Pool" -Liste initialisieren
			temp.Initialize(temp.ImageList, new Guid("D17788EF-B780-4AAC-AFE7-70020F9A6E95"));
			return temp;
		}
	}
}
