using System;
using System.IO;
using MELMENEX.pp.BLogic;
using Xunit;

// BLogic's list of the product databases in a folder, as the main window asks for it, on the
// Products folder that the build fills. It reads the files only: no project database.
public class ProductAssembliesTests
{
	[Fact]
	public void ProductsFolderListsTheProductDatabase()
	{
		string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Products");
		IProductAssemblies assemblies = ((IPrjDatabase)new PrjDatabase()).ProductAssemblies(folder);

		Assert.Equal(1, assemblies.Count);
		IProductAsm asm = assemblies.Item(0);
		Assert.Equal(77, asm.Manufacturer);
		Assert.Equal("MELMENEX.DALDEFEN.ProductDatabase.dll", asm.DBName);
		Assert.Equal("4.0.0.0", asm.DBVersion);
		Assert.Equal("MELMENEX DALDEFEN Produktdatenbank", asm.ProductName);
		Assert.Equal(1, asm.Family);
		Assert.Equal("Powernet-Product-Tree for BelveRix", asm.Description);
	}
}
