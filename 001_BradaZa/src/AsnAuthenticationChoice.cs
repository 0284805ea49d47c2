/*
 * Wraps one of four authentication forms as an ASN.1 CHOICE and converts the chosen one to and
 * from BER. The choice id constants 1 to 4 are paired with constructed context tags [0] to [3], so
 * _SIMPLE travels as [0] and _ENHANCED as [3]. Decode reads one tag, creates the matching class,
 * stores it through SetElement and lets it decode its contents; Encode casts the stored element by
 * choiceID and wraps its encoding in the matching tag. ElemName supplies the label that Print
 * uses.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;

namespace BradaZa {
public class AsnAuthenticationChoice : Asn1Choice {

    /* Public Constants */

    public const byte _SIMPLE = 1;
    public const byte _SIMPLECRYPT = 2;
    public const byte _WINUSER = 3;
    public const byte _ENHANCED = 4;

    /* Constructors */

    public AsnAuthenticationChoice () : base ()
    {
        SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    /// <summary>
    /// choiceId_ should be one of the four constants and element_ an instance of the class that
    /// constant maps to, since Encode casts the element according to the id.
    /// </summary>
    public AsnAuthenticationChoice (byte choiceId_, Asn1Type element_) : base ()
    {
        SetElement (choiceId_, element_);
        SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    public override string ElemName {
        get {

            // Any id outside 1 to 4, including a choice never set, yields "UNDEFINED".
            switch (choiceID) {
            case _SIMPLE:
                return "simple";
            case _SIMPLECRYPT:
                return "simplecrypt";
            case _WINUSER:
                return "winuser";
            case _ENHANCED:
                return "enhanced";
            default:
                return "UNDEFINED";
            }
        }
    }

    /// <summary>
    /// Each setter pairs the element with its id, so Encode later picks the matching cast and tag.
    /// </summary>
    public void Set_simple (AsnAuthenticationSimple value)
    {
        SetElement (_SIMPLE, value);
    }

    public void Set_simplecrypt (AsnAuthenticationSimpleCrypt value)
    {
        SetElement (_SIMPLECRYPT, value);
    }

    public void Set_winuser (AsnAuthenticationWinuser value)
    {
        SetElement (_WINUSER, value);
    }

    public void Set_enhanced (AsnAuthenticationEnhanced value)
    {
        SetElement (_ENHANCED, value);
    }

    /* Public Methods */

    public override void Decode (Asn1BerDecodeBuffer buffer,
                                 Boolean explicitTagging,
                                 int implicitLength)
    {
        int implPassedLength = implicitLength;        
        Asn1Tag tag = new Asn1Tag ();

        buffer.Mark ();
        // Reads the alternative's tag and length; len is the content length, or
        // Asn1Status.INDEFLEN for the indefinite form.
        int len = buffer.DecodeTagAndLength (tag);

        if (tag.Equals (Asn1Tag.CTXT, Asn1Tag.CONS, 0)) {
            AsnAuthenticationSimple decodedElement_simple = new AsnAuthenticationSimple ();
            SetElement (_SIMPLE, decodedElement_simple);
            // false means implicit tagging: the context tag [0] takes the place of the SEQUENCE
            // tag, so the element decodes only its contents using len. An indefinite length is
            // closed by an end-of-contents marker, read just after.
            element.Decode (buffer, false, len);
            if (len == Asn1Status.INDEFLEN)
                MatchTag (buffer, Asn1Tag.EOC);
        }
        else if (tag.Equals (Asn1Tag.CTXT, Asn1Tag.CONS, 1)) {
            AsnAuthenticationSimpleCrypt decodedElement_simplecrypt = new AsnAuthenticationSimpleCrypt ();
            SetElement (_SIMPLECRYPT, decodedElement_simplecrypt);
            element.Decode (buffer, false, len);
            if (len == Asn1Status.INDEFLEN)
                MatchTag (buffer, Asn1Tag.EOC);
        }
        else if (tag.Equals (Asn1Tag.CTXT, Asn1Tag.CONS, 2)) {
            AsnAuthenticationWinuser decodedElement_winuser = new AsnAuthenticationWinuser ();
            SetElement (_WINUSER, decodedElement_winuser);
            element.Decode (buffer, false, len);
            if (len == Asn1Status.INDEFLEN)
                MatchTag (buffer, Asn1Tag.EOC);
        }
        else if (tag.Equals (Asn1Tag.CTXT, Asn1Tag.CONS, 3)) {
            AsnAuthenticationEnhanced decodedElement_enhanced = new AsnAuthenticationEnhanced ();
            SetElement (_ENHANCED, decodedElement_enhanced);
            element.Decode (buffer, false, len);
            if (len == Asn1Status.INDEFLEN)
                MatchTag (buffer, Asn1Tag.EOC);
        }
        else {
            // Any tag other than constructed [0] to [3] is rejected.
            throw new Asn1InvalidChoiceOptionException (buffer, tag);
        }
    }

    /// <summary>
    /// explicitTagging is not used: a CHOICE has no tag of its own, so only the chosen
    /// alternative's context tag is written.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer,
                                Boolean explicitTagging)
    {
        int len = 0;
        int llen;
                                
        switch (choiceID) {
        case _SIMPLE:
            AsnAuthenticationSimple simple = (AsnAuthenticationSimple)GetElement ();
            llen = simple.Encode (buffer, false);
            len += llen;
            // The tag goes in after the contents, with llen as its length, and len adds both; e.g.
            // 20 content bytes plus a 2-byte header returns 22.
            len += buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.CONS, 0, llen);
            break;
        case _SIMPLECRYPT:
            AsnAuthenticationSimpleCrypt simplecrypt = (AsnAuthenticationSimpleCrypt)GetElement ();
            llen = simplecrypt.Encode (buffer, false);
            len += llen;
            len += buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.CONS, 1, llen);
            break;
        case _WINUSER:
            AsnAuthenticationWinuser winuser = (AsnAuthenticationWinuser)GetElement ();
            llen = winuser.Encode (buffer, false);
            len += llen;
            len += buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.CONS, 2, llen);
            break;
        case _ENHANCED:
            AsnAuthenticationEnhanced enhanced = (AsnAuthenticationEnhanced)GetElement ();
            llen = enhanced.Encode (buffer, false);
            len += llen;
            len += buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.CONS, 3, llen);
            break;
        default:
            // Reached when no alternative has been set or choiceID is outside 1 to 4.
            throw new Asn1InvalidChoiceOptionException ();
        }

        return len;
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        // The element is printed under its alternative name, e.g. "winuser" for choice id 3.
        if (element != null)
            element.Print (_out, ElemName, _level + 1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}
}
