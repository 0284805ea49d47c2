/*
 * Carries the eleven values of an ASN.1 SEQUENCE describing an AV media change and converts it to
 * and from BER. Decode reads the elements in fixed order by their universal tags (12 for
 * UTF8String, 2 for INTEGER, 4 for OCTET STRING), then collects any trailing components into an
 * open extension. Encode writes the same elements last to first and then, if explicit tagging is
 * requested, adds the SEQUENCE tag and a length taken from the bytes just written. Print writes an
 * indented, brace-delimited dump of the fields that are not null.
 */
namespace BradaZa {
    using System;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// Decode treats elements 0 to 10 as required, so only extElem1 can be null after a successful
    /// decode; Encode calls each of the eleven required fields without a null check, so all must be
    /// set before encoding.
    /// </summary>
    public class AsnAVMediaChangeArgument : Asn1Type {

    public Asn1UTF8String u8sCallID;    /* element 0 */

    public Asn1UTF8String endpointIDTo;    /* element 1 */

    public Asn1UTF8String connectedEndPointID;    /* element 2 */

    /// <summary>
    /// Decoded as a plain universal INTEGER (tag 2), not as an enumerated value.
    /// </summary>
    public Asn1Integer iMediaType;    /* element 3 */

    public Asn1UTF8String u8sUriFrom;    /* element 4 */

    public Asn1UTF8String u8sUriTo;    /* element 5 */

    public Asn1UTF8String u8sContentType;    /* element 6 */

    /// <summary>
    /// Holds raw bytes as an OCTET STRING (tag 4), unlike the other string-like fields, which are
    /// UTF8String.
    /// </summary>
    public Asn1OctetString u8sBody;    /* element 7 */

    public Asn1UTF8String u8sMediaID;    /* element 8 */

    public Asn1Integer iAvFlags;    /* element 9 */

    public Asn1Integer iAvDropReason;    /* element 10 */

    /// <summary>
    /// Receives every component that follows element 10; stays null when the sequence ends after
    /// iAvDropReason.
    /// </summary>
    public Asn1OpenExt extElem1;    /* optional extension */

    /**
     * Constructor
     */
    public AsnAVMediaChangeArgument() {
        // Leaves every field null, which suits an instance that will be filled by Decode.
        SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
    }

    /**
     * Constructor
     */
    public AsnAVMediaChangeArgument(Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String connectedEndPointID_, Asn1Integer iMediaType_, Asn1UTF8String u8sUriFrom_, Asn1UTF8String u8sUriTo_, Asn1UTF8String u8sContentType_, Asn1OctetString u8sBody_, Asn1UTF8String u8sMediaID_, Asn1Integer iAvFlags_, Asn1Integer iAvDropReason_) {
        u8sCallID = u8sCallID_;
        endpointIDTo = endpointIDTo_;
        connectedEndPointID = connectedEndPointID_;
        iMediaType = iMediaType_;
        u8sUriFrom = u8sUriFrom_;
        u8sUriTo = u8sUriTo_;
        u8sContentType = u8sContentType_;
        u8sBody = u8sBody_;
        u8sMediaID = u8sMediaID_;
        iAvFlags = iAvFlags_;
        iAvDropReason = iAvDropReason_;
        // Stores the caller's objects by reference, so later changes to them show up in this
        // instance.
        SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
    }

    /**
     * Constructor
     */
    public AsnAVMediaChangeArgument(String u8sCallID_, String endpointIDTo_, String connectedEndPointID_, long iMediaType_, String u8sUriFrom_, String u8sUriTo_, String u8sContentType_, byte[] u8sBody_, String u8sMediaID_, long iAvFlags_, long iAvDropReason_) {
        u8sCallID = new Asn1UTF8String(u8sCallID_);
        endpointIDTo = new Asn1UTF8String(endpointIDTo_);
        connectedEndPointID = new Asn1UTF8String(connectedEndPointID_);
        iMediaType = new Asn1Integer(iMediaType_);
        u8sUriFrom = new Asn1UTF8String(u8sUriFrom_);
        u8sUriTo = new Asn1UTF8String(u8sUriTo_);
        u8sContentType = new Asn1UTF8String(u8sContentType_);
        u8sBody = new Asn1OctetString(u8sBody_);
        u8sMediaID = new Asn1UTF8String(u8sMediaID_);
        iAvFlags = new Asn1Integer(iAvFlags_);
        iAvDropReason = new Asn1Integer(iAvDropReason_);
        SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
    }

    /**
     * Initialize components
     */
    public void Init() {
        // Also clears extElem1, so a reused instance keeps no extension components from an earlier
        // decode.
        u8sCallID = null;
        endpointIDTo = null;
        connectedEndPointID = null;
        iMediaType = null;
        u8sUriFrom = null;
        u8sUriTo = null;
        u8sContentType = null;
        u8sBody = null;
        u8sMediaID = null;
        iAvFlags = null;
        iAvDropReason = null;
        extElem1 = null;
    }

    /**
     * Decodes data using Basic Encoding Rules (BER/DER).
     *
     * @param buffer    Buffer containing encoded data.
     * @param explicitTagging   true if this member has explicit tagging.
     * @param implicitLength    length of this element if needed for
     *                          implicit tagging.
     * @exception Asn1Exception
     */
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        // With explicit tagging, MatchTag consumes the SEQUENCE tag and yields its content length;
        // otherwise the caller's implicitLength bounds the content.
        int mark = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();
        // The context limits element matching to this sequence's content, which lets Expired()
        // tell when all of it has been read.
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, mark);
        IntHolder lenHolder = new IntHolder();
            // Each element must appear in exactly this position; if the next tag is not the
            // expected one, Decode stops with Asn1MissingRequiredException instead of skipping
            // ahead.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sCallID = new Asn1UTF8String();
                u8sCallID.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
                endpointIDTo = new Asn1UTF8String();
                endpointIDTo.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
                connectedEndPointID = new Asn1UTF8String();
                connectedEndPointID.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);
            // Tag 2 is the universal INTEGER tag, shared by iMediaType, iAvFlags and
            // iAvDropReason.
            if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
                iMediaType = new Asn1Integer();
                iMediaType.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sUriFrom = new Asn1UTF8String();
                u8sUriFrom.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sUriTo = new Asn1UTF8String();
                u8sUriTo.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sContentType = new Asn1UTF8String();
                u8sContentType.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);
            // Tag 4 is the universal OCTET STRING tag; u8sBody is the only element that uses it.
            if (context.MatchElemTag(0, 0, 4, lenHolder, false)) {
                u8sBody = new Asn1OctetString();
                u8sBody.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sMediaID = new Asn1UTF8String();
                u8sMediaID.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
                iAvFlags = new Asn1Integer();
                iAvFlags.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
                iAvDropReason = new Asn1Integer();
                iAvDropReason.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);
        // Anything left in the content after element 10 is handled as extension data.
        if (!context.Expired()) {
            Asn1Tag nextTag = buffer.PeekTag();
            // A leftover component carrying one of the root element tags is rejected as out of
            // order rather than taken as an extension; for example, a second tag-12 string after
            // iAvDropReason raises Asn1SeqOrderException.
            if (nextTag.Equals(0, 0, 12) ||
                nextTag.Equals(0, 0, 2) ||
                nextTag.Equals(0, 0, 4)) {
                    throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            // Reads every remaining component, one per call, until the sequence content is used
            // up.
            while (!context.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else extElem1 = null;
        // When mark holds -9999 under explicit tagging, Decode also matches an end-of-contents tag
        // after the content.
        if (explicitTagging && mark == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /**
     * Encodes data using Basic Encoding Rules (BER/DER).
     *
     * @param buffer    Buffer to add encoded data to.
     * @param explicitTagging   true if this member has explicit tagging.
     * @return the number of bytes encoded.
     * @exception Asn1Exception if the encoded length is greater than the
     *                          maximum allowed.
     */
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    // totalBytes adds up each element's encoded size so that the SEQUENCE length can be written
    // after them.
    int totalBytes = 0;
        int bytes;

        // The extension goes in first and u8sCallID last, the reverse of the order Decode reads
        // them in.
        if (extElem1 != null) {
            // Passed false because each stored extension component already carries its own tag.
            bytes = extElem1.Encode(buffer, false);
            totalBytes += bytes;
        }

        // Each root element is encoded with its own universal tag (true), which matches the tag
        // checks in Decode.
        bytes = iAvDropReason.Encode(buffer, true);
        totalBytes += bytes;

        bytes = iAvFlags.Encode(buffer, true);
        totalBytes += bytes;

        bytes = u8sMediaID.Encode(buffer, true);
        totalBytes += bytes;

        bytes = u8sBody.Encode(buffer, true);
        totalBytes += bytes;

        bytes = u8sContentType.Encode(buffer, true);
        totalBytes += bytes;

        bytes = u8sUriTo.Encode(buffer, true);
        totalBytes += bytes;

        bytes = u8sUriFrom.Encode(buffer, true);
        totalBytes += bytes;

        bytes = iMediaType.Encode(buffer, true);
        totalBytes += bytes;

        bytes = connectedEndPointID.Encode(buffer, true);
        totalBytes += bytes;

        bytes = endpointIDTo.Encode(buffer, true);
        totalBytes += bytes;

        bytes = u8sCallID.Encode(buffer, true);
        totalBytes += bytes;

        if (explicitTagging) {
            // The tag and length bytes are added to the count; for example, 120 bytes of content
            // get a one-byte tag and a one-byte short-form length, giving 122, while 200 bytes
            // need the two-byte long form, giving 203.
            totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
        }
        return totalBytes;
    }

    /**
     * Prints value of this type using the specified output stream.
     *
     * @param _out  Output stream to write human readable text of ASN
     *                  value to.
     * @param _varName  The name of the variable to use when
     *                  printing (this is normally the name of the
     *                  ASN.1 type.
     * @param _level The level or how far to indent.
     */
    public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
        // Null fields are skipped, so a partly filled instance still prints; the nested prints use
        // _level + 1 for indentation.
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (u8sCallID != null) u8sCallID.Print (_out, "u8sCallID", _level + 1);
        if (endpointIDTo != null) endpointIDTo.Print (_out, "endpointIDTo", _level + 1);
        if (connectedEndPointID != null) connectedEndPointID.Print (_out, "connectedEndPointID", _level + 1);
        if (iMediaType != null) iMediaType.Print (_out, "iMediaType", _level + 1);
        if (u8sUriFrom != null) u8sUriFrom.Print (_out, "u8sUriFrom", _level + 1);
        if (u8sUriTo != null) u8sUriTo.Print (_out, "u8sUriTo", _level + 1);
        if (u8sContentType != null) u8sContentType.Print (_out, "u8sContentType", _level + 1);
        if (u8sBody != null) u8sBody.Print (_out, "u8sBody", _level + 1);
        if (u8sMediaID != null) u8sMediaID.Print (_out, "u8sMediaID", _level + 1);
        if (iAvFlags != null) iAvFlags.Print (_out, "iAvFlags", _level + 1);
        if (iAvDropReason != null) iAvDropReason.Print (_out, "iAvDropReason", _level + 1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        Indent (_out, _level);
        _out.WriteLine ("}");
    }
} // class AsnAVMediaChangeArgument
}
