/*
 * Holds one switching entry of a controller: which action or scene runs, on which day or special
 * day, at what time, plus exclusion, astro, holiday and disable settings. Every interface setter
 * marks the object dirty through SetIsDirty, while SetController binds the controller without
 * doing so. The database connection and the project root are both taken from the controller, so
 * SetController must be called before either is used.
 */
using System;
using System.Runtime.InteropServices;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Ein Schaltzeitpunkt einer Zeitschaltuhr: Aktion oder Szene zu einer Zeit an einem Tag.
	/// Tabelle "TimeEvent".
	/// </summary>
	[Serializable]
	[ClassInterface(ClassInterfaceType.None)]
	public class TimeEvent : Data, ITimeEvent, IComparable
	{
		private IController controller;
		private IAction action;
		private IScene scene;
		private int day;
		private ISpecialDayName specialDayName;
		private DateTime eventTime;
		private DateTime excludeTime;
		private string timeEventValue;
		private int displayOrder;
		private bool astro;
		private bool holiday;
		private int excludeSetting;
		private bool disable;

		internal void SetController(IController controller)
		{
			this.controller = controller;
		}

		protected override String Interface
		{
			get { return "ITimeEvent"; }
		}

		int IComparable.CompareTo(object o)
		{
			if(!(o is TimeEvent))
				throw new ArgumentException("Objekt 'o' muss vom Typ 'TimeEvent' sein");
			// Orders time events by DisplayOrder, ascending; for example, 3 against 7 gives -4.
			// Comparing with anything that is not a TimeEvent, including null, throws
			// ArgumentException.
			return ((ITimeEvent)this).DisplayOrder - ((ITimeEvent)o).DisplayOrder;
		}

		#region ITimeEvent
		IController ITimeEvent.Controller
		{
			get { return controller; }
		}

		IAction ITimeEvent.Action
		{
			get { return action; }
			set { action = value; SetIsDirty(true); }
		}

		IScene ITimeEvent.Scene
		{
			get { return scene; }
			set { scene = value; SetIsDirty(true); }
		}

		int ITimeEvent.Day
		{
			get { return day; }
			set { day = value; SetIsDirty(true); }
		}

		ISpecialDayName ITimeEvent.SpecialDayName
		{
			get { return specialDayName; }
			set { specialDayName = value; SetIsDirty(true); }
		}

		DateTime ITimeEvent.EventTime
		{
			get { return eventTime; }
			set { eventTime = value; SetIsDirty(true); }
		}

		DateTime ITimeEvent.ExcludeTime
		{
			get { return excludeTime; }
			set { excludeTime = value; SetIsDirty(true); }
		}

		string ITimeEvent.Value
		{
			get { return timeEventValue; }
			set { timeEventValue = value; SetIsDirty(true); }
		}

		int ITimeEvent.DisplayOrder
		{
			get { return displayOrder; }
			set { displayOrder = value; SetIsDirty(true); }
		}

		bool ITimeEvent.Astro
		{
			get { return astro; }
			set { astro = value; SetIsDirty(true); }
		}

		bool ITimeEvent.Holiday
		{
			get { return holiday; }
			set { holiday = value; SetIsDirty(true); }
		}

		int ITimeEvent.ExcludeSetting
		{
			get { return excludeSetting; }
			set { excludeSetting = value; SetIsDirty(true); }
		}

		bool ITimeEvent.Disable
		{
			get { return disable; }
			set { disable = value; SetIsDirty(true); }
		}
		#endregion

		#region abstract Members
		protected internal override Connection DBConnection
		{
			// Throws NullReferenceException before SetController has run, and InvalidCastException
			// if the controller is not a Controller.
			get { return ((Controller)((ITimeEvent)this).Controller).DBConnection; }
		}

		public override PrjDatabase TopObject
		{
			get { return ((Controller)((ITimeEvent)this).Controller).TopObject; }
			// The setter writes through to the controller, so it also changes the project root
			// seen by the other time events of that controller.
			set { ((Controller)((ITimeEvent)this).Controller).TopObject = value; }
		}
		#endregion
	}
}
