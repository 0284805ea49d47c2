/*
 * Carries the operations of the UM replicator interface in both directions for a class derived
 * from SnaccROSEBase. An incoming invoke enters OnInvokeENetUC_UMReplicatorROSE, which reads the
 * operation code, BER-decodes the argument into the matching typed argument object, and hands that
 * argument with empty result and error objects to a virtual OnInvoke_ handler. It then passes the
 * handler's InvokeResult to InvokeParseResult to get the code it returns. Outgoing calls take the
 * Invoke_ methods, each forwarding its typed objects and timeout to AsnInvoke with a fixed
 * operation code. The virtual handlers declared here reject unless a derived class overrides them.
 */
using System;

using IxmeRen;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
        /// <summary>
        /// Handles one incoming invoke and returns a ROSE code. The code starts as an
        /// unknown-operation reject and changes only when the argument is present and the operation
        /// code matches a case. For a matched case, the code is whatever InvokeParseResult returns
        /// for the handler's outcome. Nothing here catches exceptions, so a failure while parsing
        /// the code, decoding, handling or logging leaves this method.
        /// </summary>
        public long OnInvokeENetUC_UMReplicatorROSE(InvokePDU invoke)
        {
            // This default is returned for a missing argument and for any code with no case. For
            // example, an unassigned code runs through default and comes back with this value
            // unchanged.
            long rose_result = ROSE_REJECT_UNKNOWNOPERATION;

            // The operation value is printed to text and parsed again, so it must print as a plain
            // decimal that fits an int. Otherwise int.Parse throws before any handler runs, for
            // example FormatException for non-numeric text or OverflowException for a value above
            // 2147483647.
            int iOpID = int.Parse(invoke.operationValue.ToString());

            // The null check runs after the parse, so a bad operation value still throws when
            // there is no argument. A known operation sent without an argument is answered as an
            // unknown operation, with no decoding tried.
            if (invoke.argument == null)
                return rose_result;

            // One buffer over the raw argument bytes serves the whole switch. Only one case runs
            // per call, so the bytes of an invoke are decoded at most once.
            Asn1BerDecodeBuffer buffer = new Asn1BerDecodeBuffer(invoke.argument.mValue);
            // Every case below keeps the same order: create the argument, result and error
            // objects, decode, log, call the matching virtual handler, then convert the outcome
            // with InvokeParseResult. When adding an operation, keep that order and use the same
            // constant in the case label and in the InvokeParseResult call, or the reply is built
            // for the wrong operation code.
            switch (iOpID)
            {
                case OPID_asnUMReplicatorLogin:
                    {
                        // New objects are created on each call, so nothing from an earlier invoke
                        // leaks into this one. The handler gets all three objects, and result and
                        // error are then handed together with iResult to InvokeParseResult.
                        AsnUMReplicatorLoginArgument argument = new AsnUMReplicatorLoginArgument();
                        AsnUMReplicatorLoginResult result = new AsnUMReplicatorLoginResult();
                        AsnRequestError error = new AsnRequestError();

                        // Decoding happens before dtStart is taken, so the time logged below
                        // leaves out BER decoding and covers only the handler and the conversion.
                        argument.Decode(buffer);
                        // UtcNow is used for both ends of the span, so a local time-zone or
                        // daylight-saving shift cannot change the measured length.
                        DateTime dtStart = DateTime.UtcNow;
                        // The IsDebugEnabled guard keeps the string concatenation and the invoke
                        // id's ToString from running when debug output is off.
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorLogin InvokeID:" + invoke.invokeID.mValue.ToString());
                        // With the default handler declared in this class, this returns
                        // returnReject.
                        InvokeResult iResult = this.OnInvoke_asnUMReplicatorLogin(argument, result, error);
                        // The operation constant is cast to int for InvokeParseResult. The invoke
                        // id from the request is passed through as it arrived.
                        rose_result = this.InvokeParseResult(iResult, (int)OPID_asnUMReplicatorLogin, invoke.invokeID, result, error);

                        DateTime dtEnd = DateTime.UtcNow;
                        // The elapsed value is end minus start in milliseconds. For example, two
                        // readings 45 ms apart log 45. A fractional part can appear because
                        // TotalMilliseconds is a double.
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorLogin InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(),  (dtEnd - dtStart).TotalMilliseconds);
                    }
                    break;
                // Same sequence as the login case, for starting a transaction. Its default handler
                // rejects as well.
                case OPID_asnUMReplicatorStartTransaction:
                    {
                        AsnUMReplicatorStartTransactionArgument argument = new AsnUMReplicatorStartTransactionArgument();
                        AsnUMReplicatorStartTransactionResult result = new AsnUMReplicatorStartTransactionResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(buffer);
                        DateTime dtStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorStartTransaction InvokeID:" + invoke.invokeID.mValue.ToString());
                        // Without an override, this handler returns returnReject, so
                        // InvokeParseResult sees a reject for every start-transaction request.
                        InvokeResult iResult = this.OnInvoke_asnUMReplicatorStartTransaction(argument, result, error);
                        rose_result = this.InvokeParseResult(iResult, (int)OPID_asnUMReplicatorStartTransaction, invoke.invokeID, result, error);

                        DateTime dtEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorStartTransaction InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                    }
                    break;
                // The commit case mirrors the start-transaction case step for step. Only the types
                // and the operation constant differ.
                case OPID_asnUMReplicatorCommitTransaction:
                    {
                        AsnUMReplicatorCommitTransactionArgument argument = new AsnUMReplicatorCommitTransactionArgument();
                        AsnUMReplicatorCommitTransactionResult result = new AsnUMReplicatorCommitTransactionResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(buffer);
                        DateTime dtStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorCommitTransaction InvokeID:" + invoke.invokeID.mValue.ToString());
                        // The default handler rejects commits as well, so a derived class must
                        // override it for commits to take effect.
                        InvokeResult iResult = this.OnInvoke_asnUMReplicatorCommitTransaction(argument, result, error);
                        rose_result = this.InvokeParseResult(iResult, (int)OPID_asnUMReplicatorCommitTransaction, invoke.invokeID, result, error);

                        DateTime dtEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorCommitTransaction InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                    }
                    break;
                // Rollback follows the same order. Decoding must still succeed before the handler
                // is reached.
                case OPID_asnUMReplicatorRollbackTransaction:
                    {
                        AsnUMReplicatorRollbackTransactionArgument argument = new AsnUMReplicatorRollbackTransactionArgument();
                        AsnUMReplicatorRollbackTransactionResult result = new AsnUMReplicatorRollbackTransactionResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(buffer);
                        DateTime dtStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorRollbackTransaction InvokeID:" + invoke.invokeID.mValue.ToString());
                        // With no override, the handler's returnReject is what InvokeParseResult
                        // converts here.
                        InvokeResult iResult = this.OnInvoke_asnUMReplicatorRollbackTransaction(argument, result, error);
                        rose_result = this.InvokeParseResult(iResult, (int)OPID_asnUMReplicatorRollbackTransaction, invoke.invokeID, result, error);

                        DateTime dtEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorRollbackTransaction InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                    }
                    break;
                // Logout is decoded and timed the same way as login.
                case OPID_asnUMReplicatorLogout:
                    {
                        AsnUMReplicatorLogoutArgument argument = new AsnUMReplicatorLogoutArgument();
                        AsnUMReplicatorLogoutResult result = new AsnUMReplicatorLogoutResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(buffer);
                        DateTime dtStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorLogout InvokeID:" + invoke.invokeID.mValue.ToString());
                        // The default logout handler also returns returnReject.
                        InvokeResult iResult = this.OnInvoke_asnUMReplicatorLogout(argument, result, error);
                        rose_result = this.InvokeParseResult(iResult, (int)OPID_asnUMReplicatorLogout, invoke.invokeID, result, error);

                        DateTime dtEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorLogout InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                    }
                    break;
                // This case reads the current GUID lists. Its argument is still decoded from the
                // buffer before the handler runs.
                case OPID_asnUMReplicatorGetCurrentGUIDs:
                    {
                        AsnUMReplicatorGetCurrentGUIDsArgument argument = new AsnUMReplicatorGetCurrentGUIDsArgument();
                        AsnUMReplicatorGetCurrentGUIDsResult result = new AsnUMReplicatorGetCurrentGUIDsResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(buffer);
                        DateTime dtStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorGetCurrentGUIDs InvokeID:" + invoke.invokeID.mValue.ToString());
                        // The handler fills the GetCurrentGUIDs result. Its default rejects
                        // without touching the result.
                        InvokeResult iResult = this.OnInvoke_asnUMReplicatorGetCurrentGUIDs(argument, result, error);
                        rose_result = this.InvokeParseResult(iResult, (int)OPID_asnUMReplicatorGetCurrentGUIDs, invoke.invokeID, result, error);

                        DateTime dtEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorGetCurrentGUIDs InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                    }
                    break;
				// Tab indentation from here on changes nothing. The case keeps the same sequence
				// as the others.
				case OPID_asnUMReplicatorSetUser:
					{
						AsnUMReplicatorSetUserArgument argument = new AsnUMReplicatorSetUserArgument();
						AsnUMReplicatorSetUserResult result = new AsnUMReplicatorSetUserResult();
						AsnRequestError error = new AsnRequestError();
						
						argument.Decode(buffer);
						DateTime dtStart = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorSetUser InvokeID:" + invoke.invokeID.mValue.ToString());
						// The default SetUser handler rejects.
						InvokeResult iResult = this.OnInvoke_asnUMReplicatorSetUser(argument, result, error);
						rose_result = this.InvokeParseResult(iResult, (int)OPID_asnUMReplicatorSetUser, invoke.invokeID, result, error);
						
						DateTime dtEnd = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorSetUser InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(),  (dtEnd - dtStart).TotalMilliseconds);
					}
					break;
				// RemoveUser is processed the same way as SetUser, with its own argument and
				// result types.
				case OPID_asnUMReplicatorRemoveUser:
					{
						AsnUMReplicatorRemoveUserArgument argument = new AsnUMReplicatorRemoveUserArgument();
						AsnUMReplicatorRemoveUserResult result = new AsnUMReplicatorRemoveUserResult();
						AsnRequestError error = new AsnRequestError();
						
						argument.Decode(buffer);
						DateTime dtStart = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorRemoveUser InvokeID:" + invoke.invokeID.mValue.ToString());
						// The default RemoveUser handler rejects.
						InvokeResult iResult = this.OnInvoke_asnUMReplicatorRemoveUser(argument, result, error);
						rose_result = this.InvokeParseResult(iResult, (int)OPID_asnUMReplicatorRemoveUser, invoke.invokeID, result, error);
						
						DateTime dtEnd = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorRemoveUser InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(),  (dtEnd - dtStart).TotalMilliseconds);
					}
					break;
                // Block transfer of users. However large the block, the whole argument is decoded
                // from the one buffer before the handler sees it.
                case OPID_asnUMReplicatorBlockTransferUsers:
                    {
                        AsnUMReplicatorBlockTransferUsersArgument argument = new AsnUMReplicatorBlockTransferUsersArgument();
                        AsnUMReplicatorBlockTransferUsersResult result = new AsnUMReplicatorBlockTransferUsersResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(buffer);
                        DateTime dtStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorBlockTransferUsers InvokeID:" + invoke.invokeID.mValue.ToString());
                        // The default BlockTransferUsers handler rejects, and the decoded block is
                        // dropped.
                        InvokeResult iResult = this.OnInvoke_asnUMReplicatorBlockTransferUsers(argument, result, error);
                        rose_result = this.InvokeParseResult(iResult, (int)OPID_asnUMReplicatorBlockTransferUsers, invoke.invokeID, result, error);

                        DateTime dtEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorBlockTransferUsers InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                    }
                    break;
                // The group cases repeat the user cases' pattern with group types and constants.
                case OPID_asnUMReplicatorSetGroup:
                    {
                        AsnUMReplicatorSetGroupArgument argument = new AsnUMReplicatorSetGroupArgument();
                        AsnUMReplicatorSetGroupResult result = new AsnUMReplicatorSetGroupResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(buffer);
                        DateTime dtStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorSetGroup InvokeID:" + invoke.invokeID.mValue.ToString());
                        // The default SetGroup handler returns returnReject.
                        InvokeResult iResult = this.OnInvoke_asnUMReplicatorSetGroup(argument, result, error);
                        rose_result = this.InvokeParseResult(iResult, (int)OPID_asnUMReplicatorSetGroup, invoke.invokeID, result, error);

                        DateTime dtEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorSetGroup InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                    }
                    break;
                // RemoveGroup follows the same order: decode, log, handle, convert.
                case OPID_asnUMReplicatorRemoveGroup:
                    {
                        AsnUMReplicatorRemoveGroupArgument argument = new AsnUMReplicatorRemoveGroupArgument();
                        AsnUMReplicatorRemoveGroupResult result = new AsnUMReplicatorRemoveGroupResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(buffer);
                        DateTime dtStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorRemoveGroup InvokeID:" + invoke.invokeID.mValue.ToString());
                        // This result comes from the RemoveGroup handler that the derived class
                        // supplies.
                        InvokeResult iResult = this.OnInvoke_asnUMReplicatorRemoveGroup(argument, result, error);
                        rose_result = this.InvokeParseResult(iResult, (int)OPID_asnUMReplicatorRemoveGroup, invoke.invokeID, result, error);

                        DateTime dtEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorRemoveGroup InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                    }
                    break;
                // Block transfer of groups is decoded in full before its handler runs, like the
                // user block transfer.
                case OPID_asnUMReplicatorBlockTransferGroups:
                    {
                        AsnUMReplicatorBlockTransferGroupsArgument argument = new AsnUMReplicatorBlockTransferGroupsArgument();
                        AsnUMReplicatorBlockTransferGroupsResult result = new AsnUMReplicatorBlockTransferGroupsResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(buffer);
                        DateTime dtStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorBlockTransferGroups InvokeID:" + invoke.invokeID.mValue.ToString());
                        InvokeResult iResult = this.OnInvoke_asnUMReplicatorBlockTransferGroups(argument, result, error);
                        rose_result = this.InvokeParseResult(iResult, (int)OPID_asnUMReplicatorBlockTransferGroups, invoke.invokeID, result, error);

                        DateTime dtEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorBlockTransferGroups InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                    }
                    break;
                // The computer cases complete the set with the same pattern as the user and group
                // cases.
                case OPID_asnUMReplicatorSetComputer:
                    {
                        AsnUMReplicatorSetComputerArgument argument = new AsnUMReplicatorSetComputerArgument();
                        AsnUMReplicatorSetComputerResult result = new AsnUMReplicatorSetComputerResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(buffer);
                        DateTime dtStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorSetComputer InvokeID:" + invoke.invokeID.mValue.ToString());
                        InvokeResult iResult = this.OnInvoke_asnUMReplicatorSetComputer(argument, result, error);
                        rose_result = this.InvokeParseResult(iResult, (int)OPID_asnUMReplicatorSetComputer, invoke.invokeID, result, error);

                        DateTime dtEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorSetComputer InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                    }
                    break;
                // RemoveComputer keeps the same sequence as RemoveUser and RemoveGroup.
                case OPID_asnUMReplicatorRemoveComputer:
                    {
                        AsnUMReplicatorRemoveComputerArgument argument = new AsnUMReplicatorRemoveComputerArgument();
                        AsnUMReplicatorRemoveComputerResult result = new AsnUMReplicatorRemoveComputerResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(buffer);
                        DateTime dtStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorRemoveComputer InvokeID:" + invoke.invokeID.mValue.ToString());
                        InvokeResult iResult = this.OnInvoke_asnUMReplicatorRemoveComputer(argument, result, error);
                        rose_result = this.InvokeParseResult(iResult, (int)OPID_asnUMReplicatorRemoveComputer, invoke.invokeID, result, error);

                        DateTime dtEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorRemoveComputer InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                    }
                    break;
                // The computer block transfer is the last handled operation code. Any other code
                // goes to default.
                case OPID_asnUMReplicatorBlockTransferComputer:
                    {
                        AsnUMReplicatorBlockTransferComputerArgument argument = new AsnUMReplicatorBlockTransferComputerArgument();
                        AsnUMReplicatorBlockTransferComputerResult result = new AsnUMReplicatorBlockTransferComputerResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(buffer);
                        DateTime dtStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorBlockTransferComputer InvokeID:" + invoke.invokeID.mValue.ToString());
                        InvokeResult iResult = this.OnInvoke_asnUMReplicatorBlockTransferComputer(argument, result, error);
                        rose_result = this.InvokeParseResult(iResult, (int)OPID_asnUMReplicatorBlockTransferComputer, invoke.invokeID, result, error);

                        DateTime dtEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUMReplicatorBlockTransferComputer InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                    }
                    break;
                // Unknown codes reach this point without reading the buffer, so rose_result stays
                // at the unknown-operation reject.
                default:
                    break;
            }

            // The value returned is either the initial reject or the one value InvokeParseResult
            // produced for the single case that ran.
            return rose_result;
        }

        /// <summary>
        /// The sending side of the login case passes its typed objects, the timeout and the login
        /// operation code to AsnInvoke. The code matches the one the receiving switch above tests,
        /// so a peer built on this class lands in its login case.
        /// </summary>
        public long Invoke_asnUMReplicatorLogin(AsnUMReplicatorLoginArgument argument, AsnUMReplicatorLoginResult result, AsnRequestError error, int iTimeout)
        {
            // AsnInvoke's return value is passed back unchanged, and iTimeout goes through without
            // checks or unit conversion.
            long rv = this.AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorLogin);
            return rv;
        }
        /// <summary>
        /// Start-transaction uses the same forwarding. Only the types and the operation constant
        /// differ.
        /// </summary>
        public long Invoke_asnUMReplicatorStartTransaction(AsnUMReplicatorStartTransactionArgument argument, AsnUMReplicatorStartTransactionResult result, AsnRequestError error, int iTimeout)
        {
            long rv = this.AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorStartTransaction);
            return rv;
        }
        /// <summary>
        /// Commit forwarding. A caller ordering transaction steps must make these calls in that
        /// order itself, since nothing here tracks transaction state.
        /// </summary>
        public long Invoke_asnUMReplicatorCommitTransaction(AsnUMReplicatorCommitTransactionArgument argument, AsnUMReplicatorCommitTransactionResult result, AsnRequestError error, int iTimeout)
        {
            long rv = this.AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorCommitTransaction);
            return rv;
        }
        /// <summary>
        /// Rollback forwarding sends OPID_asnUMReplicatorRollbackTransaction, the code the rollback
        /// case above expects.
        /// </summary>
        public long Invoke_asnUMReplicatorRollbackTransaction(AsnUMReplicatorRollbackTransactionArgument argument, AsnUMReplicatorRollbackTransactionResult result, AsnRequestError error, int iTimeout)
        {
            long rv = this.AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorRollbackTransaction);
            return rv;
        }
        /// <summary>
        /// Logout forwarding keeps the same shape as login.
        /// </summary>
        public long Invoke_asnUMReplicatorLogout(AsnUMReplicatorLogoutArgument argument, AsnUMReplicatorLogoutResult result, AsnRequestError error, int iTimeout)
        {
            long rv = this.AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorLogout);
            return rv;
        }
        /// <summary>
        /// The result object passed in is handed to AsnInvoke together with the GetCurrentGUIDs
        /// operation code.
        /// </summary>
        public long Invoke_asnUMReplicatorGetCurrentGUIDs(AsnUMReplicatorGetCurrentGUIDsArgument argument, AsnUMReplicatorGetCurrentGUIDsResult result, AsnRequestError error, int iTimeout)
        {
            long rv = this.AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorGetCurrentGUIDs);
            return rv;
        }
        /// <summary>
        /// The user-update forwarders start here. Each one differs only in its types and operation
        /// constant.
        /// </summary>
        public long Invoke_asnUMReplicatorSetUser(AsnUMReplicatorSetUserArgument argument, AsnUMReplicatorSetUserResult result, AsnRequestError error, int iTimeout)
        {
            long rv = this.AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorSetUser);
            return rv;
        }
        public long Invoke_asnUMReplicatorRemoveUser(AsnUMReplicatorRemoveUserArgument argument, AsnUMReplicatorRemoveUserResult result, AsnRequestError error, int iTimeout)
        {
            long rv = this.AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorRemoveUser);
            return rv;
        }
        /// <summary>
        /// Block transfer of users is sent as one invoke carrying the whole argument object.
        /// </summary>
        public long Invoke_asnUMReplicatorBlockTransferUsers(AsnUMReplicatorBlockTransferUsersArgument argument, AsnUMReplicatorBlockTransferUsersResult result, AsnRequestError error, int iTimeout)
        {
            long rv = this.AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorBlockTransferUsers);
            return rv;
        }
        /// <summary>
        /// The group forwarders mirror the user forwarders.
        /// </summary>
        public long Invoke_asnUMReplicatorSetGroup(AsnUMReplicatorSetGroupArgument argument, AsnUMReplicatorSetGroupResult result, AsnRequestError error, int iTimeout)
        {
            long rv = this.AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorSetGroup);
            return rv;
        }
        public long Invoke_asnUMReplicatorRemoveGroup(AsnUMReplicatorRemoveGroupArgument argument, AsnUMReplicatorRemoveGroupResult result, AsnRequestError error, int iTimeout)
        {
            long rv = this.AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorRemoveGroup);
            return rv;
        }
        /// <summary>
        /// Block transfer of groups is sent as a single invoke like the user block transfer.
        /// </summary>
        public long Invoke_asnUMReplicatorBlockTransferGroups(AsnUMReplicatorBlockTransferGroupsArgument argument, AsnUMReplicatorBlockTransferGroupsResult result, AsnRequestError error, int iTimeout)
        {
            long rv = this.AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorBlockTransferGroups);
            return rv;
        }
        /// <summary>
        /// The computer forwarders mirror the user and group forwarders.
        /// </summary>
        public long Invoke_asnUMReplicatorSetComputer(AsnUMReplicatorSetComputerArgument argument, AsnUMReplicatorSetComputerResult result, AsnRequestError error, int iTimeout)
        {
            long rv = this.AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorSetComputer);
            return rv;
        }
        public long Invoke_asnUMReplicatorRemoveComputer(AsnUMReplicatorRemoveComputerArgument argument, AsnUMReplicatorRemoveComputerResult result, AsnRequestError error, int iTimeout)
        {
            long rv = this.AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorRemoveComputer);
            return rv;
        }
        /// <summary>
        /// Block transfer of computers uses the operation constant that the last case of the
        /// receiving switch tests.
        /// </summary>
        public long Invoke_asnUMReplicatorBlockTransferComputer(AsnUMReplicatorBlockTransferComputerArgument argument, AsnUMReplicatorBlockTransferComputerResult result, AsnRequestError error, int iTimeout)
        {
            long rv = this.AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorBlockTransferComputer);
            return rv;
        }


        //---------------------------------------------------------------------------//
        #region Interfaces
        //---------------------------------------------------------------------------//

        public virtual InvokeResult OnInvoke_asnUMReplicatorLogin(AsnUMReplicatorLoginArgument argument, AsnUMReplicatorLoginResult result, AsnRequestError error)
        {
            // The base class refuses login. A derived class overrides this method to accept, and
            // the value it returns goes to InvokeParseResult.
            return InvokeResult.returnReject;
        }

        // StartTransaction(トランザクション開始)

        public virtual InvokeResult OnInvoke_asnUMReplicatorStartTransaction(AsnUMReplicatorStartTransactionArgument argument, AsnUMReplicatorStartTransactionResult result, AsnRequestError error)
        {
            // Argument, result and error are left untouched, and the reject is returned
            // unconditionally.
            return InvokeResult.returnReject;
        }

        // CommitTransaction(トランザクションの反映)

        public virtual InvokeResult OnInvoke_asnUMReplicatorCommitTransaction(AsnUMReplicatorCommitTransactionArgument argument, AsnUMReplicatorCommitTransactionResult result, AsnRequestError error)
        {
            // The unconditional reject means no commit is applied unless a derived class overrides
            // this method.
            return InvokeResult.returnReject;
        }

        // RollbackTransaction(トランザクションの破棄)

        public virtual InvokeResult OnInvoke_asnUMReplicatorRollbackTransaction(AsnUMReplicatorRollbackTransactionArgument argument, AsnUMReplicatorRollbackTransactionResult result, AsnRequestError error)
        {
            // A rollback is refused here in the same way until a derived class overrides it.
            return InvokeResult.returnReject;
        }

        public virtual InvokeResult OnInvoke_asnUMReplicatorLogout(AsnUMReplicatorLogoutArgument argument, AsnUMReplicatorLogoutResult result, AsnRequestError error)
        {
            // Logout is rejected by default, as login is.
            return InvokeResult.returnReject;
        }

        //---------------------------------------
        // GetCurrentGUIDs (現在保持しているGUID(ID, GroupID, ComputerID)の一覧を取得する)
        //---------------------------------------
        public virtual InvokeResult OnInvoke_asnUMReplicatorGetCurrentGUIDs(AsnUMReplicatorGetCurrentGUIDsArgument argument, AsnUMReplicatorGetCurrentGUIDsResult result, AsnRequestError error)
        {
            // The result lists stay empty because this default rejects before filling anything.
            return InvokeResult.returnReject;
        }

        /// <summary>
        /// 各更新処理部
        /// </summary>

        // SetUser(ユーザー情報を更新する)

        public virtual InvokeResult OnInvoke_asnUMReplicatorSetUser(AsnUMReplicatorSetUserArgument argument, AsnUMReplicatorSetUserResult result, AsnRequestError error)
        {
            // SetUser rejects by default, so no user update is accepted unless a derived class
            // overrides it.
            return InvokeResult.returnReject;
        }

        // RemoveUser(ユーザー情報を削除する)

        public virtual InvokeResult OnInvoke_asnUMReplicatorRemoveUser(AsnUMReplicatorRemoveUserArgument argument, AsnUMReplicatorRemoveUserResult result, AsnRequestError error)
        {
            // RemoveUser also rejects by default and leaves the error object as it was created.
            return InvokeResult.returnReject;
        }

        // BlockTransferUsers(ユーザーのブロック送信)

        public virtual InvokeResult OnInvoke_asnUMReplicatorBlockTransferUsers(AsnUMReplicatorBlockTransferUsersArgument argument, AsnUMReplicatorBlockTransferUsersResult result, AsnRequestError error)
        {
            // The decoded block of users is ignored, and a reject is returned.
            return InvokeResult.returnReject;
        }

        // SetGroup(グループ情報を更新する)

        public virtual InvokeResult OnInvoke_asnUMReplicatorSetGroup(AsnUMReplicatorSetGroupArgument argument, AsnUMReplicatorSetGroupResult result, AsnRequestError error)
        {
            // SetGroup rejects by default, like the user handlers.
            return InvokeResult.returnReject;
        }
        //---------------------------------------------------------------------------//
        #endregion
        //---------------------------------------------------------------------------//
    }
}
