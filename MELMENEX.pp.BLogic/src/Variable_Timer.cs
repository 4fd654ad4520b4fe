/*
 * Exposes a timer parameter's value range read-only: Max, Min, Step, Format and ItemID are all
 * read from the persistence variable assigned through PersVariable.
 */
using System;
using System.Runtime.InteropServices;

namespace MELMENEX.pp.BLogic
{
#region IVariable_Timer
/// <summary>
/// Wertebereich eines Zeitparameters: Grenzen, Schrittweite und Anzeigeformat.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[Serializable]
public class Variable_Timer : IVariable_Timer
{
	// Attribute
	private MELMENEX.pp.Persistence.Variable_Timer persVariable;

	// Constructors
	internal Variable_Timer(){}

	#region internal properties
	/// <summary>
	/// Every interface getter dereferences this, so it must be assigned before the object is handed
	/// out.
	/// </summary>
	internal MELMENEX.pp.Persistence.Variable_Timer PersVariable
	{
		get {return persVariable;}
		set {persVariable = value;}
	}
	#endregion

	#region IVariable_Timer Members
	ulong IVariable_Timer.Max
	{
		get{return PersVariable.Max;}
	}

	ulong IVariable_Timer.Min
	{
		get{return PersVariable.Min;}
	}

	uint IVariable_Timer.Step
	{
		get{return PersVariable.Step;}
	}

	string IVariable_Timer.Format
	{
		get{return PersVariable.Format;}
	}

	Guid IVariable_Timer.ItemID
	{
		get{return PersVariable.ItemID;}
	}
	#endregion
}
#endregion
}
