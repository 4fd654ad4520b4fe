/*
 * Wraps a persisted project channel as a business object and resolves its device, parent channel,
 * sub-channels, candidate applications and current application lazily from the persistence layer,
 * caching them in fields. A top-level channel holds its device directly, while a sub-channel
 * reaches its device and database by walking up through its parent channel. Replacing the
 * application snapshots every association of the old communication objects, switches the persisted
 * application, reattaches the associations to matching new objects and, outside plug-in mode,
 * rebuilds the device image, restoring the old application if resources run out. ISerializable
 * support writes the cached references, the flags and an optional override name.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using PersObjects = MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
	/// <summary>Kanal eines Geräts mit zugeordneter Applikation</summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class Channel: Data, IChannel, ISerializable
	{
    /// <summary>
    /// Set from outside through SetDevice; the Device getter and the Database property treat a
    /// non-null value here as the mark of a channel that owns its device rather than inheriting it
    /// from a parent channel.
    /// </summary>
    private IDevice device;

    private IApplications applications;

    /// <summary>
    /// Cached wrapper for the current application; SetApplication nulls it so the next read
    /// rebuilds it from the newly persisted application.
    /// </summary>
    private IApplication application;

    private IChannelsList channels;

    /// <summary>
    /// Cached wrapper of the parent channel, reused and repointed on every read of
    /// IChannel.Channel.
    /// </summary>
    private IChannel channel;

		// When this flag is set all associations were removed due to app replace or something else.
		private bool isAssociationsRemoved = false;
    // isSelected -> irgendwie hat man alles Items beim selectieren desselben TP aus der treeview sonst als selected bekommen
 		[NonSerialized()]
    private bool isSelected = false;

    /// <summary>
    /// When not null, IChannel.Name returns this value instead of the persisted channel name.
    /// </summary>
    private string channelNameFromDALDEFEN;

    /// <summary>
    /// Konstruktor
    /// </summary>
    internal Channel()
		{
		}

    // Constructor used by ISerializable interface
    //-------------------------------------------------------------------
    protected Channel(SerializationInfo info, StreamingContext context) :
      base()
    {
      // Each key read here must match a key written in GetObjectData, or GetValue throws.
      this.device = (IDevice)info.GetValue("device", typeof(IDevice));
      this.applications = (IApplications)info.GetValue("applications", typeof(IApplications));
      this.application = (IApplication)info.GetValue("application", typeof(IApplication));
      this.channels = (IChannelsList)info.GetValue("channels", typeof(IChannelsList));
      this.channel = (IChannel)info.GetValue("channel", typeof(IChannel));

      isAssociationsRemoved = info.GetBoolean("isAssociationsRemoved");

      // The field is marked NonSerialized, but because serialization goes through ISerializable,
      // GetObjectData writes it explicitly and it is restored here.
      isSelected  = info.GetBoolean("isSelected");
      // Older serialized data holds only seven members, so the DALDEFEN name is read only when all
      // eight written by GetObjectData are present.
      if (info.MemberCount == 8)
      {
        channelNameFromDALDEFEN = info.GetString("channelNameFromDALDEFEN");
      }
    }

    /// <summary>
    /// Serializes this instance with the specified info.
    /// </summary>
    /// <param name="info">The info.</param>
    /// <param name="context">The context.</param>
    //-------------------------------------------------------------------
    [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
    public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      info.AddValue("device", this.device);
      info.AddValue("applications", this.applications);
      info.AddValue("application", this.application);
      info.AddValue("channels", this.channels);
      info.AddValue("channel", this.channel);

      info.AddValue("isAssociationsRemoved", isAssociationsRemoved);

      info.AddValue("isSelected", this.isSelected);
      // Written last, as the eighth member; the serialization constructor uses that member count
      // to decide whether to read it.
      info.AddValue("channelNameFromDALDEFEN", this.channelNameFromDALDEFEN);
    }

		bool IChannel.IsAssociationsRemoved
		{
			get { return isAssociationsRemoved; }
		}

		/// <summary>
		/// Private setter, so only CompareApplications changes the flag; callers see it read-only
		/// through IChannel.
		/// </summary>
		private bool IsAssociationsRemoved
		{
			set { isAssociationsRemoved = value; }
		}

    public string GetChannelNameFromDALDEFEN()
    {
      return this.channelNameFromDALDEFEN;
    }

    public void SetNewChannelName(string newName)
    {
      this.channelNameFromDALDEFEN = newName;
    }

    public bool IsSelected
    {
      get
      {
        return this.isSelected;
      }
      set
      {
        this.isSelected = value;
      }
    }

		/// <summary>
		/// Used to compile Lists of Associations that use the same applications
		/// </summary>
		public Guid GetPDChannelItemID
		{
			// Same value as ProductDataGuid: the ItemID of the persisted product channel, so
			// channels sharing a product channel give the same ID.
			get { return PersChannel.Channel.ItemID; }
		}

    public void DropAssociations()
		{
				DropAllAssociations(this);
		}

		public Guid ProductDataGuid
		{
			get { return PersChannel.Channel.ItemID; }
		}

		/// <summary>
		/// Two channels are equal when their product channel ItemIDs match; anything that is not an
		/// IChannel is unequal.
		/// </summary>
		public override bool Equals(object obj)
		{
			IChannel other;
			other = obj as IChannel;
			if(other != null)
			{
				if(this.ProductDataGuid.Equals(((Channel)other).ProductDataGuid))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Drops the associations of every communication object of this channel's application, then
		/// recurses depth-first into each sub-channel, so a whole channel tree is cleared.
		/// </summary>
		private void DropAllAssociations(Channel channel)
		{
			// Application
			foreach (CommunicationObject comObj in ((IChannel)channel).Application.CommunicationObjects)
			{
				comObj.DropAssociations();
			}
			// channels
			foreach(Channel chan in channel.Channels)
			{
				DropAllAssociations(chan);
			}
		}

    public void Reset()
    {
      // Falls back to the first candidate application, so the list is expected to hold at least
      // one entry.
      IPDApplication app = ((IChannel)this).Applications.Item(0);
      ((IChannel)this).SetApplication(app);
      ((PersObjects.PrjChannel)this.PersChannel).Reset();

      if (this.Channels.Count > 0)
      {
        // Each sub-channel resets its own sub-channels in turn, so the whole tree below this
        // channel is reset.
        for (int i = 0, count = this.Channels.Count ; i < count ; i++)
        {
          ((Channel)this.Channels.Item(i)).Reset();
        }
      }
    }

    public IChannelsList Channels
    {
      get
      {
        try
        {
          // The list object is created once, but on each read it is rebound to the current
          // persisted sub-channels and database and sorted again by local display order.
          if (this.channels == null)
          {
            this.channels = new ChannelsList();
            ((ChannelsList)this.channels).Parent = this;
          }

          ((ChannelsList)this.channels).PersChannels = ((PersObjects.PrjChannel)this.PersChannel).PrjChannels;
          ((ChannelsList)this.channels).Database = this.Database;
          // Database is ready at this place
          this.channels.SortByDisplayOrder(PDBEnums.SortOrder.Lokal);
          return this.channels;
        }
        catch (Exception ex)
        {
          // Any failure while building or sorting the list surfaces as a translated
          // BLogicException.
          throw BLogicException.Translate("F3127300-4B05-4F5E-850F-A2465671A7FD", ex);
        }
      }
    }

    IDevice IChannel.Device
    {
      get
      {
        try
        {
          // For a sub-channel the device field starts null, so it is filled through GetDevice,
          // which climbs the parent chain to the top-level channel that owns a device.
          if (this.device == null)
          {
            this.device = this.GetDevice;
          }
          ((Device)this.device).PersDevice = ((PersObjects.PrjChannel)this.PersChannel).GetDevice;
          return this.device;
        }
        catch (Exception ex)
        {
          throw BLogicException.Translate("9E1250F9-CA8B-43D1-8126-74E1B57EA930", ex);
        }
      }
    }

    public IDevice GetDevice
    {
      get
      {
        // A channel holding a device answers itself; otherwise the request is passed to the parent
        // channel, recursing until a channel with a device is reached.
        if (this.device != null)
        {
          return ((IChannel)this).Device;
        }
        else
        {
          return ((Channel)((IChannel)this).Channel).GetDevice;
        }
      }
    }

    internal void SetDevice(IDevice device)
    {
      this.device = device;
    }

    IChannel IChannel.Channel
    {
      get
      {
        try
        {
          if (this.channel == null)
          {
            // A channel with no persisted parent is top-level, and null is returned without
            // caching anything.
            if (((PersObjects.PrjChannel)this.PersChannel).ParentPrjChannel == null)
            {
              return null;
            }
            this.channel = new Channel();
          }
          ((Channel)this.channel).PersChannel = ((PersObjects.PrjChannel)this.PersChannel).ParentPrjChannel;

					// The cached parent wrapper is repointed to the current persisted parent on
					// every read, so it tracks changes to the parent link.
					return this.channel;
        }
        catch (Exception ex)
        {
          throw BLogicException.Translate("9E1250F9-CA8B-43D1-8126-74E1B57EA930", ex);
        }
      }
    }

    internal void SetChannel(IChannel channel)
    {
      this.channel = channel;
    }

    /// <summary>
    /// Gets or sets the pers channel.
    /// </summary>
    /// <value>The pers channel.</value>
    internal PersObjects.IPrjChannel PersChannel
    {
      get
      {
        // When no persistence object has been assigned, it is taken from the channel that the
        // cached application belongs to.
        if (this.PersObject == null)
        {
          this.PersObject = ((Application)this.application).PersApplication.PrjChannel;
        }

        // Accessing a channel that was removed from its collection throws, so every member reading
        // through PersChannel fails after deletion.
        if (this.PersObject.IsDeleted)
        {
          throw BLogicException.Translate("A5B6771D-8CC9-43D2-8188-4014EF2DC157", new System.ObjectDisposedException("Das Objekt wurde aus der Kollektion entfernt und existiert nicht mehr."));
        }

        return (PersObjects.IPrjChannel)this.PersObject;
      }
      set
      {
        this.PersObject = value;
      }
    }

    IApplications IChannel.Applications
    {
      get
      {
        try
        {
          // Built only once, one PDApplication wrapper per persisted application; later reads
          // return the same cached list.
          if (this.applications == null)
          {
            this.applications = new Applications();
            IPDApplication pdApp;
            foreach (PersObjects.Application persApp in (ArrayList)this.PersChannel.Applications)
            {
              pdApp = new PDApplication();
              ((PDApplication)pdApp).Application = persApp;
              ((Applications)this.applications).Add(pdApp);
            }
          }

          return this.applications;
        }
        catch (Exception ex)
        {
          throw BLogicException.Translate("86124660-40A6-4021-B948-B8F4D7C389F3", ex);
        }
      }
    }

    IApplication IChannel.Application
    {
      get
      {
        try
        {
          // The match loop below keeps the last candidate whose persisted application equals the
          // channel's current one; if none matches, PDApplication stays null and is not updated.
          if (this.application == null)
          {
            this.application = new Application();
            ((Application)this.application).PersApplication = this.PersChannel.PrjApplication;
            ((Application)this.application).SetChannel(this);

            foreach(IPDApplication tempApp in (ArrayList)((IChannel)this).Applications)
            {
              if (((Application)this.application).PersApplication.Application.Equals(((PDApplication)tempApp).Application))
              {
                ((Application)this.application).PDApplication = (PDApplication)tempApp;
              }
            }
            
            if (((Application)this.application).PDApplication != null)
            {
              ((PDApplication)((Application)this.application).PDApplication).Application = ((Application)this.application).PersApplication.Application;
            }
          }
          ((Application)this.application).PersApplication = this.PersChannel.PrjApplication;
          return this.application;
        }
        catch (Exception ex)
        {
          throw BLogicException.Translate("8A53CFB7-D0C4-4627-AB4B-7E7C81ED3A6C", ex);
        }
      }
    }

    /// <summary>
    /// Sets a new PDApplication.<br/>
    /// This method acts like the 'friend'-Modifier in C++ .
    /// </summary>
    /// <param name="newPDApplication">Applications-Data object</param>
    internal void SetPDApplication(IPDApplication newPDApplication)
    {
      ((Application)((IChannel)this).Application).SetPDApplication(newPDApplication);
    }

    protected bool PlugIn
    {
      get
      {
        // Walks device, room, domain and project to reach the database flag that decides whether
        // the device image is rebuilt after an application change.
        return ((Project)((IChannel)this).Device.Room.Domain.Project).Database.PlugIn;
      }
    }

    void IChannel.SetApplication(IPDApplication application)
    {
      try
      {
        // Kept so the previous application can be restored if building the device image fails.
        IApplication oldApplication = ((IChannel)this).Application;

        Hashtable oldAssociations = new Hashtable();
        ICommunicationObject comObj;
        foreach (ICommunicationObject current in ((IChannel)this).Application.CommunicationObjects)
        {
          comObj = current;
          foreach (Association a in comObj.Associations)
          {
            // The values read from the association's current state are copied into its X fields
            // before the application is swapped, so they survive as a snapshot.
            a.ComObjType = comObj.Type;
            a.ComObjGuid = ((CommunicationObject)comObj).PersComObj.ProdObject.ItemID;
            a.DisplayOrderX = ((IAssociation)a).DisplayOrder;
            a.GroupSpeakerX = ((IAssociation)a).GroupSpeaker;
            a.SendX = ((IAssociation)a).Send;
            a.TagX = ((IAssociation)a).Tag;
            a.ActionX = ((IAssociation)a).Action;
            a.IsSingleGroup = comObj.SingleAssociations;
            a.Position = comObj.Position;
            // Keyed by association ItemID; a second association with the same ItemID would make
            // Hashtable.Add throw.
            oldAssociations.Add(((IAssociation)a).ItemID, a);
          }
        }

        // Clearing the cache forces the Application getter to build a fresh wrapper around the new
        // persisted application.
        this.application = null;

        this.PersChannel.SetPrjApplication(((PDApplication)application).Application);

        SetPDApplication(application);

        // Must run after SetPDApplication, because it reads the communication objects of the new
        // application.
        CompareApplications(oldAssociations);

        // In plug-in mode no device image is created, so no resource check takes place.
        if (!PlugIn)
        {
          try
          {
            ((Device)((IChannel)this).Device).CreateImage();
          }
          catch (MELMENEX.pp.DeviceImage.ResourceExhaustedException rex)
          {
            // restore application
            this.application = oldApplication;
            // Points the persisted channel and the application data back at the old application
            // before rethrowing.
            this.PersChannel.SetPrjApplication(((PDApplication)((Application)oldApplication).PDApplication).Application);
            SetPDApplication(((Application)oldApplication).PDApplication);
            throw BLogicException.Translate("852FCFB4-48B9-41bd-B9FD-A9288A84F826", rex);
          }
        }
      }
      catch (Exception ex)
      {
        // Exceptions from the inner block, including the translated resource error, are translated
        // again here.
        throw BLogicException.Translate("CF9706E5-8AA5-4A1A-9C09-F19DEE9EB4F8", ex);
      }
    }

    private void CompareApplications(Hashtable oldAssociations)
		{
			try
			{
				// every association from all communication objects of old and new group is tested against the object type of
				// the old association that is to be inserted. If there is a matching object the association will be inserted
				bool insertedOne = false;
				// An old association is added to each new communication object of the same type,
				// so it can be added more than once.
				foreach (Association oldAssociation in oldAssociations.Values)
				{
					foreach (CommunicationObject newComObj in ((IChannel)this).Application.CommunicationObjects)
					{
						if (newComObj.IsSameType(oldAssociation))
						{
							newComObj.AddNewAssociation(oldAssociation);
							insertedOne = true;
						}
					}
				}

				// reconfigure oldAssociations table for new run
				oldAssociations.Clear();

				// Example: three old associations with no matching new object, or no old
				// associations at all, set the flag to true; a single match sets it to false.
				if (!insertedOne)
				{
					IsAssociationsRemoved = true;
				}
				else
				{
					IsAssociationsRemoved = false;
				}
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("C7ED9978-84C0-4d53-89DB-1ECB392AF7CD", ex);
			}
		}

		int IChannel.DisplayOrder
    {
      get { return this.PersChannel.DisplayOrder; }
    }

    public bool HasSubChannels
    {
      get { return this.PersChannel.HasSubChannels; }
    }

    uint IChannel.Number
    {
      get { return this.PersChannel.Number; }
    }

    string IChannel.Name
    {
      get
      {
        // An override name set through SetNewChannelName takes precedence over the persisted name.
        if (GetChannelNameFromDALDEFEN() != null)
        {
          return GetChannelNameFromDALDEFEN();
        }
        else
        {
          return this.PersChannel.Name;
        }
      } // name vom DALDEFEN
    }

    bool IChannel.Visible
    {
      get { return ((PersObjects.PrjChannel)this.PersChannel).Visible; }
      set { ((PersObjects.PrjChannel)this.PersChannel).Visible = value; }
    }

    bool IChannel.CanDrop(IData data, PDBEnums.DropAction dropAction)
    {
      switch(dropAction)
      {
        case PDBEnums.DropAction.Copy:
          return false;
        case PDBEnums.DropAction.Move:
          return false;
        // Only moving an association onto an application is accepted; copy, move and every other
        // action are refused.
        case PDBEnums.DropAction.MoveAssociation:
          return (data is IApplication);
        default:
          return false;
      }
    }

    Guid IChannel.ItemID
    {
      get { return this.PersChannel.ItemID; }
    }

    bool IChannel.IsDirty
    {
      get { return this.PersChannel.IsDirty; }
    }

    bool IChannel.IsNew
    {
      get { return this.PersChannel.IsNew; }
    }

    bool IChannel.IsDeleted
    {
      // Reads PersObject directly instead of PersChannel, whose getter throws for a deleted
      // object.
      get { return this.PersObject.IsDeleted; }
    }

    uint IChannel.Tag
    {
			get { return this.Tag; }
			set { this.Tag = value; }
    }

    string IChannel.ChannelTextItem
    {
      get { return this.PersChannel.ChannelTextItem; }
    }

    string IChannel.DChannelTextItem
    {
      get { return this.PersChannel.DChannelTextItem; }
    }

    string IChannel.ApplicationTextItem
    {
      get { return this.PersChannel.ApplicationTextItem; }
    }

    ICommunicationObjectsList IChannel.ObjectsWithAction(IAction action)
    {
      try
      {
        // A new list is created on each call, parented to this channel and filled with the
        // persisted communication objects that carry the given action.
        ICommunicationObjectsList objectsWithAction = new CommunicationObjectsList();
        ((CommunicationObjectsList)objectsWithAction).Parent = this;

        ((CommunicationObjectsList)objectsWithAction).PerscomObjs = this.PersChannel.ObjectsWithAction(((Action)action).PersAction);
        ((CommunicationObjectsList)objectsWithAction).Database = this.Database;
        return objectsWithAction;
      }
      catch (Exception ex)
      {
        throw BLogicException.Translate("181A693C-C447-49F4-88B5-3F399933C3A2", ex);
      }
    }
    
    /// <summary>
    /// Gets or sets the database.
    /// </summary>
    /// <value>The database.</value>
    public override PrjDatabase Database
    {
      get
      {
        // A channel with its own device uses the device's database; a sub-channel defers to its
        // parent, climbing until a channel with a device is reached.
        if (this.device != null)
        {
          return ((Device)((IChannel)this).Device).Database;
        }
        else
        {
          return ((Channel)((IChannel)this).Channel).Database;
        }
      }

      set
      {
        // The setter follows the same route as the getter, so the database is stored on the owning
        // device, not on the channel.
        if (this.device != null)
        {
          ((Device)((IChannel)this).Device).Database = value;
        }
        else
        {
          ((Channel)((IChannel)this).Channel).Database = value;
        }
      }
    } 
	}
}
