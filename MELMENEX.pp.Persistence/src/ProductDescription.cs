/*
 * Holds the plain values of one product catalogue entry behind IProductDescription: each
 * explicitly implemented property reads or writes its own private field, with no checks and no
 * dirty marking, so callers reach the data only through the interface.
 */
using System;
using System.Runtime.InteropServices;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Beschreibung eines Produkts des Produktkatalogs (ProductFactory.Products).
	/// </summary>
	[Serializable]
	[ClassInterface(ClassInterfaceType.None)]
	public class ProductDescription : IProductDescription
	{
		private string description;
		private string productTypeName;
		private string topBitMap;
		private string bottomBitMap;
		private string pdfFile;
		/// <summary>
		/// Unsigned page number within the PDF file; it cannot be negative and is 0 until it is
		/// set.
		/// </summary>
		private uint pdfPage;
		private string name;

		string IProductDescription.Description { get { return description; } set { description = value; } }
		string IProductDescription.ProductTypeName { get { return productTypeName; } set { productTypeName = value; } }
		string IProductDescription.TopBitMap { get { return topBitMap; } set { topBitMap = value; } }
		string IProductDescription.BottomBitMap { get { return bottomBitMap; } set { bottomBitMap = value; } }
		string IProductDescription.PDFFile { get { return pdfFile; } set { pdfFile = value; } }
		uint IProductDescription.PDFPage { get { return pdfPage; } set { pdfPage = value; } }
		string IProductDescription.Name { get { return name; } set { name = value; } }
	}
}
