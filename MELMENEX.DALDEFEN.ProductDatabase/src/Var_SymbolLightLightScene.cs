/*
 * Defines a bitmap variable offering fifty-one symbols from GlobalMDSSymbolList.PreviewSymbols,
 * the widest set among these variable classes. Its ImageList getter builds the list lazily into
 * the inherited imageList field and, with each entry, adds an IndexMap pair from local position to
 * global index. This keeps local positions contiguous from 0 even though the global indices skip
 * values and are not added in ascending order. Create builds the list through the getter before
 * calling Initialize with it and the class GUID, and the private constructor leaves Create as the
 * only way to obtain an instance.
 */
using System;
using System.Collections;
using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
  /// <summary>
  /// The attribute GUID and the one passed in Create are the same value and must stay so.
  /// </summary>
  [Serializable]
  [VariableAttribute("E3E5C8E0-2007-401F-82B3-1E57368FA94A")]
  public class Var_SymbolLightLightScene : Variable_Bitmap
  {
    /// <summary>
    /// Private, so code outside this class gets instances only through Create, which always runs
    /// Initialize.
    /// </summary>
    private Var_SymbolLightLightScene()
    {
    }

  	public override ArrayList ImageList
    {
      get
      {
        // After the first build the cached list is returned as is, so edits below take effect only
        // for a list not yet built.
        if(imageList != null)
        {
          return imageList;
        }
        
        // With count at -1, ++count numbers the entries 0, 1, 2 and so on; here 94 is position 0
        // and 98 is position 1, since 95 to 97 are skipped.
        int count = -1;

        imageList = new ArrayList(); 

        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[94]);   IndexMap.Add(++count,94);
        
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[98]);   IndexMap.Add(++count,98);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[99]);   IndexMap.Add(++count,99);
        
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[100]);  IndexMap.Add(++count,100);
        
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[101]);  IndexMap.Add(++count,101);

        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[102]);  IndexMap.Add(++count,102);
        
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[104]);  IndexMap.Add(++count,104);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[105]);  IndexMap.Add(++count,105);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[106]);  IndexMap.Add(++count,106);

        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[109]);  IndexMap.Add(++count,109);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[110]);  IndexMap.Add(++count,110);



        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[119]);   IndexMap.Add(++count,119);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[120]);   IndexMap.Add(++count,120);

        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[122]);  IndexMap.Add(++count,122);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[123]);  IndexMap.Add(++count,123);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[125]);  IndexMap.Add(++count,125);

        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[157]);  IndexMap.Add(++count,157);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[158]);  IndexMap.Add(++count,158);

        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[172]);  IndexMap.Add(++count,172);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[173]);  IndexMap.Add(++count,173);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[174]);  IndexMap.Add(++count,174);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[175]);  IndexMap.Add(++count,175);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[176]);  IndexMap.Add(++count,176);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[177]);  IndexMap.Add(++count,177);
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[178]);  IndexMap.Add(++count,178);
      
        // 184 lands at position 25, ahead of 126 at position 26, so positions do not follow global
        // index order; moving this line would shift the positions of the entries after it.
        imageList.Add(GlobalMDSSymbolList.PreviewSymbols[184]);   IndexMap.Add(++count,184);
  
        // The run 126 to 150 fills positions 26 to 50, so here a position equals its global index
        // minus 100; Var_SymbolLightLightSceneState holds the same run at positions 0 to 24.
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
    
    
    public static Var_SymbolLightLightScene Create()
    {
      // Reading ImageList as the argument runs the lazy build before Initialize is called, so
      // Initialize receives the full list.
      Var_SymbolLightLightScene thisVar = new Var_SymbolLightLightScene();
      thisVar.Initialize(thisVar.ImageList, new Guid("E3E5C8E0-2007-401F-82B3-1E57368FA94A"));
      return thisVar;
    }

    
  }
}
