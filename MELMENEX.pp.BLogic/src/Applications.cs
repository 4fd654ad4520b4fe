/*
 * Keeps the applications as a typed ArrayList and exposes them through IApplications. The indexer
 * casts on every read, so a stored item that is not an IPDApplication throws InvalidCastException.
 * Item passes that error, and out-of-range index errors, through BLogicException.Translate.
 */
using MELMENEX.pp.PDBEnums;
using System;
using System.Runtime.InteropServices;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// The collection of all PDapplications in this device list.
	/// </summary>
	[Serializable()]
	[ClassInterface(ClassInterfaceType.None)]
	public class Applications : System.Collections.ArrayList, IApplications
	{
		public new IPDApplication this[int index]
		{
			get { return (IPDApplication)base[index]; }
			set { base[index] = value; }
		}

		int IApplications.Count
		{
			get{ return Count;}
		}

		IPDApplication IApplications.Item([In]int index)
		{
			try
			{
				return this[index];
			}
			catch(Exception e)
			{
				throw (BLogicException.Translate("58A0AFD6-81AC-47B9-9A9C-DC027F430F39", e));
			}
		}
	}
}
