/*
 * Carries two required UTF8String identifiers, a contact ID and a connection ID, plus any unknown
 * extension components, and converts them to and from BER. Decode reads them in that order, both
 * under the same UTF8String tag, and puts anything left in the sequence into extElem1. Encode
 * writes extensions, then the connection ID, then the contact ID, so the buffer fills from the end
 * and the bytes keep declared order. Print lists the non-null fields.
 */
using System;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa {

public class AsnMgmtDisconnectClientArgument : Asn1Type {
    // elements belonging to this sequence
    public Asn1UTF8String u8sContactID;
    public Asn1UTF8String u8sConnectionID;
    public Asn1OpenExt extElem1;

    public AsnMgmtDisconnectClientArgument () {
        this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtDisconnectClientArgument (Asn1UTF8String u8sContactID_, Asn1UTF8String u8sConnectionID_) {
        u8sContactID = u8sContactID_;
        u8sConnectionID = u8sConnectionID_;
        this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Builds both Asn1UTF8String wrappers from plain strings.
    /// </summary>
    public AsnMgmtDisconnectClientArgument (string u8sContactID_, string u8sConnectionID_) {
        u8sContactID = new Asn1UTF8String(u8sContactID_);
        u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
        this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public void Init ()
    {
        u8sContactID = null;
        u8sConnectionID = null;
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
        int seqLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        Asn1BerDecodeContext gDecodingContext = new Asn1BerDecodeContext (buffer, seqLen);
        IntHolder holder = new IntHolder ();

        // Only position separates the two IDs, since they share one tag. Swapping the encoded
        // order would swap them silently on decode.
        if (gDecodingContext.MatchElemTag ((short)0, (short)0, 12, holder, false)) {
            u8sContactID = new Asn1UTF8String ();
            u8sContactID.Decode (buffer, true, holder.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);


        if (gDecodingContext.MatchElemTag ((short)0, (short)0, 12, holder, false)) {
            u8sConnectionID = new Asn1UTF8String ();
            u8sConnectionID.Decode (buffer, true, holder.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);


        if (!gDecodingContext.Expired ()) {
            Asn1Tag tag = buffer.PeekTag ();
            // A further UTF8String after both IDs is treated as a misordered component, not an
            // extension.
            if (tag.Equals ((short)0, (short)0, 12))
                throw new Asn1SeqOrderException ();


            extElem1 = new Asn1OpenExt ();

            // Every remaining component is added to extElem1 until the decoding context reports
            // the sequence is used up.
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

        // Both IDs must be non-null before encoding. Each Encode call passes true so the string
        // writes its own tag.
        encodedLen = u8sConnectionID.Encode (buffer, true);
        totalEncodedLen += encodedLen;


        encodedLen = u8sContactID.Encode (buffer, true);
        totalEncodedLen += encodedLen;


        // The returned count includes the outer SEQUENCE header only under explicit tagging.
        if (explicitTagging)
            totalEncodedLen +=
                buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);

        return totalEncodedLen;
    }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (u8sContactID != null) u8sContactID.Print (_out, "u8sContactID", _level + 1);
        if (u8sConnectionID != null) u8sConnectionID.Print (_out, "u8sConnectionID", _level + 1);
        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level); _out.WriteLine ("}");
    }
}

}
