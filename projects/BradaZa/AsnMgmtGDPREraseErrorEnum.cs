/*
 * Wraps a BER ENUMERATED with two named values, 0 (success) and 1 (accessdenied). Decoding and
 * content encoding are left to the Asn1Enumerated base. Encode puts _TAG and the content length in
 * front only when explicit tagging is asked for, and Print writes the indented variable name
 * followed by the ToString text.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{

	/// <summary> Definition for the type AsnMgmtGDPREraseErrorEnum
	/// 
	/// </summary>
	[ComVisible(false)]
	public class AsnMgmtGDPREraseErrorEnum:Asn1Enumerated
	{
        public const Int32 success = 0;
        public const Int32 accessdenied = 1;
        public AsnMgmtGDPREraseErrorEnum()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

        public AsnMgmtGDPREraseErrorEnum(Int32 value_):base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{

			base.Decode(buffer, explicitTagging, implicitLength);
		}

        public override Int32 Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{

			Int32 totalEncodedLen = 0;

			// The untagged content goes first, so its byte count is available for the length
			// written with the tag.
			totalEncodedLen += base.Encode(buffer, false);

			if (explicitTagging)
			{
				totalEncodedLen += buffer.EncodeTagAndLength(_TAG, totalEncodedLen);
			}

			return totalEncodedLen;
		}

		public override System.String ToString()
		{
			switch (mValue)
			{
				
				case AsnMgmtGDPREraseErrorEnum.success  :  return "success" ;

				case AsnMgmtGDPREraseErrorEnum.accessdenied  :  return "accessdenied" ;

			}

			// Any other stored value, such as 2, prints as UNDEFINED instead of failing.
			return "UNDEFINED";
		}

        public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{

			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());

		}
	}
}
