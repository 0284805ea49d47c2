/*
 * Represents the start-transaction result as a BER SEQUENCE of a UTF8String transaction ID and an
 * INTEGER count, plus an open extension holding any trailing components it does not know. Decode
 * clears the fields with Init and reads both required components in order, throwing if either is
 * missing. It then gathers any leftovers into extElem1. Encode writes the components last to first
 * and finishes with the SEQUENCE tag, so both required fields must be non-null. Print walks the
 * same fields to produce a nested text dump.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	// SEQUENCE { u8sTransactionID UTF8String, iObjectsPerTransaction INTEGER }
	[System.Runtime.InteropServices.ComVisible(false)]
public class AsnUMReplicatorStartTransactionResult : Asn1Type {

		public Asn1UTF8String u8sTransactionID = null;
		public Asn1Integer iObjectsPerTransaction = null;
		/// <summary>
		/// Holds unknown components that follow the known fields. It is null when the encoding had
		/// none, and when null Encode writes nothing for it.
		/// </summary>
		public Asn1OpenExt extElem1;

        public AsnUMReplicatorStartTransactionResult() {
		    SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        public AsnUMReplicatorStartTransactionResult(Asn1UTF8String u8sTransactionID_, Asn1Integer iObjectsPerTransaction_) {
            u8sTransactionID = u8sTransactionID_;
            iObjectsPerTransaction = iObjectsPerTransaction_;
		    SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        public AsnUMReplicatorStartTransactionResult(String u8sTransactionID_, long iObjectsPerTransaction_) {
            u8sTransactionID = new Asn1UTF8String(u8sTransactionID_);
            iObjectsPerTransaction = new Asn1Integer(iObjectsPerTransaction_);
		    SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        /// <summary>
        /// Decode calls this first, so a reused instance keeps no values from an earlier message.
        /// </summary>
        public void Init() {
            u8sTransactionID = null;
            iObjectsPerTransaction = null;
            extElem1 = null;
        }

	    override public void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // With explicit tagging, the SEQUENCE tag is matched here and its length read.
            // Otherwise the caller has already consumed the tag and passes the length in. The
            // length may be INDEFINITE_LENGTH, which is handled at the end.
            int seqLen_ = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

		    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqLen_);
		    IntHolder content_len = new IntHolder();
		    // 0x0C is universal tag 12, UTF8String, and 0x02 below is INTEGER. The fields are
		    // matched strictly in declaration order.
		    if (context.MatchElemTag(0, 0, 0x0C, content_len, false)) {
			    u8sTransactionID = new Asn1UTF8String();
			    u8sTransactionID.Decode(buffer, true, content_len.mValue);
		    }
		    else {
			    // Throw an exception here since field is required
			    throw new Asn1MissingRequiredException(buffer);
		    }

		    if (context.MatchElemTag(0, 0, 0x02, content_len, false)) {
			    iObjectsPerTransaction = new Asn1Integer();
			    iObjectsPerTransaction.Decode(buffer, true, content_len.mValue);
		    }
		    else {
			    // Throw an exception here since field is required
			    throw new Asn1MissingRequiredException(buffer);
		    }

		    // If bytes remain after both required fields, a known field tag means a field is
		    // repeated or out of order, and decoding fails. Any other tag starts the extension,
		    // which takes components until the sequence length is used up.
		    if(!context.Expired()) {
			    Asn1Tag peekTag = buffer.PeekTag();
			    if (peekTag.Equals(0, 0, 0x0C) || peekTag.Equals(0, 0, 0x02)) {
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

		    // An explicit SEQUENCE with indefinite length ends with an end-of-contents marker,
		    // which must be consumed so the buffer sits after this value.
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

		    // No null check is made here, so iObjectsPerTransaction and u8sTransactionID must both
		    // be set before Encode.
		    explicit_length_ = iObjectsPerTransaction.Encode(buffer, true);
		    total_encoded_length_ += explicit_length_;

		    explicit_length_ = u8sTransactionID.Encode(buffer, true);
		    total_encoded_length_ += explicit_length_;

		    if(explicitTagging) {
			    total_encoded_length_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_encoded_length_);
		    }

		    return total_encoded_length_;
	    }

        /// <summary>
        /// Prints only the non-null fields, each one level deeper than the enclosing braces.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
            Indent(_out, _level);

            _out.WriteLine(_varName + " {");
            if (u8sTransactionID != null) {
                u8sTransactionID.Print(_out, "u8sTransactionID", _level + 1);
            }
            if (iObjectsPerTransaction != null) {
                iObjectsPerTransaction.Print(_out, "iObjectsPerTransaction", _level + 1);
            }
            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }

}
