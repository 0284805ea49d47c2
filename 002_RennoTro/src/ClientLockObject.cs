using System;
using Jallavik.Shared.Common;

namespace RennoTro
{
    /// <summary>
    /// The lock that ClientManager keeps for one client identifier.
    /// </summary>
    internal sealed class ClientLockObject
    {
        private readonly LockObject m_lockObject = new LockObject();

        internal string sLockIdentifier { get; }

        internal ClientLockObject(string sLockIdentifier)
        {
            this.sLockIdentifier = sLockIdentifier;
        }

        internal IDisposable GetLock()
        {
            return m_lockObject.GetLock();
        }
    }
}
