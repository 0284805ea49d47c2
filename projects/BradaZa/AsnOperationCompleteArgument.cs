/*
 * Codes a BER SEQUENCE that carries a required UTF8String completion ID, followed by any unknown
 * trailing components as an open extension. Decode resets the fields with Init, reads the ID, then
 * gathers extensions. Encode writes them in reverse before adding the SEQUENCE header. Print shows
 * the fields that are set.
 */
namespace BradaZa {

using System;
using System.Runtime.InteropServices;

using Com.Garlabex.Asn1.Runtime;

[ComVisible(false)]
public class AsnOperationCompleteArgument : Asn1Type {
    /// <summary>
    /// Required: Decode throws if it is absent, and Encode uses it without a null check.
    /// </summary>
    public Asn1UTF8String u8sCompletionID;
    public Asn1OpenExt extElem1;

    public AsnOperationCompleteArgument() {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnOperationCompleteArgument(Asn1UTF8String u8sCompletionID_) {
        u8sCompletionID = u8sCompletionID_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Convenience overload that wraps a plain string in an Asn1UTF8String.
    /// </summary>
    public AsnOperationCompleteArgument(string u8sCompletionID_) {
        u8sCompletionID = new Asn1UTF8String(u8sCompletionID_);
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Decode calls this first so that no field survives from a previous use.
    /// </summary>
    public void Init(){
        u8sCompletionID = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int tlvLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvLength);
        IntHolder len = new IntHolder();

        // Universal primitive tag 12 is UTF8String. Any other first tag raises
        // Asn1MissingRequiredException.
        if (context.MatchElemTag(0x0, 0x0, 12, len, false)) {
            u8sCompletionID = new Asn1UTF8String();
            u8sCompletionID.Decode(buffer, true, len.mValue);
        }
        else { throw new Asn1MissingRequiredException(buffer); }

        // A second UTF8String after the ID counts as out of order and throws. Anything else is
        // stored in the extension until the content ends.
        if (! context.Expired()) {
            Asn1Tag nextTag = buffer.PeekTag();
            if (nextTag.Equals(0x0, 0x0, 12)) {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            while (! context.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else {
            extElem1 = null;
        }

        if (explicitTagging && tlvLength == Asn1Type.INDEFINITE_LENGTH) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalEncodedLength = 0, encodedLength;

        // The extension is written first because the buffer fills from the end. The ID, written
        // last, comes first in the output.
        if (extElem1 != null) {
            encodedLength = extElem1.Encode(buffer, false);
            totalEncodedLength += encodedLength;
        }
    
        encodedLength = u8sCompletionID.Encode(buffer, true);
        totalEncodedLength += encodedLength;

        // The returned total covers the contents plus the SEQUENCE header. For example, 7 content
        // bytes give 9.
        if (explicitTagging) {
            totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
        }
        return totalEncodedLength;
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
            if (u8sCompletionID != null) {
                u8sCompletionID.Print(_out, "u8sCompletionID", _level + 1);
            }
            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
        Indent(_out, _level);
        _out.WriteLine("}");
    }
}

} // BradaZa
