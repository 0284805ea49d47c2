/*
 * Routes one incoming ROSE invoke to a typed handler by its numeric operation ID and returns a
 * status code to the caller. OnInvokeENetROSEInterfaceROSE parses the ID, wraps the argument bytes
 * in a BER decode buffer and selects a switch case. That case decodes the argument into its
 * generated ASN.1 type and calls the matching OnInvoke_ or OnEvent_ member of this partial class.
 * Request/reply operations give the handler a new empty result object and a new empty error
 * object, then pass the handler's InvokeResult, the operation constant and the invoke ID to
 * InvokeParseResult, whose value is returned. One-way events return 0. When m_Log has debug
 * enabled, most cases log the invoke ID before the handler runs and the elapsed milliseconds after
 * it.
 */
using System;
using System.Runtime.InteropServices;

using Com.Garlabex.Asn1.Runtime;

using IxmeRen;

namespace BradaZa
{
    /// <summary>
    /// The application interface (application ROSE object) constituting a protocol endpoint.
    /// Incoming invokes are decoded, dispatched to the matching operation or event handler,
    /// and the results of operations are encoded as replies.
    /// </summary>
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
        /// <summary>
        /// Returns ROSE_REJECT_UNKNOWNOPERATION when the argument is null or the ID matches no case
        /// label. Returns 0 after an event handler runs, and for operations whatever
        /// InvokeParseResult yields. Exceptions from int.Parse, Decode, a handler or
        /// InvokeParseResult are not caught here and reach the caller, so in that case no status is
        /// returned at all. Only one case runs per call, so the decode buffer and the objects a
        /// case creates are used once and then dropped.
        /// </summary>
        public Int64 OnInvokeENetROSEInterfaceROSE(InvokePDU invoke)
        {
            // Starting status. It survives untouched when the argument is null or when the parsed
            // ID matches no case label, so the caller gets an unknown-operation rejection in both
            // situations.
            Int64 output = ROSE_REJECT_UNKNOWNOPERATION;
            // The operation value is turned into text and back into an int so it can drive the
            // integer switch. int.Parse throws FormatException for text that is not a plain
            // integer and OverflowException for values outside the Int32 range, such as
            // 3000000000. Either exception leaves the method before any handler runs.
            int operationID = int.Parse(invoke.operationValue.ToString());
            // A null argument skips decoding and dispatch entirely, even for IDs the switch knows.
            // An invoke for 100 with no argument, for example, returns
            // ROSE_REJECT_UNKNOWNOPERATION and no event handler is called. An argument that is
            // present but has an empty payload still goes on to Decode.
            if ((invoke.argument == null))
            {
            }
            else
            {
                // One BER decode buffer over the raw argument bytes serves whichever case matches.
                // Exactly one case runs per call, so the buffer is read by a single Decode call
                // per invoke.
                Asn1BerDecodeBuffer decodeBuffer = new Asn1BerDecodeBuffer(invoke.argument.mValue);
                // The case labels are not in numeric order, which does not matter: C# requires
                // them to be distinct constants and the switch selects by value, not by position.
                // Locals declared in one switch section share the scope of the whole switch block.
                // That is why the variables in later cases carry suffixes such as 1, _1 or 1_3:
                // reusing a name from an earlier case would not compile.
                switch (operationID)
                {
                    // Operation 1115 shows the request/reply pattern the operation cases share. It
                    // creates the argument, an empty result and an empty error object, decodes,
                    // calls the handler with all three, then passes the handler's InvokeResult,
                    // the OPID constant and the invoke ID to InvokeParseResult. The switch key is
                    // the literal 1115, while the reply uses OPID_asnGetLocationInformation. These
                    // are separate values, so editing one leaves the other unchanged.
                    case 1115:
                        // Check Service Interface
                        AsnGetLocationInformationArgument asnGetLocationInformationArgumentDecoded = new AsnGetLocationInformationArgument();
                        // The result and error objects are created empty before the handler runs.
                        // This method does not touch them afterwards: the same instances the
                        // handler saw are passed on to InvokeParseResult.
                        AsnGetLocationInformationResult asnGetLocationInformationResultToEncode = new AsnGetLocationInformationResult();
                        AsnRequestError asnGetLocationInformationRequestErrorToEncode = new AsnRequestError();
                        // Decoding happens before the start timestamp is taken, so the duration
                        // logged for an operation leaves out decode time. If Decode throws, the
                        // result and error objects already created are discarded and the handler
                        // is not called.
                        asnGetLocationInformationArgumentDecoded.Decode(decodeBuffer);
                        // Start time for the debug duration. It is read even when debug logging is
                        // off; only the log calls themselves are guarded.
                        DateTime timee2 = System.DateTime.UtcNow;
                        // The IsDebugEnabled check keeps the message string from being built when
                        // debug output is disabled.
                        if (m_Log.IsDebugEnabled)
                        {
                            // The message carries the invoke ID, not the operation ID. An invoke
                            // ID whose mValue is 42, for example, produces
                            // "asnGetLocationInformation InvokeID:42", and the operation is
                            // identified only by the name prefix.
                            m_Log.Debug(("asnGetLocationInformation InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        // The handler receives the decoded argument, the empty result and the
                        // empty error object, in that order. What the reply contains therefore
                        // depends both on the InvokeResult it returns and on what it writes into
                        // those two objects.
                        InvokeResult replyResult1 = OnInvoke_asnGetLocationInformation(asnGetLocationInformationArgumentDecoded, asnGetLocationInformationResultToEncode, asnGetLocationInformationRequestErrorToEncode);
                        // For operation cases, the value InvokeParseResult returns becomes the
                        // method's status for this invoke. Nothing after this line changes output
                        // in this case.
                        output = InvokeParseResult(replyResult1, OPID_asnGetLocationInformation, invoke.invokeID, asnGetLocationInformationResultToEncode, asnGetLocationInformationRequestErrorToEncode);
                        // The end time is read after InvokeParseResult, so the logged duration
                        // covers the handler plus the reply step. For example, a start reading of
                        // t and an end reading of t plus 12.5 ms for invoke ID 7 log
                        // "asnGetLocationInformation InvokeID:7 12.5ms".
                        DateTime timee1 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            // string.Format puts the invoke ID in {0} and TotalMilliseconds, a
                            // double, in {1}. The current culture formats that double, so a
                            // quarter millisecond can appear as 0.25ms or as 0,25ms.
                            m_Log.Debug((string.Format("asnGetLocationInformation InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1 - timee2).TotalMilliseconds)));
                        }

                        break;
                    // Operation 1119 decodes the same argument type as 1115,
                    // AsnGetLocationInformationArgument. It builds an
                    // AsnGetLocationInformation2Result instead and calls
                    // OnInvoke_asnGetLocationInformation2, so the two IDs share input shape but
                    // differ in result type. The reply is tagged with
                    // OPID_asnGetLocationInformation2.
                    case 1119:
                        // Check Service Interface
                        AsnGetLocationInformationArgument asnGetLocationInformationArgumentDecoded1 = new AsnGetLocationInformationArgument();
                        AsnGetLocationInformation2Result asnGetLocationInformation2ResultToEncode1 = new AsnGetLocationInformation2Result();
                        AsnRequestError asnGetLocationInformation2RequestErrorToEncode1 = new AsnRequestError();
                        asnGetLocationInformationArgumentDecoded1.Decode(decodeBuffer);
                        // The _1 suffix on the timestamps keeps them distinct from the 1115
                        // timestamps in the shared switch scope.
                        DateTime timee2_1 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnGetLocationInformation2 InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        // The handler arguments follow the order decoded argument, result, error.
                        // Every operation case here uses that order, and a new case needs the same
                        // order to compile against a handler of the same shape.
                        InvokeResult replyResult1_1 = OnInvoke_asnGetLocationInformation2(asnGetLocationInformationArgumentDecoded1, asnGetLocationInformation2ResultToEncode1, asnGetLocationInformation2RequestErrorToEncode1);
                        // output is overwritten here, so the starting unknown-operation value is
                        // gone once an operation case reaches this point.
                        output = InvokeParseResult(replyResult1_1, OPID_asnGetLocationInformation2, invoke.invokeID, asnGetLocationInformation2ResultToEncode1, asnGetLocationInformation2RequestErrorToEncode1);
                        DateTime timee1_1 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnGetLocationInformation2 InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_1 - timee2_1).TotalMilliseconds)));
                        }

                        break;
                    // Operation 1127 decodes AsnSetLocationInformation2Argument and answers
                    // through InvokeParseResult under OPID_asnSetLocationInformation2. Its debug
                    // messages use the name asnSetLocationInformation2, which is the text to
                    // search for in logs.
                    case 1127:
                        // Check Service Interface
                        AsnSetLocationInformation2Argument asnSetLocationInformation2ArgumentDecoded = new AsnSetLocationInformation2Argument();
                        AsnSetLocationInformation2Result asnSetLocationInformation2ResultToEncode = new AsnSetLocationInformation2Result();
                        AsnRequestError asnSetLocationInformation2RequestErrorToEncode = new AsnRequestError();
                        asnSetLocationInformation2ArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_2 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnSetLocationInformation2 InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        // If OnInvoke_asnSetLocationInformation2 throws, InvokeParseResult is not
                        // reached, the end-time message is not written, and the exception leaves
                        // the method.
                        InvokeResult replyResult1_2 = OnInvoke_asnSetLocationInformation2(asnSetLocationInformation2ArgumentDecoded, asnSetLocationInformation2ResultToEncode, asnSetLocationInformation2RequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_2, OPID_asnSetLocationInformation2, invoke.invokeID, asnSetLocationInformation2ResultToEncode, asnSetLocationInformation2RequestErrorToEncode);
                        DateTime timee1_2 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnSetLocationInformation2 InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_2 - timee2_2).TotalMilliseconds)));
                        }

                        break;
                    // Operation 1120 falls between 1119 and 1121 by number but is placed after
                    // 1127 here; placement has no effect on matching. It routes an
                    // AsnGetLocationIDsArgument to OnInvoke_asnGetLocationIDs and replies under
                    // OPID_asnGetLocationIDs.
                    case 1120:
                        // Check Service Interface
                        AsnGetLocationIDsArgument asnGetLocationIDsArgumentDecoded = new AsnGetLocationIDsArgument();
                        AsnGetLocationIDsResult asnGetLocationIDsResultToEncode = new AsnGetLocationIDsResult();
                        AsnRequestError asnGetLocationIDsRequestErrorToEncode = new AsnRequestError();
                        asnGetLocationIDsArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_3 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnGetLocationIDs InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_3 = OnInvoke_asnGetLocationIDs(asnGetLocationIDsArgumentDecoded, asnGetLocationIDsResultToEncode, asnGetLocationIDsRequestErrorToEncode);
                        // The invoke ID is passed as the invoke.invokeID object itself, while the
                        // log lines read only its mValue. InvokeParseResult therefore gets the
                        // full object.
                        output = InvokeParseResult(replyResult1_3, OPID_asnGetLocationIDs, invoke.invokeID, asnGetLocationIDsResultToEncode, asnGetLocationIDsRequestErrorToEncode);
                        DateTime timee1_3 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnGetLocationIDs InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_3 - timee2_3).TotalMilliseconds)));
                        }

                        break;
                    // Operation 1118 decodes AsnGetLicensedFeatureCountArgument. As in the other
                    // operation cases, an exception from Decode keeps
                    // OnInvoke_asnGetLicensedFeatureCount from running, and no status is returned.
                    case 1118:
                        // Check Service Interface
                        AsnGetLicensedFeatureCountArgument asnGetLicensedFeatureCountArgumentDecoded = new AsnGetLicensedFeatureCountArgument();
                        AsnGetLicensedFeatureCountResult asnGetLicensedFeatureCountResultToEncode = new AsnGetLicensedFeatureCountResult();
                        AsnRequestError asnGetLicensedFeatureCountRequestErrorToEncode = new AsnRequestError();
                        asnGetLicensedFeatureCountArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_4 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnGetLicensedFeatureCount InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_4 = OnInvoke_asnGetLicensedFeatureCount(asnGetLicensedFeatureCountArgumentDecoded, asnGetLicensedFeatureCountResultToEncode, asnGetLicensedFeatureCountRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_4, OPID_asnGetLicensedFeatureCount, invoke.invokeID, asnGetLicensedFeatureCountResultToEncode, asnGetLicensedFeatureCountRequestErrorToEncode);
                        DateTime timee1_4 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnGetLicensedFeatureCount InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_4 - timee2_4).TotalMilliseconds)));
                        }

                        break;
                    // Operation 1121 is the request side for administrative monitor content and
                    // returns through InvokeParseResult. Event 1122, handled further down, only
                    // calls OnEvent_asnReloadAdministrativeMonitorContent and returns 0.
                    case 1121:
                        // Check Service Interface
                        AsnGetAdministrativeMonitorContentArgument asnGetAdministrativeMonitorContentArgumentDecoded = new AsnGetAdministrativeMonitorContentArgument();
                        AsnGetAdministrativeMonitorContentResult asnGetAdministrativeMonitorContentResultToEncode = new AsnGetAdministrativeMonitorContentResult();
                        AsnRequestError asnGetAdministrativeMonitorContentRequestErrorToEncode = new AsnRequestError();
                        asnGetAdministrativeMonitorContentArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_5 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnGetAdministrativeMonitorContent InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_5 = OnInvoke_asnGetAdministrativeMonitorContent(asnGetAdministrativeMonitorContentArgumentDecoded, asnGetAdministrativeMonitorContentResultToEncode, asnGetAdministrativeMonitorContentRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_5, OPID_asnGetAdministrativeMonitorContent, invoke.invokeID, asnGetAdministrativeMonitorContentResultToEncode, asnGetAdministrativeMonitorContentRequestErrorToEncode);
                        DateTime timee1_5 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnGetAdministrativeMonitorContent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_5 - timee2_5).TotalMilliseconds)));
                        }

                        break;
                    // Operation 1123 prepares an AsnXMLClientContentRequestError instead of
                    // AsnRequestError. OnInvoke_asnGetClientXMLContent and InvokeParseResult both
                    // receive that type as the error object.
                    case 1123:
                        // Check Service Interface
                        AsnGetClientXMLContentArgument asnGetClientXMLContentArgumentDecoded = new AsnGetClientXMLContentArgument();
                        AsnGetClientXMLContentResult asnGetClientXMLContentResultToEncode = new AsnGetClientXMLContentResult();
                        // This type is what OnInvoke_asnGetClientXMLContent accepts as its error
                        // parameter, so the declaration here and that handler's signature have to
                        // change together.
                        AsnXMLClientContentRequestError asnGetClientXMLContentRequestErrorToEncode = new AsnXMLClientContentRequestError();
                        asnGetClientXMLContentArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_6 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnGetClientXMLContent InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_6 = OnInvoke_asnGetClientXMLContent(asnGetClientXMLContentArgumentDecoded, asnGetClientXMLContentResultToEncode, asnGetClientXMLContentRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_6, OPID_asnGetClientXMLContent, invoke.invokeID, asnGetClientXMLContentResultToEncode, asnGetClientXMLContentRequestErrorToEncode);
                        DateTime timee1_6 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnGetClientXMLContent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_6 - timee2_6).TotalMilliseconds)));
                        }

                        break;
                    // Operation 1124 is the set counterpart of 1123 and uses the same
                    // AsnXMLClientContentRequestError type. The two XML content cases are the only
                    // ones in this switch whose error object is not an AsnRequestError.
                    case 1124:
                        // Check Service Interface
                        AsnSetClientXMLContentArgument asnSetClientXMLContentArgumentDecoded = new AsnSetClientXMLContentArgument();
                        AsnSetClientXMLContentResult asnSetClientXMLContentResultToEncode = new AsnSetClientXMLContentResult();
                        AsnXMLClientContentRequestError asnSetClientXMLContentRequestErrorToEncode = new AsnXMLClientContentRequestError();
                        asnSetClientXMLContentArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_7 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnSetClientXMLContent InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_7 = OnInvoke_asnSetClientXMLContent(asnSetClientXMLContentArgumentDecoded, asnSetClientXMLContentResultToEncode, asnSetClientXMLContentRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_7, OPID_asnSetClientXMLContent, invoke.invokeID, asnSetClientXMLContentResultToEncode, asnSetClientXMLContentRequestErrorToEncode);
                        DateTime timee1_7 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnSetClientXMLContent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_7 - timee2_7).TotalMilliseconds)));
                        }

                        break;
                    // Operation 2914 decodes AsnSetAppointmentForwardsArgument and replies through
                    // InvokeParseResult under OPID_asnSetAppointmentForwards. The debug messages
                    // carry the invoke ID rather than 2914, so the asnSetAppointmentForwards
                    // prefix is what identifies this case in logs.
                    case 2914:
                        // Check Service Interface
                        AsnSetAppointmentForwardsArgument asnSetAppointmentForwardsArgumentDecoded = new AsnSetAppointmentForwardsArgument();
                        AsnSetAppointmentForwardsResult asnSetAppointmentForwardsResultToEncode = new AsnSetAppointmentForwardsResult();
                        AsnRequestError asnSetAppointmentForwardsRequestErrorToEncode = new AsnRequestError();
                        asnSetAppointmentForwardsArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_8 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnSetAppointmentForwards InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_8 = OnInvoke_asnSetAppointmentForwards(asnSetAppointmentForwardsArgumentDecoded, asnSetAppointmentForwardsResultToEncode, asnSetAppointmentForwardsRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_8, OPID_asnSetAppointmentForwards, invoke.invokeID, asnSetAppointmentForwardsResultToEncode, asnSetAppointmentForwardsRequestErrorToEncode);
                        DateTime timee1_8 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnSetAppointmentForwards InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_8 - timee2_8).TotalMilliseconds)));
                        }

                        break;
                    // Operation 2915 is the read counterpart of 2914. It has its own argument,
                    // result and OPID constant, and the two cases share no objects.
                    case 2915:
                        // Check Service Interface
                        AsnGetAppointmentForwardsArgument asnGetAppointmentForwardsArgumentDecoded = new AsnGetAppointmentForwardsArgument();
                        AsnGetAppointmentForwardsResult asnGetAppointmentForwardsResultToEncode = new AsnGetAppointmentForwardsResult();
                        AsnRequestError asnGetAppointmentForwardsRequestErrorToEncode = new AsnRequestError();
                        asnGetAppointmentForwardsArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_9 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnGetAppointmentForwards InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_9 = OnInvoke_asnGetAppointmentForwards(asnGetAppointmentForwardsArgumentDecoded, asnGetAppointmentForwardsResultToEncode, asnGetAppointmentForwardsRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_9, OPID_asnGetAppointmentForwards, invoke.invokeID, asnGetAppointmentForwardsResultToEncode, asnGetAppointmentForwardsRequestErrorToEncode);
                        DateTime timee1_9 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnGetAppointmentForwards InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_9 - timee2_9).TotalMilliseconds)));
                        }

                        break;
                    // Operation 1204 routes an AsnOpenContactsArgument to
                    // OnInvoke_asnOpenContacts. Its timestamps use the suffix _10 because they
                    // live in the same switch scope as those of the earlier cases.
                    case 1204:
                        // Check Service Interface
                        AsnOpenContactsArgument asnOpenContactsArgumentDecoded = new AsnOpenContactsArgument();
                        AsnOpenContactsResult asnOpenContactsResultToEncode = new AsnOpenContactsResult();
                        AsnRequestError asnOpenContactsRequestErrorToEncode = new AsnRequestError();
                        asnOpenContactsArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_10 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnOpenContacts InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_10 = OnInvoke_asnOpenContacts(asnOpenContactsArgumentDecoded, asnOpenContactsResultToEncode, asnOpenContactsRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_10, OPID_asnOpenContacts, invoke.invokeID, asnOpenContactsResultToEncode, asnOpenContactsRequestErrorToEncode);
                        DateTime timee1_10 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnOpenContacts InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_10 - timee2_10).TotalMilliseconds)));
                        }

                        break;
                    // Operation 1201 is handled after 1204 even though its ID is lower; the switch
                    // matches by value. Its reply uses AsnCloseContactsResult or AsnRequestError
                    // under OPID_asnCloseContacts.
                    case 1201:
                        // Check Service Interface
                        AsnCloseContactsArgument asnCloseContactsArgumentDecoded = new AsnCloseContactsArgument();
                        AsnCloseContactsResult asnCloseContactsResultToEncode = new AsnCloseContactsResult();
                        AsnRequestError asnCloseContactsRequestErrorToEncode = new AsnRequestError();
                        asnCloseContactsArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_11 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnCloseContacts InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_11 = OnInvoke_asnCloseContacts(asnCloseContactsArgumentDecoded, asnCloseContactsResultToEncode, asnCloseContactsRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_11, OPID_asnCloseContacts, invoke.invokeID, asnCloseContactsResultToEncode, asnCloseContactsRequestErrorToEncode);
                        DateTime timee1_11 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnCloseContacts InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_11 - timee2_11).TotalMilliseconds)));
                        }

                        break;
                    // Operation 1270 decodes AsnSetSettingsDynamicRightsArgument and produces a
                    // reply through InvokeParseResult. The related notification 1272 appears later
                    // among the events and has no reply step.
                    case 1270:
                        // Check Service Interface
                        AsnSetSettingsDynamicRightsArgument asnSetSettingsDynamicRightsArgumentDecoded = new AsnSetSettingsDynamicRightsArgument();
                        AsnSetSettingsDynamicRightsResult asnSetSettingsDynamicRightsResultToEncode = new AsnSetSettingsDynamicRightsResult();
                        AsnRequestError asnSetSettingsDynamicRightsRequestErrorToEncode = new AsnRequestError();
                        asnSetSettingsDynamicRightsArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_12 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnSetSettingsDynamicRights InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_12 = OnInvoke_asnSetSettingsDynamicRights(asnSetSettingsDynamicRightsArgumentDecoded, asnSetSettingsDynamicRightsResultToEncode, asnSetSettingsDynamicRightsRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_12, OPID_asnSetSettingsDynamicRights, invoke.invokeID, asnSetSettingsDynamicRightsResultToEncode, asnSetSettingsDynamicRightsRequestErrorToEncode);
                        DateTime timee1_12 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnSetSettingsDynamicRights InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_12 - timee2_12).TotalMilliseconds)));
                        }

                        break;
                    // Operation 1271 reads with AsnGetSettingsDynamicRightsArgument and answers
                    // with AsnGetSettingsDynamicRightsResult. The start timestamp is again taken
                    // after decoding, so the logged time reflects only the handler and reply work.
                    case 1271:
                        // Check Service Interface
                        AsnGetSettingsDynamicRightsArgument asnGetSettingsDynamicRightsArgumentDecoded = new AsnGetSettingsDynamicRightsArgument();
                        AsnGetSettingsDynamicRightsResult asnGetSettingsDynamicRightsResultToEncode = new AsnGetSettingsDynamicRightsResult();
                        AsnRequestError asnGetSettingsDynamicRightsRequestErrorToEncode = new AsnRequestError();
                        asnGetSettingsDynamicRightsArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_13 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnGetSettingsDynamicRights InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_13 = OnInvoke_asnGetSettingsDynamicRights(asnGetSettingsDynamicRightsArgumentDecoded, asnGetSettingsDynamicRightsResultToEncode, asnGetSettingsDynamicRightsRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_13, OPID_asnGetSettingsDynamicRights, invoke.invokeID, asnGetSettingsDynamicRightsResultToEncode, asnGetSettingsDynamicRightsRequestErrorToEncode);
                        DateTime timee1_13 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnGetSettingsDynamicRights InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_13 - timee2_13).TotalMilliseconds)));
                        }

                        break;
                    // Operation 1277 handles the group variant of the dynamic rights query. The
                    // matching change notification, event 1275, is handled further down and
                    // produces no reply.
                    case 1277:
                        // Check Service Interface
                        AsnGetSettingsDynamicGroupRightsArgument asnGetSettingsDynamicGroupRightsArgumentDecoded = new AsnGetSettingsDynamicGroupRightsArgument();
                        AsnGetSettingsDynamicGroupRightsResult asnGetSettingsDynamicGroupRightsResultToEncode = new AsnGetSettingsDynamicGroupRightsResult();
                        AsnRequestError asnGetSettingsDynamicGroupRightsRequestErrorToEncode = new AsnRequestError();
                        asnGetSettingsDynamicGroupRightsArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_14 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnGetSettingsDynamicGroupRights InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_14 = OnInvoke_asnGetSettingsDynamicGroupRights(asnGetSettingsDynamicGroupRightsArgumentDecoded, asnGetSettingsDynamicGroupRightsResultToEncode, asnGetSettingsDynamicGroupRightsRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_14, OPID_asnGetSettingsDynamicGroupRights, invoke.invokeID, asnGetSettingsDynamicGroupRightsResultToEncode, asnGetSettingsDynamicGroupRightsRequestErrorToEncode);
                        DateTime timee1_14 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnGetSettingsDynamicGroupRights InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_14 - timee2_14).TotalMilliseconds)));
                        }

                        break;
                    // Operation 1278 handles the global variant, with event 1276 as its
                    // notification counterpart. Like the other operation cases, it replaces output
                    // with the value InvokeParseResult returns.
                    case 1278:
                        // Check Service Interface
                        AsnGetSettingsGlobalDynamicRightsArgument asnGetSettingsGlobalDynamicRightsArgumentDecoded = new AsnGetSettingsGlobalDynamicRightsArgument();
                        AsnGetSettingsGlobalDynamicRightsResult asnGetSettingsGlobalDynamicRightsResultToEncode = new AsnGetSettingsGlobalDynamicRightsResult();
                        AsnRequestError asnGetSettingsGlobalDynamicRightsRequestErrorToEncode = new AsnRequestError();
                        asnGetSettingsGlobalDynamicRightsArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_15 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnGetSettingsGlobalDynamicRights InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_15 = OnInvoke_asnGetSettingsGlobalDynamicRights(asnGetSettingsGlobalDynamicRightsArgumentDecoded, asnGetSettingsGlobalDynamicRightsResultToEncode, asnGetSettingsGlobalDynamicRightsRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_15, OPID_asnGetSettingsGlobalDynamicRights, invoke.invokeID, asnGetSettingsGlobalDynamicRightsResultToEncode, asnGetSettingsGlobalDynamicRightsRequestErrorToEncode);
                        DateTime timee1_15 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnGetSettingsGlobalDynamicRights InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_15 - timee2_15).TotalMilliseconds)));
                        }

                        break;
                    // Operation 1502 decodes AsnAbsentStateSetUserArgument and dispatches to
                    // OnInvoke_asnAbsentStateSetUser. The handler gets the decoded argument and
                    // the two empty output objects.
                    case 1502:
                        // Check Service Interface
                        AsnAbsentStateSetUserArgument asnAbsentStateSetUserArgumentDecoded = new AsnAbsentStateSetUserArgument();
                        AsnAbsentStateSetUserResult asnAbsentStateSetUserResultToEncode = new AsnAbsentStateSetUserResult();
                        AsnRequestError asnAbsentStateSetUserRequestErrorToEncode = new AsnRequestError();
                        asnAbsentStateSetUserArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_16 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnAbsentStateSetUser InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_16 = OnInvoke_asnAbsentStateSetUser(asnAbsentStateSetUserArgumentDecoded, asnAbsentStateSetUserResultToEncode, asnAbsentStateSetUserRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_16, OPID_asnAbsentStateSetUser, invoke.invokeID, asnAbsentStateSetUserResultToEncode, asnAbsentStateSetUserRequestErrorToEncode);
                        DateTime timee1_16 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnAbsentStateSetUser InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_16 - timee2_16).TotalMilliseconds)));
                        }

                        break;
                    // Operation 1512 decodes AsnAbsentStateResetArgument. InvokeParseResult
                    // receives OPID_asnAbsentStateReset, not the literal 1512 from the case label.
                    case 1512:
                        // Check Service Interface
                        AsnAbsentStateResetArgument asnAbsentStateResetArgumentDecoded = new AsnAbsentStateResetArgument();
                        AsnAbsentStateResetResult asnAbsentStateResetResultToEncode = new AsnAbsentStateResetResult();
                        AsnRequestError asnAbsentStateResetRequestErrorToEncode = new AsnRequestError();
                        asnAbsentStateResetArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_17 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnAbsentStateReset InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_17 = OnInvoke_asnAbsentStateReset(asnAbsentStateResetArgumentDecoded, asnAbsentStateResetResultToEncode, asnAbsentStateResetRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_17, OPID_asnAbsentStateReset, invoke.invokeID, asnAbsentStateResetResultToEncode, asnAbsentStateResetRequestErrorToEncode);
                        DateTime timee1_17 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnAbsentStateReset InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_17 - timee2_17).TotalMilliseconds)));
                        }

                        break;
                    // Operation 1503 answers with AsnAbsentStateGetUserResult. Event 1504, handled
                    // later, passes an AsnUpdateMyAbsentStateArgument to an event handler and
                    // produces no reply.
                    case 1503:
                        // Check Service Interface
                        AsnAbsentStateGetUserArgument asnAbsentStateGetUserArgumentDecoded = new AsnAbsentStateGetUserArgument();
                        AsnAbsentStateGetUserResult asnAbsentStateGetUserResultToEncode = new AsnAbsentStateGetUserResult();
                        AsnRequestError asnAbsentStateGetUserRequestErrorToEncode = new AsnRequestError();
                        asnAbsentStateGetUserArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_18 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnAbsentStateGetUser InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_18 = OnInvoke_asnAbsentStateGetUser(asnAbsentStateGetUserArgumentDecoded, asnAbsentStateGetUserResultToEncode, asnAbsentStateGetUserRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_18, OPID_asnAbsentStateGetUser, invoke.invokeID, asnAbsentStateGetUserResultToEncode, asnAbsentStateGetUserRequestErrorToEncode);
                        DateTime timee1_18 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnAbsentStateGetUser InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_18 - timee2_18).TotalMilliseconds)));
                        }

                        break;
                    // Operation 1513 decodes AsnSetClientIdleStateArgument. An argument with an
                    // empty payload still reaches this Decode call, because only a null argument
                    // is filtered out before the switch.
                    case 1513:
                        // Check Service Interface
                        AsnSetClientIdleStateArgument asnSetClientIdleStateArgumentDecoded = new AsnSetClientIdleStateArgument();
                        AsnSetClientIdleStateResult asnSetClientIdleStateResultToEncode = new AsnSetClientIdleStateResult();
                        AsnRequestError asnSetClientIdleStateRequestErrorToEncode = new AsnRequestError();
                        asnSetClientIdleStateArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_19 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnSetClientIdleState InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_19 = OnInvoke_asnSetClientIdleState(asnSetClientIdleStateArgumentDecoded, asnSetClientIdleStateResultToEncode, asnSetClientIdleStateRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_19, OPID_asnSetClientIdleState, invoke.invokeID, asnSetClientIdleStateResultToEncode, asnSetClientIdleStateRequestErrorToEncode);
                        DateTime timee1_19 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnSetClientIdleState InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_19 - timee2_19).TotalMilliseconds)));
                        }

                        break;
                    // Operation 1510 routes AsnCustomNoteSetArgument to OnInvoke_asnCustomNoteSet.
                    // Events 1511 and 1216 later deliver custom note data with no reply step.
                    case 1510:
                        // Check Service Interface
                        AsnCustomNoteSetArgument asnCustomNoteSetArgumentDecoded = new AsnCustomNoteSetArgument();
                        AsnCustomNoteSetResult asnCustomNoteSetResultToEncode = new AsnCustomNoteSetResult();
                        AsnRequestError asnCustomNoteSetRequestErrorToEncode = new AsnRequestError();
                        asnCustomNoteSetArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_20 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnCustomNoteSet InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_20 = OnInvoke_asnCustomNoteSet(asnCustomNoteSetArgumentDecoded, asnCustomNoteSetResultToEncode, asnCustomNoteSetRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_20, OPID_asnCustomNoteSet, invoke.invokeID, asnCustomNoteSetResultToEncode, asnCustomNoteSetRequestErrorToEncode);
                        DateTime timee1_20 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnCustomNoteSet InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_20 - timee2_20).TotalMilliseconds)));
                        }

                        break;
                    // Operation 2100 decodes AsnGetMetaSettingsArgument. Case 2101 below reuses
                    // all three of these types, so changing them affects both operations.
                    case 2100:
                        // Check Service Interface
                        AsnGetMetaSettingsArgument asnGetMetaSettingsArgumentDecoded = new AsnGetMetaSettingsArgument();
                        AsnGetMetaSettingsResult asnGetMetaSettingsResultToEncode = new AsnGetMetaSettingsResult();
                        AsnRequestError asnGetMetaSettingsRequestErrorToEncode = new AsnRequestError();
                        asnGetMetaSettingsArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_21 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnGetMetaSettings InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_21 = OnInvoke_asnGetMetaSettings(asnGetMetaSettingsArgumentDecoded, asnGetMetaSettingsResultToEncode, asnGetMetaSettingsRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_21, OPID_asnGetMetaSettings, invoke.invokeID, asnGetMetaSettingsResultToEncode, asnGetMetaSettingsRequestErrorToEncode);
                        DateTime timee1_21 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnGetMetaSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_21 - timee2_21).TotalMilliseconds)));
                        }

                        break;
                    // Operation 2101 reuses AsnGetMetaSettingsArgument, AsnGetMetaSettingsResult
                    // and AsnRequestError from 2100. It calls
                    // OnInvoke_asnGetMetaPhoneBooksSettings instead and replies under
                    // OPID_asnGetMetaPhoneBooksSettings. The variable names end in 1 because the
                    // 2100 names are already taken in the shared switch scope.
                    case 2101:
                        // Check Service Interface
                        AsnGetMetaSettingsArgument asnGetMetaSettingsArgumentDecoded1 = new AsnGetMetaSettingsArgument();
                        AsnGetMetaSettingsResult asnGetMetaSettingsResultToEncode1 = new AsnGetMetaSettingsResult();
                        AsnRequestError asnGetMetaSettingsRequestErrorToEncode1 = new AsnRequestError();
                        asnGetMetaSettingsArgumentDecoded1.Decode(decodeBuffer);
                        DateTime timee2_22 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            // The log text says asnGetMetaPhoneBooksSettings even though the
                            // argument type is the shared meta settings type, so logs can tell
                            // 2101 apart from 2100.
                            m_Log.Debug(("asnGetMetaPhoneBooksSettings InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_22 = OnInvoke_asnGetMetaPhoneBooksSettings(asnGetMetaSettingsArgumentDecoded1, asnGetMetaSettingsResultToEncode1, asnGetMetaSettingsRequestErrorToEncode1);
                        output = InvokeParseResult(replyResult1_22, OPID_asnGetMetaPhoneBooksSettings, invoke.invokeID, asnGetMetaSettingsResultToEncode1, asnGetMetaSettingsRequestErrorToEncode1);
                        DateTime timee1_22 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnGetMetaPhoneBooksSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_22 - timee2_22).TotalMilliseconds)));
                        }

                        break;
                    // Operation 2026 decodes AsnSetMetaSettingsArgument. Case 2027 shares these
                    // types, mirroring the 2100 and 2101 pair on the write side.
                    case 2026:
                        // Check Service Interface
                        AsnSetMetaSettingsArgument asnSetMetaSettingsArgumentDecoded = new AsnSetMetaSettingsArgument();
                        AsnSetMetaSettingsResult asnSetMetaSettingsResultToEncode = new AsnSetMetaSettingsResult();
                        AsnRequestError asnSetMetaSettingsRequestErrorToEncode = new AsnRequestError();
                        asnSetMetaSettingsArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_23 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnSetMetaSettings InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_23 = OnInvoke_asnSetMetaSettings(asnSetMetaSettingsArgumentDecoded, asnSetMetaSettingsResultToEncode, asnSetMetaSettingsRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_23, OPID_asnSetMetaSettings, invoke.invokeID, asnSetMetaSettingsResultToEncode, asnSetMetaSettingsRequestErrorToEncode);
                        DateTime timee1_23 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnSetMetaSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_23 - timee2_23).TotalMilliseconds)));
                        }

                        break;
                    // Operation 2027 reuses the AsnSetMetaSettings types from 2026. It dispatches
                    // to OnInvoke_asnSetMetaPhoneBooksSettings and replies under
                    // OPID_asnSetMetaPhoneBooksSettings.
                    case 2027:
                        // Check Service Interface
                        AsnSetMetaSettingsArgument asnSetMetaSettingsArgumentDecoded1 = new AsnSetMetaSettingsArgument();
                        AsnSetMetaSettingsResult asnSetMetaSettingsResultToEncode1 = new AsnSetMetaSettingsResult();
                        AsnRequestError asnSetMetaSettingsRequestErrorToEncode1 = new AsnRequestError();
                        asnSetMetaSettingsArgumentDecoded1.Decode(decodeBuffer);
                        DateTime timee2_24 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnSetMetaPhoneBooksSettings InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_24 = OnInvoke_asnSetMetaPhoneBooksSettings(asnSetMetaSettingsArgumentDecoded1, asnSetMetaSettingsResultToEncode1, asnSetMetaSettingsRequestErrorToEncode1);
                        output = InvokeParseResult(replyResult1_24, OPID_asnSetMetaPhoneBooksSettings, invoke.invokeID, asnSetMetaSettingsResultToEncode1, asnSetMetaSettingsRequestErrorToEncode1);
                        DateTime timee1_24 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnSetMetaPhoneBooksSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_24 - timee2_24).TotalMilliseconds)));
                        }

                        break;
                    // Operation 2102 routes AsnRequestFeatureArgument to
                    // OnInvoke_asnRequestFeature. The next ID, 2103, is an event, so neighbouring
                    // numbers do not imply the same kind of handling.
                    case 2102:
                        // Check Service Interface
                        AsnRequestFeatureArgument asnRequestFeatureArgumentDecoded = new AsnRequestFeatureArgument();
                        AsnRequestFeatureResult asnRequestFeatureResultToEncode = new AsnRequestFeatureResult();
                        AsnRequestError asnRequestFeatureRequestErrorToEncode = new AsnRequestError();
                        asnRequestFeatureArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_25 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnRequestFeature InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_25 = OnInvoke_asnRequestFeature(asnRequestFeatureArgumentDecoded, asnRequestFeatureResultToEncode, asnRequestFeatureRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_25, OPID_asnRequestFeature, invoke.invokeID, asnRequestFeatureResultToEncode, asnRequestFeatureRequestErrorToEncode);
                        DateTime timee1_25 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnRequestFeature InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_25 - timee2_25).TotalMilliseconds)));
                        }

                        break;
                    // Operation 2105 decodes AsnFindDBContactsArgument. It is separate from 2022,
                    // which has its own AsnFindContactsArgument, handler and OPID constant.
                    case 2105:
                        // Check Service Interface
                        AsnFindDBContactsArgument asnFindDBContactsArgumentDecoded = new AsnFindDBContactsArgument();
                        AsnFindDBContactsResult asnFindDBContactsResultToEncode = new AsnFindDBContactsResult();
                        AsnRequestError asnFindDBContactsRequestErrorToEncode = new AsnRequestError();
                        asnFindDBContactsArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_26 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnFindDBContacts InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_26 = OnInvoke_asnFindDBContacts(asnFindDBContactsArgumentDecoded, asnFindDBContactsResultToEncode, asnFindDBContactsRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_26, OPID_asnFindDBContacts, invoke.invokeID, asnFindDBContactsResultToEncode, asnFindDBContactsRequestErrorToEncode);
                        DateTime timee1_26 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnFindDBContacts InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_26 - timee2_26).TotalMilliseconds)));
                        }

                        break;
                    // Operation 2022 decodes AsnFindContactsArgument and returns the status
                    // InvokeParseResult gives for OPID_asnFindContacts.
                    case 2022:
                        // Check Service Interface
                        AsnFindContactsArgument asnFindContactsArgumentDecoded = new AsnFindContactsArgument();
                        AsnFindContactsResult asnFindContactsResultToEncode = new AsnFindContactsResult();
                        AsnRequestError asnFindContactsRequestErrorToEncode = new AsnRequestError();
                        asnFindContactsArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_27 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnFindContacts InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_27 = OnInvoke_asnFindContacts(asnFindContactsArgumentDecoded, asnFindContactsResultToEncode, asnFindContactsRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_27, OPID_asnFindContacts, invoke.invokeID, asnFindContactsResultToEncode, asnFindContactsRequestErrorToEncode);
                        DateTime timee1_27 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnFindContacts InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_27 - timee2_27).TotalMilliseconds)));
                        }

                        break;
                    // Operation 2023 decodes AsnGetContactByEntryIDArgument. The logged
                    // milliseconds come from subtracting the two UtcNow readings, so a handler and
                    // reply step that take 8000 ticks log as 0.8ms.
                    case 2023:
                        // Check Service Interface
                        AsnGetContactByEntryIDArgument asnGetContactByEntryIDArgumentDecoded = new AsnGetContactByEntryIDArgument();
                        AsnGetContactByEntryIDResult asnGetContactByEntryIDResultToEncode = new AsnGetContactByEntryIDResult();
                        AsnRequestError asnGetContactByEntryIDRequestErrorToEncode = new AsnRequestError();
                        asnGetContactByEntryIDArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_28 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnGetContactByEntryID InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_28 = OnInvoke_asnGetContactByEntryID(asnGetContactByEntryIDArgumentDecoded, asnGetContactByEntryIDResultToEncode, asnGetContactByEntryIDRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_28, OPID_asnGetContactByEntryID, invoke.invokeID, asnGetContactByEntryIDResultToEncode, asnGetContactByEntryIDRequestErrorToEncode);
                        DateTime timee1_28 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnGetContactByEntryID InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_28 - timee2_28).TotalMilliseconds)));
                        }

                        break;
                    // Operation 2024 replies with AsnGetPreferredContactRefResult through
                    // InvokeParseResult. The matching set message, 2025, is handled as an event
                    // that returns 0 with no reply step.
                    case 2024:
                        // Check Service Interface
                        AsnGetPreferredContactRefArgument asnGetPreferredContactRefArgumentDecoded = new AsnGetPreferredContactRefArgument();
                        AsnGetPreferredContactRefResult asnGetPreferredContactRefResultToEncode = new AsnGetPreferredContactRefResult();
                        AsnRequestError asnGetPreferredContactRefRequestErrorToEncode = new AsnRequestError();
                        asnGetPreferredContactRefArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_29 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnGetPreferredContactRef InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_29 = OnInvoke_asnGetPreferredContactRef(asnGetPreferredContactRefArgumentDecoded, asnGetPreferredContactRefResultToEncode, asnGetPreferredContactRefRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_29, OPID_asnGetPreferredContactRef, invoke.invokeID, asnGetPreferredContactRefResultToEncode, asnGetPreferredContactRefRequestErrorToEncode);
                        DateTime timee1_29 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnGetPreferredContactRef InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_29 - timee2_29).TotalMilliseconds)));
                        }

                        break;
                    // Operation 2201 decodes AsnDatabaseConnectorLoginArgument. Its logoff
                    // counterpart, 2202, uses separate types and a separate handler.
                    case 2201:
                        // Check Service Interface
                        AsnDatabaseConnectorLoginArgument asnDatabaseConnectorLoginArgumentDecoded = new AsnDatabaseConnectorLoginArgument();
                        AsnDatabaseConnectorLoginResult asnDatabaseConnectorLoginResultToEncode = new AsnDatabaseConnectorLoginResult();
                        AsnRequestError asnDatabaseConnectorLoginRequestErrorToEncode = new AsnRequestError();
                        asnDatabaseConnectorLoginArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_30 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnDatabaseConnectorLogin InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_30 = OnInvoke_asnDatabaseConnectorLogin(asnDatabaseConnectorLoginArgumentDecoded, asnDatabaseConnectorLoginResultToEncode, asnDatabaseConnectorLoginRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_30, OPID_asnDatabaseConnectorLogin, invoke.invokeID, asnDatabaseConnectorLoginResultToEncode, asnDatabaseConnectorLoginRequestErrorToEncode);
                        DateTime timee1_30 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnDatabaseConnectorLogin InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_30 - timee2_30).TotalMilliseconds)));
                        }

                        break;
                    // Operation 2202 decodes AsnDatabaseConnectorLogoffArgument and replies under
                    // OPID_asnDatabaseConnectorLogoff.
                    case 2202:
                        // Check Service Interface
                        AsnDatabaseConnectorLogoffArgument asnDatabaseConnectorLogoffArgumentDecoded = new AsnDatabaseConnectorLogoffArgument();
                        AsnDatabaseConnectorLogoffResult asnDatabaseConnectorLogoffResultToEncode = new AsnDatabaseConnectorLogoffResult();
                        AsnRequestError asnDatabaseConnectorLogoffRequestErrorToEncode = new AsnRequestError();
                        asnDatabaseConnectorLogoffArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_31 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnDatabaseConnectorLogoff InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_31 = OnInvoke_asnDatabaseConnectorLogoff(asnDatabaseConnectorLogoffArgumentDecoded, asnDatabaseConnectorLogoffResultToEncode, asnDatabaseConnectorLogoffRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_31, OPID_asnDatabaseConnectorLogoff, invoke.invokeID, asnDatabaseConnectorLogoffResultToEncode, asnDatabaseConnectorLogoffRequestErrorToEncode);
                        DateTime timee1_31 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnDatabaseConnectorLogoff InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_31 - timee2_31).TotalMilliseconds)));
                        }

                        break;
                    // Operation 2107 routes AsnGetPhoneBooksArgument to OnInvoke_asnGetPhoneBooks.
                    // Its types are unrelated to the 2101 and 2027 phone book settings cases,
                    // which reuse the meta settings types.
                    case 2107:
                        // Check Service Interface
                        AsnGetPhoneBooksArgument asnGetPhoneBooksArgumentDecoded = new AsnGetPhoneBooksArgument();
                        AsnGetPhoneBooksResult asnGetPhoneBooksResultToEncode = new AsnGetPhoneBooksResult();
                        AsnRequestError asnGetPhoneBooksRequestErrorToEncode = new AsnRequestError();
                        asnGetPhoneBooksArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_32 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnGetPhoneBooks InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_32 = OnInvoke_asnGetPhoneBooks(asnGetPhoneBooksArgumentDecoded, asnGetPhoneBooksResultToEncode, asnGetPhoneBooksRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_32, OPID_asnGetPhoneBooks, invoke.invokeID, asnGetPhoneBooksResultToEncode, asnGetPhoneBooksRequestErrorToEncode);
                        DateTime timee1_32 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnGetPhoneBooks InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_32 - timee2_32).TotalMilliseconds)));
                        }

                        break;
                    // Operation 2191 decodes AsnSetUserPropertyBagArgument. Both debug messages
                    // are built only inside IsDebugEnabled blocks, but the two UtcNow reads still
                    // happen when debug is off.
                    case 2191:
                        // Check Service Interface
                        AsnSetUserPropertyBagArgument asnSetUserPropertyBagArgumentDecoded = new AsnSetUserPropertyBagArgument();
                        AsnSetUserPropertyBagResult asnSetUserPropertyBagResultToEncode = new AsnSetUserPropertyBagResult();
                        AsnRequestError asnSetUserPropertyBagRequestErrorToEncode = new AsnRequestError();
                        asnSetUserPropertyBagArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_33 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnSetUserPropertyBag InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_33 = OnInvoke_asnSetUserPropertyBag(asnSetUserPropertyBagArgumentDecoded, asnSetUserPropertyBagResultToEncode, asnSetUserPropertyBagRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_33, OPID_asnSetUserPropertyBag, invoke.invokeID, asnSetUserPropertyBagResultToEncode, asnSetUserPropertyBagRequestErrorToEncode);
                        DateTime timee1_33 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnSetUserPropertyBag InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_33 - timee2_33).TotalMilliseconds)));
                        }

                        break;
                    // Operation 2192 reads server based client settings. Event 1308 later passes
                    // an AsnUpdateServerBasedClientSettingsArgument to an event handler, with no
                    // reply step.
                    case 2192:
                        // Check Service Interface
                        AsnGetServerBasedClientSettingsArgument asnGetServerBasedClientSettingsArgumentDecoded = new AsnGetServerBasedClientSettingsArgument();
                        AsnGetServerBasedClientSettingsResult asnGetServerBasedClientSettingsResultToEncode = new AsnGetServerBasedClientSettingsResult();
                        AsnRequestError asnGetServerBasedClientSettingsRequestErrorToEncode = new AsnRequestError();
                        asnGetServerBasedClientSettingsArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_34 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnGetServerBasedClientSettings InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_34 = OnInvoke_asnGetServerBasedClientSettings(asnGetServerBasedClientSettingsArgumentDecoded, asnGetServerBasedClientSettingsResultToEncode, asnGetServerBasedClientSettingsRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_34, OPID_asnGetServerBasedClientSettings, invoke.invokeID, asnGetServerBasedClientSettingsResultToEncode, asnGetServerBasedClientSettingsRequestErrorToEncode);
                        DateTime timee1_34 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnGetServerBasedClientSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_34 - timee2_34).TotalMilliseconds)));
                        }

                        break;
                    // Operation 2193 writes server based client settings through
                    // OnInvoke_asnSetServerBasedClientSettings and returns the status
                    // InvokeParseResult gives.
                    case 2193:
                        // Check Service Interface
                        AsnSetServerBasedClientSettingsArgument asnSetServerBasedClientSettingsArgumentDecoded = new AsnSetServerBasedClientSettingsArgument();
                        AsnSetServerBasedClientSettingsResult asnSetServerBasedClientSettingsResultToEncode = new AsnSetServerBasedClientSettingsResult();
                        AsnRequestError asnSetServerBasedClientSettingsRequestErrorToEncode = new AsnRequestError();
                        asnSetServerBasedClientSettingsArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_35 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnSetServerBasedClientSettings InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_35 = OnInvoke_asnSetServerBasedClientSettings(asnSetServerBasedClientSettingsArgumentDecoded, asnSetServerBasedClientSettingsResultToEncode, asnSetServerBasedClientSettingsRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_35, OPID_asnSetServerBasedClientSettings, invoke.invokeID, asnSetServerBasedClientSettingsResultToEncode, asnSetServerBasedClientSettingsRequestErrorToEncode);
                        DateTime timee1_35 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnSetServerBasedClientSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_35 - timee2_35).TotalMilliseconds)));
                        }

                        break;
                    // Operation 450 decodes AsnContactStatusRequestArgument and replies with an
                    // AsnContactStatusRequestResult. Event 455, handled later, decodes a single
                    // AsnContactStatusResultEntry and produces no reply.
                    case 450:
                        // Check Service Interface
                        AsnContactStatusRequestArgument asnContactStatusRequestArgumentDecoded = new AsnContactStatusRequestArgument();
                        AsnContactStatusRequestResult asnContactStatusRequestResultToEncode = new AsnContactStatusRequestResult();
                        AsnRequestError asnContactStatusRequestRequestErrorToEncode = new AsnRequestError();
                        asnContactStatusRequestArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_36 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnContactStatusRequest InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_36 = OnInvoke_asnContactStatusRequest(asnContactStatusRequestArgumentDecoded, asnContactStatusRequestResultToEncode, asnContactStatusRequestRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_36, OPID_asnContactStatusRequest, invoke.invokeID, asnContactStatusRequestResultToEncode, asnContactStatusRequestRequestErrorToEncode);
                        DateTime timee1_36 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnContactStatusRequest InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_36 - timee2_36).TotalMilliseconds)));
                        }

                        break;
                    // Operation 451 decodes AsnContactSearchCloseArgument and replies under
                    // OPID_asnContactSearchClose.
                    case 451:
                        // Check Service Interface
                        AsnContactSearchCloseArgument asnContactSearchCloseArgumentDecoded = new AsnContactSearchCloseArgument();
                        AsnContactSearchCloseResult asnContactSearchCloseResultToEncode = new AsnContactSearchCloseResult();
                        AsnRequestError asnContactSearchCloseRequestErrorToEncode = new AsnRequestError();
                        asnContactSearchCloseArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_37 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnContactSearchClose InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_37 = OnInvoke_asnContactSearchClose(asnContactSearchCloseArgumentDecoded, asnContactSearchCloseResultToEncode, asnContactSearchCloseRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_37, OPID_asnContactSearchClose, invoke.invokeID, asnContactSearchCloseResultToEncode, asnContactSearchCloseRequestErrorToEncode);
                        DateTime timee1_37 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnContactSearchClose InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_37 - timee2_37).TotalMilliseconds)));
                        }

                        break;
                    // Operation 700 routes AsnAppsRegisterPushArgument to
                    // OnInvoke_asnAppsRegisterPush. IDs in the 700s share one switch with the
                    // 1000s and 2000s, which works as long as no label repeats, because the
                    // compiler rejects duplicate labels.
                    case 700:
                        // Check Service Interface
                        AsnAppsRegisterPushArgument asnAppsRegisterPushArgumentDecoded = new AsnAppsRegisterPushArgument();
                        AsnAppsRegisterPushResult asnAppsRegisterPushResultToEncode = new AsnAppsRegisterPushResult();
                        AsnRequestError asnAppsRegisterPushRequestErrorToEncode = new AsnRequestError();
                        asnAppsRegisterPushArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_38 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnAppsRegisterPush InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_38 = OnInvoke_asnAppsRegisterPush(asnAppsRegisterPushArgumentDecoded, asnAppsRegisterPushResultToEncode, asnAppsRegisterPushRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_38, OPID_asnAppsRegisterPush, invoke.invokeID, asnAppsRegisterPushResultToEncode, asnAppsRegisterPushRequestErrorToEncode);
                        DateTime timee1_38 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnAppsRegisterPush InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_38 - timee2_38).TotalMilliseconds)));
                        }

                        break;
                    // Operation 701 decodes AsnPublicUserSetContactDataArgument. The result and
                    // error objects are created before decoding, so a decode failure discards them
                    // without reaching the handler.
                    case 701:
                        // Check Service Interface
                        AsnPublicUserSetContactDataArgument asnPublicUserSetContactDataArgumentDecoded = new AsnPublicUserSetContactDataArgument();
                        AsnPublicUserSetContactDataResult asnPublicUserSetContactDataResultToEncode = new AsnPublicUserSetContactDataResult();
                        AsnRequestError asnPublicUserSetContactDataRequestErrorToEncode = new AsnRequestError();
                        asnPublicUserSetContactDataArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_39 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnPublicUserSetContactData InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_39 = OnInvoke_asnPublicUserSetContactData(asnPublicUserSetContactDataArgumentDecoded, asnPublicUserSetContactDataResultToEncode, asnPublicUserSetContactDataRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_39, OPID_asnPublicUserSetContactData, invoke.invokeID, asnPublicUserSetContactDataResultToEncode, asnPublicUserSetContactDataRequestErrorToEncode);
                        DateTime timee1_39 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnPublicUserSetContactData InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_39 - timee2_39).TotalMilliseconds)));
                        }

                        break;
                    // Operation 702 decodes its integration settings argument, dispatches to the
                    // OnInvoke_ handler of the same name and replies through InvokeParseResult
                    // under the matching OPID constant.
                    case 702:
                        // Check Service Interface
                        AsnGetGoogleIntegrationSettingsArgument asnGetGoogleIntegrationSettingsArgumentDecoded = new AsnGetGoogleIntegrationSettingsArgument();
                        AsnGetGoogleIntegrationSettingsResult asnGetGoogleIntegrationSettingsResultToEncode = new AsnGetGoogleIntegrationSettingsResult();
                        AsnRequestError asnGetGoogleIntegrationSettingsRequestErrorToEncode = new AsnRequestError();
                        asnGetGoogleIntegrationSettingsArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_40 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnGetGoogleIntegrationSettings InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_40 = OnInvoke_asnGetGoogleIntegrationSettings(asnGetGoogleIntegrationSettingsArgumentDecoded, asnGetGoogleIntegrationSettingsResultToEncode, asnGetGoogleIntegrationSettingsRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_40, OPID_asnGetGoogleIntegrationSettings, invoke.invokeID, asnGetGoogleIntegrationSettingsResultToEncode, asnGetGoogleIntegrationSettingsRequestErrorToEncode);
                        DateTime timee1_40 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnGetGoogleIntegrationSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_40 - timee2_40).TotalMilliseconds)));
                        }

                        break;
                    // Operation 1490 decodes AsnSendSMSArgument. Event 1491 is handled separately:
                    // it returns 0 and produces no reply here.
                    case 1490:
                        // Check Service Interface
                        AsnSendSMSArgument asnSendSMSArgumentDecoded = new AsnSendSMSArgument();
                        AsnSendSMSResult asnSendSMSResultToEncode = new AsnSendSMSResult();
                        AsnRequestError asnSendSMSRequestErrorToEncode = new AsnRequestError();
                        asnSendSMSArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_41 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnSendSMS InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_41 = OnInvoke_asnSendSMS(asnSendSMSArgumentDecoded, asnSendSMSResultToEncode, asnSendSMSRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_41, OPID_asnSendSMS, invoke.invokeID, asnSendSMSResultToEncode, asnSendSMSRequestErrorToEncode);
                        DateTime timee1_41 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnSendSMS InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_41 - timee2_41).TotalMilliseconds)));
                        }

                        break;
                    // Operation 2194 decodes AsnUserChangePasswordArgument. Its debug messages
                    // contain only the operation name, the invoke ID and the duration, not the
                    // decoded argument.
                    case 2194:
                        // Check Service Interface
                        AsnUserChangePasswordArgument asnUserChangePasswordArgumentDecoded = new AsnUserChangePasswordArgument();
                        AsnUserChangePasswordResult asnUserChangePasswordResultToEncode = new AsnUserChangePasswordResult();
                        AsnRequestError asnUserChangePasswordRequestErrorToEncode = new AsnRequestError();
                        asnUserChangePasswordArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_42 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnUserChangePassword InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_42 = OnInvoke_asnUserChangePassword(asnUserChangePasswordArgumentDecoded, asnUserChangePasswordResultToEncode, asnUserChangePasswordRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_42, OPID_asnUserChangePassword, invoke.invokeID, asnUserChangePasswordResultToEncode, asnUserChangePasswordRequestErrorToEncode);
                        DateTime timee1_42 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnUserChangePassword InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_42 - timee2_42).TotalMilliseconds)));
                        }

                        break;
                    // Operation 2195 decodes AsnGetUserdefinedCustomFieldsArgument and replies
                    // under OPID_asnGetUserdefinedCustomFields.
                    case 2195:
                        // Check Service Interface
                        AsnGetUserdefinedCustomFieldsArgument asnGetUserdefinedCustomFieldsArgumentDecoded = new AsnGetUserdefinedCustomFieldsArgument();
                        AsnGetUserdefinedCustomFieldsResult asnGetUserdefinedCustomFieldsResultToEncode = new AsnGetUserdefinedCustomFieldsResult();
                        AsnRequestError asnGetUserdefinedCustomFieldsRequestErrorToEncode = new AsnRequestError();
                        asnGetUserdefinedCustomFieldsArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_43 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnGetUserdefinedCustomFields InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_43 = OnInvoke_asnGetUserdefinedCustomFields(asnGetUserdefinedCustomFieldsArgumentDecoded, asnGetUserdefinedCustomFieldsResultToEncode, asnGetUserdefinedCustomFieldsRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_43, OPID_asnGetUserdefinedCustomFields, invoke.invokeID, asnGetUserdefinedCustomFieldsResultToEncode, asnGetUserdefinedCustomFieldsRequestErrorToEncode);
                        DateTime timee1_43 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnGetUserdefinedCustomFields InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_43 - timee2_43).TotalMilliseconds)));
                        }

                        break;
                    // Operation 2196 decodes AsnSendMailArgument and replies. Event 2103 handles
                    // AsnSendClientSideMailArgument separately, with no reply.
                    case 2196:
                        // Check Service Interface
                        AsnSendMailArgument asnSendMailArgumentDecoded = new AsnSendMailArgument();
                        AsnSendMailResult asnSendMailResultToEncode = new AsnSendMailResult();
                        AsnRequestError asnSendMailRequestErrorToEncode = new AsnRequestError();
                        asnSendMailArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_44 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnSendMail InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_44 = OnInvoke_asnSendMail(asnSendMailArgumentDecoded, asnSendMailResultToEncode, asnSendMailRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_44, OPID_asnSendMail, invoke.invokeID, asnSendMailResultToEncode, asnSendMailRequestErrorToEncode);
                        DateTime timee1_44 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnSendMail InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_44 - timee2_44).TotalMilliseconds)));
                        }

                        break;
                    // Operation 2197 is the last request/reply case. The cases after it are
                    // one-way events.
                    case 2197:
                        // Check Service Interface
                        AsnGetServerInterfaceVersionArgument asnGetServerInterfaceVersionArgumentDecoded = new AsnGetServerInterfaceVersionArgument();
                        AsnGetServerInterfaceVersionResult asnGetServerInterfaceVersionResultToEncode = new AsnGetServerInterfaceVersionResult();
                        AsnRequestError asnGetServerInterfaceVersionRequestErrorToEncode = new AsnRequestError();
                        asnGetServerInterfaceVersionArgumentDecoded.Decode(decodeBuffer);
                        DateTime timee2_45 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnGetServerInterfaceVersion InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        InvokeResult replyResult1_45 = OnInvoke_asnGetServerInterfaceVersion(asnGetServerInterfaceVersionArgumentDecoded, asnGetServerInterfaceVersionResultToEncode, asnGetServerInterfaceVersionRequestErrorToEncode);
                        output = InvokeParseResult(replyResult1_45, OPID_asnGetServerInterfaceVersion, invoke.invokeID, asnGetServerInterfaceVersionResultToEncode, asnGetServerInterfaceVersionRequestErrorToEncode);
                        DateTime timee1_45 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnGetServerInterfaceVersion InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_45 - timee2_45).TotalMilliseconds)));
                        }

                        break;
                    // Events differ from operations in three ways. No result or error object is
                    // created, the OnEvent_ handler's outcome is not inspected, and output is set
                    // to 0 afterwards. The start timestamp is also read before the first log call
                    // and before Decode, so an event's logged duration includes decoding, unlike
                    // the operation cases.
                    case 100:
                        // Event
                        AsnKeepAliveArgument asnKeepAliveArgumentDecoded = new AsnKeepAliveArgument();
                        // For example, if decoding takes 0.3 ms and the handler 1.2 ms, this event
                        // logs about 1.5 ms. An operation with the same costs would log only its
                        // handler and reply time.
                        DateTime timee2_46 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnKeepAlive InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        // Decoding happens after the first debug message, so that message is
                        // already in the log if Decode then throws.
                        asnKeepAliveArgumentDecoded.Decode(decodeBuffer);
                        // The handler receives only the decoded argument. Nothing it does here
                        // changes the status, which is set to 0 next.
                        OnEvent_asnKeepAlive(asnKeepAliveArgumentDecoded);
                        DateTime timee1_46 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnKeepAlive InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_46 - timee2_46).TotalMilliseconds)));
                        }

                        // Event cases return 0 whatever the handler did, because the OnEvent_ call
                        // returns nothing that this method checks.
                        output = 0;
                        break;
                    // Event 1117 decodes AsnLocationInformationChangedArgument for
                    // OnEvent_asnLocationInformationChanged. The location operations 1115, 1119
                    // and 1127 above are the request/reply side.
                    case 1117:
                        // Event
                        AsnLocationInformationChangedArgument asnLocationInformationChangedArgumentDecoded = new AsnLocationInformationChangedArgument();
                        DateTime timee2_47 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnLocationInformationChanged InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnLocationInformationChangedArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnLocationInformationChanged(asnLocationInformationChangedArgumentDecoded);
                        DateTime timee1_47 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnLocationInformationChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_47 - timee2_47).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1122 passes an AsnReloadAdministrativeMonitorContentArgument to its
                    // event handler and returns 0. Operation 1121 is the request side for the same
                    // content.
                    case 1122:
                        // Event
                        AsnReloadAdministrativeMonitorContentArgument asnReloadAdministrativeMonitorContentArgumentDecoded = new AsnReloadAdministrativeMonitorContentArgument();
                        DateTime timee2_48 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnReloadAdministrativeMonitorContent InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnReloadAdministrativeMonitorContentArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnReloadAdministrativeMonitorContent(asnReloadAdministrativeMonitorContentArgumentDecoded);
                        DateTime timee1_48 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnReloadAdministrativeMonitorContent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_48 - timee2_48).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1125 decodes AsnRetriggerFederationConnectionArgument. An exception
                    // from OnEvent_asnRetriggerFederationConnection propagates and skips both the
                    // closing debug message and the assignment of 0.
                    case 1125:
                        // Event
                        AsnRetriggerFederationConnectionArgument asnRetriggerFederationConnectionArgumentDecoded = new AsnRetriggerFederationConnectionArgument();
                        DateTime timee2_49 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnRetriggerFederationConnection InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnRetriggerFederationConnectionArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnRetriggerFederationConnection(asnRetriggerFederationConnectionArgumentDecoded);
                        DateTime timee1_49 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnRetriggerFederationConnection InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_49 - timee2_49).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1232 delivers an AsnOperationCompleteArgument. No InvokeParseResult
                    // call is made, so the invoke ID appears only in the debug messages.
                    case 1232:
                        // Event
                        AsnOperationCompleteArgument asnOperationCompleteArgumentDecoded = new AsnOperationCompleteArgument();
                        DateTime timee2_50 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnOperationComplete InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnOperationCompleteArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnOperationComplete(asnOperationCompleteArgumentDecoded);
                        DateTime timee1_50 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnOperationComplete InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_50 - timee2_50).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1272 decodes AsnSettingsDynamicRightsChangedArgument. It is the
                    // notification counterpart of operations 1270 and 1271.
                    case 1272:
                        // Event
                        AsnSettingsDynamicRightsChangedArgument asnSettingsDynamicRightsChangedArgumentDecoded = new AsnSettingsDynamicRightsChangedArgument();
                        DateTime timee2_51 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnSettingsDynamicRightsChanged InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnSettingsDynamicRightsChangedArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnSettingsDynamicRightsChanged(asnSettingsDynamicRightsChangedArgumentDecoded);
                        DateTime timee1_51 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnSettingsDynamicRightsChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_51 - timee2_51).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1275 decodes AsnSettingsDynamicGroupRightsChangedArgument; its
                    // operation counterpart is 1277.
                    case 1275:
                        // Event
                        AsnSettingsDynamicGroupRightsChangedArgument asnSettingsDynamicGroupRightsChangedArgumentDecoded = new AsnSettingsDynamicGroupRightsChangedArgument();
                        DateTime timee2_52 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnSettingsDynamicGroupRightsChanged InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnSettingsDynamicGroupRightsChangedArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnSettingsDynamicGroupRightsChanged(asnSettingsDynamicGroupRightsChangedArgumentDecoded);
                        DateTime timee1_52 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnSettingsDynamicGroupRightsChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_52 - timee2_52).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1276 decodes AsnSettingsGlobalDynamicRightsChangedArgument; its
                    // operation counterpart is 1278.
                    case 1276:
                        // Event
                        AsnSettingsGlobalDynamicRightsChangedArgument asnSettingsGlobalDynamicRightsChangedArgumentDecoded = new AsnSettingsGlobalDynamicRightsChangedArgument();
                        DateTime timee2_53 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnSettingsGlobalDynamicRightsChanged InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnSettingsGlobalDynamicRightsChangedArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnSettingsGlobalDynamicRightsChanged(asnSettingsGlobalDynamicRightsChangedArgumentDecoded);
                        DateTime timee1_53 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnSettingsGlobalDynamicRightsChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_53 - timee2_53).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1212 decodes straight into AsnPresenceState rather than an Argument
                    // type, so OnEvent_asnPresenceStateChanged receives that state object. The
                    // variable name still ends in ArgumentDecoded.
                    case 1212:
                        // Event
                        AsnPresenceState asnPresenceStateChangedArgumentDecoded = new AsnPresenceState();
                        DateTime timee2_54 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnPresenceStateChanged InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnPresenceStateChangedArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnPresenceStateChanged(asnPresenceStateChangedArgumentDecoded);
                        DateTime timee1_54 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnPresenceStateChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_54 - timee2_54).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1213 decodes AsnContactCallInformationChangedArgument, an Argument
                    // type, unlike its neighbours 1212, 1214, 1215 and 1216.
                    case 1213:
                        // Event
                        AsnContactCallInformationChangedArgument asnContactCallInformationChangedArgumentDecoded = new AsnContactCallInformationChangedArgument();
                        DateTime timee2_55 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnContactCallInformationChanged InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnContactCallInformationChangedArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnContactCallInformationChanged(asnContactCallInformationChangedArgumentDecoded);
                        DateTime timee1_55 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnContactCallInformationChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_55 - timee2_55).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1214 decodes directly into AsnContactAbsentState for
                    // OnEvent_asnContactAbsentStateChanged.
                    case 1214:
                        // Event
                        AsnContactAbsentState asnContactAbsentStateChangedArgumentDecoded = new AsnContactAbsentState();
                        DateTime timee2_56 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnContactAbsentStateChanged InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnContactAbsentStateChangedArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnContactAbsentStateChanged(asnContactAbsentStateChangedArgumentDecoded);
                        DateTime timee1_56 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnContactAbsentStateChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_56 - timee2_56).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1215 decodes directly into AsnContactAppointmentState for
                    // OnEvent_asnContactAppointmentStateChanged.
                    case 1215:
                        // Event
                        AsnContactAppointmentState asnContactAppointmentStateChangedArgumentDecoded = new AsnContactAppointmentState();
                        DateTime timee2_57 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnContactAppointmentStateChanged InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnContactAppointmentStateChangedArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnContactAppointmentStateChanged(asnContactAppointmentStateChangedArgumentDecoded);
                        DateTime timee1_57 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnContactAppointmentStateChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_57 - timee2_57).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1216 decodes directly into AsnCustomNote for
                    // OnEvent_asnContactCustomNoteChanged. Event 1511 carries custom note updates
                    // in an AsnUpdateMyCustomNoteArgument instead.
                    case 1216:
                        // Event
                        AsnCustomNote asnContactCustomNoteChangedArgumentDecoded = new AsnCustomNote();
                        DateTime timee2_58 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnContactCustomNoteChanged InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnContactCustomNoteChangedArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnContactCustomNoteChanged(asnContactCustomNoteChangedArgumentDecoded);
                        DateTime timee1_58 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnContactCustomNoteChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_58 - timee2_58).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 405 decodes AsnUpdateMyAppointmentArgument. Its position among the IDs
                    // in the 1000s has no effect on matching.
                    case 405:
                        // Event
                        AsnUpdateMyAppointmentArgument asnUpdateMyAppointmentArgumentDecoded = new AsnUpdateMyAppointmentArgument();
                        DateTime timee2_59 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnUpdateMyAppointment InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnUpdateMyAppointmentArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnUpdateMyAppointment(asnUpdateMyAppointmentArgumentDecoded);
                        DateTime timee1_59 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnUpdateMyAppointment InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_59 - timee2_59).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1301 decodes AsnUpdateMyCallInformationArgument for
                    // OnEvent_asnUpdateMyCallInformation.
                    case 1301:
                        // Event
                        AsnUpdateMyCallInformationArgument asnUpdateMyCallInformationArgumentDecoded = new AsnUpdateMyCallInformationArgument();
                        DateTime timee2_60 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnUpdateMyCallInformation InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnUpdateMyCallInformationArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnUpdateMyCallInformation(asnUpdateMyCallInformationArgumentDecoded);
                        DateTime timee1_60 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnUpdateMyCallInformation InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_60 - timee2_60).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1305 decodes AsnUpdateMyPhoneForwardStateArgument. Event 1306 below
                    // carries the contact forward state in a separate type.
                    case 1305:
                        // Event
                        AsnUpdateMyPhoneForwardStateArgument asnUpdateMyPhoneForwardStateArgumentDecoded = new AsnUpdateMyPhoneForwardStateArgument();
                        DateTime timee2_61 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnUpdateMyPhoneForwardState InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnUpdateMyPhoneForwardStateArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnUpdateMyPhoneForwardState(asnUpdateMyPhoneForwardStateArgumentDecoded);
                        DateTime timee1_61 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnUpdateMyPhoneForwardState InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_61 - timee2_61).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1306 decodes AsnContactPhoneForwardStateChangedArgument for
                    // OnEvent_asnContactPhoneForwardStateChanged.
                    case 1306:
                        // Event
                        AsnContactPhoneForwardStateChangedArgument asnContactPhoneForwardStateChangedArgumentDecoded = new AsnContactPhoneForwardStateChangedArgument();
                        DateTime timee2_62 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnContactPhoneForwardStateChanged InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnContactPhoneForwardStateChangedArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnContactPhoneForwardStateChanged(asnContactPhoneForwardStateChangedArgumentDecoded);
                        DateTime timee1_62 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnContactPhoneForwardStateChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_62 - timee2_62).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1302 decodes AsnUpdateMyContactConfigurationArgument. The IDs in the
                    // 1300s appear out of numeric order, which the switch ignores.
                    case 1302:
                        // Event
                        AsnUpdateMyContactConfigurationArgument asnUpdateMyContactConfigurationArgumentDecoded = new AsnUpdateMyContactConfigurationArgument();
                        DateTime timee2_63 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnUpdateMyContactConfiguration InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnUpdateMyContactConfigurationArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnUpdateMyContactConfiguration(asnUpdateMyContactConfigurationArgumentDecoded);
                        DateTime timee1_63 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnUpdateMyContactConfiguration InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_63 - timee2_63).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1308 decodes AsnUpdateServerBasedClientSettingsArgument. Unlike
                    // operations 2192 and 2193, it returns 0 with no reply.
                    case 1308:
                        // Event
                        AsnUpdateServerBasedClientSettingsArgument asnUpdateServerBasedClientSettingsArgumentDecoded = new AsnUpdateServerBasedClientSettingsArgument();
                        DateTime timee2_64 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnUpdateServerBasedClientSettings InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnUpdateServerBasedClientSettingsArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnUpdateServerBasedClientSettings(asnUpdateServerBasedClientSettingsArgumentDecoded);
                        DateTime timee1_64 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnUpdateServerBasedClientSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_64 - timee2_64).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1303 decodes AsnMyPresenceRightsChallengeArgument. Events 1304 and
                    // 1307 follow with their own argument types.
                    case 1303:
                        // Event
                        AsnMyPresenceRightsChallengeArgument asnMyPresenceRightsChallengeArgumentDecoded = new AsnMyPresenceRightsChallengeArgument();
                        DateTime timee2_65 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnMyPresenceRightsChallenge InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnMyPresenceRightsChallengeArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnMyPresenceRightsChallenge(asnMyPresenceRightsChallengeArgumentDecoded);
                        DateTime timee1_65 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnMyPresenceRightsChallenge InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_65 - timee2_65).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1304 decodes AsnRequestMyPresenceRightsChallengeArgument for its event
                    // handler.
                    case 1304:
                        // Event
                        AsnRequestMyPresenceRightsChallengeArgument asnRequestMyPresenceRightsChallengeArgumentDecoded = new AsnRequestMyPresenceRightsChallengeArgument();
                        DateTime timee2_66 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnRequestMyPresenceRightsChallenge InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnRequestMyPresenceRightsChallengeArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnRequestMyPresenceRightsChallenge(asnRequestMyPresenceRightsChallengeArgumentDecoded);
                        DateTime timee1_66 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnRequestMyPresenceRightsChallenge InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_66 - timee2_66).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1307 decodes AsnResetMyPresenceRightsChallengesArgument for its event
                    // handler.
                    case 1307:
                        // Event
                        AsnResetMyPresenceRightsChallengesArgument asnResetMyPresenceRightsChallengesArgumentDecoded = new AsnResetMyPresenceRightsChallengesArgument();
                        DateTime timee2_67 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnResetMyPresenceRightsChallenges InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnResetMyPresenceRightsChallengesArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnResetMyPresenceRightsChallenges(asnResetMyPresenceRightsChallengesArgumentDecoded);
                        DateTime timee1_67 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnResetMyPresenceRightsChallenges InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_67 - timee2_67).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1311 decodes AsnMyUpdateConnectedClientListArgument for
                    // OnEvent_asnMyUpdateConnectedClientList.
                    case 1311:
                        // Event
                        AsnMyUpdateConnectedClientListArgument asnMyUpdateConnectedClientListArgumentDecoded = new AsnMyUpdateConnectedClientListArgument();
                        DateTime timee2_68 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnMyUpdateConnectedClientList InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnMyUpdateConnectedClientListArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnMyUpdateConnectedClientList(asnMyUpdateConnectedClientListArgumentDecoded);
                        DateTime timee1_68 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnMyUpdateConnectedClientList InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_68 - timee2_68).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1312 decodes AsnMyUpdateClientContentArgument for
                    // OnEvent_asnMyUpdateClientContent.
                    case 1312:
                        // Event
                        AsnMyUpdateClientContentArgument asnMyUpdateClientContentArgumentDecoded = new AsnMyUpdateClientContentArgument();
                        DateTime timee2_69 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnMyUpdateClientContent InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnMyUpdateClientContentArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnMyUpdateClientContent(asnMyUpdateClientContentArgumentDecoded);
                        DateTime timee1_69 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnMyUpdateClientContent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_69 - timee2_69).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1310 decodes AsnContactRemoveContactArgument for
                    // OnEvent_asnContactRemoveContact.
                    case 1310:
                        // Event
                        AsnContactRemoveContactArgument asnContactRemoveContactArgumentDecoded = new AsnContactRemoveContactArgument();
                        DateTime timee2_70 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnContactRemoveContact InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnContactRemoveContactArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnContactRemoveContact(asnContactRemoveContactArgumentDecoded);
                        DateTime timee1_70 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnContactRemoveContact InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_70 - timee2_70).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1504 decodes AsnUpdateMyAbsentStateArgument. The absent state
                    // operations 1502, 1503 and 1512 above use separate types.
                    case 1504:
                        // Event
                        AsnUpdateMyAbsentStateArgument asnUpdateMyAbsentStateArgumentDecoded = new AsnUpdateMyAbsentStateArgument();
                        DateTime timee2_71 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnUpdateMyAbsentState InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnUpdateMyAbsentStateArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnUpdateMyAbsentState(asnUpdateMyAbsentStateArgumentDecoded);
                        DateTime timee1_71 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnUpdateMyAbsentState InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_71 - timee2_71).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1511 decodes AsnUpdateMyCustomNoteArgument for
                    // OnEvent_asnUpdateMyCustomNote.
                    case 1511:
                        // Event
                        AsnUpdateMyCustomNoteArgument asnUpdateMyCustomNoteArgumentDecoded = new AsnUpdateMyCustomNoteArgument();
                        DateTime timee2_72 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnUpdateMyCustomNote InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnUpdateMyCustomNoteArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnUpdateMyCustomNote(asnUpdateMyCustomNoteArgumentDecoded);
                        DateTime timee1_72 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnUpdateMyCustomNote InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_72 - timee2_72).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 2103 decodes AsnSendClientSideMailArgument and returns 0. Compare
                    // operation 2196, which uses AsnSendMailArgument and replies.
                    case 2103:
                        // Event
                        AsnSendClientSideMailArgument asnSendClientSideMailArgumentDecoded = new AsnSendClientSideMailArgument();
                        DateTime timee2_73 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnSendClientSideMail InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnSendClientSideMailArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnSendClientSideMail(asnSendClientSideMailArgumentDecoded);
                        DateTime timee1_73 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnSendClientSideMail InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_73 - timee2_73).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 2025 decodes AsnSetPreferredContactRefArgument and returns 0, even
                    // though the matching get, 2024, is an operation with a reply.
                    case 2025:
                        // Event
                        AsnSetPreferredContactRefArgument asnSetPreferredContactRefArgumentDecoded = new AsnSetPreferredContactRefArgument();
                        DateTime timee2_74 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnSetPreferredContactRef InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnSetPreferredContactRefArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnSetPreferredContactRef(asnSetPreferredContactRefArgumentDecoded);
                        DateTime timee1_74 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnSetPreferredContactRef InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_74 - timee2_74).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 455 decodes one AsnContactStatusResultEntry. The status request itself
                    // is operation 450.
                    case 455:
                        // Event
                        AsnContactStatusResultEntry asnContactStatusResultEventArgumentDecoded = new AsnContactStatusResultEntry();
                        DateTime timee2_75 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnContactStatusResultEvent InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnContactStatusResultEventArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnContactStatusResultEvent(asnContactStatusResultEventArgumentDecoded);
                        DateTime timee1_75 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnContactStatusResultEvent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_75 - timee2_75).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 1491 decodes AsnSMSStatusNotifyArgument. The send request is operation
                    // 1490.
                    case 1491:
                        // Event
                        AsnSMSStatusNotifyArgument asnSMSStatusNotifyArgumentDecoded = new AsnSMSStatusNotifyArgument();
                        DateTime timee2_76 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnSMSStatusNotify InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnSMSStatusNotifyArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnSMSStatusNotify(asnSMSStatusNotifyArgumentDecoded);
                        DateTime timee1_76 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnSMSStatusNotify InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_76 - timee2_76).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // Event 2198 decodes AsnRemoteInvokeCompleteArgument. It is the last case with
                    // timestamps and debug messages.
                    case 2198:
                        // Event
                        AsnRemoteInvokeCompleteArgument asnRemoteInvokeCompleteArgumentDecoded = new AsnRemoteInvokeCompleteArgument();
                        DateTime timee2_77 = System.DateTime.UtcNow;

                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(("asnRemoteInvokeComplete InvokeID:" + invoke.invokeID.mValue.ToString()));
                        }

                        asnRemoteInvokeCompleteArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnRemoteInvokeComplete(asnRemoteInvokeCompleteArgumentDecoded);
                        DateTime timee1_77 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug((string.Format("asnRemoteInvokeComplete InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timee1_77 - timee2_77).TotalMilliseconds)));
                        }

                        output = 0;
                        break;
                    // This is the only case labelled with a named constant instead of a literal.
                    // OPID_asnActivitySourceContentPush must be a compile-time constant to appear
                    // as a case label, and its value must differ from every literal above, or the
                    // switch would not compile. The case reads no timestamps and writes no debug
                    // messages, so it leaves nothing in the debug log.
                    case OPID_asnActivitySourceContentPush:
                        // Event
                        AsnGetActivityContentPushArgument asnActivitySourceContentPushArgumentDecoded = new AsnGetActivityContentPushArgument();
                        asnActivitySourceContentPushArgumentDecoded.Decode(decodeBuffer);
                        OnEvent_asnActivitySourceContentPush(asnActivitySourceContentPushArgumentDecoded);
                        // As in the other event cases, the status is 0 once the handler returns.
                        output = 0;
                        break;
                }
            }

            // At this point output holds one of three values. It is ROSE_REJECT_UNKNOWNOPERATION
            // for a null argument or an unmatched ID, 0 after an event, and otherwise the value
            // InvokeParseResult produced for an operation.
            return output;
        }
    }
}
