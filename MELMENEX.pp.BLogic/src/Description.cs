using System;
using System.Runtime.InteropServices;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// What the change and cancel events (OnClientCancel, OnChangedProperty, OnFinished) hand to
	/// their subscribers: the changed object, its ItemID, the kind of object and the kind of
	/// change. PrjDatabase fills it from the persistence layer's ChangeDescription, the objects
	/// themselves when one of their properties changes.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class Description : IDescription
	{
		/// <summary>
		/// The kinds of change of the persistence layer's ChangeDescription.
		/// </summary>
		public enum ChangeType
		{
			chgAdded, chgDeleted, chgProperty, chgNone, chgDeleteNew
		}

		/// <summary>
		/// The kinds of object a change is told for.
		/// </summary>
		public enum DataType
		{
			Action, Association, Channel, CommunicationObject, Controller, Device, Domain,
			Function, Parameter, Room, Scene, SceneCommand, SpecialDayName, TimeEvent
		}

		public ChangeType eChangeType = ChangeType.chgNone;
		public DataType eDataType;

		private IData data;
		private Guid itemID = Guid.Empty;

		/// <summary>
		/// Sets the changed object; its ItemID is taken along when it has one.
		/// </summary>
		internal void SetData(IData data)
		{
			this.data = data;
			Data d = data as Data;
			if (d != null && d.PersObject != null)
				this.itemID = d.PersObject.ItemID;
		}

		internal void SetItemID(Guid itemID)
		{
			this.itemID = itemID;
		}

		#region IDescription Member

		IData IDescription.Data
		{
			get { return this.data; }
		}

		ChangeType IDescription.ChangeType
		{
			get { return this.eChangeType; }
		}

		DataType IDescription.DataType
		{
			get { return this.eDataType; }
		}

		Guid IDescription.ItemID
		{
			get { return this.itemID; }
		}

		#endregion
	}
}
