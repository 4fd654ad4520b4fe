/*
 * Declares three COM-visible, IUnknown-based callback contracts. One is a change listener with a
 * void OnChanged, one returns bool from both OnChanged and CanChange, and one is a cancel listener
 * receiving a CancelDescription reason.
 */
using System.Runtime.InteropServices;

namespace MELMENEX.pp.PersistenceDataTypes
{
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEvent
    {
        bool OnCanChange(object sender, ChangeDescription ChangeDescription);	

        void OnChanged(System.Object sender, ChangeDescription ChangeDescription);
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDomainObjectChangeNotification
    {
        bool OnChanged(System.Object sender, ChangeDescription ChangeDescription);	

        bool CanChange(System.Object sender, ChangeDescription ChangeDescription);
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDomainCancelNotification
    {
        void OnCancel(object sender, CancelDescription cancelDescription);
    }
}
