/*
 * Keeps a list of functions for a project, room or domain parent, maps them to and from Function
 * table rows, and keeps the list current by handling both ProductFactory.FunctionEvent and
 * ProductFactory.ActionEvent in one OnChanged. A room's list changes through action events, whose
 * SecondItemID names the function, while direct function events add or remove functions for any
 * parent. Rows are read in InitData and written in AddInsertParameter, and SetParent links new,
 * loaded and cloned functions to a project parent. The IFunctions members wrap the base list for
 * COM-style callers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using MELMENEX.pp.PersistenceDataTypes;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Summary description for Functions.
	/// </summary>
	[Serializable]
	[ClassInterface(ClassInterfaceType.None)]
	public class Functions : Collection , IFunctions, IDomainObjectChangeNotification
	{
		#region Serialization

		/// <summary>
		///  Deserialization Konstruktor
		/// </summary>
		protected Functions(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Reads the three keys that GetObjectData writes and leaves events detached until
			// AttachEvents is called.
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

		internal Functions() : base()
		{
			// Subscribes at once to both events.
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
				// Both events go to the same OnChanged, which tells them apart by the sender's
				// type; the flag stops a repeated call from subscribing twice.
				ProductFactory.FunctionEvent.Changed += new ChangedEventHandler(((IDomainObjectChangeNotification) this).OnChanged);
				ProductFactory.ActionEvent.Changed += new ChangedEventHandler(((IDomainObjectChangeNotification) this).OnChanged);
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
				// Both handlers are removed together, since the single flag covers both.
				ProductFactory.FunctionEvent.Changed -= new ChangedEventHandler(((IDomainObjectChangeNotification) this).OnChanged);
				ProductFactory.ActionEvent.Changed -= new ChangedEventHandler(((IDomainObjectChangeNotification) this).OnChanged);

				IsEventsAttached = false;
			}			
		}

		/// <summary>
		/// liefert das Changed-Event
		/// </summary>

		protected internal override Event GetEvent()
		{
			// Only the function event is returned, although this list also listens to action
			// events.
			return ProductFactory.FunctionEvent;
		}


		bool IDomainObjectChangeNotification.OnChanged(object sender, ChangeDescription changeDescription)
		{
			Guid itemId = changeDescription.Object.ItemID;
			Guid parentItemId = ((DomainObjectBase)changeDescription.Object).ParentItemID;
			
			if (changeDescription.eChangeType == ChangeDescription.ChangeType.Add)
			{
				// An Add raised by this list itself, or one whose ParentItemID fails the Parent's
				// IsChild check, is ignored.
				if (sender == this || !((Data)Parent).IsChild(parentItemId))
					// wenn wir noch nicht in der Notifying Kette sind dann abbruch 
					// wenn der Parent nicht gleich ist dann
					// abbrechen
					return true;
				// An action change matters only to a room list, which then adds the function named
				// by SecondItemID; other parents ignore it. Changes raised by room, project or
				// domain lists are ignored, a Functions sender adds the function by its own ID,
				// and any other sender throws.
				if (sender is Actions)
				{
					if (Parent is IRoom)
						Add(TopObject.Factory.GetFunction(changeDescription.SecondItemID));
					else
						// ZugehörigkeitsChange wird nicht weiter verbreitet 
						return true;
				}			
				else if (sender is Rooms || sender is Projects || sender is Domains)
					// ZugehörigkeitsChange wird nicht weiter verbreitet 
					return true;
				else if (sender is Functions)
					// Neue Function an sich
					Add(TopObject.Factory.GetFunction(itemId));
				else
					throw new System.NotSupportedException("Unvorhergesehener sender von Changed-Event");
			}
			else if (changeDescription.eChangeType == ChangeDescription.ChangeType.Delete)
			{
				// On Delete, a room list drops the function named by SecondItemID only when the
				// Parent's IsChild check accepts the ID of the sending actions list's parent;
				// room, project and domain senders are ignored, and unknown senders throw.
				if (sender is Actions)
				{
					if (Parent is IRoom && ((Data)Parent).IsChild(((Collection)sender).Parent.ItemID))
						Remove(changeDescription.SecondItemID);
					else
						// ZugehörigkeitsChange wird nicht weiter verbreitet 
						return true;
				}			
				else if (sender is Rooms || sender is Projects || sender is Domains)
					// ZugehörigkeitsChange wird nicht weiter verbreitet 
					return true;
				else if (sender is Functions)
					Remove(itemId);
				else
					throw new System.NotSupportedException("Unvorhergesehener sender von Changed-Event");

				// Only a Functions sender reaches the factory removal, so the shared function
				// instance is dropped only when the function itself is deleted, not when an action
				// goes away.
				if (!(sender is Actions) && !(sender is Rooms) && !(sender is Projects) && !(sender is Domains))
				{
					if (sender is Functions)
						TopObject.Factory.RemoveFunction(itemId);
					else
						throw new System.NotSupportedException("Unvorhergesehener sender von Changed-Event");
				}
			}
			return true;
		}

	
		bool IDomainObjectChangeNotification.CanChange(object sender, ChangeDescription changeDescription)
		{
			return true;
		}

	
		protected override IData CreateDataCopy(IData data)
		{
			// Resubscribes the list, registers the object with CloneFactory and links it to a
			// project parent before returning the same instance.
			AttachEvents();
			CloneFactory.SetFunction((Function) data);
			SetParent((IFunction) data);
			return data;
		}

		protected override IData CreateData(SqlDataReader reader)
		{
			IFunction function;

			// A null reader builds and registers a new function; otherwise the shared instance is
			// fetched by the ID in column 0. Either way SetParent runs afterwards.
			if (reader == null)
			{
				function = new Function();
				TopObject.Factory.SetFunction((Function) function);
			}
			else
				function = TopObject.Factory.GetFunction(null, null, reader.GetGuid(0));
			
			SetParent(function);
			return function;
		}

		protected override IData CreateData()
		{
			Function function = new Function();
			SetParent(function);
			return function;
		}

		private void SetParent(IFunction data)
		{
			// Only a project parent is recorded on the function; under a room or domain parent the
			// project link is left as it is.
			if (Parent is IProject)
				((Function)data).SetProject((Project) Parent);
		}

		/// <summary>
		/// Lets the base clone code link copies in the same way as new items.
		/// </summary>
		internal override void SetParentForClone(IData data)
		{
			SetParent((IFunction) data);
		}

		
		protected override string TableName
		{
			get{return "Function";}
		}

		protected override void AddListParameter(SqlCommand cmd, IData data)
		{
			base.AddListParameter(cmd, data);
			SqlParameter prm = cmd.Parameters.Add("@ListBy", SqlDbType.Int);
			// Interfaces are tested in this order: a project parent sends 1, a room sends 2, a
			// domain sends 3, and any other parent throws.
			if (Parent is IProject)
				prm.Value = (int) ListBy.Project;
			else if (Parent is IRoom)
				prm.Value = (int) ListBy.Room;
			else if (Parent is IDomain)
				prm.Value = (int) ListBy.Domain;
			else
				throw new System.NotSupportedException("Functions: nicht unterstützte ListBy-Option");

		}

		protected override void AddInsertParameter(SqlCommand cmd, IData data)
		{

			IFunction function = (IFunction) data;
			SqlParameter prm = cmd.Parameters.Add("@ItemID", SqlDbType.UniqueIdentifier);
			prm.Value = data.ItemID;
			prm = cmd.Parameters.Add("@Project", SqlDbType.UniqueIdentifier); 
			// Project is read without a null check, so a function needs a project, set by
			// SetParent or InitData, before it is inserted.
			prm.Value = function.Project.ItemID;
			prm = cmd.Parameters.Add("@Name", SqlDbType.NVarChar);
			prm.Value = function.Name;
			prm = cmd.Parameters.Add("@Central", SqlDbType.Bit);
			prm.Value = function.Central;
			prm = cmd.Parameters.Add("@Number", SqlDbType.Int);
			prm.Value = function.Number;
			prm = cmd.Parameters.Add("@DisplayOrder", SqlDbType.Int);
			prm.Value = function.DisplayOrder;
		}
		protected override void InitData(Connection cn, SqlDataReader reader, IData data)
		{
			// Columns: 0 ID, 1 project, 2 Name, 3 Central, 4 Number, 5 DisplayOrder; a NULL column
			// leaves its property unchanged. The project is set through SetProject on the concrete
			// Function.
			IFunction function = (IFunction) data;
			((Data)data).SetItemID(reader.GetGuid(0));
			if (!reader.IsDBNull(1))
				((Function) function).SetProject(TopObject.Factory.GetProject(this, cn, reader.GetGuid(1)));
			if (!reader.IsDBNull(2))
				function.Name = reader.GetString(2);
			if (!reader.IsDBNull(3))
				function.Central = reader.GetBoolean(3);
			if (!reader.IsDBNull(4))
				function.Number = reader.GetInt32(4);
			if (!reader.IsDBNull(5))
				function.DisplayOrder = reader.GetInt32(5);


		
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		enum ListBy
		{
			Project = 1,
			Room = 2,
			Domain = 3
		}

		#region IFunctions Members

		System.Collections.IEnumerator IFunctions._NewEnum()
		{
			return _NewEnum();
		}

		int IFunctions.Count
		{
			get
			{
				return Count;
			}
		}

		IFunction IFunctions.Item([In]int index)
		{
			return (IFunction) Item(index);
		}

		void IFunctions.AddNew(out IFunction function, out int index)
		{
			IData data;
			AddNew(out data, out index);
			function = (IFunction) data;
		}

		void IFunctions.Update([In]int index)
		{
			Update(index);
		}

		void IFunctions.Delete([In]int index)
		{
			Delete(index);
		}

		void IFunctions.Update([In]IFunction function)
		{
			// IndexOf gives -1 for a function not in the list, and that value is passed on
			// unchanged.
			int index = GetCollection().IndexOf(function);
			Update(index);
		}

		void IFunctions.Delete([In]IFunction function)
		{
			int index = GetCollection().IndexOf(function);
			Delete(index);
		}
		#endregion
	}
}
