/*
 * Holds the result of adding a group profile as a BER SEQUENCE with one required BOOLEAN and an
 * open slot for unknown extension components. Decode reads the BOOLEAN first, then gathers any
 * remaining content into extElem1. Encode writes the same parts in reverse order and adds the
 * SEQUENCE header only when explicit tagging is requested. Print walks whichever fields are set.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;

    public class AsnAdminAddGroupProfileResult : Asn1Type
    {
        public AsnAdminAddGroupProfileResult()
        {
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }
        public Asn1Boolean bSuccess;
        public Asn1OpenExt extElem1;

        public AsnAdminAddGroupProfileResult(Asn1Boolean bSuccess_)
        {
            bSuccess = bSuccess_;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        public AsnAdminAddGroupProfileResult(bool  bSuccess_)
        {
            bSuccess = new Asn1Boolean(bSuccess_);
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        public void Init()
        {
            bSuccess = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool  explicitTagging, 
            int implicitLength)
        {
            int sublen;
            Asn1Tag tag = new Asn1Tag();

            // Sequence

            sublen = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
            // Fields are cleared first, so a reused instance never keeps a flag or extension from
            // an earlier decode.
            Init();
            Asn1BerDecodeContext decodeCtxt =
                new Asn1BerDecodeContext (buffer, sublen);
            IntHolder lenHolder = new IntHolder();
            // Universal class, primitive form, tag number 1 is BOOLEAN. The child is decoded with
            // explicit tagging, so it reads its own tag and length.
            if (decodeCtxt.MatchElemTag(0x00, 0x0000, 0x0001, lenHolder, /*explicitTagging*/ false)) 
            {
                bSuccess = new Asn1Boolean();
                bSuccess.Decode(buffer, /*explicitTagging*/ true, lenHolder.mValue);
            }
            else 
            {
                // Required element missing
                throw new Asn1MissingRequiredException(buffer);
            }
            if (!decodeCtxt.Expired()) {

                            
                tag = buffer.PeekTag();
                // Content left after the BOOLEAN is taken as extension data. A second BOOLEAN here
                // breaks the sequence order and is rejected before any extension is read.
                if (tag.Equals(0x00, 0x0000, 0x0001)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!decodeCtxt.Expired()) {
                    extElem1.DecodeComponent (buffer);
                }
            }

            else 
                extElem1 = null;
            // An indefinite-length sequence ends with an end-of-contents marker, which must be
            // consumed so the buffer is left at the following element.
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

            // Parts go in extension first and BOOLEAN last, the reverse of decode order, matching
            // an encode buffer filled from its end.
            if (extElem1 != null) {
                elemEncodedLength = extElem1.Encode(buffer, /*explicitTagging*/ false);
                totalEncodedLength += elemEncodedLength;
            }
            // bSuccess is used without a null check, so it must be set before Encode is called.
            elemEncodedLength = bSuccess.Encode(buffer, /*explicitTagging*/ true);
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
            if (bSuccess != null) bSuccess.Print
                (_out, "bSuccess", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } // End of AsnAdminAddGroupProfileResult type
}
