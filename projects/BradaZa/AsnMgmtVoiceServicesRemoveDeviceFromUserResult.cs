/*
 * Holds, BER-encodes, decodes and prints a SEQUENCE result whose only content is an optional run
 * of unrecognised extension components, kept together in extElem1. Decode clears the instance with
 * Init, then gathers everything left inside the sequence into extElem1, leaving it null when the
 * sequence is empty. Encode writes extElem1 back without a tag of its own and adds the SEQUENCE
 * header only when explicitTagging is set.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
[ComVisible(false)]
public class AsnMgmtVoiceServicesRemoveDeviceFromUserResult : Asn1Type {

	public Asn1OpenExt extElem1 = null;

	public AsnMgmtVoiceServicesRemoveDeviceFromUserResult() {
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public void Init () {
		extElem1 = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int seqTagLen;
		// With explicitTagging the SEQUENCE tag is matched here and its length read from the
		// stream; otherwise the caller has already consumed the tag and passes that length in.
		seqTagLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init ();
		{
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, seqTagLen);
			IntHolder len = new IntHolder ();
	
			// Any element at all inside this sequence is an extension, so extElem1 is only
			// allocated when content remains.
			if (!_context.Expired ()) {
				extElem1 = new Asn1OpenExt ();
				while (!_context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
				
			}
			else {
				extElem1 = null;
			}
	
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
	
		// The header is added after the content because it needs the content length; with no
		// extensions this yields a zero-length SEQUENCE, two octets under BER.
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

} // end of AsnMgmtVoiceServicesRemoveDeviceFromUserResult class
} // End of namespace
