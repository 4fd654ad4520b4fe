/*
 * Represents a persisted link between a communication object and an action, with a display order
 * and send and group-speaker flags. The interface setters mark the object dirty through
 * SetIsDirty. The Action getter fills in a missing room by searching the domain's rooms. The
 * database connection and top object come from the action when one resolves, otherwise from the
 * communication object. Custom serialization writes the state flags and writes the communication
 * object only when SerializeAll is set.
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
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable()]
	public class Association : Data, IAssociation, IData, ICloneable, IComparable, ISerializable
	{
		internal Association() : base() {}

		#region Serialization
		/// <summary>
		/// Reads the same keys that GetObjectData writes. The serializeAll flag comes from the
		/// stream itself, so the communication object is read exactly when it was written.
		/// </summary>
		protected Association(SerializationInfo info, StreamingContext context)
		{
			itemID = (Guid)info.GetValue("itemID", typeof(Guid));
			isDirty = info.GetBoolean("isDirty");
			isNew = info.GetBoolean("isNew");
			exists = info.GetBoolean("exists");
			isDeleted = info.GetBoolean("isDeleted");
			bNew = info.GetBoolean("bNew");
			deleted = info.GetBoolean("deleted");
			isCopyOf = info.GetBoolean("isCopyOf");
			plugIn = info.GetBoolean("plugIn");
			isFromAnotherRoom = info.GetBoolean("isFromAnotherRoom");
			serializeAll = info.GetBoolean("serializeAll");
			action = (IAction)info.GetValue("action", typeof(IAction));
			displayOrder = info.GetInt32("displayOrder");
			send = info.GetBoolean("send");
			groupSpeaker = info.GetBoolean("groupSpeaker");
			if(serializeAll)
			{
				communicationObject =(ICommunicationObject) info.GetValue("communicationObject", typeof(ICommunicationObject));
			}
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
			info.AddValue("displayOrder", displayOrder);
			info.AddValue("serializeAll", serializeAll);
			info.AddValue("isFromAnotherRoom", isFromAnotherRoom);
			info.AddValue("action", action);
			info.AddValue("send", send);
			info.AddValue("groupSpeaker", groupSpeaker);
			// When SerializeAll is false the communication object is left out. A deserialized copy
			// then has none, and code that reaches through it, such as the Action getter's room
			// search, needs it set again through SetCommunicationObject or the property.
			if(serializeAll)
			{
				info.AddValue("communicationObject", communicationObject);
			}
		}
		#endregion

		private bool isFromAnotherRoom;
		public bool SerializeAll
		{
			get {return serializeAll;}
			set {serializeAll = value;}
		}

		/// <summary>
		/// Defaults to true, so the communication object is serialized unless a caller turns this
		/// off.
		/// </summary>
		private bool serializeAll = true;
		public bool IsFromAnotherRoom
		{
			get{return isFromAnotherRoom;}
			set{isFromAnotherRoom = value;}
		}

		protected override string Interface
		{
			get {return "IAssociation";}
		}

		#region IAssociation
		private IAction action;
		/// <summary>
		/// If the stored action has no room, the getter searches every room of the domain reached
		/// through CommunicationObject.PrjChannel.Device.Room.Domain. It looks for an action with
		/// the same group address, stores that room on the stored action and returns the stored
		/// action, not the match. If no room is found it returns null even though an action is
		/// stored. The search needs the communication object chain to be set whenever the action
		/// lacks a room.
		/// </summary>
		IAction IAssociation.Action
		{
			get
			{
				if(action != null)
				{
					if (action.Room == null)
					{
						foreach(IRoom r in ((IAssociation)this).CommunicationObject.PrjChannel.Device.Room.Domain.Rooms)
						{
							foreach(IAction a in r.Actions)
							{
								if (a.GroupAddress == action.GroupAddress)
								{
									action.Room = r;
									return action;
								}
							}
						}
					}
					if(action.Room == null)
					{
						return null;
					}
				}
				return action;
			}
			set
			{
				// Only marks the object dirty; no room lookup happens until the getter runs.
				action = value;
				SetIsDirty(true);
			}
		}

		/// <summary>
		/// Orders by DisplayOrder through subtraction: display orders 3 and 5 give -2, so this one
		/// sorts first. Any argument that is not an Association throws ArgumentException.
		/// </summary>
		int System.IComparable.CompareTo(object o)
		{
			if(!(o is Association)) throw new ArgumentException(@"Objekt 'o' muss vom Typ 'Association' sein");
			return ((IAssociation)this).DisplayOrder - ((IAssociation)o).DisplayOrder;
		}

		/// <summary>
		/// Sets the communication object without marking the object dirty, unlike the interface
		/// setter.
		/// </summary>
		internal void SetCommunicationObject(ICommunicationObject obj)
		{
			communicationObject = obj;
		}

		private ICommunicationObject communicationObject;
		ICommunicationObject IAssociation.CommunicationObject
		{
			get {return communicationObject;}
			set
			{
				communicationObject = value;
				SetIsDirty(true);
			}
		}

		private bool groupSpeaker;
		bool IAssociation.GroupSpeaker
		{
			get {return groupSpeaker;}
			set
			{
				groupSpeaker = value;
				SetIsDirty(true);
			}
		}

		private bool send;
		bool IAssociation.Send
		{
			get {return send;}
			set
			{
				send = value;
				SetIsDirty(true);
			}
		}

		private int displayOrder;
		int IAssociation.DisplayOrder
		{
			get {return displayOrder;}
			set
			{
				displayOrder = value;
				SetIsDirty(true);
			}
		}
		#endregion

		#region Data implementation
		/// <summary>
		/// Uses the action's connection when the Action getter yields one, which may run the room
		/// search. Otherwise it casts the communication object to CommunicationObject, so one of
		/// the two must be set.
		/// </summary>
		protected internal override Connection DBConnection
		{
			get 
			{
				Connection c;

				if(((IAssociation)this).Action != null)
				{
					c = ((Action)((IAssociation)this).Action).DBConnection;
				}
				else
				{
					c = ((CommunicationObject)((IAssociation)this).CommunicationObject).DBConnection;
				}
				return c;
			}
		}
	
		/// <summary>
		/// Follows the same rule as DBConnection: both get and set go to the resolved action's top
		/// object first, else to the communication object's.
		/// </summary>
		public override PrjDatabase TopObject
		{
			get
			{
				if(((IAssociation)this).Action != null)
				{
					return ((Action)((IAssociation)this).Action).TopObject;
				}
				
				return ((CommunicationObject)((IAssociation)this).CommunicationObject).TopObject;
			}
			set 
			{
				if(((IAssociation)this).Action != null)
				{
					((Action)((IAssociation)this).Action).TopObject = value;
					return;
				}

				((CommunicationObject)((IAssociation)this).CommunicationObject).TopObject = value;
			}
		}
		#endregion Data implementation
	} //end of Association
} //end of Persistence
