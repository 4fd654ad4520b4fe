using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Xunit;

/// <summary>
/// PrintReport run as a user runs it: a process with arguments on this display, printing to the
/// default CUPS queue "PDF" (cups-pdf, README install step), whose PDF is read back as text.
/// One class, so that the print jobs run one after another.
/// </summary>
public class PrintReportTests : IDisposable, IClassFixture<PrintReportTests.Cleanup>
{
	// Stops the SQL Server stand-in after the class, so that other test processes get its browser port.
	public class Cleanup : IDisposable
	{
		public void Dispose() { ProjectDatabase.Stop(); }
	}

	const string PdfFolder = "/var/spool/cups-pdf/PDF";
	readonly string dir = Path.Combine(Path.GetTempPath(), "PrintReport.Tests." + Guid.NewGuid().ToString("N"));

	public PrintReportTests() { Directory.CreateDirectory(dir); }

	public void Dispose() { Directory.Delete(dir, true); }

	string Report(string name, params string[] lines)
	{
		string path = Path.Combine(dir, name);
		File.WriteAllLines(path, lines);
		return path;
	}

	static string Tool(string file, string arguments)
	{
		ProcessStartInfo info = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
		using (Process p = Process.Start(info))
		{
			string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
			Assert.True(p.WaitForExit(120000), file + " did not end");
			return p.ExitCode == 0 ? output : null;
		}
	}

	/// <summary>Runs the program; returns what it wrote to the console.</summary>
	static string Run(params string[] args)
	{
		string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrintReport.exe");
		string output = Tool("mono", "\"" + exe + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")));
		Assert.NotNull(output);
		return output;
	}

	/// <summary>Runs the program and waits for the PDF of its print job: its text and whether its page is landscape.</summary>
	static string Print(out bool landscape, params string[] args)
	{
		Assert.True(Directory.Exists(PdfFolder), "no cups-pdf queue PDF: see the README's install step");
		HashSet<string> before = new HashSet<string>(Directory.GetFiles(PdfFolder));
		string output = Run(args);
		for (int i = 0; i < 600; i++)
		{
			foreach (string pdf in Directory.GetFiles(PdfFolder).Where(f => !before.Contains(f)))
			{
				string info = Tool("pdfinfo", "\"" + pdf + "\"");
				if (info == null)
					continue;	// still being written
				string[] size = info.Split('\n').First(l => l.StartsWith("Page size:")).Split(' ').Where(s => s.Length > 0).ToArray();
				landscape = double.Parse(size[2]) > double.Parse(size[4]);
				return Tool("pdftotext", "-layout \"" + pdf + "\" -");
			}
			Thread.Sleep(100);
		}
		throw new TimeoutException("no PDF printed; the program wrote: " + output);
	}

	[Fact]
	public void CrystalReportPrintsPortraitOnTheProjectDatabase()
	{
		string rpt = Report("Rooms.rpt", "table Old.dbo.Rooms", "parameter Projekt-ID", "subreport Devices", "table Old.dbo.Devices");
		bool landscape;
		string text = Print(out landscape, "/RN:" + rpt, @"/DB:C:\Data\My Project.mdf", "/ID:7");
		Assert.False(landscape);
		Assert.Contains(@"Table My Project.dbo.Rooms on server .\PP40, database My Project, user sa", text);
		Assert.Contains(@"Table My Project.dbo.Devices on server .\PP40, database My Project, user sa", text);
		Assert.Contains("Parameter Projekt-ID = 7", text);
	}

	// The account that the report tables log on with is the program's setting, not text of the
	// program: its password is not found in PrintReport.exe.
	[Fact]
	public void TheLogOnPasswordIsASettingNotPartOfTheProgram()
	{
		string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrintReport.exe");
		string password = XDocument.Load(exe + ".config").Descendants("add").Single(a => (string)a.Attribute("key") == "DBPassword").Attribute("value").Value;
		Encoding bytes = Encoding.GetEncoding(28591);	// one character per byte
		Assert.DoesNotContain(bytes.GetString(Encoding.Unicode.GetBytes(password)), bytes.GetString(File.ReadAllBytes(exe)));
	}

	[Fact]
	public void CrystalReportNamedLPrintsLandscape()
	{
		string rpt = Report("Rooms_L.rpt", "table Old.dbo.Rooms", "parameter Projekt-ID");
		bool landscape;
		string text = Print(out landscape, "/RN:" + rpt, "/DB:/data/Haus.mdf", "/ID:2");
		Assert.True(landscape);
		Assert.Contains("Table Haus.dbo.Rooms on server", text);
	}

	[Fact]
	public void TimeProgramsGetTheEightColumnOptions()
	{
		List<string> lines = new List<string> { "table Old.dbo.TimePrograms", "parameter Projekt-ID" };
		string[] columns = { "Name", "Mo", "Di", "Mi", "Do", "Fr", "Sa", "So" };
		for (int i = 1; i <= 8; i++)
			lines.Add("parameter Column" + i);
		string rpt = Report("List_of_Time_Programs.rpt", lines.ToArray());
		bool landscape;
		string text = Print(out landscape, new[] { "/RN:" + rpt, "/DB:/data/Haus.mdf", "/ID:3" }.Concat(columns.Select(c => "/CO:" + c)).ToArray());
		for (int i = 1; i <= 8; i++)
			Assert.Contains("Parameter Column" + i + " = " + columns[i - 1], text);
		Assert.Contains("Parameter Projekt-ID = 3", text);
	}

	// The parameter settings report of a project database (German project): the room, the devices
	// with their addresses, their visible parameters with their values (a number, the option text of
	// an enum, a text) and their channels with channel and application name; a hidden parameter
	// stays off.
	[Fact]
	public void ParameterSettingsPrintPortrait()
	{
		string file = ProjectDatabase.Make(1031);
		bool landscape;
		string text = Print(out landscape, "/RN:" + Path.Combine(dir, "Parameter_Settings.rpt"), "/DB:" + file);
		Assert.False(landscape);
		Assert.Contains("Projekt: Haus", text);
		Assert.Contains("Parametereinstellungen", text);
		Assert.Contains("Hall", text);
		Assert.Contains("Netzankoppler UP triton 3fach mit Lichtszenenfunktion", text);
		Assert.Contains("[1.1.5]", text);
		Assert.Contains("Anzahl der Lichtszenen: 1", text);
		Assert.Contains("Lichtszenen Lichtszenenaktor", text);
		Assert.Contains("Aktor 1: Schalt- oder Jalousieaktor", text);
		Assert.Contains("Szene 1: Szene 1", text);
		Assert.Contains("Controlpanel Color [1.1.6]", text);
		Assert.Contains("Beschriftung Text ein/heller: Ein", text);
		Assert.DoesNotContain("Bedienung", text);	// the slider's hidden parameter
	}

	// The _L report of an English project prints landscape.
	[Fact]
	public void ParameterSettingsLPrintLandscape()
	{
		string file = ProjectDatabase.Make(1033);
		bool landscape;
		string text = Print(out landscape, "/RN:" + Path.Combine(dir, "Parameter_Settings_L.rpt"), "/DB:" + file);
		Assert.True(landscape);
		Assert.Contains("Project: Haus", text);
		Assert.Contains("Parameter settings", text);
		Assert.Contains("Szene 1: Szene 1", text);
	}

	[Fact]
	public void MissingReportFileEndsWithItsError()
	{
		string output = Run("/RN:" + Path.Combine(dir, "Missing.rpt"), "/DB:/data/Haus.mdf", "/ID:3");
		Assert.Contains("FileNotFoundException", output);
		Assert.Contains("Missing.rpt", output);
	}
}
