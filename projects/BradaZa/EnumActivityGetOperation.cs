/*
 * Holds a BER ENUMERATED value with a single named code, 1. Any other stored value prints as
 * UNDEFINED.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class EnumActivityGetOperation : Asn1Enumerated {
	public const int eFind = 1;
	public EnumActivityGetOperation() {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	public EnumActivityGetOperation(int value_) : base(value_) {
		this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		base.Decode(buffer, explicitTagging, implicitLength);
	}
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		// For value 1, the content is one byte. Explicit tagging adds two header bytes, giving 3.
		int encodeLength = base.Encode(buffer, false);
		if (explicitTagging) {
			encodeLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodeLength);
		}
		return encodeLength;
	}
	public override string ToString() {
		// Only 1 has a label. A stored value of 2, for example, prints as name = UNDEFINED.
		switch (mValue) {
		case 1:
			return "eFind";
		}
		return "UNDEFINED";
	}
	public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
	}
}
}
