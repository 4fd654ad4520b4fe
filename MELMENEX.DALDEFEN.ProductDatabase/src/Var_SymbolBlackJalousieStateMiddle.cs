/*
 * Builds a five-image subset of GlobalMDSSymbolList.PreviewSymbols for Variable_Bitmap and caches
 * it in ImageList. Each position is mapped to its global index in IndexMap. Create builds the list
 * and passes it, with the class Guid, to Initialize.
 */
using System;
using System.Collections;


using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
    [VariableAttribute("7563DF60-3D19-4D27-8C20-9711DB3E444C")]
    [Serializable]
    public class Var_SymbolBlackJalousieStateMiddle : Variable_Bitmap
    {
        private Var_SymbolBlackJalousieStateMiddle()
        {
        }

        public override ArrayList ImageList
        {
            get
            {
                if (this.imageList != null)
                {
                    return this.imageList;
                }

                // With i starting at -1, the five entries get keys 0 to 4; for example, key 4 maps
                // to 264.
                int i = -1;
                imageList = new ArrayList();
                // Every global index chosen here also appears in the Var_SymbolBlackJalousie list,
                // but at different positions: 190 is key 0 here and key 1 there.
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[190]);
                IndexMap.Add(i += 1, 190);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[206]);
                IndexMap.Add(i += 1, 206);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[211]);
                IndexMap.Add(i += 1, 211);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[247]);
                IndexMap.Add(i += 1, 247);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[264]);
                IndexMap.Add(i += 1, 264);
                return imageList;
            }
        }

        public static Var_SymbolBlackJalousieStateMiddle Create()
        {
            // The private constructor means instances come from here, with the list built before
            // Initialize runs.
            Var_SymbolBlackJalousieStateMiddle instance = new Var_SymbolBlackJalousieStateMiddle();
            instance.Initialize(instance.ImageList,
                new Guid("7563DF60-3D19-4D27-8C20-9711DB3E444C"));
            return instance;
        }
    }
}
