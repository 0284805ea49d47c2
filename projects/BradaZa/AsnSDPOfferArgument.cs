/*
 * Represents a BER SEQUENCE of four required UTF8String values followed by one optional parameter
 * block, with decoding, encoding and an indented text dump. Constructors either take library
 * values or wrap plain strings, and each one calls SetKey with the same value. Decode clears the
 * fields through Init, reads the elements in declaration order and throws when any of the four
 * strings is absent. Encode writes the same elements in reverse order and returns the byte count.
 * The parameter block is the only field Encode lets stay null.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    using IxmeRen;
    using NLog;

    public class AsnSDPOfferArgument : Asn1Type
    {
        /// <summary>
        /// The four strings are required: Decode throws without them, and Encode calls them with no
        /// null check, so they must be set before encoding.
        /// </summary>
        public Asn1UTF8String u8sConferenceID = null;
        public Asn1UTF8String u8sPartyID = null;
        public Asn1UTF8String u8sSubscriptionID = null;
        public Asn1UTF8String u8sSDPOffer = null;
        /// <summary>
        /// Optional; when null it is left out of the encoding, and when present it keeps its
        /// universal SEQUENCE tag rather than a context tag.
        /// </summary>
        public AsnOptionalParameters optionalParams = null;

        public AsnSDPOfferArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        public AsnSDPOfferArgument(Asn1UTF8String u8sConferenceID_, Asn1UTF8String u8sPartyID_, Asn1UTF8String u8sSubscriptionID_, Asn1UTF8String u8sSDPOffer_, AsnOptionalParameters optionalParams_)
        {
            this.u8sConferenceID = u8sConferenceID_;
            this.u8sPartyID = u8sPartyID_;
            this.u8sSubscriptionID = u8sSubscriptionID_;
            this.u8sSDPOffer = u8sSDPOffer_;
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        /// <summary>
        /// Leaves optionalParams null, so an encoding of this instance holds only the four strings.
        /// </summary>
        public AsnSDPOfferArgument(Asn1UTF8String u8sConferenceID_, Asn1UTF8String u8sPartyID_, Asn1UTF8String u8sSubscriptionID_, Asn1UTF8String u8sSDPOffer_)
        {
            this.u8sConferenceID = u8sConferenceID_;
            this.u8sPartyID = u8sPartyID_;
            this.u8sSubscriptionID = u8sSubscriptionID_;
            this.u8sSDPOffer = u8sSDPOffer_;
            this.SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        /// <summary>
        /// Each plain string is wrapped in a new Asn1UTF8String, while the parameter block is
        /// stored as passed.
        /// </summary>
        public AsnSDPOfferArgument(String u8sConferenceID_, String u8sPartyID_, String u8sSubscriptionID_, String u8sSDPOffer_, AsnOptionalParameters optionalParams_)
        {
            this.u8sConferenceID = new Asn1UTF8String(u8sConferenceID_);
            this.u8sPartyID = new Asn1UTF8String(u8sPartyID_);
            this.u8sSubscriptionID = new Asn1UTF8String(u8sSubscriptionID_);
            this.u8sSDPOffer = new Asn1UTF8String(u8sSDPOffer_);
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        public AsnSDPOfferArgument(String u8sConferenceID_, String u8sPartyID_, String u8sSubscriptionID_, String u8sSDPOffer_)
        {
            this.u8sConferenceID = new Asn1UTF8String(u8sConferenceID_);
            this.u8sPartyID = new Asn1UTF8String(u8sPartyID_);
            this.u8sSubscriptionID = new Asn1UTF8String(u8sSubscriptionID_);
            this.u8sSDPOffer = new Asn1UTF8String(u8sSDPOffer_);
            this.SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        /// <summary>
        /// Resets every field to null so a decode into a reused instance cannot keep a value from a
        /// previous message.
        /// </summary>
        public void Init()
        {
            this.u8sConferenceID = null;
            this.u8sPartyID = null;
            this.u8sSubscriptionID = null;
            this.u8sSDPOffer = null;
            this.optionalParams = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the outer SEQUENCE tag is read here and its length bounds the
            // content; otherwise the caller has already matched a tag and passes its length.
            int total = (explicitTagging) ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            this.Init();
            // The context limits element matching to the total length, so each MatchElemTag looks
            // only inside this SEQUENCE.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);
            IntHolder lenVal = new IntHolder();

            // Class 0, primitive form 0 and number 0x0C make the universal UTF8String tag; the
            // four strings must appear in this order, and the first mismatch raises
            // Asn1MissingRequiredException.
            if (context.MatchElemTag(0, 0, 0x0C, lenVal, false))
            {
                u8sConferenceID = new Asn1UTF8String();
                u8sConferenceID.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 0x0C, lenVal, false))
            {
                u8sPartyID = new Asn1UTF8String();
                u8sPartyID.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 0x0C, lenVal, false))
            {
                u8sSubscriptionID = new Asn1UTF8String();
                u8sSubscriptionID.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 0x0C, lenVal, false))
            {
                u8sSDPOffer = new Asn1UTF8String();
                u8sSDPOffer.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Form 0x20 (constructed) with number 0x10 is the universal SEQUENCE tag; if the next
            // element does not match, optionalParams stays null from Init and decoding goes on
            // without error.
            if (context.MatchElemTag(0, 0x20, 0x10, lenVal, false))
            {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, true, lenVal.mValue);
            }

            // When the matched SEQUENCE length is the sentinel -9999, the content ends with an
            // end-of-contents marker, which is read here; with implicit tagging that step is left
            // to the caller.
            if (explicitTagging && total == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// The buffer fills from the end toward the front, so elements are written last to first
        /// and the SEQUENCE header comes after them, once totalLen is known. Example: a conference
        /// ID of "abc" adds 5 bytes (tag 0x0C, length 3, three content bytes).
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int explicitLen = 0;
            int totalLen = 0;

            // Only the optional block is checked for null; a null required string throws when its
            // Encode is called.
            if (this.optionalParams != null)
            {
                explicitLen = ((AsnOptionalParameters)this.optionalParams).Encode(buffer, true);
                totalLen += explicitLen;
            }

            explicitLen = ((Asn1UTF8String)this.u8sSDPOffer).Encode(buffer, true);
            totalLen += explicitLen;

            explicitLen = ((Asn1UTF8String)this.u8sSubscriptionID).Encode(buffer, true);
            totalLen += explicitLen;

            explicitLen = ((Asn1UTF8String)this.u8sPartyID).Encode(buffer, true);
            totalLen += explicitLen;

            explicitLen = ((Asn1UTF8String)this.u8sConferenceID).Encode(buffer, true);
            totalLen += explicitLen;

            if (explicitTagging)
            {
                // The header length covers only the content summed so far; the header's own tag
                // and length bytes are then added, so the return value is the full encoded size.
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
            if (u8sConferenceID != null)
                ((Asn1UTF8String)u8sConferenceID).Print(_out, "u8sConferenceID", _level + 1);
            if (u8sPartyID != null)
                ((Asn1UTF8String)u8sPartyID).Print(_out, "u8sPartyID", _level + 1);
            if (u8sSubscriptionID != null)
                ((Asn1UTF8String)u8sSubscriptionID).Print(_out, "u8sSubscriptionID", _level + 1);
            if (u8sSDPOffer != null)
                ((Asn1UTF8String)u8sSDPOffer).Print(_out, "u8sSDPOffer", _level + 1);
            if (optionalParams != null)
                optionalParams.Print(_out, "optionalParams", _level + 1);

            base.Indent(_out, _level);
            _out.WriteLine("}");
        }
    } // end AsnSDPOfferArgument
}
