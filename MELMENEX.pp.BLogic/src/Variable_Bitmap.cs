/*
 * Gives business-logic access to a bitmap variable's persistence object. It converts between
 * internal and external image indexes and exposes the image list. PersVariable must be assigned
 * before any member is used. Only ImageList translates errors; the index methods pass persistence
 * exceptions through unchanged.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace MELMENEX.pp.BLogic
{
#region IVariable_Bitmap
/// <summary>
/// Erweiterung der IVariable zum IVariable_Bitmap für Bitmap-Datentypen
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[Serializable]
public class Variable_Bitmap : IVariable_Bitmap
{
	// Attribute
	private MELMENEX.pp.Persistence.Variable_Bitmap persVariable;

	#region internal properties
	// internal properties
	internal MELMENEX.pp.Persistence.Variable_Bitmap PersVariable 
	{
		get {return persVariable;}
		set {persVariable = value;}
	}
	#endregion

	// Constructors
	internal Variable_Bitmap(){}

	#region IVariable_Bitmap MemberN

	public int GetExternalIndex(int internalIndex)
	{
		return PersVariable.GetExternalIndex(internalIndex);
	}

	public int GetInternalIndex(int externalIndex)
	{
		return PersVariable.GetInternalIndex(externalIndex);
	}

	/// <summary>
	/// Returns whatever list the persistence object holds, with errors wrapped through
	/// BLogicException.Translate.
	/// </summary>
	public ArrayList ImageList
	{
		get
		{
			try
			{
				return PersVariable.ImageList;
			}
			catch (Exception e)
			{
				throw BLogicException.Translate("44A9A6B8-44B0-4925-81E6-DA27C1EA48FA", e);
			}
		}
	}

	System.Guid IVariable_Bitmap.ItemID
	{
		get{return PersVariable.ItemID;}
	}

	#endregion
}
#endregion
}
