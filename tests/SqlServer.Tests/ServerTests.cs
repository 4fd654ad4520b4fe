using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.IO;
using Stubs.SqlServer;
using Xunit;

/// <summary>One stand-in server for the tests of this class, in a data folder of its own.</summary>
public sealed class ServerFixture : IDisposable
{
	public readonly string Data = Path.Combine(Path.GetTempPath(), "sqlserver-tests-" + Guid.NewGuid().ToString("N"));
	private readonly Server server;

	public ServerFixture()
	{
		server = new Server(Data);
		server.Start();
	}

	public void Dispose()
	{
		SqlConnection.ClearAllPools();
		server.Stop();
		Directory.Delete(Data, true);
	}
}

// Round trips through Mono's SqlClient against the SQL Server stand-in, with the connection string 016 builds.
public class ServerTests : IClassFixture<ServerFixture>
{
	private readonly string Data;
	private const string ConnectionString = "Server=.\\pp40; Initial Catalog=master; user id=sa; password=<password>; Persist Security Info=False;";

	public ServerTests(ServerFixture fixture)
	{
		Data = fixture.Data;
	}

	private static SqlConnection Open()
	{
		SqlConnection c = new SqlConnection(ConnectionString);
		c.Open();
		return c;
	}

	private static object Run(SqlConnection c, string sql)
	{
		using (SqlCommand cmd = new SqlCommand(sql, c))
			return cmd.ExecuteScalar();
	}

	[Fact]
	public void ProcedureGivesOutputParameterAndReturnValue()
	{
		using (SqlConnection c = Open())
		{
			Run(c, "CREATE PROCEDURE MakeName @Name nvarchar(100), @newDB nvarchar(255) OUTPUT AS\n" +
				"IF @Name IS NULL RETURN 1\nSET @newDB = CONCAT(@Name, '_', 'x')\nRETURN 0");
			SqlCommand cmd = new SqlCommand("MakeName", c) { CommandType = CommandType.StoredProcedure };
			cmd.Parameters.Add("RESULT_VALUE", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
			cmd.Parameters.Add("@Name", SqlDbType.NVarChar).Value = "proj";
			SqlParameter output = cmd.Parameters.Add("@newDB", SqlDbType.NVarChar);
			output.Direction = ParameterDirection.Output;
			output.Size = 255;
			cmd.ExecuteNonQuery();
			Assert.Equal("proj_x", output.Value);
			Assert.Equal(0, cmd.Parameters["RESULT_VALUE"].Value);
			cmd.Parameters["@Name"].Value = DBNull.Value;
			cmd.ExecuteNonQuery();
			Assert.Equal(1, cmd.Parameters["RESULT_VALUE"].Value);
		}
	}

	[Fact]
	public void ResultSetHasTheDeclaredColumnTypes()
	{
		Guid id = Guid.NewGuid();
		DateTime when = new DateTime(2024, 5, 6, 7, 8, 9, 10);
		using (SqlConnection c = Open())
		{
			Run(c, "CREATE TABLE Typed (ItemID uniqueidentifier PRIMARY KEY, I int, T tinyint, L bigint, B bit, D datetime, S nvarchar(50), X image)");
			Run(c, "CREATE PROCEDURE InsertTyped @ItemID uniqueidentifier, @I int, @T int, @L bigint, @B bit, @D datetime, @S nvarchar(50), @X image AS\n" +
				"INSERT INTO Typed VALUES (@ItemID, @I, @T, @L, @B, @D, @S, @X)");
			SqlCommand cmd = new SqlCommand("InsertTyped", c) { CommandType = CommandType.StoredProcedure };
			cmd.Parameters.Add("@ItemID", SqlDbType.UniqueIdentifier).Value = id;
			// 016 sends some ints as NChar: they arrive as text and are converted.
			cmd.Parameters.Add("@I", SqlDbType.NChar).Value = 5;
			cmd.Parameters.Add("@T", SqlDbType.Int).Value = 200;
			cmd.Parameters.Add("@L", SqlDbType.BigInt).Value = 1L << 40;
			cmd.Parameters.Add("@B", SqlDbType.Bit).Value = true;
			cmd.Parameters.Add("@D", SqlDbType.DateTime).Value = when;
			cmd.Parameters.Add("@S", SqlDbType.NVarChar).Value = "Küche";
			cmd.Parameters.Add("@X", SqlDbType.Binary).Value = new SqlBinary(new byte[9000]);
			cmd.ExecuteNonQuery();
			using (SqlDataReader r = new SqlCommand("SELECT * FROM Typed", c).ExecuteReader())
			{
				Assert.True(r.Read());
				Assert.Equal(id, r.GetGuid(0));
				Assert.Equal(5, r.GetInt32(1));
				Assert.Equal(200, r.GetByte(2));
				Assert.Equal(1L << 40, r.GetInt64(3));
				Assert.True(r.GetBoolean(4));
				Assert.Equal(when, r.GetDateTime(5));
				Assert.Equal("Küche", r.GetString(6));
				Assert.Equal(9000, r.GetSqlBinary(7).Length);
			}
		}
	}

	[Fact]
	public void ErrorsCarryTheirNumbers()
	{
		using (SqlConnection c = Open())
		using (SqlConnection other = Open())
		{
			SqlException e = Assert.Throws<SqlException>(() => new SqlCommand("NoSuchProcedure", c) { CommandType = CommandType.StoredProcedure }.ExecuteNonQuery());
			Assert.Equal(2812, e.Number);
			Run(c, "CREATE DATABASE Busy");
			other.ChangeDatabase("Busy");
			e = Assert.Throws<SqlException>(() => Run(c, "EXEC sp_detach_db 'Busy'"));
			Assert.Equal(3703, e.Number);
			other.ChangeDatabase("master");
			Run(c, "EXEC sp_detach_db 'Busy'");
			Assert.Equal(0, Run(c, "SELECT COUNT(*) FROM master..sysdatabases WHERE name = 'Busy'"));
		}
	}

	[Fact]
	public void DatabaseChangeIsAnsweredAndResetOnPooledReuse()
	{
		using (SqlConnection c = Open())
		{
			Run(c, "CREATE DATABASE Work");
			c.ChangeDatabase("Work");
			Assert.Equal("Work", c.Database);
			Assert.Equal("Work", Run(c, "SELECT DB_NAME()"));
			Assert.Throws<SqlException>(() => c.ChangeDatabase("Missing"));
		}
		// The pooled connection is handed out again with the reset flag: back in master.
		using (SqlConnection c = Open())
			Assert.Equal("master", Run(c, "SELECT DB_NAME()"));
	}

	[Fact]
	public void RestoreBringsBackTheBackupAndBuildsFromATemplate()
	{
		string template = Path.Combine(Data, "template.sql");
		File.WriteAllText(template, "CREATE TABLE Setting (Type nvarchar(50), Value nvarchar(50))\nGO\nCREATE PROCEDURE ListSettings AS SELECT Type, Value FROM Setting\nGO\n");
		using (SqlConnection c = Open())
		{
			Run(c, "RESTORE DATABASE Proj FROM DISK = '" + template + "'");
			c.ChangeDatabase("Proj");
			Run(c, "INSERT INTO Setting VALUES ('DBVersionActual', '1.0.286')");
			c.ChangeDatabase("master");
			Run(c, "BACKUP DATABASE Proj TO DISK = 'Proj.bak'");
			c.ChangeDatabase("Proj");
			Run(c, "UPDATE Setting SET Value = '1.2.365'");
			c.ChangeDatabase("master");
			Run(c, "RESTORE DATABASE Proj FROM DISK = 'Proj.bak' WITH REPLACE");
			c.ChangeDatabase("Proj");
			using (SqlDataReader r = new SqlCommand("ListSettings", c) { CommandType = CommandType.StoredProcedure }.ExecuteReader())
			{
				Assert.True(r.Read());
				Assert.Equal("1.0.286", r.GetString(1));
			}
			c.ChangeDatabase("master");
		}
	}

	[Fact]
	public void OsqlRunsATwoBatchScriptAndFailsOnAnError()
	{
		string folder = Path.Combine(Data, "scripts");
		Directory.CreateDirectory(folder);
		File.WriteAllText(Path.Combine(folder, "ok.sql"), "CREATE TABLE Twice (N int)\nGO\nINSERT INTO Twice VALUES (2)\nGO\n");
		File.WriteAllText(Path.Combine(folder, "bad.sql"), "SELECT * FROM NoSuchTable\nGO\n");
		Assert.Equal(0, Osql(folder, "ok.sql"));
		using (SqlConnection c = Open())
			Assert.Equal(2, Run(c, "SELECT N FROM Twice"));
		Assert.NotEqual(0, Osql(folder, "bad.sql"));
	}

	/// <summary>Starts osql.exe as 016's StartScript does, with the launcher folder on PATH.</summary>
	private static int Osql(string folder, string script)
	{
		string launcher = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "path");
		Environment.SetEnvironmentVariable("PATH", launcher + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
		ProcessStartInfo info = new ProcessStartInfo("osql.exe", " /U sa /P \"<SA_PASSWORD>\" /S \"(local)\\PP40\" /d \"master\" /i  " + script);
		info.WorkingDirectory = folder;
		info.CreateNoWindow = true;
		using (Process p = Process.Start(info))
		{
			p.WaitForExit();
			return p.ExitCode;
		}
	}
}
