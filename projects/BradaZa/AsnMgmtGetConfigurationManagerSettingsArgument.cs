/*
 * Handles, in BER, a SEQUENCE that has no fixed members, only unknown extension elements. These
 * are kept in extElem1 so they can be written back out. Decode takes whatever lies inside the
 * sequence; Encode emits just those elements and, when tagging is explicit, the SEQUENCE header.
 */
namespace BradaZa
{
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtGetConfigurationManagerSettingsArgument : Com.Garlabex.Asn1.Runtime.Asn1Type {
    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

    public AsnMgmtGetConfigurationManagerSettingsArgument (
    ) {
        SetKey (
        _UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public void Init (
    ) {
        extElem1 = null;
    }

    public override void Decode (
Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer,
bool explicitTagging,
        int implicitLength
    ) {
        int len = explicitTagging ?
            MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
        Init ();

        Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, len);
        Com.Garlabex.Asn1.Runtime.IntHolder elemLen = new Com.Garlabex.Asn1.Runtime.IntHolder ();

        // An empty sequence leaves extElem1 null. Otherwise every element up to the end of the
        // sequence is read into it, whatever its tag.
        if (!context.Expired ()) {
                extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                for ( ; !context.Expired (); extElem1.DecodeComponent (buffer))
                    ;
        }
        else {
            extElem1 = null;
        }

        // -9999 with explicit tagging is paired with consuming the end-of-contents tag that ends
        // indefinite-length BER content.
        if (explicitTagging && len == -9999) {
            MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
        }
    }

    public override int Encode (
        Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer,
        bool explicitTagging
    ) {
        int totalLen = 0;

        // Encode open type list extElem1.
        if (extElem1 != null) {
            totalLen += extElem1.Encode (buffer, false);
        }

        // With no extension, totalLen is 0 and only the header is written: a tag plus a zero
        // length, two bytes in BER, so 2 is returned.
        if (explicitTagging) {
            totalLen += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
        }

        return totalLen;
    }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
} // End of BradaZa.AsnMgmtGetConfigurationManagerSettingsArgument class
} // namespace BradaZa
