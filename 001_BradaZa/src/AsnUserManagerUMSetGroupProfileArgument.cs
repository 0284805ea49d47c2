/*
 * Pairs a group profile with a transaction ID string and maps the pair to and from a BER SEQUENCE.
 * Decode wipes the fields through Init, requires the profile and then the ID in that order,
 * refuses a repeated known tag, and keeps unknown trailing elements in extElem1. Encode builds the
 * same layout from the back, putting the SEQUENCE header in front last, while Print writes the set
 * fields as nested, indented text.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
public class AsnUserManagerUMSetGroupProfileArgument : Asn1Type {
    public AsnGroupProfile groupProfile;
    public Asn1UTF8String u8sTransactionID;
    /// <summary>
    /// Receives any elements found after the two known components while decoding, so that Encode
    /// writes them out again; it is null if there are none.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnUserManagerUMSetGroupProfileArgument() {
        SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }

    public AsnUserManagerUMSetGroupProfileArgument
        (AsnGroupProfile groupProfile_, Asn1UTF8String u8sTransactionID_)
        {
        groupProfile = groupProfile_;
        u8sTransactionID = u8sTransactionID_;
        SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }

    public AsnUserManagerUMSetGroupProfileArgument
        (AsnGroupProfile groupProfile_, string u8sTransactionID_)
        {
        groupProfile = groupProfile_;
        u8sTransactionID = new Asn1UTF8String(u8sTransactionID_);
        SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
    }

    public void Init() {
        groupProfile = null;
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

        // Resets all fields first, so an optional part that is absent from this input cannot keep
        // a value from a previous decode.
        Init();

        Asn1BerDecodeContext context =
            new Asn1BerDecodeContext(buffer, implLen);

        IntHolder lenHolder = new IntHolder();

        // The group profile is expected first under the universal constructed SEQUENCE tag
        // (0,32,16); if it is not there, Asn1MissingRequiredException is raised.
        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
            groupProfile = new AsnGroupProfile();
            groupProfile.Decode(buffer, true, lenHolder.mValue);
            } /* if */
        else
            throw new Asn1MissingRequiredException(buffer);

        // Next must be a UTF8String, tag (0,0,12), holding the transaction ID; it is mandatory.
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
            // Seeing one of the known tags again at this point means a duplicate or a misordered
            // component, which is an error rather than an extension.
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

        // An explicit indefinite-length encoding is closed by an end-of-contents tag, which is
        // read here to keep the buffer position right for the caller.
        if (explicitTagging && (implLen == Asn1Type.INDEFINITE_LENGTH)) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    } /* Decode */

    public override int Encode
        (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
        // The buffer fills back to front: the extension goes in first and the profile last, so the
        // profile leads on the wire; a null groupProfile or u8sTransactionID makes its Encode call
        // throw NullReferenceException.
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

        /* encode groupProfile */
        encodeLen = groupProfile.Encode(buffer, true);
            totalLen += encodeLen;

        // The SEQUENCE header is prepended only for explicit tagging; otherwise the caller gets
        // the bare content length and can put its own tag in front.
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
        if (groupProfile != null)
            groupProfile.Print(_out, "groupProfile", _level + 1);
        if (u8sTransactionID != null)
            u8sTransactionID.Print(_out, "u8sTransactionID", _level + 1);
        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level); _out.WriteLine("}");
    } /* Print */
}

} /* namespace */
