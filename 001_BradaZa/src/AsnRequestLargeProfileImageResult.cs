/*
 * Holds a result record for BER encoding and decoding: a required integer, optional octet-string
 * image data, an optional UTF-8 hash, and any unknown trailing components. Decode clears the
 * fields with Init, then reads the INTEGER, the optional [0] and [1] items in that order, and
 * collects any content left over into extElem1. Encode walks the same fields in reverse, extension
 * first, and adds the SEQUENCE tag only under explicit tagging. Print writes the fields that are
 * set as an indented block.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnRequestLargeProfileImageResult: Asn1Type
    {
        /// <summary>
        /// Required. Decode throws without it, and Encode uses it with no null check, so it must be
        /// set before encoding.
        /// </summary>
        public Asn1Integer iResult;
        public Asn1OctetString sImageData  = null;
        public Asn1UTF8String u8sImageHash = null;
        /// <summary>
        /// Components found after the known fields, kept so they are written back on Encode; null
        /// when there were none.
        /// </summary>
        public Asn1OpenExt extElem1  = null;

        public AsnRequestLargeProfileImageResult()
        {
            SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }

        public AsnRequestLargeProfileImageResult(
            Asn1Integer iResult_,
            Asn1OctetString sImageData_,
            Asn1UTF8String u8sImageHash_)
        {
            iResult = iResult_;
            sImageData = sImageData_;
            u8sImageHash = u8sImageHash_;
SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }

        public AsnRequestLargeProfileImageResult(Asn1Integer iResult_)
        {
            iResult = iResult_;
SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }

        public AsnRequestLargeProfileImageResult(long iResult_, byte[] sImageData_, string u8sImageHash_)
        {
            iResult = new Asn1Integer(iResult_);
            sImageData = new Asn1OctetString(sImageData_);
            u8sImageHash = new Asn1UTF8String(u8sImageHash_);
SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }

        public AsnRequestLargeProfileImageResult(long iResult_)
        {
            iResult = new Asn1Integer(iResult_);
SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
        }

        public void Init()
        {
            iResult = null;
            sImageData = null;
            u8sImageHash = null;
            extElem1 = null;
        }

        public override void  Decode(Asn1BerDecodeBuffer buffer,
        bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the SEQUENCE tag is read here and its length is used;
            // otherwise the caller has already read the tag and supplies the length.
            int implicitLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Clears old values so that an object reused for a second decode keeps nothing from
            // the first.
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLen);
            IntHolder lenHolder = new IntHolder();
            if (context.MatchElemTag((short)Asn1Tag.UNIV, (short)Asn1Tag.PRIM, 2, lenHolder, false))
            {
                iResult = new Asn1Integer();
                iResult.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Context tag [0] takes the place of the OCTET STRING tag, so the value is decoded
            // with explicit tagging off. When the item is absent, the field stays null.
            if (context.MatchElemTag((short)Asn1Tag.CTXT, (short)Asn1Tag.PRIM, 0, lenHolder, true))
            {
                sImageData = new Asn1OctetString();
                sImageData.Decode(buffer, false, lenHolder.mValue);
            }

            if (context.MatchElemTag((short)Asn1Tag.CTXT, (short)Asn1Tag.PRIM, 1, lenHolder, true))
            {
                u8sImageHash = new Asn1UTF8String();
                u8sImageHash.Decode(buffer, false, lenHolder.mValue);
            }

            if (context.Expired() == false)
            {
                Asn1Tag nextTag = buffer.PeekTag();
                // A known tag among the leftover content means a field is out of order or
                // repeated. For example, INTEGER, then [1], then [0] fails, because [0] arrives
                // after [1] was already read.
                if (nextTag.Equals((short)Asn1Tag.UNIV, (short)Asn1Tag.PRIM, 2) ||
                nextTag.Equals((short)Asn1Tag.CTXT, (short)Asn1Tag.PRIM, 0) ||
                nextTag.Equals((short)Asn1Tag.CTXT, (short)Asn1Tag.PRIM, 1))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
            while (!context.Expired())
                extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;

            // When MatchTag returned -9999, the contents end with an end-of-contents tag, which
            // must be consumed here.
            if (explicitTagging && (implicitLen == -9999))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Fields go in the reverse of decode order, and each tag and length is written after
            // its contents, since seqLen is known only then.
            int totalLen = 0, seqLen;

            if (extElem1 != null)
            {
                seqLen = extElem1.Encode(buffer, false);
                totalLen += seqLen;
            }

            if (u8sImageHash != null)
            {
                seqLen = u8sImageHash.Encode(buffer, false);
                totalLen += seqLen;
                totalLen += buffer.EncodeTagAndLength((short)Asn1Tag.CTXT, (short)Asn1Tag.PRIM, 1, seqLen);
            }

            if (sImageData != null)
            {
                seqLen = sImageData.Encode(buffer, false);
                totalLen += seqLen;
                totalLen += buffer.EncodeTagAndLength((short)Asn1Tag.CTXT, (short)Asn1Tag.PRIM, 0, seqLen);
            }

            seqLen = iResult.Encode(buffer, true);
            totalLen += seqLen;

            // Without explicit tagging, the caller adds the outer tag; the return value counts
            // only the bytes this call wrote.
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (iResult != null)
                iResult.Print(_out, "iResult", _level + 1);
            if (sImageData != null)
                sImageData.Print(_out, "sImageData", _level + 1);
            if (u8sImageHash != null)
                u8sImageHash.Print(_out, "u8sImageHash", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
