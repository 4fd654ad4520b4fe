/*
 * Exercises PrjDatabase on a database server that the class starts itself. It covers create, open,
 * close, rename, save-as and folder listing, plus round trips of the project object graph. The
 * static fields find the scripts and template next to the tested assembly and start the server
 * under a unique temp root when the class is first used; Cleanup stops it and deletes that root.
 * Opened, NewProject and Reloaded form the usual sequence: create and open a database, build a
 * project in it, then read it back through a new instance, so assertions see stored rows rather
 * than objects in memory.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO;
using System.Threading.Tasks;
using MELMENEX.DALDEFEN.ProductDatabase;
using MELMENEX.pp.Persistence;
using MELMENEX.pp.PersistenceDataTypes;
using MELMENEX.pp.PDBEnums;
using Stubs.SqlServer;
using Xunit;

// The project database (Persistence's scripts in Projects/SQLScripts) through PrjDatabase on the SQL Server stand-in.
public class ProjectDatabaseTests : IClassFixture<ProjectDatabaseTests.Cleanup>
{
	// Stops the server and removes its folder after the class has run.
	public class Cleanup : IDisposable
	{
		public void Dispose()
		{
			server.Stop();
			// Deletes recursively, so the created databases, the listing folder and the server
			// data go together.
			Directory.Delete(Root, true);
		}
	}

	/// <summary>
	/// A new GUID per run keeps runs apart. Static initializers run in text order, so server must
	/// stay the last field, because Start uses the paths above it.
	/// </summary>
	static readonly string Root = Path.Combine(Path.GetTempPath(), "prjdb-tests-" + Guid.NewGuid().ToString("N"));
	static readonly string Folder = Path.Combine(Root, "Projects");
	static readonly string Bin = Path.GetDirectoryName(typeof(PrjDatabase).Assembly.Location);
	/// <summary>
	/// The scripts lie in Projects/SQLScripts under the parent of Bin, the folder of the tested
	/// assembly.
	/// </summary>
	static readonly string Scripts = Path.Combine(Directory.GetParent(Bin).FullName, "Projects", "SQLScripts");
	static readonly string Template = Path.Combine(Scripts, "Template", "Project.sql");
	static readonly string ProductsPath = typeof(App_CtrlADimmerSlider).Assembly.Location;
	static readonly Server server = Start();

	static Server Start()
	{
		// A new server's master has none of the master procedures: put back the scripts that an
		// earlier run moved to SaveSQL, so Create/Open install them again.
		string saved = Path.Combine(Scripts, "SaveSQL");
		// A script is moved back only when no file of the same name is already in Scripts, so
		// File.Move never meets an existing target.
		if (Directory.Exists(saved))
			foreach (string f in Directory.GetFiles(saved, "*.sql"))
				if (!File.Exists(Path.Combine(Scripts, Path.GetFileName(f))))
					File.Move(f, Path.Combine(Scripts, Path.GetFileName(f)));
		// Prepends Bin/path to this process's PATH, so programs in it are found first.
		Environment.SetEnvironmentVariable("PATH", Path.Combine(Bin, "path") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
		Directory.CreateDirectory(Folder);
		Server s = new Server(Path.Combine(Root, "Data"));
		s.Start();
		return s;
	}

	/// <summary>
	/// Counts the rows in master's sysdatabases with that name; returns true only for exactly one,
	/// that is, when the database is attached.
	/// </summary>
	static bool Attached(string name)
	{
		using (SqlConnection c = new SqlConnection("Server=.\\pp40; Initial Catalog=master; user id=sa; password=x;"))
		{
			c.Open();
			SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM sysdatabases WHERE name = @n", c);
			cmd.Parameters.Add("@n", SqlDbType.NVarChar).Value = name;
			return Convert.ToInt32(cmd.ExecuteScalar()) == 1;
		}
	}

	static string Version(IPrjDatabase db)
	{
		// The actual schema version is stored as a setting keyed by the enum member's name.
		return ((Settings)db.Settings).Item(SettingType.DBVersionActual.ToString()).Value;
	}

	[Fact]
	public void CreateOpenAndClose()
	{
		IPrjDatabase db = new PrjDatabase();
		string name = db.Create("Neubau", Folder, Template);
		// The name starts with the given name and three underscores; RenameAndSaveAs takes its
		// last 36 characters as the GUID that a rename keeps.
		Assert.StartsWith("Neubau___", name);
		Assert.True(File.Exists(Path.Combine(Folder, name + ".mdf")));
		// A database of that name is attached already: creating it again is refused.
		Assert.Throws<ArgumentException>(() => ((IPrjDatabase)new PrjDatabase()).Create(name, Folder, Template));

		// Open returns 0 both times; reopening after Close must attach the files again.
		Assert.Equal(0, db.Open(name, Folder));
		Assert.Equal("1.2.365", Version(db));

		db.Close(name);
		Assert.False(Attached(name));
		Assert.Equal(0, db.Open(name, Folder));
		Assert.True(Attached(name));
	}

	// A new project database, created from the template and opened.
	static IPrjDatabase Opened(string name, out string dbName)
	{
		IPrjDatabase db = new PrjDatabase();
		dbName = db.Create(name, Folder, Template);
		db.Open(dbName, Folder);
		return db;
	}

	// The project as a new PrjDatabase reads it, over the product database.
	static IProject Reloaded(string dbName)
	{
		IPrjDatabase db = new PrjDatabase();
		db.Open(dbName, Folder);
		// Item(0) is used because each test's database holds only the one project created in it.
		IProject project = db.Projects.Item(0);
		((Project)project).ProductDatabaseCompletePath = ProductsPath;
		return project;
	}

	// Project, domain, room, function, action and a device (the control panel) with its channel.
	static IProject NewProject(IPrjDatabase db, out IRoom room, out IAction action, out IDevice device)
	{
		IProject project; IDomain domain; IFunction function; int i;
		db.Projects.AddNew(out project, out i);
		project.Name = "Haus";
		project.Created = project.Changed = new DateTime(2024, 5, 6, 7, 8, 9);
		project.Manufacturer = 77;
		project.ProductDatabaseVersion = "4.0.0.0";
		((Project)project).ProductDatabaseCompletePath = ProductsPath;
		db.Projects.Update(project);
		project.Domains.AddNew(out domain, out i);
		domain.Name = "EG";
		domain.DomainAddress = 0x42;
		project.Domains.Update(domain);
		domain.Rooms.AddNew(out room, out i);
		room.Name = "Küche";
		domain.Rooms.Update(room);
		project.Functions.AddNew(out function, out i);
		function.Name = "Licht";
		project.Functions.Update(function);
		room.Actions.AddNew(out action, out i);
		action.Function = function;
		action.Name = "Licht an";
		action.GroupAddress = 0x0901;
		room.Actions.Update(action);
		room.Devices.AddNew(out device, out i);
		device.ProductTypeName = "Pr_BCU7_6936_100C_Controlpanel_color";
		device.PhysAddr = 0x1105;
		// The device is stored with UpdateAll; the tests then find a channel with communication
		// objects on it.
		room.Devices.UpdateAll(device);
		return project;
	}

	[Fact]
	public void DomainObjectsRoundTripAndCascadeOnDelete()
	{
		string name;
		IPrjDatabase db = Opened("Haus", out name);
		IRoom room; IAction action; IDevice device; int i;
		IProject project = NewProject(db, out room, out action, out device);
		// The control panel's first communication object, which the association below links to the
		// action for sending.
		ICommunicationObject co = device.PrjChannels.Item(0).PrjApplication.CommunicationObjects.Item(0);
		IAssociation association;
		co.Associations.AddNew(out association, out i);
		association.Action = action;
		association.Send = true;
		co.Associations.Update(association);
		IController controller;
		project.Controllers.AddNew(out controller, out i);
		controller.Device = device;
		controller.ClockTimeAction = action;
		project.Controllers.Update(controller);
		IScene scene; ISceneCommand command; ITimeEvent timeEvent; ISpecialDayName dayName;
		controller.Scenes.AddNew(out scene, out i);
		scene.Name = "Abend";
		controller.Scenes.Update(scene);
		scene.SceneCommands.AddNew(out command, out i);
		command.Action = action;
		command.Value = "1";
		scene.SceneCommands.Update(command);
		controller.SpecialDayNames.AddNew(out dayName, out i);
		dayName.Name = "Feiertag";
		controller.SpecialDayNames.Update(dayName);
		controller.TimeEvents.AddNew(out timeEvent, out i);
		timeEvent.Action = action;
		timeEvent.Day = 3;
		timeEvent.SpecialDayName = dayName;
		timeEvent.EventTime = new DateTime(2024, 1, 1, 6, 30, 0);
		controller.TimeEvents.Update(timeEvent);
		room.Name = "Wohnküche";
		room.Number = 7;
		((IDomain)room.Domain).Rooms.Update(room);

		// A new instance reads the stored rows, so each check below proves that the value was
		// written, not merely set in memory.
		IProject p = Reloaded(name);
		Assert.Equal("Haus", p.Name);
		Assert.Equal(77, p.Manufacturer);
		IRoom r = p.Domains.Item(0).Rooms.Item(0);
		Assert.Equal("Wohnküche", r.Name);
		Assert.Equal(7, r.Number);
		Assert.Equal(0x0901, r.Actions.Item(0).GroupAddress);
		Assert.Equal("Licht", r.Actions.Item(0).Function.Name);
		IDevice d = r.Devices.Item(0);
		Assert.Equal(0x1105, d.PhysAddr);
		ICommunicationObject o = d.PrjChannels.Item(0).PrjApplication.CommunicationObjects.Item(0);
		Assert.True(o.Associations.Item(0).Send);
		// Referenced objects are compared by ItemID, because the reloaded graph holds other
		// instances.
		Assert.Equal(action.ItemID, o.Associations.Item(0).Action.ItemID);
		IController c = p.Controllers.Item(0);
		Assert.Equal(d.ItemID, c.Device.ItemID);
		Assert.Equal("Abend", c.Scenes.Item(0).Name);
		Assert.Equal("1", c.Scenes.Item(0).SceneCommands.Item(0).Value);
		Assert.Equal(3, c.TimeEvents.Item(0).Day);
		Assert.Equal("Feiertag", c.TimeEvents.Item(0).SpecialDayName.Name);
		Assert.Equal(1, p.DomainsWithAction(action).Count);

		// Deleting the room takes its device (channel, objects, association, controller with its
		// scenes and time events) and its action along.
		project.Domains.Item(0).Rooms.Delete(room);
		// Functions survive the cascade: the one function remains, with an empty Actions list.
		p = Reloaded(name);
		Assert.Equal(0, p.Domains.Item(0).Rooms.Count);
		Assert.Equal(0, p.Controllers.Count);
		Assert.Equal(1, p.Functions.Count);
		Assert.Equal(0, p.Functions.Item(0).Actions.Count);
	}

	// A client answers cancel to the notices of a stored room's deletion: its rows are deleted all
	// the same, so its device and its action still leave the lists in memory.
	[Fact]
	public void ACancelAfterTheRowsAreDeletedStillDropsTheirObjects()
	{
		string name;
		IPrjDatabase db = Opened("Spaet", out name);
		IRoom room; IAction action; IDevice device;
		NewProject(db, out room, out action, out device);
		IRooms rooms = room.Domain.Rooms;
		IDevices devices = room.Devices;
		IActions functionActions = action.Function.Actions;
		Assert.Equal(1, functionActions.Count);
		// Returning true cancels, but only for notices sent by this rooms list; all others pass.
		ChangedEventHandler cancel = (sender, change) => sender == rooms;
		((Event)ProductFactory.ClientCancelEvent).Changed += cancel;
		// The handler is removed in finally, because ClientCancelEvent is static and would
		// otherwise cancel in later tests.
		try
		{
			rooms.Delete(room);
		}
		finally
		{
			((Event)ProductFactory.ClientCancelEvent).Changed -= cancel;
		}

		Assert.Equal(0, Reloaded(name).Domains.Item(0).Rooms.Count);
		// devices and functionActions are the lists taken before the delete, so these counts show
		// that the objects left memory despite the cancel.
		Assert.Equal(0, devices.Count);
		Assert.Equal(0, functionActions.Count);
	}

	[Fact]
	public void InnerProjectAndSnapshot()
	{
		string name;
		IPrjDatabase db = Opened("Innen", out name);
		IRoom room; IAction action; IDevice device;
		NewProject(db, out room, out action, out device);
		((Device)device).SaveInnerProject(new SqlBinary(new byte[] { 1, 2, 3 }));
		// The inner project is stored as binary and read back byte for byte.
		Assert.Equal(new byte[] { 1, 2, 3 }, ((Device)device).LoadInnerProject().Value);

		// The device is edited after a snapshot; popping it brings the stored device back.
		device.PushSnapshot();
		// The snapshot holds the stored 0x1105. The edit to 0x1201 is written at once, as the
		// reload shows, and PopSnapshot writes the snapshot back.
		device.PhysAddr = 0x1201;
		room.Devices.Update(device);
		Assert.Equal(0x1201, Reloaded(name).Domains.Item(0).Rooms.Item(0).Devices.Item(0).PhysAddr);
		device.PopSnapshot();
		Assert.Equal(0x1105, Reloaded(name).Domains.Item(0).Rooms.Item(0).Devices.Item(0).PhysAddr);
	}

	[Fact]
	public void CancelBringsBackTheSavedState()
	{
		string name;
		IPrjDatabase db = Opened("Abbruch", out name);
		IRoom room; IAction action; IDevice device;
		NewProject(db, out room, out action, out device);
		// Save fixes the state that Cancel returns to, so the rename to Bad made after it is
		// undone.
		db.Save();
		room.Name = "Bad";
		room.Domain.Rooms.Update(room);

		db.Cancel();
		Assert.Equal("Küche", Reloaded(name).Domains.Item(0).Rooms.Item(0).Name);
	}

	[Fact]
	public void RenameAndSaveAs()
	{
		string name;
		IPrjDatabase db = Opened("Alt", out name);
		IRoom room; IAction action; IDevice device;
		IProject project = NewProject(db, out room, out action, out device);
		// The last 36 characters of the name are the GUID, which the rename keeps.
		string guid = name.Substring(name.Length - 36);

		db.Rename("Neu");
		string renamed = "Neu___" + guid;
		Assert.True(Attached(renamed));
		Assert.False(Attached(name));
		Assert.True(File.Exists(Path.Combine(Folder, renamed + ".mdf")));
		Assert.Equal("Küche", Reloaded(renamed).Domains.Item(0).Rooms.Item(0).Name);

		// The copy gets a name, an ID and a project row of its own, and is closed.
		Guid id = project.ItemID;
		// SaveAs writes a closed copy and leaves the renamed database attached.
		string copy = db.SaveAs("Kopie", Folder, Template);
		Assert.StartsWith("Kopie___", copy);
		Assert.False(Attached(copy));
		Assert.True(Attached(renamed));
		IProject p = Reloaded(copy);
		Assert.Equal("Kopie", p.Name);
		// The copy's ProjectID is the GUID at the end of its database name, and its ItemID differs
		// from the source's, which keeps its own.
		Assert.Equal(copy.Substring(copy.Length - 36), p.ProjectID);
		Assert.NotEqual(id, p.ItemID);
		Assert.Equal(id, Reloaded(renamed).ItemID);
		Assert.Equal("Küche", p.Domains.Item(0).Rooms.Item(0).Name);
	}

	[Fact]
	public void ProjectInfosListTheDatabasesOfAFolder()
	{
		// A folder of its own, so the listing sees only this database.
		string folder = Path.Combine(Root, "Liste");
		Directory.CreateDirectory(folder);
		IPrjDatabase db = new PrjDatabase();
		string name = db.Create("Liste", folder, Template);
		db.Open(name, folder);
		IProject project; int i;
		db.Projects.AddNew(out project, out i);
		project.Name = "Liste";
		project.Created = project.Changed = new DateTime(2024, 5, 6, 7, 8, 9);
		project.Manufacturer = 77;
		db.Projects.Update(project);
		db.Close(name);

		// ProjectInfos reads the detached database's project row without leaving it attached.
		IProjectInfos infos = db.ProjectInfos(folder);
		Assert.Equal(1, infos.Count);
		Assert.Equal(name, infos.Item(0).DBName);
		Assert.Equal("Liste", infos.Item(0).ProjectName);
		Assert.Equal(77, infos.Item(0).Manufacturer);
		Assert.Equal(project.Changed, infos.Item(0).LastChanged);
		Assert.False(Attached(name));
	}

	[Fact]
	public void DeletingAnActionDropsItsFunctionFromItsOwnRoomOnly()
	{
		string name;
		IPrjDatabase db = Opened("Funktion", out name);
		IRoom room, bath; IAction action, other; IDevice device; int i;
		NewProject(db, out room, out action, out device);
		room.Domain.Rooms.AddNew(out bath, out i);
		bath.Name = "Bad";
		room.Domain.Rooms.Update(bath);
		bath.Actions.AddNew(out other, out i);
		other.Function = action.Function;
		other.Name = "Licht aus";
		other.GroupAddress = 0x0902;
		bath.Actions.Update(other);
		// The same function is used in both rooms, so each room's Functions list holds it once.
		IFunctions kitchenFunctions = room.Functions, bathFunctions = bath.Functions;
		Assert.Equal(1, kitchenFunctions.Count);
		Assert.Equal(1, bathFunctions.Count);

		// Removing the kitchen's only action of that function drops the function from the
		// kitchen's list but not from the bath's.
		room.Actions.Delete(action);
		Assert.Equal(0, kitchenFunctions.Count);
		Assert.Equal(1, bathFunctions.Count);
	}

	[Fact]
	public void AScriptThatKeepsFailingIsGivenUp()
	{
		// A failing script is tried again once and then left in place.
		string bad = Path.Combine(Scripts, "Kaputt.sql");
		// SELEKT is not valid SQL, so the script fails every time it runs.
		File.WriteAllText(bad, "SELEKT 1\nGO\n");
		try
		{
			IPrjDatabase db = new PrjDatabase();
			// Runs on a task, so a retry loop that never ends fails after 90 s instead of blocking
			// the test run.
			Task<bool> run = Task.Run(() => db.UpdateSQLScripts());
			Assert.True(run.Wait(TimeSpan.FromSeconds(90)));
			Assert.True(run.Result);
			// UpdateSQLScripts still reports true, and the failed script stays where it was
			// instead of being moved away.
			Assert.True(File.Exists(bad));
		}
		finally
		{
			// Deleted in finally, so later calls of UpdateSQLScripts do not meet it.
			File.Delete(bad);
		}
	}

	[Fact]
	public void AProductDatabaseOfAnotherVersionStaysRefused()
	{
		string name;
		IPrjDatabase db = Opened("Version", out name);
		IProject project; int i;
		db.Projects.AddNew(out project, out i);
		project.Name = "Version";
		project.Created = project.Changed = new DateTime(2024, 5, 6, 7, 8, 9);
		project.Manufacturer = 77;
		project.ProductDatabaseVersion = "3.0.0.0";
		((Project)project).ProductDatabaseCompletePath = ProductsPath;
		db.Projects.Update(project);

		// Reading Products throws, and a second read throws again, so the refusal is not
		// remembered as a success.
		Assert.Throws<ApplicationException>(() => project.Products);
		Assert.Throws<ApplicationException>(() => project.Products);
	}
}
