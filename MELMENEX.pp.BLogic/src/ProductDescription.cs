/*
 * Read-only view of a persistence product description; each property reads the wrapped object.
 */
using System;
using System.Runtime.InteropServices;
using PersObjects = MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// Anzeigedaten eines Produkts des Produktkatalogs (Project.Products).
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class ProductDescription : IProductDescription
	{
		private PersObjects.IProductDescription persProductDesc;

		internal ProductDescription()
		{
		}

		internal PersObjects.IProductDescription PersProductDesc
		{
			get { return this.persProductDesc; }
			set { this.persProductDesc = value; }
		}

		/// <summary>
		/// The getters do not check for null, so PersProductDesc must be set before any of them is
		/// read.
		/// </summary>
		string IProductDescription.Description { get { return this.PersProductDesc.Description; } }
		string IProductDescription.ProductTypeName { get { return this.PersProductDesc.ProductTypeName; } }
		string IProductDescription.TopBitMap { get { return this.PersProductDesc.TopBitMap; } }
		string IProductDescription.BottomBitMap { get { return this.PersProductDesc.BottomBitMap; } }
		string IProductDescription.PDFFile { get { return this.PersProductDesc.PDFFile; } }
		uint IProductDescription.PDFPage { get { return this.PersProductDesc.PDFPage; } }
		string IProductDescription.Name { get { return this.PersProductDesc.Name; } }
	}
}
