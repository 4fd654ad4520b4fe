using System;
using System.Runtime.Serialization;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	// Die Produkte der Datenbank, benannt wie im Produktkatalog (ProductCatalogue, Zeilen "D," und
	// "C,"): je ein Gerät für jede BCU, deren Image gebildet wird (BCU1, BCU7, Medienkoppler, Controller).
	// Ihre Kanäle nennen die Applikationen, die der Kanal tragen kann.

	/// <summary>
	/// Netzankoppler UP mit triton 3fach und Lichtszenenfunktion: der Lichtszenenaktor.
	/// Anzahl der Objekte und der Lichtszenen sind Geräteparameter (ParameterValueList.GlobalList).
	/// </summary>
	[Serializable, Product("Pr_BCU1_6920U_6322_101_Netzankoppler_UP_triton_3f_Lsz", "0F404586-BF9B-4CDA-9540-775B4D7C5954")]
	public class Pr_BCU1_6920U_6322_101_Netzankoppler_UP_triton_3f_Lsz : Product
	{
		private Pr_BCU1_6920U_6322_101_Netzankoppler_UP_triton_3f_Lsz()
		{
		}

		public static Pr_BCU1_6920U_6322_101_Netzankoppler_UP_triton_3f_Lsz Create()
		{
			Pr_BCU1_6920U_6322_101_Netzankoppler_UP_triton_3f_Lsz p = new Pr_BCU1_6920U_6322_101_Netzankoppler_UP_triton_3f_Lsz();
			p.Name = "Netzankoppler UP triton 3fach mit Lichtszenenfunktion";
			p.OrderNo = "6920 U-102+6322-xx-101";
			p.Type = ProductType.BUTTON;
			p.BCU = BCUType.BCU1;
			// Netzankoppler: BCU1 auf Powerline (PL110), die Maske, deren Systemroutinen das Image kennt.
			p.MinMaskVersion = 0x1012;
			// Die Applikation legt ihren Eintrag in der Funktionstabelle an (CreateStdFunctionTabEntry).
			p.SupportsFunctionTable = true;
			p.TopBitMap = "6322-24-101";
			p.BottomBitMap = "6920-101_P";
			p.ItemID = new Guid("0F404586-BF9B-4CDA-9540-775B4D7C5954");
			return p;
		}

		[Serializable, Parameter("42A35B89-4477-447B-9127-B85D4E287A22")]
		public class Page_General : Parameter
		{
			private Page_General() { }

			public static Page_General Create()
			{
				Page_General d = new Page_General();
				d.Initialize(0u, AddrAttribute.NoAddress, 0u, 0ul, (byte)0, 0L, ParamType.V_PAGE, "Allgemein", "", 0, 0u, true, new Guid("42A35B89-4477-447B-9127-B85D4E287A22"));
				return d;
			}

			[Serializable, Parameter("4CCD61B5-F99F-4A92-AADB-4480E15A4F51")]
			public class Par_NumberOfObjects : Parameter
			{
				private Par_NumberOfObjects() { }

				public static Par_NumberOfObjects Create()
				{
					Par_NumberOfObjects d = new Par_NumberOfObjects();
					d.Initialize(0u, AddrAttribute.NoAddress, 1u, 0xFFul, (byte)0, 1L, ParamType.V_UNSIGNED, ResourceFactory.RManager.GetString("Text_NumberOfObjects"), "Var_UnsignedByte", 1, 0u, true, new Guid("4CCD61B5-F99F-4A92-AADB-4480E15A4F51"));
					return d;
				}
			}

			[Serializable, Parameter("6872AB93-C77E-4E59-B766-C540EDA0C1A6")]
			public class Par_NumberOfLightScenes : Parameter
			{
				private Par_NumberOfLightScenes() { }

				public static Par_NumberOfLightScenes Create()
				{
					Par_NumberOfLightScenes d = new Par_NumberOfLightScenes();
					d.Initialize(0u, AddrAttribute.NoAddress, 1u, 0xFFul, (byte)0, 1L, ParamType.V_UNSIGNED, "Anzahl der Lichtszenen", "Var_UnsignedByte", 2, 0u, true, new Guid("6872AB93-C77E-4E59-B766-C540EDA0C1A6"));
					return d;
				}
			}
		}

		[Serializable, Channel("3536EF5B-FA4A-4E13-8AF0-26701C9F3D6E")]
		public class Chn_Lichtszenen : Channel
		{
			private Chn_Lichtszenen() { }
			// Channel is ISerializable: a copy of a device (its snapshot) builds the channel with this.
			protected Chn_Lichtszenen(SerializationInfo info, StreamingContext context) : base(info, context) { }

			public override string[] Applications
			{
				get { return new string[] { "App_LightSceneActor" }; }
			}

			public static Chn_Lichtszenen Create()
			{
				Chn_Lichtszenen c = new Chn_Lichtszenen();
				c.Initialize("Lichtszenen", 1, "", 0, true, 0, new Guid("3536EF5B-FA4A-4E13-8AF0-26701C9F3D6E"));
				return c;
			}
		}
	}

	/// <summary>
	/// Controlpanel Color: seine Bedienelemente tragen die Applikationen der Tasten, Dimmer-Schieberegler,
	/// Zähler und Medientasten.
	/// </summary>
	[Serializable, Product("Pr_BCU7_6936_100C_Controlpanel_color", "1BD1D9EF-1B71-42EE-96BF-A2E8EC053CCB")]
	public class Pr_BCU7_6936_100C_Controlpanel_color : Product
	{
		private Pr_BCU7_6936_100C_Controlpanel_color()
		{
		}

		public static Pr_BCU7_6936_100C_Controlpanel_color Create()
		{
			Pr_BCU7_6936_100C_Controlpanel_color p = new Pr_BCU7_6936_100C_Controlpanel_color();
			p.Name = "Controlpanel Color";
			p.OrderNo = "6936/100C";
			p.Type = ProductType.SENSOR;
			p.BCU = BCUType.BCU7;
			p.MinMaskVersion = 0x17B0;
			p.TopBitMap = "6136_100";
			p.ItemID = new Guid("1BD1D9EF-1B71-42EE-96BF-A2E8EC053CCB");
			return p;
		}

		[Serializable, Channel("3BD295EF-882F-4435-B569-9BE2B6CF207B")]
		public class Chn_Bedienelement : Channel
		{
			private Chn_Bedienelement() { }
			// Channel is ISerializable: a copy of a device (its snapshot) builds the channel with this.
			protected Chn_Bedienelement(SerializationInfo info, StreamingContext context) : base(info, context) { }

			public override string[] Applications
			{
				get
				{
					return new string[] {
						"App_CtrlADimmerSlider", "App_CtrlAZaehler2Byte", "App_CtrlDimmerSlider", "App_CtrlSDimmerSlider",
						"App_MdBackTaster", "App_MdDownTaster", "App_MdLautstaerkerTaster", "App_MdMuteTaster",
						"App_MdPauseTaster", "App_MdPlayTaster", "App_MdSkriptBackTaster", "App_MdSkriptVorTaster",
						"App_MdStopTaster", "App_MdTitleVorTaster", "App_MdTitleBackTaster", "App_MdUpTaster",
						"App_MediaCDTaster", "App_MediaSenderTaster", "App_MediaTaster04" };
				}
			}

			public static Chn_Bedienelement Create()
			{
				Chn_Bedienelement c = new Chn_Bedienelement();
				c.Initialize("Bedienelement", 1, "", 0, true, 0, new Guid("3BD295EF-882F-4435-B569-9BE2B6CF207B"));
				return c;
			}
		}
	}

	/// <summary>
	/// Systemkoppler (Repeater), REG: der Medienkoppler.
	/// </summary>
	[Serializable, Product("Pr_BIMM112_6987_10_Systemkoppler_REG", "38C31103-8B43-488A-B33E-42B8E3AB19B7")]
	public class Pr_BIMM112_6987_10_Systemkoppler_REG : Product
	{
		private Pr_BIMM112_6987_10_Systemkoppler_REG()
		{
		}

		public static Pr_BIMM112_6987_10_Systemkoppler_REG Create()
		{
			Pr_BIMM112_6987_10_Systemkoppler_REG p = new Pr_BIMM112_6987_10_Systemkoppler_REG();
			p.Name = "Systemkoppler (Repeater), REG";
			p.OrderNo = "6987/10";
			p.Type = ProductType.REPEATER;
			p.BCU = BCUType.MEDIACOUPLER;
			p.MinMaskVersion = 0x1900;
			p.TopBitMap = "6987_10";
			p.BottomBitMap = "6982";
			p.ItemID = new Guid("38C31103-8B43-488A-B33E-42B8E3AB19B7");
			return p;
		}

		/// <summary>
		/// Ohne Kanäle ist das Image absolut: die Konfiguration des Kopplers liegt ab 0x5000 im Bereich,
		/// den das Image dem Medienkoppler gibt; geladen wird nur, was die Maske der Parameter wählt.
		/// </summary>
		public override void PreCompileImage(CreateImageContext ctxt, CreateImageData data, ChangeHint changeHint)
		{
			CreateImageContext.MemoryResource res = ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.RfmProtocol];
			CreateImageContext.Segment seg = res.GetSegment(res.AddSegment(CreateImageContext.SegmentId.FixedCode, true,
				CreateImageContext.Affinity.FixedAddr, 1, 0x5000, 0x7600));
			seg.AllocData(0x20);
			seg.UseMask(0);
			ctxt.ApplyAbsParameters(this, ref data.GlobalParameters, changeHint);
			foreach (CreateImageData.ParameterData par in data.GlobalParameters)
				seg.Mask[par.Parameter.Addr - 0x5000] = (byte)par.Parameter.Mask;
		}

		[Serializable, Parameter("E9711E45-1060-43CD-9B9F-C34A6462AFDA")]
		public class Par_Grundkonfiguration : Parameter
		{
			private Par_Grundkonfiguration() { }

			public static Par_Grundkonfiguration Create()
			{
				Par_Grundkonfiguration d = new Par_Grundkonfiguration();
				d.Initialize(0x500Eu, AddrAttribute.Absolute, 1u, 0xFFul, (byte)0, 0x3CL, ParamType.Access_Abs_Byte, "Grundkonfiguration", "", 0, 0u, true, new Guid("E9711E45-1060-43CD-9B9F-C34A6462AFDA"));
				return d;
			}
		}

		[Serializable, Parameter("24F7207A-0DAD-4FC8-8150-5FD8A5B4CB97")]
		public class Par_Wiederholungen : Parameter
		{
			private Par_Wiederholungen() { }

			public static Par_Wiederholungen Create()
			{
				Par_Wiederholungen d = new Par_Wiederholungen();
				d.Initialize(0x501Cu, AddrAttribute.Absolute, 1u, 0x0Ful, (byte)0, 3L, ParamType.Access_Abs_Byte, "Wiederholungen", "", 1, 0u, true, new Guid("24F7207A-0DAD-4FC8-8150-5FD8A5B4CB97"));
				return d;
			}
		}
	}

	/// <summary>
	/// Leit-/Zeitleitstelle (Controller), AP.
	/// </summary>
	[Serializable, Product("Pr_BCU1_6910_Controller", "B88E0145-B907-4989-983D-BD8A82873CA8")]
	public class Pr_BCU1_6910_Controller : Product
	{
		private Pr_BCU1_6910_Controller()
		{
		}

		public static Pr_BCU1_6910_Controller Create()
		{
			Pr_BCU1_6910_Controller p = new Pr_BCU1_6910_Controller();
			p.Name = "Leit-/Zeitleitstelle (Controller), AP";
			p.OrderNo = "6910";
			p.Type = ProductType.CONTROLLER;
			p.BCU = BCUType.BCU1;
			// wie der Netzankoppler eine BCU1 mit der Maske 0x1012.
			p.MinMaskVersion = 0x1012;
			p.TopBitMap = "N_Controller";
			p.ItemID = new Guid("B88E0145-B907-4989-983D-BD8A82873CA8");
			return p;
		}
	}
}
