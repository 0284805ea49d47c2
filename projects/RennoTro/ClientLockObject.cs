using Jallavik.Shared.Common;

namespace RennoTro
{
    /// <summary>
    /// The lock that ClientManager keeps for one client identifier.
    /// </summary>
    internal sealed class ClientLockObject : LockObjectAutoDispose
    {
        internal ClientLockObject(string sLockIdentifier) : base(0, sLockIdentifier)
        {
        }
    }
}
