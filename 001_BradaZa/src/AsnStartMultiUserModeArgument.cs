/*
 * Encodes an argument that defines no fields of its own: a BER SEQUENCE whose contents, if any,
 * are all treated as extensions. Decode stores whatever it finds in extElem1. Encode writes that
 * content back before prepending the SEQUENCE header, and Print shows it inside braces.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
    public class AsnStartMultiUserModeArgument : Asn1Type
    {
        //Init functions
        public AsnStartMultiUserModeArgument()
        {
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public void Init()
        {
            extElem1 = null;
        }
        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Drops extensions left from any earlier decode before the new content is read.
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder lenHolder = new IntHolder();

            /* Process extensions, if any (i.e., SET, SEQUENCE, CHOICE,
               or structured open type) */

            if (!context.Expired())
            {
                // Catch and ignore extension elems, if any

                extElem1 = new Asn1OpenExt();

                // No component is recognised here, so every element inside the SEQUENCE is kept in
                // extElem1.
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }

            }
            else extElem1 = null;

            // For an indefinite-length SEQUENCE, the closing end-of-contents octets are read only
            // when this method matched the opening tag.
            if (explicitTagging && totalLen == Asn1Const.ASN1_INDEFINITE_LEN)
            { // read end-of-contents octets
                MatchTag(buffer, Asn1Tag.EOC);
            }
        } // Decode

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;

            /* Catch and encode elems, if any */

            if (extElem1 != null)
            {
                int encLen = extElem1.Encode(buffer, false);
                totalLen += encLen;
            }

            // With no extensions the result is an empty SEQUENCE; under BER's short length form
            // that is the two octets 30 00, so 2 is returned.
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        } // Encode

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        } // Print

        public Asn1OpenExt extElem1;
    }
}
