/*
 * Models a return-result problem code as an ASN.1 integer with three named values. Decoding defers
 * to the base integer. Encoding writes the bare content and adds the tag only when explicit
 * tagging is asked for.
 */
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace IxmeRen
{
    [ ComVisible(false)]
    public class ReturnResultProblem : Asn1Integer
    {
        public const int unrecognisedInvocation = 0;
        public const int resultResponseUnexpected = 1;
        public const int mistypedResult = 2;

        public ReturnResultProblem() { SetKey(_SimpleROSEValues._rtkey); }
        public ReturnResultProblem(long value_) : base(value_) { SetKey(_SimpleROSEValues._rtkey); }
        public override void Decode(Asn1BerDecodeBuffer buffer,
                                     bool explicitTagging,
                                     int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer,
                                    bool explicitTagging)
        {
            // The header length needs the content's byte count, so the content is encoded first.
            int totLen = base.Encode(buffer, false);

            if (explicitTagging)
            {
                totLen += buffer.EncodeTagAndLength(_TAG, totLen);
            }

            return totLen;
        }
    }
}
