/*
 * Holds one of two registration outcomes, a normal result or a redirect, as an ASN.1 CHOICE and
 * converts it to and from BER. In memory the alternative is set by choiceID together with the
 * stored element; on the wire it is set by the context-specific constructed tags [0] and [1].
 * Decode picks the alternative from the tag it reads, Encode picks the tag from choiceID, and
 * ElemName supplies the label that Print uses.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

    public class AsnRegisterServerExResultChoice : Asn1Choice
    {
        /// <summary>
        /// These are the choice ids used by SetElement, ElemName and Encode. Any other id makes
        /// Encode throw Asn1InvalidChoiceOptionException and makes ElemName return UNDEFINED.
        /// </summary>
        public const byte _RESULT = 1;
        public const byte _REDIRECT = 2;

        public AsnRegisterServerExResultChoice() 
        {
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public AsnRegisterServerExResultChoice(byte choiceId_, Asn1Type element_)
        {
            SetElement(choiceId_, element_);
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public override string ElemName
        {
            get
            {
                switch (choiceID)
                {
                    case _RESULT: return "result";
                    case _REDIRECT: return "redirect";
                }
                return "UNDEFINED";
            }
        }

        /// <summary>
        /// Stores the element together with id 1, which keeps choiceID and the element's type
        /// paired as the cast in Encode requires.
        /// </summary>
        public void Set_result(AsnRegisterServerResult value)
        {
            SetElement(1, value);
        }

        public void Set_redirect(AsnRegisterServerRedirectResult value)
        {
            SetElement(2, value);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // The tag is always read from the buffer here, so explicitTagging is not consulted.
            // The incoming implicitLength is replaced by the length read with the tag.
            int lenvar = implicitLength;
            Asn1Tag btag = new Asn1Tag();
            buffer.Mark();
            lenvar = buffer.DecodeTagAndLength(btag);
            // A constructed [0] tag selects the result alternative. Its content is decoded without
            // a SEQUENCE tag because the [0] tag took that tag's place.
            if (btag.Equals(128, 32, 0))
            {
                AsnRegisterServerResult val = new AsnRegisterServerResult();
                SetElement(1, val);
                element.Decode(buffer, false, lenvar);
                // An indefinite-length [0] header leaves an end-of-contents marker after the
                // content, which is consumed here.
                if (lenvar == UNKNOWN_LENGTH)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }
            else
            if (btag.Equals(128, 32, 1))
            {
                AsnRegisterServerRedirectResult val = new AsnRegisterServerRedirectResult();
                SetElement(2, val);
                element.Decode(buffer, false, lenvar);
                if (lenvar == UNKNOWN_LENGTH)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }
            else
                throw new Asn1InvalidChoiceOptionException(buffer, btag);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLen = 0;
            int len;
            // The cast assumes the element matches choiceID. Each content is encoded untagged and
            // then wrapped in the constructed [0] or [1] header, so the byte total is the content
            // plus the header.
            switch (choiceID)
            {
                case 1:
                    AsnRegisterServerResult val1 = (AsnRegisterServerResult)GetElement();
                    len = val1.Encode(buffer, false);
                    totalEncodedLen += len;
                    totalEncodedLen += buffer.EncodeTagAndLength(128, 32, 0, len);
                    break;
                case 2:
                    AsnRegisterServerRedirectResult val2 = (AsnRegisterServerRedirectResult)GetElement();
                    len = val2.Encode(buffer, false);
                    totalEncodedLen += len;
                    totalEncodedLen += buffer.EncodeTagAndLength(128, 32, 1, len);
                    break;
                default:
                    throw new Asn1InvalidChoiceOptionException();
            }
            return totalEncodedLen;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            this.Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // An unset choice prints only the empty braces.
            if (element != null)
            {
                element.Print(_out, ElemName, _level + 1);
            }
            this.Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
