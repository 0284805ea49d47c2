/*
 * Routes one incoming remote-operation invoke to a handler chosen by its operation value. The
 * BER-encoded argument bytes are decoded into the type that belongs to that operation, and the
 * matching handler is called. Request-style operations also get an empty result object and an
 * error object, which OnInvoke_* receives and InvokeParseResult then gets together with the invoke
 * id; its return value becomes this method's return. Event-style operations call OnEvent_* and
 * return 0 without building any reply. Every matched case writes a debug line before and after the
 * handler, the second one with the elapsed milliseconds.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;
// SnaccROSEInterfaceROSE.cs - Source file for CLR implementations of
// ROSEInterfaceROSE defined in:
//
// ENetROSEInterface { iso(1) standard(0) 9594 informationFramework(1)
// asn1Module(2) 3 }
//
// ROSEInterfaceROSE ::= SEQUENCE {
// ng-ROSE-asnGetLocationInformation asnGetLocationInformation,
// ng-ROSE-asnGetLocationInformation2 asnGetLocationInformation2,
// ng-ROSE-asnSetLocationInformation2 asnSetLocationInformation2,
// ng-ROSE-asnGetLocationIDs asnGetLocationIDs,
// ng-ROSE-asnGetLicensedFeatureCount asnGetLicensedFeatureCount,
// ng-ROSE-asnGetAdministrativeMonitorContent asnGetAdministrativeMonitorContent,
// ng-ROSE-asnGetClientXMLContent asnGetClientXMLContent,
// ng-ROSE-asnSetClientXMLContent asnSetClientXMLContent,
// ng-ROSE-asnSetAppointmentForwards asnSetAppointmentForwards,
// ng-ROSE-asnGetAppointmentForwards asnGetAppointmentForwards,
// ng-ROSE-asnOpenContacts asnOpenContacts,
// ng-ROSE-asnCloseContacts asnCloseContacts,
// ng-ROSE-asnSetSettingsDynamicRights asnSetSettingsDynamicRights,
// ng-ROSE-asnGetSettingsDynamicRights asnGetSettingsDynamicRights,
// ng-ROSE-asnGetSettingsDynamicGroupRights asnGetSettingsDynamicGroupRights,
// ng-ROSE-asnGetSettingsGlobalDynamicRights asnGetSettingsGlobalDynamicRights,
// ng-ROSE-asnAbsentStateSetUser asnAbsentStateSetUser,
// ng-ROSE-asnAbsentStateReset asnAbsentStateReset,
// ng-ROSE-asnAbsentStateGetUser asnAbsentStateGetUser,
// ng-ROSE-asnSetClientIdleState asnSetClientIdleState,
// ng-ROSE-asnCustomNoteSet asnCustomNoteSet,
// ng-ROSE-asnGetMetaSettings asnGetMetaSettings,
// ng-ROSE-asnGetMetaPhoneBooksSettings asnGetMetaPhoneBooksSettings,
// ng-ROSE-asnSetMetaSettings asnSetMetaSettings,
// ng-ROSE-asnSetMetaPhoneBooksSettings asnSetMetaPhoneBooksSettings,
// ng-ROSE-asnRequestFeature asnRequestFeature,
// ng-ROSE-asnFindDBContacts asnFindDBContacts,
// ng-ROSE-asnFindContacts asnFindContacts,
// ng-ROSE-asnGetContactByEntryID asnGetContactByEntryID,
// ng-ROSE-asnGetPreferredContactRef asnGetPreferredContactRef,
// ng-ROSE-asnDatabaseConnectorLogin asnDatabaseConnectorLogin,
// ng-ROSE-asnDatabaseConnectorLogoff asnDatabaseConnectorLogoff,
// ng-ROSE-asnGetPhoneBooks asnGetPhoneBooks,
// ng-ROSE-asnSetUserPropertyBag asnSetUserPropertyBag,
// ng-ROSE-asnGetServerBasedClientSettings asnGetServerBasedClientSettings,
// ng-ROSE-asnSetServerBasedClientSettings asnSetServerBasedClientSettings,
// ng-ROSE-asnContactStatusRequest asnContactStatusRequest,
// ng-ROSE-asnContactSearchClose asnContactSearchClose,
// ng-ROSE-asnAppsRegisterPush asnAppsRegisterPush,
// ng-ROSE-asnPublicUserSetContactData asnPublicUserSetContactData,
// ng-ROSE-asnGetGoogleIntegrationSettings asnGetGoogleIntegrationSettings,
// ng-ROSE-asnSendSMS asnSendSMS,
// ng-ROSE-asnUserChangePassword asnUserChangePassword,
// ng-ROSE-asnGetUserdefinedCustomFields asnGetUserdefinedCustomFields,
// ng-ROSE-asnSendMail asnSendMail,
// ng-ROSE-asnGetServerInterfaceVersion asnGetServerInterfaceVersion,
// ng-ROSE-asnKeepAlive asnKeepAlive,
// ng-ROSE-asnLocationInformationChanged asnLocationInformationChanged,
// ng-ROSE-asnReloadAdministrativeMonitorContent asnReloadAdministrativeMonitorContent,
// ng-ROSE-asnRetriggerFederationConnection asnRetriggerFederationConnection,
// ng-ROSE-asnOperationComplete asnOperationComplete,
// ng-ROSE-asnSettingsDynamicRightsChanged asnSettingsDynamicRightsChanged,
// ng-ROSE-asnSettingsDynamicGroupRightsChanged asnSettingsDynamicGroupRightsChanged,
// ng-ROSE-asnSettingsGlobalDynamicRightsChanged asnSettingsGlobalDynamicRightsChanged,
// ng-ROSE-asnPresenceStateChanged asnPresenceStateChanged,
// ng-ROSE-asnContactCallInformationChanged asnContactCallInformationChanged,
// ng-ROSE-asnContactAbsentStateChanged asnContactAbsentStateChanged,
// ng-ROSE-asnContactAppointmentStateChanged asnContactAppointmentStateChanged,
// ng-ROSE-asnContactCustomNoteChanged asnContactCustomNoteChanged,
// ng-ROSE-asnUpdateMyAppointment asnUpdateMyAppointment,
// ng-ROSE-asnUpdateMyCallInformation asnUpdateMyCallInformation,
// ng-ROSE-asnUpdateMyPhoneForwardState asnUpdateMyPhoneForwardState,
// ng-ROSE-asnContactPhoneForwardStateChanged asnContactPhoneForwardStateChanged,
// ng-ROSE-asnUpdateMyContactConfiguration asnUpdateMyContactConfiguration,
// ng-ROSE-asnUpdateServerBasedClientSettings asnUpdateServerBasedClientSettings,
// ng-ROSE-asnMyPresenceRightsChallenge asnMyPresenceRightsChallenge,
// ng-ROSE-asnRequestMyPresenceRightsChallenge asnRequestMyPresenceRightsChallenge,
// ng-ROSE-asnResetMyPresenceRightsChallenges asnResetMyPresenceRightsChallenges,
// ng-ROSE-asnMyUpdateConnectedClientList asnMyUpdateConnectedClientList,
// ng-ROSE-asnMyUpdateClientContent asnMyUpdateClientContent,
// ng-ROSE-asnContactRemoveContact asnContactRemoveContact,
// ng-ROSE-asnUpdateMyAbsentState asnUpdateMyAbsentState,
// ng-ROSE-asnUpdateMyCustomNote asnUpdateMyCustomNote,
// ng-ROSE-asnSendClientSideMail asnSendClientSideMail,
// ng-ROSE-asnSetPreferredContactRef asnSetPreferredContactRef,
// ng-ROSE-asnContactStatusResultEvent asnContactStatusResultEvent,
// ng-ROSE-asnSMSStatusNotify asnSMSStatusNotify,
// ng-ROSE-asnRemoteInvokeComplete asnRemoteInvokeComplete
// }

namespace BradaZa
{
	public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
	{
		 
		/// <summary>
		/// Entry point for one invoke PDU. It returns 0 for events, InvokeParseResult's value for
		/// requests, and 256 when nothing is dispatched. There is no try/catch anywhere in it. A
		/// bad operation value, a failing Decode or an exception thrown by a handler or by
		/// InvokeParseResult therefore leaves the method as an exception and never becomes a return
		/// value. Callers must be ready for both outcomes.
		/// </summary>
		public long OnInvokeENetROSEInterfaceROSE(InvokePDU invoke)
		{
			// This default survives in two cases. The first is an invoke without an argument. The
			// second is an operation value that matches none of the case labels, because the
			// switch has no default branch. For example, an operation value that no OPID_ constant
			// equals builds the decode buffer, decodes nothing, calls no handler, writes no log
			// line and returns 256. Every matched case overwrites the value.
			long retValue = 256;

			// The operation value is turned into text and parsed back as an int so that it can be
			// compared with the OPID_ case labels. int.Parse throws FormatException when the text
			// is not an integer and OverflowException when it lies outside the int range. Both can
			// happen here, before the null-argument check, so even an invoke without an argument
			// can fail on this line. Text such as "42" parses to 42 and is then matched against
			// the labels.
			int tableOpID = int.Parse(invoke.operationValue.ToString());	
			// An invoke without an argument is not dispatched at all. No handler is called,
			// request or event alike, and no debug line is written. The test is on the argument
			// object, not on its contents, so an argument that is present but holds zero bytes
			// still goes on to the decode buffer and to the Decode call of its case.
			if(invoke.argument == null)
			{
				// Returning here skips creating the decode buffer, so invoke.argument.mValue is
				// never read when the argument is null.
				return retValue;
			}
			else
			{
				// One BER decode buffer is built over the raw argument bytes for each call. It is
				// handed to exactly one Decode call in the matched case. Nothing here resets it,
				// reuses it afterwards or checks whether bytes remain after the decoded value. The
				// buffer is created even when no case label matches, and is then simply dropped
				// when the method returns 256.
				Asn1BerDecodeBuffer decodeBuffer = new Asn1BerDecodeBuffer(invoke.argument.mValue);

				// C# requires case labels to be constants that are distinct from one another, so
				// each OPID_ value leads to exactly one block. Every block is wrapped in its own
				// braces so that the locals request, response, reject, result, dtStart and dtEnd
				// can reuse the same names in each case. Blocks have two shapes. Request blocks
				// run up to asnGetServerInterfaceVersion and produce a reply value through
				// InvokeParseResult. Event blocks run from asnKeepAlive on and set the result to
				// 0.
				switch (tableOpID)
		{
			// The notes on this first request block hold for every later request block. Those
			// blocks differ only in the three object types, the operation id, the handler name and
			// the log text.
			case OPID_asnGetLocationInformation:
				{
				// A fresh argument object, result object and error object are created for each
				// invoke, so no decoded or reply data carries over from one call to the next
				// within this method. The argument is filled by Decode from the buffer. The result
				// and error objects are handed to the handler still empty.
				AsnGetLocationInformationArgument request = new AsnGetLocationInformationArgument();
				AsnGetLocationInformationResult response = new AsnGetLocationInformationResult();
				// The error object is allocated before Decode runs. If decoding fails it is never
				// used and is dropped with the block's other locals when the exception leaves the
				// method.
				AsnRequestError reject = new AsnRequestError();
				// In request blocks Decode runs before the start timestamp, so the logged
				// milliseconds cover only the handler and InvokeParseResult, not the BER parsing.
				// If Decode throws, neither log line is written and no handler runs. Decode always
				// starts at the beginning of the buffer, because only one block runs per call.
				request.Decode(decodeBuffer);
				// The start time is taken whether or not debug logging is enabled. Only the string
				// building and the Debug calls are guarded.
				System.DateTime dtStart = System.DateTime.UtcNow;
				// The IsDebugEnabled guard keeps the string concatenation and the ToString call
				// off the path when debug logging is off. The text holds only the operation name
				// and the invoke id, never any decoded argument content.
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetLocationInformation InvokeID:"+invoke.invokeID.mValue.ToString()); };
				// The handler receives all three objects and returns an InvokeResult. Whether the
				// response or the reject object ends up carrying data is decided inside the
				// handler. This block does not inspect either of them and only passes the outcome
				// on.
				InvokeResult result =  OnInvoke_asnGetLocationInformation(request, response, reject);
				// InvokeParseResult receives the handler's outcome, the operation id, the invoke
				// id and both candidate payloads upcast to Asn1Type. One routine therefore serves
				// every request type regardless of its concrete result or error class. Its return
				// value replaces the 256 default and becomes this method's return.
				retValue = InvokeParseResult(result, OPID_asnGetLocationInformation, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				// The end time is read after InvokeParseResult returns, so the measured span
				// includes building the reply as well as running the handler.
				System.DateTime dtEnd = System.DateTime.UtcNow;
				// The elapsed time is dtEnd minus dtStart in milliseconds. For example, a start at
				// 12:00:00.000 and an end at 12:00:00.0125 logs 12.5ms. Both reads use
				// DateTime.UtcNow, a wall clock, so a system clock change between them moves the
				// figure and can even make it negative. If the handler throws, this line is never
				// reached and no elapsed time is logged for the invoke.
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetLocationInformation InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			// break ends the block. Without it, C# would reject the case at compile time for
			// falling through into the next label.
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnGetLocationInformation2:
				{
				// asnGetLocationInformation2 decodes the same argument type as
				// asnGetLocationInformation but answers with its own
				// AsnGetLocationInformation2Result. The two operations therefore accept identical
				// input and differ only in the result type and the handler. A change to
				// AsnGetLocationInformationArgument affects both of them at once.
				AsnGetLocationInformationArgument request = new AsnGetLocationInformationArgument();
				AsnGetLocationInformation2Result response = new AsnGetLocationInformation2Result();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetLocationInformation2 InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnGetLocationInformation2(request, response, reject);
				// The operation id passed here must be the same constant as this block's case
				// label. A block copied from a neighbour that kept the neighbour's id would hand
				// InvokeParseResult the wrong operation for this reply.
				retValue = InvokeParseResult(result, OPID_asnGetLocationInformation2, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				// Both log texts carry the operation name by hand. The second one uses {0} and {1}
				// placeholders filled by the two arguments after it, so any edit to the message
				// must keep the placeholder count equal to the argument count.
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetLocationInformation2 InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnSetLocationInformation2:
				{
				// Set-style and get-style requests take exactly the same path here. The code does
				// not tell them apart; the difference lies only in the types and the handler that
				// the block names.
				AsnSetLocationInformation2Argument request = new AsnSetLocationInformation2Argument();
				AsnSetLocationInformation2Result response = new AsnSetLocationInformation2Result();
				AsnRequestError reject = new AsnRequestError();
				// All objects built in this block are locals that go out of scope at break. Within
				// this method nothing keeps a reference to the decoded argument after the invoke
				// is handled, beyond what the handler or InvokeParseResult do with it.
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetLocationInformation2 InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnSetLocationInformation2(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnSetLocationInformation2, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetLocationInformation2 InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnGetLocationIDs:
				{
				AsnGetLocationIDsArgument request = new AsnGetLocationIDsArgument();
				AsnGetLocationIDsResult response = new AsnGetLocationIDsResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetLocationIDs InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnGetLocationIDs(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnGetLocationIDs, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetLocationIDs InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnGetLicensedFeatureCount:
				{
				AsnGetLicensedFeatureCountArgument request = new AsnGetLicensedFeatureCountArgument();
				AsnGetLicensedFeatureCountResult response = new AsnGetLicensedFeatureCountResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetLicensedFeatureCount InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnGetLicensedFeatureCount(request, response, reject);
				// retValue is assigned only after InvokeParseResult returns. If it throws, the
				// method leaves by exception and no return value exists for this invoke.
				retValue = InvokeParseResult(result, OPID_asnGetLicensedFeatureCount, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetLicensedFeatureCount InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnGetAdministrativeMonitorContent:
				{
				AsnGetAdministrativeMonitorContentArgument request = new AsnGetAdministrativeMonitorContentArgument();
				AsnGetAdministrativeMonitorContentResult response = new AsnGetAdministrativeMonitorContentResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetAdministrativeMonitorContent InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnGetAdministrativeMonitorContent(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnGetAdministrativeMonitorContent, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetAdministrativeMonitorContent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnGetClientXMLContent:
				{
				AsnGetClientXMLContentArgument request = new AsnGetClientXMLContentArgument();
				AsnGetClientXMLContentResult response = new AsnGetClientXMLContentResult();
				// Both client XML content operations use AsnXMLClientContentRequestError as their
				// error object, while the other request blocks use AsnRequestError. Their handlers
				// therefore report failure through a different error type. InvokeParseResult still
				// accepts it because it only sees the Asn1Type upcast.
				AsnXMLClientContentRequestError reject = new AsnXMLClientContentRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetClientXMLContent InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnGetClientXMLContent(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnGetClientXMLContent, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetClientXMLContent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnSetClientXMLContent:
				{
				AsnSetClientXMLContentArgument request = new AsnSetClientXMLContentArgument();
				AsnSetClientXMLContentResult response = new AsnSetClientXMLContentResult();
				// This block uses the same special error type as the get variant above, so the
				// pair share one failure shape.
				AsnXMLClientContentRequestError reject = new AsnXMLClientContentRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetClientXMLContent InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnSetClientXMLContent(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnSetClientXMLContent, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetClientXMLContent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnSetAppointmentForwards:
				{
				AsnSetAppointmentForwardsArgument request = new AsnSetAppointmentForwardsArgument();
				AsnSetAppointmentForwardsResult response = new AsnSetAppointmentForwardsResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetAppointmentForwards InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnSetAppointmentForwards(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnSetAppointmentForwards, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetAppointmentForwards InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnGetAppointmentForwards:
				{
				AsnGetAppointmentForwardsArgument request = new AsnGetAppointmentForwardsArgument();
				AsnGetAppointmentForwardsResult response = new AsnGetAppointmentForwardsResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetAppointmentForwards InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnGetAppointmentForwards(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnGetAppointmentForwards, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetAppointmentForwards InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnOpenContacts:
				{
				AsnOpenContactsArgument request = new AsnOpenContactsArgument();
				AsnOpenContactsResult response = new AsnOpenContactsResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnOpenContacts InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnOpenContacts(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnOpenContacts, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnOpenContacts InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnCloseContacts:
				{
				// This method keeps no record of which contacts were opened. A close is decoded
				// and dispatched in the same way whether or not an open was seen earlier on this
				// object.
				AsnCloseContactsArgument request = new AsnCloseContactsArgument();
				AsnCloseContactsResult response = new AsnCloseContactsResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnCloseContacts InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnCloseContacts(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnCloseContacts, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnCloseContacts InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnSetSettingsDynamicRights:
				{
				AsnSetSettingsDynamicRightsArgument request = new AsnSetSettingsDynamicRightsArgument();
				AsnSetSettingsDynamicRightsResult response = new AsnSetSettingsDynamicRightsResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetSettingsDynamicRights InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnSetSettingsDynamicRights(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnSetSettingsDynamicRights, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetSettingsDynamicRights InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnGetSettingsDynamicRights:
				{
				AsnGetSettingsDynamicRightsArgument request = new AsnGetSettingsDynamicRightsArgument();
				AsnGetSettingsDynamicRightsResult response = new AsnGetSettingsDynamicRightsResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetSettingsDynamicRights InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnGetSettingsDynamicRights(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnGetSettingsDynamicRights, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetSettingsDynamicRights InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnGetSettingsDynamicGroupRights:
				{
				AsnGetSettingsDynamicGroupRightsArgument request = new AsnGetSettingsDynamicGroupRightsArgument();
				AsnGetSettingsDynamicGroupRightsResult response = new AsnGetSettingsDynamicGroupRightsResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetSettingsDynamicGroupRights InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnGetSettingsDynamicGroupRights(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnGetSettingsDynamicGroupRights, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetSettingsDynamicGroupRights InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnGetSettingsGlobalDynamicRights:
				{
				AsnGetSettingsGlobalDynamicRightsArgument request = new AsnGetSettingsGlobalDynamicRightsArgument();
				AsnGetSettingsGlobalDynamicRightsResult response = new AsnGetSettingsGlobalDynamicRightsResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetSettingsGlobalDynamicRights InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnGetSettingsGlobalDynamicRights(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnGetSettingsGlobalDynamicRights, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetSettingsGlobalDynamicRights InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnAbsentStateSetUser:
				{
				AsnAbsentStateSetUserArgument request = new AsnAbsentStateSetUserArgument();
				AsnAbsentStateSetUserResult response = new AsnAbsentStateSetUserResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnAbsentStateSetUser InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnAbsentStateSetUser(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnAbsentStateSetUser, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnAbsentStateSetUser InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnAbsentStateReset:
				{
				AsnAbsentStateResetArgument request = new AsnAbsentStateResetArgument();
				AsnAbsentStateResetResult response = new AsnAbsentStateResetResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnAbsentStateReset InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnAbsentStateReset(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnAbsentStateReset, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnAbsentStateReset InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnAbsentStateGetUser:
				{
				AsnAbsentStateGetUserArgument request = new AsnAbsentStateGetUserArgument();
				AsnAbsentStateGetUserResult response = new AsnAbsentStateGetUserResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnAbsentStateGetUser InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnAbsentStateGetUser(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnAbsentStateGetUser, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnAbsentStateGetUser InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnSetClientIdleState:
				{
				AsnSetClientIdleStateArgument request = new AsnSetClientIdleStateArgument();
				AsnSetClientIdleStateResult response = new AsnSetClientIdleStateResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetClientIdleState InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnSetClientIdleState(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnSetClientIdleState, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetClientIdleState InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnCustomNoteSet:
				{
				AsnCustomNoteSetArgument request = new AsnCustomNoteSetArgument();
				AsnCustomNoteSetResult response = new AsnCustomNoteSetResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnCustomNoteSet InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnCustomNoteSet(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnCustomNoteSet, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnCustomNoteSet InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnGetMetaSettings:
				{
				AsnGetMetaSettingsArgument request = new AsnGetMetaSettingsArgument();
				AsnGetMetaSettingsResult response = new AsnGetMetaSettingsResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetMetaSettings InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnGetMetaSettings(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnGetMetaSettings, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetMetaSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnGetMetaPhoneBooksSettings:
				{
				// asnGetMetaPhoneBooksSettings reuses the argument and result types of
				// asnGetMetaSettings. Only the operation id, the log text and the handler differ,
				// so changing those shared types changes the wire shape of both operations
				// together.
				AsnGetMetaSettingsArgument request = new AsnGetMetaSettingsArgument();
				AsnGetMetaSettingsResult response = new AsnGetMetaSettingsResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetMetaPhoneBooksSettings InvokeID:"+invoke.invokeID.mValue.ToString()); };
				// Although the types are shared, this block calls the phone-books handler, not
				// OnInvoke_asnGetMetaSettings. The two operations reach separate handlers with
				// identical parameter types.
				InvokeResult result =  OnInvoke_asnGetMetaPhoneBooksSettings(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnGetMetaPhoneBooksSettings, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetMetaPhoneBooksSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnSetMetaSettings:
				{
				AsnSetMetaSettingsArgument request = new AsnSetMetaSettingsArgument();
				AsnSetMetaSettingsResult response = new AsnSetMetaSettingsResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetMetaSettings InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnSetMetaSettings(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnSetMetaSettings, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetMetaSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnSetMetaPhoneBooksSettings:
				{
				// asnSetMetaPhoneBooksSettings likewise reuses the argument and result types of
				// asnSetMetaSettings. Only the operation id, the log text and the handler tell the
				// two apart.
				AsnSetMetaSettingsArgument request = new AsnSetMetaSettingsArgument();
				AsnSetMetaSettingsResult response = new AsnSetMetaSettingsResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetMetaPhoneBooksSettings InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnSetMetaPhoneBooksSettings(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnSetMetaPhoneBooksSettings, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetMetaPhoneBooksSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnRequestFeature:
				{
				AsnRequestFeatureArgument request = new AsnRequestFeatureArgument();
				AsnRequestFeatureResult response = new AsnRequestFeatureResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnRequestFeature InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnRequestFeature(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnRequestFeature, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnRequestFeature InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnFindDBContacts:
				{
				AsnFindDBContactsArgument request = new AsnFindDBContactsArgument();
				AsnFindDBContactsResult response = new AsnFindDBContactsResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnFindDBContacts InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnFindDBContacts(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnFindDBContacts, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnFindDBContacts InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnFindContacts:
				{
				AsnFindContactsArgument request = new AsnFindContactsArgument();
				AsnFindContactsResult response = new AsnFindContactsResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnFindContacts InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnFindContacts(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnFindContacts, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnFindContacts InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnGetContactByEntryID:
				{
				AsnGetContactByEntryIDArgument request = new AsnGetContactByEntryIDArgument();
				AsnGetContactByEntryIDResult response = new AsnGetContactByEntryIDResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetContactByEntryID InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnGetContactByEntryID(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnGetContactByEntryID, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetContactByEntryID InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnGetPreferredContactRef:
				{
				AsnGetPreferredContactRefArgument request = new AsnGetPreferredContactRefArgument();
				AsnGetPreferredContactRefResult response = new AsnGetPreferredContactRefResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetPreferredContactRef InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnGetPreferredContactRef(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnGetPreferredContactRef, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetPreferredContactRef InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnDatabaseConnectorLogin:
				{
				AsnDatabaseConnectorLoginArgument request = new AsnDatabaseConnectorLoginArgument();
				AsnDatabaseConnectorLoginResult response = new AsnDatabaseConnectorLoginResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnDatabaseConnectorLogin InvokeID:"+invoke.invokeID.mValue.ToString()); };
				// The dispatcher holds no login state of its own. A logoff below is dispatched
				// whether or not a login was handled before, and any ordering between the two is
				// left to the handlers.
				InvokeResult result =  OnInvoke_asnDatabaseConnectorLogin(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnDatabaseConnectorLogin, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnDatabaseConnectorLogin InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnDatabaseConnectorLogoff:
				{
				AsnDatabaseConnectorLogoffArgument request = new AsnDatabaseConnectorLogoffArgument();
				AsnDatabaseConnectorLogoffResult response = new AsnDatabaseConnectorLogoffResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnDatabaseConnectorLogoff InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnDatabaseConnectorLogoff(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnDatabaseConnectorLogoff, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnDatabaseConnectorLogoff InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnGetPhoneBooks:
				{
				AsnGetPhoneBooksArgument request = new AsnGetPhoneBooksArgument();
				AsnGetPhoneBooksResult response = new AsnGetPhoneBooksResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetPhoneBooks InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnGetPhoneBooks(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnGetPhoneBooks, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetPhoneBooks InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnSetUserPropertyBag:
				{
				AsnSetUserPropertyBagArgument request = new AsnSetUserPropertyBagArgument();
				AsnSetUserPropertyBagResult response = new AsnSetUserPropertyBagResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetUserPropertyBag InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnSetUserPropertyBag(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnSetUserPropertyBag, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetUserPropertyBag InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnGetServerBasedClientSettings:
				{
				AsnGetServerBasedClientSettingsArgument request = new AsnGetServerBasedClientSettingsArgument();
				AsnGetServerBasedClientSettingsResult response = new AsnGetServerBasedClientSettingsResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetServerBasedClientSettings InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnGetServerBasedClientSettings(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnGetServerBasedClientSettings, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetServerBasedClientSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnSetServerBasedClientSettings:
				{
				AsnSetServerBasedClientSettingsArgument request = new AsnSetServerBasedClientSettingsArgument();
				AsnSetServerBasedClientSettingsResult response = new AsnSetServerBasedClientSettingsResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetServerBasedClientSettings InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnSetServerBasedClientSettings(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnSetServerBasedClientSettings, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetServerBasedClientSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnContactStatusRequest:
				{
				AsnContactStatusRequestArgument request = new AsnContactStatusRequestArgument();
				AsnContactStatusRequestResult response = new AsnContactStatusRequestResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnContactStatusRequest InvokeID:"+invoke.invokeID.mValue.ToString()); };
				// Each status request is handled as an independent invoke. This method does not
				// link it to later asnContactStatusResultEvent or asnContactSearchClose invokes;
				// any such link lives in the handlers.
				InvokeResult result =  OnInvoke_asnContactStatusRequest(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnContactStatusRequest, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnContactStatusRequest InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnContactSearchClose:
				{
				AsnContactSearchCloseArgument request = new AsnContactSearchCloseArgument();
				AsnContactSearchCloseResult response = new AsnContactSearchCloseResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnContactSearchClose InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnContactSearchClose(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnContactSearchClose, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnContactSearchClose InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnAppsRegisterPush:
				{
				AsnAppsRegisterPushArgument request = new AsnAppsRegisterPushArgument();
				AsnAppsRegisterPushResult response = new AsnAppsRegisterPushResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnAppsRegisterPush InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnAppsRegisterPush(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnAppsRegisterPush, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnAppsRegisterPush InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnPublicUserSetContactData:
				{
				AsnPublicUserSetContactDataArgument request = new AsnPublicUserSetContactDataArgument();
				AsnPublicUserSetContactDataResult response = new AsnPublicUserSetContactDataResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnPublicUserSetContactData InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnPublicUserSetContactData(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnPublicUserSetContactData, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnPublicUserSetContactData InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnGetGoogleIntegrationSettings:
				{
				AsnGetGoogleIntegrationSettingsArgument request = new AsnGetGoogleIntegrationSettingsArgument();
				AsnGetGoogleIntegrationSettingsResult response = new AsnGetGoogleIntegrationSettingsResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetGoogleIntegrationSettings InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnGetGoogleIntegrationSettings(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnGetGoogleIntegrationSettings, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetGoogleIntegrationSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnSendSMS:
				{
				AsnSendSMSArgument request = new AsnSendSMSArgument();
				AsnSendSMSResult response = new AsnSendSMSResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSendSMS InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnSendSMS(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnSendSMS, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSendSMS InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnUserChangePassword:
				{
				AsnUserChangePasswordArgument request = new AsnUserChangePasswordArgument();
				AsnUserChangePasswordResult response = new AsnUserChangePasswordResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnUserChangePassword InvokeID:"+invoke.invokeID.mValue.ToString()); };
				// Only the operation name and the invoke id are logged here, as in every block.
				// The decoded argument of this request never reaches the log through this method.
				InvokeResult result =  OnInvoke_asnUserChangePassword(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnUserChangePassword, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnUserChangePassword InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnGetUserdefinedCustomFields:
				{
				AsnGetUserdefinedCustomFieldsArgument request = new AsnGetUserdefinedCustomFieldsArgument();
				AsnGetUserdefinedCustomFieldsResult response = new AsnGetUserdefinedCustomFieldsResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetUserdefinedCustomFields InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnGetUserdefinedCustomFields(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnGetUserdefinedCustomFields, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetUserdefinedCustomFields InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnSendMail:
				{
				AsnSendMailArgument request = new AsnSendMailArgument();
				AsnSendMailResult response = new AsnSendMailResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSendMail InvokeID:"+invoke.invokeID.mValue.ToString()); };
				InvokeResult result =  OnInvoke_asnSendMail(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnSendMail, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSendMail InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnGetServerInterfaceVersion:
				{
				AsnGetServerInterfaceVersionArgument request = new AsnGetServerInterfaceVersionArgument();
				AsnGetServerInterfaceVersionResult response = new AsnGetServerInterfaceVersionResult();
				AsnRequestError reject = new AsnRequestError();
				request.Decode(decodeBuffer);
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetServerInterfaceVersion InvokeID:"+invoke.invokeID.mValue.ToString()); };
				// This is the last request block. From the next case on, the switch uses the event
				// shape, which has no result object, no error object and no reply step.
				InvokeResult result =  OnInvoke_asnGetServerInterfaceVersion(request, response, reject);
				retValue = InvokeParseResult(result, OPID_asnGetServerInterfaceVersion, invoke.invokeID, (Asn1Type)response, (Asn1Type)reject); 
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetServerInterfaceVersion InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnKeepAlive:
				{
				// Event blocks, from here to the end of the switch, create only an argument
				// object. No result or error object exists, and InvokeParseResult is not called,
				// so this method produces no reply payload for them.
				AsnKeepAliveArgument request = new AsnKeepAliveArgument();
				// Here the start timestamp and the first log line come before Decode, unlike in
				// request blocks. The logged milliseconds therefore include BER parsing, and a
				// start line is written even when Decode then throws.
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnKeepAlive InvokeID:"+invoke.invokeID.mValue.ToString()); };
				// Decode reads from the start of the same per-call buffer. A failure throws out of
				// the method before the handler and before the 0 assignment, so the caller sees an
				// exception, not 0.
				request.Decode(decodeBuffer);
				// The event handler gets only the decoded argument. No return value from it is
				// used, and the block goes on to the closing log and the 0 assignment whatever the
				// handler did, unless it throws.
				OnEvent_asnKeepAlive(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnKeepAlive InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				// 0 is set unconditionally once the handler returns. A matched event therefore
				// always reports 0, and never the 256 default, unless an exception escapes first.
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnLocationInformationChanged:
				{
				AsnLocationInformationChangedArgument request = new AsnLocationInformationChangedArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnLocationInformationChanged InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnLocationInformationChanged(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnLocationInformationChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnReloadAdministrativeMonitorContent:
				{
				AsnReloadAdministrativeMonitorContentArgument request = new AsnReloadAdministrativeMonitorContentArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnReloadAdministrativeMonitorContent InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnReloadAdministrativeMonitorContent(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnReloadAdministrativeMonitorContent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnRetriggerFederationConnection:
				{
				AsnRetriggerFederationConnectionArgument request = new AsnRetriggerFederationConnectionArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnRetriggerFederationConnection InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				// This is handled like every event: decoded, passed to its handler and answered
				// with 0. Nothing in this method repeats or re-sends anything on its behalf.
				OnEvent_asnRetriggerFederationConnection(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnRetriggerFederationConnection InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnOperationComplete:
				{
				AsnOperationCompleteArgument request = new AsnOperationCompleteArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnOperationComplete InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				// Although the name speaks of completion, the dispatcher treats it as a plain
				// event. It builds no reply and tracks no outstanding invokes.
				OnEvent_asnOperationComplete(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnOperationComplete InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnSettingsDynamicRightsChanged:
				{
				AsnSettingsDynamicRightsChangedArgument request = new AsnSettingsDynamicRightsChangedArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSettingsDynamicRightsChanged InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnSettingsDynamicRightsChanged(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSettingsDynamicRightsChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnSettingsDynamicGroupRightsChanged:
				{
				AsnSettingsDynamicGroupRightsChangedArgument request = new AsnSettingsDynamicGroupRightsChangedArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSettingsDynamicGroupRightsChanged InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnSettingsDynamicGroupRightsChanged(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSettingsDynamicGroupRightsChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnSettingsGlobalDynamicRightsChanged:
				{
				AsnSettingsGlobalDynamicRightsChangedArgument request = new AsnSettingsGlobalDynamicRightsChangedArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSettingsGlobalDynamicRightsChanged InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnSettingsGlobalDynamicRightsChanged(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSettingsGlobalDynamicRightsChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnPresenceStateChanged:
				{
				// This event decodes directly into AsnPresenceState instead of a type named
				// ...Argument, so the handler receives the state value itself as its argument.
				AsnPresenceState request = new AsnPresenceState();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnPresenceStateChanged InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnPresenceStateChanged(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnPresenceStateChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnContactCallInformationChanged:
				{
				AsnContactCallInformationChangedArgument request = new AsnContactCallInformationChangedArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnContactCallInformationChanged InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnContactCallInformationChanged(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnContactCallInformationChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnContactAbsentStateChanged:
				{
				// The absent-state change is decoded straight into AsnContactAbsentState, not into
				// a wrapper argument type. Changes to that type alter what this event accepts on
				// the wire.
				AsnContactAbsentState request = new AsnContactAbsentState();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnContactAbsentStateChanged InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnContactAbsentStateChanged(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnContactAbsentStateChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnContactAppointmentStateChanged:
				{
				// The appointment-state change is likewise decoded straight into
				// AsnContactAppointmentState, the same pattern as the absent and presence state
				// events above.
				AsnContactAppointmentState request = new AsnContactAppointmentState();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnContactAppointmentStateChanged InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnContactAppointmentStateChanged(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnContactAppointmentStateChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnContactCustomNoteChanged:
				{
				// The custom-note change is decoded into AsnCustomNote directly. Changes to that
				// type alter this event's wire format as well.
				AsnCustomNote request = new AsnCustomNote();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnContactCustomNoteChanged InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnContactCustomNoteChanged(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnContactCustomNoteChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnUpdateMyAppointment:
				{
				AsnUpdateMyAppointmentArgument request = new AsnUpdateMyAppointmentArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnUpdateMyAppointment InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnUpdateMyAppointment(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnUpdateMyAppointment InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnUpdateMyCallInformation:
				{
				AsnUpdateMyCallInformationArgument request = new AsnUpdateMyCallInformationArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnUpdateMyCallInformation InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnUpdateMyCallInformation(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnUpdateMyCallInformation InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnUpdateMyPhoneForwardState:
				{
				AsnUpdateMyPhoneForwardStateArgument request = new AsnUpdateMyPhoneForwardStateArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnUpdateMyPhoneForwardState InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnUpdateMyPhoneForwardState(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnUpdateMyPhoneForwardState InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnContactPhoneForwardStateChanged:
				{
				// This contact-side forward-state event and the own-side
				// asnUpdateMyPhoneForwardState above decode into different argument types and
				// reach different handlers. The dispatcher links the two in no way.
				AsnContactPhoneForwardStateChangedArgument request = new AsnContactPhoneForwardStateChangedArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnContactPhoneForwardStateChanged InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnContactPhoneForwardStateChanged(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnContactPhoneForwardStateChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnUpdateMyContactConfiguration:
				{
				AsnUpdateMyContactConfigurationArgument request = new AsnUpdateMyContactConfigurationArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnUpdateMyContactConfiguration InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnUpdateMyContactConfiguration(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnUpdateMyContactConfiguration InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnUpdateServerBasedClientSettings:
				{
				// This event is separate from the get and set request operations for server-based
				// client settings. It produces no reply and uses its own argument type.
				AsnUpdateServerBasedClientSettingsArgument request = new AsnUpdateServerBasedClientSettingsArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnUpdateServerBasedClientSettings InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnUpdateServerBasedClientSettings(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnUpdateServerBasedClientSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnMyPresenceRightsChallenge:
				{
				AsnMyPresenceRightsChallengeArgument request = new AsnMyPresenceRightsChallengeArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnMyPresenceRightsChallenge InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				// The three presence-rights-challenge events here and below each decode their own
				// argument type. The dispatcher enforces no order among them and keeps no
				// challenge state between calls.
				OnEvent_asnMyPresenceRightsChallenge(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnMyPresenceRightsChallenge InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnRequestMyPresenceRightsChallenge:
				{
				AsnRequestMyPresenceRightsChallengeArgument request = new AsnRequestMyPresenceRightsChallengeArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnRequestMyPresenceRightsChallenge InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnRequestMyPresenceRightsChallenge(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnRequestMyPresenceRightsChallenge InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnResetMyPresenceRightsChallenges:
				{
				AsnResetMyPresenceRightsChallengesArgument request = new AsnResetMyPresenceRightsChallengesArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnResetMyPresenceRightsChallenges InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnResetMyPresenceRightsChallenges(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnResetMyPresenceRightsChallenges InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnMyUpdateConnectedClientList:
				{
				AsnMyUpdateConnectedClientListArgument request = new AsnMyUpdateConnectedClientListArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnMyUpdateConnectedClientList InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnMyUpdateConnectedClientList(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnMyUpdateConnectedClientList InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnMyUpdateClientContent:
				{
				AsnMyUpdateClientContentArgument request = new AsnMyUpdateClientContentArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnMyUpdateClientContent InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnMyUpdateClientContent(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnMyUpdateClientContent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnContactRemoveContact:
				{
				AsnContactRemoveContactArgument request = new AsnContactRemoveContactArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnContactRemoveContact InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnContactRemoveContact(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnContactRemoveContact InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnUpdateMyAbsentState:
				{
				AsnUpdateMyAbsentStateArgument request = new AsnUpdateMyAbsentStateArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnUpdateMyAbsentState InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnUpdateMyAbsentState(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnUpdateMyAbsentState InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnUpdateMyCustomNote:
				{
				AsnUpdateMyCustomNoteArgument request = new AsnUpdateMyCustomNoteArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnUpdateMyCustomNote InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnUpdateMyCustomNote(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnUpdateMyCustomNote InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnSendClientSideMail:
				{
				AsnSendClientSideMailArgument request = new AsnSendClientSideMailArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSendClientSideMail InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				// asnSendClientSideMail is dispatched as an event and returns 0 without a result
				// object. asnSendMail, by contrast, goes through the request path with a result
				// and an error object.
				OnEvent_asnSendClientSideMail(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSendClientSideMail InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnSetPreferredContactRef:
				{
				AsnSetPreferredContactRefArgument request = new AsnSetPreferredContactRefArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetPreferredContactRef InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				// Setting the preferred contact reference arrives as an event, while reading it,
				// asnGetPreferredContactRef, is a request with a reply. The two therefore report
				// back in different ways.
				OnEvent_asnSetPreferredContactRef(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetPreferredContactRef InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnContactStatusResultEvent:
				{
				// Each invoke of this event decodes a single AsnContactStatusResultEntry. Several
				// entries mean several invokes, each handled and answered with 0 on its own.
				AsnContactStatusResultEntry request = new AsnContactStatusResultEntry();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnContactStatusResultEvent InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnContactStatusResultEvent(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnContactStatusResultEvent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnSMSStatusNotify:
				{
				AsnSMSStatusNotifyArgument request = new AsnSMSStatusNotifyArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSMSStatusNotify InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				// SMS status notifications come in as events returning 0. Sending an SMS,
				// asnSendSMS, is a request, and this method does not connect a notification to the
				// earlier send.
				OnEvent_asnSMSStatusNotify(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSMSStatusNotify InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------

			case OPID_asnRemoteInvokeComplete:
				{
				// This is the last case of the switch. It follows the event shape exactly, with
				// the start log before Decode and 0 set after the handler.
				AsnRemoteInvokeCompleteArgument request = new AsnRemoteInvokeCompleteArgument();
				System.DateTime dtStart = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnRemoteInvokeComplete InvokeID:"+invoke.invokeID.mValue.ToString()); };
				request.Decode(decodeBuffer);
				OnEvent_asnRemoteInvokeComplete(request);
				System.DateTime dtEnd = System.DateTime.UtcNow;
				if(m_Log.IsDebugEnabled) { m_Log.Debug("asnRemoteInvokeComplete InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds); };
				retValue = 0;
			}
			break;
			//---------------- End of Parse Code -------------
		
			}
			// This is the single exit for the dispatched path. It returns 0 after an event,
			// InvokeParseResult's value after a request, or 256 when the operation value matched
			// no label.
			return retValue;
			}
		}
		
	}
}
