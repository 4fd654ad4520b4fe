/*
 * Keeps the scenes of one controller in step with the database and with other scene lists. The
 * Collection base class drives loading and saving. This class supplies the Scene table name, gets
 * Scene objects through the project factory, fills them from reader columns, binds insert
 * parameters and gives each scene its controller. It subscribes to the shared scene change event
 * when it is built, so adds and deletes made elsewhere reach this list, and it numbers new scenes
 * through GetNextFreeNumber.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using MELMENEX.pp.PersistenceDataTypes;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Die Szenen einer Zeitschaltuhr (Controller).
	/// </summary>
	[Serializable]
	[ClassInterface(ClassInterfaceType.None)]
	public class Scenes : Collection, IScenes, IDomainObjectChangeNotification, System.Runtime.Serialization.ISerializable
	{

		#region Serialization

		/// <summary>
		///  Deserialization Konstruktor
		/// </summary>
		protected Scenes(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			parent = (IData) info.GetValue("parent", typeof(IData));
			ar = (System.Collections.ArrayList) info.GetValue("ar", typeof(System.Collections.ArrayList));
			con = (Connection) info.GetValue("con", typeof(Connection));
			// Deserialization restores only parent, list and connection. The event subscription is
			// not carried over, so the flag is reset and AttachEvents must run again before the
			// list follows changes.
			IsEventsAttached = false;
		}

		/// <summary>
		///  Methode zur Serialisierung
		/// </summary>
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand,SerializationFormatter=true)]
		public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			info.AddValue("parent", parent);
			info.AddValue("ar", ar);
			info.AddValue("con", con);
		}

		#endregion Serialization

		internal Scenes() : base()
		{
			AttachEvents();
		}

		public override void AttachEvents()
		{
			// The flag keeps one subscription per list even when AttachEvents runs repeatedly, for
			// example from every CreateDataCopy call.
			if (!IsEventsAttached)
			{
				ProductFactory.SceneEvent.Changed += new ChangedEventHandler(((IDomainObjectChangeNotification) this).OnChanged);
				IsEventsAttached = true;
			}
		}

		protected internal override void DetachEvent()
		{
			if (IsEventsAttached)
			{
				ProductFactory.SceneEvent.Changed -= new ChangedEventHandler(((IDomainObjectChangeNotification) this).OnChanged);
				IsEventsAttached = false;
			}
		}

		protected internal override Event GetEvent()
		{
			return ProductFactory.SceneEvent;
		}

		/// <summary>
		/// Neue Szenen anderer Listen derselben Uhr werden übernommen, gelöschte überall entfernt.
		/// </summary>
		bool IDomainObjectChangeNotification.OnChanged(object sender, ChangeDescription changeDescription)
		{
			Guid itemId = changeDescription.Object.ItemID;
			Guid parentItemId = ((DomainObjectBase)changeDescription.Object).ParentItemID;

			if (changeDescription.eChangeType == ChangeDescription.ChangeType.Add)
			{
				// Adds raised by this list itself are ignored, as are scenes whose ParentItemID
				// the parent does not report as a child. Any other added scene is fetched from the
				// factory by its ItemID and appended.
				if (sender == this || !((Data)Parent).IsChild(parentItemId))
					return true;
				Add(TopObject.Factory.GetScene(itemId));
			}
			else if (changeDescription.eChangeType == ChangeDescription.ChangeType.Delete)
			{
				// Deletes are not filtered by sender or parent: every list removes the ItemID, and
				// the factory drops the scene, whichever list raised the event.
				Remove(itemId);
				TopObject.Factory.RemoveScene(itemId);
			}
			return true;
		}

		bool IDomainObjectChangeNotification.CanChange(object sender, ChangeDescription changeDescription)
		{
			return true;
		}

		protected override IData CreateDataCopy(IData data)
		{
			AttachEvents();
			// The copy is registered with the clone factory and bound to this list's controller
			// before its trigger action is remapped.
			CloneFactory.SetScene((Scene) data);
			SetParent((IScene) data);
			// The copy is started by the original's trigger action, not by the clone of it that it
			// brought along (which is in no room's list).
			IAction trigger = ((IScene) data).TriggerAction;
			// The scene is pointed at the clone of its trigger action only if that action was
			// cloned as well; otherwise it keeps its current trigger.
			if (trigger != null && CloneFactory.GetAction(trigger.ItemID) != null)
				((IScene) data).TriggerAction = CloneFactory.GetAction(trigger.ItemID);
			return data;
		}

		protected override IData CreateData(SqlDataReader reader)
		{
			IScene scene;

			// A null reader means a brand-new scene, which is registered with the project factory.
			// Otherwise the factory supplies the scene for the Guid in column 0.
			if (reader == null)
			{
				scene = new Scene();
				TopObject.Factory.SetScene((Scene) scene);
			}
			else
				scene = TopObject.Factory.GetScene(null, null, reader.GetGuid(0));

			SetParent(scene);
			return scene;
		}

		protected override IData CreateData()
		{
			// Unlike the reader overload, this scene is not registered with the project factory.
			Scene scene = new Scene();
			SetParent(scene);
			return scene;
		}

		private void SetParent(IScene data)
		{
			// A controller is assigned only when the parent is a controller; under any other
			// parent the scene keeps its current controller.
			if (Parent is IController)
				((Scene)data).SetController((Controller) Parent);
		}

		internal override void SetParentForClone(IData data)
		{
			SetParent((IScene) data);
		}

		protected override string TableName
		{
			get{return "Scene";}
		}

		/// <summary>
		/// Eine fehlende Auslöseaktion wird als Guid.Empty gesendet.
		/// </summary>
		protected override void AddInsertParameter(SqlCommand cmd, IData data)
		{
			IScene scene = (IScene) data;
			SqlParameter prm = cmd.Parameters.Add("@ItemID", SqlDbType.UniqueIdentifier);
			prm.Value = data.ItemID;
			prm = cmd.Parameters.Add("@Controller", SqlDbType.UniqueIdentifier);
			prm.Value = scene.Controller.ItemID;
			prm = cmd.Parameters.Add("@Number", SqlDbType.Int);
			prm.Value = scene.Number;
			prm = cmd.Parameters.Add("@Name", SqlDbType.NVarChar);
			prm.Value = scene.Name;
			prm = cmd.Parameters.Add("@TriggerAction", SqlDbType.UniqueIdentifier);
			prm.Value = (scene.TriggerAction == null) ? Guid.Empty : scene.TriggerAction.ItemID;
			prm = cmd.Parameters.Add("@TriggerValue", SqlDbType.NVarChar);
			prm.Value = scene.TriggerValue;
			prm = cmd.Parameters.Add("@DisplayOrder", SqlDbType.Int);
			prm.Value = scene.DisplayOrder;
		}

		/// <summary>
		/// Column order: 0 ItemID, 1 Controller, 2 Number, 3 Name, 4 TriggerAction, 5 TriggerValue,
		/// 6 DisplayOrder.
		/// </summary>
		protected override void InitData(Connection cn, SqlDataReader reader, IData data)
		{
			IScene scene = (IScene) data;
			((Data)data).SetItemID(reader.GetGuid(0));
			// A null column leaves the matching scene property untouched. Controller and trigger
			// action are resolved through the factory by their Guid.
			if (!reader.IsDBNull(1))
				((Scene)scene).SetController(TopObject.Factory.GetController(this, cn, reader.GetGuid(1)));
			if (!reader.IsDBNull(2))
				scene.Number = reader.GetInt32(2);
			if (!reader.IsDBNull(3))
				scene.Name = reader.GetString(3);
			if (!reader.IsDBNull(4))
				scene.TriggerAction = TopObject.Factory.GetAction(this, cn, reader.GetGuid(4));
			if (!reader.IsDBNull(5))
				scene.TriggerValue = reader.GetString(5);
			if (!reader.IsDBNull(6))
				scene.DisplayOrder = reader.GetInt32(6);
		}

		/// <summary>
		/// Sortiert nach Nummer; liefert die Nummer hinter der ersten Lücke, sonst die höchste
		/// Nummer plus eins, 1 bei leerer Liste (wie Rooms.GetNextFreeNumber). Eine Nummer, die
		/// zweimal vorkommt (eine Kopie trägt bis zur Vergabe die des Originals), ist keine Lücke.
		/// </summary>
		public int GetNextFreeNumber()
		{
			// Sorting reorders the list itself. Example with numbers 1, 2, 2, 5: i=0 gives 2 and
			// the next number is 2, which is not greater; i=1 gives 3 and the next is 2; i=2 gives
			// 3 and the next is 5 > 3, so 3 is returned. The numbers 1, 2, 3 end with 4. The
			// numbers 3, 4 give 5, so numbers below the smallest are never returned.
			GetCollection().Sort(new SceneNumberComparer());
			int iRet = 1;
			for(int i=0; i<Count; i++)
			{
				iRet = ((IScene)Item(i)).Number + 1;
				if(i+1 < Count && ((IScene)Item(i+1)).Number > iRet)
				{
					return iRet;
				}
			}
			return iRet;
		}

		private class SceneNumberComparer : System.Collections.IComparer
		{
			int System.Collections.IComparer.Compare(object origObj, object compObj)
			{
				// Orders by Number, ascending. Equal numbers compare as 0, and ArrayList.Sort does
				// not keep their previous order.
				return ((IScene)origObj).Number - ((IScene)compObj).Number;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#region IScenes Members

		System.Collections.IEnumerator IScenes._NewEnum()
		{
			return _NewEnum();
		}

		int IScenes.Count
		{
			get { return Count; }
		}

		IScene IScenes.Item([In] int index)
		{
			return (IScene) Item(index);
		}

		void IScenes.AddNew(out IScene scene, out int index)
		{
			IData data;
			AddNew(out data, out index);
			scene = (IScene) data;
		}

		void IScenes.Update([In] int index)
		{
			Update(index);
		}

		void IScenes.UpdateAll([In] int index)
		{
			UpdateAll(index);
		}

		void IScenes.Delete([In] int index)
		{
			Delete(index);
		}

		void IScenes.Update([In] IScene scene)
		{
			// IndexOf finds the scene through Equals. A scene that is not in the list yields -1,
			// which is passed to Update as is.
			int index = GetCollection().IndexOf(scene);
			Update(index);
		}

		void IScenes.UpdateAll([In] IScene scene)
		{
			int index = GetCollection().IndexOf(scene);
			UpdateAll(index);
		}

		void IScenes.Delete([In] IScene scene)
		{
			int index = GetCollection().IndexOf(scene);
			Delete(index);
		}

		#endregion
	}
}
