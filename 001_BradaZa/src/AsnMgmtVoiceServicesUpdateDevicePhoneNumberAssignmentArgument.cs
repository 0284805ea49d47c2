/*
 * Wraps a single required AsnVoiceServicesDeviceBralatro value, with optional extension elements,
 * as a BER SEQUENCE. Decode clears state through Init, demands the value as the first element,
 * refuses a second SEQUENCE-tagged element, and keeps other leftovers in extElem1. Encode writes
 * the extensions first, then the value, then the header, since the encode buffer is filled from
 * the back.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{    
    public class AsnMgmtVoiceServicesUpdateDevicePhoneNumberAssignmentArgument : Asn1Type
    {
        /// <summary>
        /// Required when decoding: a message without it fails with a missing-required error.
        /// </summary>
        public AsnVoiceServicesDeviceBralatro asnDvcBralatro = null;
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtVoiceServicesUpdateDevicePhoneNumberAssignmentArgument() 
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }   

        public AsnMgmtVoiceServicesUpdateDevicePhoneNumberAssignmentArgument (AsnVoiceServicesDeviceBralatro asnDvcBralatro_)
        {
            asnDvcBralatro = asnDvcBralatro_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        
        public void Init()
        {
            asnDvcBralatro = null;
            extElem1 = null;
        }
        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int tlvByteCount = explicitTagging ? 
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init(); 
            
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
            IntHolder lenHolder = new IntHolder();

            // Tag class 0, form 32, number 16 is the universal constructed SEQUENCE tag, which the
            // value must carry as the first element.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))                
            {
                asnDvcBralatro = new AsnVoiceServicesDeviceBralatro();
                asnDvcBralatro.Decode(buffer, true, lenHolder.mValue);
            } 
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            } // SEQUENCE field: asnDvcBralatro

            if (!context.Expired())
            {
                // A SEQUENCE tag after the value would be a repeat of it; any other tag is kept as
                // an unknown extension.
                Asn1Tag msgTag64 = buffer.PeekTag();
                if (msgTag64.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }

                for (extElem1 = new Asn1OpenExt(); ! context.Expired(); )
                    extElem1.DecodeComponent(buffer);
            }
            else
            {
                extElem1 = null;
            }

            // Needed when the outer header used indefinite length; without it the marker would
            // stay in the buffer for the caller to misread.
            if (explicitTagging && tlvByteCount == Asn1ValueLength.INDEFINITE) 
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(
            Asn1BerEncodeBuffer buffer, 
            bool explicitTagging)
        {
            // Returns the byte count written. For instance, a 12-byte value with no extensions and
            // explicit tagging gives 12 plus a 2-byte SEQUENCE header, 14.
            int totalEncodedLen = 0;
            int encodedLen = 0;
      
            if (extElem1 != null)
            {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
                
            }// SEQUENCE field: extElem1
                    
            // There is no null check, so asnDvcBralatro must be assigned before encoding.
            encodedLen = asnDvcBralatro.Encode(buffer, true);

            totalEncodedLen += encodedLen;
                    
            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(
                        Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }  

        /// <summary>
        /// Skips null fields, so printing an object built with the default constructor shows only
        /// the braces.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (asnDvcBralatro != null) asnDvcBralatro.Print(_out, "asnDvcBralatro", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
           
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }//AsnMgmtVoiceServicesUpdateDevicePhoneNumberAssignmentArgument.cs

}
