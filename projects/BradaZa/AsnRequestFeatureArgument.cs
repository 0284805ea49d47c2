/*
 * Represents an argument of one required integer plus any unknown extension components, and
 * converts it to and from BER. Decode requires the integer first, rejects a second INTEGER tag
 * once extensions begin, and stores everything else in extElem1. Encode writes the extension bytes
 * first and the integer after, which the back-filled buffer turns into forward order. Print writes
 * a braced dump of the fields that are set.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
namespace BradaZa
{
[ComVisible(false)]
public class AsnRequestFeatureArgument : Asn1Type {

    /* Component information */
    public Asn1Integer iFeature;

    /* Extension addition groups */
    public Asn1OpenExt extElem1;

    /* Constructors */

    public AsnRequestFeatureArgument() {
        // Every constructor sets the same key value; this one leaves iFeature null until it is
        // assigned or decoded.
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnRequestFeatureArgument(Asn1Integer iFeature_) {
        iFeature = iFeature_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnRequestFeatureArgument(long iFeature_) {
        iFeature = new Asn1Integer(iFeature_);
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /* Initialize all members to null, indicating they are not present. */
    public void Init() {
        iFeature = null;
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

        // Bounds decoding to this sequence's content, using either the explicit header length or
        // the caller's implicit one.
        context = new Asn1BerDecodeContext (buffer, bufferEndLength);

        /* Decode each component, in order. */

        if (context.MatchElemTag(0x00, 0x00, 2, peekedLength, false)) {
            // Reached only when the first element carries universal tag 2 (INTEGER); otherwise the
            // input is rejected with Asn1MissingRequiredException.
            iFeature = new Asn1Integer();
            iFeature.Decode(buffer, true, peekedLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        /* (ExtensionMarker) */
        if (!context.Expired())
        {
            peekedTag = buffer.PeekTag();
            // A second INTEGER after the root component is treated as out of order rather than as
            // an extension.
            if (peekedTag.Equals (0x00, 0x00, 2)) {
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

        // -9999 marks an indefinite length, and the explicit sequence then ends with an
        // end-of-contents marker that must be read here.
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

        // iFeature must be non-null. Example: iFeature 7 with no extensions gives 02 01 07, and
        // explicit tagging adds 30 03, for a return value of 5.
        encodedLength = iFeature.Encode(buffer, true);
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

        // Nested fields print at _level + 1, and null ones are left out.
        Indent(_out, _level);
_out.WriteLine(_varName +  " {");

        if (iFeature != null)
            iFeature.Print(_out, "iFeature", _level + 1);

        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
_out.WriteLine("}");
    }
} /* AsnRequestFeatureArgument */
} /* namespace BradaZa */
