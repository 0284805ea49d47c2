#region Using Directives

using System;
using System.Drawing.Imaging;
using System.Threading;

#endregion

namespace Jallavik.Shared.Common
{
  /// <summary>
  /// This class provides a non-nestable lock with a timeout. Default lock timeout is 5 minutes, other timeout values
  /// can explicitly be specified by using <see cref="GetLock(int)"/>. When the timeout expires,
  /// <see cref="LockTimerElapsed"/> is raised.
  /// </summary>
  /// <remarks>
  /// Example usage:
  /// <code>
  /// using (m_myLockObject.GetLock()) <br/>
  /// {<br/>
  ///   // starting you work...<br/>
  /// } <br/>
  /// </code>
  /// </remarks>
  public class LockObjectAutoDispose : IDisposableLockObject, System.IDisposable
  {
    /// <summary>
    /// A zero or negative timeout given to the constructor or to GetLock falls back to this value.
    /// </summary>
    private int m_nLockTimeoutSec = 5 * 60;  // default timeout 5 minutes
    private System.Threading.Timer m_timer;
    private string m_strLockIdentifier;
    private bool m_bTimerElapsed;
    private LockObject m_LockObject;
    private System.IDisposable m_LockDisposer;

    /// <summary>
    /// Occours when lock timeout has expired, that means when the timeout elapses, this
    /// event will fired to signal a lockobject's lock timer has elapsed.
    /// </summary>
    public event System.EventHandler LockTimerElapsed;

    /// <summary>
    /// Constructor for this lockobject class.
    /// Initializes the lock with the given timeout in seconds (default 5 minutes) and the given or a random generated
    /// <see cref="GetLockIdentifierString()"/>
    /// </summary>
    public LockObjectAutoDispose(int defaultLockTimeoutSec = 0, string strLockIdentifier = "")
    {
      // Zero, the default, and negative values both select the 5 minute timeout.
      if (defaultLockTimeoutSec > 0)
      {
        m_nLockTimeoutSec = defaultLockTimeoutSec;
      }
      else
      {
        m_nLockTimeoutSec = 5 * 60; // 5 Minutes
      }

      if (!string.IsNullOrWhiteSpace(strLockIdentifier))
      {
        m_strLockIdentifier = strLockIdentifier;
      }
      else
      {
        // With no identifier supplied, a new GUID string keeps each instance distinguishable.
        m_strLockIdentifier = Guid.NewGuid().ToString();
      }

      m_LockObject = new LockObject();
    }

    #region IDisposableLockObject Members

    /// <summary>
    /// Blocks the current thread until the lock is acquired and starts the timeout timer with the default timeout.
    /// </summary>
    /// <returns>
    /// Returns the <see cref="T:System.IDisposable"/> interface, which should be used in the <see cref="T:System.Statement using"/>
    /// operator for proper disposing.
    /// </returns>
    public virtual System.IDisposable GetLock()
    {
      return GetLock(m_nLockTimeoutSec);
    }

    /// <summary>
    /// Blocks the current thread until the lock is acquired and starts the timeout timer with the given timeout.
    /// </summary>
    /// <param name="lockTimeoutSec">Timeout in seconds after which <see cref="LockTimerElapsed"/> is raised.</param>
    /// <returns>
    /// Returns the <see cref="T:System.IDisposable"/> interface, which should be used in the <see cref="T:System.Statement using"/>
    /// operator for proper disposing.
    /// </returns>
    public virtual System.IDisposable GetLock(int lockTimeoutSec)
    {
      if (lockTimeoutSec <= 0)
      {
        // A non-positive timeout uses the timeout chosen in the constructor.
        lockTimeoutSec = m_nLockTimeoutSec;
      }

      if (m_timer == null)
      {
        // The timer is created stopped (infinite due time) and reused by later GetLock calls; it
        // is only armed below.
        m_timer = new System.Threading.Timer(new TimerCallback(OnTimerElapsed), this, Timeout.Infinite, Timeout.Infinite);
      }

      // The lock is acquired before the timer is armed, so time spent waiting for the lock does
      // not count toward the timeout.
      m_LockDisposer = new LockReleaser(this, m_LockObject.GetLock());
      // One-shot timer: due time in milliseconds, no period. 300 seconds gives 300000 ms; values
      // above about 2147483 seconds overflow int.
      m_timer.Change(lockTimeoutSec * 1000, Timeout.Infinite);
      // Disposing the returned object stops the timer and releases the lock.
      return m_LockDisposer;
    }

    /// <summary>
    /// Stops and disposes the timer and releases the lock.
    /// </summary>
    public void Dispose()
    {
      if (m_LockDisposer != null)
      {
        m_LockDisposer.Dispose();
      }

      if (m_timer != null)
      {
        // The timer is stopped before being disposed so no further callback is queued.
        m_timer.Change(Timeout.Infinite, Timeout.Infinite);
        m_timer.Dispose();
      }
    }

    #endregion

    private sealed class LockReleaser : System.IDisposable
    {
      private readonly LockObjectAutoDispose m_owner;
      private System.IDisposable m_inner;

      public LockReleaser(LockObjectAutoDispose owner, System.IDisposable inner)
      {
        m_owner = owner;
        m_inner = inner;
      }

      public void Dispose()
      {
        System.IDisposable inner = Interlocked.Exchange(ref m_inner, null);
        if (inner == null)
        {
          return;
        }

        m_owner.m_timer.Change(Timeout.Infinite, Timeout.Infinite);
        if (m_owner.m_LockDisposer == this)
        {
          m_owner.m_LockDisposer = null;
        }

        inner.Dispose();
      }
    }

    private void OnTimerElapsed(object sender)
    {
      // Runs on a thread-pool thread; the timer is stopped first so the event fires once per
      // GetLock.
      m_timer.Change(Timeout.Infinite, Timeout.Infinite);
      // The flag is never reset, so it stays true after a later GetLock.
      m_bTimerElapsed = true;
      FireLockTimerElapsed();
    }

    private void FireLockTimerElapsed()
    {
      // Copying the delegate first prevents a race with an unsubscribe between the null check and
      // the call.
      EventHandler localEvent = LockTimerElapsed;
      if (localEvent != null)
      {
        localEvent(this, new EventArgs());
      }
    }

    /// <summary>
    /// Tells if the lock timeout has expired.
    /// </summary>
    /// <returns>Returns true if the timeout has expired, otherwise false.</returns>
    public bool IsTimerElapsed()
    {
      return m_bTimerElapsed;
    }

    /// <summary>
    /// Gets the unique identifier string of the lock instance.
    /// </summary>
    /// <returns>Returns the identification string of the current <see cref="LockObjectAutoDispose"/> lock instance.</returns>
    public string GetLockIdentifierString()
    {
      return m_strLockIdentifier;
    }
  }
}
