using MELMENEX.pp.PDBEnums;

namespace MELMENEX.pp.ProductData
{
	/// <summary>
	/// Die Daten eines Geräts, aus denen das Image erstellt wird: Produkt, Adressen, globale Parameter,
	/// Kanäle mit Applikation, Parametern und Kommunikationsobjekten, und die Aktionen (Gruppenadressen).
	/// </summary>
	public class CreateImageData
	{
		/// <summary>
		/// Ein Parameter mit seinem aktuellen Wert (long, float oder string).
		/// </summary>
		public struct ParameterData
		{
			public Parameter Parameter;
			public object Value;
		}

		/// <summary>
		/// Ein Kommunikationsobjekt; Associations sind Indizes in <c>Actions</c>, der sendende zuerst.
		/// </summary>
		public struct CommunicationObjectData
		{
			public ProdObject ProdObject;
			public ObjectSize Size;
			public uint[] Associations;
			public bool IsSend;
			public bool IsReceive;
			public bool DaldefenCommunication;
			public bool DaldefenRead;
			public bool DaldefenReceive;
			public bool DaldefenStateRequest;
		}

		public struct ActionData
		{
			public ushort GroupAddress;
			public bool GroupSpeaker;
			public bool InternalAddress;
			public string ExternalAddressID;
		}

		/// <summary>
		/// Ein Kanal des Geräts. Die Image-Werte trägt die Imageerstellung nach dem Übersetzen ein.
		/// </summary>
		public class ChannelData
		{
			public Application Application;
			public uint ChannelNumber;
			public string FullName;
			public ParameterData[] ParameterData;
			public CommunicationObjectData[] CommunicationObjectData;
			public uint ImageParameterOffset;
			public uint ImageParameterSize;
			public uint ImageFirstCommunicationObject;
			public uint ImageNumCommunicationObjects;
		}

		public Product Product;
		public bool AbsoluteImage;
		public bool RepeaterPresent;
		public ushort MinMaskVersion;
		public byte MinMaskRevision;
		public short Manufacturer;
		public ushort PhysAddress;
		public ushort DomainAddress;
		public object InnerProject;
		public ParameterData[] GlobalParameters;
		public ChannelData[] Channels;
		public ActionData[] Actions;
	}
}
