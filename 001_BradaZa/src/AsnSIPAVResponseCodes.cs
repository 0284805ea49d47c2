/*
 * Wraps a BER ENUMERATED holding one of five named response codes, 0 through 4. Decoding goes
 * straight to the base class, and encoding adds the tag only when asked. ToString and Print turn
 * the held value back into its name.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using IxmeRen;
namespace BradaZa
{
	public class AsnSIPAVResponseCodes:Com.Garlabex.Asn1.Runtime.Asn1Enumerated
	{
		public const int rcdefault = 0;
		public const int rcbusy = 1;
		public const int rctmpavailable = 2;
		public const int rcdecline = 3;
		public const int rcringing = 4;
		public AsnSIPAVResponseCodes()
		{
			SetKey(IxmeRen._UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnSIPAVResponseCodes(int value_):base(value_)
		{
			SetKey(IxmeRen._UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public override void  Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, System.Int32 implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The contents are encoded untagged first and the tag and length are written after
			// them, so with explicitTagging false the caller gets bare contents.
			int totalEncodedLength = base.Encode(buffer, false);
			if (explicitTagging)
			{
				totalEncodedLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Enumerated._TAG, totalEncodedLength);
			}
			return totalEncodedLength;
		}
		
		public override System.String ToString()
		{
			switch (mValue)
			{
				
				case rcdefault: 
					return "rcdefault";
				
				case rcbusy: 
					return "rcbusy";
				
				case rctmpavailable: 
					return "rctmpavailable";
				
				case rcdecline: 
					return "rcdecline";
				
				case rcringing: 
					return "rcringing";
				
				// Any value outside 0 to 4, for example 7, prints as UNDEFINED instead of failing.
				default: 
					return "UNDEFINED";
				
			}
		}
		
		public override void  Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
}
