/*
 * Defines a bitmap variable whose symbols are the unbroken run 126 to 150 of
 * GlobalMDSSymbolList.PreviewSymbols, twenty-five entries in all. ImageList builds that list on
 * first read, caches it in the inherited imageList field and fills IndexMap so that position p
 * maps to global index 126 + p. Create is the only public way to obtain an instance; it builds the
 * list and passes it with the class GUID to Initialize.
 */
using System;
using System.Collections;
using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
  [Serializable]
  [VariableAttribute("829217C6-5770-45C0-AEB9-6493209C72BB")]
  public class Var_SymbolLightLightSceneState : Variable_Bitmap
  {
    private Var_SymbolLightLightSceneState()
    {
    }

  	public override ArrayList ImageList
    {
      get
      {
        // Only the first read builds the list, and later reads hand back the same ArrayList
        // object, so any change a caller makes to it is seen by every later reader.
        if(imageList != null)
        {
          return imageList;
        }
        
        int count = -1;

        imageList = new ArrayList(); 

        // For example, position 0 maps to 126, position 10 to 136 and position 24 to 150; the same
        // symbols sit at positions 26 to 50 in Var_SymbolLightLightScene, so a position number
        // does not carry over between the two.
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[126]);  IndexMap.Add(++count,126);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[127]);  IndexMap.Add(++count,127);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[128]);  IndexMap.Add(++count,128);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[129]);  IndexMap.Add(++count,129);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[130]);  IndexMap.Add(++count,130);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[131]);  IndexMap.Add(++count,131);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[132]);  IndexMap.Add(++count,132);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[133]);  IndexMap.Add(++count,133);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[134]);  IndexMap.Add(++count,134);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[135]);  IndexMap.Add(++count,135);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[136]);  IndexMap.Add(++count,136);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[137]);  IndexMap.Add(++count,137);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[138]);  IndexMap.Add(++count,138);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[139]);  IndexMap.Add(++count,139);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[140]);  IndexMap.Add(++count,140);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[141]);  IndexMap.Add(++count,141);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[142]);  IndexMap.Add(++count,142);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[143]);  IndexMap.Add(++count,143);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[144]);  IndexMap.Add(++count,144);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[145]);  IndexMap.Add(++count,145);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[146]);  IndexMap.Add(++count,146);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[147]);  IndexMap.Add(++count,147);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[148]);  IndexMap.Add(++count,148);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[149]);  IndexMap.Add(++count,149);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[150]);  IndexMap.Add(++count,150);
      
        return imageList;
      }
    }
    
    
    public static Var_SymbolLightLightSceneState Create()
    {
      // The instance is built and initialized before it is returned, so callers never see one
      // without its list.
      Var_SymbolLightLightSceneState thisVar = new Var_SymbolLightLightSceneState();
      thisVar.Initialize(thisVar.ImageList, new Guid("829217C6-5770-45C0-AEB9-6493209C72BB"));
      return thisVar;
    }
    
  }
}
