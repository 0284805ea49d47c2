/*
 * Converts between this object and a BER SEQUENCE of two UTF8String values and a nested
 * call-features SEQUENCE, keeping any further components as extensions. Decode clears the fields,
 * requires the three components in order and throws on the first missing one. If bytes remain
 * after them, it refuses a root-type tag and gathers the rest into extElem1. Encode writes the
 * extension, the feature list and the two strings in that reverse order, then optionally the
 * SEQUENCE header. Print dumps the non-null fields.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnCtiNotifyLineCallFeaturesChangedArgument : Asn1Type
    {
        public Asn1UTF8String u8sLineMonitorCrossRefID;
        public Asn1UTF8String u8sLinePhoneNumber;
        public AsnCtiCallFeaturesList callFeaturesList;
        /// <summary>
        /// Stays null when the sequence ends after callFeaturesList; Encode then writes nothing for
        /// it.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnCtiNotifyLineCallFeaturesChangedArgument()
        {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public AsnCtiNotifyLineCallFeaturesChangedArgument(Asn1UTF8String u8sLineMonitorCrossRefID_, Asn1UTF8String u8sLinePhoneNumber_, AsnCtiCallFeaturesList callFeaturesList_)
        {
            u8sLineMonitorCrossRefID = u8sLineMonitorCrossRefID_;
            u8sLinePhoneNumber = u8sLinePhoneNumber_;
            callFeaturesList = callFeaturesList_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        /// <summary>
        /// Each string is wrapped in a new UTF8String, and callFeaturesList is stored as given.
        /// </summary>
        public AsnCtiNotifyLineCallFeaturesChangedArgument(string u8sLineMonitorCrossRefID_, string u8sLinePhoneNumber_, AsnCtiCallFeaturesList callFeaturesList_)
        {
            u8sLineMonitorCrossRefID = new Asn1UTF8String(u8sLineMonitorCrossRefID_);
            u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
            callFeaturesList = callFeaturesList_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public void Init()
        {
            u8sLineMonitorCrossRefID = null;
            u8sLinePhoneNumber = null;
            callFeaturesList = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer,
            bool explicitTagging, int implicitLength)
        {
            int sD;
            bool first, next;
            Asn1Tag tag;
            sD = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Init runs before any component is read, so after a decode that throws, fields it did
            // not reach are null rather than stale.
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sD);

            IntHolder lenHolder = new IntHolder();

            // The cross-reference ID and the phone number share the UTF8String tag, so only
            // position tells them apart: the first match fills u8sLineMonitorCrossRefID and the
            // second fills u8sLinePhoneNumber.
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

            // The feature list must arrive as a constructed universal SEQUENCE (class 0, form 32,
            // number 16).
            first = context.MatchElemTag(0, 32, 16, lenHolder, false);

            if (first)
            {
                callFeaturesList = new AsnCtiCallFeaturesList();
                callFeaturesList.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired())
            {
                tag = buffer.PeekTag();
                // With three root components, the check covers two tag kinds: a third UTF8String
                // or a second SEQUENCE here is an ordering error, not an extension.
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

            if (explicitTagging && sD == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }

            return;
        }

        /// <summary>
        /// callFeaturesList, u8sLinePhoneNumber and u8sLineMonitorCrossRefID are encoded without
        /// null checks, so each must be set; both field-taking constructors fill all three.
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

            bytes = callFeaturesList.Encode(buffer, true);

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
        /// _level sets the indentation depth, and children use _level + 1, so nested call-features
        /// output is indented one step further.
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

            if (callFeaturesList != null)
            {
                callFeaturesList.Print(_out, "callFeaturesList", _level + 1);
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
