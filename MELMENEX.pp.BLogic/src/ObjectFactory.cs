/*
 * Keeps one registry of business objects keyed by ItemID and a second registry of collections
 * keyed by their persistence object's ItemID. SetCollection ignores a key it already has and keeps
 * the first collection. Clear empties only the object registry.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// The objects of this collcton list are all data objects.
	/// </summary>
	[Serializable()]
	[ClassInterface(ClassInterfaceType.None)]
	public class  ObjectFactory   
	{
		/// <summary>
		/// standard constructor.
		/// </summary>
		public ObjectFactory()
		{
			objects=new Hashtable();
			collections=new Hashtable();
		}

		internal void SetCollection(Collection collection)
		{
			if (!collections.ContainsKey(collection.PersObject.ItemID))
				collections.Add(collection.PersObject.ItemID,collection);
		}

		internal System.Collections.Hashtable GetCollections
		{
			get{ return collections;}
		}

		internal IData GetObject(Guid itemID)
		{
			return (IData)objects[itemID];
		}
		 
		internal void SetObject(Guid itemID,  IData data)
		{
			// Hashtable.Add throws ArgumentException for an ItemID already present, so call
			// HasObject or RemoveByItemID first when replacing an entry.
			objects.Add(itemID,data);
		}

		internal bool HasObject(Guid itemID)
		{
			if (objects.ContainsKey(itemID))
				return true;

			return false;
		}

		internal void Clear()
		{
			objects.Clear();
		}
		
		internal void RemoveByItemID(Guid itemID)
		{
			if (objects.ContainsKey(itemID))
				objects.Remove(itemID);
		}
		
		private Hashtable objects;
		private Hashtable collections;
	}
}
