using System;
using NLog;

#if !NbcBralatro_Std
using System.Runtime.InteropServices;
#endif
namespace Jallavik.Shared.Common
{
    internal enum E_THREAD_LOCK_STATUS
    {
        Waiting,
        Acquired
    }   

    /// <summary>
    /// Implementation of a lockable object that could be disposed.
    /// All derived object must call <see cref="GetLock"/> inside a using block.
    /// </summary>
    [ComVisible(false)]
    public interface IDisposableLockObject
    {
        /// <summary>
        /// Acquires a lock on this object.
        /// </summary>
        /// <returns>A <see cref="System.IDisposable"/> object. This is used to release the lock.</returns>
        IDisposable GetLock();
    }
}
