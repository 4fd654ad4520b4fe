/*
 * These tests drive the project-database jobs of PrjDatabase: create, open, close, save, cancel,
 * save-as, rename, folder listing, settings, the domain/room/function tree and change events. Each
 * test makes a new database in its own folder with StandIn.NewDatabase, which returns it already
 * open with one project. It then checks what was written by opening the database again with
 * StandIn.Reopen, which uses a new PrjDatabase, so the values come from the database and not from
 * the first object. Close, Reopen and Rename all work with the generated database name that Create
 * or SaveAs returns, not with the project name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MELMENEX.pp.BLogic;
using MELMENEX.pp.PDBEnums;
using Xunit;

// BLogic's project-database jobs through new PrjDatabase(), as the main window calls them,
// against the SQL Server stand-in and the project-database scripts of Persistence. One class: the
// persistence events are static and the stand-in is one server.
[Collection("StandIn")]
public class PrjDatabaseTests
{
	[Fact]
	public void CreatedDatabaseKeepsItsProjectOverCloseAndOpen()
	{
		// The name is filled in by NewDatabase's out parameter and is the only way to close or
		// reopen this database.
		string folder = StandIn.NewFolder(), name;
		// The generated name starts with the project name but is not equal to it, so the tests
		// always keep and pass on the returned value.
		IPrjDatabase db = StandIn.NewDatabase("Office", folder, out name);
		Assert.StartsWith("Office", name);
		// One second before now, so the check after reopening accepts a stamp up to a second
		// earlier than this moment.
		DateTime beforeClose = DateTime.Now.AddSeconds(-1);
		db.Close(name);

		// A fresh PrjDatabase, so Count and Name below can only pass if Close wrote them.
		IPrjDatabase again = StandIn.Reopen(name, folder);
		Assert.Equal(1, again.Projects.Count);
		Assert.Equal("Office", again.Projects.Item(0).Name);
		// Close stamps the project's last change.
		Assert.True(again.Projects.Item(0).Changed >= beforeClose);
		again.Close(name);
	}

	[Fact]
	public void CancelBringsBackWhatWasSaved()
	{
		string folder = StandIn.NewFolder(), name;
		IPrjDatabase db = StandIn.NewDatabase("Cancel", folder, out name);
		IProject project = db.Projects.Item(0);
		IDomain domain;
		int i;
		// AddNew only hands out the new domain and its index; Update is what writes the name set
		// in between.
		project.Domains.AddNew(out domain, out i);
		domain.Name = "Saved";
		project.Domains.Update(domain);
		// Save marks the current state as the one Cancel returns to, which clears
		// ChangedSinceLastSave.
		db.Save();
		Assert.False(db.ChangedSinceLastSave);

		project.Domains.AddNew(out domain, out i);
		domain.Name = "Dropped";
		project.Domains.Update(domain);
		// Any Update after Save sets the flag again.
		Assert.True(db.ChangedSinceLastSave);
		// Cancel undoes the "Dropped" domain; after reopening, exactly one domain, "Saved", is
		// expected.
		db.Cancel();
		db.Close(name);

		IPrjDatabase again = StandIn.Reopen(name, folder);
		IDomains domains = again.Projects.Item(0).Domains;
		Assert.Equal(1, domains.Count);
		Assert.Equal("Saved", domains.Item(0).Name);
		again.Close(name);
	}

	[Fact]
	public void SaveAsAndRenameNameDatabaseAndProject()
	{
		string folder = StandIn.NewFolder(), copyFolder = StandIn.NewFolder(), name;
		IPrjDatabase db = StandIn.NewDatabase("Source", folder, out name);

		// Characters other than letters and digits become underscores.
		string copy = db.SaveAs("My copy.1", copyFolder, StandIn.Template);
		// Worked example: "My copy.1" has a space and a dot, so it becomes "My_copy_1", and the
		// generated name begins with it.
		Assert.StartsWith("My_copy_1", copy);

		IPrjDatabase copied = StandIn.Reopen(copy, copyFolder);
		// SaveAs also renames the project inside the copy to the cleaned name.
		Assert.Equal("My_copy_1", copied.Projects.Item(0).Name);
		// Rename cleans the name the same way ("Final name" becomes "Final_name") and also renames
		// the database, which is why Close and Reopen below use a new name.
		copied.Rename("Final name");
		Assert.Equal("Final_name", copied.Projects.Item(0).Name);
		// The new database name is built from the copy's name: everything after its last
		// underscore is kept and put behind "Final_name___". For a copy named "My_copy_1___7" this
		// gives "Final_name___7".
		string renamed = "Final_name___" + copy.Substring(copy.LastIndexOf("_") + 1);
		copied.Close(renamed);

		IPrjDatabase again = StandIn.Reopen(renamed, copyFolder);
		Assert.Equal("Final_name", again.Projects.Item(0).Name);
		again.Close(renamed);
	}

	[Fact]
	public void FolderListsItsDatabasesLastChangedFirst()
	{
		string folder = StandIn.NewFolder(), alpha, bravo;
		// Alpha is closed before Bravo is created, so Bravo has the later last-change time.
		IPrjDatabase db = StandIn.NewDatabase("Alpha", folder, out alpha);
		db.Close(alpha);
		db = StandIn.NewDatabase("Bravo", folder, out bravo);
		db.Close(bravo);
		// Left-over log files of the folder are removed first.
		File.WriteAllText(Path.Combine(folder, "old.ldf"), "");

		// A PrjDatabase that was never opened is enough to list a folder.
		IPrjDBInfos infos = ((IPrjDatabase)new PrjDatabase()).ProjectDBInfos(folder);

		Assert.False(File.Exists(Path.Combine(folder, "old.ldf")));
		Assert.Equal(2, infos.Count);
		// Newest first: Bravo, created and closed last, comes before Alpha.
		Assert.Equal("Bravo", infos.Item(0).ProjectName);
		Assert.Equal("Alpha", infos.Item(1).ProjectName);
		Assert.True(infos.Item(0).LastChanged >= infos.Item(1).LastChanged);
	}

	[Fact]
	public void SettingsAreReadAndChanged()
	{
		string folder = StandIn.NewFolder(), name;
		IPrjDatabase db = StandIn.NewDatabase("Settings", folder, out name);
		// Open has brought the database to the last version of the update chain.
		Assert.Equal("1.2.365", db.Settings.Item("DBVersionActual").Value);

		ISetting setting;
		int i;
		// A setting is keyed by its Type; Item("Language") below finds it by that string.
		db.Settings.AddNew(out setting, out i);
		setting.Type = "Language";
		setting.Value = "de";
		db.Settings.Update(setting);
		db.Close(name);

		IPrjDatabase again = StandIn.Reopen(name, folder);
		setting = again.Settings.Item("Language");
		Assert.Equal("de", setting.Value);
		// A null value is written and comes back as an empty string after reopening, not as null.
		setting.Value = null;
		again.Settings.Update(setting);
		again.Close(name);

		Assert.Equal("", StandIn.Reopen(name, folder).Settings.Item("Language").Value);
	}

	[Fact]
	public void DomainsRoomsAndFunctionsAreAddedRenamedSortedAndDeleted()
	{
		string folder = StandIn.NewFolder(), name;
		IPrjDatabase db = StandIn.NewDatabase("Tree", folder, out name);
		IProject project = db.Projects.Item(0);
		IDomain upper, lower;
		IRoom room;
		IFunction function;
		int i;
		project.Domains.AddNew(out upper, out i);
		upper.Name = "Upper";
		// Upper is added first but has the higher DisplayOrder, so ascending and descending order
		// differ from insertion order.
		upper.DisplayOrder = 2;
		project.Domains.Update(upper);
		project.Domains.AddNew(out lower, out i);
		lower.Name = "Lower";
		lower.DisplayOrder = 1;
		project.Domains.Update(lower);
		upper.Rooms.AddNew(out room, out i);
		room.Name = "Kitchen";
		upper.Rooms.Update(room);
		// A second Update on the same room changes the stored row, so only "Hall" is found later.
		room.Name = "Hall";
		upper.Rooms.Update(room);
		// Functions belong to the project, not to a domain.
		project.Functions.AddNew(out function, out i);
		function.Name = "Light";
		project.Functions.Update(function);
		db.Close(name);

		db = StandIn.Reopen(name, folder);
		project = db.Projects.Item(0);
		project.Domains.SortByDisplayOrder(SortOrder.Descending);
		Assert.Equal("Upper", project.Domains.Item(0).Name);
		project.Domains.SortByDisplayOrder(SortOrder.Ascending);
		Assert.Equal("Lower", project.Domains.Item(0).Name);
		// After the ascending sort, index 1 is Upper, the domain that owns the room.
		room = project.Domains.Item(1).Rooms.Item(0);
		Assert.Equal("Hall", room.Name);
		// project.Rooms lists the rooms of every domain, and each room points back to its domain.
		Assert.Equal("Upper", project.Rooms.Item(0).Domain.Name);
		Assert.Equal("Light", project.Functions.Item(0).Name);

		// Deleting a domain takes its rooms along.
		project.Domains.Delete(1);
		project.Functions.Delete(0);
		db.Close(name);

		db = StandIn.Reopen(name, folder);
		project = db.Projects.Item(0);
		Assert.Equal(1, project.Domains.Count);
		Assert.Equal(0, project.Rooms.Count);
		Assert.Equal(0, project.Functions.Count);
		db.Close(name);
	}

	[Fact]
	public void ChangeEventsReachTheSubscriberWithTheirDescription()
	{
		string folder = StandIn.NewFolder(), name;
		PrjDatabase database;
		IPrjDatabase db = StandIn.NewDatabase("Events", folder, out name);
		// The events are declared on the concrete PrjDatabase, not on IPrjDatabase.
		database = (PrjDatabase)db;
		IProject project = db.Projects.Item(0);
		// The same manufacturer, file name and version that ProductAssembliesTests reads from the
		// Products folder.
		project.Manufacturer = 77;
		project.ProductDatabaseVersion = "4.0.0.0";
		project.ProductDatabasePath = "MELMENEX.DALDEFEN.ProductDatabase.dll";
		db.Projects.Update(project);
		IDomain domain;
		IRoom room;
		IDevice device;
		int i;
		project.Domains.AddNew(out domain, out i);
		project.Domains.Update(domain);
		domain.Rooms.AddNew(out room, out i);
		domain.Rooms.Update(room);
		room.Devices.AddNew(out device, out i);
		device.ProductTypeName = "Pr_BCU1_6920U_6322_101_Netzankoppler_UP_triton_3f_Lsz";
		room.Devices.Update(device);

		List<IDescription> cancels = new List<IDescription>(), changes = new List<IDescription>(), finished = new List<IDescription>();
		// Returning false lets the change go ahead; the domain count of 0 further down depends on
		// it.
		database.OnClientCancel += delegate (object sender, IDescription d) { cancels.Add(d); return false; };
		database.OnChangedProperty += delegate (object sender, IDescription d) { changes.Add(d); };
		database.OnFinished += delegate (object sender, IDescription d) { finished.Add(d); };

		// The change event is raised before the setter returns, so changes[0] can be checked at
		// once.
		device.AddressProgrammed = true;
		Assert.Equal(Description.DataType.Device, changes[0].DataType);
		Assert.Equal(Description.ChangeType.chgProperty, changes[0].ChangeType);
		Assert.Same(device, changes[0].Data);
		Assert.Equal(device.ItemID, changes[0].ItemID);

		// ParametersChanged raises OnFinished before it returns.
		device.ParametersChanged();
		Assert.NotEmpty(finished);

		// What goes with a deleted domain is announced to the subscriber, who may still cancel.
		Guid roomID = room.ItemID;
		project.Domains.Delete(domain);
		// Descriptions for several data types may reach OnClientCancel for this delete, so the
		// room's is looked up by DataType.
		IDescription gone = cancels.Find(d => d.DataType == Description.DataType.Room);
		Assert.Equal(Description.ChangeType.chgDeleted, gone.ChangeType);
		Assert.Same(room, gone.Data);
		Assert.Equal(roomID, gone.ItemID);
		Assert.Equal(0, project.Domains.Count);
		db.Close(name);
	}

	[Fact]
	public void RenamingToNoNameIsRefused()
	{
		string folder = StandIn.NewFolder(), name;
		IPrjDatabase db = StandIn.NewDatabase("Named", folder, out name);
		// An empty name raises ArgumentException, and the next line checks that the project keeps
		// its old name.
		Assert.Throws<ArgumentException>(() => db.Rename(""));
		Assert.Equal("Named", db.Projects.Item(0).Name);
		db.Close(name);
	}
}
