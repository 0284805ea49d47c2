/*
 * Reads and writes a BER SEQUENCE with a single required BOOLEAN followed by optional extension
 * components, and prints it as an indented tree; Decode and Encode mirror each other in the same
 * way as the other SEQUENCE types here.
 */
namespace BradaZa {
using System;
using System.IO;
using Null = System.DBNull;
using Com.Garlabex.Asn1.Runtime;

/**
 * ASN.1 SEQUENCE class AsnUserChangePasswordResult
 *
 */
public class AsnUserChangePasswordResult : Asn1Type {
    public Asn1Boolean success;
    public Asn1OpenExt extElem1;

    public AsnUserChangePasswordResult () {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    
    public AsnUserChangePasswordResult (Asn1Boolean success_) {
        success = success_;
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    
    /// <summary>
    /// Wraps a plain bool in a new Asn1Boolean.
    /// </summary>
    public AsnUserChangePasswordResult (bool success_) {
        success = new Asn1Boolean (success_);
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init () {
        success = (Asn1Boolean)null;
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
        // Universal tag 1 is BOOLEAN; a SEQUENCE whose first component is anything else is
        // rejected as missing its required field.
        if (context.MatchElemTag (0, 0, 1, dataLength, false)) {
            success = new Asn1Boolean ();
            success.Decode (buffer, true, dataLength.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);
        if (!context.Expired ()) {
            Asn1Tag peekedTag = buffer.PeekTag ();
            // A second BOOLEAN after the first is a misplaced root field, not an extension.
            if (peekedTag.Equals (0, 0, 1))
                throw new Asn1SeqOrderException ();
            extElem1 = new Asn1OpenExt ();
            // Each pass consumes one unknown component, and the loop runs until the context's
            // length is used up, so all trailing components land in extElem1.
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
        // success must be set before encoding; an object made with the parameterless constructor
        // has it null, and this call then throws.
        encodedLen = success.Encode (buffer, true);
        totalEncodedLen += encodedLen;
        if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength(
                Asn1Tag.SEQUENCE, totalEncodedLen);
        }
        return totalEncodedLen;
    }

    /// <summary>
    /// For example Print(out, "res", 0) writes "res {", then success one level deeper, then "}"
    /// back at level 0.
    /// </summary>
    public override void Print (TextWriter _out,
                                String _varName,
                                int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (success != null)
            success.Print (_out, "success", _level + 1);
        if (extElem1 != null)
            extElem1.Print (_out, "extElem1", _level + 1);
        Indent (_out, _level);
        _out.WriteLine ("}");
    }
} // end of schema type AsnUserChangePasswordResult
} // end of namespace BradaZa
