/*
 * Keeps the in-memory list of Setting rows, which are pairs of Type and Value strings, and maps
 * them to SQL parameters and reader columns for the Collection base. Like the other lists, it
 * subscribes to the static ProductFactory setting event when built. Through that event it mirrors
 * creates raised by other lists whose parent matches, and it drops deleted items here and in the
 * factory cache. It has no cancel handling, sets no parent on its items and adds no list
 * parameters. Item(string) adds a lookup by Type on top of the index-based members.
 */
namespace MELMENEX.pp.Persistence {
  using System;
  using System.Collections;
  using System.Data;
  using System.Runtime.InteropServices;
  using MELMENEX.pp.PersistenceDataTypes;
  using System.Data.SqlClient;

  /// <summary>
  /// Zusammenfassung für Settings.
  /// </summary>
  [Serializable()]
  [ClassInterface(ClassInterfaceType.None)]
  public class Settings : Collection, ISettings, System.Collections.IEnumerable, IDomainObjectChangeNotification, System.Runtime.Serialization.ISerializable {
		/// <summary>
		/// Restores the values GetObjectData writes. The subscription is not restored, so the flag
		/// starts false until AttachEvents runs again.
		/// </summary>
		protected Settings(System.Runtime.Serialization.SerializationInfo info,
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

		internal Settings() : base() {
			this.AttachEvents();
		}


		/// <summary>
		/// The flag keeps the handler from being added twice; a double subscription would handle
		/// every signal twice.
		/// </summary>
		public override void AttachEvents() {
			if(this.IsEventsAttached == false) {
				ProductFactory.SettingEvent.Changed += new ChangedEventHandler(((IDomainObjectChangeNotification)this).OnChanged);
				this.IsEventsAttached = true;
			}
		}


		protected internal override void DetachEvent() {
			if(this.IsEventsAttached == true) {
				ProductFactory.SettingEvent.Changed -= new ChangedEventHandler(((IDomainObjectChangeNotification)this).OnChanged);
				this.IsEventsAttached = false;
			}
		}


		protected internal override Event GetEvent() {
			return(ProductFactory.SettingEvent);
		}


		///	<summary>
		///	Die IDomainObjectChangeNotification-SChnittstelle wird für die Interaktion zwischen den Sammlungsklassen verwendet.
		/// </summary>
		bool IDomainObjectChangeNotification.OnChanged(object sender, ChangeDescription changeDescription){
			// The cast to DomainObjectBase means every object in a setting change must derive from
			// it to supply a parent ID.
			Guid itemID			= changeDescription.Object.ItemID;
			Guid parentItemID	= ((DomainObjectBase)changeDescription.Object).ParentItemID;
							
			if(changeDescription.eChangeType == ChangeDescription.ChangeType.Create) {
				// Only creates from other lists are copied in, and only when IsChild on this
				// list's parent accepts the new item's parent ID.
				if(!(sender == this)) {
					if(((Data)this.Parent).IsChild(parentItemID)) {
						this.Add((ISetting)TopObject.Factory.GetSetting2(itemID));
					}
				}
			}
			else if(changeDescription.eChangeType == ChangeDescription.ChangeType.Delete) {
				// Runs for every subscribed list, whatever its parent, and also drops the
				// factory's cached setting.
				this.Remove(itemID);
				TopObject.Factory.RemoveSetting(itemID);
			}

			return(true);
		}


		bool IDomainObjectChangeNotification.CanChange(object sender, ChangeDescription changeDescription) {
			return(true);
		}


		/// <summary>
		/// Only re-subscribes and registers the copy with CloneFactory; a setting carries no parent
		/// link to reset.
		/// </summary>
		protected override IData CreateDataCopy(IData data) {
			this.AttachEvents();
			
			CloneFactory.SetSetting((Setting)data);

			return(data);
		}


		/// <summary>
		/// The reader is ignored. A new, unregistered Setting is returned every time, and its
		/// fields come only from InitData.
		/// </summary>
		protected override IData CreateData(System.Data.SqlClient.SqlDataReader reader) {
			ISetting setting = new Setting();
			
			return(setting);
		}


		protected override string TableName {
			get {
				return("Setting");
			}
		}


		/// <summary>
		/// Empty, and the base method is not called, so the list command gets no parameters at all.
		/// </summary>
		protected override void AddListParameter(System.Data.SqlClient.SqlCommand cmd, IData data) {
		}


		protected override void AddInsertParameter(System.Data.SqlClient.SqlCommand cmd, IData data) {
			ISetting setting = (ISetting)data;

			SqlParameter parameter = cmd.Parameters.Add("@Type", SqlDbType.NVarChar);
			parameter.Value = setting.Type;

			parameter = cmd.Parameters.Add("@Value", SqlDbType.NVarChar);
			parameter.Value = setting.Value;
		}


		/// <summary>
		/// Column 0 is Type and column 1 is Value. No ItemID is read, and a NULL column leaves that
		/// property at its current value.
		/// </summary>
		protected override void InitData(Connection cn, System.Data.SqlClient.SqlDataReader reader, IData data) {
			ISetting setting = (ISetting)data;

			if(!reader.IsDBNull(0)) {
				setting.Type = reader.GetString(0);
			}

			if(!reader.IsDBNull(1)) {
				setting.Value = reader.GetString(1);
			}
		}


		#region ISettings-Member

			/// <summary>
			/// IEnumerable-Member.
			/// </summary>
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
				return(this.GetEnumerator());
			}

			/// <summary>
			/// Ermöglicht es, alle Elemente der Sammlung zu durchlaufen.
			/// </summary>
			System.Collections.IEnumerator ISettings._NewEnum() {
				return(this._NewEnum());
			}


			/// <summary>
			/// Liefert die Anzahl der übergeordneten Objekte zurück.
			/// </summary>
			int ISettings.Count {
				get {
					return(this.Count);
				}
			}


			/// <summary>
			/// Liefert die Sammlung mit den eingefügten Elementen.
			/// </summary>
			ISetting ISettings.Item([In] int index) {
				return((ISetting)this.Item(index));
			}


			/// <summary>
			/// Liefert die Sammlung mit den eingefügten Elementen.
			/// </summary>

			public ISetting Item(string type) {
				// Returns the first item whose Type equals the argument with an ordinal,
				// case-sensitive comparison, or null when none match.
				ISetting found = null;
				foreach(ISetting item in this) {
					if(item.Type.Equals(type)) {
						found = item;
						break;
					}
				}
				return found;
			}

			/// <summary>
			/// Fügt der Sammlung ein neues übergeordnetes Objekt hinzu.
			/// </summary>
		void ISettings.AddNew(out ISetting setting, out int index) {
			IData data;

			this.AddNew(out data, out index);
			setting = (ISetting)data;
		}


			/// <summary>
			/// Aktualisiert ein übergeordnetes Objekt.
			/// </summary>
			void ISettings.Update([In] int index) {
				this.Update(index);
			}


			/// <summary>
			/// Löscht ein übergeordnetes Objekt.
			/// </summary>
			void ISettings.Delete([In] int index) {
				this.Delete(index);
			}


			/// <summary>
			/// Überlädt die  Update-Methode des ISettings-Interfaces.
			/// </summary>
		void ISettings.Update([In] ISetting setting) {
			// Finds the position with ArrayList.IndexOf, which is -1 when the setting is not in
			// the list.
			int index = this.GetCollection().IndexOf(setting);
			this.Update(index);
		}


			/// <summary>
			/// Überlädt die  Delete-Methode des ISettings-Interfaces.
			/// </summary>
		void ISettings.Delete([In] ISetting setting) {
			int index = this.GetCollection().IndexOf(setting);
			this.Delete(index);
		}

		#endregion
  }
}
