/*
 * Reads and writes a BER SEQUENCE of two UTF8String values, a nested line-forwards SEQUENCE and
 * optional trailing extensions. Decode clears the fields through Init, requires the three root
 * components in order and throwing for any that is missing, then moves all remaining content into
 * extElem1. Encode emits the components back to front, followed by the SEQUENCE header, so the
 * resulting bytes match what Decode reads. Print writes an indented, brace-enclosed dump of
 * whichever fields are set.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnCtiNotifyLineForwardingChangedArgument : Asn1Type
    {
        public Asn1UTF8String u8sMonitorCrossRefID;

        public Asn1UTF8String u8sLinePhoneNumber;

        /// <summary>
        /// Required component, decoded only from a constructed SEQUENCE element.
        /// </summary>
        public AsnLineForwards seqLineForwards;

        /// <summary>
        /// Extension components that trail the root fields. The constructors leave this null, so it
        /// is set only by Decode or by direct assignment.
        /// </summary>
        public Asn1OpenExt extElem1;

        /* default constructor */
        public AsnCtiNotifyLineForwardingChangedArgument()
        {
            // Each constructor applies the same runtime key from the shared values class.
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public AsnCtiNotifyLineForwardingChangedArgument(
            Asn1UTF8String u8sMonitorCrossRefID_,
            Asn1UTF8String u8sLinePhoneNumber_,
            AsnLineForwards seqLineForwards_)
        {
            this.u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
            this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
            this.seqLineForwards = seqLineForwards_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        /// <summary>
        /// Builds the two UTF8String fields from plain strings and keeps seqLineForwards as passed.
        /// </summary>
        public AsnCtiNotifyLineForwardingChangedArgument(
            string u8sMonitorCrossRefID_,
            string u8sLinePhoneNumber_,
            AsnLineForwards seqLineForwards_)
        {
            this.u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
            this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
            this.seqLineForwards = seqLineForwards_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        /// <summary>
        /// Clears every field so that values from an earlier decode cannot survive into the next
        /// one; Decode calls it first.
        /// </summary>
        public void Init()
        {
            u8sMonitorCrossRefID = null;
            u8sLinePhoneNumber = null;
            seqLineForwards = null;
            extElem1 = null;
        }

        public override void Decode(
            Asn1BerDecodeBuffer buffer,
            bool explicitTagging,
            int implicitLength)
        {
            // Explicit tagging reads the SEQUENCE tag here. Otherwise the caller has consumed the
            // tag and passes the content length.
            int totalLen = (explicitTagging) ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) :
                implicitLength;

            Init();
            // Records how much content belongs to this SEQUENCE, so that Expired can tell when it
            // has all been read.
            Asn1BerDecodeContext subCtxt = new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder elemLen = new IntHolder();

            // Universal tag 12 is UTF8String, and the matched length goes into elemLen.
            if (subCtxt.MatchElemTag((short)0, (short)0, (short)12, elemLen, false))
            {
                u8sMonitorCrossRefID = new Asn1UTF8String();
                u8sMonitorCrossRefID.Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // This field carries the same tag as the first string, so position alone separates the
            // two.
            if (subCtxt.MatchElemTag((short)0, (short)0, (short)12, elemLen, false))
            {
                u8sLinePhoneNumber = new Asn1UTF8String();
                u8sLinePhoneNumber.Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // Form 32 with tag 16 is a constructed SEQUENCE.
            if (subCtxt.MatchElemTag((short)0, (short)32, (short)16, elemLen, false))
            {
                seqLineForwards = new AsnLineForwards();
                seqLineForwards.Decode(buffer, true, elemLen.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (!subCtxt.Expired())
            {
                Asn1Tag nextTlvTag = buffer.PeekTag();
                // Only the tags used by root components are rejected here, so an INTEGER at this
                // point, which no root component uses, is accepted as an extension.
                if (nextTlvTag.Equals((short)0, (short)0, (short)12) ||
         nextTlvTag.Equals((short)0, (short)32, (short)16))
                    throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();
                // Reads one component per pass into extElem1 until no content remains.
                while (!subCtxt.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

            // With indefinite length, the end-of-contents marker has to be consumed so the buffer
            // ends up past this value.
            if (explicitTagging && totalLen == Asn1Type.INDEFINITE_LENGTH)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }

            return;
        }

        /// <summary>
        /// The three root fields are used without null checks, so each must be set before encoding.
        /// </summary>
        public override int Encode(
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        {
            int totalEncodedLen = 0;
            int encodedLen;

            if (extElem1 != null)
            {
                // The extensions go in first because components are added back to front, and the
                // header comes last; the output only comes out in forward order if the buffer
                // grows toward its start.
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }

            encodedLen = seqLineForwards.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = u8sLinePhoneNumber.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = u8sMonitorCrossRefID.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging)
            {
                // Example: if the components total 120 bytes, the length needs BER's long form
                // (one count byte plus one length byte), so the header is 3 bytes and 123 is
                // returned.
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }

        /// <summary>
        /// Prints the fields that are set, one indent level below the named block, and omits null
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
            if (seqLineForwards != null)
            {
                seqLineForwards.Print(_out, "seqLineForwards", _level + 1);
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
