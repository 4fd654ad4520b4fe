// Stand-in for the message structures of EIBA Falcon's EDI interop (EIBA.Interop.Falcon) that the
// EDI plug-in FalconEibnetEdi exchanges with its host. Laid out for Marshal.SizeOf and
// StructureToPtr, with the fixed-size data array.

using System.Runtime.InteropServices;

namespace EIBA.Interop.Falcon
{
	[StructLayout(LayoutKind.Sequential)]
	public struct FILETIME
	{
		public uint dwLowDateTime;
		public uint dwHighDateTime;
	}

	/// <summary>A frame: wLength bytes used of the 512 in cData.</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct cEmiMessage
	{
		public ushort wLength;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
		public byte[] cData;
	}

	/// <summary>An EMI2 message. FalconEibnetEdi takes it only as the parameter of Write, which it refuses.</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct FalconMessage
	{
	}

	/// <summary>A cEMI or internal message; cMessageLength holds Marshal.SizeOf(FalconMessage2).</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct FalconMessage2
	{
		public ushort cMessageLength;
		public FalconService eService;
		public FILETIME rTime;
		public cEmiMessage rMessage;
	}

	/// <summary>One entry of an EDI's diagnostic queue; vbReceived is a VARIANT_BOOL (-1 received, 0 sent).</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct EdiDiagnosticcEmiTelegram
	{
		public FILETIME ft;
		public short vbReceived;
		public cEmiMessage msg;
	}
}
