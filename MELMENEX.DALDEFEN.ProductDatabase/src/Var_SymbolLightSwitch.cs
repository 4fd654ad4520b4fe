/*
 * Picks forty preview symbols from GlobalMDSSymbolList.PreviewSymbols, in ascending global index,
 * for a Variable_Bitmap. ImageList builds the list the first time it is read and adds each image
 * together with an IndexMap entry that links its local position to its global index. After that it
 * returns the stored list. Create constructs the object through the private constructor and reads
 * ImageList to build the list. It then passes that list, and the Guid also given in
 * VariableAttribute, to Initialize.
 */
using System;
using System.Collections;


using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
    /// <summary>
    /// This Guid is repeated in Create; keep the two copies identical.
    /// </summary>
    [VariableAttribute("92E5CAD0-05D3-4746-9956-B74849C7EEA0")]
    [Serializable]
    public class Var_SymbolLightSwitch : Variable_Bitmap
    {
        /// <summary>
        /// Private, so Create is the public way to get an instance.
        /// </summary>
        private Var_SymbolLightSwitch()
        {
        }

        /// <summary>
        /// Yields 40 entries with keys 0 through 39; key 39 maps to global index 184.
        /// </summary>
        public override ArrayList ImageList
        {
            get
            {
                // Returning the stored list skips the build, so IndexMap receives its entries only
                // once.
                if (this.imageList != null)
                {
                    return this.imageList;
                }

                // Starts at -1 so the increment inside the first IndexMap.Add produces key 0.
                int i = -1;
                imageList = new ArrayList();
                // Skipped global indices leave no gaps in the keys. Index 94 takes key 0 and the
                // next entry, 98, takes key 1, since 95 to 97 are not selected.
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[94]);
                IndexMap.Add(i += 1, 94);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[98]);
                IndexMap.Add(i += 1, 98);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[99]);
                IndexMap.Add(i += 1, 99);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[100]);
                IndexMap.Add(i += 1, 100);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[101]);
                IndexMap.Add(i += 1, 101);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[102]);
                IndexMap.Add(i += 1, 102);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[103]);
                IndexMap.Add(i += 1, 103);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[104]);
                IndexMap.Add(i += 1, 104);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[105]);
                IndexMap.Add(i += 1, 105);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[106]);
                IndexMap.Add(i += 1, 106);
                // After 106 (key 9), the next entry is 109, which takes key 10.
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[109]);
                IndexMap.Add(i += 1, 109);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[110]);
                IndexMap.Add(i += 1, 110);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[119]);
                IndexMap.Add(i += 1, 119);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[120]);
                IndexMap.Add(i += 1, 120);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[122]);
                IndexMap.Add(i += 1, 122);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[123]);
                IndexMap.Add(i += 1, 123);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[125]);
                IndexMap.Add(i += 1, 125);
                // The jump from 125 (key 16) to 155 (key 17) shows that keys stay consecutive
                // however far the global indices jump.
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[155]);
                IndexMap.Add(i += 1, 155);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[157]);
                IndexMap.Add(i += 1, 157);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[158]);
                IndexMap.Add(i += 1, 158);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[160]);
                IndexMap.Add(i += 1, 160);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[161]);
                IndexMap.Add(i += 1, 161);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[162]);
                IndexMap.Add(i += 1, 162);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[163]);
                IndexMap.Add(i += 1, 163);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[164]);
                IndexMap.Add(i += 1, 164);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[165]);
                IndexMap.Add(i += 1, 165);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[166]);
                IndexMap.Add(i += 1, 166);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[167]);
                IndexMap.Add(i += 1, 167);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[168]);
                IndexMap.Add(i += 1, 168);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[172]);
                IndexMap.Add(i += 1, 172);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[173]);
                IndexMap.Add(i += 1, 173);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[174]);
                IndexMap.Add(i += 1, 174);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[175]);
                IndexMap.Add(i += 1, 175);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[176]);
                IndexMap.Add(i += 1, 176);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[177]);
                IndexMap.Add(i += 1, 177);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[178]);
                IndexMap.Add(i += 1, 178);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[181]);
                IndexMap.Add(i += 1, 181);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[182]);
                IndexMap.Add(i += 1, 182);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[183]);
                IndexMap.Add(i += 1, 183);
                imageList.Add(GlobalMDSSymbolList.PreviewSymbols[184]);
                IndexMap.Add(i += 1, 184);
                // This list object is the one returned by every later read through the cache
                // check.
                return imageList;
            }
        }

        public static Var_SymbolLightSwitch Create()
        {
            Var_SymbolLightSwitch instance = new Var_SymbolLightSwitch();
            // The ImageList read on this line builds the list and IndexMap before Initialize
            // receives them.
            instance.Initialize(instance.ImageList,
                new Guid("92E5CAD0-05D3-4746-9956-B74849C7EEA0"));
            return instance;
        }
    }
}
