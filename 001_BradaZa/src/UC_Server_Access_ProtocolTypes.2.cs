/*
 * Defines three enumerated types for phone-control rights, each a set of named integer constants
 * over a runtime enumerated base. Decoding is left to the base class. Encode writes the value's
 * contents untagged and adds a tag-and-length header only when explicit tagging is requested.
 * ToString maps the stored value back to its constant's name, and Print writes it as "name =
 * value" at the given indent.
 */
namespace BradaZa {

using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

public class AsnPhoneControlPrimaryCommonRights : Asn1Enumerated
{
	public const int eBlocked = 0;
	/// <summary>
	/// Seven is the OR of the outbound, inbound and redirected flags (1|2|4) of
	/// AsnPhoneControlRightsFlags. eTeam adds eSetPickupCalls (7|512 = 519), and ePersonal also
	/// adds eSetForwards (519|256 = 775).
	/// </summary>
	public const int eCompany = 7;
	public const int eTeam = 519;
	public const int ePersonal = 775;

	public AsnPhoneControlPrimaryCommonRights () : base()
	{
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
		
	public AsnPhoneControlPrimaryCommonRights (Int32 value_) : base (value_)
	{
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
		
	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		base.Decode (buffer, explicitTagging, implicitLength);
	}

	public override Int32 Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		// The contents are written first with no tag, and the header's length is their byte count.
		// For eTeam, 519 takes the two content octets 0x02 0x07, so explicit tagging prefixes a
		// tag and a length of 2.
		Int32 totalBytesEncoded = base.Encode (buffer, false);
		if (explicitTagging) {
			totalBytesEncoded += buffer.EncodeTagAndLength
				(_TAG, totalBytesEncoded);
		}
		return totalBytesEncoded;
	}

	public override String ToString ()
	{
		// Only exact matches with the constants are named; any other value gives "UNDEFINED".
		switch (mValue) {
			case eBlocked:
				return "eBlocked";
			case eCompany:
				return "eCompany";
			case eTeam:
				return "eTeam";
			case ePersonal:
				return "ePersonal";
				
			default: return "UNDEFINED";
		}
	}

	public override void Print (TextWriter _out, String _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " = " + ToString());
	}
}

/// <summary>
/// The non-zero values are distinct powers of two, but ToString matches whole values only. A
/// combined value such as 3 (outbound plus inbound) therefore prints as "UNDEFINED".
/// </summary>
public class AsnPhoneControlRightsFlags : Asn1Enumerated
{
	public const int eBlocked = 0;
	public const int eNumbersOutbound = 1;
	public const int eNumbersInbound = 2;
	public const int eNumbersRedirected = 4;
	public const int eSetForwards = 256;
	public const int eSetPickupCalls = 512;

	public AsnPhoneControlRightsFlags () : base()
	{
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
		
	public AsnPhoneControlRightsFlags (Int32 value_) : base (value_)
	{
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
		
	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		base.Decode (buffer, explicitTagging, implicitLength);
	}

	public override Int32 Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		// Uses the same untagged-contents-then-optional-header order as the primary rights type.
		Int32 totalBytesEncoded = base.Encode (buffer, false);
		if (explicitTagging) {
			totalBytesEncoded += buffer.EncodeTagAndLength
				(_TAG, totalBytesEncoded);
		}
		return totalBytesEncoded;
	}

	public override String ToString ()
	{
		switch (mValue) {
			case eBlocked:
				return "eBlocked";
			case eNumbersOutbound:
				return "eNumbersOutbound";
			case eNumbersInbound:
				return "eNumbersInbound";
			case eNumbersRedirected:
				return "eNumbersRedirected";
			case eSetForwards:
				return "eSetForwards";
			case eSetPickupCalls:
				return "eSetPickupCalls";
				
			default: return "UNDEFINED";
		}
	}

	public override void Print (TextWriter _out, String _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " = " + ToString());
	}
}

public class AsnPhoneControlSecondaryCommonRights : Asn1Enumerated
{
	public const int eBlocked = 0;
	/// <summary>
	/// Here eTeam is 7, the number the primary type uses for eCompany, so the same name stands for
	/// different values in the two types.
	/// </summary>
	public const int eTeam = 7;
	public const int ePersonal = 775;

	public AsnPhoneControlSecondaryCommonRights () : base()
	{
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
		
	public AsnPhoneControlSecondaryCommonRights (Int32 value_) : base (value_)
	{
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
		
	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		base.Decode (buffer, explicitTagging, implicitLength);
	}

	public override Int32 Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		Int32 totalBytesEncoded = base.Encode (buffer, false);
		if (explicitTagging) {
			totalBytesEncoded += buffer.EncodeTagAndLength
				(_TAG, totalBytesEncoded);
		}
		return totalBytesEncoded;
	}

	public override String ToString ()
	{
		switch (mValue) {
			// Values such as 519, which the primary type calls eTeam, fall to "UNDEFINED" here.
			case eBlocked:
				return "eBlocked";
			case eTeam:
				return "eTeam";
			case ePersonal:
				return "ePersonal";
				
			default: return "UNDEFINED";
		}
	}

	public override void Print (TextWriter _out, String _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " = " + ToString());
	}
}

} // BradaZa
