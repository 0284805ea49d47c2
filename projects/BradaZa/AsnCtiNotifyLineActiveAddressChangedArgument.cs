/*
 * Converts between this object and a BER SEQUENCE of two UTF8String values and an INTEGER,
 * followed by optional unknown extension components. Decode resets the fields and reads the three
 * required components in order, failing on the first one missing, and puts any leftover components
 * into extElem1. Encode writes them back in reverse order and optionally adds the SEQUENCE header.
 * Print dumps the non-null fields with indentation.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnCtiNotifyLineActiveAddressChangedArgument : Asn1Type
    {
        public Asn1UTF8String u8sMonitorCrossRefID;
        public Asn1UTF8String u8sLinePhoneNumber;
        public Asn1Integer iAddressID;
        public Asn1OpenExt extElem1;

        public AsnCtiNotifyLineActiveAddressChangedArgument()
        {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public AsnCtiNotifyLineActiveAddressChangedArgument(Asn1UTF8String u8sMonitorCrossRefID_, Asn1UTF8String u8sLinePhoneNumber_, Asn1Integer iAddressID_)
        {
            u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
            u8sLinePhoneNumber = u8sLinePhoneNumber_;
            iAddressID = iAddressID_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        /// <summary>
        /// The address number is wrapped in a new Asn1Integer and the strings in new UTF8String
        /// values; extElem1 stays null, so no extension is encoded.
        /// </summary>
        public AsnCtiNotifyLineActiveAddressChangedArgument(string u8sMonitorCrossRefID_, string u8sLinePhoneNumber_, Int64 iAddressID_)
        {
            u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
            u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
            iAddressID = new Asn1Integer(iAddressID_);
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public void Init()
        {
            u8sMonitorCrossRefID = null;
            u8sLinePhoneNumber = null;
            iAddressID = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer,
            bool explicitTagging, int implicitLength)
        {
            int sD;
            bool first, next;
            Asn1Tag tag;
            sD = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sD);

            IntHolder lenHolder = new IntHolder();

            first = context.MatchElemTag(0, 0, 12, lenHolder, false);

            if (first)
            {
                u8sMonitorCrossRefID = new Asn1UTF8String();
                u8sMonitorCrossRefID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            first = context.MatchElemTag(0, 0, 12, lenHolder, false);

            if (first)
            {
                u8sLinePhoneNumber = new Asn1UTF8String();
                u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Class 0, primitive, number 2 is the universal INTEGER tag; an address ID under any
            // other tag stops decoding with a missing-required error.
            first = context.MatchElemTag(0, 0, 2, lenHolder, false);

            if (first)
            {
                iAddressID = new Asn1Integer();
                iAddressID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired())
            {
                tag = buffer.PeekTag();
                // Example: if a fourth component follows iAddressID with tag UTF8String (12) or
                // INTEGER (2), it counts as a misplaced root field and raises a sequence-order
                // error; a component with any other tag starts the extension.
                next = tag.Equals(0, 0, 12)
                    || tag.Equals(0, 0, 2);
                if (next)
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();

                // The body runs before the first check, since this branch is entered only when
                // content remains in the sequence.
                while (true)
                {
                    extElem1.DecodeComponent(buffer);

                    if (context.Expired())
                    {
                        break;
                    }
                }
            }
            else
            {
                extElem1 = null;
            }

            if (explicitTagging && sD == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }

            return;
        }

        public override int Encode(
            Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Fields are encoded last to first, with the extension before iAddressID and
            // u8sMonitorCrossRefID last, so the buffer, filled back to front, ends in the order
            // Decode reads. iAddressID, u8sLinePhoneNumber and u8sMonitorCrossRefID must be
            // non-null.
            int encodeLength = 0;

            int bytes;

            if (extElem1 != null)
            {
                bytes = extElem1.Encode(buffer, false);
                encodeLength += bytes;
            }

            bytes = iAddressID.Encode(buffer, true);

            encodeLength += bytes;
            bytes = u8sLinePhoneNumber.Encode(buffer, true);

            encodeLength += bytes;
            bytes = u8sMonitorCrossRefID.Encode(buffer, true);

            encodeLength += bytes;

            if (explicitTagging)
            {
                // The header's length covers everything written so far, the extension included.
                encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
            }

            return encodeLength;
        }

        /// <summary>
        /// Prints the name and an opening brace, each non-null field one level deeper, then a
        /// closing brace at the caller's level.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sMonitorCrossRefID != null)
            {
                u8sMonitorCrossRefID.Print(_out, "u8sMonitorCrossRefID", _level + 1);
            }

            if (u8sLinePhoneNumber != null)
            {
                u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
            }

            if (iAddressID != null)
            {
                iAddressID.Print(_out, "iAddressID", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");

        }
    }
}
