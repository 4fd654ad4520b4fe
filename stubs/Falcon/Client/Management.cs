// Stand-in for EIBA Falcon's management objects (memory, properties, device, network management)
// that BusAccess's engine calls; each works on the simulated device its connection reaches.
using System;
using System.Collections.Generic;
using System.Linq;
using EIBA.Falcon.Simulator;

namespace EIBA.Falcon.Interop
{
	public interface IMemoryAccess2
	{
		IConnection Connection { set; }
		/// <summary>Returns byte[length].</summary>
		object Read(int address, int length);
		/// <summary>overrideLock passes the access lock of the local interface.</summary>
		void Write(int address, object data, bool overrideLock);
	}

	public class MemoryAccessClass : ManagementObject, IMemoryAccess2
	{
		internal virtual byte[] MemoryOf(SimDevice dev)
		{
			return dev.Memory;
		}

		public object Read(int address, int length)
		{
			lock (SimulatedBus.Sync)
			{
				byte[] data = new byte[length];
				Array.Copy(MemoryOf(Device), address, data, 0, length);
				return data;
			}
		}

		public void Write(int address, object data, bool overrideLock)
		{
			lock (SimulatedBus.Sync)
			{
				SimDevice dev = Device;
				if (dev.AccessLocked && !overrideLock)
					throw SimulatedBus.Error(SimulatedBus.E_AccessDenied, "The memory of the local interface is locked");
				byte[] bytes = (byte[])data;
				Array.Copy(bytes, 0, MemoryOf(dev), address, bytes.Length);
			}
		}
	}

	public class UserMemoryAccessClass : MemoryAccessClass
	{
		internal override byte[] MemoryOf(SimDevice dev)
		{
			return dev.UserMemory;
		}
	}

	public interface IPropertyManagement
	{
		IConnection Connection { set; }
		/// <summary>An absent property gives type 0 and maxElements 0.</summary>
		void ReadDescription(int objIndex, int propId, out int dataType, out int maxElements);
	}

	public class PropertyManagementClass : ManagementObject, IPropertyManagement
	{
		public void ReadDescription(int objIndex, int propId, out int dataType, out int maxElements)
		{
			lock (SimulatedBus.Sync)
			{
				SimProperty prop;
				Device.Properties.TryGetValue(SimDevice.Key(objIndex, propId), out prop);
				dataType = (prop == null) ? 0 : prop.DataType;
				maxElements = (prop == null) ? 0 : prop.MaxElements;
			}
		}
	}

	public interface IPropertyAccess2
	{
		IConnection Connection { set; }
		/// <summary>Returns the elements start..start+count-1 (counted from 1) as byte[].</summary>
		object Read(int objIndex, int propId, int start, int count);
		/// <summary>Returns the device's response: the elements as stored, or for a control property its new state.</summary>
		object Write(int objIndex, int propId, int start, int count, object data);
	}

	public class PropertyAccessClass : ManagementObject, IPropertyAccess2
	{
		// The load state machine of a control property: the new state for each load event
		// (0 no operation keeps the state, 1 start loading, 2 load completed, 3 additional load
		// controls, 4 unload); states are 0 unloaded, 1 loaded, 2 loading.
		private static readonly int[] c_nextLoadState = { -1, 2, 1, 2, 0 };

		private SimProperty Find(int objIndex, int propId)
		{
			SimProperty prop;
			if (!Device.Properties.TryGetValue(SimDevice.Key(objIndex, propId), out prop))
				throw SimulatedBus.Error(SimulatedBus.E_NoProperty, string.Format("Property {0} of object {1} does not exist", propId, objIndex));
			return prop;
		}

		public object Read(int objIndex, int propId, int start, int count)
		{
			lock (SimulatedBus.Sync)
			{
				SimProperty prop = Find(objIndex, propId);
				byte[] data = new byte[count * prop.ElementSize];
				Array.Copy(prop.Data, (start - 1) * prop.ElementSize, data, 0, data.Length);
				return data;
			}
		}

		public object Write(int objIndex, int propId, int start, int count, object data)
		{
			lock (SimulatedBus.Sync)
			{
				SimProperty prop = Find(objIndex, propId);
				byte[] bytes = (byte[])data;
				if (prop.DataType == 0)
				{
					int next = c_nextLoadState[bytes[0]];
					if (next >= 0)
						prop.Data[0] = (byte)next;
					return new byte[] { prop.Data[0] };
				}
				Array.Copy(bytes, 0, prop.Data, (start - 1) * prop.ElementSize, bytes.Length);
				return Read(objIndex, propId, start, count);
			}
		}
	}

	public interface IDevice
	{
		IConnection Connection { set; }
		int ReadMaskVersion();
		/// <summary>The device restarts and leaves programming mode.</summary>
		void Restart();
	}

	public class DeviceClass : ManagementObject, IDevice
	{
		public int ReadMaskVersion()
		{
			lock (SimulatedBus.Sync)
				return Device.MaskVersion;
		}

		public void Restart()
		{
			lock (SimulatedBus.Sync)
			{
				SimDevice dev = Device;
				dev.ProgMode = false;
				dev.RestartCount++;
			}
		}
	}

	/// <summary>
	/// Network management by broadcast: reads are answered by the devices in programming mode,
	/// writes go to the one device in programming mode (or to the device with a serial number).
	/// </summary>
	public interface INetworkManagement4
	{
		IConnection Connection { set; }
		/// <summary>Returns int[] of the individual addresses of the devices in programming mode.</summary>
		object ReadIndividualAddresses();
		void WriteIndividualAddress(int physAddr);
		/// <summary>Returns int[] of (domain &lt;&lt; 16) | individual address of the devices in programming mode.</summary>
		object ReadDomainAddresses();
		void WriteDomainAddress(int domainAddr);
		void WriteIndividualAddressBySerialNumber(object serialNumber, int physAddr);
		void WriteDomainAddressBySerialNumber(object serialNumber, int domainAddr);
		/// <summary>Whether any device has the domain address.</summary>
		bool ScanDomainAddress(int domainAddr);
	}

	public class NetworkManagementClass : ManagementObject, INetworkManagement4
	{
		private List<SimDevice> InProgMode()
		{
			CheckOpen();
			return SimulatedBus.Devices.FindAll(d => d.ProgMode);
		}

		private SimDevice SingleInProgMode()
		{
			List<SimDevice> devs = InProgMode();
			if (devs.Count != 1)
				throw SimulatedBus.Error(SimulatedBus.E_ProgMode, string.Format("{0} devices are in programming mode", devs.Count));
			return devs[0];
		}

		private SimDevice BySerialNumber(object serialNumber)
		{
			CheckOpen();
			SimDevice dev = SimulatedBus.Devices.Find(d => d.SerialNumber.SequenceEqual((byte[])serialNumber));
			if (dev == null)
				throw SimulatedBus.Error(SimulatedBus.E_NoResponse, "No device has this serial number");
			return dev;
		}

		public object ReadIndividualAddresses()
		{
			lock (SimulatedBus.Sync)
				return InProgMode().ConvertAll(d => d.PhysAddr).ToArray();
		}

		public void WriteIndividualAddress(int physAddr)
		{
			lock (SimulatedBus.Sync)
				SingleInProgMode().PhysAddr = physAddr;
		}

		public object ReadDomainAddresses()
		{
			lock (SimulatedBus.Sync)
				return InProgMode().ConvertAll(d => (d.DomainAddress << 16) | d.PhysAddr).ToArray();
		}

		public void WriteDomainAddress(int domainAddr)
		{
			lock (SimulatedBus.Sync)
				SingleInProgMode().DomainAddress = domainAddr;
		}

		public void WriteIndividualAddressBySerialNumber(object serialNumber, int physAddr)
		{
			lock (SimulatedBus.Sync)
				BySerialNumber(serialNumber).PhysAddr = physAddr;
		}

		public void WriteDomainAddressBySerialNumber(object serialNumber, int domainAddr)
		{
			lock (SimulatedBus.Sync)
				BySerialNumber(serialNumber).DomainAddress = domainAddr;
		}

		public bool ScanDomainAddress(int domainAddr)
		{
			lock (SimulatedBus.Sync)
			{
				CheckOpen();
				return SimulatedBus.Devices.Exists(d => d.DomainAddress == domainAddr);
			}
		}
	}
}
