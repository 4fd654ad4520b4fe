/*
 * Wraps one persistence domain and forwards its properties to it. It builds and caches wrapper
 * lists for rooms, devices, controllers, repeaters, couplers and functions on first read. Address
 * questions go to the persistence Domains collection of the domain's project. Any failure in them
 * is rethrown as the exception that BLogicException.Translate builds from a fixed ID and the
 * cause. SetProject must be called before Database is used, and once the persistence domain is
 * deleted most members throw.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using MELMENEX.pp.PDBEnums;
using PersObjects = MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// Ein Bereich (Linie) eines Projekts mit seinen Räumen; Bereichs- und Subnetzadresse werden
	/// gegen die übrigen Bereiche des Projekts geprüft.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class Domain : Data, IDomain
	{
		private IProject project;

		private IRooms rooms;
		private IDevicesList devices;
		private IControllersList controllers;
		private IRepeatersList repeaters;
		private ICouplersList couplers;
		private IFunctionsList functions;

		internal Domain()
		{
		}

		/// <summary>
		/// Every member that reads persistence data goes through this getter, so after deletion
		/// they throw ObjectDisposedException wrapped by Translate. IsDeleted, Project, CanDrop and
		/// Tag do not use it and keep answering.
		/// </summary>
		internal PersObjects.IDomain PersDomain
		{
			get
			{
				if (this.PersObject.IsDeleted)
				{
					throw BLogicException.Translate("F4666D8F-FFD4-4873-88BE-C28C2C454052", new ObjectDisposedException("Das Objekt wurde aus der Kollektion entfernt und existiert nicht mehr."));
				}
				return (PersObjects.IDomain)this.PersObject;
			}
			set { this.PersObject = value; }
		}

		internal void SetProject(Project project)
		{
			this.project = project;
		}

		/// <summary>
		/// Both accessors cast the project set by SetProject to Project. With no project set, they
		/// fail on the null reference.
		/// </summary>
		public override PrjDatabase Database
		{
			get { return ((Project)this.project).Database; }
			set { ((Project)this.project).Database = value; }
		}

		/// <summary>
		/// Die Bereiche des Projekts, an denen die Adressen geprüft werden.
		/// </summary>
		private PersObjects.Domains ProjectDomains
		{
			// Goes from the persistence domain to its project and then to all of that project's
			// domains. The result is cast to the concrete persistence Domains class, whose address
			// methods the Adressen region calls.
			get { return (PersObjects.Domains)this.PersDomain.Project.Domains; }
		}

		#region Listen

		IRooms IDomain.Rooms
		{
			get
			{
				// The wrapper is created once and then reused, so every read returns the same
				// object.
				if (this.rooms == null)
					this.rooms = (IRooms)Attach(new Rooms(), this.PersDomain.Rooms);
				return this.rooms;
			}
		}

		IRooms IDomain.RoomsWithAction(IAction action)
		{
			try
			{
				// This list is not cached: each call builds a new one. The action must be the
				// BLogic Action class; any other IAction fails the cast, and that failure is
				// translated like any other error.
				return (IRooms)Attach(new Rooms(), this.PersDomain.RoomsWithAction(((Action)action).PersAction));
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("F9161C76-F7E9-4A5F-8575-1472E315F199", ex);
			}
		}

		IDevicesList IDomain.Devices
		{
			get
			{
				if (this.devices == null)
					this.devices = (IDevicesList)Attach(new DevicesList(), this.PersDomain.Devices);
				return this.devices;
			}
		}

		IControllersList IDomain.Controllers
		{
			get
			{
				if (this.controllers == null)
					this.controllers = (IControllersList)Attach(new ControllersList(), this.PersDomain.Controllers);
				return this.controllers;
			}
		}

		/// <summary>
		/// Die Repeater und Koppler sind Geräte des Bereichs; ihre Listen stehen über den Geräten
		/// des Bereichs.
		/// </summary>
		IRepeatersList IDomain.Repeaters
		{
			get
			{
				// Repeaters and Couplers attach to the same persistence device list as Devices.
				// Each filters it by its own product type bit and keeps its own cached wrapper.
				if (this.repeaters == null)
					this.repeaters = (IRepeatersList)Attach(new RepeatersList(), this.PersDomain.Devices);
				return this.repeaters;
			}
		}

		ICouplersList IDomain.Couplers
		{
			get
			{
				if (this.couplers == null)
					this.couplers = (ICouplersList)Attach(new CouplersList(), this.PersDomain.Devices);
				return this.couplers;
			}
		}

		IFunctionsList IDomain.Functions
		{
			get
			{
				if (this.functions == null)
					this.functions = (IFunctionsList)Attach(new FunctionsList(), this.PersDomain.Functions);
				return this.functions;
			}
		}

		bool IDomain.IsRepeaterPresent
		{
			// Answered straight from persistence, without building the filtered repeater list.
			get { return this.PersDomain.Devices.HasRepeater; }
		}

		bool IDomain.IsCouplerPresent
		{
			get { return this.PersDomain.Devices.HasCoupler; }
		}

		#endregion

		#region Eigenschaften

		string IDomain.Name
		{
			get { return this.PersDomain.Name; }
			set { this.PersDomain.Name = value; }
		}

		IProject IDomain.Project
		{
			get { return this.project; }
		}

		int IDomain.DomainAddress
		{
			get { return this.PersDomain.DomainAddress; }
			set { this.PersDomain.DomainAddress = value; }
		}

		int IDomain.DisplayOrder
		{
			get { return this.PersDomain.DisplayOrder; }
			set { this.PersDomain.DisplayOrder = value; }
		}

		bool IDomain.DomainAddressOK
		{
			get { return this.PersDomain.DomainAddressOK; }
			set { this.PersDomain.DomainAddressOK = value; }
		}

		int IDomain.SubnetworkAddress
		{
			get { return this.PersDomain.SubnetworkAddress; }
			set { this.PersDomain.SubnetworkAddress = value; }
		}

		#endregion

		#region Adressen

		/// <summary>
		/// Liefert eine zufällige Bereichsadresse, die kein anderer Bereich des Projekts hat.
		/// </summary>
		int IDomain.CreateRandomDomainAddress()
		{
			try
			{
				// The address is only returned. Unlike ScanDomainAddress, it is not stored on the
				// domain.
				return this.ProjectDomains.GetFreeDomainAddress(this.PersDomain);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("991F2E50-11E6-4A63-B0B7-D11CF489F097", ex);
			}
		}

		/// <summary>
		/// Sucht eine freie Bereichsadresse und gibt sie dem Bereich; false, wenn keine frei ist.
		/// </summary>
		bool IDomain.ScanDomainAddress()
		{
			try
			{
				// Only after a successful search is the address written to the domain. If the
				// search throws, DomainAddress keeps its old value.
				this.PersDomain.DomainAddress = this.ProjectDomains.GetFreeDomainAddress(this.PersDomain);
				return true;
			}
			catch (ArgumentOutOfRangeException)
			{
				// The collection signals "no free address" with ArgumentOutOfRangeException. Every
				// other error falls through to the general catch below it.
				return false;
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("296D86F8-7266-441D-8030-64CBC25299E6", ex);
			}
		}

		bool IDomain.IsDomainAddressAllowed(int newAddress)
		{
			try
			{
				// Only answers; neither this domain's address nor any other value is changed.
				return this.ProjectDomains.IsDomainAddressAllowed(newAddress);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("D2A11520-1162-48B2-ABF3-6D2B37E80FE0", ex);
			}
		}

		bool IDomain.IsSubNetworkAddressAllowed(int newAddress)
		{
			try
			{
				return this.ProjectDomains.IsSubNetworkAddressAllowed(newAddress);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("9DBDD12B-06D5-465F-B9C7-977F321DA6A4", ex);
			}
		}

		int IDomain.GetFreeSubNetworkAddress
		{
			get
			{
				try
				{
					// Each read runs a new search over the project's domains. The result is not
					// assigned to SubnetworkAddress.
					return this.ProjectDomains.GetFreeSubNetAddress(this.PersDomain);
				}
				catch (Exception ex)
				{
					throw BLogicException.Translate("F3E80AB5-19B8-4C45-8E1D-A2CE59E85DD0", ex);
				}
			}
		}

		#endregion

		/// <summary>
		/// Auf einen Bereich lassen sich Räume kopieren.
		/// </summary>
		bool IDomain.CanDrop(IData data, DropAction dropAction)
		{
			// Only a Copy of an IRoom returns true. Move, any other action, other data types and
			// null data all give false.
			switch (dropAction)
			{
				case DropAction.Copy:
					return (data is IRoom);
				default:
					return false;
			}
		}

		Guid IDomain.ItemID
		{
			get { return this.PersDomain.ItemID; }
		}

		bool IDomain.IsDirty
		{
			get { return this.PersDomain.IsDirty; }
		}

		bool IDomain.IsNew
		{
			get { return this.PersDomain.IsNew; }
		}

		bool IDomain.IsDeleted
		{
			get { return this.PersObject.IsDeleted; }
		}

		uint IDomain.Tag
		{
			// Tag is kept by the Data base object, not in persistence, so it is not saved with the
			// domain.
			get { return this.Tag; }
			set { this.Tag = value; }
		}
	}
}
