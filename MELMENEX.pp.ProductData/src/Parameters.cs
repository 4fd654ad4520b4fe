using System.Collections;

namespace MELMENEX.pp.ProductData
{
	/// <summary>
	/// Liste der Parameter eines Produkts, einer Applikation oder eines Parameters.
	/// </summary>
	public class Parameters : ArrayList
	{
	}
}
