using System;
using System.Collections;
using System.Runtime.InteropServices;
using MELMENEX.pp.PDBEnums;
using PersObjects = MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// Die Repeater eines Bereichs: die Geräte des Bereichs, deren Produkttyp das Repeater-Bit
	/// trägt.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class RepeatersList : Collection, IRepeatersList
	{
		/// <summary>
		/// The product type bit that puts a device of the domain into this list.
		/// </summary>
		internal virtual ProductType Kind
		{
			get { return ProductType.REPEATER; }
		}

		internal PersObjects.IDevices PersDevices
		{
			get { return (PersObjects.IDevices)this.PersObject; }
		}

		/// <summary>
		/// Index of the n-th device of this kind in the domain's devices, or -1.
		/// </summary>
		private int PersIndex(int index)
		{
			for (int i = 0; i < this.PersDevices.Count; i++)
			{
				if ((this.PersDevices.Item(i).Product.Type & this.Kind) != 0 && index-- == 0)
					return i;
			}
			return -1;
		}

		internal override IData CreateData()
		{
			return new Device();
		}

		internal override void SetParent(IData data)
		{
			((Device)data).Domain = (Domain)this.Parent;
		}

		internal override PersObjects.IData PersObjectItem(int index)
		{
			int i = this.PersIndex(index);
			return (i < 0) ? null : this.PersDevices.Item(i);
		}

		/// <summary>
		/// Takes the device out of this list (its wrapper is dropped); the device itself is deleted
		/// by its room.
		/// </summary>
		internal void Delete(IDevice device)
		{
			for (int i = 0; i < ((IRepeatersList)this).Count; i++)
			{
				if (this.PersObjectItem(i).ItemID == device.ItemID)
				{
					this.Delete(i);
					return;
				}
			}
		}

		int IRepeatersList.Count
		{
			get
			{
				int count = 0;
				foreach (PersObjects.IDevice device in this.PersDevices)
				{
					if ((device.Product.Type & this.Kind) != 0)
						count++;
				}
				return count;
			}
		}

		IDevice IRepeatersList.Item([In] int index)
		{
			try
			{
				return (IDevice)this.Item(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("C8386748-2B2C-4BCF-A9AF-5F7F45EBEE97", ex);
			}
		}

		/// <summary>
		/// The base enumerator counts all devices of the domain; this one only the listed ones.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator()
		{
			ArrayList devices = new ArrayList();
			for (int i = 0; i < ((IRepeatersList)this).Count; i++)
				devices.Add(this.Item(i));
			return devices.GetEnumerator();
		}

		void IRepeatersList.SortByDisplayOrder(SortOrder sortOrder)
		{
			try
			{
				this.PersObject.Sort(sortOrder);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("1EE2D159-2B53-4573-8969-E343C3183042", ex);
			}
		}
	}
}
