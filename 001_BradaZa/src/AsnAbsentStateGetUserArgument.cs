/*
 * Carries a single contact identifier as a BER SEQUENCE, decoding it as a required element with
 * the UTF8String tag and keeping any unrecognised trailing elements in extElem1 so they can be
 * re-encoded. Decode resets the fields through Init first; Encode writes the extension before
 * contactId and adds the SEQUENCE header last, since the header needs the summed length.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa{

public class AsnAbsentStateGetUserArgument : Asn1Type {

	public AsnContactID contactId;
	public Asn1OpenExt extElem1;

	public AsnAbsentStateGetUserArgument() {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnAbsentStateGetUserArgument(AsnContactID contactId_) {
		contactId = contactId_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnAbsentStateGetUserArgument(string contactId_) {
		contactId = new AsnContactID(contactId_);
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public void Init () {
		contactId = null;
		extElem1 = null;
	}
	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int seqMatchLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqMatchLen);
		IntHolder elemLen = new IntHolder();
		// The identifier must come first and carry universal tag 12; otherwise
		// Asn1MissingRequiredException is thrown.
		if (context.MatchElemTag((short)0, (short)0, 12, elemLen, false)) {
			contactId = new AsnContactID();
			contactId.Decode(buffer, true, elemLen.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		if (! context.Expired()) {
			Asn1Tag tag = buffer.PeekTag();
			// A second tag-12 element is rejected as out of order instead of being absorbed as
			// extension data.
			if (tag.Equals((short)0, (short)0, 12)) {
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while (! context.Expired()) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else 
			extElem1 = null;
		if (explicitTagging && (seqMatchLen == Asn1Type.INDEFINITE_LENGTH)) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalEncodedLen = 0, encodedLen;
		if (extElem1 != null) {
			encodedLen = extElem1.Encode(buffer, false);
			totalEncodedLen += encodedLen;
		}
		// contactId is required and has no null check here, so it must be set before encoding.
		encodedLen = contactId.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		if (explicitTagging) {
			totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
		}
		return totalEncodedLen;
	}
	
	public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (contactId != null) contactId.Print(_out, "contactId", _level+1);
		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
		Indent(_out, _level);
		_out.WriteLine("}");
	}

}

} // end namespace
