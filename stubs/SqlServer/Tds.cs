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
		public const byte StatusEom = 0x01, StatusReset = 0x08;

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
	/// DateTime, string, byte[], null).
	/// </summary>
	internal class TdsType
	{
		public const byte GuidN = 0x24, IntN = 0x26, BitN = 0x68, DateTimeN = 0x6F, NVarChar = 0xE7, NChar = 0xEF,
			VarBinary = 0xA5, Binary = 0xAD;

		public byte Code;
		/// <summary>Byte length for the N types, maximal byte length for the variable ones.</summary>
		public int Length;
		public bool Plp;
		public byte[] Collation = TdsWriter.Collation;

		private static readonly System.DateTime Epoch = new System.DateTime(1900, 1, 1);

		/// <summary>The TDS type that a result column of the given SQL type is sent as.</summary>
		public static TdsType ForSql(SqlType t)
		{
			switch (t.Name)
			{
				case "int": case "integer": return new TdsType { Code = IntN, Length = 4 };
				case "tinyint": return new TdsType { Code = IntN, Length = 1 };
				case "bigint": return new TdsType { Code = IntN, Length = 8 };
				case "bit": return new TdsType { Code = BitN, Length = 1 };
				case "uniqueidentifier": return new TdsType { Code = GuidN, Length = 16 };
				case "datetime": return new TdsType { Code = DateTimeN, Length = 8 };
			}
			if (t.IsBinary)
				return new TdsType { Code = VarBinary, Length = t.Length > 0 && t.Length <= 8000 ? t.Length : 8000, Plp = t.Length < 0 || t.Length > 8000 || t.Name == "image" };
			return new TdsType { Code = NVarChar, Length = t.Length > 0 && t.Length <= 4000 ? t.Length * 2 : 8000, Plp = t.Length < 0 || t.Length > 4000 };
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

		public bool IsText { get { return Code == NVarChar || Code == NChar; } }

		/// <summary>Reads the TYPE_INFO of an RPC parameter.</summary>
		public static TdsType ReadTypeInfo(TdsReader r)
		{
			TdsType t = new TdsType { Code = r.Byte() };
			switch (t.Code)
			{
				case GuidN: case IntN: case BitN: case DateTimeN:
					t.Length = r.Byte();
					break;
				case NVarChar: case NChar:
					t.Length = r.UShort();
					t.Plp = t.Length == 0xFFFF;
					t.Collation = r.Bytes(5);
					break;
				case VarBinary: case Binary:
					t.Length = r.UShort();
					t.Plp = t.Length == 0xFFFF;
					break;
				default:
					throw new SqlError(8016, "The incoming TDS RPC protocol stream is incorrect: data type 0x" + t.Code.ToString("X2") + " is not supported by this server.");
			}
			return t;
		}

		/// <summary>Reads a value of this type as the engine's .NET value.</summary>
		public object ReadValue(TdsReader r)
		{
			if (Plp)
			{
				byte[] b = r.Plp();
				return b == null ? null : IsText ? Encoding.Unicode.GetString(b) : (object)b;
			}
			int len;
			switch (Code)
			{
				case NVarChar: case NChar: case VarBinary: case Binary:
					len = r.UShort();
					if (len == 0xFFFF)
						return null;
					byte[] b = r.Bytes(len);
					return IsText ? Encoding.Unicode.GetString(b) : (object)b;
			}
			len = r.Byte();
			if (len == 0)
				return null;
			switch (Code)
			{
				case IntN:
					return len == 1 ? r.Byte() : len == 4 ? r.Int() : r.Long();
				case BitN: return r.Byte() != 0;
				case GuidN: return new Guid(r.Bytes(16));
				case DateTimeN:
					int days = r.Int();
					uint ticks = (uint)r.Int();
					return Epoch.AddDays(days).AddMilliseconds(Math.Round(ticks * 10.0 / 3.0));
			}
			throw new SqlError(8016, "Unsupported parameter type.");
		}

		public void WriteTypeInfo(TdsWriter w)
		{
			w.Byte(Code);
			switch (Code)
			{
				case GuidN: case IntN: case BitN: case DateTimeN:
					w.Byte((byte)Length);
					break;
				case NVarChar: case NChar:
					w.UShort(Plp ? 0xFFFF : Length);
					w.Bytes(Collation);
					break;
				case VarBinary: case Binary:
					w.UShort(Plp ? 0xFFFF : Length);
					break;
			}
		}

		/// <summary>Writes a value in this type, converting the engine's value as needed.</summary>
		public void WriteValue(TdsWriter w, object v)
		{
			if (IsText || Code == VarBinary || Code == Binary)
			{
				byte[] data = v == null ? null : IsText ? Encoding.Unicode.GetBytes(Value.ToStr(v)) : Value.ToBytes(v);
				if (Plp)
				{
					if (data == null) { w.Long(-1); return; }
					w.Long(data.Length);
					if (data.Length > 0) { w.Int(data.Length); w.Bytes(data); }
					w.Int(0);
					return;
				}
				if (data == null) { w.UShort(0xFFFF); return; }
				if (data.Length > Length)
					Array.Resize(ref data, Length);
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
				case DateTimeN:
					w.Byte(8);
					WriteDateTime(w, Value.ToDateTime(v));
					return;
			}
			throw new SqlError(8016, "Unsupported result type.");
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
