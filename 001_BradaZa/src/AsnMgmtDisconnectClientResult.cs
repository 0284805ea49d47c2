/*
 * Holds a boolean outcome plus any unknown extension components and converts them to and from BER.
 * Decode needs a universal BOOLEAN first and fills bResult from it, then collects leftover
 * components into extElem1. Encode writes extensions first and the boolean last, so the boolean
 * ends up first in the output. Print shows non-null fields.
 */
using System;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa {

public class AsnMgmtDisconnectClientResult : Asn1Type {
    // elements belonging to this sequence
    public Asn1Boolean bResult;
    public Asn1OpenExt extElem1;

    public AsnMgmtDisconnectClientResult () {
        this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtDisconnectClientResult (Asn1Boolean bResult_) {
        bResult = bResult_;
        this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Wraps a plain bool, so callers can pass true or false directly.
    /// </summary>
    public AsnMgmtDisconnectClientResult (bool bResult_) {
        bResult = new Asn1Boolean(bResult_);
        this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    /// <summary>
    /// Clears all fields at the start of Decode, so nothing from an earlier decode survives.
    /// </summary>
    public void Init ()
    {
        bResult = null;
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
        int seqLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        Asn1BerDecodeContext gDecodingContext = new Asn1BerDecodeContext (buffer, seqLen);
        IntHolder holder = new IntHolder ();

        // The BOOLEAN tag is checked but left for bResult to read. Without it, decoding fails with
        // Asn1MissingRequiredException.
        if (gDecodingContext.MatchElemTag ((short)0, (short)0, 1, holder, false)) {
            bResult = new Asn1Boolean ();
            bResult.Decode (buffer, true, holder.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);


        if (!gDecodingContext.Expired ()) {
            Asn1Tag tag = buffer.PeekTag ();
            // A second BOOLEAN would duplicate bResult, so it raises an order error instead of
            // joining the extensions.
            if (tag.Equals ((short)0, (short)0, 1))
                throw new Asn1SeqOrderException ();


            extElem1 = new Asn1OpenExt ();

            while (! gDecodingContext.Expired ()) {
                extElem1.DecodeComponent (buffer);
            }
        } else extElem1 = null;

        if (explicitTagging && seqLen == -9999)  {
            /* Optional indef. len sequence decoded, match end-of-contents */
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalEncodedLen = 0, encodedLen;

        // encode extension elements/groups, if present
        if (extElem1 != null) {
            encodedLen = extElem1.Encode (buffer,false);
            totalEncodedLen += encodedLen;
        }

        // bResult must be set before encoding, since it is used without a null check.
        encodedLen = bResult.Encode (buffer, true);
        totalEncodedLen += encodedLen;


        if (explicitTagging)
            totalEncodedLen +=
                buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);

        return totalEncodedLen;
    }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (bResult != null) bResult.Print (_out, "bResult", _level + 1);
        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level); _out.WriteLine ("}");
    }
}

}
