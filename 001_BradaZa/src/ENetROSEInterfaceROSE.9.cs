/*
 * Dispatches incoming ROSE operations for client content and the administrative monitor by
 * operation ID, and offers typed wrappers for sending the same operations.
 * OnInvokeENetUC_ClientContentROSE decodes the BER-encoded octet-string argument into the typed
 * argument class for the opcode. Request opcodes then go to an overridable OnInvoke_ handler,
 * whose outcome, result and error are passed to InvokeParseResult; notification opcodes raise a
 * .NET event and return 0. The Invoke_ and Event_ methods go the other way: they pass a typed
 * argument to the base class's AsnInvoke or AsnEvent together with the same constants the
 * dispatcher switches on. Subclasses supply behaviour by overriding the OnInvoke_ methods, which
 * otherwise answer NOTIMPLEMENTED, and callers watch notifications by subscribing to the events.
 */
namespace BradaZa
{
  using System;
  using System.Diagnostics;
  using IxmeRen;
  using Com.Garlabex.Asn1.Runtime;

  public abstract partial class ENetROSEInterfaceROSE: IxmeRen.SnaccROSEBase
  {
    /// <summary>
    /// Operation IDs are written in hex with the decimal value beside them, and the decimal form is
    /// what the switch cases mirror. For example, 0x466 is 4*256 + 6*16 + 6 = 1126.
    /// </summary>
    public const int OPID_asnGetClientContent = 0x466;// 1126;
    /// <summary>
    /// The IDs from 4600 to 4624 form one numbering block. The gaps 4602 to 4605 have no constant
    /// here and appear only as bare case labels in the dispatcher.
    /// </summary>
    public const int OPID_asnSubscribeClientContent = 0x11F8;// 4600;
    public const int OPID_asnUnsubscribeClientContent = 0x11F9;// 4601;
    public const int OPID_asnChangeClientContent = 0x11FE;// 4606;
    /// <summary>
    /// 4607, 4609 and 4622 to 4624 are notification IDs. They are dispatched without building a
    /// result or error object, and they are sent through AsnEvent rather than AsnInvoke.
    /// </summary>
    public const int OPID_asnClientContentChanged = 0x11FF;// 4607;
    public const int OPID_asnClientContentSubscribeToTags = 0x1200;// 4608;
    public const int OPID_asnClientContentTaggedIDsChanged = 0x1201;// 4609;
    public const int OPID_asnClientContentSaveTags = 0x1202;// 4610;
    /// <summary>
    /// 4620 through 4624 cover the administrative monitor: one combined get-and-subscribe request,
    /// one unsubscribe request, and three group notifications.
    /// </summary>
    public const int OPID_asnGetAndSubscribeAdministrativeMonitorContent = 0x120C;// 4620;
    public const int OPID_asnUnsubscribeAdministrativeMonitorContent = 0x120D;// 4621;
    public const int OPID_asnAdministrativeMonitorContentGroupAdded = 0x120E;// 4622;
    public const int OPID_asnAdministrativeMonitorContentGroupChanged = 0x120F;// 4623;
    public const int OPID_asnAdministrativeMonitorContentGroupRemoved = 0x1210;// 4624;

    /// <summary>
    /// Decodes one incoming invoke PDU and routes it by operation ID. The return value is 256 when
    /// nothing was handled, 0 after a notification was raised, and otherwise whatever
    /// InvokeParseResult reports for a request.
    /// </summary>
    public long OnInvokeENetUC_ClientContentROSE(InvokePDU invoke)
    {
      // 256 is the value returned for a null argument, an opcode with no case, and the four empty
      // cases near the end of the switch.
      long lResultReturn = 256;
      // The operation value is turned into text and then parsed as a decimal int. If that text is
      // not a plain integer, int.Parse throws a FormatException, and the exception leaves this
      // method before any case runs.
      int opID = int.Parse(invoke.operationValue.ToString());

      // A PDU without an argument returns 256 before any decoding, so the handlers never see a
      // missing argument.
      if (invoke.argument == null)		// Argumente pr?fen (s. Doku) 
        return lResultReturn;
      // The argument must be an Asn1OctetString, or the cast throws InvalidCastException. The
      // decode buffer over its bytes is built once, before the switch, so it is built even for
      // opcodes that no case handles.
      Asn1BerDecodeBuffer decodeBfr = new Asn1BerDecodeBuffer(((Asn1OctetString)invoke.argument).mValue);
      switch (opID)
      {
        #region OPCODE asnGetClientContent
        // Each of the eight request cases follows the same order: create fresh argument, result
        // and error objects, decode, log, call the virtual handler, pass its outcome on to
        // InvokeParseResult, then log the elapsed time.
        case OPID_asnGetClientContent: // 1126:
          {
            AsnGetClientContentArgument argument = new AsnGetClientContentArgument();
            AsnGetClientContentResult result = new AsnGetClientContentResult();
            AsnRequestError error = new AsnRequestError();

            // Decoding happens before the start time is taken, so the logged duration covers only
            // the handler and InvokeParseResult. A decode exception leaves the method without
            // calling the handler.
            argument.Decode(decodeBfr);

            // Logging
            DateTime startTime = DateTime.UtcNow;
            // The debug check keeps the string concatenation and the invoke-ID lookup from running
            // when debug logging is off.
            if (m_Log.IsDebugEnabled)
            {
              // The invoke ID is cast to Asn1Integer for logging; an invoke ID of another runtime
              // type would make this cast throw, but only when debug logging is enabled.
              m_Log.Debug("asnGetClientContent InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
            }

            // Invoke virtual Method
            InvokeResult invokeRes = OnInvoke_asnGetClientContent(argument, result, error);
            // The value InvokeParseResult returns becomes this method's return value for request
            // opcodes, replacing the default of 256.
            lResultReturn = InvokeParseResult(invokeRes, OPID_asnGetClientContent, invoke.invokeID, result, error);

            // Logging
            DateTime endTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              // Elapsed time is end minus start in UTC, in milliseconds. For example, a start at
              // 10:00:00.000 and an end at 10:00:00.015 log "15ms".
              m_Log.Debug("asnGetClientContent InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endTime - startTime).TotalMilliseconds);
            }

          }
          break;
        #endregion
        #region OPCODE asnSubscribeClientContent
        // Same request pattern, with the subscribe argument and result types and the
        // OnInvoke_asnSubscribeClientContent handler.
        case OPID_asnSubscribeClientContent: // 4600:
          {
            AsnSubscribeClientContentArgument argument = new AsnSubscribeClientContentArgument();
            AsnSubscribeClientContentResult result = new AsnSubscribeClientContentResult();
            AsnRequestError error = new AsnRequestError();

            argument.Decode(decodeBfr);

            // Logging
            DateTime startTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnSubscribeClientContent InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
            }

            // Invoke virtual Method
            InvokeResult invokeRes = OnInvoke_asnSubscribeClientContent(argument, result, error);
            lResultReturn = InvokeParseResult(invokeRes, OPID_asnSubscribeClientContent, invoke.invokeID, result, error);

            // Logging
            DateTime endTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnSubscribeClientContent InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endTime - startTime).TotalMilliseconds);
            }

          }
          break;
        #endregion
        #region OPCODE asnUnsubscribeClientContent
        // Same request pattern for unsubscribing from client content.
        case OPID_asnUnsubscribeClientContent: // 4601:
          {
            AsnUnsubscribeClientContentArgument argument = new AsnUnsubscribeClientContentArgument();
            AsnUnsubscribeClientContentResult result = new AsnUnsubscribeClientContentResult();
            AsnRequestError error = new AsnRequestError();

            argument.Decode(decodeBfr);

            // Logging
            DateTime startTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnUnsubscribeClientContent InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
            }

            // Invoke virtual Method
            InvokeResult invokeRes = OnInvoke_asnUnsubscribeClientContent(argument, result, error);
            lResultReturn = InvokeParseResult(invokeRes, OPID_asnUnsubscribeClientContent, invoke.invokeID, result, error);

            // Logging
            DateTime endTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnUnsubscribeClientContent InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endTime - startTime).TotalMilliseconds);
            }

          }
          break;
        #endregion
        #region OPCODE asnChangeClientContent
        // Same request pattern for changing client content.
        case OPID_asnChangeClientContent: // 4606:
          {
            AsnChangeClientContentArgument argument = new AsnChangeClientContentArgument();
            AsnChangeClientContentResult result = new AsnChangeClientContentResult();
            AsnRequestError error = new AsnRequestError();

            argument.Decode(decodeBfr);

            // Logging
            DateTime startTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnChangeClientContent InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
            }

            // Invoke virtual Method
            InvokeResult invokeRes = OnInvoke_asnChangeClientContent(argument, result, error);
            lResultReturn = InvokeParseResult(invokeRes, OPID_asnChangeClientContent, invoke.invokeID, result, error);

            // Logging
            DateTime endTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnChangeClientContent InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endTime - startTime).TotalMilliseconds);
            }

          }
          break;
        #endregion
        #region OPCODE asnClientContentSubscribeToTags
        // Same request pattern for subscribing client content to tags.
        case OPID_asnClientContentSubscribeToTags: // 4608:
          {
            AsnClientContentSubscribeToTagsArgument argument = new AsnClientContentSubscribeToTagsArgument();
            AsnClientContentSubscribeToTagsResult result = new AsnClientContentSubscribeToTagsResult();
            AsnRequestError error = new AsnRequestError();

            argument.Decode(decodeBfr);

            // Logging
            DateTime startTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnClientContentSubscribeToTags InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
            }

            // Invoke virtual Method
            InvokeResult invokeRes = OnInvoke_asnClientContentSubscribeToTags(argument, result, error);
            lResultReturn = InvokeParseResult(invokeRes, OPID_asnClientContentSubscribeToTags, invoke.invokeID, result, error);

            // Logging
            DateTime endTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnClientContentSubscribeToTags InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endTime - startTime).TotalMilliseconds);
            }

          }
          break;
        #endregion
        #region OPCODE asnClientContentSaveTags
        // Same request pattern for saving tags.
        case OPID_asnClientContentSaveTags: // 4610:
          {
            AsnClientContentSaveTagsArgument argument = new AsnClientContentSaveTagsArgument();
            AsnClientContentSaveTagsResult result = new AsnClientContentSaveTagsResult();
            AsnRequestError error = new AsnRequestError();

            argument.Decode(decodeBfr);

            // Logging
            DateTime startTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnClientContentSaveTags InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
            }

            // Invoke virtual Method
            InvokeResult invokeRes = OnInvoke_asnClientContentSaveTags(argument, result, error);
            lResultReturn = InvokeParseResult(invokeRes, OPID_asnClientContentSaveTags, invoke.invokeID, result, error);

            // Logging
            DateTime endTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnClientContentSaveTags InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endTime - startTime).TotalMilliseconds);
            }

          }
          break;
        #endregion
        #region OPCODE asnGetAndSubscribeAdministrativeMonitorContent
        // Same request pattern for the combined get-and-subscribe of administrative monitor
        // content.
        case OPID_asnGetAndSubscribeAdministrativeMonitorContent: // 4620:
          {
            AsnGetAndSubscribeAdministrativeMonitorContentArgument argument = new AsnGetAndSubscribeAdministrativeMonitorContentArgument();
            AsnGetAndSubscribeAdministrativeMonitorContentResult result = new AsnGetAndSubscribeAdministrativeMonitorContentResult();
            AsnRequestError error = new AsnRequestError();

            argument.Decode(decodeBfr);

            // Logging
            DateTime startTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnGetAndSubscribeAdministrativeMonitorContent InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
            }

            // Invoke virtual Method
            InvokeResult invokeRes = OnInvoke_asnGetAndSubscribeAdministrativeMonitorContent(argument, result, error);
            lResultReturn = InvokeParseResult(invokeRes, OPID_asnGetAndSubscribeAdministrativeMonitorContent, invoke.invokeID, result, error);

            // Logging
            DateTime endTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnGetAndSubscribeAdministrativeMonitorContent InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endTime - startTime).TotalMilliseconds);
            }

          }
          break;
        #endregion
        #region OPCODE asnUnsubscribeAdministrativeMonitorContent
        // Same request pattern for unsubscribing from administrative monitor content.
        case OPID_asnUnsubscribeAdministrativeMonitorContent: // 4621:
          {
            AsnUnsubscribeAdministrativeMonitorContentArgument argument = new AsnUnsubscribeAdministrativeMonitorContentArgument();
            AsnUnsubscribeAdministrativeMonitorContentResult result = new AsnUnsubscribeAdministrativeMonitorContentResult();
            AsnRequestError error = new AsnRequestError();

            argument.Decode(decodeBfr);

            // Logging
            DateTime startTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnUnsubscribeAdministrativeMonitorContent InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
            }

            // Invoke virtual Method
            InvokeResult invokeRes = OnInvoke_asnUnsubscribeAdministrativeMonitorContent(argument, result, error);
            lResultReturn = InvokeParseResult(invokeRes, OPID_asnUnsubscribeAdministrativeMonitorContent, invoke.invokeID, result, error);

            // Logging
            DateTime endTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnUnsubscribeAdministrativeMonitorContent InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endTime - startTime).TotalMilliseconds);
            }

          }
          break;
        #endregion
        #region OPCODE asnClientContentChanged
        // Each of the five notification cases follows this shape: decode, raise the matching
        // OnEvent_ method, then return 0. No result or error object is created for them.
        case OPID_asnClientContentChanged: // 4607:
          {
            AsnClientContentChangedArgument argument = new AsnClientContentChangedArgument();

            // Logging
            DateTime startTime = DateTime.UtcNow;
            // Here the start time is taken before decoding, so unlike the request cases, the
            // logged duration for notifications includes decoding.
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnClientContentChanged InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
            }

            // If decoding throws, the exception leaves the method and the event is not raised.
            argument.Decode(decodeBfr);

            // fire event for client specific overides
            OnEvent_asnClientContentChanged(argument);

            // Logging
            DateTime endTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnClientContentChanged InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endTime - startTime).TotalMilliseconds);
            }
            // Subscriber exceptions are caught and logged inside the OnEvent_ methods, so this
            // case still returns 0 when a subscriber fails.
            lResultReturn = 0;
          }
          break;
        #endregion
        #region OPCODE asnClientContentTaggedIDsChanged
        // Same notification pattern for changes to the tagged IDs of client content.
        case OPID_asnClientContentTaggedIDsChanged: // 4609:
          {
            AsnClientContentTaggedIDsChangedArgument argument = new AsnClientContentTaggedIDsChangedArgument();

            // Logging
            DateTime startTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnClientContentTaggedIDsChanged InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
            }

            argument.Decode(decodeBfr);

            // fire event for client specific overides
            OnEvent_asnClientContentTaggedIDsChanged(argument);

            // Logging
            DateTime endTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnClientContentTaggedIDsChanged InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endTime - startTime).TotalMilliseconds);
            }
            // Set only after the event call returns, which includes any synchronous hop onto a
            // subscriber's thread.
            lResultReturn = 0;
          }
          break;
        #endregion
        #region OPCODE asnAdministrativeMonitorContentGroupAdded
        // Same notification pattern for a group added to the administrative monitor.
        case OPID_asnAdministrativeMonitorContentGroupAdded: // 4622:
          {
            AsnAdministrativeMonitorContentGroupAddedArgument argument = new AsnAdministrativeMonitorContentGroupAddedArgument();

            // Logging
            DateTime startTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnAdministrativeMonitorContentGroupAdded InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
            }

            argument.Decode(decodeBfr);

            // fire event for client specific overides
            OnEvent_asnAdministrativeMonitorContentGroupAdded(argument);

            // Logging
            DateTime endTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnAdministrativeMonitorContentGroupAdded InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endTime - startTime).TotalMilliseconds);
            }
            lResultReturn = 0;
          }
          break;
        #endregion
        #region OPCODE asnAdministrativeMonitorContentGroupChanged
        // Same notification pattern for a changed administrative monitor group.
        case OPID_asnAdministrativeMonitorContentGroupChanged: // 4623:
          {
            AsnAdministrativeMonitorContentGroupChangedArgument argument = new AsnAdministrativeMonitorContentGroupChangedArgument();

            // Logging
            DateTime startTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnAdministrativeMonitorContentGroupChanged InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
            }

            argument.Decode(decodeBfr);

            // fire event for client specific overides
            OnEvent_asnAdministrativeMonitorContentGroupChanged(argument);

            // Logging
            DateTime endTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnAdministrativeMonitorContentGroupChanged InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endTime - startTime).TotalMilliseconds);
            }
            lResultReturn = 0;
          }
          break;
        #endregion
        #region OPCODE asnAdministrativeMonitorContentGroupRemoved
        // Same notification pattern for a removed administrative monitor group.
        case OPID_asnAdministrativeMonitorContentGroupRemoved: // 4624:
          {
            AsnAdministrativeMonitorContentGroupRemovedArgument argument = new AsnAdministrativeMonitorContentGroupRemovedArgument();

            // Logging
            DateTime startTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnAdministrativeMonitorContentGroupRemoved InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
            }

            argument.Decode(decodeBfr);

            // fire event for client specific overides
            OnEvent_asnAdministrativeMonitorContentGroupRemoved(argument);

            // Logging
            DateTime endTime = DateTime.UtcNow;
            if (m_Log.IsDebugEnabled)
            {
              m_Log.Debug("asnAdministrativeMonitorContentGroupRemoved InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endTime - startTime).TotalMilliseconds);
            }
            lResultReturn = 0;
          }
          break;
        #endregion
        #region OPCODE asnClientContentSubscribeToTagging
        // Opcodes 4602 to 4605 exit the switch right away with the value still 256, the same
        // outcome as an opcode with no case at all.
        case 4602: // 4602:
          break;
        #endregion
        #region OPCODE asnClientContentSubscribeToSaving
        case 4603: // 4603:
          break;
        #endregion
        #region OPCODE asnGetAndSubscribeAdministrativeMonitorContentGroup
        case 4604: // 4604:
          break;
        #endregion
        #region OPCODE asnActivateProcessType
        case 4605: // 4605:
          break;
        #endregion
      }

      // The decode buffer is local to this call and is not kept, so each PDU is decoded
      // independently.
      return lResultReturn;
    }

    /// <summary>
    /// Each Invoke_ method forwards its typed objects to the base class's AsnInvoke with the
    /// matching operation constant and the caller's timeout. The long it returns is whatever
    /// AsnInvoke reports.
    /// </summary>
    public long Invoke_asnGetClientContent(AsnGetClientContentArgument argument, AsnGetClientContentResult result, AsnRequestError error, int iTimeout)
    {
      return AsnInvoke(argument, result, error, iTimeout, OPID_asnGetClientContent);
    }
    /// <summary>
    /// The operation constant passed here is the same one the dispatcher switches on for this
    /// request.
    /// </summary>
    public long Invoke_asnSubscribeClientContent(AsnSubscribeClientContentArgument argument, AsnSubscribeClientContentResult result, AsnRequestError error, int iTimeout)
    {
      return AsnInvoke(argument, result, error, iTimeout, OPID_asnSubscribeClientContent);
    }
    public long Invoke_asnUnsubscribeClientContent(AsnUnsubscribeClientContentArgument argument, AsnUnsubscribeClientContentResult result, AsnRequestError error, int iTimeout)
    {
      return AsnInvoke(argument, result, error, iTimeout, OPID_asnUnsubscribeClientContent);
    }
    /// <summary>
    /// Same forwarding, for the change-client-content operation.
    /// </summary>
    public long Invoke_asnChangeClientContent(AsnChangeClientContentArgument argument, AsnChangeClientContentResult result, AsnRequestError error, int iTimeout)
    {
      return AsnInvoke(argument, result, error, iTimeout, OPID_asnChangeClientContent);
    }
    public long Invoke_asnClientContentSubscribeToTags(AsnClientContentSubscribeToTagsArgument argument, AsnClientContentSubscribeToTagsResult result, AsnRequestError error, int iTimeout)
    {
      return AsnInvoke(argument, result, error, iTimeout, OPID_asnClientContentSubscribeToTags);
    }
    public long Invoke_asnClientContentSaveTags(AsnClientContentSaveTagsArgument argument, AsnClientContentSaveTagsResult result, AsnRequestError error, int iTimeout)
    {
      return AsnInvoke(argument, result, error, iTimeout, OPID_asnClientContentSaveTags);
    }
    /// <summary>
    /// Same forwarding, for the administrative monitor get-and-subscribe operation.
    /// </summary>
    public long Invoke_asnGetAndSubscribeAdministrativeMonitorContent(AsnGetAndSubscribeAdministrativeMonitorContentArgument argument, AsnGetAndSubscribeAdministrativeMonitorContentResult result, AsnRequestError error, int iTimeout)
    {
      return AsnInvoke(argument, result, error, iTimeout, OPID_asnGetAndSubscribeAdministrativeMonitorContent);
    }
    public long Invoke_asnUnsubscribeAdministrativeMonitorContent(AsnUnsubscribeAdministrativeMonitorContentArgument argument, AsnUnsubscribeAdministrativeMonitorContentResult result, AsnRequestError error, int iTimeout)
    {
      return AsnInvoke(argument, result, error, iTimeout, OPID_asnUnsubscribeAdministrativeMonitorContent);
    }
    /// <summary>
    /// Each Event_ method sends a notification through AsnEvent with only an argument and the
    /// operation ID. It takes no result, error or timeout.
    /// </summary>
    public long Event_asnClientContentChanged(AsnClientContentChangedArgument argument)
    {
      return AsnEvent(argument, OPID_asnClientContentChanged);
    }
    public long Event_asnClientContentTaggedIDsChanged(AsnClientContentTaggedIDsChangedArgument argument)
    {
      return AsnEvent(argument, OPID_asnClientContentTaggedIDsChanged);
    }
    /// <summary>
    /// Administrative monitor group notifications use the consecutive IDs 4622, 4623 and 4624 for
    /// added, changed and removed.
    /// </summary>
    public long Event_asnAdministrativeMonitorContentGroupAdded(AsnAdministrativeMonitorContentGroupAddedArgument argument)
    {
      return AsnEvent(argument, OPID_asnAdministrativeMonitorContentGroupAdded);
    }
    public long Event_asnAdministrativeMonitorContentGroupChanged(AsnAdministrativeMonitorContentGroupChangedArgument argument)
    {
      return AsnEvent(argument, OPID_asnAdministrativeMonitorContentGroupChanged);
    }
    public long Event_asnAdministrativeMonitorContentGroupRemoved(AsnAdministrativeMonitorContentGroupRemovedArgument argument)
    {
      return AsnEvent(argument, OPID_asnAdministrativeMonitorContentGroupRemoved);
    }

    /// <summary>
    /// The default implementation answers NOTIMPLEMENTED and leaves result and error untouched. An
    /// override should fill one of them and return the matching InvokeResult, because both are
    /// passed to InvokeParseResult afterward.
    /// </summary>
    public virtual InvokeResult OnInvoke_asnGetClientContent(AsnGetClientContentArgument argument, AsnGetClientContentResult result, AsnRequestError error)
    { 
      return InvokeResult.NOTIMPLEMENTED; 
    }

    /// <summary>
    /// The same NOTIMPLEMENTED default applies to every request handler below; only the ones a
    /// subclass overrides give a real answer.
    /// </summary>
    public virtual InvokeResult OnInvoke_asnSubscribeClientContent(AsnSubscribeClientContentArgument argument, AsnSubscribeClientContentResult result, AsnRequestError error)
    { 
      return InvokeResult.NOTIMPLEMENTED; 
    }

    public virtual InvokeResult OnInvoke_asnUnsubscribeClientContent(AsnUnsubscribeClientContentArgument argument, AsnUnsubscribeClientContentResult result, AsnRequestError error)
    { 
      return InvokeResult.NOTIMPLEMENTED; 
    }

    public virtual InvokeResult OnInvoke_asnChangeClientContent(AsnChangeClientContentArgument argument, AsnChangeClientContentResult result, AsnRequestError error)
    { 
      return InvokeResult.NOTIMPLEMENTED; 
    }

    public virtual InvokeResult OnInvoke_asnClientContentSubscribeToTags(AsnClientContentSubscribeToTagsArgument argument, AsnClientContentSubscribeToTagsResult result, AsnRequestError error)
    { 
      return InvokeResult.NOTIMPLEMENTED; 
    }

    public virtual InvokeResult OnInvoke_asnClientContentSaveTags(AsnClientContentSaveTagsArgument argument, AsnClientContentSaveTagsResult result, AsnRequestError error)
    { 
      return InvokeResult.NOTIMPLEMENTED; 
    }

    public virtual InvokeResult OnInvoke_asnGetAndSubscribeAdministrativeMonitorContent(AsnGetAndSubscribeAdministrativeMonitorContentArgument argument, AsnGetAndSubscribeAdministrativeMonitorContentResult result, AsnRequestError error)
    { 
      return InvokeResult.NOTIMPLEMENTED; 
    }

    public virtual InvokeResult OnInvoke_asnUnsubscribeAdministrativeMonitorContent(AsnUnsubscribeAdministrativeMonitorContentArgument argument, AsnUnsubscribeAdministrativeMonitorContentResult result, AsnRequestError error)
    { 
      return InvokeResult.NOTIMPLEMENTED; 
    }
    /// <summary>
    /// Subscribers receive the interface instance as the first argument and the decoded
    /// notification argument as the second.
    /// </summary>
    public event asnClientContentChanged ClientContentChanged;
    /// <summary>
    /// Raises ClientContentChanged once for each subscriber in turn, in invocation-list order.
    /// </summary>
    void OnEvent_asnClientContentChanged(AsnClientContentChangedArgument argument)
    {
      // The delegate is copied into a local first, so a subscriber removed on another thread
      // between the null check and the loop cannot make the loop use a null delegate.
      asnClientContentChanged handler = ClientContentChanged;

      if (handler != null)
      {
        // Looping over GetInvocationList instead of calling the multicast delegate once gives each
        // subscriber its own try/catch, so one failing subscriber does not stop the rest.
        foreach (asnClientContentChanged del in handler.GetInvocationList())
        {
          // If the subscriber's target object implements ISynchronizeInvoke, such as a Windows
          // Forms control, the call can be moved onto that object's thread.
          System.ComponentModel.ISynchronizeInvoke invokeTarget = del.Target as System.ComponentModel.ISynchronizeInvoke;
          try
          {
            // ISynchronizeInvoke.Invoke is synchronous, so the dispatcher waits until a marshalled
            // subscriber has finished. Targets that do not need marshalling are called directly on
            // the current thread.
            if (invokeTarget != null && invokeTarget.InvokeRequired)
              invokeTarget.Invoke(del, new object[] { this, argument });
            else
              del(this, argument);
          }
          catch (Exception ex)
          {
            // The exception is logged and swallowed, and the loop goes on to the next subscriber.
            m_Log.ErrorException("OnEvent_asnClientContentChanged", ex);
          }
        }
      }
    }
    /// <summary>
    /// Raised for opcode 4609 after the TaggedIDsChanged argument is decoded.
    /// </summary>
    public event asnClientContentTaggedIDsChanged ClientContentTaggedIDsChanged;
    /// <summary>
    /// Same per-subscriber dispatch, thread marshalling and exception logging as
    /// OnEvent_asnClientContentChanged.
    /// </summary>
    void OnEvent_asnClientContentTaggedIDsChanged(AsnClientContentTaggedIDsChangedArgument argument)
    {
      asnClientContentTaggedIDsChanged handler = ClientContentTaggedIDsChanged;

      if (handler != null)
      {
        foreach (asnClientContentTaggedIDsChanged del in handler.GetInvocationList())
        {
          System.ComponentModel.ISynchronizeInvoke invokeTarget = del.Target as System.ComponentModel.ISynchronizeInvoke;
          try
          {
            if (invokeTarget != null && invokeTarget.InvokeRequired)
              invokeTarget.Invoke(del, new object[] { this, argument });
            else
              del(this, argument);
          }
          catch (Exception ex)
          {
            m_Log.ErrorException("OnEvent_asnClientContentTaggedIDsChanged", ex);
          }
        }
      }
    }
    /// <summary>
    /// Raised for opcode 4622.
    /// </summary>
    public event asnAdministrativeMonitorContentGroupAdded AdministrativeMonitorContentGroupAdded;
    /// <summary>
    /// Same per-subscriber dispatch as the other OnEvent_ methods; the log tag names this method,
    /// so failures can be told apart.
    /// </summary>
    void OnEvent_asnAdministrativeMonitorContentGroupAdded(AsnAdministrativeMonitorContentGroupAddedArgument argument)
    {
      asnAdministrativeMonitorContentGroupAdded handler = AdministrativeMonitorContentGroupAdded;

      if (handler != null)
      {
        foreach (asnAdministrativeMonitorContentGroupAdded del in handler.GetInvocationList())
        {
          System.ComponentModel.ISynchronizeInvoke invokeTarget = del.Target as System.ComponentModel.ISynchronizeInvoke;
          try
          {
            if (invokeTarget != null && invokeTarget.InvokeRequired)
              invokeTarget.Invoke(del, new object[] { this, argument });
            else
              del(this, argument);
          }
          catch (Exception ex)
          {
            m_Log.ErrorException("OnEvent_asnAdministrativeMonitorContentGroupAdded", ex);
          }
        }
      }
    }
    /// <summary>
    /// Raised for opcode 4623.
    /// </summary>
    public event asnAdministrativeMonitorContentGroupChanged AdministrativeMonitorContentGroupChanged;
    /// <summary>
    /// Same per-subscriber dispatch, with a local copy of the delegate, optional marshalling, and a
    /// logged, swallowed exception for each subscriber.
    /// </summary>
    void OnEvent_asnAdministrativeMonitorContentGroupChanged(AsnAdministrativeMonitorContentGroupChangedArgument argument)
    {
      asnAdministrativeMonitorContentGroupChanged handler = AdministrativeMonitorContentGroupChanged;

      if (handler != null)
      {
        foreach (asnAdministrativeMonitorContentGroupChanged del in handler.GetInvocationList())
        {
          System.ComponentModel.ISynchronizeInvoke invokeTarget = del.Target as System.ComponentModel.ISynchronizeInvoke;
          try
          {
            if (invokeTarget != null && invokeTarget.InvokeRequired)
              invokeTarget.Invoke(del, new object[] { this, argument });
            else
              del(this, argument);
          }
          catch (Exception ex)
          {
            m_Log.ErrorException("OnEvent_asnAdministrativeMonitorContentGroupChanged", ex);
          }
        }
      }
    }
    /// <summary>
    /// Subscribers to this event are notified for opcode 4624, after the argument is decoded in the
    /// dispatcher.
    /// </summary>
    public event asnAdministrativeMonitorContentGroupRemoved AdministrativeMonitorContentGroupRemoved;
  }
}
