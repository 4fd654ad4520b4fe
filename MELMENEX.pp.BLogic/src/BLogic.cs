using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using MELMENEX.pp.Utilities;
using MELMENEX.pp.PDBEnums;
using ThisPersistence = MELMENEX.pp.Persistence;
using DM = MELMENEX.pp.DeviceManagement;

namespace MELMENEX.pp.BLogic
{
#region Collection
#region Virtual base class Collection

	/// <summary>
	/// Virtual base class of all collections
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None), Serializable]
	public abstract class Collection
	{
		#region Properties

		[NonSerialized()]
		private PrjDatabase database;
		internal PrjDatabase Database
		{
			get
			{
				// The database is not serialized. After deserialization, or when it was never set,
				// it is taken from the parent on first use, so Parent must be a Data by then or
				// the cast fails.
				if (this.database == null)
					this.database = ((Data)Parent).Database;
				return this.database;
			}
			set { this.database = value; }
		}

		internal virtual void SetParent(IData data) { }

		private IData parent;
		internal IData Parent
		{
			get { return this.parent; }
			set { this.parent = value; }
		}

		internal virtual IData CreateData()
		{
			throw new NotImplementedException("CreateData ist nicht implementiert in der Collection " + this.ToString());
		}

		/// <summary>
		/// Entspricht dem BLogic-Object
		/// </summary>
		private ThisPersistence.Collection persObject;
		internal ThisPersistence.Collection PersObject
		{
			get { return this.persObject; }
			// Setting the persistence list also registers this collection with the object factory
			// through the parent's database. Parent must therefore be assigned before PersObject.
			set
			{
				this.persObject = value;
				((Data)this.Parent).Database.ObjectFactory.SetCollection(this);
			}
		}

		/// <summary>
		/// <para>Aktuelle Anzahl Systemobjekte in dieser Liste</para>
		/// </summary>
		public int Count { get { return this.PersObject.Count; } }

		#endregion

		#region Methoden

		internal abstract ThisPersistence.IData PersObjectItem(int index);

		/// <summary>
		/// Wraps a record the persistence layer has already created. It sets the parent links and
		/// caches the wrapper under the record's ItemID, so later Item calls return this same
		/// instance.
		/// </summary>
		internal IData AddNew(ThisPersistence.IData persData)
		{
			try
			{
				IData d = this.CreateData();

				((Data)d).PersObject = persData;

				// Parent links are set before caching, so a cached wrapper is always fully linked.
				this.SetParent(d);

				this.Database.ObjectFactory.SetObject(persData.ItemID, d);
				return d;
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("E0223295-D61C-422C-87C0-DC05C63E7E80", ex);
			}
		}

		/// <summary>
		/// <para>Loescht das Object mit dem uebergebenen Index-Wert einschl. der ggf. in der Logicdatenbank vorhandenen Referenz</para>
		/// </summary>
		/// <param name="index">[in] Index of IEData-Object to delete.</param>
		internal void Delete(int index)
		{
			// Only the cached wrapper is dropped here. The stored record is left to the
			// persistence list.
			try
			{
				ThisPersistence.IData data = this.PersObjectItem(index);
				if (data != null)
				{
					if (Database.ObjectFactory.HasObject(data.ItemID))
						Database.ObjectFactory.RemoveByItemID(data.ItemID);
				}
				else
					throw BLogicException.Translate("18498F8E-14A3-4E85-915B-B02B008604D2", new ArgumentOutOfRangeException("Kein Object mit diesem Index vorhanden."));
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("F64C172B-E83A-405A-AA89-1EB33971CECA", ex);
			}
		}

		/// <summary>
		/// <para>liefert den Iterator auf die Collection. Dieser kann in For-Schleifen fuer den Zugriff auf alle Objekte verwendet werden.</para>
		/// </summary>
		/// <returns>Iterator</returns>
		internal IEnumerator GetEnumerator()
		{
			IEnumerable Liste = new CollectionList(this);
			return Liste.GetEnumerator();
		}

		internal IEnumerator _NewEnum()
		{
			IEnumerable Liste = new CollectionList(this);
			return Liste.GetEnumerator();
		}

		private bool IsContainsItem(ThisPersistence.IData data)
		{
			return this.PersObject.IsContainsItem(data);
		}

		/// <summary>
		/// Returns null when the record is not in this list. Otherwise it returns the one wrapper
		/// cached for its ItemID and creates one on first access.
		/// </summary>
		internal IData Item(ThisPersistence.IData persData)
		{
			try
			{
				if (!this.IsContainsItem(persData))
					return null;
				else
				{
					//Hole das alte Objekt, falls schon vorhanden!
					if (Database.ObjectFactory.HasObject(persData.ItemID))
					{
						// The cached wrapper is reused so callers keep object identity, but its
						// persistence object is replaced with the current record.
						IData d = Database.ObjectFactory.GetObject(persData.ItemID);
						((Data)d).PersObject = persData;
						return d;
					}
					else //Erzeuge neues, falls noch nicht vorhanden
					{
						IData d = this.CreateData();
						((Data)d).PersObject = persData;

						this.SetParent(d);

						this.Database.ObjectFactory.SetObject(persData.ItemID, (Data)d);
						return d;
					}
				}
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("C51F018C-6029-4cf7-BF24-10734B569628", ex);
			}
		}

		/// <summary>
		/// Liefer das Objekt zu dem angegebenen Index.
		/// Achtung der Index wird im PersObject geprueft!!
		/// </summary>
		/// <param name="val">Index des System-Objektes in der jeweiligen PersObject-Collection.</param>
		/// <returns></returns>
		/// <exception cref="ThisPersistence.DBException">Caused by the Persistence-Layer.</exception>/// <exception cref="Exception">If an unknown exception occured.</exception>
		internal IData Item([In]int index)
		{
			try
			{
				ThisPersistence.IData persData = this.PersObjectItem(index);
				if (persData != null)
				{
					//Hole das alte Objekt, falls schon vorhanden!
					if (Database.ObjectFactory.HasObject(persData.ItemID))
					{
						IData d = Database.ObjectFactory.GetObject(persData.ItemID);
						((Data)d).PersObject = persData;
						return d;
					}
					else //Erzeuge neues, falls noch nicht vorhanden
					{
						IData d = this.CreateData();
						((Data)d).PersObject = persData;
						this.SetParent(d);
						this.Database.ObjectFactory.SetObject(persData.ItemID, (Data)d);
						return d;
					}
				}
				else
					throw BLogicException.Translate("B34580EA-86B5-4643-8D9D-F65CF4A3F7AF", new ArgumentOutOfRangeException("Kein Object mit diesem Index vorhanden."));
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("95294116-7CBA-4EB4-B4EA-EBF9E2E17F7A", ex);
			}
		}

		/// <summary>
		/// <para>Erzeugt ein neues Datenobjekt und kopiert die Daten aus dem uebergebenen Datenobjekt
		/// in das Neue.</para>
		/// <para>Diese Methode kopiert auch hierarchisch untergeordnete Objekte.</para>
		/// </summary>
		/// <param name="Original">Quellobjekt / zu kopierendes Objekt</param>
		/// <param name="options">Flache Kopie (ACTU_NO_LINK) oder tiefe Kopie (ACTU_LINK)</param>
		/// <returns>Neues (kopiertes) Object</returns>
		internal IData AddCopyOf(IData Original, Options options)
		{
			try
			{
				IData d = CreateData();
				switch (options)
				{
					case Options.FlatCopyForActualization:
						// A flat copy duplicates only this record. The recursive copy below also
						// copies the subordinate objects.
						ThisPersistence.IData persData = this.PersObject.AddFlatCopy(((Data)Original).PersObject);
						((Data)d).PersObject = persData;
						this.SetParent(d);
						Database.ObjectFactory.SetObject(persData.ItemID, (Data)d);
						return d;
					case Options.RecursiveCopyForActualization:
						persData = this.PersObject.AddCopy(((Data)Original).PersObject);
						((Data)d).PersObject = persData;
						this.SetParent(d);
						Database.ObjectFactory.SetObject(persData.ItemID, (Data)d);
						return d;
					default:
						return null;
				}
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("3D1AA638-9CD3-4901-BEA6-9F9C08A87819", ex);
			}
		}

		#endregion
	}

#endregion
#endregion

#region Settings

	/// <summary>
	/// <para>Verwaltet alle Settings (Prj-Einstellungen) eines Projekts.</para>
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	public class Settings : Collection, ISettings, IEnumerable
	{
		#region Internal methods
		internal ThisPersistence.ISettings PersSettings
		{
			get { return (ThisPersistence.ISettings)this.PersObject; }
			set { this.PersObject = (ThisPersistence.Settings)value; }
		}

		internal override ThisPersistence.IData PersObjectItem(int index)
		{
			return PersSettings.Item(index);
		}

		internal override IData CreateData()
		{
			return new Setting();
		}
		#endregion

		#region IEnumerable Member

		/// <summary>
		/// <para>Returns an GetEnumerator() over the object collection.</para>
		/// </summary>
		/// <remarks>
		/// <para>If you want to iterate a collection, please use NewEnum() method.</para>
		/// </remarks>
		/// <returns>IEnumerator</returns>
		IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
		IEnumerator ISettings._NewEnum()
		{
			return this._NewEnum();
		}
		#endregion

		#region ICollection Member

		/// <summary>
		/// <para>Provides the current number of SETTINGs.</para>
		/// </summary>
		/// <value>Count of SETTINGs.</value>
		int ISettings.Count
		{
			get { return this.PersSettings.Count; }
		}

		/// <summary>
		/// <para>Returns the <see cref="ISetting"/> object corresponding to the specified index.</para>
		/// </summary>
		/// <remarks>
		/// <para>This property is the default property in VisualBasic. You don't have to use
		/// the <c>GetItem(index)</c> or the<c>Item(index)</c> functions to gain
		/// a reference to this object.
		/// <code>OleApp.Settings[1]</code>
		/// </para>
		/// </remarks>
		/// <param name="index">[in] Zero based index of requested SETTINGs object.</param>
		/// <returns>An object of data type <see cref="Setting"/>.</returns>
		/// <exception cref="ThisPersistence.DBException">Caused by the Persistence-Layer.</exception>
		/// <exception cref="Exception">If an unknown exception occured.</exception>
		ISetting ISettings.Item([In] int index)
		{
			try
			{
				ThisPersistence.ISetting persSetting = this.PersSettings.Item(index);
				Setting setting = new Setting();
				setting.PersSetting = persSetting;
				return setting;
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("94F6D209-6940-46A4-BB7E-1401592E6A72", ex);
			}
		}

		/// <summary>
		/// <para>Returns the <see cref="ISetting"/> object corresponding to the specified data type.</para>
		/// </summary>
		/// <remarks>
		/// <para>This property is the default property in VisualBasic. You don't have to use
		/// the <c>GetItem(index)</c> or the<c>Item(type)</c> functions to gain
		/// a reference to this object.
		/// <code>OleApp.Settings["English"]</code>
		/// </para>
		/// </remarks>
		/// <param name="type">[in] Data type of the requested SETTING object.</param>
		/// <returns>An object of data type <see cref="Setting"/>.</returns>
		/// <exception cref="ThisPersistence.DBException">Caused by the Persistence-Layer.</exception>/// <exception cref="Exception">If an unknown exception occured</exception>
		ISetting ISettings.Item([In] string type)
		{
			try
			{
				ThisPersistence.ISetting persSetting = ((ThisPersistence.Settings)PersSettings).Item(type);
				if (persSetting == null)
					return null;
				Setting setting = new Setting();
				setting.PersSetting = persSetting;
				return setting;
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("94F6D209-6940-46A4-BB7E-1401592E6A72", ex);
			}
		}
		#endregion

		#region ISettings Member

		/// <summary>
		/// <para>Fuegt dem Projekt einen neuen SETTINGS-Eintrag hinzu und liefert diesen zurueck..</para>
		/// </summary>
		/// <param name="setting">[out] New SETTING-object</param>
		/// <param name="index">[out] Index of new SETTING-object within SETTINGs-collection</param>
		/// <exception cref="ThisPersistence.DBException">Caused by the Persistence-Layer.</exception>
		/// <exception cref="Exception">If an unknown exception occured</exception>
		void ISettings.AddNew([Out] out ISetting setting, [Out] out int index)
		{
			try
			{
				ThisPersistence.ISetting persSetting;
				this.PersSettings.AddNew(out persSetting, out index);

				setting = new Setting();
				((Setting)setting).PersSetting = persSetting;
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("492F97A3-B13A-4317-ADC4-4C104B5D4252", ex);
			}
		}

		/// <summary>
		/// <para>Updates the Setting at the Position in the persistence layer.</para>
		/// </summary>
		/// <param name="index">[in] Setting index within Settings collection.</param>
		/// <exception cref="ThisPersistence.DBException">Caused by the Persistence-Layer.</exception>
		/// <exception cref="Exception">If an unknown exception occured</exception>
		void ISettings.Update([In] int index)
		{
			try
			{
				this.PersSettings.Update(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("DC7E0589-D899-4AAC-AED9-A49CFEEE230B", ex);
			}
		}

		/// <summary>
		/// <para>Entfernt den angegebenen Setting aus der Datenbank.</para>
		/// </summary>
		/// <param name="index">[in] Index des zu entfernenden <see cref="Setting"/>-Objekts.</param>
		/// <exception cref="ThisPersistence.DBException">Caused by the Persistence-Layer.</exception>
		/// <exception cref="Exception">If an unknown exception occured</exception>
		void ISettings.Delete([In] int index)
		{
			// Deleting by index resolves the wrapper first and then uses the object overload, so
			// both paths delete in the same way.
			try
			{
				ISetting setting = ((ISettings)this).Item(index);
				((ISettings)this).Delete(setting);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("FBF51883-EEFF-4901-827C-77AA3DE2F9B3", ex);
			}
		}

		/// <summary>
		/// <para>Sorted die <see cref="Setting">SETTINGS</see> im Projekt nach der displayOrder
		/// in der Richtung sortOrder.</para>
		/// </summary>
		/// <param name="sortOrder">[in] Sortierrichtung.</param>
		/// <exception cref="ThisPersistence.DBException">Caused by the Persistence-Layer.</exception>
		/// <exception cref="Exception">If an unknown exception occured</exception>
		void ISettings.SortByDisplayOrder(SortOrder sortOrder)
		{
			try
			{
				((ThisPersistence.Collection)(ThisPersistence.Settings)(PersSettings)).Sort(sortOrder);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("9E08F242-C1D7-4D70-B7F4-EB3031361A91", ex);
			}
		}

		/// <summary>
		/// <para>Entfernt den angegebenen Setting aus der Datenbank.</para>
		/// </summary>
		/// <param name="setting">[in] <see cref="Setting"/>-Object zu entfernen.</param>
		/// <exception cref="ThisPersistence.DBException">Caused by the Persistence-Layer.</exception>
		/// <exception cref="Exception">If an unknown exception occured</exception>
		void ISettings.Delete([In] ISetting setting)
		{
			try
			{
				this.PersSettings.Delete(((Setting)setting).PersSetting);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("D9617BE2-73AF-4B6E-B9ED-D3B93FAF2A89", ex);
			}
		}

		/// <summary>
		/// <para>Aktualisiert das angegebene Setting.</para>
		/// </summary>
		/// <param name="setting">[in] Zu setzendes neues Setting on the persistence layer.</param>
		/// <exception cref="ThisPersistence.DBException">Caused by the Persistence-Layer.</exception>
		/// <exception cref="Exception">If an unknown exception occured</exception>
		void ISettings.Update([In] ISetting setting)
		{
			try
			{
				this.PersSettings.Update(((Setting)setting).PersSetting);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("A0B38A0F-5949-48E2-8B0C-2AFCC359C540", ex);
			}
		}
		#endregion
	}

#endregion

#region Products

	/// <summary>
	/// Verwaltung des Produktkatalogs eines Projektes
	/// Stellt alle für dieses Projekt verfügbaren (erlaubten) Produkte zur
	/// Verfügung.
	/// </summary>
	[Serializable]
	[ClassInterface(ClassInterfaceType.None)]
	public class Products : IProducts, System.Collections.IEnumerable
	{
		#region Member variables
		/// <summary>
		/// Filled from outside through SetCollection. Until then the list is null, and Count and
		/// enumeration will fail.
		/// </summary>
		private System.Collections.ArrayList products;
		#endregion

		#region Internal interface
		internal Products()
		{
		}

		private System.Collections.ArrayList Collection
		{
			get { return products; }
		}

		internal void SetCollection(System.Collections.ArrayList products)
		{
			this.products = products;
		}
		#endregion

		#region IProducts Member

		/// <summary>
		/// <para>Returns the number of products.</para>
		/// </summary>
		/// <value>Number of products.</value>
		int IProducts.Count
		{
			get { return this.Collection.Count; }
		}

		/// <summary>
		/// <para>Liefert den den Iterator auf die Collection. </para>
		/// </summary>
		/// <remarks>
		/// <para>Dieser kann in For-Schleifen oder foreach fuer den Zugriff auf alle Objekte verwendet werden.</para>
		/// </remarks>
		/// <returns>Iterator</returns>
		System.Collections.IEnumerator IProducts._NewEnum()
		{
			return this.Collection.GetEnumerator(); 
		}

		#endregion

		#region System.Collections.IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.Collection.GetEnumerator();
		}

		#endregion

		#region IProducts Member

		/// <summary>
		/// <para>Returns the specified ProductDescription.</para>
		/// </summary>
		IProductDescription IProducts.Item([In] int index)
		{
			try
			{
				// The list is expected to hold persistence product descriptions; each access wraps
				// a fresh object.
				ProductDescription pd = new ProductDescription();
				pd.PersProductDesc = (ThisPersistence.IProductDescription)this.Collection[index];
				return pd;
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("D026BE59-0E3B-49D1-8546-097854ED38DD", ex);
			}
		}

		#endregion
	}

#endregion

#region Common
#region Data

	/// <summary>
	/// <para>Base class of all data objects.</para>
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None), Serializable]
	public abstract class Data : IData
	{
		#region Properties

		/// <summary>
		/// <para>Returns the current project database.</para>
		/// <para>This method may only be used internally.</para>
		/// </summary>
		public abstract PrjDatabase Database
		{
			get;
			set;
		}

		/// <summary>
		/// CopyCount.
		/// </summary>
		protected int copyCount = 1;
		/// <summary>
		/// <para>Returns the CopyCount attribute.</para>
		/// </summary>
		/// <value>CopyCount attribute.</value>
		internal int CopyCount
		{
			get { return this.copyCount; }
			set { this.copyCount = value; }
		}

		/// <summary>
		/// <para>PersistenceLayer object of this wrapped object.</para>
		/// <para>This property can only be used internally in the BLogic layer.</para>
		/// </summary>
		protected ThisPersistence.IData persObject;
		internal ThisPersistence.IData PersObject
		{
			get { return this.persObject; }
			set { this.persObject = value; }
		}

		/// <summary>
		/// Tag.
		/// </summary>
		protected uint tag;
		/// <summary>
		/// <para>Tag.</para>
		/// </summary>
		protected uint Tag
		{
			get { return this.tag; }
			set { this.tag = value; }
		}
		#endregion

		#region Internal interface.

		/// <summary>
		/// Contructor.
		/// </summary>
		internal Data()
		{
		}

		/// <summary>
		/// <para>Attaches a list of this object to its persistence list (Parent is set before PersObject).</para>
		/// </summary>
		internal Collection Attach(Collection collection, object persCollection)
		{
			collection.Parent = this;
			collection.PersObject = (ThisPersistence.Collection)persCollection;
			return collection;
		}
		#endregion
	}

#endregion
#endregion

#region Variable

#region Signed Variable
	/// <summary>
	/// <para>Base class of all signed variables.</para>
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None), Serializable]
	public class Variable_Signed : IVariable_Signed, IVariable
	{
		#region IVariable_Signed Member

		/// <summary>
		/// <para>Provides the Max attribute.</para>
		/// </summary>
		/// <remarks>
		/// <para>This is the next lower value in a overridden min attribute.
		/// Otherwise it is the Max attribute of the base.</para>
		/// </remarks>
		long IVariable_Signed.Max { get { return this.PersVariable.Max; } }

		/// <summary>
		/// <para>Provides the Min attribute.</para>
		/// </summary>
		/// <remarks>
		/// <para>This is the next higer value in a overridden min attribute.
		/// Otherwise it is the Min attribute of the base.</para>
		/// </remarks>
		long IVariable_Signed.Min { get { return this.PersVariable.Min; } }

		/// <summary>
		/// <para>Returns the ID of this element.</para>
		/// </summary>
		/// <value>ID of <i>this</i> element.</value>
		Guid IVariable_Signed.ItemID { get { return ((ThisPersistence.Element)this.PersVariable).ItemID; } }

		#endregion

		#region Properties
		private ThisPersistence.Variable_Signed persVariable;
		internal ThisPersistence.Variable_Signed PersVariable
		{
			get { return this.persVariable; }
			set { this.persVariable = value; }
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor.
		/// </summary>
		internal Variable_Signed()
		{
		}
		#endregion
	}
#endregion

#region Float Variable
	/// <summary>
	/// <para>Base class of all float variables.</para>
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None), Serializable]
	public class Variable_Float : IVariable_Float, IVariable
	{
		#region IVariable_Float Member

		/// <summary>
		/// <para>Provides the Max attribute.</para>
		/// </summary>
		/// <remarks>
		/// <para>This is the next lower value in a overridden min attribute.
		/// Otherwise it is the Max attribute of the base.</para>
		/// </remarks>
		float IVariable_Float.Max { get { return this.PersVariable.Max; } }

		/// <summary>
		/// <para>Provides the Min attribute.</para>
		/// </summary>
		/// <remarks>
		/// <para>This is the next higer value in a overridden min attribute.
		/// Otherwise it is the Min attribute of the base.</para>
		/// </remarks>
		float IVariable_Float.Min { get { return this.PersVariable.Min; } }

		/// <summary>
		/// <para>Returns the ID of this element.</para>
		/// </summary>
		/// <value>ID of <i>this</i> element.</value>
		Guid IVariable_Float.ItemID { get { return ((ThisPersistence.Element)this.PersVariable).ItemID; } }

		#endregion

		#region Properties
		private ThisPersistence.Variable_Float persVariable;
		internal ThisPersistence.Variable_Float PersVariable
		{
			get { return this.persVariable; }
			set { this.persVariable = value; }
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor.
		/// </summary>
		internal Variable_Float()
		{
		}
		#endregion
	}
#endregion

#endregion

#region Speacial Day
#region SpecialDayNamesSimpleList
	/// <summary>
	/// <para>Manages all user defined <see cref="SpecialDayName">SPECIAL_DAY_NAMES</see> for a project.</para>
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	public class SpecialDayNames : Collection, ISpecialDayNames, System.Collections.IEnumerable
	{
		internal ThisPersistence.ISpecialDayNames PersSpecialDayNames
		{ get { return (ThisPersistence.ISpecialDayNames)this.PersObject; } }

		internal override ThisPersistence.IData PersObjectItem(int index)
		{ return PersSpecialDayNames.Item(index); }

		internal override IData CreateData()
		{
			SpecialDayName specialDayName = new SpecialDayName();
			return specialDayName;
		}

		/// <summary>
		/// Only a controller parent is linked to the special day name. For other parents the name
		/// stays without an owner link.
		/// </summary>
		internal override void SetParent(IData data)
		{
			if (this.Parent is IController)
				((SpecialDayName)data).SetController((Controller)this.Parent);
		}

		#region IEnumerable Member
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{ return this.GetEnumerator(); }
		System.Collections.IEnumerator ISpecialDayNames._NewEnum()
		{ return this._NewEnum(); }
		#endregion

		#region ISpecialDayNames Member
		int ISpecialDayNames.Count
		{ get { return this.PersSpecialDayNames.Count; } }

		ISpecialDayName ISpecialDayNames.Item([In()] int index)
		{
			try
			{
				return (ISpecialDayName)this.Item(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("16148034-E277-4B41-89A9-C2BC3085AE78", ex);
			}
		}

		void ISpecialDayNames.AddNew([Out]out ISpecialDayName specDayName, [Out]out int index)
		{
			try
			{
				ThisPersistence.ISpecialDayName persSpecialDayName;
				this.PersSpecialDayNames.AddNew(out persSpecialDayName, out index);
				specDayName = (ISpecialDayName)AddNew(persSpecialDayName);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("68604847-1B2D-473A-AFB4-64CDF5A8A2BF", ex);
			}
		}

		void ISpecialDayNames.Update([In()] int index)
		{
			try
			{
				this.PersSpecialDayNames.Update(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("AD9DA628-19FD-4E8C-B132-54D767A09EBE", ex);
			}
		}

		void ISpecialDayNames.Delete([In()] int index)
		{
			try
			{
				ISpecialDayName specDayName = ((ISpecialDayNames)this).Item(index);
				((ISpecialDayNames)this).Delete(specDayName);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("D60E23B8-E7A4-48FF-8648-23DEFA6ACA9B", ex);
			}
		}

		ISpecialDayName ISpecialDayNames.AddCopyOf(ISpecialDayName Original, Options options)
		{
			try
			{
				ISpecialDayName copiedSpecialDayName = (ISpecialDayName)AddCopyOf((IData)Original, options);
				// The copy's name is the original name with the prefix, e.g. "Holiday" becomes
				// "CopyOfHoliday".
				copiedSpecialDayName.Name = "CopyOf" + Original.Name;
				return copiedSpecialDayName;
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("18584318-7AAD-49A7-BF33-7175352486B4", ex);
			}
		}

		void ISpecialDayNames.Delete([In()] ISpecialDayName specDayName)
		{
			try
			{
				this.PersSpecialDayNames.Delete(((SpecialDayName)specDayName).PersSpecialDayName);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("4DC377A4-E590-4B3B-9527-3B8AE6FF863B", ex);
			}
		}

		void ISpecialDayNames.Update([In()] ISpecialDayName specDayName)
		{
			try
			{
				this.PersSpecialDayNames.Update(((SpecialDayName)specDayName).PersSpecialDayName);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("42E3E123-F7E8-4677-AE32-15516FF35A81", ex);
			}
		}
		#endregion
	}

#endregion
#endregion

#region Scene
#region SceneCommands

	/// <summary>
	/// <para>Manages all <see cref="SceneCommand">SCENE_PROPS</see> of a project.</para>
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None), Serializable]
	public class SceneCommands : Collection, ISceneCommands, System.Collections.IEnumerable
	{
		internal ThisPersistence.ISceneCommands PersSceneComs
		{ get { return (ThisPersistence.ISceneCommands)this.PersObject; } }

		internal override ThisPersistence.IData PersObjectItem(int index)
		{ return PersSceneComs.Item(index); }

		internal override IData CreateData()
		{
			SceneCommand sceneCommand = new SceneCommand();
			return sceneCommand;
		}

		/// <summary>
		/// The parent of this list must be a Scene, or the cast throws.
		/// </summary>
		internal override void SetParent(IData data)
		{ ((SceneCommand)data).SetScene((Scene)this.Parent); }

		#region IEnumerable Member

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{ return this.GetEnumerator(); }
		System.Collections.IEnumerator ISceneCommands._NewEnum()
		{ return this._NewEnum(); }
		#endregion

		#region ISceneCommands Member

		int ISceneCommands.Count
		{ get { return this.PersSceneComs.Count; } }

		ISceneCommand ISceneCommands.Item([In()] int index)
		{
			try
			{
				return (ISceneCommand)this.Item(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("A23E00C4-91AD-4A5D-B580-1A5EA1C8047A", ex);
			}
		}

		void ISceneCommands.AddNew([Out]out ISceneCommand sceneCommand, [Out]out int index)
		{
			try
			{
				ThisPersistence.ISceneCommand persSceneCom;
				this.PersSceneComs.AddNew(out persSceneCom, out index);
				sceneCommand = (ISceneCommand)this.AddNew(persSceneCom);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("E1CC964C-A95B-4178-88D4-2C18B86A2CBD", ex);
			}
		}

		void ISceneCommands.Update([In()] int index)
		{
			try
			{
				PersSceneComs.Update(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("C18FC69F-95D3-4695-93BD-F2A2B3B1F362", ex);
			}
		}

		void ISceneCommands.Delete([In()] int index)
		{
			try
			{
				ISceneCommand sceneCom = ((ISceneCommands)this).Item(index);
				((ISceneCommands)this).Delete(sceneCom);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("5ED56C35-7227-4FC9-AF5F-6BBC92A41D1B", ex);
			}
		}

		ISceneCommand ISceneCommands.AddCopyOf(ISceneCommand Original, Options options)
		{
			try
			{
				return (ISceneCommand)this.AddCopyOf((IData)Original, options);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("278C7FC5-4DB3-4B99-B2C2-72D48F1B0FEE", ex);
			}
		}

		void ISceneCommands.Delete([In()] ISceneCommand sceneCom)
		{
			try
			{
				this.PersSceneComs.Delete(((SceneCommand)sceneCom).PersSceneCom);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("B249F07E-8CBF-4CCC-8276-C9EF78F00C8D", ex);
			}
		}

		void ISceneCommands.Update([In()] ISceneCommand sceneCom)
		{
			try
			{
				this.PersSceneComs.Update(((SceneCommand)sceneCom).PersSceneCom);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("A9E4C7CA-B8DB-45A7-96C2-C231D463F613", ex);
			}
		}

		void ISceneCommands.SortByDisplayOrder(SortOrder sortOrder)
		{
			try
			{
				((ThisPersistence.Collection)this.PersSceneComs).Sort(sortOrder);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("C08FFA3B-E550-49C5-A28C-4B37BD57BAE5", ex);
			}
		}

		#endregion
	}
#endregion
#endregion

#region ProductAssemblies

	/// <summary>
	/// <para>Liefert alle aktuell installierten Produktdatenbanken, Assemblies.</para>
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class ProductAssemblies : IProductAssemblies, IEnumerable
	{
		#region Internal Members

		internal ProductAssemblies()
		{
			this.list = new System.Collections.ArrayList();
		}

		private System.Diagnostics.FileVersionInfo PDFileVersionInfo
		{
			get { return fileVersionInfo; }
		}

		/// <summary>
		/// Appends one entry per *.dll in the top directory only, without clearing earlier entries.
		/// A missing directory leaves the list unchanged.
		/// </summary>
		internal void Fill(string path)
		{
			this.directory = new DirectoryInfo(path);
			try
			{
				if (directory.Exists)
				{
					FileInfo[] fil = directory.GetFiles("*.dll");
					foreach (FileInfo fi in fil)
					{
						// Version info is read from the file resource, and the assembly is not
						// loaded. Fields missing from the resource end up as null or empty values.
						this.fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(fi.FullName);
						IProductAsm p = new ProductAsm();

						((ProductAsm)p).SetDBName = this.PDFileVersionInfo.OriginalFilename;
						((ProductAsm)p).SetDBVersion = this.PDFileVersionInfo.FileVersion;
						((ProductAsm)p).SetManufacturer = this.PDFileVersionInfo.CompanyName;
						((ProductAsm)p).SetProductName = this.PDFileVersionInfo.ProductName;
						((ProductAsm)p).SetFamily = this.PDFileVersionInfo.LegalTrademarks;
						((ProductAsm)p).SetDescription = this.PDFileVersionInfo.Comments;

						this.Collection.Add(p);
					}
				}
			}
			catch (Exception ex)
			{
				Trace("F905CCED-64DC-4CA3-9741-347A27D4D2C0", ex);
				// Errors get the same "##id##" message prefix as BLogicException, but always as
				// ApplicationException.
				throw new ApplicationException("##F905CCED-64DC-4CA3-9741-347A27D4D2C0##" + ex.Message);
			}
		}

		private System.Collections.ArrayList Collection
		{ get { return list; } }

		private static void Trace(string id, Exception ex)
		{
			Utilities.Utilities.WriteLine("<<Exception : " + id + ">>");
			Utilities.Utilities.WriteLine(ex);
		}

		#endregion

		#region System.Collections.IEnumerable Members

		IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{ return this.Collection.GetEnumerator(); }

		#endregion

		#region IProductAssemblies Member

		IEnumerator IProductAssemblies._NewEnum()
		{ return this.Collection.GetEnumerator(); }

		int IProductAssemblies.Count
		{ get { return this.Collection.Count; } }

		internal void AddNew(IProductAsm prod)
		{
			try
			{
				this.Collection.Add(prod);
			}
			catch (Exception ex)
			{
				Trace("5D2FC5A0-DC5F-4855-81B2-E67107BA4E27", ex);
				throw new ApplicationException("##5D2FC5A0-DC5F-4855-81B2-E67107BA4E27##" + ex.Message);
			}
		}

		IProductAsm IProductAssemblies.Item([In()] int index)
		{
			try
			{
				return (IProductAsm)list[index];
			}
			catch (Exception ex)
			{
				Trace("3305212A-8970-4530-92F8-B49BB3424219", ex);
				throw new ApplicationException("##3305212A-8970-4530-92F8-B49BB3424219##" + ex.Message);
			}
		}

		#endregion

		#region Member variables

		private System.Collections.ArrayList list;
		private DirectoryInfo directory;
		System.Diagnostics.FileVersionInfo fileVersionInfo;

		#endregion
	}

#endregion

#region Parameter
#region Product

	/// <summary>
	/// <para>Provides the values belonging to the requested product.</para>
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None), Serializable]
	public class Product : Data, IProduct
	{
		#region Member variables
		private ThisPersistence.Product product;
		#endregion

		#region Internal Members

		internal Product()
		{
		}

		internal ThisPersistence.Product PersProduct
		{ get { return this.product; } set { this.product = value; } }

		#endregion

		#region IProduct Member

		string IProduct.OrderNo { get { return this.PersProduct.OrderNo; } }
		uint IProduct.Version { get { return this.PersProduct.Version; } }
		ProductType IProduct.Type { get { return this.PersProduct.Type; } }
		Status IProduct.Status { get { return this.PersProduct.Status; } }
		Guid IProduct.ItemID { get { return ((ThisPersistence.Element)this.PersProduct).ItemID; } }
		int IProduct.UIPlugin { get { return this.PersProduct.UIPlugin; } }
		uint IProduct.BcuManufacturerCode { get { return this.PersProduct.EIBCode; } }
		ushort IProduct.MinMaskVersion { get { return this.PersProduct.BCUMaskVersion; } }
		ushort IProduct.MinMaskRevision { get { return this.PersProduct.BCUMaskRevision; } }
		BCUType IProduct.BcuDeviceType { get { return this.PersProduct.BCU; } }
		DialogID IProduct.DialogID { get { return this.PersProduct.DialogID; } }
		string IProduct.Name { get { return this.PersProduct.Name; } }
		uint IProduct.Reference { get { return this.PersProduct.Reference; } }
		uint IProduct.EIBCode { get { return this.PersProduct.EIBCode; } }
		string IProduct.TopBitMap { get { return this.PersProduct.TopBitMap; } }
		string IProduct.BottomBitMap { get { return this.PersProduct.BottomBitMap; } }
		uint IProduct.PDFPage { get { return this.PersProduct.PDFPage; } }
		string IProduct.PDFFile { get { return this.PersProduct.PDFFile; } }
		int IProduct.InfoText { get { return this.PersProduct.InfoText; } }
		IconID IProduct.IconID { get { return this.PersProduct.IconID; } }
		uint IProduct.Tag { get { return this.Tag; } set { this.Tag = value; } }

		public override PrjDatabase Database
		{
			get
			{
				// Products are not tied to a project database. Navigating through this property
				// always throws NotSupportedException.
				throw new NotSupportedException("Es wird über ein Objekt navigiert, das das Property nicht implementiert. ");
			}
			set
			{
				throw new NotSupportedException("Es wird über ein Objekt navigiert, das das Property nicht implementiert. ");
			}
		}
		#endregion
	}
#endregion

#region Parameters

	/// <summary>
	/// Verwaltet die Parameter zu einem Device oder Channel
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None), Serializable]
	public class ParametersList : Collection, IParametersList, System.Collections.IEnumerable
	{
		/// <summary>
		/// <para>Resets the parameters of this list.</para>
		/// </summary>
		public void Reset()
		{
			((ThisPersistence.PrjParameters)(PersParameters)).Reset();
		}

		public IData ParentOfList { get { return this.Parent; } }

		internal ThisPersistence.IPrjParameters PersParameters
		{ 
			get { return (ThisPersistence.IPrjParameters)this.PersObject; }
			set { this.PersObject = (ThisPersistence.PrjParameters)value; }
		}

		internal override ThisPersistence.IData PersObjectItem(int index)
		{ return PersParameters.Item(index); }

		internal override IData CreateData()
		{
			Parameter p = new Parameter();
			return p;
		}

		/// <summary>
		/// Each parent type is checked independently, so a parent implementing several of these
		/// interfaces sets several links.
		/// </summary>
		internal override void SetParent(IData data)
		{
			if (this.Parent is IDevice)
				((Parameter)data).SetDevice((Device)this.Parent);
			if (this.Parent is IChannel)
				((Parameter)data).SetChannel((Channel)this.Parent);
			if (this.Parent is IParameter)
				((Parameter)data).SetParameter((Parameter)this.Parent);
		}

		#region IEnumerable Member
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{ return this.GetEnumerator(); }
		System.Collections.IEnumerator IParametersList._NewEnum()
		{ return this._NewEnum(); }
		#endregion

		#region IParametersList Member
		int IParametersList.Count
		{
			get { return this.PersParameters.Count; }
		}

		IParameter IParametersList.Item([In()] int index)
		{
			try
			{
				return (IParameter)this.Item(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("A47738B8-D68C-4161-B202-8324ACB0DEC4", ex);
			}
		}

		void IParametersList.SortByDisplayOrder(SortOrder sortOrder)
		{
			try
			{
				((ThisPersistence.Collection)(ThisPersistence.PrjParameters)this.PersParameters).Sort(sortOrder);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("3BC5EE5F-7FB3-4763-A76C-89ADDAFFA52A", ex);
			}
		}

		void IParametersList.Update([In()] int index)
		{
			try
			{
				PersParameters.Update(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("8F5F490E-BCA5-4EC5-ADEA-BFEB8A3A0C64", ex);
			}
		}

		void IParametersList.Update([In()] IParameter parameter)
		{
			try
			{
				this.PersParameters.Update(((Parameter)parameter).PersParameter);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("87657913-BFB4-4E34-B3C4-ABC81808406A", ex);
			}
		}
		/// <summary>
		/// UpdateAll is kept apart from Update. What it stores beyond a single parameter is decided
		/// by the persistence list.
		/// </summary>
		void IParametersList.UpdateAll([In()] int index)
		{
			try
			{
				PersParameters.UpdateAll(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("556479EA-1E2E-4af2-B8A3-70645BB8784F", ex);
			}
		}

		void IParametersList.UpdateAll([In()] IParameter parameter)
		{
			try
			{
				this.PersParameters.UpdateAll(((Parameter)parameter).PersParameter);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("319C9935-A871-444c-84E4-500968F2B1B1", ex);
			}
		}

		#endregion

	}



#endregion
#endregion

#region BLogic Exception Definition

	/// <summary>
	/// Message identifier
	/// </summary>
	public class BLogicException
	{
		/// <summary>
		/// Logs the exception with its id and returns the exception the caller should throw. It
		/// never throws itself, so callers write "throw BLogicException.Translate(...)".
		/// </summary>
		public static Exception Translate(string id, Exception ex)
		{
			Trace.Write(ex.Message);
			Utilities.Utilities.WriteLine(String.Format("<<Exception : {0}, Type: {1}>>", id, ex.GetType().ToString()));
			Utilities.Utilities.WriteLine(ex);

			// Every translated message starts with the call site's id between double hashes, e.g.
			// id "ABC" and message "x" give "##ABC##x". Because most methods wrap a call that
			// itself translates, an exception can pass through twice and carry two prefixes, outer
			// id first.
			string msg = String.Format("##{0}##{1}", id, ex.Message);
			if (ex is System.ObjectDisposedException)
				return new System.ObjectDisposedException(msg);
			// This check has to stay before the ArgumentException check.
			// ArgumentOutOfRangeException derives from ArgumentException and would otherwise lose
			// its ParamName and ActualValue.
			if (ex is System.ArgumentOutOfRangeException)
				return new System.ArgumentOutOfRangeException(((System.ArgumentOutOfRangeException)ex).ParamName, ((System.ArgumentOutOfRangeException)ex).ActualValue, msg);
			if (ex is System.ArgumentException)
				return new System.ArgumentException(msg, ((System.ArgumentException)ex).ParamName);
			if (ex is System.NotSupportedException)
				return new System.NotSupportedException(msg);
			// SqlException derives from SystemException, so this check must stay before the
			// SystemException check below. Storage errors get a fixed user message without the id,
			// and the details only go to the trace above.
			if (ex is System.Data.SqlClient.SqlException)
			{
				CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
				string text = "An error is occured. Please close the Project and open it again.\n";
				// When the UI culture's LCID is 1031, the German text replaces the English
				// default.
				if (culture.LCID == 1031)
					text = "Ein Fehler ist aufgetreten. Bitte schliessen Sie das Projekt und öffnen es erneut.";

				return new System.ApplicationException(text);
			}
			// Any other SystemException is passed on unchanged, without the id prefix.
			if (ex is System.SystemException)
				return ex;
			// Anything that is not a SystemException becomes an ApplicationException carrying only
			// the prefixed message.
			return new System.ApplicationException(msg);
		}
	}

#endregion

}
