using System;
using System.Collections;
using System.Runtime.InteropServices;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.pp.BLogic
{
	// The interfaces that follow IDescription (BLogicInterfaces.cs) and IScenes (DeviceToSceneInterfaces.cs), with
	// the members their implementations and callers use.

	/// <summary>
	/// Common type of every data object (see Data). It carries no members: each object gives its
	/// ItemID, state and Tag through its own interface.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IData
	{
	}

	/// <summary>
	/// Raised when a change of parameters has been finished.
	/// </summary>
	public delegate void ParametersChangedFinishedDelegate(object sender, IDescription description);

	/// <summary>
	/// One project setting: a value stored under its type name.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISetting
	{
		string Type { get; set; }
		string Value { get; set; }
		int DisplayOrder { get; set; }

		bool CanDrop([In] IData data, DropAction dropAction);

		Guid ItemID { get; }

		bool IsDirty { get; }
		bool IsNew { get; }
		bool IsDeleted { get; }
		uint Tag { get; set; }
	}

	/// <summary>
	/// Owning collection of the settings of a project database. Item also finds a setting by its
	/// type name.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISettings : System.Collections.IEnumerable
	{
		[DispId(0)]
		ISetting Item([In] int index);
		ISetting Item([In] string type);

		void AddNew([Out] out ISetting setting, [Out] out int index);

		[DispId(-4)]
		System.Collections.IEnumerator _NewEnum();

		int Count { get; }

		void Update([In] int index);
		void Delete([In] int index);
		void Delete([In] ISetting setting);
		void Update([In] ISetting setting);
		void SortByDisplayOrder(SortOrder sortOrder);
	}

	/// <summary>
	/// A named group of special days (for example holidays) of a controller. Days holds the dates.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISpecialDayName
	{
		IController Controller { get; }
		string Name { get; set; }
		string Days { get; set; }
		int DisplayOrder { get; set; }

		bool CanDrop([In] IData data, DropAction dropAction);

		Guid ItemID { get; }

		bool IsDirty { get; }
		bool IsNew { get; }
		bool IsDeleted { get; }
		uint Tag { get; set; }
	}

	/// <summary>
	/// Owning collection of the special day names of a controller.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISpecialDayNames : System.Collections.IEnumerable
	{
		[DispId(0)]
		ISpecialDayName Item([In] int index);

		void AddNew([Out] out ISpecialDayName specDayName, [Out] out int index);
		ISpecialDayName AddCopyOf(ISpecialDayName Original, Options options);

		[DispId(-4)]
		System.Collections.IEnumerator _NewEnum();

		int Count { get; }

		void Update([In] int index);
		void Delete([In] int index);
		void Delete([In] ISpecialDayName specDayName);
		void Update([In] ISpecialDayName specDayName);
	}

	/// <summary>
	/// One entry of a controller's time program: at EventTime on Day (or on a special day) it
	/// sends Value to Action, or calls Scene.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITimeEvent
	{
		IController Controller { get; }
		IAction Action { get; set; }
		IScene Scene { get; set; }
		int Day { get; set; }
		ISpecialDayName SpecialDayName { get; set; }
		DateTime EventTime { get; set; }
		DateTime ExcludeTime { get; set; }
		string Value { get; set; }
		int DisplayOrder { get; set; }
		bool Astro { get; set; }
		bool Holiday { get; set; }
		int ExcludeSetting { get; set; }
		bool Disable { get; set; }

		bool CanDrop([In] IData data, DropAction dropAction);

		Guid ItemID { get; }

		bool IsDirty { get; }
		bool IsNew { get; }
		bool IsDeleted { get; }
		uint Tag { get; set; }
	}

	/// <summary>
	/// Owning collection of the time events of a controller.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITimeEvents : System.Collections.IEnumerable
	{
		[DispId(0)]
		ITimeEvent Item([In] int index);

		void AddNew([Out] out ITimeEvent timeEvent, [Out] out int index);

		[DispId(-4)]
		System.Collections.IEnumerator _NewEnum();

		int Count { get; }

		void Update([In] int index);
		void Delete([In] int index);
		void Delete([In] ITimeEvent timeEvent);
		void Update([In] ITimeEvent timeEvent);
	}

	/// <summary>
	/// The value range of a parameter (IParameter.Variable). The kind is told by the interface
	/// that the object also implements.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IVariable
	{
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IVariable_Bitmap : IVariable
	{
		int GetExternalIndex(int internalIndex);
		int GetInternalIndex(int externalIndex);
		ArrayList ImageList { get; }
		Guid ItemID { get; }
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IVariable_Enum : IVariable
	{
		IOptionStruct Option { get; }
		Guid ItemID { get; }
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IVariable_Float : IVariable
	{
		float Max { get; }
		float Min { get; }
		Guid ItemID { get; }
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IVariable_Signed : IVariable
	{
		long Max { get; }
		long Min { get; }
		Guid ItemID { get; }
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IVariable_String : IVariable
	{
		string Init { get; }
		uint Len { get; }
		Guid ItemID { get; }
	}

	/// <summary>
	/// A time value: Min and Max in the time base, Step between two values and the display
	/// Format.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IVariable_Timer : IVariable
	{
		ulong Max { get; }
		ulong Min { get; }
		uint Step { get; }
		string Format { get; }
		Guid ItemID { get; }
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IVariable_UnSigned : IVariable
	{
		ulong Max { get; }
		ulong Min { get; }
		Guid ItemID { get; }
	}
}
