/*
 * Holds an error reply and converts it to and from BER with the ASN.1 runtime. The reply has a
 * required INTEGER detail code, a required UTF-8 text, an optional list of redirect addresses
 * under context tag [0] and any extension components. Constructors fill the fields from runtime
 * objects or from plain values. Decode resets with Init, reads the members in order and rejects
 * misplaced known tags; Encode writes them last-to-first, and Print shows them as an indented
 * block.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
[ComVisible(false)]
public class AsnRegisterServerError : Com.Garlabex.Asn1.Runtime.Asn1Type {
    public Asn1Integer iErrorDetail;
    public Asn1UTF8String u8sErrorString;
    /// <summary>
    /// Optional; null means absent, and the two-argument constructors leave it that way.
    /// </summary>
    public UTF8StringList redirectAddresses;
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Empty instance for Decode to fill.
    /// </summary>
    public AsnRegisterServerError()
    {
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    public AsnRegisterServerError (
        Asn1Integer iErrorDetail_,
        Asn1UTF8String u8sErrorString_,
        UTF8StringList redirectAddresses_)
    {
        iErrorDetail = iErrorDetail_;
        u8sErrorString = u8sErrorString_;
        redirectAddresses = redirectAddresses_;
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    public AsnRegisterServerError (
        Asn1Integer iErrorDetail_,
        Asn1UTF8String u8sErrorString_)
    {
        iErrorDetail = iErrorDetail_;
        u8sErrorString = u8sErrorString_;
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    /// <summary>
    /// Wraps the long and the string in new runtime objects; the list is stored as given.
    /// </summary>
    public AsnRegisterServerError (
        long iErrorDetail_,
        string u8sErrorString_,
        UTF8StringList redirectAddresses_)
    {
        iErrorDetail = new Asn1Integer (iErrorDetail_);
        u8sErrorString = new Asn1UTF8String (u8sErrorString_);
        redirectAddresses = redirectAddresses_;
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    public AsnRegisterServerError (
        long iErrorDetail_,
        string u8sErrorString_)
    {
        iErrorDetail = new Asn1Integer (iErrorDetail_);
        u8sErrorString = new Asn1UTF8String (u8sErrorString_);
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    /// <summary>
    /// Clears every field before Decode, so data from a previous message cannot survive into the
    /// next.
    /// </summary>
    public void Init()
    {
        iErrorDetail = null;
        u8sErrorString = null;
        redirectAddresses = null;
        extElem1 = null;
    }

    public override void Decode (
        Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength)
    {
        // With explicit tagging, the SEQUENCE header is matched here; otherwise the caller has
        // already consumed it and passes the content length.
        int totalLength =
            explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE):
            implicitLength;

        Init();

        /* decode the type Sequence - AsnRegisterServerError */
        Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, totalLength);
        IntHolder seqDecodeHolder = new IntHolder();

        /* Decoding element [0][UNIVERSAL 2][UNIVERSAL 2] : via type reference iErrorDetail */
        if (seqContext.MatchElemTag (0, 0, 2, seqDecodeHolder, false)) {
            // Required fields are only checked by the match above, so each child reads its own
            // universal tag.
            iErrorDetail = new Asn1Integer();
            iErrorDetail.Decode (buffer, true, seqDecodeHolder.mValue);
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        /* Decoding element [UNIVERSAL 12][UNIVERSAL 12] : via type reference u8sErrorString */
        if (seqContext.MatchElemTag (0, 0, 12, seqDecodeHolder, false)) {
            u8sErrorString = new Asn1UTF8String();
            u8sErrorString.Decode (buffer, true, seqDecodeHolder.mValue);
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        /* Decoding element  (optional) [128][UNIVERSAL 16]*/
        if (seqContext.MatchElemTag (128, 32, 0, seqDecodeHolder, true)) {
            // The [0] tag is constructed (form 32) and takes the place of the list's own SEQUENCE
            // tag, so the list decodes its contents only, using the holder's length.
            redirectAddresses = new UTF8StringList();
            redirectAddresses.Decode (buffer, false, seqDecodeHolder.mValue);
            // A constructed [0] element may use indefinite length; its end-of-contents marker then
            // follows the list and is consumed here.
            if (seqDecodeHolder.mValue == Asn1Type.INDEFINITE_LENGTH)
            {
                    MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        // Any leftover content is either a known element out of place or extension data.
        if (!seqContext.Expired ()) {
            Asn1Tag peekTag;
            peekTag = buffer.PeekTag();
            // Any of the three declared tags at this point means a field is repeated or out of
            // order.
            if (peekTag.Equals(0, 0, 2) ||
                peekTag.Equals(0, 0, 12) ||
                peekTag.Equals(128, 32, 0))
            {
                throw new Asn1SeqOrderException();
            }

            // The remaining components up to the end of the sequence become the open extension.
            extElem1 = new Asn1OpenExt();
            while (!seqContext.Expired ()) {
                extElem1.DecodeComponent (buffer);
            }
        }
        else {
            extElem1 = null;
        }

        /* explicitTagging && Indefinite Length */
        if (explicitTagging && (totalLength == Asn1Type.INDEFINITE_LENGTH))
        {
                // Consumes the end-of-contents marker of an indefinite-length outer SEQUENCE.
                MatchTag(buffer, Asn1Tag.EOC);
        }

    }

    /// <summary>
    /// Fills the reverse-building buffer from the last member to the first; iErrorDetail and
    /// u8sErrorString must be non-null.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalEncodedLength = 0, encodeLength;

        /* Encoding the SEQUENCE type - AsnRegisterServerError (in reverse order) */
        /* encoding the optional element extElem1 */
        if (extElem1 != null) {
            encodeLength = extElem1.Encode (buffer, false /* implicitTagging */);
            totalEncodedLength += encodeLength ;
        }

        /* encoding the optional element redirectAddresses */
        if (redirectAddresses != null) {
            // Writes the list contents without its SEQUENCE tag; the constructed [0] header below
            // takes its place.
            encodeLength =
                redirectAddresses.Encode (buffer, false);
            totalEncodedLength += encodeLength;

            totalEncodedLength +=
                buffer.EncodeTagAndLength ((short)128, (short)32, 0, encodeLength);
        }


        /* encoding the reference element */
        encodeLength = u8sErrorString.Encode (buffer, true);
        totalEncodedLength += encodeLength ;

        /* encoding the reference element */
        encodeLength = iErrorDetail.Encode (buffer, true);
        totalEncodedLength += encodeLength ;


        /* explicitTagging */
        if (explicitTagging)
        {
            // Adds the outer SEQUENCE header over the summed content length.
            totalEncodedLength +=
                buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLength);
        }
        return totalEncodedLength;
    }

    /// <summary>
    /// Prints each present member one level deeper than the enclosing block; absent members are
    /// skipped.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine(_varName + " {");

        if (iErrorDetail != null)
            iErrorDetail.Print (_out, "iErrorDetail", _level + 1);
        if (u8sErrorString != null)
            u8sErrorString.Print (_out, "u8sErrorString", _level + 1);
        if (redirectAddresses != null)
            redirectAddresses.Print (_out, "redirectAddresses", _level + 1);

        if (extElem1 != null)
            extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level);
        _out.WriteLine("}");
    }
}}
