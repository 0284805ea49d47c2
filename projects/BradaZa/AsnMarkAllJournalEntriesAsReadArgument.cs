/*
 * Represents a request argument with no fields of its own, an empty extensible BER SEQUENCE.
 * Decode treats any content as extension elements and keeps them in extElem1, leaving it null when
 * the content is empty. Encode writes those extensions, if any, and adds the SEQUENCE header only
 * when explicitly tagged. An instance that was never decoded and is encoded with explicit tagging
 * produces just the tag and a zero length, two bytes.
 */
using System.Runtime.InteropServices;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
[ComVisible(false)]
public class AsnMarkAllJournalEntriesAsReadArgument :  Asn1Type {

		private const int IndefiniteLength = -9999;

		public Asn1OpenExt extElem1;

        public AsnMarkAllJournalEntriesAsReadArgument() {
            this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);		
        }

        public void Init() {
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int content_length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext subBuffer = new Asn1BerDecodeContext(buffer, content_length);
            IntHolder elemLen  =new IntHolder();
            // With no root fields there is no out-of-order check, so every element present is kept
            // as an extension.
            if (! subBuffer.Expired()) {
                extElem1 =new Asn1OpenExt();
                while (false == subBuffer.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else { extElem1=null; };

            // An explicitly tagged sequence in indefinite form ends with an end-of-contents marker
            // that must be consumed here.
            if (explicitTagging && (content_length == IndefiniteLength)) { 
                MatchTag(buffer, Asn1Tag.EOC); 
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLen = 0; int encodedLen;
            if (extElem1 != null) {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen =totalEncodedLen + encodedLen;
            }

            if (explicitTagging) {
                totalEncodedLen =totalEncodedLen + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }
            return totalEncodedLen;
        }

        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level+1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }

}

}
