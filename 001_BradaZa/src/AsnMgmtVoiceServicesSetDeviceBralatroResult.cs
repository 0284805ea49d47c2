/*
 * Decodes, encodes and prints a BER SEQUENCE whose only content is a set of unknown extension
 * elements. Decode calls Init first so that a reused object drops its old state, then stores
 * anything inside the SEQUENCE in extElem1. Encode writes those elements and, when asked, a
 * SEQUENCE tag and length around them.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnMgmtVoiceServicesSetDeviceBralatroResult : Asn1Type
    {
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtVoiceServicesSetDeviceBralatroResult() 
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

            // Empty contents leave extElem1 null; otherwise every remaining element is read into
            // one Asn1OpenExt until the context reports the contents used up.
            if (!context.Expired())
            {
                for (extElem1 = new Asn1OpenExt(); ! context.Expired(); )
                    extElem1.DecodeComponent(buffer);
            }
            else
            {
                extElem1 = null;
            }

            // Only the explicit, indefinite-length case needs the end-of-contents marker read
            // here; with implicit tagging the caller owns the header and its terminator.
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
                int encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }// SEQUENCE field: extElem1
                    
            // For an empty result the header has length 0, so an explicit encoding totals 2 bytes.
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
    }// AsnMgmtVoiceServicesSetDeviceBralatroResult.cs

}
