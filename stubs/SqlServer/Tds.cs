// Stand-in for SQL Server (stubs/SqlServer): the TDS 7.4 wire format as Mono 6.8's
// System.Data.SqlClient (the managed-SNI SqlClient) speaks it: packet framing, the reply tokens
// and the value codec of the types that the project's readers and parameters use.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace Stubs.SqlServer
{
	/// <summary>One request from the client: the packet type, the status of its first packet and the joined payload.</summary>
	internal class TdsMessage
	{
		public byte Type;
		public byte Status;
		public byte[] Data;
	}

	/// <summary>Reads and writes TDS packets on one TCP connection.</summary>
	internal class TdsStream
	{
		public const byte Batch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06, Login7 = 0x10, PreLogin = 0x12;
		public const byte StatusEom = 0x01, StatusReset = 0x08, StatusResetSkipTran = 0x10;

		private readonly Stream stream;
		public int PacketSize = 4096;
		public ushort Spid;

		public TdsStream(Stream stream)
		{
			this.stream = stream;
		}

		/// <summary>Reads packets up to the one marked end-of-message; null when the client has closed the connection.</summary>
		public TdsMessage Read()
		{
			MemoryStream data = new MemoryStream();
			TdsMessage msg = null;
			byte[] header = new byte[8];
			while (true)
			{
				if (!ReadFully(header, 8))
					return null;
				int length = (header[2] << 8) | header[3];
				byte[] body = new byte[length - 8];
				if (!ReadFully(body, body.Length))
					return null;
				if (msg == null)
					msg = new TdsMessage { Type = header[0], Status = header[1] };
				data.Write(body, 0, body.Length);
				if ((header[1] & StatusEom) != 0)
					break;
			}
			msg.Data = data.ToArray();
			return msg;
		}

		private bool ReadFully(byte[] buffer, int count)
		{
			int done = 0;
			while (done < count)
			{
				int n;
				try { n = stream.Read(buffer, done, count - done); }
				catch (IOException) { return false; }
				catch (ObjectDisposedException) { return false; }
				if (n <= 0)
					return false;
				done += n;
			}
			return true;
		}

		/// <summary>Sends one reply message, split into packets of the negotiated size.</summary>
		public void Write(byte type, byte[] payload)
		{
			int chunk = PacketSize - 8;
			int offset = 0;
			byte packetId = 1;
			do
			{
				int n = Math.Min(chunk, payload.Length - offset);
				bool last = offset + n >= payload.Length;
				byte[] packet = new byte[n + 8];
				packet[0] = type;
				packet[1] = (byte)(last ? StatusEom : 0);
				packet[2] = (byte)((n + 8) >> 8);
				packet[3] = (byte)(n + 8);
				packet[4] = (byte)(Spid >> 8);
				packet[5] = (byte)Spid;
				packet[6] = packetId++;
				Buffer.BlockCopy(payload, offset, packet, 8, n);
				stream.Write(packet, 0, packet.Length);
				offset += n;
			} while (offset < payload.Length);
			stream.Flush();
		}
	}

	/// <summary>Little-endian reader over a request payload.</summary>
	internal class TdsReader
	{
		public readonly byte[] Data;
		public int Pos;

		public TdsReader(byte[] data, int pos)
		{
			Data = data;
			Pos = pos;
		}

		public bool AtEnd { get { return Pos >= Data.Length; } }
		public byte Byte() { return Data[Pos++]; }
		public ushort UShort() { ushort v = BitConverter.ToUInt16(Data, Pos); Pos += 2; return v; }
		public int Int() { int v = BitConverter.ToInt32(Data, Pos); Pos += 4; return v; }
		public long Long() { long v = BitConverter.ToInt64(Data, Pos); Pos += 8; return v; }
		public byte[] Bytes(int n) { byte[] b = new byte[n]; Buffer.BlockCopy(Data, Pos, b, 0, n); Pos += n; return b; }
		public string Ucs2(int chars) { string s = Encoding.Unicode.GetString(Data, Pos, chars * 2); Pos += chars * 2; return s; }
		public string BVarChar() { return Ucs2(Byte()); }
		public string UsVarChar() { return Ucs2(UShort()); }

		/// <summary>Skips the ALL_HEADERS block that TDS 7.2+ puts before a batch or RPC.</summary>
		public void SkipAllHeaders()
		{
			int total = BitConverter.ToInt32(Data, Pos);
			Pos += total;
		}

		/// <summary>Reads a PLP value (varchar(max)/varbinary(max)); null for PLP_NULL.</summary>
		public byte[] Plp()
		{
			ulong total = (ulong)Long();
			if (total == ulong.MaxValue)
				return null;
			MemoryStream ms = new MemoryStream();
			while (true)
			{
				int n = Int();
				if (n == 0)
					break;
				ms.Write(Data, Pos, n);
				Pos += n;
			}
			return ms.ToArray();
		}
	}

	/// <summary>Collects reply tokens; the session sends the whole reply at once.</summary>
	internal class TdsWriter
	{
		public const byte TokLoginAck = 0xAD, TokEnvChange = 0xE3, TokInfo = 0xAB, TokError = 0xAA, TokColMetadata = 0x81,
			TokRow = 0xD1, TokReturnStatus = 0x79, TokReturnValue = 0xAC, TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF;
		public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
		/// <summary>SQL_Latin1_General_CP1_CI_AS.</summary>
		public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

		public readonly MemoryStream Buffer = new MemoryStream();
		public string ServerName = "localhost";

		public void Byte(byte b) { Buffer.WriteByte(b); }
		public void Bytes(byte[] b) { Buffer.Write(b, 0, b.Length); }
		public void UShort(int v) { Bytes(BitConverter.GetBytes((ushort)v)); }
		public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
		public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }
		public void BVarChar(string s) { s = s ?? ""; Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
		public void UsVarChar(string s) { s = s ?? ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

		/// <summary>Writes a token with a 2-byte length: the body is built first.</summary>
		private void Sized(byte token, Action<TdsWriter> body)
		{
			TdsWriter inner = new TdsWriter();
			body(inner);
			Byte(token);
			UShort((int)inner.Buffer.Length);
			Bytes(inner.Buffer.ToArray());
		}

		public void EnvChange(byte type, string newValue, string oldValue)
		{
			Sized(TokEnvChange, w => { w.Byte(type); w.BVarChar(newValue); w.BVarChar(oldValue); });
		}

		public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
		{
			Sized(TokEnvChange, w => { w.Byte(type); w.Byte((byte)newValue.Length); w.Bytes(newValue); w.Byte((byte)oldValue.Length); w.Bytes(oldValue); });
		}

		public void LoginAck(string progName)
		{
			Sized(TokLoginAck, w =>
			{
				w.Byte(1);
				w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
				w.BVarChar(progName);
				w.Bytes(new byte[] { 11, 0, 0, 0 });
			});
		}

		public void Message(bool error, int number, byte state, byte cls, string text, string proc, int line)
		{
			Sized(error ? TokError : TokInfo, w =>
			{
				w.Int(number);
				w.Byte(state);
				w.Byte(cls);
				w.UsVarChar(text);
				w.BVarChar(ServerName);
				w.BVarChar(proc);
				w.Int(line);
			});
		}

		/// <summary>DONE/DONEPROC/DONEINPROC; curCmd tells the client what the count is of (0xC1 SELECT is not counted as affected rows).</summary>
		public void Done(byte token, ushort status, long rows, int curCmd = 0)
		{
			Byte(token);
			UShort(status);
			UShort(curCmd);
			Long(rows);
		}

		public void ReturnStatus(int value)
		{
			Byte(TokReturnStatus);
			Int(value);
		}

		public void ReturnValue(int ordinal, string name, TdsType type, object value)
		{
			Byte(TokReturnValue);
			UShort(ordinal);
			BVarChar(name);
			Byte(0x01);
			Int(0);
			UShort(0);
			type.WriteTypeInfo(this);
			type.WriteValue(this, value);
		}

		public void ColMetadata(IList<string> names, IList<TdsType> types)
		{
			Byte(TokColMetadata);
			UShort(names.Count);
			for (int i = 0; i < names.Count; i++)
			{
				Int(0);
				UShort(0x0001 | 0x0008);
				types[i].WriteTypeInfo(this);
				BVarChar(names[i]);
			}
		}

		public void Row(IList<TdsType> types, object[] values)
		{
			Byte(TokRow);
			for (int i = 0; i < types.Count; i++)
				types[i].WriteValue(this, values[i]);
		}
	}

	/// <summary>
	/// One TDS data type with its TYPE_INFO: read from an RPC parameter, or chosen for a result
	/// column from its SQL type name. Values travel as the engine's .NET values (long, bool, Guid,
	/// DateTime, double, string, byte[], null).
	/// </summary>
	internal class TdsType
	{
		public const byte GuidN = 0x24, IntN = 0x26, BitN = 0x68, DateTimeN = 0x6F, FloatN = 0x6D, NVarChar = 0xE7, NChar = 0xEF,
			VarChar = 0xA7, Char = 0xAF, VarBinary = 0xA5, Binary = 0xAD, Image = 0x22, Text = 0x23, NText = 0x63,
			DecimalN = 0x6A, NumericN = 0x6C, Int1 = 0x30, Bit = 0x32, Int2 = 0x34, Int4 = 0x38, Int8 = 0x7F,
			DateTime = 0x3D, Float8 = 0x3E, Real4 = 0x3B;

		public byte Code;
		/// <summary>Byte length for the fixed and N types, maximal byte length for the variable ones.</summary>
		public int Length;
		public bool Plp;
		public byte[] Collation = TdsWriter.Collation;
		public byte Precision, Scale;

		private static readonly System.DateTime Epoch = new System.DateTime(1900, 1, 1);

		/// <summary>The TDS type that a result column of the given SQL type is sent as.</summary>
		public static TdsType ForSql(SqlType t)
		{
			switch (t.Name)
			{
				case "int": case "integer": return new TdsType { Code = IntN, Length = 4 };
				case "smallint": return new TdsType { Code = IntN, Length = 2 };
				case "tinyint": return new TdsType { Code = IntN, Length = 1 };
				case "bigint": return new TdsType { Code = IntN, Length = 8 };
				case "bit": return new TdsType { Code = BitN, Length = 1 };
				case "uniqueidentifier": return new TdsType { Code = GuidN, Length = 16 };
				case "datetime": case "smalldatetime": case "date": case "datetime2": return new TdsType { Code = DateTimeN, Length = 8 };
				case "float": case "real": case "decimal": case "numeric": case "money": case "smallmoney": return new TdsType { Code = FloatN, Length = 8 };
			}
			if (t.IsBinary)
				return new TdsType { Code = VarBinary, Length = t.Length > 0 && t.Length <= 8000 ? t.Length : 8000, Plp = t.Length < 0 || t.Length > 8000 || t.Name == "image" };
			return new TdsType { Code = NVarChar, Length = t.Length > 0 && t.Length <= 4000 ? t.Length * 2 : 8000, Plp = t.Length < 0 || t.Length > 4000 || t.Name == "ntext" || t.Name == "text" };
		}

		/// <summary>Makes a variable-length column wide enough (or PLP) for a value it is about to carry.</summary>
		public void Fit(object value)
		{
			if (value == null || Plp)
				return;
			int n = 0;
			if (Code == NVarChar)
				n = Value.ToStr(value).Length * 2;
			else if (Code == VarBinary)
				n = Value.ToBytes(value).Length;
			else
				return;
			if (n > Length)
			{
				if (n <= 8000)
					Length = 8000;
				else
					Plp = true;
			}
		}

		public bool IsText { get { return Code == NVarChar || Code == NChar || Code == VarChar || Code == Char || Code == Text || Code == NText; } }

		/// <summary>Reads the TYPE_INFO of an RPC parameter.</summary>
		public static TdsType ReadTypeInfo(TdsReader r)
		{
			TdsType t = new TdsType { Code = r.Byte() };
			switch (t.Code)
			{
				case Int1: case Bit: t.Length = 1; break;
				case Int2: t.Length = 2; break;
				case Int4: case Real4: t.Length = 4; break;
				case Int8: case DateTime: case Float8: t.Length = 8; break;
				case GuidN: case IntN: case BitN: case DateTimeN: case FloatN:
					t.Length = r.Byte();
					break;
				case DecimalN: case NumericN:
					t.Length = r.Byte();
					t.Precision = r.Byte();
					t.Scale = r.Byte();
					break;
				case NVarChar: case NChar: case VarChar: case Char:
					t.Length = r.UShort();
					t.Plp = t.Length == 0xFFFF;
					t.Collation = r.Bytes(5);
					break;
				case VarBinary: case Binary:
					t.Length = r.UShort();
					t.Plp = t.Length == 0xFFFF;
					break;
				case Text: case NText:
					t.Length = r.Int();
					t.Collation = r.Bytes(5);
					break;
				case Image:
					t.Length = r.Int();
					break;
				default:
					throw new SqlError(8016, "The incoming TDS RPC protocol stream is incorrect: data type 0x" + t.Code.ToString("X2") + " is not supported by this server.");
			}
			return t;
		}

		/// <summary>Reads a value of this type as the engine's .NET value.</summary>
		public object ReadValue(TdsReader r)
		{
			switch (Code)
			{
				case Int1: return (long)r.Byte();
				case Int2: return (long)(short)r.UShort();
				case Int4: return (long)r.Int();
				case Int8: return r.Long();
				case Bit: return r.Byte() != 0;
				case Float8: return BitConverter.ToDouble(r.Bytes(8), 0);
				case Real4: return (double)BitConverter.ToSingle(r.Bytes(4), 0);
				case DateTime: return ReadDateTime(r);
			}
			if (Plp)
			{
				byte[] b = r.Plp();
				return b == null ? null : IsText ? Decode(b) : (object)b;
			}
			int len;
			switch (Code)
			{
				case NVarChar: case NChar: case VarChar: case Char: case VarBinary: case Binary:
					len = r.UShort();
					if (len == 0xFFFF)
						return null;
					byte[] b = r.Bytes(len);
					return IsText ? Decode(b) : (object)b;
				case Text: case NText: case Image:
					len = r.Int();
					if (len == -1)
						return null;
					byte[] t = r.Bytes(len);
					return IsText ? Decode(t) : (object)t;
			}
			len = r.Byte();
			if (len == 0)
				return null;
			switch (Code)
			{
				case IntN:
					return len == 1 ? r.Byte() : len == 2 ? (short)r.UShort() : len == 4 ? r.Int() : r.Long();
				case BitN: return r.Byte() != 0;
				case GuidN: return new Guid(r.Bytes(16));
				case FloatN: return len == 4 ? (double)BitConverter.ToSingle(r.Bytes(4), 0) : BitConverter.ToDouble(r.Bytes(8), 0);
				case DateTimeN:
					if (len == 4)
					{
						ushort days = r.UShort();
						ushort minutes = r.UShort();
						return Epoch.AddDays(days).AddMinutes(minutes);
					}
					return ReadDateTime(r);
				case DecimalN: case NumericN:
					bool positive = r.Byte() == 1;
					byte[] mag = r.Bytes(len - 1);
					int[] bits = new int[4];
					for (int i = 0; i < mag.Length && i < 12; i++)
						bits[i / 4] |= mag[i] << (8 * (i % 4));
					return (double)new decimal(bits[0], bits[1], bits[2], !positive, Scale);
			}
			throw new SqlError(8016, "Unsupported parameter type.");
		}

		private string Decode(byte[] b)
		{
			return Code == NVarChar || Code == NChar || Code == NText ? Encoding.Unicode.GetString(b) : Encoding.GetEncoding(28591).GetString(b);
		}

		private static object ReadDateTime(TdsReader r)
		{
			int days = r.Int();
			uint ticks = (uint)r.Int();
			return Epoch.AddDays(days).AddMilliseconds(Math.Round(ticks * 10.0 / 3.0));
		}

		public void WriteTypeInfo(TdsWriter w)
		{
			w.Byte(Code);
			switch (Code)
			{
				case GuidN: case IntN: case BitN: case DateTimeN: case FloatN:
					w.Byte((byte)Length);
					break;
				case DecimalN: case NumericN:
					w.Byte((byte)Length); w.Byte(Precision); w.Byte(Scale);
					break;
				case NVarChar: case NChar: case VarChar: case Char:
					w.UShort(Plp ? 0xFFFF : Length);
					w.Bytes(Collation);
					break;
				case VarBinary: case Binary:
					w.UShort(Plp ? 0xFFFF : Length);
					break;
				case Text: case NText:
					w.Int(Length);
					w.Bytes(Collation);
					break;
				case Image:
					w.Int(Length);
					break;
			}
		}

		/// <summary>Writes a value in this type, converting the engine's value as needed.</summary>
		public void WriteValue(TdsWriter w, object v)
		{
			switch (Code)
			{
				case Int1: w.Byte((byte)Value.ToLong(v)); return;
				case Int2: w.UShort((short)Value.ToLong(v)); return;
				case Int4: w.Int((int)Value.ToLong(v)); return;
				case Int8: w.Long(Value.ToLong(v)); return;
				case Bit: w.Byte((byte)(Value.ToBool(v) ? 1 : 0)); return;
				case Float8: w.Bytes(BitConverter.GetBytes(Value.ToDouble(v))); return;
				case Real4: w.Bytes(BitConverter.GetBytes((float)Value.ToDouble(v))); return;
				case DateTime: WriteDateTime(w, Value.ToDateTime(v)); return;
			}
			if (IsText || Code == VarBinary || Code == Binary || Code == Image)
			{
				byte[] data = v == null ? null : IsText ? Encode(Value.ToStr(v)) : Value.ToBytes(v);
				if (Plp)
				{
					if (data == null) { w.Long(-1); return; }
					w.Long(data.Length);
					if (data.Length > 0) { w.Int(data.Length); w.Bytes(data); }
					w.Int(0);
					return;
				}
				if (Code == Text || Code == NText || Code == Image)
				{
					// Not used for results; parameters of these types come back as their bytes.
					if (data == null) { w.Byte(0); return; }
					w.Byte(16); w.Bytes(new byte[16]); w.Bytes(new byte[8]); w.Int(data.Length); w.Bytes(data);
					return;
				}
				if (data == null) { w.UShort(0xFFFF); return; }
				if (data.Length > Length)
					Array.Resize(ref data, Length);
				if (Code == NChar || Code == Char || Code == Binary)
				{
					// Fixed-length types are padded to their length.
					int old = data.Length;
					Array.Resize(ref data, Length);
					for (int i = old; i < data.Length; i++)
						data[i] = Code == Binary ? (byte)0 : (byte)(Code == NChar && (i % 2) == 1 ? 0 : 0x20);
				}
				w.UShort(data.Length);
				w.Bytes(data);
				return;
			}
			if (v == null)
			{
				w.Byte(0);
				return;
			}
			switch (Code)
			{
				case IntN:
					w.Byte((byte)Length);
					long l = Value.ToLong(v);
					if (Length == 1) w.Byte((byte)l);
					else if (Length == 2) w.UShort((short)l);
					else if (Length == 4) w.Int((int)l);
					else w.Long(l);
					return;
				case BitN:
					w.Byte(1);
					w.Byte((byte)(Value.ToBool(v) ? 1 : 0));
					return;
				case GuidN:
					w.Byte(16);
					w.Bytes(Value.ToGuid(v).ToByteArray());
					return;
				case FloatN:
					w.Byte((byte)Length);
					if (Length == 4) w.Bytes(BitConverter.GetBytes((float)Value.ToDouble(v)));
					else w.Bytes(BitConverter.GetBytes(Value.ToDouble(v)));
					return;
				case DateTimeN:
					w.Byte(8);
					WriteDateTime(w, Value.ToDateTime(v));
					return;
				case DecimalN: case NumericN:
					decimal scaled = decimal.Truncate(Math.Abs((decimal)Value.ToDouble(v)) * Pow10(Scale));
					int[] mb = decimal.GetBits(scaled);
					w.Byte((byte)Length);
					w.Byte((byte)(Value.ToDouble(v) < 0 ? 0 : 1));
					for (int i = 0; i < Length - 1; i++)
						w.Byte(i < 12 ? (byte)(mb[i / 4] >> (8 * (i % 4))) : (byte)0);
					return;
			}
			throw new SqlError(8016, "Unsupported result type.");
		}

		private static decimal Pow10(int n)
		{
			decimal d = 1;
			for (int i = 0; i < n; i++) d *= 10;
			return d;
		}

		private byte[] Encode(string s)
		{
			return Code == NVarChar || Code == NChar || Code == NText ? Encoding.Unicode.GetBytes(s) : Encoding.GetEncoding(28591).GetBytes(s);
		}

		private static void WriteDateTime(TdsWriter w, System.DateTime d)
		{
			int days = (int)(d.Date - Epoch).TotalDays;
			long ticks = (long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
			if (ticks >= 25920000)
			{
				days++;
				ticks = 0;
			}
			w.Int(days);
			w.Int((int)ticks);
		}
	}
}
