/*
 * Wraps an enumerated weekday code whose values are single bits, from 1 for monday up to 64 for
 * sunday. Decoding uses the base ENUMERATED type. Encoding writes the content first and adds the
 * tag after it when explicitTagging is set. Print shows the name that ToString picks.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnMeetingDays : Asn1Enumerated
{
   public const int monday = 1;
   public const int tuesday = 2;
   public const int wednesday = 4;
   public const int thursday = 8;
   public const int friday = 16;
   public const int saturday = 32;
   public const int sunday = 64;


	public AsnMeetingDays ()
	{
		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnMeetingDays (int value_) : base(value_)
	{
		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}
	public override void Decode
		(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		base.Decode (buffer, explicitTagging, implicitLength);
	}



	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totLen = base.Encode (buffer, false);

		if (explicitTagging) totLen += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totLen);

		return totLen;
	}
	
	/// <summary>
	/// Only single-bit values have names. A combined value such as 3 (monday plus tuesday) matches
	/// no case and yields UNDEFINED.
	/// </summary>
	public override String ToString ()
	{
		switch (mValue) {
		case monday:
			return "monday";

		case tuesday:
			return "tuesday";

		case wednesday:
			return "wednesday";

		case thursday:
			return "thursday";

		case friday:
			return "friday";

		case saturday:
			return "saturday";

		case sunday:
			return "sunday";
		}
		return "UNDEFINED";
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level); _out.WriteLine (_varName + " = " + ToString ());
	}
}
}
