using System;
using System.IO;
using System.Linq;
using System.Xml;
using MELMENEX.pp.BLogic;
using MELMENEX.pp.ImExport;
using Xunit;

// The jobs of the import/export plug-in ImExport on a project database on the SQL Server stand-in, the
// plug-in handed database and project as the main window does; its dialogs are answered under Xvfb.
// One class: the plug-in reads one filter file (Plugin/DevFilter.xml one folder above the test's
// output), which each test writes, and keeps its log position in static fields.
public class ImExportTests : IClassFixture<ImExportTests.Cleanup>
{
	// Stops the server and removes its folder after the class.
	public class Cleanup : IDisposable
	{
		public void Dispose()
		{
			server.Stop();
			Directory.Delete(Root, true);
		}
	}

	private static readonly string Root = Path.Combine(Path.GetTempPath(), "imexport-tests-" + Guid.NewGuid().ToString("N"));
	private static readonly Stubs.SqlServer.Server server = StartServer();

	private static Stubs.SqlServer.Server StartServer()
	{
		// Persistence starts osql by name: the launcher comes with the Osql stand-in into path/.
		Environment.SetEnvironmentVariable("PATH", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "path") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
		Stubs.SqlServer.Server s = new Stubs.SqlServer.Server(Path.Combine(Root, "server"));
		s.Start();
		return s;
	}

	private readonly string folder = Path.Combine(Root, Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
	private readonly IPrjDatabase db = new PrjDatabase();
	private readonly IProject project;
	private readonly IRoom office;
	private int i;

	// A project database with one project on the test products (tests/ImExportProducts, manufacturer
	// 77), a room "Office" in domain 1 and a function, as the main window leaves a new project.
	public ImExportTests()
	{
		GC.KeepAlive(server);
		Directory.CreateDirectory(folder);
		// The template of a new project database, which ships with Persistence's scripts.
		string template = Path.Combine(Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/')).FullName, "Projects", "SQLScripts", "Template", "Project.sql");
		string name = db.Create("ImExport", folder, template);
		db.Open(name, folder);
		IProject p;
		db.Projects.AddNew(out p, out i);
		project = p;
		project.Name = "ImExport";
		project.Created = DateTime.Now;
		project.Changed = DateTime.Now;
		project.Manufacturer = 77;
		project.GroupAddressLevel = 3;
		project.ProductDatabaseVersion = "1.0.0.0";
		project.ProductDatabaseCompletePath = typeof(ImExportTestProducts.Prod_Switch).Assembly.Location;
		db.Projects.Update(project);
		IDomain domain;
		project.Domains.AddNew(out domain, out i);
		domain.DomainAddress = 1;
		project.Domains.Update(domain);
		IRoom room;
		domain.Rooms.AddNew(out room, out i);
		room.Name = "Office";
		domain.Rooms.Update(room);
		office = room;
		IFunction function;
		project.Functions.AddNew(out function, out i);
		function.Name = "Light";
		project.Functions.Update(function);
	}

	// The filter file where the plug-in reads it: export file and logs in this test's folder.
	private void WriteFilter(string groupAddresses)
	{
		string plugin = Path.Combine(Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/')).FullName, "Plugin");
		File.WriteAllText(Path.Combine(plugin, "DevFilter.xml"),
			"<DevFilter><File Path='" + folder.TrimEnd('/') + "' Name='Export.xml'/>" +
			"<GrpAddr Type='" + groupAddresses + "' Room='ENABLE' ImportRoom='ImportRoom'/><CommObj Suppress='ENABLE'/>" +
			"<Device Name='T-1 Switch actuator' ManfacID='77' ApplName='Switch application' DevType='$9029' OrderID='T-1' ProductTypeName='Prod_Switch'/>" +
			"<LogResult Output='ENABLE'/><Namespace NSXMLNS='urn:test' NSXSI='http://www.w3.org/2001/XMLSchema-instance' NSLOC='urn:test EIBProject.xsd'/></DevFilter>");
	}

	private IAction AddAction(int address, string name, int objectType)
	{
		IAction action;
		office.Actions.AddNew(out action, out i);
		action.Name = name;
		action.GroupAddress = address;
		action.ObjectType = objectType;
		action.Function = project.Functions.Item(0);
		office.Actions.Update(action);
		return action;
	}

	private static ICommunicationObject SwitchObject(IDevice device)
	{
		return device.Channels.Item(0).Application.CommunicationObjects.Item(0);
	}

	private Dialogs Run(string importFile, Action<IImExport> job)
	{
		IImExport plugIn = new ImExport();
		plugIn.ProjectDatabase = db;
		plugIn.ImExProject = project;
		using (Dialogs dialogs = new Dialogs(importFile))
		{
			job(plugIn);
			return dialogs;
		}
	}

	[Fact]
	public void ExportWritesTheFilteredDevicesAndTheGroupAddressesInUse()
	{
		IDevice device;
		office.Devices.AddNew(out device, out i);
		device.ProductTypeName = "Prod_Switch";
		device.PhysAddr = 0x1101;
		device.InstallationPlace = "Hall";
		office.Devices.Update(device);
		IAction light = AddAction(0x0901, "Light", 1);
		AddAction(0x0902, "Spare", 1);
		IAssociation link;
		SwitchObject(device).Associations.AddNew(out link, out i);
		link.Action = light;
		link.CommunicationObject = SwitchObject(device);
		SwitchObject(device).Associations.Update(link);
		WriteFilter("BIND");

		Dialogs dialogs = Run(null, plugIn => plugIn.Export());

		Assert.Contains("saved as", dialogs.Messages.Single());
		XmlDocument doc = new XmlDocument();
		doc.Load(Path.Combine(folder, "Export.xml"));
		XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
		ns.AddNamespace("p", "urn:test");
		XmlElement root = doc.DocumentElement;
		Assert.Equal("Export", root.GetAttribute("Type"));
		Assert.Equal("ImExport", root.GetAttribute("Name"));
		XmlElement panel = (XmlElement)root.SelectSingleNode("p:DevList/p:Device[@OrderID='T-1']/p:PanelList/p:Panel", ns);
		Assert.Equal("1.1.1", panel.GetAttribute("PhysAddr"));
		Assert.Equal("Hall", panel.GetAttribute("Ref"));
		// Only the switch object has a linked address (Suppress); 1/1/1 in three levels.
		XmlElement linked = (XmlElement)panel.SelectSingleNode("p:CommObj[@Type='UINT1']/p:LinkedAddr/p:MainGrp[@Addr='1']/p:MiddleGrp[@Addr='1']/p:SubAddr", ns);
		Assert.Equal("Light", linked.GetAttribute("Name"));
		Assert.Equal(1, panel.SelectNodes("p:CommObj", ns).Count);
		// BIND: the unused 1/1/2 stays out of the group address list.
		XmlNodeList addresses = root.SelectNodes("p:GrpAddrList/p:MainGrp/p:MiddleGrp/p:SubAddr", ns);
		Assert.Equal(new[] { "Light" }, addresses.Cast<XmlElement>().Select(a => a.GetAttribute("Name")));
		Assert.Equal("Office", ((XmlElement)addresses[0]).GetAttribute("Room"));
	}

	private string ImportFile(string type, string firstDevice = "")
	{
		string file = Path.Combine(folder, "Import.xml");
		File.WriteAllText(file,
			"<EIBProject Name='Imported' Version='1.2' Type='" + type + "' AddrForm='3' ToolForm='PP'><DevList>" + firstDevice +
			"<Device Name='T-1 Switch actuator' ManfacID='77' ApplName='Switch application' DevType='$9029' OrderID='T-1' ProductTypeName='Prod_Switch'>" +
			"<PanelList><Panel PhysAddr='1.1.7' Ref='Hall' Media='PN' SysID='1'><CommObj ObjID='0' Type='UINT1'><LinkedAddr>" +
			"<MainGrp Addr='1' Name=''><MiddleGrp Addr='1' Name=''><SubAddr Name='Light' Addr='1' Type='UINT1'/></MiddleGrp></MainGrp>" +
			"</LinkedAddr></CommObj></Panel></PanelList></Device></DevList>" +
			"<GrpAddrList><MainGrp Addr='1' Name=''><MiddleGrp Addr='1' Name=''><SubAddr Name='Light' Addr='1' Type='UINT1'/>" +
			"<SubAddr Name='Blind' Addr='2' Type='UINT4'/></MiddleGrp></MainGrp></GrpAddrList></EIBProject>");
		return file;
	}

	[Fact]
	public void ImportAddsDevicesAndGroupAddressesToTheImportRoomAndLinksThem()
	{
		WriteFilter("ALL");

		Dialogs dialogs = Run(ImportFile("Import"), plugIn => plugIn.Import());

		Assert.Contains("succeeded", dialogs.Messages.Single());
		IRoom room = project.Rooms.Cast<IRoom>().Single(r => r.Name == "ImportRoom");
		IDevice device = room.Devices.Cast<IDevice>().Single();
		Assert.Equal(0x1107, device.PhysAddr);
		Assert.Equal("Hall", device.InstallationPlace);
		Assert.Equal(new[] { 0x0901, 0x0902 }, room.Actions.Cast<IAction>().Select(a => a.GroupAddress).OrderBy(a => a));
		Assert.Equal("Light", SwitchObject(device).Associations.Cast<IAssociation>().Single().Action.Name);
		Assert.Equal("Imported", project.Name);
	}

	// A device of a product that neither the file nor the filter names is left out; the next is imported.
	[Fact]
	public void ImportLeavesOutADeviceOfAnUnknownProductOnly()
	{
		WriteFilter("ALL");

		Dialogs dialogs = Run(ImportFile("Import", "<Device Name='X-1 Sensor' ManfacID='77' ApplName='Other' DevType='$1' OrderID='X-1'/>"), plugIn => plugIn.Import());

		Assert.Contains("succeeded", dialogs.Messages.Single());
		IRoom room = project.Rooms.Cast<IRoom>().Single(r => r.Name == "ImportRoom");
		Assert.Equal(0x1107, room.Devices.Cast<IDevice>().Single().PhysAddr);
	}

	[Fact]
	public void ImportOfAFileOfAnotherTypeAddsNothing()
	{
		WriteFilter("ALL");

		Dialogs dialogs = Run(ImportFile("Export"), plugIn => plugIn.Import());

		Assert.StartsWith("Invalid Type 'Export'", dialogs.Messages.Single());
		Assert.Equal(0, project.Devices.Count);
		Assert.Equal(0, project.Actions.Count);
	}
}
