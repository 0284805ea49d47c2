/*
 * Holds the state of one outgoing request until its answer arrives: a waiter blocks in
 * WaitForComplete on a manual-reset event, and CompleteOperation stores the result and releases
 * it, so every current and later wait returns at once.
 */
using System;
using System.Text;
using Com.Garlabex.Asn1;
using Com.Garlabex.Asn1.Runtime;
using NLog;
using System.Threading;

namespace IxmeRen
{
	internal class AsnPendingOperation
	{
		private static readonly NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

		internal EventWaitHandle _completedEvent;
		private RosePDU _answerMessage;
		public RosePDU answerMessage { get { return _answerMessage; } }
		private long _lRoseResult;
		public long lRoseResult { get { return _lRoseResult; } }
		private InvokeIDType _lInvokeID;
		public InvokeIDType InvokeID { get { return _lInvokeID; } }

		internal AsnPendingOperation(InvokeIDType invokeID)
		{
			try
			{
				_lInvokeID = invokeID;
				_completedEvent = new EventWaitHandle(false, EventResetMode.ManualReset);
			}
			catch (Exception ex)
			{
				m_Log.Error("Error:", ex);
			}
		}

		/// <summary>
		/// A null answer keeps any earlier answer, which is what a shutdown completion passes.
		/// </summary>
		internal void CompleteOperation(long parRoseResult, RosePDU parAnswerMessage)
		{
			try
			{
				_lRoseResult = parRoseResult;
				if (parAnswerMessage != null)
					_answerMessage = parAnswerMessage;

				_completedEvent.Set();
			}
			catch (Exception ex)
			{
				m_Log.Error("Error:", ex);
			}
		}

		/// <summary>
		/// True if completed within the timeout, false on timeout or error; after Clear the missing
		/// event makes this log and return false.
		/// </summary>
		internal bool WaitForComplete(int iTimeOutInMilliSec)
		{
			bool bRes = false;
			try
			{
				if (m_Log.IsDebugEnabled)
				{
					m_Log.Debug("WaitForComplete [Invoke={0}] - {1} sec", this.InvokeID, iTimeOutInMilliSec / 1000);
				}
				bRes = _completedEvent.WaitOne(iTimeOutInMilliSec, true);
			}
			catch (Exception ex)
			{
				m_Log.Error("Error:", ex);
			};
			return bRes;
		}

		internal void Clear()
		{
			_answerMessage = null;
			_completedEvent.Dispose();
			_completedEvent = null;

		}

	} // class
} // namespace
