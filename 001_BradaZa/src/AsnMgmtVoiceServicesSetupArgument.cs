/*
 * Represents a setup request as a BER SEQUENCE: a required list of UTF-8 phone numbers, then three
 * optional booleans tagged [0], [1] and [2], plus any extension elements. Constructors fill the
 * list alone, or the list with three booleans given either as Asn1Boolean objects or as plain bool
 * values that get wrapped. Decode resets through Init, reads the fields in order, rejects known
 * tags that show up again after them, and collects the rest into extElem1. Encode walks the same
 * fields in reverse, because each tag and length is written after its content.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{    
    public class AsnMgmtVoiceServicesSetupArgument : Asn1Type
    {
        public UTF8StringList u8slistPhoneNumbers = null;
        /// <summary>
        /// Each of the three booleans is null when absent, and Encode and Print skip null ones, so
        /// null means the element is left out, not false.
        /// </summary>
        public Asn1Boolean bSetupActivatesVoiceServices = null;
        public Asn1Boolean bSetupActivatesProCall = null;
        public Asn1Boolean bSetupActivatesSoftphone = null;
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtVoiceServicesSetupArgument() 
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }   

        public AsnMgmtVoiceServicesSetupArgument (UTF8StringList u8slistPhoneNumbers_, Asn1Boolean bSetupActivatesVoiceServices_, Asn1Boolean bSetupActivatesProCall_, Asn1Boolean bSetupActivatesSoftphone_)
        {
            u8slistPhoneNumbers = u8slistPhoneNumbers_;
            bSetupActivatesVoiceServices = bSetupActivatesVoiceServices_;
            bSetupActivatesProCall = bSetupActivatesProCall_;
            bSetupActivatesSoftphone = bSetupActivatesSoftphone_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Leaves all three booleans null, so they are left out when encoded.
        /// </summary>
        public AsnMgmtVoiceServicesSetupArgument(UTF8StringList u8slistPhoneNumbers_)
        {
            u8slistPhoneNumbers = u8slistPhoneNumbers_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps each bool in a new Asn1Boolean, so all three flags are present in the encoding
        /// even when false.
        /// </summary>
        public AsnMgmtVoiceServicesSetupArgument (UTF8StringList u8slistPhoneNumbers_, bool bSetupActivatesVoiceServices_, bool bSetupActivatesProCall_, bool bSetupActivatesSoftphone_)
        {
            u8slistPhoneNumbers = u8slistPhoneNumbers_;
            bSetupActivatesVoiceServices = new Asn1Boolean(bSetupActivatesVoiceServices_);
            bSetupActivatesProCall = new Asn1Boolean(bSetupActivatesProCall_);
            bSetupActivatesSoftphone = new Asn1Boolean(bSetupActivatesSoftphone_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
        }
        
        public void Init()
        {
            u8slistPhoneNumbers = null;
            bSetupActivatesVoiceServices = null;
            bSetupActivatesProCall = null;
            bSetupActivatesSoftphone = null;
            extElem1 = null;
        }
        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int tlvByteCount = explicitTagging ? 
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init(); 
            
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
            IntHolder lenHolder = new IntHolder();

            // The phone list must come first, under the universal constructed SEQUENCE tag (class
            // 0, form 32, number 16); anything else stops decoding with a missing-required error.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))                
            {
                u8slistPhoneNumbers = new UTF8StringList();
                u8slistPhoneNumbers.Decode(buffer, true, lenHolder.mValue);
            } 
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            } // SEQUENCE field: u8slistPhoneNumbers

            // Class 128 is context-specific and form 0 is primitive, so this is the implicit tag
            // [0]. Its content is the boolean value itself, decoded without its own tag using the
            // length just read. A missing [0] simply leaves the field null.
            if (context.MatchElemTag(128, 0, 0, lenHolder, true))                
            {
                bSetupActivatesVoiceServices = new Asn1Boolean();
                bSetupActivatesVoiceServices.Decode(buffer, false, lenHolder.mValue);                
            } // SEQUENCE field: bSetupActivatesVoiceServices

            // The optional tags are tried once each, in the order [0], [1], [2]. An input such as
            // [1] followed by [0] matches [1] here and leaves [0] for the order check below.
            if (context.MatchElemTag(128, 0, 1, lenHolder, true))                
            {
                bSetupActivatesProCall = new Asn1Boolean();
                bSetupActivatesProCall.Decode(buffer, false, lenHolder.mValue);                
            } // SEQUENCE field: bSetupActivatesProCall

            if (context.MatchElemTag(128, 0, 2, lenHolder, true))                
            {
                bSetupActivatesSoftphone = new Asn1Boolean();
                bSetupActivatesSoftphone.Decode(buffer, false, lenHolder.mValue);                
            } // SEQUENCE field: bSetupActivatesSoftphone

            if (!context.Expired())
            {
                Asn1Tag msgTag64 = buffer.PeekTag();
                // Any known tag still present after the fields means one was repeated or out of
                // order, so it is an error; other tags are treated as extensions.
                if (msgTag64.Equals(0, 32, 16)
                    || msgTag64.Equals(128, 0, 0)
                    || msgTag64.Equals(128, 0, 1)
                    || msgTag64.Equals(128, 0, 2))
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

            if (explicitTagging && tlvByteCount == Asn1ValueLength.INDEFINITE) 
                MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode(
            Asn1BerEncodeBuffer buffer, 
            bool explicitTagging)
        {
            // For example, take a phone list that encodes to 10 bytes with only
            // bSetupActivatesVoiceServices set. The boolean gives 1 content byte plus 2 for the
            // [0] tag and short length, 13 in all, and explicit tagging adds a 2-byte SEQUENCE
            // header for a return of 15.
            int totalEncodedLen = 0;
            int encodedLen = 0;
      
            if (extElem1 != null)
            {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
                
            }// SEQUENCE field: extElem1
                    
            // The use of 'if'(s) below suggests that one or more 
            // of the fields are OPTIONAL.
            if (bSetupActivatesSoftphone != null)
            {
                // Encoded without its own BOOLEAN tag and then prefixed with [2]; encodedLen is
                // the length written in that prefix.
                encodedLen = bSetupActivatesSoftphone.Encode(buffer, false);
                totalEncodedLen += encodedLen;
                totalEncodedLen += buffer.EncodeTagAndLength(128, 0, 2, encodedLen);
            
            }// SEQUENCE field: bSetupActivatesSoftphone

            if (bSetupActivatesProCall != null)
            {
                encodedLen = bSetupActivatesProCall.Encode(buffer, false);
                totalEncodedLen += encodedLen;
                totalEncodedLen += buffer.EncodeTagAndLength(128, 0, 1, encodedLen);
            
            }// SEQUENCE field: bSetupActivatesProCall

            if (bSetupActivatesVoiceServices != null)
            {
                encodedLen = bSetupActivatesVoiceServices.Encode(buffer, false);
                totalEncodedLen += encodedLen;
                totalEncodedLen += buffer.EncodeTagAndLength(128, 0, 0, encodedLen);
            
            }// SEQUENCE field: bSetupActivatesVoiceServices
                    
            // The list is written last because it comes first in the SEQUENCE. It has no null
            // check, so it must be set before Encode.
            encodedLen = u8slistPhoneNumbers.Encode(buffer, true);

            totalEncodedLen += encodedLen;
                    
            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(
                        Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }  

        /// <summary>
        /// Prints the present fields one level deeper, in declaration order; absent ones are left
        /// out.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8slistPhoneNumbers != null) u8slistPhoneNumbers.Print(_out, "u8slistPhoneNumbers", _level + 1);
            if (bSetupActivatesVoiceServices != null) bSetupActivatesVoiceServices.Print(_out, "bSetupActivatesVoiceServices", _level + 1);
            if (bSetupActivatesProCall != null) bSetupActivatesProCall.Print(_out, "bSetupActivatesProCall", _level + 1);
            if (bSetupActivatesSoftphone != null) bSetupActivatesSoftphone.Print(_out, "bSetupActivatesSoftphone", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
           
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }//AsnMgmtVoiceServicesSetupArgument.cs

}
