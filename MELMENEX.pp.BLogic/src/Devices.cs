/*
 * Keeps a room's devices as a business-layer list on top of a persistence device collection.
 * Reads, stores, sorts and deletes go to that persistence object, and any error is passed through
 * BLogicException.Translate under a key for each method. Copying takes two steps. AddCopyOf sets
 * serialization flags on the original for the chosen assignment option, copies it and resets the
 * flags. It then calls UpdateActionsAssignments, which links or duplicates actions for the copy.
 * NewActions is shared between these steps and emptied in the final stage. Move and AddCopyOf cap
 * the device count at 254 when the project has more than one domain, otherwise at 32766.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

using MELMENEX.pp.Persistence;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// The collection of all devices in this room.
	/// </summary>
	[Serializable()]
	[ClassInterface(ClassInterfaceType.None)]
	public class Devices : Collection, IDevices, System.Collections.IEnumerable
	{
		#region --- constructor ---

		/// <summary>
		/// standard constructor.
		/// </summary>
		public Devices()
		{
		}
		#endregion 

		#region --- properties ---

		/// <summary>
		/// Typed view of the inherited PersObject. The setter casts to the concrete
		/// Persistence.Devices, so any other IDevices implementation throws InvalidCastException.
		/// </summary>
		internal Persistence.IDevices PersDevices
		{
			get {return (Persistence.IDevices)PersObject;}
			set {PersObject = (Persistence.Devices)value;}
		}
	
		/// <summary>
		/// Index lookups go straight to the persistence list, so an index here means a position in
		/// persistence order.
		/// </summary>
		internal override Persistence.IData PersObjectItem(int index)
		{
			return PersDevices.Item(index);
		}

		/// <summary>
		/// Returns a new Device that is not yet linked to anything; SetParent links it to a room.
		/// </summary>
		internal override IData CreateData()
		{
			Device newDevice = new Device();
			return newDevice;
		}

		/// <summary>
		/// Links the data to a room only when Parent is a room; for any other parent the data is
		/// left as it is. The cast to Room throws if Parent implements IRoom but is not a Room.
		/// </summary>
		internal override void SetParent(IData data)
		{
			if (Parent is IRoom)
				((IDevice)data).Room=(Room)Parent;
		}
	
		/// <summary>
		/// Both this enumerator and _NewEnum below use the inherited enumeration methods.
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		System.Collections.IEnumerator IDevices._NewEnum()
		{
			return _NewEnum();
		}

		/// <summary>
		/// Through the interface, the count comes from the persistence list. AddCopyOf checks the
		/// inherited Count instead, while Move checks this one on the target room.
		/// </summary>
		int IDevices.Count
		{
			get {return PersDevices.Count;}

		}
		#endregion 

		#region --- methods ---

		/// <summary>
		/// Deletes a device from this collection list of devices when this device gets
		/// moved to another room.
		/// </summary>
		/// <param name="device">The device that is deleted.</param>
		private void DeleteForMove(Device device)
		{
			((MELMENEX.pp.Persistence.Devices)PersDevices).DeleteForMove(device.PersDevice);
		}


		#endregion
		
		/// <summary>
		/// Created on first use. Maps the ItemID of each action created during one
		/// UpdateActionsAssignments call to that action, so a new action is not copied a second
		/// time while rooms are scanned. It is cleared in that method's default stage.
		/// </summary>
		internal System.Collections.Hashtable NewActions
		{
			get
			{
				if (newActions == null)
				{
					newActions=new System.Collections.Hashtable();
				}
				return newActions;
			}
		}

		private System.Collections.Hashtable newActions = null;
			
		void IDevices.Move(IDevice device, IRoom anotherRoom)
		{
			try
			{
				int MaxDevCount;
			
				// The limit depends on the target room's project: with two or more domains it is
				// 254, with one domain 32766.
				if (anotherRoom.Domain.Project.Domains.Count>1)
					MaxDevCount=254;
				else
					MaxDevCount=32766;

				// The check is for equality: with one domain, a target room that already holds
				// 32766 devices rejects the move.
				if (anotherRoom.Devices.Count==MaxDevCount)
				{
					Exception e=new System.Exception("Es ist nicht möglich noch ein Gerät hinzufügen.");
					throw (BLogicException.Translate("21AC93A9-1CBA-468a-A7B8-61064C237A4C",e));
				}
			
				// The device is removed from this list's persistence, given its new room and then
				// added to the target list. Its IsDirty flag is cleared so the Update below does
				// not rebuild its image.
				DeleteForMove((Device)device);
				device.Room=anotherRoom;
			
				foreach(IChannel channel in device.Channels)
				{
					foreach(ICommunicationObject commObj in channel.Application.CommunicationObjects)
					{
						IAssociations assocs=commObj.Associations;
					}
				}
				
				((Devices)anotherRoom.Devices).Add(device);
				((Device)device).IsDirty=false;

				// Plug-in devices are re-linked but not stored here.
				if (!((Device)device).PlugIn)
				{
					anotherRoom.Devices.Update(device);
				}
			}
			catch(Exception e)
			{
				throw (BLogicException.Translate("7809638C-2412-4d54-9B20-C3C617AB538A",e));
			}
		}

		/// <summary>
		/// Adds the device's persistence object directly, with no capacity check. Move relies on it
		/// after doing its own check.
		/// </summary>
		internal void Add(IDevice device)
		{
			((Persistence.Collection)PersDevices).AddNewObject(((Device)device).PersDevice);
		}

		/// <summary>
		/// The index goes to the inherited Item, and the result is cast to IDevice.
		/// </summary>
		IDevice IDevices.Item([In]int index)
		{
			try
			{
				return (IDevice)Item(index);
			}
			catch(Exception e)
			{
				throw (BLogicException.Translate("6EB07976-015A-4D76-9DBF-4EA664E0BDBD",e));
			}
		}

		/// <summary>
		/// Persistence creates the record first and reports its index; the inherited AddNew then
		/// wraps that record as a business device.
		/// </summary>
		void IDevices.AddNew(out IDevice device, out int index)
		{
			try
			{
				Persistence.IDevice persDevice;
				PersDevices.AddNew(out persDevice,out index);
				device=(IDevice)AddNew(persDevice);
			}
			catch(Exception e)
			{
				throw (BLogicException.Translate("EDCBD4F1-8F5B-40DD-9447-3CFBDA09493C",e));
			}
			
		}

		void IDevices.Update([In] int index)
		{
			try
			{
				// Stores by index only; unlike Update(IDevice), no image is rebuilt here.
				PersDevices.Update(index);
			}
			catch(Exception e)
			{
				throw(BLogicException.Translate("2116B90E-7642-4511-B41C-6701FBBF28A3",e));
			}
		}

		void IDevices.Delete([In] int index)
		{
			try
			{
				// Looks up the device and runs the full Delete(IDevice), so coupler, repeater and
				// association clean-up also happens for index-based deletes.
				IDevice device=((IDevices)this).Item(index);
				((IDevices)this).Delete(device);
			}
			catch(Exception e)
			{
				throw (BLogicException.Translate("3E1C6BEF-3CF9-40FF-8755-310A1F04B95E",e));
			}
		}

		void IDevices.SortByDisplayOrder(MELMENEX.pp.PDBEnums.SortOrder sortOrder)
		{
			try
			{
				((Persistence.Devices)PersDevices).Sort(sortOrder);
			}
			catch(Exception e)
			{
				throw (BLogicException.Translate("2505CB10-7E68-4846-BF60-1ED95C86514E",e));
			}
		}

		/// <summary>
		/// Internal sort by physical address; errors are translated the same way as in the
		/// display-order sort.
		/// </summary>
		internal void SortByPhysAddress()
		{
			try
			{
				((Persistence.Devices)PersDevices).SortByPhysAddress();
			}
			catch(Exception e)
			{
				throw (BLogicException.Translate("BC2210F1-BDCE-4F86-B3F8-A82A6107733C",e));
			}
		}
		
		/// <summary>
		/// Second step of a copy: links the copied device's associations to actions according to
		/// the assignment option. sortActions is the value AddCopyOf saved before it set
		/// SortActions to 0; the default stage restores it.
		/// </summary>
		internal IDevice UpdateActionsAssignments(IDevice newDevice,IDevice Original, AssignmetOption assignment, int sortActions)
		{
			
			try
			{
				Database.Project.SortActions=0;
				// name persists between actions. An action whose Name is null reuses the previous
				// action's name, or "" for the first one.
				string name="";
			
				// When the copy sits in another project, that project's functions are stored
				// first, unless the copy's room is a plug-in. Then every association on the copy
				// that AddCopyOf flagged IsFromAnotherRoom is deleted.
				if (Original.Room.Domain.Project.ItemID!=newDevice.Room.Domain.Project.ItemID)
				{
					foreach (IFunction function in newDevice.Room.Domain.Project.Functions)
					{
						if (!((Room)newDevice.Room).PlugIn)
						{
							newDevice.Room.Domain.Project.Functions.Update(function);
						}
					}
				
					foreach (IChannel chan in newDevice.Channels)
					{
						foreach(ICommunicationObject commObj in chan.Application.CommunicationObjects)
						{
							// Runs backwards so a deletion does not shift indices still to be
							// visited; with Count 3 it visits 2, 1, 0.
							for (int i= commObj.Associations.Count; i>0 ; i--)
							{
								IAssociation assoc = commObj.Associations.Item(i-1);
								
								if (assoc != null  && ((Persistence.Association)((MELMENEX.pp.BLogic.Association)assoc).PersAssociation).IsFromAnotherRoom)
								{
									((Associations)commObj.Associations).PersAssociations.Delete(i-1);
								}
							}
						}
					}
				}
			
				// The none and complete branches jump to default. Any other option, such as
				// associations, goes straight to default.
				switch (assignment)
				{
					case AssignmetOption.none:
						// Stores the original in full. The copy is stored with IsDirty false, so
						// no image is built. Without assigned actions there is nothing to
						// duplicate.
						Original.Room.Devices.UpdateAll(Original);
						((Device)newDevice).IsDirty=false;
						((IDevices)this).Update(newDevice);
						
						if (!((Device)Original).HasAssignedActions)
						{
							goto default;
						}
				
						// Renumbers each room's action display orders to 0..n-1 in persistence
						// order before scanning them.
						foreach ( IRoom room in Original.Room.Domain.Rooms)
						{
							for (int i=0; i<((Room)room).PersRoom.Actions.Count;i++)
							{
								((Room)room).PersRoom.Actions.Item(i).DisplayOrder=i;
							}

							foreach ( IAction action in room.Actions)
							{
								// Picks the original's actions that were not created by this call.
								// Without the NewActions check, a copy added to a room could be
								// found again and copied.
								if (((Device)Original).DeviceWithAction(action) && !NewActions.ContainsKey(action.ItemID))
								{

				
									// Within the same project every matching action is duplicated;
									// across projects only actions in the original's own room are.
									if (Original.Room.Domain.Project.ItemID==newDevice.Room.Domain.Project.ItemID ||
										action.Room.ItemID==Original.Room.ItemID)
									{
										newDevice.Room.Actions.AddNew(out IAction newAction,out int newActionIndex);
										NewActions.Add(newAction.ItemID,newAction);

										if (action.Name!=null)
											name=action.Name;
								
										// Drops everything from the first "(" and appends the
										// action's copy count. For example "Light(2)" with
										// CopyCount 3 becomes "Light(3)".
										int index=name.IndexOf("(");
										if (index>=0)
											name=name.Substring(0,index);
								
										newAction.Name=name+"("+((Action)action).CopyCount+")";
						
										// Links the new action to the target project's function
										// with the same Number. If no function matches, Function
										// stays as AddNew left it.
										foreach (IFunction function in newDevice.Room.Domain.Project.Functions)
										{
											if (function.Number==action.Function.Number)
											{
												newAction.Function=function;
												break;
											}
										}
						
										newAction.GroupAddress=action.GroupAddress;
										newAction.LockTimeEvent=action.LockTimeEvent;
										newAction.Message=action.Message;
										// Sets the display order to its room's current action
										// count.
										newAction.DisplayOrder=newAction.Room.Actions.Count;
										newAction.SignalTon=action.SignalTon;
										newAction.ObjectType=action.ObjectType;
	
										((Action)action).CopyCount++;
									
										// Moves each association of the copy that still points to
										// the old action (compared by persistence ItemID) to the
										// new action. If the copied group address is not allowed,
										// the next free one is taken before the action is stored.
										foreach (IChannel channel in newDevice.Channels)
										{
											foreach(ICommunicationObject commObj in channel.Application.CommunicationObjects)
											{
												foreach (Association assoc in commObj.Associations)
												{
													// Associations without an action do not match.
													if (assoc.PersAssociation.Action!=null ? ((Persistence.IData)assoc.PersAssociation.Action).ItemID==((Persistence.IData)(((Action)action).PersAction)).ItemID : false )
													{
														if (!newAction.IsGroupAddressAllowed(newAction.GroupAddress))
														{
															newAction.GroupAddress=newAction.GetNextFreeGroupAddress;
														}
														newDevice.Room.Actions.Update(newAction);
														((IAssociation)assoc).Action=newAction;
														commObj.Associations.Update((IAssociation)assoc);
														
													}
												}
											}
										}
									}		
								}
							}
						}
						goto default;
				

					// For each association on the original, looks up the project action by group
					// address and passes it to the copy's UpdateAssignedActions.
					case AssignmetOption.complete:
						foreach (IChannel chan in  Original.Channels)
						{
							foreach (ICommunicationObject commObj in chan.Application.CommunicationObjects)
							{
								foreach( IAssociation assoc in commObj.Associations)
								{
									IAction action=((ActionsList)Original.Room.Domain.Project.Actions).GetAction(assoc.Action.GroupAddress);
									((Device)newDevice).UpdateAssignedActions(assoc.Action.GroupAddress,action);
								}
							}
						}
						goto default;
				

					// Final stage for every option. It empties NewActions and clears the
					// flat-serialization flags on the copy's communication objects and actions. It
					// clears IsFromAnotherRoom where the action lives outside the copy's room. It
					// then stores the copy in full (unless it is a plug-in), restores SortActions
					// and returns the copy.
					default:
						NewActions.Clear();
						foreach (IChannel channel in newDevice.Channels)
						{
							foreach (CommunicationObject commObj in channel.Application.CommunicationObjects)
							{
								((Persistence.CommunicationObject)(commObj.PersComObj)).SerializeFlat=false;

								foreach (IAssociation assoc in ((ICommunicationObject)commObj).Associations)
								{
									((Persistence.Action)((Association)assoc).PersAssociation.Action).SerializeFlat=false;
									if (assoc.Action.Room.ItemID!=newDevice.Room.ItemID)
									{
										((Persistence.Association)((Association)assoc).PersAssociation).IsFromAnotherRoom=false;
									}
								}
							}
						}
						if (!((Device)newDevice).PlugIn)
						{
							newDevice.Room.Devices.UpdateAll(newDevice);
						}
						Database.Project.SortActions=sortActions;
						return newDevice;
				
				}
			}
			catch(Exception e)
			{
				throw (BLogicException.Translate("7214CB0D-FF3E-468c-8198-05E5D8403FA1",e));
			}
		}


		IDevice IDevices.AddCopyOf(MELMENEX.pp.BLogic.IDevice Original, MELMENEX.pp.PDBEnums.Options options, MELMENEX.pp.PDBEnums.AssignmetOption assignment)
		{
			try
			{
				// Saves SortActions and sets it to 0 while copying; UpdateActionsAssignments
				// restores the saved value.
				int sortActions=Database.Project.SortActions;
				Database.Project.SortActions=0;
				int MaxDevCount;
			
				// Unlike Move, the limit here uses Database.Project's domain count and the
				// inherited Count.
				if (Database.Project.Domains.Count>1)
					MaxDevCount=254;
				else
					MaxDevCount=32766;

				if (this.Count==MaxDevCount)
				{
					Exception e=new System.Exception("Es ist nicht möglich noch ein Gerät hinzufügen.");
					throw (BLogicException.Translate("4C93C847-6189-4ac4-9793-7BB290CE12B0",e));
				}
			
				((Persistence.Device)((Device)(Original)).PersDevice).SerializeAll=false;
			
				// The original is marked SerializeAll=false, and the flags set below decide how
				// much of its communication objects and actions the inherited copy takes along.
				switch (assignment)
				{
					// Communication objects are copied flat, and their actions are not copied in
					// full.
					case MELMENEX.pp.PDBEnums.AssignmetOption.associations:
					{
						foreach (IChannel channel in Original.Channels)
						{
							foreach(ICommunicationObject commObj in channel.Application.CommunicationObjects)
							{
								((Persistence.CommunicationObject)(((CommunicationObject)commObj).PersComObj)).SerializeFlat=true;

								foreach(Association assoc in commObj.Associations)
								{
									((Persistence.Action)(assoc.PersAssociation.Action)).SerializeAll=false;
								}
							}
						}

						break;
					}
				
				
					case  MELMENEX.pp.PDBEnums.AssignmetOption.none:
					{
						// When the parent room already has 32767 actions, this is handled like the
						// associations option, and no actions are duplicated later.
						if (((IRoom)Parent).Actions.Count==32767)
						{
							foreach (IChannel channel in Original.Channels)
							{
								foreach(ICommunicationObject commObj in channel.Application.CommunicationObjects)
								{
									((Persistence.CommunicationObject)(((CommunicationObject)commObj).PersComObj)).SerializeFlat=true;

									foreach(Association assoc in commObj.Associations)
									{
										((Persistence.Action)(assoc.PersAssociation.Action)).SerializeAll=false;
									}
								}
							}
							break;
						}
					
						// When the original comes from another project, actions are copied flat.
						// Associations whose action is outside the original's room are flagged
						// IsFromAnotherRoom, and UpdateActionsAssignments deletes those from the
						// copy.
						if (Original.Room.Domain.Project.ItemID!=Database.Project.ItemID)
						{
							foreach (IChannel channel in Original.Channels)
							{
								foreach(ICommunicationObject commObj in channel.Application.CommunicationObjects)
								{
									foreach(IAssociation assoc in commObj.Associations)
									{
										((Persistence.Action)(((Association)assoc).PersAssociation.Action)).SerializeAll=false;
										((Persistence.Action)(((Association)assoc).PersAssociation.Action)).SerializeFlat=true;
										if (assoc.Action.Room.ItemID!=Original.Room.ItemID)
										{
											((Persistence.Association)(((Association)assoc).PersAssociation)).IsFromAnotherRoom=true;
										}
									}
								}
							}
							break;
						}
					
						// Within the same project, actions are copied flat and not in full.
						foreach (IChannel channel in Original.Channels)
						{
							foreach(ICommunicationObject commObj in channel.Application.CommunicationObjects)
							{
								foreach(Association assoc in commObj.Associations)
								{
									((Persistence.Action)(assoc.PersAssociation.Action)).SerializeAll=false;
									((Persistence.Action)(assoc.PersAssociation.Action)).SerializeFlat=true;
								}
							}
						}
						break;
					}
				
					case  MELMENEX.pp.PDBEnums.AssignmetOption.complete:
					{
						// Only the actions' full serialization is turned off; communication
						// objects keep their default flags.
						foreach (IChannel channel in Original.Channels)
						{
							foreach(ICommunicationObject commObj in channel.Application.CommunicationObjects)
							{
								foreach(Association assoc in commObj.Associations)
								{
									((Persistence.Action)(assoc.PersAssociation.Action)).SerializeAll=false;
								}
							}
						}
						
						break;
					}
				}
				
				// DisplayOrder is set to Count after the copy is added, which puts it at the end;
				// for example the fifth device gets 5.
				IDevice newDevice=(IDevice)AddCopyOf((IData)Original,options);
				newDevice.DisplayOrder=Count;
				((Persistence.Device)(((Device)Original).PersDevice)).SerializeAll=true;
				((Persistence.Device)(((Device)newDevice).PersDevice)).SerializeAll=true;
				// Resets the flags set before copying, so later serialization of the original
				// works as before.
				foreach (IChannel channel in Original.Channels)
				{
					foreach(CommunicationObject commObj in channel.Application.CommunicationObjects)
					{ 
						((Persistence.CommunicationObject)(commObj.PersComObj)).SerializeFlat=false;
				
						foreach(IAssociation commObjAssoc in ((ICommunicationObject)commObj).Associations)
						{
							((Persistence.Action)((Association)commObjAssoc).PersAssociation.Action).SerializeFlat=false;
							if (commObjAssoc.Action.Room.ItemID!=Original.ItemID)
							{
								((Persistence.Association)((Association)commObjAssoc).PersAssociation).IsFromAnotherRoom=false;
							}
						}
					}
				}
				
				// The copy gets a free physical address from its room, not the original's address.
				newDevice.PhysAddr=newDevice.Room.GetFreePhysAddress;

				return UpdateActionsAssignments(newDevice,Original,assignment,sortActions);
				
			}
			catch(Exception e)
			{
				throw (BLogicException.Translate("C8D517AC-3F72-46C3-909B-3B34D414EA17",e));
			}
		}


		void IDevices.Delete([In] IDevice device)
		{
			try
			{
				((Device)device).IsDirty=false;

				// Removing a bus power device marks every other device in the domain as not
				// programmed and stores it without rebuilding its image. The device is also
				// removed from the domain's repeater list when one exists.
				if ((byte)((byte)device.Product.Type & (byte)MELMENEX.pp.PDBEnums.ProductType.BusPower) != 0)
				{
					foreach(IDevice dev in device.Room.Domain.Devices)
					{
						if (dev.ItemID!=device.ItemID)
						{
							dev.ApplicationProgrammed=false;
							((Device)dev).IsDirty=false;
							dev.Room.Devices.Update(dev);
						}
					}

					if (device.Room.Domain.IsRepeaterPresent)
					{
						((RepeatersList)device.Room.Domain.Repeaters).Delete(device);
					}
				}

				// A line coupler is also removed from the domain's coupler list when one exists.
				if ((byte)((byte)device.Product.Type & (byte)MELMENEX.pp.PDBEnums.ProductType.LineCoupler) != 0)
				{
					if (device.Room.Domain.IsCouplerPresent)
					{
						((CouplersList)device.Room.Domain.Couplers).Delete(device);
					}
				}

				foreach (IChannel channel in device.Channels)
				{
					foreach(ICommunicationObject commObject in channel.Application.CommunicationObjects)
					{
						// Associations are removed from the last index to the first. An action
						// left unused has its ObjectType reset to 0 and SetTypeFromUI cleared.
						for (int i= commObject.Associations.Count; i>0 ; i--)
						{
							IAssociation assoc=commObject.Associations.Item(i-1);
							IAction action=assoc.Action;
							commObject.Associations.Delete(assoc);
							if (!action.IsInUse)
							{
								// reset this action for the next application. 
								((Action)action).PersAction.ObjectType=0;
								((Persistence.Action)(((Action)action).PersAction)).SetTypeFromUI=false;
							}
						}
					}
				}

				// The persistence record is deleted only after all links are gone.
				PersDevices.Delete(((Device)device).PersDevice);

			}
			catch(Exception e)
			{
				throw (BLogicException.Translate("48257A27-2AAC-48BB-B4F9-CEBB57E6F63C",e));
			}
		}
	

		void IDevices.Update([In] IDevice device)
		{
			try
			{
				// Stores first, then rebuilds the image only when the device is dirty, and clears
				// the flag afterwards.
				PersDevices.Update(((Device)device).PersDevice);
				if(((Device)device).IsDirty)
				{
					((Device)device).CreateImage();
					((Device)device).IsDirty = false;
				}
			}
			catch(Exception e)
			{
				throw (BLogicException.Translate("2F3D49FC-D80D-4892-9149-FBD25A9722C4",e));
			}
		}

		void IDevices.UpdateAll([In] IDevice device)
		{
			try
			{
				// Stores the whole device and rebuilds the image only if it is dirty. IsDirty is
				// cleared on every successful call.
				PersDevices.UpdateAll(((Device)device).PersDevice);
				if(((Device)device).IsDirty)
					((Device)device).CreateImage();
				((Device)device).IsDirty = false;
			}
			catch(Exception e)
			{
				throw (BLogicException.Translate("3E1157D6-0955-476c-B2ED-4A8C2B5FD82A",e));
			}
		}

		void IDevices.UpdateAll([In] int index)
		{
			try
			{
				// Stores in full by index; no image is rebuilt.
				PersDevices.UpdateAll(index);
			}
			catch(Exception e)
			{
				throw (BLogicException.Translate("F254406F-8AC2-42d7-B803-232D0244E7B4",e));
			}
		}
	}
}
