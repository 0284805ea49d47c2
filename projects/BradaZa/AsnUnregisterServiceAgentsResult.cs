/*
 * Represents a BER SEQUENCE whose only field is a BOOLEAN success flag, with an open extension
 * keeping any unknown trailing components. Decode clears its state with Init and requires the
 * boolean first, throwing if it is missing. It then either rejects a repeated boolean or gathers
 * the rest into extElem1. Encode writes the extension, then the flag, then the SEQUENCE tag. Print
 * dumps the non-null fields with indentation.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	// SEQUENCE { bSuccess BOOLEAN }
	[System.Runtime.InteropServices.ComVisible(false)]
public class AsnUnregisterServiceAgentsResult : Asn1Type {

		public Asn1Boolean bSuccess = null;
		public Asn1OpenExt extElem1;

        public AsnUnregisterServiceAgentsResult() {
		    SetKey (_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        public AsnUnregisterServiceAgentsResult(Asn1Boolean bSuccess_) {
            bSuccess = bSuccess_;
		    SetKey (_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        public AsnUnregisterServiceAgentsResult(bool bSuccess_) {
            bSuccess = new Asn1Boolean(bSuccess_);
		    SetKey (_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        /// <summary>
        /// Decode calls this first so that an earlier extension is not kept.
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
		    // 0x01 is the universal BOOLEAN tag, and it must be the first component.
		    if (context.MatchElemTag(0, 0, 0x01, content_len, false)) {
			    bSuccess = new Asn1Boolean();
			    bSuccess.Decode(buffer, true, content_len.mValue);
		    }
		    else {
			    // Throw an exception here since field is required
			    throw new Asn1MissingRequiredException(buffer);
		    }

		    // A second BOOLEAN tag after the flag counts as out of order. Other tags go into
		    // extElem1 until the sequence length is used up.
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

		    // Consumes the end-of-contents marker when an explicit SEQUENCE used indefinite
		    // length.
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

		    // bSuccess must be non-null here. With no extension and explicit tagging in short-form
		    // length, the tagged boolean takes 3 bytes and the SEQUENCE header 2, giving 5.
		    explicit_length_ = bSuccess.Encode(buffer, true);
		    total_encoded_length_ += explicit_length_;

		    if(explicitTagging) {
			    total_encoded_length_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_encoded_length_);
		    }

		    return total_encoded_length_;
	    }

        /// <summary>
        /// Prints only the fields that are non-null, nested one level inside the braces.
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
