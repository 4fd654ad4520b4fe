// Stand-in for SQL Server (stubs/SqlServer): the server program.
//   mono SqlServer.exe <data folder> [--port N]
// Listens for TDS on 127.0.0.1:N (default: a free port) and answers the SQL Browser request for
// the instance PP40 on UDP 127.0.0.1:1434, which needs root or
// net.ipv4.ip_unprivileged_port_start <= 1434. Runs until Ctrl+C.
using System;
using System.Threading;

namespace Stubs.SqlServer
{
	internal static class Program
	{
		private static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: SqlServer.exe <data folder> [--port N]");
				return 2;
			}
			Server server = new Server(args[0]);
			if (args.Length > 2 && args[1] == "--port") server.Port = int.Parse(args[2]);
			server.BrowserWait = TimeSpan.Zero;
			server.Start();
			Console.WriteLine("SQL Server stand-in: instance {0} on tcp 127.0.0.1:{1} (browser udp 127.0.0.1:{2}), data in {3}", server.InstanceName, server.Port, server.BrowserPort, server.DataFolder);
			ManualResetEvent quit = new ManualResetEvent(false);
			Console.CancelKeyPress += (s, e) => { e.Cancel = true; quit.Set(); };
			quit.WaitOne();
			server.Stop();
			return 0;
		}
	}
}
