/*
 * Reads and writes the local interface's own physical and domain address through direct
 * standard-memory access. Each supported operation opens a short-lived LocalDeviceConnection on
 * the shared BusConnection and rejects mask versions whose bits under 0x0ff0 are not 0x0010. It
 * then reads or writes two big-endian bytes at 0x0117 (physical) and 0x0102 (domain) and closes
 * the connection in a finally block. Writes set the restore flag before opening. Serial-number
 * writes and domain scans throw NotSupportedException.
 */
using System;
using MELMENEX.pp.Utilities;
using System.Diagnostics;

namespace MELMENEX.pp.BusAccess
{
    /// <summary>
    /// Implementation des INetworkManagement Interfaces
    /// für eine lokale Verbindung
    /// </summary>
    public class LocalNetworkManagement : INetworkManagement, IDisposable
    {
        /// <summary>
        /// Handed to every LocalDeviceConnection; Close or Dispose clears it.
        /// </summary>
        private BusConnection busConn;

        public LocalNetworkManagement(BusConnection BusConn)
        {
            busConn = BusConn;
        }

        /// <summary>
        /// Dispose clears the link without tracing, whereas Close traces first.
        /// </summary>
        void IDisposable.Dispose()
        {
            busConn = null;
        }

        public override string ToString()
        {
            return "LocalNetworkManagement";
        }

        void INetworkManagement.Close()
        {
            // The null check stops a repeated Close from tracing twice.
            if (busConn != null)
            {
                Trace.WriteLine(string.Format("Closed {0}", ToString()));
                busConn = null;
            }
        }

        int[] INetworkManagement.ReadPhysicalAddress(IOperationCallback Callback)
        {
            // A new connection for each call, so no handle outlives the operation.
            IDeviceConnection connection = new LocalDeviceConnection(busConn);
            try
            {
                ((LocalDeviceConnection)connection).Open(Callback);

                // Pruefe Maskenversion
                int maskVersion = connection.ReadMaskVersion();
                // Only the middle bits are compared: 0x0012 passes because 0x0012 & 0x0ff0 is
                // 0x0010, while 0x0705 gives 0x0700 and is rejected.
                if ((maskVersion & 0x0ff0) != 0x0010)
                    throw new NotSupportedException("##80234F85-D486-4990-A2CF-255C51C7F269##LocalNetworkManagement not supported for this mask version");

                byte[] buffer = connection.ReadMemory(MemoryType.Standard, 0x0117, 2, Callback);
                // The high byte comes first: bytes 0x11 and 0x05 give 0x1105.
                ushort PhysAddr = (ushort)((buffer[0] << 8) | buffer[1]);
                return new int[] { PhysAddr }; 
            }
            finally
            {
                // Runs on every path, including the mask-version rejection, so the handle is
                // released.
                connection.Close();
            }
        }

        int[] INetworkManagement.ReadDomainAddress(IOperationCallback Callback)
        {
            IDeviceConnection connection = new LocalDeviceConnection(busConn);
            try
            {
                ((LocalDeviceConnection)connection).Open(Callback);

                // Pruefe Maskenversion
                int maskVersion = connection.ReadMaskVersion();
                if ((maskVersion & 0x0ff0) != 0x0010)
                    throw new NotSupportedException("##80234F85-D486-4990-A2CF-255C51C7F269##LocalNetworkManagement not supported for this mask version");

                // The gear maps the two reads onto the two halves of the caller's progress, 0–50
                // and 50–100.
                OperationProgressGear gear = new OperationProgressGear(Callback);
                gear.SetRange(0, 50);
                byte[] buffer = connection.ReadMemory(MemoryType.Standard, 0x0102, 2, gear);
                ushort DomainAddr = (ushort)((buffer[0] << 8) | buffer[1]);

                gear.SetRange(50, 100);
                buffer = connection.ReadMemory(MemoryType.Standard, 0x0117, 2, gear);
                ushort PhysAddr = (ushort)((buffer[0] << 8) | buffer[1]);

                // Domain in the upper 16 bits and physical in the lower: domain 0x0001 and
                // physical 0x1105 give 0x00011105.
                return new int[] { (DomainAddr << 16) | PhysAddr };
            }
            finally
            {
                connection.Close();
            }
        }

        void INetworkManagement.WritePhysicalAddress(int PhysAddr, IOperationCallback Callback)
        {
            // The restore flag is set on this connection before Open, so its memory write task
            // carries the flag.
            IDeviceConnection connection = new LocalDeviceConnection(busConn);
            try
            {
                ((LocalDeviceConnection)connection).m_bRestore = true;
                ((LocalDeviceConnection)connection).Open(Callback);

                // Pruefe Maskenversion
                int maskVersion = connection.ReadMaskVersion();
                if ((maskVersion & 0x0ff0) != 0x0010)
                    throw new NotSupportedException("##80234F85-D486-4990-A2CF-255C51C7F269##LocalNetworkManagement not supported for this mask version");

                byte[] buffer = new byte[2];
                // Split big-endian, e.g. 0x1105 becomes 0x11, 0x05; bits above the low 16 are
                // dropped by the byte casts.
                buffer[0] = (byte)(PhysAddr >> 8);
                buffer[1] = (byte)(PhysAddr & 0xff);
                connection.WriteMemory(MemoryType.Standard, 0x0117, buffer, WriteOptions.Verify, Callback);
            }
            finally
            {
                connection.Close();
            }
        }

        void INetworkManagement.WritePhysicalAddressBySerNo(byte[] serno, int PhysAddr, IOperationCallback Callback)
        {
            // Serial-number addressing has no local form and throws at once.
            throw new NotSupportedException("##21882EDE-B4D9-4f2f-ABFF-9A47EB00A66E##Resource not supported locally");
        }

        void INetworkManagement.WritePhysAndDomainAddress(int DomainAddr, int PhysAddr, IOperationCallback Callback)
        {
            IDeviceConnection connection = new LocalDeviceConnection(busConn);
            try
            {
                ((LocalDeviceConnection)connection).m_bRestore = true;
                ((LocalDeviceConnection)connection).Open(Callback);

                // Pruefe Maskenversion
                int maskVersion = connection.ReadMaskVersion();
                if ((maskVersion & 0x0ff0) != 0x0010)
                    throw new NotSupportedException("##80234F85-D486-4990-A2CF-255C51C7F269##LocalNetworkManagement not supported for this mask version");

                OperationProgressGear gear = new OperationProgressGear(Callback);
                byte[] buffer = new byte[2];
                // The domain is written first to 0x0102, then the same buffer is refilled with the
                // physical address for 0x0117; each write is verified and gets half of the
                // progress range.
                buffer[0] = (byte)(DomainAddr >> 8);
                buffer[1] = (byte)(DomainAddr & 0xff);
                gear.SetRange(0, 50);
                connection.WriteMemory(MemoryType.Standard, 0x0102, buffer, WriteOptions.Verify, gear);

                buffer[0] = (byte)(PhysAddr >> 8);
                buffer[1] = (byte)(PhysAddr & 0xff);
                gear.SetRange(50, 100);
                connection.WriteMemory(MemoryType.Standard, 0x0117, buffer, WriteOptions.Verify, gear);
            }
            finally
            {
                connection.Close();
            }
        }

        bool INetworkManagement.ScanDomainAddress(int DomainAddr, IOperationCallback Callback)
        {
            // Scanning has no local form; this variant throws on every call.
            throw new NotSupportedException("##21882EDE-B4D9-4f2f-ABFF-9A47EB00A66E##Resource not supported locally");
        }
    }
}
