using System;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.pp.ProductData
{
	/// <summary>
	/// Abstrakte Basisklasse für Variablen vom Typ Enum
	/// </summary>
	[Serializable]
	public abstract class Variable_Enum : Variable
	{
		/// <summary>
		/// Initialisiert die Variable.
		/// </summary>
		protected void Initialize(OptionStruct option, Guid itemID)
		{
			Option = option;
			ItemID = itemID;
		}

		OptionStruct option;
		public OptionStruct Option
		{
			get
			{
				return option;
			}
			set
			{
				option = value;
			}
		}
	}
}
