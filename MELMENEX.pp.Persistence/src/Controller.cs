/*
 * Models a device's time switch: it owns scenes, time events and special-day names, each created
 * on first access, and holds clock settings and references to the actions the switch uses. Every
 * setter marks the object dirty, even when the value is unchanged. Factory, database connection,
 * top object and plug-in state are taken from the device, so Device must be set before factory,
 * connection or top object are read. UpdateSubCollections walks the three collections, stores each
 * entry through its collection, then recurses into it.
 */
using System;
using System.Runtime.InteropServices;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Zeitschaltuhr eines Geräts mit Szenen, Zeitereignissen und Sondertagen. Tabelle "Controller".
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class Controller : Data, IController, IComparable
	{
		/// <summary>
		/// Null until the matching IController getter first runs; the getter then creates it, sets
		/// this controller as parent and, unless plug-in, fills it.
		/// </summary>
		private IScenes scenes;
		private ITimeEvents timeEvents;
		private ISpecialDayNames specialDayNames;
		/// <summary>
		/// Owning device; only the IController.Device setter assigns it.
		/// </summary>
		private IDevice device;
		private bool summerWinter;
		private int clockMode;
		private int clockTimeGroupNumber;
		private int clockDateGroupNumber;
		/// <summary>
		/// Action references used by the clock and by the astro, holiday and schedule switches;
		/// stored as given, with no check on the value.
		/// </summary>
		private IAction clockTimeAction;
		private IAction clockDateAction;
		private IAction astroSwitchAction;
		private IAction holidaySwitchAction;
		private IAction scheduleSwitchAction;
		private int transmissionTime;
		private int displayOrder;

		public Controller(){}

		protected override String Interface
		{
			get { return "IController"; }
		}

		int IComparable.CompareTo(object o)
		{
			if(!(o is Controller))
				throw new ArgumentException("Objekt 'o' muss vom Typ 'Controller' sein");
			// Sorts by DisplayOrder: 3 against 5 gives -2, so the lower order comes first.
			return ((IController)this).DisplayOrder - ((IController)o).DisplayOrder;
		}

		/// <summary>
		/// Szenen, Zeitereignisse und Sondertage gehören nur zu dieser Uhr.
		/// </summary>
		internal override bool IsChild(Guid itemID)
		{
			return ((IData)this).ItemID.Equals(itemID);
		}

		internal override void UpdateSubCollections()
		{
			// Enumerating Scenes creates and fills the collection if that has not happened yet.
			foreach (IScene scene in ((IController)this).Scenes)
			{
				((IController)this).Scenes.Update(scene);
				((Data)scene).UpdateSubCollections();
			}
			foreach (ISpecialDayName specialDayName in ((IController)this).SpecialDayNames)
			{
				((IController)this).SpecialDayNames.Update(specialDayName);
				((Data)specialDayName).UpdateSubCollections();
			}
			// Time events, which can point at a scene and a special-day name, are stored after
			// both.
			foreach (ITimeEvent timeEvent in ((IController)this).TimeEvents)
			{
				((IController)this).TimeEvents.Update(timeEvent);
				((Data)timeEvent).UpdateSubCollections();
			}
		}

		#region IController
		IScenes IController.Scenes
		{
			get
			{
				if (scenes == null)
				{
					scenes = new Scenes();
					((Scenes)scenes).Parent = this;
					// PlugIn is checked only when the collection is created; a later change to
					// Device or PlugIn does not fill or empty it.
					if (!PlugIn)
						((Scenes)scenes).Fill();
				}
				return scenes;
			}
		}

		ITimeEvents IController.TimeEvents
		{
			get
			{
				if (timeEvents == null)
				{
					timeEvents = new TimeEvents();
					((TimeEvents)timeEvents).Parent = this;
					if (!PlugIn)
						((TimeEvents)timeEvents).Fill();
				}
				return timeEvents;
			}
		}

		ISpecialDayNames IController.SpecialDayNames
		{
			get
			{
				if (specialDayNames == null)
				{
					specialDayNames = new SpecialDayNames();
					((SpecialDayNames)specialDayNames).Parent = this;
					if (!PlugIn)
						((SpecialDayNames)specialDayNames).Fill();
				}
				return specialDayNames;
			}
		}

		IDevice IController.Device
		{
			get { return device; }
			set { device = value; SetIsDirty(true); }
		}

		bool IController.SummerWinter
		{
			get { return summerWinter; }
			set { summerWinter = value; SetIsDirty(true); }
		}

		int IController.ClockMode
		{
			get { return clockMode; }
			set { clockMode = value; SetIsDirty(true); }
		}

		int IController.ClockTimeGroupNumber
		{
			get { return clockTimeGroupNumber; }
			set { clockTimeGroupNumber = value; SetIsDirty(true); }
		}

		int IController.ClockDateGroupNumber
		{
			get { return clockDateGroupNumber; }
			set { clockDateGroupNumber = value; SetIsDirty(true); }
		}

		IAction IController.ClockTimeAction
		{
			get { return clockTimeAction; }
			set { clockTimeAction = value; SetIsDirty(true); }
		}

		IAction IController.ClockDateAction
		{
			get { return clockDateAction; }
			set { clockDateAction = value; SetIsDirty(true); }
		}

		IAction IController.AstroSwitchAction
		{
			get { return astroSwitchAction; }
			set { astroSwitchAction = value; SetIsDirty(true); }
		}

		IAction IController.HolidaySwitchAction
		{
			get { return holidaySwitchAction; }
			set { holidaySwitchAction = value; SetIsDirty(true); }
		}

		IAction IController.ScheduleSwitchAction
		{
			get { return scheduleSwitchAction; }
			set { scheduleSwitchAction = value; SetIsDirty(true); }
		}

		int IController.TransmissionTime
		{
			get { return transmissionTime; }
			set { transmissionTime = value; SetIsDirty(true); }
		}

		int IController.DisplayOrder
		{
			get { return displayOrder; }
			set { displayOrder = value; SetIsDirty(true); }
		}
		#endregion

		#region abstract Members
		// Die Uhr hängt am Gerät; Factory, Verbindung und TopObject kommen von dort.
		protected internal override ProductFactory ProductFactory
		{
			// Throws NullReferenceException while Device is null, and InvalidCastException if it
			// is not a Device.
			get { return ((Device)((IController)this).Device).ProductFactory; }
		}

		protected internal override Connection DBConnection
		{
			get { return ((Device)((IController)this).Device).DBConnection; }
		}

		/// <summary>
		/// Plug-In, wenn das Gerät es ist; ohne Gerät gilt der eigene Wert.
		/// </summary>
		public override bool PlugIn
		{
			// With a device present, its PlugIn wins and the value set here is kept but ignored.
			get { return device != null ? ((Data)device).PlugIn : base.PlugIn; }
			set { base.PlugIn = value; }
		}

		public override PrjDatabase TopObject
		{
			get { return ((Device)((IController)this).Device).TopObject; }
			// Setting writes through to the device instead of storing anything here.
			set { ((Device)((IController)this).Device).TopObject = value; }
		}
		#endregion
	}
}
