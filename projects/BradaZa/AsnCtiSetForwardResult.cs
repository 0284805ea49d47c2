/*
 * Represents a BER SEQUENCE of two required BOOLEAN flags (success, then whether an existing
 * forwarding was changed), optional parameters and any trailing extension elements. Both flags
 * share universal tag 1, so Decode assigns them strictly by position. Encode writes the extension,
 * the optional parameters, the second flag and then the first, so the buffer, built from its end,
 * holds them in declaration order. Decode calls Init first, so fields of a reused instance never
 * carry over between messages.
 */
namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

/** AsnCtiSetForwardResult **/
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCtiSetForwardResult : Asn1Type {
    /// <summary>
    /// Required; the first BOOLEAN in the sequence.
    /// </summary>
    public Asn1Boolean bSuccess;
    /// <summary>
    /// Required; the second BOOLEAN, told apart from bSuccess only by its position.
    /// </summary>
    public Asn1Boolean bExistingForwardingChanged;
    /// <summary>
    /// Optional; null when absent, and then skipped by Encode and Print.
    /// </summary>
    public AsnOptionalParameters optionalParams;
    /// <summary>
    /// Keeps all unrecognised trailing elements so they are written out again by Encode.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnCtiSetForwardResult () {
            SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    public AsnCtiSetForwardResult ( Asn1Boolean bSuccess_,  Asn1Boolean bExistingForwardingChanged_,  AsnOptionalParameters optionalParams_) {
        bSuccess = bSuccess_;
        bExistingForwardingChanged = bExistingForwardingChanged_;
        optionalParams = optionalParams_;
            SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    public AsnCtiSetForwardResult ( Asn1Boolean bSuccess_,  Asn1Boolean bExistingForwardingChanged_) {
        bSuccess = bSuccess_;
        bExistingForwardingChanged = bExistingForwardingChanged_;
            SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    /// <summary>
    /// The bool overloads wrap each flag in a new Asn1Boolean; the two-argument overloads leave
    /// optionalParams null so it is not encoded.
    /// </summary>
    public AsnCtiSetForwardResult (bool bSuccess_,  bool bExistingForwardingChanged_,  AsnOptionalParameters optionalParams_) {
        bSuccess = new Asn1Boolean (bSuccess_);
        bExistingForwardingChanged = new Asn1Boolean (bExistingForwardingChanged_);
        optionalParams = optionalParams_;
            SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    public AsnCtiSetForwardResult (bool bSuccess_,  bool bExistingForwardingChanged_) {
        bSuccess = new Asn1Boolean (bSuccess_);
        bExistingForwardingChanged = new Asn1Boolean (bExistingForwardingChanged_);
            SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public void Init () {
        bSuccess = null;
        bExistingForwardingChanged = null;
        optionalParams = null;
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
              
    {
        // Explicit tagging reads the SEQUENCE header here; otherwise the caller passes the length
        // of an implicitly tagged sequence.
        int mark1 = ( explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength);
        Init ();
        
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, mark1);
        IntHolder lenHolder = new IntHolder ();
        bool seqDone = false;

        
        // Universal tag 1 must come first; MatchElemTag stores the element length in lenHolder for
        // the Decode below.
        seqDone = (context.MatchElemTag
                   ( (short)0, (short)0, 1, lenHolder, false));

        if (seqDone == true)
        {   bSuccess = new Asn1Boolean ();
            bSuccess.Decode (buffer, true, lenHolder.mValue);
        } //if ...
        
        else throw new Asn1MissingRequiredException (buffer);

        
        // A sequence with a single BOOLEAN fails here with Asn1MissingRequiredException.
        seqDone = (context.MatchElemTag
                   ( (short)0, (short)0, 1, lenHolder, false));

        if (seqDone == true)
        {   bExistingForwardingChanged = new Asn1Boolean ();
            bExistingForwardingChanged.Decode (buffer, true, lenHolder.mValue);
        } //if ...
        
        else throw new Asn1MissingRequiredException (buffer);

        
        // An optional SEQUENCE after the two flags is decoded as optionalParams; its absence is
        // not an error.
        seqDone = (context.MatchElemTag
                   ( (short)0, (short)32, 16, lenHolder, false));

        if (seqDone == true)
        {   optionalParams = new AsnOptionalParameters ();
            optionalParams.Decode (buffer, true, lenHolder.mValue);
        } //if ...

        // Any remaining bytes of the sequence are collected into extElem1 until the context
        // expires.
        if (!context.Expired () )
        {   Asn1Tag tag = buffer.PeekTag();
            // A third BOOLEAN or a second SEQUENCE is a repeated or misordered root component and
            // raises Asn1SeqOrderException.
            if ( (tag.Equals ( (short)0, (short)0, 1)) || (tag.Equals ( (short)0, (short)32, 16))) throw new Asn1SeqOrderException ();
            extElem1 = new Asn1OpenExt ();
            for (; !context.Expired ();) extElem1.DecodeComponent (buffer);
        } //if ...
        else extElem1 = null;

        // When the outer MatchTag returned -9999, the closing end-of-contents tag is consumed
        // here.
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

        // Both flags are dereferenced without null checks and must be set before encoding.
        cumLen = bExistingForwardingChanged.Encode (buffer, true);
        totLen += cumLen;

        cumLen = bSuccess.Encode (buffer, true);
        totLen += cumLen;

        // Two 3-byte booleans give totLen 6, and the explicit SEQUENCE header adds 2, returning 8.
        if (explicitTagging) totLen += buffer.EncodeTagAndLength ( Asn1Tag.SEQUENCE, totLen);

        return (totLen);

    } //Encode



    /// <summary>
    /// Writes the name and an opening brace, each non-null component one level deeper, then the
    /// closing brace.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level)
    {   Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (bSuccess != null) bSuccess.Print (_out, "bSuccess", _level+1);
        if (bExistingForwardingChanged != null) bExistingForwardingChanged.Print (_out, "bExistingForwardingChanged", _level+1);
        if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level+1);

        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);
        Indent (_out, _level);
        _out.WriteLine ("}");
    } //Print


} //AsnCtiSetForwardResult

}
