/*
 * Models a BER SEQUENCE that has no fields of its own and only carries whatever extension elements
 * turn up inside it. Decode resets the object through Init, reads the outer tag when explicit
 * tagging is asked for, and keeps any contents in extElem1. Encode writes extElem1 back and then
 * the SEQUENCE header, and Print dumps the object as indented text.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnMgmtVoiceServicesRemoveDeviceFromUserResult : Asn1Type
    {
        /// <summary>
        /// Holds every element found in the SEQUENCE contents; it stays null when the contents are
        /// empty, and then Encode writes no contents at all.
        /// </summary>
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtVoiceServicesRemoveDeviceFromUserResult() 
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

            if (!context.Expired())
            {
                // Each DecodeComponent call takes one more element, until the context reports that
                // the SEQUENCE contents are used up.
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
                int encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }// SEQUENCE field: extElem1
                    
            // With no extension, an explicit encoding returns 2: one tag byte plus a zero length
            // byte for the empty contents.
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
    }// AsnMgmtVoiceServicesRemoveDeviceFromUserResult.cs

}
