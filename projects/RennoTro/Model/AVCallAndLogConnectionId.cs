/*
 * Holds a call id with endpoint and log endpoint ids as plain strings and converts them to and
 * from the matching ASN.1 structure field by field.
 */
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using IxmeRen;
using Utf8String = Com.Garlabex.Asn1.Runtime.Asn1UTF8String;

namespace RennoTro.Model
{
    public class AVCallAndLogConnectionId
    {
        public string sCallId;

        public string sEndpointId;
        public string sLogEndpointId;

        public AVCallAndLogConnectionId()
        {
            
        }

        /// <summary>
        /// A null ASN.1 object leaves all three fields null.
        /// </summary>
        internal AVCallAndLogConnectionId(AsnAVCallAndLogConnectionID asnObject)
        {
            if (asnObject == null)
            {
                return;
            }
            
            this.sCallId = IxmeRen.Common.Asn1ToString(asnObject.u8sCallID);

            this.sEndpointId = IxmeRen.Common.Asn1ToString(asnObject.u8sEndpointID);
            this.sLogEndpointId = IxmeRen.Common.Asn1ToString(asnObject.u8sLogEndpointID);
        }

        /// <summary>
        /// Each string goes through EnsureAsn1String, the helper the other model classes also use
        /// for outgoing strings.
        /// </summary>
        internal AsnAVCallAndLogConnectionID GetAsnObject()
        {
            AsnAVCallAndLogConnectionID res = new AsnAVCallAndLogConnectionID
            {
                u8sCallID = IxmeRen.Common.EnsureAsn1String(this.sCallId),

                u8sEndpointID = IxmeRen.Common.EnsureAsn1String(this.sEndpointId),
                u8sLogEndpointID = IxmeRen.Common.EnsureAsn1String(this.sLogEndpointId)
            };
            return res;
        }


    }
}
