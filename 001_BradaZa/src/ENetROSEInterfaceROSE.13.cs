/*
 * Maps the configuration-manager operations onto a partial remote-operations class by pairing each
 * operation with a fixed numeric id. Outgoing requests go through Invoke_ wrappers that pass the
 * caller's argument, result and error objects plus a timeout to the base AsnInvoke, tagged with
 * the matching id. The one outgoing notification goes through AsnEvent the same way, with no
 * result or timeout. Inbound requests land in virtual OnInvoke_ callbacks that report
 * ECallBackInvokeError until a subclass overrides them. Inbound DB-connection notifications are
 * fanned out to subscribers, on each subscriber's own thread where it asks for that.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;
using NLog;

namespace BradaZa
{
    /* declarations for PROS AsnConfigurationManager */

    /* operation PSAPs for PROS-AsnConfigurationManager */
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
        /* Operation numbers */
        public const int OPID_asnConfigurationManagerDeleteConfiguration = 4807;
        /// <summary>
        /// The ids are not in numeric order: delete is 4807 while create and update are 4805 and
        /// 4806. Each id is the only thing that tells AsnInvoke or AsnEvent which operation is
        /// meant, so two constants sharing a value would make those operations indistinguishable.
        /// </summary>
        public const int OPID_asnConfigurationManagerCreateConfiguration = 4805;
        public const int OPID_asnConfigurationManagerUpdateConfiguration = 4806;
        public const int OPID_asnConfigurationManagerManipulateConfiguration = 4809;
        public const int OPID_asnConfigurationManagerGetFullSync = 4804;
        public const int OPID_asnConfigurationManagerUpdate = 4820;
        /// <summary>
        /// This id is used only by the outgoing Event_ sender below, not by any Invoke_ wrapper.
        /// </summary>
        public const int OPID_asnConfigurationManagerDBConnectionChangedEvent = 4821;
        public const int OPID_asnConfigurationManagerSubscribeForeignConfig = 4822;
        /// <summary>
        /// Unsubscribe takes the same argument type as subscribe, so this id (4823 versus 4822) is
        /// all that separates the two requests.
        /// </summary>
        public const int OPID_asnConfigurationManagerUnsubscribeForeignConfig = 4823;
        /// <summary>
        /// ForeignConfigUpdate and Update (4820) share AsnConfigurationManagerUpdateArgument, so
        /// only the id says which one a request is.
        /// </summary>
        public const int OPID_asnConfigurationManagerForeignConfigUpdate = 4824;
        public const int OPID_asnConfigurationManagerIsAlife = 4810;
        public const int OPID_asnConfigurationManagerUpdateOrCreateConfigurationOpStatus = 4830;

        /* Invokes */
        public long Invoke_asnConfigurationManagerDeleteConfiguration(AsnConfigurationManagerDeleteConfigurationArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
        {
            // Each wrapper forwards its parameters unchanged and returns AsnInvoke's long result
            // as is. Only the operation id differs between the wrappers, so a new operation needs
            // a new constant and a new wrapper that passes it.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerDeleteConfiguration);
        }

        public long Invoke_asnConfigurationManagerCreateConfiguration(AsnConfigurationManagerCreateConfigurationArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerCreateConfiguration);
        }

        public long Invoke_asnConfigurationManagerUpdateConfiguration(AsnConfigurationManagerUpdateConfigurationArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerUpdateConfiguration);
        }

        public long Invoke_asnConfigurationManagerManipulateConfiguration(AsnConfigurationManagerManipulateConfigurationArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerManipulateConfiguration);
        }

        /// <summary>
        /// GetFullSync is the only wrapper here whose result is
        /// AsnConfigurationManagerGetFullSyncResult; every other one except IsAlife fills an
        /// AsnConfigurationManagerCRUDResult.
        /// </summary>
        public long Invoke_asnConfigurationManagerGetFullSync(AsnConfigurationManagerGetFullSyncArgument argument, AsnConfigurationManagerGetFullSyncResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerGetFullSync);
        }

        public long Invoke_asnConfigurationManagerUpdate(AsnConfigurationManagerUpdateArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerUpdate);
        }

        public long Invoke_asnConfigurationManagerSubscribeForeignConfig(AsnConfigurationManagerSubscribeForeignConfigArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerSubscribeForeignConfig);
        }

        /// <summary>
        /// The argument type is the subscribe argument, so a caller fills it the same way as for
        /// SubscribeForeignConfig.
        /// </summary>
        public long Invoke_asnConfigurationManagerUnsubscribeForeignConfig(AsnConfigurationManagerSubscribeForeignConfigArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerUnsubscribeForeignConfig);
        }

        /// <summary>
        /// The argument type matches Invoke_asnConfigurationManagerUpdate; picking this method
        /// instead is what selects id 4824.
        /// </summary>
        public long Invoke_asnConfigurationManagerForeignConfigUpdate(AsnConfigurationManagerUpdateArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerForeignConfigUpdate);
        }

        /// <summary>
        /// IsAlife has its own argument and result types, unlike the CRUD-style operations around
        /// it.
        /// </summary>
        public long Invoke_asnConfigurationManagerIsAlife(AsnConfigurationManagerIsAlifeArgument argument, AsnConfigurationManagerIsAlifeResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerIsAlife);
        }

        public long Invoke_asnConfigurationManagerUpdateOrCreateConfigurationOpStatus(AsnConfigurationManagerUpdateOrCreateConfigurationOpStatusArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerUpdateOrCreateConfigurationOpStatus);
        }

        /* Events */
        public long Event_asnConfigurationManagerDBConnectionChangedEvent(AsnConfigurationManagerDBConnectionChangedEventArgument argument)
        {
            // Events pass no result, error or timeout, so the caller gets back only AsnEvent's
            // long value.
            return AsnEvent(argument, OPID_asnConfigurationManagerDBConnectionChangedEvent);
        }

        /* Callbacks */
        public virtual InvokeResult OnInvoke_asnConfigurationManagerConnectToDatabase(AsnConfigurationManagerConnectToDatabaseArgument argument, AsnConfigurationManagerConnectToDatabaseResult result, AsnRequestError error)
        {
            // Every OnInvoke_ default returns ECallBackInvokeError without touching result or
            // error. An operation therefore reports that error to the caller until a subclass
            // overrides its callback.
            return InvokeResult.ECallBackInvokeError;
        }

        /// <summary>
        /// The create, update, update-or-create and delete setting callbacks all share
        /// AsnConfigurationManagerCRUDResult as their result type, like the whole-configuration
        /// callbacks below.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnConfigurationManagerCreateConfigurationSetting(AsnConfigurationManagerCreateConfigurationSettingArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
        {
            return InvokeResult.ECallBackInvokeError;
        }

        public virtual InvokeResult OnInvoke_asnConfigurationManagerUpdateConfigurationSetting(AsnConfigurationManagerUpdateConfigurationSettingArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
        {
            return InvokeResult.ECallBackInvokeError;
        }

        public virtual InvokeResult OnInvoke_asnConfigurationManagerUpdateOrCreateConfigurationSetting(AsnConfigurationManagerUpdateOrCreateConfigurationSettingArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
        {
            return InvokeResult.ECallBackInvokeError;
        }

        public virtual InvokeResult OnInvoke_asnConfigurationManagerDeleteConfigurationSetting(AsnConfigurationManagerDeleteConfigurationSettingArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
        {
            return InvokeResult.ECallBackInvokeError;
        }

        public virtual InvokeResult OnInvoke_asnConfigurationManagerDeleteConfiguration(AsnConfigurationManagerDeleteConfigurationArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
        {
            return InvokeResult.ECallBackInvokeError;
        }

        public virtual InvokeResult OnInvoke_asnConfigurationManagerCreateConfiguration(AsnConfigurationManagerCreateConfigurationArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
        {
            return InvokeResult.ECallBackInvokeError;
        }

        public virtual InvokeResult OnInvoke_asnConfigurationManagerUpdateConfiguration(AsnConfigurationManagerUpdateConfigurationArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
        {
            return InvokeResult.ECallBackInvokeError;
        }

        public virtual InvokeResult OnInvoke_asnConfigurationManagerManipulateConfiguration(AsnConfigurationManagerManipulateConfigurationArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
        {
            return InvokeResult.ECallBackInvokeError;
        }

        /// <summary>
        /// An override fills the GetFullSync result object it is handed rather than returning data,
        /// since the return value is only an InvokeResult status.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnConfigurationManagerGetFullSync(AsnConfigurationManagerGetFullSyncArgument argument, AsnConfigurationManagerGetFullSyncResult result, AsnRequestError error)
        {
            return InvokeResult.ECallBackInvokeError;
        }

        public virtual InvokeResult OnInvoke_asnConfigurationManagerUpdate(AsnConfigurationManagerUpdateArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
        {
            return InvokeResult.ECallBackInvokeError;
        }

        public virtual InvokeResult OnInvoke_asnConfigurationManagerSubscribeForeignConfig(AsnConfigurationManagerSubscribeForeignConfigArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
        {
            return InvokeResult.ECallBackInvokeError;
        }

        /// <summary>
        /// The override receives the subscribe argument type, the same as
        /// OnInvoke_asnConfigurationManagerSubscribeForeignConfig.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnConfigurationManagerUnsubscribeForeignConfig(AsnConfigurationManagerSubscribeForeignConfigArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
        {
            return InvokeResult.ECallBackInvokeError;
        }

        public virtual InvokeResult OnInvoke_asnConfigurationManagerForeignConfigUpdate(AsnConfigurationManagerUpdateArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
        {
            return InvokeResult.ECallBackInvokeError;
        }

        /// <summary>
        /// Overrides answer the liveness check through the supplied IsAlife result object.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnConfigurationManagerIsAlife(AsnConfigurationManagerIsAlifeArgument argument, AsnConfigurationManagerIsAlifeResult result, AsnRequestError error)
        {
            return InvokeResult.ECallBackInvokeError;
        }

        public virtual InvokeResult OnInvoke_asnConfigurationManagerUpdateOrCreateConfigurationOpStatus(AsnConfigurationManagerUpdateOrCreateConfigurationOpStatusArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
        {
            return InvokeResult.ECallBackInvokeError;
        }

        /// <summary>
        /// The field is null while nobody is subscribed, which is why the dispatcher checks it
        /// before use.
        /// </summary>
        public event asnConfigurationManagerDBConnectionChangedEvent ConfigurationManagerDBConnectionChangedEvent;

        void OnEvent_asnConfigurationManagerDBConnectionChangedEvent(AsnConfigurationManagerDBConnectionChangedEventArgument argument)
        {
            // Without this check, calling GetInvocationList on an event with no subscribers would
            // throw a NullReferenceException.
            if (ConfigurationManagerDBConnectionChangedEvent != null)
            {
                // Walking the invocation list calls each handler on its own, so one that throws is
                // caught below and the rest still run.
                foreach (asnConfigurationManagerDBConnectionChangedEvent Invoker in ConfigurationManagerDBConnectionChangedEvent.GetInvocationList())
                {
                    // Target is null for static handlers and is not an ISynchronizeInvoke for most
                    // objects; in both cases the cast gives null and the handler is called
                    // directly.
                    System.ComponentModel.ISynchronizeInvoke SyncInvoke = Invoker.Target as System.ComponentModel.ISynchronizeInvoke;
                    try
                    {
                        // ISynchronizeInvoke.Invoke blocks until the handler has run on the
                        // target's thread. The sender (this) and the argument are passed in the
                        // same order as in the direct call.
                        if (SyncInvoke != null && SyncInvoke.InvokeRequired)
                            SyncInvoke.Invoke(Invoker, new object[] { this, argument });
                        else
                            Invoker(this, argument);
                    }
                    catch (Exception ex)
                    {
                        // The exception is logged and not rethrown. The remaining handlers still
                        // run, and neither the inbound caller nor other subscribers learn of the
                        // failure.
                        m_Log.ErrorException("OnEvent_asnConfigurationManagerDBConnectionChangedEvent", ex);
                    }
                }
            }
        }
    } /* END-SET */
}
