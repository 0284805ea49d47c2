/*
 * Holds the reply to marking all journal entries as read: a required INTEGER result plus any
 * extension elements, encoded as an extensible BER SEQUENCE. Decode requires the INTEGER first,
 * rejects a second INTEGER among the trailing elements as out of order, and keeps everything else
 * in extElem1. Encode writes the extensions before iResult, so that in the back-to-front buffer
 * iResult still comes first on the wire.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
[ComVisible(false)]
public class AsnMarkAllJournalEntriesAsReadResult :  Asn1Type {

		private const int IndefiniteLength = -9999;

		public Asn1Integer  iResult;
		public Asn1OpenExt extElem1;

        public AsnMarkAllJournalEntriesAsReadResult() {
            this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);		
        }

        public AsnMarkAllJournalEntriesAsReadResult(Asn1Integer iResult_) {
            this.iResult = iResult_;
            this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        public AsnMarkAllJournalEntriesAsReadResult(Int64 iResult_) {
            this.iResult = new Asn1Integer(iResult_);
            this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        /// <summary>
        /// Clears both fields so a decode never keeps values from an earlier one.
        /// </summary>
        public void Init() {
            iResult = null; extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int content_length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext subBuffer = new Asn1BerDecodeContext(buffer, content_length);
            IntHolder elemLen  =new IntHolder();
            // Universal primitive tag 2 is INTEGER; without it, decoding stops with a
            // missing-field exception.
            bool data_elem_tag_0 = subBuffer.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, elemLen, false);
            if (data_elem_tag_0) {
                iResult=new Asn1Integer();
                iResult.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            };
            if (! subBuffer.Expired()) {
                Asn1Tag next_elem_tag = buffer.PeekTag();
                // A second INTEGER after iResult is treated as a misplaced root field rather than
                // as an extension.
                if ((next_elem_tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2))) {
                        throw new Asn1SeqOrderException();
                };
                extElem1 =new Asn1OpenExt();
                while (false == subBuffer.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else { extElem1=null; };

            if (explicitTagging && (content_length == IndefiniteLength)) { 
                MatchTag(buffer, Asn1Tag.EOC); 
            }
        }

        /// <summary>
        /// Returns the bytes written. For example, iResult 5 encodes as tag, length and one content
        /// byte, 3 bytes, and the explicit SEQUENCE header adds 2, so 5 in total.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLen = 0; int encodedLen;
            if (extElem1 != null) {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen =totalEncodedLen + encodedLen;
            }

            // iResult has no null check, so it must be set by a constructor or by Decode before
            // encoding.
            encodedLen = iResult.Encode(buffer, true);
            totalEncodedLen =totalEncodedLen + encodedLen;
            if (explicitTagging) {
                totalEncodedLen =totalEncodedLen + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }
            return totalEncodedLen;
        }

        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (iResult != null) {
                iResult.Print(_out, "iResult", _level+1);
            }

            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level+1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }

}

}
