/*
 * Defines a bitmap variable with eight embedded bitmaps, each mapped to a Symbolzustand value. The
 * pairs match Var_SymbolDimmerState in order except that they lack its f1_50Pro pair. Create
 * builds the instance, reads ImageList to load the images and fill the inherited IndexMap, and
 * passes both the list and the class GUID to Initialize.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Resources;
using System.Reflection;


using MELMENEX.pp.ProductData;


namespace MELMENEX.DALDEFEN.ProductDatabase
{
    /// <summary>
	/// Variablenklasse default Schalteranzeigesymbol
	/// </summary>
	[Serializable]
    [VariableAttribute("DBC1D414-FBD1-460D-B89A-F7D34F0C1D09")]
    public class Var_SymbolSwitchState : Variable_Bitmap
    {
        /// <summary>
		/// Konstruktor
		/// </summary>
		private Var_SymbolSwitchState()
		{
		}

        #region Properties

        /// <summary>
        /// Liste mit den zugelässigen Bildern der Variable
        /// </summary>
        public override ArrayList ImageList
        {
            // The getter builds the list once, caches it in the inherited imageList field, and
            // keeps positions and keys 0 to 7 aligned.
            get
            {
                // A cached list skips the build, so no key is added twice.
                if (null != imageList)
                {
                    return imageList;
                }
                imageList = new ArrayList();
                // Starting at -1 with a pre-increment gives the first image key 0.
                int index = -1;
                // An unknown resource name in this assembly returns a null stream, and the Bitmap
                // constructor throws.
                Assembly currAssembly = Assembly.GetExecutingAssembly();
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.birne1.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Symbolzustand.f1_0Pro));
                // This pair is position 1. With no f1_50Pro pair, f1_100Pro is key 1 here, while
                // Var_SymbolDimmerState maps it at key 2.
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.birne3.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Symbolzustand.f1_100Pro));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.kontaktauf.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Symbolzustand.f1_AufKontakt));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.kontaktzu.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Symbolzustand.f1_ZuKontakt));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.null2.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Symbolzustand.f1_kein));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.eins2.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Symbolzustand.f1_unbekannt));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.kippschalteraus.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Symbolzustand.f2_Aus));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.kippschalterein.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Symbolzustand.f2_Ein));
                // The list is returned with eight images.
                return imageList;
            }
        }
        #endregion

        #region Methoden

        /// <summary>
		/// Erstellung einer Instanz von VarSymbolSwitchState
		/// </summary>
		/// <returns></returns>
		public static Var_SymbolSwitchState Create()
		{
            Var_SymbolSwitchState instance = new Var_SymbolSwitchState();
            // ImageList is evaluated before Initialize runs. The GUID matches the class's
            // VariableAttribute.
            instance.Initialize(instance.ImageList, new Guid("DBC1D414-FBD1-460D-B89A-F7D34F0C1D09"));
		    return instance;
		}
        #endregion
    }
}
