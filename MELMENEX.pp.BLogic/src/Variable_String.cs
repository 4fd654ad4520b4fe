/*
 * Read-only view of a string variable's initial value, length and item id, all taken from the
 * persistence object set through PersVariable. No member translates exceptions.
 */
using System;
using System.Runtime.InteropServices;

namespace MELMENEX.pp.BLogic
{
#region IVariable_String
/// <summary>
/// Represents a Variable of the type String.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[Serializable]
public class Variable_String : IVariable_String
{
	// Attribute
	private MELMENEX.pp.Persistence.Variable_String persVariable;

	// Constructors
	internal Variable_String(){}
	
	#region internal properties
	// internal properties
	internal MELMENEX.pp.Persistence.Variable_String PersVariable 
	{
		get {return persVariable;}
		set {persVariable = value;}
	}
	#endregion
	#region IVariable_String Members

	string IVariable_String.Init 
	{
		get{return PersVariable.Init;}
	}

	uint IVariable_String.Len 
	{
		get{return PersVariable.Len;}
	}

	System.Guid IVariable_String.ItemID
	{
		get{return PersVariable.ItemID;}
	}
	#endregion
}
#endregion
}
