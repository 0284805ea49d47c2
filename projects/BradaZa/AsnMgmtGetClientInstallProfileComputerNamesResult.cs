/*
 * Converts a SEQUENCE to and from BER and prints it as indented text; the SEQUENCE holds one
 * required UTF8StringList plus any trailing unknown extension elements. Decode reads the list
 * first, refuses a repeat of it, then sweeps every remaining element of the sequence into
 * extElem1. Encode writes the parts in the opposite order into a buffer filled from the back, so
 * the bytes come out in the order Decode expects.
 */
namespace BradaZa
{
using System;

[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtGetClientInstallProfileComputerNamesResult : Com.Garlabex.Asn1.Runtime.Asn1Type {
    /// <summary>
    /// Required field: Decode either fills it or throws, and Encode calls into it without a null
    /// check, so it must be set before encoding.
    /// </summary>
    public BradaZa.UTF8StringList u8slistComputers;
    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

    public AsnMgmtGetClientInstallProfileComputerNamesResult (
    ) {
        SetKey (
        _UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtGetClientInstallProfileComputerNamesResult (
        BradaZa.UTF8StringList u8slistComputers_
    ) {
        u8slistComputers = u8slistComputers_;
        SetKey (
        _UC_Server_Access_Protocol_ManagementValues._rtkey);
    }


    /// <summary>
    /// Resets both fields so that a reused instance carries nothing over from an earlier decode.
    /// </summary>
    public void Init (
    ) {
        u8slistComputers = null;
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

        // Universal constructed tag 16 is SEQUENCE, the outer tag of the list; any other tag means
        // the required field is absent.
        if (context.MatchElemTag (Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 16, elemLen, false)) {
            u8slistComputers = new BradaZa.UTF8StringList();
            u8slistComputers.Decode (buffer, true, elemLen.mValue);
        } else {
            throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
        }

        if (!context.Expired ()) {
            Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag ();

            // Another SEQUENCE at this point would be the list repeated, so it is rejected as out
            // of order instead of being kept as an extension.
            if (nextTag.Equals (Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 16)) {
                throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException ();
            }

            extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
            for ( ; !context.Expired (); extElem1.DecodeComponent (buffer))
                ;
        }
        else {
            extElem1 = null;
        }

        // A length of -9999 is paired with reading an end-of-contents tag, the BER terminator for
        // indefinite-length content; skipping it would leave that tag for the caller to meet next.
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
        totalLen +=  u8slistComputers.Encode (buffer, true);

        // Example: a 10-byte list and no extension give totalLen 10, then the tag and a one-byte
        // length add 2, so 12 is returned.
        if (explicitTagging) {
            totalLen += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
        }

        return totalLen;
    }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (u8slistComputers != null) {
            u8slistComputers.Print (_out, "u8slistComputers", _level + 1);
        }
        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
} // End of BradaZa.AsnMgmtGetClientInstallProfileComputerNamesResult class
} // namespace BradaZa
