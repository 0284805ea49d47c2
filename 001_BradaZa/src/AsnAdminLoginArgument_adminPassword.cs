/*
 * Holds the admin password as a two-way choice: plain or crypted, each a UTF-8 string marked on
 * the wire by context tag 0 or 1. Decode reads the tag and length itself and uses the tag to pick
 * which alternative to create and fill. Encode does the reverse, writing the chosen string's
 * content and then prefixing that alternative's tag. The choice id set by the setters or the
 * constructor drives both Encode and ElemName, which Print uses as the label.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa {
public class AsnAdminLoginArgument_adminPassword : Asn1Choice {
    /// <summary>
    /// Choice ids kept in choiceID to select the alternative; they differ from the wire tags 0 and
    /// 1 that stand for the same two options.
    /// </summary>
    public const byte _U8SADMINPASSWORD = 1;
    public const byte _U8SADMINPASSWORDCRYPTED = 2;
    public AsnAdminLoginArgument_adminPassword() : 
        base() {
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    public AsnAdminLoginArgument_adminPassword(byte choiceId_, Asn1Type element_) :
        base()
    {
        SetElement(choiceId_, element_);
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public override String ElemName {
        get
        {
            switch( choiceID )
            {
            case _U8SADMINPASSWORD: return "u8sAdminPassword";
            case _U8SADMINPASSWORDCRYPTED: return "u8sAdminPasswordCrypted";
            }
            // Any other id, including a choice never set, shows as UNDEFINED.
            return "UNDEFINED";
        }
    }

    public void Set_u8sAdminPassword(Asn1UTF8String value) {
        SetElement(_U8SADMINPASSWORD, value);
    }
    public void Set_u8sAdminPasswordCrypted(Asn1UTF8String value) {
        SetElement(_U8SADMINPASSWORDCRYPTED, value);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int readLen = implicitLength; // Default case for untagged CHOICE
        Asn1Tag choiceTag = new Asn1Tag();
        buffer.Mark();
        // Both tag and length are read here, so the chosen string is then decoded with explicit
        // tagging off and decodeLen as its content length.
        int decodeLen = buffer.DecodeTagAndLength(choiceTag);
        if (choiceTag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 0))
        {
            Asn1UTF8String setElement = new Asn1UTF8String();
            SetElement(_U8SADMINPASSWORD, setElement);
            // SetElement has just stored the new string as element, so this call fills the chosen
            // alternative in place.
            element.Decode(buffer, false, decodeLen);
        }
        else if (choiceTag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 1))
        {
            Asn1UTF8String setElement = new Asn1UTF8String();
            SetElement(_U8SADMINPASSWORDCRYPTED, setElement);
            element.Decode(buffer, false, decodeLen);
        }
        else
        {
            // A tag other than context 0 or 1 is not a password alternative and stops decoding.
            throw new Asn1InvalidChoiceOptionException(buffer, choiceTag);
        }
    }
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int reverseLen = 0;
        int encodeLen;
        switch( choiceID )
        {
        case _U8SADMINPASSWORD:
        {
            Asn1UTF8String setElement = (Asn1UTF8String)GetElement();
            // The string is written without its UTF-8 tag; the context tag added next takes its
            // place on the wire.
            encodeLen = setElement.Encode(buffer, false);
            reverseLen += encodeLen;
            // Example: 5 bytes of password content get a one-byte tag and a one-byte length, so 7
            // is returned.
            reverseLen += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.PRIM, 0, encodeLen);
            break;
        }
        case _U8SADMINPASSWORDCRYPTED:
        {
            Asn1UTF8String setElement = (Asn1UTF8String)GetElement();
            encodeLen = setElement.Encode(buffer, false);
            reverseLen += encodeLen;
            reverseLen += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.PRIM, 1, encodeLen);
            break;
        }
        default:
            // Reached when no alternative was set, so encoding an empty choice throws.
            throw new Asn1InvalidChoiceOptionException();
        }

        return reverseLen;
    }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if( element != null ) {
                element.Print(_out, ElemName, _level+1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }

}
}
