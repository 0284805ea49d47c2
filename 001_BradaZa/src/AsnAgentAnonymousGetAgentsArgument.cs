/*
 * Represents a BER SEQUENCE with no fixed components, so its whole body is whatever extension
 * elements the input carries. Decode gathers them into extElem1, and Encode writes them back,
 * leaving an empty body when there are none.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
    public class AsnAgentAnonymousGetAgentsArgument : Asn1Type
    {

        // OpenExt field for decoding extensions
        public Asn1OpenExt extElem1 = null;

        public AsnAgentAnonymousGetAgentsArgument()
        {
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }

        public void Init()
        {
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder holder = new IntHolder();

            // An empty body leaves extElem1 null rather than an empty extension holder, so Print
            // shows no extElem1 line.
            if (context.Expired() == false)
            {
                extElem1 = new Asn1OpenExt();
                // Each call consumes one whole element, and the loop runs until the context
                // reports its content used up.
                while (context.Expired() == false)
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

            if ((explicitTagging) && (len == Asn1Type.INDEFINITE_LENGTH))
            {
                MatchTag(buffer, Asn1Tag.EOC); /* eat EOC */
            }
        }

        public override int /* length of value encoding in bytes */
            Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLen = 0;	/* total encoded length of type */

            /* encode extElem1 */
            if (extElem1 != null)
            {
                int encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }

            // With no extensions and explicit tagging, the result is just the 2-byte SEQUENCE
            // header with a zero length.
            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // print out open type unknown extensions
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
