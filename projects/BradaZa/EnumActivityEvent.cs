/*
 * Holds one of six event codes as a BER ENUMERATED value; the codes are powers of two from 1 to
 * 32. It encodes, decodes and prints like the other enumerated types here, under the main protocol
 * runtime key.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class EnumActivityEvent : Asn1Enumerated {
	public const int eClientModified = 1;
	public const int eClientTypeModified = 2;
	public const int eClientTypesModified = 4;
	public const int eClientRecordModified = 8;
	public const int eClientContentPush = 16;
	public const int eSourceContentPush = 32;
	public EnumActivityEvent() {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	public EnumActivityEvent(int value_) : base(value_) {
		this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		base.Decode(buffer, explicitTagging, implicitLength);
	}
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		// The contents are written untagged, and the ENUMERATED header is added only for explicit
		// tagging.
		int encodeLength = base.Encode(buffer, false);
		if (explicitTagging) {
			encodeLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodeLength);
		}
		return encodeLength;
	}
	public override string ToString() {
		// Only the six exact values match. Zero, or a combined value such as 3 (1 plus 2), prints
		// as UNDEFINED.
		switch (mValue) {
		case 1:
			return "eClientModified";
		case 2:
			return "eClientTypeModified";
		case 4:
			return "eClientTypesModified";
		case 8:
			return "eClientRecordModified";
		case 16:
			return "eClientContentPush";
		case 32:
			return "eSourceContentPush";
		}
		return "UNDEFINED";
	}
	public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
	}
}
}
