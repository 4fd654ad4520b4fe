// Example for the import/export plug-in ImExport, doing what its host (the main window) does: opens a
// project database through BLogic, hands the database and its project to the plug-in, calls Export,
// then Import. The plug-in reads its filter file Plugin/DevFilter.xml one folder above this program
// (the build puts it there), exports to the file it names, and asks for the file to import.
// Arguments: <project database> <its folder>, e.g. the one examples/BLogicExample makes. Needs the
// SQL Server stand-in and osql (README).
using System;
using MELMENEX.pp.BLogic;
using MELMENEX.pp.ImExport;

static class Program
{
	[STAThread]
	static void Main(string[] args)
	{
		IPrjDatabase database = new PrjDatabase();
		database.Open(args[0], args[1]);
		IImExport plugIn = new ImExport();
		plugIn.ProjectDatabase = database;
		plugIn.ImExProject = database.Projects.Item(0);
		plugIn.Export();
		plugIn.Import();
		database.Save();
		database.Close(args[0]);
	}
}
