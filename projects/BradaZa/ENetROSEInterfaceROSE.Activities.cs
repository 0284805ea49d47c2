/*
 * Sends two Activities requests through AsnInvoke and raises one Activities event to its
 * subscribers. Each Invoke method passes its argument, result and error objects and a timeout to
 * AsnInvoke, along with the operation's own id. The result and error objects are filled by that
 * call, and the return value passes its return code through unchanged.
 * OnEvent_asnActivitySourceContentPush calls each subscriber in turn, switching to a subscriber's
 * own thread when its target asks for that.
 */
using System;
using System.ComponentModel;
using IxmeRen;

namespace BradaZa
{
    /// <summary>
    /// Activities operations that RennoTro's ActivityController calls. No part names their
    /// operation ids; 800-802 are unused by every other operation of this class.
    /// </summary>
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
        public const int OPID_asnActivitiesSetEntryList = 800;
        public const int OPID_asnSetActivityContentPush = 801;
        public const int OPID_asnActivitySourceContentPush = 802;

        /// <summary>
        /// The caller creates result and error beforehand, and AsnInvoke fills whichever applies.
        /// </summary>
        public long Invoke_asnActivitiesSetEntryList(AsnActivitiesSetEntryListArgument argument, AsnActivitiesSetEntryListResult result, AsnRequestError error, int iTimeout)
        {
            long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnActivitiesSetEntryList);
            return iRet;
        }

        public long Invoke_asnSetActivityContentPush(AsnSetActivityContentPushArgument argument, AsnSetActivityContentPushResult result, AsnRequestError error, int iTimeout)
        {
            long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnSetActivityContentPush);
            return iRet;
        }

        /// <summary>
        /// Handlers receive the sender and the pushed argument.
        /// </summary>
        public delegate void asnActivitySourceContentPush(object sender, AsnGetActivityContentPushArgument argument);
        public event asnActivitySourceContentPush ActivitySourceContentPush;
        void OnEvent_asnActivitySourceContentPush(AsnGetActivityContentPushArgument argument)
        {
            // The copy keeps the handler list fixed for this call, even if handlers are added or
            // removed meanwhile.
            asnActivitySourceContentPush evt = ActivitySourceContentPush;
            if (evt != null)
            {
                // Handlers are called one by one, so an exception in one handler does not stop the
                // ones after it.
                foreach (asnActivitySourceContentPush sink in evt.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;
                    try
                    {
                        // A handler whose target is an ISynchronizeInvoke needing a thread switch
                        // is run through Invoke, which blocks until that handler has finished.
                        // Every other handler runs directly on the calling thread.
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                            syncInvoke.Invoke(sink, new object[] { this, argument });
                        else
                            sink(this, argument);
                    }
                    catch (System.Exception ex)
                    {
                        // The exception is logged and the loop goes on with the next handler.
                        // Nothing is rethrown to the code that raised the event.
                        m_Log.ErrorException("OnEvent_asnActivitySourceContentPush", ex);
                    }
                }
            }
        }
    }
}
