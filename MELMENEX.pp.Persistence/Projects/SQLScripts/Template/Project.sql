-- Template of a project database: CreateDatabase (master) restores a new project database from
-- this file. Holds the tables, one per kind of domain object (named by the collections'
-- TableName), and the procedures that Persistence calls on a project database: List<T>s, Get<T>,
-- Insert<T>, Update<T> per table, DeleteItem, the *WithAction lists, the inner project of a
-- device, PushSnapshot and the settings. Result columns are read by position: keep the order.
-- A reference that is not set arrives as the empty GUID and is stored as NULL.

-- ---------------------------------------------------------------- tables

CREATE TABLE Setting (
	Type nvarchar(255) NOT NULL PRIMARY KEY,
	Value nvarchar(255) NULL
)

CREATE TABLE Project (
	ItemID uniqueidentifier NOT NULL PRIMARY KEY,
	Settings int NULL,
	ControllerProject bit NULL,
	GroupAddressLevel int NULL,
	ProjectID nvarchar(255) NULL,
	Name nvarchar(255) NULL,
	Number int NULL,
	Customer nvarchar(255) NULL,
	Contact nvarchar(255) NULL,
	Street nvarchar(255) NULL,
	City nvarchar(255) NULL,
	Phone nvarchar(255) NULL,
	Fax nvarchar(255) NULL,
	Created datetime NULL,
	Changed datetime NULL,
	LanguageID int NULL,
	Password nvarchar(255) NULL,
	Manufacturer int NULL,
	ProductDatabaseName nvarchar(255) NULL,
	ProductDatabasePath nvarchar(255) NULL,
	ProductDatabaseVersion nvarchar(255) NULL,
	ProductDatabaseCode int NULL,
	VendorName nvarchar(255) NULL,
	VendorStreet nvarchar(255) NULL,
	VendorCity nvarchar(255) NULL,
	VendorPhone nvarchar(255) NULL,
	VendorFax nvarchar(255) NULL,
	SortDevices int NULL,
	SortActions int NULL
)

CREATE TABLE Domain (
	ItemID uniqueidentifier NOT NULL PRIMARY KEY,
	Project uniqueidentifier NULL,
	DomainAddress int NULL,
	DomainAddressOK bit NULL,
	SubnetworkAddress int NULL,
	Name nvarchar(255) NULL,
	DisplayOrder int NULL
)

CREATE TABLE Room (
	ItemID uniqueidentifier NOT NULL PRIMARY KEY,
	Domain uniqueidentifier NULL,
	Number int NULL,
	Name nvarchar(255) NULL,
	DisplayOrder int NULL
)

CREATE TABLE [Function] (
	ItemID uniqueidentifier NOT NULL PRIMARY KEY,
	Project uniqueidentifier NULL,
	Name nvarchar(255) NULL,
	Central bit NULL,
	Number int NULL,
	DisplayOrder int NULL
)

CREATE TABLE [Action] (
	ItemID uniqueidentifier NOT NULL PRIMARY KEY,
	GroupAddress int NULL,
	Name nvarchar(255) NULL,
	Room uniqueidentifier NULL,
	[Function] uniqueidentifier NULL,
	ObjectType int NULL,
	Central bit NULL,
	Message int NULL,
	SignalTon bit NULL,
	LockTimeEvent bit NULL,
	DisplayOrder int NULL
)

CREATE TABLE Device (
	ItemID uniqueidentifier NOT NULL PRIMARY KEY,
	Room uniqueidentifier NULL,
	Product uniqueidentifier NULL,
	PhysAddr int NULL,
	AddressProgrammed bit NULL,
	ApplicationProgrammed bit NULL,
	RepeaterProgrammed bit NULL,
	InstallationPlace nvarchar(255) NULL,
	ProjectedImage image NULL,
	LoadedImage image NULL,
	DisplayOrder int NULL,
	TextItem nvarchar(255) NULL,
	TypeName nvarchar(255) NULL,
	MinFreeAssociations int NULL,
	InnerProject image NULL
)

CREATE TABLE Controller (
	ItemID uniqueidentifier NOT NULL PRIMARY KEY,
	Device uniqueidentifier NULL,
	SummerWinter bit NULL,
	ClockMode int NULL,
	ClockTimeGroupNumber int NULL,
	ClockDateGroupNumber int NULL,
	ClockTimeAction uniqueidentifier NULL,
	ClockDateAction uniqueidentifier NULL,
	AstroSwitchAction uniqueidentifier NULL,
	HolidaySwitchAction uniqueidentifier NULL,
	ScheduleSwitchAction uniqueidentifier NULL,
	TransmissionTime int NULL,
	DisplayOrder int NULL
)

CREATE TABLE PrjChannel (
	ItemID uniqueidentifier NOT NULL PRIMARY KEY,
	Device uniqueidentifier NULL,
	PrjChannel uniqueidentifier NULL,
	PrjApplication uniqueidentifier NULL,
	Channel uniqueidentifier NULL,
	ChannelTextItem nvarchar(255) NULL,
	DChannelTextItem nvarchar(255) NULL,
	ApplicationTextItem nvarchar(255) NULL,
	TypeNameChannel nvarchar(255) NULL,
	TypeNameApplication nvarchar(255) NULL,
	DisplayOrder int NULL
)

CREATE TABLE PrjParameter (
	ItemID uniqueidentifier NOT NULL PRIMARY KEY,
	Device uniqueidentifier NULL,
	PrjChannel uniqueidentifier NULL,
	PrjParameter uniqueidentifier NULL,
	Parameter uniqueidentifier NULL,
	TypeName nvarchar(255) NULL,
	Value bigint NULL,
	DisplayOrder int NULL
)

CREATE TABLE CommunicationObject (
	ItemID uniqueidentifier NOT NULL PRIMARY KEY,
	PrjChannel uniqueidentifier NULL,
	ProdObject uniqueidentifier NULL,
	Name nvarchar(255) NULL,
	TypeName nvarchar(255) NULL,
	Position int NULL,
	DisplayOrder int NULL
)

CREATE TABLE Association (
	ItemID uniqueidentifier NOT NULL PRIMARY KEY,
	[Action] uniqueidentifier NULL,
	CommunicationObject uniqueidentifier NULL,
	GroupSpeaker bit NULL,
	Send bit NULL,
	DisplayOrder int NULL
)

CREATE TABLE Scene (
	ItemID uniqueidentifier NOT NULL PRIMARY KEY,
	Controller uniqueidentifier NULL,
	Number int NULL,
	Name nvarchar(255) NULL,
	TriggerAction uniqueidentifier NULL,
	TriggerValue nvarchar(255) NULL,
	DisplayOrder int NULL
)

CREATE TABLE SceneCommand (
	ItemID uniqueidentifier NOT NULL PRIMARY KEY,
	Scene uniqueidentifier NULL,
	[Action] uniqueidentifier NULL,
	Value nvarchar(255) NULL,
	DisplayOrder int NULL
)

CREATE TABLE TimeEvent (
	ItemID uniqueidentifier NOT NULL PRIMARY KEY,
	Controller uniqueidentifier NULL,
	[Action] uniqueidentifier NULL,
	Scene uniqueidentifier NULL,
	[Day] tinyint NULL,
	SpecialDayName uniqueidentifier NULL,
	EventTime datetime NULL,
	ExcludeTime datetime NULL,
	Value nvarchar(255) NULL,
	DisplayOrder int NULL,
	Astro bit NULL,
	Holiday bit NULL,
	ExcludeSetting int NULL,
	[Disable] bit NULL
)

CREATE TABLE SpecialDayName (
	ItemID uniqueidentifier NOT NULL PRIMARY KEY,
	Controller uniqueidentifier NULL,
	Name nvarchar(255) NULL,
	Days nvarchar(255) NULL,
	DisplayOrder int NULL
)

CREATE TABLE SpecialDay (
	ItemID uniqueidentifier NOT NULL PRIMARY KEY,
	SpecialDayName uniqueidentifier NULL,
	[Month] int NULL,
	[Day] int NULL
)

-- Snapshot of the tables below the room level (PushSnapshot, PopSnapshot): same columns.

CREATE TABLE Action_Snapshot (
	ItemID uniqueidentifier NOT NULL,
	GroupAddress int NULL,
	Name nvarchar(255) NULL,
	Room uniqueidentifier NULL,
	[Function] uniqueidentifier NULL,
	ObjectType int NULL,
	Central bit NULL,
	Message int NULL,
	SignalTon bit NULL,
	LockTimeEvent bit NULL,
	DisplayOrder int NULL
)

CREATE TABLE Device_Snapshot (
	ItemID uniqueidentifier NOT NULL,
	Room uniqueidentifier NULL,
	Product uniqueidentifier NULL,
	PhysAddr int NULL,
	AddressProgrammed bit NULL,
	ApplicationProgrammed bit NULL,
	RepeaterProgrammed bit NULL,
	InstallationPlace nvarchar(255) NULL,
	ProjectedImage image NULL,
	LoadedImage image NULL,
	DisplayOrder int NULL,
	TextItem nvarchar(255) NULL,
	TypeName nvarchar(255) NULL,
	MinFreeAssociations int NULL,
	InnerProject image NULL
)

CREATE TABLE Controller_Snapshot (
	ItemID uniqueidentifier NOT NULL,
	Device uniqueidentifier NULL,
	SummerWinter bit NULL,
	ClockMode int NULL,
	ClockTimeGroupNumber int NULL,
	ClockDateGroupNumber int NULL,
	ClockTimeAction uniqueidentifier NULL,
	ClockDateAction uniqueidentifier NULL,
	AstroSwitchAction uniqueidentifier NULL,
	HolidaySwitchAction uniqueidentifier NULL,
	ScheduleSwitchAction uniqueidentifier NULL,
	TransmissionTime int NULL,
	DisplayOrder int NULL
)

CREATE TABLE PrjChannel_Snapshot (
	ItemID uniqueidentifier NOT NULL,
	Device uniqueidentifier NULL,
	PrjChannel uniqueidentifier NULL,
	PrjApplication uniqueidentifier NULL,
	Channel uniqueidentifier NULL,
	ChannelTextItem nvarchar(255) NULL,
	DChannelTextItem nvarchar(255) NULL,
	ApplicationTextItem nvarchar(255) NULL,
	TypeNameChannel nvarchar(255) NULL,
	TypeNameApplication nvarchar(255) NULL,
	DisplayOrder int NULL
)

CREATE TABLE PrjParameter_Snapshot (
	ItemID uniqueidentifier NOT NULL,
	Device uniqueidentifier NULL,
	PrjChannel uniqueidentifier NULL,
	PrjParameter uniqueidentifier NULL,
	Parameter uniqueidentifier NULL,
	TypeName nvarchar(255) NULL,
	Value bigint NULL,
	DisplayOrder int NULL
)

CREATE TABLE CommunicationObject_Snapshot (
	ItemID uniqueidentifier NOT NULL,
	PrjChannel uniqueidentifier NULL,
	ProdObject uniqueidentifier NULL,
	Name nvarchar(255) NULL,
	TypeName nvarchar(255) NULL,
	Position int NULL,
	DisplayOrder int NULL
)

CREATE TABLE Association_Snapshot (
	ItemID uniqueidentifier NOT NULL,
	[Action] uniqueidentifier NULL,
	CommunicationObject uniqueidentifier NULL,
	GroupSpeaker bit NULL,
	Send bit NULL,
	DisplayOrder int NULL
)

CREATE TABLE Scene_Snapshot (
	ItemID uniqueidentifier NOT NULL,
	Controller uniqueidentifier NULL,
	Number int NULL,
	Name nvarchar(255) NULL,
	TriggerAction uniqueidentifier NULL,
	TriggerValue nvarchar(255) NULL,
	DisplayOrder int NULL
)

CREATE TABLE SceneCommand_Snapshot (
	ItemID uniqueidentifier NOT NULL,
	Scene uniqueidentifier NULL,
	[Action] uniqueidentifier NULL,
	Value nvarchar(255) NULL,
	DisplayOrder int NULL
)

CREATE TABLE TimeEvent_Snapshot (
	ItemID uniqueidentifier NOT NULL,
	Controller uniqueidentifier NULL,
	[Action] uniqueidentifier NULL,
	Scene uniqueidentifier NULL,
	[Day] tinyint NULL,
	SpecialDayName uniqueidentifier NULL,
	EventTime datetime NULL,
	ExcludeTime datetime NULL,
	Value nvarchar(255) NULL,
	DisplayOrder int NULL,
	Astro bit NULL,
	Holiday bit NULL,
	ExcludeSetting int NULL,
	[Disable] bit NULL
)

CREATE TABLE SpecialDayName_Snapshot (
	ItemID uniqueidentifier NOT NULL,
	Controller uniqueidentifier NULL,
	Name nvarchar(255) NULL,
	Days nvarchar(255) NULL,
	DisplayOrder int NULL
)

CREATE TABLE SpecialDay_Snapshot (
	ItemID uniqueidentifier NOT NULL,
	SpecialDayName uniqueidentifier NULL,
	[Month] int NULL,
	[Day] int NULL
)
GO

-- ---------------------------------------------------------------- uses of an action

-- Every communication object associated with an action, with its channel (the top channel for a
-- sub-channel), device, room and domain: the *WithAction lists select from it.
CREATE VIEW ActionUse AS
	SELECT a.[Action], a.CommunicationObject, co.PrjChannel,
		COALESCE(ch.PrjChannel, ch.ItemID) AS TopChannel, d.ItemID AS Device, r.ItemID AS Room, r.Domain
	FROM Association a
	JOIN CommunicationObject co ON co.ItemID = a.CommunicationObject
	JOIN PrjChannel ch ON ch.ItemID = co.PrjChannel
	LEFT JOIN PrjChannel pch ON pch.ItemID = ch.PrjChannel
	JOIN Device d ON d.ItemID = COALESCE(ch.Device, pch.Device)
	JOIN Room r ON r.ItemID = d.Room
GO

-- ---------------------------------------------------------------- Project

CREATE PROCEDURE ListProjects
AS
	SELECT ItemID, Settings, ControllerProject, GroupAddressLevel, ProjectID, Name, Number, Customer, Contact, Street, City, Phone, Fax, Created, Changed, LanguageID, Password, Manufacturer, ProductDatabaseName, ProductDatabasePath, ProductDatabaseVersion, ProductDatabaseCode, VendorName, VendorStreet, VendorCity, VendorPhone, VendorFax, SortDevices, SortActions
	FROM Project
GO

CREATE PROCEDURE GetProject
	@ItemID uniqueidentifier
AS
	SELECT ItemID, Settings, ControllerProject, GroupAddressLevel, ProjectID, Name, Number, Customer, Contact, Street, City, Phone, Fax, Created, Changed, LanguageID, Password, Manufacturer, ProductDatabaseName, ProductDatabasePath, ProductDatabaseVersion, ProductDatabaseCode, VendorName, VendorStreet, VendorCity, VendorPhone, VendorFax, SortDevices, SortActions
	FROM Project WHERE ItemID = @ItemID
GO

CREATE PROCEDURE InsertProject
	@ItemID uniqueidentifier,
	@Settings int = NULL,
	@ControllerProject bit = NULL,
	@GroupAddressLevel int = NULL,
	@ProjectID nvarchar(255) = NULL,
	@Name nvarchar(255) = NULL,
	@Number int = NULL,
	@Customer nvarchar(255) = NULL,
	@Contact nvarchar(255) = NULL,
	@Street nvarchar(255) = NULL,
	@City nvarchar(255) = NULL,
	@Phone nvarchar(255) = NULL,
	@Fax nvarchar(255) = NULL,
	@Created datetime = NULL,
	@Changed datetime = NULL,
	@LanguageID int = NULL,
	@Password nvarchar(255) = NULL,
	@Manufacturer int = NULL,
	@ProductDatabaseName nvarchar(255) = NULL,
	@ProductDatabasePath nvarchar(255) = NULL,
	@ProductDatabaseVersion nvarchar(255) = NULL,
	@ProductDatabaseCode int = NULL,
	@VendorName nvarchar(255) = NULL,
	@VendorStreet nvarchar(255) = NULL,
	@VendorCity nvarchar(255) = NULL,
	@VendorPhone nvarchar(255) = NULL,
	@VendorFax nvarchar(255) = NULL,
	@SortDevices int = NULL,
	@SortActions int = NULL
AS
	INSERT INTO Project (ItemID, Settings, ControllerProject, GroupAddressLevel, ProjectID, Name, Number, Customer, Contact, Street, City, Phone, Fax, Created, Changed, LanguageID, Password, Manufacturer, ProductDatabaseName, ProductDatabasePath, ProductDatabaseVersion, ProductDatabaseCode, VendorName, VendorStreet, VendorCity, VendorPhone, VendorFax, SortDevices, SortActions)
	VALUES (@ItemID, @Settings, @ControllerProject, @GroupAddressLevel, @ProjectID, @Name, @Number, @Customer, @Contact, @Street, @City, @Phone, @Fax, @Created, @Changed, @LanguageID, @Password, @Manufacturer, @ProductDatabaseName, @ProductDatabasePath, @ProductDatabaseVersion, @ProductDatabaseCode, @VendorName, @VendorStreet, @VendorCity, @VendorPhone, @VendorFax, @SortDevices, @SortActions)
GO

CREATE PROCEDURE UpdateProject
	@ItemID uniqueidentifier,
	@Settings int = NULL,
	@ControllerProject bit = NULL,
	@GroupAddressLevel int = NULL,
	@ProjectID nvarchar(255) = NULL,
	@Name nvarchar(255) = NULL,
	@Number int = NULL,
	@Customer nvarchar(255) = NULL,
	@Contact nvarchar(255) = NULL,
	@Street nvarchar(255) = NULL,
	@City nvarchar(255) = NULL,
	@Phone nvarchar(255) = NULL,
	@Fax nvarchar(255) = NULL,
	@Created datetime = NULL,
	@Changed datetime = NULL,
	@LanguageID int = NULL,
	@Password nvarchar(255) = NULL,
	@Manufacturer int = NULL,
	@ProductDatabaseName nvarchar(255) = NULL,
	@ProductDatabasePath nvarchar(255) = NULL,
	@ProductDatabaseVersion nvarchar(255) = NULL,
	@ProductDatabaseCode int = NULL,
	@VendorName nvarchar(255) = NULL,
	@VendorStreet nvarchar(255) = NULL,
	@VendorCity nvarchar(255) = NULL,
	@VendorPhone nvarchar(255) = NULL,
	@VendorFax nvarchar(255) = NULL,
	@SortDevices int = NULL,
	@SortActions int = NULL
AS
	UPDATE Project SET
		Settings = @Settings,
		ControllerProject = @ControllerProject,
		GroupAddressLevel = @GroupAddressLevel,
		ProjectID = @ProjectID,
		Name = @Name,
		Number = @Number,
		Customer = @Customer,
		Contact = @Contact,
		Street = @Street,
		City = @City,
		Phone = @Phone,
		Fax = @Fax,
		Created = @Created,
		Changed = @Changed,
		LanguageID = @LanguageID,
		Password = @Password,
		Manufacturer = @Manufacturer,
		ProductDatabaseName = @ProductDatabaseName,
		ProductDatabasePath = @ProductDatabasePath,
		ProductDatabaseVersion = @ProductDatabaseVersion,
		ProductDatabaseCode = @ProductDatabaseCode,
		VendorName = @VendorName,
		VendorStreet = @VendorStreet,
		VendorCity = @VendorCity,
		VendorPhone = @VendorPhone,
		VendorFax = @VendorFax,
		SortDevices = @SortDevices,
		SortActions = @SortActions
	WHERE ItemID = @ItemID
GO

-- ---------------------------------------------------------------- Domain

CREATE PROCEDURE ListDomains
	@Parent uniqueidentifier
AS
	SELECT ItemID, Project, DomainAddress, DomainAddressOK, SubnetworkAddress, Name, DisplayOrder
	FROM Domain
	WHERE Project = @Parent
	ORDER BY DisplayOrder
GO

-- domains of the project @Project that hold a device using the action @Action
CREATE PROCEDURE DomainsWithAction
	@Project uniqueidentifier,
	@Action uniqueidentifier
AS
	SELECT ItemID, Project, DomainAddress, DomainAddressOK, SubnetworkAddress, Name, DisplayOrder
	FROM Domain
	WHERE Project = @Project AND ItemID IN (SELECT Domain FROM ActionUse WHERE [Action] = @Action)
	ORDER BY DisplayOrder
GO

CREATE PROCEDURE GetDomain
	@ItemID uniqueidentifier
AS
	SELECT ItemID, Project, DomainAddress, DomainAddressOK, SubnetworkAddress, Name, DisplayOrder
	FROM Domain WHERE ItemID = @ItemID
GO

CREATE PROCEDURE InsertDomain
	@ItemID uniqueidentifier,
	@Project uniqueidentifier = NULL,
	@DomainAddress int = NULL,
	@DomainAddressOK bit = NULL,
	@SubnetworkAddress int = NULL,
	@Name nvarchar(255) = NULL,
	@DisplayOrder int = NULL
AS
	INSERT INTO Domain (ItemID, Project, DomainAddress, DomainAddressOK, SubnetworkAddress, Name, DisplayOrder)
	VALUES (@ItemID, NULLIF(@Project, '00000000-0000-0000-0000-000000000000'), @DomainAddress, @DomainAddressOK, @SubnetworkAddress, @Name, @DisplayOrder)
GO

CREATE PROCEDURE UpdateDomain
	@ItemID uniqueidentifier,
	@Project uniqueidentifier = NULL,
	@DomainAddress int = NULL,
	@DomainAddressOK bit = NULL,
	@SubnetworkAddress int = NULL,
	@Name nvarchar(255) = NULL,
	@DisplayOrder int = NULL
AS
	UPDATE Domain SET
		Project = NULLIF(@Project, '00000000-0000-0000-0000-000000000000'),
		DomainAddress = @DomainAddress,
		DomainAddressOK = @DomainAddressOK,
		SubnetworkAddress = @SubnetworkAddress,
		Name = @Name,
		DisplayOrder = @DisplayOrder
	WHERE ItemID = @ItemID
GO

-- ---------------------------------------------------------------- Room

-- @ListBy: 1 rooms of the domain @Parent, 2 rooms holding actions of the function @Parent,
-- 3 rooms of the project @Parent
CREATE PROCEDURE ListRooms
	@Parent uniqueidentifier,
	@ListBy int
AS
	SELECT ItemID, Domain, Number, Name, DisplayOrder
	FROM Room
	WHERE (@ListBy = 1 AND Domain = @Parent)
		OR (@ListBy = 2 AND ItemID IN (SELECT Room FROM [Action] WHERE [Function] = @Parent))
		OR (@ListBy = 3 AND Domain IN (SELECT ItemID FROM Domain WHERE Project = @Parent))
	ORDER BY DisplayOrder
GO

-- rooms of the domain @Domain that hold a device using the action @Action
CREATE PROCEDURE RoomsWithAction
	@Domain uniqueidentifier,
	@Action uniqueidentifier
AS
	SELECT ItemID, Domain, Number, Name, DisplayOrder
	FROM Room
	WHERE Domain = @Domain AND ItemID IN (SELECT Room FROM ActionUse WHERE [Action] = @Action)
	ORDER BY DisplayOrder
GO

CREATE PROCEDURE GetRoom
	@ItemID uniqueidentifier
AS
	SELECT ItemID, Domain, Number, Name, DisplayOrder
	FROM Room WHERE ItemID = @ItemID
GO

CREATE PROCEDURE InsertRoom
	@ItemID uniqueidentifier,
	@Domain uniqueidentifier = NULL,
	@Number int = NULL,
	@Name nvarchar(255) = NULL,
	@DisplayOrder int = NULL
AS
	INSERT INTO Room (ItemID, Domain, Number, Name, DisplayOrder)
	VALUES (@ItemID, NULLIF(@Domain, '00000000-0000-0000-0000-000000000000'), @Number, @Name, @DisplayOrder)
GO

CREATE PROCEDURE UpdateRoom
	@ItemID uniqueidentifier,
	@Domain uniqueidentifier = NULL,
	@Number int = NULL,
	@Name nvarchar(255) = NULL,
	@DisplayOrder int = NULL
AS
	UPDATE Room SET
		Domain = NULLIF(@Domain, '00000000-0000-0000-0000-000000000000'),
		Number = @Number,
		Name = @Name,
		DisplayOrder = @DisplayOrder
	WHERE ItemID = @ItemID
GO

-- ---------------------------------------------------------------- Function

-- @ListBy: 1 functions of the project @Parent, 2 functions with actions in the room @Parent,
-- 3 functions with actions in the rooms of the domain @Parent
CREATE PROCEDURE ListFunctions
	@Parent uniqueidentifier,
	@ListBy int
AS
	SELECT ItemID, Project, Name, Central, Number, DisplayOrder
	FROM [Function]
	WHERE (@ListBy = 1 AND Project = @Parent)
		OR (@ListBy = 2 AND ItemID IN (SELECT [Function] FROM [Action] WHERE Room = @Parent))
		OR (@ListBy = 3 AND ItemID IN (SELECT [Function] FROM [Action]
			WHERE Room IN (SELECT ItemID FROM Room WHERE Domain = @Parent)))
	ORDER BY DisplayOrder
GO

CREATE PROCEDURE GetFunction
	@ItemID uniqueidentifier
AS
	SELECT ItemID, Project, Name, Central, Number, DisplayOrder
	FROM [Function] WHERE ItemID = @ItemID
GO

CREATE PROCEDURE InsertFunction
	@ItemID uniqueidentifier,
	@Project uniqueidentifier = NULL,
	@Name nvarchar(255) = NULL,
	@Central bit = NULL,
	@Number int = NULL,
	@DisplayOrder int = NULL
AS
	INSERT INTO [Function] (ItemID, Project, Name, Central, Number, DisplayOrder)
	VALUES (@ItemID, NULLIF(@Project, '00000000-0000-0000-0000-000000000000'), @Name, @Central, @Number, @DisplayOrder)
GO

CREATE PROCEDURE UpdateFunction
	@ItemID uniqueidentifier,
	@Project uniqueidentifier = NULL,
	@Name nvarchar(255) = NULL,
	@Central bit = NULL,
	@Number int = NULL,
	@DisplayOrder int = NULL
AS
	UPDATE [Function] SET
		Project = NULLIF(@Project, '00000000-0000-0000-0000-000000000000'),
		Name = @Name,
		Central = @Central,
		Number = @Number,
		DisplayOrder = @DisplayOrder
	WHERE ItemID = @ItemID
GO

-- ---------------------------------------------------------------- Action

-- @ListBy: 1 actions of the room @Parent (and of the function @SecondParent if given),
-- 2 actions of the function @Parent (and of the room @SecondParent if given),
-- 3 actions of the functions of the project @Parent
CREATE PROCEDURE ListActions
	@Parent uniqueidentifier,
	@ListBy int,
	@SecondParent uniqueidentifier = NULL
AS
	SELECT ItemID, GroupAddress, Name, Room, [Function], ObjectType, Central, Message, SignalTon, LockTimeEvent, DisplayOrder
	FROM [Action]
	WHERE (@ListBy = 1 AND Room = @Parent AND (@SecondParent IS NULL OR [Function] = @SecondParent))
		OR (@ListBy = 2 AND [Function] = @Parent AND (@SecondParent IS NULL OR Room = @SecondParent))
		OR (@ListBy = 3 AND [Function] IN (SELECT ItemID FROM [Function] WHERE Project = @Parent))
	ORDER BY DisplayOrder
GO

CREATE PROCEDURE GetAction
	@ItemID uniqueidentifier
AS
	SELECT ItemID, GroupAddress, Name, Room, [Function], ObjectType, Central, Message, SignalTon, LockTimeEvent, DisplayOrder
	FROM [Action] WHERE ItemID = @ItemID
GO

CREATE PROCEDURE InsertAction
	@ItemID uniqueidentifier,
	@GroupAddress int = NULL,
	@Name nvarchar(255) = NULL,
	@Room uniqueidentifier = NULL,
	@Function uniqueidentifier = NULL,
	@ObjectType int = NULL,
	@Central bit = NULL,
	@Message int = NULL,
	@SignalTon bit = NULL,
	@LockTimeEvent bit = NULL,
	@DisplayOrder int = NULL
AS
	INSERT INTO [Action] (ItemID, GroupAddress, Name, Room, [Function], ObjectType, Central, Message, SignalTon, LockTimeEvent, DisplayOrder)
	VALUES (@ItemID, @GroupAddress, @Name, NULLIF(@Room, '00000000-0000-0000-0000-000000000000'), NULLIF(@Function, '00000000-0000-0000-0000-000000000000'), @ObjectType, @Central, @Message, @SignalTon, @LockTimeEvent, @DisplayOrder)
GO

CREATE PROCEDURE UpdateAction
	@ItemID uniqueidentifier,
	@GroupAddress int = NULL,
	@Name nvarchar(255) = NULL,
	@Room uniqueidentifier = NULL,
	@Function uniqueidentifier = NULL,
	@ObjectType int = NULL,
	@Central bit = NULL,
	@Message int = NULL,
	@SignalTon bit = NULL,
	@LockTimeEvent bit = NULL,
	@DisplayOrder int = NULL
AS
	UPDATE [Action] SET
		GroupAddress = @GroupAddress,
		Name = @Name,
		Room = NULLIF(@Room, '00000000-0000-0000-0000-000000000000'),
		[Function] = NULLIF(@Function, '00000000-0000-0000-0000-000000000000'),
		ObjectType = @ObjectType,
		Central = @Central,
		Message = @Message,
		SignalTon = @SignalTon,
		LockTimeEvent = @LockTimeEvent,
		DisplayOrder = @DisplayOrder
	WHERE ItemID = @ItemID
GO

-- ---------------------------------------------------------------- Device

-- @ListBy: 1 devices of the room @Parent, 2 of the rooms of the domain @Parent, 3 of the project @Parent
CREATE PROCEDURE ListDevices
	@Parent uniqueidentifier,
	@ListBy int
AS
	SELECT ItemID, Room, Product, PhysAddr, AddressProgrammed, ApplicationProgrammed, RepeaterProgrammed, InstallationPlace, ProjectedImage, LoadedImage, DisplayOrder, TextItem, TypeName, MinFreeAssociations
	FROM Device
	WHERE (@ListBy = 1 AND Room = @Parent)
		OR (@ListBy = 2 AND Room IN (SELECT ItemID FROM Room WHERE Domain = @Parent))
		OR (@ListBy = 3 AND Room IN (SELECT ItemID FROM Room
			WHERE Domain IN (SELECT ItemID FROM Domain WHERE Project = @Parent)))
	ORDER BY DisplayOrder
GO

-- devices of the room @Room that use the action @Action
CREATE PROCEDURE DevicesWithAction
	@Room uniqueidentifier,
	@Action uniqueidentifier
AS
	SELECT ItemID, Room, Product, PhysAddr, AddressProgrammed, ApplicationProgrammed, RepeaterProgrammed, InstallationPlace, ProjectedImage, LoadedImage, DisplayOrder, TextItem, TypeName, MinFreeAssociations
	FROM Device
	WHERE Room = @Room AND ItemID IN (SELECT Device FROM ActionUse WHERE [Action] = @Action)
	ORDER BY DisplayOrder
GO

CREATE PROCEDURE GetDevice
	@ItemID uniqueidentifier
AS
	SELECT ItemID, Room, Product, PhysAddr, AddressProgrammed, ApplicationProgrammed, RepeaterProgrammed, InstallationPlace, ProjectedImage, LoadedImage, DisplayOrder, TextItem, TypeName, MinFreeAssociations
	FROM Device WHERE ItemID = @ItemID
GO

CREATE PROCEDURE InsertDevice
	@ItemID uniqueidentifier,
	@Room uniqueidentifier = NULL,
	@Product uniqueidentifier = NULL,
	@PhysAddr int = NULL,
	@AddressProgrammed bit = NULL,
	@ApplicationProgrammed bit = NULL,
	@RepeaterProgrammed bit = NULL,
	@InstallationPlace nvarchar(255) = NULL,
	@ProjectedImage image = NULL,
	@LoadedImage image = NULL,
	@DisplayOrder int = NULL,
	@TextItem nvarchar(255) = NULL,
	@TypeName nvarchar(255) = NULL,
	@MinFreeAssociations int = NULL
AS
	INSERT INTO Device (ItemID, Room, Product, PhysAddr, AddressProgrammed, ApplicationProgrammed, RepeaterProgrammed, InstallationPlace, ProjectedImage, LoadedImage, DisplayOrder, TextItem, TypeName, MinFreeAssociations)
	VALUES (@ItemID, NULLIF(@Room, '00000000-0000-0000-0000-000000000000'), NULLIF(@Product, '00000000-0000-0000-0000-000000000000'), @PhysAddr, @AddressProgrammed, @ApplicationProgrammed, @RepeaterProgrammed, @InstallationPlace, @ProjectedImage, @LoadedImage, @DisplayOrder, @TextItem, @TypeName, @MinFreeAssociations)
GO

CREATE PROCEDURE UpdateDevice
	@ItemID uniqueidentifier,
	@Room uniqueidentifier = NULL,
	@Product uniqueidentifier = NULL,
	@PhysAddr int = NULL,
	@AddressProgrammed bit = NULL,
	@ApplicationProgrammed bit = NULL,
	@RepeaterProgrammed bit = NULL,
	@InstallationPlace nvarchar(255) = NULL,
	@ProjectedImage image = NULL,
	@LoadedImage image = NULL,
	@DisplayOrder int = NULL,
	@TextItem nvarchar(255) = NULL,
	@TypeName nvarchar(255) = NULL,
	@MinFreeAssociations int = NULL
AS
	UPDATE Device SET
		Room = NULLIF(@Room, '00000000-0000-0000-0000-000000000000'),
		Product = NULLIF(@Product, '00000000-0000-0000-0000-000000000000'),
		PhysAddr = @PhysAddr,
		AddressProgrammed = @AddressProgrammed,
		ApplicationProgrammed = @ApplicationProgrammed,
		RepeaterProgrammed = @RepeaterProgrammed,
		InstallationPlace = @InstallationPlace,
		ProjectedImage = @ProjectedImage,
		LoadedImage = @LoadedImage,
		DisplayOrder = @DisplayOrder,
		TextItem = @TextItem,
		TypeName = @TypeName,
		MinFreeAssociations = @MinFreeAssociations
	WHERE ItemID = @ItemID
GO

-- ---------------------------------------------------------------- Controller

-- @ListBy: 1 controllers of the project @Parent, 2 controllers of the domain @Parent
CREATE PROCEDURE ListControllers
	@Parent uniqueidentifier,
	@ListBy int
AS
	SELECT ItemID, Device, SummerWinter, ClockMode, ClockTimeGroupNumber, ClockDateGroupNumber, ClockTimeAction, ClockDateAction, AstroSwitchAction, HolidaySwitchAction, ScheduleSwitchAction, TransmissionTime, DisplayOrder
	FROM Controller
	WHERE (@ListBy = 1 AND Device IN (SELECT ItemID FROM Device WHERE Room IN (SELECT ItemID FROM Room
			WHERE Domain IN (SELECT ItemID FROM Domain WHERE Project = @Parent))))
		OR (@ListBy = 2 AND Device IN (SELECT ItemID FROM Device WHERE Room IN (SELECT ItemID FROM Room
			WHERE Domain = @Parent)))
	ORDER BY DisplayOrder
GO

CREATE PROCEDURE GetController
	@ItemID uniqueidentifier
AS
	SELECT ItemID, Device, SummerWinter, ClockMode, ClockTimeGroupNumber, ClockDateGroupNumber, ClockTimeAction, ClockDateAction, AstroSwitchAction, HolidaySwitchAction, ScheduleSwitchAction, TransmissionTime, DisplayOrder
	FROM Controller WHERE ItemID = @ItemID
GO

CREATE PROCEDURE InsertController
	@ItemID uniqueidentifier,
	@Device uniqueidentifier = NULL,
	@SummerWinter bit = NULL,
	@ClockMode int = NULL,
	@ClocktimeGroupNumber int = NULL,
	@ClockdateGroupNumber int = NULL,
	@ClockTimeAction uniqueidentifier = NULL,
	@ClockDateAction uniqueidentifier = NULL,
	@AstroSwitchAction uniqueidentifier = NULL,
	@HolidaySwitchAction uniqueidentifier = NULL,
	@ScheduleSwitchAction uniqueidentifier = NULL,
	@TransmissionTime int = NULL,
	@DisplayOrder int = NULL
AS
	INSERT INTO Controller (ItemID, Device, SummerWinter, ClockMode, ClockTimeGroupNumber, ClockDateGroupNumber, ClockTimeAction, ClockDateAction, AstroSwitchAction, HolidaySwitchAction, ScheduleSwitchAction, TransmissionTime, DisplayOrder)
	VALUES (@ItemID, NULLIF(@Device, '00000000-0000-0000-0000-000000000000'), @SummerWinter, @ClockMode, @ClocktimeGroupNumber, @ClockdateGroupNumber, NULLIF(@ClockTimeAction, '00000000-0000-0000-0000-000000000000'), NULLIF(@ClockDateAction, '00000000-0000-0000-0000-000000000000'), NULLIF(@AstroSwitchAction, '00000000-0000-0000-0000-000000000000'), NULLIF(@HolidaySwitchAction, '00000000-0000-0000-0000-000000000000'), NULLIF(@ScheduleSwitchAction, '00000000-0000-0000-0000-000000000000'), @TransmissionTime, @DisplayOrder)
GO

CREATE PROCEDURE UpdateController
	@ItemID uniqueidentifier,
	@Device uniqueidentifier = NULL,
	@SummerWinter bit = NULL,
	@ClockMode int = NULL,
	@ClocktimeGroupNumber int = NULL,
	@ClockdateGroupNumber int = NULL,
	@ClockTimeAction uniqueidentifier = NULL,
	@ClockDateAction uniqueidentifier = NULL,
	@AstroSwitchAction uniqueidentifier = NULL,
	@HolidaySwitchAction uniqueidentifier = NULL,
	@ScheduleSwitchAction uniqueidentifier = NULL,
	@TransmissionTime int = NULL,
	@DisplayOrder int = NULL
AS
	UPDATE Controller SET
		Device = NULLIF(@Device, '00000000-0000-0000-0000-000000000000'),
		SummerWinter = @SummerWinter,
		ClockMode = @ClockMode,
		ClockTimeGroupNumber = @ClocktimeGroupNumber,
		ClockDateGroupNumber = @ClockdateGroupNumber,
		ClockTimeAction = NULLIF(@ClockTimeAction, '00000000-0000-0000-0000-000000000000'),
		ClockDateAction = NULLIF(@ClockDateAction, '00000000-0000-0000-0000-000000000000'),
		AstroSwitchAction = NULLIF(@AstroSwitchAction, '00000000-0000-0000-0000-000000000000'),
		HolidaySwitchAction = NULLIF(@HolidaySwitchAction, '00000000-0000-0000-0000-000000000000'),
		ScheduleSwitchAction = NULLIF(@ScheduleSwitchAction, '00000000-0000-0000-0000-000000000000'),
		TransmissionTime = @TransmissionTime,
		DisplayOrder = @DisplayOrder
	WHERE ItemID = @ItemID
GO

-- ---------------------------------------------------------------- PrjChannel

-- @ListBy: 1 channels of the device @Parent, 2 sub-channels of the channel @Parent
CREATE PROCEDURE ListPrjChannels
	@Parent uniqueidentifier,
	@ListBy int
AS
	SELECT ItemID, Device, PrjChannel, PrjApplication, ChannelTextItem, DChannelTextItem, ApplicationTextItem, TypeNameChannel, TypeNameApplication, DisplayOrder
	FROM PrjChannel
	WHERE (@ListBy = 1 AND Device = @Parent AND PrjChannel IS NULL)
		OR (@ListBy = 2 AND PrjChannel = @Parent)
	ORDER BY DisplayOrder
GO

-- channels of the device @Device with an object (also in a sub-channel) associated with the action @Action
CREATE PROCEDURE ChannelsWithAction
	@Device uniqueidentifier,
	@Action uniqueidentifier
AS
	SELECT ItemID, Device, PrjChannel, PrjApplication, ChannelTextItem, DChannelTextItem, ApplicationTextItem, TypeNameChannel, TypeNameApplication, DisplayOrder
	FROM PrjChannel
	WHERE Device = @Device AND ItemID IN (SELECT TopChannel FROM ActionUse WHERE [Action] = @Action)
	ORDER BY DisplayOrder
GO

CREATE PROCEDURE GetPrjChannel
	@ItemID uniqueidentifier
AS
	SELECT ItemID, Device, PrjChannel, PrjApplication, ChannelTextItem, DChannelTextItem, ApplicationTextItem, TypeNameChannel, TypeNameApplication, DisplayOrder
	FROM PrjChannel WHERE ItemID = @ItemID
GO

CREATE PROCEDURE InsertPrjChannel
	@ItemID uniqueidentifier,
	@Device uniqueidentifier = NULL,
	@PrjChannel uniqueidentifier = NULL,
	@PrjApplication uniqueidentifier = NULL,
	@Channel uniqueidentifier = NULL,
	@ChannelTextItem nvarchar(255) = NULL,
	@DChannelTextItem nvarchar(255) = NULL,
	@ApplicationTextItem nvarchar(255) = NULL,
	@TypeNameChannel nvarchar(255) = NULL,
	@TypeNameApplication nvarchar(255) = NULL,
	@DisplayOrder int = NULL
AS
	INSERT INTO PrjChannel (ItemID, Device, PrjChannel, PrjApplication, Channel, ChannelTextItem, DChannelTextItem, ApplicationTextItem, TypeNameChannel, TypeNameApplication, DisplayOrder)
	VALUES (@ItemID, NULLIF(@Device, '00000000-0000-0000-0000-000000000000'), NULLIF(@PrjChannel, '00000000-0000-0000-0000-000000000000'), NULLIF(@PrjApplication, '00000000-0000-0000-0000-000000000000'), NULLIF(@Channel, '00000000-0000-0000-0000-000000000000'), @ChannelTextItem, @DChannelTextItem, @ApplicationTextItem, @TypeNameChannel, @TypeNameApplication, @DisplayOrder)
GO

CREATE PROCEDURE UpdatePrjChannel
	@ItemID uniqueidentifier,
	@Device uniqueidentifier = NULL,
	@PrjChannel uniqueidentifier = NULL,
	@PrjApplication uniqueidentifier = NULL,
	@Channel uniqueidentifier = NULL,
	@ChannelTextItem nvarchar(255) = NULL,
	@DChannelTextItem nvarchar(255) = NULL,
	@ApplicationTextItem nvarchar(255) = NULL,
	@TypeNameChannel nvarchar(255) = NULL,
	@TypeNameApplication nvarchar(255) = NULL,
	@DisplayOrder int = NULL
AS
	UPDATE PrjChannel SET
		Device = NULLIF(@Device, '00000000-0000-0000-0000-000000000000'),
		PrjChannel = NULLIF(@PrjChannel, '00000000-0000-0000-0000-000000000000'),
		PrjApplication = NULLIF(@PrjApplication, '00000000-0000-0000-0000-000000000000'),
		Channel = NULLIF(@Channel, '00000000-0000-0000-0000-000000000000'),
		ChannelTextItem = @ChannelTextItem,
		DChannelTextItem = @DChannelTextItem,
		ApplicationTextItem = @ApplicationTextItem,
		TypeNameChannel = @TypeNameChannel,
		TypeNameApplication = @TypeNameApplication,
		DisplayOrder = @DisplayOrder
	WHERE ItemID = @ItemID
GO

-- ---------------------------------------------------------------- PrjParameter

-- @ListBy: 1 parameters of the device @Parent, 2 of the channel @Parent, 3 sub-parameters of
-- the parameter @Parent
CREATE PROCEDURE ListPrjParameters
	@Parent uniqueidentifier,
	@ListBy int
AS
	SELECT ItemID, Device, PrjChannel, PrjParameter, Parameter, TypeName, Value, DisplayOrder
	FROM PrjParameter
	WHERE (@ListBy = 1 AND Device = @Parent AND PrjChannel IS NULL AND PrjParameter IS NULL)
		OR (@ListBy = 2 AND PrjChannel = @Parent AND PrjParameter IS NULL)
		OR (@ListBy = 3 AND PrjParameter = @Parent)
	ORDER BY DisplayOrder
GO

CREATE PROCEDURE GetPrjParameter
	@ItemID uniqueidentifier
AS
	SELECT ItemID, Device, PrjChannel, PrjParameter, Parameter, TypeName, Value, DisplayOrder
	FROM PrjParameter WHERE ItemID = @ItemID
GO

CREATE PROCEDURE InsertPrjParameter
	@ItemID uniqueidentifier,
	@Device uniqueidentifier = NULL,
	@PrjChannel uniqueidentifier = NULL,
	@PrjParameter uniqueidentifier = NULL,
	@Parameter uniqueidentifier = NULL,
	@TypeName nvarchar(255) = NULL,
	@Value bigint = NULL,
	@DisplayOrder int = NULL
AS
	INSERT INTO PrjParameter (ItemID, Device, PrjChannel, PrjParameter, Parameter, TypeName, Value, DisplayOrder)
	VALUES (@ItemID, NULLIF(@Device, '00000000-0000-0000-0000-000000000000'), NULLIF(@PrjChannel, '00000000-0000-0000-0000-000000000000'), NULLIF(@PrjParameter, '00000000-0000-0000-0000-000000000000'), NULLIF(@Parameter, '00000000-0000-0000-0000-000000000000'), @TypeName, @Value, @DisplayOrder)
GO

CREATE PROCEDURE UpdatePrjParameter
	@ItemID uniqueidentifier,
	@Device uniqueidentifier = NULL,
	@PrjChannel uniqueidentifier = NULL,
	@PrjParameter uniqueidentifier = NULL,
	@Parameter uniqueidentifier = NULL,
	@TypeName nvarchar(255) = NULL,
	@Value bigint = NULL,
	@DisplayOrder int = NULL
AS
	UPDATE PrjParameter SET
		Device = NULLIF(@Device, '00000000-0000-0000-0000-000000000000'),
		PrjChannel = NULLIF(@PrjChannel, '00000000-0000-0000-0000-000000000000'),
		PrjParameter = NULLIF(@PrjParameter, '00000000-0000-0000-0000-000000000000'),
		Parameter = NULLIF(@Parameter, '00000000-0000-0000-0000-000000000000'),
		TypeName = @TypeName,
		Value = @Value,
		DisplayOrder = @DisplayOrder
	WHERE ItemID = @ItemID
GO

-- ---------------------------------------------------------------- CommunicationObject

CREATE PROCEDURE ListCommunicationObjects
	@Parent uniqueidentifier
AS
	SELECT ItemID, PrjChannel, ProdObject, Name, TypeName, Position, DisplayOrder
	FROM CommunicationObject
	WHERE PrjChannel = @Parent
	ORDER BY DisplayOrder
GO

-- objects of the channel @Channel associated with the action @Action
CREATE PROCEDURE ObjectsWithAction
	@Channel uniqueidentifier,
	@Action uniqueidentifier
AS
	SELECT ItemID, PrjChannel, ProdObject, Name, TypeName, Position, DisplayOrder
	FROM CommunicationObject
	WHERE PrjChannel = @Channel AND ItemID IN (SELECT CommunicationObject FROM ActionUse WHERE [Action] = @Action)
	ORDER BY DisplayOrder
GO

CREATE PROCEDURE GetCommunicationObject
	@ItemID uniqueidentifier
AS
	SELECT ItemID, PrjChannel, ProdObject, Name, TypeName, Position, DisplayOrder
	FROM CommunicationObject WHERE ItemID = @ItemID
GO

CREATE PROCEDURE InsertCommunicationObject
	@ItemID uniqueidentifier,
	@PrjChannel uniqueidentifier = NULL,
	@ProdObject uniqueidentifier = NULL,
	@Name nvarchar(255) = NULL,
	@TypeName nvarchar(255) = NULL,
	@Position int = NULL,
	@DisplayOrder int = NULL
AS
	INSERT INTO CommunicationObject (ItemID, PrjChannel, ProdObject, Name, TypeName, Position, DisplayOrder)
	VALUES (@ItemID, NULLIF(@PrjChannel, '00000000-0000-0000-0000-000000000000'), NULLIF(@ProdObject, '00000000-0000-0000-0000-000000000000'), @Name, @TypeName, @Position, @DisplayOrder)
GO

CREATE PROCEDURE UpdateCommunicationObject
	@ItemID uniqueidentifier,
	@PrjChannel uniqueidentifier = NULL,
	@ProdObject uniqueidentifier = NULL,
	@Name nvarchar(255) = NULL,
	@TypeName nvarchar(255) = NULL,
	@Position int = NULL,
	@DisplayOrder int = NULL
AS
	UPDATE CommunicationObject SET
		PrjChannel = NULLIF(@PrjChannel, '00000000-0000-0000-0000-000000000000'),
		ProdObject = NULLIF(@ProdObject, '00000000-0000-0000-0000-000000000000'),
		Name = @Name,
		TypeName = @TypeName,
		Position = @Position,
		DisplayOrder = @DisplayOrder
	WHERE ItemID = @ItemID
GO

-- ---------------------------------------------------------------- Association

-- @ListBy: 1 associations of the communication object @Parent, 2 of the action @Parent
CREATE PROCEDURE ListAssociations
	@Parent uniqueidentifier,
	@ListBy int
AS
	SELECT ItemID, [Action], CommunicationObject, GroupSpeaker, Send, DisplayOrder
	FROM Association
	WHERE (@ListBy = 1 AND CommunicationObject = @Parent)
		OR (@ListBy = 2 AND [Action] = @Parent)
	ORDER BY DisplayOrder
GO

CREATE PROCEDURE GetAssociation
	@ItemID uniqueidentifier
AS
	SELECT ItemID, [Action], CommunicationObject, GroupSpeaker, Send, DisplayOrder
	FROM Association WHERE ItemID = @ItemID
GO

CREATE PROCEDURE InsertAssociation
	@ItemID uniqueidentifier,
	@Action uniqueidentifier = NULL,
	@CommunicationObject uniqueidentifier = NULL,
	@GroupSpeaker bit = NULL,
	@Send bit = NULL,
	@DisplayOrder int = NULL
AS
	INSERT INTO Association (ItemID, [Action], CommunicationObject, GroupSpeaker, Send, DisplayOrder)
	VALUES (@ItemID, NULLIF(@Action, '00000000-0000-0000-0000-000000000000'), NULLIF(@CommunicationObject, '00000000-0000-0000-0000-000000000000'), @GroupSpeaker, @Send, @DisplayOrder)
GO

CREATE PROCEDURE UpdateAssociation
	@ItemID uniqueidentifier,
	@Action uniqueidentifier = NULL,
	@CommunicationObject uniqueidentifier = NULL,
	@GroupSpeaker bit = NULL,
	@Send bit = NULL,
	@DisplayOrder int = NULL
AS
	UPDATE Association SET
		[Action] = NULLIF(@Action, '00000000-0000-0000-0000-000000000000'),
		CommunicationObject = NULLIF(@CommunicationObject, '00000000-0000-0000-0000-000000000000'),
		GroupSpeaker = @GroupSpeaker,
		Send = @Send,
		DisplayOrder = @DisplayOrder
	WHERE ItemID = @ItemID
GO

-- ---------------------------------------------------------------- Scene

CREATE PROCEDURE ListScenes
	@Parent uniqueidentifier
AS
	SELECT ItemID, Controller, Number, Name, TriggerAction, TriggerValue, DisplayOrder
	FROM Scene
	WHERE Controller = @Parent
	ORDER BY DisplayOrder
GO

CREATE PROCEDURE GetScene
	@ItemID uniqueidentifier
AS
	SELECT ItemID, Controller, Number, Name, TriggerAction, TriggerValue, DisplayOrder
	FROM Scene WHERE ItemID = @ItemID
GO

CREATE PROCEDURE InsertScene
	@ItemID uniqueidentifier,
	@Controller uniqueidentifier = NULL,
	@Number int = NULL,
	@Name nvarchar(255) = NULL,
	@TriggerAction uniqueidentifier = NULL,
	@TriggerValue nvarchar(255) = NULL,
	@DisplayOrder int = NULL
AS
	INSERT INTO Scene (ItemID, Controller, Number, Name, TriggerAction, TriggerValue, DisplayOrder)
	VALUES (@ItemID, NULLIF(@Controller, '00000000-0000-0000-0000-000000000000'), @Number, @Name, NULLIF(@TriggerAction, '00000000-0000-0000-0000-000000000000'), @TriggerValue, @DisplayOrder)
GO

CREATE PROCEDURE UpdateScene
	@ItemID uniqueidentifier,
	@Controller uniqueidentifier = NULL,
	@Number int = NULL,
	@Name nvarchar(255) = NULL,
	@TriggerAction uniqueidentifier = NULL,
	@TriggerValue nvarchar(255) = NULL,
	@DisplayOrder int = NULL
AS
	UPDATE Scene SET
		Controller = NULLIF(@Controller, '00000000-0000-0000-0000-000000000000'),
		Number = @Number,
		Name = @Name,
		TriggerAction = NULLIF(@TriggerAction, '00000000-0000-0000-0000-000000000000'),
		TriggerValue = @TriggerValue,
		DisplayOrder = @DisplayOrder
	WHERE ItemID = @ItemID
GO

-- ---------------------------------------------------------------- SceneCommand

-- @ListBy: 1 commands of the scene @Parent
CREATE PROCEDURE ListSceneCommands
	@Parent uniqueidentifier,
	@ListBy int
AS
	SELECT ItemID, Scene, [Action], Value, DisplayOrder
	FROM SceneCommand
	WHERE @ListBy = 1 AND Scene = @Parent
	ORDER BY DisplayOrder
GO

CREATE PROCEDURE GetSceneCommand
	@ItemID uniqueidentifier
AS
	SELECT ItemID, Scene, [Action], Value, DisplayOrder
	FROM SceneCommand WHERE ItemID = @ItemID
GO

CREATE PROCEDURE InsertSceneCommand
	@ItemID uniqueidentifier,
	@Scene uniqueidentifier = NULL,
	@Action uniqueidentifier = NULL,
	@Value nvarchar(255) = NULL,
	@DisplayOrder int = NULL
AS
	INSERT INTO SceneCommand (ItemID, Scene, [Action], Value, DisplayOrder)
	VALUES (@ItemID, NULLIF(@Scene, '00000000-0000-0000-0000-000000000000'), NULLIF(@Action, '00000000-0000-0000-0000-000000000000'), @Value, @DisplayOrder)
GO

CREATE PROCEDURE UpdateSceneCommand
	@ItemID uniqueidentifier,
	@Scene uniqueidentifier = NULL,
	@Action uniqueidentifier = NULL,
	@Value nvarchar(255) = NULL,
	@DisplayOrder int = NULL
AS
	UPDATE SceneCommand SET
		Scene = NULLIF(@Scene, '00000000-0000-0000-0000-000000000000'),
		[Action] = NULLIF(@Action, '00000000-0000-0000-0000-000000000000'),
		Value = @Value,
		DisplayOrder = @DisplayOrder
	WHERE ItemID = @ItemID
GO

-- ---------------------------------------------------------------- TimeEvent

CREATE PROCEDURE ListTimeEvents
	@Parent uniqueidentifier
AS
	SELECT ItemID, Controller, [Action], Scene, [Day], SpecialDayName, EventTime, ExcludeTime, Value, DisplayOrder, Astro, Holiday, ExcludeSetting, [Disable]
	FROM TimeEvent
	WHERE Controller = @Parent
	ORDER BY DisplayOrder
GO

CREATE PROCEDURE GetTimeEvent
	@ItemID uniqueidentifier
AS
	SELECT ItemID, Controller, [Action], Scene, [Day], SpecialDayName, EventTime, ExcludeTime, Value, DisplayOrder, Astro, Holiday, ExcludeSetting, [Disable]
	FROM TimeEvent WHERE ItemID = @ItemID
GO

CREATE PROCEDURE InsertTimeEvent
	@ItemID uniqueidentifier,
	@Controller uniqueidentifier = NULL,
	@Action uniqueidentifier = NULL,
	@Scene uniqueidentifier = NULL,
	@Day int = NULL,
	@SpecialDayName uniqueidentifier = NULL,
	@EventTime datetime = NULL,
	@ExcludeTime datetime = NULL,
	@Value nvarchar(255) = NULL,
	@DisplayOrder int = NULL,
	@Astro bit = NULL,
	@Holiday bit = NULL,
	@ExcludeSetting int = NULL,
	@Disable bit = NULL
AS
	INSERT INTO TimeEvent (ItemID, Controller, [Action], Scene, [Day], SpecialDayName, EventTime, ExcludeTime, Value, DisplayOrder, Astro, Holiday, ExcludeSetting, [Disable])
	VALUES (@ItemID, NULLIF(@Controller, '00000000-0000-0000-0000-000000000000'), NULLIF(@Action, '00000000-0000-0000-0000-000000000000'), NULLIF(@Scene, '00000000-0000-0000-0000-000000000000'), @Day, NULLIF(@SpecialDayName, '00000000-0000-0000-0000-000000000000'), @EventTime, @ExcludeTime, @Value, @DisplayOrder, @Astro, @Holiday, @ExcludeSetting, @Disable)
GO

CREATE PROCEDURE UpdateTimeEvent
	@ItemID uniqueidentifier,
	@Controller uniqueidentifier = NULL,
	@Action uniqueidentifier = NULL,
	@Scene uniqueidentifier = NULL,
	@Day int = NULL,
	@SpecialDayName uniqueidentifier = NULL,
	@EventTime datetime = NULL,
	@ExcludeTime datetime = NULL,
	@Value nvarchar(255) = NULL,
	@DisplayOrder int = NULL,
	@Astro bit = NULL,
	@Holiday bit = NULL,
	@ExcludeSetting int = NULL,
	@Disable bit = NULL
AS
	UPDATE TimeEvent SET
		Controller = NULLIF(@Controller, '00000000-0000-0000-0000-000000000000'),
		[Action] = NULLIF(@Action, '00000000-0000-0000-0000-000000000000'),
		Scene = NULLIF(@Scene, '00000000-0000-0000-0000-000000000000'),
		[Day] = @Day,
		SpecialDayName = NULLIF(@SpecialDayName, '00000000-0000-0000-0000-000000000000'),
		EventTime = @EventTime,
		ExcludeTime = @ExcludeTime,
		Value = @Value,
		DisplayOrder = @DisplayOrder,
		Astro = @Astro,
		Holiday = @Holiday,
		ExcludeSetting = @ExcludeSetting,
		[Disable] = @Disable
	WHERE ItemID = @ItemID
GO

-- ---------------------------------------------------------------- SpecialDayName

CREATE PROCEDURE ListSpecialDayNames
	@Parent uniqueidentifier
AS
	SELECT ItemID, Controller, Name, Days, DisplayOrder
	FROM SpecialDayName
	WHERE Controller = @Parent
	ORDER BY DisplayOrder
GO

CREATE PROCEDURE GetSpecialDayName
	@ItemID uniqueidentifier
AS
	SELECT ItemID, Controller, Name, Days, DisplayOrder
	FROM SpecialDayName WHERE ItemID = @ItemID
GO

CREATE PROCEDURE InsertSpecialDayName
	@ItemID uniqueidentifier,
	@Controller uniqueidentifier = NULL,
	@Name nvarchar(255) = NULL,
	@Days nvarchar(255) = NULL,
	@DisplayOrder int = NULL
AS
	INSERT INTO SpecialDayName (ItemID, Controller, Name, Days, DisplayOrder)
	VALUES (@ItemID, NULLIF(@Controller, '00000000-0000-0000-0000-000000000000'), @Name, @Days, @DisplayOrder)
GO

CREATE PROCEDURE UpdateSpecialDayName
	@ItemID uniqueidentifier,
	@Controller uniqueidentifier = NULL,
	@Name nvarchar(255) = NULL,
	@Days nvarchar(255) = NULL,
	@DisplayOrder int = NULL
AS
	UPDATE SpecialDayName SET
		Controller = NULLIF(@Controller, '00000000-0000-0000-0000-000000000000'),
		Name = @Name,
		Days = @Days,
		DisplayOrder = @DisplayOrder
	WHERE ItemID = @ItemID
GO

-- ---------------------------------------------------------------- SpecialDay

CREATE PROCEDURE ListSpecialDays
	@Parent uniqueidentifier
AS
	SELECT ItemID, SpecialDayName, [Month], [Day]
	FROM SpecialDay
	WHERE SpecialDayName = @Parent
GO

CREATE PROCEDURE GetSpecialDay
	@ItemID uniqueidentifier
AS
	SELECT ItemID, SpecialDayName, [Month], [Day]
	FROM SpecialDay WHERE ItemID = @ItemID
GO

CREATE PROCEDURE InsertSpecialDay
	@ItemID uniqueidentifier,
	@SpecialDayName uniqueidentifier = NULL,
	@Month int = NULL,
	@Day int = NULL
AS
	INSERT INTO SpecialDay (ItemID, SpecialDayName, [Month], [Day])
	VALUES (@ItemID, NULLIF(@SpecialDayName, '00000000-0000-0000-0000-000000000000'), @Month, @Day)
GO

CREATE PROCEDURE UpdateSpecialDay
	@ItemID uniqueidentifier,
	@SpecialDayName uniqueidentifier = NULL,
	@Month int = NULL,
	@Day int = NULL
AS
	UPDATE SpecialDay SET
		SpecialDayName = NULLIF(@SpecialDayName, '00000000-0000-0000-0000-000000000000'),
		[Month] = @Month,
		[Day] = @Day
	WHERE ItemID = @ItemID
GO

-- ---------------------------------------------------------------- Setting

CREATE PROCEDURE ListSettings
AS
	SELECT Type, Value FROM Setting
GO

CREATE PROCEDURE InsertSetting
	@Type nvarchar(255),
	@Value nvarchar(255) = NULL
AS
	INSERT INTO Setting (Type, Value) VALUES (@Type, @Value)
	RETURN 0
GO

CREATE PROCEDURE UpdateSetting
	@Type nvarchar(255),
	@Value nvarchar(255) = NULL
AS
	UPDATE Setting SET Value = @Value WHERE Type = @Type
	RETURN 0
GO

-- ---------------------------------------------------------------- DeleteItem

-- Deletes the item @ItemID of the table @TableName and everything that hangs on it; references
-- to deleted rows that are not owned by them (controller and scene actions, the special day of
-- a time event) are set to NULL. Returns one row per deleted object: ItemID, TypeName.
CREATE PROCEDURE DeleteItem
	@ItemID uniqueidentifier,
	@TableName nvarchar(255)
AS
	SET NOCOUNT ON
	DECLARE @Found int
	CREATE TABLE #Deleted (ItemID uniqueidentifier NOT NULL PRIMARY KEY, TypeName nvarchar(255) NOT NULL)
	INSERT INTO #Deleted (ItemID, TypeName) VALUES (@ItemID, @TableName)
	SET @Found = 1
	WHILE @Found > 0
	BEGIN
		SET @Found = 0
		INSERT INTO #Deleted (ItemID, TypeName) SELECT ItemID, N'Domain' FROM Domain
			WHERE Project IN (SELECT ItemID FROM #Deleted) AND ItemID NOT IN (SELECT ItemID FROM #Deleted)
		SET @Found = @Found + @@ROWCOUNT
		INSERT INTO #Deleted (ItemID, TypeName) SELECT ItemID, N'Function' FROM [Function]
			WHERE Project IN (SELECT ItemID FROM #Deleted) AND ItemID NOT IN (SELECT ItemID FROM #Deleted)
		SET @Found = @Found + @@ROWCOUNT
		INSERT INTO #Deleted (ItemID, TypeName) SELECT ItemID, N'Room' FROM Room
			WHERE Domain IN (SELECT ItemID FROM #Deleted) AND ItemID NOT IN (SELECT ItemID FROM #Deleted)
		SET @Found = @Found + @@ROWCOUNT
		INSERT INTO #Deleted (ItemID, TypeName) SELECT ItemID, N'Device' FROM Device
			WHERE Room IN (SELECT ItemID FROM #Deleted) AND ItemID NOT IN (SELECT ItemID FROM #Deleted)
		SET @Found = @Found + @@ROWCOUNT
		INSERT INTO #Deleted (ItemID, TypeName) SELECT ItemID, N'Action' FROM [Action]
			WHERE (Room IN (SELECT ItemID FROM #Deleted) OR [Function] IN (SELECT ItemID FROM #Deleted))
			AND ItemID NOT IN (SELECT ItemID FROM #Deleted)
		SET @Found = @Found + @@ROWCOUNT
		INSERT INTO #Deleted (ItemID, TypeName) SELECT ItemID, N'Controller' FROM Controller
			WHERE Device IN (SELECT ItemID FROM #Deleted) AND ItemID NOT IN (SELECT ItemID FROM #Deleted)
		SET @Found = @Found + @@ROWCOUNT
		INSERT INTO #Deleted (ItemID, TypeName) SELECT ItemID, N'PrjChannel' FROM PrjChannel
			WHERE (Device IN (SELECT ItemID FROM #Deleted) OR PrjChannel IN (SELECT ItemID FROM #Deleted))
			AND ItemID NOT IN (SELECT ItemID FROM #Deleted)
		SET @Found = @Found + @@ROWCOUNT
		INSERT INTO #Deleted (ItemID, TypeName) SELECT ItemID, N'PrjParameter' FROM PrjParameter
			WHERE (Device IN (SELECT ItemID FROM #Deleted) OR PrjChannel IN (SELECT ItemID FROM #Deleted)
				OR PrjParameter IN (SELECT ItemID FROM #Deleted))
			AND ItemID NOT IN (SELECT ItemID FROM #Deleted)
		SET @Found = @Found + @@ROWCOUNT
		INSERT INTO #Deleted (ItemID, TypeName) SELECT ItemID, N'CommunicationObject' FROM CommunicationObject
			WHERE PrjChannel IN (SELECT ItemID FROM #Deleted) AND ItemID NOT IN (SELECT ItemID FROM #Deleted)
		SET @Found = @Found + @@ROWCOUNT
		INSERT INTO #Deleted (ItemID, TypeName) SELECT ItemID, N'Association' FROM Association
			WHERE ([Action] IN (SELECT ItemID FROM #Deleted) OR CommunicationObject IN (SELECT ItemID FROM #Deleted))
			AND ItemID NOT IN (SELECT ItemID FROM #Deleted)
		SET @Found = @Found + @@ROWCOUNT
		INSERT INTO #Deleted (ItemID, TypeName) SELECT ItemID, N'Scene' FROM Scene
			WHERE Controller IN (SELECT ItemID FROM #Deleted) AND ItemID NOT IN (SELECT ItemID FROM #Deleted)
		SET @Found = @Found + @@ROWCOUNT
		INSERT INTO #Deleted (ItemID, TypeName) SELECT ItemID, N'SceneCommand' FROM SceneCommand
			WHERE (Scene IN (SELECT ItemID FROM #Deleted) OR [Action] IN (SELECT ItemID FROM #Deleted))
			AND ItemID NOT IN (SELECT ItemID FROM #Deleted)
		SET @Found = @Found + @@ROWCOUNT
		INSERT INTO #Deleted (ItemID, TypeName) SELECT ItemID, N'TimeEvent' FROM TimeEvent
			WHERE (Controller IN (SELECT ItemID FROM #Deleted) OR Scene IN (SELECT ItemID FROM #Deleted)
				OR [Action] IN (SELECT ItemID FROM #Deleted))
			AND ItemID NOT IN (SELECT ItemID FROM #Deleted)
		SET @Found = @Found + @@ROWCOUNT
		INSERT INTO #Deleted (ItemID, TypeName) SELECT ItemID, N'SpecialDayName' FROM SpecialDayName
			WHERE Controller IN (SELECT ItemID FROM #Deleted) AND ItemID NOT IN (SELECT ItemID FROM #Deleted)
		SET @Found = @Found + @@ROWCOUNT
		INSERT INTO #Deleted (ItemID, TypeName) SELECT ItemID, N'SpecialDay' FROM SpecialDay
			WHERE SpecialDayName IN (SELECT ItemID FROM #Deleted) AND ItemID NOT IN (SELECT ItemID FROM #Deleted)
		SET @Found = @Found + @@ROWCOUNT
	END
	DELETE FROM Project WHERE ItemID IN (SELECT ItemID FROM #Deleted)
	DELETE FROM Domain WHERE ItemID IN (SELECT ItemID FROM #Deleted)
	DELETE FROM [Function] WHERE ItemID IN (SELECT ItemID FROM #Deleted)
	DELETE FROM Room WHERE ItemID IN (SELECT ItemID FROM #Deleted)
	DELETE FROM Device WHERE ItemID IN (SELECT ItemID FROM #Deleted)
	DELETE FROM [Action] WHERE ItemID IN (SELECT ItemID FROM #Deleted)
	DELETE FROM Controller WHERE ItemID IN (SELECT ItemID FROM #Deleted)
	DELETE FROM PrjChannel WHERE ItemID IN (SELECT ItemID FROM #Deleted)
	DELETE FROM PrjParameter WHERE ItemID IN (SELECT ItemID FROM #Deleted)
	DELETE FROM CommunicationObject WHERE ItemID IN (SELECT ItemID FROM #Deleted)
	DELETE FROM Association WHERE ItemID IN (SELECT ItemID FROM #Deleted)
	DELETE FROM Scene WHERE ItemID IN (SELECT ItemID FROM #Deleted)
	DELETE FROM SceneCommand WHERE ItemID IN (SELECT ItemID FROM #Deleted)
	DELETE FROM TimeEvent WHERE ItemID IN (SELECT ItemID FROM #Deleted)
	DELETE FROM SpecialDayName WHERE ItemID IN (SELECT ItemID FROM #Deleted)
	DELETE FROM SpecialDay WHERE ItemID IN (SELECT ItemID FROM #Deleted)
	UPDATE Controller SET ClockTimeAction = NULL WHERE ClockTimeAction IN (SELECT ItemID FROM #Deleted)
	UPDATE Controller SET ClockDateAction = NULL WHERE ClockDateAction IN (SELECT ItemID FROM #Deleted)
	UPDATE Controller SET AstroSwitchAction = NULL WHERE AstroSwitchAction IN (SELECT ItemID FROM #Deleted)
	UPDATE Controller SET HolidaySwitchAction = NULL WHERE HolidaySwitchAction IN (SELECT ItemID FROM #Deleted)
	UPDATE Controller SET ScheduleSwitchAction = NULL WHERE ScheduleSwitchAction IN (SELECT ItemID FROM #Deleted)
	UPDATE Scene SET TriggerAction = NULL WHERE TriggerAction IN (SELECT ItemID FROM #Deleted)
	UPDATE TimeEvent SET SpecialDayName = NULL WHERE SpecialDayName IN (SELECT ItemID FROM #Deleted)
	SELECT ItemID, TypeName FROM #Deleted
GO

-- ---------------------------------------------------------------- inner project of a device

CREATE PROCEDURE GetInnerProject
	@ItemID uniqueidentifier
AS
	SELECT InnerProject FROM Device WHERE ItemID = @ItemID
GO

CREATE PROCEDURE SetInnerProject
	@ItemID uniqueidentifier,
	@InnerProject image = NULL
AS
	UPDATE Device SET InnerProject = @InnerProject WHERE ItemID = @ItemID
GO

-- ---------------------------------------------------------------- snapshot

-- Copies the tables below the room level into their snapshot tables (PopSnapshot, an update
-- script, brings them back).
CREATE PROCEDURE PushSnapshot
AS
	SET NOCOUNT ON
	DELETE FROM Action_Snapshot
	INSERT INTO Action_Snapshot SELECT * FROM [Action]
	DELETE FROM Device_Snapshot
	INSERT INTO Device_Snapshot SELECT * FROM Device
	DELETE FROM Controller_Snapshot
	INSERT INTO Controller_Snapshot SELECT * FROM Controller
	DELETE FROM PrjChannel_Snapshot
	INSERT INTO PrjChannel_Snapshot SELECT * FROM PrjChannel
	DELETE FROM PrjParameter_Snapshot
	INSERT INTO PrjParameter_Snapshot SELECT * FROM PrjParameter
	DELETE FROM CommunicationObject_Snapshot
	INSERT INTO CommunicationObject_Snapshot SELECT * FROM CommunicationObject
	DELETE FROM Association_Snapshot
	INSERT INTO Association_Snapshot SELECT * FROM Association
	DELETE FROM Scene_Snapshot
	INSERT INTO Scene_Snapshot SELECT * FROM Scene
	DELETE FROM SceneCommand_Snapshot
	INSERT INTO SceneCommand_Snapshot SELECT * FROM SceneCommand
	DELETE FROM TimeEvent_Snapshot
	INSERT INTO TimeEvent_Snapshot SELECT * FROM TimeEvent
	DELETE FROM SpecialDayName_Snapshot
	INSERT INTO SpecialDayName_Snapshot SELECT * FROM SpecialDayName
	DELETE FROM SpecialDay_Snapshot
	INSERT INTO SpecialDay_Snapshot SELECT * FROM SpecialDay
GO
