/*
 * Represents a BER SEQUENCE made of a required UTF8String connection identifier, a required call
 * data list, optional parameters and any trailing extension elements. Decode reads the components
 * in declaration order and fails if either mandatory one is missing. Any bytes left after them are
 * gathered into an open extension. Encode writes the same components last to first, so the buffer,
 * built from its end, holds them in declaration order. Print dumps whichever components are set,
 * and Decode clears every field first, so one instance can be reused for successive messages.
 */
namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

/** AsnCtiSetCallDataArgument **/
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCtiSetCallDataArgument : Asn1Type {
    /// <summary>
    /// Required; Decode throws Asn1MissingRequiredException when the first element is not a
    /// universal UTF8String (tag 12).
    /// </summary>
    public Asn1UTF8String u8sConnectionID;
    /// <summary>
    /// Required; matched as a universal constructed SEQUENCE (tag 16) right after the connection
    /// ID.
    /// </summary>
    public AsnCtiCallDataList callDataList;
    /// <summary>
    /// Optional; stays null when absent, which makes Encode and Print skip it.
    /// </summary>
    public AsnOptionalParameters optionalParams;
    /// <summary>
    /// Holds every trailing element Decode does not recognise, so it can be written out again by
    /// Encode.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnCtiSetCallDataArgument () {
            SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    /// <summary>
    /// The two-argument overloads leave optionalParams null so it is omitted from the encoding; the
    /// string overloads wrap the text in a new Asn1UTF8String.
    /// </summary>
    public AsnCtiSetCallDataArgument ( Asn1UTF8String u8sConnectionID_,  AsnCtiCallDataList callDataList_,  AsnOptionalParameters optionalParams_) {
        u8sConnectionID = u8sConnectionID_;
        callDataList = callDataList_;
        optionalParams = optionalParams_;
            SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    public AsnCtiSetCallDataArgument ( Asn1UTF8String u8sConnectionID_,  AsnCtiCallDataList callDataList_) {
        u8sConnectionID = u8sConnectionID_;
        callDataList = callDataList_;
            SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    public AsnCtiSetCallDataArgument (string u8sConnectionID_,  AsnCtiCallDataList callDataList_,  AsnOptionalParameters optionalParams_) {
        u8sConnectionID = new Asn1UTF8String (u8sConnectionID_);
        callDataList = callDataList_;
        optionalParams = optionalParams_;
            SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    public AsnCtiSetCallDataArgument (string u8sConnectionID_,  AsnCtiCallDataList callDataList_) {
        u8sConnectionID = new Asn1UTF8String (u8sConnectionID_);
        callDataList = callDataList_;
            SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Clears every field, so a reused instance keeps no value from an earlier decode.
    /// </summary>
    public void Init () {
        u8sConnectionID = null;
        callDataList = null;
        optionalParams = null;
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
              
    {
        // With explicit tagging the SEQUENCE header is consumed here and its length returned;
        // otherwise the caller has already read the tag and passes the length in.
        int mark1 = ( explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength);
        Init ();
        
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, mark1);
        IntHolder lenHolder = new IntHolder ();
        bool seqDone = false;

        
        // Checks the next tag against universal primitive tag 12 and, on a match, leaves the
        // element length in lenHolder for the Decode call below.
        seqDone = (context.MatchElemTag
                   ( (short)0, (short)0, 12, lenHolder, false));

        if (seqDone == true)
        {   u8sConnectionID = new Asn1UTF8String ();
            u8sConnectionID.Decode (buffer, true, lenHolder.mValue);
        } //if ...
        
        else throw new Asn1MissingRequiredException (buffer);

        
        seqDone = (context.MatchElemTag
                   ( (short)0, (short)32, 16, lenHolder, false));

        if (seqDone == true)
        {   callDataList = new AsnCtiCallDataList ();
            callDataList.Decode (buffer, true, lenHolder.mValue);
        } //if ...
        
        else throw new Asn1MissingRequiredException (buffer);

        
        // callDataList and optionalParams share the SEQUENCE tag, so a second SEQUENCE here is
        // taken as optionalParams purely by its position.
        seqDone = (context.MatchElemTag
                   ( (short)0, (short)32, 16, lenHolder, false));

        if (seqDone == true)
        {   optionalParams = new AsnOptionalParameters ();
            optionalParams.Decode (buffer, true, lenHolder.mValue);
        } //if ...

        // Bytes still left inside this sequence belong to later extension additions, and all of
        // them go into extElem1 until the context expires.
        if (!context.Expired () )
        {   Asn1Tag tag = buffer.PeekTag();
            // A root component tag at this point means a repeated or misordered element, such as a
            // third SEQUENCE, which is rejected instead of being kept as an extension.
            if ( (tag.Equals ( (short)0, (short)0, 12)) || (tag.Equals ( (short)0, (short)32, 16))) throw new Asn1SeqOrderException ();
            extElem1 = new Asn1OpenExt ();
            for (; !context.Expired ();) extElem1.DecodeComponent (buffer);
        } //if ...
        else extElem1 = null;

        // When the outer MatchTag returned -9999, the sequence is closed by an end-of-contents tag
        // that must be consumed here.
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

        // callDataList and u8sConnectionID are dereferenced without a null check, so both must be
        // set before encoding.
        cumLen = callDataList.Encode (buffer, true);
        totLen += cumLen;

        cumLen = u8sConnectionID.Encode (buffer, true);
        totLen += cumLen;

        // The header wraps everything written so far; a 7-byte connection ID plus a 20-byte list
        // gives totLen 27, and a one-byte tag with a one-byte length makes the result 29.
        if (explicitTagging) totLen += buffer.EncodeTagAndLength ( Asn1Tag.SEQUENCE, totLen);

        return (totLen);

    } //Encode



    /// <summary>
    /// Writes the name and an opening brace at _level, each non-null component one level deeper,
    /// then the closing brace.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level)
    {   Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (u8sConnectionID != null) u8sConnectionID.Print (_out, "u8sConnectionID", _level+1);
        if (callDataList != null) callDataList.Print (_out, "callDataList", _level+1);
        if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level+1);

        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);
        Indent (_out, _level);
        _out.WriteLine ("}");
    } //Print


} //AsnCtiSetCallDataArgument

}
