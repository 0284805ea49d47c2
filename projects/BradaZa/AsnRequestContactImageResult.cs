/*
 * Holds a result made of a required integer, two optional context-tagged values (an octet string
 * and a UTF-8 string) and any unknown extension components, and converts it to and from BER.
 * Decode reads the components in sequence order and throws if the integer is missing or a known
 * tag turns up again after the root components. Anything left over goes into extElem1. Encode
 * writes the same fields back to front into the buffer and returns the byte count it added. Print
 * writes a nested text dump of the fields that are set.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
namespace BradaZa
{
[ComVisible(false)]
public class AsnRequestContactImageResult : Asn1Type {

    /* Component information */
    public Asn1Integer iResult;
    /// <summary>
    /// Optional: it travels under context tag [0] instead of the OCTET STRING tag, so null means
    /// absent in both Decode and Encode.
    /// </summary>
    public Asn1OctetString sImageData;
    public Asn1UTF8String u8sImageHash;

    /* Extension addition groups */
    public Asn1OpenExt extElem1;

    /* Constructors */

    public AsnRequestContactImageResult() {
        // Every constructor calls SetKey with the same key value; this one leaves all components
        // null until they are assigned or decoded.
        SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    public AsnRequestContactImageResult(Asn1Integer iResult_, Asn1OctetString sImageData_, Asn1UTF8String u8sImageHash_) {
        iResult = iResult_;
        sImageData = sImageData_;
        u8sImageHash = u8sImageHash_;
        SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    public AsnRequestContactImageResult(Asn1Integer iResult_) {
        iResult = iResult_;
        SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    /// <summary>
    /// Wraps raw values in new runtime objects, so both optional fields end up non-null and both
    /// are encoded.
    /// </summary>
    public AsnRequestContactImageResult(long iResult_, byte[] sImageData_, String u8sImageHash_) {
        iResult = new Asn1Integer(iResult_);
        sImageData = new Asn1OctetString(sImageData_);
        u8sImageHash = new Asn1UTF8String(u8sImageHash_);
        SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    public AsnRequestContactImageResult(long iResult_) {
        iResult = new Asn1Integer(iResult_);
        SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    /* Initialize all members to null, indicating they are not present. */
    public void Init() {
        iResult = null;
        sImageData = null;
        u8sImageHash = null;
        extElem1 = null;
    }

    /* This type can perform BER Decoding.
     */
    public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int bufferEndLength;
        Asn1BerDecodeContext context;
        IntHolder peekedLength = new IntHolder();
        Asn1Tag peekedTag;

        /* Check explicit tagging */
        bufferEndLength = (explicitTagging) ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        /* Initialize all optional members to null */
        Init();

        // Bounds decoding to this sequence's content, using the length from MatchTag or the
        // caller's implicit length; -9999 stands for the indefinite form, which ends with an
        // end-of-contents marker.
        context = new Asn1BerDecodeContext (buffer, bufferEndLength);

        /* Decode each component, in order. */

        if (context.MatchElemTag(0x00, 0x00, 2, peekedLength, false)) {
            // Universal tag 2 is INTEGER; the last MatchElemTag argument is false for this
            // required component and true for the optional ones below.
            iResult = new Asn1Integer();
            iResult.Decode(buffer, true, peekedLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0x80, 0x00, 0, peekedLength, true)) {
            // Decoded with explicitTagging false because the primitive [0] context tag already
            // stood in for the OCTET STRING tag, and peekedLength holds its content length.
            sImageData = new Asn1OctetString();
            sImageData.Decode(buffer, false, peekedLength.mValue);
        }

        if (context.MatchElemTag(0x80, 0x00, 1, peekedLength, true)) {
            u8sImageHash = new Asn1UTF8String();
            u8sImageHash.Decode(buffer, false, peekedLength.mValue);
        }

        /* (ExtensionMarker) */
        if (!context.Expired())
        {
            // Anything left after the root components must be an extension, so a tag equal to one
            // of the three root tags means an element out of order or repeated, which is rejected.
            peekedTag = buffer.PeekTag();
            if (peekedTag.Equals (0x00, 0x00, 2) ||
                peekedTag.Equals (0x80, 0x00, 0) ||
                peekedTag.Equals (0x80, 0x00, 1)) {
                throw new Asn1SeqOrderException();
            }

            // Each DecodeComponent call consumes one unknown element, so the loop gathers every
            // remaining element until the context's length is used up.
            extElem1 = new Asn1OpenExt();
            while (!context.Expired())
            {
                extElem1.DecodeComponent (buffer);
            }
        }
        else {
            extElem1 = null;
        }

        // For an explicitly tagged sequence of indefinite length, the closing end-of-contents
        // marker is still unread and has to be consumed here.
        if (explicitTagging && bufferEndLength == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    } /* Decode */

    /* Encode */
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalEncodedLen = 0;
        int encodedLength;

        /* Encode each component in reverse order. */

        if (extElem1 != null) {
            // Each tag and length is written after its content, so the buffer fills from its end;
            // writing components last to first makes them come out in sequence order.
            encodedLength = extElem1.Encode(buffer, false);
            totalEncodedLen += encodedLength;
        }

        if (u8sImageHash != null) {
            encodedLength = u8sImageHash.Encode(buffer, false);
            totalEncodedLen += encodedLength;
            // The content is encoded without its own tag, then tag [1] and the content length are
            // prepended; both byte counts go into the total.
            totalEncodedLen += buffer.EncodeTagAndLength
                ((short) 0x80, (short) 0, 1, encodedLength);
        }

        if (sImageData != null) {
            encodedLength = sImageData.Encode(buffer, false);
            totalEncodedLen += encodedLength;
            totalEncodedLen += buffer.EncodeTagAndLength
                ((short) 0x80, (short) 0, 0, encodedLength);
        }

        // iResult is dereferenced without a null check, so it must be set before encoding.
        // Example: iResult 5 alone gives 02 01 05, three bytes; explicit tagging adds the header
        // 30 03, for a return value of 5.
        encodedLength = iResult.Encode(buffer, true);
        totalEncodedLen += encodedLength;

        /* Add explicit tag if needed */

        if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength
                (Asn1Tag.SEQUENCE, totalEncodedLen);
        }

        return totalEncodedLen;
    }

    /* Print */
    public override void Print(TextWriter _out, String _varName, int _level)
    {

        // Fields print one level deeper than the braces, and null fields are skipped rather than
        // printed empty.
        Indent(_out, _level);
_out.WriteLine(_varName +  " {");

        if (iResult != null)
            iResult.Print(_out, "iResult", _level + 1);

        if (sImageData != null)
            sImageData.Print(_out, "sImageData", _level + 1);

        if (u8sImageHash != null)
            u8sImageHash.Print(_out, "u8sImageHash", _level + 1);

        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
_out.WriteLine("}");
    }
} /* AsnRequestContactImageResult */
} /* namespace BradaZa */
