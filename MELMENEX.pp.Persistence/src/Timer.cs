/*
 * Wraps a product-data timer as a persistence parameter. The time calculation and stepping methods
 * pass every argument straight to the wrapped PD.Timer, and Range and Factor read and write its
 * strings. PDTimer must be assigned before any member is used.
 */
using System;
using System.Data.SqlClient;
using MELMENEX.pp.PersistenceDataTypes;
using PD = MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.pp.Persistence
{
    /// <summary>
    /// Summary description for Timer.
    /// </summary>
    [Serializable]
	public class Timer : Parameter
	{
        /// <summary>
        /// This field is the same storage as PDTimer. Range and Factor use the field directly,
        /// while the methods go through the property.
        /// </summary>
        private PD.Timer timer;

        internal Timer() : base()
        {
        }

        internal PD.Timer PDTimer
        {
            get
            {
                return timer;
            }
            set
            {
                timer = value;
            }
        }


        /// <summary>
        /// Because timeValue is passed by ref, the wrapped timer can change the caller's value.
        /// Range and factor are whatever it returns.
        /// </summary>
        public void CalculateTime(ref UInt64 timeValue, IOptionStruct options, UInt64 minFactor, UInt64 maxFactor, out UInt64 range, out UInt64 factor)
        {            
            PDTimer.CalculateTime(ref timeValue, options, minFactor, maxFactor, out range, out factor);
        }

        /// <summary>
        /// Both step methods add step, min and max to the CalculateTime arguments and also return
        /// deltaTimeValue. All the arithmetic is done in PD.Timer.
        /// </summary>
        public void PreviousStep(ref UInt64 timeValue, out UInt64 deltaTimeValue, IOptionStruct options, UInt64 minFactor, UInt64 maxFactor, out UInt64 range, out UInt64 factor, uint step, UInt64 min, UInt64 max)
        {
            PDTimer.PreviousStep(ref timeValue, out deltaTimeValue, options, minFactor, maxFactor, out range, out factor, step, min, max);
        }

        public void NextStep(ref UInt64 timeValue, out UInt64 deltaTimeValue, IOptionStruct options, UInt64 minFactor, UInt64 maxFactor, out UInt64 range, out UInt64 factor, uint step, UInt64 min, UInt64 max)
        {
            PDTimer.NextStep(ref timeValue, out deltaTimeValue, options, minFactor, maxFactor, out range, out factor, step, min, max);
        }



        public string Range
        {
            get
            {
                return timer.Range;
            }

            set
            {
                timer.Range = value;
            }
        }

        public string Factor
        {
            get
            {
                return timer.Factor;
            }
            set
            {
                timer.Factor = value;
            }
        }


    }

}
