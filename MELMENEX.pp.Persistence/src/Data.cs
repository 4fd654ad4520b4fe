/*
 * Keeps the state shared by stored project objects. Data holds status flags, an id generated on
 * first read and a deep copy made by a binary serialization round trip; its reflection walks read
 * each property of the interface a subclass names through Interface and push top object, factory
 * and parent links into collections. Project adds custom serialization by field name, creates each
 * sub-collection on first access and fills it from the database unless in plug-in mode, and marks
 * itself dirty in most setters. Its PrjDatabase should be set before the factory, connection or
 * plug-in state are used.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.IO;
using System.Diagnostics ;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;


namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Data ist Basisklasse für alle gespeicherten Projekt-Objekten
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public abstract class Data : IData, ICloneable
	{
		#region accessors

		/// <summary>
		/// Empty here, so element types without sub-collections inherit a no-op; Project overrides
		/// it and calls it again on every element it holds, which makes the whole update
		/// depth-first.
		/// </summary>
		internal virtual void UpdateSubCollections()
		{
		}
		/// <summary>
		/// Gibt an, ob die Geräte eine Kopie eines vorhandenen Geräts ist (nur bei Geräten verwenden !!!)
		/// </summary>
		internal bool IsCopyOf
		{
			get
			{
				return isCopyOf;
			}
			set
			{
				isCopyOf = value;
			}
		}
		/// <summary>
		/// Gibt an, ob das Objekt in der Datenbank vorhanden ist.
		/// </summary>
		public bool Exists
		{
			get
			{
				return exists;
			}
			set
			{
				exists = value;
			}
		}
		/// <summary>
		/// Gibt an, ob das Objekt neu ist.
		/// </summary>
		public bool New
		{
			get
			{
				return bNew;
			}
			set
			{
				bNew = value;
			}
		}
		/// <summary>
		/// Gibt an, ob das Objekt gelöscht ist.
		/// </summary>
		public bool Deleted
		{
			get
			{
				return deleted;
			}
			set
			{
				deleted = value;
			}
		}
		/// <summary>
		/// Legt fest, ob diese Instanz eine Plug-In Instanz ist.
		/// Kann gesetzt werden.
		/// </summary>
		public virtual bool PlugIn
		{
			get
			{
				return plugIn;
			}
			set
			{
				plugIn = value;
			}
		}
		/// <summary>
		/// isDirty, isNew and isDeleted back the explicit IData flags and change only through
		/// SetIsDirty, SetIsNew and SetIsDeleted; bNew and deleted are separate fields behind the
		/// public New and Deleted properties, so setting one pair leaves the other unchanged.
		/// </summary>
		protected bool isDirty = false;
		protected bool isNew = true;
		/// <summary>
		/// exists, bNew, deleted, isCopyOf and plugIn start false; nothing in this class sets them
		/// except their own property setters and Project's deserialization constructor.
		/// </summary>
		protected bool exists = false;
		protected bool isDeleted = false;
		protected bool bNew;
		protected bool deleted;
		protected bool isCopyOf;
		protected bool plugIn;
		/// <summary>
		/// Die zugehörige Schnittstelle (Interface)
		/// Muß in der abgeleiteten Klasse implementiert werden
		/// </summary>
		protected virtual String Interface
		{
			get
			{
				// Any type that GetInterface or the two reflection walks below are used on must
				// override this; Project returns "IProject".
				throw new NotSupportedException();
			}
		}
		public Type GetInterface ()
		{
			// Type.GetInterface returns null when no implemented interface has that name, and the
			// walks then call GetProperties on that null.
			return GetType().GetInterface(Interface);
		}

		#endregion

		#region constructor

		/// <summary>
		/// Instanziiert das Data-Objekt
		/// </summary>
		protected Data()
		{
			// A freshly built object reports IsNew true and IsDirty and IsDeleted false through
			// IData.
			isDirty = false;
			isNew = true;
			isDeleted = false;
		}

		/// <summary>
		/// Deserialisierungskonstruktor; die abgeleitete Klasse liest alle Felder selbst.
		/// </summary>
		protected Data(SerializationInfo info, StreamingContext context) : this()
		{
		}

		#endregion

		#region helpers

		/// <summary>
		/// The base answer is always false; Project overrides it to search its rooms and domains.
		/// </summary>
		internal virtual bool IsChild(Guid itemID) { return false; }
		//Die Client-Plug-Ins modifizieren teilweise direkt die von der Persistenz
		// zugerückgegebenen ItemIDs, da aus diesem Verzeichnis nur Guids bekannt sind.
		// Hierdurch kommt es im Persistence-Objekt zu Fehlern. Deswegen sollte aus diesem
		// externen Bereich nur mit Kopien der ItemIDs gearbeitet werden.
		protected Guid itemID = Guid.Empty;

		/// <summary>
		/// Liefert das ProductFactory-Objekt.
		/// </summary>

		protected internal virtual ProductFactory ProductFactory
		{
			get
			{
				// Null unless overridden; Project builds and caches a factory here.
				return null;
			}
		}
		#endregion

		#region internal Methodes --- new  set

		internal void SetIsNew(bool isNew)
		{
			this.isNew = isNew;
		}

		#endregion
		protected internal virtual Connection DBConnection
		{
			get
			{
				// Null unless overridden; Project forwards to its PrjDatabase.
				return null;
			}
		}
		public virtual PrjDatabase TopObject
		{
			get
			{
				// The base getter returns null and the setter discards the value, so assigning
				// TopObject to a type that does not override both, as SetTopObjectForCollection
				// does, leaves it null.
				return null;
			}
			set
			{
			}
		}

		#region IData Members

		Guid IData.ItemID
		{
			get
			{
				// The id is created on the first read while it is still empty and then stays
				// fixed; setting Guid.Empty through SetItemID makes the next read generate a fresh
				// one.
				if (itemID == Guid.Empty)
				{
					itemID = Guid.NewGuid();
				}
				return itemID;
			}
		}

		// self-defined
		public void SetItemID(Guid itemID)
		{
			// Replaces the id without any check, including for objects that already exist in the
			// database.
			this.itemID = itemID;
		}

		#endregion

		internal void SetIsDirty(bool isDirty)
		{
			this.isDirty = isDirty;
		}

		internal void SetIsDeleted(bool isDeleted)
		{
			this.isDeleted = isDeleted;
		}

		/// <summary>
		/// Deep copy: the whole object graph reachable from this object is written to a memory
		/// stream and read back as new instances, so every object in it must be serializable; types
		/// implementing ISerializable, like Project, decide their own content through
		/// GetObjectData.
		/// </summary>
		internal virtual object Copy()
		{
			try
			{	
				using (MemoryStream ms = new MemoryStream())
				{
					IFormatter formatter = new BinaryFormatter();
					formatter.Serialize(ms, this);
					// Serialize leaves the position at the end of the written data; without
					// rewinding, Deserialize would start reading there and fail.
					ms.Seek(0, SeekOrigin.Begin);
					IData retval = (IData) formatter.Deserialize(ms);
					ms.Close();
					return retval;
				}
			}
			catch (SerializationException e)
			{
				// All three handlers do the same thing: write message and stack trace to Trace and
				// rethrow the caught exception object.
				Trace.WriteLine("Exception bei der Clone() " + e.Message + e.StackTrace);
				throw e;
			}
			catch (ArgumentNullException e)
			{
				Trace.WriteLine("Exception bei der Clone() " + e.Message + e.StackTrace);
				throw e;
			}
			catch (Exception e)
			{
				Trace.WriteLine("Exception bei der Clone() " + e.Message + e.StackTrace);
				throw e;
			}
		}

		/// <summary>
		/// Reads every property of data's interface; each non-null Collection gets this object's
		/// TopObject, is registered with that top object's factory, and each element gets its
		/// parent set and this TopObject and factory assigned; a plain Data value gets this
		/// TopObject as well.
		/// </summary>
		internal void SetTopObjectForCollection(IData data)
		{
			//Topobjekte in die Collection-Elemente setzen
			PropertyInfo[] dataProperties = ((Data)data).GetInterface().GetProperties();
			foreach (PropertyInfo dataProperty in dataProperties)
			{
				// GetValue runs the property getter, so on a Project this creates and may fill
				// every lazily loaded sub-collection.
				object dataObject = dataProperty.GetValue(data, null);

				if (dataObject != null)
				{
					if (dataObject is Collection)
					{
						//Dieses Datenobjekt ist eine Collection
						((Collection)dataObject).SetTopObject(TopObject);

						((Collection)dataObject).TopObject.Factory.SetCollection((Collection)dataObject);
						// Elements are reached by index from 0 to Count - 1 through Item(j), then
						// cast to Data, so each element must derive from Data.
						for (int j = 0; j < ((Collection)dataObject).Count; j++)
						{
							IData collectionObj = ((Collection)dataObject).Item(j);
							((Collection)dataObject).SetParentForClone(collectionObj);
							((Data)collectionObj).TopObject = TopObject;
							((Data)collectionObj).TopObject.Factory = TopObject.Factory;
						}
					}
					else
					{
						if (dataObject is Data)
						{
							//Dieses Datenobjekt ist ein Data-Objekt
							((Data)dataObject).TopObject = TopObject;
							((Data)data).TopObject.Factory = TopObject.Factory;
						}
					}
				}
			}

		}
		
		/// <summary>
		/// Recursive walk over this object's interface properties: every element of every
		/// collection property gets SetParentForClone and then the same walk on itself; a
		/// non-collection property is only descended into when it is both Data and PrjApplication.
		/// </summary>
		internal void SetParentsForCloneCollections()
		{
			try
			{
				PropertyInfo[] dataProperties= GetInterface().GetProperties();

				foreach (PropertyInfo dataProperty in dataProperties)
				{
					// As in SetTopObjectForCollection, reading each property runs its getter,
					// which can create and fill lazy collections during the walk.
					object dataObject = dataProperty.GetValue(this, null);

					if (dataObject != null)
					{
						if (dataObject is Collection)
						{
							//Dieses Datenobjekt ist eine Collection
							for (int j = 0; j < ((Collection)dataObject).Count; j++)
							{
								IData collectionObj = ((Collection)dataObject).Item(j);
								((Collection)dataObject).SetParentForClone(collectionObj);
								((Data)collectionObj).SetParentsForCloneCollections();
							}
						}
						else
						{
							//Dieses Datenobjekt ist ein Data-Objekt
							if (dataObject is Data
								& (dataObject is PrjApplication)) 
							{
								((Data)dataObject).SetParentsForCloneCollections();
							}
						}
					}
				}

			}
			catch (Exception)
			{
				throw;
			}

		}
		#region ICloneable Members

		object ICloneable.Clone()
		{
			// The flag is set on the original before Copy serializes it, so both original and copy
			// carry WasSet true.
			if (this is PrjChannel)
			{
				((PrjChannel) this).WasSet = true;
			}
			return Copy();
		}

		#endregion

		/// <summary>
		/// The three flags are visible only through IData; inside this class they are changed with
		/// the Set... methods above.
		/// </summary>
		bool IData.IsDirty
		{
			get { return isDirty; }
		}

		bool IData.IsNew
		{
			get { return isNew; }
		}
		bool IData.IsDeleted
		{
			get { return isDeleted; }
		}
	}
	/// <summary>
	/// Project ist das umfassendste Objekt, welches in der Datenbank für den Anwender
	/// gespeichert und geladen wird.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class Project : Data, IProject, ISerializable
	{
		/// <summary>
		/// NonSerialized has no effect here, because Project implements ISerializable and the
		/// formatter uses GetObjectData, which adds both fields explicitly.
		/// </summary>
		[NonSerialized] private PrjDatabase	database;

		[NonSerialized] ProductFactory productFactory;

		/// <summary>
		/// Does not chain to Data's deserialization constructor, so Data's parameterless
		/// constructor runs first; every key written by GetObjectData is then read back, and a
		/// missing key or a changed type throws, so both lists must stay in step by name and type.
		/// The final InitGlobalSymbolList call goes through the ProductFactory property, which
		/// builds a new factory when the stored one came back null.
		/// </summary>
		protected Project(SerializationInfo info, StreamingContext context)
		{
			//Deserialization for Plug-ins

			//Benötigte Eigenschaften der Basisklasse
			this.itemID = (Guid)info.GetValue("itemID", typeof(Guid));
			// Base-class flags are restored here because Data's own deserialization constructor
			// reads nothing.
			this.isDirty = info.GetBoolean("isDirty");
			this.isNew = info.GetBoolean("isNew");
			this.exists = info.GetBoolean("exists");
			this.isDeleted = info.GetBoolean("isDeleted");
			this.bNew = info.GetBoolean("bNew");
			this.deleted = info.GetBoolean("deleted");
			this.isCopyOf = info.GetBoolean("isCopyOf");
			this.plugIn = info.GetBoolean("plugIn");

			//Project-eigene Felder
			this.serializeAll = info.GetBoolean("serializeAll");
			// Read back as part of the graph, so a copy refers to a copied database object rather
			// than the original one.
			this.database = (PrjDatabase)info.GetValue("database", typeof(PrjDatabase));
			this.productFactory = (ProductFactory)info.GetValue("productFactory", typeof(ProductFactory));
			// The six sub-collections travel with the project; a collection that was still null
			// stays null and is created on first access later.
			this.domains = (IDomains)info.GetValue("domains", typeof(IDomains));
			this.rooms = (IRooms)info.GetValue("rooms", typeof(IRooms));
			this.devices = (IDevices)info.GetValue("devices", typeof(IDevices));
			this.controllers = (IControllers)info.GetValue("controllers", typeof(IControllers));
			this.functions = (IFunctions)info.GetValue("functions", typeof(IFunctions));
			this.actions = (IActions)info.GetValue("actions", typeof(IActions));
			this.settings = info.GetInt32("settings");
			this.controllerProject = info.GetBoolean("controllerProject");
			this.groupAddressLevel = info.GetInt32("groupAddressLevel");
			this.projectID = info.GetString("projectID");
			this.name = info.GetString("name");
			this.number = info.GetInt32("number");
			this.customer = info.GetString("customer");
			this.contact = info.GetString("contact");
			this.street = info.GetString("street");
			this.city = info.GetString("city");
			this.phone = info.GetString("phone");
			this.fax = info.GetString("fax");
			// created and changed come back as DateTime values; a project stored without them
			// cannot be read by this constructor.
			this.created = info.GetDateTime("created");
			this.changed = info.GetDateTime("changed");
			this.languageID = info.GetInt32("languageID");
			this.password = info.GetString("password");
			this.manufacturer = info.GetInt32("manufacturer");
			this.productDatabaseName = info.GetString("productDatabaseName");
			this.productDatabasePath = info.GetString("productDatabasePath");
			this.productDatabaseVersion = info.GetString("productDatabaseVersion");
			this.productDatabaseCode = info.GetInt32("productDatabaseCode");
			this.vendorName = info.GetString("vendorName");
			this.vendorStreet = info.GetString("vendorStreet");
			this.vendorCity = info.GetString("vendorCity");
			this.vendorPhone = info.GetString("vendorPhone");
			this.vendorFax = info.GetString("vendorFax");
			this.productDatabaseCompletePath = info.GetString("productDatabaseCompletePath");
			this.sortDevices = info.GetInt32("sortDevices");
			this.sortActions = info.GetInt32("sortActions");


			//ProductFactory muss aufgrund der eigenen Serialisierung hierhin gelegt werden !!!!
			this.ProductFactory.InitGlobalSymbolList();
			
		}

		/// <summary>
		/// The attribute makes callers need the SerializationFormatter permission; each value is
		/// stored under the field's own name so the deserialization constructor can read it back by
		/// the same key.
		/// </summary>
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			//Serialization for Plug-ins

			//Benötigte Eigenschaften der Basisklasse
			info.AddValue("itemID", this.itemID);
			info.AddValue("isDirty", this.isDirty);
			info.AddValue("isNew", this.isNew);
			info.AddValue("exists", this.exists);
			info.AddValue("isDeleted", this.isDeleted);
			info.AddValue("bNew", this.bNew);
			info.AddValue("deleted", this.deleted);
			info.AddValue("isCopyOf", this.isCopyOf);
			info.AddValue("plugIn", this.plugIn);

			//	Project-eigene Felder
			info.AddValue("serializeAll", this.serializeAll);
			// database and productFactory are written despite their NonSerialized marks, so both
			// must themselves be serializable for Copy and Clone on a Project to succeed.
			info.AddValue("database", this.database);
			info.AddValue("productFactory", this.productFactory);
			info.AddValue("domains", this.domains);
			info.AddValue("rooms", this.rooms);
			info.AddValue("devices", this.devices);
			info.AddValue("controllers", this.controllers);
			info.AddValue("functions", this.functions);
			info.AddValue("actions", this.actions);
			info.AddValue("settings", this.settings);
			info.AddValue("controllerProject", this.controllerProject);
			info.AddValue("groupAddressLevel", this.groupAddressLevel);
			info.AddValue("projectID", this.projectID);
			info.AddValue("name", this.name);
			info.AddValue("number", this.number);
			info.AddValue("customer", this.customer);
			info.AddValue("contact", this.contact);
			info.AddValue("street", this.street);
			info.AddValue("city", this.city);
			info.AddValue("phone", this.phone);
			info.AddValue("fax", this.fax);
			info.AddValue("created", this.created);
			info.AddValue("changed", this.changed);
			info.AddValue("languageID", this.languageID);
			info.AddValue("password", this.password);
			info.AddValue("manufacturer", this.manufacturer);
			info.AddValue("productDatabaseName", this.productDatabaseName);
			info.AddValue("productDatabasePath", this.productDatabasePath);
			info.AddValue("productDatabaseVersion", this.productDatabaseVersion);
			info.AddValue("productDatabaseCode", this.productDatabaseCode);
			info.AddValue("vendorName", this.vendorName);
			info.AddValue("vendorStreet", this.vendorStreet);
			info.AddValue("vendorCity", this.vendorCity);
			info.AddValue("vendorPhone", this.vendorPhone);
			info.AddValue("vendorFax", this.vendorFax);
			info.AddValue("productDatabaseCompletePath", this.productDatabaseCompletePath);
			info.AddValue("sortDevices", this.sortDevices);
			info.AddValue("sortActions", this.sortActions);
		}
	#region private data

		

		// SerializeAll wird beim Laden und ...serialisieren benötigt, ist aber nur für die Performance-Optimierung erforderlich
		private bool						serializeAll;

		/// <summary>
		/// All six collections start null; their IProject accessors create them on first read.
		/// </summary>
		private IDomains					domains = null;
		private IRooms						rooms = null;
		private IDevices					devices = null;
		private IControllers				controllers = null;
		private IFunctions					functions = null;
		private IActions					actions = null;
	#region property fields
		/// <summary>
		/// Each of these fields is written through an explicit IProject setter that also marks the
		/// project dirty.
		/// </summary>
		private int settings;
		private bool controllerProject;
		private int groupAddressLevel;
		private string projectID;
		private string name;
		private int number;
		private string customer;
		private string contact;
		private string street;
		private string city;
		private string phone;
		private string fax;
		private DateTime created;
		private DateTime changed;
		private int languageID;
		private string password;

		private int manufacturer;
		private string productDatabaseName;
		private string productDatabasePath;
		private string productDatabaseVersion;
		private int productDatabaseCode;
		private string vendorName;
		private string vendorStreet;
		private string vendorCity;
		private string vendorPhone;
		private string vendorFax = null;
		/// <summary>
		/// Null means the complete path has not been worked out yet; the
		/// ProductDatabaseCompletePath getter fills it on first read.
		/// </summary>
		private String productDatabaseCompletePath = null;
		private int	sortDevices;
		private int	sortActions;
	#endregion ---------------

	#endregion

	#region plug-in members

		/// <summary>
		/// IDomains bestehend aus allen Domains, wird von Background-Plug-In gefüllt
		/// </summary>
		/// <param name="action"></param> Wichtig: vor dem async Call das Action-Objekt bereits schon erstellt haben
		/// <returns></returns>
		IDomains IProject.DomainsWithAction(IAction action)
		{
			// Builds a new Domains collection on every call, parented to this project and filled
			// by the "DomainsWithAction" query with the given action; it is not stored in the
			// domains field, so the Domains property is unaffected.
			IDomains domains = new Domains();
			((Collection)domains).Parent = this;
			((Collection)domains).Fill("DomainsWithAction", action);
			return domains;
		}
	#endregion

		#region constructors

		/// <summary>
		/// Sets the UI culture of the calling thread to LCID 1033, the same value LanguageID falls
		/// back to for 0; this affects every later resource lookup on that thread.
		/// </summary>
		internal Project()
		{
			System.Globalization.CultureInfo ci =
				new System.Globalization.CultureInfo (1033);
			System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
	
		}

		#endregion

		/// <summary>
		/// Unlike the setters in the wrapper region, these two setters do not mark the project
		/// dirty.
		/// </summary>
		int IProject.SortDevices { get { return sortDevices; } set { sortDevices = value; }	}
		int IProject.SortActions { get { return sortActions; } set { sortActions = value; }	}

		#region General accessors
		protected override String Interface
		{
			get
			{
				// Makes the reflection walks in Data use the properties declared on IProject.
				return "IProject";
			}
		}
		public PrjDatabase PrjDatabase
		{
			get { return database; }
			set { database = value; }
		}
		/// <summary>
		/// Gibt das ProductObject getrennt nach ProductTypeName zurück
		/// </summary>
		public Product ProductItem(string productTypeName)
		{
			// Goes through the ProductFactory property, so the first call creates the factory.
			return ProductFactory.GetProduct(productTypeName);
		}
		#endregion

		#region accessors
		string IProject.Structure
		{
			get 
			{
				// These read-only values come from the product factory rather than from the stored
				// fields; PDVersion, for example, is the factory's value, not
				// productDatabaseVersion.
				return ProductFactory.Structure;
			}
		}
		uint IProject.Code
		{
			get 
			{
				return ProductFactory.Code;
			}
		}
		string IProject.PDName
		{
			get 
			{
				return ProductFactory.PDName;
			}
		}
		string IProject.PDVersion
		{
			get 
			{
				return ProductFactory.PDVersion;
			}
		}
		int IProject.ManufacturerID
		{
			get 
			{
				return ProductFactory.Manufacturer;
			}
		}
		ArrayList IProject.Products
		{
			get 
			{
				return ProductFactory.Products;
			}
		}
		/// <summary>
		/// Liefert die Geräteliste der DALDEFEN's des aktuellen Projekts.
		/// </summary>
		public IDevices DALDEFENDevicesList
		{
			// Builds a fresh Devices list on every read: one device per product description known
			// to the factory, with that product's type name, the address AddNew hands out and
			// PlugIn set to true; the list is not stored in the devices field.
			get 
			{
				try 
				{
					IDevices daldefenDevices = new Devices();
					((Devices)daldefenDevices).Parent = this;
					// Products is an ArrayList, so foreach casts each element to
					// IProductDescription and an element of another type throws
					// InvalidCastException.
					foreach (IProductDescription prodDesc in ((IProject)this).Products)
					{
						IDevice daldefenDevice;
						int addr;
						daldefenDevices.AddNew(out daldefenDevice, out addr);
						daldefenDevice.ProductTypeName = prodDesc.ProductTypeName;
						daldefenDevice.PhysAddr = addr;
						((Device)daldefenDevice).PlugIn = true;
					}
					return daldefenDevices;
				}
				catch (Exception e)
				{
					throw e;
				}
			}
		}
		string IProject.ProductCatalogue
		{
			get 
			{
				return ProductFactory.ProductCatalogue;
			}
		}
		#endregion

		#region Helpers
		/// <summary>
		/// Only rooms and domains are searched, by Guid equality; reading either property can
		/// create and fill it first.
		/// </summary>
		internal override bool IsChild(Guid itemID)
		{
			// Gibt es in den zwei Collections hier das jeweilige Datenobjekt
			foreach (IRoom room in ((IProject)this).Rooms)
			{
				if (room.ItemID.Equals(itemID))
				{
					return true;
				}
			}
			foreach (IDomain domain in ((IProject)this).Domains)
			{
				if (domain.ItemID.Equals(itemID))
				{
					return true;
				}
			}
			return false;
		}
		internal bool IsParent (Guid itemID)
		{
			// Reading ItemID creates an id when it is still empty, so IsParent(Guid.Empty) is
			// always false.
			return itemID.Equals(((IData) this).ItemID);
		}

		#endregion

		#region Sub-Collections

		/// <summary>
		/// Legt fest, ob diese Instanz eine Plug-In Instanz ist.
		/// Wird der Wert aus TopObject ermittelt.
		/// Shortcut zu den Attribut TopObject.Topobject.PlugIn
		/// Kann gesetzt werden.
		/// </summary>
		public override bool PlugIn
		{
			get
			{
				// Plug-in state lives on the PrjDatabase, so every object sharing that database
				// sees the same value and the plugIn field inherited from Data is not used by this
				// accessor; TopObject must be set first.
				return TopObject.PlugIn;
			}
			set
			{
				TopObject.PlugIn = value;
			}
		}
		IDomains IProject.Domains
		{
			get
			{
				// Unlike the other collections, Domains is rebuilt when it is empty too: with no
				// domains each read creates a new collection, refills it outside plug-in mode, and
				// earlier references no longer point at the project's collection.
				if (domains == null || domains.Count == 0)
				{
					domains = new Domains();
					((Domains)domains).Parent = this;

					// In plug-in mode nothing is loaded from the database and the new collection
					// stays empty here.
					if (!PlugIn) 
					{
						((Domains)domains).Fill();
					}
				}
				return domains;
			}
		}
		IRooms IProject.Rooms
		{
			get
			{
				// Created once; afterwards the same instance is returned even when it is empty.
				if (rooms == null)
				{
					rooms = new Rooms();
					((Rooms)rooms).Parent = this;

					if (!PlugIn) 
					{
						((Rooms)rooms).Fill();
					}
				}
				return rooms;
			}
		}
		IDevices IProject.Devices
		{
			get
			{
				if (devices == null)
				{
					devices = new Devices();
					((Devices)devices).Parent = this;

					if (!PlugIn) 
					{
						((Devices)devices).Fill();
					}
				}
				return devices;
			}
		}

		IControllers IProject.Controllers
		{
			get
			{
				if (controllers == null)
				{
					controllers = new Controllers();
					((Controllers)controllers).Parent = this;

					if (!PlugIn) 
					{
						((Controllers)controllers).Fill();
					}
				}
				return controllers;
			}
		}

		IFunctions IProject.Functions
		{
			get
			{
				if (functions == null)
				{
					functions = new Functions(); 
					((Functions) functions).Parent = this;
					if (!PlugIn) 
					{
						((Functions)functions).Fill();
					}
				}
				return functions;
			}
		}

		/// <summary>
		/// Aktualisiert die Aktionen im Projekt. Dies erschien uns noch sinnvoll
		/// anbieten zu müssen, da evtl. Aktionen vom System direkt hinzugefügt oder entfernt werden.
		/// Eine Abfolge wäre : project.RefreshActions() ; project.Actions;
		/// </summary>
		public void RefreshActions ()
		{
			// In plug-in mode nothing happens; otherwise Fill runs every time, on the existing
			// collection or a new one, whereas the Actions getter fills only once.
			if (!PlugIn) 
			{
				// hier brauche ich ein Neues Objekt damit das Fill
				// die Aktiontabelle ausliest
				if (actions == null)
				{
					actions = new Actions();
					((Actions)actions).Parent = this;
				}
				((Actions)actions).Fill();
			}
		}

		IActions IProject.Actions
		{
			get
			{
				if (actions == null)
				{
					actions = new Actions();
					((Actions)actions).Parent = this;

					if (!PlugIn) 
					{
						((Actions)actions).Fill();
					}
				}
				return actions;
			}
		}
		#endregion

		#region wrapper

		int IProject.Settings
		{
			get 
			{ 
				return settings; 
			}
			set
			{
				settings = value;
				// No comparison with the old value is made, so assigning the same value still
				// marks the project dirty.
				SetIsDirty(true);
			}
		}
	
		bool IProject.ControllerProject
		{
			get 
			{ 
				return controllerProject;
			}
			set
			{
				controllerProject = value;
				SetIsDirty(true);
			}
		}

		int IProject.GroupAddressLevel
		{
			get
			{
				return groupAddressLevel;
			}
			set
			{
				groupAddressLevel = value;
				SetIsDirty(true);
			}
		}

		string IProject.ProjectID
		{
			get 
			{ 
				return projectID; 
			}
			set
			{
				projectID = value;
				SetIsDirty(true);
			}
		}

		#region name
		// hier brauche ich setzen wegen COM (hier bei STL über Eigenschaft)
		internal void SetName(string name)
		{
			// Sets the name without the empty-name check and without marking the project dirty.
			this.name = name;
		}
		string IProject.Name 
		{
			get 
			{
				return name; 
			}

			set
			{
				try
				{
					// Only null and "" are rejected; a whitespace-only name such as " " is
					// accepted.
					if (value == null || value.Equals(""))
					{
						throw new ArgumentException("Projektname ist unzulässig. Name : " + value);
					}
					name = value;
					SetIsDirty(true);
				}
				catch (Exception e)
				{
					// The ArgumentException thrown above is caught here and replaced; the original
					// message is passed as the paramName argument of the new exception.
					throw new ArgumentException("Projekt konnte nicht umbenannt werden. Name : " + value, e.Message);
				}
			}
		}
		#endregion

		int IProject.Number
		{
			get 
			{
				return number; 
			}
			set
			{
				number = value;
				SetIsDirty(true);
			}
		}
		string IProject.Customer
		{
			get 
			{ 
				return customer;
			}
			set
			{
				customer = value;
				SetIsDirty(true);
			}
		}
		string IProject.Contact
		{
			get 
			{
				// Null is returned as "", unlike the other string getters, which may return null.
				if (contact == null) return "";
				return contact; 
			}
			set 
			{ 
				contact = value; 
				SetIsDirty(true);
			}
		}
		string IProject.Street
		{
			get 
			{ 
				return street; 
			}
			set
			{
				street = value;
				SetIsDirty(true);
			}
		}
		string IProject.City
		{
			get 
			{ 
				return city;
			}
			set
			{
				city = value;
				SetIsDirty(true);
			}
		}
		string IProject.Phone
		{
			get 
			{ 
				return phone;
			}
			set
			{
				phone = value;
				SetIsDirty(true);
			}
		}
		string IProject.Fax
		{
			get 
			{ 
				return fax;
			}
			set
			{
				fax = value;
				SetIsDirty(true);
			}
		}
		DateTime IProject.Created
		{
			get 
			{ 
				return created;
			}
			set
			{
				created = value;
				SetIsDirty(true);
			}
		}
		DateTime IProject.Changed
		{
			get 
			{ 
				return changed;
			}
			set
			{
				changed = value;
				SetIsDirty(true);
			}
		}
	
		#region languageID

		int IProject.LanguageID 
		{
			get 
			{
				return languageID; 
			}
			set
			{
				// 0 stores 1033 instead; any other value is kept and used as an LCID. An unknown
				// LCID makes the CultureInfo constructor throw after the field has already been
				// changed, so culture and dirty flag then stay as they were.
				if (value == 0)
				{
					languageID = 1033; //fallback auf english 
				}
				else
				{
					languageID = value;
				}
				System.Globalization.CultureInfo ci =
					new System.Globalization.CultureInfo (languageID);
				// Changes the UI culture of the calling thread, not only of this project.
				System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
				SetIsDirty(true);
			}
		}
		#endregion

		string IProject.Password
		{
			get 
			{
				return password;
			}
			set
			{
				password = value;
				SetIsDirty(true);
			}
		}
		int IProject.Manufacturer
		{
			get 
			{ 
				return manufacturer;
			}
			set
			{
				manufacturer = value;
				SetIsDirty(true);
			}
		}
		string IProject.ProductDatabaseName
		{
			get 
			{ 
				return productDatabaseName; 
			}
			set
			{
				productDatabaseName = value;
				SetIsDirty(true);
			}
		}
		string IProject.ProductDatabasePath
		{
			get 
			{ 
				return productDatabasePath;
			}
			set
			{
				productDatabasePath = value;
				SetIsDirty(true);
			}
		}
		string IProject.ProductDatabaseVersion
		{
			get 
			{ 
				return productDatabaseVersion;
			}
			set
			{
				productDatabaseVersion = value;
				SetIsDirty(true);
			}
		}
		int IProject.ProductDatabaseCode
		{
			get 
			{ 
				return productDatabaseCode;
			}
			set
			{
				productDatabaseCode = value;
				SetIsDirty(true);
			}
		}
		string IProject.VendorName
		{
			get 
			{ 
				return vendorName; 
			}
			set
			{
				vendorName = value;
				SetIsDirty(true);
			}
		}
		string IProject.VendorStreet
		{
			get 
			{
				return vendorStreet;
			}
			set
			{
				vendorStreet = value;
				SetIsDirty(true);
			}
		}
		string IProject.VendorCity
		{
			get 
			{ 
				return vendorCity;
			}
			set
			{
				vendorCity = value;
				SetIsDirty(true);
			}
		}
		string IProject.VendorPhone
		{
			get 
			{ 
				return vendorPhone;
			}
			set
			{
				vendorPhone = value;
				SetIsDirty(true);
			}
		}
		string IProject.VendorFax
		{
			get 
			{ 
				return vendorFax; 
			}
			set
			{
				vendorFax = value;
				SetIsDirty(true);
			}
		}


		public String ProductDatabaseCompletePath
		{
			get
			{
				// Worked out once and then cached: the executing assembly's folder plus
				// "Products" plus productDatabasePath, for example "C:\\App\\Products\\db". A
				// later change to productDatabasePath is not picked up.
				if (productDatabaseCompletePath == null)
				{
					string path = System.Reflection.Assembly.GetExecutingAssembly().Location;
					path = Path.GetDirectoryName(path);
					productDatabaseCompletePath = Path.Combine(path, "Products")
						+ Path.DirectorySeparatorChar + productDatabasePath;
				}
				return productDatabaseCompletePath;
			}
			set
			{
				// A set value replaces the cached path; setting null makes the next read work it
				// out again from the current productDatabasePath.
				productDatabaseCompletePath = value;
			}
		}
		#endregion
		
		protected internal override ProductFactory ProductFactory
		{
			get
			{
				if (productFactory == null)
				{
					// Created once, from the TopObject, complete path and version at that moment;
					// later changes to them do not reach the factory.
					productFactory = new ProductFactory(TopObject, ProductDatabaseCompletePath, ((IProject)this).ProductDatabaseVersion);
				}
				return productFactory;
			}
		}

		protected internal override Connection DBConnection
		{
			get
			{
				// Needs PrjDatabase to be set, otherwise reading the connection fails.
				return PrjDatabase.DBConnection;
			}
		}

		public override PrjDatabase TopObject
		{
			get
			{
				// TopObject and PrjDatabase are two names for the same database field.
				return PrjDatabase;
			}

			set
			{
				PrjDatabase = value;
			}
		}

		public bool  SerializeAll
		{
			get
			{
				return serializeAll;
			}
			set
			{
				// Stores the value as given.
				serializeAll = value ? true : false;
			}
		}
		public bool IsGetAllElements
		{
			get
			{
				// The flag is held by the factory, so reading or writing it creates the factory
				// first.
				return ProductFactory.IsGetAllElements;
			}
			set
			{
				ProductFactory.IsGetAllElements = value;
			}
		}
		internal override void UpdateSubCollections()
		{
			// The six collections are processed in the order domains, rooms, devices, controllers,
			// functions, actions; each element is passed to its collection's Update and then
			// updates its own sub-collections, and reading each collection creates and fills it if
			// still null.
			foreach (IDomain o in ((IProject)this).Domains)  
			{
				((IProject)this).Domains.Update(o);
				((Data)o).UpdateSubCollections();
			}
			foreach (IRoom o in ((IProject)this).Rooms)  
			{
				((IProject)this).Rooms.Update(o);
				((Data)o).UpdateSubCollections();
			}
			foreach (IDevice o in ((IProject)this).Devices)  
			{
				((IProject)this).Devices.Update(o);
				((Data)o).UpdateSubCollections();
			}
			foreach (IController o in ((IProject)this).Controllers)  
			{
				((IProject)this).Controllers.Update(o);
				((Data)o).UpdateSubCollections();
			}
			foreach (IFunction o in ((IProject)this).Functions)  
			{
				((IProject)this).Functions.Update(o);
				((Data)o).UpdateSubCollections();
			}
			foreach (IAction o in ((IProject)this).Actions)  
			{
				((IProject)this).Actions.Update(o);
				((Data)o).UpdateSubCollections();
			}
		}
	}
}
