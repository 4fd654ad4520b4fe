/*
 * Wraps a persistence project application and exposes it through the explicit IApplication
 * members. Most of those members read through PersApplication, so they fail with a translated
 * ObjectDisposedException once the persistence object is deleted. The owning channel, set through
 * SetChannel, supplies the database and is the parent of both item lists; without a channel, the
 * application keeps its own database and is the parent itself. Parameters and CommunicationObjects
 * create their list once, then on every read rebind it to the current persistence list and
 * database and sort it ascending by display order. Failures are rethrown through
 * BLogicException.Translate with a fixed identifier per member.
 */
using System;
using System.Runtime.InteropServices;
using MELMENEX.pp.PDBEnums;
using PersObjects = MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// Die einem Kanal zugeordnete Applikation mit ihren Parametern und Kommunikationsobjekten.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class Application : Data, IApplication
	{
		/// <summary>
		/// Null until SetChannel is called; while it is null, Database uses the own database field
		/// and ListParent returns this application.
		/// </summary>
		private IChannel channel;
		private IPDApplication pdApplication;
		private IParametersList parameters;
		private ICommunicationObjectsList communicationObjects;

		/// <summary>
		/// Only used without a channel (the application of a parameter); otherwise the channel
		/// holds the database.
		/// </summary>
		[NonSerialized()]
		private PrjDatabase database;

		internal Application()
		{
		}

		/// <summary>
		/// Every member that reads through this property throws once the persistence object is
		/// marked deleted; the setter stores the value without that check.
		/// </summary>
		internal PersObjects.IPrjApplication PersApplication
		{
			get
			{
				if (this.PersObject.IsDeleted)
				{
					throw BLogicException.Translate("A5174730-76E8-4F4F-AF67-FF867B79251B", new ObjectDisposedException("Das Objekt wurde aus der Kollektion entfernt und existiert nicht mehr."));
				}
				return (PersObjects.IPrjApplication)this.PersObject;
			}
			set { this.PersObject = value; }
		}

		internal IPDApplication PDApplication
		{
			get { return this.pdApplication; }
			set { this.pdApplication = value; }
		}

		/// <summary>
		/// Writes the same field as the PDApplication setter.
		/// </summary>
		internal void SetPDApplication(IPDApplication newPDApplication)
		{
			this.pdApplication = newPDApplication;
		}

		internal void SetChannel(Channel channel)
		{
			this.channel = channel;
		}

		/// <summary>
		/// Both directions go to the channel when one is set, so writing the database of a
		/// channel's application changes the channel's database. The channel is cast to Channel,
		/// which holds because SetChannel only accepts a Channel.
		/// </summary>
		public override PrjDatabase Database
		{
			get
			{
				if (this.channel != null)
					return ((Channel)this.channel).Database;
				return this.database;
			}
			set
			{
				if (this.channel != null)
					((Channel)this.channel).Database = value;
				else
					this.database = value;
			}
		}

		/// <summary>
		/// The lists of the application belong to its channel: their items are linked to the
		/// channel, as ParametersList and CommunicationObjectsList do for a channel parent.
		/// </summary>
		private Data ListParent
		{
			get
			{
				if (this.channel != null)
					return (Channel)this.channel;
				return this;
			}
		}

		void IApplication.RefreshCommunicationObjects()
		{
			try
			{
				this.PersApplication.RefreshCommunicationObjects();
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("84EF12F2-5BA5-495B-AADE-6F6E3A1329FF", ex);
			}
		}

		IParametersList IApplication.Parameters
		{
			get
			{
				try
				{
					// The list object and its parent are set only on the first read, so every
					// later read returns the same instance.
					if (this.parameters == null)
					{
						this.parameters = new ParametersList();
						((ParametersList)this.parameters).Parent = this.ListParent;
					}
					((ParametersList)this.parameters).PersParameters = this.PersApplication.PrjParameters;
					((ParametersList)this.parameters).Database = this.Database;
					// The persistence list and database were assigned again just above on every
					// read, not only at creation, so the list follows the application's current
					// persistence parameters; the sort therefore also runs on every read.
					this.parameters.SortByDisplayOrder(SortOrder.Ascending);
					return this.parameters;
				}
				catch (Exception ex)
				{
					throw BLogicException.Translate("74CA4AC2-5C3E-4797-8827-FC75CCA8A083", ex);
				}
			}
		}

		ICommunicationObjectsList IApplication.CommunicationObjects
		{
			get
			{
				try
				{
					if (this.communicationObjects == null)
					{
						// Same pattern as Parameters: one instance is created on first read and
						// parented to ListParent, then rebound and re-sorted on every read.
						this.communicationObjects = new CommunicationObjectsList();
						((CommunicationObjectsList)this.communicationObjects).Parent = this.ListParent;
					}
					((CommunicationObjectsList)this.communicationObjects).PerscomObjs = this.PersApplication.CommunicationObjects;
					((CommunicationObjectsList)this.communicationObjects).Database = this.Database;
					this.communicationObjects.SortByDisplayOrder(SortOrder.Ascending);
					return this.communicationObjects;
				}
				catch (Exception ex)
				{
					throw BLogicException.Translate("88CFF6D3-35B2-49D0-A2E3-07D3FD04D544", ex);
				}
			}
		}

		/// <summary>
		/// Name, Version, Status, the mask fields, Reference, Type, Absolute and Auto come from the
		/// application object behind PersApplication. DisplayOrder, ItemID and the dirty and new
		/// flags come from the project application itself.
		/// </summary>
		string IApplication.Name
		{
			get { return this.PersApplication.Application.Name; }
		}

		uint IApplication.Version
		{
			get { return this.PersApplication.Application.Version; }
		}

		Status IApplication.Status
		{
			get { return this.PersApplication.Application.Status; }
		}

		ushort IApplication.MinMaskVersion
		{
			get { return this.PersApplication.Application.MinMaskVersion; }
		}

		byte IApplication.MinMaskRevision
		{
			get { return this.PersApplication.Application.MinMaskRevision; }
		}

		uint IApplication.Reference
		{
			get { return this.PersApplication.Application.Reference; }
		}

		AppType IApplication.Type
		{
			get { return this.PersApplication.Application.Type; }
		}

		bool IApplication.Absolute
		{
			get { return this.PersApplication.Application.Absolute; }
		}

		bool IApplication.Auto
		{
			get { return this.PersApplication.Application.Auto; }
		}

		int IApplication.DisplayOrder
		{
			get { return this.PersApplication.DisplayOrder; }
			set { this.PersApplication.DisplayOrder = value; }
		}

		/// <summary>
		/// Nothing can be dropped on an application.
		/// </summary>
		bool IApplication.CanDrop(IData data, DropAction dropAction)
		{
			return false;
		}

		IChannel IApplication.Channel
		{
			get { return this.channel; }
		}

		Guid IApplication.ItemID
		{
			get { return this.PersApplication.ItemID; }
		}

		bool IApplication.IsDirty
		{
			get { return this.PersApplication.IsDirty; }
		}

		bool IApplication.IsNew
		{
			get { return this.PersApplication.IsNew; }
		}

		/// <summary>
		/// Reads PersObject directly instead of PersApplication, so it returns true for a deleted
		/// object instead of throwing.
		/// </summary>
		bool IApplication.IsDeleted
		{
			get { return this.PersObject.IsDeleted; }
		}

		uint IApplication.Tag
		{
			get { return this.Tag; }
			set { this.Tag = value; }
		}
	}
}
