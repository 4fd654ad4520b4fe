using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using MELMENEX.pp.ProductData;

// The reflection steps of Persistence's ProductFactory (016), which loads the product database by
// path: the load checks (ProductDataAsm), GlobalSymbolList.Create, CreateObject with the CanCreate
// retry, GetNestedTypes with the seeding of the value lists, and GetApplications.
static class Factory
{
	public const string Manufacturer = "77";
	public const string Version = "4.0.0.0";

	public static Assembly Asm;
	public static string Namespace;

	public static Assembly Load(string path, string manufacturer, string version)
	{
		Assembly asm = Assembly.LoadFrom(path);
		string[] prj = version.Split('.');
		if (manufacturer != FileVersionInfo.GetVersionInfo(path).CompanyName)
			throw new NotSupportedException("manufacturer");
		if (asm.GetName().Version.Major != int.Parse(prj[0]) || asm.GetName().Version.Minor < int.Parse(prj[1]))
			throw new NotSupportedException("version");
		Asm = asm;
		Namespace = asm.GetExportedTypes()[0].Namespace;
		Type symbols = asm.GetType("MELMENEX.DALDEFEN.ProductDatabase.GlobalSymbolList");
		if (symbols != null)
			symbols.InvokeMember("Create", BindingFlags.InvokeMethod, null, null, new object[0]);
		return asm;
	}

	public static Type Type(string name)
	{
		return Asm.GetType(Namespace + "." + name, true);
	}

	static MainAttribute Attribute(Type type)
	{
		MainAttribute[] attrs = (MainAttribute[])type.GetCustomAttributes(typeof(MainAttribute), true);
		if (attrs.Length == 0)
			throw new NullReferenceException("The " + type.FullName + " don't has attributes.");
		return attrs[0];
	}

	public static Element CreateObject(Type type)
	{
		new Guid(Attribute(type).ItemID);
		if (Attribute(type).Conditional && !CanCreate(type))
			return null;
		return (Element)type.InvokeMember("Create", BindingFlags.InvokeMethod, null, null, new object[0]);
	}

	static bool CanCreate(Type type)
	{
		try
		{
			return (bool)type.InvokeMember("CanCreate", BindingFlags.InvokeMethod, null, null, new object[0]);
		}
		catch (TargetInvocationException ex)
		{
			if (!(ex.InnerException is NullReferenceException))
				throw;
			string top = type.ToString().Substring(0, type.ToString().IndexOf("+"));
			bool local = Asm.GetType(top, true).BaseType == typeof(Application);
			string key = ex.InnerException.Message;
			Parameter par = (Parameter)CreateObject(Asm.GetType(top + "+" + key, true));
			(local ? ParameterValueList.List : ParameterValueList.GlobalList).InitValue(key, par.Init);
			return (bool)type.InvokeMember("CanCreate", BindingFlags.InvokeMethod, null, null, new object[0]);
		}
	}

	// GetNestedTypes; for parameters also the nested ones (GetNestedParameters), each seeded in the
	// value list of its top type under its path below that type.
	public static List<Element> Nested(Type type, Type attributeType)
	{
		List<Element> list = new List<Element>();
		foreach (Type nested in type.GetNestedTypes(BindingFlags.Public))
		{
			if (Attribute(nested).GetType() != attributeType)
				continue;
			Element element = CreateObject(nested);
			if (element == null)
				continue;
			list.Add(element);
			Parameter par = element as Parameter;
			if (par != null)
			{
				string path = nested.FullName.Substring(Namespace.Length + 1);
				string top = path.Substring(0, path.IndexOf('+'));
				bool local = Asm.GetType(Namespace + "." + top).BaseType == typeof(Application);
				(local ? ParameterValueList.List : ParameterValueList.GlobalList).InitValue(path.Substring(top.Length + 1), par.Init);
				list.AddRange(Nested(nested, attributeType));
			}
		}
		return list;
	}

	public static List<Application> Applications(Channel channel)
	{
		List<Application> apps = new List<Application>();
		foreach (string name in channel.Applications)
		{
			Application app = (Application)CreateObject(Type(name));
			if (app != null)
				apps.Add(app);
		}
		return apps;
	}

	public static string Key(Element element)
	{
		string path = element.GetType().FullName.Substring(Namespace.Length + 1);
		return path.Substring(path.IndexOf('+') + 1);
	}
}
