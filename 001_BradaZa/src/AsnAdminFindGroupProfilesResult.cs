/*
 * Holds the result of a group profile search as a BER SEQUENCE with one required
 * AsnGroupProfileList and optional unknown extension components. Decode requires the list first
 * and then collects any trailing components into extElem1. Encode writes the extension, then the
 * list, then the outer SEQUENCE header when explicit tagging is set. Print nests the list one
 * indent level deeper.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;

    public class AsnAdminFindGroupProfilesResult : Asn1Type
    {
        public AsnAdminFindGroupProfilesResult()
        {
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }
        public AsnGroupProfileList listGroupProfiles;
        public Asn1OpenExt extElem1;

        public AsnAdminFindGroupProfilesResult(AsnGroupProfileList listGroupProfiles_)
        {
            listGroupProfiles = listGroupProfiles_;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        public void Init()
        {
            listGroupProfiles = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool  explicitTagging, 
            int implicitLength)
        {
            int sublen;
            Asn1Tag tag = new Asn1Tag();

            // Sequence

            sublen = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
            // Clearing the fields first means a failed decode leaves nulls, not stale data.
            Init();
            Asn1BerDecodeContext decodeCtxt =
                new Asn1BerDecodeContext (buffer, sublen);
            IntHolder lenHolder = new IntHolder();
            // Constructed universal tag 16 is SEQUENCE, which the list must start with. The list
            // then reads its own tag and length, as it is decoded with explicit tagging.
            if (decodeCtxt.MatchElemTag(0x00, 0x0020, 0x0010, lenHolder, /*explicitTagging*/ false)) 
            {
                listGroupProfiles = new AsnGroupProfileList();
                listGroupProfiles.Decode(buffer, /*explicitTagging*/ true, lenHolder.mValue);
            }
            else 
            {
                // Required element missing
                throw new Asn1MissingRequiredException(buffer);
            }
            if (!decodeCtxt.Expired()) {

                            
                tag = buffer.PeekTag();
                // Trailing content is treated as extension data, but a second SEQUENCE here is an
                // ordering error and throws.
                if (tag.Equals(0x00, 0x0020, 0x0010)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!decodeCtxt.Expired()) {
                    extElem1.DecodeComponent (buffer);
                }
            }

            else 
                extElem1 = null;
            // Consumes the end-of-contents marker that closes an indefinite-length sequence when
            // this type read the outer tag.
            if (explicitTagging && (sublen == ASN1_INDEFINITE_LENGTH)) 
            {
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
            return;
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0;
            int elemEncodedLength;

            // Encoding is the reverse of decoding, extension first, so the list appears first in
            // the output bytes.
            if (extElem1 != null) {
                elemEncodedLength = extElem1.Encode(buffer, /*explicitTagging*/ false);
                totalEncodedLength += elemEncodedLength;
            }
            // listGroupProfiles is dereferenced without a null check and must be set before
            // Encode.
            elemEncodedLength = listGroupProfiles.Encode(buffer, /*explicitTagging*/ true);
            totalEncodedLength += elemEncodedLength;
            if (explicitTagging) 
            {
                totalEncodedLength += buffer.EncodeTagAndLength
                    (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalEncodedLength);
            }
            return totalEncodedLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (listGroupProfiles != null) listGroupProfiles.Print
                (_out, "listGroupProfiles", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } // End of AsnAdminFindGroupProfilesResult type
}
