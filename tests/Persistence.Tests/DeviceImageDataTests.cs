using MELMENEX.pp.Persistence;
using MELMENEX.pp.ProductData;
using Xunit;

public class DeviceImageDataTests
{
	// A plug-in project (no database) over the test product database: domain, room, device with
	// its product's channel, and an action on the channel's object.
	[Fact]
	public void ImageDataCarriesChannelsParametersObjectsAndActions()
	{
		PrjDatabase db = new PrjDatabase();
		db.PlugIn = true;
		IProject project; IDomain domain; IRoom room; IDevice device; IAction action; IAssociation assoc; int i;
		((IPrjDatabase)db).Projects.AddNew(out project, out i);
		project.Manufacturer = 77;
		project.ProductDatabaseVersion = "1.0.0.0";
		((Project)project).ProductDatabaseCompletePath = typeof(PersistenceTestProducts.Prod_Test).Assembly.Location;
		project.Domains.AddNew(out domain, out i);
		domain.DomainAddress = 0x42;
		domain.Rooms.AddNew(out room, out i);
		((Room)room).PlugIn = true;
		room.Devices.AddNew(out device, out i);
		((Device)device).PlugIn = true;
		device.ProductTypeName = "Prod_Test";
		device.PhysAddr = 0x1105;
		room.Actions.AddNew(out action, out i);
		action.GroupAddress = 0x0901;
		IPrjChannel channel = device.PrjChannels.Item(0);
		channel.PrjApplication.CommunicationObjects.Item(0).Associations.AddNew(out assoc, out i);
		assoc.Action = action;
		assoc.Send = true;

		CreateImageData data = (CreateImageData)((Device)device).PrepareCreateImageData();

		Assert.Equal(77, data.Manufacturer);
		Assert.Equal(0x1105, data.PhysAddress);
		Assert.Equal(0x42, data.DomainAddress);
		Assert.Equal(5L, data.GlobalParameters[0].Value);
		Assert.Single(data.Channels);
		Assert.IsType<PersistenceTestProducts.App_Test>(data.Channels[0].Application);
		Assert.Equal(3u, data.Channels[0].ChannelNumber);
		Assert.Equal("Prod_Test+Ch_1", data.Channels[0].FullName);
		Assert.Equal(2, data.MinMaskRevision);
		Assert.Equal(9L, data.Channels[0].ParameterData[0].Value);
		Assert.Equal(new uint[] { 0 }, data.Channels[0].CommunicationObjectData[0].Associations);
		Assert.Single(data.Actions);
		Assert.Equal(0x0901, data.Actions[0].GroupAddress);
		Assert.Equal(action.ItemID.ToString(), data.Actions[0].ExternalAddressID);
	}
}
