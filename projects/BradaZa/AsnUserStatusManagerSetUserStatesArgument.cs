/*
 * Wraps a required list of user-state entries in an extensible BER SEQUENCE. Decode clears the
 * fields, requires a SEQUENCE-tagged entries list, and sends anything after it into the open
 * extension. Encode emits the extension, then the entries, then an optional outer SEQUENCE header.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
[ComVisible(false)]
public class AsnUserStatusManagerSetUserStatesArgument : Asn1Type {

    /// <summary>
    /// Required: Decode throws when it is absent, and Encode dereferences it without a null check.
    /// </summary>
    public AsnUserStatusManagerUserStateEntries entries;
    public Asn1OpenExt extElem1;

    public AsnUserStatusManagerSetUserStatesArgument () {
        SetKey (_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
    }

    public AsnUserStatusManagerSetUserStatesArgument
       (AsnUserStatusManagerUserStateEntries entries_)
    {
        entries = entries_;
        SetKey (_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
    }

    public void Init () {
        entries = null;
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

        // Universal constructed tag 16 (SEQUENCE) introduces the entries list.
        if (context.MatchElemTag (0x00, 0x20, 16, elemLen, false))
        {
            entries =
                new AsnUserStatusManagerUserStateEntries();
            entries.Decode
                (buffer, true, elemLen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);

 
        // Any bytes still inside the outer length after the entries are extension components.
        if (!context.Expired ())
        {
            Asn1Tag nextTag = buffer.PeekTag ();

            // A second SEQUENCE here would be a repeated entries list, so it is rejected rather
            // than stored as an extension.
            if (nextTag.Equals (0x00, 0x20, 16))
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

        // With no elements and no extension, entries contributes 2 bytes (a SEQUENCE tag and a
        // zero length), and the outer header adds 2 more, so Encode returns 4.
        len = entries.Encode (buffer, true);
        totLen += len;


        if (explicitTagging) {
            totLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totLen);
        }
        return totLen;
    }


    public override void Print (TextWriter _out, String _varName, int _level) {

        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (entries != null)
            entries.Print (_out, "entries", _level + 1);
        if (extElem1 != null)
            extElem1.Print (_out, "extElem1", _level + 1);
        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}
}
