/*
 * Holds, encodes, decodes and prints an update result that defines no components of its own, only
 * unknown extension elements gathered in extElem1. Decode resets state, reads the sequence length
 * (from the stream or from the caller), and pulls every element up to the sequence end into
 * extElem1. Encode returns the octet count written, adding the SEQUENCE header only under explicit
 * tagging.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
[ComVisible(false)]
public class AsnMgmtVoiceServicesUpdateDevicePhoneNumberAssignmentResult : Asn1Type {

	public Asn1OpenExt extElem1 = null;

	public AsnMgmtVoiceServicesUpdateDevicePhoneNumberAssignmentResult() {
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public void Init () {
		extElem1 = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int seqTagLen;
		// When explicitTagging is false the caller's implicitLength, possibly indefinite, bounds
		// the content instead of a tag read here.
		seqTagLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init ();
		{
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, seqTagLen);
			IntHolder len = new IntHolder ();
	
			// An empty sequence leaves extElem1 null, so a decode followed by an encode writes no
			// extension content.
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
	
		// Without explicit tagging only the extension octets are counted, and the caller supplies
		// the enclosing tag.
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

} // end of AsnMgmtVoiceServicesUpdateDevicePhoneNumberAssignmentResult class
} // End of namespace
