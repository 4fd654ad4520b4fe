/*
 * Works as a print tool started from the command line. On load it reads a report path, a database,
 * a project ID and up to eight options from the arguments, prints once without showing anything,
 * and closes the form. Ordinary Crystal report files are loaded and their main report and every
 * subreport are pointed at the given database. They then get the project ID, plus column options
 * for the time-program list, and go to the printer. The two parameter-settings report names take
 * another path: the project database is walked into a temporary text file of level-tagged lines. A
 * PrintDocument then draws that file page by page through the shared reader and counter fields.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;
using System.Drawing;


namespace MELMENEX.pp.PrintReport
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Stays hidden. Its ReportSource is set, but printing goes through reportDocument1
		/// directly.
		/// </summary>
		private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
		private CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Values taken from the command-line arguments in MainForm_Load, each with its first four
		/// characters removed. PrintSpecialReport rewrites DBName again.
		/// </summary>
		private string dbName;
		private string reportName;
		private string projectID;
		private string option1;
		private string option2;
		private string option3;
		private string option4;
		private string option5;
		private string option6;
		private string option7;
		private string option8;

		// printing
		StreamReader streamReader;
		/// <summary>
		/// Printing state shared between PrintSpecialReport, which resets and fills it, and
		/// PrintDocument_PrintPage, which reads it on every page. PageNumber counts the pages drawn
		/// so far.
		/// </summary>
		int pageNumber = 0;
		float pageNumbers = 0;
		float linesCount = 0;
		System.Drawing.Printing.PrintDocument printDocument;
		Font printFont;
		string prjName;
		string prjCustomer;
		int prjLanguage;

		/// <summary>
		/// The whole print run starts from the Load event wired in InitializeComponent, so the
		/// viewer is only hidden here.
		/// </summary>
		public Form1()
		{
			//Required for Win Form Designer support
			InitializeComponent();
			this.crystalReportViewer1.Visible = false;
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.reportDocument1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
			this.SuspendLayout();
			// 
			// crystalReportViewer1
			// 
			this.crystalReportViewer1.ActiveViewIndex = -1;
			this.crystalReportViewer1.DisplayGroupTree = false;
			this.crystalReportViewer1.Location = new System.Drawing.Point(88, 56);
			this.crystalReportViewer1.Name = "crystalReportViewer1";
			this.crystalReportViewer1.ReportSource = null;
			this.crystalReportViewer1.ShowCloseButton = false;
			this.crystalReportViewer1.ShowExportButton = false;
			this.crystalReportViewer1.ShowGroupTreeButton = false;
			this.crystalReportViewer1.ShowPrintButton = false;
			this.crystalReportViewer1.ShowRefreshButton = false;
			this.crystalReportViewer1.ShowTextSearchButton = false;
			this.crystalReportViewer1.Size = new System.Drawing.Size(296, 232);
			this.crystalReportViewer1.TabIndex = 3;
      this.reportDocument1.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.DefaultPaperOrientation;
      this.reportDocument1.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.DefaultPaperSize;
      this.reportDocument1.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Upper;
      this.reportDocument1.PrintOptions.PrinterDuplex = CrystalDecisions.Shared.PrinterDuplex.Default;
      // 
      // Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(480, 374);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																  this.crystalReportViewer1});
			this.Name = "Form1";
			this.Text = "PrintReport";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Run blocks until the form closes, which PrintReport does itself after printing, so
			// the process ends after one job.
			System.Windows.Forms.Application.Run(new Form1());
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			// GetCommandLineArgs puts the program path at index 0. The report is at index 1, the
			// database at 2, the project ID at 3 and the options at 4 to 11. Missing trailing
			// arguments leave the matching properties null.
			string[] parameters = Environment.GetCommandLineArgs();
			if(parameters.Length > 1 && parameters[1] != null) 
			{
				ReportName = parameters[1];
				// Each argument loses its first four characters, e.g. 'ABCDreport.rpt' becomes
				// 'report.rpt'.
				ReportName = ReportName.Substring(4);
			}
			if(parameters.Length > 2 && parameters[2] != null) 
			{
				DBName = parameters[2];
				DBName = DBName.Substring(4);
				// For the two parameter-settings reports the full path is kept, because
				// PrintSpecialReport needs both the folder and the name and splits them itself.
				if(!(ReportName.EndsWith("Parameter_Settings_L.rpt")||ReportName.EndsWith("Parameter_Settings.rpt")))	// special reports!
				{
					// Keeps the part after the last \ or / and drops the last four characters,
					// e.g. 'C:\dir\Plant.ext' gives 'Plant'.
					DBName = DBName.Substring(DBName.LastIndexOfAny(new char[] {'\\', '/'}) + 1);
					DBName = DBName.Substring(0, DBName.Length - 4);
				}
			}
			if(parameters.Length > 3 && parameters[3] != null) 
			{
				ProjectID = parameters[3];
				ProjectID = ProjectID.Substring(4);
			}

			if(parameters.Length > 4 && parameters[4] != null) 
			{
				Option1 = parameters[4];
				Option1 = Option1.Substring(4);
			}
			if(parameters.Length > 5 && parameters[5] != null) 
			{
				Option2 = parameters[5];
				Option2 = Option2.Substring(4);
			}
			if(parameters.Length > 6 && parameters[6] != null) 
			{
				Option3 = parameters[6];
				Option3 = Option3.Substring(4);
			}
			if(parameters.Length > 7 && parameters[7] != null) 
			{
				Option4 = parameters[7];
				Option4 = Option4.Substring(4);
			}
			if(parameters.Length > 8 && parameters[8] != null) 
			{
				Option5 = parameters[8];
				Option5 = Option5.Substring(4);
			}
			if(parameters.Length > 9 && parameters[9] != null) 
			{
				Option6 = parameters[9];
				Option6 = Option6.Substring(4);
			}
			if(parameters.Length > 10 && parameters[10] != null) 
			{
				Option7 = parameters[10];
				Option7 = Option7.Substring(4);
			}
			if(parameters.Length > 11 && parameters[11] != null) 
			{
				Option8 = parameters[11];
				Option8 = Option8.Substring(4);
			}

			// The print runs synchronously inside Load, and PrintReport closes the form when it is
			// done.
			this.PrintReport();
		}

		public string DBName
		{
			get {return dbName;}
			set {dbName=value;}
		}

		public string ReportName
		{
			get {return reportName;}
			set {reportName=value;}
		}

		public string ProjectID
		{
			get {return projectID;}
			set {projectID=value;}
		}

		public string Option1
		{
			get {return option1;}
			set {option1=value;}
		}

		public string Option2
		{
			get {return option2;}
			set {option2=value;}
		}

		public string Option3
		{
			get {return option3;}
			set {option3=value;}
		}

		public string Option4
		{
			get {return option4;}
			set {option4=value;}
		}

		public string Option5
		{
			get {return option5;}
			set {option5=value;}
		}

		public string Option6
		{
			get {return option6;}
			set {option6=value;}
		}

		public string Option7
		{
			get {return option7;}
			set {option7=value;}
		}

		public string Option8
		{
			get {return option8;}
			set {option8=value;}
		}

		private void PrintReport()
		{
			// ReportName must be set by now. Every path restores the arrow cursor and closes the
			// form, which ends the program.
			this.Cursor = Cursors.WaitCursor;

			// special report
			if(ReportName.EndsWith("Parameter_Settings_L.rpt"))
			{
				// The '_L' settings report prints landscape (false). It is tested before the
				// general '_L.rpt' suffix below, which it would also match.
				this.PrintSpecialReport(false);
				this.Cursor = Cursors.Arrow;
				Close();
				return;
			}
			if(ReportName.EndsWith("Parameter_Settings.rpt"))
			{
				this.PrintSpecialReport(true);
				this.Cursor = Cursors.Arrow;
				Close();

				return;
			}

			// sorst normal crystal report
			if(ReportName.EndsWith("_L.rpt"))
			{
                // A name ending in '_L.rpt' selects landscape and any other name portrait. This is
                // set before Load reads the file.
                this.reportDocument1.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
			}
			else
			{
                this.reportDocument1.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
			}

			reportDocument1.Load(ReportName);

			// Each subreport keeps its own table connections. So every subreport object found in
			// any section is opened, and its tables get the same database, local server instance
			// and app-settings credentials as the main report.
			foreach (CrystalDecisions.CrystalReports.Engine.Section section in reportDocument1.ReportDefinition.Sections) 
			{
				foreach (CrystalDecisions.CrystalReports.Engine.ReportObject reportObject in section.ReportObjects)
				{
					if(reportObject.Kind.ToString() == "SubreportObject")
					{
						CrystalDecisions.CrystalReports.Engine.ReportDocument subDoc = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
						subDoc = reportDocument1.OpenSubreport(((CrystalDecisions.CrystalReports.Engine.SubreportObject)reportObject).SubreportName.ToString());
						TableLogOnInfo logOnInfo = new TableLogOnInfo();
						foreach (CrystalDecisions.CrystalReports.Engine.Table subTable in subDoc.Database.Tables)
						{
							logOnInfo = subTable.LogOnInfo;
							logOnInfo.ConnectionInfo.DatabaseName = this.DBName;
							logOnInfo.ConnectionInfo.ServerName = @".\PP40";
							logOnInfo.ConnectionInfo.Password = System.Configuration.ConfigurationManager.AppSettings["DBPassword"];
							logOnInfo.ConnectionInfo.UserID = System.Configuration.ConfigurationManager.AppSettings["DBUserID"];
							subTable.ApplyLogOnInfo(logOnInfo);
							// The location keeps only the part after the last dot and is prefixed
							// with the target database and the dbo schema, e.g. 'Old.dbo.Devices'
							// becomes 'Plant.dbo.Devices'. A name with no dot is kept whole, since
							// LastIndexOf gives -1 and the substring starts at 0.
							subTable.Location = this.DBName + ".dbo." + subTable.Location.Substring(subTable.Location.LastIndexOf(".") + 1);
						}
					}
				}
			}

			// Same logon and relocation for the tables of the main report itself.
			TableLogOnInfo mainLogOnInfo = new TableLogOnInfo();
			foreach (CrystalDecisions.CrystalReports.Engine.Table mainTable in 
				reportDocument1.Database.Tables)
			{
				mainLogOnInfo = mainTable.LogOnInfo;

				mainLogOnInfo.ConnectionInfo.UserID = System.Configuration.ConfigurationManager.AppSettings["DBUserID"];
				mainLogOnInfo.ConnectionInfo.Password  = System.Configuration.ConfigurationManager.AppSettings["DBPassword"];
				mainLogOnInfo.ConnectionInfo.ServerName = @".\PP40";
				mainLogOnInfo.ConnectionInfo.DatabaseName = this.DBName;

				mainTable.ApplyLogOnInfo(mainLogOnInfo);
				mainTable.Location = this.DBName + ".dbo."
					+ mainTable.Location.Substring(mainTable.Location.LastIndexOf(".") + 1);
			}

			crystalReportViewer1.ReportSource = reportDocument1;

			// now using ParameterFields instead of ts (ProjectID);
			ParameterFields pFields = new ParameterFields();		
			ParameterDiscreteValue discreteValue = new ParameterDiscreteValue();

			// The report must define a parameter named 'Projekt-ID'. It receives the project ID
			// argument as a single discrete value.
			ParameterFieldDefinition pField = reportDocument1.DataDefinition.ParameterFields["Projekt-ID"];
			discreteValue.Value = this.ProjectID;

			ParameterValues currentValues = pField.CurrentValues;
			currentValues.Add(discreteValue);
			pField.ApplyCurrentValues(currentValues);

			System.Drawing.Printing.PrinterSettings pSettings=new System.Drawing.Printing.PrinterSettings();
			if(ReportName.EndsWith("_L.rpt"))
				pSettings.DefaultPageSettings.Landscape=true;
			else
				pSettings.DefaultPageSettings.Landscape=false;

			// column parameters - only for List_of_time_programs-report

			if(ReportName.EndsWith("List_of_Time_Programs.rpt") || 
				ReportName.EndsWith("List_of_Time_Programs_L.rpt"))
			{
				//Übergabe der Parameter an Parameterfelder
				//create Column1-ParameterField
				ParameterFieldDefinition pColumn1 = reportDocument1.DataDefinition.ParameterFields["Column1"];
				// Option1 to Option8 feed the parameters Column1 to Column8 in that order, so both
				// list reports must define all eight.
				discreteValue.Value = this.Option1; 
				currentValues = pColumn1.CurrentValues;
				currentValues.Add(discreteValue);
				pColumn1.ApplyCurrentValues(currentValues);

				//create Column2-ParameterField
				ParameterFieldDefinition pColumn2 = reportDocument1.DataDefinition.ParameterFields["Column2"];
				discreteValue.Value = this.Option2; 
				currentValues = pColumn2.CurrentValues;
				currentValues.Add(discreteValue);
				pColumn2.ApplyCurrentValues(currentValues);

				//create Column3-ParameterField
				ParameterFieldDefinition pColumn3 = reportDocument1.DataDefinition.ParameterFields["Column3"];
				discreteValue.Value = this.Option3; 
				currentValues = pColumn3.CurrentValues;
				currentValues.Add(discreteValue);
				pColumn3.ApplyCurrentValues(currentValues);

				//create Column4-ParameterField
				ParameterFieldDefinition pColumn4 = reportDocument1.DataDefinition.ParameterFields["Column4"];
				discreteValue.Value = this.Option4; 
				currentValues = pColumn4.CurrentValues;
				currentValues.Add(discreteValue);
				pColumn4.ApplyCurrentValues(currentValues);

				//create Column5-ParameterField
				ParameterFieldDefinition pColumn5 = reportDocument1.DataDefinition.ParameterFields["Column5"];
				discreteValue.Value = this.Option5; 
				currentValues = pColumn5.CurrentValues;
				currentValues.Add(discreteValue);
				pColumn5.ApplyCurrentValues(currentValues);

				//create Column6-ParameterField
				ParameterFieldDefinition pColumn6 = reportDocument1.DataDefinition.ParameterFields["Column6"];
				discreteValue.Value = this.Option6; 
				currentValues = pColumn6.CurrentValues;
				currentValues.Add(discreteValue);
				pColumn6.ApplyCurrentValues(currentValues);

				//create Column7-ParameterField
				ParameterFieldDefinition pColumn7 = reportDocument1.DataDefinition.ParameterFields["Column7"];
				discreteValue.Value = this.Option7;
				currentValues = pColumn7.CurrentValues;
				currentValues.Add(discreteValue);
				pColumn7.ApplyCurrentValues(currentValues);

				//create Column8-ParameterField
				ParameterFieldDefinition pColumn8 = reportDocument1.DataDefinition.ParameterFields["Column8"];
				discreteValue.Value = this.Option8; 
				currentValues = pColumn8.CurrentValues;
				currentValues.Add(discreteValue);
				pColumn8.ApplyCurrentValues(currentValues);
			
			}

			// print
			reportDocument1.PrintToPrinter(1,false,0,0);
	
			// PrintToPrinter has already returned here, so closing the form cannot cut the job
			// short.
			this.Cursor = Cursors.Arrow;
			Close();
		}

		// move each SubReport in x for column positioning
		private void MoveSubReport(string columnName)
		{
			// Takes the Left of the report object named columnName; if several sections hold that
			// name, the last match wins. If the value is non-zero, every subreport object is moved
			// to that horizontal position. No match, or a match at Left 0, leaves everything in
			// place.
			int left = 0;
			foreach (CrystalDecisions.CrystalReports.Engine.Section section in 
				reportDocument1.ReportDefinition.Sections) 
			{
				foreach (CrystalDecisions.CrystalReports.Engine.ReportObject reportObject in section.ReportObjects)
				{
					if(reportObject.Name == columnName)
					{
						left = reportObject.Left;
					}
				}
			}

			// set all columns
			if(left != 0)
			{
				foreach (CrystalDecisions.CrystalReports.Engine.Section section in 
					reportDocument1.ReportDefinition.Sections) 
				{
					foreach (CrystalDecisions.CrystalReports.Engine.ReportObject reportObject in section.ReportObjects)
					{
						if(reportObject.Kind.ToString() == "SubreportObject")
						{
							reportObject.Left = left;
						}

					}
				}
			}

		}

		/// <summary>
		/// Reader over the temporary print file. Its position carries the progress from one
		/// PrintPage call to the next, so it must stay open for the whole Print call.
		/// </summary>
		private StreamReader StreamReader
		{
			get {return streamReader;}
			set {streamReader=value;}
		}

		private int PageNumber
		{
			get {return pageNumber;}
			set {pageNumber=value;}
		}

		private float PageNumbers
		{
			get {return pageNumbers;}
			set {pageNumbers=value;}
		}

		/// <summary>
		/// Raised by every Write...ToFile method.
		/// </summary>
		private float LinesCount
		{
			get {return linesCount;}
			set {linesCount=value;}
		}

		private System.Drawing.Printing.PrintDocument PrintDocument
		{
			get {return printDocument;}
			set {printDocument=value;}
		}

		private System.Drawing.Font PrintFont
		{
			get {return printFont;}
			set {printFont=value;}
		}

		private string PrjName
		{
			get {return prjName;}
			set {prjName=value;}
		}

		private string PrjCustomer
		{
			get {return prjCustomer;}
			set {prjCustomer=value;}
		}

		/// <summary>
		/// Language ID of the last project read. The value 1031 selects the German headings in the
		/// file and on each page.
		/// </summary>
		private int PrjLanguage
		{
			get {return prjLanguage;}
			set {prjLanguage=value;}
		}

		/// <summary>
		/// Passing true prints portrait and false landscape. The method writes print.txt next to
		/// the executable with one 'level;text' line per item. It then prints and deletes the file;
		/// after a print error it shows a message box and still deletes it.
		/// </summary>
		private void PrintSpecialReport(bool format)
		{
			string assemblyFolder = System.Reflection.Assembly.GetExecutingAssembly().Location;

			assemblyFolder = System.IO.Path.GetDirectoryName(assemblyFolder);
			string filePath = System.IO.Path.Combine(assemblyFolder, "print.txt");
			if(System.IO.File.Exists(filePath))
				System.IO.File.Delete(filePath);

			StreamWriter streamWriter;
			streamWriter = System.IO.File.CreateText(filePath);
			this.LinesCount = 0;

			// prepare lines for print
			MELMENEX.pp.BLogic.IPrjDatabase database = new MELMENEX.pp.BLogic.PrjDatabase();
			// DBName still holds the full path here, because MainForm_Load kept it for these
			// reports. After the split it holds only the bare name.
			string tmp = this.DBName;
			// pathName keeps the trailing separator (\ or /). The database name loses its folder and its
			// last four characters, as in MainForm_Load.
			string pathName = tmp.Substring(0, tmp.LastIndexOfAny(new char[] {'\\', '/'}) + 1);
			this.DBName = tmp.Substring(tmp.LastIndexOfAny(new char[] {'\\', '/'}) + 1);
			this.DBName = this.DBName.Substring(0, this.DBName.Length - 4);

			database.Open(this.DBName, pathName);

			// Each project writes its own headline. PrjName, PrjCustomer and PrjLanguage are
			// overwritten on every pass before printing starts, so the page header shows the last
			// project's values.
			foreach(MELMENEX.pp.BLogic.IProject project in database.Projects)
			{
				this.PrjName = project.Name;
				this.PrjCustomer = project.VendorName;
				this.PrjLanguage = project.LanguageID;

				if(this.PrjLanguage == 1031)
					WriteHeadlineToFile("Parametereinstellungen", streamWriter);
				else
					WriteHeadlineToFile("Parameter settings", streamWriter);

				// Levels in the file: 0 for the headline, 1 for a room, 2 for a device, 3 for a
				// channel line and device parameters, and 4 for application parameters. Each level
				// of sub-parameters adds one.
				foreach(MELMENEX.pp.BLogic.IDomain domain in project.Domains)
				{
					foreach(MELMENEX.pp.BLogic.IRoom room in domain.Rooms)
					{
						WriteRoomNameToFile(room.Name, streamWriter);
						foreach(MELMENEX.pp.BLogic.IDevice device in room.Devices)
						{
							WriteDeviceLineToFile(device, streamWriter);
							this.LinesCount ++;

							// all device parameters
							foreach(MELMENEX.pp.BLogic.IParameter parameter in device.Parameters)
							{
								// A hidden parameter is skipped together with all of its
								// sub-parameters.
								if(parameter.Visible)
									WriteDevParameterToFile(parameter, streamWriter, 3);
							}

							// all channels
							foreach(MELMENEX.pp.BLogic.IChannel channel in device.Channels)
							{
								WriteApplicationLineToFile(channel.ChannelTextItem + " " +
									channel.ApplicationTextItem, streamWriter);

								// application parameters
								foreach(MELMENEX.pp.BLogic.IParameter parameter in channel.Application.Parameters)
								{
									if(parameter.Visible)
										WriteApplParameterToFile(parameter, streamWriter, 4);
								}
							}

						}
					}
				}
			}

			// The writer must be closed before the same file is opened for reading below.
			streamWriter.Close();


			// make document
			this.PageNumber=0;
			this.PageNumbers=0;

			// Create a PrintDocument.
			this.PrintDocument = new System.Drawing.Printing.PrintDocument();

			if(format)	// Portrait
				this.PrintDocument.DefaultPageSettings.Landscape=false;
			else	// Landscape
				this.PrintDocument.DefaultPageSettings.Landscape=true;

			// The inner finally closes the reader and detaches the handler even when Print throws.
			// The outer catch only shows the message, so the delete after it runs either way.
			try 
			{
				// Read the file.
				this.StreamReader = new System.IO.StreamReader(filePath);

				try 
				{
					// PrintFont only sets the line height in PrintPage; the text itself is drawn
					// with fonts made there.
					this.PrintFont = new Font("Arial", 10);

					// Assign the event handler for the PrintPage event.
					this.PrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler
						(this.PrintDocument_PrintPage);

					// Print the file.
					this.PrintDocument.Print();
				}
				finally
				{
					this.StreamReader.Close();
					// Unassign the event handler for the PrintPage event.
					this.PrintDocument.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler
						(this.PrintDocument_PrintPage);
				}
			}
			catch (Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
			System.IO.File.Delete(filePath);

		}

		// write device line with physical address to file
		private void WriteDeviceLineToFile(MELMENEX.pp.BLogic.IDevice device, StreamWriter streamWriter)
		{
			int area = device.PhysAddr / (16 * 256);
			int line = (device.PhysAddr - area * 4096) / 256;
			int number = device.PhysAddr - area * 4096 - line * 256;

			string tmpStr = device.TextItem + "  [" + area + "." + line + "." + number + "]";
			// Line breaks inside the text become spaces so each entry stays one line of the file,
			// which PrintPage reads back with ReadLine.
			tmpStr = tmpStr.Replace("\n", " ");
			// The digit before ';' is the level that PrintPage reads from the first character.
			streamWriter.WriteLine("2" + ";" + tmpStr);
			this.LinesCount ++;
		}

		// write headline to file
		private void WriteHeadlineToFile(string lineTxt, StreamWriter streamWriter)
		{
			string tmpLine = lineTxt;
			tmpLine = tmpLine.Replace("\n", " ");
			streamWriter.WriteLine("0" + ";" + tmpLine);
			this.LinesCount ++;
		}

		// write room name to file
		private void WriteRoomNameToFile(string lineTxt, StreamWriter streamWriter)
		{
			string tmpLine = lineTxt;
			tmpLine = tmpLine.Replace("\n", " ");
			streamWriter.WriteLine("1" + ";" + tmpLine);
			this.LinesCount ++;
		}

		// write parameterline to file
		private void WriteDevParameterToFile(MELMENEX.pp.BLogic.IParameter parameter, StreamWriter streamWriter, int space)
		{
			// name and value
			string tmpStr = parameter.Text + ": " + 
				this.GetParameterValueAsString(parameter);
			tmpStr = tmpStr.Replace("\n", " ");
			// space is written as the level prefix, and each sub-parameter level adds one. For
			// example, a device parameter at level 3 has its sub-parameters at 4.
			streamWriter.WriteLine(space + ";" + tmpStr);
			this.LinesCount ++;

			// sub-params
			if(parameter.Parameters.Count != 0)
			{
				space ++;
				foreach(MELMENEX.pp.BLogic.IParameter subParam in parameter.Parameters)
				{
					if(subParam.Visible)
						WriteDevParameterToFile(subParam, streamWriter, space);
				}
			}
		}


		// write parameterline to file
		private void WriteApplParameterToFile(MELMENEX.pp.BLogic.IParameter parameter, StreamWriter streamWriter, int space)
		{
			// name and value
			string tmpStr = parameter.Text + ": " + 
				this.GetParameterValueAsString(parameter);
			tmpStr = tmpStr.Replace("\n", " ");
			streamWriter.WriteLine(space + ";" + tmpStr);
			this.LinesCount ++;

			// sub-params
			if(parameter.Parameters.Count != 0)
			{
				space ++;
				foreach(MELMENEX.pp.BLogic.IParameter subParam in parameter.Parameters)
				{
					if(subParam.Visible)
						WriteApplParameterToFile(subParam, streamWriter, space);
				}
			}
		}

		// value of a parameter as text, by the kind of its variable: the text of the chosen option of
		// an enum, the string, the float, a timer's time (in milliseconds) with its unit, and the
		// number of a signed, unsigned or bitmap value. A parameter without a variable shows nothing.
		private string GetParameterValueAsString(MELMENEX.pp.BLogic.IParameter parameter)
		{
			MELMENEX.pp.BLogic.IVariable variable = parameter.Variable;
			if(variable == null)
				return "";
			if(variable is MELMENEX.pp.BLogic.IVariable_Enum)
			{
				MELMENEX.pp.PDBEnums.IOptionStruct options = ((MELMENEX.pp.BLogic.IVariable_Enum)variable).Option;
				long value = parameter.Value;
				// Searches for the key equal to the stored value, and the first match supplies the
				// text. A value with no matching key is printed as its number, e.g. 7 with keys 0
				// and 1 prints '7'.
				for(int i = 0; i < options.Count; i ++)
				{
					if(options[i].Key == value)
						return options[i].Value;
				}
				return value.ToString();
			}
			if(variable is MELMENEX.pp.BLogic.IVariable_String)
				return parameter.StringValue;
			if(variable is MELMENEX.pp.BLogic.IVariable_Float)
				return parameter.FloatValue.ToString();
			if(variable is MELMENEX.pp.BLogic.IVariable_Timer)
				return parameter.Value + " ms";
			return parameter.Value.ToString();
		}

		// write channel to file
		private void WriteApplicationLineToFile(string applicationTextItem, StreamWriter streamWriter)
		{
			string tmpStr = applicationTextItem;
			tmpStr = tmpStr.Replace("\n", " ");
			streamWriter.WriteLine("3" + ";" + tmpStr);
			this.LinesCount ++;
		}
		
		/// <summary>
		/// PrintDocument calls this once per page. It draws the header and a rule, then reads lines
		/// from the shared reader until the page is full or the file ends, and finishes with the
		/// footer.
		/// </summary>
		private void PrintDocument_PrintPage(object sender, 
			System.Drawing.Printing.PrintPageEventArgs ev)
		{
			this.PageNumber ++;

			float linesPerPage = 0; 
			int count = 0;  
			float leftMargin = ev.MarginBounds.Left;
			float topMargin = ev.MarginBounds.Top;
			float pageWidth = ev.MarginBounds.Right;
			float pageHeight = ev.MarginBounds.Bottom;

			string line = null;

			// Calculate the number of lines per page.
			float fontHeight = this.PrintFont.GetHeight(ev.Graphics);
			// Four line heights are held back from the margin area for the header and footer. For
			// example, a 900-unit area with 16-unit lines gives 56.25 - 4 = 52.25, so lines are
			// drawn while count is below 52.25.
			linesPerPage = ev.MarginBounds.Height / fontHeight - 4;
			this.PageNumbers = this.LinesCount / linesPerPage;	// doesn't work so well
			if(this.PageNumbers - (int)(this.LinesCount / linesPerPage) > 0)
				this.PageNumbers = this.PageNumbers + 1;

			string leftHeadlineStr;
			string rightHeadlineStr;

			// 1031 picks the German header texts; any other ID picks the English ones.
			if(this.PrjLanguage == 1031)
			{
				leftHeadlineStr = "Projekt: " + this.PrjName; 
				rightHeadlineStr = "Seite: " + this.PageNumber;
			}
			else
			{
				leftHeadlineStr = "Project: " + this.PrjName; 
				rightHeadlineStr = "Page: " + this.PageNumber;
			}

			// left - headline
			RectangleF r = new RectangleF(leftMargin, topMargin, pageWidth - 100, topMargin - fontHeight);
			StringFormat sFormat= new StringFormat();
			sFormat.Alignment = StringAlignment.Near;
			ev.Graphics.DrawString(leftHeadlineStr, new Font("Arial", 10, System.Drawing.FontStyle.Bold), 
				Brushes.Black, r, sFormat);
			sFormat.Alignment = StringAlignment.Far;
			ev.Graphics.DrawString(rightHeadlineStr, new Font("Arial", 10, System.Drawing.FontStyle.Bold), 
				Brushes.Black, r, sFormat);

			// head-line
			ev.Graphics.DrawLine(System.Drawing.Pens.Black, leftMargin, 
				topMargin + fontHeight, pageWidth, topMargin + fontHeight);

			// Iterate over the file, printing each line.
			while(count < linesPerPage && ((line = this.StreamReader.ReadLine()) != null)) 
			{
				// level
				int space = System.Convert.ToInt32(line.Substring(0, 1));
				// The first character is the level and the second is ';', so the text starts at
				// index 2. For example, '3;Mode: On' gives level 3 and the text 'Mode: On'.
				line = line.Substring(2, line.Length -2);
				Font font = new Font("Arial", 10, System.Drawing.FontStyle.Regular);

				// set style for levels
				if(space == 0)
				{
					font = new Font("Arial", 14, System.Drawing.FontStyle.Bold);
					// Headlines, and room names below, raise count once more before drawing. That
					// leaves a blank slot above them, so each uses two of the page's line slots.
					count ++;
				}

				// set spaces
				for(int i = 1; i <= space; i ++)
				{
					// Four spaces of indent for each level.
					line = "    " + line;
				}

				// set style for levels
				if(space == 1)
				{
					font = new Font("Arial", 10, System.Drawing.FontStyle.Bold);
					count ++;

				}
				
				if(space >= 2)
					font = new Font("Arial", 10, System.Drawing.FontStyle.Regular);

				// Print the current line.
				line = line.Replace("\n", " ");
				// Drawing starts two line heights below the top margin, under the header and its
				// rule.
				ev.Graphics.DrawString(line, font, Brushes.Black, leftMargin, 
					topMargin + (count + 2) * fontHeight, new StringFormat());
				count++;
			}

			// footer-line
			ev.Graphics.DrawLine(System.Drawing.Pens.Black, leftMargin, 
				pageHeight - (float)(1.1 *fontHeight), pageWidth, pageHeight -(float)(1.1 *fontHeight));

			// footer
			System.DateTime dateTime = System.DateTime.Now;
			string dateString = dateTime.ToShortDateString() + " " + dateTime.ToShortTimeString();
			// sFormat still holds Far alignment from the header, so the date sits at the right of
			// its 200-unit box at the bottom right.
			ev.Graphics.DrawString(dateString, new Font("Arial", 10, System.Drawing.FontStyle.Bold), Brushes.Black, 
				new RectangleF(pageWidth - 200, pageHeight - fontHeight, 200, fontHeight), sFormat);

			// The customer name goes bottom left. After the footer, a non-null line means the loop
			// stopped on a full page, because the read is skipped once count reaches linesPerPage.
			// Another page is then requested, and only a null from ReadLine ends the job.
			string tmpStr = this.PrjCustomer;
			sFormat.Alignment = StringAlignment.Near;
			ev.Graphics.DrawString(tmpStr, new Font("Arial", 10, System.Drawing.FontStyle.Bold), 
				Brushes.Black, new RectangleF(leftMargin, 
				pageHeight - fontHeight, 200, fontHeight), sFormat);

			// If more lines exist, print another page.
			if(line != null)
				ev.HasMorePages = true;
			else
				ev.HasMorePages = false;
		}

	}
}
