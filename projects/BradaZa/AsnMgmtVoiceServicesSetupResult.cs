/*
 * Models a setup result: a required list of activated users, an optional [0]-tagged list of users
 * who failed for lack of a licence, and any extension elements, as a BER SEQUENCE. Decode reads
 * them in that order and rejects a known tag turning up among the extensions. Encode writes them
 * back in reverse so that the outer header can be added once the total length is known. Print
 * shows only the non-null lists.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
[ComVisible(false)]
public class AsnMgmtVoiceServicesSetupResult : Asn1Type {

	public UTF8StringList u8slistActivatedUsers;
	/// <summary>
	/// Null means the failed-users list is omitted; an empty but non-null list is still encoded as
	/// a tagged element.
	/// </summary>
	public UTF8StringList u8slistFailedUsersNoLicense = null;
	public Asn1OpenExt extElem1 = null;

	public AsnMgmtVoiceServicesSetupResult() {
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtVoiceServicesSetupResult (UTF8StringList u8slistActivatedUsers_, UTF8StringList u8slistFailedUsersNoLicense_) {
		u8slistActivatedUsers = u8slistActivatedUsers_;
		u8slistFailedUsersNoLicense = u8slistFailedUsersNoLicense_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// The failed-users list is left null here and therefore not encoded.
	/// </summary>
	public AsnMgmtVoiceServicesSetupResult (UTF8StringList u8slistActivatedUsers_) {
		u8slistActivatedUsers = u8slistActivatedUsers_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public void Init () {
		u8slistActivatedUsers = null;
		u8slistFailedUsersNoLicense = null;
		extElem1 = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int seqTagLen;
		seqTagLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init ();
		{
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, seqTagLen);
			IntHolder len = new IntHolder ();
	
			if (_context.MatchElemTag (0, 32, 16, len, false)) {
				u8slistActivatedUsers = new UTF8StringList ();
				u8slistActivatedUsers.Decode (buffer, true, len.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
	
			// [0] uses constructed form (32) because it replaces the SEQUENCE OF tag of the list,
			// unlike the primitive booleans in the setup argument.
			if (_context.MatchElemTag (128, 32, 0, len, true)) {
				u8slistFailedUsersNoLicense = new UTF8StringList ();
				u8slistFailedUsersNoLicense.Decode (buffer, false, len.mValue);
				// The list was decoded with explicitTagging false, and decoders of this form match
				// end-of-contents only under explicit tagging, so an indefinite-length [0] is
				// closed here by the caller.
				if (len.mValue == Asn1Tag.INDEFINITE_LENGTH)
					MatchTag (buffer, Asn1Tag.EOC);
			}
	
			if (!_context.Expired ()) {
				Asn1Tag nextTag = buffer.PeekTag ();
				// Example: activated list, [0] list, then a second [0] list; the second [0] is
				// peeked here and raises Asn1SeqOrderException.
				if (nextTag.Equals (0, 32, 16) || nextTag.Equals (128, 32, 0))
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
	
		if (u8slistFailedUsersNoLicense != null) {
			int encodedLength;
			// Encoded without its own tag, then given the constructed [0] tag and length,
			// mirroring the implicit decode above.
			encodedLength = u8slistFailedUsersNoLicense.Encode (buffer, false);
			encodeLen += encodedLength;
			encodeLen += buffer.EncodeTagAndLength (128, 32, 0, encodedLength);
		}
	
		{
			int encodedLength;
			// Required and written last, so it is the first element inside the sequence.
			encodedLength = u8slistActivatedUsers.Encode (buffer, true);
			encodeLen += encodedLength;
		}
	
		if (explicitTagging)
			encodeLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLen);
	
		return encodeLen;
	}

	public override void Print (TextWriter _out, string _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
	
		if (u8slistActivatedUsers != null) {
			u8slistActivatedUsers.Print (_out, "u8slistActivatedUsers", _level + 1);
		}
		if (u8slistFailedUsersNoLicense != null) {
			u8slistFailedUsersNoLicense.Print (_out, "u8slistFailedUsersNoLicense", _level + 1);
		}
		if (extElem1 != null) {
			extElem1.Print (_out, "extElem1", _level + 1);
		}

		Indent (_out, _level);
		_out.WriteLine("}");
	}
	// End of ASN.1 'Encode' and 'Decode' methods

} // end of AsnMgmtVoiceServicesSetupResult class
} // End of namespace
