using System;
using System.Runtime.InteropServices;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.Utilities;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// Provides properties and methods of a device.
	/// </summary>
	[Guid("7f51ff38-2fb1-3c09-b600-c4050880123b"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDevice
	{
		/// <summary>
		/// Gets or sets the product name.
		/// </summary>
		/// <value>The product type name.</value>
		string ProductTypeName { get; set; }

		/// <summary>
		/// Gets the channels.
		/// </summary>
		/// <value>The associated channels.</value>
		IChannelsList Channels { get; }

		/// <summary>
		/// Gets the parameters.
		/// </summary>
		/// <value>The associated parameters.</value>
		IParametersList Parameters { get; }

		/// <summary>
		/// Gets or sets the room.
		/// </summary>
		/// <value>The associated room.</value>
		IRoom Room { get; set; }

		/// <summary>
		/// Gets the product.
		/// </summary>
		/// <value>The associated product.</value>
		IProduct Product { get; }

		/// <summary>
		/// Gets or sets the physical address.
		/// </summary>
		/// <value>The physical address of the device.</value>
		int PhysAddr { get; set; }

		bool AddressProgrammed { get; set; }
		bool ApplicationProgrammed { get; set; }
		bool RepeaterProgrammed { get; set; }
		string InstallationPlace { get; set; }
		byte[] ProjectedImage { get; set; }
		byte[] LoadedImage { get; set; }

		/// <summary>
		/// Gets or sets the display order.
		/// </summary>
		/// <value>The order.</value>
		int DisplayOrder { get; set; }

		/// <summary>
		/// Indicate that a parameter in the device was changed.
		/// </summary>
		void ParametersChanged();
		/// <summary>
		/// Downloads data to the device.
		/// </summary>
		/// <param name="Options">The options.</param>
		/// <param name="Callback">The callback.</param>
		void Download(int Options, IOperationCallback Callback);
		/// <summary>
		/// Unloads data from the device.
		/// </summary>
		/// <param name="Options">The options.</param>
		/// <param name="Callback">The callback.</param>
		void Unload(int Options, IOperationCallback Callback);

		bool CanDrop([In] IData data, DropAction dropAction);

		string TextItem { get; set; }

		Guid ItemID { get; }

		bool IsDirty { get; }
		bool IsNew { get; }
		bool IsDeleted { get; }
		uint Tag { get; set; }

		/// <summary>
		/// Returns a collection of <see cref="T:MELMENEX.pp.BLogic.IChannel"></see> objects, that have an action
		/// </summary>
		/// <param name="action">The action</param>
		/// <returns>A collection of <see cref="T:MELMENEX.pp.BLogic.IChannel"></see> objects, that have the action</returns>
		IChannelsList ChannelsWithAction(IAction action);
		
		/// <summary>
		/// Tells if a physical address is allowed to assign to the device.
		/// </summary>
		/// <param name="newAddress"> The physical address.</param>
		/// <returns>
		///		<code>true</code> if the address possible and not used, otherwise <code>false</code>.
		/// </returns>
		bool IsPhysAddressAllowed(int newAddress);

		/// <summary>
		/// Restore the current image, that was saved before (but only if <see cref="M:MELMENEX.pp.BLogic.IDevice.PushSnapshot" />) was used.
		/// </summary>
		void PopSnapshot();

		/// <summary>
		/// Save the current image in the device, if a COM access in a manual functions, which change properties, must be rolled back.
		/// </summary>
		void PushSnapshot();

		/// <summary>
		/// Returns information about how much partical memory is allocated by the device
		/// </summary>
		/// <returns>Indicates to what part a device is addressable (0 ... 255)</returns>
		int MinFreeAssociations { get; }

		/// <summary>
		/// The complete Bus Unit image, the device has incl. application
		/// </summary>
		/// <returns>Image for the BCU</returns>
		byte[] ImageForController { get; }

		IChannel GetChannelWithName(String name);

		/// <summary>
		/// The application in channel, the name of the application must be entered.
		/// </summary>
		/// <param name="name"> The name of the application.</param>
		/// <param name="channel"> The channel, in which should be search.</param>
		IApplication GetApplicationFromChannel(String name, IChannel channel);

		ICommunicationObject GetCommunicationObjectFromApplication(String name, IApplication app);
		IParameter GetParameterWithName(String name, IApplication app);
		IParameter GetParameterWithName(String name, IParameter parameter);
		IParameter GetParameterWithName(String name);
		object LoadInnerProject();
		void SaveInnerProject(object innerProject);
		object LoadOuterDevice();
		void ClearSnapshot();
	}

	/// <summary>
	/// Collection of devices that owns add, copy, update and delete for its items. Index and object
	/// overloads address the same operations, so callers may use whichever they hold.
	/// </summary>
	[Guid("ec1a72f0-24b3-370d-a30f-053dd294fca9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDevices : System.Collections.IEnumerable
	{
		/// <summary>
		/// The new device and its position come back as out parameters, so COM clients get both
		/// from one call. The index is the one to pass to Update or Delete afterwards.
		/// </summary>
		void AddNew([Out] out IDevice device, [Out] out int index);
		IDevice AddCopyOf(IDevice Original, Options options, AssignmetOption assignment);
		void Update([In] int index);
		void Delete([In] int index);

		/// <summary>
		/// Dispatch id 0 makes Item the default member, so late-bound COM clients can index the
		/// collection directly.
		/// </summary>
		[DispId(0)]
		IDevice Item([In] int index);

		/// <summary>
		/// Dispatch id -4 marks the enumerator that COM clients use for each-style iteration over
		/// the collection.
		/// </summary>
		[DispId(-4)]
		System.Collections.IEnumerator _NewEnum();

		int Count { get; }

		void Delete([In] IDevice device);

		void Update([In] IDevice device);

		void SortByDisplayOrder(SortOrder sortOrder);

		/// <summary>
		/// Besides Update, this collection also has UpdateAll, which takes the same arguments.
		/// </summary>
		void UpdateAll([In] IDevice device);

		void UpdateAll([In] int index);

		/// <summary>
		/// Moves the device to another room instead of deleting and re-adding it.
		/// </summary>
		void Move(IDevice device, IRoom anotherRoom);
	}

	/// <summary>
	/// Read-only view of devices: it offers no add, update or delete, only indexing, counting,
	/// enumeration and sorting.
	/// </summary>
	[Guid("d7dffa60-b921-3e86-9c4b-91253a74fb66"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDevicesList : System.Collections.IEnumerable
	{
		/// <summary>
		/// Default member for late-bound indexing, as in the other collections.
		/// </summary>
		[DispId(0)]
		IDevice Item([In] int index);

		/// <summary>
		/// Enumerator for COM iteration over the list.
		/// </summary>
		[DispId(-4)]
		System.Collections.IEnumerator _NewEnum();

		int Count { get; }

		void SortByDisplayOrder(SortOrder sortOrder);
	}

	/// <summary>
	/// A domain holds rooms and exposes the devices, controllers, repeaters, couplers and functions
	/// that belong to it. It carries a domain address and a subnetwork address, each with its own
	/// allowed-check.
	/// </summary>
	[Guid("ccc51020-0061-3f1d-8544-21ab8a220aba"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDomain
	{
		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		string Name { get; set; }

		/// <summary>
		/// Gets the rooms.
		/// </summary>
		/// <value>The associated rooms.</value>
		IRooms Rooms { get; }

		/// <summary>
		/// Gets the project.
		/// </summary>
		/// <value>The associated project.</value>
		IProject Project { get; }

		/// <summary>
		/// Gets or sets the domain address.
		/// </summary>
		/// <value>The domain address.</value>
		int DomainAddress { get; set; }

		/// <summary>
		/// Gets or sets the display order.
		/// </summary>
		/// <value>The order.</value>
		int DisplayOrder { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether domain address is ok.
		/// </summary>
		/// <value><c>true</c> if domain address is ok; otherwise, <c>false</c>.</value>
		bool DomainAddressOK { get; set; }

		/// <summary>
		/// Gets or sets the sub Network address.
		/// </summary>
		/// <value>The sub Network address.</value>
		int SubnetworkAddress { get; set; }

		/// <summary>
		/// Gets the devices list.
		/// </summary>
		/// <value>The associated devices.</value>
		IDevicesList Devices { get; }

		/// <summary>
		/// Gets the controllers.
		/// </summary>
		/// <value>The associated controllers.</value>
		IControllersList Controllers { get; }

		/// <summary>
		/// Gets the repeaters.
		/// </summary>
		/// <value>The associated repeaters.</value>
		IRepeatersList Repeaters { get; }

		/// <summary>
		/// Gets the couplers.
		/// </summary>
		/// <value>The associated couplers.</value>
		ICouplersList Couplers { get; }

		/// <summary>
		/// Gets the functions.
		/// </summary>
		/// <value>The associated functions.</value>
		IFunctionsList Functions { get; }

		/// <summary>
		/// Creates a domain address automatically.
		/// </summary>
		/// <returns>The new domain address.</returns>
		int CreateRandomDomainAddress();

		/// <summary>
		/// Scans a free domain address.
		/// </summary>
		/// <returns><code>true</code> if a free address was found, otherwise <code>false</code></returns>
		bool ScanDomainAddress();

		/// <summary>
		/// Tells whether the given data may be dropped on this domain with the given action. Every
		/// editable item here has the same query.
		/// </summary>
		bool CanDrop([In] IData data, DropAction dropAction);

		/// <summary>
		/// Identity of the domain. It is read-only, so it stays the same while the values around it
		/// are edited.
		/// </summary>
		Guid ItemID { get; }

		/// <summary>
		/// Dirty, new and deleted state can only be read here. They change through edits and
		/// through the owning collection's Update and Delete.
		/// </summary>
		bool IsDirty { get; }
		bool IsNew { get; }
		bool IsDeleted { get; }
		/// <summary>
		/// Free value for the caller's own use. Nothing in these contracts reads it.
		/// </summary>
		uint Tag { get; set; }

		/// <summary>
		/// Returns a collection of <see cref="T:MELMENEX.pp.BLogic.IRoom"></see> objects in the domain, that have an action
		/// </summary>
		/// <param name="action">The action</param>
		/// <returns>A collection of <see cref="T:MELMENEX.pp.BLogic.IRoom"></see> objects in the domain, that have the action</returns>
		IRooms RoomsWithAction(IAction action);

		/// <summary>
		/// Tells if a domain address is allowed to assign to the device.
		/// </summary>
		/// <param name="newAddress">The new address.</param>
		/// <returns>
		///		<code>true</code> if the address possible and not used, otherwise <code>false</code>.
		/// </returns>
		bool IsDomainAddressAllowed(int newAddress);

		/// <summary>
		/// Tells if a physical address is allowed to assign to the device.
		/// </summary>
		/// <param name="newAddress">The new address.</param>
		/// <returns>
		///		<code>true</code> if the address possible and not used, otherwise <code>false</code>.
		/// </returns>
		bool IsSubNetworkAddressAllowed(int newAddress);

		/// <summary>
		/// Gets the next free sub address.
		/// </summary>
		/// <value>The next free sub address.</value>
		int GetFreeSubNetworkAddress { get; }

		/// <summary>
		/// Gets a value indicating whether repeater is present.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if repeater is present; otherwise, <c>false</c>.
		/// </value>
		bool IsRepeaterPresent { get; }
		/// <summary>
		/// Gets a value indicating whether coupler is present.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if coupler is present; otherwise, <c>false</c>.
		/// </value>
		bool IsCouplerPresent { get; }
	}

	/// <summary>
	/// Event sink for domain objects. OnClientCancel returns a flag, so the handler can answer;
	/// OnChangedProperty only reports the change.
	/// </summary>
	[Guid("56b799fc-4ad0-37fb-a8a9-c4747e27e8b6"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDomainObjectEvents
	{
		/// <summary>
		/// Receives the sender and a description, and its bool result goes back to the caller.
		/// </summary>
		bool OnClientCancel(object sender, IDescription description);
		/// <summary>
		/// Called with the sender and a description of the changed property. It returns nothing.
		/// </summary>
		void OnChangedProperty(object sender, IDescription description);
	}

	/// <summary>
	/// Owning collection of domains. Unlike the device and room collections, AddCopyOf here takes
	/// no assignment option.
	/// </summary>
	[Guid("0c90d30e-22d0-3e41-a92f-564173a44fdd"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDomains : System.Collections.IEnumerable
	{
		[DispId(0)]
		IDomain Item([In] int index);

		/// <summary>
		/// Returns the new domain and its index together through out parameters.
		/// </summary>
		void AddNew([Out] out IDomain domain, [Out] out int index);
		/// <summary>
		/// Copies an existing domain according to the given options.
		/// </summary>
		IDomain AddCopyOf(IDomain Original, Options options);

		[DispId(-4)]
		System.Collections.IEnumerator _NewEnum();

		int Count { get; }

		void Update([In] int index);
		void Delete([In] int index);
		void Delete([In] IDomain domain);
		void Update([In] IDomain domain);
		void UpdateAll([In] IDomain domain);
		void UpdateAll([In] int index);
		/// <summary>
		/// Sorts the domains by their DisplayOrder values in the given direction.
		/// </summary>
		void SortByDisplayOrder(SortOrder sortOrder);
	}

	/// <summary>
	/// A function belongs to a project and can be attached to rooms. Central marks a function that
	/// is not tied to a room.
	/// </summary>
	[Guid("e0501841-a8ed-376c-af61-747e5f3d860c"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFunction
	{
		/// <summary>
		/// Gets the available actions.
		/// </summary>
		/// <value>The available actions.</value>
		IActionsList Actions { get; }

		/// <summary>
		/// Returns actions, that are in the room.
		/// </summary>
		/// <param name="room">The room.</param>
		/// <returns>The action in the room.</returns>
		IActionsList ActionsInRoom(IRoom room);

		/// <summary>
		/// Gets the associated rooms.
		/// </summary>
		/// <value>The associated rooms.</value>
		IRoomsList Rooms { get; }

		/// <summary>
		/// Gets the project.
		/// </summary>
		/// <value>The associated project.</value>
		IProject Project { get; }

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		string Name { get; set; }

		/// <summary>
		/// Gets or sets the display order.
		/// </summary>
		/// <value>The order.</value>
		int DisplayOrder { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether function is central and not attached to room.
		/// </summary>
		/// <value><c>true</c> if attached to room; otherwise, <c>false</c>.</value>
		bool Central { get; set; }

		/// <summary>
		/// Drop query for functions, following the same pattern as the other items.
		/// </summary>
		bool CanDrop([In] IData data, DropAction dropAction);

		/// <summary>
		/// Identity of the function. It is read-only.
		/// </summary>
		Guid ItemID { get; }

		/// <summary>
		/// Editing state, readable only; it changes through edits and through the collection.
		/// </summary>
		bool IsDirty { get; }
		bool IsNew { get; }
		bool IsDeleted { get; }
		/// <summary>
		/// Caller-defined value, not used by these contracts.
		/// </summary>
		uint Tag { get; set; }

		/// <summary>
		/// Gets or sets the number.
		/// </summary>
		/// <value>The number of the function.</value>
		int Number { get; set; }
	}

	/// <summary>
	/// Owning collection of functions, with no UpdateAll.
	/// </summary>
	[Guid("29f63ef4-1614-3229-bdbf-a874c711b70f"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFunctions : System.Collections.IEnumerable
	{
		[DispId(0)]
		IFunction Item([In] int index);

		/// <summary>
		/// Gives back the new function and its index through out parameters.
		/// </summary>
		void AddNew([Out] out IFunction function, [Out] out int index);
		IFunction AddCopyOf(IFunction Original, Options options);

		[DispId(-4)]
		System.Collections.IEnumerator _NewEnum();

		int Count { get; }

		void Update([In] int index);
		void Delete([In] int index);
		void Delete([In] IFunction function);
		void Update([In] IFunction function);
		void SortByDisplayOrder(SortOrder sortOrder);
	}

	/// <summary>
	/// Read-only view of functions, used where a domain lists its functions.
	/// </summary>
	[Guid("35444d95-25f3-3c20-9c80-6e616871d1ce"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFunctionsList : System.Collections.IEnumerable
	{
		[DispId(0)]
		IFunction Item([In] int index);

		[DispId(-4)]
		System.Collections.IEnumerator _NewEnum();

		int Count { get; }

		void SortByDisplayOrder(SortOrder sortOrder);
	}

	/// <summary>
	/// Read-only description of an application: name, type, reference and status.
	/// </summary>
	[Guid("acbd7cc2-e4a1-367a-a77a-2cb336e353a9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPDApplication
	{
		string Name { get; }
		AppType Type { get; }
		uint Reference { get; }
		Status Status { get; }
	}

	/// <summary>
	/// A device parameter. The value can be read as long, float or string; Text applies only when
	/// the datatype is UnsignedNumber. Addr, Size, Mask and Shift describe where the value lies in
	/// the device image.
	/// </summary>
	[Guid("4cd05e0d-cea0-396f-abcf-87a5e9c38e53"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IParameter
	{
		/// <summary> Gets or sets the string parameter value. </summary>
		/// <value>The string parameter value.</value>
		string StringValue { get; set; }

		/// <summary> Gets or sets the float parameter value. </summary>
		/// <value>The float parameter value.</value>
		float FloatValue { get; set; }

		/// <summary> Gets the text of parameter datatype. Valid, if parameter datatype is <code>UnsignedNumber</code>. </summary>
		string Text { get; }

		/// <summary>
		/// Gets the device.
		/// </summary>
		/// <value>The associated device.</value>
		IDevice Device { get; }

		/// <summary>
		/// Gets the application.
		/// </summary>
		/// <value>The associated application.</value>
		IApplication Application { get; }

		/// <summary>
		/// Gets the channel.
		/// </summary>
		/// <value>The associated channel.</value>
		IChannel Channel { get; }

		/// <summary>
		/// Gets or sets the value of the parameter.
		/// </summary>
		/// <value>The value.</value>
		long Value { get; set; }

		/// <summary>
		/// Gets the display order.
		/// </summary>
		/// <value>The order.</value>
		int DisplayOrder { get; }

		/// <summary>
		/// Must be visible to user?
		/// </summary>
		bool Visible { get; }

		/// <summary>
		/// Gets the variable, which is associated with this parameter.
		/// </summary>
		/// <value>The associated variable.</value>
		IVariable Variable { get; }

		/// <summary>
		/// Drop query for parameters.
		/// </summary>
		bool CanDrop([In] IData data, DropAction dropAction);

		/// <summary>
		/// Identity of the parameter. It is read-only.
		/// </summary>
		Guid ItemID { get; }

		/// <summary>
		/// Editing state of the parameter, readable only.
		/// </summary>
		bool IsDirty { get; }
		bool IsNew { get; }
		bool IsDeleted { get; }
		/// <summary>
		/// Caller-defined value.
		/// </summary>
		uint Tag { get; set; }

		/// <summary>
		/// Location and layout of the value within the image, all read-only. Mask and Shift pick
		/// out the bits of the value from the stored data.
		/// </summary>
		uint Addr { get; }
		uint Size { get; }
		UInt64 Mask { get; }
		byte Shift { get; }
		/// <summary>
		/// Initial value of the parameter. It is read-only.
		/// </summary>
		long Init { get; }

		/// <summary>
		/// Datatype of the parameter. It decides which value view applies, for example Text for
		/// UnsignedNumber.
		/// </summary>
		ParamType Type { get; }

		/// <summary>
		/// Gets the parameters list.
		/// </summary>
		/// <value>The parameters list.</value>
		IParametersList Parameters { get; }

		/// <summary>
		/// Addressing attribute of the parameter.
		/// </summary>
		AddrAttribute AddressAttribute { get; }

		/// <summary>
		/// Steps the time value down one step. The value is updated in place through ref, and the
		/// step size is returned through deltaTimeValue.
		/// </summary>
		void PreviousStep(ref long timeValue, out ulong deltaTimeValue);
		/// <summary>
		/// Steps the time value up one step, updating it in place and returning the step size the
		/// same way.
		/// </summary>
		void NextStep(ref long timeValue, out ulong deltaTimeValue);
		/// <summary>
		/// A parameter that this parameter refers to. It can sit alongside Parameters, which lists
		/// child parameters.
		/// </summary>
		IParameter Parameter { get; }
	}

	/// <summary>
	/// Parameter collection: update, count and sort, but no add or delete, so parameters come only
	/// from the device or product.
	/// </summary>
	[Guid("f7689ff7-5e3e-37f7-b1d9-a2c975d471ed"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IParametersList : System.Collections.IEnumerable
	{
		/// <summary>
		/// Default member for indexing.
		/// </summary>
		[DispId(0)]
		IParameter Item([In] int index);

		/// <summary>
		/// COM enumerator.
		/// </summary>
		[DispId(-4)]
		System.Collections.IEnumerator _NewEnum();

		/// <summary> Update the parameter at the given index position. </summary>
		/// <value> The index.</value>
		void Update([In] int index);

		/// <summary> Update all the parameters at the given parameter object. </summary>
		/// <value> The parameter.</value>
		void UpdateAll([In] IParameter parameter);

		/// <summary> Update all the parameters at the given parameter index. </summary>
		/// <value> The index.</value>
		void UpdateAll([In] int index);

		/// <summary>
		/// Gets the number of all parameters.
		/// </summary>
		/// <value>The count.</value>
		int Count { get; }

		/// <summary>
		/// Sorts the parameters collection by display order.
		/// </summary>
		/// <param name="sortOrder">The sort order.</param>
		void SortByDisplayOrder(SortOrder sortOrder);

		/// <summary> Update all parameters.</summary>
		/// <value> The parameter.</value>
		void Update([In] IParameter parameter);
	}

	/// <summary>
	/// Read-only summary of one project database: manufacturer, names, file name and last change
	/// time.
	/// </summary>
	[Guid("61ffb3a6-360b-36fa-bb2e-63f2b3fc2498"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPrjDBInfo
	{
		/// <summary>
		/// Manufacturer number. It is paired with ManufacturerDescription for display.
		/// </summary>
		int Manufacturer { get; }
		String DBName { get; }
		String ProjectName { get; }
		/// <summary>
		/// Time of the last change to the database.
		/// </summary>
		DateTime LastChanged { get; }
		/// <summary>
		/// Identity of the project database.
		/// </summary>
		Guid ItemID { get; }
		String DBFileName { get; }
		String ManufacturerDescription { get; }
	}
	
	/// <summary>
	/// Collection of project database summaries. Path can be set, and the list comes from
	/// ProjectDBInfos on IPrjDatabase, which takes a path.
	/// </summary>
	[Guid("3a8ad0cb-4287-3743-b402-bf59fd9faa5a"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPrjDBInfos : System.Collections.IEnumerable
	{
		[DispId(-4)]
		System.Collections.IEnumerator _NewEnum();
		int Count { get; }
		[DispId(0)]
		IPrjDBInfo Item([In] int index);
		/// <summary>
		/// Path the summaries belong to. Unlike most members here, it can be set.
		/// </summary>
		String Path { get; set; }
	}
	
	/// <summary>
	/// Project database: open, create, save and close, plus database server control.
	/// ChangedSinceLastSave reports whether there is anything unsaved.
	/// </summary>
	[Guid("00670fa6-421c-3fea-afc8-f309a4b89e7b"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPrjDatabase
	{
		ISettings Settings { get; }
		IProjects Projects { get; }
		/// <summary>
		/// Reports unsaved changes, so a caller can decide between Save and Cancel before Close.
		/// </summary>
		bool ChangedSinceLastSave { get; }

		void Save();
		/// <summary>
		/// Takes a database name, its path and a template path, and returns a string.
		/// </summary>
		string Create(string ProjectDatabase, string ProjectDatabasePath, string TemplatePath);
		/// <summary>
		/// Counterpart to Save for pending changes.
		/// </summary>
		void Cancel();
		/// <summary>
		/// Saves under a new file name and path, with a template path like Create uses.
		/// </summary>
		string SaveAs(string Filename, string Path, string templatePath);
		/// <summary>
		/// Opens the named database at the given path and returns an int.
		/// </summary>
		int Open(string ProjectDatabase, string ProjectDatabasePath);
		/// <summary>
		/// Closes the database given by name.
		/// </summary>
		void Close(string ProjectDatabase);
		bool CanDrop([In] IData data, DropAction dropAction);
		uint Tag { get; set; }
		/// <summary>
		/// Product assemblies found under the given path.
		/// </summary>
		IProductAssemblies ProductAssemblies(String path);
		/// <summary>
		/// Project database summaries found under the given path.
		/// </summary>
		IPrjDBInfos ProjectDBInfos(String path);
		/// <summary>
		/// Renames the database.
		/// </summary>
		void Rename(String newName);
		/// <summary>
		/// Returns whether the update of the SQL scripts succeeded.
		/// </summary>
		bool UpdateSQLScripts();
		/// <summary>
		/// Starts the database server and returns a result flag.
		/// </summary>
		bool StartServer();
		/// <summary>
		/// Stops the database server, counterpart to StartServer, and returns a result flag.
		/// </summary>
		bool StopServer();
	}

	/// <summary>
	/// Read-only product data from the product database, such as order number, version, bus unit
	/// requirements and documentation references. Only Tag can be written.
	/// </summary>
	[Guid("ba1b2de8-cbe9-3ffe-8455-b9ed55e46f68"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IProduct
	{
		string OrderNo { get; }
		uint Version { get; }
		ProductType Type { get; }
		Status Status { get; }
		int UIPlugin { get; }
		uint BcuManufacturerCode { get; }
		/// <summary>
		/// Minimum mask version and revision of the bus unit that the product needs.
		/// </summary>
		UInt16 MinMaskVersion { get; }
		UInt16 MinMaskRevision { get; }
		DialogID DialogID { get; }
		IconID IconID { get; }
		BCUType BcuDeviceType { get; }
		/// <summary>
		/// Identity of the product.
		/// </summary>
		Guid ItemID { get; }
		string Name { get; }
		uint Reference { get; }
		uint EIBCode { get; }
		string TopBitMap { get; }
		string BottomBitMap { get; }
		uint PDFPage { get; }
		string PDFFile { get; }
		/// <summary>
		/// Caller-defined value. It is the only writable member of the product.
		/// </summary>
		uint Tag { get; set; }
		int InfoText { get; }
	}

	/// <summary>
	/// Read-only description of one product assembly: manufacturer, database name and version,
	/// product name, family and description.
	/// </summary>
	[Guid("1cac26bd-108f-346f-98ef-a1000115f7ba"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IProductAsm
	{
		int Manufacturer { get; }
		String DBName { get; }
		String DBVersion { get; }
		String ProductName { get; }
		int Family { get; }
		String Description { get; }
	}

	/// <summary>
	/// Collection of product assemblies, with count, indexing and enumeration only.
	/// </summary>
	[Guid("db9349d0-2220-3645-b23c-32fcfc6e3978"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IProductAssemblies : System.Collections.IEnumerable
	{
		[DispId(-4)]
		System.Collections.IEnumerator _NewEnum();

		int Count { get; }

		[DispId(0)]
		IProductAsm Item([In] int index);
	}
	/// <summary>
	/// Display data for a product: description, type name, pictures and a PDF reference.
	/// </summary>
	[Guid("2e19e59c-a22f-3c7c-b269-428e35924ad0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IProductDescription
	{
		string Description { get; }
		string ProductTypeName { get; }
		string TopBitMap { get; }
		string BottomBitMap { get; }
		string PDFFile { get; }
		uint PDFPage { get; }
		string Name { get; }
	}

	/// <summary>
	/// Read-only collection of product descriptions, as returned by the Products property of a
	/// project.
	/// </summary>
	[Guid("b79ee6df-b85b-383b-9f57-d057f58d349e"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IProducts : System.Collections.IEnumerable
	{
		[DispId(0)]
		IProductDescription Item([In] int index);

		[DispId(-4)]
		System.Collections.IEnumerator _NewEnum();

		int Count { get; }
	}

	/// <summary>
	/// A project owns domains, functions and controllers, and flat views of rooms, devices and
	/// actions. It also keeps customer, vendor and product database settings.
	/// </summary>
	[Guid("df6e127f-c45e-3ff7-98db-0f4575420058"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IProject
	{
		/// <summary>
		/// Gets the domains.
		/// </summary>
		/// <value>The associated domains.</value>
		IDomains Domains { get; }

		/// <summary>
		/// Returns a collection of <see cref="T:MELMENEX.pp.BLogic.IDomains"></see> objects, that have the action.
		/// </summary>
		/// <param name="action">The action.</param>
		/// <returns>A collection of <see cref="T:MELMENEX.pp.BLogic.IDomains"></see> objects, that have the action</returns>
		IDomains DomainsWithAction(IAction action);

		/// <summary>
		/// Gets the rooms.
		/// </summary>
		/// <value>The associated rooms.</value>
		IRoomsList Rooms { get; }

		/// <summary>
		/// Gets the devices.
		/// </summary>
		/// <value>The associated devices.</value>
		IDevicesList Devices { get; }

		/// <summary>
		/// Gets the controllers.
		/// </summary>
		/// <value>The associated controllers.</value>
		IControllers Controllers { get; }

		/// <summary>
		/// Gets the functions.
		/// </summary>
		/// <value>The associated functions.</value>
		IFunctions Functions { get; }

		/// <summary>
		/// Gets the actions.
		/// </summary>
		/// <value>The associated actions.</value>
		IActionsList Actions { get; }

		/// <summary>
		/// Gets or sets a value indicating whether project is controller project.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if project is controller project; otherwise, <c>false</c>.
		/// </value>
		bool ControllerProject { get; set; }

		/// <summary>
		/// Gets or sets the group address level.
		/// </summary>
		/// <value>The group address level.</value>
		int GroupAddressLevel { get; set; }

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		string Name { get; set; }

		/// <summary>
		/// Gets or sets the number.
		/// </summary>
		/// <value>The number.</value>
		int Number { get; set; }

		/// <summary>
		/// Gets or sets the customer.
		/// </summary>
		/// <value>The customer.</value>
		string Customer { get; set; }

		/// <summary>
		/// Gets or sets the contact.
		/// </summary>
		/// <value>The contact.</value>
		string Contact { get; set; }

		/// <summary>
		/// Gets or sets the street.
		/// </summary>
		/// <value>The street.</value>
		string Street { get; set; }

		/// <summary>
		/// Gets or sets the city.
		/// </summary>
		/// <value>The city.</value>
		string City { get; set; }

		/// <summary>
		/// Gets or sets the phone.
		/// </summary>
		/// <value>The phone.</value>
		string Phone { get; set; }

		/// <summary>
		/// Gets or sets the fax.
		/// </summary>
		/// <value>The fax.</value>
		string Fax { get; set; }

		/// <summary>
		/// Gets or sets the created timestamp.
		/// </summary>
		/// <value>The created timestamp.</value>
		System.DateTime Created { get; set; }

		/// <summary>
		/// Gets or sets the last changes timestamp.
		/// </summary>
		/// <value>The last changes.</value>
		System.DateTime Changed { get; set; }

		/// <summary>
		/// Gets or sets the language ID.
		/// </summary>
		/// <value>The language ID.</value>
		int LanguageID { get; set; }

		/// <summary>
		/// Gets or sets the password.
		/// </summary>
		/// <value>The password.</value>
		string Password { get; set; }

		/// <summary>
		/// Gets or sets the manufacturer.
		/// </summary>
		/// <value>The manufacturer.</value>
		int Manufacturer { get; set; }

		/// <summary>
		/// Gets or sets the name of the product database.
		/// </summary>
		/// <value>The name of the product database.</value>
		string ProductDatabaseName { get; set; }

		/// <summary>
		/// Gets or sets the product database path.
		/// </summary>
		/// <value>The product database path.</value>
		string ProductDatabasePath { get; set; }

		/// <summary>
		/// Gets or sets the product database version.
		/// </summary>
		/// <value>The product database version.</value>
		string ProductDatabaseVersion { get; set; }

		/// <summary>
		/// Gets or sets the complete path to the product database.
		/// </summary>
		/// <value>The product database complete path.</value>
		string ProductDatabaseCompletePath { get; set; }

		/// <summary>
		/// Gets or sets the project ID.
		/// </summary>
		/// <value>The project ID.</value>
		string ProjectID { get; set; }

		/// <summary>
		/// Drop query for the project.
		/// </summary>
		bool CanDrop([In] IData data, DropAction dropAction);

		/// <summary>
		/// Project mode and settings, both held as plain numbers.
		/// </summary>
		uint PrjModus { get; set; }
		int Settings { get; set; }
		/// <summary>
		/// Numeric code of the product database, next to its name, path and version.
		/// </summary>
		int ProductDatabaseCode { get; set; }
		/// <summary>
		/// Vendor contact data, kept separately from the customer data.
		/// </summary>
		string VendorName { get; set; }
		string VendorStreet { get; set; }
		string VendorCity { get; set; }
		string VendorPhone { get; set; }
		string VendorFax { get; set; }

		/// <summary>
		/// Identity of the project.
		/// </summary>
		Guid ItemID { get; }

		/// <summary>
		/// Editing state of the project, readable only.
		/// </summary>
		bool IsDirty { get; }
		bool IsNew { get; }
		bool IsDeleted { get; }
		/// <summary>
		/// Caller-defined value.
		/// </summary>
		uint Tag { get; set; }

		/// <summary> Gets the products of the product database. </summary>
		IProducts Products { get; }

		/// <summary> Gets the product catalogue. </summary>
		string ProductCatalogue { get; }

		/// <summary> Gets or sets the sorting of the devices. </summary>
		int SortDevices { get; set; }

		/// <summary> Gets or sets the sorting of the actions. </summary>
		int SortActions { get; set; }
		/// <summary>
		/// Project structure as a string. It is read-only.
		/// </summary>
		string Structure { get; }

		/// <summary>
		/// Looks up a product by its product type name. IDevice carries the same name in
		/// ProductTypeName.
		/// </summary>
		IProduct ProductItem(string productTypeName);

		/// <summary>
		/// Gets or sets a value indicating whether this instance is get all elements.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is get all elements; otherwise, <c>false</c>.
		/// </value>
		bool IsGetAllElements { get; set; }
	}

	/// <summary>
	/// Owning collection of projects. Unlike most collections, it has no SortByDisplayOrder.
	/// </summary>
	[Guid("37688752-dc12-385a-bda4-a387f1eb73c0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IProjects : System.Collections.IEnumerable
	{
		[DispId(0)]
		IProject Item([In] int index);

		/// <summary>
		/// Returns the new project and its index through out parameters.
		/// </summary>
		void AddNew([Out] out IProject project, [Out] out int index);
		IProject AddCopyOf(IProject Original, Options options);

		[DispId(-4)]
		System.Collections.IEnumerator _NewEnum();

		int Count { get; }

		void Update([In] int index);
		void Delete([In] int index);
		void Delete([In] IProject project);
		void Update([In] IProject project);
		void UpdateAll([In] int index);
		void UpdateAll([In] IProject project);
	}

	/// <summary>
	/// List of repeaters. It holds devices and has no enumerator, so callers use Count and Item.
	/// </summary>
	[Guid("0050c3df-a59a-3c60-a9ca-46315b530fe7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRepeatersList : System.Collections.IEnumerable
	{
		[DispId(0)]
		IDevice Item([In] int index);

		int Count { get; }

		void SortByDisplayOrder(SortOrder sortOrder);
	}

	/// <summary>
	/// A room holds devices, functions and actions, and belongs to one domain. It gives the next
	/// free physical and group address.
	/// </summary>
	[Guid("b5ba7a5b-81e4-3fb9-a863-4eb859229ded"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRoom
	{
		/// <summary>
		/// Refreshes the actions of room object.
		/// </summary>
		void RefreshActions();

		/// <summary>
		/// Gets the devices.
		/// </summary>
		/// <value>The associated devices.</value>
		IDevices Devices { get; }

		/// <summary>
		/// Gets the functions.
		/// </summary>
		/// <value>The associated functions.</value>
		IFunctions Functions { get; }

		/// <summary>
		/// Gets the actions.
		/// </summary>
		/// <value>The associated actions.</value>
		IActions Actions { get; }

		/// <summary>
		/// Returns a collection of <see cref="T:MELMENEX.pp.BLogic.IAction"></see> objects in the room, that are in the function.
		/// </summary>
		/// <param name="function">The function.</param>
		/// <returns>A collection of <see cref="T:MELMENEX.pp.BLogic.IAction"></see> objects in the room, that are in the function</returns>
		IActionsList ActionsOfFunction(IFunction function);

		/// <summary>
		/// Returns a collection of <see cref="T:MELMENEX.pp.BLogic.IDevice"></see> objects in the room, that have an action.
		/// </summary>
		/// <param name="action">The action.</param>
		/// <returns>A collection of <see cref="T:MELMENEX.pp.BLogic.IDevice"></see> objects in the room, that have the action</returns>
		IDevices DevicesWithAction(IAction action);

		/// <summary>
		/// Gets the domain.
		/// </summary>
		/// <value>The associated domain.</value>
		IDomain Domain { get; }

		/// <summary>
		/// Gets or sets the number.
		/// </summary>
		/// <value>The number.</value>
		int Number { get; set; }

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		string Name { get; set; }

		/// <summary>
		/// Gets or sets the display order.
		/// </summary>
		/// <value>The order.</value>
		int DisplayOrder { get; set; }

		/// <summary>
		/// Drop query for rooms.
		/// </summary>
		bool CanDrop([In] IData data, DropAction dropAction);

		/// <summary>
		/// Tells if a physical address is allowed to assign to the device.
		/// </summary>
		/// <param name="newAddress">The new address.</param>
		bool IsPhysAddressAllowed(int newAddress);

		/// <summary>
		/// Identity of the room.
		/// </summary>
		Guid ItemID { get; }

		/// <summary>
		/// Editing state of the room, readable only.
		/// </summary>
		bool IsDirty { get; }
		bool IsNew { get; }
		bool IsDeleted { get; }
		/// <summary>
		/// Caller-defined value.
		/// </summary>
		uint Tag { get; set; }

		/// <summary>
		/// Gets the next free phys address.
		/// </summary>
		/// <value>The next free phys address.</value>
		int GetFreePhysAddress { get; }

		/// <summary>
		///  Gets the next free group address.
		/// </summary>
		/// <value>The next free group address.</value>
		int GetNextFreeGroupAddress { get; }
	}

	/// <summary>
	/// Owning collection of rooms. AddCopyOf takes an assignment option in addition to the copy
	/// options.
	/// </summary>
	[Guid("cde809fe-913c-3ec5-bd10-5cf990e76f17"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRooms : System.Collections.IEnumerable
	{
		[DispId(0)]
		IRoom Item([In] int index);

		/// <summary>
		/// Returns the new room and its index through out parameters.
		/// </summary>
		void AddNew([Out] out IRoom room, [Out] out int index);
		IRoom AddCopyOf(IRoom Original, Options options, AssignmetOption assignment);

		[DispId(-4)]
		System.Collections.IEnumerator _NewEnum();

		int Count { get; }

		void Update([In] int index);
		void Delete([In] int index);
		void Delete([In] IRoom room);
		void Update([In] IRoom room);
		void SortByDisplayOrder(SortOrder sortOrder);
		void UpdateAll([In] IRoom room);
		void UpdateAll([In] int index);
	}

	/// <summary>
	/// Read-only view of rooms, as used for the rooms of a project or function.
	/// </summary>
	[Guid("9d53944e-da63-324d-bf5b-9f8863fa7219"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRoomsList : System.Collections.IEnumerable
	{
		[DispId(0)]
		IRoom Item([In] int index);

		[DispId(-4)]
		System.Collections.IEnumerator _NewEnum();

		int Count { get; }

		void SortByDisplayOrder(SortOrder sortOrder);
	}

	/// <summary>
	/// A scene belongs to a controller. A trigger action and trigger value start it, and its
	/// commands run in DisplayOrder.
	/// </summary>
	[Guid("68659488-5164-3aae-b6e2-ea83bc7c7f19"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IScene
	{
		/// <summary>
		/// Gets or sets the number.
		/// </summary>
		/// <value>The number.</value>
		int Number { get; set; }

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		string Name { get; set; }

		/// <summary>
		/// Gets or sets the trigger action.
		/// </summary>
		/// <value>The trigger action.</value>
		IAction TriggerAction { get; set; }

		/// <summary>
		/// Gets the controller.
		/// </summary>
		/// <value>The associated controller.</value>
		IController Controller { get; }

		/// <summary>
		/// Gets or sets the trigger value.
		/// </summary>
		/// <value>The trigger value.</value>
		string TriggerValue { get; set; }

		/// <summary>
		/// Gets or sets the display order.
		/// </summary>
		/// <value>The order.</value>
		int DisplayOrder { get; set; }

		/// <summary>
		/// Gets the scene command list.
		/// </summary>
		/// <value>The associated commands.</value>
		ISceneCommands SceneCommands { get; }

		/// <summary>
		/// Drop query for scenes.
		/// </summary>
		bool CanDrop([In] IData data, DropAction dropAction);

		/// <summary>
		/// Identity of the scene.
		/// </summary>
		Guid ItemID { get; }

		/// <summary>
		/// Editing state of the scene, readable only.
		/// </summary>
		bool IsDirty { get; }
		bool IsNew { get; }
		bool IsDeleted { get; }
		/// <summary>
		/// Caller-defined value.
		/// </summary>
		uint Tag { get; set; }

		/// <summary>
		/// Inverts the scene command. Command is then that, which is on the non scene actions executed.
		/// </summary>
		void Invert();
	}

	/// <summary>
	/// One command of a scene: the action to perform and the value to set. DisplayOrder gives the
	/// order of execution within the scene.
	/// </summary>
	[Guid("54698a48-00a3-3d57-84d6-beb35c486c74"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISceneCommand
	{
		/// <summary>
		/// The scene, that owns this scene command
		/// </summary>
		IScene Scene { get; }

		/// <summary>
		/// The action that this should perform in this scene
		/// </summary>
		IAction Action { get; set; }

		/// <summary>
		/// The value of this scene command
		/// </summary>
		string Value { get; set; }

		/// <summary>
		/// Specifies in which order this scene command must be executed
		/// </summary>
		int DisplayOrder { get; set; }

		/// <summary>
		/// Drop query for scene commands.
		/// </summary>
		bool CanDrop([In] IData data, DropAction dropAction);

		/// <summary>
		/// Identity of the scene command.
		/// </summary>
		Guid ItemID { get; }

		/// <summary>
		/// Editing state of the command, readable only.
		/// </summary>
		bool IsDirty { get; }
		bool IsNew { get; }
		bool IsDeleted { get; }
		/// <summary>
		/// Caller-defined value.
		/// </summary>
		uint Tag { get; set; }
	}

	/// <summary>
	/// Owning collection of scene commands. Sorting by DisplayOrder puts them in execution order.
	/// </summary>
	[Guid("60e44934-fe9c-3d84-90cc-599ad0a9c9a6"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISceneCommands : System.Collections.IEnumerable
	{
		[DispId(0)]
		ISceneCommand Item([In] int index);

		/// <summary>
		/// Returns the new command and its index through out parameters.
		/// </summary>
		void AddNew([Out] out ISceneCommand sceneCommand, [Out] out int index);
		ISceneCommand AddCopyOf(ISceneCommand Original, Options options);

		[DispId(-4)]
		System.Collections.IEnumerator _NewEnum();

		int Count { get; }

		void Update([In] int index);
		void Delete([In] int index);
		void Delete([In] ISceneCommand sceneCom);
		void Update([In] ISceneCommand sceneCom);
		void SortByDisplayOrder(SortOrder sortOrder);
	}

	/// <summary>
	/// Read-only view of scene commands.
	/// </summary>
	[Guid("16f788bb-2ab9-3529-a91d-8b31aca996e0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISceneCommandsList : System.Collections.IEnumerable
	{
		[DispId(0)]
		ISceneCommand Item([In] int index);

		[DispId(-4)]
		System.Collections.IEnumerator _NewEnum();

		int Count { get; }

		void SortByDisplayOrder(SortOrder sortOrder);
	}

	/// <summary>
	/// Owning collection of scenes. AddCopyOf takes an assignment option like rooms and devices do.
	/// </summary>
	[Guid("361c6b83-742e-386d-ad7d-8a5cc333a72f"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IScenes : System.Collections.IEnumerable
	{
		[DispId(0)]
		IScene Item([In] int index);

		/// <summary>
		/// Returns the new scene and its index through out parameters.
		/// </summary>
		void AddNew([Out] out IScene scene, [Out] out int index);
		IScene AddCopyOf(IScene Original, Options options, AssignmetOption assignment);

		[DispId(-4)]
		System.Collections.IEnumerator _NewEnum();

		int Count { get; }

		void Update([In] int index);
		/// <summary>
		/// Sits next to Update, taking the same index argument.
		/// </summary>
		void UpdateAll([In] int index);
		void Delete([In] int index);
		void Delete([In] IScene scene);
		void Update([In] IScene scene);
		void UpdateAll([In] IScene scene);
		void SortByDisplayOrder(SortOrder sortOrder);
	}
}
