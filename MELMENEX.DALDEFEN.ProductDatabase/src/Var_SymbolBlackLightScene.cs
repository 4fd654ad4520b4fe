/*
 * Assembles fifty-one preview symbols from GlobalMDSSymbolList.PreviewSymbols into the image list
 * of a Variable_Bitmap. The ImageList getter does this once. It appends each image and, in the
 * same step, records in IndexMap which global index sits at each local position. Later reads
 * return the cached list. Create is the public route to an instance: it reads ImageList so the
 * list exists, then calls Initialize with that list and the Guid that VariableAttribute also
 * declares.
 */
using System;
using System.Collections;


using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
    /// <summary>
    /// Same Guid text as in Create; the two copies have to change together.
    /// </summary>
    [VariableAttribute("212A74A5-409D-48F5-92E3-4D236ECD1149")]
    [Serializable]
    public class Var_SymbolBlackLightScene : Variable_Bitmap
    {
        /// <summary>
        /// Private, so instances are obtained through Create.
        /// </summary>
        private Var_SymbolBlackLightScene()
        {
        }

        /// <summary>
        /// Produces 51 entries, keyed 0 through 50 in IndexMap.
        /// </summary>
        public override ArrayList ImageList
        {
            get
            {
                // The cached list short-circuits the build, so the IndexMap.Add calls below run
                // only on the first read.
                if (this.imageList != null)
                {
                    return this.imageList;
                }

                // The increment inside each IndexMap.Add runs first, so the first image gets key 0
                // and the twenty-sixth gets key 25.
                int i = -1;
                imageList = new ArrayList();
                // Each image Add is paired with an IndexMap.Add. Separating or reordering one half
                // of a pair would make the keys stop matching list positions.
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[188]);
                IndexMap.Add(i += 1, 188);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[192]);
                IndexMap.Add(i += 1, 192);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[193]);
                IndexMap.Add(i += 1, 193);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[194]);
                IndexMap.Add(i += 1, 194);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[195]);
                IndexMap.Add(i += 1, 195);
                // Indices 196 and 198 also appear in the Var_SymbolBlackFloat list, but this class
                // gives them its own keys: 5 and 6.
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[196]);
                IndexMap.Add(i += 1, 196);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[198]);
                IndexMap.Add(i += 1, 198);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[199]);
                IndexMap.Add(i += 1, 199);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[200]);
                IndexMap.Add(i += 1, 200);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[203]);
                IndexMap.Add(i += 1, 203);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[204]);
                IndexMap.Add(i += 1, 204);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[213]);
                IndexMap.Add(i += 1, 213);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[214]);
                IndexMap.Add(i += 1, 214);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[216]);
                IndexMap.Add(i += 1, 216);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[217]);
                IndexMap.Add(i += 1, 217);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[219]);
                IndexMap.Add(i += 1, 219);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[251]);
                IndexMap.Add(i += 1, 251);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[252]);
                IndexMap.Add(i += 1, 252);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[266]);
                IndexMap.Add(i += 1, 266);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[267]);
                IndexMap.Add(i += 1, 267);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[268]);
                IndexMap.Add(i += 1, 268);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[269]);
                IndexMap.Add(i += 1, 269);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[270]);
                IndexMap.Add(i += 1, 270);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[271]);
                IndexMap.Add(i += 1, 271);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[272]);
                IndexMap.Add(i += 1, 272);
                // The order is not ascending here: 278 takes key 25, and the run starting at 220
                // follows it.
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[278]);
                IndexMap.Add(i += 1, 278);
                // The run from 220 to 244 fills keys 26 to 50, so key 26 maps to 220 and key 50
                // maps to 244.
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[220]);
                IndexMap.Add(i += 1, 220);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[221]);
                IndexMap.Add(i += 1, 221);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[222]);
                IndexMap.Add(i += 1, 222);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[223]);
                IndexMap.Add(i += 1, 223);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[224]);
                IndexMap.Add(i += 1, 224);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[225]);
                IndexMap.Add(i += 1, 225);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[226]);
                IndexMap.Add(i += 1, 226);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[227]);
                IndexMap.Add(i += 1, 227);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[228]);
                IndexMap.Add(i += 1, 228);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[229]);
                IndexMap.Add(i += 1, 229);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[230]);
                IndexMap.Add(i += 1, 230);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[231]);
                IndexMap.Add(i += 1, 231);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[232]);
                IndexMap.Add(i += 1, 232);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[233]);
                IndexMap.Add(i += 1, 233);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[234]);
                IndexMap.Add(i += 1, 234);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[235]);
                IndexMap.Add(i += 1, 235);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[236]);
                IndexMap.Add(i += 1, 236);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[237]);
                IndexMap.Add(i += 1, 237);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[238]);
                IndexMap.Add(i += 1, 238);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[239]);
                IndexMap.Add(i += 1, 239);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[240]);
                IndexMap.Add(i += 1, 240);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[241]);
                IndexMap.Add(i += 1, 241);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[242]);
                IndexMap.Add(i += 1, 242);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[243]);
                IndexMap.Add(i += 1, 243);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[244]);
                IndexMap.Add(i += 1, 244);
                // Later reads of ImageList return this same list object from the cache check
                // above.
                return imageList;
            }
        }

        public static Var_SymbolBlackLightScene Create()
        {
            Var_SymbolBlackLightScene instance = new Var_SymbolBlackLightScene();
            // Initialize receives the list built by this ImageList read, with IndexMap already
            // filled.
            instance.Initialize(instance.ImageList,
                new Guid("212A74A5-409D-48F5-92E3-4D236ECD1149"));
            return instance;
        }
    }
}
