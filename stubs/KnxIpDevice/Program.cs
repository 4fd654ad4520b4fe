// Stand-in for a KNXnet/IP device: the program that runs KnxIpDevice on this machine until it
// is stopped (Ctrl+C). Arguments: [address (default 127.0.0.1)] [port (default 3671)].
using System;
using System.Net;
using System.Threading;

namespace KnxIpDevice
{
    static class Program
    {
        static void Main(string[] args)
        {
            IPAddress address = args.Length > 0 ? IPAddress.Parse(args[0]) : IPAddress.Loopback;
            int port = args.Length > 1 ? int.Parse(args[1]) : 3671;
            KnxIpDevice device = new KnxIpDevice(address, port);
            Console.WriteLine("KNXnet/IP device stand-in on " + device.EndPoint + "; Ctrl+C ends it.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
