/*
 * These tests run the KNXnet/IP EDIs EibnetEdi and EibnetRoutingConnector against a device on the
 * loopback address. DeviceFixture is created once for the class and points the routing multicast
 * port at that device. Each test subscribes a Sink through the COM connection point, opens the
 * EDI, and writes cEMI frames wrapped in FalconMessage2. It then waits in FramesUntil for the
 * expected message codes. The order is GetConnector (except for routing), Advise, Open, Write,
 * Unadvise and Close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using EIBA.Interop.Falcon;
using FalconEibnetEdi;
using Xunit;

/// <summary>The KNXnet/IP device stand-in on 127.0.0.1 (ephemeral port); routing is pointed at its port.</summary>
public class DeviceFixture : IDisposable
{
	/// <summary>
	/// Port 0 lets the system pick a free port, which is read back from EndPoint.
	/// </summary>
	public readonly KnxIpDevice.KnxIpDevice Device = new KnxIpDevice.KnxIpDevice(IPAddress.Loopback, 0);

	/// <summary>
	/// This sets a static value, so every routing connector in the process uses this device's port.
	/// </summary>
	public DeviceFixture() { Cyteza.EibnetIp.Types.Constants.EibnetMCPort = Device.EndPoint.Port; }

	public string Parameters { get { return "IpAddr='127.0.0.1' Port='" + Device.EndPoint.Port + "'"; } }

	public void Dispose() { Device.Dispose(); }
}

/// <summary>The host's sink: keeps every message the EDI delivers.</summary>
class Sink : ICustomcEmiMessageEvent
{
	readonly List<FalconMessage2> messages = new List<FalconMessage2>();

	/// <summary>
	/// PulseAll wakes FramesUntil, which waits on the same list.
	/// </summary>
	public void NewMessage(FalconMessage2 msg) { lock (messages) { messages.Add(msg); Monitor.PulseAll(messages); } }

	/// <summary>The frames (cEMI messages) received so far, waiting up to 3 s for the first with the given message code and for at least count frames.</summary>
	public List<byte[]> FramesUntil(byte code, int count = 1)
	{
		// The loop waits in 100 ms steps until the deadline. Because && binds tighter than ||, it
		// returns when the code and the count are both met, or when 3 s have passed; on a timeout
		// it returns what it has, so the asserts fail on the actual frames.
		lock (messages)
			for (DateTime end = DateTime.Now.AddSeconds(3); ; Monitor.Wait(messages, 100))
			{
				// Only cEMI service messages count, each cut to its wLength bytes.
				List<byte[]> frames = messages.Where(m => m.eService == FalconService.dwcEmiMessageService)
					.Select(m => m.rMessage.cData.Take(m.rMessage.wLength).ToArray()).ToList();
				if (frames.Any(f => f[0] == code) && frames.Count >= count || DateTime.Now > end) return frames;
			}
	}

	/// <summary>
	/// With no message yet, the list indexer throws.
	/// </summary>
	public FalconMessage2 First { get { lock (messages) return messages[0]; } }
}

public class EdiJobTests : IClassFixture<DeviceFixture>
{
	static readonly byte[] GroupWrite = { 0x11, 0x00, 0xBC, 0xE0, 0x00, 0x00, 0x09, 0x01, 0x01, 0x00, 0x81 };	// 1/1/1 := 1
	/// <summary>
	/// This differs from GroupWrite only in its last byte.
	/// </summary>
	static readonly byte[] GroupRead = { 0x11, 0x00, 0xBC, 0xE0, 0x00, 0x00, 0x09, 0x01, 0x01, 0x00, 0x00 };
	readonly DeviceFixture f;

	public EdiJobTests(DeviceFixture fixture) { f = fixture; }

	static FalconMessage2 Message(byte[] frame)
	{
		// cMessageLength is always the whole structure's size; wLength says how many of the 512
		// bytes of cData are used.
		FalconMessage2 msg = new FalconMessage2();
		msg.cMessageLength = (ushort)Marshal.SizeOf(typeof(FalconMessage2));
		msg.rMessage.wLength = (ushort)frame.Length;
		msg.rMessage.cData = new byte[512];
		frame.CopyTo(msg.rMessage.cData, 0);
		return msg;
	}

	/// <summary>
	/// Subscribes the sink at the connection point of the event interface and returns the cookie
	/// that Unadvise needs.
	/// </summary>
	static int Advise(IConnectionPointContainer edi, Sink sink)
	{
		IConnectionPoint cp;
		Guid iid = typeof(ICustomcEmiMessageEvent).GUID;
		edi.FindConnectionPoint(ref iid, out cp);
		int cookie;
		cp.Advise(sink, out cookie);
		return cookie;
	}

	[Fact]
	public void OpenWritesAndDeliversConfirmationAndIndicationThenCloses()
	{
		EibnetEdi edi = new EibnetEdi();
		Sink sink = new Sink();
		// GetConnector comes before Advise.
		edi.GetConnector(f.Parameters);
		int cookie = Advise(edi, sink);
		Assert.Equal(DeviceOpenError.dwcNoError, edi.Open(Layer.Layer_DataLink, f.Parameters));
		// The state right after Open is expected to be dwcConnecting.
		Assert.Equal(ConnectionState.dwcConnecting, edi.State);
		// The local address is the tunnel address that the device assigns.
		Assert.Equal(f.Device.TunnelAddress, edi.LocalIndividualAddress);

		Assert.Equal(DeviceWriteError.dwcWriteSuccessful, ((IEdicEmi)edi).Write(Message(GroupWrite)));
		Assert.Equal(DeviceWriteError.dwcWriteSuccessful, ((IEdicEmi)edi).Write(Message(GroupRead)));
		// The sink waits until the first frame with code 0x29 arrives.
		List<byte[]> frames = sink.FramesUntil(0x29);
		// The first message delivered is the lifetime Init, not a cEMI frame.
		Assert.Equal(FalconService.dwcLifeTimeService, sink.First.eService);
		Assert.Equal((byte)EdiLifeTimeInfo.Init, sink.First.rMessage.cData[2]);
		// Each request is echoed before it is sent; its confirmation, queued by the receive thread after Write has returned, may follow the next echo.
		Assert.Contains(BitConverter.ToString(frames.Select(fr => fr[0]).ToArray()), new[] { "11-2E-11-2E-29", "11-11-2E-2E-29" });
		Assert.All(frames.Where(fr => fr[0] == 0x2E), fr => Assert.Equal(0, fr[2] & 0x01));		// positive
		Assert.Equal(0x41, frames[4][10]);														// the value written, as a response

		// The diagnostic queue hands out the same frames through a pointer to a CoTaskMem array.
		IntPtr slot = Marshal.AllocCoTaskMem(IntPtr.Size);
		int count;
		// GetMessages writes a pointer to a CoTaskMem array into slot; the caller frees both the
		// array and slot.
		edi.GetMessages(2, out count, slot);
		IntPtr array = Marshal.ReadIntPtr(slot);
		// The second element lies one structure size after the start of the array.
		EdiDiagnosticcEmiTelegram last = (EdiDiagnosticcEmiTelegram)Marshal.PtrToStructure(
			new IntPtr(array.ToInt64() + Marshal.SizeOf(typeof(EdiDiagnosticcEmiTelegram))), typeof(EdiDiagnosticcEmiTelegram));
		Marshal.FreeCoTaskMem(array);
		Marshal.FreeCoTaskMem(slot);
		Assert.Equal(2, count);
		Assert.Equal(frames[4], last.msg.cData.Take(last.msg.wLength));
		// -1 is the COM VARIANT_BOOL value for true.
		Assert.Equal(-1, last.vbReceived);

		edi.Unadvise(cookie);
		edi.Close();
		Assert.Equal(ConnectionState.dwcNotConnected, edi.State);
	}

	[Fact]
	public void ReadingTheLocalIndividualAddressReturnsIt()
	{
		EibnetEdi edi = new EibnetEdi();
		Sink sink = new Sink();
		edi.GetConnector(f.Parameters);
		int cookie = Advise(edi, sink);
		edi.Open(Layer.Layer_DataLink, f.Parameters);
		((IEdicEmi)edi).Write(Message(new byte[] { 0xFC, 0x00, 0x02, 0x01, 0x17 }));	// M_PropRead.req of the local address
		// The 0xFB frame has to appear exactly once among the frames received.
		byte[] con = sink.FramesUntil(0xFB).Single(fr => fr[0] == 0xFB);
		edi.Unadvise(cookie);
		edi.Close();
		// Bytes 5 and 6 of the confirmation hold the address.
		Assert.Equal(new byte[] { 0x11, 0xFF }, con.Skip(5).Take(2));
	}

	[Fact]
	public void OpenRawPassesOnlyWhatTheDeviceSends()
	{
		EibnetEdi edi = new EibnetEdi();
		Sink sink = new Sink();
		edi.GetConnector(f.Parameters);
		int cookie = Advise(edi, sink);
		edi.OpenRaw(Layer.Layer_DataLink, f.Parameters);
		((IEdicEmi)edi).Write(Message(GroupWrite));
		// Unlike Open, no echo of the request comes before it: the only frame is 0x2E.
		Assert.Equal(new byte[] { 0x2E }, sink.FramesUntil(0x2E).Select(fr => fr[0]));
		edi.Unadvise(cookie);
		edi.Close();
	}

	[Fact]
	public void OpenDriverConnectsAndCloseDriverDisconnects()
	{
		EibnetEdi edi = new EibnetEdi();
		// The error is preset to a timeout so the assert shows that OpenDriver overwrote it
		// through ref.
		DeviceOpenError error = DeviceOpenError.dwcTimeoutError;
		edi.OpenDriver(f.Parameters, ref error);
		Assert.Equal(DeviceOpenError.dwcNoError, error);
		Assert.Equal(ConnectionState.dwcConnecting, edi.State);
		edi.CloseDriver();
		Assert.Equal(ConnectionState.dwcNotConnected, edi.State);
	}

	[Fact]
	public void CheckCommunicationAndMaxApduLengthAskTheDevice()
	{
		EibnetEdi edi = new EibnetEdi();
		// CheckCommunication works before Open.
		Assert.Equal(CommunicationFlags.dwcCommunicationActive, edi.CheckCommunication(f.Parameters));
		edi.Open(Layer.Layer_DataLink, f.Parameters);
		// The two bytes are read as one number: 0x00FE = 254.
		f.Device.SetProperty(0, 56, new byte[] { 0, 254 });
		// finally closes the EDI even if the assert fails.
		try { Assert.Equal(254, edi.MaxAPDULengthSupported); }
		finally { edi.Close(); }
	}

	[Fact]
	public void RoutingConnectorSendsConfirmsAndReceives()
	{
		// The connector refuses 127.0.0.1: the README's install step gives the loopback a second address, 127.0.0.2, as lo:knx.
		string parameters = f.Parameters + " NIC='lo:knx'";
		// Unlike EibnetEdi, the routing connector is advised and opened without GetConnector.
		EibnetRoutingConnector edi = new EibnetRoutingConnector();
		Sink sink = new Sink();
		int cookie = Advise(edi, sink);
		edi.Open(Layer.Layer_DataLink, parameters);
		Assert.Equal(ConnectionState.dwcConnecting, edi.State);
		((IEdicEmi)edi).Write(Message(GroupWrite));
		((IEdicEmi)edi).Write(Message(GroupRead));
		// The sink waits for a 0x29 frame and for at least five frames in all.
		List<byte[]> frames = sink.FramesUntil(0x29, 5);
		Assert.Equal(CommunicationFlags.dwcCommunicationActive, edi.CheckCommunication(parameters));
		edi.Unadvise(cookie);
		edi.Close();
		// The device's indication comes on the receive thread and may overtake the second confirmation.
		Assert.Equal(new byte[] { 0x11, 0x2E, 0x11, 0x2E }, frames.Where(fr => fr[0] != 0x29).Select(fr => fr[0]));
		Assert.Equal(new byte[] { 0xFF, 0x01 }, frames[1].Skip(4).Take(2));		// confirmed from the tool's own address
		Assert.Equal(0x41, frames.Single(fr => fr[0] == 0x29)[10]);
	}
}
