// Stand-in for SQL Server (stubs/SqlServer): runs T-SQL batches and stored procedures on SQLite.
//
// THE T-SQL SUBSET THIS SERVER RUNS (the project's scripts are written in it)
//
// Batches and scripts
//   - osql splits a script on lines holding only GO. CREATE PROCEDURE must be the only statement of
//     its batch (it takes the rest of the batch as its body), as in SQL Server.
//   - Statements end at ';' or where the next statement keyword begins. -- and /* */ comments.
//   - An error ends the whole batch or procedure call (SqlException with its number on the client).
// Procedures
//   - CREATE PROCEDURE name @p type [= literal] [OUTPUT], ... AS body; DROP PROCEDURE name.
//     The text is kept in the database's table sysprocedures and parsed and run on each call with
//     the parameters bound; names match without regard to case (procedures and variables).
//   - RETURN [int expr] gives the return status (RETURNSTATUS; the client's RETURN_VALUE).
//   - OUTPUT parameters come back to the client (RETURNVALUE tokens).
//   - EXEC proc [@p =] value|@var, ... : a stored procedure (in the current database) takes its
//     arguments by name, as the client's RPC requests do; a system procedure also in order.
//   - System procedures: sp_attach_single_file_db @dbname, @physname; sp_detach_db @dbname (error
//     3703 while another connection uses the database); sp_executesql @stmt, @params, @p = value,
//     ... (also the client's form of a text command with parameters); xp_dirtree path, 1, 1: rows
//     of subdirectory, depth, file (1 for a file) for the entries of the folder.
// Control flow and variables
//   - DECLARE @v type; SET @v = expr; SELECT @a = expr, @b = expr [FROM ...] (assigns from the
//     last row; no row leaves the variables as they were).
//   - IF cond stmt; WHILE cond stmt; BEGIN ... END.
//   - RAISERROR('text %s', severity, state, args) (number 50000).
//   - SET NOCOUNT ON|OFF.
//   - @@ROWCOUNT.
// Data statements (run by SQLite after translation)
//   - SELECT (result set; SELECT TOP n ... becomes LIMIT n), INSERT INTO ... VALUES|SELECT,
//     INSERT INTO t [(cols)] EXEC proc ... (the rows of the procedure's result sets),
//     UPDATE ... SET ... [WHERE], DELETE FROM t [WHERE].
//   - CREATE TABLE (also #temp tables: TEMP tables of the connection, dropped at the end of the
//     procedure that made them), ALTER TABLE t ADD col type, CREATE VIEW v AS SELECT ...
//   - Column types: uniqueidentifier, int, tinyint, bigint, bit, datetime, nvarchar(n), image. The
//     declared type is the type of the result column (INT, TINYINT, BIGINT, BIT, UNIQUEIDENTIFIER,
//     DATETIME, NVARCHAR, VARBINARY); text and uniqueidentifier columns compare without regard to
//     case. PRIMARY KEY, NULL, NOT NULL.
//   - A computed result column is typed by the variable it names, else by its value (integer:
//     int/bigint, text: nvarchar, blob: varbinary).
//   - Names: x, [x], db..x (db: the current or another attached database).
//   - Functions: CONCAT, LEN, LEFT, REPLACE, COALESCE, NULLIF, NEWID(), CAST(x AS type), COUNT,
//     EXISTS, IN, LIKE.
// Server-level statements (master procedures)
//   - sysdatabases (name, filename) in master lists the attached databases (master..sysdatabases);
//     sysobjects (name, type 'P'/'U'/'V') in each database lists procedures, tables, views.
//   - ALTER DATABASE name MODIFY NAME = new;
//     ALTER DATABASE name MODIFY FILE (NAME = x, FILENAME = 'file') (moves the file now);
//     ALTER DATABASE name SET SINGLE_USER WITH ROLLBACK IMMEDIATE (the other connections in it are
//     moved to master), SET MULTI_USER (nothing to do). Database names may also be given as
//     @variables and file names as expressions.
//   - BACKUP DATABASE name TO DISK = file [WITH INIT]: a consistent copy of the SQLite file.
//   - RESTORE DATABASE name FROM DISK = file [WITH MOVE 'x' TO 'file' | REPLACE]: replaces or
//     creates the database (error 3101 while another connection uses it). A file that is not a
//     SQLite database is taken as a T-SQL script (batches split on GO) that builds the new
//     database: a template.
//   - DBCC SHRINKDATABASE ('name'): VACUUM.
//   - Files without a folder go to the data folder (databases) and its Backup folder (backups).
// Error numbers: 102 syntax, 137 undeclared variable, 201 missing parameter, 207 column, 208
// object, 245 conversion, 515 NULL, 911 database does not exist, 1801 database exists, 2627
// duplicate key, 2714 object exists, 2812 no such procedure, 3101/3102 restore while in use, 3201
// no backup file, 3701 drop of a missing procedure, 3703 detach while in use, 5030 rename while in
// use, 5120 no database file, 8145 no such parameter, 8162 OUTPUT mismatch, 15010 no such
// database, 4060 login to a missing database, 50000 RAISERROR text, 40000 anything outside this
// subset (the message names the SQLite statement).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace Stubs.SqlServer
{
	internal class Var
	{
		public SqlType Type;
		public object Value;
	}

	internal class Frame
	{
		public readonly Dictionary<string, Var> Vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
		public bool InProc;
		public int Depth;
		public readonly List<string> Temps = new List<string>();
	}

	/// <summary>An argument of a procedure call; Value holds the output value afterwards.</summary>
	internal class ProcArg
	{
		public string Name;
		public object Value;
		public bool Output;
		public TdsType ClientType;
	}

	internal class ReturnSignal : Exception { public int Value; }

	internal class Engine
	{
		private readonly Session s;
		private static readonly Dictionary<string, CreateProcStmt> ProcCache = new Dictionary<string, CreateProcStmt>();
		/// <summary>While INSERT ... EXEC runs its procedure: the rows of its result sets.</summary>
		private List<object[]> capture;

		public Engine(Session session)
		{
			s = session;
		}

		private TdsWriter Out { get { return s.Out; } }

		// ---- entry points ----

		/// <summary>Runs a batch and writes its reply; an error becomes an ERROR token.</summary>
		public void RunBatch(string text)
		{
			ushort status = 0;
			try
			{
				ExecBatch(text, new Frame());
			}
			catch (SqlError e)
			{
				s.WriteError(e);
				status = TdsWriter.DoneError;
			}
			Out.Done(TdsWriter.TokDone, status, 0);
		}

		/// <summary>Runs a batch; errors are thrown.</summary>
		public void ExecBatch(string text, Frame f)
		{
			try
			{
				foreach (Stmt st in new Parser(text).ParseBatch())
					Exec(st, f);
			}
			catch (ReturnSignal) { }
			catch (SqliteException e) { throw Map(e); }
		}

		/// <summary>Runs an RPC request: return status, output parameters, DONEPROC.</summary>
		public void RunRpc(string name, List<ProcArg> args)
		{
			ushort status = 0;
			try
			{
				int rc = CallProc(name, args, new Frame());
				Out.ReturnStatus(rc);
				for (int i = 0; i < args.Count; i++)
				{
					if (args[i].Output)
						Out.ReturnValue(i, args[i].Name, args[i].ClientType, args[i].Value);
				}
			}
			catch (SqlError e)
			{
				s.WriteError(e);
				status = TdsWriter.DoneError;
			}
			catch (SqliteException e)
			{
				s.WriteError(Map(e));
				status = TdsWriter.DoneError;
			}
			Out.Done(TdsWriter.TokDoneProc, status, 0);
		}

		// ---- statements ----

		private void Exec(Stmt st, Frame f)
		{
			try
			{
				Run(st, f);
			}
			catch (SqliteException e)
			{
				SqlError m = Map(e);
				m.Line = st.Line;
				throw m;
			}
			catch (SqlError e) when (e.Line == 0)
			{
				e.Line = st.Line;
				throw;
			}
		}

		private void Run(Stmt st, Frame f)
		{
			if (st is SqlStmt) { RunSql((SqlStmt)st, f); return; }
			if (st is BlockStmt) { foreach (Stmt b in ((BlockStmt)st).Body) Exec(b, f); return; }
			if (st is IfStmt)
			{
				IfStmt i = (IfStmt)st;
				if (Condition(i.Cond, f)) Exec(i.Then, f);
				return;
			}
			if (st is WhileStmt)
			{
				WhileStmt w = (WhileStmt)st;
				while (Condition(w.Cond, f)) Exec(w.Body, f);
				return;
			}
			if (st is DeclareStmt)
			{
				// As in T-SQL, a DECLARE run again (in a loop) keeps the value.
				DeclareStmt d = (DeclareStmt)st;
				if (!f.Vars.ContainsKey(d.Name))
					f.Vars[d.Name] = new Var { Type = d.Type };
				return;
			}
			if (st is SetVarStmt)
			{
				SetVarStmt sv = (SetVarStmt)st;
				Var v = Lookup(sv.Name, f);
				v.Value = v.Type.Coerce(Eval(sv.Expr, f));
				s.RowCount = 1;
				return;
			}
			if (st is SetNoCountStmt)
			{
				s.NoCount = ((SetNoCountStmt)st).On;
				return;
			}
			if (st is ReturnStmt)
			{
				ReturnStmt r = (ReturnStmt)st;
				object v = r.Expr == null ? null : Eval(r.Expr, f);
				throw new ReturnSignal { Value = v == null ? 0 : (int)Value.ToLong(v) };
			}
			if (st is UseStmt)
			{
				if (f.InProc) throw new SqlError(154, "a USE database statement is not allowed in a procedure, function or trigger.");
				s.ChangeDatabase(Name(((UseStmt)st).Db, f));
				return;
			}
			if (st is RaiseStmt) { Raise((RaiseStmt)st, f); return; }
			if (st is ExecStmt) { ExecProc((ExecStmt)st, f); return; }
			if (st is CreateProcStmt) { CreateProc((CreateProcStmt)st); return; }
			if (st is DropProcStmt)
			{
				string n = ((DropProcStmt)st).Name;
				if (NonQuery("DELETE FROM sysprocedures WHERE name = @n", n) == 0)
					throw new SqlError(3701, "Cannot drop the procedure '" + n + "', because it does not exist or you do not have permission.");
				return;
			}
			if (st is DbStmt) { Database((DbStmt)st, f); return; }
			throw new SqlError(40000, "Statement not supported by this server.");
		}

		private Var Lookup(string name, Frame f)
		{
			Var v;
			if (!f.Vars.TryGetValue(name, out v))
				throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
			return v;
		}

		private void Raise(RaiseStmt r, Frame f)
		{
			List<object> a = r.Args.ConvertAll(x => Eval(x, f));
			// printf-style placeholders take the following arguments in turn.
			string text = Value.ToStr(a[0]) ?? "";
			StringBuilder sb = new StringBuilder();
			int next = 3;
			for (int i = 0; i < text.Length; i++)
			{
				if (text[i] == '%' && i + 1 < text.Length)
				{
					int j = i + 1;
					while (j < text.Length && !char.IsLetter(text[j]) && text[j] != '%') j++;
					while (j < text.Length && (text[j] == 'l' || text[j] == 'h' || text[j] == 'I')) j++;
					if (j < text.Length && text[j] == '%') { sb.Append('%'); i = j; continue; }
					sb.Append(next < a.Count ? Value.ToStr(a[next++]) : "(null)");
					i = j;
					continue;
				}
				sb.Append(text[i]);
			}
			byte severity = a.Count > 1 ? (byte)Value.ToLong(a[1]) : (byte)16;
			byte state = a.Count > 2 ? (byte)Value.ToLong(a[2]) : (byte)1;
			throw new SqlError(50000, sb.ToString(), severity, state);
		}

		// ---- expressions ----

		/// <summary>The value of an expression: literals and variables directly, the rest through SQLite.</summary>
		private object Eval(List<Token> e, Frame f)
		{
			if (e.Count == 1)
			{
				Token t = e[0];
				switch (t.Kind)
				{
					case Tk.Var: return Lookup(t.Text, f).Value;
					case Tk.Str: return t.Text;
					case Tk.Num: return Number(t.Text, false);
					case Tk.Word: if (t.Is("NULL")) return null; break;
				}
			}
			if (e.Count == 2 && e[0].Kind == Tk.Op && e[0].Text == "-" && e[1].Kind == Tk.Num)
				return Number(e[1].Text, true);
			return Scalar(Translator.Expression(e, false, s.CurrentDb), f);
		}

		private static object Number(string text, bool negative)
		{
			long l;
			if (long.TryParse(text, out l)) return negative ? -l : l;
			double d = double.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
			return negative ? -d : d;
		}

		private bool Condition(List<Token> e, Frame f)
		{
			return Value.ToLong(Scalar(Translator.Expression(e, true, s.CurrentDb), f)) != 0;
		}

		private object Scalar(Translation tr, Frame f)
		{
			try
			{
				Others(tr, true);
				using (SqliteCommand cmd = Command(tr.Sql[0], tr.Vars, f))
				using (SqliteDataReader r = cmd.ExecuteReader())
				{
					return r.Read() ? Read(r, 0) : null;
				}
			}
			catch (SqliteException e)
			{
				throw Map(e, tr.Sql[0]);
			}
			finally
			{
				Others(tr, false);
			}
		}

		/// <summary>Attaches the other databases that a statement names (db..table) for the statement, or detaches them.</summary>
		private void Others(Translation tr, bool attach)
		{
			foreach (string db in tr.Databases)
			{
				string file = s.Server.Catalog.FileOf(db);
				if (file == null) continue;
				try
				{
					using (SqliteCommand cmd = new SqliteCommand((attach ? "ATTACH DATABASE @f AS \"" : "DETACH DATABASE \"") + db.Replace("\"", "\"\"") + "\"", s.Db()))
					{
						if (attach) cmd.Parameters.AddWithValue("@f", file);
						cmd.ExecuteNonQuery();
					}
				}
				catch (SqliteException e) when (!attach || e.Message.Contains("already in use"))
				{
					// Attached already, or still busy: it stays attached until a later statement that names it ends.
				}
			}
		}

		private static object Read(SqliteDataReader r, int i)
		{
			try
			{
				return Value.FromSqlite(r.GetValue(i));
			}
			catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
			{
				throw new SqlError(245, "Conversion failed when reading column '" + r.GetName(i) + "' as " + r.GetDataTypeName(i) + ".");
			}
		}

		private SqliteCommand Command(string sql, List<string> vars, Frame f)
		{
			SqliteCommand cmd = new SqliteCommand(sql, s.Db());
			foreach (string v in vars)
			{
				object value;
				switch (v)
				{
					case "@__rowcount": value = s.RowCount; break;
					default: value = Lookup(v, f).Value; break;
				}
				cmd.Parameters.AddWithValue(Translator.ParamName(v), Value.ToSqlite(value));
			}
			return cmd;
		}

		private int NonQuery(string sql, params object[] values)
		{
			using (SqliteCommand cmd = new SqliteCommand(sql, s.Db()))
			{
				for (int i = 0; i < values.Length; i++)
					cmd.Parameters.AddWithValue(i == 0 ? "@n" : "@d", values[i]);
				return cmd.ExecuteNonQuery();
			}
		}

		// ---- data statements ----

		private void RunSql(SqlStmt st, Frame f)
		{
			if (st.Exec != null) { InsertExec(st, f); return; }
			Translation tr = Translator.Statement(st.Tokens, st.Kind, s.CurrentDb);
			Others(tr, true);
			try
			{
				foreach (string sql in tr.Sql)
				{
					try
					{
						RunOne(sql, st, tr, f);
					}
					catch (SqliteException e)
					{
						throw Map(e, sql);
					}
				}
			}
			finally
			{
				Others(tr, false);
			}
			if (tr.CreatedTemp != null && f.InProc)
				f.Temps.Add(tr.CreatedTemp);
		}

		private void RunOne(string sql, SqlStmt st, Translation tr, Frame f)
		{
			using (SqliteCommand cmd = Command(sql, tr.Vars, f))
			{
				if (tr.IsQuery)
					ResultSet(cmd, tr, f);
				else if (tr.Assign != null)
					Assign(cmd, tr, f);
				else
				{
					int n = cmd.ExecuteNonQuery();
					bool dml = st.Kind == "INSERT" || st.Kind == "UPDATE" || st.Kind == "DELETE";
					s.RowCount = dml ? Math.Max(n, 0) : 0;
					if (dml && !s.NoCount)
						Out.Done(f.InProc ? TdsWriter.TokDoneInProc : TdsWriter.TokDone, TdsWriter.DoneMore | TdsWriter.DoneCount, s.RowCount, st.Kind == "INSERT" ? 0xC3 : st.Kind == "UPDATE" ? 0xC5 : 0xC4);
				}
			}
		}

		private void ResultSet(SqliteCommand cmd, Translation tr, Frame f)
		{
			List<string> names = new List<string>();
			List<SqlType> types = new List<SqlType>();
			List<object[]> rows = new List<object[]>();
			using (SqliteDataReader r = cmd.ExecuteReader())
			{
				for (int i = 0; i < r.FieldCount; i++)
				{
					string name = r.GetName(i);
					names.Add(name.StartsWith("@") || name.IndexOfAny(new[] { '(', ' ', '\'' }) >= 0 ? "" : name);
					SqlType t = null;
					if (tr.HintVars != null && i < tr.HintVars.Count && tr.HintVars[i] != null)
						t = Lookup(tr.HintVars[i], f).Type;
					types.Add(t ?? SqlType.Parse(r.GetDataTypeName(i)));
				}
				while (r.Read())
				{
					object[] row = new object[r.FieldCount];
					for (int i = 0; i < row.Length; i++) row[i] = Read(r, i);
					rows.Add(row);
				}
			}
			Send(names, types, rows, f);
		}

		/// <summary>Writes a result set, or keeps its rows for INSERT ... EXEC.</summary>
		private void Send(List<string> names, List<SqlType> types, List<object[]> rows, Frame f)
		{
			s.RowCount = rows.Count;
			if (capture != null) { capture.AddRange(rows); return; }
			List<TdsType> tds = new List<TdsType>();
			for (int i = 0; i < names.Count; i++)
			{
				SqlType t = types[i];
				if (t == null)
				{
					// No declared type: the values decide (bigint only when an integer needs it).
					foreach (object[] row in rows)
					{
						SqlType vt = Value.TypeOf(row[i]);
						if (vt == null) { if (row[i] != null) { t = SqlType.NVarChar; break; } continue; }
						if (t == null || t.Name == "int" && vt.Name == "bigint") t = vt;
					}
					t = t ?? SqlType.NVarChar;
				}
				TdsType tt = TdsType.ForSql(t);
				foreach (object[] row in rows) tt.Fit(row[i]);
				tds.Add(tt);
			}
			Out.ColMetadata(names, tds);
			foreach (object[] row in rows) Out.Row(tds, row);
			Out.Done(f.InProc ? TdsWriter.TokDoneInProc : TdsWriter.TokDone, (ushort)(TdsWriter.DoneMore | (s.NoCount ? 0 : TdsWriter.DoneCount)), rows.Count, 0xC1);
		}

		private void Assign(SqliteCommand cmd, Translation tr, Frame f)
		{
			object[] last = null;
			int count = 0;
			using (SqliteDataReader r = cmd.ExecuteReader())
			{
				while (r.Read())
				{
					last = new object[r.FieldCount];
					for (int i = 0; i < last.Length; i++) last[i] = Read(r, i);
					count++;
				}
			}
			if (last != null)
			{
				for (int i = 0; i < tr.Assign.Count; i++)
				{
					Var v = Lookup(tr.Assign[i], f);
					v.Value = v.Type.Coerce(last[i]);
				}
			}
			s.RowCount = count;
		}

		/// <summary>A SQLite error as the SQL Server error that means the same.</summary>
		internal static SqlError Map(SqliteException e, string sql = null)
		{
			string m = e.Message.Replace("SQLite error", "").Replace("\r", "").Replace("\n", " ").Trim();
			string detail = m.Substring(m.IndexOf(':') + 1).Trim();
			if (m.Contains("no such table")) return new SqlError(208, "Invalid object name '" + detail + "'.");
			if (m.Contains("no such column")) return new SqlError(207, "Invalid column name '" + detail + "'.");
			if (m.Contains("syntax error") || m.Contains("incomplete input")) return new SqlError(102, "Incorrect syntax (" + m + ") in the statement as SQLite got it: " + sql, 15, 1);
			if (m.Contains("UNIQUE constraint") || m.Contains("PRIMARY KEY")) return new SqlError(2627, "Violation of PRIMARY KEY or UNIQUE constraint. Cannot insert duplicate key (" + detail + ").", 14, 1);
			if (m.Contains("NOT NULL constraint")) return new SqlError(515, "Cannot insert the value NULL into column '" + detail + "'; column does not allow nulls.");
			if (m.Contains("already exists")) return new SqlError(2714, "There is already an object named '" + detail + "' in the database.");
			if (m.Contains("duplicate column name")) return new SqlError(2705, "Column names in each table must be unique (" + detail + ").");
			return new SqlError(40000, sql == null ? m : m + " (SQLite statement: " + sql + ")");
		}

		// ---- procedures ----

		private void CreateProc(CreateProcStmt c)
		{
			if (Convert.ToInt64(Single("SELECT COUNT(*) FROM sysprocedures WHERE name = @n", c.Name)) > 0)
				throw new SqlError(2714, "There is already an object named '" + c.Name + "' in the database.");
			NonQuery("INSERT INTO sysprocedures (name, definition) VALUES (@n, @d)", c.Name, c.Text);
		}

		private object Single(string sql, string n)
		{
			using (SqliteCommand cmd = new SqliteCommand(sql, s.Db()))
			{
				cmd.Parameters.AddWithValue("@n", n);
				return cmd.ExecuteScalar();
			}
		}

		private CreateProcStmt LoadProc(string name)
		{
			object text = Single("SELECT definition FROM sysprocedures WHERE name = @n", name);
			if (text == null || text is DBNull)
				throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
			lock (ProcCache)
			{
				CreateProcStmt def;
				if (!ProcCache.TryGetValue((string)text, out def))
				{
					def = (CreateProcStmt)new Parser((string)text).ParseBatch()[0];
					ProcCache[(string)text] = def;
				}
				return def;
			}
		}

		private void ExecProc(ExecStmt e, Frame f)
		{
			List<ProcArg> args = new List<ProcArg>();
			foreach (ExecArg a in e.Args)
				args.Add(new ProcArg { Name = a.Name, Value = Eval(a.Expr, f) });
			CallProc(e.Proc, args, f);
		}

		private static object Arg(List<ProcArg> args, int pos, string name)
		{
			ProcArg a = args.Find(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
			if (a == null && pos < args.Count && args[pos].Name == null) a = args[pos];
			return a == null ? null : a.Value;
		}

		/// <summary>Calls a system or stored procedure; returns its return status.</summary>
		private int CallProc(string name, List<ProcArg> args, Frame caller)
		{
			Catalog cat = s.Server.Catalog;
			switch (name.ToLowerInvariant())
			{
				case "sp_attach_single_file_db":
					cat.Attach(s, Value.ToStr(Arg(args, 0, "@dbname")), Value.ToStr(Arg(args, 1, "@physname")));
					return 0;
				case "sp_detach_db":
					cat.Detach(s, Value.ToStr(Arg(args, 0, "@dbname")));
					return 0;
				case "sp_executesql":
					return ExecuteSql(args, caller);
				case "xp_dirtree":
				{
					// xp_dirtree path, 1, 1: the folders and files of the folder (depth 1; file 0 or 1).
					string path = Value.ToStr(args[0].Value);
					if (Path.DirectorySeparatorChar == '/') path = path.Replace('\\', '/');
					List<object[]> rows = new List<object[]>();
					if (Directory.Exists(path))
					{
						foreach (string d in Directory.GetDirectories(path)) rows.Add(new object[] { Path.GetFileName(d), 1L, 0L });
						foreach (string file in Directory.GetFiles(path)) rows.Add(new object[] { Path.GetFileName(file), 1L, 1L });
					}
					List<SqlType> types = new List<SqlType> { SqlType.Parse("nvarchar(255)"), SqlType.Parse("int"), SqlType.Parse("int") };
					Send(new List<string> { "subdirectory", "depth", "file" }, types, rows, caller);
					return 0;
				}
			}
			if (caller.Depth >= 32)
				throw new SqlError(217, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).");
			CreateProcStmt def = LoadProc(name);
			try
			{
				return Call(def, args, caller);
			}
			catch (SqlError e) when (e.Proc == null)
			{
				e.Proc = def.Name;
				throw;
			}
		}

		private int Call(CreateProcStmt def, List<ProcArg> args, Frame caller)
		{
			Frame pf = new Frame { InProc = true, Depth = caller.Depth + 1 };
			Dictionary<ProcParam, ProcArg> map = new Dictionary<ProcParam, ProcArg>();
			foreach (ProcArg a in args)
			{
				ProcParam p = def.Params.Find(x => string.Equals(x.Name, a.Name, StringComparison.OrdinalIgnoreCase));
				if (p == null)
					throw new SqlError(8145, a.Name + " is not a parameter for procedure " + def.Name + ".");
				if (a.Output && !p.Output)
					throw new SqlError(8162, "The formal parameter \"" + p.Name + "\" was not declared as an OUTPUT parameter, but the actual parameter passed in requested output.");
				map[p] = a;
			}
			foreach (ProcParam p in def.Params)
			{
				ProcArg a;
				object v;
				if (map.TryGetValue(p, out a)) v = a.Value;
				else if (p.Default != null) v = Eval(p.Default, pf);
				else throw new SqlError(201, "Procedure or function '" + def.Name + "' expects parameter '" + p.Name + "', which was not supplied.");
				pf.Vars[p.Name] = new Var { Type = p.Type, Value = p.Type.Coerce(v) };
			}
			int rc = 0;
			// SET options made in a procedure end with it.
			bool noCount = s.NoCount;
			try
			{
				foreach (Stmt st in def.Body) Exec(st, pf);
			}
			catch (ReturnSignal r)
			{
				rc = r.Value;
			}
			finally
			{
				s.NoCount = noCount;
				foreach (string t in pf.Temps)
				{
					try { using (SqliteCommand cmd = new SqliteCommand("DROP TABLE IF EXISTS temp.\"" + t + "\"", s.Db())) cmd.ExecuteNonQuery(); }
					catch (SqliteException) { }
				}
			}
			foreach (KeyValuePair<ProcParam, ProcArg> m in map)
			{
				if (m.Value.Output) m.Value.Value = pf.Vars[m.Key.Name].Value;
			}
			return rc;
		}

		/// <summary>INSERT [INTO] t [(columns)] EXEC proc ...: the rows of the procedure's result sets go into t.</summary>
		private void InsertExec(SqlStmt st, Frame f)
		{
			List<object[]> rows = new List<object[]>(), outer = capture;
			capture = rows;
			try { ExecProc(st.Exec, f); }
			finally { capture = outer; }
			Translation tr = Translator.Statement(st.Tokens, st.Kind, s.CurrentDb);
			foreach (object[] row in rows)
			{
				string[] ps = new string[row.Length];
				for (int i = 0; i < ps.Length; i++) ps[i] = "@__c" + i;
				using (SqliteCommand cmd = Command(tr.Sql[0] + " VALUES (" + string.Join(", ", ps) + ")", tr.Vars, f))
				{
					for (int i = 0; i < ps.Length; i++) cmd.Parameters.AddWithValue(ps[i], Value.ToSqlite(row[i]));
					cmd.ExecuteNonQuery();
				}
			}
			s.RowCount = rows.Count;
		}

		/// <summary>sp_executesql @stmt, @params = N'@a int, @b nvarchar(10) OUTPUT', @a = ..., @b = ...</summary>
		private int ExecuteSql(List<ProcArg> args, Frame caller)
		{
			string text = Value.ToStr(Arg(args, 0, "@stmt"));
			string decl = args.Count > 1 ? Value.ToStr(Arg(args, 1, "@params")) : null;
			Frame f = new Frame { InProc = true, Depth = caller.Depth + 1 };
			List<ProcParam> ps = new List<ProcParam>();
			if (!string.IsNullOrEmpty(decl))
				ps = ((CreateProcStmt)new Parser("CREATE PROCEDURE x " + decl + " AS RETURN").ParseBatch()[0]).Params;
			foreach (ProcParam p in ps)
			{
				ProcArg a = args.Find(x => string.Equals(x.Name, p.Name, StringComparison.OrdinalIgnoreCase));
				f.Vars[p.Name] = new Var { Type = p.Type, Value = p.Type.Coerce(a == null ? null : a.Value) };
			}
			ExecBatch(text, f);
			return 0;
		}

		// ---- server-level statements ----

		private string Name(Token t, Frame f)
		{
			if (t.Kind == Tk.Var) return Value.ToStr(Lookup(t.Text, f).Value);
			if (t.IsName || t.Kind == Tk.Str) return t.Text;
			throw new SqlError(102, "Incorrect syntax near '" + t.Text + "'.", 15, 1);
		}

		private void Database(DbStmt d, Frame f)
		{
			Catalog cat = s.Server.Catalog;
			string file = d.File == null ? null : Value.ToStr(Eval(d.File, f));
			switch (d.Verb)
			{
				case "RENAME":
					cat.Rename(s, Name(d.Db, f), Name(d.NewName[0], f));
					return;
				case "MODIFY FILE":
					cat.MoveFile(s, Name(d.Db, f), file);
					return;
				case "SET":
					if (d.SingleUser) cat.SingleUser(s, Name(d.Db, f));
					return;
				case "BACKUP":
					cat.Backup(s, Name(d.Db, f), file);
					return;
				case "RESTORE":
					cat.Restore(s, Name(d.Db, f), file, d.NewName == null ? null : Value.ToStr(Eval(d.NewName, f)));
					return;
				case "SHRINK":
					cat.Shrink(s, file);
					return;
			}
			throw new SqlError(40000, "Statement not supported by this server.");
		}
	}
}
