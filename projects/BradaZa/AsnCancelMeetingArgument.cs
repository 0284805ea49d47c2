/*
 * Holds the arguments of a cancel-meeting request and converts them to and from BER as an ASN.1
 * SEQUENCE. Decode reads the fields in wire order: token, appointment ID and notify flag are
 * required, and the template and optional parameters may follow under context tags [0] and [1].
 * Encode writes the same fields in reverse order, so the token ends up first in the output. Init
 * clears every field so that decoding starts from an empty object, and Print writes an indented
 * text dump of whichever fields are set.
 */
namespace BradaZa{
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

public class AsnCancelMeetingArgument : Asn1Type {
    /// <summary>
    /// Required on the wire: Decode throws if it is missing, and Encode calls it without a null
    /// check.
    /// </summary>
    public Asn1UTF8String u8sToken;

    public Asn1UTF8String u8sAppointmentID;

    public Asn1Boolean bNotifyAttendeeds;

    /// <summary>
    /// Optional: it is sent under the implicit context tag [0] and is omitted when null.
    /// </summary>
    public Asn1UTF8String u8sNotifyTemplate;

    /// <summary>
    /// Optional: it is sent under the implicit constructed context tag [1] and is omitted when
    /// null.
    /// </summary>
    public AsnOptionalParameters optionalParams;

    /// <summary>
    /// Leaves every field null, so at least the token, appointment ID and notify flag must be
    /// assigned before Encode is called.
    /// </summary>
    public AsnCancelMeetingArgument() {
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    /// <summary>
    /// Takes the values as they are; passing null for the last two leaves them out of the encoding.
    /// </summary>
    public AsnCancelMeetingArgument(Asn1UTF8String u8sToken_,
                                      Asn1UTF8String u8sAppointmentID_,
                                      Asn1Boolean bNotifyAttendeeds_,
                                      Asn1UTF8String u8sNotifyTemplate_,
                                      AsnOptionalParameters optionalParams_) {
        this.u8sToken = u8sToken_;
        this.u8sAppointmentID = u8sAppointmentID_;
        this.bNotifyAttendeeds = bNotifyAttendeeds_;
        this.u8sNotifyTemplate = u8sNotifyTemplate_;
        this.optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    /// <summary>
    /// Leaves the template and optional parameters null, so Encode writes only the three required
    /// fields.
    /// </summary>
    public AsnCancelMeetingArgument(Asn1UTF8String u8sToken_,
                                      Asn1UTF8String u8sAppointmentID_,
                                      Asn1Boolean bNotifyAttendeeds_) {
        this.u8sToken = u8sToken_;
        this.u8sAppointmentID = u8sAppointmentID_;
        this.bNotifyAttendeeds = bNotifyAttendeeds_;
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    /// <summary>
    /// Wraps plain .NET values in new ASN.1 objects; optionalParams_ is stored as given.
    /// </summary>
    public AsnCancelMeetingArgument(String u8sToken_,
                                      String u8sAppointmentID_,
                                      bool bNotifyAttendeeds_,
                                      String u8sNotifyTemplate_,
                                      AsnOptionalParameters optionalParams_) {
        this.u8sToken = new Asn1UTF8String(u8sToken_);
        this.u8sAppointmentID = new Asn1UTF8String(u8sAppointmentID_);
        this.bNotifyAttendeeds = new Asn1Boolean(bNotifyAttendeeds_);
        this.u8sNotifyTemplate = new Asn1UTF8String(u8sNotifyTemplate_);
        this.optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    public AsnCancelMeetingArgument(String u8sToken_,
                                      String u8sAppointmentID_,
                                      bool bNotifyAttendeeds_) {
        this.u8sToken = new Asn1UTF8String(u8sToken_);
        this.u8sAppointmentID = new Asn1UTF8String(u8sAppointmentID_);
        this.bNotifyAttendeeds = new Asn1Boolean(bNotifyAttendeeds_);
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    /// <summary>
    /// Decode assigns the optional fields only when their tags appear, so without this reset a
    /// reused instance would keep the template or parameters from an earlier message.
    /// </summary>
    public void Init() {
        u8sToken = null;
        u8sAppointmentID = null;
        bNotifyAttendeeds = null;
        u8sNotifyTemplate = null;
        optionalParams = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // With explicit tagging, the length comes from the SEQUENCE header read here; otherwise it
        // comes from the caller, who has already consumed an implicit tag.
        int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        // The context bounds element matching to this SEQUENCE's length, so the optional checks
        // below cannot read past its end.
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
        IntHolder lenHolder = new IntHolder();

        // Universal class, primitive, tag 12 is UTF8String in ASN.1; the tag is matched here, and
        // Decode is still passed true as the runtime's usual call for a universal type.
        if (context.MatchElemTag(0,0,12,lenHolder,false))
        {
            this.u8sToken = new Asn1UTF8String();
            this.u8sToken.Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0,0,12,lenHolder,false))
        {
            this.u8sAppointmentID = new Asn1UTF8String();
            this.u8sAppointmentID.Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // Universal tag 1 is BOOLEAN.
        if (context.MatchElemTag(0,0,1,lenHolder,false))
        {
            this.bNotifyAttendeeds = new Asn1Boolean();
            this.bNotifyAttendeeds.Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // Context-specific class (0x80), primitive, tag 0 replaces the UTF8String tag, so the
        // value is decoded with explicitTagging false and the length read with the tag.
        if (context.MatchElemTag(0x80,0,0,lenHolder,true))
        {
            this.u8sNotifyTemplate = new Asn1UTF8String();
            this.u8sNotifyTemplate.Decode(buffer, false, lenHolder.mValue);
        }

        // 0x80 | 0x20 marks a context-specific constructed tag [1]; when its length is -9999, a
        // closing EOC tag for this element is read after its content.
        if (context.MatchElemTag(0x80,0x20,1,lenHolder,true))
        {
            this.optionalParams = new AsnOptionalParameters();
            this.optionalParams.Decode(buffer, false, lenHolder.mValue);

            if (lenHolder.mValue == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        // The outer SEQUENCE gets the same EOC treatment, but only when this method read the
        // header itself.
        if (explicitTagging && len == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int encodedLength = 0;
        int totalLength = 0;

        // Fields are encoded last to first, with each tag written after its content, so the buffer
        // must fill from its end; Decode expects the token first, so this order has to stay the
        // mirror of Decode.
        if (this.optionalParams != null)
        {
            encodedLength = this.optionalParams.Encode(buffer, false);
            totalLength += encodedLength;
            // Adds the [1] constructed context tag and length in front of the parameters that were
            // encoded untagged above.
            totalLength += buffer.EncodeTagAndLength(0x80,0x20,1, encodedLength);
        }

        if (this.u8sNotifyTemplate != null)
        {
            encodedLength = u8sNotifyTemplate.Encode(buffer, false);
            totalLength += encodedLength;
            totalLength += buffer.EncodeTagAndLength(0x80,0,0, encodedLength);
        }

        // The required fields have no null check here; Decode or a constructor must have set them.
        encodedLength = bNotifyAttendeeds.Encode(buffer, true);
        totalLength += encodedLength;

        encodedLength = u8sAppointmentID.Encode(buffer, true);
        totalLength += encodedLength;

        encodedLength = u8sToken.Encode(buffer, true);
        totalLength += encodedLength;

        // Example: if the fields total 20 bytes, a short-form SEQUENCE header adds 2 bytes, and
        // the method returns 22.
        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }

        return totalLength;
    }

    /// <summary>
    /// Fields that are null are skipped, and each field is printed one level deeper than the
    /// enclosing braces.
    /// </summary>
    public override void Print(TextWriter _out, String _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (u8sToken != null) u8sToken.Print(_out, "u8sToken", _level + 1);
        if (u8sAppointmentID != null) u8sAppointmentID.Print(_out, "u8sAppointmentID", _level + 1);
        if (bNotifyAttendeeds != null) bNotifyAttendeeds.Print(_out, "bNotifyAttendeeds", _level + 1);
        if (u8sNotifyTemplate != null) u8sNotifyTemplate.Print(_out, "u8sNotifyTemplate", _level + 1);
        if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }

}
}
