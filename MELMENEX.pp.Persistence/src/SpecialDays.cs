/*
 * Database-backed collection of special days, each belonging to a special-day name, stored in the
 * "SpecialDay" table. The base Collection loads and saves rows through CreateData, InitData and
 * AddInsertParameter, with each row holding its name, month and day. Instances listen to the
 * shared ProductFactory.SpecialDayEvent to add special days created elsewhere under their parent
 * and to drop deleted ones. The list can be sorted with SpecialDayComparer in either direction.
 */
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.PersistenceDataTypes;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Permissions;
using SortOrder = MELMENEX.pp.PDBEnums.SortOrder;

namespace MELMENEX.pp.Persistence
{
  [Serializable]
  [ClassInterface(ClassInterfaceType.None)]
  public class SpecialDays : Collection, ISpecialDays, IEnumerable, IDomainObjectChangeNotification, ISerializable
  {
    /// <summary>
    /// The subscription is not serialized, so the flag is cleared and AttachEvents can hook up
    /// again, as CreateDataCopy does.
    /// </summary>
    protected SpecialDays(SerializationInfo info, StreamingContext context)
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

    internal SpecialDays() => this.AttachEvents();

    /// <summary>
    /// Guarded by the flag so the handler is added to the static event only once per instance.
    /// </summary>
    public override void AttachEvents()
    {
      if (this.IsEventsAttached)
        return;
      ProductFactory.SpecialDayEvent.Changed += new ChangedEventHandler(((IDomainObjectChangeNotification) this).OnChanged);
      this.IsEventsAttached = true;
    }

    protected internal override void DetachEvent()
    {
      if (!this.IsEventsAttached)
        return;
      ProductFactory.SpecialDayEvent.Changed -= new ChangedEventHandler(((IDomainObjectChangeNotification) this).OnChanged);
      this.IsEventsAttached = false;
    }

    protected internal override PersistenceDataTypes.Event GetEvent() => ProductFactory.SpecialDayEvent;

    /// <summary>
    /// A new item is added only when another sender announced it and its parent id passes IsChild
    /// on this collection's parent. Notifications this collection raises itself therefore add
    /// nothing, and days under unrelated names stay out. A delete removes the item here and from
    /// the factory. Other change types are ignored, and the result is always true.
    /// </summary>
    bool IDomainObjectChangeNotification.OnChanged(
      object sender,
      ChangeDescription changeDescription)
    {
      Guid itemId = changeDescription.Object.ItemID;
      Guid parentItemId = ((DomainObjectBase) (object) changeDescription.Object).ParentItemID;
      if (changeDescription.eChangeType == ChangeDescription.ChangeType.NewItem)
      {
        if (sender == this || !((Data) (object) this.Parent).IsChild(parentItemId))
          return true;
        this.Add(this.TopObject.Factory.GetSpecialDay(itemId));
      }
      else if (changeDescription.eChangeType == ChangeDescription.ChangeType.DeleteItem)
      {
        this.Remove(itemId);
        this.TopObject.Factory.RemoveSpecialDay(itemId);
      }
      return true;
    }

    bool IDomainObjectChangeNotification.CanChange(
      object sender,
      ChangeDescription changeDescription)
    {
      return true;
    }

    /// <summary>
    /// Registers the copy with the clone factory and links it to this collection's name, attaching
    /// events again in case this collection was deserialized.
    /// </summary>
    protected override IData CreateDataCopy(IData data)
    {
      this.AttachEvents();
      this.CloneFactory.SetSpecialDay((SpecialDay) data);
      this.SetParent((ISpecialDay) data);
      return data;
    }

    /// <summary>
    /// With no reader, a fresh special day is created and registered with the factory. Otherwise
    /// the factory returns the one for the id in column 0.
    /// </summary>
    protected override IData CreateData(SqlDataReader reader)
    {
      ISpecialDay specialDay;
      if (reader == null)
      {
        specialDay = (ISpecialDay) new SpecialDay();
        this.TopObject.Factory.SetSpecialDay((SpecialDay) specialDay);
      }
      else
        specialDay = this.TopObject.Factory.GetSpecialDay(null, null, reader.GetGuid(0));
      this.SetParent(specialDay);
      return (IData) specialDay;
    }

    protected override IData CreateData()
    {
      SpecialDay specialDay = new SpecialDay();
      this.SetParent((ISpecialDay) specialDay);
      return (IData) specialDay;
    }

    /// <summary>
    /// Links the item to the parent only when the parent is a special-day name.
    /// </summary>
    private void SetParent(ISpecialDay data)
    {
      if (!(this.Parent is ISpecialDayName))
        return;
      ((SpecialDay) data).SetSpecialDayName((SpecialDayName) this.Parent);
    }

    internal override void SetParentForClone(IData data) => this.SetParent((ISpecialDay) data);

    protected override string TableName => "SpecialDay";

    /// <summary>
    /// Binds the item id, the owning name's id, the month and the day.
    /// </summary>
    protected override void AddInsertParameter(SqlCommand cmd, IData data)
    {
      ISpecialDay specialDay = (ISpecialDay) data;
      SqlParameter sqlParameter = cmd.Parameters.Add("@ItemID", SqlDbType.UniqueIdentifier);
      sqlParameter.Value = (object) data.ItemID;
      sqlParameter = cmd.Parameters.Add("@SpecialDayName", SqlDbType.UniqueIdentifier);
      sqlParameter.Value = (object) specialDay.SpecialDayName.ItemID;
      sqlParameter = cmd.Parameters.Add("@Month", SqlDbType.Int);
      sqlParameter.Value = (object) specialDay.Month;
      sqlParameter = cmd.Parameters.Add("@Day", SqlDbType.Int);
      sqlParameter.Value = (object) specialDay.Day;
    }

    /// <summary>
    /// Column 0 is the id, 1 the special-day name id, 2 the month and 3 the day. Null columns are
    /// skipped, leaving their current values.
    /// </summary>
    protected override void InitData(Connection cn, SqlDataReader reader, IData data)
    {
      ISpecialDay specialDay = (ISpecialDay) data;
      ((Data) data).SetItemID(reader.GetGuid(0));
      if (!reader.IsDBNull(1))
        ((SpecialDay) specialDay).SetSpecialDayName(this.TopObject.Factory.GetSpecialDayName((Collection) this, cn, reader.GetGuid(1)));
      if (!reader.IsDBNull(2))
        specialDay.Month = reader.GetInt32(2);
      if (!reader.IsDBNull(3))
        specialDay.Day = reader.GetInt32(3);
    }

    IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

    IEnumerator ISpecialDays._NewEnum() => this._NewEnum();

    int ISpecialDays.Count => this.Count;

    ISpecialDay ISpecialDays.Item([In] int index) => (ISpecialDay) this.Item(index);

    void ISpecialDays.AddNew(out ISpecialDay specialDay, out int index)
    {
      IData newData;
      this.AddNew(out newData, out index);
      specialDay = (ISpecialDay) newData;
    }

    void ISpecialDays.Update([In] int index) => this.Update(index);

    void ISpecialDays.Delete([In] int index) => this.Delete(index);

    /// <summary>
    /// Descending order sorts with the same comparer and then reverses the list. Any other sort
    /// order value leaves the list as it is.
    /// </summary>
    public void SortByDay(SortOrder sortOrder)
    {
      switch (sortOrder)
      {
        case SortOrder.eASCENDING:
          this.GetCollection().Sort((IComparer) new SpecialDayComparer());
          break;
        case SortOrder.eDESCENDING:
          this.GetCollection().Sort((IComparer) new SpecialDayComparer());
          this.GetCollection().Reverse();
          break;
      }
    }

    /// <summary>
    /// IndexOf gives -1 when the day is not in this list, and that value is passed on to Update
    /// unchanged.
    /// </summary>
    void ISpecialDays.Update([In] ISpecialDay specDay)
    {
      int index = this.GetCollection().IndexOf((object) specDay);
      this.Update(index);
    }

    void ISpecialDays.Delete([In] ISpecialDay specDay)
    {
      int index = this.GetCollection().IndexOf((object) specDay);
      this.Delete(index);
    }
  }
}
