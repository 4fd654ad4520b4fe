/*
 * Stores one special day as a month and a day belonging to a special-day name, exposed through the
 * ISpecialDay interface. Changing the month or the day marks the object dirty. TopObject is read
 * and written through the owning SpecialDayName, so SetSpecialDayName must be called before
 * TopObject is used.
 */
using System;
using MELMENEX.pp.PersistenceDataTypes;
using System.Runtime.InteropServices;
using System.Data.SqlClient;

namespace MELMENEX.pp.Persistence
{
    /// <summary>
    /// Summary description for SpecialDay.
    /// </summary>
    [Serializable]
    [ClassInterface(ClassInterfaceType.None)]
    public class SpecialDay : Data, ISpecialDay, IComparable
    {
        private ISpecialDayName specialDayName;
        private int month;
        private int day;


        protected override string Interface
        {
            get
            {
                return "ISpecialDay";
            }
        }


        internal void SetSpecialDayName(ISpecialDayName specialDayName)
        {
            this.specialDayName = specialDayName;
        }

        ISpecialDayName ISpecialDay.SpecialDayName
        {
            get
            {
                return this.specialDayName;
            }
        }
        
        #region "IComparable Interface Implementation"
        /// <summary>
        /// Orders by month only: Month 3 against Month 5 gives -2, and two days in the same month
        /// compare equal. SpecialDayComparer orders by day instead.
        /// </summary>
        int System.IComparable.CompareTo(object o)
        {
            if (o is SpecialDay)
                return ((ISpecialDay)this).Month - ((ISpecialDay)o).Month;
            else
                throw new System.ArgumentException("Objekt 'o' muss vom Typ 'SpecialDay' sein");
        }
        #endregion
        #region "ISpecialDay Interface Implementation"

        int ISpecialDay.Month
        {
            get
            {
                return this.month;
            }
            // No range check is made here. Any int is stored and the object is marked dirty.
            set
            {
                month = value;
                SetIsDirty(true);
            }
        }

        int ISpecialDay.Day
        {
            get
            {
                return this.day;
            }
            set
            {
                day = value;
                SetIsDirty(true);
            }
        }

        #endregion

        /// <summary>
        /// Both accessors go through the owning special-day name, so nothing is stored on this
        /// object.
        /// </summary>
        public override PrjDatabase TopObject
        {
            set
            {
                ((SpecialDayName)((ISpecialDay)this).SpecialDayName).TopObject = value;
            }

            get
            {
                return ((SpecialDayName)((ISpecialDay)this).SpecialDayName).TopObject;
            }
        }


    }
}
