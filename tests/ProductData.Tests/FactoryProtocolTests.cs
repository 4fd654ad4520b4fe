using System;
using System.Reflection;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.ProductData;
using Xunit;

// An application in the form the generated product database has: nested parameter classes,
// a conditional one whose CanCreate reads the value list.
[Serializable, Application("6E1C1D52-8D7B-4B0E-9A55-1F7A1F0C0001")]
public class App_Test : Application
{
	public override void CompileImage(CreateImageContext ctxt, CreateImageData data, ushort channelNumber, ChangeHint changeHint) { }

	[Serializable, Parameter(Guid = "6E1C1D52-8D7B-4B0E-9A55-1F7A1F0C0002", Conditional = true)]
	public class Par_Shown : Parameter
	{
		public static bool CanCreate() { return ParameterValueList.List["Page_General+Par_Mode"] == 1; }
	}

	[Serializable, Parameter("6E1C1D52-8D7B-4B0E-9A55-1F7A1F0C0003")]
	public class Page_General : Parameter
	{
		[Serializable, Parameter("6E1C1D52-8D7B-4B0E-9A55-1F7A1F0C0004", false)]
		public class Par_Mode : Parameter
		{
			public static Par_Mode Create()
			{
				Par_Mode par = new Par_Mode();
				par.Initialize(0, AddrAttribute.Offset, 1, 0xff, 0, 1, ParamType.V_ENUM, "Mode", "Var_Mode", 0, 0, true,
					new Guid("6E1C1D52-8D7B-4B0E-9A55-1F7A1F0C0004"));
				return par;
			}
		}
	}
}

public class FactoryProtocolTests
{
	// The steps of Persistence ProductFactory.CanCreate: a missing value throws NullReferenceException(key)
	// inside CanCreate; the factory creates the nested parameter named by the key, seeds its
	// initial value and asks again.
	[Fact]
	public void MissingKeyIsCreatedSeededAndCanCreateRetried()
	{
		ParameterValueList.List = new ParameterValueList();
		Type type = typeof(App_Test.Par_Shown);
		MainAttribute attr = (MainAttribute)type.GetCustomAttributes(typeof(MainAttribute), true)[0];
		Assert.Equal(typeof(ParameterAttribute), attr.GetType());
		Assert.True(attr.Conditional);
		Assert.Equal(new Guid("6E1C1D52-8D7B-4B0E-9A55-1F7A1F0C0002"), new Guid(attr.ItemID));

		var ex = Assert.Throws<TargetInvocationException>(() => type.InvokeMember("CanCreate", BindingFlags.InvokeMethod, null, null, new object[0]));
		Assert.IsType<NullReferenceException>(ex.InnerException);
		string key = ex.InnerException.Message;
		string app = type.ToString().Substring(0, type.ToString().IndexOf("+"));
		Assert.Equal(typeof(Application), type.Assembly.GetType(app, true).BaseType);
		Type parType = type.Assembly.GetType(app + "+" + key, true);
		Parameter par = (Parameter)parType.InvokeMember("Create", BindingFlags.InvokeMethod, null, null, new object[0]);
		ParameterValueList.List.InitValue(key, par.Init);
		Assert.True((bool)type.InvokeMember("CanCreate", BindingFlags.InvokeMethod, null, null, new object[0]));

		// A value the user set survives the seeding that every later factory pass does.
		ParameterValueList.List[key] = 2;
		ParameterValueList.List.InitValue(key, par.Init);
		Assert.False((bool)type.InvokeMember("CanCreate", BindingFlags.InvokeMethod, null, null, new object[0]));
	}
}
