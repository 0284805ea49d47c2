/*
 * Represents a BER SEQUENCE of a required connection ID and target number (both UTF8String), a
 * required INTEGER number format, an optional parameter block under context tag [0], and any
 * trailing extension elements. Decode reads the components in order and throws if one of the three
 * required ones is missing. Remaining bytes are swept into an open extension. Encode writes them
 * last to first, wrapping the [0] block in its own tag header, so the buffer, built from its end,
 * holds declaration order. Decode calls Init first, so a reused instance keeps nothing stale.
 */
namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

/** AsnCtiSetupConferenceArgument **/
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCtiSetupConferenceArgument : Asn1Type {
    /// <summary>
    /// Required; the first UTF8String, told apart from u8sPhoneNumberTo only by position.
    /// </summary>
    public Asn1UTF8String u8sConnectionID;
    public Asn1UTF8String u8sPhoneNumberTo;
    /// <summary>
    /// Required; matched as universal primitive tag 2 (INTEGER).
    /// </summary>
    public Asn1Integer iNumberFormat;
    /// <summary>
    /// Optional; carried under context-specific constructed tag [0] rather than its own universal
    /// tag.
    /// </summary>
    public AsnCtiNewCallParams newCallParams;
    /// <summary>
    /// Keeps unrecognised trailing elements so Encode can write them out again.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnCtiSetupConferenceArgument () {
            SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    public AsnCtiSetupConferenceArgument ( Asn1UTF8String u8sConnectionID_,  Asn1UTF8String u8sPhoneNumberTo_,  Asn1Integer iNumberFormat_,  AsnCtiNewCallParams newCallParams_) {
        u8sConnectionID = u8sConnectionID_;
        u8sPhoneNumberTo = u8sPhoneNumberTo_;
        iNumberFormat = iNumberFormat_;
        newCallParams = newCallParams_;
            SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    public AsnCtiSetupConferenceArgument ( Asn1UTF8String u8sConnectionID_,  Asn1UTF8String u8sPhoneNumberTo_,  Asn1Integer iNumberFormat_) {
        u8sConnectionID = u8sConnectionID_;
        u8sPhoneNumberTo = u8sPhoneNumberTo_;
        iNumberFormat = iNumberFormat_;
            SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    /// <summary>
    /// The long is wrapped in a new Asn1Integer and the strings in Asn1UTF8String; the
    /// three-argument overloads leave newCallParams null, so the [0] element is left out.
    /// </summary>
    public AsnCtiSetupConferenceArgument (string u8sConnectionID_,  string u8sPhoneNumberTo_,  long iNumberFormat_,  AsnCtiNewCallParams newCallParams_) {
        u8sConnectionID = new Asn1UTF8String (u8sConnectionID_);
        u8sPhoneNumberTo = new Asn1UTF8String (u8sPhoneNumberTo_);
        iNumberFormat = new Asn1Integer (iNumberFormat_);
        newCallParams = newCallParams_;
            SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    public AsnCtiSetupConferenceArgument (string u8sConnectionID_,  string u8sPhoneNumberTo_,  long iNumberFormat_) {
        u8sConnectionID = new Asn1UTF8String (u8sConnectionID_);
        u8sPhoneNumberTo = new Asn1UTF8String (u8sPhoneNumberTo_);
        iNumberFormat = new Asn1Integer (iNumberFormat_);
            SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public void Init () {
        u8sConnectionID = null;
        u8sPhoneNumberTo = null;
        iNumberFormat = null;
        newCallParams = null;
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
              
    {
        // Explicit tagging reads the SEQUENCE header here; otherwise the caller supplies the
        // length of an implicitly tagged sequence.
        int mark1 = ( explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength);
        Init ();
        
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, mark1);
        IntHolder lenHolder = new IntHolder ();
        bool seqDone = false;

        
        // Each MatchElemTag leaves the matched element's length in lenHolder, and the Decode call
        // that follows consumes exactly that element.
        seqDone = (context.MatchElemTag
                   ( (short)0, (short)0, 12, lenHolder, false));

        if (seqDone == true)
        {   u8sConnectionID = new Asn1UTF8String ();
            u8sConnectionID.Decode (buffer, true, lenHolder.mValue);
        } //if ...
        
        else throw new Asn1MissingRequiredException (buffer);

        
        seqDone = (context.MatchElemTag
                   ( (short)0, (short)0, 12, lenHolder, false));

        if (seqDone == true)
        {   u8sPhoneNumberTo = new Asn1UTF8String ();
            u8sPhoneNumberTo.Decode (buffer, true, lenHolder.mValue);
        } //if ...
        
        else throw new Asn1MissingRequiredException (buffer);

        
        // The number format must follow both strings; a missing INTEGER throws
        // Asn1MissingRequiredException.
        seqDone = (context.MatchElemTag
                   ( (short)0, (short)0, 2, lenHolder, false));

        if (seqDone == true)
        {   iNumberFormat = new Asn1Integer ();
            iNumberFormat.Decode (buffer, true, lenHolder.mValue);
        } //if ...
        
        else throw new Asn1MissingRequiredException (buffer);

        
        // The [0] tag replaces the block's own tag, so its contents are decoded with
        // explicitTagging false and the length MatchElemTag just read.
        if ((seqDone =
             context.MatchElemTag ( (short)128, (short)32, 0, lenHolder, true)) == true)
        {   newCallParams = new AsnCtiNewCallParams ();
            newCallParams.Decode (buffer, false, lenHolder.mValue);
        // If that length came back as -9999, the [0] element ends with its own end-of-contents
        // tag, consumed before the extension check.
        if (lenHolder.mValue == -9999) MatchTag (buffer, Asn1Tag.EOC);
        } //if ...

        if (!context.Expired () )
        {   Asn1Tag tag = buffer.PeekTag();
            // These root tags after the last component mean a repeated or misordered element.
            // SEQUENCE is not tested because no root component here carries a bare SEQUENCE tag.
            if ( (tag.Equals ( (short)0, (short)0, 12)) || (tag.Equals ( (short)0, (short)0, 2)) || (tag.Equals ( (short)128, (short)32, 0))) throw new Asn1SeqOrderException ();
            extElem1 = new Asn1OpenExt ();
            for (; !context.Expired ();) extElem1.DecodeComponent (buffer);
        } //if ...
        else extElem1 = null;

        // When the outer MatchTag returned -9999, the sequence closes with an end-of-contents tag
        // consumed here.
        if (explicitTagging && mark1 == -9999) MatchTag (buffer, Asn1Tag.EOC);

    } //Decode

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totLen = 0;
        int cumLen;

        /* encode set/seq extension */
        if (extElem1 != null) {
            cumLen = extElem1.Encode (buffer, false);
            totLen += cumLen;
        } //if ...

        // The block is encoded without its own tag, then a [0] constructed header is added around
        // its cumLen bytes; 12 content bytes get a 2-byte header, adding 14 to totLen.
        if (newCallParams != null)
        {   cumLen = newCallParams.Encode (buffer, false);
            totLen += cumLen;
            totLen += buffer.EncodeTagAndLength ( (short)128, (short)32, 0, cumLen);
        } //if ...

        // iNumberFormat, u8sPhoneNumberTo and u8sConnectionID are dereferenced without null
        // checks, so all three must be set before encoding.
        cumLen = iNumberFormat.Encode (buffer, true);
        totLen += cumLen;

        cumLen = u8sPhoneNumberTo.Encode (buffer, true);
        totLen += cumLen;

        cumLen = u8sConnectionID.Encode (buffer, true);
        totLen += cumLen;

        // A 3-byte integer, two 10-byte strings and a 14-byte [0] block give totLen 37, and the
        // SEQUENCE header brings the result to 39.
        if (explicitTagging) totLen += buffer.EncodeTagAndLength ( Asn1Tag.SEQUENCE, totLen);

        return (totLen);

    } //Encode



    /// <summary>
    /// Writes the name and an opening brace, each non-null component one level deeper, then the
    /// closing brace at _level.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level)
    {   Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (u8sConnectionID != null) u8sConnectionID.Print (_out, "u8sConnectionID", _level+1);
        if (u8sPhoneNumberTo != null) u8sPhoneNumberTo.Print (_out, "u8sPhoneNumberTo", _level+1);
        if (iNumberFormat != null) iNumberFormat.Print (_out, "iNumberFormat", _level+1);
        if (newCallParams != null) newCallParams.Print (_out, "newCallParams", _level+1);

        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);
        Indent (_out, _level);
        _out.WriteLine ("}");
    } //Print


} //AsnCtiSetupConferenceArgument

}
