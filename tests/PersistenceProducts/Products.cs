// Test data for tests/Persistence.Tests: a product database in the form the generated one has
// (product with a parameter and a channel, the channel's application with a parameter and an
// object, DatabaseHeader), loaded by ProductFactory from this assembly's path.
using System;
using System.Runtime.Serialization;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.ProductData;

namespace PersistenceTestProducts
{
	public class DatabaseHeader
	{
		public int Manufacturer { get { return 77; } }
	}

	[Serializable, Product("Prod_Test", "0B0C0D0E-0000-4000-8000-000000000001")]
	public class Prod_Test : Product
	{
		public static Prod_Test Create()
		{
			Prod_Test p = new Prod_Test();
			p.Name = "Test product";
			p.BCU = BCUType.BCU1;
			p.MinMaskVersion = 0x12;
			p.ItemID = new Guid("0B0C0D0E-0000-4000-8000-000000000001");
			return p;
		}

		[Serializable, Parameter("0B0C0D0E-0000-4000-8000-000000000002")]
		public class Par_Global : Parameter
		{
			public static Par_Global Create()
			{
				Par_Global par = new Par_Global();
				par.Initialize(0x10, AddrAttribute.Absolute, 1, 0xff, 0, 5, ParamType.V_ENUM, "Global", null, 0, 0, true,
					new Guid("0B0C0D0E-0000-4000-8000-000000000002"));
				return par;
			}
		}

		[Serializable, Channel("0B0C0D0E-0000-4000-8000-000000000003")]
		public class Ch_1 : Channel
		{
			public override string[] Applications { get { return new string[] { "App_Test" }; } }

			public static Ch_1 Create()
			{
				Ch_1 ch = new Ch_1();
				ch.Initialize("Channel 1", 3, "", 0, true, 0, new Guid("0B0C0D0E-0000-4000-8000-000000000003"));
				return ch;
			}

			public Ch_1() { }

			// Channel is ISerializable: a device's snapshot (a deep copy) builds its channels with this.
			protected Ch_1(SerializationInfo info, StreamingContext context) : base(info, context) { }
		}
	}

	[Serializable, Application("0B0C0D0E-0000-4000-8000-000000000004")]
	public class App_Test : Application
	{
		public static App_Test Create()
		{
			App_Test app = new App_Test();
			app.Initialize("Test application", 1, 1, Status.OK, AppType.SINGLE, 0x12, 2, false, false,
				new Guid("0B0C0D0E-0000-4000-8000-000000000004"));
			return app;
		}

		public override void CompileImage(CreateImageContext ctxt, CreateImageData data, ushort channelNumber, ChangeHint changeHint) { }

		[Serializable, Parameter("0B0C0D0E-0000-4000-8000-000000000005")]
		public class Par_Local : Parameter
		{
			public static Par_Local Create()
			{
				Par_Local par = new Par_Local();
				par.Initialize(0x20, AddrAttribute.Offset, 1, 0xff, 0, 9, ParamType.V_ENUM, "Local", null, 0, 0, true,
					new Guid("0B0C0D0E-0000-4000-8000-000000000005"));
				return par;
			}
		}

		[Serializable, Object("0B0C0D0E-0000-4000-8000-000000000006")]
		public class Obj_Switch : ProdObject
		{
			public static Obj_Switch Create()
			{
				Obj_Switch obj = new Obj_Switch();
				obj.Initialize("Switch", 0, 0, ObjectMemoryLocation.OBJ_LowerRam, true, true, false, false, 0,
					ObjectType.EIS1_switch, new Guid("0B0C0D0E-0000-4000-8000-000000000006"));
				return obj;
			}
		}
	}
}
