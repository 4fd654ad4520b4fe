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
		/// <summary>Result columns that name a variable only: the variable's type is the column's.</summary>
		public List<string> HintVars;
		public bool IsQuery;
		public string CreatedTemp;
	}

	internal class Translator
	{
		private readonly Translation tr = new Translation();
		private readonly string currentDb;

		private static readonly HashSet<string> SelectEnd = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{ "FROM", "WHERE", "GROUP", "ORDER", "HAVING" };
		private static readonly Dictionary<string, string> Functions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{ "LEN", "LENGTH" }, { "LEFT", "__LEFT" }
		};

		private Translator(string currentDb)
		{
			this.currentDb = currentDb;
		}

		/// <summary>Translates a data statement (SqlStmt) into SQLite statements.</summary>
		public static Translation Statement(List<Token> tokens, string kind, string currentDb)
		{
			Translator x = new Translator(currentDb);
			List<Token> t = new List<Token>(tokens);
			if (kind == "CREATE" && t.Count > 2 && t[1].Is("TABLE"))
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
					List<Token> cols = new List<Token>();
					foreach (List<Token> col in Split(t.GetRange(open + 1, close - open - 1)))
					{
						if (cols.Count > 0) cols.Add(new Token { Kind = Tk.Comma, Text = "," });
						cols.AddRange(ColumnDef(col));
					}
					t.RemoveRange(open + 1, close - open - 1);
					t.InsertRange(open + 1, cols);
				}
			}
			if (kind == "ALTER" && t.Count > 4 && t[1].Is("TABLE") && t[3].Is("ADD"))
			{
				// ALTER TABLE t ADD col type -> ALTER TABLE t ADD COLUMN col type
				List<Token> col = ColumnDef(t.GetRange(4, t.Count - 4));
				t.RemoveRange(4, t.Count - 4);
				t.Add(W("COLUMN"));
				t.AddRange(col);
			}
			if (kind == "SELECT")
				x.SelectList(t, 0);
			x.tr.Sql.Add(x.Emit(t, 0, t.Count));
			return x.tr;
		}

		/// <summary>Translates an expression for "SELECT expr"; a condition comes back as 1/0.</summary>
		public static Translation Expression(List<Token> tokens, bool condition, string currentDb)
		{
			Translator x = new Translator(currentDb);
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
			return st.Name == "uniqueidentifier" || st.IsText;
		}

		/// <summary>A column definition "name type[(n)] ...": text and uniqueidentifier columns compare case-insensitively (COLLATE NOCASE).</summary>
		private static List<Token> ColumnDef(List<Token> d)
		{
			int typeEnd = 2;
			if (d.Count > 2 && d[2].Kind == Tk.LParen) typeEnd = Match(d, 2) + 1;
			List<Token> result = d.GetRange(0, typeEnd);
			if (IsTextType(d[1].Text))
			{
				result.Add(W("COLLATE"));
				result.Add(W("NOCASE"));
			}
			result.AddRange(d.GetRange(typeEnd, d.Count - typeEnd));
			return result;
		}

		/// <summary>Finds the select list: assignments (SELECT @a = x) and the columns that name a variable.</summary>
		private void SelectList(List<Token> t, int select)
		{
			int i = select + 1;
			if (i < t.Count && t[i].Is("TOP")) i += 2;
			int start = i, depth = 0;
			for (; i < t.Count; i++)
			{
				if (t[i].Kind == Tk.LParen) depth++;
				if (t[i].Kind == Tk.RParen) depth--;
				if (depth == 0 && t[i].Kind == Tk.Word && SelectEnd.Contains(t[i].Text)) break;
			}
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
			tr.HintVars = new List<string>();
			foreach (List<Token> item in items)
			{
				if (item.Exists(a => a.Kind == Tk.Op && a.Text == "*") && item.Count <= 3)
				{
					tr.HintVars = null;
					return;
				}
				bool single = item[0].Kind == Tk.Var && (item.Count == 1 || item.Count == 2 && item[1].IsName || item.Count == 3 && item[1].Is("AS"));
				tr.HintVars.Add(single ? item[0].Text : null);
			}
		}

		private static string Join(List<Token> t)
		{
			StringBuilder sb = new StringBuilder();
			foreach (Token a in t) sb.Append(a.Text);
			return sb.ToString();
		}

		/// <summary>The SQLite type that a CAST to a T-SQL type becomes.</summary>
		private static string StorageType(SqlType st)
		{
			if (st.IsInteger || st.Name == "bit") return "INTEGER";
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
					case Tk.Temp: s = "\"" + a.Text + "\""; break;
					case Tk.Var: s = Param(a.Text); break;
					case Tk.SysVar:
						if (!a.Text.Equals("@@ROWCOUNT", StringComparison.OrdinalIgnoreCase))
							throw new SqlError(40000, a.Text + " is not supported by this server.");
						s = Param("@__rowcount");
						break;
					case Tk.Ident:
					case Tk.Word:
						if (next != null && next.Kind == Tk.Dot && i + 2 < to && t[i + 2].Kind == Tk.Dot)
						{
							// db..name: the current database becomes main, another database is a schema of its
							// own name.
							i++;
							if (string.Equals(a.Text, currentDb, StringComparison.OrdinalIgnoreCase)) s = "main";
							else
							{
								if (!tr.Databases.Contains(a.Text)) tr.Databases.Add(a.Text);
								s = "\"" + a.Text.Replace("\"", "\"\"") + "\"";
							}
							break;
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
				}
				string f;
				if (Functions.TryGetValue(up, out f)) return f;
				return a.Text;
			}
			if (up == "SELECT" && i + 2 < to && t[i + 1].Is("TOP"))
			{
				// SELECT TOP n ... -> SELECT ... LIMIT n, up to the end of this SELECT.
				int end = i + 3, depth = 0;
				for (; end < to; end++)
				{
					if (t[end].Kind == Tk.LParen) depth++;
					if (t[end].Kind == Tk.RParen && --depth < 0) break;
					if (depth == 0 && t[end].Kind == Tk.Semi) break;
				}
				string r = "SELECT " + Emit(t, i + 3, end) + " LIMIT " + Emit(t, i + 2, i + 3);
				i = end - 1;
				return r;
			}
			return a.Text;
		}
	}
}
