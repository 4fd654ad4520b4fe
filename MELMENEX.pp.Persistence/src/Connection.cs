/*
 * Holds server, login and database settings and lazily opens a single SqlConnection to SQL Server.
 * The connection string is built once from the settings against the master catalog and cached. Get
 * opens the connection and then switches to DBName. NewConnection produces a separate instance
 * with the same string and database.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using System.Security.Principal;
using System.Runtime.InteropServices;

namespace MELMENEX.pp.Persistence
{
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable()]
	public class Connection
	{
		private ConnectionData data;


		/// <summary>
		/// Not serialized, so a deserialized Connection starts without a connection and Get creates
		/// one again.
		/// </summary>
		[NonSerialized()]
		private SqlConnection sqlCon;


		/// <summary>
		/// Die Methode ersetzt die Anweisung
		/// sqlcon.Open();
		///	sqlcon.ChangeDatabase(DBName);
		/// </summary>
		public SqlConnection Get()
		{
			// Reuses the existing SqlConnection unless it is missing or closed. Opening connects
			// to master from ConnectionString, so ChangeDatabase must follow to reach DBName.
			if(SQLCon == null || SQLCon.State == ConnectionState.Closed)
			{
				if(SQLCon == null)
				{
					SQLCon = new SqlConnection(this.ConnectionString);
				}
				SQLCon.Open();
				SQLCon.ChangeDatabase(DBName);
			}
			return SQLCon;
		} //end of Get


		/// <summary>
		/// Der Name der aktuellen Datenbank.
		/// </summary>
		public string DBName
		{
			get {return data.database;}
			set {data.database = value;}
		} //end of DBName


		private SqlConnection SQLCon
		{
			get {return this.sqlCon;}
			set {this.sqlCon = value;}
		} //end of SQLCon


		private bool busy;
		internal bool Busy
		{
			get {return busy;}
			set {busy = value;}
		}

		/// <summary>
		/// Fills fixed default server and login settings, which ConnectionString uses unless a
		/// string is set explicitly.
		/// </summary>
		public Connection()
		{
			data = new ConnectionData();
			data.server = ".\\pp40";
			data.user = "sa";
			data.password = "<password>";
		} //end of Connection

		internal Connection NewConnection
		{
			get
			{
				// The new instance creates its own SqlConnection on its first Get, so callers do
				// not share one open connection.
				Connection c = new Connection();
				c.ConnectionString = this.ConnectionString;
				c.DBName = this.DBName;
				return c;
			}
		}


		private string connectionString;
		internal string ConnectionString
		{
			get
			{
				// A null or empty string is rebuilt from the settings and cached; later changes to
				// the settings do not alter a cached string.
				if (connectionString == null || connectionString.Equals(""))
				{
					StringBuilder sb = new StringBuilder();
					sb.AppendFormat("Server={0}; Initial Catalog={1}; user id={2}; password={3}; Persist Security Info=False;", data.server, "master", data.user, data.password);
					connectionString = sb.ToString();
				}
				return connectionString;
			}
			set{connectionString = value;}
		} //end of ConnectionString


	} //end of Connection
} //end of Persistence
