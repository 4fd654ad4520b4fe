/*
 * Manages one project database on a local SQL Server instance: creating, attaching, upgrading,
 * backing up, restoring, renaming, copying and detaching it, mostly through stored procedures in
 * master. Open is the main path. It first runs the pending scripts in the scripts folder against
 * master, then attaches the database if needed. It then reads or creates the version settings and
 * steps the schema up through the Update chain, and finally takes a backup through Save. The
 * dbName field and the shared Connection's DBName are kept separately, and many helpers repoint
 * the connection at master or at the project database before calling Get. Callers must therefore
 * reset it afterwards. The lazily filled Projects, Settings and ProjectInfos collections and the
 * Factory all hang off this object, which is the root of the data graph.
 */
#region Using directives
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Threading;

using System.Data.SqlClient;
using Microsoft.Win32;
using System.ServiceProcess;

using MELMENEX.pp.PersistenceDataTypes;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.Utilities;
#endregion


namespace MELMENEX.pp.Persistence
{
/// <summary>
/// Project database held on the local SQL Server instance.
/// </summary>
[Serializable()]
[ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public class PrjDatabase: Data, IPrjDatabase, ISerializable
{
	#region Variables
	/// <summary>
	/// Lazily created collections, each parented to this object. SaveAs sets them back to null so
	/// the next access builds and fills them again from the copied database.
	/// </summary>
	private IProjectInfos projectInfos;
	private ISettings settings;
	private IProjects projects;

	/// <summary>
	/// The attribute has no effect on how this field is stored, because ISerializable handles the
	/// data. The factory is written only when serializeAll is true.
	/// </summary>
	[NonSerialized]
	private Factory factory;

	/// <summary>
	/// Set to false after a successful Save or Cancel. Other code changes it through
	/// SetChangedSinceLastSave.
	/// </summary>
	private bool changedSinceLastSave;
	private string dbName;
	private string dbPath;
	private Connection con;
	/// <summary>
	/// Defaults to true, so the factory is serialized unless a caller clears this through
	/// SerializeAll.
	/// </summary>
	private bool serializeAll = true;
	#endregion

	#region Serialization Implementation (ISerializable)
	// De-serialization constructor (doesn't have to be public)
	protected PrjDatabase(SerializationInfo info, StreamingContext context)
	{
		// Get the values from info and assign them to the appropriate properties
		itemID = (Guid)info.GetValue("itemID",typeof(Guid));
		isDirty = info.GetBoolean("isDirty");
		isNew = info.GetBoolean("isNew");
		exists= info.GetBoolean("exists");
		isDeleted= info.GetBoolean("isDeleted");
		bNew= info.GetBoolean("bNew");
		deleted= info.GetBoolean("deleted");
		isCopyOf= info.GetBoolean("isCopyOf");
		plugIn= info.GetBoolean("plugIn");
		// serializeAll must be read before the factory, because it decides whether a "factory"
		// entry was written. Reading that entry when it was not written would throw.
		serializeAll = info.GetBoolean("serializeAll");
		if(serializeAll) {
			factory = (Factory)info.GetValue("factory",typeof(Factory));
			Trace.WriteLine("factory nach dem Deserialize: "+factory.GetHashCode());
		}
		projectInfos = (IProjectInfos)info.GetValue("projectInfos",typeof(IProjectInfos));
		settings = (ISettings)info.GetValue("settings",typeof(ISettings));
		projects = (IProjects)info.GetValue("projects",typeof(IProjects));
		changedSinceLastSave= info.GetBoolean("changedSinceLastSave");
		dbName= info.GetString("dbName");
		dbPath= info.GetString("dbPath");
		con = (Connection)info.GetValue("con",typeof(Connection));
	}

	// Serialization function.
	[SecurityPermission(SecurityAction.Demand,SerializationFormatter=true)]
	public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		// Serialize the desired fields.
		info.AddValue("itemID", itemID);
		info.AddValue("isDirty", isDirty);
		info.AddValue("isNew", isNew);
		info.AddValue("exists", exists);
		info.AddValue("isDeleted", isDeleted);
		info.AddValue("bNew", bNew);
		info.AddValue("deleted", deleted);
		info.AddValue("isCopyOf", isCopyOf);
		info.AddValue("plugIn", plugIn);
		// Every key written here must match the name read in the deserialization constructor.
		// Lookup is by name, not by position.
		info.AddValue("serializeAll", serializeAll);
		if(serializeAll) {
			info.AddValue("factory", this.factory);
		}
		info.AddValue("projectInfos", projectInfos);
		info.AddValue("settings", settings);
		info.AddValue("projects", projects);
		info.AddValue("changedSinceLastSave", changedSinceLastSave);
		info.AddValue("dbName", dbName);
		info.AddValue("dbPath", dbPath);
		info.AddValue("con", con);
	}

	#endregion

	#region Properties
	/// <summary>
	/// Write-only switch that a caller clears to leave the factory out of the serialized data.
	/// </summary>
	public bool SerializeAll {
		set{this.serializeAll = value;}
	}

	protected override string Interface
	{
		get {return "IPrjDatabase";}
	}

	/// <summary>
	/// Walks both root collections and calls Update on each item before recursing into its own
	/// sub-collections, so parents are written before their children. Reaching Projects or Settings
	/// here can trigger their lazy fill.
	/// </summary>
	internal override void UpdateSubCollections()
	{
		foreach (IProject proj in ((IPrjDatabase)this).Projects) {
			((IPrjDatabase)this).Projects.Update(proj);
			((Data)proj).UpdateSubCollections();
		}
		foreach (ISetting s in ((IPrjDatabase)this).Settings) {
			((IPrjDatabase)this).Settings.Update(s);
			((Data)s).UpdateSubCollections();
		}
	}
	#endregion

	#region Constructor
	/// <summary>
	/// Only the connection is created here. The database name stays unset until Open or Create
	/// assigns DBName, and until then DBConnection throws unless in plug-in mode.
	/// </summary>
	public PrjDatabase()
	{
		this.con = new Connection();
	}
	#endregion

	#region Properties
	/// <summary>
	/// Setting the name also points the shared connection at that database. Code that only changes
	/// con.DBName, such as ChangeDatabase or the master lookups, leaves dbName as it was.
	/// </summary>
	internal string DBName
	{
		get{return this.dbName;}
		set
		{
			this.dbName = value;
			con.DBName = value;
		}
	}

	public string DBPath
	{
		get{return this.dbPath;}
		set{this.dbPath = value;}
	}
	/// <summary>
	/// Resolved from the folder one level above the executing assembly. For example, an assembly in
	/// &lt;root&gt;\bin gives &lt;root&gt;\Projects\SQLScripts.
	/// </summary>
	private string SQLScriptsPath
	{
		get
		{
			string apppath = Assembly.GetExecutingAssembly().Location;
			apppath = Path.GetDirectoryName(apppath);
			DirectoryInfo parent = Directory.GetParent(apppath);
			return Path.Combine(parent.FullName, "Projects", "SQLScripts");
		}
	}
	/// <summary>
	/// Guards every database access. It throws when no database name has been set unless this
	/// object is a plug-in, which is why Create sets DBName to "master" before its first call.
	/// </summary>
	protected internal override Connection DBConnection
	{
		get
		{
			if (this.DBName == null || this.DBName.Equals(""))
			{
				if(!PlugIn)
				{
					throw new Exception("The Database name is unknow. Database must be opened or created.");
				}
			}
			return con;
		}
	}
	/// <summary>
	/// Copies the stored name back into the connection after helpers have left it pointing at
	/// master or at another database.
	/// </summary>
	public void SetDBConnection()
	{
		this.DBConnection.DBName = this.DBName;
	}

	/// <summary>
	/// The database object is the top of the object graph, so it returns itself.
	/// </summary>
	public override PrjDatabase TopObject
	{
		get
		{
			return this;
		}
	}
	#endregion

	#region Collections
	/// <summary>
	/// The same ProjectInfos instance is reused, but its Path is replaced and Fill runs on every
	/// call, so each call reloads the entries for the given path.
	/// </summary>
	IProjectInfos IPrjDatabase.ProjectInfos( string path)
	{
		try
		{
			if (projectInfos == null)
			{
				projectInfos = new ProjectInfos();
				((ProjectInfos)projectInfos).Parent = this;
			}
			((ProjectInfos)projectInfos).Path = path;
			((ProjectInfos)projectInfos).Fill();
			return projectInfos;
		}
		catch(Exception e)
		{
			throw e;
		}

	}
	/// <summary>
	/// Created and filled on first access only. Later calls return the cached collection until
	/// SaveAs clears it.
	/// </summary>
	ISettings IPrjDatabase.Settings
	{
		get
		{
			if (settings == null)
			{
				settings = new Settings();
				((Settings)settings).Parent = this;
				((Settings)settings).Fill();
			}
			return settings;
		}
	}
	/// <summary>
	/// In plug-in mode the collection is created but not filled from the database.
	/// </summary>
	IProjects IPrjDatabase.Projects
	{
		get
		{
			if (projects == null)
			{
				projects = new Projects();
				((Projects)projects).Parent = this;
				if (!PlugIn)
				{
					((Projects)projects).Fill();
				}
			}
			return projects;
		}
	}
	// Ab hier DataBase Verwaltung
	private void ChangeDatabase(string DBName)
	{
		// Repoints only the connection. The dbName field is left unchanged.
		this.con.DBName = DBName;
	}

	/// <summary>
	/// Built on first use with the current DBConnection, so it shares this object's connection and
	/// inherits its name check.
	/// </summary>
	public Factory Factory
	{
		get
		{
			if (factory == null)
			{
				factory = new Factory(this.DBConnection);
				Trace.WriteLine("Factory (PrjDatabase.Factory) :::"+factory.GetHashCode());
			}
			return factory;
		}
		set{factory=value;}
	}

	/// <summary>
	/// Accessing Factory here creates a factory first if none exists yet.
	/// </summary>
	public void DetachCollections()
	{
		this.Factory.DetachCollections();
	}
	#endregion

	#region Public Database methodes

	bool IPrjDatabase.ChangedSinceLastSave
	{
		get
		{
			return this.changedSinceLastSave;
		}
	}

	/// <summary>
	/// Lets the rest of the persistence layer raise or clear the unsaved-changes flag that
	/// ChangedSinceLastSave reports.
	/// </summary>
	internal void SetChangedSinceLastSave(bool isChanged)
	{
		this.changedSinceLastSave = isChanged;
	}

	/// <summary>
	/// Runs the BackupDatabase procedure from master for the current database name. Cancel later
	/// runs the matching RestoreDatabase procedure.
	/// </summary>
	void IPrjDatabase.Save()
	{
		SqlConnection conn = null;
		try
		{
			conn = DBConnection.Get();
			// The procedure lives in master, so the connection is switched there, whatever
			// database it was opened on.
			conn.ChangeDatabase("master");
			SqlCommand cmd = new SqlCommand("BackupDatabase",conn);
			cmd.CommandType = CommandType.StoredProcedure;
			SqlParameter parameter = cmd.Parameters.Add("@Name",SqlDbType.NVarChar);
			parameter.Value = this.DBName;
			cmd.ExecuteNonQuery();
			// The flag is cleared only after the procedure succeeds. On a SqlException it stays
			// set.
			this.SetChangedSinceLastSave(false);
		}
		catch(SqlException e)
		{
			Trace.Write("SqlException in PrjDatabase.Save: \n" + e.Message);
			throw e;
		}
		finally
		{
			if (conn!=null)
			{
				conn.Close();
			}
		}
	}

	/// <summary>
	/// Renames the database while keeping the part of its name after the last underscore. Then it
	/// renames the first project and takes a new backup.
	/// </summary>
	void IPrjDatabase.Rename(string newName)
	{
		if(newName==null || newName.Equals("") || this.DBPath.Equals(""))
		{
			throw new System.ArgumentException("Filename is undefined or null.");
		}


		// test if this is a new Database
		IProjects col = ((IPrjDatabase)this).Projects;
		// An empty project list is rejected, because the first project is renamed further down.
		if (col.Count == 0)
		{
			throw new ApplicationException("Vor dem Aufruf von SaveAs muss ein Projekt angelegt werden.");
		}
		// now get the persisted uid from Database name and generate a new
		// Database that has the same id
		string oldDBName = this.DBName.Substring(this.DBName.LastIndexOf("_")+1);
		// For example, a DBName of "House___1234" with newName "Garage" keeps "1234" and produces
		// "Garage___1234".
		string dbName = newName + "___" + oldDBName;

		SqlConnection conn = null;

		try
		{
			conn = this.DBConnection.Get();
			conn.ChangeDatabase("master");
			SqlCommand cmd = new SqlCommand("Rename",conn);
			cmd.CommandType = CommandType.StoredProcedure;
			SqlParameter parameter = cmd.Parameters.Add("@DBName",SqlDbType.NVarChar);
			parameter.Value = this.DBName;
			parameter = cmd.Parameters.Add("@NewDBName",SqlDbType.NVarChar);
			parameter.Value = dbName;
			parameter = cmd.Parameters.Add("@Path",SqlDbType.NVarChar);
			parameter.Value = this.DBPath;
			cmd.ExecuteNonQuery();
			// DBName is updated only after the Rename procedure succeeds, so a failure leaves the
			// old name in place.
			this.DBName = dbName;
			conn.ChangeDatabase(this.DBName);
			((Project)((IPrjDatabase)this).Projects.Item(0)).SetName(newName);
			((IPrjDatabase)this).Save();
		}
		catch( SqlException e)
		{
			Trace.Write("SqlException in PrjDatabase.Rename: \n" + e.Message);
			throw e;
		}
		finally
		{
			if (conn != null)
			{
				if (conn.State == ConnectionState.Open)
					conn.Close();
			}
		}
	}

	/// <summary>
	/// Copies the database through the SaveAs procedure and switches this object to the copy. It
	/// then gives the copy's project a new ID, name and item ID, detaches the copy and clears the
	/// cached collections. The return value is the name of the copy.
	/// </summary>
	string IPrjDatabase.SaveAs(string filename, string path, string templatePath)
	{
		if(filename==null || filename.Equals("") || path ==null || path.Equals("") || templatePath== null)
		{
			throw new System.ArgumentException("Filename or Path is undefined or null.");
		}


		// test if this is a new Database
		IProjects col = ((IPrjDatabase)this).Projects;
		if (col.Count == 0)
		{
			throw new ApplicationException("Vor dem Aufruf von SaveAs muss ein Projekt angelegt werden.");
		}
		// now get the persisted uid from Database name and generate a new
		// Database that has the same id
		SqlConnection conn = null;
		SqlDataReader dr = null;

		try
		{
			conn = this.DBConnection.Get();
			conn.ChangeDatabase("master");
			SqlCommand cmd = new SqlCommand("SaveAs",conn);
			cmd.CommandType = CommandType.StoredProcedure;
			SqlParameter parameter = cmd.Parameters.Add("@DBName",SqlDbType.NVarChar);
			parameter.Value = this.DBName;
			parameter = cmd.Parameters.Add("@CopyDBName",SqlDbType.NVarChar);
			parameter.Value = filename;
			parameter = cmd.Parameters.Add("@CopyDBNamePath",SqlDbType.NVarChar);
			parameter.Value = path;
			parameter = cmd.Parameters.Add("@TemplatePath",SqlDbType.NVarChar);
			parameter.Value = templatePath;
			// The timeout is 900 seconds instead of the default, because the copy can take long.
			cmd.CommandTimeout = 900;
			dr = cmd.ExecuteReader();
			string newDBName;
			// The procedure must return the new database name in the first column of its first
			// row. No row is turned into an ApplicationException.
			if (dr.Read())
			{
				newDBName = dr.GetString(0);
			}
			else
			{
				string error = String.Format("Es konnte keine Kopie der Datenbank {0} unter dem Pfad {1} und dem Namen {2} angelegt werden",this.DBName, path, filename);
				throw new ApplicationException(error);
			}
			dr.Close();
			if (conn.State == ConnectionState.Open)
				conn.Close();
			
			
			// From here on DBName names the copy, so the following Get, Update and CreateNewGuid
			// calls all work on the copy and not on the source.
			this.DBName = newDBName;
			this.DBPath = path;
			conn = this.DBConnection.Get();
			IProject proj = col.Item(0);
			// The project ID is taken from the last 36 characters of the new database name.
			proj.ProjectID = this.GetGuidFromDBName(newDBName);
			((Project)proj).SetName( filename );
			col.Update(proj);
			// Runs while the connection still points at the copy, so the shrink inside
			// CreateNewGuid works on the copy.
			CreateNewGuid(proj);
			// close the Database the old Database Will be Deleted when the Application is closed.
			// The process is locking the old Database
			((IPrjDatabase)this).Close(this.DBName);
			// Cleared so that the next access reloads the collections. The objects held before
			// were filled from the source database.
			this.projects = null;
			this.settings = null;
			this.projectInfos = null;

			return this.DBName;
		}
		catch( SqlException e)
		{
			Trace.Write("SqlException in PrjDatabase.SaveAs: \n" + e.Message);
			throw e;
		}
		finally
		{
			if (conn != null)
			{
				if (conn.State == ConnectionState.Open)
				{
					if (dr != null)
					{
						dr.Close();
					}
					conn.Close();
				}
			}
		}
	}

	/// <summary>
	/// Swaps the project's item ID for a fresh Guid in the database and then in memory, and then
	/// shrinks the database on the same connection.
	/// </summary>
	private void CreateNewGuid(IProject project)
	{
		SqlConnection conn = null;
		SqlDataReader dr = null;

		try
		{
			conn = this.DBConnection.Get();
			Guid newGuid = System.Guid.NewGuid();
			SqlCommand cmd = new SqlCommand("UpdateProjectItemID",conn);
			cmd.CommandType = CommandType.StoredProcedure;
			SqlParameter parameter = cmd.Parameters.Add("@OldItemID",SqlDbType.UniqueIdentifier);
			parameter.Value = project.ItemID;
			parameter = cmd.Parameters.Add("@NewItemID",SqlDbType.UniqueIdentifier);
			parameter.Value = newGuid;
			cmd.CommandTimeout = 900;
			cmd.ExecuteScalar();
			((Project)project).SetItemID(newGuid);

			cmd.CommandType = CommandType.Text;
			// The same command object is reused as plain text. Single quotes in the database name
			// are doubled so the name stays inside the quoted literal.
			cmd.CommandText = String.Format("dbcc shrinkdatabase ('{0}')",conn.Database.Replace("'", "''"));
			cmd.ExecuteNonQuery();

		}
		catch( SqlException e)
		{
			Trace.Write("SqlException in PrjDatabase.SaveAs: \n" + e.Message);
			throw e;
		}
		finally
		{
			if (conn != null)
			{
				if (conn.State == ConnectionState.Open)
				{
					if (dr != null)
					{
						dr.Close();
					}
					conn.Close();
				}
			}
		}
	}

	/// <summary>
	/// A hyphenated Guid string is 36 characters long. A name such as "Name___" followed by a
	/// 36-character ID returns just the ID, and a name shorter than 36 characters makes Substring
	/// throw ArgumentOutOfRangeException.
	/// </summary>
	private string GetGuidFromDBName(string dbName)
	{
		int GuidLength = 36;
		return dbName.Substring(dbName.Length - GuidLength,GuidLength);
	}

	/// <summary>
	/// Runs the RestoreDatabase procedure from master for the current name and clears the
	/// unsaved-changes flag once it succeeds.
	/// </summary>
	void IPrjDatabase.Cancel()
	{
		SqlConnection conn = null;
		try
		{
			conn = this.DBConnection.Get();
			conn.ChangeDatabase("master");
			SqlCommand cmd = new SqlCommand("RestoreDatabase",conn);
			cmd.CommandType = CommandType.StoredProcedure;
			SqlParameter parameter = cmd.Parameters.Add("@Name",SqlDbType.NVarChar);
			parameter.Value = this.DBName;
			cmd.ExecuteNonQuery();
			this.changedSinceLastSave = false;
		}
		catch( SqlException e)
		{
			Trace.Write("SqlException in PrjDatabase.Cancel: \n" + e.Message);
			throw e;
		}
		finally
		{
			if (conn != null)
			{
				conn.Close();
			}
		}

	}

	/// <summary>
	/// Switches the shared connection to master as a side effect and leaves it there. Callers must
	/// repoint it afterwards, as Open does.
	/// </summary>
	private bool IsDatabaseAttached(string PrjDatabase)
	{
		SqlConnection conn = null;
		try
		{
			this.DBConnection.DBName = "master";
			conn = this.DBConnection.Get();
			SqlCommand cmd = new SqlCommand("IsDBAttached",conn);
			cmd.CommandType = CommandType.StoredProcedure;
			SqlParameter parameter = cmd.Parameters.Add("@Name",SqlDbType.NVarChar);
			parameter.Value = PrjDatabase;
			parameter = cmd.Parameters.Add("RESULT_VALUE", SqlDbType.Int);
			parameter.Direction = ParameterDirection.ReturnValue;
			cmd.ExecuteNonQuery();
			// The procedure's return value 0 means the database is attached. Any other value means
			// it is not.
			if (parameter.Value.ToString().Equals("0"))
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		catch( SqlException e)
		{
			Trace.Write("SqlException in PrjDatabase.IsDatabaseAttached: \n" + e.Message);
			throw e;
		}
		finally
		{
			if (conn != null)
			{
				conn.Close();
			}
		}
	}
	/// <summary>
	/// Leaves the connection pointing at master, like IsDatabaseAttached.
	/// </summary>
	private void AttachDatabase(string PrjDatabase, string Path)
	{
		SqlConnection conn = null;
		try
		{
			this.DBConnection.DBName = "master";
			conn = this.DBConnection.Get();
			SqlCommand cmd = new SqlCommand("OpenDatabase",conn);
			cmd.CommandType = CommandType.StoredProcedure;
			SqlParameter parameter = cmd.Parameters.Add("@Name",SqlDbType.NVarChar);
			parameter.Value = PrjDatabase;
			parameter = cmd.Parameters.Add("@Path",SqlDbType.NVarChar);
			parameter.Value = Path;
			cmd.ExecuteNonQuery();

		}
		catch( SqlException e)
		{
			Trace.Write("SqlException in PrjDatabase.AttachDatabse: \n" + e.Message);
			throw e;
		}
		finally
		{
			if (conn != null)
			{
				conn.Close();
			}
		}
	}


	/// <summary>
	/// Returns the code produced by the 1.1.286 upgrade step: 0 for nothing, 1 for actions removed,
	/// 2 for defective devices and 3 for both. It stays 0 when that step does not run.
	/// </summary>
	int IPrjDatabase.Open(string ProjectDatabase, string ProjectDatabasePath)
	{
		this.DBPath = ProjectDatabasePath;
		((IPrjDatabase)this).UpdateSQLScripts();

		this.DBName = ProjectDatabase;
		int retValue = 0;
		// For master, only the pending scripts run and the name is set. No attach, upgrade or
		// backup happens.
		if(ProjectDatabase.ToLower().Equals("master"))
		{
			return 0;
		}
		// Attaches from ProjectDatabasePath only when the name is not yet known to the server.
		if (!IsDatabaseAttached(ProjectDatabase))
		{
			AttachDatabase(ProjectDatabase, ProjectDatabasePath);
		}
		this.DBConnection.DBName = ProjectDatabase;
		IDbConnection conn = this.DBConnection.Get();

		ISetting settingVersionActual;
		int newIndex;
		string[] ver;
		string versionActual = "";
		int versionBuild = 0;
		int versionMinor = 0;
		int versionMajor = 0;

		ISettings settings;
		// If reading the settings fails, for example because the settings procedures are missing
		// in an older database, those procedures are installed from the Updates folder and the
		// read is tried again.
		try
		{
			settings = ((IPrjDatabase)this).Settings;
		}
		catch (Exception e)
		{
			try
			{
				this.AddProceduresForSetting();
				settings = null;
				settings = ((IPrjDatabase)this).Settings;
			}
			catch(Exception ee)
			{
				throw ee;
			}
		}

		// Four cases follow. Without any setting, both version settings are created. A non-empty
		// DBVersionActual is parsed and upgraded from that version. A missing DBVersionActual is
		// added with the upgraded version. An empty one is upgraded from 0.0.286.
		if (settings.Count == 0)
		{
			// neue Projekt
			((IPrjDatabase)this).Settings.AddNew( out settingVersionActual, out newIndex);
			settingVersionActual.Type = SettingType.DBVersionCreated.ToString();
			settingVersionActual.Value = "";
			((IPrjDatabase)this).Settings.Update(settingVersionActual);
			((IPrjDatabase)this).Settings.AddNew( out settingVersionActual, out newIndex);
			settingVersionActual.Type = SettingType.DBVersionActual.ToString();
			settingVersionActual.Value = Update(0, 0, 286, ref retValue);
			((IPrjDatabase)this).Settings.Update(settingVersionActual);
		}
		else if ((((Settings)((IPrjDatabase)this).Settings).Item(SettingType.DBVersionActual.ToString()) != null) && !(((Settings)((IPrjDatabase)this).Settings).Item(SettingType.DBVersionActual.ToString()).Value.Equals("")))
		{
			// Version stimmen von den Dll und Projektdatenbank überein
			settingVersionActual = ((Settings)((IPrjDatabase)this).Settings).Item(SettingType.DBVersionActual.ToString());
			versionActual = settingVersionActual.Value;
			char[] separator = new char[1]{'.'};
			// The stored value must have at least three dot-separated integers. For example,
			// "1.1.350" gives major 1, minor 1 and build 350, and anything shorter or non-numeric
			// makes indexing or int.Parse throw.
			ver = versionActual.Split(separator);
			versionMajor = int.Parse(ver[0]);
			versionMinor = int.Parse(ver[1]);
			versionBuild = int.Parse(ver[2]);
			settingVersionActual.Value = Update(versionMajor, versionMinor, versionBuild, ref retValue);
			((IPrjDatabase)this).Settings.Update(settingVersionActual);		
		}
		else if (((Settings)((IPrjDatabase)this).Settings).Item(SettingType.DBVersionActual.ToString()) == null)
		{
			// Last setting was DBVersionCreated
			((IPrjDatabase)this).Settings.AddNew( out settingVersionActual, out newIndex);
			// The chain starts at 0.0.286 here, so every upgrade step whose condition matches is
			// run.
			settingVersionActual.Type = SettingType.DBVersionActual.ToString();
			settingVersionActual.Value = Update(0, 0, 286, ref retValue);
			((IPrjDatabase)this).Settings.Update(settingVersionActual);			
		}
		else
		{
			// Projectdatenbank aus einer alten Version und wurde schon mal konvertiert
			settingVersionActual = ((Settings)((IPrjDatabase)this).Settings).Item(SettingType.DBVersionActual.ToString());
			// This case is reached when DBVersionActual exists but is empty.
			settingVersionActual.Value = Update(0, 0, 286, ref retValue);
			((IPrjDatabase)this).Settings.Update(settingVersionActual);
		}

		// Older project databases may lack the two PP version settings. They are added with empty
		// values so that later lookups find them.
		if (((Settings)((IPrjDatabase)this).Settings).Item(SettingType.PPVersionCreated.ToString()) == null)
		{
			// old prjdb
			((IPrjDatabase)this).Settings.AddNew( out settingVersionActual, out newIndex);
			settingVersionActual.Type = SettingType.PPVersionCreated.ToString();
			settingVersionActual.Value = "";
			((IPrjDatabase)this).Settings.Update(settingVersionActual);
		}

		if (((Settings)((IPrjDatabase)this).Settings).Item(SettingType.PPVersionCurrent.ToString()) == null)
		{
			// old prjdb
			((IPrjDatabase)this).Settings.AddNew( out settingVersionActual, out newIndex);
			settingVersionActual.Type = SettingType.PPVersionCurrent.ToString();
			settingVersionActual.Value = "";
			((IPrjDatabase)this).Settings.Update(settingVersionActual);
		}
		// Triggers in the project database are switched off, and this method does not switch them
		// back on.
		this.DisableTrigger(true, ProjectDatabase);
		
		// It must be current connected with the datebase for searvice
		// statement "DBConnection.DBName = Database" in first yet done.
		this.DBConnection.DBName = "master";
		// Opens a connection on master before the names are restored below.
		this.DBConnection.Get();

		// Setting DBName again repoints the connection at the project database, undoing the switch
		// to master just above.
		this.DBName = ProjectDatabase;
		this.DBPath = ProjectDatabasePath;
		((IPrjDatabase)this).Save();
		// Save runs last, so the backup holds the upgraded state that Cancel can later restore.
		return retValue;
	}

	/// <summary>
	/// Sends DISABLE or ENABLE to the DisableTrigger procedure. The connection is left pointing at
	/// projectDatabase.
	/// </summary>
	private void DisableTrigger(bool disable, string projectDatabase)
	{
		SqlConnection conn=null;

		try
		{
			// Both the connection name and the procedure target this project database.
			this.DBConnection.DBName = projectDatabase;
			conn = this.DBConnection.Get();
			SqlCommand cmd = new SqlCommand("DisableTrigger",conn);
			cmd.CommandType = CommandType.StoredProcedure;
			SqlParameter parameter = cmd.Parameters.Add("@Cmd",SqlDbType.NVarChar);
			if (disable)
				parameter.Value = "DISABLE";
			else
				parameter.Value = "ENABLE";
			cmd.ExecuteNonQuery();
		}
		catch( SqlException e)
		{
			Trace.Write("SqlException in PrjDatabase.DisableTrigger: \n" + e.Message);
			throw e;
		}
		finally
		{
			if (conn != null)
			{
				conn.Close();
			}
		}
	}

	/// <summary>
	/// Returns true on success, and any SQL error is rethrown, so it never returns false.
	/// </summary>
	private bool AddColumn(string table, string column, string type)
	{
		SqlConnection conn=null;

		try
		{
			this.DBConnection.DBName = this.DBName;
			conn = this.DBConnection.Get();
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = conn;
			cmd.CommandType = CommandType.Text;
			// Table and column names are wrapped in brackets, but the type text is inserted as
			// given.
			cmd.CommandText = String.Format("alter table [{0}] add [{1}] {2}",
				table, column, type);
			cmd.ExecuteNonQuery();
			return true;
		}
		catch( SqlException e)
		{
			Trace.Write("SqlException in PrjDatabase.AddColumn: \n" + e.Message);
			throw e;
		}
		finally
		{
			if (conn != null)
			{
				conn.Close();
			}
		}
	}

	/// <summary>
	/// Runs the ResetSurrogateKey procedure in the current project database. The 1.1.286 step calls
	/// it after installing the surrogate-key scripts.
	/// </summary>
	private void ResetSurrogateKeys()
	{
		SqlConnection conn=null;
		try
		{
			this.DBConnection.DBName = this.DBName;
			conn = this.DBConnection.Get();
			SqlCommand cmd = new SqlCommand("ResetSurrogateKey",conn);
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.ExecuteNonQuery();
		}
		catch( SqlException e)
		{
			Trace.Write("SqlException in PrjDatabase.ResetSurrogateKey: \n" + e.Message);
			throw e;
		}
		finally
		{
			if (conn != null)
			{
				conn.Close();
			}
		}
	}

	/// <summary>
	/// Installs the three settings procedures so that the Settings collection can be read again.
	/// </summary>
	private void AddProceduresForSetting()
	{
		try
		{
			DirectoryInfo dir;
			// The Updates folder is created when missing, so an empty folder simply skips the
			// scripts.
			if (!Directory.Exists(this.SQLScriptsPath+ "\\Updates"))
			{
				dir = Directory.CreateDirectory(this.SQLScriptsPath+"\\Updates");
			}
			else
			{
				dir = new DirectoryInfo(this.SQLScriptsPath+"\\Updates");
			}

			if(dir.Exists)
			{
				FileInfo[] files = dir.GetFiles("*.sql");
				if (files.Length == 0)
				{
					return; // Version 1.0.286 update scripts are not implemented in the scripts then no update will be executed
				}
				for (int t=0; t<files.Length; t++)
				{
					if (files[t].Name.Equals("ListSettings.sql") ||
						files[t].Name.Equals("UpdateSetting.sql") ||
						files[t].Name.Equals("InsertSetting.sql"))
					{
						this.StartScript(files[t].Name, this.DBName);
					}
				}
			}
		}
		catch(Exception e)
		{
			throw e;
		}
	}
	/// <summary>
	/// Runs the upgrade steps in order. Each step reports the version it reached, and the parsed
	/// result decides whether the next step runs. For example, a start of 0.0.286 gives 1.0.286,
	/// then 1.1.286, then 1.1.350, then 1.2.365. A step that returns its old version can stop the
	/// chain.
	/// </summary>
	private string Update(int major, int minor, int build, ref int retValue)
	{
		char[] separator = new char[1]{'.'};
		string verStr = "";
		string[] ver;
		// Status 1.0.286 (PPVersion 1.0 RC4)
		// the database version is 1.0.286
		if (major < 1 && minor == 0 && build == 286)
		{
			// Returns "0.0.286" when the Updates folder holds no scripts. Then no later condition
			// matches, and the version stays unchanged.
			verStr = this.UpdateProjectDB_1_0_286();
			ver = verStr.Split(separator);
			major = int.Parse(ver[0]);
			minor = int.Parse(ver[1]);
			build = int.Parse(ver[2]);
		}
		// Only a database at exactly build 286 with minor 0 reaches the 1.1.286 step, which is the
		// step that may set retValue.
		if (major == 1 && minor < 1 &&  build == 286)
		{
			verStr = this.UpdateProjectDB_1_1_286(ref retValue, verStr);
			ver = verStr.Split(separator);
			major = int.Parse(ver[0]);
			minor = int.Parse(ver[1]);
			build = int.Parse(ver[2]);
		}

		// From 1.1.286 this step moves to 1.1.350 without running any database work.
		if (major == 1 && minor == 1 && build < 350)
		{
			verStr = this.UpdateProjectDB_1_1_350(ref retValue, verStr);
			ver = verStr.Split(separator);
			major = int.Parse(ver[0]);
			minor = int.Parse(ver[1]);
			build = int.Parse(ver[2]);
		}

		// A 1.1.350 database matches here because minor 1 is below 2 and build 350 is below 365.
		// Once at 1.2.365, minor is no longer below 2, so the step does not run again.
		if (major == 1 && minor < 2 && build < 365)
		{
			verStr = this.UpdateProjectDB_1_2_365(ref retValue, verStr);
			ver = verStr.Split(separator);
			major = int.Parse(ver[0]);
			minor = int.Parse(ver[1]);
			build = int.Parse(ver[2]);
		}
		// The result is rebuilt from the three integers. For example, major 1, minor 2 and build
		// 365 give "1.2.365".
		return major + "." + minor + "." + build;
	}

	/// <summary>
	/// Runs the three named scripts whenever they are present in Updates. Their results are not
	/// checked, so "1.0.286" is returned once any .sql file exists there.
	/// </summary>
	private string UpdateProjectDB_1_0_286()
	{
		try
		{
			DirectoryInfo dir;
			if (!Directory.Exists(this.SQLScriptsPath+ "\\Updates"))
			{
				dir = Directory.CreateDirectory(this.SQLScriptsPath+"\\Updates");
			}
			else
			{
				dir = new DirectoryInfo(this.SQLScriptsPath+"\\Updates");
			}

			if(dir.Exists)
			{
				FileInfo[] files = dir.GetFiles("*.sql");
				if (files.Length == 0)
				{
					return "0.0.286"; // Version 1.0.286 update scripts are not implemented in the scripts then no update will be executed
				}
				for (int t=0; t<files.Length; t++)
				{
					if (files[t].Name.Equals("UpdateProjectItemID.sql") ||
						files[t].Name.Equals("InsertSurrogateKeys.sql") ||
						files[t].Name.Equals("TimeEvent_update_SpecialDay.sql"))
					{
						this.StartScript(files[t].Name, this.DBName);
					}
				}
			}
		}
		catch(Exception e)
		{
			throw e;
		}
		// Reached after the scripts ran, and also when the folder somehow does not exist
		// afterwards.
		return "1.0.286";
	}

	/// <summary>
	/// Returns true when this channel or any of its descendants lost at least one association. The
	/// count t adds one per child subtree with removals and one per deleted association.
	/// </summary>
	private bool IsActionsRemoved(IPrjChannel ch)
	{
		int t=0;
		// The recursion goes depth-first, so child channels are cleaned before this channel's own
		// communication objects.
		foreach(IPrjChannel child in ((PrjChannel)ch).PrjChannels)
		{
			// Every child channel is visited, and the channel's own communication objects are
			// examined afterwards.
			if (this.IsActionsRemoved(child))
			{
				t++;
			}
		}
		foreach( ICommunicationObject co in ch.PrjApplication.CommunicationObjects)
		{
			// The loop walks the associations from the end. Deleting an item shifts the ones after
			// it, so walking forward would skip items or go out of range.
			for (int i = co.Associations.Count; i >0; i--)
			{
				// Muß von hinten sonst bekommt man fehler bei delete
				IAssociation ass = co.Associations.Item(i-1);
				// An association is dropped when its action has object size UINT1 and its
				// communication object has NOSIZE.
				if(((Action)ass.Action).ObjectSize == ObjectSize.UINT1 && ((CommunicationObject)ass.CommunicationObject).Size == ObjectSize.NOSIZE)
				{
					IAction action = ass.Action;
					co.Associations.Delete(ass);
					string str = ResourceFactory.RManager.GetString("action")+" '"+ass.Action.Name+"' ("+ass.Action.GroupAddress+") "+ResourceFactory.RManager.GetString("wasfromdevice")+" '"+co.PrjChannel.Device.Product.Name+"' ("+co.PrjChannel.Device.PhysAddr+") "+ResourceFactory.RManager.GetString("fromchannel")+" '"+co.PrjChannel.Name+"' "+ResourceFactory.RManager.GetString("fromobject")+" '"+co.Name+"' "+ResourceFactory.RManager.GetString("dropped");
					Utilities.Utilities.WriteLine(str);
					// An action that no longer has any association has its object type reset to
					// None. It is written back only outside plug-in mode.
					if (!((Action)action).IsInUse)
					{
						action.ObjectType = (int)ObjectType.None ;
						// Objekte, die nicht in Singleselect waren, muessen mit Update wieder zurückgeschrieben werden.
						if(!this.PlugIn)
						{
							action.Room.Actions.Update(action);
						}
					}
					t++;
				}
			}
		}
		if (t > 0)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Installs the surrogate-key and trigger scripts, resets the keys, and scans every channel for
	/// associations to remove. retValue combines the actions removed with the count of defective
	/// devices.
	/// </summary>
	private string UpdateProjectDB_1_1_286(ref int retValue, string oldVersion)
	{
		int hasActionsRemove = 0;
		int defectDevices = 0;

		try
		{
			DirectoryInfo dir;
			if (!Directory.Exists(this.SQLScriptsPath+ "\\Updates"))
			{
				dir = Directory.CreateDirectory(this.SQLScriptsPath+"\\Updates");
			}
			else
			{
				dir = new DirectoryInfo(this.SQLScriptsPath+"\\Updates");
			}

			if(dir.Exists)
			{
				FileInfo[] files = dir.GetFiles("*.sql");
				if (files.Length == 0)
				{
					return oldVersion; // Version 1.0.286 update scripts are not implemented in the scripts then no update will be executed
				}
				for (int t=0; t<files.Length; t++)
				{
					if (files[t].Name.Equals("DisableTrigger.sql")||
						files[t].Name.Equals("ResetSurrogateKeys.sql")||
						files[t].Name.Equals("Action_insert_SurrogateKey.sql") ||
						files[t].Name.Equals("Controller_insert_SurrogateKey.sql") ||
						files[t].Name.Equals("Device_insert_SurrogateKey.sql") ||
						files[t].Name.Equals("Function_insert_SurrogateKey.sql") ||
						files[t].Name.Equals("SpecialDayName_insert_SurrogateKey.sql") ||
						files[t].Name.Equals("Scene_insert_SurrogateKey.sql") ||
						files[t].Name.Equals("PrjParameter_insert_SurrogateKey.sql") ||
						files[t].Name.Equals("PrjChannel_insert_SurrogateKey.sql") || 
						files[t].Name.Equals("IsActionInUse.sql"))
					{
						this.StartScript(files[t].Name, this.DBName);
					}
				}
			}
			// Called even when no scripts ran, as long as at least one .sql file exists in
			// Updates.
			this.ResetSurrogateKeys();

			// Walks projects, then domains, rooms, devices and top-level channels.
			// hasActionsRemove counts the top-level channels whose subtree lost associations.
			foreach (IProject p in ((IPrjDatabase)this).Projects)
			{
				foreach(IDomain d in p.Domains)
				{
					foreach(IRoom r in d.Rooms)
					{
						foreach(IDevice dev in r.Devices)
						{
							IActions actions = r.Actions;
							foreach(IPrjChannel ch in dev.PrjChannels)
							{
								if (this.IsActionsRemoved(ch))
								{
									hasActionsRemove++;
								}
							}

						}
					}
				}
			}
			// The defective-device count is read from a shared static counter in Utilities.
			defectDevices = Utilities.Utilities.foundDefectDevices;

			// For example, two affected channels and no defective devices give 1, and zero
			// affected channels with three defective devices give 2.
			if (hasActionsRemove > 0 && defectDevices == 0)
				retValue = 1; // Remove Actions
			else if (hasActionsRemove == 0 && defectDevices == 0)
				retValue = 0; // Do nothing
			else if (hasActionsRemove > 0 && defectDevices > 0)
				retValue = 3; // Remove Actions and Detach no supported Devices
			else if (hasActionsRemove == 0 && defectDevices > 0)
				retValue = 2; // Detach no supported Devices
			else
				retValue = 0; // Do nothing
		}
		catch(Exception e)
		{
			throw e;
		}
		return "1.1.286";
	}

	/// <summary>
	/// Stops at the first file that is missing under path or whose script fails, and returns false.
	/// Scripts already run before that point stay applied.
	/// </summary>
	private bool StartScripts(string[] files, string path)
	{
		for (int t = 0; t < files.Length; t++)
		{
			// Existence is checked under path, while StartScript runs the file from the Updates
			// folder. Both refer to the same folder only when path is that folder, as in the
			// callers here.
			if (!File.Exists(path + "\\" + files[t]))
			{
				return false;
			}
			if (!this.StartScript(files[t], this.DBName))
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Adds two columns to PrjParameter and then installs the three parameter procedures. It
	/// returns "1.2.318" only if all three scripts succeed.
	/// </summary>
	private string UpdateProjectDB_1_2_318(ref int refValue, string oldVersion)
	{
		if (this.AddColumn("PrjParameter","Visible", "bit") && this.AddColumn("PrjParameter","Name", "nvarchar(255)"))
		{
			string path = String.Format("{0}\\Updates",this.SQLScriptsPath);
			string[] files ={String.Format("{0}","InsertPrjParameter.sql"),
							 String.Format("{0}","ListPrjParameters.sql"),
							 String.Format("{0}","UpdatePrjParameter.sql")};
			if (this.StartScripts(files, path))
			{
				return "1.2.318";
			}
		}
		return oldVersion;
	}
	
	/// <summary>
	/// Moves the version to 1.1.350 without any database change.
	/// </summary>
	private string UpdateProjectDB_1_1_350(ref int refValue, string oldVersion)
	{
		return "1.1.350";
	}

	/// <summary>
	/// Only PopSnapshot.sql is run. The version advances to 1.2.365 only when it exists and
	/// succeeds.
	/// </summary>
	private string UpdateProjectDB_1_2_365(ref int refValue, string oldVersion)
	{
		string path = String.Format("{0}\\Updates",this.SQLScriptsPath);
		string[] files ={String.Format("{0}", "PopSnapshot.sql")
						};
		if (this.StartScripts(files, path))
		{
			return "1.2.365";
		}

		return oldVersion;
	}

	/// <summary>
	/// Asks the CreateDatabase procedure to build the new database from the template. The procedure
	/// returns the actual database name, and that name is stored and returned.
	/// </summary>
	string IPrjDatabase.Create(string ProjectDatabase, string ProjectDatabasePath, string TemplatePath)
	{
		this.DBPath = ProjectDatabasePath;
		((IPrjDatabase)this).UpdateSQLScripts();

		// Setting DBName to master first lets DBConnection pass its name check and points the
		// connection at master.
		this.DBName="master";
		SqlConnection conn = null;
		SqlDataReader dr = null;
		// An already attached database with this name is rejected with an ArgumentException
		// instead of being recreated.
		if (!IsDatabaseAttached(ProjectDatabase))
		{
			try
			{
				conn = this.DBConnection.Get();
				conn.ChangeDatabase("master");
				SqlCommand cmd = new SqlCommand("CreateDatabase",conn);
				cmd.CommandType = CommandType.StoredProcedure;
				SqlParameter parameter = cmd.Parameters.Add("@Name",SqlDbType.NVarChar);
				parameter.Value = ProjectDatabase;
				parameter = cmd.Parameters.Add("@Path",SqlDbType.NVarChar);
				parameter.Value = ProjectDatabasePath;
				parameter = cmd.Parameters.Add("@TemplatePath",SqlDbType.NVarChar);
				parameter.Value = TemplatePath;
				// An output nvarchar parameter needs an explicit size, so names longer than 255
				// characters would be cut off.
				parameter = cmd.Parameters.Add("@newDB",SqlDbType.NVarChar);
				parameter.Direction = ParameterDirection.Output;
				parameter.Size = 255;
				cmd.ExecuteNonQuery();
				this.DBName = parameter.Value.ToString();
				return this.DBName;
			}
			catch( SqlException e)
			{
				Trace.Write("SqlException in PrjDatabase.Open: \n" + e.Message);
				throw e;
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				if (conn != null)
				{
					if (conn.State == ConnectionState.Open)
					{
						if (dr != null)
						{
							dr.Close();
						}
						conn.Close();
					}
				}
			}
		}
		else
		{
			// Reached when the name is already attached.
			Trace.Write("SqlException in PrjDatabase.Create \nDie Datenbank mit dem Namen:" + ProjectDatabase + " ist bereits vorhanden.");
			throw new ArgumentException("Die Datenbank mit dem Namen: " + ProjectDatabase + " ist bereits vorhanden.");
		}
	}
	
	/// <summary>
	/// True when SCM reports 0 for the start request.
	/// </summary>
	public bool StartServer()
	{
		try
		{
			int ret = SCM(ServerOption.START);
			if (ret == 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		catch(Exception e)
		{
			throw e;
		}
	}

	public bool StopServer()
	{
		try
		{
			int ret = SCM(ServerOption.STOP);
			if (ret == 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		catch(Exception e)
		{
			throw e;
		}
	}


	/// <summary>
	/// The start or stop request handed to SCM.
	/// </summary>
	private enum ServerOption{
		START,
		STOP
	}

	/// <summary>
	/// Reads the SQL Server client tools path from the registry, which requires that key to exist.
	/// When the process working set reads 0, it runs scm.exe and returns its exit code. Otherwise
	/// it asks SQLServer for the service state and returns 0.
	/// </summary>
	private int SCM(ServerOption option)
	{
		try
		{

			// If the key is absent, OpenSubKey returns null and the next line throws.
			RegistryKey RKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\80\Tools\ClientSetup");

			//Get the Server path
			string sServerPath = (string) RKey.GetValue("SQLPath");

			//Get the W2K or NT
			OperatingSystem OSVer = System.Environment.OSVersion;
			string sOSVer;
			sOSVer = OSVer.ToString ();
			PlatformID platform = OSVer.Platform;

			long workingSet;
			workingSet = System.Environment.WorkingSet;

			// This branch decides between the command-line tool and the service-control route.
			if (workingSet == 0)
			{
				string arguments;
				string startPath = sServerPath + @"\Binn" + @"\scm.exe";
				if (option == ServerOption.START)
				{
					// Action 1 is used for a start and action 6 for a stop, both silent and aimed
					// at the named local service.
					arguments = " -Action 1 -Silent 1 -Service MSSQL$PP40 -Server (local)";
				}
				else
				{
					arguments = " -Action 6 -Silent 1 -Service MSSQL$PP40 -Server (local)";
				}
				ProcessStartInfo startInfo = new ProcessStartInfo(startPath, arguments);
				startInfo.CreateNoWindow=true;
				startInfo.WorkingDirectory = sServerPath + @"\Binn";
				startInfo.WindowStyle = ProcessWindowStyle.Hidden;
				// Polls once per second until the tool exits, and then returns its exit code.
				Process startProcess = Process.Start(startInfo);
				while (!startProcess.HasExited)
				{
					Thread.Sleep(1000);
				}
				return startProcess.ExitCode;
			}
			else
			{
				SQLServer sqlServer;
				sqlServer = new SQLServer("MSSQL$PP40");
				ServiceControllerStatus status;

				//Get the status of the Server
				status = sqlServer.ServerStatus();
				// A start request on a stopped or stop-pending service sends START. A stop request
				// on a running or start-pending service sends STOP. Paused and pending-pause or
				// pending-continue states get CONTINUE for a start and STOP for a stop. Any other
				// combination sends nothing.
				switch (status)
				{
					case ServiceControllerStatus.Stopped:
						if (option == ServerOption.START)
						{
							sqlServer.ChangeStatus(SQLServer.SQLSCMCommands.SQLSCMCmd_START);
						}
						break;
					case ServiceControllerStatus.StartPending:
					case ServiceControllerStatus.Running:
						if (option == ServerOption.STOP)
						{
							sqlServer.ChangeStatus(SQLServer.SQLSCMCommands.SQLSCMCmd_STOP);
						}
						break;
					case ServiceControllerStatus.StopPending:
						if (option == ServerOption.START)
						{
							sqlServer.ChangeStatus(SQLServer.SQLSCMCommands.SQLSCMCmd_START);
						}
						break;
					case ServiceControllerStatus.ContinuePending:
						if (option == ServerOption.START)
						{
							sqlServer.ChangeStatus(SQLServer.SQLSCMCommands.SQLSCMCmd_CONTINUE);
						}
						else
						{
							sqlServer.ChangeStatus(SQLServer.SQLSCMCommands.SQLSCMCmd_STOP);
						}
						break;
					case ServiceControllerStatus.PausePending:
						if (option == ServerOption.START)
						{
							sqlServer.ChangeStatus(SQLServer.SQLSCMCommands.SQLSCMCmd_CONTINUE);
						}
						else
						{
							sqlServer.ChangeStatus(SQLServer.SQLSCMCommands.SQLSCMCmd_STOP);
						}
						break;
					case ServiceControllerStatus.Paused:
						if (option == ServerOption.START)
						{
							sqlServer.ChangeStatus(SQLServer.SQLSCMCommands.SQLSCMCmd_CONTINUE);
						}
						else
						{
							sqlServer.ChangeStatus(SQLServer.SQLSCMCommands.SQLSCMCmd_STOP);
						}
						break;
				}/*  switch end */

				// The service route returns 0 whether or not a command was sent.
				return 0;
			}
		}
		catch(Exception e)
		{
			throw e;
		}		
	}

	/// <summary>
	/// Runs one script file through osql.exe and returns true when it exits with code 0. A failed
	/// run is repeated once by a recursive call with retry set to false, so a script runs at most
	/// twice.
	/// </summary>
	private bool StartScript(string ScriptName, string dbName, bool retry = true)
	{
		try
		{     
			// Double quotes are removed from the database name so it cannot end the quoted /d
			// argument early. The script name is a bare file name resolved against the working
			// directory.
			string arguments = " /U sa /P \"<SA_PASSWORD>\" /S \"(local)\\PP40\" /d \"" + dbName.Replace("\"", "") + "\" /i  " + ScriptName;
			ProcessStartInfo startInfo = new ProcessStartInfo("osql.exe", arguments);
			startInfo.CreateNoWindow=true;
			// Scripts for master come from the main scripts folder. Scripts for any other database
			// come from its Updates subfolder.
			if (dbName.Equals("master"))
			{
				startInfo.WorkingDirectory = this.SQLScriptsPath;
			}
			else
			{
				startInfo.WorkingDirectory = this.SQLScriptsPath + "\\Updates";
			}
			startInfo.WindowStyle = ProcessWindowStyle.Hidden;
			Process startProcess = Process.Start(startInfo);
			// Polls once per second. WaitForExit afterwards makes sure the process has fully
			// exited before ExitCode is read.
			while (!startProcess.HasExited)
			{
				Thread.Sleep(1000);
			}
			startProcess.WaitForExit();
			if (startProcess.ExitCode == 0)
			{
				return true;
			}
			else if (retry)
			{
				// The second attempt passes retry as false, so a second failure returns false
				// without recursing again.
				Trace.Write("SQL Script " + ScriptName + "konnte nicht auf dem Server aktualisiert werden \n Es wird versucht es nochmal zu starten.");
				return this.StartScript(ScriptName, dbName, false);
			}
			else
			{
				Trace.Write("SQL Script " + ScriptName + "konnte nicht auf dem Server aktualisiert werden \n");
				return false;
			}
		}
		catch(Exception e)
		{
			throw e;
		}
	}
	/// <summary>
	/// Runs each .sql file in the scripts folder against master and moves each successful file into
	/// SaveSQL, so it does not run again on the next Open. Failed scripts stay in place and are
	/// retried next time. It returns false only when the scripts folder does not exist.
	/// </summary>
	bool IPrjDatabase.UpdateSQLScripts()
	{
		try
		{
			DirectoryInfo dir = new DirectoryInfo(this.SQLScriptsPath);
			if(dir.Exists)
			{
				// CreateSubdirectory returns the existing folder when SaveSQL is already there.
				DirectoryInfo saveDir = dir.CreateSubdirectory("SaveSQL");
				// Get 1 File from dir_info
				FileInfo[] files = dir.GetFiles("*.sql");
				if (files.Length == 0)
				{
					return true;
				}
				// Send the SQL Scripts to the SQS Server
				for (int i = 0; i < files.Length ; i++)
				{
					// A script that fails twice in StartScript is left in the source folder.
					if (this.StartScript(files[i].Name, "master"))
					{
						try
						{
							// Danch this Script move to another directory
							if (File.Exists(saveDir.FullName + "\\" + files[i].Name))
							{
								File.SetAttributes(saveDir.FullName + "\\" + files[i].Name, FileAttributes.Normal);
								File.Delete(saveDir.FullName + "\\" + files[i].Name);
							}
							// Attributes are set to Normal so that read-only files can still be
							// moved, and any older copy in SaveSQL is deleted first so the move
							// does not fail.
							File.SetAttributes(files[i].FullName, FileAttributes.Normal);
							File.Move(files[i].FullName, saveDir.FullName + "\\" + files[i].Name);
						}
						catch (Exception e)
						{
							// On a move failure it waits 100 ms and tries the delete and move once
							// more. A second failure ends the whole update with an exception.
							Trace.WriteLine("SQL Script " + files[i].Name + "ist noch in Benutzung \n Message: "+e.Message);
							Thread.Sleep(100);
							if (File.Exists(saveDir.FullName + "\\" + files[i].Name))
							{
								File.SetAttributes(saveDir.FullName + "\\" + files[i].Name, FileAttributes.Normal);
								File.Delete(saveDir.FullName + "\\" + files[i].Name);
							}
							File.SetAttributes(files[i].FullName, FileAttributes.Normal);
							File.Move(files[i].FullName, saveDir.FullName + "\\" + files[i].Name);
						}
					}
				}
				return true;
			}
			return false;
		}
		catch(Exception e)
		{
			throw e;
		}
	}

	/// <summary>
	/// Detaches the database through the CloseDatabase procedure in master, passing the current
	/// DBName.
	/// </summary>
	void IPrjDatabase.Close(string ProjectDatabase)
	{
		// 1. Try to detach Database
		SqlConnection conn = null;
		try
		{
			conn = this.DBConnection.Get();
			conn.ChangeDatabase("master");
			SqlCommand cmd = new SqlCommand("CloseDatabase",conn);
			cmd.CommandType = CommandType.StoredProcedure;
			SqlParameter parameter = cmd.Parameters.Add("@Name",SqlDbType.NVarChar);
			parameter.Value = this.DBName;
			// Counts the repeated attempts. Together with the first attempt, the procedure runs at
			// most three times.
			int retry=0;
			while (true)
			{
				try
				{
					cmd.ExecuteNonQuery();
					break;
				}
				catch (SqlException ex)
				{
					// Only SQL error 3703 is retried, after a one-second pause. For example,
					// failures with retry at 0 and then 1 lead to a third call, and a third
					// failure with retry at 2 is rethrown.
					if(ex.Number==3703 &&  retry < 2)
					{
						Trace.Write("Anzahl der Versuche die Datenbank zu schließen: " + retry + "\n");
						Thread.Sleep(1000);
						retry++;
					}
					else
					{
						throw;
					}
				}
			}
		}
		catch( SqlException e)
		{
			Trace.Write("SqlException in PrjDatabase.Close: \n" + e.Message + "\n");
			throw e;
		}
		catch( Exception e)
		{
			throw e;
		}
		finally
		{
			// This block runs after both success and failure. The connection is closed, and the
			// factory's collections are detached even if the detach failed.
			if (conn != null)
			{
				conn.Close();
			}
			// detach the collections held by the factory
			this.Factory.DetachCollections();
		}
	}
	#endregion
}
}
