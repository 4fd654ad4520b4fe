/*
 * Declares the COM-visible business-logic contracts: item interfaces for actions, associations,
 * applications, channels, communication objects and controllers, the collections and lists that
 * hold them, and IDescription, which carries a change's data, change type, data type and item id.
 * Each interface is marked InterfaceIsIUnknown with a fixed Guid, so COM clients bind through the
 * vtable. IActions, IAssociations and IControllers can add, copy, update and delete. IChannelsList
 * and ICommunicationObjectsList can only update, and the remaining lists only read, count and
 * sort. An IAssociation links one IAction to one ICommunicationObject, and a communication object
 * leads through its Channel to a Device.
 */
using System;
using System.Collections.Generic;

namespace MELMENEX.pp.BLogic
{

    #region Actions

    /// <summary>
    /// Editable action collection. Item carries DispId 0, the COM default member, so COM clients
    /// can index the collection without naming Item.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("cb924bf0-bd6a-3d2a-80bf-aea5bdeffa2a")]
    public interface IActions : System.Collections.IEnumerable
    {
        [System.Runtime.InteropServices.DispId(0)]
        IAction Item([System.Runtime.InteropServices.In] int index);

        /// <summary>
        /// Returns the new action and its position through out parameters. In Controllers and
        /// Associations the matching member lets the persistence collection create the record and
        /// index first, then builds the business wrapper from that record.
        /// </summary>
        void AddNew(out IAction action, out int index);

        /// <summary>
        /// Compare Associations.AddCopyOf, which also renames the copy's action using a
        /// per-original copy counter.
        /// </summary>
        IAction AddCopyOf(IAction Original, PDBEnums.Options options, PDBEnums.AssignmetOption assignment);

        /// <summary>
        /// DispId -4 is the COM enumerator id, which lets COM clients iterate the collection.
        /// Controllers and Associations forward it to the base Collection's _NewEnum.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        new System.Collections.IEnumerator _NewEnum();

        /// <summary>
        /// In Controllers and Associations this is read straight from the persistence collection,
        /// not from the wrapped items.
        /// </summary>
        int Count
        {
            get;
        }

        /// <summary>
        /// Update and UpdateAll each come by index or by item. In Controllers both forward to the
        /// persistence collection. The by-item overloads first cast to the concrete class to reach
        /// its persistence object, so an item from another implementation fails there.
        /// </summary>
        void Update([System.Runtime.InteropServices.In] int index);

        /// <summary>
        /// Controllers and Associations resolve an index to its item and then delete through the
        /// by-item overload, so both paths share the same side work.
        /// </summary>
        void Delete([System.Runtime.InteropServices.In] int index);

        void Delete([System.Runtime.InteropServices.In] IAction action);

        void Update([System.Runtime.InteropServices.In] IAction action);

        /// <summary>
        /// In Controllers the only difference from Update is the call to the persistence UpdateAll;
        /// what that saves beyond the item itself is decided by the persistence layer.
        /// </summary>
        void UpdateAll([System.Runtime.InteropServices.In] IAction action);

        void UpdateAll([System.Runtime.InteropServices.In] int index);

        /// <summary>
        /// Controllers and Associations implement this by casting their persistence collection to
        /// Persistence.Collection and calling its Sort with the given order.
        /// </summary>
        void SortByDisplayOrder(PDBEnums.SortOrder sortOrder);

        void Move(IAction action, IRoom anotherRoom);
    }

    /// <summary>
    /// Read-only counterpart of IActions: items can be fetched, counted, enumerated and sorted, but
    /// not added, deleted or saved.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("c7f52daa-39c0-31ab-812d-f1ea491e6c24")]
    public interface IActionsList : System.Collections.IEnumerable
    {
        [System.Runtime.InteropServices.DispId(0)]
        IAction Item([System.Runtime.InteropServices.In] int index);

        [System.Runtime.InteropServices.DispId(-4)]
        new System.Collections.IEnumerator _NewEnum();

        int Count
        {
            get;
        }

        void SortByDisplayOrder(PDBEnums.SortOrder sortOrder);
    }


    /// <summary>
    /// A single action. Each of its Associations ties it to one communication object.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("8390d71d-aa08-3c9d-966f-d2701dfd016e")]
    public interface IAction
    {
        bool IsGroupAddressAllowed(int GroupAddress);

        /// <summary>
        /// A property despite its verb-like name, so it is read without parentheses.
        /// </summary>
        int GetNextFreeGroupAddress
        {
            get;
        }

        /// <summary>
        /// After an association is deleted, Associations.Delete runs CheckGroupSpeakerFlag on this
        /// collection.
        /// </summary>
        IAssociations Associations
        {
            get;
        }

        IRoom Room
        {
            get;
            set;
        }

        IFunction Function
        {
            get;
            set;
        }

        int GroupAddress
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Associations.Delete resets this to 0 when the action is no longer in use after one of
        /// its associations has been removed.
        /// </summary>
        int ObjectType
        {
            get;
            set;
        }

        /// <summary>
        /// CheckGroupSpeakerFlag and CheckSendFlag pass over associations whose action has Central
        /// set when choosing where to put a flag.
        /// </summary>
        bool Central
        {
            get;
            set;
        }

        int DisplayOrder
        {
            get;
            set;
        }

        bool CanDrop(IData data, PDBEnums.DropAction dropAction);

        /// <summary>
        /// ItemID, IsDirty, IsNew, IsDeleted and Tag recur on each item interface here: actions,
        /// associations, applications, channels, communication objects and controllers.
        /// IDescription also carries an ItemID.
        /// </summary>
        Guid ItemID
        {
            get;
        }

        bool IsDirty
        {
            get;
        }

        bool IsNew
        {
            get;
        }

        bool IsDeleted
        {
            get;
        }

        uint Tag
        {
            get;
            set;
        }

        int Message
        {
            get;
            set;
        }

        bool SignalTon
        {
            get;
            set;
        }

        bool LockTimeEvent
        {
            get;
            set;
        }

        /// <summary>
        /// Read-only. Associations.Delete checks it right after removing a link to decide whether
        /// to reset ObjectType.
        /// </summary>
        bool IsInUse
        {
            get;
        }
    }

    #endregion

    #region Associations

    /// <summary>
    /// Editable association collection. In Associations its parent is either an action or a
    /// communication object, and SetParent fills the matching side of each association.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("5182c094-65c6-3a09-9178-9c1d7e61b7be")]
    public interface IAssociations : System.Collections.IEnumerable
    {
        [System.Runtime.InteropServices.DispId(0)]
        IAssociation Item([System.Runtime.InteropServices.In] int index); 

        void AddNew(out IAssociation association, out int index);

        IAssociation AddCopyOf(IAssociation Original, PDBEnums.Options options, PDBEnums.AssignmetOption assignment);

        [System.Runtime.InteropServices.DispId(-4)]
        new System.Collections.IEnumerator _NewEnum();

        int Count
        {
            get;
        }

        void Update([System.Runtime.InteropServices.In] int index);

        void Delete([System.Runtime.InteropServices.In] int index);

        void Delete([System.Runtime.InteropServices.In] IAssociation association);		

        void Update([System.Runtime.InteropServices.In] IAssociation association);

        void SortByDisplayOrder(PDBEnums.SortOrder sortOrder);

        /// <summary>
        /// Forwarded to the concrete persistence Associations, the only type offering SortBySend.
        /// </summary>
        void SortBySend();
    }


    /// <summary>
    /// Read-only counterpart of IAssociations, without add, copy, update, delete or SortBySend.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("7a77d73d-046d-3eb8-848f-cdd1225c2722")]
    public interface IAssociatiosList : System.Collections.IEnumerable
    {
        [System.Runtime.InteropServices.DispId(0)]
        IAssociation Item([System.Runtime.InteropServices.In] int index); 

        [System.Runtime.InteropServices.DispId(-4)]
        new System.Collections.IEnumerator _NewEnum();

        int Count
        {
            get;
        }

        void SortByDisplayOrder(PDBEnums.SortOrder sortOrder);
    }

    /// <summary>
    /// Link between one action and one communication object. Deleting it can leave the action
    /// unused, which Associations.Delete handles.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("939a122c-ea9b-39c0-b116-3a970ba23bf0")]
    public interface IAssociation
    {
        /// <summary>
        /// Set by Associations.SetParent when the owning collection's parent is an action.
        /// CheckSendFlag reads this action's Central flag.
        /// </summary>
        IAction Action
        {
            get;
            set;
        }

        /// <summary>
        /// Set by SetParent when the parent is a communication object. CheckGroupSpeakerFlag
        /// follows it through Channel.Device.Product.Type.
        /// </summary>
        ICommunicationObject CommunicationObject
        {
            get;
            set;
        }

        /// <summary>
        /// When none of an action's associations has this set, CheckGroupSpeakerFlag gives it to
        /// the first association whose device product type has the LinkCouplerOrRepeater or Router
        /// bit. That association's object must be able to receive and its action must not be
        /// Central.
        /// </summary>
        bool GroupSpeaker
        {
            get;
            set;
        }

        /// <summary>
        /// When none of a communication object's associations has this set, CheckSendFlag sets it
        /// on one of them.
        /// </summary>
        bool Send
        {
            get;
            set;
        }

        int DisplayOrder
        {
            get;
            set;
        }
        
        bool CanDrop(IData data, PDBEnums.DropAction dropAction);

        Guid ItemID
        {
            get;
        }

        bool IsDirty
        {
            get;
        }

        bool IsNew
        {
            get;
        }

        bool IsDeleted
        {
            get;
        }

        uint Tag
        {
            get;
            set;
        }

    }

    #endregion

    #region Application

    /// <summary>
    /// Indexable only. Unlike the other collections here it does not extend IEnumerable and has no
    /// _NewEnum. Its Item yields IPDApplication, the type IChannel.SetApplication takes, rather
    /// than IApplication.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("80ad20b1-c880-3f20-a63e-0980bee9c2c5")]
    public interface IApplications 
    {
        int Count
        {
            get;
        }
    
        [System.Runtime.InteropServices.DispId(0)]
        IPDApplication Item([System.Runtime.InteropServices.In] int index); 
    }

    /// <summary>
    /// Application tied to a channel, exposing its parameters and communication objects as
    /// read-only lists. Only DisplayOrder and Tag are settable.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("9b72f893-3557-385f-aca8-401248ff53b8")]
    public interface IApplication
    {
        void RefreshCommunicationObjects();

        string Name
        {
            get;
        }

        uint Version
        {
            get;
        }

        PDBEnums.Status Status
        {
            get;
        }

        ushort MinMaskVersion
        {
            get;
        }

        byte MinMaskRevision
        {
            get;
        }

        int DisplayOrder
        {
            get;
            set;
        }

        IParametersList Parameters
        {
            get;
        }

        ICommunicationObjectsList CommunicationObjects
        {
            get;
        }
    
        bool CanDrop(IData data, PDBEnums.DropAction dropAction);

        IChannel Channel
        {
            get;
        }

        Guid ItemID
        {
            get;
        }

        bool IsDirty
        {
            get;
        }

        bool IsNew
        {
            get;
        }

        bool IsDeleted
        {
            get;
        }

        uint Tag
        {
            get;
            set;
        }

        uint Reference
        {
            get;
        }

        PDBEnums.AppType Type
        {
            get;
        }

        bool Absolute
        {
            get;
        }

        bool Auto
        {
            get;
        }
    }

    #endregion

    #region Channels

    /// <summary>
    /// Channels can be updated singly or through UpdateAll, but cannot be added or deleted through
    /// this list.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("32a88879-9249-3a82-a612-4421103ad01c")]
    public interface IChannelsList : System.Collections.IEnumerable
    {
        [System.Runtime.InteropServices.DispId(0)]
        IChannel Item([System.Runtime.InteropServices.In] int index);

        [System.Runtime.InteropServices.DispId(-4)]
        new System.Collections.IEnumerator _NewEnum();

        int Count
        {
            get;
        }

        void Update([System.Runtime.InteropServices.In] int index);

        void Update([System.Runtime.InteropServices.In] IChannel channel);

        void UpdateAll([System.Runtime.InteropServices.In] int index);

        void UpdateAll([System.Runtime.InteropServices.In] IChannel channel);

        void SortByDisplayOrder(PDBEnums.SortOrder sortOrder);
    }


    /// <summary>
    /// Channel of a device with its current Application and an Applications collection. Only
    /// Visible and Tag are settable; the current application changes through SetApplication.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("44dcde8b-ea58-35c9-90f9-ea5192614351")]
    public interface IChannel
    {
        /// <summary>
        /// Associations.Delete follows CommunicationObject.Channel.Device to rebuild the image of a
        /// dirty device.
        /// </summary>
        IDevice Device
        {
            get;
        }

        IApplication Application
        {
            get;
        }

        /// <summary>
        /// Application is read-only, so the current application is replaced here, with an
        /// IPDApplication like those IApplications.Item returns.
        /// </summary>
        void SetApplication(IPDApplication application);

        int DisplayOrder
        {
            get;
        }

        bool Visible
        {
            get;
            set;
        }
    
        string Name
        {
            get;
        }

        uint Number
        {
            get;
        }
        
        IApplications Applications
        {
            get;
        }

        string ChannelTextItem
        {
            get;
        }

        string DChannelTextItem
        {
            get;
        }

        string ApplicationTextItem
        {
            get;
        }

        bool CanDrop(IData data, PDBEnums.DropAction dropAction);

        Guid ItemID
        {
            get;
        }

        bool IsDirty
        {
            get;
        }

        bool IsNew
        {
            get;
        }

        bool IsDeleted
        {
            get;
        }

        uint Tag
        {
            get;
            set;
        }

        ICommunicationObjectsList ObjectsWithAction(IAction action);

        IChannel Channel
        {
            get;
        }

        bool IsAssociationsRemoved
        {
            get;
        }
    }

    #endregion

    #region CommunicationObjects

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("1dc03607-94e0-31dd-9850-e3167d5e6faa")]
    public interface ICommunicationObjectsList : System.Collections.IEnumerable
    {
        [System.Runtime.InteropServices.DispId(0)]
        ICommunicationObject Item([System.Runtime.InteropServices.In] int index); 

        [System.Runtime.InteropServices.DispId(-4)]
        new System.Collections.IEnumerator _NewEnum();

        int Count
        {
            get;
        }

        /// <summary>
        /// As with channels, communication objects can only be updated through this list, not added
        /// or deleted.
        /// </summary>
        void Update([System.Runtime.InteropServices.In] int index);

        void Update([System.Runtime.InteropServices.In] ICommunicationObject comObj);

        void UpdateAll([System.Runtime.InteropServices.In] ICommunicationObject comObj);

        void UpdateAll([System.Runtime.InteropServices.In] int index);

        void SortByDisplayOrder(PDBEnums.SortOrder sortOrder);
    }


    /// <summary>
    /// Communication object of a channel. After an association is deleted from its Associations,
    /// CheckSendFlag runs on that collection and a dirty device gets its image rebuilt.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("7488115d-2ef5-3c29-ab2f-608d7979816d")]
    public interface ICommunicationObject
    {
        IAssociations Associations
        {
            get;
        }

        string Name
        {
            get;
        }

        int DisplayOrder
        {
            get;
        }

        IChannel Channel
        {
            get;
        }

        bool SingleAssociations
        {
            get;
        }

        bool Communication
        {
            get;
            set;
        }

        bool Read
        {
            get;
            set;
        }
    
        /// <summary>
        /// CheckGroupSpeakerFlag only gives the group-speaker flag to an association whose object
        /// has this set.
        /// </summary>
        bool CanReceive
        {
            get;
            set;
        }

        bool Receive
        {
            get;
            set;
        }
    
        bool CanSend
        {
            get;
            set;
        }

        bool StateRequest
        {
            get;
            set;
        }
        
        PDBEnums.ObjectType Type
        {
            get;
        }

        bool Visible
        {
            get;
        }
                
        bool CanDrop(IData data, PDBEnums.DropAction dropAction);

        Guid ItemID
        {
            get;
        }

        bool IsDirty
        {
            get;
        }

        bool IsNew
        {
            get;
        }

        bool IsDeleted
        {
            get;
        }

        uint Tag
        {
            get;
            set;
        }

        int Position
        {
            get;
            set;
        }        

        PDBEnums.ObjectSize Size
        {
            get;
        }

        int Ramptr
        {
            get;
        }

        PDBEnums.ObjectMemoryLocation Attrib
        {
            get;
        }
    }

    #endregion

	#region Controller

    /// <summary>
    /// Editable controller collection. Its AddCopyOf takes no assignment option, unlike the action
    /// and association versions.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("43c0a3fb-a19b-3e69-aadc-df429111eb07")]
    public interface IControllers : System.Collections.IEnumerable
    {
        [System.Runtime.InteropServices.DispId(0)]
        IController Item([System.Runtime.InteropServices.In] int index); 

        void AddNew(out IController controller, out int index);

        IController AddCopyOf(IController Original, PDBEnums.Options options);

        [System.Runtime.InteropServices.DispId(-4)]
        new System.Collections.IEnumerator _NewEnum();

        int Count
        {
            get;
        }

        void Update([System.Runtime.InteropServices.In] int index);
     
        void Delete([System.Runtime.InteropServices.In] int index);

        /// <summary>
        /// In Controllers this deletes the controller's Device from that device's room's Devices,
        /// rather than removing the controller from this list alone.
        /// </summary>
        void Delete([System.Runtime.InteropServices.In] IController controller);		

        void Update([System.Runtime.InteropServices.In] IController controller);

        void UpdateAll([System.Runtime.InteropServices.In] IController controller);

        void UpdateAll([System.Runtime.InteropServices.In] int index);

        void SortByDisplayOrder(PDBEnums.SortOrder sortOrder);
    }

    /// <summary>
    /// Read-only counterpart of IControllers: fetch, count, enumerate and sort only.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("dcf36edd-9021-35e1-9946-533b39167760")]
    public interface IControllersList : System.Collections.IEnumerable
    {
        [System.Runtime.InteropServices.DispId(0)]
        IController Item([System.Runtime.InteropServices.In] int index); 

        [System.Runtime.InteropServices.DispId(-4)]
        new System.Collections.IEnumerator _NewEnum();

        int Count
        {
            get;
        }

        void SortByDisplayOrder(PDBEnums.SortOrder sortOrder);
    }


	/// <summary>
	/// Controller with its scenes, time events and special day names, plus the actions it uses for
	/// clock time, clock date, astro, holiday and schedule switching.
	/// </summary>
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("6f9b59fc-6e7f-3827-87d7-58af9391ee90")]
    public interface IController
    {
        IScenes Scenes
        {
            get;
        }

        int ClockMode
        {
            get;
            set;
        }

        int DisplayOrder
        {
            get;
            set;
        }

        ITimeEvents TimeEvents
        {
            get;
        }

        ISpecialDayNames SpecialDayNames
        {
            get;
        }

        bool SummerWinter
        {
            get;
            set;
        }

        int ClockTimeGroupNumber
        {
            get;
            set;
        }

        int ClockDateGroupNumber		
        {
            get;
            set;
        }

        IAction ClockTimeAction
        {
            get;
            set;
        }

        IAction ClockDateAction
        {
            get;
            set;
        }

        IAction AstroSwitchAction
        {
            get;
            set;
        }

        IAction HolidaySwitchAction
        {
            get;
            set;
        }

        IAction ScheduleSwitchAction
        {
            get;
            set;
        }

        int TransmissionTime
        {
            get;
            set;
        }

        bool CanDrop(IData data, PDBEnums.DropAction dropAction);
       
        /// <summary>
        /// IControllers.Delete depends on Device and Device.Room both being set.
        /// </summary>
        IDevice Device
        {
            get;
            set;
        }
        
        Guid ItemID
        {
            get;
        }

        bool IsDirty
        {
            get;
        }

        bool IsNew
        {
            get;
        }

        bool IsDeleted
        {
            get;
        }

        uint Tag
        {
            get;
            set;
        }

        bool IsActionInUse(IAction action);
    }

    #endregion

    #region Couplers

    /// <summary>
    /// Lists couplers as IDevice items. It has no _NewEnum, so COM clients read it through Item and
    /// Count.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("fb7427e8-c1cb-30bb-8be8-286eabb9e3af")]
    public interface ICouplersList : System.Collections.IEnumerable
    {
        [System.Runtime.InteropServices.DispId(0)]
        IDevice Item([System.Runtime.InteropServices.In] int index); 

        int Count
        {
            get;
        }
    
        void SortByDisplayOrder(PDBEnums.SortOrder sortOrder);
    }

    #endregion

    #region PropagationArgs

    /// <summary>
    /// Argument of both ChangedPropertyDelegate and ClientCancelDelegate.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("8b2fd59f-64d9-3987-9a80-35d2921cafeb")]
    public interface IDescription
    {
        IData Data
        {
            get;
        }

        Description.ChangeType ChangeType
        {
            get;
        }

        Description.DataType DataType
        {
            get;
        }

        Guid ItemID
        {
            get;
        }
    }

    #endregion
}
