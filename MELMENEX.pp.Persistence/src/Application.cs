using System;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Wrapper einer Applikation der Produktdatenbank (wie Product, Channel, ProdObject). Bis auf
	/// TypeNameApplication wird alles von der gekapselten Applikation gelesen.
	/// </summary>
	[Serializable]
	public class Application : Element
	{
		private MELMENEX.pp.ProductData.Application application;
		private string typeNameApplication;

		internal Application()
		{
		}

		internal MELMENEX.pp.ProductData.Application PDBApplication
		{
			get { return application; }
			set { application = value; }
		}

		/// <summary>
		/// Die gekapselte Applikation selbst; Device.PrepareCreateImageData liest sie über
		/// Reflection für die Imageerstellung.
		/// </summary>
		private MELMENEX.pp.ProductData.Application InternalPDBApplication
		{
			get { return application; }
		}

		/// <summary>
		/// Typname ohne Namespace, so wie er in der Projektdatenbank gespeichert wird.
		/// </summary>
		public string TypeNameApplication
		{
			get { return typeNameApplication; }
			set { typeNameApplication = value; }
		}

		/// <summary>
		/// Der Typ der Applikationsklasse; ihre geschachtelten Typen sind Parameter und Objekte.
		/// </summary>
		internal Type PDBApplicationType
		{
			get { return application.GetType(); }
		}

		public override Guid ItemID
		{
			get { return application.ItemID; }
		}

		public string Name
		{
			get { return application.Name; }
		}

		public AppType Type
		{
			get { return application.Type; }
		}

		public uint Reference
		{
			get { return application.Reference; }
		}

		public uint Version
		{
			get { return application.Version; }
		}

		public bool Auto
		{
			get { return application.Auto; }
		}

		public Status Status
		{
			get { return application.Status; }
		}

		public bool Absolute
		{
			get { return application.Absolute; }
		}

		public ushort MinMaskVersion
		{
			get { return application.MinMaskVersion; }
		}

		public byte MinMaskRevision
		{
			get { return application.MinMaskRevision; }
		}

		public Referenced Referenced
		{
			get { return application.Referenced; }
		}

		internal void CompileImage(CreateImageContext context, CreateImageData data, ushort channelNumber, ChangeHint changeHint)
		{
			application.CompileImage(context, data, channelNumber, changeHint);
		}
	}
}
