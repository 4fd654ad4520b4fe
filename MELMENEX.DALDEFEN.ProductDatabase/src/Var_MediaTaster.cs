using System;

using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	// Die Auswahllisten, die die Parameter der Medientasten des Controlpanels (App_Md*, App_Media*)
	// mit ihrem Namen nennen. Die Schlüssel sind die Werte der Parameter nach Maske und Shift, so
	// wie ihre CanCreate-Bedingungen sie vergleichen.

	/// <summary>
	/// Zustandsanzeige (Rückmeldung): Maske 0x10, Shift 4; 1 legt das Rückmeldeobjekt an.
	/// </summary>
	[Serializable]
	[VariableAttribute("1A24EBBB-98CE-4F26-B06B-77BF9967FE26")]
	public class Var_YesNo : Variable_Enum
	{
		private Var_YesNo()
		{
		}

		public static Var_YesNo Create()
		{
			Var_YesNo var = new Var_YesNo();
			OptionStruct opt = new OptionStruct();
			opt[0] = ResourceFactory.RManager.GetString("Text_No");
			opt[1] = ResourceFactory.RManager.GetString("Text_Yes");
			var.Initialize(opt, new Guid("1A24EBBB-98CE-4F26-B06B-77BF9967FE26"));
			return var;
		}
	}

	/// <summary>
	/// Anzahl der Objekte der Tasten, die keine eigene Liste gleichen Namens tragen.
	/// </summary>
	[Serializable]
	[VariableAttribute("A37BE253-9578-4977-AC98-0CBB08868681")]
	public class Var_Value_1_2 : Variable_Enum
	{
		private Var_Value_1_2()
		{
		}

		public static Var_Value_1_2 Create()
		{
			Var_Value_1_2 var = new Var_Value_1_2();
			OptionStruct opt = new OptionStruct();
			opt[1] = ResourceFactory.RManager.GetString("Text_1");
			opt[2] = ResourceFactory.RManager.GetString("Text_2");
			var.Initialize(opt, new Guid("A37BE253-9578-4977-AC98-0CBB08868681"));
			return var;
		}
	}

	/// <summary>
	/// Objekttyp: 1 ein Bit, 2 ein Byte 0..255, 3 ein Byte 0..100 %.
	/// </summary>
	[Serializable]
	[VariableAttribute("5089479E-4EBD-4C82-BA3A-04B1BA981CB4")]
	public class Var_MediaTasterObjectType : Variable_Enum
	{
		private Var_MediaTasterObjectType()
		{
		}

		public static Var_MediaTasterObjectType Create()
		{
			Var_MediaTasterObjectType var = new Var_MediaTasterObjectType();
			OptionStruct opt = new OptionStruct();
			opt[1] = ResourceFactory.RManager.GetString("Text_1Bit");
			opt[2] = ResourceFactory.RManager.GetString("Text_1Byte_0_255");
			opt[3] = ResourceFactory.RManager.GetString("Text_1Byte_0_100_Percent");
			var.Initialize(opt, new Guid("5089479E-4EBD-4C82-BA3A-04B1BA981CB4"));
			return var;
		}
	}

	/// <summary>
	/// Art der Taste (Byte 4, Maske 7, verborgen): die Werte, die die Tasten vorgeben, 4 die
	/// Medientasten, 6 die Lautstärketaste, 7 die Play-Taste.
	/// </summary>
	[Serializable]
	[VariableAttribute("48BAA5A0-1CDD-447F-977A-2EED3F28060A")]
	public class Var_ButtonType : Variable_Enum
	{
		private Var_ButtonType()
		{
		}

		public static Var_ButtonType Create()
		{
			Var_ButtonType var = new Var_ButtonType();
			OptionStruct opt = new OptionStruct();
			opt[4] = ResourceFactory.RManager.GetString("Text_CtrlTaster");
			opt[6] = ResourceFactory.RManager.GetString("Text_LautstaerkeTaster");
			opt[7] = ResourceFactory.RManager.GetString("Text_PlayTaster");
			var.Initialize(opt, new Guid("48BAA5A0-1CDD-447F-977A-2EED3F28060A"));
			return var;
		}
	}

	/// <summary>
	/// Verhalten eines 1-Bit-Objekts (Maske 0xF8): die Flanken, bei denen es ein- oder ausschaltet.
	/// </summary>
	[Serializable]
	[VariableAttribute("7DECDCE1-440B-4A3C-A6B8-45868D749D7B")]
	public class Var_1Bit_Obj_Varhalten : Variable_Enum
	{
		private Var_1Bit_Obj_Varhalten()
		{
		}

		public static Var_1Bit_Obj_Varhalten Create()
		{
			Var_1Bit_Obj_Varhalten var = new Var_1Bit_Obj_Varhalten();
			var.Initialize(Flanken1Bit(), new Guid("7DECDCE1-440B-4A3C-A6B8-45868D749D7B"));
			return var;
		}

		/// <summary>
		/// Die vier Werte, nach denen die Unterparameter des zweiten Objekts gewählt werden.
		/// </summary>
		internal static OptionStruct Flanken1Bit()
		{
			OptionStruct opt = new OptionStruct();
			opt[8] = ResourceFactory.RManager.GetString("Text_FallendeFlankeEin");
			opt[72] = ResourceFactory.RManager.GetString("Text_FallendeFlankeAus");
			opt[120] = ResourceFactory.RManager.GetString("Text_BeideFlankenEin");
			opt[56] = ResourceFactory.RManager.GetString("Text_BeideFlankenAus");
			return opt;
		}
	}

	/// <summary>
	/// Verhalten zweier 1-Bit-Objekte; der Wert wählt das Verhalten des zweiten Objekts.
	/// </summary>
	[Serializable]
	[VariableAttribute("4998E2D0-4010-4405-A9EF-898733ABDBF5")]
	public class Var_2_1Bit_Verhalten : Variable_Enum
	{
		private Var_2_1Bit_Verhalten()
		{
		}

		public static Var_2_1Bit_Verhalten Create()
		{
			Var_2_1Bit_Verhalten var = new Var_2_1Bit_Verhalten();
			var.Initialize(Var_1Bit_Obj_Varhalten.Flanken1Bit(), new Guid("4998E2D0-4010-4405-A9EF-898733ABDBF5"));
			return var;
		}
	}

	/// <summary>
	/// Verhalten eines 1-Byte-Objekts (Maske 0xF8): es sendet bei der fallenden oder der steigenden Flanke.
	/// </summary>
	[Serializable]
	[VariableAttribute("46D7EF2D-E0CE-41CF-AF36-72CD1B3AFB1A")]
	public class Var_1Byte_Obj_Verhalten : Variable_Enum
	{
		private Var_1Byte_Obj_Verhalten()
		{
		}

		public static Var_1Byte_Obj_Verhalten Create()
		{
			Var_1Byte_Obj_Verhalten var = new Var_1Byte_Obj_Verhalten();
			var.Initialize(Flanken1Byte(), new Guid("46D7EF2D-E0CE-41CF-AF36-72CD1B3AFB1A"));
			return var;
		}

		internal static OptionStruct Flanken1Byte()
		{
			OptionStruct opt = new OptionStruct();
			opt[8] = ResourceFactory.RManager.GetString("Text_FallendeFlanke");
			opt[16] = ResourceFactory.RManager.GetString("Text_SteigendeFlanke");
			return opt;
		}
	}

	/// <summary>
	/// Verhalten zweier 1-Byte-Objekte; der Wert wählt das Verhalten des zweiten Objekts.
	/// </summary>
	[Serializable]
	[VariableAttribute("F9223BE0-102F-4BEB-B283-6A4580D21945")]
	public class Var_2_1Byte_Obj_Verhalten : Variable_Enum
	{
		private Var_2_1Byte_Obj_Verhalten()
		{
		}

		public static Var_2_1Byte_Obj_Verhalten Create()
		{
			Var_2_1Byte_Obj_Verhalten var = new Var_2_1Byte_Obj_Verhalten();
			var.Initialize(Var_1Byte_Obj_Verhalten.Flanken1Byte(), new Guid("F9223BE0-102F-4BEB-B283-6A4580D21945"));
			return var;
		}
	}

	/// <summary>
	/// Wert eines 1-Byte-Objekts 0..255 (4 Byte, der Wert im obersten Byte: Wert 2 ist 0xFF000000 vorbelegt).
	/// </summary>
	[Serializable]
	[VariableAttribute("2B0BE027-749D-4E08-B8D7-C112E281DF38")]
	public class Var_Taster_Float_0_255 : Variable_Enum
	{
		private Var_Taster_Float_0_255()
		{
		}

		public static Var_Taster_Float_0_255 Create()
		{
			Var_Taster_Float_0_255 var = new Var_Taster_Float_0_255();
			OptionStruct opt = new OptionStruct();
			for (long n = 0; n <= 255; n++)
				opt[n << 24] = n.ToString();
			var.Initialize(opt, new Guid("2B0BE027-749D-4E08-B8D7-C112E281DF38"));
			return var;
		}
	}

	/// <summary>
	/// Wert eines 1-Byte-Objekts 0..100 % in Schritten von 10 %, im obersten Byte als n * 255 / 100
	/// (wie die Prozentliste des Lichtszenenaktors: 10 % ist 25, 100 % ist 255).
	/// </summary>
	[Serializable]
	[VariableAttribute("DE1B8B1A-1921-45C0-9145-50C82E6D188B")]
	public class Var_Taster_Float_Percent : Variable_Enum
	{
		private Var_Taster_Float_Percent()
		{
		}

		public static Var_Taster_Float_Percent Create()
		{
			Var_Taster_Float_Percent var = new Var_Taster_Float_Percent();
			OptionStruct opt = new OptionStruct();
			for (long percent = 0; percent <= 100; percent += 10)
				opt[(percent * 255 / 100) << 24] = ResourceFactory.RManager.GetString("Text_" + percent + "_Percent");
			var.Initialize(opt, new Guid("DE1B8B1A-1921-45C0-9145-50C82E6D188B"));
			return var;
		}
	}
}
