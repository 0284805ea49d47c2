/*
 * Holds the outcome of one outgoing invoke so that a caller can block until another thread
 * supplies the result and answer. CompleteOperation stores both and signals a manual-reset event,
 * WaitForComplete waits on that event with a timeout, and Clear releases the event and the answer.
 */
using System;
using System.Threading;

namespace IxmeRen
{
	class AsnPendingOperation
	{
		private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

		public long lRoseResult { get { return _lRoseResult; } }
		public RosePDU answerMessage { get { return _answerMessage; } }
		public InvokeIDType InvokeID { get { return _lInvokeID; } }


		private RosePDU _answerMessage;
		private long _lRoseResult;
		private InvokeIDType _lInvokeID;

		internal EventWaitHandle _completedEvent;

		internal AsnPendingOperation(InvokeIDType invokeID)
		{
			try
			{
				_lInvokeID = invokeID;
				// Manual reset: once set, the event stays signalled, so a wait that starts after
				// completion still returns at once.
				_completedEvent = new EventWaitHandle(false, EventResetMode.ManualReset);
			}
			catch (Exception exception)
			{
				m_Log.Error("Error:", exception);
			}
		}

		internal void CompleteOperation(long parRoseResult, RosePDU parAnswerMessage)
		{
			try
			{
				_lRoseResult = parRoseResult;
				// A null answer keeps any answer stored earlier.
				if (parAnswerMessage != null)
				{
					_answerMessage = parAnswerMessage;
				}
				_completedEvent.Set();
			}
			catch (Exception exception)
			{
				m_Log.Error("Error:", exception);
			}
		}

		/// <summary>
		/// Returns true only if the event was signalled within the timeout, and false on timeout or
		/// any exception. The log shows whole seconds, so 1500 ms appears as 1.
		/// </summary>
		internal bool WaitForComplete(int iTimeOutInMilliSec)
		{
			bool bSuccess = false;
			try
			{
				if (m_Log.IsDebugEnabled)
				{
					m_Log.Debug("WaitForComplete [Invoke={0}] - {1} sec", InvokeID, iTimeOutInMilliSec / 1000);
				}

				bSuccess = _completedEvent.WaitOne(iTimeOutInMilliSec, true);

			}
			catch (Exception exception)
			{
				m_Log.Error("Error:", exception);
			}
			return bSuccess;
		}

		internal void Clear()
		{
			_answerMessage = null;
			// After Clear the event is null, so WaitForComplete ends in its catch and returns
			// false.
			_completedEvent.Dispose();
			_completedEvent = null;
		}
	}



}
