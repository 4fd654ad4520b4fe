/*
 * Collects everything needed to build a device memory image: the address, association,
 * communication object, function and user timer tables, plus per-resource lists of memory segments
 * that hold data bytes, masks and relocation records. Table entries come from grow-on-demand
 * arrays whose alloc counters track how many entries are in use. Segment bytes come from
 * Segment.AllocData, which hands out offsets within each segment. The Create and Apply methods
 * reserve room first and then write parameter values, timer numbers, object flags and associations
 * into that room, so a value can only be applied after its segment space exists. Relocations
 * record where a final address must later be patched in. MemoryResource.ApplyReloc does that
 * patching on the compiled bytes.
 */
using System;
using System.Collections;
using System.Diagnostics;

using MELMENEX.pp.PDBEnums;

namespace MELMENEX.pp.ProductData
{
    /// <summary>
    /// Holds the tables and segments for one image under construction. The counters
    /// allocAddrTabEntries and the others are the real table sizes, and each public array may be
    /// longer than its counter.
    /// </summary>
    public class CreateImageContext
    {
        // users of memory resources, addresses etc should use the provided constants.
        public enum MemoryResourceIndex : byte
        {
            /// <summary>
            /// The numeric values double as indices into MemResources, as the methods below use
            /// them, for example MemResources[4] for ApplCode.
            /// </summary>
            None = 0,
            Rom = 1,	// The ProductCodeRom
            Ram = 2,	// The first 256 bytes of the device
            HiRam = 3,  // The second 256 bytes of the device, if any
            ApplCode = 4,   // The main device application
            PeiCode = 5,    // The peripheral device application (esp. for interface boards)
            AddrTab = 6,    // Address table
            AssocTab = 7,   // Association table
            CommsTab = 8,   // Communication object table

            // The names the image formatters (DeviceImage) use. BCU1: the user RAM at 0xCE is Ram, the
            // RAM at 0x270 HiRam, the EEPROM at 0x100 ApplCode (it holds the channel parameters,
            // see Application.FirstCommObjectChanged). BCU7: one resource per load object (the
            // application with its parameters, the PEI program, the address, association and
            // object tables). The controller image and its listing take ApplCode up to CommsTab.
            NONE = None, MemoryResourceIndex_Invalid = None,
            SYSTEM = Rom, SYSTEM_ROM = Rom,
            MemoryResourceIndex_msp430Rom = Ram, AppRam = Ram,
            MemoryResourceIndex_msp430RamFlags = HiRam,
            APP = ApplCode, MemoryResourceIndex_msp430Ram = ApplCode, UserRam = ApplCode, RfmProtocol = ApplCode,
            ComRam = PeiCode,
            PointerProtocol = AddrTab,
            ASSOCTAB = AssocTab, ShortProtocol = AssocTab,
            COMPRES = CommsTab, PeiVectors = CommsTab
        }

        /// <summary>
        /// The placement rule a segment carries in Segment.Affinity; nothing in this class acts on
        /// it.
        /// </summary>
        public enum Affinity : byte
        {
            FixedAddr = 0,	// Address is known at compile time
            AfterPrev = 1,	// Place segment after previous
            BeforeNext = 2,	// Place segment before next
            None = 3,			// Don't care

            // The names of the image formatters (DeviceImage): LinkSegments keeps a FIXED segment at its
            // address, places FLOAT segments after it and ABSOLUT ones below the next fixed one.
            FIXED = FixedAddr, Affinity_Host = FixedAddr, Default = FixedAddr,
            FLOAT = AfterPrev, Affinity_Data = AfterPrev, AddressTable = AfterPrev, Last = AfterPrev,
            ABSOLUT = BeforeNext, Affinity_BasicCode = BeforeNext,
            NONE = None
        };

        /// <summary>
        /// The number ranges group the ids by area: 16 to 31 hold data for the application code
        /// area, 64 to 68 RAM areas, 96 to 105 custom ones. A MemoryResource keeps at most one
        /// segment per id, as AddSegment asserts.
        /// </summary>
        public enum SegmentId : ushort
        {
            // reserved
            None = 0,

            // Segment in application ROM starts here
            SysRange = 16,
            AddrTab = 17,
            AssocTab = 18,
            CommObjTab = 19,
            ChannelParameter = 20,
            UserTimerTab = 21,
            UserMain = 22,
            GlobalParameter = 23,
            UserInit = 24,
            UserSave = 25,
            FunctionTab = 26,
            End = 27,
            FixedCode = 28,
            GroupRespTab = 29,
            FilterTable = 30,
            TelRateLimit = 31,

            // Segment in application RAM starts here
            GlobalRam = 64,
            UserTimerRam = 65,
            CommObjValues = 66,
            CommObjRamFlags = 67,
            FixedRam = 68,

            // Custom segments
            Custom1 = 96,
            Custom2 = 97,
            Custom3 = 98,
            Custom4 = 99,
            Custom5 = 100,
            Custom6 = 101,
            Custom7 = 102,
            Custom8 = 103,
            Custom9 = 104,
            Custom10 = 105,

            // The names of the image formatters (DeviceImage) and of DeviceImage's listings, in the order
            // above: the system range (BCU1 EEPROM header, BCU7 PEI pointer block), the tables,
            // the channel parameters, the user code (main, init, save), the function table.
            SysInit = SysRange, SegmentId_UserEepromStart = SysRange, APP_PEI_TABLE = SysRange,
            GroupAddr = AddrTab, SegmentId_HostAddressTable = AddrTab, ADDRESS_TABLE = AddrTab,
            AsocTab = AssocTab, SegmentId_UserAssociationTable = AssocTab, ASSOC_TABLE = AssocTab,
            AsocPtr = CommObjTab, SegmentId_UserInterfaceStart = CommObjTab, COMMOBJ_TABLE = CommObjTab,
            FCTTAB = ChannelParameter, SegmentId_HostAppModuleType = ChannelParameter, APP_CODE = ChannelParameter,
            SegmentId_ApplicationTimerTable = UserTimerTab,
            MAIN = UserMain, SegmentId_Code_MaskVersionID = UserMain, CODE_SEG_PTR = UserMain,
            PARAM = GlobalParameter, SegmentId_HostStackPointer = GlobalParameter, USER_RAM = GlobalParameter,
            INIT = UserInit, SegmentId_Code_EndOfFlashProgram = UserInit, CODE_SEG_PEI_APP_PTR = UserInit,
            USRSAV = UserSave, SegmentId_Code_RamImageEnd = UserSave, CODE_SEG_PEI_EXT_PTR = UserSave,
            IOTab = FunctionTab, SegmentId_UserCodeEndCRC_Default = FunctionTab, FUNC_TABLE = FunctionTab,
            SegmentId_HostCodeEndCRC_Default = End,
            USRPARAM = FixedCode, SegmentId_AbsoluteCodeAppl = FixedCode, DATA_SEG = FixedCode,
            ADDRESS_SEG = GroupRespTab,	// the speaker (read responder) bit per group address
            SegmentId_TelegramRateLimitTable = TelRateLimit,
            SegmentId_RamStackTop = GlobalRam, APP_DEFAULT = GlobalRam,
            SegmentId_RamFlag = UserTimerRam,
            SegmentId_OtherCodeFlags = CommObjValues, USER_RAM_APPLICATION = CommObjValues,
            SegmentId_UserFlags = CommObjRamFlags,
            SegmentId_HostFlags = FixedRam, SegmentId_AbsoluteCodeFlags = FixedRam, APP_ABSOLUTE = FixedRam,
            APP_CUSTOM_AS = Custom1
        }

        /// <summary>
        /// One row of the group address table, filled through AllocAddrTabEntries.
        /// </summary>
        public struct AddressTabEntry
        {
            public ushort GroupAddress;
            public bool GroupSpeaker;
            public bool InternalAddress;
        };
        /// <summary>
        /// One row of the object table. Type holds the ObjectSize value and Flags the bits that
        /// SetObjectFlags and UpdateDaldefenObjectFlags set.
        /// </summary>
        public struct CommObjTabEntry
        {
            public byte Type;	// Size in bits per EIBA
            public byte Flags;
            public MemoryResourceIndex ValueResource;
            /// <summary>
            /// Index of the segment in the MemoryResource named by ValueResource, not a segment id.
            /// Together with ValueOffset it locates the object's value bytes inside that segment.
            /// </summary>
            public ushort ValueSegment;
            public ushort ValueOffset;

            /// <summary>
            /// Bits of the BCU1 object configuration byte that the formatter sets: communication
            /// enabled, value in EEPROM, value updated from responses.
            /// </summary>
            public enum Coflag : byte
            {
                CommEnable = 0x04,
                ConstValue = 0x20,
                Linked = 0x80
            }
        };
        /// <summary>
        /// Links a communication object number to an entry of the action list used in
        /// CreateCommunicationObject, stored here as Connection.
        /// </summary>
        public struct AssocTabEntry
        {
            public ushort Connection;
            public ushort CommObjectNumber;
            /// <summary>
            /// Set only for the first association of each object, so each object has at most one
            /// sending entry.
            /// </summary>
            public bool Sending;
        }

        // Relocation support

        public enum RelocKind : byte
        {
            Abs8 = 0,
            Abs16M = 2,
            Abs16I = 3,
            Abs24M = 4,
            Abs24I = 5,
            Abs32M = 6,
            Abs32I = 7,
            /// <summary>
            /// ApplyReloc masks the kind with this value, so the flag bits 64 and 128 never change
            /// which bytes are written.
            /// </summary>
            FormatMask = 7,
            /// <summary>
            /// A flag bit kept beside the format bits and ignored by ApplyReloc once FormatMask
            /// strips it.
            /// </summary>
            ZeroIfTargetEmpty = 64,
            ZeroIfTargetMissing = 128,

            // The names of the image formatters (DeviceImage): the 8-bit operand of LDX, the 16-bit
            // address of JSR (68HC05, see CodeGen68HC05), the 32-bit big-endian offsets of BCU7.
            RelocKind_8Bit = Abs8, LDX = Abs8,
            JSR = Abs16M,
            Offset32 = Abs32M, SegmentOffset32 = Abs32M
        };

        /// <summary>
        /// Offsets in the BCU1 EEPROM header (SysRange) of the pointers to the init code and to the
        /// save code.
        /// </summary>
        public enum CodeDataOffset : uint
        {
            Loader_EndCode = 19,
            HostCrcIgnoreAcc = 21
        }

        /// <summary>
        /// Versions of the controller image: the old one has no individual and domain address in
        /// its header.
        /// </summary>
        public const ushort ControllerVersionOld = 1;
        public const ushort ControllerVersion = 2;

        /// <summary>
        /// One pending patch: DataOffset is where in the segment the address goes, and the target
        /// triple names what it points to.
        /// </summary>
        public struct RelocInfo
        {
            public uint DataOffset;
            public RelocKind RelocKind;
            public MemoryResourceIndex TargetResource;
            /// <summary>
            /// Signed so that -1 can mark a ROM system function; AddRomRelocInfo stores -1 here
            /// with the SystemFunctionIndex as TargetOffset.
            /// </summary>
            public short TargetSegment;
            public uint TargetOffset;
        }

        /// <summary>
        /// A block of a memory resource. Segments with CanHaveData keep real bytes in Data; the
        /// others only count reserved bytes, which suits RAM areas whose contents are not part of
        /// the image.
        /// </summary>
        public class Segment
        {
            public SegmentId SegmentId;
            public bool CanHaveData;
            public byte[] Data, Mask;
            public Affinity Affinity;
            public byte Alignment;
            public uint BaseAddr;
            /// <summary>
            /// A negative value means no limit; otherwise AllocData throws once the allocated total
            /// would pass it.
            /// </summary>
            public int MaxSize;
            /// <summary>
            /// Bytes handed out so far. Data can be longer than this because the buffer grows ahead
            /// of need.
            /// </summary>
            private uint allocData;

            /// <summary>
            /// False until the first AllocData with a non-zero count creates Data, and always false
            /// for segments without CanHaveData.
            /// </summary>
            public bool HasData
            {
                get
                {
                    return (CanHaveData && Data != null);
                }
            }
            public uint AllocSize
            {
                get
                {
                    return allocData;
                }
            }

            /// <summary>
            /// Drops the buffers and the byte count but keeps the segment's id, placement settings
            /// and Relocs.
            /// </summary>
            public void Clear()
            {
                allocData = 0;
                Data = null;
                Mask = null;
            }

            /// <summary>
            /// Reserves cnt bytes at the end of the segment and returns the offset of the first of
            /// them. AllocData(0) changes nothing and returns the current size, which
            /// ApplyStdParameters uses to read the allocated length.
            /// </summary>
            public uint AllocData(uint cnt)
            {
                // The limit is checked before any growth. Example: MaxSize 10, six bytes already
                // allocated, a request for 5 gives 11 > 10 and throws "SegmentOverrun" without
                // changing the segment.
                if (MaxSize >= 0 && allocData + cnt > MaxSize)
                {
                    throw new IndexOutOfRangeException("SegmentOverrun");
                }

                // A zero count or a segment without data only moves the counter below, so no
                // buffer is touched.
                if (CanHaveData && cnt > 0)
                {
                    // With allocData 0 a new buffer is always made, even if Data is non-null, so a
                    // segment reused after Clear starts fresh. Otherwise growth happens only when
                    // the request passes Data.Length, and the new size comes from GetNewAllocSize.
                    if (allocData == 0 || allocData + cnt > Data.Length)
                    {
                        uint allocSize = GetNewAllocSize(allocData, cnt);
                        byte[] buff = new byte[allocSize];

                        if (allocData != 0)
                        {
                            Data.CopyTo(buff, 0);
                        }
                        Data = buff;
                        // The mask is grown in step with Data so that both keep the same length
                        // after a growth, and existing mask bytes keep their positions.
                        if (Mask != null)
                        {
                            byte[] buff2 = new byte[allocSize];
                            if (allocData != 0)
                            {
                                Mask.CopyTo(buff2, 0);
                            }
                            Mask = buff2;
                        }
                    }
                }
                // The old count is the offset of the new block. Example: allocData 6 and cnt 4
                // return 6 and leave allocData at 10.
                uint ret = allocData;
                allocData += cnt;
                return ret;
            }

            /// <summary>
            /// Creates a mask covering the bytes allocated so far, every byte set to init. Data
            /// must already exist, so call it after the first non-empty AllocData; later growth
            /// extends the mask too.
            /// </summary>
            public void UseMask(byte init)
            {
                Trace.Assert(HasData);
                Mask = new byte[allocData];
                for (int i = 0; i < allocData; i++)
                {
                    Mask[i] = init;
                }
            }

            /// <summary>
            /// Records that the bytes at dataOffset must receive the final address of targetOffset
            /// within the target segment. The index of the new record in Relocs is returned.
            /// </summary>
            public int AddRelocInfo(uint dataOffset, RelocKind relocKind,
                                     MemoryResourceIndex targetResource,
                                     ushort targetSegment, uint targetOffset)
            {
                Trace.Assert(HasData);
                // A negative segment is only meant for ROM targets, which AddRomRelocInfo
                // produces. Anything else is traced with a stack trace and asserted, but the
                // record is still added.
                if (targetResource != MemoryResourceIndex.Rom && (short)targetSegment < 0)
                {
                    Trace.WriteLine(
                        String.Format("Invalid target for AddRelocInfo({0}, {1})",
                                      targetResource.ToString(), (short)targetSegment));
                    Trace.WriteLine(new StackTrace(true));
                    Trace.Assert(false);
                }
                if (Relocs == null)
                {
                    Relocs = new System.Collections.ArrayList();
                }

                RelocInfo ri;
                ri.DataOffset = dataOffset;
                ri.RelocKind = relocKind;
                ri.TargetResource = targetResource;
                // The ushort is cast back to short, so 0xFFFF is stored as -1.
                ri.TargetSegment = (short)targetSegment;
                ri.TargetOffset = targetOffset;
                return Relocs.Add(ri);
            }
            /// <summary>
            /// Records a patch that points at a ROM system function. The function's number stands
            /// in TargetOffset and the segment is -1, so no segment of the application is involved.
            /// </summary>
            public int AddRomRelocInfo(uint dataOffset, RelocKind relocKind, SystemFunctionIndex index)
            {
                Trace.Assert(HasData);
                if (Relocs == null)
                {
                    Relocs = new System.Collections.ArrayList();
                }

                RelocInfo ri;
                ri.DataOffset = dataOffset;
                ri.RelocKind = relocKind;
                ri.TargetResource = MemoryResourceIndex.Rom;
                // -1 marks a system function target; AddRelocInfo accepts a negative segment only
                // together with Rom.
                ri.TargetSegment = -1;
                ri.TargetOffset = (byte)index;
                return Relocs.Add(ri);
            }
            /// <summary>
            /// Filled lazily by the two Add methods, so it stays null for segments without
            /// relocations; readers must check for null.
            /// </summary>
            public ArrayList Relocs;
        };
        /// <summary>
        /// An ordered list of segments for one memory area. Other tables store a segment by its
        /// position in this list: CommObjTabEntry.ValueSegment, FunctionTabEntry.ParamSegment and
        /// RelocInfo.TargetSegment. MoveSegment therefore changes what those stored indices refer
        /// to.
        /// </summary>
        public class MemoryResource
        {
            /// <summary>
            /// Created by the first AddSegment; until then lookups return -1, null or a count of 0.
            /// </summary>
            private ArrayList segments;

            /// <summary>
            /// Linear search by id; -1 when the list is empty or the id is absent.
            /// </summary>
            public int GetSegmentIndex(SegmentId id)
            {
                if (segments == null)
                {
                    return -1;
                }
                for (int i = 0; i < segments.Count; i++)
                {
                    if (((Segment)segments[i]).SegmentId == id)
                    {
                        return i;
                    }
                }
                return -1;
            }
            public Segment GetSegmentById(SegmentId id)
            {
                int iSegment = GetSegmentIndex(id);
                if (iSegment < 0)
                {
                    return null;
                }
                return ((Segment)segments[iSegment]);
            }
            /// <summary>
            /// Indexes by position with no range or null check, so callers must stay below
            /// SegmentCount.
            /// </summary>
            public Segment GetSegment(uint i)
            {
                return ((Segment)segments[(int)i]);
            }
            public uint SegmentCount
            {
                get
                {
                    return (segments == null ? 0 : (uint)segments.Count);
                }
            }

            /// <summary>
            /// Appends a new empty segment and returns its index. The assert keeps ids unique
            /// within the resource, which GetSegmentById depends on because it returns the first
            /// match.
            /// </summary>
            public ushort AddSegment(SegmentId segmentId, bool CanHaveData,
                                       Affinity affinity, byte alignment,
                                       uint baseAddr, int maxSize)
            {
                Trace.Assert(GetSegmentIndex(segmentId) < 0);
                if (segments == null)
                {
                    segments = new System.Collections.ArrayList();
                }
                Segment s = new Segment();
                s.SegmentId = segmentId;
                s.CanHaveData = CanHaveData;
                s.Affinity = affinity;
                s.Alignment = alignment;
                s.BaseAddr = baseAddr;
                s.MaxSize = maxSize;
                return (ushort)segments.Add(s);
            }

            /// <summary>
            /// Moves one segment to a new index and shifts the others. Both indices must be below
            /// the current count.
            /// </summary>
            public void MoveSegment(uint iSegment, uint iPosition)
            {
                Trace.Assert(iSegment < segments.Count);
                Trace.Assert(iPosition < segments.Count);
                if (iSegment == iPosition)
                {
                    return;
                }
                Segment s = (Segment)segments[(int)iSegment];
                segments.RemoveAt((int)iSegment);
                // After the removal the list is one shorter. Example: with three segments, moving
                // index 0 to 2 leaves two entries, 2 is not below 2, so the segment is appended
                // and ends at index 2 as asked.
                if (iPosition < segments.Count)
                {
                    segments.Insert((int)iPosition, s);
                }
                else
                {
                    segments.Add(s);
                }

            }

            /// <summary>
            /// Applies the relocation.
            /// </summary>
            /// <param name="ri">The relocation info.</param>
            /// <param name="segBase">Base address of this segment in the final image.</param>
            /// <param name="referencedAddr">The final addr of the relocated address.</param>
            public void ApplyReloc(ref RelocInfo ri, uint segBase, uint referencedAddr)
            {
                // The address is written at segBase - BaseAddr + DataOffset, the position of the
                // segment's byte inside the resource's compiled buffer. Example: resource BaseAddr
                // 0x100, segment placed at 0x120, DataOffset 3 gives CompiledData[0x23].
                switch ((RelocKind)(ri.RelocKind & RelocKind.FormatMask))
                {
                    // Only the low byte of the address is stored; higher bits are dropped.
                    case RelocKind.Abs8:
                        CompiledData[segBase - BaseAddr + ri.DataOffset] =
                            (byte)referencedAddr;
                        break;
                    // Low byte first. Example: address 0x1234 gives 0x34 then 0x12.
                    case RelocKind.Abs16I:
                        CompiledData[segBase - BaseAddr + ri.DataOffset] =
                            (byte)(referencedAddr & 0xff);
                        CompiledData[segBase - BaseAddr + ri.DataOffset + 1] =
                            (byte)((referencedAddr >> 8) & 0xff);
                        break;
                    // High byte first. Example: address 0x1234 gives 0x12 then 0x34.
                    case RelocKind.Abs16M:
                        CompiledData[segBase - BaseAddr + ri.DataOffset] =
                            (byte)((referencedAddr >> 8) & 0xff);
                        CompiledData[segBase - BaseAddr + ri.DataOffset + 1] =
                            (byte)(referencedAddr & 0xff);
                        break;
                    case RelocKind.Abs24I:
                        CompiledData[segBase - BaseAddr + ri.DataOffset] =
                            (byte)(referencedAddr & 0x00ff);
                        CompiledData[segBase - BaseAddr + ri.DataOffset + 1] =
                            (byte)((referencedAddr >> 8) & 0x00ff);
                        CompiledData[segBase - BaseAddr + ri.DataOffset + 2] =
                            (byte)((referencedAddr >> 16) & 0x00ff);
                        break;
                    case RelocKind.Abs24M:
                        CompiledData[segBase - BaseAddr + ri.DataOffset] =
                            (byte)((referencedAddr >> 16) & 0x00ff);
                        CompiledData[segBase - BaseAddr + ri.DataOffset + 1] =
                            (byte)((referencedAddr >> 8) & 0x00ff);
                        CompiledData[segBase - BaseAddr + ri.DataOffset + 2] =
                            (byte)(referencedAddr & 0x00ff);
                        break;
                    // Four bytes from the least significant upwards. Example: 0x12345678 gives
                    // 0x78, 0x56, 0x34, 0x12.
                    case RelocKind.Abs32I:
                        CompiledData[segBase - BaseAddr + ri.DataOffset] =
                            (byte)(referencedAddr & 0x000ff);
                        CompiledData[segBase - BaseAddr + ri.DataOffset + 1] =
                            (byte)((referencedAddr >> 8) & 0x00ff);
                        CompiledData[segBase - BaseAddr + ri.DataOffset + 2] =
                            (byte)((referencedAddr >> 16) & 0x00ff);
                        CompiledData[segBase - BaseAddr + ri.DataOffset + 3] =
                            (byte)((referencedAddr >> 24) & 0x00ff);
                        break;
                    // Four bytes from the most significant downwards. Example: 0x12345678 gives
                    // 0x12, 0x34, 0x56, 0x78.
                    case RelocKind.Abs32M:
                        CompiledData[segBase - BaseAddr + ri.DataOffset] =
                            (byte)((referencedAddr >> 24) & 0x000ff);
                        CompiledData[segBase - BaseAddr + ri.DataOffset + 1] =
                            (byte)((referencedAddr >> 16) & 0x00ff);
                        CompiledData[segBase - BaseAddr + ri.DataOffset + 2] =
                            (byte)((referencedAddr >> 8) & 0x00ff);
                        CompiledData[segBase - BaseAddr + ri.DataOffset + 3] =
                            (byte)((referencedAddr) & 0x00ff);
                        break;
                }
            }


            /// <summary>
            /// Address of the first byte of CompiledData; ApplyReloc subtracts it to turn an
            /// address into a buffer index.
            /// </summary>
            public uint BaseAddr;
            public uint MaxSize;

            /// <summary>
            /// The resource's finished bytes that ApplyReloc patches in place. They must already be
            /// large enough for every patched position.
            /// </summary>
            public byte[] CompiledData;
            public byte[] CompiledMask;
        }

        /// <summary>
        /// The numbers follow the declaration order from NoLabel = 0 upwards. AddRomRelocInfo
        /// stores them as a byte, so inserting or reordering members changes the numbers written
        /// into relocations.
        /// </summary>
        public enum SystemFunctionIndex : byte
        {
            NoLabel,
            U_InstallScheduler,
            U_Delay,
            EEsetChecksum,
            EEwrite,
            U_readSingleAD,
            U_transRequest,
            U_flagsSet,
            U_flagsGet,
            U_testObj,
            TM_Load,
            TM_GetFlg,
            U_deb30,
            U_deb10,
            U_debounce,
            U_GetTMx,
            U_GetTM,
            U_SetTMx,
            U_SetTM,
            U_ioAST,
            U_readAD,
            S_LAstShift,
            S_AstShift,
            U_SerialShift,
            U_GetBit,
            U_SetBit,
            U_mapUnsignedChar,
            shrA7,
            shrA6,
            shrA5,
            shrA4,
            shlA7,
            shlA6,
            shlA5,
            shlA4,
            U_GetObject,
            U_SetObject,
            rolA7,
            rolA4,
            rolA3,
            rolA2,
            rolA1,
            shlBC,
            shrBC,
            multDE_FG,
            divDE_BC,
            U_map,
            U_delMsgs,
            FreeBuf,
            AllocBuf,
            PopBuf,

            // Function Blocks
            U_BWInit,
            U_BWMain,
            U_SwitchSensor,
            U_DimSensor,
            U_DriveControlSensor,
            U_EdgeSensor,
            U_TouchDimSensor,
            U_LedBlink,
            U_Memory,
            U_DriveActMain,
            U_CalcInputTimes,
            U_SaveInputStatus,
            U_LEDOutExt,
            U_BinActMain,
            U_BinActInit,
            U_BinActSave,
            U_DimActInit,
            U_DimActMain,
            U_Schwellwert,
            U_AnalogSensor,
            U_LedOut,
            U_LedOn,
            U_LedOff,
            U_Global6915,
            U_Global6917,
            U_Global6918,
            U_Global6956,
            U_Init6935,
            U_Global6935,
            U_Global6952,
            U_Global6953,
            U_Init6953,
            U_Global6993,
            U_Global6993_101,
            U_Global6957,
            OR_TAB,
            AND_TAB,
            REL_ST,
            BinInput,

        }

        /// <summary>
        /// TimerBase receives the byte that SwapUserTimerParam takes out of the parameter area.
        /// </summary>
        public struct UserTimerTabEntry
        {
            public byte TimerBase;
        }

        /// <summary>
        /// Filled by CreateStdFunctionTabEntry and CreateFunctionInlineParam. ParamSegment 0xFFFF
        /// marks an inline value kept in ParamOffset, and ParamOffset uint.MaxValue is what
        /// CreateFunctionNoParams stores when there are no parameters.
        /// </summary>
        public struct FunctionTabEntry
        {
            public ushort ParamSegment;	// If the params are in a segment, this index is the offset.
            public uint ParamOffset;	// Offset within the segment for start of params.
            public byte FunctionCode;
            /// <summary>
            /// CreateStdFunctionTabEntry sets this to -1.
            /// </summary>
            public short ObjectIndexParameterOffset;
        }

        // Table Level information
        public AddressTabEntry[] AddressTable;
        /// <summary>
        /// Entries are added in CreateCommunicationObject and its AbsRamPtr variant, one per
        /// association, and removed through RemoveAssocTableEntries.
        /// </summary>
        public AssocTabEntry[] AssocTable;
        public CommObjTabEntry[] CommObjTable;
        public uint RamFlagPtr;
        public FunctionTabEntry[] FunctionTable;
        public UserTimerTabEntry[] UserTimerTable;

        // Information with segment for each memory resource. 
        // note that the indexing is from the Section 2 definition
        // segment definitions, not the memory resource constants.
        public MemoryResource[] MemResources;

        public object AdditionalData;

        /// <summary>
        /// The constructor sets this to Encoding.Default. ApplyParameter uses it for string
        /// parameters unless the UTF-8 or C-string branch applies.
        /// </summary>
        public System.Text.Encoding StringParameterEncoding;

        // During parsing, we retain property values for each object
        // The Image Creation code will obtain these when available,
        // instead of auto-generating the property values.
        public bool EncodingUTF8;
        /// <summary>
        /// One optional hashtable per object index, keyed by property id. The outer array is
        /// created with six slots by the first SetPropertyValue.
        /// </summary>
        private Hashtable[] propertyValues; // for each object

        /// <summary>
        /// Public switches; the code shown here does not read them itself.
        /// </summary>
        public bool UseShortAssociationTableFormat;
        public bool ExternalFunctionTable;

        /// <summary>
        /// Stores val under objIdx and propId, or removes the entry when val is null. Clearing
        /// never creates any storage. Setting creates the six-slot outer array and the per-object
        /// table on demand, so objIdx must be 0 to 5, or the array access throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void SetPropertyValue(int objIdx, int propId, object val)
        {
            if (val == null)
            {
                // Clear the value
                if (this.propertyValues != null)
                {
                    Hashtable tab = propertyValues[objIdx];
                    if (tab != null)
                    {
                        tab.Remove(propId);
                    }
                }
            }
            else
            {
                if (this.propertyValues == null)
                {
                    // A fixed size; it never grows.
                    this.propertyValues = new Hashtable[6];
                }
                Hashtable tab = propertyValues[objIdx];
                if (tab == null)
                {
                    propertyValues[objIdx] = tab = new Hashtable();
                }
                tab[propId] = val;
            }
        }
        /// <summary>
        /// Returns null when nothing was ever stored for the object or the property. Unlike
        /// GetPropertyValues it does not check objIdx against the array length.
        /// </summary>
        public object GetPropertyValue(int objIdx, int propId)
        {
            if (this.propertyValues == null)
            {
                return null;
            }
            Hashtable tab = propertyValues[objIdx];
            if (tab == null)
                return null;
            return tab[propId];
        }
        /// <summary>
        /// Returns the whole table for one object, or null when none exists or objIdx is past the
        /// array. The caller gets the live table, so changes to it show up in later lookups.
        /// </summary>
        public System.Collections.Hashtable GetPropertyValues(int objIdx)
        {
            if (this.propertyValues == null)
            {
                return null;
            }
            if (objIdx >= this.propertyValues.Length)
            {
                return null;
            }
            return this.propertyValues[objIdx];
        }
        /// <summary>
        /// The number of object slots, which is 0 before the first set and 6 after it, not the
        /// number of objects holding values.
        /// </summary>
        public int GetPropertyValueObjects()
        {
            if (this.propertyValues == null)
            {
                return 0;
            }
            else
            {
                return propertyValues.Length;
            }
        }


        /// <summary>
        /// All tables and MemResources start as null. They are created by the first non-empty Alloc
        /// call or assigned by the caller before any method that indexes MemResources runs.
        /// </summary>
        public CreateImageContext()
        {
            this.RamFlagPtr = 0;
            this.UseShortAssociationTableFormat = false;
            this.ExternalFunctionTable = false;
            // Takes the system's default code page for string parameters until a caller replaces
            // it.
            this.StringParameterEncoding = System.Text.Encoding.Default;

            allocAddrTabEntries = 0;
            allocAssocTabEntries = 0;
            allocCommObjTabEntries = 0;
            allocFunctionTabEntries = 0;
            allocUserTimerTabEntries = 0;
            allocSystemTimer = 0;
        }

        /// <summary>
        /// Reserves cnt address table rows and returns the index of the first. A cnt of 0 returns
        /// the current count without allocating.
        /// </summary>
        public ushort AllocAddrTabEntries(ushort cnt)
        {
            if (cnt > 0)
            {
                // The first allocation always builds a fresh array, so a table assigned from
                // outside while the counter is 0 is replaced rather than reused.
                if (allocAddrTabEntries == 0 ||
                    allocAddrTabEntries + cnt > AddressTable.Length)
                {
                    uint allocSize = GetNewAllocSize((uint)allocAddrTabEntries, (uint)cnt);
                    AddressTabEntry[] buff = new AddressTabEntry[allocSize];

                    if (allocAddrTabEntries != 0)
                    {
                        AddressTable.CopyTo(buff, 0);
                    }
                    AddressTable = buff;
                }
            }
            // The counter is a ushort, so a total above 65535 wraps around silently.
            ushort ret = allocAddrTabEntries;
            allocAddrTabEntries += cnt;
            return ret;
        }
        /// <summary>
        /// Lowers the count only; the array keeps its length and the rows past cnt keep their
        /// contents.
        /// </summary>
        public void TruncateAddressTable(ushort cnt)
        {
            Trace.Assert(cnt <= allocAddrTabEntries);
            allocAddrTabEntries = cnt;
        }
        /// <summary>
        /// Same growth scheme as AllocAddrTabEntries. The returned index is where the caller writes
        /// its block of new rows.
        /// </summary>
        public ushort AllocAssocTabEntries(ushort cnt)
        {
            if (cnt > 0)
            {
                if (allocAssocTabEntries == 0 ||
                    allocAssocTabEntries + cnt > AssocTable.Length)
                {
                    uint allocSize = GetNewAllocSize((uint)allocAssocTabEntries, (uint)cnt);
                    AssocTabEntry[] buff = new AssocTabEntry[allocSize];

                    if (allocAssocTabEntries != 0)
                    {
                        AssocTable.CopyTo(buff, 0);
                    }
                    AssocTable = buff;
                }
            }
            ushort ret = allocAssocTabEntries;
            allocAssocTabEntries += cnt;
            return ret;
        }
        /// <summary>
        /// Same growth scheme. CreateCommunicationObject calls it with 0 to read the current count,
        /// and with a positive number to extend the table up to a given object position.
        /// </summary>
        public ushort AllocCommObjTabEntries(ushort cnt)
        {
            if (cnt > 0)
            {
                if (allocCommObjTabEntries == 0 ||
                    allocCommObjTabEntries + cnt > CommObjTable.Length)
                {
                    uint allocSize = GetNewAllocSize((uint)allocCommObjTabEntries, (uint)cnt);
                    CommObjTabEntry[] buff = new CommObjTabEntry[allocSize];

                    if (allocCommObjTabEntries != 0)
                    {
                        CommObjTable.CopyTo(buff, 0);
                    }
                    CommObjTable = buff;
                }
            }
            ushort ret = allocCommObjTabEntries;
            allocCommObjTabEntries += cnt;
            return ret;
        }
        /// <summary>
        /// Removes num rows starting at iFirst by shifting the later rows down over them.
        /// AssocTable rows that store object numbers are not renumbered here.
        /// </summary>
        public void RemoveCommObjTableEntries(ushort iFirst, ushort num)
        {
            // When the removed block reaches the end of the array there is nothing to shift.
            // Example: length 8, iFirst 5, num 3 copies nothing; with iFirst 2 and num 3, rows 5
            // to 7 move to 2 to 4.
            if (iFirst + num < CommObjTable.Length)
            {
                Array.Copy(CommObjTable, iFirst + num, CommObjTable, iFirst, CommObjTable.Length - (iFirst + num));
            }
            // The shift runs over the whole array length, not only the used count, and the counter
            // then drops by num.
            allocCommObjTabEntries -= num;

        }
        /// <summary>
        /// Same shifting as RemoveCommObjTableEntries, applied to the association table.
        /// </summary>
        public void RemoveAssocTableEntries(ushort iFirst, ushort num)
        {
            if (iFirst + num < AssocTable.Length)
            {
                Array.Copy(AssocTable, iFirst + num, AssocTable, iFirst, AssocTable.Length - (iFirst + num));
            }
            allocAssocTabEntries -= num;

        }
        /// <summary>
        /// Same growth scheme, used by the function table creators, which request one row at a
        /// time.
        /// </summary>
        public ushort AllocFunctionTabEntries(ushort cnt)
        {
            if (cnt > 0)
            {
                if (allocFunctionTabEntries == 0 ||
                    allocFunctionTabEntries + cnt > FunctionTable.Length)
                {
                    uint allocSize = GetNewAllocSize((uint)allocFunctionTabEntries, (uint)cnt);
                    FunctionTabEntry[] buff = new FunctionTabEntry[allocSize];

                    if (allocFunctionTabEntries != 0)
                    {
                        FunctionTable.CopyTo(buff, 0);
                    }
                    FunctionTable = buff;
                }
            }
            ushort ret = allocFunctionTabEntries;
            allocFunctionTabEntries += cnt;
            return ret;
        }
        /// <summary>
        /// Same growth scheme, used by CreateUserTimerTabEntry and CreateStdUserTimers.
        /// </summary>
        public ushort AllocUserTimerTabEntries(ushort cnt)
        {
            if (cnt > 0)
            {
                if (allocUserTimerTabEntries == 0 ||
                    allocUserTimerTabEntries + cnt > UserTimerTable.Length)
                {
                    uint allocSize = GetNewAllocSize((uint)allocUserTimerTabEntries, (uint)cnt);
                    UserTimerTabEntry[] buff = new UserTimerTabEntry[allocSize];

                    if (allocUserTimerTabEntries != 0)
                    {
                        UserTimerTable.CopyTo(buff, 0);
                    }
                    UserTimerTable = buff;
                }
            }
            ushort ret = allocUserTimerTabEntries;
            allocUserTimerTabEntries += cnt;
            return ret;
        }
        /// <summary>
        /// Hands out system timer numbers from a plain counter; there is no table behind it.
        /// ApplyStdSystemTimers writes the numbers into parameter bytes.
        /// </summary>
        public ushort AllocSystemTimer(ushort cnt)
        {
            ushort ret = allocSystemTimer;
            allocSystemTimer += cnt;
            return ret;
        }

        /// <summary>
        /// Grows to at least double the current size. Examples: old 4, req 1 gives 8; old 0, req 5
        /// gives 5; old 3, req 10 gives 13.
        /// </summary>
        private static uint GetNewAllocSize(uint old, uint req)
        {
            return Math.Max(old * 2, old + req);
        }


        /// <summary>
        /// Adds one function table row that points at paramOffset in the ChannelParameter segment
        /// of the application code resource and returns its index.
        /// </summary>
        public uint CreateStdFunctionTabEntry(uint paramOffset, byte FunctionCode, ChangeHint changeHint)
        {

            ushort o = this.AllocFunctionTabEntries(1);
            this.FunctionTable[o].FunctionCode = FunctionCode;
            MemoryResource mr = MemResources[(int)MemoryResourceIndex.ApplCode];
            // Stores the segment's position in the resource, not its id. If the segment is
            // missing, -1 becomes 0xFFFF, the same value CreateFunctionInlineParam uses for inline
            // parameters.
            this.FunctionTable[o].ParamSegment = (ushort)mr.GetSegmentIndex(SegmentId.ChannelParameter);
            this.FunctionTable[o].ParamOffset = paramOffset;
            // -1 marks that the row has no object index parameter.
            this.FunctionTable[o].ObjectIndexParameterOffset = -1;

            return o;
        }

        /// <summary>
        /// For products without a function table, emits calls to the init, main and save routines
        /// into the UserInit, UserMain and UserSave segments through the product's code generator.
        /// Each call also passes the location of the function's parameters.
        /// </summary>
        public void CreateSimulatedFunctionTabEntry(Product product,
                                                      MemoryResourceIndex paramIndex, 
                                                      short paramSegment, uint paramOffset,
                                                      MemoryResourceIndex initResource, short initSegment, uint initOffset,
                                                      MemoryResourceIndex mainResource, short mainSegment, uint mainOffset,
                                                      MemoryResourceIndex saveResource, short saveSegment, uint saveOffset,
                                                      ChangeHint changeHint
            )
        {

            MemoryResource appl = MemResources[(int)MemoryResourceIndex.ApplCode];
            ICodeGen codeGen = product.CodeGen;

            // An offset of 0 means the function has no such routine, so no call is generated for
            // it; the same holds for main and save below.
            if (initOffset != 0)
            {
                Segment sInit = appl.GetSegmentById(SegmentId.UserInit);
                codeGen.GenerateFunctionCall(sInit,
                                             paramIndex, paramSegment, paramOffset,
                                             initResource, initSegment, initOffset);
            }

            if (mainOffset != 0)
            {
                Segment sMain = appl.GetSegmentById(SegmentId.UserMain);
                codeGen.GenerateFunctionCall(sMain,
                                             paramIndex, paramSegment, paramOffset,
                                             mainResource, mainSegment, mainOffset);
            }

            if (saveOffset != 0)
            {
                Segment sSave = appl.GetSegmentById(SegmentId.UserSave);
                codeGen.GenerateFunctionCall(sSave,
                                             paramIndex, paramSegment, paramOffset,
                                             saveResource, saveSegment, saveOffset);
            }

        }


        /// <summary>
        /// Chooses between a real function table row and generated calls. The table is used only
        /// when the product supports one and functionCode is non-zero. Otherwise the parameters are
        /// assumed to lie in the ChannelParameter segment at paramOffset.
        /// </summary>
        public void CreateFunction(Product product, uint paramOffset, byte functionCode,
                                  MemoryResourceIndex initResource, short initSegment, uint initOffset,
                                  MemoryResourceIndex mainResource, short mainSegment, uint mainOffset,
                                  MemoryResourceIndex saveResource, short saveSegment, uint saveOffset,
                                  ChangeHint changeHint)
        {

            if (product.SupportsFunctionTable && functionCode != 0)
            {
                CreateStdFunctionTabEntry(paramOffset, functionCode, changeHint);
                return;
            }
            else
            {
                MemoryResourceIndex paramIndex = MemoryResourceIndex.ApplCode;
                MemoryResource appl = MemResources[(int)paramIndex];

                // The index of the segment, not its id, is what the code generator receives.
                short paramSegment = (short)appl.GetSegmentIndex(SegmentId.ChannelParameter);
                CreateSimulatedFunctionTabEntry(product,
                                                paramIndex, paramSegment, paramOffset,
                                                initResource, initSegment, initOffset,
                                                mainResource, mainSegment, mainOffset,
                                                saveResource, saveSegment, saveOffset,
                                                changeHint
                    );
            }
        }

        /// <summary>
        /// Like CreateFunction for functions without parameters.
        /// </summary>
        public void CreateFunctionNoParams(
                                  Product product, byte functionCode,
                                  MemoryResourceIndex initResource, short initSegment, uint initOffset,
                                  MemoryResourceIndex mainResource, short mainSegment, uint mainOffset,
                                  MemoryResourceIndex saveResource, short saveSegment, uint saveOffset,
                                  ChangeHint changeHint)
        {

            if (product.SupportsFunctionTable && functionCode != 0)
            {
                // uint.MaxValue takes the place of a parameter offset and marks the row as having
                // none.
                CreateStdFunctionTabEntry(uint.MaxValue, functionCode, changeHint);
                return;
            }
            else
            {
                // No resource, segment 0 and offset 0 tell the code generator there is no
                // parameter block.
                MemoryResourceIndex paramIndex = MemoryResourceIndex.None;
                short paramSegment = 0;
                uint paramOffset = 0;
                CreateSimulatedFunctionTabEntry(product,
                                                paramIndex, paramSegment, paramOffset,
                                                initResource, initSegment, initOffset,
                                                mainResource, mainSegment, mainOffset,
                                                saveResource, saveSegment, saveOffset,
                                                changeHint
                    );
            }
        }

        /// <summary>
        /// Like CreateFunction, but the parameter is a single value carried in the entry or call
        /// itself instead of bytes in a segment.
        /// </summary>
        public void CreateFunctionInlineParam(
                                  Product product, byte functionCode, uint paramValue,
                                  MemoryResourceIndex initResource, short initSegment, uint initOffset,
                                  MemoryResourceIndex mainResource, short mainSegment, uint mainOffset,
                                  MemoryResourceIndex saveResource, short saveSegment, uint saveOffset,
                                  ChangeHint changeHint)
        {

            if (product.SupportsFunctionTable && functionCode != 0)
            {
                ushort o = this.AllocFunctionTabEntries(1);
                FunctionTable[o].FunctionCode = functionCode;
                FunctionTable[o].ParamSegment = 0xffff; // inline parameter (pointer target)
                FunctionTable[o].ParamOffset = paramValue;
                return;
            }
            else
            {
                MemoryResourceIndex paramIndex = MemoryResourceIndex.None;
                // Segment -1 with the value as offset is the generated-call counterpart of the
                // 0xFFFF marker used in the table path.
                short paramSegment = -1;
                uint paramOffset = paramValue;
                CreateSimulatedFunctionTabEntry(product,
                                                paramIndex, paramSegment, paramOffset,
                                                initResource, initSegment, initOffset,
                                                mainResource, mainSegment, mainOffset,
                                                saveResource, saveSegment, saveOffset,
                                                changeHint
                    );
            }
        }

        /// <summary>
        /// Appends one user timer row and returns its index.
        /// </summary>
        public uint CreateUserTimerTabEntry(byte timerBase)
        {

            ushort o = this.AllocUserTimerTabEntries(1);
            this.UserTimerTable[o].TimerBase = timerBase;

            return (uint)o;
        }

        // This function returns the byte-size of the pei parameters.
        public static uint GetTotalParameterSize(
            ref CreateImageData.ParameterData[] parameters)
        {
            // Finds the end of the highest parameter, Addr + Size, over the types listed below, so
            // gaps between parameters count. Example: parameters at Addr 0 size 2 and Addr 4 size
            // 1 give 5. An empty array gives 0.
            uint ret = 0;
            for (uint iparam = 0; iparam < parameters.Length; iparam++)
            {
                Parameter param = parameters[iparam].Parameter;
                switch (param.Type)
                {
                    case ParamType.Access_BCU_Word:    /* see 4/3/3/2/1 p33 */
                    case ParamType.Access_BCU_Byte:    /* see 4/3/3/2/2 p34 */
                    case ParamType.Access_BCU_VarBit:   /* see 4/3/3/2/3 p35 */
                    case ParamType.Access_BCU_String:
                    case ParamType.Access_BCU_Float:
                    case ParamType.Access_Abs_Word:    /* see 4/3/3/2/8 p40 */
                    case ParamType.Access_Abs_Byte:    /* see 4/3/3/2/9 p41 */
                    case ParamType.Access_BCU_C_String:
                    case ParamType.Access_Abs_ASCII:
                    case ParamType.Access_Abs_Bit:	/* see 4/3/3/2/11 p43 */
                        break;

                    // Bit, user timer and array types are skipped here, so they do not extend the
                    // size.
                    default:
                        continue;
                }
                // Addr is relative to the start of the parameter block, which is why the largest
                // end address equals the block size.
                uint tst = (uint)param.Addr + param.Size;
                if (tst > ret)
                {
                    ret = tst;
                }
            }
            return ret;
        }

        // note that offsets returned are not valid until the table
        // is created and applied.
        public uint AllocParameters(uint cbParams, SegmentId segid)
        {
            // Stays 0 when nothing is allocated, which is also a valid offset, so callers cannot
            // use it to tell "no space" from "start of segment".
            uint offset = 0;

            MemoryResource appl = MemResources[(int)MemoryResourceIndex.ApplCode];
            // A request for 0 bytes still reads the segment when the resource exists, so the
            // result is the current size of the segment, through AllocData(0).
            if (cbParams > 0 || appl != null)
            {
                Segment seg = appl.GetSegmentById(segid);
                if (cbParams > 0 || seg != null)
                {
                    // The returned offset is where ApplyStdParameters later writes values that
                    // have a relative address.
                    offset = seg.AllocData(cbParams);
                }
            }
            return offset;
        }
        /// <summary>
        /// Reserves room in the per-channel parameter segment.
        /// </summary>
        public uint AllocParameters(uint cbParams)
        {
            return AllocParameters(cbParams, SegmentId.ChannelParameter);
        }
        /// <summary>
        /// Reserves room in the global parameter segment.
        /// </summary>
        public uint AllocGlobalParameters(uint cbParams)
        {
            return AllocParameters(cbParams, SegmentId.GlobalParameter);
        }

        /// <summary>
        /// Writes each parameter's value into segment bytes that must already be allocated.
        /// Relative parameters go to offset + Addr in the segment named by segid. Absolute
        /// parameters go to the system range, provided they fall inside it. Parameters with any
        /// other address attribute are skipped. cbParams is not consulted.
        /// </summary>
        public void ApplyStdParameters(Product product, uint offset, uint cbParams,
                                          ref CreateImageData.ParameterData[] parameters,
                                          SegmentId segid,
                                          ChangeHint changeHint
            )
        {

            if (parameters != null)
            {
                MemoryResource appl = MemResources[(int)MemoryResourceIndex.ApplCode];
                Segment seg = appl.GetSegmentById(segid);
                // Without a product the values are written big-endian.
                bool bigendian = true;
                if (product != null)
                {
                    bigendian = product.CodeGen.BigEndianParameters;
                }
                for (uint iparam = 0; iparam < parameters.Length; iparam++)
                {
                    Parameter param = parameters[iparam].Parameter;
                    // An absolute address is used as is. It is accepted only if it falls in the
                    // part of the SysRange segment allocated so far.
                    if (param.AddressAttribute == AddrAttribute.Absolute)
                    {
                        uint addr = param.Addr;
                        Segment sysseg = appl.GetSegmentById(SegmentId.SysRange);
                        // Example: SysRange at BaseAddr 0x100 with 0x20 bytes allocated accepts
                        // 0x100 to 0x11F. A parameter at 0x113 is written to Data[0x13] because
                        // the offset passed is -0x100.
                        if (sysseg != null &&
                            addr >= sysseg.BaseAddr &&
                            addr < sysseg.BaseAddr + sysseg.AllocData(0))
                        {
                            // The offset needs to be the system range base
                            // address, not that of the fixed code.
                            ApplyParameter(sysseg, -(int)sysseg.BaseAddr, parameters[iparam],
                                           bigendian);

                        }
                        else
                        {
                            string warn = String.Format("ApplyStdParameters: Parameter {0} is {1} instead of Offset",
                                                        param.GetType().FullName,
                                                        param.AddressAttribute.ToString());
                            Trace.WriteLine(warn);
                        }
                    }
                    else if (param.AddressAttribute == AddrAttribute.Relative)
                    {
                        // The offset returned by AllocParameters plus the parameter's own Addr
                        // gives the byte position within the segment.
                        ApplyParameter(seg, (int)offset, parameters[iparam], bigendian);
                    }
                }
            }
        }

        /// <summary>
        /// Same as the full overload with the ChannelParameter segment.
        /// </summary>
        public void ApplyStdParameters(Product product, uint offset, uint cbParams,
                                          ref CreateImageData.ParameterData[] parameters,
                                          ChangeHint changeHint
            )
        {
            ApplyStdParameters(product, offset, cbParams, ref parameters,
                               SegmentId.ChannelParameter,
                               changeHint);
        }

        /// <summary>
        /// Same with no product, so values are written big-endian.
        /// </summary>
        public void ApplyStdParameters(uint offset, uint cbParams,
                                          ref CreateImageData.ParameterData[] parameters,
                                          ChangeHint changeHint
            )
        {
            ApplyStdParameters(null, offset, cbParams, ref parameters,
                               SegmentId.ChannelParameter,
                               changeHint);
        }

        /// <summary>
        /// Writes parameters with absolute addresses into the FixedCode segment by subtracting its
        /// BaseAddr from each address. Example: BaseAddr 0x4000 and Addr 0x4010 write Data[0x10].
        /// The FixedCode segment must exist.
        /// </summary>
        public void ApplyAbsParameters(Product product,
                                          ref CreateImageData.ParameterData[] parameters,
                                          ChangeHint changeHint
            )
        {

            if (parameters != null)
            {
                MemoryResource appl = MemResources[(int)MemoryResourceIndex.ApplCode];

                Segment sysseg = appl.GetSegmentById(SegmentId.FixedCode);
                int offset = -(int)sysseg.BaseAddr;

                bool bigendian = true;
                if (product != null)
                {
                    bigendian = product.CodeGen.BigEndianParameters;
                }
                for (uint iparam = 0; iparam < parameters.Length; iparam++)
                {
                    // A relative parameter here is traced, asserted and then skipped, so the
                    // remaining parameters are still written.
                    if (parameters[iparam].Parameter.AddressAttribute != AddrAttribute.Absolute)
                    {
                        string warn = String.Format("ApplyAbsParameters: Parameter {0} is {1} instead of Absolute",
                                                    parameters[iparam].Parameter.GetType().FullName,
                                                    parameters[iparam].Parameter.AddressAttribute.ToString());
                        Trace.WriteLine(warn);
                        Trace.Assert(false, warn);
                        continue;
                    }
                    ApplyParameter(sysseg, offset, parameters[iparam], bigendian);
                }
            }
        }

        public void ApplyAbsParameters(
                                          ref CreateImageData.ParameterData[] parameters,
                                          ChangeHint changeHint
            )
        {
            ApplyAbsParameters(null, ref parameters, changeHint);
        }

        /// <summary>
        /// Reserves cbParams bytes in the channel parameter segment, writes the values there and
        /// returns the block's offset. The same offset is what a function table row or a generated
        /// call must receive.
        /// </summary>
        public uint CreateStdParameters(Product product, uint cbParams,
                                          ref CreateImageData.ParameterData[] parameters,
                                          ChangeHint changeHint
            )
        {

            uint offset = AllocParameters(cbParams);
            ApplyStdParameters(product, offset, cbParams, ref parameters, changeHint);
            return offset;

        }

        public uint CreateStdParameters(uint cbParams,
                                          ref CreateImageData.ParameterData[] parameters,
                                          ChangeHint changeHint
            )
        {
            return CreateStdParameters(null, cbParams, ref parameters, changeHint);
        }

        /// <summary>
        /// Same as CreateStdParameters but in the GlobalParameter segment.
        /// </summary>
        public uint CreateStdGlobalParameters(Product product, uint cbParams,
                                             ref CreateImageData.ParameterData[] parameters,
                                             ChangeHint changeHint
            )
        {

            uint offset = AllocParameters(cbParams, SegmentId.GlobalParameter);
            ApplyStdParameters(product, offset, cbParams, ref parameters, SegmentId.GlobalParameter,
                               changeHint);
            return offset;

        }

        /// <summary>
        /// Merges data into the segment byte by byte: bits set in mask come from data, the others
        /// stay. mask must be at least as long as data. Example: existing 0xF0, data 0x0F, mask
        /// 0x3C give 0xCC.
        /// </summary>
        public void ApplyParameter(Segment seg, int offset, byte[] data, byte[] mask, bool bBigEndian)
        {
            for (int i = 0; i < data.Length; i++)
            {
                seg.Data[offset + i] = (byte)((seg.Data[offset + i] & ~mask[i]) | (data[i] & mask[i]));
            }
        }

        /// <summary>
        /// Plain copy of all of data to offset, with no masking.
        /// </summary>
        public void ApplyParameter(Segment seg, int offset, byte[] data)
        {
            Buffer.BlockCopy(data, 0, seg.Data, offset, data.Length);
        }

        /// <summary>
        /// Converts one parameter value to bytes and writes it at offset + Addr. For integer kinds
        /// the layout depends on Size and byte order, for strings on the encoding flags; floats are
        /// always stored high byte first. Array kinds and unknown kinds leave the bytes unchanged.
        /// </summary>
        public void ApplyParameter(Segment seg, int offset, CreateImageData.ParameterData parameter, bool bBigEndian)
        {
            Parameter param = parameter.Parameter;
            // The integer kinds share one path. Value must be a boxed long, because unboxing to
            // long fails for any other boxed type.
            switch (param.Type)
            {
                case ParamType.Access_BCU_Word:    /* see 4/3/3/2/1 p33 */
                case ParamType.Access_BCU_Byte:    /* see 4/3/3/2/2 p34 */
                case ParamType.Access_BCU_VarBit:   /* see 4/3/3/2/3 p35 */
                case ParamType.Access_BCU_UserTimerDelayTime:    /* see 4/3/3/2/5 p37 */
                case ParamType.Access_BCU_Bit:
                case ParamType.Access_BitSet:	// Value is really a mask, not an integer value
                case ParamType.Access_Abs_Word:    /* see 4/3/3/2/8 p40 */
                case ParamType.Access_Abs_Byte:    /* see 4/3/3/2/9 p41 */
                case ParamType.Access_Abs_Bit:	/* see 4/3/3/2/11 p43 */

                    // Like access bit, the init value means "don't change" in this bit.
                    if (param.Size == 1 && ((byte)(param.Init) & ~(byte)param.Mask) != 0)
                    {
                        // Propagate initial value if some of the bits should
                        // not be overwritten by the parameter value.
                        byte init = (byte)((byte)(param.Init) & ~(byte)param.Mask);
                        seg.Data[(int)(offset + param.Addr)] |= init;
                    }

                    // A one-byte value is merged under Mask. Example: byte 0x00, Init 0x81, Mask
                    // 0x0F: the step above first sets 0x80, then a value of 5 gives 0x85.
                    if (param.Size == 1)
                    {
                        byte val = (byte)(long)(parameter.Value);
                        seg.Data[(int)(offset + param.Addr)] =
                            (byte)((seg.Data[(int)(offset + param.Addr)] & ~param.Mask) |
                                   (val & param.Mask));

                        return;
                    }
                    else if (param.Size >= 2)
                    {
                        // Multi-byte values are written whole with no mask, so the parameter may
                        // not be shifted.
                        Trace.Assert(param.Shift == 0);

                        long longval = (long)(parameter.Value);
                        // Example: Size 2 and value 0x1234 give 0x12 0x34 big-endian and 0x34 0x12
                        // little-endian. Bits above Size bytes are dropped. A Size of 0 writes
                        // nothing.
                        if (bBigEndian)
                        {
                            for (int i = 0; i < param.Size; i++)
                            {
                                seg.Data[(int)(offset + param.Addr + i)] =
                                    (byte)((longval >> (int)((param.Size - i - 1) * 8)) & 0xff);
                            }
                        }
                        else
                        {
                            for (int i = 0; i < param.Size; i++)
                            {
                                seg.Data[(int)(offset + param.Addr + i)] =
                                    (byte)((longval >> (i * 8)) & 0xff);
                            }
                        }
                        return;
                    }
                    break;

                case ParamType.Access_BCU_String:
                case ParamType.Access_BCU_C_String:
                case ParamType.Access_Abs_ASCII:
                    {
                        // A null value is treated as an empty string, which fills the whole field
                        // with zeros.
                        string sval = (parameter.Value == null) ? "" : ((string)(parameter.Value));
                        byte[] encoded;
                        // UTF-8 is used only for the two listed kinds. A C string ignores
                        // EncodingUTF8 and takes the next branch.
                        if (EncodingUTF8 &&
                            (param.Type == ParamType.Access_BCU_String ||
                             param.Type == ParamType.Access_Abs_ASCII))
                        {

                            byte[] utf16 = System.Text.Encoding.Unicode.GetBytes(sval);
                            encoded =
                                System.Text.Encoding.Convert(System.Text.Encoding.Unicode,
                                                             System.Text.Encoding.UTF8,
                                                             utf16);
                        }
                        else if (param.Type == ParamType.Access_BCU_C_String)
                        {
                            // Each character is cut to its low eight bits, one byte per character,
                            // with no code page involved.
                            char[] chars2 = sval.ToCharArray();
                            encoded = new byte[chars2.Length];
                            for (int i = 0; i < chars2.Length; i++)
                            {
                                encoded[i] = (byte)(chars2[i] & 0xff);
                            }
                        }
                        else
                        {
                            encoded = this.StringParameterEncoding.GetBytes(sval);
                        }
                        int length = encoded.Length;
                        // At most Size - 1 bytes of text are kept, so the field always ends with
                        // at least one zero byte. Example: Size 5 and "HELLO" store "HELL"
                        // followed by 0.
                        if (length > param.Size - 1)
                        {
                            Trace.WriteLine(String.Format("Shortening string parameter value '{0}' to {1} characters", sval, param.Size - 1));
                            length = (int)param.Size - 1;
                        }
                        Buffer.BlockCopy(encoded, 0, seg.Data, offset + (int)param.Addr,
                                         length);
                        // Zero-fills from the end of the text to the end of the field, which
                        // overwrites any older content there.
                        for (int i = length; i < param.Size; i++)
                        {
                            seg.Data[(int)(offset + param.Addr + i)] = 0;
                        }

                    }
                    return;

                case ParamType.Access_BCU_Float:
                    {
                        byte[] floatbytes = null;
                        // Only four-byte floats are supported; Value must be a boxed float. Other
                        // sizes are traced, asserted and leave the bytes unchanged.
                        if (param.Size == 4)
                        {
                            float val = (float)(parameter.Value);
                            floatbytes = BitConverter.GetBytes(val);
                        }
                        else
                        {
                            Trace.WriteLine(String.Format("{0} byte float parameters not supported",
                                                          param.Size));
                            Trace.Assert(false);
                        }

                        if (floatbytes == null)
                        {
                            break;
                        }

                        // BitConverter gives the host's byte order. Reversing on a little-endian
                        // host means the float is always stored most significant byte first,
                        // whatever bBigEndian says.
                        if (BitConverter.IsLittleEndian)
                        {
                            for (int i = 0; i < param.Size; i++)
                            {
                                seg.Data[(int)(offset + param.Addr + i)] = floatbytes[param.Size - 1 - i];
                            }
                        }
                        else
                        {
                            System.Buffer.BlockCopy(floatbytes, 0, seg.Data, (int)(offset + param.Addr),
                                                    (int)param.Size);
                        }
                        break;
                    }
                // Array kinds are accepted without writing anything.
                case ParamType.Access_BCU_Array_UWord:
                case ParamType.Access_BCU_Array_Word:
                case ParamType.Access_BCU_Array_ArrayOfByte:
                case ParamType.Access_BCU_Array_Float:
                    break;
                default:
                    Trace.WriteLine(String.Format("ApplyParameter: unknown parameter type {0}",
                                                  param.Type.ToString()));
                    break;
            }
        }

        /// <summary>
        /// Writes one byte into the given segment with no mask.
        /// </summary>
        public void ApplyByteParameter(Segment seg, uint offset, byte val)
        {
            seg.Data[(int)offset] = val;

        }
        /// <summary>
        /// Same, but always into the ChannelParameter segment of the application code resource.
        /// </summary>
        public void ApplyByteParameter(uint offset, byte val)
        {
            MemoryResource appl = MemResources[(int)MemoryResourceIndex.ApplCode];
            Segment param = appl.GetSegmentById(SegmentId.ChannelParameter);
            param.Data[(int)offset] = val;
        }
        /// <summary>
        /// Masked merge of one byte: bits set in mask come from val. Example: existing 0xA5, val
        /// 0x30, mask 0xF0 give 0x35.
        /// </summary>
        public void ApplyByteParameter(Segment seg, uint offset, byte val, byte mask)
        {
            seg.Data[(int)offset] = (byte)((seg.Data[(int)offset] & ~mask) |
                                           (val & mask));
        }
        /// <summary>
        /// Masked merge into the ChannelParameter segment; ApplyStdSystemTimers uses it to set the
        /// upper nibble of a parameter byte.
        /// </summary>
        public void ApplyByteParameter(uint offset, byte val, byte mask)
        {
            MemoryResource appl = MemResources[(int)MemoryResourceIndex.ApplCode];
            Segment param = appl.GetSegmentById(SegmentId.ChannelParameter);
            param.Data[(int)offset] = (byte)((param.Data[(int)offset] & ~mask) |
                                             (val & mask));
        }
        /// <summary>
        /// Writes a 16-bit value into the ChannelParameter segment. Example: 0x1234 gives 0x12 0x34
        /// big-endian, 0x34 0x12 otherwise.
        /// </summary>
        public void ApplyWordParameter(uint offset, ushort val, bool bBigEndian)
        {
            MemoryResource appl = MemResources[(int)MemoryResourceIndex.ApplCode];
            Segment param = appl.GetSegmentById(SegmentId.ChannelParameter);
            if (bBigEndian)
            {
                param.Data[(int)offset] = (byte)((val >> 8) & 0xff);
                param.Data[(int)offset + 1] = (byte)(val & 0xff);
            }
            else
            {
                param.Data[(int)offset] = (byte)(val & 0xff);
                param.Data[(int)offset + 1] = (byte)((val >> 8) & 0xff);
            }
        }
        public void ApplyWordParameter(uint offset, ushort val, ushort mask, bool bBigEndian)
        {
            MemoryResource appl = MemResources[(int)MemoryResourceIndex.ApplCode];
            Segment param = appl.GetSegmentById(SegmentId.ChannelParameter);
            // In little-endian order this first write uses the low byte of val and mask at offset.
            // The branch below overwrites offset again.
            if (!bBigEndian)
                param.Data[offset] = (byte)((param.Data[offset] & ~mask) |
                                            (val & mask));
            // In both orders the mask byte matches the value byte it guards. Example big-endian:
            // mask 0xFF00 and val 0x1234 set offset to 0x12 and leave offset + 1 as it was.
            if (bBigEndian)
            {
                param.Data[offset] = (byte)((param.Data[offset] & ~(byte)((mask >> 8) & 0xff)) |
                                            ((byte)((val >> 8) & 0xff) & (byte)((mask >> 8) & 0xff)));

                param.Data[offset + 1] = (byte)((param.Data[offset + 1] & ~(byte)((mask & 0xff))) |
                                                ((byte)(val & 0xff) & (byte)(mask & 0xff)));
            }
            else
            {
                param.Data[offset] = (byte)((param.Data[offset] & ~(byte)((mask & 0xff))) |
                                            ((byte)(val & 0xff) & (byte)(mask & 0xff)));

                param.Data[offset + 1] = (byte)((param.Data[offset + 1] & ~(byte)((mask >> 8) & 0xff)) |
                                                ((byte)((val >> 8) & 0xff) & (byte)((mask >> 8) & 0xff)));
            }
        }

        /// <summary>
        /// Reserves cbData bytes in a segment of resource mr and records a relocation at offsParam
        /// in the ChannelParameter segment. When the image is linked, the parameter block then
        /// receives the final address of the new bytes. Returns the offset of those bytes within
        /// their segment.
        /// </summary>
        public uint AllocAndSavePtrInParam(MemoryResourceIndex mr, SegmentId segId,
                                          uint cbData, uint offsParam, RelocKind rk,
                                          ChangeHint hint)
        {
            MemoryResource mrsrc = MemResources[(int)mr];
            Segment seg = mrsrc.GetSegmentById(segId);
            uint ret = seg.AllocData(cbData);
            MemoryResource appl = MemResources[(int)MemoryResourceIndex.ApplCode];
            Segment param = appl.GetSegmentById(SegmentId.ChannelParameter);

            // The target is stored by segment index, so moving segments afterwards changes which
            // segment the relocation names.
            param.AddRelocInfo(offsParam, rk,
                               mr, (ushort)mrsrc.GetSegmentIndex(segId),
                               ret);

            return ret;
        }

        /// <summary>
        /// Moves the byte found at offset into the user timer table as the timer's TimerBase. It
        /// then replaces that byte with the timer index with bit 7 set, for example 0x83 for timer
        /// 3. The parameter value must already be written there, so this runs after the parameters
        /// are applied.
        /// </summary>
        public void SwapUserTimerParam(Segment seg, uint offset,
                                                 ushort iUserTimer)
        {
            UserTimerTable[iUserTimer].TimerBase = seg.Data[offset];
            ApplyByteParameter(seg, offset, (byte)(iUserTimer | 0x80));
        }
        /// <summary>
        /// Same swap on the ChannelParameter segment.
        /// </summary>
        public void SwapUserTimerParam(uint offset, ushort iUserTimer)
        {
            MemoryResource appl = MemResources[(int)MemoryResourceIndex.ApplCode];
            Segment param = appl.GetSegmentById(SegmentId.ChannelParameter);

            UserTimerTable[iUserTimer].TimerBase = param.Data[offset];
            ApplyByteParameter(offset, (byte)(iUserTimer | 0x80));
        }

        /// <summary>
        /// Reserves cUserTimers rows and numbers them in the order the timer parameters appear in
        /// the array.
        /// </summary>
        public void CreateStdUserTimers(ushort cUserTimers,
                                                  ref CreateImageData.ParameterData[] parameters,
                                                  ChangeHint changeHint
            )
        {
            ushort iFirstUserTimer = AllocUserTimerTabEntries(cUserTimers);
            ApplyStdUserTimers(iFirstUserTimer, cUserTimers, ref parameters, changeHint);
        }

        /// <summary>
        /// Walks the parameters and gives each user timer parameter the next timer index, starting
        /// at iFirstUserTimer. Relative addresses refer to the ChannelParameter segment and
        /// absolute ones to the FixedCode segment.
        /// </summary>
        public void ApplyStdUserTimers(ushort iFirstUserTimer, ushort cUserTimers,
                                                 ref CreateImageData.ParameterData[] parameters,
                                                 ChangeHint changeHint
            )
        {
            if (parameters != null)
            {
                MemoryResource appl = MemResources[(int)MemoryResourceIndex.ApplCode];
                Segment param = appl.GetSegmentById(SegmentId.ChannelParameter);

                // iTimer counts only timer parameters, so other parameters in between do not use
                // up timer numbers.
                ushort iTimer = 0;
                for (uint iparam = 0; iparam < parameters.Length; iparam++)
                {
                    Parameter p = parameters[iparam].Parameter;
                    if (p.Type == ParamType.Access_BCU_UserTimerDelayTime)
                    {
                        Trace.Assert(p.Size == (uint)2);

                        if (p.AddressAttribute == AddrAttribute.Relative)
                        {
                            SwapUserTimerParam(p.Addr, (ushort)(iFirstUserTimer + iTimer));
                        }
                        else if (p.AddressAttribute == AddrAttribute.Absolute)
                        {
                            // An absolute address becomes a segment offset by subtracting
                            // FixedCode's base. The FixedCode segment must exist when such a
                            // parameter occurs.
                            Segment fixedSeg = appl.GetSegmentById(SegmentId.FixedCode);
                            SwapUserTimerParam(fixedSeg,
                                               p.Addr - fixedSeg.BaseAddr,
                                               (ushort)(iFirstUserTimer + iTimer));
                        }
                        iTimer++;
                    }
                }
                // More timer parameters than reserved timers would write indices past the reserved
                // rows; the assert catches that after the fact.
                Trace.Assert(iTimer <= cUserTimers);
            }
        }



        /// <summary>
        /// Reserves cSystemTimers numbers from the system timer counter, then writes them into the
        /// matching parameters.
        /// </summary>
        public void CreateStdSystemTimers(ushort cSystemTimers,
                                                    ref CreateImageData.ParameterData[] parameters,
                                                    ChangeHint changeHint
            )
        {
            ushort iFirstSystemTimer = AllocSystemTimer(cSystemTimers);
            ApplyStdSystemTimers(iFirstSystemTimer, cSystemTimers, ref parameters, changeHint);
        }

        /// <summary>
        /// For each bit parameter, writes the next system timer number into the upper nibble of its
        /// byte and keeps the lower nibble.
        /// </summary>
        public void ApplyStdSystemTimers(ushort iFirstSystemTimer, ushort cSystemTimers,
                                                   ref CreateImageData.ParameterData[] parameters,
                                                   ChangeHint changeHint
            )
        {

            if (parameters != null)
            {
                MemoryResource appl = MemResources[(int)MemoryResourceIndex.ApplCode];
                Segment param = appl.GetSegmentById(SegmentId.ChannelParameter);

                ushort iTimer = 0;
                for (uint iparam = 0; iparam < parameters.Length; iparam++)
                {
                    Parameter p = parameters[iparam].Parameter;
                    if (p.Type == ParamType.Access_BCU_Bit)
                    {
                        Trace.Assert(p.Size == (uint)2);

                        if (p.AddressAttribute == AddrAttribute.Relative)
                        {
                            // Example: iFirstSystemTimer 2 and the second such parameter give (2 +
                            // 1) << 4 = 0x30. A number of 16 or more loses its high bits, because
                            // the shift result is cut to a byte and masked by 0xF0.
                            ApplyByteParameter(
                                p.Addr, (byte)((iFirstSystemTimer + iTimer) << 4),
                                0xF0);
                        }
                        else if (p.AddressAttribute == AddrAttribute.Absolute)
                        {
                            Segment fixedSeg = appl.GetSegmentById(SegmentId.FixedCode);
                            ApplyByteParameter(fixedSeg, p.Addr - fixedSeg.BaseAddr,
                                               (byte)((iFirstSystemTimer + iTimer) << 4),
                                               0xF0);
                        }
                        iTimer++;
                    }
                }
                // Same check as for user timers: more matching parameters than reserved numbers
                // trips this assert.
                Trace.Assert(iTimer <= cSystemTimers);
            }
        }

        // Create all static parameter structures
        // returns the commobj table offset.
        public uint CreateStdCommunicationObjects(
            ref CreateImageData.CommunicationObjectData[] objs, ref CreateImageData data,
                                                    ChangeHint changeHint
            )
        {

            // The current count becomes the table base, and each object lands at base + Position.
            // Example: four rows already in use and positions 0 to 2 fill rows 4 to 6.
            uint table = AllocCommObjTabEntries(0);
            if (objs != null && objs.Length > 0)
            {
                for (uint iobj = 0; iobj < objs.Length; iobj++)
                {
                    CreateCommunicationObject(table, ref objs[iobj], ref data,
                                                changeHint, false);
                }
            }


            return table;
        }

        // Create all static parameter structures using absolute positions.
        public void CreateAbsCommunicationObjects(
            ref CreateImageData.CommunicationObjectData[] objs, ref CreateImageData data,
                                                    ChangeHint changeHint
            )
        {
            // Positions are used as table indices with no base. This path never grows
            // CommObjTable, so the table must already reach every Position.
            if (objs != null && objs.Length > 0)
            {
                for (uint iobj = 0; iobj < objs.Length; iobj++)
                {
                    // A start of 0 is ignored by the absolute path in CreateCommunicationObject.
                    CreateCommunicationObject(0, ref objs[iobj], ref data,
                                                changeHint, true);
                }
            }
        }

        /// <summary>
        /// Like CreateStdCommunicationObjects, but adjusts each object's flags afterwards from its
        /// DALDEFEN settings.
        /// </summary>
        public uint CreateDaldefenCommunicationObjects(
            ref CreateImageData.CommunicationObjectData[] objs, ref CreateImageData data,
                                                    ChangeHint changeHint
            )
        {

            uint table = AllocCommObjTabEntries(0);
            if (objs != null && objs.Length > 0)
            {
                for (uint iobj = 0; iobj < objs.Length; iobj++)
                {
                    uint co = CreateCommunicationObject(table, ref objs[iobj], ref data,
                                                        changeHint, false);

                    // Updates the DALDEFEN flags after the base flags are set, so they can clear or add
                    // bits that SetObjectFlags chose.
                    UpdateDaldefenObjectFlags(ref CommObjTable[co],
                                         ref objs[iobj]);
                }
            }
            return table;
        }

        /// <summary>
        /// Fills one object row: its value location, its flags and one association row per linked
        /// action. It returns the row index. A row that is already in use at that position is
        /// overwritten.
        /// </summary>
        public uint CreateCommunicationObject(uint start,
                                                   ref CreateImageData.CommunicationObjectData obj,
                                                   ref CreateImageData data,
                                                   ChangeHint changeHint,
                                                   bool absolute
            )
        {
            uint offset;
            // The absolute path takes Position as the row index directly and does not grow the
            // table.
            if (absolute)
            {
                offset = (uint)obj.ProdObject.Position;
            }
            else
            {
                offset = start + (uint)obj.ProdObject.Position;

                // Grows the table just enough to contain the row. Example: count 4 and offset 6
                // give n = 3, so rows 4 to 6 are added; offset 2 gives n = -1 and nothing grows.
                int n = (int)offset - AllocCommObjTabEntries(0) + 1;
                if (n > 0)
                {
                    AllocCommObjTabEntries((ushort)n);
                }
            }
            // alloc value store

            if (data.Product.BCU == BCUType.BCU_1)
            {
                // Only BCU_1 products get a value location. The memory location attribute picks
                // the resource, and absolute placement picks the fixed segment of that resource.
                MemoryResourceIndex memres = MemoryResourceIndex.None;
                SegmentId segid = SegmentId.None;
                switch (obj.ProdObject.Attrib)
                {
                    case ObjectMemoryLocation.IN_INTERNAL_RAM:
                        memres = MemoryResourceIndex.Ram;
                        if (absolute)
                            segid = SegmentId.FixedRam;
                        else
                            segid = SegmentId.CommObjValues;
                        break;
                    case ObjectMemoryLocation.IN_AUTILITY_CELL:
                        memres = MemoryResourceIndex.HiRam;
                        if (absolute)
                            segid = SegmentId.FixedRam;
                        else
                            segid = SegmentId.CommObjValues;
                        break;
                    case ObjectMemoryLocation.IN_APPLICATION_ROM:
                        memres = MemoryResourceIndex.ApplCode;
                        if (absolute)
                            segid = SegmentId.FixedCode;
                        else
                            segid = SegmentId.GlobalParameter;
                        break;
                    default:
                        Trace.Assert(false);
                        memres = MemoryResourceIndex.Ram;
                        if (absolute)
                            segid = SegmentId.FixedRam;
                        else
                            segid = SegmentId.CommObjValues;
                        break;
                }
                // The chosen resource and segment must exist; the asserts below check this but the
                // code carries on.
                MemoryResource mr = MemResources[(int)memres];
                Trace.Assert(mr != null);
                int seg = mr.GetSegmentIndex(segid);
                Trace.Assert(seg >= 0);
                Segment s = mr.GetSegment((uint)seg);

                uint valueOffset = 0;
                // With absolute placement and a known RAM pointer, no space is reserved: the
                // offset is the pointer minus the segment's base. Example: Ramptr 0x60 and
                // FixedRam base 0x50 give 0x10.
                if (absolute && obj.ProdObject.Ramptr != 0)
                {
                    valueOffset = (uint)obj.ProdObject.Ramptr - s.BaseAddr;
                }
                else
                {
                    Trace.Assert(s != null);
                    // Reserves the value's byte size, at least one byte, so objects of size NOSIZE
                    // still get a distinct location.
                    uint cbValue = GetValueSize(obj.Size);
                    if (cbValue == 0)
                        cbValue = 1;
                    valueOffset = s.AllocData(cbValue);
                }

                // ValueOffset is cut to 16 bits when stored.
                CommObjTable[offset].ValueResource = memres;
                CommObjTable[offset].ValueSegment = (ushort)seg;
                CommObjTable[offset].ValueOffset = (ushort)valueOffset;
            }

            else   // BCU2
            {
                // Other BCU types keep no value location in this table.
                CommObjTable[offset].ValueResource = MemoryResourceIndex.None;
                CommObjTable[offset].ValueSegment = 0;
                CommObjTable[offset].ValueOffset = 0;
            }

            // SetObjectFlags assigns Flags outright, so it must run before the association loop
            // ORs in extra bits.
            SetObjectFlags(ref CommObjTable[offset],
                           ref obj,
                           obj.Associations != null && obj.Associations.Length > 0);

            if (obj.Associations != null)
            {
                // The rows for this object's associations are contiguous and appended after all
                // existing rows.
                ushort iAssoc = AllocAssocTabEntries((ushort)obj.Associations.Length);
                for (int iConnect = 0; iConnect < obj.Associations.Length; iConnect++)
                {
                    AssocTable[iAssoc + iConnect].CommObjectNumber = (ushort)offset;
                    AssocTable[iAssoc + iConnect].Connection =
                        (ushort)obj.Associations[iConnect];
                    // data.Actions is indexed by the association value, so every association must
                    // be a valid index into it.
                    AssocTable[iAssoc + iConnect].Sending = (iConnect == 0);
                    if (data.Actions[obj.Associations[iConnect]].GroupSpeaker)
                    {
                        // Sets 0x40 and 0x08, the same bits that IsSend and DaldefenRead set.
                        CommObjTable[offset].Flags |= 0x48;
                    }

                }
            }
            // The returned row index is what CreateDaldefenCommunicationObjects uses to find the
            // row again.
            return offset;
        }

        /// <summary>
        /// Sets the object's size and base flags. The size byte is the ObjectSize value, or 0 for
        /// NOSIZE.
        /// </summary>
        private void SetObjectFlags(ref CommObjTabEntry co,
                                    ref CreateImageData.CommunicationObjectData obj, bool bHasAssocs)
        {
            if (obj.Size != ObjectSize.NOSIZE)
            {
                co.Type = (byte)obj.Size;
            }
            else
            {
                co.Type = 0;
            }
            // Every object starts with the two lowest bits set, and any earlier flags are
            // discarded.
            co.Flags = 0x3;
            // Receive and send bits depend on having associations. An object without any gets
            // neither, even if IsReceive or IsSend is set, and also lacks 0x04, the CommEnable bit
            // of Coflag.
            if (bHasAssocs)
            {
                co.Flags |= 0x4;
                if (obj.IsReceive)
                {
                    co.Flags |= 0x10;
                }
                if (obj.IsSend)
                {
                    co.Flags |= 0x40;
                }
            }
        }

        /// <summary>
        /// Changes the flags set by SetObjectFlags and the association loop. Only 0x04 can be
        /// cleared; the other steps only add bits.
        /// </summary>
        private void UpdateDaldefenObjectFlags(ref CommObjTabEntry co,
                                    ref CreateImageData.CommunicationObjectData obj)
        {
            // Flags for the service bit vector
            if (!obj.DaldefenCommunication)
            {
                co.Flags &= 0xFB; // Communication flag
            }
            if (obj.DaldefenRead)
            {
                co.Flags |= 0x08;   // Read flag
            }
            if (obj.DaldefenReceive)
            {
                co.Flags |= 0x80; // Reception flag
            }
            if (obj.DaldefenStateRequest)
            {
                co.Flags |= 0x20; // StateRequest flag
            }
        }

        // Create parameter structures using absolute BCU2 addressing.
        // This is used for toggle object L_Status0, which requires keeping
        // its value in the address range 0xCE.
        public uint CreateStdCommunicationObjectsAbsRamptr(
            ref CreateImageData.CommunicationObjectData[] objs, ref CreateImageData data,
                                                    ChangeHint changeHint
            )
        {

            // Same table base scheme as CreateStdCommunicationObjects, but every object goes
            // through the fixed-RAM variant.
            uint table = AllocCommObjTabEntries(0);
            if (objs != null && objs.Length > 0)
            {
                for (uint iobj = 0; iobj < objs.Length; iobj++)
                {
                    CreateCommunicationObjectAbsRamPtr(table, ref objs[iobj], ref data, changeHint);
                }
            }


            return table;
        }

        // Create one parameter structure using absolute BCU2 addressing.
        // This is used for toggle object L_Status0, which requires keeping
        // its value in the address range 0xCE.
        public uint CreateCommunicationObjectAbsRamPtr(uint start,
                                                   ref CreateImageData.CommunicationObjectData obj,
                                                   ref CreateImageData data,
                                                   ChangeHint changeHint
            )
        {

            // The variant is only valid for BCU_1 objects in internal RAM whose pointer is exactly
            // 0xCE. The asserts check this, but the code continues either way.
            Trace.Assert(data.Product.BCU == BCUType.BCU_1);
            Trace.Assert(obj.ProdObject.Attrib == ObjectMemoryLocation.IN_INTERNAL_RAM);
            Trace.Assert(obj.ProdObject.Ramptr == 0xCE);

            // Same position and growth rule as the relative path of CreateCommunicationObject.
            uint offset = start + (uint)obj.ProdObject.Position;

            int n = (int)offset - AllocCommObjTabEntries(0) + 1;
            if (n > 0)
            {
                AllocCommObjTabEntries((ushort)n);
            }

            // No value space is reserved: the location is fixed at offset 0 of the first segment
            // of the Ram resource.
            CommObjTable[offset].ValueResource = MemoryResourceIndex.Ram;
            CommObjTable[offset].ValueSegment = 0;
            CommObjTable[offset].ValueOffset = 0;

            SetObjectFlags(ref CommObjTable[offset],
                           ref obj,
                           obj.Associations != null && obj.Associations.Length > 0);

            if (obj.Associations != null)
            {
                ushort iAssoc = AllocAssocTabEntries((ushort)obj.Associations.Length);
                for (int iConnect = 0; iConnect < obj.Associations.Length; iConnect++)
                {
                    AssocTable[iAssoc + iConnect].CommObjectNumber = (ushort)offset;
                    AssocTable[iAssoc + iConnect].Connection =
                        (ushort)obj.Associations[iConnect];
                    AssocTable[iAssoc + iConnect].Sending = (iConnect == 0);
                    if (data.Actions[obj.Associations[iConnect]].GroupSpeaker)
                    {
                        CommObjTable[offset].Flags |= 0x48;
                    }

                }
            }
            return offset;
        }

        /// <summary>
        /// Byte size of an object value: one byte for all sizes up to UINT8, then the byte count
        /// the name gives. NOSIZE and unknown sizes return 0, which CreateCommunicationObject
        /// raises to 1.
        /// </summary>
        public static uint GetValueSize(ObjectSize size)
        {
            switch (size)
            {
                case ObjectSize.UINT1:
                case ObjectSize.UINT2:
                case ObjectSize.UINT3:
                case ObjectSize.UINT4:
                case ObjectSize.UINT5:
                case ObjectSize.UINT6:
                case ObjectSize.UINT7:
                case ObjectSize.UINT8:
                    return 1;

                case ObjectSize.UINT16:
                    return 2;

                case ObjectSize.Byte3:
                    return 3;

                case ObjectSize.Byte4:
                    return 4;

                case ObjectSize.Byte6:
                    return 6;
                case ObjectSize.Byte8:
                    return 8;
                case ObjectSize.Byte10:
                    return 10;
                case ObjectSize.Byte14:
                    return 14;

                // 0 here means "no value", not an error; unknown sizes also return 0 but assert
                // first.
                case ObjectSize.NOSIZE:
                    return 0;

                default:
                    Trace.WriteLine(String.Format(
                                "GetValueSize: invalid object type {0}", (uint)size));
                    Trace.Assert(false);
                    return 0;
            }
        }

        // Only call this when the data is no longer needed.
        public void Clear()
        {
            // free memory holders
            this.AddressTable = null;
            // Tables and counters are reset together, so a later Alloc call starts a fresh array.
            this.allocAddrTabEntries = 0;
            this.AssocTable = null;
            this.allocAssocTabEntries = 0;
            this.CommObjTable = null;
            this.allocCommObjTabEntries = 0;
            this.FunctionTable = null;
            this.allocFunctionTabEntries = 0;
            this.UserTimerTable = null;
            this.allocUserTimerTabEntries = 0;
            // The system timer counter, the property values and the option fields keep their
            // values.
            this.MemResources = null;
        }


        /// <summary>
        /// Rows in use in AddressTable; the array can be longer. The same holds for each counter
        /// below and its table.
        /// </summary>
        private ushort allocAddrTabEntries;
        private ushort allocAssocTabEntries;
        private ushort allocCommObjTabEntries;
        private ushort allocFunctionTabEntries;
        private ushort allocUserTimerTabEntries;
        /// <summary>
        /// Next free system timer number; no table belongs to it.
        /// </summary>
        private ushort allocSystemTimer;
    }
}
