/*
 * AsnLineForwardProfile_lineIdentification is a two-way CHOICE: alternative 1 holds an INTEGER
 * under context tag [0], and alternative 2 holds a UTF8String under context tag [1]. Decode reads
 * the tag, builds the matching alternative and stores it through SetElement. Encode writes the
 * stored element's content followed by its context tag, and Print shows the element under its
 * alternative's name.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

    public class AsnLineForwardProfile_lineIdentification : Asn1Choice {
        /// <summary>
        /// Choice IDs used by ElemName and Encode. The two setters pass the same numbers as
        /// literals.
        /// </summary>
        public const byte _IALLUSERLINES = 1;
        public const byte _U8SSINGLELINEURI = 2;

        public AsnLineForwardProfile_lineIdentification() 
        {
            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey); ;
        }

        /// <summary>
        /// choiceId_ should be one of the two constants, because Encode throws for any other value.
        /// </summary>
        public AsnLineForwardProfile_lineIdentification(byte choiceId_, Asn1Type element_) 
        {
            SetElement(choiceId_, element_);

            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey); ;
        }

        /* Getters and setters */
        public override String ElemName 
        {
            get
            {
                // Maps the current choice to its field name for Print, returning UNDEFINED when
                // neither alternative is set.
                switch (choiceID)
                {
                case _IALLUSERLINES:
                    return "iAllUserLines";
                case _U8SSINGLELINEURI:
                    return "u8sSingleLineURI";
                }
                return "UNDEFINED";
            }
        }

        public void Set_iAllUserLines(Asn1Integer value)
        {
            SetElement(1, value);
        }

        public void Set_u8sSingleLineURI(Asn1UTF8String value)
        {
            SetElement(2, value);
        }

        /* Coding/decoding methods */
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
        {
            /* Decode tag and length */
            Asn1Tag lookaheadTag = new Asn1Tag();
        
            // The tag and length are consumed here, so each alternative is decoded with
            // explicitTagging false and the length just read.
            buffer.Mark();
            int elemLen = buffer.DecodeTagAndLength(lookaheadTag);

            // (128, 0, 0) is the context-specific primitive tag [0]. For example, a [0] tag with
            // length 1 sets choice 1 and decodes one content byte as an Asn1Integer.
            if (lookaheadTag.Equals(128, 0, 0))
            {
                Asn1Integer asnType = new Asn1Integer();
                SetElement(1, asnType);
                // element is the object just stored by SetElement, so decoding fills in the stored
                // value itself.
                element.Decode(buffer, false, elemLen);
            }
            else if (lookaheadTag.Equals(128, 0, 1))
            {
                Asn1UTF8String asnType = new Asn1UTF8String();
                SetElement(2, asnType);
                element.Decode(buffer, false, elemLen);
 
            }
            else
            {
                /* Unrecognized tag.  We can't use the decoder skip methods
                 * here since we're dealing with a CHOICE. */
                throw new Asn1InvalidChoiceOptionException (buffer, lookaheadTag);
            }
        } /* _decode */

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
        {
            int totEncodedLen = 0;
            int encodedLen;

            // Each branch writes the content without its universal tag, then prefixes the context
            // tag and the content length. The return value is the sum of both.
            switch (choiceID) {

            case _IALLUSERLINES:
                Asn1Integer cast_iAllUserLines = (Asn1Integer)GetElement ();
                encodedLen = cast_iAllUserLines.Encode (buffer, false);
                totEncodedLen += encodedLen;
                totEncodedLen += buffer.EncodeTagAndLength (128
                                                , 0, 0, encodedLen);
                break;

            case _U8SSINGLELINEURI:
                Asn1UTF8String cast_u8sSingleLineURI = (Asn1UTF8String)GetElement ();
                encodedLen = cast_u8sSingleLineURI.Encode (buffer, false);
                totEncodedLen += encodedLen;
                totEncodedLen += buffer.EncodeTagAndLength (128
                                                , 0, 1, encodedLen);
                break;

            default:
                // Reached when no alternative has been set, or when an unknown ID was passed to
                // the constructor.
                throw new Asn1InvalidChoiceOptionException ();
            }
            return totEncodedLen;
        } /* _encode */

        /* Print method */
        public override void Print (System.IO.TextWriter _out, String _varName, int _level) 
        {
            this.Indent(_out, _level);

            _out.WriteLine(_varName + " {");

            // Only the braces are printed when no element is set.
            if (element != null)
                element.Print(_out, ElemName, _level + 1);
      
            this.Indent(_out, _level);
            _out.WriteLine("}");
        }
    } // Asn1Choice class
} // namespace
