  /*
   * Keeps the in-memory list of TimeEvent rows owned by a Controller and maps them to and from SQL
   * parameters and reader columns for the Collection base. Each list subscribes to the static
   * ProductFactory time-event event when built. Through it, creates raised by other lists are
   * mirrored when the parent matches, and deletes are dropped here and from the factory cache.
   * Every created or copied time event is linked back to a Controller parent through SetParent.
   * Optional references and values are left without a parameter value on insert and read back only
   * when the column is not NULL.
   */
  namespace MELMENEX.pp.Persistence {
	using System;
	using System.Collections;
	using System.Data;
	using System.Runtime.InteropServices;
	using MELMENEX.pp.PersistenceDataTypes;
	using System.Data.SqlClient;

  /// <summary>
  /// Zusammenfassung für TimeEvents.
  /// </summary>
  [Serializable()]
  [ClassInterface(ClassInterfaceType.None)]
  public class TimeEvents : Collection, ITimeEvents, System.Collections.IEnumerable, IDomainObjectChangeNotification, System.Runtime.Serialization.ISerializable {
		/// <summary>
		/// Restores the three serialized values. The subscription is not restored, so
		/// CreateDataCopy or another AttachEvents call must re-enable it.
		/// </summary>
		protected TimeEvents(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) {
			this.parent				= (IData) info.GetValue("parent", typeof(IData));
			this.ar					= (System.Collections.ArrayList) info.GetValue("ar", typeof(System.Collections.ArrayList));
			this.con				= (Connection) info.GetValue("con", typeof(Connection));
			this.IsEventsAttached	= false;
		}

		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand,SerializationFormatter=true)]
		public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
			info.AddValue("parent", this.parent);
			info.AddValue("ar", this.ar);
			info.AddValue("con", this.con);
		}

		internal TimeEvents() : base() {
			this.AttachEvents();
		}


		/// <summary>
		/// The flag makes repeated calls harmless; without it each signal would run once per call.
		/// </summary>
		public override void AttachEvents() {
			if(this.IsEventsAttached == false) {
				ProductFactory.TimeEventEvent.Changed += new ChangedEventHandler(((IDomainObjectChangeNotification)this).OnChanged);
				this.IsEventsAttached = true;
			}
		}


		protected internal override void DetachEvent() {
			if(this.IsEventsAttached == true) {
				ProductFactory.TimeEventEvent.Changed -= new ChangedEventHandler(((IDomainObjectChangeNotification)this).OnChanged);
				this.IsEventsAttached = false;
			}
		}


		protected internal override Event GetEvent() {
			return(ProductFactory.TimeEventEvent);
		}


		///	<summary>
		///	Die IDomainObjectChangeNotification-SChnittstelle wird für die Interaktion zwischen den Sammlungsklassen verwendet.
		/// </summary>
		bool IDomainObjectChangeNotification.OnChanged(object sender, ChangeDescription changeDescription){
			// Every object in a time-event change must derive from DomainObjectBase, because its
			// ParentItemID is read through that cast.
			Guid itemID			= changeDescription.Object.ItemID;
			Guid parentItemID	= ((DomainObjectBase)changeDescription.Object).ParentItemID;
							
			if(changeDescription.eChangeType == ChangeDescription.ChangeType.Create) {
				// Creates sent by this list are skipped. Others are copied in only when IsChild on
				// this list's parent accepts the new item's parent ID.
				if(!(sender == this)) {
					if(((Data)this.Parent).IsChild(parentItemID)) {
						this.Add((ITimeEvent)TopObject.Factory.GetTimeEvent(itemID));
					}
				}
			}
			else if(changeDescription.eChangeType == ChangeDescription.ChangeType.Delete) {
				// Not filtered by parent: every subscribed list calls Remove, and the factory's
				// cached time event is dropped too.
				this.Remove(itemID);
				TopObject.Factory.RemoveTimeEvent(itemID);
			}

			return(true);
		}


		bool IDomainObjectChangeNotification.CanChange(object sender, ChangeDescription changeDescription) {
			return(true);
		}


		/// <summary>
		/// A copy is registered with CloneFactory and re-linked to this list's Controller, so it
		/// does not keep the source list's owner.
		/// </summary>
		protected override IData CreateDataCopy(IData data) {
			this.AttachEvents();
			
			CloneFactory.SetTimeEvent((TimeEvent)data);

			this.SetParent((ITimeEvent)data);

			return(data);
		}


		/// <summary>
		/// Without a reader, a fresh TimeEvent is created and registered with the factory.
		/// Otherwise the factory supplies the one whose ID is in column 0.
		/// </summary>
		protected override IData CreateData(System.Data.SqlClient.SqlDataReader reader) {
			ITimeEvent timeEvent;

			if(reader == null) {
				timeEvent = new TimeEvent();
				TopObject.Factory.SetTimeEvent((TimeEvent)timeEvent);
			}
			else {
				timeEvent = (ITimeEvent)TopObject.Factory.GetTimeEvent(null, null, reader.GetGuid(0));
			}

			this.SetParent(timeEvent);
			
			return(timeEvent);
		}


		/// <summary>
		/// This new TimeEvent is not registered with the factory, unlike the reader-less branch
		/// above.
		/// </summary>
		protected override IData CreateData() {
			TimeEvent timeEvent;

			timeEvent = new TimeEvent();

			this.SetParent(timeEvent);
			
			return(timeEvent);
		}


		/// <summary>
		/// The Controller is only set when the parent is an IController; under any other parent the
		/// time event is left unlinked.
		/// </summary>
		private void SetParent(ITimeEvent data) {
			if(this.Parent is IController) {
				((TimeEvent)data).SetController((Controller)this.Parent);
			}
		}


		internal override void SetParentForClone(IData data) {
			this.SetParent((ITimeEvent)data);
		}


		protected override string TableName {
			get {
				return("TimeEvent");
			}
		}


		/// <summary>
		/// Controller is required and dereferenced without a null check. When Action, Scene, Value
		/// or ExcludeTime is missing, the parameter is added but given no value.
		/// </summary>
		protected override void AddInsertParameter(System.Data.SqlClient.SqlCommand cmd, IData data) {
			ITimeEvent timeEvent = (ITimeEvent)data;

			// ItemID: muss als Parameter angegeben werden
			SqlParameter parameter = cmd.Parameters.Add("@ItemID", SqlDbType.UniqueIdentifier);
			parameter.Value = data.ItemID;

			// Controller: hier muss der sonst immer sonst leere Parameter gefüllt werden
			parameter = cmd.Parameters.Add("@Controller", SqlDbType.UniqueIdentifier);
			parameter.Value = timeEvent.Controller.ItemID;

			// Action: hier muss der sonst immer sonst leere Parameter gefüllt werden
			parameter = cmd.Parameters.Add("@Action", SqlDbType.UniqueIdentifier);
			if(timeEvent.Action != null) {
				parameter.Value = timeEvent.Action.ItemID;
			}

			// Scene: hier muss der sonst immer sonst leere Parameter gefüllt werden
			parameter = cmd.Parameters.Add("@Scene", SqlDbType.UniqueIdentifier);
			if(timeEvent.Scene != null) {
				parameter.Value = timeEvent.Scene.ItemID;
			}

			// Day
			parameter = cmd.Parameters.Add("@Day", SqlDbType.Int);
			parameter.Value = timeEvent.Day;

			// SpecialDayName
			parameter = cmd.Parameters.Add("@SpecialDayName", SqlDbType.UniqueIdentifier);
			// A missing SpecialDayName is sent as Guid.Empty rather than left without a value.
			parameter.Value = (timeEvent.SpecialDayName == null)? Guid.Empty: timeEvent.SpecialDayName.ItemID;

			// Eventtime
			parameter = cmd.Parameters.Add("@EventTime", SqlDbType.DateTime);
			parameter.Value = timeEvent.EventTime;

			// ExcludeTime
			parameter = cmd.Parameters.Add("@ExcludeTime", SqlDbType.DateTime);
			// DateTime.MinValue stands for "no exclude time", so that value is never written.
			if(!timeEvent.ExcludeTime.Equals(System.DateTime.MinValue)) {
				parameter.Value = timeEvent.ExcludeTime;
			}

			// Value
			parameter = cmd.Parameters.Add("@Value", SqlDbType.NVarChar);
			if(timeEvent.Value != null) {
				parameter.Value = timeEvent.Value;
			}

			// DisplayOrder
			parameter = cmd.Parameters.Add("@DisplayOrder", SqlDbType.Int);
			parameter.Value = timeEvent.DisplayOrder;

			// Astro
			parameter = cmd.Parameters.Add("@Astro", SqlDbType.Bit);
			parameter.Value = timeEvent.Astro;

			// Holiday
			parameter = cmd.Parameters.Add("@Holiday", SqlDbType.Bit);
			parameter.Value = timeEvent.Holiday;

			// ExcludeSetting
			parameter = cmd.Parameters.Add("@ExcludeSetting", SqlDbType.Int);
			parameter.Value = timeEvent.ExcludeSetting;

			// Disable
			parameter = cmd.Parameters.Add("@Disable", SqlDbType.Bit);
			parameter.Value = timeEvent.Disable;
		}


		/// <summary>
		/// Expected column order: 0 ItemID, 1 Controller, 2 Action, 3 Scene, 4 Day, 5
		/// SpecialDayName, 6 EventTime, 7 ExcludeTime, 8 Value, 9 DisplayOrder, 10 Astro, 11
		/// Holiday, 12 ExcludeSetting, 13 Disable.
		/// </summary>
		protected override void InitData(Connection cn, System.Data.SqlClient.SqlDataReader reader, IData data) {
			ITimeEvent timeEvent = (ITimeEvent)data;

			((Data)data).SetItemID(reader.GetGuid(0));

			if(!reader.IsDBNull(1)) {
				((TimeEvent)timeEvent).SetController(TopObject.Factory.GetController(this, cn, reader.GetGuid(1)));
			}

			if(!reader.IsDBNull(2)) {
				timeEvent.Action = TopObject.Factory.GetAction(this, cn, reader.GetGuid(2));
			}
			
			if(!reader.IsDBNull(3)) {
				timeEvent.Scene = TopObject.Factory.GetScene(this, cn, reader.GetGuid(3));
			}

			if(!reader.IsDBNull(4)) {
				// Day is read as a byte even though the insert sends it as Int, so the column must
				// hold a byte-sized type.
				timeEvent.Day = reader.GetByte(4);
			}

			if(!reader.IsDBNull(5)) {
				timeEvent.SpecialDayName = TopObject.Factory.GetSpecialDayName(this, cn, reader.GetGuid(5));
			}

			if(!reader.IsDBNull(6)) {
				timeEvent.EventTime = reader.GetDateTime(6);
			}

			if(!reader.IsDBNull(7)) {
				timeEvent.ExcludeTime = reader.GetDateTime(7);
			}

			if(!reader.IsDBNull(8)) {
				timeEvent.Value = reader.GetString(8);
			}

			if(!reader.IsDBNull(9)) {
				timeEvent.DisplayOrder = reader.GetInt32(9);
			}

			if(!reader.IsDBNull(10)) {
				timeEvent.Astro = reader.GetBoolean(10);
			}

			if(!reader.IsDBNull(11)) {
				timeEvent.Holiday = reader.GetBoolean(11);
			}

			if(!reader.IsDBNull(12)) {
				timeEvent.ExcludeSetting = reader.GetInt32(12);
			}
			if(!reader.IsDBNull(13)) {
				timeEvent.Disable = reader.GetBoolean(13);
			}
		}


		#region ITimeEvent-Member

			/// <summary>
			/// IEnumerable-Member.
			/// </summary>
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
				return(this.GetEnumerator());
			}

			/// <summary>
			/// Ermöglicht es, alle Elemente der Sammlung zu durchlaufen.
			/// </summary>
			System.Collections.IEnumerator ITimeEvents._NewEnum() {
				return(this._NewEnum());
			}


			/// <summary>
			/// Liefert die Anzahl der Elemente in der Sammlung zurück.
			/// </summary>
			int ITimeEvents.Count {
				get {
					return(this.Count);
				}
			}


			/// <summary>
			/// Liefert die Elemente der Sammlung.
			/// </summary>
			ITimeEvent ITimeEvents.Item([In] int index) {
				return((ITimeEvent)this.Item(index));
			}


			/// <summary>
			/// Fügt einen neues Element zu der Sammlung hinzu.
			/// </summary>
			void ITimeEvents.AddNew(out ITimeEvent timeEvent, out int index) {
				IData data;

				this.AddNew(out data, out index);
				timeEvent = (ITimeEvent)data;
			}


			/// <summary>
			/// Aktualisiert das Element an der angegebenen Stelle.
			/// </summary>
			void ITimeEvents.Update([In] int index) {
				this.Update(index);
			}


			/// <summary>
			/// Löscht der Element an der angegebenen Stelle.
			/// </summary>
			void ITimeEvents.Delete([In] int index) {
				this.Delete(index);
			}


			/// <summary>
			/// Überlädt die Aktualisierungmethode.
			/// </summary>
			void ITimeEvents.Update([In] ITimeEvent timeEvent) {
				// IndexOf returns -1 for a time event that is not in this list.
				int index = this.GetCollection().IndexOf(timeEvent);
				this.Update(index);
			}


			/// <summary>
			/// Überlädt die Löschmethode.
			/// </summary>
			void ITimeEvents.Delete([In] ITimeEvent timeEvent) {
				int index = this.GetCollection().IndexOf(timeEvent);
				this.Delete(index);
			}

		#endregion
	}
}
