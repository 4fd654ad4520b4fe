/*
 * Exercises the project object model from start to finish. Each test calls NewProject to build a
 * fresh database with one domain, room and function, then adds actions, devices and controllers
 * through the shared helpers. Every change follows the same sequence: AddNew hands out the new
 * object, its properties are set, then Update is called on the same collection. Many tests then
 * call Reopen to close and reload the database and check that what was saved comes back. The
 * Collection attribute puts the class in the xUnit "StandIn" collection, so its tests never run in
 * parallel with other tests in that collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MELMENEX.pp.BLogic;
using MELMENEX.pp.PDBEnums;
using Xunit;

// Group addresses, associations, controllers, scenes, special days and time events through
// new PrjDatabase(), as the main window calls them, on the SQL Server stand-in with devices of
// the catalogue (MELMENEX.DALDEFEN.ProductDatabase).
[Collection("StandIn")]
public class TimeProgramTests
{
	/// <summary>
	/// Reopen replaces this handle, so objects fetched before a Reopen belong to the closed
	/// session; tests reassign project and controller after every Reopen.
	/// </summary>
	private IPrjDatabase db;
	/// <summary>
	/// Filled by NewProject; name comes back from StandIn.NewDatabase as an out value and is the
	/// key that Close and Reopen need.
	/// </summary>
	private string folder, name;
	private IProject project;
	private IRoom room;
	private IFunction function;

	/// <summary>
	/// Must run first in every test, since the other helpers hang their objects on room, function
	/// and project. It gives the domain address 1, the room "Hall" and the function "Light"; the
	/// index that AddNew returns in i is not used.
	/// </summary>
	private void NewProject(string projectName)
	{
		folder = StandIn.NewFolder();
		db = StandIn.NewDatabase(projectName, folder, out name);
		project = db.Projects.Item(0);
		project.Manufacturer = 77;
		project.ProductDatabaseVersion = "4.0.0.0";
		project.ProductDatabasePath = "MELMENEX.DALDEFEN.ProductDatabase.dll";
		db.Projects.Update(project);
		IDomain domain;
		int i;
		project.Domains.AddNew(out domain, out i);
		domain.DomainAddress = 1;
		project.Domains.Update(domain);
		domain.Rooms.AddNew(out room, out i);
		room.Name = "Hall";
		domain.Rooms.Update(room);
		project.Functions.AddNew(out function, out i);
		function.Name = "Light";
		project.Functions.Update(function);
	}

	/// <summary>
	/// Reads room.GetNextFreeGroupAddress when the action is created and saves it with Update, so
	/// the next action gets a different address; the first test relies on this when it compares two
	/// actions made one after the other.
	/// </summary>
	private IAction NewAction(string actionName)
	{
		IAction action;
		int i;
		room.Actions.AddNew(out action, out i);
		action.Name = actionName;
		action.Function = function;
		action.GroupAddress = room.GetNextFreeGroupAddress;
		room.Actions.Update(action);
		return action;
	}

	/// <summary>
	/// The product type name is set before Update, so the saved device already carries its product.
	/// </summary>
	private IDevice NewDevice(string product)
	{
		IDevice device;
		int i;
		room.Devices.AddNew(out device, out i);
		device.ProductTypeName = product;
		room.Devices.Update(device);
		return device;
	}

	/// <summary>
	/// Controllers belong to the project, but each controller's device is created in the room
	/// through NewDevice, so every controller also adds one device to room.Devices.
	/// </summary>
	private IController NewController()
	{
		IController controller;
		int i;
		project.Controllers.AddNew(out controller, out i);
		controller.Device = NewDevice("Pr_BCU1_6910_Controller");
		project.Controllers.Update(controller);
		return controller;
	}

	/// <summary>
	/// Closes the session by name and opens the database again from the same folder, returning its
	/// first project; callers must drop every object from the old session.
	/// </summary>
	private IProject Reopen()
	{
		db.Close(name);
		db = StandIn.Reopen(name, folder);
		return db.Projects.Item(0);
	}

	[Fact]
	public void GroupAddressesAreUniqueInTheProjectAndCopiesAreNumbered()
	{
		NewProject("Addresses");
		IAction light = NewAction("Light"), blind = NewAction("Blind");
		Assert.NotEqual(light.GroupAddress, blind.GroupAddress);
		Assert.False(light.IsGroupAddressAllowed(blind.GroupAddress));
		// The allowed range excludes both 0 and 32767 but includes 32766, and an address already
		// held by another action is refused.
		Assert.False(light.IsGroupAddressAllowed(0));
		Assert.False(light.IsGroupAddressAllowed(32767));
		Assert.True(light.IsGroupAddressAllowed(32766));

		// A copy is named after the original with the original's copy count and gets a free address.
		IAction copy = room.Actions.AddCopyOf(light, Options.FlatCopyForActualization, AssignmetOption.none);
		// Both copies are taken from the original, not from the first copy, so the copy count
		// gives the "(1)" and "(2)" suffixes.
		IAction second = room.Actions.AddCopyOf(light, Options.FlatCopyForActualization, AssignmetOption.none);
		Assert.Equal("Light(1)", copy.Name);
		Assert.Equal("Light(2)", second.Name);
		// The set holds four distinct values only if each copy received its own free address.
		Assert.Equal(4, new HashSet<int> { light.GroupAddress, blind.GroupAddress, copy.GroupAddress, second.GroupAddress }.Count);

		project = Reopen();
		Assert.Equal(4, project.Actions.Count);
		// All four actions sit under the single function after reloading, so the copies kept the
		// original's function.
		Assert.Equal(4, project.Functions.Item(0).Actions.Count);
		IAction found = project.Rooms.Item(0).Actions.Item(0);
		Assert.Equal("Hall", found.Room.Name);
		Assert.Equal("Light", found.Function.Name);
		db.Close(name);
	}

	[Fact]
	public void ObjectIsLinkedToAGroupAddressOfItsTypeAndDroppedAgain()
	{
		NewProject("Links");
		IAction light = NewAction("Light"), dimmer = NewAction("Dimmer");
		// The dimmer is given type 2 before any link exists, so it cannot take the type of the
		// on/off object later on.
		dimmer.ObjectType = 2;
		room.Actions.Update(dimmer);
		IDevice panel = NewDevice("Pr_BCU7_6936_100C_Controlpanel_color");
		ICommunicationObject switchObject = panel.GetApplicationFromChannel("App_MdPlayTaster", panel.Channels.Item(0)).CommunicationObjects.Item(0);

		IAssociation link;
		int i;
		switchObject.Associations.AddNew(out link, out i);
		link.Action = light;
		link.CommunicationObject = switchObject;
		switchObject.Associations.Update(link);
		// The untyped action takes the object's type (on/off).
		Assert.Equal(1, light.ObjectType);
		Assert.True(light.IsInUse);
		Assert.Equal(1, light.Associations.Count);

		// A dimming group address does not fit the switching object.
		Assert.False(link.CanDrop((IData)dimmer, DropAction.DropData));
		Assert.False(dimmer.CanDrop((IData)switchObject, DropAction.Association));
		Assert.True(link.CanDrop((IData)light, DropAction.DropData));

		// Removing the only link returns the action to unused and untyped (0), the state in which
		// it took type 1 from the object.
		switchObject.Associations.Delete(link);
		Assert.Equal(0, switchObject.Associations.Count);
		Assert.False(light.IsInUse);
		Assert.Equal(0, light.ObjectType);
		db.Close(name);
	}

	// A link added from the group address's side has no object until one is linked to it.
	[Fact]
	public void LinkAddedToAnActionHasNoObjectUntilOneIsLinked()
	{
		NewProject("Unlinked");
		IAction light = NewAction("Light");
		IDevice panel = NewDevice("Pr_BCU7_6936_100C_Controlpanel_color");
		ICommunicationObject switchObject = panel.GetApplicationFromChannel("App_MdPlayTaster", panel.Channels.Item(0)).CommunicationObjects.Item(0);

		IAssociation link;
		int i;
		light.Associations.AddNew(out link, out i);
		Assert.Null(link.CommunicationObject);
		link.CommunicationObject = switchObject;
		Assert.Same(switchObject, link.CommunicationObject);
		db.Close(name);
	}

	// A function is reached by its own index only: an index past the end reads and deletes none.
	[Fact]
	public void FunctionIndexPastTheEndIsRefused()
	{
		NewProject("Functions");
		// The project has one function, so index 128 is past the end for both the read and the
		// delete.
		Assert.Throws<ArgumentOutOfRangeException>(() => project.Functions.Item(128));
		Assert.Throws<ArgumentOutOfRangeException>(() => project.Functions.Delete(128));
		// The refused Delete leaves the function from NewProject in place.
		Assert.Equal(1, project.Functions.Count);
		db.Close(name);
	}

	[Fact]
	public void ControllerKeepsItsClockActions()
	{
		NewProject("Clock");
		// Only time and date are assigned to the controller; other stays free so it can be checked
		// as not in use after reloading.
		IAction time = NewAction("Time"), date = NewAction("Date"), other = NewAction("Other");
		IController controller = NewController();
		controller.ClockMode = 1;
		controller.ClockTimeAction = time;
		controller.ClockDateAction = date;
		project.Controllers.Update(controller);

		project = Reopen();
		controller = project.Controllers.Item(0);
		Assert.Equal(1, controller.ClockMode);
		Assert.Equal("Time", controller.ClockTimeAction.Name);
		Assert.Equal("Date", controller.ClockDateAction.Name);
		// AstroSwitchAction was never set, so it comes back null.
		Assert.Null(controller.AstroSwitchAction);
		Assert.Equal("Pr_BCU1_6910_Controller", controller.Device.ProductTypeName);
		Assert.True(controller.IsActionInUse(controller.ClockTimeAction));
		Assert.False(controller.IsActionInUse(project.Actions.Item(2)));
		db.Close(name);
	}

	[Fact]
	public void ScenesAreNumberedAndCopiedWithTheirCommands()
	{
		NewProject("Scenes");
		IAction trigger = NewAction("Scene key"), lamp = NewAction("Lamp");
		// The lamp is typed as on/off directly, without a link, which gives its command a value
		// that Invert can swap.
		lamp.ObjectType = 1;
		room.Actions.Update(lamp);
		IController controller = NewController();
		IScene scene;
		ISceneCommand command;
		int i;
		controller.Scenes.AddNew(out scene, out i);
		scene.Number = 1;
		scene.Name = "Evening";
		scene.TriggerAction = trigger;
		scene.TriggerValue = "1";
		controller.Scenes.Update(scene);
		scene.SceneCommands.AddNew(out command, out i);
		command.Action = lamp;
		command.Value = "1";
		scene.SceneCommands.Update(command);

		// The copy takes the next free number, its name loses the last four characters and its
		// trigger action moves to a free group address.
		int address = trigger.GroupAddress;
		IScene copy = controller.Scenes.AddCopyOf(scene, Options.FlatCopyForActualization, AssignmetOption.GroupAddressAndPosition);
		Assert.Equal(2, copy.Number);
		// Worked example: "Evening" loses "ning" to give "Eve", then gains "(1)"; the trigger
		// "Scene key" loses " key" to give "Scene(1)".
		Assert.Equal("Eve(1)", copy.Name);
		Assert.Equal("Scene(1)", copy.TriggerAction.Name);
		Assert.NotEqual(address, copy.TriggerAction.GroupAddress);
		// The next copy gets the next number, although the first copy had the original's until
		// it got its own. A recursive copy brings the commands, for the original's actions.
		Assert.Equal(3, controller.Scenes.AddCopyOf(scene, Options.FlatCopyForActualization, AssignmetOption.Position).Number);
		IScene deep = controller.Scenes.AddCopyOf(scene, Options.RecursiveCopyForActualization, AssignmetOption.GroupAddressAndPosition);
		Assert.Equal(4, deep.Number);
		// Assert.Same shows the recursive copy's command points at the lamp object itself, not at
		// a copy of it.
		Assert.Same(lamp, deep.SceneCommands.Item(0).Action);
		room.Actions.Update(lamp);

		// Inverting swaps the on/off values of the commands.
		scene.Invert();
		// The command's value "1" becomes "0".
		Assert.Equal("0", scene.SceneCommands.Item(0).Value);

		project = Reopen();
		IScenes scenes = project.Controllers.Item(0).Scenes;
		Assert.Equal(4, scenes.Count);
		// The original is picked by Number 1 rather than by position, because the order of scenes
		// after reloading is not relied on; its value "0" shows the effect of Invert was stored.
		ISceneCommand saved = scenes.Cast<IScene>().Single(s => s.Number == 1).SceneCommands.Item(0);
		Assert.Equal("Lamp", saved.Action.Name);
		Assert.Equal("0", saved.Value);
		db.Close(name);
	}

	// In a new session a scene command's action is taken away, and stays away once saved.
	[Fact]
	public void SceneCommandWithoutItsActionIsSavedSo()
	{
		NewProject("Cleared");
		IAction trigger = NewAction("Scene key"), lamp = NewAction("Lamp");
		lamp.ObjectType = 1;
		room.Actions.Update(lamp);
		IController controller = NewController();
		IScene scene;
		ISceneCommand command;
		int i;
		controller.Scenes.AddNew(out scene, out i);
		scene.Number = 1;
		scene.TriggerAction = trigger;
		controller.Scenes.Update(scene);
		scene.SceneCommands.AddNew(out command, out i);
		command.Action = lamp;
		scene.SceneCommands.Update(command);

		project = Reopen();
		IScene saved = project.Controllers.Item(0).Scenes.Item(0);
		ISceneCommand cleared = saved.SceneCommands.Item(0);
		// Clearing the action and calling Update happen in the reloaded session; the second Reopen
		// shows that the null was saved.
		cleared.Action = null;
		saved.SceneCommands.Update(cleared);

		project = Reopen();
		Assert.Null(project.Controllers.Item(0).Scenes.Item(0).SceneCommands.Item(0).Action);
		db.Close(name);
	}

	[Fact]
	public void SpecialDayNamesKeepTheirDays()
	{
		NewProject("Holidays");
		IController controller = NewController();
		ISpecialDayName holidays;
		int i;
		controller.SpecialDayNames.AddNew(out holidays, out i);
		holidays.Name = "Holidays";
		// Days is stored as one semicolon-separated string, and the copy must keep it unchanged.
		holidays.Days = "01.01;25.12";
		controller.SpecialDayNames.Update(holidays);
		ISpecialDayName copy = controller.SpecialDayNames.AddCopyOf(holidays, Options.FlatCopyForActualization);
		controller.SpecialDayNames.Update(copy);

		project = Reopen();
		ISpecialDayNames names = project.Controllers.Item(0).SpecialDayNames;
		Assert.Equal(2, names.Count);
		foreach (ISpecialDayName n in names)
			Assert.Equal("01.01;25.12", n.Days);
		// The copy is named with a "CopyOf" prefix, unlike the "(n)" suffix used for actions and
		// scenes; Contains is used because the order of names after reloading is not relied on.
		Assert.Contains("CopyOfHolidays", new[] { names.Item(0).Name, names.Item(1).Name });
		db.Close(name);
	}

	[Fact]
	public void TimeEventsCallScenesOrSendToActionsAndGoWithTheirScene()
	{
		NewProject("Timer");
		IAction lamp = NewAction("Lamp");
		IController controller = NewController();
		IScene scene;
		ISpecialDayName holidays;
		ITimeEvent atScene, atAction;
		int i;
		controller.Scenes.AddNew(out scene, out i);
		scene.Number = 1;
		scene.Name = "Morning";
		controller.Scenes.Update(scene);
		controller.SpecialDayNames.AddNew(out holidays, out i);
		holidays.Name = "Holidays";
		controller.SpecialDayNames.Update(holidays);
		controller.TimeEvents.AddNew(out atScene, out i);
		atScene.Scene = scene;
		atScene.Day = 1;
		// Only the hour of EventTime is checked later (22 for the action event); the date part
		// only completes the DateTime.
		atScene.EventTime = new DateTime(2000, 1, 1, 7, 30, 0);
		controller.TimeEvents.Update(atScene);
		controller.TimeEvents.AddNew(out atAction, out i);
		atAction.Action = lamp;
		atAction.Value = "1";
		atAction.SpecialDayName = holidays;
		atAction.EventTime = new DateTime(2000, 1, 1, 22, 0, 0);
		controller.TimeEvents.Update(atAction);

		project = Reopen();
		controller = project.Controllers.Item(0);
		Assert.Equal(2, controller.TimeEvents.Count);
		foreach (ITimeEvent e in controller.TimeEvents)
		{
			// The two events are told apart by whether Scene is null, since their order after
			// reloading is not relied on.
			if (e.Scene != null)
				Assert.Equal("Morning", e.Scene.Name);
			else
			{
				Assert.Equal("Lamp", e.Action.Name);
				Assert.Equal("Holidays", e.SpecialDayName.Name);
				Assert.Equal(22, e.EventTime.Hour);
			}
		}

		// Deleting the scene deletes the time events that call it.
		controller.Scenes.Delete(controller.Scenes.Item(0));
		Assert.Equal(1, controller.TimeEvents.Count);
		Assert.Equal("Lamp", controller.TimeEvents.Item(0).Action.Name);
		// Reopening shows that the time event removed together with the scene was removed in the
		// database too.
		project = Reopen();
		controller = project.Controllers.Item(0);
		Assert.Equal(1, controller.TimeEvents.Count);

		// Both, also for a scene not saved yet (whose deletion takes nothing along in the database).
		controller.Scenes.AddNew(out scene, out i);
		// Two events, at 8:00 and 9:00, are attached to a scene that has been created but never
		// saved with Update.
		for (int hour = 8; hour < 10; hour++)
		{
			controller.TimeEvents.AddNew(out atScene, out i);
			atScene.Scene = scene;
			atScene.EventTime = new DateTime(2000, 1, 1, hour, 0, 0);
			controller.TimeEvents.Update(atScene);
		}
		controller.Scenes.Delete(scene);
		// Deleting the unsaved scene removes both of its events, leaving only the lamp event.
		Assert.Equal(1, controller.TimeEvents.Count);
		db.Close(name);
	}
}
