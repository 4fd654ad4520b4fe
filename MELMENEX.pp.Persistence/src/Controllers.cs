/*
 * Keeps an in-memory list of controllers for a project or domain parent, loads and stores their
 * rows through the base Collection's SQL plumbing, and follows the shared
 * ProductFactory.ControllerEvent so that lists stay in step when controllers are added or deleted.
 * CreateData and InitData turn a row into an object, reading thirteen columns and resolving the
 * referenced device and actions through TopObject.Factory; AddInsertParameter writes the same
 * fields back. The IsEventsAttached flag guards the subscription, so AttachEvents and DetachEvent
 * can be called repeatedly without double handling. The IControllers members are explicit wrappers
 * that cast results and turn item arguments into list indexes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using MELMENEX.pp.PersistenceDataTypes;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Summary description for Controllers.
	/// </summary>
	[Serializable]
	[ClassInterface(ClassInterfaceType.None)]
	public class Controllers : Collection, IControllers, IDomainObjectChangeNotification
	{

		#region Serialization

		/// <summary>
		///  Deserialization Konstruktor
		/// </summary>
		protected Controllers(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Reads the three values that GetObjectData writes, under the same keys; renaming a
			// key on one side breaks the other. Events are not reattached here, so a deserialized
			// list hears no changes until AttachEvents runs, as CreateDataCopy does.
			parent = (IData) info.GetValue("parent", typeof(IData));
			ar = (System.Collections.ArrayList) info.GetValue("ar", typeof(System.Collections.ArrayList));
			con = (Connection) info.GetValue("con", typeof(Connection));
			IsEventsAttached = false;
		}

		/// <summary>
		///  Methode zur Serialisierung
		/// </summary>
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand,SerializationFormatter=true)]
		public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Only the parent, the item list and the connection are stored; the event flag is not,
			// and it is reset on load.
			info.AddValue("parent", parent);
			info.AddValue("ar", ar);
			info.AddValue("con", con);
		}

		#endregion Serialization

		internal Controllers() : base()
		{
			// A list built this way subscribes at once.
			AttachEvents();
		}

		/// <summary>
		/// Methode zur Verbindung der Events mit den Methoden.
		/// <seealso cref="IsEventsAttached"/>
		/// Die Methode sollten in den Kindklassen überschrieben werden.
		/// Erst in der überschriebenen Methode soll base.AttachEvents aufgerufen werden.
		/// Zugriff auf die Event erfolgt über die Methoden GetEvent und GetEvent2
		/// </summary>
		public override void AttachEvents()
		{
			// The flag keeps a second call from adding a second handler, which would process each
			// change twice.
			if (!IsEventsAttached)
			{
				ProductFactory.ControllerEvent.Changed += new ChangedEventHandler(((IDomainObjectChangeNotification) this).OnChanged);
				IsEventsAttached = true;
			}
		}

		/// <summary>
		/// Methode zur Loesung der Verbindung der Events mit den Methoden.
		/// Die Methode sollten in den Kindklassen überschrieben werden.
		/// Erst in der überschriebenen Methode soll base.DetachEvents aufgerufen werden.
		/// Zugriff auf die Event erfolgt über die Methoden GetEvent und GetEvent2
		/// </summary>
		protected internal override void DetachEvent()
		{
			if (IsEventsAttached)
			{
				// Removing a freshly created delegate works because .NET delegates compare equal
				// when they wrap the same method on the same target.
				ProductFactory.ControllerEvent.Changed -= new ChangedEventHandler(((IDomainObjectChangeNotification) this).OnChanged);				
				IsEventsAttached = false;
			}
		}

		/// <summary>
		/// liefert das Changed-Event
		/// </summary>

		protected internal override Event GetEvent()
		{
			return ProductFactory.ControllerEvent;
		}


		bool IDomainObjectChangeNotification.OnChanged(object sender, ChangeDescription changeDescription)
		{
			// The cast to DomainObjectBase requires every object raised with this event to derive
			// from it.
			Guid itemId = changeDescription.Object.ItemID;
			Guid parentItemId = ((DomainObjectBase)changeDescription.Object).ParentItemID;
			
			if (changeDescription.eChangeType == ChangeDescription.ChangeType.Add)
			{
				// An Add is ignored when this list raised it itself, so the item is not added
				// twice, or when the Parent's IsChild check rejects the new object's ParentItemID,
				// so lists of other parents stay unchanged; the handler returns true on every
				// path.
				if (sender == this || !((Data)Parent).IsChild(parentItemId))
					// wenn wir noch nicht in der Notifying Kette sind dann abbruch 
					// wenn der Parent nicht gleich ist dann
					// abbrechen
					return true;
				// The instance comes from the factory by its ID, so all lists share the same
				// controller object.
				Add(TopObject.Factory.GetController(itemId));
			}
			else if (changeDescription.eChangeType == ChangeDescription.ChangeType.Delete)
			{
				// Delete is not filtered by sender or parent: every subscribed list removes the
				// ID, and the factory entry is dropped as well.
				Remove(itemId);
				TopObject.Factory.RemoveController(itemId);
			}
			return true;
		}

	
		bool IDomainObjectChangeNotification.CanChange(object sender, ChangeDescription changeDescription)
		{
			return true;
		}

	
		protected override IData CreateDataCopy(IData data)
		{
			// Resubscribes, because a deserialized list starts detached; the object passed in is
			// registered with CloneFactory and returned itself, not copied.
			AttachEvents();
			CloneFactory.SetController((Controller) data);
			return data;
		}

		protected override IData CreateData(SqlDataReader reader)
		{
			IController controller;

			// A null reader creates a new controller and registers it with the factory; otherwise
			// column 0 holds the ID used to fetch the shared instance.
			if (reader == null)
			{
				controller = new Controller();
				TopObject.Factory.SetController((Controller) controller);
			}
			else
				controller = TopObject.Factory.GetController(null, null, reader.GetGuid(0));

			return controller;
		}

		protected override IData CreateData()
		{
			// Unlike CreateData(reader), this instance is not registered with the factory.
			return new Controller();
		}

		protected override string TableName
		{
			get { return "Controller"; }
		}

		protected override void AddListParameter(SqlCommand cmd, IData data)
		{
			base.AddListParameter(cmd, data);
			SqlParameter prm = cmd.Parameters.Add("@ListBy", SqlDbType.Int);
			// Concrete types are tested here: a Project parent sends 1, a Domain parent sends 2,
			// and any other parent throws before the command runs.
			if (Parent is Project)
				prm.Value = (int) ListBy.Project;
			else if (Parent is Domain)
				prm.Value = (int) ListBy.Domain;
			else
				throw new System.NotSupportedException("Devices: nicht unterstützte ListBy-Option");
		}


		protected override void AddInsertParameter(SqlCommand cmd, IData data)
		{
			IController prod = (IController) data;
			SqlParameter prm = cmd.Parameters.Add("@ItemID", SqlDbType.UniqueIdentifier);
			prm.Value = data.ItemID;
			prm = cmd.Parameters.Add("@Device", SqlDbType.UniqueIdentifier);
			// Device is read without a null check, so a controller needs a Device before it is
			// inserted; the five optional actions fall back to Guid.Empty instead.
			prm.Value = prod.Device.ItemID;
			prm = cmd.Parameters.Add("@SummerWinter", SqlDbType.Bit);
			prm.Value = prod.SummerWinter;
			prm = cmd.Parameters.Add("@ClockMode", SqlDbType.Int);
			prm.Value = prod.ClockMode;
			prm = cmd.Parameters.Add("@ClocktimeGroupNumber", SqlDbType.Int);
			prm.Value = prod.ClockTimeGroupNumber;
			prm = cmd.Parameters.Add("@ClockdateGroupNumber", SqlDbType.Int);
			prm.Value = prod.ClockDateGroupNumber;
			prm = cmd.Parameters.Add("@ClockTimeAction", SqlDbType.UniqueIdentifier);
			prm.Value = (prod.ClockTimeAction == null) ? Guid.Empty : prod.ClockTimeAction.ItemID;
			prm = cmd.Parameters.Add("@ClockDateAction", SqlDbType.UniqueIdentifier);
			prm.Value = (prod.ClockDateAction == null) ? Guid.Empty : prod.ClockDateAction.ItemID;
			prm = cmd.Parameters.Add("@AstroSwitchAction", SqlDbType.UniqueIdentifier);
			prm.Value = (prod.AstroSwitchAction == null) ? Guid.Empty : prod.AstroSwitchAction.ItemID;
			prm = cmd.Parameters.Add("@HolidaySwitchAction", SqlDbType.UniqueIdentifier);
			prm.Value = (prod.HolidaySwitchAction == null) ? Guid.Empty : prod.HolidaySwitchAction.ItemID;
			prm = cmd.Parameters.Add("@ScheduleSwitchAction", SqlDbType.UniqueIdentifier);
			prm.Value = (prod.ScheduleSwitchAction == null) ? Guid.Empty : prod.ScheduleSwitchAction.ItemID;
			prm = cmd.Parameters.Add("@TransmissionTime", SqlDbType.Int);
			prm.Value = prod.TransmissionTime;
			prm = cmd.Parameters.Add("@DisplayOrder", SqlDbType.Int);
			prm.Value = prod.DisplayOrder;
		}


		protected override void InitData(Connection cn, SqlDataReader reader, IData data)
		{
			// The cast requires a concrete Controller. Column order is fixed: 0 ID, 1 Device, 2
			// SummerWinter, 3 ClockMode, 4 and 5 the group numbers, 6 to 10 the five actions, 11
			// TransmissionTime, 12 DisplayOrder; a NULL column leaves its property at its current
			// value.
			IController controller = (Controller) data;
			((Data)data).SetItemID(reader.GetGuid(0));
			if (!reader.IsDBNull(1))
				controller.Device = TopObject.Factory.GetDevice(this, cn, reader.GetGuid(1));
			if (!reader.IsDBNull(2))
				controller.SummerWinter = reader.GetBoolean(2);
			if (!reader.IsDBNull(3))
				controller.ClockMode = reader.GetInt32(3);
			if (!reader.IsDBNull(4))
				controller.ClockTimeGroupNumber = reader.GetInt32(4);
			if (!reader.IsDBNull(5))
				controller.ClockDateGroupNumber = reader.GetInt32(5);
			// Referenced actions are taken from the factory, with this list and the open
			// connection, rather than built here.
			if (!reader.IsDBNull(6))
				controller.ClockTimeAction = TopObject.Factory.GetAction(this, cn, reader.GetGuid(6));
			if (!reader.IsDBNull(7))
				controller.ClockDateAction = TopObject.Factory.GetAction(this, cn, reader.GetGuid(7));
			if (!reader.IsDBNull(8))
				controller.AstroSwitchAction = TopObject.Factory.GetAction(this, cn, reader.GetGuid(8));
			if (!reader.IsDBNull(9))
				controller.HolidaySwitchAction = TopObject.Factory.GetAction(this, cn, reader.GetGuid(9));
			if (!reader.IsDBNull(10))
				controller.ScheduleSwitchAction = TopObject.Factory.GetAction(this, cn, reader.GetGuid(10));
			if (!reader.IsDBNull(11))
				controller.TransmissionTime = reader.GetInt32(11);
			if (!reader.IsDBNull(12))
				controller.DisplayOrder = reader.GetInt32(12);
			
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		enum ListBy
		{
			Project = 1,
			Domain = 2,
		}

		#region IControllers Members

		System.Collections.IEnumerator IControllers._NewEnum()
		{
			return _NewEnum();
		}

		int IControllers.Count
		{
			get
			{
				return Count;
			}
		}

		IController IControllers.Item([In] int index)
		{
			return (IController)Item(index);
		}

		void IControllers.AddNew(out IController controller, out int index)
		{
			IData data;
			AddNew(out data, out index);
			controller = (IController)data;
		}

		void IControllers.Update([In] int index)
		{
			Update(index);
		}

		void IControllers.Delete([In] int index)
		{
			Delete(index);
		}

		void IControllers.Update([In] IController controller)
		{
			// IndexOf returns -1 for a controller not in this list, and that -1 is passed on to
			// Update unchanged.
			int index = GetCollection().IndexOf(controller);
			Update(index);
		}

		void IControllers.UpdateAll([In] IController controller)
		{
			// The index is found the same way as for Update.
			int index = GetCollection().IndexOf(controller);
			UpdateAll(index);
		}

		void IControllers.UpdateAll([In] int index)
		{
			UpdateAll(index);
		}

		void IControllers.Delete([In] IController controller)
		{
			int index = GetCollection().IndexOf(controller);
			Delete(index);
		}

		#endregion
	}
}
