/*
 * Converts an error SEQUENCE of three required components (an integer detail, a UTF-8 message and
 * a nested request error) plus unrecognised extension elements to and from BER. Decode requires
 * the three in that order and gathers leftovers into extElem1. Encode writes extension elements
 * first and then the three components in the reverse of Decode's order. When tagging is explicit,
 * it adds the SEQUENCE header last, since the header needs the summed content length.
 */
namespace BradaZa {

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

	public class AsnCreateUserSessionError : Asn1Type {

		/* component variable declarations */
		public Asn1Integer iErrorDetail = null;
		public Asn1UTF8String u8sErrorString = null;
		public AsnRequestError negotiateerror = null;
		public Asn1OpenExt extElem1;

		/* default constructor */
		public AsnCreateUserSessionError() {
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/* Initialize fields */
		public AsnCreateUserSessionError (Asn1Integer iErrorDetail_, Asn1UTF8String u8sErrorString_, AsnRequestError negotiateerror_) {
			iErrorDetail = iErrorDetail_;
			u8sErrorString = u8sErrorString_;
			negotiateerror = negotiateerror_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/// <summary>
		/// This overload wraps the plain values in Asn1Integer and Asn1UTF8String; the nested error
		/// is stored as passed.
		/// </summary>
		public AsnCreateUserSessionError(long iErrorDetail_, string u8sErrorString_, AsnRequestError negotiateerror_) {
			iErrorDetail = new Asn1Integer(iErrorDetail_);
			u8sErrorString = new Asn1UTF8String(u8sErrorString_);
			negotiateerror = negotiateerror_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		// initialize function
		public void Init () {
			iErrorDetail = null;
			u8sErrorString = null;
			negotiateerror = null;
			extElem1 = null;
		}

		/* decoder */
		public override void Decode
			(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqOfLen = (explicitTagging ? 
					MatchTag(buffer, Asn1Tag.SEQUENCE) :
					implicitLength);

			// Clears all four fields so that a repeated decode starts from empty fields.
			Init();
			Asn1BerDecodeContext para = new
				Asn1BerDecodeContext (buffer, seqOfLen);
			IntHolder totalLength = new IntHolder();
			// Each required component is matched in turn against the universal tags INTEGER (2),
			// UTF8String (12) and constructed SEQUENCE (16). The first mismatch throws
			// Asn1MissingRequiredException, so components that arrive out of order fail here.
			if (para.MatchElemTag (0, 0, 2, totalLength, false)) {
				iErrorDetail = new Asn1Integer ();
				iErrorDetail.Decode (buffer, true, totalLength.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (para.MatchElemTag (0, 0, 12, totalLength, false)) {
				u8sErrorString = new Asn1UTF8String ();
				u8sErrorString.Decode (buffer, true, totalLength.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (para.MatchElemTag (0, 32, 16, totalLength, false)) {
				negotiateerror = new AsnRequestError ();
				negotiateerror.Decode (buffer, true, totalLength.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!para.Expired()) {
					Asn1Tag nextTag = buffer.PeekTag ();
				// A trailing element that carries any of the three known tags is treated as a
				// misplaced component and throws instead of being stored as an extension.
				if (nextTag.Equals (0, 0, 2) || nextTag.Equals (0, 0, 12) || nextTag.Equals (0, 32, 16)) {
					throw new Asn1SeqOrderException();
				}
			  extElem1 = new Asn1OpenExt ();
			  // Loops until the content length of the sequence is consumed.
			  while (!para.Expired ()) {
					extElem1.DecodeComponent (buffer);
			  }
			}
			else {
			 extElem1 = null;
			}
			if (explicitTagging)  {
				// When MatchTag returned -9999, the contents end with an end-of-contents tag,
				// which must be consumed here.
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

				// All three required fields must be set before Encode, because none is
				// null-checked.
				encodedLen = negotiateerror.Encode (buffer, true);
				totalEncodedLen += encodedLen;

				encodedLen = u8sErrorString.Encode (buffer, true);
				totalEncodedLen += encodedLen;

				encodedLen = iErrorDetail.Encode (buffer, true);
				totalEncodedLen += encodedLen;

				// If negotiateerror encodes to 4 bytes, then detail 5 (3 bytes) and message "x" (3
				// bytes) give 10 content bytes, and the tag and a one-byte length make 12.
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
			if (iErrorDetail != null) iErrorDetail.Print (_out, "iErrorDetail", _level+1);
			if (u8sErrorString != null) u8sErrorString.Print (_out, "u8sErrorString", _level+1);
			if (negotiateerror != null) negotiateerror.Print (_out, "negotiateerror", _level+1);
			if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);
			Indent (_out, _level);
			_out.WriteLine("}");
        }

	};  
}
