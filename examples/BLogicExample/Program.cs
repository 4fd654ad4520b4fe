// Example for BLogic, doing the main window's part: creates a project database on the SQL
// Server stand-in (stubs/SqlServer, started beforehand), adds a domain, a room and a device of the
// catalogue (the light scene actor), changes one parameter, builds the device's image, opens the
// bus connection on the Falcon stand-in (its simulated line holds the device, in programming
// mode) and downloads the device. Argument: [folder of the project database (a new temp folder)].
using System;
using System.IO;
using EIBA.Falcon.Simulator;
using MELMENEX.pp.BLogic;
using MELMENEX.pp.BusAccess;
using MELMENEX.pp.Utilities;

class Progress : IOperationCallback
{
	public void OnProgress(int percent, int status) { Console.Write("\rdownload: " + percent + " %   "); }
	public bool QueryContinue() { return true; }
}

static class Program
{
	static IParameter Find(IParametersList parameters, string text)
	{
		foreach (IParameter p in parameters)
		{
			IParameter found = p.Text == text ? p : Find(p.Parameters, text);
			if (found != null)
				return found;
		}
		return null;
	}

	static void Main(string[] args)
	{
		string folder = (args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "BLogicExample-" + Guid.NewGuid().ToString("N"))) + Path.DirectorySeparatorChar;
		Directory.CreateDirectory(folder);
		string bin = AppDomain.CurrentDomain.BaseDirectory;
		string template = Path.Combine(Directory.GetParent(bin.TrimEnd(Path.DirectorySeparatorChar)).FullName, "Projects", "SQLScripts", "Template", "Project.sql");

		IPrjDatabase db = new PrjDatabase();
		string name = db.Create("Example", folder, template);
		db.Open(name, folder);
		Console.WriteLine("project database: " + folder + name);

		IProject project;
		IDomain domain;
		IRoom room;
		IDevice device;
		int i;
		db.Projects.AddNew(out project, out i);
		project.Name = "Example";
		project.Created = project.Changed = DateTime.Now;
		project.Manufacturer = 77;
		project.ProductDatabaseVersion = "4.0.0.0";
		project.ProductDatabasePath = "MELMENEX.DALDEFEN.ProductDatabase.dll";
		project.LanguageID = 1031;
		db.Projects.Update(project);
		project.Domains.AddNew(out domain, out i);
		domain.Name = "Building";
		domain.DomainAddress = 1;
		project.Domains.Update(domain);
		domain.Rooms.AddNew(out room, out i);
		room.Name = "Living room";
		domain.Rooms.Update(room);

		room.Devices.AddNew(out device, out i);
		device.ProductTypeName = "Pr_BCU1_6920U_6322_101_Netzankoppler_UP_triton_3f_Lsz";
		device.PhysAddr = 0x1101;
		IParameter objects = Find(device.Parameters, "Anzahl der Objekte");
		objects.Value = 2;
		Console.WriteLine("device: " + device.Product.Name + ", " + objects.Text + " = " + objects.Value);
		room.Devices.UpdateAll(device);
		Console.WriteLine("image: " + device.ProjectedImage.Length + " bytes");

		SimDevice onTheBus = SimulatedBus.AddDevice(0xFFFF, 0x1012);
		onTheBus.ProgMode = true;
		IBusConnection bus = new BusConnection();
		bus.Open(SimulatedBus.EdiGuid.ToString("B"), null);
		try
		{
			device.Download(0x10 | 0x100, new Progress());
			Console.WriteLine();
			Console.WriteLine(string.Format("downloaded to {0}.{1}.{2}: address programmed {3}, application programmed {4}",
				onTheBus.PhysAddr >> 12, (onTheBus.PhysAddr >> 8) & 0xF, onTheBus.PhysAddr & 0xFF, device.AddressProgrammed, device.ApplicationProgrammed));
		}
		finally
		{
			bus.Close();
		}
		db.Close(name);
	}
}
