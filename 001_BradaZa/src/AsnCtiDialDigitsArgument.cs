/*
 * Carries the parameters for dialling digits on a connection: a connection identifier, two
 * integers and the digit string, all required, plus optional unknown extension elements, as a BER
 * SEQUENCE. Decode reads the four fields in fixed order (UTF8String, INTEGER, INTEGER,
 * UTF8String), throwing if any is absent, then collects what remains into an open extension.
 * Encode writes the same fields last to first ahead of the SEQUENCE header, so the output matches
 * the order Decode reads.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
public class AsnCtiDialDigitsArgument : Asn1Type {
    public Asn1UTF8String u8sConnectionID;
    public Asn1Integer iDigitMode;
    public Asn1Integer iDigitDuration;
    public Asn1UTF8String u8sDigitsToDial;
    public Asn1OpenExt extElem1;


    public AsnCtiDialDigitsArgument() 
    {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiDialDigitsArgument(Asn1UTF8String u8sConnectionID, Asn1Integer iDigitMode,
                                      Asn1Integer iDigitDuration, Asn1UTF8String u8sDigitsToDial)
    {
        this.u8sConnectionID = u8sConnectionID;
        this.iDigitMode = iDigitMode;
        this.iDigitDuration = iDigitDuration;
        this.u8sDigitsToDial = u8sDigitsToDial;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Takes plain values and wraps each in its ASN.1 type; the long values become Asn1Integer
    /// instances.
    /// </summary>
    public AsnCtiDialDigitsArgument(string u8sConnectionID, long iDigitMode,
                                      long iDigitDuration, string u8sDigitsToDial)
    {
        this.u8sConnectionID = new Asn1UTF8String(u8sConnectionID);
        this.iDigitMode = new Asn1Integer(iDigitMode);
        this.iDigitDuration = new Asn1Integer(iDigitDuration);
        this.u8sDigitsToDial = new Asn1UTF8String(u8sDigitsToDial);
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public void Init()
    {
        u8sConnectionID  = null;
        iDigitMode  = null;
        iDigitDuration  = null;
        u8sDigitsToDial  = null;
        extElem1  = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
                                int implicitLength)
    {
        int elmtsLen1=
            explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        // Init clears all five fields first, so after a failed decode the fields not yet reached
        // are null rather than holding values from an earlier message.
        Init();


        Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, elmtsLen1);
        IntHolder lenHolder = new IntHolder();
        if (lcxt.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false)) {
            u8sConnectionID = new Asn1UTF8String();
            u8sConnectionID.Decode(buffer, true, lenHolder.mValue);
        }
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

        // iDigitMode and iDigitDuration both use universal primitive tag 2 (INTEGER), so which is
        // which is decided by position alone.
        if (lcxt.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, lenHolder, false)) {
            iDigitMode = new Asn1Integer();
            iDigitMode.Decode(buffer, true, lenHolder.mValue);
        }
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

        if (lcxt.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, lenHolder, false)) {
            iDigitDuration = new Asn1Integer();
            iDigitDuration.Decode(buffer, true, lenHolder.mValue);
        }
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

        // The second UTF8String in the sequence is the digit string; the first was taken as the
        // connection identifier.
        if (lcxt.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false)) {
            u8sDigitsToDial = new Asn1UTF8String();
            u8sDigitsToDial.Decode(buffer, true, lenHolder.mValue);
        }
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

        // extension processing 
        if (!lcxt.Expired()) 
        {
            Asn1Tag tag = buffer.PeekTag();
            // After the four root fields, an element with a root field's tag (UTF8String or
            // INTEGER) is an order error, while any other tag begins the extension data.
            if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12)||
                tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2))
            {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            while (!lcxt.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else extElem1 = null;
        if (explicitTagging && elmtsLen1 == Asn1Type.INDEFINITE_LENGTH) 
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }


    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalEncodedLen = 0;
        int encodedLen;


        // encode extension elements
        if (extElem1 != null)
        {
            encodedLen = extElem1.Encode(buffer,false);
            totalEncodedLen += encodedLen;
        }

        // Encoding runs from the last root field back to the first so that u8sConnectionID leads
        // the finished bytes. Each field must be non-null here.
        encodedLen = u8sDigitsToDial.Encode(buffer, true);
        totalEncodedLen += encodedLen;


        encodedLen = iDigitDuration.Encode(buffer, true);
        totalEncodedLen += encodedLen;


        encodedLen = iDigitMode.Encode(buffer, true);
        totalEncodedLen += encodedLen;


        encodedLen = u8sConnectionID.Encode(buffer, true);
        totalEncodedLen += encodedLen;



        // Worked example: fields whose TLVs take 4, 3, 3 and 5 bytes give 15 bytes of content, and
        // the two-byte SEQUENCE header brings the returned total to 17.
        if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
        }

        return totalEncodedLen;
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {

        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (u8sConnectionID != null)u8sConnectionID.Print(_out, "u8sConnectionID", _level + 1);
        if (iDigitMode != null)iDigitMode.Print(_out, "iDigitMode", _level + 1);
        if (iDigitDuration != null)iDigitDuration.Print(_out, "iDigitDuration", _level + 1);
        if (u8sDigitsToDial != null)u8sDigitsToDial.Print(_out, "u8sDigitsToDial", _level + 1);
        if (extElem1 != null)extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }

} // end of AsnCtiDialDigitsArgument type 
}
