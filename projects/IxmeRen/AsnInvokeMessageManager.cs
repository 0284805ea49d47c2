/*
 * Takes incoming ROSE invoke PDUs off the receiving caller and hands each one to the protocol's
 * OnInvoke, sending a reject back when the result is not ROSE_NOERROR. AddInvoke picks one of
 * three paths from two flags: process the PDU inline, enqueue it and queue one thread-pool work
 * item, or enqueue it and signal a dedicated dispatcher thread. With both flags at their initial
 * true values the pool path is used and no dispatcher thread is started. AddInvoke, the workers
 * and shutdown share the queue and the processing flag. CompleteAllPendingInvokes stops new work,
 * winds down the dispatcher thread and discards whatever is still queued.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using Com.Garlabex.Asn1.Runtime;
using NLog;
using Jallavik.Shared.Common;
using System.Threading;

namespace IxmeRen
{
	internal class AsnInvokeMessageManager : IDisposable
	{
		/// <summary>
		/// Guards creating and starting the dispatcher thread and the teardown in Dispose; queue
		/// access locks on the queue instance itself.
		/// </summary>
		private volatile object _syncroot;
		private volatile Queue<InvokePDU> _asnInvokeMessages;

		private volatile Thread _thread;
		private volatile SnaccROSEBase _protocol;

		/// <summary>
		/// Auto-reset: each Set releases one wait of the dispatcher thread.
		/// </summary>
		private volatile EventWaitHandle _asnMessageAddedToQueue;

		/// <summary>
		/// When set, every OnInvoke call runs while holding the disposable that its GetLock
		/// returns.
		/// </summary>
		private volatile IDisposableLockObject m_DisposableLockObject;
		public void SetDisposableLockObject(IDisposableLockObject obj) { m_DisposableLockObject = obj; }
		/// <summary>
		/// Cleared once by CompleteAllPendingInvokes and checked before enqueuing, before each
		/// dequeue and by the dispatcher loop.
		/// </summary>
		private volatile bool _bProcessingAllowed = true;
		/// <summary>
		/// False makes AddInvoke process inline; when true, the pool flag picks one work item per
		/// PDU (true) or the dedicated thread that the constructor starts (false).
		/// </summary>
		private volatile bool _bUseDispatcherThread = true;
		private volatile bool _bUseDispatcherPool = true;

		private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

		internal AsnInvokeMessageManager(SnaccROSEBase protocol)
		{
			_syncroot = new object();
			_protocol = protocol;
			_asnInvokeMessages = new Queue<InvokePDU>();
			_asnMessageAddedToQueue = new EventWaitHandle(false, EventResetMode.AutoReset);
			try
			{
				if (_bUseDispatcherThread && !_bUseDispatcherPool)
					StartDispatcherThread();
			}
			catch (Exception parEx)
			{
				m_Log.Error("Error while starting DispatcherThread", parEx);
			}
		}

		public void Dispose()
		{
			if (_asnInvokeMessages != null)
			{
				lock (_syncroot)
				{
					try
					{
						lock (_asnInvokeMessages)
						{
							_asnInvokeMessages.Clear();
							_asnInvokeMessages = null;
						}
					}
					catch (Exception ex)
					{
						m_Log.Error("ExeptionError:", ex);
					}
				} // lock _syncroot
			} // if list
		}


		private void StartDispatcherThread()
		{
			int mgTid = 0;
			try
			{
				lock (_syncroot)
				{
					// The thread is created only once; a thread that has already finished cannot
					// be started again, and that exception is logged by the catch below.
					if (_thread == null)
					{
						_thread = new Thread(DispatcherThreadFunction);
						mgTid = _thread.ManagedThreadId;
						_thread.Name = string.Format("AsnDispatcherThread_{0}", mgTid);
						if (m_Log.IsDebugEnabled)
						{
							m_Log.Debug("Created new AsnDispatcherThread [ID={0}]", mgTid);
						}
					}
					else
					{
						mgTid = _thread.ManagedThreadId;
					}
					if (!_thread.IsAlive)
					{
						if (m_Log.IsDebugEnabled)
						{
							m_Log.Debug("Status of AsnDispatcherThread [ID={0}] is [{1}]", mgTid, _thread.ThreadState);
						}
						_thread.Start();
						if (m_Log.IsDebugEnabled)
						{
							m_Log.Debug("Start AsnDispatcherThread [ID={0}]", mgTid);
						}
					}
					m_Log.Info("Status of AsnDispatcherThread [ID={0}] is [{1}]", mgTid, _thread.ThreadState);
				} // lock
			}
			catch (Exception ex)
			{
				m_Log.Error("Exception whithin StartDispatcherThread:", ex);
			}

		}

		/// <summary>
		/// Returns false after shutdown has begun or on an exception, including one thrown by
		/// OnInvoke on the inline path; otherwise true once the PDU is processed or queued.
		/// </summary>
		internal bool AddInvoke(InvokePDU invokePDU)
		{
			try
			{
				if (!_bProcessingAllowed)
				{
					return false;
				}
				if (!_bUseDispatcherThread)
				{
					ProcessInvokeMessage(invokePDU);
				}
				else
				{
					lock (_asnInvokeMessages)
					{
						_asnInvokeMessages.Enqueue(invokePDU);
					}
					// There is one work item per enqueue and each takes at most one PDU, so work
					// items may run concurrently and finish in any order.
					if (_bUseDispatcherPool)
					{
						ThreadPool.QueueUserWorkItem(new WaitCallback(AsnInvokeMessageManager.ProcessInvokeMessageQueued), this);
					}
					else
					{
						_asnMessageAddedToQueue.Set();
					}
				}
			}
			catch (Exception ex)
			{
				m_Log.Error("Exception within AddInvoke:", ex);
				return false;
			}
			return true;
		}

		/// <summary>
		/// The flag goes false first so nothing new is queued and running loops exit, then the
		/// event wakes a waiting dispatcher, then the thread gets up to 5 s to end before Abort.
		/// Queued PDUs are dropped without a reject.
		/// </summary>
		internal void CompleteAllPendingInvokes()
		{
			try
			{
				// parar inmediatamente el envio de nuevas solicitudes de invocacion 
				_bProcessingAllowed = false;
				if (_asnInvokeMessages != null)
				{
					_asnMessageAddedToQueue.Set(); // por si acaso estaba esperando
				}
				if (_thread != null)
				{
					// esperar que el thread termine..
					int mgTid = _thread.ManagedThreadId;
					System.Threading.ThreadState state = _thread.ThreadState;
					if (state != System.Threading.ThreadState.Unstarted)
					{
						if (m_Log.IsDebugEnabled)
							m_Log.Debug("Join AsnDispatcherThread {0} with state {1}", mgTid, state);
						if (_thread.Join(5000))
						{
							if (m_Log.IsDebugEnabled) m_Log.Debug("Join AsnDispatcherThread {0} succeeded", mgTid);
						}
						else
						{
							if (m_Log.IsDebugEnabled) m_Log.Debug("Join AsnDispatcherThread {0} NOT succeeded - timed out", mgTid);
						}
					}
					if (_thread != null && _thread.IsAlive)
					{
						try
						{
							if (m_Log.IsDebugEnabled) m_Log.Debug("Abort AsnDispatcherThread {0}", mgTid);
							_thread.Abort();
						}
						catch (ThreadAbortException ex)
						{
							m_Log.Debug("AsnDispatcherThread-Abort-Exception", ex);
						}
					}
					_thread = null;
				}
				if (_asnInvokeMessages != null)
				{
					lock (_asnInvokeMessages)
					{
						_asnInvokeMessages.Clear();
					}
					_asnInvokeMessages = null;
				}
			}
			catch (Exception ex)
			{
				if (Volatile.Read(ref m_Log) != null)
				{
					m_Log.Error("Exception within CompleteAllPendingInvokes:", ex);
				}
			}
		}

		/// <summary>
		/// Returns false with a null PDU when processing is stopped or the queue is empty.
		/// </summary>
		private bool GetNextInvokeMessage(ref InvokePDU invokePDU)
		{
			if (!_bProcessingAllowed)
			{
				invokePDU = null;
				return false;
			}
			lock (_asnInvokeMessages)
			{
				if (_asnInvokeMessages.Count <= 0)
				{
					invokePDU = null;
					return false;
				}
				invokePDU = _asnInvokeMessages.Dequeue();
			}
			return true;
		}

		/// <summary>
		/// Drains the queue, then waits up to 500 ms, so the flag is re-checked at least twice a
		/// second even without a Set; an exception from ProcessInvokeMessage ends the loop and with
		/// it the thread.
		/// </summary>
		private void DispatcherThreadFunction()
		{
			try
			{
				while (_bProcessingAllowed)
				{
					InvokePDU invokeMessage = null;
					while (_bProcessingAllowed && GetNextInvokeMessage(ref invokeMessage))
					{
						ProcessInvokeMessage(invokeMessage);
					}
					_asnMessageAddedToQueue.WaitOne(500);
				}
			}
			catch (Exception ex)
			{
				m_Log.Error("DispatcherThreadFunction has exception", ex);
			}
		}

		/// <summary>
		/// WaitCallback entry for the pool path; the state object is the manager instance passed in
		/// AddInvoke.
		/// </summary>
		private static void ProcessInvokeMessageQueued(Object item)
		{
			AsnInvokeMessageManager parInst = item as AsnInvokeMessageManager;
			parInst.ProcessInvokeMessageQueued();
		}

        public void ProcessInvokeMessageQueued()
        {
			try
			{
				InvokePDU invokeMessage = null;
				if (_bProcessingAllowed && GetNextInvokeMessage(ref invokeMessage))
				{
					ProcessInvokeMessage(invokeMessage);
				}
			}
			catch (Exception ex)
			{
				m_Log.Error("ProcessInvokeMessageQueued has exception", ex);
			}
		}


		/// <summary>
		/// Starts from UNKNOWNOPERATION and then takes OnInvoke's result; an Asn1Exception becomes
		/// MISTYPEDARGUMENT, a thread abort becomes ROSE_TE_SHUTDOWN, and any other exception
		/// propagates to the caller.
		/// </summary>
		private void ProcessInvokeMessage(InvokePDU invokePDU)
		{

			long lInvokeOp = invokePDU.operationValue.mValue;
			InvokeIDType invokeID = invokePDU.invokeID;
			if (m_Log.IsDebugEnabled)
			{
				m_Log.Debug("[Invoke={0}/{1}]: now dispatching", invokeID, lInvokeOp);
			}

			long iResult = (long)ROSEResultType.ROSE_REJECT_UNKNOWNOPERATION;
			try
			{
				using (IDisposable lockObj = (m_DisposableLockObject != null) ? m_DisposableLockObject.GetLock() : null)
				{
					iResult = _protocol.OnInvoke(invokePDU);
				}
			}
			catch (Asn1Exception e)
			{
				m_Log.Error("[Invoke={0}/{1}] has Asn1Exception", invokeID, lInvokeOp);
				m_Log.Error("Asn1Exception", e);

				iResult = (long)ROSEResultType.ROSE_REJECT_MISTYPEDARGUMENT;
			}
			catch (ThreadAbortException ex)
			{
				m_Log.Error("[Invoke={0}/{1}] has ThreadAbortException", invokeID, lInvokeOp);
				m_Log.Error("ThreadAbortException", ex);

				iResult = SnaccROSEBase.ROSE_TE_SHUTDOWN;
				// Cancels the abort so this thread continues and the switch below still runs for
				// this PDU.
				Thread.ResetAbort();
			}
			// Only ROSE_NOERROR sends nothing; each listed reject result sends its own problem
			// tag, except STARTSSLREQUIRED, which is sent as FUNCTIONMISSING, and any unlisted
			// value, which is answered with UNKNOWNOPERATION.
			switch (iResult)
			{
				case (long)ROSEResultType.ROSE_NOERROR:
					m_Log.Info("[Invoke={0}/{1}]: ROSE_NOERROR", invokeID, lInvokeOp);
					break;
				case (long)ROSEResultType.ROSE_REJECT_UNKNOWNOPERATION:
					m_Log.Warn("[Invoke={0}/{1}]: ROSE_REJECT_UNKNOWNOPERATION", invokeID, lInvokeOp);
					_protocol.SendRejectInvoke(invokePDU.invokeID, new InvokeProblem((long)ROSE_ProblemTagType.ROSE_REJECT_UNKNOWNOPERATION));
					break;
				case (long)ROSEResultType.ROSE_REJECT_MISTYPEDARGUMENT:
					m_Log.Warn("[Invoke={0}/{1}]: ROSE_REJECT_MISTYPEDARGUMENT", invokeID, lInvokeOp);
					_protocol.SendRejectInvoke(invokePDU.invokeID, new InvokeProblem((long)ROSE_ProblemTagType.ROSE_REJECT_MISTYPEDARGUMENT));
					break;
				case (long)ROSEResultType.ROSE_REJECT_FUNCTIONMISSING:
					m_Log.Warn("[Invoke={0}/{1}]: ROSE_REJECT_FUNCTIONMISSING", invokeID, lInvokeOp);
					_protocol.SendRejectInvoke(invokePDU.invokeID, new InvokeProblem((long)ROSE_ProblemTagType.ROSE_REJECT_FUNCTIONMISSING));
					break;
				case (long)ROSEResultType.ROSE_REJECT_INVALIDSESSIONID:
					m_Log.Warn("[Invoke={0}/{1}]: ROSE_REJECT_INVALIDSESSIONID", invokeID, lInvokeOp);
					_protocol.SendRejectInvoke(invokePDU.invokeID, new InvokeProblem((long)ROSE_ProblemTagType.ROSE_REJECT_INVALIDSESSIONID));
					break;
				case (long)ROSEResultType.ROSE_REJECT_STARTSSLREQUIRED:
					m_Log.Warn("[Invoke={0}/{1}]: ROSE_REJECT_STARTSSLREQUIRED", invokeID, lInvokeOp);
					_protocol.SendRejectInvoke(invokePDU.invokeID, new InvokeProblem((long)ROSE_ProblemTagType.ROSE_REJECT_FUNCTIONMISSING));
					break;
				default:
					m_Log.Warn("[Invoke={0}/{1}]: [Result={2}]", invokeID, lInvokeOp, iResult);
					_protocol.SendRejectInvoke(invokePDU.invokeID, new InvokeProblem((long)ROSE_ProblemTagType.ROSE_REJECT_UNKNOWNOPERATION));
					break;
			}
		}

	} // end of class
} //end of namespace
