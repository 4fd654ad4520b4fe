/*
 * Defines a bitmap variable offering eight scattered symbols from
 * GlobalMDSSymbolList.PreviewSymbols. ImageList builds and caches them on first read while
 * IndexMap records each position's global index, and Create builds the list and passes it with the
 * class GUID to Initialize.
 */
using System;
using System.Collections;
using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
  [Serializable]
  [VariableAttribute("D98A639E-5021-439C-BCC8-45BA672FB1EF")]
  public class Var_SymbolLightRTR : Variable_Bitmap
  {
    private Var_SymbolLightRTR()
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
        
        // Positions run from 0 to 7 in the order of the Add calls, so position 4 maps to 151 and
        // position 7 to 180.
        int count = -1;

        imageList = new ArrayList(); 

        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[114]);  IndexMap.Add(++count, 114);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[115]);  IndexMap.Add(++count, 115);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[121]);   IndexMap.Add(++count, 121);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[124]);   IndexMap.Add(++count, 124);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[151]);     IndexMap.Add(++count, 151);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[156]);  IndexMap.Add(++count, 156);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[159]);  IndexMap.Add(++count, 159);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[180]);  IndexMap.Add(++count, 180);
      
        return imageList;
      }
    }
    
    
    public static Var_SymbolLightRTR Create()
    {
      Var_SymbolLightRTR thisVar = new Var_SymbolLightRTR();
      thisVar.Initialize(thisVar.ImageList, new Guid("D98A639E-5021-439C-BCC8-45BA672FB1EF"));
      return thisVar;
    }

    
  }
}
