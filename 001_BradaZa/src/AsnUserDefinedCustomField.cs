/*
 * Reads and writes a BER SEQUENCE holding a required field-name string, a required field-value
 * string and optional extension components, and prints it as an indented tree. It is the item type
 * that AsnUserDefinedCustomFields decodes and encodes in a loop, each item carrying its own
 * SEQUENCE tag. Because both strings share universal tag 12, their meaning comes only from their
 * order on the wire.
 */
namespace BradaZa {
using System;
using System.IO;
using Null = System.DBNull;
using Com.Garlabex.Asn1.Runtime;

/**
 * ASN.1 SEQUENCE class AsnUserDefinedCustomField
 *
 */
public class AsnUserDefinedCustomField : Asn1Type {
    public Asn1UTF8String u8sFieldName;
    public Asn1UTF8String u8sFieldValue;
    public Asn1OpenExt extElem1;

    public AsnUserDefinedCustomField () {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    
    public AsnUserDefinedCustomField (Asn1UTF8String u8sFieldName_, Asn1UTF8String u8sFieldValue_) {
        u8sFieldName = u8sFieldName_;
        u8sFieldValue = u8sFieldValue_;
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    
    /// <summary>
    /// Wraps each plain string in a new Asn1UTF8String; the name comes first, matching the decode
    /// order.
    /// </summary>
    public AsnUserDefinedCustomField (
        String u8sFieldName_, String u8sFieldValue_) {
        u8sFieldName = new Asn1UTF8String (u8sFieldName_);
        u8sFieldValue = new Asn1UTF8String (u8sFieldValue_);
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init () {
        u8sFieldName = (Asn1UTF8String)null;
        u8sFieldValue = (Asn1UTF8String)null;
        extElem1 = (Asn1OpenExt)null;
    }

    public override void Decode 
            (Asn1BerDecodeBuffer buffer,
             bool explicitTagging,
             int implicitLength)
    {
        int implLen;
        IntHolder dataLength = new IntHolder();
        // With explicitTagging the SEQUENCE tag is read here and its length is used, so
        // implicitLength is ignored; the list type relies on this when it passes 0.
        implLen = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init ();
        Asn1BerDecodeContext context = 
            new Asn1BerDecodeContext (buffer, implLen);
        // MatchElemTag reports the matched element's length through dataLength, which the string's
        // Decode then receives.
        if (context.MatchElemTag (0, 0, 12, dataLength, false)) {
            u8sFieldName = new Asn1UTF8String ();
            u8sFieldName.Decode (buffer, true, dataLength.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);
        if (context.MatchElemTag (0, 0, 12, dataLength, false)) {
            u8sFieldValue = new Asn1UTF8String ();
            u8sFieldValue.Decode (buffer, true, dataLength.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);
        if (!context.Expired ()) {
            Asn1Tag peekedTag = buffer.PeekTag ();
            // A third UTF-8 string is rejected as out of order rather than kept as an extension.
            if (peekedTag.Equals (0, 0, 12))
                throw new Asn1SeqOrderException ();
            extElem1 = new Asn1OpenExt ();
            while (!context.Expired ()) {
                extElem1.DecodeComponent (buffer);
            }
        }
        else extElem1 = null;
        if (explicitTagging && implLen == Asn1Type.INDEFINITE_LENGTH)
            MatchTag(buffer, Asn1Tag.EOC);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalEncodedLen = 0;
        int encodedLen;
        // The extension is written first and the header last, even though the header leads in BER
        // output, which matches a buffer filled from its end toward its start: header, name, value
        // and extension end up in that order.
        if (extElem1 != null) {
            encodedLen = extElem1.Encode (buffer, false);
            totalEncodedLen += encodedLen;
        }
        encodedLen = u8sFieldValue.Encode (buffer, true);
        totalEncodedLen += encodedLen;
        encodedLen = u8sFieldName.Encode (buffer, true);
        totalEncodedLen += encodedLen;
        if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength(
                Asn1Tag.SEQUENCE, totalEncodedLen);
        }
        return totalEncodedLen;
    }

    public override void Print (TextWriter _out,
                                String _varName,
                                int _level)
    {
        // Null fields are skipped, so only the parts that are set appear between the braces.
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (u8sFieldName != null)
            u8sFieldName.Print (_out, "u8sFieldName", _level + 1);
        if (u8sFieldValue != null)
            u8sFieldValue.Print (_out, "u8sFieldValue", _level + 1);
        if (extElem1 != null)
            extElem1.Print (_out, "extElem1", _level + 1);
        Indent (_out, _level);
        _out.WriteLine ("}");
    }
} // end of schema type AsnUserDefinedCustomField
} // end of namespace BradaZa
