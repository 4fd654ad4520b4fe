using System;
using System.Collections;

namespace MELMENEX.pp.ProductData
{
	/// <summary>
	/// Dict (url,content) von eingebetteten Files beim Import
	/// </summary>
    [Serializable]
	public class Shared
	{
		/// <summary>
		/// Non-generic table: a missing key reads back as null, and setting an existing key
		/// overwrites its content.
		/// </summary>
		Hashtable shared = new Hashtable();

		public string this[string urlObject]
		{
			get
			{
				// The cast throws InvalidCastException if a non-string was stored, but that cannot
				// happen through this indexer.
				return (string) shared[urlObject];
			}

			set
			{
				shared[urlObject] = value;
			}
		}

	}
}
