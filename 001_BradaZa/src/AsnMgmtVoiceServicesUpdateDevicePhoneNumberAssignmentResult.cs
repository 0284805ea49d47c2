/*
 * Handles an empty BER SEQUENCE reply that may still carry unknown extension elements, which are
 * kept in extElem1. Decode clears the object through Init and reads the optional header and the
 * contents. Encode writes any kept elements unchanged and then the header, and Print shows the
 * object as indented text.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{    
    public class AsnMgmtVoiceServicesUpdateDevicePhoneNumberAssignmentResult : Asn1Type
    {
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtVoiceServicesUpdateDevicePhoneNumberAssignmentResult() 
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }   
        
        public void Init()
        {
            extElem1 = null;
        }
        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int tlvByteCount = explicitTagging ? 
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init(); 
            
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
            IntHolder lenHolder = new IntHolder();

            // An empty SEQUENCE leaves extElem1 null; any contents, whatever their tags, are
            // gathered into it one DecodeComponent call at a time.
            if (!context.Expired())
            {
                for (extElem1 = new Asn1OpenExt(); ! context.Expired(); )
                    extElem1.DecodeComponent(buffer);
            }
            else
            {
                extElem1 = null;
            }

            if (explicitTagging && tlvByteCount == Asn1ValueLength.INDEFINITE) 
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(
            Asn1BerEncodeBuffer buffer, 
            bool explicitTagging)
        {
            int totalEncodedLen = 0;

            if (extElem1 != null)
            {
                // Written with explicitTagging false, so no extra header is put around the kept
                // elements.
                int encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }// SEQUENCE field: extElem1
                    
            // When the caller supplies the header through implicit tagging, this step is skipped
            // and only the content length is returned.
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

            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
           
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }// AsnMgmtVoiceServicesUpdateDevicePhoneNumberAssignmentResult.cs
}
