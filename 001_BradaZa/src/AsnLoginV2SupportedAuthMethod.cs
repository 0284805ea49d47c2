/*
 * Wraps an ASN.1 ENUMERATED value naming an authentication method, with integer constants 0 to 4
 * and a ToString that maps them to names. Decoding is left to the base type, encoding adds the
 * universal ENUMERATED tag only when explicit tagging is asked for, and Print writes "name =
 * symbol".
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{

	// ENUMERATED Interger Value Class
	public class AsnLoginV2SupportedAuthMethod : Asn1Enumerated
	{
		public const  int noneOrUnknown  = 0;
		public const  int basic  = 1;
		public const  int digest  = 2;
		public const  int ntlm  = 3;
		public const  int kerberos  = 4;

		public AsnLoginV2SupportedAuthMethod()
		{
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		} // end constructor

		public AsnLoginV2SupportedAuthMethod(int  value_)
			: base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		} // end constructor

		public override void Decode(Asn1BerDecodeBuffer buffer, bool  explicitTagging,
			int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);

		} // end Decode method

		public	override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Content is written first and the tag after it, since the buffer fills back to front.
			int totalEncodedLen = base.Encode(buffer, false);

			if (explicitTagging)
			{
				totalEncodedLen += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totalEncodedLen);
			} // end if
			return totalEncodedLen;

		} // end Encode

		public override String ToString()
		{
			switch(mValue)
			{
				case 0: return "noneOrUnknown";
				case 1: return "basic";
				case 2: return "digest";
				case 3: return "ntlm";
				case 4: return "kerberos";
			}
			// Any value outside 0 to 4 prints as UNDEFINED; nothing here rejects it.
			return "UNDEFINED";
		}


		public override void Print(System.IO.TextWriter _out,String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + this.ToString());
			 
		}

	} // end AsnLoginV2SupportedAuthMethod


} // end BradaZa package
