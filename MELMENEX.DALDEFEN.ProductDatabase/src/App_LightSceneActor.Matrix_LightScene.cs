using System;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;
namespace MELMENEX.DALDEFEN.ProductDatabase
{
public partial class App_LightSceneActor : Application
{
    public partial class Matrix_LightScene : Parameter
    {
    }
}
}
