/*
 * Exposes a persistence collection of communication objects through the business-layer collection
 * interface, creating CommunicationObject wrappers for its elements. The list shares its
 * underlying persistence collection with the base Collection, and PerscomObjs is a typed view of
 * it. Reads, updates and sorting go straight to that persistence collection. Every interface
 * member except the enumerators turns any exception into a BLogicException tagged with its own
 * fixed identifier.
 */
namespace MELMENEX.pp.BLogic
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using MELMENEX.pp.Persistence;
    using MELMENEX.pp.PDBEnums;

    [Serializable]
    [ClassInterface(ClassInterfaceType.None)]

    public class CommunicationObjectsList : Collection, ICommunicationObjectsList, System.Collections.IEnumerable
    {
        /// <summary>
        /// Typed view of the base PersObject. The getter cast fails if PersObject holds a different
        /// kind of persistence object. The setter stores into the base field, so both names refer
        /// to the same collection.
        /// </summary>
        internal ICommunicationObjects PerscomObjs
        {
            get { return (ICommunicationObjects)PersObject; }
            set { PersObject = (Persistence.Collection)value; }
        }

        /// <summary>
        /// Creates the element wrapper type for this list. The returned object is not linked to a
        /// channel until SetParent runs.
        /// </summary>
        internal override IData CreateData()
        {
            CommunicationObject comobj = new CommunicationObject();
            return comobj;
        }

        /// <summary>
        /// Elements are linked to a channel only when the list's Parent is a channel; any other
        /// parent leaves them unlinked. The cast of data throws if the element is not a
        /// CommunicationObject.
        /// </summary>
        internal override void SetParent(IData data)
        {
            if (Parent as IChannel != null)
            {
                ((CommunicationObject)data).SetChannel((Channel)Parent);
            }
        }

        /// <summary>
        /// The index goes unchanged to the persistence collection, so range checking is left to it.
        /// </summary>
        internal override MELMENEX.pp.Persistence.IData PersObjectItem(int index)
        {
            return PerscomObjs.Item(index);
        }

        #region	Schnittstellen IData_Property
        /// <summary>
        /// Both enumerator entry points forward to the enumeration inherited from Collection.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        System.Collections.IEnumerator ICommunicationObjectsList._NewEnum()
        {
            return this._NewEnum();
        }

        /// <summary>
        /// Counts the persistence collection directly rather than any cached wrappers.
        /// </summary>
        Int32 ICommunicationObjectsList.Count
        {
            get
            {
                return PerscomObjs.Count;
            }
        }

        /// <summary>
        /// Any failure, including an invalid index or cast, reaches the caller only as the
        /// translated BLogicException.
        /// </summary>
        ICommunicationObject ICommunicationObjectsList.Item([In] int index)
        {
            try
            {
                return (ICommunicationObject)Item(index);
            }
            catch (System.Exception e)
            {
                throw BLogicException.Translate("530A9A32-8DF1-43DA-A22A-666A870A740A", e);
            }
        }
        #endregion

        #region	Methoden
        void ICommunicationObjectsList.Update([In] int index)
        {
            try
            {
                PerscomObjs.Update(index);
            }
            catch (System.Exception e)
            {
                throw BLogicException.Translate("04AFB205-2CCB-4F23-9CFF-D123E036729B", e);
            }
        }

        /// <summary>
        /// The argument must be a CommunicationObject; any other ICommunicationObject
        /// implementation fails the cast and surfaces as the translated exception.
        /// </summary>
        void ICommunicationObjectsList.Update([In] ICommunicationObject comObj)
        {
            try
            {
                PerscomObjs.Update(((CommunicationObject)comObj).PersComObj);
            }
            catch (System.Exception e)
            {
                throw BLogicException.Translate("024E0CB1-7723-4D8E-B78C-E7B76155D945", e);
            }
        }

        void ICommunicationObjectsList.UpdateAll([In] int index)
        {
            try
            {
                PerscomObjs.UpdateAll(index);
            }
            catch (System.Exception e)
            {
                throw BLogicException.Translate("5FC19E0D-7A11-4a2e-A60D-182AEEBFCAB0", e);
            }
        }

        void ICommunicationObjectsList.UpdateAll([In] ICommunicationObject comObj)
        {
            try
            {
                PerscomObjs.UpdateAll(((CommunicationObject)comObj).PersComObj);
            }
            catch (System.Exception e)
            {
                throw BLogicException.Translate("66107BD0-D64D-482e-AD2F-82F7C5119BAE", e);
            }
        }

        /// <summary>
        /// The cast to Persistence.Collection is needed to reach Sort; the sort key is whatever
        /// that Sort method uses.
        /// </summary>
        void ICommunicationObjectsList.SortByDisplayOrder(SortOrder sortOrder)
        {
            try
            {
                ((Persistence.Collection)PerscomObjs).Sort(sortOrder);
            }
            catch (System.Exception e)
            {
                throw BLogicException.Translate("01512AC8-7A55-4682-A9BD-15FDC62E48F8", e);
            }
        }
        #endregion
    }
}
