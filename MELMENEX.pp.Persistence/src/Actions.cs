/*
 * Manages the list of actions that belongs to a room, function or project. It builds SQL
 * parameters to list and insert actions and maps reader columns back onto them. It keeps the list
 * in step with action change events, sorts it, and hands out unused group addresses. Actions
 * supplies the table name, parameter sets and object construction that its Collection base calls
 * back into for filling, updating and deleting. Room, Scene and SpecialDayName are data objects
 * whose setters mark them dirty, whose CompareTo orders them by DisplayOrder, and whose
 * connection, factory and top object are read through the domain or controller set on them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Permissions;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.PersistenceDataTypes;
using Event = MELMENEX.pp.PersistenceDataTypes.Event;
using SortOrder = MELMENEX.pp.PDBEnums.SortOrder;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Summary description for Actions.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class Actions: Collection, IActions , IEnumerable , IDomainObjectChangeNotification , ISerializable
	{
		private  IData secondParent;

        #region Serialisierung
		/// <summary>
		/// Restores the state written by GetObjectData, read back by key. The event flag is cleared
		/// so that a later AttachEvents call subscribes this new instance; this constructor does
		/// not attach on its own.
		/// </summary>
		protected Actions(SerializationInfo info, StreamingContext context)
		{
			parent = (IData) info.GetValue("parent", typeof(IData));
			ar = (ArrayList) info.GetValue("ar", typeof(ArrayList));
			con = (Connection) info.GetValue("con", typeof(Connection));
			secondParent = (IData) info.GetValue("secondParent", typeof(IData));
			IsEventsAttached = false;
		}

		[SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("parent", parent);
			info.AddValue("ar", ar);
			info.AddValue("con", con);
			info.AddValue("secondParent", secondParent);
		}
        #endregion

        /// <summary>
        /// Position where FindNextFreeAddress resumes searching; -1 means no search has run yet, so
        /// the first candidate is built from 1.
        /// </summary>
        public int LastGroupAddr { set; get; } = -1;

        internal IData SecondParent
        {
            set { secondParent = value; }
            get { return secondParent; }
        }

        #region IActions
		/// <summary>
		/// Subscribes to action change events at once, so a collection built this way follows adds
		/// and deletes made elsewhere.
		/// </summary>
		internal Actions():base()
		{
			// Events anhängen
			AttachEvents();
		}

		/// <summary>
		/// Enumberator
		/// </summary>
		/// <returns></returns>
		IEnumerator IEnumerable.GetEnumerator ()
		{
			return GetEnumerator ();
		}


		IEnumerator IActions._NewEnum()
		{
			return this._NewEnum();
		}

		int IActions.Count
		{
			get { return this.Count; }
		}
		
		IAction IActions.Item ([In] int index)
		{
			return (IAction) Item (index);
		}

		void IActions.AddNew(out IAction action, out int index)
		{
			IData data;
			AddNew ( out data, out index);
			action = (IAction) data;
		}

		void IActions.Update([In] int index)
		{
			Update(index);
		}

		void IActions.Delete([In] int index)
		{
			Delete(index);
		}
		/// <summary>
		/// IndexOf gives -1 when the action is not in the list, and that index is passed on to
		/// Update unchanged; the same holds for Delete and UpdateAll below.
		/// </summary>
		void IActions.Update([In] IAction action)
		{
			int i = GetCollection().IndexOf(action);
			Update(i);
		}

		void IActions.Delete([In] IAction action)
		{
			int i = GetCollection().IndexOf(action);
			Delete(i);
		}

		void IActions.UpdateAll([In] IAction action)
		{
			int i = GetCollection().IndexOf(action);
			UpdateAll(i);
		}

		void IActions.UpdateAll([In] int index)
		{
			UpdateAll(index);
		}


		#endregion
		#region IComparer

		/// <summary>
		/// sortiert die Aktionen nach ihren Gruppenadressen
		/// </summary>
		/// <param name="sortOrder"></param>
		public void SortByGroupAddress(SortOrder sortOrder)
		{
			// Descending order is produced by an ascending sort followed by Reverse; any other
			// SortOrder value leaves the list as it is.
			switch (sortOrder)
			{
				case SortOrder.Ascending:
					GetCollection().Sort (new ActionComparer());
					break;
				case SortOrder.Descending:
					GetCollection().Sort (new ActionComparer());
					GetCollection().Reverse();
					break;
				default:
					break;
			}
		}
			
		
		/// <summary>
		/// sortiert die Aktionen nach ihren Namen
		/// </summary>
		/// <param name="sortOrder"></param>
		public void SortByName(SortOrder sortOrder )
		{
			switch (sortOrder)
			{
				case SortOrder.Ascending:
					GetCollection().Sort (new ActionNameComparer());
					break;
				case SortOrder.Descending:
					GetCollection().Sort (new ActionNameComparer());
					GetCollection().Reverse();
					break;
				default:
					break;
			}
		}
		#endregion
		
		enum ListBy { Room = 1 , Function , Project}


		internal override void SetParentForClone(IData data) 
		{
			SetParent((IAction) data);
		}

		#region IDomainObjectChangeNotification

		/// <summary>
		/// For a New change, the action is added only when another sender raised it and its parent
		/// ID belongs under this list's Parent. The action is fetched through the factory by its
		/// ID. For Deleted, it is removed from the list by ID, and also dropped from the factory
		/// unless the shared move flag is set. Either way the handler reports true.
		/// </summary>
		bool IDomainObjectChangeNotification.OnChanged(Object sender, ChangeDescription changeDescription)
		{
			System.Guid senderItemID = changeDescription.Object.ItemID;
			System.Guid parentItemID = ((DomainObjectBase)changeDescription.Object).ParentItemID;
			if (changeDescription.eChangeType == ChangeDescription.ChangeType.New)
			{
				if (sender == this || !((Data)Parent).IsChild(parentItemID)) return true;
				IAction action = TopObject.Factory.GetAction( senderItemID);
				this.Add(action);
			}
			else if (changeDescription.eChangeType == ChangeDescription.ChangeType.Deleted)
			{
				this.Remove(senderItemID);
				if (!Collection.IsMove) TopObject.Factory.RemoveAction( senderItemID);
			}
			return true;
		}

		bool IDomainObjectChangeNotification.CanChange(Object sender, ChangeDescription changeDescription)
		{
			return true;
		}

		#endregion

		/// <summary>
		/// The flag keeps the handler from subscribing twice. Detaching builds a new delegate for
		/// the same method and target, which matches the one added here.
		/// </summary>
		public override void AttachEvents()
		{
			if (!IsEventsAttached)
			{
				ProductFactory.ActionEvent.Changed += new ChangedEventHandler(((IDomainObjectChangeNotification)this).OnChanged);
				IsEventsAttached = true;
			}
		}

		protected internal override void DetachEvent()
		{
			if (IsEventsAttached)
			{
				ProductFactory.ActionEvent.Changed -= new ChangedEventHandler(((IDomainObjectChangeNotification)this).OnChanged);
				IsEventsAttached = false;
			}

		}

		protected internal override Event GetEvent()
		{
			return ProductFactory.ActionEvent;
		}


		#region Abstract Members

		/// <summary>
		/// Makes sure events are attached, registers the copied action with the clone factory and
		/// sets its room. It hands back the same instance rather than a new one.
		/// </summary>
		protected override IData CreateDataCopy(IData data)
		{
			AttachEvents();
			this.CloneFactory.SetAction((Action)data);
			this.SetParent((IAction) data);
			return data;
		}

		/// <summary>
		/// With no reader, a fresh action is created and registered with the factory. Otherwise the
		/// factory supplies the action for the GUID in column 0, so the same ID maps through the
		/// factory's lookup.
		/// </summary>
		protected override IData CreateData(SqlDataReader reader)
		{
			IAction retAction;
			if (reader == null)
            {
              retAction = new Action();
              TopObject.Factory.SetAction((Action) retAction);
			}
			else
			{
				retAction = TopObject.Factory.GetAction (null, null, reader.GetGuid(0));
			}
			SetParent (retAction);
			return retAction;
		}

		protected override IData CreateData()
		{
			Action retAction = new Action();
			SetParent (retAction);
			return retAction;
		}


		/// <summary>
		/// Only a room parent is pushed onto the action; function and project parents leave Room
		/// unchanged.
		/// </summary>
		private void SetParent (IAction data)
		{
			// wird die Liste von einem Raum abgefragt?
			if (Parent is IRoom)
			{
				data.Room = (Room)Parent;
			}
		}

		#endregion
		protected override string TableName
		{
			get { return "Action";}
		}
		#region Methoden

		/// <summary>
		/// gibt die nächste freie Gruppenadresse zurück.
		/// Dabei muss auch von Anfang an gesucht werden
		/// </summary>
		/// <returns></returns>
		public int GetNextFreeGroupAddress()
		{
			// Candidates from FindNextFreeAddress are retried until one matches no existing
			// GroupAddress. Each call moves LastGroupAddr forward, so a retry looks further on.
			// With an empty list the first candidate is returned at once. The loop gives up and
			// throws once the list holds 32767 actions and the candidate is taken.
			SortByGroupAddress(SortOrder.Ascending);
			int newAddress;
			bool retValue = false;
			do{
				newAddress = FindNextFreeAddress(32767);
				foreach (IAction existing in GetCollection())
				{
					if (existing.GroupAddress == newAddress)
					{
						retValue = true;
						break;
					}
					else
						retValue = false;
				}
				if (!retValue) 
                    return newAddress;
			}
			while(retValue && GetCollection().Count != 32767);

			throw new ArgumentOutOfRangeException("Group Address", GetCollection().Count, "Keine freie Gruppenaddresse vorhanden.");
		}

		/// <summary>
		/// gibt die nächste freie Gruppenadresse zurück.
		/// Dabei muss auch von Anfang an gesucht werden
		/// </summary>
		/// <returns></returns>
		public int GetNextFreeGroupAddress(IAction action)
		{
			// Same search as the overload above, except that the given action's own address is not
			// counted as taken, so the action can keep or reuse its slot. If it is the only action
			// in the list, the first candidate is returned without checks.
			int newAddress;
			bool retValue = false;
			do{
				newAddress = FindNextFreeAddress(32767);
				foreach (IAction existing in GetCollection())
				{
					if (existing.ItemID == action.ItemID && GetCollection().Count == 1)
						return newAddress;
					if(!(existing.ItemID == action.ItemID))
					{
						if (existing.GroupAddress == newAddress)
						{
							retValue = true;
							break;
						}
						else
							retValue = false;
					}
				}
				if (!retValue) 
                    return newAddress;
			}
			while(retValue && GetCollection().Count != 32767);

			throw new ArgumentOutOfRangeException("Group Address", GetCollection().Count, "Keine freie Gruppenaddresse vorhanden.");
		}
		/// <summary>
		/// sucht die nächste freie Adresse
		/// </summary>
		/// <param name="max"></param>
		/// <returns></returns>
		private  int FindNextFreeAddress(int max)
		{
			// Works on the list sorted ascending and starts from LastGroupAddr, or 1 on the first
			// run. Each step raises the candidate by one and returns it when the next entry's
			// address differs. Example for addresses 1, 2, 5 with no earlier run: j=0 gives 2,
			// which equals entry 1; j=1 gives 3, which differs from entry 2 (5), so 3 is returned
			// and stored. If no gap turns up, the value after the loop is returned, which is 4
			// here. An empty list returns the start value. Past max the candidate wraps to 1, and
			// it throws when the list already holds max entries.
			SortByGroupAddress(SortOrder.Ascending);
			int newGroupAdr;
			if(this.LastGroupAddr < 0)
				newGroupAdr = 1;
			else newGroupAdr = LastGroupAddr;
			for (int j = 0; j < Count; j++)
			{
				newGroupAdr++;
				if (newGroupAdr > max) 
				{
					if (GetCollection().Count == max)
						throw new ArgumentOutOfRangeException("FindNextFreeAddress", GetCollection().Count, "Keine freie Gruppenadresse vorhanden.");
					newGroupAdr = 1;
				}
				if (j+1 < GetCollection().Count)
				{
					if(((IAction)this.Item(j+1)).GroupAddress != newGroupAdr)
					{
						this.LastGroupAddr = newGroupAdr;
						return newGroupAdr;
					}
				}

			}
			this.LastGroupAddr = newGroupAdr;
			return newGroupAdr;
		}

		/// <summary>
		/// überprüft, ob  die addresse schon vorhanden ist und belegt ist
		/// Die GroupAdresse muss von 1 bis 32766 sein.
		/// Returns true, addresse nicht vorhanden ist, ansonsten false
		/// </summary>
		/// <param name="groupAddress"></param>
		/// <returns></returns>
		public bool IsGroupAddressAllowed(int groupAddress)
		{
			try
			{
				// Valid addresses run from 1 to 32766 inclusive. An address in range is allowed
				// only if no action in the list already uses it.
				int maxAddress = 32766;
				if (groupAddress < 1 || groupAddress > maxAddress)
					return false;
				else
				{
					foreach (IAction action in GetCollection())
					{
						if (action.GroupAddress == groupAddress)
							return false;
					}
					return true;
				}
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		#endregion

		#region SQL Methoden
		protected override void AddListParameter(SqlCommand cmd, IData data)
		{
			base.AddListParameter (cmd, data);
			if (this.Parent is IRoom || this.Parent is IFunction)
			{
				// der Aktions Room bzw. function gesetzt. Hier muss jetzt die Function oder der Room angehängt werden
				if(this.SecondParent != null)
				{
					SqlParameter para = cmd.Parameters.Add("@SecondParent", SqlDbType.UniqueIdentifier);
					para.Value = this.SecondParent.ItemID;
				}
				SqlParameter para1 = cmd.Parameters.Add("@ListBy", SqlDbType.Int);
				if (this.Parent is IRoom)
					para1.Value = ListBy.Room;
				else if (this.Parent is IFunction)
					para1.Value = ListBy.Function;
			}
				// wird die Liste von einer Funktion abgefragt?
			else if (this.Parent is IFunction)
			{
				SqlParameter para = cmd.Parameters.Add("@SecondParent", SqlDbType.UniqueIdentifier);
				para.Value = ((IRoom)this.SecondParent).ItemID;
				SqlParameter para1 = cmd.Parameters.Add("@ListBy", SqlDbType.Int);
				para1.Value = ListBy.Function;
			}
				// wird die Liste von Projekt abgefragt?
			else if (this.Parent is IProject)
			{
				SqlParameter para1 = cmd.Parameters.Add("@ListBy", SqlDbType.Int);
				para1.Value = ListBy.Project;
			}
			else
				throw new NotSupportedException("Action: nicht unterstützte ListBy-Option");
		}

		/// <summary>
		/// Room and Function must both be set, because their ItemIDs are read directly. The
		/// parameter names must match those expected by the insert command the base class runs.
		/// </summary>
		protected override void AddInsertParameter(SqlCommand cmd, IData data)
		{
			IAction action = (IAction) data;

			SqlParameter parameter = cmd.Parameters.Add("@ItemID", SqlDbType.UniqueIdentifier);
			parameter.Value = data.ItemID;
			parameter = cmd.Parameters.Add("@GroupAddress", SqlDbType.Int);
			parameter.Value = action.GroupAddress;
			parameter = cmd.Parameters.Add("@Name", SqlDbType.NVarChar);
			parameter.Value = action.Name;
			parameter = cmd.Parameters.Add("@Room", SqlDbType.UniqueIdentifier);
			parameter.Value = action.Room.ItemID;
			parameter = cmd.Parameters.Add("@Function", SqlDbType.UniqueIdentifier);
			parameter.Value = action.Function.ItemID;
			parameter = cmd.Parameters.Add("@ObjectType", SqlDbType.Int);
			parameter.Value = action.ObjectType;
			parameter = cmd.Parameters.Add("@Central", SqlDbType.Bit);
			parameter.Value = action.Central;
			parameter = cmd.Parameters.Add("@Message", SqlDbType.Int);
			parameter.Value = action.Message;
			parameter = cmd.Parameters.Add("@SignalTon", SqlDbType.Bit);
			parameter.Value = action.SignalTon;
			parameter = cmd.Parameters.Add("@LockTimeEvent", SqlDbType.Bit);
			parameter.Value = action.LockTimeEvent;
			parameter = cmd.Parameters.Add("@DisplayOrder", SqlDbType.Int);
			parameter.Value = action.DisplayOrder;
		}

		/// <summary>
		/// Column order is fixed: 0 ItemID, 1 GroupAddress, 2 Name, 3 Room, 4 Function, 5
		/// ObjectType, 6 Central, 7 Message, 8 SignalTon, 9 LockTimeEvent, 10 DisplayOrder. A NULL
		/// column leaves that property at its current value. Room and Function are resolved through
		/// the factory using this collection and connection.
		/// </summary>
		protected override void InitData(Connection cn, SqlDataReader reader, IData data)
		{
			IAction action = (IAction) data;
			// Es wird immer die ItemID gelesen
			((Data)data).SetItemID(reader.GetGuid(0));
			// je nachdem,welche Felder in den SELECT-Parameter vorhanden sind, werden die Felder gesetzt
			if (!reader.IsDBNull(1)) action.GroupAddress = reader.GetInt32(1);
			if (!reader.IsDBNull(2)) action.Name = reader.GetString(2);
			if (!reader.IsDBNull(3)) action.Room = TopObject.Factory.GetRoom ((Collection)this, cn, reader.GetGuid(3));
			if (!reader.IsDBNull(4)) 
            {
				action.Function = TopObject.Factory.GetFunction ( (Collection)this, cn, reader.GetGuid(4));
            }
			if (!reader.IsDBNull(5)) 
			{
				// A stored non-zero ObjectType marks the type as chosen in the UI; zero leaves
				// that mark unset.
				action.ObjectType = reader.GetInt32(5);
				if(action.ObjectType != 0)
					((Action)action).SetTypeFromUI = true;
			}
			if (!reader.IsDBNull(6)) action.Central  = reader.GetBoolean(6);
			if (!reader.IsDBNull(7)) action.Message = reader.GetInt32(7);
			if (!reader.IsDBNull(8)) action.SignalTon = reader.GetBoolean(8);
			if (!reader.IsDBNull(9)) action.LockTimeEvent = reader.GetBoolean(9);
			if (!reader.IsDBNull(10)) action.DisplayOrder = reader.GetInt32(10);
		}
		
		/// <summary>
		/// Löscht nur aus der Collection und nicht von der Datenbank
		/// Wird zum Verschieben von Funktionen verwendet
		/// </summary>
		/// <param name="action"></param>
		public void DeleteForMove(IAction action)
		{
			// The static move flag is set only around the removal, so any delete handling that
			// reads it while the removal runs, such as OnChanged here, keeps the action in the
			// factory. The flag is shared by every collection.
			Collection.IsMove = true;
			this.GetCollection().Remove(action);
			Collection.IsMove = false;
		}

		/// <summary>
		/// Löscht nur aus der Collection und nicht von der Datenbank
		/// Wird zum Verschieben von Funktionen verwendet
		/// </summary>
		/// <param name="action"></param>
		public void DeleteFromCollectionOnly(IAction action)
		{
			// Removes from the in-memory list only, without touching the move flag.
			this.GetCollection().Remove(action);
		}
		#endregion


	}

    #region ActionComparer
	/// <summary>
	/// Vergleicht zwei Actions-Objekte anhand ihrer Gruppenadressen
	/// </summary>
	public class ActionComparer : IComparer
	{
		#region IComparer Members

		/// <summary>
		/// Returns the difference of the two group addresses, so Sort puts lower addresses first;
		/// for 3 and 7 the result is -4 and 3 comes first. Any other argument type throws.
		/// </summary>
		int IComparer.Compare(Object origObj, Object compObj)
		{
			// sind die Objekte wirklich von diesem Typ
			if(!(origObj is Action) || !(compObj is Action))
				throw new ArgumentException ("Die zu vergleichbaren Objekte müssen von Typ 'Action' sein.");
			
            // Vergleich
			// ergibt: positive Zahl bedeutet, origObj steht vor compObj
			//		   negative Zahl bedeutet, origObj steht nach compObj
			//		   0 bedeutet, beide sind gleich		
			return  (((IAction)origObj).GroupAddress - ((IAction)compObj).GroupAddress);
		}

		#endregion
	}
    #endregion

    #region SpecialDayName
	/// <summary>
	/// A named entry under a controller with a Days string and a display order. SetController must
	/// be called before TopObject, ProductFactory or DBConnection are read, since all three go
	/// through the controller cast to Controller.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class SpecialDayName :  Data , ISpecialDayName , IComparable
	{
		private IController controller;
		private String name;
		private String days;
		private int displayOrder;

		public override PrjDatabase TopObject
		{
			get { return ((Controller)(((ISpecialDayName)this).Controller)).TopObject; }
			set { ((Controller)(((ISpecialDayName)this).Controller)).TopObject = value; }
		}


		internal void SetController(IController controller)
		{
			this.controller = controller;
		}

		protected override String Interface
		{
			get { return "ISpecialDayName"; }
		}

		/// <summary>
		/// Orders by DisplayOrder difference; comparing with any other type throws
		/// ArgumentException.
		/// </summary>
		int IComparable.CompareTo(object o)
		{
			if(!(o is SpecialDayName))
				throw new ArgumentException("Objekt 'o' muss vom Typ 'SpecialDayName' sein");
			else
                return ((ISpecialDayName)this).DisplayOrder - ((ISpecialDayName)o).DisplayOrder;
		}

		#region ISpecialDayName

		IController ISpecialDayName.Controller
		{
			get { return controller; }
		}

		String ISpecialDayName.Name
		{
			get { return name; }
			set
			{
				name = value;
				SetIsDirty(true);
			}
		}

		String ISpecialDayName.Days
		{
			get { return days; }
			set
			{
				days = value;
				SetIsDirty(true);
			}
		}

		int ISpecialDayName.DisplayOrder
		{
			get { return displayOrder; }
			set
			{
				displayOrder = value;
				SetIsDirty(true);
			}
		}

		#endregion

		#region abstract Members
		protected internal override ProductFactory ProductFactory
		{
			get { return ((Controller)(((ISpecialDayName)this).Controller)).ProductFactory; }
		}

		protected internal override Connection DBConnection
		{
			get { return ((Controller)(((ISpecialDayName)this).Controller)).DBConnection; }
		}
		#endregion


	}
    #endregion

    #region Scene
	/// <summary>
	/// A numbered, named scene under a controller, holding scene commands, an optional trigger
	/// action and trigger value, and a display order.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class Scene :  Data , IScene , IComparable
	{
		private ISceneCommands sceneCommands;
		private int            number;
		private String         name;
		private IAction        triggerAction;
		private IController    controller;
		private String     triggerValue;
		private int			displayOrder;

		/// <summary>
		/// Writes back every scene command, then lets each one write its own subcollections. This
		/// loads the commands first if they were not yet loaded.
		/// </summary>
		internal override void UpdateSubCollections ()
		{
			foreach (ISceneCommand sceneCommand in ((IScene)this).SceneCommands)
			{
				((IScene)this).SceneCommands.Update (sceneCommand);
				((Data)sceneCommand).UpdateSubCollections();
			}
		}

		public override PrjDatabase TopObject
		{
			get { return ((Controller)(((IScene)this).Controller)).TopObject; }
			set { ((Controller)(((IScene)this).Controller)).TopObject = value; }
		}

		protected override String Interface
		{
			get { return "IScene"; }
		}

		int IComparable.CompareTo(object o)
		{
			if(!(o is Scene))
				throw new ArgumentException("Objekt 'o' muss vom Typ 'Scene' sein");
			else
                return ((IScene)this).DisplayOrder - ((IScene)o).DisplayOrder;
		}

		internal void SetController(Controller controller)
		{
			this.controller = controller;
		}

		#region IScene

		/// <summary>
		/// Created and filled from the database on first access only; later reads return the same
		/// list without reloading.
		/// </summary>
		ISceneCommands IScene.SceneCommands
		{
			get
			{
				if(sceneCommands == null)
				{
					sceneCommands = new SceneCommands();

					((SceneCommands)sceneCommands).Parent = this;
					((SceneCommands)sceneCommands).Fill();
				}
				return sceneCommands;
			}
		}

		/// <summary>
		/// Only commands whose action has ObjectType 1 are changed: a value of "0" becomes "1" and
		/// "1" becomes "0", and the command is saved. Such a command with any other value is saved
		/// unchanged. Commands of other object types are neither changed nor saved.
		/// </summary>
		void IScene.Invert()
		{
			foreach (ISceneCommand sceneCommand in ((IScene)this).SceneCommands)
			{
				switch (sceneCommand.Action.ObjectType)
				{
					case 1: // Bit
						switch (sceneCommand.Value)
						{
							case "0":
								sceneCommand.Value = "1";
								break;
							case "1":
								sceneCommand.Value = "0";
								break;
						}
						((IScene)this).SceneCommands.Update (sceneCommand);
						break;
				}
			}
		}

		int IScene.Number
		{
			get { return number; }
			set
			{
				number = value;
				SetIsDirty(true);
			}
		}

		String IScene.Name
		{
			get { return name; }
			set
			{
				name = value;
				SetIsDirty(true);
			}
		}

		IAction IScene.TriggerAction
		{
			get { return triggerAction; }
			set
			{
				triggerAction = value;
				SetIsDirty(true);
			}
		}

		IController IScene.Controller
		{
			get { return controller; }
		}

		String IScene.TriggerValue
		{
			get { return triggerValue; }
			set
			{
				triggerValue = value;
				this.SetIsDirty (true);
			}
		}

		int IScene.DisplayOrder
		{
			get { return displayOrder; }
			set
			{
				displayOrder = value;
				SetIsDirty(true);
			}
		}

		#endregion

		#region abstract Members

		protected internal override Connection DBConnection
		{
			get { return ((Controller)(((IScene)this).Controller)).DBConnection; }
		}
		#endregion
	}
    #endregion

    #region Room
	/// <summary>
	/// A room within a domain, owning lazily loaded devices, functions and actions. Its connection,
	/// factory and top object come from the domain, so SetDomain must be called before those are
	/// read.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class Room :  Data , IRoom , IComparable , ISerializable
	{
		#region Serialisierung
        /// <summary>
        /// When true, devices are left out of serialization.
        /// </summary>
        bool serializeFlat;

		/// <summary>
		/// Reads back the keys written by GetObjectData. The domain, number and name are present
		/// only if serializeAll was true when written, and devices only if serializeFlat was false.
		/// </summary>
		protected Room(SerializationInfo info, StreamingContext context)
		{
			itemID = (Guid) info.GetValue("itemID", typeof(Guid));
			isDirty = info.GetBoolean("isDirty");
			isNew = info.GetBoolean("isNew");
			exists = info.GetBoolean("exists");
			isDeleted = info.GetBoolean("isDeleted");
			bNew = info.GetBoolean("bNew");
			deleted = info.GetBoolean("deleted");
			isCopyOf = info.GetBoolean("isCopyOf");
			plugIn = info.GetBoolean("plugIn");
			displayOrder = info.GetInt32("displayOrder");
			// für Serialisiereung benötigt
			serializeAll = info.GetBoolean("serializeAll");
			serializeFlat = info.GetBoolean("serializeFlat");
			functions = (IFunctions) info.GetValue("functions", typeof(IFunctions));
			actions = (IActions) info.GetValue("actions", typeof(IActions));
			if(serializeAll)
			{
				domain = (IDomain) info.GetValue("domain", typeof(IDomain));
				number = info.GetInt32("number");
				name = info.GetString("name");
			}
			if (!serializeFlat)
				devices = (IDevices) info.GetValue("devices", typeof(IDevices));
		}

		[SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("itemID", itemID);
			info.AddValue("isDirty", isDirty);
			info.AddValue("isNew", isNew);
			info.AddValue("exists", exists);
			info.AddValue("isDeleted", isDeleted);
			info.AddValue("bNew", bNew);
			info.AddValue("deleted", deleted);
			info.AddValue("isCopyOf", isCopyOf);
			info.AddValue("plugIn", plugIn);
			info.AddValue("serializeAll", serializeAll);
			info.AddValue("serializeFlat", serializeFlat);
			info.AddValue("displayOrder", displayOrder);
			info.AddValue("functions", functions);
			info.AddValue("actions", actions);
			if(serializeAll)
			{
				info.AddValue("domain", domain);
				info.AddValue("number", number);
				info.AddValue("name", name);
			}
			if (!serializeFlat)
				info.AddValue("devices", devices);
		}


		/// <summary>
		/// Setting the flag pushes it to every action, device and function. Reading those lists
		/// loads them from the database if they were not loaded yet and the room is not a plug-in.
		/// </summary>
		public bool SerializeAll
		{
			get
			{
				return serializeAll;
			}
			set
			{
				serializeAll = value;
				foreach (Action action in ((IRoom)this).Actions)
				{
					action.SerializeAll = value;
				}
				foreach (Device device in ((IRoom)this).Devices)
				{
					device.SerializeAll = value;

				}
				foreach (Function function in ((IRoom)this).Functions)
				{
					function.SerializeAll = value;
				}
			}
		}

        bool serializeAll = true;

		public bool SerializeFlat
		{
			get
			{
				return serializeFlat;
			}
			set
			{
				serializeFlat = value;
			}
		}
		#endregion
		#region allgemeiner Member

		/// <summary>
		/// Matches only the room's own ItemID, not that of any nested object.
		/// </summary>
		internal override bool IsChild(Guid itemID)
		{
			if (((IData)this).ItemID.Equals(itemID))
				return true;
			else
				return false;
		}

		/// <summary>
		/// Writes back devices, actions and functions in that order, each item followed by its own
		/// subcollections.
		/// </summary>
		internal override void UpdateSubCollections ()
		{
			foreach (IDevice device in ((IRoom)this).Devices)
			{
				((IRoom)this).Devices.Update (device);
				((Data)device).UpdateSubCollections();
			}
			foreach (IAction action in ((IRoom)this).Actions)
			{
				((IRoom)this).Actions.Update (action);
				((Data)action).UpdateSubCollections();
			}
			IFunctions roomFunctions = ((IRoom)this).Functions;
			foreach (IFunction function in roomFunctions)
			{
				roomFunctions.Update (function);
				((Data)function).UpdateSubCollections();
			}
		}

		protected override String Interface
		{
			get { return "IRoom"; }
		}
		
		int IComparable.CompareTo(object o)
		{
			if(!(o is Room))
				throw new ArgumentException("Objekt 'o' muss vom Typ 'Room' sein");
			else
                return ((IRoom)this).DisplayOrder - ((IRoom)o).DisplayOrder;
		}

		/// <summary>
		/// True for the room's own ID or any ID its domain treats as a parent.
		/// </summary>
		internal bool IsParent(Guid itemID)
		{
			return ((IData)this).ItemID.Equals(itemID) || ((Domain)((IRoom)this).Domain).IsParent( itemID);
		}

		internal void SetDomain(Domain domain)
		{
			this.domain = domain;
		}
		#endregion

		private IDevices devices;
		private IFunctions functions;
		private IActions actions;
		private IDomain	domain; //parent
		private int number;
		private String name;
	    private int displayOrder;

		#region IRoom

		IDevices IRoom.Devices
		{
			get
			{
				if(devices == null)
				{
					devices = new Devices();

					((Devices)devices).Parent = this;
					if(!PlugIn)
						((Devices)devices).Fill();
				}
				return devices;
			}
		}
		
		/// <summary>
		/// Unlike Devices and Actions, this list is filled again from the database on every access
		/// unless the room is a plug-in.
		/// </summary>
		IFunctions IRoom.Functions
		{
			get
			{
				if(functions == null)
				{
					functions = new Functions();
					((Functions)functions).Parent = this;
				}
				if(!PlugIn)
					((Functions)functions).Fill();
				return functions;
			}
		}
		//diese Function ist nur für das Einlesen der Projekt verwendet werden.
		//es mußen erst alle Actions eingelesen und dann alle Function und der 
		//Associations einlesen!!
		void IRoom.RefreshActions()
		{
			// Reloads actions even if already loaded, then each action's associations, and then
			// the domain's functions. Plug-in rooms skip all of it.
			if(!PlugIn)
			{
				if(actions == null)
				{
					actions = new Actions();
					((Actions)actions).Parent = this;
				}
				((Actions)actions).Fill();
                foreach (IAction action in actions)
                    ((Associations)action.Associations).Fill();
                ((Functions)((IRoom)this).Domain.Functions).Fill();
			}
		}

		IActions IRoom.Actions
		{
			get
			{
				if(actions == null)
				{
					actions = new Actions();
					((Actions)actions).Parent = this;
					if(!PlugIn)
						((Actions)actions).Fill();
				}
				return actions;
			}
		} 
		
		/// <summary>
		/// Returns a new, uncached list limited to one function. SecondParent makes
		/// AddListParameter send the function's ID along with ListBy Room.
		/// </summary>
		IActions IRoom.ActionsOfFunction (IFunction function)
		{
			IActions act = new Actions();
			((Actions)act).Parent = this;
			((Actions)act).SecondParent = function;
			if(!PlugIn)
				((Actions)act).Fill();
			return act;
		}		
		
		IDomain IRoom.Domain
		{
			get { return domain; }
		}

		int IRoom.Number
		{
			get{ return number; }
			set
			{
				number = value;
				SetIsDirty(true);
			}
		}

		String IRoom.Name
		{
			get{ return name; }
			set
			{
				name = value;
				SetIsDirty(true);
			}
		}

		int IRoom.DisplayOrder
		{
			get{ return displayOrder; }
			set
			{
				displayOrder = value;
				SetIsDirty(true);
			}
		}

		/// <summary>
		/// Returns a new, uncached device list filled through the named query "DevicesWithAction"
		/// for the given action; plug-in rooms get it empty.
		/// </summary>
		IDevices IRoom.DevicesWithAction (IAction action)
		{
			IDevices dev = new Devices();
			((Collection)dev).Parent = this;
			if(!PlugIn)
				((Collection)dev).Fill("DevicesWithAction",action);
			return dev;
		}
		#endregion

		#region abstract Members
		protected internal override ProductFactory ProductFactory
		{
			get { return ((Domain)(((IRoom)this).Domain)).ProductFactory; }
		}

		protected internal override Connection DBConnection
		{
			get { return ((Domain)(((IRoom)this).Domain)).DBConnection; }
		}
		#endregion

		/// <summary>
		/// Parameterless constructor; the domain must be set through SetDomain before the delegated
		/// properties are used.
		/// </summary>
		public Room(){}

		public override PrjDatabase TopObject
		{
			get { return ((Domain)(((IRoom)this).Domain)).TopObject; }
			set { ((Domain)(((IRoom)this).Domain)).TopObject = value; }
		}} 
    #endregion
}
