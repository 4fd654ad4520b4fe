/*
 * Declares the COM-facing contracts for projects, project-file listings, rooms, scenes, scene
 * commands, settings, special days, special-day names and time events. Each entity interface
 * extends IData and ICloneable; each collection interface extends IEnumerable and follows one
 * pattern: a _NewEnum with DispId(-4) for COM enumeration, a Count, an Item with DispId(0) as the
 * default member, and AddNew, Update and Delete by index or by object. Entities reach their parent
 * through a read-only property, such as IRoom.Domain or IScene.Controller, while children are
 * exposed as collection properties.
 */
namespace MELMENEX.pp.Persistence
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    // Zweite Hälfte der Schnittstellen (IProject .. ITimeEvents); die erste steht in Types.cs.

    // *********************************************************************
    // Project
    // *********************************************************************
    public interface IProject : IData, ICloneable
    {
        /// <summary>
        /// Child collections of the project, exposed as read-only references whose contents change
        /// through the collections' own AddNew, Update and Delete.
        /// </summary>
        IDomains Domains { get; }
        IRooms Rooms { get; }
        IDevices Devices { get; }
        IControllers Controllers { get; }
        IFunctions Functions { get; }
        IActions Actions { get; }
        /// <summary>
        /// Takes an action filter, so it is a method rather than a property; the domain counterpart
        /// builds a new collection on every call.
        /// </summary>
        IDomains DomainsWithAction(IAction action);

        int Settings { get; set; }
        bool ControllerProject { get; set; }
        int GroupAddressLevel { get; set; }
        string ProjectID { get; set; }
        string Name { get; set; }
        int Number { get; set; }
        string Customer { get; set; }
        string Contact { get; set; }
        string Street { get; set; }
        string City { get; set; }
        string Phone { get; set; }
        string Fax { get; set; }
        /// <summary>
        /// Both timestamps are settable; nothing in the contract updates Changed by itself.
        /// </summary>
        DateTime Created { get; set; }
        DateTime Changed { get; set; }
        int LanguageID { get; set; }
        string Password { get; set; }
        int Manufacturer { get; set; }
        string ProductDatabaseName { get; set; }
        string ProductDatabasePath { get; set; }
        string ProductDatabaseVersion { get; set; }
        int ProductDatabaseCode { get; set; }
        string VendorName { get; set; }
        string VendorStreet { get; set; }
        string VendorCity { get; set; }
        string VendorPhone { get; set; }
        string VendorFax { get; set; }
        int SortDevices { get; set; }
        int SortActions { get; set; }

        // aus der Produktdatenbank
        string Structure { get; }
        /// <summary>
        /// No setters: these values cannot be changed through the project.
        /// </summary>
        uint Code { get; }
        string PDName { get; }
        string PDVersion { get; }
        int ManufacturerID { get; }
        /// <summary>
        /// Liste von IProductDescription
        /// </summary>
        ArrayList Products { get; }
        string ProductCatalogue { get; }
    }

    // IProjects
    public interface IProjects : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM enumerator slot, letting scripting clients use For Each on
        /// the collection.
        /// </summary>
        [DispId(-4)]
        new IEnumerator _NewEnum();

        /// <summary>
        /// Count and Item(index) allow indexed loops as an alternative to enumeration.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// DispId 0 makes Item the default member, so COM clients can write projects(i).
        /// </summary>
        [DispId(0)]
        IProject Item([In] int index);

        /// <summary>
        /// AddNew returns both the new object and its index through out parameters, so callers can
        /// use either overload of Update or Delete afterwards.
        /// </summary>
        void AddNew(out IProject project, out int index);
        void Update([In] int index);
        /// <summary>
        /// UpdateAll appears only on IProjects, IRooms and IScenes in this set; the other
        /// collections offer just Update.
        /// </summary>
        void UpdateAll([In] int index);
        void Delete([In] int index);
        void Update([In] IProject project);
        void UpdateAll([In] IProject project);
        void Delete([In] IProject project);
    }

    // *********************************************************************
    // ProjectInfo (Projektdatenbanken in einem Verzeichnis)
    // *********************************************************************
    public interface IProjectInfo : IData
    {
        /// <summary>
        /// All members are read-only: an entry describes a project database file found in a
        /// directory, not an editable project.
        /// </summary>
        int Manufacturer { get; }
        string DBName { get; }
        string ProjectName { get; }
        DateTime LastChanged { get; }
        string DBFileName { get; }
        string ManufacturerDescription { get; }
    }

    // IProjectInfos
    public interface IProjectInfos : IEnumerable
    {
        [DispId(-4)]
        new IEnumerator _NewEnum();

        int Count { get; }

        [DispId(0)]
        IProjectInfo Item([In] int index);

        /// <summary>
        /// The only writable member, naming the directory the entries are listed from.
        /// </summary>
        string Path { get; set; }
    }

    // *********************************************************************
    // Room
    // *********************************************************************
    public interface IRoom : IData, ICloneable
    {
        IDevices Devices { get; }
        IFunctions Functions { get; }
        void RefreshActions();
        IActions Actions { get; }
        /// <summary>
        /// Counterpart of IFunction.ActionsInRoom; the function side returns a new, uncached
        /// collection on each call.
        /// </summary>
        IActions ActionsOfFunction(IFunction function);
        IDomain Domain { get; }

        int Number { get; set; }
        string Name { get; set; }
        int DisplayOrder { get; set; }
        /// <summary>
        /// Filters the room's devices by an action, in the same style as IDomain.RoomsWithAction.
        /// </summary>
        IDevices DevicesWithAction(IAction action);
    }

    // IRooms
    public interface IRooms : IEnumerable
    {
        [DispId(-4)]
        new IEnumerator _NewEnum();

        int Count { get; }

        [DispId(0)]
        IRoom Item([In] int index);

        void AddNew(out IRoom room, out int index);
        void Update([In] int index);
        void UpdateAll([In] int index);
        void Delete([In] int index);
        void Update([In] IRoom room);
        void UpdateAll([In] IRoom room);
        void Delete([In] IRoom room);
    }

    // *********************************************************************
    // Scene
    // *********************************************************************
    public interface IScene : IData, ICloneable
    {
        ISceneCommands SceneCommands { get; }
        /// <summary>
        /// Vertauscht bei 1-Bit-Aktionen die Werte "0" und "1".
        /// </summary>
        void Invert();

        int Number { get; set; }
        string Name { get; set; }
        /// <summary>
        /// The trigger pairs an action with a value, both stored as given; the value is a string
        /// whatever the action's type.
        /// </summary>
        IAction TriggerAction { get; set; }
        IController Controller { get; }
        string TriggerValue { get; set; }
        int DisplayOrder { get; set; }
    }

    // IScenes
    public interface IScenes : IEnumerable
    {
        [DispId(-4)]
        new IEnumerator _NewEnum();

        int Count { get; }

        [DispId(0)]
        IScene Item([In] int index);

        void AddNew(out IScene scene, out int index);
        void Update([In] int index);
        void UpdateAll([In] int index);
        void Delete([In] int index);
        void Update([In] IScene scene);
        void UpdateAll([In] IScene scene);
        void Delete([In] IScene scene);
    }

    // *********************************************************************
    // SceneCommand
    // *********************************************************************
    public interface ISceneCommand : IData, ICloneable
    {
        /// <summary>
        /// Read-only back-reference to the owning scene.
        /// </summary>
        IScene Scene { get; }
        /// <summary>
        /// Each command holds one action and a string value, ordered within its scene by
        /// DisplayOrder.
        /// </summary>
        IAction Action { get; set; }
        string Value { get; set; }
        int DisplayOrder { get; set; }
    }

    // ISceneCommands
    public interface ISceneCommands : IEnumerable
    {
        [DispId(-4)]
        new IEnumerator _NewEnum();

        int Count { get; }

        [DispId(0)]
        ISceneCommand Item([In] int index);

        void AddNew(out ISceneCommand sceneCommand, out int index);
        void Update([In] int index);
        void Delete([In] int index);
        void Update([In] ISceneCommand sceneCommand);
        void Delete([In] ISceneCommand sceneCommand);
    }

    // *********************************************************************
    // Setting
    // *********************************************************************
    public interface ISetting : IData, ICloneable
    {
        /// <summary>
        /// Type and Value are free strings; the contract fixes no format.
        /// </summary>
        string Type { get; set; }
        string Value { get; set; }
        int DisplayOrder { get; set; }
    }

    // ISettings
    public interface ISettings : IEnumerable
    {
        [DispId(-4)]
        new IEnumerator _NewEnum();

        int Count { get; }

        [DispId(0)]
        ISetting Item([In] int index);

        void AddNew(out ISetting setting, out int index);
        void Update([In] int index);
        void Delete([In] int index);
        void Update([In] ISetting setting);
        void Delete([In] ISetting setting);
    }

    // *********************************************************************
    // SpecialDay
    // *********************************************************************
    public interface ISpecialDay : IData, ICloneable
    {
        ISpecialDayName SpecialDayName { get; }
        /// <summary>
        /// Month and Day are plain ints; no range or calendar check is part of the contract.
        /// </summary>
        int Month { get; set; }
        int Day { get; set; }
    }

    // ISpecialDays
    public interface ISpecialDays : IEnumerable
    {
        [DispId(-4)]
        new IEnumerator _NewEnum();

        int Count { get; }

        [DispId(0)]
        ISpecialDay Item([In] int index);

        void AddNew(out ISpecialDay specialDay, out int index);
        void Update([In] int index);
        void Delete([In] int index);
        void Update([In] ISpecialDay specialDay);
        void Delete([In] ISpecialDay specialDay);
    }

    // *********************************************************************
    // SpecialDayName
    // *********************************************************************
    public interface ISpecialDayName : IData, ICloneable
    {
        IController Controller { get; }
        string Name { get; set; }
        /// <summary>
        /// Days is a single string on the name, separate from the ISpecialDay entries that point
        /// back to it.
        /// </summary>
        string Days { get; set; }
        int DisplayOrder { get; set; }
    }

    // ISpecialDayNames
    public interface ISpecialDayNames : IEnumerable
    {
        [DispId(-4)]
        new IEnumerator _NewEnum();

        int Count { get; }

        [DispId(0)]
        ISpecialDayName Item([In] int index);

        void AddNew(out ISpecialDayName specialDayName, out int index);
        void Update([In] int index);
        void Delete([In] int index);
        void Update([In] ISpecialDayName specialDayName);
        void Delete([In] ISpecialDayName specialDayName);
    }

    // *********************************************************************
    // TimeEvent
    // *********************************************************************
    public interface ITimeEvent : IData, ICloneable
    {
        IController Controller { get; }
        /// <summary>
        /// A time event can reference both an action and a scene; the contract does not make them
        /// exclusive.
        /// </summary>
        IAction Action { get; set; }
        IScene Scene { get; set; }
        /// <summary>
        /// Gespeichert als tinyint, geschrieben als Int-Parameter.
        /// </summary>
        int Day { get; set; }
        ISpecialDayName SpecialDayName { get; set; }
        DateTime EventTime { get; set; }
        /// <summary>
        /// DateTime.MinValue steht für "keine Ausschlusszeit".
        /// </summary>
        DateTime ExcludeTime { get; set; }
        string Value { get; set; }
        int DisplayOrder { get; set; }
        /// <summary>
        /// Astro and Holiday are flags on the event; the controller separately holds
        /// AstroSwitchAction and HolidaySwitchAction.
        /// </summary>
        bool Astro { get; set; }
        bool Holiday { get; set; }
        /// <summary>
        /// ExcludeSetting is a plain int beside ExcludeTime.
        /// </summary>
        int ExcludeSetting { get; set; }
        bool Disable { get; set; }
    }

    // ITimeEvents
    public interface ITimeEvents : IEnumerable
    {
        [DispId(-4)]
        new IEnumerator _NewEnum();

        int Count { get; }

        [DispId(0)]
        ITimeEvent Item([In] int index);

        /// <summary>
        /// Like the other collections without UpdateAll, time events are stored one at a time
        /// through Update.
        /// </summary>
        void AddNew(out ITimeEvent timeEvent, out int index);
        void Update([In] int index);
        void Delete([In] int index);
        void Update([In] ITimeEvent timeEvent);
        void Delete([In] ITimeEvent timeEvent);
    }
}
