/*
 * Holds one required UTF8String cross-reference ID plus any unknown trailing elements, and
 * converts it to and from a BER SEQUENCE. Decode clears the fields through Init, reads the string,
 * then puts every remaining element into extElem1. Encode writes the same parts in reverse, so the
 * buffer, which is filled back to front, ends up in declared order. Print writes an indented dump
 * of the fields that are not null.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnCtiNotifyMonitorStoppedArgument : Asn1Type
    {

        public Asn1UTF8String u8sMonitorCrossRefID;
        /// <summary>
        /// Collects any elements found after the known field; it stays null when the SEQUENCE holds
        /// nothing more, and Encode writes it back unchanged.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnCtiNotifyMonitorStoppedArgument ()
        {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public AsnCtiNotifyMonitorStoppedArgument (Asn1UTF8String u8sMonitorCrossRefID_)
        {
            u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public AsnCtiNotifyMonitorStoppedArgument (string u8sMonitorCrossRefID_)
        {
            u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public void Init()
        {
                u8sMonitorCrossRefID = null;
                extElem1 = null;
        }

        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the outer SEQUENCE tag is matched here and its length is
            // used; otherwise the caller has already read the tag and passes the length in.
            int elmtLen1 = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, elmtLen1);
            IntHolder lenHolder = new IntHolder();

            // Universal primitive tag 12 is UTF8String. The field is mandatory, so a different tag
            // or an empty SEQUENCE throws Asn1MissingRequiredException.
            if (context.MatchElemTag((short)0x00, (short)0x00, 12, lenHolder, false)) {
                u8sMonitorCrossRefID = new Asn1UTF8String();
                u8sMonitorCrossRefID.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (!context.Expired()) {
                Asn1Tag peekedTag = buffer.PeekTag();
                // A second UTF8String at this point is a root field out of place, not an
                // extension, so it is rejected.
                if (peekedTag.Equals((short)0x00, (short)0x00, 12))
                    throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) extElem1.DecodeComponent(buffer);
            }
            else {
                extElem1 = null;
            }

            // When the matched length came back as -9999, the closing end-of-contents tag is also
            // read, which leaves the buffer just past this value.
            if (explicitTagging && elmtLen1 == -9999) MatchTag(buffer, Asn1Tag.EOC); 
        }

        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Extensions are written first and the SEQUENCE header last, wrapped around the summed
            // length.
            int encodeLength = 0;
            if (extElem1 != null) {
                encodeLength += extElem1.Encode(buffer, false);
            }

            // The field must be set before encoding; if it is null, this line throws
            // NullReferenceException.
            encodeLength += u8sMonitorCrossRefID.Encode(buffer, true);

            if (explicitTagging) {
                encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
            }
            return encodeLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);_out.WriteLine(_varName + " {");

            if (u8sMonitorCrossRefID != null)
                u8sMonitorCrossRefID.Print(_out, "u8sMonitorCrossRefID", _level+1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level+1);

            Indent(_out, _level);_out.WriteLine("}");
        }
    }
}
