/*
 * Defines the operations of one ROSE interface, on both the receiving and the sending side.
 * OnInvokeENetUC_UserManagerROSE picks a case by the numeric operation code of an incoming invoke
 * PDU. That case BER-decodes the argument into a typed object and calls the matching virtual
 * OnInvoke_ handler. It then passes the handler's verdict, together with the filled result and
 * error objects, to InvokeParseResult. The Invoke_ methods are the sending side: each calls
 * AsnInvoke with the same numeric code the dispatcher switches on. The handlers here return
 * returnReject until a subclass overrides them.
 */
using System;

using IxmeRen;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
	{
		/// <summary>
		/// Default handler: it reads nothing from argument and fills neither result nor error, and
		/// always answers returnReject. A subclass overrides it to accept the request and fill
		/// result, or to fill error.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnUMReplicatorRemoveGroup(AsnUMReplicatorRemoveGroupArgument argument, AsnUMReplicatorRemoveGroupResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult retval;
			retval = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
			return retval;
		}

		/// <summary>
		/// Same reject-by-default pattern as the handler above; the argument is ignored and result
		/// and error stay as they were created.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnUMReplicatorBlockTransferGroups(AsnUMReplicatorBlockTransferGroupsArgument argument, AsnUMReplicatorBlockTransferGroupsResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult retval;
			retval = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
			return retval;
		}

		/// <summary>
		/// Rejects unconditionally unless overridden, so a peer invoking this operation gets a
		/// reject until a subclass supplies the behaviour.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnUMReplicatorSetComputer(AsnUMReplicatorSetComputerArgument argument, AsnUMReplicatorSetComputerResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult retval;
			retval = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
			return retval;
		}

		/// <summary>
		/// Default reject handler; overriding it is the only way for this operation to succeed.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnUMReplicatorRemoveComputer(AsnUMReplicatorRemoveComputerArgument argument, AsnUMReplicatorRemoveComputerResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult retval;
			retval = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
			return retval;
		}

		/// <summary>
		/// Default reject handler, like the others here; it leaves result and error untouched.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnUMReplicatorBlockTransferComputer(AsnUMReplicatorBlockTransferComputerArgument argument, AsnUMReplicatorBlockTransferComputerResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult retval;
			retval = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
			return retval;
		}

		/// <summary>
		/// Dispatches one incoming invoke. It returns the value from InvokeParseResult for a
		/// handled operation code, or ROSE_REJECT_UNKNOWNOPERATION when the code has no case or the
		/// PDU carries no argument.
		/// </summary>
		public long OnInvokeENetUC_UserManagerROSE(IxmeRen.InvokePDU invoke)
		{
			long retval;
			// Start with the unknown-operation reject so that any code without a case label falls
			// through the switch and returns this. The gaps 4707–4709, 4714–4719 and 4724–4749
			// land here, as does anything above 4750.
			retval = ROSE_REJECT_UNKNOWNOPERATION;
			// Despite its name, invokeID holds the operation code, not the PDU's invoke id (that
			// is invoke.invokeID, used further down). The code goes through its string form and
			// int.Parse. A value that does not parse as an int throws here, before the null check
			// and before any handler runs.
			int invokeID = int.Parse(invoke.operationValue.ToString());
			// A missing argument returns the unknown-operation reject even when the operation code
			// is one of the handled ones. No handler is called and nothing is decoded.
			if (invoke.argument == null)
			{
				return retval;
			}
			// One BER decode buffer over the raw argument bytes. Only the case that matches reads
			// from it, through its argument's Decode call.
			Asn1BerDecodeBuffer decodeBuffer = new Asn1BerDecodeBuffer(invoke.argument.mValue);
			switch (invokeID)
			{
				// Every case follows the same steps. It creates fresh argument, result and error
				// objects and decodes the argument before the handler sees it. It takes a start
				// time, calls the virtual handler, and hands the outcome to InvokeParseResult.
				// Finally it logs the elapsed time. If Decode throws, the handler is never called
				// and the exception leaves this method.
				case 4700:
				{
					AsnUserManagerConnectToDatabaseArgument argument = new AsnUserManagerConnectToDatabaseArgument();
					AsnUserManagerConnectToDatabaseResult result = new AsnUserManagerConnectToDatabaseResult();
					AsnRequestError error = new AsnRequestError();
					argument.Decode(decodeBuffer);
					// The timing starts after decoding. The logged duration therefore covers the
					// handler plus InvokeParseResult, not the BER decode.
					DateTime dt1 = DateTime.UtcNow;
					// Both debug lines are guarded by IsDebugEnabled, so the string building and
					// ToString calls are skipped when debug logging is off.
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerConnectToDatabase InvokeID:"+invoke.invokeID.mValue.ToString());
					// The handler fills result or error in place. Its return value only says which
					// of the two InvokeParseResult should treat as the answer.
					SnaccROSEBase.InvokeResult tempvar = OnInvoke_asnUserManagerConnectToDatabase(argument,result,error);
					// The reply is keyed by the OPID_ constant, while the case label is a literal
					// 4700. These are separate expressions, so changing an operation code means
					// updating the label, the constant and the matching Invoke_ literal together.
					retval = InvokeParseResult(tempvar,OPID_asnUserManagerConnectToDatabase,invoke.invokeID,result,error);
					DateTime dt2 = DateTime.UtcNow;
					// The elapsed time is dt2 minus dt1 in milliseconds. For example, if dt1 is
					// 10:00:00.000 UTC and dt2 is 10:00:00.042 UTC, the line logs the invoke id
					// followed by 42ms.
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerConnectToDatabase InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), ((TimeSpan)(dt2 - dt1)).TotalMilliseconds);
					break;
				}
				// Reads all user profiles. It is the only case besides 4700 and 4705 with a result
				// type of its own rather than the shared CRUD result.
				case 4701:
				{
					AsnUserManagerReadAllUserProfilesArgument argument = new AsnUserManagerReadAllUserProfilesArgument();
					AsnUserManagerReadAllUserProfilesResult result = new AsnUserManagerReadAllUserProfilesResult();
					AsnRequestError error = new AsnRequestError();
					argument.Decode(decodeBuffer);
					DateTime dt1 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerReadAllUserProfiles InvokeID:"+invoke.invokeID.mValue.ToString());
					SnaccROSEBase.InvokeResult tempvar2 = OnInvoke_asnUserManagerReadAllUserProfiles(argument,result,error);
					retval = InvokeParseResult(tempvar2,OPID_asnUserManagerReadAllUserProfiles,invoke.invokeID,result,error);
					DateTime dt2 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerReadAllUserProfiles InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), ((TimeSpan)(dt2 - dt1)).TotalMilliseconds);
					break;
				}
				// From here on, the create, update, delete and UMSet cases for users, groups and
				// computers all reply with AsnUserManagerCRUDResult. So do the 4750 update case
				// and the matching Invoke_ methods.
				case 4702:
				{
					AsnUserManagerCreateUserProfileArgument argument = new AsnUserManagerCreateUserProfileArgument();
					AsnUserManagerCRUDResult result = new AsnUserManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();
					argument.Decode(decodeBuffer);
					DateTime dt1 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerCreateUserProfile InvokeID:"+invoke.invokeID.mValue.ToString());
					// The tempvar suffixes only keep the handler outcomes apart by name. Each
					// lives inside its own braced case block, as do the repeated argument, result,
					// error, dt1 and dt2 names.
					SnaccROSEBase.InvokeResult tempvar3 = OnInvoke_asnUserManagerCreateUserProfile(argument,result,error);
					retval = InvokeParseResult(tempvar3,OPID_asnUserManagerCreateUserProfile,invoke.invokeID,result,error);
					DateTime dt2 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerCreateUserProfile InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), ((TimeSpan)(dt2 - dt1)).TotalMilliseconds);
					break;
				}
				// Codes 4702–4704 are create, update and delete for user profiles. 4706 below is
				// the UMSet variant; 4705 is handled near the end of the switch.
				case 4703:
				{
					AsnUserManagerUpdateUserProfileArgument argument = new AsnUserManagerUpdateUserProfileArgument();
					AsnUserManagerCRUDResult result = new AsnUserManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();
					argument.Decode(decodeBuffer);
					DateTime dt1 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerUpdateUserProfile InvokeID:"+invoke.invokeID.mValue.ToString());
					SnaccROSEBase.InvokeResult tempvar4 = OnInvoke_asnUserManagerUpdateUserProfile(argument,result,error);
					retval = InvokeParseResult(tempvar4,OPID_asnUserManagerUpdateUserProfile,invoke.invokeID,result,error);
					DateTime dt2 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerUpdateUserProfile InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), ((TimeSpan)(dt2 - dt1)).TotalMilliseconds);
					break;
				}
				case 4704:
				{
					AsnUserManagerDeleteUserProfileArgument argument = new AsnUserManagerDeleteUserProfileArgument();
					AsnUserManagerCRUDResult result = new AsnUserManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();
					argument.Decode(decodeBuffer);
					DateTime dt1 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerDeleteUserProfile InvokeID:"+invoke.invokeID.mValue.ToString());
					SnaccROSEBase.InvokeResult tempvar5 = OnInvoke_asnUserManagerDeleteUserProfile(argument,result,error);
					retval = InvokeParseResult(tempvar5,OPID_asnUserManagerDeleteUserProfile,invoke.invokeID,result,error);
					DateTime dt2 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerDeleteUserProfile InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), ((TimeSpan)(dt2 - dt1)).TotalMilliseconds);
					break;
				}
				// The user-profile UMSet operation sits at 4706, one past the 4705 full-sync code.
				// The case order in the switch has no effect on matching.
				case 4706:
				{
					AsnUserManagerUMSetUserProfileArgument argument = new AsnUserManagerUMSetUserProfileArgument();
					AsnUserManagerCRUDResult result = new AsnUserManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();
					argument.Decode(decodeBuffer);
					DateTime dt1 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerUMSetUserProfile InvokeID:"+invoke.invokeID.mValue.ToString());
					SnaccROSEBase.InvokeResult tempvar6 = OnInvoke_asnUserManagerUMSetUserProfile(argument,result,error);
					retval = InvokeParseResult(tempvar6,OPID_asnUserManagerUMSetUserProfile,invoke.invokeID,result,error);
					DateTime dt2 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerUMSetUserProfile InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), ((TimeSpan)(dt2 - dt1)).TotalMilliseconds);
					break;
				}
				// Group-profile operations use the 4710 block. Create, update, delete and UMSet
				// are 4710–4713, mirroring the user block.
				case 4710:
				{
					AsnUserManagerCreateGroupProfileArgument argument = new AsnUserManagerCreateGroupProfileArgument();
					AsnUserManagerCRUDResult result = new AsnUserManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();
					argument.Decode(decodeBuffer);
					DateTime dt1 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerCreateGroupProfile InvokeID:"+invoke.invokeID.mValue.ToString());
					SnaccROSEBase.InvokeResult tempvar7 = OnInvoke_asnUserManagerCreateGroupProfile(argument,result,error);
					retval = InvokeParseResult(tempvar7,OPID_asnUserManagerCreateGroupProfile,invoke.invokeID,result,error);
					DateTime dt2 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerCreateGroupProfile InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), ((TimeSpan)(dt2 - dt1)).TotalMilliseconds);
					break;
				}
				case 4711:
				{
					AsnUserManagerUpdateGroupProfileArgument argument = new AsnUserManagerUpdateGroupProfileArgument();
					AsnUserManagerCRUDResult result = new AsnUserManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();
					argument.Decode(decodeBuffer);
					DateTime dt1 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerUpdateGroupProfile InvokeID:"+invoke.invokeID.mValue.ToString());
					SnaccROSEBase.InvokeResult tempvar8 = OnInvoke_asnUserManagerUpdateGroupProfile(argument,result,error);
					retval = InvokeParseResult(tempvar8,OPID_asnUserManagerUpdateGroupProfile,invoke.invokeID,result,error);
					DateTime dt2 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerUpdateGroupProfile InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), ((TimeSpan)(dt2 - dt1)).TotalMilliseconds);
					break;
				}
				case 4712:
				{
					AsnUserManagerDeleteGroupProfileArgument argument = new AsnUserManagerDeleteGroupProfileArgument();
					AsnUserManagerCRUDResult result = new AsnUserManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();
					argument.Decode(decodeBuffer);
					DateTime dt1 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerDeleteGroupProfile InvokeID:"+invoke.invokeID.mValue.ToString());
					SnaccROSEBase.InvokeResult tempvar9 = OnInvoke_asnUserManagerDeleteGroupProfile(argument,result,error);
					retval = InvokeParseResult(tempvar9,OPID_asnUserManagerDeleteGroupProfile,invoke.invokeID,result,error);
					DateTime dt2 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerDeleteGroupProfile InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), ((TimeSpan)(dt2 - dt1)).TotalMilliseconds);
					break;
				}
				case 4713:
				{
					AsnUserManagerUMSetGroupProfileArgument argument = new AsnUserManagerUMSetGroupProfileArgument();
					AsnUserManagerCRUDResult result = new AsnUserManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();
					argument.Decode(decodeBuffer);
					DateTime dt1 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerUMSetGroupProfile InvokeID:"+invoke.invokeID.mValue.ToString());
					SnaccROSEBase.InvokeResult tempvar10 = OnInvoke_asnUserManagerUMSetGroupProfile(argument,result,error);
					retval = InvokeParseResult(tempvar10,OPID_asnUserManagerUMSetGroupProfile,invoke.invokeID,result,error);
					DateTime dt2 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerUMSetGroupProfile InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), ((TimeSpan)(dt2 - dt1)).TotalMilliseconds);
					break;
				}
				// Computer-profile operations use the 4720 block. Create, update, delete and UMSet
				// are 4720–4723.
				case 4720:
				{
					AsnUserManagerCreateComputerProfileArgument argument = new AsnUserManagerCreateComputerProfileArgument();
					AsnUserManagerCRUDResult result = new AsnUserManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();
					argument.Decode(decodeBuffer);
					DateTime dt1 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerCreateComputerProfile InvokeID:"+invoke.invokeID.mValue.ToString());
					SnaccROSEBase.InvokeResult tempvar11 = OnInvoke_asnUserManagerCreateComputerProfile(argument,result,error);
					retval = InvokeParseResult(tempvar11,OPID_asnUserManagerCreateComputerProfile,invoke.invokeID,result,error);
					DateTime dt2 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerCreateComputerProfile InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), ((TimeSpan)(dt2 - dt1)).TotalMilliseconds);
					break;
				}
				case 4721:
				{
					AsnUserManagerUpdateComputerProfileArgument argument = new AsnUserManagerUpdateComputerProfileArgument();
					AsnUserManagerCRUDResult result = new AsnUserManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();
					argument.Decode(decodeBuffer);
					DateTime dt1 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerUpdateComputerProfile InvokeID:"+invoke.invokeID.mValue.ToString());
					SnaccROSEBase.InvokeResult tempvar12 = OnInvoke_asnUserManagerUpdateComputerProfile(argument,result,error);
					retval = InvokeParseResult(tempvar12,OPID_asnUserManagerUpdateComputerProfile,invoke.invokeID,result,error);
					DateTime dt2 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerUpdateComputerProfile InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), ((TimeSpan)(dt2 - dt1)).TotalMilliseconds);
					break;
				}
				case 4722:
				{
					AsnUserManagerDeleteComputerProfileArgument argument = new AsnUserManagerDeleteComputerProfileArgument();
					AsnUserManagerCRUDResult result = new AsnUserManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();
					argument.Decode(decodeBuffer);
					DateTime dt1 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerDeleteComputerProfile InvokeID:"+invoke.invokeID.mValue.ToString());
					SnaccROSEBase.InvokeResult tempvar13 = OnInvoke_asnUserManagerDeleteComputerProfile(argument,result,error);
					retval = InvokeParseResult(tempvar13,OPID_asnUserManagerDeleteComputerProfile,invoke.invokeID,result,error);
					DateTime dt2 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerDeleteComputerProfile InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), ((TimeSpan)(dt2 - dt1)).TotalMilliseconds);
					break;
				}
				case 4723:
				{
					AsnUserManagerUMSetComputerProfileArgument argument = new AsnUserManagerUMSetComputerProfileArgument();
					AsnUserManagerCRUDResult result = new AsnUserManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();
					argument.Decode(decodeBuffer);
					DateTime dt1 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerUMSetComputerProfile InvokeID:"+invoke.invokeID.mValue.ToString());
					SnaccROSEBase.InvokeResult tempvar14 = OnInvoke_asnUserManagerUMSetComputerProfile(argument,result,error);
					retval = InvokeParseResult(tempvar14,OPID_asnUserManagerUMSetComputerProfile,invoke.invokeID,result,error);
					DateTime dt2 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerUMSetComputerProfile InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), ((TimeSpan)(dt2 - dt1)).TotalMilliseconds);
					break;
				}
				// Full sync is code 4705, placed after the computer cases. C# switch matching does
				// not depend on case order, so it behaves the same as if it sat between 4704 and
				// 4706.
				case 4705:
				{
					// The full-sync operation has its own argument and result types. Like the
					// others, it is dispatched only if the PDU carried an argument.
					AsnUserManagerGetFullSyncArgument argument = new AsnUserManagerGetFullSyncArgument();
					AsnUserManagerGetFullSyncResult result = new AsnUserManagerGetFullSyncResult();
					AsnRequestError error = new AsnRequestError();
					argument.Decode(decodeBuffer);
					DateTime dt1 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerGetFullSync InvokeID:"+invoke.invokeID.mValue.ToString());
					SnaccROSEBase.InvokeResult tempvar15 = OnInvoke_asnUserManagerGetFullSync(argument,result,error);
					retval = InvokeParseResult(tempvar15,OPID_asnUserManagerGetFullSync,invoke.invokeID,result,error);
					DateTime dt2 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerGetFullSync InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), ((TimeSpan)(dt2 - dt1)).TotalMilliseconds);
					break;
				}
				// 4750 is the highest handled code. It decodes a general update argument and
				// answers with the shared CRUD result.
				case 4750:
				{
					AsnUserManagerUpdateArgument argument = new AsnUserManagerUpdateArgument();
					AsnUserManagerCRUDResult result = new AsnUserManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();
					argument.Decode(decodeBuffer);
					DateTime dt1 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerUpdate InvokeID:"+invoke.invokeID.mValue.ToString());
					SnaccROSEBase.InvokeResult tempvar16 = OnInvoke_asnUserManagerUpdate(argument,result,error);
					retval = InvokeParseResult(tempvar16,OPID_asnUserManagerUpdate,invoke.invokeID,result,error);
					DateTime dt2 = DateTime.UtcNow;
					if (IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
						IxmeRen.SnaccROSEBase.m_Log.Debug("asnUserManagerUpdate InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), ((TimeSpan)(dt2 - dt1)).TotalMilliseconds);
					break;
				}
			}
			// This is either the unchanged unknown-operation reject or the value InvokeParseResult
			// produced for the single case that ran.
			return retval;
		}

		/// <summary>
		/// Sending side of operation 4700. It passes argument, result, error and the timeout
		/// unchanged to AsnInvoke and returns its status. The literal 4700 must equal the case
		/// label the receiving dispatcher switches on.
		/// </summary>
		public long Invoke_asnUserManagerConnectToDatabase(AsnUserManagerConnectToDatabaseArgument argument, AsnUserManagerConnectToDatabaseResult result, AsnRequestError error, int iTimeout)
		{
			long retval;
			// The result and error objects are the caller's own. Whatever AsnInvoke writes into
			// them is visible to the caller after the call.
			retval = this.AsnInvoke(argument,result,error,iTimeout,4700);
			return retval;
		}

		/// <summary>
		/// Sends operation 4701, the read-all-user-profiles request. It is matched by case 4701 on
		/// the receiving side.
		/// </summary>
		public long Invoke_asnUserManagerReadAllUserProfiles(AsnUserManagerReadAllUserProfilesArgument argument, AsnUserManagerReadAllUserProfilesResult result, AsnRequestError error, int iTimeout)
		{
			long retval;
			retval = this.AsnInvoke(argument,result,error,iTimeout,4701);
			return retval;
		}

		/// <summary>
		/// Sends operation 4702 (create user profile). The caller supplies the CRUD result object
		/// that receives the reply.
		/// </summary>
		public long Invoke_asnUserManagerCreateUserProfile(AsnUserManagerCreateUserProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error, int iTimeout)
		{
			long retval;
			retval = this.AsnInvoke(argument,result,error,iTimeout,4702);
			return retval;
		}

		/// <summary>
		/// Sends operation 4703 (update user profile), with iTimeout forwarded as given.
		/// </summary>
		public long Invoke_asnUserManagerUpdateUserProfile(AsnUserManagerUpdateUserProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error, int iTimeout)
		{
			long retval;
			retval = this.AsnInvoke(argument,result,error,iTimeout,4703);
			return retval;
		}

		/// <summary>
		/// Sends operation 4704 (delete user profile), matched by case 4704 on the receiving side.
		/// </summary>
		public long Invoke_asnUserManagerDeleteUserProfile(AsnUserManagerDeleteUserProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error, int iTimeout)
		{
			long retval;
			retval = this.AsnInvoke(argument,result,error,iTimeout,4704);
			return retval;
		}

		/// <summary>
		/// Sends operation 4706, the user-profile UMSet call. The gap at 4705 belongs to full sync.
		/// </summary>
		public long Invoke_asnUserManagerUMSetUserProfile(AsnUserManagerUMSetUserProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error, int iTimeout)
		{
			long retval;
			retval = this.AsnInvoke(argument,result,error,iTimeout,4706);
			return retval;
		}

		/// <summary>
		/// Sends operation 4710 (create group profile), the first code of the group block.
		/// </summary>
		public long Invoke_asnUserManagerCreateGroupProfile(AsnUserManagerCreateGroupProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error, int iTimeout)
		{
			long retval;
			retval = this.AsnInvoke(argument,result,error,iTimeout,4710);
			return retval;
		}

		/// <summary>
		/// Sends operation 4711 (update group profile).
		/// </summary>
		public long Invoke_asnUserManagerUpdateGroupProfile(AsnUserManagerUpdateGroupProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error, int iTimeout)
		{
			long retval;
			retval = this.AsnInvoke(argument,result,error,iTimeout,4711);
			return retval;
		}

		/// <summary>
		/// Sends operation 4712 (delete group profile).
		/// </summary>
		public long Invoke_asnUserManagerDeleteGroupProfile(AsnUserManagerDeleteGroupProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error, int iTimeout)
		{
			long retval;
			retval = this.AsnInvoke(argument,result,error,iTimeout,4712);
			return retval;
		}

		/// <summary>
		/// Sends operation 4713, the group-profile UMSet call.
		/// </summary>
		public long Invoke_asnUserManagerUMSetGroupProfile(AsnUserManagerUMSetGroupProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error, int iTimeout)
		{
			long retval;
			retval = this.AsnInvoke(argument,result,error,iTimeout,4713);
			return retval;
		}

		/// <summary>
		/// Sends operation 4720 (create computer profile), the first code of the computer block.
		/// </summary>
		public long Invoke_asnUserManagerCreateComputerProfile(AsnUserManagerCreateComputerProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error, int iTimeout)
		{
			long retval;
			retval = this.AsnInvoke(argument,result,error,iTimeout,4720);
			return retval;
		}

		/// <summary>
		/// Sends operation 4721 (update computer profile).
		/// </summary>
		public long Invoke_asnUserManagerUpdateComputerProfile(AsnUserManagerUpdateComputerProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error, int iTimeout)
		{
			long retval;
			retval = this.AsnInvoke(argument,result,error,iTimeout,4721);
			return retval;
		}

		/// <summary>
		/// Sends operation 4722 (delete computer profile).
		/// </summary>
		public long Invoke_asnUserManagerDeleteComputerProfile(AsnUserManagerDeleteComputerProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error, int iTimeout)
		{
			long retval;
			retval = this.AsnInvoke(argument,result,error,iTimeout,4722);
			return retval;
		}

		/// <summary>
		/// Sends operation 4723, the computer-profile UMSet call.
		/// </summary>
		public long Invoke_asnUserManagerUMSetComputerProfile(AsnUserManagerUMSetComputerProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error, int iTimeout)
		{
			long retval;
			retval = this.AsnInvoke(argument,result,error,iTimeout,4723);
			return retval;
		}

		/// <summary>
		/// Sends operation 4705 (full sync). It is the only sender here whose result type is
		/// AsnUserManagerGetFullSyncResult.
		/// </summary>
		public long Invoke_asnUserManagerGetFullSync(AsnUserManagerGetFullSyncArgument argument, AsnUserManagerGetFullSyncResult result, AsnRequestError error, int iTimeout)
		{
			long retval;
			retval = this.AsnInvoke(argument,result,error,iTimeout,4705);
			return retval;
		}

		/// <summary>
		/// Sends operation 4750, the general update. It is matched by the last case in the
		/// dispatcher.
		/// </summary>
		public long Invoke_asnUserManagerUpdate(AsnUserManagerUpdateArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error, int iTimeout)
		{
			long retval;
			retval = this.AsnInvoke(argument,result,error,iTimeout,4750);
			return retval;
		}

		/// <summary>
		/// Default receiving handler for 4700, reached from the dispatcher after the argument has
		/// been decoded. It rejects and leaves result and error untouched until a subclass
		/// overrides it.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnUserManagerConnectToDatabase(AsnUserManagerConnectToDatabaseArgument argument, AsnUserManagerConnectToDatabaseResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult retval;
			retval = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
			return retval;
		}

		/// <summary>
		/// Default receiving handler for 4701. Until overridden, the dispatcher hands
		/// InvokeParseResult a returnReject together with an empty result object.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnUserManagerReadAllUserProfiles(AsnUserManagerReadAllUserProfilesArgument argument, AsnUserManagerReadAllUserProfilesResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult retval;
			retval = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
			return retval;
		}

	}
}
