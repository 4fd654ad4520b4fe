/*
 * Exposes an enum variable's option structure and item id from its persistence object, which must
 * be assigned through PersVariable first. Only Option translates failures through BLogicException.
 */
using System;
using System.Runtime.InteropServices;

using MELMENEX.pp.PDBEnums;

namespace MELMENEX.pp.BLogic
{
#region IVariable_Enum
/// <summary>
/// Erweiterung der IVariable zum IVariable_Enum für enum-Datentypen
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[Serializable]
public class Variable_Enum : IVariable_Enum
{
	// Attribute
	private MELMENEX.pp.Persistence.Variable_Enum persVariable;

	#region internal properties
	// internal properties
	internal MELMENEX.pp.Persistence.Variable_Enum PersVariable 
	{
		get {return persVariable;}
		set {persVariable = value;}
	}
	#endregion

	// Constructors
	internal Variable_Enum(){}

	#region IVariable_Enum Members

	IOptionStruct IVariable_Enum.Option
	{
		get
		{
			try
			{
				return PersVariable.Option;
			}
			catch (Exception e)
			{
				throw BLogicException.Translate("13C363AD-6182-4440-B60F-0C7F83C276B5", e);
			}
		}
	}

	/// <summary>
	/// Not wrapped, so exceptions from the persistence object reach the caller as they are.
	/// </summary>
	System.Guid IVariable_Enum.ItemID
	{
		get{return PersVariable.ItemID;}
	}

	#endregion
}
#endregion
}
