using System;

namespace MELMENEX.pp.ProductData
{

	/// <summary>
	/// Abstrakte Basisklasse für alle Elemente
	/// </summary>
	[Serializable]
	public abstract class Element
	{
		/// <summary>
		/// Eindeutige ItemID, wird an den Konstruktor für ein Kind-Element übergeben.
		/// </summary>
		Guid itemID;
        /// <summary>
        /// Eindeutige ItemID, wird an den Konstruktor für ein Kind-Element übergeben.
        /// </summary>
        public Guid ItemID { get { return itemID; } set { itemID = value; } }

		/// <summary>
		/// Set by the code that builds the element; nothing in this class reads it.
		/// </summary>
		bool exists;
        public bool Exists { get { return exists; } set { exists = value; } }

		/// <summary>
		/// Starts at 1, so a freshly built element already counts as version 1. Channel
		/// deserialization reads appType only when this value is above 0.
		/// </summary>
		uint elementVersion = 1;
        public uint ElementVersion { get { return elementVersion; } set { elementVersion = value; } }
	}

	/// <summary>
	/// Abstrakte Basisklasse für Variablen
	/// </summary>
	[Serializable]
	public abstract class Variable: Element
	{
	}

    /// <summary>
    /// Abstrakte Basisklasse für Variablen vom Typ Uhrzeit
    /// </summary>
    [Serializable]
    public abstract class Variable_Timer : Variable
    {
        /// <summary>
        /// Initialisiert die Variable.
        /// </summary>
        protected void Initialize(ulong max, ulong min, uint step, string format, Guid itemID)
        {
            // Each value goes through its property setter, so the getters' masking still applies
            // when the value is read back.
            Max = max;
            Min = min;
            Step = step;
            Format = format;
            ItemID = itemID;
        }

		ulong max;
        public ulong Max
        {
            get
            {
                // When the upper 32 bits are all ones, they are cleared on read and the field is
                // rewritten. Example: 0xFFFFFFFF00000010 reads back as 0x10. Any other upper
                // pattern is returned unchanged.
                if ((max >> 32) == 0xffffffff) max &= 0xffffffff;       // Bug PT-103 : gesetzte obere 32 Bits entfernen (ist wohl ein Bug im Compiler)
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
                // Same masking as Max: an upper half of all ones is dropped, so a sign-extended
                // 32-bit value is read as its unsigned 32-bit form.
                if ((min >> 32) == 0xffffffff) min &= 0xffffffff;      // Bug PT-103 : gesetzte obere 32 Bits entfernen (ist wohl ein Bug im Compiler)
                return min;
            }
            set
            {
                min = value;
            }
        }

		uint step;
        public uint Step
        {
            get
            {
                return step;
            }
            set
            {
                step = value;
            }
        }

		string format;
        public string Format
        {
            get
            {
                return format;
            }
            set
            {
                format = value;
            }
        }
    }

    /// <summary>
    /// Abstrakte Basisklasse für Variablen vom Typ Word
    /// </summary>
    [Serializable]
    public abstract class Variable_Signed : Variable
    {
        /// <summary>
        /// Initialisiert die Variable.
        /// </summary>
        protected void Initialize(long max, long min, Guid itemID)
        {
            // No check is made that min is not greater than max; the caller has to supply a
            // consistent range.
            Max = max;
            Min = min;
            ItemID = itemID;
        }

		long max;
        public long Max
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

		long min;
        public long Min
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

    /// <summary>
    /// Abstrakte Basisklasse für Variablen vom Typ Float
    /// </summary>
    [Serializable]
    public abstract class Variable_Float : Variable
    {
        /// <summary>
        /// Initialisiert die Variable.
        /// </summary>
        protected void Initialize(float max, float min, Guid itemID)
        {
            // As with the signed variant, the order of min and max is not checked here.
            Max = max;
            Min = min;
            ItemID = itemID;
        }

		float max;
        public float Max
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

		float min;
        public float Min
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
