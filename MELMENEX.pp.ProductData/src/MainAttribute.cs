using System;

namespace MELMENEX.pp.ProductData
{
	/// <summary>
	/// Abstrakte Basisklasse für den Hauptknoten eines Produkts (Object, Product, Application)
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public abstract class MainAttribute : Attribute
	{
		public MainAttribute()
		{
		}

		/// <summary>
		/// Muss implementiert werden und gibt die eindeutige ItemID (die ItemID im Produktadapter)
		/// des Elements zurück, von der die Klasse abgeleitet wird.
		/// </summary>
		public abstract String ItemID { get; }

		/// <summary>
		/// Wenn <c>Conditional</c> gesetzt ist, wird dieses Element nur exportiert, wenn es vom aktuellen
		/// Element-Knoten referenziert wird (bzw. alle Nodes referenziert wurden). Es handelt sich um einen Performanzgewinn,
		/// der bewirkt, dass bspw. alle unbenutzten Variablen nicht mit exportiert werden.
		/// </summary>
		public abstract bool Conditional { get; set; }
	}
}
