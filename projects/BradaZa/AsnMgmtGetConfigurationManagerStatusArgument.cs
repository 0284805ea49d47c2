/*
 * Encodes and decodes a BER SEQUENCE with no required members and prints it as indented text; its
 * whole content, if any, is kept as unparsed extension elements in extElem1.
 */
namespace BradaZa
{
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtGetConfigurationManagerStatusArgument : Com.Garlabex.Asn1.Runtime.Asn1Type {
    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

    public AsnMgmtGetConfigurationManagerStatusArgument (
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
        // Runs after the outer tag is matched, so a reused instance drops any extension left from
        // a previous decode.
        Init ();

        Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, len);
        Com.Garlabex.Asn1.Runtime.IntHolder elemLen = new Com.Garlabex.Asn1.Runtime.IntHolder ();

        // Elements are read one per pass until the sequence length is consumed. No tag is checked,
        // since every element here counts as an extension.
        if (!context.Expired ()) {
                extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                for ( ; !context.Expired (); extElem1.DecodeComponent (buffer))
                    ;
        }
        else {
            extElem1 = null;
        }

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
            // Passing false adds no outer tag of extElem1's own around the stored elements; the
            // SEQUENCE header, when wanted, is added below around them.
            totalLen += extElem1.Encode (buffer, false);
        }

        if (explicitTagging) {
            totalLen += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
        }

        // For an empty argument encoded with explicit tagging this is 2: a SEQUENCE tag byte and a
        // zero length byte.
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
} // End of BradaZa.AsnMgmtGetConfigurationManagerStatusArgument class
} // namespace BradaZa
