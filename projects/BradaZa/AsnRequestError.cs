/*
 * Carries an error as a required integer detail, a required UTF-8 string and any unknown extension
 * components, and converts it to and from BER. Decode requires both root components in order,
 * rejects either root tag once extensions begin, and gathers the rest into extElem1. Encode writes
 * the fields back to front and returns the bytes it added. AsnRequestErrorList decodes and encodes
 * its elements through these methods with explicit tagging.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
namespace BradaZa
{
[ComVisible(false)]
public class AsnRequestError : Asn1Type {

    /* Component information */
    public Asn1Integer iErrorDetail;
    public Asn1UTF8String u8sErrorString;

    /* Extension addition groups */
    public Asn1OpenExt extElem1;

    /* Constructors */

    public AsnRequestError() {
        // All constructors set the same key value; the parameterless one leaves both required
        // fields null, so they must be assigned or decoded before Encode.
        SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    public AsnRequestError(Asn1Integer iErrorDetail_, Asn1UTF8String u8sErrorString_) {
        iErrorDetail = iErrorDetail_;
        u8sErrorString = u8sErrorString_;
        SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    public AsnRequestError(long iErrorDetail_, String u8sErrorString_) {
        iErrorDetail = new Asn1Integer(iErrorDetail_);
        u8sErrorString = new Asn1UTF8String(u8sErrorString_);
        SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    /* Initialize all members to null, indicating they are not present. */
    public void Init() {
        iErrorDetail = null;
        u8sErrorString = null;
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

        // Limits decoding to this sequence's content; with explicit tagging the length comes from
        // the SEQUENCE header, otherwise from the caller.
        context = new Asn1BerDecodeContext (buffer, bufferEndLength);

        /* Decode each component, in order. */

        if (context.MatchElemTag(0x00, 0x00, 2, peekedLength, false)) {
            iErrorDetail = new Asn1Integer();
            iErrorDetail.Decode(buffer, true, peekedLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0x00, 0x00, 12, peekedLength, false)) {
            // Universal tag 12 is UTF8String; both components are required, so a missing or
            // misplaced one throws instead of leaving the field null.
            u8sErrorString = new Asn1UTF8String();
            u8sErrorString.Decode(buffer, true, peekedLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        /* (ExtensionMarker) */
        if (!context.Expired())
        {
            // A root tag seen here means an element out of order or duplicated, and it is rejected
            // before any extension is read.
            peekedTag = buffer.PeekTag();
            if (peekedTag.Equals (0x00, 0x00, 2) ||
                peekedTag.Equals (0x00, 0x00, 12)) {
                throw new Asn1SeqOrderException();
            }

            extElem1 = new Asn1OpenExt();
            while (!context.Expired())
            {
                extElem1.DecodeComponent (buffer);
            }
        }
        else {
            extElem1 = null;
        }

        // Only the explicit indefinite-length form (-9999) leaves an end-of-contents marker to
        // consume.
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
            encodedLength = extElem1.Encode(buffer, false);
            totalEncodedLen += encodedLength;
        }

        // Both required fields are dereferenced without null checks. The string is written before
        // the integer so that, in a buffer filled from its end, the integer comes first.
        encodedLength = u8sErrorString.Encode(buffer, true);
        totalEncodedLen += encodedLength;

        encodedLength = iErrorDetail.Encode(buffer, true);
        totalEncodedLen += encodedLength;

        /* Add explicit tag if needed */

        if (explicitTagging) {
            // The SEQUENCE header wraps the sum of the component bytes, and its own size is added,
            // so the return value covers everything this call wrote.
            totalEncodedLen += buffer.EncodeTagAndLength
                (Asn1Tag.SEQUENCE, totalEncodedLen);
        }

        return totalEncodedLen;
    }

    /* Print */
    public override void Print(TextWriter _out, String _varName, int _level)
    {

        Indent(_out, _level);
_out.WriteLine(_varName +  " {");

        if (iErrorDetail != null)
            iErrorDetail.Print(_out, "iErrorDetail", _level + 1);

        if (u8sErrorString != null)
            u8sErrorString.Print(_out, "u8sErrorString", _level + 1);

        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
_out.WriteLine("}");
    }
} /* AsnRequestError */
} /* namespace BradaZa */
