/*
 * Gives the locally attached interface the same IDeviceConnection shape as a bus device, running
 * operations as BusConnection engine tasks over a handle opened without address or access key.
 * Only standard memory, the mask version and restart are served. Other memory types and every
 * property or control-property call throw NotSupportedException. The m_bRestore flag, set before a
 * write, is copied onto unmasked memory write tasks. Open must come before the other calls, and
 * Close leaves the instance unusable.
 */
using System;
using MELMENEX.pp.Utilities;
using EIBA.Falcon.Interop;
using System.Diagnostics;

namespace MELMENEX.pp.BusAccess
{
    /// <summary>
    /// Implementierung der IDeviceConnection für eine lokale Verbindung
    /// </summary>
    class LocalDeviceConnection : IDeviceConnection, IDisposable
    {
        /// <summary>
        /// Copied only into WriteMemory tasks; LocalNetworkManagement sets it before Open for its
        /// writes.
        /// </summary>
        internal bool m_bRestore;   // true, wenn beim Schreiben ggf. eine lokale Zugriffssperre zu umgehen ist

        private BusConnection busConn;
        /// <summary>
        /// Set by Open from the finished task; Close releases and clears it.
        /// </summary>
        private IConnection connection;

        // Konstruktor und Destruktor

        public LocalDeviceConnection(BusConnection BusConn)
        {
            m_bRestore = false;
            busConn = BusConn;
        }

        void IDisposable.Dispose()
        {
            ((IDeviceConnection)this).Close();
        }

        public override string ToString()
        {
            string ret = "LocalDeviceConnection";
            if (connection != null)
                ret += string.Format(" [{0:X8}]", ((IConnectionInternal)connection).UnknownAddress);
            return ret;
        }

        // IConnection methods (called from BusConnection)

        public void Open(IOperationCallback Callback)
        {
            // The parameterless task opens the local link, where the remote class passes a
            // physical address and access key.
            BusAccessEngine.OpenDeviceConnectionTask task = new BusAccessEngine.OpenDeviceConnectionTask();
            busConn.Engine.StartTask(task);
            busConn.Engine.Wait(Callback);
            connection = task.Connection;
        }

        void IDeviceConnection.Close()
        {
            if (connection != null)
            {
                Trace.WriteLine(string.Format("Closed {0}", ToString()));
                BusConnection.ReleaseFalconConnection(ref connection);
            }
            // Cleared even when nothing was open, so the object cannot be used again.
            busConn = null;
        }

        // IDeviceConnection methods

        bool IDeviceConnection.IsLocal
        {
            get { return true; }
        }

        int IDeviceConnection.ReadMaskVersion()
        {
            BusAccessEngine.ReadMaskVersionTask task = new BusAccessEngine.ReadMaskVersionTask(connection);
            busConn.Engine.StartTask(task);
            busConn.Engine.Wait();
            // No remapping here: the value is returned exactly as the task reported it.
            return task.MaskVersion;
        }

        byte[] IDeviceConnection.ReadMemory(MemoryType mt, int address, int length, IOperationCallback Callback)
        {
            // Any memory type other than Standard is rejected before a task is built, so nothing
            // reaches the engine.
            if (mt != MemoryType.Standard)
                throw new NotSupportedException("##21882EDE-B4D9-4f2f-ABFF-9A47EB00A66E##Resource not supported locally");
            BusAccessEngine.ReadMemoryTask task = new BusAccessEngine.ReadMemoryTask(connection, mt, address, length);
            busConn.Engine.StartTask(task);
            busConn.Engine.Wait(Callback);
            return task.Data;
        }

        void IDeviceConnection.WriteMemory(MemoryType mt, int address, byte[] data, WriteOptions Options, IOperationCallback Callback)
        {
            if (mt != MemoryType.Standard)
                throw new NotSupportedException("##21882EDE-B4D9-4f2f-ABFF-9A47EB00A66E##Resource not supported locally");
            BusAccessEngine.WriteMemoryTask task = new BusAccessEngine.WriteMemoryTask(connection, mt, address, data, null, Options);
            // The flag is copied before StartTask; the masked write below does not copy it.
            task.m_bLocalRestore = m_bRestore;
            busConn.Engine.StartTask(task);
            busConn.Engine.Wait(Callback);
        }

        void IDeviceConnection.WriteMemoryWithMask(MemoryType mt, int address, byte[] data, byte[] mask, WriteOptions Options, IOperationCallback Callback)
        {
            if (mt != MemoryType.Standard)
                throw new NotSupportedException("##21882EDE-B4D9-4f2f-ABFF-9A47EB00A66E##Resource not supported locally");
            BusAccessEngine.WriteMemoryTask task = new BusAccessEngine.WriteMemoryTask(connection, mt, address, data, mask, Options);
            busConn.Engine.StartTask(task);
            busConn.Engine.Wait(Callback);
        }

        bool IDeviceConnection.ReadPropertyDescription(int objIndex, int propId, out int dataType, out int maxElements, IOperationCallback Callback)
        {
            // Property access has no local form; the call throws without touching the engine.
            throw new NotSupportedException("##21882EDE-B4D9-4f2f-ABFF-9A47EB00A66E##Resource not supported locally");
        }

        byte[] IDeviceConnection.ReadProperty(int objIndex, int propId, int dataType, int startElement, int numElements, IOperationCallback Callback)
        {
            throw new NotSupportedException("##21882EDE-B4D9-4f2f-ABFF-9A47EB00A66E##Resource not supported locally");
        }

        void IDeviceConnection.WriteProperty(int objIndex, int propId, int dataType, int startElement, int numElements, byte[] data, WriteOptions Options, IOperationCallback Callback)
        {
            throw new NotSupportedException("##21882EDE-B4D9-4f2f-ABFF-9A47EB00A66E##Resource not supported locally");
        }

        void IDeviceConnection.WriteControlProperty(int objIndex, int propId, byte[] data, int ExpectedResult, WriteOptions Options, global::MELMENEX.pp.Utilities.IOperationCallback Callback)
        {
            throw new NotSupportedException("##21882EDE-B4D9-4f2f-ABFF-9A47EB00A66E##Resource not supported locally");
        }

        void IDeviceConnection.Restart(IOperationCallback Callback)
        {
            // Restart is allowed locally and runs the same way as the remote one.
            BusAccessEngine.RestartTask task = new BusAccessEngine.RestartTask(connection);
            busConn.Engine.StartTask(task);
            busConn.Engine.Wait(Callback);
        }
    }
}
