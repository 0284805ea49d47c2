/*
 * Holds an ASN.1 SEQUENCE made of a required UTF8String location ID, an optional parameters
 * sequence and any extension additions, and converts it to and from BER. Decode reads the elements
 * in schema order and keeps whatever follows them as open extension data. Encode writes the
 * elements last to first and then the SEQUENCE header. Every constructor sets the same runtime key
 * from _UC_Server_Access_Protocol_MainValues.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnLocationInformationChangedArgument : Asn1Type
    {
        public Asn1UTF8String u8sLocationID;

        public AsnOptionalParameters optionalParams;

        public Asn1OpenExt extElem1;

        public AsnLocationInformationChangedArgument() : base()
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnLocationInformationChangedArgument (Asn1UTF8String u8sLocationID_,
            AsnOptionalParameters optionalParams_) : base()
        {
            u8sLocationID = u8sLocationID_;

            optionalParams = optionalParams_;

            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnLocationInformationChangedArgument (Asn1UTF8String u8sLocationID_) : base()
        {
            u8sLocationID = u8sLocationID_;

            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnLocationInformationChangedArgument (string u8sLocationID_,
            AsnOptionalParameters optionalParams_) : base()
        {
            u8sLocationID = new Asn1UTF8String(u8sLocationID_);

            optionalParams = optionalParams_;

            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnLocationInformationChangedArgument (string u8sLocationID_) : base()
        {
            u8sLocationID = new Asn1UTF8String(u8sLocationID_);

            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
        }


        public void Init()
        {
            u8sLocationID = null;

            optionalParams = null;

            extElem1 = null;
        }


        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the SEQUENCE tag is matched here and its length is used.
            // Otherwise the caller has already read the tag and passes the content length.
            int total_len = explicitTagging ?
                MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Clears all fields first, so an optional element or extension left over from an
            // earlier decode cannot survive into this one.
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
            IntHolder lenHolder = new IntHolder();

            /* decode element u8sLocationID */
            if (context.MatchElemTag (0, 0, 12, lenHolder, false))
            {
                // Tag class 0, primitive form and number 12 is the universal UTF8String. The else
                // branch throws because this element is required.
                u8sLocationID = new Asn1UTF8String();
                u8sLocationID.Decode (buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException (buffer);

            /* decode element optionalParams */
            if (context.MatchElemTag (0, 32, 16, lenHolder, false))
            {
                // Tag class 0, constructed form (32) and number 16 is a SEQUENCE. The element is
                // optional, so a missing tag just leaves the field null.
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode (buffer, true, lenHolder.mValue);
            }

            /* fixed extension */
            if (! context.Expired()) {
                // If bytes remain and the next tag is a known element's tag, the input is out of
                // order (for example a second location ID), so Asn1SeqOrderException is thrown.
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals(0, 0, 12) || tag.Equals(0, 32, 16)) {
                    throw (new Asn1SeqOrderException());
                }
                /* decoding extension addition '... ' */
                extElem1 = new Asn1OpenExt ();
                // Every remaining component is kept as opaque extension data, so later additions
                // are re-emitted by Encode.
                while (! context.Expired()) {
                    extElem1.DecodeComponent (buffer);
                }
            }
            else extElem1 = null;

            // A length of -9999 together with the EOC match marks an indefinite-length encoding,
            // whose closing end-of-contents octets must be consumed here.
            if (explicitTagging && total_len == -9999)
            {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }


        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // u8sLocationID is encoded without a null check, so it must be set before calling
            // Encode.
            int encodedByteCount = 0;
            int seqByteCount;

            // The extension data is written first and the location ID last, the reverse of the
            // decode order.
            if (extElem1 != null) {
                seqByteCount = extElem1.Encode (buffer,false);
                encodedByteCount += seqByteCount;
            }

            /* encode element optionalParams */
            if (  optionalParams != null )
            {
                seqByteCount = optionalParams.Encode (buffer, true);
                encodedByteCount += seqByteCount;
            }

            /* encode element u8sLocationID */
            seqByteCount = u8sLocationID.Encode (buffer, true);

            encodedByteCount += seqByteCount;

            if (explicitTagging)
            {
                // The header length is the running sum: for example 4 bytes of location ID plus 10
                // of parameters gives a length of 14.
                encodedByteCount += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE,
                    encodedByteCount);
            }
            return encodedByteCount;
        }


        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // Nested elements print one level deeper, and null fields are skipped.
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");

            /* print element u8sLocationID */
            if (u8sLocationID != null) u8sLocationID.Print (_out, "u8sLocationID", _level + 1);

            /* print element optionalParams */
            if (  optionalParams != null ) optionalParams.Print (_out, "optionalParams", _level + 1);

            if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }
}
