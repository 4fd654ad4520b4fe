/*
 * Exposes a signed variable from the product data layer as a persistence variable. Its 64-bit Max
 * and Min and its ItemID all read through to PDBVariable, which must be assigned first.
 */
namespace MELMENEX.pp.Persistence
{
	using System;
	using MELMENEX.pp.ProductData;

	[Serializable]
	public class Variable_Signed : Variable
  {
    private MELMENEX.pp.ProductData.Variable_Signed pDBVariable;

    internal Variable_Signed()
    {
    }

    internal MELMENEX.pp.ProductData.Variable_Signed PDBVariable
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

    public long Max
    {
      get
      {
        return PDBVariable.Max ;
      }
    }

    public long Min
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
