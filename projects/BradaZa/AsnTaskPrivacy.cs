/*
 * Wraps a BER ENUMERATED task privacy level whose values 0 to 3 are named normal, personal,
 * private_ and confidential, and prints it by name.
 */
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisible(false)]
public class AsnTaskPrivacy:Asn1Enumerated
{
	
	public const int normal = 0;
	public const int personal = 1;
	/// <summary>
	/// The underscore avoids the C# keyword private, and ToString returns the name with the
	/// underscore included.
	/// </summary>
	public const int private_ = 2;
	public const int confidential = 3;

	public AsnTaskPrivacy():base()
	{
		SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
	}
	
    
	public AsnTaskPrivacy(int value_):base(value_)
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
		// The untagged value is written first; the ENUMERATED tag and length wrap it only under
		// explicit tagging.
		int totalBytesEncoded = base.Encode(buffer, false);
		if (explicitTagging)
			totalBytesEncoded += buffer.EncodeTagAndLength(_TAG, 
				totalBytesEncoded);
		return totalBytesEncoded;
	}

	public override string ToString()
	{
		switch (mValue) {
		
			case normal : return "normal";
		
			case personal : return "personal";
		
			case private_ : return "private_";
		
			case confidential : return "confidential";
		
		// Values outside 0 to 3, for example 4, print as "UNDEFINED".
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
