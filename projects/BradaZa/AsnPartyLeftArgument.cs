/*
 * Holds a BER SEQUENCE describing a party leaving a conference. The conference ID, the departed
 * party's ID and the resulting party IDs are required; a reason code, a reason text, a removing
 * party's ID and optional parameters follow, each optional and under its own context-specific tag,
 * [0] to [3]. Decode resets the fields with Init and reads the elements in order, throwing on a
 * missing required one and leaving absent optional ones null. Encode writes the fields
 * back-to-front and writes the tags for the context-tagged fields by hand. Print dumps the set
 * fields as indented text.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
public class AsnPartyLeftArgument : Asn1Type {

        public Asn1UTF8String u8sConferenceID;
        public Asn1UTF8String u8sLeftPartyID;
        public UTF8StringList u8sResultingPartyIDs;
        /// <summary>
        /// The four fields from iReason onward are optional: null means absent in decoded input,
        /// and Encode skips it.
        /// </summary>
        public Asn1Integer iReason;
        public Asn1UTF8String u8sReason;
        public Asn1UTF8String u8sRemovedByModeratorPartyID;
  public AsnOptionalParameters optionalParams;

        public AsnPartyLeftArgument () {SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);}
        
        public AsnPartyLeftArgument (
            Asn1UTF8String u8sConferenceID_, 
            Asn1UTF8String u8sLeftPartyID_, 
            UTF8StringList u8sResultingPartyIDs_,
            Asn1Integer iReason_, 
            Asn1UTF8String u8sReason_, 
            Asn1UTF8String u8sRemovedByModeratorPartyID_,
            AsnOptionalParameters optionalParams_) 
        {
            u8sConferenceID = u8sConferenceID_; 
            u8sLeftPartyID = u8sLeftPartyID_; 
            u8sResultingPartyIDs = u8sResultingPartyIDs_; 
            iReason = iReason_; 
            u8sReason = u8sReason_; 
            u8sRemovedByModeratorPartyID = u8sRemovedByModeratorPartyID_; 
            optionalParams = optionalParams_; 
            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        /// <summary>
        /// Leaves all four optional fields null, so Encode emits only the three required elements.
        /// </summary>
        public AsnPartyLeftArgument (
            Asn1UTF8String u8sConferenceID_, 
            Asn1UTF8String u8sLeftPartyID_, 
            UTF8StringList u8sResultingPartyIDs_) 
        {
            u8sConferenceID = u8sConferenceID_; 
            u8sLeftPartyID = u8sLeftPartyID_; 
            u8sResultingPartyIDs = u8sResultingPartyIDs_; 
            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }
       
        /// <summary>
        /// Wraps every string and the reason number, so all optional fields except possibly
        /// optionalParams become non-null and are encoded; iReason_ is a long passed to
        /// Asn1Integer.
        /// </summary>
        public AsnPartyLeftArgument (
            string u8sConferenceID_, 
            string u8sLeftPartyID_, 
            UTF8StringList u8sResultingPartyIDs_,
            long iReason_, 
            string u8sReason_, 
            string u8sRemovedByModeratorPartyID_,
            AsnOptionalParameters optionalParams_) 
        {
            u8sConferenceID = new Asn1UTF8String(u8sConferenceID_); 
            u8sLeftPartyID = new Asn1UTF8String(u8sLeftPartyID_); 
            u8sResultingPartyIDs = u8sResultingPartyIDs_; 
            iReason = new Asn1Integer(iReason_); 
            u8sReason = new Asn1UTF8String(u8sReason_); 
            u8sRemovedByModeratorPartyID = new Asn1UTF8String(u8sRemovedByModeratorPartyID_); 
            optionalParams = optionalParams_; 
            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        public AsnPartyLeftArgument (
            string u8sConferenceID_, 
            string u8sLeftPartyID_, 
            UTF8StringList u8sResultingPartyIDs_) 
        {
            u8sConferenceID = new Asn1UTF8String(u8sConferenceID_); 
            u8sLeftPartyID = new Asn1UTF8String(u8sLeftPartyID_); 
            u8sResultingPartyIDs = u8sResultingPartyIDs_; 
            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        /// <summary>
        /// Decode calls this first, so optional fields absent from the new input do not keep
        /// earlier values.
        /// </summary>
        public void Init () 
        {
            u8sConferenceID = null;
            u8sLeftPartyID = null;
            u8sResultingPartyIDs = null;
            iReason = null;
            u8sReason = null;
            u8sRemovedByModeratorPartyID = null;
            optionalParams = null;
        }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // Explicit tagging reads the SEQUENCE header here; implicit tagging uses the length the
        // caller has already parsed.
        int seqDataLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();

                Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqDataLen);

        IntHolder lenHolder = new IntHolder ();

        // Begin decoding ...
        if (context.MatchElemTag ((short)0x00, (short)0x00, 12, lenHolder, false)) {
            // Both leading IDs carry universal tag 12 (UTF8String), so position decides which one
            // is the conference ID and which is the departed party's ID.
            u8sConferenceID = new Asn1UTF8String();
            u8sConferenceID.Decode (buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);

        if (context.MatchElemTag ((short)0x00, (short)0x00, 12, lenHolder, false)) {
            u8sLeftPartyID = new Asn1UTF8String();
            u8sLeftPartyID.Decode (buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);

        // Universal constructed tag 16 (SEQUENCE); the list is required, so its absence throws.
        if (context.MatchElemTag ((short)0x00, (short)0x20, 16, lenHolder, false)) {
            u8sResultingPartyIDs = new UTF8StringList();
            u8sResultingPartyIDs.Decode (buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);

        // Context-specific class 0x80 with tag number 0; this tag replaces the INTEGER tag, so the
        // value is decoded with explicitTagging false, using the length already read here.
        if (context.MatchElemTag ((short)0x80, (short)0, 0, lenHolder, true)) {
            iReason = new Asn1Integer();
            iReason.Decode (buffer, false, lenHolder.mValue);
        }

        // [1] and [2] are likewise implicit primitive tags on UTF8String; because each optional
        // element has its own number, any of them may be absent without shifting the others.
        if (context.MatchElemTag ((short)0x80, (short)0, 1, lenHolder, true)) {
            u8sReason = new Asn1UTF8String();
            u8sReason.Decode (buffer, false, lenHolder.mValue);
        }

        if (context.MatchElemTag ((short)0x80, (short)0, 2, lenHolder, true)) {
            u8sRemovedByModeratorPartyID = new Asn1UTF8String();
            u8sRemovedByModeratorPartyID.Decode (buffer, false, lenHolder.mValue);
        }

        // [3] has the constructed bit 0x20 set because it stands in for the SEQUENCE tag of
        // optionalParams.
        if (context.MatchElemTag ((short)0x80, (short)0x20, 3, lenHolder, true)) {
            optionalParams = new AsnOptionalParameters();
            optionalParams.Decode (buffer, false, lenHolder.mValue);
            // The inner Decode ran with explicit tagging off, and in this pattern only the
            // explicit path consumes an end-of-contents marker, so an indefinite-length [3]
            // element is closed here, before any outer marker.
            if (lenHolder.mValue == Asn1Length.INDEFINITE_LENGTH) {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }


        // Closes an indefinite-length outer SEQUENCE read on the explicit path.
        if (explicitTagging && seqDataLen == Asn1Length.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        // Example: with only the required fields plus iReason 5, the reason adds 3 bytes (1
        // content byte plus a 2-byte [0] header) to the lengths of the three required elements.
        int totalEncLen = 0;
        int encLen;


        // Encode the fields in reverse order ... 
 
                if (optionalParams != null) {
            // The contents are encoded without their own tag, then the [3] constructed tag and
            // length go in front of them; both byte counts are added to the total.
            encLen = optionalParams.Encode (buffer, false);
            totalEncLen += encLen;
            totalEncLen += buffer.EncodeTagAndLength ((short)0x80, (short)0x20, 3, encLen);
        }


                // Fields are written last-to-first, so [0], [1], [2] and [3] end up in ascending
                // order in the output.
                if (u8sRemovedByModeratorPartyID != null) {
            encLen = u8sRemovedByModeratorPartyID.Encode (buffer, false);
            totalEncLen += encLen;
            totalEncLen += buffer.EncodeTagAndLength ((short)0x80, (short)0, 2, encLen);
        }

        if (u8sReason != null) {
            encLen = u8sReason.Encode (buffer, false);
            totalEncLen += encLen;
            totalEncLen += buffer.EncodeTagAndLength ((short)0x80, (short)0, 1, encLen);
        }

        // Example: iReason 5 encodes as one content byte; the [0] tag and a one-byte length add 2,
        // so totalEncLen grows by 3.
        if (iReason != null) {
            encLen = iReason.Encode (buffer, false);
            totalEncLen += encLen;
            totalEncLen += buffer.EncodeTagAndLength ((short)0x80, (short)0, 0, encLen);
        }

                // The three required fields are dereferenced without a null check and carry their
                // own universal tags, so they are encoded with explicitTagging true.
                encLen = u8sResultingPartyIDs.Encode (buffer, true);
        totalEncLen += encLen;

        encLen = u8sLeftPartyID.Encode (buffer, true);
        totalEncLen += encLen;

        encLen = u8sConferenceID.Encode (buffer, true);
        totalEncLen += encLen;

        if (explicitTagging) {
            // The SEQUENCE header is written last because its length is the total of everything
            // written above, including the context tags.
            totalEncLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncLen);
        }

        return totalEncLen;
    }

        public override void Print (TextWriter _out, string _varName, int _level)
    {
        // The header prints at the caller's level and the fields one level deeper; the level is
        // restored for the closing brace.
        Indent (_out, _level++);
        _out.WriteLine (_varName + " {");

                if (u8sConferenceID != null) u8sConferenceID.Print (_out, "u8sConferenceID", _level);
        if (u8sLeftPartyID != null) u8sLeftPartyID.Print (_out, "u8sLeftPartyID", _level);
        if (u8sResultingPartyIDs != null) u8sResultingPartyIDs.Print (_out, "u8sResultingPartyIDs", _level);
        if (iReason != null) iReason.Print (_out, "iReason", _level);
        if (u8sReason != null) u8sReason.Print (_out, "u8sReason", _level);
        if (u8sRemovedByModeratorPartyID != null) u8sRemovedByModeratorPartyID.Print (_out, "u8sRemovedByModeratorPartyID", _level);
    if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level);

        Indent (_out, --_level);
        _out.WriteLine ("}");
    }
}
}
