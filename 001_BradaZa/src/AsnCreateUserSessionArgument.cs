/*
 * Converts a SEQUENCE of one required nested negotiation argument plus unrecognised extension
 * elements to and from BER. Decode hands the nested sequence to that type's own Decode and gathers
 * any remaining elements into extElem1. Encode writes extElem1 first, then the nested argument,
 * then the outer SEQUENCE header when tagging is explicit.
 */
namespace BradaZa {

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

	public class AsnCreateUserSessionArgument : Asn1Type {

		/* component variable declarations */
		public AsnNegotiateServerConnectionArgument negotiate = null;
		public Asn1OpenExt extElem1;

		/* default constructor */
		public AsnCreateUserSessionArgument() {
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/* Initialize fields */
		public AsnCreateUserSessionArgument (AsnNegotiateServerConnectionArgument negotiate_) {
			negotiate = negotiate_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		// initialize function
		public void Init () {
			// Decode calls this first, so a reused instance keeps no component from an earlier
			// message.
			negotiate = null;
			extElem1 = null;
		}

		/* decoder */
		public override void Decode
			(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqOfLen = (explicitTagging ? 
					MatchTag(buffer, Asn1Tag.SEQUENCE) :
					implicitLength);

			Init();
			Asn1BerDecodeContext para = new
				Asn1BerDecodeContext (buffer, seqOfLen);
			IntHolder totalLength = new IntHolder();
			// Class 0, constructed form (32), number 16 is the universal SEQUENCE tag; the nested
			// argument is required, so its absence throws Asn1MissingRequiredException.
			if (para.MatchElemTag (0, 32, 16, totalLength, false)) {
				negotiate = new AsnNegotiateServerConnectionArgument ();
				negotiate.Decode (buffer, true, totalLength.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!para.Expired()) {
					Asn1Tag nextTag = buffer.PeekTag ();
				// Another SEQUENCE after the argument matches the known component tag, so it is
				// rejected as out of order instead of being kept as an extension.
				if (nextTag.Equals (0, 32, 16)) {
					throw new Asn1SeqOrderException();
				}
			  extElem1 = new Asn1OpenExt ();
			  // Each pass consumes one element until the content length of the sequence is used
			  // up.
			  while (!para.Expired ()) {
					extElem1.DecodeComponent (buffer);
			  }
			}
			else {
			 extElem1 = null;
			}
			if (explicitTagging)  {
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

				// negotiate must be set before encoding, since it is dereferenced without a null
				// check.
				encodedLen = negotiate.Encode (buffer, true);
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
			if (negotiate != null) negotiate.Print (_out, "negotiate", _level+1);
			if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);
			Indent (_out, _level);
			_out.WriteLine("}");
        }

	};  
}
