using System;
using MELMENEX.pp.ProductData;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Serializable base, so variables can take part in the BinaryFormatter copy.
	/// </summary>
	[Serializable]
	public abstract class Element
	{
		protected Element() { }
		/// <summary>
		/// Die eindeutige Project-Datenbank ID des Objekts.
		/// </summary>
		public abstract Guid ItemID { get; }
	}

	/// <summary>
	/// Variablen die UL-Props darstellen. Solche Variablen werden häufig als Prop-Class von
	/// zusammengesetzten Property benutzt
	/// </summary>
	[Serializable]
	public abstract class Variable : Element
	{
		/// <summary>
		/// The ID is required, and each subclass takes it from its product variable.
		/// </summary>
		protected Variable() {}

		/// <summary>
		/// Die eindeutige Project-Datenbank ID des Objekts.
		/// </summary>
		public abstract override Guid ItemID { get; }
	}
}
