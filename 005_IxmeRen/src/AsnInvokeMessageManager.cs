/*
 * Receives incoming ROSE invoke PDUs, hands each one to the protocol's OnInvoke, and answers every
 * result other than ROSE_NOERROR with a reject. AddInvoke picks one of three routes from two
 * flags: process the PDU at once, or queue it and then either schedule one thread-pool work item
 * per PDU or wake a dedicated dispatcher thread. With the flags as initialised, the thread-pool
 * route is used and the dispatcher thread is never started. Both queued routes take PDUs out
 * through GetNextInvokeMessage and pass them to ProcessInvokeMessage. CompleteAllPendingInvokes
 * switches processing off, stops the dispatcher thread and drops the queue, after which AddInvoke
 * returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Com.Garlabex.Asn1.Runtime;

namespace IxmeRen
{
	internal class AsnInvokeMessageManager : IDisposable
	{
		/// <summary>
		/// Guards starting the dispatcher thread and Dispose; the queue itself is guarded by its
		/// own ICollection.SyncRoot.
		/// </summary>
		private volatile object _syncroot;
		/// <summary>
		/// FIFO of received invokes; both Dispose and CompleteAllPendingInvokes set it to null.
		/// </summary>
		private volatile Queue<InvokePDU> _asnInvokeMessages;
		private volatile System.Threading.Thread _thread;
		private volatile SnaccROSEBase _protocol;
		/// <summary>
		/// Auto-reset, so each Set releases one wait of the dispatcher thread and then resets
		/// itself.
		/// </summary>
		private volatile EventWaitHandle _asnMessageAddedToQueue;
		private volatile Jallavik.Shared.Common.IDisposableLockObject m_DisposableLockObject;

		/// <summary>
		/// Optional; when set, every OnInvoke call runs while holding the lock that its GetLock
		/// returns.
		/// </summary>
		public void SetDisposableLockObject(Jallavik.Shared.Common.IDisposableLockObject obj)
		{
			m_DisposableLockObject = obj;
		}

		private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Cleared only by CompleteAllPendingInvokes; once false, AddInvoke refuses PDUs and the
		/// dequeue and dispatch loops stop.
		/// </summary>
		private volatile bool _bProcessingAllowed = true;
		/// <summary>
		/// These two flags pick the route in AddInvoke: a direct call when the thread flag is
		/// false, a thread-pool work item when both are true, and the dispatcher thread when only
		/// the thread flag is true. Nothing in the class changes them.
		/// </summary>
		private volatile bool _bUseDispatcherThread = true;
		private volatile bool _bUseDispatcherPool = true;

		internal AsnInvokeMessageManager(SnaccROSEBase protocol)
		{
			_syncroot = new object();
			_protocol = protocol;
			_asnInvokeMessages = new Queue<InvokePDU>();
			_asnMessageAddedToQueue = new EventWaitHandle(false, EventResetMode.AutoReset);

			try
			{
				// The dedicated thread is started only for the dispatcher-thread route; on the
				// thread-pool route nothing is started here.
				if (_bUseDispatcherThread)
				{
					if (_bUseDispatcherPool == false)
					{
						StartDispatcherThread();
					}
				}
			}
			catch (Exception exception)
			{
				m_Log.Error("Error while starting DispatcherThread", exception);
			}
		}

		/// <summary>
		/// Empties and drops the queue under both locks, but leaves the dispatcher thread and the
		/// processing flag alone. An AddInvoke that later reaches the enqueue therefore fails
		/// inside its try and returns false.
		/// </summary>
		public void Dispose()
		{
			if (_asnInvokeMessages != null)
			{
				lock (_syncroot)
				{
					try
					{
						lock (((System.Collections.ICollection)_asnInvokeMessages).SyncRoot)
						{
							_asnInvokeMessages.Clear();
							_asnInvokeMessages = null;
						}
					}
					catch (Exception exception)
					{
						m_Log.Error("ExeptionError:", exception);
					}
				}
			}
		}


		private void StartDispatcherThread()
		{
			try
			{
				lock (_syncroot)
				{
					int threadID = 0;
					// The thread object is created only once; ManagedThreadId is already assigned
					// before Start, so it can be used in the thread name.
					if (_thread == null)
					{
						_thread = new System.Threading.Thread(DispatcherThreadFunction);
						threadID = _thread.ManagedThreadId;
						_thread.Name = string.Format("AsnDispatcherThread_{0}", threadID);
						if (m_Log.IsDebugEnabled)
						{
							m_Log.Debug("Created new AsnDispatcherThread [ID={0}]", threadID);
						}
					}
					else
					{
						threadID = _thread.ManagedThreadId;
					}
					// Start is skipped while the thread is running, so repeated calls do not start
					// it twice.
					if (_thread.IsAlive == false)
					{
						if (m_Log.IsDebugEnabled)
						{
							m_Log.Debug("Status of AsnDispatcherThread [ID={0}] is [{1}]", threadID, _thread.ThreadState);
						}
						_thread.Start();
						if (m_Log.IsDebugEnabled)
						{
							m_Log.Debug("Start AsnDispatcherThread [ID={0}]", threadID);
						}
					}
					m_Log.Info("Status of AsnDispatcherThread [ID={0}] is [{1}]", threadID, _thread.ThreadState);
				}
			}
			catch (Exception exception)
			{
				m_Log.Error("Exception whithin StartDispatcherThread:", exception);
			}
		}


		/// <summary>
		/// Returns false when processing is switched off or queuing throws. True means the PDU was
		/// processed or queued, not that OnInvoke succeeded.
		/// </summary>
		internal bool AddInvoke(InvokePDU invokePDU)
		{
			try
			{
				if (_bProcessingAllowed == false)
				{
					return false;
				}
				

				if (_bUseDispatcherThread == false)
				{
					ProcessInvokeMessage(invokePDU);
					return true;
				}
				else
				{
					lock (((System.Collections.ICollection)_asnInvokeMessages).SyncRoot)
					{
						_asnInvokeMessages.Enqueue(invokePDU);
					}
					if (_bUseDispatcherPool == true)
					{
						// One work item is scheduled per enqueued PDU and each work item dequeues
						// at most one, so scheduled work and queue length stay in step. Work items
						// may run on different pool threads at the same time.
						ThreadPool.QueueUserWorkItem(
							new WaitCallback(AsnInvokeMessageManager.ProcessInvokeMessageQueued), this);
					}
					else
					{
						_asnMessageAddedToQueue.Set();
					}
					
				}
				return true;
			}
			catch (Exception exception)
			{
				m_Log.Error("Exception within AddInvoke:", exception);
				return false;
			}
		}

		
		/// <summary>
		/// Shuts down in order. Clearing the flag first makes the loops stop taking work. The Set
		/// then wakes a dispatcher thread blocked in WaitOne at once instead of after up to 500 ms.
		/// Finally the thread is joined for up to 5 seconds and aborted if it is still alive.
		/// </summary>
		internal void CompleteAllPendingInvokes()
		{
			try
			{
				_bProcessingAllowed = false;
				if (_asnInvokeMessages != null)
				{
					_asnMessageAddedToQueue.Set();
				}

				if (_thread != null)
				{

					int threadID = _thread.ManagedThreadId;

					ThreadState state = _thread.ThreadState;
					// Join is attempted only after Start has run, because joining an unstarted
					// thread throws.
					if (state != ThreadState.Unstarted)
					{
						if (m_Log.IsDebugEnabled)
						{
							m_Log.Debug("Join AsnDispatcherThread {0} with state {1}", threadID, state);
						}

						if (_thread.Join(5000))
						{
							if (m_Log.IsDebugEnabled)
							{
								m_Log.Debug("Join AsnDispatcherThread {0} succeeded", threadID);
							}
						}
						else
						{
							if (m_Log.IsDebugEnabled)
							{
								m_Log.Debug("Join AsnDispatcherThread {0} NOT succeeded - timed out", threadID);
							}
						}
					}

					if (_thread != null)
					{
						if (_thread.IsAlive)
						{
							try
							{
								if (m_Log.IsDebugEnabled)
								{
									m_Log.Debug("Abort AsnDispatcherThread {0}", threadID);
								}
								_thread.Abort();
							}
							catch (ThreadAbortException e)
							{
								m_Log.Debug("AsnDispatcherThread-Abort-Exception", e);
							}
						}
					}
					_thread = null;
				}

				// The queue is emptied and dropped last. Pool work items that run later see the
				// cleared flag in GetNextInvokeMessage before they reach the queue.
				if (_asnInvokeMessages != null)
				{
					lock (((System.Collections.ICollection)_asnInvokeMessages).SyncRoot)
					{
						_asnInvokeMessages.Clear();
					}
					_asnInvokeMessages = null;
				}
			}
			catch (Exception exception)
			{
				m_Log.Error("Exception within CompleteAllPendingInvokes:", exception);
			}
		}


		/// <summary>
		/// Takes the oldest queued PDU under the queue's SyncRoot. Returns false with a null PDU
		/// when processing is off or the queue is empty.
		/// </summary>
		private bool GetNextInvokeMessage(ref InvokePDU invokePDU)
		{
			if (_bProcessingAllowed == false)
			{
				invokePDU = null;
				return false;
			}
			lock (((System.Collections.ICollection)_asnInvokeMessages).SyncRoot)
			{
				if (_asnInvokeMessages.Count == 0)
				{
					invokePDU = null;
					return false;
				}
				invokePDU = _asnInvokeMessages.Dequeue();
				return true;
			}
		}

		/// <summary>
		/// Drains the queue, then waits on the event. The 500 ms timeout makes the loop recheck the
		/// flag and the queue at least twice a second, even without a Set.
		/// </summary>
		private void DispatcherThreadFunction()
		{
			try
			{
				InvokePDU invokePDU = null;
				while (_bProcessingAllowed)
				{
					invokePDU = null;
					while (_bProcessingAllowed && GetNextInvokeMessage(ref invokePDU))
					{
						ProcessInvokeMessage(invokePDU);
					}
					
					_asnMessageAddedToQueue.WaitOne(500);

				}
			}
			catch (Exception exception)
			{
				m_Log.Error("DispatcherThreadFunction has exception", exception);
			}
		}

		/// <summary>
		/// WaitCallback target; the state that AddInvoke passes is the manager itself.
		/// </summary>
		static private void ProcessInvokeMessageQueued(object item)
		{
			(item as AsnInvokeMessageManager).ProcessInvokeMessageQueued();
		}

		/// <summary>
		/// SYNCHRON!!!
		/// </summary>
		public void ProcessInvokeMessageQueued()
		{
			try
			{
				InvokePDU invokePDU = null;
				if (_bProcessingAllowed && GetNextInvokeMessage(ref invokePDU))
				{
					ProcessInvokeMessage(invokePDU);
				}

			}
			catch (Exception exception)
			{
				m_Log.Error("ProcessInvokeMessageQueued has exception", exception);
			}
		}


		/// <summary>
		/// Runs OnInvoke and turns its result into either a log entry or a reject sent back for the
		/// same invoke ID. Exceptions of any type other than the two caught below leave this
		/// method.
		/// </summary>
		private void ProcessInvokeMessage(InvokePDU invokePDU)
		{
			InvokeIDType invokeID = invokePDU.invokeID;
			Int64 lInvokeID = invokePDU.operationValue.mValue;


			if (m_Log.IsDebugEnabled)
			{
				m_Log.Debug("[Invoke={0}/{1}]: now dispatching", invokeID, lInvokeID);
			}
			long eRoseResult = ROSEResult.ROSE_REJECT_UNKNOWNOPERATION;
			// A using block over a null lock object is allowed and simply releases nothing, so
			// without a lock object OnInvoke runs unlocked.
			try
			{
				// LOCK
				using (System.IDisposable tmpDisposableLockObject = (m_DisposableLockObject != null) ? m_DisposableLockObject.GetLock() : null)
				{
					eRoseResult = _protocol.OnInvoke(invokePDU);
				}
			}
			catch (Asn1Exception asn1Exception)
			{
				m_Log.Error("[Invoke={0}/{1}] has Asn1Exception", invokeID, lInvokeID);
				m_Log.Error("Asn1Exception", asn1Exception);
				// A decoding failure of the argument is answered as a mistyped argument.
				eRoseResult = ROSEResult.ROSE_REJECT_MISTYPEDARGUMENT;
			}
			catch (ThreadAbortException threadAbortException)
			{
				m_Log.Error("[Invoke={0}/{1}] has ThreadAbortException", invokeID, lInvokeID);
				m_Log.Error("ThreadAbortException", threadAbortException);
				eRoseResult = 2;
				// ResetAbort cancels the abort, so execution continues to the switch below instead
				// of the abort being raised again at the end of the catch.
				System.Threading.Thread.ResetAbort();
			}



			// Only ROSE_NOERROR sends nothing; every other result, including unlisted ones, sends
			// a reject carrying an InvokeProblem code.
			switch (eRoseResult)
			{
				case ROSEResult.ROSE_NOERROR:
					{
						m_Log.Info("[Invoke={0}/{1}]: ROSE_NOERROR", invokeID, lInvokeID);
						break;
					}

				case ROSEResult.ROSE_REJECT_UNKNOWNOPERATION:
					{
						m_Log.Warn("[Invoke={0}/{1}]: ROSE_REJECT_UNKNOWNOPERATION", invokeID, lInvokeID);
						_protocol.SendRejectInvoke(invokePDU.invokeID, new InvokeProblem(1));
						return;
					}

				case ROSEResult.ROSE_REJECT_MISTYPEDARGUMENT:
					{
						m_Log.Warn("[Invoke={0}/{1}]: ROSE_REJECT_MISTYPEDARGUMENT", invokeID, lInvokeID);
						_protocol.SendRejectInvoke(invokePDU.invokeID, new InvokeProblem(2));
						return;
					}

				case ROSEResult.ROSE_REJECT_FUNCTIONMISSING:
					{
						m_Log.Warn("[Invoke={0}/{1}]: ROSE_REJECT_FUNCTIONMISSING", invokeID, lInvokeID);
						_protocol.SendRejectInvoke(invokePDU.invokeID, new InvokeProblem(3));
						return;
					}

				case ROSEResult.ROSE_REJECT_INVALIDSESSIONID:
					{
						m_Log.Warn("[Invoke={0}/{1}]: ROSE_REJECT_INVALIDSESSIONID", invokeID, lInvokeID);
						_protocol.SendRejectInvoke(invokePDU.invokeID, new InvokeProblem(6));
						return;
					}


				case ROSEResult.ROSE_REJECT_STARTSSLREQUIRED:
					{
						m_Log.Warn("[Invoke={0}/{1}]: ROSE_REJECT_STARTSSLREQUIRED", invokeID, lInvokeID);
						_protocol.SendRejectInvoke(invokePDU.invokeID, new InvokeProblem(3));
						return;
					}

				// Any unlisted result is rejected with the same problem code as an unknown
				// operation.
				default:
					{
						m_Log.Warn("[Invoke={0}/{1}]: [Result={2}]", invokeID, lInvokeID, eRoseResult);
						_protocol.SendRejectInvoke(invokePDU.invokeID, new InvokeProblem(1));
						return;
					}

			}
		}
	}
}
