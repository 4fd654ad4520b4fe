using System.Collections.Generic;

/// <summary>Represents a catalog bus device item for sorting/arrangement.</summary>
	public class DeviceItem
	{//created to allow sorting by hardware type
		#pragma warning disable 1591
		public string deviceName;
		public string ProductTypeName;
		public string manfacID;
		public string applName;
		public string InternalApplName;
		public string devType;
		public string orderID; 
		#pragma warning restore 1591
	}
    /// <summary>Represents data for one panel.</summary>
	public class PanelData
	{
		#pragma warning disable 1591
		public string PhysAddr;
		public string Ref;
		public string Media;
		public string SysID;
		#pragma warning restore 1591
	}
/// <summary>
/// Gets the name of the actions and sorts based on the action address
/// in hex that was provided in the ActionsInfo.xml file.
/// </summary>
public class ActionInfo
{
	#pragma warning disable 1591

	public int address;
	public string name;
	public string size;
	public string room;

    public override bool Equals(object Obj1)
    {
        // Only the address decides equality, so two actions with different names but the same
        // address count as the same action.
        return ((ActionInfo)Obj1).address == address;
    }
    public override int GetHashCode()
    {
        // The address is its own hash, which keeps the hash consistent with Equals.
        return address;
    }
	#pragma warning restore 1591
}
/// <summary> This class will be used to compare 2 object of type "ActionInfo". This class mainly 
/// takes care of the comparison "mechanics" and lets a List class get its sorting done. </summary>
public class ActionListComparer: System.Collections.IComparer
{
	int System.Collections.IComparer.Compare(object origObj, object compObj) 
	{
		// Ordering is by address alone, ascending; a negative result puts origObj first. Both
		// arguments must be ActionInfo, or the casts throw.
		return ((ActionInfo) origObj).address - ((ActionInfo) compObj).address;
	}
}
