/*
 * Holds one of two alternatives, a result or a redirect result, selected by context tags [0] and
 * [1], and converts the chosen one to and from BER. The choice id and the element are stored
 * together through SetElement, from the constructor or the Set_ methods. Decode picks the
 * alternative from the tag it reads, Encode picks it from the stored id, and Print names the
 * element through ElemName.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
[ComVisible(false)]
public class AsnRegisterServerExResultChoice : Com.Garlabex.Asn1.Runtime.Asn1Choice {
    /// <summary>
    /// Choice ids kept in choiceID; Encode and ElemName switch on them.
    /// </summary>
    public const byte
        _RESULT = 0x01,
        _REDIRECT = 0x02;

    public AsnRegisterServerExResultChoice()
    {
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    /// <summary>
    /// choiceId_ must be _RESULT or _REDIRECT, paired with an element of the matching type, because
    /// Encode casts the element according to that id.
    /// </summary>
    public AsnRegisterServerExResultChoice (byte choiceId_, Asn1Type element_)
    {
        SetElement (choiceId_, element_);
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    public override String ElemName
    {
        get {
          switch (choiceID) {
            case _RESULT:
                return "result";
            case _REDIRECT:
                return "redirect";
            default:
                return "UNDEFINED";
          }
        }
    }

    public void Set_result(AsnRegisterServerResult value) {
          SetElement(_RESULT, value);
    }
    public void Set_redirect(AsnRegisterServerRedirectResult value) {
          SetElement(_REDIRECT, value);
    }

    /// <summary>
    /// Reads one tag and length, then decodes the contents of the matching alternative; the
    /// alternative is chosen solely from the tag read here.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer,
                                bool explicitTagging,
                                int implicitLength)
    {
        int decodedLength;

        Asn1Tag choiceTag;
        decodedLength = implicitLength;
        choiceTag = new Asn1Tag();
        buffer.Mark();
        decodedLength = buffer.DecodeTagAndLength(choiceTag);

        // Constructed [0] selects the result; its contents are decoded with the length just read,
        // since the context tag takes the place of the SEQUENCE tag.
        if (choiceTag.Equals(128, 32, 0)) {
            AsnRegisterServerResult item0 = new AsnRegisterServerResult();
            SetElement (_RESULT, item0);
            element.Decode(buffer, false /* no explicit tagging */,
                           decodedLength /* length of element */);
            // An indefinite-length alternative ends with an end-of-contents marker, which is
            // consumed after the contents.
            if (decodedLength == Asn1Type.INDEFINITE_LENGTH) {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }
        else if (choiceTag.Equals(128, 32, 1)) {
            AsnRegisterServerRedirectResult item0 = new AsnRegisterServerRedirectResult();
            SetElement (_REDIRECT, item0);
            element.Decode(buffer, false /* no explicit tagging */,
                           decodedLength /* length of element */);
            if (decodedLength == Asn1Type.INDEFINITE_LENGTH) {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        else {
            // Any other tag, such as a bare universal SEQUENCE, is rejected.
            throw new Asn1InvalidChoiceOptionException(buffer, choiceTag);
        }
    }

    /// <summary>
    /// Writes the element contents, then the constructed context header for the stored id; an unset
    /// or unknown id throws.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer,
                               bool explicitTagging)
    {
        int totalEncodedLength = 0;

        int encodedLength;
        switch(choiceID){
          case _RESULT:
             AsnRegisterServerResult item0 = (AsnRegisterServerResult)element;
             encodedLength = item0.Encode (buffer, false);
             totalEncodedLength += encodedLength;
             // Example: a 10-byte result body gets a [0] constructed header with length 10 in
             // front of it.
             totalEncodedLength +=
                   buffer.EncodeTagAndLength ((short)128, (short)32, 0, encodedLength);
             break;
          case _REDIRECT:
             AsnRegisterServerRedirectResult item1 = (AsnRegisterServerRedirectResult)element;
             encodedLength = item1.Encode (buffer, false);
             totalEncodedLength += encodedLength;
             totalEncodedLength +=
                   buffer.EncodeTagAndLength ((short)128, (short)32, 1, encodedLength);
             break;

         default:
           throw new Asn1InvalidChoiceOptionException();
        }
        return totalEncodedLength;
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine(_varName + " {");

        if (element != null)
            element.Print (_out, ElemName, _level + 1);

        Indent (_out, _level);
        _out.WriteLine("}");
    }
}}
