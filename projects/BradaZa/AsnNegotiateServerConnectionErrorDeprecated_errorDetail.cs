/*
 * Enumerated error detail with two named values, 0 and 1; encoding and decoding go through the
 * base enumerated type, and text output uses the value's name.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;
namespace BradaZa
{
public class AsnNegotiateServerConnectionErrorDeprecated_errorDetail : Asn1Enumerated
{
	public const int general = 0;
	public const int invalidProtocolVersion = 1;

	public AsnNegotiateServerConnectionErrorDeprecated_errorDetail()
	{
        SetKey( _UC_Server_Access_Protocol_AuthValues._rtkey);
    }

	public AsnNegotiateServerConnectionErrorDeprecated_errorDetail (int value_)
		: base(value_) 
	{
        SetKey( _UC_Server_Access_Protocol_AuthValues._rtkey);
    }
	
public override void Decode
	(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		base.Decode (buffer, explicitTagging, implicitLength);
	}
public override int Encode (Asn1BerEncodeBuffer buffer,
				    bool explicitTagging)
	{
		// Only the content bytes are written first; the tag and length are added afterwards, and
		// only under explicit tagging, because an implicitly tagged caller writes its own tag.
		int totalEncLen = base.Encode (buffer, false);

		if (explicitTagging) {
			totalEncLen += buffer.EncodeTagAndLength (_TAG,
								  totalEncLen);
		}

		return totalEncLen;
	}

	public override string ToString()
	{
		switch (mValue)
		{
		case general:  return "general";
		case invalidProtocolVersion:  return "invalidProtocolVersion";
		// Any value other than 0 or 1 prints as UNDEFINED.
		default: return "UNDEFINED";
		}
	}

	public override void Print (TextWriter _out, string _varName, int _level)
		{
	Indent (_out, _level);
	_out.WriteLine (_varName + " = " + ToString ());
}
}
}
