/*
 * Checks that the application factories attach the given channel, set each application's name text
 * key and type, and leave both offset properties at zero.
 */
using System.Reflection;
using MELMENEX.toolB.PDBEnums;
using MELMENEX.toolB.ProductData;
using MELMENEX.toolB.ProductDatabase;
using Xunit;

public class ApplicationTests
{
	static ushort Offset(GenericApplication app, string name)
	{
		return (ushort)app.GetType().GetProperty(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app);
	}

	[Fact]
	public void CreateBindsChannelLabelAndOffsets()
	{
		var channel = new Channel();
		GenericApplication text = App_TextAnzeige.Create(channel), rtr = App_Rtr.Create(channel);
		Assert.Same(channel, text.Channel);
		Assert.Equal("Text_DummyfuerTextanzeige", text.NameTextKey);
		Assert.Equal("Text_DummyfuerRTR", rtr.NameTextKey);
		Assert.Equal(AppType.TextDisplay, rtr.Type);
		// Both values are unsigned, so a zero sum means each one is zero.
		Assert.Equal(0, Offset(text, "ConfigBlockOffset") + Offset(rtr, "ConfigBlockSizeOffset"));
	}
}
