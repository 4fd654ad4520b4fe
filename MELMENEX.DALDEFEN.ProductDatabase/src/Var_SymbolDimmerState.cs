/*
 * Pairs nine embedded bitmaps with Symbolzustand values for a bitmap variable. Create constructs
 * the instance through the private constructor and reads ImageList, which loads the images and
 * fills the inherited IndexMap. It then passes the list and the GUID from the class attribute to
 * Initialize.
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
	/// Variablenklasse für default Dimmeranzeige symbol ext.
	/// </summary>
	[Serializable]
    [VariableAttribute("F3FF9265-3B8D-43E4-83B7-8B769C8A243F")]
    public class Var_SymbolDimmerState : Variable_Bitmap
    {

        /// <summary>
		/// Konstruktor
		/// </summary>
		private Var_SymbolDimmerState()
		{
		}
        #region Properties

        /// <summary>
        /// Liste mit den zugelässigen Bildern der Variable
        /// </summary>
        public override ArrayList ImageList
        {
            // Builds the list on the first read and caches it in the inherited imageList field.
            // Keys 0 to 8 in IndexMap follow the list order.
            get
            {
                // A cached list is returned without touching IndexMap, so its keys are added only
                // once per instance.
                if (null != imageList)
                {
                    return imageList;
                }
                imageList = new ArrayList();
                // The index starts at -1; with the pre-increment, the first image gets key 0.
                int index = -1;
                Assembly currAssembly = Assembly.GetExecutingAssembly();
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.birne1.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Symbolzustand.f1_0Pro));
                // This pair is position 1 with f1_50Pro, and it is the only pair not also in
                // Var_SymbolSwitchState, which has the other eight in the same order. Each later
                // value therefore sits one position higher here: f1_100Pro is key 2 here but key 1
                // there.
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.birne2.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Symbolzustand.f1_50Pro));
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
                // The list is returned with nine images, keys 0 to 8.
                return imageList;
            }
        }
        #endregion
        #region Methoden
        /// <summary>
		/// Erstellung einer Instanz von VarSymbolDimmerState
		/// </summary>
		/// <returns></returns>
		public static Var_SymbolDimmerState Create()
		{
            Var_SymbolDimmerState instance = new Var_SymbolDimmerState();
            // Reading ImageList as the argument triggers the build before Initialize runs. The
            // GUID matches the VariableAttribute on the class.
            instance.Initialize(instance.ImageList, new Guid("F3FF9265-3B8D-43E4-83B7-8B769C8A243F"));

		    return instance;
		}
        #endregion
    }
}
