using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using MELMENEX.pp.Utilities;
using EIBA.Falcon.Interop;

namespace MELMENEX.pp.BusAccess
{
	/// <summary>
	/// Runs the bus tasks one after the other on the engine thread, which owns the Falcon
	/// objects. A caller starts a task and blocks in Wait, which reports the task's progress,
	/// aborts it when QueryContinue says so and rethrows its error.
	/// </summary>
	internal class BusAccessEngine
	{
		/// <summary>
		/// A task runs in Run on the engine thread and leaves its results in its fields.
		/// </summary>
		internal abstract class Task
		{
			internal readonly ManualResetEvent Done = new ManualResetEvent(false);
			internal volatile bool Aborted;
			internal volatile int Percent;
			/// <summary>Status reported with the progress (2: writing an address, 3: opening a device connection).</summary>
			internal int Status;
			internal Exception Error;

			internal abstract void Run(BusAccessEngine engine);

			/// <summary>
			/// Records the progress; an aborted task ends here.
			/// </summary>
			internal void Progress(int done, int total)
			{
				if (Aborted)
					throw new AbortedException();
				Percent = (total == 0) ? 0 : done * 100 / total;
			}
		}

		// Longest memory block of one telegram
		private const int MaxMemoryBlock = 12;
		// Interval when polling for a device in programming mode (ms)
		private const int ProgModePollInterval = 200;

		[ThreadStatic]
		private static Task t_lastTask;

		private BusConnection busConn;
		private Queue m_queue = new Queue();
		private bool m_stop;

		internal BusAccessEngine(BusConnection BusConn)
		{
			busConn = BusConn;
		}

		internal void StartTask(Task task)
		{
			t_lastTask = task;
			lock (m_queue)
			{
				m_queue.Enqueue(task);
				Monitor.Pulse(m_queue);
			}
		}

		internal void Wait()
		{
			Wait(null);
		}

		/// <summary>
		/// Waits for the task this thread started last.
		/// </summary>
		internal void Wait(IOperationCallback Callback)
		{
			Task task = t_lastTask;
			int reported = -1;
			while (!task.Done.WaitOne(50))
			{
				if (Callback == null)
					continue;
				if (!Callback.QueryContinue())
				{
					task.Aborted = true;
					task.Done.WaitOne();
					throw new AbortedException();
				}
				if (task.Percent != reported)
				{
					reported = task.Percent;
					Callback.OnProgress(reported, task.Status);
				}
			}
			if (task.Error is COMException)
				throw new BusAccessException((COMException)task.Error);
			if (task.Error != null)
				throw task.Error;
			if (Callback != null)
				Callback.OnProgress(100, task.Status);
		}

		/// <summary>
		/// The engine thread: runs the queued tasks until Stop.
		/// </summary>
		internal void Run()
		{
			while (true)
			{
				Task task;
				lock (m_queue)
				{
					while (m_queue.Count == 0 && !m_stop)
						Monitor.Wait(m_queue);
					if (m_stop)
						return;
					task = (Task)m_queue.Dequeue();
				}
				try
				{
					task.Run(this);
				}
				catch (Exception e)
				{
					task.Error = e;
				}
				task.Done.Set();
			}
		}

		internal void Stop()
		{
			lock (m_queue)
			{
				m_stop = true;
				Monitor.PulseAll(m_queue);
			}
		}

		/// <summary>
		/// Bytes per element of a KNX property data type; -1 for a type not supported.
		/// </summary>
		private static int ElementSize(int dataType)
		{
			switch (dataType)
			{
			case 0x01: case 0x02: return 1;		// char, unsigned char
			case 0x03: case 0x04: case 0x05: return 2;	// int, unsigned int, KNX float
			case 0x06: case 0x07: case 0x0D: return 3;	// date, time, poll group setting
			case 0x08: case 0x09: case 0x0A: return 4;	// long, unsigned long, float
			case 0x0E: return 5;			// short char block
			case 0x0B: case 0x0F: return 8;		// double, date time
			case 0x0C: return 10;			// char block
			}
			// generic 1 to 20 bytes
			return (dataType >= 0x11 && dataType <= 0x24) ? dataType - 0x10 : -1;
		}

		private static void CheckPropertyData(int dataType, int numElements, byte[] data)
		{
			int size = ElementSize(dataType);
			if (size < 0)
				throw new BusAccessException(BusAccessException.ErrorCause.propertyTypeNotSupported, string.Format("Property data type ${0:X2} not supported", dataType));
			if (data.Length != size * numElements)
				throw new BusAccessException(BusAccessException.ErrorCause.propertyDataSizeMismatch, string.Format("Property data has {0} bytes, {1} elements of type ${2:X2} need {3}", data.Length, numElements, dataType, size * numElements));
		}

		//--------------------------- Device connection ------------------------

		internal class OpenDeviceConnectionTask : Task
		{
			private ConnectionMode mode;
			private int physAddr;
			private int accessKey;
			internal IConnection Connection;

			/// <summary>
			/// A connection to the local interface
			/// </summary>
			internal OpenDeviceConnectionTask()
				: this(ConnectionMode.Local, -1, -1)
			{
			}

			/// <summary>
			/// A connection over the bus to the device physAddr
			/// </summary>
			internal OpenDeviceConnectionTask(int physAddr, int accessKey)
				: this(ConnectionMode.RemoteConnectionOriented, physAddr, accessKey)
			{
			}

			private OpenDeviceConnectionTask(ConnectionMode mode, int physAddr, int accessKey)
			{
				this.mode = mode;
				this.physAddr = physAddr;
				this.accessKey = accessKey;
				Status = 3;
			}

			internal override void Run(BusAccessEngine engine)
			{
				Connection = engine.busConn.CreateFalconConnection(mode, physAddr, accessKey, null);
			}
		}

		internal class ReadMaskVersionTask : Task
		{
			private IConnection connection;
			internal int MaskVersion;

			internal ReadMaskVersionTask(IConnection conn)
			{
				connection = conn;
			}

			internal override void Run(BusAccessEngine engine)
			{
				IDevice dev = BusConnection.CreateMgmtObjectDevice(connection);
				try
				{
					MaskVersion = dev.ReadMaskVersion();
				}
				finally
				{
					BusConnection.ReleaseFalconMgmtObject(ref dev);
				}
			}
		}

		internal class RestartTask : Task
		{
			private IConnection connection;

			internal RestartTask(IConnection conn)
			{
				connection = conn;
			}

			internal override void Run(BusAccessEngine engine)
			{
				IDevice dev = BusConnection.CreateMgmtObjectDevice(connection);
				try
				{
					dev.Restart();
				}
				finally
				{
					BusConnection.ReleaseFalconMgmtObject(ref dev);
				}
			}
		}

		//--------------------------- Memory ------------------------

		internal class ReadMemoryTask : Task
		{
			private IConnection connection;
			private MemoryType memoryType;
			private int address;
			private int length;
			internal byte[] Data;

			internal ReadMemoryTask(IConnection conn, MemoryType mt, int address, int length)
			{
				connection = conn;
				memoryType = mt;
				this.address = address;
				this.length = length;
			}

			internal override void Run(BusAccessEngine engine)
			{
				IMemoryAccess2 mem = BusConnection.CreateMgmtObjectMemory(connection, memoryType);
				try
				{
					Data = ReadBlocks(mem, address, length, this);
				}
				finally
				{
					BusConnection.ReleaseFalconMgmtObject(ref mem);
				}
			}

			/// <summary>
			/// Reads in blocks of one telegram each, reporting progress after each.
			/// </summary>
			internal static byte[] ReadBlocks(IMemoryAccess2 mem, int address, int length, Task task)
			{
				byte[] data = new byte[length];
				for (int done = 0; done < length; done += MaxMemoryBlock)
				{
					int n = Math.Min(MaxMemoryBlock, length - done);
					Array.Copy((byte[])mem.Read(address + done, n), 0, data, done, n);
					task.Progress(done + n, length);
				}
				return data;
			}
		}

		internal class WriteMemoryTask : Task
		{
			private IConnection connection;
			private MemoryType memoryType;
			private int address;
			private byte[] data;
			private byte[] mask;
			private WriteOptions options;
			/// <summary>
			/// Passes the access lock of the local interface.
			/// </summary>
			internal bool m_bLocalRestore;

			/// <summary>
			/// With a mask only the bits set in it are written: the others keep the device's value.
			/// </summary>
			internal WriteMemoryTask(IConnection conn, MemoryType mt, int address, byte[] data, byte[] mask, WriteOptions options)
			{
				connection = conn;
				memoryType = mt;
				this.address = address;
				this.data = data;
				this.mask = mask;
				this.options = options;
			}

			internal override void Run(BusAccessEngine engine)
			{
				IMemoryAccess2 mem = BusConnection.CreateMgmtObjectMemory(connection, memoryType);
				try
				{
					byte[] newData = (byte[])data.Clone();
					if (mask != null)
					{
						byte[] old = (byte[])mem.Read(address, data.Length);
						for (int i = 0; i < newData.Length; i++)
							newData[i] = (byte)((old[i] & ~mask[i]) | (data[i] & mask[i]));
					}
					for (int done = 0; done < newData.Length; done += MaxMemoryBlock)
					{
						int n = Math.Min(MaxMemoryBlock, newData.Length - done);
						byte[] block = new byte[n];
						Array.Copy(newData, done, block, 0, n);
						mem.Write(address + done, block, m_bLocalRestore);
						Progress(done + n, newData.Length);
					}
					if ((options & WriteOptions.Verify) != 0)
					{
						byte[] check = ReadMemoryTask.ReadBlocks(mem, address, newData.Length, this);
						for (int i = 0; i < newData.Length; i++)
							if (check[i] != newData[i])
								throw new BusAccessException(BusAccessException.ErrorCause.verifyFailed, string.Format("Verify failed at ${0:X4}: ${1:X2} instead of ${2:X2}", address + i, check[i], newData[i]));
					}
				}
				finally
				{
					BusConnection.ReleaseFalconMgmtObject(ref mem);
				}
			}
		}

		//--------------------------- Properties ------------------------

		internal class ReadPropertyDescriptionTask : Task
		{
			private IConnection connection;
			private int objIndex;
			private int propId;
			internal int DataType;
			internal int MaxElements;

			internal ReadPropertyDescriptionTask(IConnection conn, int objIndex, int propId)
			{
				connection = conn;
				this.objIndex = objIndex;
				this.propId = propId;
			}

			internal override void Run(BusAccessEngine engine)
			{
				IPropertyManagement pm = BusConnection.CreateMgmtObjectPropertyManagement(connection);
				try
				{
					pm.ReadDescription(objIndex, propId, out DataType, out MaxElements);
				}
				finally
				{
					BusConnection.ReleaseFalconMgmtObject(ref pm);
				}
			}
		}

		internal class ReadPropertyTask : Task
		{
			private IConnection connection;
			private int objIndex, propId, dataType, startElement, numElements;
			internal byte[] Data;

			internal ReadPropertyTask(IConnection conn, int objIndex, int propId, int dataType, int startElement, int numElements)
			{
				connection = conn;
				this.objIndex = objIndex;
				this.propId = propId;
				this.dataType = dataType;
				this.startElement = startElement;
				this.numElements = numElements;
			}

			internal override void Run(BusAccessEngine engine)
			{
				IPropertyAccess2 pa = BusConnection.CreateMgmtObjectPropertyAccess(connection);
				try
				{
					Data = (byte[])pa.Read(objIndex, propId, startElement, numElements);
					CheckPropertyData(dataType, numElements, Data);
				}
				finally
				{
					BusConnection.ReleaseFalconMgmtObject(ref pa);
				}
			}
		}

		/// <summary>
		/// Data type 0 is a control property: any data, and the device's answer is its result.
		/// </summary>
		internal class WritePropertyTask : Task
		{
			private IConnection connection;
			private int objIndex, propId, dataType, startElement, numElements;
			private byte[] data;
			private WriteOptions options;
			internal int ReturnedResult;

			internal WritePropertyTask(IConnection conn, int objIndex, int propId, int dataType, int startElement, int numElements, byte[] data, WriteOptions options)
			{
				connection = conn;
				this.objIndex = objIndex;
				this.propId = propId;
				this.dataType = dataType;
				this.startElement = startElement;
				this.numElements = numElements;
				this.data = data;
				this.options = options;
			}

			internal override void Run(BusAccessEngine engine)
			{
				if (dataType != 0)
					CheckPropertyData(dataType, numElements, data);
				IPropertyAccess2 pa = BusConnection.CreateMgmtObjectPropertyAccess(connection);
				try
				{
					byte[] response = (byte[])pa.Write(objIndex, propId, startElement, numElements, data);
					ReturnedResult = (response.Length > 0) ? response[0] : -1;
					// The device answers a write with the values it holds now.
					if ((options & WriteOptions.Verify) != 0 && Convert.ToBase64String(response) != Convert.ToBase64String(data))
						throw new BusAccessException(BusAccessException.ErrorCause.verifyFailed, string.Format("Verify of property {0} of object {1} failed", propId, objIndex));
				}
				finally
				{
					BusConnection.ReleaseFalconMgmtObject(ref pa);
				}
			}
		}

		//--------------------------- Network management ------------------------

		/// <summary>
		/// Network management tasks broadcast over the bus connection.
		/// </summary>
		internal abstract class NetworkTask : Task
		{
			internal override void Run(BusAccessEngine engine)
			{
				INetworkManagement4 nm = BusConnection.CreateMgmtObjectNetwork(engine.busConn.FalconConnection);
				try
				{
					Run(nm);
				}
				finally
				{
					BusConnection.ReleaseFalconMgmtObject(ref nm);
				}
			}

			protected abstract void Run(INetworkManagement4 nm);

			/// <summary>
			/// Reads the devices in programming mode; with waitForProgMode it reads again until
			/// one is (the user presses its programming button). ProgModeWasActive tells whether
			/// one was in programming mode at the first read.
			/// </summary>
			protected int[] ReadProgMode(Func<object> read, bool waitForProgMode, out bool progModeWasActive)
			{
				int[] data = (int[])read();
				progModeWasActive = data.Length > 0;
				while (waitForProgMode && data.Length == 0)
				{
					Progress(0, 0);
					Thread.Sleep(ProgModePollInterval);
					data = (int[])read();
				}
				return data;
			}
		}

		/// <summary>
		/// Data: the individual addresses of the devices in programming mode.
		/// </summary>
		internal class ReadPhysicalAddressTask : NetworkTask
		{
			private bool waitForProgMode;
			internal int[] Data;
			internal bool ProgModeWasActive;

			internal ReadPhysicalAddressTask(bool waitForProgMode)
			{
				this.waitForProgMode = waitForProgMode;
			}

			protected override void Run(INetworkManagement4 nm)
			{
				Data = ReadProgMode(nm.ReadIndividualAddresses, waitForProgMode, out ProgModeWasActive);
			}
		}

		/// <summary>
		/// Data: (domain address &lt;&lt; 16) | individual address of the devices in programming mode.
		/// </summary>
		internal class ReadDomainAddressTask : NetworkTask
		{
			private bool waitForProgMode;
			internal int[] Data;
			internal bool ProgModeWasActive;

			internal ReadDomainAddressTask(bool waitForProgMode)
			{
				this.waitForProgMode = waitForProgMode;
			}

			protected override void Run(INetworkManagement4 nm)
			{
				Data = ReadProgMode(nm.ReadDomainAddresses, waitForProgMode, out ProgModeWasActive);
			}
		}

		/// <summary>
		/// Writes the addresses of the device in programming mode. Only what differs from the
		/// device's addresses (SetDeviceInProgModeData; domain 0 unless told) is written.
		/// </summary>
		internal class WriteAddressTask : NetworkTask
		{
			private int domainAddr, physAddr;
			private int devDomainAddr = 0, devPhysAddr = -1;

			internal WriteAddressTask(int domainAddr, int physAddr)
			{
				this.domainAddr = domainAddr;
				this.physAddr = physAddr;
				Status = 2;
			}

			internal void SetDeviceInProgModeData(int domainAddr, int physAddr)
			{
				devDomainAddr = domainAddr;
				devPhysAddr = physAddr;
			}

			protected override void Run(INetworkManagement4 nm)
			{
				if (domainAddr != devDomainAddr)
					nm.WriteDomainAddress(domainAddr);
				Progress(1, 2);
				if (physAddr != devPhysAddr)
					nm.WriteIndividualAddress(physAddr);
			}
		}

		/// <summary>
		/// Writes the addresses of the device with a serial number; the domain address unless it is 0.
		/// </summary>
		internal class WriteAddressBySernoTask : NetworkTask
		{
			private byte[] serno;
			private int domainAddr, physAddr;

			internal WriteAddressBySernoTask(byte[] serno, int domainAddr, int physAddr)
			{
				this.serno = serno;
				this.domainAddr = domainAddr;
				this.physAddr = physAddr;
				Status = 2;
			}

			protected override void Run(INetworkManagement4 nm)
			{
				if (domainAddr != 0)
					nm.WriteDomainAddressBySerialNumber(serno, domainAddr);
				nm.WriteIndividualAddressBySerialNumber(serno, physAddr);
			}
		}

		internal class ScanDomainAddressTask : NetworkTask
		{
			private int domainAddr;
			internal bool Result;

			internal ScanDomainAddressTask(int domainAddr)
			{
				this.domainAddr = domainAddr;
			}

			protected override void Run(INetworkManagement4 nm)
			{
				Result = nm.ScanDomainAddress(domainAddr);
			}
		}
	}
}
