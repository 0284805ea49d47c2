/*
 * Wraps the ENUMERATED watch mode, with 0 for unwatch and 1 for watch, and adds names for
 * printing. Decoding goes straight to the base class. Encoding writes the value untagged and adds
 * the ENUMERATED tag only when explicit tagging is asked for.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa 
{
  
/** 
 *  Definition:
 *    AsnChatWatchModeEnum ::= ENUMERATED { unwatch(0), watch(1) }
 */

	
	[System.Runtime.InteropServices.ComVisible(false)]
#region CLASS AsnChatWatchModeEnum
public class AsnChatWatchModeEnum : Asn1Enumerated {
	public const int unwatch = 0;
	public const int watch = 1;

	//CONSTRUCTORS

	public AsnChatWatchModeEnum ()
	{
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public AsnChatWatchModeEnum (int value_) : base(value_)
	{
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}


	public override void Decode
		(Asn1BerDecodeBuffer buffer, bool explicitTagging,
		 int implicitLength)
	{
		base.Decode (buffer, explicitTagging, implicitLength);
	}

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totalLength;
		totalLength = base.Encode (buffer, false);

		if (explicitTagging) {
			totalLength += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totalLength);
		}

		return totalLength;
	}

	public override String ToString()
	{
		int i = mValue;
		String result;
		switch (i) {
			case unwatch: result = "unwatch"; break;
			case watch: result = "watch"; break;
			
		// Any other value, for example 2, prints as UNDEFINED rather than failing.
		default:
			result = "UNDEFINED";
			break;
		}
		return result;
	}

	public override void Print(System.IO.TextWriter _out, String _varName, int _level)
	{
		/* Check for null references*/
		Indent(_out, _level);
		// Writes one line such as "mode = watch", with no braces, unlike the sequence types.
		_out.WriteLine(_varName + " = " + ToString());
	}

}
#endregion CLASS AsnChatWatchModeEnum

}
