/*
 * Raises the interface's notification events to every subscriber, one handler at a time. Each
 * private OnEvent_ method takes a decoded argument, takes a snapshot of its event's delegate and
 * walks the delegate's invocation list. A handler whose target implements ISynchronizeInvoke and
 * reports InvokeRequired runs synchronously on that target's thread; every other handler runs on
 * the calling thread. An exception from one handler is logged through the static logger shared via
 * SnaccROSEBase and does not stop the remaining handlers. All nine raisers follow this pattern and
 * differ only in event, delegate and argument type.
 */
using System;
using System.ComponentModel;
using IxmeRen;
using NLog;
using System.Security.Cryptography;

namespace BradaZa
{
    #region ROSE objects
    
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
#pragma warning disable 67
        /// <summary>
        /// Private, so only code inside this partial class can raise the event; with zero
        /// subscribers the event field is null and the method returns without calling anything.
        /// </summary>
        void OnEvent_asnMyUpdateClientContent(AsnMyUpdateClientContentArgument argument)
        {
            // Reading the event into a local once means a subscriber added or removed on another
            // thread during the loop cannot change the list being walked, nor turn it null between
            // the check and the loop.
            asnMyUpdateClientContent eventHandler = this.MyUpdateClientContent;
            if (eventHandler != null)
            {
                // GetInvocationList splits the multicast delegate so each subscriber gets its own
                // try block; calling the multicast delegate directly would skip every handler
                // after the first one that throws.
                foreach (asnMyUpdateClientContent eventInstance in eventHandler.GetInvocationList())
                {
                    // Target is null for a static handler, and for any object that does not
                    // implement ISynchronizeInvoke the cast also gives null, so both cases fall
                    // through to the direct call.
                    ISynchronizeInvoke syncInvoke = eventInstance.Target as ISynchronizeInvoke;
                    try
                    {
                        // InvokeRequired is false when the raising thread already owns the target,
                        // so the handler is called directly without marshalling.
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            // Invoke blocks the raising thread until the handler has finished on
                            // the target's thread; the object array supplies the two handler
                            // parameters in order, sender first and argument second.
                            syncInvoke.Invoke(eventInstance, new Object[] { this, argument });
                        }
                        else
                        {
                            eventInstance(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The raiser's own name is the log message, so the entry shows which event
                        // failed; for example, with three subscribers where the second throws, the
                        // first runs, the second's exception is logged here and the third still
                        // runs.
                        IxmeRen.SnaccROSEBase.m_Log.ErrorException("OnEvent_asnMyUpdateClientContent", ex);
                    }
                }
            }
        }
#pragma warning restore 67

        /// <summary>
        /// Subscribers receive this instance as sender plus the contact-removal argument; raised
        /// through the method below.
        /// </summary>
        public event ENetROSEInterfaceROSE.asnContactRemoveContact ContactRemoveContact;
#pragma warning disable 67
        void OnEvent_asnContactRemoveContact(AsnContactRemoveContactArgument argument)
        {
            asnContactRemoveContact eventHandler = this.ContactRemoveContact;
            if (eventHandler != null)
            {
                foreach (asnContactRemoveContact eventInstance in eventHandler.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = eventInstance.Target as ISynchronizeInvoke;
                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            // Because this call sits inside the try, an exception thrown by Invoke
                            // itself, and not only by the handler, is also caught and logged
                            // below.
                            syncInvoke.Invoke(eventInstance, new Object[] { this, argument });
                        }
                        else
                        {
                            // Handlers run one after another, so a slow handler called here delays
                            // every subscriber after it in the list.
                            eventInstance(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catching Exception covers every failure type, so a faulty handler never
                        // makes this raiser throw back to its caller.
                        IxmeRen.SnaccROSEBase.m_Log.ErrorException("OnEvent_asnContactRemoveContact", ex);
                    }
                }
            }
        }
#pragma warning restore 67

        /// <summary>
        /// Subscribers receive this instance and the absent-state argument; raised only through
        /// OnEvent_asnUpdateMyAbsentState.
        /// </summary>
        public event ENetROSEInterfaceROSE.asnUpdateMyAbsentState UpdateMyAbsentState;
#pragma warning disable 67
        void OnEvent_asnUpdateMyAbsentState(AsnUpdateMyAbsentStateArgument argument)
        {
            asnUpdateMyAbsentState eventHandler = this.UpdateMyAbsentState;
            if (eventHandler != null)
            {
                foreach (asnUpdateMyAbsentState eventInstance in eventHandler.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = eventInstance.Target as ISynchronizeInvoke;
                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            // A target needing marshalling holds up the whole loop until its
                            // thread processes the call, so later subscribers wait for it.
                            syncInvoke.Invoke(eventInstance, new Object[] { this, argument });
                        }
                        else
                        {
                            eventInstance(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        IxmeRen.SnaccROSEBase.m_Log.ErrorException("OnEvent_asnUpdateMyAbsentState", ex);
                    }
                }
            }
        }
#pragma warning restore 67

        /// <summary>
        /// Subscribers receive this instance and the custom-note argument; raised through the
        /// method below.
        /// </summary>
        public event ENetROSEInterfaceROSE.asnUpdateMyCustomNote UpdateMyCustomNote;
#pragma warning disable 67
        void OnEvent_asnUpdateMyCustomNote(AsnUpdateMyCustomNoteArgument argument)
        {
            asnUpdateMyCustomNote eventHandler = this.UpdateMyCustomNote;
            if (eventHandler != null)
            {
                foreach (asnUpdateMyCustomNote eventInstance in eventHandler.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = eventInstance.Target as ISynchronizeInvoke;
                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(eventInstance, new Object[] { this, argument });
                        }
                        else
                        {
                            eventInstance(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        IxmeRen.SnaccROSEBase.m_Log.ErrorException("OnEvent_asnUpdateMyCustomNote", ex);
                    }
                }
            }
        }
#pragma warning restore 67

        /// <summary>
        /// Subscribers receive this instance and the client-side mail argument; raised through the
        /// method below.
        /// </summary>
        public event ENetROSEInterfaceROSE.asnSendClientSideMail SendClientSideMail;
#pragma warning disable 67
        void OnEvent_asnSendClientSideMail(AsnSendClientSideMailArgument argument)
        {
            asnSendClientSideMail eventHandler = this.SendClientSideMail;
            if (eventHandler != null)
            {
                foreach (asnSendClientSideMail eventInstance in eventHandler.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = eventInstance.Target as ISynchronizeInvoke;
                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(eventInstance, new Object[] { this, argument });
                        }
                        else
                        {
                            eventInstance(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        IxmeRen.SnaccROSEBase.m_Log.ErrorException("OnEvent_asnSendClientSideMail", ex);
                    }
                }
            }
        }
#pragma warning restore 67

        /// <summary>
        /// Subscribers receive this instance and the preferred-contact argument; raised through the
        /// method below.
        /// </summary>
        public event ENetROSEInterfaceROSE.asnSetPreferredContactRef SetPreferredContactRef;
#pragma warning disable 67
        void OnEvent_asnSetPreferredContactRef(AsnSetPreferredContactRefArgument argument)
        {
            asnSetPreferredContactRef eventHandler = this.SetPreferredContactRef;
            if (eventHandler != null)
            {
                foreach (asnSetPreferredContactRef eventInstance in eventHandler.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = eventInstance.Target as ISynchronizeInvoke;
                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(eventInstance, new Object[] { this, argument });
                        }
                        else
                        {
                            eventInstance(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        IxmeRen.SnaccROSEBase.m_Log.ErrorException("OnEvent_asnSetPreferredContactRef", ex);
                    }
                }
            }
        }
#pragma warning restore 67

        /// <summary>
        /// Delivers a single result entry to each subscriber, together with this instance as
        /// sender.
        /// </summary>
        public event ENetROSEInterfaceROSE.asnContactStatusResultEvent ContactStatusResultEvent;
#pragma warning disable 67
        /// <summary>
        /// Unlike the other raisers, this one takes an AsnContactStatusResultEntry rather than an
        /// Argument type, so each raise hands subscribers exactly one entry.
        /// </summary>
        void OnEvent_asnContactStatusResultEvent(AsnContactStatusResultEntry argument)
        {
            asnContactStatusResultEvent eventHandler = this.ContactStatusResultEvent;
            if (eventHandler != null)
            {
                foreach (asnContactStatusResultEvent eventInstance in eventHandler.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = eventInstance.Target as ISynchronizeInvoke;
                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(eventInstance, new Object[] { this, argument });
                        }
                        else
                        {
                            eventInstance(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logged under this raiser's name like the others, so failures of
                        // contact-status handlers can be told apart from those of other events in
                        // the log.
                        IxmeRen.SnaccROSEBase.m_Log.ErrorException("OnEvent_asnContactStatusResultEvent", ex);
                    }
                }
            }
        }
#pragma warning restore 67

        /// <summary>
        /// Subscribers receive this instance and the SMS status argument; raised through the method
        /// below.
        /// </summary>
        public event ENetROSEInterfaceROSE.asnSMSStatusNotify SMSStatusNotify;
#pragma warning disable 67
        void OnEvent_asnSMSStatusNotify(AsnSMSStatusNotifyArgument argument)
        {
            asnSMSStatusNotify eventHandler = this.SMSStatusNotify;
            if (eventHandler != null)
            {
                foreach (asnSMSStatusNotify eventInstance in eventHandler.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = eventInstance.Target as ISynchronizeInvoke;
                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(eventInstance, new Object[] { this, argument });
                        }
                        else
                        {
                            eventInstance(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        IxmeRen.SnaccROSEBase.m_Log.ErrorException("OnEvent_asnSMSStatusNotify", ex);
                    }
                }
            }
        }
#pragma warning restore 67

        /// <summary>
        /// Subscribers receive this instance and the remote-invoke-complete argument; raised
        /// through the method below.
        /// </summary>
        public event ENetROSEInterfaceROSE.asnRemoteInvokeComplete RemoteInvokeComplete;
#pragma warning disable 67
        /// <summary>
        /// Follows the same snapshot, per-handler marshalling and per-handler logging steps as the
        /// raisers above.
        /// </summary>
        void OnEvent_asnRemoteInvokeComplete(AsnRemoteInvokeCompleteArgument argument)
        {
            asnRemoteInvokeComplete eventHandler = this.RemoteInvokeComplete;
            if (eventHandler != null)
            {
                foreach (asnRemoteInvokeComplete eventInstance in eventHandler.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = eventInstance.Target as ISynchronizeInvoke;
                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(eventInstance, new Object[] { this, argument });
                        }
                        else
                        {
                            eventInstance(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        // After logging, the loop moves on to the next subscriber, so the method
                        // always returns normally once every handler in the snapshot has been
                        // tried.
                        IxmeRen.SnaccROSEBase.m_Log.ErrorException("OnEvent_asnRemoteInvokeComplete", ex);
                    }
                }
            }
        }
#pragma warning restore 67
    }
    #endregion
}
