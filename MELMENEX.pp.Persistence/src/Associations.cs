/*
 * Keeps the in-memory list of Association rows that belong to one parent, which is an Action or a
 * CommunicationObject, and maps them to and from SQL parameters and reader columns for the
 * Collection base. Each list subscribes to the static ProductFactory association and cancel events
 * when it is built. Through these events, creates raised by other lists are mirrored here when the
 * parent matches, deletes are dropped here and from the factory cache, and a cancel reloads the
 * list. Every created or copied association is pointed back at this list's parent through
 * SetParent.
 */
namespace MELMENEX.pp.Persistence {
	using System;
	using System.Collections;
	using System.Data;
	using System.Runtime.InteropServices;
	using MELMENEX.pp.PersistenceDataTypes;
	using System.Data.SqlClient;

  /// <summary>
  /// Zusammenfassung für Associations.
  /// </summary>
  [Serializable()]
  [ClassInterface(ClassInterfaceType.None)]
  public class Associations : Collection, IAssociations, System.Collections.IEnumerable, IDomainObjectChangeNotification, IDomainCancelNotification, System.Runtime.Serialization.ISerializable {
		/// <summary>
		/// Restores the three values GetObjectData writes. Event subscriptions do not travel with
		/// the data, so the flag starts false and the list ignores global signals until
		/// AttachEvents runs again, as CreateDataCopy does.
		/// </summary>
		protected Associations(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) {
			this.parent				= (IData) info.GetValue("parent", typeof(IData));
			this.ar					= (System.Collections.ArrayList) info.GetValue("ar", typeof(System.Collections.ArrayList));
			this.con				= (Connection) info.GetValue("con", typeof(Connection));
			this.IsEventsAttached	= false;
		}

		/// <summary>
		/// The key names must match the ones the deserialization constructor reads.
		/// </summary>
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand,SerializationFormatter=true)]
		public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
			info.AddValue("parent", this.parent);
			info.AddValue("ar", this.ar);
			info.AddValue("con", this.con);
		}

		#region IDomainCancelNotification implementieren

			/// <summary>
			/// Only the Associations cancel signal is handled: the in-memory list is thrown away
			/// and reloaded with Fill, which drops unsaved changes. A plug-in list has no database
			/// to reload from (the signal is static and reaches every list) and is left as it is.
			/// </summary>
			void IDomainCancelNotification.OnCancel(object sender, CancelDescription cancelDescription) {
				if(cancelDescription == CancelDescription.Associations && !((Data)this.Parent).PlugIn) {
					this.ArrayList.Clear();

					this.Fill();
				}
			}
		#endregion


		#region friend enums

			private enum ListBy {
				Object = 1,
				Action = 2
			}
		#endregion


		/// <summary>
		/// Subscribes at once, so a new list reacts to change and cancel signals from the start.
		/// </summary>
		internal Associations() : base() {
			this.AttachEvents();
		}


		/// <summary>
		/// The flag makes a second call a no-op. The static events hold delegates to this list
		/// until they are removed here.
		/// </summary>
		protected internal override void DetachEvent() {
			if(this.IsEventsAttached == true) {
				ProductFactory.CancelEvent.Cancel -= new CancelEventHandler(((IDomainCancelNotification)this).OnCancel);
				ProductFactory.AssociationEvent.Changed -= new ChangedEventHandler(((IDomainObjectChangeNotification)this).OnChanged);
				this.IsEventsAttached = false;
			}

		}


		/// <summary>
		/// Guarded by the flag so each handler is added once; a second subscription would make
		/// every signal run twice on this list.
		/// </summary>
		public override void AttachEvents() {
			if(this.IsEventsAttached == false) {
				ProductFactory.CancelEvent.Cancel += new CancelEventHandler(((IDomainCancelNotification)this).OnCancel);
				ProductFactory.AssociationEvent.Changed += new ChangedEventHandler(((IDomainObjectChangeNotification)this).OnChanged);
				this.IsEventsAttached = true;
			}
		}


		protected internal override Event GetEvent() {
			return(ProductFactory.AssociationEvent);
		}


		///	<summary>
		///	Die IDomainObjectChangeNotification-SChnittstelle wird für die Interaktion zwischen den Sammlungsklassen verwendet.
		/// </summary>
		bool IDomainObjectChangeNotification.OnChanged(object sender, ChangeDescription changeDescription){
			// The parent ID is read by casting to DomainObjectBase, so every object carried by an
			// association change must derive from it.
			Guid itemID			= changeDescription.Object.ItemID;
			Guid parentItemID	= ((DomainObjectBase)changeDescription.Object).ParentItemID;
							
			if(changeDescription.eChangeType == ChangeDescription.ChangeType.Create) {
				// Creates sent by this same list are skipped. A create from another list is copied
				// in only when IsChild on this list's parent accepts the new item's parent ID.
				if(!(sender == this)) {
					if(((Data)this.Parent).IsChild(parentItemID)) {
						this.Add((IAssociation)TopObject.Factory.GetAssociation(itemID));
					}
				}
			}
			else if(changeDescription.eChangeType == ChangeDescription.ChangeType.Delete) {
				// Deletes are not filtered by parent: every subscribed list calls Remove with the
				// ID, and the factory's cached association is dropped too.
				this.Remove(itemID);
				TopObject.Factory.RemoveAssociation(itemID);
			}
			else if(changeDescription.eChangeType == ChangeDescription.ChangeType.Ancestor) {
				string typeName;
				// Only unsaved associations are checked. When the changed object is an Action,
				// links whose Action has it as a parent are removed; for any other type, the
				// CommunicationObject end is tested instead.
				foreach(IAssociation association in this) {
					//Vorsichtsmaßnahme, darf naturgemäß nicht an dieser 
					//Stelle passieren, da MELMENEX.pp.PersistenceDataTypes.ChangeDescription.ChangeType.Ancestor
					//nur bei nicht gespeicherten Daten auftritt.
					if(association.IsNew) {
						typeName = changeDescription.Object.TypeName;
						switch(typeName) {
							case "Action"  :
							if(	(association.Action != null) &&
								 ((Action)association.Action).IsParent(itemID)){
								this.Remove(association.ItemID);
							}
							break;
							default:
								if(	(association.CommunicationObject != null) &&
									 ((CommunicationObject)association.CommunicationObject).IsParent(itemID)){
									this.Remove(association.ItemID);
								}
							break;
						}
						
					}//End if
				}//End foreach
			}//End else

			// Always reports the change as handled.
			return(true);
		}


		/// <summary>
		/// Never vetoes a change.
		/// </summary>
		bool IDomainObjectChangeNotification.CanChange(object sender, ChangeDescription changeDescription) {
			return(true);
		}


		/// <summary>
		/// A copied item is registered with CloneFactory and re-pointed at this list's parent, so
		/// the copy does not stay tied to the source list's owner.
		/// </summary>
		protected override IData CreateDataCopy(IData data) {
			this.AttachEvents();
			
			CloneFactory.SetAssociation((Association)data);
			this.SetParent((IAssociation)data);

			return(data);
		}


		/// <summary>
		/// Without a reader, a fresh Association is created and registered with the factory. With a
		/// reader, the factory supplies the association whose ID is in column 0 of the current row.
		/// </summary>
		protected override IData CreateData(System.Data.SqlClient.SqlDataReader reader) {
			IAssociation association;

			if(reader == null) {
				association	= new Association();
				TopObject.Factory.SetAssociation((Association)association);

			}
			else {
				association	= (IAssociation)TopObject.Factory.GetAssociation(null, null, reader.GetGuid(0));
			}

			this.SetParent(association);
			
			return(association);
		}


		protected override string TableName {
			get {
				return("Association");
			}
		}


		/// <summary>
		/// Unlike the reader-less branch above, this new association is not registered with the
		/// factory.
		/// </summary>
		protected override IData CreateData() {
			Association association;

			association = new Association();
			this.SetParent(association);

			return(association);
		}


		/// <summary>
		/// An Action parent is set through the property, and a CommunicationObject parent through
		/// SetCommunicationObject. A parent of any other type leaves the association unchanged.
		/// </summary>
		private void SetParent(IAssociation data) {
			if(this.Parent is IAction) {
				data.Action = (Action)this.Parent;
			}
			else if(this.Parent is ICommunicationObject) {
				// hack wegen Set-Methode: siehe Property
				((Association)data).SetCommunicationObject((CommunicationObject)this.Parent);
			}
		}


		internal override void SetParentForClone(IData data) {
			this.SetParent((IAssociation)data);
		}


		protected override void AddListParameter(System.Data.SqlClient.SqlCommand cmd, IData data) {

			base.AddListParameter(cmd, data);

			SqlParameter parameter = cmd.Parameters.Add("@ListBy", SqlDbType.Int);
			if(this.Parent is Action) {
				parameter.Value = ListBy.Action;
			}
			else if(this.Parent is CommunicationObject) {
				parameter.Value = ListBy.Object;
			}
			else {
				throw(new System.NotSupportedException("Association: nicht unterstützte ListBy-Option"));
			}
		}


		/// <summary>
		/// Both ends must be set. Action and CommunicationObject are dereferenced without null
		/// checks, so a half-built association fails here with NullReferenceException.
		/// </summary>
		protected override void AddInsertParameter(System.Data.SqlClient.SqlCommand cmd, IData data) {
			IAssociation association = (IAssociation)data;

			// ItemID: muss als Parameter angegeben werden
			SqlParameter parameter = cmd.Parameters.Add("@ItemID", SqlDbType.UniqueIdentifier);
			parameter.Value = data.ItemID;

			// Action: hier muss der sonst immer sonst leere Parameter gefüllt werden
			parameter = cmd.Parameters.Add("@Action", SqlDbType.UniqueIdentifier);
			parameter.Value = association.Action.ItemID;

			// CommunicationObject: hier muss der sonst immer sonst leere Parameter gefüllt werden
			parameter = cmd.Parameters.Add("@CommunicationObject", SqlDbType.UniqueIdentifier);
			parameter.Value = association.CommunicationObject.ItemID;

			// GroupSpeaker
			parameter = cmd.Parameters.Add("@GroupSpeaker", SqlDbType.Bit);
			parameter.Value = association.GroupSpeaker;

			// Send
			parameter = cmd.Parameters.Add("@Send", SqlDbType.Bit);
			parameter.Value = association.Send;

			// DisplayOrder
			parameter = cmd.Parameters.Add("@DisplayOrder", SqlDbType.Int);
			parameter.Value = association.DisplayOrder;
		}


		/// <summary>
		/// Expected column order: 0 ItemID, 1 Action, 2 CommunicationObject, 3 GroupSpeaker, 4
		/// Send, 5 DisplayOrder. A NULL column leaves that property at its current value.
		/// </summary>
		protected override void InitData(Connection cn, System.Data.SqlClient.SqlDataReader reader, IData data) {
			IAssociation association = (IAssociation)data;

			((Data)data).SetItemID(reader.GetGuid(0));

			if(!reader.IsDBNull(1)) {
				association.Action = TopObject.Factory.GetAction(this, cn, reader.GetGuid(1));
			}

			if(!reader.IsDBNull(2)) {
				// Da die Set-Methode nur für DDD vorgesehen ist. Siehe Property für weitere Erläuterungen.
				((Association)association).SetCommunicationObject(TopObject.Factory.GetCommunicationObject(this, cn, reader.GetGuid(2)));
			}
			
			if(!reader.IsDBNull(3)) {
				association.GroupSpeaker = reader.GetBoolean(3);
			}

			if(!reader.IsDBNull(4)) {
				association.Send = reader.GetBoolean(4);
			}

			if(!reader.IsDBNull(5)) {
				association.DisplayOrder = reader.GetInt32(5);
			}
		}


		#region IAssociations-Member

			/// <summary>
			/// IEnumerable-Member.
			/// </summary>
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
				return(this.GetEnumerator());
			}

			/// <summary>
			/// Ermöglicht es, alle Elemente der Sammlung zu durchlaufen.
			/// </summary>
			System.Collections.IEnumerator IAssociations._NewEnum() {
				return(this._NewEnum());
			}


			/// <summary>
			/// Liefert die Anzahl der Elemente in der Sammlung zurück.
			/// </summary>
			int IAssociations.Count {
				get {
					return(this.Count);
				}
			}


			/// <summary>
			/// Liefert die Elemente der Sammlung.
			/// </summary>
			IAssociation IAssociations.Item([In] int index) {
				return((IAssociation)this.Item(index));
			}


			/// <summary>
			/// Fügt einen neues Element zu der Sammlung hinzu.
			/// </summary>
			void IAssociations.AddNew(out IAssociation association, out int index) {
				IData data;

				this.AddNew(out data, out index);
				association = (IAssociation)data;
			}


			/// <summary>
			/// Aktualisiert die Zuordnung an der angegebenen Stelle.
			/// </summary>
			void IAssociations.Update([In] int index) {

				// IsNew and the other end's list are read before Update, which may save the item.
				// Example: in an Action's list, a new link from Action A to CommunicationObject C
				// is saved, then appended to C's Associations list, so both ends see it.
				IAssociation item = ((IAssociations)this).Item(index);
				bool isNew = item.IsNew;

				// Die noch nicht festgeschriebene Zuordnung wurde im zweiten Schritt aktualisiert, nun erst im dritten Schritt aufgenommen. Methode im Repository-Objekt implementiert.
				ArrayList ar = null;
				if(isNew) {
					if(this.Parent is IAction) {
						ar = ((Associations)item.CommunicationObject.Associations).GetCollection();
					}
					else if(this.Parent is ICommunicationObject) {
						ar = ((Associations)item.Action.Associations).GetCollection();
					}
				}
				this.Update(index);
				if(isNew) {
					ar.Add(item);
				}
			}


			/// <summary>
			/// Löscht der Element an der angegebenen Stelle.
			/// </summary>
			void IAssociations.Delete([In] int index) {
				this.Delete(index);
			}


			/// <summary>
			/// Überlädt die Aktualisierungmethode.
			/// </summary>
			void IAssociations.Update([In] IAssociation association) {
				// IndexOf finds the association with Equals and returns -1 when it is absent. The
				// index then goes through the interface Update, so the cross-list step above still
				// applies.
				int index = this.GetCollection().IndexOf(association);
				((IAssociations)this).Update(index);
			}


			/// <summary>
			/// Überlädt die Löschmethode.
			/// </summary>
			void IAssociations.Delete([In] IAssociation association) {
				// Unlike the Update overload, this calls the base Delete directly, so no other
				// list is adjusted here.
				int index = this.GetCollection().IndexOf(association);
				this.Delete(index);
			}

			/// <summary>
			/// Removes from memory only; no database command is issued.
			/// </summary>
			public void DeleteFromCollection(IAssociation ass) {
				this.GetCollection().Remove(ass);
			}
	
			/// <summary>
			/// Moves each Send association to the front in one pass. Trace: [a, b(send), c(send)]
			/// becomes [b, a, c] at i=1 and [c, b, a] at i=2. Send items end up in reverse order,
			/// while the others keep their order.
			/// </summary>
			public void SortBySend() {
				bool plugInFlag = false;
				if(this.Parent is ICommunicationObject) {
					plugInFlag = ((CommunicationObject)this.Parent).PlugIn;
				}
				else {
					plugInFlag = ((Action)this.Parent).PlugIn;
				}

				for(int i = 0; i < this.Count; i++) {
					IAssociation association = (IAssociation)this.Item(i);
					if(association.Send && i > 0) {
						this.GetCollection().RemoveAt(i);
						this.GetCollection().Insert(0, association);
					}
				}
			}

			/// <summary>
			/// Appends to memory only; OnChanged uses it to mirror creates.
			/// </summary>
			public void Add(IAssociation association) {
				this.GetCollection().Add(association);
			}

		/// <summary>
		/// Removes from memory only, and only when an item with the same ItemID is present. The
		/// break stops the loop right after the removal.
		/// </summary>
		public void DeleteAssociation(IAssociation association)
		{
			foreach(IAssociation a in this)
			{
				if(a.ItemID == association.ItemID)
				{
					this.GetCollection().Remove(association);
					break;
				}
			}
		}

		/// <summary>
		/// Memory-only removal, the same as DeleteFromCollection.
		/// </summary>
		public void DeleteFromCollectionOnly(IAssociation association)
        {
			this.GetCollection().Remove(association);
		}
		#endregion
  }

  /// <summary>
  /// Orders associations by Send with bool.CompareTo, so false sorts before true. Any argument that
  /// is not an Association throws ArgumentException.
  /// </summary>
  public class AssociationSendComparer : IComparer 
  {
	int IComparer.Compare(object origObj, object compObj) 
	{
		if(!(origObj is Association && compObj is Association))
			throw new System.ArgumentException("Die zu vergleichbaren Objekte müssen von Typ 'Association' sein.");
	
		return(((IAssociation)origObj).Send.CompareTo(((IAssociation)compObj).Send));
	}
  }
}
