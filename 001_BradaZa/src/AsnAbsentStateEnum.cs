/*
 * Wraps an integer as a BER ENUMERATED with five named values, 0 to 4, and maps the value back to
 * its constant name for printing.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa{

public class AsnAbsentStateEnum : Asn1Enumerated {

	public const int eABSENTSTATENOTABSENT = 0; 
	public const int eABSENTSTATEOUTOFOFFICE = 1; 
	public const int eABSENTSTATEBUSY = 2; 
	public const int eABSENTSTATEDONOTDISTURB = 3; 
	public const int eABSENTSTATENOTSET = 4; 

	public AsnAbsentStateEnum() {
		SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
	}

	public AsnAbsentStateEnum(int value_) : base(value_) {
		SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
	}
	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		base.Decode(buffer, explicitTagging, implicitLength);
	}
	/// <summary>
	/// The contents are encoded untagged first, then the ENUMERATED tag and length are added only
	/// when explicitTagging is set.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int encodedLength = base.Encode(buffer, false);
		if (explicitTagging) {
			encodedLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodedLength);
		}
		return encodedLength;
	}
	/// <summary>
	/// Any value outside 0 to 4, such as 7 received in a message, prints as UNDEFINED rather than
	/// failing.
	/// </summary>
	public override String ToString () {
		switch (this.mValue) {
			case 0: return "eABSENTSTATENOTABSENT";
			case 1: return "eABSENTSTATEOUTOFOFFICE";
			case 2: return "eABSENTSTATEBUSY";
			case 3: return "eABSENTSTATEDONOTDISTURB";
			case 4: return "eABSENTSTATENOTSET";
		}
		return "UNDEFINED";
	}
	
	public override void Print (System.IO.TextWriter _out, String _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " = " + ToString());
	}

	
}

} // end namespace
