// Stand-in for the EDI interfaces of EIBA Falcon's interop (EIBA.Interop.Falcon): what a Falcon
// host calls on an EDI such as FalconEibnetEdi, and the sink the EDI calls back.

using System;
using System.Runtime.InteropServices;

namespace EIBA.Interop.Falcon
{
	/// <summary>The sink a host advises at the EDI's connection point; it gets cEMI and lifetime messages.</summary>
	[ComVisible(true)]
	[Guid("b3916322-89db-4370-8362-d51731b3084b")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICustomcEmiMessageEvent
	{
		void NewMessage(FalconMessage2 msg);
	}

	public interface IEdi
	{
		ConnectionState State { get; }
		DeviceOpenError Open(Layer eLayer, object Parameters);
		void Close();
		DeviceWriteError Write(FalconMessage rMessage);
		Layer Layer { get; }
		object ConfigInterface { get; }
	}

	public interface IEdiCustom : IEdi
	{
		DeviceOpenError OpenRaw(Layer eLayer, object Parameters);
		DeviceWriteError VariantWrite(object var);
		CommunicationFlags CheckCommunication(object Parameters);
	}

	public interface IEdiCustom2 : IEdiCustom
	{
		void OpenDriver(object Parameters, ref DeviceOpenError eError);
		void CloseDriver();
		void RequestAsyncLifeTimeInfo();
		int LocalIndividualAddress { get; }
		int TelegramTimeout { get; set; }
		ProtectParam ProtectPcSetGetValue { get; set; }
		void TestMethod();
		LifeTimeCheck LifeTimeCheck { get; set; }
		CloseParam ResetBcuDuringClose { get; set; }
		ControlParam FlowControl { get; set; }
		int BcuAnswerTimeout { get; set; }
	}

	public interface IEdiInfo
	{
		string Description { get; }
		EdiUsageType UsageType { get; }
	}

	public interface IEdiConfig
	{
		string ConfigObjectClsid { get; }
		string ConfigPageClsid { get; }
		EdiType Type { get; }
		int ValidMessageReceiveTimeout { get; set; }
		int ReadIrpTimeout { get; set; }
		bool RestoreLocalBCU { get; set; }
		OperatingSystem OperatingSystem { get; }
		bool AlwaysNegativeConfirm { get; set; }
		int WriteIrpTimeout { get; set; }
		bool SendDummyMessages { get; set; }
		string GatewayInfo { get; }
	}

	public interface IEdiDiagnostic
	{
		int BufferSize { get; set; }
		object OpenParameters { get; }
		/// <summary>Writes to ppMsgs the address of a CoTaskMem array of up to lMaxMessages EdiDiagnosticcEmiTelegram; the caller frees it.</summary>
		void GetMessages(int lMaxMessages, out int plMessages, IntPtr ppMsgs);
		void ClearMessages();
	}

	public interface IEdicEmiDiagnostic : IEdiDiagnostic
	{
	}

	public interface IEdiConnector
	{
		IEdiConnector GetConnector(object Parameters);
		void ReleaseConnector();
		int UsageCount { get; }
	}

	public interface IEdicEmi
	{
		short MaxAPDULengthSupported { get; }
		DeviceWriteError Write(FalconMessage2 rMessage);
	}
}
