/*
 * Holds a computer profile and a transaction ID string and converts them to and from a BER
 * SEQUENCE through the Asn1Type base. Decode resets the fields with Init, reads the two required
 * components in fixed order, rejects a known tag that turns up again, and gathers any other
 * trailing elements into extElem1. Encode writes the same parts back to front and adds the
 * SEQUENCE header last, and Print dumps whichever fields are set as an indented tree.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
public class AsnUserManagerUMSetComputerProfileArgument : Asn1Type {
    public AsnComputerProfile computerProfile;
    public Asn1UTF8String u8sTransactionID;
    /// <summary>
    /// Collects elements that follow the two known components during Decode so that Encode can
    /// write them back; it stays null when nothing follows.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnUserManagerUMSetComputerProfileArgument() {
        SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }

    public AsnUserManagerUMSetComputerProfileArgument
        (AsnComputerProfile computerProfile_, Asn1UTF8String u8sTransactionID_)
        {
        computerProfile = computerProfile_;
        u8sTransactionID = u8sTransactionID_;
        SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }

    public AsnUserManagerUMSetComputerProfileArgument
        (AsnComputerProfile computerProfile_, string u8sTransactionID_)
        {
        computerProfile = computerProfile_;
        u8sTransactionID = new Asn1UTF8String(u8sTransactionID_);
        SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }

    public void Init() {
        computerProfile = null;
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

        // Clears every field so that values from an earlier decode on this instance cannot survive
        // into this one.
        Init();

        Asn1BerDecodeContext context =
            new Asn1BerDecodeContext(buffer, implLen);

        IntHolder lenHolder = new IntHolder();

        // (0,32,16) is the universal constructed SEQUENCE tag; the profile must be the first
        // element, otherwise Asn1MissingRequiredException is thrown.
        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
            computerProfile = new AsnComputerProfile();
            computerProfile.Decode(buffer, true, lenHolder.mValue);
            } /* if */
        else
            throw new Asn1MissingRequiredException(buffer);

        // (0,0,12) is the universal UTF8String tag; the transaction ID is required and must come
        // directly after the profile.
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
            // A SEQUENCE or UTF8String tag left over here means a known component is repeated or
            // out of order, so it is rejected rather than kept as an extension.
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

        // An explicitly tagged indefinite-length SEQUENCE ends in an end-of-contents marker, which
        // must be consumed so that the buffer is left just past this value.
        if (explicitTagging && (implLen == Asn1Type.INDEFINITE_LENGTH)) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    } /* Decode */

    public override int Encode
        (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
        // Components are written last to first because the header can only be written once
        // totalLen is known, which leaves the profile first in the output; both required fields
        // must be non-null, or their Encode call throws NullReferenceException.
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

        /* encode computerProfile */
        encodeLen = computerProfile.Encode(buffer, true);
            totalLen += encodeLen;

        // With explicitTagging false only the content length is returned, e.g. 20; with true the
        // SEQUENCE tag and a one-byte length go in front, giving 22.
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
        if (computerProfile != null)
            computerProfile.Print(_out, "computerProfile", _level + 1);
        if (u8sTransactionID != null)
            u8sTransactionID.Print(_out, "u8sTransactionID", _level + 1);
        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level); _out.WriteLine("}");
    } /* Print */
}

} /* namespace */
