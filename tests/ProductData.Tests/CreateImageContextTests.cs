/*
 * Builds a CreateImageContext by hand with only the application-code and RAM memory resources,
 * then checks what its parameter and communication object writers put into the segments and
 * tables. The first test runs a channel's sequence: size the parameter block, write it with
 * CreateStdParameters, then create the objects, which fill the object, value and association
 * tables; each writer returns 0 here. The second test calls ApplyWordParameter directly on a
 * segment that already holds bytes.
 */
using System;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.ProductData;
using Xunit;

public class CreateImageContextTests
{
	/// <summary>
	/// Bare product subclass; the test sets only its BCU type.
	/// </summary>
	class TestProduct : Product { }

	/// <summary>
	/// Parameter at a relative address with the given size, mask, initial value and type; the other
	/// Initialize arguments are fixed.
	/// </summary>
	class Par : Parameter
	{
		public Par(uint addr, uint size, ulong mask, long init, ParamType type)
		{
			Initialize(addr, AddrAttribute.Relative, size, mask, 0, init, type, "", "", 0, 0, true, Guid.NewGuid());
		}
	}

	class Obj : ProdObject
	{
		public Obj(int position)
		{
			Initialize("Obj", position, 0, ObjectMemoryLocation.IN_INTERNAL_RAM, true, true, true, false, 0, ObjectType.EIS1_switch, Guid.NewGuid());
		}
	}

	// What an application's CompileImage does for its channel: size and write the parameter block,
	// then the communication objects with their flags, value storage and associations.
	[Fact]
	public void ChannelParametersAndObjectsReachTheTables()
	{
		CreateImageContext ctxt = new CreateImageContext();
		// Nine slots indexed by MemoryResourceIndex; only ApplCode and Ram get a resource, and the
		// rest stay null.
		ctxt.MemResources = new CreateImageContext.MemoryResource[9];
		CreateImageContext.MemoryResource appl = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.ApplCode] = new CreateImageContext.MemoryResource();
		appl.AddSegment(CreateImageContext.SegmentId.ChannelParameter, true, CreateImageContext.Affinity.None, 1, 0, -1);
		CreateImageContext.MemoryResource ram = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.Ram] = new CreateImageContext.MemoryResource();
		ram.AddSegment(CreateImageContext.SegmentId.CommObjValues, true, CreateImageContext.Affinity.None, 1, 0, -1);

		CreateImageData.ChannelData chan = new CreateImageData.ChannelData();
		chan.ParameterData = new[] {
			new CreateImageData.ParameterData { Parameter = new Par(0, 1, 0x0F, 0x30, ParamType.Access_BCU_Byte), Value = 5L },
			new CreateImageData.ParameterData { Parameter = new Par(1, 2, 0xFFFF, 0, ParamType.Access_BCU_Word), Value = 0x1234L } };
		chan.CommunicationObjectData = new[] {
			new CreateImageData.CommunicationObjectData { ProdObject = new Obj(0), Size = ObjectSize.UINT1,
				Associations = new uint[] { 1, 0 }, IsSend = true, IsReceive = true, DaldefenCommunication = true },
			new CreateImageData.CommunicationObjectData { ProdObject = new Obj(1), Size = ObjectSize.UINT16, DaldefenRead = true } };
		CreateImageData data = new CreateImageData { Product = new TestProduct { BCU = BCUType.BCU_1 }, Channels = new[] { chan },
			Actions = new[] { new CreateImageData.ActionData { GroupAddress = 0x0901 }, new CreateImageData.ActionData { GroupAddress = 0x0902, GroupSpeaker = true } } };
		ChangeHint hint = ChangeHint.Complete();

		// Sizes the block from the two parameters: a byte at address 0 and a word at address 1
		// give the three bytes asserted below.
		uint size = CreateImageContext.GetTotalParameterSize(ref chan.ParameterData);
		// With init 0x30 and mask 0x0F, the value 5 gives (0x30 & ~0x0F) | (0x05 & 0x0F) = 0x35;
		// the word 0x1234 goes in as 0x12, 0x34.
		Assert.Equal(0u, ctxt.CreateStdParameters(data.Product, size, ref chan.ParameterData, hint));
		// Creates the table entries for both objects in the same context, after the parameters.
		Assert.Equal(0u, ctxt.CreateDaldefenCommunicationObjects(ref chan.CommunicationObjectData, ref data, hint));

		// The byte keeps the init bits outside its mask; the word is big-endian (68HC05).
		Assert.Equal(new byte[] { 0x35, 0x12, 0x34 }, appl.GetSegmentById(CreateImageContext.SegmentId.ChannelParameter).Data);
		// With zero requested, the result equals the two entries that the objects filled.
		Assert.Equal(2, ctxt.AllocCommObjTabEntries(0));
		Assert.Equal(0x5F, ctxt.CommObjTable[0].Flags);	// comm, receive, send, read/send for the speaker address
		Assert.Equal(0x0B, ctxt.CommObjTable[1].Flags);	// no association, not communicating, read
		Assert.Equal((byte)ObjectSize.UINT16, ctxt.CommObjTable[1].Type);
		// The UINT1 object's value sits at offset 0, so the word object's value starts at offset
		// 1.
		Assert.Equal(1, ctxt.CommObjTable[1].ValueOffset);
		// Object 0's associations 1 and 0 appear in the table in that order.
		Assert.Equal(1, ctxt.AssocTable[0].Connection);
		Assert.True(ctxt.AssocTable[0].Sending);
		Assert.Equal(0, ctxt.AssocTable[1].Connection);
	}

	// A masked big-endian word touches only the bits of its mask: here only the low byte.
	[Fact]
	public void MaskedBigEndianWordKeepsTheBitsOutsideItsMask()
	{
		CreateImageContext ctxt = new CreateImageContext();
		ctxt.MemResources = new CreateImageContext.MemoryResource[9];
		CreateImageContext.MemoryResource appl = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.ApplCode] = new CreateImageContext.MemoryResource();
		appl.AddSegment(CreateImageContext.SegmentId.ChannelParameter, true, CreateImageContext.Affinity.None, 1, 0, -1);
		CreateImageContext.Segment param = appl.GetSegmentById(CreateImageContext.SegmentId.ChannelParameter);
		// The buffer must exist before its bytes are seeded.
		param.AllocData(2);
		param.Data[0] = 0xAA;
		param.Data[1] = 0xBB;

		// With mask 0x00FF, the high byte 0x12 is masked out, so 0xAA stays, and the low byte 0x34
		// replaces 0xBB.
		ctxt.ApplyWordParameter(0, 0x1234, 0x00FF, true);

		Assert.Equal(new byte[] { 0xAA, 0x34 }, param.Data);
	}
}
