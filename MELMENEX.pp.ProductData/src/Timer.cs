using System;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.pp.ProductData
{
    [Serializable]
    public abstract class Timer : Parameter
    {
        #region    Methods

        public Timer()
        {
        }

        /// <summary>
        /// Picks the option giving the largest factor within minFactor..maxFactor, then rounds
        /// timeValue down to factor*key. Example: with a key of 1000 and timeValue 120500, factor
        /// is 120 and timeValue becomes 120000.
        /// </summary>
        public void CalculateTime(ref ulong timeValue, IOptionStruct options, ulong minFactor, ulong maxFactor,
            out ulong range, out ulong factor)
        {
            if (options.Count == 0) throw new ArgumentException("Zweite Parameter vom Typ OptionStruct: Der Parameter enthält keine Zeitoptionen.");
            if (minFactor > maxFactor) throw new ArgumentException("Inkonsistente Parameterwerte: minFactor > maxFactor.");
            factor = 0;
            range = 0;

			// Optionswerte für eine Timervariable müssen aufsteigend sortiert sein.
			// Wir durchlaufen alle Optionen, von der höchsten (60sek) bis zur niedrigsten (1ms).
			// Wir merken uns dann die Option, die am kleinsten ist (der höchste Faktor), die aber gleichzeitig
			// kein Übertrag ist.

			// Beispiel: Wir geben 120 Sek vor. Der Wert passt sowohl in die nächst höhere als auch in die niedrigere Option.
			// Da wir in der Reihenfolge der Optionsliste vorgehen (Sek vor 0.1 Sek), wird die zuerst gefundene Option
			// berücksichtigt. In diesem fall also die Sekunden.

			// Beispiel: wir wollen bis zu 9999 min einstellen können (daher ist "min" in den Optionen enthalten, diese entspricht
			// einem Wert von 0).
			
			// Wir berechnen nun:
			// factor = 9999 (weil höchstmöglicher Wert)
			// range  = 0 (weil im Minuten-Bereich gefunden)

			// Behandlung vom timeValue == 0.

			byte currentOptionIndex = 0;
			Option factorOption  = null;

			// Zero returns with factor 0 and range 0 and leaves timeValue unchanged; no option is
			// checked.
			if (timeValue == 0) 
				return;

			foreach (Option option in (OptionStruct) options)
			{
				// An option with key 0 is never divided by, but it still advances the index, so
				// range keeps matching the position in the list.
				if (option.Key == 0)
					currentOptionIndex++;
				else
				{
					ulong tempFactor = timeValue / (ulong)option.Key;

					// Ties keep the later option because of >=. Range is the index of the chosen
					// option in the list.
					if (tempFactor >= factor && tempFactor >= minFactor && tempFactor <= maxFactor)
					{
						factor = tempFactor;
						range = currentOptionIndex;
						factorOption = option;
					}

					currentOptionIndex++;
				}
			}

			// Thrown when no option gives a factor inside the limits.
			if (factorOption == null)
				throw new InvalidOperationException("Es konnte keine gültige Option in Timer.CalculateTime ermittelt werden.");

			timeValue = factor * (ulong)factorOption.Key;
		}

        /// <summary>
        /// Steps up by step until rounding yields a value greater than the start, or the limits are
        /// reached; then the last step is undone and timeValue is rounded back.
        /// </summary>
        public void NextStep(ref ulong timeValue, out ulong deltaTimeValue, IOptionStruct options, ulong minFactor,
            ulong maxFactor, out ulong range, out ulong factor, uint step, ulong min, ulong max)
		// rückt den timeValue auf den nächsten Schritt vor (wenn Faktor in den Grenzen)
		{
			ulong timeValue0 = timeValue;
			factor = 0;
			range = 0;
			deltaTimeValue = 0;

			// Die 0-min-Option muss außen vor bleiben! Sonst macht die Stufung keinen Sinn
			// (wegen 0-min-Option ist sonst ein Sprung zwischen den bis zu 9999 Minuten nicht möglich) 

			if (options.Count == 0) throw new ArgumentException("Zweite Parameter vom Typ OptionStruct: Der Parameter enthält keine Zeitoptionen.");
			if (minFactor > maxFactor) throw new ArgumentException("Inkonsistente Parameterwerte: minFactor > maxFactor.");

			do
			{
				// advance timervalue about chosen step
				timeValue = timeValue + step;
				// end of timer reached? then reset last step done and abort
				if (timeValue >= max || timeValue <= min)
				{
					// The last step is undone and the kept value is split again, so range and
					// factor describe it.
					timeValue = timeValue - step;
					CalculateTime(ref timeValue, options, minFactor, maxFactor, out range, out factor);
					return;
				}
				// make backup of current value
				ulong currentValue = timeValue;

				// calculate value for NEXT step
				CalculateTime(ref timeValue, options, minFactor, maxFactor, out range, out factor);
				// Ulong subtraction. If rounding falls below the start value this wraps to a large
				// number, which is greater than 0 and ends the loop.
				deltaTimeValue = timeValue - timeValue0;

				// DeltaDelta is 0? Then take previous time value and try again
				if(deltaTimeValue == 0) timeValue = currentValue;
			} 
				// while deltadelta not detected
			while(deltaTimeValue <= 0);
		}


        /// <summary>
        /// Mirror of NextStep: steps down until the rounded value lies below the start.
        /// </summary>
        public void PreviousStep(ref ulong timeValue, out ulong deltaTimeValue, IOptionStruct options, ulong minFactor,
            ulong maxFactor, out ulong range, out ulong factor, uint step, ulong min, ulong max)
		// rückt den timeValue auf den vorhergehenden Schritt vor (wenn Faktor in den Grenzen)
		{	
			ulong timeValue0 = timeValue;
			factor = 0;
			range = 0;
			deltaTimeValue = 0;

			// Die 0-min-Option muss außen vor bleiben! Sonst macht die Stufung keinen Sinn
			// (wegen 0-min-Option ist sonst ein Sprung zwischen den bis zu 9999 Minuten nicht möglich) 

			if (options.Count == 0) throw new ArgumentException("Zweite Parameter vom Typ OptionStruct: Der Parameter enthält keine Zeitoptionen.");
			if (minFactor > maxFactor) throw new ArgumentException("Inkonsistente Parameterwerte: minFactor > maxFactor.");
			
			do
			{
				// subtract chosen step from current timervalue
				// but take care of underflows
				if(step > timeValue)
					return;
				else
					timeValue = timeValue - step;

				// timer end reached? then reset last step done and abort
				// additionally, if step is too large, there is the chance
				// for an integer underflow
				if (timeValue >= max || timeValue <= min || timeValue < step)
				{
					// The last step is undone and the kept value is split again, so range and
					// factor describe it.
					timeValue = timeValue + step;
					CalculateTime(ref timeValue, options, minFactor, maxFactor, out range, out factor);
					return;
				}

				// make a backup of the actual timervalue
				ulong currentValue = timeValue;

				// calculate value for PREVIOUS step
				CalculateTime(ref timeValue, options, minFactor, maxFactor, out range, out factor);
				// Wraps to a large value if rounding comes out above the start, and that also ends
				// the loop.
				deltaTimeValue = timeValue0 - timeValue;

				// DeltaDelta is 0? Then take the previous time value and try again
				if(deltaTimeValue == 0) timeValue = currentValue;
			}
				// while deltadelta not detected
			while(deltaTimeValue <= 0);
		}
		#endregion Methods

		#region    Properties

	    /// <summary>
	    /// Holds a formula word as text and has no relation to the numeric range output of
	    /// CalculateTime.
	    /// </summary>
	    string range;
        /// <summary>
        /// Range
        /// </summary>
        /// <remarks>
        /// Range beschreibt den Bereich der Zeitangabe als Formelwort. Die verwendet innerhalb der
        /// Applikation und bei der Übersetzung von Formelwörtern.
        /// </remarks>
	    public string Range
	    {
		    get
		    {
			    return range;
		    }
		    set
		    {
			    range = value;
		    }
	    }

	    string factor;
        /// <remarks>
        /// Factor beschreibt die bei der Übersetzung der Zeitangabe verwendeten Formelwort.
		/// Die verwendet innerhalb der Applikation und bei der Übersetzung von Formelwörtern.
        /// </remarks>
	    public string Factor
	    {
		    get
		    {
			    return factor;
		    }
		    set
		    {
			    factor = value;
		    }
	    }

		#endregion Properties
	}
}
