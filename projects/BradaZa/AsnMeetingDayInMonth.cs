/*
 * Wraps an enumerated ordinal with values 1 to 5, named first through fourth and then last; 0 has
 * no name. Decoding goes straight to the base type. Encode writes the untagged content first and
 * adds the ENUMERATED tag and length only when explicitTagging is set. ToString returns the
 * constant's name or UNDEFINED, and Print appends that to the variable name.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnMeetingDayInMonth : Asn1Enumerated
{
   public const int first = 1;
   public const int second = 2;
   public const int third = 3;
   public const int fourth = 4;
   public const int last = 5;


	public AsnMeetingDayInMonth ()
	{
		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnMeetingDayInMonth (int value_) : base(value_)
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
	
	public override String ToString ()
	{
		switch (mValue) {
		case first:
			return "first";

		case second:
			return "second";

		case third:
			return "third";

		case fourth:
			return "fourth";

		case last:
			return "last";
		}
		return "UNDEFINED";
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level); _out.WriteLine (_varName + " = " + ToString ());
	}
}
}
