/*
 * Carries one required device list plus optional extension elements as a BER SEQUENCE, with
 * decoding, encoding and printing. Decode clears the fields through Init, requires the list as the
 * first element, rejects a second list-shaped element, and gathers anything else into extElem1.
 * Encode works in reverse, extension first and list second, because the tag and length that wrap
 * content are written after it, so the buffer grows from the end toward the front.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{    
    public class AsnMgmtVoiceServicesSetDeviceBralatroArgument : Asn1Type
    {
        public AsnVoiceServicesDeviceBralatroList lstDeviceBralatro = null;
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtVoiceServicesSetDeviceBralatroArgument() 
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }   

        public AsnMgmtVoiceServicesSetDeviceBralatroArgument (AsnVoiceServicesDeviceBralatroList lstDeviceBralatro_)
        {
            lstDeviceBralatro = lstDeviceBralatro_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        
        public void Init()
        {
            lstDeviceBralatro = null;
            extElem1 = null;
        }
        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int tlvByteCount = explicitTagging ? 
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init(); 
            
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
            IntHolder lenHolder = new IntHolder();

            // The first element must carry the universal constructed SEQUENCE tag (class 0, form
            // 32, number 16); without it, decoding stops with a missing-required error.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))                
            {
                lstDeviceBralatro = new AsnVoiceServicesDeviceBralatroList();
                lstDeviceBralatro.Decode(buffer, true, lenHolder.mValue);
            } 
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            } // SEQUENCE field: lstDeviceBralatro

            if (!context.Expired())
            {
                // A second SEQUENCE-tagged element here would be the list again, out of order or
                // repeated, so it is refused rather than kept as an extension.
                Asn1Tag msgTag64 = buffer.PeekTag();
                if (msgTag64.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();;
                }

                for (extElem1 = new Asn1OpenExt(); ! context.Expired(); )
                    extElem1.DecodeComponent(buffer);
            }
            else
            {
                extElem1 = null;
            }

            // An explicit header with indefinite length ends with an end-of-contents marker, which
            // must be consumed so the caller resumes after it.
            if (explicitTagging && tlvByteCount == Asn1ValueLength.INDEFINITE) 
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(
            Asn1BerEncodeBuffer buffer, 
            bool explicitTagging)
        {
            int totalEncodedLen = 0;
            int encodedLen = 0;
      
            if (extElem1 != null)
            {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
                
            }// SEQUENCE field: extElem1
                    
            // lstDeviceBralatro has no null check, so it must be set before Encode, either through
            // the second constructor or directly.
            encodedLen = lstDeviceBralatro.Encode(buffer, true);

            totalEncodedLen += encodedLen;
                    
            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(
                        Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }  

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (lstDeviceBralatro != null) lstDeviceBralatro.Print(_out, "lstDeviceBralatro", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
           
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }//AsnMgmtVoiceServicesSetDeviceBralatroArgument.cs

}
