/*
 * Models a BER SEQUENCE made of a required list of UTF-8 contact IDs followed by an optional
 * parameters element. Decode clears both fields, reads the list and then takes the parameters if
 * another SEQUENCE follows. Encode writes the same fields in reverse order into the encode buffer,
 * which is filled from the back, and wraps them in a SEQUENCE header for explicit tagging. Print
 * nests each non-null field one level deeper.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnUnsubscribeClientCapabilitiesArgument : Asn1Type {
	public AsnUnsubscribeClientCapabilitiesArgument() {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	public AsnUnsubscribeClientCapabilitiesArgument(UTF8StringList u8slistContactIDs_, AsnOptionalParameters optionalParams_) {
		u8slistContactIDs = u8slistContactIDs_;
		optionalParams = optionalParams_;
		 this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	/// <summary>
	/// Leaves optionalParams null, so Encode omits that element.
	/// </summary>
	public AsnUnsubscribeClientCapabilitiesArgument(UTF8StringList u8slistContactIDs_) {
			u8slistContactIDs = u8slistContactIDs_;
		 this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
		public UTF8StringList u8slistContactIDs;
	public AsnOptionalParameters optionalParams;
	public void Init(){
		u8slistContactIDs = null;
		optionalParams = null;
	}
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
		IntHolder elemLen = new IntHolder();
		// Universal class, constructed form, tag number 16 (0x10): the first element must be a
		// SEQUENCE. If it is not, the required list is missing and decoding throws.
		if (context.MatchElemTag(0, 0x20, 0x10, elemLen, false)) {
			u8slistContactIDs = new UTF8StringList();
			u8slistContactIDs.Decode(buffer, true, elemLen.mValue);
		}
		else {
			throw new Asn1MissingRequiredException(buffer);
		}
		// Both fields use the same SEQUENCE tag, so the optional one is taken only when a second
		// SEQUENCE follows the list.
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
		// u8slistContactIDs is dereferenced without a null check, so it must be set before Encode
		// is called.
		int codeLength_2 = u8slistContactIDs.Encode(buffer, true);
		encodeLength += codeLength_2;
		if (explicitTagging) {
			encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, (int)encodeLength);
		}
		return encodeLength;
	}
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);_out.WriteLine(_varName + " {");
		if (u8slistContactIDs != null) u8slistContactIDs.Print(_out, "u8slistContactIDs", _level+1);
		if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level+1);
		Indent(_out, _level);_out.WriteLine("}");
	}
}
}
