/*
 * Builds the set of allowed images for a bitmap variable: 21 bitmaps embedded in this assembly,
 * each paired with a Dimmerzustand value. Instances come only from Create, which reads ImageList
 * and passes the list and the class GUID to the inherited Initialize. On its first read the
 * ImageList getter loads the images and, in the same pass, fills the inherited IndexMap so that
 * each list position is keyed to the integer value of its enum member. Later reads return the
 * cached list.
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
	/// Variablenklasse für default Dimmeranzeige Symbol
	/// </summary>
	[Serializable]
    [VariableAttribute("1162105C-1A56-4CF9-A83C-298DCE2E87D2")]
    public class Var_SymbolDimmer : Variable_Bitmap
    {

        /// <summary>
		/// Konstruktor
		/// </summary>
		private Var_SymbolDimmer()
		{
		}

        #region Properties
        /// <summary>
        /// Liste mit den zugelässigen Bildern der Variable
        /// </summary>
        public override ArrayList ImageList
        {
            // Builds the list and caches it in the inherited imageList field. Positions 0 to 20 in
            // the list match keys 0 to 20 in IndexMap.
            get
            {
                // A list that is already built is returned unchanged. IndexMap entries are
                // therefore added only during the first build on this instance, and a repeated
                // read adds nothing.
                if (null != imageList)
                {
                    return imageList;
                }
                // The field is assigned before any image loads. If loading throws partway through,
                // a partly filled list stays in the field, and later reads return it as it stands.
                imageList = new ArrayList();
                // The index starts at -1 because each mapping uses ++index, which increments
                // before use. The first key is therefore 0, and each key equals the position the
                // image just took in imageList. Adding an image without its mapping, or a mapping
                // without its image, shifts every later pair.
                int index = -1;
                // Resources are looked up in the assembly that contains this class, so the bitmaps
                // must be embedded there under these exact names. GetManifestResourceStream
                // returns null for an unknown name, and constructing the Bitmap then throws.
                Assembly currAssembly = Assembly.GetExecutingAssembly();
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.null2.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Dimmerzustand.DM_nichts));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.eins2.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Dimmerzustand.DM_unbekannt));
                // This is the third pair. index goes from 1 to 2, so key 2 maps to
                // Convert.ToInt32(Dimmerzustand.DM_Aus), the value for the image just stored at
                // position 2.
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.aus.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Dimmerzustand.DM_Aus));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.standbysymb.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Dimmerzustand.DM_Standby));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.einsnull1.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Dimmerzustand.DM_EinAusToggle));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilauf1.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Dimmerzustand.DM_HellUp));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilauf2.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Dimmerzustand.DM_HellStopAuf));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilzu4.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Dimmerzustand.DM_DunkelStopZu));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilzu2.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Dimmerzustand.DM_DunkelDown));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilauf4.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Dimmerzustand.DM_HellStopZu));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilauf3.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Dimmerzustand.DM_HellDown));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilzu3.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Dimmerzustand.DM_DunkelStopAuf));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilzu1.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Dimmerzustand.DM_DunkelUp));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.minus.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Dimmerzustand.DM_Minus));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.plus.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Dimmerzustand.DM_Plus));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.birne1.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Dimmerzustand.DM_1_0Pro));
                // The same resource name is loaded for Symbolzustand.f1_100Pro in
                // Var_SymbolDimmerState and Var_SymbolSwitchState. Each instance still creates its
                // own Bitmap from a fresh stream.
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.birne3.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Dimmerzustand.DM_1_100Pro));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.kontaktauf.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Dimmerzustand.DM_AufKontakt));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.kontaktzu.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Dimmerzustand.DM_ZuKontakt));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.kippschalteraus.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Dimmerzustand.DM_2_Aus));
                // In the last pair index reaches 20, so the returned list holds 21 images.
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.kippschalterein.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Dimmerzustand.DM_2_Ein));
                return imageList;
            }
        }
        #endregion

        #region Methoden
        /// <summary>
		/// Erstellung einer Instanz von VarSymbolDimmer
		/// </summary>
		/// <returns></returns>
		public static Var_SymbolDimmer Create()
		{
            // The private constructor does not build the list; within the code shown, Create is
            // the only way to obtain an instance.
            Var_SymbolDimmer instance = new Var_SymbolDimmer();
            // instance.ImageList is evaluated as an argument before Initialize runs, so the list
            // and IndexMap are already filled when Initialize receives them. The GUID is the same
            // value as the class's VariableAttribute.
            instance.Initialize(instance.ImageList, new Guid("1162105C-1A56-4CF9-A83C-298DCE2E87D2"));

			return instance;
		}

        #endregion
    }
}
