/*
 * Wraps a persistence controller and exposes it through the explicit IController members, reaching
 * the project either directly or through its domain. Action properties read a persistence action
 * and map it to the project's Action object through GetAction. They write the persistence action
 * of the given Action, and null clears the reference. Scenes, TimeEvents and SpecialDayNames are
 * attached to their persistence lists once, on first read; the device is looked up once in the
 * project's devices and then cached. IsActionInUse scans the controller's own actions, its scenes
 * and its time events at persistence level by item ID.
 */
using System;
using System.Runtime.InteropServices;
using MELMENEX.pp.PDBEnums;
using PersObjects = MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// Die Zeitschaltuhr eines Geräts mit ihren Szenen, Zeitereignissen und Sondertagen und den
	/// Aktionen, über die sie Uhrzeit, Datum und Schaltbefehle sendet.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class Controller : Data, IController
	{
		/// <summary>
		/// Either project or domain must be set: when project is null, Project and Database fall
		/// back to the domain without a null check.
		/// </summary>
		private IProject project;
		private IDomain domain;
		private IDevice device;

		private IScenes scenes;
		private ITimeEvents timeEvents;
		private ISpecialDayNames specialDayNames;

		internal Controller()
		{
		}

		internal PersObjects.IController PersController
		{
			get
			{
				if (this.PersObject.IsDeleted)
				{
					throw BLogicException.Translate("ED8E68B4-1950-4C59-9DBB-394195A2D209", new ObjectDisposedException("Das Objekt wurde aus der Kollektion entfernt und existiert nicht mehr."));
				}
				return (PersObjects.IController)this.PersObject;
			}
			set { this.PersObject = value; }
		}

		/// <summary>
		/// Das Projekt, auch wenn die Uhr über ihren Bereich erreicht wurde.
		/// </summary>
		internal IProject Project
		{
			get
			{
				// With only a domain set, the project is the domain's project.
				if (this.project != null)
					return this.project;
				return this.domain.Project;
			}
			set { this.project = value; }
		}

		internal IDomain Domain
		{
			get { return this.domain; }
			set { this.domain = value; }
		}

		/// <summary>
		/// Checks the project field rather than the Project property, so with only a domain set,
		/// the domain's own database is read and written, not that of domain.Project.
		/// </summary>
		public override PrjDatabase Database
		{
			get
			{
				if (this.project != null)
					return ((Project)this.project).Database;
				return ((Domain)this.domain).Database;
			}
			set
			{
				if (this.project != null)
					((Project)this.project).Database = value;
				else
					((Domain)this.domain).Database = value;
			}
		}

		/// <summary>
		/// Die Aktion zu einer Persistence-Aktion, aus den Aktionen des Projekts (null ohne Aktion).
		/// </summary>
		internal IAction GetAction(PersObjects.IAction persAction)
		{
			// The lookup goes through the ActionsList of Project, so it also works when only a
			// domain is set.
			return ((ActionsList)this.Project.Actions).Item(persAction);
		}

		private static PersObjects.IAction PersActionOf(IAction action)
		{
			// Null maps to null, so assigning null to an action property clears it; any other
			// value must be an Action.
			return action == null ? null : ((Action)action).PersAction;
		}

		#region Listen

		IScenes IController.Scenes
		{
			get
			{
				// Created once and cached; the persistence list is read only on this first access,
				// unlike the application lists, which are rebound on every read.
				if (this.scenes == null)
					this.scenes = (IScenes)Attach(new Scenes(), this.PersController.Scenes);
				return this.scenes;
			}
		}

		ITimeEvents IController.TimeEvents
		{
			get
			{
				if (this.timeEvents == null)
					this.timeEvents = (ITimeEvents)Attach(new TimeEvents(), this.PersController.TimeEvents);
				return this.timeEvents;
			}
		}

		ISpecialDayNames IController.SpecialDayNames
		{
			get
			{
				if (this.specialDayNames == null)
					this.specialDayNames = (ISpecialDayNames)Attach(new SpecialDayNames(), this.PersController.SpecialDayNames);
				return this.specialDayNames;
			}
		}

		#endregion

		#region Eigenschaften

		/// <summary>
		/// Das Gerät der Uhr wird in den Geräten des Projekts gesucht.
		/// </summary>
		IDevice IController.Device
		{
			get
			{
				try
				{
					// Resolved only when the persistence controller has a device, then cached, so
					// later reads return the cached device without consulting the persistence
					// controller again. While there is no device, the field stays null and the
					// check runs again on each read.
					if (this.device == null && this.PersController.Device != null)
						this.device = (IDevice)((DevicesList)this.Project.Devices).Item((PersObjects.IData)this.PersController.Device);
					return this.device;
				}
				catch (Exception ex)
				{
					throw BLogicException.Translate("36376436-6593-4364-8938-31933E00F495", ex);
				}
			}
			set
			{
				// Not wrapped in Translate; the value is cast to Device and its PersDevice read,
				// so it must be a non-null Device.
				this.device = value;
				this.PersController.Device = ((Device)value).PersDevice;
			}
		}

		int IController.ClockMode
		{
			get { return this.PersController.ClockMode; }
			set { this.PersController.ClockMode = value; }
		}

		int IController.DisplayOrder
		{
			get { return this.PersController.DisplayOrder; }
			set { this.PersController.DisplayOrder = value; }
		}

		bool IController.SummerWinter
		{
			get { return this.PersController.SummerWinter; }
			set { this.PersController.SummerWinter = value; }
		}

		int IController.ClockTimeGroupNumber
		{
			get { return this.PersController.ClockTimeGroupNumber; }
			set { this.PersController.ClockTimeGroupNumber = value; }
		}

		int IController.ClockDateGroupNumber
		{
			get { return this.PersController.ClockDateGroupNumber; }
			set { this.PersController.ClockDateGroupNumber = value; }
		}

		int IController.TransmissionTime
		{
			get { return this.PersController.TransmissionTime; }
			set { this.PersController.TransmissionTime = value; }
		}

		IAction IController.ClockTimeAction
		{
			get { return GetAction(this.PersController.ClockTimeAction); }
			set { this.PersController.ClockTimeAction = PersActionOf(value); }
		}

		IAction IController.ClockDateAction
		{
			get { return GetAction(this.PersController.ClockDateAction); }
			set { this.PersController.ClockDateAction = PersActionOf(value); }
		}

		IAction IController.AstroSwitchAction
		{
			get { return GetAction(this.PersController.AstroSwitchAction); }
			set { this.PersController.AstroSwitchAction = PersActionOf(value); }
		}

		IAction IController.HolidaySwitchAction
		{
			get { return GetAction(this.PersController.HolidaySwitchAction); }
			set { this.PersController.HolidaySwitchAction = PersActionOf(value); }
		}

		IAction IController.ScheduleSwitchAction
		{
			get { return GetAction(this.PersController.ScheduleSwitchAction); }
			set { this.PersController.ScheduleSwitchAction = PersActionOf(value); }
		}

		#endregion

		/// <summary>
		/// Die Uhr verwendet eine Aktion, wenn sie eine ihrer Uhr- und Schaltaktionen, die
		/// Auslöseaktion oder Befehlsaktion einer ihrer Szenen oder die Aktion eines ihrer
		/// Zeitereignisse ist.
		/// </summary>
		bool IController.IsActionInUse(IAction action)
		{
			try
			{
				// Compares item IDs at persistence level, so no business objects are created for
				// the scan. Example: an action used only as a command action of the second scene
				// is found in the inner scene loop and returns true. An action referenced nowhere
				// runs through all loops and returns false.
				Guid id = action.ItemID;
				PersObjects.IController c = this.PersController;
				PersObjects.IAction[] own = { c.ClockTimeAction, c.ClockDateAction, c.AstroSwitchAction, c.HolidaySwitchAction, c.ScheduleSwitchAction };
				foreach (PersObjects.IAction a in own)
				{
					// Unset action slots are null and skipped here, as are missing trigger,
					// command and time-event actions below; the first match returns at once.
					if (a != null && a.ItemID == id)
						return true;
				}
				foreach (PersObjects.IScene scene in c.Scenes)
				{
					if (scene.TriggerAction != null && scene.TriggerAction.ItemID == id)
						return true;
					foreach (PersObjects.ISceneCommand command in scene.SceneCommands)
					{
						if (command.Action != null && command.Action.ItemID == id)
							return true;
					}
				}
				foreach (PersObjects.ITimeEvent timeEvent in c.TimeEvents)
				{
					if (timeEvent.Action != null && timeEvent.Action.ItemID == id)
						return true;
				}
				return false;
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("2A57F0ED-29B9-411D-887C-28137386A25D", ex);
			}
		}

		/// <summary>
		/// Nothing can be dropped on a controller, whatever the data or drop action.
		/// </summary>
		bool IController.CanDrop(IData data, DropAction dropAction)
		{
			return false;
		}

		Guid IController.ItemID
		{
			get { return this.PersController.ItemID; }
		}

		bool IController.IsDirty
		{
			get { return this.PersController.IsDirty; }
		}

		bool IController.IsNew
		{
			get { return this.PersController.IsNew; }
		}

		/// <summary>
		/// Reads PersObject directly, so a deleted controller reports true instead of throwing.
		/// </summary>
		bool IController.IsDeleted
		{
			get { return this.PersObject.IsDeleted; }
		}

		uint IController.Tag
		{
			get { return this.Tag; }
			set { this.Tag = value; }
		}
	}
}
