/*
 * A BER SEQUENCE that declares no fields; any components it carries are kept unparsed in extElem1.
 * Decode clears extElem1, then, if the contents are not empty, hands each remaining component to
 * extElem1.DecodeComponent. Encode writes those components and, only under explicit tagging, the
 * SEQUENCE tag and their total length.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnRequestSTUNandTURNArgument: Asn1Type
    {
        public Asn1OpenExt extElem1  = null;

        public AsnRequestSTUNandTURNArgument()
        {
SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        public void Init()
        {
            extElem1 = null;
        }

        public override void  Decode(Asn1BerDecodeBuffer buffer,
        bool explicitTagging, int implicitLength)
        {
            int implicitLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLen);
            IntHolder lenHolder = new IntHolder();
            // Nothing in the contents means extElem1 stays null, and Encode then produces zero
            // contents bytes.
            if (context.Expired() == false)
            {
                extElem1 = new Asn1OpenExt();
            while (!context.Expired())
                extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;

            // The -9999 return from MatchTag is the case in which an end-of-contents tag follows
            // and must be consumed.
            if (explicitTagging && (implicitLen == -9999))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0, seqLen;

            if (extElem1 != null)
            {
                seqLen = extElem1.Encode(buffer, false);
                totalLen += seqLen;
            }

            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
