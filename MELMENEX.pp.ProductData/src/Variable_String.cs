using System;

namespace MELMENEX.pp.ProductData
{
	/// <summary>
	/// Abstrakte Basisklasse für Variablen vom Typ String
	/// </summary>
	[Serializable]
	public abstract class Variable_String : Variable
	{
		/// <summary>
		/// Initialisiert die Variable.
		/// </summary>
		protected void Initialize(string init, uint len, Guid itemID)
		{
			Init = init;
			Len = len;
			ItemID = itemID;
		}

		string init;
		public string Init
		{
			get
			{
				return init;
			}
			set
			{
				init = value;
			}
		}

		uint len;
		public uint Len
		{
			get
			{
				return len;
			}
			set
			{
				len = value;
			}
		}
	}
}
