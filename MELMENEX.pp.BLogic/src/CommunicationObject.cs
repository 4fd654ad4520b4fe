/*
 * Wraps a persistence communication object of a channel's application and exposes it through the
 * explicit ICommunicationObject members. Values come from three places: the persistence interface
 * through PersComObj, the concrete persistence class through PersCommunicationObject, and the
 * product object behind it. Both accessors throw a translated ObjectDisposedException once the
 * object is deleted. The database always comes from the channel, so SetChannel must be called
 * before Database or Associations is used. IsSameType and AddNewAssociation let old associations
 * be recreated on a matching object by copying their settings into a new entry of the Associations
 * list.
 */
using System;
using System.Runtime.InteropServices;
using MELMENEX.pp.PDBEnums;
using PersObjects = MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// Kommunikationsobjekt einer Applikation mit seinen Zuordnungen zu Gruppenadressen.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class CommunicationObject : Data, ICommunicationObject
	{
		/// <summary>
		/// Set by SetChannel; Database casts it to Channel without a null check.
		/// </summary>
		private IChannel channel;
		private IAssociations associations;

		internal CommunicationObject()
		{
		}

		internal PersObjects.ICommunicationObject PersComObj
		{
			get
			{
				if (this.PersObject.IsDeleted)
				{
					throw BLogicException.Translate("27E1492D-4C05-4D90-8A6F-7F1801824B8E", new ObjectDisposedException("Das Objekt wurde aus der Kollektion entfernt und existiert nicht mehr."));
				}
				return (PersObjects.ICommunicationObject)this.PersObject;
			}
			set { this.PersObject = value; }
		}

		/// <summary>
		/// Goes through PersComObj, so the deleted check applies here too, then casts to the
		/// concrete persistence class for the members read through it below.
		/// </summary>
		private PersObjects.CommunicationObject PersCommunicationObject
		{
			get { return (PersObjects.CommunicationObject)this.PersComObj; }
		}

		internal void SetChannel(Channel channel)
		{
			this.channel = channel;
		}

		public override PrjDatabase Database
		{
			get { return ((Channel)this.channel).Database; }
			set { ((Channel)this.channel).Database = value; }
		}

		/// <summary>
		/// An old association (see Channel.SetApplication) fits this object when the object types
		/// are the same.
		/// </summary>
		internal bool IsSameType(Association association)
		{
			// Compares this object's Type, read from the concrete persistence object, with the
			// object type stored in the old association.
			return ((ICommunicationObject)this).Type == association.ComObjType;
		}

		/// <summary>
		/// Links this object to the action of an old association, with the settings kept from it.
		/// </summary>
		internal void AddNewAssociation(Association oldAssociation)
		{
			IAssociation association;
			int index;
			// Reading Associations also rebinds the list to the current persistence associations
			// and database.
			IAssociations list = ((ICommunicationObject)this).Associations;
			list.AddNew(out association, out index);
			association.Action = oldAssociation.ActionX;
			association.GroupSpeaker = oldAssociation.GroupSpeakerX;
			association.Send = oldAssociation.SendX;
			association.DisplayOrder = oldAssociation.DisplayOrderX;
			association.Tag = oldAssociation.TagX;
			// The action, group speaker, send flag, display order and tag have been copied by this
			// point; the list's Update call is made only when the persistence object's PlugIn flag
			// is false.
			if (!this.PersCommunicationObject.PlugIn)
				list.Update(association);
		}

		/// <summary>
		/// Relies on the Associations getter returning the Associations instance it creates, which
		/// the cast expects.
		/// </summary>
		internal void DropAssociations()
		{
			((Associations)((ICommunicationObject)this).Associations).DropAssociations();
		}

		IAssociations ICommunicationObject.Associations
		{
			get
			{
				try
				{
					// Created once with this object as parent, unlike the application lists, which
					// take the channel as parent; the persistence list and database are set again
					// on every read.
					if (this.associations == null)
					{
						this.associations = new Associations();
						((Associations)this.associations).Parent = this;
					}
					((Associations)this.associations).PersAssociations = this.PersComObj.Associations;
					((Associations)this.associations).Database = this.Database;
					return this.associations;
				}
				catch (Exception ex)
				{
					throw BLogicException.Translate("FA37EC99-D47E-4701-9D78-1E9D66631C26", ex);
				}
			}
		}

		string ICommunicationObject.Name
		{
			get { return this.PersComObj.Name; }
		}

		int ICommunicationObject.DisplayOrder
		{
			get { return this.PersComObj.DisplayOrder; }
		}

		IChannel ICommunicationObject.Channel
		{
			get { return this.channel; }
		}

		/// <summary>
		/// Taken from the product object's IsSingleGroup flag.
		/// </summary>
		bool ICommunicationObject.SingleAssociations
		{
			get { return this.PersComObj.ProdObject.IsSingleGroup; }
		}

		bool ICommunicationObject.Communication
		{
			get { return this.PersCommunicationObject.Communication; }
			set { this.PersCommunicationObject.Communication = value; }
		}

		bool ICommunicationObject.Read
		{
			get { return this.PersCommunicationObject.Read; }
			set { this.PersCommunicationObject.Read = value; }
		}

		/// <summary>
		/// CanReceive and CanSend map to the persistence IsReceive and IsSend flags; Receive is a
		/// separate persistence flag.
		/// </summary>
		bool ICommunicationObject.CanReceive
		{
			get { return this.PersCommunicationObject.IsReceive; }
			set { this.PersCommunicationObject.IsReceive = value; }
		}

		bool ICommunicationObject.Receive
		{
			get { return this.PersCommunicationObject.Receive; }
			set { this.PersCommunicationObject.Receive = value; }
		}

		bool ICommunicationObject.CanSend
		{
			get { return this.PersCommunicationObject.IsSend; }
			set { this.PersCommunicationObject.IsSend = value; }
		}

		bool ICommunicationObject.StateRequest
		{
			get { return this.PersCommunicationObject.StateRequest; }
			set { this.PersCommunicationObject.StateRequest = value; }
		}

		ObjectType ICommunicationObject.Type
		{
			get { return this.PersCommunicationObject.Type; }
		}

		bool ICommunicationObject.Visible
		{
			get { return this.PersCommunicationObject.Visible; }
		}

		/// <summary>
		/// An action can be dropped on the object when its type is the object's type or not yet
		/// set (as IAssociation.CanDrop has it).
		/// </summary>
		bool ICommunicationObject.CanDrop(IData data, DropAction dropAction)
		{
			switch (dropAction)
			{
				case DropAction.DropData:
					// Only an IAction dropped as data qualifies. An action whose ObjectType is 0
					// is accepted for any object; otherwise its ObjectType, cast to ObjectType,
					// must equal this object's Type. Any other data or drop action gives false.
					IAction action = data as IAction;
					return action != null && (action.ObjectType == 0 || (ObjectType)action.ObjectType == ((ICommunicationObject)this).Type);
				default:
					return false;
			}
		}

		Guid ICommunicationObject.ItemID
		{
			get { return this.PersComObj.ItemID; }
		}

		bool ICommunicationObject.IsDirty
		{
			get { return this.PersComObj.IsDirty; }
		}

		bool ICommunicationObject.IsNew
		{
			get { return this.PersComObj.IsNew; }
		}

		/// <summary>
		/// Reads PersObject directly, so a deleted object reports true instead of throwing.
		/// </summary>
		bool ICommunicationObject.IsDeleted
		{
			get { return this.PersObject.IsDeleted; }
		}

		uint ICommunicationObject.Tag
		{
			get { return this.Tag; }
			set { this.Tag = value; }
		}

		int ICommunicationObject.Position
		{
			get { return this.PersComObj.Position; }
			set { this.PersComObj.Position = value; }
		}

		ObjectSize ICommunicationObject.Size
		{
			get { return this.PersCommunicationObject.Size; }
		}

		/// <summary>
		/// Ramptr and Attrib are read-only and come from the product object, not from the
		/// persistence communication object's own values.
		/// </summary>
		int ICommunicationObject.Ramptr
		{
			get { return this.PersComObj.ProdObject.Ramptr; }
		}

		ObjectMemoryLocation ICommunicationObject.Attrib
		{
			get { return this.PersComObj.ProdObject.Attrib; }
		}
	}
}
