/*
 * Stores one of thirteen integer codes, 0 to 12, as a BER ENUMERATED under the replicator runtime
 * key. Encoding writes the value and then an optional tag header. Decoding is left to the base
 * type. ToString and Print render the value as the matching constant's name.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnUMReplicatorSetGroupError : Asn1Enumerated {
	public const int success = 0;
	public const int notloggedin = 1;
	public const int wrongtransactionid = 2;
	public const int toomanyobjectsfortransaction = 3;
	public const int databaseerror = 4;
	public const int objectidunknown = 5;
	public const int wrongparameter = 6;
	public const int accessdenied = 7;
	public const int wrongusermanagement = 8;
	public const int wrongversion = 9;
	public const int wrongmode = 10;
	public const int wrongsourcetype = 11;
	public const int unknown = 12;
	public AsnUMReplicatorSetGroupError() {
		SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
	}
	public AsnUMReplicatorSetGroupError(int value_) : base(value_) {
		this.SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
	}
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		base.Decode(buffer, explicitTagging, implicitLength);
	}
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		// Value 12 fits in one content byte. An explicit tag adds a tag byte and a length byte, so
		// 3 is returned; without the tag, 1 is returned.
		int encodeLength = base.Encode(buffer, false);
		if (explicitTagging) {
			encodeLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodeLength);
		}
		return encodeLength;
	}
	public override string ToString() {
		// Each case mirrors one constant above. A value with no constant, such as 13, returns
		// UNDEFINED.
		switch (mValue) {
		case 0:
			return "success";
		case 1:
			return "notloggedin";
		case 2:
			return "wrongtransactionid";
		case 3:
			return "toomanyobjectsfortransaction";
		case 4:
			return "databaseerror";
		case 5:
			return "objectidunknown";
		case 6:
			return "wrongparameter";
		case 7:
			return "accessdenied";
		case 8:
			return "wrongusermanagement";
		case 9:
			return "wrongversion";
		case 10:
			return "wrongmode";
		case 11:
			return "wrongsourcetype";
		case 12:
			return "unknown";
		default:
			return "UNDEFINED";}
	}
	/// <summary>
	/// Writes one line of the form name = label at the indentation for _level, such as status =
	/// databaseerror for value 4.
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
	}
}
}
