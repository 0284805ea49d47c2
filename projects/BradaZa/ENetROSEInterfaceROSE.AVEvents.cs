/*
 * Defines a series of public events on ENetROSEInterfaceROSE, each paired with a private raiser
 * that hands one argument object to every subscriber. Each raiser takes a snapshot of its event's
 * delegate and does nothing when no one has subscribed. Otherwise it walks the invocation list in
 * subscription order. A subscriber whose target implements ISynchronizeInvoke and reports
 * InvokeRequired is called through Invoke on that target's thread; every other subscriber is
 * called directly on the raising thread. Exceptions from a single subscriber are caught and logged
 * through m_Log under the raiser's name, so the remaining subscribers still run and nothing
 * propagates back to whoever raised the event.
 */
using System;
using System.ComponentModel;

namespace BradaZa
{
    public abstract partial class ENetROSEInterfaceROSE : IxmeRen.SnaccROSEBase
    {
        /// <summary>
        /// Raises AVDropCall, passing this instance as sender and the given argument unchanged to
        /// each subscriber. It returns only after every subscriber has run or failed, because both
        /// the direct call and ISynchronizeInvoke.Invoke are synchronous.
        /// </summary>
        private void OnEvent_asnAVDropCall(AsnAVDropCallArgument argument)
        {
            // The field is read once into a local, so a subscriber added or removed on another
            // thread between the null check and GetInvocationList cannot turn the check into a
            // null dereference. Later changes to the event do not affect this raise.
            ENetROSEInterfaceROSE.asnAVDropCall asnAVDropCall = this.AVDropCall;
            // With no subscribers the event field is null and the method returns without logging
            // or calling anything.
            if (!(asnAVDropCall == null))
            {
                // Each subscriber is handled separately instead of invoking the multicast delegate
                // once. A single call would stop at the first exception and would run every
                // handler on this thread, with no chance to marshal any of them.
                Delegate[] invocationList = asnAVDropCall.GetInvocationList();
                for (int i = 0; i < invocationList.Length; i++)
                {
                    // Target is null for a static handler, and for any object that does not
                    // implement ISynchronizeInvoke the cast also yields null. Both cases fall
                    // through to the direct call below.
                    ISynchronizeInvoke synchronizeInvoke = invocationList[i].Target as ISynchronizeInvoke;
                    try
                    {
                        // Only a target that both implements ISynchronizeInvoke and says
                        // InvokeRequired is marshalled. For example, a handler on a form raised
                        // from a worker thread goes through Invoke, while the same handler raised
                        // on the form's own thread is called directly.
                        if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                        {
                            // The object array must follow the delegate's parameter order, sender
                            // first and argument second, because Invoke binds the array to the
                            // delegate's parameters by position. The call waits until the target's
                            // thread has executed the handler.
                            synchronizeInvoke.Invoke((Delegate)invocationList[i], new object[]
                            {
                                this,
                                argument
                            });
                        }
                        else
                        {
                            ((ENetROSEInterfaceROSE.asnAVDropCall)invocationList[i])(this, argument);
                        }
                    }
                    catch (Exception e)
                    {
                        // The message carries the raiser's name plus the exception, and the loop
                        // moves on to the next subscriber. A handler that throws therefore cannot
                        // hide the event from handlers subscribed after it.
                        m_Log.ErrorException("OnEvent_asnAVDropCall", e);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribers receive this instance as sender and an AsnAVNewCallArgument through
        /// OnEvent_asnAVNewCall.
        /// </summary>
        public event asnAVNewCall AVNewCall;

        /// <summary>
        /// Delivers an AsnAVNewCallArgument to the AVNewCall subscribers, one at a time and in the
        /// order they subscribed.
        /// </summary>
        private void OnEvent_asnAVNewCall(AsnAVNewCallArgument argument)
        {
            ENetROSEInterfaceROSE.asnAVNewCall asnAVNewCall = this.AVNewCall;
            if (!(asnAVNewCall == null))
            {
                // Worked case: with three subscribers A, B and C where B throws, A runs, B's
                // exception is logged as "OnEvent_asnAVNewCall" and C still runs. The method
                // itself then returns normally.
                Delegate[] invocationList = asnAVNewCall.GetInvocationList();
                for (int i = 0; i < invocationList.Length; i++)
                {
                    ISynchronizeInvoke synchronizeInvoke = invocationList[i].Target as ISynchronizeInvoke;
                    try
                    {
                        // InvokeRequired is asked per subscriber, so one raise can mix marshalled
                        // and direct calls when subscribers belong to different threads.
                        if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                        {
                            synchronizeInvoke.Invoke((Delegate)invocationList[i], new object[]
                            {
                                this,
                                argument
                            });
                        }
                        else
                        {
                            ((ENetROSEInterfaceROSE.asnAVNewCall)invocationList[i])(this, argument);
                        }
                    }
                    catch (Exception e)
                    {
                        // Logging is the only reaction to a failing handler, so callers of this
                        // raiser cannot detect that a subscriber failed.
                        m_Log.ErrorException("OnEvent_asnAVNewCall", e);
                    }
                }
            }
        }

        /// <summary>
        /// Raised through OnEvent_asnAVCallStateChanged with an AsnAVCallStateChangedArgument.
        /// </summary>
        public event asnAVCallStateChanged AVCallStateChanged;

        /// <summary>
        /// Follows the same snapshot, per-subscriber dispatch and log-and-continue steps as the
        /// other raisers, for the AVCallStateChanged event.
        /// </summary>
        private void OnEvent_asnAVCallStateChanged(AsnAVCallStateChangedArgument argument)
        {
            ENetROSEInterfaceROSE.asnAVCallStateChanged asnAVCallStateChanged = this.AVCallStateChanged;
            if (!(asnAVCallStateChanged == null))
            {
                // The invocation list is a fresh array, so a handler that unsubscribes itself or
                // others while running does not change which handlers this loop still calls.
                Delegate[] invocationList = asnAVCallStateChanged.GetInvocationList();
                for (int i = 0; i < invocationList.Length; i++)
                {
                    ISynchronizeInvoke synchronizeInvoke = invocationList[i].Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                        {
                            // Every marshalled handler receives the same argument instance as the
                            // directly called ones, so a change one handler makes to its fields is
                            // visible to the handlers after it.
                            synchronizeInvoke.Invoke((Delegate)invocationList[i], new object[]
                            {
                                this,
                                argument
                            });
                        }
                        else
                        {
                            ((ENetROSEInterfaceROSE.asnAVCallStateChanged)invocationList[i])(this, argument);
                        }
                    }
                    catch (Exception e)
                    {
                        // The catch covers both paths, so an exception that reaches this thread
                        // from a marshalled call is logged the same way as one from a direct call.
                        m_Log.ErrorException("OnEvent_asnAVCallStateChanged", e);
                    }
                }
            }
        }

        /// <summary>
        /// Raised by OnEvent_asnAVCallMessage. Its AsnAVCallMessageArgument type is shared with the
        /// hold and retrieve events further down.
        /// </summary>
        public event asnAVCallMessage AVCallMessage;

        /// <summary>
        /// Delivers an AsnAVCallMessageArgument to the AVCallMessage subscribers.
        /// </summary>
        private void OnEvent_asnAVCallMessage(AsnAVCallMessageArgument argument)
        {
            ENetROSEInterfaceROSE.asnAVCallMessage asnAVCallMessage = this.AVCallMessage;
            if (!(asnAVCallMessage == null))
            {
                Delegate[] invocationList = asnAVCallMessage.GetInvocationList();
                for (int i = 0; i < invocationList.Length; i++)
                {
                    // A subscriber whose target is a plain object, not an ISynchronizeInvoke, runs
                    // on whichever thread called this raiser.
                    ISynchronizeInvoke synchronizeInvoke = invocationList[i].Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                        {
                            synchronizeInvoke.Invoke((Delegate)invocationList[i], new object[]
                            {
                                this,
                                argument
                            });
                        }
                        else
                        {
                            ((ENetROSEInterfaceROSE.asnAVCallMessage)invocationList[i])(this, argument);
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure is logged under this raiser's name, keeping messages from the
                        // different events apart in the log.
                        m_Log.ErrorException("OnEvent_asnAVCallMessage", e);
                    }
                }
            }
        }

        /// <summary>
        /// Raised through OnEvent_asnAVConnect with this instance as sender.
        /// </summary>
        public event asnAVConnect AVConnect;

        /// <summary>
        /// Passes an AsnAVConnectArgument to each AVConnect subscriber, handling failures one
        /// subscriber at a time.
        /// </summary>
        private void OnEvent_asnAVConnect(AsnAVConnectArgument argument)
        {
            ENetROSEInterfaceROSE.asnAVConnect asnAVConnect = this.AVConnect;
            if (!(asnAVConnect == null))
            {
                Delegate[] invocationList = asnAVConnect.GetInvocationList();
                for (int i = 0; i < invocationList.Length; i++)
                {
                    ISynchronizeInvoke synchronizeInvoke = invocationList[i].Target as ISynchronizeInvoke;
                    try
                    {
                        // When the target does not require invoking, for example because the raise
                        // already happens on its thread, the handler is called directly rather
                        // than through Invoke.
                        if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                        {
                            synchronizeInvoke.Invoke((Delegate)invocationList[i], new object[]
                            {
                                this,
                                argument
                            });
                        }
                        else
                        {
                            ((ENetROSEInterfaceROSE.asnAVConnect)invocationList[i])(this, argument);
                        }
                    }
                    catch (Exception e)
                    {
                        // The exception is not rethrown, so the loop continues with the next
                        // AVConnect subscriber.
                        m_Log.ErrorException("OnEvent_asnAVConnect", e);
                    }
                }
            }
        }

        /// <summary>
        /// Raised through OnEvent_asnAVAlert with an AsnAVAlertArgument.
        /// </summary>
        public event asnAVAlert AVAlert;

        /// <summary>
        /// Delivers an AsnAVAlertArgument to each AVAlert subscriber in subscription order.
        /// </summary>
        private void OnEvent_asnAVAlert(AsnAVAlertArgument argument)
        {
            ENetROSEInterfaceROSE.asnAVAlert asnAVAlert = this.AVAlert;
            if (!(asnAVAlert == null))
            {
                // A delegate subscribed twice appears twice in this list and is therefore called
                // twice per raise.
                Delegate[] invocationList = asnAVAlert.GetInvocationList();
                for (int i = 0; i < invocationList.Length; i++)
                {
                    ISynchronizeInvoke synchronizeInvoke = invocationList[i].Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                        {
                            synchronizeInvoke.Invoke((Delegate)invocationList[i], new object[]
                            {
                                this,
                                argument
                            });
                        }
                        else
                        {
                            ((ENetROSEInterfaceROSE.asnAVAlert)invocationList[i])(this, argument);
                        }
                    }
                    catch (Exception e)
                    {
                        // Logged with the name "OnEvent_asnAVAlert" before moving on to the next
                        // subscriber.
                        m_Log.ErrorException("OnEvent_asnAVAlert", e);
                    }
                }
            }
        }

        /// <summary>
        /// Raised through OnEvent_asnRequestSTUNandTURN with an AsnRequestSTUNandTURNArgument.
        /// </summary>
        public event asnRequestSTUNandTURN RequestSTUNandTURN;

        /// <summary>
        /// Passes an AsnRequestSTUNandTURNArgument to the RequestSTUNandTURN subscribers. The
        /// delegate has no return value, so this raiser collects nothing back from them.
        /// </summary>
        private void OnEvent_asnRequestSTUNandTURN(AsnRequestSTUNandTURNArgument argument)
        {
            ENetROSEInterfaceROSE.asnRequestSTUNandTURN asnRequestSTUNandTURN = this.RequestSTUNandTURN;
            if (!(asnRequestSTUNandTURN == null))
            {
                Delegate[] invocationList = asnRequestSTUNandTURN.GetInvocationList();
                for (int i = 0; i < invocationList.Length; i++)
                {
                    ISynchronizeInvoke synchronizeInvoke = invocationList[i].Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                        {
                            // The raising thread blocks here until the owning thread has run the
                            // handler, so subscribers are still called strictly one after another.
                            synchronizeInvoke.Invoke((Delegate)invocationList[i], new object[]
                            {
                                this,
                                argument
                            });
                        }
                        else
                        {
                            ((ENetROSEInterfaceROSE.asnRequestSTUNandTURN)invocationList[i])(this, argument);
                        }
                    }
                    catch (Exception e)
                    {
                        // Logged under "OnEvent_asnRequestSTUNandTURN"; the loop continues.
                        m_Log.ErrorException("OnEvent_asnRequestSTUNandTURN", e);
                    }
                }
            }
        }

        /// <summary>
        /// Raised through OnEvent_asnSTUNandTURNConfigChanged with an
        /// AsnSTUNandTURNConfigChangedArgument.
        /// </summary>
        public event asnSTUNandTURNConfigChanged STUNandTURNConfigChanged;

        /// <summary>
        /// Delivers an AsnSTUNandTURNConfigChangedArgument to the STUNandTURNConfigChanged
        /// subscribers.
        /// </summary>
        private void OnEvent_asnSTUNandTURNConfigChanged(AsnSTUNandTURNConfigChangedArgument argument)
        {
            ENetROSEInterfaceROSE.asnSTUNandTURNConfigChanged asnSTUNandTURNConfigChanged = this.STUNandTURNConfigChanged;
            if (!(asnSTUNandTURNConfigChanged == null))
            {
                // Subscribers added after this snapshot do not receive this raise; they first see
                // the next one.
                Delegate[] invocationList = asnSTUNandTURNConfigChanged.GetInvocationList();
                for (int i = 0; i < invocationList.Length; i++)
                {
                    ISynchronizeInvoke synchronizeInvoke = invocationList[i].Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                        {
                            synchronizeInvoke.Invoke((Delegate)invocationList[i], new object[]
                            {
                                this,
                                argument
                            });
                        }
                        else
                        {
                            ((ENetROSEInterfaceROSE.asnSTUNandTURNConfigChanged)invocationList[i])(this, argument);
                        }
                    }
                    catch (Exception e)
                    {
                        // Logged under "OnEvent_asnSTUNandTURNConfigChanged"; the remaining
                        // subscribers still run.
                        m_Log.ErrorException("OnEvent_asnSTUNandTURNConfigChanged", e);
                    }
                }
            }
        }

        /// <summary>
        /// The first of five media events whose raisers all take an AsnAVMediaChangeArgument and
        /// differ only in which event field they read.
        /// </summary>
        public event asnAVMakeMedia AVMakeMedia;

        /// <summary>
        /// Raises AVMakeMedia. Because the argument type is shared, a change to one media raiser
        /// must be matched in the other four to keep their behavior identical.
        /// </summary>
        private void OnEvent_asnAVMakeMedia(AsnAVMediaChangeArgument argument)
        {
            ENetROSEInterfaceROSE.asnAVMakeMedia asnAVMakeMedia = this.AVMakeMedia;
            if (!(asnAVMakeMedia == null))
            {
                Delegate[] invocationList = asnAVMakeMedia.GetInvocationList();
                for (int i = 0; i < invocationList.Length; i++)
                {
                    // A null Target, as for a static handler, makes this cast yield null and
                    // selects the direct call.
                    ISynchronizeInvoke synchronizeInvoke = invocationList[i].Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                        {
                            synchronizeInvoke.Invoke((Delegate)invocationList[i], new object[]
                            {
                                this,
                                argument
                            });
                        }
                        else
                        {
                            ((ENetROSEInterfaceROSE.asnAVMakeMedia)invocationList[i])(this, argument);
                        }
                    }
                    catch (Exception e)
                    {
                        // Logged under "OnEvent_asnAVMakeMedia"; the loop continues.
                        m_Log.ErrorException("OnEvent_asnAVMakeMedia", e);
                    }
                }
            }
        }

        /// <summary>
        /// A media event raised through OnEvent_asnAVNewMedia with an AsnAVMediaChangeArgument.
        /// </summary>
        public event asnAVNewMedia AVNewMedia;

        /// <summary>
        /// Delivers the shared media argument type to the AVNewMedia subscribers.
        /// </summary>
        private void OnEvent_asnAVNewMedia(AsnAVMediaChangeArgument argument)
        {
            ENetROSEInterfaceROSE.asnAVNewMedia asnAVNewMedia = this.AVNewMedia;
            if (!(asnAVNewMedia == null))
            {
                Delegate[] invocationList = asnAVNewMedia.GetInvocationList();
                for (int i = 0; i < invocationList.Length; i++)
                {
                    ISynchronizeInvoke synchronizeInvoke = invocationList[i].Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                        {
                            synchronizeInvoke.Invoke((Delegate)invocationList[i], new object[]
                            {
                                this,
                                argument
                            });
                        }
                        else
                        {
                            ((ENetROSEInterfaceROSE.asnAVNewMedia)invocationList[i])(this, argument);
                        }
                    }
                    catch (Exception e)
                    {
                        // A handler failure is logged under "OnEvent_asnAVNewMedia" and does not
                        // stop the other subscribers.
                        m_Log.ErrorException("OnEvent_asnAVNewMedia", e);
                    }
                }
            }
        }

        /// <summary>
        /// A media event raised through OnEvent_asnAVConnectMedia.
        /// </summary>
        public event asnAVConnectMedia AVConnectMedia;

        /// <summary>
        /// Passes an AsnAVMediaChangeArgument to each AVConnectMedia subscriber, marshalling where
        /// the target requires it.
        /// </summary>
        private void OnEvent_asnAVConnectMedia(AsnAVMediaChangeArgument argument)
        {
            ENetROSEInterfaceROSE.asnAVConnectMedia asnAVConnectMedia = this.AVConnectMedia;
            if (!(asnAVConnectMedia == null))
            {
                Delegate[] invocationList = asnAVConnectMedia.GetInvocationList();
                for (int i = 0; i < invocationList.Length; i++)
                {
                    ISynchronizeInvoke synchronizeInvoke = invocationList[i].Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                        {
                            synchronizeInvoke.Invoke((Delegate)invocationList[i], new object[]
                            {
                                this,
                                argument
                            });
                        }
                        else
                        {
                            ((ENetROSEInterfaceROSE.asnAVConnectMedia)invocationList[i])(this, argument);
                        }
                    }
                    catch (Exception e)
                    {
                        // Logged under "OnEvent_asnAVConnectMedia"; the loop continues.
                        m_Log.ErrorException("OnEvent_asnAVConnectMedia", e);
                    }
                }
            }
        }

        /// <summary>
        /// A media event raised through OnEvent_asnAVAlertMedia.
        /// </summary>
        public event asnAVAlertMedia AVAlertMedia;

        /// <summary>
        /// Delivers an AsnAVMediaChangeArgument to the AVAlertMedia subscribers.
        /// </summary>
        private void OnEvent_asnAVAlertMedia(AsnAVMediaChangeArgument argument)
        {
            ENetROSEInterfaceROSE.asnAVAlertMedia asnAVAlertMedia = this.AVAlertMedia;
            if (!(asnAVAlertMedia == null))
            {
                Delegate[] invocationList = asnAVAlertMedia.GetInvocationList();
                for (int i = 0; i < invocationList.Length; i++)
                {
                    ISynchronizeInvoke synchronizeInvoke = invocationList[i].Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                        {
                            synchronizeInvoke.Invoke((Delegate)invocationList[i], new object[]
                            {
                                this,
                                argument
                            });
                        }
                        else
                        {
                            ((ENetROSEInterfaceROSE.asnAVAlertMedia)invocationList[i])(this, argument);
                        }
                    }
                    catch (Exception e)
                    {
                        // Logged under "OnEvent_asnAVAlertMedia"; the remaining subscribers still
                        // run.
                        m_Log.ErrorException("OnEvent_asnAVAlertMedia", e);
                    }
                }
            }
        }

        /// <summary>
        /// The last of the five media events, raised through OnEvent_asnAVDropMedia.
        /// </summary>
        public event asnAVDropMedia AVDropMedia;

        /// <summary>
        /// Passes an AsnAVMediaChangeArgument to each AVDropMedia subscriber.
        /// </summary>
        private void OnEvent_asnAVDropMedia(AsnAVMediaChangeArgument argument)
        {
            ENetROSEInterfaceROSE.asnAVDropMedia asnAVDropMedia = this.AVDropMedia;
            if (!(asnAVDropMedia == null))
            {
                Delegate[] invocationList = asnAVDropMedia.GetInvocationList();
                for (int i = 0; i < invocationList.Length; i++)
                {
                    ISynchronizeInvoke synchronizeInvoke = invocationList[i].Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                        {
                            synchronizeInvoke.Invoke((Delegate)invocationList[i], new object[]
                            {
                                this,
                                argument
                            });
                        }
                        else
                        {
                            ((ENetROSEInterfaceROSE.asnAVDropMedia)invocationList[i])(this, argument);
                        }
                    }
                    catch (Exception e)
                    {
                        // Logged under "OnEvent_asnAVDropMedia"; the loop continues.
                        m_Log.ErrorException("OnEvent_asnAVDropMedia", e);
                    }
                }
            }
        }

        /// <summary>
        /// Reuses AsnAVCallMessageArgument, like AVCallMessage and the three events after this one.
        /// </summary>
        public event asnAVCallHold AVCallHold;

        /// <summary>
        /// Raises AVCallHold. The same argument type feeds AVCallHoldAck, AVCallRetrieve and
        /// AVCallRetrieveAck, so one argument class serves all four.
        /// </summary>
        private void OnEvent_asnAVCallHold(AsnAVCallMessageArgument argument)
        {
            ENetROSEInterfaceROSE.asnAVCallHold asnAVCallHold = this.AVCallHold;
            if (!(asnAVCallHold == null))
            {
                Delegate[] invocationList = asnAVCallHold.GetInvocationList();
                for (int i = 0; i < invocationList.Length; i++)
                {
                    ISynchronizeInvoke synchronizeInvoke = invocationList[i].Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                        {
                            synchronizeInvoke.Invoke((Delegate)invocationList[i], new object[]
                            {
                                this,
                                argument
                            });
                        }
                        else
                        {
                            ((ENetROSEInterfaceROSE.asnAVCallHold)invocationList[i])(this, argument);
                        }
                    }
                    catch (Exception e)
                    {
                        // Logged under "OnEvent_asnAVCallHold"; the loop continues.
                        m_Log.ErrorException("OnEvent_asnAVCallHold", e);
                    }
                }
            }
        }

        /// <summary>
        /// Raised through OnEvent_asnAVCallHoldAck with an AsnAVCallMessageArgument.
        /// </summary>
        public event asnAVCallHoldAck AVCallHoldAck;

        /// <summary>
        /// Delivers an AsnAVCallMessageArgument to the AVCallHoldAck subscribers. It is an
        /// independent event; nothing here ties its subscribers to AVCallHold.
        /// </summary>
        private void OnEvent_asnAVCallHoldAck(AsnAVCallMessageArgument argument)
        {
            ENetROSEInterfaceROSE.asnAVCallHoldAck asnAVCallHoldAck = this.AVCallHoldAck;
            if (!(asnAVCallHoldAck == null))
            {
                Delegate[] invocationList = asnAVCallHoldAck.GetInvocationList();
                for (int i = 0; i < invocationList.Length; i++)
                {
                    ISynchronizeInvoke synchronizeInvoke = invocationList[i].Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                        {
                            synchronizeInvoke.Invoke((Delegate)invocationList[i], new object[]
                            {
                                this,
                                argument
                            });
                        }
                        else
                        {
                            ((ENetROSEInterfaceROSE.asnAVCallHoldAck)invocationList[i])(this, argument);
                        }
                    }
                    catch (Exception e)
                    {
                        // Logged under "OnEvent_asnAVCallHoldAck"; the remaining subscribers still
                        // run.
                        m_Log.ErrorException("OnEvent_asnAVCallHoldAck", e);
                    }
                }
            }
        }

        /// <summary>
        /// Raised through OnEvent_asnAVCallRetrieve with an AsnAVCallMessageArgument.
        /// </summary>
        public event asnAVCallRetrieve AVCallRetrieve;

        /// <summary>
        /// Passes an AsnAVCallMessageArgument to each AVCallRetrieve subscriber.
        /// </summary>
        private void OnEvent_asnAVCallRetrieve(AsnAVCallMessageArgument argument)
        {
            ENetROSEInterfaceROSE.asnAVCallRetrieve asnAVCallRetrieve = this.AVCallRetrieve;
            if (!(asnAVCallRetrieve == null))
            {
                Delegate[] invocationList = asnAVCallRetrieve.GetInvocationList();
                for (int i = 0; i < invocationList.Length; i++)
                {
                    ISynchronizeInvoke synchronizeInvoke = invocationList[i].Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                        {
                            synchronizeInvoke.Invoke((Delegate)invocationList[i], new object[]
                            {
                                this,
                                argument
                            });
                        }
                        else
                        {
                            ((ENetROSEInterfaceROSE.asnAVCallRetrieve)invocationList[i])(this, argument);
                        }
                    }
                    catch (Exception e)
                    {
                        // Logged under "OnEvent_asnAVCallRetrieve"; the loop continues.
                        m_Log.ErrorException("OnEvent_asnAVCallRetrieve", e);
                    }
                }
            }
        }

        /// <summary>
        /// Raised through OnEvent_asnAVCallRetrieveAck with an AsnAVCallMessageArgument.
        /// </summary>
        public event asnAVCallRetrieveAck AVCallRetrieveAck;

        /// <summary>
        /// Delivers an AsnAVCallMessageArgument to the AVCallRetrieveAck subscribers.
        /// </summary>
        private void OnEvent_asnAVCallRetrieveAck(AsnAVCallMessageArgument argument)
        {
            ENetROSEInterfaceROSE.asnAVCallRetrieveAck asnAVCallRetrieveAck = this.AVCallRetrieveAck;
            if (!(asnAVCallRetrieveAck == null))
            {
                Delegate[] invocationList = asnAVCallRetrieveAck.GetInvocationList();
                for (int i = 0; i < invocationList.Length; i++)
                {
                    ISynchronizeInvoke synchronizeInvoke = invocationList[i].Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                        {
                            synchronizeInvoke.Invoke((Delegate)invocationList[i], new object[]
                            {
                                this,
                                argument
                            });
                        }
                        else
                        {
                            ((ENetROSEInterfaceROSE.asnAVCallRetrieveAck)invocationList[i])(this, argument);
                        }
                    }
                    catch (Exception e)
                    {
                        // Logged under "OnEvent_asnAVCallRetrieveAck"; the remaining subscribers
                        // still run.
                        m_Log.ErrorException("OnEvent_asnAVCallRetrieveAck", e);
                    }
                }
            }
        }

        /// <summary>
        /// The first of four events whose raisers all take an AsnAVTransferArgument.
        /// </summary>
        public event asnAVTransferGetID AVTransferGetID;

        /// <summary>
        /// Raises AVTransferGetID. Like every raiser here, it gives subscribers no way to return a
        /// value, so any result has to travel through the argument object or a later event.
        /// </summary>
        private void OnEvent_asnAVTransferGetID(AsnAVTransferArgument argument)
        {
            ENetROSEInterfaceROSE.asnAVTransferGetID asnAVTransferGetID = this.AVTransferGetID;
            if (!(asnAVTransferGetID == null))
            {
                Delegate[] invocationList = asnAVTransferGetID.GetInvocationList();
                for (int i = 0; i < invocationList.Length; i++)
                {
                    ISynchronizeInvoke synchronizeInvoke = invocationList[i].Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                        {
                            synchronizeInvoke.Invoke((Delegate)invocationList[i], new object[]
                            {
                                this,
                                argument
                            });
                        }
                        else
                        {
                            ((ENetROSEInterfaceROSE.asnAVTransferGetID)invocationList[i])(this, argument);
                        }
                    }
                    catch (Exception e)
                    {
                        // Logged under "OnEvent_asnAVTransferGetID"; the loop continues.
                        m_Log.ErrorException("OnEvent_asnAVTransferGetID", e);
                    }
                }
            }
        }

        /// <summary>
        /// Raised through OnEvent_asnAVTransferGetIDResult with an AsnAVTransferArgument.
        /// </summary>
        public event asnAVTransferGetIDResult AVTransferGetIDResult;

        /// <summary>
        /// Delivers an AsnAVTransferArgument to the AVTransferGetIDResult subscribers.
        /// </summary>
        private void OnEvent_asnAVTransferGetIDResult(AsnAVTransferArgument argument)
        {
            ENetROSEInterfaceROSE.asnAVTransferGetIDResult asnAVTransferGetIDResult = this.AVTransferGetIDResult;
            if (!(asnAVTransferGetIDResult == null))
            {
                Delegate[] invocationList = asnAVTransferGetIDResult.GetInvocationList();
                for (int i = 0; i < invocationList.Length; i++)
                {
                    ISynchronizeInvoke synchronizeInvoke = invocationList[i].Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                        {
                            synchronizeInvoke.Invoke((Delegate)invocationList[i], new object[]
                            {
                                this,
                                argument
                            });
                        }
                        else
                        {
                            ((ENetROSEInterfaceROSE.asnAVTransferGetIDResult)invocationList[i])(this, argument);
                        }
                    }
                    catch (Exception e)
                    {
                        // Logged under "OnEvent_asnAVTransferGetIDResult"; the remaining
                        // subscribers still run.
                        m_Log.ErrorException("OnEvent_asnAVTransferGetIDResult", e);
                    }
                }
            }
        }

        /// <summary>
        /// Raised through OnEvent_asnAVTransferStart with an AsnAVTransferArgument.
        /// </summary>
        public event asnAVTransferStart AVTransferStart;

        /// <summary>
        /// Passes an AsnAVTransferArgument to each AVTransferStart subscriber, marshalling to the
        /// target's thread where InvokeRequired says so.
        /// </summary>
        private void OnEvent_asnAVTransferStart(AsnAVTransferArgument argument)
        {
            ENetROSEInterfaceROSE.asnAVTransferStart asnAVTransferStart = this.AVTransferStart;
            if (!(asnAVTransferStart == null))
            {
                Delegate[] invocationList = asnAVTransferStart.GetInvocationList();
                for (int i = 0; i < invocationList.Length; i++)
                {
                    ISynchronizeInvoke synchronizeInvoke = invocationList[i].Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                        {
                            synchronizeInvoke.Invoke((Delegate)invocationList[i], new object[]
                            {
                                this,
                                argument
                            });
                        }
                        else
                        {
                            ((ENetROSEInterfaceROSE.asnAVTransferStart)invocationList[i])(this, argument);
                        }
                    }
                    catch (Exception e)
                    {
                        // Logged under "OnEvent_asnAVTransferStart"; the loop continues.
                        m_Log.ErrorException("OnEvent_asnAVTransferStart", e);
                    }
                }
            }
        }

        /// <summary>
        /// Raised through OnEvent_asnAVTransferStartResult, the last of the four transfer events.
        /// </summary>
        public event asnAVTransferStartResult AVTransferStartResult;

        /// <summary>
        /// Delivers an AsnAVTransferArgument to the AVTransferStartResult subscribers, one at a
        /// time and in subscription order.
        /// </summary>
        private void OnEvent_asnAVTransferStartResult(AsnAVTransferArgument argument)
        {
            ENetROSEInterfaceROSE.asnAVTransferStartResult asnAVTransferStartResult = this.AVTransferStartResult;
            if (!(asnAVTransferStartResult == null))
            {
                Delegate[] invocationList = asnAVTransferStartResult.GetInvocationList();
                for (int i = 0; i < invocationList.Length; i++)
                {
                    ISynchronizeInvoke synchronizeInvoke = invocationList[i].Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                        {
                            // As in the other raisers, the array order of sender then argument
                            // must match this event's delegate parameters for Invoke to bind them.
                            synchronizeInvoke.Invoke((Delegate)invocationList[i], new object[]
                            {
                                this,
                                argument
                            });
                        }
                        else
                        {
                            ((ENetROSEInterfaceROSE.asnAVTransferStartResult)invocationList[i])(this, argument);
                        }
                    }
                    catch (Exception e)
                    {
                        // Logged under "OnEvent_asnAVTransferStartResult"; the remaining
                        // subscribers still run and the raiser returns normally.
                        m_Log.ErrorException("OnEvent_asnAVTransferStartResult", e);
                    }
                }
            }
        }
    }
}
