using System;
using System.Collections;
using System.Data.SqlTypes;
using System.Diagnostics;
using MELMENEX.pp.BusAccess;
using MELMENEX.pp.DeviceManagement;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.Persistence;
using MELMENEX.pp.Utilities;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using MELMENEX.pp.DeviceImage;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace MELMENEX.pp.BLogic
{
	[ClassInterface( System.Runtime.InteropServices.ClassInterfaceType.None ),
	Serializable]
	
	public class Device : Data, IDevice, IComparable
	{
        #region IsDirty property

        private bool isDirty;
        internal bool IsDirty
        {
            get { return isDirty; }
            set { isDirty = value; }
        }
        #region IComparable Member

        int IComparable.CompareTo(object o)
        {
            if (!(o is Device ))
            {
                throw new ArgumentException("Objekt 'o' muss vom Typ 'Device' sein");
            }

            return ((IDevice)this).DisplayOrder - ((IDevice)o).DisplayOrder;
        }

        #endregion

        internal void UpdateAssignedActions(int GroupAddress, IAction newAction)
        {
            foreach (IChannel c in ((IDevice)this).Channels)
            {
                foreach (ICommunicationObject comObj in c.Application.CommunicationObjects)
                {
                    foreach (IAssociation a in comObj.Associations)
                    {
                        if (((Association)a).PersAssociation.Action.GroupAddress == GroupAddress)
                        {
                            ((Association)a).PersAssociation.GroupSpeaker = false;
                            ((Association)a).PersAssociation.Send = false;
                            a.Action = newAction;
                        }
                    }
                }
            }
        }
        object IDevice.LoadOuterDevice()
        {
            try
            {
                IFormatter formatter = new BinaryFormatter();

                MemoryStream ms = new MemoryStream();
                formatter.Serialize(ms, this);
                SqlBinary ret = new SqlBinary(ms.GetBuffer());
                ms.Close();

                if (ret.IsNull)
                {
                    return null;
                }

                return ret.Value;
            }
            catch (SerializationException e)
            {
                System.Diagnostics.Trace.WriteLine("Exception bei der LoadOuterDevice() " + e.Message + e.StackTrace);
                throw e;
            }
            catch (ArgumentNullException e)
            {
                System.Diagnostics.Trace.WriteLine("Exception bei der LoadOuterDevice() " + e.Message + e.StackTrace);
                throw e;
            }
            catch (System.Exception e)
            {
                System.Diagnostics.Trace.WriteLine("Exception bei der LoadOuterDevice() " + e.Message + e.StackTrace);
                throw e;
            }
        }

        /// <summary>
        /// Binds only the types a stored device holds: those of the program's own assemblies
        /// (MELMENEX.*) and the framework types its graph uses; any other type is refused.
        /// </summary>
        private sealed class DeviceBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (assemblyName.StartsWith("MELMENEX.")
                    || assemblyName.StartsWith("mscorlib,") && (typeName == "System.Collections.ArrayList" || typeName == "System.Collections.Hashtable"
                        || typeName == "System.Guid" || typeName == "System.UnitySerializationHolder"))
                {
                    return null;
                }
                throw new SerializationException("Typ in den gespeicherten Gerätedaten nicht erlaubt: " + typeName + ", " + assemblyName);
            }
        }

        public static IDevice DeserializeDevice(object dataBlob)
        {
            try
            {
                IFormatter formatter = new BinaryFormatter();
                formatter.Binder = new DeviceBinder();

                MemoryStream ms = new MemoryStream(((System.Data.SqlTypes.SqlBinary)dataBlob).Value);
                IDevice returnDevice = (IDevice)formatter.Deserialize(ms);
                ms.Close();
                return returnDevice;
            }
            catch (SerializationException e)
            {
                System.Diagnostics.Trace.WriteLine("Exception bei der DeserializeDevice() " + e.Message + e.StackTrace);
                throw e;
            }
            catch (ArgumentNullException e)
            {
                System.Diagnostics.Trace.WriteLine("Exception bei der DeserializeDevice() " + e.Message + e.StackTrace);
                throw e;
            }
            catch (System.Exception e)
            {
                System.Diagnostics.Trace.WriteLine("Exception bei der DeserializeDevice() " + e.Message + e.StackTrace);
                throw e;
            }
        }

        public void SubscribeEvents()
        {
            ((MELMENEX.pp.Persistence.Device)this.PersDevice).SubscribeEvents();
        }

        public SqlBinary LoadInnerProject()
        {
            return ((MELMENEX.pp.Persistence.Device)this.PersDevice).LoadInnerProject();
        }

        public void SaveInnerProject(SqlBinary innerProject)
        {
            ((MELMENEX.pp.Persistence.Device)this.PersDevice).SaveInnerProject(innerProject);
        }

        object IDevice.LoadInnerProject()
        {
            try
            {
                SqlBinary innerProject = LoadInnerProject();

                if (innerProject.IsNull)
                {
                    return null;
                }
                else
                {
                    return innerProject.Value;
                }
            }
            catch (System.Exception e)
            {
                throw BLogicException.Translate("13E0E302-9ACA-48a1-BBF8-1350835071BF", e);
            }
        }

        void IDevice.SaveInnerProject(object innerProject)
        {
            try
            {
                SqlBinary ob = (SqlBinary)(byte[])null;
                if (innerProject.GetType().Equals(typeof(SqlBinary)))
                {
                    ob = (SqlBinary)innerProject;
                }
                else
                {
                    byte[] bin = (byte[])innerProject;
                    ob = new SqlBinary(bin);
                }
                this.SaveInnerProject(ob);
            }
            catch (System.Exception e)
            {
                throw BLogicException.Translate("50DFFC4C-2546-456c-A03A-6C35347B8535", e);
            }
        }

        public bool HasChannels()
        {
            try
            {

                return ((MELMENEX.pp.Persistence.Device)PersDevice).HasChannels();

            }
            catch (System.Exception e)
            {
                throw BLogicException.Translate("05FB2335-934F-4861-9F37-A13B4DE0E641", e);
            }
        }

        public void SetDBConnection()
        {
            try
            {
                // Create new DB
                PrjDatabase db = new PrjDatabase();
                db.PersObject = ((MELMENEX.pp.Persistence.Data)PersDevice).TopObject;
                ((MELMENEX.pp.Persistence.PrjDatabase)db.PersDatabase).Factory = ((MELMENEX.pp.Persistence.Data)PersDevice).TopObject.Factory;

                System.Diagnostics.Trace.WriteLine("DeserializeDevice: Factory : " + ((MELMENEX.pp.Persistence.PrjDatabase)db.PersDatabase).Factory.GetHashCode());

                this.Database = db;
                ((MELMENEX.pp.Persistence.PrjDatabase)db.PersObject).Factory.AttachCollections();
            }
            catch (System.Exception e)
            {
                throw BLogicException.Translate("2368D7DE-F9B7-468f-BDEF-1B97F7334DC8", e);
            }
        }

        #endregion

        #region ProductTypeName property

        string IDevice.ProductTypeName
        {
            get
            {
                return this.PersDevice.ProductTypeName;
            }
            set
            {
                this.PersDevice.ProductTypeName = value;
                // apply the Productnames over all Devices of that productfamily
                if ((byte)(((IDevice)this).Product.Type & ProductType.IPRouter) > 0)
                {
                    foreach (IDevice d in ((IDevice)this).Room.Domain.Devices)
                    {
                        if (d.ItemID != (((IDevice)this).ItemID))
                        {
                            d.ApplicationProgrammed =  false;
                            d.RepeaterProgrammed = false;
                            ((Device)d).IsDirty = false;
                            if (!PlugIn)
                                d.Room.Devices.Update(d);
                        }
                    }
                }
            }
        }

        #endregion

        #region Parameters property

        private IParametersList parameters;

        IParametersList IDevice.Parameters
        {
            get
            {
                try
                {
                    if (this.parameters == null)
                    {
                        this.parameters = new ParametersList();
                        ((ParametersList)this.parameters).Parent = this;
                    }
                    try
                    {
                        ((ParametersList)this.parameters).PersParameters = this.PersDevice.PrjParameters;
                    }
                    catch (ArgumentOutOfRangeException e)
                    {
                        ((ParametersList)this.parameters).PersParameters = this.PersDevice.PrjParameters;
                        ((ParametersList)this.parameters).Database = this.Database;
                        this.parameters.SortByDisplayOrder(PDBEnums.SortOrder.Ascending);
                        throw e;
                    }
                    ((ParametersList)this.parameters).Database = this.Database;
                    this.parameters.SortByDisplayOrder(PDBEnums.SortOrder.Ascending);
                    return this.parameters;
                }
                catch (System.Exception e)
                {
                    throw BLogicException.Translate("BDA10915-A5E8-4CF7-9892-2F2558882944", e);
                }
            }
        }

        #endregion

        #region Channels property

        private IChannelsList channels;
        IChannelsList IDevice.Channels
        {
            get
            {
                try
                {
                    if (this.channels == null)
                    {
                        //1. Disable the calling back in the event handler if the channels were added.
                        ((MELMENEX.pp.Persistence.Device)PersDevice).AllowCallOfParametersChanged = false;
                        this.channels = new ChannelsList();
                        ((ChannelsList)this.channels).Parent = this;
                        //2. Update the parameter changed in BL because the parameters have the 
                        //application until now not set.
                        ((MELMENEX.pp.Persistence.Device)this.PersDevice).AllowCallOfParametersChangedBL = false;
                        ((IDevice)this).ParametersChanged();
                    }
                    ((ChannelsList)this.channels).PersChannels = this.PersDevice.PrjChannels;
                    ((ChannelsList)this.channels).Database = this.Database;
                    this.channels.SortByDisplayOrder(PDBEnums.SortOrder.Ascending);
                    return this.channels;
                }
                catch (System.Exception e)
                {
                    throw BLogicException.Translate("F3127300-4B05-4F5E-850F-A2465671A7FD", e);
                }
                finally
                {
                    //3.) switch on again
                    ((MELMENEX.pp.Persistence.Device)PersDevice).AllowCallOfParametersChanged = true;
                    ((MELMENEX.pp.Persistence.Device)PersDevice).AllowCallOfParametersChanged = true;
                }
            }
        }

        #endregion

        #region ProductData property

        private IProduct product;
        IProduct IDevice.Product
        {
            get
            {
                try
                {
                    if (this.product == null)
                    {
                        this.product = new Product();
                        ((Product)this.product).PersProduct = this.PersDevice.Product;
                    }
                    return this.product;
                }
                catch (System.Exception e)
                {
                    throw BLogicException.Translate("E8B4056C-74FE-47EB-94F1-BE0C54608781", e);
                }
            }
        }
        #endregion

        #region PhysAddr property

        int IDevice.PhysAddr
        {
            get
            {
                return this.PersDevice.PhysAddr;
            }
            set
            {
                try
                {
                    if (((IDevice)this).Product.Type == PDBEnums.ProductType.RcFocus)
                    {
                        this.PersDevice.PhysAddr = 0;
                    }
                    else
                    {
                        if (((IDevice)this).IsPhysAddressAllowed(value))
                        {
                            this.PersDevice.PhysAddr = value;
                        }
                        else
                        {
                            throw BLogicException.Translate("44543998-B901-4211-B522-FC2A60920C91", new System.NotSupportedException("Diese physikalische Adresse ist nicht zulässig."));
                        }
                    }
                    this.PersDevice.AddressProgrammed = false;
                    ((MELMENEX.pp.Persistence.Devices)((DevicesList)((IDevice)this).Room.Domain.Project.Devices).PersDevices).LastPhysAddr = value;
                    IsDirty = true;
                }
                catch (System.Exception e)
                {
                    throw BLogicException.Translate("35FCD8E8-A2A5-4e99-B210-46D46A48E2CC", e);
                }
            }
        }

        bool IDevice.IsPhysAddressAllowed(int newAddress)
        {
            try
            {
                if ((newAddress != 0) && (((IDevice)this).PhysAddr == newAddress))  // the prog.mode does not matter
                    return true;

                return ((Persistence.Devices)this.PersDevice.Room.Domain.Project.Devices).IsPhysAddressAllowed(newAddress);
            }
            catch (System.Exception e)
            {
                throw BLogicException.Translate("D0C7A696-340B-4090-A4F9-8ACEC238B519", e);
            }
        }
        #endregion

        #region AddressProgrammed property

        bool IDevice.AddressProgrammed
        {
            get
            {
                return this.PersDevice.AddressProgrammed;
            }
            set
            {
                if (value != this.PersDevice.AddressProgrammed)
                {
                    this.PersDevice.AddressProgrammed = value;
                    Description d = new Description();
                    d.SetData(this);
                    d.eDataType = Description.DataType.Device;
                    d.eChangeType = Description.ChangeType.chgProperty;
                    this.Database.ChangedPropertyEv(this, d);
                    if (!PlugIn)
                        ((IDevice)this).Room.Devices.Update(this);
                }
            }
        }

        #endregion

        #region ApplicationProgrammed property


        bool IDevice.ApplicationProgrammed
        {
            get
            {
                return this.PersDevice.ApplicationProgrammed;
            }
            set
            {
                if (value != this.PersDevice.ApplicationProgrammed)
                {
                    this.PersDevice.ApplicationProgrammed = value;
                    Description d = new Description();
                    d.SetData(this);
                    d.eDataType = Description.DataType.Device;
                    d.eChangeType = Description.ChangeType.chgProperty;
                    this.Database.ChangedPropertyEv(this, d);
                    if (!PlugIn)
                        ((IDevice)this).Room.Devices.Update(this);
                }
            }
        }

        #endregion

        #region RepeaterProgrammed property

        bool IDevice.RepeaterProgrammed
        {
            get
            {
                return this.PersDevice.RepeaterProgrammed;
            }
            set
            {
                if (value != this.PersDevice.RepeaterProgrammed)
                {
                    this.PersDevice.RepeaterProgrammed = value;
                    Description d = new Description();
                    d.SetData(this);
                    d.eDataType = Description.DataType.Device;
                    d.eChangeType = Description.ChangeType.chgProperty;
                    this.Database.ChangedPropertyEv(this, d);
                    if (!PlugIn)
                        ((IDevice)this).Room.Devices.Update(this);
                }
            }
        }


        #endregion

        #region InstallationPlace property

        string IDevice.InstallationPlace
        {
            get
            {
                return this.PersDevice.InstallationPlace;
            }
            set
            {
                this.PersDevice.InstallationPlace = value;
                IsDirty = true;
            }
        }
        #endregion

        #region ProjectedImage property

        byte[] IDevice.ProjectedImage
        {
            get
            {
                return this.PersDevice.ProjectedImage;
            }
            set
            {
                this.PersDevice.ProjectedImage = value;
                IsDirty = true;
            }
        }
        #endregion

        #region LoadedImage property

        byte[] IDevice.LoadedImage
        {
            get
            {
                return this.PersDevice.LoadedImage;
            }
            set
            {
                this.PersDevice.LoadedImage = value;
                IsDirty = true;
            }
        }

        public object ImageObjectFromBuffer(byte[] buffer)
        {
            return DeviceImage.DeviceImage.ImageObjectFromBuffer((MELMENEX.pp.Persistence.Device)this.PersDevice, buffer);
        }
        #endregion

        #region DisplayOrder property

        int IDevice.DisplayOrder
        {
            get
            {
                return this.PersDevice.DisplayOrder;
            }
            set
            {
                this.PersDevice.DisplayOrder = value;
            }
        }


        
        
        public bool BlockFinishParameterChangedProcess { get; set; }

        #endregion

        #region ParameterChanged function

        void IDevice.ParametersChanged()
        {
            try
            {
                this.PersDevice.ParametersChanged();
                if (!BlockFinishParameterChangedProcess)
                    ((MELMENEX.pp.Persistence.Device)this.PersDevice).FinishParameterChangedProcess();
            }
            catch (System.Exception e)
            {
                throw BLogicException.Translate("F8DCC5C5-709E-4C17-803B-77628E521D10", e);
            }
        }

        #endregion

        #region Download() function

        void IDevice.Download(int Options, IOperationCallback Callback)
        {
            Trace.WriteLine("Start Download");
            int addr = ((IDevice)this).PhysAddr;

            IBusConnection BSP = BusConnection.Instance;
            if ((BSP == null) && ((Options & (int)DevProgOptions.dpoDumpImageOnly) == 0))
            {
                throw BLogicException.Translate("C7BBCE03-6C4D-4ebb-AD91-5ADEA1124BFA", new System.ApplicationException("No bus connection"));
            }

            IDeviceConnection deviceConnection = null;
            IDeviceManagement deviceManagement = null;
            OperationProgressGear gear = new OperationProgressGear(Callback);

            try
            {
                int domainaddress = ((IDevice)this).Room.Domain.DomainAddress;
                if (((Options & (int)DevProgOptions.dpoLocal) == 0) && (BSP != null))
                {
                    #region set domain address
                    IDeviceConnection localDeviceConnection = null;
                    try
                    {
                        // Set domain address
                        localDeviceConnection = BSP.OpenLocalDeviceConnection(null);
                        ILocalNetworkManagement localNM = (ILocalNetworkManagement)DeviceManagement.DeviceManagement.GetDeviceManagement(localDeviceConnection);
                        int localDomainAddress = localNM.ReadDomainAddress(null);
                        if (domainaddress != localDomainAddress)
                        {
                            localNM.WriteDomainAddress(domainaddress, null);
                            Trace.WriteLine(string.Format("Lokale SystemID wurde überschrieben {0} -> {1}", localDomainAddress, domainaddress));
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        if (localDeviceConnection != null)
                        {
                            localDeviceConnection.Close();
                        }
                    }

                    #endregion
                }

                bool delayForReset = false;
                if (((Options & (int)DevProgOptions.dpoAddress) != 0) && ((Options & (int)DevProgOptions.dpoDumpImageOnly) == 0))
                {
                    #region set PA
                    if ((Options & (int)DevProgOptions.dpoLocal) != 0)
                    {
                        int oldStatus = gear.ForceStatus(3);
                        gear.SetRange(0, 0);
                        deviceConnection = BSP.OpenLocalDeviceConnection(gear);
                        deviceManagement = DeviceManagement.DeviceManagement.GetDeviceManagement(deviceConnection);
                        if (deviceManagement != null)
                        {
                            gear.ForceStatus(2);
                            ILocalNetworkManagement localNM = (ILocalNetworkManagement)deviceManagement;
                            gear.SetRange(0, 2);
                            localNM.WriteDomainAddress(domainaddress, gear);
                            gear.SetRange(2, 4);
                            localNM.WritePhysicalAddress(addr, gear);
                        }
                        gear.ForceStatus(oldStatus);
                    }
                    else
                    {
                        gear.SetRange(0, 4);
                        INetworkManagement NM = BSP.NetworkManagement;
                        NM.WritePhysAndDomainAddress(domainaddress, addr, gear);
                        delayForReset = true;
                    }
                    ((IDevice)this).AddressProgrammed = true;
                    ((IDevice)this).Room.Devices.Update(this);
                    #endregion
                }
                if ((Options & 0x320) != 0)
                {
                    #region program device
                    if (delayForReset)
                    {
                        // pause
                        DateTime end = DateTime.Now.AddMilliseconds(2000);
                        while (DateTime.Now < end)
                        {
                            if (!Callback.QueryContinue())
                            {
                                throw new AbortedException();
                            }
                            System.Threading.Thread.Sleep(10);
                        }
                    }

                    gear.SetRange(4, 5);

                    if ((deviceConnection == null) && ((Options & (int)DevProgOptions.dpoDumpImageOnly) == 0))
                    {
                        int oldStatus = gear.ForceStatus(3);
                        if ((Options & (int)DevProgOptions.dpoLocal) != 0)
                        {
                            deviceConnection = BSP.OpenLocalDeviceConnection(gear);
                        }
                        else
                        {
                            deviceConnection = BSP.OpenRemoteDeviceConnection(addr, gear);
                        }
                        gear.ForceStatus(oldStatus);
                    }

                    // Options
                    if ((Options & (int)DevProgOptions.dpoApplication) == (int)DevProgOptions.dpoApplication)
                    {
                        if (((IDevice)this).LoadedImage != null)
                        {
                            Options &= ~(int)DevProgOptions.dpoApplication;
                            Options |= (int)DevProgOptions.dpoDifferential;
                        }
                        else
                        {
                            Options &= ~(int)DevProgOptions.dpoApplication;
                            Options |= (int)DevProgOptions.dpoComplete;
                        }
                    }

                    gear.SetRange(5, 100);

                    if ((Options & (int)DevProgOptions.dpoDumpImageOnly) == 0)
                    {
                        if (deviceManagement == null)
                        {
                            deviceManagement = DeviceManagement.DeviceManagement.GetDeviceManagement(deviceConnection);
                        }
                        if (deviceManagement != null)
                        {
                            deviceManagement.Download((MELMENEX.pp.Persistence.Device)PersDevice, Options, gear);
                        }
                        if ((Options & 0x320) != 0)
                        {
                            ((IDevice)this).RepeaterProgrammed = true;
                        }
                        if ((Options & (int)DevProgOptions.dpoApplication) != 0)
                        {
                            ((IDevice)this).ApplicationProgrammed = true;
                            ((IDevice)this).LoadedImage = ((IDevice)this).ProjectedImage;
                        }
                    }
                    else
                    {
                        DeviceImage.DeviceImage image = new DeviceImage.DeviceImage();
                        image.ForceCreateImageFile = true;
                        image.CreateImage((MELMENEX.pp.Persistence.Device)this.PersDevice);
                        image.ForceCreateImageFile = false;
                    }

                    #endregion
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(string.Format("Exception {0} in IDevice.Download", e.Message));
                Trace.WriteLine(e.StackTrace);
                throw;
            }
            finally
            {
                if (deviceConnection != null)
                {
                    deviceConnection.Close();
                }
            }
            Trace.WriteLine("End Download");
        }

        #endregion

        #region Unload() function

        void IDevice.Unload(int Options, IOperationCallback Callback)
        {
            int addr = ((IDevice)this).PhysAddr;

            IBusConnection BSP = BusConnection.Instance;
            if (BSP == null)
            {
                throw BLogicException.Translate("12C11A5D-D6F8-4d9d-A5DF-1AA8D44080B9", new System.ApplicationException("No bus connection"));
            }

            IDeviceConnection deviceConnection = null;

            try
            {
                if ((Options & (int)DevProgOptions.dpoLocal) != 0)
                {
                    deviceConnection = BSP.OpenLocalDeviceConnection(Callback);
                }
                else
                {
                    deviceConnection = BSP.OpenRemoteDeviceConnection(addr, Callback);
                }

                IDeviceManagement deviceManagement = DeviceManagement.DeviceManagement.GetDeviceManagement(deviceConnection);
                if (deviceManagement != null)
                {
                    deviceManagement.Unload(Callback);
                }
                ((IDevice)this).RepeaterProgrammed = false;
                ((IDevice)this).ApplicationProgrammed = false;
                ((IDevice)this).LoadedImage = null;

                ((IDevice)this).Room.Devices.Update(this);
            }
            finally
            {
                if (deviceConnection != null)
                {
                    deviceConnection.Close();
                }
            }
        }

        #endregion

        #region CanDrop() function

        bool IDevice.CanDrop(IData data, DropAction dropAction)
        {
            switch (dropAction)
            {
                case DropAction.Copy:
                    return false;
                case DropAction.Move:
                    return false;
                default:
                    return false;
            }
        }
        #endregion

        #region TextItem property

        string IDevice.TextItem
        {
            get
            {
                return this.PersDevice.TextItem;
            }
            set
            {
                this.PersDevice.TextItem = value;
                IsDirty = true;
            }
        }

        #endregion

        #region ItemID property

        System.Guid IDevice.ItemID
        {
            get
            {
                return this.PersDevice.ItemID;
            }
        }

        #endregion

        #region IsDirty property

        bool IDevice.IsDirty
        {
            get
            {
                return this.PersDevice.IsDirty;
            }
        }

        #endregion

        #region IsNew property

        bool IDevice.IsNew
        {
            get
            {
                return this.PersDevice.IsNew;
            }
        }

        #endregion

        #region IsDeleted property

        bool IDevice.IsDeleted
        {
            get
            {
                return this.PersObject.IsDeleted;
            }
        }

        #endregion

        #region Tag property

        uint IDevice.Tag
        {
            get
            {
                return this.Tag;
            }
            set
            {
                this.Tag = value;
                IsDirty = true;
            }
        }

        #endregion

        #region HasAssignedActions property

        internal bool HasAssignedActions
        {
            get
            {
                return ((HasAssignedActionsFromThisRoom) || (HasAssignedActionsFromAnotherRoom));
            }
        }

        #endregion

        #region DeviceWithAction property

        internal bool DeviceWithAction(IAction action)
        {
            IChannelsList channels = ((IDevice)this).ChannelsWithAction(action);
            if (channels.Count > 0)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region HasAssignedActionsFromThisRoom property

        internal bool HasAssignedActionsFromThisRoom
        {
            get
            {
                bool hasActions = false;
                foreach (IAction act in ((IDevice)this).Room.Actions)
                {
                    IChannelsList channels = ((IDevice)this).ChannelsWithAction(act);
                    if (channels.Count > 0)
                    {
                        hasActions = true;
                    }
                }

                return hasActions;
            }
        }

        #endregion

        #region HasAssignedActionsFromAnotherRoom property

        internal bool HasAssignedActionsFromAnotherRoom
        {
            get
            {
                bool hasActions = false;
                foreach (IRoom anotherRoom in ((IDevice)this).Room.Domain.Rooms)
                {
                    if (anotherRoom.ItemID != ((IDevice)this).Room.ItemID)
                    {
                        foreach (IAction act in anotherRoom.Actions)
                        {
                            IChannelsList channels = ((IDevice)this).ChannelsWithAction(act);
                            if (channels.Count > 0)
                            {
                                hasActions = true;
                            }
                        }
                    }
                }

                return hasActions;
            }
        }

        #endregion

        #region ChannelsWithAction() function

        IChannelsList IDevice.ChannelsWithAction(IAction action)
        {
            try
            {
                IChannelsList ret = new ChannelsList();
                ((ChannelsList)ret).Parent = this;
                ((ChannelsList)ret).PersChannels = this.PersDevice.ChannelsWithAction(((Action)action).PersAction);
                ((ChannelsList)ret).Database = this.Database;
                return ret;
            }
            catch (System.Exception e)
            {
                throw BLogicException.Translate("C72CA112-D256-4123-9212-F6B3ACB5932D", e);
            }
        }
        #endregion

        #region PopSnapshot() function

        void IDevice.PopSnapshot()
        {
            try
            {
                this.PersDevice.PopSnapshot();
            }
            catch (System.Exception e)
            {
                throw BLogicException.Translate("CF16620E-9970-4999-B93C-5CEA76741A96", e);
            }
        }
        #endregion

        #region CompareType() function

        /// <summary>
        /// Compares all the Types of the Actions to the Type of the ComObj and removes those 
        /// associations
        /// where the type of the comobj does not allow this type.
        /// </summary>
        public void CompareType()
        {
            try
            {
                IChannel c;
                for (IEnumerator enu = ((IDevice)this).Channels.GetEnumerator(); enu.MoveNext(); )
                {
                    c = (IChannel)enu.Current;

                    IChannel cc;
                    //special for col. repeater
                    for (IEnumerator enuu = ((Channel)c).Channels.GetEnumerator(); enuu.MoveNext(); )
                    {
                        cc = (IChannel)enuu.Current;

                        IAssociation a;
                        foreach (ICommunicationObject CObj in cc.Application.CommunicationObjects)
                        {
                            for (int i = CObj.Associations.Count; i > 0; i--)
                            {
                                a = CObj.Associations.Item(i - 1);
                                if ((CObj.Type == ObjectType.RwwStatus) || (CObj.Type == ObjectType.UIntegerVariableValueStat)
                                    || (CObj.Type == ObjectType.SIntegerVariableValueStat) || (CObj.Type == ObjectType.HourVariableValueStat)
                                    || (CObj.Type == ObjectType.DateVariableValueStat) || (CObj.Type == ObjectType.TextStat))
                                {
                                    // delete the associations of the subsets
                                    if ((uint)((Action)a.Action).ObjectSize > (uint)CObj.Size)
                                    {
                                        CObj.Associations.Delete(a);
                                    }
                                }
                                else
                                {
                                    //delete the Associations, which do not fit
                                    if (CObj.Size != ((Action)a.Action).ObjectSize)
                                    {
                                        CObj.Associations.Delete(a);
                                    }
                                }
                            }
                        }
                    }

                    IAssociation association;
                    foreach (ICommunicationObject CObj in c.Application.CommunicationObjects)
                    {
                        for (int i = CObj.Associations.Count; i > 0; i--)
                        {
                            association = CObj.Associations.Item(i - 1);

                            if ((CObj.Type == ObjectType.RwwStatus) || (CObj.Type == ObjectType.UIntegerVariableValueStat)
                                || (CObj.Type == ObjectType.SIntegerVariableValueStat)
                                || (CObj.Type == ObjectType.HourVariableValueStat) || (CObj.Type == ObjectType.DateVariableValueStat)
                                || (CObj.Type == ObjectType.TextStat))
                            {
                                // delete the associations of the subsets
                                if ((uint)((Action)association.Action).ObjectSize > (uint)CObj.Size)
                                {
                                    CObj.Associations.Delete(association);
                                }
                            }
                            else
                            {
                                //delete the Associations, which do not fit
                                if (CObj.Size != ((Action)association.Action).ObjectSize)
                                {
                                    CObj.Associations.Delete(association);
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                throw BLogicException.Translate("DB69A8DA-8931-4b66-A7B0-EDDFD637C232", e);
            }
        }

        #endregion

        #region ClearSnapshot() function

        void IDevice.ClearSnapshot()
        {
            try
            {
                ((MELMENEX.pp.Persistence.Device)this.PersDevice).ClearSnapshot();
                ((IDevice)this).ApplicationProgrammed = false;
                IsDirty = false;

                if (!PlugIn)
                    ((IDevice)this).Room.Devices.Update(this);

                this.CompareType();
            }
            catch (System.Exception e)
            {
                throw BLogicException.Translate("B5EE2307-3ED5-4e40-9532-F92E5B8FE980", e);
            }
        }
        #endregion

        #region PushSnapshot() function

        void IDevice.PushSnapshot()
        {
            try
            {
                this.PersDevice.PushSnapshot();
            }
            catch (System.Exception e)
            {
                throw BLogicException.Translate("D4F8E617-12A3-4ddc-B3FB-B54A80056802", e);
            }
        }
        #endregion

        #region MinFreeAssociations property

        int IDevice.MinFreeAssociations
        {
            get
            {
                try
                {
                    return this.PersDevice.MinFreeAssociations;
                }
                catch (System.Exception e)
                {
                    throw BLogicException.Translate("8461852B-9AFB-48b0-84E0-BEDB4F08ABA2", e);
                }
            }
        }

        #endregion

        #region Database property

        public override PrjDatabase Database
        {
            get
            {
                if (this.room != null)
                {
                    return ((Room)((IDevice)this).Room).Database;
                }
                else if (this.project != null)
                {
                    return ((Project)Project).Database;
                }

                return ((Domain)Domain).Database;
            }
            set
            {
                if (this.room != null)
                {
                    ((Room)((IDevice)this).Room).Database = value;
                }
                else if (this.domain != null)
                {
                    ((Domain)Domain).Database = value;
                }
                else
                {
                    ((Project)Project).Database = value;
                }
            }
        }

        #endregion

        #region ImageForController property

        byte[] IDevice.ImageForController
        {
            get
            {
                MELMENEX.pp.DeviceImage.DeviceImage image = new DeviceImage.DeviceImage();
                image.CreateImage((MELMENEX.pp.Persistence.Device)this.PersDevice);
                return image.ControllerImageObjectFromBuffer((MELMENEX.pp.Persistence.Device)this.PersDevice, ((IDevice)this).ProjectedImage);
            }
        }

        public byte[] GetImageForController(object innerProject, int iDevice, out object imageinfo)
        {
            imageinfo = null;
            MELMENEX.pp.DeviceImage.DeviceImage image = new DeviceImage.DeviceImage();
            foreach (IParameter p in ((IDevice)this).Parameters)
            {
                if (p.Text.ToLower().Equals("rcpdatabase") &&
                    (int)(p.Value) > 12)
                {
                    image.CurrentControllerImageVersion = 3;
                }
            }
            if (innerProject == null)
            {
                image.CreateImage((MELMENEX.pp.Persistence.Device)this.PersDevice);
            }
            else
            {
                image.CreateDaldefenImage((MELMENEX.pp.Persistence.Device)this.PersDevice, innerProject, iDevice, out imageinfo);
            }
            return image.ControllerImageObjectFromBuffer((MELMENEX.pp.Persistence.Device)this.PersDevice, ((IDevice)this).ProjectedImage);
        }

        #endregion

        #region GetChannelWithName() function

        IChannel IDevice.GetChannelWithName(string name)
        {
            foreach (IChannel channel in ((IDevice)this).Channels)
            {
                string typeName = ((MELMENEX.pp.Persistence.PrjChannel)((Channel)channel).PersChannel).TypeName;
                string topParentTypeName = ((MELMENEX.pp.Persistence.PrjChannel)((Channel)channel).PersChannel).TopParentTypeName;

                string relativeName = typeName.Substring((topParentTypeName.Length + 1));
                if (relativeName.Equals(name))
                {
                    return channel;
                }
            }

            return null;
        }
        #endregion

        #region GetApplicationFromChannel() function

        IApplication IDevice.GetApplicationFromChannel(string name, IChannel channel)
        {
            string typeName;
            for (int i = 0; i < channel.Applications.Count; i++)
            {
                IPDApplication pdAppl = channel.Applications.Item(i);
                typeName = ((PDApplication)pdAppl).Application.TypeNameApplication;
                if (typeName.Equals(name))
                {
                    channel.SetApplication(pdAppl);
                    return channel.Application;
                }
            }

            return null;
        }
        #endregion

        #region GetCommunicationObjectFromApplication() function

        ICommunicationObject IDevice.GetCommunicationObjectFromApplication(string name, IApplication app)
        {
            IChannel channel = app.Channel;
            foreach (ICommunicationObject communicationObject in app.CommunicationObjects)
            {
                string applicationTypeName = ((Application)app).PersApplication.Application.TypeNameApplication;
                string typeName = ((MELMENEX.pp.Persistence.CommunicationObject)((CommunicationObject)communicationObject).PersComObj).TypeName;

                string relativeName = typeName.Substring((applicationTypeName.Length + 1));
                if (relativeName.Equals(name))
                {
                    return communicationObject;
                }
            }

            return null;
        }
        #endregion

        #region GetParameterWithName

        IParameter IDevice.GetParameterWithName(string name, IApplication app)
        {
            foreach (IParameter parameter in app.Parameters)
            {
                string topParentTypeName = ((MELMENEX.pp.Persistence.PrjParameter)((Parameter)parameter).PersParameter).TopParentTypeName;
                string typeName = ((MELMENEX.pp.Persistence.PrjParameter)((Parameter)parameter).PersParameter).TypeName;

                string relativeName = typeName.Substring((topParentTypeName.Length + 1));
                if (relativeName.Equals(name))
                {
                    return parameter;
                }

                IParameter n = ((IDevice)this).GetParameterWithName(name, parameter);
                if (n != null)
                {
                    return n;
                }
            }

            return null;
        }

        IParameter IDevice.GetParameterWithName(string name, IParameter parameter)
        {
            return GetParameterWithName(name, parameter);
        }

        private IParameter GetParameterWithName(string name, IParameter parameter)
        {
            foreach (IParameter subParameter in parameter.Parameters)
            {
                string nestedTypeName = ((Parameter)subParameter).PersParameter.Parameter.NestedTypeName;
                if (nestedTypeName.Equals(name))
                {
                    return subParameter;
                }

                IParameter n = GetParameterWithName(name, subParameter);
                if (n != null)
                {
                    return n;
                }
            }

            return null;
        }

        IParameter IDevice.GetParameterWithName(string name)
        {
            foreach (IParameter parameter in ((IDevice)this).Parameters)
            {
                string topParentTypeName = ((MELMENEX.pp.Persistence.PrjParameter)((Parameter)parameter).PersParameter).TopParentTypeName;
                string typeName = ((MELMENEX.pp.Persistence.PrjParameter)((Parameter)parameter).PersParameter).TypeName;

                string relativeName = typeName.Substring((topParentTypeName.Length + 1));
                if (relativeName.Equals(name))
                {
                    return parameter;
                }

                IParameter n = ((IDevice)this).GetParameterWithName(name, parameter);
                if (n != null)
                {
                    return n;
                }
            }

            return null;
        }
        #endregion

        //--------------------------------------------------------

        public bool PlugIn
        {
            get
            {
                return ((MELMENEX.pp.Persistence.Data)this.PersDevice).PlugIn;
            }
            set
            {
                ((MELMENEX.pp.Persistence.Data)this.PersDevice).PlugIn = value;
            }
        }

        public PrjDatabase TopObject
        {
            get
            {
                return this.Database;
            }
        }

        private bool freeAssociations = true;

         public bool HasFreeAssociations
        {
            get
            {
                return this.freeAssociations;
            }
            set
            {
                this.freeAssociations = value;
            }
        }

        private bool isDALDEFENExists()
        {
            bool ret = false;

            string executingPath = Assembly.GetExecutingAssembly().Location.ToLower();
            string basePath = Path.GetDirectoryName(executingPath);

            if (basePath.EndsWith("daldefen-tool"))
            {
                ret = true;
            }

            return ret;
        }
        public void CreateImage()
        {
            try
            {
                if (!isDALDEFENExists())
                {
                    MELMENEX.pp.DeviceImage.DeviceImage image = new DeviceImage.DeviceImage();
                    image.CreateImage((MELMENEX.pp.Persistence.Device)this.PersDevice);
                    HasFreeAssociations = true;
                }
            }
            catch (DeviceImage.ResourceExhaustedException e)
            {
                HasFreeAssociations = false;
                throw e;
            }
            catch (System.Exception e)
            {
                HasFreeAssociations = false;
                throw BLogicException.Translate("F72FAFBA-5370-4d9f-BED7-1E203F51BD06", e);
            }
        }

        public void Reset()
        {
            ((ParametersList)((IDevice)this).Parameters).Reset();
            ((IDevice)this).ParametersChanged();
            foreach (IChannel channel in ((IDevice)this).Channels)
            {
                ((Channel)channel).Reset();
            }
        }

        private IRoom room;
        private IDomain domain;
        private IProject project;

        internal Device()
        {
        }

        IRoom IDevice.Room
        {
            get
            {
                try
                {
                    if (room == null && PersDevice.Room!=null)
                    {
                        if (project != null)
                        {
                            room = (IRoom)((RoomsList)this.Project.Rooms).Item(PersDevice.Room);
                        }
                        else
                        {
                            room = ((Rooms)Domain.Rooms).Item(PersDevice.Room);
                        }
                    }
                    if (room != null)
                        ((Room)room).PersRoom = PersDevice.Room;

                    return room;
                }
                catch (System.Exception e)
                {
                    throw BLogicException.Translate("386209F0-2FAF-4BF1-A2E0-5D614842FB14", e);
                }
            }
            set
            {
                try
                {
                    room = value;
                    PersDevice.Room = ((Room)value).PersRoom;

                    IsDirty = true;
                }
                catch (System.Exception e)
                {
                    throw BLogicException.Translate("57FF7939-9C67-495b-8819-C8EF39F5AB26", e);
                }
            }
        }

        internal IDomain Domain
        {
            get
            {
                return domain;
            }
            set
            {
                domain = value;
            }
        }

        internal IProject Project
        {
            get
            {
                return project;
            }
            set
            {
                project = value;
            }
        }

        public MELMENEX.pp.Persistence.IDevice PersDevice
        {
            get
            {
                if (PersObject.IsDeleted)
                {
                    throw BLogicException.Translate("84611620-2858-45CC-BB66-26BE9FEF8483", new ObjectDisposedException("Das Objekt wurde aus der Kollektion entfernt und existiert nicht mehr."));
                }
                return (MELMENEX.pp.Persistence.IDevice)PersObject;
            }
            set
            {
                this.PersObject = value;
            }
        }

        public bool IsSelected
        {
            get
            {
                return this.isSelected;
            }
            set
            {
                this.isSelected = value;
            }
        }

        [NonSerialized] private bool isSelected;

        public void RemoveAssociationFromPP40(IAssociation association)
        {
            foreach (ICommunicationObject comObj in ((IDevice)this).Channels.Item(0).Application.CommunicationObjects)
            {
                foreach (IAssociation asso in comObj.Associations)
                {
                    if (asso.Action.GroupAddress == association.Action.GroupAddress)
                    {
                        if (association.Action.Associations.Count == 1)
                        {
                            IAction act = asso.Action;
                            comObj.Associations.Delete(asso);
                            act.Room.Actions.Update(act);
                        }
                        break;
                    }
                }
            }
        }
    }

}
