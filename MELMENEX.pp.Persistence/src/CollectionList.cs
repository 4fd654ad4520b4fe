using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Aufzählung über die Liste einer Collection: liest bei jedem Schritt über den Index,
	/// so dass Einträge, die während der Aufzählung entfernt werden, keinen Fehler auslösen.
	/// </summary>
	[Serializable]
	[ClassInterface(ClassInterfaceType.None)]
	public class CollectionList : IEnumerable
	{
		private ArrayList list;

		public CollectionList(ArrayList list)
		{
			this.list = list;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return new ListEnumerator(list);
		}

		private class ListEnumerator : IEnumerator
		{
			private ArrayList list;
			private int index = -1;

			public ListEnumerator(ArrayList list)
			{
				this.list = list;
			}

			object IEnumerator.Current
			{
				get { return list[index]; }
			}

			bool IEnumerator.MoveNext()
			{
				if (index >= list.Count - 1)
					return false;
				index++;
				return true;
			}

			void IEnumerator.Reset()
			{
				index = -1;
			}
		}
	}
}
