using System;
using System.Collections;

namespace MELMENEX.pp.ProductData
{
	/// <summary>
	/// Verweise der Kanalparameter einer Applikation auf Geräteparameter (global). Mit
	/// <c>ReferenceType.Parameter</c> wird zum Geräteparameter der Kanalparameter geliefert, mit
	/// <c>ReferenceType.Own</c> zum eigenen Kanalparameter der Geräteparameter; null, wenn kein Verweis besteht.
	/// </summary>
	[Serializable]
	public class Referenced
	{
		public enum ReferenceType
		{
			Parameter,
			Own
		}

		Hashtable byParameter = new Hashtable();
		Hashtable byOwn = new Hashtable();

		public string this[string name, ReferenceType type]
		{
			get
			{
				return (string)(type == ReferenceType.Parameter ? byParameter : byOwn)[name];
			}
			set
			{
				// Ein Verweis gilt in beide Richtungen.
				(type == ReferenceType.Parameter ? byParameter : byOwn)[name] = value;
				(type == ReferenceType.Parameter ? byOwn : byParameter)[value] = name;
			}
		}
	}
}
