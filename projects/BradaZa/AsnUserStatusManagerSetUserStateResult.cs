/*
 * Wraps a single required integer code in an extensible BER SEQUENCE. Decode resets the fields,
 * requires a universal INTEGER first, and collects any remaining components into the open
 * extension. Encode writes the extension and then the code, adding the SEQUENCE header only when
 * explicit tagging is asked for.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
[ComVisible(false)]
public class AsnUserStatusManagerSetUserStateResult : Asn1Type {

    /// <summary>
    /// Required: Decode throws when it is missing, and Encode needs it non-null.
    /// </summary>
    public Asn1Integer iResultCode;
    public Asn1OpenExt extElem1;

    public AsnUserStatusManagerSetUserStateResult () {
        SetKey (_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
    }

    public AsnUserStatusManagerSetUserStateResult
       (Asn1Integer iResultCode_)
    {
        iResultCode = iResultCode_;
        SetKey (_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
    }

    /// <summary>
    /// Convenience overload that wraps a plain long in a new Asn1Integer.
    /// </summary>
    public AsnUserStatusManagerSetUserStateResult
       (long iResultCode_)
    {
        iResultCode = new Asn1Integer (iResultCode_);
        SetKey (_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
    }

    public void Init () {
        iResultCode = null;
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

        // Universal primitive tag 2 is INTEGER.
        if (context.MatchElemTag (0x00, 0x00, 2, elemLen, false))
        {
            iResultCode = new Asn1Integer ();
            iResultCode.Decode (buffer, true, elemLen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);

 
        // Whatever remains inside the sequence's length after the code is treated as extension
        // data.
        if (!context.Expired ())
        {
            Asn1Tag nextTag = buffer.PeekTag ();

            // A second INTEGER here is a repeated root component, so it is refused instead of
            // being kept as an extension.
            if (nextTag.Equals (0x00, 0x00, 2))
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


        if (extElem1 != null)
        {
            len = extElem1.Encode (buffer, false);
            totLen += len;
        }


        // Written after the extension, so in the finished output it comes before it, matching the
        // order Decode expects.
        len = iResultCode.Encode (buffer, true);
        totLen += len;


        if (explicitTagging) {
            totLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totLen);
        }
        return totLen;
    }


    public override void Print (TextWriter _out, String _varName, int _level) {

        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (iResultCode != null)
            iResultCode.Print (_out, "iResultCode", _level + 1);
        if (extElem1 != null)
            extElem1.Print (_out, "extElem1", _level + 1);
        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}
}
