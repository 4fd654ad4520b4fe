// Part of the Falcon stand-in: the simulated KNX bus that the client interop objects work on.
// It keeps the devices on the bus (individual and domain address, serial number, mask version,
// memory, properties, programming mode), the local interface and the group values.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EIBA.Falcon.Interop;

namespace EIBA.Falcon.Simulator
{
	public enum GroupTelegram { Read, Write, Response }

	public class SimProperty
	{
		/// <summary>KNX property data type; 0 is a control property (load state machine).</summary>
		public int DataType;
		public int MaxElements;
		public int ElementSize;
		public byte[] Data;
	}

	public class SimDevice
	{
		public int PhysAddr;
		public int DomainAddress;
		public int MaskVersion;
		public byte[] SerialNumber = new byte[6];
		public bool ProgMode;
		public int RestartCount;
		/// <summary>Memory writes need overrideLock (used for the local interface).</summary>
		public bool AccessLocked;
		public byte[] Memory = new byte[0x10000];
		public byte[] UserMemory = new byte[0x10000];
		public Dictionary<int, SimProperty> Properties = new Dictionary<int, SimProperty>();

		internal static int Key(int objIndex, int propId)
		{
			return (objIndex << 16) | propId;
		}

		public SimProperty AddProperty(int objIndex, int propId, int dataType, int maxElements, int elementSize)
		{
			SimProperty prop = new SimProperty { DataType = dataType, MaxElements = maxElements, ElementSize = elementSize, Data = new byte[maxElements * elementSize] };
			Properties[Key(objIndex, propId)] = prop;
			return prop;
		}
	}

	/// <summary>
	/// The one bus of the process. Connections open only with the EDI GUID EdiGuid.
	/// Group telegrams reach the group objects of the other open connections; a read is
	/// answered with a response carrying the last value written to the group address.
	/// </summary>
	public static class SimulatedBus
	{
		public static readonly Guid EdiGuid = new Guid("{96f8d245-072e-4718-920e-60fcafebdd42}");

		internal const int E_NotOpen = unchecked((int)0xC0042A01);
		internal const int E_NoResponse = unchecked((int)0xC0042A02);
		internal const int E_AccessDenied = unchecked((int)0xC0042A03);
		internal const int E_NoProperty = unchecked((int)0xC0042A04);
		internal const int E_ProgMode = unchecked((int)0xC0042A05);

		internal static readonly object Sync = new object();
		internal static List<SimDevice> Devices = new List<SimDevice>();
		private static Dictionary<int, byte[]> groupValues = new Dictionary<int, byte[]>();
		private static List<GroupDataClass> groupObjects = new List<GroupDataClass>();

		/// <summary>The local interface; its individual address is in memory at 0x0117, its domain address at 0x0102.</summary>
		public static SimDevice Local = new SimDevice { MaskVersion = 0x0012 };

		/// <summary>Empties the bus and gives it a new local interface.</summary>
		public static void Reset()
		{
			lock (Sync)
			{
				Devices.Clear();
				groupValues.Clear();
				Local = new SimDevice { MaskVersion = 0x0012 };
			}
		}

		public static SimDevice AddDevice(int physAddr, int maskVersion)
		{
			lock (Sync)
			{
				SimDevice dev = new SimDevice { PhysAddr = physAddr, MaskVersion = maskVersion };
				Devices.Add(dev);
				return dev;
			}
		}

		public static SimDevice Find(int physAddr)
		{
			lock (Sync)
				return Devices.Find(d => d.PhysAddr == physAddr);
		}

		internal static byte[] GroupValue(int groupAddress)
		{
			lock (Sync)
			{
				byte[] data;
				return groupValues.TryGetValue(groupAddress, out data) ? data : null;
			}
		}

		internal static COMException Error(int hresult, string message)
		{
			return new COMException(message, hresult);
		}

		internal static void Attach(GroupDataClass obj)
		{
			lock (Sync)
				groupObjects.Add(obj);
		}

		/// <summary>
		/// Delivers on the caller's thread, outside the lock; group objects whose connection has
		/// closed are dropped.
		/// </summary>
		internal static void SendGroup(GroupDataClass sender, GroupTelegram kind, int groupAddress, Priority prio, int routingCnt, byte[] data)
		{
			List<GroupDataClass> others;
			byte[] response = null;
			lock (Sync)
			{
				groupObjects.RemoveAll(g => g != sender && g.Connection != null && !g.IsOpen);
				others = groupObjects.FindAll(g => g != sender && g.IsOpen);
				if (kind != GroupTelegram.Read)
					groupValues[groupAddress] = data;
				else
					groupValues.TryGetValue(groupAddress, out response);
			}
			foreach (GroupDataClass g in others)
				g.Indicate(kind, groupAddress, prio, routingCnt, data);
			if (response != null)
			{
				others.Add(sender);
				foreach (GroupDataClass g in others)
					g.Indicate(GroupTelegram.Response, groupAddress, prio, routingCnt, response);
			}
		}
	}
}
