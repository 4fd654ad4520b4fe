using System;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.pp.ProductData
{
    /// <summary>
    /// Strukt mit einem Parameter und einem Parameterwert.<br/>
    /// </summary>
    public struct ParameterValue
	{
		/// <summary>
		/// This is a struct, so copies made during assignment are independent; changing Value on a
		/// copy does not affect the original.
		/// </summary>
		Parameter parameter;

        /// <summary>
        /// Parameter
        /// </summary>
        public Parameter Parameter
		{
			get
			{
				return parameter;
			}
			set
			{
				parameter = value;
			}
		}

		string parameterValue;

        /// <summary>
        /// Zugehöriger Parameterwert
        /// </summary>
        public string Value
		{
			get
			{
				return parameterValue;
			}
			set
			{
				parameterValue = value;
			}
		}
    }


	/// <summary>
	/// Beschreibt einen Parameter.<br/>
	/// Parameter können sich innerhalb eines Formats an unterschiedlichen Plätzen mehrfach wiederholen,
	/// <c>Elements</c> stellt den generalisierten Multiplexmechanismus dar.
	/// </summary>
	[Serializable]
    public abstract class Parameter : Element
    {
		#region    Member variables

	    string stringValue;
        /// <summary>
        /// Aktueller Wert des Parameters, aus Admin-Software z.B. Comboboxen oder Statustexte.
        /// </summary>
        public string StringValue
	    {
		    get
		    {
			    return stringValue;
		    }
		    set
		    {
			    stringValue = value;
		    }
	    }

	    float floatValue;
        /// <summary>
        /// Aktueller Wert des Parameters, aus Admin-Software z.B. Comboboxen oder Statustexte.
        /// </summary>
        public float FloatValue
	    {
		    get
		    {
			    return floatValue;
		    }
		    set
		    {
			    floatValue = value;
		    }
	    }

        /// <summary>
        /// Memorysegment auf dem dieser Parameter angelegt wird.
        /// </summary>
        AddrAttribute addressAttribute;
        /// <summary>
        /// Memorysegment auf dem dieser Parameter angelegt wird.
        /// </summary>
        public AddrAttribute AddressAttribute
        {
            get
            {
                return addressAttribute;
            }
        }

		/// <summary>
		/// Text des Parameter, Der Text wird auch für das Produktdiagnose verwendet
		/// </summary>
		string text;
		public string Text
		{
			get
			{
				return text;
			}
			set
			{
				text = value;
			}
		}

		uint applIndex;
		public uint ApplIndex
		{
			get
			{
				return applIndex;
			}
			set
			{
				applIndex = value;
			}
		}

		/// <summary>
		/// Read-only from outside; it is set only through Initialize, and derived classes may
		/// override Visible.
		/// </summary>
		bool visible;
		/// <summary>
		/// Gibt an, ob der Parameter im MDS sichtbar ist.
		/// </summary>
		public virtual bool Visible
		{
			get
			{
				return visible;
			}
		}
		#endregion Member variables

		#region    Initialization

		/// <summary>
		/// Initialisiert einen Parameter.
		/// </summary>
		protected void Initialize(uint addr, AddrAttribute addressAttribute, uint size, ulong mask, byte shift, long init, ParamType type, string text, string var, int displayOrder, uint applIndex, bool visible, Guid itemID)
		{
			// addressAttribute and visible are written to the fields directly because their
			// properties have no setters.
			Addr = addr;
			this.addressAttribute = addressAttribute;
			Size = size;
			Mask = mask;
			// Mask and Shift together describe where the parameter's bits sit within its Size
			// bytes; nothing here checks that they fit.
			Shift = shift;
			Init = init;
			Type = type;
            DisplayOrder = displayOrder;
            ItemID = itemID;
			Text = text;
			Variable = var;
			ApplIndex = applIndex;
			this.visible = visible;
		}
		#endregion Initialization

		#region    Production properties

        /// <summary>
        /// Subtyp für Parameter - werden in Geschützten Flasher auch verändert (Checksummen, Zeiten, usw).
        /// </summary>
        public ParameterSubType SubType { get; set; }

		/// <summary>
		/// Offset in bytes from the start of the segment named by AddressAttribute, not an absolute
		/// address.
		/// </summary>
		uint addr;
        /// <summary>
        /// Byte-Adresse des MultiPart Parameters (vom Anfang eines Segments aus gesehen)
        /// </summary>
        public uint Addr
        {
            get
            {
                return addr;
            }
            set
            {
                addr = value;
            }
        }

		/// <summary>
		/// The doc limit of 4 bytes is not enforced; larger sizes are accepted unchanged.
		/// </summary>
		uint size;
        /// <summary>
        /// Größe in Bytes des Parameters (max. 4, sonst Multipart)
        /// </summary>
        public uint Size
        {
            get
            {
                return size;
            }
            set
            {
                size = value;
            }
        }

		ulong mask;
        /// <summary>
        /// Bitmaske des  Parameters (unterstützt bis zu 64 bit)
        /// </summary>
        public ulong Mask
        {
            get
            {
                return mask;
            }
            set
            {
                mask = value;
            }
        }

		byte shift;
        /// <summary>
        /// Verschiebung des Parameter-Bitmusters
        /// </summary>
        public byte Shift
        {
            get
            {
                return shift;
            }
            set
            {
                shift = value;
            }
        }

		long init;
        /// <summary>
        /// Initialisierungswert des Parameter
        /// </summary>
        public long Init
        {
            get
            {
                return init;
            }
            set
            {
                init = value;
            }
        }

		ParamType type;
        /// <summary>
        /// Parametertyp (bestimmt Werteinterpretation in der BS)
        /// </summary>
        public ParamType Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

		string var;
        public string Variable
        {
            get
            {
                return var;
            }
            set
            {
                var = value;
            }
        }

		/// <summary>
		/// The required range below 16 is documented only; the setter accepts any int.
		/// </summary>
		int displayOrder;
        /// <summary>
        /// Reihenfolgenattribut im MDS. Wird wie folgt benutzt:
        /// Die Applikationsversion wird in den 16er Bereich gemappt.
        /// Die Applikationsversion muss zwischen 96 und 15999 liegen.
        /// Die unteren 4 Bits der Applikationsversion wird der <c>DisplayOrder</c> hinzugefügt.
        /// Der <c>DisplayOrder</c> muss also kleiner als 16 sein.
        /// </summary>
        public int DisplayOrder
        {
            get
            {
                return displayOrder;
            }
            set
            {
                displayOrder = value;
            }
        }

		#endregion Production properties
    }
}
