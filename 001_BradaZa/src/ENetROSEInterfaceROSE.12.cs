/*
 * Dispatches an incoming ROSE invoke for the configuration-manager interface and also offers
 * outbound wrappers for a few of its operations. OnInvokeENetUC_ConfigurationManagerROSE reads the
 * operation number and wraps the argument's BER bytes in a decode buffer. It then runs exactly one
 * switch case: decode a typed argument, call the matching OnInvoke_ handler with new result and
 * error objects, and hand all of it to InvokeParseResult, whose value becomes the return value.
 * One event case decodes its argument, calls an OnEvent_ handler and returns 0. The Invoke_
 * methods send the other way, passing the argument, result, error, timeout and operation id to
 * AsnInvoke.
 */
using IxmeRen;
using System;

namespace BradaZa
{
  //<ENetASNLib> C# implementation
  public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
  {
    //give result always back
    public long OnInvokeENetUC_ConfigurationManagerROSE(InvokePDU invoke)
    {
      // Starting value that comes back unchanged in two cases: the argument is null, or the
      // operation matches no case and falls to default.
      long ret = 256;
      // The operation value goes through ToString and then int.Parse, so it must print as a
      // decimal integer in int range. Otherwise FormatException or OverflowException leaves this
      // method. The parse runs before the null-argument check, so an invoke with no argument must
      // still carry a parseable operation value.
      int operation = int.Parse(invoke.operationValue.ToString());
      // With no argument nothing is decoded and no handler runs; the caller gets 256.
      if (invoke.argument is null)//this is also a invokation but there is no result
      {
        return ret;
      }
      // The argument must be an Asn1OctetString or the cast throws InvalidCastException. Every
      // case below decodes from this one buffer over its mValue bytes, and only one case runs per
      // call.
      Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer decodeBuffer = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer(((Com.Garlabex.Asn1.Runtime.Asn1OctetString)invoke.argument).mValue);

      // Case labels are the class's OPID constants plus one literal event number. Each invoke case
      // keeps the same order: create argument, result and error; decode; stamp start; log; call
      // handler; convert with InvokeParseResult; stamp stop; log elapsed time.
      switch (operation)
      {
        case OPID_asnConfigurationManagerConnectToDatabase:
          AsnConfigurationManagerConnectToDatabaseArgument a1 = new AsnConfigurationManagerConnectToDatabaseArgument();
          AsnConfigurationManagerConnectToDatabaseResult r1 = new AsnConfigurationManagerConnectToDatabaseResult();
          AsnRequestError e1 = new AsnRequestError();
          // Decoding comes before the start stamp, so the logged time leaves out decode cost. A
          // decode exception propagates and the handler is never called.
          a1.Decode(decodeBuffer);
          DateTime start = DateTime.UtcNow;

          // The IsDebugEnabled guard keeps the string building and the invokeID cast from running
          // at all when debug logging is off.
          if (m_Log.IsDebugEnabled)
          {
            // invokeID is cast to Asn1Integer only inside this guard, so an invokeID of another
            // type throws here only when debug logging is enabled.
            m_Log.Debug("asnConfigurationManagerConnectToDatabase InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString());
          }
          // The handler gets the decoded argument plus the empty result and error objects. Its
          // InvokeResult, together with r1 and e1, is all InvokeParseResult uses to build the
          // reply.
          InvokeResult ires = OnInvoke_asnConfigurationManagerConnectToDatabase(a1, r1, e1);
          // This overwrites the 256 default, so any value reaching the caller from this case comes
          // from InvokeParseResult.
          ret = InvokeParseResult(ires, OPID_asnConfigurationManagerConnectToDatabase, invoke.invokeID, r1, e1);

          var stop = DateTime.UtcNow;
          if (m_Log.IsDebugEnabled)
          {
            // The elapsed time spans the handler and InvokeParseResult. If start and stop are 25
            // ms apart, TotalMilliseconds fills {1} with 25.
            m_Log.Debug("asnConfigurationManagerConnectToDatabase InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (stop - start).TotalMilliseconds);
          }
          break;
        case OPID_asnConfigurationManagerCreateConfigurationSetting:
          AsnConfigurationManagerCreateConfigurationSettingArgument a2 = new AsnConfigurationManagerCreateConfigurationSettingArgument();
          // Create, update, delete and subscribe style operations below all reply with this same
          // CRUD result type. Only ConnectToDatabase, GetFullSync and IsAlife use their own result
          // types.
          AsnConfigurationManagerCRUDResult r2 = new AsnConfigurationManagerCRUDResult();
          AsnRequestError e2 = new AsnRequestError();
          a2.Decode(decodeBuffer);
          DateTime start2 = DateTime.UtcNow;

          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerCreateConfigurationSetting InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString());
          }
          // Same pattern as the first case: the handler fills r2 or e2, and the InvokeResult picks
          // which one InvokeParseResult reads.
          InvokeResult ires2 = OnInvoke_asnConfigurationManagerCreateConfigurationSetting(a2, r2, e2);
          // Passing the operation id beside the invokeID lets InvokeParseResult build its reply
          // without knowing which case called it.
          ret = InvokeParseResult(ires2, OPID_asnConfigurationManagerCreateConfigurationSetting, invoke.invokeID, r2, e2);

          var stop2 = DateTime.UtcNow;
          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerCreateConfigurationSetting InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (stop2 - start2).TotalMilliseconds);
          }
          break;
        case OPID_asnConfigurationManagerUpdateConfigurationSetting:
          AsnConfigurationManagerUpdateConfigurationSettingArgument a3 = new AsnConfigurationManagerUpdateConfigurationSettingArgument();
          AsnConfigurationManagerCRUDResult r3 = new AsnConfigurationManagerCRUDResult();
          AsnRequestError e3 = new AsnRequestError();
          // If the buffer holds a different structure than this argument type expects, Decode
          // fails here before any timing or logging.
          a3.Decode(decodeBuffer);
          DateTime start3 = DateTime.UtcNow;

          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerUpdateConfigurationSetting InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString());
          }
          InvokeResult ires3 = OnInvoke_asnConfigurationManagerUpdateConfigurationSetting(a3, r3, e3);
          // ret is assigned only after the handler returns; a handler exception leaves the method
          // without a result.
          ret = InvokeParseResult(ires3, OPID_asnConfigurationManagerUpdateConfigurationSetting, invoke.invokeID, r3, e3);

          var stop3 = DateTime.UtcNow;
          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerUpdateConfigurationSetting InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (stop3 - start3).TotalMilliseconds);
          }
          break;
        case OPID_asnConfigurationManagerUpdateOrCreateConfigurationSetting:
          AsnConfigurationManagerUpdateOrCreateConfigurationSettingArgument a4 = new AsnConfigurationManagerUpdateOrCreateConfigurationSettingArgument();
          AsnConfigurationManagerCRUDResult r4 = new AsnConfigurationManagerCRUDResult();
          AsnRequestError e4 = new AsnRequestError();
          // The argument type differs from the separate Create and Update cases, so all three
          // operations must use their own type when decoding.
          a4.Decode(decodeBuffer);
          DateTime start4 = DateTime.UtcNow;

          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerUpdateOrCreateConfigurationSetting InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString());
          }
          InvokeResult ires4 = OnInvoke_asnConfigurationManagerUpdateOrCreateConfigurationSetting(a4, r4, e4);
          // The reply uses the shared CRUD result just like the separate create and update cases.
          ret = InvokeParseResult(ires4, OPID_asnConfigurationManagerUpdateOrCreateConfigurationSetting, invoke.invokeID, r4, e4);

          var stop4 = DateTime.UtcNow;
          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerUpdateOrCreateConfigurationSetting InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (stop4 - start4).TotalMilliseconds);
          }
          break;
        case OPID_asnConfigurationManagerDeleteConfigurationSetting:
          AsnConfigurationManagerDeleteConfigurationSettingArgument a5 = new AsnConfigurationManagerDeleteConfigurationSettingArgument();
          AsnConfigurationManagerCRUDResult r5 = new AsnConfigurationManagerCRUDResult();
          AsnRequestError e5 = new AsnRequestError();
          // This delete operation has its own argument type, separate from DeleteConfiguration
          // further down.
          a5.Decode(decodeBuffer);
          DateTime start5 = DateTime.UtcNow;

          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerDeleteConfigurationSetting InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString());
          }
          InvokeResult ires5 = OnInvoke_asnConfigurationManagerDeleteConfigurationSetting(a5, r5, e5);
          // Same conversion step; adding a new operation means copying this decode-handle-convert
          // sequence with its own OPID constant.
          ret = InvokeParseResult(ires5, OPID_asnConfigurationManagerDeleteConfigurationSetting, invoke.invokeID, r5, e5);

          var stop5 = DateTime.UtcNow;
          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerDeleteConfigurationSetting InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (stop5 - start5).TotalMilliseconds);
          }
          break;
        case OPID_asnConfigurationManagerDeleteConfiguration:
          AsnConfigurationManagerDeleteConfigurationArgument a6 = new AsnConfigurationManagerDeleteConfigurationArgument();
          AsnConfigurationManagerCRUDResult r6 = new AsnConfigurationManagerCRUDResult();
          AsnRequestError e6 = new AsnRequestError();
          // Decodes a whole-configuration delete, a different structure from the single-setting
          // delete above.
          a6.Decode(decodeBuffer);
          DateTime start6 = DateTime.UtcNow;

          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerDeleteConfiguration InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString());
          }
          InvokeResult ires6 = OnInvoke_asnConfigurationManagerDeleteConfiguration(a6, r6, e6);
          // The result object r6 is new for this call, so nothing carries over between invokes.
          ret = InvokeParseResult(ires6, OPID_asnConfigurationManagerDeleteConfiguration, invoke.invokeID, r6, e6);

          var stop6 = DateTime.UtcNow;
          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerDeleteConfiguration InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (stop6 - start6).TotalMilliseconds);
          }
          break;
        case OPID_asnConfigurationManagerCreateConfiguration:
          AsnConfigurationManagerCreateConfigurationArgument a7 = new AsnConfigurationManagerCreateConfigurationArgument();
          AsnConfigurationManagerCRUDResult r7 = new AsnConfigurationManagerCRUDResult();
          AsnRequestError e7 = new AsnRequestError();
          // Decoding and the handler call both use the same buffer instance created before the
          // switch.
          a7.Decode(decodeBuffer);
          DateTime start7 = DateTime.UtcNow;

          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerCreateConfiguration InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString());
          }
          InvokeResult ires7 = OnInvoke_asnConfigurationManagerCreateConfiguration(a7, r7, e7);
          // InvokeParseResult gets r7 and e7 whether the handler filled them or not; the
          // InvokeResult decides which one counts.
          ret = InvokeParseResult(ires7, OPID_asnConfigurationManagerCreateConfiguration, invoke.invokeID, r7, e7);

          var stop7 = DateTime.UtcNow;
          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerCreateConfiguration InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (stop7 - start7).TotalMilliseconds);
          }
          break;
        case OPID_asnConfigurationManagerUpdateConfiguration:
          AsnConfigurationManagerUpdateConfigurationArgument a8 = new AsnConfigurationManagerUpdateConfigurationArgument();
          AsnConfigurationManagerCRUDResult r8 = new AsnConfigurationManagerCRUDResult();
          AsnRequestError e8 = new AsnRequestError();
          // Argument type specific to configuration updates; the generic Update case further down
          // uses AsnConfigurationManagerUpdateArgument instead.
          a8.Decode(decodeBuffer);
          DateTime start8 = DateTime.UtcNow;

          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerUpdateConfiguration InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString());
          }
          InvokeResult ires8 = OnInvoke_asnConfigurationManagerUpdateConfiguration(a8, r8, e8);
          // Like every invoke case, this one ends by replacing ret with InvokeParseResult's value.
          ret = InvokeParseResult(ires8, OPID_asnConfigurationManagerUpdateConfiguration, invoke.invokeID, r8, e8);

          var stop8 = DateTime.UtcNow;
          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerUpdateConfiguration InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (stop8 - start8).TotalMilliseconds);
          }
          break;
        case OPID_asnConfigurationManagerManipulateConfiguration:
          AsnConfigurationManagerManipulateConfigurationArgument a9 = new AsnConfigurationManagerManipulateConfigurationArgument();
          AsnConfigurationManagerCRUDResult r9 = new AsnConfigurationManagerCRUDResult();
          AsnRequestError e9 = new AsnRequestError();
          // Decodes the manipulate request; its reply is still the shared CRUD result.
          a9.Decode(decodeBuffer);
          DateTime start9 = DateTime.UtcNow;

          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerManipulateConfiguration InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString());
          }
          InvokeResult ires9 = OnInvoke_asnConfigurationManagerManipulateConfiguration(a9, r9, e9);
          // Conversion passes this case's own OPID constant, which must match the case label so
          // the reply names the right operation.
          ret = InvokeParseResult(ires9, OPID_asnConfigurationManagerManipulateConfiguration, invoke.invokeID, r9, e9);

          var stop9 = DateTime.UtcNow;
          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerManipulateConfiguration InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (stop9 - start9).TotalMilliseconds);
          }
          break;
        case OPID_asnConfigurationManagerGetFullSync:
          // GetFullSync pairs its own argument type with a dedicated result type instead of the
          // CRUD result.
          AsnConfigurationManagerGetFullSyncArgument a11 = new AsnConfigurationManagerGetFullSyncArgument();
          AsnConfigurationManagerGetFullSyncResult r11 = new AsnConfigurationManagerGetFullSyncResult();
          AsnRequestError e11 = new AsnRequestError();
          a11.Decode(decodeBuffer);
          DateTime start11 = DateTime.UtcNow;

          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerGetFullSync InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString());
          }
          InvokeResult ires11 = OnInvoke_asnConfigurationManagerGetFullSync(a11, r11, e11);
          // r11 is an AsnConfigurationManagerGetFullSyncResult, so InvokeParseResult must accept
          // this type as well as the CRUD result.
          ret = InvokeParseResult(ires11, OPID_asnConfigurationManagerGetFullSync, invoke.invokeID, r11, e11);

          var stop11 = DateTime.UtcNow;
          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerGetFullSync InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (stop11 - start11).TotalMilliseconds);
          }
          break;
        case OPID_asnConfigurationManagerUpdate:
          // This argument type is also decoded by the ForeignConfigUpdate case, so changing its
          // layout affects both operations.
          AsnConfigurationManagerUpdateArgument a12 = new AsnConfigurationManagerUpdateArgument();
          AsnConfigurationManagerCRUDResult r12 = new AsnConfigurationManagerCRUDResult();
          AsnRequestError e12 = new AsnRequestError();
          a12.Decode(decodeBuffer);
          DateTime start12 = DateTime.UtcNow;

          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerUpdate InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString());
          }
          InvokeResult ires12 = OnInvoke_asnConfigurationManagerUpdate(a12, r12, e12);
          // Handler output goes through the common converter like every other invoke case.
          ret = InvokeParseResult(ires12, OPID_asnConfigurationManagerUpdate, invoke.invokeID, r12, e12);

          var stop12 = DateTime.UtcNow;
          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerUpdate InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (stop12 - start12).TotalMilliseconds);
          }
          break;
        case OPID_asnConfigurationManagerSubscribeForeignConfig:
          AsnConfigurationManagerSubscribeForeignConfigArgument a13 = new AsnConfigurationManagerSubscribeForeignConfigArgument();
          AsnConfigurationManagerCRUDResult r13 = new AsnConfigurationManagerCRUDResult();
          AsnRequestError e13 = new AsnRequestError();
          // The subscribe argument type is also used by the unsubscribe case below.
          a13.Decode(decodeBuffer);
          DateTime start13 = DateTime.UtcNow;

          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerSubscribeForeignConfig InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString());
          }
          InvokeResult ires13 = OnInvoke_asnConfigurationManagerSubscribeForeignConfig(a13, r13, e13);
          // The timing and logging around this call do not change ret; only InvokeParseResult sets
          // it.
          ret = InvokeParseResult(ires13, OPID_asnConfigurationManagerSubscribeForeignConfig, invoke.invokeID, r13, e13);

          var stop13 = DateTime.UtcNow;
          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerSubscribeForeignConfig InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (stop13 - start13).TotalMilliseconds);
          }
          break;
        case OPID_asnConfigurationManagerUnsubscribeForeignConfig:
          // Unsubscribe decodes with the Subscribe argument type, so both operations expect the
          // same BER structure on the wire.
          AsnConfigurationManagerSubscribeForeignConfigArgument a14 = new AsnConfigurationManagerSubscribeForeignConfigArgument();
          AsnConfigurationManagerCRUDResult r14 = new AsnConfigurationManagerCRUDResult();
          AsnRequestError e14 = new AsnRequestError();
          a14.Decode(decodeBuffer);
          DateTime start14 = DateTime.UtcNow;

          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerUnsubscribeForeignConfig InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString());
          }
          // It still calls its own Unsubscribe handler, so only the decoding is shared with
          // subscribe.
          InvokeResult ires14 = OnInvoke_asnConfigurationManagerUnsubscribeForeignConfig(a14, r14, e14);
          ret = InvokeParseResult(ires14, OPID_asnConfigurationManagerUnsubscribeForeignConfig, invoke.invokeID, r14, e14);

          var stop14 = DateTime.UtcNow;
          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerUnsubscribeForeignConfig InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (stop14 - start14).TotalMilliseconds);
          }
          break;
        case OPID_asnConfigurationManagerForeignConfigUpdate:
          // Decoded as AsnConfigurationManagerUpdateArgument, the same type as the plain Update
          // case, but handled by the ForeignConfigUpdate handler.
          AsnConfigurationManagerUpdateArgument a15 = new AsnConfigurationManagerUpdateArgument();
          AsnConfigurationManagerCRUDResult r15 = new AsnConfigurationManagerCRUDResult();
          AsnRequestError e15 = new AsnRequestError();
          a15.Decode(decodeBuffer);
          DateTime start15 = DateTime.UtcNow;

          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerForeignConfigUpdate InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString());
          }
          InvokeResult ires15 = OnInvoke_asnConfigurationManagerForeignConfigUpdate(a15, r15, e15);
          // Passes the ForeignConfigUpdate operation id, not the Update one, even though the
          // argument type is shared.
          ret = InvokeParseResult(ires15, OPID_asnConfigurationManagerForeignConfigUpdate, invoke.invokeID, r15, e15);

          var stop15 = DateTime.UtcNow;
          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerForeignConfigUpdate InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (stop15 - start15).TotalMilliseconds);
          }
          break;

        case OPID_asnConfigurationManagerIsAlife:
          // IsAlife has its own argument and result types.
          AsnConfigurationManagerIsAlifeArgument a16 = new AsnConfigurationManagerIsAlifeArgument();
          AsnConfigurationManagerIsAlifeResult r16 = new AsnConfigurationManagerIsAlifeResult();
          AsnRequestError e16 = new AsnRequestError();
          a16.Decode(decodeBuffer);
          DateTime start16 = DateTime.UtcNow;

          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerIsAlife InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString());
          }
          InvokeResult ires16 = OnInvoke_asnConfigurationManagerIsAlife(a16, r16, e16);
          // The IsAlife reply goes through the same InvokeParseResult path as the data operations.
          ret = InvokeParseResult(ires16, OPID_asnConfigurationManagerIsAlife, invoke.invokeID, r16, e16);

          var stop16 = DateTime.UtcNow;
          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerIsAlife InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (stop16 - start16).TotalMilliseconds);
          }
          break;
        case OPID_asnConfigurationManagerUpdateOrCreateConfigurationOpStatus:
          AsnConfigurationManagerUpdateOrCreateConfigurationOpStatusArgument a17 = new AsnConfigurationManagerUpdateOrCreateConfigurationOpStatusArgument();
          AsnConfigurationManagerCRUDResult r17 = new AsnConfigurationManagerCRUDResult();
          AsnRequestError e17 = new AsnRequestError();
          a17.Decode(decodeBuffer);
          // Declared with var, but the value is still a DateTime, so the subtraction below still
          // gives a TimeSpan.
          var start17 = DateTime.UtcNow;

          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerUpdateOrCreateConfigurationOpStatus InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString());
          }
          InvokeResult ires17 = OnInvoke_asnConfigurationManagerUpdateOrCreateConfigurationOpStatus(a17, r17, e17);
          // Last invoke case; its return value comes from InvokeParseResult like the others.
          ret = InvokeParseResult(ires17, OPID_asnConfigurationManagerUpdateOrCreateConfigurationOpStatus, invoke.invokeID, r17, e17);

          var stop17 = DateTime.UtcNow;
          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerUpdateOrCreateConfigurationOpStatus InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (stop17 - start17).TotalMilliseconds);
          }
          break;

        //<EVENT>
        case 4821:
          // The event is matched by a numeric literal instead of an OPID constant, and it creates
          // no result or error object because nothing is sent back.
          AsnConfigurationManagerDBConnectionChangedEventArgument a22 = new AsnConfigurationManagerDBConnectionChangedEventArgument();
          DateTime start22 = DateTime.UtcNow;
          // Unlike the invoke cases, logging and the start stamp come before Decode, so the logged
          // time includes decoding.
          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerDBConnectionChangedEvent InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString());
          }
          a22.Decode(decodeBuffer);
          // The event handler returns nothing; an exception from it or from Decode skips the
          // assignment of 0 below.
          OnEvent_asnConfigurationManagerDBConnectionChangedEvent(a22);

          var stop22 = DateTime.UtcNow;
          if (m_Log.IsDebugEnabled)
          {
            m_Log.Debug("asnConfigurationManagerDBConnectionChangedEvent InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (stop22 - start22).TotalMilliseconds);
          }
          ret = 0; //do not give back a rose result for an event
          break;
        //</EVENT>
        default: break;
      }
      // There are three possible outcomes: 256 for a null argument or an unmatched operation, 0
      // for the event, or otherwise InvokeParseResult's value for the matched invoke case.
      return ret;
    }

    //marshal functions to call remote procedures
    //<OPERATIONS>
    public long Invoke_asnConfigurationManagerConnectToDatabase(AsnConfigurationManagerConnectToDatabaseArgument argument, AsnConfigurationManagerConnectToDatabaseResult result, AsnRequestError error, int iTimeout)
    {
      // The argument, the caller's result and error instances and iTimeout go to AsnInvoke
      // unchanged, together with the ConnectToDatabase operation id, and its long is returned as
      // is.
      return (AsnInvoke(argument, result, error, iTimeout, ENetROSEInterfaceROSE.OPID_asnConfigurationManagerConnectToDatabase));
    }
    public long Invoke_asnConfigurationManagerCreateConfigurationSetting(AsnConfigurationManagerCreateConfigurationSettingArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
    {
      // Same forwarding as above, with the CreateConfigurationSetting id and the shared CRUD
      // result type.
      return (AsnInvoke(argument, result, error, iTimeout, ENetROSEInterfaceROSE.OPID_asnConfigurationManagerCreateConfigurationSetting));
    }
    public long Invoke_asnConfigurationManagerUpdateConfigurationSetting(AsnConfigurationManagerUpdateConfigurationSettingArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
    {
      // Forwards to AsnInvoke under the UpdateConfigurationSetting id; the result type matches the
      // one the dispatcher uses for this operation.
      return (AsnInvoke(argument, result, error, iTimeout, ENetROSEInterfaceROSE.OPID_asnConfigurationManagerUpdateConfigurationSetting));
    }
    public long Invoke_asnConfigurationManagerUpdateOrCreateConfigurationSetting(AsnConfigurationManagerUpdateOrCreateConfigurationSettingArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
    {
      // The UpdateOrCreate id must match the dispatcher's case so both directions agree on the
      // operation number.
      return (AsnInvoke(argument, result, error, iTimeout, ENetROSEInterfaceROSE.OPID_asnConfigurationManagerUpdateOrCreateConfigurationSetting));
    }
    public long Invoke_asnConfigurationManagerDeleteConfigurationSetting(AsnConfigurationManagerDeleteConfigurationSettingArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
    {
      // Delete-setting wrapper; like the others it adds nothing beyond choosing the operation id.
      return (AsnInvoke(argument, result, error, iTimeout, ENetROSEInterfaceROSE.OPID_asnConfigurationManagerDeleteConfigurationSetting));
    }
    //</OPERATIONS>
    //</ENetASNLib>
  }
}
