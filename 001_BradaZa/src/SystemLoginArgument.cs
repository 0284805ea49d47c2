/*
 * Represents a BER SEQUENCE of two required UTF-8 strings, a user name and a password, plus
 * optional extension elements in extElem1. Both strings carry the same tag, so Decode tells them
 * apart only by position, and Encode writes them in the reverse of that order. Decode runs Init
 * first so nothing from an earlier decode remains. Encode uses both strings without a null check,
 * so they must be set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class SystemLoginArgument : Asn1Type
{
    public Asn1UTF8String u8sUserName = null;
    public Asn1UTF8String u8sPassword = null;
    public Asn1OpenExt extElem1 = null;

    public SystemLoginArgument()
    {
        this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
    }
    public SystemLoginArgument(Asn1UTF8String u8sUserName_, Asn1UTF8String u8sPassword_)
    {
        u8sUserName = u8sUserName_;
        u8sPassword = u8sPassword_;
        this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
    }
    /// <summary>
    /// Wraps the plain strings in Asn1UTF8String, so callers need not build the runtime types
    /// themselves.
    /// </summary>
    public SystemLoginArgument(string u8sUserName_, string u8sPassword_)
    {
        u8sUserName = new Asn1UTF8String(u8sUserName_);
        u8sPassword = new Asn1UTF8String(u8sPassword_);
        this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
    }

    public void Init() {
        u8sUserName = null;
        u8sPassword = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int totalLength =
            explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                : implicitLength;
        Init();
        Asn1BerDecodeContext subCtxt = new Asn1BerDecodeContext(buffer, totalLength);

        IntHolder lenHolder = new IntHolder();
        do {
            // The first tag-12 element becomes the user name and the second becomes the password;
            // if either is missing, Asn1MissingRequiredException is thrown.
            if (subCtxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sUserName = new Asn1UTF8String();
                u8sUserName.Decode(buffer, true, lenHolder.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            if (subCtxt.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sPassword = new Asn1UTF8String();
                u8sPassword.Decode(buffer, true, lenHolder.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            if (!subCtxt.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                // A third UTF8String cannot belong to either field, so it throws
                // Asn1SeqOrderException instead of landing in extElem1.
                if (tag.Equals(0, 0, 12)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!subCtxt.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            } else {
                extElem1 = null;
            }
        } while (false);
        // Consumes the end-of-contents tag that closes an indefinite-length encoding.
        if (explicitTagging && (totalLength == Asn1Type.INDEFINITE_LENGTH)) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalLength = 0;
        int encodeLength;

        do {
            if (extElem1 != null) {
                encodeLength = extElem1.Encode(buffer, false);
                totalLength += encodeLength;
            }

            // The password is written before the user name, the reverse of Decode's order, just as
            // the SEQUENCE header is added only after the contents.
            encodeLength = u8sPassword.Encode(buffer, true);
            totalLength += encodeLength;

            encodeLength = u8sUserName.Encode(buffer, true);
            totalLength += encodeLength;

        } while (false);

        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }

        return totalLength;
    }

    
    /// <summary>
    /// Null fields are skipped, and each present field prints one indent level deeper under its own
    /// name.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (u8sUserName != null)
            u8sUserName.Print(_out, "u8sUserName", _level + 1);

        if (u8sPassword != null)
            u8sPassword.Print(_out, "u8sPassword", _level + 1);

        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level); _out.WriteLine("}");
    }
}
}
