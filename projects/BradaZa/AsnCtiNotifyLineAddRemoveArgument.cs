/*
 * Maps this object to and from a BER SEQUENCE of two UTF8String values, an ENUMERATED
 * added-or-removed flag and a nested line-information SEQUENCE, plus any trailing extension
 * components. Decode resets the fields via Init and requires the four components in that order. It
 * rejects a trailing component that carries one of their tags and collects the rest in extElem1.
 * Encode emits the components in reverse so the final byte order matches decoding, then optionally
 * the SEQUENCE header. The flag's values and text come from
 * AsnCtiNotifyLineAddRemoveArgument_addremove.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnCtiNotifyLineAddRemoveArgument : Asn1Type
    {
        public Asn1UTF8String u8sLineMonitorCrossRefID;
        public Asn1UTF8String u8sLinePhoneNumber;
        public AsnCtiNotifyLineAddRemoveArgument_addremove addremove;
        public AsnCtiLineInfo lineInfo;
        public Asn1OpenExt extElem1;

        public AsnCtiNotifyLineAddRemoveArgument()
        {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public AsnCtiNotifyLineAddRemoveArgument(Asn1UTF8String u8sLineMonitorCrossRefID_, Asn1UTF8String u8sLinePhoneNumber_, AsnCtiNotifyLineAddRemoveArgument_addremove addremove_, AsnCtiLineInfo lineInfo_)
        {
            u8sLineMonitorCrossRefID = u8sLineMonitorCrossRefID_;
            u8sLinePhoneNumber = u8sLinePhoneNumber_;
            addremove = addremove_;
            lineInfo = lineInfo_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        /// <summary>
        /// Takes the flag as a plain int and wraps it in the enumerated type. This constructor does
        /// no range check of its own, and values other than 0 (added) and 1 (removed) print as
        /// UNDEFINED.
        /// </summary>
        public AsnCtiNotifyLineAddRemoveArgument(string u8sLineMonitorCrossRefID_, string u8sLinePhoneNumber_, int addremove_, AsnCtiLineInfo lineInfo_)
        {
            u8sLineMonitorCrossRefID = new Asn1UTF8String(u8sLineMonitorCrossRefID_);
            u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
            addremove = new AsnCtiNotifyLineAddRemoveArgument_addremove(addremove_);
            lineInfo = lineInfo_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public void Init()
        {
            u8sLineMonitorCrossRefID = null;
            u8sLinePhoneNumber = null;
            addremove = null;
            lineInfo = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer,
            bool explicitTagging, int implicitLength)
        {
            int sD;
            bool first, next;
            Asn1Tag tag;
            // When explicitTagging is false, the caller must already have consumed the SEQUENCE
            // tag and must supply its content length in implicitLength.
            sD = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            // The context limits the element matches below to this sequence's bytes, using sD as
            // their length.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sD);

            IntHolder lenHolder = new IntHolder();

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

            // Class 0, primitive, number 10 is the universal ENUMERATED tag that addremove
            // carries.
            first = context.MatchElemTag(0, 0, 10, lenHolder, false);

            if (first)
            {
                addremove = new AsnCtiNotifyLineAddRemoveArgument_addremove();
                addremove.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // If lineInfo arrived before addremove, the ENUMERATED match above would already have
            // thrown a missing-required error, so reordered input never reaches this point.
            first = context.MatchElemTag(0, 32, 16, lenHolder, false);

            if (first)
            {
                lineInfo = new AsnCtiLineInfo();
                lineInfo.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired())
            {
                tag = buffer.PeekTag();
                // All three root tag kinds are checked (UTF8String, ENUMERATED and SEQUENCE), so a
                // repeated root component cannot slip into the extension.
                next = tag.Equals(0, 0, 12)
                    || tag.Equals(0, 0, 10)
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

            // Only an explicitly tagged indefinite-length sequence has its end-of-contents marker
            // read here.
            if (explicitTagging && sD == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }

            return;
        }

        /// <summary>
        /// Returns bytes written. With explicit tagging the total includes the SEQUENCE tag and
        /// length; without it, the total counts only the contents.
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

            bytes = lineInfo.Encode(buffer, true);

            encodeLength += bytes;
            bytes = addremove.Encode(buffer, true);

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

        /// <summary>
        /// Fields left null by a failed or partial decode are simply omitted from the dump.
        /// </summary>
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

            if (addremove != null)
            {
                addremove.Print(_out, "addremove", _level + 1);
            }

            if (lineInfo != null)
            {
                lineInfo.Print(_out, "lineInfo", _level + 1);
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
