/*
 * Models a BER SEQUENCE whose only element is an optional parameters SEQUENCE. Decode resets the
 * field and fills it only when a SEQUENCE-tagged element is present. Encode writes that element
 * when it is non-null and adds the outer SEQUENCE header for explicit tagging.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnUnsubscribeClientCapabilitiesResult : Asn1Type {
	public AsnUnsubscribeClientCapabilitiesResult() {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	public AsnUnsubscribeClientCapabilitiesResult(AsnOptionalParameters optionalParams_) {
		optionalParams = optionalParams_;
		 this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
		public AsnOptionalParameters optionalParams;
	public void Init(){
		optionalParams = null;
	}
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		// With explicit tagging, the outer SEQUENCE tag is matched here and its length is used.
		// Otherwise the caller's implicitLength bounds the contents.
		int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
		IntHolder elemLen = new IntHolder();
		if (context.MatchElemTag(0, 0x20, 0x10, elemLen, false)) {
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, elemLen.mValue);
		}
		// An outer SEQUENCE of indefinite length ends with an end-of-contents marker. That marker
		// must be consumed so that the buffer is left just past this value.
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
			encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, (int)encodeLength);
		}
		return encodeLength;
	}
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);_out.WriteLine(_varName + " {");
		if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level+1);
		Indent(_out, _level);_out.WriteLine("}");
	}
}
}
