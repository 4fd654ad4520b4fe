/*
 * Drives discovery, description, tunnelling, device management and routing against a KnxIpDevice
 * on loopback and checks what the device answers. KnxIpDeviceFixture starts one device for the
 * class and points the static Constants multicast address and port at it, so search and routing
 * reach that device directly. Asynchronous replies are polled by ReadWithin or awaited on events
 * with time limits, so a silent device fails a test instead of hanging it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Threading;
using Cyteza.cEMI;
using Cyteza.EibnetIp.CoreImpl;
using Cyteza.EibnetIp.DeviceManagementImpl;
using Cyteza.EibnetIp.RoutingImpl;
using Cyteza.EibnetIp.Types;
using Xunit;

/// <summary>The KNXnet/IP device stand-in on 127.0.0.1 (ephemeral port); search and routing point at it.</summary>
public class KnxIpDeviceFixture : IDisposable
{
	/// <summary>
	/// Port 0 lets the operating system pick a free port; everything else reads the chosen port
	/// back from Device.EndPoint.
	/// </summary>
	public readonly KnxIpDevice.KnxIpDevice Device = new KnxIpDevice.KnxIpDevice(IPAddress.Loopback, 0);
	public readonly IPAddress Client = IPAddress.Parse("127.0.0.2");

	public KnxIpDeviceFixture()
	{
		// These are static settings, so they stay on this device for the rest of the process.
		Constants.EibnetMCAddr = IPAddress.Loopback;
		Constants.EibnetMCPort = Device.EndPoint.Port;
	}

	public CIpv4Hpai Hpai { get { return new CIpv4Hpai(IPAddress.Loopback, Device.EndPoint.Port); } }

	public void Dispose() { Device.Dispose(); }
}

public class JobTests : IClassFixture<KnxIpDeviceFixture>
{
	static readonly byte[] GroupWrite = { 0x11, 0x00, 0xBC, 0xE0, 0x00, 0x00, 0x09, 0x01, 0x01, 0x00, 0x81 };	// 1/1/1 := 1
	static readonly byte[] GroupRead = { 0x11, 0x00, 0xBC, 0xE0, 0x00, 0x00, 0x09, 0x01, 0x01, 0x00, 0x00 };
	readonly KnxIpDeviceFixture f;

	public JobTests(KnxIpDeviceFixture fixture) { f = fixture; }

	/// <summary>
	/// Polls every 10 ms for up to 3000 ms and returns the first frame's bytes, or null, which then
	/// makes the callers' indexing throw.
	/// </summary>
	static byte[] ReadWithin(CEibnetIpConnection conn)
	{
		Stopwatch w = Stopwatch.StartNew();
		for (cEmiData d; w.ElapsedMilliseconds < 3000; Thread.Sleep(10))
			if ((d = conn.Read()) != null) return d.Data;
		return null;
	}

	[Fact]
	public void DiscoverFindsTheDevice()
	{
		CDeviceEnumerator en = new CDeviceEnumerator(f.Client);
		en.LocalIpAddressToSearchFrom = f.Client.ToString();
		en.SearchTimeout = 1;
		en.Enumerate();
		Assert.Equal(1, en.Count);
		DeviceInfo info = en.GetDeviceInfo(0);
		Assert.Equal(f.Device.EndPoint, new IPEndPoint(info.IpAddress, info.PortNumber));
		Assert.Equal(f.Device.Mac, info.MacAddress);
		Assert.True(info.ServiceFamilies.IsSvcFamilySupported(SvcFamily.ServiceFamilyTunneling));
	}

	[Fact]
	public void EndPointOfAnAddressThatDoesNotAnswerIsNull()
	{
		CDeviceEnumerator en = new CDeviceEnumerator(f.Client);
		en.LocalIpAddressToSearchFrom = f.Client.ToString();
		Assert.Null(en.GetEndPoint(IPAddress.Parse("127.0.0.9")));
	}

	[Fact]
	public void DescribeReturnsDeviceInformation()
	{
		CDescriptionResponseBody d = CDeviceEnumerator.GetDeviceDescription(IPAddress.Loopback, IPAddress.Loopback, f.Device.EndPoint.Port);
		Assert.Equal(f.Device.Name, d.DeviceHardware.DeviceFriendlyName);
		Assert.Equal(0x1101, d.DeviceHardware.IndividualAddress.Address);
		Assert.True(d.SupportedServiceFamilies.IsSvcFamilySupported(SvcFamily.ServiceFamilyDeviceMgmt));
	}

	[Fact]
	public void TunnelWritesAndReadsAGroupValueKeepsHeartbeatAndDisconnects()
	{
		CTunnelingConnection conn = new CTunnelingConnection(f.Hpai);
		conn.TunnelingLayer = TunnelingCytezaLayer.TunnelLinkLayer;
		conn.HeartbeatTime = 1;
		ManualResetEvent beat = new ManualResetEvent(false);
		conn.OnHeartbeat += (s, ok) => { if (ok) beat.Set(); };
		conn.Connect();
		Assert.Equal(CEibnetIpConnection.ConnectionState.Connected, conn.State);
		Assert.Equal(f.Device.TunnelAddress, conn.IndividualAddress);

		conn.Write(GroupWrite);
		byte[] con = ReadWithin(conn);
		Assert.Equal(0x2E, con[0]);							// L_Data.con, positive
		// Bit 0 of the first control byte is the confirm flag; 0 means the frame went out without
		// error.
		Assert.Equal(0, con[2] & 0x01);
		conn.Write(new cEmiTelegram(GroupRead));
		Assert.Equal(0x2E, ReadWithin(conn)[0]);
		// The read brings a confirmation first, then an L_Data.ind (0x29) to group 0x0901 whose
		// last byte, 0x41, answers with the value 1 written above.
		byte[] ind = ReadWithin(conn);
		Assert.Equal(new byte[] { 0x29, 0x09, 0x01, 0x41 }, new[] { ind[0], ind[6], ind[7], ind[10] });

		// HeartbeatTime is 1, so at least one successful heartbeat must be reported within 5000
		// ms.
		Assert.True(beat.WaitOne(5000));
		conn.Disconnect();
		Assert.Equal(CEibnetIpConnection.ConnectionState.Disconnected, conn.State);
	}

	[Fact]
	public void DeviceManagementReadsAndWritesProperties()
	{
		CDeviceManagement dm = new CDeviceManagement(IPAddress.Loopback, f.Hpai);
		dm.Open();
		try
		{
			Assert.Equal(0x1101, dm.ReadEibnetIpProperty(CytezaPropertyId.PID_CYTEZA_INDIVIDUAL_ADDRESS)._PT_UNSIGNED_INT);
			// After the write with 2 and 0x11FE, the list reads 0x11FF then 0x11FE, so the first
			// entry was already in the device.
			dm.WriteEibnetIpProperty(CytezaPropertyId.PID_ADDITIONAL_INDIVIDUAL_ADDRESSES, 2, (ushort)0x11FE);
			IndivAddr[] ias = dm.GetAdditionalIndividualAddresses();
			Assert.Equal(new ushort[] { 0x11FF, 0x11FE }, Array.ConvertAll(ias, a => a.Address));
			dm.Connection.ResetDevice();
		}
		finally { dm.Close(); }
		Assert.Equal(CEibnetIpConnection.ConnectionState.Disconnected, dm.Connection.State);
	}

	[Fact]
	public void APropertyTheDeviceRefusesReadsAsNoValue()
	{
		CDeviceManagement dm = new CDeviceManagement(IPAddress.Loopback, f.Hpai);
		dm.Open();
		// 0xAA is a sentinel: a refused read must leave the ref argument unchanged, while the
		// typed read returns null Data.
		byte fifo = 0xAA;
		try
		{
			Assert.Null(dm.ReadEibnetIpProperty(CytezaPropertyId.PID_PRIORITY_FIFO_ENABLED).Data);
			dm.Connection.ReadProperty(ref fifo, (byte)CytezaPropertyId.PID_PRIORITY_FIFO_ENABLED, 1, 1);
		}
		finally { dm.Close(); }
		Assert.Equal(0xAA, fifo);
	}

	[Fact]
	public void AdditionalAddressesAreListedPastOneWhoseReadIsNotAnswered()
	{
		// This test uses a device of its own, so the unanswered entry never reaches the shared
		// fixture device; listing goes on past that entry and leaves null in its slot.
		using (KnxIpDevice.KnxIpDevice device = new KnxIpDevice.KnxIpDevice(IPAddress.Loopback, 0))
		{
			device.SetProperty(0x000B, (int)CytezaPropertyId.PID_ADDITIONAL_INDIVIDUAL_ADDRESSES, null, new byte[] { 0x11, 0xFE });
			CDeviceManagement dm = new CDeviceManagement(IPAddress.Loopback, new CIpv4Hpai(IPAddress.Loopback, device.EndPoint.Port));
			dm.Open();
			IndivAddr[] ias;
			try { ias = dm.GetAdditionalIndividualAddresses(); }
			finally { dm.Close(); }
			Assert.Equal(2, ias.Length);
			Assert.Null(ias[0]);
			Assert.Equal(0x11FE, ias[1].Address);
		}
	}

	[Fact]
	public void DeviceManagementConnectionByInterfaceReadsAOneByteProperty()
	{
		f.Device.SetProperty(0x000B, (int)CytezaPropertyId.PID_TTL, new byte[] { 16 });
		CDeviceManagementConnection conn = new CDeviceManagementConnection(IPAddress.Loopback);
		conn.ConfigEP = f.Hpai;
		conn.Connect();
		byte ttl = 0;
		conn.ReadProperty(ref ttl, (byte)CytezaPropertyId.PID_TTL, 1, 1);
		conn.Disconnect();
		Assert.Equal(16, ttl);
	}

	[Fact]
	public void RoutingSendsAndReceivesIndications()
	{
		CRoutingConnection routing = new CRoutingConnection(Constants.EibnetMCAddr, f.Client);
		List<cEmiTelegram> received = new List<cEmiTelegram>();
		AutoResetEvent got = new AutoResetEvent(false);
		// The handler may run off the test thread, so adds are locked, and got wakes the wait
		// below.
		routing.OnRoutingInd += (ep, t) => { lock (received) received.Add(t); got.Set(); };
		routing.Enable();
		try
		{
			// Writes the value 5 (0x80 | 5) to group 0x0902; the next line sends a read of the
			// same group as a telegram.
			routing.Write(new byte[] { 0x29, 0x00, 0xBC, 0xE0, 0x11, 0x02, 0x09, 0x02, 0x01, 0x00, 0x80 | 5 });
			routing.Write(new cEmiTelegram(new byte[] { 0x29, 0x00, 0xBC, 0xE0, 0x11, 0x02, 0x09, 0x02, 0x01, 0x00, 0x00 }));
			Assert.True(got.WaitOne(3000));
		}
		finally { routing.Disable(); }
		// The first telegram received answers the read: a response (0x40) carrying the 5 written
		// before.
		cEmiTelegram tel = received[0];
		Assert.Equal(cEmiTelegram.cEmiService.LDataInd, tel.Service);
		Assert.Equal(0x0902, tel.DA);
		Assert.Equal(0x40 | 5, tel.Data[10]);
	}
}
