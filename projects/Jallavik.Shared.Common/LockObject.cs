/*
 * Wraps a private monitor in a disposable handle. GetLock blocks until the monitor is entered and
 * returns a LockObjectUnlocker whose Dispose calls unlock to exit it, so the lock is held for the
 * span of a using block.
 */
#region Using Directives

using System.Threading;

#endregion

namespace Jallavik.Shared.Common
{
  public sealed class LockObject : IDisposableLockObject
  {
    private readonly object m_lockObject = new object();
    private bool m_bLockTaken;

    #region IDisposableLockObject Members

    public System.IDisposable GetLock()
    {
      bool bLockTaken = false;
      LockObjectUnlocker LockUnlocker = new LockObjectUnlocker(this);
      System.Threading.Monitor.Enter(m_lockObject, ref bLockTaken);
      m_bLockTaken = bLockTaken;
      return LockUnlocker;
    }

    internal void unlock()
    {
      // Exit is attempted only when Enter reported the lock as taken.
      if (m_bLockTaken)
      {
        System.Threading.Monitor.Exit(m_lockObject);
      }
    }

    #endregion
  }

  public class LockObjectUnlocker : System.IDisposable
  {
    private LockObject m_owner;

    internal LockObjectUnlocker(LockObject owner)
    {
      m_owner = owner;
    }

    public virtual void Dispose()
    {
      if (m_owner != null)
      {
        m_owner.unlock();
      }
    }
  }
}
