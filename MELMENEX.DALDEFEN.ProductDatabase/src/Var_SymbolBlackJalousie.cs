/*
 * Selects twenty-eight preview symbols from GlobalMDSSymbolList.PreviewSymbols and supplies them
 * to the Variable_Bitmap base. ImageList builds the list lazily on first read. Each appended image
 * is paired with an IndexMap entry that links its local position to its global index, and later
 * reads return the same list. Create constructs the instance and triggers that build through
 * ImageList. It then calls Initialize with the list and the Guid also named in VariableAttribute.
 */
using System;
using System.Collections;


using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
    /// <summary>
    /// This Guid must match the one written in Create; edit both together.
    /// </summary>
    [VariableAttribute("B6BA3F96-7CB5-4FCE-BCD6-ACB187869631")]
    [Serializable]
    public class Var_SymbolBlackJalousie : Variable_Bitmap
    {
        /// <summary>
        /// Private constructor, so Create is the public way to obtain an instance.
        /// </summary>
        private Var_SymbolBlackJalousie()
        {
        }

        /// <summary>
        /// Overrides the base list with this class's selection: 28 entries, keyed 0 to 27 in
        /// IndexMap.
        /// </summary>
        public override ArrayList ImageList
        {
            get
            {
                // Returning the cached list means the IndexMap additions below run only when the
                // list is first built.
                if (this.imageList != null)
                {
                    return this.imageList;
                }

                // Set to -1 so that the increment inside the first IndexMap.Add yields key 0.
                int i = -1;
                imageList = new ArrayList();
                // Each image Add is followed by its IndexMap.Add. Keeping the pairs together keeps
                // each key equal to the image's position in the list.
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[189]);
                IndexMap.Add(i += 1, 189);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[190]);
                IndexMap.Add(i += 1, 190);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[191]);
                IndexMap.Add(i += 1, 191);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[201]);
                IndexMap.Add(i += 1, 201);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[202]);
                IndexMap.Add(i += 1, 202);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[205]);
                IndexMap.Add(i += 1, 205);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[206]);
                IndexMap.Add(i += 1, 206);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[207]);
                IndexMap.Add(i += 1, 207);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[210]);
                IndexMap.Add(i += 1, 210);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[211]);
                IndexMap.Add(i += 1, 211);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[212]);
                IndexMap.Add(i += 1, 212);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[246]);
                IndexMap.Add(i += 1, 246);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[247]);
                IndexMap.Add(i += 1, 247);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[248]);
                IndexMap.Add(i += 1, 248);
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
                // Entries follow the order of the Add calls, not numeric order. Key 22 maps to 264
                // and key 23 to 263, so swapping these pairs changes which image each key selects.
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[264]);
                IndexMap.Add(i += 1, 264);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[263]);
                IndexMap.Add(i += 1, 263);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[265]);
                IndexMap.Add(i += 1, 265);
                // The last three entries take keys 25, 26 and 27, mapping to 279, 280 and 281.
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[279]);
                IndexMap.Add(i += 1, 279);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[280]);
                IndexMap.Add(i += 1, 280);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[281]);
                IndexMap.Add(i += 1, 281);
                return imageList;
            }
        }

        public static Var_SymbolBlackJalousie Create()
        {
            Var_SymbolBlackJalousie instance = new Var_SymbolBlackJalousie();
            // Initialize receives the list already built by the ImageList read on this line.
            instance.Initialize(instance.ImageList,
                new Guid("B6BA3F96-7CB5-4FCE-BCD6-ACB187869631"));
            return instance;
        }
    }
}
