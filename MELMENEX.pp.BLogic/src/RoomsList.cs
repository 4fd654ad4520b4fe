using System;
using System.Collections;
using System.Runtime.InteropServices;
using PersObjects = MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
    /// <summary>
    /// Collection-Objekt, verwaltet eine Liste von Räumen einer Domain, einer Funktion oder eines Projekts.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Serializable()]
    public class RoomsList : Collection, IRoomsList
    {
        /// <summary>
        /// The setter accepts only the concrete persistence Rooms type; any other implementation
        /// fails the cast.
        /// </summary>
        internal PersObjects.IRooms PersRooms
        {
            get
            {
                return (PersObjects.IRooms)this.PersObject;
            }
            set
            {
                this.PersObject = (PersObjects.Rooms)value;
            }
        }

        internal override IData CreateData()
        {
            Room room = new Room();
            return room;
        }

        /// <summary>
        /// The parent decides the owner: a domain or function is set when it is the parent, and any
        /// other parent is taken to be a Project, so the cast fails for anything else.
        /// </summary>
        internal override void SetParent(IData data)
        {
            if (this.Parent is IDomain)
            {
                ((Room)data).SetDomain((Domain)this.Parent);
            }
            else if (this.Parent is IFunction)
            {
                ((Room)data).Function = (Function)this.Parent;
            }
            else
            {
                ((Room)data).Project = (Project)this.Parent;
            }
        }

        internal override PersObjects.IData PersObjectItem(int index)
        {
            return this.PersRooms.Item(index);
        }

        // Methoden und Properties
        #region Methoden und Properties

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this.GetEnumerator());
        }

        System.Collections.IEnumerator IRoomsList._NewEnum()
        {
            return (this._NewEnum());
        }
        
        // Eigenschaften

        /// <summary>
        /// Anzahl der Räume
        /// </summary>
        int IRoomsList.Count
        {
            get { return this.PersRooms.Count; }
        }

        /// <summary>
        /// Returns an Room object
        /// </summary>
        /// <param name="index">Index of Room</param>
        IRoom IRoomsList.Item([In] int index)
        {
            try
            {
                return (IRoom) Item(index);
            }
            catch(Exception ex)
            {
                throw BLogicException.Translate("BEAABDBB-1270-491F-B91A-1562791DE0AB", ex);
            }
        }

		/// <summary>
		/// Sortiert die Räume nach dem Wert, das in dem Property "DisplayOrder" der Room-Objekten
		/// gespeichert ist
		/// </summary>
		/// <param name="sortOrder">Sortierreihenfolge</param>
		void IRoomsList.SortByDisplayOrder(MELMENEX.pp.PDBEnums.SortOrder sortOrder)
		{
			// Sorting happens in the persistence list, which Item reads by index, so indices
			// change after a sort.
			try
			{
				((PersObjects.Rooms) this.PersRooms).Sort(sortOrder);
			}
			catch(Exception ex)
			{
				throw BLogicException.Translate("8F90EEF8-9291-4600-9C08-0E567A53E905", ex);
			}
		}

        #endregion
	}
}
