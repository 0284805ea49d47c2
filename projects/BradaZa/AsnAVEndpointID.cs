/*
 * Represents a BER CHOICE between a UTF-8 endpoint string and an AsnAVLogEndpointID, picked by
 * context tag [0] or [1]. Decode reads one tag and length, creates the matching element and
 * decodes its content with implicit tagging. Encode does the reverse for whichever option choiceID
 * names, and ElemName gives the label that Print shows.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{


    public  class AsnAVEndpointID : Asn1Choice
    {
        /// <summary>
        /// Choice ids stored in choiceID; any other value makes Encode throw and ElemName return
        /// UNDEFINED.
        /// </summary>
        public const byte _U8SENDPOINTID = 1;
        public const byte _LOGENDPOINTID = 2;
        public AsnAVEndpointID()
        { SetKey(_UC_Server_Access_Protocol_AVValues._rtkey); }
        public AsnAVEndpointID
        (
          byte choiceId_,
          Asn1Type element_
        )
        {
            SetElement (choiceId_, element_);
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        public override String ElemName
        {
            get
            {
                switch(choiceID)
                {
                case _U8SENDPOINTID:
                    return "u8sEndpointID";
                case _LOGENDPOINTID:
                    return "logEndpointID";
                default:
                    return "UNDEFINED";
                }
            }
        }

        
        public void Set_u8sEndpointID(Asn1UTF8String value)
        {
            SetElement (_U8SENDPOINTID, value);
        }
        
        public void Set_logEndpointID(AsnAVLogEndpointID value)
        {
            SetElement (_LOGENDPOINTID, value);
        }
        

        public override void Decode 
        (
          Asn1BerDecodeBuffer buffer,
          bool explicitTagging,
          int implicitLength
        )
        {
          int length = implicitLength;

          Asn1Tag tag = new Asn1Tag ();
          buffer.Mark ();
          int elemLen = buffer.DecodeTagAndLength (tag);

          // 0x80 with form 0 is the context-specific primitive tag [0] (byte 0x80), the string
          // option; 0x80 with form 32 and number 1 is the constructed tag [1] (byte 0xA1), the
          // sequence option.
          if (tag.Equals (0x80, 0, 0)) {
            Asn1UTF8String tmp0 = new Asn1UTF8String();
            SetElement (_U8SENDPOINTID, tmp0);
            // The content is decoded with explicitTagging false because the context tag already
            // read stands in place of the UTF8String tag; elemLen gives its length.
            element.Decode (buffer, false, elemLen);
          }
          else if (tag.Equals (0x80, 32, 1)) {
            AsnAVLogEndpointID tmp1 = new AsnAVLogEndpointID();
            SetElement (_LOGENDPOINTID, tmp1);
            element.Decode (buffer, false, elemLen);
            // Under BER only the constructed option can use indefinite length, so only this branch
            // reads a closing end-of-contents marker.
            if (elemLen == Asn1Type.INDEFINITE_LENGTH) 
              MatchTag (buffer, Asn1Tag.EOC);
          }
          else {
            // Any other tag is not one of the two options.
            throw new Asn1InvalidChoiceOptionException (buffer, tag);
          }
        }

        public override int Encode
        (
          Asn1BerEncodeBuffer buffer,
          bool explicitTagging
        )
        {
          int totalBytes = 0, encodedBytes;


          switch (choiceID)
          {
            case _U8SENDPOINTID:
            {
                Asn1UTF8String temp0 = (Asn1UTF8String) GetElement ();
                // The content comes first, then the context tag and length in front of it.
                // Example: a 12-byte string gives 12 + 2 = 14 bytes.
                encodedBytes = temp0.Encode (buffer, false);
                totalBytes += encodedBytes;
                totalBytes += buffer.EncodeTagAndLength (0x80, 0, 0, encodedBytes);
                break;
            }  
            case _LOGENDPOINTID:
            {
                AsnAVLogEndpointID temp1 = (AsnAVLogEndpointID) GetElement ();
                encodedBytes = temp1.Encode (buffer, false);
                totalBytes += encodedBytes;
                totalBytes += buffer.EncodeTagAndLength (0x80, 32, 1, encodedBytes);
                break;
            }  
            default:
              // An unset or unknown choiceID cannot be encoded.
              throw new Asn1InvalidChoiceOptionException ();
          }

          return totalBytes;
        }


        public  override void Print (TextWriter _out, String _varName, int _level)
        {
          Indent (_out, _level);
          _out.WriteLine (_varName + " {");

          if (element != null) 
          {
              this.element.Print (_out, ElemName, _level+1);
          }

          Indent (_out, _level); _out.WriteLine ("}");
        }

    }
}
