using System;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.pp.ProductData
{
	/// <summary>
	/// Beschreibt ein Produkt (Gerät) der Produktdatenbank (abgeleitet von <c>Element</c>): Kopfdaten
	/// für Katalog und Projekt, und die Schritte vor und nach dem Übersetzen der Kanäle ins Image.
	/// Die abgeleiteten Klassen haben ein statisches Create() und ihre Kanäle als geschachtelte Klassen.
	/// </summary>
	[Serializable]
	public abstract class Product : Element
	{
		static readonly ICodeGen codeGen68HC05 = new CodeGen68HC05();

		public string Name { get; set; }
		public string OrderNo { get; set; }
		public ProductType Type { get; set; }
		public uint EIBCode { get; set; }
		public BCUType BCU { get; set; }
		public ushort MinMaskVersion { get; set; }
		public byte MinMaskRevision { get; set; }
		public uint Version { get; set; }
		public uint Reference { get; set; }
		public Status Status { get; set; }
		public DialogID DialogID { get; set; }
		public IconID IconID { get; set; }
		public int DisplayOrder { get; set; }
		public int InfoText { get; set; }
		public string TopBitMap { get; set; }
		public string BottomBitMap { get; set; }
		public string PDFFile { get; set; }
		public uint PDFPage { get; set; }
		public int UIPlugin { get; set; }

		/// <summary>
		/// Das Gerät hat eine Funktionstabelle; ohne sie erzeugt <c>CodeGen</c> direkte Aufrufe.
		/// </summary>
		public bool SupportsFunctionTable { get; set; }

		/// <summary>
		/// Globale Parameter, die in Bedingungen ausgewertet werden (wie bei <c>Application</c>).
		/// </summary>
		public virtual string[] ParametersUsedInConditions
		{
			get { return new string[0]; }
		}

		/// <summary>
		/// Codeerzeugung für den Prozessor des Geräts, ohne Überschreibung die der BCU1.
		/// </summary>
		public virtual ICodeGen CodeGen
		{
			get { return codeGen68HC05; }
		}

		/// <summary>
		/// Ob die Kommunikationsobjekte der Kanäle channel1 und channel2 zusammengelegt werden dürfen.
		/// </summary>
		public virtual bool CanIdentifyCommunicationObjects(CreateImageContext ctxt, CreateImageData data,
			ChangeHint changeHint, ushort channel1, ushort channel2)
		{
			return false;
		}

		public virtual void PreCompileImage(CreateImageContext ctxt, CreateImageData data, ChangeHint changeHint)
		{
		}

		public virtual void PostCompileImage(CreateImageContext ctxt, CreateImageData data, ChangeHint changeHint)
		{
		}
	}
}
