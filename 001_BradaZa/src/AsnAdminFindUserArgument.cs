/*
 * Carries a user search request as a BER SEQUENCE of a required find choice, a required INTEGER
 * result limit and optional unknown extension components. Decode peeks at the first tag to check
 * that it opens one of the choice's two alternatives, then reads the limit and collects the rest
 * into extElem1. Encode writes these parts in reverse order and adds the SEQUENCE header only for
 * explicit tagging. Print shows whichever fields are set.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;

    public class AsnAdminFindUserArgument : Asn1Type
    {
        public AsnAdminFindUserArgument()
        {
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }
        public AsnAdminFindUserArgument_find find;

        public Asn1Integer iMaxResults;
        public Asn1OpenExt extElem1;

        public AsnAdminFindUserArgument(AsnAdminFindUserArgument_find find_, Asn1Integer iMaxResults_)
        {
            find = find_;
            iMaxResults = iMaxResults_;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        public AsnAdminFindUserArgument(AsnAdminFindUserArgument_find find_, long  iMaxResults_)
        {
            find = find_;
            iMaxResults = new Asn1Integer(iMaxResults_);
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        public void Init()
        {
            find = null;
            iMaxResults = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool  explicitTagging, 
            int implicitLength)
        {
            int sublen;
            // lenHolder is filled only by MatchElemTag. At the find step no such call has run yet.
            IntHolder lenHolder = new IntHolder();
            Asn1Tag tag = new Asn1Tag();

            // Sequence

            sublen = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
            // Resets all fields so a reused instance keeps nothing from a previous decode.
            Init();
            Asn1BerDecodeContext decodeCtxt =
                new Asn1BerDecodeContext (buffer, sublen);
            // Set only when the first component's tag opens one of the choice alternatives. The
            // check after the peek depends on it.
            bool tagMatched = false;

            // decode 'find'

            if (!decodeCtxt.Expired()) {
                tag = buffer.PeekTag();
                
                // check the known alternatives
                if (tag.Equals(0x80, 0x0000, 0x0000) || tag.Equals(0x80, 0x0000, 0x0001)) {
                    
                    find = new AsnAdminFindUserArgument_find();
                    find.Decode (buffer, /*explicitTagging*/ true, 
                        lenHolder.mValue);
                    tagMatched = true;
                }
            }
            if (!tagMatched) {
                // Required element missing
                throw
                    new Asn1MissingRequiredException(buffer);
            }

            // Universal tag 2 is INTEGER. It must come directly after the choice, or decoding
            // throws.
            if (decodeCtxt.MatchElemTag(0x00, 0x0000, 0x0002, lenHolder, /*explicitTagging*/ false)) 
            {
                iMaxResults = new Asn1Integer();
                iMaxResults.Decode(buffer, /*explicitTagging*/ true, lenHolder.mValue);
            }
            else 
            {
                // Required element missing
                throw new Asn1MissingRequiredException(buffer);
            }
            if (!decodeCtxt.Expired()) {

                            
                tag = buffer.PeekTag();
                // A second INTEGER after the limit is an ordering error. Any other tag starts the
                // extension components, which are read until the sequence length runs out.
                if (tag.Equals(0x00, 0x0000, 0x0002)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!decodeCtxt.Expired()) {
                    extElem1.DecodeComponent (buffer);
                }
            }

            else 
                extElem1 = null;
            // Consumes the end-of-contents marker of an explicitly tagged, indefinite-length
            // sequence.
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

            // Written extension, limit, then choice, the reverse of decode order, so the choice
            // comes first in the output bytes.
            if (extElem1 != null) {
                elemEncodedLength = extElem1.Encode(buffer, /*explicitTagging*/ false);
                totalEncodedLength += elemEncodedLength;
            }
            // Both iMaxResults and find are dereferenced without checks and must be set before
            // Encode.
            elemEncodedLength = iMaxResults.Encode(buffer, /*explicitTagging*/ true);
            totalEncodedLength += elemEncodedLength;
            elemEncodedLength = find.Encode(buffer, /*explicitTagging*/ true);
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
            // Null fields are skipped, and the choice prints its own content at the next level.
            if (find != null) find.Print(_out, "find", _level + 1);
            if (iMaxResults != null) iMaxResults.Print(_out, "iMaxResults", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } // End of AsnAdminFindUserArgument type
}
