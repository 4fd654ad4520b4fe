using System;
using System.Collections;

namespace MELMENEX.pp.ProductData
{
	/// <summary>
	/// Aktuelle Werte der Parameter, Schlüssel ist der Typname unterhalb der Applikation bzw. des Produkts
	/// (z.B. "Page_General+Par_NumberOfObjects"). <c>List</c> gilt für die Applikation, deren Bedingungen
	/// gerade ausgewertet werden, <c>GlobalList</c> für die Geräteparameter.
	/// </summary>
	[Serializable]
	public class ParameterValueList
	{
		static ParameterValueList list;
		static ParameterValueList globalList;

		Hashtable values = new Hashtable();

		public static ParameterValueList List
		{
			get { return list; }
			set { list = value; }
		}

		public static ParameterValueList GlobalList
		{
			get { return globalList; }
			set { globalList = value; }
		}

		/// <summary>
		/// Ein Schlüssel ohne Wert wirft NullReferenceException mit dem Schlüssel als Meldung: die
		/// ProductFactory legt daraufhin den Parameter an, setzt seinen Initialwert und wertet die
		/// Bedingung (CanCreate) erneut aus.
		/// </summary>
		public long this[string key]
		{
			get
			{
				object value = values[key];
				if (value == null)
					throw new NullReferenceException(key);
				return (long)value;
			}
			set
			{
				values[key] = value;
			}
		}

		/// <summary>
		/// Nimmt den Schlüssel ohne Wert auf.
		/// </summary>
		public void Add(string key)
		{
			if (!values.ContainsKey(key))
				values[key] = null;
		}

		/// <summary>
		/// Setzt den Initialwert nur, solange der Schlüssel noch keinen Wert hat; ein vom Benutzer
		/// gesetzter Wert bleibt erhalten, wenn die Parameter erneut angelegt werden.
		/// </summary>
		public void InitValue(string key, long init)
		{
			if (values[key] == null)
				values[key] = init;
		}
	}
}
