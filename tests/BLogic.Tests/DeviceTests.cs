using System;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using MELMENEX.pp.BLogic;
using MELMENEX.pp.BusAccess;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.Utilities;
using EIBA.Falcon.Simulator;
using Xunit;

// BLogic's device jobs through new PrjDatabase() on the SQL Server stand-in, with devices of the
// catalogue (MELMENEX.DALDEFEN.ProductDatabase) and, for the bus, the Falcon stand-in.
[Collection("StandIn")]
public class DeviceTests
{
	const string Panel = "Pr_BCU7_6936_100C_Controlpanel_color";
	const string SceneActor = "Pr_BCU1_6920U_6322_101_Netzankoppler_UP_triton_3f_Lsz";
	const string SystemCoupler = "Pr_BIMM112_6987_10_Systemkoppler_REG";

	/// <summary>
	/// A project database whose project uses the catalogue, with one domain and a room in it.
	/// </summary>
	static IRoom NewRoom(out IPrjDatabase db, out string folder, out string name)
	{
		folder = StandIn.NewFolder();
		db = StandIn.NewDatabase("Devices", folder, out name);
		IProject project = db.Projects.Item(0);
		project.Manufacturer = 77;
		project.ProductDatabaseVersion = "4.0.0.0";
		project.LanguageID = 1031;
		project.ProductDatabasePath = "MELMENEX.DALDEFEN.ProductDatabase.dll";
		db.Projects.Update(project);
		IDomain domain;
		IRoom room;
		int i;
		project.Domains.AddNew(out domain, out i);
		domain.DomainAddress = 1;
		project.Domains.Update(domain);
		domain.Rooms.AddNew(out room, out i);
		room.Name = "Hall";
		domain.Rooms.Update(room);
		return room;
	}

	static IRoom OtherRoom(IRoom room)
	{
		IRoom other;
		int i;
		room.Domain.Rooms.AddNew(out other, out i);
		room.Domain.Rooms.Update(other);
		return other;
	}

	static IDevice Add(IRoom room, string product)
	{
		IDevice device;
		int i;
		room.Devices.AddNew(out device, out i);
		device.ProductTypeName = product;
		room.Devices.Update(device);
		return device;
	}

	static IParameter Find(IParametersList parameters, string text)
	{
		foreach (IParameter p in parameters)
		{
			if (p.Text == text)
				return p;
			IParameter inner = Find(p.Parameters, text);
			if (inner != null)
				return inner;
		}
		return null;
	}

	static string[] Objects(IApplication application)
	{
		return application.CommunicationObjects.Cast<ICommunicationObject>().Select(o => o.Name).ToArray();
	}

	// The panel's one control element can carry 19 applications. With the play button its two
	// switching objects are there, while the feedback object's condition (its display parameter
	// switched on) does not hold.
	[Fact]
	public void AddedDeviceHasItsChannelsApplicationsParametersAndObjects()
	{
		IPrjDatabase db;
		string folder, name;
		IRoom room = NewRoom(out db, out folder, out name);
		IDevice device = Add(room, Panel);
		Assert.Equal(1, device.Channels.Count);
		IChannel channel = device.Channels.Item(0);
		Assert.Equal("Bedienelement", channel.Name);
		Assert.Equal(19, channel.Applications.Count);
		IApplication play = device.GetApplicationFromChannel("App_MdPlayTaster", channel);
		Assert.Same(channel, play.Channel);
		Assert.Equal(0, Find(play.Parameters, "Zustandsanzeige Rückmeldung").Value);
		Assert.Equal(new[] { "Schalten 1" }, Objects(play));
		room.Devices.UpdateAll(device);
		db.Close(name);

		db = StandIn.Reopen(name, folder);
		IDevice again = db.Projects.Item(0).Domains.Item(0).Rooms.Item(0).Devices.Item(0);
		Assert.Equal(Panel, again.ProductTypeName);
		Assert.Equal(play.Name, again.Channels.Item(0).Application.Name);
		Assert.Equal(new[] { "Schalten 1" }, Objects(again.Channels.Item(0).Application));
		db.Close(name);
	}

	// A device parameter decides which parameters the application has: a second object of the
	// scene actor brings the type of its second actor, and takes it again.
	[Fact]
	public void ChangedParameterBringsOrTakesConditionalParameters()
	{
		IPrjDatabase db;
		string folder, name;
		IRoom room = NewRoom(out db, out folder, out name);
		IDevice actor = Add(room, SceneActor);
		IApplication scenes = actor.Channels.Item(0).Application;
		Assert.Null(Find(scenes.Parameters, "Aktor 2"));

		Find(actor.Parameters, "Anzahl der Objekte").Value = 2;
		Assert.NotNull(Find(scenes.Parameters, "Aktor 2"));

		Find(actor.Parameters, "Anzahl der Objekte").Value = 1;
		Assert.Null(Find(scenes.Parameters, "Aktor 2"));
		db.Close(name);
	}

	// Copy with its own new group address, copy keeping the original's, move to another room and
	// delete with its associations.
	[Fact]
	public void DeviceIsCopiedMovedAndDeletedWithItsAssociations()
	{
		IPrjDatabase db;
		string folder, name;
		IRoom room = NewRoom(out db, out folder, out name);
		IDevice device = Add(room, Panel);
		IApplication play = device.GetApplicationFromChannel("App_MdPlayTaster", device.Channels.Item(0));
		IFunction lighting;
		IAction light;
		IAssociation association;
		int i;
		room.Domain.Project.Functions.AddNew(out lighting, out i);
		room.Domain.Project.Functions.Update(lighting);
		room.Actions.AddNew(out light, out i);
		light.Name = "Light";
		light.Function = lighting;
		light.GroupAddress = 0x0901;
		room.Actions.Update(light);
		ICommunicationObject switching = play.CommunicationObjects.Item(0);
		switching.Associations.AddNew(out association, out i);
		association.Action = light;
		room.Devices.Update(device);

		IDevice own = room.Devices.AddCopyOf(device, Options.RecursiveCopyForActualization, AssignmetOption.none);
		IAction ownAction = own.Channels.Item(0).Application.CommunicationObjects.Item(0).Associations.Item(0).Action;
		Assert.NotEqual(light.ItemID, ownAction.ItemID);
		Assert.Equal("Light(1)", ownAction.Name);
		IDevice shared = room.Devices.AddCopyOf(device, Options.RecursiveCopyForActualization, AssignmetOption.complete);
		Assert.Equal(light.ItemID, shared.Channels.Item(0).Application.CommunicationObjects.Item(0).Associations.Item(0).Action.ItemID);
		Assert.Equal(3, room.Devices.Count);
		Assert.Equal(2, light.Associations.Count);

		IRoom other = OtherRoom(room);
		room.Devices.Move(shared, other);
		Assert.Equal(2, room.Devices.Count);
		Assert.Same(other, shared.Room);

		room.Devices.Delete(device);
		Assert.Equal(1, room.Devices.Count);
		Assert.Equal(1, light.Associations.Count);
		db.Close(name);

		db = StandIn.Reopen(name, folder);
		IDomain domain = db.Projects.Item(0).Domains.Item(0);
		Assert.Equal(new[] { 1, 1 }, domain.Rooms.Cast<IRoom>().Select(r => r.Devices.Count).ToArray());
		db.Close(name);
	}

	// A copy of a device that no group address is linked to leaves the project's sorting of group
	// addresses as it was.
	[Fact]
	public void CopyOfADeviceWithoutGroupAddressesKeepsTheSorting()
	{
		IPrjDatabase db;
		string folder, name;
		IRoom room = NewRoom(out db, out folder, out name);
		IProject project = db.Projects.Item(0);
		project.SortActions = 2;
		IDevice device = Add(room, Panel);

		room.Devices.AddCopyOf(device, Options.RecursiveCopyForActualization, AssignmetOption.none);
		Assert.Equal(2, room.Devices.Count);
		Assert.Equal(2, project.SortActions);
		db.Close(name);
	}

	// The system coupler is a repeater of its domain; no device of the catalogue is a coupler.
	[Fact]
	public void RepeatersAndCouplersAreTheDomainsDevicesOfTheirKind()
	{
		IPrjDatabase db;
		string folder, name;
		IRoom room = NewRoom(out db, out folder, out name);
		Add(room, Panel);
		IDevice coupler = Add(room, SystemCoupler);
		IDomain domain = room.Domain;
		Assert.True(domain.IsRepeaterPresent);
		Assert.Equal(1, domain.Repeaters.Count);
		Assert.Same(coupler, domain.Repeaters.Item(0));
		Assert.Equal(new[] { coupler }, domain.Repeaters.Cast<IDevice>().ToArray());
		Assert.Equal(0, domain.Couplers.Count);

		room.Devices.Delete(coupler);
		Assert.Equal(0, domain.Repeaters.Count);
		db.Close(name);
	}

	// The image is built again after a parameter change, as the main window has it done: the play
	// button's feedback display (and the object it brings) changes it. The project keeps it.
	[Fact]
	public void SavedDeviceHasItsProjectedImage()
	{
		IPrjDatabase db;
		string folder, name;
		IRoom room = NewRoom(out db, out folder, out name);
		IDevice device = Add(room, Panel);
		IApplication play = device.GetApplicationFromChannel("App_MdPlayTaster", device.Channels.Item(0));
		room.Devices.Update(device);
		byte[] before = device.ProjectedImage;
		Assert.NotEmpty(before);

		Find(play.Parameters, "Zustandsanzeige Rückmeldung").Value = 1;
		((Device)device).CreateImage();
		byte[] after = device.ProjectedImage;
		Assert.NotEqual(before, after);
		Assert.Contains("Rückmeldung", Objects(play));
		room.Devices.Update(device);
		db.Close(name);

		db = StandIn.Reopen(name, folder);
		Assert.Equal(after, db.Projects.Item(0).Domains.Item(0).Rooms.Item(0).Devices.Item(0).ProjectedImage);
		db.Close(name);
	}

	// A device as the main window keeps it (LoadOuterDevice) reads back; stored data that holds a
	// type no device holds is refused.
	[Fact]
	public void StoredDeviceReadsBackAndOtherTypesAreRefused()
	{
		IPrjDatabase db;
		string folder, name;
		IRoom room = NewRoom(out db, out folder, out name);
		IDevice device = Add(room, Panel);
		device.GetApplicationFromChannel("App_MdPlayTaster", device.Channels.Item(0));
		room.Devices.Update(device);
		IDevice stored = Device.DeserializeDevice(new SqlBinary((byte[])device.LoadOuterDevice()));
		Assert.Equal(Panel, stored.ProductTypeName);

		MemoryStream other = new MemoryStream();
		new BinaryFormatter().Serialize(other, new Version(1, 2));
		Assert.Throws<SerializationException>(() => Device.DeserializeDevice(new SqlBinary(other.ToArray())));
		db.Close(name);
	}

	// A second light scene brings its presets, which lie in the channel's parameter block after
	// the first scene's: the block grows to hold them.
	[Fact]
	public void SceneActorWithTwoScenesHasItsImage()
	{
		IPrjDatabase db;
		string folder, name;
		IRoom room = NewRoom(out db, out folder, out name);
		IDevice actor = Add(room, SceneActor);
		room.Devices.Update(actor);
		int oneScene = actor.ProjectedImage.Length;
		Find(actor.Parameters, "Anzahl der Lichtszenen").Value = 2;
		((Device)actor).CreateImage();
		Assert.True(actor.ProjectedImage.Length > oneScene);
		db.Close(name);
	}

	class Callback : IOperationCallback
	{
		public void OnProgress(int percent, int status) { }
		public bool QueryContinue() { return true; }
	}

	// The main window's part: open the bus connection. The device in programming mode gets its
	// physical address and the image; unloading marks it as not programmed.
	[Fact]
	public void DeviceIsDownloadedToTheBusAndUnloaded()
	{
		IPrjDatabase db;
		string folder, name;
		IRoom room = NewRoom(out db, out folder, out name);
		IDevice device = Add(room, SceneActor);
		device.PhysAddr = 0x1105;
		room.Devices.Update(device);
		SimulatedBus.Reset();
		SimDevice sim = SimulatedBus.AddDevice(0xFFFF, 0x1012);
		sim.ProgMode = true;
		BusConnection bus = new BusConnection();
		((IBusConnection)bus).Open(SimulatedBus.EdiGuid.ToString("B"), null);
		try
		{
			device.Download(0x10 | 0x100, new Callback());
			Assert.Equal(0x1105, sim.PhysAddr);
			Assert.Equal(1, sim.DomainAddress);
			Assert.True(device.AddressProgrammed && device.ApplicationProgrammed);
			Assert.Equal(device.ProjectedImage, device.LoadedImage);

			device.Unload(0, new Callback());
			Assert.False(device.ApplicationProgrammed);
			Assert.Null(device.LoadedImage);
		}
		finally
		{
			((IBusConnection)bus).Close();
		}
		db.Close(name);
	}

	// In a new session a link that the object's list brings is moved to the application's other
	// switching object: the device then has to be programmed again. Listing the link leaves it as
	// programmed.
	[Fact]
	public void LinkMovedToAnotherObjectAfterReopenMarksTheDeviceUnprogrammed()
	{
		IPrjDatabase db;
		string folder, name;
		IRoom room = NewRoom(out db, out folder, out name);
		IDevice device = Add(room, Panel);
		IApplication slider = device.GetApplicationFromChannel("App_CtrlADimmerSlider", device.Channels.Item(0));
		IFunction lighting;
		IAction light;
		IAssociation association;
		int i;
		room.Domain.Project.Functions.AddNew(out lighting, out i);
		room.Domain.Project.Functions.Update(lighting);
		room.Actions.AddNew(out light, out i);
		light.Function = lighting;
		light.GroupAddress = 0x0901;
		room.Actions.Update(light);
		ICommunicationObject switching = slider.CommunicationObjects.Cast<ICommunicationObject>().First(o => o.Name == "Schalten");
		switching.Associations.AddNew(out association, out i);
		association.Action = light;
		association.CommunicationObject = switching;
		switching.Associations.Update(association);
		device.ApplicationProgrammed = true;
		room.Devices.UpdateAll(device);
		db.Close(name);

		db = StandIn.Reopen(name, folder);
		IDevice again = db.Projects.Item(0).Domains.Item(0).Rooms.Item(0).Devices.Item(0);
		ICommunicationObject[] objects = again.Channels.Item(0).Application.CommunicationObjects.Cast<ICommunicationObject>().ToArray();
		ICommunicationObject from = objects.Single(o => o.Associations.Count == 1);
		IAssociation link = from.Associations.Item(0);
		Assert.True(again.ApplicationProgrammed);
		link.CommunicationObject = objects.First(o => o != from && o.Type == from.Type);
		Assert.False(again.ApplicationProgrammed);
		db.Close(name);
	}

	// Refused: the physical address of another device, and a download without a bus connection.
	[Fact]
	public void UsedAddressAndDownloadWithoutBusAreRefused()
	{
		IPrjDatabase db;
		string folder, name;
		IRoom room = NewRoom(out db, out folder, out name);
		IDevice first = Add(room, SceneActor);
		first.PhysAddr = 0x1105;
		room.Devices.Update(first);
		IDevice second = Add(room, SceneActor);
		Assert.Throws<NotSupportedException>(() => second.PhysAddr = 0x1105);
		Assert.NotEqual(0x1105, second.PhysAddr);

		Assert.Null(BusConnection.Instance);
		ApplicationException e = Assert.Throws<ApplicationException>(() => first.Download(0x10 | 0x100, new Callback()));
		Assert.Contains("No bus connection", e.Message);
		Assert.False(first.AddressProgrammed);
		db.Close(name);
	}
}
