/*
 * Represents a BER SEQUENCE that holds at most one element, an optional parameters SEQUENCE, under
 * the transport runtime key. Decode and Encode follow the same pattern as the other
 * single-optional result types: reset, match the tag, decode the element, and mirror this when
 * encoding.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnWebServiceStatusResult : Asn1Type {
	public AsnWebServiceStatusResult() {
		SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
	}
	public AsnWebServiceStatusResult(AsnOptionalParameters optionalParams_) {
		optionalParams = optionalParams_;
		 this.SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
	}
		public AsnOptionalParameters optionalParams;
	public void Init(){
		optionalParams = null;
	}
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		// Runs before reading, so that a reused instance does not keep optionalParams from an
		// earlier decode when the element is absent this time.
		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
		IntHolder elemLen = new IntHolder();
		if (context.MatchElemTag(0, 0x20, 0x10, elemLen, false)) {
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, elemLen.mValue);
		}
		if (explicitTagging && totalLength == Asn1Type.UNKNOWN_LENGTH) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int encodeLength = 0;
		if (optionalParams != null) {
			int codeLength = optionalParams.Encode(buffer, true);
			encodeLength += codeLength;
		}
		if (explicitTagging) {
			// With optionalParams null and explicit tagging, only an empty SEQUENCE header is
			// written and 2 is returned.
			encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, (int)encodeLength);
		}
		return encodeLength;
	}
	public override void Print(TextWriter _out, string _varName, int _level) {
		// Only non-null members are printed, so an empty result shows as an opening and a closing
		// brace.
		Indent(_out, _level);_out.WriteLine(_varName + " {");
		if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level+1);
		Indent(_out, _level);_out.WriteLine("}");
	}
}
}
