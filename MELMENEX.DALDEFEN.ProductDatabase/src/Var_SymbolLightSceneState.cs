/*
 * Supplies a bitmap variable whose allowed images are twelve embedded bitmaps mapped to
 * LightSceneZustand values. These are the last twelve pairs of Var_SymbolLightScene, in the same
 * order, so each value's key is seven lower here. Reading ImageList loads the bitmaps once, caches
 * them in the inherited imageList field, and fills the inherited IndexMap from list position to
 * enum integer. Create performs that read and then calls Initialize with the list and the class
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
	/// Variablenklasse für default Lightscene Anzeigesymbol
	/// </summary>
	[Serializable]
    [VariableAttribute("D655667C-0444-412C-A01B-9B9F90385646")]
    public class Var_SymbolLightSceneState : Variable_Bitmap
    {
        /// <summary>
		/// Konstruktor
		/// </summary>
		private Var_SymbolLightSceneState()
		{
		}
         
        #region Properties

        /// <summary>
        /// Liste mit den zugelässigen Bildern der Variable
        /// </summary>
        public override ArrayList ImageList
        {
            // The getter builds the list on the first read; positions 0 to 11 equal IndexMap keys
            // 0 to 11.
            get
            {
                // Later reads return the cached list without adding IndexMap entries again.
                if (null != imageList)
                {
                    return imageList;
                }
                // The field is assigned before loading. If a resource fails to load, the list
                // keeps what was added so far, and later reads return it.
                imageList = new ArrayList();
                // Each ++index runs before its use, so starting from -1 gives key 0 to the first
                // image. Each following key is one more than the last.
                int index = -1;
                // Lookups go to the assembly that holds this class. A missing name yields null,
                // and the Bitmap constructor throws.
                Assembly currAssembly = Assembly.GetExecutingAssembly();
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.lesen.bmp")));
                // Example: index becomes 0, so key 0 maps to
                // Convert.ToInt32(LightSceneZustand.L_Lesen). Var_SymbolLightScene maps the same
                // value at key 7.
                base.IndexMap.Add(++index, Convert.ToInt32(LightSceneZustand.L_Lesen));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.konferenz.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(LightSceneZustand.L_Konferenz));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.praesentationen.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(LightSceneZustand.L_Praesentation));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.reinigen.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(LightSceneZustand.L_Reinigen));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.licht0pro.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(LightSceneZustand.L_Licht_0Pro));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.licht50pro.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(LightSceneZustand.L_Licht_50Pro));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.licht100pro.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(LightSceneZustand.L_Licht_100Pro));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.dia.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(LightSceneZustand.L_Dia));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.essen.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(LightSceneZustand.L_Essen));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.candlelight.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(LightSceneZustand.L_Candlelight));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.zurueck.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(LightSceneZustand.L_Zurueck));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.fernsehen.bmp")));
                // In the final pair index reaches 11, giving twelve images in the returned list.
                base.IndexMap.Add(++index, Convert.ToInt32(LightSceneZustand.L_Fernsehen));
                return imageList;
            }
        }
        #endregion

        #region Methoden
        /// <summary>
		/// Erstellung einer Instanz von VarSymbolLightSceneState
		/// </summary>
		/// <returns></returns>
		public static Var_SymbolLightSceneState Create()
		{
            Var_SymbolLightSceneState instance = new Var_SymbolLightSceneState();
            // The argument is read first, so IndexMap is filled before Initialize runs. The GUID
            // string equals the one in the VariableAttribute.
            instance.Initialize(instance.ImageList, new Guid("D655667C-0444-412C-A01B-9B9F90385646"));

		    return instance;
		}
        #endregion
    }
}
