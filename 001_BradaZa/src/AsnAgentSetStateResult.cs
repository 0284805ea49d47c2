/*
 * Handles the BER form of a SEQUENCE that has no fixed components, only optional extension
 * elements. Decode consumes the optional SEQUENCE tag, clears state through Init and puts any
 * remaining elements into extElem1. Encode writes extElem1 if it is set and then the header, and
 * Print shows the value as a braced block.
 */
namespace BradaZa
{
    /// Summary description for UC_Server_Access_Protocol_AgentValues/1.AsnAgentSetStateResult.
    public class AsnAgentSetStateResult : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        /// <summary>
        /// Null after decoding an empty sequence; Encode then returns 0 when explicitTagging is
        /// false, or just the header size otherwise.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
        public AsnAgentSetStateResult()
        {
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }
        public void Init()
        {
            extElem1 = null;
        }
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer,
                 bool explicitTagging, int implicitLength)
        {
            // When explicitTagging is false, implicitLength from the caller bounds the context
            // instead of a matched SEQUENCE length.
            int decodedLength = (explicitTagging) ?
               MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext causeCtxt = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, decodedLength);
            Com.Garlabex.Asn1.Runtime.IntHolder lenVal = new Com.Garlabex.Asn1.Runtime.IntHolder();

            if (!causeCtxt.Expired())
            {

                // DecodeComponent is called once per element until the sequence length is spent,
                // so several unknown elements accumulate in one container.
                extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                while (!causeCtxt.Expired()) extElem1.DecodeComponent(buffer);
            }
            else extElem1 = null;

            if (explicitTagging && decodedLength == -9999)
            { // read end-of-contents bytes
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }

        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer,
                 bool explicitTagging)
        {
            int totalEncodedLength = 0;
            int encodedLength;



            if (extElem1 != null)
            {
                encodedLength = ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Encode(buffer, false);
                totalEncodedLength += encodedLength;
            }

            if (explicitTagging)
            {
                // For an empty result the total is 0, so only the header bytes for a zero length
                // are added.
                totalEncodedLength +=
                   buffer.EncodeTagAndLength
                      (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalEncodedLength);
            }
            return totalEncodedLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");


            if (extElem1 != null) ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
