/*
 * Business-logic collections layered on persistence collections. Controllers and Associations read
 * their persistence object from the base Collection's PersObject, forward counting, updating and
 * sorting to it, and wrap persistence items into business objects on AddNew. Most interface
 * members catch any exception and rethrow it through BLogicException.Translate with their own
 * fixed id. After a delete, Associations keeps two flags set: the group-speaker flag on the action
 * side and the send flag on the communication-object side, and it rebuilds a dirty device's image.
 * CollectionList offers a plain index-based enumerator over any Collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MELMENEX.pp.Persistence;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.pp.BLogic
{
    #region Controller

    /// <summary>
    /// Wrapper collection for controllers whose parent must be a Project, as SetParent casts it.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class Controllers : Collection, IControllers
    {
        #region Created by CodeGenerator

        #region Private Properties

        /// <summary>
        /// Casts the base PersObject on each read, so it throws if that object is not a
        /// Persistence.IControllers.
        /// </summary>
        internal MELMENEX.pp.Persistence.IControllers PersControllers
        {	
            get
            { 
                return (MELMENEX.pp.Persistence.IControllers)PersObject;
            }
        }

        /// <summary>
        /// Base Collection hook for reading a persistence item by index.
        /// </summary>
        internal override MELMENEX.pp.Persistence.IData PersObjectItem(int index)
        {
            return PersControllers.Item(index);
        }

        /// <summary>
        /// Factory hook returning an empty Controller; its Project is set separately through
        /// SetParent.
        /// </summary>
        internal override IData CreateData()
        {
            Controller Controller = new Controller();
            return Controller;
        }

        /// <summary>
        /// Parent is cast to Project, so this collection only works under a Project; any other
        /// parent makes the cast throw.
        /// </summary>
        internal override void SetParent(IData data)
        {
            ((Controller)data).Project = (Project)Parent;
        }

        #endregion

        #region System.Collections.IEnumerator Member

        IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
	
        #endregion

        #region IControllers Members

        IEnumerator IControllers._NewEnum()
        {
            return this._NewEnum();
        }

        /// <summary>
        /// Taken from the persistence collection rather than from the wrapper.
        /// </summary>
        int IControllers.Count
        {
            get
            {
                return this.PersControllers.Count;
            }
        }

        /// <summary>
        /// Any failure, such as a bad index or an item that is not an IController, comes back as a
        /// translated BLogicException.
        /// </summary>
        IController IControllers.Item(int index)
        {
            try
            {
                IController Controller = (IController)this.Item(index);
                return Controller;
            }
            catch (Exception ex)
            {
                throw BLogicException.Translate("3D563323-D3A0-4711-91DA-CEEE9E3BC18D", ex);
            }
        }

        /// <summary>
        /// The persistence collection creates the record and sets index first. The wrapper is then
        /// built from that record by the base AddNew.
        /// </summary>
        void IControllers.AddNew(out IController controller, out int index)
        {
            try
            {
                MELMENEX.pp.Persistence.IController persController;
                this.PersControllers.AddNew(out persController, out index);
                controller = (IController)this.AddNew(persController);
            }
            catch (Exception ex)
            {
                throw BLogicException.Translate("7F1FDE28-6115-4A0A-997A-3ABFC671421E", ex);
            }
        }

        void IControllers.Update(int index)
        {
            try
            {
                this.PersControllers.Update(index);
            }
            catch (Exception ex)
            {
                throw BLogicException.Translate("0EDFFFF4-F395-4A1D-A54D-A8755B067C29", ex);
            }
        }

        /// <summary>
        /// Looks the controller up through the interface Item and deletes it through the by-item
        /// overload, so deleting by index also removes the device.
        /// </summary>
        void IControllers.Delete(int index)
        {
            try
            {
                IController controller = ((IControllers)this).Item(index);
                ((IControllers)this).Delete(controller);
            }
            catch (Exception ex)
            {
                throw BLogicException.Translate("E4CC7ABE-C703-48CA-8D3F-C7EF20FAD0B8", ex);
            }
        }

        void IControllers.UpdateAll(int index)
        {
            try
            {	
                this.PersControllers.UpdateAll(index);  
            }
            catch (Exception ex)
            {
                throw BLogicException.Translate("A2B5FE6A-4189-4747-A685-9CFC27CC86FB", ex);
            }
        }

        /// <summary>
        /// The cast to Controller is needed to reach PersController. An IController from another
        /// implementation throws here and is translated.
        /// </summary>
        void IControllers.UpdateAll(IController controller)
        {
            try
            {	
                this.PersControllers.UpdateAll(((Controller)controller).PersController);
            }
            catch (Exception ex)
            {
                throw BLogicException.Translate("FC9556C8-416E-41e2-916B-27B6A41CC9C9", ex);
            }
        }

        /// <summary>
        /// Delegates to the base AddCopyOf; unlike Associations.AddCopyOf, no renaming is done.
        /// </summary>
        IController IControllers.AddCopyOf(IController Original, Options options)
        {
            try
            {
                return (IController)this.AddCopyOf((IData)Original, options);
            }
            catch (Exception ex)
            {
                throw BLogicException.Translate("AE3DA159-40EC-4575-905C-C4B4C1E9804B", ex);
            }
        }

        /// <summary>
        /// The controller goes away by deleting its Device from the room's Devices collection. A
        /// null Device or Room raises here and is translated.
        /// </summary>
        void IControllers.Delete(IController controller)
        {			
            try
            {
                controller.Device.Room.Devices.Delete(controller.Device); 
            }
            catch (Exception ex)
            {
                throw BLogicException.Translate("A63201CD-B3CC-47A8-9D08-B8744DCCC336", ex);
            }
        }

        #endregion

        #region Protokoliert von CodeGenerator

        void IControllers.Update(IController controller)
        {
            try
            {	
                this.PersControllers.Update(((Controller)controller).PersController);
            }
            catch (Exception ex)
            {
                throw BLogicException.Translate("60B0DE74-B37E-423D-8600-7F41651ADC25", ex);
            }
        }

        /// <summary>
        /// Sorting is done by the persistence collection, cast to Persistence.Collection.
        /// </summary>
        void IControllers.SortByDisplayOrder(SortOrder sortOrder)
        {
            try
            {
                ((Persistence.Collection)this.PersControllers).Sort(sortOrder);
            }
            catch (Exception ex)
            {
                throw BLogicException.Translate("0B32DA38-95FF-409C-B6F5-451196EC4D9F", ex);
            }
        }

        #endregion

        #endregion
    }

    #endregion

    #region Associations

    /// <summary>
    /// Association collection whose parent is either an action or a communication object.
    /// CheckGroupSpeakerFlag and CheckSendFlag each assume one of these by casting Parent.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class Associations : Collection, IAssociations
    {
        #region Created by CodeGenerator

        #region Private Properties

        /// <summary>
        /// The getter only needs the persistence interface, but the setter requires a concrete
        /// Persistence.Associations.
        /// </summary>
        internal MELMENEX.pp.Persistence.IAssociations PersAssociations
        {	
            get
            { 
                return (MELMENEX.pp.Persistence.IAssociations)this.PersObject;
            }
            set
            {
                this.PersObject = (MELMENEX.pp.Persistence.Associations)value;
            }
        }

        private IAssociation association;

        internal override IData CreateData()
        {
            Association Association = new Association();
            return Association;
        }

        /// <summary>
        /// Fills whichever side of the link the parent stands for, casting it to the concrete
        /// Action or CommunicationObject. For any other parent type neither side is set.
        /// </summary>
        internal override void SetParent(IData data)
        {
            if (Parent is IAction)
            {
                ((IAssociation)data).Action = (Action)this.Parent;
            }
            else if (Parent is ICommunicationObject)
            {
                ((IAssociation)data).CommunicationObject = (CommunicationObject)this.Parent;
            }
        }


        internal override MELMENEX.pp.Persistence.IData PersObjectItem(int index)
        {
            return PersAssociations.Item(index);
        }

        #endregion

        #region System.Collections.IEnumerator Member

        IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion

        #region IAssociations Members

        IEnumerator IAssociations._NewEnum()
        {
            return this._NewEnum();
        }

        int IAssociations.Count
        {
            get
            {
                return this.PersAssociations.Count;
            }
        }

        IAssociation IAssociations.Item(int index)
        {
            try
            {
                return (IAssociation)this.Item(index);
            }
            catch (Exception ex)
            {
                throw BLogicException.Translate("F7A9EB67-7080-4521-BC40-27D3B6C676B7", ex);
            }
        }

        /// <summary>
        /// Same two-step add as Controllers: persistence record and index first, then the wrapper.
        /// </summary>
        void IAssociations.AddNew(out IAssociation association, out int index)
        {
            try
            {
                MELMENEX.pp.Persistence.IAssociation persAssociation;
                this.PersAssociations.AddNew(out persAssociation, out index);
                association = (IAssociation)this.AddNew(persAssociation);
            }
            catch (Exception ex)
            {
                throw BLogicException.Translate("E1664251-4F2C-445B-8DA1-1E890954550C", ex);
            }
        }

        void IAssociations.Update(int index)
        {
            try
            {
                this.PersAssociations.Update(index);
            }
            catch (Exception ex)
            {
                throw BLogicException.Translate("837944BB-6795-460A-89AE-91B017CFE07F", ex);
            }
        }

        /// <summary>
        /// Routes through the by-item Delete, so the in-use reset, the flag checks and the image
        /// rebuild also run for deletes by index.
        /// </summary>
        void IAssociations.Delete(int index)
        {
            try
            {
                IAssociation association = ((IAssociations)this).Item(index);
                ((IAssociations)this).Delete(association);
            }
            catch (Exception ex)
            {
                throw BLogicException.Translate("C3021852-AFC5-46C7-BFCA-AF4783F0D005", ex);
            }
        }

        void IAssociations.SortByDisplayOrder(SortOrder sortOrder)
        {
            try
            {
                ((Persistence.Collection)this.PersAssociations).Sort(sortOrder);
            }
            catch (Exception ex)
            {
                throw BLogicException.Translate("095F9971-FBB3-46B9-A3CB-3493F90EB8F1", ex);
            }
        }

        /// <summary>
        /// Only the concrete persistence Associations has SortBySend, hence the cast.
        /// </summary>
        void IAssociations.SortBySend()
        {
            try
            {
                ((MELMENEX.pp.Persistence.Associations)this.PersAssociations).SortBySend();
            }
            catch (Exception ex)
            {
                throw BLogicException.Translate("77E8E6A9-392C-4229-A9BA-758D04910D90", ex);
            }
        }

        /// <summary>
        /// Walks from the last index down to 0, so removing an item never shifts the index of one
        /// still to be visited. With Count 3 it deletes indexes 2, 1 and then 0.
        /// </summary>
        internal void DropAssociations()
        {
            IAssociation association;

            for (int i = this.Count; i > 0; i--)
            {
                association = ((IAssociations)this).Item(i - 1);
                ((IAssociations)this).Delete(association);
            }
        }

        /// <summary>
        /// Must be called on an action's collection, since Parent is cast to IAction. Does nothing
        /// when the collection is empty or any association already has GroupSpeaker. Otherwise it
        /// gives the flag to the first of the action's associations that qualifies and saves it; if
        /// none qualifies, no association gets the flag.
        /// </summary>
        public void CheckGroupSpeakerFlag()
        {
            if (this.Count == 0)
            {
                return;
            }

            foreach (IAssociation a in this)
            {
                if (a.GroupSpeaker)
                {
                    return;
                }
            }

            foreach (IAssociation a in ((IAction)this.Parent).Associations)
            {
                // Bitwise tests on the product type: either the LinkCouplerOrRepeater bit or the
                // Router bit is enough.
                if ((a.CommunicationObject.Channel.Device.Product.Type & PDBEnums.ProductType.LinkCouplerOrRepeater) != 0 ||
                         (a.CommunicationObject.Channel.Device.Product.Type & PDBEnums.ProductType.Router) != 0)
                {
                    // The object must be able to receive and the action must not be Central; the
                    // flag is written on the persistence association.
                    if (a.CommunicationObject.CanReceive && !((Association)a).PersAssociation.Action.Central)
                    {
                        ((Association)a).PersAssociation.GroupSpeaker = true;
                        ((IAssociations)this).Update(a);
                        // Only one association receives the flag.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Must be called on a communication object's collection, since Parent is cast to
        /// ICommunicationObject. Does nothing when the collection is empty or any association
        /// already has Send.
        /// </summary>
        public void CheckSendFlag()
        {
            if (this.Count == 0)
            {
                return;
            }

            foreach (IAssociation a in this)
            {
                if (a.Send)
                {
                    return;
                }
            }

            // Prefers the first association whose action is not Central and sets Send directly on
            // its persistence association. If every action is Central, the loop ends and the first
            // association is passed to SetSendFromDALDEFEN(true).
            foreach (IAssociation a in ((ICommunicationObject)this.Parent).Associations)
            {
                if (a.Action.Central == false)
                {
                    ((Association)a).PersAssociation.Send = true;
                    return;
                }
            }

            ((Association)((ICommunicationObject)this.Parent).Associations.Item(0)).SetSendFromDALDEFEN(true);
        }

        /// <summary>
        /// The copy gets a name built from the original action's name plus a copy number. Example:
        /// name "Light 001" (9 characters) with CopyCount 2 gives prefix "Light", the copy's action
        /// is named "Light(2)", and the original's CopyCount becomes 3.
        /// </summary>
        IAssociation IAssociations.AddCopyOf(IAssociation Original, Options options, AssignmetOption assignment)
        {
            try
            {
                IAssociation copy = (IAssociation)this.AddCopyOf((IData)Original, options);
                string s = "";
                // Drops the last four characters. A null name or one shorter than 4 characters
                // leaves an empty prefix, giving names like "(2)".
                if (Original.Action.Name != null && Original.Action.Name.Length >= 4)
                    s = Original.Action.Name.Substring(0, Original.Action.Name.Length - 4);
                // The copy number is the original's CopyCount before the increment, and the
                // counter lives on the original Association.
                int iNum = ((Association)Original).CopyCount;
                ((Association)Original).CopyCount++;
                copy.Action.Name = s + "(" + iNum + ")";
                ((IAssociations)this).Update(copy);
                return copy;
            }
            catch (Exception ex)
            {
                throw BLogicException.Translate("01F95212-9F16-406E-9022-3E5C5CACF306", ex);
            }
        }
        
        void IAssociations.Delete(IAssociation association)
        {			
            try
            {
                // The action and its association collection are captured before the persistence
                // delete, and the later checks run on them.
                IAction action = association.Action;
                IAssociations associations = (IAssociations)action.Associations;
                this.PersAssociations.Delete(((Association)association).PersAssociation);
                // An action left with no use gets ObjectType 0, and SetTypeFromUI is cleared on
                // its persistence action.
                if (!action.IsInUse)
                {
                    action.ObjectType = 0;
                    ((MELMENEX.pp.Persistence.Action)((Action)action).PersAction).SetTypeFromUI = false;
                }

                ((Associations)associations).CheckGroupSpeakerFlag();

                // The group speaker is rechecked on the action side whatever the parent. The send
                // flag is rechecked only when this collection belongs to a communication object,
                // and CreateImage runs only if that object's device is dirty.
                if (this.Parent is CommunicationObject)
                {
                    ((Associations)((ICommunicationObject)this.Parent).Associations).CheckSendFlag();
                    if (((Device)((ICommunicationObject)this.Parent).Channel.Device).IsDirty)
                        ((Device)((ICommunicationObject)this.Parent).Channel.Device).CreateImage();
                }
            }
            catch (Exception ex)
            {
                throw BLogicException.Translate("4C45C41E-3C7A-4B25-8F80-0C68933C4C05", ex);
            }
        }

        /// <summary>
        /// Removes the link from the persistence collection only, skipping the in-use reset, the
        /// flag checks and the image rebuild done by Delete. Both casts require the concrete
        /// Associations and Association types.
        /// </summary>
        public void DeleteFromCollectionOnly(IAssociation association)
        {
            ((MELMENEX.pp.Persistence.Associations)this.PersAssociations).DeleteFromCollectionOnly(((Association)association).PersAssociation);
        }

        #endregion

        #region Protokoliert von CodeGenerator

        /// <summary>
        /// The cast to Association is needed to reach PersAssociation.
        /// </summary>
        void IAssociations.Update(IAssociation association)
        {
            try
            {	
                this.PersAssociations.Update(((Association)association).PersAssociation);
            }
            catch (Exception ex)
            {
                throw BLogicException.Translate("42F849C7-AD8E-433B-A7E0-1A11811D1C37", ex);
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Saves every persistence association one by one through the persistence Update.
        /// </summary>
        internal void UpdateAll()
        {
            try
            {
                foreach (MELMENEX.pp.Persistence.IAssociation pa in this.PersAssociations)
                {
                    this.PersAssociations.Update(pa);
                }
            }
            catch (Exception ex)
            {
                throw BLogicException.Translate("D8EF5AD3-9871-4047-A4A7-E253FBD58FB4", ex);
            }
        }

        /// <summary>
        /// Adds an existing association's persistence object to this collection without any flag
        /// checks. The argument must be a concrete Association.
        /// </summary>
        public void Add(IAssociation association)
        {
            try
            {
                ((MELMENEX.pp.Persistence.Associations)this.PersAssociations).Add(((MELMENEX.pp.BLogic.Association)association).PersAssociation);
            }
            catch (Exception ex)
            {
                throw BLogicException.Translate("CC2A174C-B602-4ed1-94C7-80C886D9A1D2", ex);
            }
        }


    }

    #endregion

    #region CollectionList

    /// <summary>
    /// Enumerable view over a Collection that walks it by index through Item and Count.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CollectionList : System.Collections.IEnumerable
    {
        private Collection collection;

        public CollectionList(Collection collection)
        {
            this.collection = collection;
        }

        IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return new ListEnumerator(this.collection);
        }

        private class ListEnumerator : IEnumerator
        {
            private Collection collection;
            /// <summary>
            /// Starts at -1 so the first MoveNext lands on index 0. Reading Current before that
            /// asks Item for index -1.
            /// </summary>
            private int index = -1;

            public ListEnumerator(Collection collection)
            {
                this.collection = collection;
            }

            /// <summary>
            /// Typed Current. Since the enumerator class is private, outside callers get the same
            /// value through IEnumerator.Current.
            /// </summary>
            public IData Current
            {
                get
                {
                    return this.collection.Item(this.index);
                }
            }

            object IEnumerator.Current
            {
                get
                {
                    return this.collection.Item(this.index);
                }
            }

            /// <summary>
            /// Count is read again on each call. With Count 2 it moves -1 to 0 and 0 to 1, then
            /// returns false at 1. An empty collection returns false at once, because -1 &gt;= -1.
            /// </summary>
            bool IEnumerator.MoveNext()
            {
                if (this.index >= this.collection.Count - 1)
                {
                    return false;
                }

                this.index++;
                return true;
            }

            void IEnumerator.Reset()
            {
                // Rewinds to before the first item, so the next MoveNext yields index 0 again.
                this.index = -1;
            }
        }
    }

    #endregion
}
