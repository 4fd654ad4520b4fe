/*
 * Keeps options as long keys with string texts in insertion order, exposed through the COM
 * interfaces IOptionStruct and IOption. Keys are appended to a list while a hashtable maps each
 * key to its text. Indexed reads and enumeration walk the list, look each text up and build a new
 * Option every time. OptionStructList and its enumerator hold the same list and hashtable, so
 * options added later show up in a new enumeration.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace MELMENEX.pp.PDBEnums {

	[Serializable]
	public class OptionStruct : IOptionStruct, System.Collections.IEnumerable {

		private ArrayList option;
		private Hashtable hashList;

		public OptionStruct() {
			option = new ArrayList();
			hashList = new Hashtable();
		}

		/// <summary>
		/// This indexer can only be set; a key set twice is listed twice and both entries give its
		/// latest text, e.g. setting 5 to "a" then "b" enumerates (5,"b") twice.
		/// </summary>
		public string this[long key] {
			set {
				option.Add(key);
				hashList[key] = value;
			}
		}

		IOption IOptionStruct.this[int index] {
			get {
				// The index runs from 0 to Count-1 in insertion order; ArrayList throws outside
				// that range.
				long key = (long)option[index];
				return new Option(key,(string)hashList[key]);
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			System.Collections.IEnumerable list = new OptionStructList(option,hashList);
			return list.GetEnumerator();
		}

		int IOptionStruct.Count {
			get {
				return option.Count;
			}
		}
	}

	[Serializable, ClassInterface(ClassInterfaceType.None)]
	public class OptionStructList : System.Collections.IEnumerable {

		private ArrayList ar;
		private Hashtable ha;

		public OptionStructList(ArrayList ar, Hashtable ha) {
			this.ar = ar;
			this.ha = ha;
		}

		private class ListEnumerator : System.Collections.IEnumerator {

			private ArrayList list;
			private Hashtable hash;

			/// <summary>
			/// Starts before the first entry, so Current is valid only after MoveNext has returned
			/// true.
			/// </summary>
			private int index = -1;

			public ListEnumerator(ArrayList list, Hashtable hash) {
				this.list = list;
				this.hash = hash;
			}

			public Option Current {
				get {
					long key = (long)list[index];
					return new Option(key,(string)hash[key]);
				}
			}
			object System.Collections.IEnumerator.Current {
				get {
					long key = (long)list[index];
					return new Option(key,(string)hash[key]);
				}
			}

			bool System.Collections.IEnumerator.MoveNext() {
				// Stops at the last entry: with 3 options index goes 0, 1, 2, then MoveNext
				// returns false and index stays 2.
				if(index < list.Count-1) {
					index++;
					return true;
				}
				return false;
			}

			void System.Collections.IEnumerator.Reset() {
				index = -1;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return new ListEnumerator(ar,ha);
		}
	}

	[Serializable, ClassInterface(ClassInterfaceType.None)]
	public class Option : IOption {
		private long key;
		private string val;

		public Option(long key, string val) {
			this.key = key;
			this.val = val;
		}

		public long Key {
			get {
				return key;
			}
		}

		public string Value {
			get {
				return val;
			}
		}

		long IOption.Key {
			get {
				return key;
			}
		}

		string IOption.Value {
			get {
				return val;
			}
		}
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOptionStruct {
		IOption this[int index] {
			get;
		}

		int Count {
			get;
		}
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOption {

		long Key {
			get;
		}

		string Value {
			get;
		}
	}
}
