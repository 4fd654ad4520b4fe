/*
 * Holds the project parameters that belong to one owner, which is a device, a project channel or
 * another project parameter. Rows are read from the "PrjParameter" table through the base
 * Collection: InitData fills each item from a reader row and resolves its owners through
 * TopObject.Factory, and AddInsertParameter writes the item's links and value back. On
 * construction the collection subscribes to ProductFactory.ParameterEvent, and when it is told a
 * parameter was deleted it drops that item from the list and from the factory. Reset and Delete
 * both recurse into each item's own nested PrjParameters. Serialization keeps the parent, the item
 * list and the connection, but the restored object starts with its events not attached.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using MELMENEX.pp.PersistenceDataTypes;
using MELMENEX.pp.PDBEnums;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Runtime.InteropServices;

namespace MELMENEX.pp.Persistence
{
	/// <exclude/>
	[Serializable]
	[ClassInterface(ClassInterfaceType.None)]
	public class PrjParameters : Collection, IPrjParameters, System.Collections.IEnumerable, IDomainObjectChangeNotification, ISerializable
	{
        #region Serialization
        /// <summary>
        /// Restores the three fields that GetObjectData writes. Events are marked as not attached,
        /// so a later AttachEvents call subscribes again instead of being skipped.
        /// </summary>
        protected PrjParameters(SerializationInfo info, StreamingContext context)
        {
            parent = (IData)info.GetValue("parent", typeof(IData));
            ar = (ArrayList)info.GetValue("ar", typeof(ArrayList));
            con = (Connection)info.GetValue("con", typeof(Connection));
            this.IsEventsAttached = false;
        }

        [SecurityPermission(SecurityAction.Demand,SerializationFormatter=true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("parent", parent);
            info.AddValue("ar", ar);
            info.AddValue("con", con);
        }
        #endregion

		enum ListBy {Device=1, PrjChannel, PrjParameter};

		internal PrjParameters() : base ()
		{
            AttachEvents();

		}

        /// <summary>
        /// Sets each item back to the default from its parameter definition. Action items are left
        /// unchanged. Float items copy FloatValue. Text, String and PDS items copy StringValue.
        /// Every other type gets Init through Value.
        /// </summary>
        public void Reset()
        {
            ArrayList al = this.GetCollection();
            int count = al.Count;
            for (int i = 0; i < count; i++)
            {
                IPrjParameter p = (IPrjParameter)al[i];
                switch (p.Parameter.Type)
                {
                    case MELMENEX.pp.PDBEnums.ParamType.Action: break;
                    case MELMENEX.pp.PDBEnums.ParamType.Float: ((PrjParameter)p).FloatValue = p.Parameter.FloatValue; break;
                    case MELMENEX.pp.PDBEnums.ParamType.Text:
                    case MELMENEX.pp.PDBEnums.ParamType.String:
                    case MELMENEX.pp.PDBEnums.ParamType.PDS:
                        ((PrjParameter)p).StringValue = p.Parameter.StringValue; break;
                    default: p.Value = p.Parameter.Init; break;
                }
                // Nested parameters are reset depth-first, so a whole tree under this collection
                // returns to its defaults.
                if (p.PrjParameters.Count > 0)
                {
                    ((PrjParameters)p.PrjParameters).Reset();
                }
            }
        }

        /// <summary>
        /// The IsEventsAttached guard stops the handler from being added twice, which would make
        /// OnChanged run twice for every event.
        /// </summary>
        public override void AttachEvents()
        {
            if (!IsEventsAttached)
            {
                ProductFactory.ParameterEvent.Changed += new ChangedEventHandler(((IDomainObjectChangeNotification)this).OnChanged);
                this.IsEventsAttached = true;
            }
        }

        protected internal override void DetachEvent()
        {
            if (this.IsEventsAttached)
            {
                // A freshly built delegate can remove the earlier subscription because delegates
                // compare equal when they have the same target and method.
                ProductFactory.ParameterEvent.Changed -= new ChangedEventHandler(((IDomainObjectChangeNotification)this).OnChanged);
                this.IsEventsAttached = false;
            }
        }

        protected internal override Event GetEvent()
        {
            return ProductFactory.ParameterEvent;
        }

        #region IDomainObjectChangeNotification Members

        /// <summary>
        /// Acts only on Delete changes. The item with that ItemID is removed from this list and
        /// also from the factory. Every other change type is ignored, and the method returns true
        /// either way.
        /// </summary>
        bool IDomainObjectChangeNotification.OnChanged(object sender, ChangeDescription changeDescription)
        {
            Guid objectId = changeDescription.Object.ItemID;
            if (changeDescription.eChangeType == ChangeDescription.ChangeType.Delete)
            {
                this.Remove(objectId);
                TopObject.Factory.RemovePrjParameter(objectId);
            }
            return true;
        }

        /// <summary>
        /// Raises no objection to any change.
        /// </summary>
        bool IDomainObjectChangeNotification.CanChange(object sender, ChangeDescription changeDescription)
        {
            return true;
        }

        #endregion

        /// <summary>
        /// Registers a copied item with CloneFactory and binds it to this collection's owner.
        /// AttachEvents is called here so that a collection restored by deserialization also starts
        /// listening for deletions.
        /// </summary>
        protected override IData CreateDataCopy(IData data)
        {
            AttachEvents();
            CloneFactory.SetPrjParameter((PrjParameter)data);
            this.SetParent((IPrjParameter)data);
			return data;
		}

		/// <summary>
		/// With no reader, a new item is created and registered with the factory. With a reader,
		/// the Guid in column 0 is used to fetch the instance from the factory.
		/// </summary>
		protected override IData CreateData(SqlDataReader reader)
		{
			IPrjParameter ppar;
			if (reader==null)
			{
				ppar = new PrjParameter();
				SetParent(ppar);
				TopObject.Factory.SetPrjParameter((PrjParameter)ppar);
			}
			else
			{
				ppar = TopObject.Factory.GetPrjParameter(null, null, reader.GetGuid(0));
				SetParent(ppar);
			}
			return ppar;
		}

		protected override IData CreateData()
		{
			PrjParameter par = new PrjParameter();
			SetParent(par);
			return par;
		}

		/// <summary>
		/// Checks the parent's type in this order: device, then channel, then parameter. If the
		/// parent is none of these, no owner is set. The casts require the concrete Device,
		/// PrjChannel and PrjParameter classes.
		/// </summary>
		private void SetParent(IPrjParameter data)
		{
			if (this.Parent is IDevice)
			{
				((PrjParameter)data).SetDevice((Device)Parent);
			}
			else if (this.Parent is IPrjChannel)
			{
				((PrjParameter)data).SetPrjChannel((PrjChannel)Parent);
			}
			else if (this.Parent is IPrjParameter)
			{
				((PrjParameter)data).SetPrjParameter((PrjParameter)Parent);
			}
		}

		internal override void SetParentForClone(IData data)
		{
			SetParent((IPrjParameter)data); 
		}

		protected override string TableName
		{
			get { return "PrjParameter"; }
		}

		/// <summary>
		/// Any parent type other than the three supported ones throws NotSupportedException, so the
		/// list query is never run without an owner filter.
		/// </summary>
		protected override void AddListParameter(SqlCommand cmd, IData data)
		{
			base.AddListParameter (cmd, data);
			SqlParameter par = cmd.Parameters.Add("@ListBy", SqlDbType.Int);
			if (this.Parent is IDevice)
			{
				par.Value = (int)ListBy.Device;
			}
			else if (this.Parent is IPrjChannel)
			{
				par.Value = (int)ListBy.PrjChannel;
			}
			else if (this.Parent is IPrjParameter)
			{
				par.Value = (int)ListBy.PrjParameter;
			}
			else
			{
				throw new NotSupportedException("PrjParameters: nicht unterstützte ListBy-Option");
			}
		}

		protected override void AddInsertParameter(SqlCommand cmd, IData data)
		{
			IPrjParameter par = (IPrjParameter)data;
			SqlParameter p = cmd.Parameters.Add("@ItemID", SqlDbType.UniqueIdentifier);
			p.Value = par.ItemID;
			p = cmd.Parameters.Add("@Device", SqlDbType.UniqueIdentifier);
			// An absent owner is written as Guid.Empty, so a parameter owned by a channel sends
			// Guid.Empty for @Device and for @PrjParameter.
			p.Value = (par.Device==null)? Guid.Empty: par.Device.ItemID;
			p = cmd.Parameters.Add("@PrjChannel", SqlDbType.UniqueIdentifier);
			p.Value = (par.PrjChannel==null)? Guid.Empty: par.PrjChannel.ItemID;
			p = cmd.Parameters.Add("@PrjParameter", SqlDbType.UniqueIdentifier);
			p.Value = (par.PrjParameter==null)? Guid.Empty: par.PrjParameter.ItemID;
			p = cmd.Parameters.Add("@Parameter", SqlDbType.UniqueIdentifier);
			// Parameter must already be set; its ItemID and TypeName are both written here.
			p.Value = par.Parameter.ItemID;
			p = cmd.Parameters.Add("@TypeName", SqlDbType.NVarChar);
			p.Value = par.Parameter.TypeName;
			p = cmd.Parameters.Add("@Value", SqlDbType.BigInt);
			p.Value = par.Value;
			p = cmd.Parameters.Add("@DisplayOrder", SqlDbType.Int);
			p.Value = par.DisplayOrder;
		}

		/// <summary>
		/// Reads columns by position: 0 is the item id, 1 to 3 are the device, channel and
		/// parent-parameter ids, 5 is the type name, 6 is the Int64 value and 7 is the Int32
		/// display order. Column 4 is not read. A null owner column leaves that link unset.
		/// </summary>
		protected override void InitData(Connection cn, SqlDataReader reader, IData data)
		{
			IPrjParameter par = (IPrjParameter)data;
			((Data)data).SetItemID(reader.GetGuid(0));
			if (!reader.IsDBNull(1)) ((PrjParameter)par).SetDevice(TopObject.Factory.GetDevice((Collection)this, cn, reader.GetGuid(1)));
			if (!reader.IsDBNull(2)) ((PrjParameter)par).SetPrjChannel(TopObject.Factory.GetPrjChannel((Collection)this, cn, reader.GetGuid(2)));
			if (!reader.IsDBNull(3)) ((PrjParameter)par).SetPrjParameter(TopObject.Factory.GetPrjParameter((Collection)this, cn, reader.GetGuid(3)));
			try
			{
				if (!reader.IsDBNull(5))
				{
					// If the type name cannot be resolved to a parameter definition, the reader is
					// closed and the item is deleted before the exception is passed on to the
					// caller.
					string tname = reader.GetString(5);
					try
					{
						((PrjParameter)par).SetParameter(this.ProductFactory.GetCreateParameter(tname));
					}
					catch (ArgumentOutOfRangeException ex)
					{
						if (reader != null) reader.Close();
						((IPrjParameters)this).Delete(par);
						throw ex;
					}
				}
			}
			catch (ArgumentOutOfRangeException ex)
			{
				throw ex;
			}
			if (!reader.IsDBNull(6)) par.Value = reader.GetInt64(6);
			if (!reader.IsDBNull(7)) par.DisplayOrder = reader.GetInt32(7);
		}

		#region IPrjParameters Members
		IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
		IEnumerator IPrjParameters._NewEnum()
		{
			return this._NewEnum();
		}

		int IPrjParameters.Count
		{
			get {return this.Count;}
		}


		IPrjParameter IPrjParameters.Item([In] int index)
		{
			return (IPrjParameter)this.Item (index);
		}

		void IPrjParameters.AddNew(out IPrjParameter prjParameter, out int index)
		{
			IData data;
			this.AddNew(out data, out index);
			prjParameter = (IPrjParameter)data;
		}

		void IPrjParameters.Update([In] int index)
		{
			this.Update (index);
		}

		void IPrjParameters.UpdateAll([In] int index)
		{
			this.UpdateAll (index);
		}

		/// <summary>
		/// Goes through the parameter overload so that the item's children are deleted as well.
		/// </summary>
		void IPrjParameters.Delete([In] int index)
		{
			IPrjParameter data = (IPrjParameter)this.GetCollection()[index];
			((IPrjParameters)this).Delete (data);
		}

		void IPrjParameters.Update([In] IPrjParameter parameter)
		{
			int index = this.GetCollection().IndexOf(parameter);
			this.Update (index);
		}

		void IPrjParameters.UpdateAll([In] IPrjParameter parameter)
		{
			int index = this.GetCollection().IndexOf(parameter);
			this.UpdateAll (index);
		}

		/// <summary>
		/// The index is captured before any children are removed. Children are deleted from the
		/// last index down to the first, so each deletion leaves the remaining indexes in place;
		/// with three children the order is 2, 1, 0.
		/// </summary>
		void IPrjParameters.Delete([In] IPrjParameter parameter)
		{
			int index = this.GetCollection().IndexOf(parameter);
			for (int i=parameter.PrjParameters.Count; i>0; i--)
			{
				parameter.PrjParameters.Delete(i-1);
			}
			this.Delete (index);
		}
		#endregion

	}
}
