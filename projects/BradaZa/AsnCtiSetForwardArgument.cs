/*
 * Represents a BER SEQUENCE of two required UTF8String phone numbers (a from number, then a to
 * number), optional parameters and any trailing extension elements. Both numbers carry tag 12, so
 * Decode tells them apart only by position, and their order on the wire must match declaration
 * order. Encode writes the extension, the optional parameters, the to number and then the from
 * number, so the buffer, filled from its end, holds them in declaration order. Decode first clears
 * all fields through Init, so a reused instance keeps nothing from an earlier message.
 */
namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

/** AsnCtiSetForwardArgument **/
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCtiSetForwardArgument : Asn1Type {
    /// <summary>
    /// Required; always the first UTF8String in the sequence.
    /// </summary>
    public Asn1UTF8String u8sPhoneNumberFrom;
    /// <summary>
    /// Required; the second UTF8String, so swapping the two on the wire swaps their meaning without
    /// any error.
    /// </summary>
    public Asn1UTF8String u8sPhoneNumberTo;
    /// <summary>
    /// Optional; null when absent, and then skipped by Encode and Print.
    /// </summary>
    public AsnOptionalParameters optionalParams;
    /// <summary>
    /// Collects every unrecognised trailing element so Encode can write it out again.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnCtiSetForwardArgument () {
            SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    public AsnCtiSetForwardArgument ( Asn1UTF8String u8sPhoneNumberFrom_,  Asn1UTF8String u8sPhoneNumberTo_,  AsnOptionalParameters optionalParams_) {
        u8sPhoneNumberFrom = u8sPhoneNumberFrom_;
        u8sPhoneNumberTo = u8sPhoneNumberTo_;
        optionalParams = optionalParams_;
            SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    public AsnCtiSetForwardArgument ( Asn1UTF8String u8sPhoneNumberFrom_,  Asn1UTF8String u8sPhoneNumberTo_) {
        u8sPhoneNumberFrom = u8sPhoneNumberFrom_;
        u8sPhoneNumberTo = u8sPhoneNumberTo_;
            SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    /// <summary>
    /// The string overloads wrap each number in a new Asn1UTF8String; the two-argument overloads
    /// leave optionalParams null.
    /// </summary>
    public AsnCtiSetForwardArgument (string u8sPhoneNumberFrom_,  string u8sPhoneNumberTo_,  AsnOptionalParameters optionalParams_) {
        u8sPhoneNumberFrom = new Asn1UTF8String (u8sPhoneNumberFrom_);
        u8sPhoneNumberTo = new Asn1UTF8String (u8sPhoneNumberTo_);
        optionalParams = optionalParams_;
            SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    public AsnCtiSetForwardArgument (string u8sPhoneNumberFrom_,  string u8sPhoneNumberTo_) {
        u8sPhoneNumberFrom = new Asn1UTF8String (u8sPhoneNumberFrom_);
        u8sPhoneNumberTo = new Asn1UTF8String (u8sPhoneNumberTo_);
            SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public void Init () {
        u8sPhoneNumberFrom = null;
        u8sPhoneNumberTo = null;
        optionalParams = null;
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
              
    {
        // With explicit tagging the SEQUENCE header is read here and its length returned;
        // otherwise the caller supplies the length of an implicitly tagged sequence.
        int mark1 = ( explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength);
        Init ();
        
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, mark1);
        IntHolder lenHolder = new IntHolder ();
        bool seqDone = false;

        
        // Matches universal primitive tag 12 and leaves the element length in lenHolder for the
        // Decode call below.
        seqDone = (context.MatchElemTag
                   ( (short)0, (short)0, 12, lenHolder, false));

        if (seqDone == true)
        {   u8sPhoneNumberFrom = new Asn1UTF8String ();
            u8sPhoneNumberFrom.Decode (buffer, true, lenHolder.mValue);
        } //if ...
        
        else throw new Asn1MissingRequiredException (buffer);

        
        // A sequence carrying only one UTF8String fails here with Asn1MissingRequiredException.
        seqDone = (context.MatchElemTag
                   ( (short)0, (short)0, 12, lenHolder, false));

        if (seqDone == true)
        {   u8sPhoneNumberTo = new Asn1UTF8String ();
            u8sPhoneNumberTo.Decode (buffer, true, lenHolder.mValue);
        } //if ...
        
        else throw new Asn1MissingRequiredException (buffer);

        
        // A constructed SEQUENCE after the two numbers is the only form optionalParams can take;
        // if it is missing, decoding simply moves on.
        seqDone = (context.MatchElemTag
                   ( (short)0, (short)32, 16, lenHolder, false));

        if (seqDone == true)
        {   optionalParams = new AsnOptionalParameters ();
            optionalParams.Decode (buffer, true, lenHolder.mValue);
        } //if ...

        // Everything left in the sequence is read component by component into extElem1 until the
        // context expires.
        if (!context.Expired () )
        {   Asn1Tag tag = buffer.PeekTag();
            // A third UTF8String or a second SEQUENCE means a repeated or misordered root element
            // and raises Asn1SeqOrderException.
            if ( (tag.Equals ( (short)0, (short)0, 12)) || (tag.Equals ( (short)0, (short)32, 16))) throw new Asn1SeqOrderException ();
            extElem1 = new Asn1OpenExt ();
            for (; !context.Expired ();) extElem1.DecodeComponent (buffer);
        } //if ...
        else extElem1 = null;

        // When the outer MatchTag returned -9999, the sequence ends with an end-of-contents tag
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

        /* encode optional element optionalParams */
        if (optionalParams != null)
        {   cumLen = optionalParams.Encode (buffer, true);
            totLen += cumLen;
        } //if ...

        // Both numbers are dereferenced without null checks, so they must be set before encoding.
        cumLen = u8sPhoneNumberTo.Encode (buffer, true);
        totLen += cumLen;

        cumLen = u8sPhoneNumberFrom.Encode (buffer, true);
        totLen += cumLen;

        // The header wraps all component bytes; two 12-byte numbers give totLen 24, and a one-byte
        // tag plus a one-byte length return 26.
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
        if (u8sPhoneNumberFrom != null) u8sPhoneNumberFrom.Print (_out, "u8sPhoneNumberFrom", _level+1);
        if (u8sPhoneNumberTo != null) u8sPhoneNumberTo.Print (_out, "u8sPhoneNumberTo", _level+1);
        if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level+1);

        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);
        Indent (_out, _level);
        _out.WriteLine ("}");
    } //Print


} //AsnCtiSetForwardArgument

}
