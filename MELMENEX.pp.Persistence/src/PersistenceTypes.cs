using System;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Art eines gespeicherten Projekt-Objekts (Tabellenname).
	/// </summary>
	public enum PersObjectType
	{
		Project, Setting, Domain, Room, Controller, Device, PrjChannel, PrjParameter,
		CommunicationObject, Association, Action, Function, TimeEvent, Scene, SceneCommand,
		SpecialDayName, SpecialDay
	}

	/// <summary>
	/// Anwendungsarten im Projekt: Bits von AppType (PrjApplication.Type);
	/// 0x40 ist in AppType nicht vergeben.
	/// </summary>
	public static class PrjApplicationType
	{
		public const AppType RepeaterApplication = (AppType)0x40;
	}
}
