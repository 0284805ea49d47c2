/*
 * Maps an AV endpoint id to and from an ASN.1 choice with two alternatives: a bare endpoint
 * string, or a structure pairing an endpoint with a log endpoint. The private choice is fixed by
 * whichever constructor runs and decides how GetAsnObject serializes the public fields.
 */
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using IxmeRen;
using Utf8String = Com.Garlabex.Asn1.Runtime.Asn1UTF8String;

namespace RennoTro.Model
{
    public class AVEndpointId
    {
        /// <summary>
        /// Set only in the constructors, so assigning sLogEndpointId later does not switch an
        /// endpoint-only instance to the log endpoint form.
        /// </summary>
        private E_AV_ENDPOINTIDVALUE_TYPE eChoiceId;

        public string sEndpointId;
        public string sLogEndpointId;

        public AVEndpointId(string endpointId, string logEndpointId)
        {
            // ("ep1", "log1") selects the log endpoint choice; ("ep1", "") or ("ep1", "  ")
            // selects the plain choice and leaves sLogEndpointId null.
            if (!string.IsNullOrWhiteSpace(logEndpointId))
            {
                this.eChoiceId = E_AV_ENDPOINTIDVALUE_TYPE.LOGENDPOINTID;
                this.sEndpointId = endpointId;
                this.sLogEndpointId = logEndpointId;
                return;
            }

            //default u8Utf8String
            this.eChoiceId = E_AV_ENDPOINTIDVALUE_TYPE.U8SENDPOINTID;
            this.sEndpointId = endpointId;
        }


        internal AVEndpointId(AsnAVEndpointID asnObject)
        {
            if (asnObject == null)
            {
                // A null ASN.1 object leaves the choice and both strings at their defaults.
                return;
            }
            // The ASN.1 choice number is cast directly to the enum, so the two must keep the same
            // numbering.
            this.eChoiceId = (E_AV_ENDPOINTIDVALUE_TYPE)asnObject.ChoiceID;

            Asn1Type choiceValue = asnObject.GetElement();

            // A choice number outside the two handled cases leaves both strings null.
            switch (eChoiceId)
            {
                case E_AV_ENDPOINTIDVALUE_TYPE.U8SENDPOINTID:
                    this.sEndpointId = IxmeRen.Common.Asn1ToString((Asn1UTF8String)choiceValue);
                    this.sLogEndpointId = null;
                    break;

                case E_AV_ENDPOINTIDVALUE_TYPE.LOGENDPOINTID:

                    AsnAVLogEndpointID logEndpoint = (AsnAVLogEndpointID)choiceValue;
                    this.sEndpointId = IxmeRen.Common.Asn1ToString(logEndpoint.u8sEndpointID);
                    this.sLogEndpointId = IxmeRen.Common.Asn1ToString(logEndpoint.u8sLogEndpointID);
                    break;
            }
        }


        internal AsnAVEndpointID GetAsnObject()
        {
            Asn1Type choiceValue = null;

            switch (eChoiceId)
            {
                case E_AV_ENDPOINTIDVALUE_TYPE.U8SENDPOINTID:
                    choiceValue = IxmeRen.Common.EnsureAsn1String(sEndpointId);
                    break;

                case E_AV_ENDPOINTIDVALUE_TYPE.LOGENDPOINTID:
                    choiceValue = new AsnAVLogEndpointID(this.sEndpointId, this.sLogEndpointId);
                    break;

            }

            // For a choice outside the two handled cases the element passed here is null.
            return new AsnAVEndpointID((byte)eChoiceId, choiceValue);
        }

        public override string ToString()
        {
            string res = string.Format("AVEndpointId [EndpointId={0}] [LogEndpointId={1}]",
                sEndpointId, sLogEndpointId);


            return res;

        }
    }
}
