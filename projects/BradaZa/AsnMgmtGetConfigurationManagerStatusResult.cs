/*
 * Turns a BER SEQUENCE into fields and back, and prints the fields as an indented tree; the
 * SEQUENCE contains a required AsnMgmtConfigurationManagerStatus plus optional unknown extension
 * elements. Decode insists on the status first, forbids a second one, and collects the remainder.
 * Encode writes the same content back to front and returns the number of bytes it added.
 */
namespace BradaZa
{
using System;

[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtGetConfigurationManagerStatusResult : Com.Garlabex.Asn1.Runtime.Asn1Type {
    /// <summary>
    /// Required: Decode sets it or throws, and Encode has no null check for it.
    /// </summary>
    public BradaZa.AsnMgmtConfigurationManagerStatus status;
    /// <summary>
    /// Stays null when the status is the sequence's only element, which also makes Encode and Print
    /// skip it.
    /// </summary>
    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

    public AsnMgmtGetConfigurationManagerStatusResult (
    ) {
        SetKey (
        _UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtGetConfigurationManagerStatusResult (
        BradaZa.AsnMgmtConfigurationManagerStatus status_
    ) {
        status = status_;
        SetKey (
        _UC_Server_Access_Protocol_ManagementValues._rtkey);
    }


    public void Init (
    ) {
        status = null;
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

        // The status must carry universal constructed tag 16, a SEQUENCE; the content length
        // received in elemLen bounds the nested decode.
        if (context.MatchElemTag (Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 16, elemLen, false)) {
            this.status = new BradaZa.AsnMgmtConfigurationManagerStatus();
            this.status.Decode (buffer, true, elemLen.mValue);
        } else {
            throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
        }

        if (!context.Expired ()) {
            Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag ();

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

        // A length of -9999 goes with reading a trailing end-of-contents tag, which ends BER
        // indefinite-length content; otherwise the caller would meet that tag next.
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
            // Written first because each write lands in front of the previous one; this places the
            // extension after the status on the wire.
            totalLen += extElem1.Encode (buffer, false);
        }
        totalLen +=  this.status.Encode (buffer, true);

        if (explicitTagging) {
            totalLen += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
        }

        return totalLen;
    }

    /// <summary>
    /// Each nested member prints one level deeper than the braces. Null members are left out rather
    /// than printed as empty.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (this.status != null) {
            this.status.Print (_out, "status", _level + 1);
        }
        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
} // End of BradaZa.AsnMgmtGetConfigurationManagerStatusResult class
} // namespace BradaZa
