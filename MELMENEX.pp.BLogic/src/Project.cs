/*
 * Wraps a persistence project for the business layer. Apart from PrjModus and Tag, the properties
 * read and write straight through to the persistence object, so this object only holds the
 * database, the project mode and the cached list wrappers. The six lists are built on first access
 * from a new business-layer list and the matching persistence collection, then reused. Products,
 * ProductItem and DomainsWithAction build a fresh wrapper on every call. Projects forwards adding,
 * updating and deleting to the persistence list, by index or by the wrapped project, and gives
 * each project the list's database.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using MELMENEX.pp.PDBEnums;
using PersObjects = MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// Ein Projekt der Projektdatenbank: seine Bereiche, Funktionen und Controller, die flachen
	/// Listen seiner Räume, Geräte und Aktionen, die Kunden-, Lieferanten- und
	/// Produktdatenbank-Angaben.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class Project : Data, IProject
	{
		/// <summary>
		/// Set from outside through Database. Projects.SetParent gives it the list's database; it
		/// is not read from the persistence object.
		/// </summary>
		private PrjDatabase database;
		/// <summary>
		/// Held only in memory and returned by IProject.PrjModus; it starts at 0.
		/// </summary>
		private uint prjModus;

		/// <summary>
		/// Each list wrapper stays null until its property is first read; after that the same
		/// wrapper is returned for the object's lifetime.
		/// </summary>
		private IDomains domains;
		private IRoomsList rooms;
		private IDevicesList devices;
		private IControllers controllers;
		private IFunctions functions;
		private IActionsList actions;

		/// <summary>
		/// Created by Projects.CreateData. The persistence object must be attached before any
		/// property is used, because nearly all of them go through PersProject.
		/// </summary>
		internal Project()
		{
		}

		/// <summary>
		/// Every IProject member except PrjModus, Tag and IsDeleted goes through this getter. Once
		/// the persistence object is marked deleted, they all fail with the translated
		/// ObjectDisposedException instead of touching stale data.
		/// </summary>
		internal PersObjects.IProject PersProject
		{
			get
			{
				if (this.PersObject.IsDeleted)
				{
					throw BLogicException.Translate("B9F1BEB1-A34A-4121-B8E5-B6884D111A85", new ObjectDisposedException("Das Objekt wurde aus der Kollektion entfernt und existiert nicht mehr."));
				}
				return (PersObjects.IProject)this.PersObject;
			}
			// The setter does not check IsDeleted or the type. The cast in the getter requires the
			// object to implement PersObjects.IProject.
			set { this.PersObject = value; }
		}

		/// <summary>
		/// Das Projekt ist das oberste Objekt unter der Datenbank; Projects und PrjDatabase setzen sie.
		/// </summary>
		public override PrjDatabase Database
		{
			get { return this.database; }
			set { this.database = value; }
		}

		#region Listen

		/// <summary>
		/// Built once from PersProject.Domains. If PersProject throws, the field stays null and the
		/// next read tries again.
		/// </summary>
		IDomains IProject.Domains
		{
			get
			{
				if (this.domains == null)
					this.domains = (IDomains)Attach(new Domains(), this.PersProject.Domains);
				return this.domains;
			}
		}

		/// <summary>
		/// Not cached, because the result depends on the action passed. The action must be the
		/// concrete Action class to reach PersAction; otherwise the cast fails and the error goes
		/// through Translate like any persistence error.
		/// </summary>
		IDomains IProject.DomainsWithAction(IAction action)
		{
			try
			{
				return (IDomains)Attach(new Domains(), this.PersProject.DomainsWithAction(((Action)action).PersAction));
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("3A9B53B7-BDB1-4320-A2D2-62FB13B883CA", ex);
			}
		}

		/// <summary>
		/// Like the other lazy lists, this has no try/catch, so errors from the persistence layer
		/// pass through untranslated.
		/// </summary>
		IRoomsList IProject.Rooms
		{
			get
			{
				if (this.rooms == null)
					this.rooms = (IRoomsList)Attach(new RoomsList(), this.PersProject.Rooms);
				return this.rooms;
			}
		}

		IDevicesList IProject.Devices
		{
			get
			{
				if (this.devices == null)
					this.devices = (IDevicesList)Attach(new DevicesList(), this.PersProject.Devices);
				return this.devices;
			}
		}

		IControllers IProject.Controllers
		{
			get
			{
				if (this.controllers == null)
					this.controllers = (IControllers)Attach(new Controllers(), this.PersProject.Controllers);
				return this.controllers;
			}
		}

		IFunctions IProject.Functions
		{
			get
			{
				if (this.functions == null)
					this.functions = (IFunctions)Attach(new Functions(), this.PersProject.Functions);
				return this.functions;
			}
		}

		IActionsList IProject.Actions
		{
			get
			{
				if (this.actions == null)
					this.actions = (IActionsList)Attach(new ActionsList(), this.PersProject.Actions);
				return this.actions;
			}
		}

		#endregion

		#region Eigenschaften

		bool IProject.ControllerProject
		{
			get { return this.PersProject.ControllerProject; }
			set { this.PersProject.ControllerProject = value; }
		}

		int IProject.GroupAddressLevel
		{
			get { return this.PersProject.GroupAddressLevel; }
			set { this.PersProject.GroupAddressLevel = value; }
		}

		string IProject.Name
		{
			get { return this.PersProject.Name; }
			set { this.PersProject.Name = value; }
		}

		int IProject.Number
		{
			get { return this.PersProject.Number; }
			set { this.PersProject.Number = value; }
		}

		string IProject.Customer
		{
			get { return this.PersProject.Customer; }
			set { this.PersProject.Customer = value; }
		}

		string IProject.Contact
		{
			get { return this.PersProject.Contact; }
			set { this.PersProject.Contact = value; }
		}

		string IProject.Street
		{
			get { return this.PersProject.Street; }
			set { this.PersProject.Street = value; }
		}

		string IProject.City
		{
			get { return this.PersProject.City; }
			set { this.PersProject.City = value; }
		}

		string IProject.Phone
		{
			get { return this.PersProject.Phone; }
			set { this.PersProject.Phone = value; }
		}

		string IProject.Fax
		{
			get { return this.PersProject.Fax; }
			set { this.PersProject.Fax = value; }
		}

		DateTime IProject.Created
		{
			get { return this.PersProject.Created; }
			set { this.PersProject.Created = value; }
		}

		DateTime IProject.Changed
		{
			get { return this.PersProject.Changed; }
			set { this.PersProject.Changed = value; }
		}

		int IProject.LanguageID
		{
			get { return this.PersProject.LanguageID; }
			set { this.PersProject.LanguageID = value; }
		}

		string IProject.Password
		{
			get { return this.PersProject.Password; }
			set { this.PersProject.Password = value; }
		}

		int IProject.Manufacturer
		{
			get { return this.PersProject.Manufacturer; }
			set { this.PersProject.Manufacturer = value; }
		}

		string IProject.ProductDatabaseName
		{
			get { return this.PersProject.ProductDatabaseName; }
			set { this.PersProject.ProductDatabaseName = value; }
		}

		string IProject.ProductDatabasePath
		{
			get { return this.PersProject.ProductDatabasePath; }
			set { this.PersProject.ProductDatabasePath = value; }
		}

		string IProject.ProductDatabaseVersion
		{
			get { return this.PersProject.ProductDatabaseVersion; }
			set { this.PersProject.ProductDatabaseVersion = value; }
		}

		/// <summary>
		/// This property and IsGetAllElements require the persistence object to be the concrete
		/// PersObjects.Project. Any other IProject implementation fails the cast.
		/// </summary>
		string IProject.ProductDatabaseCompletePath
		{
			get { return ((PersObjects.Project)this.PersProject).ProductDatabaseCompletePath; }
			set { ((PersObjects.Project)this.PersProject).ProductDatabaseCompletePath = value; }
		}

		string IProject.ProjectID
		{
			get { return this.PersProject.ProjectID; }
			set { this.PersProject.ProjectID = value; }
		}

		/// <summary>
		/// Der Projektmodus wird nicht gespeichert; er gilt, solange das Objekt lebt.
		/// </summary>
		uint IProject.PrjModus
		{
			get { return this.prjModus; }
			set { this.prjModus = value; }
		}

		int IProject.Settings
		{
			get { return this.PersProject.Settings; }
			set { this.PersProject.Settings = value; }
		}

		int IProject.ProductDatabaseCode
		{
			get { return this.PersProject.ProductDatabaseCode; }
			set { this.PersProject.ProductDatabaseCode = value; }
		}

		string IProject.VendorName
		{
			get { return this.PersProject.VendorName; }
			set { this.PersProject.VendorName = value; }
		}

		string IProject.VendorStreet
		{
			get { return this.PersProject.VendorStreet; }
			set { this.PersProject.VendorStreet = value; }
		}

		string IProject.VendorCity
		{
			get { return this.PersProject.VendorCity; }
			set { this.PersProject.VendorCity = value; }
		}

		string IProject.VendorPhone
		{
			get { return this.PersProject.VendorPhone; }
			set { this.PersProject.VendorPhone = value; }
		}

		string IProject.VendorFax
		{
			get { return this.PersProject.VendorFax; }
			set { this.PersProject.VendorFax = value; }
		}

		int IProject.SortDevices
		{
			get { return this.PersProject.SortDevices; }
			set { this.PersProject.SortDevices = value; }
		}

		int IProject.SortActions
		{
			get { return this.PersProject.SortActions; }
			set { this.PersProject.SortActions = value; }
		}

		/// <summary>
		/// Read-only here. Structure and ProductCatalogue have no setter on this layer.
		/// </summary>
		string IProject.Structure
		{
			get { return this.PersProject.Structure; }
		}

		string IProject.ProductCatalogue
		{
			get { return this.PersProject.ProductCatalogue; }
		}

		bool IProject.IsGetAllElements
		{
			get { return ((PersObjects.Project)this.PersProject).IsGetAllElements; }
			set { ((PersObjects.Project)this.PersProject).IsGetAllElements = value; }
		}

		#endregion

		#region Produkte

		/// <summary>
		/// Not cached. Each read creates a new Products wrapper over the persistence product
		/// collection, so two reads give two distinct objects.
		/// </summary>
		IProducts IProject.Products
		{
			get
			{
				try
				{
					Products products = new Products();
					products.SetCollection(this.PersProject.Products);
					return products;
				}
				catch (Exception ex)
				{
					throw BLogicException.Translate("C89A1544-AC34-4F9C-A943-2AE96B8D02C4", ex);
				}
			}
		}

		/// <summary>
		/// Returns null when the persistence project finds no product for productTypeName.
		/// Otherwise a new Product wrapper is made on each call.
		/// </summary>
		IProduct IProject.ProductItem(string productTypeName)
		{
			try
			{
				PersObjects.Product persProduct = ((PersObjects.Project)this.PersProject).ProductItem(productTypeName);
				if (persProduct == null)
					return null;
				Product product = new Product();
				product.PersProduct = persProduct;
				return product;
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("9B952E94-2308-4159-B39E-017979E3FEDB", ex);
			}
		}

		#endregion

		/// <summary>
		/// Auf ein Projekt lassen sich Bereiche, Funktionen und Controller kopieren, die es selbst
		/// verwaltet.
		/// </summary>
		bool IProject.CanDrop(IData data, DropAction dropAction)
		{
			// Only a copy is accepted, and only for the three owned kinds. For example, Copy with
			// an IFunction gives true, Copy with a room gives false, and any other drop action
			// gives false whatever the data.
			switch (dropAction)
			{
				case DropAction.Copy:
					return (data is IDomain) || (data is IFunction) || (data is IController);
				default:
					return false;
			}
		}

		/// <summary>
		/// ItemID, IsDirty and IsNew go through PersProject, so they throw once the persistence
		/// object is deleted.
		/// </summary>
		Guid IProject.ItemID
		{
			get { return this.PersProject.ItemID; }
		}

		bool IProject.IsDirty
		{
			get { return this.PersProject.IsDirty; }
		}

		bool IProject.IsNew
		{
			get { return this.PersProject.IsNew; }
		}

		/// <summary>
		/// Reads PersObject directly rather than PersProject, so asking whether the project is
		/// deleted works even after deletion instead of throwing.
		/// </summary>
		bool IProject.IsDeleted
		{
			get { return this.PersObject.IsDeleted; }
		}

		/// <summary>
		/// Maps to the Tag of the base class; nothing is passed to the persistence object.
		/// </summary>
		uint IProject.Tag
		{
			get { return this.Tag; }
			set { this.Tag = value; }
		}
	}

	/// <summary>
	/// Collection-Objekt, verwaltet die Projekte einer Projektdatenbank.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class Projects : Collection, IProjects
	{
		/// <summary>
		/// The setter requires the concrete PersObjects.Projects; any other IProjects
		/// implementation fails the cast.
		/// </summary>
		internal PersObjects.IProjects PersProjects
		{
			get { return (PersObjects.IProjects)this.PersObject; }
			set { this.PersObject = (PersObjects.Projects)value; }
		}

		/// <summary>
		/// Only the wrapper is created here. The collection base is left to connect it with its
		/// persistence item and to call SetParent.
		/// </summary>
		internal override IData CreateData()
		{
			return new Project();
		}

		/// <summary>
		/// Jedes Projekt gehört zu der Datenbank dieser Liste.
		/// </summary>
		internal override void SetParent(IData data)
		{
			((Project)data).Database = this.Database;
		}

		/// <summary>
		/// The index is the same in the wrapper list and the persistence list.
		/// </summary>
		internal override PersObjects.IData PersObjectItem(int index)
		{
			return this.PersProjects.Item(index);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		System.Collections.IEnumerator IProjects._NewEnum()
		{
			return this._NewEnum();
		}

		/// <summary>
		/// Counts the persistence list, not the wrappers made so far.
		/// </summary>
		int IProjects.Count
		{
			get { return this.PersProjects.Count; }
		}

		IProject IProjects.Item([In] int index)
		{
			try
			{
				return (IProject)Item(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("4A7C8E00-4663-4269-82C5-F0C7A02A500E", ex);
			}
		}

		/// <summary>
		/// The persistence list creates the record and returns its index first. The base AddNew
		/// then wraps that record, so index refers to the persistence list.
		/// </summary>
		void IProjects.AddNew(out IProject project, out int index)
		{
			try
			{
				PersObjects.IProject persProject;
				this.PersProjects.AddNew(out persProject, out index);
				project = (IProject)AddNew(persProject);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("00EFD8C3-9397-4691-AE7C-D9C305F25B47", ex);
			}
		}

		/// <summary>
		/// The original is passed to the base as IData together with the copy options.
		/// </summary>
		IProject IProjects.AddCopyOf(IProject Original, Options options)
		{
			try
			{
				return (IProject)AddCopyOf((IData)Original, options);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("323937CA-7E25-48FA-826F-5F9A2E10BB3D", ex);
			}
		}

		/// <summary>
		/// The index goes straight to the persistence list; no wrapper is created.
		/// </summary>
		void IProjects.Update([In] int index)
		{
			try
			{
				this.PersProjects.Update(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("DA2E46D9-2125-49B1-8D7F-D9EF263E93FF", ex);
			}
		}

		void IProjects.UpdateAll([In] int index)
		{
			try
			{
				this.PersProjects.UpdateAll(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("5006BAF7-71CC-4E4E-982D-F7D761368D52", ex);
			}
		}

		/// <summary>
		/// Resolves the wrapper and delegates to Delete(IProject), so both delete paths end in the
		/// same persistence call. An error is translated by the inner method and then again here.
		/// </summary>
		void IProjects.Delete([In] int index)
		{
			try
			{
				IProject project = ((IProjects)this).Item(index);
				((IProjects)this).Delete(project);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("E2684415-1856-40A6-B333-29F33C170B51", ex);
			}
		}

		/// <summary>
		/// The project must be the concrete Project. Deleting it a second time fails, because
		/// PersProject throws for a deleted object.
		/// </summary>
		void IProjects.Delete([In] IProject project)
		{
			try
			{
				this.PersProjects.Delete(((Project)project).PersProject);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("DFAB53BC-5FF3-49B0-B7C6-255F49B8C65F", ex);
			}
		}

		/// <summary>
		/// Like Delete, this reaches the persistence object through PersProject, so an already
		/// deleted project fails here.
		/// </summary>
		void IProjects.Update([In] IProject project)
		{
			try
			{
				this.PersProjects.Update(((Project)project).PersProject);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("99B7CFC7-5218-4B43-ADB3-7DAE6FD26A3E", ex);
			}
		}

		void IProjects.UpdateAll([In] IProject project)
		{
			try
			{
				this.PersProjects.UpdateAll(((Project)project).PersProject);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("DCD941C3-101E-4870-BA36-22B4DAA68BF1", ex);
			}
		}
	}
}
