// Example for the EDI plug-in FalconEibnetEdi, doing what its host (Falcon) does: creates the
// connector, advises a sink, opens it on a KNXnet/IP device (stubs/KnxIpDevice), sends a group
// write, prints the confirmation, closes. Arguments: [device address (127.0.0.1)] [port (3671)].
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using EIBA.Interop.Falcon;
using FalconEibnetEdi;

class Sink : ICustomcEmiMessageEvent
{
	public readonly AutoResetEvent Confirmed = new AutoResetEvent(false);

	public void NewMessage(FalconMessage2 msg)
	{
		if (msg.eService != FalconService.dwcEmiMessageService || msg.rMessage.cData[0] != 0x2E)
			return;
		Console.WriteLine("confirmation: " + BitConverter.ToString(msg.rMessage.cData, 0, msg.rMessage.wLength)
			+ ((msg.rMessage.cData[2] & 0x01) == 0 ? " (positive)" : " (negative)"));
		Confirmed.Set();
	}
}

static class Program
{
	static void Main(string[] args)
	{
		string parameters = "IpAddr='" + (args.Length > 0 ? args[0] : "127.0.0.1") + "' Port='" + (args.Length > 1 ? args[1] : "3671") + "'";
		EibnetEdi edi = new EibnetEdi();
		edi.GetConnector(parameters);

		IConnectionPoint cp;
		Guid iid = typeof(ICustomcEmiMessageEvent).GUID;
		edi.FindConnectionPoint(ref iid, out cp);
		Sink sink = new Sink();
		int cookie;
		cp.Advise(sink, out cookie);

		edi.Open(Layer.Layer_DataLink, parameters);
		byte[] frame = { 0x11, 0x00, 0xBC, 0xE0, 0x00, 0x00, 0x09, 0x01, 0x01, 0x00, 0x81 };	// L_Data.req: write 1/1/1 = 1
		FalconMessage2 msg = new FalconMessage2();
		msg.cMessageLength = (ushort)Marshal.SizeOf(typeof(FalconMessage2));
		msg.rMessage.wLength = (ushort)frame.Length;
		msg.rMessage.cData = new byte[512];
		frame.CopyTo(msg.rMessage.cData, 0);
		Console.WriteLine("write: " + ((IEdicEmi)edi).Write(msg));
		sink.Confirmed.WaitOne(2000);

		edi.Unadvise(cookie);
		edi.Close();
	}
}
