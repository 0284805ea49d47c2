/*
 * Carries the arguments for picking up a call (three required UTF8Strings and a required INTEGER,
 * followed by any unknown extension elements) and converts them to and from a BER SEQUENCE. Decode
 * first clears the fields with Init, then reads the four fields strictly in declared order; a
 * missing one throws Asn1MissingRequiredException. Anything left inside the SEQUENCE goes into
 * extElem1. Encode emits the parts in reverse, extensions first, because the buffer is filled from
 * its end. Print gives an indented, brace-delimited dump of the non-null fields.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnCtiPickupCallArgument : Asn1Type
    {

        public Asn1UTF8String u8sContactID;
        public Asn1UTF8String u8sConnectionID;
        public Asn1UTF8String u8sPhoneNumber;
        public Asn1Integer iNumberFormat;
        /// <summary>
        /// Stays null unless elements remain after iNumberFormat while decoding; when set, Encode
        /// passes it through as is.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnCtiPickupCallArgument ()
        {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        /// <summary>
        /// Stores the given objects as they are and leaves extElem1 null.
        /// </summary>
        public AsnCtiPickupCallArgument (Asn1UTF8String u8sContactID_, Asn1UTF8String u8sConnectionID_, 
                                         Asn1UTF8String u8sPhoneNumber_, Asn1Integer iNumberFormat_)
        {
            u8sContactID = u8sContactID_;
            u8sConnectionID = u8sConnectionID_;
            u8sPhoneNumber = u8sPhoneNumber_;
            iNumberFormat = iNumberFormat_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        /// <summary>
        /// Wraps plain .NET values in new Asn1UTF8String and Asn1Integer objects, so all four
        /// required fields are present before Encode.
        /// </summary>
        public AsnCtiPickupCallArgument (string u8sContactID_, string u8sConnectionID_, 
                                         string u8sPhoneNumber_, long iNumberFormat_)
        {
            u8sContactID = new Asn1UTF8String(u8sContactID_);
            u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
            u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
            iNumberFormat = new Asn1Integer(iNumberFormat_);
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        /// <summary>
        /// Resets every field, so a reused instance keeps nothing from an earlier decode.
        /// </summary>
        public void Init()
        {
                u8sContactID = null;
                u8sConnectionID = null;
                u8sPhoneNumber = null;
                iNumberFormat = null;
                extElem1 = null;
        }

        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int elmtLen1 = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, elmtLen1);
            IntHolder lenHolder = new IntHolder();

            // All three strings share universal tag 12, so only their position tells them apart.
            // Swapping the order of these blocks would assign the values to the wrong fields.
            if (context.MatchElemTag((short)0x00, (short)0x00, 12, lenHolder, false)) {
                u8sContactID = new Asn1UTF8String();
                u8sContactID.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 12, lenHolder, false)) {
                u8sConnectionID = new Asn1UTF8String();
                u8sConnectionID.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 12, lenHolder, false)) {
                u8sPhoneNumber = new Asn1UTF8String();
                u8sPhoneNumber.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Universal tag 2 is INTEGER. Like the strings, it is mandatory.
            if (context.MatchElemTag((short)0x00, (short)0x00, 2, lenHolder, false)) {
                iNumberFormat = new Asn1Integer();
                iNumberFormat.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (!context.Expired()) {
                Asn1Tag peekedTag = buffer.PeekTag();
                // A leftover element whose tag is one of the root field tags is a field out of
                // order, not an extension. For example, a fourth UTF8String after iNumberFormat
                // throws Asn1SeqOrderException.
                if (peekedTag.Equals((short)0x00, (short)0x00, 12) 
                        || peekedTag.Equals((short)0x00, (short)0x00, 2))
                    throw new Asn1SeqOrderException();

                // DecodeComponent is repeated until the context reports that the SEQUENCE length
                // is used up, so extElem1 can hold several elements.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) extElem1.DecodeComponent(buffer);
            }
            else {
                extElem1 = null;
            }

            // When the matched length was -9999, the end-of-contents tag that closes the SEQUENCE
            // is also read.
            if (explicitTagging && elmtLen1 == -9999) MatchTag(buffer, Asn1Tag.EOC); 
        }

        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // The order here (extension, iNumberFormat, phone number, connection ID, contact ID)
            // is the exact reverse of Decode. encodeLength sums each part's byte count before the
            // optional SEQUENCE header.
            int encodeLength = 0;
            if (extElem1 != null) {
                encodeLength += extElem1.Encode(buffer, false);
            }

            // None of the four required fields is checked for null; if any is unset, the Encode
            // call on it throws NullReferenceException.
            encodeLength += iNumberFormat.Encode(buffer, true);

            encodeLength += u8sPhoneNumber.Encode(buffer, true);

            encodeLength += u8sConnectionID.Encode(buffer, true);

            encodeLength += u8sContactID.Encode(buffer, true);

            if (explicitTagging) {
                encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
            }
            return encodeLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // Fields left null, for example after a failed decode, are skipped instead of printed.
            Indent(_out, _level);_out.WriteLine(_varName + " {");

            if (u8sContactID != null)
                u8sContactID.Print(_out, "u8sContactID", _level+1);

            if (u8sConnectionID != null)
                u8sConnectionID.Print(_out, "u8sConnectionID", _level+1);

            if (u8sPhoneNumber != null)
                u8sPhoneNumber.Print(_out, "u8sPhoneNumber", _level+1);

            if (iNumberFormat != null)
                iNumberFormat.Print(_out, "iNumberFormat", _level+1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level+1);

            Indent(_out, _level);_out.WriteLine("}");
        }
    }
}
