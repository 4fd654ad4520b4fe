/*
 * Defines a bitmap variable limited to five symbols from GlobalMDSSymbolList.PreviewSymbols, built
 * and cached on first read of ImageList, with IndexMap recording each position's global index;
 * Create builds the list and passes it with the class GUID to Initialize.
 */
using System;
using System.Collections;
using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
  [Serializable]
  [VariableAttribute("AFEA24D0-CDF0-4DA1-9BBF-9155D146CBAF")]
  public class Var_SymbolLightJalousieStateMiddle : Variable_Bitmap
  {
    private Var_SymbolLightJalousieStateMiddle()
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

        // Each of these global indices also appears in Var_SymbolLightJalousie but at another
        // position: 112 is position 1 here and position 6 there, so the same position number picks
        // different symbols in the two classes.
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[96]);   IndexMap.Add(++count,96);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[112]);  IndexMap.Add(++count,112);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[117]);  IndexMap.Add(++count,117);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[153]);  IndexMap.Add(++count,153);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[170]);  IndexMap.Add(++count,170);
        return imageList;
      }
    }
    
    
    public static Var_SymbolLightJalousieStateMiddle Create()
    {
      Var_SymbolLightJalousieStateMiddle thisVar = new Var_SymbolLightJalousieStateMiddle();
      thisVar.Initialize(thisVar.ImageList, new Guid("AFEA24D0-CDF0-4DA1-9BBF-9155D146CBAF"));
      return thisVar;
    }
    
  }
}
