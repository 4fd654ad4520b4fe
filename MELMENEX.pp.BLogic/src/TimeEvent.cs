/*
 * TimeEvent wraps a persistence time-event record, and TimeEvents wraps the persistence collection
 * that holds them. Plain values pass straight through PersTimeEvent. The Action, Scene and
 * SpecialDayName references are converted in both directions: getters find the business object
 * through the controller or its Scenes and SpecialDayNames collections, and setters store the
 * wrapped persistence object. TimeEvents gives the base Collection its factory hooks, CreateData
 * and SetParent, which create each wrapper and hand it the collection's parent as controller. Its
 * add, update and delete calls forward to the persistence collection, with errors rethrown through
 * BLogicException.Translate.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using MELMENEX.pp.PDBEnums;
using PersObjects = MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// Ein Schaltzeitpunkt einer Zeitschaltuhr: zur Zeit EventTime am Tag Day (oder an einem
	/// Sondertag) sendet sie Value an die Aktion oder ruft die Szene auf.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class TimeEvent : Data, ITimeEvent
	{
		/// <summary>
		/// Assigned by TimeEvents.SetParent. Database, Action, Scene and SpecialDayName all
		/// dereference it.
		/// </summary>
		private IController controller;

		internal TimeEvent()
		{
		}

		/// <summary>
		/// Every persistence-backed member except IsDeleted goes through this guard. It throws a
		/// translated ObjectDisposedException after deletion.
		/// </summary>
		internal PersObjects.ITimeEvent PersTimeEvent
		{
			get
			{
				if (this.PersObject.IsDeleted)
				{
					throw BLogicException.Translate("7511698E-0F63-47B6-B56F-B82BC72541F1", new ObjectDisposedException("Das Objekt wurde aus der Kollektion entfernt und existiert nicht mehr."));
				}
				return (PersObjects.ITimeEvent)this.PersObject;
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

		IController ITimeEvent.Controller
		{
			get { return this.controller; }
		}

		IAction ITimeEvent.Action
		{
			get
			{
				try
				{
					return ((Controller)this.controller).GetAction(this.PersTimeEvent.Action);
				}
				catch (Exception ex)
				{
					throw BLogicException.Translate("EEBC7367-04E0-406A-8220-123D85C21FD6", ex);
				}
			}
			// Null clears the action. Otherwise the value must be the concrete Action class.
			set { this.PersTimeEvent.Action = value == null ? null : ((Action)value).PersAction; }
		}

		/// <summary>
		/// Die Szene wird in den Szenen der eigenen Uhr gesucht.
		/// </summary>
		IScene ITimeEvent.Scene
		{
			get
			{
				try
				{
					// A null persistence scene maps to null without asking the controller.
					// Otherwise the wrapper is looked up by its persistence object in the
					// controller's own Scenes collection.
					if (this.PersTimeEvent.Scene == null)
						return null;
					return (IScene)((Scenes)this.controller.Scenes).Item((PersObjects.IData)this.PersTimeEvent.Scene);
				}
				catch (Exception ex)
				{
					throw BLogicException.Translate("B1ABEC4E-107F-4B28-A2DE-C5EA6EE2E470", ex);
				}
			}
			// The value must be a Scene from this library; its PersScene getter throws if that
			// scene was deleted.
			set { this.PersTimeEvent.Scene = value == null ? null : ((Scene)value).PersScene; }
		}

		int ITimeEvent.Day
		{
			get { return this.PersTimeEvent.Day; }
			set { this.PersTimeEvent.Day = value; }
		}

		ISpecialDayName ITimeEvent.SpecialDayName
		{
			get
			{
				try
				{
					// The lookup works the same way as for Scene, but searches the controller's
					// SpecialDayNames.
					if (this.PersTimeEvent.SpecialDayName == null)
						return null;
					return (ISpecialDayName)((SpecialDayNames)this.controller.SpecialDayNames).Item((PersObjects.IData)this.PersTimeEvent.SpecialDayName);
				}
				catch (Exception ex)
				{
					throw BLogicException.Translate("0B8546C0-7114-4873-AFEB-E3831408F241", ex);
				}
			}
			set { this.PersTimeEvent.SpecialDayName = value == null ? null : ((SpecialDayName)value).PersSpecialDayName; }
		}

		DateTime ITimeEvent.EventTime
		{
			get { return this.PersTimeEvent.EventTime; }
			set { this.PersTimeEvent.EventTime = value; }
		}

		DateTime ITimeEvent.ExcludeTime
		{
			get { return this.PersTimeEvent.ExcludeTime; }
			set { this.PersTimeEvent.ExcludeTime = value; }
		}

		string ITimeEvent.Value
		{
			get { return this.PersTimeEvent.Value; }
			set { this.PersTimeEvent.Value = value; }
		}

		int ITimeEvent.DisplayOrder
		{
			get { return this.PersTimeEvent.DisplayOrder; }
			set { this.PersTimeEvent.DisplayOrder = value; }
		}

		bool ITimeEvent.Astro
		{
			get { return this.PersTimeEvent.Astro; }
			set { this.PersTimeEvent.Astro = value; }
		}

		bool ITimeEvent.Holiday
		{
			get { return this.PersTimeEvent.Holiday; }
			set { this.PersTimeEvent.Holiday = value; }
		}

		int ITimeEvent.ExcludeSetting
		{
			get { return this.PersTimeEvent.ExcludeSetting; }
			set { this.PersTimeEvent.ExcludeSetting = value; }
		}

		bool ITimeEvent.Disable
		{
			get { return this.PersTimeEvent.Disable; }
			set { this.PersTimeEvent.Disable = value; }
		}

		bool ITimeEvent.CanDrop(IData data, DropAction dropAction)
		{
			return false;
		}

		Guid ITimeEvent.ItemID
		{
			get { return this.PersTimeEvent.ItemID; }
		}

		bool ITimeEvent.IsDirty
		{
			get { return this.PersTimeEvent.IsDirty; }
		}

		bool ITimeEvent.IsNew
		{
			get { return this.PersTimeEvent.IsNew; }
		}

		bool ITimeEvent.IsDeleted
		{
			// This bypasses the PersTimeEvent guard, so it is safe to read after deletion.
			get { return this.PersObject.IsDeleted; }
		}

		uint ITimeEvent.Tag
		{
			get { return this.Tag; }
			set { this.Tag = value; }
		}
	}

	/// <summary>
	/// Collection-Objekt, verwaltet die Zeitereignisse einer Zeitschaltuhr.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class TimeEvents : Collection, ITimeEvents
	{
		internal PersObjects.ITimeEvents PersTimeEvents
		{
			// Unlike the item wrappers, this has no deleted check; it only casts PersObject.
			get { return (PersObjects.ITimeEvents)this.PersObject; }
		}

		internal override IData CreateData()
		{
			return new TimeEvent();
		}

		/// <summary>
		/// This is called by the base Collection for each wrapper it creates. It requires the
		/// collection's Parent to be a Controller.
		/// </summary>
		internal override void SetParent(IData data)
		{
			((TimeEvent)data).SetController((Controller)this.Parent);
		}

		internal override PersObjects.IData PersObjectItem(int index)
		{
			return this.PersTimeEvents.Item(index);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		System.Collections.IEnumerator ITimeEvents._NewEnum()
		{
			return this._NewEnum();
		}

		int ITimeEvents.Count
		{
			// The count comes from the persistence collection, not from the wrappers created so
			// far.
			get { return this.PersTimeEvents.Count; }
		}

		ITimeEvent ITimeEvents.Item([In] int index)
		{
			try
			{
				return (ITimeEvent)Item(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("AA798F17-4B82-46A7-8A54-3728A6993C51", ex);
			}
		}

		void ITimeEvents.AddNew(out ITimeEvent timeEvent, out int index)
		{
			try
			{
				PersObjects.ITimeEvent persTimeEvent;
				// The persistence collection creates the record and reports its index first. The
				// base AddNew then wraps that record as a TimeEvent.
				this.PersTimeEvents.AddNew(out persTimeEvent, out index);
				timeEvent = (ITimeEvent)AddNew(persTimeEvent);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("E9823CD3-5353-47A3-BE8D-61235DE3BB56", ex);
			}
		}

		void ITimeEvents.Update([In] int index)
		{
			try
			{
				this.PersTimeEvents.Update(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("2DD9B42D-6232-44D6-BD72-888220ECBCFF", ex);
			}
		}

		void ITimeEvents.Delete([In] int index)
		{
			try
			{
				// Deletion by index resolves the wrapper and then takes the same path as deletion
				// by object.
				ITimeEvent timeEvent = ((ITimeEvents)this).Item(index);
				((ITimeEvents)this).Delete(timeEvent);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("B0BDDEEB-ED47-436E-B606-73BA5B3ECDB3", ex);
			}
		}

		void ITimeEvents.Delete([In] ITimeEvent timeEvent)
		{
			try
			{
				// The cast requires a TimeEvent from this library. Its PersTimeEvent getter throws
				// if the item is already deleted, so a second delete fails.
				this.PersTimeEvents.Delete(((TimeEvent)timeEvent).PersTimeEvent);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("587F81F8-D7D3-46D1-9137-14552D14D5FF", ex);
			}
		}

		void ITimeEvents.Update([In] ITimeEvent timeEvent)
		{
			try
			{
				// The item must be a TimeEvent and must not be deleted, for the same reason as in
				// Delete.
				this.PersTimeEvents.Update(((TimeEvent)timeEvent).PersTimeEvent);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("75B7D579-8DD2-48AF-9711-DA2C45539FE2", ex);
			}
		}
	}
}
