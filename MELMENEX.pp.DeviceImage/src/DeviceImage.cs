/*
 * Builds, stores and reloads the memory image for a device. A full build prepares a context and
 * the device data, and lets a formatter chosen by the device's BCU type lay out segments. It then
 * fills the group address table, has the product and each channel's application compile into the
 * context, and merges identical communication objects shared between channels. Last, it formats
 * and links the tables and serializes the result into the device's projected image.
 * Deserialization must mirror the versioned serialization field for field, and the packed
 * controller image, the text dumps and the address map are all derived from the same context.
 * Devices whose panel type names the ToolB library take a separate path that reuses a precompiled
 * image from the inner project and decodes its big-endian section and chunk layout.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data.SqlTypes;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using MELMENEX.pp.Utilities;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;
using ProductTypeEnum = MELMENEX.pp.PDBEnums.ProductType;

namespace MELMENEX.pp.DeviceImage {
    /// <summary>
    /// One instance carries state across the calls of a build: the multi-controller flag, the force
    /// flags, and the address map fields (channel counter, current channel name, product type name,
    /// map file name) that the dump routines fill and read in turn.
    /// </summary>
    public class DeviceImage {
		//========================================================
		//	Expected Version of Serialized DeviceImage
		//========================================================
		private const ushort MinSerializedImageVersion = 0x0101;	// down to now not acceptable old versions
		/// <summary>
		/// SaveImage always writes this version, and LoadImage rejects anything outside the
		/// Min..Max range with an IOException. Each step adds fields that Load and Save guard with
		/// "&gt;=" checks, so raising this value needs a matching gated write and read in both
		/// directions, in the same position.
		/// </summary>
		private const ushort MaxSerializedImageVersion = 0x0108;    // latest supported version

		//========================================================
		//	Global Flags
		//========================================================
        public bool ForceCreateImageFile;
		/// <summary>
		/// Together with ForceCreateImageFile this overrides the matching application setting. Even
		/// when forced, CreateImage writes a file only for a hint whose event is None;
		/// PostCreateImage honours only ForceCreateImageFile.
		/// </summary>
		public bool ForceCreateControllerImageFile;
        /// <summary>
        /// Set to true by IsMultiController when a device's PanelType parameter matches. Nothing in
        /// IsMultiController resets it, so once one device on this instance qualifies, later
        /// devices do too unless a caller clears it through MultiControl.
        /// </summary>
        private bool bMulitController = false;
        /// <summary>
        /// Backing field for CreateImageAddressMap. Its setter leaves it true only if the temp map
        /// file already exists.
        /// </summary>
        private bool createImageAddressMap = false;
        /// <summary>
        /// Selects the extension in GetOutputFileName: ImageFile gives a .txt text dump and
        /// ControllerImageFile a .pid binary controller image.
        /// </summary>
        private enum OutputFileType {
            ImageFile = 0,
            ControllerImageFile = 1,
            }
        /// <summary>
        /// Filled in DumpData only while the address map is enabled, then used as the first part of
        /// each parameter and object line that DumpParameters and DumpData write to the map.
        /// </summary>
        private string productTypeName;
		/// <summary>
		/// Written into every address map line as the InnerDevice number. Callers set it through
		/// InnerDeviceNummer before a build.
		/// </summary>
		private uint innerDeviceNr = 0;
		/// <summary>
		/// Path of the address map file. Only the CreateImageAddressMap setter assigns it, and
		/// WriteAddressMap appends to it, so the setter must have enabled the map first.
		/// </summary>
		private string fileName;
		/// <summary>
		/// Incremented once per DumpParameters call that has parameters, and never reset in this
		/// class. The "func" index in map lines therefore keeps counting across channels and the
		/// global parameters dumped after them, and across builds on the same instance.
		/// </summary>
		private uint channelNr = 0;
		/// <summary>
		/// Copied into the context only by CreatePartialImage.
		/// </summary>
		private bool encodingUTF8 = false;
		/// <summary>
		/// Used by the overloads that take no version argument. CreateControllerImage writes the
		/// 18-byte header only when this equals ControllerVersionOld.
		/// </summary>
		private ushort currentControllerImageVersion = CreateImageContext.ControllerVersion;
		/// <summary>
		/// Empty outside a channel; DumpData sets it per channel and resets it afterwards.
		/// DumpParameters picks the project line format when it is empty and the device format
		/// otherwise.
		/// </summary>
		private string channelName = "";
        public DeviceImage() {
            ForceCreateImageFile = false;
            ForceCreateControllerImageFile = false;
            }
        
        //========================================================
        //	External Interface
        //========================================================
        // Ensure CreateImage
        public void CreateImage(Persistence.Device device) {
            // Multi-controller devices go through the ToolB path, which can reuse a precompiled
            // image. All others run the full pipeline with a complete-change hint.
            if (IsMultiController(device)) {
                CreateToolBImage(device, ChangeHint.Complete());
            }
            else {
                // The two-argument overload repeats the multi-controller check, loads the device's
                // inner project, and discards the returned image info.
                CreateImage(device, ChangeHint.Complete());
            }
        }
        
        // Decode SerializedImage => Image-Object
        public static object ImageObjectFromBuffer(Persistence.Device device,byte[] buffer) {
            // A new instance is needed because LoadImage is an instance method. Its
            // multi-controller flag starts false, so only this device's PanelType decides whether
            // the ToolB loader is used.
            DeviceImage devImg = new DeviceImage();
            // The context, not the data object, is what the caller gets back. The data object only
            // receives the per-channel records found at the end of the stream.
            CreateImageContext ctxt = (CreateImageContext)Persistence.Device.PrepareCreateImageContext();
            CreateImageData data = (CreateImageData)device.PrepareCreateImageData();
            using (MemoryStream stm = new MemoryStream(buffer)) {
                devImg.LoadImage(device,ctxt,data,stm);
            }
            // Returned as object; callers cast it back to CreateImageContext to read the tables
            // and resources.
            return ctxt;
        }

        // Decode SerializedImage => RAM-Image-Bytes
        public byte[] ControllerImageObjectFromBuffer(Persistence.Device device,byte[] buffer) {
            // Uses the instance's CurrentControllerImageVersion, which defaults to the context's
            // ControllerVersion.
            return ControllerImageObjectFromBuffer(device,buffer,CurrentControllerImageVersion);
        }

		// Decode SerializedImage => RAM-Image-Bytes
		public byte[] ControllerImageObjectFromBuffer(Persistence.Device device,byte[] buffer,ushort version) {
			// Only the old controller version or the current one and later pass.
			// CreateControllerImage writes the 22-byte header with physical and domain address for
			// any version other than the old one.
			Trace.Assert((version == CreateImageContext.ControllerVersionOld) || (version >= CreateImageContext.ControllerVersion));
            // The stored serialized image is first loaded into a fresh context and data object,
            // then repacked into the controller layout. The serialized form must therefore still
            // be readable by LoadImage.
            CreateImageContext ctxt = (CreateImageContext)Persistence.Device.PrepareCreateImageContext();
            CreateImageData data = (CreateImageData)device.PrepareCreateImageData();
            using (MemoryStream stm = new MemoryStream(buffer)) {
                LoadImage(device,ctxt,data,stm);
            }
            return CreateControllerImage(ctxt,data,version);
        }

        private byte[] CreateControllerImage(CreateImageContext ctxt,CreateImageData data) {
            // Used for the .pid output of CreateImage, so the file follows
            // CurrentControllerImageVersion.
            return CreateControllerImage(ctxt,data,CurrentControllerImageVersion);
        }

		/// <summary>
		/// Packs the compiled resources into one flat buffer in this order: header, a 32-byte entry
		/// per resource from APP upward that has compiled data, all data and mask bytes, 8-byte
		/// records for relocations targeting SYSTEM, then property value records. Every offset
		/// written is absolute within the buffer. A first pass sizes everything so offsets are
		/// known before writing. Both passes must select the same resources, relocations and
		/// values, or the offsets and the preallocated size disagree.
		/// </summary>
		private byte[] CreateControllerImage(CreateImageContext ctxt,CreateImageData data,ushort version) {
			//================================================================
			//	Precalc Stream Size
			//================================================================
			// Count Entries included
			int resCnt = 0;
			int codeLen = 0;
			int rloLen = 0;
			int propCnt = 0;
			int valueLen = 0;
			// The scan starts at the APP index, so resource slots below it never enter the
			// controller image. The second pass uses the same start.
			for (int i = (int)CreateImageContext.MemoryResourceIndex.APP; i < ctxt.MemResources.Length; ++i) {
				CreateImageContext.MemoryResource res = ctxt.MemResources[i];
				if (res !=  null && res.CompiledData != null) { // we have a valid result
					++resCnt;
					codeLen += res.CompiledData.Length;
					// Data and mask bytes share one code area, so their lengths add into codeLen.
					if (res.CompiledMask != null) {
						codeLen += res.CompiledMask.Length;
					}
					for (uint j = 0; j < res.SegmentCount; ++j) {
						CreateImageContext.Segment seg = res.GetSegment(j);
						if (seg != null && seg.Relocs != null) {
							for (int k = 0;k < seg.Relocs.Count;++k) {
								CreateImageContext.RelocInfo ri = (CreateImageContext.RelocInfo)seg.Relocs[k];
								if (ri.TargetResource == CreateImageContext.MemoryResourceIndex.SYSTEM) {
									++rloLen;
								}
							}
						}
					}
				}
			}
			// Count Entries in PropertyValueTable
			for (int i = 0; i < ctxt.GetPropertyValueObjects(); ++i) {
				Hashtable t = ctxt.GetPropertyValues(i);
				if (t != null) {
					propCnt += t.Count;
					foreach (DictionaryEntry e in t) {
						byte[] buf;
						if (e.Value is byte) {
							buf = new byte[]{(byte)e.Value};
						}
						else {
							buf = (byte[])e.Value;
						}
						valueLen += buf.Length;
					}
				}
			}
			// Calc total size
			int size = (version == CreateImageContext.ControllerVersionOld)
				? 18
				: 22;
			size += resCnt * 32;
			size += codeLen; // all compiledData and -Mask together
			size += rloLen * 8;
			size += propCnt * 6 + valueLen; // all propertyValues together
			//================================================================
			//  Fill Stream
			//================================================================
			byte[] stream = new byte[size];
			// With the example above, appOffset 22, codeOffset 54, rloOffset 254 and propOffset
			// 270, and the last property record ends at 279.
			int appOffset = (version == CreateImageContext.ControllerVersionOld) ? 18 : 22; // Offset of Application Data Entries
			int codeOffset = appOffset + resCnt * 32;
			int rloOffset = codeOffset + codeLen;
			int propOffset = rloOffset + rloLen * 8;
			// Code and relocation bytes go to staging arrays while the entries are written. They
			// are copied out only after the last entry, so each entry can hold a forward offset
			// into blocks not yet written.
			byte[] code = new byte[codeLen];
			byte[] rlox = new byte[rloLen * 8];
			int codeCnt = 0;
			int rloCnt = 0;
			// A MemoryStream over a fixed array cannot grow. A write beyond the precomputed size
			// throws NotSupportedException, so any mismatch between the two passes shows up here.
			MemoryStream stm = new MemoryStream(stream);
			try {
				BinaryWriter w = new BinaryWriter(stm);
				// BinaryWriter writes little-endian, so all header, entry, relocation and property
				// fields in this buffer are little-endian.
				w.Write(version);
				if (version >= CreateImageContext.ControllerVersion) {
					w.Write(data.PhysAddress);
					w.Write(data.DomainAddress);	// for V2 only
				}
				w.Write(data.MinMaskVersion);
				w.Write((ushort) data.MinMaskRevision);
				w.Write((ushort)resCnt);
				// A count of zero is paired with an offset of zero, so a reader can test either
				// field for an empty section.
				w.Write((uint)((resCnt > 0 ? appOffset : 0)));
				w.Write((ushort)propCnt);
				w.Write((uint)((propCnt > 0 ? propOffset : 0)));
				// Confirms the header came out exactly 18 or 22 bytes, so the first resource entry
				// starts at appOffset.
				Trace.Assert(w.Seek(0,SeekOrigin.Current) == appOffset);
				if (resCnt > 0) {
					for (int resI = (int)CreateImageContext.MemoryResourceIndex.APP; resI < ctxt.MemResources.Length; ++resI) {
						CreateImageContext.MemoryResource Res = ctxt.MemResources[resI];
						if (Res !=  null && Res.CompiledData != null) { // we have a valid result
							// Entry layout: resource index, base address, data length, data
							// offset, mask offset, relocation count and relocation offset, 4 bytes
							// each, then a 2-byte flag word and a 2-byte CRC, 32 bytes in total.
							w.Write((uint)resI);
							w.Write(Res.BaseAddr);
							if (Res.CompiledData.Length > 0) {
								w.Write((uint)Res.CompiledData.Length);
								// The mask, when present, is placed right after its data in the
								// code area. codeCnt moves past both, so the next resource's data
								// follows its mask.
								w.Write((uint)(codeOffset+codeCnt));
								Buffer.BlockCopy(Res.CompiledData,0,code,codeCnt,Res.CompiledData.Length);
								codeCnt += Res.CompiledData.Length;
								if (Res.CompiledMask != null && Res.CompiledMask.Length > 0) {
									w.Write((uint)(codeOffset + codeCnt));
									Buffer.BlockCopy(Res.CompiledMask,0,code,codeCnt,Res.CompiledMask.Length);
									codeCnt += Res.CompiledMask.Length;
								}
								else {
									w.Write((uint)0);
								}
							}
							else {
								// An empty data array writes zero length, zero data offset and
								// zero mask offset, keeping the entry at 32 bytes.
								w.Write((uint)0);
								w.Write((uint)0);
								w.Write((uint)0);
							}
							// When the whole image has no SYSTEM relocation, no resource is
							// scanned and every entry gets a zero count and offset.
							if (rloLen > 0) {
								int rlos = 0;
								for (uint i2 = 0; i2 < Res.SegmentCount; ++i2) {
									CreateImageContext.Segment seg = Res.GetSegment(i2);
									if (seg != null && seg.Relocs != null) {
										for (int k = 0;k < seg.Relocs.Count;++k) {
											CreateImageContext.RelocInfo ri = (CreateImageContext.RelocInfo)seg.Relocs[k];
											if (ri.TargetResource == CreateImageContext.MemoryResourceIndex.SYSTEM) {
												// Each relocation is written in place into an 8-byte
												// window of the staging array, starting at this
												// resource's block (rloCnt) plus 8 per relocation
												// already found.
												MemoryStream mstm = new MemoryStream(rlox,rloCnt+8*rlos,8);
												try {
													BinaryWriter rx = new BinaryWriter(mstm);
													// The offset is made relative to the resource base.
													// Example: segment base 0x4100, resource base 0x4000
													// and DataOffset 6 give 0x106. The kind and the
													// SYSTEM function index follow as two 16-bit values.
													rx.Write((uint)(ri.DataOffset + seg.BaseAddr - Res.BaseAddr));
													rx.Write((ushort)ri.RelocKind);
													rx.Write((ushort)ri.TargetOffset); // SystemFunction index is here;
												}
												finally {
													if (mstm != null) ((IDisposable)mstm).Dispose();
												}
												++rlos;
											}
										}
									}
								}
								// The count and absolute offset of this resource's block go into
								// its entry. rloCnt then moves by 8 per relocation, so the next
								// resource's block starts right after this one.
								if (rlos > 0) {
									w.Write((uint)rlos);
									w.Write((uint)(rloOffset+rloCnt));
									rloCnt += rlos * 8;
								}
								else {
									w.Write((uint)0); // relocCount
									w.Write((uint)0); // relocData
								}
							}
							else {
								w.Write((uint)0);
								w.Write((uint)0);
							}
							// write spare data
							ushort spareShort = 0;
							if (resI == (int)CreateImageContext.MemoryResourceIndex.ASSOCTAB && ctxt.UseShortAssociationTableFormat) {
								spareShort |= 0x0001; // set short format flag
							}
							w.Write(spareShort); // spareShort
							// The CRC covers the compiled data only, not the mask.
							ushort datacrc = 0;
							if (Res.CompiledData !=  null) {
								datacrc = CalcCRC(Res.CompiledData,Res.CompiledData.Length);
							}
							w.Write(datacrc);
						}
					}
				}
				// The code area begins exactly at codeOffset because the entries filled resCnt *
				// 32 bytes after the header.
				if (codeLen > 0) {
					w.Write(code,0,codeLen);
				}
				if (rloLen > 0) {
					w.Write(rlox,0,rloLen * 8);
				}
				// Each property record is a 16-bit object index, a 16-bit property id and a 16-bit
				// length, followed by the value bytes, with no terminator. The reader relies on
				// propCnt.
				if (propCnt > 0) {
					for (int i = 0; i < ctxt.GetPropertyValueObjects(); ++i) {
						Hashtable t = ctxt.GetPropertyValues(i);
						if (t != null && t.Count > 0) {
							foreach (DictionaryEntry e in t) {
								w.Write((ushort)i); // property value object index
								w.Write((ushort)((int)e.Key));
								byte[] buf;
								if (e.Value is byte) {
									buf = new byte[]{(byte)e.Value};
								}
								else {
									buf = (byte[])e.Value;
								}
								w.Write((ushort)buf.Length);
								w.Write(buf,0,buf.Length);
							}
						}
					}
				}
			}
			finally {
				// Disposing the stream leaves the array intact; the filled array is what gets
				// returned.
				if (stm != null) ((IDisposable)stm).Dispose();
			}
			return stream;
        }
		
		// returns the CRC value of data
		// uses 0x1021 polynom (CRC-CCITT)
		private ushort CalcCRC(byte[] data,int len) {
			// Bits are processed MSB first. Each shift drops the top bit and brings the next input
			// bit in at the bottom, and the polynomial is XORed in when the dropped bit was set.
			// Starting from 0xFFFF and appending 16 zero bits gives the augmented form, where the
			// register ends as the remainder. Reading stops at len, which must not exceed
			// data.Length.
			ushort regCRC = 0xffff; // Ausgangsvektor
			for (int i = 0;i < len;++i) {
				for (ushort mask = 0x80;mask != 0;mask >>= 1) {
					bool msbSet = (regCRC & 0x8000) != 0;
					regCRC <<= 1;
					// After the left shift the lowest bit is always 0, so the increment sets it to
					// the current input bit.
					if ((data[i] & mask) != 0) ++regCRC;
					if (msbSet) regCRC ^= (ushort)0x1021;
				}
			}
			// Without these 16 extra shifts, the last 16 input bits would never pass through the
			// polynomial division.
			for (int i=0;i < 16;++i) { // zero append two bytes
				bool msbSet = (regCRC & 0x8000) != 0;
				regCRC <<= 1;
				if (msbSet) regCRC ^= (ushort)0x1021;
			}
			return regCRC;
		}
        //========================================================
        //  Internal External Interface 
        //========================================================
        public void CreateImage(Persistence.Device device,ChangeHint hint,Object innerProject,out Object imageinfo) {
			// Set before the product-type check so the early return and any exception leave the
			// caller with null.
			imageinfo = null;
	        // DALDEFEN product types get no image from this method; imageinfo stays null.
	        if ((((Persistence.IDevice)device).Product.Type & ProductTypeEnum.BCU_DALDEFEN) != 0) {
		        return;
	        }
            CreateImageData data = null;
            Trace.WriteLine(string.Format("CreateImage, hint = {0}",hint.Event));
            // Each stage gets its own HiResTimer. The timings are traced only if the build gets
            // past linking.
            HiResTimer ctxtTimer = new HiResTimer();
            CreateImageContext ctxt = (CreateImageContext)Persistence.Device.PrepareCreateImageContext();
            ctxtTimer.StopTimer();
            byte[] oldImage = null;
            HiResTimer dataTimer = new HiResTimer();
            data = (CreateImageData)device.PrepareCreateImageData(hint,innerProject);
            data.InnerProject = innerProject;
            dataTimer.StopTimer();
            HiResTimer oldImageTimer = new HiResTimer();
            if (oldImage != null) {
                try 
                {
                    using (MemoryStream stm = new MemoryStream(oldImage)) {
                        LoadImage(device,ctxt,data,stm);
                        Trace.WriteLine("Old Image:");
                        DumpImage(device,ctxt,data,hint);
                    }
                } 
                catch (Exception e) 
                {
                    Trace.WriteLine(string.Format("Ignoring exception {0} when loading old image",e.ToString()));
                }
            }
            oldImageTimer.StopTimer();
            // Besides tracing the input, DumpData appends parameter and object lines to the
            // address map when it is enabled. It also sets productTypeName, which later map lines
            // rely on.
            DumpData(device,ctxt,data,hint);
            HiResTimer initSegmentsTimer = new HiResTimer();
            IImageFormatter formatter;
            // Chooses the table layout and link rules per BCU type. Only these three types are
            // supported here.
            BCUType bcuType = ((Persistence.IDevice)device).Product.BCU;
            switch (bcuType) {
            case BCUType.BCU1:
                formatter = (IImageFormatter)(new ImageFormatterBcu1());
                break;
            case BCUType.BCU7:
                formatter = (IImageFormatter)(new ImageFormatterBcu7());
                break;
            case BCUType.MEDIACOUPLER:
                formatter = (IImageFormatter)(new ImageFormatterMediaCoupler());
                break;
            default:
                Trace.Assert(false);
                // An unsupported BCU type stops the build before anything is written, so
                // ProjectedImage stays unchanged.
                throw new System.IndexOutOfRangeException();
            }
            // Stage order as used below: segments are laid out first, then CreateAddressTable
            // fills the address table from data.Actions. Compilation then records each channel's
            // parameter and communication object ranges, which Optimize reads, and FormatTables
            // and LinkSegments work on the optimized tables.
            formatter.InitSegments(device,ctxt,data,hint);
            initSegmentsTimer.StopTimer();
            HiResTimer addrTabTimer = new HiResTimer();
            CreateAddressTable(device,ctxt,data,hint);
            addrTabTimer.StopTimer();
            HiResTimer createSegTimer = new HiResTimer();
            try 
            {
                // An IndexOutOfRangeException with the message "SegmentOverrun" is turned into
                // ResourceExhaustedException, so callers see one exception type when memory is
                // full. Any other IndexOutOfRangeException is rethrown unchanged.
                CreateImageSegments(device,ctxt,data,hint);
            }
            catch (IndexOutOfRangeException e) 
            {
                if (e.Message == "SegmentOverrun") 
                {
                    throw new ResourceExhaustedException();
                }
                throw;
            }
			// here we need the application specified return data
			if (ctxt.AdditionalData != null) {
				Hashtable hTmp = (Hashtable)ctxt.AdditionalData;
				if (hTmp.ContainsKey("DaldefenImageInfo")) {
					imageinfo = hTmp["DaldefenImageInfo"];
				}
			}
            createSegTimer.StopTimer();
            HiResTimer optTimer = new HiResTimer();
            ushort cRemovedCO,cRemovedAssoc;
            // The counts of removed objects and associations are kept for CalcFreeAssociations
            // further down.
            Optimize(device,ctxt,data,hint,out cRemovedCO,out cRemovedAssoc);
            optTimer.StopTimer();
            HiResTimer fmtTimer = new HiResTimer();
            formatter.FormatTables(device,ctxt,data,hint);
            fmtTimer.StopTimer();
            HiResTimer linkTimer = new HiResTimer();
            try 
            {
                // If linking runs out of space, the partly linked image is traced before the
                // exception is rethrown. The device's projected image and free association count
                // are then not updated.
                formatter.LinkSegments(device,ctxt,data,hint);
            } 
            catch (ResourceExhaustedException) 
            {
                Trace.WriteLine("Generated Image (failed):");
                DumpImage(device,ctxt,data,hint);
                throw;
            }
            linkTimer.StopTimer();
            Trace.WriteLine("Generated Image:");
            DumpImage(device,ctxt,data,hint);
            HiResTimer storeTimer = new HiResTimer();
            // A failed serialization is only traced. ProjectedImage is not assigned in that case
            // and keeps its previous value while the build continues.
            using (MemoryStream stm = new MemoryStream()) {
                try 
                {
                    SaveImage(device,ctxt,data,stm,MaxSerializedImageVersion);
					Trace.WriteLine("3: ((IDevice)device).ProjectedImage = stm.ToArray();");
                    ((Persistence.IDevice)device).ProjectedImage = stm.ToArray();     
                } 
                catch (Exception e)
                {
                    Trace.WriteLine(string.Format("Ignoring exception {0} when saving new image",e.ToString()));
                }
            }
            storeTimer.StopTimer();
            // The formatter gets the optimization counts so the freed objects and associations are
            // included in the result stored on the device.
            int freeAssociations = formatter.CalcFreeAssociations(device,ctxt,data,hint,cRemovedCO,cRemovedAssoc);
            ((Persistence.IDevice)device).MinFreeAssociations = freeAssociations;

            Trace.WriteLine(String.Format("Optimization saved {0} COs and {1} Associations",cRemovedCO,cRemovedAssoc));
            Trace.WriteLine(String.Format("{0} free associations",freeAssociations));

            Trace.WriteLine("CreateImage timing:");
            Trace.Indent();
            Trace.WriteLine(String.Format("PrepareCreateImageContext: {0,6}  µs",(int)ctxtTimer.TimeInMicroSeconds));
            Trace.WriteLine(String.Format("PrepareCreateImageData:    {0,6}  µs",(int)dataTimer.TimeInMicroSeconds));
            Trace.WriteLine(String.Format("DeserializeOldImage:       {0,6}  µs",(int)oldImageTimer.TimeInMicroSeconds));
            Trace.WriteLine(String.Format("InitSegments:              {0,6}  µs",(int)initSegmentsTimer.TimeInMicroSeconds));
            Trace.WriteLine(String.Format("CreateAddressTable:        {0,6}  µs",(int)addrTabTimer.TimeInMicroSeconds));
            Trace.WriteLine(String.Format("CreateImageSegments:       {0,6}  µs",(int)createSegTimer.TimeInMicroSeconds));
            Trace.WriteLine(String.Format("Optimize:                  {0,6}  µs",(int)optTimer.TimeInMicroSeconds));
            Trace.WriteLine(String.Format("FormatTables:              {0,6}  µs",(int)fmtTimer.TimeInMicroSeconds));
            Trace.WriteLine(String.Format("LinkSegments:              {0,6}  µs",(int)linkTimer.TimeInMicroSeconds));
            Trace.WriteLine(String.Format("SerializeImage:            {0,6}  µs",(int)storeTimer.TimeInMicroSeconds));
            Trace.Unindent();

            // Read on every build. Any non-empty value other than "0", such as "1" or "yes", turns
            // the text dump on.
            string outputImageToFile = ConfigurationSettings.AppSettings["DeviceImage:CreateImageFile"];

            bool createImageFile = ForceCreateImageFile
                || (outputImageToFile != null
                && outputImageToFile != ""
                && outputImageToFile != "0");
                    
            // Files are written only when the hint's event is None. Builds driven by a specific
            // change never produce files.
            if (createImageFile && hint.Event == ChangeHint.EventType.None) {
                // The name is relative, so the file lands in the process's current directory.
                // Example: address 0x1103 with order number "AB 12/3" gives "BCU_1103_AB123.txt".
                String sFileName = GetOutputFileName(data,OutputFileType.ImageFile);
                // ASCII encoding replaces any non-ASCII character, such as one in a product name,
                // with '?'.
                StreamWriter stmFile = new StreamWriter(sFileName,false,System.Text.Encoding.ASCII);
				// No default branch is needed because an unsupported BCU type already threw when
				// the formatter was chosen.
				switch (bcuType) {
					case BCUType.BCU1:
	                    WriteImageFileBcu1(stmFile,device,ctxt,data,hint);
		                break;
					case BCUType.BCU7:
	                    WriteImageFileBcu7(stmFile,device,ctxt,data,hint);
		                break;
					case BCUType.MEDIACOUPLER:
	                    WriteImageFileBimm112(stmFile,device,ctxt,data,hint);
		                break;
				}
                stmFile.Close();
            }
            string outputControllerImageToFile = ConfigurationSettings.AppSettings["DeviceImage:CreateControllerImageFile"];

            bool createControllerImageFile = ForceCreateControllerImageFile
                || (outputControllerImageToFile != null
                && outputControllerImageToFile != ""
                && outputControllerImageToFile != "0");
                    
            // The .pid file holds the packed controller image at CurrentControllerImageVersion,
            // built from the same linked context.
            if (createControllerImageFile && hint.Event == ChangeHint.EventType.None) {
                String sFileName = GetOutputFileName(data,OutputFileType.ControllerImageFile);
                FileStream f = new FileStream(sFileName,FileMode.Create);
                byte[] buf = CreateControllerImage(ctxt,data);
				f.Write(buf,0,buf.Length);
				f.Close();
            }
        }

        /// <summary>
        /// Variant taking a caller-supplied hint. On the single-controller path it loads the inner
        /// project from the device on every call and drops the image info.
        /// </summary>
        public void CreateImage(Persistence.Device device,ChangeHint hint) {
            if (IsMultiController(device)) {
                CreateToolBImage(device,hint);
            }
            else {
                object val = null;
                CreateImage(device,hint,device.LoadInnerProject(),out val);
            }
        }

        /// <summary>
        /// A non-negative iDevice builds only for that DALDEFEN part device; a negative value asks for a
        /// complete build.
        /// </summary>
        public void CreateDaldefenImage(Persistence.Device device,Object innerProject,int iDevice,out object imageinfo) {
            // The part-device hint carries the index. The product-type check at the top of the
            // four-argument CreateImage applies to both branches.
            if (iDevice >= 0) {
                CreateImage(device,ChangeHint.ChangedDaldefenPartDevice(iDevice),innerProject,out imageinfo);
            }
            else {
                imageinfo = null;
                CreateImage(device,ChangeHint.Complete(),innerProject,out imageinfo);
            }
        }

        /// <summary>
        /// Runs the pipeline only up to CreateImageSegments: there is no Optimize, FormatTables,
        /// LinkSegments or free-association count. The stored image and the returned context
        /// therefore hold unlinked segments. There is also no product-type or multi-controller
        /// check on this path.
        /// </summary>
        public CreateImageContext CreatePartialImage(Persistence.Device device,ChangeHint hint) {
            CreateImageData data = null;
            Trace.WriteLine(string.Format("CreatePartialImage, hint = {0}",hint.Event));
            HiResTimer ctxtTimer = new HiResTimer();
            CreateImageContext ctxt = (CreateImageContext)Persistence.Device.PrepareCreateImageContext();
			// The only place where the EncodingUTF8 setting reaches the context.
			ctxt.EncodingUTF8 = EncodingUTF8;
            ctxtTimer.StopTimer();
            byte[] oldImage = null;
            // always create complete image
            hint = ChangeHint.Complete();
            HiResTimer dataTimer = new HiResTimer();
            // Unlike CreateImage, no inner project is passed, and data.InnerProject is left as
            // PrepareCreateImageData sets it.
            data = (CreateImageData)device.PrepareCreateImageData(hint);
            dataTimer.StopTimer();
            HiResTimer oldImageTimer = new HiResTimer();
            if (oldImage != null) {
                try 
                {
                    using (MemoryStream stm = new MemoryStream(oldImage)) {
                        LoadImage(device,ctxt,data,stm);
                        Trace.WriteLine("Old Image:");
                        DumpImage(device,ctxt,data,hint);
                    }
                } 
                catch (Exception e) 
                {
                    Trace.WriteLine(string.Format("Ignoring exception {0} when loading old image",e.ToString()));
                }
            }
            oldImageTimer.StopTimer();
            DumpData(device,ctxt,data,hint);
            HiResTimer initSegmentsTimer = new HiResTimer();
            IImageFormatter formatter;
            switch (((Persistence.IDevice)device).Product.BCU) {
            case BCUType.BCU1:
                formatter = (IImageFormatter)(new ImageFormatterBcu1());
                break;
            case BCUType.BCU7:
                formatter = (IImageFormatter)(new ImageFormatterBcu7());
                break;
            case BCUType.MEDIACOUPLER:
                formatter = (IImageFormatter)(new ImageFormatterMediaCoupler());
                break;
            default:
                Trace.Assert(false);
                throw new System.IndexOutOfRangeException();
            }
            formatter.InitSegments(device,ctxt,data,hint);
            initSegmentsTimer.StopTimer();
            HiResTimer addrTabTimer = new HiResTimer();
            CreateAddressTable(device,ctxt,data,hint);
            addrTabTimer.StopTimer();
            HiResTimer createSegTimer = new HiResTimer();
            try 
            {
                CreateImageSegments(device,ctxt,data,hint);
            }
            catch (IndexOutOfRangeException e) 
            {
                if (e.Message == "SegmentOverrun") 
                {
                    throw new ResourceExhaustedException();
                }
                throw;
            }
            createSegTimer.StopTimer();
            // As in CreateImage, a failed save is only traced and ProjectedImage keeps its old
            // value.
            using (MemoryStream stm = new MemoryStream()) {
                try 
                {
                    SaveImage(device,ctxt,data,stm,MaxSerializedImageVersion);
                    ((Persistence.IDevice)device).ProjectedImage = stm.ToArray();     
                } 
                catch (Exception e)
                {
                    Trace.WriteLine(string.Format("Ignoring exception {0} when saving new image",e.ToString()));
                }
            }
            Trace.WriteLine("Generated Image:");
            DumpImage(device,ctxt,data,hint);
            Trace.WriteLine("CreatePartialImage timing:");
            Trace.Indent();
            Trace.WriteLine(String.Format("PrepareCreateImageContext: {0,6}  µs",(int)ctxtTimer.TimeInMicroSeconds));
            Trace.WriteLine(String.Format("PrepareCreateImageData:    {0,6}  µs",(int)dataTimer.TimeInMicroSeconds));
            Trace.WriteLine(String.Format("DeserializeOldImage:       {0,6}  µs",(int)oldImageTimer.TimeInMicroSeconds));
            Trace.WriteLine(String.Format("InitSegments:              {0,6}  µs",(int)initSegmentsTimer.TimeInMicroSeconds));
            Trace.WriteLine(String.Format("CreateAddressTable:        {0,6}  µs",(int)addrTabTimer.TimeInMicroSeconds));
            Trace.WriteLine(String.Format("CreateImageSegments:       {0,6}  µs",(int)createSegTimer.TimeInMicroSeconds));
            Trace.Unindent();
            // The context is returned even when saving failed, so callers can still inspect the
            // compiled segments.
            return ctxt;
        }
        //========================================================
        //  Create CreateImage Script
        //========================================================
        private void CreateAddressTable(Persistence.Device device,CreateImageContext ctxt,CreateImageData data,ChangeHint hint) {
            // Only a full build and the insert/remove events rebuild the table. Other events leave
            // it as it is, and the two change events patch single entries in place.
            switch (hint.Event) {
            case ChangeHint.EventType.None:
            case ChangeHint.EventType.ObjectsRemoved:
            case ChangeHint.EventType.ObjectsInserted:
                // Entry i is filled from action i. Association lists index into data.Actions, so
                // the positions must match. With no actions nothing is allocated here.
                if (data.Actions != null && data.Actions.Length > 0) {
                    ctxt.AllocAddrTabEntries((ushort)data.Actions.Length);
                    for (int i = 0; i < data.Actions.Length; ++i) {
                        ctxt.AddressTable[i].GroupAddress = data.Actions[i].GroupAddress;
                        ctxt.AddressTable[i].GroupSpeaker = data.Actions[i].GroupSpeaker;
						ctxt.AddressTable[i].InternalAddress = data.Actions[i].InternalAddress;
                    }
                }
                break;
            case ChangeHint.EventType.GroupAddressChanged:
                // Arg1 holds the old group address and Arg2 the new one. Only the first external
                // entry with the old address changes. Example: entries 0x0901 (internal) and
                // 0x0901 (external) with Arg1 0x0901 give only the second entry the new address.
                // The assert fires if no entry matched.
                ushort oldGroup = (ushort)hint.Arg1;
                ushort newGroup = (ushort)hint.Arg2;
                bool doneGroup = false;
                for (int i = 0;!doneGroup && i < ctxt.AddressTable.Length ; ++i) {
					// only change external address
                    if (!ctxt.AddressTable[i].InternalAddress && ctxt.AddressTable[i].GroupAddress == oldGroup) {
                        ctxt.AddressTable[i].GroupAddress = newGroup;
                        doneGroup = true;            
                    }
                }
                Trace.Assert(doneGroup);
                break;
            case ChangeHint.EventType.GroupSpeakerChanged:
                ushort speakGroup = (ushort)hint.Arg1;
                // A nonzero Arg2 makes the entry a speaker. Only the first external entry with the
                // address in Arg1 is updated.
                bool speaker = (hint.Arg2 != 0);
                bool doneSpeaker = false;
                for (int i = 0; !doneSpeaker && i < ctxt.AddressTable.Length; ++i) {
					// only change external address
                    if (!ctxt.AddressTable[i].InternalAddress && ctxt.AddressTable[i].GroupAddress == speakGroup) {
                        ctxt.AddressTable[i].GroupSpeaker = speaker;
                        doneSpeaker = true;
                    }
                }
                Trace.Assert(doneSpeaker);
                break;
            }
        }

        /// <summary>
        /// Compiles in three steps: the product's pre-compile, then each channel's application with
        /// its channel index, then the product's post-compile. Each exception is traced with the
        /// failing component's name and rethrown unchanged, so the caller's SegmentOverrun check
        /// still sees the original.
        /// </summary>
        private void CreateImageSegments(Persistence.Device device,CreateImageContext ctxt,CreateImageData data,ChangeHint hint) {
            Product prod = data.Product;
            try 
            {
                prod.PreCompileImage(ctxt,data,hint);
            }
            catch (Exception e) 
            {
                Trace.WriteLine(string.Format("Exception in {0}.PreCompileImage: {1}",prod.Name,e.Message));
                Trace.WriteLine(e.StackTrace); 
                throw;
            }
            if (data.Channels != null) {
                
				string stmmtxt = "";
				uint iCnt = 0;

                for (ushort i = 0; i < data.Channels.Length; ++i) {
                    CreateImageData.ChannelData chan = data.Channels[i];
                    if (chan != null) {
                        Application app = chan.Application;
                        if (app != null) {
                            // Calling the allocators with zero is used here as a read of the
                            // current fill level. The difference after compiling gives this
                            // channel's share.
                            uint oldParamCnt = ctxt.AllocParameters(0);
                            uint oldFirstCO = ctxt.AllocCommObjTabEntries((ushort)0);
                            try 
                            {
                                app.CompileImage(ctxt,data,i,hint);
                            }
                            catch (Exception e) 
                            {
                                Trace.WriteLine(string.Format("Exception in {0}.CompileImage: {1}",app.Name,e.Message));
                                Trace.WriteLine(e.StackTrace); 
                                throw;
                            }
                            // For relative images each channel records its own range. Example:
                            // parameters at 40 before and 52 after give offset 40 and size 12, and
                            // objects at 8 and 11 give first object 8 and count 3. Optimize and
                            // SaveImage use these values. Absolute images leave them untouched,
                            // and Optimize returns early for them.
                            if (!data.AbsoluteImage) {
                                chan.ImageParameterOffset = oldParamCnt;
                                chan.ImageParameterSize = ctxt.AllocParameters(0) - oldParamCnt;
                                chan.ImageFirstCommunicationObject = oldFirstCO;
                                chan.ImageNumCommunicationObjects = 
                                    ctxt.AllocCommObjTabEntries((ushort)0) - oldFirstCO;
								// information about address
								if (CreateImageAddressMap && chan.ImageParameterSize > 0) {
									stmmtxt += string.Format("InnerDevice{0}Channel##InnerDevice#{1}/func/{2};{3}\r\n",InnerDeviceNummer,InnerDeviceNummer,iCnt,oldParamCnt);
									++iCnt;
								}
                            }
                        }
                    }
                }
				// All channel lines are appended in a single write after the loop.
				if (CreateImageAddressMap && iCnt > 0) {
					WriteAddressMap(stmmtxt);
				}
            }
            try 
            {
                prod.PostCompileImage(ctxt,data,hint);
            }
            catch (Exception e) 
            {
                Trace.WriteLine(string.Format("Exception in {0}.PostCompileImage: {1}",prod.Name,e.Message));
                Trace.WriteLine(e.StackTrace); 
                throw;
            }
        }
        //========================================================
        // Calculate Optimizations
        //========================================================
        private bool IsOptimizationCandidate(CreateImageContext ctxt,CreateImageData data,ushort iChannel1,ushort iChannel2,out ushort numObjects,out ushort numAssociations) {
            // The outputs are cleared first so every false return leaves zero associations.
            // numObjects, however, keeps the compared count once it has been computed.
            numObjects = 0;
            numAssociations = 0;
            CreateImageData.ChannelData td1 = data.Channels[iChannel1];
            CreateImageData.ChannelData td2 = data.Channels[iChannel2];
            if (td1 == null || td2 == null) {
                return false;
            }
            if (td1.CommunicationObjectData == null || td2.CommunicationObjectData == null) {
                return false;
            }
            // Only the shorter channel's objects are compared. Example: 3 objects against 5 gives
            // numObjects 3, and the first three of each must match pairwise.
            numObjects = (ushort) Math.Min(td1.CommunicationObjectData.Length,td2.CommunicationObjectData.Length);
            if (numObjects == 0) {
                return false;
            }
            for (uint i = 0; i < numObjects; ++i) {
                CreateImageData.CommunicationObjectData cd1 = td1.CommunicationObjectData[i];
                CreateImageData.CommunicationObjectData cd2 = td2.CommunicationObjectData[i];
                // Objects at the same position must have equal sizes.
                if (cd1.Size != cd2.Size) {
                    return false;
                }
                int addr1 = 0;
                if (cd1.Associations != null) {
                    addr1 = cd1.Associations.Length; 
                }
                int addr2 = 0;
                if (cd2.Associations != null) {
                    addr2 = cd2.Associations.Length;
                }
                if (addr1 != addr2) {
                    return false;
                }
                // The first association must be identical at position 0. The others are compared
                // without regard to order. Example: [A,B,C] against [A,C,B] matches, while [B,A]
                // against [A,B] does not.
                if (addr1 > 0) {
                    if (cd1.Associations[0] != cd2.Associations[0]) {
                        return false;
                    }
                    for (int i2 = 1; i2 < cd1.Associations.Length; ++i2) {
                        bool found = false;
                        for (int j2 = 1;j2 < cd2.Associations.Length && !found; ++j2) {
                            if (cd2.Associations[j2] == cd1.Associations[i2]) {
                                found = true;
                            }
                        }
                        if (!found) {
                            return false;
                        }
                    }
                    // Every association of a shared object counts as removable once the pair is
                    // merged.
                    numAssociations += (ushort)addr1;
                }
            }
            return true;
        }
        private void Optimize(Persistence.Device device,CreateImageContext ctxt,CreateImageData data,ChangeHint hint,out ushort cRemovedCommunicationObjects,out ushort cRemovedAssociations) {

            // Merges pairs of channels whose leading objects match. The channel with fewer objects
            // loses its copies, and its application is pointed at the survivor's objects. The
            // object table, the other channels' first-object numbers and the association table are
            // all shifted to close the gap. Absolute images and images without channels are left
            // unchanged.
            cRemovedCommunicationObjects = 0;
            cRemovedAssociations = 0;
            if (data.AbsoluteImage) {
                return;
            }
            if (data.Channels == null || data.Channels.Length == 0) {
                return;
            }    
            // Marks channels already merged into another. Only the second channel of a pair is
            // marked, so c1 can go on pairing with later channels.
            bool[] OptDone = new bool[data.Channels.Length];
            for (ushort i = 0; i < data.Channels.Length; ++i) {
                OptDone[i] = false;
            }
            for (ushort c1 = 0; c1 < data.Channels.Length; ++c1) {
                if (!OptDone[c1]) {
                    for (ushort c2 = (ushort)(c1 + 1); c2 < data.Channels.Length; ++c2) {
                        if (!OptDone[c2]) {
                            ushort numObjects;
                            ushort numAssociations;
                            // Both conditions are needed: the structural comparison and the
                            // product's permission to treat the two channels' objects as one.
                            if (IsOptimizationCandidate(ctxt,data,c1,c2,out numObjects,out numAssociations) 
                                && data.Product.CanIdentifyCommunicationObjects(ctxt,data,hint,c1,c2))
                            {
                                OptDone[c2] = true;
                                Trace.WriteLine(string.Format("Identify first {0} COs of channel {1} and {2}",numObjects,c1,c2));
                                CreateImageData.ChannelData channelData1 = data.Channels[c1];
                                CreateImageData.ChannelData channelData2 = data.Channels[c2];
                                // Application.Addr1 shall always reference a smaller APPLICATION structure
                                ushort Addr1,Addr2;
                                // The channel with fewer objects is removed. With equal counts the
                                // else branch picks c2, so the later channel is removed.
                                if (channelData1.CommunicationObjectData.Length < channelData2.CommunicationObjectData.Length) {
                                    Addr1 = c1;
                                    Addr2 = c2;
                                }
                                else {
                                    Addr1 = c2;
                                    Addr2 = c1;
                                }
                                CreateImageData.ChannelData appl1 = data.Channels[Addr1];
                                CreateImageData.ChannelData appl2 = data.Channels[Addr2];
                                // Since numObjects is the smaller count, the removed channel's
                                // object count must equal it.
                                Trace.Assert(appl1.CommunicationObjectData.Length == numObjects);
                                for (uint i = 0; i < numObjects; ++i) {
                                    CreateImageData.CommunicationObjectData comm1 = appl1.CommunicationObjectData[i];
                                    CreateImageData.CommunicationObjectData comm2 = appl2.CommunicationObjectData[i];
                                    // The flag bits under ReceiveMask are copied from each removed
                                    // object onto its surviving twin, so the survivor keeps any of
                                    // those bits that either of them had.
                                    const int ReceiveMask = 0x5C;
                                    ctxt.CommObjTable[appl2.ImageFirstCommunicationObject + i].Flags |=
                                        (byte)(ctxt.CommObjTable[appl1.ImageFirstCommunicationObject + i].Flags & ReceiveMask);
                                }
                                // Example: the removed channel starts at object 4, the survivor at
                                // 10, and numObjects is 4. Objects 4..7 are removed. When the
                                // removed channel has the lower channel index, the survivor's
                                // start moves down to 6, and that becomes the removed channel's
                                // new first object.
                                uint DelObj = appl1.ImageFirstCommunicationObject;
                                uint FirstObj = appl2.ImageFirstCommunicationObject;
                                if (Addr1 < Addr2) {
                                    // adjust offs iff Appl1.Addr < Appl2.Addr
                                    FirstObj -= numObjects;
                                }
                                // Shift back table entries for other applications and associations
                                ctxt.RemoveCommObjTableEntries((ushort)DelObj,numObjects);
                                // These totals are added up over all merged pairs and later passed
                                // to CalcFreeAssociations.
                                cRemovedCommunicationObjects += numObjects;
                                cRemovedAssociations += numAssociations;
                                Trace.Assert(appl1.ImageParameterOffset >= 0);
                                Trace.WriteLine(string.Format("FirstCommObjectChanged(Channel#{0}, Obj {1}->{2}, ParamOffs {3}",Addr1,DelObj,FirstObj,appl1.ImageParameterOffset));
                                // The removed channel's application is told its new first object
                                // so it can patch its image. The parameter offset lets it find its
                                // own parameters.
                                appl1.Application.FirstCommObjectChanged(ctxt,data,hint,Addr1,(ushort)DelObj,(ushort)FirstObj,appl1.ImageParameterOffset);
                                appl1.ImageFirstCommunicationObject = FirstObj;
                                // Every other channel starting above the removed range moves down
                                // by numObjects. Those that own objects are notified first. In the
                                // example the survivor goes from 10 to 6. A channel starting
                                // exactly at DelObj is pointed at FirstObj, like the removed
                                // channel.
                                for (ushort k = 0; k < data.Channels.Length; ++k) {
                                    if (k != Addr1 && data.Channels[k] != null) {
                                        uint CommObjNo = data.Channels[k].ImageFirstCommunicationObject;
                                        if (CommObjNo > DelObj) {
                                            if (data.Channels[k].ImageNumCommunicationObjects > 0) {
                                                Trace.Assert(data.Channels[k].ImageParameterSize != 0);
                                                Trace.WriteLine(string.Format("  FirstCommObjectChanged(Channel#{0}, Obj {1}->{2}, ParamOffs {3}",k,CommObjNo,CommObjNo - numObjects,data.Channels[k].ImageParameterOffset));
                                                data.Channels[k].Application.FirstCommObjectChanged(ctxt,data,hint,k,(ushort)CommObjNo,(ushort)(CommObjNo - numObjects),data.Channels[k].ImageParameterOffset);
                                            }
                                            data.Channels[k].ImageFirstCommunicationObject = CommObjNo - numObjects;
                                        }
                                        else if (CommObjNo == DelObj) {
                                            Trace.WriteLine(string.Format("FirstCommObjectChanged(Channel#{0}, Obj {1}->{2}, ParamOffs {3}",k,DelObj,FirstObj,data.Channels[k].ImageParameterOffset));
                                            data.Channels[k].Application.FirstCommObjectChanged(ctxt,data,hint,k,(ushort)DelObj,(ushort)FirstObj,data.Channels[k].ImageParameterOffset);
                                            data.Channels[k].ImageFirstCommunicationObject = FirstObj;
                                        }
                                    }
                                }
                                // Associations for removed objects are deleted without advancing
                                // i, because the next entry moves into slot i. Associations above
                                // the range move down. Example: object 5 is dropped and 12 becomes
                                // 8. The bound is read again every time because deletions shrink
                                // the table.
                                if (ctxt.AssocTable != null) {
                                    int i = 0;
                                    while (i < ctxt.AllocAssocTabEntries((ushort)0)) {
                                        if (ctxt.AssocTable[i].CommObjectNumber >= DelObj) {
                                            if (ctxt.AssocTable[i].CommObjectNumber < DelObj + numObjects) {
                                                ctxt.RemoveAssocTableEntries((ushort)i,(ushort)1);
                                            }
                                            else {
                                                ctxt.AssocTable[i].CommObjectNumber = (ushort)(ctxt.AssocTable[i].CommObjectNumber - numObjects);
                                                ++i;
                                            }
                                        }
                                        else {
                                            ++i;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        //========================================================
        // Create Image Dump
        //========================================================
        private void DumpParameters(CreateImageData.ParameterData[] parameters,string baseName) {
            // Traces each parameter with type, address, size, mask, shift and value. When the
            // address map is enabled, it also appends one map line per parameter and then advances
            // the shared channel counter.
            if (parameters != null && parameters.Length > 0) {
                Trace.Indent();
				string stmmtxt = "";
                for (int k = 0; k < parameters.Length; ++k) {
                    CreateImageData.ParameterData paraData = parameters[k];
                    string sParameterClass = paraData.Parameter.GetType().FullName;
                    // Nested parameter classes appear in FullName as "Outer+Inner". Example:
                    // "X.Y.Dimmer+Brightness" with base "X.Y.Dimmer" becomes "Brightness".
                    if (sParameterClass.StartsWith(baseName)) {
                        sParameterClass = sParameterClass.Substring(baseName.Length);
                        if (sParameterClass.StartsWith("+")) {
                            sParameterClass = sParameterClass.Substring(1);
                        }
                    }
					string classname = baseName;
					// Keeps only the last dotted part of the base name. Example: "X.Y.Dimmer"
					// becomes "Dimmer".
					classname = classname.Substring(classname.LastIndexOf(".") + 1);
					string classnamesave;
					// Project form: "Type+Dimmer+Brightness". Device form:
					// "Type+Channel+Dimmer+Brightness", where the channel name comes from
					// DumpData.
					if (channelName == "" || channelName == null) {	// only in project
						classnamesave = productTypeName + "+" + classname + "+" +sParameterClass;
					}
					else {	// in a device
						classnamesave = productTypeName + "+" + channelName + "+" + classname + "+" +sParameterClass;
					}
                    // Values are formatted by kind: null as "null", long as "$" plus hex, string
                    // in quotes, anything else through ToString.
                    Trace.WriteLine(string.Format("{0}({1}, Addr={2:X4}, Size={3}, Mask={4:X4}, Shift={5}) = {6}",
                        sParameterClass,
                        paraData.Parameter.Type,
                        paraData.Parameter.Addr, paraData.Parameter.Size, paraData.Parameter.Mask, 
                        paraData.Parameter.Shift, 
                        paraData.Value == null 
                            ? "null"
                            : paraData.Value is long 
                                ? "$" + ((long)paraData.Value).ToString("X")
                                : paraData.Value is string 
                                    ? "\"" + (string)paraData.Value + "\""
                                    : paraData.Value.ToString()));
					if (CreateImageAddressMap) {
						// The map line holds the inner device number, the running channel counter,
						// the qualified name and the parameter address.
						stmmtxt += string.Format("InnerDevice#{0}/func/{1};{2};{3}\r\n",InnerDeviceNummer,channelNr,classnamesave,paraData.Parameter.Addr);
					}
                }
				if (CreateImageAddressMap && stmmtxt != "") {
					WriteAddressMap(stmmtxt);
				}
				++channelNr;
                Trace.Unindent();
            }
        }
        private void DumpData(Persistence.Device device,CreateImageContext ctxt,CreateImageData data,ChangeHint hint) {
            // Traces the device, product, channels with their parameters, communication objects
            // and associations, and the global parameters. While the address map is enabled, it
            // also sets productTypeName and channelName and writes map lines for objects and,
            // through DumpParameters, for parameters.
            Trace.WriteLine("Device data:");
            Trace.Indent();
            Trace.WriteLine(string.Format("Device: {0:X4}",data.PhysAddress));
            if (data.Product != null) {
                Trace.WriteLine(string.Format("Product: {0}, OrderID: {1}, Mask: ${2:X4}.{3:X1}",
                    data.Product.Name,data.Product.OrderNo,data.Product.MinMaskVersion,data.Product.MinMaskRevision));
            }
			if (CreateImageAddressMap) {
				// The product's short type name becomes the first part of every map line in this
				// build.
				productTypeName = data.Product.GetType().Name;
			}
			channelName = "";
            if (data.Channels != null && data.Channels.Length > 0) {
                Trace.WriteLine("Channels:");
                Trace.Indent();
                for (int t = 0; t < data.Channels.Length; ++t) {
                    CreateImageData.ChannelData channelData = data.Channels[t];
					if (CreateImageAddressMap && channelData != null) {
						// Keeps the part after the first '+'. Example: "Dev+Ch1" gives "Ch1", and
						// a name without '+' is kept whole.
						channelName = channelData.FullName;
						if (channelName.IndexOf("+") >= 0) {
							channelName = channelName.Substring(channelName.IndexOf("+") + 1);
						}
					}
                    if (channelData != null && channelData.Application != null) {
                        Trace.WriteLine(string.Format("Channel#{0}: ChNo {1}, Appl {2} {3} ({4}, Mask: ${5:X4}.{6:X1})",
                            t,channelData.ChannelNumber,
                            channelData.Application.Reference,channelData.Application.Name,
                            channelData.Application.Absolute ? "abs" : "rel",
                            channelData.Application.MinMaskVersion,channelData.Application.MinMaskRevision));
                        Trace.Indent();
                        if (channelData.ParameterData != null && channelData.ParameterData.Length > 0) {
                            Trace.WriteLine("Parameters:");
                            // The application's full type name is passed as the base, so nested
                            // parameter classes print with short names.
                            DumpParameters(channelData.ParameterData,channelData.Application.GetType().FullName);
                        }
                        if (channelData.CommunicationObjectData != null && channelData.CommunicationObjectData.Length > 0) {
							string stmmtxt = "";
                            Trace.WriteLine("Communication Objects:");
                            Trace.Indent();
							// The map records each object's gap from the position expected next.
							// Example, positions 0, 1 and 4: the differences are 0, 0 and 2,
							// because lastPos ends at 1, then 2, then jumps to 4 and moves on to
							// 5.
							int lastPos = 0;
                            for (int j = 0; j < channelData.CommunicationObjectData.Length; ++j) {
                                CreateImageData.CommunicationObjectData commObj = channelData.CommunicationObjectData[j];
                                Trace.Write(string.Format("{0}(Pos={1}, Size={2}, RamPtr=${3:X2}): ",commObj.ProdObject.Name, 
                                    commObj.ProdObject.Position, commObj.Size, commObj.ProdObject.Ramptr));
								if (CreateImageAddressMap) {
									string addstr = "";
									if (channelName != "") {
										// in device
										addstr = productTypeName+"+"+channelName+"+"+channelData.Application.GetType().Name;
									}
									else {
										// in project
                            		 	addstr = productTypeName+"+"+channelData.Application.GetType().Name;
									}
									// The object's class name is appended as the last part of the
									// qualified name.
									if (commObj.ProdObject.GetType().Name != "" && commObj.ProdObject.GetType().Name != null) {
										addstr += "+"+commObj.ProdObject.GetType().Name;
									}
									int dif = commObj.ProdObject.Position - lastPos;
									stmmtxt += string.Format("InnerDevice#object;{0};{1}\r\n",addstr,dif);
									
									if (dif > 0) {
										lastPos = commObj.ProdObject.Position;
									}
									++lastPos;
								}
                                // Each association indexes data.Actions. A speaker gets a "*"
                                // prefix, the group address is printed as four hex digits, and an
                                // internal address gets an "i" suffix.
                                if (commObj.Associations != null) {
                                    for (int i = 0; i < commObj.Associations.Length; ++i) {
                                        if (data.Actions[commObj.Associations[i]].GroupSpeaker) {
                                            Trace.Write("*");
                                        }
                                        Trace.Write( data.Actions[commObj.Associations[i]].GroupAddress.ToString("X4"));
                                        if (data.Actions[commObj.Associations[i]].InternalAddress) {
                                            Trace.Write("i");
                                        }
                                        Trace.Write(" ");
                                    }
                                }
                                Trace.WriteLine("");
                            }
							if (CreateImageAddressMap && stmmtxt != "") {
								WriteAddressMap(stmmtxt);
							}
                            Trace.Unindent();
                        }
                        Trace.Unindent();
                    }
                    else {
                        Trace.WriteLine(string.Format("Channel#{0}: -",t));
                    }
					// Reset so that global parameters, dumped after the loop, use the project line
					// format.
					channelName = "";
                }
                Trace.Unindent();
            }
            if (data.GlobalParameters != null && data.GlobalParameters.Length > 0) {
                Trace.WriteLine("Global Parameters:");
                DumpParameters(data.GlobalParameters,data.Product.GetType().FullName);
            }
            Trace.Unindent();
        }
        
        private void DumpImage(Persistence.Device device, CreateImageContext ctxt, CreateImageData data, ChangeHint hint) {
            // Traces every resource and segment with its raw data and relocations, then the
            // compiled image of each resource, with bytes that the mask leaves undefined shown as
            // "--".
            Trace.Indent();
            for (int i = 0; i < ctxt.MemResources.Length; ++i) {
                CreateImageContext.MemoryResource CompRes = ctxt.MemResources[i];
                if (CompRes != null) {
                    // The slot index is cast to the resource enum only to print its name.
                    Trace.WriteLine("Resource: " + ((CreateImageContext.MemoryResourceIndex)((byte)i)).ToString());
                    Trace.Indent();
                    for (uint j = 0; j < CompRes.SegmentCount; ++j) {
                       CreateImageContext.Segment seg = CompRes.GetSegment(j);
                        if (seg != null) {
                            Trace.WriteLine(string.Format("Segment: ID={0}, Base={1:X4}, Size={2:X4}",
                                seg.SegmentId,
                                seg.BaseAddr,seg.AllocSize));
                            if (seg.HasData) {
                                Trace.Indent();
                                Trace.Write("Data: ");
                                // Sixteen bytes per line. The extra WriteLine after the loop
                                // closes a last line that is not full.
                                for (uint l = 0; l < seg.AllocSize; ++l) {
                                    Trace.Write(seg.Data[l].ToString("X2") + " ");
                                    if (l % 16 == 15) {
                                        Trace.WriteLine("");
                                    }
                                }
                                if ((seg.AllocSize % 16) != 0) {
                                    Trace.WriteLine("");
                                }
                                if (seg.Relocs != null) {
                                    Trace.WriteLine("Reloc: ");
                                    Trace.Indent();
                                    for (int l = 0; l < seg.Relocs.Count; ++l) {
                                        CreateImageContext.RelocInfo info = (CreateImageContext.RelocInfo)seg.Relocs[l];
                                        // Relocations with target NONE are skipped. SYSTEM targets
                                        // print the system function named by the low byte of
                                        // TargetOffset. Other targets resolve the target segment's
                                        // id and assert when the target resource or segment is
                                        // missing.
                                        if (info.TargetResource != CreateImageContext.MemoryResourceIndex.NONE) {
                                            if (info.TargetResource == CreateImageContext.MemoryResourceIndex.SYSTEM) {
                                                Trace.WriteLine(string.Format("{0:X4}-> {1} {2} {3}"
                                                    ,info.DataOffset,info.RelocKind,info.TargetResource
                                                    ,(CreateImageContext.SystemFunctionIndex)((byte)info.TargetOffset)));
                                            }
                                            else {
                                                CreateImageContext.MemoryResource R = 
                                                    ctxt.MemResources[(int)info.TargetResource];
                                                Trace.Assert(R != null);
                                                CreateImageContext.Segment S = 
                                                    R.GetSegment((uint)info.TargetSegment);
                                                Trace.Assert(S != null);
                                                CreateImageContext.SegmentId id = S.SegmentId;
                                                Trace.WriteLine(string.Format("{0:X4}-> {1} {2} {3} {4}"
                                                    ,info.DataOffset,info.RelocKind,info.TargetResource
                                                        ,id,info.TargetOffset));
                                            }
                                        }
                                    }
                                    Trace.Unindent();
                                }
                                Trace.Unindent();
                            }
                        }
                    }
                    Trace.Unindent();
                    if (CompRes.CompiledData != null && CompRes.CompiledData.Length > 0) {
                        Trace.WriteLine(string.Format("Compiled Image (Base={0:X4})",CompRes.BaseAddr));
                        Trace.Indent();
                        int len = CompRes.CompiledData.Length;
                        // Trailing bytes whose mask is zero are cut from the dump; without a
                        // mask every byte is shown.
                        for (; len > 0 && CompRes.CompiledMask != null && CompRes.CompiledMask[len - 1] == 0; --len) {
                            ; // nop
                        }
                        // A mask byte of zero marks an undefined data byte, which prints as "--".
                        for (int l = 0; l < len; ++l) {
                            if (CompRes.CompiledMask != null && CompRes.CompiledMask[l] == 0) {
                                Trace.Write("-- ");
                            }
                            else {
                                Trace.Write(CompRes.CompiledData[l].ToString("X2") + " ");
                            }
                            if (l % 16 == 15) {
                                Trace.WriteLine("");
                            }
                        }
                        if (len % 16 != 0) {
                            Trace.WriteLine("");
                        }
                        Trace.Unindent();
                    }
                }
            }
            Trace.Unindent();
        }

        private void WriteImageFileBcu1(StreamWriter file,Persistence.Device device,CreateImageContext ctxt,CreateImageData data,ChangeHint hint) {
            // Writes a text listing of the APP compiled image by fixed byte offsets. A field is
            // printed only when its mask is 0xFF, meaning fully defined. The Labels, comments and
            // DisplayedAsWord tables are keyed by absolute address and feed WriteBcu1CodeSegment.
            CreateImageContext.MemoryResource ResCode = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.APP];

            file.WriteLine("; ");
            file.WriteLine("; BCU-Output:");
            file.WriteLine("; ===========");
            // Physical address in three parts: top nibble, next nibble, low byte. Example: 0x1103
            // prints as 1.1.3.
            file.WriteLine("; Adresse = {0}.{1}.{2}",(data.PhysAddress >> 12) & 0xF,(data.PhysAddress >> 8) & 0xF,(data.PhysAddress & 0xFF));
            file.WriteLine("; Produkt = {0} {1}", data.Product.OrderNo,data.Product.Name);
            file.WriteLine("; {0}",data.AbsoluteImage ? "absolut" : "relativ");
            file.WriteLine(" ");
            // Two-byte fields are combined high byte first. Example: bytes 0x12 and 0x34 give
            // 0x1234.
            if (ResCode.CompiledMask[2] == 0xFF && ResCode.CompiledMask[3] == 0xFF) {
                file.WriteLine("SystemId:\t${0:X2}",(ResCode.CompiledData[2] << 8) | (ResCode.CompiledData[3]));
            }
            if (ResCode.CompiledMask[4] == 0xFF) {
                file.WriteLine("ManufacturerId:\t${0:X2}",(ResCode.CompiledData[4]));
            }
            if (ResCode.CompiledMask[5] == 0xFF && ResCode.CompiledMask[6] == 0xFF) {
                file.WriteLine("DeviceType:\t${0:X2}",(ResCode.CompiledData[5] << 8) | (ResCode.CompiledData[6]));
            }
            if (ResCode.CompiledMask[7] == 0xFF) {
                file.WriteLine("Version:\t${0:X2}",(ResCode.CompiledData[7]));
            }
            if (ResCode.CompiledMask[9] == 0xFF) {
                file.WriteLine("PEIType:\t${0:X2}",(ResCode.CompiledData[9]));
            }
            if (ResCode.CompiledMask[10] == 0xFF) {
                file.WriteLine("SyncRate:\t${0:X2}",(ResCode.CompiledData[10]));
            }
            if (ResCode.CompiledMask[11] == 0xFF) {
                file.WriteLine("PortCDDR:\t${0:X2}",(ResCode.CompiledData[11]));
            }
            if (ResCode.CompiledMask[12] == 0xFF) {
                file.WriteLine("PortADDR:\t${0:X2}",(ResCode.CompiledData[12]));
            }
            if (ResCode.CompiledMask[13] == 0xFF) {
                file.WriteLine("RunError:\t${0:X2}",(ResCode.CompiledData[13]));
            }
            if (ResCode.CompiledMask[14] == 0xFF) {
                file.WriteLine("RoutCnt:\t${0:X2}",(ResCode.CompiledData[14]));
            }
            if (ResCode.CompiledMask[15] == 0xFF) {
                file.WriteLine("MaxRetry:\t${0:X2}",(ResCode.CompiledData[15]));
            }
            if (ResCode.CompiledMask[16] == 0xFF) {
                file.WriteLine("ConfigDescr:\t${0:X2}",(ResCode.CompiledData[16]));
            }
            file.WriteLine(" ");
            // Byte 22 holds the count, and the first entry at 23-24 is the physical address.
            // Entries j = 1..count-1 follow at 23+2j. Example: count 3 prints the physical address
            // and two group addresses at 25-26 and 27-28.
            if (ResCode.CompiledMask[22] == 0xFF) {
                file.WriteLine("AdrTab:\t\t${0:X2}\t\t; AdrTabLen",ResCode.CompiledData[22]);
                file.WriteLine("\t\t${0:X4}\t\t; PhysAddr",(ResCode.CompiledData[23] << 8) | (ResCode.CompiledData[24]));
                for (int j = 1; j < ResCode.CompiledData[22]; ++j) {
                    file.WriteLine("\t\t${0:X4}",(ResCode.CompiledData[23+(2*j)] << 8) | (ResCode.CompiledData[23+(2*j)+1]));
                }   
            }
            file.WriteLine(" ");
            if (ResCode.CompiledMask[17] == 0xFF) {
                file.WriteLine("AsocTabPtr:\t${0:X2}",ResCode.CompiledData[17]);
                file.WriteLine(" ");
                // The pointer indexes CompiledData directly, without subtracting BaseAddr.
                // Example: pointer 0x40 with count 2 prints entries at 0x41-0x42 and 0x43-0x44.
                byte ptrAssocTab = ResCode.CompiledData[17];
                if (ResCode.CompiledMask[ptrAssocTab] == 0xFF) {
                    file.WriteLine("AsocTab:\t${0:X2}\t\t; AsocTabLen",ResCode.CompiledData[ptrAssocTab]);
                    for (int i = 0; i < ResCode.CompiledData[ptrAssocTab]; ++i) {
                        file.WriteLine("\t\t${0:X2}{1:X2}", ResCode.CompiledData[ptrAssocTab+1+2*i],ResCode.CompiledData[ptrAssocTab+1+2*i+1]);
                    }
                }
            }
            file.WriteLine(" ");
            if (ResCode.CompiledMask[18] == 0xFF) {
                file.WriteLine("ComsTabPtr:\t${0:X2}",ResCode.CompiledData[18]);
                file.WriteLine(" ");
                // Layout: count, RAM flag pointer, then three bytes per object. Example: pointer
                // 0x50 with count 2 reads entries at 0x52-0x54 and 0x55-0x57.
                byte ptrComsTab = ResCode.CompiledData[18];
                if (ResCode.CompiledMask[ptrComsTab] == 0xFF) {
                    file.WriteLine("ComsTab:\t${0:X2}\t\t; ComsTabLen",ResCode.CompiledData[ptrComsTab]);
                    file.WriteLine("\t\t${0:X2}\t\t; RamFlagPtr",ResCode.CompiledData[ptrComsTab+1]);
                    for (int j = 0; j < ResCode.CompiledData[ptrComsTab]; ++j) {
                        file.WriteLine("\t\t${0:X2},${1:X2},${2:X2}", 
                            ResCode.CompiledData[ptrComsTab+2+3*j],ResCode.CompiledData[ptrComsTab+2+3*j+1],ResCode.CompiledData[ptrComsTab+2+3*j+2]);
                    }
                }
            }
            file.WriteLine(" ");
            Hashtable DisplayedAsWord = new Hashtable();
            Hashtable Labels = new Hashtable();
            Hashtable comments = new Hashtable();
            uint AddrUserMain = 0;
            uint AddrUserInit = 0;
            uint AddrUserSav = 0;
            // A pointer byte is offset by 0x100 to give an address. Example: 0x20 gives 0x120.
            // Because a defined pointer always yields at least 0x100, zero marks an undefined
            // pointer.
            if (ResCode.CompiledMask[20] == 0xFF) {
                AddrUserMain = 0x100U + ResCode.CompiledData[20];
            }
            if (ResCode.CompiledMask[19] == 0xFF) {
                AddrUserInit = 0x100U + ResCode.CompiledData[19];
            }
            if (ResCode.CompiledMask[21] == 0xFF) {
                AddrUserSav = 0x100U + ResCode.CompiledData[21];
            }
            if (AddrUserMain != 0) {
                Labels[AddrUserMain] = "U_Main";
            }
            // When init and main share an address, the label becomes "U_Main:" plus a line break
            // and "U_Init". Save is merged the same way.
            if (AddrUserInit != 0) {
                if (Labels.ContainsKey(AddrUserInit)) {
                    Labels[AddrUserInit] = Labels[AddrUserInit]+":\r\nU_Init";
                } 
                else {
                    Labels[AddrUserInit] = "U_Init";
                }
            }
            if (AddrUserSav != 0) {
                if (Labels.ContainsKey(AddrUserSav)) {
                    Labels[AddrUserSav] = Labels[AddrUserSav]+":\r\nU_Save";
                } 
                else {
                    Labels[AddrUserSav] = "U_Save";
                }
            }
            
            // Absolute images label every parameter address as PARAM_ followed by the address, and
            // the comment is the parameter's item ID. Relative images derive labels from the
            // function table and the code relocations instead.
            if (data.AbsoluteImage) {
                if (data.GlobalParameters != null) {
                    for (int i = 0; i < data.GlobalParameters.Length; ++i) {
                        Labels[data.GlobalParameters[i].Parameter.Addr] = string.Format("PARAM_{0:X4}",data.GlobalParameters[i].Parameter.Addr);
                        comments[data.GlobalParameters[i].Parameter.Addr] = ((Element)data.GlobalParameters[i].Parameter).ItemID.ToString();
                    }
                }
                if (data.Channels != null) {
                    for (int i = 0; i < data.Channels.Length; ++i) {
                        CreateImageData.ChannelData channel = data.Channels[i];
                        if (channel != null && channel.ParameterData != null) {
                            for (int j = 0; j < channel.ParameterData.Length; ++j) {
                                Labels[channel.ParameterData[j].Parameter.Addr] = string.Format("PARAM_{0:X4}",channel.ParameterData[j].Parameter.Addr);
                                comments[channel.ParameterData[j].Parameter.Addr] = string.Format("{0}.{1}", channel.Application.Name,((Element)channel.ParameterData[j].Parameter).ItemID.ToString());
                            }
                        }
                    }   
                }
            }
            else {
                CreateImageContext.Segment SegFct = ResCode.GetSegmentById(CreateImageContext.SegmentId.FCTTAB);
                Hashtable virtualPtr = new Hashtable();
                
                if (SegFct != null) {
                    uint Start = SegFct.BaseAddr;
                    uint fctCount = ctxt.AllocFunctionTabEntries(0);
                    int nCount = 0;
                    if (fctCount > 0) {
                        nCount = 0;
                        while (nCount < fctCount) {
                            // Entries whose parameter segment is 0xFFFF get no label. nCount keeps
                            // counting afterwards. Example: three function entries give
                            // PARAM_0..PARAM_2, and the first new target found in code becomes
                            // PARAM_3.
                            if (ctxt.FunctionTable[nCount].ParamSegment != 0xFFFF) {
                                string s = string.Format("PARAM_{0}",nCount);
                                Labels[Start + ctxt.FunctionTable[nCount].ParamOffset] = s;
                                virtualPtr[ctxt.FunctionTable[nCount].ParamOffset] = s;
                            }
                            ++nCount;
                        }
                    }
                    // Strategie: Wir suchen den Ldx-Befehl inkl. Reloc, der auf die ChannelData-Resource zeigt.
                    for (int nSeg = (int)CreateImageContext.SegmentId.MAIN; nSeg <= (int)CreateImageContext.SegmentId.USRSAV; ++nSeg) {
                        if (nSeg == (int)CreateImageContext.SegmentId.PARAM) {
                            continue; // parameter segment holds no code
                        }
                        CreateImageContext.Segment Seg = ResCode.GetSegmentById((CreateImageContext.SegmentId)((ushort)nSeg));
                        
                        // TargetSegment holds a segment index, not an id, so the FCTTAB segment's
                        // index is looked up for the comparison.
                        short nSegChData = (short)ResCode.GetSegmentIndex(CreateImageContext.SegmentId.FCTTAB);
                        if (Seg.Relocs != null) {
                            int nAppl = 0;
                            for (int l = 0; l < Seg.Relocs.Count; ++l) {
                                CreateImageContext.RelocInfo Reloc = (CreateImageContext.RelocInfo)Seg.Relocs[l];
                                if (Reloc.RelocKind == CreateImageContext.RelocKind.LDX &&
                                    Reloc.TargetResource == CreateImageContext.MemoryResourceIndex.APP &&
                                    Reloc.TargetSegment == (short)nSegChData) {
                                    // Check whether Reloc points to ChannelData Segment
                                    if (ResCode.CompiledData[(Seg.BaseAddr + Reloc.DataOffset) - 1 - ResCode.BaseAddr] == 0xAE) {
                                        if (nSeg == (int)CreateImageContext.SegmentId.MAIN) {
                                            // CHANNEL_n labels appear only in MAIN. nAppl restarts
                                            // at zero for every segment and counts the matching
                                            // relocations in it.
                                            Labels[Seg.BaseAddr + Reloc.DataOffset - 1] = string.Format("CHANNEL_{0}",nAppl);
                                        }
                                        comments[Seg.BaseAddr + Reloc.DataOffset - 1] = "LDX";
                                        // Each distinct parameter offset gets one new PARAM label.
                                        // Later references reuse it through virtualPtr.
                                        if (!virtualPtr.ContainsKey(Reloc.TargetOffset)) {
                                            string s = string.Format("PARAM_{0}",nCount);
                                            Labels[Start + Reloc.TargetOffset] = s;
                                            virtualPtr[Reloc.TargetOffset] = s;
                                            ++nCount;
                                        }
                                        comments[Seg.BaseAddr + Reloc.DataOffset] = virtualPtr[Reloc.TargetOffset];
                                    }
                                    // either JSR follows - OR not if short association table format is selected
                                    if (ResCode.CompiledData[(Seg.BaseAddr + Reloc.DataOffset + 1) - ResCode.BaseAddr] == 0xcd) {
                                        // Kein Arg nachtragen, da CheckFunctions erforderten, dass es vorher gepatcht wurde
                                        comments[Seg.BaseAddr + Reloc.DataOffset + 1] = "JSR";
                                    }
                                    ++nAppl;
                                }
                                else if (Reloc.RelocKind == CreateImageContext.RelocKind.JSR && 
                                    Reloc.TargetResource == CreateImageContext.MemoryResourceIndex.SYSTEM) {
                                    // Check whether Reloc points to ChannelData Segment
                                    if (ResCode.CompiledData[(Seg.BaseAddr + Reloc.DataOffset) - 1 - ResCode.BaseAddr] == 0xcd) {
                                        // Kein Arg nachtragen, da CheckFunctions erforderten, dass es vorher gepatcht wurde
                                        comments[Seg.BaseAddr + Reloc.DataOffset - 1] = "JSR";
                                    }
                                    // The operand of a SYSTEM JSR is commented with the system
                                    // function's name and flagged so both of its bytes print on
                                    // one line.
                                    comments[Seg.BaseAddr + Reloc.DataOffset] = ((CreateImageContext.SystemFunctionIndex)((byte)Reloc.TargetOffset)).ToString();
                                    DisplayedAsWord[Seg.BaseAddr + Reloc.DataOffset] = 1; // display as word
                                    comments[Seg.BaseAddr + Reloc.DataOffset] = ((CreateImageContext.SystemFunctionIndex)((byte)Reloc.TargetOffset)).ToString();
                                    // check whether there is an LDX before                                    
                                    if  (ResCode.CompiledData[(Seg.BaseAddr + Reloc.DataOffset) - 3 - ResCode.BaseAddr] == 0xAE
                                        && !comments.ContainsKey(Seg.BaseAddr + Reloc.DataOffset - 3)) {
                                        comments[Seg.BaseAddr + Reloc.DataOffset - 3] = "LDX";
                                        if (nSeg == (int)CreateImageContext.SegmentId.MAIN 
                                            && !Labels.ContainsKey(Seg.BaseAddr + Reloc.DataOffset - 3)) {
                                            Labels[Seg.BaseAddr + Reloc.DataOffset - 3] = string.Format("CHANNEL_{0}",nAppl);
                                        }
                                        ++nAppl;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            file.WriteLine("; Parameter:");
            file.WriteLine(" ");
            if (data.AbsoluteImage) {
                CreateImageContext.Segment GlobalParametersSegment 
                    = ResCode.GetSegmentById(CreateImageContext.SegmentId.USRPARAM);
                uint addr = GlobalParametersSegment.BaseAddr;
                file.WriteLine("S19_{0:X4}:",addr);
                // AllocData(0) is used here to read the segment's allocated size, which bounds the
                // listing.
                uint size = GlobalParametersSegment.AllocData(0);
                for (uint i = 0; i < size; ++i) {
                    if (Labels.ContainsKey(addr + i)) {
                        file.Write(string.Format("{0}:\t",Labels[addr + i]));
                    }
                    else {
                        file.Write("\t\t");
                    }
                    // Absolute address minus the resource base gives the index into CompiledData.
                    file.Write("${0:X2}",ResCode.CompiledData[addr - ResCode.BaseAddr + i]);
                    if (comments.ContainsKey(addr + i)) {
                        file.Write(string.Format("\t\t; {0}",comments[addr + i]));
                    }
                    file.WriteLine();
                }
            }
            else {
                CreateImageContext.Segment ChannelDataSegment 
                    = ResCode.GetSegmentById(CreateImageContext.SegmentId.FCTTAB);
                if (ChannelDataSegment != null) {
                    uint addr = ChannelDataSegment.BaseAddr;
                    uint size = ChannelDataSegment.AllocData(0);
                    for (uint i = 0; i < size; ++i) {
                        if (Labels.ContainsKey(addr + i)) {
                            file.Write(string.Format("{0}:\t",Labels[addr + i]));
                        }
                        else {
                            file.Write("\t\t");
                        }
                        file.Write("${0:X2}",ResCode.CompiledData[addr - ResCode.BaseAddr + i]);
                        if (comments.ContainsKey(addr + i)) {
                            file.Write(string.Format("\t\t; {0}",comments[addr + i]));
                        }
                        file.WriteLine();
                    }
                }
            }
            file.WriteLine(" ");
            file.WriteLine("; Application:");
            file.WriteLine();
            file.WriteLine();
            ushort nUserTimerTabEntries = ctxt.AllocUserTimerTabEntries(0);
            if (nUserTimerTabEntries > 0) {
                // The timer table pointer is the byte just below the address that the main pointer
                // at byte 20 holds.
                byte ptrUserTimerTab = ResCode.CompiledData[ResCode.CompiledData[20]-1];
                file.Write("UserTimerTab:\t");
                // Prints (n+1)/2 + 1 bytes. Example: 3 or 4 entries both print 3 bytes, and
                // undefined bytes show as "--".
                for (ushort index = 0;index < ((nUserTimerTabEntries + 1) / 2) + 1; ++index) {
                    if (index != 0) {
                        file.Write(", ");
                    }
                    if (ResCode.CompiledMask[ptrUserTimerTab+index] != 0) {
                        file.Write("${0:X2}",ResCode.CompiledData[ptrUserTimerTab+index]);
                    }
                    else {
                        file.Write("--");
                    }
                }
                file.WriteLine();
                file.WriteLine();
                file.WriteLine("\t\t${0:X2}\t\t; UserTimerTab Pointer",ptrUserTimerTab);
            }
            CreateImageContext.Segment SegMain = ResCode.GetSegmentById(CreateImageContext.SegmentId.MAIN);
            CreateImageContext.Segment SegInit = ResCode.GetSegmentById(CreateImageContext.SegmentId.INIT);
            CreateImageContext.Segment SegSav = ResCode.GetSegmentById(CreateImageContext.SegmentId.USRSAV);
            // When init or save share main's address, their labels are folded into the main
            // heading instead of getting their own section.
            if (SegMain != null) {
                string label = "U_Main";
                if (AddrUserInit == AddrUserMain) {
                    label += ":\r\nU_Init";
                }
                if (AddrUserSav == AddrUserMain) {
                    label += ":\r\nU_Save";
                }
                WriteBcu1CodeSegment(file,label,ResCode,SegMain,DisplayedAsWord,Labels,comments);           
            }
            CreateImageContext.Segment SegParms = ResCode.GetSegmentById(CreateImageContext.SegmentId.PARAM);
            // Bytes of the PARAM segment are listed one per line under GlobalParameters.
            if (SegParms != null && SegParms.HasData) {
                file.WriteLine("GlobalParameters:\t\t; ${0:X4}",SegParms.BaseAddr);
                uint addr = SegParms.BaseAddr;
                uint size = SegParms.AllocData(0);
                for (uint i = 0; i < size; ++i) {
                    file.WriteLine("\t\t${0:X2}",ResCode.CompiledData[addr - ResCode.BaseAddr + i]);
                }   
            }
            if ((ResCode.CompiledMask[16] & 8) != 0 && (ResCode.CompiledData[16] & 8) == 0) {
                // not enough inits for recognizing end of init-phase
                if (ResCode.CompiledMask[ResCode.CompiledData[19]-1] != 0) {
                    file.WriteLine("\t\t${0:X2}\t\t; Telegramm Rate-Limit",ResCode.CompiledData[ResCode.CompiledData[19]-1]);
                } 
                else {
                    file.WriteLine("\t\t--\t\t; Telegramm Rate-Limit");
                }
            }
            // Init gets its own section only when it has data and does not start at main's
            // address.
            if (SegInit != null && SegInit.AllocData(0) > 0 && AddrUserInit != AddrUserMain) {
                string label = "U_Init";
                if (AddrUserSav == AddrUserInit) {
                    label += ":\nU_Save";
                }
                WriteBcu1CodeSegment(file,"U_Init",ResCode,SegInit,DisplayedAsWord,Labels,comments);
            }
            // Save is skipped when it starts at the init address.
            if (SegSav != null && SegSav.AllocData(0) > 0 && AddrUserSav != AddrUserInit) {
                WriteBcu1CodeSegment(file,"U_Save",ResCode,SegSav,DisplayedAsWord,Labels,comments);
            }
            file.WriteLine("");
            if (ctxt.AllocFunctionTabEntries(0) > 0) {
                // Byte 0xFE holds the table length, and the two-byte entries lie just below it.
                // Example: length 2 puts entries at 0xFA and 0xFC.
                uint lenAppTab = ResCode.CompiledData[0xFE];
                uint offsAppTab = 0xFEU - 2U*lenAppTab;
                for (uint i = 0; i < lenAppTab; ++i) {
                    if (i == 0) {
                        file.Write("ApplicationTab:\t");
                    }
                    else {
                        file.Write("\t\t");
                    }
                    file.WriteLine( "${0:X2}, ${1:X2}",ResCode.CompiledData[offsAppTab+2U*i],ResCode.CompiledData[offsAppTab+2U*i+1]);
                }
                file.WriteLine("\t\t${0:X2}\t\t; ApplTabLen",lenAppTab);
            }
            file.WriteLine(" ");
            // The three user pointers and the check limit are printed last, again only when fully
            // defined.
            if (ResCode.CompiledMask[19] == 0xFF) {
                file.WriteLine("UsrInitPtr:\t${0:X2}",ResCode.CompiledData[19]);
            }
            if (ResCode.CompiledMask[20] == 0xFF) {
                file.WriteLine("UsrMainPtr:\t${0:X2}",ResCode.CompiledData[20]);
            }
            if (ResCode.CompiledMask[21] == 0xFF) {
                file.WriteLine("UsrSavPtr:\t${0:X2}",ResCode.CompiledData[21]);
            }
            if (ResCode.CompiledMask[8] == 0xFF) {
                file.WriteLine("CheckLim:\t${0:X2}",ResCode.CompiledData[8]);
            }
        }

        /// <summary>
        /// Writes one code segment byte by byte with any label and comment at that address. The
        /// label the segment was opened with is not repeated on its first byte.
        /// </summary>
        private void WriteBcu1CodeSegment(StreamWriter file,string label,
            CreateImageContext.MemoryResource memCode,CreateImageContext.Segment seg,
            Hashtable displayAsWords,Hashtable labels,Hashtable comments) {
            file.WriteLine("{0}:\t\t\t\t; ${1:X4}",label,seg.BaseAddr);
            uint addr = seg.BaseAddr;
            uint codeSize = seg.AllocData(0);
            for (uint i = 0; i < codeSize; ++i) {
                // A label equal to the heading is suppressed only at offset 0, so the same name
                // later in the segment still prints.
                if (labels.ContainsKey(addr + i) 
                    && !(i == 0 && label == (string)labels[addr + i]))
                {
                    file.Write(string.Format("{0}:\t",labels[addr + i]));
                }
                else {
                    file.Write("\t\t");
                }
                file.Write("${0:X2}",memCode.CompiledData[addr - memCode.BaseAddr + i]);
                string comment = "";
                if (comments.ContainsKey(addr + i)) {
                    comment = (string)comments[addr + i];
                }
                else if (i == (codeSize-1) 
                    && memCode.CompiledData[addr - memCode.BaseAddr + i] == 0x81 )
                {
                    comment = "RTS";
                }
                // Word display prints the next byte on the same line and skips it. It is ignored
                // on the last byte so the read stays inside the segment.
                if (displayAsWords.ContainsKey(addr + i) && i < (codeSize - 1)) {
                    ++i;
                    file.Write("{0:X2}",memCode.CompiledData[addr - memCode.BaseAddr + i]);
                }
                if (comment != "") {
                    file.Write(string.Format("\t\t; {0}",comment));
                }
                file.WriteLine();
            }
        }
        // ToolbImage Support
        private ushort ExtractWord(byte[] data,uint offs) {
			// Big-endian: bytes 0x12 0x34 give 0x1234. An offset past the end of the array throws.
			return (ushort)((data[offs] << 8) | (data[offs+1]));
		}
        private uint ExtractDWord(byte[] data,uint offs) {
			// Big-endian: bytes 00 00 01 1C give 0x11C.
			return ((uint)data[offs] << 24) |  ((uint)data[offs+1] << 16) | ((uint)data[offs+2] << 8) | (data[offs+3]);
		}

        /// <summary>
        /// Lists each resource from APP through COMPRES segment by segment. Some segment ids are
        /// decoded into their entries; remaining bytes are dumped raw, 16 per line, followed by the
        /// property values.
        /// </summary>
        private void WriteImageFileBcu7(StreamWriter file,Persistence.Device device,CreateImageContext ctxt,CreateImageData data,ChangeHint hint) {
			file.WriteLine(";");
            file.WriteLine("; BCU-Output:");
            file.WriteLine("; ===========");
            file.WriteLine("; Adresse = {0}.{1}.{2}", (data.PhysAddress >> 12) & 0xF, (data.PhysAddress >> 8) & 0xF, (data.PhysAddress & 0xFF));
			if (data.Product != null) {
	            file.WriteLine("; Produkt = {0}", data.Product.Name);
			}
			file.WriteLine(";");
			file.WriteLine();
            // The range relies on enum order: every resource index from APP up to COMPRES is
            // visited.
            for (int i = (int)CreateImageContext.MemoryResourceIndex.APP; i <= (int)CreateImageContext.MemoryResourceIndex.COMPRES; ++i) {
                CreateImageContext.MemoryResource Res = ctxt.MemResources[i];
                if (Res != null) {
					file.WriteLine();
					file.WriteLine(";");
					string s = ((CreateImageContext.MemoryResourceIndex)((byte)i)).ToString();
					file.WriteLine("; Part {0}:", s);
					file.WriteLine("; ======" + new string('=', s.Length));
					// The pointer block entries are named by position. Entries beyond the sixth
					// are called Ptr_ plus the index.
					string[] segNames = new string[]{"Init", "Main", "Save", "Param", "IOTab", "FctTab"};
                    for (uint i2 = 0; i2 < Res.SegmentCount; ++i2) {
                        CreateImageContext.Segment seg = Res.GetSegment(i2);
                        if (seg != null && seg.HasData) {
							file.WriteLine();
							file.WriteLine("{0}: ; (offset: ${1:X4})", seg.SegmentId, seg.BaseAddr);
							uint totsz = seg.AllocData(0);
							uint offs = 0;
							switch(seg.SegmentId) {
							case CreateImageContext.SegmentId.SysInit:
								{
									// The first dword is the block size in bytes and includes
									// itself. Example: 0x1C (28) gives 6 pointers starting at
									// offset 4.
									uint val = ExtractDWord(Res.CompiledData,seg.BaseAddr - Res.BaseAddr); // ptrblock size in byte
									uint cnt = (val/4) - 1;
									offs = 4; // 1 block entry for count
									file.WriteLine("PtrBlock:\t${0:X8} ; size in byte", val);
									for (uint entry = 0;entry < cnt;++entry) {
										uint xx = ExtractDWord(Res.CompiledData,seg.BaseAddr-Res.BaseAddr+offs);
										string name;
										if (entry < segNames.Length) {
											name = segNames[entry];
										}
										else {
											name = string.Format("Ptr_{0}",entry);
										}
										file.WriteLine("{0}Ptr:\t${1:X8}",name,xx);
										offs += 4;
									}
								}
								break;
							case CreateImageContext.SegmentId.AsocPtr:
								{
									ushort count = ExtractWord(Res.CompiledData,seg.BaseAddr-Res.BaseAddr); // entry count
									offs = 2;
									file.WriteLine("Count:\t${0:X4}",count);
									for (uint entry = 0;entry < count;++entry) {
										ushort xx = ExtractWord(Res.CompiledData,seg.BaseAddr-Res.BaseAddr+offs);
										offs += 2;
										file.WriteLine("\t${0:X4}", xx);
									}
								}
								break;
							case CreateImageContext.SegmentId.AsocTab:
								{
									ushort count = ExtractWord(Res.CompiledData,seg.BaseAddr-Res.BaseAddr); // entry count
									offs = 2;
									// The short format takes 2 bytes per entry and the long format
									// two 16-bit words (4 bytes).
									file.WriteLine("Count:\t${0:X4} ; {1} format", count, ctxt.UseShortAssociationTableFormat ? "short" : "long");
									if (ctxt.UseShortAssociationTableFormat) {
										for (uint entry = 0;entry < count;++entry) {
											byte a = Res.CompiledData[seg.BaseAddr - Res.BaseAddr + offs];
											byte b = Res.CompiledData[seg.BaseAddr - Res.BaseAddr + offs + 1];
											offs += 2;
											file.WriteLine("\t${0:X2} ${1:X2}", a, b);
										}
									}
									else {
										for (uint entry = 0;entry < count;++entry) {
											ushort a = ExtractWord(Res.CompiledData,seg.BaseAddr-Res.BaseAddr+offs);
											ushort b = ExtractWord(Res.CompiledData,seg.BaseAddr-Res.BaseAddr+offs+2);
											offs += 4;
											file.WriteLine("\t${0:X4} ${1:X4}", a, b);
										}
									}
								}
								break;
							case CreateImageContext.SegmentId.GroupAddr:
								{
									ushort count = ExtractWord(Res.CompiledData,seg.BaseAddr-Res.BaseAddr); // entry count
									offs = 2;
									file.WriteLine("Count:\t${0:X4}",count);
									for (uint entry = 0;entry < count;++entry) {
										file.WriteLine("\t${0:X2} ${1:X2}", Res.CompiledData[seg.BaseAddr-Res.BaseAddr+offs],  Res.CompiledData[seg.BaseAddr-Res.BaseAddr+offs+1]);
										offs += 2;
									}
								}
								break;
							case CreateImageContext.SegmentId.IOTab:
								{
									ushort count = ExtractWord(Res.CompiledData,seg.BaseAddr-Res.BaseAddr); // entry count
									offs = 2;
									file.WriteLine("Count:\t${0:X4}",count);
									for (uint entry = 0;entry < count;++entry) {
										// IO table records are 5 bytes: a 32-bit position followed
										// by one byte.
										uint pos = ExtractDWord(Res.CompiledData,seg.BaseAddr - Res.BaseAddr+offs);
										file.WriteLine("\t${0:X8} ${1:X2}", pos,  Res.CompiledData[seg.BaseAddr-Res.BaseAddr+offs+4]);
										offs += 5;
									}
								}
								break;
							case CreateImageContext.SegmentId.FCTTAB:
								{
									// The function count limits the label search. A byte whose
									// offset equals some entry's parameter offset starts a new
									// line with PARAM_n, and lines also break every 16 bytes.
									ushort firstParamOffset = ctxt.AllocFunctionTabEntries(0);
									ushort virtualPtr = 0;
									while (offs < totsz) {
										for (ushort fct =  0;fct < firstParamOffset; ++fct) {
											if (offs == ctxt.FunctionTable[fct].ParamOffset) {
												if (virtualPtr > 0) {
													file.WriteLine();
													virtualPtr = 0;
												}
												file.Write("PARAM_{0}:\t",fct);
												break;
											}
										}
										if (virtualPtr >= 16) {
											file.WriteLine();
											virtualPtr = 0;
											file.Write("\t");
										}
										if (virtualPtr > 0) {
											file.Write(" ");
										}
										file.Write("{0:X2}",Res.CompiledData[seg.BaseAddr-Res.BaseAddr+offs]);
										++offs;
										++virtualPtr;
									}
									if (virtualPtr > 0) {
										file.WriteLine();
									}
								}
								break;
							}
							// Prints whatever the decoders above left. For ids without a decoder
							// that is the whole segment; after a decoder it is any bytes past the
							// decoded entries.
							while (offs < totsz) {
								file.Write("\t");
								for (uint i3 = 0; i3 < 16 && offs < totsz; ++i3, ++offs) {
									if (i3 > 0) {
										file.Write(" ");
									}
									file.Write("{0:X2}", Res.CompiledData[seg.BaseAddr-Res.BaseAddr+offs]);
								}
								file.WriteLine();
							}
                        }
                    }
                }
            }
			// property values
			file.WriteLine();
			// Property values are printed per object, 16 bytes per line. A single stored byte is
			// wrapped into a one-byte array first.
			for (int i = 0; i < ctxt.GetPropertyValueObjects(); ++i) {
				Hashtable t = ctxt.GetPropertyValues(i);
				if (t != null && t.Count > 0) {
					file.WriteLine();
					file.WriteLine(";");
					file.WriteLine("; Property Values in Object#{0}:", i);
					file.WriteLine("; ===============================");
					foreach (DictionaryEntry e in t) {
						file.Write("PropId_{0}:\t",e.Key);
						byte[] buf;
						if (e.Value is byte) {
							buf = new byte[]{(byte)e.Value};
						}
						else {
							buf = (byte[])e.Value;
						}
						int offs = 0;
						int virtualPtr = 0;
						while (offs < buf.Length) {
							if (virtualPtr >= 16) {
								file.WriteLine();
								virtualPtr = 0;
								file.Write("\t");
							}
							if (virtualPtr > 0) {
								file.Write(" ");
							}
							file.Write("{0:X2}",buf[offs]);
							++offs;
							++virtualPtr;
						}
						if (virtualPtr > 0) {
							file.WriteLine();
						}
					}
				}
			}
		}

 		/// <summary>
 		/// Lists only bytes whose mask is nonzero. A few fixed addresses get a name, and after a
 		/// gap of undefined bytes the next defined byte is tagged with its address.
 		/// </summary>
 		private void WriteImageFileBimm112(StreamWriter file,Persistence.Device device,CreateImageContext ctxt,CreateImageData data,ChangeHint hint) {
			file.WriteLine(";");
            file.WriteLine("; BCU-Output:");
            file.WriteLine("; ===========");
            file.WriteLine("; Adresse = {0}.{1}.{2}", (data.PhysAddress >> 12) & 0xF, (data.PhysAddress >> 8) & 0xF, (data.PhysAddress & 0xFF));
            file.WriteLine("; Produkt = {0}", data.Product.Name);
			file.WriteLine(";");
			file.WriteLine();
            for (int i = (int)CreateImageContext.MemoryResourceIndex.APP; i <= (int)CreateImageContext.MemoryResourceIndex.COMPRES; ++i) {
                CreateImageContext.MemoryResource Res = ctxt.MemResources[i];
                if (Res != null) {
					file.WriteLine();
					file.WriteLine(";");
					string s = ((CreateImageContext.MemoryResourceIndex)((byte)i)).ToString();
					file.WriteLine("; Part {0}:", s);
					file.WriteLine("; ======" + new string('=', s.Length));
                    for (uint segIndex = 0; segIndex < Res.SegmentCount; ++segIndex) {
                        CreateImageContext.Segment seg = Res.GetSegment(segIndex);
                        if (seg != null && seg.HasData) {
							file.WriteLine();
							file.WriteLine("{0}: ; (offset: ${1:X4})", seg.SegmentId, seg.BaseAddr);
							uint totsz = seg.AllocData(0);
							bool needAddress = false;
							uint offs = 0;
							for (offs = 0;offs < totsz; ++offs) {
								if (Res.CompiledMask[seg.BaseAddr - Res.BaseAddr + offs] != 0) {
									if (needAddress) file.WriteLine();
									switch (seg.BaseAddr+offs) {
									case 0x500E:
										file.Write("BaseConfig:"); break;
									case 0x501C:
										file.Write("RetransCount:"); break;
									case 0x510A:
										file.Write("PT_Config:"); break;
									case 0x510B:
										file.Write("TP_Config:"); break;
									case 0x510D:
										file.Write("TP_FilterCnf:");break;
									case 0x510E:
										file.Write("PT_FilterCnf:");break;
									case 0x510F:
										file.Write("TP_Ack:");break;
									case 0x5024:
										file.Write("PT_Ack:");break;
									}
									file.Write("\t");
									file.Write("${0:X2}",Res.CompiledData[seg.BaseAddr-Res.BaseAddr+offs]);
									// Example: 0x5000-0x5001 defined, 0x5002-0x500D undefined,
									// 0x500E defined. The last line reads "BaseConfig:" then a
									// tab, the byte and " ; $500E". The first defined byte carries
									// no address tag; the segment heading gives its base.
									if (needAddress) {
										file.Write(" ; ${0:X4}", seg.BaseAddr+offs);
										needAddress = false;
									}
									file.WriteLine();
								} else {
									needAddress = true;
								}
                            }
                        }
                    }
                }
            }
			file.WriteLine();
		}
        //========================================================
		//	Serialize Data for Bootloader - Image and ToolB
		//========================================================
        public void LoadImage(Persistence.Device device,CreateImageContext ctxt,CreateImageData data,MemoryStream stm) {
            // Reads a serialized image into ctxt and fills the per-channel records into data.
            // Single-controller streams start with a version word checked against the supported
            // range, and reading must mirror SaveImage field for field, including each version
            // gate.
            if (ctxt == null) {
                ctxt = (CreateImageContext)Persistence.Device.PrepareCreateImageContext();
            }
            else {
                ctxt.Clear();
            }
            // For multi-controller devices the stream holds a ToolB image in its own layout
            // instead of the versioned format.
            if (IsMultiController(device)) {
                // multi controller provide the compiled ToolB image
                LoadToolBImage(ctxt,data,stm);
                return;
            }
            // BinaryReader reads little-endian, matching the writer in SaveImage.
            BinaryReader r = new BinaryReader(stm);
			//	Deserialize Version
			ushort SerializedImageVersion = r.ReadUInt16();
			Trace.WriteLine(String.Format("LoadImage version {0:X4}",SerializedImageVersion));
			if (SerializedImageVersion < MinSerializedImageVersion
				||
				SerializedImageVersion > MaxSerializedImageVersion) {
				throw new IOException();
			}
            // Each table loader asserts that its table is still unset, so Clear must have emptied
            // the context before this point.
            Load(ref ctxt.AddressTable,ref ctxt,r,SerializedImageVersion);
            Load(ref ctxt.AssocTable,ref ctxt,r,SerializedImageVersion);
			Load(ref ctxt.CommObjTable,ref ctxt,r,SerializedImageVersion);
			Load(ref ctxt.FunctionTable,ref ctxt,r,SerializedImageVersion);
			Load(ref ctxt.UserTimerTable,ref ctxt,r,SerializedImageVersion);
			Load(ref ctxt.MemResources,r,SerializedImageVersion);
            ctxt.RamFlagPtr = r.ReadUInt32();
			// Fields added by later versions are read only when the stream's version includes
			// them, in the same order SaveImage writes them.
			if (SerializedImageVersion >= 0x0103) {
				ctxt.UseShortAssociationTableFormat = r.ReadBoolean();
			}
			if (SerializedImageVersion >= 0x0106) {
				ctxt.ExternalFunctionTable = r.ReadBoolean();
			}
			if (SerializedImageVersion >= 0x0105) {
				int numObjs = r.ReadInt32(); // number of property value objects
				for (int i = 0;i < numObjs; ++i) {
					ushort propId;
					// Each object is a run of id, length and bytes ended by 0xFFFF. Example, one
					// 2-byte value: 05 00 02 00 AA BB FF FF.
					while ((propId = r.ReadUInt16()) != 0xFFFF) {
						ushort cnt = r.ReadUInt16();
						byte[] buf = new byte[cnt];
						r.Read(buf,0,cnt);
						ctxt.SetPropertyValue(i,propId,buf);
					}
				}
			}
			// load data
			uint numChan = r.ReadUInt32();
			// A record without a matching channel is still read and discarded so the stream stays
			// aligned for the records after it.
			for (int i = 0; i < numChan; ++i) {
				if (data != null && data.Channels != null 
					&& i < data.Channels.Length 
					&& data.Channels[i] != null) 
				{
					if (SerializedImageVersion >= 0x0104) {
						data.Channels[i].ChannelNumber = r.ReadUInt32();
					}
					data.Channels[i].ImageParameterOffset = r.ReadUInt32();
					data.Channels[i].ImageParameterSize = r.ReadUInt32();
					data.Channels[i].ImageFirstCommunicationObject = r.ReadUInt32();
					data.Channels[i].ImageNumCommunicationObjects = r.ReadUInt32();
				} 
				else {
					if (SerializedImageVersion >= 0x0104) {
						r.ReadUInt32();
					}
					r.ReadUInt32();
					r.ReadUInt32();
					r.ReadUInt32();
					r.ReadUInt32();
				}
			}
        }
        /// <summary>
        /// Writes the version, then the five tables, the memory resources, the RAM flag pointer,
        /// the gated flags, the property values and the per-channel records. LoadImage reads them
        /// back in exactly this order.
        /// </summary>
        private void SaveImage(Persistence.Device device,CreateImageContext ctxt,CreateImageData data,MemoryStream stm,ushort SerializedImageVersion) {
			if (SerializedImageVersion < MinSerializedImageVersion
				||
				SerializedImageVersion > MaxSerializedImageVersion) {
				// A version outside the supported range is a programming error, so it asserts
				// before throwing.
				Trace.Assert(false);
				throw new IOException();
			}
            BinaryWriter w = new BinaryWriter(stm);
			//	Serialize Version
			w.Write(SerializedImageVersion);
			//	Serialize Actual-Data
            Save(ref ctxt.AddressTable,(uint)ctxt.AllocAddrTabEntries(0),w,SerializedImageVersion);
            Save(ref ctxt.AssocTable,(uint)ctxt.AllocAssocTabEntries(0),w,SerializedImageVersion);
            Save(ref ctxt.CommObjTable,(uint)ctxt.AllocCommObjTabEntries(0),w,SerializedImageVersion);
            Save(ref ctxt.FunctionTable,(uint)ctxt.AllocFunctionTabEntries(0),w,SerializedImageVersion);
            Save(ref ctxt.UserTimerTable,(uint)ctxt.AllocUserTimerTabEntries(0),w,SerializedImageVersion);
            Save(ref ctxt.MemResources,w,SerializedImageVersion);
            w.Write(ctxt.RamFlagPtr);
			if (SerializedImageVersion >= 0x0103) {
				w.Write(ctxt.UseShortAssociationTableFormat);
			}
			if (SerializedImageVersion >= 0x0106) {
				w.Write(ctxt.ExternalFunctionTable);
			}
			// Every object index gets a 0xFFFF terminator, even an empty one, because the loader
			// expects one terminator per counted object.
			if (SerializedImageVersion >= 0x0105) {
				int cnt = ctxt.GetPropertyValueObjects();
				w.Write(cnt);
				for (int i = 0; i < cnt; ++i) {
					Hashtable t = ctxt.GetPropertyValues(i);
					if (t != null && t.Count > 0) {
						foreach (DictionaryEntry e in t) {
							w.Write((ushort)((int)e.Key));
							byte[] buf;
							if (e.Value is byte) {
								buf = new byte[]{(byte)e.Value};
							}
							else {
								buf = (byte[])e.Value;
							}
							w.Write((ushort)buf.Length);
							w.Write(buf,0,buf.Length);
						}
					}
					w.Write((ushort)0xFFFF);
				}
			}
            // Save Data
            uint numChan = (uint)(data.Channels == null ? 0 : data.Channels.Length);
            w.Write(numChan);
            // A null channel still writes a record of zeros so channel positions stay aligned.
            for (int i = 0; i < numChan; ++i) {
                if (data.Channels[i] != null) {
					if (SerializedImageVersion >= 0x0104) {
						w.Write(data.Channels[i].ChannelNumber);
					}
                    w.Write(data.Channels[i].ImageParameterOffset);
                    w.Write(data.Channels[i].ImageParameterSize);
                    w.Write(data.Channels[i].ImageFirstCommunicationObject);
                    w.Write(data.Channels[i].ImageNumCommunicationObjects);
                }
				else {
					if (SerializedImageVersion >= 0x0104) {
						w.Write((uint)0);
					}
					w.Write((uint)0);
					w.Write((uint)0);
					w.Write((uint)0);
					w.Write((uint)0);
				}
			}
        }

        /// <summary>
        /// The ref parameter aliases ctxt.AddressTable. The code relies on AllocAddrTabEntries
        /// populating that same field, which makes the entries assigned through addressTable land
        /// in the context.
        /// </summary>
        private void Load(ref CreateImageContext.AddressTabEntry[] addressTable,ref CreateImageContext ctxt, BinaryReader r,ushort SerializedImageVersion) {
            Trace.Assert(addressTable == null);
            uint cAddrTabEntries = r.ReadUInt32();
            if (cAddrTabEntries != 0) {
                ctxt.AllocAddrTabEntries((ushort)cAddrTabEntries);
                for (int i = 0; i < cAddrTabEntries; ++i) {
                    addressTable[i] = new CreateImageContext.AddressTabEntry();
                    addressTable[i].GroupAddress = r.ReadUInt16();
                    addressTable[i].GroupSpeaker = r.ReadBoolean();
					// Streams before 0x0108 have no internal flag, and entries read from them keep
					// the default value.
					if (SerializedImageVersion >= 0x0108) {
						addressTable[i].InternalAddress = r.ReadBoolean();
					}
                }
            }
        }
        /// <summary>
        /// Writes the entry count first, then a group address, speaker flag and, from 0x0108,
        /// internal flag per entry.
        /// </summary>
        private void Save(ref CreateImageContext.AddressTabEntry[] addressTable,uint cAddressTable, BinaryWriter w,ushort SerializedImageVersion) {
            w.Write(cAddressTable);
            for (uint i = 0; i < cAddressTable; ++i) {
                w.Write(addressTable[i].GroupAddress);
                w.Write(addressTable[i].GroupSpeaker);
				if (SerializedImageVersion >= 0x0108) {
					w.Write(addressTable[i].InternalAddress);
				}
            }
        }

        /// <summary>
        /// Relies, as for the address table, on the allocation filling the aliased ctxt.AssocTable
        /// field. Each entry is connection, object number and sending flag.
        /// </summary>
        private void Load(ref CreateImageContext.AssocTabEntry[] assocTable,ref CreateImageContext ctxt, BinaryReader r,ushort SerializedImageVersion) {
            Trace.Assert(assocTable == null);
            uint cAssocTabEntries = r.ReadUInt32();
            if (cAssocTabEntries != 0) {
                ctxt.AllocAssocTabEntries((ushort)cAssocTabEntries);
                for (int i = 0; i < cAssocTabEntries; ++i) {
                    assocTable[i] = new CreateImageContext.AssocTabEntry();
                    assocTable[i].Connection = r.ReadUInt16();
                    assocTable[i].CommObjectNumber = r.ReadUInt16();
                    assocTable[i].Sending = r.ReadBoolean();
                }
            }
        }
        /// <summary>
        /// Writes the same three fields per entry that the loader reads.
        /// </summary>
        private void Save(ref CreateImageContext.AssocTabEntry[] assocTable,uint cAssocTable, BinaryWriter w,ushort SerializedImageVersion) {
            w.Write(cAssocTable);
            for (uint i = 0; i < cAssocTable; ++i) {
                w.Write(assocTable[i].Connection);
                w.Write(assocTable[i].CommObjectNumber);
                w.Write(assocTable[i].Sending);
            }
        }
        
        /// <summary>
        /// Each entry reads type, flags, value resource, value segment and value offset, relying on
        /// the allocation to fill the aliased field.
        /// </summary>
        private void Load(ref CreateImageContext.CommObjTabEntry[] commObjTable,ref CreateImageContext ctxt, BinaryReader r,ushort SerializedImageVersion) {
            Trace.Assert(commObjTable == null);
            uint cCommObjTabEntries = r.ReadUInt32();
            if (cCommObjTabEntries != 0) {
                ctxt.AllocCommObjTabEntries((ushort)cCommObjTabEntries);
                for (int i = 0; i < cCommObjTabEntries; ++i) {
                    commObjTable[i] = new CreateImageContext.CommObjTabEntry();
                    commObjTable[i].Type = r.ReadByte();
                    commObjTable[i].Flags = r.ReadByte();
                    commObjTable[i].ValueResource = (CreateImageContext.MemoryResourceIndex)r.ReadByte();
                    commObjTable[i].ValueSegment = r.ReadUInt16();
                    commObjTable[i].ValueOffset = r.ReadUInt16();
                }
            }
        }
        /// <summary>
        /// The resource index is written as one byte, matching the loader's cast.
        /// </summary>
        private void Save(ref CreateImageContext.CommObjTabEntry[] commObjTable,uint cCommObjTable, BinaryWriter w,ushort SerializedImageVersion) {
            w.Write(cCommObjTable);
            for (uint i = 0; i < cCommObjTable; ++i) {
                w.Write(commObjTable[i].Type);
                w.Write(commObjTable[i].Flags);
                w.Write((byte)commObjTable[i].ValueResource);
                w.Write(commObjTable[i].ValueSegment);
                w.Write(commObjTable[i].ValueOffset);
            }
        }
        
        /// <summary>
        /// Unlike the other tables, this loader assigns a new array itself after the allocation
        /// call.
        /// </summary>
        private void Load(ref CreateImageContext.FunctionTabEntry[] functionTable,ref CreateImageContext ctxt, BinaryReader r,ushort SerializedImageVersion) {
            Trace.Assert(functionTable == null);
            uint cFunctionTabEntries = r.ReadUInt32();
            if (cFunctionTabEntries != 0) {
                ctxt.AllocFunctionTabEntries((ushort)cFunctionTabEntries);
                functionTable = new CreateImageContext.FunctionTabEntry[cFunctionTabEntries];
                for (int i = 0; i < cFunctionTabEntries; ++i) {
                    functionTable[i] = new CreateImageContext.FunctionTabEntry();
                    functionTable[i].ParamSegment = r.ReadUInt16();
                    functionTable[i].ParamOffset = r.ReadUInt32();
                    functionTable[i].FunctionCode = r.ReadByte();
					// Streams before 0x0107 carry no object index offset, so entries read from
					// them get -1.
					if (SerializedImageVersion >= 0x0107) {
						functionTable[i].ObjectIndexParameterOffset = r.ReadInt16();
					} else {
						functionTable[i].ObjectIndexParameterOffset = -1;
					}
                }
            }
        }
        private void Save(ref CreateImageContext.FunctionTabEntry[] functionTable,uint cFunctionTable, BinaryWriter w,ushort SerializedImageVersion) {
            w.Write(cFunctionTable);
            for (uint i = 0; i < cFunctionTable; ++i) {
                w.Write(functionTable[i].ParamSegment);
                w.Write(functionTable[i].ParamOffset);
                // Only the low byte of the function code is stored.
                w.Write((byte)(functionTable[i].FunctionCode & 0xFF));
				if (SerializedImageVersion >= 0x0107) {
	                w.Write((short)(functionTable[i].ObjectIndexParameterOffset));
				}
            }
        }
        
        /// <summary>
        /// Each entry is a single timer base byte.
        /// </summary>
        private void Load(ref CreateImageContext.UserTimerTabEntry[] userTimerTable,ref CreateImageContext ctxt, BinaryReader r,ushort SerializedImageVersion) {
            Trace.Assert(userTimerTable == null);
            uint cUserTimerTabEntries = r.ReadUInt32();
            if (cUserTimerTabEntries != 0) {
                ctxt.AllocUserTimerTabEntries((ushort)cUserTimerTabEntries);
                for (int i = 0; i < cUserTimerTabEntries; ++i) {
                    userTimerTable[i] = new CreateImageContext.UserTimerTabEntry();
                    userTimerTable[i].TimerBase = r.ReadByte();
                }
            }
        }
        private void Save(ref CreateImageContext.UserTimerTabEntry[] userTimerTable,uint cUserTimerTable, BinaryWriter w,ushort SerializedImageVersion) {
            w.Write(cUserTimerTable);
            for (uint i = 0; i < cUserTimerTable; ++i) {
                w.Write(userTimerTable[i].TimerBase);                
            }
        }
        
        /// <summary>
        /// Each slot starts with a presence flag, and absent slots stay null. That keeps indices
        /// aligned with the resource enum, which the rest of the code uses for lookups.
        /// </summary>
        private void Load(ref CreateImageContext.MemoryResource[] memResources,BinaryReader r,ushort SerializedImageVersion) {
            Trace.Assert(memResources == null);
            uint cMemResources = r.ReadUInt32();
            if (cMemResources != 0) {
                memResources = new CreateImageContext.MemoryResource[cMemResources];
                for (int i = 0; i < cMemResources; ++i) {
                    if (r.ReadBoolean()) {
                        CreateImageContext.MemoryResource res = memResources[i] = new CreateImageContext.MemoryResource();
                        uint segmentCount = r.ReadUInt32();
                        for (uint k = 0; k < segmentCount; ++k) {
                            CreateImageContext.SegmentId segmentID = (CreateImageContext.SegmentId)r.ReadUInt16();
                            bool canHaveData = r.ReadBoolean();
                            CreateImageContext.Affinity affinity = (CreateImageContext.Affinity)r.ReadByte();
							byte alignment;
							// Every accepted version is at least 0x0101, so the alignment byte is
							// read.
							if (SerializedImageVersion >= 0x101) {
								alignment = r.ReadByte();
							}
							else {
								alignment = 1; // byte aligned segments only
							}
                            uint baseAddr = r.ReadUInt32();
                            int alloc = r.ReadInt32();
                            uint allocSize = r.ReadUInt32();
                            // AddSegment returns the new segment's index, which fetches it back.
                            // AllocData sets the size before data and mask are read.
                            ushort segIndex = res.AddSegment(segmentID,canHaveData,affinity,alignment,baseAddr,alloc);
                            CreateImageContext.Segment seg2 = res.GetSegment((uint)segIndex);
                            seg2.AllocData(allocSize);
                            if (canHaveData && allocSize > 0) {
                                seg2.Data = r.ReadBytes((int)allocSize);
								// From 0x0102 a flag follows the data, and the mask is read only
								// when the flag is set.
								if (SerializedImageVersion >= 0x0102) {
									bool hasMask = r.ReadBoolean();
									if (hasMask) {
										seg2.UseMask(0);
	                                	seg2.Mask = r.ReadBytes((int)allocSize);
									}
								}
                            }

                            // The relocation list is created only when the count is nonzero;
                            // otherwise Relocs stays as AddSegment left it.
                            uint relocCount;
                            if ((relocCount = r.ReadUInt32()) != 0) {
                                seg2.Relocs = new ArrayList((int)relocCount);
                                for (int j = 0; j < relocCount; ++j) {
                                    CreateImageContext.RelocInfo reloc = new CreateImageContext.RelocInfo();
                                    reloc.DataOffset = r.ReadUInt32();
                                    reloc.RelocKind = (CreateImageContext.RelocKind)r.ReadByte();
                                    reloc.TargetResource = (CreateImageContext.MemoryResourceIndex)r.ReadByte();
                                    reloc.TargetSegment = r.ReadInt16();
                                    reloc.TargetOffset = (uint) r.ReadUInt32();
                                    seg2.Relocs.Add(reloc);
                                }
                            }
                        }
                        // After the segments come the resource base and maximum size, then the
                        // compiled data and mask, each as a length followed by bytes, where zero
                        // means absent.
                        res.BaseAddr = r.ReadUInt32();
                        res.MaxSize = r.ReadUInt32();
                        uint hasData;
                        if ((hasData = r.ReadUInt32()) != 0) {
                            res.CompiledData = r.ReadBytes((int)hasData);
                        }
                        if ((hasData = r.ReadUInt32()) != 0) {
                            res.CompiledMask = r.ReadBytes((int)hasData);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors the loader. The slot count goes out as a 4-byte int and is read back as uint, a
        /// null array writes a count of zero, and empty compiled data or mask is written as length
        /// zero.
        /// </summary>
        private void Save(ref CreateImageContext.MemoryResource[] memResources, BinaryWriter w,ushort SerializedImageVersion) {
            if (memResources != null) {
                w.Write(memResources.Length);
                for (int i = 0; i < memResources.Length; ++i) {
                    CreateImageContext.MemoryResource res = memResources[i];
                    if (res != null) {
                        w.Write(true);
                        w.Write(res.SegmentCount);
                        for (uint segIndex = 0; segIndex < res.SegmentCount; ++segIndex) {
                            CreateImageContext.Segment seg = res.GetSegment(segIndex);
                            w.Write((ushort)seg.SegmentId);
                            w.Write(seg.CanHaveData);
                            w.Write((byte)seg.Affinity);
							w.Write(seg.Alignment);
                            w.Write(seg.BaseAddr);
                            w.Write(seg.MaxSize);
                            w.Write(seg.AllocSize);
                            if (seg.CanHaveData && seg.AllocSize > 0) {
                                w.Write(seg.Data,0,(int)seg.AllocSize);
								if (SerializedImageVersion >= 0x0102) {
									w.Write(seg.Mask != null);
									if (seg.Mask != null) {
										w.Write(seg.Mask,0,(int)seg.AllocSize);
									}
								}
                            }
                            if (seg.Relocs != null) {
                                w.Write((uint)seg.Relocs.Count);
                                for (int j = 0; j < seg.Relocs.Count; ++j) {
                                    CreateImageContext.RelocInfo reloc = (CreateImageContext.RelocInfo)seg.Relocs[j];
                                    w.Write(reloc.DataOffset);
                                    w.Write((byte)reloc.RelocKind);
                                    w.Write((byte)reloc.TargetResource);
                                    w.Write(reloc.TargetSegment);
                                    w.Write(reloc.TargetOffset);
                                }
                            } 
                            else {
                                w.Write((uint)0);
                            }
                        }
                        w.Write(res.BaseAddr);
                        w.Write(res.MaxSize);
                        if (res.CompiledData != null && res.CompiledData.Length > 0) {
                            w.Write(res.CompiledData.Length);
                            w.Write(res.CompiledData);
                        } 
                        else {
                            w.Write((int)0);
                        }
                        if (res.CompiledMask != null && res.CompiledMask.Length > 0) {
                            w.Write(res.CompiledMask.Length);
                            w.Write(res.CompiledMask);
                        } 
                        else {
                            w.Write((int)0);
                        }
                    }
                    else {
                        w.Write(false);
                    }
                }
            } 
            else {
                w.Write((uint)0);
            }
        }
        
        //========================================================
        //	Create Image manully
        //========================================================
        public void PreCreateImage(CreateImageContext ctxt,CreateImageData data) {
            // Runs only the steps before compilation, with the BCU7 formatter and no device: the
            // dump, segment layout and address table. The product and application compilation that
            // CreateImage runs next is left to the caller before PostCreateImage.
            ChangeHint hint = ChangeHint.Complete();
            DumpData(null,ctxt,data,hint);
            IImageFormatter formatter = new ImageFormatterBcu7();
            formatter.InitSegments(null,ctxt,data,hint);
            CreateAddressTable(null,ctxt,data,hint);
        }
        
        /// <summary>
        /// Continues a manual build from Optimize onward with the BCU7 formatter and no device. No
        /// ProjectedImage is set, and only ForceCreateImageFile or the image file setting can
        /// trigger the text dump.
        /// </summary>
        public void PostCreateImage(CreateImageContext ctxt,CreateImageData data) {
            ChangeHint hint = ChangeHint.Complete();
            ushort cRemovedCO,cRemovedAssoc;
            Optimize(null,ctxt,data,hint,out cRemovedCO,out cRemovedAssoc);
            IImageFormatter formatter = new ImageFormatterBcu7();
            formatter.FormatTables(null,ctxt,data,hint);
            try 
            {
                formatter.LinkSegments(null,ctxt,data,hint);
            }
            catch (ResourceExhaustedException) 
            {
                Trace.WriteLine("Generated Image (failed):");
                DumpImage(null,ctxt,data,hint);
                throw;
            }
            Trace.WriteLine("Generated Image:");
            DumpImage(null,ctxt,data,hint);
            using (MemoryStream stm = new MemoryStream()) {
                try 
                {
                    SaveImage(null,ctxt,data,stm,MaxSerializedImageVersion);
                } 
                catch (Exception e)
                {
                    Trace.WriteLine(string.Format("Ignoring exception {0} when saving new image",e.ToString()));
                }
            }
            int freeAssociations = formatter.CalcFreeAssociations(null,ctxt,data,hint,cRemovedCO,cRemovedAssoc);
            Trace.WriteLine(String.Format("Optimization saved {0} COs and {1} Associations",cRemovedCO,cRemovedAssoc));
            Trace.WriteLine(String.Format("{0} free associations",freeAssociations));

            string outputImageToFile = ConfigurationSettings.AppSettings["DeviceImage:CreateImageFile"];

            bool createImageFile =  ForceCreateImageFile
                || (outputImageToFile != null
                && outputImageToFile != ""
                && outputImageToFile != "0");
                
            if (createImageFile && hint.Event == ChangeHint.EventType.None) {
                String sFileName = GetOutputFileName(data,OutputFileType.ImageFile);
                StreamWriter stmFile = new StreamWriter(sFileName,false,System.Text.Encoding.ASCII);
                WriteImageFileBcu7(stmFile,null,ctxt,data,hint);
                stmFile.Close();
            }
        }
        
        /// <summary>
        /// Keeps letters, digits and the characters in allowed from the order number, so the name
        /// is safe to use as a file name. A missing product leaves only the address. Example:
        /// 0x1103 with "AB 12/3" gives BCU_1103_AB123.txt or .pid.
        /// </summary>
        private string GetOutputFileName(CreateImageData data,OutputFileType oft) {
            string productname = "";
            if (data.Product != null) {
                productname = data.Product.OrderNo;
            }
            string filename = "";
            string allowed = "+-_&$#";
            foreach (char c in productname) {
                if (Char.IsLetterOrDigit(c) || allowed.IndexOf(c) >= 0 ) {
                    filename += c;
                }
            }
            switch (oft) {
            case OutputFileType.ImageFile:
                return String.Format("BCU_{0:X4}_{1}.txt",data.PhysAddress,filename);
            case OutputFileType.ControllerImageFile:
                return String.Format("BCU_{0:X4}_{1}.pid",data.PhysAddress,filename);
            }
            return "";
        }
        
        /// <summary>
        /// Public wrapper that saves at the newest version and only traces any failure, so the
        /// stream may be left partly written.
        /// </summary>
        public void SaveImage(CreateImageContext ctxt,CreateImageData data,MemoryStream stm) {
            try 
            {
                SaveImage(null,ctxt,data,stm,MaxSerializedImageVersion);
            } 
            catch (Exception e)
            {
                Trace.WriteLine(string.Format("Ignoring exception {0} when saving new image",e.ToString()));
            }
        }

        //========================================================
        //	Create ProjectData Image for multi controllers
        //========================================================
        private const uint ToolBTypeCode = 2;
        /// <summary>
        /// Section type codes of the ToolB image, mapped to resource slots 4 to 8 by
        /// MemResourceIndexFromToolB. Other codes are not loaded.
        /// </summary>
        private const uint ToolBTypeData = 3;
        private const uint ToolBTypeParams = 4;
        private const uint ToolBTypeIOSegment = 5;
        private const uint ToolBTypeIOArray = 6;

        // getter/setter for "is a multicontroller
        public bool MultiControl {
            // Exposes the sticky multi-controller flag so callers can set or clear it between
            // devices.
            get {
                return bMulitController;
            }

            set {
                bMulitController = value;
            }
            
        }
        
        // Handles multicontroller devices
        protected bool IsMultiController(Persistence.Device device) {
            // Looks for the first project parameter whose text is "PanelType" and sets the flag
            // when its value equals "pptoolb.dll" ignoring case. A null device or another value
            // leaves the flag as it was.
            if (device != null) {
                foreach (Persistence.IPrjParameter prjpar in ((Persistence.IDevice)device).PrjParameters) {
                    if (prjpar.Parameter.Text != null && prjpar.Parameter.Text.Equals("PanelType")) {
                        if (prjpar.Parameter.StringValue != null && prjpar.Parameter.StringValue.ToLower().Equals("pptoolb.dll")) {
                            bMulitController = true;
                        }
                        break;
                    }
                }
            }
            return bMulitController;
        }

        // Create MultiController
        protected void CreateToolBImage(Persistence.Device device,ChangeHint hint) {
			
			// Builds a multi-controller device. Segments and the address table are set up with the
			// BCU7 formatter, and a precompiled image in the inner project is reused when present.
			// Applications and the product still compile, Optimize runs, and the image plus free
			// association count go to the device.
			CreateImageData data = null;
			CreateImageContext ctxt = (CreateImageContext)Persistence.Device.PrepareCreateImageContext();
			// SqlBinary is used so a database null can be told apart from an empty project.
			SqlBinary innerProject = device.LoadInnerProject();

			data = (CreateImageData)device.PrepareCreateImageData(hint,innerProject);
			data.InnerProject = innerProject;

			IImageFormatter formatter = new ImageFormatterBcu7();
			formatter.InitSegments(device,ctxt,data,hint);
			CreateAddressTable(device,ctxt,data,hint);
			bool bReload = true;
			byte[] ImgData = null;

			try {
				Product prod = data.Product;
				// The blob starts with a version byte and a little-endian 32-bit size. Only
				// version 2 with a positive size supplies the image bytes and skips the product's
				// pre-compile.
				if (!innerProject.IsNull) {
					using (MemoryStream m = new MemoryStream(innerProject.Value)) {
						BinaryReader r = new BinaryReader(m);
						byte version = r.ReadByte();
						int iSize = (int)r.ReadUInt32();
						if (version == (byte)2 && iSize > 0) {
							ImgData = r.ReadBytes(iSize);
							bReload = false;
						}
					}
				}
				if (bReload || ImgData == null) {
					try {
						prod.PreCompileImage(ctxt,data,hint);
					}
					catch (Exception e) {
						Trace.WriteLine(string.Format("Exception in {0}.PreCompileImage: {1}",prod.Name,e.Message));
						Trace.WriteLine(e.StackTrace); 
						throw;
					}
				}
				// Each channel records its parameter and object range the same way as in
				// CreateImageSegments.
				if (data.Channels !=  null) {
					for (ushort i = 0; i < data.Channels.Length; ++i) {
						CreateImageData.ChannelData chan = data.Channels[i];
						if (chan != null) {
							Application app = chan.Application;
							if (app != null) {
								uint oldParamCnt = ctxt.AllocParameters(0);
								uint oldFirstCO = ctxt.AllocCommObjTabEntries((ushort)0);
								try {
									app.CompileImage(ctxt,data,i,hint);
								}
								catch (Exception e) {
									Trace.WriteLine(string.Format("Exception in {0}.CompileImage: {1}",app.Name,e.Message));
									Trace.WriteLine(e.StackTrace); 
									throw;
								}
								if (!data.AbsoluteImage) {
									chan.ImageParameterOffset = oldParamCnt;
									chan.ImageParameterSize = ctxt.AllocParameters(0) - oldParamCnt;
									chan.ImageFirstCommunicationObject = oldFirstCO;
									chan.ImageNumCommunicationObjects = 
										ctxt.AllocCommObjTabEntries((ushort)0) - oldFirstCO;
								}
							}
						}
					}
				}
				try {
					prod.PostCompileImage(ctxt,data,hint);
				}
				catch (Exception e) {
					Trace.WriteLine(string.Format("Exception in {0}.PostCompileImage: {1}",prod.Name,e.Message));
					Trace.WriteLine(e.StackTrace); 
					throw;
				}
			}
			catch (IndexOutOfRangeException e) {
				// As in CreateImage, a segment overrun becomes ResourceExhaustedException.
				if (e.Message == "SegmentOverrun") {
					throw new ResourceExhaustedException();
				}
				throw;
			}
		
			// here we need the application specified return data
			if (bReload && ctxt.AdditionalData !=  null) {
				Hashtable hTmp = (Hashtable)ctxt.AdditionalData;
				if (hTmp.ContainsKey("ProjectedImage")) {
					ImgData = (byte[])hTmp["ProjectedImage"];
				}
			}
			// create opimized image
			ushort cRemovedCO,cRemovedAssoc;
			// Only Optimize runs here; there is no FormatTables or LinkSegments, as the device
			// image comes from ImgData.
			Optimize(device,ctxt,data,hint,out cRemovedCO,out cRemovedAssoc);
			// With no image from either source, the device keeps its previous projected image.
			if (ImgData != null) {
				((Persistence.IDevice)device).ProjectedImage = ImgData;  
			}
			int freeAssociations = formatter.CalcFreeAssociations(device,ctxt,data,hint,cRemovedCO,cRemovedAssoc);
			((Persistence.IDevice)device).MinFreeAssociations = freeAssociations;

			// write output file    
			string outputImageToFile = ConfigurationSettings.AppSettings["DeviceImage:CreateImageFile"];
			bool createImageFile = ForceCreateImageFile
				|| (outputImageToFile != null
				&& outputImageToFile != ""
				&& outputImageToFile != "0");
			// Unlike CreateImage, the hint's event is not checked here, so any forced or
			// configured build writes the dump when an image exists.
			if (createImageFile && ImgData != null) {
				// need to load compiled ToolB image
				if (ImgData != null) {
					// The context is cleared and refilled from the ToolB image so the dump shows
					// the stored image rather than the compiled tables.
					using (MemoryStream stm = new MemoryStream(ImgData)) {
						if (ctxt == null) {
							ctxt = (CreateImageContext)Persistence.Device.PrepareCreateImageContext();
						}
						else {
							ctxt.Clear();
						}
						// multi controller provide the compiled ToolB image
						LoadToolBImage(ctxt,data,stm);
					}
				}
				// write image to file "BCU_" + sOrderNo + ".txt"
				String sFileName = GetOutputFileName(data,OutputFileType.ImageFile);
				StreamWriter stmFile = new StreamWriter(sFileName,false,System.Text.Encoding.ASCII);
				WriteImageFileToolB(stmFile,ctxt,data,hint);
				stmFile.Close();
			}
		}

        // Deserialize ToolbImage
		protected void LoadToolBImage(CreateImageContext ctxt,CreateImageData data,MemoryStream stm) {
		
			// read content
			BinaryReader r = new BinaryReader(stm);
			// The whole buffer is read, then parsed big-endian. The 22-byte header holds id,
			// version, revision, a reserved word, CRC and section count (16 bits each), the
			// section table offset (32 bits), the chunk count (16 bits) and the chunk table offset
			// (32 bits).
			byte[] buffer = r.ReadBytes((int)r.BaseStream.Length);
			uint bufferLength = (uint)buffer.Length;
			uint cntOffs = 0;
			ushort id = ExtractWord(buffer,cntOffs);cntOffs += 2;
			ushort ver = ExtractWord(buffer,cntOffs);cntOffs += 2;
			ushort rev = ExtractWord(buffer,cntOffs);cntOffs += 2;
			ushort reserved = ExtractWord(buffer,cntOffs);cntOffs += 2;
			ushort crc = ExtractWord(buffer,cntOffs);cntOffs += 2;
			ushort sections = ExtractWord(buffer,cntOffs);cntOffs += 2;
			uint sections_offs = ExtractDWord(buffer,cntOffs);cntOffs += 4;
			ushort chunks = ExtractWord(buffer,cntOffs);cntOffs += 2;
			uint chunks_offs = ExtractDWord(buffer,cntOffs);cntOffs += 4;
		
			// Nine slots cover the indices 4 to 8 that MemResourceIndexFromToolB returns. With no
			// sections MemResources stays as Clear left it.
			if (sections > 0) {
				// just create if we found some resources
				ctxt.MemResources = new CreateImageContext.MemoryResource[9];
			}
		
			uint cc = sections_offs;
			for (uint s = 0;s < sections;++s) {
				uint res = ExtractDWord(buffer,cc); cc +=4;
				int memIndex = MemResourceIndexFromToolB(res);
				// A known section record is 24 bytes: type, base, size, code offset and mask
				// offset (4 bytes each), then a count and a reserved word. Only the type is read
				// for unknown types.
				if (memIndex != 0) {	// zero is a reserved resource we do not support
					uint baseAddr = ExtractDWord(buffer,cc); cc +=4;
					uint size = ExtractDWord(buffer,cc); cc +=4;
					uint offCode = ExtractDWord(buffer,cc); cc +=4;
					uint offMask = ExtractDWord(buffer,cc); cc +=4;
					ushort cnt = ExtractWord(buffer,cc);cc +=2;
					ushort res1 = ExtractWord(buffer,cc);cc +=2;
					// The checks subtract from the buffer length instead of adding offset and
					// size, so large values cannot wrap around and pass.
					if (offCode > bufferLength || size > bufferLength - offCode
						|| offMask > bufferLength || size > bufferLength - offMask) {
						throw new IOException();
					}
				
					CreateImageContext.MemoryResource mem = ctxt.MemResources[memIndex] = new CreateImageContext.MemoryResource();
					mem.BaseAddr = baseAddr;
					mem.CompiledData = new byte[size];
					mem.CompiledMask = new byte[size];
					Array.Copy(buffer,(int)offCode,mem.CompiledData,0,(int)size);
					Array.Copy(buffer,(int)offMask,mem.CompiledMask,0,(int)size);
				}
			}
		
			// Each chunk is a 6-byte header (object index, property id, size) followed by the
			// data. The n-th chunk is found by walking the earlier ones each time. Example: sizes
			// 3 and 5 put chunk 2 at 9 + 11 = 20 bytes past the table start.
			for (ushort cntEntries = 0;cntEntries<chunks;++cntEntries) {
				cc = chunks_offs;
				// skipping last entries
				for (ushort i = cntEntries;i > 0;--i) {
					ushort sz = ExtractWord(buffer,cc+4);
					cc += (uint)(6 + sz);
				}
				ushort index = ExtractWord(buffer,cc);
				ushort id_size = ExtractWord(buffer,cc+2);
				ushort size = ExtractWord(buffer,cc+4);
				// Checks that the chunk header and its data lie inside the buffer before copying.
				if (cc > bufferLength - 6 || size > bufferLength - (cc + 6)) {
					throw new IOException();
				}
				byte[] data2 = new byte[size];
				Buffer.BlockCopy(buffer,(int)cc+6,data2,0,(int)size);
				ctxt.SetPropertyValue(index,id_size,data2);
			}
		}

		/// <summary>
		/// Maps ToolB section types to context resource slots. Zero means the type is not supported
		/// and the caller skips the section.
		/// </summary>
		private int MemResourceIndexFromToolB(uint uRes) {
			switch (uRes) {
				case ToolBTypeCode:		return 4;
				case ToolBTypeData:		return 5;
				case ToolBTypeParams:	return 6;
				case ToolBTypeIOSegment:	return 7;
				case ToolBTypeIOArray:		return 8; 
			}
			return 0;
		}
		
		/// <summary>
		/// Dumps each loaded resource's data and then its mask as hex, 16 bytes per line, followed
		/// by the property values.
		/// </summary>
		private void WriteImageFileToolB(StreamWriter file,CreateImageContext ctxt,CreateImageData data,ChangeHint hint) {
			file.WriteLine(";");
			file.WriteLine("; BCU-Output:");
			file.WriteLine("; ===========");
			file.WriteLine("; Adresse = {0}.{1}.{2}", (data.PhysAddress >> 12) & 0xF, (data.PhysAddress >> 8) & 0xF, (data.PhysAddress & 0xFF));
			if (data.Product != null) {
				file.WriteLine("; Produkt = {0}", data.Product.Name);
			}
			file.WriteLine(";");
			file.WriteLine();
			for (int i = (int)CreateImageContext.MemoryResourceIndex.APP; i <= (int)CreateImageContext.MemoryResourceIndex.COMPRES; ++i) {
				CreateImageContext.MemoryResource Res = ctxt.MemResources[i];
				if (Res != null) {
					file.WriteLine();
					file.WriteLine(";");
					string s = ((CreateImageContext.MemoryResourceIndex)((byte)i)).ToString();
					file.WriteLine("; Part {0}:", s);
					file.WriteLine("; ======" + new string('=', s.Length));
                    uint index = 0;
                    uint _size = (uint)Res.CompiledData.Length;
                    while(index < _size) {
						file.Write("\t");
                        for(uint j = 0; j < 16 && index < _size; ++j, ++index) {
							if (j > 0) file.Write(" ");
                            file.Write("{0:X2}",Res.CompiledData[index]);
						}
						file.WriteLine();
                    }
                    // The mask is printed with the data's length; LoadToolBImage creates both
                    // arrays with the same size.
                    if(Res.CompiledMask!=null && Res.CompiledMask.Length>0) {
                        index = 0;
                        _size = (uint)Res.CompiledData.Length;
                        while(index < _size) {
                            file.Write("\t");
                            for(uint j = 0; j < 16 && index < _size; ++j, ++index) {
                                if (j > 0) file.Write(" ");
                                file.Write("{0:X2}",Res.CompiledMask[index]);
                            }
                            file.WriteLine();
                        }
                    }
				}
			}
			// property values
			file.WriteLine();
			for (int i = 0; i < ctxt.GetPropertyValueObjects(); ++i) {
				Hashtable t = ctxt.GetPropertyValues(i);
				if (t != null && t.Count > 0) {
					file.WriteLine();
					file.WriteLine(";");
					file.WriteLine("; Property Values in Object#{0}:", i);
					file.WriteLine("; ===============================");
					foreach (DictionaryEntry e in t) {
						file.Write("PropId_{0}:\t",e.Key);
						byte[] buf;
						if (e.Value is byte) {
							buf = new byte[]{(byte)e.Value};
						}
						else {
							buf = (byte[])e.Value;
						}
						int offs = 0;
						int virtualPtr = 0;
						while (offs < buf.Length) {
							if (virtualPtr >= 16) {
								file.WriteLine();
								virtualPtr = 0;
								file.Write("\t");
							}
							if (virtualPtr > 0) {
								file.Write(" ");
							}
							file.Write("{0:X2}",buf[offs]);
							++offs;
							++virtualPtr;
						}
						if (virtualPtr > 0) {
							file.WriteLine();
						}
					}
				}
			}

		}
		
		//========================================================
		//	Create Address Map
		//========================================================
		// Public Properties
		public bool CreateImageAddressMap {
			get {
				return createImageAddressMap;
			}
			// Enabling checks for ImageAddressMap.temp next to the calling assembly. The flag
			// stays true only if that file already exists, so creating the file is what switches
			// the map on.
			set {
				createImageAddressMap = value;
				// if image should be created, create a temp file
				if (createImageAddressMap) {
					string filepath = System.Reflection.Assembly.GetCallingAssembly().CodeBase;
					int x = filepath.IndexOf("///");
					if (x > -1) {filepath =filepath.Substring(x+3,filepath.Length-(x+3));}
					filepath = filepath.Substring(0,filepath.LastIndexOf("/"));
                
                    fileName = filepath + "/ImageAddressMap.temp";
					createImageAddressMap = File.Exists(fileName); // existance of temp.file toggle image creation
				}
			}
		}
				
		/// <summary>
		/// The number written into every address map line for the device being built.
		/// </summary>
		public uint InnerDeviceNummer {
			get {
				return innerDeviceNr;
			}
			set {
				innerDeviceNr = value;
			}
		}
		
		// method
		public void WriteAddressMap(string text) {
			// Opens or creates the map file shared for reading and writing and moves to its end.
			// The StreamWriter's buffered text is written at that end when flushed, so each call
			// appends.
			FileStream stm = new FileStream(fileName,FileMode.OpenOrCreate,FileAccess.ReadWrite,FileShare.ReadWrite);
			StreamWriter w = new StreamWriter(stm);
			stm.Seek(0,SeekOrigin.End);
			w.Write(text);
			w.Flush();
			w.Close();
			stm.Close();
		}

		//========================================================
		//	Create Controller Image
		//========================================================
		public bool EncodingUTF8 {
			// Passed to the context only by CreatePartialImage.
			get {
				return encodingUTF8;
			}
			set {
				encodingUTF8 = value;
			}
		}

		/// <summary>
		/// Default version for CreateControllerImage and ControllerImageObjectFromBuffer when no
		/// version is given.
		/// </summary>
		public ushort CurrentControllerImageVersion {
			get {
				return currentControllerImageVersion;
			}
			set {
				currentControllerImageVersion = value;
			}
		}
	}
}
