/*
 * Holds a BER SEQUENCE with a conference ID, a party ID, a required party state and optional
 * parameters, and converts it to and from bytes. Decode resets the fields with Init and reads the
 * elements strictly in order, failing if any of the first three is missing. Encode writes the
 * fields in reverse order into the buffer and returns the total length. Print dumps the set fields
 * as indented text. The constructors accept either wrapped values or plain strings, and all of
 * them set the same key.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
public class AsnPartyChangedArgument : Asn1Type {

        public Asn1UTF8String u8sConferenceID;
        public Asn1UTF8String u8sPartyID;
        public AsnConferencePartyState stateInfo;
  /// <summary>
  /// Optional: null means absent, both after decoding and when encoding.
  /// </summary>
  public AsnOptionalParameters optionalParams;

        public AsnPartyChangedArgument () {SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);}
        
        public AsnPartyChangedArgument (
            Asn1UTF8String u8sConferenceID_, 
            Asn1UTF8String u8sPartyID_, 
            AsnConferencePartyState stateInfo_,
            AsnOptionalParameters optionalParams_) 
        {
            u8sConferenceID = u8sConferenceID_; 
            u8sPartyID = u8sPartyID_; 
            stateInfo = stateInfo_; 
            optionalParams = optionalParams_; 
            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        /// <summary>
        /// The three-argument forms leave optionalParams null, so it is not encoded.
        /// </summary>
        public AsnPartyChangedArgument (
            Asn1UTF8String u8sConferenceID_, 
            Asn1UTF8String u8sPartyID_, 
            AsnConferencePartyState stateInfo_) 
        {
            u8sConferenceID = u8sConferenceID_; 
            u8sPartyID = u8sPartyID_; 
            stateInfo = stateInfo_; 
            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }
       
        public AsnPartyChangedArgument (
            string u8sConferenceID_, 
            string u8sPartyID_, 
            AsnConferencePartyState stateInfo_,
            AsnOptionalParameters optionalParams_) 
        {
            u8sConferenceID = new Asn1UTF8String(u8sConferenceID_); 
            u8sPartyID = new Asn1UTF8String(u8sPartyID_); 
            stateInfo = stateInfo_; 
            optionalParams = optionalParams_; 
            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        public AsnPartyChangedArgument (
            string u8sConferenceID_, 
            string u8sPartyID_, 
            AsnConferencePartyState stateInfo_) 
        {
            u8sConferenceID = new Asn1UTF8String(u8sConferenceID_); 
            u8sPartyID = new Asn1UTF8String(u8sPartyID_); 
            stateInfo = stateInfo_; 
            SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
        }

        /// <summary>
        /// Decode calls this first, so a previous decode's optional value cannot survive into a
        /// message that lacks it.
        /// </summary>
        public void Init () 
        {
            u8sConferenceID = null;
            u8sPartyID = null;
            stateInfo = null;
            optionalParams = null;
        }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // Explicit tagging reads the SEQUENCE header here; implicit tagging relies on the caller
        // to supply the content length.
        int seqDataLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();

                Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqDataLen);

        IntHolder lenHolder = new IntHolder ();

        // Begin decoding ...
        if (context.MatchElemTag ((short)0x00, (short)0x00, 12, lenHolder, false)) {
            // Both IDs carry universal tag 12 (UTF8String), so only their position tells them
            // apart: the first string is the conference ID and the second is the party ID.
            u8sConferenceID = new Asn1UTF8String();
            u8sConferenceID.Decode (buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);

        if (context.MatchElemTag ((short)0x00, (short)0x00, 12, lenHolder, false)) {
            u8sPartyID = new Asn1UTF8String();
            u8sPartyID.Decode (buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);

        // stateInfo and optionalParams both carry universal constructed tag 16 (SEQUENCE), so the
        // first such element always goes to stateInfo, and only a second one fills optionalParams.
        if (context.MatchElemTag ((short)0x00, (short)0x20, 16, lenHolder, false)) {
            stateInfo = new AsnConferencePartyState();
            stateInfo.Decode (buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);

        // There is no else branch: a missing second SEQUENCE just leaves optionalParams null.
        if (context.MatchElemTag ((short)0x00, (short)0x20, 16, lenHolder, false)) {
            optionalParams = new AsnOptionalParameters();
            optionalParams.Decode (buffer, true, lenHolder.mValue);
        }

        // An indefinite-length outer SEQUENCE is closed by an end-of-contents marker, which is
        // consumed only on the explicit path.
        if (explicitTagging && seqDataLen == Asn1Length.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        // Example: with no optionalParams, a 4-byte state, a 6-byte party ID and an 8-byte
        // conference ID total 18 content bytes; explicit tagging adds a 2-byte SEQUENCE header, so
        // 20 is returned.
        int totalEncLen = 0;
        int encLen;


        // Encode the fields in reverse order ... 
 
                if (optionalParams != null) {
            encLen = optionalParams.Encode (buffer, true);
            totalEncLen += encLen;
        }

                // stateInfo, u8sPartyID and u8sConferenceID are required and dereferenced without
                // a null check, so each must be set before encoding.
                encLen = stateInfo.Encode (buffer, true);
        totalEncLen += encLen;

        encLen = u8sPartyID.Encode (buffer, true);
        totalEncLen += encLen;

        encLen = u8sConferenceID.Encode (buffer, true);
        totalEncLen += encLen;

        if (explicitTagging) {
            // The SEQUENCE header is written after the contents because its length is the sum
            // accumulated above.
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
        if (u8sPartyID != null) u8sPartyID.Print (_out, "u8sPartyID", _level);
        if (stateInfo != null) stateInfo.Print (_out, "stateInfo", _level);
    if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level);

        Indent (_out, --_level);
        _out.WriteLine ("}");
    }
}
}
