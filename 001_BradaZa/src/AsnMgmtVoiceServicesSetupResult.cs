/*
 * Represents a setup reply as a BER SEQUENCE holding a required list u8slistActivatedUsers, an
 * optional list u8slistFailedUsersNoLicense under tag [0], and any extension elements. Decode
 * resets through Init, reads the two lists in order, refuses repeated known tags, and keeps other
 * trailing elements in extElem1. Encode writes the same parts back from last to first, ahead of
 * the SEQUENCE header.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{    
    public class AsnMgmtVoiceServicesSetupResult : Asn1Type
    {
        public UTF8StringList u8slistActivatedUsers = null;
        public UTF8StringList u8slistFailedUsersNoLicense = null;
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtVoiceServicesSetupResult() 
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }   

        public AsnMgmtVoiceServicesSetupResult (UTF8StringList u8slistActivatedUsers_, UTF8StringList u8slistFailedUsersNoLicense_)
        {
            u8slistActivatedUsers = u8slistActivatedUsers_;
            u8slistFailedUsersNoLicense = u8slistFailedUsersNoLicense_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        
        /// <summary>
        /// Leaves u8slistFailedUsersNoLicense null, so it is left out of the encoding.
        /// </summary>
        public AsnMgmtVoiceServicesSetupResult (UTF8StringList u8slistActivatedUsers_)
        {
            u8slistActivatedUsers = u8slistActivatedUsers_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        public void Init()
        {
            u8slistActivatedUsers = null;
            u8slistFailedUsersNoLicense = null;
            extElem1 = null;
        }
        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int tlvByteCount = explicitTagging ? 
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init(); 
            
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
            IntHolder lenHolder = new IntHolder();

            if (context.MatchElemTag(0, 32, 16, lenHolder, false))                
            {
                u8slistActivatedUsers = new UTF8StringList();
                u8slistActivatedUsers.Decode(buffer, true, lenHolder.mValue);
            } 
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            } // SEQUENCE field: u8slistActivatedUsers

            // Class 128 with form 32 is a constructed context tag [0] that replaces the list's own
            // SEQUENCE tag, so the list is decoded with implicit tagging and the length read here.
            if (context.MatchElemTag(128, 32, 0, lenHolder, true))                
            {
                u8slistFailedUsersNoLicense = new UTF8StringList();
                u8slistFailedUsersNoLicense.Decode(buffer, false, lenHolder.mValue);
                // The list never sees a header of its own, so the end-of-contents marker of an
                // indefinite [0] must be read here; otherwise the marker would be left to be read
                // as the next element.
                if (lenHolder.mValue == Asn1ValueLength.INDEFINITE) 
                    MatchTag(buffer, Asn1Tag.EOC);
            }// SEQUENCE field: u8slistFailedUsersNoLicense

            if (!context.Expired())
            {
                Asn1Tag msgTag64 = buffer.PeekTag();
                // Only these two tags belong to known fields, so seeing one again after them means
                // a repeat or a bad order.
                if (msgTag64.Equals(0, 32, 16)
                    || msgTag64.Equals(128, 32, 0))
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
            int totalEncodedLen = 0;
            int encodedLen = 0;
      
            if (extElem1 != null)
            {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
                
            }// SEQUENCE field: extElem1
                    
            // The use of 'if'(s) below suggests that one or more 
            // of the fields are OPTIONAL.
            if (u8slistFailedUsersNoLicense != null)
            {
                // Written with implicit tagging and then wrapped in a constructed [0]. For
                // example, a list with 6 content bytes gets a 2-byte header, adding 8 to the
                // total.
                encodedLen = u8slistFailedUsersNoLicense.Encode(buffer, false);
                totalEncodedLen += encodedLen;
                totalEncodedLen += buffer.EncodeTagAndLength(128, 32, 0, encodedLen);
            
            }// SEQUENCE field: u8slistFailedUsersNoLicense
                    
            // u8slistActivatedUsers has no null check, so even a reply with no activated users
            // needs a list object before Encode.
            encodedLen = u8slistActivatedUsers.Encode(buffer, true);

            totalEncodedLen += encodedLen;
                    
            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(
                        Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }  

        /// <summary>
        /// Both lists are printed only when present, each one level deeper than the braces.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8slistActivatedUsers != null) u8slistActivatedUsers.Print(_out, "u8slistActivatedUsers", _level + 1);
            if (u8slistFailedUsersNoLicense != null) u8slistFailedUsersNoLicense.Print(_out, "u8slistFailedUsersNoLicense", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
           
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }//AsnMgmtVoiceServicesSetupResult.cs

}
