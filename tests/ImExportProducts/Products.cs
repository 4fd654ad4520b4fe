// Test data for tests/ImExport.Tests: the kind of device the plug-in exports and imports, which the
// product database lacks: one channel with a single application, whose objects are a switch
// (1 bit) and a 1-byte value.
using System;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.ProductData;

namespace ImExportTestProducts
{
	public class DatabaseHeader
	{
		public int Manufacturer { get { return 77; } }
	}

	[Serializable, Product("Prod_Switch", "0B0C0D0E-0000-4000-8000-000000000201")]
	public class Prod_Switch : Product
	{
		public static Prod_Switch Create()
		{
			Prod_Switch p = new Prod_Switch();
			p.Name = "Switch actuator";
			p.OrderNo = "T-1";
			p.Type = ProductType.SENSOR;
			p.BCU = BCUType.BCU1;
			p.EIBCode = 0x2345;
			p.MinMaskVersion = 0x1012;
			p.ItemID = new Guid("0B0C0D0E-0000-4000-8000-000000000201");
			return p;
		}

		[Serializable, Channel("0B0C0D0E-0000-4000-8000-000000000202")]
		public class Ch_1 : Channel
		{
			public override string[] Applications { get { return new string[] { "App_Switch" }; } }

			public static Ch_1 Create()
			{
				Ch_1 ch = new Ch_1();
				ch.Initialize("Channel 1", 1, "", 0, true, 0, new Guid("0B0C0D0E-0000-4000-8000-000000000202"));
				return ch;
			}
		}
	}

	[Serializable, Application("0B0C0D0E-0000-4000-8000-000000000211")]
	public class App_Switch : Application
	{
		public static App_Switch Create()
		{
			App_Switch app = new App_Switch();
			app.Initialize("Switch application", 1, 1, Status.OK, AppType.SINGLE, 0x12, 2, false, false,
				new Guid("0B0C0D0E-0000-4000-8000-000000000211"));
			return app;
		}

		public override void CompileImage(CreateImageContext ctxt, CreateImageData data, ushort channelNumber, ChangeHint changeHint) { }

		[Serializable, Object("0B0C0D0E-0000-4000-8000-000000000212")]
		public class Obj_Switch : ProdObject
		{
			public static Obj_Switch Create()
			{
				Obj_Switch obj = new Obj_Switch();
				obj.Initialize("Switch", 0, 0, ObjectMemoryLocation.IN_INTERNAL_RAM, true, true, true, false, 0,
					ObjectType.EIS1_switch, new Guid("0B0C0D0E-0000-4000-8000-000000000212"));
				return obj;
			}
		}

		[Serializable, Object("0B0C0D0E-0000-4000-8000-000000000213")]
		public class Obj_Value : ProdObject
		{
			public static Obj_Value Create()
			{
				Obj_Value obj = new Obj_Value();
				obj.Initialize("Value", 1, 0, ObjectMemoryLocation.IN_INTERNAL_RAM, true, true, true, false, 1,
					ObjectType.NoSymbol_1Octet, new Guid("0B0C0D0E-0000-4000-8000-000000000213"));
				return obj;
			}
		}
	}
}
