using System;

namespace MELMENEX.pp.ProductData
{
	/// <summary>
	/// Beschreibt, warum ein Geräteimage neu erstellt wird. Ein Hinweis mit <c>EventType.None</c>
	/// ist "kein Hinweis": das Image wird vollständig erstellt.
	/// </summary>
	public class ChangeHint
	{
		public enum EventType
		{
			None,
			ObjectsRemoved,
			ObjectsInserted,
			GroupAddressChanged,
			GroupSpeakerChanged,
			CompleteUpdate,
			UserForced,
			CreateImage,
			FirstUpdateImage,
			SetDeviceWholePhysicalAddress,
			DeviceParameterChanged,
			DeviceChannelParameterChanged,
			ChannelParameterChanged,
			ParameterChanged,
			QueryParameter,
			ExternalAction,
			ExternalActionPointToPoint,
			ExternalConnection,
			Image
		}

		EventType eventType;
		int arg1;
		int arg2;

		ChangeHint(EventType eventType, int arg1, int arg2)
		{
			this.eventType = eventType;
			this.arg1 = arg1;
			this.arg2 = arg2;
		}

		public EventType Event
		{
			get { return eventType; }
		}

		/// <summary>
		/// Erstes Argument des Ereignisses, z.B. die alte Gruppenadresse oder der Index des Teilgeräts.
		/// </summary>
		public int Arg1
		{
			get { return arg1; }
		}

		/// <summary>
		/// Zweites Argument des Ereignisses, z.B. die neue Gruppenadresse oder das Sprecher-Flag.
		/// </summary>
		public int Arg2
		{
			get { return arg2; }
		}

		/// <summary>
		/// Kein Hinweis: alle Daten des Geräts werden gesammelt und das ganze Image erstellt.
		/// </summary>
		public static ChangeHint Complete()
		{
			return new ChangeHint(EventType.None, 0, 0);
		}

		/// <summary>
		/// Vollständiges Image, bei dem sich das Teilgerät iDevice eines DALDEFEN-Controllers geändert hat (Arg1).
		/// </summary>
		public static ChangeHint ChangedDaldefenPartDevice(int iDevice)
		{
			return new ChangeHint(EventType.None, iDevice, 0);
		}
	}
}
