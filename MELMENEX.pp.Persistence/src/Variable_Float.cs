/*
 * Exposes a float variable from the product data layer as a persistence variable. Max, Min and
 * ItemID all read through to PDBVariable, which must be assigned before any of them is read.
 */
namespace MELMENEX.pp.Persistence
{
	using System;
	using MELMENEX.pp.ProductData;

	[Serializable]
	public class Variable_Float : Variable
  {
    private MELMENEX.pp.ProductData.Variable_Float pDBVariable;

    internal Variable_Float()
    {
    }

    internal MELMENEX.pp.ProductData.Variable_Float PDBVariable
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

    public Single Max
    {
      get
      {
        return PDBVariable.Max ;
      }
    }

    public Single Min
    {
      get
      {
        return PDBVariable.Min ;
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
