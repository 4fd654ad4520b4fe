/*
 * Defines a bitmap variable whose choices are sixteen entries picked from
 * GlobalMDSSymbolList.PreviewSymbols. The ImageList getter builds the list once and caches it in
 * the inherited imageList field. As it builds, it records in IndexMap which global index sits at
 * each local position. Create is the only way to get an instance; it builds that list and passes
 * it with the class GUID to Initialize.
 */
using System;
using System.Collections;
using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
  /// <summary>
  /// The GUID here is the same one Create passes to Initialize, so a change to one needs the same
  /// change to the other.
  /// </summary>
  [Serializable]
  [VariableAttribute("21EDCAB5-42EF-4270-ADE9-A231F5D8B63B")]
  public class Var_SymbolLightFloat : Variable_Bitmap
  {
    private Var_SymbolLightFloat()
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
        
        // Starting at -1 makes ++count yield 0 for the first entry, so IndexMap keys run from 0 to
        // 15 in the order of the Add calls; for example, position 3 maps to 155.
        int count = -1;

        imageList = new ArrayList(); 

        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[102]); IndexMap.Add(++count,102);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[103]); IndexMap.Add(++count,103);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[104]); IndexMap.Add(++count,104);
        
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[155]); IndexMap.Add(++count,155);
        
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[160]); IndexMap.Add(++count,160);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[161]); IndexMap.Add(++count,161);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[162]); IndexMap.Add(++count,162);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[163]); IndexMap.Add(++count,163);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[164]); IndexMap.Add(++count,164);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[165]); IndexMap.Add(++count,165);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[166]); IndexMap.Add(++count,166);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[167]); IndexMap.Add(++count,167);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[168]); IndexMap.Add(++count,168);
        
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[181]); IndexMap.Add(++count,181);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[182]); IndexMap.Add(++count,182);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[183]); IndexMap.Add(++count,183);
        
        return imageList;
      }
    }
    
    
    public static Var_SymbolLightFloat Create()
    {
      Var_SymbolLightFloat thisVar = new Var_SymbolLightFloat();
      thisVar.Initialize(thisVar.ImageList, new Guid("21EDCAB5-42EF-4270-ADE9-A231F5D8B63B"));
      return thisVar;
    }

    
  }
}
