/*
 * Provides a bitmap variable limited to ten embedded bitmaps, each tied to a Jalousiezustand
 * value. Its pairs are the last ten pairs of Var_SymbolJalousie, in the same order, so every value
 * has a key ten lower here. Create constructs the instance privately, reads ImageList to load the
 * images and fill the inherited IndexMap, and then calls Initialize with the list and the class
 * GUID.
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
	/// Variablenklasse default Jalousieneanzeigesymbol
	/// </summary>
	[Serializable]
    [VariableAttribute("4CF6425F-17B6-43A1-9147-3B08FB27B531")]
    public class Var_SymbolJalousieState : Variable_Bitmap
    {
		/// <summary>
		/// Konstruktor
		/// </summary>
		private Var_SymbolJalousieState()
		{
		}
        #region Properties

        /// <summary>
        /// Liste mit den zugelässigen Bildern der Variable
        /// </summary>
        public override ArrayList ImageList
        {
            // The getter builds the list once and caches it; list positions 0 to 9 match IndexMap
            // keys 0 to 9.
            get
            {
                // Returning the cached list skips the build, so IndexMap keeps a single entry per
                // position.
                if (null != imageList)
                {
                    return imageList;
                }
                imageList = new ArrayList();
                // The index starts at -1 and is pre-incremented, so the first image is stored and
                // mapped at 0.
                int index = -1;
                // The bitmaps are read from this class's own assembly. A name that does not
                // resolve yields a null stream, and the Bitmap constructor throws.
                Assembly currAssembly = Assembly.GetExecutingAssembly();
                // Example: index becomes 0, so key 0 maps to
                // Convert.ToInt32(Jalousiezustand.J_JalouUp). In Var_SymbolJalousie the same value
                // has key 10.
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.jalousieoben.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_JalouUp));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.jalousiezu.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_JalouDown));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.rolladenauf.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_RolladUp));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.rolladenzu.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_RolladDown));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.markiseauf.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_MarkiseUp));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.markisezu.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_MarkiseDown));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.behangzu.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_BehangDown));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.behangauf.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_BehangUp));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.dachzu.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_DachDown));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.dachauf.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_DachUp));
                // The list is returned with ten images.
                return imageList;
            }
        }
        #endregion
        #region Methoden
        /// <summary>
		/// Erstellung einer Instanz von VarSymbolJalousieState
		/// </summary>
		/// <returns></returns>
		public static Var_SymbolJalousieState Create()
		{
            Var_SymbolJalousieState instance = new Var_SymbolJalousieState();
            // ImageList is read as the argument, so the build completes before Initialize runs.
            // The GUID equals the attribute value on the class.
            instance.Initialize(instance.ImageList, new Guid("4CF6425F-17B6-43A1-9147-3B08FB27B531"));
		    return instance;
		}
        #endregion
    }
}
