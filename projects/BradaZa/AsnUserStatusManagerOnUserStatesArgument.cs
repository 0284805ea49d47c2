/*
 * Holds one page of user-state results and converts it to and from BER as an extensible ASN.1
 * SEQUENCE. Decode reads three required BOOLEAN flags, a required SEQUENCE of entries and an
 * optional [0]-tagged error block, strictly in that order. It then gathers any trailing
 * unrecognised components into the open extension field. Encode writes the same components in
 * reverse order, extension first and the outer SEQUENCE header last, so each header is emitted
 * after its contents' length is known. Print dumps only the non-null fields as a nested brace
 * block.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
[ComVisible(false)]
public class AsnUserStatusManagerOnUserStatesArgument : Asn1Type {

    public Asn1Boolean bFirstPage;
    public Asn1Boolean bLastPage;
    public Asn1Boolean bError;
    public _SeqOfAsnUserStatusManagerUserStateEntry entries;
    /// <summary>
    /// Optional: Decode leaves it null when no [0] component follows the entries, and Encode then
    /// omits it completely.
    /// </summary>
    public AsnRequestError errorDetails;
    /// <summary>
    /// Unrecognised components after the known ones are kept here rather than rejected, and Encode
    /// writes them back out; it is null when there were none.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnUserStatusManagerOnUserStatesArgument () {
        SetKey (_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
    }

    public AsnUserStatusManagerOnUserStatesArgument
       (Asn1Boolean bFirstPage_, Asn1Boolean bLastPage_,
        Asn1Boolean bError_, _SeqOfAsnUserStatusManagerUserStateEntry entries_,
        AsnRequestError errorDetails_)
    {
        bFirstPage = bFirstPage_;
        bLastPage = bLastPage_;
        bError = bError_;
        entries = entries_;
        errorDetails = errorDetails_;
        SetKey (_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
    }

    /// <summary>
    /// Leaves errorDetails null, so an instance built this way encodes without the [0] error block.
    /// </summary>
    public AsnUserStatusManagerOnUserStatesArgument
       (Asn1Boolean bFirstPage_, Asn1Boolean bLastPage_,
        Asn1Boolean bError_, _SeqOfAsnUserStatusManagerUserStateEntry entries_)
    {
        bFirstPage = bFirstPage_;
        bLastPage = bLastPage_;
        bError = bError_;
        entries = entries_;
        SetKey (_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
    }


    /// <summary>
    /// Same as the typed overloads, but each plain bool is wrapped in a new Asn1Boolean.
    /// </summary>
    public AsnUserStatusManagerOnUserStatesArgument
       (bool bFirstPage_, bool bLastPage_, bool bError_,
        _SeqOfAsnUserStatusManagerUserStateEntry entries_,
        AsnRequestError errorDetails_)
    {
        bFirstPage = new Asn1Boolean (bFirstPage_);
        bLastPage = new Asn1Boolean (bLastPage_);
        bError = new Asn1Boolean (bError_);
        entries = entries_;
        errorDetails = errorDetails_;
        SetKey (_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
    }

    public AsnUserStatusManagerOnUserStatesArgument
       (bool bFirstPage_, bool bLastPage_, bool bError_,
        _SeqOfAsnUserStatusManagerUserStateEntry entries_)
    {
        bFirstPage = new Asn1Boolean (bFirstPage_);
        bLastPage = new Asn1Boolean (bLastPage_);
        bError = new Asn1Boolean (bError_);
        entries = entries_;
        SetKey (_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
    }

    /// <summary>
    /// Clears every field, so an instance reused for a second Decode cannot keep an errorDetails or
    /// extension from an earlier message.
    /// </summary>
    public void Init () {
        bFirstPage = null;
        bLastPage = null;
        bError = null;
        entries = null;
        errorDetails = null;
        extElem1 = null;
    }


    public override void Decode (Asn1BerDecodeBuffer buffer,
        bool explicitTagging, int implicitLength)
        
    {
        // With explicit tagging the outer SEQUENCE tag is read here and its length, possibly
        // indefinite, bounds the context; otherwise the caller already read the tag and passes the
        // length in.
        int seqTaggingLen = explicitTagging ? MatchTag
            (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();

        Asn1BerDecodeContext context =
                new Asn1BerDecodeContext (buffer, seqTaggingLen);

        IntHolder elemLen = new IntHolder ();

        // Universal primitive tag 1 is BOOLEAN; all three flags share it, so they are told apart
        // only by position, and a missing one makes every later flag shift and fail.
        if (context.MatchElemTag (0x00, 0x00, 1, elemLen, false))
        {
            bFirstPage = new Asn1Boolean ();
            bFirstPage.Decode (buffer, true, elemLen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);

 
        if (context.MatchElemTag (0x00, 0x00, 1, elemLen, false))
        {
            bLastPage = new Asn1Boolean ();
            bLastPage.Decode (buffer, true, elemLen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);

 
        if (context.MatchElemTag (0x00, 0x00, 1, elemLen, false))
        {
            bError = new Asn1Boolean ();
            bError.Decode (buffer, true, elemLen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);

 
        // Universal constructed tag 16 is SEQUENCE; a missing entries list is an error even when
        // the flags decoded.
        if (context.MatchElemTag (0x00, 0x20, 16, elemLen, false))
        {
            entries =
                new _SeqOfAsnUserStatusManagerUserStateEntry();
            entries.Decode
                (buffer, true, elemLen.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);

 
        // Context-specific constructed [0]; absence is allowed here, with no exception, and
        // errorDetails stays null.
        if (context.MatchElemTag (0x80, 0x20, 0, elemLen, true))
        {
            errorDetails = new AsnRequestError (      );
            // Decoded with explicitTagging false because the [0] tag just matched stands in for
            // the error type's own tag.
            errorDetails.Decode
                (buffer, false, elemLen.mValue);

            // An indefinite-length [0] wrapper ends with an end-of-contents marker that the
            // untagged inner decode does not consume, so it is matched here.
            if (elemLen.mValue == Asn1Tag.INDEFINITE_LENGTH)
                MatchTag(buffer, Asn1Tag.EOC);
        }

        if (!context.Expired ())
        {
            Asn1Tag nextTag = buffer.PeekTag ();

            // A known tag at this point, for example a fourth BOOLEAN, means components are
            // repeated or out of order, and it is rejected rather than absorbed as an extension.
            if (nextTag.Equals (0x00, 0x00, 1) ||
                nextTag.Equals (0x00, 0x20, 16) ||
                nextTag.Equals (0x80, 0x20, 0))
                throw new Asn1SeqOrderException ();

            extElem1 = new Asn1OpenExt ();

            while (!context.Expired ())
            {
                extElem1.DecodeComponent (buffer);
            }
        }
        else
            extElem1 = null;

        // Only an explicitly tagged, indefinite-length outer SEQUENCE carries its own closing
        // end-of-contents marker.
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


        if (errorDetails != null)
        {
            // The error block is written untagged, then wrapped in a [0] header sized by its
            // length, mirroring Decode.
            len = errorDetails.Encode(buffer, false);

            totLen += len;
            totLen += buffer.EncodeTagAndLength (
                     0x80, 0x20, 0, len);
        }

        // Unlike errorDetails and extElem1, entries and the three flags are not null-checked, so
        // they must all be set before Encode.
        len = entries.Encode (buffer, true);
        totLen += len;

        len = bError.Encode (buffer, true);
        totLen += len;

        len = bLastPage.Encode (buffer, true);
        totLen += len;

        len = bFirstPage.Encode (buffer, true);
        totLen += len;


        if (explicitTagging) {
            totLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totLen);
        }
        return totLen;
    }


    /// <summary>
    /// Null fields are skipped, so a partly filled instance still prints.
    /// </summary>
    public override void Print (TextWriter _out, String _varName, int _level) {

        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (bFirstPage != null)
            bFirstPage.Print (_out, "bFirstPage", _level + 1);
        if (bLastPage != null)
            bLastPage.Print (_out, "bLastPage", _level + 1);
        if (bError != null)
            bError.Print (_out, "bError", _level + 1);
        if (entries != null)
            entries.Print (_out, "entries", _level + 1);
        if (errorDetails != null)
            errorDetails.Print (_out, "errorDetails", _level + 1);
        if (extElem1 != null)
            extElem1.Print (_out, "extElem1", _level + 1);
        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}
}
