/*
 * Represents a request argument of two required UTF-8 strings, an optional nested
 * AsnNetDatabaseContactID under context tag [0] and any unknown extension components, and converts
 * it to and from BER. Decode reads the two strings in order and decodes the nested value in place
 * of its own tag. It rejects root tags that reappear after these and gathers what remains into
 * extElem1. Encode writes the same parts last to first and returns the bytes it added; Print dumps
 * the set fields inside braces.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
namespace BradaZa
{
[ComVisible(false)]
public class AsnRequestLargeProfileImageArgument : Asn1Type {

    /* Component information */
    public Asn1UTF8String u8sContactID;
    public Asn1UTF8String u8sKnownHash;

    /* OPTIONAL component information */

    public AsnNetDatabaseContactID netDatabaseContactID;

    /* Extension addition groups */
    public Asn1OpenExt extElem1;

    /* Constructors */

    public AsnRequestLargeProfileImageArgument() {
        SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    /// <summary>
    /// Overloads exist with and without netDatabaseContactID; leaving it out, or passing null,
    /// means the optional component is not encoded.
    /// </summary>
    public AsnRequestLargeProfileImageArgument(Asn1UTF8String u8sContactID_, Asn1UTF8String u8sKnownHash_, AsnNetDatabaseContactID netDatabaseContactID_) {
        u8sContactID = u8sContactID_;
        u8sKnownHash = u8sKnownHash_;
        netDatabaseContactID = netDatabaseContactID_;
        SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    public AsnRequestLargeProfileImageArgument(Asn1UTF8String u8sContactID_, Asn1UTF8String u8sKnownHash_) {
        u8sContactID = u8sContactID_;
        u8sKnownHash = u8sKnownHash_;
        SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    /// <summary>
    /// The String overloads wrap each string in a new Asn1UTF8String, so both required fields are
    /// non-null afterwards.
    /// </summary>
    public AsnRequestLargeProfileImageArgument(String u8sContactID_, String u8sKnownHash_, AsnNetDatabaseContactID netDatabaseContactID_) {
        u8sContactID = new Asn1UTF8String(u8sContactID_);
        u8sKnownHash = new Asn1UTF8String(u8sKnownHash_);
        netDatabaseContactID = netDatabaseContactID_;
        SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    public AsnRequestLargeProfileImageArgument(String u8sContactID_, String u8sKnownHash_) {
        u8sContactID = new Asn1UTF8String(u8sContactID_);
        u8sKnownHash = new Asn1UTF8String(u8sKnownHash_);
        SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    /* Initialize all members to null, indicating they are not present. */
    public void Init() {
        u8sContactID = null;
        u8sKnownHash = null;
        netDatabaseContactID = null;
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
        // caller's implicit length.
        context = new Asn1BerDecodeContext (buffer, bufferEndLength);

        /* Decode each component, in order. */

        if (context.MatchElemTag(0x00, 0x00, 12, peekedLength, false)) {
            // Both strings share universal tag 12, so only position tells them apart: the first is
            // u8sContactID and the second u8sKnownHash; input with just one string fails at the
            // second match.
            u8sContactID = new Asn1UTF8String();
            u8sContactID.Decode(buffer, true, peekedLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0x00, 0x00, 12, peekedLength, false)) {
            u8sKnownHash = new Asn1UTF8String();
            u8sKnownHash.Decode(buffer, true, peekedLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // Class 0x80 with the constructed bit 0x20 and number 0 is tag [0]; the nested type is
        // decoded with explicitTagging false because this tag replaces its own SEQUENCE header.
        if (context.MatchElemTag(0x80, 0x20, 0, peekedLength, true)) {
            netDatabaseContactID = new AsnNetDatabaseContactID();
            netDatabaseContactID.Decode(buffer, false, peekedLength.mValue);
            // With explicitTagging false the nested Decode skips its own end-of-contents check, so
            // an indefinite-length [0] element is closed here.
            if (peekedLength.mValue == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /* (ExtensionMarker) */
        if (!context.Expired())
        {
            // A third UTF8String or a second [0] element after the root components is out of order
            // and is rejected.
            peekedTag = buffer.PeekTag();
            if (peekedTag.Equals (0x00, 0x00, 12) ||
                peekedTag.Equals (0x80, 0x20, 0)) {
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

        // Reads the end-of-contents marker only for an explicitly tagged, indefinite-length
        // (-9999) sequence.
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

        // The nested value is encoded without its header, then the constructed [0] tag (class
        // 0x80, constructed bit 32) and the content length are prepended.
        if (netDatabaseContactID != null) {
            encodedLength = netDatabaseContactID.Encode(buffer, false);
            totalEncodedLen += encodedLength;
            totalEncodedLen += buffer.EncodeTagAndLength
                ((short) 0x80, (short) 32, 0, encodedLength);
        }

        // Both strings are required and dereferenced without null checks; the hash is written
        // before the ID so the ID comes first in the finished bytes.
        encodedLength = u8sKnownHash.Encode(buffer, true);
        totalEncodedLen += encodedLength;

        encodedLength = u8sContactID.Encode(buffer, true);
        totalEncodedLen += encodedLength;

        /* Add explicit tag if needed */

        if (explicitTagging) {
            // The SEQUENCE header covers every component byte counted so far, and its own size is
            // added to the returned total.
            totalEncodedLen += buffer.EncodeTagAndLength
                (Asn1Tag.SEQUENCE, totalEncodedLen);
        }

        return totalEncodedLen;
    }

    /* Print */
    public override void Print(TextWriter _out, String _varName, int _level)
    {

        // Writes the opening line, then each set field one level deeper, skipping null ones.
        Indent(_out, _level);
_out.WriteLine(_varName +  " {");

        if (u8sContactID != null)
            u8sContactID.Print(_out, "u8sContactID", _level + 1);

        if (u8sKnownHash != null)
            u8sKnownHash.Print(_out, "u8sKnownHash", _level + 1);

        if (netDatabaseContactID != null)
            netDatabaseContactID.Print(_out, "netDatabaseContactID", _level + 1);

        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
_out.WriteLine("}");
    }
} /* AsnRequestLargeProfileImageArgument */
} /* namespace BradaZa */
