/*
 * Represents a project function that owns actions and rooms, both created on first access and
 * filled unless plug-in, and offers a per-room action list built fresh on each call. Custom
 * serialization writes the base flags and the own scalar fields, and writes project, actions and
 * rooms only while SerializeAll is true; the flag itself is stored so the reader knows whether to
 * read those three keys. Factory, connection, top object and plug-in state come from the project
 * set through SetProject.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Eine Funktion des Projekts; fasst Aktionen über Räume hinweg zusammen. Tabelle "Function".
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class Function : Data, IFunction, IComparable, ISerializable
	{
		private IProject project; //parent
		private IActions actions;
		private IRooms rooms;
		private string name;
		private bool central;
		private int number;
		private int displayOrder;

		public Function(){}

		#region Serialisierung
		// serializeAll = false: ohne Projekt, Aktionen und Räume.
		private bool serializeAll = true;

		protected Function(SerializationInfo info, StreamingContext context)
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
			// The field initializer has already set true by now; this read overwrites it and must
			// come before the block below, which depends on it.
			serializeAll = info.GetBoolean("serializeAll");
			name = info.GetString("name");
			central = info.GetBoolean("central");
			number = info.GetInt32("number");
			displayOrder = info.GetInt32("displayOrder");
			// With false, project, actions and rooms stay null: the collections are rebuilt on
			// first access, while ProductFactory, DBConnection and TopObject throw
			// NullReferenceException until SetProject is called.
			if (serializeAll)
			{
				project = (IProject) info.GetValue("project", typeof(IProject));
				actions = (IActions) info.GetValue("actions", typeof(IActions));
				rooms = (IRooms) info.GetValue("rooms", typeof(IRooms));
			}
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
			info.AddValue("name", name);
			info.AddValue("central", central);
			info.AddValue("number", number);
			info.AddValue("displayOrder", displayOrder);
			// Must match the condition in the constructor, or reading looks for keys that were
			// never written.
			if (serializeAll)
			{
				info.AddValue("project", project);
				info.AddValue("actions", actions);
				info.AddValue("rooms", rooms);
			}
		}

		public bool SerializeAll
		{
			get { return serializeAll; }
			set { serializeAll = value; }
		}
		#endregion

		#region allgemeiner Member
		protected override String Interface
		{
			get { return "IFunction"; }
		}

		int IComparable.CompareTo(object o)
		{
			if(!(o is Function))
				throw new ArgumentException("Objekt 'o' muss vom Typ 'Function' sein");
			// Difference of display orders; 4 against 1 gives 3, so this function sorts after.
			return ((IFunction)this).DisplayOrder - ((IFunction)o).DisplayOrder;
		}

		internal void SetProject(Project project)
		{
			this.project = project;
		}

		internal override bool IsChild(Guid itemID)
		{
			return ((IData)this).ItemID.Equals(itemID);
		}

		internal override void UpdateSubCollections()
		{
			// Only actions are walked here; rooms are not stored by this method.
			foreach (IAction action in ((IFunction)this).Actions)
			{
				((IFunction)this).Actions.Update(action);
				((Data)action).UpdateSubCollections();
			}
		}
		#endregion

		#region IFunction
		IActions IFunction.Actions
		{
			get
			{
				if (actions == null)
				{
					actions = new Actions();
					((Actions)actions).Parent = this;
					if (!PlugIn)
						((Actions)actions).Fill();
				}
				return actions;
			}
		}

		/// <summary>
		/// Neue Liste bei jedem Aufruf, nicht zwischengespeichert (Gegenstück zu
		/// IRoom.ActionsOfFunction).
		/// </summary>
		IActions IFunction.ActionsInRoom(IRoom room)
		{
			// The room is set as second parent before Fill runs; plug-in functions get the
			// collection unfilled.
			IActions act = new Actions();
			((Actions)act).Parent = this;
			((Actions)act).SecondParent = room;
			if (!PlugIn)
				((Actions)act).Fill();
			return act;
		}

		IRooms IFunction.Rooms
		{
			get
			{
				if (rooms == null)
				{
					// Cached after the first access, unlike ActionsInRoom.
					rooms = new Rooms();
					((Rooms)rooms).Parent = this;
					if (!PlugIn)
						((Rooms)rooms).Fill();
				}
				return rooms;
			}
		}

		IProject IFunction.Project
		{
			get { return project; }
		}

		string IFunction.Name
		{
			get { return name; }
			// Setters mark dirty unconditionally.
			set { name = value; SetIsDirty(true); }
		}

		int IFunction.DisplayOrder
		{
			get { return displayOrder; }
			set { displayOrder = value; SetIsDirty(true); }
		}

		bool IFunction.Central
		{
			get { return central; }
			// Central and Number are plain stored values; no range is checked.
			set { central = value; SetIsDirty(true); }
		}

		int IFunction.Number
		{
			get { return number; }
			set { number = value; SetIsDirty(true); }
		}
		#endregion

		#region abstract Members
		protected internal override ProductFactory ProductFactory
		{
			get { return ((Project)((IFunction)this).Project).ProductFactory; }
		}

		protected internal override Connection DBConnection
		{
			get { return ((Project)((IFunction)this).Project).DBConnection; }
		}

		/// <summary>
		/// Plug-In, wenn das Projekt es ist; ohne Projekt gilt der eigene Wert.
		/// </summary>
		public override bool PlugIn
		{
			// Once a project is set its PlugIn wins; the value set here is then ignored.
			get { return project != null ? ((Data)project).PlugIn : base.PlugIn; }
			set { base.PlugIn = value; }
		}

		public override PrjDatabase TopObject
		{
			get { return ((Project)((IFunction)this).Project).TopObject; }
			// Writes through to the project.
			set { ((Project)((IFunction)this).Project).TopObject = value; }
		}
		#endregion
	}
}
