/*
 * Represents an empty SEQUENCE result whose only content is any unknown extension elements, which
 * it decodes, re-encodes and prints. Decode clears the state, collects every element left before
 * the sequence ends into extElem1 (keeping it null when nothing remains) and, for an explicit
 * indefinite-length sequence, consumes the end-of-contents marker. Encode returns the total octets
 * written, including the header when explicitTagging is set.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
[ComVisible(false)]
public class AsnMgmtVoiceServicesSetDeviceBralatroResult : Asn1Type {

	public Asn1OpenExt extElem1 = null;

	public AsnMgmtVoiceServicesSetDeviceBralatroResult() {
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public void Init () {
		extElem1 = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int seqTagLen;
		seqTagLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init ();
		{
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, seqTagLen);
			IntHolder len = new IntHolder ();
	
			// _context marks the end of this sequence, whether it is given by the length or by an
			// end-of-contents marker, so the loop stops at this sequence's boundary.
			if (!_context.Expired ()) {
				extElem1 = new Asn1OpenExt ();
				while (!_context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
				
			}
			else {
				extElem1 = null;
			}
	
			// An indefinite-length sequence closes with end-of-contents octets that nothing above
			// has consumed, so they are matched here before returning.
			if (explicitTagging && seqTagLen == Asn1Tag.INDEFINITE_LENGTH)
				MatchTag (buffer, Asn1Tag.EOC);
		}
	}

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int encodeLen = 0;
	
		if (extElem1 != null) {
			int encodedLength;
			encodedLength = extElem1.Encode (buffer, false);
			encodeLen += encodedLength;
		}
	
		if (explicitTagging)
			encodeLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLen);
	
		return encodeLen;
	}

	public override void Print (TextWriter _out, string _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
	
		if (extElem1 != null) {
			extElem1.Print (_out, "extElem1", _level + 1);
		}

		Indent (_out, _level);
		_out.WriteLine("}");
	}
	// End of ASN.1 'Encode' and 'Decode' methods

} // end of AsnMgmtVoiceServicesSetDeviceBralatroResult class
} // End of namespace
