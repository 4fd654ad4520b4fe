using System;
using System.Runtime.InteropServices;
using MELMENEX.pp.BusAccess;
using MELMENEX.pp.Utilities;

namespace MELMENEX.pp.BusAccess
{
	/// <summary>
	/// Delegate for receiving a group value read request
	/// </summary>
	public delegate void GroupValueReadDelegate(int GroupAddress);

	/// <summary>
	/// Delegate for receiving a group response
	/// </summary>
	public delegate void GroupValueResponseDelegate(int GroupAddress, byte[] Data, bool ShortData);

	/// <summary>
	/// Delegate for receiving a group value write request
	/// </summary>
	public delegate void GroupValueWriteDelegate(int GroupAddress, byte[] Data, bool ShortData);

	/// <summary>
	/// Interface for group communication
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("0f5c0adb-504a-322c-bbe9-4e919aa85bd7")]
	public interface IGroupCommunication
	{
		/// <summary>
		/// Closes the group communication interface
		/// </summary>
		void Close();

		/// <summary>
		/// Sends a group read request
		/// </summary>
		void SendGroupValueRead(int GroupAddress);

		/// <summary>
		/// Sends a group write request
		/// </summary>
		void SendGroupValueWrite(int GroupAddress, byte[] Data, bool ShortData);

		/// <summary>
		/// Sends a group response
		/// </summary>
		void SendGroupValueResponse(int GroupAddress, byte[] Data, bool ShortData);

		/// <summary>
		/// The call blocks until a response arrives. It returns null when there is no data.
		/// </summary>
		byte[] GroupValueReadSync(int GroupAddress, IOperationCallback Callback);
	}

	/// <summary>
	/// Event interface for incoming group requests
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("12B1C44D-3F4E-4ab0-B43E-E44880493584")]
	public interface IGroupCommunicationEvents
	{
		/// <summary>
		/// Event handler that gets called on incoming group value read telegram
		/// </summary>
		void OnGroupValueRead(int GroupAddress);

		/// <summary>
		/// Event handler that gets called on incoming group value write telegram
		/// </summary>
		void OnGroupValueWrite(int GroupAddress, byte[] Data, bool ShortData);

		/// <summary>
		/// Event handler that gets called on response to group value read
		/// </summary>
		void OnGroupValueResponse(int GroupAddress, byte[] Data, bool ShortData);
	}
}
