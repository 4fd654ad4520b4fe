/*
 * Wraps one persistence function, which is reached either through a project or through a room. The
 * Project and Database members use the project when SetProject was called, and otherwise fall back
 * to Room. FunctionsList wraps the function list of a domain and gives each item the domain's
 * project. Its reads and sorting are forwarded to persistence, and errors are translated by a
 * fixed ID.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using MELMENEX.pp.PDBEnums;
using PersObjects = MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// Eine Funktion (Gewerk) eines Projekts; sie fasst Aktionen über Räume hinweg zusammen.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class Function : Data, IFunction
	{
		private IProject project;
		private IRoom room;

		private IActionsList actions;
		private IRoomsList rooms;

		internal Function()
		{
		}

		/// <summary>
		/// Every member that reads persistence data throws once the function is deleted, with
		/// IsDeleted as the exception because it reads PersObject directly.
		/// </summary>
		internal PersObjects.IFunction PersFunction
		{
			get
			{
				if (this.PersObject.IsDeleted)
				{
					throw BLogicException.Translate("D0C85631-4F4E-4DAE-AD6A-EB92056CBE8F", new ObjectDisposedException("Das Objekt wurde aus der Kollektion entfernt und existiert nicht mehr."));
				}
				return (PersObjects.IFunction)this.PersObject;
			}
			set { this.PersObject = value; }
		}

		internal void SetProject(Project project)
		{
			this.project = project;
		}

		internal IRoom Room
		{
			get { return this.room; }
			set { this.room = value; }
		}

		public override PrjDatabase Database
		{
			// The project takes precedence over the room. If neither has been set, the cast of the
			// null room fails.
			get
			{
				if (this.project != null)
					return ((Project)this.project).Database;
				return ((Room)this.room).Database;
			}
			set
			{
				if (this.project != null)
					((Project)this.project).Database = value;
				else
					((Room)this.room).Database = value;
			}
		}

		IActionsList IFunction.Actions
		{
			get
			{
				// Created once and cached, so later reads return the same wrapper.
				if (this.actions == null)
					this.actions = (IActionsList)Attach(new ActionsList(), this.PersFunction.Actions);
				return this.actions;
			}
		}

		IActionsList IFunction.ActionsInRoom(IRoom room)
		{
			try
			{
				// A new list is built on each call. The room must be the BLogic Room class, and a
				// deleted room throws from PersRoom; both cases are translated.
				return (IActionsList)Attach(new ActionsList(), this.PersFunction.ActionsInRoom(((Room)room).PersRoom));
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("E81B0626-A335-4777-BCA0-423AADB225BD", ex);
			}
		}

		IRoomsList IFunction.Rooms
		{
			get
			{
				if (this.rooms == null)
					this.rooms = (IRoomsList)Attach(new RoomsList(), this.PersFunction.Rooms);
				return this.rooms;
			}
		}

		/// <summary>
		/// Wurde die Funktion über einen Raum erreicht, ist es das Projekt des Raums.
		/// </summary>
		IProject IFunction.Project
		{
			get
			{
				// With no project, the room's Project is used. That property itself looks at the
				// room's own project, then its domain, then its function.
				if (this.project == null)
					return ((Room)this.room).Project;
				return this.project;
			}
		}

		string IFunction.Name
		{
			get { return this.PersFunction.Name; }
			set { this.PersFunction.Name = value; }
		}

		int IFunction.DisplayOrder
		{
			get { return this.PersFunction.DisplayOrder; }
			set { this.PersFunction.DisplayOrder = value; }
		}

		bool IFunction.Central
		{
			get { return this.PersFunction.Central; }
			set { this.PersFunction.Central = value; }
		}

		int IFunction.Number
		{
			get { return this.PersFunction.Number; }
			set { this.PersFunction.Number = value; }
		}

		/// <summary>
		/// Eine Funktion nimmt nichts auf.
		/// </summary>
		bool IFunction.CanDrop(IData data, DropAction dropAction)
		{
			// Returns false for every data object and every drop action.
			return false;
		}

		Guid IFunction.ItemID
		{
			get { return this.PersFunction.ItemID; }
		}

		bool IFunction.IsDirty
		{
			get { return this.PersFunction.IsDirty; }
		}

		bool IFunction.IsNew
		{
			get { return this.PersFunction.IsNew; }
		}

		bool IFunction.IsDeleted
		{
			get { return this.PersObject.IsDeleted; }
		}

		uint IFunction.Tag
		{
			get { return this.Tag; }
			set { this.Tag = value; }
		}
	}

	/// <summary>
	/// Collection-Objekt, die Funktionen eines Bereichs (nur lesend).
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class FunctionsList : Collection, IFunctionsList
	{
		/// <summary>
		/// Unlike the item classes, this cast has no deletion check.
		/// </summary>
		internal PersObjects.IFunctions PersFunctions
		{
			get { return (PersObjects.IFunctions)this.PersObject; }
		}

		internal override PersObjects.IData PersObjectItem(int index)
		{
			return this.PersFunctions.Item(index);
		}

		internal override IData CreateData()
		{
			return new Function();
		}

		/// <summary>
		/// Only a list whose parent is a domain gives the new function a project. Otherwise project
		/// stays null, and the function relies on Room being set.
		/// </summary>
		internal override void SetParent(IData data)
		{
			if (this.Parent is IDomain)
			{
				((Function)data).SetProject((Project)((IDomain)this.Parent).Project);
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		System.Collections.IEnumerator IFunctionsList._NewEnum()
		{
			return this._NewEnum();
		}

		int IFunctionsList.Count
		{
			// Counted in persistence, so it matches the indexes that PersObjectItem uses.
			get { return this.PersFunctions.Count; }
		}

		IFunction IFunctionsList.Item([In] int index)
		{
			try
			{
				return (IFunction)Item(index);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("5C5C4DED-044A-4760-929B-F664EF086E91", ex);
			}
		}

		void IFunctionsList.SortByDisplayOrder(SortOrder sortOrder)
		{
			// The sort runs on the persistence collection, so the order of later Item calls
			// follows it.
			try
			{
				((PersObjects.Collection)this.PersFunctions).Sort(sortOrder);
			}
			catch (Exception ex)
			{
				throw BLogicException.Translate("23C09349-E97D-4854-92A2-DD06C246F6A4", ex);
			}
		}
	}
}
