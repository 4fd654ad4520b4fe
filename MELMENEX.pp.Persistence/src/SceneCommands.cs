/*
 * Keeps the commands of one scene, maps them to SceneCommand table rows and follows
 * ProductFactory.SceneCommandEvent, so that lists of the same scene stay in step. Every command
 * created, loaded or cloned through this list gets the list's parent as its scene, so that parent
 * must be a Scene. InitData reads five columns and resolves the scene and action through
 * TopObject.Factory, and AddInsertParameter writes the same fields. The ISceneCommands members
 * wrap the base list for COM-style callers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using MELMENEX.pp.PersistenceDataTypes;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Summary description for SceneCommands.
	/// </summary>
	[Serializable]
	[ClassInterface(ClassInterfaceType.None)]
	public class SceneCommands : Collection, ISceneCommands, IDomainObjectChangeNotification
	{

		#region Serialization

		/// <summary>
		///  Deserialization Konstruktor
		/// </summary>
		protected SceneCommands(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Reads the three keys that GetObjectData writes; events stay detached until
			// AttachEvents runs.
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
			info.AddValue("parent", parent);
			info.AddValue("ar", ar);
			info.AddValue("con", con);
		}

		#endregion Serialization

		internal SceneCommands() : base()
		{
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
			if (!IsEventsAttached)
			{
				// The flag prevents a second subscription and the double handling it would cause.
				ProductFactory.SceneCommandEvent.Changed += new ChangedEventHandler(((IDomainObjectChangeNotification) this).OnChanged);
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
				ProductFactory.SceneCommandEvent.Changed -= new ChangedEventHandler(((IDomainObjectChangeNotification) this).OnChanged);
				IsEventsAttached = false;
			}
			
		}

		/// <summary>
		/// liefert das Changed-Event
		/// </summary>

		protected internal override Event GetEvent()
		{
			return ProductFactory.SceneCommandEvent;
		}


		bool IDomainObjectChangeNotification.OnChanged(object sender, ChangeDescription changeDescription)
		{
			Guid itemId = changeDescription.Object.ItemID;
			Guid parentItemId = ((DomainObjectBase)changeDescription.Object).ParentItemID;
			
			if (changeDescription.eChangeType == ChangeDescription.ChangeType.Add)
			{
				// Adds raised by this list, or whose ParentItemID fails the Parent's IsChild
				// check, are ignored; any other Add fetches the shared instance by its ID.
				if (sender == this || !((Data)Parent).IsChild(parentItemId))
					// wenn wir noch nicht in der Notifying Kette sind dann abbruch 
					// wenn der Parent nicht gleich ist dann
					// abbrechen
					return true;
				Add(TopObject.Factory.GetSceneCommand(itemId));
			}
			else if (changeDescription.eChangeType == ChangeDescription.ChangeType.Delete)
			{
				// Delete is not filtered by sender or parent: every subscribed list removes the
				// ID, and the factory entry goes too.
				Remove(itemId);
				TopObject.Factory.RemoveSceneCommand(itemId);	
			}
			return true;
		}

	
		bool IDomainObjectChangeNotification.CanChange(object sender, ChangeDescription changeDescription)
		{
			return true;
		}

	
		protected override IData CreateDataCopy(IData data)
		{
			// The object itself is registered with CloneFactory and given this list's scene rather
			// than being copied.
			AttachEvents();
			CloneFactory.SetSceneCommand((SceneCommand) data);
			SetParent((ISceneCommand) data);
			// The copy commands the action of the original, not the clone of it that it brought along.
			IAction action = ((ISceneCommand) data).Action;
			// When CloneFactory holds an action under the current action's ItemID, the command is
			// pointed at that instance; otherwise its action stays. Because the Action setter
			// calls SetIsDirty, a remapped command is marked dirty.
			if (action != null && CloneFactory.GetAction(action.ItemID) != null)
				((ISceneCommand) data).Action = CloneFactory.GetAction(action.ItemID);
			return data;
		}

		protected override IData CreateData(SqlDataReader reader)
		{
			ISceneCommand sceneCommand;

			// A null reader builds and registers a new command; otherwise the shared instance is
			// fetched by the ID in column 0. SetParent then sets its scene to this list's parent.
			if (reader == null)
			{
				sceneCommand = new SceneCommand();
				TopObject.Factory.SetSceneCommand((SceneCommand) sceneCommand);
			}
			else
				sceneCommand = TopObject.Factory.GetSceneCommand(null, null, reader.GetGuid(0));
			
			SetParent(sceneCommand);
			return sceneCommand;
		}

		protected override IData CreateData()
		{
			SceneCommand command = new SceneCommand();
			SetParent(command);
			return command;
		}

		/// <summary>
		/// The cast throws if Parent is not a Scene; the scene link is set without marking the
		/// command dirty.
		/// </summary>
		private void SetParent(ISceneCommand data)
		{
			((SceneCommand)data).SetScene((Scene) Parent);
		}

		internal override void SetParentForClone(IData data)
		{
			SetParent((ISceneCommand) data);
		}

		
		protected override string TableName
		{
			get{return "SceneCommand";}
		}

		protected override void AddListParameter(SqlCommand cmd, IData data)
		{
			base.AddListParameter(cmd, data);
			SqlParameter prm = cmd.Parameters.Add("@ListBy", SqlDbType.Int);
			// Only a scene parent is supported and sends 1; any other parent throws.
			if (Parent is IScene)
				prm.Value = (int) ListBy.Scene;
			else
				throw new System.NotSupportedException("SceneCommands: nicht unterstützte ListBy-Option");

		}

		protected override void AddInsertParameter(SqlCommand cmd, IData data)
		{
			ISceneCommand sceneCmd = (ISceneCommand) data;
			SqlParameter prm = cmd.Parameters.Add("@ItemID", SqlDbType.UniqueIdentifier);
			prm.Value = data.ItemID;
			prm = cmd.Parameters.Add("@Scene", SqlDbType.UniqueIdentifier);
			// A missing scene or action is written as Guid.Empty.
			prm.Value = (sceneCmd.Scene == null) ? Guid.Empty : sceneCmd.Scene.ItemID;
			prm = cmd.Parameters.Add("@Action", SqlDbType.UniqueIdentifier);
			prm.Value = (sceneCmd.Action == null) ? Guid.Empty : sceneCmd.Action.ItemID;
			prm = cmd.Parameters.Add("@Value", SqlDbType.NVarChar);
			prm.Value = sceneCmd.Value;
			prm = cmd.Parameters.Add("@DisplayOrder", SqlDbType.Int);
			prm.Value = sceneCmd.DisplayOrder;
		}

		protected override void InitData(Connection cn, SqlDataReader reader, IData data)
		{
			// Columns: 0 ID, 1 scene, 2 action, 3 Value, 4 DisplayOrder; a NULL column leaves its
			// property unchanged.
			ISceneCommand sceneCmd = (ISceneCommand) data;
			((Data)data).SetItemID(reader.GetGuid(0));
			if (!reader.IsDBNull(1))
				((SceneCommand)sceneCmd).SetScene(TopObject.Factory.GetScene(this, cn, reader.GetGuid(1)));
			if (!reader.IsDBNull(2))
				sceneCmd.Action = TopObject.Factory.GetAction(this, cn, reader.GetGuid(2));
			if (!reader.IsDBNull(3))
				sceneCmd.Value = reader.GetString(3);
			if (!reader.IsDBNull(4))
				sceneCmd.DisplayOrder = reader.GetInt32(4);
		
		}
		
		enum ListBy
		{
			Scene = 1,
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#region ISceneCommands Members

		System.Collections.IEnumerator ISceneCommands._NewEnum()
		{
			return _NewEnum();
		}

		int ISceneCommands.Count
		{
			get
			{
				return Count;
			}
		}

		ISceneCommand ISceneCommands.Item([In] int index)
		{
			return (ISceneCommand) Item(index);
		}

		void ISceneCommands.AddNew(out ISceneCommand sceneCommand, out int index)
		{
			IData data;
			AddNew(out data, out index);
			sceneCommand = (ISceneCommand) data;
		}

		void ISceneCommands.Update([In] int index)
		{
			Update(index);
		}

		void ISceneCommands.Delete([In] int index)
		{
			Delete(index);
		}

		void ISceneCommands.Update([In] ISceneCommand sceneCom)
		{
			// IndexOf returns -1 for a command not in the list, and that value is passed on
			// unchanged.
			int index = GetCollection().IndexOf(sceneCom);
			Update(index);
		}

		void ISceneCommands.Delete([In] ISceneCommand sceneCom)
		{
			int index = GetCollection().IndexOf(sceneCom);
			Delete(index);
		}

		#endregion
	}
}
