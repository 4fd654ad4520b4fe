/*
 * Database-backed collection of CommunicationObject rows for one project channel, stored in the
 * "CommunicationObject" table. The base Collection drives loading and saving and calls back into
 * CreateData, InitData and the parameter methods here. InitData fills each row's channel, product
 * object, position and display order. Instances subscribe to the shared ProductFactory.ComObjEvent
 * on construction and drop an object from the list and from the factory when a delete of it is
 * announced; deserialized instances start unsubscribed, and CreateDataCopy attaches again.
 */
using MELMENEX.pp.PersistenceDataTypes;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace MELMENEX.pp.Persistence
{
  [Serializable]
  [ClassInterface(ClassInterfaceType.None)]
  public class CommunicationObjects : 
    Collection,
    ICommunicationObjects,
    IEnumerable,
    IDomainObjectChangeNotification,
    ISerializable
  {
    /// <summary>
    /// Restores the parent, item list and connection. The event subscription is not serialized, so
    /// the flag is cleared and AttachEvents must run again.
    /// </summary>
    protected CommunicationObjects(SerializationInfo info, StreamingContext context)
    {
      this.parent = (IData) info.GetValue("parent", typeof (IData));
      this.ar = (ArrayList) info.GetValue("ar", typeof (ArrayList));
      this.con = (Connection) info.GetValue("con", typeof (Connection));
      this.IsEventsAttached = false;
    }

    [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
    public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      info.AddValue("parent", (object) this.parent);
      info.AddValue("ar", (object) this.ar);
      info.AddValue("con", (object) this.con);
    }

    internal CommunicationObjects() => this.AttachEvents();

    /// <summary>
    /// The flag keeps a second call from adding the handler twice to the static event. Until
    /// DetachEvent runs, the event holds a reference to this collection.
    /// </summary>
    public override void AttachEvents()
    {
      if (this.IsEventsAttached)
        return;
      ProductFactory.ComObjEvent.Changed += new ChangedEventHandler(((IDomainObjectChangeNotification) this).OnChanged);
      this.IsEventsAttached = true;
    }

    protected override void AddListParameter(SqlCommand cmd, IData parent, IData data)
    {
      SqlParameter sqlParameter = cmd.Parameters.Add("@Channel", SqlDbType.UniqueIdentifier);
      sqlParameter.Value = (object) parent.ItemID;
      sqlParameter = cmd.Parameters.Add("@Action", SqlDbType.UniqueIdentifier);
      sqlParameter.Value = (object) data.ItemID;
    }

    protected internal override void DetachEvent()
    {
      if (!this.IsEventsAttached)
        return;
      ProductFactory.ComObjEvent.Changed -= new ChangedEventHandler(((IDomainObjectChangeNotification) this).OnChanged);
      this.IsEventsAttached = false;
    }

    protected internal override PersistenceDataTypes.Event GetEvent() => ProductFactory.ComObjEvent;

    /// <summary>
    /// Only delete notifications are acted on: the item is removed from this list and from the top
    /// object's factory. Any other change type is ignored, and the result is always true.
    /// </summary>
    bool IDomainObjectChangeNotification.OnChanged(
      object sender,
      ChangeDescription changeDescription)
    {
      Guid itemId = changeDescription.Object.ItemID;
      if (changeDescription.eChangeType == ChangeDescription.ChangeType.DeleteItem)
      {
        this.Remove(itemId);
        this.TopObject.Factory.RemoveCommunicationObject(itemId);
      }
      return true;
    }

    /// <summary>
    /// Never vetoes a change.
    /// </summary>
    bool IDomainObjectChangeNotification.CanChange(
      object sender,
      ChangeDescription changeDescription)
    {
      return true;
    }

    /// <summary>
    /// Registers the copy with the clone factory and links it to this collection's channel. Events
    /// are attached again in case this collection was deserialized.
    /// </summary>
    protected override IData CreateDataCopy(IData data)
    {
      this.AttachEvents();
      this.CloneFactory.SetCommunicationObject((CommunicationObject) data);
      this.SetParent((ICommunicationObject) data);
      return data;
    }

    /// <summary>
    /// With no reader, a fresh object is created and registered with the top object's factory.
    /// Otherwise the factory supplies the object for the id in column 0.
    /// </summary>
    protected override IData CreateData(SqlDataReader reader)
    {
      ICommunicationObject communicationObject;
      if (reader == null)
      {
        communicationObject = (ICommunicationObject) new CommunicationObject();
        this.TopObject.Factory.SetCommunicationObject((CommunicationObject) communicationObject);
      }
      else
        communicationObject = this.TopObject.Factory.GetCommunicationObject(null, null, reader.GetGuid(0));
      this.SetParent(communicationObject);
      return (IData) communicationObject;
    }

    protected override IData CreateData()
    {
      CommunicationObject communicationObject = new CommunicationObject();
      this.SetParent((ICommunicationObject) communicationObject);
      return (IData) communicationObject;
    }

    /// <summary>
    /// Links the item to the parent only when the parent is a project channel. With any other
    /// parent, the item keeps its current channel.
    /// </summary>
    private void SetParent(ICommunicationObject data)
    {
      if (!(this.Parent is IPrjChannel))
        return;
      ((CommunicationObject) data).SetPrjChannel((PrjChannel) this.Parent);
    }

    internal override void SetParentForClone(IData data) => this.SetParent((ICommunicationObject) data);

    protected override string TableName => "CommunicationObject";

    protected override void AddInsertParameter(SqlCommand cmd, IData data)
    {
      ICommunicationObject communicationObject = (ICommunicationObject) data;
      SqlParameter sqlParameter = cmd.Parameters.Add("@ItemID", SqlDbType.UniqueIdentifier);
      sqlParameter.Value = (object) data.ItemID;
      sqlParameter = cmd.Parameters.Add("@PrjChannel", SqlDbType.UniqueIdentifier);
      sqlParameter.Value = (object) communicationObject.PrjChannel.ItemID;
      sqlParameter = cmd.Parameters.Add("@ProdObject", SqlDbType.UniqueIdentifier);
      sqlParameter.Value = (object) communicationObject.ProdObject.ItemID;
      sqlParameter = cmd.Parameters.Add("@Name", SqlDbType.NVarChar);
      // A null name is stored as "<>".
      sqlParameter.Value = communicationObject.Name == null ? (object) "<>" : (object) communicationObject.Name;
      sqlParameter = cmd.Parameters.Add("@TypeName", SqlDbType.NVarChar);
      sqlParameter.Value = (object) communicationObject.ProdObject.TypeName;
      sqlParameter = cmd.Parameters.Add("@Position", SqlDbType.Int);
      sqlParameter.Value = (object) communicationObject.Position;
      sqlParameter = cmd.Parameters.Add("@DisplayOrder", SqlDbType.Int);
      sqlParameter.Value = (object) communicationObject.DisplayOrder;
    }

    /// <summary>
    /// Reads column 0 as the id, 1 as the channel id, 4 as the product type name, 5 as the position
    /// and 6 as the display order, skipping null columns. Columns 2 and 3 are not read.
    /// </summary>
    protected override void InitData(Connection cn, SqlDataReader reader, IData data)
    {
      ICommunicationObject communicationObject = (CommunicationObject) data;
      ProductFactory productFactory = this.ProductFactory;
      ((Data) data).SetItemID(reader.GetGuid(0));
      if (!reader.IsDBNull(1))
      {
        ((CommunicationObject) communicationObject).SetPrjChannel(this.TopObject.Factory.GetPrjChannel((Collection) this, cn, reader.GetGuid(1)));
        productFactory = ((CommunicationObject) communicationObject).ProductFactory;
      }
      if (!reader.IsDBNull(4))
        ((CommunicationObject) communicationObject).SetProdObject(productFactory.GetProdObject(reader.GetString(4), true));
      if (!reader.IsDBNull(5))
        communicationObject.Position = reader.GetInt32(5);
      if (reader.IsDBNull(6))
        return;
      // DisplayOrder is stored on the product object, so it needs that object loaded from column 4
      // or resolvable by type name.
      communicationObject.DisplayOrder = reader.GetInt32(6);
    }

    IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

    IEnumerator ICommunicationObjects._NewEnum() => this._NewEnum();

    int ICommunicationObjects.Count => this.Count;

    ICommunicationObject ICommunicationObjects.Item([In] int index) => (ICommunicationObject) this.Item(index);

    void ICommunicationObjects.AddNew(out ICommunicationObject communicationObject, out int index)
    {
      IData newData;
      this.AddNew(out newData, out index);
      communicationObject = (ICommunicationObject) newData;
    }

    void ICommunicationObjects.Update([In] int index) => this.Update(index);

    void ICommunicationObjects.Delete([In] int index) => this.Delete(index);

    /// <summary>
    /// IndexOf gives -1 when the object is not in this list, and that value is passed on to Update
    /// unchanged.
    /// </summary>
    void ICommunicationObjects.Update([In] ICommunicationObject comObj)
    {
      int index = this.GetCollection().IndexOf((object) comObj);
      this.Update(index);
    }

    void ICommunicationObjects.UpdateAll([In] ICommunicationObject comObj)
    {
      int index = this.GetCollection().IndexOf((object) comObj);
      this.UpdateAll(index);
    }

    void ICommunicationObjects.UpdateAll([In] int index) => this.UpdateAll(index);

    void ICommunicationObjects.Delete([In] ICommunicationObject comObj)
    {
      int index = this.GetCollection().IndexOf((object) comObj);
      this.Delete(index);
    }
  }
}
