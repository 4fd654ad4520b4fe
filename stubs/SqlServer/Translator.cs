// Stand-in for SQL Server (stubs/SqlServer): turns the tokens of one T-SQL data statement or
// expression into SQLite SQL with named parameters for the T-SQL variables (subset: Engine.cs).
using System;
using System.Collections.Generic;
using System.Text;

namespace Stubs.SqlServer
{
	internal class Translation
	{
		public List<string> Sql = new List<string>();
		/// <summary>Variables used, as "@name" in lower case (also the SQLite parameter name).</summary>
		public List<string> Vars = new List<string>();
		/// <summary>Other databases named as db..table (SQLite schemas of their own name, attached for the statement).</summary>
		public List<string> Databases = new List<string>();
		/// <summary>For SELECT @a = x, @b = y: the variables assigned from the last row.</summary>
		public List<string> Assign;
		/// <summary>Result column types given by CAST/CONVERT in the select list (null where none).</summary>
		public List<SqlType> Hints;
		/// <summary>Result columns that name a variable only: the variable's type is the column's.</summary>
		public List<string> HintVars;
		public bool IsQuery;
		public string CreatedTemp;
	}

	internal class Translator
	{
		private readonly Translation tr = new Translation();
		private readonly string currentDb;
		private readonly Func<string, SqlType> varType;

		private static readonly HashSet<string> TableHints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{ "NOLOCK", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "TABLOCK", "TABLOCKX", "READPAST", "PAGLOCK", "XLOCK", "READCOMMITTED", "READUNCOMMITTED", "SERIALIZABLE", "REPEATABLEREAD", "NOWAIT" };
		private static readonly HashSet<string> SelectEnd = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{ "FROM", "WHERE", "GROUP", "ORDER", "UNION", "EXCEPT", "INTERSECT", "HAVING", "INTO" };
		private static readonly Dictionary<string, string> Functions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{ "ISNULL", "IFNULL" }, { "LEN", "LENGTH" }, { "SUBSTRING", "SUBSTR" }, { "LEFT", "__LEFT" }, { "RIGHT", "__RIGHT" },
			{ "GETDATE", "GETDATE" }, { "GETUTCDATE", "GETUTCDATE" }, { "SYSDATETIME", "GETDATE" }, { "NEWID", "NEWID" },
			{ "CONCAT", "CONCAT" }, { "CHARINDEX", "CHARINDEX" }, { "DATALENGTH", "DATALENGTH" }, { "CEILING", "CEIL" }
		};

		private Translator(string currentDb, Func<string, SqlType> varType)
		{
			this.currentDb = currentDb;
			this.varType = varType;
		}

		/// <summary>Translates a data statement (SqlStmt) into one or more SQLite statements.</summary>
		public static Translation Statement(List<Token> tokens, string kind, string currentDb, Func<string, SqlType> varType)
		{
			Translator x = new Translator(currentDb, varType);
			List<Token> t = new List<Token>(tokens);
			string k = kind;
			if (k == "TRUNCATE")
			{
				// TRUNCATE TABLE t -> DELETE FROM t
				t.RemoveRange(0, 2);
				t.InsertRange(0, new[] { W("DELETE"), W("FROM") });
				k = "DELETE";
			}
			if (k == "DELETE" && t.Count > 1 && !t[1].Is("FROM"))
				t.Insert(1, W("FROM"));
			if (k == "INSERT" && t.Count > 1 && !t[1].Is("INTO"))
				t.Insert(1, W("INTO"));
			if (k == "CREATE" && t.Count > 2 && t[1].Is("TABLE"))
			{
				if (t[2].Kind == Tk.Temp)
				{
					x.tr.CreatedTemp = t[2].Text;
					t.Insert(1, W("TEMP"));
				}
				int open = t.FindIndex(a => a.Kind == Tk.LParen);
				if (open > 0)
				{
					int close = Match(t, open);
					string identity;
					List<Token> cols = ColumnDefs(t.GetRange(open + 1, close - open - 1), out identity);
					t.RemoveRange(open + 1, close - open - 1);
					t.InsertRange(open + 1, cols);
					if (identity != null)
					{
						// An IDENTITY column beside another primary key: numbered by a trigger.
						string table = x.Emit(t, t[2].Is("TEMP") ? 3 : 2, open);
						x.tr.Sql.Add(x.Emit(t, 0, t.Count));
						x.tr.Sql.Add("CREATE TRIGGER \"" + table.Replace("\"", "").Replace(".", "_") + "_" + identity + "_identity\" AFTER INSERT ON " + table +
							" WHEN NEW.\"" + identity + "\" IS NULL BEGIN UPDATE " + table + " SET \"" + identity + "\" = (SELECT IFNULL(MAX(\"" + identity + "\"), 0) + 1 FROM " + table +
							") WHERE rowid = NEW.rowid; END");
						return x.tr;
					}
				}
			}
			if (k == "ALTER" && t.Count > 3 && t[1].Is("TABLE"))
			{
				int add = t.FindIndex(a => a.Is("ADD"));
				if (add > 0 && !t[add + 1].Is("CONSTRAINT"))
				{
					// ALTER TABLE t ADD a int, b int -> one ALTER TABLE ... ADD COLUMN per column
					int skip = t[add + 1].Is("COLUMN") ? 2 : 1;
					foreach (List<Token> col in Split(t.GetRange(add + skip, t.Count - add - skip)))
					{
						List<Token> one = t.GetRange(0, add);
						one.Add(W("ADD"));
						one.Add(W("COLUMN"));
						string identity;
						one.AddRange(ColumnDefs(col, out identity));
						x.tr.Sql.Add(x.Emit(one, 0, one.Count));
					}
					return x.tr;
				}
			}
			if (k == "SELECT")
			{
				// WITH cte AS (...) SELECT ...: the select list is that of the SELECT at depth 0.
				int depth = 0, start = 0;
				for (; start < t.Count; start++)
				{
					if (t[start].Kind == Tk.LParen) depth++;
					if (t[start].Kind == Tk.RParen) depth--;
					if (depth == 0 && t[start].Is("SELECT")) break;
				}
				x.SelectList(t, start);
			}
			x.tr.Sql.Add(x.Emit(t, 0, t.Count));
			return x.tr;
		}

		/// <summary>Translates an expression for "SELECT expr"; a condition comes back as 1/0.</summary>
		public static Translation Expression(List<Token> tokens, bool condition, string currentDb, Func<string, SqlType> varType)
		{
			Translator x = new Translator(currentDb, varType);
			string e = x.Emit(tokens, 0, tokens.Count);
			x.tr.Sql.Add(condition ? "SELECT CASE WHEN (" + e + ") THEN 1 ELSE 0 END" : "SELECT " + e);
			return x.tr;
		}

		private static Token W(string word) { return new Token { Kind = Tk.Word, Text = word }; }

		private static int Match(List<Token> t, int open)
		{
			int depth = 0;
			for (int i = open; i < t.Count; i++)
			{
				if (t[i].Kind == Tk.LParen) depth++;
				if (t[i].Kind == Tk.RParen && --depth == 0) return i;
			}
			throw new SqlError(102, "Incorrect syntax: missing ')'.");
		}

		/// <summary>Splits on commas at depth 0.</summary>
		private static List<List<Token>> Split(List<Token> t)
		{
			List<List<Token>> parts = new List<List<Token>> { new List<Token>() };
			int depth = 0;
			foreach (Token a in t)
			{
				if (a.Kind == Tk.LParen) depth++;
				if (a.Kind == Tk.RParen) depth--;
				if (a.Kind == Tk.Comma && depth == 0) { parts.Add(new List<Token>()); continue; }
				parts[parts.Count - 1].Add(a);
			}
			return parts;
		}

		private static bool IsTextType(string name)
		{
			SqlType st = SqlType.Parse(name);
			return st.Name == "uniqueidentifier" || (st.IsText && st.Name != "sql_variant");
		}

		/// <summary>
		/// Column definitions: text and uniqueidentifier columns compare case-insensitively (COLLATE NOCASE),
		/// and "int IDENTITY(1,1) [PRIMARY KEY]" becomes SQLite's INTEGER PRIMARY KEY AUTOINCREMENT.
		/// </summary>
		private static List<Token> ColumnDefs(List<Token> defs, out string identity)
		{
			List<Token> result = new List<Token>();
			List<List<Token>> items = Split(defs);
			identity = null;
			foreach (List<Token> d in items)
			{
				if (result.Count > 0) result.Add(new Token { Kind = Tk.Comma, Text = "," });
				if (d.Count < 2 || !d[0].IsName || d[0].Kind == Tk.Word && (d[0].Is("CONSTRAINT") || d[0].Is("PRIMARY") || d[0].Is("UNIQUE") || d[0].Is("FOREIGN") || d[0].Is("CHECK") || d[0].Is("INDEX")))
				{
					result.AddRange(d);
					continue;
				}
				int typeEnd = 2;
				if (d.Count > 2 && d[2].Kind == Tk.LParen) typeEnd = Match(d, 2) + 1;
				List<Token> rest = d.GetRange(typeEnd, d.Count - typeEnd);
				int ident = rest.FindIndex(a => a.Is("IDENTITY"));
				if (ident >= 0)
				{
					int end = ident + 1 < rest.Count && rest[ident + 1].Kind == Tk.LParen ? Match(rest, ident + 1) + 1 : ident + 1;
					rest.RemoveRange(ident, end - ident);
					int pk = rest.FindIndex(a => a.Is("PRIMARY"));
					if (pk < 0 && items.Exists(o => o != d && o.Exists(a => a.Is("PRIMARY"))))
					{
						identity = d[0].Text;
						result.Add(d[0]);
						result.Add(W("int"));
						result.AddRange(rest);
						continue;
					}
					if (pk >= 0) rest.RemoveRange(pk, 2);
					result.Add(d[0]);
					result.AddRange(new[] { W("INTEGER"), W("PRIMARY"), W("KEY"), W("AUTOINCREMENT") });
					result.AddRange(rest);
					continue;
				}
				result.Add(d[0]);
				result.Add(W(d[1].Text));
				result.AddRange(d.GetRange(2, typeEnd - 2));
				if (IsTextType(d[1].Text) && !rest.Exists(a => a.Is("COLLATE")))
				{
					result.Add(W("COLLATE"));
					result.Add(W("NOCASE"));
				}
				result.AddRange(rest);
			}
			return result;
		}

		/// <summary>Finds the select list: assignments (SELECT @a = x) and CAST/CONVERT type hints.</summary>
		private void SelectList(List<Token> t, int select)
		{
			int i = select + 1;
			if (i < t.Count && (t[i].Is("DISTINCT") || t[i].Is("ALL"))) i++;
			if (i < t.Count && t[i].Is("TOP"))
			{
				i++;
				i = t[i].Kind == Tk.LParen ? Match(t, i) + 1 : i + 1;
			}
			int start = i, depth = 0;
			for (; i < t.Count; i++)
			{
				if (t[i].Kind == Tk.LParen) depth++;
				if (t[i].Kind == Tk.RParen) depth--;
				if (depth == 0 && t[i].Kind == Tk.Word && SelectEnd.Contains(t[i].Text)) break;
			}
			if (i < t.Count && t[i].Is("INTO"))
				throw new SqlError(40000, "SELECT ... INTO is not supported by this server; use CREATE TABLE and INSERT ... SELECT.");
			List<List<Token>> items = Split(t.GetRange(start, i - start));
			bool assign = items[0].Count > 2 && items[0][0].Kind == Tk.Var && items[0][1].Kind == Tk.Op && items[0][1].Text == "=";
			if (assign)
			{
				tr.Assign = new List<string>();
				// Remove "@v =" from every item, back to front so the indexes stay valid.
				int pos = start;
				List<int> cuts = new List<int>();
				foreach (List<Token> item in items)
				{
					if (item.Count < 3 || item[0].Kind != Tk.Var || item[1].Text != "=")
						throw new SqlError(141, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.");
					tr.Assign.Add(item[0].Text.ToLowerInvariant());
					cuts.Add(pos);
					pos += item.Count + 1;
				}
				for (int c = cuts.Count - 1; c >= 0; c--)
					t.RemoveRange(cuts[c], 2);
				return;
			}
			tr.IsQuery = true;
			tr.Hints = new List<SqlType>();
			tr.HintVars = new List<string>();
			foreach (List<Token> item in items)
			{
				if (item.Exists(a => a.Kind == Tk.Op && a.Text == "*") && item.Count <= 3)
				{
					tr.Hints = null;
					tr.HintVars = null;
					return;
				}
				tr.Hints.Add(CastType(item));
				bool single = item[0].Kind == Tk.Var && (item.Count == 1 || item.Count == 2 && item[1].IsName || item.Count == 3 && item[1].Is("AS"));
				tr.HintVars.Add(single ? item[0].Text : null);
			}
		}

		private static SqlType CastType(List<Token> item)
		{
			if (item.Count < 4 || item[1].Kind != Tk.LParen) return null;
			int close = Match(item, 1);
			if (item[0].Is("CONVERT"))
				return SqlType.Parse(Join(item.GetRange(2, Split(item.GetRange(2, close - 2))[0].Count)));
			if (item[0].Is("CAST"))
			{
				int depth = 0;
				for (int i = 2; i < close; i++)
				{
					if (item[i].Kind == Tk.LParen) depth++;
					if (item[i].Kind == Tk.RParen) depth--;
					if (depth == 0 && item[i].Is("AS")) return SqlType.Parse(Join(item.GetRange(i + 1, close - i - 1)));
				}
			}
			return null;
		}

		private static string Join(List<Token> t)
		{
			StringBuilder sb = new StringBuilder();
			foreach (Token a in t) sb.Append(a.Text);
			return sb.ToString();
		}

		/// <summary>The SQLite type that a CAST/CONVERT to a T-SQL type becomes.</summary>
		private static string StorageType(SqlType st)
		{
			if (st.IsInteger || st.Name == "bit") return "INTEGER";
			if (st.IsFloat) return "REAL";
			if (st.IsBinary) return "BLOB";
			return "TEXT";
		}

		/// <summary>The SQLite parameter that stands for a T-SQL variable.</summary>
		public static string ParamName(string var)
		{
			return "@" + var.Substring(1).ToLowerInvariant().Replace("@", "_").Replace("#", "_").Replace("$", "_");
		}

		private string Param(string var)
		{
			if (!tr.Vars.Contains(var.ToLowerInvariant())) tr.Vars.Add(var.ToLowerInvariant());
			return ParamName(var);
		}

		private bool IsText(Token a)
		{
			if (a.Kind == Tk.Str) return true;
			SqlType st = a.Kind == Tk.Var && varType != null ? varType(a.Text) : null;
			return st != null && st.IsText;
		}

		/// <summary>Emits tokens [from, to) as SQLite SQL.</summary>
		private string Emit(List<Token> t, int from, int to)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = from; i < to; i++)
			{
				Token a = t[i];
				Token next = i + 1 < to ? t[i + 1] : null;
				string s = null;
				switch (a.Kind)
				{
					case Tk.Str: s = "'" + a.Text.Replace("'", "''") + "'"; break;
					case Tk.Hex: s = "X'" + (a.Text.Length % 2 == 1 ? "0" : "") + a.Text + "'"; break;
					case Tk.Temp: s = "\"" + a.Text + "\""; break;
					case Tk.Var: s = Param(a.Text); break;
					case Tk.SysVar:
						switch (a.Text.ToUpperInvariant())
						{
							case "@@ROWCOUNT": s = Param("@__rowcount"); break;
							case "@@SPID": s = Param("@__spid"); break;
							case "@@VERSION": s = Param("@__version"); break;
							case "@@IDENTITY": s = "last_insert_rowid()"; break;
							case "@@ERROR": case "@@TRANCOUNT": s = "0"; break;
							default: throw new SqlError(40000, a.Text + " is not supported by this server.");
						}
						break;
					case Tk.Op:
						s = a.Text == "!<" ? ">=" : a.Text == "!>" ? "<=" : a.Text;
						// + next to a string literal or a text variable joins strings, as in T-SQL.
						if (a.Text == "+" && (i > from && IsText(t[i - 1]) || next != null && IsText(next)))
							s = "||";
						break;
					case Tk.Ident:
					case Tk.Word:
						if (next != null && next.Kind == Tk.Dot)
						{
							// [db].[dbo].name, db..name, dbo.name: the schema goes; the current database becomes main,
							// master stays master, another database is a schema of its own name.
							if (string.Equals(a.Text, "dbo", StringComparison.OrdinalIgnoreCase)) { i++; continue; }
							bool db = i + 2 < to && (t[i + 2].Kind == Tk.Dot || t[i + 2].IsName && i + 3 < to && t[i + 3].Kind == Tk.Dot);
							if (i + 2 < to && t[i + 2].Kind == Tk.Dot) i++;
							bool master = string.Equals(a.Text, "master", StringComparison.OrdinalIgnoreCase);
							if (db || master)
							{
								if (string.Equals(a.Text, currentDb, StringComparison.OrdinalIgnoreCase)) s = "main";
								else if (master) s = "master";
								else
								{
									if (!tr.Databases.Contains(a.Text)) tr.Databases.Add(a.Text);
									s = "\"" + a.Text.Replace("\"", "\"\"") + "\"";
								}
								break;
							}
						}
						if (a.Kind == Tk.Ident)
						{
							s = "\"" + a.Text.Replace("\"", "\"\"") + "\"";
							break;
						}
						s = Word(t, ref i, to, next);
						if (s == null) continue;
						break;
					default:
						s = a.Text;
						break;
				}
				if (sb.Length > 0 && a.Kind != Tk.Dot && sb[sb.Length - 1] != '.' && a.Kind != Tk.Comma && !(a.Kind == Tk.RParen) && sb[sb.Length - 1] != '(')
					sb.Append(' ');
				sb.Append(s);
			}
			return sb.ToString();
		}

		/// <summary>A word, with the T-SQL forms that SQLite spells differently; null when the word is dropped.</summary>
		private string Word(List<Token> t, ref int i, int to, Token next)
		{
			Token a = t[i];
			string up = a.Text.ToUpperInvariant();
			bool call = next != null && next.Kind == Tk.LParen;
			if (up == "WITH" && call && i + 2 < to && TableHints.Contains(t[i + 2].Text))
			{
				// Table hints: WITH (NOLOCK) and the like are dropped.
				i = Match(t, i + 1);
				return null;
			}
			if (call)
			{
				int close = Match(t, i + 1);
				if (close >= to) close = to - 1;
				switch (up)
				{
					case "CAST":
					{
						int depth = 0;
						for (int k = i + 2; k < close; k++)
						{
							if (t[k].Kind == Tk.LParen) depth++;
							if (t[k].Kind == Tk.RParen) depth--;
							if (depth == 0 && t[k].Is("AS"))
							{
								string r = "CAST(" + Emit(t, i + 2, k) + " AS " + StorageType(SqlType.Parse(Join(t.GetRange(k + 1, close - k - 1)))) + ")";
								i = close;
								return r;
							}
						}
						break;
					}
					case "CONVERT":
					{
						List<List<Token>> args = Split(t.GetRange(i + 2, close - i - 2));
						string r = "CAST(" + Emit(args[1], 0, args[1].Count) + " AS " + StorageType(SqlType.Parse(Join(args[0]))) + ")";
						i = close;
						return r;
					}
					case "DB_NAME":
						i = close;
						return Param("@__dbname");
					case "OBJECT_ID":
					{
						string r = "(SELECT id FROM sysobjects WHERE name = __OBJNAME(" + Emit(t, i + 2, close) + "))";
						i = close;
						return r;
					}
					case "MAX":
						break;
				}
				string f;
				if (Functions.TryGetValue(up, out f)) return f;
				return a.Text;
			}
			switch (up)
			{
				case "CLUSTERED": case "NONCLUSTERED":
					return null;
				case "ON": case "TEXTIMAGE_ON":
					// ON [PRIMARY] (filegroup) is dropped.
					if (next != null && string.Equals(next.Text, "PRIMARY", StringComparison.OrdinalIgnoreCase) && (i + 2 >= to || !t[i + 2].Is("KEY")))
					{
						i++;
						return null;
					}
					break;
				case "MAX":
					if (i > 0 && t[i - 1].Kind == Tk.LParen && next != null && next.Kind == Tk.RParen)
						return "2147483647";
					break;
				case "COLLATE":
					i++;
					return "COLLATE NOCASE";
				case "DEFAULT":
					// DEFAULT getdate() -> DEFAULT (getdate())
					if (next != null && next.Kind == Tk.Word && i + 2 < to && t[i + 2].Kind == Tk.LParen)
					{
						int close = Match(t, i + 2);
						string r = "DEFAULT (" + Emit(t, i + 1, close + 1) + ")";
						i = close;
						return r;
					}
					break;
				case "SELECT":
					// SELECT [DISTINCT] TOP n ... -> SELECT ... LIMIT n, up to the end of this SELECT.
					int j = i + 1;
					if (j < to && (t[j].Is("DISTINCT") || t[j].Is("ALL"))) j++;
					if (j < to && t[j].Is("TOP"))
					{
						int nStart = j + 1, nEnd;
						if (t[nStart].Kind == Tk.LParen) { nEnd = Match(t, nStart) + 1; }
						else nEnd = nStart + 1;
						int end = nEnd, depth = 0;
						for (; end < to; end++)
						{
							if (t[end].Kind == Tk.LParen) depth++;
							if (t[end].Kind == Tk.RParen && --depth < 0) break;
							if (depth == 0 && (t[end].Is("UNION") || t[end].Kind == Tk.Semi)) break;
						}
						string r = "SELECT " + (j > i + 1 ? t[i + 1].Text + " " : "") + Emit(t, nEnd, end) + " LIMIT " + Emit(t, nStart, nEnd);
						i = end - 1;
						return r;
					}
					break;
			}
			return a.Text;
		}
	}
}
