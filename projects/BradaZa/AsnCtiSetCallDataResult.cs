/*
 * Represents a BER SEQUENCE holding a required BOOLEAN success flag followed by any extension
 * elements. Decode reads the flag, then collects all remaining bytes of the sequence into an open
 * extension. Encode writes the extension before the flag, so the buffer, built from its end, ends
 * up in declaration order.
 */
namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

/** AsnCtiSetCallDataResult **/
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCtiSetCallDataResult : Asn1Type {
    public Asn1Boolean bSuccess;
    public Asn1OpenExt extElem1;

    public AsnCtiSetCallDataResult () {
            SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    public AsnCtiSetCallDataResult ( Asn1Boolean bSuccess_) {
        bSuccess = bSuccess_;
            SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    /// <summary>
    /// Wraps the plain bool in a new Asn1Boolean; the parameterless constructor leaves bSuccess
    /// null for Decode to fill.
    /// </summary>
    public AsnCtiSetCallDataResult (bool bSuccess_) {
        bSuccess = new Asn1Boolean (bSuccess_);
            SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public void Init () {
        bSuccess = null;
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
              
    {
        int mark1 = ( explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength);
        Init ();
        
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, mark1);
        IntHolder lenHolder = new IntHolder ();
        bool seqDone = false;

        
        // The first element must carry universal tag 1 (BOOLEAN); anything else throws
        // Asn1MissingRequiredException.
        seqDone = (context.MatchElemTag
                   ( (short)0, (short)0, 1, lenHolder, false));

        if (seqDone == true)
        {   bSuccess = new Asn1Boolean ();
            bSuccess.Decode (buffer, true, lenHolder.mValue);
        } //if ...
        
        else throw new Asn1MissingRequiredException (buffer);

        if (!context.Expired () )
        {   Asn1Tag tag = buffer.PeekTag();
            // A second BOOLEAN after the flag is reported as an ordering error instead of being
            // stored as an extension.
            if ( (tag.Equals ( (short)0, (short)0, 1))) throw new Asn1SeqOrderException ();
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

        // bSuccess is dereferenced without a null check and must be set. A 3-byte boolean gives
        // totLen 3, and the explicit SEQUENCE header adds 2, returning 5.
        cumLen = bSuccess.Encode (buffer, true);
        totLen += cumLen;

        if (explicitTagging) totLen += buffer.EncodeTagAndLength ( Asn1Tag.SEQUENCE, totLen);

        return (totLen);

    } //Encode



    public override void Print (TextWriter _out, string _varName, int _level)
    {   Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (bSuccess != null) bSuccess.Print (_out, "bSuccess", _level+1);

        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);
        Indent (_out, _level);
        _out.WriteLine ("}");
    } //Print


} //AsnCtiSetCallDataResult

}
