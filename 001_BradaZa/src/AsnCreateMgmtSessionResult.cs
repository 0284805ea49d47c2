/*
 * Converts a SEQUENCE of one required UTF-8 session string plus unrecognised extension elements to
 * and from BER. Decode reads the string, then gathers any remaining elements into extElem1. Encode
 * writes extElem1 before the string, the reverse of Decode's order, and adds the SEQUENCE header
 * last.
 */
namespace BradaZa {

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

	public class AsnCreateMgmtSessionResult : Asn1Type {

		/* component variable declarations */
		public Asn1UTF8String u8sSessionID = null;
		/// <summary>
		/// Keeps unrecognised trailing elements so that Encode writes them back out; it is null
		/// when none were present.
		/// </summary>
		public Asn1OpenExt extElem1;

		/* default constructor */
		public AsnCreateMgmtSessionResult() {
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/* Initialize fields */
		public AsnCreateMgmtSessionResult (Asn1UTF8String u8sSessionID_) {
			u8sSessionID = u8sSessionID_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnCreateMgmtSessionResult(string u8sSessionID_) {
			u8sSessionID = new Asn1UTF8String(u8sSessionID_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		// initialize function
		public void Init () {
			u8sSessionID = null;
			extElem1 = null;
		}

		/* decoder */
		public override void Decode
			(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// With explicit tagging, the SEQUENCE tag is read here and its content length is
			// returned; otherwise the caller has already read the tag and passes the length in.
			int seqOfLen = (explicitTagging ? 
					MatchTag(buffer, Asn1Tag.SEQUENCE) :
					implicitLength);

			Init();
			Asn1BerDecodeContext para = new
				Asn1BerDecodeContext (buffer, seqOfLen);
			IntHolder totalLength = new IntHolder();
			// Tag class 0, form 0, number 12 is the universal UTF8String tag; the string is
			// required, so any other first element throws.
			if (para.MatchElemTag (0, 0, 12, totalLength, false)) {
				u8sSessionID = new Asn1UTF8String ();
				u8sSessionID.Decode (buffer, true, totalLength.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!para.Expired()) {
					Asn1Tag nextTag = buffer.PeekTag ();
				// A second UTF8String cannot be an extension, so it is rejected as out of order.
				if (nextTag.Equals (0, 0, 12)) {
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
				// which is consumed here.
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

				encodedLen = u8sSessionID.Encode (buffer, true);
				totalEncodedLen += encodedLen;

				// The header comes last because its length field needs the content total: for "ab"
				// the string takes 4 bytes, the tag and a one-byte length add 2, and 6 is
				// returned.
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
			if (u8sSessionID != null) u8sSessionID.Print (_out, "u8sSessionID", _level+1);
			if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);
			Indent (_out, _level);
			_out.WriteLine("}");
        }

	};  
}
