/*
 * Carries one required UTF8 connection identifier plus any unknown extension elements, encoded as
 * a BER SEQUENCE. Decode resets the fields and requires a universal primitive tag 12 (UTF8String)
 * as the first element. It then gathers whatever is left in the sequence into an open extension.
 * Encode writes the same parts in reverse order because the tag and length are added last, after
 * the content they describe, and Print writes an indented nested listing.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
public class AsnCtiCompleteCallArgument : Asn1Type {
    public Asn1UTF8String u8sConnectionID;
    public Asn1OpenExt extElem1;


    public AsnCtiCompleteCallArgument() 
    {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiCompleteCallArgument(Asn1UTF8String u8sConnectionID)
    {
        this.u8sConnectionID = u8sConnectionID;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiCompleteCallArgument(string u8sConnectionID)
    {
        this.u8sConnectionID = new Asn1UTF8String(u8sConnectionID);
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Clears every field so that decoding into a reused instance leaves no value from an earlier
    /// message.
    /// </summary>
    public void Init()
    {
        u8sConnectionID  = null;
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
            u8sConnectionID = new Asn1UTF8String();
            u8sConnectionID.Decode(buffer, true, lenHolder.mValue);
        }
        else {
            // The connection identifier is mandatory, so a sequence that does not start with a
            // UTF8String is rejected.
            throw new Asn1MissingRequiredException(buffer);
        }

        // extension processing 
        if (!lcxt.Expired()) 
        {
            // Anything still left after the root field is treated as extension data, but a second
            // UTF8String here would be a root-type element out of place, so it is refused rather
            // than stored as an extension.
            Asn1Tag tag = buffer.PeekTag();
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

        encodedLen = u8sConnectionID.Encode(buffer, true);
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
        if (u8sConnectionID != null)u8sConnectionID.Print(_out, "u8sConnectionID", _level + 1);
        if (extElem1 != null)extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }

} // end of AsnCtiCompleteCallArgument type 
}
