/*
 * Defines two BER-encodable SEQUENCE types for an ICE candidate message. Each holds a candidate,
 * an sdpMid and an sdpMLineIndex, plus a holder for unknown extension elements. The first class
 * carries the two text fields as OCTET STRINGs and the second as UTF8Strings; otherwise the two
 * classes mirror each other. Decode reads the three required components in fixed order, throws if
 * one is missing, and gathers any trailing unrecognised elements into extElem1. Encode writes the
 * components back to front into the BER buffer and then puts the SEQUENCE header in front of them.
 * Print dumps whichever fields are set as an indented tree.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// Component fields are public and callers set them directly. Encode dereferences candidate,
    /// sdpMid and sdpMLineIndex, so all three must be non-null before encoding; extElem1 may stay
    /// null.
    /// </summary>
    [ComVisible(false)]
    public class AsnAVCallMessageICE : Asn1Type
    {

        //*****************************************************************
        // Component variable declarations

        public Asn1OctetString candidate;
        public Asn1OctetString sdpMid;
        public Asn1Integer sdpMLineIndex;

        //Open Type Extension

        public Asn1OpenExt extElem1;

        //*****************************************************************

        public AsnAVCallMessageICE()
        {
            // Every constructor registers the same key from _UC_Server_Access_Protocol_AVValues,
            // whichever fields it fills.
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        public AsnAVCallMessageICE(Asn1OctetString candidate_, Asn1OctetString sdpMid_, Asn1Integer sdpMLineIndex_)
        {
            candidate = candidate_;
            sdpMid = sdpMid_;
            sdpMLineIndex = sdpMLineIndex_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// This convenience overload wraps raw bytes and a long in the runtime's ASN.1 wrapper
        /// types before storing them.
        /// </summary>
        public AsnAVCallMessageICE(byte[] candidate_, byte[] sdpMid_, long sdpMLineIndex_)
        {
            candidate = new Asn1OctetString(candidate_);
            sdpMid = new Asn1OctetString(sdpMid_);
            sdpMLineIndex = new Asn1Integer(sdpMLineIndex_);
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Clears every component so that a Decode into a reused instance keeps no value from an
        /// earlier message.
        /// </summary>
        public void Init()
        {
            candidate = null;
            sdpMid = null;
            sdpMLineIndex = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer,
                            System.Boolean explicitTagging,
                            int implicitLength)
        {
            // With explicit tagging, the universal SEQUENCE header is consumed here and its length
            // is used. Otherwise the caller has already read the tag and passes the content length
            // in. The result may be Asn1Type.Indefinite, which is handled at the end of the
            // method.
            int totalLength =
                (explicitTagging) ?
                    MatchTag(buffer, Asn1Tag.SEQUENCE)
                    : implicitLength;

            Init();

            // The context tracks how much of totalLength has been consumed, so Expired() reports
            // when the contents of this SEQUENCE are used up.
            Asn1BerDecodeContext context =
                    new Asn1BerDecodeContext(buffer, totalLength);

            IntHolder elemLen = new IntHolder();

            // The tag triple is class, form and number: universal, primitive, 4, which is the
            // OCTET STRING tag. On a match, elemLen receives the content length and the value is
            // decoded against it. On a mismatch the required candidate is absent and decoding
            // stops with an exception.
            if (context.MatchElemTag((short)0, (short)0, 4, elemLen, false))
            {
                candidate = new Asn1OctetString();
                candidate.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }


            // sdpMid uses the same universal OCTET STRING tag as candidate, so only their position
            // tells the two text fields apart.
            if (context.MatchElemTag((short)0, (short)0, 4, elemLen, false))
            {
                sdpMid = new Asn1OctetString();
                sdpMid.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }


            // Universal tag 2 is INTEGER.
            if (context.MatchElemTag((short)0, (short)0, 2, elemLen, false))
            {
                sdpMLineIndex = new Asn1Integer();
                sdpMLineIndex.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }


            // Any content left after the three required fields is treated as extension data.
            if (!context.Expired())
            {
                // Decode extension elements if present

                Asn1Tag tag = buffer.PeekTag();

                // If the next tag is one of the known field types, the element is a repeated or
                // misplaced component rather than an extension, so it is rejected as out of order.
                if (tag.Equals((short)0, (short)0, 4) ||
                    tag.Equals((short)0, (short)0, 2))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                // Every remaining element up to the end of the SEQUENCE goes into the one
                // open-extension holder, so several unknown elements end up together in extElem1.
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
            {
                extElem1 = null;
            }

            // An explicitly tagged SEQUENCE sent with indefinite length ends with an
            // end-of-contents marker. It is consumed here so the buffer is left positioned after
            // this value.
            if (explicitTagging && totalLength == Asn1Type.Indefinite)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }


        /// <summary>
        /// Encode works backwards: extensions first, then sdpMLineIndex, sdpMid and candidate,
        /// because each element is placed in front of the bytes already written. In the final
        /// output the fields therefore appear in declared order, with extensions last. Each call
        /// returns the byte count it wrote, and totalLength sums them so the SEQUENCE header can
        /// state the content length.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer,
                           bool explicitTagging)
        {
            int totalLength = 0;
            int encodeLength;

            //extensions

            if (extElem1 != null)
            {
                // false is passed here, so no outer tag is written around the extension elements.
                encodeLength = extElem1.Encode(buffer, false);
                totalLength += encodeLength;
            }

            encodeLength = sdpMLineIndex.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = sdpMid.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = candidate.Encode(buffer, true);
            totalLength += encodeLength;


            // Example: encoded fields of 3, 5 and 12 bytes give 20 content bytes, and a short-form
            // header adds 2, so 22 is returned. Without explicit tagging, only the 20 content
            // bytes are counted and the caller writes the tag.
            if (explicitTagging)
            {
                totalLength +=
                    buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        /// <summary>
        /// Writes the name and an opening brace at _level, each non-null component one level
        /// deeper, then the closing brace. Null fields are skipped rather than printed empty.
        /// </summary>
        public override void Print(
            System.IO.TextWriter _out,
            System.String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");

            // print primitives and sub-types

            if (candidate != null)
            {
                candidate.Print(_out, "candidate", _level + 1);
            }


            if (sdpMid != null)
            {
                sdpMid.Print(_out, "sdpMid", _level + 1);
            }


            if (sdpMLineIndex != null)
            {
                sdpMLineIndex.Print(_out, "sdpMLineIndex", _level + 1);
            }


            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }
    }

    //UTF8类型
    [ComVisible(false)]
    public class AsnAVCallMessageICEEx : Asn1Type
    {

        //*****************************************************************
        // Component variable declarations

        public Asn1UTF8String candidate;
        /// <summary>
        /// Same components as AsnAVCallMessageICE, but the text fields are UTF8Strings. Their wire
        /// tags differ, so neither class decodes bytes produced by the other.
        /// </summary>
        public Asn1UTF8String sdpMid;
        public Asn1Integer sdpMLineIndex;

        //Open Type Extension

        public Asn1OpenExt extElem1;

        //*****************************************************************

        public AsnAVCallMessageICEEx()
        {
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        public AsnAVCallMessageICEEx(Asn1UTF8String candidate_, Asn1UTF8String sdpMid_, Asn1Integer sdpMLineIndex_)
        {
            candidate = candidate_;
            sdpMid = sdpMid_;
            sdpMLineIndex = sdpMLineIndex_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// The strings are wrapped as UTF8String values.
        /// </summary>
        public AsnAVCallMessageICEEx(string candidate_, string sdpMid_, long sdpMLineIndex_)
        {
            candidate = new Asn1UTF8String(candidate_);
            sdpMid = new Asn1UTF8String(sdpMid_);
            sdpMLineIndex = new Asn1Integer(sdpMLineIndex_);
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        public void Init()
        {
            candidate = null;
            sdpMid = null;
            sdpMLineIndex = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer,
                            System.Boolean explicitTagging,
                            int implicitLength)
        {
            int totalLength =
                (explicitTagging) ?
                    MatchTag(buffer, Asn1Tag.SEQUENCE)
                    : implicitLength;

            Init();

            Asn1BerDecodeContext context =
                    new Asn1BerDecodeContext(buffer, totalLength);

            IntHolder elemLen = new IntHolder();

            // Universal tag 12 is UTF8String; the rest of this Decode follows the OCTET STRING
            // variant step for step.
            if (context.MatchElemTag((short)0, (short)0, 12, elemLen, false))
            {
                candidate = new Asn1UTF8String();
                candidate.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }


            if (context.MatchElemTag((short)0, (short)0, 12, elemLen, false))
            {
                sdpMid = new Asn1UTF8String();
                sdpMid.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }


            if (context.MatchElemTag((short)0, (short)0, 2, elemLen, false))
            {
                sdpMLineIndex = new Asn1Integer();
                sdpMLineIndex.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }


            if (!context.Expired())
            {
                // Decode extension elements if present

                Asn1Tag tag = buffer.PeekTag();

                // This is the same out-of-order check as in the first class, made against the
                // UTF8String and INTEGER tags.
                if (tag.Equals((short)0, (short)0, 12) ||
                    tag.Equals((short)0, (short)0, 2))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
            {
                extElem1 = null;
            }

            if (explicitTagging && totalLength == Asn1Type.Indefinite)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }


        /// <summary>
        /// Same back-to-front order as the other Encode: extensions, then the index, then sdpMid,
        /// then candidate.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer,
                           bool explicitTagging)
        {
            int totalLength = 0;
            int encodeLength;

            //extensions

            if (extElem1 != null)
            {
                encodeLength = extElem1.Encode(buffer, false);
                totalLength += encodeLength;
            }

            encodeLength = sdpMLineIndex.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = sdpMid.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = candidate.Encode(buffer, true);
            totalLength += encodeLength;


            if (explicitTagging)
            {
                totalLength +=
                    buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        public override void Print(
            System.IO.TextWriter _out,
            System.String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");

            // print primitives and sub-types

            if (candidate != null)
            {
                candidate.Print(_out, "candidate", _level + 1);
            }


            if (sdpMid != null)
            {
                sdpMid.Print(_out, "sdpMid", _level + 1);
            }


            if (sdpMLineIndex != null)
            {
                sdpMLineIndex.Print(_out, "sdpMLineIndex", _level + 1);
            }


            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
