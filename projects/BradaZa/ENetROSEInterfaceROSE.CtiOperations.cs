/*
 * Typed wrappers over the ROSE dispatcher inherited from SnaccROSEBase, one group per CTI or
 * mobile operation. Invoke_ methods pass a typed argument, caller-supplied result and error
 * objects, a timeout and the operation's OPID_ constant to AsnInvoke, returning its Int64
 * unchanged. Event_ methods send a one-way notification through AsnEvent with only an argument and
 * an OPID_ constant. OnInvoke_ virtuals are the handlers for incoming requests and return
 * returnReject unless a derived class overrides them. OnEvent_ methods raise the public .NET
 * events, calling each subscriber on its own thread when it asks for that, and logging a
 * subscriber's exception so later subscribers still run.
 */
using System;
using System.ComponentModel;
using IxmeRen;

namespace BradaZa
{
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
		/// <summary>
		/// Outgoing request wrapper. It adds no logic of its own, so any validation, waiting or
		/// error handling comes from AsnInvoke in the base class.
		/// </summary>
		public Int64 Invoke_asnCtiEnumPhoneLines (AsnCtiEnumPhoneLinesArgument argument, AsnCtiEnumPhoneLinesResult result, AsnRequestError error, int iTimeout)
		{
			// Parameter order for AsnInvoke is argument, result, error, timeout, operation id, the
			// same in every wrapper here. Only the types and the OPID_ constant differ between
			// wrappers.
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiEnumPhoneLines);
			return Result;
		}

		/// <summary>
		/// Same wrapper shape as above. The caller creates the result and error objects and passes
		/// them in, and can inspect them after the call returns.
		/// </summary>
		public Int64 Invoke_asnCtiSnapshotPhoneLine (AsnCtiSnapshotPhoneLineArgument argument, AsnCtiSnapshotPhoneLineResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiSnapshotPhoneLine);
			return Result;
		}

		/// <summary>
		/// Each wrapper ties one argument/result type pair to one OPID_ constant. If a wrapper is
		/// copied without changing the constant, the new types go out under the old operation id.
		/// </summary>
		public Int64 Invoke_asnCtiLineMonitorStart (AsnCtiLineMonitorStartArgument argument, AsnCtiLineMonitorStartResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiLineMonitorStart);
			return Result;
		}

		/// <summary>
		/// Stopping a line monitor is a separate operation id from starting one, so each direction
		/// goes through its own wrapper and its own OnInvoke_ handler.
		/// </summary>
		public Int64 Invoke_asnCtiLineMonitorStop (AsnCtiLineMonitorStopArgument argument, AsnCtiLineMonitorStopResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiLineMonitorStop);
			return Result;
		}

		public Int64 Invoke_asnCtiLineSetDoNotDisturb (AsnCtiLineSetDoNotDisturbArgument argument, AsnCtiLineSetDoNotDisturbResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiLineSetDoNotDisturb);
			return Result;
		}

		public Int64 Invoke_asnCtiLineSetRemoteOffice (AsnCtiLineSetRemoteOfficeArgument argument, AsnCtiLineSetRemoteOfficeResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiLineSetRemoteOffice);
			return Result;
		}

		/// <summary>
		/// Passes its argument to AsnInvoke as is, like every other wrapper. Nothing in this class
		/// reads or changes its contents.
		/// </summary>
		public Int64 Invoke_asnCtiLineSetNewPassword (AsnCtiLineSetNewPasswordArgument argument, AsnCtiLineSetNewPasswordResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiLineSetNewPassword);
			return Result;
		}

		public Int64 Invoke_asnCtiQueryPBXLine (AsnCtiQueryPBXLineArgument argument, AsnCtiQueryPBXLineResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiQueryPBXLine);
			return Result;
		}

		/// <summary>
		/// iTimeout is passed straight through to AsnInvoke, so its unit and its meaning at zero or
		/// below depend on AsnInvoke alone.
		/// </summary>
		public Int64 Invoke_asnCtiMakeCall (AsnCtiMakeCallArgument argument, AsnCtiMakeCallResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiMakeCall);
			return Result;
		}

		public Int64 Invoke_asnCtiLineSetForwardState (AsnCtiLineSetForwardStateArgument argument, AsnCtiLineSetForwardStateResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiLineSetForwardState);
			return Result;
		}

		/// <summary>
		/// DropCall and LineDropCall (below) are two separate operations with different argument
		/// types and OPID_ constants, each with its own wrapper.
		/// </summary>
		public Int64 Invoke_asnCtiDropCall (AsnCtiDropCallArgument argument, AsnCtiDropCallResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiDropCall);
			return Result;
		}

		public Int64 Invoke_asnCtiLineDropCall (AsnCtiLineDropCallArgument argument, AsnCtiLineDropCallResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiLineDropCall);
			return Result;
		}

		public Int64 Invoke_asnCtiAnswerCall (AsnCtiAnswerCallArgument argument, AsnCtiAnswerCallResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiAnswerCall);
			return Result;
		}

		public Int64 Invoke_asnCtiRedirectCall (AsnCtiRedirectCallArgument argument, AsnCtiRedirectCallResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiRedirectCall);
			return Result;
		}

		public Int64 Invoke_asnCtiPickupCall (AsnCtiPickupCallArgument argument, AsnCtiPickupCallResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiPickupCall);
			return Result;
		}

		public Int64 Invoke_asnCtiStartCallRecording (AsnCtiStartCallRecordingArgument argument, AsnCtiStartCallRecordingResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiStartCallRecording);
			return Result;
		}

		public Int64 Invoke_asnCtiStopCallRecording (AsnCtiStopCallRecordingArgument argument, AsnCtiStopCallRecordingResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiStopCallRecording);
			return Result;
		}

		public Int64 Invoke_asnCtiSetCallData (AsnCtiSetCallDataArgument argument, AsnCtiSetCallDataResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiSetCallData);
			return Result;
		}

		/// <summary>
		/// Wrapper for merging calls. It follows the same single-line pattern, and its return value
		/// comes unchanged from AsnInvoke.
		/// </summary>
		public Int64 Invoke_asnCtiMergeCalls (AsnCtiMergeCallsArgument argument, AsnCtiMergeCallsResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiMergeCalls);
			return Result;
		}

		public Int64 Invoke_asnCtiSwapHold (AsnCtiSwapHoldArgument argument, AsnCtiSwapHoldResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiSwapHold);
			return Result;
		}

		public Int64 Invoke_asnCtiHold (AsnCtiHoldArgument argument, AsnCtiHoldResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiHold);
			return Result;
		}

		/// <summary>
		/// SetForward and RemoveForward (below), like LineSetForwardState above, are separate
		/// operation ids. Each needs its own matching handler on the receiving side.
		/// </summary>
		public Int64 Invoke_asnCtiSetForward (AsnCtiSetForwardArgument argument, AsnCtiSetForwardResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiSetForward);
			return Result;
		}

		public Int64 Invoke_asnCtiRemoveForward (AsnCtiRemoveForwardArgument argument, AsnCtiRemoveForwardResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiRemoveForward);
			return Result;
		}

		public Int64 Invoke_asnCtiDialDigits (AsnCtiDialDigitsArgument argument, AsnCtiDialDigitsResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiDialDigits);
			return Result;
		}

		public Int64 Invoke_asnCtiCompleteCall (AsnCtiCompleteCallArgument argument, AsnCtiCompleteCallResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiCompleteCall);
			return Result;
		}

		public Int64 Invoke_asnCtiConference (AsnCtiConferenceArgument argument, AsnCtiConferenceResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiConference);
			return Result;
		}

		public Int64 Invoke_asnCtiSetupConference (AsnCtiSetupConferenceArgument argument, AsnCtiSetupConferenceResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiSetupConference);
			return Result;
		}

		public Int64 Invoke_asnCtiSetActiveLineAddress (AsnCtiSetActiveLineAddressArgument argument, AsnCtiSetActiveLineAddressResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnCtiSetActiveLineAddress);
			return Result;
		}

		/// <summary>
		/// The only outgoing request here with the asnMobile prefix. It still goes through the same
		/// AsnInvoke path as the CTI operations.
		/// </summary>
		public Int64 Invoke_asnMobileRegisterDevice (AsnMobileRegisterDeviceArgument argument, AsnMobileRegisterDeviceResult result, AsnRequestError error, int iTimeout)
		{
			Int64 Result = AsnInvoke(argument, result, error, iTimeout, OPID_asnMobileRegisterDevice);
			return Result;
		}

		/// <summary>
		/// One-way notification sender. No result, error or timeout is passed, so unlike the
		/// Invoke_ wrappers there is no object here for a reply to be written into.
		/// </summary>
		public Int64 Event_asnCtiNotifyLineInfoChanged (AsnCtiNotifyLineInfoChangedArgument argument)
		{
			// AsnEvent takes only the argument and the OPID_ constant. Its Int64 return value is
			// passed back to the caller unchanged.
			Int64 Result = AsnEvent(argument, OPID_asnCtiNotifyLineInfoChanged);
			return Result;
		}

		public Int64 Event_asnCtiNotifyLineDoNotDisturbChanged (AsnCtiNotifyLineDoNotDisturbChangedArgument argument)
		{
			Int64 Result = AsnEvent(argument, OPID_asnCtiNotifyLineDoNotDisturbChanged);
			return Result;
		}

		public Int64 Event_asnCtiNotifyLineRemoteOfficeChanged (AsnCtiNotifyLineRemoteOfficeChangedArgument argument)
		{
			Int64 Result = AsnEvent(argument, OPID_asnCtiNotifyLineRemoteOfficeChanged);
			return Result;
		}

		public Int64 Event_asnCtiNotifyLineInvalidPasswordChanged (AsnCtiNotifyLineInvalidPasswordChangedArgument argument)
		{
			Int64 Result = AsnEvent(argument, OPID_asnCtiNotifyLineInvalidPasswordChanged);
			return Result;
		}

		/// <summary>
		/// Sends the monitor-stopped notification through the same AsnEvent path as every other
		/// Event_ method here.
		/// </summary>
		public Int64 Event_asnCtiNotifyMonitorStopped (AsnCtiNotifyMonitorStoppedArgument argument)
		{
			Int64 Result = AsnEvent(argument, OPID_asnCtiNotifyMonitorStopped);
			return Result;
		}

		public Int64 Event_asnCtiNotifyLineSortOrderChanged (AsnCtiNotifyLineSortOrderChangedArgument argument)
		{
			Int64 Result = AsnEvent(argument, OPID_asnCtiNotifyLineSortOrderChanged);
			return Result;
		}

		public Int64 Event_asnCtiNotifyLineForwardingChanged (AsnCtiNotifyLineForwardingChangedArgument argument)
		{
			Int64 Result = AsnEvent(argument, OPID_asnCtiNotifyLineForwardingChanged);
			return Result;
		}

		public Int64 Event_asnCtiNotifyLineCallInformationChanged (AsnCtiNotifyLineCallInformationChangedArgument argument)
		{
			Int64 Result = AsnEvent(argument, OPID_asnCtiNotifyLineCallInformationChanged);
			return Result;
		}

		/// <summary>
		/// A single notification id for both adding and removing a line, so the argument is the
		/// only thing that can tell the two cases apart.
		/// </summary>
		public Int64 Event_asnCtiNotifyLineAddRemove (AsnCtiNotifyLineAddRemoveArgument argument)
		{
			Int64 Result = AsnEvent(argument, OPID_asnCtiNotifyLineAddRemove);
			return Result;
		}

		public Int64 Event_asnCtiNotifyMakeCallResult (AsnCtiNotifyMakeCallResultArgument argument)
		{
			Int64 Result = AsnEvent(argument, OPID_asnCtiNotifyMakeCallResult);
			return Result;
		}

		public Int64 Event_asnCtiNotifyConferenceCreated (AsnCtiNotifyConferenceCreatedArgument argument)
		{
			Int64 Result = AsnEvent(argument, OPID_asnCtiNotifyConferenceCreated);
			return Result;
		}

		/// <summary>
		/// Conference creation, destruction and party changes each have their own operation id and
		/// their own Event_ wrapper.
		/// </summary>
		public Int64 Event_asnCtiNotifyConferenceDestroyed (AsnCtiNotifyConferenceDestroyedArgument argument)
		{
			Int64 Result = AsnEvent(argument, OPID_asnCtiNotifyConferenceDestroyed);
			return Result;
		}

		public Int64 Event_asnCtiNotifyConferencePartyAdded (AsnCtiNotifyConferencePartyAddedArgument argument)
		{
			Int64 Result = AsnEvent(argument, OPID_asnCtiNotifyConferencePartyAdded);
			return Result;
		}

		public Int64 Event_asnCtiNotifyConferencePartyRemoved (AsnCtiNotifyConferencePartyRemovedArgument argument)
		{
			Int64 Result = AsnEvent(argument, OPID_asnCtiNotifyConferencePartyRemoved);
			return Result;
		}

		public Int64 Event_asnCtiNotifyLineCallFeaturesChanged (AsnCtiNotifyLineCallFeaturesChangedArgument argument)
		{
			Int64 Result = AsnEvent(argument, OPID_asnCtiNotifyLineCallFeaturesChanged);
			return Result;
		}

		public Int64 Event_asnCtiNotifyLineProjectSettingsChanged (AsnCtiNotifyLineProjectSettingsChangedArgument argument)
		{
			Int64 Result = AsnEvent(argument, OPID_asnCtiNotifyLineProjectSettingsChanged);
			return Result;
		}

		/// <summary>
		/// Last outgoing notification in this group. Like the others, it is a single AsnEvent call.
		/// </summary>
		public Int64 Event_asnCtiNotifyLineActiveAddressChanged (AsnCtiNotifyLineActiveAddressChangedArgument argument)
		{
			Int64 Result = AsnEvent(argument, OPID_asnCtiNotifyLineActiveAddressChanged);
			return Result;
		}

		/// <summary>
		/// Handler for an incoming request with this operation's types. The default accepts
		/// nothing, so a derived class must override it to serve the operation.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiEnumPhoneLines (AsnCtiEnumPhoneLinesArgument argument, AsnCtiEnumPhoneLinesResult result, AsnRequestError error)
		{
			// returnReject is returned whatever the inputs are; argument, result and error are
			// left untouched. An override fills in result or error and returns a different
			// InvokeResult value.
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiSnapshotPhoneLine (AsnCtiSnapshotPhoneLineArgument argument, AsnCtiSnapshotPhoneLineResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		/// <summary>
		/// Rejects by default, like every OnInvoke_ here, so a monitor-start request is refused
		/// until a derived class overrides this handler.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiLineMonitorStart (AsnCtiLineMonitorStartArgument argument, AsnCtiLineMonitorStartResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiLineMonitorStop (AsnCtiLineMonitorStopArgument argument, AsnCtiLineMonitorStopResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiLineSetDoNotDisturb (AsnCtiLineSetDoNotDisturbArgument argument, AsnCtiLineSetDoNotDisturbResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiLineSetRemoteOffice (AsnCtiLineSetRemoteOfficeArgument argument, AsnCtiLineSetRemoteOfficeResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		/// <summary>
		/// The default rejection means the argument is never read here. Any use of its contents
		/// happens only in an override.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiLineSetNewPassword (AsnCtiLineSetNewPasswordArgument argument, AsnCtiLineSetNewPasswordResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiQueryPBXLine (AsnCtiQueryPBXLineArgument argument, AsnCtiQueryPBXLineResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiMakeCall (AsnCtiMakeCallArgument argument, AsnCtiMakeCallResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiLineSetForwardState (AsnCtiLineSetForwardStateArgument argument, AsnCtiLineSetForwardStateResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		/// <summary>
		/// Overriding only one of DropCall and LineDropCall leaves the other rejecting, because
		/// each has its own virtual handler.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiDropCall (AsnCtiDropCallArgument argument, AsnCtiDropCallResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiLineDropCall (AsnCtiLineDropCallArgument argument, AsnCtiLineDropCallResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiAnswerCall (AsnCtiAnswerCallArgument argument, AsnCtiAnswerCallResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiRedirectCall (AsnCtiRedirectCallArgument argument, AsnCtiRedirectCallResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiPickupCall (AsnCtiPickupCallArgument argument, AsnCtiPickupCallResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiStartCallRecording (AsnCtiStartCallRecordingArgument argument, AsnCtiStartCallRecordingResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiStopCallRecording (AsnCtiStopCallRecordingArgument argument, AsnCtiStopCallRecordingResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiSetCallData (AsnCtiSetCallDataArgument argument, AsnCtiSetCallDataResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiMergeCalls (AsnCtiMergeCallsArgument argument, AsnCtiMergeCallsResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiSwapHold (AsnCtiSwapHoldArgument argument, AsnCtiSwapHoldResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		/// <summary>
		/// Hold and SwapHold each need their own override; a derived class that overrides one does
		/// not change the other.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiHold (AsnCtiHoldArgument argument, AsnCtiHoldResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiSetForward (AsnCtiSetForwardArgument argument, AsnCtiSetForwardResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiRemoveForward (AsnCtiRemoveForwardArgument argument, AsnCtiRemoveForwardResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiDialDigits (AsnCtiDialDigitsArgument argument, AsnCtiDialDigitsResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiCompleteCall (AsnCtiCompleteCallArgument argument, AsnCtiCompleteCallResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiConference (AsnCtiConferenceArgument argument, AsnCtiConferenceResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiSetupConference (AsnCtiSetupConferenceArgument argument, AsnCtiSetupConferenceResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCtiSetActiveLineAddress (AsnCtiSetActiveLineAddressArgument argument, AsnCtiSetActiveLineAddressResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		/// <summary>
		/// Mobile device registration uses the same reject-by-default pattern as the CTI handlers
		/// above.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnMobileRegisterDevice (AsnMobileRegisterDeviceArgument argument, AsnMobileRegisterDeviceResult result, AsnRequestError error)
		{
			IxmeRen.SnaccROSEBase.InvokeResult Result = InvokeResult.returnReject;
			return Result;
		}

		/// <summary>
		/// Multicast event raised by the private OnEvent_ method below it. Subscribers are called
		/// with this instance as the first argument and the notification argument as the second.
		/// </summary>
		public event asnCtiNotifyLineInfoChanged CtiNotifyLineInfoChanged;
		/// <summary>
		/// Raises CtiNotifyLineInfoChanged for each subscriber separately, so a subscriber on
		/// another thread and a failing subscriber are each handled without affecting the rest.
		/// </summary>
		private void OnEvent_asnCtiNotifyLineInfoChanged(AsnCtiNotifyLineInfoChangedArgument argument)
		{
			// Copying the event into a local means a subscriber removed on another thread after
			// this line cannot make the null check and the loop see different lists.
			asnCtiNotifyLineInfoChanged handler = CtiNotifyLineInfoChanged;
			// With no subscribers the field is null and the method does nothing.
			if (handler != null)
			{
				// GetInvocationList gives one delegate per subscriber. Calling them one by one,
				// instead of invoking the multicast delegate once, lets the try/catch apply to
				// each subscriber, so an exception in the first does not skip the second.
				foreach (asnCtiNotifyLineInfoChanged invoker in handler.GetInvocationList())
				{
					// Target is the object whose method was subscribed, and it is null for a
					// static method. The cast yields null for any target that does not implement
					// ISynchronizeInvoke, such as a plain class.
					var synch = invoker.Target as System.ComponentModel.ISynchronizeInvoke;
					try
					{
						// A subscriber is marshalled only if its target implements
						// ISynchronizeInvoke and reports that the current thread is not the one it
						// needs. Otherwise the call runs right here.
						if ((synch != null) && synch.InvokeRequired)
						{
							// ISynchronizeInvoke.Invoke is synchronous: this loop waits until the
							// subscriber has run on its owning thread. The object array must match
							// the delegate's parameters in order, first the sender (this), then
							// the argument.
							synch.Invoke(invoker, new object[] { this, argument });
						}
						else
						{
							// Direct call on the thread that raised the notification, used for
							// targets without ISynchronizeInvoke or when no switch is needed.
							invoker(this, argument);
						}
					}
					catch (Exception e)
					{
						// The exception is logged under the method's name and not rethrown, so the
						// loop goes on to the next subscriber and the raiser never sees the
						// failure.
						m_Log.ErrorException("OnEvent_asnCtiNotifyLineInfoChanged", e);
					}
				}
			}
		}

		public event asnCtiNotifyLineDoNotDisturbChanged CtiNotifyLineDoNotDisturbChanged;
		/// <summary>
		/// Same raising pattern as OnEvent_asnCtiNotifyLineInfoChanged, for the do-not-disturb
		/// event and its argument type.
		/// </summary>
		private void OnEvent_asnCtiNotifyLineDoNotDisturbChanged(AsnCtiNotifyLineDoNotDisturbChangedArgument argument)
		{
			// A local copy for the same reason as above: the null check and the invocation list
			// come from one snapshot.
			asnCtiNotifyLineDoNotDisturbChanged handler = CtiNotifyLineDoNotDisturbChanged;
			if (handler != null)
			{
				foreach (asnCtiNotifyLineDoNotDisturbChanged invoker in handler.GetInvocationList())
				{
					var synch = invoker.Target as System.ComponentModel.ISynchronizeInvoke;
					try
					{
						if ((synch != null) && synch.InvokeRequired)
						{
							// Blocks until the subscriber has run on its own thread, so a
							// subscriber that waits on this thread can stall delivery.
							synch.Invoke(invoker, new object[] { this, argument });
						}
						else
						{
							invoker(this, argument);
						}
					}
					catch (Exception e)
					{
						// The log tag is this method's name. When copying the pattern for a new
						// event, change it so log entries point to the right notification.
						m_Log.ErrorException("OnEvent_asnCtiNotifyLineDoNotDisturbChanged", e);
					}
				}
			}
		}

		public event asnCtiNotifyLineRemoteOfficeChanged CtiNotifyLineRemoteOfficeChanged;
		/// <summary>
		/// Raises CtiNotifyLineRemoteOfficeChanged with the same per-subscriber marshalling and
		/// error isolation.
		/// </summary>
		private void OnEvent_asnCtiNotifyLineRemoteOfficeChanged(AsnCtiNotifyLineRemoteOfficeChangedArgument argument)
		{
			asnCtiNotifyLineRemoteOfficeChanged handler = CtiNotifyLineRemoteOfficeChanged;
			if (handler != null)
			{
				foreach (asnCtiNotifyLineRemoteOfficeChanged invoker in handler.GetInvocationList())
				{
					// As above, this is null for static handlers and for targets without
					// ISynchronizeInvoke, which sends them down the direct-call branch.
					var synch = invoker.Target as System.ComponentModel.ISynchronizeInvoke;
					try
					{
						if ((synch != null) && synch.InvokeRequired)
						{
							synch.Invoke(invoker, new object[] { this, argument });
						}
						else
						{
							invoker(this, argument);
						}
					}
					catch (Exception e)
					{
						m_Log.ErrorException("OnEvent_asnCtiNotifyLineRemoteOfficeChanged", e);
					}
				}
			}
		}

		public event asnCtiNotifyLineInvalidPasswordChanged CtiNotifyLineInvalidPasswordChanged;
		/// <summary>
		/// Raises the invalid-password event using the identical snapshot, marshal and log
		/// sequence.
		/// </summary>
		private void OnEvent_asnCtiNotifyLineInvalidPasswordChanged(AsnCtiNotifyLineInvalidPasswordChangedArgument argument)
		{
			asnCtiNotifyLineInvalidPasswordChanged handler = CtiNotifyLineInvalidPasswordChanged;
			if (handler != null)
			{
				foreach (asnCtiNotifyLineInvalidPasswordChanged invoker in handler.GetInvocationList())
				{
					var synch = invoker.Target as System.ComponentModel.ISynchronizeInvoke;
					try
					{
						if ((synch != null) && synch.InvokeRequired)
						{
							synch.Invoke(invoker, new object[] { this, argument });
						}
						else
						{
							invoker(this, argument);
						}
					}
					catch (Exception e)
					{
						// A failing subscriber here is only logged; other subscribers to this
						// event still receive the argument.
						m_Log.ErrorException("OnEvent_asnCtiNotifyLineInvalidPasswordChanged", e);
					}
				}
			}
		}

		public event asnCtiNotifyMonitorStopped CtiNotifyMonitorStopped;
		/// <summary>
		/// Raises CtiNotifyMonitorStopped. Subscribers run one after another in invocation-list
		/// order, each waiting for the one before it.
		/// </summary>
		private void OnEvent_asnCtiNotifyMonitorStopped(AsnCtiNotifyMonitorStoppedArgument argument)
		{
			asnCtiNotifyMonitorStopped handler = CtiNotifyMonitorStopped;
			if (handler != null)
			{
				foreach (asnCtiNotifyMonitorStopped invoker in handler.GetInvocationList())
				{
					var synch = invoker.Target as System.ComponentModel.ISynchronizeInvoke;
					try
					{
						if ((synch != null) && synch.InvokeRequired)
						{
							// The same argument object is handed to every subscriber, so a change
							// one subscriber makes to it is visible to the subscribers after it.
							synch.Invoke(invoker, new object[] { this, argument });
						}
						else
						{
							invoker(this, argument);
						}
					}
					catch (Exception e)
					{
						m_Log.ErrorException("OnEvent_asnCtiNotifyMonitorStopped", e);
					}
				}
			}
		}

		public event asnCtiNotifyLineSortOrderChanged CtiNotifyLineSortOrderChanged;
		/// <summary>
		/// Raises CtiNotifyLineSortOrderChanged. This is the last raiser in this group, with the
		/// same structure as the others.
		/// </summary>
		private void OnEvent_asnCtiNotifyLineSortOrderChanged(AsnCtiNotifyLineSortOrderChangedArgument argument)
		{
			asnCtiNotifyLineSortOrderChanged handler = CtiNotifyLineSortOrderChanged;
			if (handler != null)
			{
				foreach (asnCtiNotifyLineSortOrderChanged invoker in handler.GetInvocationList())
				{
					var synch = invoker.Target as System.ComponentModel.ISynchronizeInvoke;
					try
					{
						if ((synch != null) && synch.InvokeRequired)
						{
							synch.Invoke(invoker, new object[] { this, argument });
						}
						else
						{
							invoker(this, argument);
						}
					}
					catch (Exception e)
					{
						// Logged and swallowed like the others, so this method always returns
						// normally, even when every subscriber throws.
						m_Log.ErrorException("OnEvent_asnCtiNotifyLineSortOrderChanged", e);
					}
				}
			}
		}

		/// <summary>
		/// Multicast event for forwarding changes, declared like the events above. Subscribers must
		/// match the asnCtiNotifyLineForwardingChanged delegate and are called only by whatever
		/// code invokes this event.
		/// </summary>
		public event asnCtiNotifyLineForwardingChanged CtiNotifyLineForwardingChanged;
    }
}
