/*
 * Holds the argument of a set-forward-state request, a line phone number as UTF8String and a list
 * of line forwards, plus optional extension components, and converts it to and from BER. Decode
 * reads the two mandatory elements in order, checking each tag, then gathers any remaining content
 * as extensions. Encode writes the same parts in reverse order, because each tag and length is
 * written after the content it covers, so the buffer is filled from the end. Both mandatory fields
 * must be set before Encode, and Print lists whichever fields are present.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{

////////////////////////////////////////////////////////////////
//
// AsnCtiLineSetForwardStateArgument C# class
//
////////////////////////////////////////////////////////////////

public class AsnCtiLineSetForwardStateArgument : Asn1Type {

    /// <summary>
    /// After a successful Decode both u8sLinePhoneNumber and seqLineForwards are non-null; extElem1
    /// stays null unless unknown trailing components were found.
    /// </summary>
    public Asn1UTF8String u8sLinePhoneNumber;
    public AsnLineForwards seqLineForwards;
    public Asn1OpenExt extElem1;

    public AsnCtiLineSetForwardStateArgument () {
        SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiLineSetForwardStateArgument(Asn1UTF8String u8sLinePhoneNumber_, AsnLineForwards seqLineForwards_)
    {
        u8sLinePhoneNumber = u8sLinePhoneNumber_;
        seqLineForwards = seqLineForwards_;
        SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Wraps a plain string in an Asn1UTF8String so callers need not build one themselves.
    /// </summary>
    public AsnCtiLineSetForwardStateArgument(String u8sLinePhoneNumber_, AsnLineForwards seqLineForwards_)
    {
        u8sLinePhoneNumber = new Asn1UTF8String (u8sLinePhoneNumber_);
        seqLineForwards = seqLineForwards_;
        SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public void Init()
    {
        u8sLinePhoneNumber = null;
        seqLineForwards = null;
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // With explicit tagging the outer SEQUENCE tag is read here and its content length
        // returned; otherwise the caller has already read the tag and passes the length in.
        int _aalLen = explicitTagging ? 
                    MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();

        // The context confines the element matching below to this SEQUENCE's content, so reading
        // never runs on into the next value.
        Asn1BerDecodeContext _aal_dc = new Asn1BerDecodeContext (buffer, _aalLen);

        IntHolder _aal_elemLen = new IntHolder();

/* decode mandatory fixed SEQUENCE */

    if (_aal_dc.MatchElemTag ((short) 0, (short) 0, (int) 12, _aal_elemLen, false)) {
        // Universal primitive tag 12 is the UTF8String tag; if the first element carries any other
        // tag, decoding stops with a missing-required error.
        u8sLinePhoneNumber = new Asn1UTF8String();
        ((Asn1Type)u8sLinePhoneNumber).Decode (buffer, true, _aal_elemLen.mValue);
    }
    else
        throw new Asn1MissingRequiredException (buffer);

/* decode mandatory fixed SEQUENCE OF */

    if (_aal_dc.MatchElemTag ((short) 0, (short) 32, (int) 16, _aal_elemLen, false)) {
        // The second element must carry the constructed universal tag 16 of a SEQUENCE OF, and is
        // decoded into AsnLineForwards.
        seqLineForwards = new AsnLineForwards();
        seqLineForwards.Decode (buffer, true, _aal_elemLen.mValue);
    }
    else
        throw new Asn1MissingRequiredException (buffer);

/* decode extension element array */

    if (!_aal_dc.Expired()) {
        Asn1Tag _tag_ = buffer.PeekTag ();
        // Another UTF8String or SEQUENCE tag after the mandatory pair means a known element is
        // repeated or out of order, so it is rejected rather than being taken as an extension.
        if (_tag_.Equals((short) 0, (short) 0, (int)12) || _tag_.Equals((short) 0, (short) 32, (int)16)) {
            throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        while (!_aal_dc.Expired()) {
            extElem1.DecodeComponent (buffer);
        }
    }
    else extElem1 = null;

        if (explicitTagging && _aalLen == -9999) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int _aal_len = 0, _aal_elemLen = 0;

/* encode extension element array */

    if (extElem1 != null) {
        _aal_elemLen = extElem1.Encode (buffer, false);
        _aal_len += _aal_elemLen;
    }

/* encode mandatory fixed SEQUENCE OF */

    _aal_elemLen = seqLineForwards.Encode (buffer, true);
    // Each part returns the bytes it wrote including its own tag and length, so the running total
    // covers everything written.
    _aal_len += _aal_elemLen;

/* encode mandatory fixed SEQUENCE */

    _aal_elemLen = u8sLinePhoneNumber.Encode (buffer, true);
    _aal_len += _aal_elemLen;

    if (explicitTagging) {
        // The outer tag and length are written last yet end up in front, wrapping the three parts
        // counted so far.
        _aal_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _aal_len);
    }
    return _aal_len;
    }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

    // Null fields are skipped, so printing a partly built object does not fail.
    if (u8sLinePhoneNumber != null) u8sLinePhoneNumber.Print (_out, "u8sLinePhoneNumber", _level + 1);
    if (seqLineForwards != null) seqLineForwards.Print (_out, "seqLineForwards", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}
}
