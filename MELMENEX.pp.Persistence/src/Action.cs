/*
 * Holds one group address with its name, object type, flags and display order, tied to a room and
 * a function, and saves it through the Data base class. Each IAction setter marks the object
 * dirty. Serialization writes a fixed set of keys, and two flags decide whether room, function and
 * associations go with them. The associations load lazily from the database. The owner (the room,
 * else the function) supplies the database connection, product factory, top object and plug-in
 * state.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Permissions;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Eine Aktion (Gruppenadresse) in einem Raum und einer Funktion. Tabelle "Action".
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class Action : Data, IAction, IComparable, ISerializable
	{
		private IAssociations associations;
		private IRoom room;
		private IFunction function;
		private int groupAddress;
		private string name;
		private int objectType;
		private bool central;
		private int displayOrder;
		private int message;
		private bool signalTon;
		private bool lockTimeEvent;
		private bool setTypeFromUI;
		private bool internalAddress;

		public Action(){}

		#region Serialisierung
		// serializeAll = false: ohne Raum und Funktion; serializeFlat = true: ohne Zuordnungen
		// (Snapshot eines Geräts, Kopie von Geräten).
		private bool serializeAll = true;
		private bool serializeFlat;

		/// <summary>
		/// The keys must match those GetObjectData writes. The two flags are read first because
		/// they decide which of the later entries exist.
		/// </summary>
		protected Action(SerializationInfo info, StreamingContext context)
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
			serializeAll = info.GetBoolean("serializeAll");
			serializeFlat = info.GetBoolean("serializeFlat");
			groupAddress = info.GetInt32("groupAddress");
			name = info.GetString("name");
			objectType = info.GetInt32("objectType");
			central = info.GetBoolean("central");
			displayOrder = info.GetInt32("displayOrder");
			message = info.GetInt32("message");
			signalTon = info.GetBoolean("signalTon");
			lockTimeEvent = info.GetBoolean("lockTimeEvent");
			setTypeFromUI = info.GetBoolean("setTypeFromUI");
			internalAddress = info.GetBoolean("internalAddress");
			// Without these entries, room and function stay null, so Owner is null and PlugIn
			// falls back to this object's own value.
			if (serializeAll)
			{
				room = (IRoom) info.GetValue("room", typeof(IRoom));
				function = (IFunction) info.GetValue("function", typeof(IFunction));
			}
			// Here associations stays null, so the IAction.Associations getter builds a new
			// collection on first use.
			if (!serializeFlat)
				associations = (IAssociations) info.GetValue("associations", typeof(IAssociations));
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
			info.AddValue("groupAddress", groupAddress);
			info.AddValue("name", name);
			info.AddValue("objectType", objectType);
			info.AddValue("central", central);
			info.AddValue("displayOrder", displayOrder);
			info.AddValue("message", message);
			info.AddValue("signalTon", signalTon);
			info.AddValue("lockTimeEvent", lockTimeEvent);
			info.AddValue("setTypeFromUI", setTypeFromUI);
			info.AddValue("internalAddress", internalAddress);
			// The same flag tests as in the constructor, so each key written here is read back
			// there.
			if (serializeAll)
			{
				info.AddValue("room", room);
				info.AddValue("function", function);
			}
			if (!serializeFlat)
				info.AddValue("associations", associations);
		}

		public bool SerializeAll
		{
			get { return serializeAll; }
			set { serializeAll = value; }
		}

		public bool SerializeFlat
		{
			get { return serializeFlat; }
			set { serializeFlat = value; }
		}
		#endregion

		#region allgemeiner Member
		protected override String Interface
		{
			get { return "IAction"; }
		}

		/// <summary>
		/// Orders by display order alone, e.g. 3 against 7 gives -4, so the first sorts before the
		/// second. Any object that is not an Action throws.
		/// </summary>
		int IComparable.CompareTo(object o)
		{
			if(!(o is Action))
				throw new ArgumentException("Objekt 'o' muss vom Typ 'Action' sein");
			return ((IAction)this).DisplayOrder - ((IAction)o).DisplayOrder;
		}

		internal override bool IsChild(Guid itemID)
		{
			return ((IData)this).ItemID.Equals(itemID);
		}

		/// <summary>
		/// Also accepts any id that the room's IsParent accepts, so Room must be set.
		/// </summary>
		internal bool IsParent(Guid itemID)
		{
			return ((IData)this).ItemID.Equals(itemID) || ((Room)((IAction)this).Room).IsParent(itemID);
		}

		/// <summary>
		/// Each association is first updated in this action's collection, then asked to update its
		/// own sub-collections.
		/// </summary>
		internal override void UpdateSubCollections()
		{
			foreach (IAssociation association in ((IAction)this).Associations)
			{
				((IAction)this).Associations.Update(association);
				((Data)association).UpdateSubCollections();
			}
		}

		/// <summary>
		/// Der Objekttyp wurde in der Oberfläche gewählt (ein gespeicherter Typ ungleich 0 zählt
		/// ebenso).
		/// </summary>
		public bool SetTypeFromUI
		{
			get { return setTypeFromUI; }
			set { setTypeFromUI = value; }
		}

		/// <summary>
		/// Größe der Gruppenobjekte dieser Aktion, aus ihrem Objekttyp.
		/// </summary>
		public ObjectSize ObjectSize
		{
			// The stored int is cast to ObjectType, and ProdObject maps it to a size.
			get { return MELMENEX.pp.ProductData.ProdObject.GetPDSize((ObjectType)objectType); }
		}

		/// <summary>
		/// Gerätinterne Gruppenadresse. Die Tabelle hat keine Spalte dafür; gespeicherte Aktionen
		/// sind extern, bis ein Aufrufer die Aktion als intern kennzeichnet.
		/// </summary>
		public bool InternalAddress
		{
			get { return internalAddress; }
			set { internalAddress = value; }
		}

		/// <summary>
		/// Fragt die Prozedur IsActionInUse (Skript IsActionInUse.sql) ab: ein Rückgabewert
		/// ungleich 0 heißt, die Aktion wird noch verwendet.
		/// </summary>
		public bool IsInUse
		{
			get
			{
				SqlConnection conn = null;
				try
				{
					// The stored procedure's return value comes back through the ReturnValue
					// parameter added below, not as a result set.
					conn = DBConnection.Get();
					SqlCommand cmd = new SqlCommand("IsActionInUse", conn);
					cmd.CommandType = CommandType.StoredProcedure;
					SqlParameter parameter = cmd.Parameters.Add("@ItemID", SqlDbType.UniqueIdentifier);
					parameter.Value = ((IData)this).ItemID;
					parameter = cmd.Parameters.Add("RESULT_VALUE", SqlDbType.Int);
					parameter.Direction = ParameterDirection.ReturnValue;
					cmd.ExecuteNonQuery();
					// The return value is compared as text, so any value other than "0" counts as
					// in use.
					return !parameter.Value.ToString().Equals("0");
				}
				finally
				{
					// The connection is switched to the master database and closed only if it is
					// still open, whether the call succeeded or threw.
					if (conn != null && conn.State == ConnectionState.Open)
					{
						conn.ChangeDatabase("master");
						conn.Close();
					}
				}
			}
		}
		#endregion

		#region IAction
		IAssociations IAction.Associations
		{
			get
			{
				if (associations == null)
				{
					// Parent is set before Fill. A plug-in action gets an empty collection that is
					// never filled from the database.
					associations = new Associations();
					((Associations)associations).Parent = this;
					if (!PlugIn)
						((Associations)associations).Fill();
				}
				return associations;
			}
		}

		IRoom IAction.Room
		{
			get { return room; }
			// Like every IAction setter, this marks the object dirty even when the new value
			// equals the old one.
			set { room = value; SetIsDirty(true); }
		}

		IFunction IAction.Function
		{
			get { return function; }
			set { function = value; SetIsDirty(true); }
		}

		int IAction.GroupAddress
		{
			get { return groupAddress; }
			set { groupAddress = value; SetIsDirty(true); }
		}

		string IAction.Name
		{
			get { return name; }
			set { name = value; SetIsDirty(true); }
		}

		int IAction.ObjectType
		{
			get { return objectType; }
			set { objectType = value; SetIsDirty(true); }
		}

		bool IAction.Central
		{
			get { return central; }
			set { central = value; SetIsDirty(true); }
		}

		int IAction.DisplayOrder
		{
			get { return displayOrder; }
			set { displayOrder = value; SetIsDirty(true); }
		}

		int IAction.Message
		{
			get { return message; }
			set { message = value; SetIsDirty(true); }
		}

		bool IAction.SignalTon
		{
			get { return signalTon; }
			set { signalTon = value; SetIsDirty(true); }
		}

		bool IAction.LockTimeEvent
		{
			get { return lockTimeEvent; }
			set { lockTimeEvent = value; SetIsDirty(true); }
		}
		#endregion

		#region abstract Members
		// Vom Raum, für eine Aktion ohne Raum (neu in der Projekt- oder Funktionsliste) von der
		// Funktion.
		private Data Owner
		{
			get
			{
				// The room wins over the function; a new action with neither gives a null owner.
				if (((IAction)this).Room != null)
					return (Data)((IAction)this).Room;
				return (Data)((IAction)this).Function;
			}
		}

		protected internal override ProductFactory ProductFactory
		{
			get { return Owner.ProductFactory; }
		}

		protected internal override Connection DBConnection
		{
			get { return Owner.DBConnection; }
		}

		/// <summary>
		/// Plug-In, wenn der Raum (sonst die Funktion) es ist; ohne beide gilt der eigene Wert.
		/// </summary>
		public override bool PlugIn
		{
			// If the room is plug-in, this is true whatever was set here; the setter changes only
			// the own value, which counts only without an owner.
			get { return Owner != null ? Owner.PlugIn : base.PlugIn; }
			set { base.PlugIn = value; }
		}

		public override PrjDatabase TopObject
		{
			// The setter writes through to the owner, changing the top object of the room or
			// function, not of this action alone.
			get { return Owner.TopObject; }
			set { Owner.TopObject = value; }
		}
		#endregion
	}
}
