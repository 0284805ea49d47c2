/*
 * Wraps a BER ENUMERATED of forwarding modes with eleven named values, 0 to 10, on top of
 * Asn1Enumerated. Decode is passed to the base unchanged. Encode writes the value untagged and
 * adds _TAG and the length only under explicit tagging. ToString turns the stored value into its
 * constant name, which Print writes after the variable name.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnForwardMode : Asn1Enumerated
	{
		public const int iCTIFORWARDUNKNOWN = 0;

		public const int iCTIFORWARDIMMEDIATE = 1;

		public const int iCTIFORWARDBUSY = 2;

		public const int iCTIFORWARDNOANSW = 3;

		public const int iCTIFORWARDBUSYINT = 4;

		public const int iCTIFORWARDBUSYEXT = 5;

		public const int iCTIFORWARDNOANSINT = 6;

		public const int iCTIFORWARDNOANSEXT = 7;

		public const int iCTIFORWARDIMMINT = 8;

		public const int iCTIFORWARDIMMEXT = 9;

		public const int iCTIBACKENDSPECIFIC = 10;

		public AsnForwardMode()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnForwardMode(int value_)
			: base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Example: a value of 3 is written as its integer content, and with explicit tagging
			// the tag and length bytes come before it and are added to the returned count.
			int num = base.Encode(buffer, explicitTagging: false);
			if (explicitTagging)
			{
				num += buffer.EncodeTagAndLength(_TAG, num);
			}
			return num;
		}

		public override string ToString()
		{
			// The mapping uses the value only, so 3 gives "iCTIFORWARDNOANSW" while 11 or -1 gives
			// "UNDEFINED".
			switch (mValue)
			{
			case 0:
				return "iCTIFORWARDUNKNOWN";
			case 1:
				return "iCTIFORWARDIMMEDIATE";
			case 2:
				return "iCTIFORWARDBUSY";
			case 3:
				return "iCTIFORWARDNOANSW";
			case 4:
				return "iCTIFORWARDBUSYINT";
			case 5:
				return "iCTIFORWARDBUSYEXT";
			case 6:
				return "iCTIFORWARDNOANSINT";
			case 7:
				return "iCTIFORWARDNOANSEXT";
			case 8:
				return "iCTIFORWARDIMMINT";
			case 9:
				return "iCTIFORWARDIMMEXT";
			case 10:
				return "iCTIBACKENDSPECIFIC";
			default:
				return "UNDEFINED";
			}
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
}
