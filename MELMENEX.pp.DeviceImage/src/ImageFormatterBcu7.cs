/*
 * Lays out and fills the memory image for one device family. InitSegments builds the resource
 * array and segment layout and writes fixed property values. The FormatTables steps then encode
 * the address, association, communication-object and function tables into segments they look up by
 * id. LinkSegments runs the shared linker and then publishes the group-address flag bytes as a
 * property. The table writers assert that their segments exist, so InitSegments must have built
 * the layout first, and LinkSegments reads the flag segment that FormatAddressTable fills. Whether
 * the image is absolute decides which segments and relocations exist, and multi-byte counts and
 * values are written high byte first.
 */
using System.Diagnostics;

using MELMENEX.pp.Persistence;
using MELMENEX.pp.ProductData;

namespace MELMENEX.pp.DeviceImage
{
	internal class ImageFormatterBcu7 : ImageFormatterBase, IImageFormatter
	{
		#region IImageFormatter Members

		/// <summary>
		/// Runs the four table writers in a fixed order; each one sizes its segment's data from the
		/// entry counts held in ctxt.
		/// </summary>
		void IImageFormatter.FormatTables(Device device, CreateImageContext ctxt, CreateImageData data, ChangeHint hint)
		{
			FormatAddressTable(device, ctxt, data, hint);
			FormatAssocTable(device, ctxt, data, hint);
			FormatCommObjTable(device, ctxt, data, hint);
			FormatFunctionTable(device, ctxt, data, hint);
		}

		void IImageFormatter.InitSegments(Device device, CreateImageContext ctxt, CreateImageData data, ChangeHint hint)
		{
			// The layout is rebuilt for a complete image (no hint) or when creating or first
			// updating an image; later updates
			// reuse the existing segments and only refresh the properties below.
			if (hint.Event == ChangeHint.EventType.None ||
				hint.Event == ChangeHint.EventType.CreateImage ||
				hint.Event == ChangeHint.EventType.FirstUpdateImage)
			{
				// The array has nine slots, but this layout fills only six (ShortProtocol,
				// PointerProtocol, PeiVectors, AppRam, UserRam, ComRam) and the rest stay null;
				// all six share base 0 and the full 24-bit range 0xFFFFFF.
				ctxt.MemResources = new CreateImageContext.MemoryResource[9];

				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.ShortProtocol] = new CreateImageContext.MemoryResource();
				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.ShortProtocol].BaseAddr = 0x000000;
				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.ShortProtocol].MaxSize = 0xffffff;

				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.PointerProtocol] = new CreateImageContext.MemoryResource();
				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.PointerProtocol].BaseAddr = 0x000000;
				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.PointerProtocol].MaxSize = 0xffffff;

				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.PeiVectors] = new CreateImageContext.MemoryResource();
				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.PeiVectors].BaseAddr = 0x000000;
				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.PeiVectors].MaxSize = 0xffffff;

				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.AppRam] = new CreateImageContext.MemoryResource();
				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.AppRam].BaseAddr = 0x000000;
				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.AppRam].MaxSize = 0xffffff;

				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.UserRam] = new CreateImageContext.MemoryResource();
				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.UserRam].BaseAddr = 0x000000;
				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.UserRam].MaxSize = 0xffffff;

				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.ComRam] = new CreateImageContext.MemoryResource();
				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.ComRam].BaseAddr = 0x000000;
				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.ComRam].MaxSize = 0xffffff;

				// The 28-byte (0x1C) PEI table is the first UserRam segment; its returned id is
				// needed below to fetch this segment and also its twin in ComRam.
				ushort appPeiTable = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.UserRam].AddSegment(CreateImageContext.SegmentId.APP_PEI_TABLE, true, CreateImageContext.Affinity.Default, 1, 0, 0x001C);

				CreateImageContext.Segment appPeiTableSeg = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.UserRam].GetSegment(appPeiTable);
				appPeiTableSeg.AllocData(0x001C);
				// Bytes 0..3 hold the table length 0x1C as a big-endian 32-bit value (00 00 00
				// 1C); later bytes are filled only through the relocations added for relocatable
				// images.
				appPeiTableSeg.Data[0] = 0;
				appPeiTableSeg.Data[1] = 0;
				appPeiTableSeg.Data[2] = 0;
				appPeiTableSeg.Data[3] = 0x1C;

				// ComRam gets a PEI table of the same size, but its AddSegment result is discarded
				// and the lookup below reuses the UserRam id, so ComRam must assign the same id to
				// this first segment.
				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.ComRam].AddSegment(CreateImageContext.SegmentId.APP_PEI_TABLE, true, CreateImageContext.Affinity.Default, 1, 0, 0x001C);

				CreateImageContext.Segment userAppPeiTableSeg = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.ComRam].GetSegment(appPeiTable);
				userAppPeiTableSeg.AllocData(0x001C);
				userAppPeiTableSeg.Data[0] = 0;
				userAppPeiTableSeg.Data[1] = 0;
				userAppPeiTableSeg.Data[2] = 0;
				userAppPeiTableSeg.Data[3] = 0x1C;

				// Absolute images get plain data segments and one absolute application segment and
				// no relocations, so only the length header of both PEI tables is written.
				if (data.AbsoluteImage)
				{
					ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.UserRam].AddSegment(CreateImageContext.SegmentId.DATA_SEG, true, CreateImageContext.Affinity.Default, 1, 0, -1);
					ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.ComRam].AddSegment(CreateImageContext.SegmentId.DATA_SEG, true, CreateImageContext.Affinity.Default, 1, 0, -1);

					ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.AppRam].AddSegment(CreateImageContext.SegmentId.APP_ABSOLUTE, false, CreateImageContext.Affinity.Default, 1, 0, -1);
				}
				else
				{
					// Relocatable layout: the ids of these UserRam segments are kept so the PEI
					// table can point at them.
					ushort appCode = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.UserRam].AddSegment(CreateImageContext.SegmentId.APP_CODE, true, CreateImageContext.Affinity.AddressTable, 1, 0, -1);
					ushort codeSegPtr = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.UserRam].AddSegment(CreateImageContext.SegmentId.CODE_SEG_PTR, true, CreateImageContext.Affinity.AddressTable, 2, 0, -1);
					ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.UserRam].AddSegment(CreateImageContext.SegmentId.USER_RAM, true, CreateImageContext.Affinity.AddressTable, 1, 0, -1);
					ushort codeSegPeiAppPtr = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.UserRam].AddSegment(CreateImageContext.SegmentId.CODE_SEG_PEI_APP_PTR, true, CreateImageContext.Affinity.AddressTable, 2, 0, -1);
					ushort codeSegPeiExtPtr = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.UserRam].AddSegment(CreateImageContext.SegmentId.CODE_SEG_PEI_EXT_PTR, true, CreateImageContext.Affinity.AddressTable, 2, 0, -1);
					ushort funcTab = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.UserRam].AddSegment(CreateImageContext.SegmentId.FUNC_TABLE, true, CreateImageContext.Affinity.AddressTable, 1, 0, -1);

					// Each entry patches a 32-bit segment offset into the PEI table: 0x04 PEI app
					// pointer segment, 0x08 code pointer segment, 0x0C PEI ext pointer segment,
					// 0x10 application code, 0x18 function table; no relocation is added at 0x14.
					appPeiTableSeg.AddRelocInfo(0x0004, CreateImageContext.RelocKind.SegmentOffset32, CreateImageContext.MemoryResourceIndex.UserRam, codeSegPeiAppPtr, 0);
					appPeiTableSeg.AddRelocInfo(0x0008, CreateImageContext.RelocKind.SegmentOffset32, CreateImageContext.MemoryResourceIndex.UserRam, codeSegPtr, 0);
					appPeiTableSeg.AddRelocInfo(0x000C, CreateImageContext.RelocKind.SegmentOffset32, CreateImageContext.MemoryResourceIndex.UserRam, codeSegPeiExtPtr, 0);
					appPeiTableSeg.AddRelocInfo(0x0010, CreateImageContext.RelocKind.SegmentOffset32, CreateImageContext.MemoryResourceIndex.UserRam, appCode, 0);
					appPeiTableSeg.AddRelocInfo(0x0018, CreateImageContext.RelocKind.SegmentOffset32, CreateImageContext.MemoryResourceIndex.UserRam, funcTab, 0);

					// ComRam mirrors only the three pointer segments, so its PEI table gets
					// relocations at 0x04, 0x08 and 0x0C only.
					ushort userRamCodeSegPtr = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.ComRam].AddSegment(CreateImageContext.SegmentId.CODE_SEG_PTR, true, CreateImageContext.Affinity.AddressTable, 2, 0, -1);
					ushort userRamCodeSegPeiAppPtr = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.ComRam].AddSegment(CreateImageContext.SegmentId.CODE_SEG_PEI_APP_PTR, true, CreateImageContext.Affinity.AddressTable, 2, 0, -1);
					ushort userRamCodeSegPeiExtPtr = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.ComRam].AddSegment(CreateImageContext.SegmentId.CODE_SEG_PEI_EXT_PTR, true, CreateImageContext.Affinity.AddressTable, 2, 0, -1);

					userAppPeiTableSeg.AddRelocInfo(0x0004, CreateImageContext.RelocKind.SegmentOffset32, CreateImageContext.MemoryResourceIndex.ComRam, userRamCodeSegPeiAppPtr, 0);
					userAppPeiTableSeg.AddRelocInfo(0x0008, CreateImageContext.RelocKind.SegmentOffset32, CreateImageContext.MemoryResourceIndex.ComRam, userRamCodeSegPtr, 0);
					userAppPeiTableSeg.AddRelocInfo(0x000C, CreateImageContext.RelocKind.SegmentOffset32, CreateImageContext.MemoryResourceIndex.ComRam, userRamCodeSegPeiExtPtr, 0);

					ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.AppRam].AddSegment(CreateImageContext.SegmentId.APP_DEFAULT, false, CreateImageContext.Affinity.AddressTable, 1, 0, -1);
					ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.AppRam].AddSegment(CreateImageContext.SegmentId.APP_CUSTOM_AS, false, CreateImageContext.Affinity.AddressTable, 1, 0, -1);
					ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.AppRam].AddSegment(CreateImageContext.SegmentId.USER_RAM_APPLICATION, false, CreateImageContext.Affinity.AddressTable, 1, 0, -1);
				}

				// overlay with relative addresses on 0x000000
				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.PointerProtocol].AddSegment(CreateImageContext.SegmentId.ADDRESS_TABLE, true, CreateImageContext.Affinity.AddressTable, 1, 0, -1);
				// Only the flag segment uses Affinity.Last, while the address table uses
				// Affinity.AddressTable; FormatAddressTable and LinkSegments find both by id in
				// PointerProtocol.
				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.PointerProtocol].AddSegment(CreateImageContext.SegmentId.ADDRESS_SEG, true, CreateImageContext.Affinity.Last, 1, 0, -1);
				// The association table lives in ShortProtocol and the communication-object table
				// in PeiVectors; their writers look them up there by id.
				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.ShortProtocol].AddSegment(CreateImageContext.SegmentId.ASSOC_TABLE, true, CreateImageContext.Affinity.AddressTable, 1, 0, -1);
				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.PeiVectors].AddSegment(CreateImageContext.SegmentId.COMMOBJ_TABLE, true, CreateImageContext.Affinity.AddressTable, 1, 0, -1);
			}

			// Chosen on every call, not only when the layout is rebuilt; a coupler product takes
			// precedence over RepeaterPresent, and with neither the byte is 0xFF.
			byte options;
			if (data.Product != null && (data.Product.Type & MELMENEX.pp.PDBEnums.ProductType.COUPLER) != 0)
			{
				options = 0xeb; // BC
			}
			else if (data.RepeaterPresent)
			{
				options = 0xef; // rep. mode
			}
			else
			{
				options = 0xff;
			}
			// Both of these property writes run on every InitSegments call, including later
			// updates that keep the existing layout.
			ctxt.SetPropertyValue(0x0000, 0x0049, new byte[1] { options });
			ctxt.SetPropertyValue(0x0000, 0x0034, new byte[1] { 0x033 });

			// Five bytes: manufacturer high and low, EIBCode high and low (zeros without a
			// product), then 0xFF; e.g. manufacturer 0x0083 and EIBCode 0x1234 give 00 83 12 34
			// FF.
			byte[] deviceId = new byte[5];
			deviceId[0] = (byte)((((int)data.Manufacturer) >> 8) & 0xFF);
			deviceId[1] = (byte)(((int)data.Manufacturer) & 0xFF);
			if (data.Product != null)
			{
				deviceId[2] = (byte)((data.Product.EIBCode >> 8) & 0xFFU);
				deviceId[3] = (byte)((data.Product.EIBCode) & 0xFFU);
			}
			else
			{
				deviceId[2] = 0x00;
				deviceId[3] = 0x00;
			}
			deviceId[4] = 0xFF;

			// The same five bytes are written under property 0x000D for both object 4 and object
			// 5.
			ctxt.SetPropertyValue(0x0004, 0x000D, deviceId);
			ctxt.SetPropertyValue(0x0005, 0x000D, deviceId);
		}

		void IImageFormatter.LinkSegments(Device device, CreateImageContext ctxt, CreateImageData data, ChangeHint hint)
		{
			// The shared linker runs first; then the flag bytes filled by FormatAddressTable are
			// set as property 0x0035 of object 1, and a missing ADDRESS_SEG sets the value to
			// null.
			this.LinkSegmentsImpl(device, ctxt, data, hint);

			CreateImageContext.Segment addrSpeakerSeg = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.PointerProtocol].GetSegmentById(CreateImageContext.SegmentId.ADDRESS_SEG);
			if (addrSpeakerSeg != null)
			{
				ctxt.SetPropertyValue(0x0001, 0x0035, addrSpeakerSeg.Data);
			}
			else
			{
				ctxt.SetPropertyValue(0x0001, 0x0035, null);
			}
		}

		int IImageFormatter.CalcFreeAssociations(Device device, CreateImageContext ctxt, CreateImageData data, ChangeHint hint, ushort cRemovedCommunicationObjects, ushort cRemovedAssociations)
		{
			// Returns -1 for any input; none of the parameters is read.
			return -1;
		}

		#endregion

		#region private
		/// <summary>
		/// Writes the group address table as a big-endian count word followed by one big-endian
		/// word per address, plus a bit array in ADDRESS_SEG with one bit per entry, set when
		/// GroupSpeaker is true. With no address table, both segments get minimal zeroed data: two
		/// count bytes and one flag byte.
		/// </summary>
		private void FormatAddressTable(Device device, CreateImageContext ctxt, CreateImageData data, ChangeHint hint)
		{
			CreateImageContext.Segment addrTabSeg = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.PointerProtocol].GetSegmentById(CreateImageContext.SegmentId.ADDRESS_TABLE);
			CreateImageContext.Segment addrSpeakerSeg = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.PointerProtocol].GetSegmentById(CreateImageContext.SegmentId.ADDRESS_SEG);
			Trace.Assert(addrTabSeg != null);
			Trace.Assert(addrSpeakerSeg != null);

			if (ctxt.AddressTable == null)
			{
				addrTabSeg.AllocData(2);
				addrTabSeg.Data[0] = 0;
				addrTabSeg.Data[1] = 0;

				addrSpeakerSeg.AllocData(1);
				addrSpeakerSeg.Data[0] = 0;
			}
			else
			{
				ushort addrTabSize = ctxt.AllocAddrTabEntries(0);

				// sort address table by group address
				if (addrTabSize > 1)
				{
					// The trimming loop below removes entries only from the end, so it relies on
					// the sort having moved addresses 0xF800 and above to the end.
					this.RadixSortAddrTab(ctxt, 0, (ushort)(addrTabSize - 1), 0x8000);
				}

				// For example, sorted addresses 0x0801, 0x0A02, 0xF800, 0xFFFF give a count of 2;
				// the dropped entries stay in ctxt.AddressTable but are not written. The count can
				// reach 0, which gives a zero header and an empty flag segment.
				while (addrTabSize > 0 && ctxt.AddressTable[addrTabSize - 1].GroupAddress >= 0xF800)
				{
					--addrTabSize;
				}

				addrTabSeg.AllocData((uint)(2 + 2 * addrTabSize));
				addrTabSeg.Data[0] = (byte)((addrTabSize >> 8) & 0xFF);
				addrTabSeg.Data[1] = (byte)(addrTabSize & 0xFF);

				// (n + 7) / 8 rounds up to whole bytes: 10 entries need 2 bytes, and entry 9 lands
				// in byte 1, bit 1 (9 >> 3 = 1, 9 & 7 = 1).
				addrSpeakerSeg.AllocData((uint)(addrTabSize + 7) / 8);

				for (uint i = 0; i < addrTabSize; i++)
				{
					ushort addr = ctxt.AddressTable[i].GroupAddress;
					addrTabSeg.Data[2 + 2 * i] = (byte)((addr >> 8) & 0xFF);
					addrTabSeg.Data[2 + 2 * i + 1] = (byte)((addr) & 0xFF);
					if (ctxt.AddressTable[i].GroupSpeaker)
					{
						// Bits are only ORed in, never cleared, so this relies on the freshly
						// allocated flag bytes starting at zero.
						addrSpeakerSeg.Data[i >> 3] |= (byte)(1 << (int)(i & 0x7));
					}
				}
			}
		}

		/// <summary>
		/// Writes all sending associations first and then all receiving ones, each group in table
		/// order. Because idx is shared by both loops, the second group continues right after the
		/// first, and together they fill exactly assocTabSize slots.
		/// </summary>
		private void FormatAssocTable(Device device, CreateImageContext ctxt, CreateImageData data, ChangeHint hint)
		{
			CreateImageContext.Segment assocTabSeg = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.ShortProtocol].GetSegmentById(CreateImageContext.SegmentId.ASSOC_TABLE);
			Trace.Assert(assocTabSeg != null);

			if (ctxt.AssocTable == null)
			{
				assocTabSeg.AllocData(2);
				assocTabSeg.Data[0] = 0;
				assocTabSeg.Data[1] = 0;
			}
			else
			{
				ushort assocTabSize = ctxt.AllocAssocTabEntries(0);

				if (ctxt.UseShortAssociationTableFormat)
				{
					// .+00  Word  Number of assoc. table enties
					// .+02  1Byte C0 Table (send) entries
					// .+03  1Byte C1 Table (receive) entries
					assocTabSeg.AllocData((uint)(2 + 2 * assocTabSize));
					assocTabSeg.Data[0] = (byte)((assocTabSize >> 8) & 0xFF);
					assocTabSeg.Data[1] = (byte)((assocTabSize >> 0) & 0xFF);
					int idx = 0;

					// sending entries
					for (uint i = 0; i < assocTabSize; ++i)
					{
						if (ctxt.AssocTable[i].Sending)
						{
							// Connection and object numbers are stored one-based, so connection 4
							// with object 0 becomes bytes 05 01. A value above 0xFF after the
							// increment cannot fit in one byte and aborts with
							// ResourceExhaustedException.
							ushort conn = (ushort)(ctxt.AssocTable[i].Connection + 1);
							ushort comm = (ushort)(ctxt.AssocTable[i].CommObjectNumber + 1);
							if (conn > 0xFF || comm > 0xFF)
								throw new ResourceExhaustedException();
							assocTabSeg.Data[2 + 2 * idx] = (byte)(conn);
							assocTabSeg.Data[2 + 2 * idx + 1] = (byte)(comm);
							idx++;
						}
					}

					// receiving entries
					for (uint i = 0; i < assocTabSize; ++i)
					{
						if (!ctxt.AssocTable[i].Sending)
						{
							ushort conn = (ushort)(ctxt.AssocTable[i].Connection + 1);
							ushort comm = (ushort)(ctxt.AssocTable[i].CommObjectNumber + 1);
							if (conn > 0xFF || comm > 0xFF)
								throw new ResourceExhaustedException();
							assocTabSeg.Data[2 + 2 * idx] = (byte)(conn);
							assocTabSeg.Data[2 + 2 * idx + 1] = (byte)(comm);
							idx++;
						}
					}
				}
				else // use standard long association table format
				{
					// .+00    Word -- Number of assoc. table enties
					// .+02    Word -- C0 Table (send) entries
					// .+04    Word -- C1 Table (receive) entries
					assocTabSeg.AllocData((uint)(2 + 4 * assocTabSize));
					assocTabSeg.Data[0] = (byte)((assocTabSize >> 8) & 0xFF);
					assocTabSeg.Data[1] = (byte)((assocTabSize >> 0) & 0xFF);
					int idx = 0;

					// sending entries
					for (uint i = 0; i < assocTabSize; ++i)
					{
						if (ctxt.AssocTable[i].Sending)
						{
							// The long format stores both one-based numbers as big-endian words
							// with no range check; e.g. connection 4 and object 0x102 become 00 05
							// 01 03.
							ushort conn = (ushort)(ctxt.AssocTable[i].Connection + 1);
							ushort comm = (ushort)(ctxt.AssocTable[i].CommObjectNumber + 1);
							assocTabSeg.Data[2 + 4 * idx] = (byte)((conn >> 8) & 0xFF);
							assocTabSeg.Data[2 + 4 * idx + 1] = (byte)((conn) & 0xFF);
							assocTabSeg.Data[2 + 4 * idx + 2] = (byte)((comm >> 8) & 0xFF);
							assocTabSeg.Data[2 + 4 * idx + 3] = (byte)((comm) & 0xFF);
							idx++;
						}
					}

					// receiving entries
					for (uint i = 0; i < assocTabSize; ++i)
					{
						if (!ctxt.AssocTable[i].Sending)
						{
							ushort conn = (ushort)(ctxt.AssocTable[i].Connection + 1);
							ushort comm = (ushort)(ctxt.AssocTable[i].CommObjectNumber + 1);
							assocTabSeg.Data[2 + 4 * idx] = (byte)((conn >> 8) & 0xFF);
							assocTabSeg.Data[2 + 4 * idx + 1] = (byte)((conn) & 0xFF);
							assocTabSeg.Data[2 + 4 * idx + 2] = (byte)((comm >> 8) & 0xFF);
							assocTabSeg.Data[2 + 4 * idx + 3] = (byte)((comm) & 0xFF);
							idx++;
						}
					}
				}
			}
		}

		/// <summary>
		/// Writes the communication-object table into PeiVectors as a count word plus two bytes per
		/// object, Flags then Type. The count from AllocCommObjTabEntries(0) drives the whole
		/// layout; with a count of zero the segment is just a zero count word.
		/// </summary>
		private void FormatCommObjTable(Device device, CreateImageContext ctxt, CreateImageData data, ChangeHint hint)
		{
			CreateImageContext.MemoryResource flashMemRes = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.PeiVectors];

			ushort commObjTabSize = ctxt.AllocCommObjTabEntries(0);

			CreateImageContext.Segment commObjTabFlashSeg = flashMemRes.GetSegmentById(CreateImageContext.SegmentId.COMMOBJ_TABLE);
			Trace.Assert(commObjTabFlashSeg != null);

			if (commObjTabSize == 0)
			{
				commObjTabFlashSeg.AllocData(2);
				commObjTabFlashSeg.Data[0] = 0;
				commObjTabFlashSeg.Data[1] = 0;
			}
			else // commObjTableSize > 0
			{
				commObjTabFlashSeg.AllocData((uint)(2 + 2 * commObjTabSize));
				commObjTabFlashSeg.Data[0] = (byte)((commObjTabSize >> 8) & 0xFF);
				commObjTabFlashSeg.Data[1] = (byte)((commObjTabSize) & 0xFF);

				for (uint i = 0; i < commObjTabSize; i++)
				{
					commObjTabFlashSeg.Data[2 + 2 * i] = ctxt.CommObjTable[i].Flags;
					commObjTabFlashSeg.Data[2 + 2 * i + 1] = ctxt.CommObjTable[i].Type;
				}
			}
		}

		/// <summary>
		/// Absolute images have no FUNC_TABLE segment, because InitSegments creates it only in the
		/// relocatable branch, so this returns before the assert.
		/// </summary>
		private void FormatFunctionTable(Device device, CreateImageContext ctxt, CreateImageData data, ChangeHint hint)
		{
			if (data.AbsoluteImage)
				return;

			ushort funcTabSize = ctxt.AllocFunctionTabEntries(0);

			CreateImageContext.MemoryResource appRes = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.UserRam];

			CreateImageContext.Segment funcTabSeg = appRes.GetSegmentById(CreateImageContext.SegmentId.FUNC_TABLE);
			Trace.Assert(funcTabSeg != null);

			if (funcTabSize == 0)
			{
				funcTabSeg.AllocData(2);
				funcTabSeg.Data[0] = 0;
				funcTabSeg.Data[1] = 0;
			}
			else // funcTableSize > 0
			{
				// Each entry is 5 bytes: a 4-byte pointer filled by an Offset32 relocation into
				// UserRam segment ParamSegment at ParamOffset, then the FunctionCode byte. For
				// example, entry 1 has its pointer at bytes 7..10 and its code at byte 11; the
				// pointer bytes are only registered here, not written.
				funcTabSeg.AllocData((uint)(2 + 5 * funcTabSize));
				funcTabSeg.Data[0] = (byte)((funcTabSize >> 8) & 0xFF);
				funcTabSeg.Data[1] = (byte)((funcTabSize) & 0xFF);

				for (uint i = 0; i < funcTabSize; ++i)
				{
					funcTabSeg.AddRelocInfo(2 + 5 * i, CreateImageContext.RelocKind.Offset32, CreateImageContext.MemoryResourceIndex.UserRam, ctxt.FunctionTable[i].ParamSegment, ctxt.FunctionTable[i].ParamOffset);
					funcTabSeg.Data[2 + 5 * i + 4] = ctxt.FunctionTable[i].FunctionCode;
				}
			}
		}
		#endregion
	}
}
