/*
 * Raises a set of management notifications to subscribers of this class, with one public event and
 * one private raiser for each notification. Each raiser copies the event's current delegate, walks
 * its invocation list, and calls each subscriber in subscription order, passing this object as
 * sender along with the given argument. A subscriber whose target object implements
 * ISynchronizeInvoke and reports InvokeRequired is called through that object's Invoke, which runs
 * the handler on the owning thread and waits for it. Every other subscriber runs on the caller's
 * thread. A failure in one subscriber is logged under the raiser's name and the loop moves on, so
 * no handler exception reaches the code that raised the notification.
 */
using IxmeRen;
using System;
using System.ComponentModel;

namespace BradaZa
{
	public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
	{
		/// <summary>
		/// Runs on whichever thread calls it and returns only after every subscriber has finished,
		/// because both the direct call and ISynchronizeInvoke.Invoke are synchronous. When there
		/// are no subscribers it does nothing.
		/// </summary>
		private void OnEvent_asnMgmtOnLineConfigChangedEvent(AsnMgmtOnLineConfigChangedEventArgument argument)
		{
			// The event is read into a local once, so a subscriber removed on another thread after
			// this line cannot turn the delegate null between the check and the loop. Delegates
			// are immutable, so the local keeps the subscriber list as it stood at this point.
			var eventHandler = this.MgmtOnLineConfigChangedEvent;
			if (eventHandler != null)
			{
				// The invocation list is walked instead of calling the multicast delegate
				// directly, so each subscriber gets its own try block. A single multicast call
				// would stop at the first handler that throws and skip the rest. The cast in
				// foreach holds because every entry of a multicast delegate has that delegate's
				// own type.
				foreach (asnMgmtOnLineConfigChangedEvent handler in eventHandler.GetInvocationList())
				{
					// Target is null for a static handler, and "as" yields null for any object
					// that does not implement ISynchronizeInvoke. Both cases fall through to the
					// direct call below.
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						// The call is marshalled only when the target reports that the current
						// thread is the wrong one. On the owning thread InvokeRequired is false
						// and the handler runs inline, which avoids a needless round trip.
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							// Invoke unpacks the array into the handler's parameters in order, so
							// it must stay sender first and argument second, matching the direct
							// call in the else branch.
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						// The string passed here is the raiser's own name, so a log entry shows
						// which notification failed. If the method is renamed, this text should
						// change with it. After logging, the loop continues with the next
						// subscriber.
						m_Log.ErrorException("OnEvent_asnMgmtOnLineConfigChangedEvent", ex);
					}
				}
			}
		}

		/// <summary>
		/// This is a field-like event: outside code can only add or remove handlers, while this
		/// class reads the backing delegate to deliver notifications.
		/// </summary>
		public event asnMgmtOnLineCapsChangedEvent MgmtOnLineCapsChangedEvent;

		/// <summary>
		/// Delivers an AsnMgmtOnLineCapsChangedEventArgument to each subscriber, one at a time,
		/// with this object as sender.
		/// </summary>
		private void OnEvent_asnMgmtOnLineCapsChangedEvent(AsnMgmtOnLineCapsChangedEventArgument argument)
		{
			// Because this is a snapshot, a handler added while the loop runs is not called this
			// time. A handler removed while the loop runs is still called if it was in the list
			// when it was copied.
			var eventHandler = this.MgmtOnLineCapsChangedEvent;
			if (eventHandler != null)
			{
				foreach (asnMgmtOnLineCapsChangedEvent handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtOnLineCapsChangedEvent", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers attach with += and receive this object plus an
		/// AsnMgmtOnCtiLineFoundEventArgument.
		/// </summary>
		public event asnMgmtOnCtiLineFoundEvent MgmtOnCtiLineFoundEvent;

		/// <summary>
		/// The argument is forwarded unchanged to every subscriber on the list.
		/// </summary>
		private void OnEvent_asnMgmtOnCtiLineFoundEvent(AsnMgmtOnCtiLineFoundEventArgument argument)
		{
			var eventHandler = this.MgmtOnCtiLineFoundEvent;
			if (eventHandler != null)
			{
				foreach (asnMgmtOnCtiLineFoundEvent handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						// InvokeRequired is read inside the try block, so if reading it throws,
						// the failure is logged like a handler failure and the next subscriber
						// still runs.
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtOnCtiLineFoundEvent", ex);
					}
				}
			}
		}

		/// <summary>
		/// Raised only through OnEvent_asnMgmtOnLineGroupAdded, since the event is private to raise
		/// and public only to subscribe.
		/// </summary>
		public event asnMgmtOnLineGroupAdded MgmtOnLineGroupAdded;

		/// <summary>
		/// Passes the AsnMgmtOnLineGroupAddedArgument to each subscriber in the order they
		/// subscribed.
		/// </summary>
		private void OnEvent_asnMgmtOnLineGroupAdded(AsnMgmtOnLineGroupAddedArgument argument)
		{
			var eventHandler = this.MgmtOnLineGroupAdded;
			if (eventHandler != null)
			{
				foreach (asnMgmtOnLineGroupAdded handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							// Invoke waits until the handler returns on the owning thread, so the
							// next subscriber is not started until this one ends. Subscribers
							// never run concurrently within one raise.
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtOnLineGroupAdded", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers are called with this object and an AsnMgmtOnLineGroupChangedArgument.
		/// </summary>
		public event asnMgmtOnLineGroupConfigChangedEvent MgmtOnLineGroupConfigChangedEvent;

		/// <summary>
		/// The parameter type is AsnMgmtOnLineGroupChangedArgument, and the same object goes to
		/// every subscriber through both the marshalled path and the direct path.
		/// </summary>
		private void OnEvent_asnMgmtOnLineGroupConfigChangedEvent(AsnMgmtOnLineGroupChangedArgument argument)
		{
			var eventHandler = this.MgmtOnLineGroupConfigChangedEvent;
			if (eventHandler != null)
			{
				foreach (asnMgmtOnLineGroupConfigChangedEvent handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtOnLineGroupConfigChangedEvent", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers receive this object and an AsnMgmtOnLineGroupRemovedArgument.
		/// </summary>
		public event asnMgmtOnLineGroupRemoved MgmtOnLineGroupRemoved;

		/// <summary>
		/// With a null or empty subscriber list the method returns at once. Otherwise each handler
		/// is isolated by its own try block.
		/// </summary>
		private void OnEvent_asnMgmtOnLineGroupRemoved(AsnMgmtOnLineGroupRemovedArgument argument)
		{
			var eventHandler = this.MgmtOnLineGroupRemoved;
			if (eventHandler != null)
			{
				foreach (asnMgmtOnLineGroupRemoved handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtOnLineGroupRemoved", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers receive this object and an AsnMgmtOnLineEvent4AdminEventArgument.
		/// </summary>
		public event asnMgmtOnLineEvent4AdminEvent MgmtOnLineEvent4AdminEvent;

		/// <summary>
		/// Uses the same snapshot, marshal-or-call, and log-and-continue sequence for the
		/// AsnMgmtOnLineEvent4AdminEventArgument payload.
		/// </summary>
		private void OnEvent_asnMgmtOnLineEvent4AdminEvent(AsnMgmtOnLineEvent4AdminEventArgument argument)
		{
			var eventHandler = this.MgmtOnLineEvent4AdminEvent;
			if (eventHandler != null)
			{
				foreach (asnMgmtOnLineEvent4AdminEvent handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtOnLineEvent4AdminEvent", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers receive this object and an AsnMgmtOnLicensesHaveChangedEventArgument.
		/// </summary>
		public event asnMgmtOnLicensesHaveChangedEvent MgmtOnLicensesHaveChangedEvent;

		/// <summary>
		/// Takes its argument as passed and hands it to every subscriber.
		/// </summary>
		private void OnEvent_asnMgmtOnLicensesHaveChangedEvent(AsnMgmtOnLicensesHaveChangedEventArgument argument)
		{
			var eventHandler = this.MgmtOnLicensesHaveChangedEvent;
			if (eventHandler != null)
			{
				foreach (asnMgmtOnLicensesHaveChangedEvent handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							// This is the path for handlers whose target does not need
							// marshalling: it runs on the raising thread before the loop advances.
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtOnLicensesHaveChangedEvent", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers receive this object and an AsnMgmtEUCWebServicesStatus value.
		/// </summary>
		public event asnMgmtUCWebServiceStatusChanged MgmtUCWebServiceStatusChanged;

		/// <summary>
		/// The status object itself is the argument here, handed straight to each subscriber.
		/// </summary>
		private void OnEvent_asnMgmtUCWebServiceStatusChanged(AsnMgmtEUCWebServicesStatus argument)
		{
			var eventHandler = this.MgmtUCWebServiceStatusChanged;
			if (eventHandler != null)
			{
				foreach (asnMgmtUCWebServiceStatusChanged handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtUCWebServiceStatusChanged", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers receive this object and an AsnMgmtOnListenInterfaceStatusesEventArgument.
		/// </summary>
		public event asnMgmtOnListenInterfaceStatusesEvent MgmtOnListenInterfaceStatusesEvent;

		/// <summary>
		/// Handlers on a thread-bound target run on that target's thread, while the others run on
		/// the thread calling this method.
		/// </summary>
		private void OnEvent_asnMgmtOnListenInterfaceStatusesEvent(AsnMgmtOnListenInterfaceStatusesEventArgument argument)
		{
			var eventHandler = this.MgmtOnListenInterfaceStatusesEvent;
			if (eventHandler != null)
			{
				foreach (asnMgmtOnListenInterfaceStatusesEvent handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtOnListenInterfaceStatusesEvent", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers receive this object and an
		/// AsnMgmtOnListenInterfaceStatusesChangedEventArgument.
		/// </summary>
		public event asnMgmtOnListenInterfaceStatusesChangedEvent MgmtOnListenInterfaceStatusesChangedEvent;

		/// <summary>
		/// Each subscriber's exception is caught and logged separately. For example, with three
		/// handlers where the second throws, the first and third still receive the argument.
		/// </summary>
		private void OnEvent_asnMgmtOnListenInterfaceStatusesChangedEvent(AsnMgmtOnListenInterfaceStatusesChangedEventArgument argument)
		{
			var eventHandler = this.MgmtOnListenInterfaceStatusesChangedEvent;
			if (eventHandler != null)
			{
				foreach (asnMgmtOnListenInterfaceStatusesChangedEvent handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtOnListenInterfaceStatusesChangedEvent", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers receive this object and an AsnMgmtLocationChangedArgument.
		/// </summary>
		public event asnMgmtLocationChanged MgmtLocationChanged;

		/// <summary>
		/// Delivers the AsnMgmtLocationChangedArgument through the same per-subscriber loop used by
		/// the other raisers.
		/// </summary>
		private void OnEvent_asnMgmtLocationChanged(AsnMgmtLocationChangedArgument argument)
		{
			var eventHandler = this.MgmtLocationChanged;
			if (eventHandler != null)
			{
				foreach (asnMgmtLocationChanged handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtLocationChanged", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers receive this object and an AsnMgmtEmpty instance.
		/// </summary>
		public event asnMgmtFederationServerStatusChanged MgmtFederationServerStatusChanged;

		/// <summary>
		/// Takes an AsnMgmtEmpty, which is forwarded unchanged as the handlers' second parameter.
		/// </summary>
		private void OnEvent_asnMgmtFederationServerStatusChanged(AsnMgmtEmpty argument)
		{
			var eventHandler = this.MgmtFederationServerStatusChanged;
			if (eventHandler != null)
			{
				foreach (asnMgmtFederationServerStatusChanged handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtFederationServerStatusChanged", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers receive this object and an AsnMgmtEmpty instance.
		/// </summary>
		public event asnMgmtFederationServerDiagnosticComplete MgmtFederationServerDiagnosticComplete;

		/// <summary>
		/// Also takes an AsnMgmtEmpty, and handlers get exactly the instance passed in here.
		/// </summary>
		private void OnEvent_asnMgmtFederationServerDiagnosticComplete(AsnMgmtEmpty argument)
		{
			var eventHandler = this.MgmtFederationServerDiagnosticComplete;
			if (eventHandler != null)
			{
				foreach (asnMgmtFederationServerDiagnosticComplete handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtFederationServerDiagnosticComplete", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers receive this object and an AsnMgmtUpgradeProgressArgument.
		/// </summary>
		public event asnMgmtUpgradeProgress MgmtUpgradeProgress;

		/// <summary>
		/// Each call blocks until every subscriber has returned. If this is raised repeatedly, a
		/// slow handler delays the caller on every raise.
		/// </summary>
		private void OnEvent_asnMgmtUpgradeProgress(AsnMgmtUpgradeProgressArgument argument)
		{
			var eventHandler = this.MgmtUpgradeProgress;
			if (eventHandler != null)
			{
				foreach (asnMgmtUpgradeProgress handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtUpgradeProgress", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers receive this object and an AsnMgmtPushServiceDevicesResultArgument.
		/// </summary>
		public event asnMgmtPushServiceDevicesResult MgmtPushServiceDevicesResult;

		/// <summary>
		/// Passes the result argument to subscribers in the order they subscribed, logging any that
		/// throw.
		/// </summary>
		private void OnEvent_asnMgmtPushServiceDevicesResult(AsnMgmtPushServiceDevicesResultArgument argument)
		{
			var eventHandler = this.MgmtPushServiceDevicesResult;
			if (eventHandler != null)
			{
				foreach (asnMgmtPushServiceDevicesResult handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtPushServiceDevicesResult", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers receive this object and an AsnMgmtPushServiceDeviceChangedArgument.
		/// </summary>
		public event asnMgmtPushServiceDeviceChanged MgmtPushServiceDeviceChanged;

		/// <summary>
		/// Follows the same marshal-or-call dispatch, with errors logged under this method's name.
		/// </summary>
		private void OnEvent_asnMgmtPushServiceDeviceChanged(AsnMgmtPushServiceDeviceChangedArgument argument)
		{
			var eventHandler = this.MgmtPushServiceDeviceChanged;
			if (eventHandler != null)
			{
				foreach (asnMgmtPushServiceDeviceChanged handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtPushServiceDeviceChanged", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers receive this object and an AsnMgmtRemoveComputerProfileEventArgument.
		/// </summary>
		public event asnMgmtRemoveComputerProfileEvent MgmtRemoveComputerProfileEvent;

		/// <summary>
		/// A failing subscriber does not stop the others, and the caller gets no indication of the
		/// failure beyond the log entry.
		/// </summary>
		private void OnEvent_asnMgmtRemoveComputerProfileEvent(AsnMgmtRemoveComputerProfileEventArgument argument)
		{
			var eventHandler = this.MgmtRemoveComputerProfileEvent;
			if (eventHandler != null)
			{
				foreach (asnMgmtRemoveComputerProfileEvent handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtRemoveComputerProfileEvent", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers receive this object and an AsnMgmtRemoveGroupProfileEventArgument.
		/// </summary>
		public event asnMgmtRemoveGroupProfileEvent MgmtRemoveGroupProfileEvent;

		/// <summary>
		/// Dispatches the AsnMgmtRemoveGroupProfileEventArgument to a copied list of subscribers.
		/// </summary>
		private void OnEvent_asnMgmtRemoveGroupProfileEvent(AsnMgmtRemoveGroupProfileEventArgument argument)
		{
			var eventHandler = this.MgmtRemoveGroupProfileEvent;
			if (eventHandler != null)
			{
				foreach (asnMgmtRemoveGroupProfileEvent handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtRemoveGroupProfileEvent", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers receive this object and an AsnMgmtRemoveUserProfileEventArgument.
		/// </summary>
		public event asnMgmtRemoveUserProfileEvent MgmtRemoveUserProfileEvent;

		/// <summary>
		/// Returns only after all subscribers have run or failed.
		/// </summary>
		private void OnEvent_asnMgmtRemoveUserProfileEvent(AsnMgmtRemoveUserProfileEventArgument argument)
		{
			var eventHandler = this.MgmtRemoveUserProfileEvent;
			if (eventHandler != null)
			{
				foreach (asnMgmtRemoveUserProfileEvent handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtRemoveUserProfileEvent", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers receive this object and an AsnCERSetClientLogDumpLevel4AdminArgument.
		/// </summary>
		public event asnCERSetClientLogDumpLevel4Admin CERSetClientLogDumpLevel4Admin;

		/// <summary>
		/// Uses the same per-subscriber delivery, and its log text is this method's name.
		/// </summary>
		private void OnEvent_asnCERSetClientLogDumpLevel4Admin(AsnCERSetClientLogDumpLevel4AdminArgument argument)
		{
			var eventHandler = this.CERSetClientLogDumpLevel4Admin;
			if (eventHandler != null)
			{
				foreach (asnCERSetClientLogDumpLevel4Admin handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnCERSetClientLogDumpLevel4Admin", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers receive this object and an AsnCERFileOperationStatusArgument.
		/// </summary>
		public event asnCERFileOperationStatus4Admin CERFileOperationStatus4Admin;

		/// <summary>
		/// The parameter type is AsnCERFileOperationStatusArgument, and it is handed to every
		/// subscriber unchanged.
		/// </summary>
		private void OnEvent_asnCERFileOperationStatus4Admin(AsnCERFileOperationStatusArgument argument)
		{
			var eventHandler = this.CERFileOperationStatus4Admin;
			if (eventHandler != null)
			{
				foreach (asnCERFileOperationStatus4Admin handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnCERFileOperationStatus4Admin", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers receive this object and an AsnMgmtMeshNodeStatus value.
		/// </summary>
		public event asnMgmtMeshNodeStatusChanged MgmtMeshNodeStatusChanged;

		/// <summary>
		/// The status object itself is the argument, passed to each subscriber in turn.
		/// </summary>
		private void OnEvent_asnMgmtMeshNodeStatusChanged(AsnMgmtMeshNodeStatus argument)
		{
			var eventHandler = this.MgmtMeshNodeStatusChanged;
			if (eventHandler != null)
			{
				foreach (asnMgmtMeshNodeStatusChanged handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtMeshNodeStatusChanged", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers receive this object and an AsnMgmtEmpty instance.
		/// </summary>
		public event asnMgmtMeshUpdateConnections MgmtMeshUpdateConnections;

		/// <summary>
		/// Takes an AsnMgmtEmpty and forwards it to each subscriber.
		/// </summary>
		private void OnEvent_asnMgmtMeshUpdateConnections(AsnMgmtEmpty argument)
		{
			var eventHandler = this.MgmtMeshUpdateConnections;
			if (eventHandler != null)
			{
				foreach (asnMgmtMeshUpdateConnections handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtMeshUpdateConnections", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers receive this object and an AsnMgmtConnectionInformationChangedArgument.
		/// </summary>
		public event asnMgmtConnectionInformationChanged MgmtConnectionInformationChanged;

		/// <summary>
		/// Handlers that belong to a thread-bound target are marshalled, and all others run inline
		/// on the raising thread.
		/// </summary>
		private void OnEvent_asnMgmtConnectionInformationChanged(AsnMgmtConnectionInformationChangedArgument argument)
		{
			var eventHandler = this.MgmtConnectionInformationChanged;
			if (eventHandler != null)
			{
				foreach (asnMgmtConnectionInformationChanged handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtConnectionInformationChanged", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers receive this object and an AsnMgmtUpdateDatabaseProgressArgument.
		/// </summary>
		public event asnMgmtUpdateDatabaseProgress MgmtUpdateDatabaseProgress;

		/// <summary>
		/// Raises are synchronous: the caller waits for every subscriber, including any marshalled
		/// to another thread.
		/// </summary>
		private void OnEvent_asnMgmtUpdateDatabaseProgress(AsnMgmtUpdateDatabaseProgressArgument argument)
		{
			var eventHandler = this.MgmtUpdateDatabaseProgress;
			if (eventHandler != null)
			{
				foreach (asnMgmtUpdateDatabaseProgress handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtUpdateDatabaseProgress", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers receive this object and an
		/// AsnMgmtUserManagerConnectionStatusChangedArgument.
		/// </summary>
		public event asnMgmtUserManagerConnectionStatusChanged MgmtUserManagerConnectionStatusChanged;

		/// <summary>
		/// Delivers the argument to each subscriber in order, logging and skipping past any that
		/// throw.
		/// </summary>
		private void OnEvent_asnMgmtUserManagerConnectionStatusChanged(AsnMgmtUserManagerConnectionStatusChangedArgument argument)
		{
			var eventHandler = this.MgmtUserManagerConnectionStatusChanged;
			if (eventHandler != null)
			{
				foreach (asnMgmtUserManagerConnectionStatusChanged handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtUserManagerConnectionStatusChanged", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers receive this object and an AsnMgmtConfigurationManagerStatusChangedArgument.
		/// </summary>
		public event asnMgmtConfigurationManagerStatusChanged MgmtConfigurationManagerStatusChanged;

		/// <summary>
		/// Uses the same snapshot and dispatch sequence, so the subscriber list is fixed for the
		/// duration of one raise.
		/// </summary>
		private void OnEvent_asnMgmtConfigurationManagerStatusChanged(AsnMgmtConfigurationManagerStatusChangedArgument argument)
		{
			var eventHandler = this.MgmtConfigurationManagerStatusChanged;
			if (eventHandler != null)
			{
				foreach (asnMgmtConfigurationManagerStatusChanged handler in eventHandler.GetInvocationList())
				{
					ISynchronizeInvoke synchronizeInvoke = handler.Target as ISynchronizeInvoke;
					try
					{
						if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
						{
							synchronizeInvoke.Invoke(handler, new object[]
							{
								this,
								argument
							});
						}
						else
						{
							handler(this, argument); //deliver event synchronously
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtConfigurationManagerStatusChanged", ex);
					}
				}
			}
		}

		/// <summary>
		/// This is a field-like event: outside code can add or remove handlers of type
		/// asnMgmtConfigurationManagerServerListChanged, and only this class can read or invoke the
		/// backing delegate.
		/// </summary>
		public event asnMgmtConfigurationManagerServerListChanged MgmtConfigurationManagerServerListChanged;
	}
}
