/*
 * Represents one open project database in the business-logic layer. It wraps a persistence-layer
 * PrjDatabase and lazily creates wrappers for its settings, projects, product assemblies and
 * project-info listing. Construction and deserialization subscribe it to the static ProductFactory
 * ClientCancel and Finished events, and Close unsubscribes it. Persistence change notifications
 * are matched to existing business objects through the ObjectFactory, or new wrappers are added to
 * the owning collection. They are then relayed to clients as a Description through OnClientCancel,
 * whose answer is returned to persistence. Most interface calls forward to the persistence
 * database and wrap any exception with BLogicException.Translate.
 */
using System;
using System.IO;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Permissions;

using MELMENEX.pp.Persistence;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.PersistenceDataTypes;


namespace MELMENEX.pp.BLogic
{
	[ComSourceInterfaces(typeof(IDomainObjectEvents))]
	[Guid("28946432-25b6-3c33-b125-25d0df34af30")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable()]
	public class PrjDatabase : Data, IPrjDatabase, ISerializable
	{
		/// <summary>
		/// Cached wrappers, null until first requested. settings, projects and prjDBInfos are
		/// serialized. productAssemblies is not, so after deserialization it is rebuilt on the next
		/// ProductAssemblies call.
		/// </summary>
		private ISettings settings = null;
		private IProjects projects = null;
		private IProductAssemblies productAssemblies = null;
		private IPrjDBInfos prjDBInfos = null;

		/// <summary>
		/// Maps item IDs to business objects and collections already created. It is created on
		/// first use and cleared on Close.
		/// </summary>
		private ObjectFactory objectFactory = null;
		/// <summary>
		/// Set only after a successful Open. Create, SaveAs and Rename leave these two fields
		/// unchanged.
		/// </summary>
		private string projectDatabase;
		private string projectDatabasePath;
		/// <summary>
		/// The single project this instance works with, fetched lazily as entry 0 of Projects.
		/// </summary>
		private IProject project = null;

		/// <summary>
		/// Reads back the keys GetObjectData writes. The static event handlers are attached again
		/// because those subscriptions are not part of the stored data.
		/// </summary>
		protected PrjDatabase(SerializationInfo info, StreamingContext context) 
		{
			this.tag = info.GetUInt32("tag");
			this.persObject = (MELMENEX.pp.Persistence.IData)info.GetValue("persObject", typeof(MELMENEX.pp.Persistence.IData));       
			this.copyCount = info.GetInt32("copyCount");

			this.settings = (ISettings)info.GetValue("settings", typeof(ISettings));
			this.projects = (IProjects)info.GetValue("projects", typeof(IProjects));
			this.prjDBInfos = (IPrjDBInfos)info.GetValue("prjDBInfos", typeof(IPrjDBInfos));

			this.objectFactory = (ObjectFactory)info.GetValue("objectFactory", typeof(ObjectFactory));
			this.projectDatabase = info.GetString("projectDatabase");
			this.projectDatabasePath = info.GetString("projectDatabasePath");
            this.project = (IProject)info.GetValue("project", typeof(IProject));
			AttachEvents();
		}

		[SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			// Keys here must match the serialization constructor. Client event subscribers and
			// productAssemblies are not stored.
			info.AddValue("tag", tag);
			info.AddValue("persObject", persObject);
			info.AddValue("copyCount", copyCount);

            info.AddValue("settings", settings);
			info.AddValue("projects", projects);
			info.AddValue("prjDBInfos", prjDBInfos);

			info.AddValue("objectFactory", objectFactory);
			info.AddValue("projectDatabase", projectDatabase);
			info.AddValue("projectDatabasePath", projectDatabasePath);
			info.AddValue("project", project);
		}

		/// <summary>
		/// Only OnClientCancel returns a value. With several subscribers, the usual multicast rule
		/// gives the last handler's result.
		/// </summary>
		public event ClientCancelDelegate OnClientCancel;
		public event ChangedPropertyDelegate OnChangedProperty;
		public event ParametersChangedFinishedDelegate OnFinished;

		internal void FinishedEv(object sender, IDescription description)
		{
			if (OnFinished != null)
			{
				OnFinished(sender, description);
			}
		}


		internal void ChangedPropertyEv(object sender, IDescription description)
		{
			if (OnChangedProperty != null)
			{
				OnChangedProperty(sender, description);
			}
		}

		internal bool ClientCancelEv(object sender, IDescription description)
		{
			if (OnClientCancel != null)
			{
				// The client's answer is passed back unchanged. Without a subscriber the result is
				// false.
				return OnClientCancel(sender, description);
			}
			else
			{
				return false;
			}
		}

		internal MELMENEX.pp.Persistence.IPrjDatabase PersDatabase
		{
			get
			{
				// If no persistence object was set or deserialized, an empty persistence
				// PrjDatabase is created here, so this never returns null. Every forwarding call
				// below goes through this property.
				if (this.PersObject == null)
				{
					this.PersObject = new MELMENEX.pp.Persistence.PrjDatabase();
				}
				return (MELMENEX.pp.Persistence.IPrjDatabase)this.PersObject;
			}
		}

		public void DetachCollections()
		{
			((MELMENEX.pp.Persistence.PrjDatabase)PersDatabase).DetachCollections();
		}

		internal IProject Project
		{
			get
			{
				// On first access the fetched project receives this instance as its Database
				// back-reference. Close depends on this property to stamp the project's change
				// time.
				if (this.project == null)
				{
					this.project = ((IPrjDatabase)this).Projects.Item(0); // zuordnung ist unklar, da die Projekte nebeneinader stehen und vom DBManager Komponent darauf zugegriffen wird.
																		  // Wir arbeiten aber nur mit einem Projekt gleichzeitig.
					((Project)this.project).Database = this;
				}
				return this.project;
			}
		}

		public bool PlugIn
		{
			get
			{
				return ((MELMENEX.pp.Persistence.Data)PersDatabase).PlugIn;
			}
			// Setting PlugIn also sets SerializeAll on the persistence database to the same value,
			// keeping the two flags paired.
			set
			{
				((MELMENEX.pp.Persistence.Data)PersDatabase).PlugIn = value;
                ((MELMENEX.pp.Persistence.PrjDatabase)PersDatabase).SerializeAll = value;
			}
		}

		internal ObjectFactory ObjectFactory
		{
			get
			{
				if (this.objectFactory == null)
				{
					this.objectFactory = new ObjectFactory();
				}
				return this.objectFactory;
			}
		}

		internal string ProjectDatabase
		{
			get
			{
				return this.projectDatabase;
			}
		}

		internal string ProjectDatabasePath
		{
			get
			{
				return this.projectDatabasePath;
			}
		}
		
		/// <summary>
		/// Write-only private setters used by Open to record the opened name and path.
		/// </summary>
		private String SetProjectDatabase
		{
			set
			{
				this.projectDatabase = value;
			}
		}

		private string SetProjectDatabasePath
		{
			set
			{
				this.projectDatabasePath = value;
			}
		}

		public PrjDatabase() : base()
		{
			// Every new instance subscribes to the static persistence events immediately.
			AttachEvents();
		}

		/// <summary>
		/// Each call adds another handler, so calling it twice without DetachEvents makes this
		/// instance handle each event twice.
		/// </summary>
		public void AttachEvents()
		{
			((Event)MELMENEX.pp.Persistence.ProductFactory.ClientCancelEvent).Changed += new ChangedEventHandler(this.OnClientCancelChanged);
			MELMENEX.pp.Persistence.ProductFactory.FinishedEvent.Finished += new FinishedEventHandler(this.OnParamChangedFinished);
		}

		public void DetachEvents()
		{
			((Event)MELMENEX.pp.Persistence.ProductFactory.ClientCancelEvent).Changed -= new ChangedEventHandler(this.OnClientCancelChanged);
			MELMENEX.pp.Persistence.ProductFactory.FinishedEvent.Finished -= new FinishedEventHandler(this.OnParamChangedFinished);
		}

		private void OnParamChangedFinished(object sender, ChangeDescription changeDescription)
		{
			// The persistence change description is dropped. Clients get a new empty Description
			// with this database as the sender.
			IDescription desc = new Description();
			FinishedEv(this, desc);
		}

		/// <summary>
		/// muss ausgelost werden falls PersistenceDataTypes.ClientCancel nicht aufgerufen wird obwohl er sollte
		/// </summary>
		public void FireFinishEvent()
		{
			// Raises the same client Finished notification as OnParamChangedFinished, with an
			// empty Description.
			IDescription desc = new Description();
			FinishedEv(this, desc);
		}

		private Collection GetCollection(Guid itemID)
		{
			// Returns null when no collection with that item ID is registered in the
			// ObjectFactory.
			Collection coll = null;
			if (this.ObjectFactory.GetCollections.ContainsKey(itemID))
			{
				coll = (Collection)this.ObjectFactory.GetCollections[itemID];
			}
			return coll;
		}

		// sollte wallwas in Persistence,PrjDatabase passieren so wird er von dort aus aufgerufen
		private bool OnClientCancelChanged(object sender, ChangeDescription changeDescription)
		{
			// Nur verarbeiten, wenn aus eigenem Projekt
			MELMENEX.pp.Persistence.Collection coll = (MELMENEX.pp.Persistence.Collection)sender;
			// The handler is attached to a static event shared by every instance. Changes whose
			// collection belongs to another database are ignored and answered with false.
			Guid database1 = ((MELMENEX.pp.Persistence.IData)this.PersDatabase).ItemID;
			if (!database1.Equals(((MELMENEX.pp.Persistence.IData)coll.TopObject).ItemID)) return false;

			IData data = null;
			IDescription desc = new Description();
			((Description)desc).SetItemID(changeDescription.Object.ItemID);

			// Every listed type follows one pattern. An object already known to the ObjectFactory
			// is reused. For an addition of an unknown object, the persistence object is fetched
			// from the factory and a wrapper is added to the business collection whose ID matches
			// the sending collection. For any other change type on an unknown object, data stays
			// null. For example, a newly added Room gets a Room wrapper through AddNew and a
			// Description with data type Room.
			switch(changeDescription.Object.TypeName)
			{
				case "Domain": 
					if (this.ObjectFactory.HasObject(changeDescription.Object.ItemID))
					{
						data = (Domain)this.ObjectFactory.GetObject(changeDescription.Object.ItemID);
					}
					else
					{
						if (changeDescription.eChangeType == ChangeDescription.ChangeType.chgAdded) 
						{
							MELMENEX.pp.Persistence.IDomain persDomain;
							persDomain = (MELMENEX.pp.Persistence.IDomain)((MELMENEX.pp.Persistence.PrjDatabase)this.PersDatabase).Factory.GetDomain(changeDescription.Object.ItemID);
							data = GetCollection(coll.ItemID).AddNew(persDomain);
						}
					}
					((Description)desc).SetData(data);
					((Description)desc).eDataType = Description.DataType.Domain;
					break;
				case "Room": 
					if (this.ObjectFactory.HasObject(changeDescription.Object.ItemID))
					{
						data = (Room)this.ObjectFactory.GetObject(changeDescription.Object.ItemID);
					}
					else
					{
						if (changeDescription.eChangeType == ChangeDescription.ChangeType.chgAdded) 
						{
							MELMENEX.pp.Persistence.IRoom persRoom;
							persRoom = (MELMENEX.pp.Persistence.IRoom)((MELMENEX.pp.Persistence.PrjDatabase)this.PersDatabase).Factory.GetRoom(changeDescription.Object.ItemID);
							data = GetCollection(coll.ItemID).AddNew(persRoom);
						}
					}
					((Description)desc).SetData(data);
					((Description)desc).eDataType = Description.DataType.Room;
					break;
				case "Controller": 
					if (this.ObjectFactory.HasObject(changeDescription.Object.ItemID))
					{
						data = (Controller)this.ObjectFactory.GetObject(changeDescription.Object.ItemID);
					}
					else
					{
						if (changeDescription.eChangeType == ChangeDescription.ChangeType.chgAdded) 
						{
							MELMENEX.pp.Persistence.IController persController;
							persController = (MELMENEX.pp.Persistence.IController)((MELMENEX.pp.Persistence.PrjDatabase)this.PersDatabase).Factory.GetController(changeDescription.Object.ItemID);
							data = GetCollection(coll.ItemID).AddNew(persController);
						}
					}
					((Description)desc).SetData(data);
					((Description)desc).eDataType = Description.DataType.Controller;
					break;
				case "Device": 
					if (this.ObjectFactory.HasObject(changeDescription.Object.ItemID))
					{
						data = (Device)this.ObjectFactory.GetObject(changeDescription.Object.ItemID);
					}
					else
					{
						if (changeDescription.eChangeType == ChangeDescription.ChangeType.chgAdded) 
						{
							MELMENEX.pp.Persistence.IDevice persDevice;
							persDevice = (MELMENEX.pp.Persistence.IDevice)((MELMENEX.pp.Persistence.PrjDatabase)this.PersDatabase).Factory.GetDevice(changeDescription.Object.ItemID);
							data = GetCollection(coll.ItemID).AddNew(persDevice);
						}
					}
					((Description)desc).SetData(data);
					((Description)desc).eDataType = Description.DataType.Device;
					break;
                // A persistence PrjChannel maps to the business Channel type and DataType.Channel.
                case "PrjChannel":
                    if (this.ObjectFactory.HasObject(changeDescription.Object.ItemID))
                    {
                        data = (Channel)this.ObjectFactory.GetObject(changeDescription.Object.ItemID);
                    }
                    else
                    {
                        if (changeDescription.eChangeType == ChangeDescription.ChangeType.chgAdded)
                        {
                            MELMENEX.pp.Persistence.IPrjChannel persPrjChannel;
                            persPrjChannel = (MELMENEX.pp.Persistence.IPrjChannel)((MELMENEX.pp.Persistence.PrjDatabase)this.PersDatabase).Factory.GetPrjChannel(changeDescription.Object.ItemID);
                            // Writes the factory's hash code to the trace listeners.
                            System.Diagnostics.Trace.WriteLine("PrjDatabase.Factory.Hashcode: " + ((MELMENEX.pp.Persistence.PrjDatabase)this.PersDatabase).Factory.GetHashCode());
                            // The wrapper is added only when both the persistence channel and the
                            // target collection exist. Otherwise the Description carries no
                            // object.
                            if (persPrjChannel !=null && GetCollection(coll.ItemID) != null)
                                data = GetCollection(coll.ItemID).AddNew(persPrjChannel);
                        }
                    }
                    ((Description)desc).SetData(data);
					((Description)desc).eDataType = Description.DataType.Channel;
					break;
				case "PrjParameter": 
					if (this.ObjectFactory.HasObject(changeDescription.Object.ItemID))
					{
						data = (Parameter)this.ObjectFactory.GetObject(changeDescription.Object.ItemID);
					}
					else
					{
						if (changeDescription.eChangeType == ChangeDescription.ChangeType.chgAdded) 
						{
							MELMENEX.pp.Persistence.IPrjParameter persParameter;
							persParameter = (MELMENEX.pp.Persistence.IPrjParameter)((MELMENEX.pp.Persistence.PrjDatabase)this.PersDatabase).Factory.GetPrjParameter(changeDescription.Object.ItemID);
							// The wrapper is added only if the target collection is registered.
							if (GetCollection(coll.ItemID) != null)
								data = GetCollection(coll.ItemID).AddNew(persParameter);
						}
					}
					((Description)desc).SetData(data);
					((Description)desc).eDataType = Description.DataType.Parameter;
					break;
				case "CommunicationObject": 
					if (this.ObjectFactory.HasObject(changeDescription.Object.ItemID))
					{
						data = (CommunicationObject)this.ObjectFactory.GetObject(changeDescription.Object.ItemID);
					}
					else
					{
						if (changeDescription.eChangeType == ChangeDescription.ChangeType.chgAdded) 
						{
							MELMENEX.pp.Persistence.ICommunicationObject persCommunicationObject;
							persCommunicationObject = (MELMENEX.pp.Persistence.ICommunicationObject)((MELMENEX.pp.Persistence.PrjDatabase)this.PersDatabase).Factory.GetCommunicationObject(changeDescription.Object.ItemID);
							if (GetCollection(coll.ItemID) != null)
								data = GetCollection(coll.ItemID).AddNew(persCommunicationObject);
						}
					}
					((Description)desc).SetData(data);
					((Description)desc).eDataType = Description.DataType.CommunicationObject;
					break;
				case "Association": 
					if (this.ObjectFactory.HasObject(changeDescription.Object.ItemID))
					{
						data = (Association)this.ObjectFactory.GetObject(changeDescription.Object.ItemID);
					}
					else
					{
						if (changeDescription.eChangeType == ChangeDescription.ChangeType.chgAdded) 
						{
							MELMENEX.pp.Persistence.IAssociation persAssociation;
							persAssociation = (MELMENEX.pp.Persistence.IAssociation)((MELMENEX.pp.Persistence.PrjDatabase)this.PersDatabase).Factory.GetAssociation(changeDescription.Object.ItemID);
							data = GetCollection(coll.ItemID).AddNew(persAssociation);
						}
					}
					((Description)desc).SetData(data);
					((Description)desc).eDataType = Description.DataType.Association;
					break;
				case "Action": 
					if (this.ObjectFactory.HasObject(changeDescription.Object.ItemID))
					{
						data = (Action)this.ObjectFactory.GetObject(changeDescription.Object.ItemID);
					}
					else
					{
						if (changeDescription.eChangeType == ChangeDescription.ChangeType.chgAdded) 
						{
							MELMENEX.pp.Persistence.IAction persAction;
							persAction = (MELMENEX.pp.Persistence.IAction)((MELMENEX.pp.Persistence.PrjDatabase)this.PersDatabase).Factory.GetAction(changeDescription.Object.ItemID);
							data = GetCollection(coll.ItemID).AddNew(persAction);
						}
					}
					((Description)desc).SetData(data);
					((Description)desc).eDataType = Description.DataType.Action;
					break;
				case "Function": 
					if (this.ObjectFactory.HasObject(changeDescription.Object.ItemID))
					{
						data = (Function)this.ObjectFactory.GetObject(changeDescription.Object.ItemID);
					}
					else
					{
						if (changeDescription.eChangeType == ChangeDescription.ChangeType.chgAdded) 
						{
							MELMENEX.pp.Persistence.IFunction persFunction;
							persFunction = (MELMENEX.pp.Persistence.IFunction)((MELMENEX.pp.Persistence.PrjDatabase)this.PersDatabase).Factory.GetFunction(changeDescription.Object.ItemID);
							data = GetCollection(coll.ItemID).AddNew(persFunction);
						}
					}
					((Description)desc).SetData(data);
					((Description)desc).eDataType = Description.DataType.Function;
					break;
				case "TimeEvent": 
					if (this.ObjectFactory.HasObject(changeDescription.Object.ItemID))
					{
						data = (TimeEvent)this.ObjectFactory.GetObject(changeDescription.Object.ItemID);
					}
					else
					{
						if (changeDescription.eChangeType == ChangeDescription.ChangeType.chgAdded) 
						{
							MELMENEX.pp.Persistence.ITimeEvent persTimeEvent;
							persTimeEvent =  (MELMENEX.pp.Persistence.ITimeEvent)((MELMENEX.pp.Persistence.PrjDatabase)this.PersDatabase).Factory.GetTimeEvent(changeDescription.Object.ItemID);
							data = GetCollection(coll.ItemID).AddNew(persTimeEvent);
						}
					}
					((Description)desc).SetData(data);
					((Description)desc).eDataType = Description.DataType.TimeEvent;
					break;
				case "Scene": 
					if (this.ObjectFactory.HasObject(changeDescription.Object.ItemID))
					{
						data = (Scene)this.ObjectFactory.GetObject(changeDescription.Object.ItemID);
					}
					else
					{
						if (changeDescription.eChangeType == ChangeDescription.ChangeType.chgAdded) 
						{
							MELMENEX.pp.Persistence.IScene persScene;
							persScene =  (MELMENEX.pp.Persistence.IScene)((MELMENEX.pp.Persistence.PrjDatabase)this.PersDatabase).Factory.GetScene(changeDescription.Object.ItemID);
							data = GetCollection(coll.ItemID).AddNew(persScene);
						}
					}
					((Description)desc).SetData(data);
					((Description)desc).eDataType = Description.DataType.Scene;
					break;
				case "SceneCommand": 
					if (this.ObjectFactory.HasObject(changeDescription.Object.ItemID))
					{
						data = (SceneCommand)this.ObjectFactory.GetObject(changeDescription.Object.ItemID);
					}
					else
					{
						if (changeDescription.eChangeType == ChangeDescription.ChangeType.chgAdded) 
						{
							MELMENEX.pp.Persistence.ISceneCommand persSceneCommand;
							persSceneCommand =  (MELMENEX.pp.Persistence.ISceneCommand)((MELMENEX.pp.Persistence.PrjDatabase)this.PersDatabase).Factory.GetSceneCommand(changeDescription.Object.ItemID);
							data = GetCollection(coll.ItemID).AddNew(persSceneCommand);
						}
					}
					((Description)desc).SetData(data);
					((Description)desc).eDataType = Description.DataType.SceneCommand;
					break;
				case "SpecialDayName": 
					if (this.ObjectFactory.HasObject(changeDescription.Object.ItemID))
					{
						data = (SpecialDayName)this.ObjectFactory.GetObject(changeDescription.Object.ItemID);
					}
					else
					{
						if (changeDescription.eChangeType == ChangeDescription.ChangeType.chgAdded) 
						{
							MELMENEX.pp.Persistence.ISpecialDayName persSpecialDayName;
							persSpecialDayName =  (MELMENEX.pp.Persistence.ISpecialDayName)((MELMENEX.pp.Persistence.PrjDatabase)this.PersDatabase).Factory.GetSpecialDayName(changeDescription.Object.ItemID);
							data = GetCollection(coll.ItemID).AddNew(persSpecialDayName);
						}
					}
					((Description)desc).SetData(data);
					((Description)desc).eDataType = Description.DataType.SpecialDayName;
					break;
				default: 
					// Any type name not listed above throws a translated NotSupportedException
					// naming the type.
					throw BLogicException.Translate("4E9B591A-1528-4101-98A9-320DEC036B96", new NotSupportedException("Unbekannter Typename: <"+changeDescription.Object.TypeName+">  bei ClientCancelEvent"));
			}				
 
			// The persistence change type is mapped one-to-one onto the Description's own enum. A
			// value outside these five cases leaves the Description's change type at its default.
			switch (changeDescription.eChangeType)  
			{ 
				case ChangeDescription.ChangeType.chgAdded : 
					((Description)desc).eChangeType = Description.ChangeType.chgAdded; 
					break; 
				case ChangeDescription.ChangeType.chgDeleted : 
					((Description)desc).eChangeType = Description.ChangeType.chgDeleted; 
					break; 
				case ChangeDescription.ChangeType.chgProperty : 
					((Description)desc).eChangeType = Description.ChangeType.chgProperty; 
					break; 
				case ChangeDescription.ChangeType.chgNone : 
					((Description)desc).eChangeType = Description.ChangeType.chgNone; 
					break; 
				case ChangeDescription.ChangeType.chgDeleteNew : 
					((Description)desc).eChangeType = Description.ChangeType.chgDeleteNew; 
					break; 
			} 

			// The client's answer is returned to persistence. Without a subscriber it is false.
			if (ClientCancelEv(this, desc)) 
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		//IPrjDatabase

		ISettings IPrjDatabase.Settings
		{
			get 
			{	
				try
				{
					// Created once, with its parent and its persistence settings. Database is
					// reassigned on every access, including for a settings object restored by
					// deserialization.
					if (this.settings == null)
					{
						this.settings = new Settings();
						((Settings)this.settings).Parent = this;
						((Settings)this.settings).PersSettings = this.PersDatabase.Settings;	
					}
					((Settings)this.settings).Database = this;
					return this.settings;
				}
				catch (Exception exception)
				{
					throw BLogicException.Translate("E31F9B55-98F9-4718-8578-98FA97467F23", exception);
				}
			}
		}

		IProjects IPrjDatabase.Projects
		{
			get 
			{
				try
				{
					// Same lazy pattern as Settings, backed by the persistence Projects
					// collection.
					if (this.projects == null)
					{
						this.projects = new Projects();
						((Projects)this.projects).Parent = this;
						((Projects)this.projects).PersProjects = this.PersDatabase.Projects;
					}

					((Projects)this.projects).Database = this;
					return this.projects;
				}
				catch (Exception exception)
				{
					throw BLogicException.Translate("D5C7068A-A7F6-4CC9-AA06-35030EC76126", exception);
				}
			}
		}

		bool IPrjDatabase.ChangedSinceLastSave
		{
			get
			{	
				return PersDatabase.ChangedSinceLastSave;
			}
		}

		void IPrjDatabase.Save()
		{
			try
			{
				PersDatabase.Save();
			}
			catch (Exception exception)
			{
				throw BLogicException.Translate("5CE32A8F-6273-4EFB-AE44-F5C40476B099", exception);
			}
		}

		string IPrjDatabase.SaveAs(string Filename, string Path, string templatePath)
		{
			try
			{
                // Every character outside the ASCII letters and digits, such as spaces, dots,
                // hyphens and accented letters, becomes '_'. For example, "My Proj-1.x" is turned
                // into "My_Proj_1_x". A null Filename throws, and the exception is wrapped like
                // any other.
                char[] filenameChar = Filename.ToCharArray();
                for (int i = 0; i < filenameChar.Length; i++)
                {
                    if (filenameChar[i] >= 'a' && filenameChar[i] <= 'z') continue;
                    if (filenameChar[i] >= 'A' && filenameChar[i] <= 'Z') continue;
                    if (filenameChar[i] >= '0' && filenameChar[i] <= '9') continue;

                    filenameChar[i] = '_';
                }
                Filename = new String(filenameChar);

				// The persistence layer's returned name is passed back to the caller.
				string retDBName = PersDatabase.SaveAs(Filename, Path, templatePath);
				return retDBName;
			}
			catch (Exception exception)
			{
				throw BLogicException.Translate("C2383F62-5E02-4FCB-BD0D-F75C1DE12F12", exception);
			}
		}

		void IPrjDatabase.Cancel()
		{
			try
			{
				PersDatabase.Cancel();
			}
			catch (Exception exception)
			{
				throw BLogicException.Translate("86107101-58E7-4CD2-B11F-0A938D02D4AC", exception);
			}
		}

		int IPrjDatabase.Open(string ProjectDatabase, string ProjectDatabasePath)
		{
			try
			{
				// The name and path are recorded only after the persistence Open succeeds. Its int
				// result is returned unchanged.
				int retObj = PersDatabase.Open(ProjectDatabase, ProjectDatabasePath);
				this.SetProjectDatabase = ProjectDatabase;
				this.SetProjectDatabasePath = ProjectDatabasePath;

				return retObj;
			}
			catch (Exception exception)
			{
				throw BLogicException.Translate("75A87022-7E22-4567-B7B8-E179B9F5CAD4", exception);
			}
		}

		string IPrjDatabase.Create(string ProjectDatabase, string ProjectDatabasePath, string TemplatePath)
		{
			try
			{
				// The name returned by the persistence layer is passed back unchanged.
				string projName = PersDatabase.Create(ProjectDatabase, ProjectDatabasePath, TemplatePath);
				return projName;
			}
			catch (Exception exception)
			{
				throw BLogicException.Translate("20D21AE7-38E0-4B39-B20E-02D014D0F42A", exception);
			}
		}

		void IPrjDatabase.Close(string ProjectDatabase)
		{
			try
			{
				// The project is stamped with the current time and written back through
				// Projects.Update(0) before the persistence database closes. Reading Project here
				// may fetch and cache it first. If any step throws, the later steps are skipped,
				// so the ObjectFactory keeps its entries and the events stay attached.
				this.Project.Changed = DateTime.Now;
				((IPrjDatabase)this).Projects.Update(0);

				PersDatabase.Close(ProjectDatabase);
				// Clearing the ObjectFactory drops the cached business objects, so a later change
				// notification has to build new wrappers.
				this.ObjectFactory.Clear();
				this.DetachEvents();
			}
			catch (Exception exception)
			{
				throw BLogicException.Translate("4722B92A-05AD-4D63-B348-5966543E1233", exception);
			}
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		bool IPrjDatabase.CanDrop(IData data, DropAction dropAction)
		{
			// Only copying an IProject is accepted. Drag actions and every other action return
			// false.
			switch (dropAction)
			{
				case DropAction.CopyAction:
					if (data is IProject) return true;
					break;
				case DropAction.DragAction:
					return false;
				default:
					return false;
			}
			return false;
		}

		uint IPrjDatabase.Tag
		{
			get
			{
				// Forwards to the base Tag property, which is also the value serialized under
				// "tag".
				return this.Tag;
			}
			set
			{
				this.Tag = value;
			}
		}

		IProductAssemblies IPrjDatabase.ProductAssemblies(string path)
        {
			// Filled from the given path only on the first call. Later calls return that first set
			// even for a different path. Errors here are not translated.
			if (this.productAssemblies == null)
			{ 
				this.productAssemblies = new ProductAssemblies(); 
				((ProductAssemblies)this.productAssemblies).Fill(path); 
			}
			return this.productAssemblies;
		}

		IPrjDBInfos IPrjDatabase.ProjectDBInfos(string path)
		{
			try
			{
				DirectoryInfo sd = new DirectoryInfo(path);
				FileInfo[] files;
				// Before the listing is built, every *.ldf file in the directory is deleted. A
				// file that cannot be removed for an IO or access error is skipped. A missing
				// directory skips deletion entirely.
				if (sd.Exists)
				{
					files = sd.GetFiles("*.ldf");
					foreach (FileInfo file in files)
					{
                        try
                        {
                            File.Delete(sd.FullName + "\\" + file.Name);
                        }
                        catch (System.IO.IOException)
                        {
                            // wenn gelöscht einfach weitermachen
                        }
                        catch (System.UnauthorizedAccessException)
                        {
                            // wenn gelöscht einfach weitermachen
                        }

					}
				}
				// The cached object is reused, but its persistence listing is replaced on every
				// call and then sorted with the newest change first.
				if (prjDBInfos == null)
				{
					prjDBInfos = new PrjDBInfos();
				}
				((PrjDBInfos)prjDBInfos).PersPrjInfos = PersDatabase.ProjectInfos(path);
				((PrjDBInfos)prjDBInfos).SortByLastChange(SortOrder.Descending);
				return prjDBInfos;
			}
			catch (Exception exception)
			{
				throw BLogicException.Translate("97D69C58-C4EA-45E8-A7E4-C5F89447EF9A", exception);
			}
		}

		void IPrjDatabase.Rename(string newName)
		{
			try
			{
                // Uses the same character replacement as SaveAs before the persistence rename.
                char[] nameChar = newName.ToCharArray();
                for (int i = 0; i < nameChar.Length; i++)
                {
                    if (nameChar[i] >= 'a' && nameChar[i] <= 'z') continue;
                    if (nameChar[i] >= 'A' && nameChar[i] <= 'Z') continue;
                    if (nameChar[i] >= '0' && nameChar[i] <= '9') continue;
                    nameChar[i] = '_';
                }
                newName = new String(nameChar);
				PersDatabase.Rename(newName);
			}
			catch (Exception exception)
			{
				throw BLogicException.Translate("A0E59C4B-B8BC-40f3-89B0-44440D053E15", exception);
			}
		}

		bool IPrjDatabase.UpdateSQLScripts()
		{
			try
			{
				return PersDatabase.UpdateSQLScripts();
			}
			catch (Exception exception)
			{
				throw BLogicException.Translate("C85E0BFD-3B15-4b0b-9ADE-3F0AC220E5E0", exception);
			}
		}

		bool IPrjDatabase.StartServer()
		{
			try
			{
                // Forwards to the concrete persistence PrjDatabase, so any other persistence
                // implementation throws InvalidCastException.
                return ((MELMENEX.pp.Persistence.PrjDatabase)PersDatabase).StartServer();
			}
			catch (Exception exception)
			{
				throw BLogicException.Translate("F31AAC70-F63E-48e8-8493-592F43D72643", exception);
			}
		}
		
		bool IPrjDatabase.StopServer()
		{
			try
			{
				return ((MELMENEX.pp.Persistence.PrjDatabase)PersDatabase).StopServer();
			}
			catch (Exception exception)
			{
				throw BLogicException.Translate("0A249FCD-0724-4720-9456-FBDC98FC932F", exception);
			}
		}

		public override PrjDatabase Database
		{
			get
			{
				// The database is the top of the navigation chain, so it returns itself. Setting
				// the property always throws NotSupportedException.
				return this;
			}
			set
			{
				throw new NotSupportedException("Es wird über ein Objekt navigiert, das das Property nicht implementiert. ");
			}
		}
	}
}
