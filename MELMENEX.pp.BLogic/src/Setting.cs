/*
 * Exposes a persistence setting record as an ISetting, with every member reading or writing
 * through PersSetting or PersObject. Reads through PersSetting fail once the record is deleted. A
 * setting has no project database, so Database throws in both directions. Drops are never allowed.
 */
using System;
using System.Runtime.InteropServices;

using MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
/// <summary>
/// Summary description for BLSetting.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[Serializable]
public class Setting : Data, ISetting
{
	#region internal ISetting
	internal MELMENEX.pp.Persistence.ISetting PersSetting
	{
		get
		{
			// ISetting members that read through this property raise, after deletion,
			// an ObjectDisposedException wrapped in BLogicException.
			if (PersObject.IsDeleted)
			{
				throw BLogicException.Translate("B955CDC0-D031-4F89-8D9D-A49F7E4B6FCB", 
					new System.ObjectDisposedException("Das Objekt wurde aus der Kollektion entfernt und existiert nicht mehr."));
			}
			return PersObject as MELMENEX.pp.Persistence.ISetting;
		}
		set {PersObject = value;}
	}
	#endregion
	internal Setting (){}

	#region ISetting members
	#region Type

	string ISetting.Type
	{
		get {return PersSetting.Type;}
		set {PersSetting.Type = value;}
	}
	#endregion
	#region Value
	string ISetting.Value
	{
		get {return PersSetting.Value;}
		set
		{
			// Null is stored as an empty string, so the persistence layer never receives a null
			// value.
			if (value == null)
				value = "";
			PersSetting.Value = value;
		}
	}
	#endregion
	int ISetting.DisplayOrder
	{
		get {return PersSetting.DisplayOrder;}
		set {	PersSetting.DisplayOrder = value;}
	}

	bool ISetting.CanDrop(IData data, MELMENEX.pp.PDBEnums.DropAction dropAction)
	{
		switch (dropAction)
		{
			case MELMENEX.pp.PDBEnums.DropAction.Move:
				return false;
			case MELMENEX.pp.PDBEnums.DropAction.Copy:
				return false;
		}
		return false;
	}

	Guid ISetting.ItemID
	{
		get {return PersSetting.ItemID;}
	}

	bool ISetting.IsDirty
	{
		get {return PersSetting.IsDirty;}
	}

	bool ISetting.IsNew
	{
		get {return PersSetting.IsNew;}
	}

	/// <summary>
	/// Bypasses the deletion check in PersSetting, so this stays readable after the record is
	/// removed.
	/// </summary>
	bool ISetting.IsDeleted
	{
		get {return PersObject.IsDeleted;}
	}
	uint ISetting.Tag
	{
		get{return this.Tag;}
		set{this.Tag = value;}
	}
	public override PrjDatabase Database
	{
		// Any code that reaches a Setting's database through Data.Database gets this exception.
		get {throw new NotSupportedException("PrjDatabase of Setting is not defined.");}
		set {throw new NotSupportedException("PrjDatabase of Setting is not defined.");}
	}
	#endregion

}
}
