/*
 * Carries one required boolean connection flag as a BER SEQUENCE, followed by any unknown trailing
 * components, which are kept in extElem1. Decode clears both fields, reads the boolean, and
 * collects whatever bytes remain in the sequence as extensions. Encode writes the extensions first
 * and the boolean after them because the buffer fills from the end, then adds the SEQUENCE header
 * only when explicit tagging is requested.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa {
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtUserManagerConnectionStatus : Asn1Type
{
    public Asn1Boolean bADConnected;
    public Asn1OpenExt extElem1;

    public AsnMgmtUserManagerConnectionStatus ()
    {
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public AsnMgmtUserManagerConnectionStatus (Asn1Boolean bADConnected_)
    {
        bADConnected = bADConnected_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtUserManagerConnectionStatus (bool bADConnected_)
    {
        bADConnected = new Asn1Boolean(bADConnected_);
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Resets both fields so that a reused object keeps no extensions from an earlier decode.
    /// </summary>
    public void Init()
    {
        bADConnected = null;
        extElem1 = null;
    }
    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int seqOfbytesDecoded =
            explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) :
            implicitLength;

        Init();

        Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, seqOfbytesDecoded);
        IntHolder elemLen = new IntHolder();

        // A missing boolean throws Asn1MissingRequiredException, and no extension parsing happens.
        if (seqContext.MatchElemTag((short)0,(short)0,1,elemLen,false) == true) {
            bADConnected = new Asn1Boolean ();
            bADConnected.Decode (buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException (buffer);
        }
        if (!seqContext.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            // A second BOOLEAN where extensions would begin counts as a known element out of place
            // and throws, instead of being kept as an extension.
            if (tag.Equals((short)0,(short)0,1))
                throw new Asn1SeqOrderException ();
            extElem1 = new Asn1OpenExt();
            while(!seqContext.Expired()) {
                extElem1.DecodeComponent (buffer);
            } // end while
        } // end if
 else {
            extElem1 = null;
        }
        // Consumes the end-of-contents marker that closes an indefinite-length outer sequence.
        if (explicitTagging && seqOfbytesDecoded == Asn1Type.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalBytesEncoded = 0;
        int lenbytes;

        if (extElem1 != null) {
            lenbytes = extElem1.Encode (buffer, false);
            totalBytesEncoded += lenbytes;
        }

        // bADConnected must be non-null here; it is written with its own universal BOOLEAN tag,
        // and its bytes come before any extensions in the output.
        lenbytes = bADConnected.Encode (buffer, true);
        totalBytesEncoded += lenbytes;
        if (explicitTagging) {
            totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytesEncoded);
        }
        return totalBytesEncoded;
    }
    public override void Print (TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level); _out.WriteLine(_varName + " {");
        if (bADConnected != null) {
        bADConnected.Print (_out, "bADConnected", _level+1);
        }
        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level+1);
        }
        Indent (_out, _level); _out.WriteLine("}");
    }
}

}
