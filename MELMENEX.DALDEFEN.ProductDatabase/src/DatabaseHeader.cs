namespace MELMENEX.DALDEFEN.ProductDatabase
{
	/// <summary>
	/// Kopfdaten der Produktdatenbank, die die ProductFactory dem Projekt gibt. Hersteller und
	/// Version stehen auch in den Assembly-Attributen (Company, Version), gegen die sie das Projekt prüft.
	/// </summary>
	public class DatabaseHeader
	{
		public string Structure
		{
			get { return "DALDEFEN"; }
		}

		public uint Code
		{
			get { return 1; }
		}

		public string PDName
		{
			get { return "MELMENEX DALDEFEN Produktdatenbank"; }
		}

		public string PDVersion
		{
			get { return "4.0.0.0"; }
		}

		public int Manufacturer
		{
			get { return 77; }
		}
	}
}
