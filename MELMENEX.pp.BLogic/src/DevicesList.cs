/*
 * Wraps the persistence-layer device list for business-logic callers through IDevicesList,
 * creating a Device for each persisted entry and assigning it to its owner. Unlike the controller
 * list, the persisted list can be set from outside through PersDevices. Devices can be sorted by
 * display order or by physical address. Count, sorting and item lookup go to the persisted Devices
 * object, while the base Collection handles enumeration and wrapper creation.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using MELMENEX.pp.Persistence;
using MELMENEX.pp.PDBEnums;


namespace MELMENEX.pp.BLogic
{
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable()]
	public class DevicesList : Collection, IDevicesList
	{
		public MELMENEX.pp.Persistence.IDevices PersDevices
		{
			get
			{
				return (MELMENEX.pp.Persistence.IDevices)this.PersObject;
			}
			// The setter casts to the concrete Devices class, so any other IDevices implementation
			// throws InvalidCastException here.
			set
			{
				this.PersObject = (MELMENEX.pp.Persistence.Devices)value;
			}
		}

		internal override IData CreateData()
		{
			Device dev = new Device();
			return dev;
		}

		internal override void  SetParent(IData data)
		{
			// Three owner kinds are checked in order: a room, then a domain, and otherwise the
			// project. A parent of any other type fails the final cast to Project.
			if (this.Parent is IRoom)
            {
				((IDevice)data).Room = (Room)this.Parent;
            }
            else if (this.Parent is Domain)
            {
                // Freie Addressierung
                ((Device)data).Domain = (Domain)this.Parent;
            }
            else 
            {
                // Projektebene
                ((Device)data).Project = (Project)this.Parent;
            }
		}

		internal override MELMENEX.pp.Persistence.IData PersObjectItem(int index)
		{
			return this.PersDevices.Item(index);
		}

		// IDevicesList
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return base.GetEnumerator();
		}
		System.Collections.IEnumerator IDevicesList._NewEnum()
		{ 
			return base._NewEnum();
		}

		int IDevicesList.Count
		{
			get
			{
				return this.PersDevices.Count;
			}
		}
		IDevice IDevicesList.Item(int index)
		{
			try
			{
				return (IDevice)base.Item(index);
			}
			catch (Exception exception)
			{
				throw BLogicException.Translate("72540700-3E6F-4C61-85BB-7832528279F2", exception);
			}
		}

		void IDevicesList.SortByDisplayOrder(SortOrder sortOrder)
		{
			try
			{
				((MELMENEX.pp.Persistence.Devices)this.PersDevices).Sort(sortOrder);
			}
			catch (Exception exception)
			{
				throw BLogicException.Translate("0340CC24-2E94-449C-8449-B90ABE23AEFE", exception);
			}
		}

		/// <summary>
		/// Public but not part of IDevicesList. Failures are wrapped in the same way as in the
		/// interface methods.
		/// </summary>
		public void SortByPhysAddress()
		{
			try
			{
				((MELMENEX.pp.Persistence.Devices)this.PersDevices).SortByPhysAddress();
			}
			catch (Exception exception)
			{
				throw BLogicException.Translate("27B2AA31-0842-4407-9158-35DDF83F9621", exception);
			}
		}
	}
}
