/*
 * Represents the result of a cancel-meeting request as an ASN.1 SEQUENCE whose only field is an
 * optional parameter set. Decode fills the field only when a nested universal SEQUENCE is present,
 * Encode writes it when it is set, and Print dumps it. An empty SEQUENCE is therefore a valid
 * encoding.
 */
namespace BradaZa{
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

public class AsnCancelMeetingResult : Asn1Type {
    public AsnOptionalParameters optionalParams;

    public AsnCancelMeetingResult() {
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    public AsnCancelMeetingResult(AsnOptionalParameters optionalParams_) {
        this.optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    /// <summary>
    /// Decode calls this first so that a reused instance does not keep parameters from an earlier
    /// message when the new one has none.
    /// </summary>
    public void Init() {
        optionalParams = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
        IntHolder lenHolder = new IntHolder();

        // Class 0, constructed (0x20), tag 16 is a universal SEQUENCE; if it is absent, the field
        // stays null and no error is raised.
        if (context.MatchElemTag(0,0x20,16,lenHolder,false))
        {
            this.optionalParams = new AsnOptionalParameters();
            this.optionalParams.Decode(buffer, true, lenHolder.mValue);
        }

        // When this method read the SEQUENCE header and the length is -9999, the closing EOC tag
        // is consumed here.
        if (explicitTagging && len == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int encodedLength = 0;
        int totalLength = 0;

        if (this.optionalParams != null)
        {
            // A null field contributes nothing, so totalLength can be 0; with explicit tagging the
            // result is then a 2-byte empty SEQUENCE.
            encodedLength = this.optionalParams.Encode(buffer, true);
            totalLength += encodedLength;
        }

        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }

        return totalLength;
    }

    public override void Print(TextWriter _out, String _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }

}
}
