/*
 * A base class for collections of data objects that belong to a parent data object and are stored
 * through SQL Server stored procedures, whose names are built from the subclass's TableName. Items
 * live in one ArrayList. Fill and Get load rows through CreateData and InitData, while Update,
 * Delete, InsertData and UpdateData write single items back and raise change events through the
 * parent's ProductFactory and the subclass's GetEvent. The parent supplies the connection, the
 * product factory and the top-level database object, so Parent must be set before any of these are
 * used. AddCopy clones an item and re-keys its nested collections by reflection, while AddFlatCopy
 * copies scalar properties onto a freshly added item.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using MELMENEX.pp.PersistenceDataTypes;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.Utilities;

namespace MELMENEX.pp.Persistence
{
    /// <summary>
    ///		Zusammenfassung für Collection.
    /// </summary>
    [Serializable, ClassInterface(ClassInterfaceType.None)]
    public abstract class Collection : ICollection, ICopy
    {
        //Fields
        #region

        protected IData parent;
        /// <summary>
        /// Backing field of CloneFactory: the factory that AddCopy takes from the parent's top
        /// object and HasCollections hands to every nested object and collection it copies.
        /// </summary>
        protected Factory factory;

        /// <summary>
        /// Static, so one flag is shared by every Collection instance of every subclass in the
        /// process, not kept per collection.
        /// </summary>
        protected static bool isMove;
        /// <summary>
        /// The items themselves, created empty in the constructor. ArrayList, GetCollection and the
        /// enumerators hand out this same list, so changes made through any of them change this
        /// collection.
        /// </summary>
        protected ArrayList ar;
        protected Connection con;
        /// <summary>
        /// Marked NonSerialized, so a deserialized collection comes back with Guid.Empty here, and
        /// ItemID then assigns a new Guid on its first read.
        /// </summary>
        [NonSerialized] private Guid itemID;

        /// <summary>
        /// Backing field of IsEventsAttached, which exposes it to subclasses.
        /// </summary>
        private bool isEventsAttached;

        #endregion

        //static constructor
        #region

        static Collection()
        {
        }

        #endregion

        //public
        #region Properties

        /// <summary>
        /// vom System genrierte, eindeutige Id f¸r die Collection
        /// wegen SOAP serialisierbar gemacht
        /// </summary>
        public Guid ItemID
        {
            get
            {
                // Lazy creation: the first read fixes a new Guid and later reads return the same
                // value; nothing else in this class assigns itemID.
                if (itemID.Equals(Guid.Empty))
                {
                    itemID = Guid.NewGuid();
                }

                return itemID;
            }
        }

        /// <summary>
        /// Empty by default. HasCollections calls it on each copied nested collection after that
        /// collection's parent ItemID has been re-pointed, so overrides run at that point of a
        /// copy.
        /// </summary>
        public virtual void AttachEvents()
        {
        }

        protected internal abstract void DetachEvent();


        #endregion

        //protected & internal
        #region

        protected abstract string TableName { get; }
        /// <summary>
        /// Exposes the static isMove flag; setting it through any collection changes it for all of
        /// them.
        /// </summary>
        protected static bool IsMove
        {
            get { return isMove; }
            set { isMove = value; }
        }
        /// <summary>
        /// Subclasses add their column parameters here. InsertData and UpdateData both call it, so
        /// the Insert and Update procedures of one table receive the same parameter set.
        /// </summary>
        protected abstract void AddInsertParameter(SqlCommand cmd, IData data);
        /// <summary>
        /// Returns the event that Update and DeleteData raise for this collection's own items, as
        /// distinct from the ProductFactory events used for dependent rows.
        /// </summary>
        protected internal abstract Event GetEvent();

        protected bool IsEventsAttached
        {
            get { return isEventsAttached; }
            set { isEventsAttached = value; }
        }


        internal IData Parent
        {
            get { return parent; }
            // Setting Parent also registers this collection with the factory of the parent's top
            // object, so the new parent must be a Data whose TopObject and Factory are already
            // set. A null value fails on that call after the field has already been stored.
            set
            {
                parent = value;
                ((Data)Parent).TopObject.Factory.SetCollection(this);
            }
        }

        /// <summary>
        /// ProductFactory, DBConnection and TopObject all read through the parent cast to Data, so
        /// none of them work before Parent is set.
        /// </summary>
        protected internal virtual ProductFactory ProductFactory
        {
            get{return ((Data)Parent).ProductFactory;}
        }

        protected internal void Add(IData data)
        {
            // No duplicate check here, unlike AddNewObject, which tests Contains first.
            ar.Add(data);
        }

        protected internal void Remove(Guid itemID)
        {
            int i = 0;
            // Removes only the first item whose ItemID matches and returns at once, which keeps
            // RemoveAt inside the foreach from disturbing a running enumeration. An unknown ID
            // leaves the list unchanged.
            foreach (IData data in ar)
            {
                if (data.ItemID == itemID)
                {
                    ar.RemoveAt(i);
                    return;
                }
                i++;
            }
        }

        public void Sort(PDBEnums.SortOrder sortOrder)
        {
            // A Projects collection refuses sorting before any comparison is made.
            if (this is Projects)
                throw new NotSupportedException("Projekten können nicht sortiert werden.");

            switch (sortOrder)
            {
                case PDBEnums.SortOrder.ASC:
                    // ArrayList.Sort uses the items' own IComparable implementation, so items that
                    // do not implement it make Sort throw InvalidOperationException.
                    GetCollection().Sort();
                    break;
                case PDBEnums.SortOrder.DESC:
                    // Descending order is an ascending sort followed by an in-place reversal of
                    // the same list.
                    GetCollection().Sort();
                    GetCollection().Reverse();
                    break;
                // Any other enum value leaves the order unchanged.
                default:
                    break;
            }
        }


        protected internal virtual Connection DBConnection
        {
            get{return ((Data)Parent).DBConnection;}
        }

        public void SetTopObject(PrjDatabase database)
        {
            ((Data)Parent).TopObject = database;
        }

        public virtual PrjDatabase TopObject
        {
            get { return ((Data)Parent).TopObject; }
        }

        //virtual methodes 
        #region


        /// <summary>
        /// F¸gt dem Kommand den DataParameter HINZU
        /// </summary>
        /// <param name="cmd">Command</param>
        /// <param name="data">Data</param>
        protected virtual void AddDeleteParameter(SqlCommand cmd, IData data)
        {
            // DeleteData runs the same DeleteItem procedure for every subclass, and TableName is
            // the only argument besides the ItemID that differs between them.
            SqlParameter parProjectId = cmd.Parameters.Add("@ItemID", SqlDbType.UniqueIdentifier);
            parProjectId.Value = data.ItemID;
            parProjectId = cmd.Parameters.Add("@TableName", SqlDbType.NVarChar);
            parProjectId.Value = TableName;
        }

        /// <summary>
        /// F¸gt dem Kommand den DataParameter HINZU
        /// </summary>
        /// <param name="cmd">Command</param>
        /// <param name="data">Data</param>
        protected virtual void AddListParameter(SqlCommand cmd, IData data)
        {
            // Fill passes the collection's Parent here, so @Parent receives the parent's ItemID,
            // not the ItemID of an item.
            SqlParameter parProjectId = cmd.Parameters.Add("@Parent", SqlDbType.UniqueIdentifier);
            parProjectId.Value = data.ItemID;
        }

        /// <summary>
        /// F¸gt dem Kommand den DataParameter HINZU
        /// </summary>
        /// <param name="cmd">Command</param>
        /// <param name="data">Data</param>
        protected virtual void AddListParameter(SqlCommand cmd, IData parent, IData data)
        {
            // Used by Fill(procedureName, dataParam): @Parent gets the collection parent's ID and
            // @Data gets the ID of the extra object passed in.
            SqlParameter parProjectId = cmd.Parameters.Add("@Parent", SqlDbType.UniqueIdentifier);
            parProjectId.Value = parent.ItemID;
            parProjectId = cmd.Parameters.Add("@Data", SqlDbType.UniqueIdentifier);
            parProjectId.Value = data.ItemID;
        }

        /// <summary>
        /// Ruft vorhandene Collectiondaten am daten-Objekt ab ab
        /// </summary>
        /// <param name="cn">aktuelle Verbindung</param>
        /// <param name="reader">SqlReader</param>
        /// <param name="data">Data</param>
        protected virtual void InitData(Connection cn, SqlDataReader reader, IData data)
        {
        }

        /// <summary>
        /// Get calls this to bind the requested ID; overrides can bind other parameters for their
        /// Get procedure.
        /// </summary>
        protected virtual void AddGetParameter(SqlCommand cmd, Guid itemID)
        {
            SqlParameter parParameter = cmd.Parameters.Add("@ItemID", SqlDbType.UniqueIdentifier);
            parParameter.Value = itemID;
            return;
        }

        /// <summary>
        /// The base versions of CreateData, CreateDataCopy and GetInterface throw, so a subclass
        /// that is filled, loaded, added to or copied must override the matching method.
        /// </summary>
        protected virtual IData CreateData(SqlDataReader reader)
        {
            throw new Exception();
        }

        /// <summary>
        /// The parameterless variant is used by Get. Fill and AddNew use the reader overload
        /// instead, and AddNew passes null to it.
        /// </summary>
        protected virtual IData CreateData()
        {
            throw new Exception();
        }

        protected virtual IData CreateDataCopy(IData data)
        {
            throw new Exception();
        }

        protected virtual string GetInterface()
        {
            throw new Exception();
        }

        /// <summary>
        /// HasCollections calls this on each cloned child after the child receives its new ItemID;
        /// the base version does nothing.
        /// </summary>
        internal virtual void SetParentForClone(IData data)
        {
        }

        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        protected internal ArrayList ArrayList
        {
            get { return ar; }
        }

        #endregion

        #endregion

        #region public-methods

        //Methoden
        protected ArrayList GetCollection()
        {
            return ar;
        }

        public bool IsContainsItem(IData data)
        {
            // Two-stage test. ArrayList.Contains uses Equals first, then a scan compares ItemIDs,
            // so a different instance that carries the same ID also counts as contained.
            if (GetCollection().Contains(data))
            {
                return true;
            }
            else
            {
                foreach (IData iData in GetCollection())
                {
                    if (data.ItemID == iData.ItemID)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        protected Collection()
        {
            // Every subclass starts with an empty list; Parent is not set here, so the
            // parent-based properties cannot be used until it is assigned.
            ar = new ArrayList();
        }


        internal IEnumerator GetEnumerator()
        {
            // Both enumerator methods build a fresh CollectionList over the same ArrayList on
            // every call.
            IEnumerable ienum = new CollectionList(ar);
            return ienum.GetEnumerator();
        }

        internal IEnumerator _NewEnum()
        {
            IEnumerable ienum = new CollectionList(ar);
            return ienum.GetEnumerator();
        }

        #region ICollection
        /// <summary>
        /// The public ICollection enumerator delegates to the internal GetEnumerator, so foreach
        /// over the collection goes through CollectionList.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        void ICollection.CopyTo(Array array, int index)
        {
            ar.CopyTo(array, index);
        }

        /// <summary>
        /// The synchronisation root and state come from the wrapped ArrayList.
        /// </summary>
        object ICollection.SyncRoot
        {
            get { return ar.SyncRoot; }
        }

        bool ICollection.IsSynchronized
        {
            get { return ar.IsSynchronized; }
        }
        #endregion

        //Statische Methoden und Membervariablen
        public static bool InterfaceFilterForCollections(Type typeObj, Collection criteriaObj)
        {
            // The match is by string form only: typeObj.ToString() gives the full type name, and
            // it is compared with whatever ToString returns for the collection object.
            if (typeObj.ToString() == criteriaObj.ToString())
                return true;
            else
                return false;
        }

        public void AddNewObject(IData data)
        {
            // Uses Equals only, so a different instance with the same ItemID is still added;
            // IsContainsItem is the ID-aware check.
            if (!GetCollection().Contains(data))
                GetCollection().Add(data);
        }

        /// <summary>
        /// The explicit ICopy version only clones and attaches the item; the public AddCopy wraps
        /// it and then re-keys nested collections through ChangeCopyData. The source is flagged
        /// IsCopyOf before Clone is called, and from that point on data refers to the clone.
        /// </summary>
        IData ICopy.AddCopy(IData data)
        {
            ((Data) data).IsCopyOf = true;
            data = (IData) data.Clone();
            // CloneFactory has to be set here, before ChangeCopyData runs, because HasCollections
            // hands this factory to every nested object and collection.
            CloneFactory = ((Data)Parent).TopObject.Factory;
            ((Data)data).SetItemID(Guid.NewGuid());
            AddNewCopy(data);
            ((Data)data).SetTopObjectForCollection(data);
            // The clone is appended directly, without AddNew, so it takes the last position in the
            // list.
            ar.Add(data);
            ((Data) data).IsCopyOf = false;
            return data;
        }


        public IData AddCopy(IData data)
        {
            // Public entry for deep copying. Copying a Device, for example, clones it with a new
            // ID and appends it, and then HasCollections gives every non-Function item in its
            // nested collections a new ID as well. The result is the re-keyed clone, not the
            // argument.
            IData newData = ((ICopy) this).AddCopy(data);
            return ChangeCopyData(newData);
        }

        private void HasCollections(ref IData data)
        {
            PropertyInfo[] pis;
            // A channel is copied through its PrjApplication: the application's interface
            // properties are the ones walked, and data is switched to the application, which the
            // ref parameter passes back to the caller.
            if (data is PrjChannel)
            {
                pis = ((Data)((IPrjChannel)data).PrjApplication).GetInterface().GetProperties();
                data = ((IPrjChannel)data).PrjApplication;
            }
            else
            {
                pis = ((Data)data).GetInterface().GetProperties();
            }

            foreach (PropertyInfo pi in pis)
            {
                // Every property of the interface type is read by reflection; null values are
                // skipped, and only IData and Collection values are acted on.
                object o = pi.GetValue(data, null);
                if (o != null)
                {
                    // A referenced data object is not cloned; only its top object's factory is
                    // redirected to CloneFactory.
                    if (o is IData)
                    {
                        ((Data)o).TopObject.Factory = CloneFactory;
                    }
                    else if (o is Collection)
                    {
                        Collection collectionCopy = (Collection)o;
                        // The nested collection is registered with the clone factory and given the
                        // same CloneFactory, so recursion further down keeps using it.
                        CloneFactory.SetCollection(collectionCopy);
                        collectionCopy.CloneFactory = CloneFactory;
                        // For parameter and communication-object collections, the parent ID
                        // depends on the owner. A Device with items gives its own ID. A
                        // PrjApplication first takes a new ID and then passes on its channel's ID.
                        // A PrjParameter gives its own ID. A Device whose collection is empty
                        // leaves the ID unchanged. Every other collection takes data's ItemID.
                        if (collectionCopy is PrjParameters || collectionCopy is CommunicationObjects)
                        {
                            //Wenn dieses Ger‰t einmalig verwendet wird, dann wird Copy an einem parameter gerufen hinter CopyTo. da kein Parameter vorhanden sind, kann auch kein Id-Change stattfinden. Also in diesem Fall (Device) den Parent.itemID auf die Device-Id setzen.
                            // wird Kopiert, dann liegt ein Element mehr in der Collection. Dann bekommt das kopierte-Element die Parent-Id
                            if (data is Device && ((IPrjParameters)collectionCopy).Count > 0)
                                ((Data)((Collection)collectionCopy).Parent).SetItemID(data.ItemID);
                            else if (data is PrjApplication)
                            {
                                ((Data)data).SetItemID(Guid.NewGuid());
                                ((Data)((Collection)collectionCopy).Parent).SetItemID(((IPrjApplication)data).PrjChannel.ItemID);
                            }
                            else if (data is PrjParameter)
                                ((Data)((Collection)collectionCopy).Parent).SetItemID(((IPrjParameter)data).ItemID);

                        }
                        else
                            ((Data)((Collection)collectionCopy).Parent).SetItemID(data.ItemID);

                        collectionCopy.AttachEvents();
                        
                        // Walks the nested collection by index, re-reading Count on each pass.
                        // Function items keep their ID and are not recursed into. Every other item
                        // gets a new ID, a parent, the clone factory and a recursive pass, so the
                        // whole tree below data is re-keyed.
                        for (int i = 0; i < collectionCopy.Count; i++)
                        {
                            IData dataCopy = collectionCopy.Item(i);
                            if (!(dataCopy is Function))
                            {
                                ((Data)dataCopy).SetItemID(Guid.NewGuid());
                                collectionCopy.SetParentForClone(dataCopy);
                                ((Data)dataCopy).TopObject.Factory = CloneFactory;
                                collectionCopy.AddNewCopy(dataCopy);
                                // Recursion depth follows how deeply collections are nested. For a
                                // channel, dataCopy may be replaced by its PrjApplication, which
                                // only affects this local variable.
                                HasCollections(ref dataCopy);
                            }
                        }
                    }
                }
            }
        }

        protected Factory CloneFactory
        {
            get { return factory; }
            set { factory = value; }
        }

        private IData ChangeCopyData(IData data)
        {
            // HasCollections may replace data through ref, so for a PrjChannel the object returned
            // here, and by AddCopy, is the channel's PrjApplication.
            HasCollections(ref data);
            return data;
        }

        public IData AddFlatCopy(IData data)
        {
            int i;
            IData newData;
            // A flat copy starts from a fresh item created by AddNew, which is already appended to
            // the list with IsNew set to true.
            AddNew(out newData, out i);

            // Properties come from data's interface type, and each value is written onto newData
            // through that same PropertyInfo, so newData must implement that interface too.
            Type t = ((Data)data).GetInterface();
            Type tNew = ((Data)newData).GetInterface();

            PropertyInfo[] properties = t.GetProperties();

            foreach (PropertyInfo property in properties)
            {
                string propertyName = property.Name;
                object o = property.GetValue(data, null);
                // Collections, IsDirty, IsNew, ItemID and read-only properties are skipped, so the
                // copy keeps its own identity and new-item state. A writable Name, for example, is
                // copied, while child collections are not.
                if (!(o is Collection) && !propertyName.Equals("IsDirty") && !propertyName.Equals("IsNew") && !propertyName.Equals("ItemID")
                    && property.CanWrite)
                {
                    property.SetValue(newData, t.GetProperty(propertyName).GetValue(data, null), null);
                }
            }

            return newData;
        }

        public int Count
        {
            get
            {
                return ar.Count;
            }
        }

        /// <summary>
        /// Holt Daten anhand der ItemId
        /// </summary>
        /// <param name="cn">Verbindung zur Datenbank</param>
        /// <param name="itemID">Item Id</param>
        /// <returns>Data</returns>
        internal IData Get(Connection cn, Guid itemID)
        {
            // Runs the stored procedure named "Get" plus TableName (TableName "Room" gives
            // GetRoom) with the parameters from AddGetParameter.
            SqlConnection cnx = null;
            SqlDataReader reader = null;

            try
            {
                cnx = cn.Get();
                SqlCommand cmd = new SqlCommand("Get" + TableName, cnx);
                cmd.CommandType = CommandType.StoredProcedure;
                AddGetParameter(cmd, itemID);
                // Daten holen
                reader = cmd.ExecuteReader();
                // erzeuge persitierendes Datenobjekt
                if (!reader.Read())
                {
                    // No row yields null rather than an exception; the finally block still closes
                    // the reader and the connection.
                    return null;
                }
                // Loaded objects are marked clean and not new before InitData, so Update and
                // DeleteData treat them as persisted.
                IData data = CreateData();
                ((Data)data).SetIsDirty(false);
                ((Data)data).SetIsNew(false);

                // daten initialisieren
                InitData(cn, reader, data);
                // A second row counts as an error: Get expects exactly one row per ID.
                if (reader.Read())
                {
                    reader.Close();
                    throw new Exception("Collection.Get liefert mehr als einen Eintrag.");
                }
                reader.Close();
                return data;
            }
            catch (SqlException sqle)
            {
                throw sqle;
            }
            finally
            {
                if (cnx != null)
                {
                    if (cnx.State == ConnectionState.Open)
                    {
                        if (reader != null)
                        {
                            reader.Close();
                        }
                        // Before closing, the connection is switched back to master, which undoes
                        // any database selected during the call. This runs only while the
                        // connection is still open.
                        cnx.ChangeDatabase("master");
                        cnx.Close();
                    }
                }
            }
        }

        protected internal virtual void UseDatabase(SqlConnection cn)
        {
        }
     
        /// <summary>
        /// F¸llt mittels Reader die Collection
        /// </summary>

        internal ReturnValues Fill()
        {

            // Reloading always starts from an empty list, so previously loaded item objects are
            // dropped from this collection rather than merged.
            if (ar.Count > 0)
            {
                ar.Clear();
            }

            SqlConnection cnx = null;
            Connection cn = null;

            SqlDataReader reader = null;
            int foundDefectData = 0;
            try
            {
                cn = DBConnection;
                // If the parent's connection is marked Busy, a separate connection from
                // NewConnection is used instead.
                if (cn.Busy)
                {
                    cn = cn.NewConnection;
                }
                cnx = cn.Get();
                // Subclasses can switch the SqlConnection to another database here before the
                // command is built.
                UseDatabase(cnx);

                // The procedure name is "List" + TableName + "s", so "Device" gives ListDevices;
                // the command timeout is 100 seconds.
                SqlCommand sqlCommand = new SqlCommand("List" + TableName + "s", cnx);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandTimeout = 100;

                AddListParameter(sqlCommand, Parent);

                reader = sqlCommand.ExecuteReader();

                // Busy is set only after ExecuteReader succeeds and is cleared after the reader is
                // closed, so any Fill that starts while this reader is open finds it Busy and
                // opens its own connection.
                cn.Busy = true;
                try
                {
                    while (reader.Read())
                    {
                        // Each row becomes a new item, marked clean and not new, and added to the
                        // list before InitData runs. InitData receives DBConnection, not the
                        // possibly substituted cn.
                        IData data = CreateData(reader);
                        ((Data)data).SetIsDirty(false);

                        ((Data)data).SetIsNew(false);
                        ar.Add(data);
                        InitData(DBConnection, reader, data);
                    }
                }
                catch (ArgumentOutOfRangeException)
                {
                    // An ArgumentOutOfRangeException while reading is handled only for
                    // PrjParameters. The connection is closed, a defect is recorded in the shared
                    // Utilities flag, and Fill starts over, clearing the list and re-reading. The
                    // nested call's result is ignored and this call returns FOUND_DEFECTDATA. For
                    // other collections the loop stops, and the rows read so far stay in the list.
                    if (this is PrjParameters)
                    {
                        if (cnx != null)
                        {
                            if (cnx.State == ConnectionState.Open)
                            {
                                if (reader != null)
                                {
                                    reader.Close();
                                }
                                cnx.Close();
                            }
                        }
                        foundDefectData++;
                        Utilities.Utilities.foundDefectDevices = 1;
                        Fill();
                    }
                }

                if (reader != null)
                {
                    reader.Close();
                }
                cn.Busy = false;

                // FOUND_DEFECTDATA means the retry path ran; otherwise the result is OK.
                if (foundDefectData > 0)
                    return ReturnValues.FOUND_DEFECTDATA;
                else
                    return ReturnValues.OK;
            }

            catch (SqlException sqle)
            {
                throw sqle;
            }
            catch (Exception fillException)
            {
                throw fillException;
            }
            finally
            {
                if (cnx != null)
                {
                    if (cnx.State == ConnectionState.Open)
                    {
                        if (reader != null)
                        {
                            reader.Close();
                        }
                        cnx.ChangeDatabase("master");
                        cnx.Close();
                    }
                }
            }
        }


        internal void Fill(string procedureName, IData dataParam)
        {
            if (ar.Count > 0)
            {
                ar.Clear();
            }

            SqlConnection cnx = null;
            Connection cn = null;

            SqlDataReader reader = null;
            try
            {
                cn = DBConnection;
                if (cn.Busy)
                {
                    cn = cn.NewConnection;
                }
                cnx = cn.Get();
                UseDatabase(cnx);
                SqlCommand sqlCommand = new SqlCommand(procedureName, cnx);
                sqlCommand.CommandType = CommandType.StoredProcedure;

                AddListParameter(sqlCommand, Parent, dataParam);

                reader = sqlCommand.ExecuteReader();
                cn.Busy = true;
                while (reader.Read())
                {
                   
                    IData data = CreateData(reader);                  
                    // CreateData may return an object that is already not new. Such items are
                    // added as they are, without resetting flags or calling InitData, while new
                    // ones are first marked clean and persisted and then initialised.
                    if (data.IsNew)
                    {
                        ((Data)data).SetIsDirty(false);
                        ((Data)data).SetIsNew(false);
                        InitData(DBConnection, reader, data);
                    }
                    ar.Add(data);
                }
                reader.Close();
                cn.Busy = false;
            }
            catch (SqlException sqle)
            {
                throw sqle;
            }
            finally
            {
                if (cnx != null)
                {
                    if (cnx.State == ConnectionState.Open)
                    {
                        if (reader != null)
                        {
                            reader.Close();
                        }
                        cnx.ChangeDatabase("master");
                        cnx.Close();
                    }
                }
            }
        }

        #endregion

        #region indexers

        /// <summary>
        /// IndexerName gives the indexer the member name CollectionItem. A negative index passes
        /// the check, and ArrayList then throws its own ArgumentOutOfRangeException; Item below
        /// does the same lookup for internal callers.
        /// </summary>
        [IndexerName("CollectionItem")]
        public IData this[int index]
        {
            get
            {
                if (index >= ar.Count)
                {
                    throw new ArgumentOutOfRangeException("index", index, "No element on this index.");
                }
                return (IData)ar[index];
            }
        }

        internal IData Item([In] int index)
        {
            if (index >= ar.Count)
            {
                throw new ArgumentOutOfRangeException("index", index, "No element on this index.");
            }
            return (IData)ar[index];
        }

        #endregion

        #region Methoden

        /// <summary>
        /// New items come from CreateData(null), so subclasses must accept a null reader. The item
        /// is marked new and clean and then appended, and index receives ArrayList.Add's position
        /// for a later Update(index).
        /// </summary>
        internal void AddNew(out IData data, out int index)
        {
            data = CreateData(null);

            ((Data)data).SetIsDirty(false);
            ((Data)data).SetIsNew(true);
            index = ar.Add(data);
        }

        private void AddNewCopy(IData data)
        {
            data = CreateDataCopy(data);
            ((Data)data).SetIsDirty(false);
            ((Data)data).SetIsNew(true);
        }

        /// <summary>
        /// Skipped entirely for plug-in parents. Otherwise the item itself is saved first, and only
        /// then are its own sub-collections saved.
        /// </summary>
        internal void UpdateAll([In] int index)
        {
            if (!((Data)Parent).PlugIn)
            {
                if (index >= ar.Count)
                {
                    throw new ArgumentOutOfRangeException("index", index, "No element on this index.");
                }
                IData data = (IData)ar[index];
                Update(index);
                ((Data)data).UpdateSubCollections();
            }
        }

        internal void Update([In] int index)
        {
            if (index >= ar.Count)
            {
                throw new ArgumentOutOfRangeException("index", index, "No element on this index.");
            }

            IData data = (IData)ar[index];
            // New items are inserted and then announced with an ADD change that carries the item
            // ID, the parent ID and, for actions, the function ID. Dirty persisted items are
            // updated without an event, and clean persisted items are not written.
            if (data.IsNew)
            {
                InsertData(data);
                ChangeDescription ch = new ChangeDescription();
                ch.Object = new DomainObjectBase(data.ItemID);
                ((DomainObjectBase)ch.Object).ParentItemID = Parent.ItemID;
                ch.eChangeType = ChangeDescription.ChangeType.ADD;
                if (data is IAction)
                {
                    ch.SecondItemID = ((IAction)data).Function.ItemID;
                }
                GetEvent().OnChangedEv(this, ch);
            }
            else if (data.IsDirty)
            {
                UpdateData(data);
            }
            // The top object is marked changed after every call, even when the item was neither
            // new nor dirty.
            TopObject.SetChangedSinceLastSave(true);
        }

        internal void Delete([In] int index)
        {
            if (index >= ar.Count)
            {
                throw new ArgumentOutOfRangeException("index", index, "No element on this index.");
            }
            bool canceled;

            // For plug-in parents the client is asked before deleting; otherwise it is not. A null
            // Parent takes the path without asking.
            if (Parent != null && ((Data)Parent).PlugIn)
            {
                DeleteData(index, out canceled, true);
            }
            else
            {
                DeleteData(index, out canceled, false);
            }
            // Unlike DeleteInternal, Delete marks the top object changed.
            TopObject.SetChangedSinceLastSave(true);
        }

        internal void DeleteInternal(int index, out bool canceled, bool informClient)
        {
            if (index >= ar.Count)
            {
                throw new ArgumentOutOfRangeException("index", index, "No element on this index.");
            }

            // Lets the caller choose whether the client is asked and read back whether it
            // cancelled; the top object is not marked changed.
            DeleteData(index, out canceled, informClient);
        }

        /// <summary>
        /// L√∂scht Eintr√§ge, die noch im Zust‰ndigkeitsbereich vom PP liegen. Es handelt sich um Eintr‰ge, die unbeabsichtigt zwischenzeitlich in der Datenbank gespeichert worden sind.
        /// </summary>
        internal void ClearNewAssociations(Guid itemID)
        {
            // Only these table names raise the REMOVE association event, with the given ID and
            // TableName as type name; for any other TableName nothing happens.
            switch (TableName)
            {
                case "Project":
                case "Domain":
                case "Room":
                case "Device":
                case "PrjChannel":
                case "PrjParameter":
                case "CommunicationObject":
                case "Action":
                    ChangeDescription ch = new ChangeDescription();
                    ch.Object = new DomainObjectBase();
                    ch.Object.ItemID = itemID;
                    ch.Object.TypeName = TableName;
                    ch.eChangeType = ChangeDescription.ChangeType.REMOVE;
                    ProductFactory.AssociationEvent.OnChangedEv(this, ch);
                    break;
                default:
                    break;
            }
        }

        protected internal virtual void DeleteData(int index, out bool canceled, bool informClient)
        {
            IData data = (IData)ar[index];
            SqlConnection cnx = null;
            SqlDataReader reader = null;
            canceled = false;
            try
            {
                // There are three paths. A persisted item is deleted in the database and its
                // dependants are announced. A new item with informClient is removed only if the
                // client does not cancel. A new item without it is removed directly, after being
                // dropped from the factory when it is a plug-in item.
                if (!data.IsNew)
                {
                    ChangeDescription ch = new ChangeDescription();
                    ch.Object = new DomainObjectBase();
                    ch.Object.ItemID = data.ItemID;
                    ch.Object.TypeName = data.GetType().Name;
                    ch.eChangeType = ChangeDescription.ChangeType.DELETE;
                    // A cancel here returns before any database call, so nothing is deleted and no
                    // event fires.
                    if (informClient)
                    {
                        canceled = ProductFactory.ClientCancelEvent.OnChangedEv(this, ch);
                        if (canceled)
                        {
                            return;
                        }
                    }


                    cnx = DBConnection.Get();

                    SqlCommand sqlCommand;

                    sqlCommand = new SqlCommand("DeleteItem", cnx);

                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    AddDeleteParameter(sqlCommand, data);
                    // ExecuteReader is used because DeleteItem returns rows, read below, with an
                    // ID in column 0 and a type name in column 1.
                    reader = sqlCommand.ExecuteReader();

                    // The item's own change gets the product type for devices, or the function ID
                    // for actions, before GetEvent is raised.
                    if (data is Device)
                    {
                        ch.ProductType = ((IDevice)data).Product.Type;
                    }
                    else if (data is IAction)
                    {
                        ch.SecondItemID = ((IAction)data).Function.ItemID;
                    }
                    // DeleteItem has deleted the rows already: no answer can cancel the delete any
                    // more, so every dependent row is announced whatever the listeners answer.
                    GetEvent().OnChangedEv(this, ch);

                    while (reader.Read())
                    {
                        Guid g = reader.GetGuid(0);
                        // The row for the deleted item itself is skipped; each other row reuses ch
                        // and overwrites its ID and type name.
                        if (!g.Equals(data.ItemID))
                        {
                            ch.Object.ItemID = g;
                            switch (reader.GetString(1))
                            {
                                case "Domain":
                                    ch.Object.TypeName = "Domain";
                                    ProductFactory.ClientCancelEvent.OnChangedEv(this, ch);
                                    ProductFactory.DomainEvent.OnChangedEv(this, ch);
                                    break;
                                case "Room":
                                    ch.Object.TypeName = "Room";
                                    ProductFactory.ClientCancelEvent.OnChangedEv(this, ch);
                                    ProductFactory.RoomEvent.OnChangedEv(this, ch);
                                    break;
                                case "Controller":
                                    ch.Object.TypeName = "Controller";
                                    ProductFactory.ClientCancelEvent.OnChangedEv(this, ch);
                                    ProductFactory.ControllerEvent.OnChangedEv(this, ch);
                                    break;
                                case "Device":
                                    ch.Object.TypeName = "Device";
                                    ProductFactory.ClientCancelEvent.OnChangedEv(this, ch);
                                    // Devices and actions are looked up in the top object's
                                    // factory for extra data. If the lookup gives null, the
                                    // type-specific event is not raised, although the client event
                                    // already was.
                                    IDevice dev = TopObject.Factory.GetDevice(g);
                                    if (dev == null) break; 
                                    ch.ProductType = dev.Product.Type;
                                    ProductFactory.DeviceEvent.OnChangedEv(this, ch);
                                    break;
                                case "PrjChannel":
                                    ch.Object.TypeName = "PrjChannel";
                                    ProductFactory.ClientCancelEvent.OnChangedEv(this, ch);
                                    ProductFactory.ChannelEvent.OnChangedEv(this, ch);
                                    break;
                                case "PrjParameter":
                                    ch.Object.TypeName = "PrjParameter";
                                    ProductFactory.ClientCancelEvent.OnChangedEv(this, ch);
                                    ProductFactory.ParameterEvent.OnChangedEv(this, ch);
                                    break;
                                case "CommunicationObject":
                                    ch.Object.TypeName = "CommunicationObject";
                                    ProductFactory.ClientCancelEvent.OnChangedEv(this, ch);
                                    ProductFactory.ComObjEvent.OnChangedEv(this, ch);
                                    break;
                                case "Association":
                                    ch.Object.TypeName = "Association";
                                    ProductFactory.ClientCancelEvent.OnChangedEv(this, ch);
                                    ProductFactory.AssociationEvent.OnChangedEv(this, ch);
                                    break;
                                case "Action":
                                    ch.Object.TypeName = "Action";
                                    ProductFactory.ClientCancelEvent.OnChangedEv(this, ch);
                                    IAction action = TopObject.Factory.GetAction(g);
                                    if (action == null) break;
                                    ch.SecondItemID = action.Function.ItemID;
                                    ProductFactory.ActionEvent.OnChangedEv(this, ch);
                                    break;
                                case "Function":
                                    ch.Object.TypeName = "Function";
                                    ProductFactory.ClientCancelEvent.OnChangedEv(this, ch);
                                    ProductFactory.FunctionEvent.OnChangedEv(this, ch);
                                    break;
                                case "TimeEvent":
                                    ch.Object.TypeName = "TimeEvent";
                                    ProductFactory.ClientCancelEvent.OnChangedEv(this, ch);
                                    ProductFactory.TimeEventEvent.OnChangedEv(this, ch);
                                    break;
                                // Scenes are the only type announced without first telling the
                                // client.
                                case "Scene":
                                    ch.Object.TypeName = "Scene";
                                    ProductFactory.SceneEvent.OnChangedEv(this, ch);
                                    break;
                                case "SceneCommand":
                                    ch.Object.TypeName = "SceneCommand";
                                    ProductFactory.ClientCancelEvent.OnChangedEv(this, ch);
                                    ProductFactory.SceneCommandEvent.OnChangedEv(this, ch);
                                    break;
                                case "SpecialDayName":
                                    ch.Object.TypeName = "SpecialDayName";
                                    ProductFactory.ClientCancelEvent.OnChangedEv(this, ch);
                                    ProductFactory.SpecialDayNameEvent.OnChangedEv(this, ch);
                                    break;
                                case "SpecialDay":
                                    ch.Object.TypeName = "SpecialDay";
                                    ProductFactory.ClientCancelEvent.OnChangedEv(this, ch);
                                    ProductFactory.SpecialDayEvent.OnChangedEv(this, ch);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    reader.Close();
                }
                else if (informClient)
                {
                    // The item is removed before the client is asked; a cancel puts it back at
                    // its index.
                    ar.RemoveAt(index);

                    ChangeDescription ch = new ChangeDescription();
                    ch.Object = new DomainObjectBase();
                    ch.Object.ItemID = data.ItemID;
                    ch.Object.TypeName = data.GetType().Name;
                    ch.eChangeType = ChangeDescription.ChangeType.DELETE;


                    canceled = ProductFactory.ClientCancelEvent.OnChangedEv(this, ch);
                    if (canceled)
                    {
                        // Reinserting at the same index restores the original order.
                        ar.Insert(index, data);
                        return;
                    }
                }
                else
                {
                    if (((Data)data).PlugIn)
                    {
                        TopObject.Factory.RemoveObject(data);
                    }

                    ar.RemoveAt(index);

                }
                // Runs on every path that is not cancelled, the database path included, so
                // listeners of the association event hear about the removed ID.
                ClearNewAssociations(data.ItemID);
            

        }
        catch (SqlException sqle)
        {
            // The message is traced and rethrown with throw;, which keeps the original stack
            // trace.
            Trace.Write("SqlException in DbBase.DeleteData: \n" + sqle.Message);
            throw;
        }
    
            finally
            {
                if (cnx != null)
                {
                    if (cnx.State == ConnectionState.Open)
                    {
                        if (reader != null)
                        {
                            reader.Close();
                        }
                        cnx.ChangeDatabase("master");
                        cnx.Close();
                    }
                }
            }
        }

        protected internal virtual void InsertData(IData data)
        {
            // For a plug-in parent nothing is written and the item keeps IsNew true, so a later
            // Update goes down the insert path again.
            if (((Data)Parent).PlugIn)
            {
                return;
            }
            else
            {
                SqlConnection cnx = null;
                try
                {
                    cnx = DBConnection.Get();

                    SqlCommand sqlCommand;

                    // The procedure name is "Insert" + TableName, e.g. InsertRoom; the
                    // RESULT_VALUE parameter receives the procedure's return value.
                    sqlCommand = new SqlCommand("Insert" + TableName, cnx);

                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    SqlParameter parProjectId = sqlCommand.Parameters.Add("RESULT_VALUE", SqlDbType.Int);
                    parProjectId.Direction = ParameterDirection.ReturnValue;
                    AddInsertParameter(sqlCommand, data);
                    // Flags are cleared only after ExecuteNonQuery returns, so a failed insert
                    // leaves them unchanged.
                    sqlCommand.ExecuteNonQuery();
                    ((Data)data).SetIsNew(false);
                    ((Data)data).SetIsDirty(false);
                }
                catch (SqlException sqle)
                {
                    Trace.Write("SqlException in DbBase.InsertData: \n" + sqle.Message);
                    throw;
                }
                catch (InvalidOperationException sqle)
                {
                    Trace.Write("SqlException in DbBase.InsertData: \n" + sqle.Message);
                    throw sqle;
                }
                catch (Exception sqle)
                {
                    Trace.Write("SqlException in DbBase.InsertData: \n" + sqle.Message);
                    throw sqle;
                }
                finally
                {
                    if (cnx != null)
                    {
                        if (cnx.State == ConnectionState.Open)
                        {
                            cnx.ChangeDatabase("master");
                            cnx.Close();
                        }
                    }
                }
            }
        }

        private void UpdateData(IData data)
        {
            if (((Data)Parent).PlugIn)
            {
                return;
            }
            else
            {
                SqlConnection cnx = null;
                try
                {
                    cnx = DBConnection.Get();

                    SqlCommand sqlCommand;
                    // Update reuses AddInsertParameter, so the "Update" + TableName procedure
                    // receives the same parameters as the insert procedure; only IsDirty is
                    // cleared afterwards.
                    sqlCommand = new SqlCommand("Update" + TableName, cnx); 

                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    SqlParameter parProjectId = sqlCommand.Parameters.Add("RESULT_VALUE", SqlDbType.Int);
                    parProjectId.Direction = ParameterDirection.ReturnValue;
                    AddInsertParameter(sqlCommand, data);
                    sqlCommand.ExecuteNonQuery();
                    ((Data)data).SetIsDirty(false);
                }
                catch (SqlException sqle)
                {
                    Trace.Write("SqlException in Collection.UpdateData: \n" + sqle.Message);
                    throw;
                }
                catch (Exception sqle)
                {
                    Trace.Write("SqlException in Collection.UpdateData: \n" + sqle.Message);
                    throw;
                }
                finally
                {
                    if (cnx != null)
                    {
                        if (cnx.State == ConnectionState.Open)
                        {
                            cnx.ChangeDatabase("master");
                            cnx.Close();
                        }
                    }
                }
            }
        }
   
        #endregion
    }
}
