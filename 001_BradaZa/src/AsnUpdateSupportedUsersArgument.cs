/*
 * Reads and writes a BER-encoded SEQUENCE holding one required list of UTF-8 strings followed by
 * optional unknown extension components. Decode clears the fields with Init, requires the list as
 * the first component and gathers any further components into extElem1. Encode writes the same
 * parts back in reverse, ending with the SEQUENCE header, and Print renders the fields as an
 * indented tree.
 */
namespace BradaZa {
using System;
using System.IO;
using Null = System.DBNull;
using Com.Garlabex.Asn1.Runtime;

/**
 * ASN.1 SEQUENCE class AsnUpdateSupportedUsersArgument
 *
 */
public class AsnUpdateSupportedUsersArgument : Asn1Type {
    /// <summary>
    /// Required: Decode throws Asn1MissingRequiredException when the first component is not a
    /// constructed universal SEQUENCE, and Encode calls it without a null check.
    /// </summary>
    public UTF8StringList u8sUserIDs;
    /// <summary>
    /// Stays null when no bytes follow the user list; otherwise it receives every remaining
    /// component in order.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnUpdateSupportedUsersArgument () {
        SetKey (_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }
    
    public AsnUpdateSupportedUsersArgument (UTF8StringList u8sUserIDs_) {
        u8sUserIDs = u8sUserIDs_;
        SetKey (_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }

    public void Init () {
        u8sUserIDs = (UTF8StringList)null;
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
        // Anything left after the list is extension data, but a second SEQUENCE tag here would be
        // a root field out of place, so it is rejected instead of being absorbed.
        if (!context.Expired ()) {
            Asn1Tag peekedTag = buffer.PeekTag ();
            if (peekedTag.Equals (0, 32, 16))
                throw new Asn1SeqOrderException ();
            extElem1 = new Asn1OpenExt ();
            while (!context.Expired ()) {
                extElem1.DecodeComponent (buffer);
            }
        }
        else extElem1 = null;
        // With an indefinite length the contents end in an end-of-contents marker, which must be
        // consumed so the buffer is positioned after this value.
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
        encodedLen = u8sUserIDs.Encode (buffer, true);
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
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (u8sUserIDs != null)
            u8sUserIDs.Print (_out, "u8sUserIDs", _level + 1);
        if (extElem1 != null)
            extElem1.Print (_out, "extElem1", _level + 1);
        Indent (_out, _level);
        _out.WriteLine ("}");
    }
} // end of schema type AsnUpdateSupportedUsersArgument
} // end of namespace BradaZa
