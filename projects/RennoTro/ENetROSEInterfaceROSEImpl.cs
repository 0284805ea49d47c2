/*
 * Routes an incoming ROSE invoke through a fixed chain of handler groups until one of them claims
 * the operation, then logs the invoke, the result and the time taken. The shared static logger on
 * SnaccROSEBase is the only state touched besides the PDU that each handler receives.
 */
using BradaZa;
using IxmeRen;
using Jallavik.Shared.Common;
using System;
using RennoTro;

namespace RennoTro
{
    public class ENetROSEInterfaceROSEImpl : ENetROSEInterfaceROSE
    {
        public override long OnInvoke(InvokePDU pinvoke)
        {
            // The invoke id and operation code are used only in the log line below; they play no
            // part in the routing.
            long invokeid = ((global::Com.Garlabex.Asn1.Runtime.Asn1Integer)pinvoke.invokeID).mValue;
            long operation = pinvoke.operationValue.mValue;

            // The timing starts before the first handler, so it covers every group tried and not
            // just the one that answered.
            DateTime dtStart = DateTime.UtcNow;

            // ROSE_REJECT_UNKNOWNOPERATION acts as the "not handled" result: it seeds the chain so the
            // first handler runs, and it is returned unchanged if no group claims the operation.
            long Result = ROSE_REJECT_UNKNOWNOPERATION;
            // The order of these checks matters. The first group to return anything other than
            // ROSE_REJECT_UNKNOWNOPERATION wins and all later groups are skipped, so an operation
            // known to two groups goes to the earlier one.
            if (Result == ROSE_REJECT_UNKNOWNOPERATION)
                Result = OnInvokeENetUC_TransportROSE(pinvoke);
            if (Result == ROSE_REJECT_UNKNOWNOPERATION)
                Result = OnInvokeENetUC_AuthROSE(pinvoke);
            if (Result == ROSE_REJECT_UNKNOWNOPERATION)
                Result = OnInvokeENetROSEInterfaceROSE(pinvoke);
            if (Result == ROSE_REJECT_UNKNOWNOPERATION)
                Result = OnInvokeENetUC_CommonROSE(pinvoke);
            if (Result == ROSE_REJECT_UNKNOWNOPERATION)
                Result = OnInvokeENetUC_AVROSE(pinvoke);
            if (Result == ROSE_REJECT_UNKNOWNOPERATION)
                Result = OnInvokeENetUC_AdminROSE(pinvoke);
            if (Result == ROSE_REJECT_UNKNOWNOPERATION)
                Result = OnInvokeENetUC_CTIROSE(pinvoke);
            if (Result == ROSE_REJECT_UNKNOWNOPERATION)
                Result = OnInvokeENetUC_UMReplicatorROSE(pinvoke);
            if (Result == ROSE_REJECT_UNKNOWNOPERATION)
                Result = OnInvokeENetUC_ChatV2ROSE(pinvoke);
            if (Result == ROSE_REJECT_UNKNOWNOPERATION)
                Result = OnInvokeENetUC_JournalROSE(pinvoke);
            if (Result == ROSE_REJECT_UNKNOWNOPERATION)
                Result = OnInvokeENetUC_PresenceV2ROSE(pinvoke);
            if (Result == ROSE_REJECT_UNKNOWNOPERATION)
                Result = OnInvokeENetUC_ClientContentROSE(pinvoke);
            if (Result == ROSE_REJECT_UNKNOWNOPERATION)
                Result = OnInvokeENetUC_ClientUpdateROSE(pinvoke);
            if (Result == ROSE_REJECT_UNKNOWNOPERATION)
                Result = OnInvokeENetUC_SystemROSE(pinvoke);

            TimeSpan duration = DateTime.UtcNow - dtStart;

            // The IsInfoEnabled guard skips formatting when info logging is off. Casting Result to
            // E_PROTOCOLERROR logs its name beside the number; a value with no named member prints
            // as a number.
            if(SnaccROSEBase.m_Log.IsInfoEnabled) SnaccROSEBase.m_Log.Info("ENetROSEInterface/OnInvoke [Invoke={0}/{1}] [Result={2}/{3}] [Time={4}ms]", invokeid, operation, Result, (E_PROTOCOLERROR)Result, duration.TotalMilliseconds);
            return Result;
        }
    }
}
