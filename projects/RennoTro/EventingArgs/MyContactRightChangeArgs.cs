/*
 * Fixes the event type to MY_PRESENCE_RIGHTS_CHALLENGE and passes new OptionalParameters objects
 * for the old and new parameters.
 */
using RennoTro.Model;

namespace RennoTro.EventingArgs
{
    public class MyContactRightChangeArgs : MyContactChangeArgs
    {
        internal MyContactRightChangeArgs(object oldValue, object newValue) : base(MyContactChangeEventType.MY_PRESENCE_RIGHTS_CHALLENGE, oldValue, newValue, new OptionalParameters(), new OptionalParameters())
        { }
    }
}
