/*
 * Carries a required BOOLEAN success flag plus any unknown extension elements as a BER SEQUENCE.
 * Decode resets the fields with Init, requires universal primitive tag 1 (BOOLEAN) first and
 * throws if it is absent, then collects every remaining component into an open extension. Encode
 * writes the extensions first and the flag second, since content is laid down before the SEQUENCE
 * tag and length that must precede it, so the bytes come out in reverse order of the calls.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
public class AsnCtiCompleteCallResult : Asn1Type {
    public Asn1Boolean bSuccess;
    public Asn1OpenExt extElem1;


    public AsnCtiCompleteCallResult() 
    {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiCompleteCallResult(Asn1Boolean bSuccess)
    {
        this.bSuccess = bSuccess;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiCompleteCallResult(bool bSuccess)
    {
        this.bSuccess = new Asn1Boolean(bSuccess);
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public void Init()
    {
        bSuccess  = null;
        extElem1  = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
                                int implicitLength)
    {
        int elmtsLen1=
            explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();


        Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, elmtsLen1);
        IntHolder lenHolder = new IntHolder();
        if (lcxt.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 1, lenHolder, false)) {
            bSuccess = new Asn1Boolean();
            bSuccess.Decode(buffer, true, lenHolder.mValue);
        }
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

        // extension processing 
        if (!lcxt.Expired()) 
        {
            Asn1Tag tag = buffer.PeekTag();
            if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 1))
            {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            while (!lcxt.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else extElem1 = null;
        // For an indefinite-length SEQUENCE, the closing end-of-contents marker is consumed so
        // that decoding resumes after this value.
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
            // Encoded before bSuccess so that, with the buffer filled back to front, the flag
            // precedes the extensions in the output.
            encodedLen = extElem1.Encode(buffer,false);
            totalEncodedLen += encodedLen;
        }

        // bSuccess must be set here; a result built with the parameterless constructor needs the
        // flag assigned before encoding.
        encodedLen = bSuccess.Encode(buffer, true);
        totalEncodedLen += encodedLen;



        if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
        }

        return totalEncodedLen;
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {

        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (bSuccess != null)bSuccess.Print(_out, "bSuccess", _level + 1);
        if (extElem1 != null)extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }

} // end of AsnCtiCompleteCallResult type 
}
