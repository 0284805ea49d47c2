/*
 * Decodes, encodes and prints a BER SEQUENCE with no fixed components, whose only content is
 * whatever extension elements follow. Decode reads the optional SEQUENCE header, resets the field
 * through Init, then gathers every remaining element of the sequence into extElem1. Encode writes
 * extElem1 and then the header, and Print dumps the value as a nested block.
 */
namespace BradaZa
{
    /// Summary description for UC_Server_Access_Protocol_AgentValues/1.AsnAgentMonitorStopResult.
    public class AsnAgentMonitorStopResult : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        /// <summary>
        /// Holds the unknown trailing elements collected during Decode; it is null when the
        /// sequence is empty, and Encode then writes no content.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
        public AsnAgentMonitorStopResult()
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
            int decodedLength = (explicitTagging) ?
               MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
            // Clearing first keeps a reused instance from carrying an extension over from an
            // earlier decode.
            Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext causeCtxt = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, decodedLength);
            Com.Garlabex.Asn1.Runtime.IntHolder lenVal = new Com.Garlabex.Asn1.Runtime.IntHolder();

            // An empty sequence leaves the context expired at once, so extElem1 stays null rather
            // than holding an empty container.
            if (!causeCtxt.Expired())
            {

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

            // With explicitTagging false the caller adds its own tag, so only the content length
            // is returned.
            if (explicitTagging)
            {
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
