/*
 * Holds the argument of a set-new-password request, a line phone number and a password, both
 * UTF8String, plus optional extension components, and converts it to and from BER. Decode reads
 * the two mandatory strings in order, then gathers any remaining content as extensions; Encode
 * writes the parts in reverse order because each length is written after its content, so the
 * buffer fills from the end. Both mandatory fields must be set before Encode, and Print lists
 * whichever fields are present.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{

////////////////////////////////////////////////////////////////
//
// AsnCtiLineSetNewPasswordArgument C# class
//
////////////////////////////////////////////////////////////////

public class AsnCtiLineSetNewPasswordArgument : Asn1Type {

    /// <summary>
    /// A successful Decode always sets both strings; extElem1 is set only when extra trailing
    /// components are present.
    /// </summary>
    public Asn1UTF8String u8sLinePhoneNumber;
    public Asn1UTF8String u8sPassword;
    public Asn1OpenExt extElem1;

    public AsnCtiLineSetNewPasswordArgument () {
        SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiLineSetNewPasswordArgument(Asn1UTF8String u8sLinePhoneNumber_, Asn1UTF8String u8sPassword_)
    {
        u8sLinePhoneNumber = u8sLinePhoneNumber_;
        u8sPassword = u8sPassword_;
        SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Wraps both plain strings in Asn1UTF8String objects so callers need not build them.
    /// </summary>
    public AsnCtiLineSetNewPasswordArgument(String u8sLinePhoneNumber_, String u8sPassword_)
    {
        u8sLinePhoneNumber = new Asn1UTF8String (u8sLinePhoneNumber_);
        u8sPassword = new Asn1UTF8String (u8sPassword_);
        SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public void Init()
    {
        u8sLinePhoneNumber = null;
        u8sPassword = null;
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // Explicit tagging reads the outer SEQUENCE tag here and returns the content length; with
        // implicit tagging the caller supplies that length.
        int _aalLen = explicitTagging ? 
                    MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();

        Asn1BerDecodeContext _aal_dc = new Asn1BerDecodeContext (buffer, _aalLen);

        IntHolder _aal_elemLen = new IntHolder();

/* decode mandatory fixed SEQUENCE */

    if (_aal_dc.MatchElemTag ((short) 0, (short) 0, (int) 12, _aal_elemLen, false)) {
        // Universal primitive tag 12 is the UTF8String tag; a missing or differently tagged first
        // element raises a missing-required error.
        u8sLinePhoneNumber = new Asn1UTF8String();
        ((Asn1Type)u8sLinePhoneNumber).Decode (buffer, true, _aal_elemLen.mValue);
    }
    else
        throw new Asn1MissingRequiredException (buffer);

/* decode mandatory fixed SEQUENCE */

    if (_aal_dc.MatchElemTag ((short) 0, (short) 0, (int) 12, _aal_elemLen, false)) {
        // The second element has the same tag, so only its position marks it as the password
        // rather than the phone number.
        u8sPassword = new Asn1UTF8String();
        ((Asn1Type)u8sPassword).Decode (buffer, true, _aal_elemLen.mValue);
    }
    else
        throw new Asn1MissingRequiredException (buffer);

/* decode extension element array */

    if (!_aal_dc.Expired()) {
        Asn1Tag _tag_ = buffer.PeekTag ();
        // A third UTF8String after the mandatory pair counts as a known element out of order and
        // is rejected instead of being read as an extension.
        if (_tag_.Equals((short) 0, (short) 0, (int)12)) {
            throw new Asn1SeqOrderException();
        }
        // Everything left in the SEQUENCE is read as extension components until the decode context
        // expires.
        extElem1 = new Asn1OpenExt();
        while (!_aal_dc.Expired()) {
            extElem1.DecodeComponent (buffer);
        }
    }
    else extElem1 = null;

        // When MatchTag gave -9999 a closing end-of-contents tag follows, and it is consumed here.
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

/* encode mandatory fixed SEQUENCE */

    _aal_elemLen = u8sPassword.Encode (buffer, true);
    // The password is written before the phone number because the buffer fills from the end, which
    // leaves the phone number first in the output.
    _aal_len += _aal_elemLen;

/* encode mandatory fixed SEQUENCE */

    _aal_elemLen = u8sLinePhoneNumber.Encode (buffer, true);
    // The total now covers both strings with their own tags and lengths plus any extensions.
    _aal_len += _aal_elemLen;

    if (explicitTagging) {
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
    if (u8sPassword != null) u8sPassword.Print (_out, "u8sPassword", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}
}
