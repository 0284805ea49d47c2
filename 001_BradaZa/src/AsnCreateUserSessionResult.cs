/*
 * Converts a SEQUENCE of a required UTF-8 session string and a required nested negotiation result,
 * plus unrecognised extension elements, to and from BER. Decode reads the string, then the nested
 * result, and collects any leftovers in extElem1. Encode writes extElem1, the result and then the
 * string, the reverse of Decode's order. It then adds the SEQUENCE header, whose length needs the
 * summed content.
 */
namespace BradaZa {

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

	public class AsnCreateUserSessionResult : Asn1Type {

		/* component variable declarations */
		public Asn1UTF8String u8sSessionID = null;
		public AsnNegotiateServerConnectionResult negotiateresult = null;
		public Asn1OpenExt extElem1;

		/* default constructor */
		public AsnCreateUserSessionResult() {
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/* Initialize fields */
		public AsnCreateUserSessionResult (Asn1UTF8String u8sSessionID_, AsnNegotiateServerConnectionResult negotiateresult_) {
			u8sSessionID = u8sSessionID_;
			negotiateresult = negotiateresult_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/// <summary>
		/// Wraps a plain string in Asn1UTF8String; the nested result is stored as passed.
		/// </summary>
		public AsnCreateUserSessionResult(string u8sSessionID_, AsnNegotiateServerConnectionResult negotiateresult_) {
			u8sSessionID = new Asn1UTF8String(u8sSessionID_);
			negotiateresult = negotiateresult_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		// initialize function
		public void Init () {
			u8sSessionID = null;
			negotiateresult = null;
			extElem1 = null;
		}

		/* decoder */
		public override void Decode
			(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// With explicit tagging, the SEQUENCE tag is read here; otherwise the caller has
			// already consumed it and supplies the content length.
			int seqOfLen = (explicitTagging ? 
					MatchTag(buffer, Asn1Tag.SEQUENCE) :
					implicitLength);

			Init();
			Asn1BerDecodeContext para = new
				Asn1BerDecodeContext (buffer, seqOfLen);
			IntHolder totalLength = new IntHolder();
			// The string must come first: if the first element is not a UTF8String (tag 12),
			// decoding throws even when the nested result is present.
			if (para.MatchElemTag (0, 0, 12, totalLength, false)) {
				u8sSessionID = new Asn1UTF8String ();
				u8sSessionID.Decode (buffer, true, totalLength.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (para.MatchElemTag (0, 32, 16, totalLength, false)) {
				negotiateresult = new AsnNegotiateServerConnectionResult ();
				negotiateresult.Decode (buffer, true, totalLength.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!para.Expired()) {
					Asn1Tag nextTag = buffer.PeekTag ();
				// Either known tag after both components marks a repeated or misplaced component,
				// which throws instead of being taken as an extension.
				if (nextTag.Equals (0, 0, 12) || nextTag.Equals (0, 32, 16)) {
					throw new Asn1SeqOrderException();
				}
			  extElem1 = new Asn1OpenExt ();
			  while (!para.Expired ()) {
					extElem1.DecodeComponent (buffer);
			  }
			}
			else {
			 extElem1 = null;
			}
			if (explicitTagging)  {
				// When MatchTag returned -9999, the contents end with an end-of-contents tag,
				// which is consumed so that the buffer is left after this value.
				if (seqOfLen == -9999) {
					MatchTag (buffer, Asn1Tag.EOC);
				}
			}
		}

		/* encoder */
		public override int Encode
			(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
				int totalEncodedLen = 0;
				int encodedLen;

				/* encode opentype: extElem1 */
				if (extElem1 != null) {
					encodedLen = extElem1.Encode (buffer, false);
					totalEncodedLen += encodedLen;
				}

				// negotiateresult and u8sSessionID must both be non-null here, because neither is
				// checked.
				encodedLen = negotiateresult.Encode (buffer, true);
				totalEncodedLen += encodedLen;

				encodedLen = u8sSessionID.Encode (buffer, true);
				totalEncodedLen += encodedLen;

				if (explicitTagging) {
					totalEncodedLen +=
						buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE,
								totalEncodedLen);
				}
				return totalEncodedLen;
		}
		// end of encoder

		/* Print to the given writer */
		public override void Print(TextWriter _out, string _varName, int _level)  {
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");
			// Each set field prints one level deeper and null fields are skipped, so a partly
			// built object still prints.
			if (u8sSessionID != null) u8sSessionID.Print (_out, "u8sSessionID", _level+1);
			if (negotiateresult != null) negotiateresult.Print (_out, "negotiateresult", _level+1);
			if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);
			Indent (_out, _level);
			_out.WriteLine("}");
        }

	};  
}
