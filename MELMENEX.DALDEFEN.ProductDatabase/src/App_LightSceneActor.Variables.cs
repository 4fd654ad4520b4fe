using System;

using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	// Die Wertelisten der Aktorvoreinstellungen, die die Voreinstellungen der Aktortypen 2, 3 und 4
	// nennen und die keine Datei enthielt. Wie Var_ActorSettingsOnOff (Typ 0) und
	// Var_ActorSettingsPercent (Typ 1) trägt jeder Schlüssel den Wert oberhalb von Bit 32 (zwei Byte
	// oberhalb von Bit 24) und den Aktortyp im unteren Teil; 2^40 - 1 ist "Inaktiv", die Vorgabe
	// jeder Voreinstellung.
	public partial class App_LightSceneActor
	{
		[VariableAttribute("406D24FB-15AC-4525-90E2-CE504CD8EF85")]
		[Serializable]
		public class Var_Float_0_255 : pp.ProductData.Variable_Enum 
		{
			Var_Float_0_255()
			{}

			/// <summary>
			/// Aktortyp 2: die Werte 0 bis 255, n * 2^32 + 2.
			/// </summary>
			public static Var_Float_0_255 Create()
			{
				Var_Float_0_255 var = new Var_Float_0_255();
				OptionStruct	opt = new OptionStruct();
				for (long n = 0; n <= 255; n++)
					opt[(n << 32) + 2]	= n.ToString();
				opt[1099511627775]	= ResourceFactory.RManager.GetString("Text_Inactive");
				var.Initialize(opt, new Guid("406D24FB-15AC-4525-90E2-CE504CD8EF85"));
				return var;
			}
		}

		[VariableAttribute("82FB9DE2-4195-4BF7-BD57-36A324427DD6")]
		[Serializable]
		public class Var_FloatValue_1_32 : pp.ProductData.Variable_Enum 
		{
			Var_FloatValue_1_32()
			{}

			/// <summary>
			/// Aktortyp 4: die Lichtszenen 1 bis 32, mit der Szenennummer des Busses (Szene n ist
			/// n - 1): (n - 1) * 2^32 + 4.
			/// </summary>
			public static Var_FloatValue_1_32 Create()
			{
				Var_FloatValue_1_32 var = new Var_FloatValue_1_32();
				OptionStruct	opt = new OptionStruct();
				for (long n = 1; n <= 32; n++)
					opt[((n - 1) << 32) + 4]	= n.ToString();
				opt[1099511627775]	= ResourceFactory.RManager.GetString("Text_Inactive");
				var.Initialize(opt, new Guid("82FB9DE2-4195-4BF7-BD57-36A324427DD6"));
				return var;
			}
		}

		public partial class Var_Float20_100
		{
			/// <summary>
			/// Aktortyp 3: die Temperaturen -20 bis 100 °C in Schritten von 1 °C, als 2-Byte-Gleitkommawert
			/// des Busses (Mantisse in 0,01, Exponent) oberhalb von Bit 24: wert * 2^24 + 3.
			/// </summary>
			public static Var_Float20_100 Create()
			{
				Var_Float20_100 var = new Var_Float20_100();
				OptionStruct	opt = new OptionStruct();
				for (int celsius = -20; celsius <= 100; celsius++)
				{
					int mantissa = celsius * 100, exponent = 0;
					while (mantissa < -2048 || mantissa > 2047)
					{
						mantissa /= 2;
						exponent++;
					}
					long value = (mantissa < 0 ? 0x8000 : 0) | (exponent << 11) | (mantissa & 0x7FF);
					opt[(value << 24) + 3]	= celsius + " °C";
				}
				opt[1099511627775]	= ResourceFactory.RManager.GetString("Text_Inactive");
				var.Initialize(opt, new Guid("A8BFB0CD-5823-4495-97BD-5585EDC8B736"));
				return var;
			}
		}
	}
}
