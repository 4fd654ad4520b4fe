/*
 * Keeps the device records under one room, domain or project parent. It loads and saves them with
 * SQL commands against the "Device" table and finds free physical addresses. It subscribes to the
 * shared device change event from ProductFactory. On an Added event for a device under one of its
 * parent's children, it adds the device and raises the repeater and coupler counters; on a Removed
 * event it drops the device and lowers them. Free-address search sorts the list and resumes from
 * LastPhysAddr, so its result depends on earlier searches and on IsPhysAddressAllowed, which
 * resets that position to -1.
 */
namespace MELMENEX.pp.Persistence
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using MELMENEX.pp.PDBEnums;
    using MELMENEX.pp.PersistenceDataTypes;

    /// <summary>
    /// Implementierungsklasse  für das Interface IDevices.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Serializable]
    public class Devices : Collection, IDevices, IDomainObjectChangeNotification, ISerializable
    {
        /// <summary>
        /// Number of repeater devices this collection has seen. Added events and the first positive
        /// HasRepeater scan raise it; Removed events lower it, but never below zero.
        /// </summary>
        private uint referenceCount;

        /// <summary>
        /// Coupler counterpart of referenceCount, kept by the same events and by HasCoupler.
        /// </summary>
        private uint referenceCountCoupler;

        /// <summary>
        /// Position where FindNextFreeAddress resumes; -1 means start at the lower bound passed in.
        /// FindNextFreeAddress sets it to each address it returns, and IsPhysAddressAllowed resets
        /// it to -1 whenever it rejects an address.
        /// </summary>
        private int lastPhysAddr = -1;
        
        /// <summary>
        /// Reads back the five values GetObjectData writes, under the same keys. lastPhysAddr is
        /// not stored, so its initializer makes it -1 again. Events are marked detached and not
        /// subscribed here, so a deserialized collection gets no change notifications until
        /// AttachEvents runs, as CreateDataCopy does.
        /// </summary>
        protected Devices(SerializationInfo info, StreamingContext context)
        {
            this.parent = (IData) info.GetValue("parent", typeof (IData));
            this.ar = (ArrayList) info.GetValue("ar", typeof (ArrayList));
            this.con = (Connection) info.GetValue("con", typeof (Connection));
            this.referenceCount = info.GetUInt32("referenceCount");
            this.referenceCountCoupler = info.GetUInt32("referenceCountCoupler");
            this.IsEventsAttached = false;
        }

        /// <summary>
        /// The demand limits this to callers holding the serialization formatter permission; the
        /// keys must stay in step with the protected constructor.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, Flags=SecurityPermissionFlag.SerializationFormatter)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("parent", this.parent);
            info.AddValue("ar", this.ar);
            info.AddValue("con", this.con);
            info.AddValue("referenceCount", this.referenceCount);
            info.AddValue("referenceCountCoupler", this.referenceCountCoupler);
        }

        public int LastPhysAddr
        {
            get
            {
                return this.lastPhysAddr;
            }
            set
            {
                this.lastPhysAddr = value;
            }
        }

        internal uint ReferenceCount
        {
            get
            {
                return this.referenceCount;
            }
            set
            {
                this.referenceCount = value;
            }
        }

        internal uint ReferenceCountCoupler
        {
            get
            {
                return this.referenceCountCoupler;
            }
            set
            {
                this.referenceCountCoupler = value;
            }
        }

        /// <summary>
        /// Unlike the deserialization path, direct construction subscribes to device changes at
        /// once.
        /// </summary>
        internal Devices()
        {
            this.AttachEvents();
        }

        public override void AttachEvents()
        {
            // The flag guard keeps repeated calls from adding a second handler, which would make
            // every change be processed twice.
            if (!this.IsEventsAttached)
            {
                ((Event) ProductFactory.DeviceEvent).Changed += new ChangedEventHandler(((IDomainObjectChangeNotification) this).OnChanged);
                this.IsEventsAttached = true;
            }
        }

        protected internal override Event GetEvent()
        {
            return ProductFactory.DeviceEvent;
        }

        protected internal override void DetachEvent()
        {
            // Only removes the handler if AttachEvents added it, and clears the flag so a later
            // AttachEvents can subscribe again.
            if (this.IsEventsAttached)
            {
                ((Event) ProductFactory.DeviceEvent).Changed -= new ChangedEventHandler(((IDomainObjectChangeNotification) this).OnChanged);
                this.IsEventsAttached = false;
            }
        }

        bool IDomainObjectChangeNotification.OnChanged(object sender, ChangeDescription changeDescription)
        {
            System.Guid changedObjectGuid = changeDescription.Object.ItemID;
            System.Guid changedParentGuid = ((DomainObjectBase) changeDescription.Object).ParentItemID;

            // An Added change is processed only when it was not raised by this collection and the
            // changed object's ParentItemID is reported as a child by this collection's Parent;
            // anything else is acknowledged without effect.
            if (changeDescription.eChangeType == ChangeDescription.ChangeType.Added)
            {
                if (sender == this || !((Data) this.Parent).IsChild(changedParentGuid))
                    return true;

                // Product.Type is tested bitwise, so a product type with both the repeater and the
                // coupler bit set raises both counters.
                if ((((IDevice) this.TopObject.Factory.GetDevice(changedObjectGuid)).Product.Type & ProductType.Device_Repeater) != 0)
                    ReferenceCount++;

                if ((((IDevice) this.TopObject.Factory.GetDevice(changedObjectGuid)).Product.Type & ProductType.Device_Coupler) != 0)
                    ReferenceCountCoupler++;

                this.Add(this.TopObject.Factory.GetDevice(changedObjectGuid));
            }
            else if (changeDescription.eChangeType == ChangeDescription.ChangeType.Removed)
            {
                // For a removal the product type comes from the change description rather than
                // from the device, since the device is being removed.
                Remove(changedObjectGuid);

                // The > 0 guard matters because the counters are uint: decrementing zero would
                // wrap to 4294967295 and make HasRepeater report true.
                if ((changeDescription.ProductType & ProductType.Device_Repeater) != 0 && ReferenceCount > 0)
                    ReferenceCount--;

                if ((changeDescription.ProductType & ProductType.Device_Coupler) != 0 && ReferenceCountCoupler > 0)
                    ReferenceCountCoupler--;

                // IsMove is true only inside DeleteForMove; while it is set, the factory entry for
                // the device is kept, and otherwise it is removed.
                if (!IsMove)
                {
                    this.TopObject.Factory.RemoveDevice(changedObjectGuid);
                }
            }
            return true;
        }

        /// <summary>
        /// Never vetoes a change; only OnChanged reacts to device events.
        /// </summary>
        bool IDomainObjectChangeNotification.CanChange(object sender, ChangeDescription changeDescription)
        {
            return true;
        }

        /// <summary>
        /// Registers the copied device in the clone factory and sets its room from this
        /// collection's parent. Events are attached again first, since a collection restored by
        /// deserialization starts without them.
        /// </summary>
        protected override IData CreateDataCopy(IData data)
        {
            Trace.WriteLine("Factory bei CreateDataCopy  Devices " + CloneFactory.GetHashCode());
            this.AttachEvents();
            this.CloneFactory.SetDevice((Device) data);
            this.SetParent((IDevice) data);
            return data;
        }

        protected override IData CreateData(SqlDataReader reader)
        {
            IDevice iDevice;
            // A null reader means a brand-new device, which is registered with the top factory.
            // Otherwise the Guid in column 0 looks up the device through the factory.
            if (reader == null)
            {
                iDevice = new Device();
                this.TopObject.Factory.SetDevice((Device) iDevice);
            }
            else
                iDevice = this.TopObject.Factory.GetDevice(null, null, reader.GetGuid(0));
            SetParent(iDevice);
            return iDevice;
        }

        protected override IData CreateData()
        {
            IDevice iDevice = new Device();
            SetParent(iDevice);
            return iDevice;
        }

        /// <summary>
        /// Room is set only when the parent is a room; under a domain or project parent, the
        /// device's Room is left as it is.
        /// </summary>
        private void SetParent(IDevice data)
        {
            if (this.Parent is IRoom)
                data.Room = (Room) this.Parent;
        }

        internal override void SetParentForClone(IData data)
        {
            SetParent((IDevice) data);
        }

        protected override string TableName
        {
            get
            {
                return "Device";
            }
        }

        protected override void AddListParameter(SqlCommand cmd, IData data)
        {
            base.AddListParameter(cmd, data);
            SqlParameter sqlP = cmd.Parameters.Add("@ListBy", SqlDbType.Int);

            // Room is tested first, then Domain, then Project; for example a Domain parent sends
            // 2. Any other parent type, or no parent, throws.
            if (this.Parent is Room)
                sqlP.Value = Devices.ListBy.Room;
            else if (this.Parent is Domain)
                sqlP.Value = Devices.ListBy.Domain;
            else if (this.Parent is Project)
                sqlP.Value = Devices.ListBy.Project;
            else
                throw new System.NotSupportedException("Devices: nicht unterstützte ListBy-Option");
        }

        protected override void AddListParameter(SqlCommand cmd, IData parent, IData data)
        {
            // This overload binds the parent's ItemID to @Room and the item's ItemID to @Action.
            SqlParameter sqlP = cmd.Parameters.Add("@Room", SqlDbType.UniqueIdentifier);
            sqlP.Value = parent.ItemID;
            sqlP = cmd.Parameters.Add("@Action", SqlDbType.UniqueIdentifier);
            sqlP.Value = data.ItemID;
        }

        protected override void AddInsertParameter(SqlCommand cmd, IData data)
        {
            // Room and Product are dereferenced without checks, so both must be set before a
            // device can be inserted.
            IDevice dev = (IDevice)data;
            SqlParameter sqlP = cmd.Parameters.Add("@ItemID", SqlDbType.UniqueIdentifier);
            sqlP.Value = dev.ItemID;
            sqlP = cmd.Parameters.Add("@Room", SqlDbType.UniqueIdentifier);
            sqlP.Value = dev.Room.ItemID;
            sqlP = cmd.Parameters.Add("@Product", SqlDbType.UniqueIdentifier);
            sqlP.Value = dev.Product.ItemID;
            sqlP = cmd.Parameters.Add("@PhysAddr", SqlDbType.Int);
            sqlP.Value = dev.PhysAddr;
            sqlP = cmd.Parameters.Add("@AddressProgrammed", SqlDbType.Bit);
            sqlP.Value = dev.AddressProgrammed;
            sqlP = cmd.Parameters.Add("@ApplicationProgrammed", SqlDbType.Bit);
            sqlP.Value = dev.ApplicationProgrammed;
            sqlP = cmd.Parameters.Add("@RepeaterProgrammed", SqlDbType.Bit);
            sqlP.Value = dev.RepeaterProgrammed;
            sqlP = cmd.Parameters.Add("@InstallationPlace", SqlDbType.NVarChar);
            sqlP.Value = dev.InstallationPlace;
            sqlP = cmd.Parameters.Add("@ProjectedImage", SqlDbType.Binary);
            sqlP.Value = dev.ProjectedImage;
            sqlP = cmd.Parameters.Add("@LoadedImage", SqlDbType.Binary);
            sqlP.Value = dev.LoadedImage;
            sqlP = cmd.Parameters.Add("@DisplayOrder", SqlDbType.Int); 
            sqlP.Value = dev.DisplayOrder;
            sqlP = cmd.Parameters.Add("@TextItem", SqlDbType.NVarChar);

            // A null TextItem is written as "<>". InitData reads column 11 back as it is, so the
            // device gets "<>" instead of null.
            if (dev.TextItem != null)
                sqlP.Value = dev.TextItem;
            else
                sqlP.Value = "<>";
            sqlP = cmd.Parameters.Add("@TypeName", SqlDbType.NVarChar);
            sqlP.Value = dev.Product.TypeName;
            sqlP = cmd.Parameters.Add("@MinFreeAssociations", SqlDbType.Int);
            sqlP.Value = dev.MinFreeAssociations;
        }

        /// <summary>
        /// Expects columns in this order: 0 ItemID, 1 Room, 2 Product Guid, 3 PhysAddr, 4-6
        /// programmed flags, 7 InstallationPlace, 8-9 images, 10 DisplayOrder, 11 TextItem, 12
        /// product type name, 13 MinFreeAssociations. A DBNull column leaves the device's current
        /// value unchanged.
        /// </summary>
        protected override void InitData(Connection cn, SqlDataReader reader, IData data)
        {
            IDevice iDev = (IDevice)data;
            ((Data) data).SetItemID(reader.GetGuid(0));
            if (!reader.IsDBNull(1))
                iDev.Room = this.TopObject.Factory.GetRoom(this, cn, reader.GetGuid(1));
            if (!reader.IsDBNull(2))
                ((Device) iDev).ProductGuid = reader.GetGuid(2);
            if (!reader.IsDBNull(3))
                iDev.PhysAddr = reader.GetInt32(3);
            if (!reader.IsDBNull(4))
                iDev.AddressProgrammed = reader.GetBoolean(4);
            if (!reader.IsDBNull(5))
                iDev.ApplicationProgrammed = reader.GetBoolean(5);
            if (!reader.IsDBNull(6))
                iDev.RepeaterProgrammed = reader.GetBoolean(6);
            if (!reader.IsDBNull(7))
                iDev.InstallationPlace = reader.GetString(7);
            if (!reader.IsDBNull(8))
            {
                // GetBytes with a null buffer returns the field's total length; the second call
                // copies that many bytes into the new array.
                int size = (int)reader.GetBytes(8, 0, null, 0, 0);
                iDev.ProjectedImage = new byte[size];
                reader.GetBytes(8, 0, iDev.ProjectedImage, 0, size);
            }
            if (!reader.IsDBNull(9))
            {
                int size = (int)reader.GetBytes(9, 0, null, 0, 0);
                iDev.LoadedImage = new byte[size];
                reader.GetBytes(9, 0, iDev.LoadedImage, 0, size);
            }
            if (!reader.IsDBNull(11))
                iDev.TextItem = reader.GetString(11);
            // Column 12 is the product type name, which both resolves the Product through
            // ProductFactory and is stored on the device.
            if (!reader.IsDBNull(12))
            {
                ((Device) iDev).SetProduct(ProductFactory.GetProduct(reader.GetString(12)));
                iDev.ProductTypeName = reader.GetString(12);
            }
            if (!reader.IsDBNull(10))
                iDev.DisplayOrder = reader.GetInt32(10);
            if (!reader.IsDBNull(13))
                iDev.MinFreeAssociations = reader.GetInt32(13);
        }

        #region IDevices Member
        IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		IEnumerator IDevices._NewEnum()
		{
			return this._NewEnum();
		}

		int IDevices.Count
		{
			get
			{
				return this.Count;
			}
		}

		IDevice IDevices.Item(int index)
		{
			return (IDevice)this.Item(index);
		}

		/// <summary>
		/// Delegates to the untyped AddNew and casts the new item, which CreateData makes as a
		/// Device.
		/// </summary>
		void IDevices.AddNew(out IDevice device, out int index)
		{
            IData data;
			this.AddNew(out data, out index);
            device = (IDevice)data;
		}

		void IDevices.Update(int index)
		{
			this.Update(index);
		}

		void IDevices.Delete(int index)
		{
			this.Delete(index);
		}

		/// <summary>
		/// Once the counter is non-zero the answer comes from it without a scan. Otherwise the
		/// first repeater found lifts the counter to 1, so later calls skip the loop.
		/// </summary>
		bool IDevices.HasRepeater
		{
			get
			{
				if (this.ReferenceCount > 0)
					return true;

				foreach (IDevice data in this)
					if ((data.Product.Type & ProductType.Device_Repeater) != 0)
					{
						this.ReferenceCount++;
						return true;
					}
				return false;
			}
		}

		/// <summary>
		/// The scan matches only a type exactly equal to Device_Coupler, while OnChanged counts any
		/// type with the coupler bit set.
		/// </summary>
		bool IDevices.HasCoupler
		{
			get
			{
				if (this.ReferenceCountCoupler > 0)
					return true;

				foreach (IDevice data in this)
					if (data.Product.Type == ProductType.Device_Coupler)
					{
						this.ReferenceCountCoupler++;
						return true;
					}
				return false;
			}
		}

		void IDevices.Update(IDevice device)
		{
			// IndexOf returns -1 for a device not in this list, and that -1 is passed on to Update
			// unchanged.
			int index = this.GetCollection().IndexOf(device);
			this.Update(index);
		}

		void IDevices.UpdateAll(IDevice device)
		{
			int index = this.GetCollection().IndexOf(device);
			this.UpdateAll(index);
		}

		void IDevices.UpdateAll(int index)
		{
			this.UpdateAll(index);
		}

		void IDevices.Delete(IDevice device)
		{
			int index = this.GetCollection().IndexOf(device);
			this.Delete(index);
		}
        #endregion

        /// <summary>
        /// Sorts the underlying list in place with DeviceComparer; FindNextFreeAddress relies on
        /// this order when it compares neighbouring entries.
        /// </summary>
        public void SortByPhysAddress()
        {
            this.GetCollection().Sort(new DeviceComparer());
        }

        public bool IsPhysAddressAllowed(int newAddress)
        {
            try
            {
                int end;
                // The Parent is cast to IProject, so calling this under a room or domain parent
                // throws InvalidCastException.
                if(((IProject)this.Parent).Domains.Count > 1)
                {
                    // With several domains only the low byte of the address is checked, so 261
                    // becomes 5 and is accepted if no device has PhysAddr 5.
                    newAddress = (byte)newAddress;
                    end = 254;
                }
                else
                {
                    end = 32766;
                }
                if (newAddress < 1 || newAddress > end)
                {
                    this.LastPhysAddr = -1;
                    return false;
                }
                // Duplicates are found by comparing with every device's PhysAddr. A rejection
                // resets LastPhysAddr, but acceptance leaves it unchanged.
                foreach(IDevice device in this.GetCollection())
                {
                    if(device.PhysAddr == newAddress)
                    {
                        this.LastPhysAddr = -1;
                        return false;
                    }
                }
                return true;
            }
            catch(Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Any count other than exactly one, including zero, counts as more than one domain.
        /// </summary>
        public bool IsMoreAlsOneDomain(IDomain domain)
        {
            if (domain.Project.Domains.Count == 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Takes a candidate from FindNextFreeAddress and returns it only if no device holds
        /// exactly that PhysAddr; otherwise it asks for the next one. With an empty list and
        /// LastPhysAddr -1, the first candidate is 4353 and is returned directly.
        /// </summary>
        private int GetFreePhysAdressForOneDomain()
        {
            int address = 4353;  // 1.1.1 ab address
            bool found = false;
            do
            {
                address = FindNextFreeAddress(address, 32766);
                foreach (IDevice device in this.GetCollection())
                {
                    if (device.PhysAddr == address)
                    {
                        found = true;
                        break;
                    }
                    else
                    {
                        found = false;
                    }
                }
                if(!found)
                {
                    return address;
                }
            }
            while(found && this.GetCollection().Count != 32766);
            throw new System.ArgumentOutOfRangeException("Physical Address", this.GetCollection().Count, "Keine freie physikalische Addresse vorhanden.");
        }

        private int GetFreePhysAdressForMoreAlsOneDomain(int domainSubNetworkAddress)
        {
            int address;
            bool found = false;
            do
            {
                // Same search as the single-domain case, but within 1 to 254, giving up once the
                // list holds 254 devices.
                address = FindNextFreeAddress(1, 254);
                foreach (IDevice device in this.GetCollection())
                {
                    if (device.PhysAddr == address)
                    {
                        found = true;
                        break;
                    }
                    else
                    {
                        found = false;
                    }
                }
                if(!found)
                {
                    return address;
                }
            }
            while(found && this.GetCollection().Count != 254);
            throw new System.ArgumentOutOfRangeException("Physical Address", this.GetCollection().Count, "Keine freie physikalische Addresse vorhanden.");
        }

        /// <summary>
        /// Chooses the address range from the number of domains in the given domain's project.
        /// </summary>
        public int GetFreePhysAddress(IDomain domain)
        {
            if(IsMoreAlsOneDomain(domain))
            {
                return GetFreePhysAdressForMoreAlsOneDomain(domain.SubnetworkAddress);
            }
            else
            {
                return GetFreePhysAdressForOneDomain();
            }
        }

        private int FindNextFreeAddress(int min, int max)
        {
            // Sorting first lets the loop treat index i + 1 as the next neighbour in address
            // order.
            this.SortByPhysAddress();
            int address;
            if (this.LastPhysAddr < 0)
                address = min;
            else
                address = this.LastPhysAddr;
            // Steps one address per list entry and returns at the first gap. For example, with min
            // 1, LastPhysAddr -1 and devices at 1, 2 and 5: i = 0 gives 2, which matches entry 1;
            // i = 1 gives 3, which differs from 5, so 3 is returned and stored. The neighbour
            // comparison uses only the low byte of PhysAddr, so callers check the candidate
            // against every device again.
            for (int i=0; i < this.GetCollection().Count; i++)
            {
                address++;
                // Past max the search wraps to min, unless the list holds exactly max devices, in
                // which case it throws.
                if (address > max)
                {
                    if (this.GetCollection().Count == max)
                    {
                        throw new System.ArgumentOutOfRangeException("FindNextFreeAddress", this.GetCollection().Count, "Keine freie physikalische Addresse vorhanden.");
                    }
                    else
                    {
                        address = min;  // ab kleinster erlaubter address
                    }
                }
                if (i + 1 < this.GetCollection().Count && (byte)((IDevice)this.Item(i + 1)).PhysAddr != address)
                {
                    this.LastPhysAddr = address;
                    return address;
                }
            }
            // If no gap is found, the last stepped address is returned; for an empty list that is
            // min itself.
            this.LastPhysAddr = address;
            return address;
        }

        /// <summary>
        /// IsMove is set around the removal so the change handler keeps the device in the factory,
        /// and it is cleared right after.
        /// </summary>
        public void DeleteForMove(IDevice device)
        {
            IsMove = true;
            this.GetCollection().Remove(device);
            IsMove = false;
        }

        private enum ListBy
        {
            Room = 1,
            Domain = 2,
            Project = 3
        }
    }
}
