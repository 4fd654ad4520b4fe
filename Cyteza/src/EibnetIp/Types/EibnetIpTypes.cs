/*
 * Converts protocol structures between typed objects and a byte list (ArrayList) in both
 * directions. Each class reports its encoded length through GetSize, parses by consuming bytes
 * from the front of the list in Initialize, and appends its bytes in ToProtocolRep. A derived
 * class adds its own body bytes to nDerivedTotalSize and passes the sum to the base GetSize, which
 * adds the header. Parsing and writing both run the base header first, then the derived fields in
 * a fixed order. Several constructors cache GetSize(0) in a structure-length field, and
 * ToProtocolRep later writes that cached value as-is instead of recomputing it.
 */
namespace Cyteza.EibnetIp.Types
{
    using Cyteza.cEMI;
    using System;
    using System.Collections;
    using System.Net;
    using System.Net.Sockets;
    using System.Timers;

    /// <summary>
    /// Holds an IPv4 address and port. The base header is handled by CHpai, and CompareTo gives
    /// instances a sort order by address first, then port.
    /// </summary>
    public class CIpv4Hpai : CHpai, IComparable
    {
        /// <summary>
        /// Four address bytes plus two port bytes. Both GetSize and the constructors pass this
        /// value to the base GetSize, which adds the header.
        /// </summary>
        private const int m_ConstStructureLength = 6;
        protected IPAddress m_ipaddrAddress;
        protected ushort m_nPortNumber;

        /// <summary>
        /// Starts with address 0 and port 0. The address is a real IPAddress object, so
        /// ToProtocolRep's null check does not fire on a default instance.
        /// </summary>
        public CIpv4Hpai()
        {
            this.m_nStructureLength = this.GetSize(0);
            this.m_eHostProtocolCode = HostProtocol.HostProtocolIpv4Udp;
            this.m_nPortNumber = 0;
            this.m_ipaddrAddress = new IPAddress(0L);
        }

        /// <summary>
        /// The uint is widened with Convert.ToInt64 because IPAddress only takes a 64-bit value.
        /// Every uint fits, so the value stays non-negative.
        /// </summary>
        public CIpv4Hpai(uint nIpAddress, ushort nPortNumber)
        {
            this.m_nStructureLength = this.GetSize(0);
            this.m_eHostProtocolCode = HostProtocol.HostProtocolIpv4Udp;
            this.m_nPortNumber = nPortNumber;
            this.m_ipaddrAddress = new IPAddress(Convert.ToInt64(nIpAddress));
        }

        public CIpv4Hpai(IPAddress IpAddress, ushort nPortNumber)
        {
            this.m_nStructureLength = this.GetSize(0);
            this.m_eHostProtocolCode = HostProtocol.HostProtocolIpv4Udp;
            this.m_nPortNumber = nPortNumber;
            this.m_ipaddrAddress = IpAddress;
        }

        /// <summary>
        /// Convert.ToUInt16 throws OverflowException for ports outside 0 to 65535. For example,
        /// 70000 or -1 fails here instead of wrapping.
        /// </summary>
        public CIpv4Hpai(IPAddress IpAddress, int nPortNumber)
        {
            this.m_nStructureLength = this.GetSize(0);
            this.m_eHostProtocolCode = HostProtocol.HostProtocolIpv4Udp;
            this.m_nPortNumber = Convert.ToUInt16(nPortNumber);
            this.m_ipaddrAddress = IpAddress;
        }

        /// <summary>
        /// The cast throws InvalidCastException when obj is not a CIpv4Hpai. Addresses are compared
        /// as longs from IpFam.v4, and only their sign is returned, so the difference is not
        /// narrowed to int.
        /// </summary>
        public int CompareTo(object obj)
        {
            CIpv4Hpai hpai = (CIpv4Hpai) obj;
            long nAddressDifference = IpFam.v4(this.m_ipaddrAddress) - IpFam.v4(hpai.IpAddress);
            if (nAddressDifference != 0L)
            {
                return Math.Sign(nAddressDifference);
            }
            // Both ushorts are promoted to int before subtracting, so the result cannot overflow.
            // It is the raw difference, not just the sign. For example, ports 3671 and 3600 give
            // 71.
            return (this.m_nPortNumber - hpai.PortNumber);
        }

        /// <summary>
        /// The header size is not added here. The 6 body bytes go to CHpai.GetSize, which adds it.
        /// </summary>
        public override int GetSize(int nDerivedTotalSize)
        {
            return base.GetSize(nDerivedTotalSize + m_ConstStructureLength);
        }

        /// <summary>
        /// The base header is consumed first. Then four address bytes are read through GetUintLE,
        /// and then two port bytes, in the same order ToProtocolRep writes them.
        /// </summary>
        public override CoreResult Initialize(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            base.Initialize(ref Packet);
            this.m_ipaddrAddress = new IPAddress(Convert.ToInt64(CProtocolRep.GetUintLE(ref Packet, 4)));
            this.m_nPortNumber = CProtocolRep.GetUshort(ref Packet, 2);
            return result;
        }

        /// <summary>
        /// The base header is appended before the null check. A null address therefore throws after
        /// Packet has already grown by the header bytes.
        /// </summary>
        public override CoreResult ToProtocolRep(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            base.ToProtocolRep(ref Packet);
            if (this.m_ipaddrAddress == null)
            {
                throw new ApplicationException("CIpv4Hpai::m_ipaddrIpAddress is null");
            }
            // Convert.ToUInt32 throws OverflowException instead of truncating if IpFam.v4 returns
            // a value outside the uint range.
            long nIpAddress = IpFam.v4(this.m_ipaddrAddress);
            CProtocolRep.Add(ref Packet, Convert.ToUInt32(nIpAddress), 4);
            CProtocolRep.Add(ref Packet, this.m_nPortNumber, 2);
            return result;
        }

        /// <summary>
        /// When the address is null, the address part is left out and only the port text remains.
        /// </summary>
        public override string ToString()
        {
            string str = "";
            if (this.m_ipaddrAddress != null)
            {
                str = "IP address = " + this.m_ipaddrAddress.ToString() + ", ";
            }
            return (str + "port number = " + this.m_nPortNumber.ToString());
        }

        public IPAddress IpAddress
        {
            get
            {
                return this.m_ipaddrAddress;
            }
            set
            {
                this.m_ipaddrAddress = value;
            }
        }

        /// <summary>
        /// HostToNetworkOrder(long) reverses all eight bytes on a little-endian host. The 32-bit
        /// address in the low half therefore lands byte-reversed in the high half, and the shift by
        /// 32 plus the mask extracts it. For example, 0x01020304 becomes 0x0403020100000000 and
        /// then 0x04030201. The result depends on host byte order.
        /// </summary>
        public IPAddress IpAddressNetworkOrder
        {
            get
            {
                long hostAddress = IpFam.v4(this.m_ipaddrAddress);
                long networkAddress = IPAddress.HostToNetworkOrder(hostAddress);
                long int32Network = (networkAddress >> 0x20) & 
                0xffffffffL;
                IPAddress ipAddressNetworkOrder = new IPAddress(int32Network);
                return ipAddressNetworkOrder;
            }
        }

        public ushort PortNumber
        {
            get
            {
                return this.m_nPortNumber;
            }
            set
            {
                this.m_nPortNumber = value;
            }
        }
    }

    /// <summary>
    /// A two-byte entry made of a service family id and its version byte. It has no length header
    /// of its own, so GetSize adds 2 to whatever total it is given.
    /// </summary>
    public class CServiceFamily : CMandatoryConversionMethods
    {
        private const int m_ConstStructureLength = 2;
        protected SvcFamily m_eServiceFamilyId;
        protected byte m_byServiceFamilyVersion;

        public CServiceFamily()
        {
            this.m_eServiceFamilyId = default(SvcFamily);
            this.m_byServiceFamilyVersion = 0;
        }

        public override int GetSize(int nDerivedTotalSize)
        {
            int totalSize = nDerivedTotalSize;
            totalSize += m_ConstStructureLength;
            return totalSize;
        }

        /// <summary>
        /// Reads exactly two bytes: the id, which is validated against SvcFamily, then the version,
        /// which is stored unchecked.
        /// </summary>
        public override CoreResult Initialize(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            int nServiceFam = CProtocolRep.GetByte(ref Packet);
            // The id byte is already consumed when this throws, but the version byte is not. A
            // caller that catches the exception finds Packet one byte further along.
            if (!Enum.IsDefined(typeof(SvcFamily), nServiceFam) || (nServiceFam == -1))
            {
                throw new EnumOutOfRangeException("(SvcFamily)CServiceFamily::m_eServiceFamilyId", nServiceFam);
            }
            this.m_eServiceFamilyId = (SvcFamily) nServiceFam;
            this.m_byServiceFamilyVersion = CProtocolRep.GetByte(ref Packet);
            return result;
        }

        /// <summary>
        /// The id is narrowed to a single byte by CProtocolRep.Add, and the version byte is
        /// appended directly. This mirrors the two-byte read in Initialize.
        /// </summary>
        public override CoreResult ToProtocolRep(ref ArrayList Packet)
        {
            CProtocolRep.Add(ref Packet, (int) this.m_eServiceFamilyId, 1);
            Packet.Add(this.m_byServiceFamilyVersion);
            return CoreResult.CoreResultNoError;
        }

        public SvcFamily ServiceFamilyId
        {
            get
            {
                return this.m_eServiceFamilyId;
            }
            set
            {
                this.m_eServiceFamilyId = value;
            }
        }

        public byte ServiceFamilyVersion
        {
            get
            {
                return this.m_byServiceFamilyVersion;
            }
            set
            {
                this.m_byServiceFamilyVersion = value;
            }
        }
    }

    /// <summary>
    /// Wraps a raw byte array of telegram data. It does not parse the data; it only moves bytes
    /// between Packet, the array and a cEmiTelegram.
    /// </summary>
    public class cEmiData : CMandatoryConversionMethods
    {
        protected byte[] m_abyData;

        public cEmiData()
        {

        }

        #region methods

        /// <summary>
        /// A null array writes nothing and returns success.
        /// </summary>
        public override CoreResult ToProtocolRep(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;

            if (m_abyData != null)
            {
                foreach (byte bybyte in m_abyData)
                {
                    Packet.Add(bybyte);
                }
            }

            return result;
        }

        /// <summary>
        /// Takes every byte still in Packet, not a length-limited slice. Anything that follows this
        /// structure must already have been consumed before this call.
        /// </summary>
        public override CoreResult Initialize(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            m_abyData = new byte[Packet.Count];

            // The count is captured once in i, so the loop runs that many times even as each
            // GetByte call consumes from Packet.
            for (int i = Packet.Count, j = 0; j < i; j++)
            {
                m_abyData[j] = CProtocolRep.GetByte(ref Packet);
            }

            return result;
        }

        /// <summary>
        /// Unlike the other classes, it ignores nDerivedTotalSize and returns only the data length.
        /// A null array counts as 0.
        /// </summary>
        public override int GetSize(int nDerivedTotalSize)
        {
            int nSize = 0;

            if (m_abyData != null)
            {
                nSize = m_abyData.Length;
            }

            return nSize;
        }

        /// <summary>
        /// Copies Telegram.Length bytes from Telegram.Data into a new array. Later changes to the
        /// telegram do not affect this object.
        /// </summary>
        public void Initialize(Cyteza.cEMI.cEmiTelegram Telegram)
        {
            m_abyData = new byte[Telegram.Length];
            for (int i = 0; i < Telegram.Length; i++)
            {
                m_abyData[i] = Telegram.Data[i];
            }
        }

        /// <summary>
        /// Builds a new telegram sized to the array and copies every byte into it. The array must
        /// not be null here, or the Length access throws.
        /// </summary>
        public cEmiTelegram GetcEmiTelegram()
        {
            cEmiTelegram tel = new cEmiTelegram(m_abyData.Length);

            for (int i = 0; i < m_abyData.Length; i++)
            {
                tel.Data[i] = m_abyData[i];
            }

            return tel;
        }

        #endregion

        #region properties

        public byte[] Data
        {
            get
            {
                return m_abyData;
            }
            set
            {
                m_abyData = value;
            }
        }

        /// <summary>
        /// Reads the array length directly, so it throws NullReferenceException when no data has
        /// been set. GetSize returns 0 in that case.
        /// </summary>
        public int Length
        {
            get
            {
                return (m_abyData.Length);
            }
        }

        /// <summary>
        /// Each get builds a fresh copy through GetcEmiTelegram, and each set copies the value in.
        /// Changing the returned telegram does not change this object.
        /// </summary>
        public cEmiTelegram cEmiTel
        {
            get
            {
                return (GetcEmiTelegram());
            }
            set
            {
                this.Initialize(value);
            }
        }

        #endregion
    }

    /// <summary>
    /// A fixed six-byte serial number with no header. GetSize always adds 6, whatever the array
    /// length.
    /// </summary>
    public class CDevSerNum : CMandatoryConversionMethods
    {
        private const int EIBNETIP_DEVICE_SERIAL_NUMBER_LENGTH = 6;
        protected byte[] m_abyDevSerNum;

        public CDevSerNum()
        {
            this.m_abyDevSerNum = new byte[EIBNETIP_DEVICE_SERIAL_NUMBER_LENGTH];
        }

        public override int GetSize(int nDerivedTotalSize)
        {
            int totalSize = nDerivedTotalSize;
            totalSize += EIBNETIP_DEVICE_SERIAL_NUMBER_LENGTH;
            return totalSize;
        }

        /// <summary>
        /// ArrayList.CopyTo throws when fewer than 6 elements remain or when an element is not a
        /// byte. Either error is wrapped in ApplicationException, and bytes are removed only after
        /// a successful copy.
        /// </summary>
        public override CoreResult Initialize(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            try
            {
                Packet.CopyTo(0, this.m_abyDevSerNum, 0, EIBNETIP_DEVICE_SERIAL_NUMBER_LENGTH);
                Packet.RemoveRange(0, EIBNETIP_DEVICE_SERIAL_NUMBER_LENGTH);
            }
            catch (Exception e)
            {
                throw new ApplicationException("MAC address cannot be extracted!", e);
            }
            return result;
        }

        /// <summary>
        /// Writes the whole array. An array of a different length assigned through Data therefore
        /// writes that many bytes, while GetSize still reports 6.
        /// </summary>
        public override CoreResult ToProtocolRep(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            foreach (byte b in this.m_abyDevSerNum)
            {
                Packet.Add(b);
            }
            return result;
        }

        /// <summary>
        /// Uppercase two-digit hex, one pair per byte, after a 0x prefix. For example, bytes 00 1A
        /// FF give "0x001AFF".
        /// </summary>
        public override string ToString()
        {
            string str = "0x";
            for (int i = 0; i < this.m_abyDevSerNum.Length; i++)
            {
                str = str + this.m_abyDevSerNum[i].ToString("X2");
            }
            return str;
        }

        public byte[] Data
        {
            get
            {
                return this.m_abyDevSerNum;
            }
            set
            {
                this.m_abyDevSerNum = value;
            }
        }
    }

    /// <summary>
    /// A six-byte hardware address with no header. It follows the same copy-and-remove parsing as
    /// the serial number.
    /// </summary>
    public class CMacAddr : CMandatoryConversionMethods
    {
        private const int MAC_ADDRESS_LENGTH = 6;
        protected byte[] m_abyMacAddress;

        public CMacAddr()
        {
            this.m_abyMacAddress = new byte[MAC_ADDRESS_LENGTH];
        }

        /// <summary>
        /// The array is stored by reference when it has exactly six bytes. Changes the caller later
        /// makes to that array show up in this object.
        /// </summary>
        public CMacAddr(byte[] MacAddress)
        {
            if ((MacAddress != null) && (MacAddress.Length == MAC_ADDRESS_LENGTH))
            {
                this.m_abyMacAddress = MacAddress;
            }
        }

        /// <summary>
        /// Returns equality, not an ordering. A null argument or one that is not six bytes long
        /// compares unequal.
        /// </summary>
        public bool CompareTo(byte[] OtherMacAddress)
        {
            if (OtherMacAddress == null)
            {
                return false;
            }
            if (OtherMacAddress.Length != MAC_ADDRESS_LENGTH)
            {
                return false;
            }
            for (int i = 0; i < MAC_ADDRESS_LENGTH; i++)
            {
                if (this.m_abyMacAddress[i] != OtherMacAddress[i])
                {
                    return false;
                }
            }
            return true;
        }

        public override int GetSize(int nDerivedTotalSize)
        {
            int totalSize = nDerivedTotalSize;
            totalSize += MAC_ADDRESS_LENGTH;
            return totalSize;
        }

        /// <summary>
        /// The first six elements must be bytes. Fewer elements, or a wrong element type, ends in
        /// the wrapped ApplicationException.
        /// </summary>
        public override CoreResult Initialize(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            try
            {
                Packet.CopyTo(0, this.m_abyMacAddress, 0, MAC_ADDRESS_LENGTH);
                Packet.RemoveRange(0, MAC_ADDRESS_LENGTH);
            }
            catch (Exception e)
            {
                throw new ApplicationException("Device friendly name cannot be extracted!", e);
            }
            return result;
        }

        /// <summary>
        /// Always writes exactly six bytes by index.
        /// </summary>
        public override CoreResult ToProtocolRep(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            for (int i = 0; i < MAC_ADDRESS_LENGTH; i++)
            {
                Packet.Add(this.m_abyMacAddress[i]);
            }
            return result;
        }

        /// <summary>
        /// Lowercase hex joined by colons, with single-digit values padded by a leading zero. For
        /// example, 0x0A then 0xFF gives "0a:ff".
        /// </summary>
        public override string ToString()
        {
            string str = "";
            int nSepCount = 0;
            foreach (byte nMac in this.m_abyMacAddress)
            {
                if (nSepCount > 0)
                {
                    str = str + ":";
                }
                string nHex = Convert.ToString(nMac, 16);
                if (nHex.Length < 2)
                {
                    nHex = "0" + nHex;
                }
                str = str + nHex;
                nSepCount++;
            }
            return str;
        }

        public byte[] Address
        {
            get
            {
                return this.m_abyMacAddress;
            }
            set
            {
                this.m_abyMacAddress = value;
            }
        }
    }

    /// <summary>
    /// Base connection request header: a length and a connection type. Derived classes append their
    /// body after these two fields.
    /// </summary>
    public class CCri : CMandatoryConversionMethods
    {
        private const int m_ConstStructureLength = 2;
        protected ConnType m_eConnectionType;
        protected int m_nStructureLength;

        public CCri()
        {
            this.m_nStructureLength = m_ConstStructureLength;
            this.m_eConnectionType = ConnType.ConnTypeUndefined;
        }

        /// <summary>
        /// Totals above 252 (0xfc) get a 4-byte header instead of 2. For example, a derived total
        /// of 252 gives 254, while 253 gives 257.
        /// </summary>
        public override int GetSize(int nDerivedTotalSize)
        {
            int totalSize = nDerivedTotalSize;
            if (nDerivedTotalSize > 0xfc)
            {
                totalSize += 4;
                return totalSize;
            }
            totalSize += m_ConstStructureLength;
            return totalSize;
        }

        /// <summary>
        /// Reads the length and the connection type.
        /// </summary>
        public override CoreResult Initialize(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            // The length comes from CProtocolRep.GetSize. The type byte is cast to ConnType
            // without validation, so undefined values are kept as-is.
            this.m_nStructureLength = CProtocolRep.GetSize(ref Packet);
            this.m_eConnectionType = (ConnType) CProtocolRep.GetInt(ref Packet, 1);
            return result;
        }

        /// <summary>
        /// The cached length is written, not GetSize(0). It must already include any derived body,
        /// or the header will disagree with the bytes that follow.
        /// </summary>
        public override CoreResult ToProtocolRep(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            CProtocolRep.AddSize(ref Packet, this.m_nStructureLength);
            CProtocolRep.Add(ref Packet, (int) this.m_eConnectionType, 1);
            return result;
        }

        public ConnType ConnectionType
        {
            get
            {
                return this.m_eConnectionType;
            }
            set
            {
                this.m_eConnectionType = value;
            }
        }

        public int StructureLength
        {
            get
            {
                return this.m_nStructureLength;
            }
            set
            {
                this.m_nStructureLength = value;
            }
        }
    }

    /// <summary>
    /// Tunnelling request: the base header followed by a layer byte and a reserved byte.
    /// </summary>
    public class CTunnelingCri : CCri
    {
        private const int m_ConstStructureLength = 2;
        protected byte m_byReserved;
        protected TunnelingCytezaLayer m_eTunnelingLayer;

        /// <summary>
        /// The CCri constructor first sets length 2 and an undefined type. The Initialize overload
        /// then replaces them with GetSize(0), which is 4, and the tunnel connection type.
        /// </summary>
        public CTunnelingCri()
        {
            this.Initialize(TunnelingCytezaLayer.TunnelUndefined);
        }

        public CTunnelingCri(TunnelingCytezaLayer eTunnelingCytezaLayer)
        {
            this.Initialize(eTunnelingCytezaLayer);
        }

        /// <summary>
        /// Adds its two body bytes and lets CCri add the header. For example, GetSize(0) is
        /// base.GetSize(2), which is 4.
        /// </summary>
        public override int GetSize(int nDerivedTotalSize)
        {
            int size = 0;
            size = base.GetSize(nDerivedTotalSize + m_ConstStructureLength);
            return size;
        }

        /// <summary>
        /// Reads the header, the layer byte and the reserved byte.
        /// </summary>
        public override CoreResult Initialize(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            // The header must be consumed first so that the next byte read is the layer. The layer
            // byte is cast without validation.
            base.Initialize(ref Packet);
            this.m_eTunnelingLayer = (TunnelingCytezaLayer) CProtocolRep.GetInt(ref Packet, 1);
            this.m_byReserved = CProtocolRep.GetByte(ref Packet);
            return result;
        }

        /// <summary>
        /// Shared by both constructors. It resets every field, including the reserved byte, which
        /// is written back as 0 unless a parsed value replaced it.
        /// </summary>
        protected void Initialize(TunnelingCytezaLayer eTunnelingCytezaLayer)
        {
            this.m_nStructureLength = this.GetSize(0);
            this.m_eConnectionType = ConnType.ConnTypeTunnelConnection;
            this.m_eTunnelingLayer = eTunnelingCytezaLayer;
            this.m_byReserved = 0;
        }

        /// <summary>
        /// Writes the header, layer and reserved byte in the same order Initialize reads them.
        /// </summary>
        public override CoreResult ToProtocolRep(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            base.ToProtocolRep(ref Packet);
            CProtocolRep.Add(ref Packet, (int) this.m_eTunnelingLayer, 1);
            Packet.Add(this.m_byReserved);
            return result;
        }

        public TunnelingCytezaLayer TunnelingLayer
        {
            get
            {
                return this.m_eTunnelingLayer;
            }
            set
            {
                this.m_eTunnelingLayer = value;
            }
        }
    }

    /// <summary>
    /// Keeps the length of 2 set by the CCri constructor and only changes the connection type. No
    /// body bytes follow the header.
    /// </summary>
    public class CDeviceManagementCri : CCri
    {
        public CDeviceManagementCri()
        {
            this.m_eConnectionType = ConnType.ConnTypeDeviceMgmtConnection;
        }
    }

    /// <summary>
    /// Connection response header with the same length-and-type layout and size rule as CCri.
    /// </summary>
    public class CCrd : CMandatoryConversionMethods
    {
        private const int m_ConstStructureLength = 2;
        protected ConnType m_eConnectionType;
        protected int m_nStructureLength;

        /// <summary>
        /// GetSize is virtual, so in a derived instance this call already dispatches to the derived
        /// override. For example, a CTunnelingCrd gets 4 here, not 2.
        /// </summary>
        public CCrd()
        {
            this.m_nStructureLength = this.GetSize(0);
            this.m_eConnectionType = ConnType.ConnTypeUndefined;
        }

        public override int GetSize(int nDerivedTotalSize)
        {
            int totalSize = nDerivedTotalSize;
            if (nDerivedTotalSize > 0xfc)
            {
                totalSize += 4;
                return totalSize;
            }
            totalSize += m_ConstStructureLength;
            return totalSize;
        }

        /// <summary>
        /// The length is read as a single byte through GetInt. The type byte is cast to ConnType
        /// without a range check.
        /// </summary>
        public override CoreResult Initialize(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            this.m_nStructureLength = CProtocolRep.GetInt(ref Packet, 1);
            this.m_eConnectionType = (ConnType) CProtocolRep.GetInt(ref Packet, 1);
            return result;
        }

        public override CoreResult ToProtocolRep(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            CProtocolRep.AddSize(ref Packet, this.m_nStructureLength);
            CProtocolRep.Add(ref Packet, (int) this.m_eConnectionType, 1);
            return result;
        }

        public ConnType ConnectionType
        {
            get
            {
                return this.m_eConnectionType;
            }
            set
            {
                this.m_eConnectionType = value;
            }
        }

        public int StructureLength
        {
            get
            {
                return this.m_nStructureLength;
            }
            set
            {
                this.m_nStructureLength = value;
            }
        }
    }

    /// <summary>
    /// Tunnelling response: the CCrd header followed by a two-byte individual address.
    /// </summary>
    public class CTunnelingCrd : CCrd
    {
        private const int m_ConstStructureLength = 2;
        protected IndivAddr m_IndivAddress;

        public CTunnelingCrd()
        {
            this.m_IndivAddress = new IndivAddr();
            this.m_IndivAddress.Address = 0;
        }

        /// <summary>
        /// Stores the given IndivAddr as-is. No default object is created.
        /// </summary>
        public CTunnelingCrd(IndivAddr ia)
        {
            this.m_IndivAddress = ia;
        }

        public override int GetSize(int nDerivedTotalSize)
        {
            int size = 0;
            size = base.GetSize(nDerivedTotalSize + m_ConstStructureLength);
            return size;
        }

        /// <summary>
        /// Replaces the address object with a new IndivAddr built from the two bytes after the
        /// header. An object obtained earlier through IndivAddress keeps its old value.
        /// </summary>
        public override CoreResult Initialize(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            base.Initialize(ref Packet);
            this.m_IndivAddress = new IndivAddr(CProtocolRep.GetUshort(ref Packet, 2));
            return result;
        }

        public override CoreResult ToProtocolRep(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            base.ToProtocolRep(ref Packet);
            CProtocolRep.Add(ref Packet, this.m_IndivAddress.Address, 2);
            return result;
        }

        /// <summary>
        /// Reads and writes the Address of the current IndivAddr object, so it needs that object to
        /// be non-null.
        /// </summary>
        public ushort IndAddress
        {
            get
            {
                return this.m_IndivAddress.Address;
            }
            set
            {
                this.m_IndivAddress.Address = value;
            }
        }

        public IndivAddr IndivAddress
        {
            get
            {
                return this.m_IndivAddress;
            }
            set
            {
                this.m_IndivAddress = value;
            }
        }
    }

    /// <summary>
    /// Description block header: a length and a description type. Unlike CCri, the type is
    /// validated when parsed.
    /// </summary>
    public class CDib : CMandatoryConversionMethods
    {
        private const int m_ConstStructureLength = 2;
        protected DescType m_eDescriptionType;
        protected int m_nStructureLength;

        /// <summary>
        /// The length starts at 0. Each derived constructor sets its own value, because
        /// ToProtocolRep writes this field unchanged.
        /// </summary>
        public CDib()
        {
            this.m_nStructureLength = 0;
            this.m_eDescriptionType = DescType.DescTypeUndefined;
        }

        public override int GetSize(int nDerivedTotalSize)
        {
            int totalSize = nDerivedTotalSize;
            if (nDerivedTotalSize > 0xfc)
            {
                totalSize += 4;
                return totalSize;
            }
            totalSize += m_ConstStructureLength;
            return totalSize;
        }

        /// <summary>
        /// The length and type are read in that order. The length is kept as received and is not
        /// checked against the bytes that follow.
        /// </summary>
        public override CoreResult Initialize(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            this.m_nStructureLength = CProtocolRep.GetSize(ref Packet);
            int nDescType = CProtocolRep.GetInt(ref Packet, 1);
            // Only values defined in DescType are accepted. Both header fields are already
            // consumed when this throws.
            if (!Enum.IsDefined(typeof(DescType), nDescType) || (nDescType == -1))
            {
                throw new EnumOutOfRangeException("(DescType)CDib::m_eDecriptionType", nDescType);
            }
            this.m_eDescriptionType = (DescType) nDescType;
            return result;
        }

        /// <summary>
        /// Writes the cached length, so derived classes must keep m_nStructureLength in step with
        /// what they append.
        /// </summary>
        public override CoreResult ToProtocolRep(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            CProtocolRep.AddSize(ref Packet, this.m_nStructureLength);
            CProtocolRep.Add(ref Packet, (int) this.m_eDescriptionType, 1);
            return result;
        }

        public DescType DescriptionType
        {
            get
            {
                return this.m_eDescriptionType;
            }
            set
            {
                this.m_eDescriptionType = value;
            }
        }

        public int StructureLength
        {
            get
            {
                return this.m_nStructureLength;
            }
            set
            {
                this.m_nStructureLength = value;
            }
        }
    }

    /// <summary>
    /// Lists service families. Each entry takes two bytes after the 2-byte header, and
    /// m_nStructureLength is kept equal to 2 plus twice the entry count.
    /// </summary>
    public class CSuppSvcFamiliesDib : CDib
    {
        protected ArrayList m_oServiceFamilyList;

        public CSuppSvcFamiliesDib()
        {
            this.m_nStructureLength = 2;
            this.m_eDescriptionType = DescType.DescTypeSuppSvcFamilies;
            this.m_oServiceFamilyList = new ArrayList();
        }

        /// <summary>
        /// Each added family increases the cached length by its two bytes. For example, a new
        /// instance with two families has length 6.
        /// </summary>
        public void Add(CServiceFamily svcFam)
        {
            this.m_oServiceFamilyList.Add(svcFam);
            this.m_nStructureLength += 2;
        }

        /// <summary>
        /// Sums the entries and lets CDib add the header. For example, three families give
        /// base.GetSize(6), which is 8.
        /// </summary>
        public override int GetSize(int nDerivedTotalSize)
        {
            int size = 0;
            int svcFamListSize = 0;
            foreach (CServiceFamily svc in this.m_oServiceFamilyList)
            {
                svcFamListSize += svc.GetSize(0);
            }
            size = base.GetSize(nDerivedTotalSize + svcFamListSize);
            return size;
        }

        /// <summary>
        /// Valid indexes run from 0 to Count - 1. Anything outside that range throws before the
        /// list is touched.
        /// </summary>
        public SvcFamily GetSvcFamily(int nIndex)
        {
            if ((nIndex < 0) || (nIndex >= this.Count))
            {
                throw new ArgumentOutOfRangeException("GetSvcFamily: invalid index " + nIndex.ToString() + ", max=" + this.Count.ToString());
            }
            return ((CServiceFamily) this.m_oServiceFamilyList[nIndex]).ServiceFamilyId;
        }

        /// <summary>
        /// The header gives the total length L, and L minus 2 bytes of entries are read two at a
        /// time. For example, L of 8 gives three families. An odd remainder such as 5 reads three
        /// entries, because the loop runs while any bytes are left.
        /// </summary>
        public override CoreResult Initialize(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            base.Initialize(ref Packet);
            int svcLength = this.m_nStructureLength - base.GetSize(0);
            while (svcLength > 0)
            {
                CServiceFamily svc = new CServiceFamily();
                try
                {
                    svc.Initialize(ref Packet);
                }
                catch (Exception e)
                {
                    // The inner error is wrapped so the caller sees which structure failed. Bytes
                    // already consumed are not restored.
                    throw new CytezaIpException("Could not initialize service family data", e);
                }
                svcLength -= svc.GetSize(0);
                this.Add(svc);
                // Add has just raised the cached length by 2, and this subtraction takes it back.
                // The net effect leaves the length as read from the header.
                this.m_nStructureLength -= svc.GetSize(0);
            }
            return result;
        }

        /// <summary>
        /// Linear search that stops at the first matching id. An empty list returns false.
        /// </summary>
        public bool IsSvcFamilySupported(SvcFamily ServiceFamily)
        {
            bool bRet = false;
            foreach (CServiceFamily svc in this.m_oServiceFamilyList)
            {
                if (svc.ServiceFamilyId == ServiceFamily)
                {
                    return (bRet = true);
                }
            }
            return bRet;
        }

        public override CoreResult ToProtocolRep(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            base.ToProtocolRep(ref Packet);
            foreach (CServiceFamily svc in this.m_oServiceFamilyList)
            {
                svc.ToProtocolRep(ref Packet);
            }
            return result;
        }

        public int Count
        {
            get
            {
                return this.m_oServiceFamilyList.Count;
            }
        }

        public ArrayList ServiceFamilyList
        {
            get
            {
                return this.m_oServiceFamilyList;
            }
            set
            {
                this.m_oServiceFamilyList = value;
            }
        }
    }

    /// <summary>
    /// Fixed-size device description: medium, status, individual address, installation id, serial
    /// number, multicast address, hardware address and a 30-byte name.
    /// </summary>
    public class CDeviceInformationDib : CDib
    {
        private const int DEVICE_FRIENDLY_NAME_LENGTH = 30;
        private const int m_ConstStructureLength = 52;
        protected CDevSerNum m_DeviceSerialNumber;
        protected byte m_devstatDeviceStatus;
        protected IPAddress m_ipaddrDeviceRoutingMcAddress;
        protected CMacAddr m_MacAddress;
        protected CytezaMediumCode m_eCytezaMediumCode;
        protected IndivAddr m_indivaddrIndividualAddress;
        protected ProjInstId m_piidInstallationId;
        protected string m_sDeviceFriendlyName;

        /// <summary>
        /// The CDib constructor sets length 0 first, and this constructor then overwrites it with
        /// GetSize(0). Sub-objects are created so that ToProtocolRep can run without a parse.
        /// </summary>
        public CDeviceInformationDib()
        {
            this.m_nStructureLength = this.GetSize(0);
            this.m_eCytezaMediumCode = CytezaMediumCode.CytezaMediumCodeUndefined;
            this.m_eDescriptionType = DescType.DescTypeDeviceInfo;
            this.m_devstatDeviceStatus = 0;
            this.m_indivaddrIndividualAddress = new IndivAddr();
            this.m_piidInstallationId = new ProjInstId();
            this.m_DeviceSerialNumber = new CDevSerNum();
            this.m_MacAddress = new CMacAddr();
            this.m_ipaddrDeviceRoutingMcAddress = new IPAddress(0L);
        }

        public override int GetSize(int nDerivedTotalSize)
        {
            int size = 0;
            // The fields sum to 52 bytes; with the 2-byte header the DIB is 54 (0x36) long.
            size = base.GetSize(nDerivedTotalSize + m_ConstStructureLength);
            return size;
        }

        /// <summary>
        /// New sub-objects are created before parsing, so objects handed out earlier through the
        /// properties are not overwritten by this parse.
        /// </summary>
        public override CoreResult Initialize(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            this.m_indivaddrIndividualAddress = new IndivAddr();
            this.m_piidInstallationId = new ProjInstId();
            this.m_DeviceSerialNumber = new CDevSerNum();
            this.m_ipaddrDeviceRoutingMcAddress = new IPAddress(0L);
            this.m_MacAddress = new CMacAddr();
            base.Initialize(ref Packet);
            int nMC = CProtocolRep.GetInt(ref Packet, 1);
            // Medium codes that are not defined in CytezaMediumCode throw EnumOutOfRangeException
            // after the header has already been consumed.
            if (!(Enum.IsDefined(typeof(CytezaMediumCode), nMC) && (nMC != -1)))
            {
                throw new EnumOutOfRangeException("(CytezaMediumCode)CDeviceInformationDib::m_eCytezaMediumCode", nMC);
            }
            this.m_eCytezaMediumCode = (CytezaMediumCode) nMC;
            // The remaining fields are read in the same order ToProtocolRep writes them: status,
            // two-byte individual address, two-byte installation id, six-byte serial, four-byte
            // address, six-byte hardware address.
            this.m_devstatDeviceStatus = CProtocolRep.GetByte(ref Packet);
            this.m_indivaddrIndividualAddress.Address = CProtocolRep.GetUshort(ref Packet, 2);
            this.m_piidInstallationId.ProjectInstallationId = CProtocolRep.GetUshort(ref Packet, 2);
            this.m_DeviceSerialNumber.Initialize(ref Packet);
            this.m_ipaddrDeviceRoutingMcAddress = new IPAddress(Convert.ToInt64(CProtocolRep.GetUintLE(ref Packet, 4)));
            this.m_MacAddress.Initialize(ref Packet);
            // The name field is always 30 bytes and is removed from Packet in full, even when the
            // text ends early.
            try
            {
                byte[] temp = new byte[DEVICE_FRIENDLY_NAME_LENGTH];
                char[] nameCArray = new char[DEVICE_FRIENDLY_NAME_LENGTH];
                Packet.CopyTo(0, temp, 0, DEVICE_FRIENDLY_NAME_LENGTH);
                Packet.RemoveRange(0, DEVICE_FRIENDLY_NAME_LENGTH);
                int actualLength = 0;
                foreach (byte b in temp)
                {
                    // The first zero byte ends the name. Each byte before it becomes one char. For
                    // example, 'A', 'B', 0 gives "AB", and a field with no zero keeps all 30
                    // characters.
                    if (b == 0)
                    {
                        break;
                    }
                    nameCArray[actualLength++] = (char) b;
                }
                char[] finalName = new char[actualLength];
                for (int i = 0; i < actualLength; i++)
                {
                    finalName[i] = nameCArray[i];
                }
                this.m_sDeviceFriendlyName = new string(finalName);
            }
            catch (Exception e)
            {
                throw new ApplicationException("Device friendly name cannot be extracted!", e);
            }
            return result;
        }

        /// <summary>
        /// Writes the header and fields in the same order Initialize reads them, so a parsed
        /// instance round-trips byte for byte apart from the name padding.
        /// </summary>
        public override CoreResult ToProtocolRep(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            base.ToProtocolRep(ref Packet);
            CProtocolRep.Add(ref Packet, (int) this.m_eCytezaMediumCode, 1);
            CProtocolRep.Add(ref Packet, this.m_devstatDeviceStatus, 1);
            CProtocolRep.Add(ref Packet, this.m_indivaddrIndividualAddress.Address, 2);
            CProtocolRep.Add(ref Packet, this.m_piidInstallationId.ProjectInstallationId, 2);
            this.m_DeviceSerialNumber.ToProtocolRep(ref Packet);
            // The multicast address is narrowed to uint through Convert.ToUInt32, which throws
            // rather than truncates if the value is out of range.
            CProtocolRep.Add(ref Packet, Convert.ToUInt32(IpFam.v4(this.m_ipaddrDeviceRoutingMcAddress)), 4);
            this.m_MacAddress.ToProtocolRep(ref Packet);
            // Each char is cast to a byte, which keeps only its low eight bits, and the rest of
            // the field is filled with zeros. For example, a 12-character name gets 18 zero bytes.
            if (this.m_sDeviceFriendlyName != null)
            {
                for (int i = 0; i < this.m_sDeviceFriendlyName.Length; i++)
                {
                    Packet.Add((byte) this.m_sDeviceFriendlyName[i]);
                }
                for (int j = 0; j < (DEVICE_FRIENDLY_NAME_LENGTH - this.m_sDeviceFriendlyName.Length); j++)
                {
                    Packet.Add((byte) 0);
                }
                return result;
            }
            // With no name, the whole 30-byte field is handed to PatchZero.
            CProtocolRep.PatchZero(ref Packet, DEVICE_FRIENDLY_NAME_LENGTH);
            return result;
        }

        public CMacAddr MacAddress
        {
            get
            {
                return this.m_MacAddress;
            }
            set
            {
                this.m_MacAddress = value;
            }
        }

        public CytezaMediumCode MediumCode
        {
            get
            {
                return this.m_eCytezaMediumCode;
            }
            set
            {
                this.m_eCytezaMediumCode = value;
            }
        }

        public CDevSerNum DeviceSerialNumber
        {
            get
            {
                return this.m_DeviceSerialNumber;
            }
            set
            {
                this.m_DeviceSerialNumber = value;
            }
        }

        public byte DeviceStatus
        {
            get
            {
                return this.m_devstatDeviceStatus;
            }
            set
            {
                this.m_devstatDeviceStatus = value;
            }
        }

        public IPAddress DeviceRoutingMulticastAddress
        {
            get
            {
                return this.m_ipaddrDeviceRoutingMcAddress;
            }
            set
            {
                this.m_ipaddrDeviceRoutingMcAddress = value;
            }
        }

        public IndivAddr IndividualAddress
        {
            get
            {
                return this.m_indivaddrIndividualAddress;
            }
            set
            {
                this.m_indivaddrIndividualAddress = value;
            }
        }

        public string DeviceFriendlyName
        {
            get
            {
                return this.m_sDeviceFriendlyName;
            }
            set
            {
                this.m_sDeviceFriendlyName = value;
            }
        }

        public ProjInstId ProjectInstallationId
        {
            get
            {
                return this.m_piidInstallationId;
            }
            set
            {
                this.m_piidInstallationId = value;
            }
        }
    }

    /// <summary>
    /// Manufacturer description block: the header, a two-byte manufacturer id, then free-form data
    /// bytes.
    /// </summary>
    public class CExtendedDeviceInfo : CDib
    {
        private const int m_ConstStructureLength = 2;
        protected ArrayList m_ManufacturerData;
        protected ushort m_nManufacturerId;

        /// <summary>
        /// The length of 4 covers the 2-byte header plus the 2-byte id while the data list is
        /// empty.
        /// </summary>
        public CExtendedDeviceInfo()
        {
            this.m_nStructureLength = 4;
            this.m_eDescriptionType = DescType.DescTypeMfrData;
            this.m_nManufacturerId = 0;
            this.m_ManufacturerData = new ArrayList();
        }

        /// <summary>
        /// The two id bytes plus one byte per data element go to CDib, which adds the header. For
        /// example, 3 data bytes give base.GetSize(5), which is 7.
        /// </summary>
        public override int GetSize(int nDerivedTotalSize)
        {
            int size = 0;
            int nManufLength = m_ConstStructureLength + this.m_ManufacturerData.Count;
            size = base.GetSize(nDerivedTotalSize + nManufLength);
            return size;
        }

        public override CoreResult Initialize(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            return result;
        }

        /// <summary>
        /// Every element in m_ManufacturerData must be a boxed byte, or the foreach cast throws
        /// InvalidCastException.
        /// </summary>
        public override CoreResult ToProtocolRep(ref ArrayList Packet)
        {
            CoreResult result = CoreResult.CoreResultNoError;
            base.ToProtocolRep(ref Packet);
            CProtocolRep.Add(ref Packet, this.m_nManufacturerId, 2);
            foreach (byte b in this.m_ManufacturerData)
            {
                Packet.Add(b);
            }
            return result;
        }
    }
}
