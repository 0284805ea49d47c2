/*
 * Wraps one AsnAbsentState as the single required component of an extensible BER SEQUENCE. Decode
 * clears the fields, requires a nested constructed SEQUENCE and hands it to AsnAbsentState.Decode,
 * then gathers anything left into extElem1. Encode reverses this and adds the outer header last.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa{

public class AsnAbsentStateGetUserResult : Asn1Type {

	public AsnAbsentState absentstate;
	public Asn1OpenExt extElem1;

	public AsnAbsentStateGetUserResult() {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnAbsentStateGetUserResult(AsnAbsentState absentstate_) {
		absentstate = absentstate_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public void Init () {
		absentstate = null;
		extElem1 = null;
	}
	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int seqMatchLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqMatchLen);
		IntHolder elemLen = new IntHolder();
		// The inner Decode gets explicitTagging true, so it reads its own SEQUENCE tag and length,
		// and it does not use the elemLen value.
		if (context.MatchElemTag((short)0, (short)32, 16, elemLen, false)) {
			absentstate = new AsnAbsentState();
			absentstate.Decode(buffer, true, elemLen.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		if (! context.Expired()) {
			Asn1Tag tag = buffer.PeekTag();
			// Another SEQUENCE after the state is treated as an out-of-order element rather than
			// extension content.
			if (tag.Equals((short)0, (short)32, 16)) {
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
		// absentstate must be non-null here; its own Encode adds the inner SEQUENCE header before
		// the outer one is added below.
		encodedLen = absentstate.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		if (explicitTagging) {
			totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
		}
		return totalEncodedLen;
	}
	
	public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (absentstate != null) absentstate.Print(_out, "absentstate", _level+1);
		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
		Indent(_out, _level);
		_out.WriteLine("}");
	}

}

} // end namespace
