/*
 * Holds one of ten activity codes as a BER ENUMERATED value. The codes are the powers of two from
 * 1 to 512, so each one occupies a single bit. It uses the main protocol runtime key and the
 * shared enumerated encode, decode and print pattern.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class EnumActivityType : Asn1Enumerated {
	public const int ePBX = 1;
	public const int eIM = 2;
	public const int eFAX = 4;
	public const int eVOICEBOX = 8;
	public const int eSMS = 16;
	public const int eEMAIL = 32;
	public const int eFTP = 64;
	public const int eVIDEO = 128;
	public const int eCREDENTIALSCHECK = 256;
	public const int ePRESENCESUBSCRIPTION = 512;
	public EnumActivityType() {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	public EnumActivityType(int value_) : base(value_) {
		this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		base.Decode(buffer, explicitTagging, implicitLength);
	}
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		// Larger codes need more content bytes. For example, 256 takes two content bytes, so
		// explicit tagging returns 4, where the smaller codes return 3.
		int encodeLength = base.Encode(buffer, false);
		if (explicitTagging) {
			encodeLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodeLength);
		}
		return encodeLength;
	}
	public override string ToString() {
		// Only single-bit values match. A combined value such as 513 (1 plus 512) returns
		// UNDEFINED.
		switch (mValue) {
		case 1:
			return "ePBX";
		case 2:
			return "eIM";
		case 4:
			return "eFAX";
		case 8:
			return "eVOICEBOX";
		case 16:
			return "eSMS";
		case 32:
			return "eEMAIL";
		case 64:
			return "eFTP";
		case 128:
			return "eVIDEO";
		case 256:
			return "eCREDENTIALSCHECK";
		case 512:
			return "ePRESENCESUBSCRIPTION";
		}
		return "UNDEFINED";
	}
	public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
	}
}
}
