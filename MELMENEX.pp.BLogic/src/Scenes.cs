using System;
using System.Collections;
using System.Runtime.InteropServices;
using PersObjects = MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
    /// <summary>
    /// Collection-Objekt, verwaltet eine Liste von Szenen.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Serializable()]
    public class Scenes : Collection, IScenes
    {
        /// <summary>
        /// The setter accepts only the concrete persistence Scenes type; any other implementation
        /// fails the cast.
        /// </summary>
        internal PersObjects.IScenes PersScenes
        {
            get
            {
                return (PersObjects.IScenes)this.PersObject;
            }
            set
            {
                this.PersObject = (PersObjects.Scenes)value;
            }
        }

        internal override PersObjects.IData PersObjectItem(int index)
        {
            return this.PersScenes.Item(index);
        }

        internal override IData CreateData()
        {
            Scene scene = new Scene();
            return scene;
        }

        /// <summary>
        /// Every scene in this collection gets the collection's parent as controller, so the parent
        /// must be a Controller.
        /// </summary>
        internal override void SetParent(IData data)
        {
            ((Scene)data).SetController((Controller)this.Parent);
        }

        // Methoden und Properties
        #region Methoden und Properties

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return(this.GetEnumerator());
        }

        System.Collections.IEnumerator IScenes._NewEnum()
        {
            return(this._NewEnum());
        }

        // Eigenschaften

        /// <summary>
        /// Anzahl der Szenen
        /// </summary>
        int IScenes.Count
        {
            get { return this.PersScenes.Count; }
        }

        /// <summary>
        /// Returns a Scene object
        /// </summary>
        /// <param name="index">Index of Scene</param>
		IScene IScenes.Item([In] int index)
		{
			try
			{
				return (IScene) Item(index);
			}
			catch(Exception ex)
			{
				throw BLogicException.Translate("E9E54BBA-A445-462B-8882-43D6B3C461BE", ex);
			}
		}

        /// <summary>
        /// Fügt eine neue Szene der Kollektion hinzu.
        /// </summary>
        /// <param name="scene">Szene-Data-Objekt</param>
		/// <param name="index">Index des hinzugefügten Szene-Objektes in der Tabelle</param>
		void IScenes.AddNew(out IScene scene, out int index)
		{
			try
			{
				PersObjects.IScene persScene;
				this.PersScenes.AddNew(out persScene, out index);
				scene= (IScene)AddNew(persScene);
			}
			catch(Exception ex)
			{
				throw BLogicException.Translate("187B0571-3017-42C7-99EE-5EC8D5C43E53", ex);
			}
		}

        /// <summary>
        /// Aktualisiert ein Szene-Objekt, das sich am Index Position befindet.
        /// </summary>
		/// <param name="index">Index der zu aktualisierenden Szene</param>
		void IScenes.Update([In] int index)
		{
			try
			{
				this.PersScenes.Update(index);
			}
			catch(Exception ex)
			{
				throw BLogicException.Translate("05DDBE66-DFFD-4729-867B-B64CDB93B201", ex);
			}
		}

        /// <summary>
        /// Aktualisiert das Szene-Objekt am Index mit all seinen Unterobjekten.
        /// </summary>
		/// <param name="index">Index der zu aktualisierenden Szene</param>
		void IScenes.UpdateAll([In] int index)
		{
			try
			{
				this.PersScenes.UpdateAll(index);
			}
			catch(Exception ex)
			{
				throw BLogicException.Translate("5AB3444F-AECF-4c4b-B20C-A4C47D2A1D7C", ex);
			}
		}

		// Methoden

		/// <summary>
		/// Entfernt das Szene-Objekt an der Stelle Index aus der Kollektion.
		/// </summary>
		/// <param name="index">Index der zu entfernenden Szene</param>
		void IScenes.Delete([In] int index)
		{
			try
			{
				IScene scene = ((IScenes) this).Item(index);
				((IScenes) this).Delete(scene);
			}
			catch(Exception ex)
            {
				throw BLogicException.Translate("B9425559-0118-4112-9FA7-F700C38C6B0E", ex);
			}
		}

		/// <summary>
		/// Sortiert die Szenen nach dem Wert, das in dem Property "DisplayOrder" der Scene-Objekten
		/// gespeichert ist
		/// </summary>
		/// <param name="sortOrder">Sortierreihenfolge</param>
		void IScenes.SortByDisplayOrder(MELMENEX.pp.PDBEnums.SortOrder sortOrder)
		{
			try
			{
				((PersObjects.Scenes) this.PersScenes).Sort(sortOrder);
			}
			catch(Exception ex)
			{
				throw BLogicException.Translate("977EB180-0516-4733-AA33-5B6C2470DC88", ex);
			}
		}
		
		/// <summary>
		/// Fügt dem Objekt aus der Kollektion ein Kopie des Originals hinzu. 
		/// </summary>
		/// <param name="Original">Persistence-Objekt, das kopiert wird.</param>
		/// <param name="options">Kopieroptionen (Kopie in das Projekt oder auf dem Systembaustein).</param>
		IScene IScenes.AddCopyOf(IScene Original, MELMENEX.pp.PDBEnums.Options options, MELMENEX.pp.PDBEnums.AssignmetOption assignment)
		{
			try
			{
				IScene tempScene = (IScene) AddCopyOf((IData)Original, options);

        string temp = "";
        string temp1 = "";
        // Names with at least four characters lose their last four before the copy number is
        // appended; shorter or null names give an empty base. Example: "Licht 001" becomes "Licht"
        // and, with CopyCount 2, "Licht(2)".
        if (Original.Name != null && Original.Name.Length >= 4)
        {
          temp = Original.Name.Substring(0, Original.Name.Length - 4);
        }

        if (tempScene.TriggerAction.Name != null && tempScene.TriggerAction.Name.Length >= 4)
        {
          temp1 = tempScene.TriggerAction.Name.Substring(0, tempScene.TriggerAction.Name.Length - 4);
        }
			  // The count is read before it is incremented, so the first copy of a scene gets
			  // "(0)" if CopyCount starts at zero.
			  int copyCount = ((Scene)Original).CopyCount;

		    tempScene.Name = temp + "(" + copyCount + ")";

        tempScene.Number = GetNextFreeNumber();
			  ((Scene)Original).CopyCount ++;
			  // Only GroupAddressAndPosition gives the trigger action a new group address.
			  // GroupAddress keeps the address but drops the action's associations and does not
			  // save the scene. Other options leave the trigger action name unchanged.
			  switch(assignment)
			  {
				  case PDBEnums.AssignmetOption.GroupAddressAndPosition:
					  tempScene.TriggerAction.Name = temp1 + "(" + copyCount + ")";
					  tempScene.TriggerAction.GroupAddress = tempScene.TriggerAction.GetNextFreeGroupAddress;
					  tempScene.TriggerAction.Room.Actions.Update(tempScene.TriggerAction);
					  ((IScenes) this).Update(tempScene);
					  break;
				  case PDBEnums.AssignmetOption.Position:
					  tempScene.TriggerAction.Name = temp1 + "(" + copyCount + ")";
					  tempScene.TriggerAction.Room.Actions.Update(tempScene.TriggerAction);
					  ((IScenes) this).Update(tempScene);
					  break;
				  case PDBEnums.AssignmetOption.GroupAddress:
					  tempScene.TriggerAction.Name = temp1 + "(" + copyCount + ")";
					  tempScene.TriggerAction.Room.Actions.Update(tempScene.TriggerAction);
					  ((Associations) tempScene.TriggerAction.Associations).DropAssociations();
					  break;
			  }

				return tempScene;
			}
			catch(Exception ex)
			{
				throw BLogicException.Translate("7F7AFFB0-4062-418D-ADED-F9DE4420F593", ex);
			}
		}

		/// <summary>
		/// Entfernt ein Szene-Objekt aus der Kollektion.
		/// </summary>
		/// <param name="scene">Gesuchtes Szene-Objekt</param>
		void IScenes.Delete([In] IScene scene)
		{
			try
			{
				// Time events that point at the scene are deleted first so none refers to a
				// removed scene. Backwards, so that a deletion does not skip the next one.
				for (int i = scene.Controller.TimeEvents.Count - 1; i >= 0; i--)
				{
					ITimeEvent timeEvent = scene.Controller.TimeEvents.Item(i);
					if (timeEvent.Scene != null && timeEvent.Scene.ItemID == scene.ItemID)
						scene.Controller.TimeEvents.Delete(timeEvent);
				}
				this.PersScenes.Delete(((Scene) scene).PersScene);
			}
			catch(Exception ex)
			{
				throw BLogicException.Translate("78BB673E-3D77-492C-BB5E-B2BF7BC7D372", ex);
			}
		}

		/// <summary>
		/// Aktualisiert ein Szene-Objekt.
		/// </summary>
		/// <param name="scene">Szene-Objekt</param>
		void IScenes.Update([In] IScene scene)
		{
			try
			{
				this.PersScenes.Update(((Scene) scene).PersScene);
			}
			catch(Exception ex)
			{
				throw BLogicException.Translate("E870A51D-9981-4E30-93FF-8A7957A43CB1", ex);
			}
		}

		/// <summary>
		/// Aktualisiert ein Szene-Objekt mit all seinen Unterobjekten.
		/// </summary>
		/// <param name="scene">Szene-Objekt</param>
		void IScenes.UpdateAll([In] IScene scene)
		{
			try
			{
				this.PersScenes.UpdateAll(((Scene) scene).PersScene);
			}
			catch(Exception ex)
			{
				throw BLogicException.Translate("7A0ED389-7161-4125-8532-2570676B6D7C", ex);
			}
		}

		internal int GetNextFreeNumber()
		{
			try
			{
				return ((PersObjects.Scenes) this.PersScenes).GetNextFreeNumber();
			}
			catch(Exception ex)
			{
				throw BLogicException.Translate("DBFE5497-86F1-44c1-BCD7-3D8FFB7F44F1", ex);
			}
		}

        #endregion
	}
}
