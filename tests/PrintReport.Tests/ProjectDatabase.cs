using System;
using System.IO;
using MELMENEX.pp.BLogic;

// The parameter settings report's project database: the SQL Server stand-in, started in this test
// process at the first one (the program finds it as .\pp40), and a project database made through
// BLogic as the main window makes it, with the room "Hall", the light scene actor at 1.1.5 and the
// control panel at 1.1.6.
static class ProjectDatabase
{
	const string SceneActor = "Pr_BCU1_6920U_6322_101_Netzankoppler_UP_triton_3f_Lsz";
	const string Panel = "Pr_BCU7_6936_100C_Controlpanel_color";
	static readonly string root = Path.Combine(Path.GetTempPath(), "PrintReport.Tests.sql." + Guid.NewGuid().ToString("N"));
	static Stubs.SqlServer.Server server;

	static string Template
	{
		get
		{
			string bin = Path.GetDirectoryName(typeof(MELMENEX.pp.Persistence.PrjDatabase).Assembly.Location);
			return Path.Combine(Directory.GetParent(bin).FullName, "Projects", "SQLScripts", "Template", "Project.sql");
		}
	}

	static Stubs.SqlServer.Server Start()
	{
		// A new server's master lacks the master procedures: put back the scripts that an earlier
		// run moved to SaveSQL. Persistence starts osql by name: its launcher is in path/.
		string scripts = Path.GetDirectoryName(Path.GetDirectoryName(Template));
		string saved = Path.Combine(scripts, "SaveSQL");
		if (Directory.Exists(saved))
			foreach (string f in Directory.GetFiles(saved, "*.sql"))
				if (!File.Exists(Path.Combine(scripts, Path.GetFileName(f))))
					File.Move(f, Path.Combine(scripts, Path.GetFileName(f)));
		Environment.SetEnvironmentVariable("PATH", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "path") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
		Stubs.SqlServer.Server s = new Stubs.SqlServer.Server(Path.Combine(root, "server"));
		s.Start();
		return s;
	}

	/// <summary>Makes and closes the project database; returns its file.</summary>
	public static string Make(int languageID)
	{
		if (server == null)
			server = Start();
		string folder = Path.Combine(root, Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
		Directory.CreateDirectory(folder);
		IPrjDatabase db = new PrjDatabase();
		string name = db.Create("Haus", folder, Template);
		db.Open(name, folder);
		IProject project;
		IDomain domain;
		IRoom room;
		IDevice device;
		int i;
		db.Projects.AddNew(out project, out i);
		project.Name = "Haus";
		project.Created = project.Changed = DateTime.Now;
		project.Manufacturer = 77;
		project.ProductDatabaseVersion = "4.0.0.0";
		project.LanguageID = languageID;
		project.ProductDatabasePath = "MELMENEX.DALDEFEN.ProductDatabase.dll";
		db.Projects.Update(project);
		project.Domains.AddNew(out domain, out i);
		domain.DomainAddress = 1;
		project.Domains.Update(domain);
		domain.Rooms.AddNew(out room, out i);
		room.Name = "Hall";
		domain.Rooms.Update(room);
		room.Devices.AddNew(out device, out i);
		device.ProductTypeName = SceneActor;
		device.PhysAddr = 0x1105;
		room.Devices.UpdateAll(device);
		room.Devices.AddNew(out device, out i);
		device.ProductTypeName = Panel;
		device.PhysAddr = 0x1106;
		room.Devices.UpdateAll(device);
		db.Close(name);
		return folder + name + ".mdf";
	}

	/// <summary>Stops the server, if it was started, and removes its folder.</summary>
	public static void Stop()
	{
		if (server == null)
			return;
		server.Stop();
		Directory.Delete(root, true);
	}
}
