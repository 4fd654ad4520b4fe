using System;
using MELMENEX.pp.PDBEnums;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace MELMENEX.pp.ProductData
{
	/// <summary>
	/// Beschreibt einen Kanal (abgeleitet von <c>Element</c>)
	/// </summary>
	[Serializable]
	public abstract class Channel : Element, ISerializable
	{
		#region    Member variables

		/// <summary>
		/// Name
		/// </summary>
		string name;

		/// <summary>
		/// Kanalnummer.
		/// </summary>
		uint num;

		/// <summary>
		/// Double Kanalnummer.
		/// </summary>
		uint dnum;

		/// <summary>
		/// Double Kanalname.
		/// </summary>
		string dname;

		bool visible;

		int displayOrder;

		public abstract string[] Applications
		{
			get;
		}


		#endregion Member variables

		#region    Serialization
		/// <summary>
		/// Keys carry a "Class+field" prefix and must match GetObjectData exactly; a missing key
		/// throws SerializationException.
		/// </summary>
		protected Channel(SerializationInfo info, StreamingContext context)
		{
			name = info.GetString("Channel+name");
			num = info.GetUInt32("Channel+num");
			dnum = info.GetUInt32("Channel+dnum");
			dname = info.GetString("Channel+dname");
			visible = info.GetBoolean("Channel+visible");
			displayOrder = info.GetInt32("Channel+displayOrder");
            ItemID = (Guid) info.GetValue("Element+itemID", typeof(Guid));
			Exists = info.GetBoolean("Element+exists");
			ElementVersion = info.GetUInt32("Element+elementVersion");
			// Since ElementVersion starts at 1, this only skips appType for streams that stored
			// version 0. Those keep the default AppType.
			if (ElementVersion > 0)
			{
				appType = (AppType) info.GetValue("Channel+appType", typeof(AppType));
			}
		}

		[SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			info.AddValue("Channel+name", name);
			info.AddValue("Channel+num", num);
			info.AddValue("Channel+dnum", dnum);
			info.AddValue("Channel+dname", dname);
			info.AddValue("Channel+visible", visible);
			info.AddValue("Channel+displayOrder", displayOrder);
			// appType is always written, so that the constructor can read it for every version
			// above 0.
			info.AddValue("Channel+appType", appType);
            info.AddValue("Element+itemID", ItemID);
			info.AddValue("Element+exists", Exists);
			info.AddValue("Element+elementVersion", ElementVersion);
		}
		#endregion Serialization

		#region    Initialization

		protected Channel()
		{
		}

		/// <summary>
		/// Initialisiert den Kanal
		/// </summary>
		protected void Initialize(string name, uint num, string dName, uint dNum, bool visible, int displayOrder, Guid itemID)
		{
			Name = name;
			Num = num;
			DNum = dNum;
			DName = dName;

			// A private setter is used because Visible is virtual and read-only.
			SetVisible(visible);
			DisplayOrder = displayOrder;
			ItemID = itemID;
		}
		#endregion Initialization

		#region    Properties

		AppType appType;
		public AppType AppType
		{
			get { return appType; }
			set { appType = value; }
		}

		public virtual string[] DoubleChannel
		{
			get { string[] s = new string[0]; return s; }
		}

		public virtual string NextChannel
		{
			// An empty string, not null, means that no next channel is configured.
			get { return ""; }
		}

        /// <summary>
		/// Name
		/// </summary>
        public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		/// <summary>
		/// Name in double speaker
		/// </summary>
		public string DName
		{
			get
			{
				return dname;
			}
			set
			{
				dname = value;
			}
		}

        /// <summary>
		/// Kanalnummer.
		/// </summary>
        public uint Num
		{
			get
			{
				return num;
			}
			set
			{
				num = value;
			}
		}

		/// <summary>
		/// Kanalnummer.
		/// </summary>
		public uint DNum
		{
			get
			{
				return dnum;
			}
			set
			{
				dnum = value;
			}
		}

		/// <summary>
		/// Gibt an, ob der Kanal im MDS sichtbar ist.
		/// </summary>
		public virtual bool Visible
		{
			get
			{
				return visible;
			}
		}

		private void SetVisible(bool visible)
		{
			this.visible = visible;
		}

		/// <summary>
		/// Reihenfolgenattribut im MDS. Wird wie folgt benutzt:
		/// Die Applikationsversion wird in den 16er Bereich gemappt.
		/// Die Applikationsversion muss zwischen 96 und 15999 liegen.
		/// Die unteren 4 Bits der Applikationsversion wird der <c>DisplayOrder</c> hinzugefügt.
		/// Der <c>DisplayOrder</c> muss also kleiner als 16 sein.
		/// </summary>
		public int DisplayOrder
		{
			get
			{
				return displayOrder;
			}
			// The doc limit of 16 is not checked here.
			set
			{
				displayOrder = value;
			}
		}
		#endregion Properties
	}
}
