/*
 * Represents the argument of a check-availability request as an ASN.1 SEQUENCE that carries only
 * an optional parameter set. Decode clears the object, then reads the parameters if a universal
 * SEQUENCE tag comes next; Encode writes them when they are set and then adds the SEQUENCE header
 * if asked. Print shows the optional field in braces.
 */
namespace BradaZa{
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

public class AsnCheckAvailabilityArgument : Asn1Type {
    public AsnOptionalParameters optionalParams;

    public AsnCheckAvailabilityArgument() {
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    public AsnCheckAvailabilityArgument(AsnOptionalParameters optionalParams_) {
        this.optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    /// <summary>
    /// Decode resets the field here because it assigns the field only when the nested SEQUENCE is
    /// present.
    /// </summary>
    public void Init() {
        optionalParams = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // The length comes either from the SEQUENCE header matched here or from the caller's
        // implicit tag.
        int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
        IntHolder lenHolder = new IntHolder();

        // Universal constructed tag 16 (SEQUENCE); the parameters are optional, so a missing tag
        // is not an error.
        if (context.MatchElemTag(0,0x20,16,lenHolder,false))
        {
            this.optionalParams = new AsnOptionalParameters();
            this.optionalParams.Decode(buffer, true, lenHolder.mValue);
        }

        // A length of -9999 read from this method's own header requires a trailing EOC tag to be
        // consumed.
        if (explicitTagging && len == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int encodedLength = 0;
        int totalLength = 0;

        // With no parameters, the content is empty, and the method returns 0, or 2 once a
        // short-form SEQUENCE header is added.
        if (this.optionalParams != null)
        {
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
