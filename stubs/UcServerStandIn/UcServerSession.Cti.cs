// Stand-in for the UC server: call forwarding of a line. Set and remove are accepted and printed
// with their optional parameters (ForwardMode, ForwardDestination).
using System.Linq;
using BradaZa;
using Com.Garlabex.Asn1.Runtime;

namespace UcServerStandIn
{
    public partial class UcServerSession
    {
        public override InvokeResult OnInvoke_asnCtiSetForward(AsnCtiSetForwardArgument argument, AsnCtiSetForwardResult result, AsnRequestError error)
        {
            Print($"{Name}: CtiSetForward {argument.u8sPhoneNumberFrom?.mValue} to {argument.u8sPhoneNumberTo?.mValue}{OptionalParams(argument.optionalParams)}");
            result.bSuccess = new Asn1Boolean(true);
            Complete(result);
            return InvokeResult.returnResult;
        }

        public override InvokeResult OnInvoke_asnCtiRemoveForward(AsnCtiRemoveForwardArgument argument, AsnCtiRemoveForwardResult result, AsnRequestError error)
        {
            Print($"{Name}: CtiRemoveForward {argument.u8sPhoneNumberFrom?.mValue}{OptionalParams(argument.optionalParams)}");
            result.bSuccess = new Asn1Boolean(true);
            Complete(result);
            return InvokeResult.returnResult;
        }

        /// <summary>", key=value" for each optional parameter sent, empty when none is.</summary>
        static string OptionalParams(AsnOptionalParameters p)
        {
            return string.Concat((p?.elements ?? new AsnOptionalParam[0]).Select(e =>
            {
                object v = e.value_?.GetElement();
                return $", {e.key?.mValue}={(v as Asn1Integer)?.mValue.ToString() ?? (v as Asn1UTF8String)?.mValue}";
            }));
        }
    }
}
