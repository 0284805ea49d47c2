/*
 * Represents one conference party as an ASN.1 SEQUENCE: a UTF8String party ID, a contact record, a
 * state record and optional parameters. Decode requires the first three in that order and throws
 * on the first one missing, while Encode writes them from last to first so that the wire order
 * matches. Init clears the fields before each decode. The party list type decodes each element
 * through this class with explicit tagging, so every party carries its own SEQUENCE header.
 */
namespace BradaZa{
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

public class AsnConferenceParty : Asn1Type {
    public Asn1UTF8String u8sPartyID;

    /// <summary>
    /// Required nested SEQUENCE; it is matched by position only, since contact, state and the
    /// parameters all use the same universal SEQUENCE tag.
    /// </summary>
    public AsnNetDatabaseContact contact;

    public AsnConferencePartyState stateInfo;

    /// <summary>
    /// Optional; a fourth SEQUENCE after the state record is taken as this field.
    /// </summary>
    public AsnOptionalParameters optionalParams;

    /// <summary>
    /// Leaves all fields null, so the party ID, contact and state must be set before Encode, which
    /// calls them without null checks.
    /// </summary>
    public AsnConferenceParty() {
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    public AsnConferenceParty(Asn1UTF8String u8sPartyID_,
                                      AsnNetDatabaseContact contact_,
                                      AsnConferencePartyState stateInfo_,
                                      AsnOptionalParameters optionalParams_) {
        this.u8sPartyID = u8sPartyID_;
        this.contact = contact_;
        this.stateInfo = stateInfo_;
        this.optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    /// <summary>
    /// Omits the optional parameters, so Encode writes three elements.
    /// </summary>
    public AsnConferenceParty(Asn1UTF8String u8sPartyID_,
                                      AsnNetDatabaseContact contact_,
                                      AsnConferencePartyState stateInfo_) {
        this.u8sPartyID = u8sPartyID_;
        this.contact = contact_;
        this.stateInfo = stateInfo_;
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    /// <summary>
    /// Wraps the party ID string in a new Asn1UTF8String; the other objects are stored as given.
    /// </summary>
    public AsnConferenceParty(String u8sPartyID_,
                                      AsnNetDatabaseContact contact_,
                                      AsnConferencePartyState stateInfo_,
                                      AsnOptionalParameters optionalParams_) {
        this.u8sPartyID = new Asn1UTF8String(u8sPartyID_);
        this.contact = contact_;
        this.stateInfo = stateInfo_;
        this.optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    public AsnConferenceParty(String u8sPartyID_,
                                      AsnNetDatabaseContact contact_,
                                      AsnConferencePartyState stateInfo_) {
        this.u8sPartyID = new Asn1UTF8String(u8sPartyID_);
        this.contact = contact_;
        this.stateInfo = stateInfo_;
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    /// <summary>
    /// Decode assigns the optional parameters only when present, so this reset stops a reused
    /// instance from keeping an earlier message's value.
    /// </summary>
    public void Init() {
        u8sPartyID = null;
        contact = null;
        stateInfo = null;
        optionalParams = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
        IntHolder lenHolder = new IntHolder();

        // Universal primitive tag 12 (UTF8String) must come first; its absence throws
        // Asn1MissingRequiredException.
        if (context.MatchElemTag(0,0,12,lenHolder,false))
        {
            this.u8sPartyID = new Asn1UTF8String();
            this.u8sPartyID.Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // The contact, state and parameters all share the universal constructed tag 16 (SEQUENCE),
        // so their positions decide which field each one fills; reordering these blocks would swap
        // fields.
        if (context.MatchElemTag(0,0x20,16,lenHolder,false))
        {
            this.contact = new AsnNetDatabaseContact();
            this.contact.Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0,0x20,16,lenHolder,false))
        {
            this.stateInfo = new AsnConferencePartyState();
            this.stateInfo.Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // A missing fourth SEQUENCE is not an error, and the field stays null.
        if (context.MatchElemTag(0,0x20,16,lenHolder,false))
        {
            this.optionalParams = new AsnOptionalParameters();
            this.optionalParams.Decode(buffer, true, lenHolder.mValue);
        }

        // Reads the closing EOC tag when this method matched the header and the length is -9999.
        if (explicitTagging && len == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int encodedLength = 0;
        int totalLength = 0;

        // Writing from the last field back to the first builds the SEQUENCE in the order Decode
        // expects: ID, contact, state, parameters.
        if (this.optionalParams != null)
        {
            encodedLength = this.optionalParams.Encode(buffer, true);
            totalLength += encodedLength;
        }

        encodedLength = stateInfo.Encode(buffer, true);
        totalLength += encodedLength;

        encodedLength = contact.Encode(buffer, true);
        totalLength += encodedLength;

        encodedLength = u8sPartyID.Encode(buffer, true);
        totalLength += encodedLength;

        // Example: if the ID takes 6 bytes, the contact 20 and the state 10, totalLength is 36,
        // and a 2-byte short-form header makes the result 38.
        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }

        return totalLength;
    }

    /// <summary>
    /// Prints only the fields that are set, one level deeper than the braces that enclose them.
    /// </summary>
    public override void Print(TextWriter _out, String _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (u8sPartyID != null) u8sPartyID.Print(_out, "u8sPartyID", _level + 1);
        if (contact != null) contact.Print(_out, "contact", _level + 1);
        if (stateInfo != null) stateInfo.Print(_out, "stateInfo", _level + 1);
        if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }

}
}
