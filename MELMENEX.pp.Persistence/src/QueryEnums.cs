namespace PDBDataTypes.Enums
{
	/// <summary>
	/// Spaltennummern der Ergebnismenge von ListProjects/GetProject
	/// (Reihenfolge der Parameter von InsertProject).
	/// </summary>
	public enum eQueryProject
	{
		ItemID, Settings, ControllerProject, GroupAddressLevel, ProjectID, Name, Number,
		Customer, Contact, Street, City, Phone, Fax, Created, Changed, LanguageID, Password,
		Manufacturer, ProductDatabaseName, ProductDatabasePath, ProductDatabaseVersion,
		ProductDatabaseCode, VendorName, VendorStreet, VendorCity, VendorPhone, VendorFax,
		SortDevices, SortActions
	}

	/// <summary>
	/// Spaltennummern der Ergebnismenge von ListPrjChannels/GetPrjChannel
	/// (Reihenfolge der Parameter von InsertPrjChannel ohne die Guid @Channel;
	/// Channel und Application liefern die Typnamen TypeNameChannel und TypeNameApplication).
	/// </summary>
	public enum eQueryPrjChannel
	{
		ItemID, Device, PrjChannel, PrjApplication, ChannelTextItem, DChannelTextItem,
		ApplicationTextItem, Channel, Application, DisplayOrder
	}
}
