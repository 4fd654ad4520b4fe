/*
 * Represents a project domain that owns rooms, devices, controllers and functions, each created on
 * first access and filled by its Fill unless the domain is plug-in. It implements ISerializable by
 * hand: GetObjectData writes the base-class flags and its own fields under string keys, and the
 * protected constructor reads the same keys back. Factory, connection, top object and plug-in
 * state come from the parent project set through SetProject. IsChild and IsParent answer
 * membership by walking down into the rooms or up into the project.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Ein Bereich (Linie) des Projekts; Eltern der Räume. Tabelle "Domain".
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class Domain : Data, IDomain, IComparable, ISerializable
	{
		/// <summary>
		/// Set only through SetProject or deserialization; IDomain.Project has no setter.
		/// </summary>
		private IProject project; //parent
		private IRooms rooms;
		private IDevices devices;
		private IControllers controllers;
		private IFunctions functions;
		private string name;
		private int domainAddress;
		/// <summary>
		/// Stored and persisted like the other fields; nothing here checks it against
		/// domainAddress.
		/// </summary>
		private bool domainAddressOK;
		private int subnetworkAddress;
		private int displayOrder;

		public Domain(){}

		#region Serialisierung
		protected Domain(SerializationInfo info, StreamingContext context)
		{
			// Keys must match those in GetObjectData exactly; a missing key makes
			// SerializationInfo throw SerializationException, so a field added to one method must
			// be added to the other.
			itemID = (Guid) info.GetValue("itemID", typeof(Guid));
			isDirty = info.GetBoolean("isDirty");
			isNew = info.GetBoolean("isNew");
			exists = info.GetBoolean("exists");
			isDeleted = info.GetBoolean("isDeleted");
			bNew = info.GetBoolean("bNew");
			deleted = info.GetBoolean("deleted");
			isCopyOf = info.GetBoolean("isCopyOf");
			plugIn = info.GetBoolean("plugIn");
			// Parent and collections come back as references from the same serialized graph; a
			// collection serialized while still null stays null and is created again lazily.
			project = (IProject) info.GetValue("project", typeof(IProject));
			rooms = (IRooms) info.GetValue("rooms", typeof(IRooms));
			devices = (IDevices) info.GetValue("devices", typeof(IDevices));
			controllers = (IControllers) info.GetValue("controllers", typeof(IControllers));
			functions = (IFunctions) info.GetValue("functions", typeof(IFunctions));
			name = info.GetString("name");
			domainAddress = info.GetInt32("domainAddress");
			domainAddressOK = info.GetBoolean("domainAddressOK");
			subnetworkAddress = info.GetInt32("subnetworkAddress");
			displayOrder = info.GetInt32("displayOrder");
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
			// Storing the project and collections makes the formatter serialize them too, along
			// with everything they reference.
			info.AddValue("project", project);
			info.AddValue("rooms", rooms);
			info.AddValue("devices", devices);
			info.AddValue("controllers", controllers);
			info.AddValue("functions", functions);
			info.AddValue("name", name);
			info.AddValue("domainAddress", domainAddress);
			info.AddValue("domainAddressOK", domainAddressOK);
			info.AddValue("subnetworkAddress", subnetworkAddress);
			info.AddValue("displayOrder", displayOrder);
		}
		#endregion

		#region allgemeiner Member
		protected override String Interface
		{
			get { return "IDomain"; }
		}

		int IComparable.CompareTo(object o)
		{
			if(!(o is Domain))
				throw new ArgumentException("Objekt 'o' muss vom Typ 'Domain' sein");
			// Difference of display orders, e.g. 2 against 7 gives -5 and sorts this domain first.
			return ((IDomain)this).DisplayOrder - ((IDomain)o).DisplayOrder;
		}

		internal void SetProject(Project project)
		{
			this.project = project;
		}

		/// <summary>
		/// Der Bereich selbst und seine Räume gelten als Kinder.
		/// </summary>
		internal override bool IsChild(Guid itemID)
		{
			if (((IData)this).ItemID.Equals(itemID))
				return true;
			// Reading Rooms creates the collection and can trigger its Fill on first use.
			foreach (IRoom room in ((IDomain)this).Rooms)
			{
				if (room.ItemID.Equals(itemID))
					return true;
			}
			return false;
		}

		internal bool IsParent(Guid itemID)
		{
			// The own ID is checked first; only on a miss is the project asked, which throws
			// NullReferenceException if SetProject was never called.
			return ((IData)this).ItemID.Equals(itemID) || ((Project)((IDomain)this).Project).IsParent(itemID);
		}

		/// <summary>
		/// Ein Repeater liegt im Bereich, wenn eines seiner Geräte ein Repeater ist.
		/// </summary>
		internal bool IsRepeaterPresent
		{
			get { return ((IDomain)this).Devices.HasRepeater; }
		}

		internal override void UpdateSubCollections()
		{
			// Only rooms and controllers are walked; each is stored through its collection before
			// its own children are updated.
			foreach (IRoom room in ((IDomain)this).Rooms)
			{
				((IDomain)this).Rooms.Update(room);
				((Data)room).UpdateSubCollections();
			}
			foreach (IController controller in ((IDomain)this).Controllers)
			{
				((IDomain)this).Controllers.Update(controller);
				((Data)controller).UpdateSubCollections();
			}
		}
		#endregion

		#region IDomain
		IRooms IDomain.Rooms
		{
			get
			{
				if (rooms == null)
				{
					rooms = new Rooms();
					((Rooms)rooms).Parent = this;
					// Collections are never filled for plug-in domains, and that decision is made
					// once, when the collection is created.
					if (!PlugIn)
						((Rooms)rooms).Fill();
				}
				return rooms;
			}
		}

		IDevices IDomain.Devices
		{
			get
			{
				if (devices == null)
				{
					devices = new Devices();
					((Devices)devices).Parent = this;
					if (!PlugIn)
						((Devices)devices).Fill();
				}
				return devices;
			}
		}

		IControllers IDomain.Controllers
		{
			get
			{
				if (controllers == null)
				{
					controllers = new Controllers();
					((Controllers)controllers).Parent = this;
					if (!PlugIn)
						((Controllers)controllers).Fill();
				}
				return controllers;
			}
		}

		IFunctions IDomain.Functions
		{
			get
			{
				if (functions == null)
				{
					functions = new Functions();
					((Functions)functions).Parent = this;
					if (!PlugIn)
						((Functions)functions).Fill();
				}
				return functions;
			}
		}

		/// <summary>
		/// Neue Liste bei jedem Aufruf, gefüllt mit der Abfrage "RoomsWithAction".
		/// </summary>
		IRooms IDomain.RoomsWithAction(IAction action)
		{
			// Not cached: every call builds and fills a fresh collection, and a plug-in domain
			// gets it unfilled.
			IRooms r = new Rooms();
			((Collection)r).Parent = this;
			if (!PlugIn)
				((Collection)r).Fill("RoomsWithAction", action);
			return r;
		}

		IProject IDomain.Project
		{
			get { return project; }
		}

		string IDomain.Name
		{
			get { return name; }
			set
			{
				name = value;
				// Marks dirty on every assignment, even when the value is unchanged.
				SetIsDirty(true);
			}
		}

		int IDomain.DomainAddress
		{
			get { return domainAddress; }
			set
			{
				domainAddress = value;
				SetIsDirty(true);
			}
		}

		bool IDomain.DomainAddressOK
		{
			get { return domainAddressOK; }
			set
			{
				domainAddressOK = value;
				SetIsDirty(true);
			}
		}

		int IDomain.SubnetworkAddress
		{
			get { return subnetworkAddress; }
			set
			{
				subnetworkAddress = value;
				SetIsDirty(true);
			}
		}

		int IDomain.DisplayOrder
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
		// Factory, Verbindung und TopObject kommen vom Projekt; ohne SetProject werfen sie.
		protected internal override ProductFactory ProductFactory
		{
			// Like the other delegating members, casts the project to Project, so another IProject
			// implementation throws InvalidCastException.
			get { return ((Project)((IDomain)this).Project).ProductFactory; }
		}

		protected internal override Connection DBConnection
		{
			get { return ((Project)((IDomain)this).Project).DBConnection; }
		}

		/// <summary>
		/// Plug-In, wenn das Projekt es ist; ohne Projekt gilt der eigene Wert.
		/// </summary>
		public override bool PlugIn
		{
			// The own stored value is used only while no project is set.
			get { return project != null ? ((Data)project).PlugIn : base.PlugIn; }
			set { base.PlugIn = value; }
		}

		public override PrjDatabase TopObject
		{
			get { return ((Project)((IDomain)this).Project).TopObject; }
			// Writes through to the project; nothing is stored on the domain.
			set { ((Project)((IDomain)this).Project).TopObject = value; }
		}
		#endregion
	}
}
