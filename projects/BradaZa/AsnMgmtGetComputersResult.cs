/*
 * Maps a BER SEQUENCE onto an object and back, and can print it; the SEQUENCE carries a required
 * INTEGER count and optional unknown extension elements. The count can be supplied as an
 * Asn1Integer or as a long that is wrapped into one. Decode reads the INTEGER, rejects a second
 * one, and gathers the rest into extElem1. Encode writes the same parts back to front.
 */
namespace BradaZa
{
using System;

[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtGetComputersResult : Com.Garlabex.Asn1.Runtime.Asn1Type {
    /// <summary>
    /// Required: a missing INTEGER in the input throws, and Encode uses this field without a null
    /// check.
    /// </summary>
    public Com.Garlabex.Asn1.Runtime.Asn1Integer iNumberOfComputers;
    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

    public AsnMgmtGetComputersResult (
    ) {
        SetKey (
        _UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtGetComputersResult (
        Com.Garlabex.Asn1.Runtime.Asn1Integer iNumberOfComputers_
    ) {
        iNumberOfComputers = iNumberOfComputers_;
        SetKey (
        _UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Wraps the plain number in a new Asn1Integer, so callers need not build one themselves.
    /// </summary>
    public AsnMgmtGetComputersResult (
        long iNumberOfComputers_
    ) {
            iNumberOfComputers = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iNumberOfComputers_);
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }


    public void Init (
    ) {
        iNumberOfComputers = null;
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

        // Universal primitive tag 2 is INTEGER, so the first element must be the count; elemLen
        // carries its content length into Asn1Integer.Decode.
        if (context.MatchElemTag (Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2, elemLen, false)) {
            iNumberOfComputers = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
            iNumberOfComputers.Decode (buffer, true, elemLen.mValue);
        } else {
            throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
        }

        if (!context.Expired ()) {
            Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag ();

            // A second INTEGER right after the first means the count was repeated, which is an
            // ordering error rather than extension data.
            if (nextTag.Equals (Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2)) {
                throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException ();
            }

            extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
            // The loop body is empty: DecodeComponent runs as the loop step and reads one element
            // per pass, until the context reports the sequence length consumed.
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
            totalLen += extElem1.Encode (buffer, false);
        }
        totalLen +=  iNumberOfComputers.Encode (buffer, true);

        // Example: a count of 7 encodes as a 3-byte INTEGER (tag, length, value), so totalLen is
        // 3. The SEQUENCE tag and length then add 2, and 5 bytes are returned.
        if (explicitTagging) {
            totalLen += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
        }

        return totalLen;
    }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (iNumberOfComputers != null) {
            iNumberOfComputers.Print (_out, "iNumberOfComputers", _level + 1);
        }
        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
} // End of BradaZa.AsnMgmtGetComputersResult class
} // namespace BradaZa
