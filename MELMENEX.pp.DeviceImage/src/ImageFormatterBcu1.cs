/*
 * Builds a device memory image for one memory layout by placing fixed memory resources and
 * segments in the context, filling them with the address, association, communication-object, timer
 * and function tables, and ending the generated code. InitSegments creates the layout,
 * FormatTables then fills segments it expects to find empty, and LinkSegments resolves them. Byte
 * values that depend on where a segment ends up are not written directly: they are recorded as
 * 8-bit relocations against a resource, segment and offset. Most steps branch on AbsoluteImage,
 * and a relative image gets more segments, code and tables than an absolute one.
 */
namespace MELMENEX.pp.DeviceImage
{
	using MELMENEX.pp.ProductData;
	using MELMENEX.pp.Persistence;

	/// <summary>
	/// The interface members are implemented explicitly, so callers reach them only through an
	/// IImageFormatter reference; the private helpers below share state only through the context
	/// passed in.
	/// </summary>
	internal class ImageFormatterBcu1 : ImageFormatterBase, IImageFormatter
	{
		#region IImageFormatter Members

		/// <summary>
		/// Fills the tables in a fixed order. Each Format step asserts that its segment is still
		/// empty, so the segments from InitSegments must not have been filled by an earlier pass.
		/// </summary>
		void IImageFormatter.FormatTables(Device device, CreateImageContext ctxt, CreateImageData data,
			ChangeHint hint)
		{
			this.FormatAddressTable(device, ctxt, data, hint);
			this.FormatAssocTable(device, ctxt, data, hint);
			// Must run after FormatAssocTable, which clears the CommEnable flag in
			// ctxt.CommObjTable for communication objects left without an association; this step
			// copies those flags into the image.
			this.FormatCommObjTable(device, ctxt, data, hint);
			this.FormatUserTimerTable(device, ctxt, data, hint);
			// FinalizeCode only reads the function table entry count, to decide on the scheduler
			// call; the table bytes themselves are written afterwards, and only for products that
			// support them.
			this.FinalizeCode(device, ctxt, data, hint);

			if (data.Product.SupportsFunctionTable) {
				this.FormatFunctionTable(device, ctxt, data, hint);
			} else {
				// Without function table support, the context must not hold any function table
				// entries.
				System.Diagnostics.Trace.Assert(
					ctxt.FunctionTable == null || ctxt.FunctionTable.Length == 0);
			}
		}

		/// <summary>
		/// Creates the memory resources and their segments in the order the linker later walks
		/// them. Any other change hint leaves the existing ctxt.MemResources untouched.
		/// </summary>
		void IImageFormatter.InitSegments(Device device, CreateImageContext ctxt, CreateImageData data,
			ChangeHint hint)
		{
			if (hint.Event == ChangeHint.EventType.None ||
				hint.Event == ChangeHint.EventType.CompleteUpdate ||
				hint.Event == ChangeHint.EventType.UserForced) {
				// The whole layout is rebuilt for a complete image (no hint), a complete update or a
				// forced update; for any other change hint the existing segments are kept.
				ctxt.MemResources = new CreateImageContext.MemoryResource[5];
				// Only three of the five resource slots are filled here; the remaining slots stay
				// null.
				int rix = 0;

				// ROM siehe Handbuch 
				rix = (int) CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430Rom;
				CreateImageContext.MemoryResource mrRom = ctxt.MemResources[rix] = new CreateImageContext.MemoryResource();
				mrRom.BaseAddr = (uint)0xce;
				// MaxSize bounds what can be placed in the resource starting at BaseAddr; here
				// 0xce..0xdf.
				mrRom.MaxSize = (uint) 0x12;		// Code Seg limit

				// Flag im RAM, siehe Handbuch
				rix = (int) CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430RamFlags;
				CreateImageContext.MemoryResource mrRam1 = ctxt.MemResources[rix] = new CreateImageContext.MemoryResource();
				mrRam1.BaseAddr = (uint)0x270;
				mrRam1.MaxSize = (uint)0x90;

				// andere Segmente
				rix = (int) CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430Ram;
				CreateImageContext.MemoryResource mrRam2 = ctxt.MemResources[rix] = new CreateImageContext.MemoryResource();
				mrRam2.BaseAddr = (uint)0x0100;
				mrRam2.MaxSize = (uint)0x00ff;

				// The first RAM segment is fixed at 0x100 with 0x16 bytes, so it covers
				// 0x100..0x115. Its fixed offsets are filled below or relocated later.
				ushort s = mrRam2.AddSegment(CreateImageContext.SegmentId.SegmentId_UserEepromStart,
					true, CreateImageContext.Affinity.Affinity_Host, 0x01, 0x100, 0x16);
				CreateImageContext.Segment seg = mrRam2.GetSegment((uint) s);
				// All 0x16 bytes are allocated up front, so offsets up to 21 can be written
				// directly or targeted by AddRelocInfo.
				seg.AllocData(0x16u);

				seg.Data[0] = 0xff;		//help/flags
				seg.Data[1] = 0xff;		//channel use
				// Clearing bits with AND: when bit 0x08 of the product type is set, 0xff & 0xeb =
				// 0xeb clears bits 0x10 and 0x04; otherwise a repeater clears only bit 0x10
				// (0xef). Without either, the byte stays 0xff.
				if (((int) data.Product.Type & 0x08) != 0) {
					seg.Data[1] &= 0xeb;
				} else if (data.RepeaterPresent) {
					seg.Data[1] &= 0xef;
				}
				seg.Data[2] = 0x00;
				// The casts keep only the low byte of the domain address and the manufacturer.
				seg.Data[3] = (byte) data.DomainAddress;
				seg.Data[4] = (byte) data.Manufacturer;
				// EIBCode is stored high byte first, e.g. 0x1234 gives Data[5]=0x12 and
				// Data[6]=0x34.
				seg.Data[5] = (byte) ((data.Product.EIBCode >> 8) & 0xff);
				seg.Data[6] = (byte) ((data.Product.EIBCode) & 0xff);
				seg.Data[7] = 0xff;
				seg.Data[8] = 0xfe;
				seg.Data[13] = 0xff;
				seg.Data[14] = 0xe0;
				seg.Data[15] = 0xe3;

				// The address table is fixed at 0x116, directly behind the 0x16-byte segment at
				// 0x100.
				mrRam2.AddSegment(CreateImageContext.SegmentId.SegmentId_HostAddressTable,
					true, CreateImageContext.Affinity.Affinity_Host, 0x01, 0x116, -1);
				ushort assocSeg = mrRam2.AddSegment(CreateImageContext.SegmentId.SegmentId_UserAssociationTable,
					true, CreateImageContext.Affinity.Affinity_Data, 0x01, 0, -1);
				ushort commObjSeg = mrRam2.AddSegment(CreateImageContext.SegmentId.SegmentId_UserInterfaceStart,
					true, CreateImageContext.Affinity.Affinity_BasicCode, 0x01, 0, -1);
				// Offsets 17 and 18 of the first segment receive the 8-bit start addresses of the
				// association table and the communication object table once they are linked.
				seg.AddRelocInfo(17, CreateImageContext.RelocKind.RelocKind_8Bit,
					CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430Ram, assocSeg, 0);
				seg.AddRelocInfo(18, CreateImageContext.RelocKind.RelocKind_8Bit,
					CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430Ram, commObjSeg, 0);

				// An absolute image gets one application segment in RAM, and its flag segments
				// cover the whole ROM and RAM flag areas with the same base and size as their
				// resources.
				if (data.AbsoluteImage) {
					mrRam2.AddSegment(CreateImageContext.SegmentId.SegmentId_AbsoluteCodeAppl,
						true, CreateImageContext.Affinity.Affinity_Host, 0x01, 0, -1);
					mrRom.AddSegment(CreateImageContext.SegmentId.SegmentId_AbsoluteCodeFlags,
						false, CreateImageContext.Affinity.Affinity_Host, 0x01, 0xce, 0x12);
					mrRam1.AddSegment(CreateImageContext.SegmentId.SegmentId_AbsoluteCodeFlags,
						false, CreateImageContext.Affinity.Affinity_Host, 0x01, 0x270, 0x90);

				} else {
					mrRam2.AddSegment(CreateImageContext.SegmentId.SegmentId_HostAppModuleType,
						true, CreateImageContext.Affinity.Affinity_BasicCode, 0x01, 0, -1);
					mrRam2.AddSegment(CreateImageContext.SegmentId.SegmentId_ApplicationTimerTable,
						true, CreateImageContext.Affinity.Affinity_BasicCode, 0x01, 0, -1);
					ushort codeSeg = mrRam2.AddSegment(CreateImageContext.SegmentId.SegmentId_Code_MaskVersionID,
						true, CreateImageContext.Affinity.Affinity_BasicCode, 0x01, 0, -1);
					mrRam2.AddSegment(CreateImageContext.SegmentId.SegmentId_HostStackPointer,
						true, CreateImageContext.Affinity.Affinity_BasicCode, 0x01, 0, -1);

					// The telegram rate limit table is one byte, preset to 0x20.
					// RemoveTelRateLimitIfNotConfigured may empty it again.
					ushort rateSeg = mrRam2.AddSegment(CreateImageContext.SegmentId.SegmentId_TelegramRateLimitTable,
						true, CreateImageContext.Affinity.Affinity_BasicCode, 0x01, 0, 1);
					CreateImageContext.Segment seg2 = mrRam2.GetSegment((uint) rateSeg);
					seg2.AllocData(1u);
					seg2.Data[0] = 0x20;

					ushort initSeg = mrRam2.AddSegment(CreateImageContext.SegmentId.SegmentId_Code_EndOfFlashProgram,
						true, CreateImageContext.Affinity.Affinity_BasicCode, 0x01, 0, -1);
					ushort saveSeg = mrRam2.AddSegment(CreateImageContext.SegmentId.SegmentId_Code_RamImageEnd,
						true, CreateImageContext.Affinity.Affinity_BasicCode, 0x01, 0, -1);
					mrRam2.AddSegment(CreateImageContext.SegmentId.SegmentId_UserCodeEndCRC_Default,
						true, CreateImageContext.Affinity.Affinity_BasicCode, 0x01, 0, -1);
					// This segment is pinned at 0x1ff with size 0, behind all the relocatable
					// segments before it.
					mrRam2.AddSegment(CreateImageContext.SegmentId.SegmentId_HostCodeEndCRC_Default,
						true, CreateImageContext.Affinity.Affinity_Host, 0x01, 0x1ff, 0);

					// Offsets 19, 20 and 21 of the first segment point at the init code, the main
					// code and the save code. FinalizeCode may replace two of these relocations
					// when their code segments stay empty.
					seg.AddRelocInfo(19, CreateImageContext.RelocKind.RelocKind_8Bit,
						CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430Ram, initSeg, 0);
					seg.AddRelocInfo(20, CreateImageContext.RelocKind.RelocKind_8Bit,
						CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430Ram, codeSeg, 0);
					seg.AddRelocInfo(21, CreateImageContext.RelocKind.RelocKind_8Bit,
						CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430Ram, saveSeg, 0);

					// The ROM and RAM flag resources both start with a fixed host segment at the
					// resource base, followed by relocatable flag segments.
					mrRom.AddSegment(CreateImageContext.SegmentId.SegmentId_HostFlags, false,
						CreateImageContext.Affinity.Affinity_Host, 0x01, 0xce, 0);
					mrRom.AddSegment(CreateImageContext.SegmentId.SegmentId_RamStackTop, false,
						CreateImageContext.Affinity.Affinity_Data, 0x01, 0, -1);
					mrRom.AddSegment(CreateImageContext.SegmentId.SegmentId_OtherCodeFlags, false,
						CreateImageContext.Affinity.Affinity_Data, 0x01, 0, -1);
					mrRom.AddSegment(CreateImageContext.SegmentId.SegmentId_UserFlags, false,
						CreateImageContext.Affinity.Affinity_Data, 0x01, 0, -1);

					mrRam1.AddSegment(CreateImageContext.SegmentId.SegmentId_HostFlags, false,
						CreateImageContext.Affinity.Affinity_Host, 0x01, 0x270, 0);
					mrRam1.AddSegment(CreateImageContext.SegmentId.SegmentId_RamStackTop, false,
						CreateImageContext.Affinity.Affinity_Data, 0x01, 0, -1);
					mrRam1.AddSegment(CreateImageContext.SegmentId.SegmentId_OtherCodeFlags, false,
						CreateImageContext.Affinity.Affinity_Data, 0x01, 0, -1);
					mrRam1.AddSegment(CreateImageContext.SegmentId.SegmentId_RamFlag, false,
						CreateImageContext.Affinity.Affinity_Data, 0x01, 0, -1);
				}
			}
		}

		/// <summary>
		/// Empties the rate limit segment when bit 0x08 of byte 16 in the first RAM segment is set.
		/// If that segment is missing, the mask stays 0xff, so the table is always emptied; if the
		/// rate limit segment is missing, nothing happens.
		/// </summary>
		private void RemoveTelRateLimitIfNotConfigured(CreateImageContext ctxt)
		{
			// Remove SegmentId_TelegramRateLimitTable if it is
			// not configured
			CreateImageContext.MemoryResource mr = ctxt.MemResources[(byte)CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430Ram];
			int sgmo = mr.GetSegmentIndex(CreateImageContext.SegmentId.SegmentId_TelegramRateLimitTable);
			if (sgmo >= 0) {
				byte mask = 0xff;
				int sgmib = mr.GetSegmentIndex(CreateImageContext.SegmentId.SegmentId_UserEepromStart);
				if (sgmib >= 0) {
					CreateImageContext.Segment sgmb = mr.GetSegment((uint) sgmib);
					// Byte 16 is not set by InitSegments; it holds whatever has been stored there
					// since the data was allocated.
					mask = sgmb.Data[16];
				}
				if ((mask & 0x08) != 0) {
					CreateImageContext.Segment sgm = mr.GetSegment((uint) sgmo);
					// Clearing the data and setting MaxSize to 0 leaves the segment in the list
					// but gives it no room during linking.
					sgm.Clear();
					sgm.MaxSize = 0;
				}
			}
		}

		/// <summary>
		/// The rate limit table is checked again right before linking, so the linker lays out the
		/// final state of that segment.
		/// </summary>
		void IImageFormatter.LinkSegments(Device device, CreateImageContext ctxt, CreateImageData data,
		                                  ChangeHint hint)
		{
			this.RemoveTelRateLimitIfNotConfigured(ctxt);
			this.LinkSegmentsImpl(device, ctxt, data, hint);
		}

		/// <summary>
		/// Estimates how many more associations fit in the gap between the end of the association
		/// table and the start of the segment that follows it. Bytes that the removed objects and
		/// associations would still need are subtracted first.
		/// </summary>
		int IImageFormatter.CalcFreeAssociations(Device device, CreateImageContext ctxt, CreateImageData data,
			ChangeHint hint, ushort cRemovedCommunicationObjects, ushort cRemovedAssociations)
		{
			CreateImageContext.MemoryResource rp = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430Ram];
			int sgmi = rp.GetSegmentIndex(CreateImageContext.SegmentId.SegmentId_UserAssociationTable);
			System.Diagnostics.Trace.Assert((sgmi >= 0));
			CreateImageContext.Segment sgm1 = rp.GetSegment((uint)sgmi);
			System.Diagnostics.Trace.Assert(sgm1 != null);
			// 0x119 is 0x116, where the address table starts, plus the 3 bytes that table always
			// occupies.
			System.Diagnostics.Trace.Assert((sgm1.BaseAddr >= 0x119));
			System.Diagnostics.Trace.Assert((sgm1.AllocSize >= 1));
			// The next segment by index in the RAM resource is taken as the neighbour that limits
			// the association table's growth.
			CreateImageContext.Segment sgm2 = rp.GetSegment((uint)(sgmi + 1));
			System.Diagnostics.Trace.Assert((sgm2 != null));
			System.Diagnostics.Trace.Assert((sgm2.BaseAddr >= (sgm1.BaseAddr + sgm1.AllocSize)));
			int n = (int)(sgm2.BaseAddr - (sgm1.BaseAddr + sgm1.AllocSize));
			// Example: the table at 0x130 with 0x11 bytes and the next segment at 0x150 leave 15
			// free bytes; with one removed object (3) and one removed association (2), 10 remain,
			// and 10/4 = 2. If more is subtracted than is free, n turns negative and the integer
			// division rounds toward zero.
			n -= 3 * cRemovedCommunicationObjects + 2 * cRemovedAssociations;
			return n / 4;	// 4 == sizeof(CreateImageContext.AssocTabEntry)
		}

		#endregion

		#region Implementation

		/// <summary>
		/// Writes a count byte, the device's own physical address and then the sorted group
		/// addresses, each two bytes with the high byte first.
		/// </summary>
		private void FormatAddressTable(Device device, CreateImageContext ctxt, CreateImageData data,
			ChangeHint hint)
		{
			CreateImageContext.MemoryResource mrRam = ctxt.MemResources[(byte)CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430Ram];
			CreateImageContext.Segment sgm = mrRam.GetSegmentById(CreateImageContext.SegmentId.SegmentId_HostAddressTable);
			System.Diagnostics.Trace.Assert((sgm != null));
			System.Diagnostics.Trace.Assert(sgm.AllocSize == 0);

			if (ctxt.AddressTable == null) {
				// The load procedure will use the own individual address if no entries exist in
				// the table, therefore we have to create a fake entry using the ia of the device.
				sgm.AllocData(3);
				sgm.Data[0] = 0x01;
				sgm.Data[1] = (byte)((data.PhysAddress >> 8) & 0xff);
				sgm.Data[2] = (byte)((data.PhysAddress >> 0) & 0xff);

			} else {
				// allocate the required number of entries (up to 254) and create a mapping for
				// the externally used index (i.e., converting sparse indexes to contigous ones).
				ushort nAllocEntries = ctxt.AllocAddrTabEntries(0);
				// The count byte also counts the device's own address, so at most 254 group
				// addresses keep it within 255.
				if (nAllocEntries > 254) {
					System.Diagnostics.Trace.WriteLine(
						string.Format("Mehr als 254 Adresstabelleneinträge ({0})", nAllocEntries));
					throw new ResourceExhaustedException();
				}

				// Sorting is needed only with two or more entries, because RadixSortAddrTab takes
				// an inclusive index range.
				if (nAllocEntries > 1) {
					// sort all allocated entries
					RadixSortAddrTab(ctxt, 0, (ushort)(nAllocEntries - 1), 0x4000);
				}

				// Example: two entries take 3 + 2*2 = 7 bytes, and Data[0] is 3. With zero
				// entries, the result matches the case without an address table.
				sgm.AllocData((uint)(3 + 2 * nAllocEntries));
				sgm.Data[0] = (byte)(nAllocEntries + 1);
				sgm.Data[1] = (byte)((data.PhysAddress >> 8) & 0xff);
				sgm.Data[2] = (byte)((data.PhysAddress >> 0) & 0xff);

				for (uint i = 0; i < nAllocEntries; i++) {
					ushort ga = ctxt.AddressTable[i].GroupAddress;
					// A speaker entry sets the top bit: group address 0x0901 is written as 0x89,
					// 0x01.
					if (ctxt.AddressTable[i].GroupSpeaker) {
						ga |= 0x8000;
					}
					sgm.Data[3 + 2 * i + 0] = (byte)((ga >> 8) & 0xff);
					sgm.Data[3 + 2 * i + 1] = (byte)((ga >> 0) & 0xff);
				}
			}
		}

		/// <summary>
		/// Builds the association table with one slot per communication object, filled by
		/// association number, then appends the associations that found no free slot. Communication
		/// objects left without an association get a placeholder entry and lose their CommEnable
		/// flag.
		/// </summary>
		private void FormatAssocTable(Device device, CreateImageContext ctxt, CreateImageData data,
			ChangeHint hint)
		{
			CreateImageContext.MemoryResource mrRam = ctxt.MemResources[(byte)CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430Ram];
			CreateImageContext.Segment sgm = mrRam.GetSegmentById(CreateImageContext.SegmentId.SegmentId_UserAssociationTable);
			System.Diagnostics.Trace.Assert((sgm != null));
			System.Diagnostics.Trace.Assert(sgm.AllocSize == 0);
			ushort nAllocEntries = ctxt.AllocAssocTabEntries(0);
			ushort nAllocCommObjEntries = ctxt.AllocCommObjTabEntries(0);

			if (nAllocEntries > 255) {
				System.Diagnostics.Trace.WriteLine(
					string.Format("Mehr als 255 Assoziationen ({0})", nAllocEntries));
				throw new ResourceExhaustedException();
			}

			// Indexes 0..nAllocCommObjEntries-1 are the per-object slots; the associations are
			// copied behind them. Every association's CommObjectNumber is used as a slot index, so
			// it must be below the object count.
			CreateImageContext.AssocTabEntry[] newAssocTable = new CreateImageContext.AssocTabEntry[nAllocCommObjEntries + nAllocEntries];
			if (nAllocEntries > 0) {
				System.Array.Copy(ctxt.AssocTable, 0, newAssocTable, nAllocCommObjEntries, nAllocEntries);
			}

			// The basic assignment rule is simple, the CO number of an
			// association tells us, to which CO it should be associated.
			// Unassigned entries will have this field filled with FFFFh.
			for (uint i = 0; i < nAllocCommObjEntries; i++) {
				newAssocTable[i].Connection = 0xffff;
				newAssocTable[i].CommObjectNumber = (byte)i;
			}

			// Step 1:
			// Honor all non-zero connection numbers that represent
			// sending communication objects which are assigned
			// correctly.
			int nRemainingAssoc = nAllocEntries;
			// nFreeCommObjs starts at the object count and only ever increases, so the
			// nFreeCommObjs > 0 tests stop a step only when there are no communication objects.
			int nFreeCommObjs = nAllocCommObjEntries;
			if (nRemainingAssoc > 0 && nFreeCommObjs > 0) {
				for (uint i = nAllocCommObjEntries; i < newAssocTable.Length; i++) {
					// Only sending associations whose object slot is still empty are moved in step
					// 1, so a sender wins the slot over receivers of the same object.
					if (newAssocTable[i].Connection != 0xffff
						&& newAssocTable[i].Sending == true &&
						newAssocTable[(int)newAssocTable[i].CommObjectNumber].Connection == 0xffff) {
						// The moved entry keeps its CommObjectNumber, which equals the slot index.
						// The tail copy is marked 0xffff so it is not written twice.
						newAssocTable[(int)newAssocTable[i].CommObjectNumber] = newAssocTable[i];
						newAssocTable[i].Connection = 0xffff;
						nRemainingAssoc--;
						nFreeCommObjs++;
					}
				}
			}

			// Step 2: Honor all non-zero connection numbers that
			// represent receiving communication objects
			// which have not been taken in the previous step
			// by any sending communication object.
			if (nRemainingAssoc > 0 && nFreeCommObjs > 0) {
				for (uint i = nAllocCommObjEntries; i < newAssocTable.Length && nRemainingAssoc > 0 && nFreeCommObjs > 0; i++) {
					// Step 2 takes any remaining association, in tail order, whose object slot is
					// still empty.
					if (newAssocTable[i].Connection != 0xffff &&
						newAssocTable[(int)newAssocTable[i].CommObjectNumber].Connection == 0xffff) {
						newAssocTable[(int)newAssocTable[i].CommObjectNumber] = newAssocTable[i];
						newAssocTable[i].Connection = 0xffff;
						nRemainingAssoc--;
						nFreeCommObjs++;
					}
				}
			}

			// Step 3: Honor all non-zero connection numbers not already taken.
			if (nRemainingAssoc > 0 && nFreeCommObjs > 0) {
				for (uint i = nAllocCommObjEntries; i < newAssocTable.Length && nRemainingAssoc > 0 && nFreeCommObjs > 0; i++) {
					if (newAssocTable[i].Connection != 0xffff) {
						bool cloned = true;
						// cloned turns false as soon as some object slot already holds the same
						// connection number.
						for (uint j = 0; j < nAllocCommObjEntries && cloned == true; j++) {
							if (newAssocTable[j].Connection == newAssocTable[i].Connection) {
								cloned = false;
							}
						}
						if (!cloned) {
							for (uint j = 0; j < nAllocCommObjEntries && cloned == true; j++) {
								if (newAssocTable[j].Connection == 0xffff) {
									newAssocTable[j] = newAssocTable[i];
									newAssocTable[i].Connection = 0xffff;
									nRemainingAssoc--;
									nFreeCommObjs++;
								}
							}
						}
					}
				}
			}

			// Step 5: generate the table and update the flags of the unassigned COs.
			uint nNeededEntries = (uint)(nAllocCommObjEntries + nRemainingAssoc);
			// The entry count must fit in the single count byte.
			if (nNeededEntries > 255) {
				System.Diagnostics.Trace.WriteLine(
					string.Format("Mehr als 255 Assoziationstabelleneinträge ({0})", nNeededEntries));
				throw new ResourceExhaustedException();
			}

			// Example: 3 objects with A (connection 0, object 1, sending) and B (connection 1,
			// object 1, receiving). A takes slot 1 and B stays in the tail, so 4 entries are
			// written: fe 00, 01 01, fe 02, 02 01, after a count byte of 4, for 9 bytes.
			sgm.AllocData((uint)(1 + 2 * nNeededEntries));
			sgm.Data[0] = (byte)nNeededEntries;	// the table itself follows incremetally

			uint j8 = 0;
			for (uint i8 = 0; i8 < newAssocTable.Length; i8++) {
				if (newAssocTable[i8].Connection != 0xffff) {
					// The byte is shifted by one against Connection; the address table above puts
					// the device's own address in its first entry, ahead of the group addresses.
					sgm.Data[1 + 2 * j8 + 0] = (byte)(newAssocTable[i8].Connection + 1);				// +1 necessary!
					sgm.Data[1 + 2 * j8 + 1] = (byte)(newAssocTable[i8].CommObjectNumber);
					j8++;
				} else {
					if (i8 < nAllocCommObjEntries) {
						// An empty object slot still gets a 0xfe entry naming that object, and its
						// CommEnable flag is cleared in ctxt.CommObjTable, which
						// FormatCommObjTable writes later.
						sgm.Data[1 + 2 * j8 + 0] = (byte)0xfe;
						ctxt.CommObjTable[i8].Flags =
							(byte)(ctxt.CommObjTable[i8].Flags & ~(byte)CreateImageContext.CommObjTabEntry.Coflag.CommEnable);
						sgm.Data[1 + 2 * j8 + 1] = (byte)i8;
						j8++;
					}
				}
			}
		}

		/// <summary>
		/// Writes a count byte, a pointer to the flag area, and then three bytes per object: value
		/// pointer, flags and type.
		/// </summary>
		private void FormatCommObjTable(Device device, CreateImageContext ctxt, CreateImageData data, ChangeHint hint)
		{
			CreateImageContext.MemoryResource rp = ctxt.MemResources[(byte)CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430Ram];
			CreateImageContext.MemoryResource rr = ctxt.MemResources[(byte)CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430Rom];
			ushort nCommObjEntries = ctxt.AllocCommObjTabEntries(0);
			CreateImageContext.Segment sgm = rp.GetSegmentById(CreateImageContext.SegmentId.SegmentId_UserInterfaceStart);
			System.Diagnostics.Trace.Assert((sgm != null));
			System.Diagnostics.Trace.Assert(sgm.AllocSize == 0);
			// With no objects, only the count byte and the flag pointer are written, both 0.
			if (nCommObjEntries == 0) {
				sgm.AllocData(2);
				sgm.Data[0] = 0;
				sgm.Data[1] = 0;
			} else {
				if (nCommObjEntries > 255) {
					System.Diagnostics.Trace.WriteLine(
						string.Format("Mehr als 255 Kommunikationsobjekte ({0})", nCommObjEntries));
					throw new ResourceExhaustedException();
				}
				// Example: 4 objects take 2 + 3*4 = 14 bytes; object 2 occupies bytes 8, 9 and 10.
				sgm.AllocData((uint)(2 + 3 * nCommObjEntries));
				sgm.Data[0] = (byte)nCommObjEntries;
				if (data.AbsoluteImage) {
					// For an absolute image, the pointer is the low byte of ctxt.RamFlagPtr
					// instead of space reserved here.
					sgm.Data[1] = (byte)ctxt.RamFlagPtr;
				} else {
					CreateImageContext.Segment sgmRam = rr.GetSegmentById(CreateImageContext.SegmentId.SegmentId_UserFlags);
					System.Diagnostics.Trace.Assert(sgmRam != null);
					// The UserFlags segment of the ROM resource gets half a byte per object,
					// rounded up: 5 objects take 3 bytes. The returned offset is where this
					// table's flags begin.
					uint offs = sgmRam.AllocData((uint)((nCommObjEntries + 1) / 2));
					sgm.Data[1] = (byte)offs;
					ushort regInx = (ushort)rr.GetSegmentIndex(CreateImageContext.SegmentId.SegmentId_UserFlags);
					// Byte 1 receives the final 8-bit address of that flag block once the ROM
					// segment is linked.
					sgm.AddRelocInfo(1, 
						CreateImageContext.RelocKind.RelocKind_8Bit, CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430Rom,
						regInx, offs);
				}
				for (uint i = 0; i < nCommObjEntries; i++) {
					if (ctxt.CommObjTable[i].ValueResource != CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_Invalid) {
						CreateImageContext.MemoryResource regn = ctxt.MemResources[(byte)ctxt.CommObjTable[i].ValueResource];
						System.Diagnostics.Trace.Assert(regn != null);
						CreateImageContext.Segment seg = regn.GetSegment(ctxt.CommObjTable[i].ValueSegment);
						System.Diagnostics.Trace.Assert(seg != null);
						// Host segments have fixed base addresses from InitSegments, so the value
						// address is written directly; other segments are placed by the linker, so
						// a relocation fills the byte.
						if (seg.Affinity == CreateImageContext.Affinity.Affinity_Host) {
							sgm.Data[2 + 3 * i + 0] = (byte)((seg.BaseAddr + ctxt.CommObjTable[i].ValueOffset) & 0xff);
						} else {
							sgm.AddRelocInfo(2 + 3 * i + 0,
								CreateImageContext.RelocKind.RelocKind_8Bit, ctxt.CommObjTable[i].ValueResource,
								ctxt.CommObjTable[i].ValueSegment, (uint)ctxt.CommObjTable[i].ValueOffset);
						}
					} else {
						// Without a value resource, only a trace line is written and the pointer
						// byte keeps its allocated contents.
						string s = string.Format("CO#{0}: no RAM allocated", i);
						System.Diagnostics.Trace.WriteLine(s);
					}
					sgm.Data[2 + 3 * i + 1] = ctxt.CommObjTable[i].Flags;
					// Extra flag bits depend on where the value lives: the RAM flag resource adds
					// ConstValue, the RAM resource adds ConstValue and Linked, and any other
					// resource (including none) adds Linked.
					if (ctxt.CommObjTable[i].ValueResource == CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430RamFlags)
						sgm.Data[2 + 3 * i + 1] |= (byte)CreateImageContext.CommObjTabEntry.Coflag.ConstValue;
					else if (ctxt.CommObjTable[i].ValueResource == CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430Ram)
						sgm.Data[2 + 3 * i + 1] |= (byte)((byte)CreateImageContext.CommObjTabEntry.Coflag.ConstValue | (byte)CreateImageContext.CommObjTabEntry.Coflag.Linked);
					else
						sgm.Data[2 + 3 * i + 1] |= (byte)(CreateImageContext.CommObjTabEntry.Coflag.Linked);
					sgm.Data[2 + 3 * i + 2] = ctxt.CommObjTable[i].Type;
				}
			}
		}

		/// <summary>
		/// Only relative images get a user timer table, and only when timers exist. One flag byte
		/// per timer is reserved in the RAM flag resource.
		/// </summary>
		private void FormatUserTimerTable(Device device, CreateImageContext ctxt, CreateImageData data, ChangeHint hint)
		{
			if (!data.AbsoluteImage) {
				ushort nTimerTabEntries = ctxt.AllocUserTimerTabEntries(0);
				if (nTimerTabEntries > 0) {
					CreateImageContext.MemoryResource rp = ctxt.MemResources[(byte)CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430Ram];
					CreateImageContext.MemoryResource rr = ctxt.MemResources[(byte)CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430RamFlags];
					CreateImageContext.Segment sgmTa = rp.GetSegmentById(CreateImageContext.SegmentId.SegmentId_ApplicationTimerTable);
					CreateImageContext.Segment sgmRa = rr.GetSegmentById(CreateImageContext.SegmentId.SegmentId_RamFlag);
					// offs is where this table's timer bytes start inside the RamFlag segment.
					uint offs = sgmRa.AllocData(nTimerTabEntries);
					// Layout: a pointer byte, the timer bases packed two per byte, and a closing
					// pointer byte. Example: 3 timers give 2 + 2 = 4 bytes.
					uint nrix = sgmTa.AllocData((uint)(2 + (nTimerTabEntries + 1) / 2));
					System.Diagnostics.Trace.Assert(nrix == 0);
					sgmTa.Data[0] = 0;
					// Byte 0 becomes the address of the timer bytes reserved in the RamFlag
					// segment.
					sgmTa.AddRelocInfo(0,
						CreateImageContext.RelocKind.RelocKind_8Bit, CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430RamFlags,
						(ushort)rr.GetSegmentIndex(CreateImageContext.SegmentId.SegmentId_RamFlag),
						offs);
					// The even-indexed timer goes in the low nibble and the odd-indexed one in the
					// high nibble; only the low 4 bits of each TimerBase are kept.
					for (uint i = 0; i < nTimerTabEntries / 2; i++) {
						sgmTa.Data[1 + i] =
							(byte)((ctxt.UserTimerTable[2 * i + 0].TimerBase & 0x0f) |
								((ctxt.UserTimerTable[2 * i + 1].TimerBase & 0x0f) << 4));
					}
					// With an odd count, the last timer fills the low nibble of its own byte; for
					// 3 timers that is Data[2].
					if ((nTimerTabEntries % 2) != 0) {
						sgmTa.Data[1 + nTimerTabEntries / 2] =
							(byte)(ctxt.UserTimerTable[nTimerTabEntries - 1].TimerBase & 0x0f);
					}
					sgmTa.Data[1 + (nTimerTabEntries + 1) / 2] = 0;
					// The last byte points back at the start of the timer table segment itself.
					sgmTa.AddRelocInfo((uint)(1 + (nTimerTabEntries + 1) / 2),
						CreateImageContext.RelocKind.RelocKind_8Bit, CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430Ram,
						(ushort)rp.GetSegmentIndex(CreateImageContext.SegmentId.SegmentId_ApplicationTimerTable),
						0);
				}
			}
		}

		/// <summary>
		/// Writes the function table into the UserCodeEndCRC_Default segment, backwards: the count
		/// is in the last byte and entry 0 sits just before it.
		/// </summary>
		private void FormatFunctionTable(Device device, CreateImageContext ctxt, CreateImageData data,
			ChangeHint hint)
		{
			if (!data.AbsoluteImage) {
				ushort nFunctionTabEntries = ctxt.AllocFunctionTabEntries(0);
				CreateImageContext.MemoryResource rt = ctxt.MemResources[(byte)CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430Ram];
				CreateImageContext.Segment sgm = rt.GetSegmentById(CreateImageContext.SegmentId.SegmentId_UserCodeEndCRC_Default);
				System.Diagnostics.Trace.Assert(sgm != null);
				// With no entries, the segment holds a single count byte of 0.
				if (nFunctionTabEntries == 0) {
					sgm.AllocData(1);
					sgm.Data[0] = 0;
				} else {
					if (nFunctionTabEntries > 255) {
						// the -real- limit isn't that easy to evaluate because
						// it depends on the individual parameter block lengths also.
						System.Diagnostics.Trace.WriteLine(
							string.Format("Mehr als 255 Funktionstabelleneinträge ({0})", nFunctionTabEntries));
						throw new ResourceExhaustedException();
					}
					sgm.AllocData((uint)(1 + 2 * nFunctionTabEntries));
					// Example: 2 entries take 5 bytes; Data[4]=2, entry 0 uses Data[2] (parameter)
					// and Data[3] (function code), and entry 1 uses Data[0] and Data[1].
					sgm.Data[2 * nFunctionTabEntries] = (byte)nFunctionTabEntries;
					for (uint i = 0; i < nFunctionTabEntries; i++) {
						sgm.Data[2 * nFunctionTabEntries - 2 * i - 2] = 0x00;
						// ParamSegment 0xffff marks a fixed parameter address, whose low byte is
						// written directly. Otherwise the byte is relocated into that RAM segment,
						// unless ParamOffset is uint.MaxValue, in which case it stays 0x00.
						if (ctxt.FunctionTable[i].ParamSegment == 0xffff) {
							sgm.Data[2 * nFunctionTabEntries - 2 * i - 2] = 
								(byte)(ctxt.FunctionTable[i].ParamOffset & 0x00ff);
						} else if (ctxt.FunctionTable[i].ParamOffset != uint.MaxValue) {
							sgm.AddRelocInfo((uint)(2 * nFunctionTabEntries - 2 * i - 2),
								CreateImageContext.RelocKind.RelocKind_8Bit, CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430Ram,
								ctxt.FunctionTable[i].ParamSegment, ctxt.FunctionTable[i].ParamOffset);
						}
						sgm.Data[2 * nFunctionTabEntries - 2 * i - 1] = ctxt.FunctionTable[i].FunctionCode;
					}
				}
			}
		}

		/// <summary>
		/// Ends the generated code segments of a relative image with returns. Where the init code
		/// or the save code stays empty, it repoints their entries in the first RAM segment to the
		/// last byte of the main code.
		/// </summary>
		private void FinalizeCode(Device device, CreateImageContext ctxt, CreateImageData data, ChangeHint hint)
		{
			if (!data.AbsoluteImage) {
				ICodeGen codeGen = data.Product.CodeGen;
				CreateImageContext.MemoryResource mr = ctxt.MemResources[(byte)CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430Ram];
				CreateImageContext.Segment sgm0 = mr.GetSegmentById(CreateImageContext.SegmentId.SegmentId_UserEepromStart);
				CreateImageContext.Segment sgm2 = mr.GetSegmentById(CreateImageContext.SegmentId.SegmentId_Code_MaskVersionID);
				CreateImageContext.Segment sgm4 = mr.GetSegmentById(CreateImageContext.SegmentId.SegmentId_TelegramRateLimitTable);
				CreateImageContext.Segment sgm3 = mr.GetSegmentById(CreateImageContext.SegmentId.SegmentId_Code_EndOfFlashProgram);
				CreateImageContext.Segment sgm1 = mr.GetSegmentById(CreateImageContext.SegmentId.SegmentId_Code_RamImageEnd);
				// The main code always gets its return first, so its last byte can serve as a
				// target below.
				codeGen.GenerateReturn(sgm2);
				int msix = mr.GetSegmentIndex(CreateImageContext.SegmentId.SegmentId_Code_MaskVersionID);
				// The scheduler call is added only when function table entries exist and the table
				// is not external.
				if (ctxt.AllocFunctionTabEntries(0) > 0 &&
					!ctxt.ExternalFunctionTable) {
					// generate the call into install scheduler, if the
					// function table is being used at all
					codeGen.GenerateCallInstallScheduler(sgm3);
				}

				// The rate limit table is emptied here, before the size check below, so an
				// unconfigured table counts as empty.
				this.RemoveTelRateLimitIfNotConfigured(ctxt);

				// If the init code is empty, let its pointer
				// refer to the return of the main code.
				if (sgm3.AllocData(0) == 0 && sgm4.AllocData(0) == 0) {
					// AllocData(0) is used as the segment's current size. Only the first
					// relocation at Loader_EndCode is replaced; it is removed and added again,
					// targeting offset size-1 of the main code segment.
					for (int i = 0; i < sgm0.Relocs.Count; i++) {
						if (((CreateImageContext.RelocInfo)sgm0.Relocs[i]).DataOffset == (uint)CreateImageContext.CodeDataOffset.Loader_EndCode) {
							sgm0.Relocs.RemoveAt(i);
							sgm0.AddRelocInfo((uint)CreateImageContext.CodeDataOffset.Loader_EndCode,
								CreateImageContext.RelocKind.RelocKind_8Bit, CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430Ram,
								(ushort)msix,
								sgm2.AllocData(0) - 1);
							break;
						}
					}
				} else {
					// Non-empty init code needs its own return at the end.
					codeGen.GenerateReturn(sgm3);
				}

				// Same for the last code proc
				if (sgm1.AllocData(0) == 0) {
					// The same applies to the save code: if it is empty, the HostCrcIgnoreAcc
					// relocation is pointed at the last byte of the main code instead.
					for (int i = 0; i < sgm0.Relocs.Count; i++) {
						if (((CreateImageContext.RelocInfo)sgm0.Relocs[i]).DataOffset == (uint)CreateImageContext.CodeDataOffset.HostCrcIgnoreAcc) {
							sgm0.Relocs.RemoveAt(i);
							sgm0.AddRelocInfo((uint)CreateImageContext.CodeDataOffset.HostCrcIgnoreAcc,
								CreateImageContext.RelocKind.RelocKind_8Bit, CreateImageContext.MemoryResourceIndex.MemoryResourceIndex_msp430Ram,
								(ushort)msix,
								sgm2.AllocData(0) - 1);
							break;
						}
					}
				} else {
					// Non-empty save code needs its own return at the end.
					codeGen.GenerateReturn(sgm1);
				}
			}
		}

		#endregion
	}
}
