/*
 * Imports and exports a project's devices and group addresses as XML through IImExport, driven by
 * a filter file that both entry points read first. ReadFilterFile fills shared fields that the
 * other methods read: paths, switches, device filter entries and namespace strings. Export writes
 * an EIBProject root holding a DevList, built from filter entries matched against project devices,
 * and a GrpAddrList of actions. Import loads such a file, adds new devices and actions to one
 * import room and links actions to communication objects. When logging is enabled, every step
 * reports into a size-limited log file.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Schema;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using MELMENEX.pp.BLogic;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.pp.ImExport
{
	/// <summary>
	/// Exposed to COM with no generated class interface, so COM clients reach the class only
	/// through IImExport; the Guid gives it a fixed identity for registration.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("6B93EA40-78E0-4767-B3D7-64B92AA45062")]
	public class ImExport: IImExport
	{
		#region member functions

		/// <summary>
		/// Builds the two lookup tables for communication objects. ComObjIDToSizeType drives
		/// export: each key becomes a CommObj ObjID and its value the Type string compared against
		/// object sizes. SizeTypeToObjectTypeID drives import and turns a Type string back into an
		/// ObjectType value. BYTE4 and FLOAT share a value, as do BYTE14 and MAXDATA, so both
		/// spellings import alike.
		/// </summary>
		public ImExport()
		{
			ComObjIDToSizeType = new Hashtable();
			ComObjIDToSizeType.Add(14,"MAXDATA");
			ComObjIDToSizeType.Add(10,"FLOAT");
			ComObjIDToSizeType.Add(9,"BYTE3");
			ComObjIDToSizeType.Add(8,"UINT16");
			ComObjIDToSizeType.Add(7,"UINT8");
			ComObjIDToSizeType.Add(3,"UINT4");
			ComObjIDToSizeType.Add(1,"UINT2");
			ComObjIDToSizeType.Add(0,"UINT1");

			SizeTypeToObjectTypeID = new Hashtable();
			SizeTypeToObjectTypeID.Add("UINT1",1);
			SizeTypeToObjectTypeID.Add("UINT2",5);
			SizeTypeToObjectTypeID.Add("UINT4",2);
			SizeTypeToObjectTypeID.Add("UINT8",24);
			SizeTypeToObjectTypeID.Add("UINT16",25);
			SizeTypeToObjectTypeID.Add("BYTE3",26);
			SizeTypeToObjectTypeID.Add("FLOAT",27);
			SizeTypeToObjectTypeID.Add("BYTE4",27);
			SizeTypeToObjectTypeID.Add("MAXDATA",30);
			SizeTypeToObjectTypeID.Add("BYTE14",30);
		}
		

		/// <summary>
		/// Created from LogFileName on first use and then reused, so a later change of LogFileName
		/// does not reach it; GetFileSize refreshes it before reading the length.
		/// </summary>
		static FileInfo fileInfo = null;
		private static FileInfo GetFileInfo
		{
			get
			{
				if (fileInfo == null)
				{
					fileInfo = new FileInfo(LogFileName);
				}
				return fileInfo;
			}
		}

		/// <summary>
		/// Static, so the log path is shared by every instance. Import sets it to Import.log and
		/// Export sets it to Export.log inside LogFileDir, before the first log write of each run.
		/// </summary>
		protected static string LogFileName;

		static FileStream LogfileStream = null;
		/// <summary>
		/// Static write offset shared by all log writes. WriteLogFile moves it to the file end when
		/// the file has grown and back to zero once it reaches MaxFileSize.
		/// </summary>
		static long pos = 0;
		private static long GetFileSize()
		{
			GetFileInfo.Refresh();
			return GetFileInfo.Length;
		}
		private static long Position
		{
			get {return pos;}
			set {pos = value;}
		}
		/// <summary>
		/// Limit in bytes for the log: past it the file is recreated empty, or writing restarts at
		/// the beginning.
		/// </summary>
		private static int MaxFileSize
		{
			get {return 1000000;}
		}

		IPrjDatabase IImExport.ProjectDatabase
		{
			set {prjDatabase = value;}
		}

		/// <summary>
		/// Must be set before Import or Export; both return at once while the project is null.
		/// </summary>
		IProject IImExport.ImExProject
		{
			set {project = value;}
		}

		/// <summary>
		/// Runs the whole import, and the order matters. The filter file is read first because it
		/// supplies the log switch, the default file path and the import room name. The import room
		/// is then found or created before any XML is read, since ImportPanel and ImportAction add
		/// everything to it. The XML is read twice: a streaming reader takes the root attributes,
		/// then an XmlDocument serves the XPath walk over DevList and GrpAddrList.
		/// </summary>
		void IImExport.Import()
		{
			if (project == null)
			{
				return;
			}

			object	masters = project.Products;
			object	actions = project.Actions;

			ReadFilterFile();

			// Checked only when logging is on: a missing log directory then stops the import
			// before anything changes. CheckExportFilePath tests PathFileName and creates
			// PathName, which ReadFilterFile also copies into LogFileDir.
			if (bLogResult == true)
			{
				if (CheckExportFilePath() == false)
				{
					string msg;
					if (project.LanguageID == 1031) //German
					{
						msg = string.Format("Verzeichnis für Logdatei '{0}' existiert nicht.", LogFileDir);
					}
					else 
					{
						msg = string.Format("Directory for Logfile '{0}' doesnot exist.", LogFileDir);
					}			
					MessageBox.Show(msg);
					return;
				}
			}

			LogFileName = LogFileDir + "\\Import.log";
			WriteLogFile("-------------------------------------------------------------------------------------");
			WriteOptionsToLogFile();

			// A project without rooms gets an import room in its first domain. When there are no
			// domains either, a new domain with address 1 and subnetwork 1 is created first.
			if (project.Rooms.Count == 0)
			{
				if (project.Domains.Count == 0)
				{
					int domainIndex;
					project.Domains.AddNew(out domain,out domainIndex);
					domain.Name = "DomainName";
					domain.DomainAddress = 1;
					domain.SubnetworkAddress = 1;
					project.Domains.Update(domainIndex);
				}
				else
				{
					domain = project.Domains.Item(0);
				}

				if (domain != null)
				{
					// An empty name falls back to ImportRoom, the same as the field's default.
					if (ImportRoomName == "")
						ImportRoomName = "ImportRoom";
					int index;
					domain.Rooms.AddNew(out ImportRoom, out index);
					// Room numbers are the new room's index plus one, so index 0 gives number 1.
					ImportRoom.Number = index+1;
					ImportRoom.Name = ImportRoomName;
					domain.Rooms.Update(ImportRoom);

					project.Domains.Update(domain);
				}
			}
			else
			{
				// With rooms present, an empty name takes the first room. Otherwise the first room
				// whose name matches exactly is used. When no room matches, a room with that name
				// is added to the first domain.
				if (ImportRoomName == "")
				{
					ImportRoom = project.Rooms.Item(0);
				}
				else
				{
					foreach (IRoom room in project.Rooms)
					{
						if (room.Name.Equals(ImportRoomName))
						{
							ImportRoom = room;
							break;
						}
					}

					if (ImportRoom == null)
					{
						domain = project.Domains.Item(0);
						if (domain == null)
						{
							// Without a domain no room can be created, so the import stops here.
							return;
						}

						int index;
						domain.Rooms.AddNew(out ImportRoom, out index);
						ImportRoom.Name = ImportRoomName;
						ImportRoom.Number = index+1;
						domain.Rooms.Update(ImportRoom);

						project.Domains.Update(domain);
						
					}
				}
			}

			OpenFileDialog dlg = new OpenFileDialog();
			dlg.DefaultExt = "xml";
			dlg.Filter = "xml files (*.xml)|*.xml";
			dlg.Multiselect = false;
			dlg.FileName = PathFileName;
			// The dialog opens with the filter file's path preselected. When AskFor is neither
			// ENABLE nor OPEN, the dialog is not shown and PathFileName is imported directly.
			if (AskFor.Equals("ENABLE") || AskFor.Equals("OPEN"))
			{
				if (dlg.ShowDialog() == DialogResult.Cancel)
				{
					return;
				}
			}

			string FileName = dlg.FileName;

			if (!File.Exists(FileName))
			{
				string msg;
				if (project.LanguageID == 1031) //German
				{
					msg = string.Format("Datei '{0}' nicht gefunden.", FileName);
				}
				else 
				{
					msg = string.Format("Import file '{0}' not found.", FileName);
				}			

				MessageBox.Show(msg);
				WriteLogFile(msg);
				return;
			}

			// This reader only reads the root element's attributes; with XmlResolver null,
			// external resources such as DTDs are not fetched.
			XmlTextReader XmlImportReader = new XmlTextReader(FileName);
			XmlImportReader.XmlResolver = null;
			WriteLogFile(string.Format("Start importing file '{0}' ", FileName));

            XmlImportReader.WhitespaceHandling = WhitespaceHandling.All;

			XmlDocument myDoc = new XmlDocument();
			myDoc.XmlResolver = null;

			XmlNamespaceManager nsmgr = null;
			
			try
			{
				XmlImportReader.MoveToContent();
				// The attributes are read only when the root is the EIBProject element. Otherwise
				// the namespace strings keep the filter file's values and the other fields keep
				// earlier values, null on a first run, so the Type check below rejects the file.
				if (XmlImportReader.NodeType == XmlNodeType.Element && XmlImportReader.Name == StartElement)
				{
					nsxmlns = XmlImportReader.GetAttribute("xmlns");
					nsxsi = XmlImportReader.GetAttribute("xmlns:xsi"); 
					nsloc = XmlImportReader.GetAttribute("xsi:schemaLocation"); 

					ProjectName = XmlImportReader.GetAttribute("Name");
					GroupAddressFormat = XmlImportReader.GetAttribute("AddrForm");
					FileType = XmlImportReader.GetAttribute("Type");
					ToolForm = XmlImportReader.GetAttribute("ToolForm");
				}

				myDoc.PreserveWhitespace = true;
				// Loading the whole document parses the file a second time. An XML error here or
				// above lands in the catch, which logs, reports and closes the reader.
				myDoc.Load(FileName);
			}
			catch (Exception e)
			{
				WriteLogFile(e.Message);
				WriteLogFile(string.Format("Import file '{0}' failed.", FileName));
				WriteLogFile("-------------------------------------------------------------------------------------");

				string msg;
				if (project.LanguageID == 1031) //German
				{
					msg = string.Format("Dateiimport '{0}' fehlgeschlagen.", FileName);
				}
				else 
				{
					msg = string.Format("Import file '{0}' failed.", FileName);
				}			
				MessageBox.Show(msg);

				XmlImportReader.Close();
				return;
			}
			
			// XPath queries need a prefix bound to the default namespace. When the root declares
			// xmlns, xsi and schemaLocation, elements are queried as ipp:Name; otherwise they are
			// queried unprefixed with a null namespace manager.
			prefix = "";
			if (nsloc != null && nsxmlns != null && nsxsi != null)
			{
				try
				{
					prefix = "ipp:";
					nsmgr = new System.Xml.XmlNamespaceManager(myDoc.NameTable);
					nsmgr.AddNamespace("ipp", nsxmlns);

					XmlValidatingReader XmlSchemaReader = new XmlValidatingReader(XmlImportReader);
					XmlSchemaReader.ValidationType = ValidationType.Schema;
		
					XmlSchemaReader.Close();
				}
				catch (Exception e)
				{
					WriteLogFile(e.Message);
				}
			}
			else
			{
				WriteLogFile("No Validation schema");
			}


			// The root Type must equal Import, so a file written by Export, which carries Type
			// Export, is refused here.
			if (FileType != ImportType)
			{
				string msg;
				if (project.LanguageID == 1031) //German
				{
					msg = string.Format("Ungültiger Typ '{0}' für den Import in PowerProject", FileType);
				}
				else 
				{
					msg = string.Format("Invalid Type '{0}' for import into PowerProject", FileType);
				}			
				MessageBox.Show(msg);
				WriteLogFile(msg);
				WriteLogFile(string.Format("Import file '{0}' failed.", FileName));
				WriteLogFile("-------------------------------------------------------------------------------------");

				XmlImportReader.Close();
				return;
			}

			// An empty ToolForm is accepted as well as PP. A missing attribute gives null, which
			// fails both tests and is rejected.
			if (ToolForm != PPToolForm && ToolForm != "")
			{
				string msg;
				if (project.LanguageID == 1031) //German
				{
					msg = string.Format("Falscher Eintrag '{0}' in ToolForm für den Import in PowerProject", ToolForm);
				}
				else 
				{
					msg = string.Format("Wrong value '{0}' in ToolForm for import into PowerProject", ToolForm);
				}			
				MessageBox.Show(msg);
				WriteLogFile(msg);
				WriteLogFile(string.Format("Import file '{0}' failed.", FileName));
				WriteLogFile("-------------------------------------------------------------------------------------");

				XmlImportReader.Close();
				return;
			}

			// This flag only records that a DevList element exists. It is set before ImportDevices
			// runs, so an exception inside still counts as found; the catch below only logs it.
			bool bImportDevices = false;

			XmlNode DevList;
			try
			{
				DevList = myDoc.DocumentElement.SelectSingleNode(prefix + DEVLIST, nsmgr);

				if (DevList != null && DevList.Name.Equals(DEVLIST))
				{
					bImportDevices = true;
					ImportDevices(DevList, nsmgr);
				}
				else
				{
					WriteLogFile(string.Format("Invalid import file: no {0}",DEVLIST));
				}
			}
			catch (Exception e)
			{
				WriteLogFile(e.Message);
			}


			// The group address list is imported with no communication object, so its actions are
			// created or checked but not linked. Links come only from LinkedAddr under device
			// panels, which were imported just before.
			bool bImportGrpAddr = false;
			XmlNode ActionList;
			try
			{
				ActionList = myDoc.DocumentElement.SelectSingleNode(prefix + GRPADDRLIST, nsmgr);

				if (ActionList != null && ActionList.Name.Equals(GRPADDRLIST))
				{
					bImportGrpAddr = true;
					ImportActionList(ActionList, nsmgr, null);
				}
				else
				{
					WriteLogFile(string.Format("Invalid import file: no {0}", GRPADDRLIST));
				}
			}
			catch (Exception e)
			{
				WriteLogFile(e.Message);
			}

			// Success needs both lists present. Only then is the project renamed from the root
			// Name attribute and the import room's actions refreshed.
			if(bImportDevices == false || bImportGrpAddr == false)
			{
				WriteLogFile(string.Format("Import file '{0}' failed.", FileName));
				WriteLogFile("-------------------------------------------------------------------------------------");
				string text;
				if (project.LanguageID == 1031) //German
				{
					text = string.Format("Dateiimport '{0}' fehlgeschlagen.", FileName);
				}
				else 
				{
					text = string.Format("Import file '{0}' failed.", FileName);
				}			
				MessageBox.Show(text);
			}
			else
			{
				if (ProjectName != "")
				{
					project.Name = ProjectName;
				}
				ImportRoom.RefreshActions();
				WriteLogFile(string.Format("Import file '{0}' succeeded.", FileName));
				WriteLogFile("-------------------------------------------------------------------------------------");
				string text;
				if (project.LanguageID == 1031) //German
				{
					text = string.Format("Dateiimport '{0}' abgeschlossen.", FileName);
				}
				else 
				{
					text = string.Format("Import file '{0}' succeeded.", FileName);
				}			

				MessageBox.Show(text);
			}

			XmlImportReader.Close();
			return;
		}

		/// <summary>
		/// Logs the current node of a schema-validating reader. Simple types are written with their
		/// typed value and its CLR type name, complex types with the schema type name, and nodes
		/// without schema type information write nothing.
		/// </summary>
		public void PrintTypeInfo (XmlValidatingReader vr)
		{
			if(vr.SchemaType != null)
			{
				if (vr.SchemaType is XmlSchemaDatatype || vr.SchemaType is XmlSchemaSimpleType)
				{
					object typedValue = vr.ReadTypedValue();
					WriteLogFile(string.Format("{0}({1},{2}):{3}", (vr.NodeType), 
						vr.Name, typedValue.GetType().Name, typedValue));
				}
				else if (vr.SchemaType is XmlSchemaComplexType)
				{
					XmlSchemaComplexType ct = (XmlSchemaComplexType)vr.SchemaType;
					WriteLogFile(string.Format("{0}({1},{2})",(vr.NodeType),vr.Name, ct.Name));
				}
			}
		}

		/// <summary>
		/// Sends each schema validation event to the log with its severity and message.
		/// </summary>
		public void ValidationHandler (object sender, ValidationEventArgs args)
		{
			WriteLogFile(string.Format("***Validation error, Severity:{0}, Message:{1}", args.Severity, args.Message));
		}

		/// <summary>
		/// Reads the filter file first and stops when the user cancels the search for it. The save
		/// dialog appears only when AskFor is ENABLE or SAVE, so with the default OPEN the file
		/// goes straight to the filter file's path.
		/// </summary>
		void IImExport.Export()
		{
			if (project == null)
			{
				return;
			}

			if (!ReadFilterFile())
			{
				return;
			}

			SaveFileDialog dlg = new SaveFileDialog();
			dlg.DefaultExt = "xml";
			dlg.Filter = "xml files (*.xml)|*.xml";
			dlg.FileName = PathFileName;
			if (AskFor.Equals("ENABLE") || AskFor.Equals("SAVE"))
			{

				// The dialog proposes the project name as the file name inside the filter file's
				// directory. The file chosen replaces both PathFileName and PathName for this
				// export.
				dlg.FileName = PathName + "\\" + project.Name + ".xml";

				if (dlg.ShowDialog() == DialogResult.Cancel)
				{
					return;
				}

				PathFileName = dlg.FileName;
				PathName = Path.GetDirectoryName(PathFileName);
			}

			// Nothing is written when PathFileName is empty or the target directory cannot be
			// created.
			if (CheckExportFilePath() == true)
			{
				LogFileName = LogFileDir + "\\Export.log";
				WriteLogFile("-------------------------------------------------------------------------------------");
				WriteOptionsToLogFile();
				WriteExportFile();
			}
			return;
		}

		/// <summary>
		/// Locates and parses the filter file, filling the shared settings and rebuilding
		/// FilterList. It looks below the directory above the assembly's folder and keeps asking
		/// for a file until an existing one is chosen. Cancelling returns false and leaves all
		/// settings unchanged.
		/// </summary>
		private bool ReadFilterFile()
		{
			string codeBase = Assembly.GetExecutingAssembly().CodeBase;
			// CodeBase is a file URI; converting it gives a local path that the Path and Directory
			// methods accept.
			if (codeBase.StartsWith("file:///"))
			{
				codeBase = new Uri(codeBase).LocalPath;
			}
			DirectoryInfo myDir = Directory.GetParent(Path.GetDirectoryName(codeBase));
			string pluginDir;
			if (myDir != null)
			{
				pluginDir = myDir.FullName;
			}
			else
			{
				pluginDir = Path.GetDirectoryName(codeBase);
			}
			string FilterFileName = string.Format("{0}/{1}",pluginDir,FilterFile);
			while (!File.Exists(FilterFileName))
			{
				OpenFileDialog dlg = new OpenFileDialog();
                if (project.LanguageID == 1031) //German
				{
					dlg.Title = "Bitte Filterdatei auswählen:";
					dlg.Filter = "xml Dateien (*.xml)|*.xml";
				}
				else 
				{
					dlg.Title = "Please select a filterfile:";
					dlg.Filter = "xml files (*.xml)|*.xml";
				}

				dlg.DefaultExt = "xml";
				dlg.Multiselect = false;

				if (dlg.ShowDialog() == DialogResult.OK)
				{
					FilterFileName = dlg.FileName;
				}
				else
				{
					return false;
				}
			}
			
			XmlTextReader reader = new XmlTextReader(FilterFileName);
			reader.XmlResolver = null;
			reader.WhitespaceHandling = WhitespaceHandling.All;

			reader.MoveToContent();

			// The list is rebuilt on every read, so Device entries never pile up across calls.
			if (FilterList != null)
			{
				if (FilterList.Count > 0)
				{
					FilterList.Clear();
				}
				FilterList = null;
			}

			FilterList = new ArrayList();

			// Only elements are handled, each read by name wherever it sits in the file. A
			// repeated File, GrpAddr or LogResult element overrides the earlier one, while every
			// Device element adds a filter entry.
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					switch (reader.Name)
					{
						case "File":
							// PathName doubles as the log directory; a File element without Path
							// leaves PathName null.
							PathName = reader.GetAttribute("Path");
							string Name = reader.GetAttribute("Name");
							PathFileName = PathName + "\\" + Name;
							LogFileDir = PathName;
							break;
						case "GrpAddr":
							GAExportType = reader.GetAttribute("Type");
							// Values are upper-cased, so ENABLE and BIND match in any case. A
							// missing attribute leaves the previous setting in place.
							if (GAExportType != null)
							{
								GAExportType = GAExportType.ToUpper();
							}

							string Room = reader.GetAttribute("Room");
							if (Room != null)
							{
								Room = Room.ToUpper();
								bExportGARoom = Room.Equals("ENABLE");
							}

							// Read without a default: a missing ImportRoom attribute sets the name
							// to null.
							ImportRoomName = reader.GetAttribute("ImportRoom");
							break;
						case "CommObj":
							string Suppress = reader.GetAttribute("Suppress");
							if (Suppress != null)
							{
								Suppress = Suppress.ToUpper();
								bSuppressUnlinkedCommObjs = Suppress.Equals("ENABLE");
							}
							break;
						case "Device":
							// Each Device element is one filter entry. On export, all six
							// attributes must match a project device. On import, the first five
							// identify the entry when a file lacks ProductTypeName.
							DeviceItem dev = new DeviceItem();
							dev.deviceName = reader.GetAttribute("Name");
							dev.manfacID = reader.GetAttribute("ManfacID");
							dev.applName = reader.GetAttribute("ApplName");
							dev.devType = reader.GetAttribute("DevType");
							dev.orderID = reader.GetAttribute("OrderID");
							dev.ProductTypeName = reader.GetAttribute("ProductTypeName");

							FilterList.Add(dev);
							break;
						case "LogResult":
							string logOutput = reader.GetAttribute("Output");
							if (logOutput != null)
							{
								logOutput = logOutput.ToUpper();
								bLogResult = logOutput.Equals("ENABLE");
							}
							break;
						case "Namespace":
							// These namespace strings are written on export and used on import
							// unless the import file's root supplies its own.
							nsxmlns = reader.GetAttribute("NSXMLNS");
							nsxsi = reader.GetAttribute("NSXSI");
							nsloc = reader.GetAttribute("NSLOC");
                            break;
						default:
							break;
					}
				}
			}

			reader.Close();
			reader = null;
			return true;
		}


		/// <summary>
		/// Records the filter settings in effect at the start of each log section.
		/// </summary>
		private void WriteOptionsToLogFile()
		{
			WriteLogFile(string.Format("PathName = '{0}'", PathName));
			WriteLogFile(string.Format("PathFileName = '{0}'", PathFileName));
			WriteLogFile(string.Format("Suppress = '{0}'", bSuppressUnlinkedCommObjs));
			WriteLogFile(string.Format("Room = '{0}'", bExportGARoom));
			WriteLogFile(string.Format("Type = '{0}'", GAExportType));
		
		}

		/// <summary>
		/// Returns false only for an empty PathFileName or a directory that still does not exist
		/// after trying to create it. An empty PathName counts as the current directory and passes.
		/// </summary>
		private bool CheckExportFilePath()
		{
			if (PathFileName == "")
			{
				return false;
			}

			if (PathName == "")
			{
				return true;
			}

			if (Directory.Exists(PathName))
			{
				return true;
			}
			Directory.CreateDirectory(PathName);
			if (Directory.Exists(PathName))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Writes one timestamped line to LogFileName, and does nothing unless logging is enabled.
		/// The file is opened and closed for every message. Once the file on disk exceeds
		/// MaxFileSize it is recreated empty. Otherwise writing continues at Position, which moves
		/// to the current end when the file has grown and wraps to zero when it reaches
		/// MaxFileSize, so later lines then overwrite from the start.
		/// </summary>
		private void WriteLogFile(string message)
		{
            if (bLogResult == false)
			{
				return;
 			}

            if (!File.Exists (LogFileName))
			{
            	 LogfileStream = new FileStream (LogFileName, FileMode.Create, 
						FileAccess.ReadWrite, FileShare.ReadWrite);
			}
	
				try
				{
					// GetFileSize reads through the cached FileInfo, refreshed first so the length
					// is current.
					if (GetFileSize() > MaxFileSize)
					{
							LogfileStream = new FileStream (LogFileName, FileMode.Create,
								FileAccess.ReadWrite, FileShare.ReadWrite);
					}
						else{
							LogfileStream = new FileStream (LogFileName, FileMode.OpenOrCreate,
								FileAccess.ReadWrite, FileShare.ReadWrite);                      
					}

					// Position never lags behind the file end, so in normal use each line is
					// appended.
					if (LogfileStream.Length > Position)
					{
						Position = LogfileStream.Length;
					} 

					if (Position >= MaxFileSize)
					{
						Position = 0;
						LogfileStream.Seek(Position, SeekOrigin.Begin);
					} 
					LogfileStream.Position = Position;

					StreamWriter w = new StreamWriter(LogfileStream);
					w.WriteLine(DateTime.Now.ToString()+ ": " + message);

					w.Flush();
					w.Close();            
					LogfileStream.Close();           
				}
				catch (NotSupportedException e)
				{
					Console.WriteLine (e.Message);
					throw new NotSupportedException("", e.InnerException);
				}
				catch (EndOfStreamException e)
				{
					Console.WriteLine (e.Message);
					throw new EndOfStreamException("", e.InnerException);
				}
				catch (IOException e)
				{
					Console.WriteLine (e.Message);
					throw new IOException("", e.InnerException);
				}
				catch (ArgumentOutOfRangeException e)
				{
					Console.WriteLine (e.Message);
					throw new ArgumentOutOfRangeException(e.ParamName, "");
				}
				catch (NullReferenceException e)
				{
					Console.WriteLine (e.InnerException.Message);
					throw new NullReferenceException("", e.InnerException);
				}
				catch (Exception e)
				{
					Console.WriteLine (e.Message);
					throw new Exception("", e.InnerException);
				}
			         
		}

		/// <summary>
		/// Replaces the target file and writes the root element, then the device list and the group
		/// address list in that order. The root carries the project name, format version, the
		/// current date as year-month-day, type Export, the project's group address level as
		/// AddrForm and the namespace attributes. A failed delete is shown and rethrown, so no file
		/// is written then.
		/// </summary>
		private void WriteExportFile()
		{
			try
			{
				if (File.Exists(PathFileName))
				{
					File.Delete(PathFileName);
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
				throw new Exception("", e.InnerException);			
			}

			XmlExportFile = new XmlTextWriter(PathFileName, null);
			XmlExportFile.Formatting = Formatting.Indented;

			XmlExportFile.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
			XmlExportFile.WriteStartElement(StartElement);

			XmlExportFile.WriteAttributeString("Name", project.Name);
			XmlExportFile.WriteAttributeString("Version", Version);
			DateTime time = DateTime.Now;
                // Day and month are zero-padded, so day 5 of month 3 is written as 03-05 after the
                // year.
                string day = time.Day.ToString("D2");
                string month = (time.Month).ToString("D2");
			XmlExportFile.WriteAttributeString("Date", string.Format("{0}-{1}-{2}", time.Year, month, day));
			XmlExportFile.WriteAttributeString("Type", ExportType);
			// Import reads this value back as GroupAddressFormat and treats 2 as the two-level
			// layout.
			XmlExportFile.WriteAttributeString("AddrForm", string.Format("{0}", project.GroupAddressLevel));
			XmlExportFile.WriteAttributeString("ToolForm", PPToolForm);

			XmlExportFile.WriteAttributeString("xmlns", nsxmlns);
			XmlExportFile.WriteAttributeString("xmlns:xsi", nsxsi);
			XmlExportFile.WriteAttributeString("xsi:schemaLocation", nsloc);

			WriteLogFile(string.Format("Start export devices in {0}", project.Name));
			ExportDeviceList();
			WriteLogFile(string.Format("End export devices in {0}", project.Name));

			WriteLogFile(string.Format("Start export actions in {0}", project.Name));
			ExportGrpAddrList();
			WriteLogFile(string.Format("End export actions in {0}", project.Name));            

			XmlExportFile.WriteEndElement();

			XmlExportFile.Flush();

			XmlExportFile.Close();

			XmlExportFile = null;

			WriteLogFile(string.Format("Exportfile for project '{0}' saved as {1} ", project.Name, PathFileName));
			WriteLogFile("-----------------------------------------------------");
			string text;
			if (project.LanguageID == 1031) //German
			{
				text = string.Format("Exportdatei aus Projekt '{0}' gespeichert unter {1}.", project.Name, PathFileName);
			}
			else 
			{
				text = string.Format("Exportfile for project '{0}' saved as {1} ", project.Name, PathFileName);
			}			

			MessageBox.Show(text);
		}

		/// <summary>
		/// Writes DevList with one Device element for each filter entry that matches at least one
		/// project device, in filter file order.
		/// </summary>
		private void ExportDeviceList()
		{
			XmlExportFile.WriteStartElement(DEVLIST);		
            foreach (object current in FilterList)
			{
				DeviceItem filterItem = current as DeviceItem;			
                ExportPanelList(filterItem);
			}
			XmlExportFile.WriteEndElement();
		}

		/// <summary>
		/// Exports every project device that matches the filter entry on manufacturer, application,
		/// product type name, display name, type code and order number. Only devices with exactly
		/// one channel and at most one application take part. Device and PanelList are opened at
		/// the first match and closed together at the end, so an entry with no match writes only a
		/// log line.
		/// </summary>
		private void ExportPanelList(DeviceItem devFilter)
		{
			bool bfirst = true;
			int ElCount = 0;

			bool bPanelFound = false;

			foreach (IDevice device in project.Devices)
			{
                if (device.Channels.Count != 1)
                {
                    continue;
                }
                
                IChannel Channel = device.Channels.Item(0);

				if (Channel.Applications.Count > 1)
				{
					continue;
				}

				IApplication App = Channel.Application;

				IProduct  pdMaster = device.Product;
				// The manufacturer is the project's, not the device's, written with two digits: 5
				// becomes 05, which must equal the filter's ManfacID text exactly.
				string manfacID = project.Manufacturer.ToString("D2");
				// The type code gets a dollar sign in front, so an EIBCode of 1234 is compared as
				// $1234.
				string DevType = string.Format("${0}", pdMaster.EIBCode);
				// The name compared is built from the filter's order number and the device's text,
				// so a filter Name must read as the OrderID, a space, then the device text.
				string ProdName = string.Format("{0} {1}", devFilter.orderID, device.TextItem);
				if (manfacID == devFilter.manfacID && App.Name == devFilter.applName && device.ProductTypeName == devFilter.ProductTypeName && ProdName == devFilter.deviceName && DevType == devFilter.devType && pdMaster.OrderNo == devFilter.orderID)
				{
					bPanelFound = true;

					if (bfirst == true)
					{
						XmlExportFile.WriteStartElement(DEVICE);
						XmlExportFile.WriteAttributeString("Name", devFilter.deviceName);
						XmlExportFile.WriteAttributeString("ManfacID", devFilter.manfacID);
						XmlExportFile.WriteAttributeString("ApplName", devFilter.applName);
						XmlExportFile.WriteAttributeString("DevType", devFilter.devType);
						XmlExportFile.WriteAttributeString("OrderID", devFilter.orderID);
						XmlExportFile.WriteStartElement("PanelList");
						bfirst = false;
						// ElCount is the number of open elements, Device and PanelList, that the
						// loop below closes.
						ElCount = 2;
					}
					ExportPanel(device);
				}
			}

			for (int i = 0; i < ElCount; i++ )
			{
				XmlExportFile.WriteEndElement();
			}
				
			if (bPanelFound == false)
			{
				WriteLogFile(string.Format("No panel in project with manufactuer '{0}', order number '{1}', product type name '{2}' and application name '{3}'", devFilter.manfacID, devFilter.orderID, devFilter.deviceName, devFilter.applName));
			}
		}

		/// <summary>
		/// Writes one Panel element with the physical address in three parts, the installation
		/// place, medium PN and the first domain's address as SysID, which stays empty when the
		/// project has no domain. It then writes at most one CommObj per entry of
		/// ComObjIDToSizeType, gathering the links of all visible communication objects whose size
		/// matches that entry. The entry's key, not an object number, becomes ObjID.
		/// </summary>
		private void ExportPanel(IDevice device)
		{
			XmlExportFile.WriteStartElement("Panel");
			// Parts are the top four bits, the next four bits and the low byte, so 4355 gives
			// 1.1.3, the reverse of the parsing in ImportPanel.
			XmlExportFile.WriteAttributeString("PhysAddr", 
				string.Format("{0}.{1}.{2}", device.PhysAddr >> 12,(device.PhysAddr>>8) & 0x0f,device.PhysAddr & 0xff));
			XmlExportFile.WriteAttributeString("Ref", device.InstallationPlace);
			XmlExportFile.WriteAttributeString("Media", MediaPN);
			string sysID = "";
			foreach (IDomain domain in project.Domains)
			{
				sysID = string.Format("{0}", domain.DomainAddress);
				break;
			}
			XmlExportFile.WriteAttributeString("SysID", sysID);

			WriteLogFile(string.Format("Panel with address {0}.{1}.{2} was exported", device.PhysAddr >> 12,(device.PhysAddr>>8) & 0x0f,device.PhysAddr & 0xff));

			IChannel Channel = device.Channels.Item(0);
			IApplication App = Channel.Application;

            System.Collections.ArrayList ComObjList;

            // Hashtable enumeration does not follow insertion order, so CommObj elements appear in
            // the table's internal order.
            foreach (int ComObjID in ComObjIDToSizeType.Keys) 
            {
                object SizeType = ComObjIDToSizeType[ComObjID];
                ComObjList = new ArrayList();

                foreach (ICommunicationObject obj in App.CommunicationObjects)
                {

                    // Sizes are compared as upper-case text. BYTE4 and BYTE14 are renamed FLOAT
                    // and MAXDATA so that they match the table values.
                    string size = string.Format("{0}", obj.Size);

                    size = size.ToUpper();
                    if (size.Equals("BYTE4"))
                    {
                        size = "FLOAT";
                    }
                    if (size.Equals("BYTE14"))
                    {
                        size = "MAXDATA";
                    }

                    if (obj.Visible && size.Equals(SizeType.ToString()))
                    {
                        foreach (IAssociation ass in obj.Associations)
                        {
                            ActionInfo aInfo = new ActionInfo();
                            aInfo.address = ass.Action.GroupAddress;
                            aInfo.name = ass.Action.Name;
                            aInfo.size = size;
                            aInfo.room = ass.Action.Room.Name;
                            // Entries that ArrayList.Contains reports as present are not added
                            // again, since several objects of one size can link the same action.
                            if (!ComObjList.Contains(aInfo))
                            {
                                ComObjList.Add(aInfo);
                            }
                        }
                    }
                }

                // With Suppress enabled, a size with no linked action writes no CommObj; otherwise
                // the CommObj is written empty.
                if (bSuppressUnlinkedCommObjs == false || ComObjList.Count > 0)
                {
                    XmlExportFile.WriteStartElement("CommObj");
                    XmlExportFile.WriteAttributeString("ObjID", string.Format("{0}", ComObjID));
                    XmlExportFile.WriteAttributeString("Type", string.Format("{0}", SizeType.ToString()));
                    if (ComObjList.Count > 0)
                    {
                        ComObjList.Sort(new ActionListComparer());
                        XmlExportFile.WriteStartElement(LINKEDADDR);
                        ExportActionList(ComObjList);
                        XmlExportFile.WriteEndElement();
                    }
                    XmlExportFile.WriteEndElement();
                }
            }
			XmlExportFile.WriteEndElement();
		}

		/// <summary>
		/// Writes GrpAddrList with every project action, or only actions in use when the filter's
		/// GrpAddr Type is BIND. Each action's size name comes from its object type: NOSIZE is
		/// written as an empty type, and BYTE4 and BYTE14 are renamed as in ExportPanel. The
		/// element is always written, empty when no action qualifies.
		/// </summary>
		private void ExportGrpAddrList()
		{
            ArrayList ActionList = new ArrayList();

            foreach (IAction action in project.Actions)
			{

                if (GAExportType == "BIND")
				{
					if (action.IsInUse == false)
					{
						continue;
					}
				}

                ActionInfo actionInfos = new ActionInfo();
				actionInfos.address = action.GroupAddress;
				actionInfos.name = action.Name;
				actionInfos.room = action.Room.Name;

				ObjectType actType = (ObjectType)action.ObjectType;
				actionInfos.size = string.Format("{0}", MELMENEX.pp.ProductData.ProdObject.GetPDSize(actType)).ToUpper();
				if (actionInfos.size.Equals("NOSIZE"))
				{
					actionInfos.size = "";
				}

				else if (actionInfos.size.Equals("BYTE4"))
				{
					actionInfos.size = "FLOAT";
				}
				else if (actionInfos.size.Equals("BYTE14"))
				{
					actionInfos.size = "MAXDATA";
				}

				ActionList.Add(actionInfos);
			}

			XmlExportFile.WriteStartElement(GRPADDRLIST);
			if (ActionList.Count > 0)
			{
				ActionList.Sort(new ActionListComparer());
				ExportActionList(ActionList);
			}
			XmlExportFile.WriteEndElement();
		}

		/// <summary>
		/// Writes the MainGrp, optional MiddleGrp and SubAddr tree for a sorted action list, inside
		/// an element the caller has opened. A new MainGrp or MiddleGrp is opened only when an
		/// entry's group part differs from the previous entry's, so entries of one group must be
		/// adjacent after sorting. The closing calls at the end assume a MainGrp is open, so the
		/// list must not be empty; both callers check Count first. Errors are logged and not
		/// rethrown.
		/// </summary>
		private void ExportActionList(IEnumerable ActionList)
		{
			try
			{               
				IEnumerator ActionEnum = ActionList.GetEnumerator();
				string MainGrpAddr = "";
				string MiddleGrpAddr = "";
				bool bFirst = true;
				bool bFirstMiddle = true;

				while (ActionEnum.MoveNext())
				{
					ActionInfo actInfo = ActionEnum.Current as ActionInfo;

					// Bits 11 to 15 give main, bits 8 to 10 middle and bits 0 to 7 sub, so 2565
					// splits into 1, 2 and 5. With two levels the sub part takes all eleven low
					// bits, so 2565 splits into 1 and 517.
					string mainGA = string.Format("{0}",(actInfo.address & 0xF800) >> 11);
					string middleGA = string.Format("{0}",(actInfo.address & 0x700) >> 8);
					string subGA = string.Format("{0}", actInfo.address & 0xFF);
					if (project.GroupAddressLevel == 2)
					{
						middleGA = "";
						subGA = string.Format("{0}", actInfo.address & 0x7FF);
					}

					if (mainGA != MainGrpAddr)
					{
						if (bFirst == false)
						{
							// Three levels leave a MiddleGrp open inside the MainGrp, so both are
							// closed before the next MainGrp.
							if (project.GroupAddressLevel == 3)
							{
								XmlExportFile.WriteEndElement();
							}
							XmlExportFile.WriteEndElement();
						}
						XmlExportFile.WriteStartElement("MainGrp");
						XmlExportFile.WriteAttributeString("Addr",mainGA);
						XmlExportFile.WriteAttributeString("Name", "");
						// Resetting the middle address forces a new MiddleGrp under each new
						// MainGrp, even when the middle number repeats.
						MiddleGrpAddr = "";
						bFirstMiddle = true;
					}

					MainGrpAddr = mainGA;
					bFirst = false;

					if (project.GroupAddressLevel == 3)
					{
						if (middleGA != MiddleGrpAddr)
						{
							if (!bFirstMiddle)
							{
								XmlExportFile.WriteEndElement();
							}
							XmlExportFile.WriteStartElement("MiddleGrp");
							XmlExportFile.WriteAttributeString("Addr",middleGA);
							XmlExportFile.WriteAttributeString("Name", "");
						}
					}

					MiddleGrpAddr = middleGA;
					bFirstMiddle = false;


					XmlExportFile.WriteStartElement("SubAddr");
					XmlExportFile.WriteAttributeString("Name", actInfo.name);
					XmlExportFile.WriteAttributeString("Addr",subGA);
					if (actInfo.size != null)
					{
						XmlExportFile.WriteAttributeString("Type",string.Format("{0}",actInfo.size.ToUpper()));
					}
					else
					{
						XmlExportFile.WriteAttributeString("Type","");
					}

					// Room names are written only when the filter's GrpAddr Room is ENABLE.
					if (bExportGARoom)
					{
						XmlExportFile.WriteAttributeString("Room",actInfo.room);
					}
					XmlExportFile.WriteEndElement();

					string size = (actInfo.size.Equals(""))?"empty":actInfo.size;
					string GA = FormatActionAddress(actInfo.address);
					WriteLogFile(string.Format("Action '{0} / {1}' with type '{2}' was exported",GA, actInfo.name, size));                   
				}

				// Closes the last MiddleGrp (three levels only) and MainGrp; the caller closes its
				// own element.
				if (project.GroupAddressLevel == 3)
				{
					XmlExportFile.WriteEndElement();
				}
				XmlExportFile.WriteEndElement();
			}
			catch (Exception e)
			{
				WriteLogFile(e.Message);				
			}
		}

        /// <summary>
        /// Imports each Device element. A missing ProductTypeName is taken from the filter entry
        /// whose other five attributes match. A device with no resolvable type is skipped and
        /// the remaining devices are still imported.
        /// </summary>
        private void ImportDevices(XmlNode xmlDevListNode, System.Xml.XmlNamespaceManager nsmgr)
		{
			try
			{
				XmlNodeList xmlDevNodeList = xmlDevListNode.SelectNodes(prefix + DEVICE, nsmgr);

				foreach (XmlNode xmlDeviceNode in xmlDevNodeList)
				{

					DeviceItem devItem = new DeviceItem();
					foreach (XmlAttribute att in xmlDeviceNode.Attributes)
					{
						WriteLogFile(DEVICE + ": " + att.Name + " = " + att.Value);
						switch (att.Name)
						{
							case "Name":
								devItem.deviceName = att.Value;
								break;
							case "ManfacID":
								devItem.manfacID = att.Value;
								break;
							case "ApplName":
								devItem.applName = att.Value;
								break;
							case "DevType":
								devItem.devType = att.Value;
								break;
							case "OrderID":
								devItem.orderID = att.Value;
								break;
							case "ProductTypeName":
								devItem.ProductTypeName = att.Value;
								break;
							default:
								break;
						}
					}

					if (devItem.ProductTypeName == "" || devItem.ProductTypeName == null)
					{
						foreach (object oFilterItem in FilterList)
						{
							DeviceItem filterItem = oFilterItem as DeviceItem;
							if (filterItem.applName == devItem.applName &&
								filterItem.manfacID == devItem.manfacID	 &&
								filterItem.orderID == devItem.orderID	 &&
								filterItem.deviceName == devItem.deviceName	&&
								filterItem.devType == devItem.devType )
							{
								devItem.ProductTypeName = filterItem.ProductTypeName;
								break;
							}
						}
					}

					if (devItem.ProductTypeName == "" || devItem.ProductTypeName == null)
					{
						WriteLogFile(string.Format("No ProductTypeName known for product {0}", devItem.deviceName));
						continue;
					}

					// The project's manufacturer is replaced for every device, so after the loop
					// it holds the last imported device's ManfacID. A non-numeric value throws;
					// the catch shows it, logs it and rethrows it.
					project.Manufacturer = int.Parse(devItem.manfacID);

					ImportPanels(devItem, xmlDeviceNode, nsmgr);
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
				WriteLogFile(e.Message);
				throw e;
			}
		}

		/// <summary>
		/// Imports each Panel of a device and skips panels with an empty PhysAddr. A Panel's
		/// DevType attribute overwrites the device entry's type for this panel and any later panel
		/// of the same device, because devItem is shared between them.
		/// </summary>
		private void ImportPanels(DeviceItem devItem, XmlNode xmlDeviceNode, XmlNamespaceManager nsmgr)
		{
			XmlNode xmlPanelListNode = xmlDeviceNode.SelectSingleNode(prefix + PANELLIST, nsmgr);

			if (!xmlPanelListNode.HasChildNodes)
			{
				return;
			}

			XmlNodeList xmlPanelNodeList = xmlPanelListNode.SelectNodes(prefix + PANEL, nsmgr);

			foreach (XmlNode xmlPanelNode in xmlPanelNodeList)
			{
				PanelData panel = new PanelData();
				panel.PhysAddr = "";
				panel.Media = "";
				panel.Ref = "";
				panel.SysID = "";

				foreach (XmlAttribute att in xmlPanelNode.Attributes)
				{
					WriteLogFile("Panel: " + att.Name + " = " + att.Value);
					switch (att.Name)
					{
						case "PhysAddr":
							panel.PhysAddr = att.Value;
							break;
						case "Ref":
							panel.Ref = att.Value;
							break;
						case "Media":
							panel.Media = att.Value;
							break;
						case "DevType":
							devItem.devType = att.Value;
							break;
						case "SysID":
							panel.SysID = att.Value;
							break;
						default:
							break;
					}
				}

				if (panel.PhysAddr.Equals("") || panel.PhysAddr == null)
				{
					WriteLogFile("Invalid empty PhysAddr = ");
					continue;
				}

				ImportPanel(devItem, panel, xmlPanelNode, nsmgr);		
			}

		}

		/// <summary>
		/// Finds or creates the device at the panel's physical address. It links communication
		/// objects only when several conditions hold: the device matches the import entry in type
		/// code, order number and display name, it has exactly one channel with one application,
		/// and that application's name equals ApplName. A mismatch is logged and the links are
		/// skipped, but a device just added stays in the project.
		/// </summary>
		private void ImportPanel(DeviceItem devItem, PanelData panel, XmlNode xmlPanelNode, XmlNamespaceManager nsmgr)
		{
			int addrNr = 0;
			int count = 1;
		    string addr = panel.PhysAddr;

			// Parts are weighted 4096, 256 and 1, so 1.1.3 gives 4096 + 256 + 3 = 4355. Empty
			// parts are skipped without advancing, so 1..3 is read as 1.3 and gives 4096 + 768 =
			// 4864. Parts past the third are ignored, and a non-numeric part throws.
			foreach (string str in addr.Split('.'))
			{
				if (str != null && str.Length > 0)
				{

					if (count == 1)
					{
						addrNr = int.Parse(str) * 4096;
					}

					if (count == 2)
					{
						addrNr = addrNr + int.Parse(str) * 256;
					}

					if (count == 3)
					{
						addrNr = addrNr + int.Parse(str);
					}
					count++;
				}

				if (count > 3)
				{
					break;
				}
			}

			// An existing device at the address is reused as it is; its product type is not
			// changed to the imported one.
			bool alreadyExist = false;
			IDevice existingDevice = null;
			foreach (IDevice dev in project.Devices)
			{
				if (dev.PhysAddr == addrNr)
				{
					existingDevice = dev ;
					alreadyExist = true;
					break;
				}
			}

			if (alreadyExist)
			{
				WriteLogFile(string.Format("Panel {0} already in project", panel.PhysAddr));
			}
			else
			{
				// Whether AddNew and Update worked is judged by the room's device count growing,
				// not by a return value.
				int numDevices1 = ImportRoom.Devices.Count;

				try
				{
					int devIndex;
					ImportRoom.Devices.AddNew(out existingDevice, out devIndex);
					existingDevice.ProductTypeName = devItem.ProductTypeName;
					existingDevice.PhysAddr = addrNr;
					existingDevice.InstallationPlace = panel.Ref;
					ImportRoom.Devices.Update(existingDevice);
				}
				catch (Exception e)
				{
					WriteLogFile(e.Message);
					throw e;
				}

				int numDevices2 = ImportRoom.Devices.Count;

				if (numDevices2 <= numDevices1)
				{
					WriteLogFile(string.Format("Adding device {0} to project failed", panel.PhysAddr));
					return;
				}

				WriteLogFile(string.Format("Device {0} added to project", panel.PhysAddr));
			}

			// These strings are built the same way as in ExportPanelList, so a file exported from
			// a project with the same products passes these checks.
			string deviceName = string.Format("{0} {1}", existingDevice.Product.OrderNo, existingDevice.TextItem);
			string devType = string.Format("${0}", existingDevice.Product.EIBCode);
			bool error = false;
			if (devItem.devType != devType)
			{
				WriteLogFile(string.Format("Different device type in project {0} and importfile {1}",devType,devItem.devType));
				error = true;
			}
			if (devItem.orderID != existingDevice.Product.OrderNo)
			{
				WriteLogFile(string.Format("Different orderID in project {0} and importfile {1}",existingDevice.Product.OrderNo,devItem.orderID));
				error = true;
			}
			if (devItem.deviceName != deviceName)
			{
				WriteLogFile(string.Format("Different device name in project {0} and importfile {1}",deviceName,devItem.deviceName));
				error = true;
			}
			if (error)
			{
				return;
			}

			if (existingDevice.Channels.Count > 1 || existingDevice.Channels.Count == 0)
			{
				WriteLogFile(string.Format("Device has {0} channels, but only devices with 1 channel are supported.", existingDevice.Channels.Count));
				return;
			}

			IChannel aChannel = existingDevice.Channels.Item(0);

			if ( aChannel.Applications.Count > 1)
			{
				WriteLogFile(string.Format("More than one application found"));
				return;
			}

			IApplication aApplication = aChannel.Application;
			if (aApplication.Name != devItem.applName)
			{
				WriteLogFile(string.Format("Different applications: {0} in device, {1} in filterfile.", aApplication.Name, devItem.applName));
				return;
			}

			ImportCommunicationObject(aApplication, xmlPanelNode, nsmgr);

			existingDevice.Channels.Update(aChannel);
		}

		/// <summary>
		/// For each CommObj with a non-empty LinkedAddr, maps its Type to an object type and finds
		/// the first communication object of the application with that type and a matching size;
		/// its links are then imported onto that object. ObjID is only logged, so all CommObj
		/// entries of one type go to the same object. When no object fits, the actions are still
		/// created but left unlinked.
		/// </summary>
		private void ImportCommunicationObject(IApplication application, XmlNode xmlPanelNode, XmlNamespaceManager nsmgr)
		{
			XmlNodeList xmlCommObjNodeList = xmlPanelNode.SelectNodes(prefix + COMMOBJ, nsmgr);

			foreach (XmlNode xmlCommObjNode in xmlCommObjNodeList)
			{
				string type = "";
				string id = "";

				bool bLinkFound = false;

				foreach (XmlAttribute att in xmlCommObjNode.Attributes)
				{
					WriteLogFile("CommObj: " + att.Name + " = " + att.Value);
					switch (att.Name)
					{
						case "Type":
							type = att.Value;
							break;
						case "ObjID":
							id = att.Value;
							break;
						default:
							break;
					}
				}

				// A CommObj without LinkedAddr, or with an empty one, carries no links and is
				// skipped.
				XmlNode xmlLinkListNode = xmlCommObjNode.SelectSingleNode(prefix + LINKEDADDR, nsmgr);
				if (xmlLinkListNode == null)
				{
					continue;
				}

				if (!xmlLinkListNode.HasChildNodes)
				{
					continue;
				}

				if (false == SizeTypeToObjectTypeID.ContainsKey(type))
				{
					WriteLogFile(string.Format("Unknown type {0} for CommObj with ObjID = {1}", type, id));
					continue;
				}

				object objecttype = SizeTypeToObjectTypeID[type];
				ObjectType objtype = (ObjectType)objecttype;
				foreach (ICommunicationObject commObj in application.CommunicationObjects)
				{
					string Size = string.Format("{0}",commObj.Size).ToUpper();
					if (Size.Equals("BYTE4"))
					{
						Size = "FLOAT";
					}
					else if (Size.Equals("BYTE14"))
					{
						Size = "MAXDATA";
					}
					// Size is compared in upper case, under its own name or, for BYTE4 and BYTE14,
					// as FLOAT and MAXDATA as written on export.
					if (objtype == commObj.Type && (type.Equals(Size) || type.Equals(string.Format("{0}",commObj.Size).ToUpper())))
					{
						bLinkFound = true;
						ImportActionList(xmlLinkListNode, nsmgr, commObj);
						break;
					}
				}

				if (!bLinkFound)
				{
					WriteLogFile(string.Format("No communication object with Type {0} and ObjectType {1} found in application {2}.",type, objtype, application.Name));
					ImportActionList(xmlLinkListNode, nsmgr, null);
				}		
			}
		}

		/// <summary>
		/// Walks the MainGrp elements under a GrpAddrList or LinkedAddr node. The layout follows
		/// the root AddrForm: 2 puts SubAddr directly under MainGrp, and any other value, including
		/// a missing attribute, adds a MiddleGrp level. A missing Addr is skipped, values outside 0
		/// to 16 are logged and skipped, and a non-numeric value throws.
		/// </summary>
		private void ImportActionList(XmlNode xmlParentNode, XmlNamespaceManager nsmgr, ICommunicationObject commObj)
		{
			XmlNodeList xmlMainGrpNodeList = xmlParentNode.SelectNodes(prefix + MAINGRP, nsmgr);

			foreach (XmlNode xmlMainGrpNode in xmlMainGrpNodeList)
			{
				string mainGrpAddr = "";
				foreach (XmlAttribute att in xmlMainGrpNode.Attributes)
				{
					WriteLogFile("MainGrp: " + att.Name + " = " + att.Value);
					switch (att.Name)
					{
						case "Addr":
							mainGrpAddr = att.Value;
							break;
						default:
							break;
					}
				}

				if (mainGrpAddr == null || mainGrpAddr == "")
				{
					WriteLogFile("Invalid address for MainGrp");
					continue;
				}

				int mainAddr = int.Parse(mainGrpAddr);
				if (mainAddr < 0 || mainAddr > 16)
				{
					WriteLogFile(string.Format("Invalid address {0} for MainGrp", mainAddr));
					continue;
				}

				if (GroupAddressFormat == "2")
				{
					ImportSubGroups(xmlMainGrpNode, nsmgr, mainAddr, 0, commObj);
				}
				else
				{
					ImportMiddleGroups(xmlMainGrpNode, nsmgr, mainAddr, commObj);
				}
			}
		}

		/// <summary>
		/// Passes each MiddleGrp address, together with the main address, on to ImportSubGroups. A
		/// missing or empty Addr skips that group, and a non-numeric one throws.
		/// </summary>
		private void ImportMiddleGroups(XmlNode xmlParentNode, XmlNamespaceManager nsmgr, int MainGrpAddr, ICommunicationObject commObj)
		{
			XmlNodeList xmlMiddleGrpNodeList = xmlParentNode.SelectNodes(prefix + MIDDLEGRP, nsmgr);

			foreach (XmlNode xmlMiddleGrpNode in xmlMiddleGrpNodeList)
			{
				string middleGrpAddr = "";
				foreach (XmlAttribute att in xmlMiddleGrpNode.Attributes)
				{
					WriteLogFile("MiddleGrp: " + att.Name + " = " + att.Value);
					switch (att.Name)
					{
						case "Addr":
							middleGrpAddr = att.Value;
							break;
						default:
							break;
					}
				}

				if (middleGrpAddr == null || middleGrpAddr == "")
				{
					WriteLogFile("Invalid address for MiddleGrp");
					continue;
				}

				int middleAddr = int.Parse(middleGrpAddr);

				ImportSubGroups(xmlMiddleGrpNode, nsmgr, MainGrpAddr, middleAddr, commObj);					
			}
		}

		/// <summary>
		/// Combines main, middle and sub numbers into one address. For example, 1/2/5 gives 1 *
		/// 2048 + 2 * 256 + 5 = 2565, and 3/100 in two-level form gives 3 * 2048 + 100 = 6244. The
		/// sum check refuses 0/0/0.
		/// </summary>
		private void ImportSubGroups(XmlNode xmlParentNode, XmlNamespaceManager nsmgr,  int MainGrpAddr, int MiddleGrpAddr, ICommunicationObject commObj)
		{
			XmlNodeList xmlSubAddrNodeList = xmlParentNode.SelectNodes(prefix + SUBADDR, nsmgr);

			foreach (XmlNode xmlSubAddrNode in xmlSubAddrNodeList)
			{
				string subGrpAddr = "";
				string subActName = "";
				string subSizeOfObject = "";
				string subRoom = "";
				foreach (XmlAttribute att in xmlSubAddrNode.Attributes)
				{
					WriteLogFile("SubAddr: " + att.Name + " = " + att.Value);
					switch (att.Name)
					{
						case "Addr":
							subGrpAddr = att.Value;
							break;
						case "Name":
							subActName = att.Value;
							break;
						case "Type":
							subSizeOfObject = att.Value;
							break;
						case "Room":
							subRoom = att.Value;
							break;
						default:
							break;
					}
				}

				if (subGrpAddr == null || subGrpAddr == "")
				{
					WriteLogFile("Invalid address for SubAddr");
					continue;
				}

				int subAddr = int.Parse(subGrpAddr);
				if (subAddr < 0 || subAddr > 2048 || (subAddr + MiddleGrpAddr + MainGrpAddr) <=0)
				{
					WriteLogFile(string.Format("Invalid address {0} for SubAddr", subAddr));
					continue;
				}
				int realAddr = MainGrpAddr * 2048 + MiddleGrpAddr * 256 + subAddr;
				ImportAction(realAddr, subActName, subSizeOfObject, subRoom, commObj);
			}
		}

		/// <summary>
		/// Formats an address for log messages by the project's level: 2 gives main/sub and any
		/// other level gives main/middle/sub, so 2565 prints as 1/517 or as 1/2/5.
		/// </summary>
		private string FormatActionAddress(int GroupAddress)
		{
			string GA;
			if (project.GroupAddressLevel == 2)
			{
				GA = string.Format("{0}/{1}", (GroupAddress&0xF800) >> 11,(GroupAddress&0x7FF));
			}
			else
			{
				GA = string.Format("{0}/{1}/{2}",(GroupAddress&0xF800) >> 11,(GroupAddress&0x700) >> 8,(GroupAddress&0xFF));
			}
			return GA;
		}

		/// <summary>
		/// Finds the project action with the same group address, or creates one in the import room,
		/// then links it to commObj when one is given. For an existing action, a size that differs
		/// from Type is only logged and its object type is kept. If that action already has an
		/// association with any communication object of the same device, nothing more is done.
		/// </summary>
		private void ImportAction(int GroupAddress, string actionName, string Type, string RoomName, ICommunicationObject commObj)
		{
			IAction convAction = null;

			string GA = FormatActionAddress(GroupAddress);

			bool actionExists = false;
			foreach (IAction act in project.Actions)
			{
				if (act.GroupAddress == GroupAddress)
				{
					convAction = act;
					actionExists = true;
					ObjectType objType = (ObjectType)convAction.ObjectType;
					string size = string.Format("{0}", MELMENEX.pp.ProductData.ProdObject.GetPDSize(objType)).ToUpper();
					if (size.Equals("NOSIZE"))
					{
						size = "";
					}
					else if (size.Equals("BYTE4"))
					{
						size = "FLOAT";
					}
					else if (size.Equals("BYTE14"))
					{
						size = "MAXDATA";
					}

					if (size != Type)
					{
						WriteLogFile(string.Format("Different types in action '{0}': '{1}' in device, '{2}' in import file.", FormatActionAddress(act.GroupAddress) + " " + act.Name, size, Type));
					}
					break;
				}
			}

			if (actionExists)
			{
				if (commObj != null)
				{
					// Devices are compared by physical address text, so a link from another object
					// of the same device counts as already linked.
					string PhysAddr = string.Format("{0}", commObj.Channel.Device.PhysAddr);
					foreach (IAssociation ass in convAction.Associations)
					{
						string AssociatedPhysAddr = string.Format("{0}", ass.CommunicationObject.Channel.Device.PhysAddr);
						if (AssociatedPhysAddr == PhysAddr)
						{
							WriteLogFile(string.Format("Action '{0}' already linked to device '{1}'", GA, PhysAddr));
							return;
						}
					}
				}
				WriteLogFile(string.Format("Action {0} already in project", GA));
			}
			else
			{
				int numActions1 = ImportRoom.Actions.Count;


				try
				{
					int actIndex;
					ImportRoom.Actions.AddNew(out convAction, out actIndex);
				    convAction.Name = actionName;
					// New actions get the project's first function.
					convAction.Function = project.Functions.Item(0);
					convAction.GroupAddress = GroupAddress;
					// Object type is set from Type only for unlinked actions; an empty or unknown
					// Type leaves it untouched here.
					if (commObj == null)
					{
						if (Type != null && Type != "")
						{
							if (SizeTypeToObjectTypeID.ContainsKey(Type))
							{
								object objType = SizeTypeToObjectTypeID[Type];
								ObjectType convertedActionType = (ObjectType)(objType);
								convAction.ObjectType = (int)objType;
							}
							else
							{
								WriteLogFile(string.Format("Unknown action type '{0}' cannot be imported", Type));
							}
						}
					}
					ImportRoom.Actions.Update(convAction);
				}
				catch (Exception e)
				{
					WriteLogFile(e.Message);
					throw e;
				}

				int numActions2 = ImportRoom.Actions.Count;

				if (numActions2 <= numActions1)
				{
					WriteLogFile(string.Format("Adding action '{0}' to project failed", GA));
				}
				else
				{
					WriteLogFile(string.Format("Action '{0}' added to project", GA));
				}
			}

			// Linking is skipped when commObj already has an association to this group address. A
			// new association gets its index as DisplayOrder, and success is judged by the
			// association count growing.
			if (commObj != null && convAction != null)
			{
				bool bLinkExists = false;
				foreach (IAssociation ass in commObj.Associations)
				{
					if (ass.Action.GroupAddress == GroupAddress)
					{
						bLinkExists = true;
						break;
					}
				}
				if (bLinkExists)
				{
					return;
				}

				int numLinks1 = commObj.Associations.Count;

				IAssociation newAss;
				int assIndex;
				commObj.Associations.AddNew(out newAss, out assIndex);
				newAss.Action = convAction;
				newAss.CommunicationObject = commObj;
				newAss.DisplayOrder = assIndex;
				commObj.Associations.Update(newAss);

				int numLinks2 = commObj.Associations.Count;

				if (numLinks2 <= numLinks1)
				{
					WriteLogFile(string.Format("Linking action '{0}' with CommObj '{1}' failed", GA, string.Format("{0}",commObj.DisplayOrder)));
				}
				else
				{
					WriteLogFile(string.Format("Linking action '{0}' with CommObj '{1}' succeeded", GA, string.Format("{0}",commObj.DisplayOrder)));
				}
			}
		}
		#endregion member functions

		#region attributes

		protected IPrjDatabase	prjDatabase;
		protected IProject		project;
        /// <summary>
        /// Room that receives every device and action added by an import, chosen or created at the
        /// start of Import.
        /// </summary>
        protected IRoom         ImportRoom;
		/// <summary>
		/// Domain used to create the import room when one is needed.
		/// </summary>
		protected IDomain       domain;

		/// <summary>
		/// Decides which dialogs appear: ENABLE shows both, OPEN only the import dialog and SAVE
		/// only the export dialog, while any other value shows neither. Nothing in this class
		/// assigns a value other than the default.
		/// </summary>
		protected string		AskFor = "OPEN";
		/// <summary>
		/// ALL exports every action; BIND, set from the filter file, exports only actions in use.
		/// </summary>
		protected string        GAExportType = "ALL";
		protected bool			bSuppressUnlinkedCommObjs;
		protected bool			bExportGARoom;
		/// <summary>
		/// Filter file switches, each false until an ENABLE value is read; with bLogResult false
		/// nothing is logged.
		/// </summary>
		protected bool			bLogResult;

		/// <summary>
		/// Root AddrForm attribute of the import file; 2 selects the two-level address layout.
		/// </summary>
		protected string		GroupAddressFormat;
		protected string		ProjectName;
		/// <summary>
		/// Appended to the directory above the assembly's folder to find the filter file.
		/// </summary>
		protected string		FilterFile = "\\Plugin\\DevFilter.xml";
		protected string		FileType;
		protected string		ToolForm;
		/// <summary>
		/// Open only while WriteExportFile runs; all export methods write through it.
		/// </summary>
		protected XmlTextWriter	XmlExportFile;
		protected string		PathFileName, PathName;
		protected ArrayList		FilterList;
		protected string		nsxmlns;
		protected string		nsxsi;
		protected string		nsloc;
		/// <summary>
		/// Either empty or ipp:, placed before every element name in XPath queries during import.
		/// </summary>
		protected string		prefix;

		#endregion attributes

		#region const

		protected string StartElement = "EIBProject";
		protected string DEVLIST = "DevList";
		protected string DEVICE = "Device";
		protected string PANELLIST = "PanelList";
		protected string PANEL = "Panel";
		protected string COMMOBJ = "CommObj";
		protected string LINKEDADDR = "LinkedAddr";
		protected string MAINGRP = "MainGrp";
		protected string MIDDLEGRP = "MiddleGrp";
		protected string SUBADDR = "SubAddr";
		protected string GRPADDRLIST = "GrpAddrList";
		/// <summary>
		/// Value written to the root's ToolForm attribute on export and accepted there on import.
		/// </summary>
		protected string PPToolForm = "PP";
		/// <summary>
		/// Root Type values: Export on files written here, Import required on files read.
		/// </summary>
		protected string ExportType = "Export";
		protected string ImportType = "Import";
		protected string Version = "1.2";
		protected string MediaPN = "PN";
		protected string MediaTP = "TP";
		/// <summary>
		/// Set from the filter file's File Path attribute; the import and export logs are written
		/// there.
		/// </summary>
		protected string LogFileDir;

		#endregion const

		/// <summary>
		/// Name of the room used for imports, replaced by the filter file's GrpAddr ImportRoom
		/// attribute.
		/// </summary>
		protected string     ImportRoomName = "ImportRoom";
		protected Hashtable  ComObjIDToSizeType;
		protected Hashtable  SizeTypeToObjectTypeID;


	}
}
