/*
 * Keeps a project's domains as a persisted collection. Rows are read and written through the base
 * Collection using the Domain table, the parameter builders and InitData below, and SetParent
 * binds each domain to the parent project. The instance also listens to the shared
 * ProductFactory.DomainEvent, so domains added or deleted elsewhere are mirrored here.
 * IsEventsAttached guards against a second subscription and is cleared after deserialization, so
 * AttachEvents must run again after that. The address helpers pick or check domain and subnetwork
 * addresses against those already used in the collection.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Permissions;
using MELMENEX.pp.PersistenceDataTypes;
using MELMENEX.pp.Persistence;

namespace MELMENEX.pp.Persistence
{
    /// <summary>
    /// Summary description for Domains.
    /// </summary>
    [Serializable]
    [ClassInterface(ClassInterfaceType.None)]
    public class Domains : Collection, IDomains, IDomainObjectChangeNotification, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Only the parent, the list and the connection are restored. Event subscriptions are not
        /// part of the serialized state, so the flag is reset to false and the handler is attached
        /// later by AttachEvents.
        /// </summary>
        protected Domains(SerializationInfo info, StreamingContext context)
        {
            parent = (IData)info.GetValue("parent", typeof(IData));
            ar = (System.Collections.ArrayList)info.GetValue("ar", typeof(System.Collections.ArrayList));
            con = (Connection)info.GetValue("con", typeof(Connection));
            IsEventsAttached = false;
        }

        // Kollektion serialisieren
        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // These three keys must match the names read back in the deserialization constructor.
            info.AddValue("parent", parent);
            info.AddValue("ar", ar);
            info.AddValue("con", con);
        }

        protected override IData CreateData(SqlDataReader reader)
        {
            IDomain domain;
            // A null reader means a new, unsaved domain, which is created and registered with the
            // factory. Otherwise the domain is obtained from the factory by the Guid in column 0.
            if (reader == null)
            {
                domain = new Domain();
                ((PrjDatabase)TopObject).Factory.SetDomain((Domain)domain); 
            }
            else 
                domain = TopObject.Factory.GetDomain(null, null, reader.GetGuid(0));

            SetParent(domain);
            return domain;
        }

        protected override void AddListParameter(SqlCommand cmd, IData parent, IData data)
        {
            // Binds the parent's ItemID as @Project and the item's ItemID as @Action for the list
            // command.
            SqlParameter param = cmd.Parameters.Add("@Project", System.Data.SqlDbType.UniqueIdentifier);
            param.Value = parent.ItemID;


            param = cmd.Parameters.Add("@Action", System.Data.SqlDbType.UniqueIdentifier);
            param.Value = data.ItemID;

        }

        internal Domains()
        {
            AttachEvents();
        }

        /// <summary>
        /// Ereignisse wieder einfügen
        /// Wird benötigt, wenn die Kollektion (siehe Collection.cs) aus der Datenbank geholt wird
        /// (sie wurde mittels Remoting über das Netzwerk geschickt) und dann deserialisiert wird.
        /// (Die Ereignisse im Deserialisierungs-Konstruktor dieser Klasse wiedereinzusetzen
        /// funktioniert nicht, weil das Ereignis anscheinend noch nicht bereit ist)
        /// </summary>
        public override void AttachEvents()
        {
             // Without this guard the handler could be added twice, and OnChanged would then run
             // twice for every change.
             if (!IsEventsAttached)
             {
                 ProductFactory.DomainEvent.Changed += new ChangedEventHandler(((IDomainObjectChangeNotification)this).OnChanged);
                 IsEventsAttached = true;
             }
        }


        /// <summary>
        /// Detach event for object remove
        /// </summary>
        protected internal override void DetachEvent()
        {
            if (IsEventsAttached)
            {
                // A new delegate built from the same target and method compares equal to the one
                // that was added, so this line removes the earlier subscription.
                ProductFactory.DomainEvent.Changed -= new ChangedEventHandler(((IDomainObjectChangeNotification)this).OnChanged);
                IsEventsAttached = false;
            }
        }

        protected internal override Event GetEvent()
        {

            return ProductFactory.DomainEvent;
        }


        bool IDomainObjectChangeNotification.OnChanged(object sender, ChangeDescription changeDescription)
        {
            Guid itemID = changeDescription.Object.ItemID;
            // The cast assumes the changed object is a DomainObjectBase.
            Guid parentItemID = ((DomainObjectBase)changeDescription.Object).ParentItemID;

            // Add domain if it is not originated from this instance and the project id is the same
            if ( changeDescription.eChangeType == ChangeDescription.ChangeType.Add)
            {
                // If the sender is this collection, or the owning object's IsChild rejects the
                // parent id, the handler ends without adding anything.
                if (sender == this || !((Data)this.Parent).IsChild(parentItemID))
                    return true;

                Add(TopObject.Factory.GetDomain(itemID));
            }
            else if (changeDescription.eChangeType == ChangeDescription.ChangeType.Delete)
            {
                // Deletes are applied whatever the sender: the domain is dropped from this list
                // and from the factory. Change types other than Add and Delete are ignored.
                Remove(itemID);
                TopObject.Factory.RemoveDomain(itemID);
            }

            // Every change type reports true, whether it was handled or not.
            return true;
        }

        bool IDomainObjectChangeNotification.CanChange(object sender, ChangeDescription changeDescription)
        {
            // No change is ever vetoed.
            return true;
        }

        protected override IData CreateDataCopy(IData data)
        {
            // A copied domain is registered with CloneFactory rather than the project's factory.
            // The same instance is returned after it is re-parented.
            AttachEvents();
            CloneFactory.SetDomain((Domain)data);

            SetParent(((IDomain)data));
            return data;
        }


        protected override IData CreateData()
        {
            Domain domain = new Domain();
            SetParent(domain);
            return domain;
        }

        /// <summary>
        /// The domain is bound to the owning object only when that parent is a project. Under any
        /// other parent, the domain's project is left as it was.
        /// </summary>
        private void SetParent( IDomain data)
        {
            if (Parent is IProject)
                ((Domain)data).SetProject((Project)Parent);
        }

        internal override void SetParentForClone(IData data)
        {
            SetParent(((IDomain)data));
        }


        /// <summary>
        /// Table name
        /// </summary>
        protected override string TableName
        {
            get
            {
                return "Domain";
            }
        }


        protected override void AddInsertParameter(SqlCommand cmd, IData data)
        {
            // The parameter order here matches the column order read back in InitData: ItemID,
            // Project, DomainAddress, DomainAddressOK, SubnetworkAddress, Name, DisplayOrder.
            IDomain domain = (IDomain)data;

            SqlParameter param = cmd.Parameters.Add("@ItemID", System.Data.SqlDbType.UniqueIdentifier);
            param.Value = domain.ItemID;

            param = cmd.Parameters.Add("@Project", System.Data.SqlDbType.UniqueIdentifier);
            param.Value = domain.Project.ItemID;

            param = cmd.Parameters.Add("@DomainAddress", System.Data.SqlDbType.Int);
            param.Value = domain.DomainAddress;

            param = cmd.Parameters.Add("@DomainAddressOK", System.Data.SqlDbType.Bit);
            param.Value = domain.DomainAddressOK;


            param = cmd.Parameters.Add("@SubnetworkAddress", System.Data.SqlDbType.Int);
            param.Value = domain.SubnetworkAddress;

            param = cmd.Parameters.Add("@Name", System.Data.SqlDbType.NVarChar);
            param.Value = domain.Name;

            param = cmd.Parameters.Add("@DisplayOrder", System.Data.SqlDbType.Int);
            param.Value = domain.DisplayOrder;

        }

        protected override void InitData(Connection cn, SqlDataReader reader, IData data)
        {
            // Each column is read only when it is not NULL, so a NULL leaves that property at its
            // default. The project in column 1 is resolved through the factory using this
            // connection.
            IDomain domain = (IDomain)data;
            ((Data)data).SetItemID(reader.GetGuid(0));

            if (!reader.IsDBNull(1))
                ((Domain)domain).SetProject(TopObject.Factory.GetProject(this, cn, reader.GetGuid(1)));

            if (!reader.IsDBNull(2))
                domain.DomainAddress = reader.GetInt32(2);

            if (!reader.IsDBNull(3))
                domain.DomainAddressOK = reader.GetBoolean(3);

            if (!reader.IsDBNull(4))
                domain.SubnetworkAddress = reader.GetInt32(4);

            if (!reader.IsDBNull(5))
                domain.Name = reader.GetString(5);

            if (!reader.IsDBNull(6))
                domain.DisplayOrder = reader.GetInt32(6);

        }


        #region "IDomains Interface Implementation"   
        IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        IEnumerator IDomains._NewEnum()
        {
            return _NewEnum();
        }

        int IDomains.Count
        {
            get
            {
                return this.Count;
            }
        }

        IDomain IDomains.Item([In]int index)
        {
            return (IDomain)Item(index);
        }

        void IDomains.AddNew(out IDomain domain, out int index)
        {
            IData data;
            AddNew(out data, out index);
            domain = (IDomain)data;
        }
        void IDomains.Update([In]int index)
        {
            Update(index);
        }
        void IDomains.UpdateAll([In]int index)
        {
            UpdateAll(index);
        }
        void IDomains.Delete([In]int index)
        {
            Delete(index);
        }

        void IDomains.Update([In]IDomain domain)
        {
            // IndexOf returns -1 when the domain is not in this collection, and that value is
            // passed on unchanged.
            int index = GetCollection().IndexOf(domain);
            Update(index);
        }
        void IDomains.UpdateAll([In]IDomain domain)
        {
            int index = GetCollection().IndexOf(domain);
            UpdateAll(index);
        }
        void IDomains.Delete([In]IDomain domain)
        {
            int index = GetCollection().IndexOf(domain);
            Delete(index);
        }

        /// <summary>
        /// Picks a random domain address that no other domain uses. The domain's own entry is
        /// ignored, so it may get its current address back.
        /// </summary>
        public  int GetFreeDomainAddress(IDomain  domain)
        {
            Random rand = new Random();
            int count;

            bool exists = false;

            do   
            {
                // Random.Next excludes the upper bound, so the candidates run from 1 to 254.
                count = rand.Next(1, 255);
              
                foreach (IDomain domainT in this.GetCollection()) 
                {
                    // The else binds to the inner if, so an entry with the same ItemID leaves
                    // exists unchanged. A match breaks out of the loop with exists set to true.
                    if (domainT.ItemID != domain.ItemID)
                        if (domainT.DomainAddress == count)
                        {
                            exists = true;
                            break ;
                        }
                        else
                            exists = false;
                }
                
                if (!exists)
                   return count;
            
            } while (exists && this.GetCollection().Count != 255);

            throw new ArgumentOutOfRangeException("Domain Address", this.GetCollection().Count, "Keine freie Domain Addresse vorhanden.");
        }

        /// <summary>
        /// Accepts only 17 to 127 inclusive, and only when no domain in the collection, including
        /// the one being edited, already uses the address. For example, 16 and 128 return false at
        /// once.
        /// </summary>
        public bool IsSubNetworkAddressAllowed(int newAddress)
        {
            try
            {
                if ((newAddress >= 17) && (newAddress <= 127))
                {
                    foreach (IDomain domainT in this.GetCollection())
                    {
                        if (domainT.SubnetworkAddress == newAddress)
                            return false;
                    }
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Applies the same check to domain addresses in 1 to 255 inclusive. Unlike
        /// GetFreeDomainAddress, no domain is excluded here, so a domain's own current address
        /// counts as taken.
        /// </summary>
        public bool IsDomainAddressAllowed(int newAddress)
        {
            try
            {
                if ((newAddress >= 1) && (newAddress <= 255))
                {
                    foreach (IDomain domainT in this.GetCollection())
                    {
                        if (domainT.DomainAddress == newAddress)
                            return false;
                    }

                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Works like GetFreeDomainAddress, but for subnetwork addresses. The retry loop ends when
        /// HasFreeSubNetAddress finds no free value, rather than on a count.
        /// </summary>
        public int GetFreeSubNetAddress(IDomain domain)
        {
            Random rand = new Random();
            int count;

            bool exists = false;

            do
            {
                // Draws values from 17 to 126, because the upper bound is exclusive.
                count = rand.Next(17, 127);

                foreach (IDomain domainT in this.GetCollection())
                {
                    if (domainT.ItemID != domain.ItemID)
                        if (domainT.SubnetworkAddress == count)
                        {
                            exists = true;
                            break;
                        }
                        else
                            exists = false;
                }

                if (!exists)
                    return count;

            } while (exists && HasFreeSubNetAddress(domain));

            throw new ArgumentOutOfRangeException("SubNetwork Address", this.GetCollection().Count, "Keine freie SubNetwork Addresse vorhanden.");
        }

        /// <summary>
        /// Scans 17 to 126, ignoring the given domain, and returns true at the first address no
        /// other domain uses. For example, if others hold only 17 and 18, it returns true at 19.
        /// </summary>
        private bool HasFreeSubNetAddress(IDomain domain)
        {
            for (int address = 17; address < 127; address++)
            {
                bool used = false;
                foreach (IDomain domainT in this.GetCollection())
                {
                    if (domainT.ItemID != domain.ItemID && domainT.SubnetworkAddress == address)
                    {
                        used = true;
                        break;
                    }
                }
                if (!used)
                    return true;
            }
            return false;
        }

        #endregion
    }
}
