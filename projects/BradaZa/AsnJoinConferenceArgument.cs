/*
 * Converts the arguments of a conference join request to and from a BER SEQUENCE. The SEQUENCE
 * holds a required contact record and a required client party identifier, followed by optional SDP
 * offers, room data, a token and extra parameters. Decode resets the fields with Init and then
 * matches each element's tag in schema order. Encode writes the same fields in reverse order, and
 * Print dumps them as an indented block. Optional fields that are absent stay null, and null
 * fields are skipped by both Encode and Print.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{

    public class AsnJoinConferenceArgument : Asn1Type
    {

        /// <summary>
        /// contact and u8sClientPartyIdentifier are required: Decode throws if either is missing,
        /// and Encode calls them without a null check. Every field after them is optional.
        /// </summary>
        public AsnNetDatabaseContact contact;
        public Asn1UTF8String u8sClientPartyIdentifier;
        public Asn1UTF8String u8sSDPAudioOffer;
        public Asn1UTF8String u8sSDPVideoOffer;
        public Asn1UTF8String u8sSDPDesktopOffer;
        public Asn1UTF8String u8sRoomID;
        public Asn1UTF8String u8sRoomTitle;
        public Asn1UTF8String u8sToken;
        public AsnOptionalParameters optionalParams;

        public AsnJoinConferenceArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        public AsnJoinConferenceArgument(
            AsnNetDatabaseContact contact_,
            Asn1UTF8String u8sClientPartyIdentifier_,
            Asn1UTF8String u8sSDPAudioOffer_,
            Asn1UTF8String u8sSDPVideoOffer_,
            Asn1UTF8String u8sSDPDesktopOffer_,
            Asn1UTF8String u8sRoomID_,
            Asn1UTF8String u8sRoomTitle_,
            Asn1UTF8String u8sToken_,
            AsnOptionalParameters optionalParams_)
        {
            contact = contact_;
            u8sClientPartyIdentifier = u8sClientPartyIdentifier_;
            u8sSDPAudioOffer = u8sSDPAudioOffer_;
            u8sSDPVideoOffer = u8sSDPVideoOffer_;
            u8sSDPDesktopOffer = u8sSDPDesktopOffer_;
            u8sRoomID = u8sRoomID_;
            u8sRoomTitle = u8sRoomTitle_;
            u8sToken = u8sToken_;
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        /// <summary>
        /// This constructor leaves all optional fields null, so Encode writes only the two required
        /// elements.
        /// </summary>
        public AsnJoinConferenceArgument(
            AsnNetDatabaseContact contact_,
            Asn1UTF8String u8sClientPartyIdentifier_)
        {
            contact = contact_;
            u8sClientPartyIdentifier = u8sClientPartyIdentifier_;

            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        /// <summary>
        /// Unlike the Asn1UTF8String overload, this one wraps every string argument. All seven
        /// string fields therefore end up non-null, and Encode writes a context tag for each of
        /// them whatever was passed in.
        /// </summary>
        public AsnJoinConferenceArgument(

            AsnNetDatabaseContact contact_,
            String u8sClientPartyIdentifier_,
            String u8sSDPAudioOffer_,
            String u8sSDPVideoOffer_,
            String u8sSDPDesktopOffer_,
            String u8sRoomID_,
            String u8sRoomTitle_,
            String u8sToken_,
            AsnOptionalParameters optionalParams_)
        {
            contact = contact_;
            u8sClientPartyIdentifier = new Asn1UTF8String(u8sClientPartyIdentifier_);
            u8sSDPAudioOffer = new Asn1UTF8String(u8sSDPAudioOffer_);
            u8sSDPVideoOffer = new Asn1UTF8String(u8sSDPVideoOffer_);
            u8sSDPDesktopOffer = new Asn1UTF8String(u8sSDPDesktopOffer_);
            u8sRoomID = new Asn1UTF8String(u8sRoomID_);
            u8sRoomTitle = new Asn1UTF8String(u8sRoomTitle_);
            u8sToken = new Asn1UTF8String(u8sToken_);
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        public AsnJoinConferenceArgument(
            AsnNetDatabaseContact contact_,
            String u8sClientPartyIdentifier_)
        {
            contact = contact_;
            u8sClientPartyIdentifier = new Asn1UTF8String(u8sClientPartyIdentifier_);

            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        /// <summary>
        /// Decode calls this first so that optional fields missing from the input end up null
        /// instead of keeping values from an earlier decode of the same object.
        /// </summary>
        public void Init()
        {
            contact = default(AsnNetDatabaseContact);
            u8sClientPartyIdentifier = default(Asn1UTF8String);
            u8sSDPAudioOffer = default(Asn1UTF8String);
            u8sSDPVideoOffer = default(Asn1UTF8String);
            u8sSDPDesktopOffer = default(Asn1UTF8String);
            u8sRoomID = default(Asn1UTF8String);
            u8sRoomTitle = default(Asn1UTF8String);
            u8sToken = default(Asn1UTF8String);
            optionalParams = default(AsnOptionalParameters);
        }

        /*       
            *  Decode ASN.1 valueAsnJoinConferenceArgument type
            */
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicitTagging, the universal SEQUENCE tag is matched here and its length
            // bounds the contents. Otherwise the caller has already consumed the tag and passes
            // the length in implicitLength.
            int bufInitPos = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufInitPos);
            IntHolder elemLen = new IntHolder();

            // Class 0, form 32, number 16 is the universal constructed SEQUENCE tag. The next
            // match, class 0, form 0, number 12, is the universal UTF8String tag.
            if (context.MatchElemTag(0, 32, 16, elemLen, false))
            {
                contact = new AsnNetDatabaseContact();

                contact.Decode(buffer, true, elemLen.mValue);

            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, elemLen, false))
            {
                u8sClientPartyIdentifier = new Asn1UTF8String();

                u8sClientPartyIdentifier.Decode(buffer, true, elemLen.mValue);

            }
            else throw new Asn1MissingRequiredException(buffer);

            // Optional fields carry context-specific tags (class 128) numbered 0 to 6. They are
            // decoded with explicitTagging false because the context tag replaces the UTF8String
            // tag. A tag that is not found leaves its field null and decoding moves on.
            if (context.MatchElemTag(128, 0, 0, elemLen, true))
            {
                u8sSDPAudioOffer = new Asn1UTF8String();

                u8sSDPAudioOffer.Decode(buffer, false, elemLen.mValue);
            }
            if (context.MatchElemTag(128, 0, 1, elemLen, true))
            {
                u8sSDPVideoOffer = new Asn1UTF8String();

                u8sSDPVideoOffer.Decode(buffer, false, elemLen.mValue);
            }
            if (context.MatchElemTag(128, 0, 2, elemLen, true))
            {
                u8sSDPDesktopOffer = new Asn1UTF8String();

                u8sSDPDesktopOffer.Decode(buffer, false, elemLen.mValue);
            }
            if (context.MatchElemTag(128, 0, 3, elemLen, true))
            {
                u8sRoomID = new Asn1UTF8String();

                u8sRoomID.Decode(buffer, false, elemLen.mValue);
            }
            if (context.MatchElemTag(128, 0, 4, elemLen, true))
            {
                u8sRoomTitle = new Asn1UTF8String();

                u8sRoomTitle.Decode(buffer, false, elemLen.mValue);
            }
            if (context.MatchElemTag(128, 0, 5, elemLen, true))
            {
                u8sToken = new Asn1UTF8String();

                u8sToken.Decode(buffer, false, elemLen.mValue);
            }
            // Only this context-tagged field is constructed (form 32). BER allows the indefinite
            // length form only for constructed encodings, which is why the string fields above
            // need no end-of-contents check.
            if (context.MatchElemTag(128, 32, 6, elemLen, true))
            {
                optionalParams = new AsnOptionalParameters();

                optionalParams.Decode(buffer, false, elemLen.mValue);

                /* try to match EOC if indefinite length encoding was used */
                if (elemLen.mValue == -9999)
                    MatchTag(buffer, Asn1Tag.EOC);
            }

            /* match EOC if indefinite length encoding was used */
            if (explicitTagging && bufInitPos == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        } // Decode

        /*
    	 *  Encode ASN.1 valueAsnJoinConferenceArgument type
    	 */
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Fields are written in reverse of decode order, each one's contents ahead of its tag,
            // which implies the buffer builds from the back. The finished bytes then read contact
            // first and optionalParams last.
            int totalLength = 0, tmpLength;

            if (optionalParams != null)
            {
                // The parameters are encoded without their own SEQUENCE tag; the constructed [6]
                // tag added next stands in for it, matching what Decode expects.
                tmpLength = optionalParams.Encode(buffer, false);
                totalLength += tmpLength;

                totalLength += buffer.EncodeTagAndLength((short)128,
                    (short)32,
                    0x06,
                    tmpLength);
            }

            if (u8sToken != null)
            {

                tmpLength = u8sToken.Encode(buffer, false);

                totalLength += tmpLength;

                // For example, a 5-byte token adds 5 content bytes plus a one-byte [5] tag and a
                // one-byte length, so totalLength grows by 7.
                totalLength += buffer.EncodeTagAndLength((short)128,
                (short)0,
                    5,
                    tmpLength);

            }

            if (u8sRoomTitle != null)
            {

                tmpLength = u8sRoomTitle.Encode(buffer, false);

                totalLength += tmpLength;

                totalLength += buffer.EncodeTagAndLength((short)128,
                (short)0,
                    4,
                    tmpLength);

            }

            if (u8sRoomID != null)
            {

                tmpLength = u8sRoomID.Encode(buffer, false);

                totalLength += tmpLength;

                totalLength += buffer.EncodeTagAndLength((short)128,
                (short)0,
                    3,
                    tmpLength);

            }

            if (u8sSDPDesktopOffer != null)
            {

                tmpLength = u8sSDPDesktopOffer.Encode(buffer, false);

                totalLength += tmpLength;

                totalLength += buffer.EncodeTagAndLength((short)128,
                (short)0,
                    2,
                    tmpLength);

            }

            if (u8sSDPVideoOffer != null)
            {

                tmpLength = u8sSDPVideoOffer.Encode(buffer, false);

                totalLength += tmpLength;

                totalLength += buffer.EncodeTagAndLength((short)128,
                (short)0,
                    1,
                    tmpLength);

            }

            if (u8sSDPAudioOffer != null)
            {

                tmpLength = u8sSDPAudioOffer.Encode(buffer, false);

                totalLength += tmpLength;

                totalLength += buffer.EncodeTagAndLength((short)128,
                (short)0,
                    0,
                    tmpLength);

            }

            // The two required fields keep their universal tags (explicitTagging true), so Decode
            // can match them by the universal UTF8String and SEQUENCE tags.
            tmpLength = u8sClientPartyIdentifier.Encode(buffer, true);

            totalLength += tmpLength;


            tmpLength = contact.Encode(buffer, true);

            totalLength += tmpLength;



            if (explicitTagging)
            {
                // The SEQUENCE header is added last because its length is the sum of all field
                // bytes gathered above.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        } // Encode

        /**
         * Prints the value of this AsnJoinConferenceArgument ASN.1 type.
         */
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // Writes the name and an opening brace at _level, then each non-null field one level
            // deeper in declaration order, then a closing brace at _level.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");


            if (contact != null) contact.Print(_out, "contact", _level + 1);


            if (u8sClientPartyIdentifier != null) u8sClientPartyIdentifier.Print(_out, "u8sClientPartyIdentifier", _level + 1);


            if (u8sSDPAudioOffer != null) u8sSDPAudioOffer.Print(_out, "u8sSDPAudioOffer", _level + 1);


            if (u8sSDPVideoOffer != null) u8sSDPVideoOffer.Print(_out, "u8sSDPVideoOffer", _level + 1);


            if (u8sSDPDesktopOffer != null) u8sSDPDesktopOffer.Print(_out, "u8sSDPDesktopOffer", _level + 1);


            if (u8sRoomID != null) u8sRoomID.Print(_out, "u8sRoomID", _level + 1);


            if (u8sRoomTitle != null) u8sRoomTitle.Print(_out, "u8sRoomTitle", _level + 1);


            if (u8sToken != null) u8sToken.Print(_out, "u8sToken", _level + 1);


            if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);


            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
