// Stand-in for SQL Server's osql command-line tool (stubs/Osql), as Persistence starts it (through the
// launcher path/osql.exe on PATH):
//   osql.exe /U user /P password /S server\instance /d database /i script.sql
// Splits the script on lines holding only GO, runs each batch through System.Data.SqlClient,
// prints result sets and messages, and exits with 0 when every batch ran, 1 after an error.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace Stubs.Osql
{
	internal static class Program
	{
		private static int Main(string[] args)
		{
			Dictionary<char, string> opt = new Dictionary<char, string>();
			for (int i = 0; i < args.Length; i++)
			{
				string a = args[i];
				if (a.Length < 2 || (a[0] != '/' && a[0] != '-')) continue;
				char key = a[1];
				if ("UPSdi".IndexOf(key) < 0) continue;
				opt[key] = a.Length > 2 ? a.Substring(2) : i + 1 < args.Length ? args[++i] : "";
			}
			if (!opt.ContainsKey('i')) { Console.Error.WriteLine("usage: osql /U user /P password /S server /d database /i file"); return 1; }
			string text = File.ReadAllText(opt['i']);
			SqlConnectionStringBuilder b = new SqlConnectionStringBuilder
			{
				DataSource = Get(opt, 'S', "."),
				InitialCatalog = Get(opt, 'd', "master"),
				UserID = Get(opt, 'U', "sa"),
				Password = Get(opt, 'P', ""),
				Pooling = false
			};
			bool failed = false;
			try
			{
				using (SqlConnection conn = new SqlConnection(b.ConnectionString))
				{
					conn.InfoMessage += (s, e) => { foreach (SqlError m in e.Errors) if (m.Number != 5701) Console.WriteLine(m.Message); };
					conn.Open();
					foreach (string batch in Stubs.SqlServer.Session.SplitGo(text))
					{
						try { Run(conn, batch); }
						catch (SqlException e)
						{
							failed = true;
							foreach (SqlError m in e.Errors)
								Console.WriteLine("Msg {0}, Level {1}, State {2}, Server {3}, Line {4}\n{5}", m.Number, m.Class, m.State, m.Server, m.LineNumber, m.Message);
						}
					}
				}
			}
			catch (SqlException e)
			{
				Console.WriteLine("[SqlClient] " + e.Message);
				return 1;
			}
			return failed ? 1 : 0;
		}

		private static string Get(Dictionary<char, string> opt, char key, string fallback)
		{
			string v;
			return opt.TryGetValue(key, out v) && v.Length > 0 ? v : fallback;
		}

		private static void Run(SqlConnection conn, string batch)
		{
			using (SqlCommand cmd = new SqlCommand(batch, conn) { CommandTimeout = 0 })
			using (SqlDataReader r = cmd.ExecuteReader())
			{
				do
				{
					if (r.FieldCount == 0) continue;
					StringBuilder sb = new StringBuilder();
					for (int i = 0; i < r.FieldCount; i++) sb.Append(i > 0 ? "\t" : "").Append(r.GetName(i));
					Console.WriteLine(sb);
					int rows = 0;
					while (r.Read())
					{
						sb.Length = 0;
						for (int i = 0; i < r.FieldCount; i++) sb.Append(i > 0 ? "\t" : "").Append(r.IsDBNull(i) ? "NULL" : Convert.ToString(r.GetValue(i)));
						Console.WriteLine(sb);
						rows++;
					}
					Console.WriteLine("({0} row{1} affected)", rows, rows == 1 ? "" : "s");
				} while (r.NextResult());
			}
		}
	}
}
