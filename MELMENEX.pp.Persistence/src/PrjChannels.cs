/*
 * Loads, stores and deletes the project channels of one owner, either a device or a parent
 * channel, in the table "PrjChannel". Which kind of owner the list has decides both the @ListBy
 * value of the list query and which back-reference SetParent gives each channel. Every instance
 * subscribes to the shared ChannelEvent and reacts only to deletions, removing the channel from
 * itself and from the factory cache. Deleting a channel through IPrjChannels first deletes its
 * sub-channels recursively, then the channel itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Runtime.InteropServices;

using MELMENEX.pp.PersistenceDataTypes;
using PDBDataTypes.Enums;

namespace MELMENEX.pp.Persistence
{
	[Serializable,System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class PrjChannels : Collection, IPrjChannels, System.Collections.IEnumerable, IDomainObjectChangeNotification, System.Runtime.Serialization.ISerializable
	{
		/// <summary>
		/// Restores only the parent, the item list and the connection. Events are deliberately left
		/// unattached, so a deserialized list reacts to no ChannelEvent until AttachEvents is
		/// called, for example by CreateDataCopy.
		/// </summary>
		protected PrjChannels(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
		{
			parent = (IData)info.GetValue("parent",typeof(IData));
			ar = (ArrayList)info.GetValue("ar",typeof(ArrayList));
			con = (Connection)info.GetValue("con",typeof(Connection));
			// do not AttachEvents()
			IsEventsAttached = false;
		}

		/// <summary>
		/// Writes exactly the three fields the constructor above reads back. The names must match
		/// on both sides, or deserialization fails.
		/// </summary>
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand,SerializationFormatter=true)]
		public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
		{
			// No need to call the base class's GetObjectData.
			// Add the values that need to be serialized.
			info.AddValue("parent",parent);
			info.AddValue("ar",ar);
			info.AddValue("con",con);
		}

		#region Events
		
		/// <summary>
		/// A list made normally is subscribed at once. Only the deserialization path skips this.
		/// </summary>
		internal PrjChannels() : base()
		{
			AttachEvents();
		}
		
		/// <summary>
		/// The flag prevents a second subscription. Otherwise every delete event would call
		/// OnChanged twice for this list.
		/// </summary>
		public override void AttachEvents()
		{
			if(! IsEventsAttached)
			{
				ProductFactory.ChannelEvent.Changed += new ChangedEventHandler(((IDomainObjectChangeNotification)this).OnChanged);
				IsEventsAttached = true;
			}
		}

		protected override void AddListParameter(SqlCommand cmd, IData data)
		{
			base.AddListParameter(cmd,data);
			SqlParameter para = cmd.Parameters.Add("@ListBy", SqlDbType.Int);
			if (Parent is IDevice)
				para.Value = (int)ListBy.Device;
			else if (Parent is IPrjChannel)
				para.Value = (int)ListBy.PrjChannel;
			else
				throw new NotSupportedException("PrjParameters: nicht unterstützte ListBy-Option");
		}

		protected override void AddListParameter(SqlCommand cmd, IData parent, IData data)
		{
			SqlParameter para = cmd.Parameters.Add("@Device", SqlDbType.UniqueIdentifier);
			para.Value = parent.ItemID;
			para = cmd.Parameters.Add("@Action", SqlDbType.UniqueIdentifier);
			para.Value = data.ItemID;
		}

		
		/// <summary>
		/// Removal works with a new delegate because delegates compare equal by target and method.
		/// The flag makes a second call do nothing.
		/// </summary>
		protected internal override void DetachEvent()
		{
			if(IsEventsAttached)
			{
				ProductFactory.ChannelEvent.Changed-=new ChangedEventHandler(((IDomainObjectChangeNotification)this).OnChanged);
				IsEventsAttached=false;
			}
		}
		
		protected internal override Event GetEvent()
		{
			return ProductFactory.ChannelEvent;
		}

		/// <summary>
		/// Only Delete is handled: the channel is removed from this list and dropped from the
		/// factory cache. Every other change type is ignored, and the result is always true, so the
		/// event goes on to other subscribers.
		/// </summary>
		bool IDomainObjectChangeNotification.OnChanged(Object sender, ChangeDescription changeDescription)
		{
			Guid uidObject = changeDescription.Object.ItemID; 
			if (changeDescription.eChangeType == ChangeDescription.ChangeType.Delete)
			{						// Loeschen
				Remove(uidObject);
				TopObject.Factory.RemovePrjChannel(uidObject);
			}
			return true;
		}

		/// <summary>
		/// Never vetoes a change.
		/// </summary>
		bool IDomainObjectChangeNotification.CanChange(Object sender, ChangeDescription changeDescription)
		{
			return true;
		}
		#endregion
		
		/// <summary>
		/// Legt eine Kopie des Objects in die Datenbank
		/// </summary>
		/// <param name="data">Object</param>
		/// <returns>Zeiger auf das Object</returns>
		protected override IData CreateDataCopy(IData data)
		{
			// A copy can come from a deserialized list with no subscription, so events are
			// attached first. The copy is registered with CloneFactory and linked to this list's
			// owner.
			AttachEvents();
			CloneFactory.SetPrjChannel((PrjChannel)data);
			SetParent((IPrjChannel)data);
			return data;
		}

		/// <summary>
		/// Legt eine Instanz mit den Werten aus der Datenbank an
		/// </summary>
		/// <param name="reader">Datensatz-Zeiger</param>
		/// <returns>Zeiger auf das Object</returns>
		protected override IData CreateData(SqlDataReader reader)
		{
			// With no reader, a fresh channel is registered with the factory. With a reader, the
			// factory supplies the instance for the row's ItemID, so a channel loaded twice can be
			// the same object.
			IPrjChannel prjChannel;
			if(reader == null)
			{
				prjChannel = new PrjChannel();
				TopObject.Factory.SetPrjChannel((PrjChannel)prjChannel);
			}
			else
			{
				prjChannel = TopObject.Factory.GetPrjChannel(null, null,
					reader.GetGuid((int)eQueryPrjChannel.ItemID));
			}
			SetParent(prjChannel);
			return prjChannel;
		}

		/// <summary>
		/// Legt eine Instanz mit den Werten aus der Datenbank an
		/// </summary>
		/// <returns>Zeiger auf das Object</returns>
		protected override IData CreateData()
		{
			// Unlike the reader overload, this channel is not registered with the factory.
			PrjChannel prjChannel = new PrjChannel();
			SetParent(prjChannel);
			return prjChannel;
		}

		/// <summary>
		/// A device owner sets the device and a channel owner sets the parent channel. Any other
		/// owner leaves both unset.
		/// </summary>
		private void SetParent(IPrjChannel data)
		{
			if (Parent is IDevice)
				((PrjChannel)data).SetDevice((Device) Parent);
			else if (Parent is IPrjChannel)
				((PrjChannel)data).ParentPrjChannel = (PrjChannel)Parent;
		}

		internal override void SetParentForClone(IData data)
		{
			SetParent((IPrjChannel)data);
		}

		
		protected override string TableName
		{
			get{return "PrjChannel";}
		}

		protected override void AddInsertParameter(SqlCommand cmd, IData data)
		{
			//	insert,update
			IPrjChannel prjChannel = (IPrjChannel)data;
			SqlParameter para;
			para = cmd.Parameters.Add("@ItemID", SqlDbType.UniqueIdentifier);
			para.Value = prjChannel.ItemID;
			para = cmd.Parameters.Add("@Device", SqlDbType.UniqueIdentifier);
			para.Value = (prjChannel.Device==null) ? System.Guid.Empty : prjChannel.Device.ItemID;
			para = cmd.Parameters.Add("@PrjChannel", SqlDbType.UniqueIdentifier);
			para.Value = (((PrjChannel)prjChannel).ParentPrjChannel==null) ? System.Guid.Empty : ((PrjChannel)prjChannel).ParentPrjChannel.ItemID;
			para = cmd.Parameters.Add("@PrjApplication", SqlDbType.UniqueIdentifier);
			para.Value = (prjChannel.PrjApplication==null) ? System.Guid.Empty : prjChannel.PrjApplication.Application.ItemID;
			para = cmd.Parameters.Add("@Channel", SqlDbType.UniqueIdentifier);
			para.Value = prjChannel.Channel.ItemID;
			para = cmd.Parameters.Add("@ChannelTextItem", SqlDbType.NVarChar);
			if (prjChannel.ChannelTextItem != null)
				para.Value = prjChannel.ChannelTextItem;
			else
				para.Value = "<>";
			para = cmd.Parameters.Add("@DChannelTextItem", SqlDbType.NVarChar);
			if (prjChannel.DChannelTextItem != null)
				para.Value = prjChannel.DChannelTextItem;
			else
				para.Value = "<>";
			para = cmd.Parameters.Add("@ApplicationTextItem", SqlDbType.NVarChar);
			if (prjChannel.ApplicationTextItem != null)
				para.Value = prjChannel.ApplicationTextItem;
			else
				para.Value = "<>";
			para = cmd.Parameters.Add("@TypeNameChannel", SqlDbType.NVarChar);
			para.Value = prjChannel.Channel.TypeNameChannel;			
			para = cmd.Parameters.Add("@TypeNameApplication", SqlDbType.NVarChar);
			para.Value = prjChannel.PrjApplication==null ? null : prjChannel.PrjApplication.Application.TypeNameApplication;			
			para = cmd.Parameters.Add("@DisplayOrder", SqlDbType.Int);
			para.Value = prjChannel.DisplayOrder;			
		}
		
		/// <summary>
		/// Order matters. The project application is created before its catalog application is set
		/// at the end. Text items are set before SetChannel, which overwrites them only when the
		/// channel counts as new.
		/// </summary>
		protected override void InitData(Connection cn, SqlDataReader reader, IData data)
		{
			IPrjChannel prjChannel = (IPrjChannel)data;
			((PrjChannel)data).SetItemID(reader.GetGuid((int)eQueryPrjChannel.ItemID));
			if(!reader.IsDBNull((int)eQueryPrjChannel.Device))
				((PrjChannel)prjChannel).SetDevice(TopObject.Factory.GetDevice(this, cn,
					reader.GetGuid((int)eQueryPrjChannel.Device)));
			if(!reader.IsDBNull((int)eQueryPrjChannel.PrjChannel))
				((PrjChannel)prjChannel).ParentPrjChannel = TopObject.Factory.GetPrjChannel(this, cn,
					reader.GetGuid((int)eQueryPrjChannel.PrjChannel));
			// The column holds no project-application id, so a new project application with a
			// fresh Guid is created for the channel.
			if(!reader.IsDBNull((int)eQueryPrjChannel.PrjApplication))
				((PrjChannel)prjChannel).SetPrjApplication(TopObject.Factory.GetPrjApplication(Guid.NewGuid()));
			if(!reader.IsDBNull((int)eQueryPrjChannel.ChannelTextItem))
				((PrjChannel)prjChannel).SetChannelTextItem(reader.GetString((int)eQueryPrjChannel.ChannelTextItem));
			if(!reader.IsDBNull((int)eQueryPrjChannel.DChannelTextItem))
				((PrjChannel)prjChannel).SetDChannelTextItem(reader.GetString((int)eQueryPrjChannel.DChannelTextItem));
			if(!reader.IsDBNull((int)eQueryPrjChannel.ApplicationTextItem))
				((PrjChannel)prjChannel).SetApplicationTextItem(reader.GetString((int)eQueryPrjChannel.ApplicationTextItem));
			if(!reader.IsDBNull((int)eQueryPrjChannel.Channel))
				((PrjChannel)prjChannel).SetChannel(ProductFactory.GetChannel(reader.GetString((int)eQueryPrjChannel.Channel),
					true));
			if(!reader.IsDBNull((int)eQueryPrjChannel.Application))
				((PrjApplication)prjChannel.PrjApplication).SetApplication(ProductFactory.GetApplication(reader.GetString((int)eQueryPrjChannel.Application)));
			// This goes through the interface setter, which also calls SetIsDirty(true).
			if(!reader.IsDBNull((int)eQueryPrjChannel.DisplayOrder))
				prjChannel.DisplayOrder = reader.GetInt32((int)eQueryPrjChannel.DisplayOrder);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#region IPrjChannels Members

		System.Collections.IEnumerator IPrjChannels._NewEnum()
		{
			return _NewEnum();
		}

		int IPrjChannels.Count
		{
			get { return Count; }
		}

		IPrjChannel IPrjChannels.Item([In] int index)
		{
			return (IPrjChannel)Item(index);
		}

		void IPrjChannels.AddNew(out IPrjChannel prjChannel, out int index)
		{
			IData data;
			AddNew(out data, out index);
			prjChannel = (IPrjChannel)data;
		}

		void IPrjChannels.Update([In] int index)
		{
			Update(index);
		}

		void IPrjChannels.UpdateAll([In] int index)
		{
			UpdateAll(index);
		}

		/// <summary>
		/// Goes through Delete(IPrjChannel), so deleting by index also removes the sub-channels.
		/// </summary>
		void IPrjChannels.Delete([In] int index)
		{
			IPrjChannel channel = (IPrjChannel)GetCollection()[index];
			((IPrjChannels)this).Delete(channel);
		}

		/// <summary>
		/// The channel is looked up by its position in the underlying collection and saved by that
		/// index.
		/// </summary>
		void IPrjChannels.Update([In] IPrjChannel channel)
		{
			int index = GetCollection().IndexOf(channel);
			Update(index);
		}

		void IPrjChannels.UpdateAll([In] IPrjChannel channel)
		{
			int index = GetCollection().IndexOf(channel);
			UpdateAll(index);
		}

		/// <exclude/>
		void IPrjChannels.Delete([In] IPrjChannel channel)
		{
			// Reading PrjChannels loads the sub-channels, or creates them from the catalog when
			// none are stored. They are deleted from last to first so the remaining indices stay
			// valid, and the channel itself is deleted afterwards.
			int index = GetCollection().IndexOf(channel);
			for (int i=((PrjChannel)channel).PrjChannels.Count ;i>0 ;i--)
				((PrjChannel)channel).PrjChannels.Delete(i-1);
			Delete(index);
		}

		#endregion

		private enum ListBy{Device=1,PrjChannel=2}
	}
}
