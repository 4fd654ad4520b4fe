// Test data for tests/DeviceImage.Tests: one product for each image formatter (BCU1, BCU7 (a
// controller), media coupler) at a mask version the image linker knows, and an application that
// compiles its channel as the generated ones do: parameters, objects, a function table entry.
using System;
using System.Collections;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.ProductData;

namespace PersistenceTestProducts
{
	[Serializable, Product("Prod_Bcu1", "0B0C0D0E-0000-4000-8000-000000000101")]
	public class Prod_Bcu1 : Product
	{
		public static Prod_Bcu1 Create()
		{
			Prod_Bcu1 p = new Prod_Bcu1();
			p.Name = "BCU1 test product";
			p.OrderNo = "T-1";
			p.Type = ProductType.SENSOR;
			p.BCU = BCUType.BCU1;
			p.EIBCode = 0x2345;
			p.MinMaskVersion = 0x1012;
			p.SupportsFunctionTable = true;
			p.ItemID = new Guid("0B0C0D0E-0000-4000-8000-000000000101");
			return p;
		}

		[Serializable, Channel("0B0C0D0E-0000-4000-8000-000000000102")]
		public class Ch_1 : Channel
		{
			public override string[] Applications { get { return new string[] { "App_Image" }; } }

			public static Ch_1 Create()
			{
				Ch_1 ch = new Ch_1();
				ch.Initialize("Channel 1", 1, "", 0, true, 0, new Guid("0B0C0D0E-0000-4000-8000-000000000102"));
				return ch;
			}
		}
	}

	[Serializable, Product("Prod_Bcu7", "0B0C0D0E-0000-4000-8000-000000000111")]
	public class Prod_Bcu7 : Product
	{
		public static Prod_Bcu7 Create()
		{
			Prod_Bcu7 p = new Prod_Bcu7();
			p.Name = "BCU7 test controller";
			p.OrderNo = "T-7";
			p.Type = ProductType.CONTROLLER;
			p.BCU = BCUType.BCU7;
			p.EIBCode = 0x2377;
			p.MinMaskVersion = 0x17B0;
			p.SupportsFunctionTable = true;
			p.ItemID = new Guid("0B0C0D0E-0000-4000-8000-000000000111");
			return p;
		}

		[Serializable, Channel("0B0C0D0E-0000-4000-8000-000000000112")]
		public class Ch_1 : Channel
		{
			public override string[] Applications { get { return new string[] { "App_Image" }; } }

			public static Ch_1 Create()
			{
				Ch_1 ch = new Ch_1();
				ch.Initialize("Channel 1", 1, "", 0, true, 0, new Guid("0B0C0D0E-0000-4000-8000-000000000112"));
				return ch;
			}
		}
	}

	/// <summary>
	/// No channels: the image is absolute, the product lays out its vendor data (the coupler's
	/// configuration at 0x5000) and writes its parameters there.
	/// </summary>
	[Serializable, Product("Prod_MediaCoupler", "0B0C0D0E-0000-4000-8000-000000000121")]
	public class Prod_MediaCoupler : Product
	{
		public static Prod_MediaCoupler Create()
		{
			Prod_MediaCoupler p = new Prod_MediaCoupler();
			p.Name = "Media coupler test product";
			p.OrderNo = "T-MC";
			p.Type = ProductType.REPEATER;
			p.BCU = BCUType.MEDIACOUPLER;
			p.MinMaskVersion = 0x1900;
			p.ItemID = new Guid("0B0C0D0E-0000-4000-8000-000000000121");
			return p;
		}

		public override void PreCompileImage(CreateImageContext ctxt, CreateImageData data, ChangeHint changeHint)
		{
			CreateImageContext.MemoryResource res = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.RfmProtocol];
			CreateImageContext.Segment seg = res.GetSegment(res.AddSegment(CreateImageContext.SegmentId.FixedCode, true,
				CreateImageContext.Affinity.FixedAddr, 1, 0x5000, 0x7600));
			seg.AllocData(0x20);
			seg.UseMask(0);
			ctxt.ApplyAbsParameters(this, ref data.GlobalParameters, changeHint);
			foreach (CreateImageData.ParameterData par in data.GlobalParameters)
				seg.Mask[par.Parameter.Addr - 0x5000] = (byte)par.Parameter.Mask;
		}

		[Serializable, Parameter("0B0C0D0E-0000-4000-8000-000000000122")]
		public class Par_BaseConfig : Parameter
		{
			public static Par_BaseConfig Create()
			{
				Par_BaseConfig par = new Par_BaseConfig();
				par.Initialize(0x500E, AddrAttribute.Absolute, 1, 0xff, 0, 0x3C, ParamType.Access_Abs_Byte, "BaseConfig", null, 0, 0, true,
					new Guid("0B0C0D0E-0000-4000-8000-000000000122"));
				return par;
			}
		}

		[Serializable, Parameter("0B0C0D0E-0000-4000-8000-000000000123")]
		public class Par_RetransCount : Parameter
		{
			public static Par_RetransCount Create()
			{
				Par_RetransCount par = new Par_RetransCount();
				par.Initialize(0x501C, AddrAttribute.Absolute, 1, 0x0f, 0, 3, ParamType.Access_Abs_Byte, "RetransCount", null, 1, 0, true,
					new Guid("0B0C0D0E-0000-4000-8000-000000000123"));
				return par;
			}
		}
	}

	/// <summary>
	/// Compiles its parameter block, its object and a function table entry, and hands the channel's
	/// number back as the controller's image information.
	/// </summary>
	[Serializable, Application("0B0C0D0E-0000-4000-8000-000000000131")]
	public class App_Image : Application
	{
		public static App_Image Create()
		{
			App_Image app = new App_Image();
			app.Initialize("Image application", 2, 1, Status.OK, AppType.SINGLE, 0, 0, false, false,
				new Guid("0B0C0D0E-0000-4000-8000-000000000131"));
			return app;
		}

		public override void CompileImage(CreateImageContext ctxt, CreateImageData data, ushort channelNumber, ChangeHint changeHint)
		{
			CreateImageData.ChannelData chan = data.Channels[channelNumber];
			uint size = CreateImageContext.GetTotalParameterSize(ref chan.ParameterData);
			uint offset = ctxt.CreateStdParameters(data.Product, size, ref chan.ParameterData, changeHint);
			ctxt.CreateStdCommunicationObjects(ref chan.CommunicationObjectData, ref data, changeHint);
			ctxt.CreateStdFunctionTabEntry(offset, 0x80, changeHint);
			if (ctxt.AdditionalData == null)
				ctxt.AdditionalData = new Hashtable();
			((Hashtable)ctxt.AdditionalData)["DaldefenImageInfo"] = chan.ChannelNumber;
		}

		[Serializable, Parameter("0B0C0D0E-0000-4000-8000-000000000132")]
		public class Par_Value : Parameter
		{
			public static Par_Value Create()
			{
				Par_Value par = new Par_Value();
				par.Initialize(0, AddrAttribute.Offset, 1, 0xff, 0, 0x11, ParamType.Access_BCU_Byte, "Value", null, 0, 0, true,
					new Guid("0B0C0D0E-0000-4000-8000-000000000132"));
				return par;
			}
		}

		[Serializable, Object("0B0C0D0E-0000-4000-8000-000000000133")]
		public class Obj_Switch : ProdObject
		{
			public static Obj_Switch Create()
			{
				Obj_Switch obj = new Obj_Switch();
				obj.Initialize("Switch", 0, 0, ObjectMemoryLocation.IN_INTERNAL_RAM, true, true, true, false, 0,
					ObjectType.EIS1_switch, new Guid("0B0C0D0E-0000-4000-8000-000000000133"));
				return obj;
			}
		}
	}
}
