/*
 * Holds the argument of a set-remote-office request, a line phone number as UTF8String and a
 * remote office state, plus optional extension components, and converts it to and from BER. Decode
 * reads the two mandatory elements in order, checking each tag, then gathers any remaining content
 * as extensions. Encode writes the parts in reverse, since each tag and length is written after
 * the content it covers and so the buffer fills from the end. Both mandatory fields must be set
 * before Encode, and Print lists whichever fields are present.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{

////////////////////////////////////////////////////////////////
//
// AsnCtiLineSetRemoteOfficeArgument C# class
//
////////////////////////////////////////////////////////////////

public class AsnCtiLineSetRemoteOfficeArgument : Asn1Type {

    /// <summary>
    /// A successful Decode always sets u8sLinePhoneNumber and remoteOfficeState; extElem1 is set
    /// only when trailing extension components exist.
    /// </summary>
    public Asn1UTF8String u8sLinePhoneNumber;
    public AsnRemoteOfficeState remoteOfficeState;
    public Asn1OpenExt extElem1;

    public AsnCtiLineSetRemoteOfficeArgument () {
        SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiLineSetRemoteOfficeArgument(Asn1UTF8String u8sLinePhoneNumber_, AsnRemoteOfficeState remoteOfficeState_)
    {
        u8sLinePhoneNumber = u8sLinePhoneNumber_;
        remoteOfficeState = remoteOfficeState_;
        SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Wraps the plain phone number string in an Asn1UTF8String so callers need not build one.
    /// </summary>
    public AsnCtiLineSetRemoteOfficeArgument(String u8sLinePhoneNumber_, AsnRemoteOfficeState remoteOfficeState_)
    {
        u8sLinePhoneNumber = new Asn1UTF8String (u8sLinePhoneNumber_);
        remoteOfficeState = remoteOfficeState_;
        SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Decode calls this first, so no field from an earlier decode survives a new one.
    /// </summary>
    public void Init()
    {
        u8sLinePhoneNumber = null;
        remoteOfficeState = null;
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // Explicit tagging reads the outer SEQUENCE tag here and returns the content length;
        // otherwise the caller passes that length in.
        int _aalLen = explicitTagging ? 
                    MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();

        Asn1BerDecodeContext _aal_dc = new Asn1BerDecodeContext (buffer, _aalLen);

        IntHolder _aal_elemLen = new IntHolder();

/* decode mandatory fixed SEQUENCE */

    if (_aal_dc.MatchElemTag ((short) 0, (short) 0, (int) 12, _aal_elemLen, false)) {
        // Universal primitive tag 12 is the UTF8String tag; a first element with another tag
        // raises a missing-required error.
        u8sLinePhoneNumber = new Asn1UTF8String();
        ((Asn1Type)u8sLinePhoneNumber).Decode (buffer, true, _aal_elemLen.mValue);
    }
    else
        throw new Asn1MissingRequiredException (buffer);

/* decode mandatory fixed SEQUENCE */

    if (_aal_dc.MatchElemTag ((short) 0, (short) 32, (int) 16, _aal_elemLen, false)) {
        // The remote office state must carry the constructed universal SEQUENCE tag 16, or
        // decoding fails with a missing-required error.
        remoteOfficeState = new AsnRemoteOfficeState();
        remoteOfficeState.Decode (buffer, true, _aal_elemLen.mValue);
    }
    else
        throw new Asn1MissingRequiredException (buffer);

/* decode extension element array */

    if (!_aal_dc.Expired()) {
        Asn1Tag _tag_ = buffer.PeekTag ();
        // A further UTF8String or SEQUENCE tag here means a known element is repeated or out of
        // order, so it is rejected rather than read as an extension.
        if (_tag_.Equals((short) 0, (short) 0, (int)12) || _tag_.Equals((short) 0, (short) 32, (int)16)) {
            throw new Asn1SeqOrderException();
        }
        // All content left in the SEQUENCE is read as extension components until the decode
        // context expires.
        extElem1 = new Asn1OpenExt();
        while (!_aal_dc.Expired()) {
            extElem1.DecodeComponent (buffer);
        }
    }
    else extElem1 = null;

        // A length of -9999 from MatchTag means an end-of-contents tag follows, which is consumed
        // here.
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

    _aal_elemLen = remoteOfficeState.Encode (buffer, true);
    // The state is written before the phone number because the buffer fills from the end, so the
    // phone number comes first in the output.
    _aal_len += _aal_elemLen;

/* encode mandatory fixed SEQUENCE */

    _aal_elemLen = u8sLinePhoneNumber.Encode (buffer, true);
    _aal_len += _aal_elemLen;

    // The outer tag and length wrap the total of all parts, each already counted with its own tag
    // and length.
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
    if (remoteOfficeState != null) remoteOfficeState.Print (_out, "remoteOfficeState", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}
}
