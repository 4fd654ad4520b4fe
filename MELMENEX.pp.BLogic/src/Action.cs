/*
 * Wraps a persistence action and exposes it to the business layer through IAction, with most
 * properties passing straight through to PersAction. An action knows its room, function or project
 * from the list that made it: Actions (a room's list) and ActionsList set that reference through
 * SetParent. The Room and Function getters can also find it later through the project's lists.
 * Project, Database and the group-address checks all rely on these references. Actions adds,
 * copies, updates, deletes and moves actions in a room's persistence collection. Nearly every
 * public member passes its exception to BLogicException.Translate with its own fixed identifier.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using MELMENEX.pp.PDBEnums;
using PersObjects = MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// Eine Aktion (Gruppenadresse) eines Raums und einer Funktion mit ihren Verknüpfungen zu
	/// Kommunikationsobjekten. Gruppenadressen sind im ganzen Projekt eindeutig.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class Action : Data, IAction
	{
		/// <summary>
		/// The owning list sets these back-references through SetParent, and the Room and Function
		/// getters cache them on first use. At least one must be set before Project or Database is
		/// read, because both fall back through them to the last one without a null check.
		/// </summary>
		private IRoom room;
		private IFunction function;
		private IProject project;

		/// <summary>
		/// Created on first access to IAction.Associations and reused after that.
		/// </summary>
		private IAssociations associations;

		internal Action()
		{
		}

		internal PersObjects.IAction PersAction
		{
			// Checked on every access, so once its persistence object is removed a wrapper throws
			// instead of quietly reading deleted data. IsDeleted below reads PersObject directly
			// so that it can still answer in this state.
			get
			{
				if (this.PersObject.IsDeleted)
				{
					throw BLogicException.Translate("A179295E-1827-4377-A27D-92E04197CB7F", new ObjectDisposedException("Das Objekt wurde aus der Kollektion entfernt und existiert nicht mehr."));
				}
				return (PersObjects.IAction)this.PersObject;
			}
			set { this.PersObject = value; }
		}

		internal void SetRoom(Room room)
		{
			this.room = room;
		}

		internal void SetFunction(Function function)
		{
			this.function = function;
		}

		internal void SetProject(Project project)
		{
			this.project = project;
		}

		/// <summary>
		/// Das Projekt der Aktion, über die Liste, aus der sie kommt.
		/// </summary>
		private IProject Project
		{
			get
			{
				// Tried in order: own project, then the room's project, then the function's
				// project.
				if (this.project != null)
					return this.project;
				if (this.room != null)
					return ((Room)this.room).Project;
				return this.function.Project;
			}
		}

		public override PrjDatabase Database
		{
			get
			{
				// The order here differs from Project: room first, then function, then project.
				// The setter writes to the same owner the getter reads from.
				if (this.room != null)
					return ((Room)this.room).Database;
				else if (this.function != null)
					return ((Function)this.function).Database;
				return ((Project)this.project).Database;
			}
			set
			{
				if (this.room != null)
					((Room)this.room).Database = value;
				else if (this.function != null)
					((Function)this.function).Database = value;
				else
					((Project)this.project).Database = value;
			}
		}

		/// <summary>
		/// Größe der Gruppenobjekte dieser Aktion, aus ihrem Objekttyp.
		/// </summary>
		public ObjectSize ObjectSize
		{
			get { return ((PersObjects.Action)this.PersAction).ObjectSize; }
		}

		/// <summary>
		/// Die Aktionen des Projekts, an denen Gruppenadressen geprüft werden.
		/// </summary>
		private PersObjects.Actions ProjectActions
		{
			// Reached through the persistence room's domain, so the group-address checks below
			// depend on the persistence action having a room.
			get { return (PersObjects.Actions)this.PersAction.Room.Domain.Project.Actions; }
		}

		bool IAction.IsGroupAddressAllowed(int GroupAddress)
		{
			try
			{
				return this.ProjectActions.IsGroupAddressAllowed(GroupAddress);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("3B000BD1-BA9D-4834-9F79-4E5F6F16F277", ex);
			}
		}

		/// <summary>
		/// Die nächste freie Gruppenadresse des Projekts; die eigene Adresse zählt nicht als belegt.
		/// </summary>
		int IAction.GetNextFreeGroupAddress
		{
			get
			{
				try
				{
					// Passes its own persistence action, which is what keeps the action's current
					// address from counting as taken.
					return this.ProjectActions.GetNextFreeGroupAddress(this.PersAction);
				}
				catch (Exception ex)
				{
					throw BLogicException.Translate("D56944EF-80BD-4D6C-B474-10C7BB80A05B", ex);
				}
			}
		}

		IAssociations IAction.Associations
		{
			get
			{
				if (this.associations == null)
				{
					// Parent is set before PersObject, and the list is built only once per
					// wrapper.
					Associations list = new Associations();
					list.Parent = this;
					list.PersObject = (PersObjects.Collection)this.PersAction.Associations;
					this.associations = list;
				}
				return this.associations;
			}
		}

		/// <summary>
		/// Kommt die Aktion nicht aus der Liste eines Raums, wird ihr Raum in den Räumen des
		/// Projekts gesucht.
		/// </summary>
		IRoom IAction.Room
		{
			get
			{
				try
				{
					// Looks up only when nothing is cached and the persistence action has a room.
					// The result is stored, so later reads skip the search of the project's rooms.
					if (this.room == null && this.PersAction.Room != null)
						this.room = (IRoom)((RoomsList)this.Project.Rooms).Item(this.PersAction.Room);
					return this.room;
				}
				catch (Exception ex)
				{
					throw BLogicException.Translate("849B22A4-54C5-445A-8165-B054B73659D7", ex);
				}
			}
			set
			{
				this.room = value;
				// The value must be a non-null Room of this layer, because its PersRoom is read.
				// The cache and the persistence room are updated together.
				this.PersAction.Room = ((Room)value).PersRoom;
			}
		}

		IFunction IAction.Function
		{
			get
			{
				try
				{
					if (this.function == null && this.PersAction.Function != null)
						this.function = (IFunction)((Functions)this.Project.Functions).Item(this.PersAction.Function);
					return this.function;
				}
				catch (Exception ex)
				{
					throw BLogicException.Translate("EA0B8DEE-A1C3-4280-A736-EA5FDF636668", ex);
				}
			}
			set
			{
				this.function = value;
				// The same rule as the Room setter applies: the value must be a non-null Function,
				// whose PersFunction is stored.
				this.PersAction.Function = ((Function)value).PersFunction;
			}
		}

		int IAction.GroupAddress
		{
			get { return this.PersAction.GroupAddress; }
			set { this.PersAction.GroupAddress = value; }
		}

		string IAction.Name
		{
			get { return this.PersAction.Name; }
			set { this.PersAction.Name = value; }
		}

		int IAction.ObjectType
		{
			get { return this.PersAction.ObjectType; }
			set { this.PersAction.ObjectType = value; }
		}

		bool IAction.Central
		{
			get { return this.PersAction.Central; }
			set { this.PersAction.Central = value; }
		}

		int IAction.DisplayOrder
		{
			get { return this.PersAction.DisplayOrder; }
			set { this.PersAction.DisplayOrder = value; }
		}

		int IAction.Message
		{
			get { return this.PersAction.Message; }
			set { this.PersAction.Message = value; }
		}

		bool IAction.SignalTon
		{
			get { return this.PersAction.SignalTon; }
			set { this.PersAction.SignalTon = value; }
		}

		bool IAction.LockTimeEvent
		{
			get { return this.PersAction.LockTimeEvent; }
			set { this.PersAction.LockTimeEvent = value; }
		}

		bool IAction.IsInUse
		{
			get
			{
				try
				{
					return ((PersObjects.Action)this.PersAction).IsInUse;
				}
				catch (Exception ex)
				{
					throw BLogicException.Translate("CA68DAC6-D5F7-4DA5-BF07-470E16DE02A5", ex);
				}
			}
		}

		/// <summary>
		/// Ein Kommunikationsobjekt lässt sich verknüpfen, wenn sein Typ dem Objekttyp der Aktion
		/// entspricht oder die Aktion noch keinen Typ hat (wie beim Ablegen auf einer Verknüpfung).
		/// </summary>
		bool IAction.CanDrop(IData data, DropAction dropAction)
		{
			switch (dropAction)
			{
				case DropAction.Association:
					if (data is ICommunicationObject)
					{
						// Object type 0 means the action has no type yet, so any communication
						// object is accepted. With type 3, only an object whose Type is 3 passes.
						// Every other drop action is refused.
						int objectType = this.PersAction.ObjectType;
						return objectType == 0 || objectType == (int)((ICommunicationObject)data).Type;
					}
					return false;
				default:
					return false;
			}
		}

		Guid IAction.ItemID
		{
			get { return this.PersAction.ItemID; }
		}

		bool IAction.IsDirty
		{
			get { return this.PersAction.IsDirty; }
		}

		bool IAction.IsNew
		{
			get { return this.PersAction.IsNew; }
		}

		bool IAction.IsDeleted
		{
			get { return this.PersObject.IsDeleted; }
		}

		uint IAction.Tag
		{
			get { return this.Tag; }
			set { this.Tag = value; }
		}
	}

	/// <summary>
	/// Collection-Objekt, verwaltet die Aktionen eines Raums.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class Actions : Collection, IActions
	{
		internal PersObjects.IActions PersActions
		{
			get { return (PersObjects.IActions)this.PersObject; }
			set { this.PersObject = (PersObjects.Actions)value; }
		}

		internal override IData CreateData()
		{
			return new Action();
		}

		/// <summary>
		/// Unlike ActionsList, this sets only a room. If the parent is not a room, the new wrapper
		/// gets no back-reference.
		/// </summary>
		internal override void SetParent(IData data)
		{
			if (this.Parent is IRoom)
			{
				((Action)data).SetRoom((Room)this.Parent);
			}
		}

		internal override PersObjects.IData PersObjectItem(int index)
		{
			return this.PersActions.Item(index);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		System.Collections.IEnumerator IActions._NewEnum()
		{
			return this._NewEnum();
		}

		int IActions.Count
		{
			get { return this.PersActions.Count; }
		}

		IAction IActions.Item([In] int index)
		{
			try
			{
				return (IAction)Item(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("78EDF318-7521-4893-8623-2B3386A064D1", ex);
			}
		}

		void IActions.AddNew(out IAction action, out int index)
		{
			try
			{
				PersObjects.IAction persAction;
				// Persistence creates the record and its index first, and the base AddNew then
				// wraps that record.
				this.PersActions.AddNew(out persAction, out index);
				action = (IAction)AddNew(persAction);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("E288C665-D495-447D-AAE0-212C2C59F2DF", ex);
			}
		}

		/// <summary>
		/// Die Kopie heißt wie das Original ohne dessen Kopienzähler "(n)", gefolgt vom Zähler des
		/// Originals (wie beim Kopieren eines Geräts), und erhält die nächste freie Gruppenadresse;
		/// die Zuordnungsoption wird nicht ausgewertet.
		/// </summary>
		IAction IActions.AddCopyOf(IAction Original, Options options, AssignmetOption assignment)
		{
			try
			{
				// Name example: with original "Licht(2)" and CopyCount 3, the text is cut at the
				// first "(" to "Licht". The copy becomes "Licht(3)" and the original's counter
				// becomes 4. A null name gives just "(3)".
				IAction copy = (IAction)AddCopyOf((IData)Original, options);
				string name = Original.Name == null ? "" : Original.Name;
				int index = name.IndexOf("(");
				if (index >= 0)
					name = name.Substring(0, index);
				copy.Name = name + "(" + ((Action)Original).CopyCount + ")";
				((Action)Original).CopyCount++;
				// Read from the copy itself, so the address it inherited is not counted as taken.
				// The copy is then stored by Update.
				copy.GroupAddress = copy.GetNextFreeGroupAddress;
				((IActions)this).Update(copy);
				return copy;
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("E617C6C4-5297-41AB-B98D-62396EF6B8A6", ex);
			}
		}

		void IActions.Update([In] int index)
		{
			try
			{
				this.PersActions.Update(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("395B7BE6-8DF4-4E80-AA58-DFED5CDFBB2D", ex);
			}
		}

		void IActions.UpdateAll([In] int index)
		{
			try
			{
				this.PersActions.UpdateAll(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("E87B13AB-5CB4-4173-A887-9A6C160834D5", ex);
			}
		}

		void IActions.Delete([In] int index)
		{
			try
			{
				// Resolves the wrapper by index, then uses the action overload, so both paths go
				// through one persistence Delete.
				IAction action = ((IActions)this).Item(index);
				((IActions)this).Delete(action);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("F0EDCA84-5C11-43BC-85B5-73D498A3707A", ex);
			}
		}

		void IActions.Delete([In] IAction action)
		{
			try
			{
				this.PersActions.Delete(((Action)action).PersAction);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("17BD3978-6BF1-4A0A-AA63-6CDA8858D4AF", ex);
			}
		}

		void IActions.Update([In] IAction action)
		{
			try
			{
				this.PersActions.Update(((Action)action).PersAction);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("858E6590-D6C6-434E-B23F-17D94D957A6B", ex);
			}
		}

		void IActions.UpdateAll([In] IAction action)
		{
			try
			{
				this.PersActions.UpdateAll(((Action)action).PersAction);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("9622A7C3-2898-4C9A-ABBB-E3A1CC8E1E4B", ex);
			}
		}

		void IActions.SortByDisplayOrder(SortOrder sortOrder)
		{
			try
			{
				((PersObjects.Collection)this.PersActions).Sort(sortOrder);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("A633F387-AC6F-4FCB-A44B-6FA5C6AEF561", ex);
			}
		}

		/// <summary>
		/// Wie beim Verschieben eines Geräts: die Aktion verlässt diese Liste, bevor ihr Raum
		/// umgesetzt und sie in die Liste des anderen Raums aufgenommen wird.
		/// </summary>
		void IActions.Move(IAction action, IRoom anotherRoom)
		{
			try
			{
				((PersObjects.Actions)this.PersActions).DeleteForMove(((Action)action).PersAction);
				action.Room = anotherRoom;
				((PersObjects.Collection)((Actions)anotherRoom.Actions).PersActions).AddNewObject(((Action)action).PersAction);
				if (!((Room)anotherRoom).PlugIn)
				{
					anotherRoom.Actions.Update(action);
				}
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("04907A7E-9532-4E3E-AAC5-EFC917441876", ex);
			}
		}
	}

	/// <summary>
	/// Liste der Aktionen eines Projekts, einer Funktion oder eines Raums zu einer Funktion.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class ActionsList : Collection, IActionsList
	{
		internal PersObjects.IActions PersActions
		{
			get { return (PersObjects.IActions)this.PersObject; }
		}

		internal override IData CreateData()
		{
			return new Action();
		}

		internal override void SetParent(IData data)
		{
			// Picks the back-reference by parent type. Any parent that is neither a room nor a
			// function is cast to Project.
			if (this.Parent is IRoom)
				((Action)data).SetRoom((Room)this.Parent);
			else if (this.Parent is IFunction)
				((Action)data).SetFunction((Function)this.Parent);
			else
				((Action)data).SetProject((Project)this.Parent);
		}

		internal override PersObjects.IData PersObjectItem(int index)
		{
			return this.PersActions.Item(index);
		}

		/// <summary>
		/// Die Aktion mit der Gruppenadresse, oder null.
		/// </summary>
		internal IAction GetAction(int groupAddress)
		{
			// A linear scan over the wrappers in list order that returns the first action with
			// that address.
			foreach (IAction action in this)
			{
				if (action.GroupAddress == groupAddress)
					return action;
			}
			return null;
		}

		/// <summary>
		/// Die Aktion zu einer Persistence-Aktion dieser Liste, oder null.
		/// </summary>
		internal IAction Item(PersObjects.IAction persAction)
		{
			if (persAction == null)
				return null;
			// Looks up the wrapper that belongs to this persistence record in the base collection.
			return (IAction)base.Item((PersObjects.IData)persAction);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		System.Collections.IEnumerator IActionsList._NewEnum()
		{
			return this._NewEnum();
		}

		int IActionsList.Count
		{
			get { return this.PersActions.Count; }
		}

		IAction IActionsList.Item([In] int index)
		{
			try
			{
				return (IAction)Item(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("D6A1E18B-CD40-4428-AD3F-469AEED3D502", ex);
			}
		}

		void IActionsList.SortByDisplayOrder(SortOrder sortOrder)
		{
			try
			{
				((PersObjects.Collection)this.PersActions).Sort(sortOrder);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("BC9FAE11-70A2-42AC-BF24-E92CAD725034", ex);
			}
		}
	}
}
