/*
 * Defines a bitmap variable offering twenty-eight symbols taken from
 * GlobalMDSSymbolList.PreviewSymbols. On first read, ImageList fills the inherited imageList field
 * and, in step, fills IndexMap from each local position to the global index used. Later reads
 * return the cached list. Create is the only route to an instance because the constructor is
 * private; it triggers that build and hands the list and the class GUID to Initialize.
 */
using System;
using System.Collections;
using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
  [Serializable]
  [VariableAttribute("5F6E6841-67D3-439F-8583-98661669F85A")]
  public class Var_SymbolLightJalousie : Variable_Bitmap
  {
    private Var_SymbolLightJalousie()
    {
    }

  	public override ArrayList ImageList
    {
      get
      {
        // A non-null list means the build already ran, and returning early stops IndexMap from
        // being filled a second time.
        if(imageList != null)
        {
          return imageList;
        }
        
        // Positions come from ++count, so they start at 0 and follow the order of the Add calls
        // rather than the global indices: 95 is position 0, 160 is position 14, and the last
        // entry, 187, is position 27.
        int count = -1;

        imageList = new ArrayList(); 

        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[95]);   IndexMap.Add(++count,95);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[96]);   IndexMap.Add(++count,96);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[97]);   IndexMap.Add(++count,97);
        
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[107]);  IndexMap.Add(++count,107);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[108]);  IndexMap.Add(++count,108);
        
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[111]);  IndexMap.Add(++count,111);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[112]);  IndexMap.Add(++count,112);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[113]);  IndexMap.Add(++count,113);
        
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[116]);  IndexMap.Add(++count,116);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[117]);  IndexMap.Add(++count,117);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[118]);  IndexMap.Add(++count,118);
        
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[152]);  IndexMap.Add(++count,152);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[153]);  IndexMap.Add(++count,153);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[154]);  IndexMap.Add(++count,154);
        
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[160]);  IndexMap.Add(++count,160);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[161]);  IndexMap.Add(++count,161);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[162]);  IndexMap.Add(++count,162);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[163]);  IndexMap.Add(++count,163);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[164]);  IndexMap.Add(++count,164);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[165]);  IndexMap.Add(++count,165);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[166]);  IndexMap.Add(++count,166);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[167]);  IndexMap.Add(++count,167);
        
        
        // These three are added out of numeric order, so position 22 maps to 170 and position 23
        // to 169; swapping the lines would swap what those positions show.
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[170]);  IndexMap.Add(++count,170);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[169]);  IndexMap.Add(++count,169);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[171]);  IndexMap.Add(++count,171);
      
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[185]);  IndexMap.Add(++count,185);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[186]);  IndexMap.Add(++count,186);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[187]);  IndexMap.Add(++count,187);

      return imageList;
      }
    }
    
    
    public static Var_SymbolLightJalousie Create()
    {
      Var_SymbolLightJalousie thisVar = new Var_SymbolLightJalousie();
      thisVar.Initialize(thisVar.ImageList, new Guid("5F6E6841-67D3-439F-8583-98661669F85A"));
      return thisVar;
    }

    
  }
}
