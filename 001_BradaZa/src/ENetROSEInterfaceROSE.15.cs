/*
 * Dispatches incoming journal operations to handlers and sends outgoing journal requests and one
 * event. OnInvokeENetUC_JournalROSE reads the numeric operation code of an InvokePDU and
 * BER-decodes its octet-string argument into the matching argument type. For a request code it
 * runs the handler, passes the handler's outcome, result and error to InvokeParseResult, and
 * returns that value. For an event code it runs an event handler and returns 0. The Invoke_
 * methods and Event_asnUpdateCallLocalContact go the other way, handing the same OPID constants to
 * AsnInvoke or AsnEvent, so a changed constant changes both what is dispatched and what is sent.
 */
namespace BradaZa
{
   using System;
   using Com.Garlabex.Asn1.Runtime;
   using IxmeRen;
   using NLog;

   public abstract partial class ENetROSEInterfaceROSE: SnaccROSEBase {
      /// <summary>
      /// Operation codes shared by the dispatcher and the sending methods. They are not in numeric
      /// order, so look up by name. Because they are switch case labels, two constants with the
      /// same value would fail to compile.
      /// </summary>
      public const int OPID_asnGetOfflineJournal = 2104;
      public const int OPID_asnGetJournalEntries = 2106;
      public const int OPID_asnUpdateCallAndJournalContactAndNumber = 2108;
      /// <summary>
      /// Unlike its neighbours, 2140 is dispatched as an incoming event with no reply, and on the
      /// sending side it has only Event_asnUpdateCallLocalContact, not an Invoke_ method.
      /// </summary>
      public const int OPID_asnUpdateCallLocalContact = 2140;
      public const int OPID_asnUpdateJournalMemo = 2112;
      public const int OPID_asnUpdateJournalProject = 2113;
      public const int OPID_asnUpdateJournalReadFlag = 2114;
      public const int OPID_asnUpdateJournalSubject = 2115;
      public const int OPID_asnGetJournalEntriesCount = 2116;
      public const int OPID_asnJournalEntryGet = 2117;
      /// <summary>
      /// 2171 sits between 2117 and 2118 in this list but is handled as an ordinary request with
      /// argument, result and error, like the rest of this group.
      /// </summary>
      public const int OPID_asnJournalSubscribeEvents = 2171;
      public const int OPID_asnJournalGetSettings = 2118;
      public const int OPID_asnDeleteJournalEntries = 2128;
      public const int OPID_asnMarkAllJournalEntriesAsRead = 2129;

      #region "OnInvoke"

      /// <summary>
      /// Runs one incoming operation and returns a status. It returns 256 when the PDU has no
      /// argument or the code matches no case, and 0 after any event. For a request it returns
      /// whatever InvokeParseResult gives. Decode, cast and handler exceptions are not caught here
      /// and reach the caller.
      /// </summary>
      public long OnInvokeENetUC_JournalROSE(InvokePDU invoke) {
         // Starting value, returned unchanged by both the null-argument exit and the fall-out
         // after the switch.
         long lRetVal = 256;

         // The operation value is turned into text and parsed back. For example, a value printing
         // as "2106" gives 2106 and selects the asnGetJournalEntries case. Text that is not an
         // integer throws FormatException, and a number outside int range throws
         // OverflowException, both before any dispatch.
         int opcode = int.Parse(invoke.operationValue.ToString());

         Asn1BerDecodeBuffer argInBuf = null;

         // A missing argument ends the call before the switch. Event codes such as 2109 then also
         // return 256 rather than 0, and no handler runs.
         if (invoke.argument == null)
            return lRetVal;
         else
            argInBuf = new Asn1BerDecodeBuffer(((Asn1OctetString) invoke.argument).mValue);

         // Request cases build argument, result and error objects and report through
         // InvokeParseResult. The cases from OPID_asnUpdateCallLocalContact down decode only an
         // argument, call an OnEvent_ handler and return 0. Every case returns directly, so none
         // falls through.
         switch (opcode) {
         case OPID_asnGetOfflineJournal:
            // The result and error objects are created empty and handed to the handler, which
            // fills the one that matches its outcome. The same objects then go to
            // InvokeParseResult.
            AsnGetOfflineJournalArgument asnGetOfflineJournal_argument = new AsnGetOfflineJournalArgument();
            AsnGetOfflineJournalResult asnGetOfflineJournal_result = new AsnGetOfflineJournalResult();
            AsnRequestError asnGetOfflineJournal_error = new AsnRequestError();
   
            // Decoding happens before the start time is taken, so the logged duration for requests
            // excludes decoding. If Decode throws, the handler is never called.
            asnGetOfflineJournal_argument.Decode(argInBuf);
   
            // UtcNow keeps the elapsed-time subtraction free of local time-zone or daylight-saving
            // shifts.
            DateTime start = DateTime.UtcNow;
            // The guard skips building the string and casting invokeID to Asn1Integer when debug
            // logging is off. With debug off, that cast never runs on this path.
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnGetOfflineJournal InvokeID:" + ((Asn1Integer) invoke.invokeID).mValue.ToString());
            }
   
            // The handler's InvokeResult is what tells InvokeParseResult whether to use the result
            // or the error object.
            InvokeResult enOnInvoke_asnGetOfflineJournalResult =
               OnInvoke_asnGetOfflineJournal(
                  asnGetOfflineJournal_argument,
                  asnGetOfflineJournal_result,
                  asnGetOfflineJournal_error);
   
            // The outcome, operation code, raw invokeID and both objects go to InvokeParseResult,
            // and its return value becomes this method's return value.
            lRetVal =
               InvokeParseResult(
                  enOnInvoke_asnGetOfflineJournalResult, OPID_asnGetOfflineJournal,
                  invoke.invokeID, asnGetOfflineJournal_result,
                  asnGetOfflineJournal_error);
   
            // The end time is taken after InvokeParseResult, so the logged time covers the handler
            // plus result handling.
            DateTime ENExitTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               // Duration is logged in milliseconds. For example, a start at 12.000 s and an exit
               // at 12.042 s of the same minute logs 42ms.
               m_Log.Debug("asnGetOfflineJournal InvokeID:{0} {1}ms", ((Asn1Integer) invoke.invokeID).mValue.ToString(), (ENExitTime - start).TotalMilliseconds);
            }

            return lRetVal;
         // Local names in each section carry numeric suffixes such as start1 and ENExitTime1
         // because all switch sections share one declaration space, and reusing a name would not
         // compile.
         case OPID_asnGetJournalEntries:
            AsnGetJournalEntriesArgument asnGetJournalEntries_argument = new AsnGetJournalEntriesArgument();
            AsnGetJournalEntriesResult asnGetJournalEntries_result = new AsnGetJournalEntriesResult();
            AsnRequestError asnGetJournalEntries_error = new AsnRequestError();
   
            asnGetJournalEntries_argument.Decode(argInBuf);
   
            DateTime start1 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnGetJournalEntries InvokeID:" + ((Asn1Integer) invoke.invokeID).mValue.ToString());
            }
   
            InvokeResult enOnInvoke_asnGetJournalEntriesResult =
               OnInvoke_asnGetJournalEntries(
                  asnGetJournalEntries_argument,
                  asnGetJournalEntries_result,
                  asnGetJournalEntries_error);
   
            lRetVal =
               InvokeParseResult(
                  enOnInvoke_asnGetJournalEntriesResult, OPID_asnGetJournalEntries,
                  invoke.invokeID, asnGetJournalEntries_result,
                  asnGetJournalEntries_error);
   
            DateTime ENExitTime1 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnGetJournalEntries InvokeID:{0} {1}ms", ((Asn1Integer) invoke.invokeID).mValue.ToString(), (ENExitTime1 - start1).TotalMilliseconds);
            }

            return lRetVal;
         // Same request sequence as above. Only the argument, result and error types and the
         // constant differ.
         case OPID_asnUpdateCallAndJournalContactAndNumber:
            AsnUpdateCallAndJournalContactAndNumberArgument asnUpdateCallAndJournalContactAndNumber_argument = new AsnUpdateCallAndJournalContactAndNumberArgument();
            AsnUpdateCallAndJournalContactAndNumberResult asnUpdateCallAndJournalContactAndNumber_result = new AsnUpdateCallAndJournalContactAndNumberResult();
            AsnRequestError asnUpdateCallAndJournalContactAndNumber_error = new AsnRequestError();
   
            asnUpdateCallAndJournalContactAndNumber_argument.Decode(argInBuf);
   
            DateTime start2 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnUpdateCallAndJournalContactAndNumber InvokeID:" + ((Asn1Integer) invoke.invokeID).mValue.ToString());
            }
   
            InvokeResult
               enOnInvoke_asnUpdateCallAndJournalContactAndNumberResult =
                  OnInvoke_asnUpdateCallAndJournalContactAndNumber(
                     asnUpdateCallAndJournalContactAndNumber_argument,
                     asnUpdateCallAndJournalContactAndNumber_result,
                     asnUpdateCallAndJournalContactAndNumber_error);
   
            // The opcode passed here must match the case label. Passing another constant would
            // send the reply under the wrong operation.
            lRetVal =
               InvokeParseResult(
                  enOnInvoke_asnUpdateCallAndJournalContactAndNumberResult, OPID_asnUpdateCallAndJournalContactAndNumber,
                  invoke.invokeID, asnUpdateCallAndJournalContactAndNumber_result,
                  asnUpdateCallAndJournalContactAndNumber_error);
   
            DateTime ENExitTime2 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnUpdateCallAndJournalContactAndNumber InvokeID:{0} {1}ms", ((Asn1Integer) invoke.invokeID).mValue.ToString(), (ENExitTime2 - start2).TotalMilliseconds);
            }

            return lRetVal;
         // Memo update request: decode, time, handler, then InvokeParseResult, as in the cases
         // above.
         case OPID_asnUpdateJournalMemo:
            AsnUpdateJournalMemoArgument asnUpdateJournalMemo_argument = new AsnUpdateJournalMemoArgument();
            AsnUpdateJournalMemoResult asnUpdateJournalMemo_result = new AsnUpdateJournalMemoResult();
            AsnRequestError asnUpdateJournalMemo_error = new AsnRequestError();
   
            asnUpdateJournalMemo_argument.Decode(argInBuf);
   
            DateTime start3 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnUpdateJournalMemo InvokeID:" + ((Asn1Integer) invoke.invokeID).mValue.ToString());
            }
   
            InvokeResult enOnInvoke_asnUpdateJournalMemoResult =
               OnInvoke_asnUpdateJournalMemo(
                  asnUpdateJournalMemo_argument,
                  asnUpdateJournalMemo_result,
                  asnUpdateJournalMemo_error);
   
            lRetVal =
               InvokeParseResult(
                  enOnInvoke_asnUpdateJournalMemoResult, OPID_asnUpdateJournalMemo,
                  invoke.invokeID, asnUpdateJournalMemo_result,
                  asnUpdateJournalMemo_error);
   
            DateTime ENExitTime3 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnUpdateJournalMemo InvokeID:{0} {1}ms", ((Asn1Integer) invoke.invokeID).mValue.ToString(), (ENExitTime3 - start3).TotalMilliseconds);
            }

            return lRetVal;
         // Project update request, same shape. The result object stays empty unless the handler
         // fills it.
         case OPID_asnUpdateJournalProject:
            AsnUpdateJournalProjectArgument asnUpdateJournalProject_argument = new AsnUpdateJournalProjectArgument();
            AsnUpdateJournalProjectResult asnUpdateJournalProject_result = new AsnUpdateJournalProjectResult();
            AsnRequestError asnUpdateJournalProject_error = new AsnRequestError();
   
            asnUpdateJournalProject_argument.Decode(argInBuf);
   
            DateTime start4 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnUpdateJournalProject InvokeID:" + ((Asn1Integer) invoke.invokeID).mValue.ToString());
            }
   
            InvokeResult enOnInvoke_asnUpdateJournalProjectResult =
               OnInvoke_asnUpdateJournalProject(
                  asnUpdateJournalProject_argument,
                  asnUpdateJournalProject_result,
                  asnUpdateJournalProject_error);
   
            lRetVal =
               InvokeParseResult(
                  enOnInvoke_asnUpdateJournalProjectResult, OPID_asnUpdateJournalProject,
                  invoke.invokeID, asnUpdateJournalProject_result,
                  asnUpdateJournalProject_error);
   
            DateTime ENExitTime4 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnUpdateJournalProject InvokeID:{0} {1}ms", ((Asn1Integer) invoke.invokeID).mValue.ToString(), (ENExitTime4 - start4).TotalMilliseconds);
            }

            return lRetVal;
         // Read-flag update request, same shape as the other request cases.
         case OPID_asnUpdateJournalReadFlag:
            AsnUpdateJournalReadFlagArgument asnUpdateJournalReadFlag_argument = new AsnUpdateJournalReadFlagArgument();
            AsnUpdateJournalReadFlagResult asnUpdateJournalReadFlag_result = new AsnUpdateJournalReadFlagResult();
            AsnRequestError asnUpdateJournalReadFlag_error = new AsnRequestError();
   
            asnUpdateJournalReadFlag_argument.Decode(argInBuf);
   
            DateTime start5 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnUpdateJournalReadFlag InvokeID:" + ((Asn1Integer) invoke.invokeID).mValue.ToString());
            }
   
            InvokeResult enOnInvoke_asnUpdateJournalReadFlagResult =
               OnInvoke_asnUpdateJournalReadFlag(
                  asnUpdateJournalReadFlag_argument,
                  asnUpdateJournalReadFlag_result,
                  asnUpdateJournalReadFlag_error);
   
            lRetVal =
               InvokeParseResult(
                  enOnInvoke_asnUpdateJournalReadFlagResult, OPID_asnUpdateJournalReadFlag,
                  invoke.invokeID, asnUpdateJournalReadFlag_result,
                  asnUpdateJournalReadFlag_error);
   
            DateTime ENExitTime5 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnUpdateJournalReadFlag InvokeID:{0} {1}ms", ((Asn1Integer) invoke.invokeID).mValue.ToString(), (ENExitTime5 - start5).TotalMilliseconds);
            }

            return lRetVal;
         // Subject update request. The suffix 6 on its locals only keeps names unique within the
         // switch.
         case OPID_asnUpdateJournalSubject:
            AsnUpdateJournalSubjectArgument asnUpdateJournalSubject_argument = new AsnUpdateJournalSubjectArgument();
            AsnUpdateJournalSubjectResult asnUpdateJournalSubject_result = new AsnUpdateJournalSubjectResult();
            AsnRequestError asnUpdateJournalSubject_error = new AsnRequestError();
   
            asnUpdateJournalSubject_argument.Decode(argInBuf);
   
            DateTime start6 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnUpdateJournalSubject InvokeID:" + ((Asn1Integer) invoke.invokeID).mValue.ToString());
            }
   
            InvokeResult enOnInvoke_asnUpdateJournalSubjectResult =
               OnInvoke_asnUpdateJournalSubject(
                  asnUpdateJournalSubject_argument,
                  asnUpdateJournalSubject_result,
                  asnUpdateJournalSubject_error);
   
            lRetVal =
               InvokeParseResult(
                  enOnInvoke_asnUpdateJournalSubjectResult, OPID_asnUpdateJournalSubject,
                  invoke.invokeID, asnUpdateJournalSubject_result,
                  asnUpdateJournalSubject_error);
   
            DateTime ENExitTime6 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnUpdateJournalSubject InvokeID:{0} {1}ms", ((Asn1Integer) invoke.invokeID).mValue.ToString(), (ENExitTime6 - start6).TotalMilliseconds);
            }

            return lRetVal;
         // Count request. Whatever count the handler writes into the result object reaches
         // InvokeParseResult unchanged by this method.
         case OPID_asnGetJournalEntriesCount:
            AsnGetJournalEntriesCountArgument asnGetJournalEntriesCount_argument = new AsnGetJournalEntriesCountArgument();
            AsnGetJournalEntriesCountResult asnGetJournalEntriesCount_result = new AsnGetJournalEntriesCountResult();
            AsnRequestError asnGetJournalEntriesCount_error = new AsnRequestError();
   
            asnGetJournalEntriesCount_argument.Decode(argInBuf);
   
            DateTime start7 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnGetJournalEntriesCount InvokeID:" + ((Asn1Integer) invoke.invokeID).mValue.ToString());
            }
   
            InvokeResult enOnInvoke_asnGetJournalEntriesCountResult =
               OnInvoke_asnGetJournalEntriesCount(
                  asnGetJournalEntriesCount_argument,
                  asnGetJournalEntriesCount_result,
                  asnGetJournalEntriesCount_error);
   
            lRetVal =
               InvokeParseResult(
                  enOnInvoke_asnGetJournalEntriesCountResult, OPID_asnGetJournalEntriesCount,
                  invoke.invokeID, asnGetJournalEntriesCount_result,
                  asnGetJournalEntriesCount_error);
   
            DateTime ENExitTime7 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnGetJournalEntriesCount InvokeID:{0} {1}ms", ((Asn1Integer) invoke.invokeID).mValue.ToString(), (ENExitTime7 - start7).TotalMilliseconds);
            }

            return lRetVal;
         // Single-entry request, dispatched the same way as the list and count requests.
         case OPID_asnJournalEntryGet:
            AsnJournalEntryGetArgument asnJournalEntryGet_argument = new AsnJournalEntryGetArgument();
            AsnJournalEntryGetResult asnJournalEntryGet_result = new AsnJournalEntryGetResult();
            AsnRequestError asnJournalEntryGet_error = new AsnRequestError();
   
            asnJournalEntryGet_argument.Decode(argInBuf);
   
            DateTime start8 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnJournalEntryGet InvokeID:" + ((Asn1Integer) invoke.invokeID).mValue.ToString());
            }
   
            InvokeResult enOnInvoke_asnJournalEntryGetResult =
               OnInvoke_asnJournalEntryGet(
                  asnJournalEntryGet_argument,
                  asnJournalEntryGet_result,
                  asnJournalEntryGet_error);
   
            lRetVal =
               InvokeParseResult(
                  enOnInvoke_asnJournalEntryGetResult, OPID_asnJournalEntryGet,
                  invoke.invokeID, asnJournalEntryGet_result,
                  asnJournalEntryGet_error);
   
            DateTime ENExitTime8 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnJournalEntryGet InvokeID:{0} {1}ms", ((Asn1Integer) invoke.invokeID).mValue.ToString(), (ENExitTime8 - start8).TotalMilliseconds);
            }

            return lRetVal;
         // Subscribe request. It gets a result or error like the others, unlike the event codes
         // further down, which get no reply object.
         case OPID_asnJournalSubscribeEvents:
            AsnJournalSubscribeEventsArgument asnJournalSubscribeEvents_argument = new AsnJournalSubscribeEventsArgument();
            AsnJournalSubscribeEventsResult asnJournalSubscribeEvents_result = new AsnJournalSubscribeEventsResult();
            AsnRequestError asnJournalSubscribeEvents_error = new AsnRequestError();
   
            asnJournalSubscribeEvents_argument.Decode(argInBuf);
   
            DateTime start9 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnJournalSubscribeEvents InvokeID:" + ((Asn1Integer) invoke.invokeID).mValue.ToString());
            }
   
            InvokeResult enOnInvoke_asnJournalSubscribeEventsResult =
               OnInvoke_asnJournalSubscribeEvents(
                  asnJournalSubscribeEvents_argument,
                  asnJournalSubscribeEvents_result,
                  asnJournalSubscribeEvents_error);
   
            lRetVal =
               InvokeParseResult(
                  enOnInvoke_asnJournalSubscribeEventsResult, OPID_asnJournalSubscribeEvents,
                  invoke.invokeID, asnJournalSubscribeEvents_result,
                  asnJournalSubscribeEvents_error);
   
            DateTime ENExitTime9 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnJournalSubscribeEvents InvokeID:{0} {1}ms", ((Asn1Integer) invoke.invokeID).mValue.ToString(), (ENExitTime9 - start9).TotalMilliseconds);
            }

            return lRetVal;
         // Settings request, following the same decode, handler and parse-result order.
         case OPID_asnJournalGetSettings:
            AsnJournalGetSettingsArgument asnJournalGetSettings_argument = new AsnJournalGetSettingsArgument();
            AsnJournalGetSettingsResult asnJournalGetSettings_result = new AsnJournalGetSettingsResult();
            AsnRequestError asnJournalGetSettings_error = new AsnRequestError();
   
            asnJournalGetSettings_argument.Decode(argInBuf);
   
            DateTime start10 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnJournalGetSettings InvokeID:" + ((Asn1Integer) invoke.invokeID).mValue.ToString());
            }
   
            InvokeResult enOnInvoke_asnJournalGetSettingsResult =
               OnInvoke_asnJournalGetSettings(
                  asnJournalGetSettings_argument,
                  asnJournalGetSettings_result,
                  asnJournalGetSettings_error);
   
            lRetVal =
               InvokeParseResult(
                  enOnInvoke_asnJournalGetSettingsResult, OPID_asnJournalGetSettings,
                  invoke.invokeID, asnJournalGetSettings_result,
                  asnJournalGetSettings_error);
   
            DateTime ENExitTime10 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnJournalGetSettings InvokeID:{0} {1}ms", ((Asn1Integer) invoke.invokeID).mValue.ToString(), (ENExitTime10 - start10).TotalMilliseconds);
            }

            return lRetVal;
         // Delete request. The entries to delete come only from the decoded argument, and this
         // method adds no checks of its own.
         case OPID_asnDeleteJournalEntries:
            AsnDeleteJournalEntriesArgument asnDeleteJournalEntries_argument = new AsnDeleteJournalEntriesArgument();
            AsnDeleteJournalEntriesResult asnDeleteJournalEntries_result = new AsnDeleteJournalEntriesResult();
            AsnRequestError asnDeleteJournalEntries_error = new AsnRequestError();
   
            asnDeleteJournalEntries_argument.Decode(argInBuf);
   
            DateTime start11 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnDeleteJournalEntries InvokeID:" + ((Asn1Integer) invoke.invokeID).mValue.ToString());
            }
   
            InvokeResult enOnInvoke_asnDeleteJournalEntriesResult =
               OnInvoke_asnDeleteJournalEntries(
                  asnDeleteJournalEntries_argument,
                  asnDeleteJournalEntries_result,
                  asnDeleteJournalEntries_error);
   
            lRetVal =
               InvokeParseResult(
                  enOnInvoke_asnDeleteJournalEntriesResult, OPID_asnDeleteJournalEntries,
                  invoke.invokeID, asnDeleteJournalEntries_result,
                  asnDeleteJournalEntries_error);
   
            DateTime ENExitTime11 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnDeleteJournalEntries InvokeID:{0} {1}ms", ((Asn1Integer) invoke.invokeID).mValue.ToString(), (ENExitTime11 - start11).TotalMilliseconds);
            }

            return lRetVal;
         // Mark-all-read request, the last request case. The event cases follow.
         case OPID_asnMarkAllJournalEntriesAsRead:
            AsnMarkAllJournalEntriesAsReadArgument asnMarkAllJournalEntriesAsRead_argument = new AsnMarkAllJournalEntriesAsReadArgument();
            AsnMarkAllJournalEntriesAsReadResult asnMarkAllJournalEntriesAsRead_result = new AsnMarkAllJournalEntriesAsReadResult();
            AsnRequestError asnMarkAllJournalEntriesAsRead_error = new AsnRequestError();
   
            asnMarkAllJournalEntriesAsRead_argument.Decode(argInBuf);
   
            DateTime start12 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnMarkAllJournalEntriesAsRead InvokeID:" + ((Asn1Integer) invoke.invokeID).mValue.ToString());
            }
   
            InvokeResult
               enOnInvoke_asnMarkAllJournalEntriesAsReadResult =
                  OnInvoke_asnMarkAllJournalEntriesAsRead(
                     asnMarkAllJournalEntriesAsRead_argument,
                     asnMarkAllJournalEntriesAsRead_result,
                     asnMarkAllJournalEntriesAsRead_error);
   
            lRetVal =
               InvokeParseResult(
                  enOnInvoke_asnMarkAllJournalEntriesAsReadResult, OPID_asnMarkAllJournalEntriesAsRead,
                  invoke.invokeID, asnMarkAllJournalEntriesAsRead_result,
                  asnMarkAllJournalEntriesAsRead_error);
   
            DateTime ENExitTime12 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnMarkAllJournalEntriesAsRead InvokeID:{0} {1}ms", ((Asn1Integer) invoke.invokeID).mValue.ToString(), (ENExitTime12 - start12).TotalMilliseconds);
            }

            return lRetVal;
         // Event path. There are no result or error objects and no InvokeParseResult call, and the
         // case returns 0 whatever the handler does. The start time is taken before Decode here,
         // so the logged duration includes decoding, unlike the request cases.
         case OPID_asnUpdateCallLocalContact:
            AsnUpdateCallLocalContactArgument asnUpdateCallLocalContact_argument = new AsnUpdateCallLocalContactArgument();

            DateTime start13 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnUpdateCallLocalContact InvokeID:" + ((Asn1Integer) invoke.invokeID).mValue.ToString());
            }

            // A decode failure throws out of the method after the start message is logged, and the
            // handler is skipped.
            asnUpdateCallLocalContact_argument.Decode(argInBuf);
   
            // The event handler returns nothing, so its outcome has no effect on the return value.
            OnEvent_asnUpdateCallLocalContact(asnUpdateCallLocalContact_argument);

            DateTime ENExitTime13 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnUpdateCallLocalContact InvokeID:{0} {1}ms", ((Asn1Integer) invoke.invokeID).mValue.ToString(), (ENExitTime13 - start13).TotalMilliseconds);
            }

            // A fixed 0 for events, distinct from the 256 returned for unmatched codes and missing
            // arguments.
            return 0;
         // A literal code with no named constant, handled with the same event pattern as the case
         // above and logged as asnJournalEntryChanged.
         case 2109:
            AsnJournalEntryChangedArgument asnJournalEntryChanged_argument = new AsnJournalEntryChangedArgument();

            DateTime start14 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnJournalEntryChanged InvokeID:" + ((Asn1Integer) invoke.invokeID).mValue.ToString());
            }

            asnJournalEntryChanged_argument.Decode(argInBuf);
   
            OnEvent_asnJournalEntryChanged(asnJournalEntryChanged_argument);

            DateTime ENExitTime14 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnJournalEntryChanged InvokeID:{0} {1}ms", ((Asn1Integer) invoke.invokeID).mValue.ToString(), (ENExitTime14 - start14).TotalMilliseconds);
            }

            return 0;
         // The argument type here is AsnJournalEntryChangedListArgument, while the log text and
         // handler use the name asnJournalEntryListChanged. Search by both spellings when tracing
         // this code.
         case 2170:
            AsnJournalEntryChangedListArgument asnJournalEntryListChanged_argument = new AsnJournalEntryChangedListArgument();

            DateTime start15 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnJournalEntryListChanged InvokeID:" + ((Asn1Integer) invoke.invokeID).mValue.ToString());
            }

            asnJournalEntryListChanged_argument.Decode(argInBuf);
   
            OnEvent_asnJournalEntryListChanged(asnJournalEntryListChanged_argument);

            DateTime ENExitTime15 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnJournalEntryListChanged InvokeID:{0} {1}ms", ((Asn1Integer) invoke.invokeID).mValue.ToString(), (ENExitTime15 - start15).TotalMilliseconds);
            }

            return 0;
         // Another literal event code. Its argument is decoded as AsnUpdateJournalArgument and
         // passed to OnEvent_asnUpdateJournal, and the case returns 0.
         case 2119:
            AsnUpdateJournalArgument asnUpdateJournal_argument = new AsnUpdateJournalArgument();

            DateTime start16 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnUpdateJournal InvokeID:" + ((Asn1Integer) invoke.invokeID).mValue.ToString());
            }

            asnUpdateJournal_argument.Decode(argInBuf);
   
            OnEvent_asnUpdateJournal(asnUpdateJournal_argument);

            DateTime ENExitTime16 = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled) {
               m_Log.Debug("asnUpdateJournal InvokeID:{0} {1}ms", ((Asn1Integer) invoke.invokeID).mValue.ToString(), (ENExitTime16 - start16).TotalMilliseconds);
            }

            return 0;
         }

         // Reached only when the code matches no case. The decode buffer is left unread and 256 is
         // returned.
         return lRetVal;
      }

      #endregion

      #region "Invokes"

      /// <summary>
      /// Sends a request. The caller owns the argument, result and error objects and the timeout,
      /// and all of them are handed to AsnInvoke with the operation code. The method returns
      /// AsnInvoke's return value unchanged.
      /// </summary>
      public long Invoke_asnGetOfflineJournal(AsnGetOfflineJournalArgument argument,
                                              AsnGetOfflineJournalResult result,
                                              AsnRequestError error, int iTimeout) {
         return AsnInvoke(argument, result, error, iTimeout, OPID_asnGetOfflineJournal);
      }

      /// <summary>
      /// Same forwarding as above for the entries request. Only the types and constant change.
      /// </summary>
      public long Invoke_asnGetJournalEntries(AsnGetJournalEntriesArgument argument,
                                              AsnGetJournalEntriesResult result,
                                              AsnRequestError error, int iTimeout) {
         return AsnInvoke(argument, result, error, iTimeout, OPID_asnGetJournalEntries);
      }

      /// <summary>
      /// Forwards to AsnInvoke with OPID_asnUpdateCallAndJournalContactAndNumber, the code the
      /// dispatcher above maps to the matching handler.
      /// </summary>
      public long Invoke_asnUpdateCallAndJournalContactAndNumber(AsnUpdateCallAndJournalContactAndNumberArgument argument,
                                                                 AsnUpdateCallAndJournalContactAndNumberResult result,
                                                                 AsnRequestError error, int iTimeout) {
         return AsnInvoke(argument, result, error, iTimeout, OPID_asnUpdateCallAndJournalContactAndNumber);
      }

      /// <summary>
      /// Memo update sender. Argument, result, error and timeout pass straight through.
      /// </summary>
      public long Invoke_asnUpdateJournalMemo(AsnUpdateJournalMemoArgument argument, AsnUpdateJournalMemoResult result,
                                              AsnRequestError error, int iTimeout) {
         return AsnInvoke(argument, result, error, iTimeout, OPID_asnUpdateJournalMemo);
      }

      public long Invoke_asnUpdateJournalProject(AsnUpdateJournalProjectArgument argument,
                                                 AsnUpdateJournalProjectResult result,
                                                 AsnRequestError error, int iTimeout) {
         return AsnInvoke(argument, result, error, iTimeout, OPID_asnUpdateJournalProject);
      }

      public long Invoke_asnUpdateJournalReadFlag(AsnUpdateJournalReadFlagArgument argument,
                                                  AsnUpdateJournalReadFlagResult result,
                                                  AsnRequestError error, int iTimeout) {
         return AsnInvoke(argument, result, error, iTimeout, OPID_asnUpdateJournalReadFlag);
      }

      public long Invoke_asnUpdateJournalSubject(AsnUpdateJournalSubjectArgument argument,
                                                 AsnUpdateJournalSubjectResult result,
                                                 AsnRequestError error, int iTimeout) {
         return AsnInvoke(argument, result, error, iTimeout, OPID_asnUpdateJournalSubject);
      }

      public long Invoke_asnGetJournalEntriesCount(AsnGetJournalEntriesCountArgument argument,
                                                   AsnGetJournalEntriesCountResult result,
                                                   AsnRequestError error, int iTimeout) {
         return AsnInvoke(argument, result, error, iTimeout, OPID_asnGetJournalEntriesCount);
      }

      public long Invoke_asnJournalEntryGet(AsnJournalEntryGetArgument argument, AsnJournalEntryGetResult result,
                                            AsnRequestError error, int iTimeout) {
         return AsnInvoke(argument, result, error, iTimeout, OPID_asnJournalEntryGet);
      }

      /// <summary>
      /// Subscribe sender. It is a request with a result, not an event, so it goes through
      /// AsnInvoke rather than AsnEvent.
      /// </summary>
      public long Invoke_asnJournalSubscribeEvents(AsnJournalSubscribeEventsArgument argument,
                                                   AsnJournalSubscribeEventsResult result, AsnRequestError error,
                                                   int iTimeout) {
         return AsnInvoke(argument, result, error, iTimeout, OPID_asnJournalSubscribeEvents);
      }

      public long Invoke_asnJournalGetSettings(AsnJournalGetSettingsArgument argument,
                                               AsnJournalGetSettingsResult result,
                                               AsnRequestError error, int iTimeout) {
         return AsnInvoke(argument, result, error, iTimeout, OPID_asnJournalGetSettings);
      }

      /// <summary>
      /// Delete sender. The caller decides the timeout, and this method does not check it.
      /// </summary>
      public long Invoke_asnDeleteJournalEntries(AsnDeleteJournalEntriesArgument argument,
                                                 AsnDeleteJournalEntriesResult result, AsnRequestError error,
                                                 int iTimeout) {
         return AsnInvoke(argument, result, error, iTimeout, OPID_asnDeleteJournalEntries);
      }

      /// <summary>
      /// The last request sender. Its constant is the last request case in the dispatcher before
      /// the event cases.
      /// </summary>
      public long Invoke_asnMarkAllJournalEntriesAsRead(AsnMarkAllJournalEntriesAsReadArgument argument,
                                                        AsnMarkAllJournalEntriesAsReadResult result,
                                                        AsnRequestError error, int iTimeout) {
         return AsnInvoke(argument, result, error, iTimeout, OPID_asnMarkAllJournalEntriesAsRead);
      }

      #endregion

      #region "Events"

      /// <summary>
      /// Sends the one outgoing event. It has only an argument, with no result, error or timeout,
      /// and returns AsnEvent's value. Its code 2140 is the same one the dispatcher routes to
      /// OnEvent_asnUpdateCallLocalContact.
      /// </summary>
      public long Event_asnUpdateCallLocalContact(AsnUpdateCallLocalContactArgument argument) {
         return AsnEvent(argument, OPID_asnUpdateCallLocalContact);
      }

      #endregion
   }
}
