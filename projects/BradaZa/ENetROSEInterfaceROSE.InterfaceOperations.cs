/*
 * Gives each remote operation its own typed method, and each method forwards its data to the base
 * class along with a fixed operation-id constant. Outgoing requests use the Invoke_ methods. The
 * caller supplies the argument, the result and error objects and a timeout, and gets back the long
 * status from AsnInvoke unchanged. One-way messages use the Event_ methods, which pass only an
 * argument and an id to base.AsnEvent. The OnInvoke_ virtual methods are the receiving side. Each
 * one rejects by default, so a subclass must override a method before that operation can succeed.
 */
namespace BradaZa
{
  public abstract partial class ENetROSEInterfaceROSE: IxmeRen.SnaccROSEBase
  {
    /// <summary>
    /// Every Invoke_ method follows the same pattern. The caller builds all three objects
    /// beforehand, because no Invoke_ method creates a result or error instance. Any filling of
    /// them, and the meaning of the returned long, belong to AsnInvoke.
    /// </summary>
    public long Invoke_asnGetLocationInformation(AsnGetLocationInformationArgument argument, AsnGetLocationInformationResult result, AsnRequestError error, int iTimeout)
    {
      // The operation id is the only thing that tells AsnInvoke which remote operation to run.
      // Copying this method with a new argument type but the old OPID would send the new payload
      // under the old operation.
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetLocationInformation);
      return iRet;
    }

    /// <summary>
    /// Takes the same argument type as the previous method but a different result type. The OPID
    /// constant therefore has to match the result class passed in, since nothing here checks that
    /// the two agree.
    /// </summary>
    public long Invoke_asnGetLocationInformation2(AsnGetLocationInformationArgument argument, AsnGetLocationInformation2Result result, AsnRequestError error, int iTimeout)
    {
      // The timeout goes through unchanged, so zero or negative values reach AsnInvoke as the
      // caller gave them, and any range rule is enforced there or not at all.
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetLocationInformation2);
      return iRet;
    }

    /// <summary>
    /// A set counterpart to the two get methods above. It has its own argument and result types but
    /// the same shared AsnRequestError, so a caller can reuse one error-handling path for the whole
    /// location group.
    /// </summary>
    public long Invoke_asnSetLocationInformation2(AsnSetLocationInformation2Argument argument, AsnSetLocationInformation2Result result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnSetLocationInformation2);
      return iRet;
    }

    /// <summary>
    /// Each wrapper keeps the returned status in a local before returning it. Nothing inspects the
    /// value in between, so a failure status from AsnInvoke reaches the caller untouched and no
    /// exception is thrown here for it.
    /// </summary>
    public long Invoke_asnGetLocationIDs(AsnGetLocationIDsArgument argument, AsnGetLocationIDsResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetLocationIDs);
      return iRet;
    }

    /// <summary>
    /// The result object's type is fixed by the signature, but the OPID is a separate argument.
    /// Renaming or swapping a constant would silently pair this result class with a different
    /// remote operation.
    /// </summary>
    public long Invoke_asnGetLicensedFeatureCount(AsnGetLicensedFeatureCountArgument argument, AsnGetLicensedFeatureCountResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetLicensedFeatureCount);
      return iRet;
    }

    public long Invoke_asnGetAdministrativeMonitorContent(AsnGetAdministrativeMonitorContentArgument argument, AsnGetAdministrativeMonitorContentResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetAdministrativeMonitorContent);
      return iRet;
    }

    /// <summary>
    /// This method and the one after it are the only Invoke_ methods here that take
    /// AsnXMLClientContentRequestError instead of AsnRequestError. A caller handling errors for
    /// both kinds needs two error objects.
    /// </summary>
    public long Invoke_asnGetClientXMLContent(AsnGetClientXMLContentArgument argument, AsnGetClientXMLContentResult result, AsnXMLClientContentRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetClientXMLContent);
      return iRet;
    }

    /// <summary>
    /// Shares the XML-specific error type with the get method above. All other parameters follow
    /// the common pattern.
    /// </summary>
    public long Invoke_asnSetClientXMLContent(AsnSetClientXMLContentArgument argument, AsnSetClientXMLContentResult result, AsnXMLClientContentRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnSetClientXMLContent);
      return iRet;
    }

    /// <summary>
    /// Set and get appear as a pair of separate operations with distinct argument and result types.
    /// A set call returns its own result object and does not fill the get result.
    /// </summary>
    public long Invoke_asnSetAppointmentForwards(AsnSetAppointmentForwardsArgument argument, AsnSetAppointmentForwardsResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnSetAppointmentForwards);
      return iRet;
    }

    public long Invoke_asnGetAppointmentForwards(AsnGetAppointmentForwardsArgument argument, AsnGetAppointmentForwardsResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetAppointmentForwards);
      return iRet;
    }

    /// <summary>
    /// Open and close are two independent wrappers. Nothing in this class records whether an open
    /// call was made, so any required order between them is left to the caller and the remote side.
    /// </summary>
    public long Invoke_asnOpenContacts(AsnOpenContactsArgument argument, AsnOpenContactsResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnOpenContacts);
      return iRet;
    }

    public long Invoke_asnCloseContacts(AsnCloseContactsArgument argument, AsnCloseContactsResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnCloseContacts);
      return iRet;
    }

    /// <summary>
    /// The dynamic-rights operations split into one set and three gets. Each get uses its own
    /// argument and result pair and a distinct OPID.
    /// </summary>
    public long Invoke_asnSetSettingsDynamicRights(AsnSetSettingsDynamicRightsArgument argument, AsnSetSettingsDynamicRightsResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnSetSettingsDynamicRights);
      return iRet;
    }

    public long Invoke_asnGetSettingsDynamicRights(AsnGetSettingsDynamicRightsArgument argument, AsnGetSettingsDynamicRightsResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetSettingsDynamicRights);
      return iRet;
    }

    public long Invoke_asnGetSettingsDynamicGroupRights(AsnGetSettingsDynamicGroupRightsArgument argument, AsnGetSettingsDynamicGroupRightsResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetSettingsDynamicGroupRights);
      return iRet;
    }

    public long Invoke_asnGetSettingsGlobalDynamicRights(AsnGetSettingsGlobalDynamicRightsArgument argument, AsnGetSettingsGlobalDynamicRightsResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetSettingsGlobalDynamicRights);
      return iRet;
    }

    /// <summary>
    /// The absent-state group is set, reset and get. Each is a single request with its own types,
    /// and nothing in this class shares state between them.
    /// </summary>
    public long Invoke_asnAbsentStateSetUser(AsnAbsentStateSetUserArgument argument, AsnAbsentStateSetUserResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnAbsentStateSetUser);
      return iRet;
    }

    public long Invoke_asnAbsentStateReset(AsnAbsentStateResetArgument argument, AsnAbsentStateResetResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnAbsentStateReset);
      return iRet;
    }

    public long Invoke_asnAbsentStateGetUser(AsnAbsentStateGetUserArgument argument, AsnAbsentStateGetUserResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnAbsentStateGetUser);
      return iRet;
    }

    public long Invoke_asnSetClientIdleState(AsnSetClientIdleStateArgument argument, AsnSetClientIdleStateResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnSetClientIdleState);
      return iRet;
    }

    public long Invoke_asnCustomNoteSet(AsnCustomNoteSetArgument argument, AsnCustomNoteSetResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnCustomNoteSet);
      return iRet;
    }

    /// <summary>
    /// The operation id is the only difference between this method and the next one.
    /// </summary>
    public long Invoke_asnGetMetaSettings(AsnGetMetaSettingsArgument argument, AsnGetMetaSettingsResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetMetaSettings);
      return iRet;
    }

    /// <summary>
    /// Reuses the AsnGetMetaSettingsArgument and AsnGetMetaSettingsResult types from the method
    /// above and differs only in OPID. Passing the wrong constant here would still compile, because
    /// the types cannot catch it.
    /// </summary>
    public long Invoke_asnGetMetaPhoneBooksSettings(AsnGetMetaSettingsArgument argument, AsnGetMetaSettingsResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetMetaPhoneBooksSettings);
      return iRet;
    }

    public long Invoke_asnSetMetaSettings(AsnSetMetaSettingsArgument argument, AsnSetMetaSettingsResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnSetMetaSettings);
      return iRet;
    }

    /// <summary>
    /// Uses the same AsnSetMetaSettings types as the preceding set method, and only the OPID
    /// distinguishes the two requests.
    /// </summary>
    public long Invoke_asnSetMetaPhoneBooksSettings(AsnSetMetaSettingsArgument argument, AsnSetMetaSettingsResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnSetMetaPhoneBooksSettings);
      return iRet;
    }

    public long Invoke_asnRequestFeature(AsnRequestFeatureArgument argument, AsnRequestFeatureResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnRequestFeature);
      return iRet;
    }

    /// <summary>
    /// Two contact-search wrappers with separate argument and result classes. The caller picks one
    /// by calling it, since the class does no routing between them.
    /// </summary>
    public long Invoke_asnFindDBContacts(AsnFindDBContactsArgument argument, AsnFindDBContactsResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnFindDBContacts);
      return iRet;
    }

    public long Invoke_asnFindContacts(AsnFindContactsArgument argument, AsnFindContactsResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnFindContacts);
      return iRet;
    }

    public long Invoke_asnGetContactByEntryID(AsnGetContactByEntryIDArgument argument, AsnGetContactByEntryIDResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetContactByEntryID);
      return iRet;
    }

    public long Invoke_asnGetPreferredContactRef(AsnGetPreferredContactRefArgument argument, AsnGetPreferredContactRefResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetPreferredContactRef);
      return iRet;
    }

    /// <summary>
    /// Login and logoff are separate invocations. No connection or session flag is held here, so
    /// calling logoff without a prior login is passed to AsnInvoke like any other request.
    /// </summary>
    public long Invoke_asnDatabaseConnectorLogin(AsnDatabaseConnectorLoginArgument argument, AsnDatabaseConnectorLoginResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnDatabaseConnectorLogin);
      return iRet;
    }

    public long Invoke_asnDatabaseConnectorLogoff(AsnDatabaseConnectorLogoffArgument argument, AsnDatabaseConnectorLogoffResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnDatabaseConnectorLogoff);
      return iRet;
    }

    public long Invoke_asnGetPhoneBooks(AsnGetPhoneBooksArgument argument, AsnGetPhoneBooksResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetPhoneBooks);
      return iRet;
    }

    /// <summary>
    /// Only a set wrapper is shown for this property bag. Its result type is dedicated to it, and
    /// the error type is the common AsnRequestError.
    /// </summary>
    public long Invoke_asnSetUserPropertyBag(AsnSetUserPropertyBagArgument argument, AsnSetUserPropertyBagResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnSetUserPropertyBag);
      return iRet;
    }

    /// <summary>
    /// Get and set for server-based client settings each carry their own result class. A successful
    /// set does not update any object passed to the get method.
    /// </summary>
    public long Invoke_asnGetServerBasedClientSettings(AsnGetServerBasedClientSettingsArgument argument, AsnGetServerBasedClientSettingsResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetServerBasedClientSettings);
      return iRet;
    }

    public long Invoke_asnSetServerBasedClientSettings(AsnSetServerBasedClientSettingsArgument argument, AsnSetServerBasedClientSettingsResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnSetServerBasedClientSettings);
      return iRet;
    }

    /// <summary>
    /// The status request and the search close are independent calls. Each one goes out under its
    /// own id, and this class tracks no link between them.
    /// </summary>
    public long Invoke_asnContactStatusRequest(AsnContactStatusRequestArgument argument, AsnContactStatusRequestResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnContactStatusRequest);
      return iRet;
    }

    public long Invoke_asnContactSearchClose(AsnContactSearchCloseArgument argument, AsnContactSearchCloseResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnContactSearchClose);
      return iRet;
    }

    public long Invoke_asnAppsRegisterPush(AsnAppsRegisterPushArgument argument, AsnAppsRegisterPushResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnAppsRegisterPush);
      return iRet;
    }

    public long Invoke_asnPublicUserSetContactData(AsnPublicUserSetContactDataArgument argument, AsnPublicUserSetContactDataResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnPublicUserSetContactData);
      return iRet;
    }

    public long Invoke_asnGetGoogleIntegrationSettings(AsnGetGoogleIntegrationSettingsArgument argument, AsnGetGoogleIntegrationSettingsResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetGoogleIntegrationSettings);
      return iRet;
    }

    /// <summary>
    /// Like every other Invoke_ method, this one blocks or returns according to AsnInvoke and the
    /// timeout it receives. No retry or resend happens at this level.
    /// </summary>
    public long Invoke_asnSendSMS(AsnSendSMSArgument argument, AsnSendSMSResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnSendSMS);
      return iRet;
    }

    public long Invoke_asnUserChangePassword(AsnUserChangePasswordArgument argument, AsnUserChangePasswordResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnUserChangePassword);
      return iRet;
    }

    public long Invoke_asnGetUserdefinedCustomFields(AsnGetUserdefinedCustomFieldsArgument argument, AsnGetUserdefinedCustomFieldsResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetUserdefinedCustomFields);
      return iRet;
    }

    public long Invoke_asnSendMail(AsnSendMailArgument argument, AsnSendMailResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnSendMail);
      return iRet;
    }

    /// <summary>
    /// The last Invoke_ wrapper. Its argument, result, error, timeout and id pass through in the
    /// same order as in all the others.
    /// </summary>
    public long Invoke_asnGetServerInterfaceVersion(AsnGetServerInterfaceVersionArgument argument, AsnGetServerInterfaceVersionResult result, AsnRequestError error, int iTimeout)
    {
      long iRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetServerInterfaceVersion);
      return iRet;
    }

    /// <summary>
    /// The Event_ methods differ from the Invoke_ methods in three ways. They take no result, no
    /// error object and no timeout, so the only feedback the caller gets is the long returned by
    /// AsnEvent.
    /// </summary>
    public long Event_asnKeepAlive(AsnKeepAliveArgument argument)
    {
      // The explicit base. qualifier binds this call to the base class's AsnEvent, skipping any
      // override that this class or a subclass might declare. The Invoke_ methods call AsnInvoke
      // without base., so an override of AsnInvoke would take part there.
      long iRet = base.AsnEvent(argument, OPID_asnKeepAlive);
      return iRet;
    }

    public long Event_asnLocationInformationChanged(AsnLocationInformationChangedArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnLocationInformationChanged);
      return iRet;
    }

    public long Event_asnReloadAdministrativeMonitorContent(AsnReloadAdministrativeMonitorContentArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnReloadAdministrativeMonitorContent);
      return iRet;
    }

    public long Event_asnRetriggerFederationConnection(AsnRetriggerFederationConnectionArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnRetriggerFederationConnection);
      return iRet;
    }

    /// <summary>
    /// Sent as an event, so the caller passes only an argument and the id, and receives only the
    /// status that AsnEvent returns.
    /// </summary>
    public long Event_asnOperationComplete(AsnOperationCompleteArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnOperationComplete);
      return iRet;
    }

    public long Event_asnSettingsDynamicRightsChanged(AsnSettingsDynamicRightsChangedArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnSettingsDynamicRightsChanged);
      return iRet;
    }

    public long Event_asnSettingsDynamicGroupRightsChanged(AsnSettingsDynamicGroupRightsChangedArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnSettingsDynamicGroupRightsChanged);
      return iRet;
    }

    public long Event_asnSettingsGlobalDynamicRightsChanged(AsnSettingsGlobalDynamicRightsChangedArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnSettingsGlobalDynamicRightsChanged);
      return iRet;
    }

    /// <summary>
    /// This event's parameter is AsnPresenceState itself rather than a dedicated ...Argument type.
    /// Whatever object the caller passes is forwarded as the whole payload.
    /// </summary>
    public long Event_asnPresenceStateChanged(AsnPresenceState argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnPresenceStateChanged);
      return iRet;
    }

    public long Event_asnContactCallInformationChanged(AsnContactCallInformationChangedArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnContactCallInformationChanged);
      return iRet;
    }

    /// <summary>
    /// Like the presence event, this one takes a state type, AsnContactAbsentState, directly as its
    /// payload instead of a wrapper argument class.
    /// </summary>
    public long Event_asnContactAbsentStateChanged(AsnContactAbsentState argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnContactAbsentStateChanged);
      return iRet;
    }

	  /// <summary>
	  /// Takes AsnContactAppointmentState directly as its payload. The body is the same
	  /// forward-and-return pattern as every other Event_ method.
	  /// </summary>
	  public long Event_asnContactAppointmentStateChanged(AsnContactAppointmentState argument)
	  {
      long iRet = base.AsnEvent(argument, OPID_asnContactAppointmentStateChanged);
      return iRet;
    }

    /// <summary>
    /// The payload is an AsnCustomNote object, not an argument wrapper, and it is sent under the
    /// contact custom-note event id.
    /// </summary>
    public long Event_asnContactCustomNoteChanged(AsnCustomNote argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnContactCustomNoteChanged);
      return iRet;
    }

    public long Event_asnUpdateMyAppointment(AsnUpdateMyAppointmentArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnUpdateMyAppointment);
      return iRet;
    }

    public long Event_asnUpdateMyCallInformation(AsnUpdateMyCallInformationArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnUpdateMyCallInformation);
      return iRet;
    }

    public long Event_asnUpdateMyPhoneForwardState(AsnUpdateMyPhoneForwardStateArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnUpdateMyPhoneForwardState);
      return iRet;
    }

    public long Event_asnContactPhoneForwardStateChanged(AsnContactPhoneForwardStateChangedArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnContactPhoneForwardStateChanged);
      return iRet;
    }

    public long Event_asnUpdateMyContactConfiguration(AsnUpdateMyContactConfigurationArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnUpdateMyContactConfiguration);
      return iRet;
    }

    public long Event_asnUpdateServerBasedClientSettings(AsnUpdateServerBasedClientSettingsArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnUpdateServerBasedClientSettings);
      return iRet;
    }

    /// <summary>
    /// Three related events for the presence-rights challenges: send, request and reset. Each is
    /// fire-and-report, with no shared state kept between them in this class.
    /// </summary>
    public long Event_asnMyPresenceRightsChallenge(AsnMyPresenceRightsChallengeArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnMyPresenceRightsChallenge);
      return iRet;
    }

    public long Event_asnRequestMyPresenceRightsChallenge(AsnRequestMyPresenceRightsChallengeArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnRequestMyPresenceRightsChallenge);
      return iRet;
    }

    public long Event_asnResetMyPresenceRightsChallenges(AsnResetMyPresenceRightsChallengesArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnResetMyPresenceRightsChallenges);
      return iRet;
    }

    public long Event_asnMyUpdateConnectedClientList(AsnMyUpdateConnectedClientListArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnMyUpdateConnectedClientList);
      return iRet;
    }

    public long Event_asnMyUpdateClientContent(AsnMyUpdateClientContentArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnMyUpdateClientContent);
      return iRet;
    }

    public long Event_asnContactRemoveContact(AsnContactRemoveContactArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnContactRemoveContact);
      return iRet;
    }

    public long Event_asnUpdateMyAbsentState(AsnUpdateMyAbsentStateArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnUpdateMyAbsentState);
      return iRet;
    }

    public long Event_asnUpdateMyCustomNote(AsnUpdateMyCustomNoteArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnUpdateMyCustomNote);
      return iRet;
    }

    public long Event_asnSendClientSideMail(AsnSendClientSideMailArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnSendClientSideMail);
      return iRet;
    }

    public long Event_asnSetPreferredContactRef(AsnSetPreferredContactRefArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnSetPreferredContactRef);
      return iRet;
    }

    /// <summary>
    /// The payload is a single AsnContactStatusResultEntry, so each call sends one entry as one
    /// event.
    /// </summary>
    public long Event_asnContactStatusResultEvent(AsnContactStatusResultEntry argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnContactStatusResultEvent);
      return iRet;
    }

    public long Event_asnSMSStatusNotify(AsnSMSStatusNotifyArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnSMSStatusNotify);
      return iRet;
    }

    /// <summary>
    /// The last Event_ wrapper. It uses the same base.AsnEvent call, so its status return has the
    /// same meaning as for the other events.
    /// </summary>
    public long Event_asnRemoteInvokeComplete(AsnRemoteInvokeCompleteArgument argument)
    {
      long iRet = base.AsnEvent(argument, OPID_asnRemoteInvokeComplete);
      return iRet;
    }

		/// <summary>
		/// Each OnInvoke_ method is a virtual hook whose default answer is
		/// InvokeResult.returnReject. Any operation a subclass does not override is refused. The
		/// result and error objects are handed in, so an override fills them in place rather than
		/// creating new ones.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnGetLocationInformation(AsnGetLocationInformationArgument argument, AsnGetLocationInformationResult result, AsnRequestError error)
		{
			// The default leaves the result and error objects untouched and only reports
			// rejection. An override that returns anything else is responsible for filling result
			// or error to match.
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		/// <summary>
		/// Receives AsnGetLocationInformationArgument, the same argument type as the hook above,
		/// paired with the Information2 result class. An override can tell the two operations apart
		/// only by which hook was called.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnGetLocationInformation2(AsnGetLocationInformationArgument argument, AsnGetLocationInformation2Result result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		public virtual InvokeResult OnInvoke_asnSetLocationInformation2(AsnSetLocationInformation2Argument argument, AsnSetLocationInformation2Result result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		public virtual InvokeResult OnInvoke_asnGetLocationIDs(AsnGetLocationIDsArgument argument, AsnGetLocationIDsResult result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		public virtual InvokeResult OnInvoke_asnGetLicensedFeatureCount(AsnGetLicensedFeatureCountArgument argument, AsnGetLicensedFeatureCountResult result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		public virtual InvokeResult OnInvoke_asnGetAdministrativeMonitorContent(AsnGetAdministrativeMonitorContentArgument argument, AsnGetAdministrativeMonitorContentResult result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		/// <summary>
		/// This hook and the next take AsnXMLClientContentRequestError, matching the two Invoke_
		/// methods that use that error type.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnGetClientXMLContent(AsnGetClientXMLContentArgument argument, AsnGetClientXMLContentResult result, AsnXMLClientContentRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		public virtual InvokeResult OnInvoke_asnSetClientXMLContent(AsnSetClientXMLContentArgument argument, AsnSetClientXMLContentResult result, AsnXMLClientContentRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		public virtual InvokeResult OnInvoke_asnSetAppointmentForwards(AsnSetAppointmentForwardsArgument argument, AsnSetAppointmentForwardsResult result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		public virtual InvokeResult OnInvoke_asnGetAppointmentForwards(AsnGetAppointmentForwardsArgument argument, AsnGetAppointmentForwardsResult result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		public virtual InvokeResult OnInvoke_asnOpenContacts(AsnOpenContactsArgument argument, AsnOpenContactsResult result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		public virtual InvokeResult OnInvoke_asnCloseContacts(AsnCloseContactsArgument argument, AsnCloseContactsResult result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		public virtual InvokeResult OnInvoke_asnSetSettingsDynamicRights(AsnSetSettingsDynamicRightsArgument argument, AsnSetSettingsDynamicRightsResult result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		public virtual InvokeResult OnInvoke_asnGetSettingsDynamicRights(AsnGetSettingsDynamicRightsArgument argument, AsnGetSettingsDynamicRightsResult result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		public virtual InvokeResult OnInvoke_asnGetSettingsDynamicGroupRights(AsnGetSettingsDynamicGroupRightsArgument argument, AsnGetSettingsDynamicGroupRightsResult result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		public virtual InvokeResult OnInvoke_asnGetSettingsGlobalDynamicRights(AsnGetSettingsGlobalDynamicRightsArgument argument, AsnGetSettingsGlobalDynamicRightsResult result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		public virtual InvokeResult OnInvoke_asnAbsentStateSetUser(AsnAbsentStateSetUserArgument argument, AsnAbsentStateSetUserResult result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		public virtual InvokeResult OnInvoke_asnAbsentStateReset(AsnAbsentStateResetArgument argument, AsnAbsentStateResetResult result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		public virtual InvokeResult OnInvoke_asnAbsentStateGetUser(AsnAbsentStateGetUserArgument argument, AsnAbsentStateGetUserResult result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		public virtual InvokeResult OnInvoke_asnSetClientIdleState(AsnSetClientIdleStateArgument argument, AsnSetClientIdleStateResult result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		public virtual InvokeResult OnInvoke_asnCustomNoteSet(AsnCustomNoteSetArgument argument, AsnCustomNoteSetResult result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		public virtual InvokeResult OnInvoke_asnGetMetaSettings(AsnGetMetaSettingsArgument argument, AsnGetMetaSettingsResult result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		/// <summary>
		/// Shares the meta-settings argument and result types with the hook above. Overriding only
		/// one of the two leaves the other still rejecting by default.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnGetMetaPhoneBooksSettings(AsnGetMetaSettingsArgument argument, AsnGetMetaSettingsResult result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		public virtual InvokeResult OnInvoke_asnSetMetaSettings(AsnSetMetaSettingsArgument argument, AsnSetMetaSettingsResult result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		/// <summary>
		/// Shares the set meta-settings types with the preceding hook. Each has its own default
		/// rejection and must be overridden on its own.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnSetMetaPhoneBooksSettings(AsnSetMetaSettingsArgument argument, AsnSetMetaSettingsResult result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		public virtual InvokeResult OnInvoke_asnRequestFeature(AsnRequestFeatureArgument argument, AsnRequestFeatureResult result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		public virtual InvokeResult OnInvoke_asnFindDBContacts(AsnFindDBContactsArgument argument, AsnFindDBContactsResult result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}

		/// <summary>
		/// The last hook here. It follows the same default-reject rule, so a subclass must override
		/// it to answer this request with anything but rejection.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnFindContacts(AsnFindContactsArgument argument, AsnFindContactsResult result, AsnRequestError error)
		{
			InvokeResult iRet = InvokeResult.returnReject;
			return iRet;
		}
	}
}
