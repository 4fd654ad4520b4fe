/*
 * Declares a bitmap variable whose allowed images are 20 embedded bitmaps, each mapped to a
 * Jalousiezustand value. Create is the only entry point. It reads ImageList, which loads the
 * bitmaps on first access and records in the inherited IndexMap which enum value each list
 * position stands for, then hands the list and the class GUID to Initialize. The list is cached in
 * the inherited imageList field, so the build and the IndexMap entries happen once per instance.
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
    [VariableAttribute("FC26BEFE-4871-437A-BE22-166380C06DCB")]
    public class Var_SymbolJalousie : Variable_Bitmap
    {
		/// <summary>
		/// Konstruktor
		/// </summary>
		private Var_SymbolJalousie()
		{
		}

        #region Properties
        /// <summary>
        /// Liste mit den zugelässigen Bildern der Variable
        /// </summary>
        public override ArrayList ImageList
        {
            // The getter loads on first access; list positions 0 to 19 correspond to IndexMap keys
            // 0 to 19.
            get
            {
                // A list that was built earlier comes back directly, and no mapping is added a
                // second time.
                if (null != imageList)
                {
                    return imageList;
                }
                // The field is assigned before the loads. An exception from a missing resource
                // leaves a partly filled list that later reads return.
                imageList = new ArrayList();
                // The index starts one below zero because every mapping pre-increments it. Each
                // key then equals the list position of the image added just before.
                int index = -1;
                // Names are resolved against the assembly holding this class. An unknown name
                // gives a null stream, and the Bitmap constructor throws.
                Assembly currAssembly = Assembly.GetExecutingAssembly();
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.null2.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_nichts));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.eins2.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_unbekannt));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilauf1.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_HellUp));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilauf2.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_HellStopAuf));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilzu4.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_DunkelStopZu));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilzu2.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_DunkelDown));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilauf4.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_HellStopZu));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilauf3.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_HellDown));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilzu3.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_DunkelStopAuf));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.pfeilzu1.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_DunkelUp));
                // From this pair on, the ten pairs are the same resources and values, in the same
                // order, as all of Var_SymbolJalousieState. Here they sit at keys 10 to 19; there
                // they sit at 0 to 9.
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
                // Key order follows the list order, so in this pair and the next the Down value
                // comes first: J_BehangDown is key 16 and J_BehangUp is key 17. The Dach pairs
                // that follow are keys 18 and 19 in the same Down-then-Up order.
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.behangzu.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_BehangDown));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.behangauf.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_BehangUp));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.dachzu.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_DachDown));
                imageList.Add(new Bitmap(currAssembly.GetManifestResourceStream(@"MELMENEX_DALDEFEN_ProductDatabase.Pictures.Preview.classic.dachauf.bmp")));
                base.IndexMap.Add(++index, Convert.ToInt32(Jalousiezustand.J_DachUp));
                // The list is returned with 20 images.
                return imageList;
            }
        }
        #endregion

        #region Methoden

        /// <summary>
		/// Erstellung einer Instanz von VarSymbolJalousie
		/// </summary>
		/// <returns></returns>
		public static Var_SymbolJalousie Create()
		{
            Var_SymbolJalousie instance = new Var_SymbolJalousie();
            // The argument is evaluated first, so the list and IndexMap are complete before
            // Initialize sees them. The GUID string repeats the one in the class's
            // VariableAttribute.
            instance.Initialize(instance.ImageList, new Guid("FC26BEFE-4871-437A-BE22-166380C06DCB"));
		    return instance;
		}
        #endregion
    }
}
