/*
 * Orders SpecialDay objects by Day only, ignoring the month, by subtracting the two days. Day 10
 * against Day 4 gives 6, so the first sorts after the second.
 */
using System;


namespace MELMENEX.pp.Persistence
{
	public class SpecialDayComparer : System.Collections.IComparer
	{
        #region IComparer Member

        int System.Collections.IComparer.Compare(object origObj, object compObj)
        {
            if ((!(origObj is SpecialDay)) || (!(compObj is SpecialDay)))
                throw new System.ArgumentException("Die zu vergleichbaren Objekte müssen von Typ 'SpecialDay' sein.");

            return ((ISpecialDay)origObj).Day - ((ISpecialDay)compObj).Day;

        }

        #endregion
    }
}
