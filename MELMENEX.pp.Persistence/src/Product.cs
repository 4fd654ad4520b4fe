/*
 * Presents a product from the product data layer as a persistence element. Every property except
 * TypeName reads through to the wrapped ProductData.Product, so PDProduct must be assigned before
 * any of them is read, and DisplayOrder also writes through to it.
 */
namespace MELMENEX.pp.Persistence
{
	using System;
	using MELMENEX.pp.ProductData;
	using MELMENEX.pp.PDBEnums;

	[Serializable]
	public class Product : Element
	{
    /// <summary>
    /// The wrapped source object; nothing in this class checks it for null.
    /// </summary>
    private MELMENEX.pp.ProductData.Product product;
    private String typeName;

		internal Product()
		{
		}
    
    internal MELMENEX.pp.ProductData.Product PDProduct
    {
      get
      {
        return product;
      }
      set
      {
        product = value;
      }
    }

    /// <summary>
    /// The only value this wrapper stores itself rather than taking from PDProduct.
    /// </summary>
    public String TypeName
    {
			get
			{
				return typeName;
			}
			set
			{
				typeName = value;
			}
    }

    internal System.String[] ParametersUsedInConditions
    {
			get
			{
        return PDProduct.ParametersUsedInConditions; 
			}
    }

    public int DisplayOrder
    {
      get { return PDProduct.DisplayOrder; }
      set { PDProduct.DisplayOrder = value; }
    }

    public String Name
    {
      get { return PDProduct.Name; }
    }

    public BCUType BCU
    {
      get { return PDProduct.BCU; }
    }

    public uint Reference
    {
      get { return PDProduct.Reference; }
    }

    public String OrderNo
    {
      get { return PDProduct.OrderNo; }
    }

    public uint Version
    {
      get { return PDProduct.Version; }
    }

		public ProductType Type
    {
			get 
			{
				return PDProduct.Type;
			}
    }

    public uint EIBCode
    {
      get { return PDProduct.EIBCode; }
    }

    /// <summary>
    /// Maps to the product's minimum mask version, just as BCUMaskRevision maps to the minimum mask
    /// revision.
    /// </summary>
    public UInt16 BCUMaskVersion
    {
      get { return PDProduct.MinMaskVersion; }
    }

    public byte BCUMaskRevision
    {
      get { return PDProduct.MinMaskRevision; }
    }

    public Status Status
    {
      get { return PDProduct.Status; }
    }

    public String TopBitMap
    {
      get { return PDProduct.TopBitMap; }
    }

    public String BottomBitMap
    {
      get { return PDProduct.BottomBitMap; }
    }

    public String PDFFile
    {
      get { return PDProduct.PDFFile; }
    }

    public uint PDFPage
    {
      get { return PDProduct.PDFPage; }
    }

    public int InfoText
    {
      get { return PDProduct.InfoText; }
    }

    /// <summary>
    /// The element's identity is the wrapped product's ID, so two wrappers over one product share
    /// it.
    /// </summary>
    public override Guid ItemID
    {
      get { return PDProduct.ItemID; }
    }

    public uint ElementVersion
    {
      get { return PDProduct.ElementVersion; }
    }

    public int UIPlugin
    {
      get { return PDProduct.UIPlugin; }
    }

    public DialogID DialogID
    {
      get { return PDProduct.DialogID; }
    }

    public IconID IconID
    {
      get { return PDProduct.IconID; }
    }
  }
}
