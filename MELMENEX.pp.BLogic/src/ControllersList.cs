/*
 * Exposes a persistence-layer controller collection to business-logic callers through
 * IControllersList, building a Controller wrapper for each persisted entry and tying it to the
 * list's parent. The base Collection drives item access and enumeration and calls back into
 * PersObjectItem, CreateData and SetParent. Count and sorting go straight to the persisted list.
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
	public class ControllersList: Collection, IControllersList
	{
		internal MELMENEX.pp.Persistence.IControllers PersControllers
		{
			get
			{
				return (MELMENEX.pp.Persistence.IControllers)this.PersObject;
			}
		}

		internal override MELMENEX.pp.Persistence.IData PersObjectItem(int index)
		{
			return (this.PersControllers.Item(index));
		}

		internal override IData CreateData()
		{
			return new Controller();
		}

		/// <summary>
		/// Any parent that is not an IProject is cast to Domain, so a parent of any other type
		/// throws InvalidCastException here.
		/// </summary>
		internal override void SetParent(IData data)
		{
			if (Parent is IProject)
			{
				((Controller)data).Project = (Project)Parent;
			}
			else
			{
				((Controller)data).Domain = (Domain)Parent;
			}
		}

		// IControllersList
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return base.GetEnumerator();
		}
		System.Collections.IEnumerator IControllersList._NewEnum()
		{ 
			return base._NewEnum();
		}

		int IControllersList.Count
		{
			get
			{
				// The count comes from the persisted list.
				return this.PersControllers.Count;
			}
		}
		IController IControllersList.Item(int index)
		{
			try
			{
				// Any failure, including a bad index or a failed cast, is rethrown through
				// BLogicException.Translate with a fixed identifier for this call.
				return (IController)base.Item(index);
			}
			catch (Exception exception)
			{
				throw BLogicException.Translate("790EF507-D31F-4AD1-A0D6-5A43BA81DFF1", exception);
			}
		}

		void IControllersList.SortByDisplayOrder(SortOrder sortOrder)
		{
			try
			{
				((MELMENEX.pp.Persistence.Collection)this.PersControllers).Sort(sortOrder);
			}
			catch (Exception exception)
			{
				throw BLogicException.Translate("182A0DE7-B1B3-4EEC-9E14-0A8C7E7407AC", exception);
			}
		}
	}
}
