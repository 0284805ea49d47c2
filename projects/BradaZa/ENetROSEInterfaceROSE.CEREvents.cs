/*
 * Carries the CER operations of the ROSE interface. Outgoing crash-dump notifications go through
 * AsnEvent with their operation id. Incoming client-stats invocations are rejected unless a
 * subclass overrides the handler. Six incoming event kinds are each exposed as a public .NET event
 * with a private dispatcher. Every dispatcher calls each subscriber in turn, moves the call onto
 * the subscriber's thread when needed, and logs rather than propagates any exception.
 */
namespace BradaZa
{
#pragma warning disable 0168
    using System;
    using IxmeRen;

    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
        /// <summary>
        /// Sends the argument as an unconfirmed event tagged OPID_asnCERSaveCrashDump and returns
        /// AsnEvent's long result unchanged, so callers interpret it exactly as they would for any
        /// other AsnEvent call.
        /// </summary>
        public long Event_asnCERSaveCrashDump(AsnCERCERSaveCrashDumpArgument argument)
        {
            long eventResult = AsnEvent(argument, OPID_asnCERSaveCrashDump);
            return eventResult;
        }

        /// <summary>
        /// The default answers every client-stats request with returnReject and leaves result and
        /// error untouched; a subclass must override this to fill result or error and return a
        /// different InvokeResult.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnCERGetClientStats(AsnCERGetClientStatsArgument argument,
                AsnCERGetClientStatsResult result, AsnRequestError error)
        { InvokeResult invokeResult = InvokeResult.returnReject; return invokeResult; }

        /// <summary>
        /// Subscribers receive this interface as sender plus the decoded argument, matching the
        /// two-element array built for marshalled calls below.
        /// </summary>
        public event asnCERLogClientEvent CERLogClientEvent;
        void OnEvent_asnCERLogClientEvent(AsnCERLogClientEventArgument argument)
        {
            // Copying the event into a local before the null test means a subscriber detaching on
            // another thread cannot turn the delegate null between the check and the loop.
            var handler = this.CERLogClientEvent; if (handler == null) return;

            // Walking the invocation list one delegate at a time, rather than calling the
            // multicast delegate once, lets each subscriber fail independently without skipping
            // those after it.
            foreach (asnCERLogClientEvent d in handler.GetInvocationList())
            {
                // Subscribers whose target implements ISynchronizeInvoke, such as a WinForms
                // control, must be called on their owning thread.
                var sync = d.Target as System.ComponentModel.ISynchronizeInvoke;
                try
                {
                    // Invoke blocks until the subscriber finishes on its own thread, so the
                    // dispatcher waits for the subscriber before moving to the next; when no
                    // marshalling is required the delegate runs directly on the calling thread.
                    if (sync != null && sync.InvokeRequired)
                        sync.Invoke(d, new object[] { this, argument });
                    else
                        d(this, argument);
                }
                catch (Exception ex) { m_Log.ErrorException("OnEvent_asnCERLogClientEvent", ex); }
            }
        }

        public event asnCERLogClientCrashes CERLogClientCrashes;
        /// <summary>
        /// Same per-subscriber dispatch, marshalling and logging as the client-event dispatcher,
        /// for crash reports.
        /// </summary>
        void OnEvent_asnCERLogClientCrashes(AsnCERLogClientCrashesArgument argument)
        {
            var handler = this.CERLogClientCrashes; if (handler == null) return;

            foreach (asnCERLogClientCrashes d in handler.GetInvocationList())
            {
                var sync = d.Target as System.ComponentModel.ISynchronizeInvoke;
                try
                {
                    if (sync != null && sync.InvokeRequired)
                        sync.Invoke(d, new object[] { this, argument });
                    else
                        d(this, argument);
                }
                catch (Exception ex) { m_Log.ErrorException("OnEvent_asnCERLogClientCrashes", ex); }
            }
        }

        public event asnCERSetClientLogDumpLevel CERSetClientLogDumpLevel;
        /// <summary>
        /// The log-dump-level dispatcher uses the identical pattern; each catch logs under its own
        /// method name so failures can be told apart.
        /// </summary>
        void OnEvent_asnCERSetClientLogDumpLevel(AsnCERSetClientLogDumpLevelArgument argument)
        {
            var handler = this.CERSetClientLogDumpLevel; if (handler == null) return;

            foreach (asnCERSetClientLogDumpLevel d in handler.GetInvocationList())
            {
                var sync = d.Target as System.ComponentModel.ISynchronizeInvoke;
                try
                {
                    if (sync != null && sync.InvokeRequired)
                        sync.Invoke(d, new object[] { this, argument });
                    else
                        d(this, argument);
                }
                catch (Exception ex) { m_Log.ErrorException("OnEvent_asnCERSetClientLogDumpLevel", ex); }
            }
        }

        public event asnCERFileOperationStatus CERFileOperationStatus;
        /// <summary>
        /// File-operation status updates follow the same pattern.
        /// </summary>
        void OnEvent_asnCERFileOperationStatus(AsnCERFileOperationStatusArgument argument)
        {
            var handler = this.CERFileOperationStatus; if (handler == null) return;

            foreach (asnCERFileOperationStatus d in handler.GetInvocationList())
            {
                var sync = d.Target as System.ComponentModel.ISynchronizeInvoke;
                try
                {
                    if (sync != null && sync.InvokeRequired)
                        sync.Invoke(d, new object[] { this, argument });
                    else
                        d(this, argument);
                }
                catch (Exception ex) { m_Log.ErrorException("OnEvent_asnCERFileOperationStatus", ex); }
            }
        }

        public event asnCERSaveLogFilePackage CERSaveLogFilePackage;
        /// <summary>
        /// Dispatches log-file-package notifications the same way.
        /// </summary>
        void OnEvent_asnCERSaveLogFilePackage(AsnCERSaveLogFilePackageArgument argument)
        {
            var handler = this.CERSaveLogFilePackage; if (handler == null) return;

            foreach (asnCERSaveLogFilePackage d in handler.GetInvocationList())
            {
                var sync = d.Target as System.ComponentModel.ISynchronizeInvoke;
                try
                {
                    if (sync != null && sync.InvokeRequired)
                        sync.Invoke(d, new object[] { this, argument });
                    else
                        d(this, argument);
                }
                catch (Exception ex) { m_Log.ErrorException("OnEvent_asnCERSaveLogFilePackage", ex); }
            }
        }

        public event asnCERSaveCrashDump CERSaveCrashDump;
        /// <summary>
        /// Incoming crash-dump events reuse the argument type that Event_asnCERSaveCrashDump sends.
        /// </summary>
        void OnEvent_asnCERSaveCrashDump(AsnCERCERSaveCrashDumpArgument argument)
        {
            var handler = this.CERSaveCrashDump; if (handler == null) return;

            foreach (asnCERSaveCrashDump d in handler.GetInvocationList())
            {
                var sync = d.Target as System.ComponentModel.ISynchronizeInvoke;
                try
                {
                    if (sync != null && sync.InvokeRequired)
                        sync.Invoke(d, new object[] { this, argument });
                    else
                        d(this, argument);
                }
                catch (Exception ex) { m_Log.ErrorException("OnEvent_asnCERSaveCrashDump", ex); }
            }
        }


    }


#pragma warning restore 0168
}
