/*
 * Wraps an enumerated media kind with named values 0, 1, 2 and 4; the value 3 has no name. Decode
 * is left to the base ENUMERATED decoder. Encode writes the content untagged and adds the
 * ENUMERATED tag itself when asked. ToString returns the matching name or UNDEFINED, and Print
 * writes it as name = value.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnMediaType : Asn1Enumerated
{
   public const int unknown = 0;
   public const int audio = 1;
   public const int video = 2;
   public const int desktop = 4;


	public AsnMediaType ()
	{
		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnMediaType (int value_) : base(value_)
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
		case unknown:
			return "unknown";

		case audio:
			return "audio";

		case video:
			return "video";

		case desktop:
			return "desktop";
		}
		return "UNDEFINED";
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level); _out.WriteLine (_varName + " = " + ToString ());
	}
}
}
