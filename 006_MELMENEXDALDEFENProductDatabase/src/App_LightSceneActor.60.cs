using System;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;
namespace MELMENEX.DALDEFEN.ProductDatabase
{
[Serializable]
[ApplicationAttribute("A83F8226-8406-4D01-80F5-AE4CF7C12D8D", Conditional = false)]
public partial class App_LightSceneActor : Application
{
    [Serializable]
    [ParameterAttribute("754E80C9-0B4B-484F-A451-4ED1E78E3F4F", Conditional = false)]
    public partial class Matrix_LightScene : Parameter
    {
    }
}
}
