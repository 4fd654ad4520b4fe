/*
 * Builds an in-memory plug-in project with two devices whose product types come from the product
 * database assembly. It links an action to the panel's first communication object and checks what
 * PrepareCreateImageData collects for each device.
 */
using System.Linq;
using MELMENEX.DALDEFEN.ProductDatabase;
using MELMENEX.pp.Persistence;
using MELMENEX.pp.ProductData;
using Xunit;

public class DeviceImageDataTests
{
	// A plug-in project (no database) over the product database: domain, room, the panel with an
	// action on its channel's first object, and the system coupler with its parameters.
	[Fact]
	public void ImageDataCarriesChannelsParametersObjectsAndActions()
	{
		PrjDatabase db = new PrjDatabase();
		db.PlugIn = true;
		IProject project; IDomain domain; IRoom room; IDevice device, coupler; IAction action; IAssociation assoc; int i;
		((IPrjDatabase)db).Projects.AddNew(out project, out i);
		project.Manufacturer = 77;
		project.ProductDatabaseVersion = "4.0.0.0";
		((Project)project).ProductDatabaseCompletePath = typeof(App_CtrlADimmerSlider).Assembly.Location;
		project.Domains.AddNew(out domain, out i);
		domain.DomainAddress = 0x42;
		domain.Rooms.AddNew(out room, out i);
		((Room)room).PlugIn = true;
		room.Devices.AddNew(out device, out i);
		((Device)device).PlugIn = true;
		device.ProductTypeName = "Pr_BCU7_6936_100C_Controlpanel_color";
		device.PhysAddr = 0x1105;
		room.Devices.AddNew(out coupler, out i);
		((Device)coupler).PlugIn = true;
		coupler.ProductTypeName = "Pr_BIMM112_6987_10_Systemkoppler_REG";
		room.Actions.AddNew(out action, out i);
		action.GroupAddress = 0x0901;
		IPrjChannel channel = device.PrjChannels.Item(0);
		// The association is placed on the first object of the first channel; its Action and Send
		// are set only after AddNew.
		channel.PrjApplication.CommunicationObjects.Item(0).Associations.AddNew(out assoc, out i);
		assoc.Action = action;
		assoc.Send = true;

		CreateImageData data = (CreateImageData)((Device)device).PrepareCreateImageData();

		Assert.Equal(77, data.Manufacturer);
		Assert.Equal(0x1105, data.PhysAddress);
		Assert.Equal(0x42, data.DomainAddress);
		Assert.Single(data.Channels);
		Assert.IsType<App_CtrlADimmerSlider>(data.Channels[0].Application);
		Assert.Equal(1u, data.Channels[0].ChannelNumber);
		Assert.Null(data.Channels[0].FullName);	// only a BCU1 image carries the channel names
		Assert.Equal(0x17B0, data.MinMaskVersion);
		// The expected value is written as a long because the comparison is between boxed values,
		// where an int 0x31 would not equal a long.
		Assert.Equal(0x31L, data.Channels[0].ParameterData.Single(p => p.Parameter is App_CtrlADimmerSlider.Par_Bedienung).Value);
		// The first object carries one entry, 0, for its single association.
		Assert.Equal(new uint[] { 0 }, data.Channels[0].CommunicationObjectData[0].Associations);
		Assert.Single(data.Actions);
		Assert.Equal(0x0901, data.Actions[0].GroupAddress);
		// The action is identified in the image data by its ItemID as a string.
		Assert.Equal(action.ItemID.ToString(), data.Actions[0].ExternalAddressID);

		data = (CreateImageData)((Device)coupler).PrepareCreateImageData();
		// The object array holds boxed longs, so 3L is needed; a plain 3 would be a boxed int and
		// compare unequal.
		Assert.Equal(new object[] { 0x3CL, 3L }, data.GlobalParameters.Select(p => p.Value).ToArray());
		Assert.True(data.AbsoluteImage);
	}
}
