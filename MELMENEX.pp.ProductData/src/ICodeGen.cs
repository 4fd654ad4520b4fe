namespace MELMENEX.pp.ProductData
{
	/// <summary>
	/// Erzeugt Maschinencode in ein Segment, wenn ein Produkt keine Funktionstabelle hat
	/// (Aufrufe in UserInit/UserMain/UserSave) und für den Abschluss des Codes.
	/// </summary>
	public interface ICodeGen
	{
		/// <summary>
		/// Mehrbyte-Parameter werden mit dem höchstwertigen Byte zuerst geschrieben.
		/// </summary>
		bool BigEndianParameters { get; }

		/// <summary>
		/// Ruft die Routine am Ziel auf und übergibt ihr die Adresse der Parameter (paramRes None und
		/// paramSeg -1: paramOff ist der Wert selbst; paramRes None sonst: keine Parameter).
		/// </summary>
		void GenerateFunctionCall(CreateImageContext.Segment seg,
			CreateImageContext.MemoryResourceIndex paramRes, short paramSeg, uint paramOff,
			CreateImageContext.MemoryResourceIndex targetRes, short targetSeg, uint targetOff);

		void GenerateReturn(CreateImageContext.Segment seg);

		void GenerateCallInstallScheduler(CreateImageContext.Segment seg);
	}

	/// <summary>
	/// Codeerzeugung für die 68HC05 der BCU1: LDX #Parameter (0xAE), JSR Ziel (0xCD), RTS (0x81).
	/// Die Adressen werden beim Binden über Relocations eingetragen.
	/// </summary>
	public class CodeGen68HC05 : ICodeGen
	{
		public bool BigEndianParameters
		{
			get { return true; }
		}

		public void GenerateFunctionCall(CreateImageContext.Segment seg,
			CreateImageContext.MemoryResourceIndex paramRes, short paramSeg, uint paramOff,
			CreateImageContext.MemoryResourceIndex targetRes, short targetSeg, uint targetOff)
		{
			if (paramRes != CreateImageContext.MemoryResourceIndex.None || paramSeg < 0)
			{
				uint ldx = seg.AllocData(2);
				seg.Data[ldx] = 0xAE;
				if (paramRes != CreateImageContext.MemoryResourceIndex.None)
					seg.AddRelocInfo(ldx + 1, CreateImageContext.RelocKind.Abs8, paramRes, (ushort)paramSeg, paramOff);
				else
					seg.Data[ldx + 1] = (byte)paramOff;
			}
			uint jsr = seg.AllocData(3);
			seg.Data[jsr] = 0xCD;
			seg.AddRelocInfo(jsr + 1, CreateImageContext.RelocKind.Abs16M, targetRes, (ushort)targetSeg, targetOff);
		}

		public void GenerateReturn(CreateImageContext.Segment seg)
		{
			uint rts = seg.AllocData(1);
			seg.Data[rts] = 0x81;
		}

		public void GenerateCallInstallScheduler(CreateImageContext.Segment seg)
		{
			uint jsr = seg.AllocData(3);
			seg.Data[jsr] = 0xCD;
			seg.AddRomRelocInfo(jsr + 1, CreateImageContext.RelocKind.Abs16M, CreateImageContext.SystemFunctionIndex.U_InstallScheduler);
		}
	}
}
