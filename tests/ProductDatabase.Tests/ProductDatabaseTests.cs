using System;
using System.Collections.Generic;
using System.Linq;
using MELMENEX.DALDEFEN.ProductDatabase;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.Persistence;
using Xunit;
using ChangeHint = MELMENEX.pp.ProductData.ChangeHint;
using CreateImageContext = MELMENEX.pp.ProductData.CreateImageContext;
using CreateImageData = MELMENEX.pp.ProductData.CreateImageData;
using GlobalMDSSymbolList = MELMENEX.pp.ProductData.GlobalMDSSymbolList;
using ResourceFactory = MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory;

// The jobs of the product database as Persistence runs them: a plug-in project (no database)
// whose ProductFactory loads MELMENEX.DALDEFEN.ProductDatabase.dll by path.
public class ProductDatabaseTests
{
	static IProject NewProject(int manufacturer)
	{
		PrjDatabase db = new PrjDatabase();
		db.PlugIn = true;
		IProject project;
		int i;
		((IPrjDatabase)db).Projects.AddNew(out project, out i);
		project.Manufacturer = manufacturer;
		project.ProductDatabaseVersion = "4.0.0.0";
		project.LanguageID = 1031;
		((Project)project).ProductDatabaseCompletePath = typeof(ResourceFactory).Assembly.Location;
		return project;
	}

	static IDevice NewDevice(string product)
	{
		return NewDevice(NewProject(77), product);
	}

	static IDevice NewDevice(IProject project, string product)
	{
		IDomain domain; IRoom room; IDevice device; int i;
		project.Domains.AddNew(out domain, out i);
		domain.Rooms.AddNew(out room, out i);
		((Room)room).PlugIn = true;
		room.Devices.AddNew(out device, out i);
		((Device)device).PlugIn = true;
		device.ProductTypeName = product;
		return device;
	}

	static IEnumerable<IPrjParameter> All(IPrjParameters parameters)
	{
		return parameters.Cast<IPrjParameter>().SelectMany(p => new[] { p }.Concat(All(p.PrjParameters)));
	}

	static IPrjParameter Find(IPrjParameters parameters, string typeName)
	{
		return All(parameters).Single(p => p.Parameter.TypeName.EndsWith(typeName));
	}

	// The product list of the catalogue; each BCU that DeviceImage formats has a product, every
	// application is on a channel, and a project of another manufacturer cannot open the database.
	[Fact]
	public void ListsTheProducts()
	{
		IProject project = NewProject(77);
		IProductDescription[] products = project.Products.Cast<IProductDescription>().ToArray();
		Assert.Equal(new[] { "6910 Leit-/Zeitleitstelle (Controller), AP", "6920 U-102+6322-xx-101 Netzankoppler UP triton 3fach mit Lichtszenenfunktion",
			"6936/100C Controlpanel Color", "6987/10 Systemkoppler (Repeater), REG" }, products.Select(d => d.Description).OrderBy(d => d).ToArray());

		IDevice[] devices = products.Select(d => NewDevice(project, d.ProductTypeName)).ToArray();
		Assert.Equal(new[] { BCUType.BCU1, BCUType.BCU7, BCUType.MEDIACOUPLER }, devices.Select(d => d.Product.BCU).Distinct().OrderBy(b => b).ToArray());
		Assert.Contains(devices, d => d.Product.Type == ProductType.CONTROLLER);
		IEnumerable<string> onChannels = devices.SelectMany(d => d.PrjChannels.Cast<IPrjChannel>())
			.SelectMany(c => c.Applications.Cast<Application>()).Select(a => a.TypeNameApplication);
		Assert.Empty(typeof(ResourceFactory).Assembly.GetTypes().Where(t => t.BaseType == typeof(MELMENEX.pp.ProductData.Application))
			.Select(t => t.Name).Except(onChannels));

		Assert.Throws<ApplicationException>(() => NewProject(78).Products);
	}

	// The light scene actor with 7 objects and 3 scenes: settings for actors 1 to 7 in the scenes
	// that exist, none for actor 8 or scene 4; an actor's type picks the form of its settings.
	[Fact]
	public void CreatesADeviceHonouringCanCreate()
	{
		IDevice device = NewDevice("Pr_BCU1_6920U_6322_101_Netzankoppler_UP_triton_3f_Lsz");
		Find(device.PrjParameters, "+Page_General+Par_NumberOfObjects").Value = 7;
		Find(device.PrjParameters, "+Page_General+Par_NumberOfLightScenes").Value = 3;
		device.ParametersChanged();

		IPrjApplication app = device.PrjChannels.Item(0).PrjApplication;
		Assert.Equal("App_LightSceneActor", app.Application.TypeNameApplication);
		List<string> names = All(app.PrjParameters).Select(p => p.Parameter.TypeName).ToList();
		Assert.Contains("App_LightSceneActor+Matrix_LightScene+Col_LightScene3+Par_ActorSettings7OnOff", names);
		Assert.Contains("App_LightSceneActor+Matrix_LightScene+Col_ActorType+Par_ActorGroupType7", names);
		Assert.DoesNotContain(names, n => n.Contains("ActorSettings8") || n.Contains("ActorGroupType8") || n.Contains("Col_LightScene4"));

		Find(app.PrjParameters, "+Col_ActorType+Par_ActorGroupType7").Value = 1;
		device.ParametersChanged();
		names = All(app.PrjParameters).Select(p => p.Parameter.TypeName).ToList();
		Assert.Contains("App_LightSceneActor+Matrix_LightScene+Col_LightScene2+Par_ActorSettings7Percent", names);
		Assert.DoesNotContain("App_LightSceneActor+Matrix_LightScene+Col_LightScene2+Par_ActorSettings7OnOff", names);
	}

	// DeviceImage's step for a channel: the application of the panel's channel writes its
	// parameter block, objects and function table entry from the device's image data.
	[Fact]
	public void CompilesAnApplicationsPartOfTheImage()
	{
		IDevice device = NewDevice("Pr_BCU7_6936_100C_Controlpanel_color");
		IPrjChannel channel = device.PrjChannels.Item(0);
		channel.SetPrjApplication(channel.Applications.Cast<Application>().Single(a => a.TypeNameApplication == "App_MdPlayTaster"));
		Find(channel.PrjApplication.PrjParameters, "+Par_EnableObjectState").Value = 16;	// with the feedback object
		device.ParametersChanged();
		CreateImageData data = (CreateImageData)((Device)device).PrepareCreateImageData();

		CreateImageContext ctxt = (CreateImageContext)Device.PrepareCreateImageContext();
		ctxt.MemResources = new CreateImageContext.MemoryResource[9];
		CreateImageContext.MemoryResource appl = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.ApplCode] = new CreateImageContext.MemoryResource();
		appl.AddSegment(CreateImageContext.SegmentId.ChannelParameter, true, CreateImageContext.Affinity.None, 1, 0, -1);
		data.Channels[0].Application.CompileImage(ctxt, data, 0, ChangeHint.Complete());

		byte[] block = appl.GetSegmentById(CreateImageContext.SegmentId.ChannelParameter).Data;
		Assert.Equal(218, block.Length);
		Assert.Equal(new byte[] { 0, 1, 0, 1 }, block.Take(4));	// channel number, first object index + 1
		Assert.Equal(7, block[4] & 7);	// Par_ButtonType
		Assert.Equal(3, ctxt.AllocCommObjTabEntries(0));	// the switching object and the feedback at positions 0 and 2
		Assert.Equal(0x80, ctxt.FunctionTable[0].FunctionCode);
		Assert.Equal(2, ctxt.FunctionTable[0].ObjectIndexParameterOffset);
	}

	// A symbol parameter's pictures: a button's classic symbols from the embedded bitmaps, and
	// with label symbols in the black icon style the global symbols (188 to 281) that loading the
	// database fills.
	[Fact]
	public void ListsASymbolVariablesPictures()
	{
		IDevice device = NewDevice("Pr_BCU7_6936_100C_Controlpanel_color");
		IPrjChannel channel = device.PrjChannels.Item(0);
		IPrjParameters slider = channel.PrjApplication.PrjParameters;
		Helper.IconStyleValue = 3;
		Find(slider, "+Par_SchaltflaechenBeschriftung").Value = 3;
		device.ParametersChanged();
		Variable_Bitmap black = (Variable_Bitmap)((PrjParameter)Find(slider, "+Par_BeschriftungSymbolLinksHellerEin_Black")).GetVariable();
		Assert.NotEmpty(black.ImageList);
		Assert.All(Enumerable.Range(0, black.ImageList.Count), i => Assert.Same(GlobalMDSSymbolList.PreviewSymbols[black.GetExternalIndex(i)], black.ImageList[i]));
		Assert.InRange(black.GetExternalIndex(0), 188, 281);

		channel.SetPrjApplication(channel.Applications.Cast<Application>().Single(a => a.TypeNameApplication == "App_MdPlayTaster"));
		Variable_Bitmap media = (Variable_Bitmap)((PrjParameter)Find(channel.PrjApplication.PrjParameters, "+Par_ButtonBitmap")).GetVariable();
		Assert.IsType<System.Drawing.Bitmap>(media.ImageList[0]);
	}

	// Every variable that a parameter of a product or of an application on its channels names is
	// found by the parameter's own lookup (nested in its application, else at the top of the
	// database), with every condition let through (ProductFactory.createAllElements); a text
	// variable has the length that its name gives, a choice its options.
	[Fact]
	public void FindsTheVariableThatEachParameterNames()
	{
		IProject project = NewProject(77);
		Dictionary<string, Variable> variables = new Dictionary<string, Variable>();
		Action<IPrjParameters> find = parameters =>
		{
			foreach (IPrjParameter p in All(parameters).Where(p => !string.IsNullOrEmpty(p.Parameter.Variable)))
				Assert.NotNull(variables[p.Parameter.TypeName] = ((PrjParameter)p).GetVariable());
		};
		ProductFactory.createAllElements = true;
		try
		{
			foreach (IProductDescription product in project.Products)
			{
				IDevice device = NewDevice(project, product.ProductTypeName);
				find(device.PrjParameters);
				foreach (IPrjChannel channel in device.PrjChannels)
					foreach (Application app in channel.Applications.Cast<Application>().ToArray())
					{
						channel.SetPrjApplication(app);
						find(channel.PrjApplication.PrjParameters);
					}
			}
		}
		finally
		{
			ProductFactory.createAllElements = false;
		}

		Assert.Equal(5u, ((Variable_String)variables["App_MediaTaster04+Par_ButtonOK"]).Len);
		IOptionStruct options = ((Variable_Enum)variables["App_MdStopTaster+Par_ObjectType"]).Option;
		Assert.Equal(new long[] { 1, 2, 3 }, Enumerable.Range(0, options.Count).Select(i => options[i].Key));
	}

	// The catalogue text in the project's language: 1031 German, others English.
	[Fact]
	public void ReadsTheCatalogueInGermanAndEnglish()
	{
		IProject project = NewProject(77);
		Assert.Contains("C, mit Lichtszenenfunktion (Lsz), Pr_BCU1_6920U_6322_101_Netzankoppler_UP_triton_3f_Lsz", project.ProductCatalogue);
		project.LanguageID = 1033;
		Assert.Contains("C, with lightscenes (lsc), Pr_BCU1_6920U_6322_101_Netzankoppler_UP_triton_3f_Lsz", project.ProductCatalogue);
	}
}
