/*
 * These tests run the bus jobs of BusAccess on a simulated bus. xUnit creates one instance per
 * test, so the constructor and Dispose frame every test: the bus is reset, and then the shared
 * BusConnection is opened and later closed. Devices are added to the simulated bus with an address
 * and a mask version. The tests open device connections or the network and group services through
 * the bus, and then check the SimDevice fields that the jobs should have changed. Callback records
 * progress and answers the waits and prompts that long jobs raise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EIBA.Falcon.Simulator;
using MELMENEX.pp.BusAccess;
using MELMENEX.pp.Utilities;
using Xunit;

/// <summary>
/// The bus jobs of BusAccess on the Falcon stand-in's simulated bus (one class: the bus is process-wide).
/// </summary>
public class BusAccessTests : IDisposable
{
	/// <summary>
	/// Callback is both the progress and continue sink and the answer to prompts; its fields are
	/// public so each test can set how it behaves.
	/// </summary>
	class Callback : IOperationCallback, IOperationPrompt
	{
		public List<int> Progress = new List<int>();
		/// <summary>
		/// Set to false, QueryContinue ends a wait, which surfaces as AbortedException.
		/// </summary>
		public bool Continue = true;
		/// <summary>
		/// By default the answer is 6, which the address test uses as "Yes"; a test can replace it
		/// with its own answer.
		/// </summary>
		public Func<string, int> Prompt = text => 6;
		public void OnProgress(int percent, int status) { Progress.Add(percent); }
		public bool QueryContinue() { return Continue; }
		public int OnPrompt(int promptId, string text, int buttons) { return Prompt(text); }
	}

	/// <summary>
	/// The EDI GUID in braces, followed by the IP parameter. Open refuses a string without the GUID
	/// with ArgumentException, and a GUID with no EDI behind it with connectionOpenFailed.
	/// </summary>
	static readonly string Conn = SimulatedBus.EdiGuid.ToString("B") + ";IpAddr='127.0.0.1'";
	readonly IBusConnection bus = new BusConnection();

	public BusAccessTests()
	{
		// Reset comes before Open so that no devices or state are left over from an earlier test.
		SimulatedBus.Reset();
		bus.Open(Conn, null);
	}

	public void Dispose()
	{
		// The first test closes the bus itself, so Close on a connection that is already closed
		// must not throw here.
		bus.Close();
	}

	[Fact]
	public void OpenAndCloseBusConnection()
	{
		Assert.Equal(ConnectionState.OpenOk, bus.State);
		// The static Instance refers to the open connection while it is open and is null after
		// Close.
		Assert.Same(bus, BusConnection.Instance);
		bus.Close();
		Assert.Equal(ConnectionState.Closed, bus.State);
		Assert.Null(BusConnection.Instance);

		IBusConnection other = new BusConnection();
		var e = Assert.Throws<BusAccessException>(() => other.Open(Guid.NewGuid().ToString("B"), null));
		Assert.Equal(BusAccessException.ErrorCause.connectionOpenFailed, e.Cause);
		Assert.Throws<ArgumentException>(() => other.Open("IpAddr='127.0.0.1'", null));
	}

	[Fact]
	public void OperationOnConnectionNotOpenIsRefused()
	{
		IBusConnection closed = new BusConnection();
		// This connection was never opened, so any device job is refused with connectionNotOpen.
		var e = Assert.Throws<BusAccessException>(() => closed.OpenRemoteDeviceConnection(0x1105, null));
		Assert.Equal(BusAccessException.ErrorCause.connectionNotOpen, e.Cause);
	}

	[Fact]
	public void DeviceConnectionReadsMaskVersion()
	{
		SimulatedBus.AddDevice(0x1105, 0x1702);
		IDeviceConnection dev = bus.OpenRemoteDeviceConnection(0x1105, null);
		Assert.Equal(0x17B0, dev.ReadMaskVersion());
		dev.Close();
		// The local connection reads the mask version of the interface itself, not that of the
		// added device.
		IDeviceConnection local = bus.OpenLocalDeviceConnection(null);
		Assert.True(local.IsLocal);
		Assert.Equal(0x0012, local.ReadMaskVersion());
		local.Close();
		// No device was added at 0x1106, so opening a connection to it fails.
		var e = Assert.Throws<BusAccessException>(() => bus.OpenRemoteDeviceConnection(0x1106, null));
		Assert.Equal(BusAccessException.ErrorCause.connectionOpenFailed, e.Cause);
	}

	[Fact]
	public void MemoryWriteReadAndMaskedWrite()
	{
		SimDevice sim = SimulatedBus.AddDevice(0x1105, 0x0012);
		IDeviceConnection dev = bus.OpenRemoteDeviceConnection(0x1105, null);
		// Thirty bytes with the values 1 to 30, written at 0x0100 and compared with the simulated
		// device's memory.
		byte[] data = Enumerable.Range(1, 30).Select(i => (byte)i).ToArray();
		var cb = new Callback();
		dev.WriteMemory(MemoryType.Standard, 0x0100, data, WriteOptions.Verify, cb);
		Assert.Equal(data, sim.Memory.Skip(0x0100).Take(30));
		// Progress is reported in percent and ends at 100.
		Assert.Equal(100, cb.Progress.Last());
		Assert.Equal(data, dev.ReadMemory(MemoryType.Standard, 0x0100, 30, null));

		// Each byte becomes (old & ~mask) | (data & mask). With old bytes 1 and 2 this gives (1 &
		// 0xF0) | (0xFE & 0x0F) = 0x0E and (2 & 0x0F) | (0xFF & 0xF0) = 0xF2. The EE write is read
		// back through Standard at the same address.
		dev.WriteMemoryWithMask(MemoryType.EE, 0x0100, new byte[] { 0xFE, 0xFF }, new byte[] { 0x0F, 0xF0 }, WriteOptions.Verify, null);
		Assert.Equal(new byte[] { 0x0E, 0xF2 }, dev.ReadMemory(MemoryType.Standard, 0x0100, 2, null));
		// User memory is a separate array on the simulated device.
		dev.WriteMemory(MemoryType.User, 0x0010, new byte[] { 7 }, WriteOptions.woHardWrite, null);
		Assert.Equal(7, sim.UserMemory[0x0010]);
		dev.Close();
	}

	[Fact]
	public void PropertyAndDescription()
	{
		SimDevice sim = SimulatedBus.AddDevice(0x1105, 0x17B0);
		sim.AddProperty(0, 11, 0x16, 1, 6);
		sim.AddProperty(4, 5, 0, 1, 1);
		IDeviceConnection dev = bus.OpenRemoteDeviceConnection(0x1105, null);
		int type, max;
		// The description read back is type 0x16 with a maximum of 1 for object 0, property 11.
		Assert.True(dev.ReadPropertyDescription(0, 11, out type, out max, null));
		Assert.Equal(0x16, type);
		Assert.Equal(1, max);
		// A property that does not exist returns false here, while ReadProperty below throws.
		Assert.False(dev.ReadPropertyDescription(0, 12, out type, out max, null));

		byte[] serno = { 0, 0xC5, 1, 2, 3, 4 };
		dev.WriteProperty(0, 11, 0x16, 1, 1, serno, WriteOptions.Verify, null);
		Assert.Equal(serno, dev.ReadProperty(0, 11, 0x16, 1, 1, null));
		// The six-byte value above is accepted, but a five-byte one is refused with
		// propertyDataSizeMismatch.
		var e = Assert.Throws<BusAccessException>(() => dev.WriteProperty(0, 11, 0x16, 1, 1, new byte[5], WriteOptions.NoVerify, null));
		Assert.Equal(BusAccessException.ErrorCause.propertyDataSizeMismatch, e.Cause);
		e = Assert.Throws<BusAccessException>(() => dev.ReadProperty(0, 12, 0x16, 1, 1, null));
		Assert.Equal(BusAccessException.ErrorCause.generic, e.Cause);
		Assert.Equal("##E5B3FA04-1B29-476e-BB2F-560E81DE6368##Property 12 of object 0 does not exist", e.Message);

		// load state machine: start loading gives "loading" (2), then "loaded" (1) is expected but not reached
		dev.WriteControlProperty(4, 5, new byte[] { 1, 0, 0, 0, 0, 0, 0, 0, 0, 0 }, 2, WriteOptions.Verify, null);
		// The expected state 1 is never reached, so the verify fails.
		e = Assert.Throws<BusAccessException>(() => dev.WriteControlProperty(4, 5, new byte[] { 3 }, 1, WriteOptions.Verify, null));
		Assert.Equal(BusAccessException.ErrorCause.verifyFailed, e.Cause);
		dev.Close();
	}

	[Fact]
	public void RestartEndsProgrammingMode()
	{
		SimDevice sim = SimulatedBus.AddDevice(0x1105, 0x0012);
		sim.ProgMode = true;
		IDeviceConnection dev = bus.OpenRemoteDeviceConnection(0x1105, null);
		// Restart takes the device out of programming mode and is counted once.
		dev.Restart(null);
		Assert.False(sim.ProgMode);
		Assert.Equal(1, sim.RestartCount);
		dev.Close();
	}

	[Fact]
	public void PhysicalAddressOfDeviceInProgrammingMode()
	{
		SimDevice a = SimulatedBus.AddDevice(0x1105, 0x0012);
		// Device b starts at 0xFFFF and is not in programming mode, so only a is read back.
		SimDevice b = SimulatedBus.AddDevice(0xFFFF, 0x0012);
		a.ProgMode = true;
		INetworkManagement nm = bus.NetworkManagement;
		Assert.Equal(new[] { 0x1105 }, nm.ReadPhysicalAddress(null));

		// another address answers: "No" restarts it, then the device whose button is pressed gets the address
		string asked = null;
		// Another address answers, so the prompt is raised. The answer records its text, presses
		// b's button, and answers 7 ("No").
		var cb = new Callback { Prompt = text => { asked = text; b.ProgMode = true; return 7; } };
		nm.WritePhysicalAddress(0x1107, cb);
		// The prompt names a, the device at 0x1105, as 1.1.5.
		Assert.Equal("1.1.5", asked);
		Assert.Equal(0x1105, a.PhysAddr);
		Assert.Equal(1, a.RestartCount);
		Assert.Equal(0x1107, b.PhysAddr);

		// "Yes" overwrites the device in programming mode
		nm.WritePhysicalAddress(0x1108, new Callback());
		Assert.Equal(0x1108, b.PhysAddr);

		// nobody presses a button: the user aborts the wait
		b.ProgMode = false;
		// With Continue false, the wait for a pressed button ends in AbortedException and b keeps
		// 0x1108.
		Assert.Throws<AbortedException>(() => nm.WritePhysicalAddress(0x1109, new Callback { Continue = false }));
		Assert.Equal(0x1108, b.PhysAddr);
	}

	[Fact]
	public void DomainAddressOfDeviceInProgrammingMode()
	{
		SimDevice sim = SimulatedBus.AddDevice(0x1105, 0x0012);
		sim.DomainAddress = 1;
		sim.ProgMode = true;
		INetworkManagement nm = bus.NetworkManagement;
		nm.WritePhysAndDomainAddress(0x0002, 0x1106, null);
		// The domain address sits in the upper 16 bits: (2 << 16) | 0x1106 = 0x00021106.
		Assert.Equal(new[] { (2 << 16) | 0x1106 }, nm.ReadDomainAddress(null));
	}

	[Fact]
	public void AddressBySerialNumber()
	{
		SimDevice sim = SimulatedBus.AddDevice(0xFFFF, 0x0012);
		sim.SerialNumber = new byte[] { 0, 0xC5, 1, 2, 3, 4 };
		// The device is found by its serial number without being in programming mode.
		bus.NetworkManagement.WritePhysicalAddressBySerNo(new byte[] { 0, 0xC5, 1, 2, 3, 4 }, 0x1110, null);
		Assert.Equal(0x1110, sim.PhysAddr);
	}

	[Fact]
	public void ScanDomain()
	{
		SimulatedBus.AddDevice(0x1105, 0x0012).DomainAddress = 5;
		Assert.True(bus.NetworkManagement.ScanDomainAddress(5, null));
		Assert.False(bus.NetworkManagement.ScanDomainAddress(6, null));
	}

	[Fact]
	public void LocalNetworkManagementWritesTheLockedInterface()
	{
		// With the local interface locked, address writes still work, but the memory write below
		// throws.
		SimulatedBus.Local.AccessLocked = true;
		INetworkManagement nm = bus.LocalNetworkManagement;
		nm.WritePhysAndDomainAddress(0x0003, 0x11FF, null);
		// Worked number: (3 << 16) | 0x11FF = 0x000311FF.
		Assert.Equal(new[] { (3 << 16) | 0x11FF }, nm.ReadDomainAddress(null));
		Assert.Equal(new[] { 0x11FF }, nm.ReadPhysicalAddress(null));

		IDeviceConnection local = bus.OpenLocalDeviceConnection(null);
		Assert.Throws<BusAccessException>(() => local.WriteMemory(MemoryType.Standard, 0x0117, new byte[2], WriteOptions.NoVerify, null));
		local.Close();
	}

	[Fact]
	public void GroupWriteReadAndIndications()
	{
		IGroupCommunication sender = bus.GroupCommunication;
		// Sender and receiver each come from bus.GroupCommunication; closing the receiver later
		// stops only its events.
		GroupCommunication receiver = (GroupCommunication)bus.GroupCommunication;
		var seen = new List<string>();
		receiver.OnGroupValueWrite += (ga, data, shortData) => seen.Add(string.Format("W {0:X4} {1}", ga, data[0]));
		receiver.OnGroupValueRead += ga => seen.Add(string.Format("R {0:X4}", ga));
		((GroupCommunication)sender).OnGroupValueResponse += (ga, data, shortData) => seen.Add(string.Format("A {0:X4} {1}", ga, data[0]));

		sender.SendGroupValueWrite(0x0901, new byte[] { 1 }, true);
		Assert.True(bus.BusLoad > 0);
		sender.SendGroupValueRead(0x0901);
		// The order is the write indication, the read indication, and then the response, which
		// carries the value 1 written before.
		Assert.Equal(new[] { "W 0901 1", "R 0901", "A 0901 1" }, seen);
		Assert.Equal(new byte[] { 1 }, sender.GroupValueReadSync(0x0901, null));
		// No value was written to 0x0902, so the synchronous read returns null.
		Assert.Null(sender.GroupValueReadSync(0x0902, null));

		((IGroupCommunication)receiver).Close();
		seen.Clear();
		sender.SendGroupValueWrite(0x0901, new byte[] { 0 }, true);
		Assert.Empty(seen);
		sender.Close();
	}
}
