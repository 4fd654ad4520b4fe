using System.Collections;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Summary description for ProdObjects.
	/// </summary>
	public class ProdObjects : ArrayList
	{
		/// <summary>
		/// A plain untyped ArrayList with no added behaviour.
		/// </summary>
		public ProdObjects()
		{
		}
	}
}
