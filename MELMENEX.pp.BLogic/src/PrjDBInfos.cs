/*
 * PrjDBInfo gives read-only access to one persistence project info. PrjDBInfos copies the
 * persistence infos into an ArrayList of such wrappers when PersPrjInfos is assigned. Count, Item
 * and enumeration read that copy, so SortByLastChange reorders only the copy. Path goes straight
 * to persistence and does not refresh the copy.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using MELMENEX.pp.PDBEnums;
using PersObjects = MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// Kurzbeschreibung einer Projektdatenbank eines Verzeichnisses.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class PrjDBInfo : IPrjDBInfo
	{
		private PersObjects.IProjectInfo persPrjInfo;

		internal PrjDBInfo(PersObjects.IProjectInfo persPrjInfo)
		{
			this.persPrjInfo = persPrjInfo;
		}

		int IPrjDBInfo.Manufacturer { get { return this.persPrjInfo.Manufacturer; } }
		string IPrjDBInfo.DBName { get { return this.persPrjInfo.DBName; } }
		string IPrjDBInfo.ProjectName { get { return this.persPrjInfo.ProjectName; } }
		DateTime IPrjDBInfo.LastChanged { get { return this.persPrjInfo.LastChanged; } }
		Guid IPrjDBInfo.ItemID { get { return this.persPrjInfo.ItemID; } }
		string IPrjDBInfo.DBFileName { get { return this.persPrjInfo.DBFileName; } }
		string IPrjDBInfo.ManufacturerDescription { get { return this.persPrjInfo.ManufacturerDescription; } }
	}

	/// <summary>
	/// Die Projektdatenbanken eines Verzeichnisses (PrjDatabase.ProjectDBInfos), in der Reihenfolge
	/// von SortByLastChange.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class PrjDBInfos : IPrjDBInfos
	{
		private PersObjects.IProjectInfos persPrjInfos;
		/// <summary>
		/// Holds the PrjDBInfo wrappers that Count, Item and the enumerators read.
		/// </summary>
		private ArrayList list = new ArrayList();

		internal PrjDBInfos()
		{
		}

		internal PersObjects.IProjectInfos PersPrjInfos
		{
			get { return this.persPrjInfos; }
			set
			{
				this.persPrjInfos = value;
				// Clearing first means that a second assignment replaces the list instead of
				// adding to it.
				this.list.Clear();
				// If value is null, this throws after the field and the list have already been
				// changed.
				foreach (PersObjects.IProjectInfo info in value)
					this.list.Add(new PrjDBInfo(info));
			}
		}

		/// <summary>
		/// Ordnet die Datenbanken nach dem Zeitpunkt ihrer letzten Änderung.
		/// </summary>
		internal void SortByLastChange(SortOrder sortOrder)
		{
			// ArrayList.Sort is not stable, so databases with equal LastChanged can come out in
			// any order.
			this.list.Sort(new LastChangeComparer(sortOrder));
		}

		private class LastChangeComparer : IComparer
		{
			private SortOrder sortOrder;

			internal LastChangeComparer(SortOrder sortOrder)
			{
				this.sortOrder = sortOrder;
			}

			int IComparer.Compare(object x, object y)
			{
				int result = ((IPrjDBInfo)x).LastChanged.CompareTo(((IPrjDBInfo)y).LastChanged);
				// For example, an earlier x and a later y give -1: ascending puts x first, and
				// Descending turns this into 1, which puts y first. Any order other than
				// Descending sorts ascending.
				return (this.sortOrder == SortOrder.Descending) ? -result : result;
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.list.GetEnumerator();
		}

		IEnumerator IPrjDBInfos._NewEnum()
		{
			return this.list.GetEnumerator();
		}

		int IPrjDBInfos.Count
		{
			get { return this.list.Count; }
		}

		IPrjDBInfo IPrjDBInfos.Item([In] int index)
		{
			try
			{
				// An index outside 0..Count-1 makes ArrayList throw, and the error is rethrown
				// through Translate.
				return (IPrjDBInfo)this.list[index];
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("DD7D1A80-C8A7-4E7E-8C5B-630467BDDAEF", ex);
			}
		}

		string IPrjDBInfos.Path
		{
			// Needs PersPrjInfos to have been assigned. Setting Path leaves the copied list as it
			// is until PersPrjInfos is assigned again.
			get { return this.persPrjInfos.Path; }
			set { this.persPrjInfos.Path = value; }
		}
	}
}
