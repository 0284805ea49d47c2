/*
 * Carries two required UTF8 connection identifiers plus any unknown extension elements as a BER
 * SEQUENCE. Decode clears the fields, then expects two universal primitive tag 12 (UTF8String)
 * elements in a row and throws if either is missing. The first goes to u8sConnectionID1, the
 * second to u8sConnectionID2, and whatever remains becomes an open extension. Encode lays down the
 * extension, then the second identifier, then the first, and finally the SEQUENCE header, because
 * each later call ends up in front of the earlier ones in the output.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
public class AsnCtiConferenceArgument : Asn1Type {
    public Asn1UTF8String u8sConnectionID1;
    public Asn1UTF8String u8sConnectionID2;
    public Asn1OpenExt extElem1;


    public AsnCtiConferenceArgument() 
    {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiConferenceArgument(Asn1UTF8String u8sConnectionID1,
                                      Asn1UTF8String u8sConnectionID2)
    {
        this.u8sConnectionID1 = u8sConnectionID1;
        this.u8sConnectionID2 = u8sConnectionID2;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Wraps both plain strings as Asn1UTF8String values; the parameter order fixes which
    /// identifier is encoded first.
    /// </summary>
    public AsnCtiConferenceArgument(string u8sConnectionID1,
                                      string u8sConnectionID2)
    {
        this.u8sConnectionID1 = new Asn1UTF8String(u8sConnectionID1);
        this.u8sConnectionID2 = new Asn1UTF8String(u8sConnectionID2);
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public void Init()
    {
        u8sConnectionID1  = null;
        u8sConnectionID2  = null;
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
        if (lcxt.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false)) {
            u8sConnectionID1 = new Asn1UTF8String();
            u8sConnectionID1.Decode(buffer, true, lenHolder.mValue);
        }
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

        // Both identifiers share the same tag, so only their position tells them apart. A sequence
        // holding just one UTF8String fails here with a missing-required error.
        if (lcxt.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false)) {
            u8sConnectionID2 = new Asn1UTF8String();
            u8sConnectionID2.Decode(buffer, true, lenHolder.mValue);
        }
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

        // extension processing 
        if (!lcxt.Expired()) 
        {
            Asn1Tag tag = buffer.PeekTag();
            // A third UTF8String after the two root fields counts as a sequence-order error
            // instead of extension data.
            if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12))
            {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            while (!lcxt.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else extElem1 = null;
        // Consumes the end-of-contents marker of an indefinite-length encoding.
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

        // Written before u8sConnectionID1 so that u8sConnectionID1 comes first in the finished
        // bytes, matching the order Decode expects.
        encodedLen = u8sConnectionID2.Encode(buffer, true);
        totalEncodedLen += encodedLen;


        encodedLen = u8sConnectionID1.Encode(buffer, true);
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
        if (u8sConnectionID1 != null)u8sConnectionID1.Print(_out, "u8sConnectionID1", _level + 1);
        if (u8sConnectionID2 != null)u8sConnectionID2.Print(_out, "u8sConnectionID2", _level + 1);
        if (extElem1 != null)extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }

} // end of AsnCtiConferenceArgument type 
}
