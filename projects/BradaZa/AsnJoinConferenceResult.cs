/*
 * Converts the reply to a conference join to and from a BER SEQUENCE. The reply has six required
 * fields: three UTF8 strings for conference, party and security token, followed by party state,
 * room details and party list records. Optional SDP answers and extra parameters come after them.
 * Decode clears the fields with Init and matches elements in schema order. Encode writes them in
 * reverse order and wraps them in a SEQUENCE tag, and Print dumps them as an indented block.
 * Absent optional fields stay null.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

    public class AsnJoinConferenceResult : Asn1Type
    {

        /// <summary>
        /// The first six fields are required: Decode throws when any is missing, and Encode uses
        /// them without null checks. The last four are optional.
        /// </summary>
        public Asn1UTF8String u8sConferenceID;
        public Asn1UTF8String u8sPartyID;
        public Asn1UTF8String u8sSecurityToken;
        public AsnConferencePartyState stateInfo;
        public AsnConferenceRoomDetails roomdetails;
        public AsnConferenceParties parties;
        public Asn1UTF8String u8sSDPAudioAnswer;
        public Asn1UTF8String u8sSDPVideoAnswer;
        public Asn1UTF8String u8sSDPDesktopAnswer;
        public AsnOptionalParameters optionalParams;

        public AsnJoinConferenceResult()
        {
            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        public AsnJoinConferenceResult(
            Asn1UTF8String u8sConferenceID_,
            Asn1UTF8String u8sPartyID_,
            Asn1UTF8String u8sSecurityToken_,
            AsnConferencePartyState stateInfo_,
            AsnConferenceRoomDetails roomdetails_,
            AsnConferenceParties parties_,
            Asn1UTF8String u8sSDPAudioAnswer_,
            Asn1UTF8String u8sSDPVideoAnswer_,
            Asn1UTF8String u8sSDPDesktopAnswer_,
            AsnOptionalParameters optionalParams_)
        {
            u8sConferenceID = u8sConferenceID_;
            u8sPartyID = u8sPartyID_;
            u8sSecurityToken = u8sSecurityToken_;
            this.stateInfo = stateInfo_;
            this.roomdetails = roomdetails_;
            this.parties = parties_;
            u8sSDPAudioAnswer = u8sSDPAudioAnswer_;
            u8sSDPVideoAnswer = u8sSDPVideoAnswer_;
            u8sSDPDesktopAnswer = u8sSDPDesktopAnswer_;
            this.optionalParams = optionalParams_;

            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        /// <summary>
        /// This constructor leaves the three SDP answers and optionalParams null, so Encode omits
        /// their context tags.
        /// </summary>
        public AsnJoinConferenceResult(
            Asn1UTF8String u8sConferenceID_,
            Asn1UTF8String u8sPartyID_,
            Asn1UTF8String u8sSecurityToken_,
            AsnConferencePartyState stateInfo_,
            AsnConferenceRoomDetails roomdetails_,
            AsnConferenceParties parties_)
        {
            u8sConferenceID = u8sConferenceID_;
            u8sPartyID = u8sPartyID_;
            u8sSecurityToken = u8sSecurityToken_;
            this.stateInfo = stateInfo_;
            this.roomdetails = roomdetails_;
            this.parties = parties_;

            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        /// <summary>
        /// Every string argument is wrapped, including the optional SDP answers. Those three fields
        /// are therefore never null after this constructor, and Encode always writes their [0] to
        /// [2] tags.
        /// </summary>
        public AsnJoinConferenceResult(
            string u8sConferenceID_,
            string u8sPartyID_,
            string u8sSecurityToken_,
            AsnConferencePartyState stateInfo_,
            AsnConferenceRoomDetails roomdetails_,
            AsnConferenceParties parties_,
            string u8sSDPAudioAnswer_,
            string u8sSDPVideoAnswer_,
            string u8sSDPDesktopAnswer_,
            AsnOptionalParameters optionalParams_)
        {
            u8sConferenceID = new Asn1UTF8String(u8sConferenceID_);
            u8sPartyID = new Asn1UTF8String(u8sPartyID_);
            u8sSecurityToken = new Asn1UTF8String(u8sSecurityToken_);
            this.stateInfo = stateInfo_;
            this.roomdetails = roomdetails_;
            this.parties = parties_;
            u8sSDPAudioAnswer = new Asn1UTF8String(u8sSDPAudioAnswer_);
            u8sSDPVideoAnswer = new Asn1UTF8String(u8sSDPVideoAnswer_);
            u8sSDPDesktopAnswer = new Asn1UTF8String(u8sSDPDesktopAnswer_);
            this.optionalParams = optionalParams_;

            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        public AsnJoinConferenceResult(
            string u8sConferenceID_,
            string u8sPartyID_,
            string u8sSecurityToken_,
            AsnConferencePartyState stateInfo_,
            AsnConferenceRoomDetails roomdetails_,
            AsnConferenceParties parties_)
        {
            u8sConferenceID = new Asn1UTF8String(u8sConferenceID_);
            u8sPartyID = new Asn1UTF8String(u8sPartyID_);
            u8sSecurityToken = new Asn1UTF8String(u8sSecurityToken_);
            this.stateInfo = stateInfo_;
            this.roomdetails = roomdetails_;
            this.parties = parties_;

            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        /// <summary>
        /// Decode calls this before reading so that an optional field missing from the input is
        /// null rather than left over from a previous decode.
        /// </summary>
        public void Init()
        {
            u8sConferenceID = default(Asn1UTF8String);
            u8sPartyID = default(Asn1UTF8String);
            u8sSecurityToken = default(Asn1UTF8String);
            stateInfo = default(AsnConferencePartyState);
            roomdetails = default(AsnConferenceRoomDetails);
            parties = default(AsnConferenceParties);
            u8sSDPAudioAnswer = default(Asn1UTF8String);
            u8sSDPVideoAnswer = default(Asn1UTF8String);
            u8sSDPDesktopAnswer = default(Asn1UTF8String);
            optionalParams = default(AsnOptionalParameters);
        }

        /*       
            *  Decode ASN.1 valueAsnJoinConferenceResult type
            */
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // The SEQUENCE tag is matched here only when explicitTagging is set. Otherwise
            // implicitLength already gives the content length.
            int bufInitPos = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufInitPos);
            IntHolder elemLen = new IntHolder();

            // The first three elements share the universal UTF8String tag (class 0, form 0, number
            // 12), so only their position tells conference ID, party ID and security token apart.
            // Swapping two of these blocks would swap the values silently.
            if (context.MatchElemTag(0, 0, 12, elemLen, false))
            {
                u8sConferenceID = new Asn1UTF8String();

                u8sConferenceID.Decode(buffer, true, elemLen.mValue);

            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, elemLen, false))
            {
                u8sPartyID = new Asn1UTF8String();

                u8sPartyID.Decode(buffer, true, elemLen.mValue);

            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, elemLen, false))
            {
                u8sSecurityToken = new Asn1UTF8String();

                u8sSecurityToken.Decode(buffer, true, elemLen.mValue);

            }
            else throw new Asn1MissingRequiredException(buffer);

            // The next three elements all carry the universal constructed SEQUENCE tag (class 0,
            // form 32, number 16). They are likewise told apart only by order: state, room
            // details, then parties.
            if (context.MatchElemTag(0, 32, 16, elemLen, false))
            {
                stateInfo = new AsnConferencePartyState();

                stateInfo.Decode(buffer, true, elemLen.mValue);

            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 32, 16, elemLen, false))
            {
                roomdetails = new AsnConferenceRoomDetails();

                roomdetails.Decode(buffer, true, elemLen.mValue);

            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 32, 16, elemLen, false))
            {
                parties = new AsnConferenceParties();

                parties.Decode(buffer, true, elemLen.mValue);

            }
            else throw new Asn1MissingRequiredException(buffer);

            // The optional answers use context-specific tags [0] to [2] and are decoded with
            // explicitTagging false because the context tag replaces the UTF8String tag. A missing
            // tag leaves the field null.
            if (context.MatchElemTag(128, 0, 0, elemLen, true))
            {
                u8sSDPAudioAnswer = new Asn1UTF8String();

                u8sSDPAudioAnswer.Decode(buffer, false, elemLen.mValue);
            }

            if (context.MatchElemTag(128, 0, 1, elemLen, true))
            {
                u8sSDPVideoAnswer = new Asn1UTF8String();

                u8sSDPVideoAnswer.Decode(buffer, false, elemLen.mValue);
            }
            if (context.MatchElemTag(128, 0, 2, elemLen, true))
            {
                u8sSDPDesktopAnswer = new Asn1UTF8String();

                u8sSDPDesktopAnswer.Decode(buffer, false, elemLen.mValue);
            }

            // The [3] parameters tag is constructed (form 32), the only optional element that may
            // use the indefinite length form, which is why only it gets an end-of-contents check.
            if (context.MatchElemTag(128, 32, 3, elemLen, true))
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
    	 *  Encode ASN.1 valueAsnJoinConferenceResult type
    	 */
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Elements are written last field first, each one's contents ahead of its tag, which
            // implies the buffer fills from the end. The output then reads in the same order that
            // Decode expects.
            int totalLength = 0, tmpLength;

            if (optionalParams != null)
            {
                // The parameters are encoded without their own SEQUENCE tag, and the constructed
                // [3] tag written next takes its place.
                tmpLength = optionalParams.Encode(buffer, false);
                totalLength += tmpLength;

                totalLength += buffer.EncodeTagAndLength((short)128,
                    (short)32,
                    0x03,
                    tmpLength);
            }

            if (u8sSDPDesktopAnswer != null)
            {

                tmpLength = u8sSDPDesktopAnswer.Encode(buffer, false);

                totalLength += tmpLength;

                // For example, a 10-byte desktop answer adds 10 content bytes plus a one-byte [2]
                // tag and a one-byte length, so totalLength grows by 12.
                totalLength += buffer.EncodeTagAndLength((short)128,
                (short)0,
                    2,
                    tmpLength);

            }

            if (u8sSDPVideoAnswer != null)
            {

                tmpLength = u8sSDPVideoAnswer.Encode(buffer, false);

                totalLength += tmpLength;

                totalLength += buffer.EncodeTagAndLength((short)128,
                (short)0,
                    1,
                    tmpLength);

            }

            if (u8sSDPAudioAnswer != null)
            {

                tmpLength = u8sSDPAudioAnswer.Encode(buffer, false);

                totalLength += tmpLength;

                totalLength += buffer.EncodeTagAndLength((short)128,
                (short)0,
                    0,
                    tmpLength);

            }

            // The six required fields go in with their universal tags (explicitTagging true), in
            // reverse of the order Decode reads them. They are used without null checks, so all
            // six must be set before Encode.
            tmpLength = parties.Encode(buffer, true);

            totalLength += tmpLength;

            tmpLength = roomdetails.Encode(buffer, true);

            totalLength += tmpLength;

            tmpLength = stateInfo.Encode(buffer, true);

            totalLength += tmpLength;

            tmpLength = u8sSecurityToken.Encode(buffer, true);

            totalLength += tmpLength;

            tmpLength = u8sPartyID.Encode(buffer, true);

            totalLength += tmpLength;

            tmpLength = u8sConferenceID.Encode(buffer, true);

            totalLength += tmpLength;

            if (explicitTagging)
            {
                // The SEQUENCE header comes last because its length is the total of every element
                // written above.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        } // Encode

        /**
         * Prints the value of this AsnJoinConferenceResult ASN.1 type.
         */
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            // Prints the name and an opening brace at _level, each non-null field one level deeper
            // in declaration order, and a closing brace at _level.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");


            if (u8sConferenceID != null) u8sConferenceID.Print(_out, "u8sConferenceID", _level + 1);


            if (u8sPartyID != null) u8sPartyID.Print(_out, "u8sPartyID", _level + 1);


            if (u8sSecurityToken != null) u8sSecurityToken.Print(_out, "u8sSecurityToken", _level + 1);


            if (stateInfo != null) stateInfo.Print(_out, "stateInfo", _level + 1);


            if (roomdetails != null) roomdetails.Print(_out, "roomdetails", _level + 1);


            if (parties != null) parties.Print(_out, "parties", _level + 1);


            if (u8sSDPAudioAnswer != null) u8sSDPAudioAnswer.Print(_out, "u8sSDPAudioAnswer", _level + 1);


            if (u8sSDPVideoAnswer != null) u8sSDPVideoAnswer.Print(_out, "u8sSDPVideoAnswer", _level + 1);


            if (u8sSDPDesktopAnswer != null) u8sSDPDesktopAnswer.Print(_out, "u8sSDPDesktopAnswer", _level + 1);


            if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);


            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
