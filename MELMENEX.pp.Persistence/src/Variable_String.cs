/*
 * Exposes a string variable from the product data layer as a persistence variable. Init, Len and
 * ItemID all read through to PDBVariable, which must be assigned before any of them is read.
 */
namespace MELMENEX.pp.Persistence
{
	using System;
	using MELMENEX.pp.ProductData;

	[Serializable]
	public class Variable_String : Variable
  {
    private MELMENEX.pp.ProductData.Variable_String pDBVariable;

    internal Variable_String()
    {
    }

    internal MELMENEX.pp.ProductData.Variable_String PDBVariable
    {
      get
      {
        return pDBVariable;
      }
      set
      {
        pDBVariable = value;
      }
    }

    public string Init
    {
      get
      {
        return PDBVariable.Init ;
      }
    }

    public uint Len
    {
      get
      {
        return PDBVariable.Len ;
      }
    }

    public override Guid ItemID
    {
      get
      {
        return PDBVariable.ItemID ;
      }
    }
  }
}
