/*
 * Converts between this object and a BER SEQUENCE holding two UTF8String values and two nested
 * call-information SEQUENCEs, plus any unknown trailing components. Decode clears the fields
 * through Init, then reads the four required components strictly in order. It throws if any of
 * them is absent, and it collects whatever remains inside the sequence into extElem1. Encode
 * writes the same components in reverse, extension first and the first field last, then adds the
 * SEQUENCE header when asked, so its output ends in the order Decode reads. Print writes an
 * indented, brace-delimited dump that skips null fields.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnCtiNotifyConferencePartyRemovedArgument : Asn1Type
    {
        public Asn1UTF8String u8sLineMonitorCrossRefID;
        public Asn1UTF8String u8sLinePhoneNumber;
        public AsnCtiCallInformation conferenceControllerCallInfo;
        public AsnCtiCallInformation conferenceMemberCallInfo;
        /// <summary>
        /// Null unless Decode found components after the four required ones; it holds those
        /// components so Encode can write them back out.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnCtiNotifyConferencePartyRemovedArgument()
        {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public AsnCtiNotifyConferencePartyRemovedArgument(Asn1UTF8String u8sLineMonitorCrossRefID_, Asn1UTF8String u8sLinePhoneNumber_, AsnCtiCallInformation conferenceControllerCallInfo_, AsnCtiCallInformation conferenceMemberCallInfo_)
        {
            u8sLineMonitorCrossRefID = u8sLineMonitorCrossRefID_;
            u8sLinePhoneNumber = u8sLinePhoneNumber_;
            conferenceControllerCallInfo = conferenceControllerCallInfo_;
            conferenceMemberCallInfo = conferenceMemberCallInfo_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public AsnCtiNotifyConferencePartyRemovedArgument(string u8sLineMonitorCrossRefID_, string u8sLinePhoneNumber_, AsnCtiCallInformation conferenceControllerCallInfo_, AsnCtiCallInformation conferenceMemberCallInfo_)
        {
            u8sLineMonitorCrossRefID = new Asn1UTF8String(u8sLineMonitorCrossRefID_);
            u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
            conferenceControllerCallInfo = conferenceControllerCallInfo_;
            conferenceMemberCallInfo = conferenceMemberCallInfo_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        /// <summary>
        /// Resets all five fields, the extension included, so a reused instance keeps nothing from
        /// an earlier decode if the new one fails part way.
        /// </summary>
        public void Init()
        {
            u8sLineMonitorCrossRefID = null;
            u8sLinePhoneNumber = null;
            conferenceControllerCallInfo = null;
            conferenceMemberCallInfo = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer,
            bool explicitTagging, int implicitLength)
        {
            int sD;
            bool first, next;
            Asn1Tag tag;
            // With explicit tagging the SEQUENCE tag is consumed here and its length returned.
            // Otherwise the caller has already read the tag and passes the length in. Either way
            // sD bounds the decode context below.
            sD = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sD);

            IntHolder lenHolder = new IntHolder();

            // Tag class 0, primitive form, number 12 is the universal UTF8String tag; the first
            // component must carry it or decoding stops with a missing-required error.
            first = context.MatchElemTag(0, 0, 12, lenHolder, false);

            if (first)
            {
                u8sLineMonitorCrossRefID = new Asn1UTF8String();
                u8sLineMonitorCrossRefID.Decode(buffer, true, lenHolder.mValue);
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

            // Class 0, constructed form (32), number 16 is a universal SEQUENCE. Both
            // call-information components match this same tag, so they are told apart only by
            // position.
            first = context.MatchElemTag(0, 32, 16, lenHolder, false);

            if (first)
            {
                conferenceControllerCallInfo = new AsnCtiCallInformation();
                conferenceControllerCallInfo.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            first = context.MatchElemTag(0, 32, 16, lenHolder, false);

            if (first)
            {
                conferenceMemberCallInfo = new AsnCtiCallInformation();
                conferenceMemberCallInfo.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Anything left inside the sequence after the four required components is treated as
            // extension data. If the next tag is one a root component uses, such as a third
            // UTF8String, it is rejected as out of order rather than absorbed.
            if (!context.Expired())
            {
                tag = buffer.PeekTag();
                next = tag.Equals(0, 0, 12)
                    || tag.Equals(0, 32, 16);
                if (next)
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();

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

            // A length of -9999 marks an indefinite-length encoding, and such a sequence ends with
            // an end-of-contents marker; it is consumed here so the buffer is left after the
            // sequence.
            if (explicitTagging && sD == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }

            return;
        }

        /// <summary>
        /// Returns the total bytes written; the four required fields are dereferenced without null
        /// checks, so all must be set. For example, 40 bytes of components under explicit tagging
        /// gain a one-byte SEQUENCE tag and a one-byte short-form length, returning 42.
        /// </summary>
        public override int Encode(
            Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodeLength = 0;

            int bytes;

            if (extElem1 != null)
            {
                bytes = extElem1.Encode(buffer, false);
                encodeLength += bytes;
            }

            bytes = conferenceMemberCallInfo.Encode(buffer, true);

            encodeLength += bytes;
            bytes = conferenceControllerCallInfo.Encode(buffer, true);

            encodeLength += bytes;
            bytes = u8sLinePhoneNumber.Encode(buffer, true);

            encodeLength += bytes;
            bytes = u8sLineMonitorCrossRefID.Encode(buffer, true);

            encodeLength += bytes;

            if (explicitTagging)
            {
                encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
            }

            return encodeLength;
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sLineMonitorCrossRefID != null)
            {
                u8sLineMonitorCrossRefID.Print(_out, "u8sLineMonitorCrossRefID", _level + 1);
            }

            if (u8sLinePhoneNumber != null)
            {
                u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
            }

            if (conferenceControllerCallInfo != null)
            {
                conferenceControllerCallInfo.Print(_out, "conferenceControllerCallInfo", _level + 1);
            }

            if (conferenceMemberCallInfo != null)
            {
                conferenceMemberCallInfo.Print(_out, "conferenceMemberCallInfo", _level + 1);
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
