/*
 * Pairs a user identifier with a UTF-8 XML value in an extensible BER SEQUENCE. Decode clears the
 * fields and requires two UTF8String components, identifier first and XML value second. Anything
 * after them is gathered into the open extension. Encode writes the extension, the value and then
 * the identifier, giving the same order on the wire that Decode reads.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
[ComVisible(false)]
public class AsnUserStatusManagerUserStateEntry : Asn1Type {

    /// <summary>
    /// Both strings use the same universal UTF8String tag, so only their order tells the identifier
    /// from the XML value.
    /// </summary>
    public Asn1UTF8String u8sUserId;
    public Asn1UTF8String u8sXmlValue;
    public Asn1OpenExt extElem1;

    public AsnUserStatusManagerUserStateEntry () {
        SetKey (_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
    }

    public AsnUserStatusManagerUserStateEntry
       (Asn1UTF8String u8sUserId_, Asn1UTF8String u8sXmlValue_)
    {
        u8sUserId = u8sUserId_;
        u8sXmlValue = u8sXmlValue_;
        SetKey (_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
    }

    /// <summary>
    /// Overload that wraps each plain string in a new Asn1UTF8String.
    /// </summary>
    public AsnUserStatusManagerUserStateEntry
       (string u8sUserId_, string u8sXmlValue_)
    {
        u8sUserId = new Asn1UTF8String (u8sUserId_);
        u8sXmlValue = new Asn1UTF8String (u8sXmlValue_);
        SetKey (_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
    }

    /// <summary>
    /// Resets all fields so a reused instance cannot keep an extension from a previous decode.
    /// </summary>
    public void Init () {
        u8sUserId = null;
        u8sXmlValue = null;
        extElem1 = null;
    }


    public override void Decode (Asn1BerDecodeBuffer buffer,
        bool explicitTagging, int implicitLength)
        
    {
        int seqTaggingLen = explicitTagging ? MatchTag
            (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();

        Asn1BerDecodeContext context =
                new Asn1BerDecodeContext (buffer, seqTaggingLen);

        IntHolder elemLen = new IntHolder ();

        // Universal primitive tag 12 is UTF8String.
        if (context.MatchElemTag (0x00, 0x00, 12, elemLen, false))
        {
            u8sUserId = new Asn1UTF8String ();
            u8sUserId.Decode (buffer, true, elemLen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);

 
        // The second UTF8String is required as well; a sequence with only one string throws here.
        if (context.MatchElemTag (0x00, 0x00, 12, elemLen, false))
        {
            u8sXmlValue = new Asn1UTF8String ();
            u8sXmlValue.Decode (buffer, true, elemLen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);

 
        if (!context.Expired ())
        {
            Asn1Tag nextTag = buffer.PeekTag ();

            // A third UTF8String is a repeated root component, so it is refused rather than
            // treated as an extension.
            if (nextTag.Equals (0x00, 0x00, 12))
                throw new Asn1SeqOrderException ();

            extElem1 = new Asn1OpenExt ();

            while (!context.Expired ())
            {
                extElem1.DecodeComponent (buffer);
            }
        }
        else
            extElem1 = null;

        if (explicitTagging && seqTaggingLen == Asn1Tag.INDEFINITE_LENGTH)
            MatchTag(buffer, Asn1Tag.EOC);
        
    }


    public override int Encode (Asn1BerEncodeBuffer buffer,
            bool explicitTagging) {

        int totLen = 0;
        int len;


        // The extension goes first because components are emitted in reverse of their order on the
        // wire.
        if (extElem1 != null)
        {
            len = extElem1.Encode (buffer, false);
            totLen += len;
        }

        // Both strings must be non-null here, since neither is checked before it is encoded.
        len = u8sXmlValue.Encode (buffer, true);
        totLen += len;

        len = u8sUserId.Encode (buffer, true);
        totLen += len;


        if (explicitTagging) {
            totLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totLen);
        }
        return totLen;
    }


    public override void Print (TextWriter _out, String _varName, int _level) {

        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (u8sUserId != null)
            u8sUserId.Print (_out, "u8sUserId", _level + 1);
        if (u8sXmlValue != null)
            u8sXmlValue.Print (_out, "u8sXmlValue", _level + 1);
        if (extElem1 != null)
            extElem1.Print (_out, "extElem1", _level + 1);
        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}
}
