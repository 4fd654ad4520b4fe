using System;
using System.IO;
using MELMENEX.pp.BLogic;

// The SQL Server stand-in for the BLogic tests, started once in-process, and the project
// databases the tests work on: each one in its own folder, created and opened the way the main
// window does it, with one project. The test classes share it as one collection, after which it
// is stopped and its folder removed.
[Xunit.CollectionDefinition("StandIn")]
public class StandInCollection : Xunit.ICollectionFixture<StandIn.Cleanup>
{
}

public static class StandIn
{
	public class Cleanup : IDisposable
	{
		public void Dispose()
		{
			server.Stop();
			Directory.Delete(Root, true);
		}
	}

	public static readonly string Root = Path.Combine(Path.GetTempPath(), "blogic-tests-" + Guid.NewGuid().ToString("N"));
	private static readonly Stubs.SqlServer.Server server = Start();

	private static Stubs.SqlServer.Server Start()
	{
		// A new server's master has none of the master procedures: put back the scripts that an
		// earlier run moved to SaveSQL, so Create/Open install them again.
		string scripts = Path.GetDirectoryName(Path.GetDirectoryName(Template));
		string saved = Path.Combine(scripts, "SaveSQL");
		if (Directory.Exists(saved))
			foreach (string f in Directory.GetFiles(saved, "*.sql"))
				if (!File.Exists(Path.Combine(scripts, Path.GetFileName(f))))
					File.Move(f, Path.Combine(scripts, Path.GetFileName(f)));
		// Persistence starts osql by name: the launcher comes with the Osql stand-in into path/.
		string launcher = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "path");
		Environment.SetEnvironmentVariable("PATH", launcher + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
		Stubs.SqlServer.Server s = new Stubs.SqlServer.Server(Path.Combine(Root, "server"));
		s.Start();
		return s;
	}

	/// <summary>
	/// The template of a new project database, which ships with Persistence's scripts.
	/// </summary>
	public static string Template
	{
		get
		{
			string bin = Path.GetDirectoryName(typeof(MELMENEX.pp.Persistence.PrjDatabase).Assembly.Location);
			return Path.Combine(Directory.GetParent(bin).FullName, "Projects", "SQLScripts", "Template", "Project.sql");
		}
	}

	public static string NewFolder()
	{
		GC.KeepAlive(server);
		string folder = Path.Combine(Root, Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
		Directory.CreateDirectory(folder);
		return folder;
	}

	/// <summary>
	/// Creates and opens a project database with one project of the given name.
	/// </summary>
	public static IPrjDatabase NewDatabase(string projectName, string folder, out string name)
	{
		IPrjDatabase db = new PrjDatabase();
		name = db.Create(projectName, folder, Template);
		db.Open(name, folder);
		IProject project;
		int index;
		db.Projects.AddNew(out project, out index);
		project.Name = projectName;
		project.Created = DateTime.Now;
		project.Changed = DateTime.Now;
		db.Projects.Update(project);
		return db;
	}

	/// <summary>
	/// Opens a project database again, as a new session of the main window.
	/// </summary>
	public static IPrjDatabase Reopen(string name, string folder)
	{
		IPrjDatabase db = new PrjDatabase();
		db.Open(name, folder);
		return db;
	}
}
