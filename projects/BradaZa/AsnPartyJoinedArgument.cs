/*
 * Holds a BER SEQUENCE with a conference ID, the joined party, the list of resulting party IDs and
 * optional parameters, and converts it to and from bytes. Decode resets the fields with Init and
 * reads the elements strictly in order; it throws if any of the first three is absent and leaves
 * optionalParams null when it is missing. Encode writes the fields last-to-first into the buffer
 * and returns the byte count, adding the SEQUENCE header only under explicit tagging. Print writes
 * the set fields as indented text. Every constructor sets the same key.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
public class AsnPartyJoinedArgument : Asn1Type {

        public Asn1UTF8String u8sConferenceID;
        public AsnConferenceParty joinedParty;
        public UTF8StringList u8sResultingPartyIDs;
  public AsnOptionalParameters optionalParams;

        /// <summary>
        /// Leaves all fields null until Decode or direct assignment fills them.
        /// </summary>
        public AsnPartyJoinedArgument () {SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);}
        
        public AsnPartyJoinedArgument (
            Asn1UTF8String u8sConferenceID_, 
            AsnConferenceParty joinedParty_, 
            UTF8StringList u8sResultingPartyIDs_,
            AsnOptionalParameters optionalParams_) 
        {
            u8sConferenceID = u8sConferenceID_; 
            joinedParty = joinedParty_; 
            u8sResultingPartyIDs = u8sResultingPartyIDs_; 
            optionalParams = optionalParams_; 
            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        /// <summary>
        /// The three-argument forms leave optionalParams null, so Encode omits it.
        /// </summary>
        public AsnPartyJoinedArgument (
            Asn1UTF8String u8sConferenceID_, 
            AsnConferenceParty joinedParty_, 
            UTF8StringList u8sResultingPartyIDs_) 
        {
            u8sConferenceID = u8sConferenceID_; 
            joinedParty = joinedParty_; 
            u8sResultingPartyIDs = u8sResultingPartyIDs_; 
            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }
       
        /// <summary>
        /// Only the conference ID is wrapped from a string; the party and the ID list are stored as
        /// given.
        /// </summary>
        public AsnPartyJoinedArgument (
            string u8sConferenceID_, 
            AsnConferenceParty joinedParty_, 
            UTF8StringList u8sResultingPartyIDs_,
            AsnOptionalParameters optionalParams_) 
        {
            u8sConferenceID = new Asn1UTF8String(u8sConferenceID_); 
            joinedParty = joinedParty_; 
            u8sResultingPartyIDs = u8sResultingPartyIDs_; 
            optionalParams = optionalParams_; 
            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        public AsnPartyJoinedArgument (
            string u8sConferenceID_, 
            AsnConferenceParty joinedParty_, 
            UTF8StringList u8sResultingPartyIDs_) 
        {
            u8sConferenceID = new Asn1UTF8String(u8sConferenceID_); 
            joinedParty = joinedParty_; 
            u8sResultingPartyIDs = u8sResultingPartyIDs_; 
            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        /// <summary>
        /// Decode calls this first, so optional data from an earlier decode cannot remain when the
        /// new input lacks it.
        /// </summary>
        public void Init () 
        {
            u8sConferenceID = null;
            joinedParty = null;
            u8sResultingPartyIDs = null;
            optionalParams = null;
        }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // Under explicit tagging the SEQUENCE header is read here; otherwise the caller's
        // already-parsed length is used.
        int seqDataLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();

                Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqDataLen);

        IntHolder lenHolder = new IntHolder ();

        // Begin decoding ...
        if (context.MatchElemTag ((short)0x00, (short)0x00, 12, lenHolder, false)) {
            // Universal tag 12 (UTF8String); the conference ID is required and must come first.
            u8sConferenceID = new Asn1UTF8String();
            u8sConferenceID.Decode (buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);

        // joinedParty, u8sResultingPartyIDs and optionalParams all use universal constructed tag
        // 16, so position alone decides: the first SEQUENCE is the party, the second is the ID
        // list, and a third becomes optionalParams.
        if (context.MatchElemTag ((short)0x00, (short)0x20, 16, lenHolder, false)) {
            joinedParty = new AsnConferenceParty();
            joinedParty.Decode (buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);

        // If only one SEQUENCE follows the conference ID, this check fails and decoding throws,
        // because the ID list is required.
        if (context.MatchElemTag ((short)0x00, (short)0x20, 16, lenHolder, false)) {
            u8sResultingPartyIDs = new UTF8StringList();
            u8sResultingPartyIDs.Decode (buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);

        if (context.MatchElemTag ((short)0x00, (short)0x20, 16, lenHolder, false)) {
            optionalParams = new AsnOptionalParameters();
            optionalParams.Decode (buffer, true, lenHolder.mValue);
        }

        // An indefinite-length outer encoding is closed by an end-of-contents marker, which is
        // consumed here only on the explicit path.
        if (explicitTagging && seqDataLen == Asn1Length.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        // Example: a 5-byte conference ID, a 20-byte party, a 12-byte ID list and no
        // optionalParams give 37 content bytes; explicit tagging adds a one-byte tag and a
        // one-byte short-form length, so 39 is returned.
        int totalEncLen = 0;
        int encLen;


        // Encode the fields in reverse order ... 
 
                if (optionalParams != null) {
            encLen = optionalParams.Encode (buffer, true);
            totalEncLen += encLen;
        }

                // The required fields are dereferenced without a null check, so each must be set
                // before Encode is called.
                encLen = u8sResultingPartyIDs.Encode (buffer, true);
        totalEncLen += encLen;

        encLen = joinedParty.Encode (buffer, true);
        totalEncLen += encLen;

        encLen = u8sConferenceID.Encode (buffer, true);
        totalEncLen += encLen;

        if (explicitTagging) {
            // The header is written last because its length must cover all the contents already
            // placed in the buffer.
            totalEncLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncLen);
        }

        return totalEncLen;
    }

        public override void Print (TextWriter _out, string _varName, int _level)
    {
        // Post-increment keeps the header at the caller's level and indents the fields one level;
        // the decrement restores it for the closing brace.
        Indent (_out, _level++);
        _out.WriteLine (_varName + " {");

                if (u8sConferenceID != null) u8sConferenceID.Print (_out, "u8sConferenceID", _level);
        if (joinedParty != null) joinedParty.Print (_out, "joinedParty", _level);
        if (u8sResultingPartyIDs != null) u8sResultingPartyIDs.Print (_out, "u8sResultingPartyIDs", _level);
    if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level);

        Indent (_out, --_level);
        _out.WriteLine ("}");
    }
}
}
