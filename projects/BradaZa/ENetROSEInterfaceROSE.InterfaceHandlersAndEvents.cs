/*
 * Supplies default server-side behaviour for ROSE operations and raises ROSE events for the
 * abstract ENetROSEInterfaceROSE class. Each OnInvoke_ method is a virtual hook that receives an
 * argument, a result and an error object. Unless a derived class overrides it, the hook returns
 * InvokeResult.returnReject and writes nothing into result or error. Each event is paired with a
 * private OnEvent_ method that takes a snapshot of the subscriber list and calls every subscriber
 * in turn. The call is marshalled onto the subscriber's thread when its target implements
 * ISynchronizeInvoke and reports InvokeRequired. A subscriber that throws is logged through m_Log
 * and passed over, so the remaining subscribers are still notified.
 */
using System;
using System.Security.Principal;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Channels;
using System.ComponentModel;
using System.Reflection;
namespace BradaZa
{
    public abstract partial class ENetROSEInterfaceROSE : IxmeRen.SnaccROSEBase
    { 
        /// <summary>
        /// Base hook for the asnGetContactByEntryID operation. The argument, result and error
        /// arrive as separate objects, so an override can write its answer into result or its
        /// failure details into error, and report the outcome through the returned InvokeResult.
        /// This version writes into neither and returns returnReject. Every OnInvoke_ method here
        /// has the same shape, so overriding one changes only that operation and leaves the others
        /// rejecting.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnGetContactByEntryID(AsnGetContactByEntryIDArgument argument, AsnGetContactByEntryIDResult result, AsnRequestError error)
        {
            // returnReject is the only value that any of these base handlers produce.
            IxmeRen.SnaccROSEBase.InvokeResult retValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return retValue;
        }

        /// <summary>
        /// Base hook for asnGetPreferredContactRef. With no override, the
        /// AsnGetPreferredContactRefResult passed in is returned to the caller unchanged, alongside
        /// returnReject.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnGetPreferredContactRef(AsnGetPreferredContactRefArgument argument, AsnGetPreferredContactRefResult result, AsnRequestError error)
        {
            IxmeRen.SnaccROSEBase.InvokeResult retValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return retValue;
        }

        /// <summary>
        /// Base hook for asnDatabaseConnectorLogin. Without an override, every login invoke gets
        /// returnReject, and neither the result nor the AsnRequestError is filled in.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnDatabaseConnectorLogin(AsnDatabaseConnectorLoginArgument argument, AsnDatabaseConnectorLoginResult result, AsnRequestError error)
        {
            IxmeRen.SnaccROSEBase.InvokeResult retValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return retValue;
        }

        /// <summary>
        /// Base hook for asnDatabaseConnectorLogoff. It is rejected by default, independently of
        /// asnDatabaseConnectorLogin, so overriding the login hook alone still leaves logoff
        /// returning returnReject.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnDatabaseConnectorLogoff(AsnDatabaseConnectorLogoffArgument argument, AsnDatabaseConnectorLogoffResult result, AsnRequestError error)
        {
            IxmeRen.SnaccROSEBase.InvokeResult retValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return retValue;
        }

        /// <summary>
        /// Base hook for asnGetPhoneBooks. An override must populate AsnGetPhoneBooksResult itself;
        /// this body never reads the argument.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnGetPhoneBooks(AsnGetPhoneBooksArgument argument, AsnGetPhoneBooksResult result, AsnRequestError error)
        {
            IxmeRen.SnaccROSEBase.InvokeResult retValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return retValue;
        }

        /// <summary>
        /// Base hook for asnSetUserPropertyBag. Nothing from the argument is stored here, so unless
        /// the method is overridden, the property bag sent with the invoke is discarded and
        /// returnReject is returned.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnSetUserPropertyBag(AsnSetUserPropertyBagArgument argument, AsnSetUserPropertyBagResult result, AsnRequestError error)
        {
            IxmeRen.SnaccROSEBase.InvokeResult retValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return retValue;
        }

        /// <summary>
        /// Base hook for asnGetServerBasedClientSettings. It is a separate virtual method from the
        /// matching Set hook below, so each one must be overridden on its own.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnGetServerBasedClientSettings(AsnGetServerBasedClientSettingsArgument argument, AsnGetServerBasedClientSettingsResult result, AsnRequestError error)
        {
            IxmeRen.SnaccROSEBase.InvokeResult retValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return retValue;
        }

        /// <summary>
        /// Base hook for asnSetServerBasedClientSettings. By default it returns returnReject,
        /// leaves the result untouched and applies nothing from the argument.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnSetServerBasedClientSettings(AsnSetServerBasedClientSettingsArgument argument, AsnSetServerBasedClientSettingsResult result, AsnRequestError error)
        {
            IxmeRen.SnaccROSEBase.InvokeResult retValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return retValue;
        }

        /// <summary>
        /// Base hook for asnContactStatusRequest. Same reject-by-default behaviour; the argument,
        /// result and error are all left as they were passed in.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnContactStatusRequest(AsnContactStatusRequestArgument argument, AsnContactStatusRequestResult result, AsnRequestError error)
        {
            IxmeRen.SnaccROSEBase.InvokeResult retValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return retValue;
        }

        /// <summary>
        /// Base hook for asnContactSearchClose. With no override, a close request is answered with
        /// returnReject and no state held by this class is changed.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnContactSearchClose(AsnContactSearchCloseArgument argument, AsnContactSearchCloseResult result, AsnRequestError error)
        {
            IxmeRen.SnaccROSEBase.InvokeResult retValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return retValue;
        }

        /// <summary>
        /// Base hook for asnAppsRegisterPush. Nothing is recorded from AsnAppsRegisterPushArgument
        /// unless a derived class overrides this method.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnAppsRegisterPush(AsnAppsRegisterPushArgument argument, AsnAppsRegisterPushResult result, AsnRequestError error)
        {
            IxmeRen.SnaccROSEBase.InvokeResult retValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return retValue;
        }

        /// <summary>
        /// Base hook for asnPublicUserSetContactData. It returns returnReject without reading the
        /// contact data carried in the argument.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnPublicUserSetContactData(AsnPublicUserSetContactDataArgument argument, AsnPublicUserSetContactDataResult result, AsnRequestError error)
        {
            IxmeRen.SnaccROSEBase.InvokeResult retValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return retValue;
        }

        /// <summary>
        /// Base hook for asnGetGoogleIntegrationSettings. Unless overridden,
        /// AsnGetGoogleIntegrationSettingsResult is returned to the caller as it was passed in.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnGetGoogleIntegrationSettings(AsnGetGoogleIntegrationSettingsArgument argument, AsnGetGoogleIntegrationSettingsResult result, AsnRequestError error)
        {
            IxmeRen.SnaccROSEBase.InvokeResult retValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return retValue;
        }

        /// <summary>
        /// Base hook for asnSendSMS. This body sends nothing; only an override can act on the
        /// argument, and otherwise the invoke is answered with returnReject.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnSendSMS(AsnSendSMSArgument argument, AsnSendSMSResult result, AsnRequestError error)
        {
            IxmeRen.SnaccROSEBase.InvokeResult retValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return retValue;
        }

        /// <summary>
        /// Base hook for asnUserChangePassword. Without an override the argument is not inspected
        /// and returnReject is returned.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnUserChangePassword(AsnUserChangePasswordArgument argument, AsnUserChangePasswordResult result, AsnRequestError error)
        {
            IxmeRen.SnaccROSEBase.InvokeResult retValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return retValue;
        }

        /// <summary>
        /// Base hook for asnGetUserdefinedCustomFields. The default returns returnReject and leaves
        /// the result as the caller created it.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnGetUserdefinedCustomFields(AsnGetUserdefinedCustomFieldsArgument argument, AsnGetUserdefinedCustomFieldsResult result, AsnRequestError error)
        {
            IxmeRen.SnaccROSEBase.InvokeResult retValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return retValue;
        }

        /// <summary>
        /// Base hook for asnSendMail. As with asnSendSMS, nothing is sent here; the base version
        /// only returns returnReject.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnSendMail(AsnSendMailArgument argument, AsnSendMailResult result, AsnRequestError error)
        {
            IxmeRen.SnaccROSEBase.InvokeResult retValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return retValue;
        }

        /// <summary>
        /// Base hook for asnGetServerInterfaceVersion. Even this query is rejected by default, so a
        /// derived class must override it before any version can be reported back through the
        /// result object.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnGetServerInterfaceVersion(AsnGetServerInterfaceVersionArgument argument, AsnGetServerInterfaceVersionResult result, AsnRequestError error)
        {
            IxmeRen.SnaccROSEBase.InvokeResult retValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return retValue;
        }

        /// <summary>
        /// KeepAlive subscribers are called with this instance first and the AsnKeepAliveArgument
        /// second. Both the marshalled call and the direct call pass the values in that order.
        /// </summary>
        public event asnKeepAlive KeepAlive;
        /// <summary>
        /// Raises KeepAlive. It has no access modifier, so it is private, and only code in this
        /// class, including its other partial parts, can call it.
        /// </summary>
        void OnEvent_asnKeepAlive(AsnKeepAliveArgument argument)
        {
            // Copying the event field into a local means the null check and the loop see the same
            // delegate. If another thread removes the last subscriber after the check, the field
            // can become null, but evt cannot.
            asnKeepAlive evt;
            evt = KeepAlive;
            // With no subscribers the method returns without doing anything, and nothing is
            // logged.
            if (evt != null)
            {
                // Walking GetInvocationList, rather than invoking evt once, puts each subscriber
                // inside its own try block. A plain multicast call would stop at the first handler
                // that throws and skip the rest. Handlers added or removed during the loop do not
                // affect this dispatch, because the list was captured first.
                foreach (asnKeepAlive sink in evt.GetInvocationList())
                {
                    // Target is the object that owns the handler method, and it is null for a
                    // static handler. A null target, or one that does not implement
                    // ISynchronizeInvoke, makes the as-cast yield null, so both cases take the
                    // direct-call branch.
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;

                    try
                    {
                        // InvokeRequired is true when the current thread is not the one the target
                        // is bound to, such as a Windows Forms control created on the UI thread.
                        // The null check must come first, because the property is read only on a
                        // real ISynchronizeInvoke.
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            // Invoke is synchronous: this thread waits until the target's thread
                            // has run the handler. A busy or blocked target thread therefore
                            // delays delivery to every subscriber later in the list. The object
                            // array holds the delegate's two parameters in declaration order.
                            syncInvoke.Invoke(
                                sink, new object[] { this, argument });
                        }
                        else
                        {
                            // Runs the handler on the calling thread, which is the path taken
                            // whenever no marshalling is needed.
                            sink(this, argument); 
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // An exception from one subscriber, including one that Invoke passes back
                        // from the target thread, is logged and swallowed, and the loop continues.
                        // For example, with handlers A, B and C where B throws, A and C still run
                        // and one error entry is written. GetCurrentMethod().Name gives this
                        // method's own name, OnEvent_asnKeepAlive, so the entry identifies the
                        // event but not the failing subscriber.
                        m_Log.ErrorException(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                }
            }
        }
        /// <summary>
        /// LocationInformationChanged handlers receive an AsnLocationInformationChangedArgument
        /// after this instance. The dispatch below follows the same snapshot, marshal-or-call and
        /// log-and-continue steps as KeepAlive.
        /// </summary>
        public event asnLocationInformationChanged LocationInformationChanged;
        /// <summary>
        /// Private raiser for LocationInformationChanged. Any exception it logs carries the name
        /// OnEvent_asnLocationInformationChanged.
        /// </summary>
        void OnEvent_asnLocationInformationChanged(AsnLocationInformationChangedArgument argument)
        {
            asnLocationInformationChanged evt;
            evt = LocationInformationChanged;
            if (evt != null)
            {
                // Each subscriber is handled on its own, so a mix of UI-bound and plain handlers
                // on one event is served correctly: the former are marshalled and the latter are
                // called directly.
                foreach (asnLocationInformationChanged sink in evt.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(
                                sink, new object[] { this, argument });
                        }
                        else
                        {
                            sink(this, argument); 
                        }
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                }
            }
        }
        /// <summary>
        /// ReloadAdministrativeMonitorContent has the same two-parameter signature pattern: the
        /// sender (this) and an AsnReloadAdministrativeMonitorContentArgument.
        /// </summary>
        public event asnReloadAdministrativeMonitorContent ReloadAdministrativeMonitorContent;
        /// <summary>
        /// Raises ReloadAdministrativeMonitorContent. Delivery is sequential in invocation-list
        /// order, which is the order in which the handlers were added.
        /// </summary>
        void OnEvent_asnReloadAdministrativeMonitorContent(AsnReloadAdministrativeMonitorContentArgument argument)
        {
            asnReloadAdministrativeMonitorContent evt;
            evt = ReloadAdministrativeMonitorContent;
            if (evt != null)
            {
                foreach (asnReloadAdministrativeMonitorContent sink in evt.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(
                                sink, new object[] { this, argument });
                        }
                        else
                        {
                            sink(this, argument); 
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // The reflection call to GetCurrentMethod runs only on this error path, so
                        // handlers that succeed pay nothing for it.
                        m_Log.ErrorException(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                }
            }
        }
        /// <summary>
        /// RetriggerFederationConnection handlers are given an
        /// AsnRetriggerFederationConnectionArgument.
        /// </summary>
        public event asnRetriggerFederationConnection RetriggerFederationConnection;
        /// <summary>
        /// Raises RetriggerFederationConnection. A handler that blocks delays every handler after
        /// it, because the loop waits for each call to return, including marshalled ones.
        /// </summary>
        void OnEvent_asnRetriggerFederationConnection(AsnRetriggerFederationConnectionArgument argument)
        {
            asnRetriggerFederationConnection evt;
            evt = RetriggerFederationConnection;
            if (evt != null)
            {
                foreach (asnRetriggerFederationConnection sink in evt.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(
                                sink, new object[] { this, argument });
                        }
                        else
                        {
                            sink(this, argument); 
                        }
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                }
            }
        }
        /// <summary>
        /// OperationComplete subscribers receive an AsnOperationCompleteArgument.
        /// </summary>
        public event asnOperationComplete OperationComplete;
        /// <summary>
        /// Raises OperationComplete. Because errors are swallowed per subscriber, the caller of
        /// this method never sees a handler's exception and cannot tell from here whether any
        /// handler failed.
        /// </summary>
        void OnEvent_asnOperationComplete(AsnOperationCompleteArgument argument)
        {
            asnOperationComplete evt;
            evt = OperationComplete;
            if (evt != null)
            {
                foreach (asnOperationComplete sink in evt.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(
                                sink, new object[] { this, argument });
                        }
                        else
                        {
                            sink(this, argument); 
                        }
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                }
            }
        }
        /// <summary>
        /// SettingsDynamicRightsChanged carries an AsnSettingsDynamicRightsChangedArgument to
        /// subscribers.
        /// </summary>
        public event asnSettingsDynamicRightsChanged SettingsDynamicRightsChanged;
        /// <summary>
        /// Raises SettingsDynamicRightsChanged using the same per-subscriber loop. Its user-scoped
        /// argument type differs from those of the group and global rights events that follow.
        /// </summary>
        void OnEvent_asnSettingsDynamicRightsChanged(AsnSettingsDynamicRightsChangedArgument argument)
        {
            asnSettingsDynamicRightsChanged evt;
            evt = SettingsDynamicRightsChanged;
            if (evt != null)
            {
                foreach (asnSettingsDynamicRightsChanged sink in evt.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(
                                sink, new object[] { this, argument });
                        }
                        else
                        {
                            sink(this, argument); 
                        }
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                }
            }
        }
        /// <summary>
        /// SettingsDynamicGroupRightsChanged carries an
        /// AsnSettingsDynamicGroupRightsChangedArgument.
        /// </summary>
        public event asnSettingsDynamicGroupRightsChanged SettingsDynamicGroupRightsChanged;
        /// <summary>
        /// Raises SettingsDynamicGroupRightsChanged. This is a separate event from the user-level
        /// and global rights events, so a subscriber to one is not notified by the others.
        /// </summary>
        void OnEvent_asnSettingsDynamicGroupRightsChanged(AsnSettingsDynamicGroupRightsChangedArgument argument)
        {
            asnSettingsDynamicGroupRightsChanged evt;
            evt = SettingsDynamicGroupRightsChanged;
            if (evt != null)
            {
                foreach (asnSettingsDynamicGroupRightsChanged sink in evt.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(
                                sink, new object[] { this, argument });
                        }
                        else
                        {
                            sink(this, argument); 
                        }
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                }
            }
        }
        /// <summary>
        /// SettingsGlobalDynamicRightsChanged carries an
        /// AsnSettingsGlobalDynamicRightsChangedArgument.
        /// </summary>
        public event asnSettingsGlobalDynamicRightsChanged SettingsGlobalDynamicRightsChanged;
        /// <summary>
        /// Raises SettingsGlobalDynamicRightsChanged, with the same marshalling rule: an
        /// ISynchronizeInvoke target off its own thread is reached through Invoke.
        /// </summary>
        void OnEvent_asnSettingsGlobalDynamicRightsChanged(AsnSettingsGlobalDynamicRightsChangedArgument argument)
        {
            asnSettingsGlobalDynamicRightsChanged evt;
            evt = SettingsGlobalDynamicRightsChanged;
            if (evt != null)
            {
                foreach (asnSettingsGlobalDynamicRightsChanged sink in evt.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(
                                sink, new object[] { this, argument });
                        }
                        else
                        {
                            sink(this, argument); 
                        }
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                }
            }
        }
        /// <summary>
        /// Unlike most events here, PresenceStateChanged passes an AsnPresenceState value directly
        /// rather than an ...Argument wrapper type.
        /// </summary>
        public event asnPresenceStateChanged PresenceStateChanged;
        /// <summary>
        /// Raises PresenceStateChanged. The state object is handed to every subscriber as-is, so
        /// any change one handler makes to it is visible to the handlers called after it.
        /// </summary>
        void OnEvent_asnPresenceStateChanged(AsnPresenceState argument)
        {
            asnPresenceStateChanged evt;
            evt = PresenceStateChanged;
            if (evt != null)
            {
                foreach (asnPresenceStateChanged sink in evt.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(
                                sink, new object[] { this, argument });
                        }
                        else
                        {
                            sink(this, argument); 
                        }
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                }
            }
        }
        /// <summary>
        /// ContactCallInformationChanged subscribers receive an
        /// AsnContactCallInformationChangedArgument.
        /// </summary>
        public event asnContactCallInformationChanged ContactCallInformationChanged;
        /// <summary>
        /// Raises ContactCallInformationChanged, running each subscriber inside its own try block.
        /// </summary>
        void OnEvent_asnContactCallInformationChanged(AsnContactCallInformationChangedArgument argument)
        {
            asnContactCallInformationChanged evt;
            evt = ContactCallInformationChanged;
            if (evt != null)
            {
                foreach (asnContactCallInformationChanged sink in evt.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(
                                sink, new object[] { this, argument });
                        }
                        else
                        {
                            sink(this, argument); 
                        }
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                }
            }
        }
        /// <summary>
        /// ContactAbsentStateChanged, like PresenceStateChanged, passes the state type itself, here
        /// AsnContactAbsentState.
        /// </summary>
        public event asnContactAbsentStateChanged ContactAbsentStateChanged;
        /// <summary>
        /// Raises ContactAbsentStateChanged. All subscribers share one AsnContactAbsentState
        /// instance, passed in list order.
        /// </summary>
        void OnEvent_asnContactAbsentStateChanged(AsnContactAbsentState argument)
        {
            asnContactAbsentStateChanged evt;
            evt = ContactAbsentStateChanged;
            if (evt != null)
            {
                foreach (asnContactAbsentStateChanged sink in evt.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(
                                sink, new object[] { this, argument });
                        }
                        else
                        {
                            sink(this, argument); 
                        }
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                }
            }
        }
        /// <summary>
        /// ContactAppointmentStateChanged passes an AsnContactAppointmentState directly to
        /// subscribers.
        /// </summary>
        public event asnContactAppointmentStateChanged ContactAppointmentStateChanged;
        /// <summary>
        /// Raises ContactAppointmentStateChanged using the shared dispatch steps.
        /// </summary>
        void OnEvent_asnContactAppointmentStateChanged(AsnContactAppointmentState argument)
        {
            asnContactAppointmentStateChanged evt;
            evt = ContactAppointmentStateChanged;
            if (evt != null)
            {
                foreach (asnContactAppointmentStateChanged sink in evt.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(
                                sink, new object[] { this, argument });
                        }
                        else
                        {
                            sink(this, argument); 
                        }
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                }
            }
        }
        /// <summary>
        /// ContactCustomNoteChanged passes an AsnCustomNote; the name of the argument type does not
        /// match the event's name.
        /// </summary>
        public event asnContactCustomNoteChanged ContactCustomNoteChanged;
        /// <summary>
        /// Raises ContactCustomNoteChanged. Failures are logged as
        /// OnEvent_asnContactCustomNoteChanged.
        /// </summary>
        void OnEvent_asnContactCustomNoteChanged(AsnCustomNote argument)
        {
            asnContactCustomNoteChanged evt;
            evt = ContactCustomNoteChanged;
            if (evt != null)
            {
                foreach (asnContactCustomNoteChanged sink in evt.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(
                                sink, new object[] { this, argument });
                        }
                        else
                        {
                            sink(this, argument); 
                        }
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                }
            }
        }
        /// <summary>
        /// UpdateMyAppointment subscribers receive an AsnUpdateMyAppointmentArgument.
        /// </summary>
        public event asnUpdateMyAppointment UpdateMyAppointment;
        /// <summary>
        /// Raises UpdateMyAppointment; the local snapshot keeps the loop working even if handlers
        /// unsubscribe while it runs.
        /// </summary>
        void OnEvent_asnUpdateMyAppointment(AsnUpdateMyAppointmentArgument argument)
        {
            asnUpdateMyAppointment evt;
            evt = UpdateMyAppointment;
            if (evt != null)
            {
                foreach (asnUpdateMyAppointment sink in evt.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(
                                sink, new object[] { this, argument });
                        }
                        else
                        {
                            sink(this, argument); 
                        }
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                }
            }
        }
        /// <summary>
        /// UpdateMyCallInformation subscribers receive an AsnUpdateMyCallInformationArgument.
        /// </summary>
        public event asnUpdateMyCallInformation UpdateMyCallInformation;
        /// <summary>
        /// Raises UpdateMyCallInformation. A UI-bound subscriber runs on its own thread while this
        /// thread waits for it.
        /// </summary>
        void OnEvent_asnUpdateMyCallInformation(AsnUpdateMyCallInformationArgument argument)
        {
            asnUpdateMyCallInformation evt;
            evt = UpdateMyCallInformation;
            if (evt != null)
            {
                foreach (asnUpdateMyCallInformation sink in evt.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(
                                sink, new object[] { this, argument });
                        }
                        else
                        {
                            sink(this, argument); 
                        }
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                }
            }
        }
        /// <summary>
        /// UpdateMyPhoneForwardState subscribers receive an AsnUpdateMyPhoneForwardStateArgument.
        /// </summary>
        public event asnUpdateMyPhoneForwardState UpdateMyPhoneForwardState;
        /// <summary>
        /// Raises UpdateMyPhoneForwardState. It is separate from ContactPhoneForwardStateChanged
        /// below, which uses its own argument type.
        /// </summary>
        void OnEvent_asnUpdateMyPhoneForwardState(AsnUpdateMyPhoneForwardStateArgument argument)
        {
            asnUpdateMyPhoneForwardState evt;
            evt = UpdateMyPhoneForwardState;
            if (evt != null)
            {
                foreach (asnUpdateMyPhoneForwardState sink in evt.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(
                                sink, new object[] { this, argument });
                        }
                        else
                        {
                            sink(this, argument); 
                        }
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                }
            }
        }
        /// <summary>
        /// ContactPhoneForwardStateChanged subscribers receive an
        /// AsnContactPhoneForwardStateChangedArgument.
        /// </summary>
        public event asnContactPhoneForwardStateChanged ContactPhoneForwardStateChanged;
        /// <summary>
        /// Raises ContactPhoneForwardStateChanged with the snapshot, marshal-or-call and
        /// log-and-continue steps.
        /// </summary>
        void OnEvent_asnContactPhoneForwardStateChanged(AsnContactPhoneForwardStateChangedArgument argument)
        {
            asnContactPhoneForwardStateChanged evt;
            evt = ContactPhoneForwardStateChanged;
            if (evt != null)
            {
                foreach (asnContactPhoneForwardStateChanged sink in evt.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(
                                sink, new object[] { this, argument });
                        }
                        else
                        {
                            sink(this, argument); 
                        }
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                }
            }
        }
        /// <summary>
        /// UpdateMyContactConfiguration subscribers receive an
        /// AsnUpdateMyContactConfigurationArgument.
        /// </summary>
        public event asnUpdateMyContactConfiguration UpdateMyContactConfiguration;
        /// <summary>
        /// Raises UpdateMyContactConfiguration. Subscribers whose target is not an
        /// ISynchronizeInvoke are called on whatever thread invokes this method.
        /// </summary>
        void OnEvent_asnUpdateMyContactConfiguration(AsnUpdateMyContactConfigurationArgument argument)
        {
            asnUpdateMyContactConfiguration evt;
            evt = UpdateMyContactConfiguration;
            if (evt != null)
            {
                foreach (asnUpdateMyContactConfiguration sink in evt.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(
                                sink, new object[] { this, argument });
                        }
                        else
                        {
                            sink(this, argument); 
                        }
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                }
            }
        }
        /// <summary>
        /// UpdateServerBasedClientSettings subscribers receive an
        /// AsnUpdateServerBasedClientSettingsArgument. This event is independent of the Get and Set
        /// settings invoke hooks above, and overriding those hooks does not raise it.
        /// </summary>
        public event asnUpdateServerBasedClientSettings UpdateServerBasedClientSettings;
        /// <summary>
        /// Raises UpdateServerBasedClientSettings, calling each subscriber in turn.
        /// </summary>
        void OnEvent_asnUpdateServerBasedClientSettings(AsnUpdateServerBasedClientSettingsArgument argument)
        {
            asnUpdateServerBasedClientSettings evt;
            evt = UpdateServerBasedClientSettings;
            if (evt != null)
            {
                foreach (asnUpdateServerBasedClientSettings sink in evt.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(
                                sink, new object[] { this, argument });
                        }
                        else
                        {
                            sink(this, argument); 
                        }
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                }
            }
        }
        /// <summary>
        /// MyPresenceRightsChallenge subscribers receive an AsnMyPresenceRightsChallengeArgument.
        /// </summary>
        public event asnMyPresenceRightsChallenge MyPresenceRightsChallenge;
        /// <summary>
        /// Raises MyPresenceRightsChallenge; a throwing subscriber is logged and skipped.
        /// </summary>
        void OnEvent_asnMyPresenceRightsChallenge(AsnMyPresenceRightsChallengeArgument argument)
        {
            asnMyPresenceRightsChallenge evt;
            evt = MyPresenceRightsChallenge;
            if (evt != null)
            {
                foreach (asnMyPresenceRightsChallenge sink in evt.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(
                                sink, new object[] { this, argument });
                        }
                        else
                        {
                            sink(this, argument); 
                        }
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                }
            }
        }
        /// <summary>
        /// RequestMyPresenceRightsChallenge subscribers receive an
        /// AsnRequestMyPresenceRightsChallengeArgument.
        /// </summary>
        public event asnRequestMyPresenceRightsChallenge RequestMyPresenceRightsChallenge;
        /// <summary>
        /// Raises RequestMyPresenceRightsChallenge. Nothing is returned to the caller, so
        /// subscribers cannot report a result through this path.
        /// </summary>
        void OnEvent_asnRequestMyPresenceRightsChallenge(AsnRequestMyPresenceRightsChallengeArgument argument)
        {
            asnRequestMyPresenceRightsChallenge evt;
            evt = RequestMyPresenceRightsChallenge;
            if (evt != null)
            {
                foreach (asnRequestMyPresenceRightsChallenge sink in evt.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(
                                sink, new object[] { this, argument });
                        }
                        else
                        {
                            sink(this, argument); 
                        }
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                }
            }
        }
        /// <summary>
        /// ResetMyPresenceRightsChallenges subscribers receive an
        /// AsnResetMyPresenceRightsChallengesArgument.
        /// </summary>
        public event asnResetMyPresenceRightsChallenges ResetMyPresenceRightsChallenges;
        /// <summary>
        /// Raises ResetMyPresenceRightsChallenges with the same per-subscriber dispatch as the two
        /// challenge events before it.
        /// </summary>
        void OnEvent_asnResetMyPresenceRightsChallenges(AsnResetMyPresenceRightsChallengesArgument argument)
        {
            asnResetMyPresenceRightsChallenges evt;
            evt = ResetMyPresenceRightsChallenges;
            if (evt != null)
            {
                foreach (asnResetMyPresenceRightsChallenges sink in evt.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(
                                sink, new object[] { this, argument });
                        }
                        else
                        {
                            sink(this, argument); 
                        }
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                }
            }
        }
        /// <summary>
        /// MyUpdateConnectedClientList subscribers receive an
        /// AsnMyUpdateConnectedClientListArgument.
        /// </summary>
        public event asnMyUpdateConnectedClientList MyUpdateConnectedClientList;
        /// <summary>
        /// Raises MyUpdateConnectedClientList. If no handler is attached, the null check ends the
        /// call at once.
        /// </summary>
        void OnEvent_asnMyUpdateConnectedClientList(AsnMyUpdateConnectedClientListArgument argument)
        {
            asnMyUpdateConnectedClientList evt;
            evt = MyUpdateConnectedClientList;
            if (evt != null)
            {
                foreach (asnMyUpdateConnectedClientList sink in evt.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = sink.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(
                                sink, new object[] { this, argument });
                        }
                        else
                        {
                            sink(this, argument); 
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // Logged under OnEvent_asnMyUpdateConnectedClientList; the loop then moves
                        // on to the next subscriber, if there is one.
                        m_Log.ErrorException(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                }
            }
        }
        /// <summary>
        /// Handlers of type asnMyUpdateClientContent attach here. As with every field-like event in
        /// this class, the field stays null until the first handler is added.
        /// </summary>
        public event asnMyUpdateClientContent MyUpdateClientContent;
    }
}
