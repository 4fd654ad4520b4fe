/*
 * Orders Action objects by name for non-generic sorting, using culture-sensitive String.Compare,
 * where a null name sorts before any other.
 */
using System;


namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Vergleicht zwei Actions-Objekte anhand ihrer Namen
	/// </summary>
	public class ActionNameComparer : System.Collections.IComparer
	{
		#region IComparer Member

		int System.Collections.IComparer.Compare(object origObj, object compObj)
		{
			// Anything else, including null, throws.
			if ((!(origObj is Action)) || (!(compObj is Action)))
				throw new System.ArgumentException("Die zu vergleichbaren Objekte müssen von Typ 'Action' sein.");

			return String.Compare(((IAction)origObj).Name, ((IAction)compObj).Name);
		}

		#endregion
	}
}
