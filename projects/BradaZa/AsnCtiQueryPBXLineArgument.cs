/*
 * Holds one required UTF8String line phone number plus any unknown trailing elements, and converts
 * it to and from a BER SEQUENCE. Decode clears the fields through Init, requires the string,
 * rejects a repeated string and puts every remaining element into extElem1. Encode writes the
 * extensions, then the string, then the optional SEQUENCE header, so the buffer, which is filled
 * back to front, ends up in declared order. Print writes an indented dump of the non-null fields.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnCtiQueryPBXLineArgument : Asn1Type
    {

        public Asn1UTF8String u8sLinePhoneNumber;
        /// <summary>
        /// Null unless elements follow the phone number in the decoded SEQUENCE.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnCtiQueryPBXLineArgument ()
        {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public AsnCtiQueryPBXLineArgument (Asn1UTF8String u8sLinePhoneNumber_)
        {
            u8sLinePhoneNumber = u8sLinePhoneNumber_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public AsnCtiQueryPBXLineArgument (string u8sLinePhoneNumber_)
        {
            u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public void Init()
        {
                u8sLinePhoneNumber = null;
                extElem1 = null;
        }

        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // The SEQUENCE tag is matched here only with explicit tagging; otherwise
            // implicitLength gives the content length.
            int elmtLen1 = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, elmtLen1);
            IntHolder lenHolder = new IntHolder();

            // Tag 12 is UTF8String. It is required, so a different tag or an empty content throws
            // Asn1MissingRequiredException.
            if (context.MatchElemTag((short)0x00, (short)0x00, 12, lenHolder, false)) {
                u8sLinePhoneNumber = new Asn1UTF8String();
                u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (!context.Expired()) {
                Asn1Tag peekedTag = buffer.PeekTag();
                // Another UTF8String after the number is a root field out of order, so
                // Asn1SeqOrderException is thrown instead of storing it as an extension.
                if (peekedTag.Equals((short)0x00, (short)0x00, 12))
                    throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) extElem1.DecodeComponent(buffer);
            }
            else {
                extElem1 = null;
            }

            // A length of -9999 means a closing end-of-contents tag must still be read.
            if (explicitTagging && elmtLen1 == -9999) MatchTag(buffer, Asn1Tag.EOC); 
        }

        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodeLength = 0;
            if (extElem1 != null) {
                encodeLength += extElem1.Encode(buffer, false);
            }

            // A null u8sLinePhoneNumber throws NullReferenceException here.
            encodeLength += u8sLinePhoneNumber.Encode(buffer, true);

            if (explicitTagging) {
                encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
            }
            return encodeLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);_out.WriteLine(_varName + " {");

            if (u8sLinePhoneNumber != null)
                u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level+1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level+1);

            Indent(_out, _level);_out.WriteLine("}");
        }
    }
}
