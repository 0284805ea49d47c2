/*
 * Wraps a user profile and a transaction ID string as one BER SEQUENCE, with matching decode,
 * encode and print logic. Decode starts from a clean state through Init, demands the profile and
 * then the ID, throws on a known tag that appears again, and stores unrecognised trailing elements
 * in extElem1. Encode emits the parts in reverse and finishes with the SEQUENCE header, and Print
 * lists the non-null fields with indentation.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
public class AsnUserManagerUMSetUserProfileArgument : Asn1Type {
    public AsnUserProfile userProfile;
    public Asn1UTF8String u8sTransactionID;
    /// <summary>
    /// Keeps unrecognised elements that trail the two known components, so that a decoded value
    /// encodes back with them; null when absent.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnUserManagerUMSetUserProfileArgument() {
        SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }

    public AsnUserManagerUMSetUserProfileArgument
        (AsnUserProfile userProfile_, Asn1UTF8String u8sTransactionID_)
        {
        userProfile = userProfile_;
        u8sTransactionID = u8sTransactionID_;
        SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }

    public AsnUserManagerUMSetUserProfileArgument
        (AsnUserProfile userProfile_, string u8sTransactionID_)
        {
        userProfile = userProfile_;
        u8sTransactionID = new Asn1UTF8String(u8sTransactionID_);
        SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }

    public void Init() {
        userProfile = null;
        u8sTransactionID = null;
        extElem1 = null;
    } /* Init */

    public override void Decode
        (Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength)
        {
        int implLen;
        implLen = (explicitTagging) ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) :
            implicitLength;

        // Nulls every field before reading, so no value from an earlier Decode call on the same
        // object remains.
        Init();

        Asn1BerDecodeContext context =
            new Asn1BerDecodeContext(buffer, implLen);

        IntHolder lenHolder = new IntHolder();

        // The user profile must lead, under the universal constructed SEQUENCE tag (0,32,16);
        // without it decoding stops with Asn1MissingRequiredException.
        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
            userProfile = new AsnUserProfile();
            userProfile.Decode(buffer, true, lenHolder.mValue);
            } /* if */
        else
            throw new Asn1MissingRequiredException(buffer);

        // The transaction ID follows as a universal UTF8String (0,0,12) and is likewise required.
        if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
            u8sTransactionID = new Asn1UTF8String();
            u8sTransactionID.Decode(buffer, true, lenHolder.mValue);
            } /* if */
        else
            throw new Asn1MissingRequiredException(buffer);

        if (!context.Expired())
            {
            Asn1Tag tag = buffer.PeekTag(); /* Detect sequence order errors */
            // Each known tag is matched once, in order, so one of them remaining here can only be
            // a repeat or a misplacement, and it is rejected.
            if (tag.Equals(0, 32, 16) ||
                tag.Equals(0, 0, 12)) 
            {
                throw new Asn1SeqOrderException();
            } /* if */

            extElem1 = new Asn1OpenExt();
            while (!context.Expired()) 
            {
                extElem1.DecodeComponent(buffer);
            } /* while */
            } /* if */
        else
            extElem1 = null;

        // Reads the end-of-contents marker that terminates an explicitly tagged indefinite-length
        // value.
        if (explicitTagging && (implLen == Asn1Type.INDEFINITE_LENGTH)) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    } /* Decode */

    public override int Encode
        (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
        // Encoding runs in reverse, extension first and profile last, because the buffer grows
        // toward the front and the header needs the final totalLen; userProfile and
        // u8sTransactionID must both be set, or their Encode call throws NullReferenceException.
        int totalLen = 0;
        int encodeLen;

        /* encode extElem1 */
        if (extElem1 != null)
            {
        encodeLen = extElem1.Encode(buffer, false);
            totalLen += encodeLen;
            } /* if */

        /* encode u8sTransactionID */
        encodeLen = u8sTransactionID.Encode(buffer, true);
            totalLen += encodeLen;

        /* encode userProfile */
        encodeLen = userProfile.Encode(buffer, true);
            totalLen += encodeLen;

        // Only with explicit tagging is the SEQUENCE tag and length written; the returned count
        // then covers header and content.
        if (explicitTagging) {
            totalLen +=
                buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        }
        return totalLen;
    } /* Encode */

    public override void Print(
        TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (userProfile != null)
            userProfile.Print(_out, "userProfile", _level + 1);
        if (u8sTransactionID != null)
            u8sTransactionID.Print(_out, "u8sTransactionID", _level + 1);
        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level); _out.WriteLine("}");
    } /* Print */
}

} /* namespace */
