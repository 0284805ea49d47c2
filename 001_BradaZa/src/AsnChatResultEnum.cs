/*
 * Wraps a BER ENUMERATED result code with named constants 0 to 11 and a matching text name for
 * each. Print writes the value as name = text.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnChatResultEnum : Asn1Enumerated {
	public const int noerror = 0;
	public const int forbidden = 1;
	public const int invalidconversationid = 2;
	public const int invalidmessageid = 3;
	public const int tomanymessages = 4;
	public const int unknownrecipient = 5;
	public const int databasefail = 6;
	public const int invalidcrossrefid = 7;
	public const int federationfail = 8;
	public const int requestfail = 9;
	public const int invalidparam = 10;
	public const int notsubscribed = 11;

	public AsnChatResultEnum() {
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public AsnChatResultEnum(int value_)
		: base(value_) {
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public override void Decode(Asn1BerDecodeBuffer buffer,
		bool explicitTagging, int implicitLength) { 
		base.Decode(buffer, explicitTagging, implicitLength); 
	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		// The base encodes the value without a tag. The tag in _TAG is added here only for
		// explicit tagging, and the returned length counts both.
		int totalLen = base.Encode(buffer, false);

		if (explicitTagging) {
			totalLen += buffer.EncodeTagAndLength(_TAG, totalLen);
		}

		return totalLen;
	}
 
	public override string ToString() { 
		// These cases must stay in step with the constants above. Any other value, such as 12 or
		// -1, prints as UNDEFINED.
		switch (this.mValue) { 
		case 0: 
			return "noerror"; 
		case 1: 
			return "forbidden"; 
		case 2: 
			return "invalidconversationid"; 
		case 3: 
			return "invalidmessageid"; 
		case 4: 
			return "tomanymessages"; 
		case 5: 
			return "unknownrecipient"; 
		case 6: 
			return "databasefail"; 
		case 7: 
			return "invalidcrossrefid"; 
		case 8: 
			return "federationfail"; 
		case 9: 
			return "requestfail"; 
		case 10: 
			return "invalidparam"; 
		case 11: 
			return "notsubscribed"; 
		default: 
			return "UNDEFINED"; 
		}
	}

	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level); 
		// For a value of 1, this writes the variable name followed by " = forbidden".
		_out.WriteLine(_varName + " = " + ToString()); 
	}
} 	
}
