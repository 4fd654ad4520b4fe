/*
 * Builds one plug-in project per device in memory, compiles its memory image with DeviceImage and
 * checks bytes at fixed offsets. Other tests download images over a simulated bus and check the
 * simulated memory and properties. xUnit creates a new instance for every test, so the constructor
 * resets SimulatedBus and opens a fresh connection each time, and Dispose closes it. NewDevice
 * places every device at 0x1105, the address at which Management adds the simulated device, so a
 * download reaches it. Image decodes a device's ProjectedImage back into a CreateImageContext,
 * which the tests then inspect.
 */
using System;
using System.IO;
using EIBA.Falcon.Simulator;
using MELMENEX.pp.BusAccess;
using MELMENEX.pp.DeviceImage;
using MELMENEX.pp.DeviceManagement;
using MELMENEX.pp.Persistence;
using MELMENEX.pp.ProductData;
using Xunit;
using Index = MELMENEX.pp.ProductData.CreateImageContext.MemoryResourceIndex;

/// <summary>
/// The image jobs of DeviceImage on devices of the product database (MELMENEX.DALDEFEN.ProductDatabase)
/// built through Persistence (plug-in projects), and the downloads of DeviceManagement to devices on the Falcon
/// stand-in's simulated bus.
/// </summary>
public class DeviceImageTests : IDisposable
{
	const string Bcu1 = "Pr_BCU1_6920U_6322_101_Netzankoppler_UP_triton_3f_Lsz";
	const string Bcu7 = "Pr_BCU7_6936_100C_Controlpanel_color";
	const string MediaCoupler = "Pr_BIMM112_6987_10_Systemkoppler_REG";
	const string Controller = "Pr_BCU1_6910_Controller";
	/// <summary>
	/// Opened in the constructor and closed in Dispose; remote and local connections for every test
	/// are opened through it.
	/// </summary>
	readonly IBusConnection bus = new BusConnection();

	public DeviceImageTests()
	{
		SimulatedBus.Reset();
		// Reset runs before Open, so no simulated device or memory from an earlier test remains.
		bus.Open(SimulatedBus.EdiGuid.ToString("B"), null);
	}

	public void Dispose()
	{
		bus.Close();
	}

	// A device at 1.1.5 in domain 0x42 of manufacturer 77; its first object, if it has one, sends
	// on 0x0901.
	static Device NewDevice(string product)
	{
		// PlugIn is set on the database, room and device, and nothing is saved with Update; the
		// project exists only in memory.
		PrjDatabase db = new PrjDatabase();
		db.PlugIn = true;
		IProject project; IDomain domain; IRoom room; IDevice device; IAction action; IAssociation assoc; int i;
		((IPrjDatabase)db).Projects.AddNew(out project, out i);
		project.Manufacturer = 77;
		project.ProductDatabaseVersion = "4.0.0.0";
		((Project)project).ProductDatabaseCompletePath = typeof(MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory).Assembly.Location;
		project.Domains.AddNew(out domain, out i);
		domain.DomainAddress = 0x42;
		domain.Rooms.AddNew(out room, out i);
		((Room)room).PlugIn = true;
		room.Devices.AddNew(out device, out i);
		((Device)device).PlugIn = true;
		device.ProductTypeName = product;
		// 0x1105 is the 1.1.5 of the comment above; the Bcu1 image stores it as the bytes 0x11,
		// 0x05 after the address table's length.
		device.PhysAddr = 0x1105;
		// Only a device whose first channel has at least one object gets the sending action on
		// 0x0901; a device without objects ends up with empty tables.
		if (device.PrjChannels.Count > 0 && device.PrjChannels.Item(0).PrjApplication.CommunicationObjects.Count > 0)
		{
			room.Actions.AddNew(out action, out i);
			action.GroupAddress = 0x0901;
			device.PrjChannels.Item(0).PrjApplication.CommunicationObjects.Item(0).Associations.AddNew(out assoc, out i);
			assoc.Action = action;
			assoc.Send = true;
		}
		return (Device)device;
	}

	/// <summary>
	/// Decodes a new context from the current ProjectedImage, so a call made after CreateImage runs
	/// again sees the new bytes.
	/// </summary>
	static CreateImageContext Image(Device device)
	{
		return (CreateImageContext)DeviceImage.ImageObjectFromBuffer(device, ((IDevice)device).ProjectedImage);
	}

	/// <summary>
	/// offset is a uint so that segment addresses minus a base can be passed in directly;
	/// Array.Copy throws if the range runs past the end of data.
	/// </summary>
	static byte[] Bytes(byte[] data, uint offset, int count)
	{
		byte[] part = new byte[count];
		Array.Copy(data, offset, part, 0, count);
		return part;
	}

	// Every bit the resource's mask selects is in the memory from address on.
	static void AssertInMemory(byte[] memory, int address, CreateImageContext.MemoryResource res)
	{
		// Worked example: data 0x03 under mask 0x0F matches memory 0xA3, because only the low four
		// bits are compared.
		for (int i = 0; i < res.CompiledData.Length; i++)
			Assert.Equal(res.CompiledData[i] & res.CompiledMask[i], memory[address + i] & res.CompiledMask[i]);
	}

	/// <summary>
	/// Each call adds a simulated device at 0x1105 with the given mask; the unload test calls Reset
	/// between its two calls so the second device does not meet the first.
	/// </summary>
	IDeviceManagement Management(int mask)
	{
		SimulatedBus.AddDevice(0x1105, mask);
		return DeviceManagement.GetDeviceManagement(bus.OpenRemoteDeviceConnection(0x1105, null));
	}

	[Fact]
	public void Bcu1ImageHoldsHeaderTablesAndParameters()
	{
		Device device = NewDevice(Bcu1);
		new DeviceImage().CreateImage(device);
		CreateImageContext ctxt = Image(device);
		CreateImageContext.MemoryResource app = ctxt.MemResources[(int)Index.APP];
		byte[] d = app.CompiledData;

		// Because the resource starts at 0x100, index n of d is address 0x100 + n; for example,
		// 0x103 is d[3].
		Assert.Equal(0x100u, app.BaseAddr);
		// domain and manufacturer; address table: length, individual address
		Assert.Equal(new byte[] { 0x42, 77 }, Bytes(d, 3, 2));
		Assert.Equal(new byte[] { 1, 0x11, 0x05 }, Bytes(d, 0x16, 3));
		// the association table follows it; the header points to it and to the object table by
		// their low address bytes, both empty (the light scene actor has no objects)
		Assert.Equal(0x19, d[17]);
		Assert.Equal(0, d[0x19]);
		// d[18] can index d directly because the base 0x100 has a low byte of 0, so a low address
		// byte equals the offset.
		Assert.Equal(0, d[d[18]]);
		// the channel's parameter block below the end of the EEPROM: channel number and first
		// object index
		uint par = app.GetSegmentById(CreateImageContext.SegmentId.ChannelParameter).BaseAddr;
		// Subtracting 0x100 turns the segment's address into an offset in d.
		Assert.Equal(new byte[] { 0, 1, 0, 1 }, Bytes(d, par - 0x100, 4));
		// the function table, written back to front: the application's entry (its parameter
		// block, function code 0x80), then the count
		uint fct = app.GetSegmentById(CreateImageContext.SegmentId.FunctionTab).BaseAddr;
		// (byte)par is the low byte of the parameter block's address, the form in which the table
		// refers to it.
		Assert.Equal(new byte[] { (byte)par, 0x80, 1 }, Bytes(d, fct - 0x100, 3));
		// The image runs from 0x100 to 0x1FF, that is, 0xFF bytes.
		Assert.Equal(0x1FF, app.BaseAddr + d.Length);
	}

	// The firmware routine that a SYSTEM_ROM relocation to U_SetTM points to on mask 1012.
	[Fact]
	public void Mask1012GivesSetTmItsOwnRoutine()
	{
		Assert.Equal(0x3D32u, new MaskInfo(0x1012, 0).GetRomFunctionAddress(CreateImageContext.SystemFunctionIndex.U_SetTM));
	}

	[Fact]
	public void Bcu7ImageHoldsPointerBlockTablesAndProperties()
	{
		Device device = NewDevice(Bcu7);
		new DeviceImage().CreateImage(device);
		CreateImageContext ctxt = Image(device);
		byte[] app = ctxt.MemResources[(int)Index.UserRam].CompiledData;

		// the pointer block's length, its pointer to the parameters, which follow it: channel
		// number, first object index, then the dimmer slider's operation (0x31) and its two flags
		Assert.Equal(new byte[] { 0, 0, 0, 0x1C }, Bytes(app, 0, 4));
		Assert.Equal(new byte[] { 0, 0, 0, 0x1C }, Bytes(app, 0x10, 4));
		Assert.Equal(new byte[] { 0, 1, 0, 1, 0x31, 0x06 }, Bytes(app, 0x1C, 6));
		// address table (count, group address) and the speaker bitmap after it
		Assert.Equal(new byte[] { 0, 1, 0x09, 0x01, 0 }, ctxt.MemResources[(int)Index.PointerProtocol].CompiledData);
		Assert.Equal(new byte[] { 0, 0x4D, 0, 0, 0xFF }, (byte[])ctxt.GetPropertyValue(4, 0x0D));
	}

	[Fact]
	public void MediaCouplerImageHoldsVendorDataUnderItsMask()
	{
		Device device = NewDevice(MediaCoupler);
		new DeviceImage().CreateImage(device);
		CreateImageContext.MemoryResource res = Image(device).MemResources[(int)Index.RfmProtocol];

		// Offsets in this resource add to 0x5000; offset 0x0E is the 0x500E checked after the
		// download.
		Assert.Equal(0x5000u, res.BaseAddr);
		Assert.Equal(0x3C, res.CompiledData[0x0E]);
		Assert.Equal(3, res.CompiledData[0x1C]);
		// With mask 0x0F only the low four bits of 3 are written; the byte after it has mask 0 and
		// is left untouched.
		Assert.Equal(0x0F, res.CompiledMask[0x1C]);
		Assert.Equal(0, res.CompiledMask[0x1D]);
	}

	[Fact]
	public void ControllerImageCarriesHeaderAndResources()
	{
		Device device = NewDevice(Controller);
		DeviceImage image = new DeviceImage();
		object info;
		// The version is set before CreateDaldefenImage, and it reappears as the first header
		// word.
		image.CurrentControllerImageVersion = 3;
		image.CreateDaldefenImage(device, null, -1, out info);
		byte[] buf = image.ControllerImageObjectFromBuffer(device, ((IDevice)device).ProjectedImage);

		// version, individual and domain address, mask; the first resource is the application
		Assert.Equal(3, BitConverter.ToUInt16(buf, 0));
		Assert.Equal(0x1105, BitConverter.ToUInt16(buf, 2));
		Assert.Equal(0x42, BitConverter.ToUInt16(buf, 4));
		Assert.Equal(0x1012, BitConverter.ToUInt16(buf, 6));
		// The value 22 read at offset 12 is where the first resource entry is read: its index at
		// 22, its length at 30 and its data offset at 34.
		Assert.Equal(22u, BitConverter.ToUInt32(buf, 12));
		Assert.Equal((uint)Index.APP, BitConverter.ToUInt32(buf, 22));
		byte[] app = Image(device).MemResources[(int)Index.APP].CompiledData;
		Assert.Equal((uint)app.Length, BitConverter.ToUInt32(buf, 30));
		Assert.Equal(app, Bytes(buf, BitConverter.ToUInt32(buf, 34), app.Length));
	}

	[Fact]
	public void SavedImageLoadsBackUnchanged()
	{
		// The controller product is not included here; it uses its own image path.
		foreach (string product in new string[] { Bcu1, Bcu7, MediaCoupler })
		{
			Device device = NewDevice(product);
			DeviceImage image = new DeviceImage();
			image.CreateImage(device);
			byte[] saved = ((IDevice)device).ProjectedImage;

			// A new context and image data are filled by LoadImage from the saved bytes and
			// written out again by SaveImage; equal bytes show that the load and save lose
			// nothing.
			CreateImageContext ctxt = new CreateImageContext();
			CreateImageData data = (CreateImageData)device.PrepareCreateImageData();
			using (MemoryStream stm = new MemoryStream(saved))
				image.LoadImage(device, ctxt, data, stm);
			using (MemoryStream stm = new MemoryStream())
			{
				image.SaveImage(ctxt, data, stm);
				Assert.Equal(saved, stm.ToArray());
			}
		}
	}

	class MergingProduct : MELMENEX.pp.ProductData.Product
	{
		/// <summary>
		/// Always allows objects to be identified across channels, which leaves PostCreateImage
		/// free to merge the channels.
		/// </summary>
		public override bool CanIdentifyCommunicationObjects(CreateImageContext ctxt, CreateImageData data, ChangeHint changeHint, ushort channel1, ushort channel2)
		{
			return true;
		}
	}

	class KeptApplication : MELMENEX.pp.ProductData.Application
	{
		/// <summary>
		/// Both overrides do nothing, so neither compiling nor a change of first object alters the
		/// hand-built channel data.
		/// </summary>
		public override void CompileImage(CreateImageContext ctxt, CreateImageData data, ushort channelNumber, ChangeHint changeHint) { }
		public override void FirstCommObjectChanged(CreateImageContext ctxt, CreateImageData data, ChangeHint changeHint, ushort channelNumber, ushort oldObjectIndex, ushort newObjectIndex, uint ParameterOffset) { }
	}

	class Obj : MELMENEX.pp.ProductData.ProdObject { }

	// A relative BCU7 image built by hand whose two channels have the same one object: the second
	// channel is pointed at the first one's object, also when a channel slot is empty.
	[Fact]
	public void ManualBuildMergesChannelsBesideAnEmptySlot()
	{
		// Three slots, of which only the first two are filled; the third stays null as the empty
		// slot.
		CreateImageData.ChannelData[] channels = new CreateImageData.ChannelData[3];
		for (uint c = 0; c < 2; c++)
		{
			// Channel c starts at object c with one object, so before merging the channels use
			// objects 0 and 1.
			channels[c] = new CreateImageData.ChannelData { Application = new KeptApplication(), ImageFirstCommunicationObject = c, ImageNumCommunicationObjects = 1 };
			channels[c].CommunicationObjectData = new[] { new CreateImageData.CommunicationObjectData { ProdObject = new Obj(), Size = MELMENEX.pp.PDBEnums.ObjectSize.UINT1 } };
		}
		CreateImageData data = new CreateImageData { Product = new MergingProduct(), MinMaskVersion = 0x17B0, Channels = channels };
		CreateImageContext ctxt = new CreateImageContext();
		DeviceImage image = new DeviceImage();
		image.PreCreateImage(ctxt, data);
		// Two table entries are allocated, as if each channel kept its own object.
		ctxt.AllocCommObjTabEntries(2);

		image.PostCreateImage(ctxt, data);

		// Allocating zero entries returns 1, down from the two allocated, and channel 1 now starts
		// at the first channel's object.
		Assert.Equal(1, ctxt.AllocCommObjTabEntries(0));
		Assert.Equal(0u, channels[1].ImageFirstCommunicationObject);
	}

	[Fact]
	public void Bcu1DownloadWritesTheImageAndStartsTheApplication()
	{
		Device device = NewDevice(Bcu1);
		IDeviceManagement dm = Management(0x1012);
		dm.Download(device, 0x100, null);

		SimDevice sim = SimulatedBus.Find(0x1105);
		Assert.IsType<DeviceManagementBCU1>(dm);
		AssertInMemory(sim.Memory, 0x100, Image(device).MemResources[(int)Index.APP]);
		// Byte 0x10D is 0xFF after the download; Unload later writes 0 there.
		Assert.Equal(0xFF, sim.Memory[0x10D]);
		Assert.Equal(1, sim.RestartCount);
		// After the download, LoadedImage refers to the same array as ProjectedImage.
		Assert.Same(((IDevice)device).ProjectedImage, ((IDevice)device).LoadedImage);
	}

	[Fact]
	public void Bcu7DownloadLoadsEachTableAndWritesProperties()
	{
		Device device = NewDevice(Bcu7);
		IDeviceManagement dm = Management(0x17B0);
		SimDevice sim = SimulatedBus.Find(0x1105);
		// Each object gets a one-byte property 5 and a four-byte property 7 whose third byte is
		// obj << 4; for example, 0x10 for object 1 and 0x50 for object 5.
		for (int obj = 1; obj <= 5; obj++)
		{
			sim.AddProperty(obj, 5, 0, 1, 1);
			sim.AddProperty(obj, 7, 0x09, 1, 4).Data = new byte[] { 0, 0, (byte)(obj << 4), 0 };
		}
		sim.AddProperty(0, 0x49, 0x02, 1, 1);
		sim.AddProperty(0, 0x34, 0x02, 1, 1);
		sim.AddProperty(1, 0x35, 0x02, 16, 1);
		sim.AddProperty(4, 0x0D, 0x15, 1, 5);
		sim.AddProperty(5, 0x0D, 0x15, 1, 5);
		dm.Download(device, 0x100, null);

		CreateImageContext ctxt = Image(device);
		AssertInMemory(sim.Memory, 0x1000, ctxt.MemResources[(int)Index.PointerProtocol]);
		AssertInMemory(sim.Memory, 0x4000, ctxt.MemResources[(int)Index.UserRam]);
		// Properties are keyed by (object << 16) | id; for example, (4 << 16) | 5 is 0x40005, and
		// 0x49 alone means object 0.
		Assert.Equal(1, sim.Properties[(4 << 16) | 5].Data[0]);	// loaded
		Assert.Equal(new byte[] { 0, 0x4D, 0, 0, 0xFF }, sim.Properties[(4 << 16) | 0x0D].Data);
		Assert.Equal(0xFF, sim.Properties[0x49].Data[0]);
	}

	[Fact]
	public void MediaCouplerDownloadWritesOnlyMaskedVendorBits()
	{
		Device device = NewDevice(MediaCoupler);
		IDeviceManagement dm = Management(0x1901);	// a newer mask of the product's family
		SimDevice sim = SimulatedBus.Find(0x1105);
		// The upper four bits are set beforehand: 0xA0 keeps 0xA0 outside the mask 0x0F and gains
		// the image's 3 inside it, giving 0xA3.
		sim.Memory[0x501C] = 0xA0;
		dm.Download(device, 0x100, null);

		Assert.Equal(0x3C, sim.Memory[0x500E]);
		Assert.Equal(0xA3, sim.Memory[0x501C]);
		Assert.Equal(1, sim.RestartCount);
	}

	[Fact]
	public void DifferentialDownloadWritesOnlyWhatChanged()
	{
		Device device = NewDevice(Bcu1);
		IDeviceManagement dm = Management(0x1012);
		dm.Download(device, 0x100, null);
		SimDevice sim = SimulatedBus.Find(0x1105);
		uint par = Image(device).MemResources[(int)Index.APP].GetSegmentById(CreateImageContext.SegmentId.ChannelParameter).BaseAddr;
		// The parameter byte is overwritten in the simulated memory only; the image still holds
		// its own value there.
		sim.Memory[par] = 0xEE;

		((IDevice)device).Room.Domain.DomainAddress = 0x43;
		new DeviceImage().CreateImage(device);
		dm.Download(device, 0x200, null);

		Assert.Equal(0x43, sim.Memory[0x103]);
		// 0xEE survives because the parameter block in the image did not change, so the second
		// download did not write it.
		Assert.Equal(0xEE, sim.Memory[par]);
	}

	[Fact]
	public void UnloadStopsBcu1AndUnloadsBcu7Objects()
	{
		IDeviceManagement bcu1 = Management(0x1012);
		SimDevice sim = SimulatedBus.Find(0x1105);
		sim.Memory[0x10D] = 0xFF;
		sim.Memory[0x116] = 2;
		bcu1.Unload(null);
		Assert.Equal(0, sim.Memory[0x10D]);
		// Byte 0x116 is the address table's length; Unload sets it from 2 to 1 and clears the run
		// byte at 0x10D.
		Assert.Equal(1, sim.Memory[0x116]);

		SimulatedBus.Reset();
		IDeviceManagement bcu7 = Management(0x17B0);
		sim = SimulatedBus.Find(0x1105);
		for (int obj = 1; obj <= 5; obj++)
			sim.AddProperty(obj, 5, 0, 1, 1).Data[0] = 1;
		bcu7.Unload(null);
		for (int obj = 1; obj <= 5; obj++)
			Assert.Equal(0, sim.Properties[(obj << 16) | 5].Data[0]);
	}

	[Fact]
	public void LocalInterfaceAddressesThroughBcu1Management()
	{
		IDeviceConnection local = bus.OpenLocalDeviceConnection(null);
		ILocalNetworkManagement nm = (ILocalNetworkManagement)DeviceManagement.GetDeviceManagement(local);
		nm.WriteDomainAddress(0x42, null);
		nm.WritePhysicalAddress(0x1105, null);
		Assert.Equal(0x42, nm.ReadDomainAddress(null));
		Assert.Equal(0x1105, nm.ReadPhysicalAddress(null));
		// The domain address 0x42 is stored high byte first at 0x102 and 0x103, as 0x00, 0x42.
		Assert.Equal(new byte[] { 0, 0x42 }, Bytes(SimulatedBus.Local.Memory, 0x102, 2));
		local.Close();
	}

	[Fact]
	public void MediaCouplerProgrammingModeOnAndOff()
	{
		IDeviceManagement dm = Management(0x1900);
		SimDevice sim = SimulatedBus.Find(0x1105);
		dm.ProgMode = true;
		// Turning programming mode on writes 0x81 to byte 0x60 and turning it off writes 0;
		// ProgMode reads that state back.
		Assert.Equal(0x81, sim.Memory[0x60]);
		Assert.True(dm.ProgMode);
		dm.ProgMode = false;
		Assert.Equal(0, sim.Memory[0x60]);
		Assert.False(dm.ProgMode);
	}
}
