/*
 * Abstract base for variables that hold an unsigned whole number with a range: a derived class
 * calls Initialize once with the upper and lower bound and the item ID, and callers later read or
 * change the bounds through Max and Min.
 */
using System;

namespace MELMENEX.pp.ProductData
{
    /// <summary>
    /// Abstrakte Basisklasse für Variablen vom Typ vorzeichenloses Wort
    /// </summary>
    [Serializable]
    public abstract class Variable_UnSigned : Variable
    {
        /// <summary>
        /// Initialisiert die Variable.
        /// </summary>
        protected void Initialize(ulong max, ulong min, Guid itemID)
        {
            // Max and Min are stored here, while ItemID is inherited from the base class Variable.
            Max = max;
            Min = min;
            ItemID = itemID;
        }

		ulong max;
        public ulong Max
        {
            get
            {
                return max;
            }
            set
            {
                max = value;
            }
        }

		ulong min;
        public ulong Min
        {
            get
            {
                return min;
            }
            set
            {
                min = value;
            }
        }
    }
}
