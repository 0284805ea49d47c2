/*
 * Holds one contact identifier as a plain Asn1UTF8String inside an extensible BER SEQUENCE. Decode
 * clears the fields with Init, requires the string as the first element, rejects a repeated
 * UTF8String and collects the rest into extElem1. Encode writes the extension, then the
 * identifier, and adds the header last.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa{

public class AsnAbsentStateResetArgument : Asn1Type {

	public Asn1UTF8String u8sContactId;
	public Asn1OpenExt extElem1;

	public AsnAbsentStateResetArgument() {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnAbsentStateResetArgument(Asn1UTF8String u8sContactId_) {
		u8sContactId = u8sContactId_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/// <summary>
	/// Wraps a .NET string; the other constructor takes an Asn1UTF8String that is already built and
	/// stores that reference.
	/// </summary>
	public AsnAbsentStateResetArgument(string u8sContactId_) {
		u8sContactId = new Asn1UTF8String(u8sContactId_);
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public void Init () {
		u8sContactId = null;
		extElem1 = null;
	}
	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int seqMatchLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqMatchLen);
		IntHolder elemLen = new IntHolder();
		if (context.MatchElemTag((short)0, (short)0, 12, elemLen, false)) {
			u8sContactId = new Asn1UTF8String();
			u8sContactId.Decode(buffer, true, elemLen.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		// Trailing content that is not another UTF8String is kept in extElem1; with no trailing
		// content extElem1 stays null.
		if (! context.Expired()) {
			Asn1Tag tag = buffer.PeekTag();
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
		// The end-of-contents marker is consumed only for an explicitly tagged indefinite-length
		// sequence.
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
		// u8sContactId has no null check here, so it must be set before encoding.
		encodedLen = u8sContactId.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		if (explicitTagging) {
			totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
		}
		return totalEncodedLen;
	}
	
	public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (u8sContactId != null) u8sContactId.Print(_out, "u8sContactId", _level+1);
		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
		Indent(_out, _level);
		_out.WriteLine("}");
	}

}

} // end namespace
