using System;
using System.Collections;
using System.Runtime.InteropServices;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// Die Koppler eines Bereichs: die Geräte des Bereichs, deren Produkttyp das Koppler-Bit
	/// trägt.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class CouplersList : RepeatersList, ICouplersList
	{
		internal override ProductType Kind
		{
			get { return ProductType.COUPLER; }
		}

		int ICouplersList.Count
		{
			get { return ((IRepeatersList)this).Count; }
		}

		IDevice ICouplersList.Item([In] int index)
		{
			return ((IRepeatersList)this).Item(index);
		}

		void ICouplersList.SortByDisplayOrder(SortOrder sortOrder)
		{
			((IRepeatersList)this).SortByDisplayOrder(sortOrder);
		}
	}
}
