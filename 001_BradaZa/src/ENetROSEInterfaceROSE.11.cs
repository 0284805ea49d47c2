/*
 * Provides default handlers for four ACU invoke operations, dispatchers for two ACU events, and
 * five invoke entry points for ENetUC operation groups in the ROSE interface. Each virtual
 * OnInvoke_ handler returns UnknownOp until a subclass overrides it and fills the result or error
 * objects it is given. Each private OnEvent_ method passes an argument to every subscriber of the
 * matching public event, moving to the subscriber's thread when that subscriber's target requires
 * it. The OnInvokeENetUC_ methods parse the operation number and wrap the argument bytes in a BER
 * decode buffer, and each one that completes returns 256.
 */
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;
using System;
using System.ComponentModel;
namespace BradaZa
{
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
        /// <summary>
        /// Overrides replace this default; without one, the operation reports UnknownOp for any
        /// argument and leaves result and error untouched.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnACUGetfilelist(AsnACUGetFileListArgument argument, AsnACUGetFileListResult result, AsnRequestError error)
        {
            return SnaccROSEBase.InvokeResult.UnknownOp;
        }

        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnACUGetFile(AsnACUGetFileArgument argument, AsnACUGetFileResult result, AsnRequestError error)
        {
            return SnaccROSEBase.InvokeResult.UnknownOp;
        }

        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnACUGetOemInformation(AsnACUGetOemInformationArgument argument, AsnACUGetOemInformationResult result, AsnRequestError error)
        {
            return SnaccROSEBase.InvokeResult.UnknownOp;
        }

        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnACUCheckUpdateNow(AsnACUCheckUpdateNowArgument argument, AsnACUCheckUpdateNowResult result, AsnRequestError error)
        {
            return SnaccROSEBase.InvokeResult.UnknownOp;
        }
        /// <summary>
        /// Each subscriber receives the sender and the chunk argument, and a subscriber whose
        /// target implements ISynchronizeInvoke runs on that target's thread.
        /// </summary>
        public event asnACUOnFileChunk ACUOnFileChunk;
        private void OnEvent_asnACUOnFileChunk(AsnACUOnFileChunkArgument argument)
        {
            // Copying the event into a local means a handler removed on another thread between the
            // null check and the loop cannot turn the value null mid-dispatch.
            ENetROSEInterfaceROSE.asnACUOnFileChunk aSNACUOnFileChunk = this.ACUOnFileChunk;
            if (aSNACUOnFileChunk != null)
            {
                // Walking the invocation list instead of calling the multicast delegate gives each
                // handler its own try block, so a subscriber that throws is logged and the rest
                // still run.
                Delegate[] invocationList = aSNACUOnFileChunk.GetInvocationList();
                Delegate[] array = invocationList;
                for (int i = 0; i < array.Length; i++)
                {
                    ENetROSEInterfaceROSE.asnACUOnFileChunk @delegate = (ENetROSEInterfaceROSE.asnACUOnFileChunk)array[i];
                    ISynchronizeInvoke synchronizeInvoke = @delegate.Target as ISynchronizeInvoke;
                    try
                    {
                        // A blocking Invoke keeps handlers running one after another in list
                        // order, and handlers with no marshaling need, or with a null Target from
                        // a static method, run directly on the current thread.
                        if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                        {
                            synchronizeInvoke.Invoke(@delegate, new object[]
                            {
                                this, 
                                argument
                            });
                        }
                        else
                        {
                            @delegate(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is logged under the method's name and then swallowed, so
                        // it never reaches whoever raised the event.
                        IxmeRen.SnaccROSEBase.m_Log.ErrorException("OnEvent_asnACUOnFileChunk", ex);
                    }
                }
            }
        }

        public event asnACUOnSetNewStatus ACUOnSetNewStatus;
        /// <summary>
        /// Dispatches new status arguments with the same local copy, per-handler marshaling and
        /// per-handler logging as the file chunk event.
        /// </summary>
        private void OnEvent_asnACUOnSetNewStatus(AsnACUOnNewStatusArgument argument)
        {
            ENetROSEInterfaceROSE.asnACUOnSetNewStatus aSNACUOnSetNewStatus = this.ACUOnSetNewStatus;
            if (aSNACUOnSetNewStatus != null)
            {
                Delegate[] invocationList = aSNACUOnSetNewStatus.GetInvocationList();
                Delegate[] array = invocationList;
                for (int i = 0; i < array.Length; i++)
                {
                    ENetROSEInterfaceROSE.asnACUOnSetNewStatus @delegate = (ENetROSEInterfaceROSE.asnACUOnSetNewStatus)array[i];
                    ISynchronizeInvoke synchronizeInvoke = @delegate.Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchronizeInvoke != null && synchronizeInvoke.InvokeRequired)
                        {
                            synchronizeInvoke.Invoke(@delegate, new object[]
                            {
                                this, 
                                argument
                            });
                        }
                        else
                        {
                            @delegate(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        IxmeRen.SnaccROSEBase.m_Log.ErrorException("OnEvent_asnACUOnSetNewStatus", ex);
                    }
                }
            }
        }
        /// <summary>
        /// The switch for this group has no operation cases, so once parsing and the argument cast
        /// succeed the result is 256 whatever the operation number.
        /// </summary>
        public long OnInvokeENetUC_CommonROSE(InvokePDU invoke)
        {
            long num = 256L;
            // The operation value is converted to text and parsed back, and int.Parse throws if
            // that text is not an integer within int range, such as 3000000000.
            int num2 = int.Parse(invoke.operationValue.ToString());
            // An invoke without an argument returns the same 256 before any decode buffer is
            // built.
            if (invoke.argument == null)
            {
                return num;
            }
            // The argument must be an Asn1OctetString whose bytes are the BER-encoded argument,
            // and any other type throws InvalidCastException here, before the switch.
            Asn1BerDecodeBuffer asn1BerDecodeBuffer = new Asn1BerDecodeBuffer(((Asn1OctetString)invoke.argument).mValue);

            switch (num2)
            {
                default:
                    return 256L;
            }
        }
        /// <summary>
        /// Follows the same steps as OnInvokeENetUC_CommonROSE: parse, null check, buffer, then a
        /// switch whose only branch returns 256.
        /// </summary>
        public long OnInvokeENetUC_Common_AppointmentsROSE(InvokePDU invoke)
        {
            long num = 256L;
            int num2 = int.Parse(invoke.operationValue.ToString());
            if (invoke.argument == null)
            {
                return num;
            }
            Asn1BerDecodeBuffer asn1BerDecodeBuffer = new Asn1BerDecodeBuffer(((Asn1OctetString)invoke.argument).mValue);

            switch (num2)
            {
                default:
                    return 256L;
            }
        }
        public long OnInvokeENetUC_Common_AsnContactROSE(InvokePDU invoke)
        {
            long num = 256L;
            int num2 = int.Parse(invoke.operationValue.ToString());
            if (invoke.argument == null)
            {
                return num;
            }
            Asn1BerDecodeBuffer asn1BerDecodeBuffer = new Asn1BerDecodeBuffer(((Asn1OctetString)invoke.argument).mValue);

            switch (num2)
            {
                default:
                    return 256L;
            }
        }
        public long OnInvokeENetUC_Common_AuthROSE(InvokePDU invoke)
        {
            long num = 256L;
            int num2 = int.Parse(invoke.operationValue.ToString());
            if (invoke.argument == null)
            {
                return num;
            }
            Asn1BerDecodeBuffer asn1BerDecodeBuffer = new Asn1BerDecodeBuffer(((Asn1OctetString)invoke.argument).mValue);

            switch (num2)
            {
                default:
                    return 256L;
            }
        }
        /// <summary>
        /// Like the other group entry points, this returns 256 for every parsed operation number,
        /// with or without an argument.
        /// </summary>
        public long OnInvokeENetUC_Common_SIPCTIROSE(InvokePDU invoke)
        {
            long num = 256L;
            int num2 = int.Parse(invoke.operationValue.ToString());
            if (invoke.argument == null)
            {
                return num;
            }
            Asn1BerDecodeBuffer asn1BerDecodeBuffer = new Asn1BerDecodeBuffer(((Asn1OctetString)invoke.argument).mValue);

            switch (num2)
            {
                default:
                    return 256L;
            }
        }
    }
}
