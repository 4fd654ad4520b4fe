// Stand-in for SQL Server (stubs/SqlServer): lexer and statement parser of the T-SQL subset
// (listed in Engine.cs). Statements that SQLite can run are kept as token lists and translated
// by Translator; control flow, variables and server-level statements become Stmt objects.
using System;
using System.Collections.Generic;
using System.Text;

namespace Stubs.SqlServer
{
	internal enum Tk { Word, Ident, Var, SysVar, Temp, Str, Num, Op, LParen, RParen, Comma, Semi, Dot, End }

	internal class Token
	{
		public Tk Kind;
		/// <summary>Source text; for Ident and Str the unquoted value.</summary>
		public string Text;
		public int Line;
		public int Pos;

		public bool Is(string word)
		{
			return Kind == Tk.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
		}

		public bool IsName { get { return Kind == Tk.Word || Kind == Tk.Ident; } }

		public override string ToString() { return Text; }
	}

	internal static class Lexer
	{
		public static List<Token> Tokenize(string s)
		{
			List<Token> list = new List<Token>();
			int i = 0, line = 1;
			while (i < s.Length)
			{
				char c = s[i];
				if (c == '\n') { line++; i++; continue; }
				if (char.IsWhiteSpace(c)) { i++; continue; }
				if (c == '-' && i + 1 < s.Length && s[i + 1] == '-')
				{
					while (i < s.Length && s[i] != '\n') i++;
					continue;
				}
				if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
				{
					int depth = 0;
					do
					{
						if (s[i] == '\n') line++;
						if (s[i] == '/' && i + 1 < s.Length && s[i + 1] == '*') { depth++; i += 2; }
						else if (s[i] == '*' && i + 1 < s.Length && s[i + 1] == '/') { depth--; i += 2; }
						else i++;
					} while (depth > 0 && i < s.Length);
					continue;
				}
				Token t = new Token { Line = line, Pos = i };
				int start = i;
				if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
				{
					if (c != '\'') i++;
					t.Kind = Tk.Str;
					t.Text = Quoted(s, ref i, '\'', '\'', ref line);
				}
				else if (c == '[')
				{
					t.Kind = Tk.Ident;
					t.Text = Quoted(s, ref i, '[', ']', ref line);
				}
				else if (c == '@' || c == '#')
				{
					i++;
					if (i < s.Length && s[i] == c) i++;
					while (i < s.Length && IsNameChar(s[i])) i++;
					t.Text = s.Substring(start, i - start);
					t.Kind = c == '#' ? Tk.Temp : t.Text.StartsWith("@@") ? Tk.SysVar : Tk.Var;
				}
				else if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
				{
					while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
					if (i < s.Length && (s[i] == 'e' || s[i] == 'E'))
					{
						i++;
						if (i < s.Length && (s[i] == '+' || s[i] == '-')) i++;
						while (i < s.Length && char.IsDigit(s[i])) i++;
					}
					t.Kind = Tk.Num;
					t.Text = s.Substring(start, i - start);
				}
				else if (char.IsLetter(c) || c == '_')
				{
					while (i < s.Length && IsNameChar(s[i])) i++;
					t.Kind = Tk.Word;
					t.Text = s.Substring(start, i - start);
				}
				else
				{
					i++;
					switch (c)
					{
						case '(': t.Kind = Tk.LParen; break;
						case ')': t.Kind = Tk.RParen; break;
						case ',': t.Kind = Tk.Comma; break;
						case ';': t.Kind = Tk.Semi; break;
						case '.': t.Kind = Tk.Dot; break;
						// Any other character, a double quote included, becomes a one-character Op
						// token; SQL Server, with QUOTED_IDENTIFIER ON, reads "name" as a
						// delimited identifier instead.
						default:
							t.Kind = Tk.Op;
							if (i < s.Length && "<>!=+-*/".IndexOf(c) >= 0 && (s[i] == '=' || (c == '<' && s[i] == '>') || (c == '!' && (s[i] == '<' || s[i] == '>'))))
								i++;
							break;
					}
					t.Text = s.Substring(start, i - start);
				}
				list.Add(t);
			}
			list.Add(new Token { Kind = Tk.End, Text = "", Line = line });
			return list;
		}

		private static bool IsNameChar(char c)
		{
			return char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#' || c == '@';
		}

		private static string Quoted(string s, ref int i, char open, char close, ref int line)
		{
			StringBuilder sb = new StringBuilder();
			i++;
			while (true)
			{
				if (i >= s.Length)
					throw new SqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.");
				if (s[i] == close)
				{
					if (i + 1 < s.Length && s[i + 1] == close) { sb.Append(close); i += 2; continue; }
					i++;
					return sb.ToString();
				}
				if (s[i] == '\n') line++;
				sb.Append(s[i++]);
			}
		}
	}

	// ---- statements ----

	internal abstract class Stmt { public int Line; }

	internal class BlockStmt : Stmt { public List<Stmt> Body = new List<Stmt>(); }
	internal class IfStmt : Stmt { public List<Token> Cond; public Stmt Then; }
	internal class WhileStmt : Stmt { public List<Token> Cond; public Stmt Body; }
	internal class DeclareStmt : Stmt { public string Name; public SqlType Type; }
	internal class SetVarStmt : Stmt { public string Name; public List<Token> Expr; }
	internal class SetNoCountStmt : Stmt { public bool On; }
	internal class ReturnStmt : Stmt { public List<Token> Expr; }
	internal class UseStmt : Stmt { public Token Db; }
	internal class RaiseStmt : Stmt { public List<List<Token>> Args; }
	internal class ExecArg { public string Name; public List<Token> Expr; }
	internal class ExecStmt : Stmt { public string Proc; public List<ExecArg> Args = new List<ExecArg>(); }
	internal class ProcParam { public string Name; public SqlType Type; public List<Token> Default; public bool Output; }
	internal class CreateProcStmt : Stmt { public string Name; public List<ProcParam> Params = new List<ProcParam>(); public List<Stmt> Body; public string Text; }
	internal class DropProcStmt : Stmt { public string Name; }
	/// <summary>Database-level statements: ALTER DATABASE, BACKUP, RESTORE, DBCC SHRINKDATABASE.</summary>
	internal class DbStmt : Stmt
	{
		public string Verb;
		public Token Db;
		public List<Token> File, NewName;
		public bool SingleUser;
	}
	/// <summary>A statement that SQLite runs after translation.</summary>
	internal class SqlStmt : Stmt { public List<Token> Tokens; public string Kind; public ExecStmt Exec; }

	internal class Parser
	{
		private readonly List<Token> t;
		private int p;
		private readonly string source;

		private static readonly HashSet<string> Starters = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{
			"SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "IF", "WHILE", "BEGIN", "END", "RETURN",
			"EXEC", "CREATE", "ALTER", "DROP", "USE", "RAISERROR", "BACKUP", "RESTORE", "DBCC"
		};

		public Parser(string text)
		{
			source = text;
			t = Lexer.Tokenize(text);
		}

		private Token Cur { get { return t[p]; } }
		private Token Peek(int n) { return t[Math.Min(p + n, t.Count - 1)]; }
		private Token Next() { return t[p++]; }

		private SqlError Syntax(Token at)
		{
			// The line number is put into the message text here, while SQL Server's message 102
			// reads only "Incorrect syntax near '...'." and sends the line as a separate field.
			return new SqlError(102, "Incorrect syntax near '" + (at.Kind == Tk.End ? "end of batch" : at.Text) + "' (line " + at.Line + ").", 15, 1);
		}

		private void Expect(string word)
		{
			if (!Cur.Is(word)) throw Syntax(Cur);
			p++;
		}

		private void ExpectKind(Tk kind)
		{
			if (Cur.Kind != kind) throw Syntax(Cur);
			p++;
		}

		public List<Stmt> ParseBatch()
		{
			List<Stmt> list = new List<Stmt>();
			while (true)
			{
				while (Cur.Kind == Tk.Semi) p++;
				if (Cur.Kind == Tk.End) return list;
				list.Add(Statement());
			}
		}

		private bool AtBoundary(bool inCase)
		{
			return Cur.Kind == Tk.End || Cur.Kind == Tk.Semi || (!inCase && Cur.Kind == Tk.Word && Starters.Contains(Cur.Text));
		}

		/// <summary>Tokens of an expression, up to the next statement (or a comma at depth 0 when asked).</summary>
		private List<Token> Expr(bool stopAtComma, params string[] stopWords)
		{
			List<Token> list = new List<Token>();
			int depth = 0, cases = 0;
			while (true)
			{
				Token c = Cur;
				if (c.Kind == Tk.End) break;
				if (depth == 0)
				{
					if (c.Kind == Tk.Semi || (stopAtComma && c.Kind == Tk.Comma) || c.Kind == Tk.RParen) break;
					if (c.Kind == Tk.Word && Array.Exists(stopWords, w => c.Is(w))) break;
					if (cases == 0 && c.Kind == Tk.Word && Starters.Contains(c.Text)) break;
				}
				if (c.Kind == Tk.LParen) depth++;
				if (c.Kind == Tk.RParen) depth--;
				if (c.Is("CASE")) cases++;
				if (c.Is("END") && cases > 0) cases--;
				list.Add(Next());
			}
			if (list.Count == 0) throw Syntax(Cur);
			return list;
		}

		private Stmt Statement()
		{
			Token c = Cur;
			Stmt s = StatementCore();
			s.Line = c.Line;
			return s;
		}

		private Stmt StatementCore()
		{
			Token c = Cur;
			if (c.Kind == Tk.Word)
			{
				switch (c.Text.ToUpperInvariant())
				{
					case "SELECT": case "INSERT": case "UPDATE": case "DELETE":
						return Sql();
					case "BEGIN":
						p++;
						BlockStmt b = new BlockStmt();
						while (!Cur.Is("END"))
						{
							if (Cur.Kind == Tk.End) throw Syntax(Cur);
							if (Cur.Kind == Tk.Semi) { p++; continue; }
							b.Body.Add(Statement());
						}
						p++;
						return b;
					case "IF":
						p++;
						IfStmt i = new IfStmt { Cond = Expr(false) };
						// No ELSE branch is parsed: an ELSE after the Then statement reaches
						// StatementCore and throws a syntax error, whereas T-SQL accepts IF ...
						// ELSE.
						i.Then = Statement();
						return i;
					case "WHILE":
						p++;
						WhileStmt w = new WhileStmt { Cond = Expr(false) };
						w.Body = Statement();
						return w;
					case "DECLARE":
						return Declare();
					case "SET":
						return Set();
					case "RETURN":
						p++;
						return new ReturnStmt { Expr = AtBoundary(false) ? null : Expr(false) };
					case "USE":
						p++;
						return new UseStmt { Db = Next() };
					case "RAISERROR":
						p++;
						ExpectKind(Tk.LParen);
						RaiseStmt r = new RaiseStmt { Args = ArgList() };
						ExpectKind(Tk.RParen);
						return r;
					// Only the short form is recognised; SQL Server also accepts EXECUTE, which
					// this stub rejects as a syntax error.
					case "EXEC":
						return Exec();
					case "CREATE": case "ALTER":
						return CreateOrAlter();
					case "DROP":
						return Drop();
					case "BACKUP": case "RESTORE":
						return BackupRestore();
					case "DBCC":
						// DBCC SHRINKDATABASE ('name'): the name (an expression) stands in File.
						p++;
						Expect("SHRINKDATABASE");
						ExpectKind(Tk.LParen);
						DbStmt d = new DbStmt { Verb = "SHRINK", File = Expr(false) };
						ExpectKind(Tk.RParen);
						return d;
				}
			}
			throw Syntax(c);
		}

		private List<List<Token>> ArgList()
		{
			List<List<Token>> args = new List<List<Token>>();
			while (true)
			{
				args.Add(Expr(true));
				if (Cur.Kind != Tk.Comma) return args;
				p++;
			}
		}

		/// <summary>A data statement up to its end, with the clauses that start with a statement keyword kept in it.</summary>
		private SqlStmt Sql()
		{
			List<Token> list = new List<Token>();
			int depth = 0, cases = 0;
			string kind = Cur.Text.ToUpperInvariant();
			// Which statement keywords may still follow inside this statement.
			bool allowSelect = kind == "INSERT", allowSet = kind == "UPDATE";
			list.Add(Next());
			while (true)
			{
				Token c = Cur;
				if (c.Kind == Tk.End) break;
				if (depth == 0 && c.Kind == Tk.Semi) { p++; break; }
				if (depth == 0 && cases == 0 && c.Kind == Tk.Word && Starters.Contains(c.Text))
				{
					if (c.Is("SELECT") && allowSelect) allowSelect = false;
					else if (c.Is("EXEC") && allowSelect && kind == "INSERT")
						return new SqlStmt { Tokens = list, Kind = kind, Exec = (ExecStmt)Exec() };
					else if (c.Is("SET") && allowSet) allowSet = false;
					else break;
				}
				if (depth == 0 && c.Is("VALUES")) allowSelect = false;
				if (c.Kind == Tk.LParen) depth++;
				if (c.Kind == Tk.RParen) depth--;
				if (c.Is("CASE")) cases++;
				if (c.Is("END") && cases > 0) cases--;
				list.Add(Next());
			}
			return new SqlStmt { Tokens = list, Kind = kind };
		}

		private Stmt Declare()
		{
			p++;
			if (Cur.Kind != Tk.Var) throw Syntax(Cur);
			// Takes exactly one variable and its type, so DECLARE @a int = 1 or DECLARE @a int, @b
			// int fails on the following token; SQL Server accepts both an initializer and a
			// comma-separated list.
			return new DeclareStmt { Name = Next().Text, Type = Type() };
		}

		public SqlType Type()
		{
			Token n = Next();
			if (!n.IsName) throw Syntax(n);
			if (Cur.Kind == Tk.Dot) { p++; n = Next(); }
			StringBuilder sb = new StringBuilder(n.Text);
			if (Cur.Kind == Tk.LParen)
			{
				sb.Append('(');
				p++;
				while (Cur.Kind != Tk.RParen)
				{
					if (Cur.Kind == Tk.End) throw Syntax(Cur);
					sb.Append(Next().Text);
				}
				p++;
				sb.Append(')');
			}
			return SqlType.Parse(sb.ToString());
		}

		private Stmt Set()
		{
			p++;
			if (Cur.Kind == Tk.Var)
			{
				string name = Next().Text;
				if (Cur.Kind != Tk.Op || Cur.Text != "=") throw Syntax(Cur);
				p++;
				return new SetVarStmt { Name = name, Expr = Expr(false) };
			}
			// Apart from SET @var = ..., only NOCOUNT is accepted, so other SET options that SQL
			// Server takes, such as XACT_ABORT, throw a syntax error.
			Expect("NOCOUNT");
			return new SetNoCountStmt { On = Next().Is("ON") };
		}

		private string ObjectName()
		{
			Token n = Next();
			if (!n.IsName) throw Syntax(n);
			return n.Text;
		}

		private Stmt Exec()
		{
			p++;
			ExecStmt e = new ExecStmt { Proc = ObjectName() };
			while (!AtBoundary(false))
			{
				ExecArg a = new ExecArg();
				if (Cur.Kind == Tk.Var && Peek(1).Kind == Tk.Op && Peek(1).Text == "=")
				{
					a.Name = Next().Text;
					p++;
				}
				a.Expr = Expr(true);
				e.Args.Add(a);
				if (Cur.Kind != Tk.Comma) break;
				p++;
			}
			return e;
		}

		private Stmt CreateOrAlter()
		{
			int start = p;
			bool alter = Cur.Is("ALTER");
			p++;
			// Only the full PROCEDURE keyword starts a procedure definition here, not the PROC
			// abbreviation SQL Server also takes. ALTER PROCEDURE and other CREATE forms fall
			// through to Sql() as plain token lists.
			if (!alter && Cur.Is("PROCEDURE"))
			{
				p++;
				CreateProcStmt c = new CreateProcStmt { Name = ObjectName() };
				while (Cur.Kind == Tk.Var)
				{
					ProcParam pp = new ProcParam { Name = Next().Text, Type = Type() };
					if (Cur.Kind == Tk.Op && Cur.Text == "=")
					{
						p++;
						// A default is a single token, so a default of -1 (lexed as Op "-" then
						// Num "1") leaves "1" unread, and Expect("AS") then throws. SQL Server
						// accepts such signed defaults.
						pp.Default = new List<Token> { Next() };
					}
					if (Cur.Is("OUTPUT")) { pp.Output = true; p++; }
					c.Params.Add(pp);
					if (Cur.Kind != Tk.Comma) break;
					p++;
				}
				Expect("AS");
				c.Body = ParseBatch();
				c.Text = source.Substring(t[start].Pos);
				return c;
			}
			if (alter && Cur.Is("DATABASE"))
			{
				p++;
				DbStmt d = new DbStmt { Verb = "ALTER DATABASE", Db = Next() };
				if (Cur.Is("MODIFY") && Peek(1).Is("NAME"))
				{
					p += 2;
					if (Cur.Kind == Tk.Op && Cur.Text == "=") p++;
					d.NewName = new List<Token> { Next() };
					d.Verb = "RENAME";
					return d;
				}
				if (Cur.Is("MODIFY") && Peek(1).Is("FILE"))
				{
					d.Verb = "MODIFY FILE";
					p += 2;
					ExpectKind(Tk.LParen);
					while (Cur.Kind != Tk.RParen)
					{
						if (Cur.Kind == Tk.End) throw Syntax(Cur);
						if (Cur.Is("FILENAME"))
						{
							p++;
							if (Cur.Kind == Tk.Op && Cur.Text == "=") p++;
							d.File = Expr(true);
							continue;
						}
						p++;
					}
					p++;
					return d;
				}
				if (Cur.Is("SET"))
				{
					// SET SINGLE_USER [WITH ROLLBACK IMMEDIATE] moves the other sessions out; SET MULTI_USER does nothing.
					p++;
					d.Verb = "SET";
					d.SingleUser = Cur.Is("SINGLE_USER");
					while (!AtBoundary(false)) p++;
					return d;
				}
				throw Syntax(Cur);
			}
			if (!alter && Cur.Is("VIEW"))
			{
				// A view is the rest of the batch: CREATE VIEW name AS SELECT ...
				List<Token> list = new List<Token>();
				p = start;
				while (Cur.Kind != Tk.End) list.Add(Next());
				return new SqlStmt { Tokens = list, Kind = "CREATE" };
			}
			p = start;
			return Sql();
		}

		private Stmt Drop()
		{
			p++;
			// DROP is parsed only for procedures; SQL Server's DROP TABLE, DROP VIEW and other
			// forms throw a syntax error here.
			Expect("PROCEDURE");
			return new DropProcStmt { Name = ObjectName() };
		}

		private Stmt BackupRestore()
		{
			string verb = Next().Text.ToUpperInvariant();
			Expect("DATABASE");
			DbStmt d = new DbStmt { Verb = verb, Db = Next() };
			Expect(verb == "BACKUP" ? "TO" : "FROM");
			Expect("DISK");
			if (Cur.Kind == Tk.Op && Cur.Text == "=") p++;
			d.File = Expr(true, "WITH");
			if (Cur.Is("WITH"))
			{
				p++;
				while (!AtBoundary(false))
				{
					if (Cur.Is("MOVE"))
					{
						// MOVE 'logical name' TO 'file': the first move names the data file.
						p++;
						Expr(true, "TO");
						Expect("TO");
						List<Token> to = Expr(true);
						if (d.NewName == null) d.NewName = to;
						continue;
					}
					p++;
				}
			}
			return d;
		}
	}
}
