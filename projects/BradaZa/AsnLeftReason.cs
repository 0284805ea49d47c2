/*
 * Wraps a BER ENUMERATED reason code with named constants 0 through 5. Decode defers to the base
 * type. Encode has the base write only the content, then adds the ENUMERATED tag and length itself
 * when explicitTagging is set. ToString maps each known value to its constant's name and anything
 * else to UNDEFINED, and Print writes that name after the variable name.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnLeftReason : Asn1Enumerated
{
   public const int not_specified = 0;
   public const int client_disconnected = 1;
   public const int user_left = 2;
   public const int moderator_removed_audio_breathing = 3;
   public const int moderator_removed_audio_noise = 4;
   public const int moderator_removed_inappropriate_behavior = 5;


	public AsnLeftReason ()
	{
		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnLeftReason (int value_) : base(value_)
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
		// Passing false stops the base from tagging, so the tag is added exactly once below,
		// around totLen bytes.
		int totLen = base.Encode (buffer, false);

		if (explicitTagging) totLen += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totLen);

		return totLen;
	}
	
	public override String ToString ()
	{
		switch (mValue) {
		case not_specified:
			return "not_specified";

		case client_disconnected:
			return "client_disconnected";

		case user_left:
			return "user_left";

		case moderator_removed_audio_breathing:
			return "moderator_removed_audio_breathing";

		case moderator_removed_audio_noise:
			return "moderator_removed_audio_noise";

		case moderator_removed_inappropriate_behavior:
			return "moderator_removed_inappropriate_behavior";
		}
		return "UNDEFINED";
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level); _out.WriteLine (_varName + " = " + ToString ());
	}
}
}
