/*
 * Wraps a persisted association that links an action to a communication object, and keeps both
 * ends, their flags and the owning device in step when either end changes. Every member reads and
 * writes through PersAssociation, which throws once the persisted object is deleted. The action
 * and the communication object are resolved lazily and cached, but each lookup starts from the
 * other: the action search climbs from a cached communication object, and the communication object
 * search needs a cached action, so one side must be set first. Setting GroupSpeaker or Send to
 * true clears that flag on sibling associations, marks devices unprogrammed or rebuilds a device
 * image, and raises a property-changed event. While PlugIn is set, collection updates are skipped
 * but the in-memory changes still happen.
 */
using System;
using System.Runtime.InteropServices;
using MELMENEX.pp.Persistence;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.pp.BLogic
{
	[Serializable]
	[ClassInterface(ClassInterfaceType.None)]
	public class Association : Data, IAssociation
	{
		#region Members
		internal Guid ComObjGuid;
		internal int DisplayOrderX = 0;
		internal bool GroupSpeakerX = false;
		internal bool SendX = false;
		internal uint TagX = 0;
		internal IAction ActionX = null;
		internal ObjectType ComObjType;
		internal bool IsSingleGroup;
		internal int Position;
		/// <summary>
		/// Cached action, filled by the Action getter or setter; the CommunicationObject getter
		/// will only search when this is set.
		/// </summary>
		private IAction action = null;
		/// <summary>
		/// Cached communication object; the Action getter starts its search from it, and Database
		/// prefers it over the action when set.
		/// </summary>
		private ICommunicationObject communicationObject = null;
		/// <summary>
		/// Selection state only; NonSerialized keeps it out of the serialized form, so a
		/// deserialized association comes back unselected.
		/// </summary>
		[NonSerialized]
		private bool isSelected = false;

		#endregion

		#region Ctor
		/// <summary>
		/// Creates an empty wrapper; the persisted association is supplied through PersAssociation.
		/// </summary>
		internal Association()
		{
        }
        #endregion

		#region Handmade Methods


		public bool IsSelected
		{
			get
			{
				return this.isSelected;
			}
			set
			{
				this.isSelected = value;
			}
		}

        /// <summary>
        /// Every interface member except IsDeleted goes through this getter, so once the persisted
        /// object is marked deleted they all throw the translated ObjectDisposedException instead
        /// of reading it. The setter does no such check.
        /// </summary>
        internal Persistence.IAssociation PersAssociation
        {
            get
            {
                if (this.PersObject.IsDeleted)
                {
                    throw BLogicException.Translate("370B3C04-858E-43F4-91CA-ABD1C63CED3F",
                        new ObjectDisposedException(
                            "Das Objekt wurde aus der Kollektion entfernt und existiert nicht mehr."));
                }
                return (Persistence.IAssociation)this.PersObject;
        
            }
            set
            {
                 this.PersObject = value;
            }
        }

		#endregion

		#region Implementation of IAssociation

		/// <summary>
		/// Finds the project action whose persisted ItemID equals the stored action's ItemID by
		/// climbing from the cached communication object through channel, device, room and domain
		/// to the project. It returns null when nothing matches; with no cached communication
		/// object the climb itself throws.
		/// </summary>
		private IAction GetAction
		{
			get
			{
				foreach(IAction action in ((IAssociation)this).CommunicationObject.Channel.Device.Room.Domain.Project.Actions)
				{
					if(((Action)action).PersAction.ItemID ==PersAssociation.Action.ItemID)
					{
						return action;
					}
				}

				return null;
			}
		}
		IAction 
			IAssociation.Action
		{
			get 
            {
                try
                {
                    // The first read resolves and caches the wrapper; each later read refreshes
                    // its PersAction from the stored link, so a change made in persistence shows
                    // through the cached wrapper. A null result from GetAction makes the
                    // PersAction assignment throw, which surfaces as the translated exception
                    // below.
                    if (this.action == null)
                    {
                        this.action =  this.GetAction;
                        ((Action)action).PersAction = this.PersAssociation.Action;
                    }
                    ((Action)this.action).PersAction = this.PersAssociation.Action;
                    return this.action;
                }
                catch (Exception ex)
                {
                    throw BLogicException.Translate("3723F383-02B4-4C21-98DA-C6083159B6B9", ex);
                }
            }
            set
			{
                try
                {
                    // The cache and the stored link are both replaced before any update, so the
                    // collection updates and flag checks below already see the new action. A null
                    // value fails on the cast access and is reported as a translated exception.
                    this.action = value;
                    this.PersAssociation.Action = ((Action)value).PersAction;
                    // Without a cached communication object only the link changes; no collections
                    // are updated and no flags are rechecked.
                    if (this.communicationObject != null)
                    {
                        // For plug-in data, persisting is skipped. The group speaker flags of the
                        // new action's associations and the send flags of the communication
                        // object's associations are rechecked either way.
                        if (!this.PlugIn)
                        {
                            this.communicationObject.Channel.Application.CommunicationObjects.Update(
                                this.communicationObject);
                            this.communicationObject.Associations.Update((IAssociation)this);
                        }
                        ((Associations)action.Associations).CheckGroupSpeakerFlag();
                        ((Associations)((IAssociation)this).CommunicationObject.Associations).CheckSendFlag();
                    }
                }
                catch (System.Exception ex)
                {
                    throw BLogicException.Translate("28CEE55E-5FCC-42D8-87EB-9ADBD437739B", ex);
                }
			}
		}

		ICommunicationObject 
			IAssociation.CommunicationObject
		{
			get 
			{           
				try
				{
					// The object is looked up lazily, only when the persisted link names one and
					// an action is cached. Each channel of each device in every room of the
					// action's domain is searched, and the first channel whose list holds the
					// persisted object wins. Without a linked or found object it is null.
					if (this.communicationObject == null && this.PersAssociation.CommunicationObject != null && this.action != null)
					{
						foreach(IRoom room in ((IAssociation)this).Action.Room.Domain.Rooms)
						{
							foreach(IDevice device in room.Devices)
							{
								foreach (IChannel channel in device.Channels)
								{
									// The field is overwritten for each channel tried, so after a
									// failed search it stays null. The cast assumes that every
									// channel's list is a CommunicationObjectsList.
									this.communicationObject = (CommunicationObject) ((CommunicationObjectsList) channel.Application.CommunicationObjects).Item(this.PersAssociation.CommunicationObject);
									if(this.communicationObject != null)
									{
										return this.communicationObject;
									}
								}
							}
						}
					}
					// A cached wrapper is re-pointed at the stored link on every read, keeping it
					// in step with persistence.
					if (this.communicationObject != null)
						((CommunicationObject)communicationObject).PersComObj = this.PersAssociation.CommunicationObject;
					return this.communicationObject;
				}
                catch (System.Exception ex)
                {
                    throw BLogicException.Translate("82E9C24F-9FE8-4173-9C0D-62723F9E5CB5", ex);
                }
			}
			set
			{
                try
                {
                    // Compared by reference before the assignment below, to tell a real relink
                    // from setting the same object again. A null value throws here and is reported
                    // as a translated exception.
                    bool relinked = this.PersAssociation.CommunicationObject != ((CommunicationObject)value).PersComObj;
                    this.communicationObject = value;
                    this.PersAssociation.CommunicationObject = ((CommunicationObject)value).PersComObj;
                    // When no action is stored, only the link is changed.
                    if (this.PersAssociation.Action != null)
                    {
                        // The action's object type is derived from the communication object only
                        // once: after this block SetTypeFromUI is true, and later links leave the
                        // type alone. For example, linking a Shutter object stores 8, and linking
                        // an OnOff object stores 1.
                        if (!((Persistence.Action)this.PersAssociation.Action).SetTypeFromUI)
                        {
                            // This getter returns the object just assigned, because the cache is
                            // already filled.
                            switch (((IAssociation)this).CommunicationObject.Type)
                            {
                                case ObjectType.OnOff:
                                {
                                    this.PersAssociation.Action.ObjectType = 1;
                                    break;
                                }
                                case ObjectType.DimmenCommand:
                                {
                                    this.PersAssociation.Action.ObjectType = 2;
                                    break;
                                }
                                case ObjectType.DimmenValue:
                                {
                                    this.PersAssociation.Action.ObjectType = 3;
                                    break;
                                }
                                case ObjectType.TemperatureValue:
                                {
                                    this.PersAssociation.Action.ObjectType = 4;
                                    break;
                                }
                                case ObjectType.FancoilMode:
                                {
                                    this.PersAssociation.Action.ObjectType = 9;
                                    break;
                                }
                                case ObjectType.Shutter:
                                {
                                    this.PersAssociation.Action.ObjectType = 8;
                                    break;
                                }
                                case ObjectType.WindowDoor:
                                {
                                    this.PersAssociation.Action.ObjectType = 10;
                                    break;
                                }
                                case ObjectType._2BitAlarm:
                                {
                                    this.PersAssociation.Action.ObjectType = 11;
                                    break;
                                }
                                case ObjectType._2BitController:
                                {
                                    this.PersAssociation.Action.ObjectType = 12;
                                    break;
                                }
                                case ObjectType._1ByteValue:
                                {
                                    this.PersAssociation.Action.ObjectType = 13;
                                    break;
                                }
                                case ObjectType._1ByteEnum:
                                {
                                    this.PersAssociation.Action.ObjectType = 14;
                                    break;
                                }
                                case ObjectType._1ByteSigned:
                                {
                                    this.PersAssociation.Action.ObjectType = 15;
                                    break;
                                }
                                case ObjectType._1ByteHex:
                                {
                                    this.PersAssociation.Action.ObjectType = 16;
                                    break;
                                }
                                case ObjectType._4ByteValue:
                                {
                                    this.PersAssociation.Action.ObjectType = 17;
                                    break;
                                }
                                case ObjectType._4ByteSigned:
                                {
                                    this.PersAssociation.Action.ObjectType = 18;
                                    break;
                                }
                                case ObjectType._4ByteFloat:
                                {
                                    this.PersAssociation.Action.ObjectType = 19;
                                    break;
                                }
                                case ObjectType._4ByteAccess:
                                {
                                    this.PersAssociation.Action.ObjectType = 20;
                                    break;
                                }
                                case ObjectType._14ByteString:
                                {
                                    this.PersAssociation.Action.ObjectType = 21;
                                    break;
                                }
                                case ObjectType._14ByteLocalString:
                                {
                                    this.PersAssociation.Action.ObjectType = 22;
                                    break;
                                }
                                case ObjectType._4ByteColour:
                                {
                                    this.PersAssociation.Action.ObjectType = 23;
                                    break;
                                }
                                
                                case ObjectType.Disable:
                                {
                                    this.PersAssociation.Action.ObjectType = 6;
                                    break;
                                }
                                
                                case ObjectType.Message:
                                {
                                    this.PersAssociation.Action.ObjectType = 7;
                                    break;
                                }
                                case ObjectType.CharacterSet:
                                {
                                    this.PersAssociation.Action.ObjectType = 5;
                                    break;
                                }
                                case ObjectType._3BitControl:
                                {
                                    this.PersAssociation.Action.ObjectType = 28;
                                    break;
                                }
                                case ObjectType._8BitControl:
                                {
                                    this.PersAssociation.Action.ObjectType = 29;
                                    break;
                                }
                                // None and the 2-byte and 3-byte types leave the action's type
                                // unchanged but still set SetTypeFromUI below. Any type not listed
                                // throws NotSupportedException before that flag is set, and the
                                // catch translates it.
                                case ObjectType.None:
                                {
                                    break;
                                }
                                case ObjectType._2ByteValue:
                                {
                                    break;
                                }
                                case ObjectType._2ByteSigned:
                                {
                                    break;
                                }
                                case ObjectType._2ByteFloat:
                                {
                                    break;
                                }
                                case ObjectType._3ByteTime:
                                {
                                    break;
                                }
                                case ObjectType._3ByteDate:
                                {
                                    break;
                                }
                                default:
                                {
                                    throw new NotSupportedException("Unerwarteter Typ bei dem Communicationsobjekt");
                                }
                            }
                            ((Persistence.Action)this.PersAssociation.Action).SetTypeFromUI = true;
                        }

                        // With a cached action, or when the stored link moves to another object
                        // (the action getter then resolves the stored action). A list that wraps
                        // its stored link sets the same object again and changes nothing.
                        if (action != null || relinked)
                        {
                            // After a link change the device must be reprogrammed. Its room's
                            // device list and the action's room action list are persisted unless
                            // this is plug-in data, and the device image is rebuilt in both cases.
                            this.communicationObject.Channel.Device.ApplicationProgrammed = false;
                            if (!this.PlugIn)
                            {
                                communicationObject.Channel.Device.Room.Devices.Update(
                                    this.communicationObject.Channel.Device);
                                ((IAssociation)this).Action.Room.Actions.Update(((IAssociation)this).Action);
                            }
                            ((Device)communicationObject.Channel.Device).CreateImage();
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    throw BLogicException.Translate("C96D1533-B6D5-4B84-853C-62C2E9096C66", ex);
                }

			}
		}

		bool 
			IAssociation.GroupSpeaker
		{
			get 
			{
				return this.PersAssociation.GroupSpeaker;
			}
			set 
			{
				// Only a real change does any work, so setting the current value raises no event
				// and touches no device.
				if(value != this.PersAssociation.GroupSpeaker)
				{
					if (value)
					{
                        // Siblings are cleared on their persisted objects directly rather than
                        // through this setter, so they neither recurse nor raise their own events.
                        // All associations of the action are then persisted in one UpdateAll.
                        foreach (IAssociation persAssociation in ((IAssociation)this).Action.Associations)
                        {
                            if (persAssociation.ItemID != ((IAssociation)this).ItemID)
                            {
                                ((Association) persAssociation).PersAssociation.GroupSpeaker = false;
							}
						}
						
						this.PersAssociation.GroupSpeaker = value;
						if(!PlugIn)
						{
							((Associations)((IAssociation)this).Action.Associations).UpdateAll();
						}
					}
					else
					{
						Associations associations = ((Associations)((IAssociation)this).Action.Associations);
					
						// Clearing leaves the action with no group speaker; no other association
						// is promoted.
						this.PersAssociation.GroupSpeaker = value;
						if(!PlugIn)
						{
							((Associations)((IAssociation)this).Action.Associations).UpdateAll();
						}
					}

					// Any device whose channels or subchannels carry an association to an action
					// with the same group address is marked unprogrammed. For instance, with group
					// address 5, a device holding two matching associations is marked and, unless
					// this is plug-in data, updated twice.
					int gaddress = ((IAssociation)this).Action.GroupAddress;
					foreach (IDevice device in ((IAssociation)this).Action.Room.Domain.Project.Devices)
					{
						foreach(IChannel channel in device.Channels)
						{
                            // The subchannels of each channel are scanned first, then the
                            // channel's own communication objects.
                            foreach (IChannel channel1 in ((Channel) channel).Channels)
                            {
                                foreach (ICommunicationObject comObj in channel1.Application.CommunicationObjects)
                                {
                                    foreach (IAssociation assoc in comObj.Associations)
                                    {
                                        if (assoc.Action.GroupAddress == gaddress)
                                        {
                                            device.ApplicationProgrammed = false;
                                            if(!PlugIn)
                                            {
                                                device.Room.Devices.Update(device);
                                            }
                                        }
                                    }
                                }
                            }
                            foreach (ICommunicationObject comObj in channel.Application.CommunicationObjects)
							{
								foreach(IAssociation assoc in comObj.Associations)
								{
									if(assoc.Action.GroupAddress == gaddress)
									{
										device.ApplicationProgrammed = false;
										if(!PlugIn)
										{
											device.Room.Devices.Update(device);
										}
									}
								}
							}
						}
					}				

					// The change is announced through the database's property-changed event, with
					// this association described as a changed property.
					Description description = new Description();
					IData data =(IData)this;
					description.SetData(data);
					description.eDataType = Description.DataType.Association;
					description.eChangeType = Description.ChangeType.chgProperty;
					Database.ChangedPropertyEv(this, description);

				}
			}
		}

		/// <summary>
		/// Writes the flag straight to persistence: unlike the Send setter, it touches no sibling
		/// flags, updates nothing and raises no event.
		/// </summary>
		public void  SetSendFromDALDEFEN(bool send )
		{
			this.PersAssociation.Send = send;
		}
		/// <summary>
		/// Writes the flag straight to persistence: unlike the GroupSpeaker setter, it touches no
		/// siblings or devices and raises no event.
		/// </summary>
		public void SetGroupSpeakerFromDALDEFEN(bool speaker)
		{
			this.PersAssociation.GroupSpeaker = speaker;
		}
		bool
			IAssociation.Send
		{
			get 
			{
				return this.PersAssociation.Send;
			}
			set 
			{
                // Associations of a central action ignore Send changes entirely.
                if (((IAssociation)this).Action.Central)
                {
                    return;
                }
                bool found = false;
				if(value != this.PersAssociation.Send)
				{
					int counter = 0;
					// Setting true makes this association the only sender among the communication
					// object's associations.
					if (value)
					{
						foreach(IAssociation native in ((IAssociation)this).CommunicationObject.Associations)
						{
							if(native.ItemID != ((IAssociation)this).ItemID)
							{
								((Association)native).PersAssociation.Send = false;
							}
						}						
						this.PersAssociation.Send = value;
						if(!PlugIn)
						{
							((Associations)((IAssociation)this).CommunicationObject.Associations).UpdateAll();
						}
					}
					else
					{
						// Clearing must not leave the communication object without a sender. If
						// none remains, the first association whose action is not central gets
						// Send, otherwise this one does. For example, with associations C then B
						// (this one), clearing B gives C the flag; with B listed first, B is
						// flagged again.
						this.PersAssociation.Send = value;
						
						foreach(IAssociation native in ((IAssociation)this).CommunicationObject.Associations)
						{
							if(native.Send)
							{
								counter++;
							}
						}
						if(counter==0)
						{
							foreach(IAssociation native in ((IAssociation)this).CommunicationObject.Associations)
							{
                                if (!native.Action.Central)
                                {
                                    ((Association) native).PersAssociation.Send = true;
                                    found = true;
                                    break;
                                }
							}
						    if (!found)
						    {
						        this.PersAssociation.Send = true;
						    }
						}
						if(!PlugIn)
						{
							((Associations)((IAssociation)this).CommunicationObject.Associations).UpdateAll();
						}
					}
					((Device)(((IAssociation)this).CommunicationObject.Channel.Device)).CreateImage();
					int gaddress = ((IAssociation)this).Action.GroupAddress;

					// As in GroupSpeaker, the change is announced through the property-changed
					// event, after the device image has been rebuilt whether or not this is
					// plug-in data.
					Description description = new Description();
					IData data =(IData)this;
					description.SetData(data);
					description.eDataType = Description.DataType.Association;
					description.eChangeType = Description.ChangeType.chgProperty;
					Database.ChangedPropertyEv(this, description);					
				}
			}
		}

		int 
			IAssociation.DisplayOrder
		{
			get 
			{
				return this.PersAssociation.DisplayOrder;
			}
			set 
			{
				this.PersAssociation.DisplayOrder = value;
			}
		}
		/// <summary>
		/// Only DropData can succeed. An action fits when its ObjectType equals this communication
		/// object's type as a number, or is 0. A communication object fits when its type as a
		/// number equals this action's ObjectType. Any other dropped data is refused.
		/// </summary>
		bool 
			IAssociation.CanDrop(IData data, DropAction dropAction)
		{
			switch(dropAction)
			{
				case DropAction.DeleteAndDrop:
				{
					return false;
				}
				case DropAction.ShowConflicts:
				{
					return false;
				}
				case DropAction.DropData:
				{
					if(data is Action)
					{
						if(((IAssociation)this).CommunicationObject.Type == (ObjectType)((IAction)data).ObjectType || ((IAction)data).ObjectType == 0)
						{
							return true;
						}
						else return false;
					}
					if(data is CommunicationObject)
					{
						if (((IAssociation)this).Action.ObjectType == (int)((ICommunicationObject)data).Type)
						{
							return true;
						}
						else return false;
					}
					return false;
				}
				default:
				{
					return false;
				}
			}
		}

		Guid
			IAssociation.ItemID
		{
			get
			{
				return this.PersAssociation.ItemID;
			}
		}

		bool
			IAssociation.IsDirty
		{
			get
			{
				return this.PersAssociation.IsDirty;
			}
		}

		bool 
			IAssociation.IsNew
		{
			get
			{
				return this.PersAssociation.IsNew;
			}
		}

		/// <summary>
		/// Reads PersObject directly rather than PersAssociation, so it answers true for a deleted
		/// object instead of throwing.
		/// </summary>
		bool 
			IAssociation.IsDeleted
		{
			get
			{
				return this.PersObject.IsDeleted;
			}
		}

		uint 
			IAssociation.Tag
		{
			get
			{
				return this.Tag;
			}
			set 
			{
				this.Tag = value;
			}
		}

		#endregion

		#region Override Database
		/// <summary>
		/// Taken from the cached communication object when there is one, otherwise from the action.
		/// With neither cached, the action lookup runs and throws a translated exception.
		/// </summary>
		public override PrjDatabase Database
		{
			get
			{
				if (this.communicationObject !=null)
				{
					return ((CommunicationObject)((IAssociation)this).CommunicationObject).Database;
				}
				return ((Action)((IAssociation)this).Action).Database;
			}
			set
			{
				if (this.communicationObject !=null)
				{
					((CommunicationObject)((IAssociation)this).CommunicationObject).Database = value;
				}
				else
				{
					((Action)((IAssociation)this).Action).Database = value;
				}
			}
		}
		#endregion

		#region Override PlugIn

		/// <summary>
		/// Hides the inherited PlugIn and keeps the flag on the persisted object, so it also throws
		/// once that object is deleted. When the flag is true, the setters above skip persisting
		/// collections but still change flags and rebuild images.
		/// </summary>
		public new bool PlugIn
		{
			set 
			{
				((Persistence.Data)this.PersAssociation).PlugIn = value;
			}
			get 
			{
				return ((Persistence.Data)this.PersAssociation).PlugIn;
			}
		}
		#endregion

	}
}
