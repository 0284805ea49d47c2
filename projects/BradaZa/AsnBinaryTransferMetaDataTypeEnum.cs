/*
 * Wraps an ENUMERATED value that has five named numbers (0 to 4) and adds BER encoding, decoding
 * and printing to the runtime's Asn1Enumerated base.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
[System.Runtime.InteropServices.ComVisibleAttribute(false)]

public class AsnBinaryTransferMetaDataTypeEnum : Asn1Enumerated {
	//Named numbers
	public const int empty = 0;
	public const int picture = 1;
	public const int vcard = 2;
	public const int geodata = 3;
	public const int voicemessage = 4;

	public AsnBinaryTransferMetaDataTypeEnum () {
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	public AsnBinaryTransferMetaDataTypeEnum (int value_) : base(value_) {
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		base.Decode (buffer, explicitTagging, implicitLength);
	} //end Decode

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)  {
		// The base writes only the content bytes; the ENUMERATED tag and length come after them
		// and only when explicit tagging is asked for, so a caller that uses an implicit tag gets
		// the bare content.
		int totalBytes = base.Encode (buffer, false);
		if (explicitTagging) totalBytes += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totalBytes);
		return totalBytes;
	}

	public override String ToString () {
		// Any value other than 0 to 4 gives "UNDEFINED"; for example 7 prints as "UNDEFINED" and
		// is not rejected.
		switch (mValue) {
			case 0 : return "empty";
			case 1 : return "picture";
			case 2 : return "vcard";
			case 3 : return "geodata";
			case 4 : return "voicemessage";
			default : return "UNDEFINED";
		}
	} //end toString

	/// <summary>
	/// Writes one indented line such as "name = vcard" for the value 2.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, System.String _varName, int _level)  {
		Indent (_out, _level);
		_out.WriteLine (_varName + " = " + ToString ());
	}
}
}
