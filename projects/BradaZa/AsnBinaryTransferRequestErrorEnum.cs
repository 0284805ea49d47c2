/*
 * Wraps an ENUMERATED error code that has named numbers 0 to 9 and 9999, with BER encode and
 * decode passed to the runtime base and a name lookup for printing. Encode adds the ENUMERATED tag
 * only when explicit tagging is requested.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
[System.Runtime.InteropServices.ComVisibleAttribute(false)]

public class AsnBinaryTransferRequestErrorEnum : Asn1Enumerated {
	//Named numbers
	public const int noerror = 0;
	public const int serverBusy = 1;
	public const int extensionNotAllowed = 2;
	public const int fileTooBig = 3;
	public const int unknownTransferID = 4;
	public const int transferTerminated = 5;
	public const int invalidPosition = 6;
	public const int filedeleted = 7;
	public const int invalidMetaData = 8;
	public const int databaseFail = 9;
	/// <summary>
	/// Sits apart from the run 0 to 9; values 10 to 9998 have no name.
	/// </summary>
	public const int generalServerError = 9999;

	public AsnBinaryTransferRequestErrorEnum () {
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	public AsnBinaryTransferRequestErrorEnum (int value_) : base(value_) {
		SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		base.Decode (buffer, explicitTagging, implicitLength);
	} //end Decode

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)  {
		// Encodes the content without a tag, then adds the ENUMERATED tag and length only for
		// explicit tagging, which matches how Decode passes the flag to the base.
		int totalBytes = base.Encode (buffer, false);
		if (explicitTagging) totalBytes += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totalBytes);
		return totalBytes;
	}

	public override String ToString () {
		// Unlisted values are not rejected; for example 42 prints as "UNDEFINED", while 9999
		// prints as "generalServerError".
		switch (mValue) {
			case 0 : return "noerror";
			case 1 : return "serverBusy";
			case 2 : return "extensionNotAllowed";
			case 3 : return "fileTooBig";
			case 4 : return "unknownTransferID";
			case 5 : return "transferTerminated";
			case 6 : return "invalidPosition";
			case 7 : return "filedeleted";
			case 8 : return "invalidMetaData";
			case 9 : return "databaseFail";
			case 9999 : return "generalServerError";
			default : return "UNDEFINED";
		}
	} //end toString

	/// <summary>
	/// Prints one indented line of the form "name = serverBusy" for the value 1.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, System.String _varName, int _level)  {
		Indent (_out, _level);
		_out.WriteLine (_varName + " = " + ToString ());
	}
}
}
