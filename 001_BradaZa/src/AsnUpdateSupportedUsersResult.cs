/*
 * Reads and writes a BER SEQUENCE of a required UTF-8 string list, a required INTEGER and optional
 * trailing extension components, and prints it as an indented tree. Decode resets every field,
 * demands the list and then the integer in that order, and collects whatever remains into
 * extElem1. Encode writes extension, integer and list in that reverse order before the SEQUENCE
 * header, so the output reads list, integer, extension.
 */
namespace BradaZa {
using System;
using System.IO;
using Null = System.DBNull;
using Com.Garlabex.Asn1.Runtime;

/**
 * ASN.1 SEQUENCE class AsnUpdateSupportedUsersResult
 *
 */
public class AsnUpdateSupportedUsersResult : Asn1Type {
    public UTF8StringList u8sUserIDs;
    public Asn1Integer iResult;
    public Asn1OpenExt extElem1;

    public AsnUpdateSupportedUsersResult () {
        SetKey (_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }
    
    public AsnUpdateSupportedUsersResult (UTF8StringList u8sUserIDs_, Asn1Integer iResult_) {
        u8sUserIDs = u8sUserIDs_;
        iResult = iResult_;
        SetKey (_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }
    
    /// <summary>
    /// Convenience form that wraps the long in a new Asn1Integer; the list is stored as given.
    /// </summary>
    public AsnUpdateSupportedUsersResult (
        UTF8StringList u8sUserIDs_, long iResult_) {
        u8sUserIDs = u8sUserIDs_;
        iResult = new Asn1Integer (iResult_);
        SetKey (_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }

    public void Init () {
        u8sUserIDs = (UTF8StringList)null;
        iResult = (Asn1Integer)null;
        extElem1 = (Asn1OpenExt)null;
    }

    public override void Decode 
            (Asn1BerDecodeBuffer buffer,
             bool explicitTagging,
             int implicitLength)
    {
        int implLen;
        IntHolder dataLength = new IntHolder();
        implLen = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init ();
        Asn1BerDecodeContext context = 
            new Asn1BerDecodeContext (buffer, implLen);
        if (context.MatchElemTag (0, 32, 16, dataLength, false)) {
            u8sUserIDs = new UTF8StringList ();
            u8sUserIDs.Decode (buffer, true, dataLength.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);
        // Tag 2 in the universal class is INTEGER; if the list is present but the integer is not,
        // decoding fails even though the list was already read.
        if (context.MatchElemTag (0, 0, 2, dataLength, false)) {
            iResult = new Asn1Integer ();
            iResult.Decode (buffer, true, dataLength.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);
        if (!context.Expired ()) {
            Asn1Tag peekedTag = buffer.PeekTag ();
            // A leftover list or integer tag would be a duplicated or misplaced root field, so
            // only tags matching neither are treated as extensions.
            if (peekedTag.Equals (0, 32, 16) || peekedTag.Equals (0, 0, 2))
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
        if (extElem1 != null) {
            encodedLen = extElem1.Encode (buffer, false);
            totalEncodedLen += encodedLen;
        }
        // Both required fields are dereferenced here without checks, so each must be set, else a
        // NullReferenceException is thrown.
        encodedLen = iResult.Encode (buffer, true);
        totalEncodedLen += encodedLen;
        encodedLen = u8sUserIDs.Encode (buffer, true);
        totalEncodedLen += encodedLen;
        if (explicitTagging) {
            // The header length covers only the content written above, and the returned total
            // includes both the content and the header; with explicitTagging false only the
            // content length comes back.
            totalEncodedLen += buffer.EncodeTagAndLength(
                Asn1Tag.SEQUENCE, totalEncodedLen);
        }
        return totalEncodedLen;
    }

    public override void Print (TextWriter _out,
                                String _varName,
                                int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (u8sUserIDs != null)
            u8sUserIDs.Print (_out, "u8sUserIDs", _level + 1);
        if (iResult != null)
            iResult.Print (_out, "iResult", _level + 1);
        if (extElem1 != null)
            extElem1.Print (_out, "extElem1", _level + 1);
        Indent (_out, _level);
        _out.WriteLine ("}");
    }
} // end of schema type AsnUpdateSupportedUsersResult
} // end of namespace BradaZa
