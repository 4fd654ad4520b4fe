using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Permissions;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PersistenceDataTypes;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Ein projektierter Kanal eines Geräts (oder Unterkanal eines Kanals) mit seiner Applikation.
	/// Tabelle "PrjChannel". Parameter und Objekte der Applikation hängen in der Datenbank am Kanal.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class PrjChannel : Data, IPrjChannel, IComparable, ISerializable
	{
		private IDevice device;
		private IPrjChannel parentPrjChannel;
		private IPrjApplication prjApplication;
		private Channel channel;
		private PrjChannels prjChannels;
		private string channelTextItem;
		private string dChannelTextItem;
		private string applicationTextItem;
		private int displayOrder;
		private bool visible = true;
		private bool isHidden;
		private bool wasSet;
		private ParameterValueList parameterValueList;

		public PrjChannel(){}

		#region Serialisierung
		// serializeAll = false: ohne die Verweise auf Gerät und übergeordneten Kanal (Snapshot).
		private bool serializeAll = true;

		protected PrjChannel(SerializationInfo info, StreamingContext context)
		{
			itemID = (Guid) info.GetValue("itemID", typeof(Guid));
			isDirty = info.GetBoolean("isDirty");
			isNew = info.GetBoolean("isNew");
			exists = info.GetBoolean("exists");
			isDeleted = info.GetBoolean("isDeleted");
			bNew = info.GetBoolean("bNew");
			deleted = info.GetBoolean("deleted");
			isCopyOf = info.GetBoolean("isCopyOf");
			plugIn = info.GetBoolean("plugIn");
			serializeAll = info.GetBoolean("serializeAll");
			if (serializeAll)
			{
				device = (IDevice) info.GetValue("device", typeof(IDevice));
				parentPrjChannel = (IPrjChannel) info.GetValue("parentPrjChannel", typeof(IPrjChannel));
			}
			prjApplication = (IPrjApplication) info.GetValue("prjApplication", typeof(IPrjApplication));
			channel = (Channel) info.GetValue("channel", typeof(Channel));
			prjChannels = (PrjChannels) info.GetValue("prjChannels", typeof(PrjChannels));
			channelTextItem = info.GetString("channelTextItem");
			dChannelTextItem = info.GetString("dChannelTextItem");
			applicationTextItem = info.GetString("applicationTextItem");
			displayOrder = info.GetInt32("displayOrder");
			visible = info.GetBoolean("visible");
			isHidden = info.GetBoolean("isHidden");
			wasSet = info.GetBoolean("wasSet");
			parameterValueList = (ParameterValueList) info.GetValue("parameterValueList", typeof(ParameterValueList));
		}

		[SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("itemID", itemID);
			info.AddValue("isDirty", isDirty);
			info.AddValue("isNew", isNew);
			info.AddValue("exists", exists);
			info.AddValue("isDeleted", isDeleted);
			info.AddValue("bNew", bNew);
			info.AddValue("deleted", deleted);
			info.AddValue("isCopyOf", isCopyOf);
			info.AddValue("plugIn", plugIn);
			info.AddValue("serializeAll", serializeAll);
			if (serializeAll)
			{
				info.AddValue("device", device);
				info.AddValue("parentPrjChannel", parentPrjChannel);
			}
			info.AddValue("prjApplication", prjApplication);
			info.AddValue("channel", channel);
			info.AddValue("prjChannels", prjChannels);
			info.AddValue("channelTextItem", channelTextItem);
			info.AddValue("dChannelTextItem", dChannelTextItem);
			info.AddValue("applicationTextItem", applicationTextItem);
			info.AddValue("displayOrder", displayOrder);
			info.AddValue("visible", visible);
			info.AddValue("isHidden", isHidden);
			info.AddValue("wasSet", wasSet);
			info.AddValue("parameterValueList", parameterValueList);
		}

		/// <summary>
		/// Wird an die Unterkanäle und die Parameter der Applikation weitergegeben; das lädt sie,
		/// falls sie noch nicht geladen sind.
		/// </summary>
		public bool SerializeAll
		{
			get { return serializeAll; }
			set
			{
				serializeAll = value;
				foreach (PrjChannel prjChan in PrjChannels)
				{
					prjChan.SerializeAll = value;
				}
				if (prjApplication != null)
				{
					foreach (PrjParameter prjParam in prjApplication.PrjParameters)
					{
						prjParam.SerializeAll = value;
					}
				}
			}
		}
		#endregion

		#region allgemeiner Member
		protected override String Interface
		{
			get { return "IPrjChannel"; }
		}

		int IComparable.CompareTo(object o)
		{
			if(!(o is PrjChannel))
				throw new ArgumentException("Objekt 'o' muss vom Typ 'PrjChannel' sein");
			return ((IPrjChannel)this).DisplayOrder - ((IPrjChannel)o).DisplayOrder;
		}

		internal override bool IsChild(Guid itemID)
		{
			return ((IData)this).ItemID.Equals(itemID);
		}

		internal bool IsParent(Guid itemID)
		{
			if (((IData)this).ItemID.Equals(itemID))
				return true;
			if (ParentPrjChannel != null)
				return ((PrjChannel)ParentPrjChannel).IsParent(itemID);
			return ((Device)((IPrjChannel)this).Device).IsParent(itemID);
		}

		internal override void UpdateSubCollections()
		{
			if (prjApplication != null)
			{
				((Data)prjApplication).UpdateSubCollections();
			}
			foreach (IPrjChannel prjChan in PrjChannels)
			{
				((IPrjChannels)PrjChannels).Update(prjChan);
				((Data)prjChan).UpdateSubCollections();
			}
		}

		internal void SetDevice(Device device)
		{
			this.device = device;
		}

		/// <summary>
		/// Ein neuer Kanal übernimmt die Namen des Katalogkanals, und gleich wird die Applikation
		/// gewählt (siehe TestOfAutoApplication).
		/// </summary>
		internal void SetChannel(Channel channel)
		{
			this.channel = channel;
			if (((IData)this).IsNew)
			{
				channelTextItem = channel.Name;
				dChannelTextItem = channel.DName;
				TestOfAutoApplication();
			}
		}

		internal void SetPrjApplication(PrjApplication prjApplication)
		{
			this.prjApplication = prjApplication;
			if (prjApplication != null)
			{
				prjApplication.SetPrjChannel(this);
			}
		}

		internal void SetChannelTextItem(string textItem)
		{
			channelTextItem = textItem;
		}

		internal void SetDChannelTextItem(string textItem)
		{
			dChannelTextItem = textItem;
		}

		internal void SetApplicationTextItem(string textItem)
		{
			applicationTextItem = textItem;
		}

		/// <summary>
		/// Legt zur Applikation des Katalogs die Projektapplikation an; der Kanal übernimmt ihren Namen.
		/// </summary>
		private void NewPrjApplication(Application application)
		{
			PrjApplication prjApp = TopObject.Factory.GetPrjApplication(Guid.NewGuid());
			prjApp.SetApplication(application);
			SetPrjApplication(prjApp);
			applicationTextItem = application.Name;
			SetIsDirty(true);
		}

		/// <summary>
		/// Nur für das Zerlegen des Snapshots: der Kanal verliert seine Applikation.
		/// </summary>
		internal void ClearApplication()
		{
			prjApplication = null;
			parameterValueList = null;
		}

		/// <summary>
		/// Ein Kanal ohne Applikation bekommt die erste, die sein Katalogkanal anbietet; ein Kanal,
		/// der keine anbietet, bleibt ohne.
		/// </summary>
		internal void TestOfAutoApplication()
		{
			if (prjApplication == null || prjApplication.Application == null)
			{
				Applications apps = ((IPrjChannel)this).Applications;
				if (apps.Count > 0)
				{
					NewPrjApplication(apps[0]);
				}
			}
		}

		/// <summary>
		/// Nach dem Laden: ein Partnerkanal eines anderen Kanals (gemeinsame Parameter) wird wie
		/// beim Anlegen als nicht vorhanden und verborgen markiert; die Datenbank speichert das nicht.
		/// </summary>
		internal void TestOfDoubleChannel()
		{
			bool partner;
			if (ParentPrjChannel != null)
				partner = ((PrjChannel)ParentPrjChannel).IsChannelPartnerOf(this);
			else
				partner = ((Device)GetDevice).IsChannelPartnerOf(this);
			if (partner)
			{
				Exists = false;
				Visible = false;
				IsHidden = true;
			}
		}

		/// <summary>
		/// Entfernt die Zuordnungen (Aktionen) der Objekte des angegebenen Kanals.
		/// </summary>
		internal void DropActions(IPrjChannel prjChan)
		{
			if (prjChan.PrjApplication == null) return;
			foreach (ICommunicationObject co in prjChan.PrjApplication.CommunicationObjects)
			{
				for (int i = co.Associations.Count; i > 0; i--)
				{
					co.Associations.Delete(i-1);
				}
			}
		}

		/// <summary>
		/// Setzt die Parameter der Applikation auf ihre Anfangswerte zurück.
		/// </summary>
		public void Reset()
		{
			if (prjApplication == null) return;
			foreach (IPrjParameter prjParam in prjApplication.PrjParameters)
			{
				prjParam.Value = prjParam.Parameter.Init;
			}
		}

		internal void SubScribeGlobalParameterChangedEvent()
		{
			if (prjApplication != null)
			{
				((PrjApplication)prjApplication).SubScribeGlobalParameterChangedEvent();
			}
			if (prjChannels != null)
			{
				foreach (PrjChannel prjChan in prjChannels)
				{
					prjChan.SubScribeGlobalParameterChangedEvent();
				}
			}
		}
		#endregion

		#region Unterkanäle
		/// <summary>
		/// Unterkanäle; ohne gespeicherte Unterkanäle wird je Katalog-Unterkanal einer angelegt.
		/// </summary>
		public PrjChannels PrjChannels
		{
			get
			{
				if (prjChannels == null)
				{
					prjChannels = new PrjChannels();
					prjChannels.Parent = this;
					if (!PlugIn)
					{
						prjChannels.Fill();
						foreach (PrjChannel prjChan in prjChannels)
						{
							prjChan.TestOfAutoApplication();
							prjChan.TestOfDoubleChannel();
						}
					}
					if (prjChannels.Count == 0)
					{
						foreach (Channel subChannel in ProductFactory.GetChannels(this))
						{
							IPrjChannel newPrjChannel;
							int i;
							((IPrjChannels)prjChannels).AddNew(out newPrjChannel, out i);
							((PrjChannel)newPrjChannel).SetChannel(subChannel);
						}
					}
				}
				return prjChannels;
			}
		}

		public IPrjChannel ParentPrjChannel
		{
			get { return parentPrjChannel; }
			set { parentPrjChannel = value; }
		}

		/// <summary>
		/// Das Gerät, auch für Unterkanäle (über den übergeordneten Kanal).
		/// </summary>
		public IDevice GetDevice
		{
			get
			{
				if (device != null)
					return device;
				return ((PrjChannel)ParentPrjChannel).GetDevice;
			}
		}

		/// <summary>
		/// Typname des Katalogkanals ohne Namespace, z. B. "Produkt+Kanal".
		/// </summary>
		public string TypeName
		{
			get { return channel.TypeNameChannel; }
		}

		/// <summary>
		/// Typname des Übergeordneten: Kanal, sonst Produkt des Geräts.
		/// </summary>
		public string TopParentTypeName
		{
			get
			{
				if (ParentPrjChannel != null)
					return ((PrjChannel)ParentPrjChannel).TypeName;
				return GetDevice.Product.TypeName;
			}
		}

		internal bool NewChannel(Channel channel)
		{
			IPrjChannel prjChan = null;
			int index;
			IPrjChannels chans = PrjChannels;
			chans.AddNew(out prjChan, out index);
			((PrjChannel)prjChan).SetChannel(channel);

			if (IsChannelPartnerOf(prjChan))
			{
				((PrjChannel)prjChan).Exists = false;
				((PrjChannel)prjChan).Visible = false;
				((PrjChannel)prjChan).IsHidden = true;
				((PrjChannel)prjChan).DropActions(prjChan);
			}

			if (!PlugIn)
				chans.Update(prjChan);

			ChangeDescription cd = new ChangeDescription();
			cd.Object = new DomainObjectBase(prjChan.ItemID);
			cd.eChangeType = ChangeDescription.ChangeType.New;
			cd.Object.TypeName = prjChan.GetType().Name;

			if (ProductFactory.ClientCancelEvent.OnChangedEv(PrjChannels, cd)) return false;

			return ProductFactory.ChannelEvent.OnChangedEv(PrjChannels, cd);
		}

		internal bool DeleteChannel(IPrjChannel channel)
		{
			int j = 0;
			foreach (IPrjChannel i in PrjChannels)
			{
				if (i.ItemID.Equals(channel.ItemID))
				{
					bool bMustAskUser = false;
					PrjChannels.DeleteInternal(j, out bMustAskUser, true);
					return !bMustAskUser;
				}
				j++;
			}
			return true;
		}

		/// <summary>
		/// Ist der Kanal Partner (DoubleChannel) eines der Unterkanäle?
		/// </summary>
		internal bool IsChannelPartnerOf(IPrjChannel channel)
		{
			foreach (IPrjChannel prjChan in PrjChannels)
			{
				if (((PrjChannel)prjChan).HasPartnerChannel())
				{
					foreach (string doubleChannel in prjChan.Channel.PDChannel.DoubleChannel)
					{
						if (doubleChannel.Equals(channel.Channel.TypeNameChannel))
							return true;
					}
				}
			}
			return false;
		}

		internal bool HasPartnerChannel()
		{
			return channel.PDChannel.DoubleChannel.Length > 0;
		}

		/// <summary>
		/// Ein verborgener Kanal, der Partner eines Kanals seines Geräts bzw. übergeordneten Kanals
		/// ist.
		/// </summary>
		internal bool IsHiddenChannelPartner()
		{
			if (!IsHidden)
				return false;
			if (ParentPrjChannel != null)
				return ((PrjChannel)ParentPrjChannel).IsChannelPartnerOf(this);
			return ((Device)GetDevice).IsChannelPartnerOf(this);
		}

		public bool Visible
		{
			get { return visible; }
			set { visible = value; }
		}

		public bool IsHidden
		{
			get { return isHidden; }
			set { isHidden = value; }
		}

		/// <summary>
		/// Wird vor dem Klonen gesetzt (Data.Clone).
		/// </summary>
		public bool WasSet
		{
			get { return wasSet; }
			set { wasSet = value; }
		}

		/// <summary>
		/// Lokale Parameterwerte der Applikation, für die Bedingungen ihrer Parameter und Objekte.
		/// </summary>
		public ParameterValueList ParameterValueList
		{
			get
			{
				if (parameterValueList == null)
				{
					parameterValueList = new ParameterValueList();
					if (prjApplication != null && prjApplication.Application != null)
					{
						foreach (string s in prjApplication.Application.PDBApplication.ParametersUsedInConditions)
						{
							parameterValueList.Add(s);
						}
					}
				}
				return parameterValueList;
			}
			set { parameterValueList = value; }
		}

		internal bool GlobalInit
		{
			get { return ((Device)GetDevice).GlobalInit; }
		}
		#endregion

		#region IPrjChannel
		Applications IPrjChannel.Applications
		{
			get { return ProductFactory.GetApplications(this); }
		}

		IDevice IPrjChannel.Device
		{
			get { return device; }
		}

		Channel IPrjChannel.Channel
		{
			get { return channel; }
		}

		/// <summary>
		/// Wechselt die Applikation: Parameter und Objekte der alten werden gelöscht, da sie in der
		/// Datenbank am Kanal hängen und sonst mit der neuen geladen würden.
		/// </summary>
		void IPrjChannel.SetPrjApplication(Application application)
		{
			if (prjApplication != null)
			{
				IPrjParameters prjParams = prjApplication.PrjParameters;
				for (int i = prjParams.Count; i > 0; i--)
				{
					prjParams.Delete(i-1);
				}
				ICommunicationObjects comObjs = prjApplication.CommunicationObjects;
				for (int i = comObjs.Count; i > 0; i--)
				{
					comObjs.Delete(i-1);
				}
				TopObject.Factory.RemovePrjApplication(prjApplication.ItemID);
			}
			parameterValueList = null;
			NewPrjApplication(application);
		}

		IPrjApplication IPrjChannel.PrjApplication
		{
			get { return prjApplication; }
		}

		string IPrjChannel.ChannelTextItem
		{
			get { return channelTextItem; }
		}

		string IPrjChannel.DChannelTextItem
		{
			get { return dChannelTextItem; }
		}

		string IPrjChannel.ApplicationTextItem
		{
			get { return applicationTextItem; }
		}

		int IPrjChannel.DisplayOrder
		{
			get { return displayOrder; }
			set { displayOrder = value; SetIsDirty(true); }
		}

		string IPrjChannel.Name
		{
			get { return channel.Name; }
		}

		uint IPrjChannel.Number
		{
			get { return channel.Num; }
		}

		/// <summary>
		/// Neue Liste bei jedem Aufruf, gefüllt mit der Abfrage "ObjectsWithAction".
		/// </summary>
		ICommunicationObjects IPrjChannel.ObjectsWithAction(IAction action)
		{
			ICommunicationObjects objects = new CommunicationObjects();
			((Collection)objects).Parent = this;
			if (!PlugIn)
				((Collection)objects).Fill("ObjectsWithAction", action);
			return objects;
		}

		bool IPrjChannel.HasSubChannels
		{
			get
			{
				if (prjChannels == null)
					return ProductFactory.GetChannels(this).Count > 0;
				return prjChannels.Count > 0;
			}
		}
		#endregion

		#region abstract Members
		// Alles kommt vom übergeordneten Kanal, sonst vom Gerät.
		private Data Owner
		{
			get
			{
				if (ParentPrjChannel != null)
					return (Data)ParentPrjChannel;
				return (Data)((IPrjChannel)this).Device;
			}
		}

		/// <summary>
		/// Die Factory wertet danach Bedingungen mit den Werten dieses Kanals aus.
		/// </summary>
		protected internal override ProductFactory ProductFactory
		{
			get
			{
				ProductFactory pf = Owner.ProductFactory;
				pf.ParameterValueList = this.ParameterValueList;
				return pf;
			}
		}

		protected internal override Connection DBConnection
		{
			get { return Owner.DBConnection; }
		}

		public override bool PlugIn
		{
			get { return Owner.PlugIn; }
			set { base.PlugIn = value; }
		}

		public override PrjDatabase TopObject
		{
			get { return Owner.TopObject; }
			set { Owner.TopObject = value; }
		}
		#endregion
	}
}
