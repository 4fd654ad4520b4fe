#define TRACE

using System;
using MELMENEX.pp.PDBEnums;
using System.Security.Permissions;

namespace MELMENEX.pp.ProductData
{
    /// <summary>
    /// ProdObject - Abstrakte Basisklasse für ein ProdObjekt.
    /// </summary>
    [Serializable]
    public abstract class ProdObject : Element
    {
        #region Member variables

        /// <summary>
        /// Name des ProdObjekts, so wie es zurzeit vergeben ist.
        /// </summary>
        string name;

        /// <summary>
        /// Position innerhalb des Produktdatenbereich (Produktdatenzeiger, ptrTablePD).
        /// </summary>
        int position;

        /// <summary>
        /// Position innerhalb des Produktdatenbereich (Produktdatenzeiger, ptrTableRAM).
        /// </summary>
        int ramptr;

        /// <summary>
        /// RAM oder EEPROM
        /// </summary>
        ObjectMemoryLocation attrib;

        // isSend und isReceive werden nicht in die PD übernommen, sondern steuern nur die Prüfungen

        bool visible;
        /// <summary>
        /// The flags default to true, so an object is send-, receive- and read-capable until
        /// Initialize or InitializeDALDEFENFlags is called.
        /// </summary>
        private bool isSend = true;
        private bool isReceive = true;
        private bool communication = true;
        private bool read = true;
        private bool receive = true;
        private bool stateRequest;
        private bool isSingleGroup;
        private ObjectType objectType;
        private int displayOrder;

        #endregion Member variables

        #region Initialization

        /// <summary>
        /// Initialisiert das ProdObjekt
        /// </summary>
        protected ProdObject()
        {
        }

        protected void Initialize(string name, int position, int ramptr, ObjectMemoryLocation attrib, bool visible,
            bool isSend, bool isReceive, bool isSingleGroup, int displayOrder, ObjectType objectType, Guid itemID)
        {
            Name = name;
            Position = position;
            Ramptr = ramptr;
            Attrib = attrib;
            SetVisible(visible);
            this.isSend = isSend;
            this.isReceive = isReceive;
            DisplayOrder = displayOrder;
            IsSingleGroup = isSingleGroup;
            // The field is assigned directly because Type is virtual and read-only.
            this.objectType = objectType;
            ItemID = itemID;
        }

        /// <summary>
        /// Kept apart from Initialize, so that the defaults stay in place when a derived class
        /// never calls it.
        /// </summary>
        protected void InitializeDALDEFENFlags(bool communication, bool read, bool receive, bool stateRequest)
        {
            this.communication = communication;
            this.read = read;
            this.receive = receive;
            this.stateRequest = stateRequest;
        }
        #endregion Initialization

        #region Production properties

        /// <summary>
        /// Gibt den Kommunikationsobjekt-Typ des ProdObjekts zurück.
        /// </summary>
        public virtual ObjectType Type
        {
            get { return objectType; }
        }

        protected ObjectType SetObjectType(ObjectType objectType)
        {
            this.objectType = objectType;
            return objectType;
        }

        /// <summary>
        /// Fixed mapping from object type to its size in the product data; any type not listed
        /// throws, so a new ObjectType needs a case here.
        /// </summary>
        public static ObjectSize GetPDSize(ObjectType type)
        {
            switch (type)
            {
                case ObjectType.Type0:
                    return ObjectSize.NOSIZE;
                case ObjectType.Type1:
                case ObjectType.Type3:
                case ObjectType.Type4:
                    return ObjectSize.UINT1;
                case ObjectType.Type2:
                    return ObjectSize.UINT4;
                case ObjectType.Type5:
                    return ObjectSize.UINT2;
                case ObjectType.Type6:
                case ObjectType.Type7:
                    return ObjectSize.Byte3;
                case ObjectType.Type8:
                case ObjectType.Type9:
                case ObjectType.Type10:
                case ObjectType.Type18:
                case ObjectType.Type19:
                case ObjectType.Type20:
                case ObjectType.Type21:
                case ObjectType.Type22:
                case ObjectType.Type23:
                    return ObjectSize.UINT16;
                case ObjectType.Type11:
                case ObjectType.Type12:
                case ObjectType.Type13:
                case ObjectType.Type14:
                case ObjectType.Type15:
                    return ObjectSize.UINT8;
                case ObjectType.Type16:
                case ObjectType.Type17:
                    return ObjectSize.Byte4;
                case ObjectType.Type24:
                    return ObjectSize.UINT8;
                case ObjectType.Type25:
                    return ObjectSize.UINT16;
                case ObjectType.Type26:
                    return ObjectSize.Byte3;
                case ObjectType.Type27:
                    return ObjectSize.Byte4;
                case ObjectType.Type28:
                case ObjectType.Type30:
                    return ObjectSize.Byte14;
                case ObjectType.Type29:
                    return ObjectSize.Byte4;
                default:
                    throw new InvalidOperationException("Nicht unterstützter Objekttyp.");
            }
        }

        public ObjectSize Size
        {
            get
            {
                // Follows the virtual Type, so an override in a derived class changes the reported
                // size too.
                return GetPDSize(Type);
            }
        }

        /// <summary>
        /// Name des ProdObjekts
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// Position innerhalb des Produktdatenbereich (Produktdatenzeiger, ptrTablePD).
        /// </summary>
        public int Position
        {
            get
            {
                return position;
            }
            set
            {
                position = value;
            }
        }

        /// <summary>
        /// Position innerhalb des Produktdatenbereich (Produktdatenzeiger, ptrTableRAM).
        /// </summary>
        public int Ramptr
        {
            get
            {
                return ramptr;
            }
            set
            {
                ramptr = value;
            }
        }

        /// <summary>
        /// RAM oder EEPROM
        /// </summary>
        public ObjectMemoryLocation Attrib
        {
            get
            {
                return attrib;
            }
            set
            {
                attrib = value;
            }
        }

        /// <summary>
        /// Gibt an, ob das CommObjekt im MDS sichtbar ist.
        /// </summary>
        public virtual bool Visible
        {
            get
            {
                return visible;
            }
        }

        private void SetVisible(bool visible)
        {
            this.visible = visible;
        }

        /// <summary>
        /// Gibt an, ob das CommObjekt sendbar ist (CommObjekt->Parameter).
        /// </summary>
        public bool IsSend
        {
            get
            {
                return isSend;
            }
        }

        /// <summary>
        /// Gibt an, ob das CommObjekt empfangsfähig ist (Parameter->CommObjekt).
        /// </summary>
        public bool IsReceive
        {
            get
            {
                return isReceive;
            }
        }

        /// <summary>
        /// Gibt an, ob das CommObjekt oversamplingfähig ist.
        /// </summary>
        public bool Communication
        {
            get
            {
                return communication;
            }
        }

        /// <summary>
        /// Gibt an, ob das CommObjekt lesbar ist (define PriFlagR is set).
        /// </summary>
        public bool Read
        {
            get
            {
                return read;
            }
        }

        /// <summary>
        /// Gibt an, ob das CommObjekt in den DefEx Tabellen berücksichtigt wird (define PriFlagE is set).
        /// </summary>
        public bool Receive
        {
            get
            {
                return receive;
            }
        }

        /// <summary>
        /// Gibt an, ob das CommObjekt über den Fifo verfügen soll (define FIFO - EIBA XGO spezifisch).
        /// </summary>
        public bool StateRequest
        {
            get
            {
                return stateRequest;
            }
        }

        /// <summary>
        /// Gibt an ob das ProdObjekt im Group-Object Masken berücksichtigt werden soll.
        /// </summary>
        public bool IsSingleGroup
        {
            get
            {
                return isSingleGroup;
            }
            set
            {
                isSingleGroup = value;
            }
        }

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
