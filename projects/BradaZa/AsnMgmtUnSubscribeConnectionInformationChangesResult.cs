/*
 * A SEQUENCE with no root members, only an optional run of extension elements. Decode treats every
 * element inside the SEQUENCE as an extension and stores them all in extElem1, leaving it null
 * when the content is empty. Encode writes them back, then the SEQUENCE header if explicitTagging
 * is set.
 */
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnMgmtUnSubscribeConnectionInformationChangesResult : Asn1Type
    {
        /* open type extension marker */
        public Asn1OpenExt extElem1;




        public AsnMgmtUnSubscribeConnectionInformationChangesResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            extElem1 = null;
        }

        /// <summary>
        /// With no root members, no tag is checked before the extension loop, so any element inside
        /// the SEQUENCE is accepted.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder tagLen = new IntHolder();

            // decode extension elements
            if (!context.Expired())
            {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) extElem1.DecodeComponent(buffer);
            }
            else extElem1 = null;

            if (explicitTagging && totalLength == -9999)
                MatchTag(buffer, Asn1Tag.EOC);

        } // decode

        /// <summary>
        /// With extElem1 null and explicitTagging true, the output is an empty SEQUENCE: just its
        /// tag and a zero length, two bytes in BER.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0;
            int encodedLength;

            // encode extension elements
            if (extElem1 != null)
            {
                encodedLength = extElem1.Encode(buffer, false);
                totalEncodedLength += encodedLength;
            }

            if (explicitTagging)
            {
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }

            return totalEncodedLength;
        } // encode

        /// <summary>
        /// Prints only the braces when there are no extensions, so an empty result still shows up
        /// in a dump.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
