/*
 * Models a setup request: a required list of phone numbers followed by three optional
 * context-tagged booleans and any unknown extensions, encoded as a BER SEQUENCE. Decode matches
 * the list, then tries [0], [1] and [2] in that order, and treats whatever remains as extensions,
 * except that a known tag appearing there means an element was repeated or out of order. Encode
 * walks the same components in reverse and prefixes each boolean with its context tag, since the
 * booleans are implicitly tagged. A null boolean means "absent" both when encoding and when
 * printing.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
[ComVisible(false)]
public class AsnMgmtVoiceServicesSetupArgument : Asn1Type {

	public UTF8StringList u8slistPhoneNumbers;
	/// <summary>
	/// The three flags stay null until set, and only non-null flags are encoded.
	/// </summary>
	public Asn1Boolean bSetupActivatesVoiceServices = null;
	public Asn1Boolean bSetupActivatesProCall = null;
	public Asn1Boolean bSetupActivatesSoftphone = null;
	public Asn1OpenExt extElem1 = null;

	public AsnMgmtVoiceServicesSetupArgument() {
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// Passing null for any Asn1Boolean argument leaves that flag out of the encoding.
	/// </summary>
	public AsnMgmtVoiceServicesSetupArgument (UTF8StringList u8slistPhoneNumbers_, Asn1Boolean bSetupActivatesVoiceServices_, Asn1Boolean bSetupActivatesProCall_, Asn1Boolean bSetupActivatesSoftphone_) {
		u8slistPhoneNumbers = u8slistPhoneNumbers_;
		bSetupActivatesVoiceServices = bSetupActivatesVoiceServices_;
		bSetupActivatesProCall = bSetupActivatesProCall_;
		bSetupActivatesSoftphone = bSetupActivatesSoftphone_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// Only the required list is set here, so all three flags are omitted unless assigned later.
	/// </summary>
	public AsnMgmtVoiceServicesSetupArgument (UTF8StringList u8slistPhoneNumbers_) {
		u8slistPhoneNumbers = u8slistPhoneNumbers_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// Wrapping each bool means all three flags are always present in the encoding, even when
	/// false.
	/// </summary>
	public AsnMgmtVoiceServicesSetupArgument (UTF8StringList u8slistPhoneNumbers_, bool bSetupActivatesVoiceServices_, bool bSetupActivatesProCall_, bool bSetupActivatesSoftphone_) {
		u8slistPhoneNumbers = u8slistPhoneNumbers_;
		bSetupActivatesVoiceServices = new Asn1Boolean (bSetupActivatesVoiceServices_);
		bSetupActivatesProCall = new Asn1Boolean (bSetupActivatesProCall_);
		bSetupActivatesSoftphone = new Asn1Boolean (bSetupActivatesSoftphone_);
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public void Init () {
		u8slistPhoneNumbers = null;
		bSetupActivatesVoiceServices = null;
		bSetupActivatesProCall = null;
		bSetupActivatesSoftphone = null;
		extElem1 = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int seqTagLen;
		seqTagLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		// Init runs before decoding, so a reused instance never keeps flags from an earlier
		// message that are missing from this one.
		Init ();
		{
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, seqTagLen);
			IntHolder len = new IntHolder ();
	
			if (_context.MatchElemTag (0, 32, 16, len, false)) {
				u8slistPhoneNumbers = new UTF8StringList ();
				u8slistPhoneNumbers.Decode (buffer, true, len.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
	
			// Class 128 with primitive form is context tag [0]; the boolean is decoded with
			// explicitTagging false because [0] replaces its universal BOOLEAN tag and len already
			// holds the content length.
			if (_context.MatchElemTag (128, 0, 0, len, true)) {
				bSetupActivatesVoiceServices = new Asn1Boolean ();
				bSetupActivatesVoiceServices.Decode (buffer, false, len.mValue);
			}
	
			if (_context.MatchElemTag (128, 0, 1, len, true)) {
				bSetupActivatesProCall = new Asn1Boolean ();
				bSetupActivatesProCall.Decode (buffer, false, len.mValue);
			}
	
			if (_context.MatchElemTag (128, 0, 2, len, true)) {
				bSetupActivatesSoftphone = new Asn1Boolean ();
				bSetupActivatesSoftphone.Decode (buffer, false, len.mValue);
			}
	
			if (!_context.Expired ()) {
				Asn1Tag nextTag = buffer.PeekTag ();
				// Example: elements list, [1], [0] in that order. [0] does not match at its slot,
				// [1] does, and [2] does not; the peeked [0] then triggers Asn1SeqOrderException
				// instead of being taken as an extension.
				if (nextTag.Equals (0, 32, 16) || nextTag.Equals (128, 0, 0) || nextTag.Equals (128, 0, 1) || nextTag.Equals (128, 0, 2))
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
	
		if (extElem1 != null) {
			int encodedLength;
			encodedLength = extElem1.Encode (buffer, false);
			encodeLen += encodedLength;
		}
	
		if (bSetupActivatesSoftphone != null) {
			int encodedLength;
			// The boolean writes only its content octets; the [2] tag and length are then added
			// from encodedLength, which is how implicit tagging is produced on encode.
			encodedLength = bSetupActivatesSoftphone.Encode (buffer, false);
			encodeLen += encodedLength;
			encodeLen += buffer.EncodeTagAndLength (128, 0, 2, encodedLength);
		}
	
		if (bSetupActivatesProCall != null) {
			int encodedLength;
			encodedLength = bSetupActivatesProCall.Encode (buffer, false);
			encodeLen += encodedLength;
			encodeLen += buffer.EncodeTagAndLength (128, 0, 1, encodedLength);
		}
	
		if (bSetupActivatesVoiceServices != null) {
			int encodedLength;
			encodedLength = bSetupActivatesVoiceServices.Encode (buffer, false);
			encodeLen += encodedLength;
			encodeLen += buffer.EncodeTagAndLength (128, 0, 0, encodedLength);
		}
	
		{
			int encodedLength;
			// The list carries its own SEQUENCE tag (explicitTagging true) and, written last,
			// comes first on the wire, matching the first check in Decode.
			encodedLength = u8slistPhoneNumbers.Encode (buffer, true);
			encodeLen += encodedLength;
		}
	
		// encodeLen now covers every component, so it is the correct length for the outer SEQUENCE
		// header.
		if (explicitTagging)
			encodeLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLen);
	
		return encodeLen;
	}

	public override void Print (TextWriter _out, string _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
	
		if (u8slistPhoneNumbers != null) {
			u8slistPhoneNumbers.Print (_out, "u8slistPhoneNumbers", _level + 1);
		}
		if (bSetupActivatesVoiceServices != null) {
			bSetupActivatesVoiceServices.Print (_out, "bSetupActivatesVoiceServices", _level + 1);
		}
		if (bSetupActivatesProCall != null) {
			bSetupActivatesProCall.Print (_out, "bSetupActivatesProCall", _level + 1);
		}
		if (bSetupActivatesSoftphone != null) {
			bSetupActivatesSoftphone.Print (_out, "bSetupActivatesSoftphone", _level + 1);
		}
		if (extElem1 != null) {
			extElem1.Print (_out, "extElem1", _level + 1);
		}

		Indent (_out, _level);
		_out.WriteLine("}");
	}
	// End of ASN.1 'Encode' and 'Decode' methods

} // end of AsnMgmtVoiceServicesSetupArgument class
} // End of namespace
