/*
 * Builds the allowed images of a bitmap variable from 19 embedded bitmaps, each mapped to a
 * LightSceneZustand value. Create makes the instance through the private constructor, then reads
 * ImageList. That read loads every bitmap and, image by image, adds an IndexMap key equal to the
 * list position with the enum value's integer form. Create then passes the list and the class GUID
 * to Initialize. The list is cached in the inherited imageList field, so the whole build happens
 * once per instance.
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
    [VariableAttribute("120331B8-AAB4-4C95-BA07-2891232E7EF6")]
    public class Var_SymbolLightScene : Variable_Bitmap
    {
        /// <summary>
		/// Konstruktor
		/// </summary>
		private Var_SymbolLightScene()
		{
		}
        #region Properties

        /// <summary>
        /// Liste mit den zugelässigen Bildern der Variable
        /// </summary>
        public override ArrayList ImageList
        {
            // The getter fills on the first read and caches afterwards; positions and keys both
            // run from 0 to 18.
            get
            {
                // With the list already present, the getter returns at once and adds no duplicate
                // keys.
                if (null != imageList)
                {
                    return imageList;
                }
                // The field is set before loading. A load that throws leaves the entries added so
                // far, and later reads return that shorter list.
                imageList = new ArrayList();
                // -1 plus the pre-increment makes each key equal to the position of the image
                // added on the line before. The image and mapping lines must stay together in
                // pairs.
                int index = -1;
                // Resource names are resolved in the assembly containing this class. An unresolved
                // name returns a null stream, which the Bitmap constructor rejects by throwing.
                Assembly currAssembly = Assembly.GetExecutingAssembly();
                // The first five resource names here are the same as the first five in
                // Var_SymbolDimmer, in the same order, but they are paired with LightSceneZustand
                // values.
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.null2.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(LightSceneZustand.L_nichts));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.eins2.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(LightSceneZustand.L_unbekannt));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.aus.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(LightSceneZustand.L_Aus));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.standbysymb.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(LightSceneZustand.L_Standby));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.einsnull1.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(LightSceneZustand.L_EinAus));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.minus.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(LightSceneZustand.L_Minus));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.plus.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(LightSceneZustand.L_Plus));
                // This pair takes index 7. It and the eleven pairs after it are the same resources
                // and values, in the same order, as all of Var_SymbolLightSceneState, where they
                // have keys 0 to 11 instead of 7 to 18.
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.lesen.bmp")));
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
                base.IndexMap.Add(++index, Convert.ToInt32(LightSceneZustand.L_Fernsehen));
                // The list is returned with 19 images.
                return imageList;
            }
        }
        #endregion

        #region Methoden

        /// <summary>
		/// Erstellung einer Instanz von VarSymbolLightScene
		/// </summary>
		/// <returns></returns>
		public static Var_SymbolLightScene Create()
		{
            Var_SymbolLightScene instance = new Var_SymbolLightScene();
            // Evaluating instance.ImageList as the argument runs the build before Initialize. The
            // GUID is identical to the class's VariableAttribute value.
            instance.Initialize(instance.ImageList, new Guid("120331B8-AAB4-4C95-BA07-2891232E7EF6"));
		    return instance;
		}
        #endregion
    }
}
