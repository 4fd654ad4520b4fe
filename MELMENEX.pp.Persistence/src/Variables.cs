using System;
using System.Collections;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Stellt einen unsigned Dezimalwert dar
	/// </summary>
	[Serializable]
	public class Variable_UnSigned : Variable
	{
		/// <summary>
		/// Internal constructor: only this assembly can create the wrapper, and it must set
		/// PDBVariable before any public member is read.
		/// </summary>
		internal Variable_UnSigned() {}

		/// <summary>
		/// Backing product-database variable; every public member reads through it, so it must be
		/// set before use.
		/// </summary>
		private ProductData.Variable_UnSigned pDBVariable;

		internal ProductData.Variable_UnSigned PDBVariable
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

		/// <summary>
		/// Max-Wert der Variable
		/// </summary>
		public ulong Max
		{
			// Reads the bound straight from the product variable; nothing is cached, so it follows
			// that object.
			get
			{
				return PDBVariable.Max;
			}
		}

		/// <summary>
		/// Min-Wert der Variable
		/// </summary>
		public ulong Min
		{
			get
			{
				return PDBVariable.Min;
			}
		}

		/// <summary>
		/// Die eindeutige Project-Datenbank ID des Objekts.
		/// </summary>
		public override Guid ItemID
		{
			get
			{
				// The ID comes from the product variable, not from a persistence record of its
				// own.
				return PDBVariable.ItemID;
			}
		}

	}

	/// <summary>
	/// Stellt einen Enum-Wert dar, die unterstützten Optionen werden von der Variable vorgegeben
	/// </summary>
	[Serializable]
	public class Variable_Enum : Variable
	{
		private ProductData.Variable_Enum pDBVariable;

		/// <summary>
		/// Internal constructor: PDBVariable must be set here in the assembly before Option or
		/// ItemID is read.
		/// </summary>
		internal Variable_Enum() {}

		internal ProductData.Variable_Enum PDBVariable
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

		/// <summary>
		/// Option des Enum-Wertes
		/// </summary>
		public MELMENEX.pp.PDBEnums.OptionStruct Option
		{
			get
			{
				// Returns the product variable's option as is; this wrapper adds no check.
				return PDBVariable.Option;
			}
		}

		/// <summary>
		/// Die eindeutige Project-Datenbank ID des Objekts.
		/// </summary>
		public override Guid ItemID
		{
			get
			{
				return PDBVariable.ItemID;
			}
		}

	}

	/// <summary>
	/// Stellt einen Bitmap-Wert dar. Die im Bitmap erlaubten Werte werden
	/// von der Variable vorgegeben.
	/// </summary>
	[Serializable]
	public class Variable_Bitmap : Variable
	{
		/// <summary>
		/// Internal constructor: PDBVariable must be set before ImageList or the index mappings are
		/// used.
		/// </summary>
		internal Variable_Bitmap() {}

		private ProductData.Variable_Bitmap pDBVariable;

		internal ProductData.Variable_Bitmap PDBVariable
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
		/// <summary>
		/// Liste mit den zur Variable gültigen Werten.
		/// </summary>
		public ArrayList ImageList
		{
			get
			{
				// Returns the product variable's list itself, so changes through it reach that
				// object.
				return PDBVariable.ImageList;
			}
		}
		/// <summary>
		/// Liefert für den übergebenen internen Index den externen Index
		/// </summary>
		/// <param name="internalIndex"></param>
		/// <returns></returns>
		public int GetExternalIndex(int internalIndex)
		{
			// Mapping is done by the product variable; internal and external indexes are kept
			// apart.
			return PDBVariable.GetExternalIndex(internalIndex);
		}
		/// <summary>
		/// Liefert für den übergebenen externen Index den internen Index
		/// </summary>
		/// <param name="externalIndex"></param>
		/// <returns></returns>
		public int GetInternalIndex(int externalIndex)
		{
			return PDBVariable.GetInternalIndex(externalIndex);
		}

		/// <summary>
		/// Die eindeutige Project-Datenbank ID des Objekts.
		/// </summary>
		public override Guid ItemID
		{
			get
			{
				return PDBVariable.ItemID;
			}
		}

	}

}
