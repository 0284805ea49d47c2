/*
 * Holds one BER SEQUENCE made of two UTF8String values, an INTEGER, a nested call-information
 * SEQUENCE and any trailing extension components, and converts it to and from bytes. Decode first
 * clears every field through Init. It then reads the four root components in fixed order, throwing
 * when any one is absent, and gathers the remaining content into extElem1. Encode writes the same
 * components from last to first and adds the SEQUENCE header after them, which gives the byte
 * order that Decode expects. Print walks the same fields to produce an indented, readable dump.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnCtiNotifyLineCallInformationChangedArgument : Asn1Type
    {
        public Asn1UTF8String u8sMonitorCrossRefID;

        public Asn1UTF8String u8sLinePhoneNumber;

        public Asn1Integer reason;

        public AsnCtiCallInformation callinformation;

        /// <summary>
        /// Extension components that follow the four root fields. No constructor sets this field,
        /// so it stays null unless Decode found extra content, and Encode then writes nothing
        /// beyond the root fields.
        /// </summary>
        public Asn1OpenExt extElem1;

        /* default constructor */
        public AsnCtiNotifyLineCallInformationChangedArgument()
        {
            // Every constructor sets the same runtime key from the shared values class before the
            // object is used.
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public AsnCtiNotifyLineCallInformationChangedArgument(
            Asn1UTF8String u8sMonitorCrossRefID_,
            Asn1UTF8String u8sLinePhoneNumber_,
            Asn1Integer reason_,
            AsnCtiCallInformation callinformation_)
        {
            this.u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
            this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
            this.reason = reason_;
            this.callinformation = callinformation_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        /// <summary>
        /// Wraps the plain string and long arguments in new ASN.1 objects, while callinformation is
        /// stored as given.
        /// </summary>
        public AsnCtiNotifyLineCallInformationChangedArgument(
            string u8sMonitorCrossRefID_,
            string u8sLinePhoneNumber_,
            long reason_,
            AsnCtiCallInformation callinformation_)
        {
            this.u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
            this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
            this.reason = new Asn1Integer(reason_);
            this.callinformation = callinformation_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        /// <summary>
        /// Nulls every field, extElem1 included, so that a reused instance keeps nothing from an
        /// earlier decode; Decode calls this before reading.
        /// </summary>
        public void Init()
        {
            u8sMonitorCrossRefID = null;
            u8sLinePhoneNumber = null;
            reason = null;
            callinformation = null;
            extElem1 = null;
        }

        public override void Decode(
            Asn1BerDecodeBuffer buffer,
            bool explicitTagging,
            int implicitLength)
        {
            // With explicit tagging, the SEQUENCE tag is read here and its content length is
            // returned. Otherwise the caller has already consumed an outer tag and passes the
            // content length in implicitLength.
            int totalLen = (explicitTagging) ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) :
                implicitLength;

            Init();
            // The context tracks how much of this SEQUENCE's content has been read, and Expired
            // below uses it to tell when the content is used up.
            Asn1BerDecodeContext subCtxt = new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder elemLen = new IntHolder();

            // Universal primitive tag 12 is UTF8String. The matched element's length lands in
            // elemLen and is handed to the component's own Decode.
            if (subCtxt.MatchElemTag((short)0, (short)0, (short)12, elemLen, false))
            {
                u8sMonitorCrossRefID = new Asn1UTF8String();
                u8sMonitorCrossRefID.Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // This field has the same tag as the previous one, so the two strings are told apart
            // only by their position.
            if (subCtxt.MatchElemTag((short)0, (short)0, (short)12, elemLen, false))
            {
                u8sLinePhoneNumber = new Asn1UTF8String();
                u8sLinePhoneNumber.Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // Universal tag 2 is INTEGER.
            if (subCtxt.MatchElemTag((short)0, (short)0, (short)2, elemLen, false))
            {
                reason = new Asn1Integer();
                reason.Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // Form 32 marks a constructed encoding and tag 16 is SEQUENCE.
            if (subCtxt.MatchElemTag((short)0, (short)32, (short)16, elemLen, false))
            {
                callinformation = new AsnCtiCallInformation();
                callinformation.Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (!subCtxt.Expired())
            {
                Asn1Tag nextTlvTag = buffer.PeekTag();
                // If a root component's tag appears again at this point, a root element is
                // repeated or out of place, so decoding fails here instead of storing it as an
                // extension.
                if (nextTlvTag.Equals((short)0, (short)0, (short)12) ||
         nextTlvTag.Equals((short)0, (short)0, (short)2) ||
         nextTlvTag.Equals((short)0, (short)32, (short)16))
                    throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();
                // Each pass moves one more component into extElem1, until the content length is
                // used up.
                while (!subCtxt.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

            // An indefinite-length SEQUENCE ends with an end-of-contents marker, which must be
            // consumed so the buffer sits just past this value.
            if (explicitTagging && totalLen == Asn1Type.INDEFINITE_LENGTH)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }

            return;
        }

        /// <summary>
        /// The four root fields are used without null checks, so all of them must be set before
        /// encoding.
        /// </summary>
        public override int Encode(
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        {
            int totalEncodedLen = 0;
            int encodedLen;

            if (extElem1 != null)
            {
                // Extensions are written first because every component goes in from back to front,
                // and the header is added after them; that order only yields correct BER if the
                // buffer grows toward its front.
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }

            encodedLen = callinformation.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = reason.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = u8sLinePhoneNumber.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = u8sMonitorCrossRefID.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging)
            {
                // Example: if the components total 37 bytes, a SEQUENCE header with a one-byte
                // length adds 2 bytes, and 39 is returned. Without explicit tagging, only the 37
                // content bytes are counted and the tag is left to the caller.
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }

        /// <summary>
        /// Prints a brace-enclosed block with each present field one level deeper, and skips null
        /// fields.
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
            if (reason != null)
            {
                reason.Print(_out, "reason", _level + 1);
            }
            if (callinformation != null)
            {
                callinformation.Print(_out, "callinformation", _level + 1);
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
