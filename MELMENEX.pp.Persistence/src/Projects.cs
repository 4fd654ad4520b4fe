/*
 * Loads, stores and deletes the projects of one project database in the table "Project".
 * CreateData takes instances from the factory cache and sets their PrjDatabase to the list's
 * parent. AddInsertParameter and InitData map the same project fields to SQL parameters and reader
 * columns. Every instance subscribes to the shared ProjectEvent. An insert made elsewhere adds the
 * project here when its parent belongs to this list's owner; a delete removes it here and from the
 * factory. The IProjects members forward to the base collection by index, finding the index of a
 * project object with IndexOf.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Runtime.InteropServices;

using MELMENEX.pp.PersistenceDataTypes;
using PDBDataTypes.Enums;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Liste von Projects
	/// </summary>
	[Serializable,System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class Projects : Collection, IProjects, System.Collections.IEnumerable, IDomainObjectChangeNotification
	{
		
		#region Events
		/// <summary>
		/// Subscribes at construction, so even an empty list follows project inserts and deletes.
		/// </summary>
		public Projects() : base()
		{
			AttachEvents();
		}
		
		/// <summary>
		/// The flag keeps the handler from being added twice, which would process each event twice.
		/// </summary>
		public override void AttachEvents()
		{
			if(! IsEventsAttached)
			{
				ProductFactory.ProjectEvent.Changed+=new ChangedEventHandler(((IDomainObjectChangeNotification)this).OnChanged);
				IsEventsAttached=true;
			}
		}
		
		/// <summary>
		/// Removing with a new delegate works because delegates compare by target and method. A
		/// second call does nothing.
		/// </summary>
		protected internal override void DetachEvent()
		{
			if(IsEventsAttached)
			{
				ProductFactory.ProjectEvent.Changed-=new ChangedEventHandler(((IDomainObjectChangeNotification)this).OnChanged);
				IsEventsAttached=false;
			}
		}
		
		protected internal override Event GetEvent()
		{
			return ProductFactory.ProjectEvent;
		}

		/// <summary>
		/// An insert this list sent itself is skipped, since it already holds the project. An
		/// insert from elsewhere is added only when the inserted project's parent is a child of
		/// this list's owner. A delete is removed here and from the factory cache. The result is
		/// always true.
		/// </summary>
		bool IDomainObjectChangeNotification.OnChanged(Object sender, ChangeDescription changeDescription)
		{
			Guid uidObject = changeDescription.Object.ItemID; 
			Guid uidParent = ((DomainObjectBase)changeDescription.Object).ParentItemID;
			if (changeDescription.eChangeType == ChangeDescription.ChangeType.Insert)
			{						// Einfuegen
				// Skips the list that raised the insert, so the same project is not added twice.
				if (sender == this)
					return true;
				// IsChild on the owner decides whether the new project belongs to this list's
				// database; foreign inserts are ignored.
				if (!((Data)Parent).IsChild(uidParent))
					return true;
				Add(TopObject.Factory.GetProject(uidObject));
			}
			else if (changeDescription.eChangeType == ChangeDescription.ChangeType.Delete)
			{						// Loeschen
				Remove(uidObject);
				TopObject.Factory.RemoveProject(uidObject);
			}
			return true;
		}

		/// <summary>
		/// Never vetoes a change.
		/// </summary>
		bool IDomainObjectChangeNotification.CanChange(Object sender, ChangeDescription changeDescription)
		{
			return true;
		}
		#endregion
		
		/// <summary>
		/// Legt eine Kopie des Objects in die Datenbank
		/// </summary>
		/// <param name="data">Object</param>
		/// <returns>Zeiger auf das Object</returns>
		protected override IData CreateDataCopy(IData data)
		{
			// Only attaches events and registers the copy with CloneFactory. Unlike CreateData, it
			// does not set PrjDatabase.
			AttachEvents();
			CloneFactory.SetProject((Project)data);
			return data;
		}

		/// <summary>
		/// Legt eine Instanz mit den Werten aus der Datenbank an
		/// </summary>
		/// <param name="reader">Datensatz-Zeiger</param>
		/// <returns>Zeiger auf das Object</returns>
		protected override IData CreateData(SqlDataReader reader)
		{
			// With no reader, a fresh project is registered with the factory. With a reader, the
			// factory returns the instance for that ItemID. In both cases the list's parent, which
			// must be a PrjDatabase, becomes the project's database.
			IProject project;
			if(reader == null)
			{
				project = new Project();
				TopObject.Factory.SetProject((Project)project);
			}
			else
			{
				project = TopObject.Factory.GetProject(null, null,
					reader.GetGuid((int) eQueryProject.ItemID));
			}
			((Project)project).PrjDatabase = (PrjDatabase)Parent;
			return project;
		}
		
		protected override string TableName
		{
			get{return "Project";}
		}

		/// <summary>
		/// Parameters are bound by name, so their order does not matter. Values are passed as they
		/// are, with no "&lt;&gt;" substitute for null strings. Structure, ProductCatalogue and the
		/// complete product-database path are not written here.
		/// </summary>
		protected override void AddInsertParameter(SqlCommand cmd, IData data)
		{
			//	insert,update
			IProject project = (IProject)data;
			SqlParameter para;
			para = cmd.Parameters.Add("@ItemID", SqlDbType.UniqueIdentifier);
			para.Value = project.ItemID;
			para = cmd.Parameters.Add("@Settings", SqlDbType.Int);
			para.Value = project.Settings;
			para = cmd.Parameters.Add("@ControllerProject", SqlDbType.Bit);
			para.Value = project.ControllerProject;
			para = cmd.Parameters.Add("@GroupAddressLevel", SqlDbType.Int);
			para.Value = project.GroupAddressLevel;
			para = cmd.Parameters.Add("@ProjectID", SqlDbType.NVarChar);
			para.Value = project.ProjectID;
			para = cmd.Parameters.Add("@Name", SqlDbType.NVarChar);
			para.Value = project.Name;
			para = cmd.Parameters.Add("@Number", SqlDbType.Int);
			para.Value = project.Number;
			para = cmd.Parameters.Add("@Customer", SqlDbType.NVarChar);
			para.Value = project.Customer;
			para = cmd.Parameters.Add("@Contact", SqlDbType.NVarChar);
			para.Value = project.Contact;
			para = cmd.Parameters.Add("@Street", SqlDbType.NVarChar);
			para.Value = project.Street;
			para = cmd.Parameters.Add("@City", SqlDbType.NVarChar);
			para.Value = project.City;
			para = cmd.Parameters.Add("@Phone", SqlDbType.NVarChar);
			para.Value = project.Phone;
			para = cmd.Parameters.Add("@Fax", SqlDbType.NVarChar);
			para.Value = project.Fax;
			para = cmd.Parameters.Add("@Created", SqlDbType.DateTime);
			para.Value = project.Created;
			para = cmd.Parameters.Add("@Changed", SqlDbType.DateTime);
			para.Value = project.Changed;
			para = cmd.Parameters.Add("@LanguageID", SqlDbType.Int);
			para.Value = project.LanguageID;
			para = cmd.Parameters.Add("@Password", SqlDbType.NChar);
			para.Value = project.Password;
			para = cmd.Parameters.Add("@Manufacturer", SqlDbType.NChar);
			para.Value = project.Manufacturer;
			para = cmd.Parameters.Add("@ProductDatabaseName", SqlDbType.NVarChar);
			para.Value = project.ProductDatabaseName;
			para = cmd.Parameters.Add("@ProductDatabasePath", SqlDbType.NVarChar);
			para.Value = project.ProductDatabasePath;
			para = cmd.Parameters.Add("@ProductDatabaseVersion", SqlDbType.NVarChar);
			para.Value = project.ProductDatabaseVersion;
			para = cmd.Parameters.Add("@ProductDatabaseCode", SqlDbType.Int);
			para.Value = project.ProductDatabaseCode;
			para = cmd.Parameters.Add("@VendorName", SqlDbType.NVarChar);
			para.Value = project.VendorName;
			para = cmd.Parameters.Add("@VendorStreet", SqlDbType.NVarChar);
			para.Value = project.VendorStreet;
			para = cmd.Parameters.Add("@VendorCity", SqlDbType.NVarChar);
			para.Value = project.VendorCity;
			para = cmd.Parameters.Add("@VendorPhone", SqlDbType.NVarChar);
			para.Value = project.VendorPhone;
			para = cmd.Parameters.Add("@VendorFax", SqlDbType.NVarChar);
			para.Value = project.VendorFax;
			para = cmd.Parameters.Add("@SortDevices", SqlDbType.Int);
			para.Value = project.SortDevices;
			para = cmd.Parameters.Add("@SortActions", SqlDbType.Int);
			para.Value = project.SortActions;
		}
		
		/// <summary>
		/// Adds no parameters and, unlike PrjChannels, does not call the base method.
		/// </summary>
		protected override void AddListParameter(SqlCommand cmd, IData data)
		{
		}
		
		/// <summary>
		/// Each column is copied only when it is not DBNull, so a null column leaves the project's
		/// current value unchanged. All values go through the IProject setters.
		/// </summary>
		protected override void InitData(Connection cn, SqlDataReader reader, IData data)
		{
			IProject project = (IProject)data;
			((Project)data).SetItemID(reader.GetGuid((int)eQueryProject.ItemID));
			if(!reader.IsDBNull((int)eQueryProject.Settings))
				project.Settings = reader.GetInt32((int)eQueryProject.Settings);
			if(!reader.IsDBNull((int)eQueryProject.ControllerProject))
				project.ControllerProject = reader.GetBoolean((int)eQueryProject.ControllerProject);
			if(!reader.IsDBNull((int)eQueryProject.GroupAddressLevel))
				project.GroupAddressLevel = reader.GetInt32((int)eQueryProject.GroupAddressLevel);
			if(!reader.IsDBNull((int)eQueryProject.ProjectID))
				project.ProjectID = reader.GetString((int)eQueryProject.ProjectID);
			if(!reader.IsDBNull((int)eQueryProject.Name))
				project.Name = reader.GetString((int)eQueryProject.Name);
			if(!reader.IsDBNull((int)eQueryProject.Number))
				project.Number = reader.GetInt32((int)eQueryProject.Number);
			if(!reader.IsDBNull((int)eQueryProject.Customer))
				project.Customer = reader.GetString((int)eQueryProject.Customer);
			if(!reader.IsDBNull((int)eQueryProject.Contact))
				project.Contact = reader.GetString((int)eQueryProject.Contact);
			if(!reader.IsDBNull((int)eQueryProject.Street))
				project.Street = reader.GetString((int)eQueryProject.Street);
			if(!reader.IsDBNull((int)eQueryProject.City))
				project.City = reader.GetString((int)eQueryProject.City);
			if(!reader.IsDBNull((int)eQueryProject.Phone))
				project.Phone = reader.GetString((int)eQueryProject.Phone);
			if(!reader.IsDBNull((int)eQueryProject.Fax))
				project.Fax = reader.GetString((int)eQueryProject.Fax);
			if(!reader.IsDBNull((int)eQueryProject.Created))
				project.Created = (DateTime)reader.GetDateTime((int)eQueryProject.Created);
			if(!reader.IsDBNull((int)eQueryProject.Changed))
				project.Changed = (DateTime)reader.GetDateTime((int)eQueryProject.Changed);
			if(!reader.IsDBNull((int)eQueryProject.LanguageID))
				project.LanguageID = reader.GetInt32((int)eQueryProject.LanguageID);
			if(!reader.IsDBNull((int)eQueryProject.Password))
				project.Password = reader.GetString((int)eQueryProject.Password);
			if(!reader.IsDBNull((int)eQueryProject.Manufacturer))
				project.Manufacturer = reader.GetInt32((int)eQueryProject.Manufacturer);
			if(!reader.IsDBNull((int)eQueryProject.ProductDatabaseName))
				project.ProductDatabaseName = reader.GetString((int)eQueryProject.ProductDatabaseName);
			if(!reader.IsDBNull((int)eQueryProject.ProductDatabasePath))
				project.ProductDatabasePath = reader.GetString((int)eQueryProject.ProductDatabasePath);
			if(!reader.IsDBNull((int)eQueryProject.ProductDatabaseVersion))
				project.ProductDatabaseVersion = reader.GetString((int)eQueryProject.ProductDatabaseVersion);
			if(!reader.IsDBNull((int)eQueryProject.ProductDatabaseCode))
				project.ProductDatabaseCode = reader.GetInt32((int)eQueryProject.ProductDatabaseCode);
			if(!reader.IsDBNull((int)eQueryProject.VendorName))
				project.VendorName = reader.GetString((int)eQueryProject.VendorName);
			if(!reader.IsDBNull((int)eQueryProject.VendorStreet))
				project.VendorStreet = reader.GetString((int)eQueryProject.VendorStreet);
			if(!reader.IsDBNull((int)eQueryProject.VendorCity))
				project.VendorCity = reader.GetString((int)eQueryProject.VendorCity);
			if(!reader.IsDBNull((int)eQueryProject.VendorPhone))
				project.VendorPhone = reader.GetString((int)eQueryProject.VendorPhone);
			if(!reader.IsDBNull((int)eQueryProject.VendorFax))
				project.VendorFax = reader.GetString((int)eQueryProject.VendorFax);
			if(!reader.IsDBNull((int)eQueryProject.SortDevices))
				project.SortDevices = reader.GetInt32((int)eQueryProject.SortDevices);
			if(!reader.IsDBNull((int)eQueryProject.SortActions))
				project.SortActions = reader.GetInt32((int)eQueryProject.SortActions);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#region IProjects Members

		/// <summary>
		/// The enumerator of the base collection is returned.
		/// </summary>
		System.Collections.IEnumerator IProjects._NewEnum()
		{
			return _NewEnum();
		}
		
		int IProjects.Count
		{
			get { return Count; }
		}

		/// <summary>
		/// The base collection returns the object at that index.
		/// </summary>
		IProject IProjects.Item([In] int index)
		{
			return (IProject)Item(index);
		}

		/// <summary>
		/// The base creates the project through CreateData with a null reader and returns its
		/// index.
		/// </summary>
		void IProjects.AddNew(out IProject project, out int index)
		{
			IData data;
			AddNew(out data, out index);
			project = (IProject)data;
		}

		void IProjects.Update([In] int index)
		{
			Update(index);
		}

		void IProjects.UpdateAll([In] int index)
		{
			UpdateAll(index);
		}

		/// <summary>
		/// Deletes only the project at that index; no sub-collections are walked here.
		/// </summary>
		void IProjects.Delete([In] int index)
		{
			Delete(index);
		}

		void IProjects.Update([In] IProject project)
		{
			// The project is found by its position in the underlying collection.
			int index = GetCollection().IndexOf(project);
			Update(index);
		}

		void IProjects.UpdateAll([In] IProject project)
		{
			int index = GetCollection().IndexOf(project);
			UpdateAll(index);
		}

		void IProjects.Delete([In] IProject project)
		{
			// Deleting by object resolves the index with IndexOf and then deletes by index, just
			// as Delete(int) does.
			int index = GetCollection().IndexOf(project);
			Delete(index);
		}

		#endregion
	}
}
