// Stand-in for the Crystal Reports report engine (namespace CrystalDecisions.CrystalReports.Engine):
// the report document that PrintReport's Form1 loads, points at its database, fills with parameter
// values and prints. It renders no report layout: it prints one page that shows what the form applied.
//
// The report file. Real report files are a binary format that the stand-in cannot read, so it reads a
// plain text file of its own in their place, one entry per line; blank lines and lines starting with
// '#' are skipped, any other keyword is an error:
//
//   table <location>        a table of the report, e.g. "table Old.dbo.Rooms"; Form1 keeps the part
//                           after the last '.' and puts it under the project database
//   parameter <name>        a parameter field, e.g. "parameter Projekt-ID"; other names are unknown
//   subreport <name>        a subreport object; the table lines after it belong to that subreport
//                           until the next subreport line
//
// Load throws when the file does not exist (as the engine does). PrintToPrinter prints one page on
// the default printer through System.Drawing.Printing: the report file name, the orientation, each
// table (also the subreports') with its location, server, database and user, and each parameter
// field with its current values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
	public class PrintOptions
	{
		public PaperOrientation PaperOrientation;
		public CrystalDecisions.Shared.PaperSize PaperSize;
		public CrystalDecisions.Shared.PaperSource PaperSource;
		public PrinterDuplex PrinterDuplex;
	}

	public abstract class ReportObject
	{
		private string name;

		internal ReportObject(string name)
		{
			this.name = name;
		}

		public abstract ReportObjectKind Kind { get; }

		public string Name
		{
			get { return name; }
		}

		public int Left { get; set; }
	}

	public class SubreportObject : ReportObject
	{
		internal SubreportObject(string name) : base(name) {}

		public override ReportObjectKind Kind
		{
			get { return ReportObjectKind.SubreportObject; }
		}

		public string SubreportName
		{
			get { return Name; }
		}
	}

	public class Section
	{
		private List<ReportObject> reportObjects = new List<ReportObject>();

		public List<ReportObject> ReportObjects
		{
			get { return reportObjects; }
		}
	}

	public class ReportDefinition
	{
		private List<Section> sections = new List<Section>();

		public List<Section> Sections
		{
			get { return sections; }
		}
	}

	public class Table
	{
		private TableLogOnInfo logOnInfo = new TableLogOnInfo();

		internal Table(string location)
		{
			Location = location;
		}

		public string Location { get; set; }

		/// <summary>A copy: what the caller changes counts only once it is applied.</summary>
		public TableLogOnInfo LogOnInfo
		{
			get { return logOnInfo.Copy(); }
		}

		public void ApplyLogOnInfo(TableLogOnInfo logOnInfo)
		{
			this.logOnInfo = logOnInfo.Copy();
		}
	}

	public class Database
	{
		private List<Table> tables = new List<Table>();

		public List<Table> Tables
		{
			get { return tables; }
		}
	}

	public class ParameterFieldDefinition
	{
		private string name;
		private ParameterValues currentValues = new ParameterValues();

		internal ParameterFieldDefinition(string name)
		{
			this.name = name;
		}

		public string Name
		{
			get { return name; }
		}

		/// <summary>A copy of the applied values; Add on it changes nothing until ApplyCurrentValues.</summary>
		public ParameterValues CurrentValues
		{
			get { return Copy(currentValues); }
		}

		public void ApplyCurrentValues(ParameterValues values)
		{
			currentValues = Copy(values);
		}

		private static ParameterValues Copy(ParameterValues values)
		{
			ParameterValues copy = new ParameterValues();
			foreach (ParameterValue value in values)
				copy.Add(value.Copy());
			return copy;
		}
	}

	public class ParameterFieldDefinitions : IEnumerable
	{
		private List<ParameterFieldDefinition> fields = new List<ParameterFieldDefinition>();

		internal void Add(ParameterFieldDefinition field)
		{
			fields.Add(field);
		}

		/// <summary>The field of that name; a name the report does not have throws.</summary>
		public ParameterFieldDefinition this[string name]
		{
			get
			{
				ParameterFieldDefinition field = fields.Find(f => f.Name == name);
				if (field == null)
					throw new ArgumentException("The report has no parameter field '" + name + "'.");
				return field;
			}
		}

		public IEnumerator GetEnumerator()
		{
			return fields.GetEnumerator();
		}
	}

	public class DataDefinition
	{
		private ParameterFieldDefinitions parameterFields = new ParameterFieldDefinitions();

		public ParameterFieldDefinitions ParameterFields
		{
			get { return parameterFields; }
		}
	}

	public class ReportDocument
	{
		private string fileName;
		private PrintOptions printOptions = new PrintOptions();
		private ReportDefinition reportDefinition = new ReportDefinition();
		private Database database = new Database();
		private DataDefinition dataDefinition = new DataDefinition();
		private Dictionary<string, ReportDocument> subreports = new Dictionary<string, ReportDocument>();

		public PrintOptions PrintOptions
		{
			get { return printOptions; }
		}

		public ReportDefinition ReportDefinition
		{
			get { return reportDefinition; }
		}

		public Database Database
		{
			get { return database; }
		}

		public DataDefinition DataDefinition
		{
			get { return dataDefinition; }
		}

		/// <summary>Reads the report file (format at the top of this file).</summary>
		public void Load(string filename)
		{
			if (!File.Exists(filename))
				throw new FileNotFoundException("Load report failed: the report file does not exist.", filename);
			fileName = filename;
			reportDefinition.Sections.Clear();
			reportDefinition.Sections.Add(new Section());
			database.Tables.Clear();
			dataDefinition = new DataDefinition();
			subreports.Clear();
			ReportDocument tablesOf = this;
			int number = 0;
			foreach (string fileLine in File.ReadAllLines(filename))
			{
				number++;
				string line = fileLine.Trim();
				if (line.Length == 0 || line.StartsWith("#"))
					continue;
				int blank = line.IndexOf(' ');
				string keyword = blank < 0 ? line : line.Substring(0, blank);
				string value = blank < 0 ? "" : line.Substring(blank + 1).Trim();
				if (keyword == "table")
					tablesOf.database.Tables.Add(new Table(value));
				else if (keyword == "parameter")
					dataDefinition.ParameterFields.Add(new ParameterFieldDefinition(value));
				else if (keyword == "subreport")
				{
					tablesOf = new ReportDocument();
					tablesOf.fileName = value;
					subreports[value] = tablesOf;
					reportDefinition.Sections[0].ReportObjects.Add(new SubreportObject(value));
				}
				else
					throw new FormatException(filename + " line " + number + ": unknown entry '" + keyword + "'.");
			}
		}

		/// <summary>The subreport of that name; a name the report does not have throws.</summary>
		public ReportDocument OpenSubreport(string subreportName)
		{
			ReportDocument subreport;
			if (!subreports.TryGetValue(subreportName, out subreport))
				throw new ArgumentException("The report has no subreport '" + subreportName + "'.");
			return subreport;
		}

		/// <summary>
		/// Prints one page on the default printer with what was applied. Start and end page 0 mean
		/// all pages; there is one.
		/// </summary>
		public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
		{
			List<string> lines = new List<string>();
			lines.Add("Report: " + Path.GetFileName(fileName));
			lines.Add("Orientation: " + printOptions.PaperOrientation);
			AddTables(lines, this, "");
			foreach (KeyValuePair<string, ReportDocument> subreport in subreports)
			{
				lines.Add("Subreport: " + subreport.Key);
				AddTables(lines, subreport.Value, "    ");
			}
			foreach (ParameterFieldDefinition field in dataDefinition.ParameterFields)
			{
				List<string> values = new List<string>();
				foreach (ParameterValue value in field.CurrentValues)
					values.Add(value.ToString());
				lines.Add("Parameter " + field.Name + " = " + string.Join(", ", values.ToArray()));
			}

			PrintDocument document = new PrintDocument();
			document.DocumentName = Path.GetFileName(fileName);
			document.PrinterSettings.Copies = (short)nCopies;
			document.PrinterSettings.Collate = collated;
			document.DefaultPageSettings.Landscape = printOptions.PaperOrientation == PaperOrientation.Landscape;
			document.PrintPage += delegate(object sender, PrintPageEventArgs e)
			{
				using (Font font = new Font("Arial", 10))
				{
					float y = e.MarginBounds.Top;
					foreach (string line in lines)
					{
						e.Graphics.DrawString(line, font, Brushes.Black, e.MarginBounds.Left, y);
						y += font.GetHeight(e.Graphics);
					}
				}
				e.HasMorePages = false;
			};
			document.Print();
		}

		private static void AddTables(List<string> lines, ReportDocument report, string indent)
		{
			foreach (Table table in report.database.Tables)
			{
				ConnectionInfo connection = table.LogOnInfo.ConnectionInfo;
				lines.Add(indent + "Table " + table.Location + " on server " + connection.ServerName
					+ ", database " + connection.DatabaseName + ", user " + connection.UserID);
			}
		}
	}
}
