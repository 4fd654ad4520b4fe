// Stand-in for SQL Server (stubs/SqlServer): one client connection. PRELOGIN (no encryption),
// LOGIN7, SQL batches, RPC requests, attention, and the reset-connection flag of pooled reuse.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Mono.Data.Sqlite;

namespace Stubs.SqlServer
{
	internal class Session
	{
		public readonly Server Server;
		private readonly TcpClient client;
		private readonly TdsStream io;
		private readonly Engine engine;
		private SqliteConnection conn;
		private string loginDb = "master";

		public string CurrentDb = "master";
		public bool NoCount;
		public long RowCount;
		public readonly int Spid;
		public TdsWriter Out = new TdsWriter();

		public Session(Server server, TcpClient client, int spid)
		{
			Server = server;
			this.client = client;
			Spid = spid;
			engine = new Engine(this);
			if (client != null)
				io = new TdsStream(client.GetStream()) { Spid = (ushort)spid };
		}

		/// <summary>The SQLite connection of the current database, opened on first use.</summary>
		public SqliteConnection Db()
		{
			if (conn == null)
				conn = Server.Catalog.Open(CurrentDb);
			return conn;
		}

		public void CloseDb()
		{
			if (conn != null)
			{
				conn.Dispose();
				conn = null;
			}
		}

		public void ChangeDatabase(string name)
		{
			string real = Server.Catalog.Canonical(name);
			if (real == null)
				throw new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
			string old = CurrentDb;
			CloseDb();
			CurrentDb = real;
			Out.EnvChange(1, real, old);
			Out.Message(false, 5701, 2, 0, "Changed database context to '" + real + "'.", "", 1);
		}

		/// <summary>Moves the session to master without telling the client (ALTER DATABASE ... SET SINGLE_USER).</summary>
		public void MoveToMaster()
		{
			CloseDb();
			CurrentDb = "master";
		}

		public void WriteError(SqlError e)
		{
			Out.Message(true, e.Number, e.State, e.Class, e.Message, e.Proc ?? "", Math.Max(e.Line, 1));
		}

		/// <summary>Runs a T-SQL script (batches split on GO) in the current database; errors are thrown.</summary>
		public void RunScript(string text)
		{
			foreach (string batch in SplitGo(text))
				engine.ExecBatch(batch, new Frame());
		}

		public static List<string> SplitGo(string text)
		{
			List<string> batches = new List<string>();
			StringBuilder sb = new StringBuilder();
			foreach (string line in text.Replace("\r\n", "\n").Split('\n'))
			{
				if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase))
				{
					if (sb.ToString().Trim().Length > 0) batches.Add(sb.ToString());
					sb.Length = 0;
					continue;
				}
				sb.Append(line).Append('\n');
			}
			if (sb.ToString().Trim().Length > 0) batches.Add(sb.ToString());
			return batches;
		}

		public void Close()
		{
			try { client.Close(); } catch (Exception) { }
		}

		public void Run()
		{
			try
			{
				while (true)
				{
					TdsMessage m = io.Read();
					if (m == null || !Handle(m))
						break;
				}
			}
			catch (IOException) { }
			catch (SocketException) { }
			catch (ObjectDisposedException) { }
			finally
			{
				lock (Server.Gate)
				{
					Server.Sessions.Remove(this);
					CloseDb();
				}
				Close();
			}
		}

		private bool Handle(TdsMessage m)
		{
			bool keep = true;
			switch (m.Type)
			{
				case TdsStream.PreLogin:
					io.Write(TdsStream.Reply, PreLoginReply());
					return true;
				case TdsStream.Login7:
					lock (Server.Gate)
					{
						Out = new TdsWriter();
						keep = Login(m.Data);
					}
					io.Write(TdsStream.Reply, Out.Buffer.ToArray());
					if (keep) io.PacketSize = packetSize;
					return keep;
				case TdsStream.Batch:
				case TdsStream.Rpc:
					lock (Server.Gate)
					{
						Out = new TdsWriter();
						if ((m.Status & TdsStream.StatusReset) != 0)
						{
							// A pooled connection is handed out again: back to the login state.
							CloseDb();
							CurrentDb = Server.Catalog.Canonical(loginDb) ?? "master";
							NoCount = false;
							RowCount = 0;
						}
						TdsReader r = new TdsReader(m.Data, 0);
						r.SkipAllHeaders();
						if (m.Type == TdsStream.Batch)
							engine.RunBatch(Encoding.Unicode.GetString(m.Data, r.Pos, m.Data.Length - r.Pos));
						else
							Rpc(r);
					}
					io.Write(TdsStream.Reply, Out.Buffer.ToArray());
					return true;
				case TdsStream.Attention:
					// Nothing is cancelled: each request runs to the end before the next message
					// is read, so the reply is just a DONE token with the attention bit.
					Out = new TdsWriter();
					Out.Done(TdsWriter.TokDone, TdsWriter.DoneAttn, 0);
					io.Write(TdsStream.Reply, Out.Buffer.ToArray());
					return true;
			}
			return false;
		}

		private static byte[] PreLoginReply()
		{
			// VERSION 11.0, ENCRYPTION = NOT_SUP (no TLS at all), INSTOPT = 0 (instance matches), THREADID, MARS off.
			byte[][] data = { new byte[] { 11, 0, 0, 0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[0], new byte[] { 0x00 } };
			MemoryStream ms = new MemoryStream();
			int offset = data.Length * 5 + 1;
			for (int i = 0; i < data.Length; i++)
			{
				ms.WriteByte((byte)i);
				ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
				ms.WriteByte((byte)(data[i].Length >> 8)); ms.WriteByte((byte)data[i].Length);
				offset += data[i].Length;
			}
			ms.WriteByte(0xFF);
			foreach (byte[] d in data) ms.Write(d, 0, d.Length);
			return ms.ToArray();
		}

		private int packetSize = 4096;

		private bool Login(byte[] d)
		{
			packetSize = BitConverter.ToInt32(d, 8);
			if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
			int dbOffset = BitConverter.ToUInt16(d, 68), dbLength = BitConverter.ToUInt16(d, 70);
			string db = Encoding.Unicode.GetString(d, dbOffset, dbLength * 2);
			if (db.Length == 0) db = "master";
			string real = Server.Catalog.Canonical(db);
			if (real == null)
			{
				Out.Message(true, 4060, 1, 11, "Cannot open database \"" + db + "\" requested by the login. The login failed.", "", 1);
				Out.Done(TdsWriter.TokDone, TdsWriter.DoneError, 0);
				return false;
			}
			// No authentication: the stand-in takes any user and password.
			loginDb = CurrentDb = real;
			Out.EnvChange(1, real, "master");
			Out.Message(false, 5701, 2, 0, "Changed database context to '" + real + "'.", "", 1);
			Out.EnvChangeBytes(7, TdsWriter.Collation, new byte[0]);
			Out.EnvChange(4, packetSize.ToString(), "4096");
			Out.LoginAck("Microsoft SQL Server");
			Out.Done(TdsWriter.TokDone, 0, 0);
			return true;
		}

		private void Rpc(TdsReader r)
		{
			while (!r.AtEnd)
			{
				string name;
				int nameLength = r.UShort();
				if (nameLength == 0xFFFF)
				{
					int id = r.UShort();
					// SQL Server accepts every well-known procedure id, such as the prepare and
					// cursor procedures; here any id but 10 (sp_executesql) ends the request with
					// error 40000.
					if (id != 10)
					{
						WriteError(new SqlError(40000, "Only sp_executesql of the well-known procedures is supported by this server (id " + id + ")."));
						Out.Done(TdsWriter.TokDoneProc, TdsWriter.DoneError, 0);
						return;
					}
					name = "sp_executesql";
				}
				else
					name = r.Ucs2(nameLength);
				r.UShort();
				List<ProcArg> args = new List<ProcArg>();
				try
				{
					while (!r.AtEnd && r.Data[r.Pos] != 0xFF && r.Data[r.Pos] != 0xFE && r.Data[r.Pos] != 0x80)
					{
						string pname = r.BVarChar();
						byte status = r.Byte();
						TdsType type = TdsType.ReadTypeInfo(r);
						args.Add(new ProcArg
						{
							Name = pname.Length == 0 ? null : pname.StartsWith("@") ? pname : "@" + pname,
							Output = (status & 0x01) != 0,
							ClientType = type,
							Value = type.ReadValue(r)
						});
					}
				}
				catch (SqlError e)
				{
					WriteError(e);
					Out.Done(TdsWriter.TokDoneProc, TdsWriter.DoneError, 0);
					return;
				}
				if (!r.AtEnd) r.Byte();
				engine.RunRpc(name, args);
			}
		}
	}
}
