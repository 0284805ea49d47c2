/*
 * Defines an enumerated value with two named constants and converts it to and from BER through the
 * base enumerated type, adding its own tag when explicit tagging is requested.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/*----------------------------------------------------*
	 * Definition for type AppsPushEncryption
	 *----------------------------------------------------*/
	public class AsnAppsPushEncryption : Asn1Enumerated
	{
		public const int none = 0;
		public const int aes128 = 1;
		
		public AsnAppsPushEncryption()
		{
		  SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);   

		}

		public AsnAppsPushEncryption (int value_) : base(value_)
		{
		  SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);   
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);

		} /* decode */
		
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The value is encoded without a tag first, and _TAG with the total length is written
			// only when explicitTagging is set.
			int totLen = base.Encode(buffer, false);
			
			if (explicitTagging) {
				totLen += buffer.EncodeTagAndLength(_TAG, totLen);
				
			}

			return totLen;
			
		} /* encode */
		
		public override String ToString()
		{

			switch(mValue) {
			case (none): return "none"; 
			case (aes128): return "aes128"; 
			// Any value other than the two constants, including one read from input, prints as
			// UNDEFINED.
			default: return "UNDEFINED";
				
			}
			
		} /* toString */
		
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
		  this.Indent(_out, _level);
		  _out.WriteLine(_varName + " = " + ToString());
		  
		} // Print

	} // End of class AsnAppsPushEncryption
}
