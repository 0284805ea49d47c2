/*
 * Wraps an ENUMERATED value that has three named numbers (0 to 2), with BER decode done by the
 * runtime base and encode adding the ENUMERATED tag only for explicit tagging. ToString turns the
 * number into its name for Print.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
[System.Runtime.InteropServices.ComVisibleAttribute(false)]

public class AsnBinaryTransferServiceTypeEnum : Asn1Enumerated {
	//Named numbers
	public const int chat = 0;
	public const int screensharing = 1;
	public const int toexternal = 2;

	public AsnBinaryTransferServiceTypeEnum () {
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	public AsnBinaryTransferServiceTypeEnum (int value_) : base(value_) {
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		base.Decode (buffer, explicitTagging, implicitLength);
	} //end Decode

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)  {
		// Writes the content without a tag first; the tag and length follow only when
		// explicitTagging is true, which lets the value also be used under an implicit tag.
		int totalBytes = base.Encode (buffer, false);
		if (explicitTagging) totalBytes += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totalBytes);
		return totalBytes;
	}

	public override String ToString () {
		// Values outside 0 to 2 are kept as they are and print as "UNDEFINED".
		switch (mValue) {
			case 0 : return "chat";
			case 1 : return "screensharing";
			case 2 : return "toexternal";
			default : return "UNDEFINED";
		}
	} //end toString

	public override void Print (System.IO.TextWriter _out, System.String _varName, int _level)  {
		Indent (_out, _level);
		_out.WriteLine (_varName + " = " + ToString ());
	}
}
}
