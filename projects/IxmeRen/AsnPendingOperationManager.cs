/*
 * Tracks outstanding requests by invoke ID so that an answer arriving on another thread can wake
 * the caller waiting for it. AddOperation registers an AsnPendingOperation; CompleteOperation
 * finds it by ID, completes it with ROSE_NOERROR and removes it. RemoveOperation discards an entry
 * without waking anyone, and CompleteAllPendingOperations wakes and clears every entry at
 * shutdown. Entries are guarded by locking the dictionary instance that PendingOperations returns.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using Com.Garlabex.Asn1;
using Com.Garlabex.Asn1.Runtime;
using NLog;

namespace IxmeRen
{
	internal class AsnPendingOperationManager : IDisposable
	{
		private static readonly Logger m_Log = LogManager.GetCurrentClassLogger();
		private volatile object _syncroot;

		private Dictionary<InvokeIDType, AsnPendingOperation> m_AsnPendingOperations;

		/// <summary>
		/// Recreates an empty dictionary if Dispose has nulled it, so calls made after Dispose work
		/// on a fresh, empty map rather than failing.
		/// </summary>
		private Dictionary<InvokeIDType, AsnPendingOperation> PendingOperations
		{
			get
			{
				lock (_syncroot)
				{
					if (m_AsnPendingOperations == null)
					{
						m_AsnPendingOperations = new Dictionary<InvokeIDType, AsnPendingOperation>();
					}
					return m_AsnPendingOperations;
				}
			}
		}

		internal AsnPendingOperationManager()
		{
			_syncroot = new object();
			m_AsnPendingOperations = new Dictionary<InvokeIDType, AsnPendingOperation>();
		}

		/// <summary>
		/// Takes _syncroot and then the dictionary lock; waiters still blocked on their operations
		/// are not signalled here.
		/// </summary>
		public void Dispose()
		{
			lock (_syncroot)
			{
				if (m_AsnPendingOperations != null)
				{
					try
					{
						lock (PendingOperations)
						{
							PendingOperations.Clear();
							m_AsnPendingOperations = null;
						}
					}
					catch (Exception ex)
					{
						m_Log.Error("ExeptionError:", ex);
					}
				}
			} // lock _syncroot
		}


		/// <summary>
		/// Returns null instead of throwing when the ID is already registered, because
		/// Dictionary.Add rejects duplicate keys and the catch swallows the exception; callers must
		/// check for null.
		/// </summary>
		internal AsnPendingOperation AddOperation(InvokeIDType invokeID)
		{
			AsnPendingOperation asnOp = null;
			try
			{
				if (m_Log.IsDebugEnabled) m_Log.Debug("AddOperation [ID={0}]", invokeID);
				lock (PendingOperations)
				{
					asnOp = new AsnPendingOperation(invokeID);
					PendingOperations.Add(invokeID, asnOp);
					m_Log.Info("AddOperation [ID={0}] PendingOperations has {1} elements", invokeID, PendingOperations.Count);
				}
			}
			catch (Exception ex)
			{
				m_Log.Error("AddOperation [ID=" + invokeID + "] ExceptionError:", ex);
				asnOp = null;
			}

			return asnOp;
		}


		/// <summary>
		/// A missing ID is only logged, so removing twice or after completion has no effect beyond
		/// the log entry.
		/// </summary>
		public void RemoveOperation(InvokeIDType invokeID)
		{
			try
			{
				if (m_Log.IsDebugEnabled) m_Log.Debug("RemoveOperation [ID={0}]", invokeID);
				lock (this.PendingOperations)
				{
					if (this.PendingOperations.ContainsKey(invokeID))
					{
						this.PendingOperations.Remove(invokeID);
					}
					else
					{
						if (m_Log.IsDebugEnabled) m_Log.Debug("operation NOT Found: [{0}]", invokeID);

					}
					m_Log.Info("RemoveOperation [ID={0}] PendingOperations has {1} elements", invokeID, this.PendingOperations.Count);
				}
			}
			catch (Exception ex)
			{
				m_Log.Error("RemoveOperation ID(" + invokeID + ") ExeptionError:", ex);
			}
		}

		/// <summary>
		/// Returns false when the ID is unknown, for example when an answer arrives after the
		/// waiter has already removed its entry; that answer is then delivered to no one.
		/// </summary>
		public bool CompleteOperation(InvokeIDType invokeID, RosePDU message)
		{
			bool bResult = false;
			try
			{
				if (m_Log.IsDebugEnabled) m_Log.Debug("CompleteOperation [ID={0}]", invokeID);
				lock (this.PendingOperations)
				{
					AsnPendingOperation asnOp;
					if (this.PendingOperations.TryGetValue(invokeID, out asnOp))
					{
						if (m_Log.IsDebugEnabled) m_Log.Debug("operation Found: [ID={0}]", invokeID);
						asnOp.CompleteOperation((int)ROSEResultType.ROSE_NOERROR, message);
						this.PendingOperations.Remove(invokeID);
						bResult = true;
					}
					else
					{
						if (m_Log.IsDebugEnabled) m_Log.Debug("operation NOT Found: [{0}]", invokeID);
					}
					m_Log.Info("CompleteOperation [ID={0}] PendingOperations has {1} elements", invokeID, this.PendingOperations.Count);
				}
			}
			catch (Exception ex)
			{
				m_Log.Error("CompleteOperation ID(" + invokeID + ") ExeptionError:", ex);
			}
			return bResult;
		}

		public bool CompleteAllPendingOperations()
		{
			if (m_Log.IsDebugEnabled)
				m_Log.Debug("CompleteAllPendingOperations");


			try
			{
				lock (this.PendingOperations)
				{
					// Keys are collected and removed after the loop, because changing a Dictionary
					// while enumerating it throws.
					List<InvokeIDType> toRemoveOperations = new List<InvokeIDType>();
					foreach (var pendingEntry in this.PendingOperations)
					{
						if (m_Log.IsDebugEnabled)
							m_Log.Debug("operation ID [ID={0}] found for completing", pendingEntry.Key);

						// ROSE_TE_SHUTDOWN with no answer wakes each waiter; Clear then disposes the
						// event, so a waiter that wakes late may still read a valid result while
						// the event is gone.
						pendingEntry.Value.CompleteOperation(SnaccROSEBase.ROSE_TE_SHUTDOWN, null);
						pendingEntry.Value._completedEvent.Set();
						toRemoveOperations.Add(pendingEntry.Key);
						pendingEntry.Value.Clear();
					}
					foreach (InvokeIDType invokeID in toRemoveOperations)
					{
						this.PendingOperations.Remove(invokeID);
					}
				}
				this.PendingOperations.Clear();
			}
			catch (Exception ex)
			{
				m_Log.Error("CompleteAllPendingOperations ExeptionError:", ex);
			}
			// Returns true even when an exception was logged.
			return true;
		}



	} // class
} // namespace IxmeRen
