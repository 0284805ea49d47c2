/*
 * Represents a BER SEQUENCE holding a single BOOLEAN success flag, plus an open extension for
 * unknown trailing components. Decode resets its state with Init and throws if the boolean is not
 * the first component. It then rejects a second boolean or collects the remaining components into
 * extElem1. Encode writes the extension, then the flag, then the SEQUENCE tag when tagging is
 * explicit. Print shows the non-null fields indented under the given name.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	// SEQUENCE { bSuccess BOOLEAN }
	[System.Runtime.InteropServices.ComVisible(false)]
public class AsnUnsubscribeAdministrativeMonitorContentResult : Asn1Type {

		public Asn1Boolean bSuccess = null;
		public Asn1OpenExt extElem1;

        public AsnUnsubscribeAdministrativeMonitorContentResult() {
		    SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnUnsubscribeAdministrativeMonitorContentResult(Asn1Boolean bSuccess_) {
            bSuccess = bSuccess_;
		    SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnUnsubscribeAdministrativeMonitorContentResult(bool bSuccess_) {
            bSuccess = new Asn1Boolean(bSuccess_);
		    SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Decode calls this first so that a reused instance does not keep an old flag or
        /// extension.
        /// </summary>
        public void Init() {
            bSuccess = null;
            extElem1 = null;
        }

	    override public void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // The length comes from the matched SEQUENCE tag or from the caller. It may be
            // INDEFINITE_LENGTH.
            int seqLen_ = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

		    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqLen_);
		    IntHolder content_len = new IntHolder();
		    // 0x01 is the universal BOOLEAN tag. If it is missing, the required flag is absent and
		    // decoding stops with an exception.
		    if (context.MatchElemTag(0, 0, 0x01, content_len, false)) {
			    bSuccess = new Asn1Boolean();
			    bSuccess.Decode(buffer, true, content_len.mValue);
		    }
		    else {
			    // Throw an exception here since field is required
			    throw new Asn1MissingRequiredException(buffer);
		    }

		    // If content remains, another BOOLEAN tag means the flag is repeated or misplaced and
		    // is rejected. Any other tag starts the extension, which reads components until the
		    // sequence length is used up.
		    if(!context.Expired()) {
			    Asn1Tag peekTag = buffer.PeekTag();
			    if (peekTag.Equals(0, 0, 0x01)) {
				    throw new Asn1SeqOrderException();
			    }

			    extElem1 = new Asn1OpenExt();
			    while(!context.Expired()) {
				    extElem1.DecodeComponent(buffer);
			    }
		    }
		    else {
			    extElem1 = null;
		    }

		    // Consumes the end-of-contents marker that closes an explicit indefinite-length
		    // SEQUENCE.
		    if(explicitTagging && (seqLen_ == Asn1Type.INDEFINITE_LENGTH)) {
			    MatchTag(buffer, Asn1Tag.EOC);
		    }

	    }

	    override public int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int total_encoded_length_ = 0;
            int explicit_length_;

            // extElem1 not null
            if (extElem1 != null) {
                explicit_length_ = extElem1.Encode(buffer, false);
                total_encoded_length_ += explicit_length_;
            }

		    // bSuccess is used without a null check and must be set. For example, with no
		    // extension a one-byte boolean gives 3 bytes, and explicit tagging adds a 2-byte
		    // SEQUENCE header, for 5.
		    explicit_length_ = bSuccess.Encode(buffer, true);
		    total_encoded_length_ += explicit_length_;

		    if(explicitTagging) {
			    total_encoded_length_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_encoded_length_);
		    }

		    return total_encoded_length_;
	    }

        /// <summary>
        /// Fields that are null are skipped. The closing brace is printed at the caller's level.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
            Indent(_out, _level);

            _out.WriteLine(_varName + " {");
            if (bSuccess != null) {
                bSuccess.Print(_out, "bSuccess", _level + 1);
            }
            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }

}
