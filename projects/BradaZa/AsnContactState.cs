/*
 * Holds an ASN.1 BER enumerated contact-state code, with named constants 0 to 4 and a runtime key
 * set by each constructor. Encode adds the enumerated tag only when explicit tagging is requested,
 * and Print writes the text form that ToString gives.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnContactState:Asn1Enumerated 
{
	public const int iUNCONTROLLED = 0;
	public const int iAVAILABLE = 1;
	public const int iBUSY = 2;
	public const int iABSENT = 3;
	public const int iDONOTDISTURB = 4;
    public AsnContactState():base()
    {
		base.SetKey(_CTI_Server_Access_ProtocolValues._rtkey);
	}
    public AsnContactState(int value_):base(value_) 
    {
		base.SetKey(_CTI_Server_Access_ProtocolValues._rtkey);
	}
	public override void Decode(Asn1BerDecodeBuffer buffer , bool explicitTagging , int implicitLength)  
    {
		base.Decode(buffer, explicitTagging, implicitLength);
	}
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	 
    {
		// The contents are encoded untagged first, and the tag and length are then added for that
		// content length, so the returned count covers both.
		int encodedLength = base.Encode(buffer, false);
		if (explicitTagging)  
        {
			encodedLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodedLength);
		}
		return encodedLength;
	}
	public override string ToString()
	  
    {
		switch (mValue) 
        {
		case iUNCONTROLLED:
			return "iUNCONTROLLED";
		case iAVAILABLE:
			return "iAVAILABLE";
		case iBUSY:
			return "iBUSY";
		case iABSENT:
			return "iABSENT";
		case iDONOTDISTURB:
			return "iDONOTDISTURB";
		// Codes outside 0 to 4, such as 7, map to "UNDEFINED".
		default:
			return "UNDEFINED";
		}
	}
	public override void Print(TextWriter _out , string _varName , int _level)  
    {
		Indent(_out, _level);
		// After indenting for the nesting level, this writes one line such as "state = iBUSY".
		_out.WriteLine(_varName + " = " + ToString());
	}
}
}
