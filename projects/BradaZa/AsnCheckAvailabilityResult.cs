/*
 * Represents the result of a check-availability request as an ASN.1 SEQUENCE of two booleans, an
 * integer and an optional parameter set. Decode requires the three scalar fields in fixed order
 * and throws on the first one missing, then reads the parameters if present. Encode writes the
 * fields in reverse so that the output reads in the same order Decode expects. The constructors
 * either take ASN.1 objects as they are or wrap plain bool and long values, and Init clears
 * everything before a decode.
 */
namespace BradaZa{
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

public class AsnCheckAvailabilityResult : Asn1Type {
    /// <summary>
    /// Required; it is the first element on the wire.
    /// </summary>
    public Asn1Boolean bConferencingAvailable;

    public Asn1Boolean bPSTNDialinAvailable;

    /// <summary>
    /// Required ASN.1 INTEGER; the plain-value constructors accept a long for it.
    /// </summary>
    public Asn1Integer iKeepAliveTimeOutinSeconds;

    /// <summary>
    /// Optional nested SEQUENCE; it is omitted from the encoding when null.
    /// </summary>
    public AsnOptionalParameters optionalParams;

    /// <summary>
    /// Leaves all fields null, so the three required fields must be set before Encode, which does
    /// not check them.
    /// </summary>
    public AsnCheckAvailabilityResult() {
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    public AsnCheckAvailabilityResult(Asn1Boolean bConferencingAvailable_,
                                      Asn1Boolean bPSTNDialinAvailable_,
                                      Asn1Integer iKeepAliveTimeOutinSeconds_,
                                      AsnOptionalParameters optionalParams_) {
        this.bConferencingAvailable = bConferencingAvailable_;
        this.bPSTNDialinAvailable = bPSTNDialinAvailable_;
        this.iKeepAliveTimeOutinSeconds = iKeepAliveTimeOutinSeconds_;
        this.optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    /// <summary>
    /// Leaves optionalParams null, so Encode writes only the three required fields.
    /// </summary>
    public AsnCheckAvailabilityResult(Asn1Boolean bConferencingAvailable_,
                                      Asn1Boolean bPSTNDialinAvailable_,
                                      Asn1Integer iKeepAliveTimeOutinSeconds_) {
        this.bConferencingAvailable = bConferencingAvailable_;
        this.bPSTNDialinAvailable = bPSTNDialinAvailable_;
        this.iKeepAliveTimeOutinSeconds = iKeepAliveTimeOutinSeconds_;
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    /// <summary>
    /// Wraps the plain values in new ASN.1 objects and stores optionalParams_ as given.
    /// </summary>
    public AsnCheckAvailabilityResult(bool bConferencingAvailable_,
                                      bool bPSTNDialinAvailable_,
                                      long iKeepAliveTimeOutinSeconds_,
                                      AsnOptionalParameters optionalParams_) {
        this.bConferencingAvailable = new Asn1Boolean(bConferencingAvailable_);
        this.bPSTNDialinAvailable = new Asn1Boolean(bPSTNDialinAvailable_);
        this.iKeepAliveTimeOutinSeconds = new Asn1Integer(iKeepAliveTimeOutinSeconds_);
        this.optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    public AsnCheckAvailabilityResult(bool bConferencingAvailable_,
                                      bool bPSTNDialinAvailable_,
                                      long iKeepAliveTimeOutinSeconds_) {
        this.bConferencingAvailable = new Asn1Boolean(bConferencingAvailable_);
        this.bPSTNDialinAvailable = new Asn1Boolean(bPSTNDialinAvailable_);
        this.iKeepAliveTimeOutinSeconds = new Asn1Integer(iKeepAliveTimeOutinSeconds_);
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    /// <summary>
    /// Optional parameters are assigned in Decode only when present, so this reset keeps a reused
    /// instance from carrying over old values.
    /// </summary>
    public void Init() {
        bConferencingAvailable = null;
        bPSTNDialinAvailable = null;
        iKeepAliveTimeOutinSeconds = null;
        optionalParams = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
        IntHolder lenHolder = new IntHolder();

        // Universal primitive tag 1 is BOOLEAN; both flags use it, and position alone tells them
        // apart.
        if (context.MatchElemTag(0,0,1,lenHolder,false))
        {
            this.bConferencingAvailable = new Asn1Boolean();
            this.bConferencingAvailable.Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0,0,1,lenHolder,false))
        {
            this.bPSTNDialinAvailable = new Asn1Boolean();
            this.bPSTNDialinAvailable.Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // Universal primitive tag 2 is INTEGER.
        if (context.MatchElemTag(0,0,2,lenHolder,false))
        {
            this.iKeepAliveTimeOutinSeconds = new Asn1Integer();
            this.iKeepAliveTimeOutinSeconds.Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // A universal constructed tag 16 (SEQUENCE) after the integer means optional parameters
        // follow; otherwise the field stays null.
        if (context.MatchElemTag(0,0x20,16,lenHolder,false))
        {
            this.optionalParams = new AsnOptionalParameters();
            this.optionalParams.Decode(buffer, true, lenHolder.mValue);
        }

        // Consumes the closing EOC tag when this method matched the header itself and the length
        // is -9999.
        if (explicitTagging && len == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int encodedLength = 0;
        int totalLength = 0;

        // The encoding is built backwards, so the optional parameters go in first and end up last
        // on the wire.
        if (this.optionalParams != null)
        {
            encodedLength = this.optionalParams.Encode(buffer, true);
            totalLength += encodedLength;
        }

        // Example: for true, false and 30, each field takes 3 bytes in BER (tag, length, one
        // content byte), so totalLength reaches 9.
        encodedLength = iKeepAliveTimeOutinSeconds.Encode(buffer, true);
        totalLength += encodedLength;

        encodedLength = bPSTNDialinAvailable.Encode(buffer, true);
        totalLength += encodedLength;

        encodedLength = bConferencingAvailable.Encode(buffer, true);
        totalLength += encodedLength;

        // Continuing the example, a short-form header of 2 bytes makes the returned total 11.
        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }

        return totalLength;
    }

    /// <summary>
    /// Each field that is set prints on its own line, one level deeper than the braces.
    /// </summary>
    public override void Print(TextWriter _out, String _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (bConferencingAvailable != null) bConferencingAvailable.Print(_out, "bConferencingAvailable", _level + 1);
        if (bPSTNDialinAvailable != null) bPSTNDialinAvailable.Print(_out, "bPSTNDialinAvailable", _level + 1);
        if (iKeepAliveTimeOutinSeconds != null) iKeepAliveTimeOutinSeconds.Print(_out, "iKeepAliveTimeOutinSeconds", _level + 1);
        if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }

}
}
