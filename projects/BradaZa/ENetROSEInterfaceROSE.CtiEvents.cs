/*
 * Raises CTI notification events, with one private raiser per event, each passing the instance
 * itself as sender and the received argument object unchanged to every subscriber. Every raiser
 * follows the same path: take a snapshot of the event's delegate, return quietly when nobody has
 * subscribed, then call each subscriber on its own. A subscriber whose target implements
 * ISynchronizeInvoke and reports InvokeRequired is run through that target's Invoke, so it runs on
 * the target's own thread; every other subscriber runs on the calling thread. Each call has its
 * own try block and logs failures to the shared m_Log, so one failing handler does not stop the
 * handlers after it.
 */
using System;
using System.Linq;
using System.ComponentModel;
#pragma warning disable 1591

namespace BradaZa
{
    /// <summary>
    /// handler receiving proces events from CTI
    /// </summary>
    public abstract partial class ENetROSEInterfaceROSE
    {
        #region CtiNotifyLineForwardingChanged Event
        /// <summary>
        /// Raiser for CtiNotifyLineForwardingChanged; it is private, so only code in this partial
        /// class can raise the event, and it returns nothing whether zero, one or many handlers
        /// ran.
        /// </summary>
        private void OnEvent_asnCtiNotifyLineForwardingChanged(AsnCtiNotifyLineForwardingChangedArgument argument)
        {
            // Copying the event into a local first means a subscriber that unsubscribes on another
            // thread between the null check and the loop cannot turn the delegate null under us;
            // the loop works on this fixed snapshot.
            asnCtiNotifyLineForwardingChanged l = CtiNotifyLineForwardingChanged;
            // A null delegate means no one subscribed, so the raiser does nothing and nothing is
            // logged.
            if (l != null)
            {
                // Walking the invocation list, instead of calling the multicast delegate once,
                // lets each subscriber get its own thread choice and its own try block; handlers
                // run one after another in the list's order.
                foreach (asnCtiNotifyLineForwardingChanged ev in l.GetInvocationList())
                {
                    // For a static handler method Target is null, and for an instance of a type
                    // that does not implement ISynchronizeInvoke the cast gives null, so both
                    // cases take the direct-call branch below.
                    ISynchronizeInvoke synch = ev.Target as ISynchronizeInvoke;
                    try
                    {
                        // InvokeRequired is true when the current thread is not the one that owns
                        // the target, for example a background thread raising into a Windows Forms
                        // control.
                        if (synch != null && synch.InvokeRequired)
                        {
                            // ISynchronizeInvoke.Invoke is the synchronous variant, so this thread
                            // waits until the handler has finished on the owner thread before
                            // moving on to the next subscriber.
                            synch.Invoke(ev, new object[] { this, argument });
                        }
                        else
                        {
                            // Runs the handler directly on whatever thread called the raiser, with
                            // the same sender and argument that the marshalled branch packs into
                            // the object array.
                            ev.Invoke(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logging here, inside the loop, means the next subscriber is still
                        // called; the text passed is the raiser's own name, which identifies the
                        // event in the log.
                        m_Log.ErrorException("OnEvent_asnCtiNotifyLineForwardingChanged", ex);
                    }
                }
            }
        }
        /// <summary>
        /// CtiNotifyLineCallInformationChanged event
        /// </summary>
        public event asnCtiNotifyLineCallInformationChanged CtiNotifyLineCallInformationChanged;
        #endregion


        #region CtiNotifyLineCallInformationChangedevent
        /// <summary>
        /// Same pattern for CtiNotifyLineCallInformationChanged. Example: with three subscribers
        /// where the second throws, the first and third still receive the argument and one error
        /// entry is logged.
        /// </summary>
        private void OnEvent_asnCtiNotifyLineCallInformationChanged(AsnCtiNotifyLineCallInformationChangedArgument argument)
        {
            // The local snapshot also fixes the subscriber set for this raise: a handler added
            // while the loop runs is first called on the next raise.
            asnCtiNotifyLineCallInformationChanged l = CtiNotifyLineCallInformationChanged;
            if (l != null)
            {
                foreach (asnCtiNotifyLineCallInformationChanged ev in l.GetInvocationList())
                {
                    ISynchronizeInvoke synch = ev.Target as ISynchronizeInvoke;
                    try
                    {
                        // The null check comes first so that InvokeRequired is only read on a real
                        // ISynchronizeInvoke target.
                        if (synch != null && synch.InvokeRequired)
                        {
                            synch.Invoke(ev, new object[] { this, argument });
                        }
                        else
                        {
                            ev.Invoke(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is logged and then dropped, so the code that raised the
                        // event never learns that a handler failed.
                        m_Log.ErrorException("OnEvent_asnCtiNotifyLineCallInformationChanged", ex);
                    }
                }
            }
        }
        /// <summary>
        /// CtiNotifyLineAddRemove event
        /// </summary>
        public event asnCtiNotifyLineAddRemove CtiNotifyLineAddRemove;
        #endregion


        #region CtiNotifyLineAddRemove Event
        /// <summary>
        /// Raiser for CtiNotifyLineAddRemove, built the same way; the argument instance is shared
        /// by all subscribers, so a change one handler makes to it is visible to handlers called
        /// later.
        /// </summary>
        private void OnEvent_asnCtiNotifyLineAddRemove(AsnCtiNotifyLineAddRemoveArgument argument)
        {
            asnCtiNotifyLineAddRemove l = CtiNotifyLineAddRemove;
            if (l != null)
            {
                foreach (asnCtiNotifyLineAddRemove ev in l.GetInvocationList())
                {
                    // The thread check is made per subscriber, so one raise can mix handlers run
                    // on a UI thread with handlers run on the raising thread.
                    ISynchronizeInvoke synch = ev.Target as ISynchronizeInvoke;
                    try
                    {
                        if (synch != null && synch.InvokeRequired)
                        {
                            synch.Invoke(ev, new object[] { this, argument });
                        }
                        else
                        {
                            ev.Invoke(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Each failing subscriber adds its own log entry, so two failing handlers
                        // give two entries.
                        m_Log.ErrorException("OnEvent_asnCtiNotifyLineAddRemove", ex);
                    }
                }
            }
        }
        /// <summary>
        /// CtiNotifyMakeCallResult event
        /// </summary>
        public event asnCtiNotifyMakeCallResult CtiNotifyMakeCallResult;
        #endregion


        #region CtiNotifyMakeCallResultevent
        /// <summary>
        /// Raiser for CtiNotifyMakeCallResult, using the same snapshot, per-subscriber dispatch and
        /// logging as the raisers above.
        /// </summary>
        private void OnEvent_asnCtiNotifyMakeCallResult(AsnCtiNotifyMakeCallResultArgument argument)
        {
            asnCtiNotifyMakeCallResult l = CtiNotifyMakeCallResult;
            if (l != null)
            {
                foreach (asnCtiNotifyMakeCallResult ev in l.GetInvocationList())
                {
                    ISynchronizeInvoke synch = ev.Target as ISynchronizeInvoke;
                    try
                    {
                        // When the raiser already runs on the owner thread, InvokeRequired is
                        // false and the handler is called directly, which avoids a needless hop
                        // through Invoke.
                        if (synch != null && synch.InvokeRequired)
                        {
                            synch.Invoke(ev, new object[] { this, argument });
                        }
                        else
                        {
                            ev.Invoke(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The catch covers both branches, so a failure in the direct call and a
                        // failure that comes back through Invoke both end up in this log entry.
                        m_Log.ErrorException("OnEvent_asnCtiNotifyMakeCallResult", ex);
                    }
                }
            }
        }
        /// <summary>
        /// CtiNotifyConferenceCreated event
        /// </summary>
        public event asnCtiNotifyConferenceCreated CtiNotifyConferenceCreated;
        #endregion


        #region CtiNotifyConferenceCreated Event
        /// <summary>
        /// Raiser for CtiNotifyConferenceCreated; with no subscribers it returns straight away, so
        /// raising it is cheap when nothing listens.
        /// </summary>
        private void OnEvent_asnCtiNotifyConferenceCreated(AsnCtiNotifyConferenceCreatedArgument argument)
        {
            asnCtiNotifyConferenceCreated l = CtiNotifyConferenceCreated;
            if (l != null)
            {
                foreach (asnCtiNotifyConferenceCreated ev in l.GetInvocationList())
                {
                    ISynchronizeInvoke synch = ev.Target as ISynchronizeInvoke;
                    try
                    {
                        if (synch != null && synch.InvokeRequired)
                        {
                            // The object array must match the handler's parameters in order,
                            // sender first and then the argument, because Invoke passes them on as
                            // they are.
                            synch.Invoke(ev, new object[] { this, argument });
                        }
                        else
                        {
                            ev.Invoke(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        m_Log.ErrorException("OnEvent_asnCtiNotifyConferenceCreated", ex);
                    }
                }
            }
        }
        /// <summary>
        /// CtiNotifyConferenceDestroyed event
        /// </summary>
        public event asnCtiNotifyConferenceDestroyed CtiNotifyConferenceDestroyed;
        #endregion


        #region CtiNotifyConferenceDestroyed Event
        /// <summary>
        /// Raiser for CtiNotifyConferenceDestroyed, following the same steps as the other raisers.
        /// </summary>
        private void OnEvent_asnCtiNotifyConferenceDestroyed(AsnCtiNotifyConferenceDestroyedArgument argument)
        {
            asnCtiNotifyConferenceDestroyed l = CtiNotifyConferenceDestroyed;
            if (l != null)
            {
                foreach (asnCtiNotifyConferenceDestroyed ev in l.GetInvocationList())
                {
                    ISynchronizeInvoke synch = ev.Target as ISynchronizeInvoke;
                    try
                    {
                        if (synch != null && synch.InvokeRequired)
                        {
                            // Because this call blocks, a slow handler on the owner thread delays
                            // every handler still waiting in this loop.
                            synch.Invoke(ev, new object[] { this, argument });
                        }
                        else
                        {
                            ev.Invoke(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        m_Log.ErrorException("OnEvent_asnCtiNotifyConferenceDestroyed", ex);
                    }
                }
            }
        }
        /// <summary>
        /// CtiNotifyConferencePartyAdded event
        /// </summary>
        public event asnCtiNotifyConferencePartyAdded CtiNotifyConferencePartyAdded;
        #endregion


        #region CtiNotifyConferencePartyAdded Event
        /// <summary>
        /// Raiser for CtiNotifyConferencePartyAdded; each subscriber receives this instance as
        /// sender, so handlers attached to several interface objects can tell them apart.
        /// </summary>
        private void OnEvent_asnCtiNotifyConferencePartyAdded(AsnCtiNotifyConferencePartyAddedArgument argument)
        {
            asnCtiNotifyConferencePartyAdded l = CtiNotifyConferencePartyAdded;
            if (l != null)
            {
                foreach (asnCtiNotifyConferencePartyAdded ev in l.GetInvocationList())
                {
                    ISynchronizeInvoke synch = ev.Target as ISynchronizeInvoke;
                    try
                    {
                        if (synch != null && synch.InvokeRequired)
                        {
                            synch.Invoke(ev, new object[] { this, argument });
                        }
                        else
                        {
                            ev.Invoke(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The log name is fixed text and must be edited along with the method if
                        // the method is renamed.
                        m_Log.ErrorException("OnEvent_asnCtiNotifyConferencePartyAdded", ex);
                    }
                }
            }
        }
        /// <summary>
        /// CtiNotifyConferencePartyRemoved event
        /// </summary>
        public event asnCtiNotifyConferencePartyRemoved CtiNotifyConferencePartyRemoved;
        #endregion


        #region CtiNotifyConferencePartyRemoved Event
        /// <summary>
        /// Raiser for CtiNotifyConferencePartyRemoved; the order of handlers is the order they
        /// appear in the snapshot's invocation list.
        /// </summary>
        private void OnEvent_asnCtiNotifyConferencePartyRemoved(AsnCtiNotifyConferencePartyRemovedArgument argument)
        {
            asnCtiNotifyConferencePartyRemoved l = CtiNotifyConferencePartyRemoved;
            if (l != null)
            {
                foreach (asnCtiNotifyConferencePartyRemoved ev in l.GetInvocationList())
                {
                    ISynchronizeInvoke synch = ev.Target as ISynchronizeInvoke;
                    try
                    {
                        if (synch != null && synch.InvokeRequired)
                        {
                            synch.Invoke(ev, new object[] { this, argument });
                        }
                        else
                        {
                            ev.Invoke(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        m_Log.ErrorException("OnEvent_asnCtiNotifyConferencePartyRemoved", ex);
                    }
                }
            }
        }
        /// <summary>
        /// CtiNotifyLineCallFeaturesChanged event
        /// </summary>
        public event asnCtiNotifyLineCallFeaturesChanged CtiNotifyLineCallFeaturesChanged;
        #endregion


        #region CtiNotifyLineCallFeaturesChanged Event
        /// <summary>
        /// Raiser for CtiNotifyLineCallFeaturesChanged, with the same null snapshot check and
        /// per-handler protection.
        /// </summary>
        private void OnEvent_asnCtiNotifyLineCallFeaturesChanged(AsnCtiNotifyLineCallFeaturesChangedArgument argument)
        {
            asnCtiNotifyLineCallFeaturesChanged l = CtiNotifyLineCallFeaturesChanged;
            if (l != null)
            {
                foreach (asnCtiNotifyLineCallFeaturesChanged ev in l.GetInvocationList())
                {
                    ISynchronizeInvoke synch = ev.Target as ISynchronizeInvoke;
                    try
                    {
                        if (synch != null && synch.InvokeRequired)
                        {
                            // A subscriber whose target is a component owned by another thread is
                            // called here and not directly, so it can touch that component without
                            // crossing threads.
                            synch.Invoke(ev, new object[] { this, argument });
                        }
                        else
                        {
                            ev.Invoke(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        m_Log.ErrorException("OnEvent_asnCtiNotifyLineCallFeaturesChanged", ex);
                    }
                }
            }
        }
        /// <summary>
        /// CtiNotifyLineProjectSettingsChanged event
        /// </summary>
        public event asnCtiNotifyLineProjectSettingsChanged CtiNotifyLineProjectSettingsChanged;
        #endregion


        #region CtiNotifyLineProjectSettingsChanged Event
        /// <summary>
        /// Raiser for CtiNotifyLineProjectSettingsChanged; handlers are not run in parallel, so
        /// each one sees the effects of the handlers before it.
        /// </summary>
        private void OnEvent_asnCtiNotifyLineProjectSettingsChanged(AsnCtiNotifyLineProjectSettingsChangedArgument argument)
        {
            asnCtiNotifyLineProjectSettingsChanged l = CtiNotifyLineProjectSettingsChanged;
            if (l != null)
            {
                foreach (asnCtiNotifyLineProjectSettingsChanged ev in l.GetInvocationList())
                {
                    ISynchronizeInvoke synch = ev.Target as ISynchronizeInvoke;
                    try
                    {
                        if (synch != null && synch.InvokeRequired)
                        {
                            synch.Invoke(ev, new object[] { this, argument });
                        }
                        else
                        {
                            ev.Invoke(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The loop then goes on with the next handler, and the caller sees a
                        // normal return.
                        m_Log.ErrorException("OnEvent_asnCtiNotifyLineProjectSettingsChanged", ex);
                    }
                }
            }
        }
        /// <summary>
        /// CtiNotifyLineActiveAddressChanged event
        /// </summary>
        public event asnCtiNotifyLineActiveAddressChanged CtiNotifyLineActiveAddressChanged;
        #endregion


        #region CtiNotifyLineActiveAddressChanged Event
        /// <summary>
        /// Raiser for CtiNotifyLineActiveAddressChanged; like the others it returns only after
        /// every subscriber in the snapshot has been called or has had its failure logged.
        /// </summary>
        private void OnEvent_asnCtiNotifyLineActiveAddressChanged(AsnCtiNotifyLineActiveAddressChangedArgument argument)
        {
            asnCtiNotifyLineActiveAddressChanged l = CtiNotifyLineActiveAddressChanged;
            if (l != null)
            {
                foreach (asnCtiNotifyLineActiveAddressChanged ev in l.GetInvocationList())
                {
                    ISynchronizeInvoke synch = ev.Target as ISynchronizeInvoke;
                    try
                    {
                        if (synch != null && synch.InvokeRequired)
                        {
                            synch.Invoke(ev, new object[] { this, argument });
                        }
                        else
                        {
                            // The direct branch needs no object array, so the delegate's typed
                            // Invoke is used with the two arguments passed as they are.
                            ev.Invoke(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        // This is the last raiser's log tag; every raiser uses its own method
                        // name, so each log entry points to the event that failed.
                        m_Log.ErrorException("OnEvent_asnCtiNotifyLineActiveAddressChanged", ex);
                    }
                }
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
