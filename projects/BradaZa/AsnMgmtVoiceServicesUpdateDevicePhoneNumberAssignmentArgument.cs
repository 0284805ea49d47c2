/*
 * Wraps one required device entry and any trailing unknown extension elements in a BER SEQUENCE,
 * with symmetric encode and decode plus a readable print. Decode clears the fields, requires the
 * first element to carry a universal constructed SEQUENCE tag and hands it to the device type,
 * then gathers the rest into extElem1. Encode writes extensions first and the device entry second,
 * because the buffer is built back to front and the header needs the summed length.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
[ComVisible(false)]
public class AsnMgmtVoiceServicesUpdateDevicePhoneNumberAssignmentArgument : Asn1Type {

	public AsnVoiceServicesDeviceBralatro asnDvcBralatro;
	public Asn1OpenExt extElem1 = null;

	public AsnMgmtVoiceServicesUpdateDevicePhoneNumberAssignmentArgument() {
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// The entry is stored by reference, and Encode reads it when it runs.
	/// </summary>
	public AsnMgmtVoiceServicesUpdateDevicePhoneNumberAssignmentArgument (AsnVoiceServicesDeviceBralatro asnDvcBralatro_) {
		asnDvcBralatro = asnDvcBralatro_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public void Init () {
		asnDvcBralatro = null;
		extElem1 = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int seqTagLen;
		seqTagLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init ();
		{
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, seqTagLen);
			IntHolder len = new IntHolder ();
	
			// The device entry decodes its own SEQUENCE tag (explicitTagging true) from the
			// stream; a different first tag raises Asn1MissingRequiredException.
			if (_context.MatchElemTag (0, 32, 16, len, false)) {
				asnDvcBralatro = new AsnVoiceServicesDeviceBralatro ();
				asnDvcBralatro.Decode (buffer, true, len.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
	
			if (!_context.Expired ()) {
				Asn1Tag nextTag = buffer.PeekTag ();
				// A further SEQUENCE-tagged element would be a second device entry, which this
				// type does not allow, so it is rejected as out of order.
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
	
		// Extensions are written first so that they end up after the device entry in the output.
		if (extElem1 != null) {
			int encodedLength;
			encodedLength = extElem1.Encode (buffer, false);
			encodeLen += encodedLength;
		}
	
		{
			int encodedLength;
			// asnDvcBralatro is required and is encoded without a null check.
			encodedLength = asnDvcBralatro.Encode (buffer, true);
			encodeLen += encodedLength;
		}
	
		if (explicitTagging)
			encodeLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLen);
	
		return encodeLen;
	}

	public override void Print (TextWriter _out, string _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
	
		// Print walks the fields in schema order, the reverse of Encode, and skips any that are
		// null.
		if (asnDvcBralatro != null) {
			asnDvcBralatro.Print (_out, "asnDvcBralatro", _level + 1);
		}
		if (extElem1 != null) {
			extElem1.Print (_out, "extElem1", _level + 1);
		}

		Indent (_out, _level);
		_out.WriteLine("}");
	}
	// End of ASN.1 'Encode' and 'Decode' methods

} // end of AsnMgmtVoiceServicesUpdateDevicePhoneNumberAssignmentArgument class
} // End of namespace
