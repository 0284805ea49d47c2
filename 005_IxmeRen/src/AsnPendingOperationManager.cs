/*
 * Keeps the AsnPendingOperation objects of outgoing invokes, keyed by invoke ID, so that an
 * incoming answer can be matched to its waiter. AddOperation registers an ID and returns the
 * object the caller waits on. CompleteOperation signals that object with result 0 and the answer,
 * then removes it. RemoveOperation drops an entry without signalling it, and
 * CompleteAllPendingOperations signals every entry with result 2 and empties the map. All access
 * goes through PendingOperations, locking on the dictionary's ICollection.SyncRoot.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IxmeRen
{
	class AsnPendingOperationManager : IDisposable
	{
		private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

		private volatile object _syncroot;
		/// <summary>
		/// Creates an empty dictionary whenever the field is null, so calls made after Dispose work
		/// on a new, empty map instead of failing.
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
		private Dictionary<InvokeIDType, AsnPendingOperation> m_AsnPendingOperations;

		internal AsnPendingOperationManager()
		{
			_syncroot = new object();
			m_AsnPendingOperations = new Dictionary<InvokeIDType, AsnPendingOperation>();
		}

		public void Dispose()
		{
			lock (_syncroot)
			{
				if (m_AsnPendingOperations != null)
				{
					try
					{
						lock (((System.Collections.ICollection)PendingOperations).SyncRoot)
						{
							PendingOperations.Clear();
							m_AsnPendingOperations = null;
						}
					}
					catch (Exception exception)
					{
						m_Log.Error("ExeptionError:", exception);
					}
				}
			}
		}


		/// <summary>
		/// Dictionary.Add throws for an ID that is already pending. The catch then logs the error
		/// and returns null, leaving the existing entry in place.
		/// </summary>
		internal AsnPendingOperation AddOperation(InvokeIDType invokeID)
		{
			AsnPendingOperation pendingOperation = null;
			try
			{
				if (m_Log.IsDebugEnabled)
				{
					m_Log.Debug("AddOperation [ID={0}]", invokeID);
				}
				lock (((System.Collections.ICollection)PendingOperations).SyncRoot)
				{
					pendingOperation = new AsnPendingOperation(invokeID);
					PendingOperations.Add(invokeID, pendingOperation);
					m_Log.Info("AddOperation [ID={0}] PendingOperations has {1} elements", invokeID, PendingOperations.Count);
				}
			}
			catch (Exception exception)
			{
				m_Log.Error("AddOperation [ID=" + invokeID + "] ExceptionError:", exception);
				pendingOperation = null;
			}
			return pendingOperation;
		}

		/// <summary>
		/// An unknown ID is only logged at debug level. Nothing is signalled, so a thread waiting
		/// on a removed operation keeps waiting until its own timeout.
		/// </summary>
		public void RemoveOperation(InvokeIDType invokeID)
		{
			try
			{
				if (m_Log.IsDebugEnabled)
				{
					m_Log.Debug("RemoveOperation [ID={0}]", invokeID);
				}

				lock (((System.Collections.ICollection)PendingOperations).SyncRoot)
				{
					if (PendingOperations.ContainsKey(invokeID))
					{
						PendingOperations.Remove(invokeID);
					}
					else
					{
						if (m_Log.IsDebugEnabled)
						{
							m_Log.Debug("operation NOT Found: [{0}]", invokeID);
						}
					}
					m_Log.Info("RemoveOperation [ID={0}] PendingOperations has {1} elements", invokeID, PendingOperations.Count);
				}
			}
			catch (Exception exception)
			{
				m_Log.Error("RemoveOperation ID(" + invokeID + ") ExeptionError:", exception);
			}
		}

		/// <summary>
		/// Returns false when no operation with that ID is pending, because it was already removed
		/// or completed.
		/// </summary>
		public bool CompleteOperation(InvokeIDType invokeID, RosePDU message)
		{
			bool bSuccess = false;
			try
			{
				if (m_Log.IsDebugEnabled)
				{
					m_Log.Debug("CompleteOperation [ID={0}]", invokeID);
				}
				lock (((System.Collections.ICollection)PendingOperations).SyncRoot)
				{
					AsnPendingOperation pendingoperation;
					if (PendingOperations.TryGetValue(invokeID, out pendingoperation))
					{

						if (m_Log.IsDebugEnabled)
						{
							m_Log.Debug("operation Found: [ID={0}]", invokeID);
						}
						// The operation is signalled inside the lock and before its removal, so
						// the waiter sees result 0 and the answer as soon as its wait returns.
						pendingoperation.CompleteOperation(0, message);
						PendingOperations.Remove(invokeID);
						bSuccess = true;
					}
					else
					{
						if (m_Log.IsDebugEnabled)
						{
							m_Log.Debug("operation NOT Found: [{0}]", invokeID);
						}
					}
					m_Log.Info("CompleteOperation [ID={0}] PendingOperations has {1} elements", invokeID, PendingOperations.Count);
				}
			}
			catch (Exception exception)
			{
				m_Log.Error("CompleteOperation ID(" + invokeID + ") ExeptionError:", exception);
			}
			return bSuccess;
		}

		public bool CompleteAllPendingOperations()
		{
			if (m_Log.IsDebugEnabled)
			{
				m_Log.Debug("CompleteAllPendingOperations");
			}
			try
			{
				lock (((System.Collections.ICollection)PendingOperations).SyncRoot)
				{
					// Keys are collected and removed after the loop, because removing from a
					// Dictionary while enumerating it throws InvalidOperationException.
					List<InvokeIDType> deleteOperations = new List<InvokeIDType>();
					foreach (KeyValuePair<InvokeIDType, AsnPendingOperation> pendingoperation in PendingOperations)
					{
						if (m_Log.IsDebugEnabled)
						{
							m_Log.Debug("operation ID [ID={0}] found for completing", pendingoperation.Key);

						}
						// Each waiter is released with result 2 and no new answer. Clear then
						// disposes the event, so only threads already waiting, or already past the
						// wait, see the completion.
						pendingoperation.Value.CompleteOperation(2, null);
						pendingoperation.Value._completedEvent.Set();
						deleteOperations.Add(pendingoperation.Key);
						// release operation values
						pendingoperation.Value.Clear();
					}
					foreach (InvokeIDType deleteoperation in deleteOperations)
					{
						PendingOperations.Remove(deleteoperation);
					}
				}

				PendingOperations.Clear();
			}
			catch (Exception exception)
			{
				m_Log.Error("CompleteAllPendingOperations ExeptionError:", exception);
			}
			// Always returns true, even when an exception was logged.
			return true;
		}

	}
}
