// Stand-in for a KNXnet/IP device: the program that runs KnxIpDevice on this machine until
// Enter is pressed. Arguments: [address (default 127.0.0.1)] [port (default 3671)].
using System;
using System.Net;

namespace KnxIpDevice
{
    static class Program
    {
        static void Main(string[] args)
        {
            IPAddress address = args.Length > 0 ? IPAddress.Parse(args[0]) : IPAddress.Loopback;
            int port = args.Length > 1 ? int.Parse(args[1]) : 3671;
            using (KnxIpDevice device = new KnxIpDevice(address, port))
            {
                Console.WriteLine("KNXnet/IP device stand-in on " + device.EndPoint + "; Enter ends it.");
                Console.ReadLine();
            }
        }
    }
}
