/*
 * Represents a BER SEQUENCE holding one required UTF8String followed by two optional elements
 * under implicit context tags [0] and [1]. Decode clears the fields through Init, requires the
 * first string and leaves each absent optional field null. Encode writes the elements last to
 * first and skips the null optional ones. The single-argument constructors set only the required
 * string.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    using IxmeRen;
    using NLog;

    public class AsnSubscribeMediaResult : Asn1Type
    {
        /// <summary>
        /// Required: Decode throws without it, and Encode uses it without a null check.
        /// </summary>
        public Asn1UTF8String u8sSubscriptionID = null;
        /// <summary>
        /// Optional and sent under context tag [0] in place of the UTF8String tag; null means the
        /// element is omitted.
        /// </summary>
        public Asn1UTF8String u8sSDPOffer = null;
        public AsnOptionalParameters optionalParams = null;

        public AsnSubscribeMediaResult()
        {
            this.SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        public AsnSubscribeMediaResult(Asn1UTF8String u8sSubscriptionID_, Asn1UTF8String u8sSDPOffer_, AsnOptionalParameters optionalParams_)
        {
            this.u8sSubscriptionID = u8sSubscriptionID_;
            this.u8sSDPOffer = u8sSDPOffer_;
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        public AsnSubscribeMediaResult(Asn1UTF8String u8sSubscriptionID_)
        {
            this.u8sSubscriptionID = u8sSubscriptionID_;
            this.SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        public AsnSubscribeMediaResult(String u8sSubscriptionID_, String u8sSDPOffer_, AsnOptionalParameters optionalParams_)
        {
            this.u8sSubscriptionID = new Asn1UTF8String(u8sSubscriptionID_);
            this.u8sSDPOffer = new Asn1UTF8String(u8sSDPOffer_);
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        public AsnSubscribeMediaResult(String u8sSubscriptionID_)
        {
            this.u8sSubscriptionID = new Asn1UTF8String(u8sSubscriptionID_);
            this.SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        /// <summary>
        /// Clears the fields so values from an earlier decode do not survive on a reused instance.
        /// </summary>
        public void Init()
        {
            this.u8sSubscriptionID = null;
            this.u8sSDPOffer = null;
            this.optionalParams = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Explicit tagging reads the outer SEQUENCE tag here; otherwise the caller passes the
            // length of a tag it has already matched.
            int total = (explicitTagging) ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            this.Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);
            IntHolder lenVal = new IntHolder();

            if (context.MatchElemTag(0, 0, 0x0C, lenVal, false))
            {
                u8sSubscriptionID = new Asn1UTF8String();
                u8sSubscriptionID.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // This is context-specific primitive tag [0]; because the tag stands in for the
            // universal one, the string is decoded with explicitTagging false and the matched
            // length.
            if (context.MatchElemTag(0x80, 0x00, 0x00, lenVal, true))
            {
                u8sSDPOffer = new Asn1UTF8String();
                u8sSDPOffer.Decode(buffer, false, lenVal.mValue);
            }
            // The 0x20 form bit makes tag [1] constructed, because the parameter block is itself a
            // SEQUENCE.
            if (context.MatchElemTag(0x80, 0x20, 0x01, lenVal, true))
            {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, false, lenVal.mValue);

                // The [1] header was matched here, so when its length is the sentinel -9999 the
                // trailing end-of-contents marker is read here as well.
                if (lenVal.mValue == -9999)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }

            if (explicitTagging && total == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// The buffer is written back to front: [1], then [0], then the required string, then the
        /// SEQUENCE header. Example: a u8sSDPOffer of "abc" gives 3 content bytes plus the tag byte
        /// 0x80 and the length byte 0x03, which adds 5 to totalLen.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int explicitLen = 0;
            int totalLen = 0;

            if (this.optionalParams != null)
            {
                explicitLen = ((AsnOptionalParameters)this.optionalParams).Encode(buffer, false);
                totalLen += explicitLen;
                totalLen += buffer.EncodeTagAndLength(0x80, 0x20, 0x01, explicitLen);
            }

            if (this.u8sSDPOffer != null)
            {
                explicitLen = ((Asn1UTF8String)this.u8sSDPOffer).Encode(buffer, false);
                totalLen += explicitLen;
                totalLen += buffer.EncodeTagAndLength(0x80, 0x00, 0x00, explicitLen);
            }

            explicitLen = ((Asn1UTF8String)this.u8sSubscriptionID).Encode(buffer, true);
            totalLen += explicitLen;

            if (explicitTagging)
            {
                // The header length is the content total; the header's own bytes are then added,
                // so the return value is the full size.
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        /// <summary>
        /// Writes a brace-delimited block at the given indent, with each set field one level deeper
        /// and null fields skipped.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            base.Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sSubscriptionID != null)
                ((Asn1UTF8String)u8sSubscriptionID).Print(_out, "u8sSubscriptionID", _level + 1);
            if (u8sSDPOffer != null)
                ((Asn1UTF8String)u8sSDPOffer).Print(_out, "u8sSDPOffer", _level + 1);
            if (optionalParams != null)
                optionalParams.Print(_out, "optionalParams", _level + 1);

            base.Indent(_out, _level);
            _out.WriteLine("}");
        }
    } // end AsnSubscribeMediaResult
}
