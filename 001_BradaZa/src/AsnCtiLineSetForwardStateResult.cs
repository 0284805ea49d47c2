/*
 * Represents a result with no fields of its own, only an optional run of extension components, and
 * converts it to and from BER. Decode gathers all SEQUENCE content into extElem1, Encode writes
 * those components back and adds the SEQUENCE tag when explicit tagging is requested, and Print
 * shows them one level deeper.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{
////////////////////////////////////////////////////////////////
//
// AsnCtiLineSetForwardStateResult C# class
//
////////////////////////////////////////////////////////////////

public class AsnCtiLineSetForwardStateResult : Asn1Type {

    public Asn1OpenExt extElem1;

    public AsnCtiLineSetForwardStateResult () {
        SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Decode calls this first, so extensions from an earlier decode never survive into a new one.
    /// </summary>
    public void Init()
    {
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int _aalLen = explicitTagging ? 
                    MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();

        Asn1BerDecodeContext _aal_dc = new Asn1BerDecodeContext (buffer, _aalLen);

        IntHolder _aal_elemLen = new IntHolder();

/* decode extension element array */

    if (!_aal_dc.Expired()) {
        // The loop reads one extension component per pass until the decode context is used up; an
        // empty SEQUENCE leaves extElem1 null instead.
        extElem1 = new Asn1OpenExt();
        while (!_aal_dc.Expired()) {
            extElem1.DecodeComponent (buffer);
        }
    }
    else extElem1 = null;

        // A length of -9999 from MatchTag means a closing end-of-contents tag follows the content,
        // and it is consumed here.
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

    // With no extensions this still yields a valid empty SEQUENCE of tag plus zero length when
    // explicit tagging is on.
    if (explicitTagging) {
        _aal_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _aal_len);
    }
    return _aal_len;
    }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}
}
