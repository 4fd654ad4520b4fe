/*
 * Read-only view over a product-data parameter. Every property except TypeName forwards to the
 * wrapped PDParameter, which has to be assigned before any of them is read. DisplayOrder is the
 * only forwarded value that can be written back.
 */
using MELMENEX.pp.PDBEnums;
using System;

namespace MELMENEX.pp.Persistence
{
  [Serializable]
  public class Parameter : Element
  {
    private MELMENEX.pp.ProductData.Parameter parameter;
    private string typeName;

    internal Parameter()
    {
    }

    public string TypeName
    {
      get => this.typeName;
      set => this.typeName = value;
    }

    public string NestedTypeName => this.PDParameter.GetType().Name;

    internal MELMENEX.pp.ProductData.Parameter PDParameter
    {
      get => this.parameter;
      set => this.parameter = value;
    }

    public Type TypeOfProductDB => this.PDParameter.GetType();

    public override Guid ItemID => ((MELMENEX.pp.ProductData.Element) this.PDParameter).ItemID;

    public uint ElementVersion => ((MELMENEX.pp.ProductData.Element) this.PDParameter).ElementVersion;

    public string Text => this.PDParameter.Text;

    public uint Addr => this.PDParameter.Addr;

    public uint Size => this.PDParameter.Size;

    public ulong Mask => this.PDParameter.Mask;

    public byte Shift => this.PDParameter.Shift;

    public long Init => this.PDParameter.Init;

    public ParamType Type => this.PDParameter.Type;

    public ParameterSubType SubType => this.PDParameter.SubType;

    public string Variable => this.PDParameter.Variable;

    /// <summary>
    /// Any exception from the wrapped property is rethrown as a NullReferenceException. It carries
    /// the original exception's inner exception, not the original exception itself.
    /// </summary>
    public bool Visible
    {
      get
      {
        try
        {
          return this.PDParameter.Visible;
        }
        catch (Exception ex)
        {
          throw new NullReferenceException("Property: Visible", ex.InnerException);
        }
      }
    }

    public AddrAttribute AddrAttribute => this.PDParameter.AddressAttribute;

    public int DisplayOrder
    {
      get => this.PDParameter.DisplayOrder;
      set => this.PDParameter.DisplayOrder = value;
    }

    public string StringValue => this.PDParameter.StringValue;

    public float FloatValue => this.PDParameter.FloatValue;
  }
}
