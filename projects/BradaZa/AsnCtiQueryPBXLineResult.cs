/*
 * Holds the result of a PBX line query, a required list of UTF8 strings plus any unknown trailing
 * elements, and converts it to and from a BER SEQUENCE. Decode clears the fields, requires the
 * list as a constructed SEQUENCE and puts the rest into extElem1. Encode writes the extensions,
 * then the list, then the optional header. Print dumps the non-null fields with indentation.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnCtiQueryPBXLineResult : Asn1Type
    {

        /// <summary>
        /// Decoded and encoded by UTF8StringList itself; here it is handled only as a whole
        /// SEQUENCE.
        /// </summary>
        public UTF8StringList seqLinesFound;
        public Asn1OpenExt extElem1;

        public AsnCtiQueryPBXLineResult ()
        {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public AsnCtiQueryPBXLineResult (UTF8StringList seqLinesFound_)
        {
            seqLinesFound = seqLinesFound_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public void Init()
        {
                seqLinesFound = null;
                extElem1 = null;
        }

        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int elmtLen1 = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, elmtLen1);
            IntHolder lenHolder = new IntHolder();

            // 0x20 with tag 16 is a constructed universal SEQUENCE, the list. Without it, decoding
            // throws Asn1MissingRequiredException, even for an otherwise valid SEQUENCE.
            if (context.MatchElemTag((short)0x00, (short)0x20, 16, lenHolder, false)) {
                seqLinesFound = new UTF8StringList();
                seqLinesFound.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (!context.Expired()) {
                Asn1Tag peekedTag = buffer.PeekTag();
                // A second SEQUENCE after the list is treated as a root field out of order, so any
                // extension tagged as a universal SEQUENCE is rejected too.
                if (peekedTag.Equals((short)0x00, (short)0x20, 16))
                    throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) extElem1.DecodeComponent(buffer);
            }
            else {
                extElem1 = null;
            }

            // When the matched length was -9999, the end-of-contents tag is read as well.
            if (explicitTagging && elmtLen1 == -9999) MatchTag(buffer, Asn1Tag.EOC); 
        }

        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodeLength = 0;
            if (extElem1 != null) {
                encodeLength += extElem1.Encode(buffer, false);
            }

            // The list is required; a null seqLinesFound throws NullReferenceException here.
            encodeLength += seqLinesFound.Encode(buffer, true);

            if (explicitTagging) {
                encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
            }
            return encodeLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);_out.WriteLine(_varName + " {");

            if (seqLinesFound != null)
                seqLinesFound.Print(_out, "seqLinesFound", _level+1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level+1);

            Indent(_out, _level);_out.WriteLine("}");
        }
    }
}
