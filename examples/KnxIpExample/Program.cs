// Example for Cyteza.EibnetIp against the KNXnet/IP device stand-in (stubs/KnxIpDevice):
// finds the device, describes it, writes and reads a group value through a tunnel and reads a
// property through device management. Arguments: [device address (127.0.0.1)] [port (3671)].
using System;
using System.Net;
using System.Threading;
using Cyteza.cEMI;
using Cyteza.EibnetIp.CoreImpl;
using Cyteza.EibnetIp.DeviceManagementImpl;
using Cyteza.EibnetIp.Types;

static class Program
{
	static void Main(string[] args)
	{
		IPAddress device = args.Length > 0 ? IPAddress.Parse(args[0]) : IPAddress.Loopback;
		int port = args.Length > 1 ? int.Parse(args[1]) : 3671;
		IPAddress client = IPAddress.Parse("127.0.0.2");	// this machine's second loopback address

		// Search goes to the device on this machine instead of the multicast group.
		Constants.EibnetMCAddr = device;
		Constants.EibnetMCPort = port;
		CDeviceEnumerator search = new CDeviceEnumerator(client);
		search.LocalIpAddressToSearchFrom = client.ToString();
		search.Enumerate();
		foreach (DeviceInfo found in search)
			Console.WriteLine("found: " + found);

		CDescriptionResponseBody description = CDeviceEnumerator.GetDeviceDescription(IPAddress.Loopback, device, port);
		Console.WriteLine("described: " + description.DeviceHardware.DeviceFriendlyName + ", " + description.DeviceHardware.IndividualAddress);

		CTunnelingConnection tunnel = new CTunnelingConnection(new CIpv4Hpai(device, port));
		tunnel.TunnelingLayer = TunnelingCytezaLayer.TunnelLinkLayer;
		tunnel.OnReceiveData += (source, telegram) => Console.WriteLine("tunnel received: " + BitConverter.ToString(telegram.Data));
		tunnel.Connect();
		tunnel.Write(new byte[] { 0x11, 0x00, 0xBC, 0xE0, 0x00, 0x00, 0x09, 0x01, 0x01, 0x00, 0x81 });	// write 1/1/1 = 1
		tunnel.Write(new byte[] { 0x11, 0x00, 0xBC, 0xE0, 0x00, 0x00, 0x09, 0x01, 0x01, 0x00, 0x00 });	// read 1/1/1
		Thread.Sleep(500);
		tunnel.Disconnect();

		CDeviceManagement management = new CDeviceManagement(IPAddress.Loopback, new CIpv4Hpai(device, port));
		management.Open();
		PropertyData ia = management.ReadEibnetIpProperty(CytezaPropertyId.PID_CYTEZA_INDIVIDUAL_ADDRESS);
		Console.WriteLine("individual address property: " + new IndivAddr(ia._PT_UNSIGNED_INT));
		management.Close();
	}
}
