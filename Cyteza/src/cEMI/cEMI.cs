/*
 * Models a cEMI frame as a mutable byte array and converts it to and from EMI2 frames.
 * AdditionalInformation walks the id-length blocks that follow byte 1, the additional-info length,
 * to pull out bus monitor status and relative timestamps. cEmiTelegram exposes typed views over
 * offsets: link-layer fields are shifted by that length, property-service fields sit at fixed
 * positions 1–7, and the nested control-field classes decode single bytes. Every accessor works on
 * the shared m_Data, so an array must be supplied before any field is touched.
 */
using System;
using Cyteza.cEMI;
using Cyteza.EibnetIp.Types;



namespace Cyteza.cEMI
{
    #region cEMI Additional Information
    public class AdditionalInformation
    {        
        public enum ID 
        {
            PlMediumInformation = 0x1,
            RfMediumInformation = 0x2,
            BusmonStatusInfo = 0x3,
            TimestampRelative = 0x4,
            TimeDelayUntilSending = 0x5,
            BusMonitoringInfo = BusmonStatusInfo,
            RelativeTimestamp = TimestampRelative
        }

        /// <summary>
        /// Returns the start of the next additional-info block, or -1 when there is none. Each
        /// block is an id byte, a length byte, then that many data bytes, so from start s the next
        /// block begins at s + 2 + frame[s+1]. A start below 2 yields 2, the first block. Iteration
        /// ends when byte 1 is 0, when the next position reaches or passes the value of byte 1, or
        /// when the read runs past the array. Example: byte 1 = 7 and a 1-byte block at 2 gives 2 +
        /// 2 + 1 = 5, below 7, so 5 is returned.
        /// </summary>
        static int GetNextAddInfo(byte[] abycEmi, int nStartIndex)
        {
            int nAddILength = Convert.ToInt32(abycEmi[1]);
            int nRtrn = -1;
            if (nAddILength == 0)
            {
                return -1;
            }
            if (nStartIndex < 2)
            {
                return 2;
            }
            try
            {
                nRtrn = nStartIndex + 2 + Convert.ToInt32(abycEmi[nStartIndex + 1]);
                if (nRtrn >= nAddILength)
                    nRtrn = -1;
            }
            catch (Exception)
            {
                nRtrn = -1;
            }
            return nRtrn;
        }


        public static byte GetBusmonStatusInfo(byte[] abycEmi)
        {
           
            int nCurrentStart = 0;
            byte byStatus = 0;
            // Starting at 0 makes the first call return 2; every block is visited, so if the
            // status id appears more than once the last one wins, and 0 is returned when none is
            // found.
            while ((nCurrentStart = GetNextAddInfo(abycEmi, nCurrentStart)) != -1)
            {
                if (abycEmi[nCurrentStart] == Convert.ToByte(AdditionalInformation.ID.BusmonStatusInfo))
                {
                    byStatus = abycEmi[nCurrentStart + 2];
                }
            }
            return byStatus;
        }

        public static byte[] GetTimestampRelative(byte[] abycEmi)
        {
            byte[] abyRtrn = null;
            int nCurrentStart = 0;
            // Takes the two bytes after the id and length bytes, in frame order; a later matching
            // block overrides an earlier one, and null means none was found.
            while ((nCurrentStart = GetNextAddInfo(abycEmi, nCurrentStart)) != -1)
            {
                if (abycEmi[nCurrentStart] == Convert.ToByte(AdditionalInformation.ID.TimestampRelative))
                {
                    abyRtrn = new byte[2];
                    abyRtrn[0] = abycEmi[nCurrentStart + 2];
                    abyRtrn[1] = abycEmi[nCurrentStart + 3];
                }
            }
            return abyRtrn;
        }
    }
    #endregion

    public class cEmiTelegram : IComparable
    {
        #region enums


        /// <summary>
        /// Message codes held in byte 0; the trailing aliases repeat earlier values, so
        /// Enum.IsDefined accepts them and a switch cannot list both names of one code.
        /// </summary>
        public enum cEmiService
        {	//What                                             routing direction
            LBusmonInd = 0x2B,// indictation of bus traffic                           up
            LRawInd = 0x2D,	  // indication of bus traffic or answer to a L_Raw.req up
            LRawReq = 0x10,	  // send unconfirmed request to CYTEZA down
            LRawCon = 0x2F,	  // send confirmation after sending L_Raw.req		  up
            LDataReq = 0x11,  // send unconfirmed request to CYTEZA				  down
            LDataCon = 0x2E,  // send confirmation after sending L_Data.req	      up
            LDataInd = 0x29,  // indictation of bus traffic				          up
            LPoll_DataReq = 0x13, 
            LPoll_DataCon = 0x25,
            MPropReadReq = 0xFC, // read a property					          down
            MPropReadCon = 0xFB, // read property confirmation				          up
            MPropWriteReq = 0xF6, // write a property					          down
            MPropWriteCon = 0xF5, // write prop confirmation				          up
            MPropInfoInd = 0xF7,  // write property request indication                      up
            MResetReq = 0xF1,     // reset device						          down
            MResetInd = 0xF0,     // indicates a reset				                      up
            PcSetValueReq = 0xA6, //Write value (for example: ETS connects to device                              
            PcGetValueReq = 0xAC, // Read value                         
            PcGetValueConf = 0xAB, // Read value response 
            LSysBroadcastReq = 0x4C, // cemi calling systembroadcast.req
            LSysBroadcastCon = 0x15, // cemi calling systembroadcast confirm.
            M_FuncPropCommand_Req = 0xF8, // function property command			          down
            // Names used by the EDI connectors (FalconEibnetEdi)
            L_Data_Req = LDataReq,
            L_Data_Con = LDataCon,
            L_Busmon_Ind = LBusmonInd,
            M_PropRead_Req = MPropReadReq,
            M_PropRead_Con = MPropReadCon,
            M_PropWrite_Req = MPropWriteReq,
            M_PropWrite_Con = MPropWriteCon
        }

        public enum MgmtErrorCodeSet
        {
            UnspecificError = 0x00,
            OutOfRange = 0x01,
            OutOfMaxRange = 0x02,
            OutOfMinRange = 0x03,
            MemoryError = 0x04,
            ReadOnly = 0x05,
            IllegalCommand = 0x6,
            VoidDp = 0x07,
            TypeConflict = 0x08,
            PropIndexRangeError = 0x09,
		
        }

        public enum eFrameType
        {
            ExtendedFrame = 0x0,	// On result of a .req or .ind primitive from Data Link Layer w/ Control Field bit-7 = 0
            StandardFrame = 0x1		// On result of a .req or .ind primitive from Data Link Layer w/ Control Field bit-7 = 1
        };

        #endregion

        #region class Timeouts
        public class Timeouts
        {
            public static readonly int REQUEST_TO_CONFIRM	= 1;
			/// <summary>
			/// Default ctor
			/// </summary>
            public Timeouts() 
            {
            }
        }
        #endregion

        #region enums / class / structs
        /// <summary>
        /// Wraps a copy of the first control byte: bit 7 frame type, bit 5 repeat, bit 4 system
        /// broadcast, bits 2–3 priority, bit 1 acknowledge, bit 0 confirm. Each setter clears its
        /// own bits before OR-ing, so an assignment replaces only its field.
        /// </summary>
        public class CControlField1
        {
            #region enums / structs
            public enum eFrameType { 
                Extended	= 0x0, // extended data link frame
                Standard	= 0x1  // standard data link frame
            }

            public enum ePriority { 
                System		= 0x0, // discard on result of error 
                Urgent		= 0x2, // repeated after arb.loss
                Normal		= 0x1, // sent at occuring idle time
                Low			= 0x3  // ctrl msgs are not reliable
            }
               
            #endregion

            #region class CControlField1
            protected byte m_byData;

            public CControlField1()
            {
                m_byData = 0;
            }			
            
            public CControlField1(byte byData)
            {
                m_byData = byData;
            }

            public byte Data
            {
                get {
                    return m_byData;
                }
                set {
                    m_byData = value;
                }
            }	


            public eFrameType FrameType
            {
                get {		
                    return (eFrameType) Convert.ToInt32(m_byData >> 7);
                }
                set {		
                    m_byData &= 0x7F; 
                    if (value == eFrameType.Standard)
                        m_byData |= 0x80;
                }//end set
            }

            /// <summary>The inverse is defined as the repeat flag.</summary>
            public bool RepeatFlag
            {
                get {
                    // True when bit 5 is clear; the setter uses the same inverted sense, setting
                    // bit 5 only for false.
                    return Convert.ToBoolean((m_byData & 0x20) >> 5 == 0); 
                }
                set {
                    m_byData &= 0xDF;
                    if (value == false)
                        m_byData |= 0x20;
                }//end set
            }

            public bool SystemBroadcastFlag
            {
                get {
                    return Convert.ToBoolean((m_byData & 0x10) >> 4); 
                }
                set {
                    m_byData &= 0xEF;
                    if (value == true)
                        m_byData |= 0x10;
                }//end set
            }

            public ePriority Priority
            {
                get {		
                    // 0x03 << 2 is evaluated first, giving mask 0x0C; for byte 0xB4 the masked
                    // value 0x04 shifts to 1, Normal.
                    return (ePriority) Convert.ToInt32((m_byData&0x03 << 2) >> 2);
                }
                set {
                    m_byData &= 0xF3; 
                    m_byData |= Convert.ToByte((int)value << 2);
                }//end set
            }

            public bool AcknowledgeFlag
            {
                get {
                    return Convert.ToBoolean((m_byData & 0x02) >> 1); 
                }
                set {
                    m_byData &= 0xFD;
                    if (value == true)
                        m_byData |= 0x02;			
                }//end set
            }

            public bool ConfirmFlag
            {
                get {
                    return Convert.ToBoolean(m_byData & 0x01); 
                }
                set {
                    m_byData &= 0xFE;
                    if (value == true)
                        m_byData |= 0x01;
                }//end set
            }

            #endregion
            
        }//end CControlField1




        /// <summary>
        /// Wraps a copy of the second control byte: bit 7 address type and bits 4–6 hop count;
        /// neither setter touches the low nibble.
        /// </summary>
        public class CControlField2
        {
            #region enums / structs
            public enum eAddressType { 
                Individual	= 0x0, // physical address
                Group		= 0x1, // group address
            }
            #endregion

            #region class CControlField2
            protected byte m_byData;

            public CControlField2()
            {
                m_byData = 0; 
            }			
            
            public CControlField2(byte byData)
            {
                m_byData = byData;
            }

            public byte Data
            {
                get {
                    return m_byData;
                }
                set {
                    m_byData = value;
                }
            }	

            public eAddressType AddressType
            {
                get {
                    return (eAddressType)Convert.ToInt32(m_byData >> 7);
                }
                set {
                    m_byData &= 0x7F; 
                    if (value == eAddressType.Group)
                        m_byData |= 0x80;
                }//end set
            }

            public int HopCount
            {
                get {
                    return Convert.ToInt32((m_byData & 0x70) >> 4);
                }
                set {
                    m_byData &= 0x8F;
                    // HopCount must be 0–7 to stay in bits 4–6: 8 to 15 also set bit 7, the
                    // address type, and values above 15 push value << 4 past 255, so
                    // Convert.ToByte throws OverflowException.
                    m_byData |= Convert.ToByte(value << 4);
                }//end set
            }

            #endregion
        }//end CControlField2
        #endregion


        /// <summary>
        /// Raw frame bytes read by every accessor; null after the parameterless constructor until
        /// Initialize or the Data setter runs.
        /// </summary>
        protected byte[] m_Data;

        public cEmiTelegram()
        {
        }

        public cEmiTelegram(int Size)
        {
            Initialize(Size);
        }

        public cEmiTelegram(byte[] data)
        {
            // Both copying constructors clone the source array, so later changes to the caller's
            // array or the other telegram do not reach this one; a null source leaves m_Data null.
            m_Data = data == null ? null : (byte[])data.Clone();
        }

        public cEmiTelegram(cEmiTelegram other)
        {
            byte[] src = other == null ? null : other.m_Data;
            m_Data = src == null ? null : (byte[])src.Clone();
        }

        public void Initialize(int Size)
        {				
            m_Data = new byte[Size];			
        }

        #region Properties

        // Last byte sent by CYTEZA-Network-Layer before this Data Link Layer. Default is 0x11 for single L_Data.req
        public byte MC
        { 
            // MC and Service share byte 0; Service casts it without checking that the code is
            // defined.
            get { return Data[0]; } 
            set { this.m_Data[0] = value; } 
        }

        public cEmiService Service
        { 
            get { return (cEmiService)Data[0]; } 
            set { this.m_Data[0] = (byte)value; } 
        }

        public byte AddIL
        { 
            // Byte 1 is the additional-info length; every link-layer offset below is a fixed
            // position plus this value, so it must match the actual block bytes.
            get { return this.m_Data[1]; } 
            set { this.m_Data[1] = value; } 
        }

        public void AddByteToAdditionalInfo(AdditionalInformation.ID id, byte data)
        {            
            // The 3-byte block (id, length 1, value) is inserted at index 2, ahead of any existing
            // blocks. Example: an 11-byte frame with AddIL 0 grows to 14 bytes with AddIL 3, and
            // Ctrl1 moves from index 2 to 5.
            EnlargeAddILBuffer(3);
            this.m_Data[2] = (byte)id;
            this.m_Data[3] = 1;
            this.m_Data[4] = data;
        }

        public void AddWordToAdditionalInfo(AdditionalInformation.ID id, UInt16 data)
        {            
            EnlargeAddILBuffer(4);
            this.m_Data[2] = (byte)id;
            this.m_Data[3] = 2;
            this.m_Data[4] = (byte)(data >> 8);
            this.m_Data[5] = (byte)(data & 0xff);
        }

        /// <summary>
        /// Builds an array count bytes longer, keeps byte 0, adds count to AddIL and shifts every
        /// byte from index 2 up by count, leaving indexes 2 to 1 + count zero for the caller to
        /// fill; the byte cast wraps AddIL past 255.
        /// </summary>
        private void EnlargeAddILBuffer(byte count)
        {
            byte[] newdata = new byte[this.m_Data.Length + count];
            newdata[0] = this.m_Data[0];
            newdata[1] = (byte)(this.m_Data[1] + count);
            for (int i = 2; i < this.m_Data.Length; i++)
            {
                newdata[i+count] = this.m_Data[i];
            }
            m_Data = newdata;
        }


        /// <summary>
        /// Property-service view: interface object type big-endian in bytes 1–2, object instance in
        /// 3, property id in 4, element count and start index packed in 5–6, data from 7. These
        /// offsets ignore AddIL, and byte 1 doubles as IOTH. Example: 0x000B writes 0x00 to byte 1
        /// and 0x0B to byte 2.
        /// </summary>
        public UInt16 IOT
        {
            get { 
                    UInt16 ret = Convert.ToUInt16(Convert.ToUInt16(m_Data[1]) * 256 + Convert.ToUInt16(m_Data[2]));
                    return ret;
                } 
            set
                {
                    m_Data[1] = Convert.ToByte(value/256);
                    m_Data[2] = Convert.ToByte(value%256);
                }
        }

        public Byte IOTH
        { 
            get { return m_Data[1]; } 
            set { m_Data[1] = value; } 
        }

        public Byte IOTL
        { 
            get { return m_Data[2]; } 
            set { m_Data[2] = value; } 
        }

        public Byte OI
        { 
            get { return m_Data[3]; } 
            set { m_Data[3] = value; } 
        }

        public Byte PID
        { 
            get { return m_Data[4]; } 
            set { m_Data[4] = value; } 
        }


        public Byte NoE
        { 
            // Upper nibble of byte 5, so 0x35 gives 3 elements. The setter keeps the low nibble;
            // values above 15 push value << 4 past 255 and Convert.ToByte throws
            // OverflowException.
            get { return Convert.ToByte(m_Data[5] / 16); } 
            set
            {
                //First nibble is used to store the number of elements
                m_Data[5] &= 0xf;
                m_Data[5] |= Convert.ToByte (value << 4);
            } 
        }

        public MgmtErrorCodeSet ErrorCode
        { 
            get { return (MgmtErrorCodeSet)m_Data[7]; } 
        } 

        //Start Index 
        //the first nibble of m_data[5]holdes num of elements and is not used here.			
        public UInt16 SIx
        {
            get
            {		
                // 12-bit start index with the low nibble of byte 5 as the high part: byte 5 = 0x31
                // and byte 6 = 0x23 give 0x123. The setter caps the high part at 0xF, so 0x1234 is
                // stored as 0xF34.
                UInt16 v = Convert.ToUInt16(Convert.ToUInt16(m_Data[6]) + Convert.ToUInt16(m_Data[5]&0xF)*256);
                return v;
            }
            set
            {
                m_Data[6] = Convert.ToByte (value % 256);
                m_Data[5] &= 0xF0;
                m_Data[5] |= Convert.ToByte (Math.Min (value / 256, 0xF));
            }
        }

        public Byte[] PropertyData
        {
            get
            { 	
                // Returns a copy of bytes 7 onward; a frame shorter than 7 bytes makes the array
                // size negative and throws.
                Byte[] ret = new Byte[this.m_Data.Length - 7];
                for (int i = 7;i <this.m_Data.Length; i++)
                    ret[i-7] = this.m_Data[i];
                return ret;
            } 
            set
            {
                // Writes only within the current length, taking the first Length - 7 bytes of
                // value; a shorter value throws IndexOutOfRangeException and extra bytes are
                // ignored, so Resize first to change the data size.
                for (int i = 7;i <this.m_Data.Length; i++)
                    this.m_Data[i] = value[i-7];
            } 
        }		

        public CControlField1 Ctrl1  
        { 
            // Getters return a new wrapper around a copy of the byte, so changing a returned
            // control field has no effect until it is assigned back through the setter.
            get { return new CControlField1(m_Data[2 + AddIL]); } 
            set { m_Data[2 + AddIL] = value.Data; } 
        }

        public CControlField2 Ctrl2
        { 
            get { return new CControlField2(m_Data[3 + AddIL]); } 
            set { m_Data[3 + AddIL] = value.Data; } 
        }

        public Byte SAH
        { 
            get { return m_Data[4 + AddIL]; } 
            set { m_Data[4 + AddIL] = value;}
        	
        } 

        public Byte SAL
        { 
            get { return m_Data[5 + AddIL]; } 
            set { m_Data[5 + AddIL] = value;} 
        } 

        public UInt16 SA
        {
            get {
                    UInt16 ret = Convert.ToUInt16(Convert.ToUInt16(SAH) * 256 + Convert.ToUInt16(SAL));
                    return ret;
                } 
            set
                {
                    SAH = Convert.ToByte (value / 256);
                    SAL = Convert.ToByte (value % 256);
                }
        }

        public IndivAddr SourceAddress
        { 
            get { return new IndivAddr(this.SA); } 
            set {this.SA = value.Address;} 
        }

        public Byte DAH
        { 
            get { return m_Data[6 + AddIL]; } 
            set { m_Data[6 + AddIL] = value;} 
        } 

        public Byte DAL
        { 
            get { return m_Data[7 + AddIL]; } 
            set { m_Data[7 + AddIL] = value;} 
        } 

        public UInt16 DA
        {
            get {
                    UInt16 ret = Convert.ToUInt16(Convert.ToUInt16(DAH) * 256 + Convert.ToUInt16(DAL));
                    return ret;
                } 
            set
                {
                    DAH = Convert.ToByte (value / 256);
                    DAL = Convert.ToByte (value % 256);
                }
            
        }

       
        public IndivAddr DestinationAddress
        { 
            get { return new IndivAddr (DA); } 
            set { DA = value.Address; } 
        }

        public Byte L    
        { 
            // Only the low nibble of L is treated as the payload count by the EMI2 conversions,
            // which move L + 1 bytes starting at 9 + AddIL.
            get { return m_Data[8 + AddIL]; } 
            set { m_Data[8 + AddIL] = value;} 
        } 


        #endregion

        #region Methods

        /// <summary>
        /// Orders two telegrams by payload only. L_Data req/ind/con and L_Busmon.ind compare with
        /// each other, and property write confirmations and read requests with each other; any
        /// other pairing returns -1. Sizes without additional info are compared first, then bytes
        /// pairwise.
        /// </summary>
        public int CompareDataTo(cEmiTelegram other)
        {
            bool CanCompare = false;
            switch (Service)
            {
                case cEmiService.LDataReq:
                case cEmiService.LDataInd:
                case cEmiService.LBusmonInd:
                case cEmiService.LDataCon:

                    switch (other.Service)
                    {

                        case cEmiService.LDataReq:

                        case cEmiService.LDataInd:

                        case cEmiService.LBusmonInd:

                        case cEmiService.LDataCon:

                            CanCompare = true;
                            break;
                    }
                    break;

                case cEmiService.MPropWriteCon:

                case cEmiService.MPropReadReq:

                    switch (other.Service)
                    {

                        case cEmiService.MPropWriteCon:

                        case cEmiService.MPropReadReq:

                            CanCompare = true;
                            break;
                    }
                    break;
            }

            if(CanCompare)
            {
                Int32 start, start_other;
                // Each start is offset by its own frame's AddIL so frames with different
                // additional info line up: AddIL 0 against AddIL 2 starts at 10 and 12, comparing
                // byte 10 here with byte 12 there.
                switch (Service)
                {
                    case cEmiService.LDataReq:

                    case cEmiService.LDataInd:

                    case cEmiService.LBusmonInd:

                    case cEmiService.LDataCon:

                        // For data services the payload starts 8 bytes after the additional info.
                        // This skips the control fields, the addresses, the length and the TPCI
                        // byte.
                        start =10 + AddIL;
                        start_other = 10 + other.AddIL;
                        break;

                    case cEmiService.MPropWriteCon:

                    case cEmiService.MPropReadReq:

                        start = 7 ;
                        start_other = 7;
                        break;
                    default: // as if could happen with LRaw services etc.
                        return -1;


                }
                // A frame with more bytes after its additional info sorts after the other before
                // any byte is read.
                if (Data.Length - AddIL < other.Data.Length - other.AddIL)
                {
                    return -1;
                }
                else if(Data.Length - AddIL > other.Data.Length - other.AddIL)
                {
                    return 1;
                }
                // The bound keeps the other index, i + start_other - start, inside other.Data;
                // finishing without a difference returns 0.
                for (int i = start; i < Math.Min(Data.Length, other.Data.Length - start_other + start);i++)
                {
                    if (Data[i] < other.Data[i + start_other - start] )
                    {
                        return -1;
                    }
                    if (Data[i] > other.Data[i + start_other - start] )
                    {
                        return 1;
                    }
                }
            }
            else
            {
                return -1;
            }
            return 0;		
        }

        public Object Clone()
        {
            // m_Data is cloned here and again by the array constructor, so the copy shares nothing
            // with this telegram; a null m_Data throws NullReferenceException.
            return new cEmiTelegram((byte[])m_Data.Clone());			
        }

        #region Conversion

		
        public void InitializeFromcEmiFrame (UInt16 nLen, Byte[] cemiData)
        {
            // m_Data is replaced by a zeroed array first, then Copy throws ArgumentException if
            // cemiData holds fewer than nLen bytes, leaving that zeroed array in place.
            Initialize(nLen);
            Copy(cemiData, 0 , m_Data, 0, nLen);
        }

        /// <summary>
        /// Builds a cEMI frame with no additional info from an EMI2 frame. The array is one byte
        /// longer than the EMI2 frame.
        /// </summary>
        public void InitializeFromEmi2Frame (byte[] emi2Data)
        {
            // EMI2 byte 0 is not read; the result gains an AddIL byte and a separate Ctrl2 byte.
            // Example: a 10-byte EMI2 frame with L = 1 becomes 11 cEMI bytes with the payload at
            // 9–10.
            Initialize(emi2Data.Length + 1);
            Service = (cEmiTelegram.cEmiService)emi2Data[1]; 
            AddIL = 0;
            // & binds tighter than |, so bits 1–4 of the EMI2 control byte are kept, bits 7 and 5
            // are set and bits 6 and 0 cleared.
            this[2] = Convert.ToByte(0xA0 | emi2Data[2] & 0x1E); // ignored apart from FT-bit value;
            // Ctrl2 takes the upper nibble of EMI2 byte 7 with its low nibble 0; L takes the low
            // nibble.
            this[3] = Convert.ToByte(emi2Data[7] & 0xF0); // ignored apart from at least bits 0&1 = 0
            this[4] = emi2Data[3];
            this[5] = emi2Data[4];
            this[6] = emi2Data[5];
            this[7] = emi2Data[6];
            this[8] = Convert.ToByte(emi2Data[7] & 0xF);
            // Copies L + 1 bytes, so emi2Data needs at least 9 + L bytes; any bytes beyond that
            // leave zeros at the end of the cEMI array.
            for (int i = 0; i < this[8]+1; i++)
                this[9+i] = emi2Data[8+i];
            
        }

        public byte [] GetEmi2Frame ()
        {
            byte[] abyEmi2Frame = null;
            // Checking the enum first throws EnumOutOfRangeException outside the try block, so an
            // unknown code is not wrapped as a conversion error.
            cEmiTelegram.cEmiService emiService = (cEmiTelegram.cEmiService)Convert.ToInt32(MC);
            if (!Enum.IsDefined(typeof(cEmiService), emiService))
            {
                throw new EnumOutOfRangeException("cEmiService does not include 0x" + Convert.ToString((int)emiService, 16), (Int32)emiService);
            }
            try
            {
                switch (emiService)
                {
                    case cEmiService.LDataReq:
                    case cEmiService.LDataInd:
                    case cEmiService.LDataCon:

                        // Reverse of InitializeFromEmi2Frame: dropping AddIL and the additional
                        // info and folding Ctrl2 into byte 7 makes the EMI2 frame 1 + AddIL bytes
                        // shorter. Example: 11 cEMI bytes with AddIL 0 give 10 EMI2 bytes, byte 0
                        // = 9. Bit 1 of Ctrl1 is cleared.
                        abyEmi2Frame = new byte[Length - (1 + AddIL)];
                        abyEmi2Frame[0] = Convert.ToByte(abyEmi2Frame.Length - 1); // Bytecount;
                        abyEmi2Frame[1] = (byte)Service; // Message type
                        abyEmi2Frame[2] = Convert.ToByte(this[2 + AddIL] & 0xFD);
                        abyEmi2Frame[3] = this[4 + AddIL];
                        abyEmi2Frame[4] = this[5 + AddIL];
                        abyEmi2Frame[5] = this[6 + AddIL];
                        abyEmi2Frame[6] = this[7 + AddIL];
                        // Upper nibble from Ctrl2, lower nibble from L; the loop then copies L + 1
                        // payload bytes.
                        abyEmi2Frame[7] = Convert.ToByte((this[3 + AddIL] & 0xF0) | (this[8 + AddIL] & 0xF));

                        for (int i = 0; i < (abyEmi2Frame[7] & 0xF) + 1; i++)
                        {
                            abyEmi2Frame[8 + i] = this[9 + AddIL + i];
                        }
                        break;

                    case cEmiService.LBusmonInd:

                        // Busmon frames get status and two timestamp bytes in front and keep every
                        // raw byte after the additional info from index 5. Example: 12 bytes with
                        // AddIL 0 give 15 EMI2 bytes, raw data at 5–14, byte 0 = 14.
                        abyEmi2Frame = new byte[Length - (1 + AddIL) + 4];
                        abyEmi2Frame[0] = Convert.ToByte(abyEmi2Frame.Length - 1); // Bytecount;
                        abyEmi2Frame[1] = (byte)Service; // Message type	
                        // A missing status block yields 0 and a missing timestamp yields two zero
                        // bytes.
                        byte byBusmonStatusInfo = AdditionalInformation.GetBusmonStatusInfo(Data);
                        abyEmi2Frame[2] = byBusmonStatusInfo;
                        byte[] abyTimestampRelative = AdditionalInformation.GetTimestampRelative(Data);
                        if (abyTimestampRelative != null)
                        {
                            abyEmi2Frame[3] = abyTimestampRelative[0];
                            abyEmi2Frame[4] = abyTimestampRelative[1];
                        }
                        else
                        {
                            abyEmi2Frame[3] = 0; // Set to 0 if not provided.
                            abyEmi2Frame[4] = 0; // Set to 0 if not provided.
                        }
                        int nDataStart = 2 + AddIL;
                        for (int i = 0; i < Length - nDataStart; i++)
                        {
                            abyEmi2Frame[i + 5] = this[i + nDataStart];
                        }
                        break;

                    default:
                        // Thrown inside the try, so the catch below wraps it as the inner
                        // exception of a "Conversion error"; index errors from a short frame
                        // surface the same way.
                        throw new CEmiConversionException("cEMI msg code (0x" + Convert.ToString(MC, 16) + ") not supported");
                }//end switch
            }
            catch (Exception exception)
            {
                throw new CEmiConversionException("Conversion error", exception);
            }
            return abyEmi2Frame;
        }//end void

        #endregion
        #endregion

        #region Properties
		/// <summary>
		/// The indexer and Data use the same array as m_Data; the Data setter stores the caller's
		/// array without copying, unlike the constructors.
		/// </summary>
		public Byte this[int index]
		{
			get
			{		 
				return Data[index];
			}
			set
			{
				Data[index] = value;
			}
		}

		public Byte[] Data
		{
			get
			{		 
				return m_Data;
			}
			set
			{
				m_Data = value;
			}
		}

        public int Length
        {
            get
            {
                return m_Data.Length;
            }                     
        }

        public int ServiceInformationStart
        {
            get
            {
                return 2 + AddIL;
            }
        }

        #endregion

        #region Methods

        // Similar to Array.Resize
		public void Resize(int nNewSize)
		{
            // The new array starts zeroed, so growing appends zeros and shrinking drops the tail.
            // Example: 11 bytes resized to 14 keep indexes 0–10 and zero 11–13.
            byte[] nArray = new byte[nNewSize];

            if (nArray == null)
            {
                throw new OutOfMemoryException();
            }     
       
            int nSizeToBeCopied = m_Data.Length;

            if (nNewSize < nSizeToBeCopied)
            {
                nSizeToBeCopied = nNewSize;
            }

            Copy(m_Data, 0, nArray, 0, nSizeToBeCopied);   
            m_Data = nArray;
		}//end Resize

        /// <summary>
        /// All argument checks run before anything is written: a null array, a negative index or
        /// count, or a range past either array's end throws ArgumentException. Both arrays stay
        /// pinned while raw pointers are used.
        /// </summary>
        public static unsafe void Copy(byte[] src, int srcIndex, byte[] dst, int dstIndex, int count)
        {
            if (src == null || srcIndex < 0 || dst == null || dstIndex < 0 || count < 0)
            {
                throw new ArgumentException();
            }

            int srcLength = src.Length;
            int dstLength = dst.Length;

            if (srcLength - srcIndex < count || dstLength - dstIndex < count)
            {
                throw new ArgumentException();
            }

            if (count == 0)
            {
                return;
            }

            fixed (byte* pSrc = src, pDst = dst)
            {
                byte* ps = pSrc + srcIndex;
                byte* pd = pDst + dstIndex;                

                // Moves four bytes per step through int pointers, then the count % 4 leftover
                // bytes one at a time; count 7 does one 4-byte move and three single-byte moves.
                for (int i = 0; i < count / 4; i++ )
                {
                    *((int*)pd) = *((int*)ps);
                    pd += 4;
                    ps += 4;
                }

                for (int j = 0; j < count % 4; j++ )
                {
                    *pd = *ps;
                    pd++;
                    ps++;
                }
            }
        }//end Copy

        #endregion

        #region Interface IComparable
        /// <summary>
        /// Orders by total length, then by the first differing byte, including byte 0 and the
        /// additional info: {0x29,0x00,0x01} sorts before {0x29,0x00,0x02}. A different type throws
        /// InvalidCastException and null throws NullReferenceException.
        /// </summary>
        public int CompareTo(Object obj)
        {		
            cEmiTelegram other = (cEmiTelegram) obj;
            if (Data.Length > other.Data.Length)
            {
                return 1;
            }
            if (Data.Length < other.Data.Length)
            {
                return -1;
            }

            for (int i = 0;i < Data.Length;i++)
            {
                if (Data[i] > other.Data[i] )
                {
                    return 1;
                }
                if (Data[i] < other.Data[i] )
                {
                    return -1;
                }
            }
            return 0;
        }
        #endregion
    }
}
