/*
 * Persists one communication object of a project channel and serializes it by hand. Six flag
 * properties are read lazily from the product-data object behind ProdObject and cached with a
 * companion "initialized" flag, so a setter overrides the product default for good. The product
 * object is loaded on first use from the product factory by TypeName. The connection, top object,
 * product factory and plug-in flag all come from the owning PrjChannel, which must be set first
 * through SetPrjChannel. Associations are built and filled from the database on demand unless the
 * channel is a plug-in, and GetObjectData and the serialization constructor share key names and
 * the serializeAll/serializeFlat switches.
 */
using MELMENEX.pp.PDBEnums;
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace MELMENEX.pp.Persistence
{
  [Serializable]
  [ClassInterface(ClassInterfaceType.None)]
  public class CommunicationObject : Data, ICommunicationObject, IData, ICloneable, IComparable, ISerializable
  {
    /// <summary>
    /// When true, the channel reference is written and read during serialization, and the
    /// SerializeAll setter pushes the value to every association.
    /// </summary>
    private bool serializeAll = true;
    /// <summary>
    /// When true, the associations collection is left out of the serialized stream.
    /// </summary>
    private bool serializeFlat;
    /// <summary>
    /// Stays at minus one until a position is taken from product data, the database or a setter.
    /// </summary>
    private int position = -1;
    private bool isSend;
    private bool isReceive;
    private bool communication;
    private bool read;
    private bool receive;
    private bool stateRequest;
    /// <summary>
    /// Each Initialized flag below records that its matching value has been fetched from product
    /// data or set explicitly, so the getter stops consulting the product object.
    /// </summary>
    private bool isSendInitialized;
    private bool isReceiveInitialized;
    private bool communicationInitialized;
    private bool readInitialized;
    private bool receiveInitialized;
    private bool stateRequestInitialized;
    private IAssociations associations;
    private IPrjChannel prjChannel;
    private ProdObject prodObject;
    private Channel channel;
    private string typeName;
    private string fullTypeName;
    private ObjectType type;

    /// <summary>
    /// Reads the same keys GetObjectData writes. serializeAll and serializeFlat are restored before
    /// the conditional reads because they decide whether "channel" and "associations" are present
    /// in the stream.
    /// </summary>
    protected CommunicationObject(SerializationInfo info, StreamingContext context)
    {
      this.itemID = (Guid) info.GetValue("itemID", typeof (Guid));
      this.isDirty = info.GetBoolean("isDirty");
      this.isNew = info.GetBoolean("isNew");
      this.exists = info.GetBoolean("exists");
      this.isDeleted = info.GetBoolean("isDeleted");
      this.bNew = info.GetBoolean("bNew");
      this.deleted = info.GetBoolean("deleted");
      this.isCopyOf = info.GetBoolean("isCopyOf");
      this.plugIn = info.GetBoolean("plugIn");
      this.prjChannel = (IPrjChannel) info.GetValue("prjChannel", typeof (IPrjChannel));
      this.serializeAll = info.GetBoolean("serializeAll");
      this.type = (ObjectType) info.GetValue("type", typeof (ObjectType));
      this.serializeFlat = info.GetBoolean("serializeFlat");
      this.prodObject = (ProdObject) info.GetValue("prodObject", typeof (ProdObject));
      this.isSend = info.GetBoolean("isSend");
      this.isReceive = info.GetBoolean("isReceive");
      this.communication = info.GetBoolean("communication");
      this.read = info.GetBoolean("read");
      this.receive = info.GetBoolean("receive");
      this.stateRequest = info.GetBoolean("stateRequest");
      this.isSendInitialized = info.GetBoolean("isSendInitialized");
      this.isReceiveInitialized = info.GetBoolean("isReceiveInitialized");
      this.communicationInitialized = info.GetBoolean("communicationInitialized");
      this.readInitialized = info.GetBoolean("readInitialized");
      this.receiveInitialized = info.GetBoolean("receiveInitialized");
      this.stateRequestInitialized = info.GetBoolean("stateRequestInitialized");
      if (this.serializeAll)
        this.channel = (Channel) info.GetValue("channel", typeof (Channel));
      if (!this.serializeFlat)
        this.associations = (IAssociations) info.GetValue("associations", typeof (IAssociations));
      // Position and type name are optional so that streams written without them still load; a
      // missing position leaves -1.
      try
      {
        this.position = info.GetInt32("position");
        this.typeName = info.GetString("typeName");
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Writes every field the serialization constructor expects. "channel" is written only when
    /// serializeAll is true and "associations" only when serializeFlat is false, matching the
    /// constructor's conditions.
    /// </summary>
    [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
    public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      info.AddValue("itemID", (object) this.itemID);
      info.AddValue("isDirty", this.isDirty);
      info.AddValue("isNew", this.isNew);
      info.AddValue("exists", this.exists);
      info.AddValue("isDeleted", this.isDeleted);
      info.AddValue("bNew", this.bNew);
      info.AddValue("deleted", this.deleted);
      info.AddValue("isCopyOf", this.isCopyOf);
      info.AddValue("plugIn", this.plugIn);
      info.AddValue("prjChannel", (object) this.prjChannel);
      info.AddValue("serializeAll", this.serializeAll);
      info.AddValue("type", (object) this.type);
      info.AddValue("prodObject", (object) this.prodObject);
      info.AddValue("serializeFlat", this.serializeFlat);
      info.AddValue("isSend", this.isSend);
      info.AddValue("isReceive", this.isReceive);
      info.AddValue("communication", this.communication);
      info.AddValue("read", this.read);
      info.AddValue("receive", this.receive);
      info.AddValue("stateRequest", this.stateRequest);
      info.AddValue("isSendInitialized", this.isSendInitialized);
      info.AddValue("isReceiveInitialized", this.isReceiveInitialized);
      info.AddValue("communicationInitialized", this.communicationInitialized);
      info.AddValue("readInitialized", this.readInitialized);
      info.AddValue("receiveInitialized", this.receiveInitialized);
      info.AddValue("stateRequestInitialized", this.stateRequestInitialized);
      info.AddValue("position", this.position);
      info.AddValue("typeName", (object) this.typeName);
      if (this.serializeAll)
        info.AddValue("channel", (object) this.channel);
      if (this.serializeFlat)
        return;
      info.AddValue("associations", (object) this.associations);
    }

    public bool SerializeFlat
    {
      get => this.serializeFlat;
      set => this.serializeFlat = value;
    }

    internal CommunicationObject()
    {
    }

    public bool SerializeAll
    {
      get => this.serializeAll;
      set
      {
        this.serializeAll = value;
        // Reading Associations here may first create the collection and fill it from the database
        // if it was not loaded yet.
        foreach (Association association in (IEnumerable) ((ICommunicationObject) this).Associations)
          association.SerializeAll = value;
      }
    }

    /// <summary>
    /// The getter reports the owning channel's flag, while the setter stores on the base class, so
    /// a value set here is not what this getter returns.
    /// </summary>
    public override bool PlugIn
    {
      get => ((PrjChannel) ((ICommunicationObject) this).PrjChannel).PlugIn;
      set => base.PlugIn = value;
    }

    /// <summary>
    /// Pushes changes down the object graph. For every association that has an action, each room of
    /// the channel's domain updates its copy of any action with the same ItemID. Then the
    /// association itself is updated in this object's collection and asked to update its own
    /// sub-collections.
    /// </summary>
    internal override void UpdateSubCollections()
    {
      foreach (IAssociation association in (IEnumerable) ((ICommunicationObject) this).Associations)
      {
        if (association.Action != null)
        {
          // Walks from the channel to its device, the device's room and that room's domain to
          // reach all rooms.
          foreach (IRoom room in (IEnumerable) ((PrjChannel) ((ICommunicationObject) this).PrjChannel).GetDevice.Room.Domain.Rooms)
          {
            foreach (IAction action in room.Actions)
            {
              if (association.Action.ItemID == action.ItemID)
                room.Actions.Update(action);
            }
          }
        }
        ((ICommunicationObject) this).Associations.Update(association);
        ((Data) association).UpdateSubCollections();
      }
    }

    /// <summary>
    /// The first read copies the product default. Any set, even to the same value, marks the
    /// property initialized so the product value is no longer consulted. The five properties below
    /// follow the same pattern.
    /// </summary>
    public bool IsSend
    {
      get
      {
        if (!this.isSendInitialized)
        {
          this.isSend = ((ICommunicationObject) this).ProdObject.PDProdObject.IsSend;
          this.isSendInitialized = true;
        }
        return this.isSend;
      }
      set
      {
        this.isSend = value;
        this.isSendInitialized = true;
      }
    }

    public bool IsReceive
    {
      get
      {
        if (!this.isReceiveInitialized)
        {
          this.isReceive = ((ICommunicationObject) this).ProdObject.PDProdObject.IsReceive;
          this.isReceiveInitialized = true;
        }
        return this.isReceive;
      }
      set
      {
        this.isReceive = value;
        this.isReceiveInitialized = true;
      }
    }

    public bool Communication
    {
      get
      {
        if (!this.communicationInitialized)
        {
          this.communication = ((ICommunicationObject) this).ProdObject.PDProdObject.Communication;
          this.communicationInitialized = true;
        }
        return this.communication;
      }
      set
      {
        this.communication = value;
        this.communicationInitialized = true;
      }
    }

    public bool Read
    {
      get
      {
        if (!this.readInitialized)
        {
          this.read = ((ICommunicationObject) this).ProdObject.PDProdObject.Read;
          this.readInitialized = true;
        }
        return this.read;
      }
      set
      {
        this.read = value;
        this.readInitialized = true;
      }
    }

    public bool Receive
    {
      get
      {
        if (!this.receiveInitialized)
        {
          this.receive = ((ICommunicationObject) this).ProdObject.PDProdObject.Receive;
          this.receiveInitialized = true;
        }
        return this.receive;
      }
      set
      {
        this.receive = value;
        this.receiveInitialized = true;
      }
    }

    public bool StateRequest
    {
      get
      {
        if (!this.stateRequestInitialized)
        {
          this.stateRequest = ((ICommunicationObject) this).ProdObject.PDProdObject.StateRequest;
          this.stateRequestInitialized = true;
        }
        return this.stateRequest;
      }
      set
      {
        this.stateRequest = value;
        this.stateRequestInitialized = true;
      }
    }

    protected override string Interface => "ICommunicationObject";

    public string TypeName
    {
      get => this.typeName;
      set => this.typeName = value;
    }

    /// <summary>
    /// Must be called before anything that goes through PrjChannel, such as PlugIn, DBConnection,
    /// TopObject or ProductFactory, since those cast this field to PrjChannel.
    /// </summary>
    internal void SetPrjChannel(PrjChannel prjChannel) => this.prjChannel = (IPrjChannel) prjChannel;

    /// <summary>
    /// Copies the type name, full type name and position from the product object, so a later
    /// ProdObject read does not load it again.
    /// </summary>
    internal void SetProdObject(ProdObject prodObject)
    {
      this.prodObject = prodObject;
      this.typeName = prodObject.TypeName;
      this.fullTypeName = prodObject.PDProdObject.GetType().FullName;
      this.position = prodObject.PDProdObject.Position;
    }

    /// <summary>
    /// Orders by DisplayOrder through subtraction: display orders 3 and 5 give -2, so this object
    /// sorts first. Anything that is not a CommunicationObject, null included, throws
    /// ArgumentException.
    /// </summary>
    int IComparable.CompareTo(object o) => !(o is CommunicationObject) ? throw new ArgumentException("Objekt 'o' muss vom Typ 'CommunicationObject' sein") : ((ICommunicationObject) this).DisplayOrder - ((ICommunicationObject) o).DisplayOrder;

    /// <summary>
    /// True when the id is this object's own or the channel recognises it through its own IsParent.
    /// </summary>
    internal bool IsParent(Guid itemID) => ((IData) this).ItemID.Equals(itemID) || ((PrjChannel) ((ICommunicationObject) this).PrjChannel).IsParent(itemID);

    internal void SetChannel(Channel channel) => this.channel = channel;

    /// <summary>
    /// Lazily creates the collection with this object as parent. It is filled from the database
    /// only when the channel is not a plug-in; otherwise it starts empty.
    /// </summary>
    IAssociations ICommunicationObject.Associations
    {
      get
      {
        if (this.associations == null)
        {
          this.associations = (IAssociations) new Associations();
          ((Associations) this.associations).Parent = (IData) this;
          if (!this.PlugIn)
            ((Associations) this.associations).Fill();
        }
        return this.associations;
      }
    }

    /// <summary>
    /// Forces the next Associations read to rebuild and refill the collection.
    /// </summary>
    internal void SetAssociationsToNull() => this.associations = null;

    /// <summary>
    /// Unlike the lazy getter, this refills a collection that already exists. It does nothing for
    /// plug-in channels.
    /// </summary>
    public void RefreshAssociations()
    {
      if (this.PlugIn)
        return;
      if (this.associations == null)
      {
        this.associations = (IAssociations) new Associations();
        ((Associations) this.associations).Parent = (IData) this;
      }
      ((Associations) this.associations).Fill();
    }

    IPrjChannel ICommunicationObject.PrjChannel => this.prjChannel;

    /// <summary>
    /// When no product object is held and the type name is non-empty, loads it from the product
    /// factory by that name and takes its position as the current position. Otherwise it returns
    /// the held object, which may be null.
    /// </summary>
    ProdObject ICommunicationObject.ProdObject
    {
      get
      {
        if (this.prodObject == null && this.TypeName.Length > 0)
        {
          this.prodObject = this.ProductFactory.GetProdObject(this.TypeName, false);
          this.position = this.prodObject.PDProdObject.Position;
        }
        return this.prodObject;
      }
    }

    /// <summary>
    /// For service types with at least one association whose first entry has an action, the type
    /// comes from that action. In every other case it is the product object's own type.
    /// </summary>
    public ObjectType Type
    {
      get
      {
        _ = this.ProductFactory;
        ObjectType prodType = ((ICommunicationObject) this).ProdObject.PDProdObject.Type;
        bool isServiceType = prodType == ObjectType.CT_SERVICE | prodType == ObjectType.CT_SERVICE_1 | prodType == ObjectType.CT_SERVICE_2 | prodType == ObjectType.CT_SERVICE_3 | prodType == ObjectType.CT_SERVICE_4;
        return isServiceType && ((ICommunicationObject) this).Associations.Count > 0 && ((ICommunicationObject) this).Associations.Item(0).Action != null ? (ObjectType) ((ICommunicationObject) this).Associations.Item(0).Action.ObjectType : ((ICommunicationObject) this).ProdObject.PDProdObject.Type;
      }
    }

    /// <summary>
    /// Uses the same service-type rule as Type, taking the size from the first association's
    /// action.
    /// </summary>
    public ObjectSize Size
    {
      get
      {
        _ = this.ProductFactory;
        ObjectType prodType = ((ICommunicationObject) this).ProdObject.PDProdObject.Type;
        bool isServiceType = prodType == ObjectType.CT_SERVICE | prodType == ObjectType.CT_SERVICE_1 | prodType == ObjectType.CT_SERVICE_2 | prodType == ObjectType.CT_SERVICE_3 | prodType == ObjectType.CT_SERVICE_4;
        return isServiceType && ((ICommunicationObject) this).Associations.Count > 0 && ((ICommunicationObject) this).Associations.Item(0).Action != null ? ((Action) ((ICommunicationObject) this).Associations.Item(0).Action).ObjectSize : ((ICommunicationObject) this).ProdObject.PDProdObject.Size;
      }
    }

    public bool Visible
    {
      get
      {
        _ = this.ProductFactory;
        return ((ICommunicationObject) this).ProdObject.PDProdObject.Visible;
      }
    }

    /// <summary>
    /// Setting the position marks the object dirty so it is written back.
    /// </summary>
    int ICommunicationObject.Position
    {
      get => this.position;
      set
      {
        this.position = value;
        this.SetIsDirty(true);
      }
    }

    /// <summary>
    /// The display order lives on the product object, so setting it changes that object and marks
    /// this one dirty.
    /// </summary>
    int ICommunicationObject.DisplayOrder
    {
      get => ((ICommunicationObject) this).ProdObject.DisplayOrder;
      set
      {
        ((ICommunicationObject) this).ProdObject.DisplayOrder = value;
        this.SetIsDirty(true);
      }
    }

    /// <summary>
    /// Reads the field directly, without the lazy load that ProdObject performs.
    /// </summary>
    string ICommunicationObject.Name => this.prodObject.Name;

    /// <summary>
    /// The connection, top object and product factory are all borrowed from the owning channel.
    /// </summary>
    protected internal override Connection DBConnection => ((PrjChannel) ((ICommunicationObject) this).PrjChannel).DBConnection;

    public override PrjDatabase TopObject
    {
      get => ((PrjChannel) ((ICommunicationObject) this).PrjChannel).TopObject;
      set => ((PrjChannel) ((ICommunicationObject) this).PrjChannel).TopObject = value;
    }

    protected internal override ProductFactory ProductFactory => ((PrjChannel) ((ICommunicationObject) this).PrjChannel).ProductFactory;
  }
}
