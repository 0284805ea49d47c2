/*
 * Handles one family of ROSE operations in both directions, inbound dispatch and outbound calls.
 * For an incoming invoke, OnInvokeENetUC_UMReplicatorROSE reads the operation number and wraps the
 * argument bytes in a BER decode buffer. A switch then picks the matching argument, result and
 * error types, decodes the argument and calls the OnInvoke_ handler for that operation.
 * InvokeParseResult turns the handler's outcome and the invoke ID into the returned code. For
 * outgoing calls, the Invoke_ wrappers pass the caller's objects and timeout to AsnInvoke with the
 * same OPID constants that the switch matches on.
 */
using System;
using System.Diagnostics;
using IxmeRen;

namespace BradaZa
{
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
        /// <summary>
        /// Returns 256 when the invoke has no argument or its operation number matches no case.
        /// Otherwise it returns whatever InvokeParseResult produces for the handler's outcome.
        /// Exceptions from parsing the operation number, casting the argument or decoding it are
        /// not caught here and reach the caller.
        /// </summary>
        public long OnInvokeENetUC_UMReplicatorROSE(InvokePDU invoke)
        {
            // 256 is the default. Only the InvokeParseResult call inside a matched case replaces
            // it, so the early return and the unmatched-id path both yield this value.
            long nRet = 256;
            // The operation value is turned into text and parsed back as an int. For example, text
            // "4010" gives 4010 and selects the SetUser case. Text that is not a plain integer, or
            // is out of int range, makes int.Parse throw. The parse runs before the null-argument
            // check, so it throws even for invokes that would have returned early.
            int operationID = int.Parse(invoke.operationValue.ToString());
            // A missing argument ends handling before any decoding or handler call, even for a
            // known operation. Nothing is passed to InvokeParseResult, so no reply is built on
            // this path.
            if (invoke.argument == null) return nRet;
            // The argument must be an Asn1OctetString, or the cast throws InvalidCastException.
            // Its raw bytes in mValue become the single decode buffer. Only the case that matches
            // reads from it, so each case starts decoding at the beginning of the bytes.
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer decodeBuffer =
                new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer(((Com.Garlabex.Asn1.Runtime.Asn1OctetString)invoke.argument).mValue);

            // Each case label is one of the OPID constants declared below. An id with no label
            // skips decoding and the handler entirely and falls through to return 256.
            switch (operationID)
            {
                case OPID_asnUMReplicatorLogin:
                    {
                        // Fresh argument, result and error objects are made per invoke, so nothing
                        // carries over between calls. The handler fills result or error, and both
                        // go to InvokeParseResult, which chooses what to use from the handler's
                        // outcome.
                        AsnUMReplicatorLoginArgument argument = new AsnUMReplicatorLoginArgument();
                        AsnUMReplicatorLoginResult result = new AsnUMReplicatorLoginResult();
                        AsnRequestError error = new AsnRequestError();

                        // Decoding comes before the timer starts and before the handler runs. A
                        // malformed argument throws out of this method before the handler sees it.
                        argument.Decode(decodeBuffer);

                        // UtcNow is read before the handler call and again after
                        // InvokeParseResult. The logged time therefore covers the handler plus
                        // building the reply, but not decoding.
                        DateTime dt = System.DateTime.UtcNow;
                        // The IsDebugEnabled check means the message string is only built when
                        // debug logging is on. With debug off, a call costs no string work.
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorLogin InvokeID:" + invoke.invokeID.mValue.ToString()); }
                        InvokeResult invRet = OnInvoke_asnUMReplicatorLogin(argument, result, error);
                        // The invoke ID from the incoming PDU is passed through unchanged along
                        // with the operation id. This ties whatever InvokeParseResult builds to
                        // the request that caused it.
                        nRet = InvokeParseResult(invRet, OPID_asnUMReplicatorLogin, invoke.invokeID, result, error);
                        DateTime dt2 = System.DateTime.UtcNow;
                        // The elapsed time is dt2 minus dt in milliseconds. For example, a start
                        // at 10:00:00.000 and an end at 10:00:00.012 gives 12.
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorLogin InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dt2 - dt).TotalMilliseconds); }

                        // The break ends the switch so nRet, set by InvokeParseResult, is
                        // returned. No later case runs for the same invoke.
                        break;
                    }

                // The same sequence of decode, time, handle and build result, using the
                // StartTransaction types. The dispatcher keeps no transaction state, so any
                // ordering between start, commit and rollback is up to the handlers.
                case OPID_asnUMReplicatorStartTransaction:
                    {
                        AsnUMReplicatorStartTransactionArgument argument = new AsnUMReplicatorStartTransactionArgument();
                        AsnUMReplicatorStartTransactionResult result = new AsnUMReplicatorStartTransactionResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(decodeBuffer);

                        DateTime dt = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorStartTransaction InvokeID:" + invoke.invokeID.mValue.ToString()); }
                        InvokeResult invRet = OnInvoke_asnUMReplicatorStartTransaction(argument, result, error);
                        nRet = InvokeParseResult(invRet, OPID_asnUMReplicatorStartTransaction, invoke.invokeID, result, error);
                        DateTime dt2 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorStartTransaction InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dt2 - dt).TotalMilliseconds); }

                        break;
                    }

                // Commit follows the identical pattern. Whether a transaction was started
                // beforehand is not checked here.
                case OPID_asnUMReplicatorCommitTransaction:
                    {
                        AsnUMReplicatorCommitTransactionArgument argument = new AsnUMReplicatorCommitTransactionArgument();
                        AsnUMReplicatorCommitTransactionResult result = new AsnUMReplicatorCommitTransactionResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(decodeBuffer);

                        DateTime dt = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorCommitTransaction InvokeID:" + invoke.invokeID.mValue.ToString()); }
                        InvokeResult invRet = OnInvoke_asnUMReplicatorCommitTransaction(argument, result, error);
                        nRet = InvokeParseResult(invRet, OPID_asnUMReplicatorCommitTransaction, invoke.invokeID, result, error);
                        DateTime dt2 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorCommitTransaction InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dt2 - dt).TotalMilliseconds); }

                        break;
                    }

                // Rollback is handled with the same steps as commit. Only the types and the
                // handler differ.
                case OPID_asnUMReplicatorRollbackTransaction:
                    {
                        AsnUMReplicatorRollbackTransactionArgument argument = new AsnUMReplicatorRollbackTransactionArgument();
                        AsnUMReplicatorRollbackTransactionResult result = new AsnUMReplicatorRollbackTransactionResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(decodeBuffer);

                        DateTime dt = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorRollbackTransaction InvokeID:" + invoke.invokeID.mValue.ToString()); }
                        InvokeResult invRet = OnInvoke_asnUMReplicatorRollbackTransaction(argument, result, error);
                        nRet = InvokeParseResult(invRet, OPID_asnUMReplicatorRollbackTransaction, invoke.invokeID, result, error);
                        DateTime dt2 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorRollbackTransaction InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dt2 - dt).TotalMilliseconds); }

                        break;
                    }

                // Logout goes through the same path. No connection or session state is changed by
                // this dispatcher itself.
                case OPID_asnUMReplicatorLogout:
                    {
                        AsnUMReplicatorLogoutArgument argument = new AsnUMReplicatorLogoutArgument();
                        AsnUMReplicatorLogoutResult result = new AsnUMReplicatorLogoutResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(decodeBuffer);

                        DateTime dt = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorLogout InvokeID:" + invoke.invokeID.mValue.ToString()); }
                        InvokeResult invRet = OnInvoke_asnUMReplicatorLogout(argument, result, error);
                        nRet = InvokeParseResult(invRet, OPID_asnUMReplicatorLogout, invoke.invokeID, result, error);
                        DateTime dt2 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorLogout InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dt2 - dt).TotalMilliseconds); }

                        break;
                    }

                // GetCurrentGUIDs decodes its argument like every other case. The reply content
                // comes entirely from the handler filling the result object.
                case OPID_asnUMReplicatorGetCurrentGUIDs:
                    {
                        AsnUMReplicatorGetCurrentGUIDsArgument argument = new AsnUMReplicatorGetCurrentGUIDsArgument();
                        AsnUMReplicatorGetCurrentGUIDsResult result = new AsnUMReplicatorGetCurrentGUIDsResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(decodeBuffer);

                        DateTime dt = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorGetCurrentGUIDs InvokeID:" + invoke.invokeID.mValue.ToString()); }
                        InvokeResult invRet = OnInvoke_asnUMReplicatorGetCurrentGUIDs(argument, result, error);
                        nRet = InvokeParseResult(invRet, OPID_asnUMReplicatorGetCurrentGUIDs, invoke.invokeID, result, error);
                        DateTime dt2 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorGetCurrentGUIDs InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dt2 - dt).TotalMilliseconds); }

                        break;
                    }

                // SetUser is the first of three user operations, ids 4010 to 4012. They share the
                // decode, handler and InvokeParseResult steps.
                case OPID_asnUMReplicatorSetUser:
                    {
                        AsnUMReplicatorSetUserArgument argument = new AsnUMReplicatorSetUserArgument();
                        AsnUMReplicatorSetUserResult result = new AsnUMReplicatorSetUserResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(decodeBuffer);

                        DateTime dt = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorSetUser InvokeID:" + invoke.invokeID.mValue.ToString()); }
                        InvokeResult invRet = OnInvoke_asnUMReplicatorSetUser(argument, result, error);
                        nRet = InvokeParseResult(invRet, OPID_asnUMReplicatorSetUser, invoke.invokeID, result, error);
                        DateTime dt2 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorSetUser InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dt2 - dt).TotalMilliseconds); }

                        break;
                    }

                // RemoveUser follows the same steps, with its own argument and result types.
                case OPID_asnUMReplicatorRemoveUser:
                    {
                        AsnUMReplicatorRemoveUserArgument argument = new AsnUMReplicatorRemoveUserArgument();
                        AsnUMReplicatorRemoveUserResult result = new AsnUMReplicatorRemoveUserResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(decodeBuffer);

                        DateTime dt = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorRemoveUser InvokeID:" + invoke.invokeID.mValue.ToString()); }
                        InvokeResult invRet = OnInvoke_asnUMReplicatorRemoveUser(argument, result, error);
                        nRet = InvokeParseResult(invRet, OPID_asnUMReplicatorRemoveUser, invoke.invokeID, result, error);
                        DateTime dt2 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorRemoveUser InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dt2 - dt).TotalMilliseconds); }

                        break;
                    }

                // The block transfer of users is decoded as a single argument in one invoke. Its
                // size is bounded only by the received octet string.
                case OPID_asnUMReplicatorBlockTransferUsers:
                    {
                        AsnUMReplicatorBlockTransferUsersArgument argument = new AsnUMReplicatorBlockTransferUsersArgument();
                        AsnUMReplicatorBlockTransferUsersResult result = new AsnUMReplicatorBlockTransferUsersResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(decodeBuffer);

                        DateTime dt = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorBlockTransferUsers InvokeID:" + invoke.invokeID.mValue.ToString()); }
                        InvokeResult invRet = OnInvoke_asnUMReplicatorBlockTransferUsers(argument, result, error);
                        nRet = InvokeParseResult(invRet, OPID_asnUMReplicatorBlockTransferUsers, invoke.invokeID, result, error);
                        DateTime dt2 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorBlockTransferUsers InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dt2 - dt).TotalMilliseconds); }

                        break;
                    }

                // The group operations, ids 4020 to 4022, mirror the user operations case for
                // case.
                case OPID_asnUMReplicatorSetGroup:
                    {
                        AsnUMReplicatorSetGroupArgument argument = new AsnUMReplicatorSetGroupArgument();
                        AsnUMReplicatorSetGroupResult result = new AsnUMReplicatorSetGroupResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(decodeBuffer);

                        DateTime dt = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorSetGroup InvokeID:" + invoke.invokeID.mValue.ToString()); }
                        InvokeResult invRet = OnInvoke_asnUMReplicatorSetGroup(argument, result, error);
                        nRet = InvokeParseResult(invRet, OPID_asnUMReplicatorSetGroup, invoke.invokeID, result, error);
                        DateTime dt2 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorSetGroup InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dt2 - dt).TotalMilliseconds); }

                        break;
                    }

                case OPID_asnUMReplicatorRemoveGroup:
                    {
                        AsnUMReplicatorRemoveGroupArgument argument = new AsnUMReplicatorRemoveGroupArgument();
                        AsnUMReplicatorRemoveGroupResult result = new AsnUMReplicatorRemoveGroupResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(decodeBuffer);

                        DateTime dt = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorRemoveGroup InvokeID:" + invoke.invokeID.mValue.ToString()); }
                        InvokeResult invRet = OnInvoke_asnUMReplicatorRemoveGroup(argument, result, error);
                        nRet = InvokeParseResult(invRet, OPID_asnUMReplicatorRemoveGroup, invoke.invokeID, result, error);
                        DateTime dt2 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorRemoveGroup InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dt2 - dt).TotalMilliseconds); }

                        break;
                    }

                // Block transfer of groups follows the same single-argument pattern as the user
                // block transfer.
                case OPID_asnUMReplicatorBlockTransferGroups:
                    {
                        AsnUMReplicatorBlockTransferGroupsArgument argument = new AsnUMReplicatorBlockTransferGroupsArgument();
                        AsnUMReplicatorBlockTransferGroupsResult result = new AsnUMReplicatorBlockTransferGroupsResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(decodeBuffer);

                        DateTime dt = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorBlockTransferGroups InvokeID:" + invoke.invokeID.mValue.ToString()); }
                        InvokeResult invRet = OnInvoke_asnUMReplicatorBlockTransferGroups(argument, result, error);
                        nRet = InvokeParseResult(invRet, OPID_asnUMReplicatorBlockTransferGroups, invoke.invokeID, result, error);
                        DateTime dt2 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorBlockTransferGroups InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dt2 - dt).TotalMilliseconds); }

                        break;
                    }

                // The computer operations, ids 4030 to 4032, complete the mirrored set of set,
                // remove and block transfer.
                case OPID_asnUMReplicatorSetComputer:
                    {
                        AsnUMReplicatorSetComputerArgument argument = new AsnUMReplicatorSetComputerArgument();
                        AsnUMReplicatorSetComputerResult result = new AsnUMReplicatorSetComputerResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(decodeBuffer);

                        DateTime dt = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorSetComputer InvokeID:" + invoke.invokeID.mValue.ToString()); }
                        InvokeResult invRet = OnInvoke_asnUMReplicatorSetComputer(argument, result, error);
                        nRet = InvokeParseResult(invRet, OPID_asnUMReplicatorSetComputer, invoke.invokeID, result, error);
                        DateTime dt2 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorSetComputer InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dt2 - dt).TotalMilliseconds); }

                        break;
                    }

                case OPID_asnUMReplicatorRemoveComputer:
                    {
                        AsnUMReplicatorRemoveComputerArgument argument = new AsnUMReplicatorRemoveComputerArgument();
                        AsnUMReplicatorRemoveComputerResult result = new AsnUMReplicatorRemoveComputerResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(decodeBuffer);

                        DateTime dt = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorRemoveComputer InvokeID:" + invoke.invokeID.mValue.ToString()); }
                        InvokeResult invRet = OnInvoke_asnUMReplicatorRemoveComputer(argument, result, error);
                        nRet = InvokeParseResult(invRet, OPID_asnUMReplicatorRemoveComputer, invoke.invokeID, result, error);
                        DateTime dt2 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorRemoveComputer InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dt2 - dt).TotalMilliseconds); }

                        break;
                    }

                // BlockTransferComputer is the last case. Any id not listed above leaves nRet at
                // 256.
                case OPID_asnUMReplicatorBlockTransferComputer:
                    {
                        AsnUMReplicatorBlockTransferComputerArgument argument = new AsnUMReplicatorBlockTransferComputerArgument();
                        AsnUMReplicatorBlockTransferComputerResult result = new AsnUMReplicatorBlockTransferComputerResult();
                        AsnRequestError error = new AsnRequestError();

                        argument.Decode(decodeBuffer);

                        DateTime dt = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorBlockTransferComputer InvokeID:" + invoke.invokeID.mValue.ToString()); }
                        InvokeResult invRet = OnInvoke_asnUMReplicatorBlockTransferComputer(argument, result, error);
                        nRet = InvokeParseResult(invRet, OPID_asnUMReplicatorBlockTransferComputer, invoke.invokeID, result, error);
                        DateTime dt2 = System.DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUMReplicatorBlockTransferComputer InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dt2 - dt).TotalMilliseconds); }

                        break;
                    }


            }

            // The result is either the default 256 or the value from the matched case's
            // InvokeParseResult call.
            return nRet;
        }

        /// <summary>
        /// These ids are matched by the inbound switch and sent by the outbound wrappers, so both
        /// sides of a link must agree on each value. Because they are const, other assemblies that
        /// use them compile the numbers in and must be rebuilt if a value changes. The numbers fall
        /// into groups: 4000 to 4005 for session operations, then blocks of ten for users, groups
        /// and computers.
        /// </summary>
        public const int OPID_asnUMReplicatorLogin = 4000;
        public const int OPID_asnUMReplicatorStartTransaction = 4001;
        public const int OPID_asnUMReplicatorCommitTransaction = 4002;
        public const int OPID_asnUMReplicatorRollbackTransaction = 4003;
        public const int OPID_asnUMReplicatorLogout = 4004;
        public const int OPID_asnUMReplicatorGetCurrentGUIDs = 4005;
        /// <summary>
        /// The user block starts at 4010, leaving 4006 to 4009 unassigned. Both the switch and the
        /// wrappers use only the listed values.
        /// </summary>
        public const int OPID_asnUMReplicatorSetUser = 4010;
        public const int OPID_asnUMReplicatorRemoveUser = 4011;
        public const int OPID_asnUMReplicatorBlockTransferUsers = 4012;
        /// <summary>
        /// The group block starts at 4020, ten above the user block, and keeps the same set,
        /// remove, transfer order.
        /// </summary>
        public const int OPID_asnUMReplicatorSetGroup = 4020;
        public const int OPID_asnUMReplicatorRemoveGroup = 4021;
        public const int OPID_asnUMReplicatorBlockTransferGroups = 4022;
        /// <summary>
        /// The computer block starts at 4030 with the same set, remove and transfer offsets of 0, 1
        /// and 2.
        /// </summary>
        public const int OPID_asnUMReplicatorSetComputer = 4030;
        public const int OPID_asnUMReplicatorRemoveComputer = 4031;
        public const int OPID_asnUMReplicatorBlockTransferComputer = 4032;
        /// <summary>
        /// Each outbound wrapper adds only its operation id and passes the caller's argument,
        /// result, error and timeout to AsnInvoke unchanged. The caller owns the result and error
        /// objects and reads them after the call. The long returned by AsnInvoke is handed back as
        /// is.
        /// </summary>
        public long Invoke_asnUMReplicatorLogin(AsnUMReplicatorLoginArgument argument, AsnUMReplicatorLoginResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorLogin);
        }
        public long Invoke_asnUMReplicatorStartTransaction(AsnUMReplicatorStartTransactionArgument argument, AsnUMReplicatorStartTransactionResult result, AsnRequestError error, int iTimeout)
        {
            // StartTransaction is sent with id 4001. Any order of transaction calls is left to the
            // caller.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorStartTransaction);
        }
        public long Invoke_asnUMReplicatorCommitTransaction(AsnUMReplicatorCommitTransactionArgument argument, AsnUMReplicatorCommitTransactionResult result, AsnRequestError error, int iTimeout)
        {
            // Commit is sent with id 4002. No local transaction state is kept or checked.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorCommitTransaction);
        }
        public long Invoke_asnUMReplicatorRollbackTransaction(AsnUMReplicatorRollbackTransactionArgument argument, AsnUMReplicatorRollbackTransactionResult result, AsnRequestError error, int iTimeout)
        {
            // Rollback is sent with id 4003. The wrapper is otherwise identical to commit.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorRollbackTransaction);
        }
        public long Invoke_asnUMReplicatorLogout(AsnUMReplicatorLogoutArgument argument, AsnUMReplicatorLogoutResult result, AsnRequestError error, int iTimeout)
        {
            // Logout is sent with id 4004. The wrapper does not close or reset anything locally.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorLogout);
        }
        public long Invoke_asnUMReplicatorGetCurrentGUIDs(AsnUMReplicatorGetCurrentGUIDsArgument argument, AsnUMReplicatorGetCurrentGUIDsResult result, AsnRequestError error, int iTimeout)
        {
            // GetCurrentGUIDs is sent with id 4005. The returned data comes back only through the
            // caller's result object.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorGetCurrentGUIDs);
        }
        public long Invoke_asnUMReplicatorSetUser(AsnUMReplicatorSetUserArgument argument, AsnUMReplicatorSetUserResult result, AsnRequestError error, int iTimeout)
        {
            // SetUser is sent with id 4010, the same value the inbound switch matches for that
            // operation.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorSetUser);
        }
        public long Invoke_asnUMReplicatorRemoveUser(AsnUMReplicatorRemoveUserArgument argument, AsnUMReplicatorRemoveUserResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorRemoveUser);
        }
        public long Invoke_asnUMReplicatorBlockTransferUsers(AsnUMReplicatorBlockTransferUsersArgument argument, AsnUMReplicatorBlockTransferUsersResult result, AsnRequestError error, int iTimeout)
        {
            // The users block transfer is sent with id 4012. It is one call, however many entries
            // the argument carries.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorBlockTransferUsers);
        }
        public long Invoke_asnUMReplicatorSetGroup(AsnUMReplicatorSetGroupArgument argument, AsnUMReplicatorSetGroupResult result, AsnRequestError error, int iTimeout)
        {
            // SetGroup is sent with id 4020, the start of the group block.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorSetGroup);
        }
        public long Invoke_asnUMReplicatorRemoveGroup(AsnUMReplicatorRemoveGroupArgument argument, AsnUMReplicatorRemoveGroupResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorRemoveGroup);
        }
        public long Invoke_asnUMReplicatorBlockTransferGroups(AsnUMReplicatorBlockTransferGroupsArgument argument, AsnUMReplicatorBlockTransferGroupsResult result, AsnRequestError error, int iTimeout)
        {
            // The groups block transfer is sent with id 4022, mirroring the users transfer at
            // 4012.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorBlockTransferGroups);
        }
        public long Invoke_asnUMReplicatorSetComputer(AsnUMReplicatorSetComputerArgument argument, AsnUMReplicatorSetComputerResult result, AsnRequestError error, int iTimeout)
        {
            // SetComputer is sent with id 4030, the start of the computer block.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorSetComputer);
        }
    }
}
