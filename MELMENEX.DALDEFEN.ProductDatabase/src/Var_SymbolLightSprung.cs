/*
 * Defines a bitmap variable offering nine symbols from GlobalMDSSymbolList.PreviewSymbols, built
 * and cached on first read of ImageList, with IndexMap tracking each position's global index;
 * Create builds the list and passes it with the class GUID to Initialize.
 */
using System;
using System.Collections;
using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
  [Serializable]
  [VariableAttribute("301F14E2-E1D4-4322-872B-692BB2529542")]
  public class Var_SymbolLightSprung : Variable_Bitmap
  {
    private Var_SymbolLightSprung()
    {
    }

  	public override ArrayList ImageList
    {
      get
      {
        if(imageList != null)
        {
          return imageList;
        }
        
        int count = -1;

        imageList = new ArrayList(); 

        // Positions 0 to 7 map to 160 to 167, that is, global index 160 + position, while position
        // 8 breaks that pattern and maps to 179.
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[160]);  IndexMap.Add(++count,160);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[161]);  IndexMap.Add(++count,161);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[162]);  IndexMap.Add(++count,162);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[163]);  IndexMap.Add(++count,163);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[164]);  IndexMap.Add(++count,164);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[165]);  IndexMap.Add(++count,165);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[166]);  IndexMap.Add(++count,166);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[167]);  IndexMap.Add(++count,167);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[179]);  IndexMap.Add(++count,179);

        return imageList;
      }
    }
    
    
    public static Var_SymbolLightSprung Create()
    {
      // The private constructor leaves this method as the only way to create an instance outside
      // the class.
      Var_SymbolLightSprung thisVar = new Var_SymbolLightSprung();
      thisVar.Initialize(thisVar.ImageList, new Guid("301F14E2-E1D4-4322-872B-692BB2529542"));
      return thisVar;
    }

    
  }
}
