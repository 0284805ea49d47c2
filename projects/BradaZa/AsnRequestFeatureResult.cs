/*
 * Represents a result made of a required BOOLEAN and a required INTEGER, in that order, plus any
 * unknown extension components, and converts it to and from BER. Decode rejects input that lacks
 * either root component or repeats a root tag after them, and collects the rest into extElem1.
 * Encode writes the fields last to first into a buffer that fills from its end. It returns the
 * total bytes added, including the SEQUENCE header when explicit tagging is requested.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
namespace BradaZa
{
[ComVisible(false)]
public class AsnRequestFeatureResult : Asn1Type {

    /* Component information */
    public Asn1Boolean bNotForResale;
    public Asn1Integer iFeatureSet;

    /* Extension addition groups */
    public Asn1OpenExt extElem1;

    /* Constructors */

    public AsnRequestFeatureResult() {
        // All constructors set the same key; the parameterless one leaves both required fields
        // null until they are assigned or decoded.
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnRequestFeatureResult(Asn1Boolean bNotForResale_, Asn1Integer iFeatureSet_) {
        bNotForResale = bNotForResale_;
        iFeatureSet = iFeatureSet_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnRequestFeatureResult(bool bNotForResale_, long iFeatureSet_) {
        bNotForResale = new Asn1Boolean(bNotForResale_);
        iFeatureSet = new Asn1Integer(iFeatureSet_);
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /* Initialize all members to null, indicating they are not present. */
    public void Init() {
        bNotForResale = null;
        iFeatureSet = null;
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

        // Restricts decoding to this sequence's content; the length comes from the SEQUENCE header
        // when tagging is explicit, else from the caller.
        context = new Asn1BerDecodeContext (buffer, bufferEndLength);

        /* Decode each component, in order. */

        if (context.MatchElemTag(0x00, 0x00, 1, peekedLength, false)) {
            // Universal tag 1 is BOOLEAN and has to come first; input that puts the INTEGER first
            // fails here with Asn1MissingRequiredException.
            bNotForResale = new Asn1Boolean();
            bNotForResale.Decode(buffer, true, peekedLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0x00, 0x00, 2, peekedLength, false)) {
            iFeatureSet = new Asn1Integer();
            iFeatureSet.Decode(buffer, true, peekedLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        /* (ExtensionMarker) */
        if (!context.Expired())
        {
            // Once both root components are read, a BOOLEAN or INTEGER tag is out of place and is
            // rejected.
            peekedTag = buffer.PeekTag();
            if (peekedTag.Equals (0x00, 0x00, 1) ||
                peekedTag.Equals (0x00, 0x00, 2)) {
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

        // Consumes the end-of-contents marker that closes an explicit sequence of indefinite
        // length (-9999).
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

        // Both required fields are dereferenced without null checks. Example: false and 3 encode
        // as 01 01 00 then 02 01 03, six bytes; explicit tagging adds 30 06, for a return value of
        // 8.
        encodedLength = iFeatureSet.Encode(buffer, true);
        totalEncodedLen += encodedLength;

        encodedLength = bNotForResale.Encode(buffer, true);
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

        // Prints the braced block with the set fields one level deeper, skipping null ones.
        Indent(_out, _level);
_out.WriteLine(_varName +  " {");

        if (bNotForResale != null)
            bNotForResale.Print(_out, "bNotForResale", _level + 1);

        if (iFeatureSet != null)
            iFeatureSet.Print(_out, "iFeatureSet", _level + 1);

        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
_out.WriteLine("}");
    }
} /* AsnRequestFeatureResult */
} /* namespace BradaZa */
