/*
 * Builds a fixed, ordered selection of sixteen preview symbols from
 * GlobalMDSSymbolList.PreviewSymbols and hands it to the Variable_Bitmap base. The ImageList
 * getter fills the list once and records in IndexMap the global index held at each local position.
 * Later reads return the cached list. Create constructs the object, forces ImageList to build,
 * then passes that list and the class's Guid to Initialize.
 */
using System;
using System.Collections;


using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
    /// <summary>
    /// The same Guid text is repeated in Create, so the two copies have to be edited together to
    /// stay equal.
    /// </summary>
    [VariableAttribute("CFB71FB8-9A42-4020-917E-6586C80DA8FF")]
    [Serializable]
    public class Var_SymbolBlackFloat : Variable_Bitmap
    {
        /// <summary>
        /// Private, so code outside the class gets instances through Create rather than new.
        /// </summary>
        private Var_SymbolBlackFloat()
        {
        }

        public override ArrayList ImageList
        {
            get
            {
                // Once the list is built it is returned as-is, so the IndexMap.Add calls below run
                // only on the first read.
                if (this.imageList != null)
                {
                    return this.imageList;
                }

                // Starts at -1 because i += 1 runs before each IndexMap.Add, giving keys 0, 1, 2
                // and so on.
                int i = -1;
                imageList = new ArrayList();
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[196]);
                IndexMap.Add(i += 1, 196);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[197]);
                IndexMap.Add(i += 1, 197);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[198]);
                IndexMap.Add(i += 1, 198);
                // The order of the Add calls sets the positions: this fourth entry gets key 3 and
                // maps to global index 249.
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[249]);
                IndexMap.Add(i += 1, 249);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[254]);
                IndexMap.Add(i += 1, 254);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[255]);
                IndexMap.Add(i += 1, 255);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[256]);
                IndexMap.Add(i += 1, 256);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[257]);
                IndexMap.Add(i += 1, 257);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[258]);
                IndexMap.Add(i += 1, 258);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[259]);
                IndexMap.Add(i += 1, 259);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[260]);
                IndexMap.Add(i += 1, 260);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[261]);
                IndexMap.Add(i += 1, 261);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[262]);
                IndexMap.Add(i += 1, 262);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[275]);
                IndexMap.Add(i += 1, 275);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[276]);
                IndexMap.Add(i += 1, 276);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[277]);
                IndexMap.Add(i += 1, 277);
                return imageList;
            }
        }

        public static Var_SymbolBlackFloat Create()
        {
            Var_SymbolBlackFloat instance = new Var_SymbolBlackFloat();
            // Reading ImageList here builds the list and IndexMap before Initialize receives them.
            instance.Initialize(instance.ImageList,
                new Guid("CFB71FB8-9A42-4020-917E-6586C80DA8FF"));
            return instance;
        }
    }
}
