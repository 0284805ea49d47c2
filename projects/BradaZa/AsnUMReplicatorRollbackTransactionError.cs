/*
 * Holds one of thirteen named integer codes, 0 through 12, as a BER ENUMERATED value. Both
 * constructors attach the replicator runtime key. Encode and Decode move the integer through the
 * runtime's BER buffers. ToString and Print turn the stored value into a readable label.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnUMReplicatorRollbackTransactionError : Asn1Enumerated {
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
	public AsnUMReplicatorRollbackTransactionError() {
		SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
	}
	public AsnUMReplicatorRollbackTransactionError(int value_) : base(value_) {
		this.SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
	}
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		base.Decode(buffer, explicitTagging, implicitLength);
	}
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		// Only the content octets are written first, and the tag and length go in front of them
		// when explicit tagging is requested. For example, value 4 takes one content byte plus a
		// tag byte and a length byte, so 3 is returned.
		int encodeLength = base.Encode(buffer, false);
		if (explicitTagging) {
			encodeLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodeLength);
		}
		return encodeLength;
	}
	public override string ToString() {
		// Any value outside 0 through 12, including a negative one, falls to the default case and
		// prints as UNDEFINED.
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
	public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
	}
}
}
