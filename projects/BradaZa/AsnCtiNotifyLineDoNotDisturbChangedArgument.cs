/*
 * Converts between BER bytes and a SEQUENCE of two UTF8String values, an INTEGER, an optional
 * nested parameter SEQUENCE and trailing extensions. Decode clears the fields with Init and
 * requires the first three components in order. It takes the parameter SEQUENCE only when a
 * SEQUENCE tag comes next, and it collects any remaining content into extElem1. Encode emits the
 * components that are set, in reverse order, and then the SEQUENCE header, skipping optionalParams
 * and extElem1 when they are null. Print lists only the fields that are set, indented below the
 * enclosing name.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnCtiNotifyLineDoNotDisturbChangedArgument : Asn1Type
    {
        public Asn1UTF8String u8sMonitorCrossRefID;

        public Asn1UTF8String u8sLinePhoneNumber;

        public Asn1Integer iDoNotDisturb;

        /// <summary>
        /// This component is optional: null means it was absent from the decoded bytes, and when it
        /// is null Encode leaves it out.
        /// </summary>
        public AsnOptionalParameters optionalParams;

        /// <summary>
        /// Extension components collected by Decode. It stays null after construction, so nothing
        /// extra is encoded unless it is set.
        /// </summary>
        public Asn1OpenExt extElem1;

        /* default constructor */
        public AsnCtiNotifyLineDoNotDisturbChangedArgument()
        {
            // Every constructor sets the same runtime key from the shared values class.
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public AsnCtiNotifyLineDoNotDisturbChangedArgument(
            Asn1UTF8String u8sMonitorCrossRefID_,
            Asn1UTF8String u8sLinePhoneNumber_,
            Asn1Integer iDoNotDisturb_,
            AsnOptionalParameters optionalParams_)
        {
            this.u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
            this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
            this.iDoNotDisturb = iDoNotDisturb_;
            this.optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        /// <summary>
        /// Leaves optionalParams null, so encoding an instance built this way omits that component.
        /// </summary>
        public AsnCtiNotifyLineDoNotDisturbChangedArgument(
            Asn1UTF8String u8sMonitorCrossRefID_,
            Asn1UTF8String u8sLinePhoneNumber_,
            Asn1Integer iDoNotDisturb_)
        {
            this.u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
            this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
            this.iDoNotDisturb = iDoNotDisturb_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        /// <summary>
        /// Wraps the plain string and long values in new ASN.1 objects, and stores optionalParams
        /// as given, including null.
        /// </summary>
        public AsnCtiNotifyLineDoNotDisturbChangedArgument(
            string u8sMonitorCrossRefID_,
            string u8sLinePhoneNumber_,
            long iDoNotDisturb_,
            AsnOptionalParameters optionalParams_)
        {
            this.u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
            this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
            this.iDoNotDisturb = new Asn1Integer(iDoNotDisturb_);
            this.optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        /// <summary>
        /// String and long counterpart of the three-argument overload; optionalParams stays null.
        /// </summary>
        public AsnCtiNotifyLineDoNotDisturbChangedArgument(
            string u8sMonitorCrossRefID_,
            string u8sLinePhoneNumber_,
            long iDoNotDisturb_)
        {
            this.u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
            this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
            this.iDoNotDisturb = new Asn1Integer(iDoNotDisturb_);
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        /// <summary>
        /// Resets every field to null so that a reused instance keeps nothing from an earlier
        /// decode. Decode depends on this, because optionalParams is left untouched when it is
        /// absent.
        /// </summary>
        public void Init()
        {
            u8sMonitorCrossRefID = null;
            u8sLinePhoneNumber = null;
            iDoNotDisturb = null;
            optionalParams = null;
            extElem1 = null;
        }

        public override void Decode(
            Asn1BerDecodeBuffer buffer,
            bool explicitTagging,
            int implicitLength)
        {
            // The SEQUENCE tag is matched here only under explicit tagging. Otherwise an outer tag
            // was already consumed and implicitLength holds the content length.
            int totalLen = (explicitTagging) ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) :
                implicitLength;

            Init();
            // Tracks how much of this SEQUENCE's content has been consumed; Expired reports when
            // none is left.
            Asn1BerDecodeContext subCtxt = new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder elemLen = new IntHolder();

            // Tag 12 in the universal class is UTF8String, and elemLen receives the element's
            // length.
            if (subCtxt.MatchElemTag((short)0, (short)0, (short)12, elemLen, false))
            {
                u8sMonitorCrossRefID = new Asn1UTF8String();
                u8sMonitorCrossRefID.Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // This field has the same tag as the previous one, so the order of the two strings
            // alone tells them apart.
            if (subCtxt.MatchElemTag((short)0, (short)0, (short)12, elemLen, false))
            {
                u8sLinePhoneNumber = new Asn1UTF8String();
                u8sLinePhoneNumber.Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // Universal tag 2 is INTEGER.
            if (subCtxt.MatchElemTag((short)0, (short)0, (short)2, elemLen, false))
            {
                iDoNotDisturb = new Asn1Integer();
                iDoNotDisturb.Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // This check has no else branch. When the next element is not a constructed SEQUENCE
            // (form 32, tag 16), optionalParams stays null and decoding moves on to the extension
            // check.
            if (subCtxt.MatchElemTag((short)0, (short)32, (short)16, elemLen, false))
            {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, true, elemLen.mValue);
            }

            if (!subCtxt.Expired())
            {
                Asn1Tag nextTlvTag = buffer.PeekTag();
                // A repeated string or INTEGER tag means the order is broken. A SEQUENCE can only
                // reach this point after optionalParams has already been taken, because a first
                // one would have matched above.
                if (nextTlvTag.Equals((short)0, (short)0, (short)12) ||
         nextTlvTag.Equals((short)0, (short)0, (short)2) ||
         nextTlvTag.Equals((short)0, (short)32, (short)16))
                    throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();
                // Consumes one component per pass until the SEQUENCE content is exhausted.
                while (!subCtxt.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

            // An indefinite-length encoding ends with an end-of-contents marker, and it is
            // consumed here so the buffer lands after this value.
            if (explicitTagging && totalLen == Asn1Type.INDEFINITE_LENGTH)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }

            return;
        }

        /// <summary>
        /// The three required fields are used without null checks, so they must be set before
        /// encoding; optionalParams and extElem1 may be null.
        /// </summary>
        public override int Encode(
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        {
            int totalEncodedLen = 0;
            int encodedLen;

            if (extElem1 != null)
            {
                // Components are written in reverse, starting with the extensions, and the header
                // is added last; the output is only in the order Decode reads if the buffer fills
                // from its end.
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }

            if (optionalParams != null)
            {
                // Skipped when null, to match Decode, which allows this component to be absent.
                encodedLen = optionalParams.Encode(buffer, true);
                totalEncodedLen += encodedLen;
            }

            encodedLen = iDoNotDisturb.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = u8sLinePhoneNumber.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = u8sMonitorCrossRefID.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging)
            {
                // Example: if the strings and INTEGER take 8, 6 and 3 bytes and optionalParams is
                // null, the content is 17 bytes and a 2-byte header makes the return value 19.
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }

        /// <summary>
        /// Prints an indented block of the fields that are set, one level below _varName, and skips
        /// null fields.
        /// </summary>
        public override void Print(TextWriter _out,
             string _varName,
             int _level)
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
            if (iDoNotDisturb != null)
            {
                iDoNotDisturb.Print(_out, "iDoNotDisturb", _level + 1);
            }
            if (optionalParams != null)
            {
                optionalParams.Print(_out, "optionalParams", _level + 1);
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
