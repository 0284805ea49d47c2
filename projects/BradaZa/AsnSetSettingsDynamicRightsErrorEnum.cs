/*
 * Wraps a BER ENUMERATED error code with four named values, 0 to 3, as integer constants. Decode
 * is left to the base class. Encode writes the bare value and adds the ENUMERATED header only with
 * explicit tagging. ToString maps the code to its name, and Print writes that name after the
 * variable name.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
using System.Runtime.InteropServices;

[ComVisible(false)]
public class AsnSetSettingsDynamicRightsErrorEnum : Asn1Enumerated {

	// general(0)
	public const int general = 0;
	// permissiondenied(1)
	public const int permissiondenied = 1;
	// writeprofiledenied(2)
	public const int writeprofiledenied = 2;
	// unknownrights(3)
	public const int unknownrights = 3;

	public AsnSetSettingsDynamicRightsErrorEnum () {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnSetSettingsDynamicRightsErrorEnum (int value_) : base(value_) {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public override void Decode(Asn1BerDecodeBuffer  buffer, bool  explicitTagging, int implicitLength)
 	{
		base.Decode (buffer, explicitTagging, implicitLength);

	}

	public override int Encode(Asn1BerEncodeBuffer  buffer, bool explicitTagging)
	{
		// The base class encodes the value without a tag. The header is then added only when
		// requested, so totalBytes counts the content plus, optionally, the header.
		int totalBytes = base.Encode (buffer, false);

		if (explicitTagging) {
			totalBytes += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalBytes);			
		}

		return totalBytes;
	}


	public override string ToString()
	{
		// Values outside 0 to 3, for example 7, fall through to "UNDEFINED". Print shows this
		// text.
		switch (mValue) {
			case 0: return "general";
			case 1: return "permissiondenied";
			case 2: return "writeprofiledenied";
			case 3: return "unknownrights";
		        default: break;
		}
		return "UNDEFINED";
	}

	public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " = " + ToString());
	}

}
} // Namespace
