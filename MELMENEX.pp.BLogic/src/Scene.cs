/*
 * Wraps a persistence scene record as a COM-visible business object: each IScene member reads or
 * writes through PersScene, except IsDeleted, Controller, Tag and CanDrop. The owning controller,
 * set by SetController, supplies the database and turns the stored trigger action into a business
 * action. The scene-commands list is built on first use and cached. Errors from the persistence
 * layer in Invert and in reading TriggerAction are rethrown through BLogicException.Translate.
 */
using System;
using System.Runtime.InteropServices;
using MELMENEX.pp.PDBEnums;
using PersObjects = MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// Eine Szene einer Zeitschaltuhr: eine Auslöseaktion mit Auslösewert startet ihre Befehle.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class Scene : Data, IScene
	{
		/// <summary>
		/// Database and the TriggerAction getter dereference this, so SetController must run before
		/// either is used.
		/// </summary>
		private IController controller;
		/// <summary>
		/// Built lazily by the SceneCommands getter and reused on later calls.
		/// </summary>
		private ISceneCommands sceneCommands;

		internal Scene()
		{
		}

		/// <summary>
		/// Members that read through this getter throw a translated ObjectDisposedException once
		/// the persistence object is marked deleted, instead of touching a record that is gone. The
		/// cast assumes PersObject holds a PersObjects.IScene.
		/// </summary>
		internal PersObjects.IScene PersScene
		{
			get
			{
				if (this.PersObject.IsDeleted)
				{
					throw BLogicException.Translate("6A0735FC-9563-4399-A636-64FF24171622", new ObjectDisposedException("Das Objekt wurde aus der Kollektion entfernt und existiert nicht mehr."));
				}
				return (PersObjects.IScene)this.PersObject;
			}
			set { this.PersObject = value; }
		}

		internal void SetController(Controller controller)
		{
			this.controller = controller;
		}

		/// <summary>
		/// The database belongs to the controller, so reading or setting it here acts on the
		/// controller.
		/// </summary>
		public override PrjDatabase Database
		{
			get { return ((Controller)this.controller).Database; }
			set { ((Controller)this.controller).Database = value; }
		}

		ISceneCommands IScene.SceneCommands
		{
			get
			{
				// On first access this creates a SceneCommands with this scene as parent, over the
				// persistence record's command collection.
				if (this.sceneCommands == null)
				{
					SceneCommands list = new SceneCommands();
					list.Parent = this;
					list.PersObject = (PersObjects.Collection)this.PersScene.SceneCommands;
					this.sceneCommands = list;
				}
				return this.sceneCommands;
			}
		}

		void IScene.Invert()
		{
			// Any exception from the persistence inversion is wrapped by Translate before it
			// reaches the caller.
			try
			{
				this.PersScene.Invert();
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("C99B7C07-0CC6-4B8F-8988-7F72461CB4F1", ex);
			}
		}

		int IScene.Number
		{
			get { return this.PersScene.Number; }
			set { this.PersScene.Number = value; }
		}

		string IScene.Name
		{
			get { return this.PersScene.Name; }
			set { this.PersScene.Name = value; }
		}

		IAction IScene.TriggerAction
		{
			get
			{
				try
				{
					// The controller maps the persistence action to its business wrapper.
					return ((Controller)this.controller).GetAction(this.PersScene.TriggerAction);
				}
				catch (Exception ex)
				{
					throw BLogicException.Translate("650D9304-E354-460A-8AC6-D69C4031B643", ex);
				}
			}
			// Null clears the trigger. Any other value must be the concrete Action class, because
			// the cast fails otherwise.
			set { this.PersScene.TriggerAction = value == null ? null : ((Action)value).PersAction; }
		}

		IController IScene.Controller
		{
			get { return this.controller; }
		}

		string IScene.TriggerValue
		{
			get { return this.PersScene.TriggerValue; }
			set { this.PersScene.TriggerValue = value; }
		}

		int IScene.DisplayOrder
		{
			get { return this.PersScene.DisplayOrder; }
			set { this.PersScene.DisplayOrder = value; }
		}

		bool IScene.CanDrop(IData data, DropAction dropAction)
		{
			// A scene never accepts a dropped object.
			return false;
		}

		Guid IScene.ItemID
		{
			get { return this.PersScene.ItemID; }
		}

		bool IScene.IsDirty
		{
			get { return this.PersScene.IsDirty; }
		}

		bool IScene.IsNew
		{
			get { return this.PersScene.IsNew; }
		}

		bool IScene.IsDeleted
		{
			// This reads PersObject directly rather than PersScene, so the flag can still be
			// queried after deletion without throwing.
			get { return this.PersObject.IsDeleted; }
		}

		uint IScene.Tag
		{
			// The tag lives on the business object and is not passed to the persistence record.
			get { return this.Tag; }
			set { this.Tag = value; }
		}
	}
}
