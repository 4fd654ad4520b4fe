/*
 * Orders Device objects by physical address for sorting. The result is the difference of the two
 * PhysAddr values, so 5 against 3 gives 2.
 */
using System;


namespace MELMENEX.pp.Persistence
{
	public class DeviceComparer : System.Collections.IComparer
	{
		#region IComparer Member

		int System.Collections.IComparer.Compare(object origObj, object compObj) 
		{
			if ((!(origObj is Device)) || (!(compObj is Device)))
                throw new System.ArgumentException("Die zu vergleichbaren Objekte müssen von Typ 'Device' sein.");			

			return ((IDevice)origObj).PhysAddr - ((IDevice)compObj).PhysAddr;
			
		}

		#endregion
	}
}
