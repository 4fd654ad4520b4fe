/*
 * Holds the special day names under a parent, which becomes each entry's controller when that
 * parent is a controller. Entries are loaded from and inserted into the SpecialDayName table. The
 * collection keeps itself in step with the product factory's SpecialDayNameEvent. Rows become
 * objects through TopObject.Factory, which either looks up an existing instance or registers a new
 * one. The subscription is tracked in IsEventsAttached, so AttachEvents and DetachEvent can each
 * be called repeatedly without doubling or failing.
 */
namespace MELMENEX.pp.Persistence
{
	using System;
	using System.Collections;
	using System.Data.SqlClient ;

  using MELMENEX.pp.PersistenceDataTypes;
  using MELMENEX.pp.ProductData ;
	

	[Serializable]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class SpecialDayNames : MELMENEX.pp.Persistence.Collection, ISpecialDayNames, IDomainObjectChangeNotification
	{
    /// <summary>
    /// Restores parent, items and connection. The flag is cleared so that a later AttachEvents call
    /// subscribes this instance; CreateDataCopy makes such a call.
    /// </summary>
    protected SpecialDayNames(System.Runtime.Serialization.SerializationInfo info, 
                              System.Runtime.Serialization.StreamingContext context)
    {
      parent = (IData) info.GetValue("parent", typeof(IData));
      ar = (System.Collections.ArrayList) info.GetValue("ar", typeof (System.Collections.ArrayList));

      con = (MELMENEX.pp.Persistence.Connection) info.GetValue("con", typeof (MELMENEX.pp.Persistence.Connection));

      IsEventsAttached = false;
    }

    [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter=true)]
    public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, 
                                      System.Runtime.Serialization.StreamingContext context)
    {
      info.AddValue("parent", parent);
      info.AddValue("ar", ar);

      info.AddValue("con", con);
    }

    internal SpecialDayNames()
    {
      AttachEvents();
    }   

    /// <summary>
    /// Subscribes only while detached, so a second call does not register OnChanged twice.
    /// </summary>
    public override void AttachEvents()
    {
      if (IsEventsAttached == false)
      {
        ProductFactory.SpecialDayNameEvent.Changed += new
          ChangedEventHandler(((IDomainObjectChangeNotification)this).OnChanged);
        IsEventsAttached = true;
      }
    }

		/// <summary>
		/// Unsubscribes only if attached and clears the flag so AttachEvents can subscribe again.
		/// </summary>
		protected internal override void DetachEvent()
		{
      if (IsEventsAttached == true)
      {
        ProductFactory.SpecialDayNameEvent.Changed -= new
          ChangedEventHandler(((IDomainObjectChangeNotification)this).OnChanged);

        IsEventsAttached = false;
      }
		}

    protected internal override Event GetEvent()
    {
      return ProductFactory.SpecialDayNameEvent;
    }

    /// <summary>
    /// An insert is ignored when this collection raised it, or when its parent ID is not a child of
    /// this collection's parent. A delete is applied whatever the sender: the item is removed here
    /// and from the factory. Returns true in every case.
    /// </summary>
    bool IDomainObjectChangeNotification.OnChanged(System.Object sender,
                                                   ChangeDescription changeDescription)
    {
      Guid itemID = changeDescription.Object.ItemID;
      Guid parentItemID = ((DomainObjectBase) changeDescription.Object).ParentItemID ;

			if(changeDescription.eChangeType == ChangeDescription.ChangeType.Inserted)
			{
        //if sender == this was changed SpecialDayName object don't do anything

        if (sender != this &&
            ((Data)Parent).IsChild(parentItemID))
        {
          Add(TopObject.Factory.GetSpecialDayName(itemID));
        }
			} else if(changeDescription.eChangeType == ChangeDescription.ChangeType.Deleted)
			{
        Remove(itemID);

        TopObject.Factory.RemoveSpecialDayName(itemID);
      }

      return true;
    }

    bool IDomainObjectChangeNotification.CanChange(System.Object sender,
                                                   ChangeDescription changeDescription) 
    {
      return true;
    }
    
		/// <summary>
		/// Reattaches events and registers the copied item with the clone factory before setting
		/// its controller.
		/// </summary>
		protected override IData CreateDataCopy(IData data)
		{
			AttachEvents();
			CloneFactory.SetSpecialDayName((SpecialDayName) data);
			SetParent((ISpecialDayName) data);
			
			return data;
		}

    /// <summary>
    /// Without a reader, a fresh object is created and registered with the factory; with a reader,
    /// column 0 holds the ID that the factory looks up.
    /// </summary>
    protected override IData CreateData(SqlDataReader reader)
    {
      ISpecialDayName specialDayName;
      if(reader == null)
      {
        specialDayName = new SpecialDayName();
        TopObject.Factory.SetSpecialDayName((SpecialDayName)specialDayName);
      }
      else
      {
        specialDayName = TopObject.Factory.GetSpecialDayName(null, null, reader.GetGuid(0));
      }
      SetParent(specialDayName);
      return (IData) specialDayName;
    }

    protected override IData CreateData()
    {
      SpecialDayName specialDayName = new SpecialDayName();
      SetParent(specialDayName);
      return (IData)specialDayName;
    }

    /// <summary>
    /// Only a controller parent is assigned; under any other parent the item's controller is left
    /// unchanged.
    /// </summary>
    private void SetParent(ISpecialDayName data)
    {
      if (Parent is IController)
			{
				((SpecialDayName)data).SetController((Controller)Parent);
			}

    }

		internal override void SetParentForClone(IData data)
		{
			SetParent((ISpecialDayName) data);
		}   

    protected override String TableName
    {
      get { return "SpecialDayName"; }
    }

    protected override void AddInsertParameter(SqlCommand cmd, IData data)
    {
      ISpecialDayName specialDayName;

      specialDayName = (ISpecialDayName)data;
      SqlParameter param;

      param = cmd.Parameters.Add("@ItemID", System.Data.SqlDbType.UniqueIdentifier);
      param.Value = data.ItemID;
      
			param = cmd.Parameters.Add("@Controller", System.Data.SqlDbType.UniqueIdentifier);
			param.Value = specialDayName.Controller.ItemID;
		  
			param = cmd.Parameters.Add("@Name", System.Data.SqlDbType.NVarChar);
			param.Value = specialDayName.Name;
		  
			param =  cmd.Parameters.Add("@Days", System.Data.SqlDbType.NVarChar);
			param.Value = specialDayName.Days;

      param =  cmd.Parameters.Add("@DisplayOrder", System.Data.SqlDbType.Int);
			param.Value = specialDayName.DisplayOrder;
    }

    /// <summary>
    /// Column layout: 0 ItemID, 1 controller ID, 2 Name, 3 Days, 4 DisplayOrder. A NULL in columns
    /// 1 to 4 leaves that property at its current value.
    /// </summary>
    protected override void InitData(Connection cn, 
                                     SqlDataReader reader, 
                                     IData data)
    {
      ISpecialDayName specialDayName;

      specialDayName = (ISpecialDayName)data;

      ((Data)data).SetItemID(reader.GetGuid(0));

      if (!reader.IsDBNull(1))
        ((SpecialDayName)specialDayName).SetController(TopObject.Factory.GetController(this, cn, reader.GetGuid(1)));

      if (!reader.IsDBNull(2))
        specialDayName.Name = reader.GetString(2);

      if (!reader.IsDBNull(3))
        specialDayName.Days = reader.GetString(3);

      if (!reader.IsDBNull(4))
        specialDayName.DisplayOrder = reader.GetInt32(4);
    }

    #region ISpecialDayNames Members

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return this.GetEnumerator();
    }

    System.Collections.IEnumerator ISpecialDayNames._NewEnum()
    {
      return _NewEnum();
    }

    int ISpecialDayNames.Count
    {
      get
      {
        return Count;
      }
    }

    ISpecialDayName ISpecialDayNames.Item([System.Runtime.InteropServices.In] int index)
    {
      return (ISpecialDayName)Item(index);
    }

    void ISpecialDayNames.AddNew(out ISpecialDayName specialDayName, out int index)
    {
      IData data ;
      AddNew(out data, out index);

      specialDayName = (ISpecialDayName) data;
    }

    void ISpecialDayNames.Update([System.Runtime.InteropServices.In] int index)
    {
      Update(index);
    }

    void ISpecialDayNames.Delete([System.Runtime.InteropServices.In] int index)
    {
      Delete(index);
    }

    /// <summary>
    /// Looks up the object's position in the underlying list and defers to the index-based
    /// overload, as Delete does below.
    /// </summary>
    void ISpecialDayNames.Update([System.Runtime.InteropServices.In] ISpecialDayName specDayName)
    {
      int i = this.GetCollection().IndexOf(specDayName);
      Update(i);
    }

    void ISpecialDayNames.Delete([System.Runtime.InteropServices.In] ISpecialDayName specDayName)
    {
      int i = this.GetCollection().IndexOf(specDayName);
      Delete(i);
    }

    #endregion
  }
}
