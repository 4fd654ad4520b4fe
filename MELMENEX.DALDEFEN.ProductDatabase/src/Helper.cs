namespace MELMENEX.DALDEFEN.ProductDatabase
{
	/// <summary>
	/// Werte, die die Bedingungen der Applikationen lesen und die kein Parameter sind.
	/// </summary>
	public static class Helper
	{
		/// <summary>
		/// Der Symbolstil der Herstellersymbole: 0 Standard, 1 blau, 2 hell, 3 schwarz (die Werte,
		/// die die Applikationen als IconStyle... benennen). Ohne Wahl gilt der Standard.
		/// </summary>
		public static long IconStyleValue { get; set; }
	}
}
