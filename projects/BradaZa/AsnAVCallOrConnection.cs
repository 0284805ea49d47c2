/*
 * Models a two-way CHOICE that identifies a call either by a UTF8 call ID under context tag [0] or
 * by an AsnAVCallAndConnectionID under constructed context tag [1]. SetElement records the chosen
 * option number together with its value. Decode picks the option from the tag it reads, and Encode
 * switches on choiceID to write the matching tag. ElemName maps choiceID to the field name that
 * Print shows.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnAVCallOrConnection : Asn1Choice
    {

        public AsnAVCallOrConnection()
        {
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        public AsnAVCallOrConnection(byte choiceId_, Asn1Type element_)
        {
            SetElement(choiceId_, element_);
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// Choice Option identifiers
        public const byte _U8SCALLID = 1;
        /// <summary>
        /// These option numbers are stored in choiceID. They differ from the wire tag numbers,
        /// which are 0 and 1.
        /// </summary>
        public const byte _CONNECTIONID = 2;

        public override String ElemName
        {
            get
            {
                switch (choiceID)
                {
                    case _U8SCALLID:
                        return "u8sCallID";
                    case _CONNECTIONID:
                        return "connectionID";
                    default:
                        return "UNDEFINED";
                }
            }
        }

        public void Set_u8sCallID(Asn1UTF8String value)
        {
            SetElement(_U8SCALLID, value);
        }

        public void Set_connectionID(AsnAVCallAndConnectionID value)
        {
            SetElement(_CONNECTIONID, value);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer,
                                     System.Boolean explicitTagging,
                                     int implicitLength)
        {

            int totalLength = implicitLength;

            Asn1Tag choiceTag = new Asn1Tag();
            buffer.Mark();

            // Reads the option's tag and length in one step. choiceTag receives the class, form
            // and number, and len receives the content length, which may be Indefinite.
            int len = buffer.DecodeTagAndLength(choiceTag);

            // Class 128 is context-specific and form 0 is primitive, so [0] selects u8sCallID. The
            // string is decoded implicitly with len, since [0] replaces its own UTF8String tag.
            if (choiceTag.Equals((short)128, (short)0, 0))
            {

                Asn1UTF8String field_u8sCallID = new Asn1UTF8String();
                SetElement(_U8SCALLID, field_u8sCallID);

                element.Decode(buffer, false, len);
            }
            else if (choiceTag.Equals((short)128, (short)32, 1))
            {

                // Form 32 marks a constructed encoding. [1] carries the AsnAVCallAndConnectionID
                // SEQUENCE implicitly, so an indefinite length needs its end-of-contents marker
                // consumed here.
                AsnAVCallAndConnectionID field_connectionID = new AsnAVCallAndConnectionID();
                SetElement(_CONNECTIONID, field_connectionID);

                element.Decode(buffer, false, len);

                if (len == Asn1Type.Indefinite)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }
            else
            {
                // Any other tag is not an option of this CHOICE.
                throw new Asn1InvalidChoiceOptionException(buffer, choiceTag);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer,
                           bool explicitTagging)
        {
            int totalLength = 0;

            int encodeLength;

            // Each option encodes its value untagged and then writes its context tag in front,
            // using the value's length. An unset or unknown choiceID throws.
            switch (choiceID)
            {
                case _U8SCALLID:
                    {
                        Asn1UTF8String field_u8sCallID =
                                (Asn1UTF8String)GetElement();

                        encodeLength = field_u8sCallID.Encode(buffer, false);
                        totalLength += encodeLength;

                        totalLength +=
                            buffer.EncodeTagAndLength((short)128, (short)0, 0, encodeLength);
                    }
                    break;

                case _CONNECTIONID:
                    {
                        AsnAVCallAndConnectionID field_connectionID =
                                (AsnAVCallAndConnectionID)GetElement();

                        encodeLength = field_connectionID.Encode(buffer, false);
                        totalLength += encodeLength;

                        totalLength +=
                            buffer.EncodeTagAndLength((short)128, (short)32, 1, encodeLength);
                    }
                    break;

                default:
                    throw new Asn1InvalidChoiceOptionException();
            }

            return totalLength;
        }

        public override void Print(
            System.IO.TextWriter _out,
            System.String _varName, int _level)
        {
            // Prints the chosen value under its option name; when no option is set, nothing is
            // printed between the braces.
            Indent(_out, _level); _out.WriteLine(_varName + " {");

            if (element != null)
            {
                element.Print(_out, ElemName, _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
