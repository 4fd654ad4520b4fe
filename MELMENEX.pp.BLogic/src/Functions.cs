using System;
using System.Collections;
using System.Runtime.InteropServices;
using PersObjects = MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// Collection-Objekt, verwaltet eine Liste von Funktionen.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class Functions : Collection, IFunctions
	{
		/// <summary>
		/// There is no setter, so the persistence list must be assigned through PersObject on the
		/// base class.
		/// </summary>
		internal PersObjects.IFunctions PersFunctions
		{
			get
			{
				return (PersObjects.IFunctions) this.PersObject;
			}
		}

		internal override PersObjects.IData PersObjectItem(int index)
		{
			return this.PersFunctions.Item(index);
		}

		internal override IData CreateData()
		{
			Function function = new Function();
			return function;
		}

		/// <summary>
		/// Under a parent that is neither project nor room the function is left without an owner.
		/// </summary>
		internal override void SetParent(IData data)
		{
			if(this.Parent is IProject)
			{
				((Function)data).SetProject((Project)this.Parent);
			}
			else if(this.Parent is IRoom)
			{
				((Function)data).Room = (Room)this.Parent;
			}
		}

        // Methoden und Properties
        #region Methoden und Properties

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return(this.GetEnumerator());
        }

        System.Collections.IEnumerator IFunctions._NewEnum()
        {
            return(this._NewEnum());
        }

        // Eigenschaften

        /// <summary>
        /// Anzahl der Funktionen
        /// </summary>
        int IFunctions.Count
        {
            get { return this.PersFunctions.Count; }
        }

        /// <summary>
        /// Returns a function object
        /// </summary>
        /// <param name="index">Index of function</param>
		IFunction IFunctions.Item([In] int index)
		{
			try
			{
				int purgedindex;
				purgedindex = index;
				return (IFunction) Item(purgedindex);
			}
			catch(Exception ex)
			{
				throw BLogicException.Translate("783D5D0B-2FC2-41B3-AD5F-FAC4A9E6BFE1", ex);
			}
		}

        /// <summary>
        /// Fügt eine neue Function der Kollektion hinzu.
        /// </summary>
        /// <param name="function">Function-Data-Objekt</param>
		/// <param name="index">Index des hinzugefügten Function-Objektes in der Tabelle</param>
		void IFunctions.AddNew(out IFunction function, out int index)
		{
			try
			{
				PersObjects.IFunction persFunction;
				this.PersFunctions.AddNew(out persFunction, out index);
				function = (IFunction)AddNew(persFunction);
			}
			catch(Exception ex)
			{
				throw BLogicException.Translate("C4D24CA4-8529-4951-9F34-3D891B555F55", ex);
			}
		}

        /// <summary>
        /// Aktualisiert ein Funktion-Objekt, das sich am Index Position befindet.
        /// </summary>
		/// <param name="index">Index der zu aktualisierenden Funktion</param>
		void IFunctions.Update([In] int index)
		{
			try
			{
				this.PersFunctions.Update(index);
			}
			catch(Exception ex)
			{
				throw BLogicException.Translate("461A1072-E1E9-48B0-8017-4137BF7B9DFD", ex);
			}
		}

        /// <summary>
        /// Entfernt das Funktion-Objekt an der Stelle Index aus der Kollektion.
        /// </summary>
        /// <param name="index">Index der zu entfernenden Funktion</param>
        void IFunctions.Delete([In] int index)
        {
            try
            {
                // Goes through the Item lookup, so an index outside the list deletes nothing.
                IFunction function = ((IFunctions) this).Item(index);
                ((IFunctions) this).Delete(function);
            }
            catch(Exception ex)
            {
				throw BLogicException.Translate("20F7B5CD-9AAE-49D3-9D9D-7AECD4288FF8", ex);
			}
        }

		/// <summary>
		/// Fügt dem Objekt aus der Kollektion ein Kopie des Originals hinzu. 
		/// </summary>
		/// <param name="Original">Persistence-Objekt, das kopiert wird.</param>
		/// <param name="options">Kopieroptionen (Kopie in das Projekt oder auf dem Systembaustein).</param>
		IFunction IFunctions.AddCopyOf(IFunction Original, MELMENEX.pp.PDBEnums.Options options)
		{
			try
			{
				IFunction tempFunction = (IFunction) AddCopyOf((IData)Original, options);
				// The prefix goes before the full original name with no separator; a null name
				// gives just "CopyOf".
				tempFunction.Name = "CopyOf" + Original.Name;
				return tempFunction;
			}
			catch(Exception ex)
			{
				throw BLogicException.Translate("9FA5D538-DA8F-463C-8312-515A0C66F39A", ex);
			}
		}

		/// <summary>
		/// Entfernt ein Funktion-Objekt aus der Kollektion.
		/// </summary>
		/// <param name="function">Gesuchten Funktion-Objekt</param>
		void IFunctions.Delete([In] IFunction function)
		{
			try
			{
				this.PersFunctions.Delete(((Function) function).PersFunction);
			}
			catch(Exception ex)
			{
				throw BLogicException.Translate("A751C604-806C-4A2B-A4DD-9FC05EB305C6", ex);
			}
		}

		/// <summary>
		/// Aktualisiert ein Funktion-Objekt.
		/// </summary>
		/// <param name="function">Funktion-Objekt</param>
		void IFunctions.Update([In] IFunction function)
		{
			try
			{
				this.PersFunctions.Update(((Function) function).PersFunction);
			}
			catch(Exception ex)
			{
				throw BLogicException.Translate("D75B3051-D8AF-4E4B-88FB-44A08CD2C113", ex);
			}
		}

		/// <summary>
		/// Sortiert die Funktionen nach dem Wert im Property "DisplayOrder".
		/// </summary>
		/// <param name="sortOrder">Sortierreihenfolge</param>
		void IFunctions.SortByDisplayOrder(MELMENEX.pp.PDBEnums.SortOrder sortOrder)
		{
			try
			{
				((PersObjects.Collection) this.PersFunctions).Sort(sortOrder);
			}
			catch(Exception ex)
			{
				throw BLogicException.Translate("F2DC4512-F335-4FE6-BE16-51B45AC5ADE4", ex);
			}
		}

        #endregion
	}
}
