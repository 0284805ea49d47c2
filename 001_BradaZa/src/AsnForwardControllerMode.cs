/*
 * Wraps a BER ENUMERATED whose values 0 to 2 name the forward controller modes and leaves value
 * handling to Asn1Enumerated. Decode passes straight to the base. Encode writes the bare value and
 * adds the type's tag only when explicit tagging is requested, and ToString and Print give the
 * constant name.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnForwardControllerMode : Asn1Enumerated
	{
		public const int iCTIFORWARDCONTROLLERPBX = 0;

		public const int iCTIFORWARDCONTROLLERTAPISERVERADMIN = 1;

		public const int iCTIFORWARDCONTROLLERTAPISERVERUSER = 2;

		public AsnForwardControllerMode()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnForwardControllerMode(int value_)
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
			// The base writes the content untagged, so explicit tagging is done here by putting
			// _TAG and the content length in front.
			int num = base.Encode(buffer, explicitTagging: false);
			if (explicitTagging)
			{
				num += buffer.EncodeTagAndLength(_TAG, num);
			}
			return num;
		}

		public override string ToString()
		{
			// A value outside 0 to 2 prints as "UNDEFINED".
			switch (mValue)
			{
			case 0:
				return "iCTIFORWARDCONTROLLERPBX";
			case 1:
				return "iCTIFORWARDCONTROLLERTAPISERVERADMIN";
			case 2:
				return "iCTIFORWARDCONTROLLERTAPISERVERUSER";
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
