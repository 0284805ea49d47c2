/*
 * Stores one of four format codes, 1 to 4, as a BER ENUMERATED value under the main protocol
 * runtime key. Encoding, decoding and printing use the same enumerated pattern as the other types
 * here.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class EnumActivityGetAccept : Asn1Enumerated {
	public const int eActivitiesAsn1 = 1;
	public const int eESTOSRSS = 2;
	public const int eCommonRSS = 3;
	public const int eOSDX = 4;
	public EnumActivityGetAccept() {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	public EnumActivityGetAccept(int value_) : base(value_) {
		this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		base.Decode(buffer, explicitTagging, implicitLength);
	}
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int encodeLength = base.Encode(buffer, false);
		if (explicitTagging) {
			encodeLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodeLength);
		}
		return encodeLength;
	}
	public override string ToString() {
		// The codes start at 1, so both 0 and 5 return UNDEFINED.
		switch (mValue) {
		case 1:
			return "eActivitiesAsn1";
		case 2:
			return "eESTOSRSS";
		case 3:
			return "eCommonRSS";
		case 4:
			return "eOSDX";
		default:
			return "UNDEFINED";}
	}
	/// <summary>
	/// Writes a single indented line, such as accept = eCommonRSS for value 3.
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
	}
}
}
