/*
 * Wraps a persistence special-day-name record. Name, Days and DisplayOrder pass straight through
 * PersSpecialDayName, which throws a translated ObjectDisposedException once the record is
 * deleted. The controller assigned by SetController supplies the database.
 */
using System;
using System.Runtime.InteropServices;
using MELMENEX.pp.PDBEnums;
using PersObjects = MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// Ein Sondertagname (z. B. Feiertage) einer Zeitschaltuhr mit seinen Tagen.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class SpecialDayName : Data, ISpecialDayName
	{
		/// <summary>
		/// Database dereferences this, so SetController must be called first.
		/// </summary>
		private IController controller;

		internal SpecialDayName()
		{
		}

		/// <summary>
		/// The guard stops reads and writes against a deleted record. The cast assumes PersObject
		/// is a PersObjects.ISpecialDayName.
		/// </summary>
		internal PersObjects.ISpecialDayName PersSpecialDayName
		{
			get
			{
				if (this.PersObject.IsDeleted)
				{
					throw BLogicException.Translate("58B0FDCB-0D46-40DB-99F1-4E937F83540B", new ObjectDisposedException("Das Objekt wurde aus der Kollektion entfernt und existiert nicht mehr."));
				}
				return (PersObjects.ISpecialDayName)this.PersObject;
			}
			set { this.PersObject = value; }
		}

		internal void SetController(Controller controller)
		{
			this.controller = controller;
		}

		public override PrjDatabase Database
		{
			get { return ((Controller)this.controller).Database; }
			set { ((Controller)this.controller).Database = value; }
		}

		IController ISpecialDayName.Controller
		{
			get { return this.controller; }
		}

		string ISpecialDayName.Name
		{
			get { return this.PersSpecialDayName.Name; }
			set { this.PersSpecialDayName.Name = value; }
		}

		/// <summary>
		/// The days string is handed through unchanged; nothing here parses or checks it.
		/// </summary>
		string ISpecialDayName.Days
		{
			get { return this.PersSpecialDayName.Days; }
			set { this.PersSpecialDayName.Days = value; }
		}

		int ISpecialDayName.DisplayOrder
		{
			get { return this.PersSpecialDayName.DisplayOrder; }
			set { this.PersSpecialDayName.DisplayOrder = value; }
		}

		bool ISpecialDayName.CanDrop(IData data, DropAction dropAction)
		{
			// A special day name never accepts a dropped object.
			return false;
		}

		Guid ISpecialDayName.ItemID
		{
			get { return this.PersSpecialDayName.ItemID; }
		}

		bool ISpecialDayName.IsDirty
		{
			get { return this.PersSpecialDayName.IsDirty; }
		}

		bool ISpecialDayName.IsNew
		{
			get { return this.PersSpecialDayName.IsNew; }
		}

		bool ISpecialDayName.IsDeleted
		{
			// This reads PersObject directly, so it reports deletion without hitting the guard in
			// PersSpecialDayName.
			get { return this.PersObject.IsDeleted; }
		}

		uint ISpecialDayName.Tag
		{
			get { return this.Tag; }
			set { this.Tag = value; }
		}
	}
}
