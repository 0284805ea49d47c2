/*
 * Carries one required device list plus any unrecognised extension elements as a BER SEQUENCE,
 * with encode, decode and print routines. Decode resets the fields, insists the first element is
 * the list under a universal constructed SEQUENCE tag, and sends any later elements into extElem1.
 * Encode emits the components in reverse order (extensions, then the list, then the optional
 * header) because the header can only be written once the total length is known. Print lists the
 * non-null fields one level deeper than the enclosing braces.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
[ComVisible(false)]
public class AsnMgmtVoiceServicesSetDeviceBralatroArgument : Asn1Type {

	public AsnVoiceServicesDeviceBralatroList lstDeviceBralatro;
	public Asn1OpenExt extElem1 = null;

	public AsnMgmtVoiceServicesSetDeviceBralatroArgument() {
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// Every constructor calls SetKey with the module's _rtkey, so a new constructor should do the
	/// same.
	/// </summary>
	public AsnMgmtVoiceServicesSetDeviceBralatroArgument (AsnVoiceServicesDeviceBralatroList lstDeviceBralatro_) {
		lstDeviceBralatro = lstDeviceBralatro_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public void Init () {
		lstDeviceBralatro = null;
		extElem1 = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int seqTagLen;
		seqTagLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init ();
		{
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, seqTagLen);
			IntHolder len = new IntHolder ();
	
			// Tag class 0, constructed form 32 and number 16 make up a universal SEQUENCE, the
			// list's own tag, which it then decodes explicitly; any other first element throws
			// Asn1MissingRequiredException.
			if (_context.MatchElemTag (0, 32, 16, len, false)) {
				lstDeviceBralatro = new AsnVoiceServicesDeviceBralatroList ();
				lstDeviceBralatro.Decode (buffer, true, len.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
	
			if (!_context.Expired ()) {
				Asn1Tag nextTag = buffer.PeekTag ();
				// A second SEQUENCE-tagged element after the list would repeat the required
				// component, so it is rejected as out of order instead of being absorbed as an
				// extension.
				if (nextTag.Equals (0, 32, 16))
					throw new Asn1SeqOrderException ();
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
	
		// Components are written last to first, so moving these blocks changes the byte order on
		// the wire.
		if (extElem1 != null) {
			int encodedLength;
			encodedLength = extElem1.Encode (buffer, false);
			encodeLen += encodedLength;
		}
	
		{
			int encodedLength;
			// lstDeviceBralatro is required and is never null-checked here, so encoding an instance
			// without it fails.
			encodedLength = lstDeviceBralatro.Encode (buffer, true);
			encodeLen += encodedLength;
		}
	
		if (explicitTagging)
			encodeLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLen);
	
		return encodeLen;
	}

	public override void Print (TextWriter _out, string _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
	
		// Print skips null fields, so an unset required list simply does not appear in the output.
		if (lstDeviceBralatro != null) {
			lstDeviceBralatro.Print (_out, "lstDeviceBralatro", _level + 1);
		}
		if (extElem1 != null) {
			extElem1.Print (_out, "extElem1", _level + 1);
		}

		Indent (_out, _level);
		_out.WriteLine("}");
	}
	// End of ASN.1 'Encode' and 'Decode' methods

} // end of AsnMgmtVoiceServicesSetDeviceBralatroArgument class
} // End of namespace
