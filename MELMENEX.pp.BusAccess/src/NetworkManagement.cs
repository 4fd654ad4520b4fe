/*
 * Implements INetworkManagement on top of the BusAccessEngine of a BusConnection. Each operation
 * builds a task, starts it, blocks in Wait with the caller's callback, and then reads the task's
 * result. The two address writes first read the address of the device in programming mode. When
 * that address differs from the requested one, they ask the caller through IOperationPrompt
 * whether to overwrite it or to restart that device and read again. Close and Dispose only drop
 * the reference to the BusConnection.
 */
using System;
using System.Diagnostics;
using MELMENEX.pp.Utilities;
using MELMENEX.pp.BusAccess;

namespace MELMENEX.pp.BusAccess
{
    /// <summary>
    /// Implements network management functions
    /// </summary>
    public class NetworkManagement : INetworkManagement, IDisposable
	{
        BusConnection busConn;

        public NetworkManagement(BusConnection BusConn)
        {
            busConn = BusConn;
        }

		void IDisposable.Dispose()
		{
			busConn = null;
		}

		public override string ToString()
		{
			return "NetworkManagement";
		}

		void INetworkManagement.Close()
		{
			if (busConn != null)
			{
				Trace.WriteLine(string.Format("Closed {0}", ToString()));
				busConn = null;
			}
		}

		int[] INetworkManagement.ReadPhysicalAddress(IOperationCallback Callback)
		{
			// Read operations pass false to the task constructor, while the write paths pass true.
			BusAccessEngine.ReadPhysicalAddressTask task = new BusAccessEngine.ReadPhysicalAddressTask(false);
			busConn.Engine.StartTask(task);
			busConn.Engine.Wait(Callback);

			return task.Data;
		}

		int[] INetworkManagement.ReadDomainAddress(IOperationCallback Callback)
		{
			BusAccessEngine.ReadDomainAddressTask task = new BusAccessEngine.ReadDomainAddressTask(false);
			busConn.Engine.StartTask(task);
			busConn.Engine.Wait(Callback);

			return task.Data;
		}

		/// <summary>
		/// Returns true to go ahead and overwrite Addr, and false after restarting the device at
		/// Addr. It throws AbortedException when the prompt returns 2. With no callback it returns
		/// true.
		/// </summary>
		private bool PromptOverwriteAddress(int Addr, IOperationCallback Callback)
		{
			if (Callback == null)
				return true;

			try
			{
				IOperationPrompt prompt = (IOperationPrompt)Callback;
				// Formats the address as three dotted fields of 4, 4 and 8 bits; for example,
				// 0x1203 gives "1.2.3".
				string text = String.Format("{0}.{1}.{2}", (Addr >> 12) & 15, (Addr >> 8) & 15, Addr & 255);
				switch (prompt.OnPrompt(1, text, 3))
				{
				case -1:
				case 6: return true;
				case 7:
					// Restarts the device that still holds Addr, closing the connection even if
					// Restart throws. Returning false makes the caller read the address again.
					DeviceConnection conn = new DeviceConnection(busConn, Addr, -1);
					conn.Open(null);
					try
					{
						((IDeviceConnection)conn).Restart(null);
					}
					finally
					{
						((IDeviceConnection)conn).Close();
					}
					return false;
				// This AbortedException is also caught by the general handler below, traced and
				// rethrown.
				case 2: throw new AbortedException();
				default:
					Trace.Assert(false);
					return true;
				}
			}
			catch (InvalidCastException)
			{
				// A callback that does not implement IOperationPrompt is treated like a missing
				// callback, so the overwrite goes ahead.
				return true;
			}
			catch (Exception ex)
			{
				Trace.WriteLine(string.Format("Exception {0} during OnPrompt", ex.Message));
				throw;
			}
		}

		void INetworkManagement.WritePhysicalAddress(int PhysAddr, IOperationCallback Callback)
		{
			BusAccessEngine.ReadPhysicalAddressTask rtask = new BusAccessEngine.ReadPhysicalAddressTask(true);
			busConn.Engine.StartTask(rtask);
			busConn.Engine.Wait(Callback);

			// Short-circuit evaluation means the prompt runs only when a device was in programming
			// mode and its address differs from PhysAddr. A true answer writes without re-reading.
			if (rtask.ProgModeWasActive && (rtask.Data[0] != PhysAddr) && !PromptOverwriteAddress(rtask.Data[0], Callback))
			{
				// ProgMode reinitialization requested, so we have to read the physical address a second time
				rtask = new BusAccessEngine.ReadPhysicalAddressTask(true);
				busConn.Engine.StartTask(rtask);
				busConn.Engine.Wait(Callback);
			}
			
			// Progress 0 is reported with status 2 (writing an address) before the write starts.
			if (Callback != null)
				Callback.OnProgress(0, 2);

			// Domain address 0 is passed, so only the physical address is written.
			BusAccessEngine.WriteAddressTask wtask = new BusAccessEngine.WriteAddressTask(0, PhysAddr);
			busConn.Engine.StartTask(wtask);
			busConn.Engine.Wait(Callback);
		}

		void INetworkManagement.WritePhysAndDomainAddress(int DomainAddr, int PhysAddr, IOperationCallback Callback)
		{
			// The gear wraps the callback. The read phases run with a range of 0 to 0, and only
			// the final write uses 0 to 100.
			OperationProgressGear gear = new OperationProgressGear(Callback);
			gear.SetRange(0, 0);
			BusAccessEngine.ReadDomainAddressTask rtask = new BusAccessEngine.ReadDomainAddressTask(true);
			busConn.Engine.StartTask(rtask);
			busConn.Engine.Wait(gear);

			BusAccessEngine.WriteAddressTask wtask = new BusAccessEngine.WriteAddressTask(DomainAddr, PhysAddr);
			// Data[0] packs two 16-bit values: the upper and lower halves go to the write task,
			// and the lower half is the one compared with PhysAddr. For example, 0x00051203 splits
			// into 0x0005 and 0x1203.
			wtask.SetDeviceInProgModeData((rtask.Data[0] >> 16) & 0xffff, rtask.Data[0] & 0xffff);

			if (rtask.ProgModeWasActive && ((rtask.Data[0] & 0xffff) != PhysAddr) && !PromptOverwriteAddress(rtask.Data[0] & 0xffff, Callback))
			{
				// ProgMode reinitialization requested, so we have to read the physical address a second time
				gear.SetRange(0, 0);
				BusAccessEngine.ReadDomainAddressTask secondRTask = new BusAccessEngine.ReadDomainAddressTask(true);
				busConn.Engine.StartTask(secondRTask);
				busConn.Engine.Wait(gear);

				// The fresh read replaces the data taken from the first read before the write
				// starts.
				wtask.SetDeviceInProgModeData((secondRTask.Data[0] >> 16) & 0xffff, secondRTask.Data[0] & 0xffff);
			}
			
			gear.SetRange(0, 100);
			busConn.Engine.StartTask(wtask);
			busConn.Engine.Wait(gear);
		}

		void INetworkManagement.WritePhysicalAddressBySerNo(byte[] serno, int PhysAddr, IOperationCallback Callback)
		{
			// No read or prompt precedes this write, and domain 0 is passed.
			BusAccessEngine.WriteAddressBySernoTask wtask = new BusAccessEngine.WriteAddressBySernoTask(serno, 0, PhysAddr);
			busConn.Engine.StartTask(wtask);
			busConn.Engine.Wait(Callback);
		}

		bool INetworkManagement.ScanDomainAddress(int DomainAddr, IOperationCallback Callback)
		{
			BusAccessEngine.ScanDomainAddressTask task = new BusAccessEngine.ScanDomainAddressTask(DomainAddr);
			busConn.Engine.StartTask(task);
			busConn.Engine.Wait(Callback);

			// Result is read only after Wait has returned.
			return task.Result;
		}
	}
}
