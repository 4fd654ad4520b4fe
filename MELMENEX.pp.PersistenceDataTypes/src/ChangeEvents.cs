/*
 * Defines a two-phase change notification scheme for persistence objects. A sender first asks
 * listeners through CanChange whether a change may proceed, then reports it through Changed. Each
 * call carries a ChangeDescription naming the kind of change, the affected object and extra data.
 * The abstract Event base owns both events and the default answers when nobody listens. Its many
 * subclasses forward every call unchanged to that base, except ClientCancelEvent, so a listener
 * tells kinds apart only by the type or instance it subscribed to. Separate classes raise void
 * Finished and Cancel notifications, and ChangeDescriptions holds a batch of descriptions.
 */
using System;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.pp.PersistenceDataTypes
{
    /// <summary>
    /// Listeners return whether they allow the change. With several subscribers, invoking the
    /// delegate yields only the last subscriber's result, so an approving listener registered last
    /// overrides an earlier veto.
    /// </summary>
    public delegate bool CanChangeEventHandler(object sender,
                                                ChangeDescription ChangeDescription);
    /// <summary>
    /// Returns bool like CanChangeEventHandler, and the same last-subscriber rule decides its
    /// result.
    /// </summary>
    public delegate bool ChangedEventHandler(object sender, ChangeDescription ChangeDescription);
    /// <summary>
    /// Void handler, so ParametersChangedFinished can only notify and never learns a listener's
    /// answer.
    /// </summary>
    public delegate void FinishedEventHandler(object sender, ChangeDescription ChangeDescription );
    /// <summary>
    /// Passes a CancelDescription value rather than a ChangeDescription, so cancel listeners
    /// receive a reason code but no object or change kind.
    /// </summary>
    public delegate void CancelEventHandler(object sender, CancelDescription cancelDescription);

    //Enums---------------------------------------
    public enum CancelDescription
    {
        /// <summary>
        /// ParametersChanged is 1 and Associations is 2, and Remove is declared equal to
        /// Associations. A check for Remove is therefore also true for Associations. No member is
        /// 0, so default(CancelDescription) matches no named member.
        /// </summary>
        ParametersChanged = 1,
        // Zuordnungen neu laden: Factory.PopSnapshot sendet Remove, Associations wartet auf Associations
        Associations = 2, Remove = Associations
    };
    //Ende Enums-----------------------------------

    public abstract class Event
    {
        /// <summary>
        /// Changed carries completed changes and, through OnCancel, cancellations too, so its
        /// subscribers receive both kinds of call on this one event.
        /// </summary>
        public event ChangedEventHandler Changed;
        public event CanChangeEventHandler CanChange;

        /// <summary>
        /// Public entry point a sender calls to ask permission. Every concrete subclass implements
        /// it by calling its own OnCanChange, so overriding OnCanChange in a subclass changes what
        /// this returns.
        /// </summary>
        public abstract bool CanChangeEv(System.Object sender,
                                         ChangeDescription ChangeDescription);
        /// <summary>
        /// Public entry point a sender calls once the change is made. Subclasses route it to
        /// OnChanged, except ClientCancelEvent, which routes it to OnCancel.
        /// </summary>
        public abstract bool OnChangedEv(object sender, ChangeDescription ChangeDescription);

        /// <summary>
        /// With no subscriber the answer is false, so a change asked through CanChangeEv is refused
        /// by default until some listener approves. With subscribers, the last one's answer
        /// decides.
        /// </summary>
        protected virtual bool OnCanChange(System.Object sender,
                                           ChangeDescription ChangeDescription)
        {
            if (CanChange != null)
                return CanChange(sender, ChangeDescription);
            else
                return false;
        }

        /// <summary>
        /// Unlike OnCanChange, the no-subscriber answer here is true, so an unobserved Changed call
        /// reports success.
        /// </summary>
        protected virtual bool OnChanged(object sender, ChangeDescription ChangeDescription)
        {
            if (Changed != null) return Changed(sender, ChangeDescription);
            else return true;
        }

        /// <summary>
        /// Raises the same Changed event as OnChanged but returns false when nobody is subscribed.
        /// For example, with zero subscribers OnChanged gives true while OnCancel gives false for
        /// identical arguments.
        /// </summary>
        protected bool OnCancel(object sender, ChangeDescription ChangeDescription)
        {
            if (Changed != null) return Changed(sender, ChangeDescription);
            else return false;
        }
    }

    /// <summary>
    /// Each override below only calls the base member, so SpecialDayEvent behaves exactly like
    /// Event. With nothing subscribed, CanChangeEv gives false and OnChangedEv gives true.
    /// </summary>
    public class SpecialDayEvent : Event
    {
        protected override bool OnCanChange(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnCanChange(sender, ChangeDescription);
        }

        protected override bool OnChanged(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnChanged(sender, ChangeDescription);
        }

        public override bool CanChangeEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnCanChange(sender, ChangeDescription);
        }

        public override bool OnChangedEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnChanged(sender, ChangeDescription);
        }
    }

    /// <summary>
    /// Same pure forwarding as SpecialDayEvent. Only the type separates controller notifications
    /// from the other kinds.
    /// </summary>
    public class ControllerEvent : Event
    {
        protected override bool OnCanChange(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnCanChange(sender, ChangeDescription);
        }

        protected override bool OnChanged(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnChanged(sender, ChangeDescription);
        }

        public override bool CanChangeEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnCanChange(sender, ChangeDescription);
        }

        public override bool OnChangedEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnChanged(sender, ChangeDescription);
        }
    }

    /// <summary>
    /// Forwards unchanged to Event, so its defaults are false for permission and true for a
    /// completed change.
    /// </summary>
    public class ParameterEvent : Event
    {
        protected override bool OnCanChange(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnCanChange(sender, ChangeDescription);
        }

        protected override bool OnChanged(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnChanged(sender, ChangeDescription);
        }

        public override bool CanChangeEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnCanChange(sender, ChangeDescription);
        }

        public override bool OnChangedEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnChanged(sender, ChangeDescription);
        }
    }

    /// <summary>
    /// Identical forwarding. Changing only this kind's behavior means editing these overrides,
    /// since editing Event would change every kind at once.
    /// </summary>
    public class SpecialDayNameEvent : Event
    {
        protected override bool OnCanChange(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnCanChange(sender, ChangeDescription);
        }

        protected override bool OnChanged(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnChanged(sender, ChangeDescription);
        }

        public override bool CanChangeEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnCanChange(sender, ChangeDescription);
        }

        public override bool OnChangedEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnChanged(sender, ChangeDescription);
        }
    }

    /// <summary>
    /// Pure forwarding subclass with the base defaults.
    /// </summary>
    public class FunctionEvent : Event
    {
        protected override bool OnCanChange(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnCanChange(sender, ChangeDescription);
        }

        protected override bool OnChanged(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnChanged(sender, ChangeDescription);
        }

        public override bool CanChangeEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnCanChange(sender, ChangeDescription);
        }

        public override bool OnChangedEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnChanged(sender, ChangeDescription);
        }
    }

    /// <summary>
    /// Not derived from Event. It has one void Finished event and no permission step, so a sender
    /// cannot learn whether any listener handled the call.
    /// </summary>
    public class ParametersChangedFinished
    {
        public event FinishedEventHandler Finished;
        /// <summary>
        /// Virtual public entry, so a subclass can add work before or after OnFinished raises the
        /// event.
        /// </summary>
        public virtual void OnFinishedEv(object sender, ChangeDescription ChangeDescription)
        {
            OnFinished(sender, ChangeDescription);
        }

        protected void OnFinished(object sender, ChangeDescription ChangeDescription)
        {
            // With no subscriber the call does nothing and raises no error.
            if (Finished != null)
            {
                Finished(sender, ChangeDescription);
            }
        }
    }

    /// <summary>
    /// Pure forwarding subclass: false when nobody answers CanChange, true when nobody answers
    /// Changed.
    /// </summary>
    public class DeviceEvent : Event
    {
        protected override bool OnCanChange(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnCanChange(sender, ChangeDescription);
        }

        protected override bool OnChanged(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnChanged(sender, ChangeDescription);
        }

        public override bool CanChangeEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnCanChange(sender, ChangeDescription);
        }

        public override bool OnChangedEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnChanged(sender, ChangeDescription);
        }
    }

    /// <summary>
    /// Forwards unchanged to Event. The type only separates association notifications from other
    /// kinds.
    /// </summary>
    public class AssociationEvent : Event
    {
        protected override bool OnCanChange(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnCanChange(sender, ChangeDescription);
        }

        protected override bool OnChanged(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnChanged(sender, ChangeDescription);
        }

        public override bool CanChangeEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnCanChange(sender, ChangeDescription);
        }

        public override bool OnChangedEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnChanged(sender, ChangeDescription);
        }
    }

    /// <summary>
    /// Pure forwarding subclass with the base defaults.
    /// </summary>
    public class SceneEvent : Event
    {
        protected override bool OnCanChange(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnCanChange(sender, ChangeDescription);
        }

        protected override bool OnChanged(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnChanged(sender, ChangeDescription);
        }

        public override bool CanChangeEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnCanChange(sender, ChangeDescription);
        }

        public override bool OnChangedEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnChanged(sender, ChangeDescription);
        }
    }

    /// <summary>
    /// Same forwarding pattern as the other kinds.
    /// </summary>
    public class ChannelEvent : Event
    {
        protected override bool OnCanChange(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnCanChange(sender, ChangeDescription);
        }

        protected override bool OnChanged(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnChanged(sender, ChangeDescription);
        }

        public override bool CanChangeEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnCanChange(sender, ChangeDescription);
        }

        public override bool OnChangedEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnChanged(sender, ChangeDescription);
        }
    }

    /// <summary>
    /// Forwards each call to Event without changing arguments or results.
    /// </summary>
    public class SettingEvent : Event
    {
        protected override bool OnCanChange(object sender, ChangeDescription ChangeDescription)
        {
           return base.OnCanChange(sender, ChangeDescription);
        }

        protected override bool OnChanged(object sender, ChangeDescription ChangeDescription)
        {
          return base.OnChanged(sender, ChangeDescription);
        }

        public override bool CanChangeEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnCanChange(sender, ChangeDescription);
        }

        public override bool OnChangedEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnChanged(sender, ChangeDescription);
        }
        
    }

    /// <summary>
    /// Pure forwarding subclass with the base defaults.
    /// </summary>
    public class ProjectEvent : Event
    {
        protected override bool OnCanChange(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnCanChange(sender, ChangeDescription);
        }

        protected override bool OnChanged(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnChanged(sender, ChangeDescription);
        }

        public override bool CanChangeEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnCanChange(sender, ChangeDescription);
        }

        public override bool OnChangedEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnChanged(sender, ChangeDescription);
        }
    }

    /// <summary>
    /// Forwards unchanged to Event.
    /// </summary>
    public class TimeEventEvent : Event
    {
        protected override bool OnCanChange(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnCanChange(sender, ChangeDescription);
        }

        protected override bool OnChanged(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnChanged(sender, ChangeDescription);
        }

        public override bool CanChangeEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnCanChange(sender, ChangeDescription);
        }

        public override bool OnChangedEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnChanged(sender, ChangeDescription);
        }
    }

    /// <summary>
    /// Pure forwarding subclass with the base defaults.
    /// </summary>
    public class SceneCommandEvent : Event
    {
        protected override bool OnCanChange(object sender, ChangeDescription ChangeDescription)
        {
           return base.OnCanChange(sender, ChangeDescription);
        }

        protected override bool OnChanged(object sender, ChangeDescription ChangeDescription)
        {
           return base.OnChanged(sender, ChangeDescription);
        }

        public override bool CanChangeEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnCanChange(sender, ChangeDescription);
        }

        public override bool OnChangedEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnChanged(sender, ChangeDescription);
        }
        
    }

    /// <summary>
    /// Forwards each call to Event without changing arguments or results.
    /// </summary>
    public class DomainEvent : Event
    {
        protected override bool OnCanChange(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnCanChange(sender, ChangeDescription);
        }

        protected override bool OnChanged(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnChanged(sender, ChangeDescription);
        }

        public override bool CanChangeEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnCanChange(sender, ChangeDescription);
        }

        public override bool OnChangedEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnChanged(sender, ChangeDescription);
        }

    }

    /// <summary>
    /// The only subclass whose OnChanged does not call base.OnChanged.
    /// </summary>
    public class ClientCancelEvent : Event
    {
       protected override bool OnCanChange(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnCanChange(sender, ChangeDescription);
        }

       /// <summary>
       /// Goes through OnCancel, so OnChangedEv on this class returns false instead of true when
       /// Changed has no subscriber. Subscribers still receive the same Changed call.
       /// </summary>
       protected override bool OnChanged(object sender, ChangeDescription ChangeDescription)
        {
            return OnCancel(sender, ChangeDescription);
        }

        public override bool CanChangeEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnCanChange(sender, ChangeDescription);
        }

        public override bool OnChangedEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnChanged(sender, ChangeDescription);
        }
    }

    /// <summary>
    /// The argument passed to every CanChange and Changed handler. One instance reaches all
    /// subscribers in turn, so a handler that sets Deleted or another member changes what later
    /// handlers and the sender see.
    /// </summary>
    public class ChangeDescription : System.EventArgs
    {
        /// <summary>
        /// chgNone means nothing changed. chgDeleteNew drops unsaved (new) items from the lists.
        /// The persistence collections raise and wait for the further names below; each is an
        /// alias of one of the five kinds, so a sender and its listeners always agree.
        /// </summary>
        public enum ChangeType
        {
            /// <summary>
            /// The five base kinds are numbered 0 to 4 in order: chgAdded 0, chgDeleted 1,
            /// chgProperty 2, chgNone 3, chgDeleteNew 4. Every later name is assigned one of these,
            /// so eChangeType == ChangeType.chgAdded is also true when Insert was set. chgProperty
            /// and chgNone have no aliases.
            /// </summary>
            chgAdded,chgDeleted,chgProperty,chgNone, chgDeleteNew,

            // eingefügt (Collection.Update, NewChannel/NewParameter/NewObject)
            ADD = chgAdded, Add = chgAdded, Added = chgAdded, Create = chgAdded, Insert = chgAdded,
            /// <summary>
            /// Every name on this line and the one above equals 0. A switch on eChangeType needs
            /// just one case label for all of them, and listing two would be a duplicate-case
            /// compile error.
            /// </summary>
            Inserted = chgAdded, New = chgAdded, NewItem = chgAdded, ObjectAppended = chgAdded,
            // gelöscht (Collection.DeleteData)
            DELETE = chgDeleted, Delete = chgDeleted, DeleteItem = chgDeleted, Deleted = chgDeleted,
            /// <summary>
            /// These six names all equal chgDeleted, value 1.
            /// </summary>
            Removed = chgDeleted, ObjectRemoved = chgDeleted,
            // nicht gespeicherte Einträge entfernt (Collection.ClearNewAssociations)
            REMOVE = chgDeleteNew, Ancestor = chgDeleteNew
        };

        /// <summary>
        /// Backing store for SecondItemID. Nothing else in this class reads or writes it.
        /// </summary>
        private System.Guid secondItemID;

        /// <summary>
        /// Backing store for Deleted. The constructor sets it to false, and otherwise only the
        /// property setter changes it.
        /// </summary>
        private bool deleted;

        /// <summary>
        /// Stored and returned unchanged through ProductType. This class applies no checks to it.
        /// </summary>
        private ProductType prodType;
       
        /// <summary>
        /// A public field, not a property, so any holder may overwrite it. Left unset it is 0,
        /// which is chgAdded, so a sender that forgets to set it reports an addition.
        /// </summary>
        public ChangeType eChangeType;

        /// <summary>
        /// The affected domain object. It is null unless the sender assigns it, so handlers reading
        /// its members should expect null.
        /// </summary>
        public IDomainObjectBase Object;

        /// <summary>
        /// Only deleted is set explicitly. eChangeType, Object, prodType and secondItemID keep
        /// their type defaults.
        /// </summary>
        public ChangeDescription()
        {
            deleted = false;
        }

        /// <summary>
        /// Plain get and set over deleted, with no side effects and no notification.
        /// </summary>
        public bool Deleted
        {
            get
            {
                return deleted;
            }
            set
            {
                deleted = value;
            }
        }

        /// <summary>
        /// Plain accessor over prodType with no validation.
        /// </summary>
        public ProductType ProductType
        {
            get
            {
                return prodType;
            }
            set
            {
                prodType = value;
            }
        }

        /// <summary>
        /// Plain accessor over secondItemID with no validation.
        /// </summary>
        public Guid SecondItemID
        {
            get { return secondItemID; }
            set { secondItemID = value; }
        }
    }

    /// <summary>
    /// Pure forwarding subclass with the base defaults.
    /// </summary>
    public class ActionEvent : Event
    {
        protected override bool OnCanChange(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnCanChange(sender, ChangeDescription);
        }

        protected override bool OnChanged(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnChanged(sender, ChangeDescription);
        }

        public override bool CanChangeEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnCanChange(sender, ChangeDescription);
        }

        public override bool OnChangedEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnChanged(sender, ChangeDescription);
        }
    }

    /// <summary>
    /// Forwards unchanged to Event.
    /// </summary>
    public class RoomEvent : Event
    {
        protected override bool OnCanChange(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnCanChange(sender, ChangeDescription);
        }

        protected override bool OnChanged(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnChanged(sender, ChangeDescription);
        }

        public override bool CanChangeEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnCanChange(sender, ChangeDescription);
        }

        public override bool OnChangedEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnChanged(sender, ChangeDescription);
        }
    }

    /// <summary>
    /// Not derived from Event. It raises a single void Cancel event carrying a CancelDescription
    /// reason code.
    /// </summary>
    public class CancelEvent
    {
        public event CancelEventHandler Cancel;
        /// <summary>
        /// Virtual, so a subclass can extend or replace the raising step. With no subscriber
        /// nothing happens.
        /// </summary>
        protected virtual void OnCancel(object sender, CancelDescription cancelDescription)
        {
            if (Cancel != null)
            {
                Cancel(sender, cancelDescription);
            }
        }

        /// <summary>
        /// Public entry point. It is not virtual, so subclasses change behavior only through
        /// OnCancel.
        /// </summary>
        public void OnCancelEv(object sender, CancelDescription cancelDescription)
        {
            OnCancel(sender, cancelDescription);
        }
    }

    /// <summary>
    /// Pure forwarding subclass with the base defaults.
    /// </summary>
    public class ComObjEvent : Event
    {
        protected override bool OnCanChange(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnCanChange(sender, ChangeDescription);
        }

        protected override bool OnChanged(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnChanged(sender, ChangeDescription);
        }

        public override bool CanChangeEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnCanChange(sender, ChangeDescription);
        }

        public override bool OnChangedEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnChanged(sender, ChangeDescription);
        }
    }

    /// <summary>
    /// An untyped ArrayList, so it accepts any object, including null. Items read back need a cast
    /// to ChangeDescription.
    /// </summary>
    public class ChangeDescriptions : System.Collections.ArrayList
    {
    }

    /// <summary>
    /// For this class a completed change raises Changed, as for the other event kinds.
    /// </summary>
    public class ApplicationEvent : Event
    {
        /// <summary>
        /// Base default applies here: refused when nobody is subscribed.
        /// </summary>
        protected override bool OnCanChange(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnCanChange(sender, ChangeDescription);
        }

        /// <summary>
        /// Routes to the base OnChanged, so the no-subscriber result is true.
        /// </summary>
        protected override bool OnChanged(object sender, ChangeDescription ChangeDescription)
        {
            return base.OnChanged(sender, ChangeDescription);
        }

        public override bool CanChangeEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnCanChange(sender, ChangeDescription);
        }

        public override bool OnChangedEv(object sender, ChangeDescription ChangeDescription)
        {
            return OnChanged(sender, ChangeDescription);
        }
    }

}
