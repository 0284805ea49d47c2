/*
 * Defines an ENUMERATED status with four named values, 1 to 4, and leaves the actual encoding and
 * decoding to the runtime's Asn1Enumerated base. Encode writes the bare value first and adds the
 * type's _TAG header only when explicit tagging is requested. ToString and Print give the
 * constant's name for readable output.
 */
namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public class AsnChatMessageStatus : Asn1Enumerated {
        
        public const int eRead = 1;
        
        public const int eUnread = 2;
        
        public const  int eDeleted = 3;
        
        public const  int eUndeleted = 4;

        public AsnChatMessageStatus() {
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Stores any int through the base class; values outside 1 to 4 are not rejected here.
        /// </summary>
        public AsnChatMessageStatus(int value_) 
                    : 
                base(value_) {
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            // The base writes the value without its tag, so the header added below is the only tag
            // this type emits.
            int totalLength = base.Encode(buffer, false);
            if (explicitTagging)
                totalLength = totalLength + buffer.EncodeTagAndLength(_TAG, totalLength);
            return totalLength;
        }

        public override string ToString() {
            // Any value without a named constant, such as 0 or 5, prints as UNDEFINED instead of
            // throwing.
            switch(this.mValue) {
            case eRead:
                return "eRead";
            case eUnread:
                return "eUnread";
            case eDeleted:
                return "eDeleted";
            case eUndeleted:
                return "eUndeleted";
            default:
                return "UNDEFINED";
            }
        }

        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + this.ToString());
        }
    }
}
