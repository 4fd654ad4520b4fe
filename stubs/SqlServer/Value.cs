// Stand-in for SQL Server (stubs/SqlServer): SQL type names, value conversions between the
// client's types, T-SQL variables and SQLite storage, and the error that becomes an ERROR token.
using System;
using System.Globalization;

namespace Stubs.SqlServer
{
	/// <summary>An error with its SQL Server number; sent to the client as an ERROR token (SqlException).</summary>
	internal class SqlError : Exception
	{
		public readonly int Number;
		public readonly byte Class;
		public readonly byte State;
		/// <summary>Where it happened: the procedure and the line of the statement (in the batch or the procedure text).</summary>
		public string Proc;
		public int Line;

		public SqlError(int number, string message) : this(number, message, 16, 1) { }

		public SqlError(int number, string message, byte cls, byte state) : base(message)
		{
			Number = number;
			Class = cls;
			State = state;
		}
	}

	/// <summary>A T-SQL type as declared for a column, variable or parameter: name and length (-1 = max).</summary>
	internal class SqlType
	{
		public string Name;
		public int Length;

		public static readonly SqlType NVarChar = new SqlType { Name = "nvarchar", Length = 4000 };

		/// <summary>Parses a declared type such as "nvarchar(50)", "INT", "varbinary(max)"; unknown or empty gives null.</summary>
		public static SqlType Parse(string decl)
		{
			if (string.IsNullOrEmpty(decl))
				return null;
			decl = decl.Trim().ToLowerInvariant();
			SqlType t = new SqlType();
			int p = decl.IndexOf('(');
			t.Name = (p < 0 ? decl : decl.Substring(0, p)).Trim();
			if (p >= 0)
			{
				string arg = decl.Substring(p + 1).TrimEnd(')').Split(',')[0].Trim();
				int n;
				t.Length = arg == "max" || (int.TryParse(arg, out n) && n > 8000) ? -1 : int.TryParse(arg, out n) ? n : 0;
			}
			else if (t.Name == "image")
				t.Length = -1;
			return t;
		}

		public bool IsBinary { get { return Name == "varbinary" || Name == "image" || Name == "blob"; } }
		public bool IsInteger { get { return Name == "int" || Name == "integer" || Name == "bigint" || Name == "tinyint"; } }
		public bool IsDate { get { return Name == "datetime"; } }
		public bool IsText { get { return !IsBinary && !IsInteger && !IsDate && Name != "bit" && Name != "uniqueidentifier"; } }

		/// <summary>Converts a value to this type, as an assignment to a variable of this type does.</summary>
		public object Coerce(object v)
		{
			if (v == null || v is DBNull)
				return null;
			try
			{
				if (IsInteger) return Value.ToLong(v);
				if (Name == "bit") return Value.ToBool(v);
				if (Name == "uniqueidentifier") return Value.ToGuid(v);
				if (IsDate) return Value.ToDateTime(v);
				if (IsBinary) return Value.ToBytes(v);
				string s = Value.ToStr(v);
				return Length > 0 && s.Length > Length ? s.Substring(0, Length) : s;
			}
			catch (FormatException)
			{
				throw new SqlError(245, "Conversion failed when converting the value '" + Value.ToStr(v) + "' to data type " + Name + ".");
			}
			catch (OverflowException)
			{
				throw new SqlError(8115, "Arithmetic overflow error converting a value to data type " + Name + ".");
			}
		}

		public override string ToString()
		{
			return Length == 0 ? Name : Name + "(" + (Length < 0 ? "max" : Length.ToString()) + ")";
		}
	}

	/// <summary>Conversions of the engine's values: long, bool, Guid, DateTime, string, byte[], null.</summary>
	internal static class Value
	{
		public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

		public static long ToLong(object v)
		{
			if (v is bool) return (bool)v ? 1 : 0;
			if (v is string) return (long)decimal.Parse(((string)v).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
			if (v is double || v is float || v is decimal) return (long)Math.Truncate(Convert.ToDouble(v, CultureInfo.InvariantCulture));
			return Convert.ToInt64(v, CultureInfo.InvariantCulture);
		}

		public static bool ToBool(object v)
		{
			if (v is bool) return (bool)v;
			if (v is string)
			{
				string s = ((string)v).Trim();
				if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
				if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
			}
			return ToLong(v) != 0;
		}

		public static Guid ToGuid(object v)
		{
			if (v is Guid) return (Guid)v;
			if (v is byte[] && ((byte[])v).Length == 16) return new Guid((byte[])v);
			return new Guid(ToStr(v).Trim());
		}

		public static DateTime ToDateTime(object v)
		{
			if (v is DateTime) return (DateTime)v;
			return DateTime.Parse(ToStr(v), CultureInfo.InvariantCulture);
		}

		public static string ToStr(object v)
		{
			if (v == null) return null;
			if (v is string) return (string)v;
			if (v is Guid) return ((Guid)v).ToString();
			if (v is DateTime) return ((DateTime)v).ToString(DateFormat, CultureInfo.InvariantCulture);
			if (v is bool) return (bool)v ? "1" : "0";
			if (v is byte[]) return "0x" + BitConverter.ToString((byte[])v).Replace("-", "");
			return Convert.ToString(v, CultureInfo.InvariantCulture);
		}

		public static byte[] ToBytes(object v)
		{
			if (v is byte[]) return (byte[])v;
			if (v is Guid) return ((Guid)v).ToByteArray();
			if (v is string) return System.Text.Encoding.Unicode.GetBytes((string)v);
			if (v is long) return BitConverter.GetBytes((long)v);
			throw new SqlError(257, "Implicit conversion to varbinary is not allowed.");
		}

		/// <summary>The value as SQLite stores it: guid as lower-case text, date as ISO text, bit as 0/1.</summary>
		public static object ToSqlite(object v)
		{
			if (v == null) return DBNull.Value;
			if (v is Guid) return ((Guid)v).ToString();
			if (v is DateTime) return ((DateTime)v).ToString(DateFormat, CultureInfo.InvariantCulture);
			if (v is bool) return (bool)v ? 1L : 0L;
			return v;
		}

		/// <summary>A value read from SQLite (typed by Mono.Data.Sqlite from the declared column type) as an engine value.</summary>
		public static object FromSqlite(object v)
		{
			if (v == null || v is DBNull) return null;
			if (v is int || v is short || v is byte || v is sbyte || v is uint || v is ushort) return Convert.ToInt64(v);
			if (v is float || v is decimal) return Convert.ToDouble(v);
			return v;
		}

		/// <summary>The SQL type that a value without a declared type is sent as.</summary>
		public static SqlType TypeOf(object v)
		{
			if (v is long) return SqlType.Parse((long)v >= int.MinValue && (long)v <= int.MaxValue ? "int" : "bigint");
			if (v is bool) return SqlType.Parse("bit");
			if (v is Guid) return SqlType.Parse("uniqueidentifier");
			if (v is DateTime) return SqlType.Parse("datetime");
			if (v is byte[]) return SqlType.Parse("varbinary(max)");
			return null;
		}
	}
}
