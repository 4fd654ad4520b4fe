using System;

using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	// Die Zahlenvariablen, die Parameter der Bedienelemente des Controlpanels mit ihrem Namen
	// nennen: ein Byte, zwei Byte ohne und mit Vorzeichen, und die Nummer eines Benutzersymbols.

	/// <summary>
	/// Variablenklasse für einen Wert ohne Vorzeichen von 0 bis 255 (Grenzen der Dimmer-Schieberegler, Anzahlen des Lichtszenenaktors)
	/// </summary>
	[Serializable]
	[VariableAttribute("F6BE776F-4367-46CF-ADCF-ABC51F0061B4")]
	public class Var_UnsignedByte : Variable_UnSigned
	{
		private Var_UnsignedByte()
		{
		}

		public static Var_UnsignedByte Create()
		{
			Var_UnsignedByte instance = new Var_UnsignedByte();
			instance.Initialize(255, 0, new Guid("F6BE776F-4367-46CF-ADCF-ABC51F0061B4"));
			return instance;
		}
	}

	/// <summary>
	/// Variablenklasse für einen Wert ohne Vorzeichen von 0 bis 65535 (Grenzen des Zählers 2 Byte)
	/// </summary>
	[Serializable]
	[VariableAttribute("B6DC717B-CDAA-40D0-890F-61A155E9F5C9")]
	public class Var_Unsigned2Byte : Variable_UnSigned
	{
		private Var_Unsigned2Byte()
		{
		}

		public static Var_Unsigned2Byte Create()
		{
			Var_Unsigned2Byte instance = new Var_Unsigned2Byte();
			instance.Initialize(ushort.MaxValue, 0, new Guid("B6DC717B-CDAA-40D0-890F-61A155E9F5C9"));
			return instance;
		}
	}

	/// <summary>
	/// Variablenklasse für einen Wert mit Vorzeichen von -32768 bis 32767 (Grenzen des Zählers 2 Byte)
	/// </summary>
	[Serializable]
	[VariableAttribute("CEB522EF-2B47-4EA2-9E10-AA6DD4C7C173")]
	public class Var_Signed2Byte : Variable_Signed
	{
		private Var_Signed2Byte()
		{
		}

		public static Var_Signed2Byte Create()
		{
			Var_Signed2Byte instance = new Var_Signed2Byte();
			instance.Initialize(short.MaxValue, short.MinValue, new Guid("CEB522EF-2B47-4EA2-9E10-AA6DD4C7C173"));
			return instance;
		}
	}

	/// <summary>
	/// Variablenklasse für die Nummer eines Benutzersymbols: ein Byte, die Benutzersymbole beginnen
	/// bei 128 (der Vorgabe der Parameter), darunter liegen die Symbole der Datenbank.
	/// </summary>
	[Serializable]
	[VariableAttribute("5507D2F1-22F9-4A36-944C-AB73ECE8876F")]
	public class Var_UserBitmapUnsigned : Variable_UnSigned
	{
		private Var_UserBitmapUnsigned()
		{
		}

		public static Var_UserBitmapUnsigned Create()
		{
			Var_UserBitmapUnsigned instance = new Var_UserBitmapUnsigned();
			instance.Initialize(255, 128, new Guid("5507D2F1-22F9-4A36-944C-AB73ECE8876F"));
			return instance;
		}
	}
}
