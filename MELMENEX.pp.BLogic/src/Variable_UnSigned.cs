/*
 * Exposes an unsigned parameter's range read-only: Max, Min and ItemID come straight from the
 * persistence variable set through PersVariable.
 */
using System;
using System.Runtime.InteropServices;

namespace MELMENEX.pp.BLogic
{
#region IVariable_UnSigned
/// <summary>
/// Wertebereich eines vorzeichenlosen Parameters.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[Serializable]
public class Variable_UnSigned : IVariable_UnSigned
{
	// Attribute
	private MELMENEX.pp.Persistence.Variable_UnSigned persVariable;

	// Constructors
	internal Variable_UnSigned(){}

	#region internal properties
	/// <summary>
	/// All three getters read through this, so it must be assigned before any of them is used.
	/// </summary>
	internal MELMENEX.pp.Persistence.Variable_UnSigned PersVariable
	{
		get {return persVariable;}
		set {persVariable = value;}
	}
	#endregion

	#region IVariable_UnSigned Members
	ulong IVariable_UnSigned.Max
	{
		get{return PersVariable.Max;}
	}

	ulong IVariable_UnSigned.Min
	{
		get{return PersVariable.Min;}
	}

	Guid IVariable_UnSigned.ItemID
	{
		get{return PersVariable.ItemID;}
	}
	#endregion
}
#endregion
}
