using System.Resources;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	/// <summary>
	/// Liefert die Texte der Produktdatenbank (Resources/Texts.resx) für Parameter, Objekte,
	/// Applikationen und Variablen.
	/// </summary>
	public static class ResourceFactory
	{
		static readonly ResourceManager rManager =
			new ResourceManager("MELMENEX.DALDEFEN.ProductDatabase.Resources.Texts", typeof(ResourceFactory).Assembly);

		public static ResourceManager RManager
		{
			get { return rManager; }
		}
	}
}
