// Stand-in for SQL Server (stubs/SqlServer): the server. A TCP listener on loopback for TDS,
// the SQL Browser answer (SSRP) for its instance on UDP 127.0.0.1:1434, and the catalog of
// databases: each database is a SQLite file, master (master.mdf in the data folder) lists them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace Stubs.SqlServer
{
	/// <summary>A SQL Server stand-in; start it in-process with <c>new Server(folder).Start()</c>.</summary>
	public class Server : IDisposable
	{
		public readonly string DataFolder;
		/// <summary>TCP port; 0 takes a free one. After Start the port in use.</summary>
		public int Port;
		public readonly string InstanceName = "PP40";
		public int BrowserPort = 1434;
		/// <summary>How long Start waits for the browser port while another server holds it.</summary>
		public TimeSpan BrowserWait = TimeSpan.FromMinutes(10);

		internal readonly object Gate = new object();
		internal readonly List<Session> Sessions = new List<Session>();
		internal Catalog Catalog;
		private TcpListener listener;
		private Socket browser;
		private volatile bool stopped;
		private int nextSpid = 51;
		private static readonly List<int> browsersHere = new List<int>();

		static Server()
		{
			Functions.Register();
		}

		public Server(string dataFolder)
		{
			DataFolder = Path.GetFullPath(dataFolder);
		}

		public void Start()
		{
			Directory.CreateDirectory(DataFolder);
			lock (browsersHere)
			{
				// Waiting for the port would never end while this process holds it itself.
				if (browsersHere.Contains(BrowserPort))
					throw new InvalidOperationException("A server of this process already answers on the browser port " + BrowserPort + "; use one server per process.");
				browsersHere.Add(BrowserPort);
			}
			try
			{
				DateTime until = DateTime.Now + BrowserWait;
				while (true)
				{
					browser = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
					// Mono sets SO_REUSEADDR by default; then a second server would bind too and take the requests.
					browser.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
					try
					{
						browser.Bind(new IPEndPoint(IPAddress.Loopback, BrowserPort));
						break;
					}
					catch (SocketException e) when (e.SocketErrorCode == SocketError.AddressAlreadyInUse && DateTime.Now < until)
					{
						// Another server (another test run) answers for the instance; wait for it to stop.
						browser.Close();
						Thread.Sleep(250);
					}
				}
				Catalog = new Catalog(this);
				listener = new TcpListener(IPAddress.Loopback, Port);
				listener.Start();
			}
			catch (Exception)
			{
				Stop();
				throw;
			}
			Port = ((IPEndPoint)listener.LocalEndpoint).Port;
			new Thread(Accept) { IsBackground = true, Name = "tds-accept" }.Start();
			new Thread(Browse) { IsBackground = true, Name = "ssrp" }.Start();
		}

		public void Stop()
		{
			if (stopped) return;
			stopped = true;
			if (listener != null) listener.Stop();
			if (browser != null) browser.Close();
			lock (browsersHere) browsersHere.Remove(BrowserPort);
			lock (Gate)
			{
				foreach (Session s in Sessions.ToArray()) s.Close();
				if (Catalog != null) Catalog.Close();
			}
		}

		public void Dispose()
		{
			Stop();
		}

		private void Accept()
		{
			while (!stopped)
			{
				TcpClient c;
				try { c = listener.AcceptTcpClient(); }
				catch (Exception) { return; }
				c.NoDelay = true;
				Session s;
				lock (Gate)
				{
					s = new Session(this, c, nextSpid++);
					Sessions.Add(s);
				}
				new Thread(s.Run) { IsBackground = true, Name = "tds-" + s.Spid }.Start();
			}
		}

		/// <summary>SSRP: CLNT_UCAST_INST (0x04 name 0x00) for this instance.</summary>
		private void Browse()
		{
			byte[] buffer = new byte[1024];
			while (!stopped)
			{
				EndPoint from = new IPEndPoint(IPAddress.Any, 0);
				int n;
				try { n = browser.ReceiveFrom(buffer, ref from); }
				catch (Exception) { return; }
				// Only CLNT_UCAST_INST (0x04) gets an answer here; the SQL Browser service also
				// answers the broadcast and unicast enumeration requests and the DAC request,
				// which this stub silently drops.
				if (n < 2 || buffer[0] != 0x04) continue;
				string name = Encoding.ASCII.GetString(buffer, 1, n - 1).TrimEnd('\0');
				if (!string.Equals(name, InstanceName, StringComparison.OrdinalIgnoreCase)) continue;
				string text = "ServerName;" + Environment.MachineName + ";InstanceName;" + InstanceName + ";IsClustered;No;Version;11.0.0.0;tcp;" + Port + ";;";
				byte[] body = Encoding.ASCII.GetBytes(text);
				byte[] reply = new byte[body.Length + 3];
				reply[0] = 0x05;
				reply[1] = (byte)body.Length;
				reply[2] = (byte)(body.Length >> 8);
				Buffer.BlockCopy(body, 0, reply, 3, body.Length);
				try { browser.SendTo(reply, from); }
				catch (Exception) { }
			}
		}
	}

	/// <summary>The attached databases (master's sysdatabases) and the server-level operations on their files.</summary>
	internal class Catalog
	{
		private readonly Server server;
		private readonly string masterFile;
		private readonly SqliteConnection master;

		public Catalog(Server server)
		{
			this.server = server;
			masterFile = Path.Combine(server.DataFolder, "master.mdf");
			master = OpenFile(masterFile);
			Exec(master, "CREATE TABLE IF NOT EXISTS sysdatabases (name nvarchar(128) COLLATE NOCASE PRIMARY KEY, dbid int, filename nvarchar(260))");
			if (Canonical("master") == null)
				Exec(master, "INSERT INTO sysdatabases (name, dbid, filename) VALUES ('master', 1, @f)", masterFile);
			else
				Exec(master, "UPDATE sysdatabases SET filename = @f WHERE name = 'master'", masterFile);
		}

		public void Close()
		{
			master.Dispose();
		}

		private static void Exec(SqliteConnection c, string sql, params object[] values)
		{
			using (SqliteCommand cmd = new SqliteCommand(sql, c))
			{
				string[] names = { "@f", "@n", "@x" };
				for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue(names[i], values[i] ?? DBNull.Value);
				cmd.ExecuteNonQuery();
			}
		}

		/// <summary>Opens a database file; creates the procedure table and the sysobjects view if missing.</summary>
		private static SqliteConnection OpenFile(string file)
		{
			SqliteConnectionStringBuilder b = new SqliteConnectionStringBuilder { DataSource = file };
			SqliteConnection c = new SqliteConnection(b.ConnectionString);
			c.Open();
			Exec(c, "PRAGMA busy_timeout = 10000");
			Exec(c, "CREATE TABLE IF NOT EXISTS sysprocedures (name nvarchar(128) COLLATE NOCASE PRIMARY KEY, definition ntext)");
			Exec(c, "CREATE VIEW IF NOT EXISTS sysobjects AS SELECT name, 'P' AS type FROM sysprocedures " +
				"UNION ALL SELECT name, CASE type WHEN 'table' THEN 'U' ELSE 'V' END FROM sqlite_master WHERE type IN ('table', 'view')");
			return c;
		}

		public SqliteConnection Open(string db)
		{
			string file = FileOf(db);
			if (file == null)
				throw new SqlError(911, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
			SqliteConnection c;
			try { c = OpenFile(file); }
			catch (SqliteException e) { throw new SqlError(5120, "Unable to open the physical file \"" + file + "\": " + e.Message); }
			if (!string.Equals(db, "master", StringComparison.OrdinalIgnoreCase))
				Exec(c, "ATTACH DATABASE @f AS master", masterFile);
			return c;
		}

		private object Scalar(string sql, string n)
		{
			using (SqliteCommand cmd = new SqliteCommand(sql, master))
			{
				cmd.Parameters.AddWithValue("@n", n);
				object o = cmd.ExecuteScalar();
				return o is DBNull ? null : o;
			}
		}

		/// <summary>The name as attached (its case), or null.</summary>
		public string Canonical(string name)
		{
			return name == null ? null : (string)Scalar("SELECT name FROM sysdatabases WHERE name = @n", name);
		}

		public string FileOf(string name)
		{
			return (string)Scalar("SELECT filename FROM sysdatabases WHERE name = @n", name);
		}

		private string Full(string file, bool backup)
		{
			if (string.IsNullOrEmpty(file))
				throw new SqlError(5105, "A file activation error occurred: no file name given.");
			if (Path.DirectorySeparatorChar == '/') file = file.Replace('\\', '/');
			return Path.GetFullPath(Path.IsPathRooted(file) ? file : Path.Combine(server.DataFolder, backup ? "Backup" : "", file));
		}

		private List<Session> Users(string db)
		{
			return server.Sessions.FindAll(x => string.Equals(x.CurrentDb, db, StringComparison.OrdinalIgnoreCase));
		}

		private bool UsedByOthers(Session me, string db)
		{
			return Users(db).Exists(x => x != me);
		}

		private string Existing(string db)
		{
			string real = Canonical(db);
			if (real == null)
				throw new SqlError(15010, "The database '" + db + "' does not exist. Supply a valid database name.");
			return real;
		}

		private void NotMaster(string db)
		{
			if (string.Equals(db, "master", StringComparison.OrdinalIgnoreCase))
				throw new SqlError(3708, "Cannot change or remove the master database because it is a system database.");
		}

		private void Add(string db, string file)
		{
			if (Canonical(db) != null)
				throw new SqlError(1801, "Database '" + db + "' already exists. Choose a different database name.");
			object other = Scalar("SELECT name FROM sysdatabases WHERE filename = @n", file);
			if (other != null)
				throw new SqlError(1834, "The file '" + file + "' cannot be overwritten.  It is being used by database '" + other + "'.");
			long id = (long)Scalar("SELECT IFNULL(MAX(dbid), 0) + 1 FROM sysdatabases WHERE @n IS NOT NULL", "x");
			Exec(master, "INSERT INTO sysdatabases (name, dbid, filename) VALUES (@n, @x, @f)", file, db, id);
		}

		public void Attach(Session me, string db, string file)
		{
			file = Full(file, false);
			if (!File.Exists(file))
				throw new SqlError(5120, "Unable to open the physical file \"" + file + "\". Operating system error 2: \"2(The system cannot find the file specified.)\".");
			// Only a SQLite file counts as a database file here, where SQL Server expects its own
			// data file format for an attach.
			if (!IsSqlite(file))
				throw new SqlError(5172, "The header for file '" + file + "' is not a valid database file header.");
			Add(db, file);
		}

		private static bool IsSqlite(string file)
		{
			byte[] head = new byte[16];
			using (FileStream fs = File.OpenRead(file))
				return fs.Read(head, 0, 16) == 16 && Encoding.ASCII.GetString(head) == "SQLite format 3\0";
		}

		public void Detach(Session me, string db)
		{
			db = Existing(db);
			NotMaster(db);
			if (Users(db).Count > 0)
				throw new SqlError(3703, "Cannot detach the database '" + db + "' because it is currently in use.");
			Exec(master, "DELETE FROM sysdatabases WHERE name = @n", null, db);
		}

		public void Rename(Session me, string db, string newName)
		{
			db = Existing(db);
			NotMaster(db);
			if (Canonical(newName) != null && !string.Equals(db, newName, StringComparison.OrdinalIgnoreCase))
				throw new SqlError(1801, "Database '" + newName + "' already exists. Choose a different database name.");
			if (UsedByOthers(me, db))
				throw new SqlError(5030, "The database could not be exclusively locked to perform the operation.");
			Exec(master, "UPDATE sysdatabases SET name = @x WHERE name = @n", null, db, newName);
			if (string.Equals(me.CurrentDb, db, StringComparison.OrdinalIgnoreCase))
				me.CurrentDb = newName;
		}

		public void MoveFile(Session me, string db, string file)
		{
			db = Existing(db);
			NotMaster(db);
			file = Full(file, false);
			string old = FileOf(db);
			if (string.Equals(old, file)) return;
			if (UsedByOthers(me, db))
				throw new SqlError(5030, "The database could not be exclusively locked to perform the operation.");
			if (File.Exists(file))
				throw new SqlError(5170, "Cannot create file '" + file + "' because it already exists. Change the file path or the file name, and retry the operation.");
			me.CloseDb();
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.Move(old, file);
			Exec(master, "UPDATE sysdatabases SET filename = @f WHERE name = @n", file, db);
		}

		public void SingleUser(Session me, string db)
		{
			db = Existing(db);
			foreach (Session s in Users(db))
				if (s != me) s.MoveToMaster();
		}

		public void Backup(Session me, string db, string file)
		{
			string real = Canonical(db);
			if (real == null)
				throw new SqlError(911, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
			db = real;
			file = Full(file, true);
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			if (File.Exists(file)) File.Delete(file);
			// The backup is a compacted SQLite copy of the database made by VACUUM INTO, not a SQL
			// Server backup set, so only this stub's Restore can read it back.
			using (SqliteConnection c = OpenFile(FileOf(db)))
				Exec(c, "VACUUM main INTO @f", file);
			me.Out.Message(false, 3014, 1, 0, "BACKUP DATABASE successfully processed (" + db + " to " + file + ").", "", 1);
		}

		public void Restore(Session me, string db, string file, string moveTo)
		{
			file = Full(file, true);
			if (!File.Exists(file))
				throw new SqlError(3201, "Cannot open backup device '" + file + "'. Operating system error 2(The system cannot find the file specified.).");
			string real = Canonical(db);
			string target;
			if (real != null)
			{
				if (string.Equals(me.CurrentDb, real, StringComparison.OrdinalIgnoreCase))
					throw new SqlError(3102, "RESTORE cannot process database '" + real + "' because it is in use by this session. It is recommended that the master database be used when performing this operation.");
				if (UsedByOthers(me, real))
					throw new SqlError(3101, "Exclusive access could not be obtained because the database is in use.");
				target = moveTo == null ? FileOf(real) : Full(moveTo, false);
				Exec(master, "DELETE FROM sysdatabases WHERE name = @n", null, real);
				db = real;
			}
			else
				target = Full(moveTo ?? db + ".mdf", false);
			Directory.CreateDirectory(Path.GetDirectoryName(target));
			if (IsSqlite(file))
			{
				File.Copy(file, target, true);
				Add(db, target);
				return;
			}
			// Not a SQLite file: a T-SQL script that builds the database (a template).
			if (File.Exists(target)) File.Delete(target);
			OpenFile(target).Dispose();
			Add(db, target);
			Session builder = new Session(server, null, 0) { CurrentDb = db };
			try
			{
				builder.RunScript(File.ReadAllText(file));
			}
			catch (Exception)
			{
				builder.CloseDb();
				Exec(master, "DELETE FROM sysdatabases WHERE name = @n", null, db);
				File.Delete(target);
				throw;
			}
			builder.CloseDb();
		}

		public void Shrink(Session me, string db)
		{
			string file = FileOf(db);
			if (file == null)
				throw new SqlError(911, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
			using (SqliteConnection c = OpenFile(file))
				Exec(c, "VACUUM");
		}
	}

	/// <summary>T-SQL functions that SQLite lacks, registered for every SQLite connection.</summary>
	internal static class Functions
	{
		public static void Register()
		{
			foreach (Type t in typeof(Functions).GetNestedTypes(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public))
				SqliteFunction.RegisterFunction(t);
		}

		private static string Str(object o)
		{
			if (o == null || o is DBNull) return null;
			if (o is byte[]) return Encoding.Unicode.GetString((byte[])o);
			return Convert.ToString(o, CultureInfo.InvariantCulture);
		}

		[SqliteFunction(Name = "NEWID", Arguments = 0, FuncType = FunctionType.Scalar)]
		public class NewId : SqliteFunction
		{
			public override object Invoke(object[] a) { return Guid.NewGuid().ToString(); }
		}

		[SqliteFunction(Name = "CONCAT", Arguments = -1, FuncType = FunctionType.Scalar)]
		public class Concat : SqliteFunction
		{
			public override object Invoke(object[] a)
			{
				StringBuilder sb = new StringBuilder();
				foreach (object o in a) sb.Append(Str(o));
				return sb.ToString();
			}
		}

		[SqliteFunction(Name = "__LEFT", Arguments = 2, FuncType = FunctionType.Scalar)]
		public class Left : SqliteFunction
		{
			public override object Invoke(object[] a)
			{
				string s = Str(a[0]);
				if (s == null || a[1] is DBNull) return null;
				return s.Substring(0, Math.Max(0, Math.Min(s.Length, Convert.ToInt32(a[1]))));
			}
		}
	}
}
