/*
 * Loads, holds and saves the rooms belonging to a domain, function or project, using the base
 * collection's SQL routines for the Room table. The parent's type picks the @ListBy mode, and rows
 * are turned into rooms through the top object's factory. Each room gets its domain set when the
 * parent is a domain. The collection subscribes to the room change event so that rooms appended or
 * removed elsewhere are mirrored here. It also exposes the list to COM and finds free room
 * numbers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Permissions;
using MELMENEX.pp.PersistenceDataTypes;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Summary description for Rooms.
	/// </summary>
	[Serializable()]
	[ClassInterface(ClassInterfaceType.None)]
	public class Rooms : Collection, IRooms, System.Collections.IEnumerable, IDomainObjectChangeNotification, ISerializable
	{
		#region Serialization
		protected Rooms(SerializationInfo info, StreamingContext context)
		{
			parent = (IData)info.GetValue("parent", typeof(IData));
			ar = (System.Collections.ArrayList)info.GetValue("ar", typeof(System.Collections.ArrayList));
			con = (Connection)info.GetValue("con", typeof(Connection));
			// Event subscriptions do not survive serialization, so the flag is reset and
			// AttachEvents must run again to subscribe.
			IsEventsAttached = false;
		}

		[SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("parent", parent);
			info.AddValue("ar", ar);
			info.AddValue("con", con);
		}
		#endregion Serialization

		private enum ListBy{Domain=1, Function, Project};

		protected override void AddListParameter(SqlCommand cmd, IData data)
		{
			base.AddListParameter(cmd, data);
			SqlParameter sqlParam = cmd.Parameters.Add("@ListBy", SqlDbType.Int);
			if(Parent is IDomain)
			{
				sqlParam.Value = (int)ListBy.Domain;
			}
			else if (Parent is Function)
			{
				sqlParam.Value = (int)ListBy.Function;
			}
			else if (Parent is Project)
			{
				sqlParam.Value = (int)ListBy.Project;
			}
			else
			{
				throw new NotSupportedException("Action: nicht unterstützte ListBy-Option");
			}
		} //end of AddListParameter

		protected override void AddListParameter(SqlCommand cmd, IData parent, IData data)
		{
			SqlParameter sqlParam = cmd.Parameters.Add("@Domain", SqlDbType.UniqueIdentifier);
			sqlParam.Value = parent.ItemID;
			sqlParam = cmd.Parameters.Add("@Action", SqlDbType.UniqueIdentifier);
			sqlParam.Value = data.ItemID;
		} //end of AddListParameter


		protected override IData CreateData(SqlDataReader reader)
		{
			IRoom room;
			// Without a reader a new room is created and registered with the factory; with one,
			// the factory supplies the room for the ID in column 0.
			if (reader == null)
			{
				room = new Room();
				TopObject.Factory.SetRoom((Room)room);
			}
			else
			{
				room = TopObject.Factory.GetRoom(
					null,
					null,
					reader.GetGuid(0));
			}

			SetParent(room);
			return room;
		} //end of CreateData

		protected override IData CreateDataCopy(IData data)
		{
			// Subscribes again before registering the copy with CloneFactory and setting its
			// domain.
			AttachEvents();
			CloneFactory.SetRoom((Room)data);
			SetParent((IRoom)data);
			return data;
		} //end of CreateDataCopy

		internal Rooms() : base()
		{
			AttachEvents();
		}

		/// <summary>
		/// The flag keeps the handler from being added twice, which would run OnChanged twice for
		/// each event.
		/// </summary>
		public override void AttachEvents()
		{
			if(!IsEventsAttached)
			{
				ProductFactory.RoomEvent.Changed	+=new ChangedEventHandler(((IDomainObjectChangeNotification)this).OnChanged);
				IsEventsAttached = true;
			}
		}

		protected internal override void DetachEvent()
		{
			if(IsEventsAttached)
			{
				ProductFactory.RoomEvent.Changed	-=new ChangedEventHandler(((IDomainObjectChangeNotification)this).OnChanged);
				IsEventsAttached = false;
			}
		}

		protected internal override Event GetEvent()
		{
			return ProductFactory.RoomEvent;
		} //end of GetEvent

		bool IDomainObjectChangeNotification.OnChanged(object sender, ChangeDescription changeDescription)
		{
			Guid changedObject = changeDescription.Object.ItemID;
			Guid changedParent = ((DomainObjectBase)changeDescription.Object).ParentItemID;

			// For an appended room, changes sent by this collection itself are ignored, since it
			// added the room already. Rooms whose parent ID fails the parent's IsChild check are
			// also ignored; otherwise the factory's room for that ID is added. A removed room is
			// dropped from this collection and from the factory whatever the sender.
			if(changeDescription.eChangeType == ChangeDescription.ChangeType.ObjectAppended)
			{
				if(sender == this || !((Data)Parent).IsChild(changedParent)) return true;
				Add(TopObject.Factory.GetRoom(changedObject));
			}
			else if (changeDescription.eChangeType == ChangeDescription.ChangeType.ObjectRemoved)
			{
				Remove(changedObject);
				TopObject.Factory.RemoveRoom(changedObject);
			}
			return true;
		}

		/// <summary>
		/// Never vetoes a change.
		/// </summary>
		bool IDomainObjectChangeNotification.CanChange(object sender, ChangeDescription changeDescription)
		{
			
			return true;
		}

		protected override IData CreateData()
		{
			IRoom room = new Room();
			SetParent(room);
			return room;
		}

		/// <summary>
		/// Only a domain parent is set on the room; for function or project parents the room's
		/// domain stays as it was.
		/// </summary>
		private void SetParent(IRoom data)
		{
			//setzt natürlich nicht die Actions im korrekten Projekt!!
			if(Parent is IDomain)
				((Room)data).SetDomain((Domain)Parent);
		}
		internal override void SetParentForClone(IData data)
		{
			SetParent((IRoom)data);
		} //end of SetParentForClone

		protected override string TableName
		{
			get {return "Room";}
		} //end of TableName

		protected override void AddInsertParameter(SqlCommand cmd, IData data)
		{
			IRoom room = (IRoom)data;
			SqlParameter sqlParam = cmd.Parameters.Add("@ItemID", SqlDbType.UniqueIdentifier);
			sqlParam.Value = data.ItemID;

			sqlParam = cmd.Parameters.Add("@Domain", SqlDbType.UniqueIdentifier);
			sqlParam.Value = room.Domain.ItemID;
			
			sqlParam = cmd.Parameters.Add("@Number", SqlDbType.Int);
			sqlParam.Value = room.Number;

			sqlParam = cmd.Parameters.Add("@Name", SqlDbType.NVarChar);
			sqlParam.Value = room.Name;

			sqlParam = cmd.Parameters.Add("@DisplayOrder", SqlDbType.Int);
			sqlParam.Value = room.DisplayOrder;
		} //end of AddInsertParameter

		/// <summary>
		/// Column order is fixed: 0 item ID, 1 domain ID, 2 number, 3 name, 4 display order. Null
		/// columns leave the room's values unchanged.
		/// </summary>
		protected override void InitData(Connection cn, SqlDataReader reader, IData data)
		{
			IRoom room = (IRoom)data;
			((Data)data).SetItemID(reader.GetGuid(0));
			if (!reader.IsDBNull(1)) ((Room)room).SetDomain(TopObject.Factory.GetDomain(this, cn, reader.GetGuid(1)));
			if (!reader.IsDBNull(2)) room.Number = reader.GetInt32(2);
			if (!reader.IsDBNull(3)) room.Name = reader.GetString(3);
			if (!reader.IsDBNull(4)) room.DisplayOrder = reader.GetInt32(4);
		} //end of InitData

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		#region COM Interface
		System.Collections.IEnumerator IRooms._NewEnum()
		{
			return _NewEnum();
		} //end of IRooms._NewEnum

		int IRooms.Count
		{
			get {return Count;}
		} //end of IRooms.Count

		IRoom IRooms.Item([System.Runtime.InteropServices.In]int index)
		{
			return (IRoom)Item(index);
		} //end of IRooms.Item
			
		void IRooms.AddNew(out IRoom room, out int index)
		{
			IData data;
			AddNew(out data, out index);
			room = (IRoom)data;
		} //end of IRooms.AddNew

		void IRooms.Update([In()]int index)
		{
			Update(index);
		}

		void IRooms.Delete([In()]int index)
		{
			Delete(index);
		}
		

		/// <summary>
		/// Finds the room's position with IndexOf and updates by that index.
		/// </summary>
		void IRooms.Update([System.Runtime.InteropServices.In] IRoom room)	
		{
			int index = GetCollection().IndexOf(room);
			Update(index);
		}
		
		void IRooms.UpdateAll([System.Runtime.InteropServices.In] IRoom room)
		{
			int index = GetCollection().IndexOf(room);
			UpdateAll(index);
		}

		void IRooms.UpdateAll([System.Runtime.InteropServices.In]int index)
		{			
			UpdateAll(index);
		}
		
		void IRooms.Delete([System.Runtime.InteropServices.In] IRoom room)
		{
			int index = GetCollection().IndexOf(room);
			Delete(index);
		}
		
		/// <summary>
		/// Sorts the underlying list in place, so indexes obtained earlier may point to other rooms
		/// afterwards.
		/// </summary>
		public void SortByNumber()
		{
			GetCollection().Sort(new RoomNumberComparer());
		} //end of SortByNumber

		/// <summary>
		/// Sorts by number and returns one more than the first number whose successor is not
		/// consecutive, or one past the highest. Numbers 1, 2, 4 give 3; 1, 2 give 3; an empty list
		/// gives 1. A gap below the lowest number is not considered, so 3, 5 give 4.
		/// </summary>
		public int GetNextFreeNumber()
		{
			SortByNumber();
			int iRet = 1;
			for(int i=0; i<Count; i++)
			{
				iRet = ((IRoom)Item(i)).Number + 1;
				if(i+1 < this.GetCollection().Count && ((IRoom)Item(i+1)).Number != iRet)
				{
					return iRet;
				}
			}
			return iRet;
		} //end_of GetNextFreeNumber

		#endregion

	} //end of Rooms

	/// <summary>
	/// Compares rooms by Number through subtraction: numbers 7 and 3 give 4, so 3 sorts first.
	/// Arguments that are not Room throw ArgumentException.
	/// </summary>
	public class RoomNumberComparer : System.Collections.IComparer
	{
		int System.Collections.IComparer.Compare(object origObj, object compObj)
		{
			if(!(origObj is Room) || !(compObj is Room)) throw new ArgumentException(@"Die zu vergleichbaren Objekte müssen von Typ 'Room' sein.");

			return ((IRoom)origObj).Number - ((IRoom)compObj).Number;
		} //end of IComparer.Compare
	} //end of RoomNumberComparer
} //end of namespace MELMENEX.pp.Persistence
