/*
 * Keeps one of eight operation codes, 1 to 8, as a BER ENUMERATED value under the main protocol
 * runtime key. Encode writes the contents and then an optional tag header. Decode defers to the
 * base type. ToString names the code for Print.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class EnumActivitySetOperation : Asn1Enumerated {
	public const int eDeleteDataSourceOwner = 1;
	public const int eDeleteDataSource = 2;
	public const int eDelete = 3;
	public const int eAddUpdateDataSourceOwner = 4;
	public const int eFullSyncDataSourceOwner = 5;
	public const int eFullSyncDataSourceOwnerNoData = 6;
	public const int eFullSyncDataSourceNoData = 7;
	public const int eFullSyncNoData = 8;
	public EnumActivitySetOperation() {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	public EnumActivitySetOperation(int value_) : base(value_) {
		this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		base.Decode(buffer, explicitTagging, implicitLength);
	}
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		// Without explicit tagging, only the content length is returned, for example 1 for value
		// 5. With explicit tagging, the tag and length bytes raise it to 3.
		int encodeLength = base.Encode(buffer, false);
		if (explicitTagging) {
			encodeLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodeLength);
		}
		return encodeLength;
	}
	public override string ToString() {
		// The values form a dense range from 1 to 8. Zero and anything above 8 fall to UNDEFINED.
		switch (mValue) {
		case 1:
			return "eDeleteDataSourceOwner";
		case 2:
			return "eDeleteDataSource";
		case 3:
			return "eDelete";
		case 4:
			return "eAddUpdateDataSourceOwner";
		case 5:
			return "eFullSyncDataSourceOwner";
		case 6:
			return "eFullSyncDataSourceOwnerNoData";
		case 7:
			return "eFullSyncDataSourceNoData";
		case 8:
			return "eFullSyncNoData";
		default:
			return "UNDEFINED";}
	}
	public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
	}
}
}
