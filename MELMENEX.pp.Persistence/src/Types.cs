/*
 * Declares the persistence contracts. ConnectionData holds login details, and each project record
 * kind has an item interface deriving from IData plus, for most kinds, a collection interface. The
 * collection interfaces share one shape: _NewEnum with DispId -4 for enumeration, Item with DispId
 * 0 as the default member, Count, AddNew returning both the new item and its index, and Update and
 * Delete by index or by item. Devices implements IDevices by forwarding to index-based base
 * methods, and its by-item overloads look up the index with IndexOf first, so an item not in the
 * list arrives as index -1.
 */
namespace MELMENEX.pp.Persistence
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using MELMENEX.pp.PersistenceDataTypes;
    using MELMENEX.pp.PDBEnums;
    using MELMENEX.pp.ProductData;

    // *********************************************************************
    // Structs
    // *********************************************************************
    [Serializable()]
	public struct ConnectionData
	{
		/// <summary>
		/// Server, database and login for a SQL Server connection. The struct is Serializable, so
		/// all four fields, including the password, are written whenever an instance is serialized.
		/// </summary>
		public string server;
		public string database;
		public string user;
		public string password;
	}


	//
    // IData-Interface gemeinsam für Actions in Rooms und Functions
	//
	public interface IAction : IData, ICloneable
	{
		// AsCollection
		IAssociations Associations { get; }

		/// <summary>
		/// Actions are tied to both a room and a function, which lets the same function appear in
		/// several rooms.
		/// </summary>
		IRoom Room { get; set; }

		IFunction Function { get; set; }
		/// <summary>
		/// Group address of the action, held as a plain int.
		/// </summary>
		int GroupAddress { get; set; }

		string Name { get; set; }
		int ObjectType { get; set; }
		bool Central { get; set; }

		int DisplayOrder { get; set; }
        
		int Message { get; set; }
		bool SignalTon { get; set; }
		bool LockTimeEvent { get; set; }
	}


    /// <summary>
    /// IUnknown-only, so COM clients call through the vtable and cannot bind late through
    /// IDispatch.
    /// </summary>
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IProductDescription
    {
        string Description { get; set; }
        string ProductTypeName { get; set; }
        string TopBitMap { get; set; }
        string BottomBitMap { get; set; }
        string PDFFile { get; set; }
        /// <summary>
        /// Unsigned, unlike the int DisplayOrder fields elsewhere in this file.
        /// </summary>
        uint PDFPage { get; set; }
        string Name { get; set; }
    }

	// IActions
	public interface IActions : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the COM enumerator id, which lets COM clients iterate with For Each.
		/// </summary>
		[DispId(-4)]
		new IEnumerator _NewEnum();

		int Count { get; }

		/// <summary>
		/// DispId 0 makes Item the default member, so COM clients can index the collection
		/// directly.
		/// </summary>
		[DispId(0)]
        IAction Item([In] int index);

		/// <summary>
		/// Out parameters return both the created item and its position, so callers can use either
		/// the by-index or the by-item overloads afterwards.
		/// </summary>
		void AddNew(out IAction action, out int index);
		void Update([In] int index);
        void Delete([In] int index);
        void Update([In] IAction action);
        void Delete([In] IAction action);

        /// <summary>
        /// UpdateAll is offered alongside Update for actions, devices, channels, domains and
        /// controllers; Devices forwards both overloads to the base UpdateAll by index.
        /// </summary>
        void UpdateAll([In] IAction action);
        void UpdateAll([In] int index);
	}

    // *********************************************************************
    // ICommunicationObject
    // *********************************************************************
    public interface ICommunicationObject : IData, ICloneable
    {
        IAssociations Associations { get; }
        /// <summary>
        /// Read-only links: a communication object cannot be moved to another channel through this
        /// interface.
        /// </summary>
        IPrjChannel PrjChannel { get; }
        ProdObject ProdObject { get; }

        string Name { get; }

        int Position { get; set; }
        int DisplayOrder { get; set; }
    }

    // ICommunicationObjects
    public interface ICommunicationObjects : IEnumerable
    {
        [DispId(-4)]
        new IEnumerator _NewEnum();

        int Count { get; }

        [DispId(0)]
        ICommunicationObject Item([In] int index);

        void AddNew(out ICommunicationObject communicationObject, out int index);
        void Update([In] int index);
        void Delete([In] int index);
        void Update([In] ICommunicationObject communicationObject);
        void Delete([In] ICommunicationObject communicationObject);

        void UpdateAll([In] ICommunicationObject communicationObject);
        void UpdateAll([In] int index);
    }

    // *********************************************************************
    // Association
    // *********************************************************************
    public interface IAssociation : IData, ICloneable
    {
        /// <summary>
        /// An association links one action to one communication object; GroupSpeaker and Send are
        /// per-link flags.
        /// </summary>
        IAction Action { get; set; }
        ICommunicationObject CommunicationObject { get; set; }

        bool GroupSpeaker { get; set; }
        bool Send { get; set; }

        int DisplayOrder { get; set; }
    }

    // IAssociations
    public interface IAssociations : IEnumerable
    {
        [DispId(-4)]
        new IEnumerator _NewEnum();

        int Count { get; }

        [DispId(0)]
        IAssociation Item([In] int index);
        
        /// <summary>
        /// Unlike most collection interfaces here, associations have no UpdateAll.
        /// </summary>
        void AddNew(out IAssociation association, out int index);
        void Update([In] int index);
        void Delete([In] int index);
        void Update([In] IAssociation association);
        void Delete([In] IAssociation association);
    }

    // *********************************************************************
    // Controller
    // *********************************************************************
    public interface IController : IData, ICloneable
    {
        /// <summary>
        /// The scene, time event and special day collections hang off the controller and are
        /// read-only references.
        /// </summary>
        IScenes Scenes { get; }
        ITimeEvents TimeEvents { get; }
        ISpecialDayNames SpecialDayNames { get; }

        IDevice Device { get; set; }
        bool SummerWinter { get; set; }
        int ClockMode { get; set; }	// nach MEG: 0: kein Kontakt, 1: Taster, 2: Schalter

        int ClockTimeGroupNumber { get; set; }
        int ClockDateGroupNumber { get; set; }

        /// <summary>
        /// Each clock and switch function is bound to an action, so the controller's group traffic
        /// follows the action's GroupAddress.
        /// </summary>
        IAction ClockTimeAction { get; set; }
        IAction ClockDateAction { get; set; }
        IAction AstroSwitchAction { get; set; }
        IAction HolidaySwitchAction { get; set; }
        IAction ScheduleSwitchAction { get; set; }

        int TransmissionTime { get; set; }
        int DisplayOrder { get; set; }
    }

    // IControllers
    public interface IControllers : IEnumerable
    {
        [DispId(-4)]
        new IEnumerator _NewEnum();

        int Count { get; }

        [DispId(0)]
        IController Item([In] int index);

        void AddNew(out IController controller, out int index);
        void Update([In] int index);
        void UpdateAll([In] int index);
        void Delete([In] int index);
        void Update([In] IController controller);
        void UpdateAll([In] IController controller);
        void Delete([In] IController controller);
    }

    // *********************************************************************
    // ICopy
    // *********************************************************************
    public interface ICopy
    {
        /// <summary>
        /// Returns the added item as IData, which callers must cast to the concrete record
        /// interface.
        /// </summary>
        IData AddCopy(IData data);
    }

    // *********************************************************************
    // IData
    // *********************************************************************
    public interface IData : ICloneable
    {
        Guid ItemID { get; }
        /// <summary>
        /// Read-only state flags; setting them is left to the implementing classes.
        /// </summary>
        bool IsDirty { get; }
        bool IsNew { get; }
        bool IsDeleted { get; }
    }

    // *********************************************************************
    // IDatabase
    // *********************************************************************
    public interface IPrjDatabase
	{
		IProjects Projects { get; }

        /// <summary>
        /// Takes a path and returns project info separately from the Projects collection of the
        /// open database.
        /// </summary>
        IProjectInfos ProjectInfos(string path);

        ISettings Settings { get; }

        /// <summary>
        /// Lets callers ask before Close or Cancel whether Save is still needed.
        /// </summary>
        bool ChangedSinceLastSave { get;  }
        
        void Save();

        string Create(String ProjectDatabase, String ProjectDatabasePath, String TemplatePath);

        void Cancel();

        string SaveAs(string Filename, string Path, string templatePath);

        /// <summary>
        /// Opens by database name and path and returns an int result.
        /// </summary>
        int Open(String ProjectDatabase, String ProjectDatabasePath);

        void Close(String ProjectDatabase);

        void Rename(string newName);

        bool UpdateSQLScripts();
    }

	// *********************************************************************
	// Device
	// *********************************************************************
	public interface IDevice : IData, ICloneable 
	{
		IPrjChannels PrjChannels { get; }
		IPrjParameters PrjParameters { get; }

        IRoom Room { get; set; }
		Product Product { get; }                  
		string ProductTypeName { get; set; }
		/// <summary>
		/// Devices accepts 1 to 32766 when the project has one domain, and with several domains
		/// only the low byte, within 1 to 254.
		/// </summary>
		int PhysAddr { get; set; }
		bool AddressProgrammed { get; set; }
		bool ApplicationProgrammed { get; set; }
		bool RepeaterProgrammed { get; set; }
		string InstallationPlace { get; set; }
		/// <summary>
		/// Stored as Binary columns; Devices reads them back with the exact length reported by the
		/// reader.
		/// </summary>
		byte[] ProjectedImage { get; set; }
		byte[] LoadedImage { get; set; }
        int DisplayOrder { get; set; }
        /// <summary>
        /// Devices stores a null TextItem as "&lt;&gt;".
        /// </summary>
        string TextItem { get; set; }
        void ParametersChanged();
		IPrjChannels ChannelsWithAction(IAction action);

        /// <summary>
        /// Pop-Snapshot von Projekt-Daten von Performancegründen (Snapshot an in Datenbank gespeicherte Daten)  (Undo Function)
        /// </summary>
        void PopSnapshot();

        /// <summary>
        /// Push-Snapshot von Projekt-Daten von Performancegründen (Snapshot an in Datenbank gespeicherte Daten) 
        /// </summary>
        void PushSnapshot();

        int MinFreeAssociations { get; set; }
    }

	/// <summary>
	/// IUnknown-only like IProductDescription, so the DispId attributes below do not take effect
	/// through IDispatch.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDevices : IEnumerable
	{
		[DispId(-4)]
		new IEnumerator _NewEnum();

		int Count { get; }

		[DispId(0)]
        IDevice Item([In] int index);

		void AddNew(out IDevice device, out int index);
		void Update([In] int index);
		void Delete([In] int index);
		/// <summary>
		/// In Devices, answered from a repeater counter that change events keep, and filled by a
		/// one-time scan if that counter is zero.
		/// </summary>
		bool HasRepeater{ get; }
		/// <summary>
		/// In Devices, the coupler counter counts types with the coupler bit, while the fallback
		/// scan matches only the exact coupler type.
		/// </summary>
		bool HasCoupler { get;}
        void Update([In] IDevice device);
        void Delete([In] IDevice device);

        void UpdateAll([In] IDevice device);
        void UpdateAll([In] int index);

  	}
    
    // *********************************************************************
    // Domain
    // ********************************************************************
    public interface IDomain : IData, ICloneable
    {
        string Name { get; set; }
        IRooms Rooms {get;}
        IProject Project { get; }
        /// <summary>
        /// DomainAddressOK is a separate flag, so the address and its validity can be set
        /// independently.
        /// </summary>
        int DomainAddress { get; set; }
        int DisplayOrder { get; set; }
        bool DomainAddressOK { get; set; }
        /// <summary>
        /// Devices.GetFreePhysAddress receives this value when the project has more than one
        /// domain.
        /// </summary>
        int SubnetworkAddress { get; set; }
        /// <summary>
        /// The Devices, Controllers and Functions collections of a domain are read-only references;
        /// items are added through each collection's AddNew.
        /// </summary>
        IDevices Devices { get; }
        IControllers Controllers { get; }
        IFunctions Functions { get; }
        IRooms RoomsWithAction(IAction action);
    }

    // *********************************************************************
    // IDomains
    // *********************************************************************
    public interface IDomains : IEnumerable
    {
        [DispId(-4)]
        new IEnumerator _NewEnum();

        int Count { get; }

        [DispId(0)]
        IDomain Item([In] int index);

        void AddNew(out IDomain domain, out int index);
        void Update([In] int index);
        void UpdateAll([In] int index);
        void Delete([In] int index);
        void Update([In] IDomain domain);
        void UpdateAll([In] IDomain domain);
        void Delete([In] IDomain domain);
    }

    // *********************************************************************
    // Function
    // *********************************************************************
    public interface IFunction : IData, ICloneable
    {
        IActions Actions { get; }
        /// <summary>
        /// Filters the function's actions to those in one room, returning a new IActions.
        /// </summary>
        IActions ActionsInRoom(IRoom room);
        IRooms Rooms { get; }
        IProject Project { get; }

        string Name { get; set; }
        int DisplayOrder { get; set; }
        bool Central { get; set; }
        /// <summary>
        /// Settable number in addition to the DisplayOrder used for sorting.
        /// </summary>
        int Number { get;set;}
    }

    // *********************************************************************
    // Functions
    // *********************************************************************
    public interface IFunctions : IEnumerable
    {
        [DispId(-4)]
        new IEnumerator _NewEnum();

        int Count { get; }

        [DispId(0)]
        IFunction Item([In] int index);
        
        void AddNew(out IFunction function, out int index);
        void Update([In] int index);
        void Delete([In] int index);
        void Update([In] IFunction function);
        void Delete([In] IFunction function);
    }

    // *********************************************************************
    // Application
    // *********************************************************************
    public interface IPrjApplication : IData, ICloneable
    {
        void RefreshCommunicationObjects();

        IPrjParameters PrjParameters { get; }
        ICommunicationObjects CommunicationObjects { get; }
        IPrjChannel PrjChannel { get; }
        /// <summary>
        /// Builds device image data for one channel number from the given context and change hint.
        /// </summary>
        void CompileImage(CreateImageContext context, CreateImageData device, UInt16 channelNumber, ChangeHint changeHint);
        Application Application { get; }
        int DisplayOrder { get; set; }
    }
    
    // *********************************************************************
    // PrjChannel
    // *********************************************************************
    public interface IPrjChannel : IData, ICloneable
    {
        Applications Applications { get; }
        IDevice Device { get; }
        Channel Channel { get; }
        void SetPrjApplication(Application application);
        IPrjApplication PrjApplication { get; }
        string ChannelTextItem { get; }
        string DChannelTextItem { get; }
        string ApplicationTextItem { get; }
        int DisplayOrder { get; set; }
        string Name { get; }
        uint Number { get; }
		ICommunicationObjects ObjectsWithAction(IAction action);
        /// <summary>
        /// Reports whether the channel has sub-channels.
        /// </summary>
        bool HasSubChannels { get; }
    }

    // *********************************************************************
    // IPrjChannels
    // *********************************************************************
    public interface IPrjChannels : IEnumerable
    {
        [DispId(-4)]
        new IEnumerator _NewEnum();

        int Count { get; }

        [DispId(0)]
        IPrjChannel Item([In] int index);

        void AddNew(out IPrjChannel prjChannel, out int index);
        void Update([In] int index);
        void Delete([In] int index);
        void Update([In] IPrjChannel prjChannel);
        void Delete([In] IPrjChannel prjChannel);

        void UpdateAll([In] IPrjChannel prjChannel);
        void UpdateAll([In] int index);
    }
    
    // *********************************************************************
    // Parameter
    // *********************************************************************
    public interface IPrjParameter : IData, ICloneable
    {
        IDevice Device { get; }
        IPrjChannel PrjChannel { get; }
        /// <summary>
        /// A parameter can refer to another IPrjParameter as well as to its own PrjParameters
        /// collection.
        /// </summary>
        IPrjParameter PrjParameter { get; }
        Parameter Parameter { get; }
        IPrjParameters PrjParameters { get; }
        /// <summary>
        /// Stored as long, so the parameter values are not limited to 32 bits.
        /// </summary>
        long Value { get; set; }
        int DisplayOrder { get; set; }
        bool Visible { get; }
        string Text { get; }

        /// <summary>
        /// timeValue is passed by ref, so the step can change the caller's value. The delta, range
        /// and factor results are always assigned because they are out parameters.
        /// </summary>
        void PreviousStep(ref long timeValue, out ulong deltaTimeValue, out ulong range, out ulong factor);
        void NextStep(ref long timeValue, out ulong deltaTimeValue, out ulong range, out ulong factor);
    }

    // *********************************************************************
    // IParameters
    // *********************************************************************
    public interface IPrjParameters : IEnumerable
    {
        [DispId(-4)]
        new IEnumerator _NewEnum();

        int Count { get; }

        [DispId(0)]
        IPrjParameter Item([In] int index);
        
        void AddNew(out IPrjParameter prjParameter, out int index);
        void Update([In] int index);
        /// <summary>
        /// Parameters, like controllers and domains, declare UpdateAll next to Update by index.
        /// </summary>
        void UpdateAll([In] int index);
        void Delete([In] int index);
        void Update([In] IPrjParameter prjParameter);
        void UpdateAll([In] IPrjParameter prjParameter);
        void Delete([In] IPrjParameter prjParameter);
    }
}
