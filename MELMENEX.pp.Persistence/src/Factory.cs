/*
 * Keeps one in-memory cache per kind of persisted object, each a Hashtable keyed by the object's
 * Guid, so every ID resolves to a single shared instance. The two-argument-plus-ID getters return
 * the cached object, or else build an empty placeholder carrying only the ID when no connection is
 * given, or load it through the matching collection type on a fresh Connection, and then cache the
 * result. Remove methods flag the cached object deleted and drop it. RemoveObject routes an
 * arbitrary IData to the right remover. PushSnapshot and PopSnapshot must run in that order on the
 * same instance: the first clones a device into devicesSnapshot[0] and calls a stored procedure,
 * the second calls another and re-registers the clone's channels, parameters and communication
 * objects in place of the live device's. The caches are carried through ISerializable by name,
 * while the database connection is not.
 */
using System.Data.SqlTypes; 
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using MELMENEX.pp.PersistenceDataTypes;

namespace MELMENEX.pp.Persistence{
	[Serializable]
	public class Factory : System.Runtime.Serialization.ISerializable
	{

		/// <summary>
		/// Each table maps an item Guid to the one cached instance of that kind; a Set method
		/// throws if the ID is already present, because Hashtable.Add rejects duplicate keys.
		/// </summary>
		private Hashtable domains;
		private Hashtable projects;
		private Hashtable rooms;
		private Hashtable devices;
		private Hashtable channels;
		private Hashtable applications;
		private Hashtable parameters;
		private Hashtable prjObjects;
		private Hashtable functions;
		private Hashtable associations;
		private Hashtable actions;
		private Hashtable controllers;
		private Hashtable scenes;
		private Hashtable sceneCommands;
		private Hashtable settings;
		private Hashtable timeEvents;
		private Hashtable specialDayNames;
		private Hashtable specialDays;

		/// <summary>
		/// Created empty and serialized along with the main caches; devicesSnapshot is the only one
		/// filled in this class, with the device clone at index 0.
		/// </summary>
		private Hashtable controllersSnapshot;
		private ArrayList devicesSnapshot;
		private Hashtable channelsSnapshot;
		private Hashtable parametersSnapshot;
		private Hashtable prjObjectsSnapshot;
		private Hashtable associationsSnapshot;

		/// <summary>
		/// Not carried through serialization, and the deserializing constructor does not restore
		/// it, so a restored Factory has no connection until one is assigned.
		/// </summary>
		[NonSerialized]
		private Connection connection;
		/// <summary>
		/// Registry of Collection objects keyed by their ItemID, used to attach or detach their
		/// events as a group.
		/// </summary>
		private Hashtable collections;

		/// <summary>
		/// Rebuilds every cache from the names GetObjectData wrote; the string keys here and there
		/// must stay identical or GetValue throws for the missing name.
		/// </summary>
		protected Factory(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			domains =
				(Hashtable)info.GetValue("domains", typeof(Hashtable));

			projects =
				(Hashtable)info.GetValue("projects", typeof(Hashtable));

			rooms =
				(Hashtable)info.GetValue("rooms", typeof(Hashtable));

			devices =
				(Hashtable)info.GetValue("devices", typeof(Hashtable));

			channels =
				(Hashtable)info.GetValue("channels", typeof(Hashtable));

			applications =
				(Hashtable)info.GetValue("applications", typeof(Hashtable));

			parameters =
				(Hashtable)info.GetValue("parameters", typeof(Hashtable));

			prjObjects =
				(Hashtable)info.GetValue("prjObjects", typeof(Hashtable));

			functions =
				(Hashtable)info.GetValue("functions", typeof(Hashtable));

			associations =
				(Hashtable)info.GetValue("associations", typeof(Hashtable));

			actions =
				(Hashtable)info.GetValue("actions", typeof(Hashtable));

			controllers =
				(Hashtable)info.GetValue("controllers", typeof(Hashtable));

			scenes =
				(Hashtable)info.GetValue("scenes", typeof(Hashtable));

			sceneCommands =
				(Hashtable)info.GetValue("sceneCommands", typeof(Hashtable));


			settings =
				(Hashtable)info.GetValue("settings", typeof(Hashtable));

			timeEvents =
				(Hashtable)info.GetValue("timeEvents", typeof(Hashtable));

			specialDayNames =
				(Hashtable)info.GetValue("specialDayNames", typeof(Hashtable));

			specialDays =
				(Hashtable)info.GetValue("specialDays", typeof(Hashtable));

			controllersSnapshot =
				(Hashtable)info.GetValue("controllersSnapshot", typeof(Hashtable));

			devicesSnapshot =
				(ArrayList)info.GetValue("devicesSnapshot", typeof(ArrayList));

			channelsSnapshot =
				(Hashtable)info.GetValue("channelsSnapshot", typeof(Hashtable));

			parametersSnapshot =
				(Hashtable)info.GetValue("parametersSnapshot", typeof(Hashtable));

			prjObjectsSnapshot =
				(Hashtable)info.GetValue("prjObjectsSnapshot", typeof(Hashtable));

			associationsSnapshot =
				(Hashtable)info.GetValue("associationsSnapshot", typeof(Hashtable));

			collections =
				(Hashtable)info.GetValue("collections", typeof(Hashtable));
		}

		/// <summary>
		/// Writes each cache under its field name. TempRoom and isPushSnapshot are not written, so
		/// after deserialization they hold their initial values.
		/// </summary>
		[System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter=true)]
		public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
		{
			info.AddValue("domains", domains);

			info.AddValue("projects", projects);

			info.AddValue("rooms", rooms);

			info.AddValue("devices", devices);

			info.AddValue("channels", channels);

			info.AddValue("applications", applications);

			info.AddValue("parameters", parameters);

			info.AddValue("prjObjects", prjObjects);

			info.AddValue("functions", functions);

			info.AddValue("associations", associations);

			info.AddValue("actions", actions);

			info.AddValue("controllers", controllers);

			info.AddValue("scenes", scenes);
			
			info.AddValue("sceneCommands", sceneCommands);


			info.AddValue("settings", settings);

			info.AddValue("timeEvents", timeEvents);
			
			info.AddValue("specialDayNames", specialDayNames);

			info.AddValue("specialDays", specialDays);
			
			info.AddValue("controllersSnapshot", controllersSnapshot);

			info.AddValue("devicesSnapshot", devicesSnapshot);

			info.AddValue("channelsSnapshot", channelsSnapshot);

			info.AddValue("parametersSnapshot", parametersSnapshot);

			info.AddValue("prjObjectsSnapshot", prjObjectsSnapshot);

			info.AddValue("associationsSnapshot", associationsSnapshot);

			info.AddValue("collections", collections);
		}


		/// <summary>
		/// Room of the device passed to PushSnapshot; PopSnapshot reattaches the clone to it, so it
		/// is only meaningful after a PushSnapshot on this same instance.
		/// </summary>
		private IRoom TempRoom = null;

		/// <summary>
		/// Registers a collection once; a second collection with an ItemID that is already present
		/// is ignored, not swapped in.
		/// </summary>
		internal void SetCollection(Collection collection) 
		{
			if (!collections.ContainsKey(collection.ItemID))
				collections.Add(collection.ItemID, collection);
		}

		/// <summary>
		/// Detaches the collection's event before dropping it from the registry; unregistered
		/// collections are left alone and keep their events.
		/// </summary>
		private void RemoveCollection(Collection collection) 
		{
			if (collections.ContainsKey(collection.ItemID))
			{
				collection.DetachEvent();
				collections.Remove(collection.ItemID);
			}
		}

		/// <summary>
		/// Detaches every registered collection; AttachCollections reverses this for the same set.
		/// </summary>
		internal void DetachCollections() 
		{
			foreach(Collection c in collections.Values)
				c.DetachEvent();
		}

		public void AttachCollections() 
		{
			foreach(Collection c in collections.Values)
				c.AttachEvents();
		}

		/// <summary>
		/// The only path to the connection field; the stored-procedure calls in the snapshot
		/// methods read it.
		/// </summary>
		private Connection DBConnection
		{
			set {connection = value;}
			get{return connection;}
		}

		/// <summary>
		/// Starts every cache empty and keeps the given connection for the snapshot
		/// stored-procedure calls.
		/// </summary>
		public Factory(Connection connection)
		{
			collections = new Hashtable();
			DBConnection = connection;
			domains = new Hashtable();
			projects = new Hashtable();
			rooms = new Hashtable();
			devices = new Hashtable();
			channels = new Hashtable();
			applications = new Hashtable();
			parameters = new Hashtable();
			prjObjects = new Hashtable();
			functions = new Hashtable();
			associations = new Hashtable();
			actions = new Hashtable();
			controllers = new Hashtable();
			scenes = new Hashtable();
			sceneCommands = new Hashtable();

			settings = new Hashtable();
			timeEvents = new Hashtable();
			specialDayNames = new Hashtable();
			specialDays = new Hashtable();

			controllersSnapshot = new Hashtable();
			devicesSnapshot = new ArrayList();
			channelsSnapshot = new Hashtable();
			parametersSnapshot = new Hashtable();
			prjObjectsSnapshot = new Hashtable();
			associationsSnapshot = new Hashtable();
		}


		/// <summary>
		/// Set to true only while PushSnapshot clones the device, so code reached from the clone
		/// can tell a snapshot copy from a normal one.
		/// </summary>
		private bool isPushSnapshot = false;
		internal bool IsPushSnapshot
		{
			set {isPushSnapshot = value;}
			get {return isPushSnapshot;}
		}

		/// <summary>
		/// Empties only the device list; the other snapshot tables keep their contents.
		/// </summary>
		public void ClearSnapshot()
		{
			devicesSnapshot.Clear();
		}



		/// <summary>
		/// Picks the remover by testing the runtime type in a fixed order, and the first matching
		/// test wins. The chosen remover flags the cached instance with that ID as deleted and
		/// drops it; afterwards the passed object itself gets its deleted flag cleared. For an
		/// unrecognized type the method returns before that final step, so nothing changes.
		/// </summary>
		internal void RemoveObject(IData data) 
		{
            if (data is Action)
				RemoveAction(data.ItemID);
			else if (data is Association)
				RemoveAssociation(data.ItemID);
			else if (data is PrjChannel)
				RemovePrjChannel(data.ItemID);
			else if (data is CommunicationObject)
				RemoveCommunicationObject(data.ItemID);
			else if (data is Controller)
				RemoveController(data.ItemID);
			else if (data is Device)
				RemoveDevice(data.ItemID);
			else if (data is Domain)
				RemoveDomain(data.ItemID);
			else if (data is Function)
				RemoveFunction(data.ItemID);
			else if (data is PrjParameter)
				RemovePrjParameter(data.ItemID);
			else if (data is PrjApplication)
				RemovePrjApplication(data.ItemID);
			else if (data is Project)
				RemoveProject(data.ItemID);
			else if (data is Room)
				RemoveRoom(data.ItemID);
			else if (data is Scene)
				RemoveScene(data.ItemID);
			else if (data is SceneCommand)
				RemoveSceneCommand(data.ItemID);

			else if (data is Setting)
				RemoveSetting(data.ItemID);
			else if (data is SpecialDay)
				RemoveSpecialDay(data.ItemID);
			else if (data is SpecialDayName)
				RemoveSpecialDayName(data.ItemID);
			else if (data is TimeEvent)
				RemoveTimeEvent(data.ItemID);
			else 
				return; 
			((Data)data).SetIsDeleted(false);
		}

		/// <summary>
		/// Tears down what the device clone put into the caches: the parameters and communication
		/// objects of each channel's application, the application, the channel, and then the
		/// device-level parameters. It detaches the emptied collections as it goes. Finally it
		/// clears snapshot slot 0, which throws if the list is empty.
		/// </summary>
		private void RemoveClone() 
		{
			IPrjChannel channel;
			IPrjParameter param;
			ICommunicationObject commObject;

			// Walks backwards because each pass deletes the current item. With Count 3 the loop
			// reads indices 2, 1 and 0, so deleting never shifts an item that has not yet been
			// read.
			for(int i = GetClone.PrjChannels.Count; i > 0; i--)
			{
				channel = GetClone.PrjChannels.Item(i-1);

				// Deletes each parameter from its collection and then from the cache, children
				// first through RemoveParameter.
				for(int k = channel.PrjApplication.PrjParameters.Count; k > 0; k--)
				{
					param = channel.PrjApplication.PrjParameters.Item(k-1);	
					channel.PrjApplication.PrjParameters.Delete(param);
					RemoveParameter(param);
				}
				// The parameter and communication-object collections are unregistered before the
				// application's references to them are set to null.
				RemoveCollection((Collection)channel.PrjApplication.PrjParameters);

				for(int k = channel.PrjApplication.CommunicationObjects.Count; k > 0; k--)
				{
					commObject = channel.PrjApplication.CommunicationObjects.Item(k-1);	
					channel.PrjApplication.CommunicationObjects.Delete(commObject);
					if (prjObjects.ContainsKey(commObject.ItemID))
						prjObjects.Remove(commObject.ItemID);
				}
				RemoveCollection((Collection)channel.PrjApplication.CommunicationObjects);

				((PrjApplication)channel.PrjApplication).SetCommunicationObjects(null);
				((PrjApplication)channel.PrjApplication).SetPrjParameters(null);

				// The application is only dropped from the cache, without a deleted flag, unlike
				// the channel removed just after it.
				if (applications.ContainsKey(channel.PrjApplication.ItemID))
					applications.Remove(channel.PrjApplication.ItemID);

				if (channels.ContainsKey(channel.ItemID))
					RemoveChannel(channel);

                ((PrjChannel)channel).ClearApplication(); 

				// The channel is deleted from the clone only after its application has been
				// cleared, so nothing later reaches the removed objects through it.
				GetClone.PrjChannels.Delete(channel);
			}

			// Device-level parameters of the clone are removed the same way, last index first.
			for(int i = GetClone.PrjParameters.Count; i > 0; i--)
			{
				param = GetClone.PrjParameters.Item(i-1);
				GetClone.PrjParameters.Delete(param);
				RemoveParameter(param);
			}

			// Unregistered after they are empty, so their detached events no longer react to the
			// deletions above.
			RemoveCollection((Collection)GetClone.PrjParameters);
			RemoveCollection((Collection)GetClone.PrjChannels);

			// Slot 0 is set to null and not removed, so the list keeps one element.
			devicesSnapshot[0] = null;
		}

		/// <summary>
		/// Order matters. The serialization flags on the room, the device and every action reached
		/// through channel, communication object and association are lowered only around
		/// device.Clone() and restored right after. The clone lands at index 0 because the list was
		/// just cleared. The room is remembered for PopSnapshot. The stored procedure runs last, so
		/// if it throws, the clone stays in devicesSnapshot.
		/// </summary>
		public void PushSnapshot(IDevice device) 
		{
			// Guarantees the new clone becomes element 0, which is where GetClone reads it.
			ClearSnapshot();

			((Room)device.Room).SerializeAll = false;
			((Device)device).SerializeAll = false;

			// For each action tied to the device through its channels' communication objects and
			// associations, SerializeAll is turned off and SerializeFlat on, only for the duration
			// of the clone.
			foreach(IPrjChannel channel in device.PrjChannels)
				foreach(ICommunicationObject commObject in channel.PrjApplication.CommunicationObjects)
					foreach(IAssociation assoc in commObject.Associations)
					{
						((Action)assoc.Action).SerializeAll = false;
						((Action)assoc.Action).SerializeFlat = true;
					}

			// The flag is raised only around the Clone call and lowered right after.
			IsPushSnapshot = true;

			devicesSnapshot.Add(device.Clone());

			IsPushSnapshot = false;

			((Room)device.Room).SerializeAll = true;
			((Device)device).SerializeAll = true;

			// Puts every flag lowered above back into its normal state, in the reverse pairing.
			foreach(IPrjChannel channel in device.PrjChannels)
				foreach(ICommunicationObject commObject in channel.PrjApplication.CommunicationObjects)
					foreach(IAssociation assoc in commObject.Associations)
					{
						((Action)assoc.Action).SerializeFlat = false;
						((Action)assoc.Action).SerializeAll = true;
					}

			// Saved here because PopSnapshot sets the clone's Room from it.
			TempRoom = (IRoom)device.Room;
			device.Room.Devices.UpdateAll(device);

			SqlCommand cmd;
			SqlConnection cn = null;
			try
			{
				// Runs the parameterless "PushSnapshot" stored procedure. A SqlException is traced
				// and rethrown unchanged, and the finally block closes the connection whether or
				// not the call succeeded.
				cn = DBConnection.Get();

				cmd = new SqlCommand("PushSnapshot", cn);
				cmd.CommandType = CommandType.StoredProcedure;

				cmd.ExecuteNonQuery();
			}
			catch (SqlException e)
			{
				System.Diagnostics.Trace.Write("SqlException in Factory.PushSnapshot: \n" + e.Message);
				throw;
			}
			finally
			{
				if (cn!=null)
					cn.Close();
			} 
		}

		/// <summary>
		/// Casts element 0 of the snapshot list; it throws if PushSnapshot has not added a clone,
		/// and it returns null after RemoveClone.
		/// </summary>
		private IDevice GetClone 
		{
			get{return (IDevice)devicesSnapshot[0];}
		}


		/// <summary>
		/// Runs the "PopSnapshot" stored procedure first, then makes the clone taken by
		/// PushSnapshot the registered version. The clone's channels, parameters and communication
		/// objects replace cached entries with the same IDs, and entries that exist only on the
		/// live device are removed. The live device is then announced as cancelled and stripped of
		/// its channels and parameters.
		/// </summary>
		public void PopSnapshot(IDevice device) 
		{
			SqlCommand cmd;
			SqlConnection cn = null;
			try
			{
				cn = DBConnection.Get();

				cmd = new SqlCommand("PopSnapshot", cn);
				cmd.CommandType = CommandType.StoredProcedure;
				// Given 900 seconds, longer than the SqlCommand default of 30 seconds.
				cmd.CommandTimeout = 900;
				cmd.ExecuteNonQuery();
			}
			catch (SqlException e)
			{
				System.Diagnostics.Trace.Write("SqlException in Factory.PopSnapshot: \n" + e.Message);
				throw;
			}
			finally
			{
				if (cn!=null)
					cn.Close();
			} 

			// Reattaches the clone to the room saved at push time, then resets parent links inside
			// its cloned collections and restores full serialization on the room and the device.
			GetClone.Room = TempRoom;
			((Data)GetClone).SetParentsForCloneCollections();
			((Room)GetClone.Room).SerializeAll = true;
			((Device)GetClone).SerializeAll = true;

			// Every cloned communication object has its associations set to null before the
			// objects are registered in the caches.
			foreach(IPrjChannel cl in GetClone.PrjChannels)
				foreach(ICommunicationObject co in cl.PrjApplication.CommunicationObjects)
					((CommunicationObject)co).SetAssociationsToNull();

			// Per matching channel, the clone's parameters overwrite the cache and the device's
			// parameters missing from the clone are dropped. For example, if the device channel
			// has parameters A and B and the clone channel has only A, the cache ends with the
			// clone's A and without B.
			foreach(IPrjChannel channel in GetClone.PrjChannels)
			{
				if (channel.PrjApplication != null)
				{
					foreach(IPrjParameter param in channel.PrjApplication.PrjParameters)
					{
						if (parameters.ContainsKey(param.ItemID))
							parameters.Remove(param.ItemID);

						parameters.Add(param.ItemID, param);
					}

					// Channels are paired by ItemID; channels whose application is null on either
					// side are skipped.
					foreach(IPrjChannel devChannel in device.PrjChannels)
						if (devChannel.PrjApplication != null && devChannel.ItemID == channel.ItemID)
							foreach(IPrjParameter param in devChannel.PrjApplication.PrjParameters)
							{
								bool found = false;
								foreach(IPrjParameter param2 in channel.PrjApplication.PrjParameters)
									if (param.ItemID == param2.ItemID)
									{
										found = true;
										break;
									}

								if (!found)
									if (parameters.ContainsKey(param.ItemID))
										parameters.Remove(param.ItemID);
							}
				}
			}

			// Same reconciliation for communication objects, keyed by ItemID; the remove-then-add
			// pattern replaces an existing entry without the duplicate-key exception Add would
			// throw.
			foreach(IPrjChannel channel in GetClone.PrjChannels)
			{
				if (channel.PrjApplication != null)
				{
					foreach(ICommunicationObject commObject in channel.PrjApplication.CommunicationObjects)
					{
						if (prjObjects.ContainsKey(commObject.ItemID))
							prjObjects.Remove(commObject.ItemID);

						prjObjects.Add(commObject.ItemID, commObject);
					}

					// Hashtable.Remove does nothing for an absent key, so no ContainsKey test is
					// needed before it here.
					foreach(IPrjChannel devChannel in device.PrjChannels)
						if (devChannel.PrjApplication != null && devChannel.ItemID == channel.ItemID)
							foreach(ICommunicationObject commObject in devChannel.PrjApplication.CommunicationObjects)
							{
								bool found = false;
								foreach(ICommunicationObject commObject2 in channel.PrjApplication.CommunicationObjects)
									if (commObject.ItemID == commObject2.ItemID)
									{
										found = true;
										break;
									}

								if (!found)
									prjObjects.Remove(commObject.ItemID);
							}

					foreach(IPrjParameter param in channel.PrjApplication.PrjParameters)
					{
						if (parameters.ContainsKey(param.ItemID))
							parameters.Remove(param.ItemID);

						parameters.Add(param.ItemID, param);
					}

					foreach(IPrjChannel devChannel in device.PrjChannels)
						if (devChannel.PrjApplication != null && devChannel.ItemID == channel.ItemID)
							foreach(IPrjParameter param in devChannel.PrjApplication.PrjParameters)
							{
								bool found = false;
								foreach(IPrjParameter param2 in channel.PrjApplication.PrjParameters)
									if (param.ItemID == param2.ItemID)
									{
										found = true;
										break;
									}

								if (!found)
									parameters.Remove(param.ItemID);
							}
				}
			}

			// Device-level parameters follow the same rule: the clone's entries win, and the live
			// device's entries absent from the clone leave the cache.
			foreach(IPrjParameter param in GetClone.PrjParameters)
			{
				if (parameters.ContainsKey(param.ItemID))
					parameters.Remove(param.ItemID);

				parameters.Add(param.ItemID, param);
			}
			foreach(IPrjParameter param in device.PrjParameters)
			{
				bool found = false;
				foreach(IPrjParameter param2 in GetClone.PrjParameters)
					if (param.ItemID == param2.ItemID)
					{
						found = true;
						break;
					}

				if (!found)
					parameters.Remove(param.ItemID);
			}



			// Channels last: each cloned channel replaces the cached one with its ID, and the
			// device's channels that have no counterpart in the clone are removed.
			foreach(IPrjChannel channel in GetClone.PrjChannels)
			{
				if (channels.ContainsKey(channel.ItemID))
					channels.Remove(channel.ItemID);

				channels.Add(channel.ItemID, channel);
			}
			foreach(IPrjChannel channel in device.PrjChannels)
			{
				bool found = false;
				foreach(IPrjChannel channel2 in GetClone.PrjChannels)
					if (channel.ItemID == channel2.ItemID)
					{
						found = true;
						break;
					}

				if (!found)
					channels.Remove(channel.ItemID);
			}

			// Raises the cancel notification for the live device with CancelDescription.Remove
			// before its channel and parameter collections are set to null and its room's device
			// list is updated.
			ProductFactory.CancelEvent.OnCancelEv(device, CancelDescription.Remove);
			((Device)device).SetPrjChannels(null);
			((Device)device).SetPrjParameters(null);

			device.Room.Devices.UpdateAll(device);
		}

		/// <summary>
		/// Flags the cached instance deleted before removing it, so holders of that reference can
		/// see it is gone; an ID that is not cached is ignored.
		/// </summary>
		internal void RemoveDomain(Guid itemID) 
		{
			if (domains.ContainsKey(itemID)) 
			{
				((Domain)domains[itemID]).SetIsDeleted(true);
				domains.Remove(itemID);
			}
		}

		/// <summary>
		/// Throws if the ID is already cached, so callers must add each instance only once.
		/// </summary>
		internal void SetDomain(Domain data) 
		{
			domains.Add(((IData)data).ItemID, data);
		}

		/// <summary>
		/// Cache-only lookup; it returns null for an unknown ID and never loads.
		/// </summary>
		public Domain GetDomain(Guid itemID) 
		{
			return (Domain)domains[itemID];
		}

		/// <summary>
		/// The empty Guid yields null and touches no cache. With no connection a bare placeholder
		/// carrying just the ID is created; otherwise a Domains collection parented like coll loads
		/// it through a fresh connection, so coll must be non-null in that case.
		/// </summary>
		public Domain GetDomain(Collection coll, Connection cn, Guid itemID) 
		{
			if (itemID == System.Guid.Empty) 
			{
				return null;
			}

			Domain obj = (Domain)domains[itemID];

			if (obj == null) 
			{
				if (cn == null)
				{
					obj = new Domain();
					obj.SetItemID(itemID);
				}
				else 
				{
					Domains domains = new Domains();
					domains.Parent = coll.Parent;

					obj = (Domain)domains.Get(NewConnection(cn), itemID);
				}
				domains.Add(itemID, obj);
			}

			return obj;
		}

		internal void RemoveProject(Guid itemID) 
		{
			if (projects.ContainsKey(itemID)) 
			{
				((Project)projects[itemID]).SetIsDeleted(true);
				projects.Remove(itemID);
			}
		}

		internal void SetProject(Project data) 
		{
			projects.Add(((IData)data).ItemID, data);
		}

		internal Project GetProject(Guid itemID) 
		{
			return (Project)projects[itemID];
		}

		/// <summary>
		/// Same lookup pattern as GetDomain, for projects.
		/// </summary>
		public Project GetProject(Collection coll, Connection cn, Guid itemID) 
		{
			if (itemID == System.Guid.Empty) 
			{
				return null;
			}

			Project obj = (Project)projects[itemID];

			if (obj == null) 
			{
				if (cn == null)
				{
					obj = new Project();
					obj.SetItemID(itemID);
				}
				else 
				{
					Projects projects = new Projects();
					projects.Parent = coll.Parent;

					obj = (Project)projects.Get(NewConnection(cn), itemID);
				}

				projects.Add(itemID, obj);
			}

			return obj;
		}

		internal void RemoveRoom(Guid itemID) 
		{
			if (rooms.ContainsKey(itemID)) 
			{
				((Room)rooms[itemID]).SetIsDeleted(true);
				rooms.Remove(itemID);
			}
		}

		internal void SetRoom(Room data) 
		{
			rooms.Add(((IData)data).ItemID, data);
		}

		public Room GetRoom(Guid itemID) 
		{
			return (Room)rooms[itemID];
		}

		/// <summary>
		/// Cached room, or a placeholder when cn is null, or a room loaded through a new Rooms
		/// collection parented like coll.
		/// </summary>
		public Room GetRoom(Collection coll, Connection cn, Guid itemID) 
		{
			if (itemID == System.Guid.Empty) 
			{
				return null;
			}

			Room obj = (Room)rooms[itemID];

			if (obj == null) 
			{
				if (cn == null)
				{
					obj = new Room();
					obj.SetItemID(itemID);
				}
				else 
				{
					Rooms rooms = new Rooms();
					rooms.Parent = coll.Parent;

					obj = (Room)rooms.Get(NewConnection(cn), itemID);
				}
				// this. is required because the local Rooms variable shadows the field of the same
				// name.
				this.rooms.Add(itemID, obj);
			}

			return obj;
		}

		internal void RemoveDevice(Guid itemID) 
		{
			if (devices.ContainsKey(itemID)) 
			{
				((Device)devices[itemID]).SetIsDeleted(true);
				devices.Remove(itemID);
			}
		}

		internal void SetDevice(Device data) 
		{
			devices.Add(((IData)data).ItemID, data);
		}

		public Device GetDevice(Guid itemID) 
		{
			return (Device)devices[itemID];
		}

		/// <summary>
		/// Same pattern for devices; the loaded or placeholder device is added to the field table
		/// through this.devices.
		/// </summary>
		public Device GetDevice(Collection coll, Connection cn, Guid itemID) 
		{
			if (itemID == System.Guid.Empty) 
			{
				return null;
			}

			Device obj = (Device)devices[itemID];

			if (obj == null) 
			{
				if (cn == null)
				{
					obj = new Device();
					obj.SetItemID(itemID);
				}
				else 
				{
					Devices devices = new Devices();
					devices.Parent = coll.Parent;

					obj = (Device)devices.Get(NewConnection(cn), itemID);
				}

				this.devices.Add(itemID, obj);
			}

			return obj;
		}

		/// <summary>
		/// Each load gets its own Connection with the same connection string and database name, so
		/// the caller's cn object is never used for the load itself.
		/// </summary>
		private Connection NewConnection(Connection cn)
		{
			Connection cn1 = new Connection();
			cn1.ConnectionString = cn.ConnectionString;
			cn1.DBName = cn.DBName;
			return cn1;
		}

		internal void RemovePrjChannel(Guid itemID)
		{
			if (channels.ContainsKey(itemID)) 
			{
				((PrjChannel)channels[itemID]).SetIsDeleted(true);
				channels.Remove(itemID);
			}
		}

		/// <summary>
		/// True only for an ID present in the channel cache; it never loads.
		/// </summary>
		internal bool HasPrjChannel(Guid itemID)
		{
			if (channels.ContainsKey(itemID)) 
				return true;
			return false;
		}

		internal void SetPrjChannel(PrjChannel data) 
		{
			channels.Add(((IData)data).ItemID, data);
		}

		public PrjChannel GetPrjChannel(Guid itemID)
		{
			return (PrjChannel)channels[itemID];
		}

		/// <summary>
		/// Same pattern for channels; loaded channels go into the same table that PopSnapshot
		/// rewrites.
		/// </summary>
		public PrjChannel GetPrjChannel(Collection coll, Connection cn, Guid itemID)
		{
			if (itemID == System.Guid.Empty) 
			{
				return null;
			}

			PrjChannel obj = (PrjChannel)channels[itemID];

			if (obj == null) 
			{
				if (cn == null)
				{
					obj = new PrjChannel();
					obj.SetItemID(itemID);
				}
				else 
				{
					PrjChannels prjChannels = new PrjChannels();
					prjChannels.Parent = coll.Parent;

					obj = (PrjChannel)prjChannels.Get(NewConnection(cn), itemID);
				}
				channels.Add(itemID, obj);
			}
			return obj;
		}

		internal void RemovePrjApplication(Guid itemID)
		{
			if (applications.ContainsKey(itemID)) 
			{
				((PrjApplication)applications[itemID]).SetIsDeleted(true);
				applications.Remove(itemID);
			}
		}

		internal void SetPrjApplication(PrjApplication data) 
		{
			applications.Add(((IData)data).ItemID, data);
		}

		/// <summary>
		/// Never loads from the database: a missing application is always created as an ID-only
		/// placeholder and cached.
		/// </summary>
		public PrjApplication GetPrjApplication(Guid itemID) 
		{
			if (itemID == System.Guid.Empty) 
			{
				return null;
			}

			PrjApplication obj = (PrjApplication)applications[itemID];

			if (obj == null) 
			{
				obj = new PrjApplication();
				obj.SetItemID(itemID);
				applications.Add(itemID, obj);
			}

			return obj;
		}

		internal void RemovePrjParameter(Guid itemID)
		{
			if (parameters.ContainsKey(itemID)) 
			{
				((PrjParameter)parameters[itemID]).SetIsDeleted(true);
				parameters.Remove(itemID);
			}
		}

		/// <summary>
		/// Recurses into child parameters first, so a tree is flagged and removed depth-first;
		/// children that are not cached are skipped without error.
		/// </summary>
		private void RemoveParameter(IPrjParameter param)
		{
			foreach(IPrjParameter p in param.PrjParameters)
				RemoveParameter(p);

			if (parameters.ContainsKey(param.ItemID)) 
			{
				((PrjParameter)parameters[param.ItemID]).SetIsDeleted(true);

				parameters.Remove(param.ItemID);
			}
		}

		/// <summary>
		/// Same depth-first removal for nested channels.
		/// </summary>
		private void RemoveChannel(IPrjChannel channel)
		{
			foreach(IPrjChannel ch in ((PrjChannel)channel).PrjChannels)
				RemoveChannel(ch);

			if (channels.ContainsKey(channel.ItemID)) 
			{
				((PrjChannel)channels[channel.ItemID]).SetIsDeleted(true);
				channels.Remove(channel.ItemID);
			}
		}

		internal void SetPrjParameter(PrjParameter data) 
		{
			parameters.Add(((IData)data).ItemID, data);
		}

		public PrjParameter GetPrjParameter(Guid itemID) 
		{
			return (PrjParameter)parameters[itemID];
		}

		/// <summary>
		/// Same pattern for parameters; nested parameters are resolved one ID at a time by further
		/// calls.
		/// </summary>
		public PrjParameter GetPrjParameter(Collection coll, Connection cn, Guid itemID) 
		{
			if (itemID == System.Guid.Empty) 
			{
				return null;
			}

			PrjParameter obj = (PrjParameter)parameters[itemID];

			if (obj == null) 
			{
				if (cn == null)
				{
					obj = new PrjParameter();
					obj.SetItemID(itemID);
				}
				else 
				{
					PrjParameters prjParams = new PrjParameters();
					prjParams.Parent = coll.Parent;

					obj = (PrjParameter)prjParams.Get(NewConnection(cn), itemID);
				}
				parameters.Add(itemID, obj);
			}

			return obj;
		}

		internal void RemoveCommunicationObject(Guid itemID)
		{
			if (prjObjects.ContainsKey(itemID)) 
			{
				((CommunicationObject)prjObjects[itemID]).SetIsDeleted(true);
				prjObjects.Remove(itemID);
			}
		}

		internal void SetCommunicationObject(CommunicationObject data) 
		{
			prjObjects.Add(((IData)data).ItemID, data);
		}

		public CommunicationObject GetCommunicationObject(Guid itemID) 
		{
			return (CommunicationObject)prjObjects[itemID];
		}

		/// <summary>
		/// Same pattern for communication objects, cached in prjObjects.
		/// </summary>
		public CommunicationObject GetCommunicationObject(Collection coll, Connection cn, Guid itemID) 
		{
			if (itemID == System.Guid.Empty) 
			{
				return null;
			}

			CommunicationObject obj = (CommunicationObject)prjObjects[itemID];

			if (obj == null) 
			{
				if (cn == null)
				{
					obj = new CommunicationObject();
					obj.SetItemID(itemID);
				}
				else 
				{
					CommunicationObjects commObjs = new CommunicationObjects();
					commObjs.Parent = coll.Parent;

					obj = (CommunicationObject)commObjs.Get(NewConnection(cn), itemID);
				}
				prjObjects.Add(itemID, obj);
			}

			return obj;
		}


		internal void RemoveFunction(Guid itemID) 
		{
			if (functions.ContainsKey(itemID)) 
			{
				((Function)functions[itemID]).SetIsDeleted(true);
				functions.Remove(itemID);
			}
		}

		internal void SetFunction(Function data) 
		{
			functions.Add(((IData)data).ItemID, data);
		}

		public Function GetFunction(Guid itemID) 
		{
			return (Function)functions[itemID];
		}

		/// <summary>
		/// Same lookup pattern, but the connection created for the load is kept in cn2 so its Busy
		/// flag can be cleared afterwards.
		/// </summary>
		public Function GetFunction(Collection coll, Connection cn, Guid itemID) 
		{
			Connection cn2 = null;
			if (itemID == System.Guid.Empty) 
			{
				return null;
			}

			Function obj = (Function)functions[itemID];

			if (obj == null) 
			{
				if (cn == null)
				{
					obj = new Function();
					obj.SetItemID(itemID);
				}
				else 
				{
					Functions functions = new Functions();
					functions.Parent = coll.Parent;

					cn2 = NewConnection(cn);
					obj = (Function)functions.Get(cn2, itemID);
				}

				this.functions.Add(itemID, obj);
			}
			// cn2 stays null when the function came from the cache or was a placeholder, so only a
			// connection made here is marked not busy.
			if (cn2 != null)
				cn2.Busy = false;
			return obj;
		}

		internal void RemoveAssociation(Guid itemID)
		{
			if (associations.ContainsKey(itemID)) 
			{
				((Association)associations[itemID]).SetIsDeleted(true);
				associations.Remove(itemID);
			}
		}

		internal void SetAssociation(Association data) 
		{
			associations.Add(((IData)data).ItemID, data);
		}

		public Association GetAssociation(Guid itemID) 
		{
			return (Association)associations[itemID];
		}

		/// <summary>
		/// Same lookup pattern for associations; the field is reached through this. because a local
		/// of the same name shadows it.
		/// </summary>
		public Association GetAssociation(Collection coll, Connection cn, Guid itemID) 
		{
			if (itemID == System.Guid.Empty) 
			{
				return null;
			}

			Association obj = (Association)associations[itemID];

			if (obj == null) 
			{
				if (cn == null)
				{
					obj = new Association();
					obj.SetItemID(itemID);
				}
				else 
				{
					Associations associations = new Associations();
					associations.Parent = coll.Parent;

					obj = (Association)associations.Get(NewConnection(cn), itemID);
				}
				this.associations.Add(itemID, obj);
			}

			return obj;
		}

		internal void RemoveAction(Guid itemID)
		{
			if (actions.ContainsKey(itemID)) 
			{
				((Action)actions[itemID]).SetIsDeleted(true);
				actions.Remove(itemID);
			}
		}

		internal void SetAction(Action data) 
		{
			actions.Add(((IData)data).ItemID, data);
		}

		public Action GetAction(Guid itemID) 
		{
			return (Action)actions[itemID];
		}

		/// <summary>
		/// Internal, unlike most other loading getters, so only this assembly resolves actions by
		/// collection and connection.
		/// </summary>
		internal Action GetAction(Collection coll, Connection cn, Guid itemID) 
		{
			if (itemID == System.Guid.Empty) 
			{
				return null;
			}

			Action obj = (Action)actions[itemID];

			if (obj == null) 
			{
				if (cn == null)
				{
					obj = new Action();
					obj.SetItemID(itemID);
				}
				else 
				{
					Actions actions = new Actions();
					actions.Parent = coll.Parent;

					obj = (Action)actions.Get(NewConnection(cn), itemID);
				}
				this.actions.Add(itemID, obj);
			}

			return obj;
		}

		internal void RemoveController(Guid itemID)
		{
			if (controllers.ContainsKey(itemID)) 
			{
				((Controller)controllers[itemID]).SetIsDeleted(true);
				controllers.Remove(itemID);
			}
		}

		internal void SetController(Controller data) 
		{
			controllers.Add(((IData)data).ItemID, data);
		}

		public Controller GetController(Guid itemID) 
		{
			return (Controller)controllers[itemID];
		}

		/// <summary>
		/// Same lookup pattern for controllers.
		/// </summary>
		public Controller GetController(Collection coll, Connection cn, Guid itemID) 
		{
			if (itemID == System.Guid.Empty) 
			{
				return null;
			}

			Controller obj = (Controller)controllers[itemID];

			if (obj == null) 
			{
				if (cn == null)
				{
					obj = new Controller();
					obj.SetItemID(itemID);
				}
				else 
				{
					Controllers controllers = new Controllers();
					controllers.Parent = coll.Parent;

					obj = (Controller)controllers.Get(NewConnection(cn), itemID);
				}
				this.controllers.Add(itemID, obj);
			}

			return obj;
		}

		internal void RemoveScene(Guid itemID)
		{
			if (scenes.ContainsKey(itemID)) 
			{
				((Scene)scenes[itemID]).SetIsDeleted(true);
				scenes.Remove(itemID);
			}
		}

		internal void SetScene(Scene data) 
		{
			scenes.Add(((IData)data).ItemID, data);
		}

		public Scene GetScene(Guid itemID) 
		{
			return (Scene)scenes[itemID];
		}

		/// <summary>
		/// Same lookup pattern for scenes.
		/// </summary>
		public Scene GetScene(Collection coll, Connection cn, Guid itemID) 
		{
			if (itemID == System.Guid.Empty) 
			{
				return null;
			}

			Scene obj = (Scene)scenes[itemID];

			if (obj == null) 
			{
				if (cn == null)
				{
					obj = new Scene();
					obj.SetItemID(itemID);
				}
				else 
				{
					Scenes scenes = new Scenes();
					scenes.Parent = coll.Parent;

					obj = (Scene)scenes.Get(NewConnection(cn), itemID);
				}
				this.scenes.Add(itemID, obj);
			}

			return obj;
		}

		internal void RemoveSceneCommand(Guid itemID)
		{
			if (sceneCommands.ContainsKey(itemID)) 
			{
				((SceneCommand)sceneCommands[itemID]).SetIsDeleted(true);
				sceneCommands.Remove(itemID);
			}
		}

		internal void SetSceneCommand(SceneCommand data) 
		{
			sceneCommands.Add(((IData)data).ItemID, data);
		}

		public SceneCommand GetSceneCommand(Guid itemID) 
		{
			return (SceneCommand)sceneCommands[itemID];
		}

		/// <summary>
		/// Same lookup pattern for scene commands.
		/// </summary>
		public SceneCommand GetSceneCommand(Collection coll, Connection cn, Guid itemID) 
		{
			if (itemID == System.Guid.Empty) 
			{
				return null;
			}

			SceneCommand obj = (SceneCommand)sceneCommands[itemID];

			if (obj == null) 
			{
				if (cn == null)
				{
					obj = new SceneCommand();
					obj.SetItemID(itemID);
				}
				else 
				{
					SceneCommands sceneCommands = new SceneCommands();
					sceneCommands.Parent = coll.Parent;

					obj = (SceneCommand)sceneCommands.Get(NewConnection(cn), itemID);
				}
				this.sceneCommands.Add(itemID, obj);
			}

			return obj;
		}

		internal void RemoveSetting(Guid itemID)
		{
			if (settings.ContainsKey(itemID)) 
			{
				((Setting)settings[itemID]).SetIsDeleted(true);
				settings.Remove(itemID);
			}
		}

		internal void SetSetting(Setting data) 
		{
			settings.Add(((IData)data).ItemID, data);
		}

		public Setting GetSetting(Guid itemID) 
		{
			return (Setting)settings[itemID];
		}

		/// <summary>
		/// Like GetPrjApplication, it never loads: an unknown ID produces a cached ID-only Setting.
		/// </summary>
		public Setting GetSetting2(Guid itemID) 
		{
			if (itemID == System.Guid.Empty) 
			{
				return null;
			}

			Setting obj = (Setting)settings[itemID];

			if (obj == null) 
			{
				obj = new Setting();
				obj.SetItemID(itemID);

				settings.Add(itemID, obj);
			}

			return obj;
		}

		internal void RemoveTimeEvent(Guid itemID)
		{
			if (timeEvents.ContainsKey(itemID)) 
			{
				((TimeEvent)timeEvents[itemID]).SetIsDeleted(true);
				timeEvents.Remove(itemID);
			}
		}

		internal void SetTimeEvent(TimeEvent data) 
		{
			timeEvents.Add(((IData)data).ItemID, data);
		}

		public TimeEvent GetTimeEvent(Guid itemID) 
		{
			return (TimeEvent)timeEvents[itemID];
		}

		/// <summary>
		/// Same lookup pattern for time events.
		/// </summary>
		public TimeEvent GetTimeEvent(Collection coll, Connection cn, Guid itemID) 
		{
			if (itemID == System.Guid.Empty) 
			{
				return null;
			}

			TimeEvent obj = (TimeEvent)timeEvents[itemID];

			if (obj == null) 
			{
				if (cn == null)
				{
					obj = new TimeEvent();
					obj.SetItemID(itemID);
				}
				else 
				{
					TimeEvents timeEvents = new TimeEvents();
					timeEvents.Parent = coll.Parent;

					obj = (TimeEvent)timeEvents.Get(NewConnection(cn), itemID);
				}
				this.timeEvents.Add(itemID, obj);
			}

			return obj;
		}

		internal void RemoveSpecialDayName(Guid itemID)
		{
			if (specialDayNames.ContainsKey(itemID)) 
			{
				((SpecialDayName)specialDayNames[itemID]).SetIsDeleted(true);
				specialDayNames.Remove(itemID);
			}
		}

		internal void SetSpecialDayName(SpecialDayName data) 
		{
			specialDayNames.Add(((IData)data).ItemID, data);
		}

		public SpecialDayName GetSpecialDayName(Guid itemID) 
		{
			return (SpecialDayName)specialDayNames[itemID];
		}

		/// <summary>
		/// Same lookup pattern for special day names.
		/// </summary>
		public SpecialDayName GetSpecialDayName(Collection coll, Connection cn, Guid itemID) 
		{
			if (itemID == System.Guid.Empty) 
			{
				return null;
			}

			SpecialDayName obj = (SpecialDayName)specialDayNames[itemID];

			if (obj == null) 
			{
				if (cn == null)
				{
					obj = new SpecialDayName();
					obj.SetItemID(itemID);
				}
				else 
				{
					SpecialDayNames specialDayNames = new SpecialDayNames();
					specialDayNames.Parent = coll.Parent;

					obj = (SpecialDayName)specialDayNames.Get(NewConnection(cn), itemID);
				}
				this.specialDayNames.Add(itemID, obj);
			}

			return obj;
		}

		internal void RemoveSpecialDay(Guid itemID)
		{
			if (specialDays.ContainsKey(itemID)) 
			{
				((SpecialDay)specialDays[itemID]).SetIsDeleted(true);
				specialDays.Remove(itemID);
			}
		}

		internal void SetSpecialDay(SpecialDay data) 
		{
			specialDays.Add(((IData)data).ItemID, data);
		}

		public SpecialDay GetSpecialDay(Guid itemID) 
		{
			return (SpecialDay)specialDays[itemID];
		}

		/// <summary>
		/// Same lookup pattern for special days; the empty Guid returns null before the cache is
		/// read.
		/// </summary>
		public SpecialDay GetSpecialDay(Collection coll, Connection cn, Guid itemID) 
		{
			if (itemID == System.Guid.Empty) 
			{
				return null;
			}

			SpecialDay obj = (SpecialDay)specialDays[itemID];

			if (obj == null) 
			{
				if (cn == null)
				{
					obj = new SpecialDay();
					obj.SetItemID(itemID);
				}
				else 
				{
					SpecialDays specialDays = new SpecialDays();
					specialDays.Parent = coll.Parent;

					obj = (SpecialDay)specialDays.Get(NewConnection(cn), itemID);
				}
				this.specialDays.Add(itemID, obj);
			}

			return obj;
		}
	}
}
