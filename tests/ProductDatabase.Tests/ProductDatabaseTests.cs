using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using MELMENEX.DALDEFEN.ProductDatabase;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.ProductData;
using Xunit;

public class ProductDatabaseTests
{
	static ProductDatabaseTests()
	{
		Factory.Load(typeof(ResourceFactory).Assembly.Location, Factory.Manufacturer, Factory.Version);
	}

	// ProductFactory.Products and the header: every direct subclass of Product is created and
	// listed; each BCU that DeviceImage formats has one, and every application is on a channel.
	[Fact]
	public void ListsTheProducts()
	{
		Assert.Equal("MELMENEX.DALDEFEN.ProductDatabase", Factory.Namespace);
		Assert.Throws<NotSupportedException>(() => Factory.Load(Factory.Asm.Location, "78", Factory.Version));
		List<Product> products = Factory.Asm.GetTypes().Where(t => t.BaseType == typeof(Product))
			.Select(t => (Product)t.InvokeMember("Create", BindingFlags.InvokeMethod, null, null, new object[0])).ToList();
		Assert.Contains(products, p => p.OrderNo + " " + p.Name == "6936/100C Controlpanel Color");
		Assert.Equal(new[] { BCUType.BCU1, BCUType.BCU7, BCUType.MEDIACOUPLER }, products.Select(p => p.BCU).Distinct().OrderBy(b => b).ToArray());
		Assert.Contains(products, p => p.Type == ProductType.CONTROLLER);

		IEnumerable<string> onChannels = products.SelectMany(p => Factory.Nested(p.GetType(), typeof(ChannelAttribute)))
			.SelectMany(c => ((Channel)c).Applications);
		Assert.Empty(Factory.Asm.GetTypes().Where(t => t.BaseType == typeof(Application)).Select(t => t.Name).Except(onChannels));

		Type header = Factory.Type("DatabaseHeader");
		object obj = header.InvokeMember("DatabaseHeader", BindingFlags.CreateInstance, null, null, new object[0]);
		Assert.Equal(Factory.Manufacturer, header.GetProperty("Manufacturer").GetValue(obj, null).ToString());
	}

	// A device's parameters, channels, applications and their parameters, as the factory creates
	// them: the light scene actor with 7 objects and 3 scenes has settings for actor 7 and none
	// for actor 8 or for scene 4.
	[Fact]
	public void CreatesADeviceHonouringCanCreate()
	{
		ParameterValueList.GlobalList = new ParameterValueList();
		ParameterValueList.List = new ParameterValueList();
		Type product = Factory.Type("Pr_BCU1_6920U_6322_101_Netzankoppler_UP_triton_3f_Lsz");
		Assert.Equal(3, Factory.Nested(product, typeof(ParameterAttribute)).Count);
		ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] = 7;
		ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] = 3;

		Channel channel = (Channel)Factory.Nested(product, typeof(ChannelAttribute)).Single();
		Application app = Factory.Applications(channel).Single();
		Assert.Equal("Lichtszenenaktor", app.Name);
		List<string> keys = Factory.Nested(app.GetType(), typeof(ParameterAttribute)).Select(Factory.Key).ToList();

		Assert.Contains("Matrix_LightScene+Col_LightScene3+Par_ActorSettings7OnOff", keys);
		Assert.Contains("Matrix_LightScene+Col_ActorType+Par_ActorGroupType7", keys);
		Assert.DoesNotContain(keys, k => k.Contains("ActorSettings8") || k.Contains("ActorGroupType8") || k.Contains("Col_LightScene4"));

		ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] = 1;
		keys = Factory.Nested(app.GetType(), typeof(ParameterAttribute)).Select(Factory.Key).ToList();
		Assert.Contains("Matrix_LightScene+Col_LightScene2+Par_ActorSettings7Percent", keys);
		Assert.DoesNotContain("Matrix_LightScene+Col_LightScene2+Par_ActorSettings7OnOff", keys);
	}

	// DeviceImage's step for one channel: the application writes its parameter block, objects and
	// function table entry.
	[Fact]
	public void CompilesAnApplicationsPartOfTheImage()
	{
		ParameterValueList.List = new ParameterValueList();
		Type type = Factory.Type("App_MdPlayTaster");
		Application app = (Application)Factory.CreateObject(type);
		CreateImageData.ChannelData chan = new CreateImageData.ChannelData { Application = app, ChannelNumber = 3 };
		chan.ParameterData = Factory.Nested(type, typeof(ParameterAttribute))
			.Select(p => new CreateImageData.ParameterData { Parameter = (Parameter)p, Value = ((Parameter)p).Init }).ToArray();
		ParameterValueList.List["Par_EnableObjectState"] = 16;
		chan.CommunicationObjectData = Factory.Nested(type, typeof(ObjectAttribute))
			.Select(o => new CreateImageData.CommunicationObjectData { ProdObject = (ProdObject)o, Size = ((ProdObject)o).Size }).ToArray();
		Assert.Equal(2, chan.CommunicationObjectData.Length);	// one switching object, the feedback
		Product panel = (Product)Factory.CreateObject(Factory.Type("Pr_BCU7_6936_100C_Controlpanel_color"));
		CreateImageData data = new CreateImageData { Product = panel, Channels = new[] { chan }, Actions = new CreateImageData.ActionData[0] };

		CreateImageContext ctxt = new CreateImageContext();
		ctxt.MemResources = new CreateImageContext.MemoryResource[9];
		CreateImageContext.MemoryResource appl = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.ApplCode] = new CreateImageContext.MemoryResource();
		appl.AddSegment(CreateImageContext.SegmentId.ChannelParameter, true, CreateImageContext.Affinity.None, 1, 0, -1);

		app.CompileImage(ctxt, data, 0, ChangeHint.Complete());

		byte[] block = appl.GetSegmentById(CreateImageContext.SegmentId.ChannelParameter).Data;
		Assert.Equal(218, block.Length);
		Assert.Equal(new byte[] { 0, 3, 0, 1 }, block.Take(4));	// channel number, first object index + 1
		Assert.Equal(7, block[4] & 7);	// Par_ButtonType's initial value
		Assert.Equal(3, ctxt.AllocCommObjTabEntries(0));	// the objects at their positions 0 and 2
		Assert.Equal(0x80, ctxt.FunctionTable[0].FunctionCode);
		Assert.Equal(2, ctxt.FunctionTable[0].ObjectIndexParameterOffset);
	}

	// A symbol variable's pictures: the classic ones from the embedded bitmaps, the panel's from
	// the global symbol list that loading the database fills.
	[Fact]
	public void ListsASymbolVariablesPictures()
	{
		Variable_Bitmap dimmer = (Variable_Bitmap)Factory.CreateObject(Factory.Type("Var_SymbolDimmer"));
		Assert.Equal(21, dimmer.ImageList.Count);
		Assert.IsType<Bitmap>(dimmer.ImageList[20]);
		Assert.Equal((int)Dimmerzustand.DM_Aus, dimmer.GetExternalIndex(2));

		Variable_Bitmap black = (Variable_Bitmap)Factory.CreateObject(Factory.Type("Var_SymbolBlackJalousie"));
		Assert.Equal(281, black.GetExternalIndex(black.ImageList.Count - 1));
		Assert.Same(GlobalMDSSymbolList.PreviewSymbols[281], black.ImageList[black.ImageList.Count - 1]);
		Assert.Equal(94, GlobalMDSSymbolList.BigSymbols.Count);
	}

	// ProductFactory.ProductCatalogue: the catalogue text of the database in the project's
	// language (1031 German, else English), naming the products the database holds.
	[Fact]
	public void ReadsTheCatalogueInGermanAndEnglish()
	{
		Type type = Factory.Asm.GetType(Factory.Namespace + ".ProductCatalogue");
		object obj = type.InvokeMember("ProductCatalogue", BindingFlags.CreateInstance, null, null, new object[0]);
		string de = (string)type.GetField("catalogueDE").GetValue(obj);
		string en = (string)type.GetField("catalogueEN").GetValue(obj);
		Assert.Contains("mit Lichtszenenfunktion (Lsz), Pr_BCU1_6920U_6322_101_Netzankoppler_UP_triton_3f_Lsz", de);
		Assert.Contains("with lightscenes (lsc), Pr_BCU1_6920U_6322_101_Netzankoppler_UP_triton_3f_Lsz", en);
		foreach (Type product in Factory.Asm.GetTypes().Where(t => t.BaseType == typeof(Product)))
		{
			Assert.Contains(product.Name, de);
			Assert.Contains(product.Name, en);
		}
	}
}
