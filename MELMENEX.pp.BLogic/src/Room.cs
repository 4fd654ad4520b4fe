/*
 * Wraps one persistence room, which is reached through a domain (Rooms.SetParent), a function
 * (Function) or the project (Project). Project and Database each walk these links in their own
 * order, and Domain looks up and caches the domain when it is not known. Device, function and
 * action lists are cached on first read, and address queries go from the persistence room through
 * its domain to project-wide collections. Rooms wraps a domain's persistence rooms and forwards
 * adding, copying, updating, deleting and sorting, translating errors by a fixed ID.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using MELMENEX.pp.PDBEnums;
using PersObjects = MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// Ein Raum eines Bereichs mit seinen Geräten, Funktionen und Aktionen (Gruppenadressen).
	/// Er wird über seinen Bereich, eine Funktion oder das Projekt erreicht.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class Room : Data, IRoom
	{
		private IDomain domain;
		private IFunction function;
		private IProject project;

		private IDevices devices;
		private IFunctions functions;
		private IActions actions;

		internal Room()
		{
		}

		/// <summary>
		/// Every member that reads persistence data passes through this getter and throws once the
		/// room is deleted.
		/// </summary>
		internal PersObjects.IRoom PersRoom
		{
			get
			{
				if (this.PersObject.IsDeleted)
				{
					throw BLogicException.Translate("4C6E8782-DA50-4189-9674-291B312A402B", new ObjectDisposedException("Das Objekt wurde aus der Kollektion entfernt und existiert nicht mehr."));
				}
				return (PersObjects.IRoom)this.PersObject;
			}
			set { this.PersObject = value; }
		}

		internal void SetDomain(Domain domain)
		{
			this.domain = domain;
		}

		internal IFunction Function
		{
			get { return this.function; }
			set { this.function = value; }
		}

		/// <summary>
		/// Das Projekt des Raums, auch wenn er über eine Funktion oder seinen Bereich erreicht wurde.
		/// </summary>
		internal IProject Project
		{
			// Order: own project first, then the domain's project, then the function's project. If
			// none is set, the last step fails on the null function.
			get
			{
				if (this.project != null)
					return this.project;
				if (this.domain != null)
					return this.domain.Project;
				return this.function.Project;
			}
			set { this.project = value; }
		}

		public override PrjDatabase Database
		{
			// The order differs from Project: domain first, then function, then project. Once
			// IRoom.Domain has cached a domain, Database goes through it.
			get
			{
				if (this.domain != null)
					return ((Domain)this.domain).Database;
				else if (this.function != null)
					return ((Function)this.function).Database;
				return ((Project)this.project).Database;
			}
			set
			{
				if (this.domain != null)
					((Domain)this.domain).Database = value;
				else if (this.function != null)
					((Function)this.function).Database = value;
				else
					((Project)this.project).Database = value;
			}
		}

		public bool PlugIn
		{
			// Not part of IRoom. It needs the persistence room to be the concrete persistence Data
			// class.
			get { return ((PersObjects.Data)this.PersRoom).PlugIn; }
			set { ((PersObjects.Data)this.PersRoom).PlugIn = value; }
		}

		#region Listen

		IDevices IRoom.Devices
		{
			get
			{
				// Each list wrapper is created once and then reused.
				if (this.devices == null)
					this.devices = (IDevices)Attach(new Devices(), this.PersRoom.Devices);
				return this.devices;
			}
		}

		IFunctions IRoom.Functions
		{
			get
			{
				if (this.functions == null)
					this.functions = (IFunctions)Attach(new Functions(), this.PersRoom.Functions);
				return this.functions;
			}
		}

		IActions IRoom.Actions
		{
			get
			{
				if (this.actions == null)
					this.actions = (IActions)Attach(new Actions(), this.PersRoom.Actions);
				return this.actions;
			}
		}

		void IRoom.RefreshActions()
		{
			try
			{
				// Only persistence is refreshed; the cached actions wrapper is kept.
				this.PersRoom.RefreshActions();
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("A0B7145A-19C8-4370-877E-A97D54284F4A", ex);
			}
		}

		IActionsList IRoom.ActionsOfFunction(IFunction function)
		{
			try
			{
				// A new list is built on each call. The function must be the BLogic Function
				// class; a deleted function throws from PersFunction, and the error is translated.
				return (IActionsList)Attach(new ActionsList(), this.PersRoom.ActionsOfFunction(((Function)function).PersFunction));
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("4A302087-9828-4B85-8889-154468F4A81B", ex);
			}
		}

		IDevices IRoom.DevicesWithAction(IAction action)
		{
			try
			{
				// Like ActionsOfFunction: not cached, and the action must be the BLogic Action
				// class.
				return (IDevices)Attach(new Devices(), this.PersRoom.DevicesWithAction(((Action)action).PersAction));
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("A92B3A27-59ED-40C4-870A-20B6BFAD329A", ex);
			}
		}

		#endregion

		#region Eigenschaften

		/// <summary>
		/// Wurde der Raum über eine Funktion oder das Projekt erreicht, wird sein Bereich in den
		/// Bereichen des Projekts gesucht.
		/// </summary>
		IDomain IRoom.Domain
		{
			get
			{
				try
				{
					// The domain is searched in the project's Domains by this room's persistence
					// domain and then cached. This also changes the path that Database takes from
					// then on.
					if (this.domain == null)
						this.domain = (IDomain)((Domains)this.Project.Domains).Item(this.PersRoom.Domain);
					return this.domain;
				}
				catch (Exception ex)
				{
					throw BLogicException.Translate("6AF00D7D-147D-434A-B177-5A549EF8BB83", ex);
				}
			}
		}

		int IRoom.Number
		{
			get { return this.PersRoom.Number; }
			set { this.PersRoom.Number = value; }
		}

		string IRoom.Name
		{
			get { return this.PersRoom.Name; }
			set { this.PersRoom.Name = value; }
		}

		int IRoom.DisplayOrder
		{
			get { return this.PersRoom.DisplayOrder; }
			set { this.PersRoom.DisplayOrder = value; }
		}

		#endregion

		#region Adressen

		/// <summary>
		/// Physikalische Adressen sind im ganzen Projekt eindeutig.
		/// </summary>
		private PersObjects.Devices ProjectDevices
		{
			// The path goes from the persistence room through its domain to the project, so the
			// check covers all devices of the project.
			get { return (PersObjects.Devices)this.PersRoom.Domain.Project.Devices; }
		}

		bool IRoom.IsPhysAddressAllowed(int newAddress)
		{
			try
			{
				return this.ProjectDevices.IsPhysAddressAllowed(newAddress);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("13DFA5B5-FF46-42C1-9F7A-96D09F7279DA", ex);
			}
		}

		int IRoom.GetFreePhysAddress
		{
			get
			{
				try
				{
					// The search is given the room's persistence domain, so the address is sought
					// for that domain.
					return this.ProjectDevices.GetFreePhysAddress(this.PersRoom.Domain);
				}
				catch (Exception ex)
				{
					throw BLogicException.Translate("4F859173-729A-4E1E-9456-8C40DCB97615", ex);
				}
			}
		}

		/// <summary>
		/// Gruppenadressen sind im ganzen Projekt eindeutig.
		/// </summary>
		int IRoom.GetNextFreeGroupAddress
		{
			get
			{
				try
				{
					// Asks the project's whole action collection, not just this room's actions.
					return ((PersObjects.Actions)this.PersRoom.Domain.Project.Actions).GetNextFreeGroupAddress();
				}
				catch (Exception ex)
				{
					throw BLogicException.Translate("07E2AAFF-3B53-4AA3-B289-E45D6AC762E7", ex);
				}
			}
		}

		#endregion

		/// <summary>
		/// In einen Raum lassen sich Geräte und Aktionen kopieren oder verschieben.
		/// </summary>
		bool IRoom.CanDrop(IData data, DropAction dropAction)
		{
			// Copy and Move accept devices and actions. Every other drop action, and every other
			// data type including null, gives false.
			switch (dropAction)
			{
				case DropAction.Copy:
				case DropAction.Move:
					return (data is IDevice) || (data is IAction);
				default:
					return false;
			}
		}

		Guid IRoom.ItemID
		{
			get { return this.PersRoom.ItemID; }
		}

		bool IRoom.IsDirty
		{
			get { return this.PersRoom.IsDirty; }
		}

		bool IRoom.IsNew
		{
			get { return this.PersRoom.IsNew; }
		}

		bool IRoom.IsDeleted
		{
			// Reads PersObject directly, so it answers even after deletion instead of throwing.
			get { return this.PersObject.IsDeleted; }
		}

		uint IRoom.Tag
		{
			// Kept by the Data base object, not in persistence.
			get { return this.Tag; }
			set { this.Tag = value; }
		}
	}

	/// <summary>
	/// Collection-Objekt, verwaltet die Räume eines Bereichs.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class Rooms : Collection, IRooms
	{
		internal PersObjects.IRooms PersRooms
		{
			get { return (PersObjects.IRooms)this.PersObject; }
			// The setter requires the concrete persistence Rooms class; any other IRooms fails the
			// cast.
			set { this.PersObject = (PersObjects.Rooms)value; }
		}

		internal override IData CreateData()
		{
			return new Room();
		}

		/// <summary>
		/// Only a domain parent is passed on. Rooms reached otherwise have no domain until
		/// IRoom.Domain looks it up.
		/// </summary>
		internal override void SetParent(IData data)
		{
			if (this.Parent is IDomain)
			{
				((Room)data).SetDomain((Domain)this.Parent);
			}
		}

		internal override PersObjects.IData PersObjectItem(int index)
		{
			return this.PersRooms.Item(index);
		}

		/// <summary>
		/// Der Raum zu einem Persistence-Raum dieser Liste, oder null.
		/// </summary>
		internal IRoom Item(PersObjects.IRoom persRoom)
		{
			// Returns the wrapper that belongs to the given persistence room, as found by the base
			// Collection.
			return (IRoom)base.Item(persRoom);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		System.Collections.IEnumerator IRooms._NewEnum()
		{
			return this._NewEnum();
		}

		int IRooms.Count
		{
			// Counted in persistence, so it matches the indexes used by PersObjectItem.
			get { return this.PersRooms.Count; }
		}

		IRoom IRooms.Item([In] int index)
		{
			try
			{
				return (IRoom)Item(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("0779C022-13D4-4145-B188-0FE29538560F", ex);
			}
		}

		void IRooms.AddNew(out IRoom room, out int index)
		{
			try
			{
				PersObjects.IRoom persRoom;
				// Persistence creates the room and sets index first, and only then is it wrapped.
				// If persistence throws, no wrapper is made.
				this.PersRooms.AddNew(out persRoom, out index);
				room = (IRoom)AddNew(persRoom);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("AE2265A3-0BEC-4AEC-9A19-837E40C85584", ex);
			}
		}

		/// <summary>
		/// Die Kopie erhält den Namen "CopyOf" + Name des Originals; die Zuordnungsoption wird nicht
		/// ausgewertet.
		/// </summary>
		IRoom IRooms.AddCopyOf(IRoom Original, Options options, AssignmetOption assignment)
		{
			try
			{
				// The assignment argument is not passed on. The name gets no separator: "Hall"
				// becomes "CopyOfHall", set through IRoom.Name on the copy.
				IRoom tempRoom = (IRoom)AddCopyOf((IData)Original, options);
				tempRoom.Name = "CopyOf" + Original.Name;
				return tempRoom;
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("D855311B-3B87-4663-86DA-6C452E34EF2D", ex);
			}
		}

		void IRooms.Update([In] int index)
		{
			try
			{
				this.PersRooms.Update(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("35D50C97-759E-49B4-9A83-90A71507FEE8", ex);
			}
		}

		void IRooms.UpdateAll([In] int index)
		{
			try
			{
				this.PersRooms.UpdateAll(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("B7F20538-AD9B-4E5E-8468-F23E83A8D60C", ex);
			}
		}

		void IRooms.Delete([In] int index)
		{
			try
			{
				// Deletion by index resolves the wrapper and then uses the IRoom overload, so both
				// overloads share one path. An error already translated inside is translated again
				// here.
				IRoom room = ((IRooms)this).Item(index);
				((IRooms)this).Delete(room);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("DED0BCA3-6ABF-447E-8A10-EE3C5FB48314", ex);
			}
		}

		void IRooms.Delete([In] IRoom room)
		{
			try
			{
				// The room must be the BLogic Room class. A room that is already deleted throws
				// from PersRoom.
				this.PersRooms.Delete(((Room)room).PersRoom);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("D48C28EA-B3C2-4DB1-8195-011A950C4FCD", ex);
			}
		}

		void IRooms.Update([In] IRoom room)
		{
			try
			{
				this.PersRooms.Update(((Room)room).PersRoom);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("E3A7E1A0-5993-4A6A-B7E6-51E066D33CE0", ex);
			}
		}

		void IRooms.UpdateAll([In] IRoom room)
		{
			try
			{
				this.PersRooms.UpdateAll(((Room)room).PersRoom);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("C0915638-37B7-412E-8CCB-9B0F24776CBA", ex);
			}
		}

		void IRooms.SortByDisplayOrder(SortOrder sortOrder)
		{
			// The sort runs on the persistence collection, so later Item calls return rooms in the
			// new order.
			try
			{
				((PersObjects.Collection)this.PersRooms).Sort(sortOrder);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("FBCC52CF-B032-4EDF-B17B-F4F3C13E0F09", ex);
			}
		}
	}
}
