/*
 * Wraps a BER ENUMERATED task priority whose values 0, 1 and 2 are named low, normal and high, and
 * prints it by name.
 */
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisible(false)]
public class AsnTaskPriority:Asn1Enumerated
{
	
	public const int low = 0;
	public const int normal = 1;
	public const int high = 2;

	public AsnTaskPriority():base()
	{
		SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
	}
	
    
	public AsnTaskPriority(int value_):base(value_)
	{
		SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
	}
    
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, 
        int implicitLength)
	{
		base.Decode(buffer, explicitTagging, implicitLength);
	}

    
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		// The value is encoded without a tag first; the ENUMERATED tag and length are added after
		// it only under explicit tagging.
		int totalBytesEncoded = base.Encode(buffer, false);
		if (explicitTagging)
			totalBytesEncoded += buffer.EncodeTagAndLength(_TAG, 
				totalBytesEncoded);
		return totalBytesEncoded;
	}

	public override string ToString()
	{
		switch (mValue) {
		
			case low : return "low";
		
			case normal : return "normal";
		
			case high : return "high";
		
		// Any value outside 0 to 2, such as 7, is shown as "UNDEFINED" rather than raising an
		// error.
		default:
			return "UNDEFINED";
		}
	}

	public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " = " + ToString());
	}
}


}
