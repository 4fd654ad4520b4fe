/*
 * Wraps a remote device, addressed by a physical address and access key, behind IDeviceConnection,
 * and runs every operation as a task on the owning BusConnection's engine. Each call builds a
 * BusAccessEngine task from the stored handle and its arguments, starts it, waits on the engine
 * (with the caller's callback where one is given), then reads the result from the task. Open must
 * run first, because it fills the handle that later tasks are built from. Close releases the
 * handle and drops the bus link, after which the object cannot be used again.
 */
using System;
using MELMENEX.pp.Utilities;
using EIBA.Falcon.Interop;
using System.Diagnostics;

namespace MELMENEX.pp.BusAccess
{
    /// <summary>
    /// Implementierung der IDeviceConnection für die Bus-Verbindung
    /// </summary>
    class DeviceConnection : IDeviceConnection , IDisposable
    {
        /// <summary>
        /// Owning bus connection whose Engine runs every task; Close sets it to null.
        /// </summary>
        private BusConnection busConn;
        private int physAddr;
        private int accessKey;
        /// <summary>
        /// Handle taken by Open from the finished task; it is null until then and is cleared again
        /// when Close releases it.
        /// </summary>
        private IConnection connection;

        // Konstruktor und Destruktor

        public DeviceConnection(BusConnection BusConn, int PhysAddr, int AccessKey)
        {
            busConn = BusConn;
            physAddr = PhysAddr;
            accessKey = AccessKey;
        }

        /// <summary>
        /// Dispose just forwards to Close, so a using block releases the handle the same way.
        /// </summary>
        void IDisposable.Dispose()
        {
            ((IDeviceConnection)this).Close();
        }

        public override string ToString()
        {
            // The address is shown as four hex digits, e.g. 0x1105 gives DeviceConnection(1105);
            // while open, the handle's UnknownAddress follows in eight hex digits.
            string ret = string.Format("DeviceConnection({0:X4})", physAddr);
            if (connection != null)
                ret += string.Format(" [{0:X8}]", ((IConnectionInternal)connection).UnknownAddress);
            return ret;
        }

        // IConnection methods (called from BusConnection)

        public void Open(IOperationCallback Callback)
        {
            BusAccessEngine.OpenDeviceConnectionTask task = new BusAccessEngine.OpenDeviceConnectionTask(physAddr, accessKey);
            busConn.Engine.StartTask(task);
            busConn.Engine.Wait(Callback);
            // The handle is read only after Wait returns, when the task has finished.
            connection = task.Connection;
        }

        void IDeviceConnection.Close()
        {
            if (connection != null)
            {
                Trace.WriteLine(string.Format("Closed {0}", ToString()));
                // Passed by ref so the release can clear this field; the trace line above is
                // written only when a handle was open.
                BusConnection.ReleaseFalconConnection(ref connection);
            }
            // Cleared even if no handle was open, so any later call through Engine dereferences
            // null.
            busConn = null;
        }

        // IDeviceConnection methods

        bool IDeviceConnection.IsLocal
        {
            get { return false; }
        }

        int IDeviceConnection.ReadMaskVersion()
        {
            BusAccessEngine.ReadMaskVersionTask task = new BusAccessEngine.ReadMaskVersionTask(connection);
            busConn.Engine.StartTask(task);
            // Waits without a callback, so this read reports no progress.
            busConn.Engine.Wait();
            // A reported 0x1702 is handed back as 0x17B0; every other value passes through
            // unchanged.
            if (task.MaskVersion == 0x1702)
                return 0x17B0;
            else
                return task.MaskVersion;
        }

        byte[] IDeviceConnection.ReadMemory(MemoryType mt, int address, int length, IOperationCallback Callback)
        {
            BusAccessEngine.ReadMemoryTask task = new BusAccessEngine.ReadMemoryTask(connection, mt, address, length);
            busConn.Engine.StartTask(task);
            busConn.Engine.Wait(Callback);
            return task.Data;
        }

        void IDeviceConnection.WriteMemory(MemoryType mt, int address, byte[] data, WriteOptions Options, IOperationCallback Callback)
        {
            // Same task as WriteMemoryWithMask, with null in place of the mask.
            BusAccessEngine.WriteMemoryTask task = new BusAccessEngine.WriteMemoryTask(connection, mt, address, data, null, Options);
            busConn.Engine.StartTask(task);
            busConn.Engine.Wait(Callback);
        }

        void IDeviceConnection.WriteMemoryWithMask(MemoryType mt, int address, byte[] data, byte[] mask, WriteOptions Options, IOperationCallback Callback)
        {
            BusAccessEngine.WriteMemoryTask task = new BusAccessEngine.WriteMemoryTask(connection, mt, address, data, mask, Options);
            busConn.Engine.StartTask(task);
            busConn.Engine.Wait(Callback);
        }

        bool IDeviceConnection.ReadPropertyDescription(int objIndex, int propId, out int dataType, out int maxElements, IOperationCallback Callback)
        {
            BusAccessEngine.ReadPropertyDescriptionTask task = new BusAccessEngine.ReadPropertyDescriptionTask(connection, objIndex, propId);
            busConn.Engine.StartTask(task);
            busConn.Engine.Wait(Callback);
            dataType = task.DataType;
            maxElements = task.MaxElements;
            // The property counts as present only when the device reports at least one element;
            // dataType and maxElements are set either way.
            return task.MaxElements > 0;
        }

        byte[] IDeviceConnection.ReadProperty(int objIndex, int propId, int dataType, int startElement, int numElements, IOperationCallback Callback)
        {
            BusAccessEngine.ReadPropertyTask task = new BusAccessEngine.ReadPropertyTask(connection, objIndex, propId, dataType, startElement, numElements);
            busConn.Engine.StartTask(task);
            busConn.Engine.Wait(Callback);
            return task.Data;
        }

        void IDeviceConnection.WriteProperty(int objIndex, int propId, int dataType, int startElement, int numElements, byte[] data, WriteOptions Options, IOperationCallback Callback)
        {
            BusAccessEngine.WritePropertyTask task = new BusAccessEngine.WritePropertyTask(connection, objIndex, propId, dataType, startElement, numElements, data, Options);
            busConn.Engine.StartTask(task);
            busConn.Engine.Wait(Callback);
        }

        void IDeviceConnection.WriteControlProperty(int objIndex, int propId, byte[] data, int ExpectedResult, WriteOptions Options, global::MELMENEX.pp.Utilities.IOperationCallback Callback)
        {
            // The write always runs with NoVerify and the fixed values 0, 1, 1 for dataType,
            // startElement and numElements; any requested check is made below against the device's
            // returned result.
            BusAccessEngine.WritePropertyTask task = new BusAccessEngine.WritePropertyTask(connection, objIndex, propId, 0, 1, 1, data, WriteOptions.NoVerify);
            busConn.Engine.StartTask(task);
            busConn.Engine.Wait(Callback);
            // With Verify set, a mismatch such as expected 0x00 but returned 0x03 throws
            // verifyFailed; without Verify any result is accepted.
            if ((Options & WriteOptions.Verify) != 0 && task.ReturnedResult != ExpectedResult)
                throw new BusAccessException(BusAccessException.ErrorCause.verifyFailed, string.Format(
                    "##737F9E78-6F8D-438c-949A-EE08691B929D##WriteControlProperty returned ${0:X2} instead of the expected ${1:X2}", task.ReturnedResult, ExpectedResult));
        }

        void IDeviceConnection.Restart(IOperationCallback Callback)
        {
            BusAccessEngine.RestartTask task = new BusAccessEngine.RestartTask(connection);
            busConn.Engine.StartTask(task);
            busConn.Engine.Wait(Callback);
        }
    }
}
