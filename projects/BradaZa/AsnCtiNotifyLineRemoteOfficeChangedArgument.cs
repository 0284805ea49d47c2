/*
 * Represents one SEQUENCE made of two required UTF-8 strings followed by a required nested
 * AsnRemoteOfficeState, with room for extension components after them, and converts it between
 * public fields and BER bytes. Decode clears the object with Init, checks each expected tag in
 * order, lets AsnRemoteOfficeState.Decode read the nested value and collects anything further into
 * extElem1. Encode writes the fields in reverse order into a buffer that grows backward and
 * finishes with the SEQUENCE header when explicit tagging is asked for. Print produces an indented
 * text view of the fields present.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnCtiNotifyLineRemoteOfficeChangedArgument : Asn1Type
    {
        public Asn1UTF8String u8sMonitorCrossRefID;
        public Asn1UTF8String u8sLinePhoneNumber;
        public AsnRemoteOfficeState remoteOfficeState;
        /// <summary>
        /// Opaque holder for components that come after remoteOfficeState in decoded input; it is
        /// null whenever the input ended with remoteOfficeState.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnCtiNotifyLineRemoteOfficeChangedArgument()
        {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public AsnCtiNotifyLineRemoteOfficeChangedArgument(Asn1UTF8String u8sMonitorCrossRefID_, Asn1UTF8String u8sLinePhoneNumber_, AsnRemoteOfficeState remoteOfficeState_)
        {
            this.u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
            this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
            this.remoteOfficeState = remoteOfficeState_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        /// <summary>
        /// Wraps the two strings in new runtime objects and stores remoteOfficeState as the
        /// caller's reference, so later changes to that object show up when this one is encoded.
        /// </summary>
        public AsnCtiNotifyLineRemoteOfficeChangedArgument(string u8sMonitorCrossRefID_, string u8sLinePhoneNumber_, AsnRemoteOfficeState remoteOfficeState_)
        {
            u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
            u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
            remoteOfficeState = remoteOfficeState_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        /// <summary>
        /// Resetting all four fields, extension included, means a decode that throws part way
        /// leaves only the components it had already read.
        /// </summary>
        public void Init()
        {
            u8sMonitorCrossRefID = null;
            u8sLinePhoneNumber = null;
            remoteOfficeState = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // When explicit tagging is set the outer SEQUENCE tag must come first and its length
            // limits the context below; otherwise implicitLength, supplied by the caller, is used.
            int elemLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, elemLen);
            IntHolder lenHolder = new IntHolder();

            // (0, 0, 12) is universal class, primitive form, tag 12, the standard UTF8String tag;
            // both strings must appear first and in this order.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sMonitorCrossRefID = new Asn1UTF8String();
                u8sMonitorCrossRefID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sLinePhoneNumber = new Asn1UTF8String();
                u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // (0, 32, 16) is universal, constructed, tag 16, a SEQUENCE, which the nested state
            // value must use.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                remoteOfficeState = new AsnRemoteOfficeState();
                remoteOfficeState.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // If bytes remain in the sequence, the next tag is checked; a UTF8String or SEQUENCE
            // tag would be a root component out of place, so decoding stops with
            // Asn1SeqOrderException.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();

                if (tag.Equals(0, 0, 12) ||
                    tag.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // Reads component by component until the context length is used up, so every
                // extension element lands in extElem1 in arrival order.
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
            {
                this.extElem1 = null;
            }
            // With that matched length the components are followed by an end-of-contents marker,
            // which has to be read so the buffer is left just past this value.
            if (explicitTagging && elemLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLen = 0;
            int encodedLen;

            // The extension is written before the root fields because the buffer is filled
            // backwards, placing it last in the resulting bytes.
            if (extElem1 != null)
            {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }

            // All three root fields must be set; encoding a null one throws
            // NullReferenceException.
            encodedLen = remoteOfficeState.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = u8sLinePhoneNumber.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = u8sMonitorCrossRefID.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            // Example: state 10 bytes, strings 7 and 5 bytes give 22; tag 0x30 and a one-byte
            // length add 2, returning 24.
            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // Nested members print at one deeper level between the name and braces; null members
            // are skipped.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sMonitorCrossRefID != null)
                this.u8sMonitorCrossRefID.Print(_out, "u8sMonitorCrossRefID", _level + 1);

            if (u8sLinePhoneNumber != null)
                this.u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);

            if (remoteOfficeState != null)
                this.remoteOfficeState.Print(_out, "remoteOfficeState", _level + 1);

            if (extElem1 != null)
                this.extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
