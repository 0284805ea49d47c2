/*
 * Reads and writes a BER SEQUENCE made of two required UTF-8 strings, old password then new
 * password, plus optional trailing extension components, and prints it as an indented tree. Both
 * strings carry the same universal tag 12, so Decode tells them apart only by position: the first
 * match fills u8sOldPassword and the second fills u8sNewPassword. Encode writes them in reverse so
 * that the bytes come out in that same order.
 */
namespace BradaZa {
using System;
using System.IO;
using Null = System.DBNull;
using Com.Garlabex.Asn1.Runtime;

/**
 * ASN.1 SEQUENCE class AsnUserChangePasswordArgument
 *
 */
public class AsnUserChangePasswordArgument : Asn1Type {
    public Asn1UTF8String u8sOldPassword;
    public Asn1UTF8String u8sNewPassword;
    public Asn1OpenExt extElem1;

    public AsnUserChangePasswordArgument () {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    
    public AsnUserChangePasswordArgument (Asn1UTF8String u8sOldPassword_, Asn1UTF8String u8sNewPassword_) {
        u8sOldPassword = u8sOldPassword_;
        u8sNewPassword = u8sNewPassword_;
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    
    /// <summary>
    /// Wraps each plain string in a new Asn1UTF8String, old before new.
    /// </summary>
    public AsnUserChangePasswordArgument (
        String u8sOldPassword_, String u8sNewPassword_) {
        u8sOldPassword = new Asn1UTF8String (u8sOldPassword_);
        u8sNewPassword = new Asn1UTF8String (u8sNewPassword_);
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init () {
        u8sOldPassword = (Asn1UTF8String)null;
        u8sNewPassword = (Asn1UTF8String)null;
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
        // Init clears all three fields first, so values from an earlier decode on this object are
        // gone before any new component is read.
        Init ();
        Asn1BerDecodeContext context = 
            new Asn1BerDecodeContext (buffer, implLen);
        if (context.MatchElemTag (0, 0, 12, dataLength, false)) {
            u8sOldPassword = new Asn1UTF8String ();
            u8sOldPassword.Decode (buffer, true, dataLength.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);
        // A value with only one UTF-8 string fails here with Asn1MissingRequiredException, because
        // the second string has no default.
        if (context.MatchElemTag (0, 0, 12, dataLength, false)) {
            u8sNewPassword = new Asn1UTF8String ();
            u8sNewPassword.Decode (buffer, true, dataLength.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);
        if (!context.Expired ()) {
            Asn1Tag peekedTag = buffer.PeekTag ();
            // A third UTF-8 string after the two required ones counts as an ordering error, not as
            // an extension.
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
        if (extElem1 != null) {
            encodedLen = extElem1.Encode (buffer, false);
            totalEncodedLen += encodedLen;
        }
        // Both strings must be non-null here; the returned length is the sum of each component's
        // encoded length plus, when explicitTagging is set, the SEQUENCE header.
        encodedLen = u8sNewPassword.Encode (buffer, true);
        totalEncodedLen += encodedLen;
        encodedLen = u8sOldPassword.Encode (buffer, true);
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
        // Print, unlike Encode, skips null fields, so it can show a partly filled or freshly
        // constructed object.
        if (u8sOldPassword != null)
            u8sOldPassword.Print (_out, "u8sOldPassword", _level + 1);
        if (u8sNewPassword != null)
            u8sNewPassword.Print (_out, "u8sNewPassword", _level + 1);
        if (extElem1 != null)
            extElem1.Print (_out, "extElem1", _level + 1);
        Indent (_out, _level);
        _out.WriteLine ("}");
    }
} // end of schema type AsnUserChangePasswordArgument
} // end of namespace BradaZa
