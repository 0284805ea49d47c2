/*
 * Wraps an enumerated integer for the conversation kind and adds the four known values as
 * constants and text labels. Decoding is left entirely to the base type, and encoding adds the
 * outer tag only when explicit tagging is requested.
 */
#pragma warning disable 108
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    // Type:   ConversationType
    public class AsnConversationType : Asn1Enumerated {
        public AsnConversationType(): 
            base() {
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
               
        public AsnConversationType(int value_) : 
            base(value_) {
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        public const int one_to_one = 1;
        public const int multi_user = 2;
        public const int static_chatroom = 3;
        public const int public_chatroom = 4;

        /**
         * Overrides Asn1Type.Decode method.
         */
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /**
         * Overrides Asn1Type.Encode method.
         */
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            // The value is encoded bare first, and _TAG with its length is prepended only when
            // explicitTagging is set. Callers that apply their own context tag pass false.
            int encodeLen = base.Encode(buffer, false);
            if (explicitTagging) {
                encodeLen += buffer.EncodeTagAndLength(_TAG, encodeLen);
            }
            return encodeLen;
        }

        /**
         * String representation, ie. label, of this enumerated value.
         * Overrides ToString method.
         */
        public override string ToString() {
            // Values outside 1 to 4, including 0, map to UNDEFINED instead of throwing, so a
            // decoded unknown value still prints; 3 gives static_chatroom.
            switch(mValue) {
                case one_to_one: return "one_to_one";
                case multi_user: return "multi_user";
                case static_chatroom: return "static_chatroom";
                case public_chatroom: return "public_chatroom";
                default:
                    return "UNDEFINED";
                }
            }
            
        /**
         * Print debug information about this Asn1Enumerated element
         */
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            // Prints a single "name = label" line with no braces.
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + this.ToString());
        }
    } // End of generated class AsnConversationType

}
