using System;
using System.Collections;

namespace MELMENEX.pp.ProductData
{
	/// <summary>
	/// Abstrakte Basisklasse für Variablen vom Typ Bitmap
	/// </summary>
	[Serializable]
	public abstract class Variable_Bitmap : Variable
	{
		/// <summary>
		/// Initialisiert die Variable.
		/// </summary>
		protected void Initialize(ArrayList imageList, Guid itemID)
		{
			// The list reference is kept as given, not copied; later changes by the caller are
			// visible here.
			this.imageList = imageList;
			ItemID = itemID;
		}

		/// <summary>
		/// Neither the list nor the index map is serialized, so both are empty or null after
		/// deserialization until they are set again.
		/// </summary>
		[NonSerialized] protected ArrayList imageList;

		// indexMap ist eine Abbildung vom Index innerhalb der imageList zum ext. Index
		[NonSerialized]
		Hashtable indexMap;
		public Hashtable IndexMap
		{
			get
			{
				// Created on first access, so a deserialized instance gets a fresh, empty map.
				if (indexMap == null) indexMap = new Hashtable();
				return indexMap;
			}
		}

		public abstract ArrayList ImageList
		{
			get;
		}

		public int GetExternalIndex(int internalIndex)
		{
			// Throws NullReferenceException when no mapping exists for the index, because unboxing
			// null to int fails.
			return (int) IndexMap[internalIndex];
		}

		/// <summary>
		/// Linear search over the map. If no entry maps to externalIndex, 0 is returned, which
		/// cannot be told apart from a real internal index 0.
		/// </summary>
		public int GetInternalIndex(int externalIndex)
		{
			foreach (int i in IndexMap.Keys)
				if ((int) IndexMap[i] == externalIndex)
				{
					return i;
				}
			return 0;
		}
	}
}
