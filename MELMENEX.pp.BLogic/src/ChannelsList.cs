/*
 * Wraps a persistence channel collection as a list of Channel objects belonging to a device or to
 * a parent channel. Its overrides create a Channel for each item, link it to the list's parent and
 * fetch the persistence item at an index. Count, the Update and UpdateAll calls and sorting go
 * straight to the persistence collection. The update calls take either an index or a channel whose
 * persistence object is passed on. Failures are rethrown through BLogicException.Translate with a
 * fixed identifier per member.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using PersObjects = MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// Die Kanäle eines Geräts oder die Unterkanäle eines Kanals.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class ChannelsList : Collection, IChannelsList
	{
		internal PersObjects.IPrjChannels PersChannels
		{
			get { return (PersObjects.IPrjChannels)this.PersObject; }
			set { this.PersObject = (PersObjects.Collection)value; }
		}

		internal override IData CreateData()
		{
			return new Channel();
		}

		/// <summary>
		/// Kanäle eines Geräts kennen ihr Gerät, Unterkanäle ihren Kanal.
		/// </summary>
		internal override void SetParent(IData data)
		{
			// A device parent is checked first, then a channel parent; with any other parent, the
			// new channel is left without either link.
			if (this.Parent is IDevice)
				((Channel)data).SetDevice((Device)this.Parent);
			else if (this.Parent is IChannel)
				((Channel)data).SetChannel((Channel)this.Parent);
		}

		internal override PersObjects.IData PersObjectItem(int index)
		{
			return this.PersChannels.Item(index);
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		IEnumerator IChannelsList._NewEnum()
		{
			return this._NewEnum();
		}

		/// <summary>
		/// Counts the persistence collection itself, so the result does not depend on how many
		/// Channel wrappers exist.
		/// </summary>
		int IChannelsList.Count
		{
			get { return this.PersChannels.Count; }
		}

		IChannel IChannelsList.Item([In] int index)
		{
			try
			{
				return (IChannel)this.Item(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("62B97A47-A03B-43D7-B1CF-C4543CE2B514", ex);
			}
		}

		void IChannelsList.Update([In] int index)
		{
			try
			{
				this.PersChannels.Update(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("7DABEB14-6A82-4D65-9233-C8D9464CD16E", ex);
			}
		}

		/// <summary>
		/// The argument is cast to Channel and its PersChannel passed on, so it must be a Channel
		/// instance; the same holds for the UpdateAll overload below.
		/// </summary>
		void IChannelsList.Update([In] IChannel channel)
		{
			try
			{
				this.PersChannels.Update(((Channel)channel).PersChannel);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("FC8C01C1-4CEA-421C-B29E-2AA9469DD04E", ex);
			}
		}

		void IChannelsList.UpdateAll([In] int index)
		{
			try
			{
				this.PersChannels.UpdateAll(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("53F668FD-2D9E-4619-8029-F0BFC9A4D519", ex);
			}
		}

		void IChannelsList.UpdateAll([In] IChannel channel)
		{
			try
			{
				this.PersChannels.UpdateAll(((Channel)channel).PersChannel);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("073B2A93-9B06-44BD-91F8-802D29ADC647", ex);
			}
		}

		/// <summary>
		/// Sorts the persistence collection held in PersObject, the same object PersChannels
		/// returns, so PersObjectItem reads items in the new order.
		/// </summary>
		void IChannelsList.SortByDisplayOrder(PDBEnums.SortOrder sortOrder)
		{
			try
			{
				this.PersObject.Sort(sortOrder);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("182E3E7B-98E9-4FDB-81FF-E077D8539D91", ex);
			}
		}
	}
}
