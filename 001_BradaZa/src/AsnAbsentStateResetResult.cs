/*
 * Represents a result with no fields of its own: an extensible BER SEQUENCE whose only possible
 * content is unrecognised extension elements, kept in extElem1. Decode accepts an empty sequence
 * or gathers whatever it holds; Encode writes those elements, if any, followed by the header.
 */
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa{
public class AsnAbsentStateResetResult : Asn1Type {

	public Asn1OpenExt extElem1;

	public AsnAbsentStateResetResult() {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public void Init () {
		extElem1 = null;
	}
	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int seqMatchLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqMatchLen);
		IntHolder elemLen = new IntHolder();
		// Empty content leaves extElem1 null; with no known tags, nothing here is rejected as out
		// of order.
		if (! context.Expired()) {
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
		// With no extension, totalEncodedLen is 0, so an explicit encoding is only the SEQUENCE
		// tag with a zero length.
		if (explicitTagging) {
			totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
		}
		return totalEncodedLen;
	}
	
	public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
		Indent(_out, _level);
		_out.WriteLine("}");
	}

}

} // end namespace
