// Stand-in for the enums of EIBA Falcon's EDI interop (EIBA.Interop.Falcon) that the EDI plug-in
// FalconEibnetEdi uses. One spelling per value; the values are this stand-in's own.

using System;

namespace EIBA.Interop.Falcon
{
	/// <summary>Layer a host opens an EDI on: data link (cEMI frames) or network (bus monitor).</summary>
	public enum Layer
	{
		Layer_DataLink = 0,
		Layer_Network = 1
	}

	public enum DeviceOpenError
	{
		dwcNoError = 0,
		dwcTimeoutError = 1
	}

	public enum DeviceWriteError
	{
		dwcWriteSuccessful = 0,
		dwcWriteEmiError = 1,
		/// <summary>The EDI does not take this kind of message.</summary>
		TargetBusy = 2
	}

	public enum ConnectionState
	{
		dwcNotConnected = 0,
		dwcConnecting = 1
	}

	/// <summary>Result of CheckCommunication, as the table at EibnetEdi.CheckCommunication gives it.</summary>
	[Flags]
	public enum CommunicationFlags
	{
		/// <summary>The host can be reached.</summary>
		dwcCommunicationActive = 0,
		/// <summary>The host cannot be reached.</summary>
		dwcCommunicationFailure = 8,
		/// <summary>The protocol is right, but the unit does not communicate as the protocol says.</summary>
		dwcCommunicationPassive = 262144
	}

	public enum EdiUsageType { dwcFreeEdiUsage = 0 }

	public enum EdiType { dwcSoftwareEdi = 0 }

	public enum ProtectParam { dwcProtectParamNoProtection = 0 }

	public enum LifeTimeCheck { dwcLifeTimeNone = 0 }

	public enum CloseParam { dwcCloseNoReset = 0 }

	public enum ControlParam { dwcLinkParam = 0 }

	public enum OperatingSystem { dwcOS_None = 0 }

	/// <summary>What a FalconMessage2 carries: a cEMI frame, or an EDI-internal message such as the lifetime message.</summary>
	public enum FalconService
	{
		dwcEmiMessageService = 0,
		dwcLifeTimeService = 1
	}

	/// <summary>Type of an internal message; its value stands in rMessage.wLength.</summary>
	public enum InternalMessageType { dwcLifeTimeMessage = 1 }

	/// <summary>State in a lifetime message (cData[2]): connected, or the connection broke.</summary>
	public enum EdiLifeTimeInfo
	{
		Init = 1,
		Exception = 2
	}

	/// <summary>cEMI message code of a frame, named only for the log.</summary>
	public enum EibService : byte { }
}
