/*
 * Routes incoming ROSE invokes for the admin operations to typed handlers, and offers typed
 * wrappers that send two of those operations outward. OnInvokeENetUC_AdminROSE reads the invoke's
 * operation value as an int and wraps the BER-encoded argument bytes in a decode buffer. For a
 * matching operation id it decodes the argument, calls the matching OnInvoke_ handler with new
 * result and error objects, and passes the handler's InvokeResult to InvokeParseResult, whose
 * return value becomes the method's result. Ids that match no case, and invokes with no argument,
 * return ROSE_REJECT_UNKNOWNOPERATION. The Invoke_ wrappers go the other way and hand the
 * argument, result, error, timeout and operation id to AsnInvoke.
 */
using System;
using IxmeRen;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {

        /// <summary>
        /// Returns either ROSE_REJECT_UNKNOWNOPERATION or whatever InvokeParseResult returns for
        /// the selected case. Nothing here catches exceptions, so a failure while parsing the
        /// operation value, decoding the argument or running a handler reaches the caller, and no
        /// reply status is computed.
        /// </summary>
        public long OnInvokeENetUC_AdminROSE(InvokePDU invoke)
        {
            // This default serves both the early return for a missing argument and any id with no
            // case below. Only a matched case overwrites it.
            long l = ROSE_REJECT_UNKNOWNOPERATION;
            // The operation value is turned into text and parsed back to an int. Text such as "7"
            // becomes 7 and is compared with the case labels. Text that is not a decimal integer,
            // or is outside Int32 range, makes Int32.Parse throw FormatException or
            // OverflowException.
            int iOpValue = Int32.Parse(invoke.operationValue.ToString());
            // The argument check runs after the parse, so a malformed operation value throws even
            // when no argument is present. Every case below decodes an argument, so an invoke
            // without one is rejected as an unknown operation even when its id is known.
            if (invoke.argument == null)
                return l;

            // One buffer over the argument's raw bytes is built before the switch. At most one
            // case reads from it, and an unknown id leaves it unread.
            Asn1BerDecodeBuffer oDecodeBuffer = new Asn1BerDecodeBuffer(invoke.argument.mValue);

            // Declared outside the switch but assigned and read only within the case that runs, so
            // no value carries over between cases.
            InvokeResult ir;
            // C# requires case labels to be compile-time constants, so every OPID_ value used here
            // must be a const, and two equal values would not compile. There is no default branch,
            // so an unmatched id leaves l at the reject code.
            switch (iOpValue)
            {
                // Each case runs the same steps in order: construct argument, result and error,
                // decode, log, call the handler, convert its outcome, then log the elapsed time.
                // Decoding comes first so the handler receives a populated argument. A decode
                // failure leaves the method before the handler or InvokeParseResult runs.
                case OPID_asnAdminLogin:
                    {
                        AsnAdminLoginArgument argument = new AsnAdminLoginArgument();
                        // The result and error objects start empty and are handed to the handler
                        // to fill. Both then go to InvokeParseResult, together with the handler's
                        // InvokeResult.
                        AsnAdminLoginResult result = new AsnAdminLoginResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(oDecodeBuffer);

                        // The start time is taken after decoding. The logged duration therefore
                        // leaves out decoding and covers the handler plus InvokeParseResult. Both
                        // timestamps are taken even when debug logging is off, because only the
                        // log calls are guarded.
                        DateTime dStart = DateTime.UtcNow;
                        // The guard keeps the string concatenation and ToString call from running
                        // when debug output is off.
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminLogin InvokeID:" + invoke.invokeID.mValue.ToString());


                        // The handler is chosen at compile time by its argument types, so the
                        // argument, result and error types built above must be the ones
                        // OnInvoke_asnAdminLogin accepts.
                        ir = OnInvoke_asnAdminLogin(argument, result, error);

                        // The operation id passed here is the same constant as the case label, and
                        // the caller's invoke id is passed along unchanged. This pairing ties the
                        // outcome to the operation that was actually invoked. Whatever
                        // InvokeParseResult returns replaces the reject default.
                        l = InvokeParseResult(ir, OPID_asnAdminLogin, invoke.invokeID, result, error);

                        DateTime dEnd = DateTime.UtcNow;
                        // Uses the format-string overload: {0} is the invoke id and {1} the
                        // elapsed TotalMilliseconds. For example, a difference of 42.5 ms between
                        // dStart and dEnd is logged as 42.5.
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminLogin InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dEnd - dStart).TotalMilliseconds);
                    }
                    // C# forbids falling through from a non-empty case section, so each case ends
                    // with break.
                    break;

                // Braces give each case body its own scope. Without them, the repeated names
                // argument, result, error, dStart and dEnd would collide, because all sections of
                // one switch share a single declaration space.
                case OPID_asnAdminGetUserProfile:
                    {
                        AsnAdminGetUserProfileArgument argument = new AsnAdminGetUserProfileArgument();
                        AsnAdminGetUserProfileResult result = new AsnAdminGetUserProfileResult();
                        AsnRequestError error = new AsnRequestError();
                        // The decoder reads from the shared buffer's starting position. Only one
                        // case runs per invoke, so nothing has consumed any bytes before this
                        // read.
                        argument.Decode(oDecodeBuffer);

                        DateTime dStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminGetUserProfile InvokeID:" + invoke.invokeID.mValue.ToString());


                        // The result and error objects are new for each invoke, so one request's
                        // output never carries over into another.
                        ir = OnInvoke_asnAdminGetUserProfile(argument, result, error);

                        l = InvokeParseResult(ir, OPID_asnAdminGetUserProfile, invoke.invokeID, result, error);

                        DateTime dEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminGetUserProfile InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dEnd - dStart).TotalMilliseconds);
                    }
                    break;

                // Follows the same steps as the single-profile case; only the three types, the
                // handler and the id differ. A change to the common pattern has to be repeated in
                // every case to keep them consistent.
                case OPID_asnAdminGetUserProfiles:
                    {
                        AsnAdminGetUserProfilesArgument argument = new AsnAdminGetUserProfilesArgument();
                        AsnAdminGetUserProfilesResult result = new AsnAdminGetUserProfilesResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(oDecodeBuffer);

                        DateTime dStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminGetUserProfiles InvokeID:" + invoke.invokeID.mValue.ToString());


                        ir = OnInvoke_asnAdminGetUserProfiles(argument, result, error);

                        // The handler outcome and both objects are handed on together. This method
                        // does not itself decide whether the result or the error is used.
                        l = InvokeParseResult(ir, OPID_asnAdminGetUserProfiles, invoke.invokeID, result, error);

                        DateTime dEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminGetUserProfiles InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dEnd - dStart).TotalMilliseconds);
                    }
                    break;

                // The write of a user profile goes through the same decode, call and convert
                // sequence as the reads; the dispatch gives writes no special treatment here.
                case OPID_asnAdminSetUserProfile:
                    {
                        AsnAdminSetUserProfileArgument argument = new AsnAdminSetUserProfileArgument();
                        AsnAdminSetUserProfileResult result = new AsnAdminSetUserProfileResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(oDecodeBuffer);

                        DateTime dStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminSetUserProfile InvokeID:" + invoke.invokeID.mValue.ToString());


                        ir = OnInvoke_asnAdminSetUserProfile(argument, result, error);

                        l = InvokeParseResult(ir, OPID_asnAdminSetUserProfile, invoke.invokeID, result, error);

                        DateTime dEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminSetUserProfile InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dEnd - dStart).TotalMilliseconds);
                    }
                    break;

                // Removal is dispatched like the other operations, so an exception raised by the
                // handler escapes this method with l never updated.
                case OPID_asnAdminRemoveUserProfile:
                    {
                        AsnAdminRemoveUserProfileArgument argument = new AsnAdminRemoveUserProfileArgument();
                        AsnAdminRemoveUserProfileResult result = new AsnAdminRemoveUserProfileResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(oDecodeBuffer);

                        DateTime dStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminRemoveUserProfile InvokeID:" + invoke.invokeID.mValue.ToString());


                        ir = OnInvoke_asnAdminRemoveUserProfile(argument, result, error);

                        l = InvokeParseResult(ir, OPID_asnAdminRemoveUserProfile, invoke.invokeID, result, error);

                        DateTime dEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminRemoveUserProfile InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dEnd - dStart).TotalMilliseconds);
                    }
                    break;

                // The argument types for adding a profile are built here for this case only; no
                // other case touches them.
                case OPID_asnAdminAddUserProfile:
                    {
                        AsnAdminAddUserProfileArgument argument = new AsnAdminAddUserProfileArgument();
                        AsnAdminAddUserProfileResult result = new AsnAdminAddUserProfileResult();
                        AsnRequestError error = new AsnRequestError();
                        // The decode buffer holds exactly the bytes of the invoke's argument. If
                        // they do not form the encoding this argument type expects, the exception
                        // ends the whole dispatch.
                        argument.Decode(oDecodeBuffer);

                        DateTime dStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminAddUserProfile InvokeID:" + invoke.invokeID.mValue.ToString());


                        ir = OnInvoke_asnAdminAddUserProfile(argument, result, error);

                        l = InvokeParseResult(ir, OPID_asnAdminAddUserProfile, invoke.invokeID, result, error);

                        DateTime dEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminAddUserProfile InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dEnd - dStart).TotalMilliseconds);
                    }
                    break;

                // The computer-profile cases mirror the user-profile ones. Each has its own
                // argument, result and handler types and its own OPID constant.
                case OPID_asnAdminGetComputerProfile:
                    {
                        AsnAdminGetComputerProfileArgument argument = new AsnAdminGetComputerProfileArgument();
                        AsnAdminGetComputerProfileResult result = new AsnAdminGetComputerProfileResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(oDecodeBuffer);

                        DateTime dStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminGetComputerProfile InvokeID:" + invoke.invokeID.mValue.ToString());


                        ir = OnInvoke_asnAdminGetComputerProfile(argument, result, error);

                        // Passes OPID_asnAdminGetComputerProfile, matching this case's label, so
                        // the outcome is reported under the computer-profile read.
                        l = InvokeParseResult(ir, OPID_asnAdminGetComputerProfile, invoke.invokeID, result, error);

                        DateTime dEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminGetComputerProfile InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dEnd - dStart).TotalMilliseconds);
                    }
                    break;

                // A computer-profile update follows the common order: decode first, then the
                // handler, then InvokeParseResult.
                case OPID_asnAdminSetComputerProfile:
                    {
                        AsnAdminSetComputerProfileArgument argument = new AsnAdminSetComputerProfileArgument();
                        AsnAdminSetComputerProfileResult result = new AsnAdminSetComputerProfileResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(oDecodeBuffer);

                        DateTime dStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminSetComputerProfile InvokeID:" + invoke.invokeID.mValue.ToString());


                        ir = OnInvoke_asnAdminSetComputerProfile(argument, result, error);

                        l = InvokeParseResult(ir, OPID_asnAdminSetComputerProfile, invoke.invokeID, result, error);

                        DateTime dEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminSetComputerProfile InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dEnd - dStart).TotalMilliseconds);
                    }
                    break;

                // Adding a computer profile uses its own id; reusing another case's constant as a
                // label would fail to compile as a duplicate.
                case OPID_asnAdminAddComputerProfile:
                    {
                        AsnAdminAddComputerProfileArgument argument = new AsnAdminAddComputerProfileArgument();
                        AsnAdminAddComputerProfileResult result = new AsnAdminAddComputerProfileResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(oDecodeBuffer);

                        DateTime dStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminAddComputerProfile InvokeID:" + invoke.invokeID.mValue.ToString());


                        ir = OnInvoke_asnAdminAddComputerProfile(argument, result, error);

                        l = InvokeParseResult(ir, OPID_asnAdminAddComputerProfile, invoke.invokeID, result, error);

                        DateTime dEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminAddComputerProfile InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dEnd - dStart).TotalMilliseconds);
                    }
                    break;

                // The user search returns whatever the handler puts into AsnAdminFindUserResult.
                // Its shape is defined by that type, not here.
                case OPID_asnAdminFindUser:
                    {
                        AsnAdminFindUserArgument argument = new AsnAdminFindUserArgument();
                        AsnAdminFindUserResult result = new AsnAdminFindUserResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(oDecodeBuffer);

                        // The elapsed time logged for this search includes the handler's work and
                        // the result conversion, but not argument decoding.
                        DateTime dStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminFindUser InvokeID:" + invoke.invokeID.mValue.ToString());


                        ir = OnInvoke_asnAdminFindUser(argument, result, error);

                        l = InvokeParseResult(ir, OPID_asnAdminFindUser, invoke.invokeID, result, error);

                        DateTime dEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminFindUser InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dEnd - dStart).TotalMilliseconds);
                    }
                    break;

                // The group-profile cases follow the same pattern as the user and computer ones,
                // each with its own types and id.
                case OPID_asnAdminFindGroupProfiles:
                    {
                        AsnAdminFindGroupProfilesArgument argument = new AsnAdminFindGroupProfilesArgument();
                        AsnAdminFindGroupProfilesResult result = new AsnAdminFindGroupProfilesResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(oDecodeBuffer);

                        DateTime dStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminFindGroupProfiles InvokeID:" + invoke.invokeID.mValue.ToString());


                        ir = OnInvoke_asnAdminFindGroupProfiles(argument, result, error);

                        // The group search's outcome is handed to InvokeParseResult unchanged,
                        // together with the filled result and error objects.
                        l = InvokeParseResult(ir, OPID_asnAdminFindGroupProfiles, invoke.invokeID, result, error);

                        DateTime dEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminFindGroupProfiles InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dEnd - dStart).TotalMilliseconds);
                    }
                    break;

                // Setting a group profile decodes its own argument type from the shared buffer
                // before calling its handler.
                case OPID_asnAdminSetGroupProfile:
                    {
                        AsnAdminSetGroupProfileArgument argument = new AsnAdminSetGroupProfileArgument();
                        AsnAdminSetGroupProfileResult result = new AsnAdminSetGroupProfileResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(oDecodeBuffer);

                        DateTime dStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminSetGroupProfile InvokeID:" + invoke.invokeID.mValue.ToString());


                        ir = OnInvoke_asnAdminSetGroupProfile(argument, result, error);

                        l = InvokeParseResult(ir, OPID_asnAdminSetGroupProfile, invoke.invokeID, result, error);

                        DateTime dEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminSetGroupProfile InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dEnd - dStart).TotalMilliseconds);
                    }
                    break;

                // Adding a group profile creates a new error object that the handler may fill if
                // the request fails.
                case OPID_asnAdminAddGroupProfile:
                    {
                        AsnAdminAddGroupProfileArgument argument = new AsnAdminAddGroupProfileArgument();
                        AsnAdminAddGroupProfileResult result = new AsnAdminAddGroupProfileResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(oDecodeBuffer);

                        DateTime dStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminAddGroupProfile InvokeID:" + invoke.invokeID.mValue.ToString());


                        ir = OnInvoke_asnAdminAddGroupProfile(argument, result, error);

                        l = InvokeParseResult(ir, OPID_asnAdminAddGroupProfile, invoke.invokeID, result, error);

                        DateTime dEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminAddGroupProfile InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dEnd - dStart).TotalMilliseconds);
                    }
                    break;

                // Removing a group profile is the last of the profile cases. The cases after it
                // deal with settings, lines and anonymous users.
                case OPID_asnAdminRemoveGroupProfile:
                    {
                        AsnAdminRemoveGroupProfileArgument argument = new AsnAdminRemoveGroupProfileArgument();
                        AsnAdminRemoveGroupProfileResult result = new AsnAdminRemoveGroupProfileResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(oDecodeBuffer);

                        DateTime dStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminRemoveGroupProfile InvokeID:" + invoke.invokeID.mValue.ToString());


                        ir = OnInvoke_asnAdminRemoveGroupProfile(argument, result, error);

                        l = InvokeParseResult(ir, OPID_asnAdminRemoveGroupProfile, invoke.invokeID, result, error);

                        DateTime dEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminRemoveGroupProfile InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dEnd - dStart).TotalMilliseconds);
                    }
                    break;

                // The settings queries still decode an argument before calling their handler, so
                // they too are rejected when the invoke carries no argument.
                case OPID_asnGetDatabaseManagerSettings:
                    {
                        AsnGetDatabaseManagerSettingsArgument argument = new AsnGetDatabaseManagerSettingsArgument();
                        AsnGetDatabaseManagerSettingsResult result = new AsnGetDatabaseManagerSettingsResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(oDecodeBuffer);

                        DateTime dStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnGetDatabaseManagerSettings InvokeID:" + invoke.invokeID.mValue.ToString());


                        ir = OnInvoke_asnGetDatabaseManagerSettings(argument, result, error);

                        l = InvokeParseResult(ir, OPID_asnGetDatabaseManagerSettings, invoke.invokeID, result, error);

                        DateTime dEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnGetDatabaseManagerSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dEnd - dStart).TotalMilliseconds);
                    }
                    break;

                // The query for network interface ports shares the common decode-call-convert
                // sequence with the other cases.
                case OPID_asnGetNetworkInterfacePorts:
                    {
                        AsnGetNetworkInterfacePortsArgument argument = new AsnGetNetworkInterfacePortsArgument();
                        AsnGetNetworkInterfacePortsResult result = new AsnGetNetworkInterfacePortsResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(oDecodeBuffer);

                        DateTime dStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnGetNetworkInterfacePorts InvokeID:" + invoke.invokeID.mValue.ToString());


                        ir = OnInvoke_asnGetNetworkInterfacePorts(argument, result, error);

                        l = InvokeParseResult(ir, OPID_asnGetNetworkInterfacePorts, invoke.invokeID, result, error);

                        DateTime dEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnGetNetworkInterfacePorts InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dEnd - dStart).TotalMilliseconds);
                    }
                    break;

                // Whatever fills AsnGetAvailableLinesResult is up to the handler. This method only
                // routes the request and times it.
                case OPID_asnGetAvailableLines:
                    {
                        AsnGetAvailableLinesArgument argument = new AsnGetAvailableLinesArgument();
                        AsnGetAvailableLinesResult result = new AsnGetAvailableLinesResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(oDecodeBuffer);

                        DateTime dStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnGetAvailableLines InvokeID:" + invoke.invokeID.mValue.ToString());


                        ir = OnInvoke_asnGetAvailableLines(argument, result, error);

                        l = InvokeParseResult(ir, OPID_asnGetAvailableLines, invoke.invokeID, result, error);

                        DateTime dEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnGetAvailableLines InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dEnd - dStart).TotalMilliseconds);
                    }
                    break;

                // The user-manager settings query is dispatched under its own OPID constant,
                // independent of the database-manager one above.
                case OPID_asnGetUserManagerSettings:
                    {
                        AsnGetUserManagerSettingsArgument argument = new AsnGetUserManagerSettingsArgument();
                        AsnGetUserManagerSettingsResult result = new AsnGetUserManagerSettingsResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(oDecodeBuffer);

                        DateTime dStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnGetUserManagerSettings InvokeID:" + invoke.invokeID.mValue.ToString());


                        ir = OnInvoke_asnGetUserManagerSettings(argument, result, error);

                        l = InvokeParseResult(ir, OPID_asnGetUserManagerSettings, invoke.invokeID, result, error);

                        DateTime dEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnGetUserManagerSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dEnd - dStart).TotalMilliseconds);
                    }
                    break;

                // Each case logs its operation name in both log lines, so this journal-settings
                // request can be traced by its invoke id.
                case OPID_asnAdminGetPhoneJournalSettings:
                    {
                        AsnAdminGetPhoneJournalSettingsArgument argument = new AsnAdminGetPhoneJournalSettingsArgument();
                        AsnAdminGetPhoneJournalSettingsResult result = new AsnAdminGetPhoneJournalSettingsResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(oDecodeBuffer);

                        DateTime dStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminGetPhoneJournalSettings InvokeID:" + invoke.invokeID.mValue.ToString());


                        ir = OnInvoke_asnAdminGetPhoneJournalSettings(argument, result, error);

                        l = InvokeParseResult(ir, OPID_asnAdminGetPhoneJournalSettings, invoke.invokeID, result, error);

                        DateTime dEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminGetPhoneJournalSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dEnd - dStart).TotalMilliseconds);
                    }
                    break;

                // The anonymous-user access token update is decoded and routed like any other
                // case. No extra checks are made here before the handler runs.
                case OPID_asnAdminSetAnonymousUserAccessToken:
                    {
                        AsnAdminSetAnonymousUserAccessTokenArgument argument = new AsnAdminSetAnonymousUserAccessTokenArgument();
                        AsnAdminSetAnonymousUserAccessTokenResult result = new AsnAdminSetAnonymousUserAccessTokenResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(oDecodeBuffer);

                        DateTime dStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminSetAnonymousUserAccessToken InvokeID:" + invoke.invokeID.mValue.ToString());


                        ir = OnInvoke_asnAdminSetAnonymousUserAccessToken(argument, result, error);

                        l = InvokeParseResult(ir, OPID_asnAdminSetAnonymousUserAccessToken, invoke.invokeID, result, error);

                        DateTime dEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminSetAnonymousUserAccessToken InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dEnd - dStart).TotalMilliseconds);
                    }
                    break;

                // Anonymous-user contact data goes through its own argument and result types. The
                // error type is the shared AsnRequestError.
                case OPID_asnAdminSetAnonymousUserContactData:
                    {
                        AsnAdminSetAnonymousUserContactDataArgument argument = new AsnAdminSetAnonymousUserContactDataArgument();
                        AsnAdminSetAnonymousUserContactDataResult result = new AsnAdminSetAnonymousUserContactDataResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(oDecodeBuffer);

                        DateTime dStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminSetAnonymousUserContactData InvokeID:" + invoke.invokeID.mValue.ToString());


                        ir = OnInvoke_asnAdminSetAnonymousUserContactData(argument, result, error);

                        l = InvokeParseResult(ir, OPID_asnAdminSetAnonymousUserContactData, invoke.invokeID, result, error);

                        DateTime dEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminSetAnonymousUserContactData InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dEnd - dStart).TotalMilliseconds);
                    }
                    break;

                // The last case. Its break leads straight to the return, where l holds
                // InvokeParseResult's value for this operation.
                case OPID_asnAdminRemoveAnonymousUser:
                    {
                        AsnAdminRemoveAnonymousUserArgument argument = new AsnAdminRemoveAnonymousUserArgument();
                        AsnAdminRemoveAnonymousUserResult result = new AsnAdminRemoveAnonymousUserResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(oDecodeBuffer);

                        DateTime dStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminRemoveAnonymousUser InvokeID:" + invoke.invokeID.mValue.ToString());


                        ir = OnInvoke_asnAdminRemoveAnonymousUser(argument, result, error);

                        l = InvokeParseResult(ir, OPID_asnAdminRemoveAnonymousUser, invoke.invokeID, result, error);

                        DateTime dEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnAdminRemoveAnonymousUser InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dEnd - dStart).TotalMilliseconds);
                    }
                    break;

            }


            // Either the untouched reject code or the value from the single case that ran.
            return l;
        }

        /// <summary>
        /// Outgoing counterpart of the login case. The caller supplies the argument to send and the
        /// result and error objects to receive, and the long from AsnInvoke is returned unchanged.
        /// </summary>
        public long Invoke_asnAdminLogin(AsnAdminLoginArgument argument, AsnAdminLoginResult result, AsnRequestError error, int iTimeout)
        {
            // The operation id is fixed to OPID_asnAdminLogin, the same constant the dispatcher
            // uses as the login case label. The caller's iTimeout is passed through as given.
            long l = AsnInvoke(argument, result, error, iTimeout, OPID_asnAdminLogin);
            return l;
        }

        /// <summary>
        /// Sends the single user-profile read the same way as the login wrapper, using that
        /// operation's argument and result types.
        /// </summary>
        public long Invoke_asnAdminGetUserProfile(AsnAdminGetUserProfileArgument argument, AsnAdminGetUserProfileResult result, AsnRequestError error, int iTimeout)
        {
            // Binds the request to OPID_asnAdminGetUserProfile. Using another id here would send
            // this argument under the wrong operation.
            long l = AsnInvoke(argument, result, error, iTimeout, OPID_asnAdminGetUserProfile);
            return l;
        }

    }
}
