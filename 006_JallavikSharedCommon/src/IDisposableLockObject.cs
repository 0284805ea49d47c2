using System;

namespace Jallavik.Shared.Common
{
    /// <summary>
    ///  This interface represente an object, which has a public lock and with which a new lock can be received
    /// </summary>
    public interface IDisposableLockObject
    {

        /// <summary>
        /// This method locks the lock in the  obj object and returns the lock
        /// </summary>
        /// <returns>The new lock variable</returns>
        IDisposable GetLock();

    }
}
