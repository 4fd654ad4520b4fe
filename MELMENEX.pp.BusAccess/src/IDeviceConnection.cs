using System;
using System.Runtime.InteropServices;
using MELMENEX.pp.BusAccess;
using MELMENEX.pp.Utilities;

namespace MELMENEX.pp.BusAccess
{
	/// <summary>
	/// Memory types for ReadMemory method
	/// </summary>
	public enum MemoryType
	{
		/// <summary>
		/// Standard memory
		/// </summary>
		Standard = 0,

		/// <summary>
		/// User memory
		/// </summary>
		User = 1,

		/// <summary>
		/// EEPROM, the standard memory (used by DeviceManagement)
		/// </summary>
		EE = Standard
	}

	/// <summary>
	/// Cpntrol parameters for WriteMemory method
	/// </summary>
	public enum WriteOptions
	{
		/// <summary>
		/// Don't verify the new data
		/// </summary>
		NoVerify = 0,

		/// <summary>
		/// Verify the new data
		/// </summary>
		Verify = 1,

		/// <summary>
		/// Plain write without read-back (used by DeviceManagement)
		/// </summary>
		woHardWrite = NoVerify
	}

	/// <summary>
	/// Interface to a device
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDeviceConnection
	{
		/// <summary>
		/// Closes the connection
		/// </summary>
		/// <remarks>
		/// While a device connection object is open it holds exlusive access to the EIB device
		/// whose physical address was specified when opening the connection.
		/// Closing the connection allows other applications to obtain a device connection
		/// object to the same device.
		/// </remarks>
		void Close();

		/// <summary>
		/// Retrieves a flag whether the device connection is opened locally via an IP interface or via the bus
		/// </summary>
		bool IsLocal
		{
			// True for connections opened through OpenLocalDeviceConnection.
			get;
		}

		/// <summary>
		/// Reads the version of the device's mask
		/// </summary>
		/// <returns>The veriosn number</returns>
		int ReadMaskVersion();

		//--------------------------- Memory Data ------------------------

		/// <summary>
		/// Reads data from device memory
		/// </summary>
		/// <param name="mt">The memory type</param>
		/// <param name="address">The address of the first byte in the device's memory</param>
		/// <param name="length">The number of bytes to read</param>
		/// <param name="Callback">Callback interface for progress and error reporting</param>
		/// <returns>The memory contents</returns>
		/// <exception cref="BusAccessException">Error occurred in Falcon baseline while trying to read the data</exception>
		/// <exception cref="AbortedException">Operation aborted through Callback</exception>
		byte[] ReadMemory(MemoryType mt, int address, int length, IOperationCallback Callback);

		/// <summary>
		/// Writes data to device memory
		/// </summary>
		/// <param name="mt">Type of memory</param>
		/// <param name="address">The address of the first byte in the device's memory</param>
		/// <param name="data">The data to write</param>
		/// <param name="verify">Flag whether the new memory contents should be verified</param>
		/// <param name="Callback">Callback interface for progress and error reporting</param>
		/// <exception cref="BusAccessException">Error occurred in Falcon baseline while trying to write the data or verification failed</exception>
		/// <exception cref="AbortedException">Operation aborted through Callback</exception>
		void WriteMemory(MemoryType mt, int address, byte[] data, WriteOptions Options, IOperationCallback Callback);

		/// <summary>
		/// Writes data to device memory, only writes those bits for which the corresponding mask bit is set
		/// </summary>
		/// <param name="mt">Type of memory</param>
		/// <param name="address">The address of the first byte in the device's memory</param>
		/// <param name="data">The data to write</param>
		/// <param name="mask">The write mask, a bit set to 1 specifies that the corresponding bit in data will be written</param>
		/// <param name="Callback">Callback interface for progress and error reporting</param>
		/// <exception cref="BusAccessException">Error occurred in Falcon baseline while trying to write the data or verification failed</exception>
		/// <exception cref="AbortedException">Operation aborted through Callback</exception>
		void WriteMemoryWithMask(MemoryType mt, int address, byte[] data, byte[] mask, WriteOptions Options, IOperationCallback Callback);

		//--------------------------- Property Data ------------------------

		/// <summary>
		/// Reads data from a device's property
		/// </summary>
		/// <param name="objIndex">Index of the object containing the property</param>
		/// <param name="propId">Property identifier</param>
		/// <param name="dataType">Falcon data type of the returned data</param>
		/// <param name="startElement">First element to read</param>
		/// <param name="numElements">Number of elements to read</param>
		/// <param name="Callback">Callback interface for progress and error reporting</param>
		/// <returns>The contents of the property</returns>
		/// <remarks>
		/// Because this method implicitly allocates a buffer for the result
		/// it is compatible to scripting languages
		/// </remarks>
		/// <exception cref="BusAccessException">Error occurred in Falcon baseline while trying to write the data or verification failed</exception>
		/// <exception cref="AbortedException">Operation aborted through Callback</exception>
		byte[] ReadProperty(int objIndex, int propId, int dataType, int startElement, int numElements, IOperationCallback Callback);

		/// <summary>
		/// Writes data to a device's property
		/// </summary>
		/// <param name="objIndex">Index of the object containing the property</param>
		/// <param name="propId">Property identifier</param>
		/// <param name="dataType">Falcon data type of the returned data</param>
		/// <param name="startElement">First element to write</param>
		/// <param name="numElements">Number of elements to write</param>
		/// <param name="data">The new contents of the property</param>
		/// <param name="verify">Flag whether the new data should be verified</param>
		/// <param name="Callback">Callback interface for progress and error reporting</param>
		/// <exception cref="BusAccessException">Error occurred in Falcon baseline while writing the data or verification failed</exception>
		/// <exception cref="AbortedException">Operation aborted through Callback</exception>
		void WriteProperty(int objIndex, int propId, int dataType, int startElement, int numElements, byte[] data, WriteOptions Options, IOperationCallback Callback);

		/// <summary>
		/// Writes data to a device's program memory through an application's "control property", then verifies the result.
		/// </summary>
		/// <param name="objIndex">Index of the object containing the control property</param>
		/// <param name="propId">Property identifier of control property</param>
		/// <param name="data">The new contents of the control property</param>
		/// <param name="ExpectedResult">Expected value of device's program memory after verification</param>
		/// <param name="verify">Flag whether the result should be verified</param>
		/// <param name="Callback">Callback interface for progress and error reporting</param>
		void WriteControlProperty(int objIndex, int propId, byte[] data, int ExpectedResult, WriteOptions Options, IOperationCallback Callback);

		/// <summary>
		/// Asks the device to restart
		/// </summary>
		/// <param name="Callback">Callback interface for progress and error reporting</param>
		/// <exception cref="AbortedException">Operation aborted through Callback</exception>
		void Restart(IOperationCallback Callback);

		/// <summary>
		/// Reads meta information about a device's property
		/// </summary>
		/// <param name="objIndex">Index of the object containing the control property</param>
		/// <param name="propId">Property identifier of control property</param>
		/// <param name="dataType">Receives the data type of the control property</param>
		/// <param name="maxElements">Receives the maximum number of elements</param>
		/// <param name="Callback">Callback interface for progress and error reporting</param>
		bool ReadPropertyDescription(int objIndex, int propId, out int dataType, out int maxElements, IOperationCallback Callback);
	}
}
