/*
 * Holds the product data for a device. It is filled through write-only internal setters and read
 * through the explicit IProductAsm getters. Text setters reject null and "" with a translated
 * ArgumentException, but accept whitespace. Numeric setters parse the text with int.Parse. A
 * getter returns 0 or null if its setter was never called.
 */
using System;
using System.Runtime.InteropServices;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// The product assembly represents all informations belonging to a device.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class ProductAsm : IProductAsm
	{
		#region --- properties ---

		internal ProductAsm()
		{
		}


		/// <summary>
		/// Sets the manufacturer.
		/// </summary>
		internal string SetManufacturer
		{
			set
			{
				try 
				{
					// Parses with the current culture, so "42" gives 42. Only exceptions deriving
					// from ArgumentException are caught and rewrapped, and the new exception
					// carries the caught exception's InnerException. FormatException and
					// OverflowException from the parse propagate unchanged.
					this.manufacturer=int.Parse(value);
				}
				catch (System.ArgumentException e)
				{
					throw (BLogicException.Translate("AE387A60-5628-4CFD-BC2B-ECCD2DB16A92", new ArgumentException("Manufacturer ist unbekannt.","Manufacturer",e.InnerException)));
				}
			}
		}
		private int manufacturer;


		/// <summary>
		/// sets the database name.
		/// </summary>
		internal string SetDBName
		{
			set
			{
				if (value==null || value.Equals(""))
					throw (BLogicException.Translate("DB6C9B80-C6FB-4F8D-B268-63BC2DBB2DA8", new ArgumentException("DBName ist unbekannt.","DBName")));
				
				this.dbName=value;
			}
		}
		private string dbName;

		
		/// <summary>
		/// sets the database version.
		/// </summary>
		internal string SetDBVersion
		{
			set
			{
				if (value==null || value.Equals(""))
					throw (BLogicException.Translate("A076984A-1F46-42B3-8BA6-DB586F6096F1", new ArgumentException("DBVersion ist unbekannt.","DBVersion")));
				
				this.dbVersion=value;
			}
		}
		private string dbVersion;


		/// <summary>
		/// sets the product name.
		/// </summary>
		internal string SetProductName
		{
			set
			{
				if (value==null || value.Equals(""))
					throw (BLogicException.Translate("BF5661A3-41E9-4BD2-958A-72046005FC3F", new ArgumentException("ProductName ist unbekannt.","ProductName")));
				
				this.productName=value;
			}
		}
		private string productName;

		
		/// <summary>
		/// Sets the family.
		/// </summary>
		internal string SetFamily
		{
			set
			{
				try
				{
					// Parsed and wrapped the same way as the manufacturer: only
					// ArgumentException-derived errors are translated.
					this.family=int.Parse(value);
				}
				catch (System.ArgumentException e)
				{
					throw (BLogicException.Translate("A36E1F97-AC11-464B-B71E-6EE1AB9E32B2", new ArgumentException("Family ist unbekannt.","Family",e.InnerException)));
				}
			}
		}
		private int family;

		
		/// <summary>
		/// Sets the description.
		/// </summary>
		internal string SetDescription
		{
			set
			{
				if (value==null || value.Equals(""))
					throw (BLogicException.Translate("F5FE5460-B7CA-43B0-A42F-E9DAC72E8ED7", new ArgumentException("Description ist unbekannt.","Description")));
				
				this.description=value;
			}
		}
		private string description;

		
		int IProductAsm.Manufacturer
		{
			get {return manufacturer;}
		}
		
		string IProductAsm.DBName
		{
			get	{return dbName;}
		}
		
		string IProductAsm.DBVersion
		{
			get	{return dbVersion;}
		}
		
		string IProductAsm.ProductName
		{
			get	{return productName;}
		}
		
		int IProductAsm.Family
		{
			get	{return family;}
		}
		
		string IProductAsm.Description
		{
			get	{return description;}
		}
		#endregion
	}
}
