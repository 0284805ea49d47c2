/*
 * Carries a group profile search request as a BER SEQUENCE: a required INTEGER filter, a required
 * UTF8String parameter and optional unknown extension components. Decode reads the two required
 * fields in that fixed order and puts any remaining components into extElem1. Encode writes them
 * back in reverse order and adds the SEQUENCE header only for explicit tagging. The long/string
 * constructor wraps plain values in their ASN.1 types.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;

    public class AsnAdminFindGroupProfilesArgument : Asn1Type
    {
        public AsnAdminFindGroupProfilesArgument()
        {
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }
        public Asn1Integer iSearchFilter;
        public Asn1UTF8String u8sStringParameter;
        public Asn1OpenExt extElem1;

        public AsnAdminFindGroupProfilesArgument(Asn1Integer iSearchFilter_, Asn1UTF8String u8sStringParameter_)
        {
            iSearchFilter = iSearchFilter_;
            u8sStringParameter = u8sStringParameter_;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Wraps the plain values. The filter is stored as a general INTEGER, not as the filter
        /// enumeration type.
        /// </summary>
        public AsnAdminFindGroupProfilesArgument(long  iSearchFilter_, string  u8sStringParameter_)
        {
            iSearchFilter = new Asn1Integer(iSearchFilter_);
            u8sStringParameter = new Asn1UTF8String(u8sStringParameter_);
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        public void Init()
        {
            iSearchFilter = null;
            u8sStringParameter = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool  explicitTagging, 
            int implicitLength)
        {
            int sublen;
            Asn1Tag tag = new Asn1Tag();

            // Sequence

            sublen = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
            // Clears all three fields so no value from an earlier decode survives a partial or
            // failed one.
            Init();
            Asn1BerDecodeContext decodeCtxt =
                new Asn1BerDecodeContext (buffer, sublen);
            IntHolder lenHolder = new IntHolder();
            // Universal tag 2 is INTEGER and must come first. Without it decoding stops with a
            // missing-required error before the string is looked at.
            if (decodeCtxt.MatchElemTag(0x00, 0x0000, 0x0002, lenHolder, /*explicitTagging*/ false)) 
            {
                iSearchFilter = new Asn1Integer();
                iSearchFilter.Decode(buffer, /*explicitTagging*/ true, lenHolder.mValue);
            }
            else 
            {
                // Required element missing
                throw new Asn1MissingRequiredException(buffer);
            }
            // Universal tag 12 is UTF8String and must follow the INTEGER directly. If the order is
            // swapped, this check fails and decoding throws.
            if (decodeCtxt.MatchElemTag(0x00, 0x0000, 0x000C, lenHolder, /*explicitTagging*/ false)) 
            {
                u8sStringParameter = new Asn1UTF8String();
                u8sStringParameter.Decode(buffer, /*explicitTagging*/ true, lenHolder.mValue);
            }
            else 
            {
                // Required element missing
                throw new Asn1MissingRequiredException(buffer);
            }
            if (!decodeCtxt.Expired()) {

                            
                tag = buffer.PeekTag();
                // Extra content after both required fields must not repeat either of their tags. A
                // third INTEGER or a second string throws an ordering error instead of being kept
                // as an extension.
                if (tag.Equals(0x00, 0x0000, 0x0002) || tag.Equals(0x00, 0x0000, 0x000C)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // Every remaining component up to the end of the sequence length goes into the
                // same open extension holder.
                while (!decodeCtxt.Expired()) {
                    extElem1.DecodeComponent (buffer);
                }
            }

            else 
                extElem1 = null;
            // With indefinite length the sequence closes with an end-of-contents marker, consumed
            // here only when this type owns the outer tag.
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

            // Components go in reverse of decode order, extension, then string, then integer, so
            // the finished bytes read integer first. Both required fields must be non-null before
            // encoding.
            if (extElem1 != null) {
                elemEncodedLength = extElem1.Encode(buffer, /*explicitTagging*/ false);
                totalEncodedLength += elemEncodedLength;
            }
            elemEncodedLength = u8sStringParameter.Encode(buffer, /*explicitTagging*/ true);
            totalEncodedLength += elemEncodedLength;
            elemEncodedLength = iSearchFilter.Encode(buffer, /*explicitTagging*/ true);
            totalEncodedLength += elemEncodedLength;
            // The header wraps the summed length of all parts. For example, integer 3 (three
            // octets with header) plus an empty string (two octets) gives 5, and the SEQUENCE
            // header adds two more.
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
            if (iSearchFilter != null) iSearchFilter.Print(_out, "iSearchFilter", _level + 1);
            if (u8sStringParameter != null) u8sStringParameter.Print
                (_out, "u8sStringParameter", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } // End of AsnAdminFindGroupProfilesArgument type
}
