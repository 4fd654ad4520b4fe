/*
 * Lists the project databases found in a directory. ProjectInfos.Fill opens its own connection to
 * master, runs the stored procedure ListProjectInfos with the stored Path, and turns each result
 * row into a read-only ProjectInfo. Path must be set before Fill. Each Fill clears the list first,
 * so the new result replaces the old one instead of being appended. Count, Item and the
 * enumerators then read that list, which stays as it is until the next Fill.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Kurzbeschreibung einer Projektdatenbank in einem Verzeichnis.
	/// </summary>
	[Serializable]
	[ClassInterface(ClassInterfaceType.None)]
	public class ProjectInfo : Data, IProjectInfo
	{
		private int manufacturer;
		private string dbName;
		private string projectName;
		private DateTime lastChanged;
		private string dbFileName;
		private string manufacturerDescription;

		internal ProjectInfo(){}

		protected override String Interface
		{
			get { return "IProjectInfo"; }
		}

		/// <summary>
		/// Spalten: 0 ItemID, 1 Manufacturer, 2 DBName, 3 ProjectName, 4 LastChanged, 5 DBFileName,
		/// 6 ManufacturerDescription.
		/// </summary>
		internal void InitData(SqlDataReader reader)
		{
			// ItemID is read without a null check, so the procedure must return a Guid in column
			// 0. A null in any other column leaves its field at the default: 0, null or
			// DateTime.MinValue.
			SetItemID(reader.GetGuid(0));
			if (!reader.IsDBNull(1)) manufacturer = reader.GetInt32(1);
			if (!reader.IsDBNull(2)) dbName = reader.GetString(2);
			if (!reader.IsDBNull(3)) projectName = reader.GetString(3);
			if (!reader.IsDBNull(4)) lastChanged = reader.GetDateTime(4);
			if (!reader.IsDBNull(5)) dbFileName = reader.GetString(5);
			if (!reader.IsDBNull(6)) manufacturerDescription = reader.GetString(6);
			// The row comes from the database, so the object is flagged as not new.
			SetIsNew(false);
		}

		int IProjectInfo.Manufacturer { get { return manufacturer; } }
		string IProjectInfo.DBName { get { return dbName; } }
		string IProjectInfo.ProjectName { get { return projectName; } }
		DateTime IProjectInfo.LastChanged { get { return lastChanged; } }
		string IProjectInfo.DBFileName { get { return dbFileName; } }
		string IProjectInfo.ManufacturerDescription { get { return manufacturerDescription; } }
	}

	/// <summary>
	/// Die Projektdatenbanken eines Verzeichnisses. Der Server hängt die Datendateien des
	/// Verzeichnisses an und liest ihre Projektzeile (master-Prozedur ListProjectInfos mit @Path);
	/// deshalb löscht die Geschäftslogik vorher die alten Protokolldateien (*.ldf) dort. Es ist
	/// keine Projektdatenbank geöffnet, darum läuft die Abfrage über eine eigene Verbindung auf
	/// master.
	/// </summary>
	[Serializable]
	[ClassInterface(ClassInterfaceType.None)]
	public class ProjectInfos : IProjectInfos
	{
		private IData parent;
		private string path;
		private ArrayList ar = new ArrayList();

		internal ProjectInfos(){}

		internal IData Parent
		{
			get { return parent; }
			set { parent = value; }
		}

		internal string Path
		{
			get { return path; }
			set { path = value; }
		}

		internal void Fill()
		{
			ar.Clear();
			Connection cn = new Connection();
			cn.DBName = "master";
			SqlConnection cnx = null;
			SqlDataReader reader = null;
			try
			{
				cnx = cn.Get();
				SqlCommand cmd = new SqlCommand("ListProjectInfos", cnx);
				cmd.CommandType = CommandType.StoredProcedure;
				SqlParameter parameter = cmd.Parameters.Add("@Path", SqlDbType.NVarChar);
				parameter.Value = path;
				reader = cmd.ExecuteReader();
				while (reader.Read())
				{
					ProjectInfo info = new ProjectInfo();
					info.InitData(reader);
					ar.Add(info);
				}
			}
			finally
			{
				// The reader is closed before the connection, and the connection is closed only if
				// it actually opened. This way a failure in cn.Get or in the procedure still
				// releases what was acquired before the exception propagates.
				if (reader != null)
					reader.Close();
				if (cnx != null && cnx.State == ConnectionState.Open)
					cnx.Close();
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return ar.GetEnumerator();
		}

		IEnumerator IProjectInfos._NewEnum()
		{
			return ar.GetEnumerator();
		}

		int IProjectInfos.Count
		{
			get { return ar.Count; }
		}

		IProjectInfo IProjectInfos.Item([In] int index)
		{
			// The index must lie between 0 and Count - 1; otherwise the ArrayList throws
			// ArgumentOutOfRangeException.
			return (IProjectInfo) ar[index];
		}

		string IProjectInfos.Path
		{
			get { return path; }
			set { path = value; }
		}
	}
}
